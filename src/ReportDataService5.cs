/*
 * Queries the database for one account and turns the results into a yes/no check, joined text,
 * filled DataSets, a parsed Batch, split totals or a displayed report. Each query's text is
 * assembled from ResourceStrings.Lookup pieces. The account id is sometimes written straight into
 * that text and sometimes passed as a parameter on myp. All methods share the one dataCommand
 * field: its command, adapter, reader and parameter carry over between calls, so each query method
 * clears myp's parameters before adding its own. ShowReport runs three queries into one DataSet
 * and binds each result table to the report before showing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

internal sealed class ReportDataService5
{
    /// <summary>
    /// Shared state for every method. myp's text and parameters are replaced for each query, and
    /// myt fills through its SelectCommand. myr holds the open reader until it is closed. mys is
    /// set up and then added to myp after a call to myy or myz.
    /// </summary>
    private ReportDataCommand dataCommand = new ReportDataCommand();

    public ReportDataService5()
    { }

    /// <summary>
    /// Returns true when the query yields at least one row. HasRows answers that whatever the
    /// preceding Read returned, and the reader is closed before the result is returned.
    /// </summary>
    public bool RecordExists(int accountId)
    {
        dataCommand.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507338329);

        // The pattern used throughout: call myy for an account id (myz for a date), set mys's name
        // and value, then add mys to myp's parameters.
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507338394);
        dataCommand.mys.Value = accountId;
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myp.CommandText = query;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        dataCommand.myr.Read();
        bool returnedValue = dataCommand.myr.HasRows;
        dataCommand.myr.Close();

        return returnedValue;
    }

    public string GetValueList(int accountId)
    {
        dataCommand.myp.Parameters.Clear();
        // Here the account id goes into the query text itself, so no parameter is added; the Clear
        // above only removes parameters left over from the previous call.
        string query = ResourceStrings.Lookup(507338381)
            + accountId;
        dataCommand.myp.CommandText = query;
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        string sharedAccts = string.Empty;
        // Each row adds a prefix piece, its first column as text and a suffix piece, so rows A and
        // B give prefix+A+suffix+prefix+B+suffix.
        while (dataCommand.myr.Read())
        {
            sharedAccts += ResourceStrings.Lookup(507008502)
                + dataCommand.myr[0].ToString()
                + ResourceStrings.Lookup(507046882);
        }
        dataCommand.myr.Close();

        // Remove drops only the final character of the joined text. The empty case is returned as
        // is, because Remove at index -1 would throw on a zero-length string.
        if (sharedAccts != string.Empty)
            return sharedAccts.Remove(sharedAccts.Length - 1);
        else
            return sharedAccts;
    }
    public DataSet GetReportData(int accountId, DateTime fromDate, DateTime toDate, bool useDateRange)
    {
        DataSet final = new DataSet();
        // The range piece is appended only when useDateRange is set, and the two date parameters
        // below are added under the same flag, so the text and the parameters change together.
        string query = ResourceStrings.Lookup(507338441);
        query += ResourceStrings.Lookup(507223636);
        query += ResourceStrings.Lookup(507338054);
        if (useDateRange)
        {
            query += ResourceStrings.Lookup(507118228);
        }
        query += ResourceStrings.Lookup(507338133);

        dataCommand.myp.Parameters.Clear();
        // The adapter is pointed at the shared command, so the Fill below runs whatever text and
        // parameters myp holds at that moment.
        dataCommand.myt.SelectCommand = dataCommand.myp;
        dataCommand.myp.CommandText = query;

        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507284195);
        dataCommand.mys.Value = accountId;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        if (useDateRange)
        {
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            dataCommand.mys.Value = fromDate;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            dataCommand.mys.Value = toDate;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
        }
        dataCommand.myt.Fill(final);

        return final;
    }
    public void GetAmountTotals(int accountId, DateTime fromDate, DateTime toDate, out double positiveCapital, out double negativeCapital,
        out double positiveIncome, out double negativeIncome)
    {
        string query = ResourceStrings.Lookup(507338201);
        query += ResourceStrings.Lookup(507337856);
        // The account id is concatenated into the text here and is also passed below as a
        // parameter, together with the from and to dates.
        query += ResourceStrings.Lookup(507337539)
            + accountId
            + ResourceStrings.Lookup(507292785);

        dataCommand.myp.Parameters.Clear();
        dataCommand.myp.CommandText = query;
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507284195);
        dataCommand.mys.Value = accountId;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myz();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
        dataCommand.mys.Value = fromDate;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myz();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
        dataCommand.mys.Value = toDate;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        dataCommand.myr = dataCommand.myp.ExecuteReader();

        double consolidatedCapital = 0.0;
        double consolidatedIncome = 0.0;
        // Only the first row is read. With no rows, both sums stay 0.0. If one column's text fails
        // to parse in the current culture, TryParse sets that sum to 0.0, so both of its outputs
        // become 0.0.
        dataCommand.myr.Read();
        if (dataCommand.myr.HasRows)
        {
            double.TryParse(dataCommand.myr[ResourceStrings.Lookup(507246311)].ToString(), out consolidatedCapital);
            double.TryParse(dataCommand.myr[ResourceStrings.Lookup(507245893)].ToString(), out consolidatedIncome);
        }
        dataCommand.myr.Close();
        // Each signed sum is split into magnitudes: capital -250.5 gives negativeCapital 250.5 and
        // positiveCapital 0.0, while 80 gives positiveCapital 80 and negativeCapital 0.0.
        if (consolidatedCapital == 0.0)
        {
            positiveCapital = 0.0;
            negativeCapital = 0.0;
        }
        else if (consolidatedCapital > 0.0)
        {
            positiveCapital = Math.Abs(consolidatedCapital);
            negativeCapital = 0.0;
        }
        else
        {
            negativeCapital = Math.Abs(consolidatedCapital);
            positiveCapital = 0.0;
        }

        if (consolidatedIncome == 0.0)
        {
            positiveIncome = 0.0;
            negativeIncome = 0.0;
        }
        else if (consolidatedIncome > 0.0)
        {
            positiveIncome = Math.Abs(consolidatedIncome);
            negativeIncome = 0.0;
        }
        else
        {
            negativeIncome = Math.Abs(consolidatedIncome);
            positiveIncome = 0.0;
        }
    }
    /// <summary>
    /// GetDetailData and GetSummaryData share one shape: three query pieces, the account id as a
    /// single named parameter, and a new DataSet filled and returned.
    /// </summary>
    public DataSet GetDetailData(int accountId)
    {
        dataCommand.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507337604);
        query += ResourceStrings.Lookup(507337308);
        query += ResourceStrings.Lookup(507336980);

        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507038675);
        dataCommand.mys.Value = accountId;
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myp.CommandText = query;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        DataSet data = new DataSet();
        dataCommand.myt.Fill(data);
        return data;
    }
    public DataSet GetSummaryData(int accountId)
    {
        dataCommand.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507337146);
        query += ResourceStrings.Lookup(507336819);
        query += ResourceStrings.Lookup(507332354);

        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507038675);
        dataCommand.mys.Value = accountId;
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myp.CommandText = query;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        DataSet data = new DataSet();
        dataCommand.myt.Fill(data);
        return data;
    }
    public Batch GetRecordInfo(int accountId)
    {      
        dataCommand.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507332566);

        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507038675);
        dataCommand.mys.Value = accountId;
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myp.CommandText = query;
        // The reader is opened before the try, so the finally closes it whether every field parses
        // or an exception leaves the method.
        dataCommand.myr = dataCommand.myp.ExecuteReader();
        Batch result = new Batch();
        try
        {
            // Only the first row is used. Each Parse uses the current culture and throws on empty
            // or malformed column text, and that exception reaches the caller after the reader is
            // closed.
            dataCommand.myr.Read();
            result.InvoiceId = Int32.Parse(dataCommand.myr[ResourceStrings.Lookup(506993176)].ToString());
            result.PaymentTermId = Int32.Parse(dataCommand.myr[ResourceStrings.Lookup(507095193)].ToString());
            result.InvoiceDate = DateTime.Parse(dataCommand.myr[ResourceStrings.Lookup(507007819)].ToString());
            result.Sequence = Int32.Parse(dataCommand.myr[ResourceStrings.Lookup(507106680)].ToString());
            // CustomerId comes from a column chosen by Sequence: 1 reads one column, 2 another, and 11 or 12 a
            // third. Any other value copies InvoiceId.
            if (result.Sequence == 1)
            {
                result.CustomerId = Int32.Parse(dataCommand.myr[ResourceStrings.Lookup(507114613)].ToString());
            }
            else if (result.Sequence == 2)
            {
                result.CustomerId = Int32.Parse(dataCommand.myr[ResourceStrings.Lookup(507208758)].ToString());
            }
            else if (result.Sequence == 11 || result.Sequence == 12)
            {
                result.CustomerId = Int32.Parse(dataCommand.myr[ResourceStrings.Lookup(506987903)].ToString());
            }
            else
            {
                result.CustomerId = result.InvoiceId;
            }
            // Note keeps the column's text as is, so a database null becomes an empty string
            // instead of throwing like the numeric fields.
            result.Note = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
            result.Subtotal = Double.Parse(dataCommand.myr[ResourceStrings.Lookup(507038243)].ToString());
            result.Discount = Double.Parse(dataCommand.myr[ResourceStrings.Lookup(507038289)].ToString());
            result.Paid = Double.Parse(dataCommand.myr[ResourceStrings.Lookup(506987910)].ToString());
            result.BranchId = Int32.Parse(dataCommand.myr[ResourceStrings.Lookup(507336620)].ToString());
            result.Remaining = Double.Parse(dataCommand.myr[ResourceStrings.Lookup(507012012)].ToString());
        }
        finally
        {
            dataCommand.myr.Close();
        }

        return result; 
    }
    public DataSet GetAccountData(int accountId)
    {
        dataCommand.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507332587);
        query += ResourceStrings.Lookup(507332243);
        query += ResourceStrings.Lookup(507331887);
        query += ResourceStrings.Lookup(507332038);

        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507038675);
        dataCommand.mys.Value = accountId;
        dataCommand.myp.Parameters.Add(dataCommand.mys);
        // Both parameters carry the same account id value under two different names.
        dataCommand.myy();
        dataCommand.mys.ParameterName = ResourceStrings.Lookup(507037883);
        dataCommand.mys.Value = accountId;
        dataCommand.myp.Parameters.Add(dataCommand.mys);

        dataCommand.myp.CommandText = query;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        DataSet data = new DataSet();
        dataCommand.myt.Fill(data);
        return data;
    }
    /// <summary>
    /// Fills three named tables into one DataSet, binds each one to the same-named table of the
    /// chosen report, then opens a viewer on that report.
    /// </summary>
    public void ShowReport(int accountId, DateTime fromDate, DateTime toDate,
        bool useDateRange, bool useAlternateReport)
    {
        dataCommand.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507331714);
        query += ResourceStrings.Lookup(507223986);
        // In this first query the account id is concatenated into the text, so the only parameters
        // are the two dates, added when useDateRange is set.
        query += ResourceStrings.Lookup(507331370) + accountId;
        query += ResourceStrings.Lookup(507331551);
        if (useDateRange)
        {
            query += ResourceStrings.Lookup(507118228);
        }
        if (useDateRange)
        {
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            dataCommand.mys.Value = fromDate;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            dataCommand.mys.Value = toDate;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
        }

        ReportClass report;
        // Both report classes are used through the ReportClass base and are bound by the same
        // table names below.
        if (useAlternateReport)
            report = new AlternateReport();
        else
            report = new ReportDocumentTwo5();
        DataSet data = new DataSet();

        dataCommand.myp.CommandText = query;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        // Fill with a table name loads this result into that named table of the shared DataSet.
        // The report table of the same name then gets that DataTable as its source.
        dataCommand.myt.Fill(data, ResourceStrings.Lookup(507037154));
        report.Database.Tables[ResourceStrings.Lookup(507037154)].SetDataSource(data.Tables[ResourceStrings.Lookup(507037154)]);

        double positiveBalance = 0.0;
        double negativeBalance = 0.0;
        if (useDateRange)
        {
            // Date Ranged Access
            dataCommand.myp.Parameters.Clear();
            query = ResourceStrings.Lookup(507331554) + accountId
                + ResourceStrings.Lookup(507331147) + accountId
                + ResourceStrings.Lookup(507331217);

            dataCommand.myp.CommandText = query;
            dataCommand.myy();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507284195);
            dataCommand.mys.Value = accountId;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            dataCommand.mys.Value = fromDate;
            dataCommand.myp.Parameters.Add(dataCommand.mys);

            dataCommand.myr = dataCommand.myp.ExecuteReader();
            double balance = 0.0;
            dataCommand.myr.Read();
            if (dataCommand.myr.HasRows)
            {
                double.TryParse(dataCommand.myr[ResourceStrings.Lookup(507246311)].ToString(), out balance);
            }
            dataCommand.myr.Close();

            // Unlike GetAmountTotals, the sign is kept here: a balance of -40 sets negativeBalance
            // to -40, while 75 sets positiveBalance to 75. A NaN balance matches no branch, so
            // both values keep their starting 0.0.
            if (balance == 0.0)
            {
                positiveBalance = 0.0;
                negativeBalance = 0.0;
            }
            else if (balance > 0.0)
            {
                positiveBalance = balance;
                negativeBalance = 0.0;
            }
            else if (balance < 0.0)
            {
                negativeBalance = balance;
                positiveBalance = 0.0;
            }
        }
        // All Time Access
        else
        {
            // Without a range, both balances come from Height and Width after ComputeTotals has run on totals for
            // this account.
            AmountTotals totals = new AmountTotals();
            totals.Id = accountId;
            ItemSearch search = new ItemSearch();
            search.ComputeTotals(ref totals);
            positiveBalance = totals.Height;
            negativeBalance = totals.Width;
        }

        // The second query has no parameters: both balances, the optional range and the account id
        // are all written into its text.
        dataCommand.myp.Parameters.Clear();
        // The balances are written into the query text in the invariant number format.
        query = ResourceStrings.Lookup(507331209)
            + positiveBalance.ToString(System.Globalization.CultureInfo.InvariantCulture)
            + ResourceStrings.Lookup(507335232)
            + negativeBalance.ToString(System.Globalization.CultureInfo.InvariantCulture)
            + ResourceStrings.Lookup(507335288);
        if (useDateRange)
        {
            // Each date is written as its year, month and day numbers joined by lookup pieces,
            // with no zero padding, so month 3 and day 5 appear as 3 and 5.
            query += ResourceStrings.Lookup(507004009) + fromDate.Year
                + ResourceStrings.Lookup(507004084) + fromDate.Month
                + ResourceStrings.Lookup(507004084) + fromDate.Day
                + ResourceStrings.Lookup(507004092) + toDate.Year
                + ResourceStrings.Lookup(507004084) + toDate.Month
                + ResourceStrings.Lookup(507004084) + toDate.Day;
        }
        query += ResourceStrings.Lookup(507331246) + accountId
            + ResourceStrings.Lookup(507000367);
        dataCommand.myp.CommandText = query;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        dataCommand.myt.Fill(data, ResourceStrings.Lookup(507335329));
        report.Database.Tables[ResourceStrings.Lookup(507335329)].SetDataSource(data.Tables[ResourceStrings.Lookup(507335329)]);
        
        dataCommand.myp.Parameters.Clear();
        query = ResourceStrings.Lookup(507331324);
        query += ResourceStrings.Lookup(507223191);
        query += ResourceStrings.Lookup(507331017);
        query += ResourceStrings.Lookup(507330734);
        // Only the alternate report gets the account id in this third query's text; the other
        // report gets a fixed piece in its place.
        if (useAlternateReport)
        {
            query += accountId;
        }
        else
        {
            query += ResourceStrings.Lookup(507014391);
        }
        if (useDateRange)
        {
            query += ResourceStrings.Lookup(507118228);
        }
        if (useDateRange)
        {
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
            dataCommand.mys.Value = fromDate;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
            dataCommand.myz();
            dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
            dataCommand.mys.Value = toDate;
            dataCommand.myp.Parameters.Add(dataCommand.mys);
        }

        dataCommand.myp.CommandText = query;
        dataCommand.myt.SelectCommand = dataCommand.myp;
        dataCommand.myt.Fill(data, ResourceStrings.Lookup(507035739));
        report.Database.Tables[ResourceStrings.Lookup(507035739)].SetDataSource(data.Tables[ResourceStrings.Lookup(507035739)]);

        // All three tables are bound before the viewer is created, so the report has each of its
        // data sources when it is shown.
        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }
}
