/*
 * Validates and saves the sale shown on the order-entry form, and handles the item lookup, scanner
 * input and field-syncing events around it. SaveSale runs its checks in a fixed order, each
 * returning early with a message and a focus change. The order is: grid rows, partner, payment
 * term, note number, stored status, discount limit, line quantities, stock, payment balance and
 * daily limit. Only then does it build a HeaderRecord and pass it, with ReadGridLines output, to
 * SaleRepository3.SaveSale before ResetForm. The methods share the fields orderId,
 * isExistingOrder, advancedVisible, headerId and discountFieldFocused. Item codes typed into
 * addressTextBox and codes read from the serial port both end in LookupItemCode.
 */
using MdiTabStrip;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;

public sealed partial class OrderEntryForm : Form
{
	/// <summary>
	/// Only the length of options is read: any non-empty array forces lot index 0 at the save,
	/// whatever its values, and OnItemKeyPress passes one element for that purpose. Each failed
	/// check shows a message and leaves the grid and fields untouched, so the user can correct and
	/// retry.
	/// </summary>
	private void SaveSale(params bool[] options)
	{
		{
			if (this.itemsGrid.Rows.Count == 0)
			{
				MessageBox.Show(ResourceStrings.Lookup(507072677));
				this.clientPicker.Focus();
			}
			else if (this.advancedVisible == false && (this.headerId == 0 || this.partnerCombo.Text == string.Empty))
			{
				// Normal mode needs a partner, both as headerId and as text in partnerCombo.
				// Advanced mode skips this check.
				MessageBox.Show(ResourceStrings.Lookup(507015888));
				this.partnerCombo.Focus();
			}
			else if (this.fromCombo.SelectedIndex == -1)
			{
				MessageBox.Show(ResourceStrings.Lookup(507100226));
				this.promoTypeCombo.Focus();
			}
			else
			{
				// One repository instance serves the note check, the status check and the final
				// SaveSale call.
				SaleRepository3 repository = new SaleRepository3();
				// With ShowWebsite on and the note field enabled, partners flagged IsTaxable need a note
				// number for which HasMatchingRecord finds nothing on this order. Non-numeric text
				// parses as 0.
				if (ConfigLoader.Options.ShowWebsite && this.notesTextBox.Enabled == true)
				{
					TotalsCalculator calculator = new TotalsCalculator();
					if (calculator.Find(this.headerId).IsTaxable == true)
					{
						if (this.notesTextBox.Text == string.Empty)
						{
							MessageBox.Show(ResourceStrings.Lookup(507316798));
							this.notesTextBox.Focus();
							return;
						}
						if (this.notesTextBox.Enabled == true)
						{
							int number = 0;
							int.TryParse(this.notesTextBox.Text, out number);
							if (repository.HasMatchingRecord(this.orderId, number) == true)
							{
								MessageBox.Show(ResourceStrings.Lookup(507316801));
								this.notesTextBox.Focus();
								return;
							}
						}
					}
				}
				// Applies only to an existing order that is still stored. Normal mode blocks when
				// the stored status differs from headerId. Advanced mode blocks when the status,
				// as text, differs from resource 507010920. The message appends the name
				// TotalsCalculator gives for the stored status.
				if (this.isExistingOrder == true && repository.SaleExists(this.orderId) == true && (!(this.advancedVisible == true || this.headerId == repository.GetSaleStatus(this.orderId)) || this.advancedVisible == true && ResourceStrings.Lookup(507010920) != repository.GetSaleStatus(this.orderId).ToString()))
				{
					TotalsCalculator statusCalculator = new TotalsCalculator();
					MessageBox.Show(ResourceStrings.Lookup(507100305) + statusCalculator.GetName(repository.GetSaleStatus(this.orderId)));
				}
				else if (this.CheckDiscountLimit() == false)
				{
					MessageBox.Show(ResourceStrings.Lookup(507072744));
				}
				else if (this.ValidateLineQuantities() == true)
				{
					// OnFormLoad2 sets this flag. RecalculateRows rewrites the grid's discount
					// columns and discountTotalTextBox before CheckTotals and the header read them
					// below.
					if (this.discountFieldFocused == true)
						this.RecalculateRows();
					if (this.CheckTotals() == true)
					{
						if (this.ValidatePayment() == true)
						{
							HeaderRecord header;
							// Starting from default means any field not assigned below is saved as
							// zero, false or null.
							header = default(HeaderRecord);
							header.OrderDate = this.orderDatePicker.Value;
							// Failed parses give 0. Text boxes map to fields by position:
							// marginTextBox to Subtotal, costTextBox to Discount,
							// discountTotalTextBox to Tax, grandTotalTextBox to Total.
							double margin = 0;
							double.TryParse(this.marginTextBox.Text.ToString(), out margin);
							double cost = 0;
							double.TryParse(this.costTextBox.Text.ToString(), out cost);
							double discountTotal = 0;
							double.TryParse(this.discountTotalTextBox.Text.ToString(), out discountTotal);
							header.Tax = discountTotal;
							double grandTotal = 0;
							double.TryParse(this.grandTotalTextBox.Text.ToString(), out grandTotal);
							header.Discount = cost;
							header.Subtotal = margin;
							header.Total = grandTotal;
							header.Note = this.noteBox.Text.ToString();
							header.IsPaid = this.advancedVisible;
							header.IsCancelled = this.taxIncludedCheck.Checked;
							// Non-numeric refCombo text leaves Priority at 0.
							int.TryParse(this.refCombo.Text.ToString(), out header.Priority);
							// Advanced mode always saves with Status 0, today's date and ShippingId 6. IsPaid
							// keeps the value of advancedVisible, which is true here.
							if (this.advancedVisible == true)
							{
								header.Status = 0;
								int.TryParse(this.fromCombo.Text, out header.PaymentTermId);
								header.DueDate = DateTime.Now.Date;
								header.ShippingId = 6;
							}
							else
							{
								header.Status = this.headerId;
								// Payment type 0 is settled now (IsPaid true, ShippingId 6, dated today).
								// Other types stay open until the chosen due date with ShippingId 3.
								if (this.paymentTypeCombo.SelectedIndex == 0)
								{
									int.TryParse(this.fromCombo.Text, out header.PaymentTermId);
									header.DueDate = DateTime.Now.Date;
									header.IsPaid = true;
									header.ShippingId = 6;
								}
								else
								{
									// Any payment type other than 0 takes this branch and its due
									// date, though OnPaymentTypeChanged shows the picker only for
									// type 1.
									header.DueDate = this.dueDatePicker.Value.Date;
									header.IsPaid = false;
									header.ShippingId = 3;
								}
							}
							header.Reference = this.promoCodeTextBox.Text;
							// Payment type 0 disables and clears notesTextBox, so Channel is 0 in
							// that case.
							int.TryParse(this.notesTextBox.Text.ToString(), out header.Channel);
							if (this.CheckDailyLimit() == true)
							{
								this.Cursor = Cursors.WaitCursor;
								header.CustomerId = this.orderId;
								// lotCombo's index is passed as-is, so -1 reaches SaveSale when
								// nothing is selected.
								int lotIndex = this.lotCombo.SelectedIndex;
								if (options.Length != 0)
									lotIndex = 0;
								int saleNumber = repository.SaveSale(header, this.ReadGridLines(), lotIndex);
								// Payment type 2 also opens the instalment form for the partner id
								// in Status.
								if (this.paymentTypeCombo.SelectedIndex == 2)
								{
									DetailForm2 detailForm = new DetailForm2(header.Status, true);
									MainForm6.QueueChildForm(detailForm);
								}
								// ResetForm sets orderId to 0 and clears the grid before an
								// existing order's form is closed.
								this.ResetForm();
								this.Cursor = Cursors.Default;
								if (this.isExistingOrder == true)
									this.Close();
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Shows the amount to collect or refund and refuses the save when the balance read for the
	/// selected payment term would go negative. int.Parse throws on non-numeric fromCombo text. New
	/// orders always pass, with a message only for payment type 0. For an existing order, the
	/// stored header decides which of three cases applies.
	/// </summary>
	private bool ValidatePayment()
	{
		RecordRepository5 totals;
		totals = new RecordRepository5();
		double balance = totals.GetTotalAmount(int.Parse(this.fromCombo.Text));
		double grandTotal;
		grandTotal = 0;
		double.TryParse(this.grandTotalTextBox.Text.ToString(), out grandTotal);
		if (this.isExistingOrder == false)
		{
			if (this.paymentTypeCombo.SelectedIndex == 0)
			{
				MessageBox.Show(ResourceStrings.Lookup(507005826) + Math.Round(grandTotal, 2));
			}
			return true;
		}
		else
		{
			SaleRepository3 repository;
			repository = new SaleRepository3();
			HeaderRecord stored;
			repository.LoadSale(this.orderId, out stored);
			// A paid order in advanced mode whose total is unchanged matches here but skips the
			// inner block, so it falls to the final return true without a message.
			if (stored.IsPaid == true && this.advancedVisible == true)
			{
				if (!(stored.Total == grandTotal))
				{
					if (stored.Total < grandTotal)
					{
						MessageBox.Show(ResourceStrings.Lookup(507005826) + Math.Round(grandTotal - stored.Total, 2));
					}
					else
					{
						MessageBox.Show(ResourceStrings.Lookup(507005927) + Math.Round(stored.Total - grandTotal, 2));
					}
					// The new total replaces the stored one in the balance. Balance 100, stored
					// 200, new 50 gives 100 - 200 + 50 = -50 and blocks. Stored 80 and new 50 give
					// 70 and pass.
					if (balance - stored.Total + grandTotal < 0)
					{
						MessageBox.Show(ResourceStrings.Lookup(507108703));
						return false;
					}
					return true;
				}
			}
			else if (stored.IsPaid == true && this.paymentTypeCombo.SelectedIndex != 0)
			{
				// Moving a paid order to a deferred payment type shows the stored total, and the
				// balance must still cover it.
				MessageBox.Show(ResourceStrings.Lookup(507005927) + Math.Round(stored.Total, 2));
				if (balance - stored.Total < 0)
				{
					MessageBox.Show(ResourceStrings.Lookup(507108703));
					return false;
				}
			}
			else if (stored.IsPaid == false && this.paymentTypeCombo.SelectedIndex == 0)
			{
				MessageBox.Show(ResourceStrings.Lookup(507005826) + Math.Round(grandTotal, 2));
			}
			return true;
		}
	}
	/// <summary>
	/// SaveSale calls this last, just before the save, so the limit message appears only after
	/// every other check has passed.
	/// </summary>
	private bool CheckDailyLimit()
	{
		if (ConfigLoader.Options.ShowLogo == false)
		{
			return true;
		}
		else
		{
			bool allowed;
			allowed = true;
			SaleRepository3 repository;
			repository = new SaleRepository3();
			// Saving is refused once ReadStoredNumber reaches 50. With ShowLogo off there is no limit.
			if (repository.ReadStoredNumber() >= 50)
			{
				allowed = false;
				MessageBox.Show(ResourceStrings.Lookup(507016551));
			}
			return allowed;
		}
	}
	/// <summary>
	/// With Rate1 at 10 in normal mode, "12.5" returns false and SaveSale shows its limit message.
	/// </summary>
	private bool CheckDiscountLimit()
	{
		double percent;
		percent = 0;
		// Unparseable text counts as 0 and passes. Advanced mode is held to Rate2, otherwise Rate1.
		double.TryParse(this.marginPercentTextBox.Text.ToString(), out percent);
		if (this.advancedVisible == true)
		{
			if (percent > AppState.Settings.Rate2)
			{
				return false;
			}
			return true;
		}
		else
		{
			if (percent > AppState.Settings.Rate1)
			{
				return false;
			}
			return true;
		}
	}
	/// <summary>
	/// Gives the same result as ValidateLineQuantities, including its messages.
	/// </summary>
	private bool CanProceedWithLines()
	{
		return this.ValidateLineQuantities();
	}
	/// <summary>
	/// Checks that an edited order's grid still covers every stored line. A new order, or one no
	/// longer stored, passes without checks.
	/// </summary>
	private bool ValidateLineQuantities()
	{
		if (this.isExistingOrder == false)
		{
			return true;
		}
		else
		{
			SaleRepository3 repository;
			repository = new SaleRepository3();
			if (repository.SaleExists(this.orderId) == false)
			{
				return true;
			}
			else
			{
				// Cost on these copies is reduced in place as grid lines use it up, so after the
				// inner loop it holds the uncovered remainder.
				LineItem[] storedLines = repository.LoadOpenLines(this.orderId);
				PriceCalculator calculator;
				calculator = new PriceCalculator();
				int state = 0;
				string storedLot;
				storedLot = string.Empty;
				RecordRepository records;
				records = new RecordRepository();
				// Each stored line must be covered by grid lines of the same item, and of the same
				// unit when ShowEmail is on. State 0 means no grid line matched. State 2 means a
				// lot-tracked line's lot changed. State 3 means the grid quantity is still short
				// of the stored quantity. State 4 means it is fully covered.
				for (int i = 0; i < storedLines.Length; i++)
				{
					state = 0;
					// The grid is reread for each stored line, so every stored line is matched
					// against all grid lines independently.
					LineItem[] gridLines = this.ReadGridLines();
					for (int j = 0; j < gridLines.Length; j++)
					{
						LineItem line = gridLines[j];
						if (line.ProductId == storedLines[i].ProductId)
						{
							if (ConfigLoader.Options.ShowEmail == false || ConfigLoader.Options.ShowEmail == true && line.UnitId == storedLines[i].UnitId)
							{
								state = 2;
								if (storedLines[i].IsActive == true && storedLines[i].Name != line.Name)
								{
									storedLot = storedLines[i].Name.ToString();
								}
								else
								{
									state = 3;
									CurrencyRate lineRate = records.GetRecord(line.UnitId);
									// Grid quantity is converted with the unit's MonthlyRate
									// before comparing. Stored 10 against grid 3 at rate 2 leaves
									// 4 (state 3). A second line of 2 at rate 2 gives 4, which is
									// not more than 4, so state 4 ends the scan.
									if (storedLines[i].Cost > line.Cost * lineRate.MonthlyRate)
									{
										storedLines[i].Cost -= line.Cost * lineRate.MonthlyRate;
									}
									else
									{
										state = 4;
										break;
									}
								}
							}
						}
					}
					// The state left here comes from the last matching grid line, unless a line
					// covered the remainder and broke out with 4.
					if (state == 0)
					{
						int itemId = storedLines[i].ProductId;
						if (ConfigLoader.Options.ShowCreator)
							itemId = calculator.GetLinkedId(itemId);
						ItemInfo item = calculator.LoadProduct(itemId);
						CurrencyRate itemRate = records.GetRecord(item.Sequence);
						// The remainder is divided by the MonthlyRate of the item's Sequence unit
						// so it is shown in that unit. With ShowCreator on, the linked item id is
						// used to load the displayed item.
						MessageBox.Show(ResourceStrings.Lookup(507099962) + storedLines[i].Name + ResourceStrings.Lookup(507100047) + itemRate.Name + ResourceStrings.Lookup(507100047) + storedLines[i].Cost / itemRate.MonthlyRate + ResourceStrings.Lookup(507100047) + item.Name + ResourceStrings.Lookup(507100087));
						return false;
					}
					if (state == 2)
					{
						int lotItemId = storedLines[i].ProductId;
						if (ConfigLoader.Options.ShowCreator)
							lotItemId = calculator.GetLinkedId(lotItemId);
						ItemInfo lotItem = calculator.LoadProduct(lotItemId);
						MessageBox.Show(ResourceStrings.Lookup(507100142) + RuntimeFlags.hit + ResourceStrings.Lookup(507099711) + lotItem.Name + ResourceStrings.Lookup(507100047) + storedLot);
						return false;
					}
					if (state == 3)
					{
						int quantityItemId = storedLines[i].ProductId;
						if (ConfigLoader.Options.ShowCreator)
							quantityItemId = calculator.GetLinkedId(quantityItemId);
						ItemInfo quantityItem = calculator.LoadProduct(quantityItemId);
						CurrencyRate quantityRate = records.GetRecord(quantityItem.Sequence);
						MessageBox.Show(ResourceStrings.Lookup(507099720) + quantityItem.Name + ResourceStrings.Lookup(507099809) + quantityRate.Name + ResourceStrings.Lookup(507100047) + storedLines[i].Cost / quantityRate.MonthlyRate);
						return false;
					}
				}
				return true;
			}
		}
	}
	private bool CheckTotals()
	{
		// Option01 turns stock checks off. Existing orders are checked against what they already
		// reserve.
		if (AppState.Settings.Option01 == true)
		{
			return true;
		}
		else if (this.isExistingOrder == true)
		{
			return this.CheckReservedBalances();
		}
		else
		{
			return this.CheckBalances();
		}
	}
	/// <summary>
	/// Uses the merged lines so several rows of one item, store, unit and lot are checked together.
	/// Rows of 3 and 4 against stock 5 fail, though each alone would fit.
	/// </summary>
	private bool CheckBalances()
	{
		LineItem[] array = this.ReadLinesFromGrid();
		PriceCalculator calculator;
		calculator = new PriceCalculator();
		LineItem[] lines = array;
		for (int i = 0; i < lines.Length; i++)
		{
			LineItem line = lines[i];
			// With ShowAttachments on, items flagged IsActive are not stock-checked.
			if (ConfigLoader.Options.ShowAttachments && calculator.LoadProduct(line.ProductId).IsActive == true)
			{
			}
			else
			{
				// GetLinkedKey takes the item id and lot code, which is empty for lines that are
				// not lot-tracked.
				int lotId = calculator.GetLinkedKey(line.ProductId, line.Name);
				double available = 0;
				if (ConfigLoader.Options.ShowEmail == false)
				{
					available = calculator.GetWeightedRate(line.ProductId, line.SupplierId, lotId);
				}
				else
				{
					available = calculator.GetWeightedRateWithDepth(line.ProductId, line.SupplierId, lotId, line.UnitId);
				}
				// Cost here is the merged quantity in base units from ReadLinesFromGrid.
				if (available < line.Cost)
				{
					MessageBox.Show(ResourceStrings.Lookup(507016135) + line.Barcode + ResourceStrings.Lookup(507015772));
					return false;
				}
			}
		}
		return true;
	}
	/// <summary>
	/// Builds one entry per item, store, unit (when ShowEmail is on) and lot, unlike ReadGridLines, which
	/// keeps one per row. Stock checks need these merged totals. int.Parse and double.Parse throw
	/// on empty or non-numeric cells.
	/// </summary>
	private LineItem[] ReadLinesFromGrid()
	{
		int rowCount = this.itemsGrid.RowCount;
		LineItem[] array = new LineItem[0];
		RecordRepository records;
		records = new RecordRepository();
		for (int i = 0; i < rowCount; i++)
		{
			// count is taken before the inner loop, so a row added in this iteration is not
			// compared with itself.
			int count = array.Length;
			bool isNew = true;
			for (int j = 0; j < count; j++)
			{
				if (array[j].ProductId == int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString()))
				{
					if (array[j].SupplierId.ToString() == this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016785)].Value.ToString())
					{
						if (ConfigLoader.Options.ShowEmail == false || ConfigLoader.Options.ShowEmail == true && array[j].UnitId.ToString() == this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())
						{
							// A row merges into an entry when neither is lot-tracked or their lot
							// codes are equal. A lot-tracked row with a new code starts its own
							// entry.
							if (!(array[j].IsActive || (bool)this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016811)].Value) || array[j].Name == this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
							{
								// The row's quantity is scaled by the unit's GetAmount into base
								// units. Unit amount 12 and quantity 2 add 24.
								array[j].Cost = array[j].Cost + records.GetAmount(int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())) * double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
								isNew = false;
							}
						}
					}
				}
			}
			if (isNew == true)
			{
				Array.Resize<LineItem>(ref array, count + 1);
				array[count].ProductId = int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString());
				array[count].Barcode = this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
				array[count].UnitId = int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
				array[count].Cost = records.GetAmount(int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())) * double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
				array[count].SupplierId = int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016785)].Value.ToString());
				array[count].IsActive = (bool)this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016811)].Value;
				if (array[count].IsActive)
				{
					array[count].Name = this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
				}
				else
				{
					array[count].Name = string.Empty;
				}
			}
		}
		return array;
	}
	/// <summary>
	/// Stock check for an edited order. Stored lines are read from the repository, and TaxId is
	/// passed where the lot id goes.
	/// </summary>
	private bool CheckReservedBalances()
	{
		SaleRepository3 repository;
		repository = new SaleRepository3();
		LineItem[] array = repository.LoadLinesForReport(this.orderId);
		PriceCalculator calculator;
		calculator = new PriceCalculator();
		LineItem[] lines = array;
		for (int i = 0; i < lines.Length; i++)
		{
			LineItem line = lines[i];
			if (ConfigLoader.Options.ShowAttachments && calculator.LoadProduct(line.ProductId).IsActive == true)
			{
			}
			else
			{
				double available = 0;
				if (ConfigLoader.Options.ShowEmail == false)
				{
					available = calculator.GetWeightedRate(line.ProductId, line.SupplierId, line.TaxId);
				}
				else
				{
					available = calculator.GetWeightedRateWithDepth(line.ProductId, line.SupplierId, line.TaxId, line.UnitId);
				}
				int itemId = line.ProductId;
				int storeId = line.SupplierId;
				int lotId = line.TaxId;
				string lotCode = line.Name;
				string unit = line.UnitId.ToString();
				double allocated = this.SumAllocated(itemId, storeId, lotId, lotCode, unit);
				// The order's own stored quantity counts as available again, minus what the grid
				// now asks for. Stock 2, stored 5 and grid 9 give -2 and fail. Grid 6 gives 1 and
				// passes.
				double remaining = available + line.Cost - allocated;
				// Only a shortfall that also asks for more than the stored quantity blocks, so a
				// negative remaining with allocation at or below stored passes.
				if (remaining < 0 && allocated > line.Cost)
				{
					MessageBox.Show(ResourceStrings.Lookup(507016135) + line.Barcode + ResourceStrings.Lookup(507015772));
					return false;
				}
			}
		}
		return true;
	}
	/// <summary>
	/// Sums base-unit quantities over grid rows that match the given item, store, unit (ShowEmail
	/// on only, compared as text) and lot.
	/// </summary>
	private double SumAllocated(int itemId, int storeId, int lotId, string lotCode, string unit)
	{
		int rowCount = this.itemsGrid.RowCount;
		double total = 0;
		RecordRepository records;
		records = new RecordRepository();
		for (int i = 0; i < rowCount; i++)
		{
			if (itemId == int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString()))
			{
				if (storeId.ToString() == this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016785)].Value.ToString())
				{
					if (ConfigLoader.Options.ShowEmail == false || ConfigLoader.Options.ShowEmail == true && unit == this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())
					{
						// Matches when lotId is 0 and the row is not lot-tracked, or when the lot
						// code equals the row's.
						if (!(lotId != 0 || (bool)this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016811)].Value) || lotCode == this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
						{
							total += records.GetAmount(int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())) * double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
						}
					}
				}
			}
		}
		return total;
	}
	/// <summary>
	/// The grid is cleared before RefreshTotals. The payment type goes to 1, then to 0 in advanced
	/// mode. Both dates go back to today. The invoice number box shows the repository's next
	/// number, orderId becomes 0, and ResetEntry runs last.
	/// </summary>
	private void ResetForm()
	{
		this.printButton.Focus();
		this.refCombo.SelectedIndex = -1;
		this.itemsGrid.Rows.Clear();
		this.RefreshTotals();
		this.partnerCombo.SelectedIndex = -1;
		this.promoCodeTextBox.ResetText();
		this.notesTextBox.ResetText();
		this.headerId = 0;
		this.grandTotalTextBox2.ResetText();
		this.marginTextBox.ResetText();
		this.discountTotalTextBox.ResetText();
		this.costTextBox.ResetText();
		this.noteBox.ResetText();
		this.paymentTypeCombo.SelectedIndex = 1;
		if (this.advancedVisible == true)
			this.paymentTypeCombo.SelectedIndex = 0;
		this.orderDatePicker.Value = DateTime.Now.Date;
		this.dueDatePicker.Value = DateTime.Now.Date;
		SaleRepository3 repository = new SaleRepository3();
		this.invoiceNumberBox.Text = repository.NextNumber().ToString();
		this.orderId = 0;
		this.ResetEntry();
	}
	/// <summary>
	/// Spreads the header discount over the rows. factor = 1 - (margin - cost) / grandTotal,
	/// rounded to 4 places, e.g. margin 10, cost 0, total 200 gives 0.95. With a grand total of 0
	/// the double division yields infinity or NaN, which reaches every row.
	/// </summary>
	private void RecalculateRows()
	{
		double margin = 0;
		double.TryParse(this.marginTextBox.Text.ToString(), out margin);
		double cost = 0;
		double.TryParse(this.costTextBox.Text.ToString(), out cost);
		double grandTotal = 0;
		double.TryParse(this.grandTotalTextBox2.Text.ToString(), out grandTotal);
		double factor = Math.Round(1.0 - (margin - cost) / grandTotal, 4);
		double previousTotal = 0;
		double.TryParse(this.discountTotalTextBox.Text.ToString(), out previousTotal);
		double total = 0;

		int itemCount = this.itemsGrid.RowCount;
		for (int i = 0; i < itemCount; i++)
		{
			double quantity = Double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
			double price = Double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
			double discountOnItem = Double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016704)].Value.ToString());
			double lineTotal = Double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016767)].Value.ToString());
			double percent = Double.Parse(this.itemsGrid.Rows[i].Cells[this.discountPercentColumn.Name].Value.ToString());
			// Price 50 with item discount 10 and factor 0.95 gives 50 / 100 * 90 * 0.95 = 42.75.
			double rowValue = Math.Round(price / 100.0 * (100.0 - discountOnItem) * factor, 3);
			// Quantity 2 at 18 percent of 42.75 gives 15.39. The amount goes to
			// discountAmountColumn, and the row value to the column ReadGridLines reads as
			// RetailPrice.
			double amount = Math.Round(rowValue * quantity / 100.0 * percent, 2);
			this.itemsGrid.Rows[i].Cells[this.discountAmountColumn.Name].Value = amount.ToString();
			this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016783)].Value = rowValue.ToString();
			total += amount;
		}
		this.discountTotalTextBox.Text = total.ToString();
		// Warns when the redistributed total differs from what discountTotalTextBox showed before.
		if (previousTotal != total)
		{
			MessageBox.Show(ResourceStrings.Lookup(507341076), ResourceStrings.Lookup(507341097));
		}
	}
	/// <summary>
	/// One entry per grid row, unmerged, with quantity in the row's own unit. With ShowCreator on, a
	/// non-zero linked item id replaces the row's item id.
	/// </summary>
	private LineItem[] ReadGridLines()
	{
		int rowCount = this.itemsGrid.RowCount;
		LineItem[] array = new LineItem[rowCount];
		for (int i = 0; i < array.Length; i++)
		{
			if (ConfigLoader.Options.ShowCreator)
			{
				int linkedItemId = 0;
				int.TryParse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507048968)].Value.ToString(), out linkedItemId);
				if (linkedItemId != 0)
				{
					array[i].ProductId = linkedItemId;
				}
				else
				{
					array[i].ProductId = int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString());
				}
			}
			else
			{
				array[i].ProductId = int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString());
			}
			array[i].Barcode = this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
			array[i].UnitId = int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
			array[i].Sku = this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017185)].Value.ToString();
			// Cost carries the raw quantity. WholesalePrice holds the item discount. Length and
			// Width take the row's percent and computed amount written by RecalculateRows.
			array[i].Cost = double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
			array[i].Price = double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
			array[i].WholesalePrice = double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016704)].Value.ToString());
			array[i].SupplierId = int.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016785)].Value.ToString());
			array[i].RetailPrice = double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016783)].Value.ToString());
			array[i].Length = double.Parse(this.itemsGrid.Rows[i].Cells[this.discountPercentColumn.Name].Value.ToString());
			array[i].Width = double.Parse(this.itemsGrid.Rows[i].Cells[this.discountAmountColumn.Name].Value.ToString());
			array[i].IsActive = (bool)this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016811)].Value;
			if (array[i].IsActive == true)
			{
				array[i].Name = this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
			}
			else
			{
				array[i].Name = string.Empty;
			}
			array[i].Weight = double.Parse(this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016838)].Value.ToString());
			array[i].IsService = (bool)this.itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016885)].Value;
		}
		return array;
	}
	/// <summary>
	/// clientPicker is refilled from codeSearchTextBox only while that box has focus. An empty list
	/// clears the item fields and re-enables unitCombo.
	/// </summary>
	private void OnItemDropDown(object sender, EventArgs e)
	{
		this.clientPicker.DroppedDown = true;
		if (this.codeSearchTextBox.Focused)
		{
			this.FillItemLookup(this.codeSearchTextBox.Text.ToString());
		}
		if (this.clientPicker.Items.Count == 0)
		{
			this.clientPicker.ResetText();
			this.unitPriceTextBox.ResetText();
			this.unitCombo.Items.Clear();
			this.currencyCombo2.Items.Clear();
			this.unitCombo.Enabled = true;
			this.unitLabel2.ResetText();
			this.baseLabel.ResetText();
			this.listPriceLabel.ResetText();
			this.lotCurrencyLabel.ResetText();
			this.lotValueLabel.ResetText();
			this.noteLabel2.ResetText();
		}
	}
	/// <summary>
	/// The dropdown stays closed when the search returns no rows. The table is bound either way, so
	/// an empty result also empties the picker.
	/// </summary>
	private void FillItemLookup(string text)
	{
		PriceCalculator calculator;
		calculator = new PriceCalculator();
		System.Data.DataSet dataSet = calculator.LoadProductDataSetByName(text, new bool[0]);
		if (dataSet.Tables[0].Rows.Count == 0)
		{
			this.clientPicker.DroppedDown = false;
		}
		else
		{
			this.clientPicker.DroppedDown = true;
		}
		Cursor.Current = Cursors.Default;
		this.clientPicker.DataSource = dataSet.Tables[0];
		this.clientPicker.DisplayMember = ResourceStrings.Lookup(507018572);
		this.clientPicker.ValueMember = ResourceStrings.Lookup(507018536);
	}
	/// <summary>
	/// Searches partners only while clientTextBox has focus, then binds the result to partnerCombo.
	/// </summary>
	private void OnCustomerDropDown(object sender, EventArgs e)
	{
		if (this.clientTextBox.Focused)
		{
			TotalsCalculator calculator;
			calculator = new TotalsCalculator();
			System.Data.DataSet dataSet = calculator.SearchTable(this.clientTextBox.Text.ToString(), true);
			this.partnerCombo.DataSource = dataSet.Tables[0];
			this.partnerCombo.DisplayMember = ResourceStrings.Lookup(507010121);
			this.partnerCombo.ValueMember = ResourceStrings.Lookup(507002910);
			if (this.partnerCombo.Items.Count == 0)
				this.partnerCombo.ResetText();
		}
	}
	/// <summary>
	/// Runs only while the percent box has focus, so code that writes to it does not trigger it.
	/// Total 250 at 8 percent gives 20. Percent above 100 is capped and the box text replaced.
	/// </summary>
	private void UpdateDiscountAmount(object sender, EventArgs e)
	{
		if (this.marginPercentTextBox.Focused)
		{
			double total = 0;
			double.TryParse(this.grandTotalTextBox2.Text.ToString(), out total);
			if (!(total == 0.0))
			{
				double percent = 0;
				double.TryParse(this.marginPercentTextBox.Text.ToString(), out percent);
				if (percent > 100.0)
				{
					this.marginPercentTextBox.Text = ResourceStrings.Lookup(507006885);
					percent = 100.0;
				}
				double amount = Math.Round(total / 100.0 * percent, 2);
				this.marginTextBox.Text = amount.ToString();
				this.marginPercentTextBox.SelectionStart = this.marginPercentTextBox.Text.Length;
			}
			else
			{
				this.marginTextBox.Text = ResourceStrings.Lookup(507010920);
				this.marginPercentTextBox.Text = ResourceStrings.Lookup(507010920);
			}
		}
	}
	/// <summary>
	/// Clears the placeholder text on entry and makes sure typed text is black.
	/// </summary>
	private void ClearItemPlaceholder(object sender, EventArgs e)
	{
		if (this.codeSearchTextBox.Text.ToString() == ResourceStrings.Lookup(506991841))
		{
			this.codeSearchTextBox.ForeColor = Color.Black;
			this.codeSearchTextBox.ResetText();
		}
		if (this.codeSearchTextBox.ForeColor != Color.Black)
		{
			this.codeSearchTextBox.ForeColor = Color.Black;
		}
	}
	private void ClearCustomerPlaceholder(object sender, EventArgs e)
	{
		if (this.clientTextBox.Text.ToString() == ResourceStrings.Lookup(507012783))
		{
			this.clientTextBox.ForeColor = Color.Black;
			this.clientTextBox.ResetText();
		}
	}
	/// <summary>
	/// Centres panels horizontally. contactPanel and addressPanel are right-aligned to where a
	/// centred lotPanel ends. Width 1000 with lotPanel 600 puts its right edge at 800, so a
	/// 150-wide contactPanel gets Left 650.
	/// </summary>
	private void LayoutControls(object sender, EventArgs e)
	{
		this.emailPanel.Left = (base.Width - this.emailPanel.Width) / 2;
		this.emailPanel.Top = base.Height - 147;
		this.contactPanel.Left = (base.Width - this.lotPanel.Width) / 2 + this.lotPanel.Width - this.contactPanel.Width;
		this.addressPanel.Left = (base.Width - this.lotPanel.Width) / 2 + this.lotPanel.Width - this.addressPanel.Width;
		this.paymentPanel.Left = (base.Width - this.paymentPanel.Width) / 2;
		this.paymentPanel.Top = base.Height - 65;
		this.modeLabel.Left = (base.Width - this.modeLabel.Width) / 2;
		this.detailPanel.Left = this.totalsPanel.Left;
		base.Invalidate();
	}
	/// <summary>
	/// On the key matching resource 507018548, a nonzero code below 1,000,000 gets 1,000,000 added
	/// (42 becomes 1000042) and the key is swallowed.
	/// </summary>
	private void OnItemKeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
		{
			int code = 0;
			int.TryParse(this.addressTextBox.Text.ToString(), out code);
			if (code != 0 && code < 1000000)
			{
				this.addressTextBox.Text = (code + 1000000).ToString();
				e.Handled = true;
			}
		}
		else if (e.KeyChar == '\r')
		{
			// On Enter, empty text sends resource 507003660 as keys. Two resource codes trigger
			// SaveSale, the second with an option that forces lot index 0. Any other text is
			// looked up as an item code.
			if (this.addressTextBox.Text.ToString() == string.Empty)
			{
				SendKeys.Send(ResourceStrings.Lookup(507003660));
			}
			else if (this.addressTextBox.Text.ToString() == ResourceStrings.Lookup(507006891))
			{
				this.addressTextBox.ResetText();
				this.printButton.Focus();
				this.SaveSale(new bool[0]);
			}
			else if (this.addressTextBox.Text.ToString() == ResourceStrings.Lookup(506991839))
			{
				this.addressTextBox.ResetText();
				this.printButton.Focus();
				this.SaveSale(new bool[]
				{
					true
				});
			}
			else
			{
				this.LookupItemCode(this.addressTextBox.Text.ToString());
			}
		}
	}
	/// <summary>
	/// ResolveProductCode may rewrite text and return a lot number. A positive id selects the item.
	/// Otherwise a weighed-item code is tried, and if that also fails a message is shown and the
	/// entry box refocused.
	/// </summary>
	private void LookupItemCode(string code)
	{
		this.codeSearchTextBox.ResetText();
		this.clientPicker.DroppedDown = false;
		PriceCalculator calculator;
		calculator = new PriceCalculator();
		string text;
		text = code.ToString();
		int lotNumber = 0;
		string extra;
		extra = string.Empty;
		int itemId = 0;
		itemId = calculator.ResolveProductCode(ref text, out lotNumber, out extra);
		if (itemId > 0)
		{
			string itemName;
			itemName = calculator.GetStringValueById(itemId);
			this.clientPicker.Text = itemName;
			// The picker is rebound only when nothing is selected or the item changed. clientId
			// remembers the bound item and isRefreshing is set.
			if (this.clientPicker.SelectedIndex == -1 || !(this.clientId == itemId))
			{
				this.codeSearchTextBox.ResetText();
				System.Data.DataSet dataSet = calculator.LoadProductDataSet(itemId);
				this.clientPicker.DataSource = dataSet.Tables[0];
				this.clientPicker.DisplayMember = ResourceStrings.Lookup(507018572);
				this.clientPicker.ValueMember = ResourceStrings.Lookup(507018536);
				this.clientPicker.Text = itemName.ToString();
				this.isRefreshing = true;
				this.clientId = itemId;
			}
			if (AppState.Settings.Option14)
			{
				this.quantityTextBox.Text = ResourceStrings.Lookup(507014028);
				this.CalculateDiscountAmount();
			}
			this.quantityTextBox.Focus();

			// ResolveProductCode may rewrite text. The result goes to currencyCombo2 unless it equals resource
			// 507010920.
			if (text != ResourceStrings.Lookup(507010920))
				this.currencyCombo2.Text = text;
			if (lotNumber != 0 && this.lotCombo2.Enabled)
				this.lotSelectCombo.Text = lotNumber.ToString();
			// With rebateCheck on, the item is added as soon as it is found.
			if (this.rebateCheck.Checked)
				this.SaveOrder();
		}
		else if (ConfigLoader.Options.ShowLogoLeft && code.Length == AppState.Settings.Count9 && code.StartsWith(AppState.Settings.Text25))
		{
			text = code.Substring(AppState.Settings.Count10, AppState.Settings.Count11);
			itemId = calculator.ResolveProductCode(ref text, out lotNumber, out extra);
			if (itemId == 0)
			{
				this.addressTextBox.ResetText();
				this.addressTextBox.Focus();
				MessageBox.Show(ResourceStrings.Lookup(506991812));
			}
			else
			{
				string itemName = calculator.GetStringValueById(itemId);
				this.clientPicker.Text = itemName;
				if (this.clientPicker.SelectedIndex == -1 || !(this.clientId == itemId))
				{
					this.codeSearchTextBox.ResetText();
					System.Data.DataSet dataSet = calculator.LoadProductDataSet(itemId);
					this.clientPicker.DataSource = dataSet.Tables[0];
					this.clientPicker.DisplayMember = ResourceStrings.Lookup(507018572);
					this.clientPicker.ValueMember = ResourceStrings.Lookup(507018536);
					this.clientPicker.Text = itemName.ToString();
					this.isRefreshing = true;
					this.clientId = itemId;
				}
				string weightText;
				// The weight follows the item code, Count12 characters long. Values over 25 are
				// read as thousandths, so "1500" gives 1.5, while "12" stays 12. This branch
				// always adds the line.
				weightText = code.Substring(AppState.Settings.Count10 + AppState.Settings.Count11, AppState.Settings.Count12);
				double weight = 0;
				double.TryParse(weightText, out weight);
				if (weight > 25.0)
					weight /= 1000.0;
				this.quantityTextBox.Text = weight.ToString();
				this.CalculateDiscountAmount();
				if (text != ResourceStrings.Lookup(507010920))
					this.currencyCombo2.Text = text;
				this.SaveOrder();
			}
		}
		else
		{
			this.addressTextBox.ResetText();
			this.addressTextBox.Focus();
			MessageBox.Show(ResourceStrings.Lookup(506991812));
		}
	}
	private void OpenScanner()
	{
		// Uses the shared port from RuntimeFlags.
		this.serialPort = RuntimeFlags.SerialPort;
		// The port is opened only when RuntimeFlags.Initialized is set. The handler is attached for
		// this form and removed when it closes.
		if (this.serialPort.IsOpen == false)
		{
			if (RuntimeFlags.Initialized)
				this.serialPort.Open();
		}
		// Each call attaches one handler. The lambda detaches it when this form closes, so a
		// closed form no longer receives scanner data.
		this.serialPort.DataReceived += this.OnScannerData;
		this.FormClosed += (s, a) => this.serialPort.DataReceived -= this.OnScannerData;
	}
	/// <summary>
	/// DataReceived fires off the UI thread. The text is read there, then BeginInvoke appends it on
	/// the UI thread, where statusText and the controls belong.
	/// </summary>
	private void OnScannerData(object sender, SerialDataReceivedEventArgs e)
	{
		string received = this.serialPort.ReadExisting();
		this.BeginInvoke((MethodInvoker)delegate
		{
			this.statusText += received;
			// Chunks accumulate until the terminator arrives. The last two characters are then cut
			// off, the code is looked up and the buffer emptied.
			if (this.statusText.EndsWith(ResourceStrings.Lookup(507013562)) == true)
			{
				this.statusText = this.statusText.Substring(0, this.statusText.Length - 2);
				this.LookupItemCode(this.statusText);
				this.statusText = string.Empty;
			}
		});
	}
	/// <summary>
	/// genderCombo and titleCombo are filled in parallel by FillCategories, so equal indexes pair a
	/// name with its id.
	/// </summary>
	private void SyncCategoryIndex(object sender, EventArgs e)
	{
		this.titleCombo.SelectedIndex = this.genderCombo.SelectedIndex;
	}
	private void SyncItemIndex(object sender, EventArgs e)
	{
		this.contactCombo.SelectedIndex = this.nameSearchCombo.SelectedIndex;
	}
	/// <summary>
	/// With ShowQrCode off, the selected contact id loads categories, and int.Parse throws on
	/// non-numeric text. With it on, items are filled for the category and contact ids, with 0 for
	/// unparseable text.
	/// </summary>
	private void OnItemChanged(object sender, EventArgs e)
	{
		if (!(this.contactCombo.SelectedIndex == -1))
		{
			if (ConfigLoader.Options.ShowQrCode == false)
			{
				this.FillCategories(int.Parse(this.contactCombo.Text.ToString()));
			}
			else
			{
				int categoryId = 0;
				int.TryParse(this.titleCombo.Text.ToString(), out categoryId);
				int parentId = 0;
				int.TryParse(this.contactCombo.Text.ToString(), out parentId);
				this.FillItemsByCategory(categoryId, parentId);
			}
		}
	}
	private void OnCategoryChanged(object sender, EventArgs e)
	{
		if (!(this.titleCombo.SelectedIndex == -1))
		{
			int categoryId = 0;
			int.TryParse(this.titleCombo.Text.ToString(), out categoryId);
			int parentId = 0;
			if (ConfigLoader.Options.ShowQrCode)
				int.TryParse(this.contactCombo.Text.ToString(), out parentId);
			this.FillItemsByCategory(categoryId, parentId);
		}
	}
	/// <summary>
	/// Parent 0 loads all pages, any other id only its active pages. A single result is selected at
	/// once, otherwise the list drops down.
	/// </summary>
	private void FillCategories(int parentId)
	{
		this.genderCombo.Items.Clear();
		this.titleCombo.Items.Clear();
		CategoryRepository repository;
		repository = new CategoryRepository();
		CategoryRow[] array;
		if (parentId != 0)
		{
			array = repository.GetActivePages(parentId);
		}
		else
		{
			array = repository.GetAllPages();
		}
		CategoryRow[] rows = array;
		for (int i = 0; i < rows.Length; i++)
		{
			CategoryRow row = rows[i];
			this.genderCombo.Items.Add(row.Name);
			this.titleCombo.Items.Add(row.Id);
		}
		if (this.genderCombo.Items.Count == 1)
		{
			this.genderCombo.SelectedIndex = 0;
		}
		else
		{
			this.genderCombo.DroppedDown = true;
			Cursor.Current = Cursors.Default;
		}
	}
	private void FillItemsByCategory(int categoryId, int parentId)
	{
		PriceCalculator calculator;
		calculator = new PriceCalculator();
		System.Data.DataSet dataSet = calculator.LoadProductSearchDataSet(categoryId, parentId, new bool[0]);
		this.clientPicker.DataSource = dataSet.Tables[0];
		this.clientPicker.DisplayMember = ResourceStrings.Lookup(507018572);
		this.clientPicker.ValueMember = ResourceStrings.Lookup(507018536);
		this.clientPicker.ResetText();
	}
	/// <summary>
	/// Fills the client area with a three-colour vertical gradient from bottom to top. Position 0
	/// puts the middle colour at the start. Any drawing exception is swallowed, so painting never
	/// raises.
	/// </summary>
	private void PaintGradient(object sender, PaintEventArgs e)
	{
		try
		{
			float position = 0f;
			LinearGradientBrush linearGradientBrush;
			linearGradientBrush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
			ColorBlend colorBlend;
			colorBlend = new ColorBlend();
			colorBlend.Colors = new Color[] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor };
			colorBlend.Positions = new float[] { 0f, position, 1f };

			linearGradientBrush.InterpolationColors = colorBlend;
			e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
			linearGradientBrush.Dispose();
		}
		catch
		{
		}
	}

	private void OnCloseClicked(object sender, EventArgs e)
	{
		this.Close();
	}
	/// <summary>
	/// After load the flag stays true, so every later SaveSale runs RecalculateRows first.
	/// </summary>
	private void OnFormLoad2(object sender, EventArgs e)
	{
		this.UpdateSummary();
		this.discountFieldFocused = true;
	}
	/// <summary>
	/// Same pattern as UpdateDiscountAmount, for the cost percent and costTextBox.
	/// </summary>
	private void OnDiscountPercentChanged(object sender, EventArgs e)
	{
		if (this.costPercentTextBox.Focused)
		{
			double total = 0;
			double.TryParse(this.grandTotalTextBox2.Text.ToString(), out total);
			if (!(total == 0.0))
			{
				double percent = 0;
				double.TryParse(this.costPercentTextBox.Text.ToString(), out percent);
				if (percent > 100.0)
				{
					this.costPercentTextBox.Text = ResourceStrings.Lookup(507006885);
					percent = 100.0;
				}
				double amount = Math.Round(total / 100.0 * percent, 2);
				this.costTextBox.Text = amount.ToString();
				this.costPercentTextBox.SelectionStart = this.costPercentTextBox.Text.Length;
			}
			else
			{
				this.costTextBox.Text = ResourceStrings.Lookup(507010920);
				this.costPercentTextBox.Text = ResourceStrings.Lookup(507010920);
			}
		}
	}
	private void SyncSecondIndex(object sender, EventArgs e)
	{
		this.lotSelectCombo.SelectedIndex = this.lotCombo2.SelectedIndex;
	}
	/// <summary>
	/// Keeps lotCombo2 on the same index. With ShowWebsite on, shows the total rate of the selected
	/// lot id, or of lot 0 when the text does not parse.
	/// </summary>
	private void OnPriceIndexChanged(object sender, EventArgs e)
	{
		this.lotCombo2.SelectedIndex = this.lotSelectCombo.SelectedIndex;
		if (!(this.lotSelectCombo.SelectedIndex == -1))
		{
			if (ConfigLoader.Options.ShowWebsite)
			{
				int lotId = 0;
				int.TryParse(this.lotSelectCombo.Text.ToString(), out lotId);
				PriceCalculator calculator;
				calculator = new PriceCalculator();
				this.lotValueLabel.Text = calculator.GetTotalRate(lotId).ToString();
			}
		}
	}
	private void OnSelectionNoopA(object sender, EventArgs e)
	{
	}
	private void OnSelectionNoopB(object sender, EventArgs e)
	{
	}
	/// <summary>
	/// Payment type 0 disables and clears the notes box, which also skips SaveSale's note-number
	/// check. The due date picker shows only for type 1.
	/// </summary>
	private void OnPaymentTypeChanged(object sender, EventArgs e)
	{
		if (this.paymentTypeCombo.SelectedIndex == 0)
		{
			this.notesTextBox.Enabled = false;
			this.notesTextBox.ResetText();
		}
		else
			this.notesTextBox.Enabled = true;
		if (this.paymentTypeCombo.SelectedIndex == 1)
		{
			this.dueDatePicker.Visible = true;
		}
		else
		{
			this.dueDatePicker.Visible = false;
		}
	}
	private void OnSelectionNoopC(object sender, EventArgs e)
	{
	}
	private void FocusDiscount(object sender, EventArgs e)
	{
		this.marginPercentTextBox.Focus();
	}
	private void SyncLeftIndex(object sender, EventArgs e)
	{
		this.carrierCombo.SelectedIndex = this.refCombo.SelectedIndex;
	}
	private void SyncRightIndex(object sender, EventArgs e)
	{
		this.refCombo.SelectedIndex = this.carrierCombo.SelectedIndex;
	}
	private void ToggleDetailPanels(object sender, EventArgs e)
	{
		this.discountLabel.Visible = !this.discountLabel.Visible;
		this.totalLabel2.Visible = !this.totalLabel2.Visible;
	}
	/// <summary>
	/// Discount percent = (unit - final) / unit * 100, rounded to 2 places, so 40 and 30 give 25.
	/// It is written before the zero check, so with a unit price of 0 the result is written and
	/// then all four fields are cleared.
	/// </summary>
	private void OnCostChanged(object sender, EventArgs e)
	{
		if (this.finalPriceTextBox.Focused)
		{
			double finalPrice = 0;
			double.TryParse(this.finalPriceTextBox.Text.ToString(), out finalPrice);
			double unitPrice = 0;
			double.TryParse(this.unitPriceTextBox.Text.ToString(), out unitPrice);
			this.discountTextBox.Text = Math.Round((unitPrice - finalPrice) / unitPrice * 100.0, 2).ToString();
			this.CalculateDiscountAmount();
			if (unitPrice == 0.0)
			{
				this.discountTextBox.ResetText();
				this.finalPriceTextBox.ResetText();
				this.unitPriceTextBox.ResetText();
				this.discountAmountTextBox.ResetText();
			}
		}
	}
}
