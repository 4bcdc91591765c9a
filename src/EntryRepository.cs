/*
 * Reads and writes rows of Prc_StandardProcessesMaster through one ReportDataCommand per instance,
 * and keeps the fields of one chosen row in static state. Each query method clears the shared
 * command's parameters, adds a fresh parameter per value, sets CommandText, executes, and closes
 * the reader before returning, so calls on one instance must run one at a time. SelectCurrent
 * loads a row by ProcessID into the statics that the GetCurrent getters read, and SaveRecord
 * refreshes them when the saved row is the selected one. RemoveOrDeactivate uses IsReferenced to
 * choose between a soft delete and a hard delete.
 */
using System;
using System.Windows.Forms;

internal sealed class EntryRepository
{
    /// <summary>
    /// Every method of this instance shares this command. myp carries the parameters, CommandText
    /// and execution, mys is the parameter being built, and myr holds the open reader. Each of myv,
    /// myy and myx is called before mys is named and added; here myv goes with string values, myy
    /// with int values and myx with bool values.
    /// </summary>
    private ReportDataCommand sql = new ReportDataCommand();

    public EntryRepository()
    {
    }

    /// <summary>
    /// These fields are static, so the selection is shared by all instances and stays set until the
    /// next SelectCurrent. They start at 0 or empty, and currentId stays 0 until SelectCurrent
    /// first completes.
    /// </summary>
    private static int currentId = 0;
    private static int currentCategoryId = 0;
    private static int currentSortOrder = 0;
    private static int currentGroupId = 0;
    private static int currentLevel = 0;
    private static string currentTitle = string.Empty;
    /// <summary>
    /// Copies the row with ProcessID asIDO into the statics: Year (T_UserID) becomes the group id,
    /// Month (Edit_UserID) the category id, Day (Custom_ID) the level, Sequence (ProcessDate) the
    /// sort order and Name the title. A new instance does the read with its own command. If
    /// GetRecord throws, nothing changes, and because currentId is set last it changes only after
    /// the printer name has been resolved.
    /// </summary>
    public static void SelectCurrent(int asIDO)
    {
        EntryRepository byt = new EntryRepository();
        Record3 ldto = byt.GetRecord(asIDO);
        currentGroupId = ldto.Year;
        currentCategoryId = ldto.Month;
        currentTitle = ldto.Name;
        currentLevel = ldto.Day;
        currentSortOrder = ldto.Sequence;
        // The printer name is resolved again on every selection, including the refresh that
        // SaveRecord triggers.
        RuntimeFlags.ReceiptPrinterName = AppState.ResolvePrinterName();
        currentId = asIDO;
    }

    /// <summary>
    /// The getters return whatever the last completed SelectCurrent stored. A row changed in the
    /// database afterwards is not reflected until it is selected again or saved through SaveRecord.
    /// </summary>
    public static int GetCurrentId()
    {
        return currentId;
    }

    public static int GetCurrentCategoryId()
    {
        return currentCategoryId;
    }

    public static int GetCurrentSortOrder()
    {
        return currentSortOrder;
    }

    public static int GetCurrentGroupId()
    {
        return currentGroupId;
    }

    public static int GetCurrentLevel()
    {
        return currentLevel;
    }

    public static string GetCurrentTitle()
    {
        return currentTitle;
    }

    /// <summary>
    /// Returns true when no active row with the same T_UserID (Year) and Custom_ID (Day) matches the
    /// name or the code. Only the column side is trimmed in SQL. The values from altb are bound as
    /// given, so leading or trailing spaces in them prevent a match.
    /// </summary>
    public bool HasNoRecord(Record3 altb)
    {
        // Clearing first drops the parameters left by the previous query on the shared command;
        // without it the same names would be added a second time.
        sql.myp.Parameters.Clear();
        string ts = "SELECT     ProcessID FROM Prc_StandardProcessesMaster WHERE   ((ltrim(rtrim(ProcessName))=@ProcessName) OR (ltrim(rtrim([ProcessCode]))=@ProcessCode))  AND (IsDeleted = 0) and T_UserID=@T_UserID and Custom_ID=@Custom_ID";

        sql.myv();
        sql.mys.ParameterName = "@ProcessName";
        sql.mys.Value = altb.Name;
        sql.myp.Parameters.Add(sql.mys);

        sql.myv();
        sql.mys.ParameterName = "@ProcessCode";
        sql.mys.Value = altb.Code;
        sql.myp.Parameters.Add(sql.mys);

        sql.myy();
        sql.mys.ParameterName = "@T_UserID";
        sql.mys.Value = altb.Year;
        sql.myp.Parameters.Add(sql.mys);

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = altb.Day;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;

        sql.myr = sql.myp.ExecuteReader();


        // HasRows tells whether the result has any row at all, so any active match in the same
        // T_UserID and Custom_ID gives false, including the stored row of a record being edited
        // under its current name or code. For example Name "Cut", Code "C1", Year 3, Day 7 against
        // an active row named " Cut " with T_UserID 3 and Custom_ID 7 matches after the column
        // trim and returns false.
        sql.myr.Read();
        bool abo = !(sql.myr.HasRows);
        sql.myr.Close();

        return abo;

    }

