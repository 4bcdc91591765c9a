/*
 * Keeps a current session id in a static field shared by every instance, and reads and writes
 * session rows through one shared ReportDataCommand. Several queries pick their filter from
 * AppState.Settings.Option95, which chooses between EntryRepository's current id and its current
 * level. InsertEntry, TryRestoreCurrentId, ReloadCounters and LoadLatestEntry store a new current
 * id. BeginSession writes the stored id into a row and then resets it to 0, while
 * FetchSessionNumber queries with it. Most scalar reads fall back to 0 when the query fails or
 * returns text that is not a number.
 */
using System;

internal sealed class SessionLog {
    /// <summary>
    /// Each method clears this command's parameters before binding its own, since the collection
    /// persists between calls.
    /// </summary>
    private ReportDataCommand command = new ReportDataCommand();
    /// <summary>
    /// Static, so the id is shared across all SessionLog instances for the life of the process.
    /// </summary>
    private static int currentId = 0;
    /// <summary>
    /// Runs the same reader query twice: the first pass counts the rows and the second copies two
    /// columns per row into a count-by-2 array.
    /// </summary>
    public string[,] LoadEntries() {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507357375);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = false;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        int count = 0;
        while (command.myr.Read()) {
            count++;
        }
        command.myr.Close();
        // The count from the first pass sizes the array. No rows give a 0-by-2 array.
        string[,] entries = new string[count, 2];
        command.myr = command.myp.ExecuteReader();
        count = 0;
        while (command.myr.Read()) {
            entries[count, 0] = command.myr[ResourceStrings.Lookup(507205891)].ToString();
            entries[count, 1] = command.myr[ResourceStrings.Lookup(507097024)].ToString();
            count++;
        }
        command.myr.Close();
        return entries;
    }
    public static void SetCurrentId(int id) {
        currentId = id;
    }
    public static int GetCurrentId() {
        return currentId;
    }
    /// <summary>
    /// True when the query returns at least one row. AppState.Settings.Option95 chooses whether the
    /// filter uses the repository's current id or its current level, and that value is appended to
    /// the SQL text.
    /// </summary>
    public bool HasPendingEntries() {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507357437);
        if (AppState.Settings.Option95) {
            sql = sql + ResourceStrings.Lookup(507402034) + EntryRepository.GetCurrentId();
        } else {
            sql = sql + ResourceStrings.Lookup(507402025) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507000367);
        }
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = false;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        // HasRows reports whether the result has any row, whatever Read returned. The reader is
        // closed so the shared command can run again.
        command.myr.Read();
        bool hasRows = command.myr.HasRows;
        command.myr.Close();
        return hasRows;
    }
    public bool HasMatchingRecords(int id) {
        // When AppState.Settings.Option97 is off, no query runs and the answer is false.
        if (!AppState.Settings.Option97)
            return false;
        // No parameters are bound, so the answer is simply whether the fixed query returns any
        // row.
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507402138);
        sql = sql + ResourceStrings.Lookup(507402145) + 3 + ResourceStrings.Lookup(507402181);
        sql = sql + ResourceStrings.Lookup(507401788) + 2 + ResourceStrings.Lookup(507401813);
        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        command.myr.Read();
        bool hasRows = command.myr.HasRows;
        command.myr.Close();
        return hasRows;
    }
    /// <summary>
    /// Returns the value from one column of the first row, or -2 when that value is 0 or cannot be
    /// read.
    /// </summary>
    public int ReadLatestValue() {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507401828);
        if (AppState.Settings.Option95) {
            sql = sql + ResourceStrings.Lookup(507402034) + EntryRepository.GetCurrentId();
        } else {
            sql = sql + ResourceStrings.Lookup(507402025) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507000367);
        }
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = false;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        command.myr.Read();
        int value = 0;
        // Any exception while reading the column, such as when no row is present, is swallowed and
        // leaves value at 0.
        try {
            int.TryParse(command.myr[ResourceStrings.Lookup(507401915)].ToString(), out value);
        } catch { }
        command.myr.Close();
        // A 0 maps to -2, so callers never receive 0. A column value of 15 comes back as 15.
        if (value == 0)
            value = -2;
        return value;
    }
    /// <summary>
    /// Inserts one row and then re-reads the current id from the database, storing it through
    /// SetCurrentId.
    /// </summary>
    public void InsertEntry(int id, string text) {
        command.myp.Parameters.Clear();
        ItemGateway gateway = new ItemGateway();
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507401897);
        sql += ResourceStrings.Lookup(507401515);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507206060);
        command.mys.Value = id;
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507206111);
        command.mys.Value = text;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050309);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507401537);
        command.mys.Value = System.DateTime.Now;
        command.myp.Parameters.Add(command.mys);
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507401591);
        // Hour and Minute are joined by a looked-up string without padding, so 9:05 gives 9 and 5
        // around it. DateTime.Now is read separately for each part.
        command.mys.Value = System.DateTime.Now.Hour + ResourceStrings.Lookup(507061177) + System.DateTime.Now.Minute;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
        // The insert must finish before this query runs, because the query reads back the id that
        // the new row now provides.
        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507401597);
        if (AppState.Settings.Option95) {
            sql = sql + ResourceStrings.Lookup(507402034) + EntryRepository.GetCurrentId();
        } else {
            sql = sql + ResourceStrings.Lookup(507402025) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507000367);
        }
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        // int.Parse throws if the scalar is not a whole number, and in that case the current id is
        // left unchanged.
        SetCurrentId(int.Parse(command.myp.ExecuteScalar().ToString()));
    }
    /// <summary>
    /// Returns true and stores the id only when the scalar parses to a non-zero number. The mode
    /// parameter is bound only when AppState.Settings.Option95 is set.
    /// </summary>
    public bool TryRestoreCurrentId() {
        command.myp.Parameters.Clear();
        ItemGateway gateway = new ItemGateway();
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507401638);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507401724);
        command.mys.Value = false;
        command.myp.Parameters.Add(command.mys);
        // Only the Option95 path binds the mode parameter. The level path binds just the false
        // flag.
        if (AppState.Settings.Option95) {
            sql = sql + ResourceStrings.Lookup(507401701) + EntryRepository.GetCurrentId();
            command.myy();
            command.mys.ParameterName = ResourceStrings.Lookup(507030077);
            command.mys.Value = ItemGateway.GetMode();
            command.myp.Parameters.Add(command.mys);
        } else {
            sql = sql + ResourceStrings.Lookup(507402025) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507000367);
        }
        command.myp.CommandText = sql;
        // If the query throws, sql still holds the SQL text. That text fails TryParse, giving id 0
        // and a false result.
        try {
            sql = command.myp.ExecuteScalar().ToString();
        } catch { }
        int id = 0;
        int.TryParse(sql, out id);
        if (id != 0) {
            SetCurrentId(id);
            return true;
        } else {
            return false;
        }
    }
    /// <summary>
    /// Writes a row from the mode, time, current time, a true flag and both ids, then resets the
    /// stored session id to 0.
    /// </summary>
    public void BeginSession() {
        command.myp.Parameters.Clear();
        ItemGateway gateway = new ItemGateway();
        string sql = ResourceStrings.Lookup(507401225);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507401591);
        command.mys.Value = System.DateTime.Now.Hour + ResourceStrings.Lookup(507061177) + System.DateTime.Now.Minute;
        command.myp.Parameters.Add(command.mys);
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507401537);
        command.mys.Value = System.DateTime.Now;
        command.myp.Parameters.Add(command.mys);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507401395);
        command.mys.Value = true;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507159733);
        // The stored id is read into a parameter here, before SetCurrentId(0) below clears it.
        command.mys.Value = GetCurrentId();
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
        SetCurrentId(0);
    }
    /// <summary>
    /// Looks up a number for the stored session id. A failed or non-numeric scalar yields 0.
    /// </summary>
    public int FetchSessionNumber() {
        command.myp.Parameters.Clear();
        ItemGateway gateway = new ItemGateway();
        string sql = ResourceStrings.Lookup(507401401);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = GetCurrentId();
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        try {
            sql = command.myp.ExecuteScalar().ToString();
        } catch { }
        int number = 0;
        int.TryParse(sql, out number);
        if (number != 0) {
            return number;
        } else {
            return 0;
        }
    }
    /// <summary>
    /// Reloads the session id and the mode from two scalar queries, and returns true in every case.
    /// </summary>
    public bool ReloadCounters() {
        command.myp.Parameters.Clear();
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507401470);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507401724);
        command.mys.Value = false;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        try {
            sql = command.myp.ExecuteScalar().ToString();
        } catch { }
        int value = 0;
        int.TryParse(sql, out value);
        // A failed or non-numeric first query sets the current id to 0 rather than leaving the old
        // value.
        SetCurrentId(value);
        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507401015);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507401724);
        command.mys.Value = false;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        try {
            sql = command.myp.ExecuteScalar().ToString();
        } catch { }
        value = 0;
        int.TryParse(sql, out value);
        // The mode is replaced only when it is not already 1. A failed second query can therefore
        // set it to 0.
        if (ItemGateway.GetMode() != 1)
            ItemGateway.SetMode(value);
        return true;
    }
    /// <summary>
    /// Reads the first row of the filtered query and stores one column as the current id. It
    /// returns another column's value when that id is non-zero, and 0 otherwise.
    /// </summary>
    public int LoadLatestEntry() {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507401038);
        if (AppState.Settings.Option95) {
            sql = sql + ResourceStrings.Lookup(507402034) + EntryRepository.GetCurrentId();
        } else {
            sql = sql + ResourceStrings.Lookup(507402025) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507000367);
        }
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507030077);
        command.mys.Value = false;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        int result = 0;
        command.myr = command.myp.ExecuteReader();
        // With no row, sql keeps the query text, so TryParse yields 0 and the current id stays
        // untouched.
        if (command.myr.Read()) {
            sql = command.myr[ResourceStrings.Lookup(507097015)].ToString();
            // int.Parse throws here if the column is not a whole number, and that throw happens
            // before the reader is closed.
            result = int.Parse(command.myr[ResourceStrings.Lookup(507205891)].ToString());
        }
        command.myr.Close();
        int id = 0;
        int.TryParse(sql, out id);
        if (id != 0) {
            SetCurrentId(id);
            return result;
        } else {
            return 0;
        }
    }
}
