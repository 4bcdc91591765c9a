using System;
using System.Windows.Forms;
using BarcodeLib;
using System.IO.Ports;

public sealed partial class SalesEntryForm : Form
{
	public SalesEntryForm()
	{
		InitializeComponent();
		LoadLookups();
		ApplyFeatureSettings();
	}

	public SalesEntryForm(string invoiceNumber)
	{
		InitializeComponent();
		this.Name += ResourceStrings.Lookup(507316630) + invoiceNumber.ToString();
		this.Text += ResourceStrings.Lookup(507316632) + invoiceNumber.ToString();
		LoadLookups();
		ApplyFeatureSettings();
		sourceInvoiceNumber = int.Parse(invoiceNumber);
		int number = 0;
		sourceInvoiceTextBox.Text = invoiceNumber;
		number = int.Parse(invoiceNumber);
		PositionManager positions = new PositionManager();
		customerIdComboBox.Text = positions.GetRevision(number).ToString();
		if (customerIdComboBox.SelectedIndex == -1)
		{
			customerSearchTextBox.Text = ResourceStrings.Lookup(507008502);
			customerSearchTextBox.Text = string.Empty;
			customerIdComboBox.Text = positions.GetRevision(number).ToString();
		}
		customerComboBox.Enabled = false;
		sourceInvoiceTextBox.Enabled = false;
		customerSearchTextBox.Enabled = false;
		closeAfterSave = true;
	}

	public SalesEntryForm(int id)
	{
		InitializeComponent();
		this.Name += ResourceStrings.Lookup(507008502) + id.ToString();
		this.Text += ResourceStrings.Lookup(507008502) + id.ToString();
		LoadLookups();
		ApplyFeatureSettings();
		documentId = id;
		LoadDocument();
		isEditMode = true;
		closeAfterSave = true;
		customerComboBox.Enabled = false;
		sourceInvoiceTextBox.Enabled = false;
		customerSearchTextBox.Enabled = false;
	}

	private void ApplyFeatureSettings()
	{
		if (RuntimeFlags.IsBasicLevel())
		{
			storeComboBox.Visible = false;
			storeLabel.Visible = false;
			linesGrid.Columns[ResourceStrings.Lookup(507016737)].Visible = false;
			storeIdComboBox.SelectedIndex = 0;
		}
		if (RuntimeFlags.IsNotLocked())
		{
			unitLabel.Visible = false;
			unitComboBox.Visible = false;
			linesGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
			itemPanel.Left -= 125;
			itemPanel.Width += 125;
		}
		if (RuntimeFlags.IsNotRestricted())
		{
			codeSearchTextBox.Visible = false;
			codeLabel.Visible = false;
			codeShortcutKeyLabel.Visible = false;
			codeShortcutLabel.Visible = false;
		}
		else
		{
			OpenScanner();
		}
		if (RuntimeFlags.IsOffline())
		{
			batchTextBox.Visible = false;
			batchTextBox.Enabled = false;
			batchLabel.Visible = false;
			lineEntryPanel.Left -= 155;
			lineEntryPanel.Width += 155;
			linesGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
		}
		else
		{
			linesGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
			batchLabel.Text = RuntimeFlags.hit;
			if (RuntimeFlags.IsOnline())
			{
				batchTextBox.MaxLength = 7;
			}
			if (RuntimeFlags.IsReadOnly())
			{
				batchLabel.BorderStyle = BorderStyle.Fixed3D;
				batchLabel.Click += BatchLabel_Click;
			}
		}
		itemCodePanel.Visible = AppState.Settings.Option34;
		idColumn.Visible = AppState.Settings.ShowItemIdColumn;
		if (AppState.Settings.PickFromInvoiceOnly)
		{
			groupPanel.Enabled = false;
			searchPanel.Enabled = false;
			itemComboBox.Enabled = false;
			unitComboBox.Enabled = false;
			priceTextBox.Enabled = false;
			discountPercentTextBox.Enabled = false;
			lineTotalTextBox.Enabled = false;
		}
	}

	void SalesEntryForm_Load(object sender, EventArgs e)
	{
		WindowState = FormWindowState.Maximized;
		if (ConfigLoader.Options.ShowWebsite)
		{
			itemLabel.Text = RuntimeFlags.TitleText;
			itemColumn.HeaderText = RuntimeFlags.TitleText;
			groupLabel.Text = RuntimeFlags.StatusText;
			categoryLabel.Text = RuntimeFlags.HintText;
			unitLabel.Text = RuntimeFlags.ErrorText;
			unitColumn.HeaderText = RuntimeFlags.ErrorText;
		}
		itemComboBox.SelectedIndex = -1;
		if (AppState.Settings.FocusInvoicePickerOnLoad)
			pickFromInvoiceButton.Focus();
		else
		{
			if (AppState.Settings.Level == 0)
				ShowListSearch();
			else if (AppState.Settings.Level == 1)
				ShowNameSearch();
			else if (AppState.Settings.Level == 2)
				ShowGroupSearch();
			else if (AppState.Settings.Level == 3)
				ShowCodeSearch();
		}
	}

	void LoadLookups()
	{
		PriceCalculator calculator = new PriceCalculator();
		System.Data.DataSet items = calculator.LoadProductDataSetByName(string.Empty, new bool[0]);
		itemComboBox.DataSource = items.Tables[0];
		itemComboBox.DisplayMember = ResourceStrings.Lookup(507018572);
		itemComboBox.ValueMember = ResourceStrings.Lookup(507018536);
		ItemSearch search = new ItemSearch();
		foreach (AmountTotals customer in search.GetActiveRecords() )
		{
			customerComboBox.Items.Add(customer.Name);
			customerIdComboBox.Items.Add(customer.Id);
		}
		AccountLookup accounts = new AccountLookup();
		foreach (CatalogItem account in accounts.GetAll())
		{
			storeComboBox.Items.Add(account.AccountName);
			storeIdComboBox.Items.Add(account.AccountId);
		}
		storeIdComboBox.Text = EntryRepository.GetCurrentGroupId().ToString();
		GroupRepository groupRepository = new GroupRepository();
		GroupInfo[] groups = groupRepository.GetGroups(new bool[0]);
		groupComboBox.Items.Clear();
		groupIdComboBox.Items.Clear();
		foreach (GroupInfo group in groups)
		{
			groupComboBox.Items.Add(group.Name);
			groupIdComboBox.Items.Add(group.Id);
		}
		if (ConfigLoader.Options.ShowQrCode)
			LoadCategories(0);
		PositionManager positions = new PositionManager();
		numberTextBox.Text = positions.NextSequenceValue().ToString();
	}

