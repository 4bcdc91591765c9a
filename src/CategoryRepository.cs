/*
 * Reads and writes category rows through one shared ReportDataCommand, with all SQL text,
 * parameter names and column names taken from ResourceStrings.Lookup. Each public method clears
 * the command's parameters, adds fresh ones, sets CommandText and then runs ExecuteReader or
 * ExecuteNonQuery. Reader results are copied into CategoryRow values field by field, and the
 * reader is closed before the method returns. SavePage picks insert or update from the row's Id,
 * and RemovePage runs a query first and uses its result to choose between two statements. Command,
 * parameter and reader all sit on one shared object, so calls on one instance must not overlap.
 */
using System;

internal sealed class CategoryRepository
{
    /// <summary>
    /// Every method works through this one object: its Command, its current Parameter and its
    /// current Reader. That is why each method clears Parameters first; without the clear,
    /// parameters from the previous call would still be attached to the command.
    /// </summary>
    private ReportDataCommand data = new ReportDataCommand();

    public CategoryRepository()
    {
    }

    /// <summary>
    /// Returns true only when the query, bound with the row's Name and Id, returns no row at all.
    /// HasRows alone decides the result, and Read just advances the reader.
    /// </summary>
    public bool IsUnique(CategoryRow row)
    {
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507441129);
        // Each New*Parameter call replaces data.Parameter with a new object, which is then named,
        // given a value and added, so every Add gets its own parameter.
        data.NewTextParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507440708);
        data.Parameter.Value = row.Name;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507388862);
        data.Parameter.Value = row.Id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        data.Reader.Read();
        bool unique;
        unique = !data.Reader.HasRows;
        data.Reader.Close();
        return unique;
    }

    public void SavePage(CategoryRow row)
    {
        // An Id of 0 marks a row not yet stored and goes to InsertPage, which sends no Id. Any
        // other Id, negative ones included, goes to UpdatePage.
        if (row.Id == 0)
        {
            this.InsertPage(row);
        }
        else
        {
            this.UpdatePage(row);
        }
    }

    public void RemovePage(int id)
    {
        // Runs a query keyed by id first. If that query returns any row, only the flag statement
        // runs, with true. If it returns nothing, a second statement runs for the id instead.
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507440757);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507388862);
        data.Parameter.Value = id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        data.Reader.Read();
        bool inUse;
        inUse = data.Reader.HasRows;
        // The reader is closed here so that the shared command is free for the ExecuteNonQuery
        // calls below.
        data.Reader.Close();
        if (inUse)
        {
            data.Command.Parameters.Clear();
            sql = ResourceStrings.Lookup(507440781);
            data.NewBoolParameter();
            data.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
            data.Parameter.Value = true;
            data.Command.Parameters.Add(data.Parameter);
            data.NewIntParameter();
            data.Parameter.ParameterName = ResourceStrings.Lookup(507388862);
            data.Parameter.Value = id;
            data.Command.Parameters.Add(data.Parameter);
            data.Command.CommandText = sql;
            data.Command.ExecuteNonQuery();
        }
        else
        {
            data.Command.Parameters.Clear();
            sql = ResourceStrings.Lookup(507440834);
            data.NewIntParameter();
            data.Parameter.ParameterName = ResourceStrings.Lookup(507388862);
            data.Parameter.Value = id;
            data.Command.Parameters.Add(data.Parameter);
            data.Command.CommandText = sql;
            data.Command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Runs the same statement as RemovePage's branch for a query that returned rows, but writes
    /// false to the flag instead of true.
    /// </summary>
    public void ClearPageFlag(int id)
    {
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507440781);
        data.NewBoolParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        data.Parameter.Value = false;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507388862);
        data.Parameter.Value = id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Binds id under a different parameter name than IsUnique, RemovePage and UpdatePage use, and
    /// maps only the first row. Note is never read here, so it keeps its default value. The finally
    /// closes the reader even when Read finds no row or a column fails to parse, and the exception
    /// still reaches the caller.
    /// </summary>
    public CategoryRow GetPage(int id)
    {
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507440413);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
        data.Parameter.Value = id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        CategoryRow row;
        row = default(CategoryRow);
        try
        {
            data.Reader.Read();
            // Every column is turned into text and then parsed. A database null becomes an empty
            // string, which makes int.Parse throw a FormatException.
            row.Id = int.Parse(data.Reader[ResourceStrings.Lookup(506988597)].ToString());
            row.Name = data.Reader[ResourceStrings.Lookup(507002917)].ToString();
            row.Type = int.Parse(data.Reader[ResourceStrings.Lookup(507440428)].ToString());
            row.Level = int.Parse(data.Reader[ResourceStrings.Lookup(507440477)].ToString());
            row.Count = int.Parse(data.Reader[ResourceStrings.Lookup(507073736)].ToString());
            // bool.Parse accepts only "True" or "False" text, in any letter case; a value such as
            // 1 throws.
            row.IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
        }
        finally
        {
            data.Reader.Close();
        }
        return row;
    }

    /// <summary>
    /// Returns an empty array, not null, when the query returns no rows.
    /// </summary>
    public CategoryRow[] GetAllPages()
    {
        CategoryRow[] rows = new CategoryRow[0];
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507440458);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        while (data.Reader.Read())
        {
            int index = rows.Length;
            // The array grows by one element per row, and each resize copies all earlier rows.
            // With three rows the length goes 1, 2, 3 while index takes 0, 1, 2.
            Array.Resize(ref rows, index + 1);
            rows[index].Id = int.Parse(data.Reader[ResourceStrings.Lookup(506988597)].ToString());
            rows[index].Name = data.Reader[ResourceStrings.Lookup(507002917)].ToString();
            rows[index].Type = int.Parse(data.Reader[ResourceStrings.Lookup(507440428)].ToString());
            rows[index].Level = int.Parse(data.Reader[ResourceStrings.Lookup(507440477)].ToString());
            rows[index].Count = int.Parse(data.Reader[ResourceStrings.Lookup(507073736)].ToString());
            rows[index].IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
            rows[index].Note = data.Reader[ResourceStrings.Lookup(507073787)].ToString();
        }
        data.Reader.Close();
        return rows;
    }

    /// <summary>
    /// Uses the same row mapping as GetAllPages, Note included, but runs a different statement and
    /// binds no parameters.
    /// </summary>
    public CategoryRow[] ListPages()
    {
        CategoryRow[] rows = new CategoryRow[0];
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507440637);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        while (data.Reader.Read())
        {
            int index = rows.Length;
            Array.Resize(ref rows, index + 1);
            rows[index].Id = int.Parse(data.Reader[ResourceStrings.Lookup(506988597)].ToString());
            rows[index].Name = data.Reader[ResourceStrings.Lookup(507002917)].ToString();
            rows[index].Type = int.Parse(data.Reader[ResourceStrings.Lookup(507440428)].ToString());
            rows[index].Level = int.Parse(data.Reader[ResourceStrings.Lookup(507440477)].ToString());
            rows[index].Count = int.Parse(data.Reader[ResourceStrings.Lookup(507073736)].ToString());
            rows[index].IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
            rows[index].Note = data.Reader[ResourceStrings.Lookup(507073787)].ToString();
        }
        data.Reader.Close();
        return rows;
    }

    /// <summary>
    /// Binds the flag as false and binds id under the same name GetPage uses. Rows are mapped
    /// without Note, so Note keeps its default in the result.
    /// </summary>
    public CategoryRow[] GetActivePages(int id)
    {
        CategoryRow[] rows = new CategoryRow[0];
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507440255);
        data.NewBoolParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        data.Parameter.Value = false;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
        data.Parameter.Value = id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        while (data.Reader.Read())
        {
            int index = rows.Length;
            Array.Resize(ref rows, index + 1);
            rows[index].Id = int.Parse(data.Reader[ResourceStrings.Lookup(506988597)].ToString());
            rows[index].Name = data.Reader[ResourceStrings.Lookup(507002917)].ToString();
            rows[index].Type = int.Parse(data.Reader[ResourceStrings.Lookup(507440428)].ToString());
            rows[index].Level = int.Parse(data.Reader[ResourceStrings.Lookup(507440477)].ToString());
            rows[index].Count = int.Parse(data.Reader[ResourceStrings.Lookup(507073736)].ToString());
            rows[index].IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
        }
        data.Reader.Close();
        return rows;
    }

    public CategoryRow[] GetFilteredPages(int type)
    {
        CategoryRow[] rows = new CategoryRow[0];
        data.Command.Parameters.Clear();
        // Builds the statement text in parts. A type of 0 adds no extra fragment, and any other
        // type adds a fragment followed by the number's decimal text. The closing fragment is
        // always added; for type 5 the text is base, fragment, "5", closing fragment.
        string sql = ResourceStrings.Lookup(507440292);
        if (type != 0) sql += ResourceStrings.Lookup(507439880) + type;
        sql += ResourceStrings.Lookup(507439917);
        data.Command.CommandText = sql;
        data.Reader = data.Command.ExecuteReader();
        while (data.Reader.Read())
        {
            int index = rows.Length;
            Array.Resize(ref rows, index + 1);
            rows[index].Id = int.Parse(data.Reader[ResourceStrings.Lookup(506988597)].ToString());
            rows[index].Name = data.Reader[ResourceStrings.Lookup(507002917)].ToString();
            rows[index].Type = int.Parse(data.Reader[ResourceStrings.Lookup(507440428)].ToString());
            rows[index].Level = int.Parse(data.Reader[ResourceStrings.Lookup(507440477)].ToString());
            rows[index].Count = int.Parse(data.Reader[ResourceStrings.Lookup(507073736)].ToString());
            // This method reads Note before IsActive, unlike the other list methods; the order
            // does not change the result.
            rows[index].Note = data.Reader[ResourceStrings.Lookup(507073787)].ToString();
            rows[index].IsActive = bool.Parse(data.Reader[ResourceStrings.Lookup(507002982)].ToString());
        }
        data.Reader.Close();
        return rows;
    }

    /// <summary>
    /// Binds only Name, Type, Level and Count; the row's Id is not sent.
    /// </summary>
    private void InsertPage(CategoryRow row)
    {
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507439939);
        data.NewTextParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507440708);
        data.Parameter.Value = row.Name;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507440089);
        data.Parameter.Value = row.Type;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507440119);
        data.Parameter.Value = row.Level;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507356298);
        data.Parameter.Value = row.Count;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Binds the same four values as InsertPage, plus Id last under the Id parameter name that
    /// IsUnique and RemovePage also use.
    /// </summary>
    private void UpdatePage(CategoryRow row)
    {
        data.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507440101);
        data.NewTextParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507440708);
        data.Parameter.Value = row.Name;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507440089);
        data.Parameter.Value = row.Type;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507440119);
        data.Parameter.Value = row.Level;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507356298);
        data.Parameter.Value = row.Count;
        data.Command.Parameters.Add(data.Parameter);
        data.NewIntParameter();
        data.Parameter.ParameterName = ResourceStrings.Lookup(507388862);
        data.Parameter.Value = row.Id;
        data.Command.Parameters.Add(data.Parameter);
        data.Command.CommandText = sql;
        data.Command.ExecuteNonQuery();
    }
}
