/*
 * Builds SQL from ResourceStrings pieces, runs it through one shared ReportDataCommand, and
 * returns joined text, filled DataSets, a HeaderRecord or balances split into debit and credit;
 * ShowReportViewer fills three named tables of a Crystal report and opens it in a viewer. Every
 * method reuses the same Command, Parameters collection, Adapter and Reader from the single field,
 * so each one clears the parameters before binding its own, and calls must not run at the same
 * time. Dates and most ids go in as named parameters, while some ids are concatenated straight
 * into the text. A signed balance is split the same way wherever it is read: negative becomes a
 * debit, positive a credit, and zero gives zero for both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;


internal sealed class ReportDataService4
{
	/// <summary>
	/// Shared command, adapter, reader and current parameter; parameters added in one call stay on
	/// the command until the next Clear, and Parameter always holds the one most recently made by a
	/// New…Parameter call.
	/// </summary>
	private ReportDataCommand data = new ReportDataCommand();
	public ReportDataService4()
	{
	}
	/// <summary>
	/// Appends the first column of every returned row, each wrapped in the same two pieces, then
	/// cuts the final character of the whole string, so only the last item loses the end of its
	/// closing piece; with no rows it returns the empty string.
	/// </summary>
	public string GetJoinedValues(int id)
	{
		// The query has no parameters, but any left over from an earlier call on the shared
		// command must be removed.
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507293609) + id;
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		string values = string.Empty;
		while (this.data.Reader.Read())
		{
			values = values + ResourceStrings.Lookup(507008502) + this.data.Reader[0].ToString() + ResourceStrings.Lookup(507046882);
		}
		this.data.Reader.Close();
		// Guards the Remove call, which would throw for an empty string because Length - 1 would
		// be -1.
		if (values != string.Empty)
		{
			return values.Remove(values.Length - 1);
		}
		return values;
	}
	/// <summary>
	/// Fills a DataSet from a query bound to the id, adding a date-range piece and the two date
	/// parameters only when filterByDate is set; the same flag controls both, so the text and the
	/// bound parameters always match.
	/// </summary>
	public DataSet GetPeriodDataSet(int id, DateTime fromDate, DateTime toDate, bool filterByDate)
	{
		DataSet result = new DataSet();
		string sql = ResourceStrings.Lookup(507110328);
		sql += ResourceStrings.Lookup(507110376);
		sql += ResourceStrings.Lookup(507293678);
		if (filterByDate)
		{
			sql += ResourceStrings.Lookup(507110029);
		}
		sql += ResourceStrings.Lookup(507110110);
		this.data.Command.Parameters.Clear();
		// Fill runs whatever SelectCommand holds, so the adapter is pointed at the shared command
		// before its text is set.
		this.data.Adapter.SelectCommand = this.data.Command;
		this.data.Command.CommandText = sql;
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507039058);
		this.data.Parameter.Value = id;
		this.data.Command.Parameters.Add(this.data.Parameter);
		if (filterByDate)
		{
			this.data.NewDateParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.data.Parameter.Value = fromDate;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewDateParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.data.Parameter.Value = toDate;
			this.data.Command.Parameters.Add(this.data.Parameter);
		}
		this.data.Adapter.Fill(result);
		return result;
	}
	/// <summary>
	/// Fills a DataSet from a query with one text parameter, the given name with the same piece
	/// placed on each side of it.
	/// </summary>
	public DataSet GetDataSetByName(string name)
	{
		DataSet result = new DataSet();
		string sql = ResourceStrings.Lookup(507293217);
		sql += ResourceStrings.Lookup(507110376);
		sql += ResourceStrings.Lookup(507293333);
		sql += ResourceStrings.Lookup(507110110);
		this.data.Command.Parameters.Clear();
		this.data.Adapter.SelectCommand = this.data.Command;
		this.data.Command.CommandText = sql;
		this.data.NewTextParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
		this.data.Parameter.Value = ResourceStrings.Lookup(506994226) + name + ResourceStrings.Lookup(506994226);
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Adapter.Fill(result);
		return result;
	}
	/// <summary>
	/// Binds the date range as parameters and the id into the text, reads two signed balances from
	/// the first row, and splits each by sign; for example -250.5 gives a debit of 250.5 and a
	/// credit of 0, while 80 gives a credit of 80 and a debit of 0.
	/// </summary>
	public void GetDebitCreditTotals(int id, DateTime fromDate, DateTime toDate, out double firstDebit, out double firstCredit, out double secondDebit, out double secondCredit)
	{
		this.data.Command.Parameters.Clear();
		this.data.NewDateParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
		this.data.Parameter.Value = fromDate;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewDateParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
		this.data.Parameter.Value = toDate;
		this.data.Command.Parameters.Add(this.data.Parameter);
		string sql = ResourceStrings.Lookup(507293359);
		sql += ResourceStrings.Lookup(507293024);
		sql = sql + ResourceStrings.Lookup(507292732) + id + ResourceStrings.Lookup(507292785);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		double firstBalance = 0.0;
		double secondBalance = 0.0;
		// Read's result is not checked; HasRows then decides whether any row came back, and if
		// none did both balances stay 0.
		this.data.Reader.Read();
		if (this.data.Reader.HasRows)
		{
			// TryParse leaves 0 in the out value when parsing fails, so a null column, whose text
			// is empty, counts as a zero balance.
			double.TryParse(this.data.Reader[ResourceStrings.Lookup(507246311)].ToString(), out firstBalance);
			double.TryParse(this.data.Reader[ResourceStrings.Lookup(507245893)].ToString(), out secondBalance);
		}
		this.data.Reader.Close();
		if (firstBalance == 0.0)
		{
			firstDebit = 0.0;
			firstCredit = 0.0;
		}
		else
		{
			if (firstBalance < 0.0)
			{
				firstDebit = Math.Abs(firstBalance);
				firstCredit = 0.0;
			}
			else
			{
				firstCredit = Math.Abs(firstBalance);
				firstDebit = 0.0;
			}
		}
		// Out parameters must be assigned on every path, so each early return sets both second
		// values first.
		if (secondBalance == 0.0)
		{
			secondDebit = 0.0;
			secondCredit = 0.0;
			return;
		}
		if (secondBalance < 0.0)
		{
			secondDebit = Math.Abs(secondBalance);
			secondCredit = 0.0;
			return;
		}
		secondCredit = Math.Abs(secondBalance);
		secondDebit = 0.0;
	}
	/// <summary>
	/// Fills a DataSet from a query that binds the id as an int parameter; GetSummaryDataSet uses
	/// the same pattern and parameter name with different query pieces.
	/// </summary>
	public DataSet GetDetailDataSet(int id)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507292782);
		sql += ResourceStrings.Lookup(507292469);
		sql += ResourceStrings.Lookup(507292662);
		sql += ResourceStrings.Lookup(507292346);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
		this.data.Parameter.Value = id;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Adapter.SelectCommand = this.data.Command;
		DataSet result = new DataSet();
		this.data.Adapter.Fill(result);
		return result;
	}
	public DataSet GetSummaryDataSet(int id)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507291957);
		sql += ResourceStrings.Lookup(507292120);
		sql += ResourceStrings.Lookup(507291805);
		sql += ResourceStrings.Lookup(507336514);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
		this.data.Parameter.Value = id;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Adapter.SelectCommand = this.data.Command;
		DataSet result = new DataSet();
		this.data.Adapter.Fill(result);
		return result;
	}
	/// <summary>
	/// Reads one row for the id into a HeaderRecord; the reader is read once with no row check, so
	/// the id must match a row, and each int, double, DateTime and bool column must hold parseable
	/// text or the Parse call throws.
	/// </summary>
	public HeaderRecord GetLedgerEntry(int id)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507274631);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
		this.data.Parameter.Value = id;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		HeaderRecord record = default(HeaderRecord);
		this.data.Reader.Read();
		record.OrderId = int.Parse(this.data.Reader[ResourceStrings.Lookup(506993176)].ToString());
		record.AccountId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507038224)].ToString());
		record.SecondAccountId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507038209)].ToString());
		record.OrderDate = DateTime.Parse(this.data.Reader[ResourceStrings.Lookup(507007819)].ToString());
		record.Kind = int.Parse(this.data.Reader[ResourceStrings.Lookup(507106680)].ToString());
		// SourceId comes from a column chosen by Kind: 3 or 6 read one column, 4 or 7 a second, 13
		// or 14 a third, and any other Kind, say 1, reuses OrderId.
		if (record.Kind == 3 || record.Kind == 6)
		{
			record.SourceId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507114613)].ToString());
		}
		else
		{
			if (record.Kind == 4 || record.Kind == 7)
			{
				record.SourceId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507208758)].ToString());
			}
			else
			{
				if (record.Kind == 14 || record.Kind == 13)
				{
					record.SourceId = int.Parse(this.data.Reader[ResourceStrings.Lookup(506987903)].ToString());
				}
				else
				{
					record.SourceId = record.OrderId;
				}
			}
		}
		record.Note = this.data.Reader[ResourceStrings.Lookup(507007886)].ToString();
		record.Reference = this.data.Reader[ResourceStrings.Lookup(506987806)].ToString();
		record.CurrencyId = int.Parse(this.data.Reader[ResourceStrings.Lookup(506987825)].ToString());
		record.UserId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507336620)].ToString());
		record.Debit = double.Parse(this.data.Reader[ResourceStrings.Lookup(507038243)].ToString());
		record.Credit = double.Parse(this.data.Reader[ResourceStrings.Lookup(507038289)].ToString());
		record.Rate = double.Parse(this.data.Reader[ResourceStrings.Lookup(506987910)].ToString());
		record.ForeignAmount = double.Parse(this.data.Reader[ResourceStrings.Lookup(507012012)].ToString());
		record.Amount = double.Parse(this.data.Reader[ResourceStrings.Lookup(507005153)].ToString());
		// bool.Parse accepts only the text True or False, ignoring case and surrounding white
		// space.
		record.Posted = bool.Parse(this.data.Reader[ResourceStrings.Lookup(507100438)].ToString());
		this.data.Reader.Close();
		return record;
	}
	/// <summary>
	/// Binds the same id under two different parameter names before filling the DataSet.
	/// </summary>
	public DataSet GetAccountDataSet(int id)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507336664);
		sql += ResourceStrings.Lookup(507336256);
		sql += ResourceStrings.Lookup(507335967);
		sql += ResourceStrings.Lookup(507336041);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
		this.data.Parameter.Value = id;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507037883);
		this.data.Parameter.Value = id;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Adapter.SelectCommand = this.data.Command;
		DataSet result = new DataSet();
		this.data.Adapter.Fill(result);
		return result;
	}
	/// <summary>
	/// Chooses the report class, fills three tables of one DataSet under three names, hands each to
	/// the report table of the same name, then shows the viewer without blocking. byAccount picks
	/// AlternateReport whatever detailed says; otherwise detailed picks ReportDocumentGamma, else
	/// ReportDocumentTwo5.
	/// </summary>
	public void ShowReportViewer(int id, DateTime fromDate, DateTime toDate, bool filterByDate, bool byAccount, bool detailed)
	{
		this.data.Command.Parameters.Clear();
		string text = ResourceStrings.Lookup(507335732);
		text += ResourceStrings.Lookup(507335813);
		// The id is concatenated into this text; only the dates are bound as parameters.
		text = text + ResourceStrings.Lookup(507335443) + id;
		text += ResourceStrings.Lookup(507335527);
		if (filterByDate)
		{
			text += ResourceStrings.Lookup(507110029);
			this.data.NewDateParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.data.Parameter.Value = fromDate;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewDateParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.data.Parameter.Value = toDate;
			this.data.Command.Parameters.Add(this.data.Parameter);
		}
		text += ResourceStrings.Lookup(507037120);
		ReportClass report;
		if (byAccount)
		{
			report = new AlternateReport();
		}
		else
		{
			if (detailed)
			{
				report = new ReportDocumentGamma();
			}
			else
			{
				report = new ReportDocumentTwo5();
			}
		}
		DataSet dataSet = new DataSet();
		this.data.Command.CommandText = text;
		this.data.Adapter.SelectCommand = this.data.Command;
		this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507037154));
		report.Database.Tables[ResourceStrings.Lookup(507037154)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507037154)]);
		double debit = 0.0;
		double credit = 0.0;
		// With a date filter the opening balance is queried up to fromDate alone; without one,
		// TotalsCalculator fills a BalanceResult for the account id instead.
		if (filterByDate)
		{
			// Drops the toDate parameter from the first query, since this query binds fromDate
			// only.
			this.data.Command.Parameters.Clear();
			this.data.NewDateParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.data.Parameter.Value = fromDate;
			this.data.Command.Parameters.Add(this.data.Parameter);
			text = ResourceStrings.Lookup(507335554) + id + ResourceStrings.Lookup(507335648) + id + ResourceStrings.Lookup(507091481);
			this.data.Command.CommandText = text;
			this.data.Reader = this.data.Command.ExecuteReader();
			double balance = 0.0;
			this.data.Reader.Read();
			if (this.data.Reader.HasRows)
			{
				double.TryParse(this.data.Reader[ResourceStrings.Lookup(507246311)].ToString(), out balance);
			}
			this.data.Reader.Close();
			// debit and credit start at 0, so a balance that is neither zero, negative nor
			// positive leaves both at 0.
			if (balance == 0.0)
			{
				debit = 0.0;
				credit = 0.0;
			}
			else
			{
				if (balance < 0.0)
				{
					debit = Math.Abs(balance);
					credit = 0.0;
				}
				else
				{
					if (balance > 0.0)
					{
						credit = Math.Abs(balance);
						debit = 0.0;
					}
				}
			}
		}
		else
		{
			BalanceResult balanceResult = default(BalanceResult);
			balanceResult.AccountId = id;
			TotalsCalculator calculator = new TotalsCalculator();
			calculator.ApplyTotals(ref balanceResult);
			debit = balanceResult.Debit;
			credit = balanceResult.Credit;
		}
		this.data.Command.Parameters.Clear();
		// Invariant culture keeps a period as the decimal separator in the SQL text whatever the
		// machine's locale.
		text = ResourceStrings.Lookup(507335207) + debit.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507335232) + credit.ToString(CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507335288);
		if (filterByDate)
		{
			// Date parts are written as plain numbers with no zero padding, so month 3 and day 5
			// appear as 3 and 5.
			text = string.Concat(new object[]
			{
				text,
				ResourceStrings.Lookup(507004009),
				fromDate.Year,
				ResourceStrings.Lookup(507004084),
				fromDate.Month,
				ResourceStrings.Lookup(507004084),
				fromDate.Day,
				ResourceStrings.Lookup(507004092),
				toDate.Year,
				ResourceStrings.Lookup(507004084),
				toDate.Month,
				ResourceStrings.Lookup(507004084),
				toDate.Day
			});
		}
		text = text + ResourceStrings.Lookup(507335315) + id + ResourceStrings.Lookup(507000367);
		this.data.Command.CommandText = text;
		this.data.Adapter.SelectCommand = this.data.Command;
		this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507335329));
		report.Database.Tables[ResourceStrings.Lookup(507335329)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507335329)]);
		// The earlier date parameters are cleared before the third query binds its own.
		this.data.Command.Parameters.Clear();
		text = ResourceStrings.Lookup(507036917);
		text += ResourceStrings.Lookup(507335377);
        // A global setting chooses between two query pieces.
        if (AppState.Settings.Option31) text += ResourceStrings.Lookup(507036193); else text += ResourceStrings.Lookup(507036231);
        text += ResourceStrings.Lookup(507335033);
        text += ResourceStrings.Lookup(507334657);
        text += ResourceStrings.Lookup(507112748);
		// By account the id is appended directly; otherwise a fixed piece takes its place.
		if (byAccount)
		{
			text = text + id;
		}
		else
		{
			text += ResourceStrings.Lookup(507014391);
		}
		if (filterByDate)
		{
			text += ResourceStrings.Lookup(507110029);
			this.data.NewDateParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
			this.data.Parameter.Value = fromDate;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewDateParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
			this.data.Parameter.Value = toDate;
			this.data.Command.Parameters.Add(this.data.Parameter);
		}
		this.data.Command.CommandText = text;
		this.data.Adapter.SelectCommand = this.data.Command;
		// All three Fill calls target the same DataSet, each under its own table name, so the
		// three results stay apart.
		this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507035739));
		report.Database.Tables[ResourceStrings.Lookup(507035739)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507035739)]);
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}
}
