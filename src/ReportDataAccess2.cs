/*
 * Reads and writes schedule headers and their detail lines through one shared ReportDataCommand.
 * Its command, parameter, reader and adapter members are reused by the methods here, and each
 * statement starts by clearing the parameter list. SaveRecord inserts or updates a header
 * depending on whether ReceiptId is zero, writes its detail lines, then calls ShowReport.
 * ShowReport fills three named tables into one DataSet, binds them to a Crystal Reports document
 * and opens a viewer. All SQL text and parameter names come from ResourceStrings.Lookup by number,
 * sometimes with integers or the criteria string joined in. RecalculateAverages reads stored lines
 * back and updates per-line rates through PriceCalculator.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

sealed class ReportDataAccess2 {
	/// <summary>
	/// The only instance state is this ReportDataCommand, which every method reuses. Interleaving
	/// two of these methods on one instance would mix their command text and parameters, so each
	/// statement is built and run in full before the next begins.
	/// </summary>
	private ReportDataCommand dataCommand = new ReportDataCommand();

	public int ReadValue() {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507316112);
		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myr = dataCommand.myp.ExecuteReader();
		int retVal = 0;
		dataCommand.myr.Read();
		// The value is taken from the first column of the first row. When no row comes back, the
		// string still holds the command text, and TryParse leaves retVal at 0 whenever the text
		// is not an integer.
		if (dataCommand.myr.HasRows) mySqlString = dataCommand.myr[0].ToString();
		int.TryParse(mySqlString, out retVal);
		dataCommand.myr.Close();
		return retVal;
	}

	public int ReadScalarInt() {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507316157);
		dataCommand.myp.CommandText = mySqlString;
		// One of myy, myx, myz, mza or myv is called before each parameter below is filled in
		// through mys and added. The same pattern is followed for every parameter in this class.
		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050926);
		dataCommand.mys.Value = EntryRepository.GetCurrentId();
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		// The scalar is turned into text and parsed, so a result that is not an integer gives 0.
		// InsertHeader calls this right after its insert to get the new ReceiptId.
		mySqlString = dataCommand.myp.ExecuteScalar().ToString();
		int retVal = 0;
		int.TryParse(mySqlString, out retVal);

		return retVal;
	}

	public int ReadNextId() {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507316199);
		dataCommand.myp.CommandText = mySqlString;
		mySqlString = dataCommand.myp.ExecuteScalar().ToString();

		int retVal = 0;
		int.TryParse(mySqlString, out retVal);
		// Returns the scalar plus one, so 41 becomes 42. A result that does not parse as an
		// integer gives 0 and therefore 1.
		retVal++;
		return retVal;
	}

	public void SaveRecord(ScheduleHeader header, ScheduleDetail[] details, string criteria) {
		// A ReceiptId of 0 marks a header not yet stored. InsertHeader writes the new id back
		// through ref, so ShowReport below receives that id rather than 0.
		if (header.ReceiptId == 0) {
			InsertHeader(ref header, details);
		} else {
			UpdateHeader(header, details);
		}
		ShowReport(header.ReceiptId, criteria);
	}
	/// <summary>
	/// Runs three statements in order on the shared command, then shows the report for recordId.
	/// firstValue and secondValue are joined into the text of the first and second statements,
	/// while recordId goes in as a parameter. The third statement uses the same text and parameter
	/// names as the last statement in DeleteRecord, but with a fixed looked-up string as its text
	/// value.
	/// </summary>
	public void SaveLinkedEntries(int recordId, int firstValue, int secondValue, string criteria) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507315722) + firstValue + ResourceStrings.Lookup(507231746);

		dataCommand.myx();
		dataCommand.mys.Value = true;
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507231776);
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myp.ExecuteNonQuery();

		// Parameters are cleared between statements; otherwise the previous statement's parameters
		// would be sent again with this one.
		dataCommand.myp.Parameters.Clear();
		mySqlString = ResourceStrings.Lookup(507315779) + secondValue + ResourceStrings.Lookup(507231746);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507315855);
		dataCommand.mys.Value = firstValue;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myp.ExecuteNonQuery();

		dataCommand.myp.Parameters.Clear();
		mySqlString = ResourceStrings.Lookup(507231824);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = 0;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050309);
		dataCommand.mys.Value = ItemGateway.GetMode();
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050926);
		dataCommand.mys.Value = EntryRepository.GetCurrentId();
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myv();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(506998615);
		dataCommand.mys.Value = ResourceStrings.Lookup(507231918);
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myp.ExecuteNonQuery();

		ShowReport(recordId, criteria);
	}
	/// <summary>
	/// For each stored line of recordId, compares the new per-unit price with the stored rate for
	/// the period and writes a new rate when they differ. The new rate is either the per-unit price
	/// itself or a weighted average, chosen by the line's summed quantity.
	/// </summary>
	public void RecalculateAverages(int recordId, int lookupKey) {
		ScheduleDetail[] details = LoadDetails(recordId);
		PriceCalculator priceCalculator = new PriceCalculator();
		RecordRepository recordRepository = new RecordRepository();
		AccountLookup accountLookup = new AccountLookup();
		// One periodId, derived from lookupKey, is used for every line's rate reads and writes.
		int periodId = accountLookup.GetLevel(lookupKey);

		foreach (ScheduleDetail detail in details) {
			double oldDoublevalue = 0;
			double itemPrice = 0;
			double itemQty = 0;
			double unitFactor = 0;
			oldDoublevalue = priceCalculator.GetRateValue(detail.LineId, periodId);
			unitFactor = recordRepository.GetAmount(detail.ItemId);
			// Per-unit price is the line's UnitPrice divided by the item's amount factor, rounded
			// to 6 places. For example, 12 / 3 gives 4.
			itemPrice = Math.Round(detail.UnitPrice / unitFactor, 6);

			// When no rate is stored yet, the per-unit price becomes the rate.
			if (oldDoublevalue == 0) {
				priceCalculator.SaveRate(detail.LineId, itemPrice, periodId);
			} else {
				// An unchanged price needs no write, so the line is skipped.
				if (itemPrice == oldDoublevalue) {
					continue;
				}
				// The sum for this line and period, taken with an empty filter array, decides
				// which branch below sets the new rate.
				itemQty = priceCalculator.GetSumByFilter(detail.LineId, periodId, new int[0]);
				// A zero sum leaves nothing to average against, so the per-unit price is stored as
				// it is.
				if (itemQty == 0) {
					priceCalculator.SaveRate(detail.LineId, itemPrice, periodId);
				} else if (itemQty < 0) {
					itemQty *= -1;
					if (itemQty == unitFactor * detail.Quantity) {
						priceCalculator.SaveRate(detail.LineId, itemPrice, periodId);
					} else if (itemQty > unitFactor * detail.Quantity) {
						priceCalculator.SaveRate(detail.LineId, itemPrice, periodId);
					} else {
						priceCalculator.SaveRate(detail.LineId, itemPrice, periodId);
					}
				} else {
					// Redefine AvarageCost
					itemPrice = Math.Round((itemQty * oldDoublevalue + detail.Quantity * detail.UnitPrice) / (itemQty + unitFactor * detail.Quantity), 6);
					// Stores the weighted average computed above. For example, with a sum of 10 at
					// old rate 5, Quantity 2, UnitPrice 12 and factor 3, it is (10*5 + 2*12) / (10
					// + 3*2) = 74 / 16 = 4.625.
					priceCalculator.SaveRate(detail.LineId, itemPrice, periodId);
				}
			}
		}
	}

	/// <summary>
	/// Inserts the header row using only the date part, plus Count, Terms, Memo, the current mode
	/// and the current entry id, then reads the new id back through ReadScalarInt. The id must be
	/// set before SaveDetails runs, because every detail row is written with header.ReceiptId.
	/// </summary>
	private void InsertHeader(ref ScheduleHeader header, ScheduleDetail[] details) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507315900);

		dataCommand.myz();
		dataCommand.mys.Value = header.ReceiptDate.Date;
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050750);
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507315855);
		dataCommand.mys.Value = header.Count;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507315488);
		dataCommand.mys.Value = header.Terms;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myv();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(506998615);
		dataCommand.mys.Value = header.Memo;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050309);
		dataCommand.mys.Value = ItemGateway.GetMode();
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050926);
		dataCommand.mys.Value = EntryRepository.GetCurrentId();
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myp.ExecuteNonQuery();

		header.ReceiptId = ReadScalarInt();

		// Count and Terms are zeroed only after the header row has been written, so the stored row
		// keeps the values the caller passed. Because header is passed by ref, the caller's header
		// sees the zeroed values.
		header.Count = 0;
		header.Terms = 0;
		SaveDetails(header, details);

	}
	/// <summary>
	/// Inserts one row per detail, each carrying the header's ReceiptId; an empty array writes
	/// nothing. It only adds rows, which is why ReplaceDetails runs a delete first for an existing
	/// header.
	/// </summary>
	public void SaveDetails(ScheduleHeader header, ScheduleDetail[] details) {
		int itemPUnitId = 0;
		foreach (ScheduleDetail detail in details) {
			string mySqlString;
			// IsFree lines store a key returned by PriceCalculator.GetLinkedKey for their line and
			// unit. Every other line stores 0 there.
			if (detail.IsFree) {
				PriceCalculator priceCalculator = new PriceCalculator();
				itemPUnitId = priceCalculator.GetLinkedKey(detail.LineId, detail.Unit);
			} else itemPUnitId = 0;

			// Cleared at the top of each pass so one line's parameters do not carry into the next
			// line's insert.
			dataCommand.myp.Parameters.Clear();
			mySqlString = ResourceStrings.Lookup(507315550);

			dataCommand.myy();
			dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
			dataCommand.mys.Value = header.ReceiptId;
			dataCommand.myp.Parameters.Add(dataCommand.mys);

			dataCommand.myy();
			dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086149);
			dataCommand.mys.Value = detail.LineId;
			dataCommand.myp.Parameters.Add(dataCommand.mys);

			dataCommand.mza();
			dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050054);
			dataCommand.mys.Value = detail.Quantity;
			dataCommand.myp.Parameters.Add(dataCommand.mys);

			dataCommand.myy();
			dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050102);
			dataCommand.mys.Value = detail.ItemId;
			dataCommand.myp.Parameters.Add(dataCommand.mys);

			dataCommand.mza();
			dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050104);
			dataCommand.mys.Value = detail.UnitPrice;
			dataCommand.myp.Parameters.Add(dataCommand.mys);

			dataCommand.mza();
			dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050141);
			dataCommand.mys.Value = detail.Discount;
			dataCommand.myp.Parameters.Add(dataCommand.mys);

			dataCommand.myy();
			dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050125);
			dataCommand.mys.Value = itemPUnitId;
			dataCommand.myp.Parameters.Add(dataCommand.mys);

			dataCommand.myp.CommandText = mySqlString;
			dataCommand.myp.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Rewrites the stored header by ReceiptId, then runs a second statement keyed by ReceiptId,
	/// mode and current entry id, and finally replaces the detail lines.
	/// </summary>
	private void UpdateHeader(ScheduleHeader header, ScheduleDetail[] details) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507315685);

		dataCommand.myz();
		dataCommand.mys.Value = header.ReceiptDate.Date;
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050750);
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507315855);
		dataCommand.mys.Value = header.Count;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507315488);
		dataCommand.mys.Value = header.Terms;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myv();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(506998615);
		dataCommand.mys.Value = header.Memo;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = header.ReceiptId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myp.ExecuteNonQuery();

		dataCommand.myp.Parameters.Clear();
		mySqlString = ResourceStrings.Lookup(507315320);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = header.ReceiptId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050309);
		dataCommand.mys.Value = ItemGateway.GetMode();
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050926);
		dataCommand.mys.Value = EntryRepository.GetCurrentId();
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myp.ExecuteNonQuery();
		// GetStatus reads the stored header again. When its flag is false, Count and Terms are
		// zeroed; this happens after both statements above have already run.
		if (!GetStatus(header.ReceiptId)) {
			header.Count = 0;
			header.Terms = 0;
		}
		ReplaceDetails(header, details);
	}
	/// <summary>
	/// The delete has to come first because SaveDetails only inserts. Running it after the save
	/// would remove the new lines as well, and skipping it would leave the old lines next to the
	/// new ones.
	/// </summary>
	private void ReplaceDetails(ScheduleHeader header, ScheduleDetail[] details) {
		DeleteDetails(header.ReceiptId);
		SaveDetails(header, details);
	}
	/// <summary>
	/// Runs a single statement keyed only by recordId. ReplaceDetails calls it before re-inserting
	/// lines, and DeleteRecord calls it last.
	/// </summary>
	public void DeleteDetails(int recordId) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507315397);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myp.ExecuteNonQuery();
	}
	/// <summary>
	/// Runs two statements keyed by recordId, then the same third statement that SaveLinkedEntries
	/// ends with. Here its text value is the record id plus a looked-up suffix, and DeleteDetails
	/// follows for the same id.
	/// </summary>
	public void DeleteRecord(int recordId) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507314950);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myp.ExecuteNonQuery();

		dataCommand.myp.Parameters.Clear();
		mySqlString = ResourceStrings.Lookup(507315024);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myp.ExecuteNonQuery();
		dataCommand.myp.Parameters.Clear();

		mySqlString = ResourceStrings.Lookup(507231824);
		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = 0;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050309);
		dataCommand.mys.Value = ItemGateway.GetMode();
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507050926);
		dataCommand.mys.Value = EntryRepository.GetCurrentId();
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myv();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(506998615);
		dataCommand.mys.Value = recordId.ToString() + ResourceStrings.Lookup(507085764);
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myp.ExecuteNonQuery();
		DeleteDetails(recordId);
	}
	/// <summary>
	/// Uses the same header query as HasRecords and LoadHeaderAndDetails. One column is parsed with
	/// bool.Parse, which throws unless the text is True or False in any letter case.
	/// </summary>
	public bool GetStatus(int recordId) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507315091);
		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myr = dataCommand.myp.ExecuteReader();
		dataCommand.myr.Read();
		bool retVal = bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507231500)].ToString());
		dataCommand.myr.Close();
		return retVal;
	}
	/// <summary>
	/// HasRows reports whether the query returned any row at all, whatever the Read call before it
	/// returned.
	/// </summary>
	public bool HasRecords(int recordId) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507315091);
		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myr = dataCommand.myp.ExecuteReader();
		dataCommand.myr.Read();
		bool retVal = dataCommand.myr.HasRows;
		dataCommand.myr.Close();
		return retVal;
	}
	/// <summary>
	/// Returns the first column of the first row, or 0 when that text does not parse as an integer.
	/// </summary>
	public int GetIntValue(int recordId) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507315112);
		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myr = dataCommand.myp.ExecuteReader();
		dataCommand.myr.Read();
		int retVal = 0;
		int.TryParse(dataCommand.myr[0].ToString(), out retVal);
		dataCommand.myr.Close();
		return retVal;
	}
	/// <summary>
	/// Builds the header from the first row of the header query; int.Parse, DateTime.Parse and
	/// bool.Parse throw on malformed columns. The details are then loaded by the ReceiptId read
	/// from that row, not by the argument.
	/// </summary>
	public ScheduleDetail[] LoadHeaderAndDetails(int recordId, out ScheduleHeader header) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507315091);
		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myr = dataCommand.myp.ExecuteReader();
		ScheduleHeader dq;
		dq = new ScheduleHeader();
		dataCommand.myr.Read();
		dq.ReceiptId = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507085369)].ToString());
		dq.ReceiptDate = System.DateTime.Parse(dataCommand.myr[ResourceStrings.Lookup(507007819)].ToString());
		dq.Count = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507143914)].ToString());
		dq.Terms = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507137003)].ToString());
		dq.IsVoided = bool.Parse(dataCommand.myr[ResourceStrings.Lookup(507231500)].ToString());
		dq.Memo = dataCommand.myr[ResourceStrings.Lookup(507007886)].ToString();
		// The reader is closed before LoadDetails runs, since LoadDetails opens a new reader on
		// the same shared command.
		dataCommand.myr.Close();
		header = dq;
		return LoadDetails(dq.ReceiptId);
	}
	/// <summary>
	/// Returns one ScheduleDetail per row in reader order; a query with no rows gives an empty
	/// array rather than null. The query is built from the same five pieces ShowReport uses for its
	/// first table.
	/// </summary>
	public ScheduleDetail[] LoadDetails(int recordId) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507314704);
		mySqlString += ResourceStrings.Lookup(507314796);
		mySqlString += ResourceStrings.Lookup(507314881);
		mySqlString += ResourceStrings.Lookup(507314554);
		mySqlString += ResourceStrings.Lookup(507314646);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myr = dataCommand.myp.ExecuteReader();

		ScheduleDetail[] details = new ScheduleDetail[0];

		while (dataCommand.myr.Read()) {
			// The array grows by one element per row, and the new last element is filled in place.
			Array.Resize(ref details, details.Length + 1);
			int index = details.Length - 1;
			details[index].LineId = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507018536)].ToString());
			details[index].TaxId = int.Parse(dataCommand.myr[ResourceStrings.Lookup(506987598)].ToString());
			details[index].ItemId = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507018587)].ToString());
			details[index].UnitPrice = double.Parse(dataCommand.myr[ResourceStrings.Lookup(507018656)].ToString());
			details[index].Discount = double.Parse(dataCommand.myr[ResourceStrings.Lookup(507016783)].ToString());
			details[index].Quantity = double.Parse(dataCommand.myr[ResourceStrings.Lookup(507018604)].ToString());
			// A nonzero TaxId marks the line IsFree, and only in that case is Unit read; other
			// lines keep Unit at its default. SaveDetails uses IsFree and Unit together when it
			// looks up the linked key.
			if (details[index].TaxId != 0) {
				details[index].IsFree = true;
				details[index].Unit = dataCommand.myr[ResourceStrings.Lookup(507015075)].ToString();
			} else {
				details[index].IsFree = false;
			}
			details[index].Barcode = dataCommand.myr[ResourceStrings.Lookup(507018572)].ToString();
			details[index].Description = dataCommand.myr[ResourceStrings.Lookup(507018638)].ToString();
		}
		dataCommand.myr.Close();
		return details;
	}

	/// <summary>
	/// Builds rows the same way as LoadDetails over a different query, but Quantity comes from
	/// another column. UnitPrice, Discount, Barcode and Description are not read, so they keep
	/// their default values.
	/// </summary>
	public ScheduleDetail[] LoadSummaryDetails(int recordId) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507314656);
		mySqlString += ResourceStrings.Lookup(507314324);
		mySqlString += ResourceStrings.Lookup(507318046);
		mySqlString += ResourceStrings.Lookup(507318125);
		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myr = dataCommand.myp.ExecuteReader();

		ScheduleDetail[] details = new ScheduleDetail[0];

		while (dataCommand.myr.Read()) {
			Array.Resize(ref details, details.Length + 1);
			int index = details.Length - 1;
			details[index].LineId = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507018536)].ToString());
			details[index].TaxId = int.Parse(dataCommand.myr[ResourceStrings.Lookup(506987598)].ToString());
			details[index].ItemId = int.Parse(dataCommand.myr[ResourceStrings.Lookup(507018587)].ToString());
			details[index].Quantity = double.Parse(dataCommand.myr[ResourceStrings.Lookup(507318267)].ToString());
			if (details[index].TaxId != 0) {
				details[index].IsFree = true;
				details[index].Unit = dataCommand.myr[ResourceStrings.Lookup(507015075)].ToString();
			} else {
				details[index].IsFree = false;
			}
		}
		dataCommand.myr.Close();
		return details;
	}

	/// <summary>
	/// SalesID is joined twice into the query text itself. When checkdate is true, an extra piece
	/// is appended before the closing piece and the two date parameters are added, both under the
	/// same flag.
	/// </summary>
	public DataSet LoadReportData(
				int SalesID,
				DateTime dat1,
				DateTime dat2,
				bool checkdate) {
		DataSet dataset1 = new DataSet();
		string mySqlString = ResourceStrings.Lookup(507318255);
		mySqlString += ResourceStrings.Lookup(507317793);
		mySqlString = mySqlString + ResourceStrings.Lookup(507230700) + SalesID + ResourceStrings.Lookup(507317897) + SalesID + ResourceStrings.Lookup(507000367);
		if (checkdate) {
			mySqlString += ResourceStrings.Lookup(507317932);
		}
		mySqlString += ResourceStrings.Lookup(507318013);

		dataCommand.myp.Parameters.Clear();

		// The adapter is pointed at the shared command, so Fill runs whatever text and parameters
		// that command holds at that moment. Here both are set before Fill is called.
		dataCommand.myt.SelectCommand = dataCommand.myp;

		dataCommand.myp.CommandText = mySqlString;
		if (checkdate) {

			dataCommand.myz();
			dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010019);
			dataCommand.mys.Value = dat1;
			dataCommand.myp.Parameters.Add(dataCommand.mys);

			dataCommand.myz();
			dataCommand.mys.ParameterName = ResourceStrings.Lookup(507010025);
			dataCommand.mys.Value = dat2;
			dataCommand.myp.Parameters.Add(dataCommand.mys);
		}

		// Fill puts the result rows into a new table in dataset1, which is returned to the caller.
		dataCommand.myt.Fill(dataset1);

		return dataset1;
	}


	/// <summary>
	/// Joins four looked-up pieces into one query keyed by recordId and fills a fresh DataSet
	/// through the shared adapter.
	/// </summary>
	public DataSet LoadDataSet(int recordId) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507317509);
		mySqlString += ResourceStrings.Lookup(507317657);
		mySqlString += ResourceStrings.Lookup(507317293);
		mySqlString += ResourceStrings.Lookup(507317441);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myt.SelectCommand = dataCommand.myp;

		DataSet dq = new DataSet();
		dataCommand.myt.Fill(dq);

		return dq;
	}
	/// <summary>
	/// Runs one query per named table, filling three tables into one DataSet. Each table is bound
	/// to the report table of the same name, and then the viewer is opened with the report.
	/// </summary>
	public void ShowReport(int recordId, string criteria) {
		dataCommand.myp.Parameters.Clear();
		string mySqlString = ResourceStrings.Lookup(507314704);
		mySqlString += ResourceStrings.Lookup(507314796);
		mySqlString += ResourceStrings.Lookup(507314881);
		mySqlString += ResourceStrings.Lookup(507314554);
		mySqlString += ResourceStrings.Lookup(507314646);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		ReportClass report;
		// AppState.Settings.Option13 chooses between the two report documents. Both are bound with
		// the same three table names.
		if (AppState.Settings.Option13) report = new PrimaryReportDocument3();
		else report = new ReportDocumentCharlie();

		DataSet dataset1 = new DataSet();
		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myt.SelectCommand = dataCommand.myp;
		dataCommand.myt.Fill(dataset1, ResourceStrings.Lookup(507317145));

		report.Database.Tables[ResourceStrings.Lookup(507317145)].SetDataSource(dataset1.Tables[ResourceStrings.Lookup(507317145)]);

		// The parameters are cleared here because the second query takes its own recordId
		// parameter and the third takes none.
		dataCommand.myp.Parameters.Clear();
		mySqlString = ResourceStrings.Lookup(507315091);

		dataCommand.myy();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507086164);
		dataCommand.mys.Value = recordId;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myt.SelectCommand = dataCommand.myp;
		dataCommand.myt.Fill(dataset1, ResourceStrings.Lookup(507317170));

		report.Database.Tables[ResourceStrings.Lookup(507317170)].SetDataSource(dataset1.Tables[ResourceStrings.Lookup(507317170)]);

		dataCommand.myp.Parameters.Clear();
		// The criteria string is joined straight into the command text between two looked-up
		// pieces, and no parameters are attached to this third query.
		dataCommand.myp.CommandText = ResourceStrings.Lookup(507011205) + criteria + ResourceStrings.Lookup(507004159);
		dataCommand.myt.SelectCommand = dataCommand.myp;
		dataCommand.myt.Fill(dataset1, ResourceStrings.Lookup(507008219));
		report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataset1.Tables[ResourceStrings.Lookup(507008219)]);

		ReportViewerForm mrv = new ReportViewerForm(report, false, new string[0]);
		mrv.Show();
	}

	/// <summary>
	/// Uses the same opening piece and recordId-twice joining as LoadReportData, with a different
	/// middle and an extra piece before the closing one, plus one boolean parameter set to false.
	/// </summary>
	public DataSet LoadRows(int recordId) {
		dataCommand.myp.Parameters.Clear();
		DataSet dataset1 = new DataSet();
		string mySqlString = ResourceStrings.Lookup(507318255);
		mySqlString += ResourceStrings.Lookup(507317164);
		mySqlString += ResourceStrings.Lookup(507317222);
		mySqlString = mySqlString + ResourceStrings.Lookup(507230700) + recordId + ResourceStrings.Lookup(507317897) + recordId + ResourceStrings.Lookup(507000367);
		mySqlString += ResourceStrings.Lookup(507230246);
		mySqlString += ResourceStrings.Lookup(507318013);

		dataCommand.myx();
		dataCommand.mys.ParameterName = ResourceStrings.Lookup(507082002);
		dataCommand.mys.Value = false;
		dataCommand.myp.Parameters.Add(dataCommand.mys);

		dataCommand.myt.SelectCommand = dataCommand.myp;
		dataCommand.myp.CommandText = mySqlString;
		dataCommand.myt.Fill(dataset1);
		return dataset1;
	}
}
