/*
 * Builds query text from looked-up resource fragments and runs it through one shared data-command
 * object. The results are either returned as a filled DataSet or bound to a Crystal Reports
 * document shown in a ReportViewerForm. Each public method follows the same path: clear the
 * parameters on command.myp, add fDate and tDate parameters where needed, assemble the command
 * text, set command.myt's select command to command.myp and call Fill. Report methods other than
 * ShowDetailReport run two or three such queries in sequence into one DataSet under different
 * table names. Each table is then bound to the report table of the same name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

internal sealed class ReportBuilder
{
    /// <summary>
    /// Every method reuses this one instance and rewrites its command text and select command, so
    /// calls must not overlap. Each method first clears the parameters left by the previous call so
    /// they do not attach to the new text.
    /// </summary>
    private ReportDataCommand command = new ReportDataCommand();

    public ReportBuilder()
    {
    }

    /// <summary>
    /// Returns the filled rows and, through totalCount, a single number read by a second scalar
    /// query built around the same text.
    /// </summary>
    public DataSet QueryTotal(int branchID, bool invoiceTypeFilterActivated, out double totalCount)
    {
        command.myp.Parameters.Clear();
        string selection = string.Empty;
        // With the filter on, the branch ID is written into the text as its decimal digits, so
        // branchID 7 appends "7". With it off, no branch condition is added.
        if (invoiceTypeFilterActivated)
        {
            selection += ResourceStrings.Lookup(507243050) + (object)branchID;
        }
        string text1 = ResourceStrings.Lookup(507243085);
        string text2 = text1+selection;
        string text3 = text2+ResourceStrings.Lookup(507242804);
        command.myp.CommandText = text3;
        command.myt.SelectCommand = command.myp;
        DataSet dataSet = new DataSet();
        command.myt.Fill(dataSet);
        // The scalar query wraps the complete first query text between two more fragments, so both
        // queries share the same branch condition.
        string text5 = ResourceStrings.Lookup(507242850)+text3+ResourceStrings.Lookup(507242887);
        command.myp.CommandText = text5;
        string s = string.Empty;
        try
        {
            // A null result makes ToString throw, and the empty catch swallows this or any
            // execution error, leaving s empty.
            s = command.myp.ExecuteScalar().ToString();
        }
        catch
        {

        }
        // TryParse uses the current culture and sets totalCount to 0 when s is empty or not a
        // number. A result of "42" gives 42.
        double.TryParse(s,out totalCount);
        return dataSet;
    }

    /// <summary>
    /// Runs QueryTotal's base text without any branch condition and shows it in a SummaryReport.
    /// </summary>
    public void ShowDetailReport()
    {
        command.myp.Parameters.Clear();
        string text1 = ResourceStrings.Lookup(507243085);
        string selection = text1+ResourceStrings.Lookup(507242804);
        command.myp.CommandText = selection;
        command.myt.SelectCommand = command.myp;
        DataSet dataSet = new DataSet();
        // The table name passed to Fill must match the index used on the report's Database.Tables
        // and the DataSet below, or the binding lookup fails.
        command.myt.Fill(dataSet,ResourceStrings.Lookup(507242937));
        var summaryRpt=new SummaryReport();
        summaryRpt.Database.Tables[ResourceStrings.Lookup(507242937)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507242937)]);
        var  gp=new ReportViewerForm(summaryRpt, false, new string[0]);
        // Show opens the viewer non-modally, so this method returns while the form stays open.
        gp.Show();
    }

    /// <summary>
    /// Both date bounds go in as parameters, while the branch ID is written into the text.
    /// </summary>
    public DataSet QueryByDateRange(DateTime fDate, DateTime tDate, int branchID, bool invoiceTypeFilterActivated)
    {
        command.myp.Parameters.Clear();
        string selection = string.Empty;
        // This fragment is inserted between each of the six prefix/suffix pairs below, so changing
        // it changes all six places at once.
        selection = ResourceStrings.Lookup(507043540);
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507010019);
        command.mys.Value = (object)fDate;
        command.myp.Parameters.Add(command.mys);
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507010025);
        command.mys.Value = (object)tDate;
        command.myp.Parameters.Add(command.mys);
        string text1;
        text1=ResourceStrings.Lookup(507242967);
        string text2;
        text2=text1;
        text1=text2+ResourceStrings.Lookup(507243007);

        
        text1=text1+ResourceStrings.Lookup(507242656)+selection+ResourceStrings.Lookup(507040340);
        text1=text1+ResourceStrings.Lookup(507221806)+selection+ResourceStrings.Lookup(507042833);
        text1=text1+ResourceStrings.Lookup(507221933)+selection+ResourceStrings.Lookup(507040091);
        text1=text1+ResourceStrings.Lookup(507221547)+selection+ResourceStrings.Lookup(507042566);
        text1=text1+ResourceStrings.Lookup(507221719)+selection+ResourceStrings.Lookup(507042697);
        text1=text1+ResourceStrings.Lookup(507221334)+selection+ResourceStrings.Lookup(507246851);
        text1+=ResourceStrings.Lookup(507221463);
        text1+=ResourceStrings.Lookup(507221151);
        // Exactly one of the two endings is appended: the branch condition with its ID, or an
        // alternate fragment when filtering is off.
        if (invoiceTypeFilterActivated)
            text1 = text1 + ResourceStrings.Lookup(507243050) + (object)branchID;
        else
            text1+=ResourceStrings.Lookup(507220747);
        
        // The whole text assembled so far appears twice in the final command, joined by one
        // fragment and closed by another. The two date parameters are therefore shared by both
        // copies.
        text1 = text1 + ResourceStrings.Lookup(507246693) + text1 + ResourceStrings.Lookup(507043691);
        command.myp.CommandText = text1;
        command.myt.SelectCommand = command.myp;
        DataSet dataSet = new DataSet();
        command.myt.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Has no branch or filter input; only the two date parameters vary between calls.
    /// </summary>
    public DataSet QueryDates(DateTime fDate, DateTime tDate)
    {
        command.myp.Parameters.Clear();
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507010019);
        command.mys.Value = (object)fDate;
        command.myp.Parameters.Add(command.mys);
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507010025);
        command.mys.Value = (object)tDate;
        command.myp.Parameters.Add(command.mys);
        string text1;
        text1=ResourceStrings.Lookup(507220779);
        text1=text1+ResourceStrings.Lookup(507241678);
        text1 = text1 + ResourceStrings.Lookup(507241725);
        text1 = text1 + ResourceStrings.Lookup(507241238);
        text1 = text1 + ResourceStrings.Lookup(507241221);
        text1 = text1 + ResourceStrings.Lookup(507241275);
        text1 = text1 + ResourceStrings.Lookup(507241296);
        text1 = text1 + ResourceStrings.Lookup(507241293);

        string selection = text1;
        string selection2 = selection+ResourceStrings.Lookup(507220848);
        command.myp.CommandText = selection2+ResourceStrings.Lookup( 507220846);
        command.myt.SelectCommand = command.myp;
        DataSet dataSet = new DataSet();
        command.myt.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Builds the same text as QueryByDateRange without the final doubling step and binds it to a
    /// DateRangeReport, then runs a second query for another report table.
    /// </summary>
    public void ShowDateRangeReport(DateTime fDate, DateTime tDate, int branchID, bool invoiceTypeFilterActivated)
    {
        command.myp.Parameters.Clear();
        string selection = string.Empty;
        selection = ResourceStrings.Lookup(507043540);
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507010019);
        command.mys.Value = (object)fDate;
        command.myp.Parameters.Add(command.mys);
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507010025);
        command.mys.Value = (object)tDate;
        command.myp.Parameters.Add(command.mys);
        string text1;
        text1=ResourceStrings.Lookup(507242967);

        string text2;
        text2=text1;
        text1=text2+ResourceStrings.Lookup(507243007);
        text1=text1+ResourceStrings.Lookup(507242656)+selection+ResourceStrings.Lookup(507040340);
        text1=text1+ResourceStrings.Lookup( 507221806 )+selection+ResourceStrings.Lookup(507042833);
        text1 = text1 + ResourceStrings.Lookup(507221933) + selection + ResourceStrings.Lookup(507040091);
        text1 = text1 + ResourceStrings.Lookup(507221547) + selection + ResourceStrings.Lookup(507042566);
        text1 = text1 + ResourceStrings.Lookup(507221719) + selection + ResourceStrings.Lookup(507042697);
        text1 = text1 + ResourceStrings.Lookup(507221334) + selection + ResourceStrings.Lookup(507246851);
        text1+=ResourceStrings.Lookup(507221463);
        text1+=ResourceStrings.Lookup(507221151);
        if (invoiceTypeFilterActivated)
            text1 = text1 + ResourceStrings.Lookup(507243050) + (object)branchID;
        else
            text1+=ResourceStrings.Lookup(507220747);
        command.myp.CommandText = text1;
        command.myt.SelectCommand = command.myp;
        DataSet dataSet = new DataSet();
        command.myt.Fill(dataSet,ResourceStrings.Lookup(507220503));
        var dateRangeRpt=new DateRangeReport();
        dateRangeRpt.Database.Tables[ResourceStrings.Lookup(507220503)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507220503)]);
        // Clearing here keeps the date parameters from being attached to the second query, which
        // carries its dates in the text instead.
        command.myp.Parameters.Clear();
        text1=ResourceStrings.Lookup( 507004111 );
        // Date parts are written as plain integers without padding, so month 3 and day 5 appear as
        // 3 and 5 between the separator fragments.
        text1=text1+ ResourceStrings.Lookup( 507004009 ) +fDate.Year+ResourceStrings.Lookup( 507004084 ) + fDate.Month+ResourceStrings.Lookup( 507004084 ) + fDate.Day+ResourceStrings.Lookup( 507004092 ) + tDate.Year + ResourceStrings.Lookup( 507004084 ) + tDate.Month + ResourceStrings.Lookup( 507004084 ) + tDate.Day;
        text1=text1+ResourceStrings.Lookup( 507004159 );
        command.myp.CommandText = text1;
        command.myt.SelectCommand = command.myp;
        // Filling the same DataSet under a second table name leaves the first table intact, so one
        // DataSet feeds both report tables.
        command.myt.Fill(dataSet,ResourceStrings.Lookup( 507008219 ));
        dateRangeRpt.Database.Tables[ResourceStrings.Lookup( 507008219 )].SetDataSource(dataSet.Tables[ResourceStrings.Lookup( 507008219 )]);
        var dsp=new ReportViewerForm(dateRangeRpt, false, new string[0]);
        dsp.Show();
    }

    /// <summary>
    /// currentMonth selects a pair of fragments: text1 is the whole first query, and text2 is later
    /// placed between the shared prefix and suffix.
    /// </summary>
    public void ShowSummaryReport(bool currentMonth)
    {
        command.myp.Parameters.Clear();
        string text1 = string.Empty;
        string text2 = string.Empty;
        if (currentMonth)
        {
            text1 = ResourceStrings.Lookup(507220487);
            text2 = ResourceStrings.Lookup(507220583);
        }
        else
        {
            text1 = ResourceStrings.Lookup(507220608);
            text2 = ResourceStrings.Lookup(507220704);
        }
        command.myp.CommandText = text1;
        command.myt.SelectCommand = command.myp;
        DataSet dataSet = new DataSet();
        command.myt.Fill(dataSet,ResourceStrings.Lookup(507220239));
        var sectionsRpt=new SectionsReport();
        sectionsRpt.Database.Tables[ResourceStrings.Lookup(507220239)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507220239)]);
        command.myp.Parameters.Clear();
        // The second query reuses the prefix, suffix and table name of ShowDateRangeReport's
        // second query, with text2 in place of the literal date bounds.
        text1=ResourceStrings.Lookup(507004111)+text2;
        text1=text1+ResourceStrings.Lookup(507004159);
        command.myp.CommandText = text1;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(dataSet,ResourceStrings.Lookup(507008219));
        sectionsRpt.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
        var gd=new ReportViewerForm(sectionsRpt, false, new string[0]);
        gd.Show();
    }

    /// <summary>
    /// Returns rows filtered by the date parameters and, when the filter is on, by branch ID.
    /// </summary>
    public DataSet QueryFiltered(DateTime fDate, DateTime tDate, int branchID, bool invoiceTypeFilterActivated)
    {
        command.myp.Parameters.Clear();
        string text1 = string.Empty;
        if (invoiceTypeFilterActivated)
            text1 = text1 + ResourceStrings.Lookup( 507243050 ) +branchID;
        // When the filter is off, text1 is still empty and gets the first fragment. When it is on,
        // text1 already holds the branch digits and gets the second.
        text1+=text1 == string.Empty ? ResourceStrings.Lookup( 507009567 ) : ResourceStrings.Lookup( 507009537 );
        text1+=ResourceStrings.Lookup( 507220283 );
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507010019);
        command.mys.Value = (object)fDate;
        command.myp.Parameters.Add(command.mys);
        command.myz();
        command.mys.ParameterName = ResourceStrings.Lookup(507010025);
        command.mys.Value = (object)tDate;
        command.myp.Parameters.Add(command.mys);
        string text2;
        text2=ResourceStrings.Lookup(507220340);
        text2=text2+ResourceStrings.Lookup(507220014);
        text1+=text1 == string.Empty ? ResourceStrings.Lookup( 507220113 ) : ResourceStrings.Lookup( 507220128 );
        // The condition text built above is placed after the two opening fragments and before the
        // closing one.
        text2+=text1;
        text2=text2+ResourceStrings.Lookup( 507220212 );
        command.myp.CommandText = text2;
        command.myt.SelectCommand = command.myp;
        DataSet dataSet = new DataSet();
        command.myt.Fill(dataSet);
        return dataSet;
    }

    /// <summary>
    /// Fills three named tables of one CustomerReport with three queries in sequence, then shows
    /// the report.
    /// </summary>
    public void ShowComplexReport(DateTime fDate, DateTime tDate, bool allBranches, int branchID, string branchName, bool invoiceTypeFilterActivated)
    {
        command.myp.Parameters.Clear();
        string text1;
        text1=ResourceStrings.Lookup( 507220206 );
        text1=text1+ResourceStrings.Lookup( 507223986 );
        text1=text1+ResourceStrings.Lookup( 507223636 );
        text1=text1+ResourceStrings.Lookup( 507223738 );
        if (invoiceTypeFilterActivated)
            text1 = text1 + ResourceStrings.Lookup( 507223759 ) + branchID;
        // The extra fragment and the date parameters are added together, and only when allBranches
        // is true. Both blocks depend on the same flag.
        if (allBranches)
        {
            text1=text1+ResourceStrings.Lookup(507118228);
        }
        if (allBranches)
        {
            command.myz();
            command.mys.ParameterName = ResourceStrings.Lookup(507010019);
            command.mys.Value = (object)fDate;
            command.myp.Parameters.Add(command.mys);
            command.myz();
            command.mys.ParameterName = ResourceStrings.Lookup(507010025);
            command.mys.Value = (object)tDate;
            command.myp.Parameters.Add(command.mys);
        }
        var customerRpt=new CustomerReport();
        DataSet dataSet = new DataSet();
        command.myp.CommandText = text1;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(dataSet,ResourceStrings.Lookup(507037154));
        customerRpt.Database.Tables[ResourceStrings.Lookup(507037154)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507037154)]);
        // From here the date bounds for this query are written into the text, so the earlier
        // parameters are cleared.
        command.myp.Parameters.Clear();
        text1=ResourceStrings.Lookup(507223316);
        if (allBranches)
        {
            if (invoiceTypeFilterActivated)
            {
                // Single quotes in the name are doubled, so "it's" becomes "it''s", and a null
                // name is treated as empty. This condition is added only when both allBranches and
                // the filter are true.
                text1=text1+ResourceStrings.Lookup(507223354)+(branchName ?? string.Empty).Replace("'", "''");
                text1+=ResourceStrings.Lookup( 507008510 );
            }
            text1=text1+ResourceStrings.Lookup(507004009)+fDate.Year+ResourceStrings.Lookup(507004084)+fDate.Month+ResourceStrings.Lookup(507004084)+fDate.Day+ResourceStrings.Lookup(507004092)+tDate.Year+ResourceStrings.Lookup(507004084)+tDate.Month+ResourceStrings.Lookup(507004084)+tDate.Day;
        }
        text1+=ResourceStrings.Lookup( 507223389 );
        // The branch ID sits between two fragments here. The closing fragment is the same one that
        // ends the third query.
        if (invoiceTypeFilterActivated)
            text1 = text1 + ResourceStrings.Lookup( 507223419 ) + branchID + ResourceStrings.Lookup( 507000367 );
        command.myp.CommandText = text1;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(dataSet,ResourceStrings.Lookup(507036868));
        customerRpt.Database.Tables[ResourceStrings.Lookup(507036868)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507036868)]);
        // The third query goes back to date parameters, which need a fresh parameter list.
        command.myp.Parameters.Clear();
        text1=ResourceStrings.Lookup(507223443);
        text1+=ResourceStrings.Lookup( 507223191 );
        text1+=ResourceStrings.Lookup( 507223233 );
        text1+=ResourceStrings.Lookup( 507222915 );
        // Unlike the first query, this one appends the fragment and adds the parameters in the
        // same block. The fragment matches the one QueryFiltered places before its date
        // parameters.
        if (allBranches)
        {
            text1=text1+ResourceStrings.Lookup(507220283);
            command.myz();
            command.mys.ParameterName = ResourceStrings.Lookup(507010019);
            command.mys.Value = (object)fDate;
            command.myp.Parameters.Add(command.mys);
            command.myz();
            command.mys.ParameterName = ResourceStrings.Lookup(507010025);
            command.mys.Value = (object)tDate;
            command.myp.Parameters.Add(command.mys);
        }
        if (invoiceTypeFilterActivated)
            text1 = text1 + ResourceStrings.Lookup( 507222987 ) + branchID;
        text1+=ResourceStrings.Lookup( 507000367 );
        command.myp.CommandText = text1;
        command.myt.SelectCommand = command.myp;
        command.myt.Fill(dataSet,ResourceStrings.Lookup(507035739));
        customerRpt.Database.Tables[ResourceStrings.Lookup(507035739)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507035739)]);
        // The viewer receives the report only after all three tables are bound, and Show returns
        // without waiting for it to close.
        var gC=new ReportViewerForm(customerRpt, false, new string[0]);
        gC.Show();
    }
}
