/*
 * Builds report queries from looked-up text fragments and runs them through one shared
 * ReportDataCommand. Each Get method returns the filled DataSet, and its Show partner binds the
 * same kind of result to a Crystal Reports document and opens it in a ReportViewerForm. Across
 * these methods the date range is usually passed as two command parameters, while ids, kinds and
 * code filters are written into the command text. Every public method starts by clearing the
 * shared command's parameters, because parameters would otherwise carry over from the previous
 * call. Show methods run a main query, then clear parameters and run a title query, and some run
 * further lookup queries, binding each result table to the report by name.
 */
using System;
using System.Data;
using Dorberel_Pro_4._7.Reports.Receipts;

/// <summary>
/// An instance keeps its state in dataCommand. Calls on one instance must not overlap, because each
/// method rewrites the same CommandText, parameter list and adapter SelectCommand.
/// </summary>
internal sealed class ReportQueryBuilder4
{
	/// <summary>
	/// Every method shares this object and reuses its Command, Parameter, Adapter and Reader.
	/// Whatever one call leaves in CommandText or Parameters is what the next call sees until that
	/// call clears or overwrites it.
	/// </summary>
	private ReportDataCommand dataCommand = new ReportDataCommand();

	/// <summary>
	/// Holds eight rows indexed by the kind argument of GetFilteredDataSet and
	/// ShowCrystalReportByName. Column 0 is inserted before the filter and column 1 is appended
	/// after it, and rows 0 and 1 have an empty first column. A kind outside 0 to 7 throws
	/// IndexOutOfRangeException before any query runs.
	/// </summary>
	private string[,] queryParts = new string[,]
	{
		{
			string.Empty,
			ResourceStrings.Lookup(507158422)
		},
		{
			string.Empty,
			ResourceStrings.Lookup(507158406)
		},
		{
			ResourceStrings.Lookup(507158409),
			ResourceStrings.Lookup(507158422)
		},
		{
			ResourceStrings.Lookup(507158409),
			ResourceStrings.Lookup(507158406)
		},
		{
			ResourceStrings.Lookup(507158409),
			ResourceStrings.Lookup(507158456)
		},
		{
			ResourceStrings.Lookup(507158409),
			ResourceStrings.Lookup(507158443)
		},
		{
			ResourceStrings.Lookup(507158493),
			ResourceStrings.Lookup(507158422)
		},
		{
			ResourceStrings.Lookup(507158517),
			ResourceStrings.Lookup(507158456)
		}
	};

	/// <summary>
	/// Indexed by sortIndex and appended at the end of the branch and period queries. Its three
	/// entries line up with sortTitles, so sortIndex 1 picks the second clause here and the second
	/// title there. Any value outside 0 to 2 throws IndexOutOfRangeException.
	/// </summary>
	private string[] sortClauses = new string[]
	{
		ResourceStrings.Lookup(507035511),
		ResourceStrings.Lookup(507158506),
		ResourceStrings.Lookup(507030691)
	};

	/// <summary>
	/// Parallel to sortClauses. The Show methods append the entry at the same sortIndex to the
	/// report title, so the heading names the order the query used.
	/// </summary>
	private string[] sortTitles = new string[]
	{
		ResourceStrings.Lookup(507030741),
		ResourceStrings.Lookup(507158045),
		ResourceStrings.Lookup(507158100)
	};

