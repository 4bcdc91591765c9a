/*
 * Saves, loads, deletes and reports header records through one shared ReportDataCommand. Each
 * method clears db.myp's parameters, sets its command text from ResourceStrings.Decode, adds
 * parameters through db.mys and then executes. Save sends a record with CustomerId 0 to Insert and
 * any other record to Update. It then prints a slip through BookingSaver or opens ShowReport,
 * depending on AppState.Settings.Level2. Load builds a HeaderRecord from one row, and both Load
 * and ShowReport get Paid and Balance from TotalsCalculator rather than from the row.
 * FetchWithRetry keeps a retry count in a field, so that count carries over between calls on the
 * same instance.
 */
using System;
using System.Linq;
using System.Data;

sealed class ReceiptService
{
    /// <summary>
    /// Shared by every method, so each statement first clears the parameters left on db.myp by the
    /// statement before it.
    /// </summary>
    ReportDataCommand db = new ReportDataCommand();
    /// <summary>
    /// Counts the retries made by FetchWithRetry over the life of this instance. Nothing shown
    /// lowers it, so after two retries in total a zero result is returned at once.
    /// </summary>
    int trytoprint = 0;

    public ReceiptService()
    {
    }

    /// <summary>
    /// returns the next sequence number (the current maximum plus one)
    /// </summary>
    public int GetNextNumber()
    {
        db.myp.Parameters.Clear();
        string sql = ResourceStrings.Decode(507275153);

        db.myp.CommandText = sql;

        // The scalar is turned into text and parsed. Text that is not an integer, such as an empty
        // value, leaves number at 0 and the method returns 1. A maximum of 41 returns 42.
        sql = db.myp.ExecuteScalar().ToString();
        int number = 0;
        int.TryParse(sql, out number);

        number++;

        return number;

    } //--

    /// <summary>
    ///  save  the information in database and check update or insert
    /// </summary>
    /// <param name="record"></param>
    public void Save(HeaderRecord record)
    {

        // A CustomerId of 0 means the record is not stored yet. Insert writes the new id back into CustomerId
        // through the ref, so booking and ShowReport below both see the stored id.
        if (record.CustomerId == 0)
        {
            Insert(ref record);
        }
        else
        {
            Update(record);
        }


        // A Level2 of 4 prints a slip through BookingSaver, and any other value opens the report
        // viewer.
        if (AppState.Settings.Level2 == 4)
        {
            BookingSaver saver = new BookingSaver();

            // Total must be set before PrintSlip. When ShippingId is 17 it takes Balance, and for any other value it
            // takes Paid.
            if (record.ShippingId == 17)
                record.Total = record.Balance;
            else
                record.Total = record.Paid;

            saver.PrintSlip(record);
        }
        else
        {
            ShowReport(record);
        }
    }



    int GetLastId() // لغرض احضار اخر عدد تسلسلي 
    {
        db.myp.Parameters.Clear();
        string sql = ResourceStrings.Decode(507076279);

        db.myp.CommandText = sql;

        db.myy(); //--
        db.mys.ParameterName = ResourceStrings.Decode(507050926);
        // Passes EntryRepository.GetCurrentId under the same decoded name that Insert uses for it.
        db.mys.Value = EntryRepository.GetCurrentId();
        db.myp.Parameters.Add(db.mys);

        sql = db.myp.ExecuteScalar().ToString();
        int number = 0;
        // Text that is not an integer gives 0, and Insert writes that into CustomerId, so the next
        // Save would treat the record as unsaved again.
        int.TryParse(sql, out number);


        return number;

    } //---

