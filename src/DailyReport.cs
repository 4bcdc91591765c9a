/*
 * Produces daily sales for a date range, either as a DataSet with a rounded total amount or as a
 * report opened in a viewer form. Both methods set @DateFrom and @DateTo on the shared command,
 * build the query from looked-up pieces plus the same filter, and fill through the shared adapter.
 * The printing path then clears the parameters and runs a second query with the dates written into
 * its text, to fill the report's header table.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using Dorberel_Pro_4._7.Reports.Receipts;

internal sealed class DailyReport
{
    /// <summary>
    /// Shared by both methods, whose parameters and query text are reset at the start of each call.
    /// </summary>
    private ReportDataCommand dataCommand = new ReportDataCommand();
	public DailyReport()	{}

	public DataSet FetchDailySales(DateTime dtmFrom,DateTime dtmTo, out double totAmount)
	{
		dataCommand.myp.Parameters.Clear();
		string strFilter=string.Empty;
		
			strFilter=ResourceStrings.Lookup(507011395);
			dataCommand.myz();
			dataCommand.mys.ParameterName="@DateFrom";
			dataCommand.mys.Value=dtmFrom.Date;
			dataCommand.myp.Parameters.Add(dataCommand.mys);
			dataCommand.myz();
			dataCommand.mys.ParameterName="@DateTo";
			// @DateTo is the last second of dtmTo's day, so the whole end day is included. A range
			// from one day to the same day covers that full day.
			dataCommand.mys.Value=dtmTo.Date.AddDays(1).AddSeconds(-1);
			dataCommand.myp.Parameters.Add(dataCommand.mys);
		

		DataSet dsDataSet;
		
		string query=ResourceStrings.Lookup(507011435);
		query+=ResourceStrings.Lookup(507011571);
		query+=strFilter;
			
		dataCommand.myp.CommandText=query;
		dataCommand.myt.SelectCommand=dataCommand.myp;
		dsDataSet=new DataSet();
		dataCommand.myt.Fill(dsDataSet);
			
		query=ResourceStrings.Lookup(507011150);
		query+=strFilter;
		dataCommand.myp.CommandText=query;
		// The total query reuses the filter and parameters still on the command. A non-numeric
		// result leaves totAmount at 0 before rounding.
		string amountStr=dataCommand.myp.ExecuteScalar().ToString();
		double.TryParse(amountStr,out totAmount);
		totAmount=Math.Round(totAmount,2);
		return dsDataSet;
	}

	public void PrintDailyReport(DateTime dtmFrom,DateTime dtmTo)
	{
		dataCommand.myp.Parameters.Clear();
		ReportTemplate2 rptDocument=new ReportTemplate2();
		string strFilter=string.Empty;
		
			strFilter=ResourceStrings.Lookup(507011395);
			dataCommand.myz();
			dataCommand.mys.ParameterName="@DateFrom";
			dataCommand.mys.Value=dtmFrom.Date;
			dataCommand.myp.Parameters.Add(dataCommand.mys);
			dataCommand.myz();
			dataCommand.mys.ParameterName="@DateTo";
			dataCommand.mys.Value=dtmTo.Date.AddDays(1).AddSeconds(-1);
			dataCommand.myp.Parameters.Add(dataCommand.mys);
		

		DataSet dsDataSet;
		
		string query=ResourceStrings.Lookup(507011435);
		query+=ResourceStrings.Lookup(507011571);
		query+=strFilter;
			
		dataCommand.myp.CommandText=query;
		dataCommand.myt.SelectCommand=dataCommand.myp;
		dsDataSet=new DataSet();
		// The DataSet table name must match the report table that it feeds.
		dataCommand.myt.Fill(dsDataSet,"ReportData");
		rptDocument.Database.Tables["ReportData"].SetDataSource(dsDataSet.Tables["ReportData"]);
		
		string filterStr=ResourceStrings.Lookup(507011711);
		filterStr+=ResourceStrings.Lookup(507004003);
		// Year, month and day are joined with slashes and are not zero-padded.
		filterStr+=ResourceStrings.Lookup(507004009)+dtmFrom.Year+"/"+dtmFrom.Month+"/"+dtmFrom.Day
		+ResourceStrings.Lookup(507004092)+dtmTo.Year+"/"+dtmTo.Month+"/"+dtmTo.Day;
		
		// Parameters are cleared because this query carries its dates as text rather than as
		// parameters.
		dataCommand.myp.Parameters.Clear();
		query=ResourceStrings.Lookup(507011205)+filterStr+ResourceStrings.Lookup(507011252);
		dataCommand.myp.CommandText=query;
		dataCommand.myt.SelectCommand=dataCommand.myp;
		dataCommand.myt.Fill(dsDataSet,ResourceStrings.Lookup(507008219));
		rptDocument.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dsDataSet.Tables[ResourceStrings.Lookup(507008219)]);
		
		ReportViewerForm reportform=new ReportViewerForm(rptDocument,false,new string[0]);
		reportform.Show();
	}
}