	void LoadDocument()
	{
		PositionManager positions = new PositionManager();
		Batch header;
		foreach (Holding line in positions.LoadSnapshot(documentId, out header))
		{
			int row = linesGrid.Rows.Count;
			linesGrid.Rows.Add();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017098)].Value = line.ItemId.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value = line.WarehouseId.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017214)].Value = line.Barcode.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017185)].Value = line.Location.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017170)].Value = line.Cost.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016720)].Value = line.Price.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016704)].Value = line.MinimumStock.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(line.Price * (1 - line.MinimumStock / 100) * line.Cost, 2).ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016737)].Value = line.Supplier.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016785)].Value = line.UnitId.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016783)].Value = line.MaximumStock.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016811)].Value = line.IsActive;
			if (line.IsActive)
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016830)].Value = line.Name.ToString();
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016885)].Value = line.IsTaxable;
		}
		UpdateLineCount();
		datePicker.Value = header.InvoiceDate;
		totalTextBox.Text = (header.Tax + header.Subtotal - header.Discount).ToString();
		discountTextBox.Text = header.Subtotal.ToString();
		additionsTextBox.Text = header.Discount.ToString();
		noteTextBox.Text = header.Note.ToString();
		customerIdComboBox.Text = header.PaymentTermId.ToString();
		numberTextBox.Text = header.CustomerId.ToString();
		sourceInvoiceTextBox.Text = header.BranchId.ToString();
		documentId = header.CustomerId;
	}

	void ItemComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		try { int.TryParse(itemComboBox.SelectedValue.ToString(), out selectedItemId); }
		catch { }
		if (selectedItemId != 0 && itemComboBox.SelectedIndex != -1)
		{
			PriceCalculator calculator = new PriceCalculator();
			ItemInfo item = calculator.LoadProduct(selectedItemId);
			itemCodeLabel.Text = item.Code;
			unitComboBox.Items.Clear();
			unitIdComboBox.Items.Clear();
			foreach (EntryDetail unit in item.Items)
			{
				unitComboBox.Items.Add(unit.Name);
				unitIdComboBox.Items.Add(unit.ItemId);
			}
			if (item.Count == 0 || unitComboBox.Items.Count == 1)
			{
				unitComboBox.Enabled = false;
				if (unitIdComboBox.Items.Count > 0)
					unitIdComboBox.SelectedIndex = 0;
			}
			else
			{
				unitComboBox.Enabled = true;
				unitIdComboBox.Text = item.Sequence.ToString();
			}
			batchTextBox.Enabled = item.IsPrinted;
		}
		if (itemComboBox.Items.Count == 0)
		{
			itemComboBox.ResetText();
			priceTextBox.ResetText();
			unitComboBox.Items.Clear();
			unitIdComboBox.Items.Clear();
			unitComboBox.Enabled = true;
			itemCodeLabel.ResetText();
		}
	}

	void UnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		unitIdComboBox.SelectedIndex = unitComboBox.SelectedIndex;
	}

	void UnitIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		unitComboBox.SelectedIndex = unitIdComboBox.SelectedIndex;
		if (pickedItemId == selectedItemId)
		{
			if (unitIdComboBox.Text != pickedUnitId.ToString())
			{
				RecordRepository records = new RecordRepository();
				double price = pickedUnitPrice / records.GetAmount(pickedUnitId);
				price *= records.GetAmount(int.Parse(unitIdComboBox.Text));
				priceTextBox.Text = Math.Round(price, 2).ToString();
			}
			else
			{
				priceTextBox.Text = Math.Round(pickedUnitPrice, 2).ToString();
			}
		}
	}

	void AddButton_Click(object sender, EventArgs e)
	{
		AddCurrentLine();
	}

	void BatchLabel_Click(object sender, EventArgs e)
	{
		if (batchTextBox.Enabled == false) return;
		if (!ValidateLineInput()) return;
		TransferListForm list = new TransferListForm(false, false, new string[0]);
		list.ShowDialog();
		AddBatchesFromList();
	}

	void AddBatchesFromList()
	{
		if (TransferListForm.Result.Length != 0)
		{
			string[] rejected = new string[0];
			for (int i = 0; i < TransferListForm.Result.Length; i++)
			{
				batchTextBox.Text = TransferListForm.Result[i];
				if (IsBatchInvalid())
				{
					Array.Resize<string>(ref rejected, rejected.Length + 1);
					rejected[rejected.Length - 1] = TransferListForm.Result[i];
				}
				else
					AddLineToGrid();
			}
			if (rejected.Length != 0)
			{
				MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(506991601));
				TransferListForm list = new TransferListForm(false, false, rejected);
				list.ShowDialog();
				AddBatchesFromList();
			}
			else
				FinishLineEntry();
		}
	}

	bool ValidateLineInput()
	{
		if (itemComboBox.SelectedIndex == -1 || itemComboBox.Text == string.Empty)
		{
			MessageBox.Show(ResourceStrings.Lookup(506991420));
			itemComboBox.Focus();
			if (AppState.Settings.PickFromInvoiceOnly)
				pickFromInvoiceButton.Focus();
			return false;
		}
		double quantity = 0;
		double.TryParse(quantityTextBox.Text.ToString(), out quantity);
		if (quantity == 0)
		{
			MessageBox.Show(ResourceStrings.Lookup(506991451));
			quantityTextBox.ResetText();
			quantityTextBox.Focus();
			return false;
		}
		if (unitComboBox.SelectedIndex == -1)
		{
			MessageBox.Show(ResourceStrings.Lookup(506991484));
			unitComboBox.Focus();
			return false;
		}
		double price = 0;
		double.TryParse(priceTextBox.Text.ToString(), out price);
		if (price == 0)
		{
			MessageBox.Show(ResourceStrings.Lookup(506991513));
			priceTextBox.ResetText();
			priceTextBox.Focus();
			return false;
		}
		if (storeIdComboBox.SelectedIndex == -1)
		{
			MessageBox.Show(ResourceStrings.Lookup(506987747));
			storeComboBox.Focus();
			return false;
		}
		return true;
	}

	void AddCurrentLine()
	{
		if (!ValidateLineInput()) return;
		if (batchTextBox.Enabled == true && IsBatchInvalid())
		{
			batchTextBox.Focus();
			MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(506991601));
		}
		else
		{
			AddLineToGrid();
			FinishLineEntry();
		}
	}

	void AddLineToGrid()
	{
		if (discountPercentTextBox.Text == string.Empty)
			discountPercentTextBox.Text = ResourceStrings.Lookup(507010920);
		int existingRow = 0;
		if (CheckPickedQuantity())
			if (IsNewLine(out existingRow))
			{
				int row = linesGrid.Rows.Count;
				linesGrid.Rows.Add();
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017098)].Value = selectedItemId.ToString();
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value = unitIdComboBox.Text.ToString();
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017214)].Value = itemComboBox.Text.ToString();
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017185)].Value = unitComboBox.Text.ToString();
				double quantity = 0;
				double.TryParse(quantityTextBox.Text.ToString(), out quantity);
				double discountPercent = 0;
				double.TryParse(discountPercentTextBox.Text.ToString(), out discountPercent);
				double price = 0;
				double.TryParse(priceTextBox.Text.ToString(), out price);
				double lineTotal = 0;
				double.TryParse(lineTotalTextBox.Text.ToString(), out lineTotal);
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017170)].Value = quantity.ToString();
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016720)].Value = price.ToString();
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016704)].Value = discountPercent.ToString();
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016767)].Value = lineTotal.ToString();
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016737)].Value = storeComboBox.Text.ToString();
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016785)].Value = storeIdComboBox.Text.ToString();
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016783)].Value = Math.Round(price / 100 * (100 - discountPercent), 2).ToString();
				if (batchTextBox.Enabled)
				{
					linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016830)].Value = batchTextBox.Text.ToString();
				}
				else
				{
					linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016830)].Value = string.Empty;
				}
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016811)].Value = batchTextBox.Enabled;
				linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016885)].Value = true;
				linesGrid.Rows[row].Selected = true;
				linesGrid.FirstDisplayedScrollingRowIndex = row;
				double total = 0;
				double.TryParse(totalTextBox.Text.ToString(), out total);
				totalTextBox.Text = (total + lineTotal).ToString();
				UpdateLineCount();
			}
			else
			{
				DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507350405), ResourceStrings.Lookup(507048908), MessageBoxButtons.YesNo);
				if (answer == DialogResult.Yes)
				{
					double quantity = 0;
					double.TryParse(quantityTextBox.Text.ToString(), out quantity);
					double lineTotal = 0;
					double.TryParse(lineTotalTextBox.Text.ToString(), out lineTotal);
					quantity += double.Parse(linesGrid.Rows[existingRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
					linesGrid.Rows[existingRow].Cells[ResourceStrings.Lookup(507017170)].Value = quantity.ToString();
					lineTotal += double.Parse(linesGrid.Rows[existingRow].Cells[ResourceStrings.Lookup(507016767)].Value.ToString());
					linesGrid.Rows[existingRow].Cells[ResourceStrings.Lookup(507016767)].Value = lineTotal.ToString();
					linesGrid.Rows[existingRow].Cells[ResourceStrings.Lookup(507016885)].Value = true;
					linesGrid.Rows[existingRow].Selected = true;
					linesGrid.FirstDisplayedScrollingRowIndex = existingRow;
					double.TryParse(lineTotalTextBox.Text.ToString(), out lineTotal);
					double.TryParse(totalTextBox.Text.ToString(), out quantity);
					totalTextBox.Text = (quantity + lineTotal).ToString();
					UpdateLineCount();
				}
			}
	}

	void FinishLineEntry()
	{
		if (itemListFiltered)
		{
			SearchItemsByName(string.Empty);
			itemListFiltered = false;
		}
		ResetLineInput();
	}

	void UpdateLineCount()
	{
		lineCountLabel.Text = linesGrid.Rows.Count.ToString();
	}

	bool CheckPickedQuantity()
	{
		if (pickedItemId == selectedItemId)
		{
			RecordRepository records = new RecordRepository();
			if (double.Parse(quantityTextBox.Text) * records.GetAmount(int.Parse(unitIdComboBox.Text)) > pickedQuantity * records.GetAmount(pickedUnitId))
			{
				MessageBox.Show(ResourceStrings.Lookup(507316657));
				quantityTextBox.Focus();
				return false;
			}
		}
		return true;
	}

	bool IsNewLine(out int existingRow)
	{
		for (int count = linesGrid.Rows.Count, i = 0; i < count; i++)
		{
			if (selectedItemId.ToString() == linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString())
			{
				if (storeIdComboBox.Text.ToString() == linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507016785)].Value.ToString())
				{
					if (priceTextBox.Text.ToString() == linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString())
					{
						if (unitIdComboBox.Text.ToString() == linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())
						{
							if (discountPercentTextBox.Text.ToString() == linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507016704)].Value.ToString())
							{
								if (batchTextBox.Enabled)
								{
									if (batchTextBox.Text.ToString() == linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
									{
										linesGrid.Rows[i].Selected = true;
										linesGrid.FirstDisplayedScrollingRowIndex = i;
										existingRow = i;
										return false;
									}
								}
								else
								{
									linesGrid.Rows[i].Selected = true;
									linesGrid.FirstDisplayedScrollingRowIndex = i;
									existingRow = i;
									return false;
								}
							}
						}
					}
				}
			}
		}
		existingRow = 0;
		return true;
	}

	bool IsBatchInvalid()
	{
		if (batchTextBox.Enabled == false)
			return true;
		PriceCalculator calculator;
		if (RuntimeFlags.IsReadOnly())
		{
			for (int count = linesGrid.Rows.Count, i = 0; i < count; i++)
			{
				bool hasBatch = (bool)linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507016811)].Value;
				if (hasBatch)
					if (batchTextBox.Text == linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
					{
						MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(507049071));
						return true;
					}
			}
		}
		else
		{
			if (!RuntimeFlags.IsValidYearMonth(batchTextBox.Text))
			{
				MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(507320897));
				return true;
			}
		}
		calculator = new PriceCalculator();
		if (calculator.GetLinkedKey(selectedItemId, batchTextBox.Text) == 0)
		{
			MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(507320940));
			return true;
		}
		return false;
	}

	void ResetLineInput()
	{
		itemCodeLabel.ResetText();
		quantityTextBox.ResetText();
		unitIdComboBox.Items.Clear();
		unitComboBox.Items.Clear();
		priceTextBox.ResetText();
		discountPercentTextBox.ResetText();
		lineTotalTextBox.ResetText();
		batchTextBox.ResetText();
		pickedItemId = 0;
		pickedUnitId = 0;
		pickedDescription = string.Empty;
		pickedNote = string.Empty;
		pickedUnitPrice = 0;
		pickedQuantity = 0;
		selectedItemId = 0;
		itemComboBox.SelectedIndex = -1;
		itemComboBox.ResetText();
		if (AppState.Settings.PickFromInvoiceOnly)
			pickFromInvoiceButton.Focus();
		else
		{
			if (searchMode == 1)
			{
				if (AppState.Settings.Option04)
					nameSearchTextBox.ResetText();
				nameSearchTextBox.Focus();
			}
			else if (searchMode == 3)
			{
				codeSearchTextBox.ResetText();
				codeSearchTextBox.Focus();
			}
			else if (searchMode == 2)
			{
				groupComboBox.Focus();
				groupComboBox.DroppedDown = true;
				Cursor.Current = Cursors.Default;
			}
			else if (searchMode == 0)
			{
				itemComboBox.Focus();
			}
		}
	}

	void LinesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		if (e.RowIndex == -1)
			return;
		if (linesGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(506988581))
		{
			string itemName = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
			string itemIdText = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017098)].Value.ToString();
			itemComboBox.Text = itemName;
			int itemId = int.Parse(itemIdText.ToString());
			if (itemComboBox.SelectedIndex == -1 || itemId != selectedItemId)
			{
				Console.Beep();
				nameSearchTextBox.ResetText();
				PriceCalculator calculator = new PriceCalculator();
				System.Data.DataSet items = calculator.LoadDataSetById(itemId);
				itemComboBox.DataSource = items.Tables[0];
				itemComboBox.DisplayMember = ResourceStrings.Lookup(507018572);
				itemComboBox.ValueMember = ResourceStrings.Lookup(507018536);
				itemComboBox.Text = itemName.ToString();
				itemListFiltered = true;
				selectedItemId = itemId;
			}
			unitIdComboBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017153)].Value.ToString();
			quantityTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017170)].Value.ToString();
			priceTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016720)].Value.ToString();
			discountPercentTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016704)].Value.ToString();
			lineTotalTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value.ToString();
			storeIdComboBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016785)].Value.ToString();
			batchTextBox.Enabled = (bool)linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016811)].Value;
			if (batchTextBox.Enabled)
				batchTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
			double lineTotal = 0;
			double.TryParse(linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value.ToString(), out lineTotal);
			double total = 0;
			double.TryParse(totalTextBox.Text.ToString(), out total);
			totalTextBox.Text = Math.Round(total - lineTotal, 2).ToString();
			linesGrid.Rows.RemoveAt(e.RowIndex);
			UpdateLineCount();
		}
		else if (linesGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018447))
		{
			DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507350024) + linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017214)].Value.ToString(), ResourceStrings.Lookup(507350135), MessageBoxButtons.YesNo);
			if (answer == DialogResult.Yes)
			{
				double lineTotal = 0;
				double.TryParse(linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value.ToString(), out lineTotal);
				double total = 0;
				double.TryParse(totalTextBox.Text.ToString(), out total);
				totalTextBox.Text = Math.Round(total - lineTotal, 2).ToString();
				linesGrid.Rows.RemoveAt(e.RowIndex);
				UpdateLineCount();
			}
		}
	}

	void CustomerComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		customerIdComboBox.SelectedIndex = customerComboBox.SelectedIndex;
	}

	void CustomerIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		customerComboBox.SelectedIndex = customerIdComboBox.SelectedIndex;
		int invoiceNumber = 0;
		int.TryParse(sourceInvoiceTextBox.Text.ToString(), out invoiceNumber);
		if (invoiceNumber == 0)
		{
			sourceInvoiceTextBox.ResetText();
		}
		else
		{
			PositionManager positions = new PositionManager();
			if (customerIdComboBox.Text != positions.GetRevision(invoiceNumber).ToString())
				sourceInvoiceTextBox.ResetText();
		}
	}

	void DecimalTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
		{
			string text = ((TextBox)sender).Text.ToString();
			string current = text;
			for (int i = 0; i < current.Length; i++)
				if (current[i].ToString() == ResourceStrings.Lookup(507006891))
				{
					e.Handled = true;
					break;
				}
		}
		else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
		{
			e.Handled = false;
		}
		else
		{
			e.Handled = true;
		}
	}

	void TwoDecimalTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		string text = ((TextBox)sender).Text.ToString();
		int pointIndex = text.LastIndexOf('.');
		if (pointIndex == text.Length - 3 && text.Length > 2 && e.KeyChar != 8)
		{
			e.Handled = true;
		}
		else
		{
			if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
			{
				string current = text;
				for (int i = 0; i < current.Length; i++)
					if (current[i].ToString() == ResourceStrings.Lookup(507006891))
					{
						e.Handled = true;
						break;
					}
			}
			else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}
	}

	void DiscountPercentTextBox_TextChanged(object sender, EventArgs e)
	{
		double percent = 0;
		double.TryParse(discountPercentTextBox.Text.ToString(), out percent);
		if (percent > 100)
		{
			discountPercentTextBox.Text = ResourceStrings.Lookup(507006885);
			discountPercentTextBox.SelectionStart = discountPercentTextBox.Text.Length;
			lineTotalTextBox.Enabled = false;
			lineTotalTextBox.ResetText();
		}
		else if (!AppState.Settings.PickFromInvoiceOnly)
			lineTotalTextBox.Enabled = true;
		if (percent < 0)
		{
			discountPercentTextBox.Text = ResourceStrings.Lookup(507010920);
			discountPercentTextBox.SelectionStart = discountPercentTextBox.Text.Length;
		}
		if (discountPercentTextBox.Focused)
			CalculateLineTotal();
	}

	void QuantityTextBox_TextChanged(object sender, EventArgs e)
	{
		if (quantityTextBox.Focused)
		{
			CalculateLineTotal();
			quantityFromTotal = false;
			if (quantityTextBox.Text.Length == 0)
				quantityFromTotal = true;
		}
	}

	void CalculateLineTotal()
	{
		double quantity = 0;
		double.TryParse(quantityTextBox.Text.ToString(), out quantity);
		double remaining = 0;
		double.TryParse(discountPercentTextBox.Text.ToString(), out remaining);
		remaining = 100 - remaining;
		double price = 0;
		double.TryParse(priceTextBox.Text.ToString(), out price);
		double lineTotal = 0;
		lineTotal = Math.Round(quantity * (price / 100) * remaining, 2);
		lineTotalTextBox.Text = lineTotal.ToString();
	}

	void ApplyLineTotal()
	{
		double quantity = 0;
		double.TryParse(quantityTextBox.Text.ToString(), out quantity);
		double remaining = 0;
		double.TryParse(discountPercentTextBox.Text.ToString(), out remaining);
		remaining = 100 - remaining;
		double price = 0;
		double.TryParse(priceTextBox.Text.ToString(), out price);
		double lineTotal = 0;
		double.TryParse(lineTotalTextBox.Text.ToString(), out lineTotal);
		if (lineTotal != Math.Round(quantity * (price / 100) * remaining, 2))
		{
			if (price / 100 * remaining == 0 && quantity == 0)
			{
				lineTotalTextBox.ResetText();
			}
			else if ((quantity == 0 && price != 0) || quantityFromTotal)
			{
				quantity = Math.Round(lineTotal / (price / 100 * remaining), 3);
				quantityTextBox.Text = quantity.ToString();
				quantityFromTotal = true;
			}
			else
			{
				if (remaining == 0 || remaining == 100)
				{
					price = lineTotal / quantity;
					discountPercentTextBox.ResetText();
					priceTextBox.Text = Math.Round(price, 3).ToString();
					quantityFromTotal = false;
				}
				else
				{
					double unitPrice = lineTotal / quantity;
					double listPrice = 0;
					double.TryParse(priceTextBox.Text.ToString(), out listPrice);
					double percent = (listPrice - unitPrice) / listPrice * 100;
					if (unitPrice > listPrice)
					{
						discountPercentTextBox.ResetText();
						priceTextBox.Text = Math.Round(unitPrice, 2).ToString();
						quantityTextBox.Text = Math.Round(lineTotal / unitPrice, 3).ToString();
						quantityFromTotal = false;
					}
					else
					{
						if (Math.Round(percent, 3) == 100 || remaining == 0)
						{
							discountPercentTextBox.ResetText();
							priceTextBox.Text = Math.Round(unitPrice, 3).ToString();
							quantityFromTotal = false;
						}
						else
						{
							discountPercentTextBox.Text = Math.Round(percent, 3).ToString();
							quantityFromTotal = false;
						}
					}
				}
			}
		}
	}

	void PriceTextBox_TextChanged(object sender, EventArgs e)
	{
		if (priceTextBox.Focused)
			CalculateLineTotal();
	}

	void LineTotalTextBox_TextChanged(object sender, EventArgs e)
	{
		if (lineTotalTextBox.Focused)
			ApplyLineTotal();
	}

	void StoreComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		storeIdComboBox.SelectedIndex = storeComboBox.SelectedIndex;
	}

	void StoreIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		storeComboBox.SelectedIndex = storeIdComboBox.SelectedIndex;
	}

	void TotalTextBox_TextChanged(object sender, EventArgs e)
	{
		UpdateTotals();
	}

	void UpdateTotals()
	{
		double total = 0;
		double.TryParse(totalTextBox.Text.ToString(), out total);
		double discount = 0;
		double.TryParse(discountTextBox.Text.ToString(), out discount);
		double additions = 0;
		double.TryParse(additionsTextBox.Text.ToString(), out additions);
		netTextBox.Text = Math.Round(total - discount + additions, 2).ToString();
		double discountRate = Math.Round(discount / total * 100, 2);
		discountRateTextBox.Text = discountRate.ToString();
		double additionsRate = Math.Round(additions / total * 100, 2);
		additionsRateTextBox.Text = additionsRate.ToString();
	}

	void DiscountTextBox_TextChanged(object sender, EventArgs e)
	{
		UpdateTotals();
		discountTextBox.SelectionStart = discountTextBox.Text.Length;
		headerAmountsChanged = true;
	}

	void SalesEntryForm_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyData.ToString() == Keys.Return.ToString())
		{
			if (nameSearchTextBox.Focused)
			{
				itemComboBox.Focus();
				itemComboBox.DroppedDown = true;
				Cursor.Current = Cursors.Default;
			}
			else if (categoryComboBox.Focused)
			{
				itemComboBox.Focus();
				itemComboBox.DroppedDown = true;
				Cursor.Current = Cursors.Default;
			}
			else if (!codeSearchTextBox.Focused)
			{
				SendKeys.Send(ResourceStrings.Lookup(507003660));
			}
		}
		else if (e.KeyData.ToString() == Keys.F1.ToString())
		{
			ShowNameSearch();
		}
		else if (e.KeyData.ToString() == Keys.F2.ToString())
		{
			ShowGroupSearch();
		}
		else if (e.KeyData.ToString() == Keys.F3.ToString())
		{
			AddCurrentLine();
		}
		else if (e.KeyData.ToString() == Keys.F4.ToString())
		{
			saveButton.Focus();
			Save();
		}
		else if (e.KeyData.ToString() == Keys.F5.ToString() && !RuntimeFlags.IsNotRestricted())
		{
			ShowCodeSearch();
		}
		else if (e.KeyData.ToString() == Keys.F7.ToString())
		{
			ShowListSearch();
		}
		else if (e.KeyData.ToString() == Keys.F11.ToString())
		{
			if (customerIdComboBox.SelectedIndex != -1)
			{
				int customerId = int.Parse(customerIdComboBox.Text.ToString());
				DetailForm details = new DetailForm(customerId, true);
				details.Show();
			}
			else
			{
				customerComboBox.Focus();
			}
		}
		else if (e.KeyData.ToString() == Keys.F12.ToString())
		{
			if (selectedItemId != 0)
			{
				DetailsForm details = new DetailsForm(selectedItemId);
				details.Show();
			}
			else
			{
				itemComboBox.Focus();
			}
		}
		else if (e.KeyData.ToString() == Keys.F8.ToString())
		{
			Close();
		}
	}

	void ShowListSearch()
	{
		searchMode = 0;
		nameSearchTextBox.Focus();
		nameSearchTextBox.ResetText();
		itemComboBox.DroppedDown = false;
		itemComboBox.Focus();
	}

	void ShowNameSearch()
	{
		searchPanel.Visible = true;
		groupPanel.Visible = false;
		nameSearchTextBox.Focus();
		searchMode = 1;
	}

	void ShowGroupSearch()
	{
		searchPanel.Visible = false;
		groupPanel.Visible = true;
		groupComboBox.Focus();
		searchMode = 2;
	}

	void ShowCodeSearch()
	{
		searchPanel.Visible = true;
		groupPanel.Visible = false;
		codeSearchTextBox.ResetText();
		codeSearchTextBox.Focus();
		searchMode = 3;
	}

	void RecalcButton_Click(object sender, EventArgs e)
	{
		if (linesGrid.Rows.Count == 0)
		{
			MessageBox.Show(ResourceStrings.Lookup(507072677));
		}
		else
		{
			RecalculateNetPrices();
		}
	}

	void SaveButton_Click(object sender, EventArgs e)
	{
		Save();
	}

	void Save()
	{
		if (linesGrid.Rows.Count == 0)
		{
			MessageBox.Show(ResourceStrings.Lookup(507072677));
			itemComboBox.Focus();
		}
		else
		{
			if (customerIdComboBox.SelectedIndex == -1 || customerComboBox.Text == string.Empty)
			{
				MessageBox.Show(ResourceStrings.Lookup(507208564));
				customerComboBox.Focus();
			}
			else
			{
				int invoiceNumber = 0;
				int.TryParse(sourceInvoiceTextBox.Text.ToString(), out invoiceNumber);
				if (invoiceNumber == 0 && AppState.Settings.RequireSourceInvoice)
				{
					MessageBox.Show(ResourceStrings.Lookup(507350196));
					sourceInvoiceTextBox.Focus();
				}
				else
				{
					PositionManager positions = new PositionManager();
					if (invoiceNumber != 0 && positions.GetRevision(invoiceNumber).ToString() != customerIdComboBox.Text.ToString())
					{
						MessageBox.Show(ResourceStrings.Lookup(507350257));
					}
					else
					{
						if (ValidateAgainstSourceInvoice())
						{
							if (headerAmountsChanged)
								RecalculateNetPrices();
							if (isEditMode)
							{
								MarkLinesIfDiscountChanged();
							}
							if (HasEnoughStock())
							{
								Batch header = default(Batch);
								header.InvoiceDate = datePicker.Value;
								double discount = 0;
								double.TryParse(discountTextBox.Text.ToString(), out discount);
								double additions = 0;
								double.TryParse(additionsTextBox.Text.ToString(), out additions);
								double net = 0;
								double.TryParse(netTextBox.Text.ToString(), out net);
								header.Subtotal = discount;
								header.Discount = additions;
								header.Tax = net;
								header.Note = noteTextBox.Text.ToString();
								header.PaymentTermId = int.Parse(customerIdComboBox.Text.ToString());
								header.CustomerId = documentId;
								header.Sequence = 2;
								header.BranchId = invoiceNumber;
								if (IsWithinDocumentLimit())
								{
									Cursor = Cursors.WaitCursor;
									positions.SaveSnapshot(header, GetLines());
									ClearDocument();
									Cursor = Cursors.Default;
									if (closeAfterSave)
									{
										Close();
									}
								}
							}
						}
					}
				}
			}
		}
	}

	bool IsWithinDocumentLimit()
	{
		if (!ConfigLoader.Options.ShowLogo)
			return true;
		bool allowed = true;
		DocumentStore store = new DocumentStore();
		if (store.FetchCount() >= 50)
		{
			allowed = false;
			MessageBox.Show(ResourceStrings.Lookup(507016551));
		}
		return allowed;
	}

	void MarkLinesIfDiscountChanged()
	{
		DocumentStore store = new DocumentStore();
		double savedTotal = 0;
		double savedAdditions = 0;
		double savedDiscount = store.LoadValuation(documentId, out savedAdditions, out savedTotal);
		double savedFactor = Math.Round(1 - (savedDiscount - savedAdditions) / savedTotal, 3);
		double discount = 0;
		double.TryParse(discountTextBox.Text.ToString(), out discount);
		double additions = 0;
		double.TryParse(additionsTextBox.Text.ToString(), out additions);
		double total = 0;
		double.TryParse(totalTextBox.Text.ToString(), out total);
		double factor = Math.Round(1 - (discount - additions) / total, 3);
		if (savedFactor != factor)
		{
			for (int count = linesGrid.RowCount, i = 0; i < count; i++)
			{
				linesGrid.Rows[i].Cells[ResourceStrings.Lookup(507018415)].Value = true;
			}
		}
	}

	bool ValidateAgainstSourceInvoice()
	{
		PositionManager positions = new PositionManager();
		int invoiceNumber = 0;
		int.TryParse(sourceInvoiceTextBox.Text.ToString(), out invoiceNumber);
		if (invoiceNumber == 0)
			return true;
		Holding[] invoiceLines;
		if (isEditMode)
		{
			invoiceLines = positions.QueryHoldings(invoiceNumber, new int[] { documentId });
		}
		else
		{
			invoiceLines = positions.QueryHoldings(invoiceNumber, new int[0]);
		}
		int match = 0;
		string invoiceBatch = string.Empty;
		RecordRepository records = new RecordRepository();
		foreach (Holding line in GetLines())
		{
			match = 0;
			for (int i = 0; i < invoiceLines.Length; i++)
			{
				if (line.ItemId == invoiceLines[i].ItemId)
				{
					match = 1;
					if (line.UnitId == invoiceLines[i].UnitId)
					{
						if (!ConfigLoader.Options.ShowEmail || (ConfigLoader.Options.ShowEmail && line.WarehouseId == invoiceLines[i].WarehouseId))
						{
							match = 2;
							if (invoiceLines[i].IsActive && invoiceLines[i].Name != line.Name)
							{
								invoiceBatch = invoiceLines[i].Name.ToString();
							}
							else
							{
								CurrencyRate rate = records.GetRecord(line.WarehouseId);
								if (line.Cost * rate.MonthlyRate > invoiceLines[i].Cost)
								{
									MessageBox.Show(line.Barcode + ResourceStrings.Lookup(507349864) + rate.Name + ResourceStrings.Lookup(507100047) + Math.Round((line.Cost * rate.MonthlyRate - invoiceLines[i].Cost) / rate.MonthlyRate, 3).ToString());
									return false;
								}
								match = 3;
								invoiceLines[i].Cost -= line.Cost * rate.MonthlyRate;
								break;
							}
						}
					}
				}
			}
			if (match == 0)
			{
				MessageBox.Show(ResourceStrings.Lookup(507349527) + line.Barcode);
				return false;
			}
			if (match == 1)
			{
				MessageBox.Show(ResourceStrings.Lookup(507349608) + line.Barcode);
				return false;
			}
			if (match == 2)
			{
				MessageBox.Show(ResourceStrings.Lookup(507327786) + RuntimeFlags.hit + ResourceStrings.Lookup(507349279) + line.Barcode + ResourceStrings.Lookup(507100047) + invoiceBatch);
				return false;
			}
		}
		return true;
	}

	bool HasEnoughStock()
	{
		if (AppState.Settings.Option01)
			return true;
		if (isEditMode)
		{
			return HasEnoughStockForEdit();
		}
		return HasEnoughStockForNew();
	}

	bool HasEnoughStockForNew()
	{
		Holding[] totals = GetGroupedQuantities();
		PriceCalculator calculator = new PriceCalculator();
		foreach (Holding line in totals)
		{
			int batchKey = calculator.GetLinkedKey(line.ItemId, line.Name);
			double available = 0;
			if (!ConfigLoader.Options.ShowEmail) available = calculator.GetWeightedRate(line.ItemId, line.UnitId, batchKey);
			else available = calculator.GetWeightedRateWithDepth(line.ItemId, line.UnitId, batchKey, line.WarehouseId);
			if (available < line.Cost)
			{
				MessageBox.Show(ResourceStrings.Lookup(507349292) + line.Barcode + ResourceStrings.Lookup(507015772));
				return false;
			}
		}
		return true;
	}

	Holding[] GetGroupedQuantities()
	{
		int rowCount = linesGrid.RowCount;
		Holding[] totals = new Holding[0];
		RecordRepository records = new RecordRepository();
		for (int row = 0; row < rowCount; row++)
		{
			int count = totals.Length;
			bool isNew = true;
			for (int i = 0; i < count; i++)
			{
				if (totals[i].ItemId == int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017098)].Value.ToString()))
				{
					if (totals[i].UnitId.ToString() == linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016785)].Value.ToString())
					{
						if (!ConfigLoader.Options.ShowEmail || (ConfigLoader.Options.ShowEmail && totals[i].WarehouseId.ToString() == linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value.ToString()))
						{
							if (!(totals[i].IsActive || ((bool)linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016811)].Value)) || totals[i].Name == linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
							{
								totals[i].Cost = totals[i].Cost + records.GetAmount(int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())) * double.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
								isNew = false;
							}
						}
					}
				}
			}
			if (isNew)
			{
				Array.Resize<Holding>(ref totals, count + 1);
				totals[count].ItemId = int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017098)].Value.ToString());
				totals[count].Barcode = linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
				totals[count].WarehouseId = int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
				totals[count].Cost = records.GetAmount(int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())) * double.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
				totals[count].UnitId = int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016785)].Value.ToString());
				totals[count].IsActive = (bool)linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016811)].Value;
				if (totals[count].IsActive)
					totals[count].Name = linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
				else
					totals[count].Name = string.Empty;
			}
		}
		return totals;
	}

	bool HasEnoughStockForEdit()
	{
		PositionManager positions = new PositionManager();
		Holding[] savedLines = positions.QueryByOwner(documentId);
		PriceCalculator calculator = new PriceCalculator();
		foreach (Holding line in savedLines)
		{
			double available = 0;
			if (!ConfigLoader.Options.ShowEmail) available = calculator.GetWeightedRate(line.ItemId, line.UnitId, line.CategoryId);
			else available = calculator.GetWeightedRateWithDepth(line.ItemId, line.UnitId, line.CategoryId, line.WarehouseId);
			double entered = GetGridQuantity(line.ItemId, line.UnitId, line.CategoryId, line.Name, line.WarehouseId);
			double remaining = available + line.Cost - entered;
			if (remaining < 0 && entered > 0)
			{
				MessageBox.Show(ResourceStrings.Lookup(507349292) + calculator.GetStringValueById(line.ItemId) + ResourceStrings.Lookup(507015772));
				return false;
			}
		}
		foreach (Holding line in GetGroupedQuantities())
		{
			int batchKey = calculator.GetLinkedKey(line.ItemId, line.Name);
			bool wasSaved = false;
			foreach (Holding old in savedLines)
			{
				if (old.ItemId == line.ItemId && old.UnitId == line.UnitId && old.CategoryId == batchKey && (!ConfigLoader.Options.ShowEmail || old.WarehouseId == line.WarehouseId))
					wasSaved = true;
			}
			if (wasSaved)
				continue;
			double available = 0;
			if (!ConfigLoader.Options.ShowEmail) available = calculator.GetWeightedRate(line.ItemId, line.UnitId, batchKey);
			else available = calculator.GetWeightedRateWithDepth(line.ItemId, line.UnitId, batchKey, line.WarehouseId);
			if (available < line.Cost)
			{
				MessageBox.Show(ResourceStrings.Lookup(507349292) + line.Barcode + ResourceStrings.Lookup(507015772));
				return false;
			}
		}
		return true;
	}

	double GetGridQuantity(int itemId, int unitId, int batchKey, string batch, int warehouseId)
	{
		int rowCount = linesGrid.RowCount;
		double quantity = 0;
		RecordRepository records = new RecordRepository();
		for (int row = 0; row < rowCount; row++)
		{
			if (itemId == int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017098)].Value.ToString()))
			{
				if (unitId.ToString() == linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016785)].Value.ToString())
				{
					if (!ConfigLoader.Options.ShowEmail || (ConfigLoader.Options.ShowEmail && warehouseId.ToString() == linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value.ToString()))
					{
						if (!((batchKey != 0 || ((bool)linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016811)].Value)) && batch != linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016830)].Value.ToString()))
						{
							quantity += records.GetAmount(int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())) * double.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
						}
					}
				}
			}
		}
		return quantity;
	}

	void ClearDocument()
	{
		saveButton.Focus();
		linesGrid.Rows.Clear();
		UpdateLineCount();
		customerIdComboBox.SelectedIndex = -1;
		totalTextBox.ResetText();
		discountTextBox.ResetText();
		additionsTextBox.ResetText();
		noteTextBox.ResetText();
		PositionManager positions = new PositionManager();
		numberTextBox.Text = positions.NextSequenceValue().ToString();
		documentId = 0;
		sourceInvoiceTextBox.ResetText();
		customerComboBox.Enabled = true;
		sourceInvoiceTextBox.Enabled = true;
		customerSearchTextBox.Enabled = true;
	}

	void RecalculateNetPrices()
	{
		int rowCount = linesGrid.RowCount;
		double discount = 0;
		double.TryParse(discountTextBox.Text.ToString(), out discount);
		double additions = 0;
		double.TryParse(additionsTextBox.Text.ToString(), out additions);
		double total = 0;
		double.TryParse(totalTextBox.Text.ToString(), out total);
		double factor = Math.Round(1 - (discount - additions) / total, 3);
		for (int row = 0; row < rowCount; row++)
		{
			double price = double.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
			double discountPercent = double.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016704)].Value.ToString());
			linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016783)].Value = Math.Round(price / 100 * (100 - discountPercent) * factor, 3).ToString();
		}
	}

	Holding[] GetLines()
	{
		int rowCount = linesGrid.RowCount;
		Holding[] lines = new Holding[rowCount];
		for (int row = 0; row < rowCount; row++)
		{
			lines[row].ItemId = int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017098)].Value.ToString());
			lines[row].Barcode = linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
			lines[row].Location = linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017185)].Value.ToString();
			lines[row].WarehouseId = int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
			lines[row].Cost = double.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
			lines[row].Price = double.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
			lines[row].MinimumStock = double.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016704)].Value.ToString());
			lines[row].UnitId = int.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016785)].Value.ToString());
			lines[row].MaximumStock = double.Parse(linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016783)].Value.ToString());
			lines[row].IsActive = (bool)linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016811)].Value;
			if (lines[row].IsActive)
				lines[row].Name = linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
			lines[row].IsTaxable = (bool)linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016885)].Value;
		}
		return lines;
	}

	void NameSearchTextBox_TextChanged(object sender, EventArgs e)
	{
		itemComboBox.DroppedDown = true;
		if (nameSearchTextBox.Focused)
		{
			SearchItemsByName(nameSearchTextBox.Text.ToString());
		}
		if (itemComboBox.Items.Count == 0)
		{
			itemComboBox.ResetText();
			priceTextBox.ResetText();
			unitComboBox.Items.Clear();
			unitIdComboBox.Items.Clear();
			unitComboBox.Enabled = true;
			itemCodeLabel.ResetText();
		}
	}

	void SearchItemsByName(string name)
	{
		PriceCalculator calculator = new PriceCalculator();
		System.Data.DataSet items = calculator.LoadProductDataSetByName(name, new bool[0]);
		if (items.Tables[0].Rows.Count == 0)
		{
			itemComboBox.DroppedDown = false;
		}
		else
		{
			itemComboBox.DroppedDown = true;
		}
		Cursor.Current = Cursors.Default;
		itemComboBox.DataSource = items.Tables[0];
		itemComboBox.DisplayMember = ResourceStrings.Lookup(507018572);
		itemComboBox.ValueMember = ResourceStrings.Lookup(507018536);
	}

	void CustomerSearchTextBox_TextChanged(object sender, EventArgs e)
	{
		if (customerSearchTextBox.Focused)
		{
			customerComboBox.Items.Clear();
			customerIdComboBox.Items.Clear();
			ItemSearch search = new ItemSearch();
			foreach (AmountTotals customer in search.SearchRecords(customerSearchTextBox.Text.ToString(), true))
			{
				customerComboBox.Items.Add(customer.Name);
				customerIdComboBox.Items.Add(customer.Id);
			}
			customerComboBox.ResetText();
		}
	}

	void DiscountRateTextBox_TextChanged(object sender, EventArgs e)
	{
		if (discountRateTextBox.Focused)
		{
			double total = 0;
			double.TryParse(totalTextBox.Text.ToString(), out total);
			if (total != 0)
			{
				double rate = 0;
				double.TryParse(discountRateTextBox.Text.ToString(), out rate);
				if (rate > 100)
				{
					discountRateTextBox.Text = ResourceStrings.Lookup(507006885);
					rate = 100;
				}
				double discount = Math.Round(total / 100 * rate, 2);
				discountTextBox.Text = discount.ToString();
				discountRateTextBox.SelectionStart = discountRateTextBox.Text.Length;
			}
			else
			{
				discountTextBox.Text = ResourceStrings.Lookup(507010920);
				discountRateTextBox.Text = ResourceStrings.Lookup(507010920);
			}
		}
	}

	void RecalcButton_MouseEnter(object sender, EventArgs e)
	{
		recalcHintLabel.Visible = true;
	}

	void RecalcButton_MouseLeave(object sender, EventArgs e)
	{
		recalcHintLabel.Visible = false;
	}

	void RecalcButton_Leave(object sender, EventArgs e)
	{
		recalcHintLabel.Visible = false;
	}

	void RecalcButton_Enter(object sender, EventArgs e)
	{
		recalcHintLabel.Visible = true;
	}

	void NameSearchTextBox_Enter(object sender, EventArgs e)
	{
		if (nameSearchTextBox.Text.ToString() == ResourceStrings.Lookup(506991841))
		{
			nameSearchTextBox.ForeColor = System.Drawing.Color.Black;
			nameSearchTextBox.ResetText();
		}
		if (nameSearchTextBox.ForeColor != System.Drawing.Color.Black)
		{
			nameSearchTextBox.ForeColor = System.Drawing.Color.Black;
		}
	}

	void CustomerSearchTextBox_Enter(object sender, EventArgs e)
	{
		if (customerSearchTextBox.Text.ToString() == ResourceStrings.Lookup(506989654))
		{
			customerSearchTextBox.ForeColor = System.Drawing.Color.Black;
			customerSearchTextBox.ResetText();
		}
	}

	void SalesEntryForm_Resize(object sender, EventArgs e)
	{
		totalsPanel.Left = (Width - totalsPanel.Width) / 2;
		totalsPanel.Top = Height - 147;
		recalcHintLabel.Left = (Width - recalcHintLabel.Width) / 2;
		recalcHintLabel.Top = Height - 110;
		groupPanel.Left = (Width - entryPanel.Width) / 2 + entryPanel.Width - groupPanel.Width;
		searchPanel.Left = (Width - entryPanel.Width) / 2 + entryPanel.Width - searchPanel.Width;
		shortcutsPanel.Left = (Width - shortcutsPanel.Width) / 2;
		shortcutsPanel.Top = Height - 65;
		titleLabel.Left = (Width - titleLabel.Width) / 2;
		Invalidate();
	}

	void CodeSearchTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
		{
			int code = 0;
			int.TryParse(codeSearchTextBox.Text.ToString(), out code);
			if (code != 0 && code < 1000000)
			{
				codeSearchTextBox.Text = (code + 1000000).ToString();
				e.Handled = true;
			}
		}
		else if (e.KeyChar == (char)Keys.Return)
		{
			if (codeSearchTextBox.Text.ToString() == string.Empty)
			{
				SendKeys.Send(ResourceStrings.Lookup(507003660));
			}
			else
			{
				SelectItemByCode(codeSearchTextBox.Text.ToString());
			}
		}
	}

	void SelectItemByCode(string code)
	{
		nameSearchTextBox.ResetText();
		itemComboBox.DroppedDown = false;
		PriceCalculator calculator = new PriceCalculator();
		string unitCode = code.ToString();
		int batchKey = 0;
		string batch = string.Empty;
		int itemId = calculator.ResolveProductCode(ref unitCode, out batchKey, out batch);
		if (itemId > 0)
		{
			string itemName = calculator.GetStringValueById(itemId);
			itemComboBox.Text = itemName;
			if (itemComboBox.SelectedIndex == -1 || selectedItemId != itemId)
			{
				nameSearchTextBox.ResetText();
				System.Data.DataSet items = calculator.LoadDataSetById(itemId);
				itemComboBox.DataSource = items.Tables[0];
				itemComboBox.DisplayMember = ResourceStrings.Lookup(507018572);
				itemComboBox.ValueMember = ResourceStrings.Lookup(507018536);
				itemComboBox.Text = itemName.ToString();
				itemListFiltered = true;
				selectedItemId = itemId;
			}
			quantityTextBox.Focus();
			if (unitCode != ResourceStrings.Lookup(507010920))
				unitIdComboBox.Text = unitCode;
			if (batchKey != 0 && batchTextBox.Enabled)
				batchTextBox.Text = batch;
		}
		else
		{
			codeSearchTextBox.ResetText();
			codeSearchTextBox.Focus();
			MessageBox.Show(ResourceStrings.Lookup(506991812));
		}
	}

	private void OpenScanner()
	{
		scannerPort = RuntimeFlags.SerialPort;
		if (!scannerPort.IsOpen)
		{
			if (RuntimeFlags.Initialized)
				scannerPort.Open();
		}
		scannerPort.DataReceived += ScannerPort_DataReceived;
		FormClosed += (s, a) => scannerPort.DataReceived -= ScannerPort_DataReceived;
	}

	private void ScannerPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
	{
		string data = scannerPort.ReadExisting();
		BeginInvoke((MethodInvoker)delegate
		{
			scannerBuffer += data;
			if (scannerBuffer.EndsWith(ResourceStrings.Lookup(507013562)))
			{
				scannerBuffer = scannerBuffer.Substring(0, scannerBuffer.Length - 2);
				SelectItemByCode(scannerBuffer);
				scannerBuffer = string.Empty;
			}
		});
	}

	void CategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		categoryIdComboBox.SelectedIndex = categoryComboBox.SelectedIndex;
	}

	void GroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		groupIdComboBox.SelectedIndex = groupComboBox.SelectedIndex;
	}

	void GroupIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (groupIdComboBox.SelectedIndex != -1)
		{
			if (!ConfigLoader.Options.ShowQrCode)
				LoadCategories(int.Parse(groupIdComboBox.Text.ToString()));
			else
			{
				int categoryId = 0;
				int.TryParse(categoryIdComboBox.Text.ToString(), out categoryId);
				int groupId = 0;
				int.TryParse(groupIdComboBox.Text.ToString(), out groupId);
				LoadItemsByCategory(categoryId, groupId);
			}
		}
	}

	void CategoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (categoryIdComboBox.SelectedIndex != -1)
		{
			int categoryId = 0;
			int.TryParse(categoryIdComboBox.Text.ToString(), out categoryId);
			int groupId = 0;
			if (ConfigLoader.Options.ShowQrCode)
				int.TryParse(groupIdComboBox.Text.ToString(), out groupId);
			LoadItemsByCategory(categoryId, groupId);
		}
	}

	void LoadItemsByCategory(int categoryId, int groupId)
	{
		PriceCalculator calculator = new PriceCalculator();
		System.Data.DataSet items = calculator.LoadProductSearchDataSet(categoryId, groupId, new bool[0]);
		itemComboBox.DataSource = items.Tables[0];
		itemComboBox.DisplayMember = ResourceStrings.Lookup(507018572);
		itemComboBox.ValueMember = ResourceStrings.Lookup(507018536);
		itemComboBox.ResetText();
	}

	void LoadCategories(int groupId)
	{
		categoryComboBox.Items.Clear();
		categoryIdComboBox.Items.Clear();
		CategoryRepository repository = new CategoryRepository();
		CategoryRow[] categories;
		if (groupId != 0)
			categories = repository.GetActivePages(groupId);
		else
			categories = repository.GetAllPages();
		foreach (CategoryRow category in categories)
		{
			categoryComboBox.Items.Add(category.Name);
			categoryIdComboBox.Items.Add(category.Id);
		}
		if (categoryComboBox.Items.Count == 1)
		{
			categoryComboBox.SelectedIndex = 0;
		}
		else
		{
			categoryComboBox.DroppedDown = true;
			Cursor.Current = Cursors.Default;
		}
	}

	void SalesEntryForm_Paint(object sender, PaintEventArgs e)
	{
		try
		{
			float middle = 0;
			System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
			System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
			blend.Colors = new System.Drawing.Color[] { RuntimeFlags.InfoBackColor, RuntimeFlags.InfoBorderColor, RuntimeFlags.InfoForeColor };
			blend.Positions = new float[] { 0, middle, 1 };
			brush.InterpolationColors = blend;
			e.Graphics.FillRectangle(brush, this.ClientRectangle);
			brush.Dispose();
		}
		catch
		{
		}
	}

	void CloseForm_Click(object sender, EventArgs e)
	{
		Close();
	}

	void AdditionsTextBox_TextChanged(object sender, EventArgs e)
	{
		UpdateTotals();
		headerAmountsChanged = true;
	}

	void DigitsTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
		{
			e.Handled = false;
		}
		else
		{
			e.Handled = true;
		}
	}

	void SourceInvoiceTextBox_Leave(object sender, EventArgs e)
	{
		int invoiceNumber = 0;
		int.TryParse(sourceInvoiceTextBox.Text.ToString(), out invoiceNumber);
		if (invoiceNumber == 0)
		{
			sourceInvoiceTextBox.ResetText();
		}
		else
		{
			DocumentStore store = new DocumentStore();
			int invoiceId = store.FetchCountWithRetry(invoiceNumber);
			ReportDataService5 reports = new ReportDataService5();
			if (!reports.RecordExists(invoiceId) || invoiceId == 0)
			{
				MessageBox.Show(ResourceStrings.Lookup(507349411));
				sourceInvoiceTextBox.ResetText();
				sourceInvoiceTextBox.Focus();
			}
			else
			{
				customerIdComboBox.Text = store.GetHeaderStatus(invoiceNumber).ToString();
				if (customerIdComboBox.SelectedIndex == -1)
				{
					customerSearchTextBox.Text = ResourceStrings.Lookup(507008502);
					customerSearchTextBox.Text = string.Empty;
					customerIdComboBox.Text = store.GetHeaderStatus(invoiceNumber).ToString();
				}
				else
				{
					customerComboBox.Enabled = false;
					sourceInvoiceTextBox.Enabled = false;
					customerSearchTextBox.Enabled = false;
				}
			}
		}
	}

	void AdditionsRateTextBox_TextChanged(object sender, EventArgs e)
	{
		if (additionsRateTextBox.Focused)
		{
			double total = 0;
			double.TryParse(totalTextBox.Text.ToString(), out total);
			if (total != 0)
			{
				double rate = 0;
				double.TryParse(additionsRateTextBox.Text.ToString(), out rate);
				if (rate > 100)
				{
					additionsRateTextBox.Text = ResourceStrings.Lookup(507006885);
					rate = 100;
				}
				double additions = Math.Round(total / 100 * rate, 2);
				additionsTextBox.Text = additions.ToString();
				additionsRateTextBox.SelectionStart = additionsRateTextBox.Text.Length;
			}
			else
			{
				additionsTextBox.Text = ResourceStrings.Lookup(507010920);
				additionsRateTextBox.Text = ResourceStrings.Lookup(507010920);
			}
		}
	}

	void InvoiceMenuButton_Click(object sender, EventArgs e)
	{
		ContextMenu menu = new ContextMenu();
		MenuItem item = new MenuItem(ResourceStrings.Lookup(507327983));
		item.Click += ShowInvoiceMenuItem_Click;
		menu.MenuItems.Add(item);
		item = new MenuItem(ResourceStrings.Lookup(507327530));
		item.Click += ShowRemainingMenuItem_Click;
		menu.MenuItems.Add(item);
		if (!closeAfterSave)
		{
			item = new MenuItem(ResourceStrings.Lookup(507327637));
			menu.MenuItems.Add(item);
			item = new MenuItem(ResourceStrings.Lookup(507327668));
			item.Click += ClearInvoiceMenuItem_Click;
			menu.MenuItems.Add(item);
		}
		menu.RightToLeft = RightToLeft.Yes;
		if (sourceInvoiceTextBox.Text.Length == 0)
		{
		}
		else
		{
			System.Drawing.Point location = new System.Drawing.Point(invoiceMenuButton.Location.X - 50, invoiceMenuButton.Location.Y - 100);
			menu.Show(invoiceMenuButton, location);
		}
	}

	void ShowInvoiceMenuItem_Click(object sender, EventArgs e)
	{
		int invoiceNumber = int.Parse(sourceInvoiceTextBox.Text.ToString());
		ItemLookupForm lookup = new ItemLookupForm(invoiceNumber, false, true, new int[0]);
		int top = (Screen.PrimaryScreen.Bounds.Height - lookup.Height) / 2;
		int left = (Screen.PrimaryScreen.Bounds.Width - lookup.Width) / 2;
		lookup.Location = new System.Drawing.Point(left, top);
		lookup.ShowDialog();
	}

	void ClearInvoiceMenuItem_Click(object sender, EventArgs e)
	{
		if (linesGrid.RowCount == 0)
		{
			sourceInvoiceTextBox.ResetText();
			customerComboBox.Enabled = true;
			sourceInvoiceTextBox.Enabled = true;
			customerSearchTextBox.Enabled = true;
			ResetLineInput();
		}
		else
		{
			MessageBox.Show(ResourceStrings.Lookup(507327739));
		}
	}

	void ShowRemainingMenuItem_Click(object sender, EventArgs e)
	{
		ShowSourceInvoiceLookup(0);
	}

	void ShowSourceInvoiceLookup(int mode)
	{
		int invoiceNumber = int.Parse(sourceInvoiceTextBox.Text.ToString());
		ItemLookupForm lookup = new ItemLookupForm(invoiceNumber, true, true, new int[] {sourceInvoiceNumber, mode});
		int top = (Screen.PrimaryScreen.Bounds.Height - lookup.Height) / 2;
		int left = (Screen.PrimaryScreen.Bounds.Width - lookup.Width) / 2;
		lookup.Location = new System.Drawing.Point(left, top);
		lookup.ShowDialog();
	}

	void LineEntryPanel_Paint(object sender, PaintEventArgs e)
	{
	}

	void BatchTextBox_Enter(object sender, EventArgs e)
	{
		if (batchTextBox.Enabled && RuntimeFlags.IsOnline())
		{
			if (batchTextBox.Text.Trim() == string.Empty)
			{
				batchTextBox.Text = ResourceStrings.Lookup(507089569);
			}
			batchTextBox.Select(batchTextBox.Text.Length, 0);
		}
	}

	void BatchTextBox_TextChanged(object sender, EventArgs e)
	{
		if (batchTextBox.Enabled && RuntimeFlags.IsOnline())
		{
			if (batchTextBox.Text.Length == 4 && batchTextBox.Text.IndexOf(ResourceStrings.Lookup(507004084)) == -1)
			{
				batchTextBox.Text += ResourceStrings.Lookup(507004084);
				batchTextBox.Select(batchTextBox.Text.Length, 0);
			}
			else if (batchTextBox.Text.Length == 5)
			{
				batchTextBox.Select(batchTextBox.Text.Length, 0);
			}
		}
	}

	void BatchTextBox_Leave(object sender, EventArgs e)
	{
		if (batchTextBox.Enabled && RuntimeFlags.IsOnline())
		{
			if (batchTextBox.Text.Length == 6)
			{
				if (batchTextBox.Text.IndexOf(ResourceStrings.Lookup(507004084)) == 4)
				{
					batchTextBox.Text = batchTextBox.Text.Insert(5, ResourceStrings.Lookup(507010920));
				}
				else
				{
					MessageBox.Show(ResourceStrings.Lookup(507089622));
				}
			}
			else if (batchTextBox.Text.Length < 6)
			{
				MessageBox.Show(ResourceStrings.Lookup(507089622));
			}
		}
	}

	void PickFromInvoiceButton_Click(object sender, EventArgs e)
	{
		if (sourceInvoiceTextBox.Text.Length == 0)
		{
		}
		else
		{
			ShowSourceInvoiceLookup(1);
			if (ItemLookupForm.SelectedItemId == 0)
				return;
			itemComboBox.Text = ItemLookupForm.SelectedDescription;
			if (itemComboBox.SelectedIndex == -1 || ItemLookupForm.SelectedItemId != selectedItemId)
			{
				Console.Beep();
				nameSearchTextBox.ResetText();
				PriceCalculator calculator = new PriceCalculator();
				System.Data.DataSet items = calculator.LoadDataSetById(ItemLookupForm.SelectedItemId);
				itemComboBox.DataSource = items.Tables[0];
				itemComboBox.DisplayMember = ResourceStrings.Lookup(507018572);
				itemComboBox.ValueMember = ResourceStrings.Lookup(507018536);
				itemComboBox.Text = ItemLookupForm.SelectedDescription.ToString();
				itemListFiltered = true;
				selectedItemId = ItemLookupForm.SelectedItemId;
			}
			pickedItemId = ItemLookupForm.SelectedItemId;
			pickedUnitId = ItemLookupForm.SelectedNumber;
			pickedDescription = ItemLookupForm.SelectedDescription;
			pickedUnitPrice = ItemLookupForm.SelectedDiscount;
			pickedQuantity = ItemLookupForm.SelectedPrice;
			pickedNote = ItemLookupForm.SelectedNote;
			unitIdComboBox.Text = ItemLookupForm.SelectedNumber.ToString();
			priceTextBox.Text = ItemLookupForm.SelectedDiscount.ToString();
			batchTextBox.Text = ItemLookupForm.SelectedNote;
			quantityTextBox.Focus();
			if (ConfigLoader.Options.AutoCalculateTotal)
			{
				CalculateLineTotal();
			}
			ItemLookupForm.SelectedPrice = 0;
			ItemLookupForm.SelectedDiscount = 0;
			ItemLookupForm.SelectedDescription = string.Empty;
			ItemLookupForm.SelectedNote = string.Empty;
			ItemLookupForm.SelectedItemId = 0;
			ItemLookupForm.SelectedNumber = 0;
		}
	}
}
