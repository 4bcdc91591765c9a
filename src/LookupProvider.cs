/*
 * Reads and writes lookup records through one shared ReportDataCommand, taking every SQL text,
 * parameter name and column name from ResourceStrings by number. Each method clears the parameter
 * list, picks a statement, builds and adds its parameters one by one, sets CommandText, then runs
 * either a reader or a non-query. Readers are stored on the shared command and closed on each
 * method's normal path before it returns. ArchivePage chooses between two statements from the
 * result of a first query, and the list methods grow an array one row at a time.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

/// <summary>
/// The only state is the command, so calls must not overlap; each call clears the parameters the
/// previous call left behind before adding its own.
/// </summary>
sealed class LookupProvider
{

    /// <summary>
    /// Shared by every method: Parameter holds the parameter currently being built, and Reader
    /// holds the open reader of the current query.
    /// </summary>
    private ReportDataCommand dataCommand = new ReportDataCommand();
    public LookupProvider()
    {

    }

    /// <summary>
    /// Returns true only when the query for item.Name and item.Id yields no rows. HasRows reflects
    /// the whole result, so the Read before it does not change the answer; one matching row gives
    /// HasRows true and a result of false.
    /// </summary>
    public bool IsPageAvailable(LookupItem item)
    {
        dataCommand.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507083350);

        // Each parameter is created, named, given its value and added before the next
        // New...Parameter call, because all of them pass through the single Parameter property.
        dataCommand.NewStringParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507083398);
        dataCommand.Parameter.Value = item.Name;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507050292);
        dataCommand.Parameter.Value = item.Id;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = sql;

        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        dataCommand.Reader.Read();
        bool isAvailable = !dataCommand.Reader.HasRows;
        dataCommand.Reader.Close();
        return isAvailable;
    }
    /// <summary>
    /// Runs a first query on the id and branches on whether it returned a row: with rows, it runs
    /// the statement RestorePage uses but with the flag set to true; with no rows, it runs a
    /// different statement bound to the id alone.
    /// </summary>
    public void ArchivePage(int id)
    {
        dataCommand.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507083447);

        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507083458);
        dataCommand.Parameter.Value = id;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = sql;

        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        dataCommand.Reader.Read();
        bool isReferenced = dataCommand.Reader.HasRows;
        // The reader is closed before the second statement runs on the same command, since an open
        // reader still attached to the connection makes the next execution fail.
        dataCommand.Reader.Close();
        if (isReferenced)
        {

            dataCommand.Command.Parameters.Clear();
            sql = ResourceStrings.Lookup(507083506);
            dataCommand.NewBoolParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
            dataCommand.Parameter.Value = true;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);

            dataCommand.NewIntParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507083458);
            dataCommand.Parameter.Value = id;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);
            dataCommand.Command.CommandText = sql;

            dataCommand.Command.ExecuteNonQuery();
        }
        else
        {
            dataCommand.Command.Parameters.Clear();
            sql = ResourceStrings.Lookup(507083018);
            dataCommand.NewIntParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507083458);
            dataCommand.Parameter.Value = id;
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);
            dataCommand.Command.CommandText = sql;

            dataCommand.Command.ExecuteNonQuery();
        }
    }
    public void RestorePage(int id)
    {
        dataCommand.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507083506);

        dataCommand.NewBoolParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        dataCommand.Parameter.Value = false;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507083458);
        dataCommand.Parameter.Value = id;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = sql;

        dataCommand.Command.ExecuteNonQuery();
    }
    /// <summary>
    /// Only the first row is read into a new LookupItem; if no row comes back, reading a column
    /// after the failed Read throws, and the finally block still closes the reader.
    /// </summary>
    public LookupItem GetPage(int id)
    {
        dataCommand.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507083097);
        dataCommand.NewIntParameter();

        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507083458);
        dataCommand.Parameter.Value = id;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        dataCommand.Command.CommandText = sql;
        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        LookupItem page;
        page = new LookupItem();
        try
        {
            dataCommand.Reader.Read();
            // Each value goes through ToString before parsing: int.Parse needs integer text, and
            // bool.Parse accepts only True or False in any case, so a database null, which becomes
            // an empty string, throws.
            page.Id = int.Parse(dataCommand.Reader[ResourceStrings.Lookup(507039542)].ToString());
            page.Name = dataCommand.Reader[ResourceStrings.Lookup(507035785)].ToString();
            page.Code = dataCommand.Reader[ResourceStrings.Lookup(507007886)].ToString();
            page.IsActive = bool.Parse(dataCommand.Reader[ResourceStrings.Lookup(507002982)].ToString());
        }
        finally
        {
            dataCommand.Reader.Close();
        }
        return page;
    }

    /// <summary>
    /// Binds the flag parameter to false, the value RestorePage writes; an empty result gives a
    /// zero-length array, never null.
    /// </summary>
    public LookupItem[] GetPages()
    {
        LookupItem[] pages = new LookupItem[0];

        dataCommand.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507083155);

        dataCommand.NewBoolParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        dataCommand.Parameter.Value = false;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

        dataCommand.Command.CommandText = sql;
        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        while (dataCommand.Reader.Read())
        {
            // The array grows by one slot per row, so index always points at the new last slot;
            // the third row resizes from 2 to 3 and fills slot 2.
            int index = pages.Length;
            Array.Resize(ref pages, index + 1);
            pages[index].Id = int.Parse(dataCommand.Reader[ResourceStrings.Lookup(507039542)].ToString());
            pages[index].Name = dataCommand.Reader[ResourceStrings.Lookup(507035785)].ToString();
            pages[index].Code = dataCommand.Reader[ResourceStrings.Lookup(507007886)].ToString();
            pages[index].IsActive = bool.Parse(dataCommand.Reader[ResourceStrings.Lookup(507002982)].ToString());

        }
        dataCommand.Reader.Close();
        return pages;
    }
    /// <summary>
    /// The SQL is a base fragment, then an id clause or a text clause, then a tail fragment;
    /// searchById decides which of id and text is used, and the other argument is ignored.
    /// </summary>
    public LookupItem[] SearchPages(string text, int id, bool searchById)
    {
        LookupItem[] pages = new LookupItem[0];

        dataCommand.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507083177);
        // The id is written into the SQL text as its decimal digits, for example 42 appends 42
        // after the fragment, while the text branch binds a parameter instead.
        if (searchById) sql += ResourceStrings.Lookup(507039836) + id;
        else
        {
            sql += ResourceStrings.Lookup(507083263);
            dataCommand.NewStringParameter();
            dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
            // The text is wrapped front and back with the same resource string before binding.
            dataCommand.Parameter.Value = ResourceStrings.Lookup(506994226) + text + ResourceStrings.Lookup(506994226);
            dataCommand.Command.Parameters.Add(dataCommand.Parameter);
        }
        sql += ResourceStrings.Lookup(507082768);

        dataCommand.NewBoolParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        dataCommand.Parameter.Value = false;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

        dataCommand.Command.CommandText = sql;
        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        while (dataCommand.Reader.Read())
        {
            int index = pages.Length;
            Array.Resize(ref pages, index + 1);
            pages[index].Id = int.Parse(dataCommand.Reader[ResourceStrings.Lookup(507039542)].ToString());
            pages[index].Name = dataCommand.Reader[ResourceStrings.Lookup(507035785)].ToString();
            pages[index].Code = dataCommand.Reader[ResourceStrings.Lookup(507007886)].ToString();
            pages[index].IsActive = bool.Parse(dataCommand.Reader[ResourceStrings.Lookup(507002982)].ToString());
        }
        dataCommand.Reader.Close();
        return pages;
    }
    /// <summary>
    /// Same row loop as GetPages, but no parameter is bound, so no flag value is supplied.
    /// </summary>
    public LookupItem[] GetAllPages()
    {
        LookupItem[] pages = new LookupItem[0];

        dataCommand.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507082760);


        dataCommand.Command.CommandText = sql;

        dataCommand.Reader = dataCommand.Command.ExecuteReader();
        while (dataCommand.Reader.Read())
        {
            int index = pages.Length;
            Array.Resize(ref pages, index + 1);
            pages[index].Id = int.Parse(dataCommand.Reader[ResourceStrings.Lookup(507039542)].ToString());
            pages[index].Name = dataCommand.Reader[ResourceStrings.Lookup(507035785)].ToString();
            pages[index].Code = dataCommand.Reader[ResourceStrings.Lookup(507007886)].ToString();
            pages[index].IsActive = bool.Parse(dataCommand.Reader[ResourceStrings.Lookup(507002982)].ToString());

        }
        dataCommand.Reader.Close();
        return pages;
    }
    /// <summary>
    /// Binds item.Name and item.Code only; item.Id and item.IsActive are not passed.
    /// </summary>
    public void UpdatePageDetails(LookupItem item)
    {
        dataCommand.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507082824);

        dataCommand.NewStringParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507083398);
        dataCommand.Parameter.Value = item.Name;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

        dataCommand.NewStringParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        dataCommand.Parameter.Value = item.Code;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);


        dataCommand.Command.CommandText = sql;

        dataCommand.Command.ExecuteNonQuery();
    }
    /// <summary>
    /// Binds name, code and id, using the id parameter name IsPageAvailable uses rather than the
    /// one the id-only methods use.
    /// </summary>
    public void SavePage(LookupItem item)
    {
        dataCommand.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507082929);

        dataCommand.NewStringParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507083398);
        dataCommand.Parameter.Value = item.Name;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

        dataCommand.NewStringParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        dataCommand.Parameter.Value = item.Code;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

        dataCommand.NewIntParameter();
        dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507050292);
        dataCommand.Parameter.Value = item.Id;
        dataCommand.Command.Parameters.Add(dataCommand.Parameter);

        dataCommand.Command.CommandText = sql;

        dataCommand.Command.ExecuteNonQuery();
    }
}
