/*
 * Saves, loads, removes and prints two kinds of batch records, with every statement text,
 * parameter name and column name taken from a ResourceStrings lookup. SaveDocument is the entry
 * point: an actCode of 0 routes to an insert helper that assigns numbers, any other value to an
 * update helper, and afterwards either AuditLogger or PrintReport runs. InvoiceStore and
 * ReceiptStore follow the same shape but differ in their statements, in which Transtype selects
 * the gold amount (11 versus 16), and in which field keys the printed record. Each store reuses
 * one ReportDataCommand's myCom, myPara and myReader for everything. Methods therefore set their
 * own CommandText and parameters, and nested calls such as NextId inside AllocateUniqueNumber must
 * finish before the caller adds its parameters. SectionedReport2 is a report class that exposes
 * its sections by index.
 */
using System;
using System.Data;
using System.Globalization;

/// <summary>
/// Holds one ReportDataCommand for its whole lifetime, so the calls on an instance are sequential
/// steps on one command. Two overlapping calls would overwrite each other's CommandText and
/// parameters.
/// </summary>
sealed class InvoiceStore
{
    /// <summary>
    /// Shared by every method of the store; each method sets CommandText and manages the Parameters
    /// collection on this one command itself.
    /// </summary>
    ReportDataCommand oDataConn = new ReportDataCommand();
    /// <summary>
    /// Retry counter for LookupNumberWithRetry. It is only ever incremented and never reset, so the
    /// two retries it allows are shared by all calls on this instance.
    /// </summary>
    int ncounts = 0;
    public InvoiceStore()
    {
    }


