/*
 * Writes rows through looked-up command text, one row for each unit of every line item's Cost,
 * then picks a Crystal Reports class, fills a DataSet from a query and shows the result in a
 * ReportViewerForm. A counter runs from 1 to cycleLength and wraps, and slot 1 gets a different
 * statement from later slots. PrintDefaultReport skips the writing and shows one fixed report over
 * the same query and table.
 */
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using dorberel_express.Desktop;

sealed class ReportPrinter {
	private ReportDataCommand dataCommand = new ReportDataCommand();

	public void PrintReports(int cycleLength, int reportType, bool grouped, LineItem[] items) {
		// This command runs once, with its parameters cleared, before any row is written.
		string nlmb = ResourceStrings.Lookup(507138026);
		dataCommand.myp.Parameters.Clear();
		dataCommand.myp.CommandText = nlmb;
		dataCommand.myp.ExecuteNonQuery();

		string nlmd = string.Empty;
		int num = 1;
		ReportClass Report;
		DataSet dataset1;
		string nlmf;
		ReportViewerForm mrv;

		foreach (LineItem n1 in items) {
			// Each unit of Cost gives one statement, so Cost 3 writes three rows with consecutive
			// num values; Cost zero or below writes none.
			for (int j = 1; j <= n1.Cost; j++) {
				// Text fields go through EscapeLiteral, while Price, num and IsService are
				// inserted as they stand.
				if (num == 1) {
					nlmd = ResourceStrings.Lookup(507137540);
					nlmd = nlmd + ResourceStrings.Lookup(507137599) + num
						+ ResourceStrings.Lookup(507137571) + num
						+ ResourceStrings.Lookup(507137620) + num
						+ ResourceStrings.Lookup(507137607) + num
						+ ResourceStrings.Lookup(507137613) + num
						+ ResourceStrings.Lookup(507137663) + ReportQueries.EscapeLiteral(n1.Barcode)
						+ ResourceStrings.Lookup(507137645) + n1.Price
						+ ResourceStrings.Lookup(507137682) + ReportQueries.EscapeLiteral(n1.Brand)
						+ ResourceStrings.Lookup(507137688) + n1.IsService.ToString()
						+ ResourceStrings.Lookup(507137679) + ReportQueries.EscapeLiteral(n1.Name)
						+ ResourceStrings.Lookup(507077770);
				} else {
					nlmd = ResourceStrings.Lookup(507137717);
					nlmd = nlmd + ResourceStrings.Lookup(507137699) + num
						+ ResourceStrings.Lookup(507137746) + ReportQueries.EscapeLiteral(n1.Barcode)
						+ ResourceStrings.Lookup(507137752) + num
						+ ResourceStrings.Lookup(507137738) + n1.Price
						+ ResourceStrings.Lookup(507137620) + num
						+ ResourceStrings.Lookup(507137778) + ReportQueries.EscapeLiteral(n1.Brand)
						+ ResourceStrings.Lookup(507137784) + num
						+ ResourceStrings.Lookup(507137772) + n1.IsService.ToString()
						+ ResourceStrings.Lookup(507137301) + num
						+ ResourceStrings.Lookup(507137772) + ReportQueries.EscapeLiteral(n1.Name)
						+ ResourceStrings.Lookup(507086956);
					// The command text is replaced to run a scalar query whose result is appended
					// to nlmd before nlmd itself runs.
					dataCommand.myp.CommandText = ResourceStrings.Lookup(507137284);
					nlmd = nlmd + ResourceStrings.Lookup(507137316) + dataCommand.myp.ExecuteScalar().ToString();
				}

				dataCommand.myp.CommandText = nlmd;
				dataCommand.myp.ExecuteNonQuery();
				num++;
				// num carries over between items; with cycleLength 3 it runs 1,2,3,1,2, while
				// cycleLength 0 or below never wraps it.
				if (num == cycleLength + 1) num = 1;
			}
		}

		// Both flags must be true; any reportType outside 1 to 4 falls to the last report of
		// either group.
		if (ConfigLoader.Options.ShowNotes & grouped) {
			if (reportType == 1) Report = new GroupedReport();
			else if (reportType == 2) Report = new GroupedSummaryReport();
			else if (reportType == 3) Report = new FiveSectionReportD();
			else if (reportType == 4) Report = new ThirdReportDocument2();
			else Report = new GroupedDefaultReport();
		} else {
			if (reportType == 1) Report = new ReportDocumentFive();
			else if (reportType == 2) Report = new PlainSummaryReport();
			else if (reportType == 3) Report = new FirstReportDocument3();
			else if (reportType == 4) Report = new SecondReportDocument3();
			else Report = new PlainDefaultReport();
		}

		dataset1 = new DataSet();
		nlmf = ResourceStrings.Lookup(507137363);
		dataCommand.myp.CommandText = nlmf;
		// The same command object serves as the select command, so the query set just above is
		// what Fill runs.
		dataCommand.myt.SelectCommand = dataCommand.myp;
		dataCommand.myt.Fill(dataset1, ResourceStrings.Lookup(507137352));
		Report.Database.Tables[ResourceStrings.Lookup(507137352)].SetDataSource(dataset1.Tables[ResourceStrings.Lookup(507137352)]);

		// The viewer opens non-modally and the method returns at once.
		mrv = new ReportViewerForm(Report, false, new string[0]);
		mrv.Show();
	}

	public static void PrintDefaultReport()
	{
		// Being static, it builds its own ReportDataCommand and always uses ThirdReportDocument2.
		ReportDataCommand myaccess = new ReportDataCommand();

		ReportClass Report = new ThirdReportDocument2();

		DataSet dataset1 = new DataSet();
		string mySQLstring;
		mySQLstring = ResourceStrings.Lookup(507137363);
		myaccess.myp.CommandText = mySQLstring;
		myaccess.myt.SelectCommand = myaccess.myp;

		myaccess.myt.Fill(dataset1, ResourceStrings.Lookup(507137352));

		Report.Database.Tables[ResourceStrings.Lookup(507137352)].SetDataSource(dataset1.Tables[ResourceStrings.Lookup(507137352)]);

		ReportViewerForm mrv = new ReportViewerForm(Report, false, new string[0]);
		mrv.Show();

	}

}
