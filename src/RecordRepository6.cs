/*
 * Stores transfer records in the Transfers table, reads them back, marks them received, and fills
 * Crystal Reports documents from query results that it opens in a ReportViewerForm. Every query
 * method works through the single ReportDataCommand in dataCommand. Each one clears its parameter
 * list, adds any parameters through the shared mys slot, sets CommandText and executes, so two
 * calls must not run at once. SaveRecord chains the pieces: it inserts or updates a record and
 * then shows its report. Numbers come back as text, and TryParse turns an empty MAX or SUM result
 * into 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

internal sealed class RecordRepository6
{
	public RecordRepository6()
	{
	}

	/// <summary>
	/// Counts transfers that have a SentBy value and a null or zero ReceivedBy. The SQL text is
	/// replaced by the first row's value only when the reader has rows. Otherwise TryParse fails on
	/// the SQL string and 0 is returned.
	/// </summary>
	public int ReadCount()
	{
		this.dataCommand.myp.Parameters.Clear();
		// isnull maps a null ReceivedBy to 0, so a row leaves this count once a non-zero
		// ReceivedBy is stored, as DeleteRecords does.
		string text = "SELECT COUNT(*) FROM Transfers WHERE SentBy IS not NULL and isnull(ReceivedBy, 0)=0";
		this.dataCommand.myp.CommandText = text;
		this.dataCommand.myr = this.dataCommand.myp.ExecuteReader();
		int num = 0;
		this.dataCommand.myr.Read();
		if (this.dataCommand.myr.HasRows)
		{
			text = this.dataCommand.myr[0].ToString();
		}
		int.TryParse(text, out num);
		this.dataCommand.myr.Close();
		return num;
	}

	/// <summary>
	/// Returns one more than the largest ID in Transfers, so 41 gives 42. On an empty table MAX
	/// yields NULL, whose text is empty, so TryParse leaves 0 and the result is 1. The number is
	/// only read, not reserved.
	/// </summary>
	public int NextNumber()
	{
		this.dataCommand.myp.Parameters.Clear();
		string commandText = "SELECT MAX(ID) FROM Transfers";
		this.dataCommand.myp.CommandText = commandText;
		commandText = this.dataCommand.myp.ExecuteScalar().ToString();
		int num = 0;
		int.TryParse(commandText, out num);
		return num + 1;
	}

	/// <summary>
	/// Returns the highest TrNumber whose HISTNumber equals EntryRepository.GetCurrentId(), or 0
	/// when no row matches. InsertRecord calls it right after its INSERT to fill in record.Id.
	/// </summary>
	private int GetLastNumber()
	{
		this.dataCommand.myp.Parameters.Clear();
		string commandText = "SELECT MAX(TrNumber) FROM Transfers WHERE HISTNumber=@HISTNumber";
		this.dataCommand.myp.CommandText = commandText;
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@HISTNumber";
		this.dataCommand.mys.Value = EntryRepository.GetCurrentId();
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		commandText = this.dataCommand.myp.ExecuteScalar().ToString();
		int num = 0;
		int.TryParse(commandText, out num);
		return num;
	}

	/// <summary>
	/// An Id of 0 marks a record not yet stored and sends it to InsertRecord, which writes the new
	/// Id back through ref. Any other Id updates the row with that TrNumber. reportFile goes
	/// unchanged to ShowReport, which pastes it into the detail query as SQL text.
	/// </summary>
	public void SaveRecord(ExpenseRecord record, string reportFile)
	{
		if (record.Id == 0)
		{
			this.InsertRecord(ref record);
		}
		else
		{
			this.UpdateRecord(record);
		}
		// This runs after either branch, so a new record's report uses the Id that InsertRecord
		// assigned rather than 0.
		this.ShowReport(record.Id, reportFile);
	}

	/// <summary>
	/// Writes one Transfers row from record, then sets record.Id from GetLastNumber. The columns
	/// and fields do not share names: Notes gets Amount, TransferTo gets Status, SentTime gets
	/// Reference and SentBy gets Note. UpdateRecord and LoadRecord use the same pairing, so a
	/// change here must be made in all three.
	/// </summary>
	private void InsertRecord(ref ExpenseRecord record)
	{
		this.dataCommand.myp.Parameters.Clear();
		string commandText = "INSERT INTO  Transfers (HISTNumber ,[Date] ,TransferTo ,Notes ,CreatedBy ,CreatedOn ,SentBy ,SentTime) VALUES (@HISTNumber ,@Date , @TransferTo , @Notes ,@CreatedBy ,@CreatedOn ,@SentBy ,@SentTime)";
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@HISTNumber";
		this.dataCommand.mys.Value = record.CustomerId;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@TransferTo";
		this.dataCommand.mys.Value = record.Status;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myz();
		// .Date sets the time to midnight, so a record dated 14:30 is saved at 00:00 of that day.
		this.dataCommand.mys.Value = record.Date.Date;
		this.dataCommand.mys.ParameterName = "@Date";
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.mza();
		this.dataCommand.mys.ParameterName = "@Notes";
		this.dataCommand.mys.Value = record.Amount;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myv();
		this.dataCommand.mys.ParameterName = "@SentTime";
		this.dataCommand.mys.Value = record.Reference;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myv();
		this.dataCommand.mys.ParameterName = "@SentBy";
		this.dataCommand.mys.Value = record.Note;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@CreatedBy";
		this.dataCommand.mys.Value = ItemGateway.GetMode();
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@CreatedOn";
		this.dataCommand.mys.Value = EntryRepository.GetCurrentId();
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myp.CommandText = commandText;
		this.dataCommand.myp.ExecuteNonQuery();
		record.Id = this.GetLastNumber();
	}

	/// <summary>
	/// Overwrites the Transfers row whose TrNumber equals record.Id, using InsertRecord's pairing
	/// but leaving CreatedBy and CreatedOn as they were. It then deletes every TransfersDetail row
	/// with that TrNumber. If no Transfers row matches, the UPDATE changes nothing and the DELETE
	/// still runs.
	/// </summary>
	private void UpdateRecord(ExpenseRecord record)
	{
		this.dataCommand.myp.Parameters.Clear();
		string commandText = "UPDATE Transfers Set HISTNumber=@HISTNumber ,[Date]=@Date ,TransferTo=@TransferTo ,Notes=@Notes ,SentBy=@SentBy ,SentTime=@SentTime WHERE TrNumber=@TrNumber";
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@HISTNumber";
		this.dataCommand.mys.Value = record.CustomerId;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myz();
		this.dataCommand.mys.Value = record.Date.Date;
		this.dataCommand.mys.ParameterName = "@Date";
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.mza();
		this.dataCommand.mys.ParameterName = "@Notes";
		this.dataCommand.mys.Value = record.Amount;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@TransferTo";
		this.dataCommand.mys.Value = record.Status;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myv();
		this.dataCommand.mys.ParameterName = "@SentTime";
		this.dataCommand.mys.Value = record.Reference;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myv();
		this.dataCommand.mys.ParameterName = "@SentBy";
		this.dataCommand.mys.Value = record.Note;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@TrNumber";
		this.dataCommand.mys.Value = record.Id;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myp.CommandText = commandText;
		this.dataCommand.myp.ExecuteNonQuery();
		// Clears the UPDATE's parameters so the DELETE starts from an empty list.
		this.dataCommand.myp.Parameters.Clear();
		commandText = "DELETE FROM TransfersDetail WHERE TrNumber = @TrNumber";
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@TrNumber";
		this.dataCommand.mys.Value = record.Id;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@CreatedBy";
		this.dataCommand.mys.Value = ItemGateway.GetMode();
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@CreatedOn";
		this.dataCommand.mys.Value = EntryRepository.GetCurrentId();
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myv();
		this.dataCommand.mys.ParameterName = "@Notes";
		this.dataCommand.mys.Value = string.Empty;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myp.CommandText = commandText;
		this.dataCommand.myp.ExecuteNonQuery();
	}

	public void DeleteRecords(int trNumber)
	{
		this.dataCommand.myp.Parameters.Clear();
		string commandText = "UPDATE Transfers Set ReceivedBy=@ReceivedBy,ReceivedTime=getdate() WHERE TrNumber=@TrNumber";
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@ReceivedBy";
		this.dataCommand.mys.Value = ItemGateway.GetMode();
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@TrNumber";
		this.dataCommand.mys.Value = trNumber;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myp.CommandText = commandText;
		this.dataCommand.myp.ExecuteNonQuery();
		this.dataCommand.myp.Parameters.Clear();
		// If TransfersExtra has no row for trNumber, this UPDATE simply changes nothing.
		commandText = "UPDATE TransfersExtra Set ReceivedBy=@ReceivedBy,ReceivedTime=getdate() WHERE TrNumber=@TrNumber";
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@ReceivedBy";
		this.dataCommand.mys.Value = ItemGateway.GetMode();
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@TrNumber";
		this.dataCommand.mys.Value = trNumber;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myp.CommandText = commandText;
		this.dataCommand.myp.ExecuteNonQuery();
		this.dataCommand.myp.Parameters.Clear();
		commandText = "DELETE FROM TransfersDetail WHERE TrNumber = @TrNumber";
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@TrNumber";
		this.dataCommand.mys.Value = 0;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@CreatedBy";
		this.dataCommand.mys.Value = ItemGateway.GetMode();
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@CreatedOn";
		this.dataCommand.mys.Value = EntryRepository.GetCurrentId();
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myv();
		this.dataCommand.mys.ParameterName = "@Notes";
		this.dataCommand.mys.Value = trNumber.ToString() + " has been received";
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myp.CommandText = commandText;
		this.dataCommand.myp.ExecuteNonQuery();
	}

	/// <summary>
	/// Reads the row for trNumber into a new ExpenseRecord, using the pairing InsertRecord writes.
	/// The row must exist. With no row, Read returns false and the first column access fails. A
	/// null TransferTo, HISTNumber or Notes becomes an empty string, which int.Parse or
	/// double.Parse rejects.
	/// </summary>
	public ExpenseRecord LoadRecord(int trNumber)
	{
		this.dataCommand.myp.Parameters.Clear();
		string commandText = "SELECT * FROM Transfers WHERE TrNumber = @TrNumber";
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@TrNumber";
		this.dataCommand.mys.Value = trNumber;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myp.CommandText = commandText;
		this.dataCommand.myr = this.dataCommand.myp.ExecuteReader();
		ExpenseRecord result = default(ExpenseRecord);
		this.dataCommand.myr.Read();
		result.Date = DateTime.Parse(this.dataCommand.myr["Date"].ToString());
		result.Id = int.Parse(this.dataCommand.myr["TrNumber"].ToString());
		result.Status = int.Parse(this.dataCommand.myr["TransferTo"].ToString());
		result.CustomerId = int.Parse(this.dataCommand.myr["HISTNumber"].ToString());
		result.Reference = this.dataCommand.myr["SentTime"].ToString();
		result.Note = this.dataCommand.myr["SentBy"].ToString();
		result.Amount = double.Parse(this.dataCommand.myr["Notes"].ToString());
		this.dataCommand.myr.Close();
		return result;
	}

	/// <summary>
	/// Fills a GeneratedReport2 from two DataSet tables and opens it. "Transfers" holds the row for
	/// trNumber, left-joined to CompaniesTransfers on TransferTo = CTCode, so the row still
	/// appears, with empty company columns, when no company matches. "Details" needs reportFile to
	/// supply the FROM clause and any filter.
	/// </summary>
	public void ShowReport(int trNumber, string reportFile)
	{
		this.dataCommand.myp.Parameters.Clear();
		string text = "SELECT Transfers.TrNumber, Transfers.Date, Transfers.Notes, Transfers.TransferTo, CompaniesTransfers.CompanyName,CompaniesTransfers.CompanyAddress";
		text = text + ", Transfers.HISTNumber, Transfers.SentBy, Transfers.SentTime,ReceivedBy, Transfers.ReceivedTime,CompaniesTransfers.InstituteName FROM Transfers LEFT JOIN CompaniesTransfers ON Transfers.TransferTo = CompaniesTransfers.CTCode WHERE TrNumber =" + trNumber.ToString() + "";
		GeneratedReport2 report = new GeneratedReport2();
		DataSet dataSet = new DataSet();
		this.dataCommand.myp.CommandText = text;
		this.dataCommand.myt.SelectCommand = this.dataCommand.myp;
		this.dataCommand.myt.Fill(dataSet, "Transfers");
		// Each DataSet table is bound to the report table with the same name, so the names given
		// to Fill must match the report's table names.
		report.Database.Tables["Transfers"].SetDataSource(dataSet.Tables["Transfers"]);
		this.dataCommand.myp.Parameters.Clear();
		text = "SELECT UnitNumber AS CODE,UnitType AS [ ITEM DESCRIPTION ] ";
		text = text + reportFile;
		text = text + " ORDER BY UnitNumber";
		this.dataCommand.myp.CommandText = text;
		this.dataCommand.myt.SelectCommand = this.dataCommand.myp;
		this.dataCommand.myt.Fill(dataSet, "Details");
		report.Database.Tables["Details"].SetDataSource(dataSet.Tables["Details"]);
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}

	/// <summary>
	/// Returns detail rows joined to their transfer under up to three filters, and sets sum to the
	/// total Volume of exactly those rows. A true IsAllDates turns the date range on, and a
	/// non-zero trNumber or histNumber adds an equality test. With all three off there is no WHERE.
	/// A transfer without detail rows never appears, because the join is INNER.
	/// </summary>
	public DataSet GetReportData(int trNumber, DateTime firstDate, DateTime lastDate, bool IsAllDates, int histNumber, out double sum)
	{
		this.dataCommand.myp.Parameters.Clear();
		string text = "SELECT Transfers.TrNumber, TransfersDetail.IssueID,TransfersDetail.BagNumber,TransfersDetail.GroupName, TransfersDetail.UnitNumber,TransfersDetail.UnitType,TransfersDetail.Amount,TransfersDetail.Volume, TransfersDetail.Notes";
		text += ", Transfers.HISTNumber, Transfers.[Date], Transfers.TransferTo, Transfers.SentTime,Transfers.SentBy, Transfers.ReceivedTime,Transfers.ReceivedBy,ExpiryDate,isnull(TransfersDetail.Price,0) as Price FROM Transfers INNER JOIN TransfersDetail ON Transfers.TrNumber = TransfersDetail.TrNumber ";
		string text2 = string.Empty;
		if (IsAllDates)
		{
			// Between is inclusive, so rows dated exactly firstDate or lastDate are kept.
			text2 = "WHERE Transfers.Date Between @FirstDate And @LastDate ";
			this.dataCommand.myz();
			this.dataCommand.mys.ParameterName = "@FirstDate";
			this.dataCommand.mys.Value = firstDate;
			this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
			this.dataCommand.myz();
			this.dataCommand.mys.ParameterName = "@LastDate";
			this.dataCommand.mys.Value = lastDate;
			this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		}
		// The first condition opens the clause with Where, and later ones add AND. For example,
		// IsAllDates false, trNumber 7 and histNumber 3 give " Where Transfers.TrNumber = 7  AND
		// Transfers.HistNumber = 3".
		if (trNumber != 0)
		{
			if (text2 == string.Empty)
			{
				text2 = " Where ";
			}
			else
			{
				text2 += " AND ";
			}
			text2 = text2 + "Transfers.TrNumber = " + trNumber.ToString() + " ";
		}
		if (histNumber != 0)
		{
			if (text2 == string.Empty)
			{
				text2 = " Where ";
			}
			else
			{
				text2 += " AND ";
			}
			text2 = text2 + "Transfers.HistNumber = " + histNumber;
		}
		text += text2;
		// The filtered query is wrapped as derived table T to total Volume, reusing the date
		// parameters already added. ORDER BY is appended only afterwards, because SQL Server
		// rejects it inside a derived table without TOP. With no rows SUM is NULL, its text is
		// empty and sum becomes 0.
		this.dataCommand.myp.CommandText = "SELECT SUM(Volume) FROM (" + text + ") T";
		double.TryParse(this.dataCommand.myp.ExecuteScalar().ToString(), out sum);
		text += " ORDER BY Transfers.TrNumber ";
		this.dataCommand.myp.CommandText = text;
		this.dataCommand.myt.SelectCommand = this.dataCommand.myp;
		DataSet dataSet = new DataSet();
		// Without a table name, Fill puts the rows in a table called Table.
		this.dataCommand.myt.Fill(dataSet);
		return dataSet;
	}

	/// <summary>
	/// Returns the detail rows of the single transfer trNumber, which is bound as a parameter.
	/// Compared with GetReportData, it adds Transfers.Notes and leaves out GroupName, the detail
	/// Notes and Price.
	/// </summary>
	public DataSet GetRecords(int trNumber)
	{
		this.dataCommand.myp.Parameters.Clear();
		string text = "SELECT Transfers.TrNumber, TransfersDetail.IssueID,TransfersDetail.BagNumber, TransfersDetail.UnitNumber,TransfersDetail.UnitType,TransfersDetail.Amount,TransfersDetail.Volume";
		text += ", Transfers.HISTNumber, Transfers.[Date],Transfers.Notes, Transfers.TransferTo, Transfers.SentTime,Transfers.SentBy, Transfers.ReceivedTime,Transfers.ReceivedBy,ExpiryDate FROM Transfers INNER JOIN TransfersDetail ON Transfers.TrNumber = TransfersDetail.TrNumber ";
		text += "WHERE Transfers.TrNumber = @TrNumber";
		text += " ORDER BY Transfers.TrNumber ";
		this.dataCommand.myy();
		this.dataCommand.mys.ParameterName = "@TrNumber";
		this.dataCommand.mys.Value = trNumber;
		this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		this.dataCommand.myp.CommandText = text;
		this.dataCommand.myt.SelectCommand = this.dataCommand.myp;
		DataSet dataSet = new DataSet();
		this.dataCommand.myt.Fill(dataSet);
		return dataSet;
	}

	/// <summary>
	/// Fills a FirstReportDocument and opens it. Its "DataTable" table is filtered exactly as
	/// GetReportData filters, minus Price, and its "Details" table is built from selectionFormula.
	/// Parameters are cleared before the Details query, so when IsAllDates is true the date range
	/// is written into the SQL text as dateadd expressions.
	/// </summary>
	public void ShowSummaryReport(int trNumber, DateTime firstDate, DateTime lastDate, bool IsAllDates, int histNumber, string selectionFormula)
	{
		this.dataCommand.myp.Parameters.Clear();
		string text = "SELECT Transfers.TrNumber, TransfersDetail.IssueID,TransfersDetail.BagNumber,TransfersDetail.GroupName, TransfersDetail.UnitNumber,TransfersDetail.UnitType,TransfersDetail.Amount,TransfersDetail.Volume, TransfersDetail.Notes";
		text += ", Transfers.HISTNumber, Transfers.[Date], Transfers.TransferTo, Transfers.SentTime,Transfers.SentBy, Transfers.ReceivedTime,Transfers.ReceivedBy,ExpiryDate FROM Transfers INNER JOIN TransfersDetail ON Transfers.TrNumber = TransfersDetail.TrNumber ";
		string text2 = string.Empty;
		if (IsAllDates)
		{
			text2 = "WHERE Transfers.Date Between @FirstDate And @LastDate ";
			this.dataCommand.myz();
			this.dataCommand.mys.ParameterName = "@FirstDate";
			this.dataCommand.mys.Value = firstDate;
			this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
			this.dataCommand.myz();
			this.dataCommand.mys.ParameterName = "@LastDate";
			this.dataCommand.mys.Value = lastDate;
			this.dataCommand.myp.Parameters.Add(this.dataCommand.mys);
		}
		if (trNumber != 0)
		{
			if (text2 == string.Empty)
			{
				text2 = " Where ";
			}
			else
			{
				text2 += " AND ";
			}
			text2 = text2 + "Transfers.TrNumber = " + trNumber.ToString() + " ";
		}
		if (histNumber != 0)
		{
			if (text2 == string.Empty)
			{
				text2 = " Where ";
			}
			else
			{
				text2 += " AND ";
			}
			text2 = text2 + "Transfers.HistNumber = " + histNumber;
		}
		text += text2;
		text += " ORDER BY Transfers.TrNumber ";
		this.dataCommand.myp.CommandText = text;
		this.dataCommand.myt.SelectCommand = this.dataCommand.myp;
		DataSet dataSet = new DataSet();
		this.dataCommand.myt.Fill(dataSet, "DataTable");
		FirstReportDocument report = new FirstReportDocument();
		report.Database.Tables["DataTable"].SetDataSource(dataSet.Tables["DataTable"]);
		this.dataCommand.myp.Parameters.Clear();
		text = "SELECT UnitNumber AS CODE,UnitType AS [ ITEM DESCRIPTION ] ";
		text += selectionFormula;
		// A non-empty selectionFormula is joined to the date test with AND, so it must already end
		// inside a WHERE clause.
		if (IsAllDates)
		{
			if (selectionFormula != string.Empty)
			{
				text += " AND ";
			}
			// Each bound is counted up from 1900/01/01 by years minus 1900, months minus 1 and
			// days minus 1, so month 3 gives mm 2 and day 15 gives dd 14. Any time of day on
			// firstDate or lastDate is dropped.
			text = string.Concat(new string[]
			{
				text,
				"(Transfers.[Date] >= dateadd(dd, ",
				(firstDate.Day - 1).ToString(),
				", dateadd(mm, ",
				(firstDate.Month - 1).ToString(),
				", dateadd(yy, ",
				(firstDate.Year - 1900).ToString(),
				", '1900/01/01')))) AND (Transfers.[Date] <= dateadd(dd, ",
				(lastDate.Day - 1).ToString(),
				", dateadd(mm, ",
				(lastDate.Month - 1).ToString(),
				", dateadd(yy, ",
				(lastDate.Year - 1900).ToString(),
				", '1900/01/01'))))"
			});
		}
		text += " ORDER BY UnitNumber";
		this.dataCommand.myp.CommandText = text;
		this.dataCommand.myt.SelectCommand = this.dataCommand.myp;
		this.dataCommand.myt.Fill(dataSet, "Details");
		report.Database.Tables["Details"].SetDataSource(dataSet.Tables["Details"]);
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}

	/// <summary>
	/// It is created with each instance and shared by every method, which is why each query starts
	/// by clearing the parameter list.
	/// </summary>
	private ReportDataCommand dataCommand = new ReportDataCommand();
}
