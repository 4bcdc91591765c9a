/// <summary>
/// Reads and writes catalog entries and produces report data through a single shared
/// ReportDataCommand, whose command, parameter slot, reader and adapter every method reuses. Each
/// method clears the command's parameters, sets the command text from ResourceStrings.Decode, adds
/// typed parameters, and then runs a reader, a non-query or an adapter fill. Because that one
/// command and reader are shared, calls must not overlap: a reader has to be closed before the next
/// method runs. The list methods build arrays of CatalogEntry2 row by row, and SaveRecord sends a
/// new or an existing entry to an insert or an update. The report methods append values directly
/// into the command text and add date parameters only when date filtering is asked for.
/// </summary>
internal sealed class RecordRepository11 {
    /// <summary>
    /// Every method in the class shares this one command object. That sharing is why each method
    /// begins by clearing Parameters, since parameters left over from the previous call would
    /// otherwise be sent again.
    /// </summary>
    private ReportDataCommand db = new ReportDataCommand();

    public RecordRepository11() {
    }

    /// <summary>
    /// Runs a lookup bound to the entry's Name and Id and returns true only when the query returns
    /// no rows. For example, a matching row gives false and an empty result gives true.
    /// </summary>
    public bool IsAvailable(CatalogEntry2 entry) {
        db.Command.Parameters.Clear();
        // Each Create*Parameter call below is followed by setting the name and value on
        // db.Parameter and then adding it. A parameter's type and its value are therefore set in
        // that fixed order.
        string cmdText = ResourceStrings.Decode(507065052);
        db.CreateTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507064614);
        db.Parameter.Value = entry.Name;
        db.Command.Parameters.Add(db.Parameter);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507064661);
        db.Parameter.Value = entry.Id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = cmdText;
        db.Reader = db.Command.ExecuteReader();
        db.Reader.Read();
        // HasRows reports whether the result has any rows at all, whether or not Read found one.
        // The reader is closed right after this so the shared command can be used again.
        bool result = !db.Reader.HasRows;
        db.Reader.Close();
        return result;
    }

    /// <summary>
    /// An Id of 0 means the entry has not been stored yet and goes to InsertRecord; any other Id,
    /// negative ones included, goes to UpdateRecord. For example, Id 0 inserts and Id 15 updates
    /// the row with Id 15.
    /// </summary>
    public void SaveRecord(CatalogEntry2 entry) {
        if (entry.Id == 0) {
            InsertRecord(entry);
        } else {
            UpdateRecord(entry);
        }
    }

    /// <summary>
    /// First checks for rows matching the id. If any exist, it runs the same bit-setting statement
    /// that ClearPrimaryFlag uses, but with true. If none exist, it runs a different statement
    /// bound only to the id.
    /// </summary>
    public void SetPrimaryFlag(int id) {
        db.Command.Parameters.Clear();
        string text = ResourceStrings.Decode(507064654);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507064661);
        db.Parameter.Value = id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = text;
        db.Reader = db.Command.ExecuteReader();
        db.Reader.Read();
        bool hasRows = db.Reader.HasRows;
        // The check's reader is closed before either ExecuteNonQuery call, because both calls go
        // through the same command whose reader was just open.
        db.Reader.Close();
        if (hasRows) {
            db.Command.Parameters.Clear();
            text = ResourceStrings.Decode(507064714);
            db.CreateBitParameter();
            db.Parameter.ParameterName = ResourceStrings.Decode(507030077);
            db.Parameter.Value = true;
            db.Command.Parameters.Add(db.Parameter);
            db.CreateIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Decode(507064661);
            db.Parameter.Value = id;
            db.Command.Parameters.Add(db.Parameter);
            db.Command.CommandText = text;
            db.Command.ExecuteNonQuery();
        } else {
            db.Command.Parameters.Clear();
            text = ResourceStrings.Decode(507064818);
            db.CreateIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Decode(507064661);
            db.Parameter.Value = id;
            db.Command.Parameters.Add(db.Parameter);
            db.Command.CommandText = text;
            db.Command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Uses the same command text and parameter names as the row-found branch of SetPrimaryFlag,
    /// with the bit value set to false instead of true.
    /// </summary>
    public void ClearPrimaryFlag(int id) {
        db.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507064714);
        db.CreateBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507030077);
        db.Parameter.Value = false;
        db.Command.Parameters.Add(db.Parameter);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507064661);
        db.Parameter.Value = id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = cmdText;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns the first row for the id as a CatalogEntry2, with Id, Name, ParentId and IsPrimary
    /// filled in. Each column is turned into a string and then parsed, so a value that is not a
    /// valid int or bool throws.
    /// </summary>
    public CatalogEntry2 GetRecord(int id) {
        db.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507064382);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507014781);
        db.Parameter.Value = id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = cmdText;
        db.Reader = db.Command.ExecuteReader();
        CatalogEntry2 result = default(CatalogEntry2);
        // If Read finds no row, reading a column throws. The finally block still closes the reader
        // so the shared command is not left holding an open reader.
        try {
            db.Reader.Read();
            result.Id = int.Parse(db.Reader[ResourceStrings.Decode(507064436)].ToString());
            result.Name = db.Reader[ResourceStrings.Decode(507065258)].ToString();
            result.ParentId = int.Parse(db.Reader[ResourceStrings.Decode(507064416)].ToString());
            result.IsPrimary = bool.Parse(db.Reader[ResourceStrings.Decode(507002982)].ToString());
        } finally {
            db.Reader.Close();
        }
        return result;
    }

    /// <summary>
    /// Fills only ParentId and ParentName on each element. Id, Name and IsPrimary keep their
    /// default values, so callers should use this method only where the parent fields are needed.
    /// </summary>
    public CatalogEntry2[] GetAllRecords() {
        db.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507064464);
        db.Command.CommandText = cmdText;
        db.Reader = db.Command.ExecuteReader();
        CatalogEntry2[] array = new CatalogEntry2[0];
        while (db.Reader.Read()) {
            int num = array.Length;
            // The array grows by one slot per row. Three rows resize it to lengths 1, 2 and 3, and
            // the new row is written at index num, the old length.
            global::System.Array.Resize(ref array, num + 1);
            array[num].ParentId = int.Parse(db.Reader[ResourceStrings.Decode(507064416)].ToString());
            array[num].ParentName = db.Reader[ResourceStrings.Decode(507064507)].ToString();
        }
        db.Reader.Close();
        return array;
    }

    /// <summary>
    /// Like GetAllRecords, but it reads all five fields for each row, each int or bool being parsed
    /// from the column's string form.
    /// </summary>
    public CatalogEntry2[] GetAllRecordsDetailed() {
        CatalogEntry2[] array = new CatalogEntry2[0];
        db.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507064489);
        db.Command.CommandText = cmdText;
        db.Reader = db.Command.ExecuteReader();
        while (db.Reader.Read()) {
            int num = array.Length;
            global::System.Array.Resize(ref array, num + 1);
            array[num].Id = int.Parse(db.Reader[ResourceStrings.Decode(507064436)].ToString());
            array[num].Name = db.Reader[ResourceStrings.Decode(507065258)].ToString();
            array[num].ParentId = int.Parse(db.Reader[ResourceStrings.Decode(507064416)].ToString());
            array[num].IsPrimary = bool.Parse(db.Reader[ResourceStrings.Decode(507002982)].ToString());
            array[num].ParentName = db.Reader[ResourceStrings.Decode(507064507)].ToString();
        }
        db.Reader.Close();
        return array;
    }

    /// <summary>
    /// Binds the bit parameter to false together with the parent id. It fills Id, Name, ParentId
    /// and IsPrimary but leaves ParentName unset.
    /// </summary>
    public CatalogEntry2[] GetRecordsWithoutFlag(int parentId) {
        CatalogEntry2[] array = new CatalogEntry2[0];
        db.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507068228);
        db.CreateBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507030077);
        db.Parameter.Value = false;
        db.Command.Parameters.Add(db.Parameter);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507014781);
        db.Parameter.Value = parentId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = cmdText;
        db.Reader = db.Command.ExecuteReader();
        while (db.Reader.Read()) {
            int num = array.Length;
            global::System.Array.Resize(ref array, num + 1);
            array[num].Id = int.Parse(db.Reader[ResourceStrings.Decode(507064436)].ToString());
            array[num].Name = db.Reader[ResourceStrings.Decode(507065258)].ToString();
            array[num].ParentId = int.Parse(db.Reader[ResourceStrings.Decode(507064416)].ToString());
            array[num].IsPrimary = bool.Parse(db.Reader[ResourceStrings.Decode(507002982)].ToString());
        }
        db.Reader.Close();
        return array;
    }

    /// <summary>
    /// Returns every row for the parent id with all five fields filled. With no matching rows it
    /// returns an empty array, not null.
    /// </summary>
    public CatalogEntry2[] GetRecordsByParent(int parentId) {
        CatalogEntry2[] array = new CatalogEntry2[0];
        db.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507068339);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507014781);
        db.Parameter.Value = parentId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = cmdText;
        db.Reader = db.Command.ExecuteReader();
        while (db.Reader.Read()) {
            int num = array.Length;
            global::System.Array.Resize(ref array, num + 1);
            array[num].Id = int.Parse(db.Reader[ResourceStrings.Decode(507064436)].ToString());
            array[num].Name = db.Reader[ResourceStrings.Decode(507065258)].ToString();
            array[num].ParentName = db.Reader[ResourceStrings.Decode(507064507)].ToString();
            array[num].ParentId = int.Parse(db.Reader[ResourceStrings.Decode(507064416)].ToString());
            array[num].IsPrimary = bool.Parse(db.Reader[ResourceStrings.Decode(507002982)].ToString());
        }
        db.Reader.Close();
        return array;
    }

    /// <summary>
    /// Binds only the name and the parent id. The database's statement is left to assign the new
    /// row's key, since a new entry's Id is 0 here.
    /// </summary>
    private void InsertRecord(CatalogEntry2 entry) {
        db.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507067997);
        db.CreateTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507064614);
        db.Parameter.Value = entry.Name;
        db.Command.Parameters.Add(db.Parameter);
        db.CreateIntParameter();
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507068085);
        db.Parameter.Value = entry.ParentId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = cmdText;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Binds the name, the parent id and the entry's Id. Parameters are added in that order, so
    /// statements that match parameters by position would rely on this order.
    /// </summary>
    private void UpdateRecord(CatalogEntry2 entry) {
        db.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507068066);
        db.CreateTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507064614);
        db.Parameter.Value = entry.Name;
        db.Command.Parameters.Add(db.Parameter);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507068085);
        db.Parameter.Value = entry.ParentId;
        db.Command.Parameters.Add(db.Parameter);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507064661);
        db.Parameter.Value = entry.Id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = cmdText;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Records an action against a record id. The last two values come from ItemGateway.GetMode and
    /// EntryRepository.GetCurrentId at the moment of the call, not from the entry itself.
    /// </summary>
    public void InsertAuditEntry(AuditEntry entry) {
        db.Command.Parameters.Clear();
        string cmdText = ResourceStrings.Decode(507067699);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507064661);
        db.Parameter.Value = entry.RecordId;
        db.Command.Parameters.Add(db.Parameter);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507045789);
        db.Parameter.Value = entry.ActionType;
        db.Command.Parameters.Add(db.Parameter);
        db.CreateTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507067837);
        db.Parameter.Value = entry.Description;
        db.Command.Parameters.Add(db.Parameter);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);
        db.CreateIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Decode(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = cmdText;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Builds the query text from fragments and appends level plus one as plain text. For example,
    /// level 2 puts "3" into the command text. The from and to date parameters are added only when
    /// filterByDate is true, and the adapter fills one unnamed table set.
    /// </summary>
    public global::System.Data.DataSet GetReportData(global::System.DateTime from, global::System.DateTime to, bool filterByDate, int level) {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        text = ResourceStrings.Decode(507067820);
        text += ResourceStrings.Decode(507067471);
        // The increment changes only this local copy of level; the caller's value is unchanged.
        level++;
        text += ResourceStrings.Decode(507067166);
        text += level;
        if (filterByDate) {
            text += ResourceStrings.Decode(507067173);
            db.CreateDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Decode(507010019);
            db.Parameter.Value = from;
            db.Command.Parameters.Add(db.Parameter);
            db.CreateDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Decode(507010025);
            db.Parameter.Value = to;
            db.Command.Parameters.Add(db.Parameter);
        }
        db.Command.CommandText = text;
        db.Adapter.SelectCommand = db.Command;
        global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Fills two named tables for the report object and opens a viewer with Show, which returns at
    /// once without waiting for the window to close. The first table comes from the level query,
    /// with the same shape and date handling as GetReportData. The second comes from a query whose
    /// text wraps text2.
    /// </summary>
    public void ShowReport(global::System.DateTime from, global::System.DateTime to, bool filterByDate, int level, string levelName) {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        text = ResourceStrings.Decode(507067253);
        text += ResourceStrings.Decode(507067471);
        level++;
        text += ResourceStrings.Decode(507067166);
        text += level;
        if (filterByDate) {
            text += ResourceStrings.Decode(507067173);
            db.CreateDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Decode(507010019);
            db.Parameter.Value = from;
            db.Command.Parameters.Add(db.Parameter);
            db.CreateDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Decode(507010025);
            db.Parameter.Value = to;
            db.Command.Parameters.Add(db.Parameter);
        }
        db.Command.CommandText = text;
        db.Adapter.SelectCommand = db.Command;
        string text2 = ResourceStrings.Decode(507067375);
        text2 += ResourceStrings.Decode(507004003);
        // A null levelName becomes an empty string, and each single quote is doubled before the
        // name goes into the text. For example, a'b becomes a''b.
        text2 = text2 + ResourceStrings.Decode(507066928) + (levelName ?? string.Empty).Replace("'", "''");
        if (filterByDate) {
            text2 += ResourceStrings.Decode(507004003);
            // The year, month and day values are appended as plain integers with no zero padding,
            // so day 7 appears as "7".
            text2 = text2 + ResourceStrings.Decode(507004009) + from.Year + ResourceStrings.Decode(507004084) + from.Month + ResourceStrings.Decode(507004084) + from.Day + ResourceStrings.Decode(507004092) + to.Year + ResourceStrings.Decode(507004084) + to.Month + ResourceStrings.Decode(507004084) + to.Day;
        }
        db.Command.CommandText = text;
        db.Adapter.SelectCommand = db.Command;
        FourteenSectionThirdReport report = new FourteenSectionThirdReport();
        global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
        db.Adapter.Fill(dataSet, ResourceStrings.Decode(507066923));
        report.Database.Tables[ResourceStrings.Decode(507066923)].SetDataSource(dataSet.Tables[ResourceStrings.Decode(507066923)]);
        // Clears the date parameters before the second query. Its text carries text2 and binds no
        // parameters.
        db.Command.Parameters.Clear();
        text = ResourceStrings.Decode(507004111);
        text += text2;
        text += ResourceStrings.Decode(507004159);
        db.Command.CommandText = text;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Decode(507008219));
        report.Database.Tables[ResourceStrings.Decode(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Decode(507008219)]);
        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }

    /// <summary>
    /// Appends the id to the command text as text rather than binding it as a parameter, and
    /// returns whatever the adapter fills into a new DataSet.
    /// </summary>
    public global::System.Data.DataSet GetDetailData(int id) {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        text = ResourceStrings.Decode(507066969);
        text += ResourceStrings.Decode(507067113);
        text += ResourceStrings.Decode(507066696);
        text += id;
        db.Command.CommandText = text;
        db.Adapter.SelectCommand = db.Command;
        global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }
}
