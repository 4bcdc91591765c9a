/*
 * Builds SQL text from fragments returned by ResourceStrings.Lookup, runs three queries through
 * one ReportDataCommand into a single DataSet, binds each filled table to a Crystal report and
 * hands the report to a ReportViewerForm. The four methods repeat one pipeline: build the main
 * query, attach one parameter holding id, pick the layout from sales, detailed and
 * ConfigLoader.Options.ShowQrCode, then fill and bind the main, second and third tables in that
 * order. The dated variants add a year-month column and a day-28 date fragment. The ById variants
 * also put a nonzero id into the text. The byList, bySplitList and byGroups flags add clauses
 * listing values from ids.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Holds no state: each call creates its own command, DataSet and report object, so calls do not
/// affect one another.
/// </summary>
internal sealed class ReportLauncher2
{
    /// <summary>
    /// Dated, name-keyed variant; id is used only as the parameter value, never spliced into the
    /// text. ids is read only when one of the three list flags is true, thanks to short-circuit
    /// &amp;&amp;, so ids may be null only if all three flags are false.
    /// </summary>
    public static void ShowDatedReportByName(bool sales, string columns, bool detailed, int id, bool byGroups, bool byList, bool bySplitList, bool dated, DateTime d, int[] ids)
    {
        // The Command, Parameter and Adapter members of this one object serve all three queries
        // below.
        ReportDataCommand cmd = new ReportDataCommand();
        // Clearing here leaves exactly the one parameter added further down; the collection is not
        // cleared again, so that parameter stays attached to every later query.
        cmd.Command.Parameters.Clear();
        // A fragment is appended to the caller's columns only when they are nonempty, so an empty
        // string passes through unchanged unless dated adds to it.
        if (columns != string.Empty) columns += ResourceStrings.Lookup(507008510);
        // Year and month are joined as text, not summed, because a looked-up string sits between
        // them; integer concatenation adds no zero padding, so a month of 3 is written as 3, not
        // 03.
        if (dated) { columns += ResourceStrings.Lookup(507202698); columns += ResourceStrings.Lookup(507008510); columns += d.Year + ResourceStrings.Lookup(507004084) + d.Month + ResourceStrings.Lookup(507081959); columns += ResourceStrings.Lookup(507008510); }
        // The column text sits between two fixed fragments at the start of the main query.
        string sSQLCmd = ResourceStrings.Lookup(507259643) + columns + ResourceStrings.Lookup(507259240);
        // The connection mode picks one of two fragments; everything after it is the same in both
        // modes.
        if (RuntimeFlags.IsOnline())
            sSQLCmd += ResourceStrings.Lookup(507258899);
        else
            sSQLCmd += ResourceStrings.Lookup(507258975);
        sSQLCmd += ResourceStrings.Lookup(507299608);
        sSQLCmd +=  ResourceStrings.Lookup(507299783);
        sSQLCmd +=  ResourceStrings.Lookup(507299405);
        sSQLCmd +=  ResourceStrings.Lookup(507299527);
        sSQLCmd += ResourceStrings.Lookup(507303558);
        // Only the dated path inserts this fragment, and it goes before the two closing fragments
        // that follow.
        if (dated) sSQLCmd += ResourceStrings.Lookup(507303664);
        sSQLCmd +=ResourceStrings.Lookup(507299171);
        sSQLCmd += ResourceStrings.Lookup(507303329);
        // AddDays(28 - d.Day) moves d to day 28 of its own month: day 15 adds 13, day 31 adds -3.
        // Every month has at least 28 days, so the month and year never change. The result is
        // formatted with a looked-up format string and wrapped between two fragments.
        if (dated)
            sSQLCmd = sSQLCmd + ResourceStrings.Lookup(507199708) + d.AddDays((28 - d.Day)).ToString(ResourceStrings.Lookup(507007162)) + ResourceStrings.Lookup(507086956);
        // An empty ids adds no clause at all, even when byList is true.
        if (byList && ids.Length != 0)
        {
            // The connector chosen here follows dated, that is, whether the date fragment was
            // appended just above; the same choice opens the other two list clauses.
            if (dated) sSQLCmd += ResourceStrings.Lookup(507009537);
            else sSQLCmd += ResourceStrings.Lookup(507128587);
            sSQLCmd += ResourceStrings.Lookup(507303372);
            // Each id is followed by the same looked-up fragment. Remove then drops only the last
            // character of the text, so it removes the whole trailing fragment only if that
            // fragment is one character long.
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // bySplitList treats the last element of ids as a split index k, not as an id. The first
        // loop writes ids[k] through ids[Length-2] and the second writes ids[0] through ids[k-1].
        // With ids {10, 20, 30, 40, 2}, k is 2, the first list is 30 and 40, and the second is 10
        // and 20.
        if (bySplitList && ids.Length != 0)
        {
            if (dated) sSQLCmd += ResourceStrings.Lookup(507009537);
            else sSQLCmd += ResourceStrings.Lookup(507128587);
            sSQLCmd += ResourceStrings.Lookup(507303372);
            // A negative k makes ids[i] read out of range. For each loop to write at least one id
            // before its Remove, k must lie between 1 and ids.Length - 2.
            for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);

            // The second range is introduced by its own fragment, distinct from the one before the
            // first range.
            sSQLCmd += ResourceStrings.Lookup(507303396);
            for (int i = 0; i < ids[ids.Length - 1]; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // byGroups uses the same connector choice but a different opening fragment, and writes
        // every element of ids, with no split index.
        if (byGroups && ids.Length != 0)
        {
            if (dated) sSQLCmd += ResourceStrings.Lookup(507009537);
            else sSQLCmd += ResourceStrings.Lookup(507128587);
            sSQLCmd += ResourceStrings.Lookup(507302938);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // NewParameter must run before the Parameter member is configured. The value is the
        // caller's id as given, including 0.
        cmd.NewParameter();
        cmd.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        cmd.Parameter.Value = id;
        cmd.Command.Parameters.Add(cmd.Parameter);
        // The adapter's SelectCommand is the same command object, so each later change to
        // CommandText changes what the next Fill runs.
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;

        // One DataSet collects all three tables, each Fill adding a table under its own looked-up
        // name.
        System.Data.DataSet ds = new System.Data.DataSet();
        CrystalDecisions.CrystalReports.Engine.ReportClass o;
        // sales takes precedence over detailed. ShowQrCode swaps only the detailed and
        // standard layouts, never the sales one.
        if (sales)             o = new SalesReport();
            else if (detailed)
            {
                        o = new DetailReport();
                        if (ConfigLoader.Options.ShowQrCode)
                            o = new AlternateDetailReport();
            }
            else 
            {
                        o = new ReportDocumentEcho();
                        if (ConfigLoader.Options.ShowQrCode)
                            o = new AlternateStandardReport();
            }

        // The main query runs only after the layout is chosen. The same looked-up name is used for
        // the Fill and for the report's Database.Tables entry, so the filled table binds to the
        // report table of that name.
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507302963));
        o.Database.Tables[ResourceStrings.Lookup(507302963)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507302963)]);
        // Resetting sSQLCmd starts the second query. It has no column list or date fragment and is
        // built the same way by all four methods.
        sSQLCmd = ResourceStrings.Lookup(507202902);
        // In this query byList and bySplitList share one opening fragment, and bySplitList writes
        // only its first range, ids[k] through ids[Length-2].
        if (byList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202890);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (bySplitList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202890);
            for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // byGroups opens with a different fragment from the two list flags.
        if (byGroups && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // This query still carries the id parameter added for the main query.
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507018046));
        o.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507018046)]);

        // In the third query bySplitList writes only its second range, ids[0] through ids[k-1],
        // under the same opening fragment as byGroups.
        sSQLCmd = ResourceStrings.Lookup(507202947);
        if (byGroups && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (bySplitList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            for (int i = 0; i < ids[ids.Length - 1]; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // The nested ifs behave like byList && ids.Length != 0. This clause has its own opening
        // fragment and is the only list that ends with a different closing fragment.
        if (byList)
            if (ids.Length != 0)
            {
                sSQLCmd += ResourceStrings.Lookup(507202980);
                foreach (int i in ids) sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
                sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
                sSQLCmd += ResourceStrings.Lookup(507131537);
            }
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        // The third table is bound last, so the report gets all three data sources before it
        // reaches the viewer.
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507000968));
        o.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507000968)]);
        // The viewer is built only after all three tables are bound, with false and an empty
        // string array as its other arguments.
        ReportViewerForm report = new ReportViewerForm(o, false, new string[0]);
        report.Show();
    }

    /// <summary>
    /// Undated name-keyed variant. The second and third queries match ShowDatedReportByName. The
    /// main query starts from other fragments, has no connection-mode or date fragment, and always
    /// opens list clauses with the connector the dated method uses when dated is true.
    /// </summary>
    public static void ShowReportByName(bool sales, string columns, bool detailed, int id, bool byGroups, bool byList, bool bySplitList, int[] ids)
    {
        ReportDataCommand cmd = new ReportDataCommand();
        cmd.Command.Parameters.Clear();
        // Empty columns stay empty; nonempty ones get the same trailing fragment as in the dated
        // method.
        if (columns != string.Empty) columns += ResourceStrings.Lookup(507008510);
        // The main query is a fixed run of fragments with no branch on RuntimeFlags.
        string sSQLCmd = ResourceStrings.Lookup(507302958) + columns + ResourceStrings.Lookup(507303027);
        sSQLCmd += ResourceStrings.Lookup(507298865);
        sSQLCmd += ResourceStrings.Lookup(507299783);
        sSQLCmd += ResourceStrings.Lookup(507299405);
        sSQLCmd += ResourceStrings.Lookup(507299066);
        sSQLCmd += ResourceStrings.Lookup(507302462);
        sSQLCmd += ResourceStrings.Lookup(507302596);
        // As in every other list clause, an empty ids adds nothing.
        if (byList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507009537);
            sSQLCmd += ResourceStrings.Lookup(507303372);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // The same split rule applies: the last element of ids is the index k, and k must be
        // between 1 and ids.Length - 2 for both lists to get at least one id.
        if (bySplitList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507009537);
            sSQLCmd += ResourceStrings.Lookup(507303372);
            for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);

            sSQLCmd += ResourceStrings.Lookup(507303396);
            for (int i = 0; i < ids[ids.Length - 1]; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }

        // byGroups writes every element of ids after the same connector as the list flags.
        if (byGroups && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507009537);
            sSQLCmd += ResourceStrings.Lookup(507302938);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // The only parameter carries id; the undated name-keyed query never writes id into its
        // text.
        cmd.NewParameter();
        cmd.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        cmd.Parameter.Value = id;
        cmd.Command.Parameters.Add(cmd.Parameter);
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        System.Data.DataSet ds = new System.Data.DataSet();
    CrystalDecisions.CrystalReports.Engine.ReportClass o;
    // The layout is chosen as in the dated method: sales first, then detailed, with ShowQrCode
    // replacing the detailed or standard choice.
    if      (sales) 
                        o = new SalesReport();
     else if (detailed)
        {
                        o = new DetailReport();
                        if (ConfigLoader.Options.ShowQrCode)
                            o = new AlternateDetailReport();
        }
        else
        {
                        o = new ReportDocumentEcho();
                        if (ConfigLoader.Options.ShowQrCode)
                            o = new AlternateStandardReport();
        }

        // The main table must be filled and bound before sSQLCmd is overwritten below.
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507302963));
        o.Database.Tables[ResourceStrings.Lookup(507302963)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507302963)]);
        // The second query is built exactly as in ShowDatedReportByName, including the
        // first-range-only use of bySplitList.
        sSQLCmd = ResourceStrings.Lookup(507202902);
        if (byList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202890);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (bySplitList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202890);
            for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (byGroups && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507018046));
        o.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507018046)]);

        // The third query, where bySplitList contributes only ids[0] through ids[k-1].
        sSQLCmd = ResourceStrings.Lookup(507202947);
        if (byGroups && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (bySplitList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            for (int i = 0; i < ids[ids.Length - 1]; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // byList here closes with a fragment no other list clause uses.
        if (byList)
            if (ids.Length != 0)
            {
                sSQLCmd += ResourceStrings.Lookup(507202980);
                foreach (int i in ids) sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
                sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
                sSQLCmd += ResourceStrings.Lookup(507131537);
            }
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507000968));
        o.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507000968)]);
        // All three tables are bound before the report reaches the viewer.
        ReportViewerForm report = new ReportViewerForm(o, false, new string[0]);
        report.Show();
    }

    /// <summary>
    /// Dated id-keyed variant. A nonzero id is written into the query text, and the id parameter is
    /// still added. List clauses and the second and third queries follow ShowDatedReportByName.
    /// </summary>
    public static void ShowDatedReportById(bool sales, int id, string columns, bool detailed, bool byGroups, bool byList, bool bySplitList, bool dated, DateTime d, int[] ids)
    {
        ReportDataCommand cmd = new ReportDataCommand();
        cmd.Command.Parameters.Clear();
        if (columns != string.Empty) columns += ResourceStrings.Lookup(507008510);
        // Unlike the name-keyed methods, this fragment is appended even when columns was empty, so
        // the column text here is never empty.
        columns += ResourceStrings.Lookup(507203048);
        // Here the dated part opens with the separator fragment and ends after the month part,
        // with no fragment after the month, unlike in ShowDatedReportByName.
        if (dated)
        {
            columns += ResourceStrings.Lookup(507008510);
            columns += ResourceStrings.Lookup(507202698);
            columns += ResourceStrings.Lookup(507008510);
            columns += d.Year + ResourceStrings.Lookup(507004084) + d.Month + ResourceStrings.Lookup(507081959);
        }
        string sSQLCmd = ResourceStrings.Lookup(507298711) + columns + ResourceStrings.Lookup(507302292);
        // The online fragment differs from the one ShowDatedReportByName uses; the offline
        // fragment is the same.
        if (RuntimeFlags.IsOnline())
            sSQLCmd += ResourceStrings.Lookup(507302369);
        else
            sSQLCmd += ResourceStrings.Lookup(507258975);
        sSQLCmd += ResourceStrings.Lookup(507298309);
        sSQLCmd += ResourceStrings.Lookup(507299783);
        sSQLCmd += ResourceStrings.Lookup(507299405);
        sSQLCmd += ResourceStrings.Lookup(507302138);
        sSQLCmd += ResourceStrings.Lookup(507298501);
        sSQLCmd += ResourceStrings.Lookup(507305868);
        // id is concatenated as its decimal digits after a fragment; id 0 skips this fragment
        // entirely.
        if (id != 0) sSQLCmd += ResourceStrings.Lookup(507305925) + id;
        // The dated fragment goes after the optional id part and before the two closing fragments.
        if (dated) sSQLCmd += ResourceStrings.Lookup(507303664);
        sSQLCmd += ResourceStrings.Lookup(507305959);
        sSQLCmd += ResourceStrings.Lookup(507303329);

        // The same day-28 rule applies: day 31 adds -3, day 1 adds 27, and the month stays the
        // same.
        if (dated)
            sSQLCmd = sSQLCmd + ResourceStrings.Lookup(507199708) + d.AddDays((28 - d.Day)).ToString(ResourceStrings.Lookup(507007162)) + ResourceStrings.Lookup(507086956);
        // The connector again follows dated, as in ShowDatedReportByName.
        if (byList && ids.Length != 0)
        {
            if (dated) sSQLCmd += ResourceStrings.Lookup(507009537);
            else sSQLCmd += ResourceStrings.Lookup(507128587);
            sSQLCmd += ResourceStrings.Lookup(507303372);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // The last element of ids is the split index k. The first loop writes ids[k] through
        // ids[Length-2], the second ids[0] through ids[k-1].
        if (bySplitList && ids.Length != 0)
        {
            if (dated) sSQLCmd += ResourceStrings.Lookup(507009537);
            else sSQLCmd += ResourceStrings.Lookup(507128587);
            sSQLCmd += ResourceStrings.Lookup(507303372);
            for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);

            sSQLCmd += ResourceStrings.Lookup(507303396);
            for (int i = 0; i < ids[ids.Length - 1]; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // byGroups writes all of ids, including the last element that bySplitList treats as an
        // index.
        if (byGroups && ids.Length != 0)
        {
            if (dated) sSQLCmd += ResourceStrings.Lookup(507009537);
            else sSQLCmd += ResourceStrings.Lookup(507128587);
            sSQLCmd += ResourceStrings.Lookup(507302938);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // The main query text is final here. The id parameter is not added in this method, so none
        // is attached.
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        System.Data.DataSet ds = new System.Data.DataSet();
        CrystalDecisions.CrystalReports.Engine.ReportClass o;
        // sales takes precedence; otherwise ShowQrCode swaps the detailed or standard layout.
        if (sales) o = new SalesReport();
            else if (detailed)
                {
                    o = new DetailReport();
                    if (ConfigLoader.Options.ShowQrCode)
                        o = new AlternateDetailReport();
                }
                else
                {
                    o = new ReportDocumentEcho();
                    if (ConfigLoader.Options.ShowQrCode)
                        o = new AlternateStandardReport();
                }

        // The main table is filled and bound under one looked-up name.
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507302963));
        o.Database.Tables[ResourceStrings.Lookup(507302963)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507302963)]);
        // The second query matches the other methods.
        sSQLCmd = ResourceStrings.Lookup(507202902);
        if (byList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202890);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (bySplitList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202890);
            for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (byGroups && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507018046));
        o.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507018046)]);

        // The third query matches the other methods.
        sSQLCmd = ResourceStrings.Lookup(507202947);
        if (byGroups && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (bySplitList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            for (int i = 0; i < ids[ids.Length - 1]; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // byList closes with its own fragment, as in the other methods.
        if (byList)
            if (ids.Length != 0)
            {
                sSQLCmd += ResourceStrings.Lookup(507202980);
                foreach (int i in ids) sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
                sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
                sSQLCmd += ResourceStrings.Lookup(507131537);
            }
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507000968));
        o.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507000968)]);

        
        // The viewer receives the report after the third table is bound.
        ReportViewerForm report = new ReportViewerForm(o, false, new string[0]);
        report.Show();
    }

    /// <summary>
    /// Undated id-keyed variant. columns always gets the extra fragment and a nonzero id is written
    /// into the text. List clauses always use the connector the dated methods pick when dated is
    /// true. The second and third queries match the other methods.
    /// </summary>
    public static void ShowReportById(bool sales, int id, string columns, bool detailed, bool byGroups, bool byList, bool bySplitList, int[] ids)
    {
        ReportDataCommand cmd = new ReportDataCommand();
        cmd.Command.Parameters.Clear();
        if (columns != string.Empty) columns += ResourceStrings.Lookup(507008510);
        // This fragment is appended whether or not columns was empty.
        columns += ResourceStrings.Lookup(507203048);
        // The main query opens with fragments used only by this method.
        string sSQLCmd = ResourceStrings.Lookup(507305621) + columns + ResourceStrings.Lookup(507305638);
        sSQLCmd += ResourceStrings.Lookup(507298137);
        sSQLCmd +=  ResourceStrings.Lookup(507299783);
        sSQLCmd +=  ResourceStrings.Lookup(507297819);
        sSQLCmd += ResourceStrings.Lookup(507305018);
        sSQLCmd += ResourceStrings.Lookup(507297900);
        // As in the dated id-keyed method, id 0 skips this fragment, and other values are written
        // as decimal digits.
        if (id != 0) sSQLCmd += ResourceStrings.Lookup(507305925) + id;
        sSQLCmd += ResourceStrings.Lookup(507305166);
        sSQLCmd += ResourceStrings.Lookup(507304787);
        // An empty ids skips the clause; a null ids is read only when byList is true.
        if (byList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507009537);
            sSQLCmd += ResourceStrings.Lookup(507303372);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // The split index is the last element of ids, as in the other methods; a negative value
        // makes ids[i] read out of range.
        if (bySplitList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507009537);
            sSQLCmd += ResourceStrings.Lookup(507303372);
            for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);

            sSQLCmd += ResourceStrings.Lookup(507303396);
            for (int i = 0; i < ids[ids.Length - 1]; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }

        // byGroups opens with its own fragment after the shared connector.
        if (byGroups && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507009537);
            sSQLCmd += ResourceStrings.Lookup(507302938);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // The main query text is set here. As in ShowDatedReportById, the id parameter is not
        // added, so none is attached.
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        System.Data.DataSet ds = new System.Data.DataSet();
        CrystalDecisions.CrystalReports.Engine.ReportClass o;
        // Layout choice is the same as in the other methods.
        if (sales) o = new SalesReport();
    else if (detailed)
    {
                    o = new DetailReport();
                    if (ConfigLoader.Options.ShowQrCode)
                        o = new AlternateDetailReport();
        }
        else
        {
                    o = new ReportDocumentEcho();
                    if (ConfigLoader.Options.ShowQrCode)
                        o = new AlternateStandardReport();
        }

        // The main table must be filled and bound before sSQLCmd is reused.
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507302963));
        o.Database.Tables[ResourceStrings.Lookup(507302963)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507302963)]);
        // The second query reuses the same command, so its text replaces the main query's.
        sSQLCmd = ResourceStrings.Lookup(507202902);
        if (byList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202890);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (bySplitList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202890);
            for (int i = ids[ids.Length - 1]; i < ids.Length - 1; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (byGroups && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507018046));
        o.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507018046)]);

        // The third query uses only the second split range, ids[0] through ids[k-1].
        sSQLCmd = ResourceStrings.Lookup(507202947);
        if (byGroups && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            foreach (int i in ids)
            {
                sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        if (bySplitList && ids.Length != 0)
        {
            sSQLCmd += ResourceStrings.Lookup(507202927);
            for (int i = 0; i < ids[ids.Length - 1]; i++)
            {
                sSQLCmd = sSQLCmd + ids[i].ToString() + ResourceStrings.Lookup(506989385);
            }
            sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
            sSQLCmd += ResourceStrings.Lookup(507000367);
        }
        // The nested ifs mean byList is ignored when ids is empty.
        if (byList)
            if (ids.Length != 0)
            {
                sSQLCmd += ResourceStrings.Lookup(507202980);
                foreach (int i in ids) sSQLCmd = sSQLCmd + i.ToString() + ResourceStrings.Lookup(506989385);
                sSQLCmd = sSQLCmd.Remove(sSQLCmd.Length - 1);
                sSQLCmd += ResourceStrings.Lookup(507131537);
            }
        cmd.Command.CommandText = sSQLCmd;
        cmd.Adapter.SelectCommand = cmd.Command;
        cmd.Adapter.Fill(ds, ResourceStrings.Lookup(507000968));
        o.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507000968)]);

       
        // The report reaches the viewer only after all three tables are bound.
        ReportViewerForm report = new ReportViewerForm(o, false, new string[0]);
        report.Show();
    }
    
}
