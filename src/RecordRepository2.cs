/*
 * Reads and writes voucher records through one shared ReportDataCommand, taking its SQL fragments
 * and parameter names from ResourceStrings by numeric key. Each method clears the shared parameter
 * list and sets the SQL. It adds each parameter by calling a helper on the command and then
 * naming, valuing and adding mys to myp, and runs the statement as a reader, a scalar, a non-query
 * or through the adapter myt. SaveRecord chooses InsertRecord or UpdateRecord by Number and then
 * calls PrintReport; InsertRecord recovers the stored Number through GetLastStationCounter.
 * PrintReport fills two tables into a SecondReportDocument2 and shows it in a ReportViewerForm.
 */
using System;
using System.Linq;

using System.Data;
internal sealed class RecordRepository2
{
    /// <summary>
    /// Shared by every method, so its parameter list, reader and adapter carry over between calls.
    /// That is why each method first clears Parameters and closes each reader it opens before
    /// returning.
    /// </summary>
    private ReportDataCommand command = new ReportDataCommand();

    public RecordRepository2()
    {
    }
    /// <summary>
    /// Returns the first column of the first row as an int, so a column value of "42" gives 42. If
    /// the query returns no rows, sql still holds the query text, so TryParse fails and count stays
    /// 0.
    /// </summary>
    public int ReadCount()
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507228486);
        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        int count = 0;
        command.myr.Read();
        if (command.myr.HasRows)
            sql = command.myr[0].ToString();
        int.TryParse(sql, out count);
        command.myr.Close();
        return count;
    }
    /// <summary>
    /// Returns the scalar result plus one, so a result of 17 gives 18. A DBNull result (empty text)
    /// or any non-numeric text parses to 0 and gives 1.
    /// </summary>
    public int NextId()
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507228525);
        command.myp.CommandText = sql;
        sql = command.myp.ExecuteScalar().ToString();
        int count = 0;
        int.TryParse(sql, out count);
        count++;
        return count;
    }
    /// <summary>
    /// Reads a single value filtered by EntryRepository.GetCurrentId() and returns it as an int, or
    /// 0 if the text is not numeric. InsertRecord relies on it to learn the Number just stored, so
    /// its result depends on the current id, not on the inserted row's values.
    /// </summary>
    private int GetLastStationCounter()
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507228605);
        command.myp.CommandText = sql;

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);

        sql = command.myp.ExecuteScalar().ToString();
        int count = 0;
        int.TryParse(sql, out count);
        return count;
    }

    /// <summary>
    /// A Number of 0 marks a new voucher. The insert must run before printing, because it replaces Number
    /// with the stored number that the report is filtered on.
    /// </summary>
    public void SaveRecord(Record record, string reportGroup)//تسجيل اضافة فاتورة صرف جديدة  
    {
        // InsertRecord takes record by ref, so the Number it assigns is the one PrintReport
        // receives below; UpdateRecord leaves Number as given.
        if (record.Number == 0)//في حال كانت فاتورة صرف جديدة
            InsertRecord(ref record);
        else//في حال كان يتم تعديل فاتورة سابقة
            UpdateRecord(record);
        PrintReport(record.Number, reportGroup);
    }
    /// <summary>
    /// Binds seven parameters and runs the insert: Id, BranchId, the date, Amount, Reference, the
    /// ItemGateway mode and the EntryRepository current id. CommandText is assigned only after the
    /// parameters, which works because nothing executes until ExecuteNonQuery.
    /// </summary>
    private void InsertRecord(ref Record record)//اضافة بيانات فاتورة الصرف جديدة في جدولالاربونينج
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507228640);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507228291);
        command.mys.Value = record.Id;
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507228339);
        command.mys.Value = record.BranchId;
        command.myp.Parameters.Add(command.mys);

        command.myz();
        // .Date drops the time of day, so a value at 15:30 is stored as midnight of the same day.
        // Here the value is set before the name, which does no harm since both are set before Add.
        command.mys.Value = record.Date.Date;
        command.mys.ParameterName = ResourceStrings.Lookup(507050750);
        command.myp.Parameters.Add(command.mys);

        command.mza();
        command.mys.ParameterName = ResourceStrings.Lookup(507228320);
        command.mys.Value = record.Amount;
        command.myp.Parameters.Add(command.mys);

        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(506998615);
        command.mys.Value = record.Reference;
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
        // GetLastStationCounter clears the parameters and runs its own query on the same command,
        // so this must come after ExecuteNonQuery. Its result replaces SaveRecord's record.Number
        // through the ref parameter.
        record.Number = GetLastStationCounter();
    }
    /// <summary>
    /// The first statement rewrites the voucher fields by Number. The second is the same log statement
    /// DeleteRecord uses, but here it passes the voucher number and an empty text.
    /// </summary>
    private void UpdateRecord(Record record)//تعديل بيانات فاتورة الصرف في جدول الاربونينج  
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507228370);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507228291);
        command.mys.Value = record.Id;
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507228339);
        command.mys.Value = record.BranchId;
        command.myp.Parameters.Add(command.mys);

        command.myz();
        command.mys.Value = record.Date.Date;
        command.mys.ParameterName = ResourceStrings.Lookup(507050750);
        command.myp.Parameters.Add(command.mys);

        command.mza();
        command.mys.ParameterName = ResourceStrings.Lookup(507228320);
        command.mys.Value = record.Amount;
        command.myp.Parameters.Add(command.mys);

        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(506998615);
        command.mys.Value = record.Reference;
        command.myp.Parameters.Add(command.mys);

        command.myy();
        // Number is the key for the update; unlike InsertRecord, this statement carries no mode or
        // current id.
        command.mys.ParameterName = ResourceStrings.Lookup(507232071);
        command.mys.Value = record.Number;
        command.myp.Parameters.Add(command.mys);

        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        // Cleared so the second statement does not also receive the six update parameters.
        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507232116);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507232071);
        command.mys.Value = record.Number;
        command.myp.Parameters.Add(command.mys);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050309);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507045143);
        command.mys.Value = string.Empty;
        command.myp.Parameters.Add(command.mys);

        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs two statements and then prints runCounter. The first statement's text has counterValue
    /// joined into it; since counterValue is an int, only digits and an optional minus sign are
    /// inserted. That statement also binds a true flag and runCounter. The second statement binds
    /// 0, the mode, the current id and a fixed text from ResourceStrings.
    /// </summary>
    public void CreateAssignment(int runCounter, int counterValue, string reportGroup)//اضافة عملية جديدة في جدول اللوق  
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507232192) + counterValue + ResourceStrings.Lookup(507231746);
        command.myx();
        command.mys.Value = true;
        command.mys.ParameterName = ResourceStrings.Lookup(507231776);
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507086164);
        command.mys.Value = runCounter;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507231824);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507086164);
        command.mys.Value = 0;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050309);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(506998615);
        command.mys.Value = ResourceStrings.Lookup(507231918);
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        PrintReport(runCounter, reportGroup);
    }
    /// <summary>
    /// Reads one row for runCounter and parses the named column with bool.Parse, which accepts True
    /// or False in any letter case. Empty text, which is what a DBNull value gives, throws
    /// FormatException.
    /// </summary>
    public bool IsFlagged(int runCounter)//جلب نتائج الفاتورة  
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507231949);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507086164);
        command.mys.Value = runCounter;
        command.myp.Parameters.Add(command.mys);

        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        command.myr.Read();
        bool flagged = bool.Parse(command.myr[ResourceStrings.Lookup(507231500)].ToString());
        command.myr.Close();
        return flagged;
    }
    /// <summary>
    /// Returns the first column of the first row parsed as an int, so a value of "3" returns 3.
    /// Text that does not parse, such as an empty value, gives 0.
    /// </summary>
    public int GetStatus(int runCounter)//جلب عدد العناصر في جدول سجل الحركة
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507231551);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507086164);
        command.mys.Value = runCounter;
        command.myp.Parameters.Add(command.mys);

        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        command.myr.Read();
        int status = 0;
        int.TryParse(command.myr[0].ToString(), out status);
        command.myr.Close();
        return status;
    }
    /// <summary>
    /// Runs three statements in order. The first two are keyed by runCounter. The third is the same
    /// statement UpdateRecord runs second, here with 0 in the Number parameter and a text made of
    /// runCounter followed by a looked-up suffix, so 25 yields "25" plus that suffix.
    /// </summary>
    public void DeleteRecord(int runCounter)//الغاء فاتورة صرف
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507231587);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507232071);
        command.mys.Value = runCounter;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507231652);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507232071);
        command.mys.Value = runCounter;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();

        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507232116);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507232071);
        command.mys.Value = 0;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050309);
        command.mys.Value = ItemGateway.GetMode();
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507050926);
        command.mys.Value = EntryRepository.GetCurrentId();
        command.myp.Parameters.Add(command.mys);
        command.myv();
        command.mys.ParameterName = ResourceStrings.Lookup(507045143);
        command.mys.Value = runCounter.ToString() + ResourceStrings.Lookup(507231715);
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myp.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs the same query as LoadRecord but only reports whether it returned any rows. Callers can
    /// use it as a check before LoadRecord, which expects a row.
    /// </summary>
    public bool HasRecord(int runCounter)
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507231240);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507232071);
        command.mys.Value = runCounter;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        command.myr.Read();
        bool hasRows = command.myr.HasRows;
        command.myr.Close();
        return hasRows;
    }
    /// <summary>
    /// Maps one row into a new Record, using column names looked up from ResourceStrings. Each
    /// Parse call throws if its column's text does not convert, so a null column fails here rather
    /// than leaving a default.
    /// </summary>
    public Record LoadRecord(int runCounter)
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507231240);

        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507232071);
        command.mys.Value = runCounter;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myr = command.myp.ExecuteReader();
        Record record;
        record = new Record();
        command.myr.Read();
        // DateTime.Parse and double.Parse use the current culture, so the stored text must match
        // that culture's date and decimal formats.
        record.Date = DateTime.Parse(command.myr[ResourceStrings.Lookup(507007819)].ToString());
        record.Number = int.Parse(command.myr[ResourceStrings.Lookup(507008801)].ToString());
        record.Id = int.Parse(command.myr[ResourceStrings.Lookup(507231306)].ToString());
        record.BranchId = int.Parse(command.myr[ResourceStrings.Lookup(507007048)].ToString());
        record.IsPosted = bool.Parse(command.myr[ResourceStrings.Lookup(507231500)].ToString());
        record.Reference = command.myr[ResourceStrings.Lookup(507007886)].ToString();
        record.Amount = double.Parse(command.myr[ResourceStrings.Lookup(507007128)].ToString());
        command.myr.Close();
        return record;
    }
    /// <summary>
    /// Builds the SQL from four looked-up fragments, binds runCounter, and fills a new DataSet
    /// through myt. Because no table name is given, Fill names the first result table Table.
    /// </summary>
    public DataSet LoadDetails(int runCounter)//عدة سجلات فاتورة صرف محددة للطباعة  
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507231357);
        sql += ResourceStrings.Lookup(507231463);
        sql += ResourceStrings.Lookup(507231161);
        sql += ResourceStrings.Lookup(507230799);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507232071);
        command.mys.Value = runCounter;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        DataSet result = new DataSet();
        command.myt.Fill(result);
        return result;
    }
    public DataSet LoadSummary(int runCounter)
    {
        command.myp.Parameters.Clear();
        DataSet result = new DataSet();
        string sql = ResourceStrings.Lookup(507230492);
        sql += ResourceStrings.Lookup(507230597);
        sql += ResourceStrings.Lookup(507230675);
        // runCounter is joined into the text twice rather than bound as a parameter; as an int, it
        // adds only digits and an optional minus sign.
        sql += ResourceStrings.Lookup(507230700) + runCounter + ResourceStrings.Lookup(507230208) + runCounter + ResourceStrings.Lookup(507000367);
        sql += ResourceStrings.Lookup(507230246);
        sql += ResourceStrings.Lookup(507230289);
        command.myx();
        command.mys.ParameterName = ResourceStrings.Lookup(507082002);
        command.mys.Value = false;
        command.myp.Parameters.Add(command.mys);

        // SelectCommand is set before CommandText. This works because SelectCommand holds the same
        // command object, so Fill runs the text assigned just after.
        command.myt.SelectCommand = command.myp;
        command.myp.CommandText = sql;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// Fills two named tables into one DataSet and points the matching tables of a new
    /// SecondReportDocument2 at them, then opens a ReportViewerForm on the report. The first query
    /// joins runCounter into its text, and the second joins reportGroup.
    /// </summary>
    public void PrintReport(int runCounter, string reportGroup)//طباعة تقرير محدد  
    {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507230307) + runCounter;
        SecondReportDocument2 report = new SecondReportDocument2();
        DataSet data = new DataSet();

        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(data, ResourceStrings.Lookup(507225928));

        report.Database.Tables[ResourceStrings.Lookup(507225928)].SetDataSource(data.Tables[ResourceStrings.Lookup(507225928)]);

        command.myp.Parameters.Clear();
        // Single quotes are doubled before reportGroup is joined into the SQL text, so a'b becomes
        // a''b. A null group stays null and joins as empty text.
        string safeGroup = reportGroup == null ? null : reportGroup.Replace("'", "''");
        command.myp.CommandText = ResourceStrings.Lookup(507011205) + safeGroup + ResourceStrings.Lookup(507004159);
        command.myt.SelectCommand = command.myp;
        // Filling the same DataSet under a second table name keeps the first table, so both tables
        // are available to the report.
        command.myt.Fill(data, ResourceStrings.Lookup(507008219));

        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(data.Tables[ResourceStrings.Lookup(507008219)]);

        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }
}
