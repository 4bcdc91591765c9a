/*
 * Builds report queries through one shared ReportDataCommand and returns filled DataSets, single
 * numeric totals or ratios, or fills Crystal Reports documents and shows them in a
 * ReportViewerForm. Each command text is assembled from fragments returned by
 * ResourceStrings.Lookup, with company, store, account, category and record ids written directly
 * into the text. Dates, when used, normally travel as two named date parameters. Most methods
 * follow one order: clear the shared parameter list, add the date filter and its parameters when
 * useDates is set, append a store filter when storeId is nonzero, set the command text, then
 * execute. The Show methods fill several named tables in one DataSet, bind each to the report
 * table of the same name, and open a viewer.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using Dorberel_Pro_4._7.Reports.Receipts;
using Dorberel_Pro_47_;

/// <summary>
/// Keeps no state besides db, so all instance methods work through the command, adapter, parameter
/// slot and reader that db exposes. Methods leave CommandText, SelectCommand and often Parameters
/// set when they return, and the next call overwrites them.
/// </summary>
internal sealed class ReportQueries
{
    /// <summary>
    /// One ReportDataCommand per ReportQueries, reused by every instance method. Each parameter is
    /// prepared through the Parameter property after a New...Parameter call and then added to
    /// Command.Parameters. Reader holds the open reader of the ratio and metrics methods until they
    /// close it.
    /// </summary>
    private ReportDataCommand db = new ReportDataCommand();

    /// <summary>
    /// Doubles each single quote so a text value can sit inside a quoted literal in assembled
    /// command text; for example it's becomes it''s. Null is returned as null and an empty string
    /// stays empty. The Show methods apply it to report keys, titles and filter labels before
    /// concatenating them into command text.
    /// </summary>
    internal static string EscapeLiteral(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Returns the rows of one query limited by companyId and, optionally, by dates and store. With
    /// useDates false no parameters are added and the date fragment is left out, so fromDate and
    /// toDate are ignored. A storeId of 0 adds no store filter. For example storeId 12 with
    /// useDates true gives the date fragment, then the store fragment and 12, all placed after
    /// companyId in the final text.
    /// </summary>
    public DataSet FetchDailyRecords(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        // The shared command may still hold parameters from an earlier call; clearing first means
        // only the two date parameters added below, if any, go with this text.
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            // The date fragment starts the filter text, so the store filter appended below always
            // follows it, and both sit after companyId in the command.
            text = ResourceStrings.Lookup(507118228);
            // The two parameter names are looked up with the same keys in every method, so each
            // date fragment is paired with the same from and to names. The from date is always
            // added before the to date.
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        // Zero means no store filter; any other value, including a negative one, is written into
        // the text as the store id.
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        // The body is four fragments joined in order. The last two keys are also used by the
        // weekly methods, the daily scalar and FetchComparisonRecords, so changing one looked-up
        // string changes all of those commands.
        string sql = ResourceStrings.Lookup(507211340);
        sql += ResourceStrings.Lookup(507211468);
        sql += ResourceStrings.Lookup(507211114);
        sql += ResourceStrings.Lookup(507210762);
        // companyId goes straight into the text, then the date and store filters, then a closing
        // fragment; reordering these pieces changes the command. For example companyId 3 with
        // useDates false and storeId 0 gives the body, the company fragment, 3 and the closing
        // fragment.
        string commandText = $"{sql}{ResourceStrings.Lookup(507210970)}{companyId}{text}{ResourceStrings.Lookup(507211003)}";
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        // Fill runs the command with whatever parameters are on it at this moment and adds the
        // resulting tables to the new DataSet that is returned.
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Same steps as FetchDailyRecords with its own first two body fragments and closing fragment;
    /// the date, store, company and last two body keys are shared with it.
    /// </summary>
    public DataSet FetchWeeklyRecords(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507118228);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507210581);
        sql += ResourceStrings.Lookup(507210705);
        sql += ResourceStrings.Lookup(507211114);
        sql += ResourceStrings.Lookup(507210762);
        string commandText = $"{sql}{ResourceStrings.Lookup(507210970)}{companyId}{text}{ResourceStrings.Lookup(507210364)}";
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Follows the daily pattern with a different date fragment and store fragment. That pair of
    /// keys is also used by the filtered, start, quarterly, summary, detail, average and metrics
    /// methods, so a change to either key affects all of them.
    /// </summary>
    public DataSet FetchMonthlyRecords(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507020294)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507210415);
        sql += ResourceStrings.Lookup(507210016);
        sql += ResourceStrings.Lookup(507210238);
        sql += ResourceStrings.Lookup(507209884);
        string commandText = $"{sql}{ResourceStrings.Lookup(507189078)}{companyId}{text}{ResourceStrings.Lookup(507189155)}";
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Same filter handling as FetchMonthlyRecords. ConfigLoader.Options.UseStockTables picks one
    /// of two fragments at each of two points in the body: a true flag takes the first fragment of
    /// each pair, false takes the second.
    /// </summary>
    public DataSet FetchFilteredRecords(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507020294)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507189242);
        // This choice and the one further down read the same flag, so both fragments of the body
        // come from the same setting.
        if (ConfigLoader.Options.UseStockTables)
        {
            sql += ResourceStrings.Lookup(507188750);
        }
        else
        {
            sql += ResourceStrings.Lookup(507188782);
        }
        sql += ResourceStrings.Lookup(507188827);
        sql += ResourceStrings.Lookup(507188867);
        sql += ResourceStrings.Lookup(507188491);
        if (ConfigLoader.Options.UseStockTables)
        {
            sql += ResourceStrings.Lookup(507188583);
        }
        else
        {
            sql += ResourceStrings.Lookup(507188650);
        }
        sql += ResourceStrings.Lookup(507188245);
        string commandText = $"{sql}{ResourceStrings.Lookup(507189078)}{companyId}{text}{ResourceStrings.Lookup(507188403)}";
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Like FetchFilteredRecords but without companyId: the text has no company value, only the
    /// optional date and store filters between its own lead and closing fragments. UseStockTables
    /// again picks the fragment at two points.
    /// </summary>
    public DataSet FetchRecordsByStart(int storeId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507020294)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507189242);
        if (ConfigLoader.Options.UseStockTables)
        {
            sql += ResourceStrings.Lookup(507188750);
        }
        else
        {
            sql += ResourceStrings.Lookup(507188782);
        }
        sql += ResourceStrings.Lookup(507188427);
        sql += ResourceStrings.Lookup(507188867);
        sql += ResourceStrings.Lookup(507188025);
        if (ConfigLoader.Options.UseStockTables)
        {
            sql += ResourceStrings.Lookup(507188583);
        }
        else
        {
            sql += ResourceStrings.Lookup(507188650);
        }
        sql += ResourceStrings.Lookup(507188245);
        sql += ResourceStrings.Lookup(507188124);
        sql += ResourceStrings.Lookup(507187724);
        // The filter text sits directly between the two fragments. With useDates false and storeId
        // 0 the command is the body and both fragments with nothing between them.
        string commandText = sql + ResourceStrings.Lookup(507187857) + text + ResourceStrings.Lookup(507187938);
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Shares its last two body fragments with FetchMonthlyRecords and ScalarYearlyTotal, and its
    /// date and store fragments with the monthly methods. Only its opening fragments, company
    /// fragment and closing fragment are its own.
    /// </summary>
    public DataSet FetchQuarterlyRecords(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507020294)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507187456);
        sql += ResourceStrings.Lookup(507187584);
        sql += ResourceStrings.Lookup(507210238);
        sql += ResourceStrings.Lookup(507209884);
        string commandText = $"{sql}{ResourceStrings.Lookup(507187258)}{companyId}{text}{ResourceStrings.Lookup(507187359)}";
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Runs one scalar query with the daily date and store fragments and returns the first column
    /// of the first row as a double. The value is turned into text and parsed, so a DBNull result,
    /// whose text is empty, or any text double.TryParse cannot read gives 0.
    /// </summary>
    public double ScalarDailyTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507118228);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507187411);
        sql += ResourceStrings.Lookup(507211114);
        sql += ResourceStrings.Lookup(507210762);
        string commandText = $"{sql}{ResourceStrings.Lookup(507210970)}{companyId}{text}{ResourceStrings.Lookup(507191060)}";
        db.Command.CommandText = commandText;
        // ToString and TryParse both use the current culture, so a numeric result carries over.
        // For example a decimal 250.75 becomes the text 250.75 and then the double 250.75. On a
        // failed parse result is 0 and no exception is raised.
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    /// <summary>
    /// Same as ScalarDailyTotal with its own opening and closing fragments; the date, store,
    /// company and body keys after the opening are shared with the daily methods.
    /// </summary>
    public double ScalarWeeklyTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507118228);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507191077);
        sql += ResourceStrings.Lookup(507211114);
        sql += ResourceStrings.Lookup(507210762);
        string commandText = $"{sql}{ResourceStrings.Lookup(507210970)}{companyId}{text}{ResourceStrings.Lookup(507191142)}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    /// <summary>
    /// Uses the monthly date fragment but its own store filter form, and its body fragments are its
    /// own; company and date filters are placed in the same order as elsewhere.
    /// </summary>
    public double ScalarMonthlyTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            // Here storeId has a fragment on both sides, so store 7 becomes fragment, 7, fragment.
            text = $"{text}{ResourceStrings.Lookup(507191181)}{storeId}{ResourceStrings.Lookup(507008502)}";
        }
        string sql = ResourceStrings.Lookup(507191214);
        sql += ResourceStrings.Lookup(507191265);
        sql += ResourceStrings.Lookup(507190915);
        sql += ResourceStrings.Lookup(507190623);
        string commandText = $"{sql}{ResourceStrings.Lookup(507190708)}{companyId}{text}{ResourceStrings.Lookup(507190737)}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    /// <summary>
    /// Uses the same store lead fragment as ScalarMonthlyTotal but without the closing one after
    /// the id, and shares two body fragments with FetchMonthlyRecords and FetchQuarterlyRecords.
    /// </summary>
    public double ScalarYearlyTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507191181)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507190768);
        sql += ResourceStrings.Lookup(507210238);
        sql += ResourceStrings.Lookup(507209884);
        sql += ResourceStrings.Lookup(507190323);
        string commandText = $"{sql}{ResourceStrings.Lookup(507190382)}{companyId}{text}{ResourceStrings.Lookup(507190454)}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    /// <summary>
    /// Reads one row for recordId and returns its first column divided by the value
    /// RecordRepository.GetAmount returns for the second column; the third column is returned
    /// through transferId. Each column is read inside its own try block, so a column that cannot be
    /// read leaves the text empty and its value at 0. The reader is closed before GetAmount is
    /// called.
    /// </summary>
    public double CalculateYieldRatio(int recordId, out int transferId)
    {
        // recordId is written straight into the text between two fragments; no parameters are
        // used, and the list is cleared so none from an earlier call go with this text.
        string commandText = $"{ResourceStrings.Lookup(507190484)}{recordId}{ResourceStrings.Lookup(507190117)}";
        db.Command.Parameters.Clear();
        db.Command.CommandText = commandText;
        db.Reader = db.Command.ExecuteReader();
        // Only the first row is read. If Read finds no row, each column read below throws inside
        // its try block, so amount, cost and transferId all stay 0.
        db.Reader.Read();
        string text = string.Empty;
        double amount = 0.0;
        double cost = 0.0;
        try
        {
            text = db.Reader[ResourceStrings.Lookup(507016783)].ToString();
        }
        catch
        {
        }
        // TryParse sets amount to 0 when text is empty or not numeric, so a failed read and an
        // unreadable value end the same way.
        double.TryParse(text, out amount);
        // text is reset before each read so a failed read cannot leave the previous column's value
        // to be parsed again as this one.
        text = string.Empty;
        try
        {
            text = db.Reader[ResourceStrings.Lookup(507018587)].ToString();
        }
        catch
        {
        }
        double.TryParse(text, out cost);
        text = string.Empty;
        try
        {
            text = db.Reader[ResourceStrings.Lookup(507095193)].ToString();
        }
        catch
        {
        }
        // transferId is assigned on every path through TryParse; a failed read or parse leaves it
        // 0.
        int.TryParse(text, out transferId);
        db.Reader.Close();
        RecordRepository repository = new RecordRepository();
        // cost is cut to an int before the lookup, so 12.9 is passed as 12; the returned value
        // replaces cost and becomes the divisor.
        cost = repository.GetAmount((int)cost);
        // Division is in double arithmetic, so a zero divisor gives infinity or NaN instead of
        // throwing. For example amount 45 and a returned 15 give 3.
        return amount / cost;
    }

    /// <summary>
    /// Same steps as CalculateYieldRatio with a two-part opening and no third column: the first
    /// column is divided by the GetAmount result for the truncated second column.
    /// </summary>
    public double CalculateCostRatio(int recordId)
    {
        string sql = ResourceStrings.Lookup(507190233);
        string commandText = $"{sql}{ResourceStrings.Lookup(507189836)}{recordId}{ResourceStrings.Lookup(507190117)}";
        db.Command.Parameters.Clear();
        db.Command.CommandText = commandText;
        db.Reader = db.Command.ExecuteReader();
        db.Reader.Read();
        string text = string.Empty;
        double amount = 0.0;
        double cost = 0.0;
        try
        {
            text = db.Reader[ResourceStrings.Lookup(507016783)].ToString();
        }
        catch
        {
        }
        double.TryParse(text, out amount);
        try
        {
            text = db.Reader[ResourceStrings.Lookup(507018587)].ToString();
        }
        catch
        {
        }
        double.TryParse(text, out cost);
        db.Reader.Close();
        RecordRepository repository = new RecordRepository();
        cost = repository.GetAmount((int)cost);
        return amount / cost;
    }

    /// <summary>
    /// Same as CalculateCostRatio with its own opening and closing fragments around recordId.
    /// </summary>
    public double CalculateMarginRatio(int recordId)
    {
        string commandText = $"{ResourceStrings.Lookup(507189863)}{recordId}{ResourceStrings.Lookup(507189523)}";
        db.Command.Parameters.Clear();
        db.Command.CommandText = commandText;
        db.Reader = db.Command.ExecuteReader();
        db.Reader.Read();
        string text = string.Empty;
        double amount = 0.0;
        double cost = 0.0;
        try
        {
            text = db.Reader[ResourceStrings.Lookup(507016783)].ToString();
        }
        catch
        {
        }
        double.TryParse(text, out amount);
        try
        {
            text = db.Reader[ResourceStrings.Lookup(507018587)].ToString();
        }
        catch
        {
        }
        double.TryParse(text, out cost);
        db.Reader.Close();
        RecordRepository repository = new RecordRepository();
        cost = repository.GetAmount((int)cost);
        return amount / cost;
    }

    /// <summary>
    /// Builds one command of five sections joined by the same separator fragment and fills the
    /// result into one DataSet. Each section has its own body, companyId, an optional item filter,
    /// an optional date fragment and an optional store filter. The two date parameters are added
    /// once and shared by every section that carries a date fragment.
    /// </summary>
    public DataSet FetchComparisonRecords(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates, string itemCode, bool byItem)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        string text2 = string.Empty;
        string text3 = string.Empty;
        string text4 = string.Empty;
        string text5 = string.Empty;
        string text6 = string.Empty;
        string text7 = string.Empty;
        string text8 = string.Empty;
        // With byItem set, itemCode is turned into an id through PriceCalculator.GetLinkedKey and
        // three item filters are prepared: text6 for the first two sections, text7 for the third
        // and fourth, text8 for the fifth. Without byItem they stay empty and no item filter
        // appears.
        if (byItem)
        {
            PriceCalculator calculator = new PriceCalculator();
            int itemId = calculator.GetLinkedKey(companyId, itemCode);
            text6 = $"{ResourceStrings.Lookup(507189586)}{itemId}{ResourceStrings.Lookup(507009537)}";
            text7 = $"{ResourceStrings.Lookup(507189623)}{itemId}{ResourceStrings.Lookup(507009537)}";
            text8 = $"{ResourceStrings.Lookup(507189654)}{itemId}{ResourceStrings.Lookup(507009537)}";
        }
        // One date fragment per section: the first two sections use one key, the third and fourth
        // another, and the fifth a third. Without useDates all five stay empty and no parameters
        // are added.
        if (useDates)
        {
            text = ResourceStrings.Lookup(507118228);
            text2 = ResourceStrings.Lookup(507118228);
            text3 = ResourceStrings.Lookup(507110029);
            text4 = ResourceStrings.Lookup(507110029);
            text5 = ResourceStrings.Lookup(507149707);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        string sql = ResourceStrings.Lookup(507189686);
        sql += ResourceStrings.Lookup(507189387);
        sql += ResourceStrings.Lookup(507211114);
        sql += ResourceStrings.Lookup(507210762);
        // Each section opens with the same fragment before its item filter, then the company part,
        // the date fragment and the section's own closing, so an empty item filter still leaves
        // the opening fragment in place.
        sql = $"{sql}{ResourceStrings.Lookup(507009567)}{text6}{ResourceStrings.Lookup(507184937)}{companyId}{text}{ResourceStrings.Lookup(507184972)}";
        // The store filter is added per section after its company and date parts; with storeId 0
        // none of the five sections gets one.
        if (storeId != 0)
        {
            sql = $"{sql}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        // This fragment joins the first section to the second; the same key joins each later pair,
        // four times in all.
        sql += ResourceStrings.Lookup(506999299);
        sql += ResourceStrings.Lookup(507185053);
        sql += ResourceStrings.Lookup(507184780);
        sql += ResourceStrings.Lookup(507211114);
        sql += ResourceStrings.Lookup(507210762);
        sql = $"{sql}{ResourceStrings.Lookup(507009567)}{text6}{ResourceStrings.Lookup(507184937)}{companyId}{text2}{ResourceStrings.Lookup(507184427)}";
        if (storeId != 0)
        {
            sql = $"{sql}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        sql += ResourceStrings.Lookup(506999299);
        sql += ResourceStrings.Lookup(507184497);
        sql += ResourceStrings.Lookup(507188867);
        sql += ResourceStrings.Lookup(507210238);
        sql += ResourceStrings.Lookup(507209884);
        sql += ResourceStrings.Lookup(507184201);
        // The third and fourth sections put an extra fragment between companyId and the date
        // fragment, unlike the first two.
        sql = $"{sql}{ResourceStrings.Lookup(507009567)}{text7}{ResourceStrings.Lookup(507184293)}{companyId}{ResourceStrings.Lookup(507000367)}{text3}{ResourceStrings.Lookup(507184323)}";
        if (storeId != 0)
        {
            sql = $"{sql}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        sql += ResourceStrings.Lookup(506999299);
        sql += ResourceStrings.Lookup(507184356);
        sql += ResourceStrings.Lookup(507187584);
        sql += ResourceStrings.Lookup(507210238);
        sql += ResourceStrings.Lookup(507209884);
        sql += ResourceStrings.Lookup(507184201);
        sql = $"{sql}{ResourceStrings.Lookup(507009567)}{text7}{ResourceStrings.Lookup(507183638)}{companyId}{ResourceStrings.Lookup(507070927)}{text4}{ResourceStrings.Lookup(507183671)}";
        if (storeId != 0)
        {
            sql = $"{sql}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        sql += ResourceStrings.Lookup(506999299);
        sql += ResourceStrings.Lookup(507183703);
        sql += ResourceStrings.Lookup(507183396);
        sql += ResourceStrings.Lookup(507183522);
        sql += ResourceStrings.Lookup(507183199);
        sql += ResourceStrings.Lookup(507183299);
        sql = $"{sql}{ResourceStrings.Lookup(507009567)}{text8}{ResourceStrings.Lookup(507187015)}{companyId}{text5}{ResourceStrings.Lookup(507187065)}";
        if (storeId != 0)
        {
            sql = $"{sql}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        // The closing fragment ends the whole command after the fifth section's store filter.
        sql += ResourceStrings.Lookup(507187096);
        db.Command.CommandText = sql;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Returns one total as a double. Open, closed and pending totals share their body, company
    /// fragment and date fragment; open and pending also share the opening fragment and differ only
    /// in the closing fragment, so those keys decide which total each method gives.
    /// </summary>
    public double GetOpenOrderTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507149707);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507187132);
        sql += ResourceStrings.Lookup(507183199);
        sql += ResourceStrings.Lookup(507183299);
        string commandText = $"{sql}{ResourceStrings.Lookup(507187144)}{companyId}{text}{ResourceStrings.Lookup(507186708)}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    public double GetClosedOrderTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507149707);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507186749);
        sql += ResourceStrings.Lookup(507183199);
        sql += ResourceStrings.Lookup(507183299);
        string commandText = $"{sql}{ResourceStrings.Lookup(507187144)}{companyId}{text}{ResourceStrings.Lookup(507186760)}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    public double GetPendingOrderTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507149707);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507187132);
        sql += ResourceStrings.Lookup(507183199);
        sql += ResourceStrings.Lookup(507183299);
        string commandText = $"{sql}{ResourceStrings.Lookup(507187144)}{companyId}{text}{ResourceStrings.Lookup(507186832)}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    /// <summary>
    /// Shipped and returned totals share every fragment except the middle body fragment, and
    /// neither adds a closing fragment: the text ends with the filters.
    /// </summary>
    public double GetShippedTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507186825);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507186904);
        sql += ResourceStrings.Lookup(507186457);
        sql += ResourceStrings.Lookup(507186615);
        string commandText = $"{sql}{ResourceStrings.Lookup(507186229)}{companyId}{text}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    public double GetReturnedTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507186825);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507186904);
        sql += ResourceStrings.Lookup(507186268);
        sql += ResourceStrings.Lookup(507186615);
        string commandText = $"{sql}{ResourceStrings.Lookup(507186229)}{companyId}{text}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    /// <summary>
    /// Uses its own date fragment and the monthly store fragment, and like the shipped total has
    /// nothing after the filters.
    /// </summary>
    public double GetCancelledTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507110029);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507020294)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507186379);
        sql += ResourceStrings.Lookup(507185962);
        sql += ResourceStrings.Lookup(507186165);
        string commandText = $"{sql}{ResourceStrings.Lookup(507185708)}{companyId}{text}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    /// <summary>
    /// The literal 26 is written into the text between two fragments before companyId; it is fixed
    /// and not a parameter of the method. GetAdjustedTotal writes the same value after the same
    /// fragment.
    /// </summary>
    public double GetRejectedTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507149707);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507185788);
        sql += ResourceStrings.Lookup(507185884);
        sql += ResourceStrings.Lookup(507185534);
        string commandText = $"{sql}{ResourceStrings.Lookup(507185576)}26{ResourceStrings.Lookup(507185654)}{companyId}{text}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    public double GetAdjustedTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507149707);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507185180);
        sql += ResourceStrings.Lookup(507185245);
        string commandText = $"{sql}{ResourceStrings.Lookup(507185576)}26{ResourceStrings.Lookup(507185401)}{companyId}{text}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    /// <summary>
    /// The only query here that passes an id as an integer parameter: mainId goes in as a named
    /// parameter while storeId is still written into the text. No date filter is involved, and the
    /// result is parsed as in the other totals, 0 when empty or unreadable.
    /// </summary>
    public double GetCurrentStockLevel(int storeId, int mainId)
    {
        db.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507197203);
        sql += ResourceStrings.Lookup(507197314);
        sql += ResourceStrings.Lookup(507196937);
        sql += ResourceStrings.Lookup(507197152);
        string text = sql;
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507211304)}{storeId}";
        }
        // The integer parameter is added after the text is built but before ExecuteScalar, which
        // is the point at which both must be in place.
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        db.Parameter.Value = mainId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = text;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    /// <summary>
    /// companyId is written three times, in each of the two opening parts and again before the date
    /// and store filters, so all three places carry the same value.
    /// </summary>
    public DataSet FetchSummaryRecords(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507020294)}{storeId}";
        }
        string sql = $"{ResourceStrings.Lookup(507196686)}{companyId}{ResourceStrings.Lookup(507196900)}";
        sql = $"{sql}{ResourceStrings.Lookup(507196436)}{companyId}{ResourceStrings.Lookup(507196489)}";
        sql += ResourceStrings.Lookup(507196559);
        sql += ResourceStrings.Lookup(507196199);
        string text2 = $"{sql}{ResourceStrings.Lookup(507196407)}{companyId}{text}{ResourceStrings.Lookup(507196086)}";
        db.Command.CommandText = text2;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Its three body keys are the same as those of the production methods, but here a company
    /// fragment and companyId lead the filter, while those methods use another lead fragment and no
    /// company.
    /// </summary>
    public DataSet FetchDetailRecords(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507020294)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507196117);
        sql += ResourceStrings.Lookup(507185962);
        sql += ResourceStrings.Lookup(507195752);
        string commandText = $"{sql}{ResourceStrings.Lookup(507195428)}{companyId}{text}{ResourceStrings.Lookup(507195586)}";
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Returns a double from a scalar with the monthly date and store fragments; like the other
    /// totals it yields 0 when the result is DBNull or not numeric.
    /// </summary>
    public double GetAverageTotal(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507020294)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507199275);
        sql += ResourceStrings.Lookup(507196559);
        sql += ResourceStrings.Lookup(507199375);
        string commandText = $"{sql}{ResourceStrings.Lookup(507199011)}{companyId}{text}{ResourceStrings.Lookup(507199140)}";
        db.Command.CommandText = commandText;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out var result);
        return result;
    }

    /// <summary>
    /// Reads five columns of the first row: the first is returned and the others go to the four out
    /// parameters, each 0 when its text does not parse.
    /// </summary>
    public double FetchMetricsRecord(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates, out double firstShare, out double secondShare, out double thirdShare, out double fourthShare)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507020294)}{storeId}";
        }
        string sql = ResourceStrings.Lookup(507199146);
        sql += ResourceStrings.Lookup(507178275);
        sql += ResourceStrings.Lookup(507178475);
        sql += ResourceStrings.Lookup(507198837);
        sql += ResourceStrings.Lookup(507210238);
        sql += ResourceStrings.Lookup(507209884);
        string commandText = $"{sql}{ResourceStrings.Lookup(507189078)}{companyId}{text}{ResourceStrings.Lookup(507198966)}";
        db.Command.CommandText = commandText;
        db.Reader = db.Command.ExecuteReader();
        double amt = 0.0;
        // The finally block closes the reader even if a column lookup throws, so the shared
        // command is free for the next call. Unlike the ratio methods, such an exception is not
        // caught here and reaches the caller.
        try
        {
            db.Reader.Read();
            double.TryParse(db.Reader[ResourceStrings.Lookup(507012093)].ToString(), out amt);
            double.TryParse(db.Reader[ResourceStrings.Lookup(506986765)].ToString(), out firstShare);
            double.TryParse(db.Reader[ResourceStrings.Lookup(507020664)].ToString(), out secondShare);
            double.TryParse(db.Reader[ResourceStrings.Lookup(507049547)].ToString(), out thirdShare);
            double.TryParse(db.Reader[ResourceStrings.Lookup(507046138)].ToString(), out fourthShare);
        }
        finally
        {
            db.Reader.Close();
        }
        return amt;
    }

    /// <summary>
    /// Uses a store filter that writes storeId twice, between three fragments, so both places
    /// always carry the same id; the history and start-date methods use the same form. With storeId
    /// 5 the filter is fragment, 5, fragment, 5, fragment.
    /// </summary>
    public DataSet FetchAuditRecords(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507198955);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507198517)}{storeId}{ResourceStrings.Lookup(507198550)}{storeId}{ResourceStrings.Lookup(507000367)}";
        }
        // The audit opening differs from the history opening, but both share the middle fragment.
        string sql = ResourceStrings.Lookup(507198539);
        sql += ResourceStrings.Lookup(507198214);
        sql += ResourceStrings.Lookup(507198397);
        string commandText = $"{sql}{ResourceStrings.Lookup(507198022)}{companyId}{text}{ResourceStrings.Lookup(507000367)}";
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Shares its middle and last body fragments with FetchRecordsByStartDate; here companyId comes
    /// before the filters, while that method has no company value.
    /// </summary>
    public DataSet FetchHistoryRecords(int storeId, int companyId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507198955);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507198517)}{storeId}{ResourceStrings.Lookup(507198550)}{storeId}{ResourceStrings.Lookup(507000367)}";
        }
        string sql = ResourceStrings.Lookup(507198060);
        sql += ResourceStrings.Lookup(507198214);
        sql += ResourceStrings.Lookup(507197732);
        string commandText = $"{sql}{ResourceStrings.Lookup(507197925)}{companyId}{text}{ResourceStrings.Lookup(507197518)}";
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Like FetchHistoryRecords without a company value: the filters sit directly between its own
    /// two fragments.
    /// </summary>
    public DataSet FetchRecordsByStartDate(int storeId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507198955);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507198517)}{storeId}{ResourceStrings.Lookup(507198550)}{storeId}{ResourceStrings.Lookup(507000367)}";
        }
        string sql = ResourceStrings.Lookup(507197648);
        sql += ResourceStrings.Lookup(507198214);
        sql += ResourceStrings.Lookup(507197732);
        string commandText = sql + ResourceStrings.Lookup(507193240) + text + ResourceStrings.Lookup(507193291);
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Builds a report document, fills five named tables in one DataSet with separate queries,
    /// binds each to the report table of the same name, and shows the viewer without waiting for it
    /// to close. reportType selects the report class, the second query and the field name for the
    /// last query; pages with onlyPages or excludePages add id lists to the first, fourth and fifth
    /// queries.
    /// </summary>
    public void PreviewReportWithFilters(int storeId, int reportType, bool withVendor, bool onlyPages, bool excludePages, bool withExtraFilter, int[] pages)
    {
        ReportClass reportClass;
        // Types 0 to 3 choose CompactReport for storeId 0 and ReportDocumentDelta2 otherwise. Any
        // other type chooses, for storeId 0, between two classes on UseAlternateReport, and
        // ReportDocumentEpsilon for a nonzero store. For example storeId 0, type 5 and the flag
        // off give CachedReportDocument4.
        if (storeId == 0)
        {
            reportClass = (reportType == 2 || reportType == 1 || reportType == 0 || reportType == 3) ? new CompactReport() : ((!ConfigLoader.Options.UseAlternateReport) ? ((ReportClass)new CachedReportDocument4()) : ((ReportClass)new ReportDocumentFive4()));
        }
        else
        {
            switch (reportType)
            {
                case 2:
                case 1:
                case 0:
                case 3:
                    reportClass = new ReportDocumentDelta2();
                    break;
                default:
                    reportClass = new ReportDocumentEpsilon();
                    break;
            }
        }
        string str = string.Empty;
        // Types 2 and 6, 1 and 5, and 0 and 4 share a query key, type 3 has its own, and any other
        // value leaves str empty.
        if (reportType == 2)
        {
            str = ResourceStrings.Lookup(507192908);
        }
        else if (reportType == 1)
        {
            str = ResourceStrings.Lookup(507193028);
        }
        else if (reportType == 0)
        {
            str = ResourceStrings.Lookup(507192668);
        }
        else if (reportType == 3)
        {
            str = ResourceStrings.Lookup(507192751);
        }
        else if (reportType == 4)
        {
            str = ResourceStrings.Lookup(507192668);
        }
        else if (reportType == 5)
        {
            str = ResourceStrings.Lookup(507193028);
        }
        else if (reportType == 6)
        {
            str = ResourceStrings.Lookup(507192908);
        }
        // withVendor only appends to the chosen second query, so it affects only the second table.
        if (withVendor)
        {
            str += ResourceStrings.Lookup(507192354);
        }

        DataSet dataSet = new DataSet();
        string commandText = string.Empty;
        commandText = ResourceStrings.Lookup(507192467);
        // The four extra fragments are appended together or not at all.
        if (withExtraFilter)
        {
            commandText += ResourceStrings.Lookup(507192511);
            commandText += ResourceStrings.Lookup(507192083);
            commandText += ResourceStrings.Lookup(507192222);
            commandText += ResourceStrings.Lookup(507192304);
        }

        // Both page options may be set together; the exclude list is then written first and the
        // only list after it, each from the same pages array. An empty array skips both, whatever
        // the flags.
        if (excludePages && pages.Length != 0)
        {
            commandText += ResourceStrings.Lookup(507131447);
            // Each id is followed by the separator fragment and Remove then deletes the last
            // character, so the list comes out clean only while that separator is one character.
            // For pages {3, 8} the text gains 3, separator, 8, and the trailing separator is
            // dropped.
            foreach (int num in pages)
            {
                commandText = commandText + num + ResourceStrings.Lookup(506989385);
            }

            commandText = commandText.Remove(commandText.Length - 1);
            commandText += ResourceStrings.Lookup(507000367);
        }

        if (onlyPages && pages.Length != 0)
        {
            commandText += ResourceStrings.Lookup(507131434);
            foreach (int num2 in pages)
            {
                commandText = commandText + num2 + ResourceStrings.Lookup(506989385);
            }

            commandText = commandText.Remove(commandText.Length - 1);
            commandText += ResourceStrings.Lookup(507131537);
        }

        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        // Each Fill names its table, and SetDataSource binds that DataSet table to the report
        // table looked up by the same key, so the name must exist on both sides.
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507018019));
        reportClass.Database.Tables[ResourceStrings.Lookup(507018019)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507018019)]);
        // The same DataSet receives every table and the same command is reused, so each query
        // replaces the previous text before its Fill.
        commandText = str;
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507191921));
        reportClass.Database.Tables[ResourceStrings.Lookup(507191921)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507191921)]);
        commandText = ResourceStrings.Lookup(507191918);
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507191941));
        reportClass.Database.Tables[ResourceStrings.Lookup(507191941)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507191941)]);
        commandText = ResourceStrings.Lookup(507202902);
        if (excludePages && pages.Length != 0)
        {
            commandText += ResourceStrings.Lookup(507202890);
            foreach (int num3 in pages)
            {
                commandText = commandText + num3 + ResourceStrings.Lookup(506989385);
            }

            commandText = commandText.Remove(commandText.Length - 1);
            commandText += ResourceStrings.Lookup(507000367);
        }

        if (onlyPages && pages.Length != 0)
        {
            commandText += ResourceStrings.Lookup(507202927);
            foreach (int num4 in pages)
            {
                commandText = commandText + num4 + ResourceStrings.Lookup(506989385);
            }

            commandText = commandText.Remove(commandText.Length - 1);
            commandText += ResourceStrings.Lookup(507000367);
        }

        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507018046));
        reportClass.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507018046)]);
        commandText = ResourceStrings.Lookup(507202947);
        // In this query the only list is written before the exclude list, the reverse of the two
        // earlier queries, and the two lists end with different fragments.
        if (onlyPages && pages.Length != 0)
        {
            commandText += ResourceStrings.Lookup(507202927);
            foreach (int num5 in pages)
            {
                commandText = commandText + num5 + ResourceStrings.Lookup(506989385);
            }

            commandText = commandText.Remove(commandText.Length - 1);
            commandText += ResourceStrings.Lookup(507000367);
        }

        if (excludePages && pages.Length != 0)
        {
            commandText += ResourceStrings.Lookup(507202980);
            foreach (int num6 in pages)
            {
                commandText = commandText + num6 + ResourceStrings.Lookup(506989385);
            }

            commandText = commandText.Remove(commandText.Length - 1);
            commandText += ResourceStrings.Lookup(507131537);
        }

        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000968));
        reportClass.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000968)]);
        // Parameters are cleared here, before the last query, which embeds RuntimeFlags.FieldNames
        // indexed by reportType, so reportType must be a valid index into that array.
        db.Command.Parameters.Clear();
        commandText = ResourceStrings.Lookup(507004111);
        commandText += RuntimeFlags.FieldNames[reportType];
        commandText += ResourceStrings.Lookup(507004159);
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
        reportClass.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
        // The viewer is opened with Show, so this method returns as soon as the form appears.
        new ReportViewerForm(reportClass, false, new string[0]).Show();
    }

    /// <summary>
    /// Builds optional store and account filters, adds a customer filter bound as a text parameter,
    /// and fills a DataSet from the body, an optional category filter and closing fragments.
    /// storeId and accountId count only when positive, while categoryId is used whenever it is
    /// nonzero.
    /// </summary>
    public DataSet FetchIdListRecords(int accountId, int storeId, int categoryId, string[] customerCodes)
    {
        db.Command.Parameters.Clear();
        DataSet dataSet = new DataSet();
        string text = string.Empty;
        string text2 = string.Empty;
        if (storeId > 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507135811)}{storeId}";
        }
        if (accountId > 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507135864)}{accountId}{ResourceStrings.Lookup(507000367)}";
        }
        text2 = text;
        // Only customerCodes[0] is bound, whatever the array length, wrapped on both sides with
        // the same looked-up text. The joining fragment is one key when no earlier filter exists
        // and another when one does. customerCodes must not be null because its Length is read.
        if (customerCodes.Length != 0)
        {
            text2 += (text2 == string.Empty) ? ResourceStrings.Lookup(507009567) : ResourceStrings.Lookup(507135905);
            text2 += ResourceStrings.Lookup(507135956);
            db.NewTextParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507135947);
            db.Parameter.Value = ResourceStrings.Lookup(506994226) + customerCodes[0] + ResourceStrings.Lookup(506994226);
            db.Command.Parameters.Add(db.Parameter);
        }
        string sql = ResourceStrings.Lookup(507191945);
        sql += ResourceStrings.Lookup(507192035);
        sql += ResourceStrings.Lookup(507133589);
        sql += ResourceStrings.Lookup(507134722);
        sql += ResourceStrings.Lookup(507134820);
        string text3 = sql;
        if (categoryId != 0)
        {
            text3 = $"{text3}{ResourceStrings.Lookup(507134493)}{categoryId}";
        }
        // The filters come after the body and optional category, between two fragments, and a
        // final fragment closes the text.
        text3 = $"{text3}{ResourceStrings.Lookup(507191693)}{text2}{ResourceStrings.Lookup(507191331)}{ResourceStrings.Lookup(507134392)}";
        db.Command.CommandText = text3;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Runs the same filtered body twice: first wrapped between two fragments as a summary read
    /// into totalAmount and totalCost, then with a closing fragment added as the row query for the
    /// returned DataSet. Parameters are not cleared between the two runs, so the customer parameter
    /// goes with both.
    /// </summary>
    public DataSet FetchRatioRecords(out double totalAmount, out double totalCost, int accountId, int storeId, int categoryId, bool withExtraFilter, string[] customerCodes)
    {
        db.Command.Parameters.Clear();
        DataSet dataSet = new DataSet();
        string text = string.Empty;
        string text2 = string.Empty;
        if (storeId > 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507135811)}{storeId}";
        }
        // When both store and account are given a joining fragment goes between them; with no
        // positive storeId the account filter opens with the first fragment instead. For example
        // storeId 2 and accountId 9 give store fragment, 2, join, account fragment, 9.
        if (accountId > 0)
        {
            text += (text == string.Empty) ? ResourceStrings.Lookup(507009567) : ResourceStrings.Lookup(507135905);
            text = $"{text}{ResourceStrings.Lookup(507191468)}{accountId}";
        }
        text2 = text;
        if (customerCodes.Length != 0)
        {
            text2 += (text2 == string.Empty) ? ResourceStrings.Lookup(507009567) : ResourceStrings.Lookup(507135905);
            // A single code is bound wrapped on both sides and used with one fragment; with two or
            // more codes another fragment is used and only the first code is bound, unwrapped.
            if (customerCodes.Length == 1)
            {
                text2 += ResourceStrings.Lookup(507135956);
                db.NewTextParameter();
                db.Parameter.ParameterName = ResourceStrings.Lookup(507135947);
                db.Parameter.Value = ResourceStrings.Lookup(506994226) + customerCodes[0] + ResourceStrings.Lookup(506994226);
                db.Command.Parameters.Add(db.Parameter);
            }
            else
            {
                text2 += ResourceStrings.Lookup(507191515);
                db.NewTextParameter();
                db.Parameter.ParameterName = ResourceStrings.Lookup(507135947);
                db.Parameter.Value = customerCodes[0];
                db.Command.Parameters.Add(db.Parameter);
            }
        }
        // text is reused for the body from here; the filters built above stay in text2, which is
        // inserted after the category filter and the following body fragments.
        text = ResourceStrings.Lookup(507191548);
        text += ResourceStrings.Lookup(507195283);
        text += ResourceStrings.Lookup(507194951);
        text += ResourceStrings.Lookup(507195124);
        text += ResourceStrings.Lookup(507194718);
        if (categoryId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507134493)}{categoryId}";
        }
        text += ResourceStrings.Lookup(507194878);
        text += ResourceStrings.Lookup(507194472);
        text += ResourceStrings.Lookup(507194539);
        text += ResourceStrings.Lookup(507194251);
        text += text2;
        text += ResourceStrings.Lookup(507193937);
        // withExtraFilter adds its fragment to the body before either run, so it reaches both the
        // totals and the rows.
        if (withExtraFilter)
        {
            text += ResourceStrings.Lookup(507194059);
        }
        string sumText = ResourceStrings.Lookup(507194084) + text + ResourceStrings.Lookup(507193650);
        db.Command.CommandText = sumText;
        // Both totals are set to 0 before reading so they have a value even when a column read
        // throws and its catch skips TryParse.
        totalAmount = 0.0;
        totalCost = 0.0;
        db.Reader = db.Command.ExecuteReader();
        // Only the first row of the summary is read; if there is none, both column reads throw
        // inside their try blocks and both totals stay 0.
        db.Reader.Read();
        try
        {
            sumText = db.Reader[ResourceStrings.Lookup(507193645)].ToString();
            double.TryParse(sumText, out totalAmount);
        }
        catch
        {
        }
        try
        {
            sumText = db.Reader[ResourceStrings.Lookup(507193685)].ToString();
            double.TryParse(sumText, out totalCost);
        }
        catch
        {
        }
        // The reader is closed before the same command is handed to the adapter for the row query.
        db.Reader.Close();
        // The closing fragment is added only for the row query; the summary run used the body
        // without it.
        text += ResourceStrings.Lookup(507134392);
        db.Command.CommandText = text;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Fills four named tables for AlternateCachedReportDocument: rows from a body with store,
    /// account and category filters, two tables filtered by account and by store, and a last table
    /// keyed by the escaped reportKey, then shows the viewer. No customer filter or date parameter
    /// is used.
    /// </summary>
    public void ShowLedgerReport(int accountId, int storeId, int categoryId, string reportKey)
    {
        string text = string.Empty;
        string text2 = string.Empty;
        if (storeId > 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507135811)}{storeId}";
        }
        if (accountId > 0)
        {
            text += (text == string.Empty) ? ResourceStrings.Lookup(507009567) : ResourceStrings.Lookup(507135905);
            text = $"{text}{ResourceStrings.Lookup(507191468)}{accountId}";
        }
        // text2 keeps the store and account filters while text is reused for the body, whose
        // fragments after the first two are shared with FetchRatioRecords.
        text2 = text;
        text = ResourceStrings.Lookup(507193693);
        text += ResourceStrings.Lookup(507193839);
        text += ResourceStrings.Lookup(507194951);
        text += ResourceStrings.Lookup(507195124);
        text += ResourceStrings.Lookup(507194718);
        if (categoryId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507134493)}{categoryId}";
        }
        text += ResourceStrings.Lookup(507194878);
        text += ResourceStrings.Lookup(507194472);
        text += ResourceStrings.Lookup(507194539);
        text += ResourceStrings.Lookup(507194251);
        text += text2;
        text += ResourceStrings.Lookup(507193560);
        // The fragment that FetchRatioRecords adds only under withExtraFilter is always added
        // here.
        text += ResourceStrings.Lookup(507194059);
        text += ResourceStrings.Lookup(507134392);

        DataSet dataSet2 = new DataSet();
        AlternateCachedReportDocument report = new AlternateCachedReportDocument();
        string commandText = string.Empty;
        db.Command.Parameters.Clear();
        db.Command.CommandText = text;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet2, ResourceStrings.Lookup(507238267));
        report.Database.Tables[ResourceStrings.Lookup(507238267)].SetDataSource(dataSet2.Tables[ResourceStrings.Lookup(507238267)]);
        commandText = ResourceStrings.Lookup(507238251);
        // Each of the two smaller tables takes its account or store filter only when that id is
        // positive; otherwise the base text runs as it is.
        if (accountId > 0)
        {
            commandText = $"{commandText}{ResourceStrings.Lookup(507238284)}{accountId}";
        }
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet2, ResourceStrings.Lookup(507000968));
        report.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(dataSet2.Tables[ResourceStrings.Lookup(507000968)]);
        commandText = ResourceStrings.Lookup(507238306);
        if (storeId > 0)
        {
            commandText = $"{commandText}{ResourceStrings.Lookup(507135811)}{storeId}";
        }
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet2, ResourceStrings.Lookup(507018046));
        report.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(dataSet2.Tables[ResourceStrings.Lookup(507018046)]);
        // Parameters are cleared before the last query, and the report key is written into the
        // text after EscapeLiteral doubles its quotes, so a key it's goes in as it''s.
        db.Command.Parameters.Clear();
        commandText = ResourceStrings.Lookup(507004111);
        commandText += EscapeLiteral(reportKey);
        commandText += ResourceStrings.Lookup(507004159);
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet2, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet2.Tables[ResourceStrings.Lookup(507008219)]);
        new ReportViewerForm(report, false, new string[0]).Show();
    }

    /// <summary>
    /// Same four-table pattern as ShowLedgerReport for ReportDocumentSix3, with the row body shared
    /// with FetchIdListRecords after its first fragment and using that method's account filter
    /// form. Here the two smaller tables are each filtered by both account and store when those ids
    /// are positive.
    /// </summary>
    public void ShowAccountReport(int accountId, int storeId, int categoryId, string reportKey)
    {
        string text = string.Empty;
        string text2 = string.Empty;
        if (storeId > 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507135811)}{storeId}";
        }
        if (accountId > 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507135864)}{accountId}{ResourceStrings.Lookup(507000367)}";
        }
        text2 = text;
        text = ResourceStrings.Lookup(507238342);
        text += ResourceStrings.Lookup(507192035);
        text += ResourceStrings.Lookup(507133589);
        text += ResourceStrings.Lookup(507134722);
        text += ResourceStrings.Lookup(507134820);
        if (categoryId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507134493)}{categoryId}";
        }
        text = $"{text}{ResourceStrings.Lookup(507237945)}{text2}{ResourceStrings.Lookup(507238108)}{ResourceStrings.Lookup(507134392)}";
        DataSet dataSet2 = new DataSet();
        ReportDocumentSix3 report = new ReportDocumentSix3();
        string commandText = string.Empty;
        db.Command.Parameters.Clear();
        db.Command.CommandText = text;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet2, ResourceStrings.Lookup(507237720));
        report.Database.Tables[ResourceStrings.Lookup(507237720)].SetDataSource(dataSet2.Tables[ResourceStrings.Lookup(507237720)]);
        commandText = ResourceStrings.Lookup(507238251);
        if (accountId > 0)
        {
            commandText = $"{commandText}{ResourceStrings.Lookup(507238284)}{accountId}";
        }
        if (storeId > 0)
        {
            // On this table the store id sits between a lead and a closing fragment; with
            // accountId 0 it directly follows the base text.
            commandText = $"{commandText}{ResourceStrings.Lookup(507237704)}{storeId}{ResourceStrings.Lookup(507000367)}";
        }
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet2, ResourceStrings.Lookup(507000968));
        report.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(dataSet2.Tables[ResourceStrings.Lookup(507000968)]);
        commandText = ResourceStrings.Lookup(507238306);
        if (accountId > 0)
        {
            commandText = $"{commandText}{ResourceStrings.Lookup(507237808)}{accountId}";
        }
        if (storeId > 0)
        {
            commandText = $"{commandText}{ResourceStrings.Lookup(507135811)}{storeId}";
        }
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet2, ResourceStrings.Lookup(507018046));
        report.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(dataSet2.Tables[ResourceStrings.Lookup(507018046)]);
        db.Command.Parameters.Clear();
        commandText = ResourceStrings.Lookup(507004111);
        commandText += EscapeLiteral(reportKey);
        commandText += ResourceStrings.Lookup(507004159);
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet2, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet2.Tables[ResourceStrings.Lookup(507008219)]);
        new ReportViewerForm(report, false, new string[0]).Show();
    }

    /// <summary>
    /// Returns rows from the production body, limited by a date or id range, store, and either a
    /// record or a zone, and passes out through caption a text describing the range. Under
    /// UseStockTables the range comes from ReportDataAccess3.GetDateRangeCounts and is written into
    /// the text as ids, with no date parameters; otherwise the usual date fragment and parameters
    /// are used.
    /// </summary>
    public DataSet FetchProductionRecords(int storeId, DateTime fromDate, DateTime toDate, bool useDates, int zoneId, bool byZone, int recordId, bool byRecord, out string caption)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        string text2 = string.Empty;
        if (ConfigLoader.Options.UseStockTables)
        {
            ReportDataAccess3 dataAccess = new ReportDataAccess3();
            // GetDateRangeCounts runs even when useDates is false; its ids only feed text that is
            // used when useDates is set.
            int[] array = dataAccess.GetDateRangeCounts(storeId, fromDate, toDate);
            string text3 = string.Empty;
            string text4 = string.Empty;
            // Exactly two ids for one store are written as a pair into both the caption text and the
            // filter. For example, {40, 55} puts 40 and then 55 into each.
            if (array.Length == 2 && storeId != 0)
            {
                // text4 is the caption form of the range and text3 the filter form; both are built
                // here and used only under useDates.
                text4 = ResourceStrings.Lookup(507182432);
                text4 = text4 + array[0];
                text4 += ResourceStrings.Lookup(507182471);
                text4 = text4 + array[1];
                text3 = $"{ResourceStrings.Lookup(507182477)}{array[0]}{ResourceStrings.Lookup(507009537)}{array[1]}";
            }
            else
            {
                // Otherwise the ids are written as a list, which stays empty with zero ids. For
                // example, {4, 5, 9} becomes "4", separator, "5", separator, "9".
                string str = string.Empty;
                if (array.Length > 0)
                {
                    foreach (int num in array)
                    {
                        str = str + num + ResourceStrings.Lookup(506989385);
                    }

                    // The loop leaves a separator after the last id and Remove deletes just one
                    // character, so the list is clean only while that separator is one character.
                    str = str.Remove(str.Length - 1);
                }
                text4 = ResourceStrings.Lookup(507182525) + str;
                text3 = ResourceStrings.Lookup(507182546) + str + ResourceStrings.Lookup(507000367);
            }
            if (useDates)
            {
                text2 += text4;
                // Only the two-id case adds, on a new line, labels from GetDateTimeLabel for the
                // first id and GetOptionalDateTimeLabel for the second.
                if (array.Length == 2 && storeId != 0)
                {
                    text2 += Environment.NewLine;
                    text2 += ResourceStrings.Lookup(507182534);
                    text2 += dataAccess.GetDateTimeLabel(array[0]);
                    text2 += ResourceStrings.Lookup(507004092);
                    text2 += dataAccess.GetOptionalDateTimeLabel(array[1]);
                }
                text = ResourceStrings.Lookup(507182537) + text3;
            }
        }
        else if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
            // Without stock tables the caption holds the two dates formatted by
            // DateFormatter.FormatDate between looked-up fragments.
            text2 += ResourceStrings.Lookup(507008510);
            text2 += ResourceStrings.Lookup(507237801);
            text2 += ResourceStrings.Lookup(507008510);
            text2 += ResourceStrings.Lookup(507182534);
            text2 += DateFormatter.FormatDate(fromDate);
            text2 += ResourceStrings.Lookup(507004092);
            text2 += DateFormatter.FormatDate(toDate);
        }
        // The store filter, then the record or zone filter, follow whichever range filter was
        // built; byRecord is checked first, so with both flags set zoneId is ignored.
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507237824)}{storeId}";
        }
        if (byRecord)
        {
            // recordId is followed by a closing fragment, while zoneId is not.
            text = $"{text}{ResourceStrings.Lookup(507237861)}{recordId}{ResourceStrings.Lookup(507000367)}";
        }
        else if (byZone)
        {
            text = $"{text}{ResourceStrings.Lookup(507237468)}{zoneId}";
        }
        // caption is assigned on every path and is empty whenever useDates is false.
        caption = text2;
        string commandText = ResourceStrings.Lookup(507196117);
        commandText += ResourceStrings.Lookup(507185962);
        commandText += ResourceStrings.Lookup(507195752);
        // No company value is used; the lead fragment differs from the one FetchDetailRecords
        // places before companyId.
        commandText = commandText + ResourceStrings.Lookup(507237502) + text + ResourceStrings.Lookup(507195586);
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Runs the production row query into one named table, builds a header text that a second query
    /// turns into another table, binds both to ReportDocumentFour4 and shows it. The header starts
    /// with the escaped title when one is given, then a fixed label, the date range, the stock id
    /// range and the record or zone label.
    /// </summary>
    public void ShowProductionDetailReport(int storeId, DateTime fromDate, DateTime toDate, bool useDates, string title, int zoneId, bool byZone, int recordId, bool byRecord, string filterLabel)
    {
        db.Command.Parameters.Clear();
        DataSet dataSet = new DataSet();
        ReportDocumentFour4 report = new ReportDocumentFour4();
        string text = string.Empty;
        string text2 = string.Empty;
        // title is compared with the empty string, so a null title passes the test; EscapeLiteral
        // then returns null, which string concatenation treats as empty.
        if (title != string.Empty)
        {
            text2 += EscapeLiteral(title);
            text2 += ResourceStrings.Lookup(507008510);
        }
        text2 += ResourceStrings.Lookup(507237588);
        // In the stock branch, date text and the id filter are added only when useDates is set. In
        // the other branch, the date filter, its parameters and the header dates are likewise added
        // only when useDates is set.
        if (ConfigLoader.Options.UseStockTables)
        {
            ReportDataAccess3 dataAccess = new ReportDataAccess3();
            int[] array = dataAccess.GetDateRangeCounts(storeId, fromDate, toDate);
            string commandText = string.Empty;
            string text3 = string.Empty;
            // As in FetchProductionRecords, two ids with a store give the pair form and anything
            // else the list form.
            if (array.Length == 2 && storeId != 0)
            {
                text3 = ResourceStrings.Lookup(507182432);
                text3 = text3 + array[0];
                text3 += ResourceStrings.Lookup(507182471);
                text3 = text3 + array[1];
                commandText = $"{ResourceStrings.Lookup(507182477)}{array[0]}{ResourceStrings.Lookup(507009537)}{array[1]}";
            }
            else
            {
                string str = string.Empty;
                if (array.Length > 0)
                {
                    foreach (int num in array)
                    {
                        str = str + num + ResourceStrings.Lookup(506989385);
                    }

                    str = str.Remove(str.Length - 1);
                }
                text3 = ResourceStrings.Lookup(507182525) + str;
                commandText = ResourceStrings.Lookup(507182546) + str + ResourceStrings.Lookup(507000367);
            }
            // Unlike FetchProductionRecords, the stock branch writes the formatted from and to
            // dates into the header before the id range, and its filter uses its own lead
            // fragment.
            if (useDates)
            {
                text2 += ResourceStrings.Lookup(507237801);
                text2 += ResourceStrings.Lookup(507008510);
                text2 += ResourceStrings.Lookup(507182534);
                text2 += DateFormatter.FormatDate(fromDate);
                text2 += ResourceStrings.Lookup(507004092);
                text2 += DateFormatter.FormatDate(toDate);
                text2 += ResourceStrings.Lookup(507008510);
                text2 += text3;
                if (array.Length == 2 && storeId != 0)
                {
                    text2 += ResourceStrings.Lookup(507008510);
                    text2 += ResourceStrings.Lookup(507182534);
                    text2 += dataAccess.GetDateTimeLabel(array[0]);
                    text2 += ResourceStrings.Lookup(507004092);
                    text2 += dataAccess.GetOptionalDateTimeLabel(array[1]);
                }
                text = ResourceStrings.Lookup(507237601) + commandText;
            }
        }
        else if (useDates)
        {
            text = ResourceStrings.Lookup(507020712);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
            text2 += ResourceStrings.Lookup(507008510);
            text2 += ResourceStrings.Lookup(507237801);
            text2 += ResourceStrings.Lookup(507008510);
            text2 += ResourceStrings.Lookup(507182534);
            text2 += DateFormatter.FormatDate(fromDate);
            text2 += ResourceStrings.Lookup(507004092);
            text2 += DateFormatter.FormatDate(toDate);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507237824)}{storeId}";
        }
        // The record or zone choice also adds the escaped filterLabel to the header, so the label
        // matches the filter used; byRecord is checked first.
        if (byRecord)
        {
            text = $"{text}{ResourceStrings.Lookup(507237861)}{recordId}{ResourceStrings.Lookup(507000367)}";
            text2 += ResourceStrings.Lookup(507008510);
            text2 = text2 + ResourceStrings.Lookup(507237125) + EscapeLiteral(filterLabel);
        }
        else if (byZone)
        {
            text = $"{text}{ResourceStrings.Lookup(507237468)}{zoneId}";
            text2 += ResourceStrings.Lookup(507008510);
            text2 = text2 + ResourceStrings.Lookup(507237164) + EscapeLiteral(filterLabel);
        }
        string str2 = ResourceStrings.Lookup(507196117);
        str2 += ResourceStrings.Lookup(507185962);
        str2 += ResourceStrings.Lookup(507195752);
        str2 = str2 + ResourceStrings.Lookup(507237502) + text + ResourceStrings.Lookup(507195586);
        db.Command.CommandText = str2;
        db.Adapter.SelectCommand = db.Command;
        db.Command.CommandText = str2;
        db.Adapter.SelectCommand = db.Command;
        // The first table is filled with any date parameters still on the command; they are
        // cleared right after so the header query runs without them.
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507083838));
        report.Database.Tables[ResourceStrings.Lookup(507083838)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507083838)]);
        db.Command.Parameters.Clear();
        // The header text is placed inside the command between two fragments, which is why title
        // and filterLabel were escaped when added.
        str2 = ResourceStrings.Lookup(507011205) + text2 + ResourceStrings.Lookup(507011252);
        db.Command.CommandText = str2;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
        new ReportViewerForm(report, false, new string[0]).Show();
    }

    /// <summary>
    /// Rows for the shift query: optional date fragment with parameters, optional store filter,
    /// then a fragment always appended to the filter, with the literal 26 written before the filter
    /// as in the rejected and adjusted totals. No company value is used.
    /// </summary>
    public DataSet FetchShiftRecords(int storeId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507000675);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507237191)}{storeId}";
        }
        // This fragment is added whether or not any other filter was, so the filter text is never
        // empty here.
        text += ResourceStrings.Lookup(507237240);
        string sql = ResourceStrings.Lookup(507237248);
        sql += ResourceStrings.Lookup(507236932);
        sql += ResourceStrings.Lookup(507237094);
        string commandText = $"{sql}{ResourceStrings.Lookup(507236798)}26{ResourceStrings.Lookup(507199140)}{text}{ResourceStrings.Lookup(507195586)}";
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Runs the FetchShiftRecords query into a named table, builds a header from the escaped title,
    /// a fixed label and the formatted dates, and binds both tables to ReportDocumentFour4 before
    /// showing it.
    /// </summary>
    public void ShowShiftReport(int storeId, DateTime fromDate, DateTime toDate, bool useDates, string title)
    {
        db.Command.Parameters.Clear();
        DataSet dataSet = new DataSet();
        ReportDocumentFour4 report = new ReportDocumentFour4();
        string text = string.Empty;
        string text2 = string.Empty;
        if (title != string.Empty)
        {
            text2 += EscapeLiteral(title);
            text2 += ResourceStrings.Lookup(507008510);
        }
        text2 += ResourceStrings.Lookup(507236374);
        if (useDates)
        {
            text = ResourceStrings.Lookup(507000675);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
            text2 += ResourceStrings.Lookup(507008510);
            text2 += ResourceStrings.Lookup(507237801);
            text2 += ResourceStrings.Lookup(507008510);
            text2 += ResourceStrings.Lookup(507182534);
            text2 += DateFormatter.FormatDate(fromDate);
            text2 += ResourceStrings.Lookup(507004092);
            text2 += DateFormatter.FormatDate(toDate);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507237191)}{storeId}";
        }
        text += ResourceStrings.Lookup(507237240);
        string str = ResourceStrings.Lookup(507237248);
        str += ResourceStrings.Lookup(507236932);
        str += ResourceStrings.Lookup(507237094);
        str = $"{str}{ResourceStrings.Lookup(507236798)}26{ResourceStrings.Lookup(507199140)}{text}{ResourceStrings.Lookup(507195586)}";
        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507083838));
        report.Database.Tables[ResourceStrings.Lookup(507083838)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507083838)]);
        // Clearing here keeps the date parameters off the header query.
        db.Command.Parameters.Clear();
        str = ResourceStrings.Lookup(507011205) + text2 + ResourceStrings.Lookup(507011252);
        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
        new ReportViewerForm(report, false, new string[0]).Show();
    }

    /// <summary>
    /// Same structure as FetchShiftRecords with its own body and a different fragment always
    /// appended after the filters; the date, store and lead fragments and the literal 26 are the
    /// same.
    /// </summary>
    public DataSet FetchTeamRecords(int storeId, DateTime fromDate, DateTime toDate, bool useDates)
    {
        db.Command.Parameters.Clear();
        string text = string.Empty;
        if (useDates)
        {
            text = ResourceStrings.Lookup(507000675);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507237191)}{storeId}";
        }
        text += ResourceStrings.Lookup(507236445);
        string sql = ResourceStrings.Lookup(507236452);
        sql += ResourceStrings.Lookup(507240217);
        sql += ResourceStrings.Lookup(507240354);
        string commandText = $"{sql}{ResourceStrings.Lookup(507236798)}26{ResourceStrings.Lookup(507199140)}{text}{ResourceStrings.Lookup(507195586)}";
        db.Command.CommandText = commandText;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Shows the FetchTeamRecords rows with a header, like ShowShiftReport but with a different
    /// fixed label after the title.
    /// </summary>
    public void ShowShiftSummaryReport(int storeId, DateTime fromDate, DateTime toDate, bool useDates, string title)
    {
        db.Command.Parameters.Clear();
        DataSet dataSet = new DataSet();
        ReportDocumentFour4 report = new ReportDocumentFour4();
        string text = string.Empty;
        string text2 = string.Empty;
        if (title != string.Empty)
        {
            text2 += EscapeLiteral(title);
            text2 += ResourceStrings.Lookup(507008510);
        }
        text2 += ResourceStrings.Lookup(506989900);
        if (useDates)
        {
            text = ResourceStrings.Lookup(507000675);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = fromDate;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = toDate;
            db.Command.Parameters.Add(db.Parameter);
            text2 += ResourceStrings.Lookup(507008510);
            text2 += ResourceStrings.Lookup(507237801);
            text2 += ResourceStrings.Lookup(507008510);
            text2 += ResourceStrings.Lookup(507182534);
            text2 += DateFormatter.FormatDate(fromDate);
            text2 += ResourceStrings.Lookup(507004092);
            text2 += DateFormatter.FormatDate(toDate);
        }
        if (storeId != 0)
        {
            text = $"{text}{ResourceStrings.Lookup(507237191)}{storeId}";
        }
        text += ResourceStrings.Lookup(507236445);
        string str = ResourceStrings.Lookup(507236452);
        str += ResourceStrings.Lookup(507240217);
        str += ResourceStrings.Lookup(507240354);
        str = $"{str}{ResourceStrings.Lookup(507236798)}26{ResourceStrings.Lookup(507199140)}{text}{ResourceStrings.Lookup(507195586)}";
        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507083838));
        report.Database.Tables[ResourceStrings.Lookup(507083838)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507083838)]);
        db.Command.Parameters.Clear();
        str = ResourceStrings.Lookup(507011205) + text2 + ResourceStrings.Lookup(507011252);
        db.Command.CommandText = str;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
        new ReportViewerForm(report, false, new string[0]).Show();
    }

    /// <summary>
    /// Resolves a product id from either itemCode or itemId, then returns rows filtered by item or
    /// product and, when a positive number is found for the product, by that number too. productId
    /// is assigned on every path before it is returned.
    /// </summary>
    public DataSet FetchLookupRecords(int itemId, int companyId, string itemCode, out int productId)
    {
        int number = 0;
        // itemCode takes priority: when it is not empty and a product is found, the itemId passed
        // in is replaced by the id that the second lookup returns, or by 0 if that result does not
        // parse.
        if (itemCode != string.Empty)
        {
            PriceCalculator calculator = new PriceCalculator();
            // GetLinkedKey turns the code into a key for the first scalar query, whose result is
            // parsed as productId.
            string text = ResourceStrings.Lookup(507240016) + calculator.GetLinkedKey(companyId, itemCode);
            db.Command.Parameters.Clear();
            db.Command.CommandText = text;
            try
            {
                // If the call throws, including when no row comes back and ToString is called on
                // null, the catch leaves text holding the command text, and that is what
                // int.TryParse then reads.
                text = db.Command.ExecuteScalar().ToString();
            }
            catch
            {
            }
            int.TryParse(text, out productId);
            if (productId != 0)
            {
                text = ResourceStrings.Lookup(507240040) + productId;
                db.Command.Parameters.Clear();
                db.Command.CommandText = text;
                try
                {
                    text = db.Command.ExecuteScalar().ToString();
                }
                catch
                {
                }
                int.TryParse(text, out itemId);
            }
        }
        else if (itemId != 0)
        {
            // Without a code, a nonzero itemId is used to look up productId; with neither,
            // productId is 0.
            string text2 = ResourceStrings.Lookup(507240097) + itemId;
            db.Command.Parameters.Clear();
            db.Command.CommandText = text2;
            try
            {
                text2 = db.Command.ExecuteScalar().ToString();
            }
            catch
            {
            }
            int.TryParse(text2, out productId);
        }
        else
        {
            productId = 0;
        }
        // Only a found product gives a number from SaleRepository3; with none, itemId becomes -1
        // so the filter below takes the product branch with productId 0.
        if (productId != 0)
        {
            SaleRepository3 repository = new SaleRepository3();
            number = repository.GetNumberById(productId);
        }
        else
        {
            itemId = -1;
        }
        db.Command.Parameters.Clear();
        string text3 = ResourceStrings.Lookup(507240166);
        text3 += ResourceStrings.Lookup(507239838);
        text3 += ResourceStrings.Lookup(507239427);
        // With both ids nonzero, itemId is written twice between two fragments; otherwise the
        // filter uses productId. For example an empty itemCode, itemId 15 and a looked-up product
        // 8 give the item form with 15 twice, plus the number filter if GetNumberById returned
        // more than 0.
        if (productId != 0 && itemId != 0)
        {
            text3 = $"{text3}{ResourceStrings.Lookup(507239517)}{itemId}{ResourceStrings.Lookup(507239548)}{itemId}";
        }
        else
        {
            text3 = $"{text3}{ResourceStrings.Lookup(507080401)}{productId}";
        }
        if (number > 0)
        {
            text3 = $"{text3}{ResourceStrings.Lookup(507239575)}{number}";
        }
        db.Command.CommandText = text3;
        db.Adapter.SelectCommand = db.Command;
        DataSet dataSet = new DataSet();
        db.Adapter.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Resolves product and item ids in the same way as FetchLookupRecords, then looks up an
    /// inventory id for the product and fills three named tables for ThirdReportDocument: the rows,
    /// one keyed by the inventory id and one keyed by the product id, before showing the viewer.
    /// </summary>
    public void ShowLookupReport(int itemId, int companyId, string itemCode)
    {
        int number = 0;
        int inventoryId = 0;
        int productId = 0;
        if (itemCode != string.Empty)
        {
            PriceCalculator calculator = new PriceCalculator();
            string text = ResourceStrings.Lookup(507240016) + calculator.GetLinkedKey(companyId, itemCode);
            db.Command.Parameters.Clear();
            db.Command.CommandText = text;
            try
            {
                text = db.Command.ExecuteScalar().ToString();
            }
            catch
            {
            }
            int.TryParse(text, out productId);
            if (productId != 0)
            {
                text = ResourceStrings.Lookup(507240040) + productId;
                db.Command.Parameters.Clear();
                db.Command.CommandText = text;
                try
                {
                    text = db.Command.ExecuteScalar().ToString();
                }
                catch
                {
                }
                int.TryParse(text, out itemId);
            }
        }
        else if (itemId != 0)
        {
            string text2 = ResourceStrings.Lookup(507240097) + itemId;
            db.Command.Parameters.Clear();
            db.Command.CommandText = text2;
            try
            {
                text2 = db.Command.ExecuteScalar().ToString();
            }
            catch
            {
            }
            int.TryParse(text2, out productId);
        }
        else
        {
            productId = 0;
        }
        if (productId != 0)
        {
            SaleRepository3 repository = new SaleRepository3();
            number = repository.GetNumberById(productId);
        }
        else
        {
            itemId = -1;
        }
        // The inventory query runs even when productId is 0; a failed or non-numeric result leaves
        // inventoryId 0, which then goes into the second table's text.
        string text3 = ResourceStrings.Lookup(507239564) + productId;
        db.Command.Parameters.Clear();
        db.Command.CommandText = text3;
        try
        {
            text3 = db.Command.ExecuteScalar().ToString();
        }
        catch
        {
        }
        int.TryParse(text3, out inventoryId);
        DataSet dataSet = new DataSet();
        ThirdReportDocument report = new ThirdReportDocument();
        db.Command.Parameters.Clear();
        string text4 = ResourceStrings.Lookup(507239643);
        text4 += ResourceStrings.Lookup(507239220);
        text4 += ResourceStrings.Lookup(507239289);
        text4 += ResourceStrings.Lookup(507238987);
        text4 += ResourceStrings.Lookup(507239061);
        text4 += ResourceStrings.Lookup(507239041);
        text4 += ResourceStrings.Lookup(507037417);
        if (productId != 0 && itemId != 0)
        {
            text4 = $"{text4}{ResourceStrings.Lookup(507239517)}{itemId}{ResourceStrings.Lookup(507239548)}{itemId}";
        }
        else
        {
            text4 = $"{text4}{ResourceStrings.Lookup(507080401)}{productId}";
        }
        if (number > 0)
        {
            text4 = $"{text4}{ResourceStrings.Lookup(507239575)}{number}";
        }
        // The rows query uses the same id and number filters as FetchLookupRecords, but with its
        // own body and a closing fragment after them.
        text4 += ResourceStrings.Lookup(507037120);
        db.Command.CommandText = text4;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507037154));
        report.Database.Tables[ResourceStrings.Lookup(507037154)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507037154)]);

        db.Command.Parameters.Clear();
        string text5 = ResourceStrings.Lookup(507239119) + inventoryId;
        db.Command.CommandText = text5;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507036868));
        report.Database.Tables[ResourceStrings.Lookup(507036868)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507036868)]);
        db.Command.Parameters.Clear();
        text5 = ResourceStrings.Lookup(507036917);
        text5 += ResourceStrings.Lookup(507036579);
        // AppState.Settings.Option31 picks one of two fragments in the third query; the rest of
        // that query and its productId filter are the same either way.
        if (AppState.Settings.Option31)
        {
            text5 += ResourceStrings.Lookup(507036193);
        }
        else
        {
            text5 += ResourceStrings.Lookup(507036231);
        }
        text5 += ResourceStrings.Lookup(507036283);
        text5 += ResourceStrings.Lookup(507035965);
        text5 = $"{text5}{ResourceStrings.Lookup(507238703)}{productId}";
        db.Command.CommandText = text5;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dataSet, ResourceStrings.Lookup(507035739));
        report.Database.Tables[ResourceStrings.Lookup(507035739)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507035739)]);
        new ReportViewerForm(report, false, new string[0]).Show();
    }
}
