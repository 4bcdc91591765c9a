/*
 * Stores, loads, deletes and prints invoice headers and their lines through one shared
 * ReportDataCommand, with every query text, parameter name and column name fetched from
 * ResourceStrings by number. SaveInvoice is the main write path. A new header goes through
 * InsertInvoice, which takes its id from GetCountForUser and then writes lines with SaveLines; an
 * existing one goes through UpdateInvoice, which rewrites the header and replaces all lines.
 * Either way SaveInvoice may recompute totals, and it always builds and shows a Crystal report.
 * Loading reverses the line encoding, turning two quantity columns back into Amount and Method,
 * and the DataSet methods fill through the shared adapter data.myt.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

internal sealed class InvoiceRepository
{
	/// <summary>
	/// Every method shares this object: each clears data.myp's parameters before binding its own
	/// and closes data.myr before the next command runs, so calls on one instance must not
	/// interleave.
	/// </summary>
	private ReportDataCommand data = new ReportDataCommand();

	public InvoiceRepository()
	{
	}

	public int GetLastId()
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507319950);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		int result = 0;
		this.data.myr.Read();
		// With no row, query still holds the lookup text when TryParse runs. TryParse sets result
		// to 0 on any failure, so only a parsable first column changes the return value.
		if (this.data.myr.HasRows)
		{
			query = this.data.myr[0].ToString();
		}
		int.TryParse(query, out result);
		this.data.myr.Close();
		return result;
	}

	/// <summary>
	/// Binds EntryRepository.GetCurrentId and returns the scalar parsed as an int, or 0 if it does
	/// not parse. InsertInvoice uses this value as the new header's ShiftId right after its insert.
	/// </summary>
	public int GetCountForUser()
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507146809);
		this.data.myp.CommandText = query;
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507050926);
		this.data.mys.Value = EntryRepository.GetCurrentId();
		this.data.myp.Parameters.Add(this.data.mys);
		query = this.data.myp.ExecuteScalar().ToString();
		int result = 0;
		int.TryParse(query, out result);
		return result;
	}

	/// <summary>
	/// Returns the scalar plus one: a scalar of 41 gives 42, and a value that does not parse gives
	/// 0 + 1 = 1.
	/// </summary>
	public int GetNextSequence()
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507146853);
		this.data.myp.CommandText = query;
		query = this.data.myp.ExecuteScalar().ToString();
		int result = 0;
		int.TryParse(query, out result);
		result++;
		return result;
	}

	/// <summary>
	/// InvoiceHeader is a value type, so InsertInvoice takes it by ref. That is how ShiftId carries the
	/// new id into UpdateTotals, ShowReport and the return value.
	/// </summary>
	public int SaveInvoice(InvoiceHeader header, InvoiceLine[] lines, string reportKey, bool[] options)
	{
		// A ShiftId of 0 marks an invoice not yet stored.
		if (header.ShiftId == 0)
		{
			this.InsertInvoice(ref header, lines);
		}

		else
		{
			this.UpdateInvoice(header, lines);
		}

		// Only the first option is consulted, and an empty array skips the totals step.
		if (options.Length > 0 && options[0])
		{
			this.UpdateTotals(header.ShiftId);
		}

		// Cashier is passed as the reportType, so a Cashier of 8 selects ReportDocumentOne and its
		// extra query fragment; a report is built and shown on every save.
		this.ShowReport(header.ShiftId, header.Cashier, reportKey);
		return header.ShiftId;
	}

	/// <summary>
	/// Reads two values from the first row of a query that has invoiceId concatenated into its
	/// text. It then writes them back in a second statement that also has the values and invoiceId
	/// concatenated in. Values that do not parse stay 0, and string.Concat formats the doubles with
	/// the current culture.
	/// </summary>
	private void UpdateTotals(int invoiceId)
	{
		this.data.myp.Parameters.Clear();
		this.data.myp.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507319981);
		sql = string.Concat(sql, ResourceStrings.Lookup(507319602), invoiceId);
		this.data.myp.CommandText = sql;
		this.data.myr = this.data.myp.ExecuteReader();
		this.data.myr.Read();
		double firstTotal = 0;
		double secondTotal = 0;
		double.TryParse(this.data.myr[0].ToString(), out firstTotal);
		double.TryParse(this.data.myr[1].ToString(), out secondTotal);
		this.data.myr.Close();
		sql = string.Concat(new object[]
		{
			ResourceStrings.Lookup(507319668),
			firstTotal,
			ResourceStrings.Lookup(507319702),
			secondTotal,
			ResourceStrings.Lookup(507319707),
			invoiceId
		});
		this.data.myp.CommandText = sql;
		this.data.myp.ExecuteNonQuery();
	}


	/// <summary>
	/// Binds the header values in a fixed order, with ItemGateway.GetMode and
	/// EntryRepository.GetCurrentId added last. After the insert, the header's ShiftId is replaced
	/// by GetCountForUser, so SaveLines and the caller both see that value.
	/// </summary>
	private void InsertInvoice(ref InvoiceHeader header, InvoiceLine[] lines)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507319729);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507076029);
		this.data.mys.Value = header.Cashier;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myz();
		// Only the date part of StartTime is stored, so the time of day is dropped; UpdateInvoice does
		// the same.
		this.data.mys.Value = header.StartTime.Date;
		this.data.mys.ParameterName = ResourceStrings.Lookup(507050750);
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.mza();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507319357);
		this.data.mys.Value = header.OpeningCash;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.mza();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507319329);
		this.data.mys.Value = header.ClosingCash;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myv();
		this.data.mys.ParameterName = ResourceStrings.Lookup(506998615);
		this.data.mys.Value = header.Notes;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507050309);
		this.data.mys.Value = ItemGateway.GetMode();
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507050926);
		this.data.mys.Value = EntryRepository.GetCurrentId();
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
		header.ShiftId = this.GetCountForUser();
		this.SaveLines(header.ShiftId, lines);
	}


	/// <summary>
	/// Runs one statement per line with nine bound parameters, using the same invoiceId for every
	/// line; an empty array writes nothing.
	/// </summary>
	public void SaveLines(int invoiceId, InvoiceLine[] lines)
	{
		// refId is assigned on every branch of each iteration, so no value carries over from the
		// previous line.
		int refId = 0;
		foreach (InvoiceLine line in lines)
		{
			string query;
			// With IsConfirmed set, the reference comes from PriceCalculator on PaymentId and Reference, with Method
			// choosing the method. Otherwise a positive BankId is reused, and anything else gives 0.
			if (line.IsConfirmed)
			{
				// A new PriceCalculator is created for each confirmed line.
				PriceCalculator calculator = new PriceCalculator();
				if (line.Method == 0)
				{
					refId = calculator.GetLinkedKey(line.PaymentId, line.Reference);
				}
				else
				{
					refId = calculator.GetOrCreateKey(line.PaymentId, line.Reference);
				}
			}
			else if (line.BankId > 0)
			{
				refId = line.BankId;
			}
			else
			{
				refId = 0;
			}
			// Clearing here drops the previous line's parameters, so each execution sees only this
			// line's values.
			this.data.myp.Parameters.Clear();
			query = ResourceStrings.Lookup(507319381);
			this.data.myy();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
			this.data.mys.Value = invoiceId;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.myy();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507086149);
			this.data.mys.Value = line.PaymentId;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.myy();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507075751);
			this.data.mys.Value = line.AccountId;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.mza();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507075798);
			// Method picks which of the two quantity parameters receives Amount, and the other gets 0.
			// With Method 1 and Amount 3.5 the pair is (0, 3.5); a Method other than 0 or 1 puts 0 in both.
			if (line.Method == 0)
			{
				this.data.mys.Value = line.Amount;
			}
			else
			{
				this.data.mys.Value = 0;
			}
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.mza();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507346803);
			if (line.Method == 1)
			{
				this.data.mys.Value = line.Amount;
			}
			else
			{
				this.data.mys.Value = 0;
			}
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.myy();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507050102);
			// line.InvoiceId is a field of the line and is bound separately from the invoiceId
			// argument.
			this.data.mys.Value = line.InvoiceId;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.mza();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507050104);
			this.data.mys.Value = line.Fee;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.mza();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507050141);
			this.data.mys.Value = line.Change;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.myy();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507050125);
			this.data.mys.Value = refId;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.myp.CommandText = query;
			// A Method of -1 skips the insert. Such a line still went through the refId step above,
			// including the PriceCalculator call when IsConfirmed is set.
			if (line.Method != -1)
			{
				this.data.myp.ExecuteNonQuery();
			}
		}
	}

	/// <summary>
	/// Unlike InsertInvoice, this does not write Cashier, so that value stays as it was when the
	/// invoice was first stored.
	/// </summary>
	private void UpdateInvoice(InvoiceHeader header, InvoiceLine[] lines)
	{
		// Runs two statements keyed by ShiftId before the lines are replaced: the first rewrites
		// the header values, and the second binds ShiftId with the mode and current id. ShiftId
		// itself is never changed here, so SaveInvoice returns the value it was given.
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507319052);
		this.data.myz();
		this.data.mys.Value = header.StartTime.Date;
		this.data.mys.ParameterName = ResourceStrings.Lookup(507050750);
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.mza();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507319357);
		this.data.mys.Value = header.OpeningCash;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.mza();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507319329);
		this.data.mys.Value = header.ClosingCash;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myv();
		this.data.mys.ParameterName = ResourceStrings.Lookup(506998615);
		this.data.mys.Value = header.Notes;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = header.ShiftId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
		// Parameters are cleared between the two statements so the second does not inherit the
		// header values.
		this.data.myp.Parameters.Clear();
		query = ResourceStrings.Lookup(507319147);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = header.ShiftId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507050309);
		this.data.mys.Value = ItemGateway.GetMode();
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507050926);
		this.data.mys.Value = EntryRepository.GetCurrentId();
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
		this.ReplaceLines(header.ShiftId, lines);
	}

	/// <summary>
	/// Deleting first means the resaved set replaces the old lines instead of adding to them. Lines
	/// with Method -1 are dropped, because SaveLines skips their insert.
	/// </summary>
	private void ReplaceLines(int invoiceId, InvoiceLine[] lines)
	{
		this.DeleteLines(invoiceId);
		this.SaveLines(invoiceId, lines);
	}

	public void DeleteLines(int invoiceId)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507146317);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = invoiceId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
	}


	/// <summary>
	/// Runs four statements in order: one bound to invoiceId, then DeleteLines, then another bound
	/// to invoiceId, and a last one that binds 0 as the id along with the mode, the current id and
	/// a text value.
	/// </summary>
	public void DeleteInvoice(int invoiceId)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507146371);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = invoiceId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
		this.DeleteLines(invoiceId);
		this.data.myp.Parameters.Clear();
		query = ResourceStrings.Lookup(507319286);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = invoiceId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
		this.data.myp.Parameters.Clear();
		query = ResourceStrings.Lookup(507318795);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		// The id parameter gets 0 here, and invoiceId goes into the text parameter instead: id 57
		// gives "57" followed by the lookup text.
		this.data.mys.Value = 0;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507050309);
		this.data.mys.Value = ItemGateway.GetMode();
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507050926);
		this.data.mys.Value = EntryRepository.GetCurrentId();
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myv();
		this.data.mys.ParameterName = ResourceStrings.Lookup(506998615);
		this.data.mys.Value = invoiceId.ToString() + ResourceStrings.Lookup(507085764);
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myp.ExecuteNonQuery();
	}

	/// <summary>
	/// Reads the header from the first row, so the id must exist: the column reads follow Read
	/// without checking its result. The lines are then loaded by the ShiftId read from that row,
	/// not by the argument.
	/// </summary>
	public InvoiceLine[] LoadInvoice(int invoiceId, out InvoiceHeader header)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507146463);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = invoiceId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		header = default(InvoiceHeader);
		this.data.myr.Read();
		header.ShiftId = int.Parse(this.data.myr[ResourceStrings.Lookup(507085369)].ToString());
		// Cashier is parsed as an int; SaveInvoice later passes this same value to ShowReport as
		// reportType.
		header.Cashier = int.Parse(this.data.myr[ResourceStrings.Lookup(507106680)].ToString());
		header.StartTime = DateTime.Parse(this.data.myr[ResourceStrings.Lookup(507007819)].ToString());
		header.Notes = this.data.myr[ResourceStrings.Lookup(507007886)].ToString();
		header.OpeningCash = double.Parse(this.data.myr[ResourceStrings.Lookup(507318939)].ToString());
		header.ClosingCash = double.Parse(this.data.myr[ResourceStrings.Lookup(507318926)].ToString());
		this.data.myr.Close();
		return this.LoadLines(header.ShiftId);
	}


	/// <summary>
	/// Joins five fragments into one query bound to invoiceId. It grows the array by one element
	/// per row, so lines come back in reader order and an invoice with no lines gives an empty
	/// array.
	/// </summary>
	public InvoiceLine[] LoadLines(int invoiceId)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507318965);
		query += ResourceStrings.Lookup(507318613);
		query += ResourceStrings.Lookup(507318706);
		query += ResourceStrings.Lookup(507318301);
		query += ResourceStrings.Lookup(507318430);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = invoiceId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		InvoiceLine[] lines = new InvoiceLine[0];
		while (this.data.myr.Read())
		{
			Array.Resize<InvoiceLine>(ref lines, lines.Length + 1);
			int index = lines.Length - 1;
			lines[index].PaymentId = int.Parse(this.data.myr[ResourceStrings.Lookup(507018536)].ToString());
			lines[index].BankId = int.Parse(this.data.myr[ResourceStrings.Lookup(506987598)].ToString());
			lines[index].InvoiceId = int.Parse(this.data.myr[ResourceStrings.Lookup(507018587)].ToString());
			lines[index].AccountId = int.Parse(this.data.myr[ResourceStrings.Lookup(507018922)].ToString());
			double secondQty = double.Parse(this.data.myr[ResourceStrings.Lookup(507150166)].ToString());
			double firstQty = double.Parse(this.data.myr[ResourceStrings.Lookup(507150151)].ToString());
			// A nonzero second quantity wins and sets Method to 1; otherwise Method is 0 with the first
			// quantity. This mirrors SaveLines, except that a line saved with Method 1 and Amount 0
			// comes back as Method 0, and Method -1 never comes back.
			if (secondQty != 0)
			{
				lines[index].Amount = secondQty;
				lines[index].Method = 1;
			}
			else
			{
				lines[index].Amount = firstQty;
				lines[index].Method = 0;
			}
			lines[index].Fee = double.Parse(this.data.myr[ResourceStrings.Lookup(507018656)].ToString());
			lines[index].Change = double.Parse(this.data.myr[ResourceStrings.Lookup(507016783)].ToString());
			// Reference is read only when BankId is nonzero and otherwise keeps its default null. Saving
			// such a line again with IsConfirmed set calls PriceCalculator anew instead of reusing BankId.
			if (lines[index].BankId != 0)
			{
				lines[index].IsConfirmed = true;
				lines[index].Reference = this.data.myr[ResourceStrings.Lookup(507015075)].ToString();
			}
			else
			{
				lines[index].IsConfirmed = false;
			}
			// CheckNumber and Holder are read for every row, whatever BankId is.
			lines[index].CheckNumber = this.data.myr[ResourceStrings.Lookup(507018572)].ToString();
			lines[index].Holder = this.data.myr[ResourceStrings.Lookup(507018638)].ToString();
		}
		this.data.myr.Close();
		return lines;
	}

	/// <summary>
	/// Reads quantity columns under different names than LoadLines, and never fills Fee, Change, CheckNumber
	/// or Holder, which keep their defaults.
	/// </summary>
	public InvoiceLine[] LoadLinesForReport(int invoiceId)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507318445);
		// The ShowEmail option changes the query text here and at the end. It also decides below whether
		// InvoiceId is read; with it off, InvoiceId stays 0.
		if (ConfigLoader.Options.ShowEmail) query += ResourceStrings.Lookup(507322203);
		query += ResourceStrings.Lookup(507322229);
		query += ResourceStrings.Lookup(507321887);
		query += ResourceStrings.Lookup(507321955);
		if (ConfigLoader.Options.ShowEmail) query += ResourceStrings.Lookup(507322085);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = invoiceId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myr = this.data.myp.ExecuteReader();
		// Rows are mapped as in LoadLines, apart from the column names and the fields named in the
		// summary.
		InvoiceLine[] lines = new InvoiceLine[0];
		while (this.data.myr.Read())
		{
			Array.Resize<InvoiceLine>(ref lines, lines.Length + 1);
			int index = lines.Length - 1;
			lines[index].PaymentId = int.Parse(this.data.myr[ResourceStrings.Lookup(507018536)].ToString());
			lines[index].BankId = int.Parse(this.data.myr[ResourceStrings.Lookup(506987598)].ToString());
			lines[index].AccountId = int.Parse(this.data.myr[ResourceStrings.Lookup(507018922)].ToString());
			double secondQty = double.Parse(this.data.myr[ResourceStrings.Lookup(506996731)].ToString());
			double firstQty = double.Parse(this.data.myr[ResourceStrings.Lookup(506996724)].ToString());
			if (secondQty != 0)
			{
				lines[index].Amount = secondQty;
				lines[index].Method = 1;
			}
			else
			{
				lines[index].Amount = firstQty;
				lines[index].Method = 0;
			}
			if (ConfigLoader.Options.ShowEmail) lines[index].InvoiceId = int.Parse(this.data.myr[ResourceStrings.Lookup(507018587)].ToString());
			// IsConfirmed and Reference follow BankId just as in LoadLines.
			if (lines[index].BankId != 0)
			{
				lines[index].IsConfirmed = true;
				lines[index].Reference = this.data.myr[ResourceStrings.Lookup(507015075)].ToString();
			}
			else
			{
				lines[index].IsConfirmed = false;
			}
		}
		this.data.myr.Close();
		return lines;
	}


	/// <summary>
	/// userId is concatenated into the query text, while customerId and the optional dates are
	/// bound as parameters. The two date parameters are added only when filterByDate also appends
	/// the matching fragment. Fill puts the rows into a table that the adapter names by default.
	/// </summary>
	public DataSet QueryInvoices(int userId, int customerId, DateTime fromDate, DateTime toDate, bool filterByDate)
	{
		DataSet result = new DataSet();
		string query = ResourceStrings.Lookup(507149876);
		query += ResourceStrings.Lookup(507321631);
		query += ResourceStrings.Lookup(507150023);
		query += ResourceStrings.Lookup(507149579);
		query = string.Concat(new object[]
		{
			query,
			ResourceStrings.Lookup(507149641),
			userId,
			ResourceStrings.Lookup(507000367)
		});
		query += ResourceStrings.Lookup(507321677);
		if (filterByDate)
		{
			query += ResourceStrings.Lookup(507149707);
		}
		query += ResourceStrings.Lookup(507149788);
		this.data.myp.Parameters.Clear();
		// The adapter is pointed at data.myp before its parameters are added; they still apply at
		// Fill because they go onto that same command object.
		this.data.myt.SelectCommand = this.data.myp;
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507224786);
		this.data.mys.Value = customerId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		if (filterByDate)
		{
			this.data.myz();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507010019);
			this.data.mys.Value = fromDate;
			this.data.myp.Parameters.Add(this.data.mys);
			this.data.myz();
			this.data.mys.ParameterName = ResourceStrings.Lookup(507010025);
			this.data.mys.Value = toDate;
			this.data.myp.Parameters.Add(this.data.mys);
		}
		this.data.myt.Fill(result);
		return result;
	}

	/// <summary>
	/// Binds only invoiceId and fills a new DataSet through the shared adapter, like QueryInvoices
	/// but with no argument built into the text.
	/// </summary>
	public DataSet GetInvoiceDataSet(int invoiceId)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507149798);
		query += ResourceStrings.Lookup(507149427);
		query += ResourceStrings.Lookup(507149085);
		query += ResourceStrings.Lookup(507149239);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = invoiceId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myt.SelectCommand = this.data.myp;
		DataSet result = new DataSet();
		this.data.myt.Fill(result);
		return result;
	}

	/// <summary>
	/// Fills three named tables in one DataSet and binds each to the report table of the same name.
	/// The three queries are one keyed by invoiceId, the header query that LoadInvoice also uses,
	/// and one built from reportKey.
	/// </summary>
	public void ShowReport(int invoiceId, int reportType, string reportKey)
	{
		this.data.myp.Parameters.Clear();
		string query = ResourceStrings.Lookup(507321749);
		query += ResourceStrings.Lookup(507321382);
		// A reportType of 8 adds one fragment here and picks ReportDocumentOne below; any other
		// value gets ReportDocumentAlpha without the fragment.
		if (reportType == 8) query += ResourceStrings.Lookup(507321518);
		query += ResourceStrings.Lookup(507321135);
		query += ResourceStrings.Lookup(507321277);
		query += ResourceStrings.Lookup(507318430);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = invoiceId;
		this.data.myp.Parameters.Add(this.data.mys);
		ReportClass report;
		if (reportType == 8)
		{
			report = new ReportDocumentOne();
		}
		else
		{
			report = new ReportDocumentAlpha();
		}
		DataSet result = new DataSet();
		this.data.myp.CommandText = query;
		this.data.myt.SelectCommand = this.data.myp;
		this.data.myt.Fill(result, ResourceStrings.Lookup(507087849));
		report.Database.Tables[ResourceStrings.Lookup(507087849)].SetDataSource(result.Tables[ResourceStrings.Lookup(507087849)]);
		// Parameters are cleared and rebound for each query, because the adapter runs data.myp as
		// it stands at each Fill.
		this.data.myp.Parameters.Clear();
		query = ResourceStrings.Lookup(507146463);
		this.data.myy();
		this.data.mys.ParameterName = ResourceStrings.Lookup(507086164);
		this.data.mys.Value = invoiceId;
		this.data.myp.Parameters.Add(this.data.mys);
		this.data.myp.CommandText = query;
		this.data.myt.SelectCommand = this.data.myp;
		this.data.myt.Fill(result, ResourceStrings.Lookup(507087411));
		report.Database.Tables[ResourceStrings.Lookup(507087411)].SetDataSource(result.Tables[ResourceStrings.Lookup(507087411)]);
		this.data.myp.Parameters.Clear();
		// reportKey goes into the query text rather than a parameter: null becomes empty and each
		// single quote is doubled, so a'b is written as a''b.
		query = ResourceStrings.Lookup(507087405) + (reportKey ?? string.Empty).Replace("'", "''") + ResourceStrings.Lookup(507011252);
		this.data.myp.CommandText = query;
		this.data.myt.SelectCommand = this.data.myp;
		this.data.myt.Fill(result, ResourceStrings.Lookup(507008219));
		report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(result.Tables[ResourceStrings.Lookup(507008219)]);
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}
}