    /// <summary>
    /// Runs a scalar query and returns its value plus one: a result of 41 gives 42. A DBNull result
    /// becomes an empty string, TryParse leaves 0, and the method returns 1. It clears Parameters
    /// and overwrites CommandText on the shared command.
    /// </summary>
    public int NextId()
    {
        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507333288);
        oDataConn.myCom.CommandText = strsql;
        strsql = oDataConn.myCom.ExecuteScalar().ToString();
        int nVoucher = 0;
        int.TryParse(strsql, out nVoucher);
        nVoucher++;
        return nVoucher;
    }

    /// <summary>
    /// Runs a scalar query filtered by EntryRepository.GetCurrentId and returns the number
    /// unchanged, with no increment unlike NextId; a non-numeric result yields 0.
    /// </summary>
    public int GetCountForCurrentUser()
    {

        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507334560);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050926);
        oDataConn.myPara.Value = EntryRepository.GetCurrentId();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        strsql = oDataConn.myCom.ExecuteScalar().ToString();
        int nVoucher = 0;
        int.TryParse(strsql, out nVoucher);
        return nVoucher;

    }
    /// <summary>
    /// Returns nVoucher when the check query with (nVoucher, nOldCode) returns no row. Otherwise it
    /// runs a second statement with a fresh NextId value and calls itself with that value,
    /// repeating until the check finds nothing. Example: (7, 42) finds a row, NextId gives 43, the
    /// statement runs with (43, 7), then (7, 43) finds none and 43 is returned. There is no depth
    /// limit, so the loop ends only when the check returns no row.
    /// </summary>
    public int AllocateUniqueNumber(int nOldCode, int nVoucher)
    {
        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507333369);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507291279);
        oDataConn.myPara.Value = nVoucher;

        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = nOldCode;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);

        oDataConn.myCom.CommandText = strsql;
        oDataConn.myReader = oDataConn.myCom.ExecuteReader();
        // Only HasRows is used afterwards, so the values of the row read here are ignored.
        oDataConn.myReader.Read();

        // HasRows is captured before Close, because the reader must be closed before the follow-up
        // statement reuses myCom.
        bool bVoucher = oDataConn.myReader.HasRows;
        oDataConn.myReader.Close();
        if (bVoucher)
        {
            oDataConn.myCom.Parameters.Clear();
            strsql = ResourceStrings.Lookup(507332947);
            // NextId runs after Clear but before any parameter is added, because it clears
            // Parameters and replaces CommandText itself; that is why CommandText is assigned
            // again below.
            nVoucher = NextId();
            oDataConn.myParam();
            oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507291279);
            oDataConn.myPara.Value = nVoucher;
            oDataConn.myCom.Parameters.Add(oDataConn.myPara);

            oDataConn.myParam();
            oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
            oDataConn.myPara.Value = nOldCode;
            oDataConn.myCom.Parameters.Add(oDataConn.myPara);

            oDataConn.myCom.CommandText = strsql;
            oDataConn.myCom.ExecuteNonQuery();

            // The recursive call re-runs the check with the new number, while nOldCode stays the
            // same at every level.
            return AllocateUniqueNumber(nOldCode, nVoucher);
        }
        else return nVoucher;
    }

    /// <summary>
    /// An actCode of 0 marks a new document. After saving, exactly one of two things happens: with
    /// Option05 on, an AuditLogger entry is written; otherwise the report is shown.
    /// </summary>
    public void SaveDocument(Batch cpact)
    {
        if (cpact.actCode == 0)
        {
            // The insert helper assigns actCode and ActVoucherNo on the batch, and the ref keeps
            // those assignments visible to the printing step below.
            doInputINSERTC(ref cpact);
        }
        else
        {
            // The update keeps actCode as given and sets ActVoucherNo from LookupNumberWithRetry.
            doInputUPDATEC(ref cpact);
        }
        if (AppState.Settings.Option05)
        {
            AuditLogger cic = new AuditLogger();

            // Transtype 11 logs the gold amount and any other type logs the base amount, matching
            // the column choice in LoadRecord and PrintReport.
            if (cpact.Transtype == 11)
                cpact.ActAmount = cpact.actGold;
            else cpact.ActAmount = cpact.actBaseamt;

            // This path uses actGold and actBaseamt as they are on the batch. Only PrintReport
            // refreshes them from GetBalanceDifference first.
            cic.Print(cpact);
        }
        else PrintReport(cpact);


    }

    /// <summary>
    /// Returns the first column of the first row as an int, or 0 when there is no row or the value
    /// does not parse. On 0 it sleeps 200 ms and tries again while ncounts is below 2. On a fresh
    /// instance with no match: call 1 gives 0 and ncounts goes 0→1; call 2 gives 0 and ncounts goes
    /// 1→2; call 3 returns 0. That is three queries and 400 ms of waiting, and later calls on the
    /// same instance get no retries.
    /// </summary>
    public int LookupNumberWithRetry(int nCode)
    {

        oDataConn.myCom.Parameters.Clear();
        oDataConn.myCom.CommandText = ResourceStrings.Lookup(507332998);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507291279);
        oDataConn.myPara.Value = nCode;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myReader = oDataConn.myCom.ExecuteReader();
        string strsql = string.Empty;
        if (oDataConn.myReader.Read())
        {
            strsql = oDataConn.myReader[0].ToString();
        }
        // The reader is closed before any retry, so the recursive call can open a new reader on
        // the same command.
        oDataConn.myReader.Close();

        int nVoucher = 0;
        int.TryParse(strsql, out nVoucher);
        if (nVoucher == 0 && ncounts < 2)
        {
            ncounts++;
            System.Threading.Thread.Sleep(200);
            nVoucher = LookupNumberWithRetry(nCode);
        }
        return nVoucher;

    }

    /// <summary>
    /// Assigns actCode before the insert because the insert sends it as a parameter, then derives
    /// ActVoucherNo, and finally may replace actCode. Example: NextId gives 42 and 42 is inserted;
    /// GetCountForCurrentUser returns 7; AllocateUniqueNumber(7, 42) returns 42 or a later NextId
    /// value, which becomes the final actCode.
    /// </summary>
    private void doInputINSERTC(ref Batch cpact)
    {
        cpact.actCode = NextId();

        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507333061);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507333909);
        oDataConn.myPara.Value = cpact.BranchId;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507291279);
        oDataConn.myPara.Value = cpact.actCode;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507076029);
        oDataConn.myPara.Value = cpact.Transtype;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        // Only InvoiceDate.Date is sent, so the time of day is dropped. Setting Value before
        // ParameterName is harmless because both are set before Add.
        oDataConn.myParaDate();
        oDataConn.myPara.Value = cpact.InvoiceDate.Date;
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050750);
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDec();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507076000);
        oDataConn.myPara.Value = cpact.actBaseamt;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDec();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050243);
        oDataConn.myPara.Value = cpact.actGold;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507114337);
        oDataConn.myPara.Value = cpact.CompanyID;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParamMoney();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(506998615);
        oDataConn.myPara.Value = cpact.UserId;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050309);
        oDataConn.myPara.Value = ItemGateway.GetMode();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050926);
        oDataConn.myPara.Value = EntryRepository.GetCurrentId();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);

        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();
        // This runs on the same command after the insert has executed, replacing its text and
        // parameters.
        cpact.ActVoucherNo = GetCountForCurrentUser();
        // ActVoucherNo is passed as nOldCode, and the actCode just inserted is the starting
        // candidate.
        cpact.actCode = AllocateUniqueNumber(cpact.ActVoucherNo, cpact.actCode);

    }

    /// <summary>
    /// Updates the row keyed by actCode, reads its voucher number back with retries, then runs a
    /// second statement keyed on that number together with the mode and the current id. The branch
    /// parameter name comes from a different lookup than in the insert.
    /// </summary>
    private void doInputUPDATEC(ref Batch cpact)
    {

        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507332744);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507284195);
        oDataConn.myPara.Value = cpact.BranchId;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDate();
        oDataConn.myPara.Value = cpact.InvoiceDate.Date;
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050750);
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDec();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507076000);
        oDataConn.myPara.Value = cpact.actBaseamt;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDec();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050243);
        oDataConn.myPara.Value = cpact.actGold;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507114337);
        oDataConn.myPara.Value = cpact.CompanyID;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParamMoney();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(506998615);
        oDataConn.myPara.Value = cpact.UserId;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507291279);
        oDataConn.myPara.Value = cpact.actCode;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();

        // If the lookup still gives 0 after the retries, ActVoucherNo becomes 0 and the statement
        // below runs with 0.
        cpact.ActVoucherNo = LookupNumberWithRetry(cpact.actCode);

        oDataConn.myCom.Parameters.Clear();
        strsql = ResourceStrings.Lookup(507334031);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = cpact.ActVoucherNo;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050309);
        oDataConn.myPara.Value = ItemGateway.GetMode();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050926);
        oDataConn.myPara.Value = EntryRepository.GetCurrentId();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();

    }

    /// <summary>
    /// Runs three statements in order: one keyed on nOldno, one keyed on the number looked up for
    /// nOldno, and one with 0, the mode, the current id and a text built from nOldno.
    /// </summary>
    public void RemoveRecord(int nOldno)
    {

        // The lookup runs before any of the three statements, and its result feeds only the second
        // statement.
        int actCode = LookupNumberWithRetry(nOldno);
        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507344679);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507291279);
        oDataConn.myPara.Value = nOldno;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();

        oDataConn.myCom.Parameters.Clear();
        strsql = ResourceStrings.Lookup(507333669);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = actCode;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();

        oDataConn.myCom.Parameters.Clear();
        strsql = ResourceStrings.Lookup(507333757);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = 0;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050309);
        oDataConn.myPara.Value = ItemGateway.GetMode();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050926);
        oDataConn.myPara.Value = EntryRepository.GetCurrentId();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParamMoney();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507045143);
        // The decimal text of nOldno is followed by a fixed lookup string;
        // ReceiptStore.RemoveRecord uses a different suffix lookup.
        oDataConn.myPara.Value = nOldno.ToString() + ResourceStrings.Lookup(507290002);
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();
    }

    /// <summary>
    /// Reads one row for vId into a new Batch. The result of Read is not checked, so with no
    /// matching row the first column access throws. The Parse calls use the current culture.
    /// </summary>
    public Batch LoadRecord(int vId)
    {
        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507344763);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507291279);
        oDataConn.myPara.Value = vId;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);

        oDataConn.myCom.CommandText = strsql;
        oDataConn.myReader = oDataConn.myCom.ExecuteReader();

        Batch cpact = new Batch();

        oDataConn.myReader.Read();
        cpact.ActVoucherNo = int.Parse(oDataConn.myReader[ResourceStrings.Lookup(506993176)].ToString());
        cpact.InvoiceDate = DateTime.Parse(oDataConn.myReader[ResourceStrings.Lookup(507007819)].ToString());
        // actCode is read from its own column, separate from the one used for ActVoucherNo.
        cpact.actCode = int.Parse(oDataConn.myReader[ResourceStrings.Lookup(506987903)].ToString());
        cpact.BranchId = int.Parse(oDataConn.myReader[ResourceStrings.Lookup(507095193)].ToString());
        cpact.CompanyID = int.Parse(oDataConn.myReader[ResourceStrings.Lookup(507007030)].ToString());
        cpact.Transtype = int.Parse(oDataConn.myReader[ResourceStrings.Lookup(507106680)].ToString());
        cpact.UserId = oDataConn.myReader[ResourceStrings.Lookup(507007886)].ToString();
        // Transtype 11 takes ActAmount from the gold column and any other type from the base
        // column, matching SaveDocument and PrintReport.
        if (cpact.Transtype == 11)
        {
            cpact.ActAmount = double.Parse(oDataConn.myReader[ResourceStrings.Lookup(507012012)].ToString());

        }
        else
        {
            cpact.ActAmount = double.Parse(oDataConn.myReader[ResourceStrings.Lookup(506987910)].ToString());

        }

        oDataConn.myReader.Close();
        ItemSearch ogen = new ItemSearch();
        // Both amounts are replaced with the values from GetBalanceDifference, keyed on branch and
        // voucher number. The stored amount is used only for ActAmount.
        ogen.GetBalanceDifference(cpact.BranchId, cpact.ActVoucherNo, out cpact.actBaseamt, out cpact.actGold);
        return cpact;
    }

    /// <summary>
    /// Amounts are refreshed first and then placed straight into the query text. A double is
    /// concatenated using invariant-culture formatting, so 1234.5 appears as "1234.5" whatever the
    /// current culture.
    /// </summary>
    public void PrintReport(Batch cpact)
    {
        // strField holds one of the same two column lookups that LoadRecord reads ActAmount from,
        // chosen by Transtype 11. It is spliced into the query text below.
        string strField = string.Empty;
        if (cpact.Transtype == 11)
        {
            strField = ResourceStrings.Lookup(507012012);
        }
        else
        {
            strField = ResourceStrings.Lookup(506987910);
        }

        ItemSearch ogen = new ItemSearch();
        // Both amounts on the caller's batch are refreshed here before they go into the text, so
        // any values passed in are replaced.
        ogen.GetBalanceDifference(cpact.BranchId, cpact.ActVoucherNo, out cpact.actBaseamt, out cpact.actGold);
        string strsql = ResourceStrings.Lookup(507045167) + cpact.actBaseamt.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507046767) + cpact.actGold.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507344828);
        strsql = strsql + ResourceStrings.Lookup(507333466) + strField + ResourceStrings.Lookup(507344436);
        // ActVoucherNo is the key of the printed record here, whereas ReceiptStore uses actCode.
        strsql = strsql + ResourceStrings.Lookup(507344624) + cpact.ActVoucherNo + ResourceStrings.Lookup(507000367);

        CrystalDecisions.CrystalReports.Engine.ReportClass oreport;

        // A Level2 of 2 chooses PrimaryReportDocument2, and any other value uses
        // SiteReportDocument.
        if (AppState.Settings.Level2 == 2)
            oreport = new PrimaryReportDocument2();
        else
            oreport = new SiteReportDocument();

        DataSet ods = new DataSet();

        oDataConn.myCom.CommandText = strsql;
        oDataConn.myAdp.SelectCommand = oDataConn.myCom;
        // The same lookup names the DataSet table filled here and the report table bound next. The
        // two must stay equal for SetDataSource to receive the filled table.
        oDataConn.myAdp.Fill(ods, ResourceStrings.Lookup(507274481));
        oreport.Database.Tables[ResourceStrings.Lookup(507274481)].SetDataSource(ods.Tables[ResourceStrings.Lookup(507274481)]);
        oDataConn.myCom.Parameters.Clear();
        ReportViewerForm pnt = new ReportViewerForm(oreport, false, new string[] { });
        pnt.Show();

    }

}


