/*
 * Runs report queries over clz_Storage_Bill_print and either binds the results into a Crystal
 * Reports document shown in a ReportViewerForm or returns them in a DataSet. All queries share the
 * db object: each public method clears the parameters of its command myp, sets CommandText, points
 * the adapter myt at it and fills. In the report paths the detail table is filled and bound first.
 * Then the parameters are cleared and the same command reads the clz_application header row into
 * the same DataSet. The two period methods also run a SUM query on that command before the row
 * query and pass the result out through total.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using CrystalDecisions.CrystalReports.Engine;

internal sealed class ReportService
{
	ReportDataCommand db = new ReportDataCommand();

	public ReportService()
	{
	}

	/// <summary>
	/// Shows the non-reversed type-2 print rows, sorted by item name, together with the header row
	/// in a CachedReportDocument2 viewer; nothing is returned.
	/// </summary>
	public void PrintDailyReports()
	{
		db.myp.Parameters.Clear();
		DataSet data = new DataSet();
		// The inner join lets the parent clz_Storage_bill's Reversed flag filter the print rows;
		// only print columns are selected.
		string query = "SELECT clz_Storage_bill_print.* FROM clz_Storage_bill_print ";
		query += "INNER JOIN clz_Storage_bill ON clz_Storage_bill_print.storage_ID = clz_Storage_bill.storage_ID ";
		query += "WHERE clz_Storage_bill_print.Branch_ID = @Branch_ID and clz_Storage_bill_print.store_ID = @store_ID ";
		query += "and clz_Storage_bill_print.bill_type = 2 AND clz_Storage_bill.Reversed = 0 ORDER BY clz_Storage_bill_print.item_name";
		db.myp.CommandText = query;

		// SelectCommand refers to the shared command, so each Fill runs whatever text and
		// parameters the command holds at that moment.
		db.myt.SelectCommand = db.myp;

		CachedReportDocument2 report = new CachedReportDocument2();
		// The name given to Fill must equal the report's table name, since the next line looks up
		// both tables by that string.
		db.myt.Fill(data, "vw_Pur_Bill");
		((ReportDocument)report).Database.Tables[("vw_Pur_Bill")].SetDataSource(data.Tables[("vw_Pur_Bill")]);

		// DataSet hold Header info
		db.myp.Parameters.Clear();
		query = "SELECT * FROM clz_application ";
		query += ResourceStrings.Lookup(507072009);
		query += ResourceStrings.Lookup(507004159);

		db.myp.CommandText = query;

		db.myt.SelectCommand = db.myp;
		db.myt.Fill(data, ("clz_apps_info"));
		((ReportDocument)report).Database.Tables[("clz_apps_info")].SetDataSource(data.Tables[("clz_apps_info")]);
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}

	/// <summary>
	/// Returns non-reversed type-2 print rows of the branch, for one store unless allStores is true
	/// and optionally filtered by overall_status; with showReport it also shows them in a
	/// CachedReportDocument3 viewer.
	/// </summary>
	public DataSet LoadDetailData(int status, bool allStores, string applicationId, bool showReport)
	{
		db.myp.Parameters.Clear();
		DataSet data = new DataSet();
		db.myp.Parameters.Clear();
		var query = "SELECT * FROM clz_Storage_Bill_print ";
		query += "WHERE Branch_ID = @Branch_ID";
		if (!allStores)
			query += " AND store_ID = @store_ID";
		query += " AND bill_type = 2 and Reversed = @Reversed";

		db.myx();
		db.mys.ParameterName = "@Reversed";
		db.mys.Value = false;
		db.myp.Parameters.Add(db.mys);

		// Status 0 skips the filter. Otherwise the bool status == 1 is interpolated, so 1 appends
		// ' AND overall_status = True' and, for example, 2 appends ' AND overall_status = False',
		// each followed by a looked-up suffix.
		if (status != 0)
			query += $" AND overall_status = {status == 1}" + ResourceStrings.Lookup(507071599);

		db.myp.CommandText = query;

		db.myt.SelectCommand = db.myp;
		if (showReport)
		{
			CachedReportDocument3 report = new CachedReportDocument3();
			db.myt.Fill(data, ("vw_Sup_Bill"));
			((ReportDocument)report).Database.Tables[("vw_Sup_Bill")].SetDataSource(data.Tables[("vw_Sup_Bill")]);

			// DataSet hold Header info
			db.myp.Parameters.Clear();
			query = "SELECT * FROM clz_application ";
			query += "WHERE applications_ID = @applications_ID";

			db.myv();
			db.mys.ParameterName = "@applications_ID";
			db.mys.Value = applicationId;
			db.myp.Parameters.Add(db.mys);

			db.myp.CommandText = query;

			db.myt.SelectCommand = db.myp;
			db.myt.Fill(data, ("clz_apps_info"));
			((ReportDocument)report).Database.Tables[("clz_apps_info")].SetDataSource(data.Tables[("clz_apps_info")]);
			ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
			viewer.Show();
		}
		else
		{
			// Without showReport the rows go to the adapter's default table, Table, while the
			// report path names them vw_Sup_Bill and adds clz_apps_info.
			db.myt.Fill(data);
		}

		return data;
	}

	/// <summary>
	/// Puts a sum over a range of months into total and loads the rows. fromPrintView picks one of
	/// two query forms, and byStore also shows the rows in a SectionedReport besides returning
	/// them.
	/// </summary>
	public DataSet LoadPeriodTotals(bool fromPrintView, DateTime fromDate, DateTime toDate, string applicationId, bool byStore, out double total)
	{
		db.myp.Parameters.Clear();
		DataSet data = new DataSet();
		string query = string.Empty;

		if (fromPrintView)
		{
			query = "SELECT * FROM clz_Storage_Bill_print ";
			query += "WHERE Branch_ID = @Branch_ID AND ";
			// byStore adds a looked-up condition; otherwise rows are limited to one employee,
			// where a NULL emp_ID falls back to user_ID.
			if (byStore)
				query += ResourceStrings.Lookup(507071259);
			else
				query += "ISNULL(emp_ID, user_ID) = @emp_ID AND ";
			query += ResourceStrings.Lookup(507071276);
			query += "bill_type = 2 AND Reversed = 0 ";
			// Only the year and month numbers of fromDate and toDate are spliced between looked-up
			// fragments, so day and time are ignored; a toDate in March adds its year and 3,
			// without a leading zero.
			query = string.Concat(new object[] { query, ResourceStrings.Lookup(507070988), fromDate.Year, ResourceStrings.Lookup(507004084), fromDate.Month, ResourceStrings.Lookup(507071057), toDate.Year, ResourceStrings.Lookup(507004084), toDate.Month, ResourceStrings.Lookup(507071041) });
			query = string.Concat(new object[] { query, ResourceStrings.Lookup(507071092), toDate.Year, ResourceStrings.Lookup(507004084), toDate.Month, ResourceStrings.Lookup(507071041) });
			query += "ORDER BY bill_code";
		}
		else
		{
			query = "SELECT * FROM clz_Storage_Bill_print ";
			query += ResourceStrings.Lookup(507071154);
			if (byStore)
				query += ResourceStrings.Lookup(507071186);
			else
				query += ResourceStrings.Lookup(507071220);
			query += ResourceStrings.Lookup(507071225);
			query += ResourceStrings.Lookup(507070788);
			query += ResourceStrings.Lookup(507070845);
			query = string.Concat(new object[] { query, ResourceStrings.Lookup(507070863), fromDate.Year, ResourceStrings.Lookup(507004084), fromDate.Month, ResourceStrings.Lookup(507071057), toDate.Year, ResourceStrings.Lookup(507004084), toDate.Month, ResourceStrings.Lookup(507071041) });
			query = string.Concat(new object[] { query, ResourceStrings.Lookup(507070893), toDate.Year, ResourceStrings.Lookup(507004084), toDate.Month, ResourceStrings.Lookup(507071041) });
			query += ResourceStrings.Lookup(507070927);
			query += ResourceStrings.Lookup(507070964);
			query = string.Concat(new object[] { query, ResourceStrings.Lookup(507070468), toDate.Year, ResourceStrings.Lookup(507004084), toDate.Month, ResourceStrings.Lookup(507071041) });
		}


		string sumQuery = string.Empty;

		if (fromPrintView)
		{
			sumQuery += ResourceStrings.Lookup(507070522);
			sumQuery = string.Concat(new object[] { sumQuery, ResourceStrings.Lookup(507070988), fromDate.Year, ResourceStrings.Lookup(507004084), fromDate.Month, ResourceStrings.Lookup(507071057), toDate.Year, ResourceStrings.Lookup(507004084), toDate.Month, ResourceStrings.Lookup(507071041) });
			sumQuery = string.Concat(new object[] { sumQuery, ResourceStrings.Lookup(507071092), toDate.Year, ResourceStrings.Lookup(507004084), toDate.Month, ResourceStrings.Lookup(507071041) });
			sumQuery += ResourceStrings.Lookup(507070617);
		}
		else
		{
			// Replace drops every 'SELECT' in the row query, and the rest is wrapped between 'FROM
			// (' and ')result' so that item_total is summed over it.
			sumQuery = "SELECT SUM(result.item_total) as sum_total FROM (" + query.Replace("SELECT", "") + ")result";
		}

		db.myp.CommandText = sumQuery;

		// A SUM over no rows gives a database NULL, whose text is empty, so TryParse fails and
		// total is 0; TryParse reads the text with the current culture.
		sumQuery = db.myp.ExecuteScalar().ToString();
		double.TryParse(sumQuery, out total);

		db.myp.CommandText = query;

		db.myt.SelectCommand = db.myp;
		if (byStore)
		{
			SectionedReport report = new SectionedReport();
			db.myt.Fill(data, ("vw_Store_Inv"));
			((ReportDocument)report).Database.Tables[("vw_Store_Inv")].SetDataSource(data.Tables[("vw_Store_Inv")]);

			// DataSet hold Header info
			db.myp.Parameters.Clear();
			query = "SELECT * FROM clz_application ";
			query += "WHERE applications_ID = @applications_ID";

			db.myv();
			db.mys.ParameterName = "@applications_ID";
			db.mys.Value = applicationId;
			db.myp.Parameters.Add(db.mys);

			db.myp.CommandText = query;

			db.myt.SelectCommand = db.myp;
			db.myt.Fill(data, ("clz_apps_info"));
			((ReportDocument)report).Database.Tables[("clz_apps_info")].SetDataSource(data.Tables[("clz_apps_info")]);

			ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
			viewer.Show();
		}
		else
		{
			db.myt.Fill(data);
		}

		return data;
	}

	public DataSet LoadPeriodTotalsByGroup(bool fromPrintView, DateTime fromDate, DateTime toDate, string applicationId, bool byStore, out double total, bool[] groups)
	{
		db.myp.Parameters.Clear();
		DataSet data = new DataSet();
		string query = string.Empty;

		if (fromPrintView)
		{
			query = "SELECT * FROM clz_Storage_Bill_print ";
			query += "WHERE store_ID = @store_ID AND ";
			if (byStore)
				query += ResourceStrings.Lookup(507071259);
			else
				query += "ISNULL(emp_ID, user_ID) = @emp_ID AND ";
			query += "Branch_ID = @Branch_ID AND ";
			query += "bill_type = 2 AND Reversed = 0 ";
			query += "AND bill_date BETWEEN @date1 AND @date2 ";
		}
		else
		{
			query = "SELECT * FROM clz_Storage_Bill_print ";
			query += ResourceStrings.Lookup(507082736);
			if (byStore || groups.Length != 0)
				query += ResourceStrings.Lookup(507071186);
			else
				query += ResourceStrings.Lookup(507071220);
			query += ResourceStrings.Lookup(507082259);
			query += ResourceStrings.Lookup(507082353);
			query += ResourceStrings.Lookup(507082437);
		}

		db.myz();
		db.mys.Value = fromDate.Date;
		db.mys.ParameterName = "@date1";
		db.myp.Parameters.Add(db.mys);

		db.myz();
		// @date1 is fromDate at midnight and @date2 the last second of toDate's day, so a toDate
		// at 14:30 becomes 23:59:59 on that day and BETWEEN covers all of it.
		db.mys.Value = toDate.Date.AddDays(1).AddSeconds(-1);
		db.mys.ParameterName = "@date2";
		db.myp.Parameters.Add(db.mys);

		string sumQuery = string.Empty;

		// Each form swaps the condition chosen for byStore for the one used without it, so total
		// is summed under the non-byStore condition whichever condition the rows use.
		if (fromPrintView)
			sumQuery = "SELECT SUM(bill_total) AS sum_total FROM (" + query.Replace(ResourceStrings.Lookup(507071259), "ISNULL(emp_ID, user_ID) = @emp_ID AND ") + ")result";
		else
			sumQuery = "SELECT SUM(bill_total) AS sum_total FROM (" + query.Replace(ResourceStrings.Lookup(507071186), ResourceStrings.Lookup(507071220)) + ")result";

		db.myp.CommandText = sumQuery;

		sumQuery = db.myp.ExecuteScalar().ToString();
		double.TryParse(sumQuery, out total);

		db.myp.CommandText = query;

		db.myt.SelectCommand = db.myp;
		// groups is tested before byStore, so a non-empty array wins even when byStore is true;
		// both report paths bind the rows as vw_Store_Inv.
		if (groups.Length != 0)
		{
			CachedReportDocument7 groupReport = new CachedReportDocument7();
			db.myt.Fill(data, ("vw_Store_Inv"));
			((ReportDocument)groupReport).Database.Tables[("vw_Store_Inv")].SetDataSource(data.Tables[("vw_Store_Inv")]);

			// DataSet hold Header info
			db.myp.Parameters.Clear();
			query = "SELECT * FROM clz_application ";
			query += "WHERE applications_ID = @applications_ID";

			db.myv();
			db.mys.ParameterName = "@applications_ID";
			db.mys.Value = applicationId;
			db.myp.Parameters.Add(db.mys);

			db.myp.CommandText = query;

			db.myt.SelectCommand = db.myp;
			db.myt.Fill(data, ("clz_apps_info"));
			((ReportDocument)groupReport).Database.Tables[("clz_apps_info")].SetDataSource(data.Tables[("clz_apps_info")]);

			ReportViewerForm groupViewer = new ReportViewerForm(groupReport, false, new string[0]);
			groupViewer.Show();
		}
		else if (byStore)
		{
			SectionedReport storeReport = new SectionedReport();
			db.myt.Fill(data, ("vw_Store_Inv"));
			((ReportDocument)storeReport).Database.Tables[("vw_Store_Inv")].SetDataSource(data.Tables[("vw_Store_Inv")]);

			// DataSet hold Header info
			db.myp.Parameters.Clear();
			query = "SELECT * FROM clz_application ";
			query += "WHERE applications_ID = @applications_ID";

			db.myv();
			db.mys.ParameterName = "@applications_ID";
			db.mys.Value = applicationId;
			db.myp.Parameters.Add(db.mys);

			db.myp.CommandText = query;

			db.myt.SelectCommand = db.myp;
			db.myt.Fill(data, ("clz_apps_info"));
			((ReportDocument)storeReport).Database.Tables[("clz_apps_info")].SetDataSource(data.Tables[("clz_apps_info")]);

			ReportViewerForm storeViewer = new ReportViewerForm(storeReport, false, new string[0]);
			storeViewer.Show();
		}
		else
		{
			db.myt.Fill(data);
		}
		return data;
	}
}
