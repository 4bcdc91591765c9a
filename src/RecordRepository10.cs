/// <summary>
/// Builds SQL text by joining fragments from ResourceStrings.Lookup with integer values, runs it
/// through one shared ReportDataCommand, and returns DataSets, booleans or nothing. Read methods
/// clear the command's parameters, join the fragments, add date parameters only when a date range
/// applies, then fill a new DataSet through command.myt. Existence checks look at HasRows on a
/// reader. Write methods run several statements in a fixed order on the same command, attaching the
/// record id, ItemGateway.GetMode() and EntryRepository.GetCurrentId() as parameters. Every method
/// reuses the same command field and its parameter collection, so calls on one instance must not
/// overlap.
/// </summary>
internal sealed class RecordRepository10
{
    /// <summary>
    /// Shared by every method. Each method clears myp.Parameters before building its statement, so
    /// parameters from an earlier call are not sent with the next one.
    /// </summary>
    private ReportDataCommand command = new ReportDataCommand();

    public RecordRepository10() { }

    /// <summary>
    /// Resolved once when the type is initialised. PrimaryTableName is joined into the last
    /// statement of ReplaceRecord and ReplaceRecordAndLog. These fields are public, static and
    /// writable, so assigning to them changes the SQL those methods build.
    /// </summary>
    public static string PrimaryTableName = ResourceStrings.Lookup(507159451);
    public static string ReferenceTableName = ResourceStrings.Lookup(507159482);

    /// <summary>
    /// Filters by owner, by one of several filter kinds, and by a period given either as a date
    /// range or as a period id. It returns whatever the assembled query yields, in a DataSet that
    /// is new on each call.
    /// </summary>
    public System.Data.DataSet GetFilteredRecords(bool ignorePeriod, int ownerId, int filterValue, int filterKind, System.DateTime fromDate, System.DateTime toDate, int periodId) {
        System.Data.DataSet result = new System.Data.DataSet();

        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507163586);
        sql = sql + ResourceStrings.Lookup(507077280);
        sql = sql + ResourceStrings.Lookup(507163332);

        // The owner fragment is left out only when filterKind is exactly 4. Every other value,
        // including -1, adds ownerId.
        if (filterKind != 4)
            sql = sql + ResourceStrings.Lookup(507162985) + ownerId + ResourceStrings.Lookup(507070927);

        // The values -1, 1, 2 and 3 each pick their own fragment, and every other value, 0 and 4
        // included, takes the last branch. For example, filterKind 4 with filterValue 7 adds no
        // owner fragment, then the last branch's fragment followed by "7".
        if (filterKind == -1)
            sql = sql + ResourceStrings.Lookup(507163062) + filterValue;
        else if (filterKind == 1)
            sql = sql + ResourceStrings.Lookup(507163042) + filterValue;
        else if (filterKind == 2)
            sql = sql + ResourceStrings.Lookup(507163099) + filterValue;
        else if (filterKind == 3)
            sql = sql + ResourceStrings.Lookup(507163127) + filterValue;
        else
            sql = sql + ResourceStrings.Lookup(507163116) + filterValue;
        
        // Period handling has three paths. With ignorePeriod true, the dates and periodId are
        // ignored. With ignorePeriod false and periodId 0, the two dates go in as parameters. With
        // any other periodId, that id is joined into the text.
        if (!ignorePeriod) {
         if (periodId == 0) {
                sql = sql + ResourceStrings.Lookup(507162624);
                // Both dates are added as separate parameters, from-date first, after myz is
                // called for each one, so the placeholders in the fragment must match these two
                // names.
                command.myz();
                command.mys.Value = fromDate;
                command.mys.ParameterName = ResourceStrings.Lookup(507010019);
                command.myp.Parameters.Add(command.mys);

                command.myz();
                command.mys.Value = toDate;
                command.mys.ParameterName = ResourceStrings.Lookup(507010025);
                command.myp.Parameters.Add(command.mys);
            } else {
                sql = sql + ResourceStrings.Lookup(507162667) + periodId;
            }
        } else {
           // The literal 3 sits between two fragments. Neither argument date nor periodId affects
           // the query on this path.
           sql = sql + ResourceStrings.Lookup(507162702) + 3 + ResourceStrings.Lookup(507162800);
        }