/// <summary>
/// Follows the InvoiceStore pattern with its own statements. Transtype 16 selects the gold column,
/// and the insert sets actCode from GetCountForCurrentUser without NextId or AllocateUniqueNumber.
/// Printing keys on actCode, and removal uses the given number directly.
/// </summary>
sealed class ReceiptStore
{
    ReportDataCommand oDataConn = new ReportDataCommand();
    /// <summary>
    /// Shared retry counter as in InvoiceStore: it is never reset, so an instance gets at most two
    /// retries in total.
    /// </summary>
    int ncounts = 0;

    public ReceiptStore()
    {
    }


    /// <summary>
    /// Same logic as InvoiceStore.NextId with a different scalar query: the parsed result plus one,
    /// or 1 when nothing parses.
    /// </summary>
    public int NextId()
    {
        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507334547);
        oDataConn.myCom.CommandText = strsql;
        strsql = oDataConn.myCom.ExecuteScalar().ToString();
        int nVoucher = 0;
        int.TryParse(strsql, out nVoucher);
        nVoucher++;
        return nVoucher;
    }

    /// <summary>
    /// Uses the same query lookup as InvoiceStore.GetCountForCurrentUser and returns the parsed
    /// scalar, or 0 when it does not parse.
    /// </summary>
    public int GetCountForCurrentUser()
    {

        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507334560);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050926);
        oDataConn.myPara.Value = EntryRepository.GetCurrentId();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        strsql = oDataConn.myCom.ExecuteScalar().ToString();
        int nVoucher = 0;
        int.TryParse(strsql, out nVoucher);
        return nVoucher;

    }

    /// <summary>
    /// Same routing as InvoiceStore.SaveDocument: actCode 0 inserts and anything else updates, then
    /// Option05 chooses AuditLogger over PrintReport.
    /// </summary>
    public void SaveDocument(Batch cpact)
    {
        if (cpact.actCode == 0)
        {
            doInputINSERTC(ref cpact);
        }
        else
        {
            // The update helper only reads the batch, so it takes it by value.
            doInputUPDATEC(cpact);
        }
        if (AppState.Settings.Option05)
        {
            AuditLogger cic = new AuditLogger();

            // Transtype 16 logs the gold amount and other types log the base amount.
            if (cpact.Transtype == 16)
                cpact.ActAmount = cpact.actGold;
            else cpact.ActAmount = cpact.actBaseamt;

            cic.Print(cpact);
        }
        else PrintReport(cpact);
    }

    /// <summary>
    /// The retry logic matches InvoiceStore.LookupNumberWithRetry: up to two 200 ms retries per
    /// instance while the result is 0.
    /// </summary>
    public int LookupNumberWithRetry(int nCode)
    {

        oDataConn.myCom.Parameters.Clear();
        // The numbers 15 and 16 are joined into the command text as literal digits rather than
        // passed as parameters. The key goes in a parameter named by a different lookup than in
        // the invoice version.
        oDataConn.myCom.CommandText = ResourceStrings.Lookup(507334164) + 15 + ResourceStrings.Lookup(506989385) + 16 + ResourceStrings.Lookup(507070927);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = nCode;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myReader = oDataConn.myCom.ExecuteReader();
        string strsql = string.Empty;
        if (oDataConn.myReader.Read())
        {
            strsql = oDataConn.myReader[0].ToString();
        }
        oDataConn.myReader.Close();

        int nVoucher = 0;
        int.TryParse(strsql, out nVoucher);
        if (nVoucher == 0 && ncounts < 2)
        {
            ncounts++;
            System.Threading.Thread.Sleep(200);
            nVoucher = LookupNumberWithRetry(nCode);
        }
        return nVoucher;

    }

    /// <summary>
    /// Unlike the invoice insert, neither actCode nor CompanyID is sent. After the insert, actCode
    /// is set from GetCountForCurrentUser, and ActVoucherNo is left as it was.
    /// </summary>
    private void doInputINSERTC(ref Batch cpact)
    {
        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507334222);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507333909);
        oDataConn.myPara.Value = cpact.BranchId;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507076029);
        oDataConn.myPara.Value = cpact.Transtype;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDate();
        oDataConn.myPara.Value = cpact.InvoiceDate.Date;
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050750);
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDec();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507076000);
        oDataConn.myPara.Value = cpact.actBaseamt;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDec();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050243);
        oDataConn.myPara.Value = cpact.actGold;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParamMoney();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(506998615);
        oDataConn.myPara.Value = cpact.UserId;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050309);
        oDataConn.myPara.Value = ItemGateway.GetMode();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050926);
        oDataConn.myPara.Value = EntryRepository.GetCurrentId();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);

        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();
        // This value becomes the key that PrintReport later uses for the balance lookup and the
        // query.
        cpact.actCode = GetCountForCurrentUser();

    }

    /// <summary>
    /// Updates by actCode, then runs the same follow-up statement lookup as the invoice update,
    /// passing actCode itself instead of a looked-up voucher number.
    /// </summary>
    private void doInputUPDATEC(Batch cpact)
    {

        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507333891);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507284195);
        oDataConn.myPara.Value = cpact.BranchId;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDate();
        oDataConn.myPara.Value = cpact.InvoiceDate.Date;
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050750);
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDec();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507076000);
        oDataConn.myPara.Value = cpact.actBaseamt;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParaDec();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050243);
        oDataConn.myPara.Value = cpact.actGold;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParamMoney();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(506998615);
        oDataConn.myPara.Value = cpact.UserId;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = cpact.actCode;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();

        oDataConn.myCom.Parameters.Clear();
        strsql = ResourceStrings.Lookup(507334031);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = cpact.actCode;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050309);
        oDataConn.myPara.Value = ItemGateway.GetMode();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050926);
        oDataConn.myPara.Value = EntryRepository.GetCurrentId();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();

    }

    /// <summary>
    /// Same three-statement shape as the invoice version, but nOldno is the key for both of the
    /// first two statements, so no lookup or retry is needed.
    /// </summary>
    public void RemoveRecord(int nOldno)
    {

        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507334113);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = nOldno;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();

        oDataConn.myCom.Parameters.Clear();
        strsql = ResourceStrings.Lookup(507333669);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = nOldno;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();

        oDataConn.myCom.Parameters.Clear();
        strsql = ResourceStrings.Lookup(507333757);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = 0;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050309);
        oDataConn.myPara.Value = ItemGateway.GetMode();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507050926);
        oDataConn.myPara.Value = EntryRepository.GetCurrentId();
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myParamMoney();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507045143);
        // Uses a different suffix lookup than InvoiceStore.RemoveRecord.
        oDataConn.myPara.Value = nOldno.ToString() + ResourceStrings.Lookup(507274507);
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);
        oDataConn.myCom.CommandText = strsql;
        oDataConn.myCom.ExecuteNonQuery();
    }

    /// <summary>
    /// ActVoucherNo and actCode are read from the same column, and CompanyID is not read here.
    /// </summary>
    public Batch LoadRecord(int vId)
    {
        oDataConn.myCom.Parameters.Clear();
        string strsql = ResourceStrings.Lookup(507332566);
        oDataConn.myParam();
        oDataConn.myPara.ParameterName = ResourceStrings.Lookup(507038675);
        oDataConn.myPara.Value = vId;
        oDataConn.myCom.Parameters.Add(oDataConn.myPara);

        oDataConn.myCom.CommandText = strsql;
        oDataConn.myReader = oDataConn.myCom.ExecuteReader();

        Batch cpact = new Batch();

        // The finally closes the shared reader even if Read finds no row or a Parse throws; the
        // exception still propagates to the caller.
        try
        {
            oDataConn.myReader.Read();
            cpact.ActVoucherNo = int.Parse(oDataConn.myReader[ResourceStrings.Lookup(506993176)].ToString());
            cpact.InvoiceDate = DateTime.Parse(oDataConn.myReader[ResourceStrings.Lookup(507007819)].ToString());
            cpact.actCode = int.Parse(oDataConn.myReader[ResourceStrings.Lookup(506993176)].ToString());
            cpact.BranchId = int.Parse(oDataConn.myReader[ResourceStrings.Lookup(507095193)].ToString());
            cpact.Transtype = int.Parse(oDataConn.myReader[ResourceStrings.Lookup(507106680)].ToString());
            cpact.UserId = oDataConn.myReader[ResourceStrings.Lookup(507007886)].ToString();
            // Transtype 16 selects the gold column for ActAmount.
            if (cpact.Transtype == 16)
            {
                cpact.ActAmount = double.Parse(oDataConn.myReader[ResourceStrings.Lookup(507012012)].ToString());

            }
            else
            {
                cpact.ActAmount = double.Parse(oDataConn.myReader[ResourceStrings.Lookup(506987910)].ToString());

            }
        }
        finally
        {
            oDataConn.myReader.Close();
        }
        ItemSearch ogen = new ItemSearch();
        // The amounts are overwritten from GetBalanceDifference using ActVoucherNo, which equals actCode
        // here.
        ogen.GetBalanceDifference(cpact.BranchId, cpact.ActVoucherNo, out cpact.actBaseamt, out cpact.actGold);
        return cpact;
    }

    /// <summary>
    /// Built the same way as InvoiceStore.PrintReport but keyed on actCode for both
    /// GetBalanceDifference and the query, with its own text pieces around the amounts and the
    /// field.
    /// </summary>
    public void PrintReport(Batch cpact)
    {
        string strField = string.Empty;
        if (cpact.Transtype == 16)
        {
            strField = ResourceStrings.Lookup(507012012);
        }
        else
        {
            strField = ResourceStrings.Lookup(506987910);
        }

        ItemSearch ogen = new ItemSearch();
        ogen.GetBalanceDifference(cpact.BranchId, cpact.actCode, out cpact.actBaseamt, out cpact.actGold);
        string strsql = ResourceStrings.Lookup(507045167) + cpact.actBaseamt.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507046767) + cpact.actGold.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507333826);
        strsql = strsql + ResourceStrings.Lookup(507333466) + strField + ResourceStrings.Lookup(507333488);
        strsql = strsql + ResourceStrings.Lookup(507333134) + cpact.actCode + ResourceStrings.Lookup(507000367);


        CrystalDecisions.CrystalReports.Engine.ReportClass oreport;

        // The report type is chosen by Level2 in the same way as in InvoiceStore.PrintReport.
        if (AppState.Settings.Level2 == 2)
            oreport = new PrimaryReportDocument2();
        else
            oreport = new SiteReportDocument();

        DataSet ods = new DataSet();

        oDataConn.myCom.CommandText = strsql;
        oDataConn.myAdp.SelectCommand = oDataConn.myCom;
        // The table name lookup must match the one used in SetDataSource below, or the report
        // receives no data.
        oDataConn.myAdp.Fill(ods, ResourceStrings.Lookup(507274481));
        oreport.Database.Tables[ResourceStrings.Lookup(507274481)].SetDataSource(ods.Tables[ResourceStrings.Lookup(507274481)]);
        oDataConn.myCom.Parameters.Clear();
        ReportViewerForm pnt = new ReportViewerForm(oreport, false, new string[] { });
        pnt.Show();

    }

}

