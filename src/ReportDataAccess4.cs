/*
 * Builds report queries from looked-up SQL fragments, runs them through one shared
 * ReportDataCommand and returns the rows as DataSets. Some inputs are bound as parameters and
 * others are written straight into the SQL text. Several methods ask ReportDataAccess3 for an int
 * array covering a date window and turn it into either a two-value condition or a comma-style list
 * condition. GetUsageStatistics first resolves an id range from dates, then reads the rows and a
 * rounded total. ShowCrystalReport fills two named tables, binds them to a report template and
 * opens a viewer.
 */
using System;
using System.Data;
using Dorberel_Pro_4._7.Reports.Receipts;

internal sealed class ReportDataAccess4 {
    /// <summary>
    /// One command object serves every method of this instance, so its CommandText and parameter
    /// collection carry over from call to call. Each method therefore sets CommandText itself, and
    /// most clear Parameters before binding anything.
    /// </summary>
    private ReportDataCommand command = new ReportDataCommand();
    /// <summary>
    /// Returns the matching rows and reports a total through the out value. total is assigned on
    /// every return path, including the early one.
    /// </summary>
    public DataSet GetUsageStatistics(bool allRecords, int groupId, DateTime fromDate, DateTime toDate, out double total) {
        string sql = string.Empty;
        string filter = string.Empty;
        DataSet result = new DataSet();
        double value;
        // The ranged path runs two scalar queries over the same date window, each with the same
        // two date parameters. They give the first and last ids, which then bound the main query.
        if (!allRecords) {
            command.myp.Parameters.Clear();
            int firstId = 0;
            int lastId = 0;
            sql = ResourceStrings.Lookup(507408323);
            // A non-zero groupId is written into the SQL text itself rather than bound as a
            // parameter.
            if (groupId != 0)
                sql = sql + ResourceStrings.Lookup(507407965) + groupId + ResourceStrings.Lookup(507009537);
            sql += ResourceStrings.Lookup(507407987);
            command.myz();
            command.mys.Value = fromDate;
            command.mys.ParameterName = ResourceStrings.Lookup(507010019);
            command.myp.Parameters.Add(command.mys);
            command.myz();
            command.mys.Value = toDate;
            command.mys.ParameterName = ResourceStrings.Lookup(507010025);
            command.myp.Parameters.Add(command.mys);
            command.myp.CommandText = sql;
            // The scalar is read as text. A result that does not parse as an int leaves the id at
            // 0.
            sql = command.myp.ExecuteScalar().ToString();
            int.TryParse(sql, out firstId);
            command.myp.Parameters.Clear();
            sql = ResourceStrings.Lookup(507407976);
            if (groupId != 0)
                sql = sql + ResourceStrings.Lookup(507407965) + groupId + ResourceStrings.Lookup(507009537);
            sql += ResourceStrings.Lookup(507408097);
            command.myz();
            command.mys.Value = fromDate;
            command.mys.ParameterName = ResourceStrings.Lookup(507010019);
            command.myp.Parameters.Add(command.mys);
            command.myz();
            command.mys.Value = toDate;
            command.mys.ParameterName = ResourceStrings.Lookup(507010025);
            command.myp.Parameters.Add(command.mys);
            command.myp.CommandText = sql;
            sql = command.myp.ExecuteScalar().ToString();
            int.TryParse(sql, out lastId);
            // When neither scalar yields an id, the main and total queries never run. The caller
            // gets an empty DataSet and a total of 0.
            if (firstId == 0 && lastId == 0) {
                total = 0;
                return result;
            }
            // The pair is reordered so that firstId is the smaller value. For example, 42 and 17
            // become 17 and 42.
            if (firstId > lastId) {
                int swap = firstId;
                firstId = lastId;
                lastId = swap;
            }
            // After the swap, a 0 can only be in firstId. The range then collapses to the single
            // other id: 0 and 42 become 42 and 42.
            if (firstId == 0) {
                firstId = lastId;
            }
            command.myp.Parameters.Clear();
            // The id range is bound as two named int parameters, and the filter chosen next refers
            // to them.
            command.myy();
            command.mys.Value = firstId;
            command.mys.ParameterName = ResourceStrings.Lookup(507030077);
            command.myp.Parameters.Add(command.mys);
            command.myy();
            command.mys.Value = lastId;
            command.mys.ParameterName = ResourceStrings.Lookup(507407622);
            command.myp.Parameters.Add(command.mys);
            filter = ResourceStrings.Lookup(507407670);
        } else {
            // The all-records path binds nothing. Clearing the collection removes anything left by
            // an earlier call on the shared command.
            command.myp.Parameters.Clear();
            filter = ResourceStrings.Lookup(507407741);
        }
        // The group clause is appended to whichever filter the branch above chose.
        if (groupId != 0)
            filter = filter + ResourceStrings.Lookup(507407770) + groupId;
        // The main query is assembled from fixed fragments with the filter placed between the last
        // two, then filled into result.
        sql = ResourceStrings.Lookup(507407805);
        sql += ResourceStrings.Lookup(507407454);
        sql += ResourceStrings.Lookup(507407154);
        sql += ResourceStrings.Lookup(507407285);
        sql += ResourceStrings.Lookup(507407007);
        sql += ResourceStrings.Lookup(507406599);
        sql += ResourceStrings.Lookup(507406792);
        sql = sql + ResourceStrings.Lookup(507406479) + filter + ResourceStrings.Lookup(507385692);
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        // The total query uses a different fragment depending on the path taken above.
        if (allRecords) {
            filter = ResourceStrings.Lookup(507385699);
        } else {
            filter = ResourceStrings.Lookup(507385813);
        }
        // Parameters are not cleared before this query. On the ranged path, the two id parameters
        // stay attached when it runs.
        sql = ResourceStrings.Lookup(507385853) + filter;
        if (groupId != 0)
            sql = sql + ResourceStrings.Lookup(507128782) + groupId;
        command.myp.CommandText = sql;
        sql = command.myp.ExecuteScalar().ToString();
        value = 0.0;
        // A result that does not parse leaves value at 0.0. A parsed total is rounded to three
        // decimals, so 12.34567 becomes 12.346.
        double.TryParse(sql, out value);
        total = Math.Round(value, 3);
        return result;
    }
    /// <summary>
    /// Returns the rows for one id, which is written into the SQL text between two fragments. No
    /// parameters are bound.
    /// </summary>
    public DataSet GetSummaryById(int id) {
        string sql = ResourceStrings.Lookup(507385426);
        sql += ResourceStrings.Lookup(507385181);
        sql = sql + ResourceStrings.Lookup(507384874) + id + ResourceStrings.Lookup(507384962);
        DataSet result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// Unlike the neighbouring lookups, the key goes in as a named int parameter instead of being
    /// concatenated into the SQL text.
    /// </summary>
    public DataSet GetRecordsByKey(int key) {
        DataSet result = new DataSet();
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507385007);
        sql += ResourceStrings.Lookup(507384655);
        sql += ResourceStrings.Lookup(507056129);
        sql += ResourceStrings.Lookup(507056346);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507038675);
        command.mys.Value = key;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    public DataSet GetDetailsByHeader(int headerId) {
        string sql = ResourceStrings.Lookup(507384346) + headerId + ResourceStrings.Lookup(507384501);
        DataSet result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    public DataSet GetItemsByOrder(int orderId) {
        string sql = ResourceStrings.Lookup(507384531) + orderId + ResourceStrings.Lookup(507384222);
        DataSet result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// The same id is bound twice under two different parameter names, so the query can compare it
    /// in two places.
    /// </summary>
    public DataSet GetRecordsByAnyId(int id) {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507405066);
        sql += ResourceStrings.Lookup(507336256);
        sql += ResourceStrings.Lookup(507404924);
        sql += ResourceStrings.Lookup(507384253);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507038675);
        command.mys.Value = id;
        command.myp.Parameters.Add(command.mys);
        command.myy();
        command.mys.ParameterName = ResourceStrings.Lookup(507037883);
        command.mys.Value = id;
        command.myp.Parameters.Add(command.mys);
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        DataSet result = new DataSet();
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// The id is written into the SQL text, and the collection is cleared so no earlier parameters
    /// ride along.
    /// </summary>
    public DataSet GetRowsByTotal(int id) {
        string sql = ResourceStrings.Lookup(507383927);
        sql = sql + ResourceStrings.Lookup(507387650) + id + ResourceStrings.Lookup(507387768);
        DataSet result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// Both bounds are written into the SQL text in the order from, then to, with a fragment
    /// between and after them.
    /// </summary>
    public DataSet GetRowsByRange(int from, int to) {
        string sql = ResourceStrings.Lookup(507387831);
        sql = sql + ResourceStrings.Lookup(507387406) + from + ResourceStrings.Lookup(507387582) + to + ResourceStrings.Lookup(507387604);
        DataSet result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// Asks ReportDataAccess3 for an int array over the window. Two elements for one group give a
    /// pair condition and a label naming both. Otherwise a list condition and a label holding the
    /// list are given.
    /// </summary>
    public DataSet GetPeriodRowsWithLabel(DateTime fromDate, DateTime toDate, int groupId, out string label) {
        // The int array returned for this group and window decides which form of condition is
        // built below.
        ReportDataAccess3 reportData = new ReportDataAccess3();
        int[] counts = reportData.GetDateRangeCounts(groupId, fromDate, toDate);
        string condition = string.Empty;
        string sql;
        DataSet result;
        // The two-value form needs exactly two elements and a non-zero groupId. With groupId 0,
        // even two elements take the list form.
        if (counts.Length == 2 && groupId != 0) {
            label = ResourceStrings.Lookup(507182432);
            label = label + counts[0];
            label = label + ResourceStrings.Lookup(507182471);
            label = label + counts[1];
            condition = ResourceStrings.Lookup(507182477) + counts[0] + ResourceStrings.Lookup(507009537) + counts[1];
        } else {
            string list = string.Empty;
            // Values are joined with a separator and the last character is cut off, so the
            // separator must be exactly one character: {3, 5, 8} gives three values and two
            // separators. With zero elements the list stays empty.
            if (counts.Length > 0) {
                foreach (int value in counts) list = list + value + ResourceStrings.Lookup(506989385);
                list = list.Remove(list.Length - 1);
            }
            label = ResourceStrings.Lookup(507182525) + list;
            condition = ResourceStrings.Lookup(507182546) + list + ResourceStrings.Lookup(507000367);
        }
        // The chosen condition and the groupId are both spliced into the SQL text, and no
        // parameters are bound.
        sql = ResourceStrings.Lookup(507383927);
        sql = sql + ResourceStrings.Lookup(507387636) + condition + ResourceStrings.Lookup(507387180) + groupId + ResourceStrings.Lookup(507387206);
        result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// Uses the same pair-or-list split as GetPeriodRowsWithLabel, but with its own SQL fragments
    /// and without a label.
    /// </summary>
    public DataSet GetPeriodRowsByCode(DateTime fromDate, DateTime toDate, int groupId, int code) {
        ReportDataAccess3 reportData = new ReportDataAccess3();
        int[] counts = reportData.GetDateRangeCounts(groupId, fromDate, toDate);
        string condition = string.Empty;
        string sql;
        DataSet result;
        // As in the other period methods, the pair form needs exactly two elements and a non-zero
        // groupId.
        if (counts.Length == 2 && groupId != 0) {
            condition = ResourceStrings.Lookup(507387285) + counts[0] + ResourceStrings.Lookup(507009537) + counts[1];
        } else {
            string list = string.Empty;
            if (counts.Length > 0) {
                // This is the same one-character-separator join as above: {3, 5, 8} gives a list
                // holding three values and two separators.
                foreach (int value in counts) list = list + value + ResourceStrings.Lookup(506989385);
                list = list.Remove(list.Length - 1);
            }
            condition = ResourceStrings.Lookup(507387316) + list + ResourceStrings.Lookup(507000367);
        }
        sql = ResourceStrings.Lookup(507387831);
        // The text is built in this order: groupId, then code, then the period condition, each
        // joined by its fragment.
        sql = sql + ResourceStrings.Lookup(507387307) + groupId + ResourceStrings.Lookup(507387582) + code + ResourceStrings.Lookup(507009537) + condition + ResourceStrings.Lookup(507387604);
        result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// The year is written into the SQL text, and no parameters are bound.
    /// </summary>
    public DataSet GetRowsByYear(int year) {
        string sql = ResourceStrings.Lookup(507383927);
        sql = sql + ResourceStrings.Lookup(507386968) + year + ResourceStrings.Lookup(507387044);
        DataSet result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// This method does not clear Parameters, so it runs with whatever collection the previous call
    /// on this instance left on the shared command.
    /// </summary>
    public DataSet GetRowsByMonth(int month, int year) {
        string sql = string.Empty;
        sql = ResourceStrings.Lookup(507387831);
        sql = sql + ResourceStrings.Lookup(507387122) + month + ResourceStrings.Lookup(507387582) + year + ResourceStrings.Lookup(507387604);
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        DataSet result = new DataSet();
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// Builds an optional filter from a period condition and a group clause, then reads the rows
    /// that match it.
    /// </summary>
    public DataSet GetFilteredRows(int groupId, DateTime fromDate, DateTime toDate, bool byPeriod, bool unused, int option) {
        command.myp.Parameters.Clear();
        string filter = string.Empty;
        ReportDataAccess3 reportData = new ReportDataAccess3();
        int[] counts = reportData.GetDateRangeCounts(groupId, fromDate, toDate);
        string condition = string.Empty;
        string sql;
        DataSet result;
        if (counts.Length == 2 && groupId != 0) {
            condition = ResourceStrings.Lookup(507182477) + counts[0] + ResourceStrings.Lookup(507009537) + counts[1];
        } else {
            string list = string.Empty;
            if (counts.Length > 0) {
                foreach (int value in counts) list = list + value + ResourceStrings.Lookup(506989385);
                list = list.Remove(list.Length - 1);
            }
            condition = ResourceStrings.Lookup(507182546) + list + ResourceStrings.Lookup(507000367);
        }
        // The period condition goes into the filter only when byPeriod is set. Otherwise that part
        // is left out.
        if (byPeriod) {
            filter = ResourceStrings.Lookup(507182537) + condition;
        }
        // The lead-in fragment depends on whether a period clause came first. For example,
        // byPeriod false and groupId 7 give the first fragment, then the group fragment and 7.
        if (groupId != 0) {
            if (filter == string.Empty)
                filter = ResourceStrings.Lookup(507009567);
            else
                filter += ResourceStrings.Lookup(507009537);
            filter = filter + ResourceStrings.Lookup(507167112) + groupId;
        }
        sql = string.Empty;
        sql = ResourceStrings.Lookup(507386729);
        // With byPeriod false and groupId 0, the filter is empty and only the fixed fragments
        // remain around it.
        sql = sql + ResourceStrings.Lookup(507386372) + filter + ResourceStrings.Lookup(507169656);
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        result = new DataSet();
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// The groupId is written into the SQL text, and no parameters are bound.
    /// </summary>
    public DataSet GetRowsByGroup(int groupId) {
        string sql = ResourceStrings.Lookup(507386522);
        sql = sql + ResourceStrings.Lookup(507386165) + groupId + ResourceStrings.Lookup(507386222);
        DataSet result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// Mirrors GetPeriodRowsWithLabel, building the same label and condition, but reads from a
    /// different base query.
    /// </summary>
    public DataSet GetPeriodSummaryWithLabel(DateTime fromDate, DateTime toDate, int groupId, out string label) {
        ReportDataAccess3 reportData = new ReportDataAccess3();
        int[] counts = reportData.GetDateRangeCounts(groupId, fromDate, toDate);
        string condition = string.Empty;
        string sql;
        DataSet result;
        // The pair form needs exactly two elements and a non-zero groupId. The label then names
        // both values.
        if (counts.Length == 2 && groupId != 0) {
            label = ResourceStrings.Lookup(507182432);
            label = label + counts[0];
            label = label + ResourceStrings.Lookup(507182471);
            label = label + counts[1];
            condition = ResourceStrings.Lookup(507182477) + counts[0] + ResourceStrings.Lookup(507009537) + counts[1];
        } else {
            string list = string.Empty;
            if (counts.Length > 0) {
                foreach (int value in counts) list = list + value + ResourceStrings.Lookup(506989385);
                list = list.Remove(list.Length - 1);
            }
            label = ResourceStrings.Lookup(507182525) + list;
            condition = ResourceStrings.Lookup(507182546) + list + ResourceStrings.Lookup(507000367);
        }
        // The condition and groupId are spliced into this query's text, with no bound parameters.
        sql = ResourceStrings.Lookup(507386522);
        sql = sql + ResourceStrings.Lookup(507386273) + condition + ResourceStrings.Lookup(507385884) + groupId + ResourceStrings.Lookup(507385898);
        result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// The branchId is written into the SQL text, and no parameters are bound.
    /// </summary>
    public DataSet GetRowsByBranch(int branchId) {
        string sql = ResourceStrings.Lookup(507386522);
        sql = sql + ResourceStrings.Lookup(507385929) + branchId + ResourceStrings.Lookup(507386079);
        DataSet result = new DataSet();
        command.myp.Parameters.Clear();
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// Reads rows in a date window, with the dates bound as parameters and an optional group clause
    /// written into the text.
    /// </summary>
    public DataSet GetRowsByDateAndFlag(DateTime fromDate, DateTime toDate, int groupId, bool byParent) {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507386109);
        sql += ResourceStrings.Lookup(507381589);
        // The else pairs with the inner if, so a groupId of 0 adds no group clause at all.
        // byParent picks between a wrapped form and a plain form of the clause.
        if (groupId != 0)
            if (byParent)
                sql = sql + ResourceStrings.Lookup(507381681) + groupId + ResourceStrings.Lookup(507000367);
            else
                sql = sql + ResourceStrings.Lookup(507128782) + groupId;
        sql += ResourceStrings.Lookup(507385898);
        DataSet result = new DataSet();
        // CommandText is set before the parameters are added. Both are used only when Fill runs.
        command.myp.CommandText = sql;
        command.myz();
        command.mys.Value = fromDate;
        command.mys.ParameterName = ResourceStrings.Lookup(507010019);
        command.myp.Parameters.Add(command.mys);
        command.myz();
        command.mys.Value = toDate;
        command.mys.ParameterName = ResourceStrings.Lookup(507010025);
        command.myp.Parameters.Add(command.mys);
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(result);
        return result;
    }
    /// <summary>
    /// Runs the same kind of date-and-group query as GetRowsByDateAndFlag, adds a header query, and
    /// shows both in a report viewer.
    /// </summary>
    public void ShowCrystalReport(DateTime fromDate, DateTime toDate, int groupId, bool byParent, string headerFilter) {
        command.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507381753);
        sql += ResourceStrings.Lookup(507381338);
        if (groupId != 0)
            if (byParent)
                sql = sql + ResourceStrings.Lookup(507381681) + groupId + ResourceStrings.Lookup(507000367);
            else
                sql = sql + ResourceStrings.Lookup(507128782) + groupId;
        sql += ResourceStrings.Lookup(507385898);
        DataSet data = new DataSet();
        command.myp.CommandText = sql;
        command.myz();
        command.mys.Value = fromDate;
        command.mys.ParameterName = ResourceStrings.Lookup(507010019);
        command.myp.Parameters.Add(command.mys);
        command.myz();
        command.mys.Value = toDate;
        command.mys.ParameterName = ResourceStrings.Lookup(507010025);
        command.myp.Parameters.Add(command.mys);
        command.myt.SelectCommand = command.myp;
        ReportTemplate report = new ReportTemplate();
        // The rows land in a DataSet table under the looked-up name, and the report table of that
        // same name is pointed at it.
        command.myt.Fill(data, ResourceStrings.Lookup(507000857));
        report.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(data.Tables[ResourceStrings.Lookup(507000857)]);
        // The header query has no parameters, so the date pair is cleared before it runs.
        command.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507004111);
        // A null headerFilter becomes empty. Each single quote is doubled, so a'b becomes a''b in
        // the text.
        sql += (headerFilter ?? string.Empty).Replace("'", "''");
        sql += ResourceStrings.Lookup(507004159);
        command.myp.CommandText = sql;
        command.myt.SelectCommand = command.myp;
        // The second result fills another named table in the same DataSet, and that table feeds
        // the report's second table.
        command.myt.Fill(data, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(data.Tables[ResourceStrings.Lookup(507008219)]);
        // The viewer opens only after both report tables have their data sources. Show returns at
        // once rather than waiting for the form to close.
        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }
}
