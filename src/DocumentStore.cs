/*
 * Stores and reloads documents made of a header and line items, and keeps a per-depot item rate
 * current as lines are added or removed. SaveDocument is the entry point for writes. A header with
 * Number 0 is inserted with a fresh sequence number, and any other header is updated; afterwards
 * the document is either passed to AuditLogger or shown as a Crystal report. Queries in this class
 * all run through the one ReportDataCommand in data, so steps clear its parameters, set its text
 * and close its reader before the next step runs. Editing compares incoming lines with stored ones
 * through the incomingItems and storedItems fields, and clears each matched pair so that later
 * steps skip it.
 */
using System;
using dorberel_express.Desktop;

internal sealed class DocumentStore
{
	/// <summary>
	/// The lines of the current edit. UpdateItems assigns the caller's own array here, so entries
	/// cleared to default(Holding) during matching are also cleared in the caller's array.
	/// ResetDocument sets it to an empty array. IsUnmatched reads it, so it has to be set before
	/// LoadItems runs.
	/// </summary>
	private Holding[] incomingItems;

	/// <summary>
	/// Stored lines of the document under edit, as returned by LoadItems. Matching steps clear
	/// entries to default(Holding), whose ItemId of 0 makes RemoveStoredItems skip them; any entry
	/// still holding an ItemId above 0 is deleted.
	/// </summary>
	private Holding[] storedItems;

	/// <summary>
	/// One command object, with its reader, adapter and current parameter, shared by every method
	/// here. Any leftover state carries into the next step, which is why steps start by clearing
	/// parameters and close each reader they open.
	/// </summary>
	private ReportDataCommand data = new ReportDataCommand();

	/// <summary>
	/// Counts retries in FetchCountWithRetry. It is only ever incremented and is never reset in
	/// this class, so the limit of two retries applies across all calls on one instance.
	/// </summary>
	private int retryCount = 0;

	public DocumentStore()
	{
	}

