/*
 * Builds report SQL from looked-up fragments and the filter arguments, runs it on one shared
 * ReportDataCommand, and either returns DataSets or binds named tables to a Crystal report opened
 * in a ReportViewerForm. Each of the four query methods first clears the shared command's
 * parameters. The report and totals methods then add date parameters when asked and build a
 * condition from the owner, category, branch, store and code filters. PrintReport fills its main
 * table first, then calls GetReportTotals, which reuses and overwrites the same command, and ends
 * with sums, title and two lookup tables. Text and parameters from one step remain on the command
 * until a later step replaces or clears them.
 */
using Dorberel_Pro_4._7.Reports.Receipts;
internal sealed class ReportQueryBuilder {
    /// <summary>
    /// Holds the single command, parameter slot, adapter and reader reused by every query here, so
    /// no two queries can run on it at once.
    /// </summary>
    private ReportDataCommand data = new ReportDataCommand();
    public ReportQueryBuilder() {
    }
    /// <summary>
    /// Returns the main report rows in a new DataSet whose first table gets the adapter's default
    /// name Table. detailed changes the closing fragment after rate, the third fragment after it,
    /// the three fragments after 507024606, and the fragment after condition.
    /// </summary>
    public System.Data.DataSet GetReportDataSet(double rate, int categoryId, int storeId, int branchId, string code, System.DateTime fromDate, System.DateTime toDate, bool useDateRange, int ownerId, bool filterByOwner, bool includeExtra, bool detailed) {
        // Drops parameters left by any earlier call, so only the date pair added below, or
        // nothing, goes with this query.
        this.data.Command.Parameters.Clear();
        string condition = string.Empty;
        // The 507025224 date fragment and the two named parameters go on together. Both are
        // skipped when useDateRange is false, and fromDate and toDate then have no effect.
        if (useDateRange) {
            condition = ResourceStrings.Lookup(507025224);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            this.data.Parameter.Value = (object)fromDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            this.data.Parameter.Value = (object)toDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
        }
        // filterByOwner alone decides the owner clause, so ownerId 0 is applied when it is true.
        // string.Concat writes the id into the text, so ownerId 7 adds the character 7.
        if (filterByOwner) {
            condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507025337), (object)ownerId);
        }
        // categoryId filters whenever it is nonzero, so a negative id applies too; branch and
        // store apply only above zero.
        if (categoryId != 0) condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507025360), (object)categoryId);
        if (branchId > 0) {
            condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507000784), (object)branchId);
        }
        if (storeId > 0) {
            // The store clause has two forms chosen by ShowQrCode; only the non-Bravo form
            // closes with the 507000367 fragment.
            if (ConfigLoader.Options.ShowQrCode) condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507000779), (object)storeId); else condition = string.Concat(new object[]{condition, ResourceStrings.Lookup(507000804), storeId, ResourceStrings.Lookup(507000367)});
        }
        // A null code is not equal to string.Empty, so it still adds both fragments with an empty
        // value between them. Quotes in code are doubled, so x'y is written as x''y.
        if (code != string.Empty) condition = condition + ResourceStrings.Lookup(507025403) + (code ?? string.Empty).Replace("'", "''") + ResourceStrings.Lookup(507000367);
        string sql = string.Empty;
        if (detailed) {
            sql = ResourceStrings.Lookup(507024902);
            // The includeExtra choice here goes with the two 506999780 insertions below, one
            // before 507024573 and one after the fragment that follows condition.
            if (includeExtra) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            // rate goes into the SQL text in the invariant culture's number format rather than
            // being a parameter.
            sql = string.Concat(new object[]{sql, ResourceStrings.Lookup(507000542), rate.ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceStrings.Lookup(507024984)});
            sql += ResourceStrings.Lookup(507025088);
            sql += ResourceStrings.Lookup(507024681);
            sql += ResourceStrings.Lookup(507024873);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507024606);
            sql += ResourceStrings.Lookup(507024249);
            sql += ResourceStrings.Lookup(507024310);
            sql += ResourceStrings.Lookup(507024329);
            // condition goes between 507023933 and 507023949. It is empty when no filter applies;
            // otherwise it holds date, owner, category, branch, store and code pieces in that
            // order.
            sql = sql + ResourceStrings.Lookup(507023933) + condition + ResourceStrings.Lookup(507023949);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        } else {
            sql = ResourceStrings.Lookup(507024902);
            if (includeExtra) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            sql = string.Concat(new object[]{sql, ResourceStrings.Lookup(507000542), rate.ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceStrings.Lookup(507024009)});
            sql += ResourceStrings.Lookup(507025088);
            sql += ResourceStrings.Lookup(507024681);
            sql += ResourceStrings.Lookup(507023709);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507024606);
            sql += ResourceStrings.Lookup(507023854);
            sql += ResourceStrings.Lookup(507023421);
            sql += ResourceStrings.Lookup(507023461);
            sql = sql + ResourceStrings.Lookup(507023933) + condition + ResourceStrings.Lookup(507023588);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        }
        // The adapter runs the shared Command with whatever parameters it holds now: the date pair
        // or none.
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        System.Data.DataSet result = new System.Data.DataSet();
        this.data.Adapter.Fill(result);
        return result;
    }
    /// <summary>
    /// Builds the same condition as GetReportDataSet with different select fragments and no rate.
    /// It then fills five named tables of one DataSet and binds each to the report table of that
    /// name: main rows, rounded sums, title, and two lookups filtered by store and branch. The main
    /// Fill must come before GetReportTotals, since that call overwrites the command's text and
    /// parameters.
    /// </summary>
    public void PrintReport(string reportName, int categoryId, int storeId, int branchId, string code, System.DateTime fromDate, System.DateTime toDate, bool useDateRange, int ownerId, bool filterByOwner, bool includeExtra, bool detailed) {
        this.data.Command.Parameters.Clear();
        string condition = string.Empty;
        if (useDateRange) {
            condition = ResourceStrings.Lookup(507025224);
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
            condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507025337), (object)ownerId);
        }
        if (categoryId != 0) condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507025360), (object)categoryId);
        if (branchId > 0) {
            condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507000784), (object)branchId);
        }
        if (storeId > 0) {
            if (ConfigLoader.Options.ShowQrCode) condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507000779), (object)storeId); else condition = string.Concat(new object[]{condition, ResourceStrings.Lookup(507000804), storeId, ResourceStrings.Lookup(507000367)});
        }
        if (code != string.Empty) condition = condition + ResourceStrings.Lookup(507025403) + (code ?? string.Empty).Replace("'", "''") + ResourceStrings.Lookup(507000367);
        string sql = string.Empty;
        if (detailed) {
            sql = ResourceStrings.Lookup(507027295);
            if (includeExtra) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            sql += ResourceStrings.Lookup(507027341);
            sql += ResourceStrings.Lookup(507025088);
            sql += ResourceStrings.Lookup(507024681);
            sql += ResourceStrings.Lookup(507024873);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507024606);
            sql += ResourceStrings.Lookup(507023854);
            sql += ResourceStrings.Lookup(507026976);
            sql += ResourceStrings.Lookup(507027042);
            sql = sql + ResourceStrings.Lookup(507023933) + condition + ResourceStrings.Lookup(507027159);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        } else {
            sql = ResourceStrings.Lookup(507027295);
            if (includeExtra) sql += ResourceStrings.Lookup(507000502); else sql += ResourceStrings.Lookup(507000487);
            sql += ResourceStrings.Lookup(507026691);
            sql += ResourceStrings.Lookup(507025088);
            sql += ResourceStrings.Lookup(507024681);
            sql += ResourceStrings.Lookup(507024873);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(507024573);
            sql += ResourceStrings.Lookup(507024606);
            sql += ResourceStrings.Lookup(507026939);
            sql += ResourceStrings.Lookup(507023421);
            sql += ResourceStrings.Lookup(507023461);
            sql = sql + ResourceStrings.Lookup(507023933) + condition + ResourceStrings.Lookup(507026441);
            if (includeExtra) sql += ResourceStrings.Lookup(506999780);
            sql += ResourceStrings.Lookup(506999325);
        }
        string title = ResourceStrings.Lookup(507046340);
        title += ResourceStrings.Lookup(507004003);
        // The title ends up inside SQL text, so quotes in reportName are doubled; a null name
        // contributes nothing.
        title += (reportName ?? string.Empty).Replace("'", "''");
        if (useDateRange) {
            // Date parts are ints joined without zero padding, so the third month appears as 3,
            // separated by 507004084, with 507004092 between the two dates.
            title = string.Concat(new object[]{title, ResourceStrings.Lookup(507004009), fromDate.Year, ResourceStrings.Lookup(507004084), fromDate.Month, ResourceStrings.Lookup(507004084), fromDate.Day, ResourceStrings.Lookup(507004092), toDate.Year, ResourceStrings.Lookup(507004084), toDate.Month, ResourceStrings.Lookup(507004084), toDate.Day});
        }
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        CrystalDecisions.CrystalReports.Engine.ReportClass report;
        // The class is picked by ShowQrCode, and each table name filled below must exist in
        // whichever class is used.
        if (ConfigLoader.Options.ShowQrCode) report = new ReportDocumentBravo(); else report = new AlternateReport2();
        System.Data.DataSet dataSet = new System.Data.DataSet();
        // The main rows become table 507001232 of the DataSet; each later fill adds another named
        // table next to it.
        this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507001232));
        ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).Database.Tables[ResourceStrings.Lookup(507001232)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507001232)]);
        double sumFirst = 0d;
        double sumSecond = 0d;
        // Only the two sums are kept; the value returned by GetReportTotals is not used here. That
        // call leaves its own parameters and last query on the command.
        this.GetReportTotals(categoryId, storeId, branchId, code, fromDate, toDate, useDateRange, ownerId, filterByOwner, out sumFirst, out sumSecond);
        // Both sums are rounded to two places and written with the invariant culture, so 1234.5678
        // becomes 1234.57 with a point. The date parameters left by GetReportTotals are still
        // attached when this runs.
        sql = string.Concat(new object[]{ResourceStrings.Lookup(507026563), System.Math.Round(sumFirst, 2).ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceStrings.Lookup(507001318), System.Math.Round(sumSecond, 2).ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceStrings.Lookup(507000852)});
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000857));
        ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000857)]);
        // The title query needs no parameters, so the date pair is removed before it; the title
        // reaches the database as text.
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
        // This lookup filters by store under both report classes but by branch only without
        // ShowQrCode. The next lookup reverses that.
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
        // No Clear is needed here, because the collection was emptied before the previous lookup
        // and nothing has been added since.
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
        // The viewer gets the report only after all five tables are bound.
        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }
    /// <summary>
    /// Returns the 507012093 column from the first row of a reader query; sumFirst and sumSecond
    /// come back through the out parameters. Date, owner and category go into condition, while
    /// branch, store and code go into extraCondition, so the fallback query can filter without
    /// them.
    /// </summary>
    public double GetReportTotals(int categoryId, int storeId, int branchId, string code, System.DateTime fromDate, System.DateTime toDate, bool useDateRange, int ownerId, bool filterByOwner, out double sumFirst, out double sumSecond) {
        this.data.Command.Parameters.Clear();
        string condition = string.Empty;
        if (useDateRange) {
            condition = ResourceStrings.Lookup(507025224);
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
            condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507025337), (object)ownerId);
        }
        if (categoryId != 0) condition = string.Concat((object)condition, (object)ResourceStrings.Lookup(507025360), (object)categoryId);
        string extraCondition = string.Empty;
        if (branchId > 0) {
            extraCondition = string.Concat((object)extraCondition, (object)ResourceStrings.Lookup(507000784), (object)branchId);
        }
        if (storeId > 0) {
            if (ConfigLoader.Options.ShowQrCode) extraCondition = string.Concat((object)extraCondition, (object)ResourceStrings.Lookup(507000779), (object)storeId); else extraCondition = string.Concat(new object[]{extraCondition, ResourceStrings.Lookup(507000804), storeId, ResourceStrings.Lookup(507000367)});
        }
        if (code != string.Empty) extraCondition = extraCondition + ResourceStrings.Lookup(507025403) + (code ?? string.Empty).Replace("'", "''") + ResourceStrings.Lookup(507000367);
        string sql = ResourceStrings.Lookup(507026616);
        sql += ResourceStrings.Lookup(507024681);
        sql += ResourceStrings.Lookup(507024873);
        sql += ResourceStrings.Lookup(507024606);
        sql += ResourceStrings.Lookup(507026184);
        sql += ResourceStrings.Lookup(507023461);
        sql = sql + ResourceStrings.Lookup(507023933) + condition + extraCondition + ResourceStrings.Lookup(507008502);
        this.data.Command.CommandText = sql;
        this.data.Reader = this.data.Command.ExecuteReader();
        // Only the first row is read. Each value is turned into text and parsed, and a failed
        // parse, such as DBNull's empty text, gives 0.
        this.data.Reader.Read();
        double total = 0d;
        double.TryParse(this.data.Reader[ResourceStrings.Lookup(507012093)].ToString(), out total);
        // With a store or branch filter, the sums come from the same row as the total.
        if (storeId > 0 || branchId > 0) {
            double.TryParse(this.data.Reader[ResourceStrings.Lookup(507049547)].ToString(), out sumFirst);
            double.TryParse(this.data.Reader[ResourceStrings.Lookup(507046138)].ToString(), out sumSecond);
        } else {
            sumFirst = 0d;
            sumSecond = 0d;
        }
        // The reader must be closed before the shared command runs the fallback query.
        this.data.Reader.Close();
        // This test is the exact opposite of the one above, so exactly one of the two steps sets
        // the sums. The fallback appends only condition, so a code filter held in extraCondition
        // does not apply to it.
        if (storeId <= 0 && branchId <= 0) {
            sql = ResourceStrings.Lookup(507026308);
            sql = sql + ResourceStrings.Lookup(507023933) + condition + ResourceStrings.Lookup(507008502);
            this.data.Command.CommandText = sql;
            this.data.Reader = this.data.Command.ExecuteReader();
            this.data.Reader.Read();
            double.TryParse(this.data.Reader[ResourceStrings.Lookup(507049547)].ToString(), out sumFirst);
            double.TryParse(this.data.Reader[ResourceStrings.Lookup(507046138)].ToString(), out sumSecond);
            this.data.Reader.Close();
        }
        return total;
    }
    /// <summary>
    /// Returns rows for a query filtered by the date range alone, using its own fragment 507026418.
    /// When useDateRange is false, condition is empty and no parameters are attached.
    /// </summary>
    public System.Data.DataSet GetDateRangeDataSet(System.DateTime fromDate, System.DateTime toDate, bool useDateRange) {
        this.data.Command.Parameters.Clear();
        string condition = string.Empty;
        if (useDateRange) {
            condition = ResourceStrings.Lookup(507026418);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            this.data.Parameter.Value = (object)fromDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
            this.data.NewParameter();
            this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            this.data.Parameter.Value = (object)toDate;
            this.data.Command.Parameters.Add(this.data.Parameter);
        }
        string sql = ResourceStrings.Lookup(507025928);
        sql += ResourceStrings.Lookup(507026104);
        // condition goes between 507025689 and 507025740, and the four fragments after it are
        // appended whether or not a range is used.
        sql = sql + ResourceStrings.Lookup(507025689) + condition + ResourceStrings.Lookup(507025740);
        sql += ResourceStrings.Lookup(507025845);
        sql += ResourceStrings.Lookup(507025446);
        sql += ResourceStrings.Lookup(507025571);
        sql += ResourceStrings.Lookup(507021092);
        this.data.Command.CommandText = sql;
        this.data.Adapter.SelectCommand = this.data.Command;
        System.Data.DataSet result = new System.Data.DataSet();
        this.data.Adapter.Fill(result);
        return result;
    }
}