/// <summary>
/// A report class whose resource names come from two lookups; both setters discard their value, and
/// NewGenerator is always true. GetSection0 to GetSection16 return ReportDefinition.Sections at
/// indices 0 to 16, which is seventeen accessors in all.
/// </summary>
public sealed class SectionedReport2 : CrystalDecisions.CrystalReports.Engine.ReportClass
{

    public SectionedReport2()
    {
    }

    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507499788);
        }

        // Assignments are ignored, so ResourceName always yields the lookup value.
        set
        {
        }
    }

    public override Boolean NewGenerator
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    public override String FullResourceName
    {
        get
        {
            return ResourceStrings.Lookup(507499815);
        }
        set
        {
        }
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection0() { return ReportDefinition.Sections[0]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection1() { return ReportDefinition.Sections[1]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection2() { return ReportDefinition.Sections[2]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection3() { return ReportDefinition.Sections[3]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection4() { return ReportDefinition.Sections[4]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection5() { return ReportDefinition.Sections[5]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection6() { return ReportDefinition.Sections[6]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection7() { return ReportDefinition.Sections[7]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection8() { return ReportDefinition.Sections[8]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection9() { return ReportDefinition.Sections[9]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection10() { return ReportDefinition.Sections[10]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection11() { return ReportDefinition.Sections[11]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection12() { return ReportDefinition.Sections[12]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection13() { return ReportDefinition.Sections[13]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection14() { return ReportDefinition.Sections[14]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection15() { return ReportDefinition.Sections[15]; }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection16() { return ReportDefinition.Sections[16]; }

}
