/// <summary>
/// Runs queries over whole days from fromDate through toDate on one shared ReportDataCommand. Both
/// methods set the from parameter to midnight of fromDate and the to parameter to one second before
/// the midnight after toDate, then append the 507011395 condition to the query text.
/// LoadTotalDataSet returns the rows plus a total rounded to two places, while ShowDateRangeReport
/// binds the rows and a title row to a CachedReportDocumentAlt and shows it in a ReportViewerForm.
/// </summary>
internal sealed class DateRangeReportLoader {
    /// <summary>
    /// Both methods share this field and clear its parameters at the start.
    /// </summary>
    private ReportDataCommand data = new ReportDataCommand();
    public DateRangeReportLoader() {
    }
    public System.Data.DataSet LoadTotalDataSet(System.DateTime fromDate, System.DateTime toDate, out double total) {
        this.data.Command.Parameters.Clear();
        string condition = string.Empty;
        condition = ResourceStrings.Lookup(507011395);
        this.data.NewParameter();
        this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
        this.data.Parameter.Value = (object)fromDate.Date;
        this.data.Command.Parameters.Add(this.data.Parameter);
        this.data.NewParameter();
        this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
        System.Data.SqlClient.SqlParameter toParameter = this.data.Parameter;
        string sql;
        System.Data.DataSet result;
        System.DateTime endOfDay = toDate.Date;
        endOfDay = endOfDay.AddDays(1d);
        // toParameter is the same object as data.Parameter, so its value is set before Add. For
        // example, a toDate at 14:20 becomes 00:00 of that day, then 00:00 of the next day, then
        // 23:59:59 of the original day.
        toParameter.Value = (object)endOfDay.AddSeconds(-1d);
        this.data.Command.Parameters.Add(this.data.Parameter);
        sql = ResourceStrings.Lookup(507032933);
        sql += ResourceStrings.Lookup(507033034);
        sql += condition;
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        result = new System.Data.DataSet();
        this.data.Adapter.Fill(result);
        // The scalar query keeps both date parameters, since they are not cleared, and appends the
        // same condition.
        sql = ResourceStrings.Lookup(507032652);
        sql += condition;
        this.data.Command.CommandText = sql;
        // The first column of the first row is turned into text and parsed; a failed parse gives
        // 0. Rounding then turns 99.996 into 100.
        sql = this.data.Command.ExecuteScalar().ToString();
        double.TryParse(sql, out total);
        total = System.Math.Round(total, 2);
        return result;
    }
    public void ShowDateRangeReport(System.DateTime fromDate, System.DateTime toDate) {
        this.data.Command.Parameters.Clear();
        CachedReportDocumentAlt report = new CachedReportDocumentAlt();
        string condition = string.Empty;
        condition = ResourceStrings.Lookup(507011395);
        this.data.NewParameter();
        this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
        this.data.Parameter.Value = (object)fromDate.Date;
        this.data.Command.Parameters.Add(this.data.Parameter);
        this.data.NewParameter();
        this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
        System.Data.SqlClient.SqlParameter toParameter = this.data.Parameter;
        string sql;
        System.Data.DataSet dataSet;
        string title;
        ReportViewerForm viewer;
        System.DateTime endOfDay = toDate.Date;
        endOfDay = endOfDay.AddDays(1d);
        toParameter.Value = (object)endOfDay.AddSeconds(-1d);
        this.data.Command.Parameters.Add(this.data.Parameter);
        sql = ResourceStrings.Lookup(507032933);
        sql += ResourceStrings.Lookup(507033034);
        sql += condition;
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        dataSet = new System.Data.DataSet();
        this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507011222));
        ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).Database.Tables[ResourceStrings.Lookup(507011222)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507011222)]);
        title = ResourceStrings.Lookup(507032731);
        title += ResourceStrings.Lookup(507004003);
        title = string.Concat(new object[]{title, ResourceStrings.Lookup(507004009), fromDate.Year, ResourceStrings.Lookup(507004084), fromDate.Month, ResourceStrings.Lookup(507004084), fromDate.Day, ResourceStrings.Lookup(507004092), toDate.Year, ResourceStrings.Lookup(507004084), toDate.Month, ResourceStrings.Lookup(507004084), toDate.Day});
        // The title query takes no parameters, so the date parameters are removed first. The title
        // carries the date parts without padding, so the third month appears as 3.
        this.data.Command.Parameters.Clear();
        sql = ResourceStrings.Lookup(507011205) + title + ResourceStrings.Lookup(507011252);
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
        ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
        viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }
}
