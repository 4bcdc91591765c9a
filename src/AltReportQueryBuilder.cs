/*
 * Builds SQL text from looked-up fragments and the filter arguments, runs it through one shared
 * ReportDataCommand, and either returns the rows as DataSets or binds them to a Crystal report
 * shown in a ReportViewerForm. Each of the four query methods first clears the shared command's
 * parameters. The report and totals methods then add the from and to date parameters when a date
 * range is used, and build a condition string from the owner, category, branch, store and code
 * filters. PrintAltReport fills its main table, calls GetAltReportTotals on the same command, and
 * then runs several lookup queries, each filling its own named table in one DataSet. CommandText,
 * Parameters and Reader all live on one object, so each query overwrites the state left by the one
 * before it.
 */
using Dorberel_Pro_4._7.Reports.Receipts;
internal sealed class AltReportQueryBuilder {
    /// <summary>
    /// Holds the one command, parameter slot, adapter and reader that every method here reuses.
    /// Whatever CommandText and Parameters a method leaves behind stay in place until the next
    /// method clears or replaces them.
    /// </summary>
    private ReportDataCommand data = new ReportDataCommand();
    public AltReportQueryBuilder() {
    }
    /// <summary>
    /// Builds the main report query and returns it filled into a new DataSet; because Fill gets no
    /// table name, the first table takes the adapter's default name Table. detailed switches
    /// between two fragment sequences that differ only in the closing fragment after rate, in the
    /// two fragments before 507023259, and in the fragment after condition.
    /// </summary>
    public System.Data.DataSet GetAltReportDataSet(double rate, int categoryId, int storeId, int branchId, string code, System.DateTime fromDate, System.DateTime toDate, bool useDateRange, int ownerId, bool filterByOwner, bool includeExtra, bool detailed) {
        // Clearing first drops parameters left by an earlier call, so only the two date parameters
        // added below, or none, go with this query.
        this.data.Command.Parameters.Clear();
        string condition = string.Empty;
        // The date condition fragment and its two named parameters are added together. Without
        // useDateRange neither is present, and fromDate and toDate have no effect.
        if (useDateRange) {
            condition = ResourceStrings.Lookup(507020712);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            this.data.Parameter.Value = (object)fromDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            this.data.Parameter.Value = (object)toDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
        }
        // filterByOwner alone decides the owner filter, so ownerId 0 is still applied when it is
        // true. string.Concat writes the id straight after its fragment, so ownerId 12 appends the
        // characters 12.
        if (filterByOwner) {
            condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507020783), (object)ownerId);
        }
        // Any nonzero categoryId filters, negative ones included, while branchId and storeId below
        // filter only when greater than zero.
        if (categoryId != 0) condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507020294), (object)categoryId);
        if (branchId > 0) {
            condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507000784), (object)branchId);
        }
        if (storeId > 0) {
            // ShowQrCode picks the store clause, and only the non-Bravo form adds the closing
            // 507000367 fragment.
            if (ConfigLoader.Options.ShowQrCode) condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507000779), (object)storeId); else condition = string.Concat(new object[]{condition, ResourceStrings.Lookup(507000804), storeId, ResourceStrings.Lookup(507000367)});
        }
        // code is compared with the empty string, so a null code passes this test and, through the
        // ?? fallback, adds the two fragments with nothing between them. Each single quote is
        // doubled before insertion, so a code of a'b is written as a''b.
        if (code != string.Empty) condition = condition + ResourceStrings.Lookup(507020346) + (code ?? string.Empty).Replace("'", "''") + ResourceStrings.Lookup(507000367);
        string sql = string.Empty;
        if (detailed) {
            sql = ResourceStrings.Lookup(507020357);
            // includeExtra picks the select fragment here and also adds 506999780 twice further
            // down, once before 507024573 and once after the fragment that follows condition, so
            // the three choices always go together.
            if (includeExtra) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            // rate is concatenated into the SQL text as the string form of the double in the
            // invariant culture, and is not sent as a parameter.
            sql = string.Concat(new object[]{sql, ResourceStrings.Lookup(507000542), rate.ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceStrings.Lookup(507020429)});
            sql += ResourceStrings.Lookup(507020082);
            sql += ResourceStrings.Lookup(507020164);
            sql += ResourceStrings.Lookup(507020258);
            sql += ResourceStrings.Lookup(507019949);
            sql += ResourceStrings.Lookup(507019645);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507019762);
            sql += ResourceStrings.Lookup(507019373);
            sql += ResourceStrings.Lookup(507019498);
            sql += ResourceStrings.Lookup(507023145);
            // condition is spliced between 507023259 and 507023949. It is empty when no filter is
            // chosen; otherwise its pieces follow the order date, owner, category, branch, store,
            // code.
            sql = sql + ResourceStrings.Lookup(507023259) + condition + ResourceStrings.Lookup(507023949);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        } else {
            sql = ResourceStrings.Lookup(507020357);
            if (includeExtra) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            sql = string.Concat(new object[]{sql, ResourceStrings.Lookup(507000542), rate.ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceStrings.Lookup(507023268)});
            sql += ResourceStrings.Lookup(507020082);
            sql += ResourceStrings.Lookup(507020164);
            sql += ResourceStrings.Lookup(507020258);
            sql += ResourceStrings.Lookup(507019949);
            sql += ResourceStrings.Lookup(507019645);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507019762);
            sql += ResourceStrings.Lookup(507019373);
            sql += ResourceStrings.Lookup(507022921);
            sql += ResourceStrings.Lookup(507023037);
            sql = sql + ResourceStrings.Lookup(507023259) + condition + ResourceStrings.Lookup(507023588);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        }
        // Pointing the adapter at the shared Command means it runs with whatever parameters are
        // attached at this moment, here the date pair or none.
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        System.Data.DataSet result = new System.Data.DataSet();
        this.data.Adapter.Fill(result);
        return result;
    }
    /// <summary>
    /// Builds the same filter condition as GetAltReportDataSet, but with its own select fragments
    /// and no rate. It then fills five named tables of one DataSet in turn and binds each to the
    /// report table of the same name: the main rows, the two rounded sums, the title row, and two
    /// store and branch lookups. The main Fill has to run before GetAltReportTotals, because that
    /// call replaces the command's text and parameters.
    /// </summary>
    public void PrintAltReport(string reportName, int categoryId, int storeId, int branchId, string code, System.DateTime fromDate, System.DateTime toDate, bool useDateRange, int ownerId, bool filterByOwner, bool includeExtra, bool detailed) {
        this.data.Command.Parameters.Clear();
        string condition = string.Empty;
        if (useDateRange) {
            condition = ResourceStrings.Lookup(507020712);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            this.data.Parameter.Value = (object)fromDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            this.data.Parameter.Value = (object)toDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
        }
        if (filterByOwner) {
            condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507020783), (object)ownerId);
        }
        if (categoryId != 0) condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507020294), (object)categoryId);
        if (branchId > 0) {
            condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507000784), (object)branchId);
        }
        if (storeId > 0) {
            if (ConfigLoader.Options.ShowQrCode) condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507000779), (object)storeId); else condition = string.Concat(new object[]{condition, ResourceStrings.Lookup(507000804), storeId, ResourceStrings.Lookup(507000367)});
        }
        if (code != string.Empty) condition = condition + ResourceStrings.Lookup(507020346) + (code ?? string.Empty).Replace("'", "''") + ResourceStrings.Lookup(507000367);
        string sql = string.Empty;
        if (detailed) {
            sql = ResourceStrings.Lookup(507020357);
            if (includeExtra) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            sql += ResourceStrings.Lookup(507022650);
            sql += ResourceStrings.Lookup(507020082);
            sql += ResourceStrings.Lookup(507020164);
            sql += ResourceStrings.Lookup(507020258);
            sql += ResourceStrings.Lookup(507019949);
            sql += ResourceStrings.Lookup(507019645);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507019762);
            sql += ResourceStrings.Lookup(507019373);
            sql += ResourceStrings.Lookup(507022814);
            sql += ResourceStrings.Lookup(507022364);
            sql = sql + ResourceStrings.Lookup(507023259) + condition + ResourceStrings.Lookup(507027159);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        } else {
            sql = ResourceStrings.Lookup(507020357);
            if (includeExtra) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            sql += ResourceStrings.Lookup(507022415);
            sql += ResourceStrings.Lookup(507020082);
            sql += ResourceStrings.Lookup(507020164);
            sql += ResourceStrings.Lookup(507020258);
            sql += ResourceStrings.Lookup(507019949);
            sql += ResourceStrings.Lookup(507019645);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507019762);
            sql += ResourceStrings.Lookup(507019373);
            sql += ResourceStrings.Lookup(507022921);
            sql += ResourceStrings.Lookup(507023037);
            sql = sql + ResourceStrings.Lookup(507023259) + condition + ResourceStrings.Lookup(507026441);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        }
        string title = ResourceStrings.Lookup(507021208);
        title += ResourceStrings.Lookup(507004003);
        // The title is later embedded in SQL text, so single quotes in reportName are doubled; a
        // null reportName adds nothing.
        title += (reportName ?? string.Empty).Replace("'", "''");
        if (useDateRange) {
            // Year, Month and Day are ints joined without padding, so the fifth day of the third
            // month gives 3 and 5, not 03 and 05, with 507004084 between the parts.
            title = string.Concat(new object[]{title, ResourceStrings.Lookup(507004009), fromDate.Year, ResourceStrings.Lookup(507004084), fromDate.Month, ResourceStrings.Lookup(507004084), fromDate.Day, ResourceStrings.Lookup(507004092), toDate.Year, ResourceStrings.Lookup(507004084), toDate.Month, ResourceStrings.Lookup(507004084), toDate.Day});
        }
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        CrystalDecisions.CrystalReports.Engine.ReportClass report;
        // The report class depends on ShowQrCode, and the table names filled below must exist
        // in it.
        if (ConfigLoader.Options.ShowQrCode) report = new ReportDocumentBravo(); else report = new AlternateReport2();
        System.Data.DataSet dataSet = new System.Data.DataSet();
        // The main rows become table 507001232 of the DataSet; the later fills add further named
        // tables beside it rather than replacing it.
        this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507001232));
        ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).Database.Tables[ResourceStrings.Lookup(507001232)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507001232)]);
        double otherTotal = 0d;
        double secondTotal = 0d;
        double typeFourTotal = 0d;
        double sumFirst = 0d;
        double sumSecond = 0d;
        // GetAltReportTotals clears and re-adds the date parameters and leaves its last query as
        // CommandText. Only sumFirst and sumSecond are used afterwards; its return value and the
        // other three outputs are not read here.
        this.GetAltReportTotals(categoryId, storeId, branchId, code, fromDate, toDate, useDateRange, ownerId, filterByOwner, out otherTotal, out secondTotal, out sumFirst, out sumSecond, out typeFourTotal);
        // Both sums are rounded to two places, so 1234.5678 becomes 1234.57, and string.Concat
        // turns them into text with the current culture. The date parameters from the totals call
        // are still attached when this query runs.
        sql = string.Concat(new object[]{ResourceStrings.Lookup(507026563), System.Math.Round(sumFirst, 2), ResourceStrings.Lookup(507001318), System.Math.Round(sumSecond, 2), ResourceStrings.Lookup(507000852)});
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000857));
        ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000857)]);
        // The title query takes no parameters, so the leftover date parameters are cleared first;
        // the title reaches the database as part of the SQL text.
        this.data.Command.Parameters.Clear();
        sql = ResourceStrings.Lookup(507004111);
        sql += title;
        sql += ResourceStrings.Lookup(507004159);
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
        ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
        this.data.Command.Parameters.Clear();
        sql = ResourceStrings.Lookup(507000885);
        // This lookup filters by store under both report classes and by branch only without
        // ShowQrCode; the following lookup does the opposite.
        if (storeId > 0) {
            sql = string.Concat((object)sql, (object)ResourceStrings.Lookup(507000873), (object)storeId);
        }
        if (branchId > 0 && !ConfigLoader.Options.ShowQrCode) {
            sql = string.Concat(new object[]{sql, ResourceStrings.Lookup(507000897), branchId, ResourceStrings.Lookup(507000367)});
        }
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000968));
        ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000968)]);
        // No Parameters.Clear comes before this query, but the one before left the collection
        // empty, so it runs without parameters.
        sql = ResourceStrings.Lookup(507001018);
        if (storeId > 0 && !ConfigLoader.Options.ShowQrCode) {
            sql = string.Concat((object)sql, (object)ResourceStrings.Lookup(507000873), (object)storeId);
        }
        if (branchId > 0) {
            sql = string.Concat((object)sql, (object)ResourceStrings.Lookup(507001041), (object)branchId);
        }
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507018046));
        ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507018046)]);
        // The viewer receives the report only after all five tables have data sources.
        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }
    /// <summary>
    /// Runs up to three reader queries on the shared command and returns the 507012093 column from
    /// the first row of the first query; the other figures come back through the out parameters.
    /// The filters are split: date, owner and category go into condition, while branch, store and
    /// code go into extraCondition, so the fallback sums query can use condition alone.
    /// </summary>
    public double GetAltReportTotals(int categoryId, int storeId, int branchId, string code, System.DateTime fromDate, System.DateTime toDate, bool useDateRange, int ownerId, bool filterByOwner, out double otherTotal, out double secondTotal, out double sumFirst, out double sumSecond, out double typeFourTotal) {
        this.data.Command.Parameters.Clear();
        string condition = string.Empty;
        if (useDateRange) {
            condition = ResourceStrings.Lookup(507020712);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            this.data.Parameter.Value = (object)fromDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            this.data.Parameter.Value = (object)toDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
        }
        if (filterByOwner) {
            condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507020783), (object)ownerId);
        }
        if (categoryId != 0) condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507020294), (object)categoryId);
        string extraCondition = string.Empty;
        if (branchId > 0) {
            extraCondition = string.Concat((object)extraCondition, (object)ResourceStrings.Lookup(507000784), (object)branchId);
        }
        if (storeId > 0) {
            if (ConfigLoader.Options.ShowQrCode) extraCondition = string.Concat((object)extraCondition, (object)ResourceStrings.Lookup(507000779), (object)storeId); else extraCondition = string.Concat(new object[]{extraCondition, ResourceStrings.Lookup(507000804), storeId, ResourceStrings.Lookup(507000367)});
        }
        if (code != string.Empty) extraCondition = extraCondition + ResourceStrings.Lookup(507020346) + (code ?? string.Empty).Replace("'", "''") + ResourceStrings.Lookup(507000367);
        string sql = ResourceStrings.Lookup(507022116);
        sql += ResourceStrings.Lookup(507022257);
        sql += ResourceStrings.Lookup(507021879);
        sql += ResourceStrings.Lookup(507021973);
        sql += ResourceStrings.Lookup(507021661);
        sql += ResourceStrings.Lookup(507019762);
        sql += ResourceStrings.Lookup(507021804);
        sql += ResourceStrings.Lookup(507023037);
        sql = sql + ResourceStrings.Lookup(507023259) + condition + extraCondition + ResourceStrings.Lookup(507008502);
        this.data.Command.CommandText = sql;
        this.data.Reader = this.data.Command.ExecuteReader();
        // Only the first row is read. Each column is turned into text and parsed, and
        // double.TryParse gives 0 when parsing fails, for example for DBNull, whose ToString is
        // empty.
        this.data.Reader.Read();
        double total = 0d;
        double.TryParse(this.data.Reader[ResourceStrings.Lookup(507012093)].ToString(), out total);
        double secondValue = 0d;
        double.TryParse(this.data.Reader[ResourceStrings.Lookup(507020664)].ToString(), out secondValue);
        double otherValue = 0d;
        double.TryParse(this.data.Reader[ResourceStrings.Lookup(506986765)].ToString(), out otherValue);
        secondTotal = secondValue;
        otherTotal = otherValue;
        // With a store or branch filter, the sums come from this same row; otherwise they start at
        // 0 and the query below may replace them.
        if (storeId > 0 || branchId > 0) {
            double.TryParse(this.data.Reader[ResourceStrings.Lookup(507049547)].ToString(), out sumFirst);
            double.TryParse(this.data.Reader[ResourceStrings.Lookup(507046138)].ToString(), out sumSecond);
        } else {
            sumFirst = 0d;
            sumSecond = 0d;
        }
        // The reader is closed before the shared command runs its next query.
        this.data.Reader.Close();
        // The fallback runs only when both ids are exactly 0 and uses condition without
        // extraCondition, so a code filter does not reach it. With a negative storeId and branchId
        // 0, neither step sets the sums, and both stay 0.
        if (storeId == 0 && branchId == 0) {
            sql = ResourceStrings.Lookup(507021455);
            sql = sql + ResourceStrings.Lookup(507023259) + condition + ResourceStrings.Lookup(507008502);
            this.data.Command.CommandText = sql;
            this.data.Reader = this.data.Command.ExecuteReader();
            this.data.Reader.Read();
            double.TryParse(this.data.Reader[ResourceStrings.Lookup(507049547)].ToString(), out sumFirst);
            double.TryParse(this.data.Reader[ResourceStrings.Lookup(507046138)].ToString(), out sumSecond);
            this.data.Reader.Close();
        }
        sql = ResourceStrings.Lookup(507021562);
        sql += ResourceStrings.Lookup(507019762);
        sql += ResourceStrings.Lookup(507021804);
        sql += ResourceStrings.Lookup(507023037);
        // The literal 4 sits between 507033410 and 507008502. Here condition and extraCondition
        // follow 507008502, whereas in the earlier queries 507008502 comes last.
        sql = string.Concat(new object[]{sql, ResourceStrings.Lookup(507033410), 4, ResourceStrings.Lookup(507008502), condition, extraCondition});
        this.data.Command.CommandText = sql;
        this.data.Reader = this.data.Command.ExecuteReader();
        this.data.Reader.Read();
        double typeFourValue = 0d;
        // Only the 506986765 column is read from this query, and it becomes typeFourTotal; the
        // first query's column of the same name went into otherTotal.
        double.TryParse(this.data.Reader[ResourceStrings.Lookup(506986765)].ToString(), out typeFourValue);
        this.data.Reader.Close();
        typeFourTotal = typeFourValue;
        return total;
    }
    /// <summary>
    /// Returns a DataSet for a query that takes only the date range, with its own date fragment
    /// 507010000. Without useDateRange, condition is empty and no parameters are attached.
    /// </summary>
    public System.Data.DataSet GetAltDateRangeDataSet(System.DateTime fromDate, System.DateTime toDate, bool useDateRange) {
        this.data.Command.Parameters.Clear();
        string condition = string.Empty;
        if (useDateRange) {
            condition = ResourceStrings.Lookup(507010000);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            this.data.Parameter.Value = (object)fromDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            this.data.Parameter.Value = (object)toDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
        }
        string sql = ResourceStrings.Lookup(507033502);
        sql += ResourceStrings.Lookup(507033146);
        // condition sits in the middle of the statement, between 507033221 and 507033308, and the
        // four fragments after it are added whatever useDateRange is.
        sql = sql + ResourceStrings.Lookup(507033221) + condition + ResourceStrings.Lookup(507033308);
        sql += ResourceStrings.Lookup(507025845);
        sql += ResourceStrings.Lookup(507025446);
        sql += ResourceStrings.Lookup(507025571);
        sql += ResourceStrings.Lookup(507032835);
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        System.Data.DataSet result = new System.Data.DataSet();
        this.data.Adapter.Fill(result);
        return result;
    }
}
