/*
 * Builds SQL text from ResourceStrings fragments and filter flags, then runs it through the single
 * ReportDataCommand held in reportCommand. The Load methods return the filled DataSet, and some of
 * them also pass back a scalar total through an out parameter. The Show methods instead bind named
 * tables of a report document and open a ReportViewerForm. Date filters go in as command
 * parameters, while ids, integer filters and header dates are appended as text, and names shown in
 * headers pass through EscapeText first. Every public method starts by clearing the shared
 * parameter list; a method that runs a further query either keeps those parameters or clears them
 * and adds only what that query needs.
 */
using System;
using System.Data;
using Dorberel_Pro_4._7.Reports.Receipts;

/// <summary>
/// Keeps no state of its own beyond reportCommand, so each call fully rewrites the command text and
/// parameter list it uses before running anything.
/// </summary>
internal sealed class SalesReportService
{
    /// <summary>
    /// One instance is shared by every method. Each method overwrites CommandText and Parameters on
    /// myp and may store a reader in myr, so a call must finish before another call starts on the
    /// same SalesReportService.
    /// </summary>
    private ReportDataCommand reportCommand = new ReportDataCommand();

    /// <summary>
    /// Doubles every single quote, so a'b becomes a''b. A null input returns null, and C# string
    /// concatenation treats a null operand as empty, so a null name adds nothing to the text it is
    /// spliced into.
    /// </summary>
    private static string EscapeText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Runs two queries with the same filter: first the rows into a new DataSet, then a scalar
    /// total. The total comes back through totalSoldQuantities, which is 0 when the scalar query
    /// throws, returns nothing, or returns text that does not parse.
    /// </summary>
    public System.Data.DataSet LoadSalesWithTotal(System.DateTime date, bool byDate, int investor, bool byInvestor, out double totalSoldQuantities)
    {
        // Parameters left on the shared command by the previous call would otherwise still be
        // attached to this query.
        reportCommand.myp.Parameters.Clear();

        string soldbyinvestor = string.Empty;
        // With byDate, the parameter value is midnight at the start of the following day. Any time
        // on day D becomes 00:00 of day D+1, so the time part of date never affects the filter.
        if (byDate)
        {
            soldbyinvestor = ResourceStrings.Lookup(507245056);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            reportCommand.mys.Value = date.Date.AddDays(1);
            reportCommand.myp.Parameters.Add(reportCommand.mys);
        }
        // When the filter is still empty, 507009567 opens the investor condition; when the date
        // part is already there, 507009537 joins it on. For example, with byDate false and
        // investor 12, the text becomes L(507009567) + L(507245099) + "12".
        if (byInvestor)
        {
            if (soldbyinvestor == string.Empty)
                soldbyinvestor = ResourceStrings.Lookup(507009567);
            else
                soldbyinvestor += ResourceStrings.Lookup(507009537);
            soldbyinvestor = soldbyinvestor + ResourceStrings.Lookup(507245099) + investor;
        }
        // The suffix also depends on whether a filter was built: with no flags set, the whole
        // piece is only L(507245120). Otherwise L(507245153) is appended after the conditions.
        if (soldbyinvestor == string.Empty)
            soldbyinvestor = ResourceStrings.Lookup(507245120);
        else
            soldbyinvestor += ResourceStrings.Lookup(507245153);
        // The same investors1 is spliced into several places of both queries below, so the rows
        // and the total always follow the same ShowWebsite choice.
        string investors1 = ResourceStrings.Lookup(507011992);
        if (ConfigLoader.Options.ShowWebsite)
            investors1 = ResourceStrings.Lookup(506987825);
        // The rows query is assembled from fixed fragments, and investors1 is inserted at three
        // points; the filter text is appended last.
        string s = ResourceStrings.Lookup(507245184);
        s += ResourceStrings.Lookup(507244856);
        s += ResourceStrings.Lookup(507244842);
        s += ResourceStrings.Lookup(507244968);
        s = s + ResourceStrings.Lookup(507245038) + investors1 + ResourceStrings.Lookup(507244695);
        s += ResourceStrings.Lookup(507244709);
        s += ResourceStrings.Lookup(507244799);
        s = s + ResourceStrings.Lookup(507248401) + investors1 + ResourceStrings.Lookup(507248487) + investors1 + ResourceStrings.Lookup(507008502);
        s += soldbyinvestor;
        reportCommand.myp.CommandText = s;
        // The command is attached as the adapter's select command before each Fill, because myp
        // was just given new text. Filling an unnamed DataSet lets the adapter pick its default
        // table names.
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet dsReport1 = new System.Data.DataSet();
        reportCommand.myt.Fill(dsReport1);

        #region Total Sold Quanitities

        // This total query is built from its own fragments but reuses soldbyinvestor and
        // investors1. Parameters are not cleared in between, so the date parameter added for
        // byDate still applies here.
        s = ResourceStrings.Lookup(507248530);
        s += ResourceStrings.Lookup(507244856);
        s = s + ResourceStrings.Lookup(507248523) + investors1 + ResourceStrings.Lookup(507248606);
        s = s + ResourceStrings.Lookup(507248153) + investors1 + ResourceStrings.Lookup(507248188);
        s = s + ResourceStrings.Lookup(507245038) + investors1 + ResourceStrings.Lookup(507244695);
        s += ResourceStrings.Lookup(507248175);
        s += ResourceStrings.Lookup(507244799);
        s = s + ResourceStrings.Lookup(507248401) + investors1 + ResourceStrings.Lookup(507248487) + investors1 + ResourceStrings.Lookup(507008502);
        s += soldbyinvestor;
        reportCommand.myp.CommandText = s;
        // Resetting s before the try means a failed ExecuteScalar leaves empty text, not the query
        // text, for the parse below.
        s = string.Empty;
        try
        {
            // A null result makes ToString throw, and the empty catch absorbs it. A DBNull result
            // turns into an empty string. Both cases end with a total of 0.
            s = reportCommand.myp.ExecuteScalar().ToString();
        }
        catch
        { }
        // TryParse reads the text with the current culture and writes 0 when parsing fails, so the
        // out value is always assigned.
        double.TryParse(s, out totalSoldQuantities);

        #endregion

        return dsReport1;
    }