    /// <summary>
    /// Counts the rows whose IsDeleted is false. COUNT returns one row even on an empty table, so
    /// the reader value replaces ts: three active rows give "3", which TryParse turns into 3. If no
    /// row came back, ts would still hold the SQL text, TryParse would fail and the method would
    /// return 0.
    /// </summary>
    public int CountActive()
    {
        sql.myp.Parameters.Clear();
        string ts = "SELECT     COUNT(ProcessID) AS Active FROM Prc_StandardProcessesMaster WHERE  (IsDeleted=@IsDeleted )";

        sql.myx();
        sql.mys.ParameterName = "@IsDeleted";
        sql.mys.Value = false;  //isNotDelete 
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        int ai = 0;
        sql.myr.Read();
        if (sql.myr.HasRows)
            ts = sql.myr[0].ToString();

        int.TryParse(ts, out ai);
        sql.myr.Close();
        return ai;
    }

    /// <summary>
    /// Returns MAX(ProcessID) over all rows, deleted ones included, rather than a row count:
    /// ProcessIDs 1, 2 and 5 give 5. On an empty table MAX is NULL, its text does not parse as an
    /// int, and the method returns 0.
    /// </summary>
    public int CountRecords()
    {

        sql.myp.Parameters.Clear();
        string ts = "SELECT     MAX(ProcessID) AS Active FROM Prc_StandardProcessesMaster";

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        int ai = 0;
        sql.myr.Read();
        if (sql.myr.HasRows)
            ts = sql.myr[0].ToString();

        int.TryParse(ts, out ai);
        sql.myr.Close();
        return ai;

    }

    /// <summary>
    /// Returns the ProcessID of an active row whose trimmed ProcessCode equals the trimmed asNo,
    /// not a count. For example asNo " A1 " is sent as "A1", and a matching row with ProcessID 12
    /// returns 12. With no match ts still holds the SQL text, TryParse fails and the result is 0.
    /// If several rows match, which one comes back depends on the server's row order, and a null
    /// asNo throws at Trim.
    /// </summary>
    public int CountByName(string asNo)
    {

        sql.myp.Parameters.Clear();
        string ts = "SELECT     ProcessID FROM Prc_StandardProcessesMaster WHERE   (ltrim(rtrim([ProcessCode]))=@ProcessCode) AND (IsDeleted = @IsDeleted) ";

        sql.myv();
        sql.mys.ParameterName = "@ProcessCode";
        sql.mys.Value = asNo.Trim();
        sql.myp.Parameters.Add(sql.mys);

        sql.myx();
        sql.mys.ParameterName = "@IsDeleted";
        sql.mys.Value = false;  //isNotDelete 
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.yph();
        sql.myr = sql.myp.ExecuteReader();
        int ai = 0;
        sql.myr.Read();
        if (sql.myr.HasRows)
            ts = sql.myr[0].ToString();

        int.TryParse(ts, out ai);
        sql.myr.Close();
        return ai;
    }

    /// <summary>
    /// An Id of 0 marks a new record, which is inserted. Any other value is used as the ProcessID
    /// in the UPDATE.
    /// </summary>
    public void SaveRecord(Record3 altb)
    {
        if (altb.Id == 0)
        {
            InsertRecord(altb);
        }
        else
        {
            UpdateRecord(altb);
            // Only an update of the selected record refreshes the statics, by re-reading the row,
            // so the GetCurrent getters show the saved values; an insert never changes the
            // selection.
            if (altb.Id == GetCurrentId())
            {
                SelectCurrent(altb.Id);
            }
        }
    }

