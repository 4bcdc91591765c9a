/*
 * Builds report query text from stored fragments fetched through ResourceStrings.Lookup, runs it
 * through a ReportDataCommand, and either returns the rows with two totals or loads them into a
 * Crystal report shown in a viewer window. Both public methods put the query body together in the
 * same order: an optional filter on the given NMF types, then fragments chosen by IncludeDeleted,
 * then branch, transaction-type and month conditions. That filter is built first and held aside,
 * because the same string variable is then reused for the main body and the filter must land at a
 * fixed point inside it. The methods share no state, and each call creates its own command object.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

/// <summary>
/// Holds no fields; every value a method uses comes from its parameters, ResourceStrings,
/// RuntimeFlags or ConfigLoader.
/// </summary>
internal sealed class ReportLauncher3
{
    public ReportLauncher3()
    {
    }

    /// <summary>
    /// Runs two queries that share one body. The first, prefixed with currentDayData, yields one
    /// row whose two columns become totalQty and totalTax. The second, prefixed with QueryStr and
    /// followed by a closing fragment, fills the returned DataSet. Because the body is the same,
    /// the totals and the rows reflect the same filters. NMFtypes is only read when TotalTax or
    /// TotalQuantity is true.
    /// </summary>
    public DataSet QueryReportData(out double totalQty, out double totalTax, int BranchID, int TransactionType, bool IncludeDeleted, bool VoucherNo, DateTime Date, bool TotalQuantity, bool TotalTax, int[] NMFtypes)
    {
        ReportDataCommand DC = new ReportDataCommand();
        // Every value, BranchID and TransactionType included, is concatenated into the text, so
        // the command runs with no parameters.
        DC.Command.Parameters.Clear();

        DataSet OutData = new DataSet();

        string NormalTransactionSelectCommand = string.Empty;
        string currentVoucherNo = string.Empty;
        string currentDay = string.Empty;
        string normalTransactionCondition = string.Empty;

        string QueryStr, currentDayData;

        // Appends the opening fragment, then each type number followed by the separator. It then
        // drops the final character, which is the tail of the last separator, before adding the
        // closing fragment. For NMFtypes {3, 7} this gives open, 3, sep, 7, sep, minus one
        // character, then close. An empty array skips the block, so no empty list is produced.
        if (TotalTax && NMFtypes.Length != 0)
        {
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507131447);

            foreach (int x in NMFtypes)
            {
                NormalTransactionSelectCommand = NormalTransactionSelectCommand + x.ToString() + ResourceStrings.Lookup(506989385);
            }
            NormalTransactionSelectCommand = NormalTransactionSelectCommand.Remove(NormalTransactionSelectCommand.Length - 1);
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507000367);
        }


        // Uses the same list pattern with its own opening and closing fragments; when both flags
        // are set, the tax filter comes first and this one follows it.
        if (TotalQuantity && NMFtypes.Length != 0)
        {
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507131434);

            foreach (int x in NMFtypes)
            {
                NormalTransactionSelectCommand = NormalTransactionSelectCommand + x.ToString() + ResourceStrings.Lookup(506989385);
            }
            NormalTransactionSelectCommand = NormalTransactionSelectCommand.Remove(NormalTransactionSelectCommand.Length - 1);
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507131537);
        }

        // Stashes the finished filter so the variable can be cleared and reused for the main body;
        // the filter goes in after the three fixed fragments below.
        normalTransactionCondition = NormalTransactionSelectCommand;

        NormalTransactionSelectCommand = string.Empty;

        QueryStr = ResourceStrings.Lookup(507201452);
        currentDayData = ResourceStrings.Lookup(507201033);

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507201146);
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507201161);
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507200940);
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507200758);
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507200285);

        // Without deleted rows, RuntimeFlags.IsOnline picks one of two fragments; with deleted
        // rows a single fragment is used in either mode.
        if (!IncludeDeleted)
        {
            if (RuntimeFlags.IsOnline())
                NormalTransactionSelectCommand += ResourceStrings.Lookup(507200342);
            else
                NormalTransactionSelectCommand += ResourceStrings.Lookup(507200355);
        }
        else
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507200414);

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507200439);

        if (!IncludeDeleted)
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507200035);
        else
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507200095);

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507133589);
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507134722);
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507200117);

        NormalTransactionSelectCommand += normalTransactionCondition;

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507200234);
        // BranchID is appended as its integer text directly after the fragment.
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507199776) + BranchID;

        // After this condition, a nonzero TransactionType adds a condition on that one type, while
        // zero adds a fragment wrapped around BranchID a second time.
        if (!IncludeDeleted)
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507199878);

        //Adding condition for VN Type
        if (TransactionType != 0)
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507199951) + TransactionType;
        else
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507199970) + BranchID + ResourceStrings.Lookup(507070927);

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507199531);

        if (!IncludeDeleted)
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507200035);

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507199668);

        // With VoucherNo set, adds a date condition using Date moved to day 28 of its own month.
        // AddDays(28 - Day) moves the 15th forward 13 days and the 31st back 3 days, so the result
        // never leaves the month. The value is formatted with a stored format string and closed by
        // a fragment.
        if (VoucherNo)
            NormalTransactionSelectCommand = NormalTransactionSelectCommand + ResourceStrings.Lookup(507199708) + Date.AddDays(28 - Date.Day).ToString(ResourceStrings.Lookup(507007162)) + ResourceStrings.Lookup(507086956);

        // This is the totals query: currentDayData goes before the shared body, and no trailing
        // fragment is added.
        DC.Command.CommandText = currentDayData + NormalTransactionSelectCommand;
        DC.Reader = DC.Command.ExecuteReader();
        // Only the first row is read; both columns are taken as text, and the reader is closed
        // before the command is reused.
        DC.Reader.Read();
        currentVoucherNo = DC.Reader[ResourceStrings.Lookup(507199740)].ToString();
        currentDay = DC.Reader[ResourceStrings.Lookup(507199727)].ToString();
        DC.Reader.Close();

        // Text that does not parse as a double, such as the empty string from a DBNull column,
        // leaves the out total at 0.
        double.TryParse(currentVoucherNo, out totalQty);
        double.TryParse(currentDay, out totalTax);

        DC.Command.Parameters.Clear();

        DC.Command.CommandText = QueryStr + NormalTransactionSelectCommand + ResourceStrings.Lookup(507134392);

        // A timeout of 0 lets the detail query run with no time limit; the totals query above ran
        // with whatever timeout the command already had.
        DC.Command.CommandTimeout = 0;

        // Fill with only a DataSet writes the detail rows into a default-named table in OutData.
        DC.Adapter.SelectCommand = DC.Command;
        DC.Adapter.Fill(OutData);

        return OutData;
    }



    /// <summary>
    /// Builds the detail body as QueryReportData does, with UseCategory swapping two of its
    /// fragments. It then fills four named tables into one DataSet and binds each to the report
    /// table of the same name before opening a viewer. The report object must exist before the
    /// first SetDataSource, and all four tables are bound before the viewer is shown.
    /// </summary>
    public void ShowReport(bool ShowInfo3, bool UseCategory, int BranchID, int TransactionType, bool IncludeDeleted, bool VoucherNo, DateTime Date, bool TotalQuantity, bool TotalTax, int[] NMFtypes)
    {
        ReportDataCommand DC = new ReportDataCommand();
        DC.Command.Parameters.Clear();


        string NormalTransactionSelectCommand = string.Empty;
        string normalTransactionCondition = string.Empty;
        string QueryStr;
        DataSet OutData;
        ReportClass report;
        ReportViewerForm viewer;

        if (TotalTax && NMFtypes.Length != 0)
        {
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507131447);

            foreach (int x in NMFtypes)
            {
                NormalTransactionSelectCommand = NormalTransactionSelectCommand + x.ToString() + ResourceStrings.Lookup(506989385);
            }
            NormalTransactionSelectCommand = NormalTransactionSelectCommand.Remove(NormalTransactionSelectCommand.Length - 1);
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507000367);
        }


        if (TotalQuantity && NMFtypes.Length != 0)
        {
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507131434);

            foreach (int x in NMFtypes)
            {
                NormalTransactionSelectCommand = NormalTransactionSelectCommand + x.ToString() + ResourceStrings.Lookup(506989385);
            }
            NormalTransactionSelectCommand = NormalTransactionSelectCommand.Remove(NormalTransactionSelectCommand.Length - 1);
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507131537);
        }

        normalTransactionCondition = NormalTransactionSelectCommand;

        NormalTransactionSelectCommand = string.Empty;

        // Uses a different prefix and starting fragment from QueryReportData, and no totals query
        // is run here.
        QueryStr = ResourceStrings.Lookup(507203345);
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507203400);

        // UseCategory chooses between two pairs of fragments; the same flag later picks the text
        // added to the title string.
        if (UseCategory)
        {
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507203469);
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507203541);
        }
        else
        {
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507201161);
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507200940);
        }

        if (!IncludeDeleted)
        {
            if (RuntimeFlags.IsOnline())
                NormalTransactionSelectCommand += ResourceStrings.Lookup(507200342);
            else
                NormalTransactionSelectCommand += ResourceStrings.Lookup(507200355);
        }
        else
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507200095);

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507203555);

        if (!IncludeDeleted)
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507200035);
        else
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507200095);

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507133589);
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507134722);
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507200117);

        NormalTransactionSelectCommand += normalTransactionCondition;

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507200234);
        NormalTransactionSelectCommand += ResourceStrings.Lookup(507199776) + BranchID;

        if (!IncludeDeleted)
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507199878);

        //Adding condition for VN Type
        if (TransactionType != 0)
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507199951) + TransactionType;
        else
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507199970) + BranchID + ResourceStrings.Lookup(507070927);

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507203234);

        if (!IncludeDeleted)
            NormalTransactionSelectCommand += ResourceStrings.Lookup(507200035);

        NormalTransactionSelectCommand += ResourceStrings.Lookup(507199668);

        if (VoucherNo)
            NormalTransactionSelectCommand = NormalTransactionSelectCommand + ResourceStrings.Lookup(507199708) + Date.AddDays(28 - Date.Day).ToString(ResourceStrings.Lookup(507007162)) + ResourceStrings.Lookup(507086956);

        DC.Command.CommandText = QueryStr + NormalTransactionSelectCommand + ResourceStrings.Lookup(507134392);
        DC.Adapter.SelectCommand = DC.Command;

        OutData = new DataSet();

        // ShowInfo3 picks between two report classes, and each must contain every table name bound
        // below, since every binding looks up its table by name.
        if (ShowInfo3)
            report = new ReportDocumentThree4();
        else
            report = new DetailReport2();

        // Fill and the report lookup use the same stored name, which ties the DataSet table to the
        // report table of that name.
        DC.Adapter.Fill(OutData, ResourceStrings.Lookup(507202879));
        report.Database.Tables[ResourceStrings.Lookup(507202879)].SetDataSource(OutData.Tables[ResourceStrings.Lookup(507202879)]);

        // The second query reuses the NMF list pattern with its own fragments, tax before
        // quantity, with both lists closed by the same fragment. Its rows go into a second named
        // table of the same DataSet.
        QueryStr = ResourceStrings.Lookup(507202902);

        if (TotalTax && NMFtypes.Length != 0)
        {
            QueryStr += ResourceStrings.Lookup(507202890);

            foreach (int x in NMFtypes)
            {
                QueryStr = QueryStr + x.ToString() + ResourceStrings.Lookup(506989385);
            }
            QueryStr = QueryStr.Remove(QueryStr.Length - 1);
            QueryStr += ResourceStrings.Lookup(507000367);
        }

        if (TotalQuantity && NMFtypes.Length != 0)
        {
            QueryStr += ResourceStrings.Lookup(507202927);

            foreach (int x in NMFtypes)
            {
                QueryStr = QueryStr + x.ToString() + ResourceStrings.Lookup(506989385);
            }
            QueryStr = QueryStr.Remove(QueryStr.Length - 1);
            QueryStr += ResourceStrings.Lookup(507000367);
        }

        DC.Command.CommandText = QueryStr;
        DC.Adapter.SelectCommand = DC.Command;
        DC.Adapter.Fill(OutData, ResourceStrings.Lookup(507018046));
        report.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(OutData.Tables[ResourceStrings.Lookup(507018046)]);

        // The third query applies the NMF lists in the opposite order, quantity before tax, and is
        // bound to a third named table.
        QueryStr = ResourceStrings.Lookup(507202947);

        if (TotalQuantity && NMFtypes.Length != 0)
        {
            QueryStr += ResourceStrings.Lookup(507202927);

            foreach (int x in NMFtypes)
            {
                QueryStr = QueryStr + x.ToString() + ResourceStrings.Lookup(506989385);
            }
            QueryStr = QueryStr.Remove(QueryStr.Length - 1);
            QueryStr += ResourceStrings.Lookup(507000367);
        }

        if (TotalTax && NMFtypes.Length != 0)
        {
            QueryStr += ResourceStrings.Lookup(507202980);

            foreach (int x in NMFtypes)
            {
                QueryStr = QueryStr + x.ToString() + ResourceStrings.Lookup(506989385);
            }
            QueryStr = QueryStr.Remove(QueryStr.Length - 1);
            QueryStr += ResourceStrings.Lookup(507131537);
        }

        DC.Command.CommandText = QueryStr;
        DC.Adapter.SelectCommand = DC.Command;
        DC.Adapter.Fill(OutData, ResourceStrings.Lookup(507000968));
        report.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(OutData.Tables[ResourceStrings.Lookup(507000968)]);

        // QueryStr is reused to build a title string, with the same stored separator placed before
        // each later part.
        QueryStr = string.Empty;

        // When the configured Orientation is above zero, the title begins with the name of the
        // branch looked up by BranchID; otherwise it starts with the type part.
        if (ConfigLoader.Options.Orientation > 0)
        {
            ItemRepository2 CL = new ItemRepository2();
            QueryStr = CL.GetById(BranchID).Name;
            QueryStr += ResourceStrings.Lookup(507008510);
        }

        // A nonzero TransactionType adds that account's name, and zero adds a fixed fragment
        // instead.
        if (TransactionType != 0)
        {
            AccountLookup lookup = new AccountLookup();
            CatalogItem item = lookup.GetById(TransactionType);
            QueryStr += item.AccountName;
        }
        else
            QueryStr += ResourceStrings.Lookup(507203048);

        if (UseCategory)
        {
            QueryStr += ResourceStrings.Lookup(507008510);
            QueryStr += ResourceStrings.Lookup(507202615);
        }
        else
        {
            QueryStr += ResourceStrings.Lookup(507008510);
            QueryStr += ResourceStrings.Lookup(507202624);
        }

        // The deleted-rows part, ending with RuntimeFlags.StatusText, is added only when
        // IncludeDeleted is set and RuntimeFlags.IsOffline returns false.
        if (IncludeDeleted && !RuntimeFlags.IsOffline())
        {
            QueryStr += ResourceStrings.Lookup(507008510);
            QueryStr += ResourceStrings.Lookup(507202667);
            QueryStr += RuntimeFlags.StatusText;
        }

        // Year and Month are appended as plain integers between stored fragments, so month 3
        // appears as 3 with no leading zero.
        if (VoucherNo)
        {
            QueryStr += ResourceStrings.Lookup(507008510);
            QueryStr += ResourceStrings.Lookup(507202698);
            QueryStr += ResourceStrings.Lookup(507008510);
            QueryStr = QueryStr + Date.Year + ResourceStrings.Lookup(507004084) + Date.Month + ResourceStrings.Lookup(507081959);
        }

        // Doubles each single quote, the usual escaping for a quoted text literal in query text,
        // because branch and account names enter the string as stored.
        QueryStr = QueryStr.Replace("'", "''");

        // Wraps the escaped title in two fragments and fills the fourth named table, which the
        // report reads like the other three.
        DC.Command.CommandText = ResourceStrings.Lookup(507001230) + QueryStr + ResourceStrings.Lookup(507011252);
        DC.Adapter.SelectCommand = DC.Command;
        DC.Adapter.Fill(OutData, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(OutData.Tables[ResourceStrings.Lookup(507008219)]);

        // The viewer gets the report, false and an empty string array, and Show opens it without
        // blocking, so the method returns while the window stays open.
        viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }
}