    /// <summary>
    /// Single-query variant that returns only the rows. It uses 507248248 as its date fragment and
    /// skips both the ShowWebsite choice and the closing suffix step that the other sales methods
    /// apply.
    /// </summary>
    public System.Data.DataSet LoadSales(System.DateTime date, bool byDate, int investor, bool byInvestor)
    {
        reportCommand.myp.Parameters.Clear();

        string soldbyinvestor = string.Empty;
        if (byDate)
        {
            // The parameter value follows the same next-midnight rule as LoadSalesWithTotal, but
            // the fragment that names it in the filter is 507248248.
            soldbyinvestor = ResourceStrings.Lookup(507248248);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            reportCommand.mys.Value = date.Date.AddDays(1);
            reportCommand.myp.Parameters.Add(reportCommand.mys);
        }
        if (byInvestor)
        {
            if (soldbyinvestor == string.Empty)
                soldbyinvestor = ResourceStrings.Lookup(507009567);
            else
                soldbyinvestor += ResourceStrings.Lookup(507009537);
            soldbyinvestor = soldbyinvestor + ResourceStrings.Lookup(507245099) + investor;
        }
        // The filter text is appended as-is after two fixed fragments. With neither flag set,
        // soldbyinvestor stays empty and the query ends at the second fragment.
        string s = ResourceStrings.Lookup(507248281);
        s += ResourceStrings.Lookup(507248380);
        s += soldbyinvestor;
        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet dsReport1 = new System.Data.DataSet();
        reportCommand.myt.Fill(dsReport1);

        return dsReport1;
    }

