/*
 * Saves, deletes and loads billing entries, and builds report data sets and report viewer windows
 * from them. Every query runs through the single ReportDataCommand in db. Each method clears its
 * parameters, sets CommandText from text assembled out of ResourceStrings.Lookup fragments, and
 * executes it as a scalar, a reader, a non-query or an adapter fill, so one call's text and
 * parameters are replaced by the next and calls cannot be interleaved. SaveEntry picks an insert
 * or update path, reads the new Id back through GetLastEntryId for inserts, and then calls
 * ShowReport. The customer statement methods add extra text and two date parameters only when dtd
 * is set, and the Show variants fill two more tables before opening a viewer.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

/// <summary>
/// Holds no state except db, and the constructor does nothing, so any instance behaves the same as
/// a new one apart from whatever db's members were left holding by the last call.
/// </summary>
internal sealed class ReportRepository
{

    /// <summary>
    /// Shared by every method. Its Command, Parameter, Reader and Adapter members are reassigned on
    /// each call, which is why every query method begins by clearing Command.Parameters before
    /// binding its own.
    /// </summary>
    ReportDataCommand db = new ReportDataCommand();

    #region KatekWork

    //Konstruktor
    public ReportRepository()
    {
    }

    /// <summary>
    /// Runs one looked-up command with no parameters and parses column 0 of the first row. When the
    /// reader has no rows, str still holds the command text as it reaches TryParse. val starts at
    /// 0, and TryParse sets it to 0 whenever the text does not parse.
    /// </summary>
    public int FetchFirstInt()
    {
        db.Command.Parameters.Clear();
        String str = ResourceStrings.Lookup(507224903);
        db.Command.CommandText = str;
        db.Reader = db.Command.ExecuteReader();

        int val = 0;
        db.Reader.Read();
        if (db.Reader.HasRows)
            str = db.Reader[0].ToString();
        int.TryParse(str, out val);
        // The reader is closed before returning, so db.Reader is not left open on the shared
        // object when the next command runs.
        db.Reader.Close();
        return val;
    }

    //Bilangan katek yang akan direkodkan untuk katek baru
    public int FetchNextNumber()
    {
        db.Command.Parameters.Clear();
        String str = ResourceStrings.Lookup(507224942);
        db.Command.CommandText = str;
        // ExecuteScalar gives the first column of the first row. Its text is parsed and then
        // increased by one, so a stored 41 yields 42, and text that does not parse yields 1.
        str = db.Command.ExecuteScalar().ToString();
        int val = 0;
        int.TryParse(str, out val);
        val = val + 1;
        return val;
    }

    /// <summary>
    /// Its result becomes Id right after each insert, filtered by the current EntryRepository
    /// id. It returns 0 when the value does not parse.
    /// </summary>
    private int GetLastEntryId()
    {
        // Clears db.Command.Parameters, so it may only run after the insert's ExecuteNonQuery has
        // already used its own parameters.
        db.Command.Parameters.Clear();
        String str = ResourceStrings.Lookup(507225010);
        db.Command.CommandText = str;
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        // Binds the same EntryRepository.GetCurrentId() value, under the same parameter name, that
        // InsertEntry and InsertPaymentEntry store with each new row.
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        str = db.Command.ExecuteScalar().ToString();
        int val = 0;
        int.TryParse(str, out val);
        return val;
    }


    /// <summary>
    /// Id 0 marks a new entry. Type 34 takes the payment path, which splits the amount against
    /// the customer's balance. Other types are inserted with the fixed split, and existing entries
    /// are updated in place.
    /// </summary>
    public void SaveEntry(BillingEntry obj, String nama)
    {
        if (obj.Id == 0)
        {
            // obj goes by ref, so the Id set through GetLastEntryId and any Notes text appended on
            // the payment path are already in obj when ShowReport runs below.
            if (obj.EntryType == 34)
                InsertPaymentEntry(ref obj);
            else
                InsertEntry(ref obj);
        }
        else
        {
            // UpdateEntry receives obj by value and only reads its Id, so the report opens for the
            // id the entry already had.
            UpdateEntry(obj);
        }

        // obj.EntryType selects which amount column ShowReport splices in. nama becomes rptFl, the
        // text placed into its second query.
        ShowReport(obj.Id, obj.EntryType, nama);
    }

    //Rekod 
    private void InsertPaymentEntry(ref BillingEntry pdn)
    {
        RecordRepository5 g_Item = new RecordRepository5();

        double balance = 0;
        double dbt = 0;
        double kt = 0;
        // balance is read fresh for pdn.CustomerId on each call. kt and dbt stay 0 unless Amount
        // differs from it, and the branches ensure at most one of them becomes non-zero.
        balance = g_Item.GetTotalAmount(pdn.CustomerId);
        if (balance == pdn.Amount)
        {
            pdn.EntryType = 34;
        }
        else if (pdn.Amount > balance)
        {
            // With balance 100 and Amount 150, kt is 50 and dbt stays 0. With Amount 80, dbt is 20
            // and kt stays 0. With Amount 100, both remain 0.
            kt = pdn.Amount - balance;
        }
        else
        {
            dbt = balance - pdn.Amount;
        }

        db.Command.Parameters.Clear();
        // The text is two looked-up fragments joined together. It is only assigned to CommandText
        // at the end, after every parameter and the final Notes text have been built.
        String str = ResourceStrings.Lookup(507225085);
        str += ResourceStrings.Lookup(507224652);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507224786);
        db.Parameter.Value = pdn.EntryType;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        db.Parameter.Value = pdn.CustomerId;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDateParameter();
        db.Parameter.Value = pdn.Date.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507224771);
        // kt goes under the parameter name InsertEntry fills with Amount for types 19 and 22, and
        // dbt under the name it fills with Amount for other types.
        db.Parameter.Value = kt;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507224819);
        db.Parameter.Value = dbt;
        db.Command.Parameters.Add(db.Parameter);
        // A separator fragment is added only when Notes already has text, so an empty Notes starts
        // directly with the amount fragment.
        if (pdn.Notes != string.Empty)
            pdn.Notes += ResourceStrings.Lookup(507008510);
        // Numbers are appended through double's default ToString, which follows the current
        // culture. For example, the kt case above appends the amount 150 here and then 50 in the
        // kt fragment below.
        pdn.Notes += ResourceStrings.Lookup(507224800) + pdn.Amount + ResourceStrings.Lookup(507070927);
        if (dbt > 0)
        {
            pdn.Notes += ResourceStrings.Lookup(507224375) + dbt + ResourceStrings.Lookup(507000367);
        }
        else if (kt > 0)
        {
            pdn.Notes += ResourceStrings.Lookup(507224404) + kt + ResourceStrings.Lookup(507000367);
        }

        // Card text is appended only for a positive CardReference. IsCreditCard picks one of two
        // fragments, and the reference number follows between fixed fragments.
        if (pdn.CardReference > 0)
        {
            pdn.Notes += ResourceStrings.Lookup(507224433);
            if (pdn.IsCreditCard)
                pdn.Notes += ResourceStrings.Lookup(507224416);
            else
                pdn.Notes += ResourceStrings.Lookup(507224465);
            pdn.Notes += ResourceStrings.Lookup(507224462) + pdn.CardReference + ResourceStrings.Lookup(507000367);
        }


        // Notes is bound only after all appends, so the stored text includes them, and through ref
        // the caller's object holds the same text.
        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = pdn.Notes;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        // ItemGateway.GetMode() and EntryRepository.GetCurrentId() are stored with each insert.
        // The same pair is also bound by the follow-up command that UpdateEntry and DeleteEntry
        // run.
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507224481);
        // Unlike InsertEntry, the payment path also binds Amount itself and CardReference as
        // parameters of their own, besides the kt and dbt split.
        db.Parameter.Value = pdn.Amount;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507224528);
        db.Parameter.Value = pdn.CardReference;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = str;
        db.Command.ExecuteNonQuery();

        // Must stay after ExecuteNonQuery, because GetLastEntryId clears and reuses db.Command for
        // its own query.
        pdn.Id = GetLastEntryId();
    }

    /// <summary>
    /// Binds the same entry fields as the payment path, but without a balance lookup, without
    /// Amount or CardReference parameters, and without adding anything to Notes. Amount lands in
    /// one of two parameters chosen by type.
    /// </summary>
    private void InsertEntry(ref BillingEntry pdn)
    {
        db.Command.Parameters.Clear();
        String str = ResourceStrings.Lookup(507224515);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507224786);
        db.Parameter.Value = pdn.EntryType;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        db.Parameter.Value = pdn.CustomerId;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDateParameter();
        db.Parameter.Value = pdn.Date.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();


        db.Parameter.ParameterName = ResourceStrings.Lookup(507224771);
        // Types 19 and 22 put Amount in this parameter and 0 in the next. Any other type does the
        // reverse, so type 19 with Amount 75 binds 75 then 0, while other types bind 0 then 75.
        if (pdn.EntryType == 19 || pdn.EntryType == 22)
        {
            db.Parameter.Value = pdn.Amount;
        }
        else
        {
            db.Parameter.Value = 0;
        }
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507224819);
        // Must mirror the test above so exactly one of the two parameters carries Amount.
        // UpdateEntry and LoadEntry use the same 19/22 test, so all four places have to change
        // together.
        if (pdn.EntryType == 19 || pdn.EntryType == 22)
        {
            db.Parameter.Value = 0;
        }
        else
        {
            db.Parameter.Value = pdn.Amount;
        }
        db.Command.Parameters.Add(db.Parameter);
        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = pdn.Notes;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = str;
        db.Command.ExecuteNonQuery();

        pdn.Id = GetLastEntryId();
    }

    /// <summary>
    /// Runs two commands in turn: an update of the row selected by pdn.Id, then the follow-up
    /// command DeleteEntry also uses. Nothing is read back, and pdn is not changed.
    /// </summary>
    private void UpdateEntry(BillingEntry pdn)
    {
        db.Command.Parameters.Clear();
        String str = ResourceStrings.Lookup(507224211);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507224786);
        db.Parameter.Value = pdn.EntryType;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDateParameter();
        db.Parameter.Value = pdn.Date.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507224771);
        // Same 19/22 split as InsertEntry. A type 34 entry falls into the other branch here, so on
        // update its Amount goes to the second parameter with no balance split.
        if (pdn.EntryType == 19 || pdn.EntryType == 22)
        {
            db.Parameter.Value = pdn.Amount;
        }
        else
        {
            db.Parameter.Value = 0;
        }
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507224819);
        if (pdn.EntryType == 19 || pdn.EntryType == 22)
        {
            db.Parameter.Value = 0;
        }
        else
        {
            db.Parameter.Value = pdn.Amount;
        }
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        db.Parameter.Value = pdn.CustomerId;
        db.Command.Parameters.Add(db.Parameter);
        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = pdn.Notes;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        // Id selects the row to update; the customer id is rewritten from pdn as well.
        db.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
        db.Parameter.Value = pdn.Id;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = str;
        db.Command.ExecuteNonQuery();

        // Parameters are cleared again because the second command takes a different set, starting
        // with pdn.Id under the same name the update used.
        db.Command.Parameters.Clear();
        str = ResourceStrings.Lookup(507227954);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
        db.Parameter.Value = pdn.Id;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507045143);
        // DeleteEntry calls this same command with id 0 and a text built from the deleted number.
        // Here the id is the entry's own, and the text is empty.
        db.Parameter.Value = string.Empty;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = str;
        db.Command.ExecuteNonQuery();


    }

    /// <summary>
    /// Runs three commands in order: two that take nom under the same parameter name, then the
    /// follow-up command shared with UpdateEntry.
    /// </summary>
    public void DeleteEntry(int nom)
    {
        db.Command.Parameters.Clear();
        String str = ResourceStrings.Lookup(507228036);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
        db.Parameter.Value = nom;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = str;
        db.Command.ExecuteNonQuery();

        db.Command.Parameters.Clear();
        str = ResourceStrings.Lookup(507228125);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
        db.Parameter.Value = nom;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = str;
        db.Command.ExecuteNonQuery();

        db.Command.Parameters.Clear();
        str = ResourceStrings.Lookup(507227954);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
        // The id is bound as 0 this time, and nom travels inside the text instead. For example,
        // nom 57 gives the digits 57 followed by a fixed fragment.
        db.Parameter.Value = 0;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507045143);
        db.Parameter.Value = nom.ToString() + ResourceStrings.Lookup(507231715);
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = str;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Reads one row by nomnam and copies its columns into a new BillingEntry. Each column is taken
    /// as text and parsed, so a NULL column yields empty text, on which DateTime.Parse, Int32.Parse
    /// and Double.Parse throw.
    /// </summary>
    public BillingEntry LoadEntry(int nomnam)
    {
        db.Command.Parameters.Clear();
        String str = ResourceStrings.Lookup(507227678);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
        db.Parameter.Value = nomnam;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = str;
        db.Reader = db.Command.ExecuteReader();

        BillingEntry pdn = new BillingEntry();
        db.Reader.Read();
        pdn.Date = DateTime.Parse(db.Reader[ResourceStrings.Lookup(507007819)].ToString());
        pdn.Id = Int32.Parse(db.Reader[ResourceStrings.Lookup(507008801)].ToString());
        pdn.CustomerId = Int32.Parse(db.Reader[ResourceStrings.Lookup(507007030)].ToString());
        pdn.EntryType = Int32.Parse(db.Reader[ResourceStrings.Lookup(507106680)].ToString());
        pdn.PaidAmount = Double.Parse(db.Reader[ResourceStrings.Lookup(507111925)].ToString());
        pdn.CardReference = int.Parse(db.Reader[ResourceStrings.Lookup(507227732)].ToString());
        pdn.Notes = db.Reader[ResourceStrings.Lookup(507007886)].ToString();

        // Amount comes from one of two columns, chosen by the same 19/22 test the insert and
        // update methods use to pick its parameter. PaidAmount is read from its own column for
        // every type.
        if (pdn.EntryType == 19 || pdn.EntryType == 22)
        {
            pdn.Amount = Double.Parse(db.Reader[ResourceStrings.Lookup(507218117)].ToString());
        }
        else
        {
            pdn.Amount = Double.Parse(db.Reader[ResourceStrings.Lookup(507218082)].ToString());
        }

        // Closed before returning so the shared db is free for the next command.
        db.Reader.Close();
        return pdn;
    }

    /// <summary>
    /// Builds two queries into one DataSet, binds each named table to a new
    /// GeneratedReportDocument, and opens the report in a viewer.
    /// </summary>
    public void ShowReport(int invcnom, int jntnom, string rptFl)
    {
        string amt = string.Empty;
        // jntnom selects the column key spliced into the query. 34 uses the key LoadEntry reads
        // PaidAmount from, 19 and 22 use the key it reads Amount from for those types, and any
        // other value uses the other Amount key.
        if (jntnom == 34)
        {
            amt = ResourceStrings.Lookup(507111925);
        }
        else if (jntnom == 22 || jntnom == 19)
        {
            amt = ResourceStrings.Lookup(507218117);
        }
        else
        {
            amt = ResourceStrings.Lookup(507218082);
        }
        db.Command.Parameters.Clear();
        string source = ResourceStrings.Lookup(507227718) + amt + ResourceStrings.Lookup(507227808);
        // invcnom is written into the text as its decimal digits between two fragments rather than
        // bound as a parameter. Parameters are cleared just before, so none are left over.
        source = source + ResourceStrings.Lookup(507227852) + invcnom + ResourceStrings.Lookup(507000367);

        GeneratedReportDocument report = new GeneratedReportDocument();
        var x = new DataSet();
        db.Command.CommandText = source;
        db.Adapter.SelectCommand = db.Command;
        // The fill goes into a named table, and the report table with the same name takes that
        // DataTable as its data source.
        db.Adapter.Fill(x, ResourceStrings.Lookup(507227512));
        report.Database.Tables[ResourceStrings.Lookup(507227512)].SetDataSource(x.Tables[ResourceStrings.Lookup(507227512)]);

        db.Command.Parameters.Clear();
        source = ResourceStrings.Lookup(507004111);
        // Replace doubles every single quote, so ab'c becomes ab''c, which keeps the text intact
        // inside a single-quoted SQL literal.
        source += rptFl.Replace("'", "''");
        source += ResourceStrings.Lookup(507004159);


        db.Command.CommandText = source;
        db.Adapter.SelectCommand = db.Command;
        // Adds a second named table to the same DataSet x. ShowDetailReport and ShowSummaryReport
        // fill this table using the same leading and trailing fragments.
        db.Adapter.Fill(x, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(x.Tables[ResourceStrings.Lookup(507008219)]);

        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        // Show opens the viewer without blocking, so the method returns while the report window is
        // still open.
        viewer.Show();
    }

    #endregion

    #region KatekLaporanSejumlah
    /// <summary>
    /// Joins four fragments into one query bound to frmonnom. Fill without a table name lets the
    /// adapter name the result tables itself: Table, then Table1 and so on for further result sets.
    /// </summary>
    public DataSet LoadDataSet(int frmonnom)
    {
        db.Command.Parameters.Clear();
        String str = ResourceStrings.Lookup(507227496);
        str += ResourceStrings.Lookup(507227617);
        str += ResourceStrings.Lookup(507227327);
        str += ResourceStrings.Lookup(507226967);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507232071);
        db.Parameter.Value = frmonnom;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        DataSet x = new DataSet();
        db.Adapter.Fill(x);
        return x;
    }

    /// <summary>
    /// Assembles one long query in which _cstmrnom appears both as digits in the text and as three
    /// bound parameters. dtd adds extra fragments at several points and binds two dates.
    /// </summary>
    public DataSet BuildSummaryDataSet(int _cstmrnom, DateTime frm, DateTime to, bool dtd)
    {
        // frmnom's value 23 indexes RuntimeFlags.EncodedStrings and is also written twice into the
        // text as digits. Later the text is built the same way with 24 and 25.
        int frmnom = 23;
        string x = RuntimeFlags.EncodedStrings[frmnom];
        DataSet result = new DataSet();
        String str = ResourceStrings.Lookup(507227113);
        str += ResourceStrings.Lookup(507226679);
        str += ResourceStrings.Lookup(507226810);
        str += ResourceStrings.Lookup(507226409);
        // Each dtd block appends one fragment. With dtd false, the text skips all of them and no
        // date parameters are bound further down.
        if (dtd)
        {
            str += ResourceStrings.Lookup(507226481);
        }
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507226510) + frmnom + ResourceStrings.Lookup(507226261);

        str += ResourceStrings.Lookup(507226254);
        str += ResourceStrings.Lookup(507226349);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507270956);
        }
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507271033) + frmnom + ResourceStrings.Lookup(507226261);

        str += ResourceStrings.Lookup(507270841);
        str += ResourceStrings.Lookup(507270448);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507270476);
        }
        str += ResourceStrings.Lookup(507270535);
        str += ResourceStrings.Lookup(507270165);
        str += ResourceStrings.Lookup(507270322);
        // _cstmrnom is concatenated as digits. For example, 12 appends 12 here, in addition to
        // being bound under three names below.
        str += ResourceStrings.Lookup(507269922) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }
        str += ResourceStrings.Lookup(507270065);
        str += ResourceStrings.Lookup(507269642);

        str += ResourceStrings.Lookup(507269852);
        str += ResourceStrings.Lookup(507269453) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }
        str += ResourceStrings.Lookup(507269509);
        str += ResourceStrings.Lookup(507269146);
        str += ResourceStrings.Lookup(507269222);
        str += ResourceStrings.Lookup(507272975);
        str += ResourceStrings.Lookup(507273148) + _cstmrnom + ResourceStrings.Lookup(507273169);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }
        str += ResourceStrings.Lookup(507272722);
        str += ResourceStrings.Lookup(507272814);
        str += ResourceStrings.Lookup(507272535);
        str += ResourceStrings.Lookup(507272674) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507118228);
        }
        str += ResourceStrings.Lookup(507272309);
        str += ResourceStrings.Lookup(507272409);
        str += ResourceStrings.Lookup(507272535);
        str += ResourceStrings.Lookup(507272079) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507118228);
        }
        str += ResourceStrings.Lookup(507272309);

        // x is reloaded from EncodedStrings at index 24 and written into the text next to the
        // literal 24. The same pairing is done with 25 below.
        x = RuntimeFlags.EncodedStrings[24];
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507271711) + x + ResourceStrings.Lookup(507271770) + 24 + ResourceStrings.Lookup(507226261);
        str += ResourceStrings.Lookup(507271863) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507120451);
        }
        str += ResourceStrings.Lookup(507271430);

        x = RuntimeFlags.EncodedStrings[25];
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507271511) + x + ResourceStrings.Lookup(507271573) + 25 + ResourceStrings.Lookup(507226261);
        str += ResourceStrings.Lookup(507271617) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507120374);
        }
        str += ResourceStrings.Lookup(507271253);
        str += ResourceStrings.Lookup(507271269);

        // Parameters are cleared and bound only after the text is complete. SelectCommand is the
        // shared command object, so the CommandText set here is what Fill runs.
        db.Command.Parameters.Clear();
        db.Adapter.SelectCommand = db.Command;
        db.Command.CommandText = str;
        // The same _cstmrnom value is bound under three different parameter names.
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507228291);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507228339);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        // frm and to are bound as given, time of day included. The Show methods instead move frm
        // back to the millisecond before its day begins.
        if (dtd)
        {
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = frm;
            db.Command.Parameters.Add(db.Parameter);

            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = to;
            db.Command.Parameters.Add(db.Parameter);
        }

        // result is a fresh DataSet, so its tables come only from this one query.
        db.Adapter.Fill(result);

        return result;
    }

    /// <summary>
    /// Follows the BuildSummaryDataSet pattern with different fragments, extra literal numbers
    /// written into the text, and an item description fragment chosen by configuration.
    /// </summary>
    public DataSet BuildDetailDataSet(int _cstmrnom, DateTime frm, DateTime to, bool dtd)
    {
        int frmnom = 23;
        string x = RuntimeFlags.EncodedStrings[frmnom];
        DataSet result = new DataSet();

        String str = ResourceStrings.Lookup(507271381);
        str += ResourceStrings.Lookup(507271375);
        str += ResourceStrings.Lookup(507226810);
        str += ResourceStrings.Lookup(507226409);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507226481);
        }
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507266941) + frmnom + ResourceStrings.Lookup(507266636);

        str += ResourceStrings.Lookup(507226254);
        str += ResourceStrings.Lookup(507226349);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507270956);
        }
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507266706) + frmnom + ResourceStrings.Lookup(507266464);

        str += ResourceStrings.Lookup(507270841);
        str += ResourceStrings.Lookup(507270448);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507270476);
        }

        str += ResourceStrings.Lookup(507266548);

        str += ResourceStrings.Lookup(507266229);
        // 13, 6 and 28 are written into the text as digits, each pair joined by the same looked-up
        // separator, ahead of _cstmrnom.
        str += ResourceStrings.Lookup(507265861) + 13 + ResourceStrings.Lookup(506989385) + 6 + ResourceStrings.Lookup(506989385) + 28 + ResourceStrings.Lookup(507265902) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }

        // itmdesc is one of two fragments, chosen by ConfigLoader.Options.UseAlternateItemText,
        // and is spliced into two later parts of the text.
        string itmdesc = ResourceStrings.Lookup(507265979);
        if (ConfigLoader.Options.UseAlternateItemText)
            itmdesc = ResourceStrings.Lookup(507265990);

        str += ResourceStrings.Lookup(507266017) + ResourceStrings.Lookup(507265645) + itmdesc + ResourceStrings.Lookup(507265289) + ResourceStrings.Lookup(507265318);
        str += ResourceStrings.Lookup(507265492) + 6 + ResourceStrings.Lookup(507265044) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }

        str += ResourceStrings.Lookup(507270065) + ResourceStrings.Lookup(507265070) + itmdesc + ResourceStrings.Lookup(507265289) + ResourceStrings.Lookup(507265318);
        str += ResourceStrings.Lookup(507265278) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }

        str += ResourceStrings.Lookup(507269509);
        str += ResourceStrings.Lookup(507268919) + ResourceStrings.Lookup(507269023) + ResourceStrings.Lookup(507266229);
        // 14 and 7 are written the same way, joined by that separator, between _cstmrnom and a
        // closing fragment.
        str += ResourceStrings.Lookup(507273148) + _cstmrnom + ResourceStrings.Lookup(507268700) + 14 + ResourceStrings.Lookup(506989385) + 7 + ResourceStrings.Lookup(507268728);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }
        str += ResourceStrings.Lookup(507268716);
        str += ResourceStrings.Lookup(507268429);
        str += ResourceStrings.Lookup(507272674) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507118228);
        }

        str += ResourceStrings.Lookup(507268149);
        str += ResourceStrings.Lookup(507268429);
        str += ResourceStrings.Lookup(507272079) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507118228);
        }

        x = RuntimeFlags.EncodedStrings[24];
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507271711) + x + ResourceStrings.Lookup(507267856) + 24 + ResourceStrings.Lookup(507267918);
        str += ResourceStrings.Lookup(507267963);
        str += ResourceStrings.Lookup(507268063);
        str += ResourceStrings.Lookup(507267656);
        str += ResourceStrings.Lookup(507120419) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507120451);
        }
        x = RuntimeFlags.EncodedStrings[25];
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507271511) + x + ResourceStrings.Lookup(507267747) + 25 + ResourceStrings.Lookup(507267347);
        str += ResourceStrings.Lookup(507267419) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507120374);
        }

        str += ResourceStrings.Lookup(507267566);

        // Binds the same three _cstmrnom parameters and, under dtd, the same two dates as
        // BuildSummaryDataSet, with frm and to unchanged.
        db.Command.Parameters.Clear();
        db.Adapter.SelectCommand = db.Command;
        db.Command.CommandText = str;
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507228291);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507228339);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        if (dtd)
        {
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = frm;
            db.Command.Parameters.Add(db.Parameter);

            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = to;
            db.Command.Parameters.Add(db.Parameter);
        }

        db.Adapter.Fill(result);

        return result;

    }

    /// <summary>
    /// Builds a query from largely the same fragments as BuildSummaryDataSet. It then fills three
    /// named tables into one DataSet, binds each to a FirstReportDocument2, and shows the report.
    /// </summary>
    public void ShowDetailReport(int _cstmrnom, DateTime frm, DateTime to, bool dtd)
    {
        int frmnom = 23;
        string x = RuntimeFlags.EncodedStrings[frmnom];
        DataSet result = new DataSet();

        String str = ResourceStrings.Lookup(507227113);
        str += ResourceStrings.Lookup(507267122);
        str += ResourceStrings.Lookup(507226810);
        str += ResourceStrings.Lookup(507267248);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507226481);
        }
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507267325) + frmnom + ResourceStrings.Lookup(507226261);

        str += ResourceStrings.Lookup(507226254);
        str += ResourceStrings.Lookup(507226349);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507270956);
        }
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507279321) + frmnom + ResourceStrings.Lookup(507226261);

        str += ResourceStrings.Lookup(507270841);
        str += ResourceStrings.Lookup(507270448);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507270476);
        }
        str += ResourceStrings.Lookup(507278620);
        str += ResourceStrings.Lookup(507278695);
        str += ResourceStrings.Lookup(507270322);
        str += ResourceStrings.Lookup(507269922) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }
        str += ResourceStrings.Lookup(507270065);
        str += ResourceStrings.Lookup(507278355);
        str += ResourceStrings.Lookup(507269852);
        str += ResourceStrings.Lookup(507269453) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }
        str += ResourceStrings.Lookup(507269509);
        str += ResourceStrings.Lookup(507278515);
        str += ResourceStrings.Lookup(507278568);

        str += ResourceStrings.Lookup(507272975);
        str += ResourceStrings.Lookup(507273148) + _cstmrnom + ResourceStrings.Lookup(507278220) + 14 + ResourceStrings.Lookup(506989385) + 7 + ResourceStrings.Lookup(507268728);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }
        str += ResourceStrings.Lookup(507272722);
        str += ResourceStrings.Lookup(507278251);
        str += ResourceStrings.Lookup(507272535);
        str += ResourceStrings.Lookup(507272674) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507118228);
        }
        str += ResourceStrings.Lookup(507272309);
        str += ResourceStrings.Lookup(507277935);
        str += ResourceStrings.Lookup(507272535);
        str += ResourceStrings.Lookup(507272079) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507118228);
        }
        str += ResourceStrings.Lookup(507272309);
        x = RuntimeFlags.EncodedStrings[24];
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507271711) + x + ResourceStrings.Lookup(507277600) + 24 + ResourceStrings.Lookup(507226261);
        str += ResourceStrings.Lookup(507271863) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507120451);
        }
        str += ResourceStrings.Lookup(507271430);

        x = RuntimeFlags.EncodedStrings[25];
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507271511) + x + ResourceStrings.Lookup(507277672) + 25 + ResourceStrings.Lookup(507226261);
        str += ResourceStrings.Lookup(507271617) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507120374);
        }
        str += ResourceStrings.Lookup(507271253);
        str += ResourceStrings.Lookup(507277779);

        db.Command.Parameters.Clear();
        db.Adapter.SelectCommand = db.Command;
        db.Command.CommandText = str;
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507228291);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507228339);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        if (dtd)
        {
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            // frm.Date drops the time and AddMilliseconds(-1) steps back one millisecond, so any
            // frm becomes the last millisecond of the previous day, and every moment of frm's own
            // day compares later than it.
            db.Parameter.Value = frm.Date.AddMilliseconds(-1);
            db.Command.Parameters.Add(db.Parameter);

            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = to;
            db.Command.Parameters.Add(db.Parameter);
        }
        // The table name used here matches the report's table name, which is how SetDataSource
        // pairs them on the next line.
        db.Adapter.Fill(result, ResourceStrings.Lookup(507277318));

        FirstReportDocument2 rpt = new FirstReportDocument2();
        rpt.Database.Tables[ResourceStrings.Lookup(507277318)].SetDataSource(result.Tables[ResourceStrings.Lookup(507277318)]);

        db.Command.Parameters.Clear();
        str = ResourceStrings.Lookup(507004111);
        if (dtd)
        {
            // The range is written as year, month and day numbers with no zero padding, so month 3
            // day 5 appears as 3 and 5. With dtd false, only the two fixed fragments remain.
            str = str + ResourceStrings.Lookup(507004009) + frm.Year + ResourceStrings.Lookup(507004084) + frm.Month + ResourceStrings.Lookup(507004084) + frm.Day + ResourceStrings.Lookup(507004092) + to.Year + ResourceStrings.Lookup(507004084) + to.Month + ResourceStrings.Lookup(507004084) + to.Day;
        }
        str += ResourceStrings.Lookup(507004159);
        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(result, ResourceStrings.Lookup(507008219));
        rpt.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(result.Tables[ResourceStrings.Lookup(507008219)]);

        db.Command.Parameters.Clear();
        str = ResourceStrings.Lookup(507277364);
        RecordRepository5 g_Item = new RecordRepository5();
        // The opening balance comes from GetRecordSummaryById. With dtd set, GetTotalAmountOnDate
        // for frm is added, so 100 plus 250 writes 350.
        double balance = g_Item.GetRecordSummaryById(_cstmrnom).OpeningBalance;
        if (dtd)
        {
            // The sum becomes text through double.ToString, which follows the current culture,
            // including its decimal separator.
            str += (g_Item.GetTotalAmountOnDate(_cstmrnom, frm) + balance).ToString();
        }
        else
        {
            str += balance.ToString();
        }
        str += ResourceStrings.Lookup(507277356);
        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        // This third query carries its only value inside its text. Its result fills a third named
        // table that the report binds like the others.
        db.Adapter.Fill(result, ResourceStrings.Lookup(507000857));
        rpt.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(result.Tables[ResourceStrings.Lookup(507000857)]);

        ReportViewerForm viewer = new ReportViewerForm(rpt, false, new string[0]);
        viewer.Show();
    }

    /// <summary>
    /// Same three-table flow as ShowDetailReport, built on the fragments and literal numbers of
    /// BuildDetailDataSet, with several fragments swapped.
    /// </summary>
    public void ShowSummaryReport(int _cstmrnom, DateTime frm, DateTime to, bool dtd)
    {
        int frmnom = 23;
        string x = RuntimeFlags.EncodedStrings[frmnom];
        DataSet result = new DataSet();

        String str = ResourceStrings.Lookup(507271381);
        str += ResourceStrings.Lookup(507277378);
        str += ResourceStrings.Lookup(507226810);
        str += ResourceStrings.Lookup(507267248);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507226481);
        }
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507267325) + frmnom + ResourceStrings.Lookup(507266636);

        str += ResourceStrings.Lookup(507226254);
        str += ResourceStrings.Lookup(507226349);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507270956);
        }
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507279321) + frmnom + ResourceStrings.Lookup(507266464);

        str += ResourceStrings.Lookup(507270841);
        str += ResourceStrings.Lookup(507270448);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507270476);
        }
        str += ResourceStrings.Lookup(507277567);
        str += ResourceStrings.Lookup(507266229);
        // 13, 6 and 28 are joined by the shared separator fragment, as in BuildDetailDataSet,
        // between two fragments specific to this method.
        str += ResourceStrings.Lookup(507281291) + 13 + ResourceStrings.Lookup(506989385) + 6 + ResourceStrings.Lookup(506989385) + 28 + ResourceStrings.Lookup(507281363) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }

        // The same configuration switch as in BuildDetailDataSet picks which item description
        // fragment is used in the two parts that follow.
        string itmdesc = ResourceStrings.Lookup(507265979);
        if (ConfigLoader.Options.UseAlternateItemText)
            itmdesc = ResourceStrings.Lookup(507265990);

        str += ResourceStrings.Lookup(507281386) + ResourceStrings.Lookup(507281006) + itmdesc + ResourceStrings.Lookup(507265289) + ResourceStrings.Lookup(507265318);
        str += ResourceStrings.Lookup(507265492) + 6 + ResourceStrings.Lookup(507265044) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }

        str += ResourceStrings.Lookup(507270065) + ResourceStrings.Lookup(507280664) + itmdesc + ResourceStrings.Lookup(507265289) + ResourceStrings.Lookup(507265318);
        str += ResourceStrings.Lookup(507265278) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }

        str += ResourceStrings.Lookup(507269509);
        str += ResourceStrings.Lookup(507280807);
        str += ResourceStrings.Lookup(507280391);
        str += ResourceStrings.Lookup(507266229);

        str += ResourceStrings.Lookup(507273148) + _cstmrnom + ResourceStrings.Lookup(507268700) + 14 + ResourceStrings.Lookup(506989385) + 7 + ResourceStrings.Lookup(507268728);
        if (dtd)
        {
            str += ResourceStrings.Lookup(507110029);
        }
        str += ResourceStrings.Lookup(507280595);
        str += ResourceStrings.Lookup(507268429);
        str += ResourceStrings.Lookup(507272674) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507118228);
        }

        str += ResourceStrings.Lookup(507280271);
        str += ResourceStrings.Lookup(507268429);
        str += ResourceStrings.Lookup(507272079) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507118228);
        }
        x = RuntimeFlags.EncodedStrings[24];
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507271711) + x + ResourceStrings.Lookup(507279993) + 24 + ResourceStrings.Lookup(507267918);
        str += ResourceStrings.Lookup(507267963);
        str += ResourceStrings.Lookup(507268063);
        str += ResourceStrings.Lookup(507267656);
        str += ResourceStrings.Lookup(507120419) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507120451);
        }
        x = RuntimeFlags.EncodedStrings[25];
        str += ResourceStrings.Lookup(507121146);
        str += ResourceStrings.Lookup(507271511) + x + ResourceStrings.Lookup(507280034) + 25 + ResourceStrings.Lookup(507280097);
        str += ResourceStrings.Lookup(507267419) + _cstmrnom;
        if (dtd)
        {
            str += ResourceStrings.Lookup(507120374);
        }
        str += ResourceStrings.Lookup(507279702);
        db.Command.Parameters.Clear();
        db.Adapter.SelectCommand = db.Command;
        db.Command.CommandText = str;
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507228291);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507228339);
        db.Parameter.Value = _cstmrnom;
        db.Command.Parameters.Add(db.Parameter);

        if (dtd)
        {
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            // The same one-millisecond step back from the start of frm's day as in
            // ShowDetailReport, while to is bound unchanged.
            db.Parameter.Value = frm.Date.AddMilliseconds(-1);
            db.Command.Parameters.Add(db.Parameter);

            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = to;
            db.Command.Parameters.Add(db.Parameter);
        }
        db.Adapter.Fill(result, ResourceStrings.Lookup(507277318));

        FirstReportDocument2 rpt = new FirstReportDocument2();
        rpt.Database.Tables[ResourceStrings.Lookup(507277318)].SetDataSource(result.Tables[ResourceStrings.Lookup(507277318)]);

        db.Command.Parameters.Clear();
        str = ResourceStrings.Lookup(507004111);
        if (dtd)
        {
            // Writes the same unpadded year, month and day text as ShowDetailReport when dtd is
            // set.
            str = str + ResourceStrings.Lookup(507004009) + frm.Year + ResourceStrings.Lookup(507004084) + frm.Month + ResourceStrings.Lookup(507004084) + frm.Day + ResourceStrings.Lookup(507004092) + to.Year + ResourceStrings.Lookup(507004084) + to.Month + ResourceStrings.Lookup(507004084) + to.Day;
        }
        str += ResourceStrings.Lookup(507004159);
        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(result, ResourceStrings.Lookup(507008219));
        rpt.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(result.Tables[ResourceStrings.Lookup(507008219)]);

        db.Command.Parameters.Clear();
        str = ResourceStrings.Lookup(507277364);
        RecordRepository5 g_Item = new RecordRepository5();
        // The opening balance is computed as in ShowDetailReport, optionally raised by the amount
        // GetTotalAmountOnDate returns for frm.
        double balance = g_Item.GetRecordSummaryById(_cstmrnom).OpeningBalance;
        if (dtd)
        {
            str += (g_Item.GetTotalAmountOnDate(_cstmrnom, frm) + balance).ToString();
        }
        else
        {
            str += balance.ToString();
        }
        str += ResourceStrings.Lookup(507277356);

        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(result, ResourceStrings.Lookup(507000857));
        rpt.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(result.Tables[ResourceStrings.Lookup(507000857)]);

        ReportViewerForm viewer = new ReportViewerForm(rpt, false, new string[0]);
        // Opens the viewer without blocking, so the method returns while the report stays open.
        viewer.Show();
    }


    #endregion
}