    public bool IsReferenced(int asID)
    {

        sql.myp.Parameters.Clear();
        string ts = "SELECT   top (1)   Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN   POS_Records ON Prc_StandardProcessesDetail.Custom_ID = POS_Records.Custom02_ID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        // Read is called before HasRows, but HasRows alone decides the result. The reader is
        // closed before the next probe reuses the command.
        sql.myr.Read();
        bool abo = sql.myr.HasRows;
        sql.myr.Close();

        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Py_AP_Records ON Prc_StandardProcessesDetail.Custom_ID = Py_AP_Records.Custom02_ID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;


        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Rs_AR_Records ON Prc_StandardProcessesDetail.Custom_ID = Rs_AR_Records.Custom02_ID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";
        
        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN FN_GLEntries ON Prc_StandardProcessesDetail.Custom_ID = FN_GLEntries.Custom02_ID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        // This probe binds asID twice: once as @Custom_ID and once under a name taken from
        // ResourceStrings.Decode.
        sql.myy();
        sql.mys.ParameterName = ResourceStrings.Decode(507257879);
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        // This probe and the next join on columns other than Custom02_ID:
        // Cmn_PromotionContractProcesses.Custom_ID and POS_SalesProcessID.ProcessID.
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Cmn_PromotionContractProcesses ON Prc_StandardProcessesDetail.Custom_ID = Cmn_PromotionContractProcesses.Custom_ID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN POS_SalesProcessID ON Prc_StandardProcessesDetail.Custom_ID = POS_SalesProcessID.ProcessID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Py_APSM_Records ON Prc_StandardProcessesDetail.Custom_ID = Py_APSM_Records.Custom02_ID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Py_CPRM_Records ON Prc_StandardProcessesDetail.Custom_ID = Py_CPRM_Records.Custom02_ID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Py_CPRS_Records ON Prc_StandardProcessesDetail.Custom_ID = Py_CPRS_Records.Custom02_ID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        // The PRPST tables link through PRProcess_ID, and the PostRecord tables that follow link
        // through POST_ProcessID, rather than through Custom02_ID.
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Py_PRPST_Records ON Prc_StandardProcessesDetail.Custom_ID = Py_PRPST_Records.PRProcess_ID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Rs_AR_PostRecord ON Prc_StandardProcessesDetail.Custom_ID = Rs_AR_PostRecord.POST_ProcessID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;


        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Py_AP_PostRecord ON Prc_StandardProcessesDetail.Custom_ID = Py_AP_PostRecord.POST_ProcessID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;


        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Py_APSM_PostRecord ON Prc_StandardProcessesDetail.Custom_ID = Py_APSM_PostRecord.POST_ProcessID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;


        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Py_CPRM_PostRecord ON Prc_StandardProcessesDetail.Custom_ID = Py_CPRM_PostRecord.POST_ProcessID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Py_CPRS_PostRecord ON Prc_StandardProcessesDetail.Custom_ID = Py_CPRS_PostRecord.POST_ProcessID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        ts = "SELECT   top (1)  Prc_StandardProcessesDetail.Custom_ID FROM Prc_StandardProcessesDetail INNER JOIN Py_PRPST_PostRecord ON Prc_StandardProcessesDetail.Custom_ID = Py_PRPST_PostRecord.PRProcess_ID WHERE (Prc_StandardProcessesDetail.Custom_ID = @Custom_ID)";

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        // The last two probes take their whole SQL text from ResourceStrings.Decode, and
        // @Custom_ID is the only parameter bound for them.
        ts = ResourceStrings.Decode(507257162);

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        sql.myp.Parameters.Clear();
        ts = ResourceStrings.Decode(507257267);

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        sql.myr.Read();
        abo = sql.myr.HasRows;
        sql.myr.Close();
        if (abo)
            return true;

        else
            return false;

    }

