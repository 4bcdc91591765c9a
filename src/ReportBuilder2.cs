/*
 * Builds filtered report queries over processed records, then either returns the rows as a DataSet
 * or binds several tables to a report shown in a viewer. Each public method rebuilds the same
 * filter fragment from the date range, processed flag, waste group, branch and location. Looked-up
 * query pieces are then concatenated around that fragment, with separate paths for supplier,
 * summary and excel output. ShowReport first calls ReadTotals for two weights, then reuses the
 * shared command and adapter for five fills into one DataSet. It clears the parameters before the
 * queries that need none.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;
using dorberel_express.Desktop;

internal sealed class ReportBuilder2
{
    /// <summary>
    /// Shared by all three methods. ReadTotals leaves its reader closed, so ShowReport can reuse
    /// the command straight after.
    /// </summary>
    private ReportDataCommand dataCommand = new ReportDataCommand();
	public ReportBuilder2()	{}

	/// <summary>
	/// passWeight goes into the first query section. weightDifference goes into a second section
	/// that is appended only when summary is false.
	/// </summary>
	public DataSet QueryDataSet(double passWeight, double weightDifference, int shiftNo, int branchNo, 
	int wasteGroup, string locationFilter, DateTime dateFrom, DateTime dateTo, bool filterWithDate, bool summary, 
	bool excel, bool supplier)
	{
		dataCommand.myp.Parameters.Clear();
		string str=string.Empty;
		if (filterWithDate)
		{
			// The fragment begins with WHERE only when dates are filtered. Every later condition
			// is appended with AND.
			str= "WHERE ([Date] BETWEEN @DateFrom AND @DateTo)";
			dataCommand.myz();
			dataCommand.mys.ParameterName="@DateFrom";
			dataCommand.mys.Value=dateFrom;
			dataCommand.myp.Parameters.Add(dataCommand.mys);
			dataCommand.myz();
			dataCommand.mys.ParameterName="@DateTo";
			dataCommand.mys.Value=dateTo;
			dataCommand.myp.Parameters.Add(dataCommand.mys);
		}
		// Processed is 9 for a summary and 8 otherwise.
		str+=" AND (Processed=" + ((summary)?9:8);
		if (wasteGroup>0)
		{
			 str+=" AND WasteGroupId=" + wasteGroup;
		}
		if (branchNo>0)
		{
			// With ShowQrCode the branch is matched directly on BranchNo. Otherwise a looked-up
			// fragment is used, closed here with two brackets.
			if( ConfigLoader.Options.ShowQrCode )
				str+=" AND BranchNo=" + branchNo;
			else
				str+=ResourceStrings.Lookup(507000804) + branchNo + "))";
		}
		// locationFilter is placed as SQL text into a subquery on Barcodes. Only an empty string
		// skips it.
		if (locationFilter!=string.Empty)
		{
			str+=" AND (BarcodeAlias IN (SELECT BarcodeAlias FROM Barcodes WHERE " + locationFilter + "))";
		}
		
		string query=string.Empty;
		// The supplier and non-supplier paths share most pieces but differ in a few looked-up
		// parts and in the text placed around the filter fragment, so a change to one usually
		// needs its counterpart in the other.
		if (supplier)
		{
			query=ResourceStrings.Lookup(507000433);
			// Excel output picks a different piece here and adds extra pieces at several later
			// points.
			if (excel) query+=ResourceStrings.Lookup(507000502); else query+=ResourceStrings.Lookup(507000487);
			// The weight is written with the invariant culture, so the SQL always gets a decimal
			// point, never a comma.
			query+=ResourceStrings.Lookup(507000542) + passWeight.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507000561);
			if (!summary) query+=ResourceStrings.Lookup(507000089); else query+=ResourceStrings.Lookup(507000116);
			query+=ResourceStrings.Lookup(507000099);
			query+=ResourceStrings.Lookup(507000144);
			query+=ResourceStrings.Lookup(507000230);
			if (excel) query+=ResourceStrings.Lookup(507000296);
			query+=ResourceStrings.Lookup(506999809);
			query+=ResourceStrings.Lookup(506999845);
			query+=ResourceStrings.Lookup(506999981);
			query+=ResourceStrings.Lookup(507000057);
			query+=ResourceStrings.Lookup(506999591);
			query+=ResourceStrings.Lookup(506999702) + str + ResourceStrings.Lookup(506999739);
			if (excel) query+=ResourceStrings.Lookup(506999780);
			query+=ResourceStrings.Lookup(506999325);
			// Without summary, a second section is appended. It is built the same way, but with
			// weightDifference and its own pieces and fragment endings.
			if (!summary)
			{
				query+=ResourceStrings.Lookup(506999299);
				query+=ResourceStrings.Lookup(507000433);
				if (excel) query+=ResourceStrings.Lookup(507000502); else query+=ResourceStrings.Lookup(507000487);
				query+=ResourceStrings.Lookup(507000542) + weightDifference.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(506999345);
				query+=ResourceStrings.Lookup(506999430);
				query+=ResourceStrings.Lookup(506999532);
				if (excel) query+=ResourceStrings.Lookup(507000296);
				query+=ResourceStrings.Lookup(506999809);
				query+=ResourceStrings.Lookup(506999845);
				query+=ResourceStrings.Lookup(506999981);
				query+=ResourceStrings.Lookup(507000057);
				query+=ResourceStrings.Lookup(506999591);
				query+=ResourceStrings.Lookup(506999120) + str + ResourceStrings.Lookup(506999739);
				if (excel) query+=ResourceStrings.Lookup(506999780);
				query+=ResourceStrings.Lookup(506999140);
			}
		}
		else
		{
			query=ResourceStrings.Lookup(507000433);
			if (excel) query+=ResourceStrings.Lookup(507000502); else query+=ResourceStrings.Lookup(507000487);
			query+=ResourceStrings.Lookup(507000542) + passWeight.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507000561);
			if (!summary) query+=ResourceStrings.Lookup(507000089); else query+=ResourceStrings.Lookup(507000116);
			query+=ResourceStrings.Lookup(507000099);
			query+=ResourceStrings.Lookup(506999147);
			query+=ResourceStrings.Lookup(507000230);
			if (excel) query+=ResourceStrings.Lookup(507000296);
			query+=ResourceStrings.Lookup(506999809);
			query+=ResourceStrings.Lookup(506999845);
			query+=ResourceStrings.Lookup(506999981);
			query+=ResourceStrings.Lookup(506998810);
			query+=ResourceStrings.Lookup(506999591);
			query+=ResourceStrings.Lookup(506999702) + str + ResourceStrings.Lookup(506998938);
			if (excel) query+=ResourceStrings.Lookup(506999780);
			query+=ResourceStrings.Lookup(506999325);
			if (!summary)
			{
				query+=ResourceStrings.Lookup(506999299);
				query+=ResourceStrings.Lookup(507000433);
				if (excel) query+=ResourceStrings.Lookup(507000502); else query+=ResourceStrings.Lookup(507000487);
				query+=ResourceStrings.Lookup(507000542) + weightDifference.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(506999345);
				query+=ResourceStrings.Lookup(506999026);
				query+=ResourceStrings.Lookup(506999532);
				if (excel) query+=ResourceStrings.Lookup(507000296);
				query+=ResourceStrings.Lookup(506999809);
				query+=ResourceStrings.Lookup(506999845);
				query+=ResourceStrings.Lookup(506999981);
				query+=ResourceStrings.Lookup(507002724);
				query+=ResourceStrings.Lookup(506999591);
				query+=ResourceStrings.Lookup(507002853) + str + ResourceStrings.Lookup(507002422);
				if (excel) query+=ResourceStrings.Lookup(506999780);
				query+=ResourceStrings.Lookup(506999325);
			}
		}
		// The combined query fills a single default table, with the date parameters still attached
		// when dates are filtered.
		dataCommand.myp.CommandText = query;
		dataCommand.myt.SelectCommand = dataCommand.myp;
		DataSet dsDataSet = new DataSet();
		dataCommand.myt.Fill(dsDataSet);
		return dsDataSet;
	}

	/// <summary>
	/// Builds the same filter as QueryDataSet but takes its weights from ReadTotals, using the same
	/// filters. Here weightDif feeds the first section and totalPassWeight the second.
	/// </summary>
	public void ShowReport(string reportName, int shiftNo, int branchNo, int wasteGroup, string locationFilter, DateTime dateFrom, 
	DateTime dateTo, bool filterWithDate, bool summaryOnly, bool supplier)
	{
		double weightDif=0;
		double totalPassWeight=0;
		// Runs first so both weights are known before the query text is assembled. It resets the
		// shared parameters itself, which are then reset again below.
		ReadTotals(shiftNo, branchNo, wasteGroup, locationFilter, dateFrom, 
	dateTo, filterWithDate, summaryOnly, out weightDif, out totalPassWeight);
		dataCommand.myp.Parameters.Clear();
		string str=string.Empty;
		if (filterWithDate)
		{
			str= "WHERE ([Date] BETWEEN @DateFrom AND @DateTo)";
			dataCommand.myz();
			dataCommand.mys.ParameterName="@DateFrom";
			dataCommand.mys.Value=dateFrom;
			dataCommand.myp.Parameters.Add(dataCommand.mys);
			dataCommand.myz();
			dataCommand.mys.ParameterName="@DateTo";
			dataCommand.mys.Value=dateTo;
			dataCommand.myp.Parameters.Add(dataCommand.mys);
		}
		str+=" AND (Processed=" + ((summaryOnly)?9:8);
		if (wasteGroup>0)
		{
			 str+=" AND WasteGroupId=" + wasteGroup;
		}
		if (branchNo>0)
		{
			if( ConfigLoader.Options.ShowQrCode )
				str+=" AND BranchNo=" + branchNo;
			else
				str+=ResourceStrings.Lookup(507000804) + branchNo + "))";
		}
		if (locationFilter!=string.Empty)
		{
			str+=" AND (BarcodeAlias IN (SELECT BarcodeAlias FROM Barcodes WHERE " + locationFilter + "))";
		}
		
		string query = string.Empty;
		if (supplier)
		{
			// This follows the same structure as QueryDataSet but with different leading and
			// trailing pieces and no excel variants.
			query=ResourceStrings.Lookup(507002478);
			query+=ResourceStrings.Lookup(507000542) + weightDif.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507000561);
			if (!summaryOnly) query+=ResourceStrings.Lookup(507000089); else query+=ResourceStrings.Lookup(507000116);
			query+=ResourceStrings.Lookup(507002590);
			query+=ResourceStrings.Lookup(507002571);
			query+=ResourceStrings.Lookup(507000230);
			query+=ResourceStrings.Lookup(506999809);
			query+=ResourceStrings.Lookup(506999845);
			query+=ResourceStrings.Lookup(506999981);
			query+=ResourceStrings.Lookup(507000057);
			query+=ResourceStrings.Lookup(506999591);
			query+=ResourceStrings.Lookup(506999702) + str + ResourceStrings.Lookup(507002188);
			query+=ResourceStrings.Lookup(506999325);
			if (!summaryOnly)
			{
				query+=ResourceStrings.Lookup(506999299);
				query+=ResourceStrings.Lookup(507002478);
				query+=ResourceStrings.Lookup(507000542) + totalPassWeight.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507002276);
				query+=ResourceStrings.Lookup(507001919);
				query+=ResourceStrings.Lookup(506999532);
				query+=ResourceStrings.Lookup(506999809);
				query+=ResourceStrings.Lookup(506999845);
				query+=ResourceStrings.Lookup(506999981);
				query+=ResourceStrings.Lookup(507000057);
				query+=ResourceStrings.Lookup(506999591);
				query+=ResourceStrings.Lookup(506999120) + str + ResourceStrings.Lookup(507002188);
				query+=ResourceStrings.Lookup(506999140);
			}
		}
		else
		{
			query=ResourceStrings.Lookup(507002032);
			query+=ResourceStrings.Lookup(507000542) + weightDif.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507000561);
			if (!summaryOnly) query+=ResourceStrings.Lookup(507000089); else query+=ResourceStrings.Lookup(507000116);
			query+=ResourceStrings.Lookup(507002590);
			query+=ResourceStrings.Lookup(507002080);
			query+=ResourceStrings.Lookup(507000230);
			query+=ResourceStrings.Lookup(506999809);
			query+=ResourceStrings.Lookup(506999845);
			query+=ResourceStrings.Lookup(506999981);
			query+=ResourceStrings.Lookup(506998810);
			query+=ResourceStrings.Lookup(506999591);
			query+=ResourceStrings.Lookup(506999702) + str + ResourceStrings.Lookup(507001742);
			query+=ResourceStrings.Lookup(506999325);
			if (!summaryOnly)
			{
				query+=ResourceStrings.Lookup(506999299);
				query+=ResourceStrings.Lookup(507002032);
				query+=ResourceStrings.Lookup(507000542) + totalPassWeight.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507001365);
				query+=ResourceStrings.Lookup(507001452);
				query+=ResourceStrings.Lookup(506999532);
				query+=ResourceStrings.Lookup(506999809);
				query+=ResourceStrings.Lookup(506999845);
				query+=ResourceStrings.Lookup(506999981);
				query+=ResourceStrings.Lookup(507002724);
				query+=ResourceStrings.Lookup(506999591);
				query+=ResourceStrings.Lookup(507002853) + str + ResourceStrings.Lookup(507001101);
				query+=ResourceStrings.Lookup(506999325);
			}
		}

		string reportTitle=string.Empty;
		// The title is embedded in a SQL string literal further down, so single quotes in
		// reportName are doubled; Yard's becomes Yard''s. A null name becomes empty.
		if (summaryOnly) reportTitle+=ResourceStrings.Lookup(506988820); else reportTitle+=ResourceStrings.Lookup(506989727);
		reportTitle+=ResourceStrings.Lookup(507004003);
		reportTitle+=(reportName ?? string.Empty).Replace("'", "''");
		if (filterWithDate)
		{
			reportTitle+=ResourceStrings.Lookup(507004009) + dateFrom.Year + "/" + dateFrom.Month + "/" + dateFrom.Day
				+ ResourceStrings.Lookup(507004092) + dateTo.Year + "/" + dateTo.Month + "/" + dateTo.Day;
		}

		dataCommand.myp.CommandText = query;
		dataCommand.myt.SelectCommand = dataCommand.myp;
		
		ReportClass rptDocument;
		// ShowQrCode picks which report class is filled.
		if (ConfigLoader.Options.ShowQrCode)
			rptDocument= new ReportDocumentSix2();
		else
			rptDocument = new ReportDocumentThree2();
		DataSet dsDataSet=new DataSet();
		// The table name passed to Fill must match the report table name used in SetDataSource.
		dataCommand.myt.Fill(dsDataSet,"ReviewedMR");
		rptDocument.Database.Tables["ReviewedMR"].SetDataSource(dsDataSet.Tables["ReviewedMR"]);
		
		// Builds a one-row select from text: '2' for a summary or '1' otherwise, then both weights
		// rounded to 2 places. Weights 12.346 and 7 give SELECT '1',12.35,7 followed by a
		// looked-up tail. The date parameters are still attached at this fill.
		query="SELECT '";
		if (summaryOnly) query+="2"; else query+="1";
		query+="',"+Math.Round(weightDif,2).ToString(CultureInfo.InvariantCulture)+","+Math.Round(totalPassWeight,2).ToString(CultureInfo.InvariantCulture)+ResourceStrings.Lookup(507000852);
			
		dataCommand.myp.CommandText=query;
		dataCommand.myt.SelectCommand=dataCommand.myp;
		dataCommand.myt.Fill(dsDataSet,"Companies");
		rptDocument.Database.Tables["Companies"].SetDataSource(dsDataSet.Tables["Companies"]);
		
		// The title query carries no parameters, so the date parameters are cleared first.
		dataCommand.myp.Parameters.Clear();
		query=ResourceStrings.Lookup(507004111);
		query+=reportTitle;
		query+=ResourceStrings.Lookup(507004159);
		dataCommand.myp.CommandText=query;
		dataCommand.myt.SelectCommand=dataCommand.myp;
		dataCommand.myt.Fill(dsDataSet,ResourceStrings.Lookup(507008219));
		rptDocument.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dsDataSet.Tables[ResourceStrings.Lookup(507008219)]);
		dataCommand.myp.Parameters.Clear();
		
		// The next two queries treat branch and waste group oppositely. The first always adds the
		// branch but adds the waste group only without ShowQrCode. The second always adds the
		// waste group but adds the branch only without ShowQrCode.
		query=ResourceStrings.Lookup(507000885);
		if (branchNo>0)
		{
			query+=ResourceStrings.Lookup(507000873)+branchNo;
		}
		if (wasteGroup>0 && !ConfigLoader.Options.ShowQrCode)
		{
			query+=ResourceStrings.Lookup(507000897)+wasteGroup+"))";
		}
		dataCommand.myp.CommandText=query;
		dataCommand.myt.SelectCommand=dataCommand.myp;
		dataCommand.myt.Fill(dsDataSet,ResourceStrings.Lookup(507000968));
		rptDocument.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(dsDataSet.Tables[ResourceStrings.Lookup(507000968)]);
		
		query=ResourceStrings.Lookup(507001018);
		if (branchNo>0 && !ConfigLoader.Options.ShowQrCode)
		{
			query+=ResourceStrings.Lookup(507000873)+branchNo;
		}
		if (wasteGroup>0)
		{
			query+=ResourceStrings.Lookup(507001041)+wasteGroup;
		}
		dataCommand.myp.CommandText=query;
		dataCommand.myt.SelectCommand=dataCommand.myp;
		dataCommand.myt.Fill(dsDataSet,ResourceStrings.Lookup(507018046));
		rptDocument.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(dsDataSet.Tables[ResourceStrings.Lookup(507018046)]);
		
		// The viewer receives the report with all five tables bound.
		ReportViewerForm RepViewForm=new ReportViewerForm(rptDocument,false,new string[0]);
		RepViewForm.Show();
	}

	/// <summary>
	/// Rebuilds the same filter and reads a single row for Difference and TotalPassWeight, then
	/// closes the reader so the shared command can be reused.
	/// </summary>
	public void ReadTotals(int shiftNo, int branchNo, int wasteGroup, string locationFilter, DateTime dateFrom, 
	DateTime dateTo, bool filterWithDate, bool summary, out double weightDifference, out double totalPassWeight)
	{
		dataCommand.myp.Parameters.Clear();
		string str=string.Empty;
		if (filterWithDate)
		{
			str= "WHERE ([Date] BETWEEN @DateFrom AND @DateTo)";
			dataCommand.myz();
			dataCommand.mys.ParameterName="@DateFrom";
			dataCommand.mys.Value=dateFrom;
			dataCommand.myp.Parameters.Add(dataCommand.mys);
			dataCommand.myz();
			dataCommand.mys.ParameterName="@DateTo";
			dataCommand.mys.Value=dateTo;
			dataCommand.myp.Parameters.Add(dataCommand.mys);
		}
		str+=" AND (Processed=" + ((summary)?9:8);
		if (wasteGroup>0)
		{
			 str+=" AND WasteGroupId=" + wasteGroup;
		}
		if (branchNo>0)
		{
			if( ConfigLoader.Options.ShowQrCode )
				str+=" AND BranchNo=" + branchNo;
			else
				str+=ResourceStrings.Lookup(507000804) + branchNo + "))";
		}
		if (locationFilter!=string.Empty)
		{
			str+=" AND (BarcodeAlias IN (SELECT BarcodeAlias FROM Barcodes WHERE " + locationFilter + "))";
		}
		
		string query=ResourceStrings.Lookup(507001033);
		query+=ResourceStrings.Lookup(506996596);
		query+=ResourceStrings.Lookup(507000057);
		query+=ResourceStrings.Lookup(506996650)+str+ResourceStrings.Lookup(507008502);

		dataCommand.myp.CommandText=query;
		dataCommand.myr=dataCommand.myp.ExecuteReader();
		dataCommand.myr.Read();
		
		// A DBNull or non-numeric column turns into a string that does not parse, so the matching
		// out value is 0.
		double.TryParse(dataCommand.myr["Difference"].ToString(), out weightDifference);
		double.TryParse(dataCommand.myr["TotalPassWeight"].ToString(), out totalPassWeight);
		
		dataCommand.myr.Close();
		
	}
}