    /// <summary>
    /// Builds the same rows query as LoadSalesWithTotal, loads it into a named table of
    /// ReportDocumentOne4, then runs a second query for header values into another named table and
    /// opens the viewer.
    /// </summary>
    public void ShowSalesReport(System.DateTime date, bool byDate, int investor, bool byInvestor)
    {
        reportCommand.myp.Parameters.Clear();

        string soldbyinvestor = string.Empty;
        if (byDate)
        {
            soldbyinvestor = ResourceStrings.Lookup(507245056);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            reportCommand.mys.Value = date.Date.AddDays(1);
            reportCommand.myp.Parameters.Add(reportCommand.mys);
        }
        if (byInvestor)
        {
            if (soldbyinvestor == string.Empty)
                soldbyinvestor = ResourceStrings.Lookup(507009567);
            else
                soldbyinvestor += ResourceStrings.Lookup(507009537);
            soldbyinvestor = soldbyinvestor + ResourceStrings.Lookup(507245099) + investor;
        }
        if (soldbyinvestor == string.Empty)
            soldbyinvestor = ResourceStrings.Lookup(507245120);
        else
            soldbyinvestor += ResourceStrings.Lookup(507245153);
        string investors1 = ResourceStrings.Lookup(507011992);
        if (ConfigLoader.Options.ShowWebsite)
            investors1 = ResourceStrings.Lookup(506987825);
        string s = ResourceStrings.Lookup(507245184);
        s += ResourceStrings.Lookup(507244856);
        s += ResourceStrings.Lookup(507244842);
        s += ResourceStrings.Lookup(507244968);
        s = s + ResourceStrings.Lookup(507245038) + investors1 + ResourceStrings.Lookup(507244695);
        s += ResourceStrings.Lookup(507244709);
        s += ResourceStrings.Lookup(507244799);
        s = s + ResourceStrings.Lookup(507248401) + investors1 + ResourceStrings.Lookup(507248487) + investors1 + ResourceStrings.Lookup(507008502);
        s += soldbyinvestor;

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet dsTotCloses = new System.Data.DataSet();
        // Fill and SetDataSource use the same lookup for the table name, so the DataSet table and
        // the report table stay matched. A changed name on one side only would break the binding.
        reportCommand.myt.Fill(dsTotCloses, ResourceStrings.Lookup(507247961));

        ReportDocumentOne4 rptReceivingTobaccoDetails = new ReportDocumentOne4();
        rptReceivingTobaccoDetails.Database.Tables[ResourceStrings.Lookup(507247961)].SetDataSource(dsTotCloses.Tables[ResourceStrings.Lookup(507247961)]);

        // The date is written as plain numbers with no padding, so month 3 and day 5 appear as "3"
        // and "5". It is added only when byDate is set.
        string param = ResourceStrings.Lookup(507247991);
        if (byDate)
        {
            param = param + ResourceStrings.Lookup(507248000) + date.Date.Year + ResourceStrings.Lookup(507004084) + date.Date.Month + ResourceStrings.Lookup(507004084) + date.Date.Day;
        }

        // The header query carries its date as text, so the date parameter from the rows query is
        // removed before it runs.
        reportCommand.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507011205) + param + ResourceStrings.Lookup(507011252);

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        // Filling the same DataSet under a second table name adds a table next to the first
        // without touching it.
        reportCommand.myt.Fill(dsTotCloses, ResourceStrings.Lookup(507008219));
        rptReceivingTobaccoDetails.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dsTotCloses.Tables[ResourceStrings.Lookup(507008219)]);

        // Show opens the form without waiting, so this method returns as soon as the viewer is
        // displayed.
        ReportViewerForm loginForm = new ReportViewerForm(rptReceivingTobaccoDetails, false, new string[0]);
        loginForm.Show();
    }

    /// <summary>
    /// Returns grouped rows and passes back a total in sq. df equal to -1 means no df condition;
    /// any other value, including 0, is filtered on.
    /// </summary>
    public System.Data.DataSet LoadItemsTotal(int investor, bool byInvestor, int df, out double sq)
    {
        reportCommand.myp.Parameters.Clear();

        string where = string.Empty;
        if (byInvestor)
        {
            where = where + ResourceStrings.Lookup(507042068) + investor;
        }
        // The joiner depends on whether the investor condition came first. With investor 5 and df
        // 2, the filter is L(507042068) + "5" + L(507009537) + L(507248037) + "2".
        if (df != -1)
        {
            if (byInvestor)
                where += ResourceStrings.Lookup(507009537);
            else
                where += ResourceStrings.Lookup(507009567);
            where = where + ResourceStrings.Lookup(507248037) + df;
        }

        string s = ResourceStrings.Lookup(507248069);
        s += where;
        s += ResourceStrings.Lookup(507247727);
        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet dsTotCloses = new System.Data.DataSet();
        reportCommand.myt.Fill(dsTotCloses);

        // The total query wraps the full rows query between two fragments. The total is therefore
        // taken over exactly the rows just filled, with the same filter.
        s = ResourceStrings.Lookup(507247837) + s + ResourceStrings.Lookup(507247868);
        reportCommand.myp.CommandText = s;
        s = string.Empty;
        try
        {
            s = reportCommand.myp.ExecuteScalar().ToString();
        }
        catch
        { }
        // sq is 0 when the scalar call throws, returns nothing, or returns text that does not
        // parse.
        double.TryParse(s, out sq);
        return dsTotCloses;
    }

    /// <summary>
    /// Reads rows one at a time into an array of BalanceResult, taking Id, Name and Width from
    /// three named columns.
    /// </summary>
    public BalanceResult[] LoadItemRecords(bool platform, string[] investors)
    {
        reportCommand.myp.Parameters.Clear();

        string s = ResourceStrings.Lookup(507247855);
        s += ResourceStrings.Lookup(507247478);
        // Only investors[0] is used; any further elements are ignored. An empty array adds neither
        // the condition fragment nor a parameter.
        if (investors.Length != 0)
        {
            s += ResourceStrings.Lookup(507247536);
            // This query prepares its parameter with myv, where the other methods use myz. The
            // value is the first investor placed between two copies of 506994226.
            reportCommand.myv();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507247568);
            reportCommand.mys.Value = ResourceStrings.Lookup(506994226) + investors[0] + ResourceStrings.Lookup(506994226);
            reportCommand.myp.Parameters.Add(reportCommand.mys);
        }
        s += ResourceStrings.Lookup(507247558);
        // When platform is false, one extra fragment is inserted before the closing fragment.
        if (!platform)
            s += ResourceStrings.Lookup(507247592);
        s += ResourceStrings.Lookup(507247167);

        reportCommand.myp.CommandText = s;
        // The reader is stored in the shared myr field, and the finally block below closes it
        // through that same field.
        reportCommand.myr = reportCommand.myp.ExecuteReader();

        BalanceResult[] to = new BalanceResult[0];
        try
        {
            while (reportCommand.myr.Read())
            {
                // The array grows by one for each row read, so n rows lead to n resizes and an
                // array of length n. A query that returns no rows gives a zero-length array, not
                // null.
                Array.Resize<BalanceResult>(ref to, to.Length + 1);
                // int.Parse and double.Parse throw on text they cannot read. A DBNull column
                // becomes empty text and throws as well. double.Parse uses the current culture.
                to[to.Length - 1].Id = int.Parse(reportCommand.myr[ResourceStrings.Lookup(507038224)].ToString());
                to[to.Length - 1].Name = reportCommand.myr[ResourceStrings.Lookup(507010121)].ToString();
                to[to.Length - 1].Width = double.Parse(reportCommand.myr[ResourceStrings.Lookup(507012093)].ToString());

            }
        }
        finally
        {
            // Closed before returning, also when a row throws, so the reader held in myr does not
            // stay open on the shared command.
            reportCommand.myr.Close();
        }
        return to;
    }

    /// <summary>
    /// investor equal to -1 drops the filter; any other value, including 0, is appended after
    /// 507042507. The rows query uses the same opening and closing fragments as LoadItemsTotal.
    /// </summary>
    public void ShowInvoiceReport(int investor, string par)
    {
        reportCommand.myp.Parameters.Clear();

        ReportDocumentOne5 rptReceivingTobaccoDetails = new ReportDocumentOne5();

        string soldbyinvestor = string.Empty;
        if (investor != -1)
        {
            soldbyinvestor = soldbyinvestor + ResourceStrings.Lookup(507042507) + investor;
        }

        string s = ResourceStrings.Lookup(507248069);
        s += soldbyinvestor;
        s += ResourceStrings.Lookup(507247727);
        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet dsTotCloses = new System.Data.DataSet();
        reportCommand.myt.Fill(dsTotCloses, ResourceStrings.Lookup(507247189));


        rptReceivingTobaccoDetails.Database.Tables[ResourceStrings.Lookup(507247189)].SetDataSource(dsTotCloses.Tables[ResourceStrings.Lookup(507247189)]);

        // Parameters are cleared before the header query, which uses only the escaped par text.
        reportCommand.myp.Parameters.Clear();
        // par is escaped so that any quote it contains is doubled inside the header query text.
        s = ResourceStrings.Lookup(507011205) + EscapeText(par) + ResourceStrings.Lookup(507011252);

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        reportCommand.myt.Fill(dsTotCloses, ResourceStrings.Lookup(507008219));
        rptReceivingTobaccoDetails.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dsTotCloses.Tables[ResourceStrings.Lookup(507008219)]);

        ReportViewerForm loginForm = new ReportViewerForm(rptReceivingTobaccoDetails, false, new string[0]);
        loginForm.Show();
    }

    /// <summary>
    /// Both date parameters are always added. When byBuyer is set, the buyer condition is used and
    /// byInvestor is ignored.
    /// </summary>
    public System.Data.DataSet LoadRangeSales(System.DateTime dateFrom, System.DateTime dateTo, int investor, bool byInvestor, int buyer, bool byBuyer)
    {
        reportCommand.myp.Parameters.Clear();

        // The same expression is spliced into six places of the query, so all six use one date
        // expression.
        string dateExpression = ResourceStrings.Lookup(507043540);
        reportCommand.myz();
        reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
        reportCommand.mys.Value = dateFrom;
        reportCommand.myp.Parameters.Add(reportCommand.mys);
        reportCommand.myz();
        reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
        reportCommand.mys.Value = dateTo;
        reportCommand.myp.Parameters.Add(reportCommand.mys);

        string s = ResourceStrings.Lookup(507043581);
        s += ResourceStrings.Lookup(507247170);
        s = s + ResourceStrings.Lookup(507043074) + dateExpression + ResourceStrings.Lookup(507040340);
        s = s + ResourceStrings.Lookup(507043226) + dateExpression + ResourceStrings.Lookup(507042833);
        s = s + ResourceStrings.Lookup(507042826) + dateExpression + ResourceStrings.Lookup(507040091);
        s = s + ResourceStrings.Lookup(507042944) + dateExpression + ResourceStrings.Lookup(507042566);
        s = s + ResourceStrings.Lookup(507042620) + dateExpression + ResourceStrings.Lookup(507042697);
        s = s + ResourceStrings.Lookup(507042723) + dateExpression + ResourceStrings.Lookup(507246851);
        s += ResourceStrings.Lookup(507246909);
        s += ResourceStrings.Lookup(507247103);
        if (byBuyer)
            s = s + ResourceStrings.Lookup(507042507) + buyer;
        else if (byInvestor)
            s = s + ResourceStrings.Lookup(507042068) + investor;

        // The text built so far is used twice: once as the prefix and once again between 507246693
        // and 507043691. Both copies refer to the same two date parameters.
        s = s + ResourceStrings.Lookup(507246693) + s + ResourceStrings.Lookup(507043691);

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet totalClosingBalance = new System.Data.DataSet();
        reportCommand.myt.Fill(totalClosingBalance);
        return totalClosingBalance;
    }

    /// <summary>
    /// Loads the range rows into SecondReportDocument, then loads a header table whose text holds
    /// the platform name and both dates, and opens the viewer.
    /// </summary>
    public void ShowRangeReport(System.DateTime dateFrom, System.DateTime dateTo, int platform, bool byPlatform, string platformName)
    {
        reportCommand.myp.Parameters.Clear();

        reportCommand.myz();
        reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
        reportCommand.mys.Value = dateFrom;
        reportCommand.myp.Parameters.Add(reportCommand.mys);
        reportCommand.myz();
        reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
        reportCommand.mys.Value = dateTo;
        reportCommand.myp.Parameters.Add(reportCommand.mys);

        string s = ResourceStrings.Lookup(507242317);
        s += ResourceStrings.Lookup(507242389);
        s += ResourceStrings.Lookup(507242369);
        s += ResourceStrings.Lookup(507242427);
        s += ResourceStrings.Lookup(507242455);
        s += ResourceStrings.Lookup(507242442);
        s += ResourceStrings.Lookup(507242464);
        s += ResourceStrings.Lookup(507242010);
        s += ResourceStrings.Lookup(507242036);
        s += ResourceStrings.Lookup(507242052);
        // The platform condition is followed by the 507009537 joiner, so the next fixed fragment
        // continues the same filter.
        if (byPlatform)
            s = s + ResourceStrings.Lookup(507242175) + platform + ResourceStrings.Lookup(507009537);
        s += ResourceStrings.Lookup(507242152);
        s += ResourceStrings.Lookup(507241767);

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet dsReport = new System.Data.DataSet();
        reportCommand.myt.Fill(dsReport, ResourceStrings.Lookup(507041797));

        SecondReportDocument report = new SecondReportDocument();
        report.Database.Tables[ResourceStrings.Lookup(507041797)].SetDataSource(dsReport.Tables[ResourceStrings.Lookup(507041797)]);

        // The header query embeds its dates as text, so the date parameters of the first query are
        // removed before it runs.
        reportCommand.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507004111);
        s += ResourceStrings.Lookup(507241840);
        s += ResourceStrings.Lookup(507008510);
        // The escaped platform name and its closing fragment are added only when byPlatform is
        // set.
        if (byPlatform)
        {
            s += EscapeText(platformName);
            s += ResourceStrings.Lookup(507008510);
        }
        // Both dates are written as unpadded year, month and day numbers, with 507004084 between
        // the parts and 507004092 between the two dates.
        s = s + ResourceStrings.Lookup(507004009) + dateFrom.Year + ResourceStrings.Lookup(507004084) + dateFrom.Month + ResourceStrings.Lookup(507004084) + dateFrom.Day
            + ResourceStrings.Lookup(507004092) + dateTo.Year + ResourceStrings.Lookup(507004084) + dateTo.Month + ResourceStrings.Lookup(507004084) + dateTo.Day;
        s += ResourceStrings.Lookup(507004159);

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        reportCommand.myt.Fill(dsReport, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dsReport.Tables[ResourceStrings.Lookup(507008219)]);

        ReportViewerForm loginForm = new ReportViewerForm(report, false, new string[0]);
        loginForm.Show();
    }

    /// <summary>
    /// Same date expression and buyer/investor choice as LoadRangeSales, but with different middle
    /// fragments and no repeated copy of the query. The rows go into ThirteenSectionReport and a
    /// header table follows.
    /// </summary>
    public void ShowFilteredRangeReport(System.DateTime dateFrom, System.DateTime dateTo, int investor, bool byInvestor, int buyer, bool byBuyer, string buyerName)
    {
        reportCommand.myp.Parameters.Clear();

        string dateExpression = ResourceStrings.Lookup(507043540);
        reportCommand.myz();
        reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
        reportCommand.mys.Value = dateFrom;
        reportCommand.myp.Parameters.Add(reportCommand.mys);
        reportCommand.myz();
        reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
        reportCommand.mys.Value = dateTo;
        reportCommand.myp.Parameters.Add(reportCommand.mys);

        string s = ResourceStrings.Lookup(507043581);
        s += ResourceStrings.Lookup(507241883);
        s = s + ResourceStrings.Lookup(507043074) + dateExpression + ResourceStrings.Lookup(507040340);
        s = s + ResourceStrings.Lookup(507043226) + dateExpression + ResourceStrings.Lookup(507042833);
        s = s + ResourceStrings.Lookup(507042826) + dateExpression + ResourceStrings.Lookup(507040091);
        s = s + ResourceStrings.Lookup(507042944) + dateExpression + ResourceStrings.Lookup(507042566);
        s = s + ResourceStrings.Lookup(507042620) + dateExpression + ResourceStrings.Lookup(507042697);
        s = s + ResourceStrings.Lookup(507042723) + dateExpression + ResourceStrings.Lookup(507246851);
        s += ResourceStrings.Lookup(507241561);
        s += ResourceStrings.Lookup(507247103);
        // Buyer takes precedence over investor; with neither flag set, no condition is added after
        // 507247103.
        if (byBuyer)
            s = s + ResourceStrings.Lookup(507042507) + buyer;
        else if (byInvestor)
            s = s + ResourceStrings.Lookup(507042068) + investor;

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet dsReport = new System.Data.DataSet();
        reportCommand.myt.Fill(dsReport, ResourceStrings.Lookup(507041797));

        ThirteenSectionReport report = new ThirteenSectionReport();
        report.Database.Tables[ResourceStrings.Lookup(507041797)].SetDataSource(dsReport.Tables[ResourceStrings.Lookup(507041797)]);

        reportCommand.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507004111);
        // The buyer name is escaped and added only when byBuyer is set; the date range is added to
        // the header either way.
        if (byBuyer)
        {
            s += EscapeText(buyerName);
            s += ResourceStrings.Lookup(507008510);
        }
        s = s + ResourceStrings.Lookup(507004009) + dateFrom.Year + ResourceStrings.Lookup(507004084) + dateFrom.Month + ResourceStrings.Lookup(507004084) + dateFrom.Day
            + ResourceStrings.Lookup(507004092) + dateTo.Year + ResourceStrings.Lookup(507004084) + dateTo.Month + ResourceStrings.Lookup(507004084) + dateTo.Day;
        s += ResourceStrings.Lookup(507004159);

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        reportCommand.myt.Fill(dsReport, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dsReport.Tables[ResourceStrings.Lookup(507008219)]);

        ReportViewerForm loginForm = new ReportViewerForm(report, false, new string[0]);
        loginForm.Show();
    }

    /// <summary>
    /// Shares its opening, platform condition and closing fragments with the first query of
    /// ShowRangeReport but has different middle fragments. It returns the rows instead of showing a
    /// report.
    /// </summary>
    public System.Data.DataSet LoadRangeDetails(System.DateTime dateFrom, System.DateTime dateTo, int platform, bool byPlatform)
    {
        reportCommand.myp.Parameters.Clear();
        reportCommand.myz();
        reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
        reportCommand.mys.Value = dateFrom;
        reportCommand.myp.Parameters.Add(reportCommand.mys);
        reportCommand.myz();
        reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
        reportCommand.mys.Value = dateTo;
        reportCommand.myp.Parameters.Add(reportCommand.mys);

        string s = ResourceStrings.Lookup(507242317);
        s += ResourceStrings.Lookup(507241678);
        s += ResourceStrings.Lookup(507241725);
        s += ResourceStrings.Lookup(507241238);
        s += ResourceStrings.Lookup(507241221);
        s += ResourceStrings.Lookup(507241275);
        s += ResourceStrings.Lookup(507241296);
        s += ResourceStrings.Lookup(507241293);
        s += ResourceStrings.Lookup(507242036);
        s += ResourceStrings.Lookup(507242052);
        if (byPlatform)
            s = s + ResourceStrings.Lookup(507242175) + platform + ResourceStrings.Lookup(507009537);
        s += ResourceStrings.Lookup(507242152);
        s += ResourceStrings.Lookup(507241767);

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet totalClosingBalance = new System.Data.DataSet();
        reportCommand.myt.Fill(totalClosingBalance);
        return totalClosingBalance;
    }

    /// <summary>
    /// Returns rows for the chosen period and owner filter, and passes back a total in totalWeight.
    /// The date parameters are added only with byPeriod.
    /// </summary>
    public System.Data.DataSet LoadRangeTotals(System.DateTime dateFrom, System.DateTime dateTo, bool byPeriod, int investor, bool byInvestor, int platform, bool byPlatform, out double totalWeight)
    {
        reportCommand.myp.Parameters.Clear();

        string where = string.Empty;
        if (byPeriod)
        {
            where = ResourceStrings.Lookup(507020712);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            reportCommand.mys.Value = dateFrom;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            reportCommand.mys.Value = dateTo;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
        }

        // When both flags are set, the platform condition wins and the investor condition is
        // dropped.
        if (byPlatform)
        {
            where = where + ResourceStrings.Lookup(507241318) + platform;
        }
        else if (byInvestor)
        {
            where = where + ResourceStrings.Lookup(507241349) + investor;
        }

        string s = ResourceStrings.Lookup(507241382);
        s += ResourceStrings.Lookup(507240965);
        s += ResourceStrings.Lookup(507241067);
        s += ResourceStrings.Lookup(507240732);
        s += ResourceStrings.Lookup(507240882);
        s += ResourceStrings.Lookup(507240530);
        // The filter text is placed after 507240700, so with no flags set the query ends right
        // after that fragment.
        s = s + ResourceStrings.Lookup(507240700) + where;

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet totalClosingBalance = new System.Data.DataSet();
        reportCommand.myt.Fill(totalClosingBalance);

        // The total query wraps the complete rows query, so the total covers exactly the same rows
        // and uses the same parameters.
        s = ResourceStrings.Lookup(507244392) + s + ResourceStrings.Lookup(507244467);
        reportCommand.myp.CommandText = s;
        s = string.Empty;
        try
        {
            s = reportCommand.myp.ExecuteScalar().ToString();
        }
        catch
        { }
        // totalWeight is 0 when the scalar call throws, returns nothing, or returns text that does
        // not parse.
        double.TryParse(s, out totalWeight);
        return totalClosingBalance;

    }

    /// <summary>
    /// Like LoadRangeTotals, but the only owner filter is the investor. The rows query and the
    /// total query are built from different fragments around the same where text.
    /// </summary>
    public System.Data.DataSet LoadRangeSummary(System.DateTime dateFrom, System.DateTime dateTo, bool byPeriod, int investor, bool byInvestor, out double totalWeight)
    {
        reportCommand.myp.Parameters.Clear();

        string where = string.Empty;
        if (byPeriod)
        {
            where = ResourceStrings.Lookup(507020712);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            reportCommand.mys.Value = dateFrom;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            reportCommand.mys.Value = dateTo;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
        }

        if (byInvestor)
        {
            where = where + ResourceStrings.Lookup(507241349) + investor;
        }

        string s = ResourceStrings.Lookup(507244452);
        s += ResourceStrings.Lookup(507244032);
        // The where text is closed with 507004522 here, while the total query below closes it with
        // 507004307.
        s = s + where + ResourceStrings.Lookup(507004522);

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet totalClosingBalance = new System.Data.DataSet();
        reportCommand.myt.Fill(totalClosingBalance);

        // Parameters are not cleared before the total query, so the date parameters added for
        // byPeriod still apply to it.
        s = ResourceStrings.Lookup(507244178);
        s += ResourceStrings.Lookup(507244218);
        s = s + where + ResourceStrings.Lookup(507004307);
        reportCommand.myp.CommandText = s;
        s = string.Empty;
        try
        {
            s = reportCommand.myp.ExecuteScalar().ToString();
        }
        catch
        { }
        double.TryParse(s, out totalWeight);
        return totalClosingBalance;

    }

    /// <summary>
    /// Builds a filter from the period, platform or investor, and record id, and can optionally
    /// restrict the rows to a fixed list of integers before loading them.
    /// </summary>
    public System.Data.DataSet LoadFilteredSales(bool mainGroup, bool otherGroup, System.DateTime dateFrom, System.DateTime dateTo, bool byPer, int investor, bool byInvestor, int platform, bool byPlatform, int recordId)
    {
        reportCommand.myp.Parameters.Clear();

        string where = string.Empty;
        // Here the period condition comes first, so with byPer set, the later conditions always
        // take the 507009537 joiner.
        if (byPer)
        {
            where += ResourceStrings.Lookup(507243789);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            reportCommand.mys.Value = dateFrom;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            reportCommand.mys.Value = dateTo;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
        }

        // Platform takes precedence over investor; only one of the two conditions is ever added.
        if (byPlatform)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where = where + ResourceStrings.Lookup(507041916) + platform;
        }
        else if (byInvestor)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where = where + ResourceStrings.Lookup(507041949) + investor;
        }

        // Only positive ids add a condition; 0 and negative values are ignored.
        if (recordId > 0)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where = where + ResourceStrings.Lookup(507243867) + recordId;
        }

        // The closing text depends on whether any condition was added: 507041968 for none and
        // 507042010 otherwise.
        if (where == string.Empty)
            where += ResourceStrings.Lookup(507041968);
        else
            where += ResourceStrings.Lookup(507042010);

        string s = ResourceStrings.Lookup(507042041);
        s += ResourceStrings.Lookup(507037553);
        s = s + ResourceStrings.Lookup(507037600) + where;

        // With mainGroup, the list 3, 6, 7, 4 is appended, with 506989385 between the items.
        // otherGroup is used only when mainGroup is false and appends 13 and 14. With neither flag
        // set, no list is added.
        if (mainGroup)
            s = s + ResourceStrings.Lookup(507243891) + 3 + ResourceStrings.Lookup(506989385) + 6 + ResourceStrings.Lookup(506989385) + 7 + ResourceStrings.Lookup(506989385) + 4 + ResourceStrings.Lookup(507000367);
        else if (otherGroup)
            s = s + ResourceStrings.Lookup(507243891) + 13 + ResourceStrings.Lookup(506989385) + 14 + ResourceStrings.Lookup(507000367);

        s += ResourceStrings.Lookup(507037671);

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        System.Data.DataSet daTarget = new System.Data.DataSet();
        reportCommand.myt.Fill(daTarget);

        return daTarget;

    }

    /// <summary>
    /// Fills three named tables of CustomerReport: the rows, a header built from names and dates,
    /// and a third query filtered again by owner and period. It then opens the viewer.
    /// </summary>
    public void ShowDetailedReport(System.DateTime dateFrom, System.DateTime dateTo, bool byPer, int investor, string investorName, bool byInvestor, int platform, string platformName, bool byPlatform, int recordId)
    {
        #region Data

        string where = string.Empty;
        reportCommand.myp.Parameters.Clear();

        string s = ResourceStrings.Lookup(507037214);
        s += ResourceStrings.Lookup(507037313);
        s += ResourceStrings.Lookup(507037417);

        // In this method the owner and record conditions come before the period condition, so the
        // joiner before the period depends on them.
        if (byPlatform)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where = where + ResourceStrings.Lookup(507041916) + platform;
        }
        else if (byInvestor)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where = where + ResourceStrings.Lookup(507037081) + investor;
        }

        if (recordId > 0)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where = where + ResourceStrings.Lookup(507243867) + recordId;
        }

        // The date parameters are added only here, after the owner and record conditions, so the
        // parameter list matches the period text appended just above.
        if (byPer)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where += ResourceStrings.Lookup(507037117);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            reportCommand.mys.Value = dateFrom;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            reportCommand.mys.Value = dateTo;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
        }

        if (where == string.Empty)
            where += ResourceStrings.Lookup(507041968);
        else
            where += ResourceStrings.Lookup(507042010);

        s += where;
        s += ResourceStrings.Lookup(507037120);

        #endregion

        CustomerReport reportt = new CustomerReport();
        System.Data.DataSet daTarget = new System.Data.DataSet();

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        // Each Fill into daTarget uses its own table name, and the same name is used to pick the
        // matching report table.
        reportCommand.myt.Fill(daTarget, ResourceStrings.Lookup(507037154));
        reportt.Database.Tables[ResourceStrings.Lookup(507037154)].SetDataSource(daTarget.Tables[ResourceStrings.Lookup(507037154)]);

        #region Parameters

        // The header text holds no parameters, so the list is cleared before it runs.
        reportCommand.myp.Parameters.Clear();
        string sq = ResourceStrings.Lookup(507036693);
        if (byPlatform)
        {
            sq = sq + ResourceStrings.Lookup(507036717) + EscapeText(platformName);
            sq += ResourceStrings.Lookup(507008510);
        }
        else if (byInvestor)
        {
            sq = sq + ResourceStrings.Lookup(507036790) + EscapeText(investorName);
            sq += ResourceStrings.Lookup(507008510);
        }

        // The record's Name is fetched through RecordRepository5 and escaped before it goes into
        // the header text.
        if (recordId > 0)
        {
            RecordRepository5 repository = new RecordRepository5();
            sq = sq + ResourceStrings.Lookup(507243934) + EscapeText(repository.GetRecordById(recordId).Name);
            sq += ResourceStrings.Lookup(507008510);
        }

        // The dates go into the header as unpadded year, month and day numbers.
        if (byPer)
        {
            sq = sq + ResourceStrings.Lookup(507004009) + dateFrom.Year + ResourceStrings.Lookup(507004084) + dateFrom.Month + ResourceStrings.Lookup(507004084) + dateFrom.Day
                + ResourceStrings.Lookup(507004092) + dateTo.Year + ResourceStrings.Lookup(507004084) + dateTo.Month + ResourceStrings.Lookup(507004084) + dateTo.Day;
        }
        sq += ResourceStrings.Lookup(507036771);

        // The numeric platform or investor id is appended after 507036771 and follows the same
        // platform-over-investor choice.
        if (byPlatform)
            sq = sq + ResourceStrings.Lookup(507036801) + platform;
        else if (byInvestor)
            sq = sq + ResourceStrings.Lookup(507036843) + investor;

        #endregion

        reportCommand.myp.Parameters.Clear();
        reportCommand.myp.CommandText = sq;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        reportCommand.myt.Fill(daTarget, ResourceStrings.Lookup(507036868));
        reportt.Database.Tables[ResourceStrings.Lookup(507036868)].SetDataSource(daTarget.Tables[ResourceStrings.Lookup(507036868)]);

        // The third query starts with an empty filter and a cleared parameter list, and re-adds
        // the date parameters itself.
        reportCommand.myp.Parameters.Clear();
        where = string.Empty;
        s = ResourceStrings.Lookup(507036917);
        s += ResourceStrings.Lookup(507036579);
        // Option31 picks between two strings of the third query; the rest of the text does not change.
        if (AppState.Settings.Option31)
            s += ResourceStrings.Lookup(507036193);
        else
            s += ResourceStrings.Lookup(507036231);
        s += ResourceStrings.Lookup(507036283);
        s += ResourceStrings.Lookup(507035965);
        s += ResourceStrings.Lookup(507036071);

        // Only the platform branch puts 507036159 in front of its joiner; the investor branch
        // begins directly with the joiner.
        if (byPlatform)
        {
            where = ResourceStrings.Lookup(507036159);
            where += ResourceStrings.Lookup(507009567);
            where = where + ResourceStrings.Lookup(507041916) + platform;
        }
        else if (byInvestor)
        {
            where += ResourceStrings.Lookup(507009567);
            where = where + ResourceStrings.Lookup(507037081) + investor;
        }

        if (byPer)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where += ResourceStrings.Lookup(507037117);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            reportCommand.mys.Value = dateFrom;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            reportCommand.mys.Value = dateTo;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
        }

        // This query uses its own closing pair, 507243965 and 507035706, which differs from the
        // pair used in the first query.
        if (where == string.Empty)
            where += ResourceStrings.Lookup(507243965);
        else
            where += ResourceStrings.Lookup(507035706);
        s = s + where + ResourceStrings.Lookup(507000367);

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        // This is the last of the three tables; all three must be bound before the viewer is
        // created.
        reportCommand.myt.Fill(daTarget, ResourceStrings.Lookup(507035739));
        reportt.Database.Tables[ResourceStrings.Lookup(507035739)].SetDataSource(daTarget.Tables[ResourceStrings.Lookup(507035739)]);

        ReportViewerForm loginForm = new ReportViewerForm(reportt, false, new string[0]);
        loginForm.Show();
    }

    /// <summary>
    /// The report class is chosen from the group flags, and the same three-query pattern as
    /// ShowDetailedReport is run against it. The third query is skipped for otherGroup.
    /// </summary>
    public void ShowCombinedReport(bool mainGroup, bool otherGroup, System.DateTime dateFrom, System.DateTime dateTo, bool byPer, int investor, string investorName, bool byInvestor, int platform, string platformName, bool byPlatform)
    {
        reportCommand.myp.Parameters.Clear();

        string where = string.Empty;

        CrystalDecisions.CrystalReports.Engine.ReportClass rpt11;
        // mainGroup takes precedence over otherGroup; with neither flag set,
        // CachedReportDocumentThird is used.
        if (mainGroup)
            rpt11 = new CachedReportDocument5();
        else if (otherGroup)
            rpt11 = new ReportDocumentTwo4();
        else
            rpt11 = new CachedReportDocumentThird();

        System.Data.DataSet daTarget = new System.Data.DataSet();

        #region Data

        reportCommand.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507239643);
        s += ResourceStrings.Lookup(507239220);
        s += ResourceStrings.Lookup(507239289);
        s += ResourceStrings.Lookup(507238987);
        s += ResourceStrings.Lookup(507239061);
        s += ResourceStrings.Lookup(507239041);
        // The first query shares its closing fragments with ShowDetailedReport, but its opening
        // fragments differ.
        s += ResourceStrings.Lookup(507037417);

        if (byPlatform)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where = where + ResourceStrings.Lookup(507041916) + platform;
        }
        else if (byInvestor)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where = where + ResourceStrings.Lookup(507037081) + investor;
        }

        // The period condition is added after the owner condition, with the date parameters added
        // in the same step.
        if (byPer)
        {
            if (where == string.Empty)
                where += ResourceStrings.Lookup(507009567);
            else
                where += ResourceStrings.Lookup(507009537);
            where += ResourceStrings.Lookup(507037117);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            reportCommand.mys.Value = dateFrom;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
            reportCommand.myz();
            reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            reportCommand.mys.Value = dateTo;
            reportCommand.myp.Parameters.Add(reportCommand.mys);
        }

        if (where == string.Empty)
            where += ResourceStrings.Lookup(507041968);
        else
            where += ResourceStrings.Lookup(507042010);

        s += where;

        // This is the same group list as in LoadFilteredSales: 3, 6, 7, 4 for mainGroup, or 13, 14
        // for otherGroup. It is appended after the filter and before 507037120.
        if (mainGroup)
            s = s + ResourceStrings.Lookup(507243891) + 3 + ResourceStrings.Lookup(506989385) + 6 + ResourceStrings.Lookup(506989385) + 7 + ResourceStrings.Lookup(506989385) + 4 + ResourceStrings.Lookup(507000367);
        else if (otherGroup)
            s = s + ResourceStrings.Lookup(507243891) + 13 + ResourceStrings.Lookup(506989385) + 14 + ResourceStrings.Lookup(507000367);

        s += ResourceStrings.Lookup(507037120);

        #endregion

        reportCommand.myp.CommandText = s;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        reportCommand.myt.Fill(daTarget, ResourceStrings.Lookup(507037154));
        rpt11.Database.Tables[ResourceStrings.Lookup(507037154)].SetDataSource(daTarget.Tables[ResourceStrings.Lookup(507037154)]);

        #region Parameters

        reportCommand.myp.Parameters.Clear();
        string sq = ResourceStrings.Lookup(507036693);
        // Unlike the report choice above, these two checks are independent, so with both flags set
        // both group labels are added to the header.
        if (mainGroup)
        {
            sq += ResourceStrings.Lookup(507243993);
            sq += ResourceStrings.Lookup(507008510);
        }
        if (otherGroup)
        {
            sq += ResourceStrings.Lookup(507244024);
            sq += ResourceStrings.Lookup(507008510);
        }

        if (byPlatform)
        {
            sq = sq + ResourceStrings.Lookup(507036717) + EscapeText(platformName);
            sq += ResourceStrings.Lookup(507008510);
        }
        else if (byInvestor)
        {
            sq = sq + ResourceStrings.Lookup(507036790) + EscapeText(investorName);
            sq += ResourceStrings.Lookup(507008510);
        }

        if (byPer)
        {
            sq = sq + ResourceStrings.Lookup(507004009) + dateFrom.Year + ResourceStrings.Lookup(507004084) + dateFrom.Month + ResourceStrings.Lookup(507004084) + dateFrom.Day
                + ResourceStrings.Lookup(507004092) + dateTo.Year + ResourceStrings.Lookup(507004084) + dateTo.Month + ResourceStrings.Lookup(507004084) + dateTo.Day;
        }
        sq += ResourceStrings.Lookup(507036771);

        if (byPlatform)
            sq = sq + ResourceStrings.Lookup(507036801) + platform;
        else if (byInvestor)
            sq = sq + ResourceStrings.Lookup(507036843) + investor;

        #endregion

        reportCommand.myp.CommandText = sq;
        reportCommand.myt.SelectCommand = reportCommand.myp;
        reportCommand.myt.Fill(daTarget, ResourceStrings.Lookup(507036868));
        rpt11.Database.Tables[ResourceStrings.Lookup(507036868)].SetDataSource(daTarget.Tables[ResourceStrings.Lookup(507036868)]);

        // The otherGroup report is bound to only the first two tables; the other two report
        // classes also receive the third.
        if (!otherGroup)
        {
            reportCommand.myp.Parameters.Clear();
            where = string.Empty;
            s = ResourceStrings.Lookup(507036917);
            s += ResourceStrings.Lookup(507243545);
            s += ResourceStrings.Lookup(507243629);
            s += ResourceStrings.Lookup(507243747);
            s += ResourceStrings.Lookup(507243384);
            // As in ShowDetailedReport, Option31 chooses one of two fragments in the middle of the
            // query.
            if (AppState.Settings.Option31)
                s += ResourceStrings.Lookup(507036193);
            else
                s += ResourceStrings.Lookup(507036231);
            s += ResourceStrings.Lookup(507243407);
            s += ResourceStrings.Lookup(507035965);
            s += ResourceStrings.Lookup(507036071);

            if (byPlatform)
            {
                where = ResourceStrings.Lookup(507036159);
                where += ResourceStrings.Lookup(507009567);
                where = where + ResourceStrings.Lookup(507041916) + platform;
            }
            else if (byInvestor)
            {
                where += ResourceStrings.Lookup(507009567);
                where = where + ResourceStrings.Lookup(507037081) + investor;
            }

            // The date parameters were cleared before this query, so they are added again here
            // along with the period text.
            if (byPer)
            {
                if (where == string.Empty)
                    where += ResourceStrings.Lookup(507009567);
                else
                    where += ResourceStrings.Lookup(507009537);
                where += ResourceStrings.Lookup(507037117);
                reportCommand.myz();
                reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
                reportCommand.mys.Value = dateFrom;
                reportCommand.myp.Parameters.Add(reportCommand.mys);
                reportCommand.myz();
                reportCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
                reportCommand.mys.Value = dateTo;
                reportCommand.myp.Parameters.Add(reportCommand.mys);
            }

            if (where == string.Empty)
                where += ResourceStrings.Lookup(507243965);
            else
                where += ResourceStrings.Lookup(507035706);
            s = s + where + ResourceStrings.Lookup(507000367);

            reportCommand.myp.CommandText = s;
            reportCommand.myt.SelectCommand = reportCommand.myp;
            reportCommand.myt.Fill(daTarget, ResourceStrings.Lookup(507035739));
            rpt11.Database.Tables[ResourceStrings.Lookup(507035739)].SetDataSource(daTarget.Tables[ResourceStrings.Lookup(507035739)]);
        }

        // The viewer receives whichever of the three report classes was chosen at the start.
        ReportViewerForm loginForm = new ReportViewerForm(rpt11, false, new string[0]);
        loginForm.Show();

    }

}