    /// <summary>
    /// IsReferenced decides the path. A referenced asID only gets IsDeleted set to true, which
    /// keeps the row for the tables that point at it, while an unreferenced one is deleted
    /// outright. Both statements match on Custom_ID, not ProcessID, so every master row sharing
    /// that Custom_ID is affected.
    /// </summary>
    public void RemoveOrDeactivate(int asID)
    {
        string ts = string.Empty;
        if (IsReferenced(asID))
        {
            // IsReferenced leaves its own parameters on the shared command, so they are cleared
            // before this statement runs.
            sql.myp.Parameters.Clear();
            ts = "UPDATE Prc_StandardProcessesMaster SET  IsDeleted =@IsDeleted WHERE (Custom_ID = @Custom_ID)";

            sql.myx();
            sql.mys.ParameterName = "@IsDeleted";
            sql.mys.Value = true;  //isDelete 
            sql.myp.Parameters.Add(sql.mys);

            sql.myy();
            sql.mys.ParameterName = "@Custom_ID";
            sql.mys.Value = asID;
            sql.myp.Parameters.Add(sql.mys);

            sql.myp.CommandText = ts;
            sql.myp.ExecuteNonQuery();
        }
        else
        {
            sql.myp.Parameters.Clear();
            ts = "DELETE FROM Prc_StandardProcessesMaster  WHERE (Custom_ID = @Custom_ID)";

            sql.myy();
            sql.mys.ParameterName = "@Custom_ID";
            sql.mys.Value = asID;
            sql.myp.Parameters.Add(sql.mys);

            sql.myp.CommandText = ts;
            sql.myp.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Sets IsDeleted to false, not true, for every row with Custom_ID asID, so those rows count as
    /// active again in CountActive, CountByName and HasNoRecord.
    /// </summary>
    public void Deactivate(int asID)
    {
        sql.myp.Parameters.Clear();
        string ts = "UPDATE Prc_StandardProcessesMaster SET  IsDeleted =@IsDeleted WHERE (Custom_ID = @Custom_ID)";

        sql.myx();
        sql.mys.ParameterName = "@IsDeleted";
        sql.mys.Value = false;  //isNotDelete 
        sql.myp.Parameters.Add(sql.mys);

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Reads the row with ProcessID asID and maps its columns onto Record3: Edit_UserID to Month,
    /// Custom_ID to Day, ProcessDate to Sequence and T_UserID to Year. Every int column must hold a
    /// non-NULL value for int.Parse, and PROCESSDATALONG must read as True or False for bool.Parse.
    /// The column reads assume that Read found a row.
    /// </summary>
    public Record3 GetRecord(int asID)
    {

        sql.myp.Parameters.Clear();
        string ts = "SELECT        ProcessID, ProcessName, Edit_UserID, ProcessDate, T_UserID, Custom_ID, ProcessCode,PROCESSDATALONG FROM Prc_StandardProcessesMaster WHERE  (ProcessID = @ProcessID)";

        sql.myy();
        sql.mys.ParameterName = "@ProcessID";
        sql.mys.Value = asID;
        sql.myp.Parameters.Add(sql.mys);

        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        Record3 leL_Prc_StandardProcessesMaster;
        leL_Prc_StandardProcessesMaster = new Record3();
        sql.myr.Read();
        leL_Prc_StandardProcessesMaster.Id = int.Parse(sql.myr["ProcessID"].ToString());
        leL_Prc_StandardProcessesMaster.Month = int.Parse(sql.myr["Edit_UserID"].ToString());
        leL_Prc_StandardProcessesMaster.Day = int.Parse(sql.myr["Custom_ID"].ToString());
        leL_Prc_StandardProcessesMaster.Sequence = int.Parse(sql.myr["ProcessDate"].ToString());
        leL_Prc_StandardProcessesMaster.Year = int.Parse(sql.myr["T_UserID"].ToString());
        leL_Prc_StandardProcessesMaster.Name = sql.myr["ProcessName"].ToString();
        leL_Prc_StandardProcessesMaster.Code = sql.myr["ProcessCode"].ToString();
        leL_Prc_StandardProcessesMaster.IsClosed = bool.Parse(sql.myr["PROCESSDATALONG"].ToString());
        sql.myr.Close();
        return leL_Prc_StandardProcessesMaster;
    }

    /// <summary>
    /// Returns at most 100 rows, those with the lowest ProcessIDs, and includes deleted rows
    /// because IsDeleted is not filtered. The array starts empty and grows by one slot per row, so
    /// three rows resize it to lengths 1, 2 and 3, and an empty table returns a zero-length array.
    /// Each column is parsed under the same rules as in GetRecord.
    /// </summary>
    public Record3[] GetAllRecords()
    {
        Record3[] als0 = new Record3[0];
        sql.myp.Parameters.Clear();
        string ts = "SELECT        top(100) ProcessID, ProcessName, Edit_UserID, ProcessDate, T_UserID, Custom_ID, ProcessCode,PROCESSDATALONG FROM Prc_StandardProcessesMaster order by ProcessID";
        sql.myp.CommandText = ts;
        sql.myr = sql.myp.ExecuteReader();
        while (sql.myr.Read())
        {
            int ai = als0.Length;
            Array.Resize<Record3>(ref als0, ai + 1);
            als0[ai].Id = int.Parse(sql.myr["ProcessID"].ToString());
            als0[ai].Month = int.Parse(sql.myr["Edit_UserID"].ToString());
            als0[ai].Year = int.Parse(sql.myr["T_UserID"].ToString());
            als0[ai].Day = int.Parse(sql.myr["Custom_ID"].ToString());
            als0[ai].Sequence = int.Parse(sql.myr["ProcessDate"].ToString());
            als0[ai].Name = sql.myr["ProcessName"].ToString();
            als0[ai].Code = sql.myr["ProcessCode"].ToString();
            als0[ai].IsClosed = bool.Parse(sql.myr["PROCESSDATALONG"].ToString());

        }

        sql.myr.Close();
        return als0;
    }

    /// <summary>
    /// Called only from SaveRecord, for records whose Id is 0. ProcessID is left out of the column
    /// list.
    /// </summary>
    private void InsertRecord(Record3 altb)
    {
        sql.myp.Parameters.Clear();

        string st = "INSERT INTO Prc_StandardProcessesMaster(ProcessName, Edit_UserID, ProcessDate, T_UserID, Custom_ID, ProcessCode,PROCESSDATALONG) VALUES(@ProcessName,@Edit_UserID,@ProcessDate, @T_UserID,@Custom_ID,@ProcessCode,@PROCESSDATALONG)";

        sql.myv();
        sql.mys.ParameterName = "@ProcessName";
        sql.mys.Value = altb.Name;
        sql.myp.Parameters.Add(sql.mys);

        sql.myv();
        sql.mys.ParameterName = "@ProcessCode";
        sql.mys.Value = altb.Code;
        sql.myp.Parameters.Add(sql.mys);

        sql.myy();
        sql.mys.ParameterName = "@Edit_UserID";
        sql.mys.Value = altb.Month;
        sql.myp.Parameters.Add(sql.mys);

        sql.myy();
        sql.mys.ParameterName = "@ProcessDate";
        sql.mys.Value = altb.Sequence;
        sql.myp.Parameters.Add(sql.mys);

        sql.myy();
        sql.mys.ParameterName = "@T_UserID";
        sql.mys.Value = altb.Year;
        sql.myp.Parameters.Add(sql.mys);

        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = altb.Day;
        sql.myp.Parameters.Add(sql.mys);

        // PROCESSDATALONG is stored from IsClosed, the same bool that GetRecord and GetAllRecords
        // read back with bool.Parse.
        sql.myx();
        sql.mys.ParameterName = "@PROCESSDATALONG";
        sql.mys.Value = altb.IsClosed;
        sql.myp.Parameters.Add(sql.mys);


        sql.myp.CommandText = st;
        // The new ProcessID is not read back, so altb.Id is not updated and the static selection
        // is left unchanged.
        sql.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Called only from SaveRecord for a nonzero Id. Every listed column is overwritten, so fields
    /// left at their default in altb replace the stored values.
    /// </summary>
    private void UpdateRecord(Record3 altb)
    {
        sql.myp.Parameters.Clear();

        string st = "UPDATE Prc_StandardProcessesMaster SET  ProcessName =@ProcessName, Edit_UserID =@Edit_UserID, ProcessDate =@ProcessDate, T_UserID =@T_UserID, Custom_ID =@Custom_ID, ProcessCode =@ProcessCode,PROCESSDATALONG=@PROCESSDATALONG WHERE (ProcessID = @ProcessID)";

        sql.myv();
        sql.mys.ParameterName = "@ProcessName";
        sql.mys.Value = altb.Name;
        sql.myp.Parameters.Add(sql.mys);

        sql.myv();
        sql.mys.ParameterName = "@ProcessCode";
        sql.mys.Value = altb.Code;
        sql.myp.Parameters.Add(sql.mys);

        sql.myy();
        sql.mys.ParameterName = "@Edit_UserID";
        sql.mys.Value = altb.Month;
        sql.myp.Parameters.Add(sql.mys);

        sql.myy();
        sql.mys.ParameterName = "@ProcessDate";
        sql.mys.Value = altb.Sequence;
        sql.myp.Parameters.Add(sql.mys);

        sql.myy();
        sql.mys.ParameterName = "@T_UserID";
        sql.mys.Value = altb.Year;
        sql.myp.Parameters.Add(sql.mys);

        // Custom_ID is rewritten from Day. IsReferenced, RemoveOrDeactivate and Deactivate key on
        // this column, and HasNoRecord scopes its duplicate check by it.
        sql.myy();
        sql.mys.ParameterName = "@Custom_ID";
        sql.mys.Value = altb.Day;
        sql.myp.Parameters.Add(sql.mys);


        sql.myx();
        sql.mys.ParameterName = "@PROCESSDATALONG";
        sql.mys.Value = altb.IsClosed;
        sql.myp.Parameters.Add(sql.mys);


        // Matches on the ProcessID taken from Id. If no row has it, nothing is updated and no
        // error is raised.
        sql.myy();
        sql.mys.ParameterName = "@ProcessID";
        sql.mys.Value = altb.Id;
        sql.myp.Parameters.Add(sql.mys);


        sql.myp.CommandText = st;
        sql.myp.ExecuteNonQuery();
    }
}
