/*
 * Shows one sale record, looked up by id, with its amounts, product and account details and two
 * detail grids, and lets the user edit, print, reopen or transfer it. The constructor and Load
 * fill pairs of lookup combo boxes in matching order, so an index in an id combo names the same
 * entry in its name combo; the SelectedIndexChanged handlers copy that index across. LoadInvoice
 * is the central path: the search button, Enter key, session grid, transfer and the edit and
 * reopen handlers all end in it. It stores currentInvoice and fills hidden controls (status code,
 * type code, page count) that the edit, print, reopen and paging handlers read back, so those
 * actions depend on a prior load. The session tab picks a record through a dialog and lists its
 * details or history, and its select button column loads one of the listed sales.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class MainForm21 : System.Windows.Forms.Form
{
	/// <summary>
	/// Set only by LoadInvoice and holds the last loaded record; the paging, overview, edit, print
	/// and reopen handlers read it.
	/// </summary>
	private Invoice currentInvoice;

	/// <summary>
	/// Released in Dispose when it is not null.
	/// </summary>
	IContainer components = null;

	DataGridView itemDetailsGrid;
	Label captionLabel;
	Panel captionPanel;
	DataGridView accountDetailsGrid;
	DataGridViewTextBoxColumn accountItemNameColumn;
	DataGridViewTextBoxColumn accountAmountColumn;
	DataGridViewTextBoxColumn accountValueColumn;
	DataGridViewTextBoxColumn accountPercentColumn;
	DataGridViewTextBoxColumn accountDiscountColumn;
	TextBox accountNotesTextBox;
	TextBox accountUnitTextBox;
	Label accountDescriptionLabel;
	TextBox accountDescriptionTextBox;
	TextBox accountNameTextBox;
	Label accountCodeLabel;
	TextBox accountCodeTextBox;
	TextBox accountIdTextBox;
	TextBox productEmailTextBox;
	Label productEmailLabel;
	ComboBox balanceIdComboBox;
	ComboBox balanceNameComboBox;
	Label balanceLabel;
	TextBox productPhoneTextBox;
	Label productPhoneLabel;
	TextBox productIdTextBox;
	Label productAddressLabel;
	TextBox productAddressTextBox;
	Label productNameLabel;
	TextBox productNameTextBox;
	Label accountNotesLabel;
	Label accountNameLabel;
	Label accountUnitLabel;
	TextBox credentialTextBox;
	Label credentialLabel;
	Panel productPanel;
	Panel itemPanel;
	Label itemLabel;
	ComboBox itemIdComboBox;
	ComboBox itemNameComboBox;
	Label categoryLabel;
	ComboBox categoryIdComboBox;
	ComboBox categoryNameComboBox;
	ComboBox itemTypeComboBox;
	Label productSectionLabel;
	Label itemsSectionLabel;
	Label accountsSectionLabel;
	TabControl mainTabControl;
	TabPage invoiceTabPage;
	TabPage sessionTabPage;
	Panel summaryPanel;
	Label totalLabel;
	TextBox totalTextBox;
	Label openingLabel;
	TextBox openingTextBox;
	Label debitLabel;
	TextBox debitTextBox;
	Label creditLabel;
	TextBox creditTextBox;
	Label invoiceBalanceLabel;
	TextBox invoiceBalanceTextBox;
	Label netLabel;
	TextBox netTextBox;
	Label typeLabel;
	TextBox typeTextBox;
	TextBox invoiceIdTextBox;
	Button loadInvoiceButton;
	TextBox invoiceSearchTextBox;
	TextBox statusTextBox;
	Label statusLabel;
	CheckBox closedCheckBox;
	Label closedLabel;
	Button editButton;
	CheckBox alternatePrintCheckBox;
	Button printButton;
	TextBox typeCodeTextBox;
	TextBox statusCodeTextBox;
	Label billingTitleLabel;
	Label billingPrefixLabel;
	TextBox sessionNameTextBox;
	Label sessionNameLabel;
	TextBox sessionIdTextBox;
	Button historyButton;
	Button detailsButton;
	DataGridView sessionGrid;
	DataGridViewTextBoxColumn sessionNumberColumn;
	DataGridViewTextBoxColumn sessionNameColumn;
	DataGridViewTextBoxColumn sessionDiscountColumn;
	DataGridViewTextBoxColumn sessionAmountColumn;
	DataGridViewTextBoxColumn sessionClosedColumn;
	DataGridViewTextBoxColumn sessionStateColumn;
	DataGridViewButtonColumn sessionSelectColumn;
	Button openSessionButton;
	Label codeLabel;
	TextBox codeTextBox;
	Label accountTitleLabel;
	Label accountPrefixLabel;
	Label recordIdLabel;
	TextBox recordIdTextBox;
	Label invoiceIdLabel;
	Button previousPageButton;
	Button nextPageButton;
	Label pageLabel;
	Label pageCountLabel;
	ComboBox itemRecordIdComboBox;
	ComboBox itemRecordNameComboBox;
	Button overviewButton;
	Label taxLabel;
	TextBox taxTextBox;
	RadioButton byInvoiceRadioButton;
	Label sourceLabel;
	TextBox sourceTextBox;
	RadioButton transferRadioButton;
	Button transferButton;
	Label countLabel;
	TextBox countTextBox;
	Label transferTypeLabel;
	ComboBox transferTypeComboBox;
	Panel transferPanel;
	Button reopenButton;
	CheckBox currentSessionCheckBox;
	Label remainingLabel;
	TextBox remainingTextBox;
	DataGridViewTextBoxColumn itemIdColumn;
	DataGridViewTextBoxColumn itemMaterialColumn;
	DataGridViewTextBoxColumn itemNumberColumn;
	DataGridViewTextBoxColumn itemSavingColumn;
	DataGridViewTextBoxColumn itemDocumentColumn;
	DataGridViewTextBoxColumn itemStateColumn;
	DataGridViewTextBoxColumn itemCodeColumn;
	DataGridViewTextBoxColumn itemTypeColumn;
	DataGridViewTextBoxColumn itemGroupIdColumn;
	DataGridViewTextBoxColumn itemSecondIdColumn;
	DataGridViewTextBoxColumn itemParentGroupColumn;
	DataGridViewTextBoxColumn itemGroupColumn;
	DataGridViewTextBoxColumn itemGlobalColumn;
	DataGridViewTextBoxColumn itemFactorColumn;
	DataGridViewTextBoxColumn itemYieldColumn;
	DataGridViewCheckBoxColumn itemNotDisbursedColumn;
	DataGridViewCheckBoxColumn itemNotEqualColumn;
	DataGridViewTextBoxColumn itemTypeNameColumn;
	DataGridViewButtonColumn itemCancelColumn;
	DataGridViewButtonColumn itemSelectColumn;
	Label closingLabel;
	TextBox closingTextBox;

	/// <summary>
	/// Fills three lookup pairs from their repositories; each pair gets its items in one loop,
	/// which keeps the index alignment the SelectedIndexChanged handlers rely on.
	/// </summary>
	public MainForm21()
	{
		InitializeComponent();

		RecordRepository4 recordRepository = new RecordRepository4();

		BalanceInfo[] balances = recordRepository.GetFilteredRecords(new bool[0]);


		foreach (BalanceInfo balance in balances)
		{
			// Name and Id are added in the same iteration, so index i in both combos is the same
			// balance; ShowAccount later selects by id text and
			// balanceIdComboBox_SelectedIndexChanged mirrors it to the name.
			balanceNameComboBox.Items.Add(balance.Name);
			balanceIdComboBox.Items.Add(balance.Id);
		}

		ProductRepository productRepository = new ProductRepository();

		Category[] categories = productRepository.GetInactive();


		foreach (Category category in categories)
		{
			categoryNameComboBox.Items.Add(category.Name);
			categoryIdComboBox.Items.Add(category.Id);
		}


		ItemRepository3 itemRepository = new ItemRepository3();

		Item[] items = itemRepository.GetAll();


		foreach (Item item in items)
		{
			itemNameComboBox.Items.Add(item.Name);
			// Three parallel lists: selecting an id moves the type and name combos to the same
			// index, and the type change then selects a category id by text.
			itemIdComboBox.Items.Add(item.Id2);
			itemTypeComboBox.Items.Add(item.Type);
		}

		// When hidden the box stays unchecked, so every print call receives false for it.
		if (ConfigLoader.Options.AlternatePrintMode == 0)
			alternatePrintCheckBox.Visible = false;
		// Only the display is hidden; LoadInvoice still fills the box and still adds Remaining
		// into the total and net figures.
		if (!ConfigLoader.Options.ShowRemaining)
		{
			remainingTextBox.Visible = false;
			remainingLabel.Visible = false;
		}

	}

	/// <summary>
	/// Fills the remaining lookups. Transfer types come from SaleRepository2.Labels in array order,
	/// so SelectedIndex equals the label's index, which transferButton_Click passes on as the
	/// transfer type and LoadInvoice uses as Year.
	/// </summary>
	private void MainForm21_Load(object sender, EventArgs e)
	{
		ItemRepository2 itemRepository = new ItemRepository2();

		ItemRecord2[] records = itemRepository.GetAllItems();

		foreach (ItemRecord2 record in records)
		{
			itemRecordNameComboBox.Items.Add(record.Name);

			itemRecordIdComboBox.Items.Add(record.Id);
		}


		foreach (string label in SaleRepository2.Labels)
		{
			transferTypeComboBox.Items.Add(label);
		}


		WindowState = FormWindowState.Maximized;

		reopenButton.Visible = ConfigLoader.Options.ExtendedPrinting;

		// LoadInvoice sets printButton.Enabled again from its level check, so this setting for
		// print lasts only until a record is loaded; reopenButton keeps it.
		if ((ItemGateway.GetMode() != 1))
		{
			printButton.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414523));
			reopenButton.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507414523));
		}

	}

	/// <summary>
	/// On an unknown id it shows a message and returns before touching any control, so the
	/// previously loaded record stays on screen.
	/// </summary>
	private void LoadInvoice(int invoiceId)
	{
		SaleRepository2 saleRepository = new SaleRepository2();

		if (!(saleRepository.Exists(invoiceId)))
		{
			MessageBox.Show(ResourceStrings.Lookup(507097517));
			return;
		}
		ReportDataAccess4 reportData = new ReportDataAccess4();

		// The edit, print and reopen handlers read the id back from this box, and ClearForm
		// empties it, which stops them.
		invoiceIdTextBox.Text = invoiceId.ToString();
		currentInvoice = saleRepository.LoadInvoiceFull(invoiceId);
		recordIdTextBox.Text = currentInvoice.Id.ToString();
		// Total and net differ only by Opening. Example: Balance 100, Debit 30, Opening 10, Credit
		// 5, Remaining 2 gives total 100 - 40 + 5 + 2 = 67 and net 100 - 30 + 5 + 2 = 77, both
		// rounded to two decimals.
		totalTextBox.Text = Math.Round(currentInvoice.Balance - (currentInvoice.Debit + currentInvoice.Opening) + currentInvoice.Credit + currentInvoice.Remaining, 2).ToString();
		openingTextBox.Text = currentInvoice.Opening.ToString();
		netTextBox.Text = Math.Round(currentInvoice.Balance - (currentInvoice.Debit) + currentInvoice.Credit + currentInvoice.Remaining, 2).ToString();
		debitTextBox.Text = currentInvoice.Debit.ToString();
		creditTextBox.Text = currentInvoice.Credit.ToString();
		remainingTextBox.Text = currentInvoice.Remaining.ToString();
		invoiceBalanceTextBox.Text = currentInvoice.Balance.ToString();
		codeTextBox.Text = currentInvoice.Code;
		// WarehouseId goes into the hidden pageCountLabel, which is later given to
		// IsDifferentVersion, and into pageLabel as the current page. Display starts on the last
		// page: with WarehouseId 3 the label shows 3, next is disabled and previous is enabled.
		pageCountLabel.Text = currentInvoice.WarehouseId.ToString();
		taxTextBox.Text = currentInvoice.TaxId.ToString();
		closingTextBox.Text = currentInvoice.Closing.ToString();
		// Year must be a valid index into Labels and Month into StatusNames, otherwise the array
		// indexer throws here.
		typeTextBox.Text = SaleRepository2.Labels[currentInvoice.Year];
		typeCodeTextBox.Text = currentInvoice.Year.ToString();
		statusTextBox.Text = SaleRepository2.StatusNames[currentInvoice.Month];
		// Hidden status code that the edit, print and reopen handlers parse and check against
		// their blocked lists.
		statusCodeTextBox.Text = currentInvoice.Month.ToString();
		closedCheckBox.Checked = currentInvoice.IsClosed;
		pageLabel.Text = currentInvoice.WarehouseId.ToString();
		nextPageButton.Enabled = false;
		if (currentInvoice.WarehouseId > 1)
			previousPageButton.Enabled = true;
		else
			previousPageButton.Enabled = false;
		// Setting Text selects a matching item when one exists, which fires
		// itemRecordIdComboBox_SelectedIndexChanged and shows the matching name.
		itemRecordIdComboBox.Text = currentInvoice.Day.ToString();
		// Edit and print are enabled only when Day equals the current level from EntryRepository.
		if ((currentInvoice.Day != EntryRepository.GetCurrentLevel()))
		{
			editButton.Enabled = false;
			printButton.Enabled = false;
		}
		else
		{
			editButton.Enabled = true;
			printButton.Enabled = true;
		}


		// Only a positive BranchId loads and shows the product panel; CustomerId picks the account
		// among the product's children.
		if ((currentInvoice.BranchId > 0))
		{
			LoadProduct(currentInvoice.BranchId, currentInvoice.CustomerId);
			productPanel.Visible = true;
		}
		else
		{
			productPanel.Visible = false;
		}


		// For Year 2 the credential name is fetched by SupplierId only for Month 4 or 5; other
		// months clear it, and other years leave it as it was.
		if ((currentInvoice.Year == 2))
		{
			if ((currentInvoice.Month == 4) | (currentInvoice.Month == 5))
			{
				CredentialReader credentialReader = new CredentialReader();
				credentialTextBox.Text = credentialReader.GetById(currentInvoice.SupplierId).Name;
			}
			else
			{
				credentialTextBox.ResetText();
			}
		}

		// Setting the id text selects the item, cascading through the type, category id and
		// category name combos.
		if ((currentInvoice.Year == 3))
		{
			itemIdComboBox.Text = currentInvoice.Hour.ToString();

			itemPanel.Visible = true;
		}
		else
		{
			itemPanel.Visible = false;
		}


		// Year 0 takes the first table of a summary data set; every other year takes the first
		// table of the record query.
		if ((currentInvoice.Year == 0))
		{
			ReportDataService4 reportService = new ReportDataService4();

			itemDetailsGrid.DataSource = reportService.GetSummaryDataSet(invoiceId).Tables[0];
		}
		else
			itemDetailsGrid.DataSource = reportData.GetRecordsByKey(invoiceId).Tables[0];



		// The account grid uses the same query whatever the Year.
		accountDetailsGrid.DataSource = reportData.GetRecordsByAnyId(invoiceId).Tables[0];

	}

	/// <summary>
	/// Chooses which child account to show. With more than one child, the last one whose Id equals
	/// accountId becomes Parent, and with no match Parent stays as GetVisit returned it. With
	/// exactly one child that child is used whatever accountId is, and with none Parent is left
	/// unchanged.
	/// </summary>
	private void LoadProduct(int productId, int accountId)
	{
		AccountService accountService = new AccountService();

		ProductInfo product = accountService.GetVisit(productId);

		if ((product.Children.Length > 1))
		{
			foreach (AccountInfo account in product.Children)
			{
				if ((account.Id == accountId))
					product.Parent = account;
			}
		}
		else if (product.Children.Length == 1)
			product.Parent = product.Children[0];

		ShowProduct(product);

	}

	/// <summary>
	/// Fills the product fields and then the account fields from the Parent chosen by LoadProduct.
	/// </summary>
	private void ShowProduct(ProductInfo product)
	{
		productIdTextBox.Text = product.Id.ToString();
		productNameTextBox.Text = product.Name.ToString();
		productAddressTextBox.Text = product.Address.ToString();
		productPhoneTextBox.Text = product.Phone.ToString();
		productEmailTextBox.Text = product.Email.ToString();

		ShowAccount(product.Parent);

	}

	/// <summary>
	/// An Id of 0 leaves every account field as it was. Setting balanceIdComboBox.Text to Level
	/// selects the matching balance and, through its handler, the balance name.
	/// </summary>
	private void ShowAccount(AccountInfo account)
	{
		if ((account.Id != 0))
		{
			accountIdTextBox.Text = account.Id.ToString();
			balanceIdComboBox.Text = account.Level.ToString();
			accountNameTextBox.Text = account.Name.ToString();
			accountCodeTextBox.Text = account.Code.ToString();
			accountDescriptionTextBox.Text = account.Description.ToString();
			accountUnitTextBox.Text = account.Unit.ToString();
			accountNotesTextBox.Text = account.Note.ToString();

		}
	}

	/// <summary>
	/// Centers the caption panel: with width 1218 and panel width 221, Left becomes 498. Invalidate
	/// repaints the gradient at the new size.
	/// </summary>
	private void MainForm21_Resize(object sender, EventArgs e)
	{
		captionPanel.Left = ((this.Width - captionPanel.Width) / 2);
		Invalidate();
	}

	/// <summary>
	/// Paints the background gradient. The brush runs from the bottom edge up to the top, so blend
	/// position 0 is the bottom; the Red colors given to the constructor are replaced by
	/// InterpolationColors. Any exception is swallowed, leaving that paint pass without the
	/// gradient.
	/// </summary>
	private void MainForm21_Paint(object sender, PaintEventArgs e)
	{
		try
		{
			float position = 0f;
			float step = 0f;
			System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height), new System.Drawing.Point(0, 0), Color.Red, Color.Red);


			System.Drawing.Drawing2D.ColorBlend blends = new System.Drawing.Drawing2D.ColorBlend();
			blends.Colors = new Color[] {
				RuntimeFlags.AccentBackColor,
				RuntimeFlags.AccentBorderColor,
				RuntimeFlags.AccentForeColor
			};
			blends.Positions = new float[] {
				0F,
				position,
				1F
			};

			brush.InterpolationColors = blends;
			e.Graphics.FillRectangle(brush, this.ClientRectangle);
			brush.Dispose();
			position += step;
			if ((position > 1f) | (position < 0f))
				step = -step;
			return;
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Keeps the visible balance name on the same index as the hidden id; -1 clears both.
	/// </summary>
	private void balanceIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		balanceNameComboBox.SelectedIndex = balanceIdComboBox.SelectedIndex;
	}

	/// <summary>
	/// Copies the item type text into the category id combo, which selects the matching category
	/// and, through its own handler, the category name.
	/// </summary>
	private void itemTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		categoryIdComboBox.Text = itemTypeComboBox.Text;
	}

	private void categoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		categoryNameComboBox.SelectedIndex = categoryIdComboBox.SelectedIndex;
	}

	/// <summary>
	/// Moves the type and name combos to the id's index; the type change continues the cascade into
	/// the category combos.
	/// </summary>
	private void itemIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		itemTypeComboBox.SelectedIndex = itemIdComboBox.SelectedIndex;
		itemNameComboBox.SelectedIndex = itemIdComboBox.SelectedIndex;
	}

	/// <summary>
	/// Shared by the search, source and count boxes: only digits and backspace reach the box, every
	/// other typed key is dropped.
	/// </summary>
	private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		if ((char.IsDigit(e.KeyChar) || (e.KeyChar == '\b')))
		{
			e.Handled = false;
		}
		else
		{
			e.Handled = true;
		}
	}

	/// <summary>
	/// TryParse leaves 0 on empty or bad text, and 0 is treated as no id, so nothing happens.
	/// </summary>
	private void loadInvoiceButton_Click(object sender, EventArgs e)
	{
		int invoiceId = 0;

		int.TryParse(invoiceSearchTextBox.Text.ToString(), out invoiceId);

		if ((invoiceId != 0))
		{
			LoadInvoice(invoiceId);
		}
	}

	/// <summary>
	/// Runs a fixed chain of guards before editing: a loaded id, a status outside the blocked list,
	/// CheckAndClear, and a matching version. Each failure shows its own message.
	/// </summary>
	private void editButton_Click(object sender, EventArgs e)
	{
		int invoiceId = 0;

		int.TryParse(invoiceIdTextBox.Text.ToString(), out invoiceId);
		if ((invoiceId != 0))
		{

			int status = 0;

			int.TryParse(statusCodeTextBox.Text.ToString(), out status);

			// Statuses 1, 5, 6, 7 and 10 cannot be edited.
			if (((status == 1) | (status == 7) | (status == 6) | (status == 10) | (status == 5)))
			{
				MessageBox.Show(ResourceStrings.Lookup(507462779));
				return;
			}

			SaleRepository2 saleRepository = new SaleRepository2();

			// Taken from the record before TryGetStatus, which overwrites mode through its out
			// parameter.
			int mode = currentInvoice.Year;


			if (!(saleRepository.CheckAndClear(invoiceId)))
			{
				MessageBox.Show(ResourceStrings.Lookup(507462894));
				return;
			}

			// invoiceIdTextBox is non-empty only after LoadInvoice, which also put WarehouseId
			// here. When the stored version differs, the form reloads instead of opening the
			// editor.
			int pageCount = int.Parse(pageCountLabel.Text.ToString());

			if ((saleRepository.IsDifferentVersion(invoiceId, pageCount)))
			{
				MessageBox.Show(ResourceStrings.Lookup(507462497));
				LoadInvoice(invoiceId);
			}
			else
			{
				// Mode 0 opens the order entry form through MainForm6's queue. Other modes need
				// TryGetStatus to succeed and the passphrase for that mode to match (EditCode1 to
				// EditCode4 for modes 1 to 4).
				if ((mode == 0))
				{
					OrderEntryForm5 orderForm = new OrderEntryForm5(invoiceId, true);

					MainForm6.QueueChildForm(orderForm);
				}
				else if ((saleRepository.TryGetStatus(invoiceId, out mode)))
				{
					ActivationChecker checker = new ActivationChecker();
					string code = string.Empty;

					if (mode == 2)
						code = AppState.Settings.EditCode2;
					if (mode == 3)
						code = AppState.Settings.EditCode3;
					if (mode == 1)
						code = AppState.Settings.EditCode1;
					if (mode == 4)
						code = AppState.Settings.EditCode4;

					// Modes 1, 3 and 4 show HelpDialog modally on top, and mode 2 shows MenuForm
					// with the status code. The record is reloaded afterwards to show any changes.
					if ((checker.CheckPassphrase(code)))
					{
						if ((mode == 3) | (mode == 1) | (mode == 4))
						{
							if ((ConfigLoader.Options.ExtendedPrinting))
							{
								if ((ConfigLoader.Options.UseOptionsDialog))
								{
									HelpDialog optionsDialog = new HelpDialog(invoiceId);

									optionsDialog.TopMost = true;

									optionsDialog.ShowDialog();
								}
								else
								{
									HelpDialog editDialog = new HelpDialog(invoiceId);

									editDialog.TopMost = true;

									editDialog.ShowDialog();
								}
							}
							else
							{
								HelpDialog helpDialog = new HelpDialog(invoiceId);
								helpDialog.TopMost = true;
								helpDialog.ShowDialog();
							}

						}
						if ((mode == 2))
						{
							MenuForm menuForm = new MenuForm(invoiceId, status);

							menuForm.ShowDialog();

						}

						LoadInvoice(invoiceId);
					}
					else
					{
						// If GetPassphrase returns an empty string the handler ends without a
						// message; any other failed passphrase shows one.
						if ((checker.GetPassphrase() == string.Empty))
							return;

						MessageBox.Show(ResourceStrings.Lookup(507462644));
					}
				}
				else
				{
					// mode here is the value TryGetStatus wrote to its out parameter, not the
					// record's Year.
					if ((mode == 2))
					{
						MessageBox.Show(ResourceStrings.Lookup(507462633));
					}
					else
					{
						MessageBox.Show(ResourceStrings.Lookup(507462220));
					}
				}
			}
		}
	}

	/// <summary>
	/// Same guards as editing, but the mode comes from the hidden type code box filled by
	/// LoadInvoice. Mode 0 prints through BookingSaver without a passphrase; other modes need
	/// PrintCode1 to PrintCode4.
	/// </summary>
	private void printButton_Click(object sender, EventArgs e)
	{
		int invoiceId = 0;

		int.TryParse(invoiceIdTextBox.Text.ToString(), out invoiceId);

		if ((invoiceId != 0))
		{

			int mode = 0;

			int.TryParse(typeCodeTextBox.Text.ToString(), out mode);

			int printType = 0;

			int status = 0;
			int.TryParse(statusCodeTextBox.Text.ToString(), out status);
			// Blocked statuses match the edit handler: 1, 5, 6, 7 and 10.
			if (((status == 1) | (status == 7) | (status == 6) | (status == 10) | (status == 5)))
			{
				MessageBox.Show(ResourceStrings.Lookup(507462377));
				return;
			}


			SaleRepository2 saleRepository = new SaleRepository2();

			if (!(saleRepository.CheckAndClear(invoiceId)))
			{
				MessageBox.Show(ResourceStrings.Lookup(507462046));
				return;
			}

			int pageCount = int.Parse(pageCountLabel.Text.ToString());

			if ((saleRepository.IsDifferentVersion(invoiceId, pageCount)))
			{
				MessageBox.Show(ResourceStrings.Lookup(507462497));
				LoadInvoice(invoiceId);
			}
			else
			{
				if ((mode == 0))
				{
					BookingSaver bookingSaver = new BookingSaver();
					SaleStore saleStore = new SaleStore();
					HeaderRecord header = default(HeaderRecord);


					// The sale is loaded by the id GetRefundTotal returns for this invoice, and
					// the header comes back through the out parameter.
					LineItem[] lines = saleStore.LoadSale(saleStore.GetRefundTotal(invoiceId), out header);


					bookingSaver.PrintInvoice(false, header, lines);
				}
				else
				{
					ActivationChecker checker = new ActivationChecker();
					string code = string.Empty;
					if (mode == 2)
						code = AppState.Settings.PrintCode2;
					if (mode == 3)
						code = AppState.Settings.PrintCode3;
					if (mode == 1)
						code = AppState.Settings.PrintCode1;
					if (mode == 4)
						code = AppState.Settings.PrintCode4;

					if (!(checker.CheckPassphrase(code)))
					{
						if ((checker.GetPassphrase() == string.Empty))
							return;

						MessageBox.Show(ResourceStrings.Lookup(507462644));
					}
					else
					{
						ReceiptPrintForm printer = new ReceiptPrintForm();

						LineItem[] invoiceLines = saleRepository.LoadLines(invoiceId);
						// Mode to print type: 3 gives 3, 1 gives 1, 4 gives 5, and 2 gives 2
						// and/or 7. Mode 3 prints only a closed record and runs DeleteOrphans
						// after printing; the other modes run DeleteOrphans first.
						if ((mode == 3))
						{
							if ((closedCheckBox.Checked))
							{
								printType = 3;
								printer.ExecutePrint(printType, alternatePrintCheckBox.Checked, currentInvoice, invoiceLines);

								saleRepository.DeleteOrphans(invoiceId);
							}
							else
							{
								MessageBox.Show(ResourceStrings.Lookup(507461649));
							}
						}
						else
						{
							saleRepository.DeleteOrphans(invoiceId);
							if ((mode == 2))
							{
								// Mode 2 prints type 2 when the alternate box is checked or the
								// status is 2, and type 7 when the status is 4. A checked box with
								// status 4 prints both, 2 first.
								if ((alternatePrintCheckBox.Checked | (status == 2)))
								{
									printType = 2;
									if ((ConfigLoader.Options.ExtendedPrinting))
										printer.ExecutePrint(printType, alternatePrintCheckBox.Checked, currentInvoice, invoiceLines);
									else
										printer.ExecutePrint(printType, alternatePrintCheckBox.Checked, currentInvoice, invoiceLines);
								}

								if ((status == 4))
								{
									printType = 7;
									if ((ConfigLoader.Options.ExtendedPrinting))
										printer.ExecutePrint(printType, alternatePrintCheckBox.Checked, currentInvoice, invoiceLines);
									else
										printer.ExecutePrint(printType, alternatePrintCheckBox.Checked, currentInvoice, invoiceLines);
								}
							}
							if ((mode == 1))
							{
								printType = 1;
								// Writes the balance text and a fixed note into the in-memory
								// record before printing; later prints use the changed record
								// until the next load.
								currentInvoice.Description = invoiceBalanceTextBox.Text;
								currentInvoice.Note = ResourceStrings.Lookup(507010920);
								if ((ConfigLoader.Options.ExtendedPrinting))
									printer.ExecutePrint(printType, alternatePrintCheckBox.Checked, currentInvoice, invoiceLines);
								else
									printer.ExecutePrint(printType, alternatePrintCheckBox.Checked, currentInvoice, invoiceLines);
							}
							if ((mode == 4))
							{
								printType = 5;
								if ((ConfigLoader.Options.ExtendedPrinting))
									printer.ExecutePrint(printType, alternatePrintCheckBox.Checked, currentInvoice, invoiceLines);
								else
									printer.ExecutePrint(printType, alternatePrintCheckBox.Checked, currentInvoice, invoiceLines);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// KeyPreview is on, so these keys reach the form before the focused control. F1 picks a
	/// session and switches tab, F5 clears the form and F8 closes it. Enter is compared through
	/// KeyData text, so a modified Enter such as Shift+Enter does not match. Enter loads from the
	/// search box when it has focus, and otherwise sends a key sequence.
	/// </summary>
	private void MainForm21_KeyDown(object sender, KeyEventArgs e)
	{
		if ((e.KeyCode == Keys.F1))
		{
			SelectSession();
			mainTabControl.SelectedTab = sessionTabPage;
		}
		else if ((e.KeyCode == Keys.F5))
		{
			ClearForm();
		}
		else if ((e.KeyCode == Keys.F8))
		{
			this.Close();
		}
		else if ((e.KeyData.ToString() == Keys.Return.ToString()))
		{
			if ((invoiceSearchTextBox.Focused))
			{
				int invoiceId = 0;

				int.TryParse(invoiceSearchTextBox.Text.ToString(), out invoiceId);

				if ((invoiceId != 0))
				{
					LoadInvoice(invoiceId);
				}
			}
			else
				SendKeys.Send(ResourceStrings.Lookup(507003660));
		}


	}

	/// <summary>
	/// Reads the static SelectedId after the modal dialog closes. The form is cleared in every
	/// case, and only a non-zero id fills the session id and name.
	/// </summary>
	private void SelectSession()
	{
		ItemSearchDialog searchDialog = new ItemSearchDialog(new bool[] { true });
		searchDialog.ShowDialog();
		int selectedId = ItemSearchDialog.SelectedId;

		ClearForm();

		if ((selectedId != 0))
		{
			sessionIdTextBox.Text = selectedId.ToString();

			AccountService accountService = new AccountService();

			sessionNameTextBox.Text = accountService.GetVisit(selectedId).Name;
		}
	}

	/// <summary>
	/// The session id comes from the hidden box filled by SelectSession; 0 means none was chosen.
	/// </summary>
	private void detailsButton_Click(object sender, EventArgs e)
	{
		int sessionId = 0;

		int.TryParse(sessionIdTextBox.Text.ToString(), out sessionId);

		if ((sessionId == 0))
		{
			MessageBox.Show(ResourceStrings.Lookup(507015888));
			return;
		}

		ApprovalService approvalService = new ApprovalService();

		sessionGrid.DataSource = approvalService.LoadRecordStatusDetails(sessionId).Tables[0];
	}

	private void historyButton_Click(object sender, EventArgs e)
	{
		int sessionId = 0;

		int.TryParse(sessionIdTextBox.Text.ToString(), out sessionId);

		if ((sessionId == 0))
		{
			MessageBox.Show(ResourceStrings.Lookup(507015888));
			return;
		}

		ApprovalService approvalService = new ApprovalService();

		sessionGrid.DataSource = approvalService.LoadRecordHistory(sessionId).Tables[0];
	}

	private void sessionTabPage_Click(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Ignores header clicks (RowIndex -1) and every column except the select button, found by
	/// name. It reads the number column of that row, also by name, and loads the sale when it
	/// parses to non-zero.
	/// </summary>
	private void sessionGrid_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		if ((e.RowIndex != -1))
		{
			if ((sessionGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507093739)))
			{
				string cellValue = sessionGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506993409)].Value.ToString();
				int invoiceId = 0;

				int.TryParse(cellValue, out invoiceId);


				if ((invoiceId != 0))
					LoadInvoice(invoiceId);
			}
		}
	}

	private void openSessionButton_Click(object sender, EventArgs e)
	{
		SelectSession();
		mainTabControl.SelectedTab = sessionTabPage;
	}

	/// <summary>
	/// Rebinds the three grids with id -1 rather than dropping their DataSource, then empties the
	/// visible fields. currentInvoice and the hidden type code, status code and page count are
	/// kept. Edit, print and reopen still stop, because invoiceIdTextBox is empty and parses to 0.
	/// </summary>
	private void ClearForm()
	{
		ApprovalService approvalService = new ApprovalService();

		sessionGrid.DataSource = approvalService.LoadRecordStatusDetails(-1).Tables[0];


		sessionIdTextBox.ResetText();
		sessionNameTextBox.ResetText();
		invoiceSearchTextBox.ResetText();
		taxTextBox.ResetText();



		ReportDataAccess4 reportData = new ReportDataAccess4();

		accountDetailsGrid.DataSource = reportData.GetRecordsByAnyId(-1).Tables[0];
		itemDetailsGrid.DataSource = reportData.GetRecordsByKey(-1).Tables[0];


		invoiceIdTextBox.ResetText();
		recordIdTextBox.ResetText();
		typeTextBox.ResetText();
		totalTextBox.ResetText();
		openingTextBox.ResetText();
		netTextBox.ResetText();
		debitTextBox.ResetText();
		creditTextBox.ResetText();
		remainingTextBox.ResetText();
		invoiceBalanceTextBox.ResetText();
		closingTextBox.ResetText();
		codeTextBox.ResetText();
		itemIdComboBox.SelectedIndex = -1;
		categoryIdComboBox.SelectedIndex = -1;
		itemRecordIdComboBox.SelectedIndex = -1;


		ClearProduct();

		ClearAccount();

		previousPageButton.Enabled = false;
		nextPageButton.Enabled = false;

		// Resets the page display to the same resource string the mode 1 print puts into the
		// record's Note.
		pageLabel.Text = ResourceStrings.Lookup(507010920);

	}

	/// <summary>
	/// Empties only the product fields; the panel's visibility is left as LoadInvoice set it.
	/// </summary>
	private void ClearProduct()
	{
		productIdTextBox.ResetText();
		productNameTextBox.ResetText();
		productAddressTextBox.ResetText();
		productPhoneTextBox.ResetText();
		productEmailTextBox.ResetText();
	}

	/// <summary>
	/// Also empties the credential and status displays, which sit in the product panel.
	/// </summary>
	private void ClearAccount()
	{
		accountIdTextBox.ResetText();
		balanceIdComboBox.SelectedIndex = -1;
		accountNameTextBox.ResetText();
		accountCodeTextBox.ResetText();
		accountDescriptionTextBox.ResetText();
		accountUnitTextBox.ResetText();
		accountNotesTextBox.ResetText();
		credentialTextBox.ResetText();
		statusTextBox.ResetText();
	}

	/// <summary>
	/// Number 0 means no record to page through. The page is read from pageLabel plus one: with
	/// WarehouseId 3 and the label at 2, page 3 is loaded and next is disabled. The grid then shows
	/// LoadDataSet's page instead of LoadInvoice's Year-based data.
	/// </summary>
	private void nextPageButton_Click(object sender, EventArgs e)
	{
		if ((currentInvoice.Number == 0))
		{
			return;
		}

		int page = 0;
		int.TryParse(pageLabel.Text.ToString(), out page);
		page += 1;
		if ((page == currentInvoice.WarehouseId))
			nextPageButton.Enabled = false;
		previousPageButton.Enabled = true;
		pageLabel.Text = page.ToString();

		SaleRepository2 saleRepository = new SaleRepository2();

		itemDetailsGrid.DataSource = saleRepository.LoadDataSet(currentInvoice.Number, page).Tables[0];
	}

	/// <summary>
	/// The reverse of next: going from 2 to 1 disables previous, and any step re-enables next.
	/// </summary>
	private void previousPageButton_Click(object sender, EventArgs e)
	{
		if ((currentInvoice.Number == 0))
		{
			return;
		}

		int page = 0;
		int.TryParse(pageLabel.Text.ToString(), out page);
		page -= 1;
		if ((page == 1))
			previousPageButton.Enabled = false;
		nextPageButton.Enabled = true;
		pageLabel.Text = page.ToString();

		SaleRepository2 saleRepository = new SaleRepository2();

		itemDetailsGrid.DataSource = saleRepository.LoadDataSet(currentInvoice.Number, page).Tables[0];
	}

	private void itemRecordIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		itemRecordNameComboBox.SelectedIndex = itemRecordIdComboBox.SelectedIndex;

	}

	/// <summary>
	/// Shows the overview report for the loaded record's Number; does nothing when Number is 0.
	/// </summary>
	private void overviewButton_Click(object sender, EventArgs e)
	{
		if ((currentInvoice.Number == 0))
		{
			return;
		}


		ReportDataAccess3 reportAccess = new ReportDataAccess3();



		reportAccess.ShowOverviewReport(currentInvoice.Number);
	}

	/// <summary>
	/// Enables the id search box and its button only while search by invoice is selected.
	/// </summary>
	private void byInvoiceRadioButton_CheckedChanged(object sender, EventArgs e)
	{

		if ((byInvoiceRadioButton.Checked))
		{
			invoiceSearchTextBox.Enabled = true;
			loadInvoiceButton.Enabled = true;
		}
		else
		{
			invoiceSearchTextBox.Enabled = false;
			loadInvoiceButton.Enabled = false;
		}
	}

	/// <summary>
	/// Locks the source box to the current session id when one exists (id &gt; 0). Otherwise it
	/// unchecks the box, which runs this handler again through the else branch and unlocks and
	/// clears the source.
	/// </summary>
	private void currentSessionCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		if ((currentSessionCheckBox.Checked))
		{
			if ((SessionLog.GetCurrentId() > 0))
			{
				sourceTextBox.Enabled = false;
				sourceTextBox.Text = SessionLog.GetCurrentId().ToString();
			}
			else
			{
				currentSessionCheckBox.Checked = false;
			}
		}
		else
		{
			sourceTextBox.Enabled = true;
			sourceTextBox.ResetText();
		}
	}

	/// <summary>
	/// Source and count must both parse to non-zero. transferType is the selected index and is -1
	/// when nothing is chosen. A failed CountMatching shows a captioned message; success loads the
	/// new sale only when its id is non-zero.
	/// </summary>
	private void transferButton_Click(object sender, EventArgs e)
	{
		int sourceId = 0;
		int.TryParse(sourceTextBox.Text, out sourceId);

		if ((sourceId == 0))
		{
			MessageBox.Show(ResourceStrings.Lookup(507461746));
			return;
		}

		int transferType = transferTypeComboBox.SelectedIndex;

		int count = 0;
		int.TryParse(countTextBox.Text, out count);
		if ((count == 0))
		{
			MessageBox.Show(ResourceStrings.Lookup(507461789));
			countTextBox.Focus();
			return;
		}

		int newInvoiceId = 0;


		SaleRepository2 saleRepository = new SaleRepository2();

		if (!(saleRepository.CountMatching(sourceId, currentSessionCheckBox.Checked, transferType, count, out newInvoiceId)))
		{
			MessageBox.Show(ResourceStrings.Lookup(507461804), ResourceStrings.Lookup(507465493));
		}
		else if ((newInvoiceId != 0))
		{
			LoadInvoice(newInvoiceId);
		}
	}

	private void transferRadioButton_CheckedChanged(object sender, EventArgs e)
	{
		transferPanel.Enabled = transferRadioButton.Checked;
	}

	/// <summary>
	/// Reopen blocks statuses 1, 2, 4, 6, 7 and 10 (unlike edit and print it blocks 2 and 4 and
	/// allows 5) and refuses mode 0. It skips CheckAndClear but keeps the version check. It
	/// continues only when SessionLog's latest value equals the current session id, then opens the
	/// order entry form with the id as a string.
	/// </summary>
	private void reopenButton_Click(object sender, EventArgs e)
	{
		int invoiceId = 0;

		int.TryParse(invoiceIdTextBox.Text.ToString(), out invoiceId);
		if ((invoiceId != 0))
		{

			int status = 0;

			int.TryParse(statusCodeTextBox.Text.ToString(), out status);

			if (((status == 1) | (status == 7) | (status == 6) | (status == 10) | (status == 4) | (status == 2)))
			{
				MessageBox.Show(ResourceStrings.Lookup(507465534));
				return;
			}



			SaleRepository2 saleRepository = new SaleRepository2();

			int mode = currentInvoice.Year;

			if ((mode == 0))
			{
				MessageBox.Show(ResourceStrings.Lookup(507465669));
				return;
			}

			int pageCount = int.Parse(pageCountLabel.Text.ToString());


			if ((saleRepository.IsDifferentVersion(invoiceId, pageCount)))
			{
				MessageBox.Show(ResourceStrings.Lookup(507462497));
				LoadInvoice(invoiceId);
			}
			else
			{
				SessionLog sessionLog = new SessionLog();


				if (!(sessionLog.ReadLatestValue() == SessionLog.GetCurrentId()))
				{
					MessageBox.Show(ResourceStrings.Lookup(507465228));
					return;
				}
				OrderEntryForm5 orderForm = new OrderEntryForm5(invoiceId.ToString(), true);
				MainForm6.QueueChildForm(orderForm);

			}
		}
	}

	private void remainingTextBox_TextChanged(object sender, EventArgs e)
	{

	}

	private void remainingLabel_Click(object sender, EventArgs e)
	{

	}

	private void itemDetailsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
	{
	}

	/// <summary>
	/// Disposes the designer container when disposing, then lets the base form release its
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and wires the controls, with layout suspended and the grids in BeginInit/EndInit
	/// until all properties are set. KeyPreview is switched on here for the key handler. The select
	/// and number column names use the same lookup keys that sessionGrid_CellClick compares
	/// against. transferPanel starts disabled and search by invoice starts checked, matching the
	/// initial state of their radio handlers.
	/// </summary>
	private void InitializeComponent()
	{
		DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
		this.itemDetailsGrid = new DataGridView();
		this.captionLabel = new Label();
		this.captionPanel = new Panel();
		this.accountDetailsGrid = new DataGridView();
		this.accountItemNameColumn = new DataGridViewTextBoxColumn();
		this.accountAmountColumn = new DataGridViewTextBoxColumn();
		this.accountValueColumn = new DataGridViewTextBoxColumn();
		this.accountPercentColumn = new DataGridViewTextBoxColumn();
		this.accountDiscountColumn = new DataGridViewTextBoxColumn();
		this.itemPanel = new Panel();
		this.itemTypeComboBox = new ComboBox();
		this.itemLabel = new Label();
		this.itemIdComboBox = new ComboBox();
		this.itemNameComboBox = new ComboBox();
		this.categoryLabel = new Label();
		this.categoryIdComboBox = new ComboBox();
		this.categoryNameComboBox = new ComboBox();
		this.productPanel = new Panel();
		this.statusTextBox = new TextBox();
		this.statusLabel = new Label();
		this.credentialTextBox = new TextBox();
		this.credentialLabel = new Label();
		this.accountNotesTextBox = new TextBox();
		this.accountUnitTextBox = new TextBox();
		this.productEmailTextBox = new TextBox();
		this.accountDescriptionLabel = new Label();
		this.productNameTextBox = new TextBox();
		this.accountDescriptionTextBox = new TextBox();
		this.productNameLabel = new Label();
		this.accountNameTextBox = new TextBox();
		this.productAddressTextBox = new TextBox();
		this.accountCodeLabel = new Label();
		this.productAddressLabel = new Label();
		this.accountCodeTextBox = new TextBox();
		this.productIdTextBox = new TextBox();
		this.accountIdTextBox = new TextBox();
		this.productPhoneLabel = new Label();
		this.balanceIdComboBox = new ComboBox();
		this.productPhoneTextBox = new TextBox();
		this.balanceNameComboBox = new ComboBox();
		this.productEmailLabel = new Label();
		this.balanceLabel = new Label();
		this.accountUnitLabel = new Label();
		this.accountNotesLabel = new Label();
		this.accountNameLabel = new Label();
		this.productSectionLabel = new Label();
		this.itemsSectionLabel = new Label();
		this.accountsSectionLabel = new Label();
		this.mainTabControl = new TabControl();
		this.invoiceTabPage = new TabPage();
		this.reopenButton = new Button();
		this.transferPanel = new Panel();
		this.currentSessionCheckBox = new CheckBox();
		this.transferButton = new Button();
		this.countLabel = new Label();
		this.countTextBox = new TextBox();
		this.transferTypeLabel = new Label();
		this.transferTypeComboBox = new ComboBox();
		this.sourceLabel = new Label();
		this.sourceTextBox = new TextBox();
		this.transferRadioButton = new RadioButton();
		this.byInvoiceRadioButton = new RadioButton();
		this.loadInvoiceButton = new Button();
		this.invoiceSearchTextBox = new TextBox();
		this.sessionTabPage = new TabPage();
		this.openSessionButton = new Button();
		this.sessionGrid = new DataGridView();
		this.sessionNumberColumn = new DataGridViewTextBoxColumn();
		this.sessionNameColumn = new DataGridViewTextBoxColumn();
		this.sessionDiscountColumn = new DataGridViewTextBoxColumn();
		this.sessionAmountColumn = new DataGridViewTextBoxColumn();
		this.sessionClosedColumn = new DataGridViewTextBoxColumn();
		this.sessionStateColumn = new DataGridViewTextBoxColumn();
		this.sessionSelectColumn = new DataGridViewButtonColumn();
		this.historyButton = new Button();
		this.detailsButton = new Button();
		this.sessionIdTextBox = new TextBox();
		this.sessionNameTextBox = new TextBox();
		this.sessionNameLabel = new Label();
		this.billingTitleLabel = new Label();
		this.billingPrefixLabel = new Label();
		this.summaryPanel = new Panel();
		this.remainingLabel = new Label();
		this.remainingTextBox = new TextBox();
		this.taxLabel = new Label();
		this.taxTextBox = new TextBox();
		this.itemRecordIdComboBox = new ComboBox();
		this.pageCountLabel = new Label();
		this.recordIdLabel = new Label();
		this.itemRecordNameComboBox = new ComboBox();
		this.recordIdTextBox = new TextBox();
		this.invoiceIdLabel = new Label();
		this.statusCodeTextBox = new TextBox();
		this.typeCodeTextBox = new TextBox();
		this.alternatePrintCheckBox = new CheckBox();
		this.closedCheckBox = new CheckBox();
		this.printButton = new Button();
		this.closedLabel = new Label();
		this.invoiceIdTextBox = new TextBox();
		this.editButton = new Button();
		this.typeLabel = new Label();
		this.typeTextBox = new TextBox();
		this.totalLabel = new Label();
		this.totalTextBox = new TextBox();
		this.openingLabel = new Label();
		this.openingTextBox = new TextBox();
		this.debitLabel = new Label();
		this.debitTextBox = new TextBox();
		this.creditLabel = new Label();
		this.creditTextBox = new TextBox();
		this.invoiceBalanceLabel = new Label();
		this.invoiceBalanceTextBox = new TextBox();
		this.netLabel = new Label();
		this.netTextBox = new TextBox();
		this.codeLabel = new Label();
		this.codeTextBox = new TextBox();
		this.accountTitleLabel = new Label();
		this.accountPrefixLabel = new Label();
		this.previousPageButton = new Button();
		this.nextPageButton = new Button();
		this.pageLabel = new Label();
		this.overviewButton = new Button();
		this.itemIdColumn = new DataGridViewTextBoxColumn();
		this.itemMaterialColumn = new DataGridViewTextBoxColumn();
		this.itemNumberColumn = new DataGridViewTextBoxColumn();
		this.itemSavingColumn = new DataGridViewTextBoxColumn();
		this.itemDocumentColumn = new DataGridViewTextBoxColumn();
		this.itemStateColumn = new DataGridViewTextBoxColumn();
		this.itemCodeColumn = new DataGridViewTextBoxColumn();
		this.itemTypeColumn = new DataGridViewTextBoxColumn();
		this.itemGroupIdColumn = new DataGridViewTextBoxColumn();
		this.itemSecondIdColumn = new DataGridViewTextBoxColumn();
		this.itemParentGroupColumn = new DataGridViewTextBoxColumn();
		this.itemGroupColumn = new DataGridViewTextBoxColumn();
		this.itemGlobalColumn = new DataGridViewTextBoxColumn();
		this.itemFactorColumn = new DataGridViewTextBoxColumn();
		this.itemYieldColumn = new DataGridViewTextBoxColumn();
		this.itemNotDisbursedColumn = new DataGridViewCheckBoxColumn();
		this.itemNotEqualColumn = new DataGridViewCheckBoxColumn();
		this.itemTypeNameColumn = new DataGridViewTextBoxColumn();
		this.itemCancelColumn = new DataGridViewButtonColumn();
		this.itemSelectColumn = new DataGridViewButtonColumn();
		this.closingLabel = new Label();
		this.closingTextBox = new TextBox();
		((ISupportInitialize)(this.itemDetailsGrid)).BeginInit();
		this.captionPanel.SuspendLayout();
		((ISupportInitialize)(this.accountDetailsGrid)).BeginInit();
		this.itemPanel.SuspendLayout();
		this.productPanel.SuspendLayout();
		this.mainTabControl.SuspendLayout();
		this.invoiceTabPage.SuspendLayout();
		this.transferPanel.SuspendLayout();
		this.sessionTabPage.SuspendLayout();
		((ISupportInitialize)(this.sessionGrid)).BeginInit();
		this.summaryPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// itemDetailsGrid
		// 
		this.itemDetailsGrid.AllowUserToAddRows = false;
		this.itemDetailsGrid.AllowUserToDeleteRows = false;
		this.itemDetailsGrid.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.itemDetailsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.itemDetailsGrid.Columns.AddRange(new DataGridViewColumn[] {
			this.itemIdColumn,
			this.itemMaterialColumn,
			this.itemNumberColumn,
			this.itemSavingColumn,
			this.itemDocumentColumn,
			this.itemStateColumn,
			this.itemCodeColumn,
			this.itemTypeColumn,
			this.itemGroupIdColumn,
			this.itemSecondIdColumn,
			this.itemParentGroupColumn,
			this.itemGroupColumn,
			this.itemGlobalColumn,
			this.itemFactorColumn,
			this.itemYieldColumn,
			this.itemNotDisbursedColumn,
			this.itemNotEqualColumn,
			this.itemTypeNameColumn,
			this.itemCancelColumn,
			this.itemSelectColumn});
		this.itemDetailsGrid.Location = new Point(388, 347);
		this.itemDetailsGrid.Name = ResourceStrings.Lookup(507018556);
		this.itemDetailsGrid.ReadOnly = true;
		this.itemDetailsGrid.RightToLeft = RightToLeft.Yes;
		this.itemDetailsGrid.RowHeadersWidth = 5;
		this.itemDetailsGrid.RowTemplate.Height = 50;
		this.itemDetailsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.itemDetailsGrid.Size = new Size(382, 194);
		this.itemDetailsGrid.TabIndex = 54;
		this.itemDetailsGrid.CellContentClick += new DataGridViewCellEventHandler(this.itemDetailsGrid_CellContentClick);
		// 
		// captionLabel
		// 
		this.captionLabel.AutoSize = true;
		this.captionLabel.Font = new Font(ResourceStrings.Lookup(507008215), 20F, FontStyle.Bold);
		this.captionLabel.Location = new Point(3, 4);
		this.captionLabel.Name = ResourceStrings.Lookup(507007306);
		this.captionLabel.Size = new Size(213, 32);
		this.captionLabel.TabIndex = 55;
		this.captionLabel.Text = ResourceStrings.Lookup(507465363);
		// 
		// captionPanel
		// 
		this.captionPanel.BackColor = Color.Transparent;
		this.captionPanel.Controls.Add(this.captionLabel);
		this.captionPanel.Location = new Point(492, 12);
		this.captionPanel.Name = ResourceStrings.Lookup(507007390);
		this.captionPanel.Size = new Size(221, 41);
		this.captionPanel.TabIndex = 56;
		// 
		// accountDetailsGrid
		// 
		this.accountDetailsGrid.AllowUserToAddRows = false;
		this.accountDetailsGrid.AllowUserToDeleteRows = false;
		this.accountDetailsGrid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.accountDetailsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.accountDetailsGrid.Columns.AddRange(new DataGridViewColumn[] {
			this.accountItemNameColumn,
			this.accountAmountColumn,
			this.accountValueColumn,
			this.accountPercentColumn,
			this.accountDiscountColumn});
		this.accountDetailsGrid.Location = new Point(25, 328);
		this.accountDetailsGrid.Name = ResourceStrings.Lookup(506988381);
		this.accountDetailsGrid.ReadOnly = true;
		this.accountDetailsGrid.RightToLeft = RightToLeft.Yes;
		this.accountDetailsGrid.RowHeadersWidth = 5;
		this.accountDetailsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.accountDetailsGrid.Size = new Size(351, 213);
		this.accountDetailsGrid.TabIndex = 147;
		// 
		// accountItemNameColumn
		// 
		this.accountItemNameColumn.DataPropertyName = ResourceStrings.Lookup(507007886);
		this.accountItemNameColumn.HeaderText = "";
		this.accountItemNameColumn.Name = ResourceStrings.Lookup(506988365);
		this.accountItemNameColumn.ReadOnly = true;
		this.accountItemNameColumn.Width = 110;
		// 
		// accountAmountColumn
		// 
		this.accountAmountColumn.DataPropertyName = ResourceStrings.Lookup(506988400);
		dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507007162);
		dataGridViewCellStyle1.NullValue = null;
		this.accountAmountColumn.DefaultCellStyle = dataGridViewCellStyle1;
		this.accountAmountColumn.HeaderText = ResourceStrings.Lookup(507007147);
		this.accountAmountColumn.Name = ResourceStrings.Lookup(506993278);
		this.accountAmountColumn.ReadOnly = true;
		this.accountAmountColumn.Width = 75;
		// 
		// accountValueColumn
		// 
		this.accountValueColumn.DataPropertyName = ResourceStrings.Lookup(506988384);
		dataGridViewCellStyle2.Format = ResourceStrings.Lookup(506988432);
		dataGridViewCellStyle2.NullValue = null;
		this.accountValueColumn.DefaultCellStyle = dataGridViewCellStyle2;
		this.accountValueColumn.HeaderText = ResourceStrings.Lookup(506988440);
		this.accountValueColumn.Name = ResourceStrings.Lookup(506988425);
		this.accountValueColumn.ReadOnly = true;
		this.accountValueColumn.Width = 70;
		// 
		// accountPercentColumn
		// 
		this.accountPercentColumn.DataPropertyName = ResourceStrings.Lookup(507009814);
		this.accountPercentColumn.HeaderText = ResourceStrings.Lookup(506988502);
		this.accountPercentColumn.Name = ResourceStrings.Lookup(506988481);
		this.accountPercentColumn.ReadOnly = true;
		this.accountPercentColumn.Width = 80;
		// 
		// accountDiscountColumn
		// 
		this.accountDiscountColumn.DataPropertyName = ResourceStrings.Lookup(506988526);
		this.accountDiscountColumn.HeaderText = ResourceStrings.Lookup(506988060);
		this.accountDiscountColumn.Name = ResourceStrings.Lookup(506988526);
		this.accountDiscountColumn.ReadOnly = true;
		this.accountDiscountColumn.Width = 90;
		// 
		// itemPanel
		// 
		this.itemPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.itemPanel.BackColor = Color.Transparent;
		this.itemPanel.Controls.Add(this.itemTypeComboBox);
		this.itemPanel.Controls.Add(this.itemLabel);
		this.itemPanel.Controls.Add(this.itemIdComboBox);
		this.itemPanel.Controls.Add(this.itemNameComboBox);
		this.itemPanel.Controls.Add(this.categoryLabel);
		this.itemPanel.Controls.Add(this.categoryIdComboBox);
		this.itemPanel.Controls.Add(this.categoryNameComboBox);
		this.itemPanel.Location = new Point(779, 309);
		this.itemPanel.Name = ResourceStrings.Lookup(507465382);
		this.itemPanel.Size = new Size(338, 24);
		this.itemPanel.TabIndex = 163;
		this.itemPanel.Visible = false;
		// 
		// itemTypeComboBox
		// 
		this.itemTypeComboBox.FormattingEnabled = true;
		this.itemTypeComboBox.Location = new Point(26, 3);
		this.itemTypeComboBox.Name = ResourceStrings.Lookup(507465429);
		this.itemTypeComboBox.Size = new Size(10, 21);
		this.itemTypeComboBox.TabIndex = 112;
		this.itemTypeComboBox.Visible = false;
		this.itemTypeComboBox.SelectedIndexChanged += new EventHandler(this.itemTypeComboBox_SelectedIndexChanged);
		// 
		// itemLabel
		// 
		this.itemLabel.AutoSize = true;
		this.itemLabel.Location = new Point(103, 8);
		this.itemLabel.Name = ResourceStrings.Lookup(506994170);
		this.itemLabel.Size = new Size(38, 13);
		this.itemLabel.TabIndex = 111;
		this.itemLabel.Text = ResourceStrings.Lookup(507061227);
		// 
		// itemIdComboBox
		// 
		this.itemIdComboBox.FormattingEnabled = true;
		this.itemIdComboBox.Location = new Point(0, 3);
		this.itemIdComboBox.Name = ResourceStrings.Lookup(507465422);
		this.itemIdComboBox.Size = new Size(10, 21);
		this.itemIdComboBox.TabIndex = 110;
		this.itemIdComboBox.Visible = false;
		this.itemIdComboBox.SelectedIndexChanged += new EventHandler(this.itemIdComboBox_SelectedIndexChanged);
		// 
		// itemNameComboBox
		// 
		this.itemNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.itemNameComboBox.Enabled = false;
		this.itemNameComboBox.FormattingEnabled = true;
		this.itemNameComboBox.Location = new Point(0, 3);
		this.itemNameComboBox.Name = ResourceStrings.Lookup(507465470);
		this.itemNameComboBox.RightToLeft = RightToLeft.Yes;
		this.itemNameComboBox.Size = new Size(101, 21);
		this.itemNameComboBox.TabIndex = 109;
		// 
		// categoryLabel
		// 
		this.categoryLabel.AutoSize = true;
		this.categoryLabel.Location = new Point(296, 5);
		this.categoryLabel.Name = ResourceStrings.Lookup(507438998);
		this.categoryLabel.Size = new Size(39, 13);
		this.categoryLabel.TabIndex = 108;
		this.categoryLabel.Text = ResourceStrings.Lookup(507144142);
		// 
		// categoryIdComboBox
		// 
		this.categoryIdComboBox.FormattingEnabled = true;
		this.categoryIdComboBox.Location = new Point(189, 2);
		this.categoryIdComboBox.Name = ResourceStrings.Lookup(507360713);
		this.categoryIdComboBox.Size = new Size(10, 21);
		this.categoryIdComboBox.TabIndex = 107;
		this.categoryIdComboBox.Visible = false;
		this.categoryIdComboBox.SelectedIndexChanged += new EventHandler(this.categoryIdComboBox_SelectedIndexChanged);
		// 
		// categoryNameComboBox
		// 
		this.categoryNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.categoryNameComboBox.Enabled = false;
		this.categoryNameComboBox.FormattingEnabled = true;
		this.categoryNameComboBox.Location = new Point(147, 3);
		this.categoryNameComboBox.Name = ResourceStrings.Lookup(507360761);
		this.categoryNameComboBox.RightToLeft = RightToLeft.Yes;
		this.categoryNameComboBox.Size = new Size(145, 21);
		this.categoryNameComboBox.TabIndex = 106;
		// 
		// productPanel
		// 
		this.productPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.productPanel.Controls.Add(this.statusTextBox);
		this.productPanel.Controls.Add(this.statusLabel);
		this.productPanel.Controls.Add(this.credentialTextBox);
		this.productPanel.Controls.Add(this.credentialLabel);
		this.productPanel.Controls.Add(this.accountNotesTextBox);
		this.productPanel.Controls.Add(this.accountUnitTextBox);
		this.productPanel.Controls.Add(this.productEmailTextBox);
		this.productPanel.Controls.Add(this.accountDescriptionLabel);
		this.productPanel.Controls.Add(this.productNameTextBox);
		this.productPanel.Controls.Add(this.accountDescriptionTextBox);
		this.productPanel.Controls.Add(this.productNameLabel);
		this.productPanel.Controls.Add(this.accountNameTextBox);
		this.productPanel.Controls.Add(this.productAddressTextBox);
		this.productPanel.Controls.Add(this.accountCodeLabel);
		this.productPanel.Controls.Add(this.productAddressLabel);
		this.productPanel.Controls.Add(this.accountCodeTextBox);
		this.productPanel.Controls.Add(this.productIdTextBox);
		this.productPanel.Controls.Add(this.accountIdTextBox);
		this.productPanel.Controls.Add(this.productPhoneLabel);
		this.productPanel.Controls.Add(this.balanceIdComboBox);
		this.productPanel.Controls.Add(this.productPhoneTextBox);
		this.productPanel.Controls.Add(this.balanceNameComboBox);
		this.productPanel.Controls.Add(this.productEmailLabel);
		this.productPanel.Controls.Add(this.balanceLabel);
		this.productPanel.Controls.Add(this.accountUnitLabel);
		this.productPanel.Controls.Add(this.accountNotesLabel);
		this.productPanel.Controls.Add(this.accountNameLabel);
		this.productPanel.Location = new Point(776, 337);
		this.productPanel.Name = ResourceStrings.Lookup(507465452);
		this.productPanel.Size = new Size(435, 159);
		this.productPanel.TabIndex = 83;
		// 
		// statusTextBox
		// 
		this.statusTextBox.Location = new Point(3, 134);
		this.statusTextBox.Name = ResourceStrings.Lookup(507464985);
		this.statusTextBox.ReadOnly = true;
		this.statusTextBox.Size = new Size(177, 20);
		this.statusTextBox.TabIndex = 84;
		this.statusTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// statusLabel
		// 
		this.statusLabel.AutoSize = true;
		this.statusLabel.Location = new Point(191, 137);
		this.statusLabel.Name = ResourceStrings.Lookup(507007922);
		this.statusLabel.Size = new Size(57, 13);
		this.statusLabel.TabIndex = 83;
		this.statusLabel.Text = ResourceStrings.Lookup(507093416);
		this.statusLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// credentialTextBox
		// 
		this.credentialTextBox.Location = new Point(263, 134);
		this.credentialTextBox.Name = ResourceStrings.Lookup(507465012);
		this.credentialTextBox.ReadOnly = true;
		this.credentialTextBox.Size = new Size(159, 20);
		this.credentialTextBox.TabIndex = 82;
		this.credentialTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// credentialLabel
		// 
		this.credentialLabel.AutoSize = true;
		this.credentialLabel.Location = new Point(365, 118);
		this.credentialLabel.Name = ResourceStrings.Lookup(507010775);
		this.credentialLabel.Size = new Size(61, 13);
		this.credentialLabel.TabIndex = 81;
		this.credentialLabel.Text = ResourceStrings.Lookup(507064073);
		this.credentialLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// accountNotesTextBox
		// 
		this.accountNotesTextBox.Location = new Point(3, 108);
		this.accountNotesTextBox.Name = ResourceStrings.Lookup(507017303);
		this.accountNotesTextBox.ReadOnly = true;
		this.accountNotesTextBox.Size = new Size(177, 20);
		this.accountNotesTextBox.TabIndex = 80;
		this.accountNotesTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// accountUnitTextBox
		// 
		this.accountUnitTextBox.Location = new Point(103, 82);
		this.accountUnitTextBox.Name = ResourceStrings.Lookup(507017306);
		this.accountUnitTextBox.ReadOnly = true;
		this.accountUnitTextBox.Size = new Size(77, 20);
		this.accountUnitTextBox.TabIndex = 78;
		this.accountUnitTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// productEmailTextBox
		// 
		this.productEmailTextBox.Location = new Point(272, 95);
		this.productEmailTextBox.Name = ResourceStrings.Lookup(507010259);
		this.productEmailTextBox.ReadOnly = true;
		this.productEmailTextBox.Size = new Size(95, 20);
		this.productEmailTextBox.TabIndex = 69;
		this.productEmailTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// accountDescriptionLabel
		// 
		this.accountDescriptionLabel.AutoSize = true;
		this.accountDescriptionLabel.Location = new Point(76, 59);
		this.accountDescriptionLabel.Name = ResourceStrings.Lookup(507017292);
		this.accountDescriptionLabel.Size = new Size(21, 13);
		this.accountDescriptionLabel.TabIndex = 77;
		this.accountDescriptionLabel.Text = ResourceStrings.Lookup(507017342);
		// 
		// productNameTextBox
		// 
		this.productNameTextBox.Location = new Point(272, 20);
		this.productNameTextBox.Name = ResourceStrings.Lookup(507010121);
		this.productNameTextBox.ReadOnly = true;
		this.productNameTextBox.Size = new Size(159, 20);
		this.productNameTextBox.TabIndex = 1;
		this.productNameTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// accountDescriptionTextBox
		// 
		this.accountDescriptionTextBox.Location = new Point(3, 56);
		this.accountDescriptionTextBox.Name = ResourceStrings.Lookup(507017315);
		this.accountDescriptionTextBox.ReadOnly = true;
		this.accountDescriptionTextBox.Size = new Size(67, 20);
		this.accountDescriptionTextBox.TabIndex = 76;
		this.accountDescriptionTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// productNameLabel
		// 
		this.productNameLabel.AutoSize = true;
		this.productNameLabel.Location = new Point(391, 4);
		this.productNameLabel.Name = ResourceStrings.Lookup(507003249);
		this.productNameLabel.Size = new Size(38, 13);
		this.productNameLabel.TabIndex = 2;
		this.productNameLabel.Text = ResourceStrings.Lookup(507010168);
		// 
		// accountNameTextBox
		// 
		this.accountNameTextBox.Location = new Point(0, 30);
		this.accountNameTextBox.Name = ResourceStrings.Lookup(507017574);
		this.accountNameTextBox.ReadOnly = true;
		this.accountNameTextBox.Size = new Size(180, 20);
		this.accountNameTextBox.TabIndex = 75;
		this.accountNameTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// productAddressTextBox
		// 
		this.productAddressTextBox.Location = new Point(272, 46);
		this.productAddressTextBox.Name = ResourceStrings.Lookup(507010199);
		this.productAddressTextBox.ReadOnly = true;
		this.productAddressTextBox.Size = new Size(96, 20);
		this.productAddressTextBox.TabIndex = 2;
		this.productAddressTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// accountCodeLabel
		// 
		this.accountCodeLabel.AutoSize = true;
		this.accountCodeLabel.Location = new Point(189, 59);
		this.accountCodeLabel.Name = ResourceStrings.Lookup(507003889);
		this.accountCodeLabel.Size = new Size(59, 13);
		this.accountCodeLabel.TabIndex = 74;
		this.accountCodeLabel.Text = ResourceStrings.Lookup(507017362);
		// 
		// productAddressLabel
		// 
		this.productAddressLabel.AutoSize = true;
		this.productAddressLabel.Location = new Point(373, 49);
		this.productAddressLabel.Name = ResourceStrings.Lookup(507010528);
		this.productAddressLabel.Size = new Size(45, 13);
		this.productAddressLabel.TabIndex = 0;
		this.productAddressLabel.Text = ResourceStrings.Lookup(507010202);
		// 
		// accountCodeTextBox
		// 
		this.accountCodeTextBox.Location = new Point(103, 56);
		this.accountCodeTextBox.Name = ResourceStrings.Lookup(507017353);
		this.accountCodeTextBox.ReadOnly = true;
		this.accountCodeTextBox.Size = new Size(77, 20);
		this.accountCodeTextBox.TabIndex = 73;
		this.accountCodeTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// productIdTextBox
		// 
		this.productIdTextBox.Location = new Point(272, 20);
		this.productIdTextBox.Name = ResourceStrings.Lookup(507002930);
		this.productIdTextBox.ReadOnly = true;
		this.productIdTextBox.Size = new Size(23, 20);
		this.productIdTextBox.TabIndex = 17;
		this.productIdTextBox.TextAlign = HorizontalAlignment.Center;
		this.productIdTextBox.Visible = false;
		// 
		// accountIdTextBox
		// 
		this.accountIdTextBox.Location = new Point(245, 20);
		this.accountIdTextBox.Name = ResourceStrings.Lookup(507017400);
		this.accountIdTextBox.ReadOnly = true;
		this.accountIdTextBox.Size = new Size(21, 20);
		this.accountIdTextBox.TabIndex = 72;
		this.accountIdTextBox.TabStop = false;
		this.accountIdTextBox.Text = ResourceStrings.Lookup(507017431);
		this.accountIdTextBox.TextAlign = HorizontalAlignment.Center;
		this.accountIdTextBox.Visible = false;
		// 
		// productPhoneLabel
		// 
		this.productPhoneLabel.AutoSize = true;
		this.productPhoneLabel.Location = new Point(374, 69);
		this.productPhoneLabel.Name = ResourceStrings.Lookup(507005388);
		this.productPhoneLabel.Size = new Size(45, 13);
		this.productPhoneLabel.TabIndex = 16;
		this.productPhoneLabel.Text = ResourceStrings.Lookup(507010232);
		// 
		// balanceIdComboBox
		// 
		this.balanceIdComboBox.FormattingEnabled = true;
		this.balanceIdComboBox.Location = new Point(0, 3);
		this.balanceIdComboBox.Name = ResourceStrings.Lookup(507017434);
		this.balanceIdComboBox.Size = new Size(19, 21);
		this.balanceIdComboBox.TabIndex = 67;
		this.balanceIdComboBox.Visible = false;
		this.balanceIdComboBox.SelectedIndexChanged += new EventHandler(this.balanceIdComboBox_SelectedIndexChanged);
		// 
		// productPhoneTextBox
		// 
		this.productPhoneTextBox.Location = new Point(271, 69);
		this.productPhoneTextBox.Name = ResourceStrings.Lookup(507010229);
		this.productPhoneTextBox.ReadOnly = true;
		this.productPhoneTextBox.Size = new Size(97, 20);
		this.productPhoneTextBox.TabIndex = 3;
		this.productPhoneTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// balanceNameComboBox
		// 
		this.balanceNameComboBox.Enabled = false;
		this.balanceNameComboBox.FormattingEnabled = true;
		this.balanceNameComboBox.Location = new Point(3, 3);
		this.balanceNameComboBox.Name = ResourceStrings.Lookup(507002990);
		this.balanceNameComboBox.RightToLeft = RightToLeft.Yes;
		this.balanceNameComboBox.Size = new Size(177, 21);
		this.balanceNameComboBox.TabIndex = 66;
		// 
		// productEmailLabel
		// 
		this.productEmailLabel.AutoSize = true;
		this.productEmailLabel.Location = new Point(373, 99);
		this.productEmailLabel.Name = ResourceStrings.Lookup(507003296);
		this.productEmailLabel.Size = new Size(45, 13);
		this.productEmailLabel.TabIndex = 70;
		this.productEmailLabel.Text = ResourceStrings.Lookup(507010246);
		// 
		// balanceLabel
		// 
		this.balanceLabel.AutoSize = true;
		this.balanceLabel.Location = new Point(190, 6);
		this.balanceLabel.Name = ResourceStrings.Lookup(507003240);
		this.balanceLabel.Size = new Size(44, 13);
		this.balanceLabel.TabIndex = 68;
		this.balanceLabel.Text = ResourceStrings.Lookup(507003875);
		// 
		// accountUnitLabel
		// 
		this.accountUnitLabel.AutoSize = true;
		this.accountUnitLabel.Location = new Point(189, 88);
		this.accountUnitLabel.Name = ResourceStrings.Lookup(507012910);
		this.accountUnitLabel.Size = new Size(50, 13);
		this.accountUnitLabel.TabIndex = 79;
		this.accountUnitLabel.Text = ResourceStrings.Lookup(507012944);
		// 
		// accountNotesLabel
		// 
		this.accountNotesLabel.AutoSize = true;
		this.accountNotesLabel.Location = new Point(186, 115);
		this.accountNotesLabel.Name = ResourceStrings.Lookup(507005370);
		this.accountNotesLabel.Size = new Size(61, 13);
		this.accountNotesLabel.TabIndex = 8;
		this.accountNotesLabel.Text = ResourceStrings.Lookup(507464993);
		this.accountNotesLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// accountNameLabel
		// 
		this.accountNameLabel.AutoSize = true;
		this.accountNameLabel.Location = new Point(186, 33);
		this.accountNameLabel.Name = ResourceStrings.Lookup(507007871);
		this.accountNameLabel.Size = new Size(38, 13);
		this.accountNameLabel.TabIndex = 6;
		this.accountNameLabel.Text = ResourceStrings.Lookup(507018832);
		// 
		// productSectionLabel
		// 
		this.productSectionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.productSectionLabel.AutoSize = true;
		this.productSectionLabel.BackColor = Color.Transparent;
		this.productSectionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		this.productSectionLabel.Location = new Point(1123, 312);
		this.productSectionLabel.Name = ResourceStrings.Lookup(507003645);
		this.productSectionLabel.Size = new Size(75, 13);
		this.productSectionLabel.TabIndex = 164;
		this.productSectionLabel.Text = ResourceStrings.Lookup(507465026);
		// 
		// itemsSectionLabel
		// 
		this.itemsSectionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.itemsSectionLabel.AutoSize = true;
		this.itemsSectionLabel.BackColor = Color.Transparent;
		this.itemsSectionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		this.itemsSectionLabel.Location = new Point(675, 312);
		this.itemsSectionLabel.Name = ResourceStrings.Lookup(507005026);
		this.itemsSectionLabel.Size = new Size(85, 13);
		this.itemsSectionLabel.TabIndex = 165;
		this.itemsSectionLabel.Text = ResourceStrings.Lookup(507465061);
		// 
		// accountsSectionLabel
		// 
		this.accountsSectionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.accountsSectionLabel.AutoSize = true;
		this.accountsSectionLabel.BackColor = Color.Transparent;
		this.accountsSectionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		this.accountsSectionLabel.Location = new Point(296, 312);
		this.accountsSectionLabel.Name = ResourceStrings.Lookup(507017821);
		this.accountsSectionLabel.Size = new Size(80, 13);
		this.accountsSectionLabel.TabIndex = 166;
		this.accountsSectionLabel.Text = ResourceStrings.Lookup(506988348);
		// 
		// mainTabControl
		// 
		this.mainTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.mainTabControl.Controls.Add(this.invoiceTabPage);
		this.mainTabControl.Controls.Add(this.sessionTabPage);
		this.mainTabControl.Location = new Point(35, 51);
		this.mainTabControl.Name = ResourceStrings.Lookup(507095626);
		this.mainTabControl.RightToLeft = RightToLeft.Yes;
		this.mainTabControl.RightToLeftLayout = true;
		this.mainTabControl.SelectedIndex = 0;
		this.mainTabControl.Size = new Size(1176, 163);
		this.mainTabControl.TabIndex = 167;
		// 
		// invoiceTabPage
		// 
		this.invoiceTabPage.Controls.Add(this.reopenButton);
		this.invoiceTabPage.Controls.Add(this.transferPanel);
		this.invoiceTabPage.Controls.Add(this.transferRadioButton);
		this.invoiceTabPage.Controls.Add(this.byInvoiceRadioButton);
		this.invoiceTabPage.Controls.Add(this.loadInvoiceButton);
		this.invoiceTabPage.Controls.Add(this.invoiceSearchTextBox);
		this.invoiceTabPage.Location = new Point(4, 22);
		this.invoiceTabPage.Name = ResourceStrings.Lookup(507281644);
		this.invoiceTabPage.Padding = new Padding(3);
		this.invoiceTabPage.Size = new Size(1168, 137);
		this.invoiceTabPage.TabIndex = 3;
		this.invoiceTabPage.Text = ResourceStrings.Lookup(507465090);
		this.invoiceTabPage.UseVisualStyleBackColor = true;
		// 
		// reopenButton
		// 
		this.reopenButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.reopenButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		this.reopenButton.Location = new Point(959, 82);
		this.reopenButton.Name = ResourceStrings.Lookup(507465171);
		this.reopenButton.Size = new Size(145, 24);
		this.reopenButton.TabIndex = 199;
		this.reopenButton.Text = ResourceStrings.Lookup(507465153);
		this.reopenButton.UseVisualStyleBackColor = true;
		this.reopenButton.Click += new EventHandler(this.reopenButton_Click);
		// 
		// transferPanel
		// 
		this.transferPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.transferPanel.Controls.Add(this.currentSessionCheckBox);
		this.transferPanel.Controls.Add(this.transferButton);
		this.transferPanel.Controls.Add(this.countLabel);
		this.transferPanel.Controls.Add(this.countTextBox);
		this.transferPanel.Controls.Add(this.transferTypeLabel);
		this.transferPanel.Controls.Add(this.transferTypeComboBox);
		this.transferPanel.Controls.Add(this.sourceLabel);
		this.transferPanel.Controls.Add(this.sourceTextBox);
		this.transferPanel.Enabled = false;
		this.transferPanel.Location = new Point(221, 48);
		this.transferPanel.Name = ResourceStrings.Lookup(507007047);
		this.transferPanel.Size = new Size(500, 62);
		this.transferPanel.TabIndex = 198;
		// 
		// currentSessionCheckBox
		// 
		this.currentSessionCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.currentSessionCheckBox.FlatStyle = FlatStyle.Flat;
		this.currentSessionCheckBox.Location = new Point(296, 6);
		this.currentSessionCheckBox.Name = ResourceStrings.Lookup(507465196);
		this.currentSessionCheckBox.Size = new Size(158, 23);
		this.currentSessionCheckBox.TabIndex = 200;
		this.currentSessionCheckBox.Text = ResourceStrings.Lookup(507464728);
		this.currentSessionCheckBox.TextAlign = ContentAlignment.MiddleCenter;
		this.currentSessionCheckBox.UseVisualStyleBackColor = true;
		this.currentSessionCheckBox.CheckedChanged += new EventHandler(this.currentSessionCheckBox_CheckedChanged);
		// 
		// transferButton
		// 
		this.transferButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.transferButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		this.transferButton.Location = new Point(39, 34);
		this.transferButton.Name = ResourceStrings.Lookup(507080739);
		this.transferButton.Size = new Size(53, 21);
		this.transferButton.TabIndex = 197;
		this.transferButton.Text = ResourceStrings.Lookup(507464749);
		this.transferButton.UseVisualStyleBackColor = true;
		this.transferButton.Click += new EventHandler(this.transferButton_Click);
		// 
		// countLabel
		// 
		this.countLabel.AutoSize = true;
		this.countLabel.ImeMode = ImeMode.NoControl;
		this.countLabel.Location = new Point(220, 38);
		this.countLabel.Name = ResourceStrings.Lookup(506993952);
		this.countLabel.Size = new Size(58, 13);
		this.countLabel.TabIndex = 196;
		this.countLabel.Text = ResourceStrings.Lookup(506987873);
		// 
		// countTextBox
		// 
		this.countTextBox.Location = new Point(106, 36);
		this.countTextBox.Name = ResourceStrings.Lookup(506987548);
		this.countTextBox.Size = new Size(114, 20);
		this.countTextBox.TabIndex = 195;
		this.countTextBox.TextAlign = HorizontalAlignment.Center;
		this.countTextBox.KeyPress += new KeyPressEventHandler(this.NumericTextBox_KeyPress);
		// 
		// transferTypeLabel
		// 
		this.transferTypeLabel.AutoSize = true;
		this.transferTypeLabel.ImeMode = ImeMode.NoControl;
		this.transferTypeLabel.Location = new Point(431, 38);
		this.transferTypeLabel.Name = ResourceStrings.Lookup(507012644);
		this.transferTypeLabel.Size = new Size(53, 13);
		this.transferTypeLabel.TabIndex = 193;
		this.transferTypeLabel.Text = ResourceStrings.Lookup(507096237);
		// 
		// transferTypeComboBox
		// 
		this.transferTypeComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.transferTypeComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		this.transferTypeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
		this.transferTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.transferTypeComboBox.FormattingEnabled = true;
		this.transferTypeComboBox.Location = new Point(283, 35);
		this.transferTypeComboBox.Name = ResourceStrings.Lookup(507464787);
		this.transferTypeComboBox.RightToLeft = RightToLeft.Yes;
		this.transferTypeComboBox.Size = new Size(140, 21);
		this.transferTypeComboBox.TabIndex = 192;
		// 
		// sourceLabel
		// 
		this.sourceLabel.AutoSize = true;
		this.sourceLabel.ImeMode = ImeMode.NoControl;
		this.sourceLabel.Location = new Point(226, 11);
		this.sourceLabel.Name = ResourceStrings.Lookup(507003468);
		this.sourceLabel.Size = new Size(51, 13);
		this.sourceLabel.TabIndex = 188;
		this.sourceLabel.Text = ResourceStrings.Lookup(507464768);
		// 
		// sourceTextBox
		// 
		this.sourceTextBox.Location = new Point(106, 8);
		this.sourceTextBox.Name = ResourceStrings.Lookup(507464829);
		this.sourceTextBox.Size = new Size(114, 20);
		this.sourceTextBox.TabIndex = 187;
		this.sourceTextBox.TextAlign = HorizontalAlignment.Center;
		this.sourceTextBox.KeyPress += new KeyPressEventHandler(this.NumericTextBox_KeyPress);
		// 
		// transferRadioButton
		// 
		this.transferRadioButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.transferRadioButton.AutoSize = true;
		this.transferRadioButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		this.transferRadioButton.Location = new Point(652, 27);
		this.transferRadioButton.Name = ResourceStrings.Lookup(507464811);
		this.transferRadioButton.Size = new Size(82, 17);
		this.transferRadioButton.TabIndex = 190;
		this.transferRadioButton.Text = ResourceStrings.Lookup(506987873);
		this.transferRadioButton.UseVisualStyleBackColor = true;
		this.transferRadioButton.CheckedChanged += new EventHandler(this.transferRadioButton_CheckedChanged);
		// 
		// byInvoiceRadioButton
		// 
		this.byInvoiceRadioButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.byInvoiceRadioButton.AutoSize = true;
		this.byInvoiceRadioButton.Checked = true;
		this.byInvoiceRadioButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		this.byInvoiceRadioButton.Location = new Point(979, 27);
		this.byInvoiceRadioButton.Name = ResourceStrings.Lookup(507464859);
		this.byInvoiceRadioButton.Size = new Size(108, 17);
		this.byInvoiceRadioButton.TabIndex = 189;
		this.byInvoiceRadioButton.TabStop = true;
		this.byInvoiceRadioButton.Text = ResourceStrings.Lookup(507011237);
		this.byInvoiceRadioButton.UseVisualStyleBackColor = true;
		this.byInvoiceRadioButton.CheckedChanged += new EventHandler(this.byInvoiceRadioButton_CheckedChanged);
		// 
		// loadInvoiceButton
		// 
		this.loadInvoiceButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.loadInvoiceButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		this.loadInvoiceButton.Location = new Point(920, 54);
		this.loadInvoiceButton.Name = ResourceStrings.Lookup(507007410);
		this.loadInvoiceButton.Size = new Size(53, 21);
		this.loadInvoiceButton.TabIndex = 93;
		this.loadInvoiceButton.Text = ResourceStrings.Lookup(507464749);
		this.loadInvoiceButton.UseVisualStyleBackColor = true;
		this.loadInvoiceButton.Click += new EventHandler(this.loadInvoiceButton_Click);
		// 
		// invoiceSearchTextBox
		// 
		this.invoiceSearchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.invoiceSearchTextBox.Location = new Point(979, 54);
		this.invoiceSearchTextBox.Name = ResourceStrings.Lookup(507464843);
		this.invoiceSearchTextBox.Size = new Size(125, 20);
		this.invoiceSearchTextBox.TabIndex = 92;
		this.invoiceSearchTextBox.TextAlign = HorizontalAlignment.Center;
		this.invoiceSearchTextBox.KeyPress += new KeyPressEventHandler(this.NumericTextBox_KeyPress);
		// 
		// sessionTabPage
		// 
		this.sessionTabPage.Controls.Add(this.openSessionButton);
		this.sessionTabPage.Controls.Add(this.sessionGrid);
		this.sessionTabPage.Controls.Add(this.historyButton);
		this.sessionTabPage.Controls.Add(this.detailsButton);
		this.sessionTabPage.Controls.Add(this.sessionIdTextBox);
		this.sessionTabPage.Controls.Add(this.sessionNameTextBox);
		this.sessionTabPage.Controls.Add(this.sessionNameLabel);
		this.sessionTabPage.Location = new Point(4, 22);
		this.sessionTabPage.Name = ResourceStrings.Lookup(507313320);
		this.sessionTabPage.Padding = new Padding(3);
		this.sessionTabPage.Size = new Size(1168, 137);
		this.sessionTabPage.TabIndex = 4;
		this.sessionTabPage.Text = ResourceStrings.Lookup(507464870);
		this.sessionTabPage.UseVisualStyleBackColor = true;
		this.sessionTabPage.Click += new EventHandler(this.sessionTabPage_Click);
		// 
		// openSessionButton
		// 
		this.openSessionButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.openSessionButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F);
		this.openSessionButton.Location = new Point(982, 20);
		this.openSessionButton.Name = ResourceStrings.Lookup(507094845);
		this.openSessionButton.Size = new Size(136, 41);
		this.openSessionButton.TabIndex = 167;
		this.openSessionButton.Text = ResourceStrings.Lookup(507464901);
		this.openSessionButton.UseVisualStyleBackColor = true;
		this.openSessionButton.Click += new EventHandler(this.openSessionButton_Click);
		// 
		// sessionGrid
		// 
		this.sessionGrid.AllowUserToAddRows = false;
		this.sessionGrid.AllowUserToDeleteRows = false;
		this.sessionGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
		this.sessionGrid.ColumnHeadersHeight = 30;
		this.sessionGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		this.sessionGrid.Columns.AddRange(new DataGridViewColumn[] {
			this.sessionNumberColumn,
			this.sessionNameColumn,
			this.sessionDiscountColumn,
			this.sessionAmountColumn,
			this.sessionClosedColumn,
			this.sessionStateColumn,
			this.sessionSelectColumn});
		this.sessionGrid.Location = new Point(95, 1);
		this.sessionGrid.Name = ResourceStrings.Lookup(507464956);
		this.sessionGrid.ReadOnly = true;
		this.sessionGrid.RightToLeft = RightToLeft.Yes;
		this.sessionGrid.RowHeadersWidth = 5;
		this.sessionGrid.RowTemplate.DefaultCellStyle.Font = new Font(ResourceStrings.Lookup(507007745), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.sessionGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
		this.sessionGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
		this.sessionGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
		this.sessionGrid.RowTemplate.Height = 50;
		this.sessionGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.sessionGrid.Size = new Size(661, 133);
		this.sessionGrid.TabIndex = 166;
		this.sessionGrid.CellClick += new DataGridViewCellEventHandler(this.sessionGrid_CellClick);
		// 
		// sessionNumberColumn
		// 
		this.sessionNumberColumn.DataPropertyName = ResourceStrings.Lookup(506993176);
		this.sessionNumberColumn.HeaderText = ResourceStrings.Lookup(506987873);
		this.sessionNumberColumn.Name = ResourceStrings.Lookup(506993409);
		this.sessionNumberColumn.ReadOnly = true;
		this.sessionNumberColumn.Width = 70;
		// 
		// sessionNameColumn
		// 
		this.sessionNameColumn.DataPropertyName = ResourceStrings.Lookup(507464940);
		this.sessionNameColumn.HeaderText = ResourceStrings.Lookup(507096237);
		this.sessionNameColumn.Name = ResourceStrings.Lookup(507093147);
		this.sessionNameColumn.ReadOnly = true;
		this.sessionNameColumn.Width = 70;
		// 
		// sessionDiscountColumn
		// 
		this.sessionDiscountColumn.DataPropertyName = ResourceStrings.Lookup(506988384);
		dataGridViewCellStyle3.Format = ResourceStrings.Lookup(507093355);
		dataGridViewCellStyle3.NullValue = null;
		this.sessionDiscountColumn.DefaultCellStyle = dataGridViewCellStyle3;
		this.sessionDiscountColumn.HeaderText = ResourceStrings.Lookup(507093395);
		this.sessionDiscountColumn.Name = ResourceStrings.Lookup(507093384);
		this.sessionDiscountColumn.ReadOnly = true;
		this.sessionDiscountColumn.Width = 80;
		// 
		// sessionAmountColumn
		// 
		this.sessionAmountColumn.DataPropertyName = ResourceStrings.Lookup(506988400);
		dataGridViewCellStyle4.Format = ResourceStrings.Lookup(506987169);
		dataGridViewCellStyle4.NullValue = null;
		this.sessionAmountColumn.DefaultCellStyle = dataGridViewCellStyle4;
		this.sessionAmountColumn.HeaderText = ResourceStrings.Lookup(507464476);
		this.sessionAmountColumn.Name = ResourceStrings.Lookup(507464503);
		this.sessionAmountColumn.ReadOnly = true;
		// 
		// sessionClosedColumn
		// 
		this.sessionClosedColumn.DataPropertyName = ResourceStrings.Lookup(507093435);
		this.sessionClosedColumn.HeaderText = ResourceStrings.Lookup(507464483);
		this.sessionClosedColumn.Name = ResourceStrings.Lookup(507093451);
		this.sessionClosedColumn.ReadOnly = true;
		// 
		// sessionStateColumn
		// 
		this.sessionStateColumn.DataPropertyName = ResourceStrings.Lookup(507002990);
		this.sessionStateColumn.HeaderText = ResourceStrings.Lookup(507093498);
		this.sessionStateColumn.Name = ResourceStrings.Lookup(507093019);
		this.sessionStateColumn.ReadOnly = true;
		// 
		// sessionSelectColumn
		// 
		this.sessionSelectColumn.HeaderText = ResourceStrings.Lookup(507093130);
		this.sessionSelectColumn.Name = ResourceStrings.Lookup(507093739);
		this.sessionSelectColumn.ReadOnly = true;
		this.sessionSelectColumn.Text = ResourceStrings.Lookup(507093130);
		this.sessionSelectColumn.UseColumnTextForButtonValue = true;
		// 
		// historyButton
		// 
		this.historyButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.historyButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F);
		this.historyButton.Location = new Point(786, 92);
		this.historyButton.Name = ResourceStrings.Lookup(507464518);
		this.historyButton.Size = new Size(136, 42);
		this.historyButton.TabIndex = 165;
		this.historyButton.Text = ResourceStrings.Lookup(507464574);
		this.historyButton.UseVisualStyleBackColor = true;
		this.historyButton.Click += new EventHandler(this.historyButton_Click);
		// 
		// detailsButton
		// 
		this.detailsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.detailsButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F);
		this.detailsButton.Location = new Point(786, 20);
		this.detailsButton.Name = ResourceStrings.Lookup(507464603);
		this.detailsButton.Size = new Size(136, 41);
		this.detailsButton.TabIndex = 164;
		this.detailsButton.Text = ResourceStrings.Lookup(507464631);
		this.detailsButton.UseVisualStyleBackColor = true;
		this.detailsButton.Click += new EventHandler(this.detailsButton_Click);
		// 
		// sessionIdTextBox
		// 
		this.sessionIdTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.sessionIdTextBox.Location = new Point(946, 30);
		this.sessionIdTextBox.Name = ResourceStrings.Lookup(507464644);
		this.sessionIdTextBox.ReadOnly = true;
		this.sessionIdTextBox.Size = new Size(209, 20);
		this.sessionIdTextBox.TabIndex = 111;
		this.sessionIdTextBox.TextAlign = HorizontalAlignment.Center;
		this.sessionIdTextBox.Visible = false;
		// 
		// sessionNameTextBox
		// 
		this.sessionNameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.sessionNameTextBox.Location = new Point(946, 83);
		this.sessionNameTextBox.Name = ResourceStrings.Lookup(507464695);
		this.sessionNameTextBox.ReadOnly = true;
		this.sessionNameTextBox.Size = new Size(209, 20);
		this.sessionNameTextBox.TabIndex = 109;
		this.sessionNameTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// sessionNameLabel
		// 
		this.sessionNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.sessionNameLabel.AutoSize = true;
		this.sessionNameLabel.Location = new Point(1114, 67);
		this.sessionNameLabel.Name = ResourceStrings.Lookup(507010761);
		this.sessionNameLabel.Size = new Size(38, 13);
		this.sessionNameLabel.TabIndex = 110;
		this.sessionNameLabel.Text = ResourceStrings.Lookup(507010168);
		// 
		// billingTitleLabel
		// 
		this.billingTitleLabel.AutoSize = true;
		this.billingTitleLabel.BackColor = Color.Transparent;
		this.billingTitleLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		this.billingTitleLabel.Location = new Point(75, 16);
		this.billingTitleLabel.Name = ResourceStrings.Lookup(507017458);
		this.billingTitleLabel.Size = new Size(93, 14);
		this.billingTitleLabel.TabIndex = 61;
		this.billingTitleLabel.Text = ResourceStrings.Lookup(507017444);
		// 
		// billingPrefixLabel
		// 
		this.billingPrefixLabel.AutoSize = true;
		this.billingPrefixLabel.BackColor = Color.Transparent;
		this.billingPrefixLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		this.billingPrefixLabel.Location = new Point(45, 16);
		this.billingPrefixLabel.Name = ResourceStrings.Lookup(507003598);
		this.billingPrefixLabel.Size = new Size(21, 14);
		this.billingPrefixLabel.TabIndex = 60;
		this.billingPrefixLabel.Text = ResourceStrings.Lookup(507003636);
		// 
		// summaryPanel
		// 
		this.summaryPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.summaryPanel.BackColor = Color.Transparent;
		this.summaryPanel.BorderStyle = BorderStyle.Fixed3D;
		this.summaryPanel.Controls.Add(this.closingLabel);
		this.summaryPanel.Controls.Add(this.closingTextBox);
		this.summaryPanel.Controls.Add(this.remainingLabel);
		this.summaryPanel.Controls.Add(this.remainingTextBox);
		this.summaryPanel.Controls.Add(this.taxLabel);
		this.summaryPanel.Controls.Add(this.taxTextBox);
		this.summaryPanel.Controls.Add(this.itemRecordIdComboBox);
		this.summaryPanel.Controls.Add(this.pageCountLabel);
		this.summaryPanel.Controls.Add(this.recordIdLabel);
		this.summaryPanel.Controls.Add(this.itemRecordNameComboBox);
		this.summaryPanel.Controls.Add(this.recordIdTextBox);
		this.summaryPanel.Controls.Add(this.invoiceIdLabel);
		this.summaryPanel.Controls.Add(this.statusCodeTextBox);
		this.summaryPanel.Controls.Add(this.typeCodeTextBox);
		this.summaryPanel.Controls.Add(this.alternatePrintCheckBox);
		this.summaryPanel.Controls.Add(this.closedCheckBox);
		this.summaryPanel.Controls.Add(this.printButton);
		this.summaryPanel.Controls.Add(this.closedLabel);
		this.summaryPanel.Controls.Add(this.invoiceIdTextBox);
		this.summaryPanel.Controls.Add(this.editButton);
		this.summaryPanel.Controls.Add(this.typeLabel);
		this.summaryPanel.Controls.Add(this.typeTextBox);
		this.summaryPanel.Controls.Add(this.totalLabel);
		this.summaryPanel.Controls.Add(this.totalTextBox);
		this.summaryPanel.Controls.Add(this.openingLabel);
		this.summaryPanel.Controls.Add(this.openingTextBox);
		this.summaryPanel.Controls.Add(this.debitLabel);
		this.summaryPanel.Controls.Add(this.debitTextBox);
		this.summaryPanel.Controls.Add(this.creditLabel);
		this.summaryPanel.Controls.Add(this.creditTextBox);
		this.summaryPanel.Controls.Add(this.invoiceBalanceLabel);
		this.summaryPanel.Controls.Add(this.invoiceBalanceTextBox);
		this.summaryPanel.Controls.Add(this.netLabel);
		this.summaryPanel.Controls.Add(this.netTextBox);
		this.summaryPanel.Location = new Point(200, 219);
		this.summaryPanel.Name = ResourceStrings.Lookup(506988732);
		this.summaryPanel.Size = new Size(1005, 85);
		this.summaryPanel.TabIndex = 168;
		// 
		// remainingLabel
		// 
		this.remainingLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.remainingLabel.AutoSize = true;
		this.remainingLabel.ImeMode = ImeMode.NoControl;
		this.remainingLabel.Location = new Point(196, 36);
		this.remainingLabel.Name = ResourceStrings.Lookup(507464676);
		this.remainingLabel.Size = new Size(60, 13);
		this.remainingLabel.TabIndex = 186;
		this.remainingLabel.Text = ResourceStrings.Lookup(507060706);
		this.remainingLabel.Click += new EventHandler(this.remainingLabel_Click);
		// 
		// remainingTextBox
		// 
		this.remainingTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.remainingTextBox.Location = new Point(125, 32);
		this.remainingTextBox.Name = ResourceStrings.Lookup(507464219);
		this.remainingTextBox.ReadOnly = true;
		this.remainingTextBox.Size = new Size(70, 20);
		this.remainingTextBox.TabIndex = 185;
		this.remainingTextBox.TextAlign = HorizontalAlignment.Center;
		this.remainingTextBox.TextChanged += new EventHandler(this.remainingTextBox_TextChanged);
		// 
		// taxLabel
		// 
		this.taxLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.taxLabel.AutoSize = true;
		this.taxLabel.ImeMode = ImeMode.NoControl;
		this.taxLabel.Location = new Point(385, 8);
		this.taxLabel.Name = ResourceStrings.Lookup(507018229);
		this.taxLabel.Size = new Size(51, 13);
		this.taxLabel.TabIndex = 184;
		this.taxLabel.Text = ResourceStrings.Lookup(507464768);
		// 
		// taxTextBox
		// 
		this.taxTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.taxTextBox.Location = new Point(285, 4);
		this.taxTextBox.Name = ResourceStrings.Lookup(507464244);
		this.taxTextBox.ReadOnly = true;
		this.taxTextBox.Size = new Size(94, 20);
		this.taxTextBox.TabIndex = 183;
		this.taxTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// itemRecordIdComboBox
		// 
		this.itemRecordIdComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.itemRecordIdComboBox.FormattingEnabled = true;
		this.itemRecordIdComboBox.Location = new Point(849, 60);
		this.itemRecordIdComboBox.Name = ResourceStrings.Lookup(507003503);
		this.itemRecordIdComboBox.Size = new Size(10, 21);
		this.itemRecordIdComboBox.TabIndex = 181;
		this.itemRecordIdComboBox.Visible = false;
		this.itemRecordIdComboBox.SelectedIndexChanged += new EventHandler(this.itemRecordIdComboBox_SelectedIndexChanged);
		// 
		// pageCountLabel
		// 
		this.pageCountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.pageCountLabel.AutoSize = true;
		this.pageCountLabel.BackColor = Color.Transparent;
		this.pageCountLabel.ImeMode = ImeMode.NoControl;
		this.pageCountLabel.Location = new Point(189, 15);
		this.pageCountLabel.Name = ResourceStrings.Lookup(506992154);
		this.pageCountLabel.Size = new Size(19, 13);
		this.pageCountLabel.TabIndex = 179;
		this.pageCountLabel.Text = ResourceStrings.Lookup(506993926);
		this.pageCountLabel.Visible = false;
		// 
		// recordIdLabel
		// 
		this.recordIdLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.recordIdLabel.AutoSize = true;
		this.recordIdLabel.ImeMode = ImeMode.NoControl;
		this.recordIdLabel.Location = new Point(758, 8);
		this.recordIdLabel.Name = ResourceStrings.Lookup(507016977);
		this.recordIdLabel.Size = new Size(58, 13);
		this.recordIdLabel.TabIndex = 177;
		this.recordIdLabel.Text = ResourceStrings.Lookup(506987873);
		// 
		// itemRecordNameComboBox
		// 
		this.itemRecordNameComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.itemRecordNameComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		this.itemRecordNameComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
		this.itemRecordNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.itemRecordNameComboBox.Enabled = false;
		this.itemRecordNameComboBox.FormattingEnabled = true;
		this.itemRecordNameComboBox.Location = new Point(818, 57);
		this.itemRecordNameComboBox.Name = ResourceStrings.Lookup(507014937);
		this.itemRecordNameComboBox.RightToLeft = RightToLeft.Yes;
		this.itemRecordNameComboBox.Size = new Size(176, 21);
		this.itemRecordNameComboBox.TabIndex = 180;
		// 
		// recordIdTextBox
		// 
		this.recordIdTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.recordIdTextBox.Location = new Point(653, 4);
		this.recordIdTextBox.Name = ResourceStrings.Lookup(507326988);
		this.recordIdTextBox.ReadOnly = true;
		this.recordIdTextBox.Size = new Size(94, 20);
		this.recordIdTextBox.TabIndex = 176;
		this.recordIdTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// invoiceIdLabel
		// 
		this.invoiceIdLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.invoiceIdLabel.AutoSize = true;
		this.invoiceIdLabel.ImeMode = ImeMode.NoControl;
		this.invoiceIdLabel.Location = new Point(917, 8);
		this.invoiceIdLabel.Name = ResourceStrings.Lookup(507016963);
		this.invoiceIdLabel.Size = new Size(80, 13);
		this.invoiceIdLabel.TabIndex = 175;
		this.invoiceIdLabel.Text = ResourceStrings.Lookup(507011237);
		// 
		// statusCodeTextBox
		// 
		this.statusCodeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.statusCodeTextBox.Location = new Point(233, 4);
		this.statusCodeTextBox.Name = ResourceStrings.Lookup(507464230);
		this.statusCodeTextBox.ReadOnly = true;
		this.statusCodeTextBox.Size = new Size(46, 20);
		this.statusCodeTextBox.TabIndex = 174;
		this.statusCodeTextBox.TextAlign = HorizontalAlignment.Center;
		this.statusCodeTextBox.Visible = false;
		// 
		// typeCodeTextBox
		// 
		this.typeCodeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.typeCodeTextBox.Location = new Point(566, 4);
		this.typeCodeTextBox.Name = ResourceStrings.Lookup(507464274);
		this.typeCodeTextBox.ReadOnly = true;
		this.typeCodeTextBox.Size = new Size(46, 20);
		this.typeCodeTextBox.TabIndex = 173;
		this.typeCodeTextBox.TextAlign = HorizontalAlignment.Center;
		this.typeCodeTextBox.Visible = false;
		// 
		// alternatePrintCheckBox
		// 
		this.alternatePrintCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.alternatePrintCheckBox.AutoSize = true;
		this.alternatePrintCheckBox.Location = new Point(442, 62);
		this.alternatePrintCheckBox.Name = ResourceStrings.Lookup(507464256);
		this.alternatePrintCheckBox.RightToLeft = RightToLeft.Yes;
		this.alternatePrintCheckBox.Size = new Size(115, 17);
		this.alternatePrintCheckBox.TabIndex = 172;
		this.alternatePrintCheckBox.Text = ResourceStrings.Lookup(507464316);
		this.alternatePrintCheckBox.UseVisualStyleBackColor = true;
		// 
		// closedCheckBox
		// 
		this.closedCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.closedCheckBox.AutoSize = true;
		this.closedCheckBox.Enabled = false;
		this.closedCheckBox.Location = new Point(442, 7);
		this.closedCheckBox.Name = ResourceStrings.Lookup(507049603);
		this.closedCheckBox.Size = new Size(15, 14);
		this.closedCheckBox.TabIndex = 93;
		this.closedCheckBox.UseVisualStyleBackColor = true;
		// 
		// printButton
		// 
		this.printButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.printButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		this.printButton.Location = new Point(318, 54);
		this.printButton.Name = ResourceStrings.Lookup(507099300);
		this.printButton.Size = new Size(92, 24);
		this.printButton.TabIndex = 171;
		this.printButton.Text = ResourceStrings.Lookup(507464323);
		this.printButton.UseVisualStyleBackColor = true;
		this.printButton.Click += new EventHandler(this.printButton_Click);
		// 
		// closedLabel
		// 
		this.closedLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.closedLabel.AutoSize = true;
		this.closedLabel.ImeMode = ImeMode.NoControl;
		this.closedLabel.Location = new Point(463, 8);
		this.closedLabel.Name = ResourceStrings.Lookup(507007096);
		this.closedLabel.Size = new Size(36, 13);
		this.closedLabel.TabIndex = 92;
		this.closedLabel.Text = ResourceStrings.Lookup(507060414);
		// 
		// invoiceIdTextBox
		// 
		this.invoiceIdTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.invoiceIdTextBox.Location = new Point(818, 4);
		this.invoiceIdTextBox.Name = ResourceStrings.Lookup(507464356);
		this.invoiceIdTextBox.ReadOnly = true;
		this.invoiceIdTextBox.Size = new Size(94, 20);
		this.invoiceIdTextBox.TabIndex = 91;
		this.invoiceIdTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// editButton
		// 
		this.editButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.editButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		this.editButton.Location = new Point(588, 54);
		this.editButton.Name = ResourceStrings.Lookup(507072963);
		this.editButton.Size = new Size(94, 24);
		this.editButton.TabIndex = 170;
		this.editButton.Text = ResourceStrings.Lookup(507464407);
		this.editButton.UseVisualStyleBackColor = true;
		this.editButton.Click += new EventHandler(this.editButton_Click);
		// 
		// typeLabel
		// 
		this.typeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.typeLabel.AutoSize = true;
		this.typeLabel.ImeMode = ImeMode.NoControl;
		this.typeLabel.Location = new Point(599, 8);
		this.typeLabel.Name = ResourceStrings.Lookup(507003195);
		this.typeLabel.Size = new Size(53, 13);
		this.typeLabel.TabIndex = 90;
		this.typeLabel.Text = ResourceStrings.Lookup(507096237);
		// 
		// typeTextBox
		// 
		this.typeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.typeTextBox.Location = new Point(503, 4);
		this.typeTextBox.Name = ResourceStrings.Lookup(507464392);
		this.typeTextBox.ReadOnly = true;
		this.typeTextBox.Size = new Size(94, 20);
		this.typeTextBox.TabIndex = 89;
		this.typeTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// totalLabel
		// 
		this.totalLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.totalLabel.AutoSize = true;
		this.totalLabel.ImeMode = ImeMode.NoControl;
		this.totalLabel.Location = new Point(961, 35);
		this.totalLabel.Name = ResourceStrings.Lookup(506994316);
		this.totalLabel.Size = new Size(36, 13);
		this.totalLabel.TabIndex = 88;
		this.totalLabel.Text = ResourceStrings.Lookup(507011007);
		// 
		// totalTextBox
		// 
		this.totalTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.totalTextBox.Location = new Point(884, 31);
		this.totalTextBox.Name = ResourceStrings.Lookup(506991709);
		this.totalTextBox.ReadOnly = true;
		this.totalTextBox.Size = new Size(77, 20);
		this.totalTextBox.TabIndex = 87;
		this.totalTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// openingLabel
		// 
		this.openingLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.openingLabel.AutoSize = true;
		this.openingLabel.ImeMode = ImeMode.NoControl;
		this.openingLabel.Location = new Point(808, 35);
		this.openingLabel.Name = ResourceStrings.Lookup(506994285);
		this.openingLabel.Size = new Size(75, 13);
		this.openingLabel.TabIndex = 86;
		this.openingLabel.Text = ResourceStrings.Lookup(507093218);
		// 
		// openingTextBox
		// 
		this.openingTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.openingTextBox.Location = new Point(731, 31);
		this.openingTextBox.Name = ResourceStrings.Lookup(507018173);
		this.openingTextBox.ReadOnly = true;
		this.openingTextBox.Size = new Size(77, 20);
		this.openingTextBox.TabIndex = 85;
		this.openingTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// debitLabel
		// 
		this.debitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.debitLabel.AutoSize = true;
		this.debitLabel.ImeMode = ImeMode.NoControl;
		this.debitLabel.Location = new Point(335, 36);
		this.debitLabel.Name = ResourceStrings.Lookup(506994219);
		this.debitLabel.Size = new Size(33, 13);
		this.debitLabel.TabIndex = 84;
		this.debitLabel.Text = ResourceStrings.Lookup(506992768);
		// 
		// debitTextBox
		// 
		this.debitTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.debitTextBox.Location = new Point(257, 32);
		this.debitTextBox.Name = ResourceStrings.Lookup(507049547);
		this.debitTextBox.ReadOnly = true;
		this.debitTextBox.Size = new Size(75, 20);
		this.debitTextBox.TabIndex = 80;
		this.debitTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// creditLabel
		// 
		this.creditLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.creditLabel.AutoSize = true;
		this.creditLabel.ImeMode = ImeMode.NoControl;
		this.creditLabel.Location = new Point(448, 35);
		this.creditLabel.Name = ResourceStrings.Lookup(507017782);
		this.creditLabel.Size = new Size(31, 13);
		this.creditLabel.TabIndex = 72;
		this.creditLabel.Text = ResourceStrings.Lookup(507049598);
		// 
		// creditTextBox
		// 
		this.creditTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.creditTextBox.Location = new Point(370, 32);
		this.creditTextBox.Name = ResourceStrings.Lookup(507038243);
		this.creditTextBox.ReadOnly = true;
		this.creditTextBox.Size = new Size(75, 20);
		this.creditTextBox.TabIndex = 1;
		this.creditTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// invoiceBalanceLabel
		// 
		this.invoiceBalanceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.invoiceBalanceLabel.AutoSize = true;
		this.invoiceBalanceLabel.ImeMode = ImeMode.NoControl;
		this.invoiceBalanceLabel.Location = new Point(77, 36);
		this.invoiceBalanceLabel.Name = ResourceStrings.Lookup(507047999);
		this.invoiceBalanceLabel.Size = new Size(48, 13);
		this.invoiceBalanceLabel.TabIndex = 70;
		this.invoiceBalanceLabel.Text = ResourceStrings.Lookup(507018202);
		// 
		// invoiceBalanceTextBox
		// 
		this.invoiceBalanceTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.invoiceBalanceTextBox.Location = new Point(1, 32);
		this.invoiceBalanceTextBox.Name = ResourceStrings.Lookup(507049571);
		this.invoiceBalanceTextBox.ReadOnly = true;
		this.invoiceBalanceTextBox.Size = new Size(74, 20);
		this.invoiceBalanceTextBox.TabIndex = 4;
		this.invoiceBalanceTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// netLabel
		// 
		this.netLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.netLabel.AutoSize = true;
		this.netLabel.ImeMode = ImeMode.NoControl;
		this.netLabel.Location = new Point(557, 35);
		this.netLabel.Name = ResourceStrings.Lookup(506994381);
		this.netLabel.Size = new Size(48, 13);
		this.netLabel.TabIndex = 65;
		this.netLabel.Text = ResourceStrings.Lookup(507018202);
		// 
		// netTextBox
		// 
		this.netTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.netTextBox.Location = new Point(479, 31);
		this.netTextBox.Name = ResourceStrings.Lookup(507018155);
		this.netTextBox.ReadOnly = true;
		this.netTextBox.Size = new Size(77, 20);
		this.netTextBox.TabIndex = 0;
		this.netTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// codeLabel
		// 
		this.codeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.codeLabel.AutoSize = true;
		this.codeLabel.BackColor = Color.Transparent;
		this.codeLabel.ImeMode = ImeMode.NoControl;
		this.codeLabel.Location = new Point(1163, 501);
		this.codeLabel.Name = ResourceStrings.Lookup(507316573);
		this.codeLabel.Size = new Size(48, 13);
		this.codeLabel.TabIndex = 170;
		this.codeLabel.Text = ResourceStrings.Lookup(507007908);
		// 
		// codeTextBox
		// 
		this.codeTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.codeTextBox.Location = new Point(778, 498);
		this.codeTextBox.MaxLength = 255;
		this.codeTextBox.Multiline = true;
		this.codeTextBox.Name = ResourceStrings.Lookup(507017894);
		this.codeTextBox.RightToLeft = RightToLeft.Yes;
		this.codeTextBox.ScrollBars = ScrollBars.Vertical;
		this.codeTextBox.Size = new Size(379, 42);
		this.codeTextBox.TabIndex = 169;
		this.codeTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// accountTitleLabel
		// 
		this.accountTitleLabel.AutoSize = true;
		this.accountTitleLabel.BackColor = Color.Transparent;
		this.accountTitleLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		this.accountTitleLabel.Location = new Point(75, 39);
		this.accountTitleLabel.Name = ResourceStrings.Lookup(507005021);
		this.accountTitleLabel.Size = new Size(80, 14);
		this.accountTitleLabel.TabIndex = 172;
		this.accountTitleLabel.Text = ResourceStrings.Lookup(507464440);
		// 
		// accountPrefixLabel
		// 
		this.accountPrefixLabel.AutoSize = true;
		this.accountPrefixLabel.BackColor = Color.Transparent;
		this.accountPrefixLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		this.accountPrefixLabel.Location = new Point(45, 39);
		this.accountPrefixLabel.Name = ResourceStrings.Lookup(507005180);
		this.accountPrefixLabel.Size = new Size(21, 14);
		this.accountPrefixLabel.TabIndex = 171;
		this.accountPrefixLabel.Text = ResourceStrings.Lookup(507003235);
		// 
		// previousPageButton
		// 
		this.previousPageButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.previousPageButton.Enabled = false;
		this.previousPageButton.Font = new Font(ResourceStrings.Lookup(507007745), 7F, FontStyle.Bold);
		this.previousPageButton.Location = new Point(653, 324);
		this.previousPageButton.Name = ResourceStrings.Lookup(507463963);
		this.previousPageButton.Size = new Size(53, 19);
		this.previousPageButton.TabIndex = 173;
		this.previousPageButton.Text = ResourceStrings.Lookup(507464749);
		this.previousPageButton.UseVisualStyleBackColor = true;
		this.previousPageButton.Click += new EventHandler(this.previousPageButton_Click);
		// 
		// nextPageButton
		// 
		this.nextPageButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.nextPageButton.Enabled = false;
		this.nextPageButton.Font = new Font(ResourceStrings.Lookup(507007745), 7F, FontStyle.Bold);
		this.nextPageButton.Location = new Point(539, 323);
		this.nextPageButton.Name = ResourceStrings.Lookup(507463945);
		this.nextPageButton.Size = new Size(53, 19);
		this.nextPageButton.TabIndex = 174;
		this.nextPageButton.Text = ResourceStrings.Lookup(507007057);
		this.nextPageButton.UseVisualStyleBackColor = true;
		this.nextPageButton.Click += new EventHandler(this.nextPageButton_Click);
		// 
		// pageLabel
		// 
		this.pageLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.pageLabel.AutoSize = true;
		this.pageLabel.BackColor = Color.Transparent;
		this.pageLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		this.pageLabel.ImeMode = ImeMode.NoControl;
		this.pageLabel.Location = new Point(613, 325);
		this.pageLabel.Name = ResourceStrings.Lookup(507463972);
		this.pageLabel.Size = new Size(14, 13);
		this.pageLabel.TabIndex = 178;
		this.pageLabel.Text = ResourceStrings.Lookup(507010920);
		// 
		// overviewButton
		// 
		this.overviewButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.overviewButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		this.overviewButton.Location = new Point(388, 321);
		this.overviewButton.Name = ResourceStrings.Lookup(507464028);
		this.overviewButton.RightToLeft = RightToLeft.No;
		this.overviewButton.Size = new Size(121, 25);
		this.overviewButton.TabIndex = 183;
		this.overviewButton.Text = ResourceStrings.Lookup(507464011);
		this.overviewButton.UseVisualStyleBackColor = true;
		this.overviewButton.Click += new EventHandler(this.overviewButton_Click);
		// 
		// itemIdColumn
		// 
		this.itemIdColumn.DataPropertyName = ResourceStrings.Lookup(506987535);
		this.itemIdColumn.HeaderText = ResourceStrings.Lookup(507018536);
		this.itemIdColumn.Name = ResourceStrings.Lookup(507017098);
		this.itemIdColumn.ReadOnly = true;
		this.itemIdColumn.Visible = false;
		// 
		// itemMaterialColumn
		// 
		this.itemMaterialColumn.DataPropertyName = ResourceStrings.Lookup(507018587);
		this.itemMaterialColumn.HeaderText = ResourceStrings.Lookup(507018587);
		this.itemMaterialColumn.Name = ResourceStrings.Lookup(507017153);
		this.itemMaterialColumn.ReadOnly = true;
		this.itemMaterialColumn.Visible = false;
		// 
		// itemNumberColumn
		// 
		this.itemNumberColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
		this.itemNumberColumn.HeaderText = ResourceStrings.Lookup(506987580);
		this.itemNumberColumn.MinimumWidth = 80;
		this.itemNumberColumn.Name = ResourceStrings.Lookup(507017214);
		this.itemNumberColumn.ReadOnly = true;
		this.itemNumberColumn.Width = 150;
		// 
		// itemSavingColumn
		// 
		this.itemSavingColumn.DataPropertyName = ResourceStrings.Lookup(507018604);
		dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.itemSavingColumn.DefaultCellStyle = dataGridViewCellStyle5;
		this.itemSavingColumn.HeaderText = ResourceStrings.Lookup(507015015);
		this.itemSavingColumn.Name = ResourceStrings.Lookup(507017170);
		this.itemSavingColumn.ReadOnly = true;
		this.itemSavingColumn.Width = 45;
		// 
		// itemDocumentColumn
		// 
		this.itemDocumentColumn.DataPropertyName = ResourceStrings.Lookup(507018638);
		dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.itemDocumentColumn.DefaultCellStyle = dataGridViewCellStyle6;
		this.itemDocumentColumn.HeaderText = ResourceStrings.Lookup(507015058);
		this.itemDocumentColumn.Name = ResourceStrings.Lookup(507017185);
		this.itemDocumentColumn.ReadOnly = true;
		this.itemDocumentColumn.Width = 50;
		// 
		// itemStateColumn
		// 
		this.itemStateColumn.DataPropertyName = ResourceStrings.Lookup(507018656);
		dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.itemStateColumn.DefaultCellStyle = dataGridViewCellStyle7;
		this.itemStateColumn.HeaderText = ResourceStrings.Lookup(507018708);
		this.itemStateColumn.Name = ResourceStrings.Lookup(507016720);
		this.itemStateColumn.ReadOnly = true;
		this.itemStateColumn.Width = 45;
		// 
		// itemCodeColumn
		// 
		this.itemCodeColumn.DataPropertyName = ResourceStrings.Lookup(507018699);
		this.itemCodeColumn.HeaderText = ResourceStrings.Lookup(507018746);
		this.itemCodeColumn.Name = ResourceStrings.Lookup(507016704);
		this.itemCodeColumn.ReadOnly = true;
		this.itemCodeColumn.Visible = false;
		// 
		// itemTypeColumn
		// 
		this.itemTypeColumn.DataPropertyName = ResourceStrings.Lookup(506987605);
		dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle8.Format = ResourceStrings.Lookup(507006910);
		this.itemTypeColumn.DefaultCellStyle = dataGridViewCellStyle8;
		this.itemTypeColumn.HeaderText = ResourceStrings.Lookup(507018202);
		this.itemTypeColumn.Name = ResourceStrings.Lookup(507016767);
		this.itemTypeColumn.ReadOnly = true;
		this.itemTypeColumn.Width = 52;
		// 
		// itemGroupIdColumn
		// 
		this.itemGroupIdColumn.DataPropertyName = ResourceStrings.Lookup(506991755);
		this.itemGroupIdColumn.HeaderText = ResourceStrings.Lookup(506991755);
		this.itemGroupIdColumn.Name = ResourceStrings.Lookup(507018276);
		this.itemGroupIdColumn.ReadOnly = true;
		this.itemGroupIdColumn.Visible = false;
		// 
		// itemSecondIdColumn
		// 
		this.itemSecondIdColumn.DataPropertyName = ResourceStrings.Lookup(506991793);
		this.itemSecondIdColumn.HeaderText = ResourceStrings.Lookup(507018895);
		this.itemSecondIdColumn.Name = ResourceStrings.Lookup(507018326);
		this.itemSecondIdColumn.ReadOnly = true;
		this.itemSecondIdColumn.Width = 50;
		// 
		// itemParentGroupColumn
		// 
		this.itemParentGroupColumn.DataPropertyName = ResourceStrings.Lookup(507018306);
		this.itemParentGroupColumn.HeaderText = ResourceStrings.Lookup(507018354);
		this.itemParentGroupColumn.Name = ResourceStrings.Lookup(507016737);
		this.itemParentGroupColumn.ReadOnly = true;
		this.itemParentGroupColumn.Visible = false;
		// 
		// itemGroupColumn
		// 
		this.itemGroupColumn.DataPropertyName = ResourceStrings.Lookup(507018922);
		this.itemGroupColumn.HeaderText = ResourceStrings.Lookup(507016785);
		this.itemGroupColumn.Name = ResourceStrings.Lookup(507016785);
		this.itemGroupColumn.ReadOnly = true;
		this.itemGroupColumn.Visible = false;
		// 
		// itemGlobalColumn
		// 
		this.itemGlobalColumn.DataPropertyName = ResourceStrings.Lookup(507016783);
		this.itemGlobalColumn.HeaderText = ResourceStrings.Lookup(507018337);
		this.itemGlobalColumn.Name = ResourceStrings.Lookup(507016783);
		this.itemGlobalColumn.ReadOnly = true;
		this.itemGlobalColumn.Visible = false;
		// 
		// itemFactorColumn
		// 
		this.itemFactorColumn.DataPropertyName = ResourceStrings.Lookup(507015075);
		dataGridViewCellStyle9.Format = ResourceStrings.Lookup(507018368);
		dataGridViewCellStyle9.NullValue = null;
		this.itemFactorColumn.DefaultCellStyle = dataGridViewCellStyle9;
		this.itemFactorColumn.HeaderText = ResourceStrings.Lookup(507015120);
		this.itemFactorColumn.Name = ResourceStrings.Lookup(507016830);
		this.itemFactorColumn.ReadOnly = true;
		this.itemFactorColumn.Visible = false;
		// 
		// itemYieldColumn
		// 
		this.itemYieldColumn.DataPropertyName = ResourceStrings.Lookup(506987598);
		this.itemYieldColumn.HeaderText = ResourceStrings.Lookup(507017145);
		this.itemYieldColumn.Name = ResourceStrings.Lookup(507017145);
		this.itemYieldColumn.ReadOnly = true;
		this.itemYieldColumn.Visible = false;
		// 
		// itemNotDisbursedColumn
		// 
		this.itemNotDisbursedColumn.HeaderText = ResourceStrings.Lookup(507016811);
		this.itemNotDisbursedColumn.Name = ResourceStrings.Lookup(507016811);
		this.itemNotDisbursedColumn.ReadOnly = true;
		this.itemNotDisbursedColumn.Visible = false;
		// 
		// itemNotEqualColumn
		// 
		this.itemNotEqualColumn.HeaderText = ResourceStrings.Lookup(507016885);
		this.itemNotEqualColumn.Name = ResourceStrings.Lookup(507016885);
		this.itemNotEqualColumn.ReadOnly = true;
		this.itemNotEqualColumn.Visible = false;
		// 
		// itemTypeNameColumn
		// 
		this.itemTypeNameColumn.DataPropertyName = ResourceStrings.Lookup(507016838);
		this.itemTypeNameColumn.HeaderText = ResourceStrings.Lookup(507016838);
		this.itemTypeNameColumn.Name = ResourceStrings.Lookup(507016838);
		this.itemTypeNameColumn.ReadOnly = true;
		this.itemTypeNameColumn.Visible = false;
		// 
		// itemCancelColumn
		// 
		this.itemCancelColumn.HeaderText = "";
		this.itemCancelColumn.Name = ResourceStrings.Lookup(507018415);
		this.itemCancelColumn.ReadOnly = true;
		this.itemCancelColumn.Text = ResourceStrings.Lookup(507018462);
		this.itemCancelColumn.UseColumnTextForButtonValue = true;
		this.itemCancelColumn.Visible = false;
		this.itemCancelColumn.Width = 65;
		// 
		// itemSelectColumn
		// 
		this.itemSelectColumn.HeaderText = "";
		this.itemSelectColumn.Name = ResourceStrings.Lookup(507018447);
		this.itemSelectColumn.ReadOnly = true;
		this.itemSelectColumn.Text = ResourceStrings.Lookup(507018485);
		this.itemSelectColumn.UseColumnTextForButtonValue = true;
		this.itemSelectColumn.Visible = false;
		this.itemSelectColumn.Width = 40;
		// 
		// closingLabel
		// 
		this.closingLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.closingLabel.ImeMode = ImeMode.NoControl;
		this.closingLabel.Location = new Point(686, 29);
		this.closingLabel.Name = ResourceStrings.Lookup(507012871);
		this.closingLabel.Size = new Size(44, 28);
		this.closingLabel.TabIndex = 188;
		this.closingLabel.Text = ResourceStrings.Lookup(507018895);
		// 
		// closingTextBox
		// 
		this.closingTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.closingTextBox.Location = new Point(603, 33);
		this.closingTextBox.Name = ResourceStrings.Lookup(507464094);
		this.closingTextBox.ReadOnly = true;
		this.closingTextBox.Size = new Size(77, 20);
		this.closingTextBox.TabIndex = 187;
		this.closingTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// MainForm21
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.White;
		this.ClientSize = new Size(1218, 557);
		this.Controls.Add(this.overviewButton);
		this.Controls.Add(this.pageLabel);
		this.Controls.Add(this.nextPageButton);
		this.Controls.Add(this.previousPageButton);
		this.Controls.Add(this.accountTitleLabel);
		this.Controls.Add(this.accountPrefixLabel);
		this.Controls.Add(this.codeLabel);
		this.Controls.Add(this.summaryPanel);
		this.Controls.Add(this.codeTextBox);
		this.Controls.Add(this.itemPanel);
		this.Controls.Add(this.captionPanel);
		this.Controls.Add(this.mainTabControl);
		this.Controls.Add(this.accountsSectionLabel);
		this.Controls.Add(this.itemsSectionLabel);
		this.Controls.Add(this.productSectionLabel);
		this.Controls.Add(this.billingTitleLabel);
		this.Controls.Add(this.billingPrefixLabel);
		this.Controls.Add(this.accountDetailsGrid);
		this.Controls.Add(this.itemDetailsGrid);
		this.Controls.Add(this.productPanel);
		this.KeyPreview = true;
		this.Name = ResourceStrings.Lookup(507464065);
		this.Text = ResourceStrings.Lookup(507465363);
		this.WindowState = FormWindowState.Maximized;
		this.Load += new EventHandler(this.MainForm21_Load);
		this.Paint += new PaintEventHandler(this.MainForm21_Paint);
		this.KeyDown += new KeyEventHandler(this.MainForm21_KeyDown);
		this.Resize += new EventHandler(this.MainForm21_Resize);
		((ISupportInitialize)(this.itemDetailsGrid)).EndInit();
		this.captionPanel.ResumeLayout(false);
		this.captionPanel.PerformLayout();
		((ISupportInitialize)(this.accountDetailsGrid)).EndInit();
		this.itemPanel.ResumeLayout(false);
		this.itemPanel.PerformLayout();
		this.productPanel.ResumeLayout(false);
		this.productPanel.PerformLayout();
		this.mainTabControl.ResumeLayout(false);
		this.invoiceTabPage.ResumeLayout(false);
		this.invoiceTabPage.PerformLayout();
		this.transferPanel.ResumeLayout(false);
		this.transferPanel.PerformLayout();
		this.sessionTabPage.ResumeLayout(false);
		this.sessionTabPage.PerformLayout();
		((ISupportInitialize)(this.sessionGrid)).EndInit();
		this.summaryPanel.ResumeLayout(false);
		this.summaryPanel.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
