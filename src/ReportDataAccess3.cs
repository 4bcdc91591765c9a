/*
 * Builds report data from SQL queries and opens report viewer windows for a branch, a single case
 * or a date range. Every query runs through the one ReportDataCommand held in db, whose Command,
 * Parameter, Reader and Adapter are reused: each step clears the parameters, sets CommandText,
 * then runs a scalar, opens a reader or fills a DataSet table. The Show*Report methods turn their
 * input into a selection text, using GetDateRangeCounts for date ranges, fill named DataSet
 * tables, bind each to the report table of the same name and show the report in a
 * ReportViewerForm. BuildSummaryLines yields parallel label and value arrays that two of those
 * reports turn into one more table. Query pieces come from ResourceStrings.Lookup, and caller text
 * is spliced in after EscapeText.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

/// <summary>
/// One instance owns one ReportDataCommand, so all calls on the same instance share its command,
/// parameters and current reader and must not overlap.
/// </summary>
internal sealed class ReportDataAccess3
{
    #region Init code

    /// <summary>
    /// Shared by every method. Each query starts by clearing Parameters, because parameters added
    /// for the previous query would otherwise stay on the command. Readers opened on it are closed
    /// before the next query runs.
    /// </summary>
    private ReportDataCommand db = new ReportDataCommand();

    /// <summary>
    /// Nothing to set up here; db is created by its field initializer when the instance is
    /// constructed.
    /// </summary>
    public ReportDataAccess3()
    {
    }

    #endregion

    #region Operation modules

    /// <summary>
    /// Returns the numbers the report methods use as case bounds for a date range. With a branch it
    /// returns exactly two: one scalar query with the start date and one with the end date, ordered
    /// low to high. With BranchNo 0 it works out such a pair for the branch of every item from
    /// ItemRepository2 and runs a third query per pair. It returns the first column of every row of
    /// all those queries in one array, which can have any length, including zero when there are no
    /// items.
    /// </summary>
    public int[] GetDateRangeCounts(int BranchNo, DateTime from, DateTime to)
    {
        int[] Rvals;

        // Swapping first keeps from no later than to, so the date parameters below are in order
        // whichever way the caller passed them.
        if (to < from)
        {
            DateTime temp;
            temp = to;
            to = from;
            from = temp;
        }

        // The range is widened to whole days: from drops to midnight, and to becomes midnight of
        // the next day minus one second, which is 23:59:59 of its own day, so any time on the last
        // day falls inside the range.
        from = from.Date;
        to = to.Date;
        to = to.AddDays(1);
        to = to.AddSeconds(-1);

        // Single-branch path. Its result always has two entries, so callers that see a two-entry
        // result with a nonzero branch can read it as a from/to pair.
        if (BranchNo != 0)
        {
            Rvals = new int[2];

            db.Command.Parameters.Clear();
            // The branch number is written into the SQL text between two lookup pieces; only the
            // date goes in as a parameter.
            string SQL = ResourceStrings.Lookup(507401102);
            SQL += ResourceStrings.Lookup(507401168) + BranchNo + ResourceStrings.Lookup(507358889);
            SQL += ResourceStrings.Lookup(507400752);
            // CreateDateParameter prepares db.Parameter, which is then given the start date and a
            // name and attached to the command.
            db.CreateDateParameter();
            db.Parameter.Value = from;
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Command.Parameters.Add(db.Parameter);
            db.Command.CommandText = SQL;
            // SQL is reused to hold the scalar result as text; if that text doesn't parse as an
            // int, TryParse leaves Rvals[0] at 0.
            SQL = db.Command.ExecuteScalar().ToString();
            int.TryParse(SQL, out Rvals[0]);

            // The start-date parameter is cleared so the second query carries only the end-date
            // parameter.
            db.Command.Parameters.Clear();
            SQL = ResourceStrings.Lookup(507400786);
            if (BranchNo != 0)
            {
                SQL += ResourceStrings.Lookup(507401168) + BranchNo + ResourceStrings.Lookup(507358889);
            }
            SQL += ResourceStrings.Lookup(507400802);
            db.CreateDateParameter();
            db.Parameter.Value = to;
            db.Parameter.ParameterName = ResourceStrings.Lookup(507400834);
            db.Command.Parameters.Add(db.Parameter);
            db.Command.CommandText = SQL;
            SQL = db.Command.ExecuteScalar().ToString();
            // Same parse rule: a result that isn't an int leaves Rvals[1] at 0.
            int.TryParse(SQL, out Rvals[1]);
            // Ordering the pair lets callers treat the first entry as the lower bound. Example:
            // results 57 and 12 become 12 and 57.
            if (Rvals[0] > Rvals[1])
            {
                int t;
                t = Rvals[0];
                Rvals[0] = Rvals[1];
                Rvals[1] = t;
            }

            // A lower bound of 0 is replaced by the upper one, so the range shrinks to a single
            // number. Example: 0 and 40 become 40 and 40, while 0 and 0 stay 0 and 0.
            if (Rvals[0] == 0)
            {
                Rvals[0] = Rvals[1];
            }
        }
        else
        {
            // tv collects the rows of every branch in the order the items are visited; it is what
            // this path returns.
            int[] tv = new int[0];
            Rvals = new int[2];

            // Each item from the repository supplies one branch to process; an empty item list
            // leaves tv empty.
            ItemRepository2 repository = new ItemRepository2();
            ItemRecord2[] items = repository.GetAllItems();

            foreach (ItemRecord2 item in items)
            {
                // The parameter is overwritten by each item's branch. An item with BranchId 0 gets
                // no branch pieces in the two pair queries, but the third query below still writes
                // its 0 into the text.
                BranchNo = item.BranchId;

                // A fresh pair for each branch, so values never carry over from the previous item.
                Rvals = new int[2];

                // The two queries below repeat the single-branch steps for this item: start date,
                // then end date, then ordering and the zero rule.
                db.Command.Parameters.Clear();
                string SQL = ResourceStrings.Lookup(507401102);
                if (BranchNo != 0)
                {
                    SQL += ResourceStrings.Lookup(507401168) + BranchNo + ResourceStrings.Lookup(507358889);
                }
                SQL += ResourceStrings.Lookup(507400752);
                db.CreateDateParameter();
                db.Parameter.Value = from;
                db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
                db.Command.Parameters.Add(db.Parameter);
                db.Command.CommandText = SQL;
                SQL = db.Command.ExecuteScalar().ToString();
                int.TryParse(SQL, out Rvals[0]);

                db.Command.Parameters.Clear();
                SQL = ResourceStrings.Lookup(507400786);
                if (BranchNo != 0)
                {
                    SQL += ResourceStrings.Lookup(507401168) + BranchNo + ResourceStrings.Lookup(507358889);
                }
                SQL += ResourceStrings.Lookup(507400802);
                db.CreateDateParameter();
                db.Parameter.Value = to;
                db.Parameter.ParameterName = ResourceStrings.Lookup(507400834);
                db.Command.Parameters.Add(db.Parameter);
                db.Command.CommandText = SQL;
                SQL = db.Command.ExecuteScalar().ToString();
                int.TryParse(SQL, out Rvals[1]);
                if (Rvals[0] > Rvals[1])
                {
                    int t;
                    t = Rvals[0];
                    Rvals[0] = Rvals[1];
                    Rvals[1] = t;
                }
                if (Rvals[0] == 0)
                {
                    Rvals[0] = Rvals[1];
                }

                // No parameters are needed for the third query: the branch and both bounds are
                // written straight into its text.
                db.Command.Parameters.Clear();

                SQL = ResourceStrings.Lookup(507400841) + BranchNo + ResourceStrings.Lookup(507358889);
                SQL += ResourceStrings.Lookup(507400498) + Rvals[0] + ResourceStrings.Lookup(507009537) + Rvals[1];
                db.Command.CommandText = SQL;

                // Each row's first column is read with int.Parse, which throws on text that is not
                // an int, unlike the TryParse calls above.
                db.Reader = db.Command.ExecuteReader();

                while (db.Reader.Read())
                {
                    // The array grows by one slot per row. Example: two branches whose third
                    // queries return 3 and 2 rows give a result of length 5.
                    Array.Resize<int>(ref tv, tv.Length + 1);
                    tv[tv.Length - 1] = int.Parse(db.Reader[0].ToString());
                }
                db.Reader.Close();
            }
            // The last pair held in Rvals is replaced; only the collected rows are returned.
            Rvals = tv;
        }
        return Rvals;
    }

    /// <summary>
    /// Returns the integer from one named column for every row of a query filtered by the escaped
    /// FilterEmp, a constant 0, and optionally branch and case type. Rows whose value doesn't parse
    /// contribute 0; no rows give an empty array. GetIdsByCode builds the same query except for the
    /// piece that carries the constant 0.
    /// </summary>
    public int[] GetIdsByName(int BranchNo, string FilterEmp, int CaseType)
    {
        db.Command.Parameters.Clear();

        string SQL = ResourceStrings.Lookup(507400529);

        SQL += ResourceStrings.Lookup(507400660);
        SQL += ResourceStrings.Lookup(507400287);

        // FilterEmp goes through EscapeText so its single quotes stay inside the SQL literal; a
        // null FilterEmp adds nothing, since C# concatenation treats null as empty.
        SQL += ResourceStrings.Lookup(507400407) + EscapeText(FilterEmp) + ResourceStrings.Lookup(507000367);
        // The constant 0 is written into the text between a lookup piece and the closing piece.
        SQL += ResourceStrings.Lookup(507400442) + 0 + ResourceStrings.Lookup(507000367);

        // BranchNo 0 means no branch restriction.
        if (BranchNo != 0)
        {
            SQL += ResourceStrings.Lookup(507020294) + BranchNo;
        }

        // Same rule as AppendCaseTypeFilter: -1 adds nothing, 0 adds the 507400442 piece with the
        // literal 4, and any other value adds the 507404061 piece with the value itself. Example:
        // CaseType 3 writes 3, CaseType 0 writes 4.
        if (CaseType != -1)
        {
            if (CaseType == 0)
            {
                SQL += ResourceStrings.Lookup(507400442) + 4 + ResourceStrings.Lookup(507000367);
            }
            else
            {
                SQL += ResourceStrings.Lookup(507404061) + CaseType + ResourceStrings.Lookup(507000367);
            }
        }

        // The closing piece comes after all optional filters, so the filters always sit between
        // the fixed start and this end.
        SQL += ResourceStrings.Lookup(507404092);

        db.Command.CommandText = SQL;

        // The reader is kept in db.Reader and closed at the end, before the array is returned.
        db.Reader = db.Command.ExecuteReader();

        int[] Rvals = new int[0];

        while (db.Reader.Read())
        {
            Array.Resize<int>(ref Rvals, Rvals.Length + 1);
            int temp = 0;

            // The column is read by a lookup name; TryParse leaves temp at 0 for values that
            // aren't integers, including a database null, which ToString turns into empty text.
            int.TryParse(db.Reader[ResourceStrings.Lookup(507073736)].ToString(), out temp);

            Rvals[Rvals.Length - 1] = temp;
        }

        db.Reader.Close();

        return Rvals;
    }

    /// <summary>
    /// Returns a table of four string columns per row and sets TotalCosts from a separate total
    /// query. The row query runs twice: once to count rows so the two-dimensional array can be
    /// sized, and once to fill it. Both queries use the same filter values: escaped FilterEmp, the
    /// constant 0, optional branch, optional case type and, when FilterCase is nonzero, the case
    /// number.
    /// </summary>
    public string[,] GetSummaryTable(out double TotalCosts, int BranchNo, string FilterEmp, int FilterCase, int CaseType)
    {
        db.Command.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507404123);
        sql += ResourceStrings.Lookup(507404259);
        sql += ResourceStrings.Lookup(507404019);

        // FilterEmp is escaped before splicing so its quotes stay inside the literal.
        sql += ResourceStrings.Lookup(507403661) + EscapeText(FilterEmp) + ResourceStrings.Lookup(507000367);
        sql += ResourceStrings.Lookup(507400442) + 0 + ResourceStrings.Lookup(507000367);

        if (BranchNo != 0)
        {
            sql += ResourceStrings.Lookup(507020294) + BranchNo;
        }

        if (CaseType != -1)
        {
            if (CaseType == 0)
            {
                sql += ResourceStrings.Lookup(507400442) + 4 + ResourceStrings.Lookup(507000367);
            }
            else
            {
                sql += ResourceStrings.Lookup(507404061) + CaseType + ResourceStrings.Lookup(507000367);
            }
        }

        // The FilterCase piece goes after this piece and before the closing one, so the order of
        // appends here is part of the query text.
        sql += ResourceStrings.Lookup(507403318);

        // FilterCase 0 means no single-case restriction.
        if (FilterCase != 0)
        {
            sql += ResourceStrings.Lookup(507403338) + FilterCase + ResourceStrings.Lookup(507000367);
        }

        sql += ResourceStrings.Lookup(507403370);

        db.Command.CommandText = sql;

        db.Reader = db.Command.ExecuteReader();

        // The first pass only counts rows; no column is read.
        int L = 0;
        while (db.Reader.Read())
        {
            L++;
        }
        db.Reader.Close();

        // One row per counted result, four columns each; with no rows the array is 0 by 4.
        string[,] Rvals = new string[L, 4];

        // The same CommandText runs again for the second pass that fills the array.
        db.Reader = db.Command.ExecuteReader();

        // L is reset and reused as the row index for filling.
        L = 0;
        while (db.Reader.Read())
        {
            // Each cell is the column's value as text; a database null becomes an empty string.
            Rvals[L, 0] = db.Reader[ResourceStrings.Lookup(507018572)].ToString();
            Rvals[L, 1] = db.Reader[ResourceStrings.Lookup(507403464)].ToString();
            Rvals[L, 2] = db.Reader[ResourceStrings.Lookup(507018638)].ToString();
            Rvals[L, 3] = db.Reader[ResourceStrings.Lookup(507403505)].ToString();
            L++;
        }
        db.Reader.Close();

        //Calculate total costs.

        db.Command.Parameters.Clear();
        // The total query is built from its own pieces but repeats the same filter values as the
        // row query, without the closing piece used there.
        sql = ResourceStrings.Lookup(507403513);
        sql += ResourceStrings.Lookup(507403043);
        sql += ResourceStrings.Lookup(507403228);

        sql += ResourceStrings.Lookup(507402870) + EscapeText(FilterEmp) + ResourceStrings.Lookup(507000367);
        sql += ResourceStrings.Lookup(507400442) + 0 + ResourceStrings.Lookup(507000367);

        if (BranchNo != 0)
        {
            sql += ResourceStrings.Lookup(507020294) + BranchNo;
        }

        if (CaseType != -1)
        {
            if (CaseType == 0)
            {
                sql += ResourceStrings.Lookup(507400442) + 4 + ResourceStrings.Lookup(507000367);
            }
            else
            {
                sql += ResourceStrings.Lookup(507404061) + CaseType + ResourceStrings.Lookup(507000367);
            }
        }

        if (FilterCase != 0)
        {
            sql += ResourceStrings.Lookup(507403338) + FilterCase + ResourceStrings.Lookup(507000367);
        }

        db.Command.CommandText = sql;

        // The scalar result is taken as text and parsed; text that isn't a number leaves
        // TotalCosts at 0.
        string total = db.Command.ExecuteScalar().ToString();
        double.TryParse(total, out TotalCosts);

        return Rvals;
    }

    /// <summary>
    /// Same steps and result rules as GetIdsByName; only the piece before the constant 0 differs.
    /// </summary>
    public int[] GetIdsByCode(int BranchNo, string FilterEmp, int CaseType)
    {
        db.Command.Parameters.Clear();

        string SQL = ResourceStrings.Lookup(507400529);

        SQL += ResourceStrings.Lookup(507400660);
        SQL += ResourceStrings.Lookup(507400287);

        SQL += ResourceStrings.Lookup(507400407) + EscapeText(FilterEmp) + ResourceStrings.Lookup(507000367);
        // This piece is the one difference from GetIdsByName, where the constant 0 follows a
        // different lookup.
        SQL += ResourceStrings.Lookup(507402915) + 0 + ResourceStrings.Lookup(507000367);

        if (BranchNo != 0)
        {
            SQL += ResourceStrings.Lookup(507020294) + BranchNo;
        }

        if (CaseType != -1)
        {
            if (CaseType == 0)
            {
                SQL += ResourceStrings.Lookup(507400442) + 4 + ResourceStrings.Lookup(507000367);
            }
            else
            {
                SQL += ResourceStrings.Lookup(507404061) + CaseType + ResourceStrings.Lookup(507000367);
            }
        }

        SQL += ResourceStrings.Lookup(507404092);

        db.Command.CommandText = SQL;

        db.Reader = db.Command.ExecuteReader();

        int[] Rvals = new int[0];

        while (db.Reader.Read())
        {
            Array.Resize<int>(ref Rvals, Rvals.Length + 1);
            int temp = 0;

            int.TryParse(db.Reader[ResourceStrings.Lookup(507073736)].ToString(), out temp);

            Rvals[Rvals.Length - 1] = temp;
        }

        db.Reader.Close();

        return Rvals;
    }

    /// <summary>
    /// Same two-pass table build and total query as GetSummaryTable, with different starting pieces
    /// and with the constant 0 following the piece GetIdsByCode uses.
    /// </summary>
    public string[,] GetDetailTable(out double TotalCosts, int BranchNo, string FilterEmp, int FilterCase, int CaseType)
    {
        db.Command.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507402949);
        sql += ResourceStrings.Lookup(507402607);
        sql += ResourceStrings.Lookup(507404019);

        sql += ResourceStrings.Lookup(507403661) + EscapeText(FilterEmp) + ResourceStrings.Lookup(507000367);
        sql += ResourceStrings.Lookup(507402915) + 0 + ResourceStrings.Lookup(507000367);

        if (BranchNo != 0)
        {
            sql += ResourceStrings.Lookup(507020294) + BranchNo;
        }

        if (CaseType != -1)
        {
            if (CaseType == 0)
            {
                sql += ResourceStrings.Lookup(507400442) + 4 + ResourceStrings.Lookup(507000367);
            }
            else
            {
                sql += ResourceStrings.Lookup(507404061) + CaseType + ResourceStrings.Lookup(507000367);
            }
        }

        sql += ResourceStrings.Lookup(507403318);

        if (FilterCase != 0)
        {
            sql += ResourceStrings.Lookup(507403338) + FilterCase + ResourceStrings.Lookup(507000367);
        }

        sql += ResourceStrings.Lookup(507403370);

        db.Command.CommandText = sql;

        db.Reader = db.Command.ExecuteReader();

        // First pass: count rows to size the result array.
        int L = 0;
        while (db.Reader.Read())
        {
            L++;
        }
        db.Reader.Close();

        string[,] Rvals = new string[L, 4];

        // Second pass over the same CommandText fills the counted rows.
        db.Reader = db.Command.ExecuteReader();

        L = 0;
        while (db.Reader.Read())
        {
            Rvals[L, 0] = db.Reader[ResourceStrings.Lookup(507018572)].ToString();
            Rvals[L, 1] = db.Reader[ResourceStrings.Lookup(507403464)].ToString();
            Rvals[L, 2] = db.Reader[ResourceStrings.Lookup(507018638)].ToString();
            Rvals[L, 3] = db.Reader[ResourceStrings.Lookup(507403505)].ToString();
            L++;
        }
        db.Reader.Close();

        //Calculate total costs.

        db.Command.Parameters.Clear();
        // The total query repeats the filter values of the row query with its own leading pieces.
        sql = ResourceStrings.Lookup(507402366);
        sql += ResourceStrings.Lookup(507403043);
        sql += ResourceStrings.Lookup(507403228);

        sql += ResourceStrings.Lookup(507402870) + EscapeText(FilterEmp) + ResourceStrings.Lookup(507000367);
        sql += ResourceStrings.Lookup(507402915) + 0 + ResourceStrings.Lookup(507000367);

        if (BranchNo != 0)
        {
            sql += ResourceStrings.Lookup(507020294) + BranchNo;
        }

        if (CaseType != -1)
        {
            if (CaseType == 0)
            {
                sql += ResourceStrings.Lookup(507400442) + 4 + ResourceStrings.Lookup(507000367);
            }
            else
            {
                sql += ResourceStrings.Lookup(507404061) + CaseType + ResourceStrings.Lookup(507000367);
            }
        }

        if (FilterCase != 0)
        {
            sql += ResourceStrings.Lookup(507403338) + FilterCase + ResourceStrings.Lookup(507000367);
        }

        db.Command.CommandText = sql;

        string total = db.Command.ExecuteScalar().ToString();
        // Text that isn't a number leaves TotalCosts at 0.
        double.TryParse(total, out TotalCosts);

        return Rvals;
    }

    /// <summary>
    /// Builds a list of report lines as two parallel arrays: labels are returned and values come
    /// back in Values, both the same length since every line is added as a pair. Range is a
    /// selection text spliced into each query, such as the one the Show*Report methods build.
    /// Filter decides which query text and parameter value the main totals use; config flags,
    /// RuntimeFlags.CanOverride, IncludeGroups and IncludeBreakdown switch optional lines on.
    /// Amounts are rounded to two decimals and written with ToString.
    /// </summary>
    public string[] BuildSummaryLines(out string[] Values, int BranchNo, string Range, bool IncludeGroups, bool IncludeBreakdown, int Filter)
    {
        string[] labels = new string[0];
        Values = new string[0];
        string SQL = string.Empty;
        double amount = 0;

        // Three paths for the main total: -1 and 4 share one query text, 0 has its own text but
        // still passes 4 as the parameter, and any other Filter passes itself.
        if (Filter == -1 || Filter == 4)
        {
            // An optional pair of totals and a fixed line, added before the main total only on the
            // -1/4 path.
            if (ConfigLoader.Options.ShowExtraTotals)
            {
                db.Command.Parameters.Clear();
                SQL = ResourceStrings.Lookup(507402427);
                SQL += ResourceStrings.Lookup(507402475);
                // Range is written straight into the text between two lookup pieces.
                SQL += ResourceStrings.Lookup(507398018) + Range + ResourceStrings.Lookup(507370532);
                // The branch piece is added only for a nonzero BranchNo.
                SQL = AppendBranchFilter(SQL, BranchNo);
                db.Command.CommandText = SQL;
                // A result that isn't a number parses as 0, so a missing total shows as 0.
                double.TryParse(db.Command.ExecuteScalar().ToString(), out amount);
                // Math.Round with two digits uses the default to-even rule for midpoints. Example:
                // 12.3456 becomes 12.35.
                amount = Math.Round(amount, 2);
                AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507398116)), amount.ToString());

                db.Command.Parameters.Clear();
                SQL = ResourceStrings.Lookup(507402427);
                SQL += ResourceStrings.Lookup(507402475);
                // The literal 4 is written into the text here rather than passed as a parameter.
                SQL += ResourceStrings.Lookup(507397653) + 4 + ResourceStrings.Lookup(507397751) + Range + ResourceStrings.Lookup(507397742);
                SQL = AppendBranchFilter(SQL, BranchNo);
                db.Command.CommandText = SQL;
                double.TryParse(db.Command.ExecuteScalar().ToString(), out amount);
                amount = Math.Round(amount, 2);
                AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507397780)), amount.ToString());

                // A fixed label/value pair from two lookups, not localised; the same pair is added
                // again after the reader amounts below.
                AppendLine(ref labels, ref Values, ResourceStrings.Lookup(507397812), ResourceStrings.Lookup(507397764));
            }

            // The parameter is attached now and only the branch piece is added to the text later,
            // so it is still on the command when the shared tail runs the query.
            db.Command.Parameters.Clear();
            SQL = ResourceStrings.Lookup(507397807) + Range + ResourceStrings.Lookup(507199140);
            db.CreateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507397465);
            db.Parameter.Value = 4;
            db.Command.Parameters.Add(db.Parameter);
        }
        else if (Filter == 0)
        {
            db.Command.Parameters.Clear();
            // Different query text for Filter 0, but the same parameter value 4 as the -1/4 path.
            SQL = ResourceStrings.Lookup(507397455) + Range + ResourceStrings.Lookup(507397624);
            db.CreateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507397465);
            db.Parameter.Value = 4;
            db.Command.Parameters.Add(db.Parameter);
        }
        else
        {
            db.Command.Parameters.Clear();
            // Any other Filter value, such as 2 or 3, is passed as the parameter.
            SQL = ResourceStrings.Lookup(507397612) + Range + ResourceStrings.Lookup(507091481);
            db.CreateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507397465);
            db.Parameter.Value = Filter;
            db.Command.Parameters.Add(db.Parameter);
        }

        // Shared tail for all three paths: branch piece, run, round and add the main total line.
        SQL = AppendBranchFilter(SQL, BranchNo);
        db.Command.CommandText = SQL;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out amount);
        amount = Math.Round(amount, 2);
        AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507218603)), amount.ToString());

        // Only for Filter -1 and when ShowZeroTypeTotal is set; this total passes 0 as the
        // parameter.
        if (Filter == -1 && ConfigLoader.Options.ShowZeroTypeTotal)
        {
            db.Command.Parameters.Clear();
            SQL = ResourceStrings.Lookup(507397225) + Range + ResourceStrings.Lookup(507091481);
            db.CreateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507397465);
            db.Parameter.Value = 0;
            db.Command.Parameters.Add(db.Parameter);
            SQL = AppendBranchFilter(SQL, BranchNo);
            db.Command.CommandText = SQL;
            double.TryParse(db.Command.ExecuteScalar().ToString(), out amount);
            amount = Math.Round(amount, 2);
            AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507397340)), amount.ToString());
        }

        // A reader query for several amounts at once: -1 and 0 use one text with no parameter,
        // other filters pass Filter.
        db.Command.Parameters.Clear();
        if (Filter == -1 || Filter == 0)
        {
            SQL = ResourceStrings.Lookup(507397322) + Range + ResourceStrings.Lookup(507370532);
        }
        else
        {
            SQL = ResourceStrings.Lookup(507396968) + Range + ResourceStrings.Lookup(507397742);
            db.CreateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507397465);
            db.Parameter.Value = Filter;
            db.Command.Parameters.Add(db.Parameter);
        }
        SQL = AppendBranchFilter(SQL, BranchNo);
        db.Command.CommandText = SQL;
        db.Reader = db.Command.ExecuteReader();
        // Read moves to the first row, and every column read below comes from that one row.
        db.Reader.Read();

        double.TryParse(db.Reader[ResourceStrings.Lookup(507396647)].ToString(), out amount);
        amount = Math.Round(amount, 2);
        AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507396652)), amount.ToString());

        double.TryParse(db.Reader[ResourceStrings.Lookup(506997896)].ToString(), out amount);
        amount = Math.Round(amount, 2);
        AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507396700)), amount.ToString());

        // This column is shown only for filters -1, 0 and 2 and only when RuntimeFlags.CanOverride
        // returns true.
        if ((Filter == -1 || Filter == 0 || Filter == 2) && RuntimeFlags.CanOverride())
        {
            double.TryParse(db.Reader[ResourceStrings.Lookup(507396687)].ToString(), out amount);
            amount = Math.Round(amount, 2);
            AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507396725)), amount.ToString());
        }

        // These two lines are labelled with raw lookup text, not passed through
        // MainForm6.GetLocalizedText.
        if (ConfigLoader.Options.ShowFirstExtraValue)
        {
            double.TryParse(db.Reader[ResourceStrings.Lookup(507396707)].ToString(), out amount);
            amount = Math.Round(amount, 2);
            AppendLine(ref labels, ref Values, ResourceStrings.Lookup(507060706), amount.ToString());
        }

        if (ConfigLoader.Options.ShowSecondExtraValue)
        {
            double.TryParse(db.Reader[ResourceStrings.Lookup(507396712)].ToString(), out amount);
            amount = Math.Round(amount, 2);
            AppendLine(ref labels, ref Values, ResourceStrings.Lookup(507018895), amount.ToString());
        }
        // The reader is closed here, before the next scalar query runs on the shared command.
        db.Reader.Close();

        AppendLine(ref labels, ref Values, ResourceStrings.Lookup(507397812), ResourceStrings.Lookup(507397764));

        db.Command.Parameters.Clear();
        // Same split as the reader query above: -1 and 0 without a parameter, other filters pass
        // Filter.
        if (Filter == -1 || Filter == 0)
        {
            SQL = ResourceStrings.Lookup(507396767) + Range + ResourceStrings.Lookup(507397624);
        }
        else
        {
            SQL = ResourceStrings.Lookup(507396846) + Range + ResourceStrings.Lookup(507397742);
            db.CreateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507397465);
            db.Parameter.Value = Filter;
            db.Command.Parameters.Add(db.Parameter);
        }
        SQL = AppendBranchFilter(SQL, BranchNo);
        db.Command.CommandText = SQL;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out amount);
        amount = Math.Round(amount, 2);
        AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507396435)), amount.ToString());

        // A heading line with an empty value, followed by one line per row of the query below.
        AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507396421)), string.Empty);

        db.Command.Parameters.Clear();
        // The text holds the same Range, branch piece and literal 4 block twice between lookup
        // pieces; AppendBranchFilter is applied at each place so the branch piece follows each
        // Range block.
        SQL = ResourceStrings.Lookup(507396479);
        SQL += ResourceStrings.Lookup(507396154) + Range + ResourceStrings.Lookup(507396136);
        SQL = AppendBranchFilter(SQL, BranchNo);
        SQL += ResourceStrings.Lookup(507396191) + 4 + ResourceStrings.Lookup(507000367);
        SQL += ResourceStrings.Lookup(507396223);
        SQL += ResourceStrings.Lookup(507396252);
        SQL += ResourceStrings.Lookup(507396154) + Range + ResourceStrings.Lookup(507396136);
        SQL = AppendBranchFilter(SQL, BranchNo);
        SQL += ResourceStrings.Lookup(507396191) + 4 + ResourceStrings.Lookup(507000367);
        SQL += ResourceStrings.Lookup(507400020);
        db.Command.CommandText = SQL;
        // ReadNamedAmounts runs the CommandText just set and adds one line per row, so the number
        // of lines added here depends on the data.
        ReadNamedAmounts(ref labels, ref Values);

        AppendLine(ref labels, ref Values, ResourceStrings.Lookup(507013240), string.Empty);

        db.Command.Parameters.Clear();
        // These two totals use Range only: no branch piece and no parameter.
        SQL = ResourceStrings.Lookup(507400046) + Range + ResourceStrings.Lookup(507400103);
        db.Command.CommandText = SQL;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out amount);
        amount = Math.Round(amount, 2);
        AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507400140)), amount.ToString());

        db.Command.Parameters.Clear();
        SQL = ResourceStrings.Lookup(507400186) + Range + ResourceStrings.Lookup(507399728);
        db.Command.CommandText = SQL;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out amount);
        amount = Math.Round(amount, 2);
        AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507399768)), amount.ToString());

        db.Command.Parameters.Clear();
        // The scalar is parsed as a number; only a value of exactly 1 adds the block below, and
        // anything else, including text that doesn't parse, skips it.
        db.Command.CommandText = ResourceStrings.Lookup(507399755) + Range;
        double.TryParse(db.Command.ExecuteScalar().ToString(), out amount);

        if (amount == 1)
        {
            AppendLine(ref labels, ref Values, ResourceStrings.Lookup(507013240), string.Empty);

            db.Command.Parameters.Clear();
            SQL = ResourceStrings.Lookup(507399811) + Range + ResourceStrings.Lookup(507399913);
            db.Command.CommandText = SQL;
            // Any exception from this scalar, including ToString on a null result, is caught and
            // the value of the line left empty.
            try
            {
                SQL = db.Command.ExecuteScalar().ToString();
            }
            catch
            {
                SQL = string.Empty;
            }
            // The label is the localised text followed by a fixed lookup suffix.
            AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507361640)) + ResourceStrings.Lookup(507399435), SQL);
        }

        // Callers in this file always pass true, so this group list is part of every summary they
        // build.
        if (IncludeGroups)
        {
            AppendLine(ref labels, ref Values, ResourceStrings.Lookup(507013240), string.Empty);
            AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507399472)), string.Empty);

            db.Command.Parameters.Clear();
            SQL = ResourceStrings.Lookup(507399466);
            SQL += ResourceStrings.Lookup(507396154) + Range + ResourceStrings.Lookup(507396136);
            SQL = AppendBranchFilter(SQL, BranchNo);
            SQL += ResourceStrings.Lookup(507396191) + 4 + ResourceStrings.Lookup(507000367);
            SQL += ResourceStrings.Lookup(507399661);
            db.Command.CommandText = SQL;
            // One line per row again, from a query built like the list above but with a single
            // Range block.
            ReadNamedAmounts(ref labels, ref Values);
        }

        // The non-short-circuit & evaluates both sides; both are plain bools, so the result is the
        // same as with &&.
        if (ConfigLoader.Options.ShowBreakdown & IncludeBreakdown)
        {
            AppendLine(ref labels, ref Values, ResourceStrings.Lookup(507013240), string.Empty);
            AppendLine(ref labels, ref Values, MainForm6.GetLocalizedText(ResourceStrings.Lookup(507399223)), string.Empty);

            db.Command.Parameters.Clear();
            SQL = ResourceStrings.Lookup(507399210);
            SQL += ResourceStrings.Lookup(507399305);
            SQL += ResourceStrings.Lookup(507398942) + Range + ResourceStrings.Lookup(507370532);
            SQL = AppendBranchFilter(SQL, BranchNo);
            SQL += ResourceStrings.Lookup(507398966);
            db.Command.CommandText = SQL;
            ReadNamedAmounts(ref labels, ref Values);

            AppendLine(ref labels, ref Values, ResourceStrings.Lookup(507398983), ResourceStrings.Lookup(507398995));

            db.Command.Parameters.Clear();
            // This last amount passes 3 as the parameter and reads one column of the first row.
            SQL = ResourceStrings.Lookup(507399028) + Range + ResourceStrings.Lookup(507397742);
            SQL = AppendBranchFilter(SQL, BranchNo);
            db.CreateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507397465);
            db.Parameter.Value = 3;
            db.Command.Parameters.Add(db.Parameter);
            db.Command.CommandText = SQL;
            db.Reader = db.Command.ExecuteReader();
            db.Reader.Read();
            // Both arrays grow directly here instead of through AppendLine, still keeping them the
            // same length; the value is the raw column text, not rounded.
            Array.Resize<string>(ref Values, Values.Length + 1);
            Array.Resize<string>(ref labels, labels.Length + 1);
            Values[Values.Length - 1] = db.Reader[ResourceStrings.Lookup(507400038)].ToString();
            labels[labels.Length - 1] = MainForm6.GetLocalizedText(ResourceStrings.Lookup(507005332));
            db.Reader.Close();
        }

        // Values holds the matching value for each returned label.
        return labels;
    }

    /// <summary>
    /// Returns the text of the first column for IDNo, or an empty string for IDNo 0 or when the
    /// query finds no row.
    /// </summary>
    public string GetNameById(int IDNo)
    {
        if (IDNo != 0)
        {
            db.Command.Parameters.Clear();
            string SQL = ResourceStrings.Lookup(507399078);
            db.CreateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507399139);
            db.Parameter.Value = IDNo;
            db.Command.Parameters.Add(db.Parameter);
            db.Command.CommandText = SQL;
            // A reader is opened only to test HasRows; the query then runs again as a scalar, so
            // ExecuteScalar is reached only when a row exists. On an empty result it returns null
            // and the ToString call would throw.
            db.Reader = db.Command.ExecuteReader();
            if (!db.Reader.HasRows)
            {
                db.Reader.Close();
                return string.Empty;
            }
            else
            {
                // The reader must be closed before the same command can run again.
                db.Reader.Close();
                db.Command.Parameters.Clear();
                SQL = ResourceStrings.Lookup(507399078);
                db.CreateParameter();
                db.Parameter.ParameterName = ResourceStrings.Lookup(507399139);
                db.Parameter.Value = IDNo;
                db.Command.Parameters.Add(db.Parameter);
                db.Command.CommandText = SQL;
                // A database null in the first column comes back as an empty string.
                string Rvals = db.Command.ExecuteScalar().ToString();
                return Rvals;
            }
        }
        else
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Returns two columns of the case as a short date and a short time joined by a lookup
    /// separator, or empty when no row exists. CaseNo 0 is read as case 1.
    /// </summary>
    public string GetDateTimeLabel(int CaseNo)
    {
        if (CaseNo == 0) { CaseNo = 1; }

        db.Command.Parameters.Clear();

        string SQL = ResourceStrings.Lookup(507398686);
        db.CreateParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507399139);
        db.Parameter.Value = CaseNo;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = SQL;

        string Rvals = string.Empty;

        db.Reader = db.Command.ExecuteReader();

        if (!db.Reader.HasRows)
        {
            db.Reader.Close();
            return string.Empty;
        }
        else
        {
            db.Reader.Read();
            // Both columns are read as text and parsed by DateTime.Parse, which throws on text it
            // can't read; ToShortDateString and ToShortTimeString then format in the current
            // culture.
            Rvals += DateTime.Parse(db.Reader[ResourceStrings.Lookup(507096595)].ToString()).ToShortDateString();
            Rvals += ResourceStrings.Lookup(507008825);
            Rvals += DateTime.Parse(db.Reader[ResourceStrings.Lookup(507096661)].ToString()).ToShortTimeString();
            db.Reader.Close();
            return Rvals;
        }
    }

    /// <summary>
    /// Runs the same query as GetDateTimeLabel, but CaseNo 0 returns empty instead of case 1, and
    /// the date and time come from two other columns only when a flag column is true; otherwise a
    /// fixed lookup text is returned.
    /// </summary>
    public string GetOptionalDateTimeLabel(int CaseNo)
    {
        if (CaseNo == 0) { return string.Empty; }

        string SQL = string.Empty;
        bool Ax = false;

        string Rvals = string.Empty;

        db.Command.Parameters.Clear();

        SQL = ResourceStrings.Lookup(507398686);

        db.CreateParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507399139);
        db.Parameter.Value = CaseNo;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = SQL;

        db.Reader = db.Command.ExecuteReader();

        if (!db.Reader.HasRows)
        {
            db.Reader.Close();
            return string.Empty;
        }
        else
        {
            db.Reader.Read();
            // bool.TryParse accepts only True or False, in any letter case; anything else, such as
            // "1", leaves Ax false and gives the fixed text.
            bool.TryParse(db.Reader[ResourceStrings.Lookup(507114950)].ToString(), out Ax);
            if (Ax)
            {
                Rvals += DateTime.Parse(db.Reader[ResourceStrings.Lookup(507096407)].ToString()).ToShortDateString();
                Rvals += ResourceStrings.Lookup(507008825);
                Rvals += DateTime.Parse(db.Reader[ResourceStrings.Lookup(507096471)].ToString()).ToShortTimeString();
                db.Reader.Close();
            }
            else
            {
                db.Reader.Close();
                Rvals = ResourceStrings.Lookup(507398739);
            }
            return Rvals;
        }
    }

    /// <summary>
    /// Shows the full report: builds a selection text for one case or a date range, then fills six
    /// data tables (P_OpenCases switches the query text of the first table in each set of three), a
    /// footer-text table and a totals table from BuildSummaryLines. All are bound to a
    /// ReportTemplate5, which opens in a viewer window.
    /// </summary>
    public void ShowFullReport(int BranchNo, bool DateOnly, int CaseNo, DateTime from, DateTime to, bool PrintSummaryCases, bool PrintBalance, int Filter, string BranchText, bool P_OpenCases)
    {
        System.Data.DataSet myDs = new System.Data.DataSet();

        int CTA = 0, CTB = 0;
        string RngAID = string.Empty;
        int[] CaseArr = new int[0];

        //Find CaseIDTo and CaseIDFrom by date range.
        if (DateOnly == true)
        {
            // A single case serves as both bounds, and the selection text is one lookup piece
            // followed by the case number.
            CTA = CaseNo;
            CTB = CaseNo;
            RngAID = ResourceStrings.Lookup(507323192) + CaseNo;
        }
        else
        {
            // With a nonzero branch this always returns two entries, so the pair path below is
            // taken; with BranchNo 0 the list path is taken.
            CaseArr = GetDateRangeCounts(BranchNo, from, to);
            // Exactly two entries from a single branch are read as a from/to pair of case numbers.
            // Otherwise the entries are written out as a list. The all-branches path of
            // GetDateRangeCounts can return any length.
            if (CaseArr.Length == 2 && BranchNo != 0)
            {
                // The two bounds are written into the text between lookup pieces, low bound first.
                RngAID = ResourceStrings.Lookup(507182477) + CaseArr[0] + ResourceStrings.Lookup(507009537) + CaseArr[1];
                CTA = CaseArr[0];
                CTB = CaseArr[1];
            }
            else
            {
                string CAr = string.Empty;

                // The list is built for one or more entries. With zero entries, CAr stays empty and
                // the selection lists no cases.
                if (CaseArr.Length > 0)
                {
                    // Each entry is followed by the separator piece, so the joined text ends with
                    // one separator too many.
                    foreach (int ct in CaseArr) { CAr += ct + ResourceStrings.Lookup(506989385); }
                    // Remove drops only the last character, which takes off that trailing
                    // separator when the separator piece is one character long. Example: entries 5
                    // and 9 give 5, separator, 9, separator, and the final separator is cut.
                    CAr = CAr.Remove(CAr.Length - 1);
                }

                // The list, possibly empty, is wrapped between two lookup pieces.
                RngAID = ResourceStrings.Lookup(507182546) + CAr + ResourceStrings.Lookup(507000367);
            }
        }

        string SQL = string.Empty;
        ReportTemplate5 rs;
        ReportViewerForm frm_v;

        //Populate dataset with the report main headersection.

        db.Command.Parameters.Clear();

        // P_OpenCases picks one of two query texts for the first table; both splice RngAID, the
        // constant 0, the branch piece and the case-type filter.
        if (!P_OpenCases)
        {
            SQL = ResourceStrings.Lookup(507398730);
            SQL += ResourceStrings.Lookup(507398422);
            SQL += ResourceStrings.Lookup(507398557);
            SQL += ResourceStrings.Lookup(507398155);
            SQL += ResourceStrings.Lookup(507398308);
            SQL += ResourceStrings.Lookup(507410263) + RngAID + ResourceStrings.Lookup(507000367);
            SQL += ResourceStrings.Lookup(507400442) + 0 + ResourceStrings.Lookup(507000367);
            SQL = AppendBranchFilter(SQL, BranchNo);
            SQL = AppendCaseTypeFilter(SQL, Filter);
            SQL += ResourceStrings.Lookup(507410324);
            SQL += ResourceStrings.Lookup(507410344);
        }
        else
        {
            SQL = ResourceStrings.Lookup(507409958);
            SQL += ResourceStrings.Lookup(507410143);
            SQL += ResourceStrings.Lookup(507409736);
            SQL += ResourceStrings.Lookup(507409894);
            SQL += ResourceStrings.Lookup(507409559) + RngAID + ResourceStrings.Lookup(507000367);
            SQL += ResourceStrings.Lookup(507400442) + 0 + ResourceStrings.Lookup(507000367);
            SQL = AppendBranchFilter(SQL, BranchNo);
            SQL = AppendCaseTypeFilter(SQL, Filter);
            SQL += ResourceStrings.Lookup(507410324);
            SQL += ResourceStrings.Lookup(507409627);
            SQL += ResourceStrings.Lookup(507134392);
        }

        db.Command.CommandText = SQL;
        // The adapter fills a DataSet table named by a lookup; the report table with the same name
        // then takes that DataTable as its source, so the two names must match.
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507409213));
        // The report object is created after the first fill and receives every table filled below.
        rs = new ReportTemplate5();
        rs.Database.Tables[ResourceStrings.Lookup(507409213)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507409213)]);

        // The second and third tables use the same selection, constant 0, branch and case-type
        // filter, each with its own query pieces.
        db.Command.Parameters.Clear();
        SQL = ResourceStrings.Lookup(507409195);
        SQL += ResourceStrings.Lookup(507400660);
        SQL += ResourceStrings.Lookup(507400287);
        SQL += ResourceStrings.Lookup(507409319) + RngAID + ResourceStrings.Lookup(507000367);
        SQL += ResourceStrings.Lookup(507400442) + 0 + ResourceStrings.Lookup(507000367);
        SQL = AppendBranchFilter(SQL, BranchNo);
        SQL = AppendCaseTypeFilter(SQL, Filter);
        SQL += ResourceStrings.Lookup(507162800);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507000968));
        rs.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507000968)]);

        db.Command.Parameters.Clear();
        SQL = ResourceStrings.Lookup(507409357);
        SQL += ResourceStrings.Lookup(507408937);
        SQL += ResourceStrings.Lookup(507409038);
        SQL += ResourceStrings.Lookup(507409319) + RngAID + ResourceStrings.Lookup(507000367);
        SQL += ResourceStrings.Lookup(507400442) + 0 + ResourceStrings.Lookup(507000367);
        SQL = AppendBranchFilter(SQL, BranchNo);
        SQL = AppendCaseTypeFilter(SQL, Filter);
        SQL += ResourceStrings.Lookup(507131537);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507018046));
        rs.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507018046)]);

        // A second set of three tables follows, using the other constant-0 piece and no case-type
        // filter, so Filter doesn't narrow these.
        if (!P_OpenCases)
        {
            SQL = ResourceStrings.Lookup(507408646);
            SQL += ResourceStrings.Lookup(507408804);
            SQL += ResourceStrings.Lookup(507398557);
            SQL += ResourceStrings.Lookup(507398155);
            SQL += ResourceStrings.Lookup(507398308);
            SQL += ResourceStrings.Lookup(507410263) + RngAID + ResourceStrings.Lookup(507000367);
            SQL += ResourceStrings.Lookup(507402915) + 0 + ResourceStrings.Lookup(507000367);
            SQL = AppendBranchFilter(SQL, BranchNo);
            SQL += ResourceStrings.Lookup(507410324);
            SQL += ResourceStrings.Lookup(507410344);
        }
        else
        {
            SQL = ResourceStrings.Lookup(507408426);
            SQL += ResourceStrings.Lookup(507410143);
            SQL += ResourceStrings.Lookup(507409736);
            SQL += ResourceStrings.Lookup(507409894);
            SQL += ResourceStrings.Lookup(507409559) + RngAID + ResourceStrings.Lookup(507000367);
            SQL += ResourceStrings.Lookup(507402915) + 0 + ResourceStrings.Lookup(507000367);
            SQL = AppendBranchFilter(SQL, BranchNo);
            SQL += ResourceStrings.Lookup(507403318);
            SQL += ResourceStrings.Lookup(507409627);
            SQL += ResourceStrings.Lookup(507134392);
        }

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507408581));
        rs.Database.Tables[ResourceStrings.Lookup(507408581)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507408581)]);

        db.Command.Parameters.Clear();
        SQL = ResourceStrings.Lookup(507409195);
        SQL += ResourceStrings.Lookup(507400660);
        SQL += ResourceStrings.Lookup(507400287);
        SQL += ResourceStrings.Lookup(507409319) + RngAID + ResourceStrings.Lookup(507000367);
        SQL += ResourceStrings.Lookup(507402915) + 0 + ResourceStrings.Lookup(507000367);
        SQL = AppendBranchFilter(SQL, BranchNo);
        SQL += ResourceStrings.Lookup(507162800);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507408624));
        rs.Database.Tables[ResourceStrings.Lookup(507408624)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507408624)]);

        db.Command.Parameters.Clear();
        SQL = ResourceStrings.Lookup(507409357);
        SQL += ResourceStrings.Lookup(507408937);
        SQL += ResourceStrings.Lookup(507409038);
        SQL += ResourceStrings.Lookup(507409319) + RngAID + ResourceStrings.Lookup(507000367);
        SQL += ResourceStrings.Lookup(507402915) + 0 + ResourceStrings.Lookup(507000367);
        SQL = AppendBranchFilter(SQL, BranchNo);
        SQL += ResourceStrings.Lookup(507131537);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507408611));
        rs.Database.Tables[ResourceStrings.Lookup(507408611)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507408611)]);

        //Populate dataset with the report footer.

        string Tt = string.Empty;
        // The footer text is assembled in Tt and then passed through a query as an escaped
        // literal, so it reaches the report as a data table.
        db.Command.Parameters.Clear();

        if (DateOnly == true)
        {
            Tt += ResourceStrings.Lookup(507412245);
            Tt += CaseNo.ToString();
            Tt += ResourceStrings.Lookup(507008502);
            // GetNameById returns empty for case 0 or when no row exists, and the footer then
            // shows only the surrounding pieces.
            Tt += GetNameById(CaseNo).ToString();
            Tt += ResourceStrings.Lookup(507008510);
            Tt += ResourceStrings.Lookup(507182534);
            Tt += GetDateTimeLabel(CaseNo);
            Tt += ResourceStrings.Lookup(507004092);
            Tt += GetOptionalDateTimeLabel(CaseNo);
            Tt += ResourceStrings.Lookup(507008510);
            Tt += BranchText;
        }
        else
        {
            Tt += ResourceStrings.Lookup(507412308);
            Tt += ResourceStrings.Lookup(507008510);
            Tt += ResourceStrings.Lookup(507182534);
            Tt += DateFormatter.FormatDate(from);
            Tt += ResourceStrings.Lookup(507004092);
            Tt += DateFormatter.FormatDate(to);

            // Case bounds and their date labels appear only on the pair path; the start bound uses
            // GetDateTimeLabel and the end bound GetOptionalDateTimeLabel.
            if (CaseArr.Length == 2 && BranchNo != 0)
            {
                Tt += ResourceStrings.Lookup(507008510);
                Tt += ResourceStrings.Lookup(507182432);
                Tt += CTA;
                Tt += ResourceStrings.Lookup(507004092);
                Tt += CTB;
                Tt += ResourceStrings.Lookup(507008510);
                Tt += ResourceStrings.Lookup(507182534);
                Tt += GetDateTimeLabel(CTA);
                Tt += ResourceStrings.Lookup(507004092);
                Tt += GetOptionalDateTimeLabel(CTB);
            }

            Tt += ResourceStrings.Lookup(507008510);
            Tt += BranchText;
        }

        // Tt is escaped so quotes in the branch text or names stay inside the literal.
        SQL = ResourceStrings.Lookup(507011205) + EscapeText(Tt) + ResourceStrings.Lookup(507011252);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507008219));
        rs.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507008219)]);

        string[] LBn = new string[0];
        string[] LBx = new string[0];

        // Both optional groups are requested; LBn receives the values matching the labels in LBx.
        LBx = BuildSummaryLines(out LBn, BranchNo, RngAID, true, true, Filter);

        string totalsSql = ResourceStrings.Lookup(507412373);

        // One query text is built from all lines: each label and value is escaped and wrapped, and
        // the joining piece goes between lines but not after the last. Example: three lines give
        // two joining pieces.
        for (int i = 0; i < LBx.Length; i++)
        {
            totalsSql += ResourceStrings.Lookup(507086956) + EscapeText(LBx[i]) + ResourceStrings.Lookup(507412356);
            totalsSql += ResourceStrings.Lookup(507086956) + EscapeText(LBn[i]) + ResourceStrings.Lookup(507412404);

            if (i + 1 < LBx.Length) { totalsSql += ResourceStrings.Lookup(507412394); }
        }

        db.Command.CommandText = totalsSql;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507000857));
        rs.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507000857)]);

        //Show Visual Report.

        frm_v = new ReportViewerForm(rs, false, new string[0]);
        // Show opens the viewer without blocking, so the method returns while the window stays
        // open.
        frm_v.Show();
    }

    /// <summary>
    /// Same selection and footer steps as ShowFullReport, but fills only the footer-text table and
    /// the BuildSummaryLines totals table, on a ReportDocumentThree5.
    /// </summary>
    public void ShowStandardReport(int BranchNo, bool DateOnly, int CaseNo, DateTime from, DateTime to, bool PrintSummaryCases, bool PrintBalance, int Filter, string BranchText)
    {
        int CTA = 0, CTB = 0;
        string RngAID = string.Empty;
        int[] CaseArr = new int[0];

        //Find CaseIDTo and CaseIDFrom by date range.
        if (DateOnly == true)
        {
            CTA = CaseNo;
            CTB = CaseNo;
            RngAID = ResourceStrings.Lookup(507323192) + CaseNo;
        }
        else
        {
            // Same rule as in ShowFullReport: a nonzero branch always leads to the pair path.
            CaseArr = GetDateRangeCounts(BranchNo, from, to);
            if (CaseArr.Length == 2 && BranchNo != 0)
            {
                RngAID = ResourceStrings.Lookup(507182477) + CaseArr[0] + ResourceStrings.Lookup(507009537) + CaseArr[1];
                CTA = CaseArr[0];
                CTB = CaseArr[1];
            }
            else
            {
                string CAr = string.Empty;

                if (CaseArr.Length > 0)
                {
                    foreach (int ct in CaseArr) { CAr += ct + ResourceStrings.Lookup(506989385); }
                    CAr = CAr.Remove(CAr.Length - 1);
                }

                RngAID = ResourceStrings.Lookup(507182546) + CAr + ResourceStrings.Lookup(507000367);
            }
        }

        string SQL = string.Empty;
        System.Data.DataSet myDs = new System.Data.DataSet();
        ReportDocumentThree5 rs = new ReportDocumentThree5();
        string Tt = string.Empty;
        ReportViewerForm frm_v;

        //Populate dataset with the report main headersection.

        db.Command.Parameters.Clear();

        // The footer text differs from ShowFullReport only in its opening lookup pieces.
        if (DateOnly == true)
        {
            Tt += ResourceStrings.Lookup(507412419);
            Tt += CaseNo.ToString();
            Tt += ResourceStrings.Lookup(507008502);
            Tt += GetNameById(CaseNo).ToString();
            Tt += ResourceStrings.Lookup(507008510);
            Tt += ResourceStrings.Lookup(507182534);
            Tt += GetDateTimeLabel(CaseNo);
            Tt += ResourceStrings.Lookup(507004092);
            Tt += GetOptionalDateTimeLabel(CaseNo);
            Tt += ResourceStrings.Lookup(507008510);
            Tt += BranchText;
        }
        else
        {
            Tt += ResourceStrings.Lookup(507411978);
            Tt += ResourceStrings.Lookup(507008510);
            Tt += ResourceStrings.Lookup(507182534);
            Tt += DateFormatter.FormatDate(from);
            Tt += ResourceStrings.Lookup(507004092);
            Tt += DateFormatter.FormatDate(to);

            if (CaseArr.Length == 2 && BranchNo != 0)
            {
                Tt += ResourceStrings.Lookup(507008510);
                Tt += ResourceStrings.Lookup(507182432);
                Tt += CTA;
                Tt += ResourceStrings.Lookup(507004092);
                Tt += CTB;
                Tt += ResourceStrings.Lookup(507008510);
                Tt += ResourceStrings.Lookup(507182534);
                Tt += GetDateTimeLabel(CTA);
                Tt += ResourceStrings.Lookup(507004092);
                Tt += GetOptionalDateTimeLabel(CTB);
            }

            Tt += ResourceStrings.Lookup(507008510);
            Tt += BranchText;
        }

        db.Command.Parameters.Clear();
        SQL = ResourceStrings.Lookup(507011205) + EscapeText(Tt) + ResourceStrings.Lookup(507011252);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507008219));
        rs.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507008219)]);

        db.Command.Parameters.Clear();
        string[] LBn = new string[0];
        string[] LBx = new string[0];

        // Same summary and totals-table steps as ShowFullReport.
        LBx = BuildSummaryLines(out LBn, BranchNo, RngAID, true, true, Filter);

        string totalsSql = ResourceStrings.Lookup(507412373);

        for (int i = 0; i < LBx.Length; i++)
        {
            totalsSql += ResourceStrings.Lookup(507086956) + EscapeText(LBx[i]) + ResourceStrings.Lookup(507412356);
            totalsSql += ResourceStrings.Lookup(507086956) + EscapeText(LBn[i]) + ResourceStrings.Lookup(507412404);

            if (i + 1 < LBx.Length) { totalsSql += ResourceStrings.Lookup(507412394); }
        }

        db.Command.CommandText = totalsSql;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507000857));
        rs.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507000857)]);

        //Show Visual Report.

        frm_v = new ReportViewerForm(rs, false, new string[0]);
        frm_v.Show();
    }

    /// <summary>
    /// Shows a report with a footer-text table that starts with AreaText, plus one data table. With
    /// a nonzero branch that table's query uses AreaText and a filter built from the case bounds
    /// and branch; with BranchNo 0 it uses the selection text twice.
    /// </summary>
    public void ShowSimpleReport(int BranchNo, bool DateOnly, int CaseNo, DateTime from, DateTime to, string AreaText)
    {
        int CTA = 0, CTB = 0;
        string RngAID = string.Empty;
        int[] CaseArr = new int[0];

        //Find CaseIDTo and CaseIDFrom by date range.

        if (DateOnly == true)
        {
            CTA = CaseNo;
            CTB = CaseNo;
            RngAID = ResourceStrings.Lookup(507323192) + CaseNo;
        }
        else
        {
            CaseArr = GetDateRangeCounts(BranchNo, from, to);

            if (CaseArr.Length == 2 && BranchNo != 0)
            {
                RngAID = ResourceStrings.Lookup(507182477) + CaseArr[0] + ResourceStrings.Lookup(507009537) + CaseArr[1];
                CTA = CaseArr[0];
                CTB = CaseArr[1];
            }
            else
            {
                string CAr = string.Empty;
                if (CaseArr.Length > 0)
                {
                    foreach (int ct in CaseArr) { CAr += ct + ResourceStrings.Lookup(506989385); }
                    CAr = CAr.Remove(CAr.Length - 1);
                }

                RngAID = ResourceStrings.Lookup(507182546) + CAr + ResourceStrings.Lookup(507000367);
            }
        }

        string SQL = string.Empty;
        System.Data.DataSet myDs = new System.Data.DataSet();
        ReportDocumentFour5 Rep = new ReportDocumentFour5();
        string Tt = string.Empty;

        //Populate dataset with the report main headersection.

        db.Command.Parameters.Clear();

        // AreaText goes into Tt as given and is escaped only together with the rest of Tt below.
        if (DateOnly == true)
        {
            Tt += AreaText;
            Tt += ResourceStrings.Lookup(507008510);
            Tt += ResourceStrings.Lookup(507412085);
            Tt += CaseNo.ToString();
            Tt += ResourceStrings.Lookup(507008502);
            Tt += GetNameById(CaseNo).ToString();
            Tt += ResourceStrings.Lookup(507008510);
            Tt += ResourceStrings.Lookup(507182534);
            Tt += GetDateTimeLabel(CaseNo);
            Tt += ResourceStrings.Lookup(507004092);
            Tt += GetOptionalDateTimeLabel(CaseNo);
        }
        else
        {
            Tt += AreaText;
            Tt += ResourceStrings.Lookup(507008510);
            Tt += ResourceStrings.Lookup(507412158);
            Tt += ResourceStrings.Lookup(507008510);
            Tt += ResourceStrings.Lookup(507182534);
            Tt += DateFormatter.FormatDate(from);
            Tt += ResourceStrings.Lookup(507004092);
            Tt += DateFormatter.FormatDate(to);
            // Unlike the other two reports, the separator comes before the case bounds, and no
            // branch text follows them.
            Tt += ResourceStrings.Lookup(507008510);

            if (CaseArr.Length == 2 && BranchNo != 0)
            {
                Tt += ResourceStrings.Lookup(507182432);
                Tt += CTA;
                Tt += ResourceStrings.Lookup(507004092);
                Tt += CTB;
                Tt += ResourceStrings.Lookup(507008510);
                Tt += ResourceStrings.Lookup(507182534);
                Tt += GetDateTimeLabel(CTA);
                Tt += ResourceStrings.Lookup(507004092);
                Tt += GetOptionalDateTimeLabel(CTB);
            }
        }

        db.Command.Parameters.Clear();
        SQL = ResourceStrings.Lookup(507011205) + EscapeText(Tt) + ResourceStrings.Lookup(507011252);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507008219));
        Rep.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507008219)]);

        db.Command.Parameters.Clear();

        // FilterBy joins the two bounds with a lookup piece. With DateOnly both bounds are CaseNo;
        // on the pair path they are the range; on the list path they stay 0, but FilterBy is then
        // not used, because that path means BranchNo 0.
        string FilterBy = ResourceStrings.Lookup(507412217) + CTA + ResourceStrings.Lookup(507009537) + CTB;

        if (BranchNo != 0)
        {
            FilterBy += ResourceStrings.Lookup(507009537);
            FilterBy += ResourceStrings.Lookup(507167112) + BranchNo;
        }

        // A nonzero branch uses the bounds-and-branch filter; BranchNo 0 uses the selection text,
        // which on the date path lists the entries gathered from all branches.
        if (BranchNo != 0)
        {
            // AreaText is escaped here because it goes into a literal of its own.
            SQL = ResourceStrings.Lookup(507001230) + EscapeText(AreaText) + ResourceStrings.Lookup(507411714);
            SQL += ResourceStrings.Lookup(507411952) + FilterBy + ResourceStrings.Lookup(507411495);
        }
        else
        {
            SQL = ResourceStrings.Lookup(507411605);
            SQL += ResourceStrings.Lookup(507411223);
            SQL += ResourceStrings.Lookup(507411387) + RngAID + ResourceStrings.Lookup(507410971);
            SQL += ResourceStrings.Lookup(507411038);
            SQL += ResourceStrings.Lookup(507410899) + RngAID + ResourceStrings.Lookup(507410932);
        }

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507410495));
        Rep.Database.Tables[ResourceStrings.Lookup(507410495)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507410495)]);

        ReportViewerForm frm_v = new ReportViewerForm(Rep, false, new string[0]);
        frm_v.Show();
    }

    /// <summary>
    /// Shows a report for one record: four queries, each with RecordNo written into its text, fill
    /// four named tables on a ReportDocumentFive5, which then opens in a viewer.
    /// </summary>
    public void ShowOverviewReport(int RecordNo)
    {
        System.Data.DataSet myDs = new System.Data.DataSet();
        ReportDocumentFive5 Rep = new ReportDocumentFive5();

        // Parameters are cleared once; none are added, so all four queries run without any.
        db.Command.Parameters.Clear();
        string SQL = ResourceStrings.Lookup(507410472);
        SQL += ResourceStrings.Lookup(507406170);
        SQL += ResourceStrings.Lookup(507406305);
        SQL += ResourceStrings.Lookup(507406014) + RecordNo + ResourceStrings.Lookup(507000367);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507405712));
        Rep.Database.Tables[ResourceStrings.Lookup(507405712)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507405712)]);

        SQL = ResourceStrings.Lookup(507405700);
        SQL += ResourceStrings.Lookup(507056484);
        SQL += ResourceStrings.Lookup(507056129);
        SQL += ResourceStrings.Lookup(507405387) + RecordNo + ResourceStrings.Lookup(507000367);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507405084));
        Rep.Database.Tables[ResourceStrings.Lookup(507405084)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507405084)]);

        SQL = ResourceStrings.Lookup(507405066);
        // RecordNo appears twice in this query's text.
        SQL += ResourceStrings.Lookup(507405230) + RecordNo + ResourceStrings.Lookup(507404865);
        SQL += ResourceStrings.Lookup(507404924);
        SQL += ResourceStrings.Lookup(507405051) + RecordNo + ResourceStrings.Lookup(507404691);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507404726));
        Rep.Database.Tables[ResourceStrings.Lookup(507404726)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507404726)]);

        SQL = ResourceStrings.Lookup(507404729);
        SQL += ResourceStrings.Lookup(507404406);
        SQL += ResourceStrings.Lookup(507176915);
        SQL += ResourceStrings.Lookup(507408154) + RecordNo + ResourceStrings.Lookup(507370532);

        db.Command.CommandText = SQL;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(myDs, ResourceStrings.Lookup(507408342));
        Rep.Database.Tables[ResourceStrings.Lookup(507408342)].SetDataSource(myDs.Tables[ResourceStrings.Lookup(507408342)]);

        ReportViewerForm frm_v = new ReportViewerForm(Rep, false, new string[0]);
        frm_v.Show();
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Grows both arrays by one and puts the pair in the last slots, so index i in labels matches
    /// index i in values as long as every line is added here or by the same two resizes.
    /// </summary>
    private static void AppendLine(ref string[] labels, ref string[] values, string label, string value)
    {
        Array.Resize<string>(ref values, values.Length + 1);
        Array.Resize<string>(ref labels, labels.Length + 1);
        values[values.Length - 1] = value;
        labels[labels.Length - 1] = label;
    }

    /// <summary>
    /// Runs whatever CommandText is set on the shared command, reads a name column and an amount
    /// column from every row and adds each as a line with the amount rounded to two decimals; an
    /// amount that isn't a number becomes 0.
    /// </summary>
    private void ReadNamedAmounts(ref string[] labels, ref string[] values)
    {
        double amount = 0;

        db.Reader = db.Command.ExecuteReader();
        while (db.Reader.Read())
        {
            string name = db.Reader[ResourceStrings.Lookup(506987169)].ToString();
            double.TryParse(db.Reader[ResourceStrings.Lookup(507400038)].ToString(), out amount);
            amount = Math.Round(amount, 2);
            AppendLine(ref labels, ref values, name, amount.ToString());
        }
        db.Reader.Close();
    }

    /// <summary>
    /// BranchNo 0 stands for all branches and adds nothing; any other value is written after a
    /// lookup piece.
    /// </summary>
    private static string AppendBranchFilter(string SQL, int BranchNo)
    {
        if (BranchNo != 0)
        {
            SQL += ResourceStrings.Lookup(507020294) + BranchNo;
        }
        return SQL;
    }

    /// <summary>
    /// -1 adds nothing; 0 writes the literal 4 after one lookup piece; any other value is written
    /// after another. Example: 2 writes 2, and 0 writes 4.
    /// </summary>
    private static string AppendCaseTypeFilter(string SQL, int CaseType)
    {
        if (CaseType != -1)
        {
            if (CaseType == 0)
            {
                SQL += ResourceStrings.Lookup(507400442) + 4 + ResourceStrings.Lookup(507000367);
            }
            else
            {
                SQL += ResourceStrings.Lookup(507404061) + CaseType + ResourceStrings.Lookup(507000367);
            }
        }
        return SQL;
    }

    /// <summary>
    /// Doubles each single quote so the text stays inside a single-quoted SQL literal; null is
    /// returned unchanged. Example: it's becomes it''s.
    /// </summary>
    private static string EscapeText(string text)
    {
        return text == null ? text : text.Replace("'", "''");
    }

    #endregion
}