    void Insert(ref HeaderRecord record) // for new insert
    {
        db.myp.Parameters.Clear();

        string sql = ResourceStrings.Decode(507275195);

        // Every parameter follows the same pattern. One of db.myy, myz, mza or myv is called
        // first, then db.mys gets its name and value and is added. myy is used for the integer
        // fields, myz for the date, mza for Paid and Balance, and myv for Note.
        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507039058);
        db.mys.Value = record.Status;
        db.myp.Parameters.Add(db.mys);


        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507038675);
        // CustomerId is still 0 here. The real id is read back after the insert runs.
        db.mys.Value = record.CustomerId;
        db.myp.Parameters.Add(db.mys);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507076029);
        db.mys.Value = record.ShippingId;
        db.myp.Parameters.Add(db.mys);

        db.myz();
        // Only the date part is stored, so 14:30 on a given day is sent as midnight of that day.
        db.mys.Value = record.OrderDate.Date;
        db.mys.ParameterName = ResourceStrings.Decode(507050750);
        db.myp.Parameters.Add(db.mys);

        db.mza();
        db.mys.ParameterName = ResourceStrings.Decode(507076000);
        db.mys.Value = record.Paid;
        db.myp.Parameters.Add(db.mys);

        db.mza();
        db.mys.ParameterName = ResourceStrings.Decode(507050243);
        db.mys.Value = record.Balance;
        db.myp.Parameters.Add(db.mys);


        db.myv();
        db.mys.ParameterName = ResourceStrings.Decode(506998615);
        db.mys.Value = record.Note;
        db.myp.Parameters.Add(db.mys);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507050292);
        db.mys.Value = record.Priority;
        db.myp.Parameters.Add(db.mys);


        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507050309);
        db.mys.Value = ItemGateway.GetMode();
        db.myp.Parameters.Add(db.mys);
        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507050926);
        db.mys.Value = EntryRepository.GetCurrentId();
        db.myp.Parameters.Add(db.mys);

        db.myp.CommandText = sql;
        db.myp.ExecuteNonQuery();

        // This must follow ExecuteNonQuery, because GetLastId reads back after the new row is
        // written. The ref parameter carries the id back to Save.
        record.CustomerId = GetLastId();
    }

    /// <summary>
    /// Runs two statements in order. The first sends Status, OrderDate, Paid, Balance, Note and
    /// Priority, with CustomerId added last. The second sends CustomerId with ItemGateway.GetMode
    /// and EntryRepository.GetCurrentId.
    /// </summary>
    void Update(HeaderRecord record) // for updating
    {
        db.myp.Parameters.Clear();
        string sql = ResourceStrings.Decode(507274824);


        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507039058);
        db.mys.Value = record.Status;
        db.myp.Parameters.Add(db.mys);

        db.myz();
        db.mys.Value = record.OrderDate.Date;
        db.mys.ParameterName = ResourceStrings.Decode(507050750);
        db.myp.Parameters.Add(db.mys);

        db.mza();
        db.mys.ParameterName = ResourceStrings.Decode(507076000);
        db.mys.Value = record.Paid;
        db.myp.Parameters.Add(db.mys);

        db.mza();
        db.mys.ParameterName = ResourceStrings.Decode(507050243);
        db.mys.Value = record.Balance;
        db.myp.Parameters.Add(db.mys);

        db.myv();
        db.mys.ParameterName = ResourceStrings.Decode(506998615);
        db.mys.Value = record.Note;
        db.myp.Parameters.Add(db.mys);


        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507050292);
        db.mys.Value = record.Priority;
        db.myp.Parameters.Add(db.mys);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507038675);
        db.mys.Value = record.CustomerId;
        db.myp.Parameters.Add(db.mys);

        db.myp.CommandText = sql;
        db.myp.ExecuteNonQuery();

        //-----
        db.myp.Parameters.Clear();
        // The first statement's parameters were cleared just before this point, so only the three
        // added below are bound.
        sql = ResourceStrings.Decode(507075429);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507038675);
        db.mys.Value = record.CustomerId;
        db.myp.Parameters.Add(db.mys);


        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507050309);
        db.mys.Value = ItemGateway.GetMode();
        db.myp.Parameters.Add(db.mys);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507050926);
        db.mys.Value = EntryRepository.GetCurrentId();
        db.myp.Parameters.Add(db.mys);

        db.myp.CommandText = sql;
        db.myp.ExecuteNonQuery();

    }

    /// <summary>
    ///  دالة المسح
    /// </summary>
    /// <param name="id"></param>
    public void Delete(int id) // as for Erasing
    {
        // Runs three statements, clearing the parameters before each one. The first two pass only
        // id. The third passes 0, the mode, the current entry id and a text built from id.
        db.myp.Parameters.Clear();
        string sql = ResourceStrings.Decode(507275002);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507038675);
        db.mys.Value = id;
        db.myp.Parameters.Add(db.mys);

        db.myp.CommandText = sql;
        db.myp.ExecuteNonQuery();

        //----
        db.myp.Parameters.Clear();
        sql = ResourceStrings.Decode(507075105);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507038675);
        db.mys.Value = id;
        db.myp.Parameters.Add(db.mys);

        db.myp.CommandText = sql;
        db.myp.ExecuteNonQuery();


        //----
        db.myp.Parameters.Clear();
        sql = ResourceStrings.Decode(507075193);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507038675);
        db.mys.Value = 0;
        db.myp.Parameters.Add(db.mys);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507050309);
        db.mys.Value = ItemGateway.GetMode();
        db.myp.Parameters.Add(db.mys);
        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507050926);
        db.mys.Value = EntryRepository.GetCurrentId();
        db.myp.Parameters.Add(db.mys);

        db.myv();
        db.mys.ParameterName = ResourceStrings.Decode(507045143);
        // For id 7 the text starts with "7" and ends with the decoded suffix.
        db.mys.Value = id.ToString() + ResourceStrings.Decode(507274507);
        db.myp.Parameters.Add(db.mys);

        db.myp.CommandText = sql;
        db.myp.ExecuteNonQuery();

    }

    /// <summary>
    /// Reads the first column of the first row for id. A missing row or a value that is not an
    /// integer gives 0. On 0 the method sleeps 200 ms and calls itself, as long as trytoprint is
    /// below 2. On a fresh instance with three empty reads, it returns 0 after about 400 ms of
    /// sleeping.
    /// </summary>
    public int FetchWithRetry(int id)
    {
        db.myp.Parameters.Clear();
        // 18 and 17 are the same ShippingId values tested in Save, Load and ShowReport.
        db.myp.CommandText = ResourceStrings.Decode(507274576) + 18 + ResourceStrings.Decode(506989385) + 17 + ResourceStrings.Decode(507070927);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507038675);
        db.mys.Value = id;
        db.myp.Parameters.Add(db.mys);

        db.myr = db.myp.ExecuteReader();

        string value = string.Empty;

        if (db.myr.Read())
        {
            value = db.myr[0].ToString();
        }
        // The reader is closed before any retry, because the recursive call opens a new reader on
        // the same command and stores it in db.myr.
        db.myr.Close();

        int result = 0;
        int.TryParse(value, out result);

        if (result == 0)
        {
            if (trytoprint < 2)
            {
                System.Threading.Thread.Sleep(200);
                trytoprint++;
                result = FetchWithRetry(id);
            }
        }
        return result;

    } // --

    /// <summary>
    /// Reads one row for id and parses each column's text with int.Parse, DateTime.Parse or
    /// double.Parse, so text that does not parse throws.
    /// </summary>
    public HeaderRecord Load(int id) // to get value from database
    {
        db.myp.Parameters.Clear();
        string sql = ResourceStrings.Decode(507274631);

        db.myy();
        db.mys.ParameterName = ResourceStrings.Decode(507038675);
        db.mys.Value = id;
        db.myp.Parameters.Add(db.mys);

        db.myp.CommandText = sql;
        db.myr = db.myp.ExecuteReader();

        HeaderRecord record = new HeaderRecord();
        db.myr.Read();

        record.OrderId = int.Parse(db.myr[ResourceStrings.Decode(506993176)].ToString());
        record.OrderDate = DateTime.Parse(db.myr[ResourceStrings.Decode(507007819)].ToString());
        // CustomerId is read from the same column as OrderId. That is why CalculateBalance can take either one.
        record.CustomerId = int.Parse(db.myr[ResourceStrings.Decode(506993176)].ToString());
        record.Status = int.Parse(db.myr[ResourceStrings.Decode(507038224)].ToString());
        record.Priority = int.Parse(db.myr[ResourceStrings.Decode(507038209)].ToString());
        record.ShippingId = int.Parse(db.myr[ResourceStrings.Decode(507106680)].ToString());

        record.Note = db.myr[ResourceStrings.Decode(507007886)].ToString();

        // A ShippingId of 18 reads Total from one column, and every other value reads it from the other.
        // ShowReport picks the column the same way.
        if (record.ShippingId == 18)
        {
            record.Total = double.Parse(db.myr[ResourceStrings.Decode(506987910)].ToString());
        }
        else
            record.Total = double.Parse(db.myr[ResourceStrings.Decode(507012012)].ToString());


        // The reader is closed before CalculateBalance runs.
        db.myr.Close();

        TotalsCalculator calculator = new TotalsCalculator();
        // Paid and Balance are not read from the row. CalculateBalance fills them through out
        // parameters from Status and OrderId.
        calculator.CalculateBalance(record.Status, record.OrderId, out record.Paid, out record.Balance);

        return record;
    }

    /// <summary>
    ///  دالة الطباعة
    /// </summary>
    /// <param name="record"></param>
    public void ShowReport(HeaderRecord record) //print
    {
        // Picks the same column name that Load uses for Total: the first for ShippingId 18, the
        // second for any other value.
        string column = string.Empty;
        if (record.ShippingId == 18)
        {
            column = ResourceStrings.Decode(506987910);
        }
        else
        {
            column = ResourceStrings.Decode(507012012);
        }

        //----
        TotalsCalculator calculator = new TotalsCalculator();
        // This overwrites Paid and Balance. It must run before the query below is built, because both
        // values go into its text.
        calculator.CalculateBalance(record.Status, record.CustomerId, out record.Paid, out record.Balance);

        //----

        db.myp.Parameters.Clear();
        // Paid, Balance, column and CustomerId are written into the query text itself, not passed
        // as parameters, so no parameters are added after the clear.
        string query = ResourceStrings.Decode(507045167) + record.Paid + ResourceStrings.Decode(507046767) + record.Balance + ResourceStrings.Decode(507274709);
        query += ResourceStrings.Decode(507274255) + column + ResourceStrings.Decode(507274280);
        query += ResourceStrings.Decode(507274343);

        query += ResourceStrings.Decode(507068786);
        query += ResourceStrings.Decode(507068805) + record.CustomerId + ResourceStrings.Decode(507000367);

        CrystalDecisions.CrystalReports.Engine.ReportClass report;

        // A Level2 of 2 selects PrimaryReportDocument2. Every other value uses SiteReportDocument.
        if (AppState.Settings.Level2 == 2)
            report = new PrimaryReportDocument2();
        else
            report = new SiteReportDocument();

        //----------
        System.Data.DataSet dataSet = new System.Data.DataSet();

        db.myp.CommandText = query;
        db.myt.SelectCommand = db.myp;
        // The table name used here must match the one looked up on report.Database.Tables on the
        // next line, or SetDataSource cannot find the filled table.
        db.myt.Fill(dataSet, ResourceStrings.Decode(507274481));

        report.Database.Tables[ResourceStrings.Decode(507274481)].SetDataSource(dataSet.Tables[ResourceStrings.Decode(507274481)]);

        var viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
        //-------

    }
}