	/// <summary>
	/// Runs a fixed query with no parameters and parses the first column of the first row as an
	/// integer. If there is no row, sql still holds the looked-up query text, and that text is what
	/// gets parsed; any text that is not an integer yields 0.
	/// </summary>
	public int FetchCount()
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507343395);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		int count = 0;
		this.data.Reader.Read();
		if (this.data.Reader.HasRows)
		{
			sql = this.data.Reader[0].ToString();
		}
		int.TryParse(sql, out count);
		this.data.Reader.Close();
		return count;
	}

	/// <summary>
	/// Reads one value from a fixed query and returns it plus one; InsertDocument and
	/// ResolveUniqueNumber draw new document numbers this way. A stored value of 41 gives 42.
	/// </summary>
	public int NextSequence()
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507343456);
		this.data.Command.CommandText = sql;
		sql = this.data.Command.ExecuteScalar().ToString();
		int sequence = 0;
		int.TryParse(sql, out sequence);
		// A value that does not parse, including a DBNull that ToString turns into an empty
		// string, leaves sequence at 0, so 1 is returned.
		sequence++;
		return sequence;
	}

	/// <summary>
	/// Returns the integer read by a query filtered on EntryRepository.GetCurrentId. InsertDocument
	/// calls it right after the header insert, which was given the same GetCurrentId value, and
	/// stores the result as batch.InvoiceId. A non-integer result gives 0.
	/// </summary>
	public int FetchUserScopedId()
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507334560);
		this.data.Command.CommandText = sql;
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
		this.data.Parameter.Value = EntryRepository.GetCurrentId();
		this.data.Command.Parameters.Add(this.data.Parameter);
		sql = this.data.Command.ExecuteScalar().ToString();
		int id = 0;
		int.TryParse(sql, out id);
		return id;
	}

	/// <summary>
	/// Runs a check query for number together with documentId. If it returns any row, a fresh
	/// number is drawn from NextSequence and written by a second command keyed by documentId. The
	/// method then calls itself with that number to check again, and returns the number in hand
	/// once the check returns no row. For example, if 42 is found, 43 is drawn and written, and 43
	/// is returned when its check comes back empty. There is no limit on the number of rounds.
	/// </summary>
	public int ResolveUniqueNumber(int documentId, int number)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507343536);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
		this.data.Parameter.Value = number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
		this.data.Parameter.Value = documentId;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		this.data.Reader.Read();
		// HasRows is captured before the reader closes, because the shared command runs another
		// statement below.
		bool hasRows = this.data.Reader.HasRows;
		this.data.Reader.Close();
		if (hasRows)
		{
			this.data.Command.Parameters.Clear();
			sql = ResourceStrings.Lookup(507343596);
			// NextSequence clears the parameters itself, so this write's two parameters can only
			// be added after it returns.
			number = this.NextSequence();
			this.data.NewIntParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
			this.data.Parameter.Value = number;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewIntParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
			this.data.Parameter.Value = documentId;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.Command.CommandText = sql;
			this.data.Command.ExecuteNonQuery();
			return this.ResolveUniqueNumber(documentId, number);
		}
		return number;
	}

	/// <summary>
	/// Writes the document, then prints or shows it. A Number of 0 marks a new document. batch goes
	/// by ref to the writers, so the Number and InvoiceId they set are the values used for printing
	/// and for the report.
	/// </summary>
	public void SaveDocument(Batch batch, Holding[] items)
	{
		// The line values are copied before writing because UpdateItems works on the items array
		// itself and clears matched entries to default(Holding). The copy keeps every line for the
		// printer.
		Holding[] itemsCopy = new Holding[items.Length];
		Array.Copy(items, itemsCopy, items.Length);
		if (batch.Number == 0)
		{
			this.InsertDocument(ref batch, items);
		}
		else
		{
			this.UpdateDocument(ref batch, items);
		}
		// Option05 chooses between printing the copied lines through AuditLogger and showing the
		// report, which is read back from the database by InvoiceId.
		if (AppState.Settings.Option05)
		{
			AuditLogger logger = new AuditLogger();
			logger.Print(batch, itemsCopy);
		}
		else
		{
			this.ShowDocumentReport(batch.InvoiceId, batch.AccountId);
		}
	}

	/// <summary>
	/// Looks up a document id from its number by reading the first column of the first row of one
	/// query as an integer. A missing row or a non-integer value gives 0. While retryCount is below
	/// 2, a 0 result makes the method wait 200 ms and call itself again.
	/// </summary>
	public int FetchCountWithRetry(int number)
	{
		this.data.Command.Parameters.Clear();
		this.data.Command.CommandText = ResourceStrings.Lookup(507343189);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
		this.data.Parameter.Value = number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Reader = this.data.Command.ExecuteReader();
		string value = string.Empty;
		// Read's result is checked, so an empty result leaves value empty and gives 0.
		if (this.data.Reader.Read())
		{
			value = this.data.Reader[0].ToString();
		}
		this.data.Reader.Close();
		int id = 0;
		int.TryParse(value, out id);
		// Once two retries have been used on this instance, a 0 is returned at once without
		// waiting.
		if (id == 0 && this.retryCount < 2)
		{
			retryCount++;
			System.Threading.Thread.Sleep(200);
			id = this.FetchCountWithRetry(number);
		}
		return id;
	}

	/// <summary>
	/// Inserts a new header and its lines. The steps run in this order: draw a number, insert the
	/// header with it, read back the new id, make the number unique against that id, then insert
	/// the lines under the id. ResolveUniqueNumber can change batch.Number after the insert, and
	/// the new value reaches SaveDocument through ref.
	/// </summary>
	private void InsertDocument(ref Batch batch, Holding[] items)
	{
		// The number is drawn before the insert because it is one of the header's parameters.
		batch.Number = this.NextSequence();
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507343250);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507333909);
		this.data.Parameter.Value = batch.AccountId;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
		this.data.Parameter.Value = batch.Number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507076029);
		this.data.Parameter.Value = 1;
		this.data.Command.Parameters.Add(this.data.Parameter);
		// Only the date part of InvoiceDate is stored; the time of day is dropped.
		this.data.NewDateParameter();
		this.data.Parameter.Value = batch.InvoiceDate.Date;
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewDoubleParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050723);
		this.data.Parameter.Value = batch.Total;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewDoubleParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050270);
		this.data.Parameter.Value = batch.Discount;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewDoubleParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507342970);
		this.data.Parameter.Value = batch.Charges;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewDoubleParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507076000);
		this.data.Parameter.Value = batch.Net;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewTextParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
		this.data.Parameter.Value = batch.Note;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
		this.data.Parameter.Value = ItemGateway.GetMode();
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
		this.data.Parameter.Value = EntryRepository.GetCurrentId();
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Command.ExecuteNonQuery();
		// The id lookup has to follow the insert. FetchUserScopedId clears the shared command and
		// reuses it, so every header parameter must already have been sent.
		batch.InvoiceId = this.FetchUserScopedId();
		batch.Number = this.ResolveUniqueNumber(batch.InvoiceId, batch.Number);
		this.InsertItems(batch.InvoiceId, items);
	}

	/// <summary>
	/// Inserts each line under documentId, with one command per line. A line with HasLot stores the
	/// key that PriceCalculator.GetLinkedKey returns for its item and LotCode; any other line
	/// stores 0. FirstMeasure and SecondMeasure are stored as given.
	/// </summary>
	private void InsertItems(int documentId, Holding[] items)
	{
		int lotId = 0;
		AccountLookup lookup = new AccountLookup();
		foreach (Holding item in items)
		{
			// The cost is updated before each line's insert runs. The depot passed in is the one
			// returned by GetLevel, not item.WarehouseId itself.
			this.PostStockMovement(item, lookup.GetLevel(item.WarehouseId));
			if (item.HasLot)
			{
				PriceCalculator calculator = new PriceCalculator();
				lotId = calculator.GetLinkedKey(item.ItemId, item.LotCode);
			}
			else
			{
				lotId = 0;
			}
			// Each insert starts from an empty parameter list, so the previous line's values are
			// not sent again.
			this.data.Command.Parameters.Clear();
			string sql = ResourceStrings.Lookup(507342955);
			this.data.NewIntParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
			this.data.Parameter.Value = documentId;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewIntParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507086149);
			this.data.Parameter.Value = item.ItemId;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewIntParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507075751);
			this.data.Parameter.Value = item.WarehouseId;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewDoubleParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507346803);
			this.data.Parameter.Value = item.Quantity;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewIntParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050102);
			this.data.Parameter.Value = item.UnitId;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewDoubleParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050104);
			this.data.Parameter.Value = item.Price;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewDoubleParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050093);
			this.data.Parameter.Value = item.Discount;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewDoubleParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050141);
			this.data.Parameter.Value = item.Cost;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewIntParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050125);
			this.data.Parameter.Value = lotId;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewDoubleParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507346785);
			this.data.Parameter.Value = item.FirstMeasure;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.NewDoubleParameter();
			this.data.Parameter.ParameterName = ResourceStrings.Lookup(507346836);
			this.data.Parameter.Value = item.SecondMeasure;
			this.data.Command.Parameters.Add(this.data.Parameter);
			this.data.Command.CommandText = sql;
			this.data.Command.ExecuteNonQuery();
		}
	}

	/// <summary>
	/// Updates the stored rate of an item in a depot to account for a line being added. The current
	/// rate comes from GetRateValue, and the unit factor comes from RecordRepository.GetAmount for
	/// the line's UnitId. When the line's unit cost equals the current rate, nothing is saved.
	/// </summary>
	public void PostStockMovement(Holding item, int depotId)
	{
		PriceCalculator calculator = new PriceCalculator();
		RecordRepository records = new RecordRepository();
		double currentCost = 0.0;
		double unitCost = 0.0;
		double stock = 0.0;
		double unitFactor = 0.0;
		currentCost = calculator.GetRateValue(item.ItemId, depotId);
		// unitFactor scales the line's unit to the base unit and is used both for the per-unit
		// cost and for the line's base-unit quantity, unitFactor times Quantity.
		unitFactor = records.GetAmount(item.UnitId);
		// The line's cost is per unit of its own unit; this turns it into cost per base unit. For
		// example, a Cost of 12 with a factor of 2 gives 6.0. A factor of 0 gives Infinity, or NaN
		// when Cost is 0, and that value is what gets passed to SaveRate.
		unitCost = Math.Round(item.Cost / unitFactor, 6);
		// A rate of 0 counts as no rate yet, so the line's unit cost becomes the rate without
		// looking at stock.
		if (currentCost == 0.0)
		{
			calculator.SaveRate(item.ItemId, unitCost, depotId);
		}
		else if (unitCost != currentCost)
		{
			// Stock is fetched only when the rates differ; the empty array is the filter passed to
			// GetSumByFilter.
			stock = calculator.GetSumByFilter(item.ItemId, depotId, new int[0]);
			// With zero stock there is nothing to average against, so the new unit cost replaces
			// the rate.
			if (stock == 0.0)
			{
				calculator.SaveRate(item.ItemId, unitCost, depotId);
			}
			else if (stock < 0.0)
			{
				stock *= -1.0;
				if (stock == unitFactor * item.Quantity)
				{
					calculator.SaveRate(item.ItemId, unitCost, depotId);
				}
				else if (stock > unitFactor * item.Quantity)
				{
					calculator.SaveRate(item.ItemId, unitCost, depotId);
				}
				else
				{
					calculator.SaveRate(item.ItemId, unitCost, depotId);
				}
			}
			else
			{
				// A weighted average of the existing stock at the current rate and the new line at
				// its cost, divided by stock plus the line's base-unit quantity. Quantity times
				// Cost equals unitFactor times Quantity times unitCost, so both terms are
				// base-unit values. For example, stock 10 at rate 5 and a line of 2 units at Cost
				// 12 with factor 2 give (50 + 24) / (10 + 4) = 5.285714 after rounding to six
				// places.
				unitCost = Math.Round((stock * currentCost + item.Quantity * item.Cost) / (stock + unitFactor * item.Quantity), 6);
				calculator.SaveRate(item.ItemId, unitCost, depotId);
			}
		}
	}

	/// <summary>
	/// Rewrites an existing header, keyed by batch.Number, with the new account, date, amounts and
	/// note. It then finds the header's id by number and runs a second command with that id, the
	/// mode from ItemGateway and the current id from EntryRepository. Last, it reconciles the
	/// lines. The header's Number is not changed here.
	/// </summary>
	private void UpdateDocument(ref Batch batch, Holding[] items)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507346821);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507284195);
		this.data.Parameter.Value = batch.AccountId;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewDateParameter();
		this.data.Parameter.Value = batch.InvoiceDate.Date;
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewDoubleParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050723);
		this.data.Parameter.Value = batch.Total;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewDoubleParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050270);
		this.data.Parameter.Value = batch.Discount;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewDoubleParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507342970);
		this.data.Parameter.Value = batch.Charges;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewDoubleParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507076000);
		this.data.Parameter.Value = batch.Net;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewTextParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
		this.data.Parameter.Value = batch.Note;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
		this.data.Parameter.Value = batch.Number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Command.ExecuteNonQuery();
		// The id is looked up after the header update and kept in batch.InvoiceId, which
		// SaveDocument later passes to the report. If nothing is found after the retries, the id
		// is 0.
		batch.InvoiceId = this.FetchCountWithRetry(batch.Number);
		this.data.Command.Parameters.Clear();
		sql = ResourceStrings.Lookup(507334031);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
		this.data.Parameter.Value = batch.InvoiceId;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
		this.data.Parameter.Value = ItemGateway.GetMode();
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
		this.data.Parameter.Value = EntryRepository.GetCurrentId();
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Command.ExecuteNonQuery();
		this.UpdateItems(batch.InvoiceId, items);
	}

	/// <summary>
	/// Reconciles incoming lines with stored ones, so that only real changes reach the database and
	/// the rates. Unchanged pairs are cleared first. Pairs that differ only in lot or only in depot
	/// are then updated in place. Stored lines still left are deleted with their stock reversed,
	/// and incoming lines still active are inserted with their stock posted, in that order.
	/// </summary>
	private void UpdateItems(int documentId, Holding[] items)
	{
		// incomingItems must be set before LoadItems, because LoadItems filters rows through
		// IsUnmatched, which reads it.
		this.incomingItems = items;
		this.storedItems = this.LoadItems(documentId);
		// This first loop only asks whether any incoming line is active; break stops at the first
		// one, so found ends as 0 or 1.
		int found = 0;
		foreach (Holding item in this.incomingItems)
		{
			if (item.IsActive)
			{
				found++;
				break;
			}
		}
		int lotId = 0;
		// The in-place updates need both stored lines and at least one active incoming line.
		// DiscardUnchanged runs first so that exact matches are removed before the looser lot and
		// depot matches can claim them.
		if (this.storedItems.Length != 0 && found > 0)
		{
			this.DiscardUnchanged();
			this.UpdateChangedLots(documentId);
			this.UpdateChangedDepots(documentId);
		}
		// found is reused here to flag any stored line the matching steps left uncleared, meaning
		// one whose ItemId is above 0.
		found = 0;
		foreach (Holding stored in this.storedItems)
		{
			if (stored.ItemId > 0)
			{
				found++;
				break;
			}
		}
		if (found > 0)
		{
			this.RemoveStoredItems(documentId);
		}
		// This time found counts every active incoming line, though the code only checks whether
		// the count is above 0.
		found = 0;
		foreach (Holding item in this.incomingItems)
		{
			if (item.IsActive)
			{
				found++;
			}
		}
		if (found > 0)
		{
			// The same insert as InsertItems, applied only to active lines; lines cleared during
			// matching are inactive and are skipped.
			PriceCalculator calculator = new PriceCalculator();
			AccountLookup lookup = new AccountLookup();
			foreach (Holding item in this.incomingItems)
			{
				if (item.IsActive)
				{
					this.PostStockMovement(item, lookup.GetLevel(item.WarehouseId));
					if (item.HasLot)
					{
						lotId = calculator.GetLinkedKey(item.ItemId, item.LotCode);
					}
					else
					{
						lotId = 0;
					}
					this.data.Command.Parameters.Clear();
					string sql = ResourceStrings.Lookup(507342955);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
					this.data.Parameter.Value = documentId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507086149);
					this.data.Parameter.Value = item.ItemId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507075751);
					this.data.Parameter.Value = item.WarehouseId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507346803);
					this.data.Parameter.Value = item.Quantity;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050102);
					this.data.Parameter.Value = item.UnitId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050104);
					this.data.Parameter.Value = item.Price;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050093);
					this.data.Parameter.Value = item.Discount;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050141);
					this.data.Parameter.Value = item.Cost;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050125);
					this.data.Parameter.Value = lotId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507346785);
					this.data.Parameter.Value = item.FirstMeasure;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507346836);
					this.data.Parameter.Value = item.SecondMeasure;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.Command.CommandText = sql;
					this.data.Command.ExecuteNonQuery();
				}
			}
		}
	}

	/// <summary>
	/// Reads the stored lines of documentId from a query built from two fragments. It keeps only
	/// the rows that IsUnmatched reports as having no matching incoming entry. Since IsUnmatched
	/// reads incomingItems, that field has to be set first; with an empty array, as ResetDocument
	/// sets it, every row is kept.
	/// </summary>
	public Holding[] LoadItems(int documentId)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507346517);
		sql += ResourceStrings.Lookup(507346677);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
		this.data.Parameter.Value = documentId;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		Holding[] result = new Holding[0];
		Holding item;
		while (this.data.Reader.Read())
		{
			// Each row starts from default(Holding), so fields not read here, such as IsActive and
			// the display names, keep their defaults.
			item = default(Holding);
			item.ItemId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018536)].ToString());
			item.LotId = int.Parse(this.data.Reader[ResourceStrings.Lookup(506987598)].ToString());
			item.UnitId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018587)].ToString());
			item.WarehouseId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018922)].ToString());
			item.Quantity = double.Parse(this.data.Reader[ResourceStrings.Lookup(507018604)].ToString());
			item.Price = double.Parse(this.data.Reader[ResourceStrings.Lookup(507018656)].ToString());
			item.Discount = double.Parse(this.data.Reader[ResourceStrings.Lookup(507018699)].ToString());
			item.Cost = double.Parse(this.data.Reader[ResourceStrings.Lookup(507016783)].ToString());
			item.FirstMeasure = double.Parse(this.data.Reader[ResourceStrings.Lookup(506991755)].ToString());
			item.SecondMeasure = double.Parse(this.data.Reader[ResourceStrings.Lookup(506991793)].ToString());
			// LotCode is read only when LotId is non-zero, and HasLot mirrors that test.
			if (item.LotId != 0)
			{
				item.HasLot = true;
				item.LotCode = this.data.Reader[ResourceStrings.Lookup(507015075)].ToString();
			}
			else
			{
				item.HasLot = false;
			}
			if (this.IsUnmatched(item))
			{
				// The result grows by one element for each kept row.
				Array.Resize<Holding>(ref result, result.Length + 1);
				int index = result.Length - 1;
				result[index] = item;
			}
		}
		this.data.Reader.Close();
		return result;
	}

	/// <summary>
	/// Checks one stored row against the incoming entries whose IsActive is false. On the first
	/// entry that matches, that entry is cleared and false is returned, so one incoming entry can
	/// remove at most one stored row. If no entry matches, the method returns true and the row is
	/// kept.
	/// </summary>
	private bool IsUnmatched(Holding stored)
	{
		for (int i = 0; i < this.incomingItems.Length; i++)
		{
			Holding item = this.incomingItems[i];
			if (item.IsActive)
			{
				continue;
			}
			// A match needs equal item, depot, quantity, unit, price and discount. Lots count as
			// equal when the incoming LotId is 0 and the stored row has no lot, or when the lot
			// codes are the same.
			if (item.ItemId == stored.ItemId && item.WarehouseId == stored.WarehouseId && item.Quantity == stored.Quantity && item.UnitId == stored.UnitId && item.Price == stored.Price && item.Discount == stored.Discount && ((item.LotId == 0 && !stored.HasLot) || item.LotCode == stored.LotCode))
			{
				this.incomingItems[i] = default(Holding);
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Pairs each active incoming line with the first stored line that is equal on item, depot,
	/// quantity, unit, price, discount, Cost, SecondMeasure and lot, and clears both to
	/// default(Holding). Such a pair needs no database change. FirstMeasure is not compared. The
	/// break stops one incoming line from consuming more than one stored line.
	/// </summary>
	private void DiscardUnchanged()
	{
		for (int i = 0; i < this.incomingItems.Length; i++)
		{
			if (!this.incomingItems[i].IsActive)
			{
				continue;
			}
			for (int j = 0; j < this.storedItems.Length; j++)
			{
				// Lots match when the stored LotId is 0 and the incoming line has no lot, or when
				// the lot codes are equal.
				if (this.storedItems[j].ItemId == this.incomingItems[i].ItemId && this.storedItems[j].WarehouseId == this.incomingItems[i].WarehouseId && this.storedItems[j].Quantity == this.incomingItems[i].Quantity && this.storedItems[j].UnitId == this.incomingItems[i].UnitId && this.storedItems[j].Price == this.incomingItems[i].Price && this.storedItems[j].Discount == this.incomingItems[i].Discount && this.storedItems[j].Cost == this.incomingItems[i].Cost && this.storedItems[j].SecondMeasure == this.incomingItems[i].SecondMeasure && ((this.storedItems[j].LotId == 0 && !this.incomingItems[i].HasLot) || this.incomingItems[i].LotCode == this.storedItems[j].LotCode))
				{
					this.incomingItems[i] = default(Holding);
					this.storedItems[j] = default(Holding);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Handles pairs whose lot alone may differ, using the same comparison as DiscardUnchanged but
	/// without the lot test. For each pair it sends the incoming lot key from GetLinkedKey,
	/// together with the line's fields and the stored row's own LotId, then clears both entries.
	/// This method does not call PostStockMovement or ReverseStockMovement.
	/// </summary>
	private void UpdateChangedLots(int documentId)
	{
		for (int i = 0; i < this.incomingItems.Length; i++)
		{
			if (!this.incomingItems[i].IsActive)
			{
				continue;
			}
			for (int j = 0; j < this.storedItems.Length; j++)
			{
				// No lot condition appears here, so the first stored line equal on the other
				// compared fields is taken, whatever its lot.
				if (this.storedItems[j].ItemId == this.incomingItems[i].ItemId && this.storedItems[j].WarehouseId == this.incomingItems[i].WarehouseId && this.storedItems[j].Quantity == this.incomingItems[i].Quantity && this.storedItems[j].UnitId == this.incomingItems[i].UnitId && this.storedItems[j].Price == this.incomingItems[i].Price && this.storedItems[j].Discount == this.incomingItems[i].Discount && this.storedItems[j].Cost == this.incomingItems[i].Cost && this.storedItems[j].SecondMeasure == this.incomingItems[i].SecondMeasure)
				{
					int lotId = 0;
					Holding item = this.incomingItems[i];
					PriceCalculator calculator = new PriceCalculator();
					if (item.HasLot)
					{
						lotId = calculator.GetLinkedKey(item.ItemId, item.LotCode);
					}
					else
					{
						lotId = 0;
					}
					this.data.Command.Parameters.Clear();
					string sql = ResourceStrings.Lookup(507346274);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050125);
					this.data.Parameter.Value = lotId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
					this.data.Parameter.Value = documentId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507086149);
					this.data.Parameter.Value = item.ItemId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507075751);
					this.data.Parameter.Value = item.WarehouseId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507346803);
					this.data.Parameter.Value = item.Quantity;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050102);
					this.data.Parameter.Value = item.UnitId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050104);
					this.data.Parameter.Value = item.Price;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050093);
					this.data.Parameter.Value = item.Discount;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507345965);
					this.data.Parameter.Value = this.storedItems[j].LotId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.Command.CommandText = sql;
					this.data.Command.ExecuteNonQuery();
					// Clearing both entries keeps UpdateChangedDepots and RemoveStoredItems from
					// acting on this pair again.
					this.incomingItems[i] = default(Holding);
					this.storedItems[j] = default(Holding);
					break;
				}
			}
		}
	}

	/// <summary>
	/// The match covers every field except the depot. The stored line is moved from its stored
	/// WarehouseId to the incoming WarehouseId, with its lot taken from the stored line. Neither depot's
	/// cost is recalculated here.
	/// </summary>
	private void UpdateChangedDepots(int documentId)
	{
		for (int i = 0; i < this.incomingItems.Length; i++)
		{
			if (!this.incomingItems[i].IsActive)
			{
				continue;
			}
			for (int j = 0; j < this.storedItems.Length; j++)
			{
				// Lots are compared the same way as in DiscardUnchanged; WarehouseId and
				// FirstMeasure are the fields left out.
				if (this.storedItems[j].ItemId == this.incomingItems[i].ItemId && (this.storedItems[j].LotId == 0 && !this.incomingItems[i].HasLot || this.storedItems[j].LotCode == this.incomingItems[i].LotCode) && this.storedItems[j].Quantity == this.incomingItems[i].Quantity && this.storedItems[j].UnitId == this.incomingItems[i].UnitId && this.storedItems[j].Price == this.incomingItems[i].Price && this.storedItems[j].Discount == this.incomingItems[i].Discount && this.storedItems[j].Cost == this.incomingItems[i].Cost && this.storedItems[j].SecondMeasure == this.incomingItems[i].SecondMeasure)
				{
					Holding item = this.incomingItems[i];
					this.data.Command.Parameters.Clear();
					string sql = ResourceStrings.Lookup(507346008);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507075751);
					this.data.Parameter.Value = item.WarehouseId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
					this.data.Parameter.Value = documentId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507086149);
					this.data.Parameter.Value = item.ItemId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507346803);
					this.data.Parameter.Value = item.Quantity;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050102);
					this.data.Parameter.Value = item.UnitId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050104);
					this.data.Parameter.Value = item.Price;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewDoubleParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050093);
					this.data.Parameter.Value = item.Discount;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050125);
					this.data.Parameter.Value = this.storedItems[j].LotId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.NewIntParameter();
					this.data.Parameter.ParameterName = ResourceStrings.Lookup(507345702);
					this.data.Parameter.Value = this.storedItems[j].WarehouseId;
					this.data.Command.Parameters.Add(this.data.Parameter);
					this.data.Command.CommandText = sql;
					this.data.Command.ExecuteNonQuery();
					// Both entries are cleared so that RemoveStoredItems, which deletes each
					// stored entry with an ItemId above 0, leaves the moved row in place.
					this.incomingItems[i] = default(Holding);
					this.storedItems[j] = default(Holding);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Deletes each stored line still holding an ItemId above 0, after reversing its effect on the
	/// depot rate. The delete command receives the document, item, quantity, unit, price, discount,
	/// depot and LotId. Entries cleared by matching are skipped by the ItemId test.
	/// </summary>
	private void RemoveStoredItems(int documentId)
	{
		AccountLookup lookup = new AccountLookup();
		foreach (Holding item in this.storedItems)
		{
			if (item.ItemId > 0)
			{
				// The rate is reversed before the row is deleted, using the depot level from
				// AccountLookup.GetLevel, as on the insert side.
				this.ReverseStockMovement(item, lookup.GetLevel(item.WarehouseId));
				this.data.Command.Parameters.Clear();
				string sql = ResourceStrings.Lookup(507345750);
				this.data.NewIntParameter();
				this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
				this.data.Parameter.Value = documentId;
				this.data.Command.Parameters.Add(this.data.Parameter);
				this.data.NewIntParameter();
				this.data.Parameter.ParameterName = ResourceStrings.Lookup(507086149);
				this.data.Parameter.Value = item.ItemId;
				this.data.Command.Parameters.Add(this.data.Parameter);
				this.data.NewDoubleParameter();
				this.data.Parameter.ParameterName = ResourceStrings.Lookup(507346803);
				this.data.Parameter.Value = item.Quantity;
				this.data.Command.Parameters.Add(this.data.Parameter);
				this.data.NewIntParameter();
				this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050102);
				this.data.Parameter.Value = item.UnitId;
				this.data.Command.Parameters.Add(this.data.Parameter);
				this.data.NewDoubleParameter();
				this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050104);
				this.data.Parameter.Value = item.Price;
				this.data.Command.Parameters.Add(this.data.Parameter);
				this.data.NewDoubleParameter();
				this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050093);
				this.data.Parameter.Value = item.Discount;
				this.data.Command.Parameters.Add(this.data.Parameter);
				this.data.NewIntParameter();
				this.data.Parameter.ParameterName = ResourceStrings.Lookup(507075751);
				this.data.Parameter.Value = item.WarehouseId;
				this.data.Command.Parameters.Add(this.data.Parameter);
				this.data.NewIntParameter();
				this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050125);
				this.data.Parameter.Value = item.LotId;
				this.data.Command.Parameters.Add(this.data.Parameter);
				this.data.Command.CommandText = sql;
				this.data.Command.ExecuteNonQuery();
			}
		}
	}

	/// <summary>
	/// Adjusts an item's rate in a depot to account for a line being removed. A rate of 0, zero or
	/// negative stock, or stock no larger than the line's base-unit quantity makes the line's unit
	/// cost the new rate. Otherwise the line is taken back out of the weighted average.
	/// </summary>
	private void ReverseStockMovement(Holding item, int depotId)
	{
		PriceCalculator calculator = new PriceCalculator();
		RecordRepository records = new RecordRepository();
		double currentCost = 0.0;
		double unitCost = 0.0;
		double stock = 0.0;
		double unitFactor = 0.0;
		currentCost = calculator.GetRateValue(item.ItemId, depotId);
		unitFactor = records.GetAmount(item.UnitId);
		unitCost = Math.Round(item.Cost / unitFactor, 6);
		// When the line's unit cost already equals the rate, removing it leaves the average
		// unchanged, so nothing is saved.
		if (unitCost != currentCost)
		{
			if (currentCost == 0.0)
			{
				calculator.SaveRate(item.ItemId, unitCost, depotId);
			}
			else
			{
				stock = calculator.GetSumByFilter(item.ItemId, depotId, new int[0]);
				if (stock == 0.0)
				{
					calculator.SaveRate(item.ItemId, unitCost, depotId);
				}
				else if (stock < 0.0)
				{
					calculator.SaveRate(item.ItemId, unitCost, depotId);
				}
				else if (stock == unitFactor * item.Quantity)
				{
					calculator.SaveRate(item.ItemId, unitCost, depotId);
				}
				else if (stock < unitFactor * item.Quantity)
				{
					calculator.SaveRate(item.ItemId, unitCost, depotId);
				}
				else
				{
					// Takes the line's value out of the stock's value and its base-unit quantity
					// out of the stock. For example, stock 14 at rate 5.5, less a line of 2 units
					// at Cost 12 with factor 2, gives (77 - 24) / (14 - 4) = 5.3. The earlier
					// branches leave only stock greater than unitFactor times Quantity here, so
					// the divisor is positive.
					unitCost = Math.Round((stock * currentCost - item.Quantity * item.Cost) / (stock - unitFactor * item.Quantity), 6);
					calculator.SaveRate(item.ItemId, unitCost, depotId);
				}
			}
		}
	}

	/// <summary>
	/// Clears out a document by number. After the id lookup, three commands run: one keyed by
	/// number, one keyed by id, and one with an id of 0, the mode, the current id and a text made
	/// of number followed by a fixed suffix. Last, the document's stored lines are loaded and
	/// removed with their stock reversed.
	/// </summary>
	public void ResetDocument(int number)
	{
		// The id is read before any command changes data, and it is the id the later line steps
		// use.
		int documentId = this.FetchCountWithRetry(number);
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507345414);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
		this.data.Parameter.Value = number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Command.ExecuteNonQuery();
		this.data.Command.Parameters.Clear();
		sql = ResourceStrings.Lookup(507333669);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
		this.data.Parameter.Value = documentId;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Command.ExecuteNonQuery();
		this.data.Command.Parameters.Clear();
		sql = ResourceStrings.Lookup(507333757);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
		this.data.Parameter.Value = 0;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
		this.data.Parameter.Value = ItemGateway.GetMode();
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
		this.data.Parameter.Value = EntryRepository.GetCurrentId();
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.NewTextParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507045143);
		this.data.Parameter.Value = number + ResourceStrings.Lookup(507345500);
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Command.ExecuteNonQuery();
		// An empty incomingItems makes IsUnmatched return true for every row, so LoadItems returns
		// all of the document's lines, and RemoveStoredItems then deletes each one whose ItemId is
		// above 0.
		this.incomingItems = new Holding[0];
		this.storedItems = this.LoadItems(documentId);
		this.RemoveStoredItems(documentId);
	}

	/// <summary>
	/// Reads a header by number into batch and returns its lines through LoadDocumentItems.
	/// </summary>
	public Holding[] LoadDocument(int number, out Batch batch)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507345555);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
		this.data.Parameter.Value = number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		Batch header;
		header = default(Batch);
		// Read's result is not checked, so the parsing below assumes the query returned a row.
		this.data.Reader.Read();
		header.InvoiceId = int.Parse(this.data.Reader[ResourceStrings.Lookup(506993176)].ToString());
		header.InvoiceDate = DateTime.Parse(this.data.Reader[ResourceStrings.Lookup(507007819)].ToString());
		header.Number = int.Parse(this.data.Reader[ResourceStrings.Lookup(507114613)].ToString());
		header.AccountId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507095193)].ToString());
		header.Note = this.data.Reader[ResourceStrings.Lookup(507007886)].ToString();
		header.Total = double.Parse(this.data.Reader[ResourceStrings.Lookup(507038243)].ToString());
		header.Discount = double.Parse(this.data.Reader[ResourceStrings.Lookup(507038289)].ToString());
		header.Charges = double.Parse(this.data.Reader[ResourceStrings.Lookup(507005153)].ToString());
		header.Net = double.Parse(this.data.Reader[ResourceStrings.Lookup(506987910)].ToString());
		this.data.Reader.Close();
		// The reader is closed before LoadDocumentItems reuses the shared command for the lines.
		batch = header;
		return this.LoadDocumentItems(header.InvoiceId);
	}

	/// <summary>
	/// Reads every line of documentId from a query built from three fragments. Unlike LoadItems, it
	/// applies no filter and does not read incomingItems. It also fills the display fields
	/// ItemCode, Name and UnitName.
	/// </summary>
	public Holding[] LoadDocumentItems(int documentId)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507345622);
		sql += ResourceStrings.Lookup(507345254);
		sql += ResourceStrings.Lookup(507336980);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
		this.data.Parameter.Value = documentId;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		Holding[] result = new Holding[0];
		while (this.data.Reader.Read())
		{
			// Fields are written straight into the new array slot; because Holding is used as a
			// value type throughout, result[index].Field changes the stored element itself.
			Array.Resize<Holding>(ref result, result.Length + 1);
			int index = result.Length - 1;
			result[index].ItemId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018536)].ToString());
			result[index].LotId = int.Parse(this.data.Reader[ResourceStrings.Lookup(506987598)].ToString());
			result[index].UnitId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018587)].ToString());
			result[index].WarehouseId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018922)].ToString());
			result[index].Quantity = double.Parse(this.data.Reader[ResourceStrings.Lookup(507018604)].ToString());
			result[index].Price = double.Parse(this.data.Reader[ResourceStrings.Lookup(507018656)].ToString());
			result[index].FirstMeasure = double.Parse(this.data.Reader[ResourceStrings.Lookup(506991755)].ToString());
			result[index].SecondMeasure = double.Parse(this.data.Reader[ResourceStrings.Lookup(506991793)].ToString());
			result[index].Discount = double.Parse(this.data.Reader[ResourceStrings.Lookup(507018699)].ToString());
			result[index].Cost = double.Parse(this.data.Reader[ResourceStrings.Lookup(507016783)].ToString());
			if (result[index].LotId != 0)
			{
				result[index].HasLot = true;
				result[index].LotCode = this.data.Reader[ResourceStrings.Lookup(507015075)].ToString();
			}
			else
			{
				result[index].HasLot = false;
			}
			// The display fields are read on every row, whether or not the line has a lot.
			result[index].ItemCode = this.data.Reader[ResourceStrings.Lookup(507018572)].ToString();
			result[index].Name = this.data.Reader[ResourceStrings.Lookup(507018638)].ToString();
			result[index].UnitName = this.data.Reader[ResourceStrings.Lookup(507018306)].ToString();
		}
		this.data.Reader.Close();
		return result;
	}

	/// <summary>
	/// Runs the same header query as LoadDocument and returns the column that LoadDocument stores
	/// as AccountId, or 0 when no row comes back.
	/// </summary>
	public int GetHeaderStatus(int number)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507345555);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
		this.data.Parameter.Value = number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		int status = 0;
		this.data.Reader.Read();
		if (this.data.Reader.HasRows)
		{
			status = int.Parse(this.data.Reader[ResourceStrings.Lookup(507095193)].ToString());
		}
		this.data.Reader.Close();
		return status;
	}

	/// <summary>
	/// Returns true when its query for number yields at least one row; HasRows is read after Read
	/// and before the reader closes.
	/// </summary>
	public bool DocumentExists(int number)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507344945);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
		this.data.Parameter.Value = number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		bool result = false;
		this.data.Reader.Read();
		result = this.data.Reader.HasRows;
		this.data.Reader.Close();
		return result;
	}

	/// <summary>
	/// Builds a line query for number from fixed fragments. Only item, lot, depot and a quantity
	/// column are filled, and the quantity column differs from the one LoadItems reads. Price, cost
	/// and the other fields stay at their defaults.
	/// </summary>
	public Holding[] LoadPendingItems(int number)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507345023);
		// With MultiUnit on, the same fragment is added at two points in the query and UnitId is
		// read from each row; with it off, UnitId stays 0.
		if (ConfigLoader.Options.MultiUnit)
		{
			sql += ResourceStrings.Lookup(507345135);
		}
		sql += ResourceStrings.Lookup(507340568);
		sql += ResourceStrings.Lookup(507340792);
		if (ConfigLoader.Options.MultiUnit)
		{
			sql += ResourceStrings.Lookup(507345135);
		}
		this.data.NewIntParameter();
		// The parameter name for number differs from the one LoadSettledItems and the header
		// methods use.
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507340437);
		this.data.Parameter.Value = number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		Holding[] result = new Holding[0];
		while (this.data.Reader.Read())
		{
			Array.Resize<Holding>(ref result, result.Length + 1);
			int index = result.Length - 1;
			result[index].ItemId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018536)].ToString());
			result[index].LotId = int.Parse(this.data.Reader[ResourceStrings.Lookup(506987598)].ToString());
			if (result[index].LotId != 0)
			{
				result[index].HasLot = true;
				result[index].LotCode = this.data.Reader[ResourceStrings.Lookup(507015075)].ToString();
			}
			else
			{
				result[index].HasLot = false;
			}
			result[index].WarehouseId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018922)].ToString());
			result[index].Quantity = double.Parse(this.data.Reader[ResourceStrings.Lookup(507010856)].ToString());
			// This test has to match the two query additions above, since the unit column is read
			// only when MultiUnit added it to the query.
			if (ConfigLoader.Options.MultiUnit)
			{
				result[index].UnitId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018587)].ToString());
			}
		}
		this.data.Reader.Close();
		return result;
	}

	/// <summary>
	/// Built the same way as LoadPendingItems, but with different fragments and with the same
	/// number parameter name the header methods use. UnitId is filled only when MultiUnit is on.
	/// </summary>
	public Holding[] LoadSettledItems(int number)
	{
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507340430);
		if (ConfigLoader.Options.MultiUnit)
		{
			sql += ResourceStrings.Lookup(507345135);
		}
		sql += ResourceStrings.Lookup(507340092);
		sql += ResourceStrings.Lookup(507340243);
		if (ConfigLoader.Options.MultiUnit)
		{
			sql += ResourceStrings.Lookup(507345135);
		}
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
		this.data.Parameter.Value = number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		Holding[] result = new Holding[0];
		while (this.data.Reader.Read())
		{
			Array.Resize<Holding>(ref result, result.Length + 1);
			int index = result.Length - 1;
			result[index].ItemId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018536)].ToString());
			result[index].LotId = int.Parse(this.data.Reader[ResourceStrings.Lookup(506987598)].ToString());
			if (result[index].LotId != 0)
			{
				result[index].HasLot = true;
				result[index].LotCode = this.data.Reader[ResourceStrings.Lookup(507015075)].ToString();
			}
			else
			{
				result[index].HasLot = false;
			}
			result[index].WarehouseId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018922)].ToString());
			result[index].Quantity = double.Parse(this.data.Reader[ResourceStrings.Lookup(507010856)].ToString());
			if (ConfigLoader.Options.MultiUnit)
			{
				result[index].UnitId = int.Parse(this.data.Reader[ResourceStrings.Lookup(507018587)].ToString());
			}
		}
		this.data.Reader.Close();
		return result;
	}

	/// <summary>
	/// Reads three amounts from the header query that LoadDocument uses. Total is returned, and
	/// Discount and Net come back through the out parameters.
	/// </summary>
	public double LoadValuation(int number, out double discount, out double net)
	{
		double result = 0.0;
		// The outs are set to 0 first, so they are assigned even when no row is found; all three
		// are then 0.
		net = 0.0;
		discount = 0.0;
		this.data.Command.Parameters.Clear();
		string sql = ResourceStrings.Lookup(507345555);
		this.data.NewIntParameter();
		this.data.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
		this.data.Parameter.Value = number;
		this.data.Command.Parameters.Add(this.data.Parameter);
		this.data.Command.CommandText = sql;
		this.data.Reader = this.data.Command.ExecuteReader();
		this.data.Reader.Read();
		if (this.data.Reader.HasRows)
		{
			result = double.Parse(this.data.Reader[ResourceStrings.Lookup(507038243)].ToString());
			discount = double.Parse(this.data.Reader[ResourceStrings.Lookup(507038289)].ToString());
			net = double.Parse(this.data.Reader[ResourceStrings.Lookup(506987910)].ToString());
		}
		this.data.Reader.Close();
		return result;
	}

	/// <summary>
	/// Builds and shows the report for one document. The report class depends on the settings, the
	/// runtime flags and, in one case, the user's answer to a Yes/No prompt. Three tables are then
	/// filled into one DataSet and bound to the report before the viewer opens.
	/// </summary>
	public void ShowDocumentReport(int documentId, int accountId)
	{
		string sql = ResourceStrings.Lookup(507339907);
		if (AppState.Settings.Option09)
		{
			sql += ResourceStrings.Lookup(507044360);
		}
		sql += ResourceStrings.Lookup(507339940);
		sql += ResourceStrings.Lookup(507339608);
		sql += ResourceStrings.Lookup(507339727);
		// documentId is an int and is joined into the query text directly rather than passed as a
		// parameter.
		sql = sql + ResourceStrings.Lookup(507339419) + documentId + ResourceStrings.Lookup(507000367);
		CrystalDecisions.CrystalReports.Engine.ReportClass report;
		// ShowWebsite takes priority over every other setting. The offline branch below chooses
		// only by layout.
		if (ConfigLoader.Options.ShowWebsite)
		{
			report = new SimpleReport();
		}
		else if (RuntimeFlags.IsOnline() || !RuntimeFlags.IsOffline())
		{
			// This branch runs unless IsOnline is false and IsOffline is true. Option09 wins over
			// ShowSignature, and the user is asked only when both are off; Yes switches to
			// CompactReport2 and replaces the whole main query with its own fragments.
			if (AppState.Settings.Option09)
			{
				report = new ReportDocumentFour2();
			}
			else if (ConfigLoader.Options.ShowSignature)
			{
				report = new ReportDocumentSeven();
			}
			else if (System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507339504), ResourceStrings.Lookup(507339059), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				report = new CompactReport2();
				sql = ResourceStrings.Lookup(507044374);
				if (AppState.Settings.Option09)
				{
					sql += ResourceStrings.Lookup(507044360);
				}
				sql += ResourceStrings.Lookup(507339088);
				sql += ResourceStrings.Lookup(507339260);
				sql += ResourceStrings.Lookup(507338906);
				sql += ResourceStrings.Lookup(507338977);
				sql = sql + ResourceStrings.Lookup(507342656) + documentId + ResourceStrings.Lookup(507342700);
			}
			else
			{
				report = new ReportDocumentOne6();
			}
		}
		else if (AppState.Settings.Option09)
		{
			// The two offline layouts are reached only when IsOnline is false and IsOffline is
			// true.
			report = new ReportDocumentFour();
		}
		else
		{
			report = new ReportDocumentTwo2();
		}
		// All three fills go into this one DataSet, each under a table name that matches the
		// report table it is bound to.
		System.Data.DataSet dataSet = new System.Data.DataSet();
		// The adapter runs the shared command, so the text set here is what the fill executes.
		this.data.Command.CommandText = sql;
		this.data.Adapter.SelectCommand = this.data.Command;
		this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507047375));
		report.Database.Tables[ResourceStrings.Lookup(507047375)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507047375)]);
		ItemSearch search = new ItemSearch();
		double previousBalance = 0.0;
		double currentBalance = 0.0;
		search.GetBalanceDifference(accountId, documentId, out previousBalance, out currentBalance);
		this.data.Command.Parameters.Clear();
		sql = ResourceStrings.Lookup(507342796);
		// The balances are put into the query text using the invariant culture's number format.
		sql = sql + ResourceStrings.Lookup(507342483) + previousBalance.ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507046767) + currentBalance.ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507342103);
		sql = sql + ResourceStrings.Lookup(507333134) + documentId + ResourceStrings.Lookup(507000367);
		this.data.Command.CommandText = sql;
		this.data.Adapter.SelectCommand = this.data.Command;
		this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507046639));
		report.Database.Tables[ResourceStrings.Lookup(507046639)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507046639)]);
		this.data.Command.Parameters.Clear();
		// The third table comes from a fixed query that does not depend on the document.
		this.data.Command.CommandText = ResourceStrings.Lookup(507342159);
		this.data.Adapter.SelectCommand = this.data.Command;
		this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507008219));
		report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);
		// Show opens the viewer without waiting, so the second copy, if enabled, opens right after
		// as its own report window.
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
		if (AppState.Settings.PrintSecondCopy)
		{
			this.ShowSimpleReport(documentId);
		}
	}

	/// <summary>
	/// Shows a second report for the document using ReportDocumentFive3. Its main query is built
	/// exactly like the default main query in ShowDocumentReport. No third table is filled.
	/// </summary>
	public void ShowSimpleReport(int documentId)
	{
		CrystalDecisions.CrystalReports.Engine.ReportClass report = new ReportDocumentFive3();
		System.Data.DataSet dataSet = new System.Data.DataSet();
		string sql = ResourceStrings.Lookup(507339907);
		if (AppState.Settings.Option09)
		{
			sql += ResourceStrings.Lookup(507044360);
		}
		sql += ResourceStrings.Lookup(507339940);
		sql += ResourceStrings.Lookup(507339608);
		sql += ResourceStrings.Lookup(507339727);
		sql = sql + ResourceStrings.Lookup(507339419) + documentId + ResourceStrings.Lookup(507000367);
		this.data.Command.CommandText = sql;
		this.data.Adapter.SelectCommand = this.data.Command;
		this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507047375));
		report.Database.Tables[ResourceStrings.Lookup(507047375)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507047375)]);
		this.data.Command.Parameters.Clear();
		sql = ResourceStrings.Lookup(507342796);
		// A fixed fragment takes the place where ShowDocumentReport inserts the two balances, so
		// this report never calls GetBalanceDifference.
		sql += ResourceStrings.Lookup(507342181);
		sql = sql + ResourceStrings.Lookup(507333134) + documentId + ResourceStrings.Lookup(507000367);
		this.data.Command.CommandText = sql;
		this.data.Adapter.SelectCommand = this.data.Command;
		this.data.Adapter.Fill(dataSet, ResourceStrings.Lookup(507046639));
		report.Database.Tables[ResourceStrings.Lookup(507046639)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507046639)]);
		ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
		viewer.Show();
	}
}
