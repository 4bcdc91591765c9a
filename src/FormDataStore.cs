/*
 * Saves one form record's text fields and an optional logo to a SQL database, and reads a record
 * back, all through one shared ReportDataCommand. SaveRecord binds six field values under
 * looked-up names, runs the looked-up statement, and may then hand the same command to SaveLogo.
 * LoadRecord reuses that command with a reader and maps the first row onto a new FormData.
 */
using System.Linq;
using System.Data.SqlClient;

internal sealed class FormDataStore
{
    /// <summary>
    /// Every method shares this one command, so its parameters, text and reader carry over between
    /// calls.
    /// </summary>
    private ReportDataCommand command = new ReportDataCommand();

    public FormDataStore()
    {
    }

    public void SaveRecord(FormData data)
    {
        // Clearing first drops any parameters left by an earlier save or load.
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507357550);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507357666);
        command.mys.Value = data.Name;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127912);
        command.mys.Value = data.Address;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127964);
        command.mys.Value = data.Phone;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507127936);
        command.mys.Value = data.Email;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507357201);
        command.mys.Value = data.City;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507357189);
        command.mys.Value = data.Country;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
        // SaveLogo runs when Logo has bytes, or when Logo is an empty array and IsActive is true.
        // A null Logo never reaches it.
        if (data.Logo == null || data.Logo.Length == 0)
        {
            if (data.IsActive && data.Logo != null) SaveLogo(data);
        }
        else
        {
            SaveLogo(data);
        }
    }

    private void SaveLogo(FormData data)
    {
        // Parameters from SaveRecord are not cleared, so the logo parameter is added after the six
        // field parameters.
        string sql = ResourceStrings.Lookup(507357234);
        command.myp.CommandText = sql;
        command.myw();
        command.mys.ParameterName = ResourceStrings.Lookup(507301866);
        command.mys.Value = data.Logo;
        command.myp.Parameters.Add(command.mys);
        command.myp.ExecuteNonQuery();
    }

    public FormData LoadRecord()
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507357254);
        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        // With no row, the reader is closed and a fresh FormData is returned. Only the first row
        // is ever read.
        if (!command.myr.Read())
        {
            command.myr.Close();
            return new FormData();
        }
        FormData record = new FormData();
        record.Name = command.myr[ResourceStrings.Lookup(507357286)].ToString();
        record.Address = command.myr[ResourceStrings.Lookup(507010199)].ToString();
        record.Phone = command.myr[ResourceStrings.Lookup(507010229)].ToString();
        record.Email = command.myr[ResourceStrings.Lookup(507010259)].ToString();
        record.Country = command.myr[ResourceStrings.Lookup(507357332)].ToString();
        record.City = command.myr[ResourceStrings.Lookup(507357316)].ToString();
        try
        {
            // If the cast throws, for example on a database null, the empty catch leaves Logo as
            // FormData's constructor set it.
            record.Logo = (byte[])command.myr[ResourceStrings.Lookup(507357323)];
        }
        catch
        {
        }
        command.myr.Close();
        return record;
    }
}
