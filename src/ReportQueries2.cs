/*
 * Runs single-value report queries on one shared command object held in reportData and returns
 * each answer as a double. Each method clears the command's parameters, sets CommandText from
 * ResourceStrings.Lookup, adds parameters where needed, executes, and parses the result's text.
 * Because every method reuses the same command, each call replaces the text and parameters left by
 * the previous call, so two calls running at once would overwrite each other's setup.
 */
using System;

sealed class ReportQueries2 {

    /// <summary>
    /// Created once per instance and shared by every method, rather than created per query.
    /// </summary>
    ReportDataCommand reportData = new ReportDataCommand();
    public ReportQueries2() {
    }
    /// <summary>
    /// Binds from and to as two named parameters, with both names also taken from ResourceStrings;
    /// ScoreInRange repeats this exact setup, and TotalForDate reuses the first name for its single
    /// parameter.
    /// </summary>
    public double CountBetween(DateTime from, DateTime to) {

        // Clearing first is required because the previous call may have left its parameters on the
        // shared command, and they would otherwise be sent with this query.
        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507223008);
        reportData.myp.CommandText = query;
        // Each parameter is added by the same sequence: myz, then ParameterName, then Value, then
        // Add; a new parameter should follow that order.
        reportData.myz();
        reportData.mys.ParameterName = ResourceStrings.Lookup(507010019);
        reportData.mys.Value = from;
        reportData.myp.Parameters.Add(reportData.mys);
        reportData.myz();
        reportData.mys.ParameterName = ResourceStrings.Lookup(507010025);
        reportData.mys.Value = to;
        reportData.myp.Parameters.Add(reportData.mys);
        double result = 0;
        // double.TryParse leaves result at 0 when the text is not a number, so a DBNull result,
        // which prints as an empty string, yields 0. A result of 42 prints as "42" and parses to
        // 42.0.
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);
        return result;
    }
    public double SumBetween(DateTime from, DateTime to) {
        // Only CommandText changes here; after Clear the query runs with no parameters attached.
        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507222572);
        reportData.myp.CommandText = query;
        double result = 0;

        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);

        return result;

    }
    public double AverageBetween(DateTime from, DateTime to) {
        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507222639);
        reportData.myp.CommandText = query;
        double result = 0;
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);
        return result;
    }
    public double MinBetween(DateTime from, DateTime to) {

        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507222688);
        reportData.myp.CommandText = query;
        double result = 0;
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);
        return result;

    }
    public double MaxBetween(DateTime from, DateTime to) {

        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507222755);
        reportData.myp.CommandText = query;
        // myz is called, but nothing is added afterwards, so the parameter collection stays empty
        // when the query runs.
        reportData.myz();
        double result = 0;
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);
        return result;

    }


    public double CountCompleted(DateTime from, DateTime to) {
        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507222312);
        reportData.myp.CommandText = query;
        double result = 0;
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);
        return result;

    }
    public double CountPending(DateTime from, DateTime to) {
        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507222416);
        reportData.myp.CommandText = query;

        double result = 0;
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);
        return result;

    }
    public double ScoreInRange(DateTime from, DateTime to) {

        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507222470);
        reportData.myp.CommandText = query;
        reportData.myz();
        reportData.mys.ParameterName = ResourceStrings.Lookup(507010019);
        reportData.mys.Value = from;
        reportData.myp.Parameters.Add(reportData.mys);

        reportData.myz();
        reportData.mys.ParameterName = ResourceStrings.Lookup(507010025);
        reportData.mys.Value = to;
        reportData.myp.Parameters.Add(reportData.mys);
        double result = 0;
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);
        return result;
    }

    /// <summary>
    /// Runs three separate queries for the same date and returns the sum of their three results.
    /// </summary>
    public double TotalForDate(DateTime date) {
        reportData.myp.Parameters.Clear();
        String query = ResourceStrings.Lookup(507222030);
        // Each query is built by joining six looked-up fragments in order; the fragment with key
        // 507217891 sits fourth in all three queries.
        query += ResourceStrings.Lookup(507222177);
        query += ResourceStrings.Lookup(507217741);
        query += ResourceStrings.Lookup(507217891);
        query += ResourceStrings.Lookup(507217543);
        query += ResourceStrings.Lookup(507217206);
        reportData.myp.CommandText = query;
        reportData.myz();
        reportData.mys.ParameterName = ResourceStrings.Lookup(507010019);
        reportData.mys.Value = date;
        reportData.myp.Parameters.Add(reportData.mys);
        double first = 0;
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out first);

        // Cleared again because the next query binds the same parameter name; without this, the
        // first query's parameter would remain alongside the new one.
        reportData.myp.Parameters.Clear();
        query = ResourceStrings.Lookup(507217319);
        query += ResourceStrings.Lookup(507217023);
        query += ResourceStrings.Lookup(507217128);
        query += ResourceStrings.Lookup(507217891);
        query += ResourceStrings.Lookup(507216777);
        query += ResourceStrings.Lookup(507216479);
        reportData.myp.CommandText = query;
        reportData.myz();
        reportData.mys.ParameterName = ResourceStrings.Lookup(507010019);
        reportData.mys.Value = date;
        reportData.myp.Parameters.Add(reportData.mys);
        double second = 0;
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out second);

        reportData.myp.Parameters.Clear();
        query = ResourceStrings.Lookup(507216148);
        query += ResourceStrings.Lookup(507216311);
        query += ResourceStrings.Lookup(507215914);
        query += ResourceStrings.Lookup(507217891);
        query += ResourceStrings.Lookup(507216067);
        query += ResourceStrings.Lookup(507219815);
        reportData.myp.CommandText = query;
        reportData.myz();
        reportData.mys.ParameterName = ResourceStrings.Lookup(507010019);
        reportData.mys.Value = date;
        reportData.myp.Parameters.Add(reportData.mys);
        double third = 0;
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out third);

        // Each part falls back to 0 on its own, so results of 2, 3.5 and an unparseable third give
        // 5.5.
        return first + second + third;
    }

    public double ReportForDate(DateTime date) {

        // Uses a separate launcher and does not touch the shared command.
        ReportLauncher3 launcher = new ReportLauncher3();
        double total = 0;
        double result = 0;

        // The total output is discarded, and only result is returned; the level passed in comes
        // from EntryRepository at the time of the call.
        launcher.QueryReportData(out total, out result, EntryRepository.GetCurrentLevel(), 0, true, false, date, false, false, new int[0]);
        return result;

    }

    public double CountNewUsers(DateTime from, DateTime to) {

        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507219477);
        reportData.myp.CommandText = query;
        double result = 0;
        // A result that cannot be parsed gives 0, the same as in the other counts.
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);
        return result;

    }
    public double CountActiveUsers(DateTime from, DateTime to) {

        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507219517);
        reportData.myp.CommandText = query;
        double result = 0;
        double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);
        return result;

    }
    public double CountRefunds(DateTime from, DateTime to) {

        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507219524);
        reportData.myp.CommandText = query;
        double result = 0;
        // Same parsing as the other methods, with the result's text held in a variable first.
        string text = reportData.myp.ExecuteScalar().ToString();
        double.TryParse(text, out result);
        return result;

    }
    public double CountErrors(DateTime from, DateTime to) {
        reportData.myp.Parameters.Clear();
        string query = ResourceStrings.Lookup(507219599);
        reportData.myp.CommandText = query;
        double result = 0;
        string text = reportData.myp.ExecuteScalar().ToString();
        double.TryParse(text, out result);
        return result;

    }

    /// <summary>
    /// This is the only method that takes no date range.
    /// </summary>
    public double CountAll() {

        reportData.myp.Parameters.Clear();
        reportData.myp.CommandText = (ResourceStrings.Lookup(507219702));

        double result = 0;
        // This is the only method that catches exceptions: if the query or the parse throws,
        // result keeps its initial 0 and the method returns 0.
        try {

            double.TryParse(reportData.myp.ExecuteScalar().ToString(), out result);
        } catch { }
        return result;
    }
}