	/// <summary>
	/// Returns the rows for one kind without showing a report. With useDateRange false the filter
	/// starts from a default fragment instead of the date fragment, and a filterId of 0 adds no id
	/// condition. For example, kind 3 with filterId 12 and a date range gives prefix +
	/// queryParts[3,0] + middle + date fragment + id fragment + 12 + joiner + queryParts[3,1].
	/// </summary>
	public DataSet GetFilteredDataSet(int filterId, DateTime fromDate, DateTime toDate, bool useDateRange, int kind)
	{
		// Clears parameters left by any earlier call on the shared command. Without this, the two
		// date parameters would be added a second time, or would linger on a query that has no
		// place for them.
		this.dataCommand.Command.Parameters.Clear();
		string text = ResourceStrings.Lookup(507168290);
		// The date fragment replaces the default fragment instead of extending it, so exactly one
		// of the two starts the filter text.
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507168327);
			// The from and to dates are bound as parameter values in that order, each after its
			// own CreateParameter call, and are never written into the command text here.
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		// filterId is written into the command text as its decimal digits. Zero means no id
		// condition, while a negative id is still appended.
		if (filterId != 0)
		{
			text = text + ResourceStrings.Lookup(507020294) + filterId;
		}
		string commandText = ResourceStrings.Lookup(507168406) + this.queryParts[kind, 0] + ResourceStrings.Lookup(507168408) + text + ResourceStrings.Lookup(507168162) + this.queryParts[kind, 1];
		// Kinds 6 and 7 use a different pair of joining fragments around the filter text, but they
		// still take both columns of their queryParts row.
		if (kind == 6 || kind == 7)
		{
			commandText = ResourceStrings.Lookup(507168406) + this.queryParts[kind, 0] + ResourceStrings.Lookup(507168234) + text + ResourceStrings.Lookup(507167503) + this.queryParts[kind, 1];
		}
		this.dataCommand.Command.CommandText = commandText;
		// The adapter runs whatever the command holds at Fill time, so the text is set and
		// attached just before filling.
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		DataSet dataSet = new DataSet();
		// Fill with no table name puts the rows into the adapter's default-named table, which is
		// the first table of the returned set.
		this.dataCommand.Adapter.Fill(dataSet);
		return dataSet;
	}

	/// <summary>
	/// Uses the same filter and query shape as GetFilteredDataSet but with its own middle
	/// fragments, and binds the rows to a ReportDocumentTwo3 that it then shows. reportName and
	/// title go through ReportQueries.EscapeLiteral before entering the title query text, while the
	/// dates are written in as plain numbers.
	/// </summary>
	public void ShowCrystalReportByName(int filterId, string reportName, DateTime fromDate, DateTime toDate, bool useDateRange, int kind, string title)
	{
		this.dataCommand.Command.Parameters.Clear();
		string text = ResourceStrings.Lookup(507168290);
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507168327);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		if (filterId != 0)
		{
			text = text + ResourceStrings.Lookup(507020294) + filterId;
		}
		string commandText = ResourceStrings.Lookup(507168406) + this.queryParts[kind, 0] + ResourceStrings.Lookup(507167528) + text + ResourceStrings.Lookup(507168162) + this.queryParts[kind, 1];
		if (kind == 6 || kind == 7)
		{
			commandText = ResourceStrings.Lookup(507168406) + this.queryParts[kind, 0] + ResourceStrings.Lookup(507167358) + text + ResourceStrings.Lookup(507167503) + this.queryParts[kind, 1];
		}
		// text2 becomes the title string: report name, separator and title, plus a separator and
		// the from and to dates when a date range is used.
		string text2 = ResourceStrings.Lookup(507126014);
		text2 += ResourceStrings.Lookup(507004003);
		text2 += ReportQueries.EscapeLiteral(reportName);
		text2 += ResourceStrings.Lookup(507004003);
		text2 += ReportQueries.EscapeLiteral(title);
		if (useDateRange)
		{
			text2 += ResourceStrings.Lookup(507004003);
			// Each date is joined from its Year, Month and Day numbers with no padding, so a day
			// of 5 appears as 5 rather than 05, and the text does not follow the current culture's
			// date format.
			text2 = text2 + ResourceStrings.Lookup(507004009) + fromDate.Year + ResourceStrings.Lookup(507004084) + fromDate.Month + ResourceStrings.Lookup(507004084) + fromDate.Day + ResourceStrings.Lookup(507004092) + toDate.Year + ResourceStrings.Lookup(507004084) + toDate.Month + ResourceStrings.Lookup(507004084) + toDate.Day;
		}
		this.dataCommand.Command.CommandText = commandText;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		ReportDocumentTwo3 report = new ReportDocumentTwo3();
		DataSet dataSet = new DataSet();
		// The main rows go into a DataSet table whose name is looked up the same way as the report
		// table bound on the next line, which is how SetDataSource finds them.
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507167130));
		report.Database.Tables[ResourceStrings.Lookup(507167130)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507167130)]);
		// Parameters are cleared before the title query, which carries all its values in its text.
		// The date parameters are needed only by the main query above.
		this.dataCommand.Command.Parameters.Clear();
		commandText = ResourceStrings.Lookup(507004111);
		commandText += text2;
		commandText += ResourceStrings.Lookup(507004159);
		this.dataCommand.Command.CommandText = commandText;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		// Filling the same DataSet under a second name adds a separate table, so the main rows
		// bound earlier stay in place.
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
		report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
		// Show opens the viewer without blocking, so this method returns while the report is still
		// open.
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}

	/// <summary>
	/// Builds the branch query for kinds 0 to 8 and returns its rows. The filter text starts empty,
	/// and each condition gets either an opening fragment or a joining fragment depending on
	/// whether text is still empty. For example, no dates with filterId 7 gives opening + id
	/// fragment + 7, while with dates it gives date fragment + joining + id fragment + 7.
	/// </summary>
	public DataSet GetBranchDataSet(int filterId, DateTime fromDate, DateTime toDate, bool useDateRange, int kind, int sortIndex)
	{
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507010000);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		if (filterId != 0)
		{
			// Chooses between the fragment that opens a condition list and the one that adds a
			// further condition to it.
			if (text == string.Empty)
			{
				text = ResourceStrings.Lookup(507009567);
			}
			else
			{
				text += ResourceStrings.Lookup(507009537);
			}
			text = text + ResourceStrings.Lookup(507167112) + filterId;
		}
		// A kind outside 0 to 8 leaves text2 empty; the empty text is still wrapped, sorted and
		// sent to the database below.
		string text2 = string.Empty;
		if (kind == 0)
		{
			text2 = ResourceStrings.Lookup(507167150) + text + ResourceStrings.Lookup(507166954);
		}
		else if (kind == 2)
		{
			text2 = ResourceStrings.Lookup(507170611) + text + ResourceStrings.Lookup(507170317);
		}
		else if (kind == 1)
		{
			text2 = ResourceStrings.Lookup(507170375) + text + ResourceStrings.Lookup(507170074);
		}
		else if (kind == 3)
		{
			text2 = ResourceStrings.Lookup(507170095) + text + ResourceStrings.Lookup(507169836);
		}
		else if (kind == 4)
		{
			text2 = ResourceStrings.Lookup(507169919) + text + ResourceStrings.Lookup(507169656);
		}
		else if (kind == 5)
		{
			text2 = ResourceStrings.Lookup(507169664) + text + ResourceStrings.Lookup(507169376);
		}
		else if (kind == 6)
		{
			// Kinds 6 and 7 add one more condition after the filter text, so they repeat the
			// open-or-join choice. The literals 6 and 10 are inserted into that condition as text.
			if (text == string.Empty)
			{
				text = ResourceStrings.Lookup(507009567);
			}
			else
			{
				text += ResourceStrings.Lookup(507009537);
			}
			text2 = ResourceStrings.Lookup(507169418) + text + ResourceStrings.Lookup(507169056) + "6" + ResourceStrings.Lookup(507169114);
		}
		else if (kind == 7)
		{
			if (text == string.Empty)
			{
				text = ResourceStrings.Lookup(507009567);
			}
			else
			{
				text += ResourceStrings.Lookup(507009537);
			}
			text2 = ResourceStrings.Lookup(507169418) + text + ResourceStrings.Lookup(507169056) + "10" + ResourceStrings.Lookup(507169376);
		}
		else if (kind == 8)
		{
			text2 = ResourceStrings.Lookup(507169125) + text + ResourceStrings.Lookup(507169656);
		}
		// Every kind is wrapped in an outer query that ends with the sort clause for sortIndex,
		// and kind 2 takes its own pair of outer fragments.
		if (kind != 2)
		{
			text2 = ResourceStrings.Lookup(507168872) + text2 + ResourceStrings.Lookup(507169019) + this.sortClauses[sortIndex];
		}
		else
		{
			text2 = ResourceStrings.Lookup(507180831) + text2 + ResourceStrings.Lookup(507180858) + this.sortClauses[sortIndex];
		}
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		DataSet dataSet = new DataSet();
		this.dataCommand.Adapter.Fill(dataSet);
		return dataSet;
	}

	/// <summary>
	/// Report counterpart of GetBranchDataSet. It builds the same open-or-join filter, but each
	/// kind has its own inner fragments with the sort clause appended directly, and it adds a
	/// kind-specific heading to the title. The main table and the title table are both filled from
	/// the shared command into a ReportTemplate.
	/// </summary>
	public void ShowBranchReport(int filterId, DateTime fromDate, DateTime toDate, bool useDateRange, int kind, int sortIndex, string title)
	{
		// The title is escaped once, before anything is appended to it. The fixed fragments, sort
		// title and dates added later are not passed through EscapeLiteral.
		title = ReportQueries.EscapeLiteral(title);
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507010000);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		if (filterId != 0)
		{
			if (text == string.Empty)
			{
				text = ResourceStrings.Lookup(507009567);
			}
			else
			{
				text += ResourceStrings.Lookup(507009537);
			}
			text = text + ResourceStrings.Lookup(507167112) + filterId;
		}
		string text2 = string.Empty;
		if (kind == 0)
		{
			// Unlike GetBranchDataSet there is no outer wrapper here; the sort clause follows the
			// kind's closing fragment directly.
			text2 = ResourceStrings.Lookup(507180881) + text + ResourceStrings.Lookup(507180674) + this.sortClauses[sortIndex];
			title += ResourceStrings.Lookup(507180717);
		}
		else if (kind == 2)
		{
			text2 = ResourceStrings.Lookup(507180314) + text + ResourceStrings.Lookup(507180484) + this.sortClauses[sortIndex];
			title += ResourceStrings.Lookup(507180062);
		}
		else if (kind == 1)
		{
			text2 = ResourceStrings.Lookup(507180109) + text + ResourceStrings.Lookup(507180262) + this.sortClauses[sortIndex];
			title += ResourceStrings.Lookup(507179787);
		}
		else if (kind == 3)
		{
			text2 = ResourceStrings.Lookup(507179876) + text + ResourceStrings.Lookup(507179613) + this.sortClauses[sortIndex];
			title += ResourceStrings.Lookup(507179628);
		}
		else if (kind == 4)
		{
			text2 = ResourceStrings.Lookup(507179717) + text + ResourceStrings.Lookup(507179434) + this.sortClauses[sortIndex];
			title += ResourceStrings.Lookup(507179506);
		}
		else if (kind == 5)
		{
			text2 = ResourceStrings.Lookup(507179055) + text + ResourceStrings.Lookup(507028106) + this.sortClauses[sortIndex];
			title += ResourceStrings.Lookup(507179244);
		}
		else if (kind == 6)
		{
			if (text == string.Empty)
			{
				text = ResourceStrings.Lookup(507009567);
			}
			else
			{
				text += ResourceStrings.Lookup(507009537);
			}
			// As in GetBranchDataSet, kinds 6 and 7 differ only in the literal written into the
			// extra condition and in the heading added to the title.
			text2 = ResourceStrings.Lookup(507182933) + text + ResourceStrings.Lookup(507169056) + "6" + ResourceStrings.Lookup(507028106) + this.sortClauses[sortIndex];
			title += ResourceStrings.Lookup(507183016);
		}
		else if (kind == 7)
		{
			if (text == string.Empty)
			{
				text = ResourceStrings.Lookup(507009567);
			}
			else
			{
				text += ResourceStrings.Lookup(507009537);
			}
			text2 = ResourceStrings.Lookup(507182933) + text + ResourceStrings.Lookup(507169056) + "10" + ResourceStrings.Lookup(507028106) + this.sortClauses[sortIndex];
			title += ResourceStrings.Lookup(507183087);
		}
		else if (kind == 8)
		{
			text2 = ResourceStrings.Lookup(507182624) + text + ResourceStrings.Lookup(507179434) + this.sortClauses[sortIndex];
			title += ResourceStrings.Lookup(507182387);
		}
		// The sort title follows a separator so the heading states the order used; for example,
		// sortIndex 2 adds the third sortTitles entry.
		title = title + ResourceStrings.Lookup(507004003) + this.sortTitles[sortIndex];
		if (useDateRange)
		{
			title += ResourceStrings.Lookup(507004003);
			title = title + ResourceStrings.Lookup(507004009) + fromDate.Year + ResourceStrings.Lookup(507004084) + fromDate.Month + ResourceStrings.Lookup(507004084) + fromDate.Day + ResourceStrings.Lookup(507004092) + toDate.Year + ResourceStrings.Lookup(507004084) + toDate.Month + ResourceStrings.Lookup(507004084) + toDate.Day;
		}
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		ReportTemplate report = new ReportTemplate();
		DataSet dataSet = new DataSet();
		// The main table is filled while the date parameters are still attached, and they are
		// cleared only afterwards for the title query.
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000857));
		report.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000857)]);
		this.dataCommand.Command.Parameters.Clear();
		text2 = ResourceStrings.Lookup(507004111);
		text2 += title;
		text2 += ResourceStrings.Lookup(507004159);
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
		report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}

	/// <summary>
	/// Returns period rows for filterId and uses periodText to pass back a readable description of
	/// the matching range. It first gets an int array from ReportDataAccess3.GetDateRangeCounts:
	/// exactly two values with a non-zero filterId are treated as a from-to pair, and any other
	/// count as a list. This method never adds date parameters, so the date condition comes only
	/// from those values written into the text.
	/// </summary>
	public DataSet GetPeriodDataSet(int filterId, DateTime fromDate, DateTime toDate, bool useDateRange, out string periodText, int sortIndex)
	{
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		string text2 = string.Empty;
		ReportDataAccess3 dataAccess = new ReportDataAccess3();
		// The array is requested from the filter and both dates even when useDateRange is false,
		// but its values enter the query only when useDateRange is true.
		int[] array = dataAccess.GetDateRangeCounts(filterId, fromDate, toDate);
		string text3 = string.Empty;
		string text4 = string.Empty;
		// With two values such as 40 and 55, the label reads fragment 40 fragment 55, and the
		// condition is a range built from both values with the joining fragment between them.
		if (array.Length == 2 && filterId != 0)
		{
			text4 = ResourceStrings.Lookup(507182432);
			text4 += array[0];
			text4 += ResourceStrings.Lookup(507182471);
			text4 += array[1];
			text3 = ResourceStrings.Lookup(507182477) + array[0] + ResourceStrings.Lookup(507009537) + array[1];
		}
		else
		{
			string text5 = string.Empty;
			if (array.Length > 0)
			{
				int[] array2 = array;
				for (int i = 0; i < array2.Length; i++)
				{
					int num = array2[i];
					text5 = text5 + num + ResourceStrings.Lookup(506989385);
				}
				// Each value in the loop is followed by the separator, and the last character is
				// then removed. Values 3, 5 and 8 give 3s5s8s and then 3s5s8, where s is the
				// separator; only one character is dropped. The Length check keeps Remove from
				// being called with -1 on an empty array, which would throw.
				text5 = text5.Remove(text5.Length - 1);
			}
			// An empty array gives a label and a list condition built around an empty list.
			text4 = ResourceStrings.Lookup(507182525) + text5;
			text3 = ResourceStrings.Lookup(507182546) + text5 + ResourceStrings.Lookup(507000367);
		}
		// periodText is filled only when useDateRange is true; otherwise the caller receives an
		// empty string.
		if (useDateRange)
		{
			text2 += text4;
			if (array.Length == 2 && filterId != 0)
			{
				// The from label and the to label each start on their own line after the count
				// label.
				text2 += Environment.NewLine;
				text2 += ResourceStrings.Lookup(507182534);
				text2 += dataAccess.GetDateTimeLabel(array[0]);
				text2 += Environment.NewLine;
				text2 += ResourceStrings.Lookup(507004092);
				text2 += dataAccess.GetOptionalDateTimeLabel(array[1]);
			}
			// The period condition opens the filter text, so a filterId condition below is joined
			// to it instead of opening a new list.
			text = ResourceStrings.Lookup(507182537) + text3;
		}
		if (filterId != 0)
		{
			if (text == string.Empty)
			{
				text = ResourceStrings.Lookup(507009567);
			}
			else
			{
				text += ResourceStrings.Lookup(507009537);
			}
			text = text + ResourceStrings.Lookup(507167112) + filterId;
		}
		periodText = text2;
		string text6 = string.Empty;
		// Uses the same inner fragments as GetBranchDataSet kind 4 and the same outer wrapper as
		// its non-2 kinds.
		text6 = ResourceStrings.Lookup(507169919) + text + ResourceStrings.Lookup(507169656);
		text6 = ResourceStrings.Lookup(507168872) + text6 + ResourceStrings.Lookup(507169019) + this.sortClauses[sortIndex];
		this.dataCommand.Command.CommandText = text6;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		DataSet dataSet = new DataSet();
		this.dataCommand.Adapter.Fill(dataSet);
		return dataSet;
	}

	/// <summary>
	/// Report counterpart of GetPeriodDataSet. It computes the same range or list condition and
	/// binds the rows to a ReportTemplate, with no date parameters created here either. The title
	/// gets a fixed heading and the sort title, and with a date range it also gets the dates and
	/// the range labels.
	/// </summary>
	public void ShowPeriodReport(int filterId, DateTime fromDate, DateTime toDate, bool useDateRange, int sortIndex, string title)
	{
		title = ReportQueries.EscapeLiteral(title);
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		string text2 = string.Empty;
		ReportDataAccess3 dataAccess = new ReportDataAccess3();
		int[] array = dataAccess.GetDateRangeCounts(filterId, fromDate, toDate);
		string text3 = string.Empty;
		string text4 = string.Empty;
		if (array.Length == 2 && filterId != 0)
		{
			text4 = ResourceStrings.Lookup(507182432);
			text4 += array[0];
			text4 += ResourceStrings.Lookup(507182471);
			text4 += array[1];
			text3 = ResourceStrings.Lookup(507182477) + array[0] + ResourceStrings.Lookup(507009537) + array[1];
		}
		else
		{
			string text5 = string.Empty;
			if (array.Length > 0)
			{
				int[] array2 = array;
				for (int i = 0; i < array2.Length; i++)
				{
					int num = array2[i];
					text5 = text5 + num + ResourceStrings.Lookup(506989385);
				}
				text5 = text5.Remove(text5.Length - 1);
			}
			text4 = ResourceStrings.Lookup(507182525) + text5;
			text3 = ResourceStrings.Lookup(507182546) + text5 + ResourceStrings.Lookup(507000367);
		}
		if (useDateRange)
		{
			text2 += text4;
			if (array.Length == 2 && filterId != 0)
			{
				text2 += Environment.NewLine;
				text2 += ResourceStrings.Lookup(507182534);
				text2 += dataAccess.GetDateTimeLabel(array[0]);
				// Here the to label follows the from label on the same line with only the joining
				// fragment between them, whereas GetPeriodDataSet starts a new line.
				text2 += ResourceStrings.Lookup(507004092);
				text2 += dataAccess.GetOptionalDateTimeLabel(array[1]);
			}
			text = ResourceStrings.Lookup(507182537) + text3;
		}
		if (filterId != 0)
		{
			if (text == string.Empty)
			{
				text = ResourceStrings.Lookup(507009567);
			}
			else
			{
				text += ResourceStrings.Lookup(507009537);
			}
			text = text + ResourceStrings.Lookup(507167112) + filterId;
		}
		string text6 = string.Empty;
		// The inner fragments match ShowBranchReport kind 4, with the sort clause appended
		// directly.
		text6 = ResourceStrings.Lookup(507179717) + text + ResourceStrings.Lookup(507179434) + this.sortClauses[sortIndex];
		title += ResourceStrings.Lookup(507182573);
		title = title + ResourceStrings.Lookup(507004003) + this.sortTitles[sortIndex];
		if (useDateRange)
		{
			title += ResourceStrings.Lookup(507004003);
			title = title + ResourceStrings.Lookup(507004009) + fromDate.Year + ResourceStrings.Lookup(507004084) + fromDate.Month + ResourceStrings.Lookup(507004084) + fromDate.Day + ResourceStrings.Lookup(507004092) + toDate.Year + ResourceStrings.Lookup(507004084) + toDate.Month + ResourceStrings.Lookup(507004084) + toDate.Day;
			// The range labels follow the dates after a further separator, so they appear in the
			// title only when useDateRange is true.
			title += ResourceStrings.Lookup(507004003);
			title += text2;
		}
		this.dataCommand.Command.CommandText = text6;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		ReportTemplate report = new ReportTemplate();
		DataSet dataSet = new DataSet();
		// The rows are bound under the same table name that ShowBranchReport uses for its
		// ReportTemplate.
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000857));
		report.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000857)]);
		this.dataCommand.Command.Parameters.Clear();
		text6 = ResourceStrings.Lookup(507004111);
		text6 += title;
		text6 += ResourceStrings.Lookup(507004159);
		this.dataCommand.Command.CommandText = text6;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
		report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}

	/// <summary>
	/// Returns category rows for one kind in one of four layouts. Layouts 0, 1 and 2 each have
	/// their own fragments, and every other value, negative ones included, takes the last branch.
	/// The kind digits and the filter text come right after the layout's kind fragment; for
	/// example, kind 6 with filterId 3 and no dates gives kind fragment + 6 + id fragment + 3.
	/// </summary>
	public DataSet GetCategoryDataSet(int filterId, DateTime fromDate, DateTime toDate, bool useDateRange, int kind, int layout)
	{
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		// Here the date and id fragments are concatenated after the kind value with no
		// open-or-join choice, unlike the branch methods.
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507182160);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		if (filterId != 0)
		{
			text = text + ResourceStrings.Lookup(507040642) + filterId;
		}
		string text2 = string.Empty;
		if (layout == 0)
		{
			text2 = ResourceStrings.Lookup(507182178);
			text2 += ResourceStrings.Lookup(507181861);
			text2 = text2 + ResourceStrings.Lookup(507181621) + kind + text;
		}
		else if (layout == 1)
		{
			// Layout 1 is the only one that needs no opening fragment before the kind fragment.
			text2 = ResourceStrings.Lookup(507181710) + kind + text + ResourceStrings.Lookup(507181395);
		}
		else if (layout == 2)
		{
			text2 = ResourceStrings.Lookup(507181412);
			text2 = text2 + ResourceStrings.Lookup(507181115) + kind + text + ResourceStrings.Lookup(507181234);
		}
		else
		{
			text2 = ResourceStrings.Lookup(507181259);
			text2 += ResourceStrings.Lookup(507176823);
			text2 += ResourceStrings.Lookup(507176915);
			text2 = text2 + ResourceStrings.Lookup(507176553) + kind + text + ResourceStrings.Lookup(507176287);
		}
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		DataSet dataSet = new DataSet();
		this.dataCommand.Adapter.Fill(dataSet);
		return dataSet;
	}

	/// <summary>
	/// Report counterpart of GetCategoryDataSet. The report class depends on layout: 0 uses
	/// ReportDocumentFive2, any value above 2 or below 0 uses ReportDocumentFour3, and 1 and 2 keep
	/// the ReportDocumentSix created first.
	/// </summary>
	public void ShowCategoryReport(int filterId, DateTime fromDate, DateTime toDate, bool useDateRange, int kind, int layout, string title)
	{
		title = ReportQueries.EscapeLiteral(title);
		this.dataCommand.Command.Parameters.Clear();
		CrystalDecisions.CrystalReports.Engine.ReportClass reportClass = new ReportDocumentSix();
		string text = string.Empty;
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507182160);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		if (filterId != 0)
		{
			text = text + ResourceStrings.Lookup(507040642) + filterId;
		}
		string text2 = string.Empty;
		title += ResourceStrings.Lookup(507004003);
		title += ResourceStrings.Lookup(507176320);
		// The title names one of two variants: kind 6 picks one fragment and every other kind
		// picks the other.
		if (kind == 6)
		{
			title += ResourceStrings.Lookup(507176361);
		}
		else
		{
			title += ResourceStrings.Lookup(507176398);
		}
		title += ResourceStrings.Lookup(507004003);
		// Layouts 0, 1 and 2 each add their own heading fragment to the title; the last branch
		// adds none.
		if (layout == 0)
		{
			text2 = ResourceStrings.Lookup(507176421);
			text2 += ResourceStrings.Lookup(507176123);
			text2 = text2 + ResourceStrings.Lookup(507175815) + kind + text;
			title += ResourceStrings.Lookup(507175447);
			// Replacing reportClass here discards the ReportDocumentSix created at the start of
			// the method.
			reportClass = new ReportDocumentFive2();
		}
		else if (layout == 1)
		{
			text2 = ResourceStrings.Lookup(507175482) + kind + text + ResourceStrings.Lookup(507175646);
			title += ResourceStrings.Lookup(507175654);
		}
		else if (layout == 2)
		{
			text2 = ResourceStrings.Lookup(507175173);
			text2 = text2 + ResourceStrings.Lookup(507181115) + kind + text + ResourceStrings.Lookup(507175338);
			title += ResourceStrings.Lookup(507175422);
		}
		else
		{
			text2 = ResourceStrings.Lookup(507174943);
			text2 += ResourceStrings.Lookup(507175044);
			text2 += ResourceStrings.Lookup(507176915);
			text2 = text2 + ResourceStrings.Lookup(507176553) + kind + text + ResourceStrings.Lookup(507176287);
			reportClass = new ReportDocumentFour3();
		}
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		if (useDateRange)
		{
			title += ResourceStrings.Lookup(507004003);
			title = title + ResourceStrings.Lookup(507004009) + fromDate.Year + ResourceStrings.Lookup(507004084) + fromDate.Month + ResourceStrings.Lookup(507004084) + fromDate.Day + ResourceStrings.Lookup(507004092) + toDate.Year + ResourceStrings.Lookup(507004084) + toDate.Month + ResourceStrings.Lookup(507004084) + toDate.Day;
		}
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		DataSet dataSet = new DataSet();
		// Only layout exactly 3 fills and binds the alternate table name. Every other value,
		// including ones routed to the last query branch such as 4, uses the main table name.
		if (layout == 3)
		{
			this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507001232));
			reportClass.Database.Tables[ResourceStrings.Lookup(507001232)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507001232)]);
		}
		else
		{
			this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000857));
			reportClass.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000857)]);
		}
		// Date parameters are dropped before the title query, as in the other Show methods.
		this.dataCommand.Command.Parameters.Clear();
		text2 = ResourceStrings.Lookup(507004111);
		text2 += title;
		text2 += ResourceStrings.Lookup(507004159);
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
		reportClass.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
		ReportViewerForm viewer = new ReportViewerForm(reportClass, false, new string[0]);
		viewer.Show();
	}

	/// <summary>
	/// Returns rows for the date range only. With useDateRange false, the two fixed fragments are
	/// joined with nothing between them and no parameters are added.
	/// </summary>
	public DataSet GetDateRangeDataSet(DateTime fromDate, DateTime toDate, bool useDateRange, int mode)
	{
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507010000);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		string commandText = ResourceStrings.Lookup(507175139) + text + ResourceStrings.Lookup(507178918);
		this.dataCommand.Command.CommandText = commandText;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		DataSet dataSet = new DataSet();
		this.dataCommand.Adapter.Fill(dataSet);
		return dataSet;
	}

	/// <summary>
	/// Returns detail or summary rows with a rate value written into the query text. Conditions are
	/// appended in a fixed order: dates, branch, filterId, kind, groupId, codeFilter. filterId is
	/// applied whenever it is non-zero, but kind and groupId only when greater than zero, so a
	/// negative kind or groupId adds nothing. includeExtra adds fragments at three points, and
	/// summaryMode picks the trailing fragments.
	/// </summary>
	public DataSet GetExtendedDataSet(double rate, int filterId, int groupId, int kind, string codeFilter, DateTime fromDate, DateTime toDate, bool useDateRange, int branchId, bool filterByBranch, bool summaryMode, bool includeExtra)
	{
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507020712);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		if (filterByBranch)
		{
			// filterByBranch alone decides whether branchId is used, so a branchId of 0 is still
			// written when the flag is set.
			text = text + ResourceStrings.Lookup(507020783) + branchId;
		}
		if (filterId != 0)
		{
			text = text + ResourceStrings.Lookup(507020294) + filterId;
		}
		if (kind > 0)
		{
			text = text + ResourceStrings.Lookup(507000784) + kind;
		}
		if (groupId > 0)
		{
			// ConfigLoader.Options.ShowQrCode selects between two group condition shapes: the id
			// appended plainly, or the id enclosed between two fragments.
			if (ConfigLoader.Options.ShowQrCode)
			{
				text = text + ResourceStrings.Lookup(507000779) + groupId;
			}
			else
			{
				text = string.Concat(new object[]
				{
					text,
					ResourceStrings.Lookup(507000804),
					groupId,
					ResourceStrings.Lookup(507000367)
				});
			}
		}
		// A null codeFilter is not equal to string.Empty, so it passes this check and concatenates
		// as nothing, leaving the fragment pair with an empty value between them. The value is
		// written into the text exactly as given.
		if (codeFilter != string.Empty)
		{
			text = text + ResourceStrings.Lookup(507020346) + codeFilter + ResourceStrings.Lookup(507000367);
		}
		string text2 = string.Empty;
		if (summaryMode)
		{
			text2 = ResourceStrings.Lookup(507020357);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(507000502);
			}
			else
			{
				text2 += ResourceStrings.Lookup(507000487);
			}
			// rate is formatted with the invariant culture, so 1.5 is written as 1.5 even where
			// the current culture would write 1,5.
			text2 = text2 + ResourceStrings.Lookup(507000542) + rate.ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507178959);
			text2 += ResourceStrings.Lookup(507178613);
			text2 += ResourceStrings.Lookup(507178692);
			text2 += ResourceStrings.Lookup(507178275);
			text2 += ResourceStrings.Lookup(507178475);
			text2 += ResourceStrings.Lookup(507178168);
			// includeExtra is checked in the column part and again after the filter, so this one
			// flag changes the query in three places.
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(506999780);
			}
			text2 += ResourceStrings.Lookup(507024573);
			text2 += ResourceStrings.Lookup(507019762);
			text2 += ResourceStrings.Lookup(507019373);
			text2 += ResourceStrings.Lookup(507019498);
			text2 += ResourceStrings.Lookup(507023145);
			// The filter text sits between the same opening fragment in both modes, and only the
			// closing fragment after it depends on summaryMode.
			text2 = text2 + ResourceStrings.Lookup(507177790) + text + ResourceStrings.Lookup(507023949);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(506999780);
			}
			text2 += ResourceStrings.Lookup(506999325);
		}
		else
		{
			// The detail branch shares its opening with the summary branch but ends the rate part
			// and the grouping fragments differently.
			text2 = ResourceStrings.Lookup(507020357);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(507000502);
			}
			else
			{
				text2 += ResourceStrings.Lookup(507000487);
			}
			text2 = text2 + ResourceStrings.Lookup(507000542) + rate.ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507177820);
			text2 += ResourceStrings.Lookup(507178613);
			text2 += ResourceStrings.Lookup(507178692);
			text2 += ResourceStrings.Lookup(507178275);
			text2 += ResourceStrings.Lookup(507178475);
			text2 += ResourceStrings.Lookup(507178168);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(506999780);
			}
			text2 += ResourceStrings.Lookup(507024573);
			text2 += ResourceStrings.Lookup(507019762);
			text2 += ResourceStrings.Lookup(507019373);
			text2 += ResourceStrings.Lookup(507022921);
			text2 += ResourceStrings.Lookup(507023037);
			text2 = text2 + ResourceStrings.Lookup(507177790) + text + ResourceStrings.Lookup(507023588);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(506999780);
			}
			text2 += ResourceStrings.Lookup(506999325);
		}
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		DataSet dataSet = new DataSet();
		this.dataCommand.Adapter.Fill(dataSet);
		return dataSet;
	}

	/// <summary>
	/// Shows the extended report. It builds the same filter as GetExtendedDataSet but with no rate,
	/// then runs four more queries into the same DataSet: totals, title and two lookup tables, each
	/// bound to the report by table name. The report class depends on ShowQrCode.
	/// </summary>
	public void ShowExtendedReport(string title, int filterId, int groupId, int kind, string codeFilter, DateTime fromDate, DateTime toDate, bool useDateRange, int branchId, bool filterByBranch, bool summaryMode, bool includeExtra)
	{
		title = ReportQueries.EscapeLiteral(title);
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507020712);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		if (filterByBranch)
		{
			text = text + ResourceStrings.Lookup(507020783) + branchId;
		}
		if (filterId != 0)
		{
			text = text + ResourceStrings.Lookup(507020294) + filterId;
		}
		if (kind > 0)
		{
			text = text + ResourceStrings.Lookup(507000784) + kind;
		}
		if (groupId > 0)
		{
			if (ConfigLoader.Options.ShowQrCode)
			{
				text = text + ResourceStrings.Lookup(507000779) + groupId;
			}
			else
			{
				text = string.Concat(new object[]
				{
					text,
					ResourceStrings.Lookup(507000804),
					groupId,
					ResourceStrings.Lookup(507000367)
				});
			}
		}
		if (codeFilter != string.Empty)
		{
			text = text + ResourceStrings.Lookup(507020346) + codeFilter + ResourceStrings.Lookup(507000367);
		}
		string text2 = string.Empty;
		if (summaryMode)
		{
			text2 = ResourceStrings.Lookup(507020357);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(507000502);
			}
			else
			{
				text2 += ResourceStrings.Lookup(507000487);
			}
			text2 += ResourceStrings.Lookup(507177966);
			text2 += ResourceStrings.Lookup(507178613);
			text2 += ResourceStrings.Lookup(507178692);
			text2 += ResourceStrings.Lookup(507178275);
			text2 += ResourceStrings.Lookup(507178475);
			text2 += ResourceStrings.Lookup(507178168);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(506999780);
			}
			text2 += ResourceStrings.Lookup(507024573);
			text2 += ResourceStrings.Lookup(507019762);
			text2 += ResourceStrings.Lookup(507019373);
			text2 += ResourceStrings.Lookup(507022814);
			text2 += ResourceStrings.Lookup(507022364);
			text2 = text2 + ResourceStrings.Lookup(507177790) + text + ResourceStrings.Lookup(507027159);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(506999780);
			}
			text2 += ResourceStrings.Lookup(506999325);
		}
		else
		{
			text2 = ResourceStrings.Lookup(507020357);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(507000502);
			}
			else
			{
				text2 += ResourceStrings.Lookup(507000487);
			}
			// The report versions use a fixed fragment where GetExtendedDataSet inserts the rate
			// value.
			text2 += ResourceStrings.Lookup(507177603);
			text2 += ResourceStrings.Lookup(507178613);
			text2 += ResourceStrings.Lookup(507178692);
			text2 += ResourceStrings.Lookup(507178275);
			text2 += ResourceStrings.Lookup(507178475);
			text2 += ResourceStrings.Lookup(507178168);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(506999780);
			}
			text2 += ResourceStrings.Lookup(507024573);
			text2 += ResourceStrings.Lookup(507019762);
			text2 += ResourceStrings.Lookup(507019373);
			text2 += ResourceStrings.Lookup(507022921);
			text2 += ResourceStrings.Lookup(507023037);
			text2 = text2 + ResourceStrings.Lookup(507177790) + text + ResourceStrings.Lookup(507026441);
			if (includeExtra)
			{
				text2 += ResourceStrings.Lookup(506999780);
			}
			text2 += ResourceStrings.Lookup(506999325);
		}
		string text3 = ResourceStrings.Lookup(507177337);
		text3 += ResourceStrings.Lookup(507004003);
		text3 += title;
		if (useDateRange)
		{
			// Unlike the other Show methods, no separator is added between the title and the dates
			// here.
			text3 = text3 + ResourceStrings.Lookup(507004009) + fromDate.Year + ResourceStrings.Lookup(507004084) + fromDate.Month + ResourceStrings.Lookup(507004084) + fromDate.Day + ResourceStrings.Lookup(507004092) + toDate.Year + ResourceStrings.Lookup(507004084) + toDate.Month + ResourceStrings.Lookup(507004084) + toDate.Day;
		}
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		CrystalDecisions.CrystalReports.Engine.ReportClass reportClass;
		if (ConfigLoader.Options.ShowQrCode)
		{
			// ShowQrCode picks the report class here, and it also decides the group condition
			// shape above and the lookup filters below.
			reportClass = new ReportDocumentBravo();
		}
		else
		{
			reportClass = new AlternateReport2();
		}
		DataSet dataSet = new DataSet();
		// The main rows are filled before CalculateTotals, because that call clears and rebuilds
		// the shared command's parameters and replaces its CommandText.
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507001232));
		reportClass.Database.Tables[ResourceStrings.Lookup(507001232)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507001232)]);
		double num = 0.0;
		double num2 = 0.0;
		double num3 = 0.0;
		double num4 = 0.0;
		double num5 = 0.0;
		// The out values map by position: num gets quantity, num2 amount, num4 groupTotal, num5
		// groupQuantity and num3 extraQuantity. The totals query below takes num4 and num5.
		this.CalculateTotals(filterId, groupId, kind, codeFilter, fromDate, toDate, useDateRange, branchId, filterByBranch, out num, out num2, out num4, out num5, out num3);
		// Both totals are rounded to two places and formatted with the invariant culture, so
		// 3.14159 is written as 3.14 with a dot separator.
		text2 = ResourceStrings.Lookup(507026563) + Math.Round(num4, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507001318) + Math.Round(num5, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507000852);
		// The date parameters set by CalculateTotals are still attached when this query runs; they
		// are cleared only before the title query.
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000857));
		reportClass.Database.Tables[ResourceStrings.Lookup(507000857)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000857)]);
		this.dataCommand.Command.Parameters.Clear();
		text2 = ResourceStrings.Lookup(507004111);
		text2 += text3;
		text2 += ResourceStrings.Lookup(507004159);
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
		reportClass.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
		// The two lookup queries start from fixed fragments and add groupId and kind conditions,
		// with ShowQrCode deciding which ones are added. The first adds kind only when ShowQrCode
		// is false, and the second adds groupId only when it is false.
		this.dataCommand.Command.Parameters.Clear();
		text2 = ResourceStrings.Lookup(507000885);
		if (groupId > 0)
		{
			text2 += ResourceStrings.Lookup(507000873) + groupId;
		}
		if (kind > 0 && !ConfigLoader.Options.ShowQrCode)
		{
			text2 = text2 + ResourceStrings.Lookup(507000897) + kind + ResourceStrings.Lookup(507000367);
		}
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000968));
		reportClass.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000968)]);
		text2 = ResourceStrings.Lookup(507001018);
		if (groupId > 0 && !ConfigLoader.Options.ShowQrCode)
		{
			text2 += ResourceStrings.Lookup(507000873) + groupId;
		}
		if (kind > 0)
		{
			text2 = text2 + ResourceStrings.Lookup(507001041) + kind;
		}
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507018046));
		reportClass.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507018046)]);
		ReportViewerForm viewer = new ReportViewerForm(reportClass, false, new string[0]);
		viewer.Show();
	}

	/// <summary>
	/// Runs up to three single-row reads, returns the first value read, and passes the others back
	/// through the out parameters. Date, branch and id conditions go into text, while kind, group
	/// and code conditions go into text3. That split lets the second read use text alone. Every
	/// value is parsed from the field's text, so a failed parse, including a DBNull field whose
	/// text is empty, leaves 0.
	/// </summary>
	public double CalculateTotals(int filterId, int groupId, int kind, string codeFilter, DateTime fromDate, DateTime toDate, bool useDateRange, int branchId, bool filterByBranch, out double quantity, out double amount, out double groupTotal, out double groupQuantity, out double extraQuantity)
	{
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507020712);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		if (filterByBranch)
		{
			text = text + ResourceStrings.Lookup(507020783) + branchId;
		}
		if (filterId != 0)
		{
			text = text + ResourceStrings.Lookup(507020294) + filterId;
		}
		// text3 is kept apart from text so that the second read can leave out the kind, group and
		// code conditions.
		string text3 = string.Empty;
		if (kind > 0)
		{
			text3 = text3 + ResourceStrings.Lookup(507000784) + kind;
		}
		if (groupId > 0)
		{
			if (ConfigLoader.Options.ShowQrCode)
			{
				text3 = text3 + ResourceStrings.Lookup(507000779) + groupId;
			}
			else
			{
				text3 = string.Concat(new object[]
				{
					text3,
					ResourceStrings.Lookup(507000804),
					groupId,
					ResourceStrings.Lookup(507000367)
				});
			}
		}
		if (codeFilter != string.Empty)
		{
			text3 = text3 + ResourceStrings.Lookup(507020346) + codeFilter + ResourceStrings.Lookup(507000367);
		}
		// This read takes both condition strings together, so it covers every filter the caller
		// gave.
		string text2 = ResourceStrings.Lookup(507177396);
		text2 += ResourceStrings.Lookup(507176974);
		text2 += ResourceStrings.Lookup(507177093);
		text2 += ResourceStrings.Lookup(507177184);
		text2 += ResourceStrings.Lookup(507156393);
		text2 += ResourceStrings.Lookup(507019762);
		text2 += ResourceStrings.Lookup(507021804);
		text2 += ResourceStrings.Lookup(507023037);
		text2 = text2 + ResourceStrings.Lookup(507177790) + text + text3 + ResourceStrings.Lookup(507008502);
		this.dataCommand.Command.CommandText = text2;
		// Only the first row is read. If the query returns no row, accessing the reader's fields
		// throws InvalidOperationException.
		this.dataCommand.Reader = this.dataCommand.Command.ExecuteReader();
		this.dataCommand.Reader.Read();
		double result = 0.0;
		// The field value's ToString and TryParse both use the current culture, so a numeric field
		// converts back to the same number, and a field that cannot be parsed gives 0.
		double.TryParse(this.dataCommand.Reader[ResourceStrings.Lookup(507012093)].ToString(), out result);
		double amountValue = 0.0;
		double.TryParse(this.dataCommand.Reader[ResourceStrings.Lookup(507020664)].ToString(), out amountValue);
		double quantityValue = 0.0;
		double.TryParse(this.dataCommand.Reader[ResourceStrings.Lookup(506986765)].ToString(), out quantityValue);
		amount = amountValue;
		quantity = quantityValue;
		// groupTotal and groupQuantity are read from this row only when a group or kind filter is
		// active. If both are 0 they are filled by the second read, and with a negative groupId or
		// kind that is not positive they stay 0.
		if (groupId > 0 || kind > 0)
		{
			double.TryParse(this.dataCommand.Reader[ResourceStrings.Lookup(507049547)].ToString(), out groupTotal);
			double.TryParse(this.dataCommand.Reader[ResourceStrings.Lookup(507046138)].ToString(), out groupQuantity);
		}
		else
		{
			groupTotal = 0.0;
			groupQuantity = 0.0;
		}
		// Each reader is closed before the next ExecuteReader on the same command, so only one
		// reader is open at a time.
		this.dataCommand.Reader.Close();
		if (groupId == 0 && kind == 0)
		{
			// Runs only when neither groupId nor kind is set, and uses text alone, so any
			// codeFilter condition in text3 is not applied to these two totals.
			text2 = ResourceStrings.Lookup(507021455);
			text2 = text2 + ResourceStrings.Lookup(507177790) + text + ResourceStrings.Lookup(507008502);
			this.dataCommand.Command.CommandText = text2;
			this.dataCommand.Reader = this.dataCommand.Command.ExecuteReader();
			this.dataCommand.Reader.Read();
			double.TryParse(this.dataCommand.Reader[ResourceStrings.Lookup(507049547)].ToString(), out groupTotal);
			double.TryParse(this.dataCommand.Reader[ResourceStrings.Lookup(507046138)].ToString(), out groupQuantity);
			this.dataCommand.Reader.Close();
		}
		text2 = ResourceStrings.Lookup(507156089);
		text2 += ResourceStrings.Lookup(507019762);
		text2 += ResourceStrings.Lookup(507021804);
		text2 += ResourceStrings.Lookup(507023037);
		// The third read writes the literal 4 into its condition and appends both condition
		// strings after the fixed fragments, so it applies every filter, codeFilter included.
		text2 = text2 + ResourceStrings.Lookup(507156174) + 4 + ResourceStrings.Lookup(507008502) + text + text3;
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Reader = this.dataCommand.Command.ExecuteReader();
		this.dataCommand.Reader.Read();
		double num = 0.0;
		double.TryParse(this.dataCommand.Reader[ResourceStrings.Lookup(506986765)].ToString(), out num);
		this.dataCommand.Reader.Close();
		extraQuantity = num;
		return result;
	}

	/// <summary>
	/// Returns rows for the date range from a fixed query. With useDateRange false the filter
	/// fragment is empty and no parameters are attached.
	/// </summary>
	public DataSet GetRawDataSet(DateTime fromDate, DateTime toDate, bool useDateRange)
	{
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507010000);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		string text2 = ResourceStrings.Lookup(507033502);
		text2 += ResourceStrings.Lookup(507033146);
		text2 = text2 + ResourceStrings.Lookup(507033221) + text + ResourceStrings.Lookup(507033308);
		text2 += ResourceStrings.Lookup(507025845);
		text2 += ResourceStrings.Lookup(507025446);
		text2 += ResourceStrings.Lookup(507025571);
		text2 += ResourceStrings.Lookup(507032835);
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		DataSet dataSet = new DataSet();
		this.dataCommand.Adapter.Fill(dataSet);
		return dataSet;
	}

	/// <summary>
	/// Returns flagged rows filtered either by mode or by branch. With byBranch false, mode itself
	/// is written into the condition; with byBranch true, branchId is written and mode only picks
	/// the fragment. mode 2 selects alternate fragments in both the filter and the column part, and
	/// detailed picks the column and trailing fragments.
	/// </summary>
	public DataSet GetFlaggedDataSet(bool byBranch, int filterId, int groupId, int kind, string codeFilter, DateTime fromDate, DateTime toDate, bool useDateRange, int branchId, int mode, bool detailed)
	{
		this.dataCommand.Command.Parameters.Clear();
		string text = string.Empty;
		if (useDateRange)
		{
			text = ResourceStrings.Lookup(507020712);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		// Exactly one of the four mode or branch conditions is always appended, whichever flags
		// are set.
		if (!byBranch)
		{
			if (mode == 2)
			{
				text = text + ResourceStrings.Lookup(507155743) + mode + ResourceStrings.Lookup(507000367);
			}
			else
			{
				text = text + ResourceStrings.Lookup(507155807) + mode + ResourceStrings.Lookup(507000367);
			}
		}
		else if (mode == 2)
		{
			text = text + ResourceStrings.Lookup(507155864) + branchId;
		}
		else
		{
			text = text + ResourceStrings.Lookup(507155892) + branchId;
		}
		if (filterId != 0)
		{
			text = text + ResourceStrings.Lookup(507020294) + filterId;
		}
		if (kind > 0)
		{
			text = text + ResourceStrings.Lookup(507000784) + kind;
		}
		if (groupId > 0)
		{
			// Unlike the extended methods, groupId here always uses the enclosed form, regardless
			// of ShowQrCode.
			text = text + ResourceStrings.Lookup(507000804) + groupId + ResourceStrings.Lookup(507000367);
		}
		if (codeFilter != string.Empty)
		{
			text = text + ResourceStrings.Lookup(507020346) + codeFilter + ResourceStrings.Lookup(507000367);
		}
		string text2 = string.Empty;
		if (detailed)
		{
			text2 = ResourceStrings.Lookup(507155885);
			text2 += ResourceStrings.Lookup(507155936);
			text2 += ResourceStrings.Lookup(507178613);
			text2 += ResourceStrings.Lookup(506999809);
			text2 += ResourceStrings.Lookup(507155566);
			if (mode == 2)
			{
				text2 += ResourceStrings.Lookup(507155669);
			}
			else
			{
				text2 += ResourceStrings.Lookup(507031883);
			}
			text2 += ResourceStrings.Lookup(507155655);
			text2 += ResourceStrings.Lookup(507019373);
			text2 += ResourceStrings.Lookup(507019498);
			text2 += ResourceStrings.Lookup(507023145);
			text2 = text2 + ResourceStrings.Lookup(507177790) + text + ResourceStrings.Lookup(507155252);
			text2 += ResourceStrings.Lookup(506999325);
		}
		else
		{
			text2 = ResourceStrings.Lookup(507155885);
			text2 += ResourceStrings.Lookup(507155320);
			text2 += ResourceStrings.Lookup(507178613);
			text2 += ResourceStrings.Lookup(506999809);
			text2 += ResourceStrings.Lookup(507155566);
			if (mode == 2)
			{
				text2 += ResourceStrings.Lookup(507154947);
			}
			else
			{
				text2 += ResourceStrings.Lookup(507154994);
			}
			text2 += ResourceStrings.Lookup(507155655);
			text2 += ResourceStrings.Lookup(507019373);
			text2 += ResourceStrings.Lookup(507022921);
			text2 += ResourceStrings.Lookup(507023037);
			text2 = text2 + ResourceStrings.Lookup(507177790) + text + ResourceStrings.Lookup(507154983);
			text2 += ResourceStrings.Lookup(506999325);
		}
		this.dataCommand.Command.CommandText = text2;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		DataSet dataSet = new DataSet();
		this.dataCommand.Adapter.Fill(dataSet);
		return dataSet;
	}

	/// <summary>
	/// Report counterpart of GetFlaggedDataSet. The title is built alongside the filter: heading,
	/// separator, escaped title, the dates when set, then CredentialReader.CategoryTitles at index
	/// mode, so mode must be a valid index into that array. The rows go into a
	/// ReportDocumentFoxtrot together with a title table and two unfiltered lookup tables.
	/// </summary>
	public void ShowFlaggedReport(string title, bool byBranch, int filterId, int groupId, int kind, string codeFilter, DateTime fromDate, DateTime toDate, bool useDateRange, int branchId, int mode, bool detailed)
	{
		title = ReportQueries.EscapeLiteral(title);
		this.dataCommand.Command.Parameters.Clear();
		string text = ResourceStrings.Lookup(507155078);
		text += ResourceStrings.Lookup(507004003);
		text += title;
		string text2 = string.Empty;
		if (useDateRange)
		{
			// Here the dates come straight after the title and are followed by a separator, ahead
			// of the category title.
			text = text + ResourceStrings.Lookup(507004009) + fromDate.Year + ResourceStrings.Lookup(507004084) + fromDate.Month + ResourceStrings.Lookup(507004084) + fromDate.Day + ResourceStrings.Lookup(507004092) + toDate.Year + ResourceStrings.Lookup(507004084) + toDate.Month + ResourceStrings.Lookup(507004084) + toDate.Day;
			text += ResourceStrings.Lookup(507004003);
			text2 = ResourceStrings.Lookup(507020712);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.dataCommand.Parameter.Value = fromDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
			this.dataCommand.CreateParameter();
			this.dataCommand.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.dataCommand.Parameter.Value = toDate;
			this.dataCommand.Command.Parameters.Add(this.dataCommand.Parameter);
		}
		if (!byBranch)
		{
			// With byBranch false a fragment comes before the category title; with byBranch true
			// the category title is appended directly.
			text = text + ResourceStrings.Lookup(507155143) + CredentialReader.CategoryTitles[mode];
			if (mode == 2)
			{
				text2 = text2 + ResourceStrings.Lookup(507155743) + mode + ResourceStrings.Lookup(507000367);
			}
			else
			{
				text2 = text2 + ResourceStrings.Lookup(507155807) + mode + ResourceStrings.Lookup(507000367);
			}
		}
		else
		{
			text += CredentialReader.CategoryTitles[mode];
			if (mode == 2)
			{
				text2 = text2 + ResourceStrings.Lookup(507155864) + branchId;
			}
			else
			{
				text2 = text2 + ResourceStrings.Lookup(507155892) + branchId;
			}
		}
		if (filterId != 0)
		{
			text2 = text2 + ResourceStrings.Lookup(507020294) + filterId;
		}
		if (kind > 0)
		{
			text2 = text2 + ResourceStrings.Lookup(507000784) + kind;
		}
		if (groupId > 0)
		{
			text2 = text2 + ResourceStrings.Lookup(507000804) + groupId + ResourceStrings.Lookup(507000367);
		}
		if (codeFilter != string.Empty)
		{
			text2 = text2 + ResourceStrings.Lookup(507020346) + codeFilter + ResourceStrings.Lookup(507000367);
		}
		string text3 = string.Empty;
		if (detailed)
		{
			// The detailed and summary queries here open and close with different fragments from
			// GetFlaggedDataSet, but share its middle fragments and its mode 2 choice.
			text3 = ResourceStrings.Lookup(507155188);
			text3 += ResourceStrings.Lookup(507154737);
			text3 += ResourceStrings.Lookup(507178613);
			text3 += ResourceStrings.Lookup(506999809);
			text3 += ResourceStrings.Lookup(507155566);
			if (mode == 2)
			{
				text3 += ResourceStrings.Lookup(507155669);
			}
			else
			{
				text3 += ResourceStrings.Lookup(507031883);
			}
			text3 += ResourceStrings.Lookup(507155655);
			text3 += ResourceStrings.Lookup(507019373);
			text3 += ResourceStrings.Lookup(507019498);
			text3 += ResourceStrings.Lookup(507023145);
			text3 = text3 + ResourceStrings.Lookup(507177790) + text2 + ResourceStrings.Lookup(507154853);
			text3 += ResourceStrings.Lookup(506999325);
		}
		else
		{
			text3 = ResourceStrings.Lookup(507154463);
			text3 += ResourceStrings.Lookup(507154520);
			text3 += ResourceStrings.Lookup(507178613);
			text3 += ResourceStrings.Lookup(506999809);
			text3 += ResourceStrings.Lookup(507155566);
			if (mode == 2)
			{
				text3 += ResourceStrings.Lookup(507154947);
			}
			else
			{
				text3 += ResourceStrings.Lookup(507154994);
			}
			text3 += ResourceStrings.Lookup(507155655);
			text3 += ResourceStrings.Lookup(507019373);
			text3 += ResourceStrings.Lookup(507022921);
			text3 += ResourceStrings.Lookup(507023037);
			text3 = text3 + ResourceStrings.Lookup(507177790) + text2 + ResourceStrings.Lookup(507158294);
			text3 += ResourceStrings.Lookup(506999325);
		}
		this.dataCommand.Command.CommandText = text3;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		ReportDocumentFoxtrot report = new ReportDocumentFoxtrot();
		DataSet dataSet = new DataSet();
		// The rows are filled into a DataSet table under one looked-up name and bound to a report
		// table looked up under another name, so the pairing is made explicitly here.
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507158399));
		report.Database.Tables[ResourceStrings.Lookup(507001232)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507158399)]);
		this.dataCommand.Command.Parameters.Clear();
		text3 = ResourceStrings.Lookup(507004111);
		text3 += text;
		text3 += ResourceStrings.Lookup(507004159);
		this.dataCommand.Command.CommandText = text3;
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
		report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
		// The two lookup tables are loaded from their base commands only; unlike
		// ShowExtendedReport, no groupId or kind condition is added.
		this.dataCommand.Command.Parameters.Clear();
		this.dataCommand.Command.CommandText = ResourceStrings.Lookup(507000885);
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507000968));
		report.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507000968)]);
		// The parameters were already cleared for the previous lookup, so this command runs with
		// none.
		this.dataCommand.Command.CommandText = ResourceStrings.Lookup(507001018);
		this.dataCommand.Adapter.SelectCommand = this.dataCommand.Command;
		this.dataCommand.Adapter.Fill(dataSet, ResourceStrings.Lookup(507018046));
		report.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507018046)]);
		// As in the other Show methods, the viewer opens without blocking the caller.
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}
}
