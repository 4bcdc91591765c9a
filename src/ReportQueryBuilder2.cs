/*
 * Builds query text out of numbered ResourceStrings fragments and filter values, then runs it
 * through one shared ReportDataCommand. The results come back as DataSets or are bound to a report
 * that opens in a viewer. QueryDataSet, ShowReport and ComputeTotals build the same filter from
 * the date range, rec_pay, branch, currency, account and note, while QueryDateRange filters only
 * by dates. Date bounds are passed as command parameters, and every other value is concatenated
 * into the text. Because the command, its parameter list and its adapter are shared, each method
 * clears the parameters first. ShowReport calls ComputeTotals midway and then runs its totals
 * query with the parameters ComputeTotals left behind.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using Dorberel_Pro_4._7.Reports.Receipts;

internal sealed class ReportQueryBuilder2
{
    /// <summary>
    /// Shared by every method. myp carries Parameters and CommandText and runs ExecuteReader, myt
    /// fills DataSets through SelectCommand, mys is named and valued before each Parameters.Add,
    /// and myr holds the open reader in ComputeTotals.
    /// </summary>
    private ReportDataCommand dataCommand = new ReportDataCommand();

    /// <summary>
    /// Doubles every single quote, so "O'Neil" becomes "O''Neil"; a null value returns null. It is
    /// applied to the note and to report_file before they are concatenated.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Builds a detail query with the amount written into its text, fills a new DataSet and returns
    /// it. cash_mony and is_bill choose which fragments form the text.
    /// </summary>
    public DataSet QueryDataSet(double amount, int branch, int account, int curr, string note, DateTime dates, DateTime datee, bool date_check, int rec_pay, bool r_p_check, bool is_bill, bool cash_mony)
    {
        // Stale parameters from an earlier call on the shared command would otherwise still be
        // attached.
        dataCommand.myp.Parameters.Clear();
        string condition = string.Empty;
        // When date_check is set, the condition starts with the date fragment. myz runs before
        // each of the two parameters is named, valued and added, and the DateTime values never
        // appear in the text.
        if (date_check)
        {
            condition = ResourceStrings.Lookup(507025224);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            dataCommand.mys.Value = dates;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            dataCommand.mys.Value = datee;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
        }
        if (r_p_check)
        {
            condition += ResourceStrings.Lookup(507025337) + rec_pay;
        }
        // branch filters on any nonzero value, including a negative one, whereas curr and account
        // filter only when above zero.
        if (branch != 0) condition += ResourceStrings.Lookup(507025360) + branch;
        if (curr > 0)
        {
            condition += ResourceStrings.Lookup(507000784) + curr;
        }
        if (account > 0)
        {
            // ShowQrCode decides the account fragment; only the non-ShowQrCode form is followed by
            // the 507000367 fragment, the same closing fragment the note uses.
            if (ConfigLoader.Options.ShowQrCode) condition += ResourceStrings.Lookup(507000779) + account; else condition += ResourceStrings.Lookup(507000804) + account + ResourceStrings.Lookup(507000367);
        }
        // A null note is not equal to string.Empty, so the fragments are still appended. EscapeSql
        // returns null, which concatenates as nothing, leaving the two fragments back to back.
        if (note != string.Empty) condition += ResourceStrings.Lookup(507025403) + EscapeSql(note) + ResourceStrings.Lookup(507000367);
        string sql = string.Empty;
        // cash_mony swaps several of the middle fragments and the closing fragment after the
        // condition; the opening, is_bill and final pieces are shared by both branches.
        if (cash_mony)
        {
            sql = ResourceStrings.Lookup(507024902);
            if (is_bill) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            // InvariantCulture keeps the decimal point a dot, so 1234.5 is written as "1234.5"
            // even where the current culture would produce "1234,5".
            sql = sql + ResourceStrings.Lookup(507000542) + amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507035201);
            sql += ResourceStrings.Lookup(507035336);
            sql += ResourceStrings.Lookup(507034960);
            sql += ResourceStrings.Lookup(507034643);
            // is_bill adds fragment 506999780 at two points in the text, here and again after the
            // condition.
            if (is_bill) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507024606);
            sql += ResourceStrings.Lookup(507024249);
            sql += ResourceStrings.Lookup(507024310);
            sql += ResourceStrings.Lookup(507024329);
            // The condition goes between 507034790 and the closing fragment; with no filters
            // chosen, nothing is placed between them.
            sql = sql + ResourceStrings.Lookup(507034790) + condition + ResourceStrings.Lookup(507023949);
            if (is_bill) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        }
        else
        {
            sql = ResourceStrings.Lookup(507024902);
            if (is_bill) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            sql = sql + ResourceStrings.Lookup(507000542) + amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507034827);
            sql += ResourceStrings.Lookup(507035336);
            sql += ResourceStrings.Lookup(507034960);
            sql += ResourceStrings.Lookup(507034526);
            if (is_bill) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507024606);
            sql += ResourceStrings.Lookup(507023854);
            sql += ResourceStrings.Lookup(507023421);
            sql += ResourceStrings.Lookup(507023461);
            sql = sql + ResourceStrings.Lookup(507034790) + condition + ResourceStrings.Lookup(507023588);
            if (is_bill) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        }
        dataCommand.myp.CommandText = sql;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        DataSet result = new DataSet();
        // Fill with no table name puts the rows in a table named "Table".
        dataCommand.myt.Fill(result);
        return result;
    }

    /// <summary>
    /// Builds the report's main query plus title, totals and two lookup queries, fills each into a
    /// named table of one DataSet, binds each table to the report table of the same name and opens
    /// a viewer.
    /// </summary>
    public void ShowReport(string report_file, int branch, int account, int curr, string note, DateTime dates, DateTime datee, bool date_check, int rec_pay, bool r_p_check, bool is_bill, bool cash_mony)
    {
        // The filter below is built exactly as in QueryDataSet, but the main query here has no
        // amount in its text.
        dataCommand.myp.Parameters.Clear();
        string condition = string.Empty;
        if (date_check)
        {
            condition = ResourceStrings.Lookup(507025224);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            dataCommand.mys.Value = dates;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            dataCommand.mys.Value = datee;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
        }
        if (r_p_check)
        {
            condition += ResourceStrings.Lookup(507025337) + rec_pay;
        }
        if (branch != 0) condition += ResourceStrings.Lookup(507025360) + branch;
        if (curr > 0)
        {
            condition += ResourceStrings.Lookup(507000784) + curr;
        }
        if (account > 0)
        {
            if (ConfigLoader.Options.ShowQrCode) condition += ResourceStrings.Lookup(507000779) + account; else condition += ResourceStrings.Lookup(507000804) + account + ResourceStrings.Lookup(507000367);
        }
        if (note != string.Empty) condition += ResourceStrings.Lookup(507025403) + EscapeSql(note) + ResourceStrings.Lookup(507000367);
        string sql = string.Empty;
        if (cash_mony)
        {
            sql = ResourceStrings.Lookup(507027295);
            if (is_bill) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            sql += ResourceStrings.Lookup(507034146);
            sql += ResourceStrings.Lookup(507035336);
            sql += ResourceStrings.Lookup(507034960);
            sql += ResourceStrings.Lookup(507034643);
            if (is_bill) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507024606);
            sql += ResourceStrings.Lookup(507023854);
            sql += ResourceStrings.Lookup(507026976);
            sql += ResourceStrings.Lookup(507027042);
            sql = sql + ResourceStrings.Lookup(507034790) + condition + ResourceStrings.Lookup(507027159);
            if (is_bill) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        }
        else
        {
            sql = ResourceStrings.Lookup(507027295);
            if (is_bill) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            sql += ResourceStrings.Lookup(507034328);
            sql += ResourceStrings.Lookup(507035336);
            sql += ResourceStrings.Lookup(507034960);
            sql += ResourceStrings.Lookup(507034643);
            if (is_bill) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507024606);
            sql += ResourceStrings.Lookup(507026939);
            sql += ResourceStrings.Lookup(507023421);
            sql += ResourceStrings.Lookup(507023461);
            sql = sql + ResourceStrings.Lookup(507034790) + condition + ResourceStrings.Lookup(507026441);
            if (is_bill) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        }

        // report_file goes through EscapeSql because the title is later spliced into query text.
        string title = ResourceStrings.Lookup(507031663);
        title += ResourceStrings.Lookup(507004003);
        title += EscapeSql(report_file);
        if (date_check)
        {
            // Year, Month and Day are written without padding, so month 3 and day 5 appear as "3"
            // and "5", not "03" and "05".
            title = title + ResourceStrings.Lookup(507004009) + dates.Year + ResourceStrings.Lookup(507004084) + dates.Month + ResourceStrings.Lookup(507004084) + dates.Day
                + ResourceStrings.Lookup(507004092) + datee.Year + ResourceStrings.Lookup(507004084) + datee.Month + ResourceStrings.Lookup(507004084) + datee.Day;
        }

        dataCommand.myp.CommandText = sql;
        dataCommand.myt.SelectCommand = dataCommand.myp;

        ReportClass report;

        // The ShowQrCode option also picks the report class; both classes must expose tables with
        // the names bound below.
        if (ConfigLoader.Options.ShowQrCode) report = new ReportDocumentBravo();
        else report = new AlternateReport2();

        DataSet Ds = new DataSet();
        // Fill under an explicit name creates that table in Ds; SetDataSource then looks it up
        // under the same name.
        dataCommand.myt.Fill(Ds, ResourceStrings.Lookup(507001232));
        report.Database.Tables[ResourceStrings.Lookup(507001232)].SetDataSource(Ds.Tables[ResourceStrings.Lookup(507001232)]);

        double debit = 0;
        double credit = 0;
        // ComputeTotals clears and re-adds the date parameters and overwrites CommandText, so it
        // must run after the main fill. Its returned sum is discarded here; only debit and credit
        // are used.
        ComputeTotals(branch, account, curr, note, dates, datee, date_check, rec_pay, r_p_check, out debit, out credit);
        // Both totals are rounded to two places and written with a dot, so 10.456 becomes "10.46".
        sql = ResourceStrings.Lookup(507026563) + Math.Round(debit, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507001318) + Math.Round(credit, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507000852);
        // The totals query runs with whatever parameters ComputeTotals added, which are the two
        // dates when date_check is set.
        dataCommand.myp.CommandText = sql;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        dataCommand.myt.Fill(Ds, ResourceStrings.Lookup(507000857));
        report.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(Ds.Tables[ResourceStrings.Lookup(507000857)]);

        // Cleared so that the title query and the two lookup queries after it run without the date
        // parameters.
        dataCommand.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507004111);
        sql += title;
        sql += ResourceStrings.Lookup(507004159);
        dataCommand.myp.CommandText = sql;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        dataCommand.myt.Fill(Ds, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(Ds.Tables[ResourceStrings.Lookup(507008219)]);

        dataCommand.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507000885);
        // In this lookup the account always filters when positive, but the currency filters only
        // when ShowQrCode is off.
        if (account > 0)
        {
            sql += ResourceStrings.Lookup(507000873) + account;
        }
        if (curr > 0 && !ConfigLoader.Options.ShowQrCode)
        {
            sql += ResourceStrings.Lookup(507000897) + curr + ResourceStrings.Lookup(507000367);
        }
        dataCommand.myp.CommandText = sql;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        dataCommand.myt.Fill(Ds, ResourceStrings.Lookup(507000968));
        report.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(Ds.Tables[ResourceStrings.Lookup(507000968)]);

        sql = ResourceStrings.Lookup(507001018);
        // This second lookup reverses the rule above: the account filters only when ShowQrCode is
        // off, and the currency always filters when positive.
        if (account > 0 && !ConfigLoader.Options.ShowQrCode)
        {
            sql += ResourceStrings.Lookup(507000873) + account;
        }
        if (curr > 0)
        {
            sql += ResourceStrings.Lookup(507001041) + curr;
        }
        dataCommand.myp.CommandText = sql;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        dataCommand.myt.Fill(Ds, ResourceStrings.Lookup(507018046));
        report.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(Ds.Tables[ResourceStrings.Lookup(507018046)]);

        // Show opens the viewer without blocking, so the method returns while the report stays
        // open; the empty array supplies no extra strings.
        ReportViewerForm so = new ReportViewerForm(report, false, new string[0]);
        so.Show();
    }

    /// <summary>
    /// Runs a summary query and returns the value of its sum column; debit and credit come back
    /// through the out parameters. The source of debit and credit depends on whether an account or
    /// currency was given.
    /// </summary>
    public double ComputeTotals(int branch, int account, int curr, string note, DateTime dates, DateTime datee, bool date_check, int rec_pay, bool r_p_check, out double debit, out double credit)
    {
        dataCommand.myp.Parameters.Clear();
        string condition = string.Empty;
        if (date_check)
        {
            condition = ResourceStrings.Lookup(507025224);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            dataCommand.mys.Value = dates;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            dataCommand.mys.Value = datee;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
        }
        if (r_p_check)
        {
            condition += ResourceStrings.Lookup(507025337) + rec_pay;
        }
        if (branch != 0) condition += ResourceStrings.Lookup(507025360) + branch;
        // Currency, account and note go into a separate filter so that the second query can use
        // the condition without them.
        string filter = string.Empty;
        if (curr > 0)
        {
            filter += ResourceStrings.Lookup(507000784) + curr;
        }
        if (account > 0)
        {
            if (ConfigLoader.Options.ShowQrCode) filter += ResourceStrings.Lookup(507000779) + account; else filter += ResourceStrings.Lookup(507000804) + account + ResourceStrings.Lookup(507000367);
        }
        if (note != string.Empty) filter += ResourceStrings.Lookup(507025403) + EscapeSql(note) + ResourceStrings.Lookup(507000367);

        string sql = ResourceStrings.Lookup(507034035);
        sql += ResourceStrings.Lookup(507034960);
        sql += ResourceStrings.Lookup(507034643);
        sql += ResourceStrings.Lookup(507024606);
        sql += ResourceStrings.Lookup(507026184);
        sql += ResourceStrings.Lookup(507023461);
        sql = sql + ResourceStrings.Lookup(507034790) + condition + filter + ResourceStrings.Lookup(507008502);

        dataCommand.myp.CommandText = sql;
        // Only the first row is read. TryParse leaves 0 when a column's text does not parse, such
        // as the empty string a DBNull gives.
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        double sum = 0;
        double.TryParse(dataCommand.myr[ResourceStrings.Lookup(507012093)].ToString(), out sum);
        // debit and credit are read from this row only when an account or currency is positive;
        // otherwise they are set to zero here.
        if (account > 0 || curr > 0)
        {
            double.TryParse(dataCommand.myr[ResourceStrings.Lookup(507049547)].ToString(), out debit);
            double.TryParse(dataCommand.myr[ResourceStrings.Lookup(507046138)].ToString(), out credit);
        }
        else
        {
            debit = 0;
            credit = 0;
        }
        // The reader must be closed before the shared command can execute again below.
        dataCommand.myr.Close();

        // Only when both are exactly zero does a second query fill debit and credit, using the
        // condition without the filter. With account -1 and curr 0, neither branch reads them and
        // both stay 0.
        if (account == 0 && curr == 0)
        {
            sql = ResourceStrings.Lookup(507026308);
            sql = sql + ResourceStrings.Lookup(507034790) + condition + ResourceStrings.Lookup(507008502);
            dataCommand.myp.CommandText = sql;
            dataCommand.myr = dataCommand.myp.ExecuteReader();
            dataCommand.myr.Read();
            double.TryParse(dataCommand.myr[ResourceStrings.Lookup(507049547)].ToString(), out debit);
            double.TryParse(dataCommand.myr[ResourceStrings.Lookup(507046138)].ToString(), out credit);
            dataCommand.myr.Close();
        }
        // The sum comes from the first query, so it includes the filter even when debit and credit
        // came from the second one.
        return sum;
    }

    /// <summary>
    /// Returns a DataSet filtered by dates only. It uses the same two parameter names as the other
    /// methods but a different date fragment.
    /// </summary>
    public DataSet QueryDateRange(DateTime dates, DateTime datee, bool date_check)
    {
        dataCommand.myp.Parameters.Clear();
        string condition = string.Empty;
        if (date_check)
        {
            condition = ResourceStrings.Lookup(507026418);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            dataCommand.mys.Value = dates;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            dataCommand.mys.Value = datee;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
        }
        string sql = ResourceStrings.Lookup(507025928);
        sql += ResourceStrings.Lookup(507026104);
        // Here the condition sits in the middle of the text, between 507025689 and 507025740, and
        // four more fragments follow it.
        sql = sql + ResourceStrings.Lookup(507025689) + condition + ResourceStrings.Lookup(507025740);
        sql += ResourceStrings.Lookup(507025845);
        sql += ResourceStrings.Lookup(507025446);
        sql += ResourceStrings.Lookup(507025571);
        sql += ResourceStrings.Lookup(507021092);
        dataCommand.myp.CommandText = sql;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        DataSet result = new DataSet();
        // As in QueryDataSet, the rows land in the default "Table" table of a new DataSet.
        dataCommand.myt.Fill(result);
        return result;
    }
}
