/*
 * Runs SQL for pages through one shared ReportDataCommand whose command object myp is reused by
 * every method: each call clears the parameters, adds new ones, sets CommandText to a statement
 * from ResourceStrings and executes it. SavePage inserts when Id is 0 and updates otherwise, while
 * LoadPage and LoadAllPages map result columns into Document values. The two printer methods read
 * the number stored for a page type and resolve it to a name through UserRepository2; one of them
 * falls back to AppState's printer when none is set or the named one is not installed.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

internal sealed class PageSqlStore
{
    /// <summary>
    /// Shared by all methods on this instance; each call replaces the command text and parameters
    /// set by the previous one.
    /// </summary>
    private ReportDataCommand data_cmd = new ReportDataCommand();
    public PageSqlStore()
    {

    }

    /// <summary>
    /// check that no stored page matches the given one
    /// </summary>
    /// <param name="col_data"> page information</param>
    /// <returns> true when no matching row was found</returns>
    public bool IsPageUnused(Document col_data)
    {
        // Clearing first stops parameters from an earlier call from being sent with this
        // statement.
        data_cmd.myp.Parameters.Clear();

        string sqlStr = ResourceStrings.Lookup(507150507);
        // Each parameter follows the same order: call myy, set name and value on mys, then add mys
        // to the command.
        data_cmd.myy();


        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507154261);
        data_cmd.mys.Value = col_data.Type;
        data_cmd.myp.Parameters.Add(data_cmd.mys);


        data_cmd.myy();


        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507078055);
        data_cmd.mys.Value = col_data.Status;
        data_cmd.myp.Parameters.Add(data_cmd.mys);



        data_cmd.myy();


        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507154242);
        data_cmd.mys.Value = col_data.Id;
        data_cmd.myp.Parameters.Add(data_cmd.mys);



        data_cmd.myp.CommandText = sqlStr;
        data_cmd.myr = data_cmd.myp.ExecuteReader();

        data_cmd.myr.Read();

        // HasRows reflects whether the query returned anything, independent of the Read call, so
        // the result is true only when no row matched.
        bool returned = !data_cmd.myr.HasRows;

        data_cmd.myr.Close();

        return returned;
    }




    /// <summary>
    /// Save a page: insert when new, update otherwise
    /// </summary>
    /// <param name="col_data">one page info</param>
    public void SavePage(Document col_data)
    {
        // Id 0 marks a page that is not stored yet; any other value is treated as an existing
        // row's key.
        if (col_data.Id == 0)
        {
            InsertPage(col_data);
        }
        else
        {
            UpdatePage(col_data);
        }
    }


    /// <summary>
    /// Delete a page
    /// </summary>
    /// <param name="id"> page id</param>
    public void DeletePage(int id)
    {
        data_cmd.myp.Parameters.Clear();

        string sqlStr = ResourceStrings.Lookup(507154296);
        data_cmd.myy();


        // Only the id is bound, so the statement's result depends on that key alone.
        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507154242);
        data_cmd.mys.Value = id;
        data_cmd.myp.Parameters.Add(data_cmd.mys);

        data_cmd.myp.CommandText = sqlStr;

        data_cmd.myp.ExecuteNonQuery();
    }


    /// <summary>
    /// get selected row from database
    /// </summary>
    /// <param name="id">selected row id</param>
    /// <returns> a row</returns>
    public Document LoadPage(int id)
    {
        data_cmd.myp.Parameters.Clear();

        string sqlStr = ResourceStrings.Lookup(507154391);
        data_cmd.myy();


        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507014781);
        data_cmd.mys.Value = id;
        data_cmd.myp.Parameters.Add(data_cmd.mys);

        data_cmd.myp.CommandText = sqlStr;
        // Only the first row is read. If there is none, reading a column throws, and the finally
        // block still closes the reader before the exception leaves.
        data_cmd.myr = data_cmd.myp.ExecuteReader();

        Document col_data = new Document();


        try
        {
            data_cmd.myr.Read();

            // Each column is parsed through its string form, so a null value gives an empty string
            // and int.Parse throws FormatException.
            col_data.Id = int.Parse(data_cmd.myr[ResourceStrings.Lookup(507153941)].ToString());
            col_data.Type = int.Parse(data_cmd.myr[ResourceStrings.Lookup(507153930)].ToString());
            col_data.Number = int.Parse(data_cmd.myr[ResourceStrings.Lookup(507153978)].ToString());
            col_data.Status = int.Parse(data_cmd.myr[ResourceStrings.Lookup(507007774)].ToString());
        }
        finally
        {
            data_cmd.myr.Close();
        }

        return col_data;
    }

    /// <summary>
    /// Select all pages
    /// </summary>
    /// <returns> all pages</returns>
    public Document[] LoadAllPages()
    {
        Document[] col_data = new Document[0];

        data_cmd.myp.Parameters.Clear();

        string sqlStr = ResourceStrings.Lookup(507153960);
         data_cmd.myp.CommandText = sqlStr;
        data_cmd.myr = data_cmd.myp.ExecuteReader();

        while (data_cmd.myr.Read())
        {
             int col_r = col_data.Length;
            // The array grows by one element per row read: for three rows it has lengths 1, 2 and
            // 3 in turn. It stays empty when the query returns nothing.
            Array.Resize(ref col_data, col_r + 1);

            col_data[col_r].Id = int.Parse(data_cmd.myr[ResourceStrings.Lookup(507153941)].ToString());
             col_data[col_r].Type = int.Parse(data_cmd.myr[ResourceStrings.Lookup(507153930)].ToString());
            col_data[col_r].Number = int.Parse(data_cmd.myr[ResourceStrings.Lookup(507153978)].ToString());
            col_data[col_r].Status = int.Parse(data_cmd.myr[ResourceStrings.Lookup(507007774)].ToString());
        }
          data_cmd.myr.Close();

        return col_data;
    }

    /// <summary>
    /// Id is not bound; the statement receives only Number, Type and Status.
    /// </summary>
    private void InsertPage(Document col_data)
    {
        data_cmd.myp.Parameters.Clear();

        string sqlStr = ResourceStrings.Lookup(507154035);
        data_cmd.myy();


        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507154114);
        data_cmd.mys.Value = col_data.Number;
        data_cmd.myp.Parameters.Add(data_cmd.mys);


        data_cmd.myy();


        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507154261);
        data_cmd.mys.Value = col_data.Type;
        data_cmd.myp.Parameters.Add(data_cmd.mys);


        data_cmd.myy();


        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507078055);
        data_cmd.mys.Value = col_data.Status;
        data_cmd.myp.Parameters.Add(data_cmd.mys);




        data_cmd.myp.CommandText = sqlStr;
        data_cmd.myp.ExecuteNonQuery();
    }

    private void UpdatePage(Document col_data)
    {
        data_cmd.myp.Parameters.Clear();

        string sqlStr = ResourceStrings.Lookup(507154161);
        data_cmd.myy();


        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507154114);
        data_cmd.mys.Value = col_data.Number;
        data_cmd.myp.Parameters.Add(data_cmd.mys);


        data_cmd.myy();


        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507154261);
        data_cmd.mys.Value = col_data.Type;
        data_cmd.myp.Parameters.Add(data_cmd.mys);


        data_cmd.myy();


        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507078055);
        data_cmd.mys.Value = col_data.Status;
        data_cmd.myp.Parameters.Add(data_cmd.mys);


        data_cmd.myy();


        // Id is bound last, after the three values being written.
        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507154242);
        data_cmd.mys.Value = col_data.Id;
        data_cmd.myp.Parameters.Add(data_cmd.mys);



        data_cmd.myp.CommandText = sqlStr;
        data_cmd.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// get the printer assigned to a page, or the default printer
    /// when none is assigned or it is not installed
    /// </summary>
    /// <param name="ag_num"> page type</param>
    /// <param name="by">followup</param>
    /// <returns> printer name</returns>
    public string GetPrinterNameOrDefault(int ag_num, int by)
    {
        data_cmd.myp.Parameters.Clear();

        // The followup value is appended to the statement text as an integer; only the page type
        // is passed as a parameter.
        string sqlStr = ResourceStrings.Lookup(507153775) + by;
        data_cmd.myy();

        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507154261);
        data_cmd.mys.Value = ag_num;
        data_cmd.myp.Parameters.Add(data_cmd.mys);



        data_cmd.myp.CommandText = sqlStr;
        data_cmd.myr = data_cmd.myp.ExecuteReader();

        // 0 stands for no assignment, both when no row comes back and when the stored number is 0.
        int id = 0;
        if (data_cmd.myr.Read())
        {
            id = int.Parse(data_cmd.myr[ResourceStrings.Lookup(507153978)].ToString());
        }

        data_cmd.myr.Close();

        string p_name = string.Empty;
        if (id != 0)
        {
            UserRepository2 my_p = new UserRepository2();

            p_name = my_p.GetById(id).Name;

            bool getFound = false;
            // The stored name must equal an installed printer's name exactly, since string == is
            // case-sensitive. If the stored number 7 maps to a name that is not in the list,
            // getFound stays false.
            foreach (string item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (item.ToString() == p_name)
                {
                    getFound = true;
                    break;
                }
            }
            // A missing printer falls back to the name from AppState, as does the unassigned case
            // below.
            if(!getFound)
            {
                p_name = AppState.ResolvePrinterName();  
                     }
        }
        else
        {
            p_name = AppState.ResolvePrinterName();  
        }

        return p_name;
    }

    /// <summary>
    /// get the printer assigned to a page, empty when none
    /// </summary>
    /// <param name="ag_num"> page type</param>
    /// <param name="by">followup</param>
    /// <returns> printer name</returns>
    public string GetPrinterName(int ag_num, int by)
    {
        data_cmd.myp.Parameters.Clear();

        string sqlStr = ResourceStrings.Lookup(507153775) + by;
        data_cmd.myy();

        data_cmd.mys.ParameterName = ResourceStrings.Lookup(507154261);
        data_cmd.mys.Value = ag_num;
        data_cmd.myp.Parameters.Add(data_cmd.mys);


        data_cmd.myp.CommandText = sqlStr;
        data_cmd.myr = data_cmd.myp.ExecuteReader();

        int id = 0;
        if (data_cmd.myr.Read())
        {
            id = int.Parse(data_cmd.myr[ResourceStrings.Lookup(507153978)].ToString());
        }

        data_cmd.myr.Close();

        string p_name = string.Empty;
        // Unlike GetPrinterNameOrDefault, the name is not checked against installed printers, and
        // an unassigned page returns an empty string.
        if (id != 0)
        {
            UserRepository2 my_p = new UserRepository2();

            p_name = my_p.GetById(id).Name;
        }
        else
        {
            p_name = string.Empty;
        }

        return p_name;
    }



}