        // The closing fragment is appended on every path, after all filters.
        sql = sql + ResourceStrings.Lookup(507162790);
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }

    /// <summary>
    /// The owner condition always applies, with no filter-kind choice. Dates only matter when
    /// useDates is true; otherwise fromDate and toDate are ignored.
    /// </summary>
    public System.Data.DataSet GetRecordsBetweenDates(int ownerId, int filterValue, bool useDates, System.DateTime fromDate, System.DateTime toDate) {
        System.Data.DataSet result = new System.Data.DataSet();

        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507162822);
        sql = sql + ResourceStrings.Lookup(507077280);
        sql = sql + ResourceStrings.Lookup(507166666) + ownerId + ResourceStrings.Lookup(507070927);

        // A filterValue of 0 means no value filter. Any other value, negative included, is wrapped
        // between two fragments.
        if (filterValue != 0)
            sql = sql + ResourceStrings.Lookup(507166399) + filterValue + ResourceStrings.Lookup(507000367);

        if (useDates) {
            sql = sql + ResourceStrings.Lookup(507162624);
            command.myz();
            command.mys.Value = fromDate;
            command.mys.ParameterName = ResourceStrings.Lookup(507010019);
            command.myp.Parameters.Add(command.mys);

            command.myz();
            command.mys.Value = toDate;
            command.mys.ParameterName = ResourceStrings.Lookup(507010025);
            command.myp.Parameters.Add(command.mys);
        }

        sql = sql + ResourceStrings.Lookup(507162790);

        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }

    /// <summary>
    /// Both flags pick which of two fixed state values, 3 and 2, go into the condition between the
    /// fragments 507165597 and 507165601. With both flags false, nothing is placed between them.
    /// </summary>
    public System.Data.DataSet GetAggregateRecords(int ownerId, bool includeFirstState, bool includeSecondState) {
        System.Data.DataSet result = new System.Data.DataSet();

        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507166421);
        sql += ResourceStrings.Lookup(507165983);
        sql += ResourceStrings.Lookup(507166163);
        sql += ResourceStrings.Lookup(507165756);
        sql += ResourceStrings.Lookup(507165802);
        sql += ResourceStrings.Lookup(507165470);
        sql = sql + ResourceStrings.Lookup(507162985) + ownerId + ResourceStrings.Lookup(507070927); 
        sql += ResourceStrings.Lookup(507165597);

        if (includeFirstState)
            sql = sql + ResourceStrings.Lookup(507165569) + 3;

        // The joining fragment goes in only when both flags are true, so with both set the text
        // reads: fragment, 3, join, fragment, 2. The non-short-circuit & gives the same result as
        // && for these two bools.
        if (includeSecondState & includeFirstState)
            sql += ResourceStrings.Lookup(507165626);

        if (includeSecondState)
            sql = sql + ResourceStrings.Lookup(507165569) + 2;

        sql += ResourceStrings.Lookup(507165601);
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }

    /// <summary>
    /// Returns true when the query keyed by recordId, with the literals 3 and 2, yields at least
    /// one row. The reader is closed before returning so the shared command can run its next
    /// statement.
    /// </summary>
    public bool RecordExists(int recordId) {
        bool exists = false;

        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507080255) + recordId + ResourceStrings.Lookup(507080317) + 3 + ResourceStrings.Lookup(506989385) + 2 + ResourceStrings.Lookup(507000367);

        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        exists = command.myr.HasRows;
        command.myr.Close();

        return exists;
    }

    /// <summary>
    /// Runs three statements in order. First, an update that joins the literal 4, newValue and
    /// recordId. Second, a statement against the caller's tableName. Third, the same kind of
    /// statement against PrimaryTableName. The second and third each get their own three
    /// parameters.
    /// </summary>
    public void ReplaceRecord(int recordId, int newValue, string tableName)
    {
        command.myp.Parameters.Clear();
         string sql = ResourceStrings.Lookup(507165638) + 4 + ResourceStrings.Lookup(507165215) + newValue;
        sql = sql + ResourceStrings.Lookup(507080401) + recordId;

        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        // Parameters are cleared and rebuilt before each parameterised statement. GetMode and
        // GetCurrentId are read again for each statement rather than cached.
        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507165193) + tableName + ResourceStrings.Lookup(507077770);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507038675);
        command.mys.Value = recordId;
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050309);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);

        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507058164) + RecordRepository10.PrimaryTableName + ResourceStrings.Lookup(507077770);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507038675);
        command.mys.Value = recordId;
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050309);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);

        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Same shape as ReplaceRecord, but the first update has no literal 4. A fixed statement with
    /// the three parameters runs before the tableName statement.
    /// </summary>
    public void ReplaceRecordAndLog(int recordId, int newValue, string tableName) {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507165418) + newValue;
        sql = sql + ResourceStrings.Lookup(507080401) + recordId;

        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507164960);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507038675);
        command.mys.Value = recordId;
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050309);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);

        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        // Parameters are not cleared here, so the tableName statement runs with the same recordId,
        // mode and current-id parameters that the previous statement used.
        sql = ResourceStrings.Lookup(507165193) + tableName + ResourceStrings.Lookup(507077770);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        // Parameters are cleared and the three values rebuilt, with fresh GetMode and GetCurrentId
        // reads, for the PrimaryTableName statement.
        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507058164) + RecordRepository10.PrimaryTableName + ResourceStrings.Lookup(507077770);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507038675);
        command.mys.Value = recordId;
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050309);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);

        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// The owner filter and the literal 4 form the tail of the query. The result is a fresh DataSet
    /// per call.
    /// </summary>
    public System.Data.DataSet GetDetailRecords(int ownerId) {
        System.Data.DataSet result = new System.Data.DataSet();

        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507165162); 
        sql += ResourceStrings.Lookup(507164853); 
        sql += ResourceStrings.Lookup(507160333);
        sql += ResourceStrings.Lookup(507160499);
        sql += ResourceStrings.Lookup(507165470);
        sql = sql + ResourceStrings.Lookup(507162985) + ownerId + ResourceStrings.Lookup(507160111) + 4 + ResourceStrings.Lookup(507160133);

        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }

    /// <summary>
    /// Same pattern as GetDetailRecords, but the tail joins ownerId with the literals 3 and 9.
    /// </summary>
    public System.Data.DataSet GetDetailTotals(int ownerId) {
        System.Data.DataSet result = new System.Data.DataSet();

        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507160165);
        sql += ResourceStrings.Lookup(507160256); 
        sql += ResourceStrings.Lookup(507159911);
        sql = sql + ResourceStrings.Lookup(507160043) + ownerId + ResourceStrings.Lookup(507159561) + 3 + ResourceStrings.Lookup(507159584) + 9 + ResourceStrings.Lookup(507076645);

        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }

    /// <summary>
    /// Differs from HasClosedEntry only in the literal appended after recordId, 4 here against 9
    /// there. The result comes from HasRows, so it is true when at least one row matches.
    /// </summary>
    public bool HasActiveEntry(int recordId) {
        bool exists = false;

        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507080255) + recordId + ResourceStrings.Lookup(507080261) + 4;
        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        command.myr.Read();
        exists = command.myr.HasRows;
        command.myr.Close();

        return exists;
    }

    public bool HasClosedEntry(int recordId) {
        bool exists = false;

        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507080255) + recordId + ResourceStrings.Lookup(507080261) + 9;
        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        command.myr.Read();
        exists = command.myr.HasRows;
        command.myr.Close();

        return exists;
    }

    /// <summary>
    /// Runs two statements. First, an update that joins the literal 5 and, unless withoutReason is
    /// set, reasonId and a session parameter, ending with recordId. Second, a fixed statement with
    /// the record id, mode and current-id parameters.
    /// </summary>
    public void DeleteRecord(int recordId, int reasonId, bool withoutReason) {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507159641) + 5;

        // When withoutReason is true, reasonId is ignored and no session parameter is added. The
        // update then carries no parameters.
        if (!withoutReason) {
            sql = sql + ResourceStrings.Lookup(507159651) + reasonId;

            command.myy();
            command.mys.ParameterName = ResourceStrings.Lookup(507159733);
            command.mys.Value = SessionLog.GetCurrentId();
            command.myp.Parameters.Add(command.mys);
        }

        sql = sql + ResourceStrings.Lookup(507080401) + recordId;

        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        // Cleared so the optional session parameter from the update is not sent with the follow-up
        // statement.
        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507159716);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507038675);
        command.mys.Value = recordId;
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050309);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);

        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
    }
}
