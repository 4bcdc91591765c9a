/*
 * Builds a Windows Forms screen for entering sales and purchase invoices: it fills lookup lists,
 * picks a layout from the sales flag and runtime settings, and, for an existing invoice, loads its
 * lines into the grid. Picking an item loads its units, price tiers and lots. The unit and
 * currency choices then drive the suggested price, discount, balances and lot list. Inputs are
 * checked before a line is added, either directly or through a lot picker dialog. Several combo
 * boxes are filled in pairs, one with names and one with ids at the same index, and the handlers
 * keep each pair's selected index in step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.IO.Ports;


public sealed partial class OrderEntryForm : System.Windows.Forms.Form
{
	#region Variables

	private IContainer components = null;

	/// <summary>
	/// Not used by any code shown here.
	/// </summary>
	private SerialPort serialPort;

	/// <summary>
	/// The line grid. Its cells are addressed by column names such as "ividprice" and
	/// "ividquantityopt", so renaming a designer column breaks LoadOrderLines and
	/// ConfigureVisibility.
	/// </summary>
	private DataGridView itemsGrid;
	private ComboBox partnerCombo;
	private Button printButton;
	private ComboBox currencyCombo;
	private ComboBox codeCombo;
	private Label itemLabel;
	private TextBox clientTextBox;
	private Label clientLabel;
	private DateTimePicker orderDatePicker;
	private Label dateLabel;
	private Label totalLabel;
	private Label discountLabel;
	private Label unitLabel;
	private TextBox noteBox;
	private Label paymentLabel;
	private TextBox invoiceNumberBox;
	private Label modeLabel;
	private Label taxLabel;
	private Label termsLabel;
	private Label quantityLabel;
	private Label priceLabel;
	private Label stockLabel;
	private Label lotLabel;
	private Label expiryLabel;
	private Label balanceLabel;
	private Label creditLabel;
	private Label pointsLabel;
	private Label shipmentLabel;
	private Label carrierLabel;
	private Label trackingLabel;
	private Label noteLabel;
	private Label calcStatusLabel;
	private Label exchangeLabel;
	private Label currencyLabel;
	private ComboBox paymentTypeCombo;
	private Label paymentTypeLabel;
	private DateTimePicker dueDatePicker;
	private Label taxRateLabel;
	private ComboBox refCombo;
	private ComboBox carrierCombo;
	private Label totalLabel2;
	private ComboBox lotCombo;
	private Panel lotPanel;
	private Panel detailPanel;
	private Label lotNameLabel;
	private Label lotCodeLabel;
	private Label basePriceLabel;
	private Label extendedLabel;
	private Label discountLabel2;
	private Label netPriceLabel;
	private Label currencyNameLabel;
	private ComboBox lotSelectCombo;
	private Panel totalsPanel;
	private TextBox discountTextBox;
	private TextBox discountAmountTextBox;
	private TextBox finalPriceTextBox;
	private TextBox unitPriceTextBox;
	private Label sizeLabel;
	private Panel footerPanel;
	private Label headerLabel;
	private Label subheaderLabel;
	private TextBox quantityTextBox;
	private ComboBox clientPicker;
	private Label clientIdLabel;
	private ComboBox currencyCombo2;
	private ComboBox unitCombo;
	private Label unitsLabel;
	private Label packLabel;
	private Label packSizeLabel;
	private ComboBox lotCombo2;
	private Label amountHeaderLabel;
	private Button browseButton;
	private Panel buttonPanel;
	private ComboBox rateCombo;
	private Panel detailPanel2;
	private TextBox grossTextBox;
	private TextBox feeTextBox;
	private TextBox shippingTextBox;
	private TextBox roundingTextBox;
	private Panel summaryPanel;
	private TextBox noteTextBox;
	private ComboBox regionCombo;
	private ComboBox countryCombo;
	private ComboBox stateCombo;
	private ComboBox cityCombo;
	private Button addButton;
	private Panel addressPanel;
	private Label addressLabel;
	private TextBox addressTextBox;
	private TextBox codeSearchTextBox;
	private Panel contactPanel;
	private Label contactLabel;
	private ComboBox contactCombo;
	private ComboBox titleCombo;
	private ComboBox nameSearchCombo;
	private ComboBox genderCombo;
	private Label phoneLabel;
	private TextBox phoneTextBox;
	private Panel emailPanel;
	private Label emailLabel;
	private TextBox costPercentTextBox;
	private TextBox costTextBox;
	private Button saveButton;
	private Label websiteLabel;
	private TextBox marginPercentTextBox;
	private Label vatLabel;
	private TextBox marginTextBox;
	private Label registrationLabel;
	private TextBox grandTotalTextBox;
	private Label taxIdLabel;
	private TextBox grandTotalTextBox2;
	private Panel paymentPanel;
	private Label reference1Label;
	private Label reference2Label;
	private Label reference3Label;
	private Label reference4Label;
	private Label reference5Label;
	private Label reference6Label;
	private Label paidLabel;
	private Label changeLabel;
	private Label cashLabel;
	private Label cardLabel;
	private Label chequeLabel;
	private Label voucherLabel;
	private Label giftLabel;
	private Label loyaltyLabel;
	private Label couponLabel;
	private Label refundLabel;
	private Label weightLabel;
	private Label volumeLabel;
	private Label lengthLabel;
	private Label widthLabel;
	private Button confirmButton;
	private CheckBox autoCalcCheck;
	private Label grossTotalLabel;
	private Label priceSummaryLabel;
	private Label unitLabel2;
	private Label baseLabel;
	private ToolTip hintToolTip;
	private Panel taxPanel;
	private Label taxHeaderLabel;
	private Label taxDetailLabel;
	private Panel lotDetailPanel;
	private Label lotDetailLabel;
	private Label lotValueLabel;
	private Label lotValueHeaderLabel;
	private Label listPriceLabel;
	private Label lotCurrencyLabel;
	private Panel rebatePanel;
	private Label noteLabel2;
	private Label rebateValueLabel;
	private Label rebateCurrencyLabel;
	private CheckBox rebateCheck;
	private CheckBox detailsCheck;
	private Label promoLabel;
	private ComboBox fromCombo;
	private ComboBox promoTypeCombo;
	private Label promoCodeLabel;
	private TextBox promoCodeTextBox;
	private Label notesLabel;
	private TextBox notesTextBox;
	private Label sourceLabel;
	private Button lookupButton;
	private CheckBox taxIncludedCheck;
	private Label reasonLabel;
	private TextBox discountTotalTextBox;
	private DataGridViewTextBoxColumn dateColumn;
	private DataGridViewTextBoxColumn codeColumn;
	private DataGridViewTextBoxColumn descriptionColumn;
	private DataGridViewTextBoxColumn quantityColumn;
	private DataGridViewTextBoxColumn priceColumn;
	private DataGridViewTextBoxColumn discountColumn;
	private DataGridViewTextBoxColumn taxColumn;
	private DataGridViewTextBoxColumn totalColumn;
	private DataGridViewTextBoxColumn discountPercentColumn;
	private DataGridViewTextBoxColumn discountAmountColumn;
	private DataGridViewTextBoxColumn taxTotalColumn;
	private DataGridViewTextBoxColumn lotColumn;
	private DataGridViewTextBoxColumn expiryColumn;
	private DataGridViewTextBoxColumn noteColumn;
	private DataGridViewTextBoxColumn referenceColumn;
	private DataGridViewCheckBoxColumn selectedColumn;
	private DataGridViewCheckBoxColumn printedColumn;
	private DataGridViewTextBoxColumn statusColumn;
	private DataGridViewTextBoxColumn remarksColumn;
	private DataGridViewButtonColumn editColumn;
	private DataGridViewButtonColumn deleteColumn;

	/// <summary>
	/// Set from the constructor argument for an existing invoice, then overwritten with the loaded
	/// header's Number in LoadOrderLines. It is the value passed to CanEditSale.
	/// </summary>
	private int orderId = 0;
	private bool isExistingOrder = false;
	private int pendingCount = 0;
	private int paymentTerms = 0;

	/// <summary>
	/// Id of the item picked in clientPicker, parsed from its SelectedValue. The rest of the item
	/// flow acts only while it is non-zero.
	/// </summary>
	private int clientId = 0;
	/// <summary>
	/// Units of the current item, in the same order as the unitCombo and currencyCombo2 items.
	/// ApplyDiscountTier indexes it with currencyCombo2.SelectedIndex, so the two must stay the
	/// same length and order.
	/// </summary>
	private EntryDetail[] priceTiers = new EntryDetail[0];
	/// <summary>
	/// Price record of the current item. Its UnitId is the base unit that OnUnitChanged converts
	/// prices from.
	/// </summary>
	private LineItem currentLine = new LineItem();

	/// <summary>
	/// Zero-based price rule read by ApplyDiscountTier. Values 0 to 3 pick a price with no
	/// discount, 4 to 6 pick the list price plus a derived discount, and anything else leaves the
	/// fields untouched. ApplyPermissions sets it to the configured count minus one.
	/// </summary>
	private int discountMode = 0;
	private double discountPercent = 0.0;
	/// <summary>
	/// Per-currency price tiers, loaded only when Option25 is on. UpdatePriceDisplay reads them.
	/// </summary>
	private LineItem[] saleLines = new LineItem[0];
	/// <summary>
	/// Lot rows of the current item. RebuildLotList filters them into the lot combos.
	/// </summary>
	private LineItem[] lotLines = new LineItem[0];
	private double subtotal = 0.0;
	/// <summary>
	/// Extra amount taken from the chosen unit's tier by ApplyDiscountTier. OnUnitChanged resets it
	/// to 0 when it fills in a converted base price.
	/// </summary>
	private double adjustment = 0.0;
	private bool isRefreshing = false;
	private int headerId = 0;
	private bool isDirty = false;
	private bool advancedVisible = false;
	private bool discountFieldFocused = false;
	private string statusText = string.Empty;

	#endregion


	#region Constructors

	/// <summary>
	/// Opens a blank invoice. advancedVisible is set before ConfigureVisibility because the promo
	/// fields there read it. ApplyPermissions runs last because it reads the advancedVisible value
	/// that ApplyEditMode leaves behind.
	/// </summary>
	public OrderEntryForm(bool sales)
	{
		this.InitializeComponent();
		this.LoadLookups();
		this.advancedVisible = sales;
		this.ConfigureVisibility();
		this.ApplyEditMode(sales);
		this.ApplyPermissions();
	}

	/// <summary>
	/// Opens a saved invoice. advancedVisible is still false when ApplyEditMode runs, so the sales
	/// layout is applied first. LoadOrderLines can switch it afterwards through ToggleAdvanced if
	/// the header has no partner.
	/// </summary>
	public OrderEntryForm(int flbId)
	{
		this.InitializeComponent();
		this.LoadLookups();
		this.ConfigureVisibility();
		this.orderId = flbId;
		this.isExistingOrder = true;
		this.ApplyEditMode(this.advancedVisible);
		this.LoadOrderLines();
		this.ApplyPermissions();

		// The id is appended after ApplyEditMode has set the mode title. The window text therefore
		// ends up as the title, a colon and the id.
		this.Name = this.Name + " : " + flbId.ToString();
		this.Text = this.Text + " : " + flbId.ToString();
	}

	#endregion


	#region Methods

	#region Initialize

	/// <summary>
	/// Shows either the purchase layout (flag true) or the sales layout (flag false), and stores
	/// the flag in advancedVisible. paymentTypeCombo must already hold at least two items, because
	/// SelectedIndex is set to 0 or 1 and an index out of range throws.
	/// </summary>
	private void ApplyEditMode(bool sales)
	{
		// إذا كانت الفاتورة من نوع مشتريات
		// اخفاء العميل و نقاط بيع وقطع المخزون
		// اظهار المورد و حالة الدفع طرق السداد
		if (sales == true)
		{
			this.clientTextBox.Visible = false;
			this.partnerCombo.Visible = false;
			this.confirmButton.Visible = false;
			this.advancedVisible = true;
			this.paymentTypeCombo.Visible = false;
			this.paymentTypeCombo.SelectedIndex = 0;
			this.paymentTypeLabel.Visible = false;
			this.dueDatePicker.Visible = false;
			this.partnerCombo.SelectedIndex = -1;
			this.changeLabel.Visible = false;
			this.paidLabel.Visible = false;
			this.refCombo.Visible = false;
			this.carrierCombo.Visible = false;
			this.taxRateLabel.Visible = false;

			// The purchase layout sizes lotPanel to the totals panel plus 5 pixels. The sales
			// layout below also adds the detail panel's height.
			this.lotPanel.Height = this.totalsPanel.Height + 5;
			this.lookupButton.Visible = false;

			this.promoCodeTextBox.Visible = true;
			this.promoCodeLabel.Visible = true;

			this.Text = "فاتورة مشتريات";
			this.modeLabel.Text = "فاتورة المورد";
		}
		else
		{
			this.clientTextBox.Visible = true;
			this.partnerCombo.Visible = true;
			this.confirmButton.Visible = true;
			this.advancedVisible = false;
			this.paymentTypeCombo.Visible = true;
			this.paymentTypeCombo.SelectedIndex = 1;
			this.paymentTypeLabel.Visible = true;
			this.dueDatePicker.Visible = true;
			this.changeLabel.Visible = true;
			this.paidLabel.Visible = true;
			// In the sales layout these two follow UseLocalSource, the same rule
			// ConfigureVisibility applies.
			this.carrierCombo.Visible = RuntimeFlags.UseLocalSource;
			this.taxRateLabel.Visible = RuntimeFlags.UseLocalSource;

			this.lotPanel.Height = this.totalsPanel.Height + 5 + this.detailPanel.Height;

			// Only ever switched on in this branch. When the condition fails, the button keeps
			// whatever visibility it already had.
			if (ConfigLoader.Options.AllowLotLookup && ConfigLoader.Options.FixedLotQuantity == false)
				this.lookupButton.Visible = true;

			this.promoCodeTextBox.Visible = ConfigLoader.Options.ShowWebsite;
			this.promoCodeLabel.Visible = ConfigLoader.Options.ShowWebsite;

			this.Text = "فاتورة مبيعات";
			this.modeLabel.Text = "فاتورة العميل";
		}
	}

	/// <summary>
	/// Hides or rearranges controls from the runtime flags and options, independent of the sales or
	/// purchase choice. It indexes grid columns by name, so the "ivicacode", "ividpacking" and
	/// "ividquantityopt" columns must exist.
	/// </summary>
	private void ConfigureVisibility()
	{
		if (RuntimeFlags.UseLocalSource == false)
		{
			this.carrierCombo.Visible = false;
			this.taxRateLabel.Visible = false;
		}

		if (RuntimeFlags.IsBasicLevel() == true)
		{
			this.currencyCombo.Visible = false;
			this.itemLabel.Visible = false;
			this.itemsGrid.Columns["ivicacode"].Visible = false;
			// With the currency combo hidden, the first currency is selected so that code reading
			// codeCombo still finds a selection. This requires LoadLookups to have added at least
			// one currency.
			this.codeCombo.SelectedIndex = 0;
		}

		if (RuntimeFlags.IsNotLocked() == true)
		{
			this.unitsLabel.Visible = false;
			this.unitCombo.Visible = false;
			this.itemsGrid.Columns["ividpacking"].Visible = false;
			// The panel moves left by the width freed by the hidden unit controls and grows by the
			// same amount, so its right edge stays put. For example, Left 400 and Width 200 become
			// 275 and 325, and the edge stays at 600.
			this.footerPanel.Left -= 125;
			this.footerPanel.Width += 125;
			this.extendedLabel.Left -= 125;
			this.currencyNameLabel.Visible = false;
		}

		// في حالة الشركات
		if (RuntimeFlags.IsNotRestricted() == true)
		{
			this.addressTextBox.Visible = false;
			this.addressLabel.Visible = false;
			this.reference2Label.Visible = false;
			this.reference1Label.Visible = false;
		}
		else
		{
			// في حالة العيادات اخفاء بعض الاعمدة و الخانات من النموذج
			this.OpenScanner();
		}

		if (RuntimeFlags.IsOffline() == true)
		{
			this.lotCombo2.Visible = false;
			this.lotCombo2.Enabled = false;
			this.amountHeaderLabel.Visible = false;
			// Same shift as the footer: 155 pixels of hidden lot controls are handed to the totals
			// panel while its right edge stays fixed.
			this.totalsPanel.Left -= 155;
			this.totalsPanel.Width += 155;
			this.itemsGrid.Columns["ividquantityopt"].Visible = false;
		}
		else
		{
			// تغيير حقل نقطة البيع حسب الصيل التعريفي له
			this.itemsGrid.Columns["ividquantityopt"].HeaderText = RuntimeFlags.LotCaption;
			this.amountHeaderLabel.Text = RuntimeFlags.LotCaption;

			if (RuntimeFlags.IsReadOnly() == true)
			{
				// في حالة العمل في الاجزخانات ايقونة نقاط البيع
				this.amountHeaderLabel.BorderStyle = BorderStyle.Fixed3D;
				// The header label is made to look clickable and opens the lot picker through the
				// same handler as the browse button.
				this.amountHeaderLabel.Click += new System.EventHandler(OnBrowseClicked);
			}
		}

		// في حالة عدم استخدام نظام الدورات و الوجبات في العيادات
		// اخفاء حقل الدورات و تاريخ انتهاء الدورات
		if (RuntimeFlags.CanShowMenu() == false)
		{
			this.weightLabel.Visible = false;
			this.volumeLabel.Visible = false;
			this.calcStatusLabel.Visible = false;
		}

		// Promo fields show in ShowWebsite or in the purchase layout. ApplyEditMode sets them
		// again for the chosen mode.
		this.promoCodeTextBox.Visible = (ConfigLoader.Options.ShowWebsite || this.advancedVisible) ? true : false;
		this.promoCodeLabel.Visible = (ConfigLoader.Options.ShowWebsite || this.advancedVisible) ? true : false;
		this.notesTextBox.Visible = ConfigLoader.Options.ShowWebsite;
		this.notesLabel.Visible = ConfigLoader.Options.ShowWebsite;

	}

	/// <summary>
	/// Applies per-setting panel visibility and field enabling. It then picks the margin rate and
	/// price mode for the current layout: Rate2/Count2 for purchase and Rate1/Count1 for sales. For
	/// example, Count1 = 3 gives discountMode 2, which ApplyDiscountTier maps to Price3.
	/// </summary>
	private void ApplyPermissions()
	{
		// عرض لوحة المراقب في حالة تفعيل اعدادات المراقب للفاتورة
		this.taxPanel.Visible =  AppState.Settings.Option25 ;

		// عرض لوحة الموظف و منافذ البيع في حالة الفاتورة من نوع مبيعات
		// اظهار صندوق النقدية في حالة النقدية فقط
		this.rebatePanel.Visible =  AppState.Settings.Option34 ;
		// The balance panel is only ever switched on here: Option33 must be set and either
		// mode is 1 or the register setting is on. Otherwise it keeps its designer visibility.
		if ((AppState.Settings.Option33 && ItemGateway.GetMode() == 1) || (AppState.Settings.Option33 && ItemGateway.IsSettingEnabled("sales_infobox_register")))
		{
			this.lotDetailPanel.Visible =  true ;
		}

		// خانة المستودع
		this.unitPriceTextBox.Enabled = AppState.Settings.Option15;
		// خانة الخصم
		this.discountTextBox.Enabled = AppState.Settings.Option16;
		// خانة مجموع الخصم
		this.finalPriceTextBox.Enabled = AppState.Settings.Option16;
		// خانة الضريبة
		this.discountAmountTextBox.Enabled = AppState.Settings.Option19;

		// عمود التاريخ و الوقت
		this.dateColumn.Visible = AppState.Settings.ShowDateColumn;

		// advancedVisible must already hold the final layout, which is why both constructors call
		// this after ApplyEditMode.
		if (this.advancedVisible)
		{
			this.marginTextBox.Enabled = AppState.Settings.Rate2 > 0 ? true : false;
			this.marginPercentTextBox.Enabled = AppState.Settings.Rate2 > 0 ? true : false;
			this.discountMode = AppState.Settings.Count2 - 1;
		}
		else
		{
			this.marginTextBox.Enabled = AppState.Settings.Rate1 > 0 ? true : false;
			this.marginPercentTextBox.Enabled = AppState.Settings.Rate1 > 0 ? true : false;
			this.discountMode = AppState.Settings.Count1 - 1;
		}
		// Runs after discountMode is set so that it sees the configured mode.
		this.CyclePricingMode();
	}

	#endregion

	/// <summary>
	/// Runs when the form loads: it maximises the window, relabels some fields when ShowWebsite is
	/// on, and starts the configured search mode.
	/// </summary>
	private void OnFormLoad(object sender, System.EventArgs e)
	{
		this.WindowState = FormWindowState.Maximized;

		if (ConfigLoader.Options.ShowWebsite == true)
		{
			this.headerLabel.Text = RuntimeFlags.TitleText;
			this.descriptionColumn.HeaderText = RuntimeFlags.TitleText;
			this.contactLabel.Text = RuntimeFlags.StatusText;
			this.phoneLabel.Text = RuntimeFlags.HintText;
			this.unitsLabel.Text = RuntimeFlags.ErrorText;
			this.priceColumn.HeaderText = RuntimeFlags.ErrorText;
		}

		// Leaves the item picker empty so that no item is loaded until the user picks one.
		this.clientPicker.SelectedIndex = -1;

		if (ItemGateway.GetMode() != 1)
			this.confirmButton.Enabled = ItemGateway.IsSettingEnabled("store_buttonAdd");

		if (AppState.Settings.Option32 == true)
			MainForm6.RequestFullScreen(true);

		// Levels 0 to 3 each pick one search mode. Any other value leaves the search mode
		// unchanged.
		if (AppState.Settings.Level == 0)
			this.SwitchToProductSearch();
		else if (AppState.Settings.Level == 1)
			this.SwitchToCodeSearch();
		else if (AppState.Settings.Level == 2)
			this.SwitchToNameSearch();
		else if (AppState.Settings.Level == 3)
			this.SwitchToTextSearch();

		try
		{
			// A Level2 outside the shift labels loaded in LoadLookups throws, and the empty
			// catch leaves the selection as it was.
			this.lotCombo.SelectedIndex = AppState.Settings.Level2;
		}
		catch
		{
		}
	}

	/// <summary>
	/// Fills every lookup list from the repositories. Each pair is added in one loop so that names
	/// and ids share an index: currencyCombo/codeCombo, carrierCombo/refCombo,
	/// nameSearchCombo/contactCombo and promoTypeCombo/fromCombo.
	/// </summary>
	private void LoadLookups()
	{
		PriceCalculator calculator = new PriceCalculator();

		// جلب اصناف المخزون
		DataSet itemsData = calculator.LoadProductDataSetByName(string.Empty, new bool[0]);
		// Bound to the view of the product table. OnClientChanged reads SelectedValue from the
		// "ida" column.
		this.clientPicker.DataSource = itemsData.Tables[0].DefaultView;
		this.clientPicker.DisplayMember = "idam" ;
		this.clientPicker.ValueMember = "ida" ;

		// جلب نقاط البيع
		TotalsCalculator totals = new TotalsCalculator();
		DataSet partnersData = totals.ExportAll();
		this.partnerCombo.DataSource = partnersData.Tables[0];
		this.partnerCombo.DisplayMember = "pprcodename" ;
		this.partnerCombo.ValueMember = "pprid" ;
		this.partnerCombo.SelectedIndex = -1 ;

		AccountLookup accounts = new AccountLookup();
		CatalogItem[] currencies = accounts.GetAll();
		foreach (CatalogItem currency in currencies)
		{
			this.currencyCombo.Items.Add(currency.AccountName);
			this.codeCombo.Items.Add(currency.AccountId);
		}
		// Setting Text to the current group id selects the currency item with that text, if there
		// is one.
		this.codeCombo.Text = EntryRepository.GetCurrentGroupId().ToString();

		LookupProvider provider = new LookupProvider();
		LookupItem[] lookupItems = provider.GetAllPages();
		foreach (LookupItem lookupItem in lookupItems)
		{
			this.carrierCombo.Items.Add(lookupItem.Name);
			this.refCombo.Items.Add(lookupItem.Id);
		}

		GroupRepository groupRepository = new GroupRepository();
		GroupInfo[] groups = groupRepository.GetGroups(new bool[0]);
		this.nameSearchCombo.Items.Clear();
		this.contactCombo.Items.Clear();
		foreach (GroupInfo group in groups)
		{
			this.nameSearchCombo.Items.Add(group.Name);
			this.contactCombo.Items.Add(group.Id);
		}

		if (ConfigLoader.Options.ShowQrCode)
		{
			this.FillCategories(0);
		}

		// تحميل الشفتات الصباحية و المسائية في لوحة الموظف
		foreach (string label in RuntimeFlags.Labels)
		{
			this.lotCombo.Items.Add(label);
		}

		// تحميل منافذ البيع
		RecordRepository5 categoryRepository = new RecordRepository5();
		CategoryInfo[] categories = categoryRepository.GetAllRecords();
		foreach (CategoryInfo category in categories)
		{
			this.promoTypeCombo.Items.Add(category.Name);
			this.fromCombo.Items.Add(category.Id);
		}
		this.fromCombo.Text = EntryRepository.GetCurrentCategoryId().ToString();


		// حقل رقم الفاتورة
		SaleRepository3 saleRepository = new SaleRepository3();
		// Proposes the next invoice number. LoadOrderLines overwrites it for a saved invoice.
		this.invoiceNumberBox.Text = saleRepository.NextNumber().ToString();
	}

	/// <summary>
	/// Loads a saved invoice and its header from the repository. It writes one grid row per line,
	/// recalculates totals, then fills the header fields and sets the layout from the partner and
	/// payment type.
	/// </summary>
	private void LoadOrderLines()
	{
		// عرض فاتورة مبيعات سجلت من قبل
		SaleRepository3 saleRepository = new SaleRepository3();
		HeaderRecord header;
		LineItem[] lines = saleRepository.LoadSale(this.orderId, out header);

		foreach (LineItem line in lines)
		{
			int rowIndex = this.itemsGrid.Rows.Count;
			this.itemsGrid.Rows.Add();

			// Cells are filled by column name from the stored line fields. The barcode cell shows
			// "-" when ShowBarcode is off or when the barcode text equals the product id.
			this.itemsGrid.Rows[rowIndex].Cells["ividvicarid"].Value = line.ProductId.ToString();
			if (ConfigLoader.Options.ShowBarcode == true)
			{
				if (line.Barcode == line.ProductId.ToString())
					this.itemsGrid.Rows[rowIndex].Cells["ividbarcode"].Value = "-" ;
				else
					this.itemsGrid.Rows[rowIndex].Cells["ividbarcode"].Value = line.Barcode;
			}
			else
				this.itemsGrid.Rows[rowIndex].Cells["ividbarcode"].Value = "-";

			this.itemsGrid.Rows[rowIndex].Cells["ividname"].Value = line.UnitId.ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ividamount"].Value = line.Amount.ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ividpacking"].Value = line.Packing.ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ividprice"].Value = line.Price.ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ividdiscount"].Value = line.Quantity.ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ividdiscountpercent"].Value = line.DiscountPercent.ToString();
			// Line total is quantity times the kept share after the percent discount, times the
			// price, rounded to 2 places. For example, 3 units at 20 with 10 percent off give 3 ×
			// 0.9 × 20 = 54.
			this.itemsGrid.Rows[rowIndex].Cells["ividtotaleach"].Value = Math.Round(line.Quantity * (1 - (line.DiscountPercent / 100.0)) * line.Price, 2).ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ivicacode"].Value = line.CurrencyCode.ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ividaddentrydate"].Value = line.CurrencyId.ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ividvatpercent"].Value = line.BasePrice.ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ividtotalincvat"].Value = line.TotalWithTax.ToString();
			this.itemsGrid.Rows[rowIndex].Cells[this.discountPercentColumn.Name].Value = line.TaxValue.ToString();
			this.itemsGrid.Rows[rowIndex].Cells[this.discountAmountColumn.Name].Value = line.TaxTotal.ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ividissue"].Value = line.HasLot;
			if (line.HasLot == true)
			{
				// The lot cell is filled only for lines that carry a lot. Other rows leave it
				// empty.
				this.itemsGrid.Rows[rowIndex].Cells["ividquantityopt"].Value = line.LotCode.ToString();
			}
			this.itemsGrid.Rows[rowIndex].Cells["ividnote"].Value = line.LotId.ToString();
			this.itemsGrid.Rows[rowIndex].Cells["ividinvoiceissueid"].Value = line.IssueId;
		}
		// Totals are refreshed once after all rows are added rather than per row.
		this.RefreshTotals();

		// بيانات الفاتورة
		this.orderDatePicker.Value = header.OrderDate;
		// Shown total is Total plus Margin minus Cost minus Discount. For example, 100 + 10 − 5 −
		// 3 = 102.
		this.grandTotalTextBox2.Text = (header.Total + header.Margin - header.Cost - header.Discount).ToString();
		this.marginTextBox.Text = header.Margin.ToString();
		this.costTextBox.Text = header.Cost.ToString();
		this.discountTotalTextBox.Text = header.Discount.ToString();
		this.taxIncludedCheck.Checked = header.TaxIncluded;
		this.noteBox.Text = header.Note.ToString();
		this.refCombo.Text = header.Reference.ToString();

		// With a partner, payment type 6 selects index 0 and takes the category. Any other type
		// selects index 1 and shows the due date. Without a partner, the form switches layout
		// through ToggleAdvanced.
		if (header.PartnerId != 0)
		{
			TotalsCalculator totals = new TotalsCalculator();
			this.partnerCombo.Text = totals.GetName(header.PartnerId);
			if (header.PaymentType == 6)
			{
				this.fromCombo.Text = header.CategoryId.ToString();
				this.paymentTypeCombo.SelectedIndex = 0;
			}
			else
			{
				this.paymentTypeCombo.SelectedIndex = 1;
				this.dueDatePicker.Value = header.DueDate;
			}
		}
		else
		{
			this.advancedVisible = false;
			this.ToggleAdvanced();
			this.fromCombo.Text = header.CategoryId.ToString();
		}

		this.invoiceNumberBox.Text = header.Number.ToString();
		// From here on orderId holds the header number rather than the constructor argument.
		this.orderId = header.Number;

		// حقول المراقب
		this.promoCodeTextBox.Text = header.PromoCode;
		this.notesTextBox.Text = header.Note.ToString();

		if (saleRepository.CanEditSale(this.orderId) == true)
		{
			this.notesTextBox.Enabled = false;
			this.paymentTypeCombo.Enabled = false;
		}
	}

	// اختيار صنف و جلب البيانات المتعلقة بالصنف
	private void OnClientChanged(object sender, System.EventArgs e)
	{
		try
		{
			// A null SelectedValue throws here and the empty catch keeps the previous clientId.
			// Text that does not parse sets clientId to 0, which stops the block below.
			int.TryParse(this.clientPicker.SelectedValue.ToString(), out this.clientId);
		}
		catch
		{
		}

		if (this.clientId != 0 && this.clientPicker.SelectedIndex != -1)
		{
			PriceCalculator calculator = new PriceCalculator();
			int itemId = this.clientId;

			// جلب بيانات الصنف
			this.currentLine = (this.headerId != 0) ? calculator.LoadPriceTier(this.headerId, itemId) : new LineItem();
			this.extendedLabel.Text = this.currentLine.Cost.ToString();

			this.currencyNameLabel.Text = (this.currentLine.UnitId != 0) ? new RecordRepository().GetRecord(this.currentLine.UnitId).Name : "مفتوحة";
			this.netPriceLabel.Text = this.currentLine.Price.ToString();
			this.discountLabel2.Text = this.currentLine.WholesalePrice.ToString();
			this.basePriceLabel.Text = this.currentLine.RetailPrice.ToString();
			ItemInfo item = calculator.LoadProduct(itemId);

			this.noteLabel2.Text = item.Code;
			// Terms apply only when the item has them, and the Total value is used only for items
			// marked IsRounded. Otherwise both stay 0.
			this.paymentTerms = item.HasTerms ? item.Terms : 0;
			this.discountPercent = item.IsRounded ? item.Total : 0;

			this.unitCombo.Items.Clear();
			this.currencyCombo2.Items.Clear();
			this.unitPriceTextBox.ResetText();
			this.discountTextBox.ResetText();
			this.finalPriceTextBox.ResetText();
			// IsPrinted decides whether the item is tracked by lot. Everything lot-related below
			// checks lotCombo2.Enabled.
			this.lotCombo2.Enabled = item.IsPrinted;

			this.priceTiers = item.Items;
			// Units are added in priceTiers order, which is the index contract ApplyDiscountTier
			// depends on.
			foreach (EntryDetail unit in this.priceTiers)
			{
				this.unitCombo.Items.Add(unit.Name);
				this.currencyCombo2.Items.Add(unit.ItemId);
			}
			// The unit is fixed when Count is 0 or there is a single unit, and the first unit
			// is selected. Otherwise the item's default unit is selected by matching its id text.
			if (item.Count == 0 || this.unitCombo.Items.Count == 1)
			{
				this.unitCombo.Enabled = false;
				if (this.currencyCombo2.Items.Count > 0)
					this.currencyCombo2.SelectedIndex = 0;
			}
			else
			{
				this.unitCombo.Enabled = true;
				// Setting Text to the default unit's id selects the matching id item in
				// currencyCombo2.
				this.currencyCombo2.Text = item.Sequence.ToString();
			}

			// نقاط البيع
			this.lotSelectCombo.Items.Clear();
			this.lotCombo2.Items.Clear();
			if (this.lotCombo2.Enabled == true)
			{
				// With FilterLotsByUnit, lots come from LoadPriceTiers and RebuildLotList later
				// filters them by unit as well as currency.
				if (ConfigLoader.Options.FilterLotsByUnit == true)
					this.lotLines = calculator.LoadPriceTiers(item.Id, new bool[0]);
				else
					this.lotLines = calculator.LoadPositivePriceTiers(item.Id);
				this.RebuildLotList();
			}
			else
			{
				this.lotLines = new LineItem[0];
			}

			// تعطيل تعديل و تغيير السعر في حالة ادخال صنف بناءا على نقطة بيع
			if (item.IsPrinted == true && ConfigLoader.Options.FixedLotQuantity == true)
			{
				// Lot items under FixedLotQuantity are entered one at a time, so quantity is
				// locked at 1.
				this.quantityTextBox.Text = "1" ;
				this.quantityTextBox.ReadOnly = true;
				this.CalculateDiscountAmount();
			}
			else
				this.quantityTextBox.ReadOnly = false;

			// اسعار المستويات
			if (AppState.Settings.Option25 == true)
				this.saleLines = calculator.LoadNonZeroPriceTiers(item.Id);

			// طوابع اسعار الوحدات
			this.UpdatePriceDisplay();

			// تفعيل الخيارات
			this.isDirty = false;

			// The default quantity of 1 is filled in only when the user picked the item in the
			// picker itself, not when the selection changed from code.
			if (this.clientPicker.Focused)
			{
				if (AppState.Settings.Option14)
				{
					this.quantityTextBox.Text = "1";
					this.CalculateDiscountAmount();
				}
			}
		}


		// اعادة تنشيط الحقول في حالة كان الصنف غير موجود
		if (this.clientPicker.Items.Count == 0)
		{
			this.clientPicker.ResetText();
			this.discountAmountTextBox.ResetText();
			this.finalPriceTextBox.ResetText();
			this.unitPriceTextBox.ResetText();
			this.discountTextBox.ResetText();
			this.unitCombo.Items.Clear();
			this.currencyCombo2.Items.Clear();
			this.unitCombo.Enabled = true;
			this.noteLabel2.ResetText();
		}
	}

	/// <summary>
	/// Shows the price of the tier whose currency id matches the selected currency. With a unit
	/// selected, that price is divided by the unit's amount: a tier price of 120 and an amount of
	/// 12 show 10. If several tiers match, the last one sets the labels.
	/// </summary>
	private void UpdatePriceDisplay()
	{
		if (AppState.Settings.Option25 == false)
			return;

		if (this.codeCombo.SelectedIndex != -1)
		{
			this.unitLabel2.ResetText();
			this.baseLabel.ResetText();

			foreach (LineItem tier in this.saleLines)
			{
				if (tier.CurrencyId.ToString() == this.codeCombo.Text.ToString())
				{
					// عرض السعر و الوحدة
					if (this.currencyCombo2.SelectedIndex != -1)
					{
						RecordRepository records = new RecordRepository();
						this.unitLabel2.Text = Math.Round(tier.Price / records.GetAmount(int.Parse(this.currencyCombo2.Text)), 2).ToString();
						this.baseLabel.Text = this.unitCombo.Text;
					}
					else
					{
						this.unitLabel2.Text = Math.Round(tier.Price, 2).ToString();
						this.baseLabel.Text = string.Empty;
					}

				}
			}
		}
	}

	/// <summary>
	/// Fills the two lot combos with the current item's lots for the selected currency. With
	/// FilterLotsByUnit on, it also keeps only lots for the selected unit. It returns the lot
	/// numbers it added. When lots are off or no currency is chosen, it returns an empty array and
	/// leaves the combos as they were.
	/// </summary>
	private string[] RebuildLotList()
	{
		string[] lotNumbers = new string[0];
		if (this.lotCombo2.Enabled == true && this.codeCombo.SelectedIndex != -1)
		{
			this.lotSelectCombo.Items.Clear();
			this.lotCombo2.Items.Clear();

			foreach (LineItem lot in this.lotLines)
			{
				if (lot.UnitId.ToString() == this.codeCombo.Text.ToString())
				{
					if (ConfigLoader.Options.FilterLotsByUnit == false || (ConfigLoader.Options.FilterLotsByUnit == true && lot.SupplierId.ToString() == this.currencyCombo2.Text))
					{
						// lotSelectCombo and lotCombo2 receive the same lots in the same order, so
						// their indexes match.
						this.lotSelectCombo.Items.Add(lot.TaxId.ToString());
						this.lotCombo2.Items.Add(lot.Model.ToString());
						int count = lotNumbers.Length;
						System.Array.Resize(ref lotNumbers, count + 1);
						lotNumbers[count] = lot.Model.ToString();
					}
				}
			}
		}
		return lotNumbers;
	}

	private void SelectAllAmount()
	{
		if (AppState.Settings.Option14 == true)
		{
			this.quantityTextBox.SelectAll();
		}
	}

	// وحدة البيع
	private void OnPriceTierChanged(object sender, System.EventArgs e)
	{
		// Mirrors the unit name choice onto the paired id combo. OnUnitChanged mirrors it back the
		// other way.
		this.currencyCombo2.SelectedIndex = this.unitCombo.SelectedIndex;
		if (ConfigLoader.Options.FilterLotsByUnit == true) this.RebuildLotList();

		// Balances are recalculated only while the balance panel is shown.
		if (this.lotDetailPanel.Visible == false)
			return;

		this.UpdateTotals();
	}

	// عرض رصيد العميل بالوحدة المحددة
	private void UpdateTotals()
	{
		// Converts the client balance and the lot balance to the chosen unit by multiplying by its
		// Factor and rounding to 3 places. For example, a factor of 12 and a ratio of 2.5 show 30.
		if (this.currencyCombo2.SelectedIndex != -1)
		{
			// اخفاء العناصر في حالة المراقب
			if (ConfigLoader.Options.ShowWebsite == true && this.lotCombo2.Enabled == true)
			{
				this.lotValueHeaderLabel.Visible = false ;
				this.listPriceLabel.Visible = false ;
				this.lotDetailLabel.Text = "رصيد نقطة البيع";
				this.lotValueLabel.ResetText();
				this.lotCurrencyLabel.ResetText();
			}
			else
			{
				this.lotDetailLabel.Text ="رصيد العميل";

				int unitId = 0;
				int.TryParse(this.currencyCombo2.Text.ToString(), out unitId);

				// عرض رصيد العميل بالوحدة المختارة
				PriceCalculator calculator = new PriceCalculator();
				ReportQueries queries = new ReportQueries();
				RecordRepository records = new RecordRepository();
				CurrencyRate rate = records.GetRecord(unitId);
				this.listPriceLabel.Text = Math.Round(rate.Factor * queries.CalculateCostRatio(this.clientId), 3).ToString();
				this.lotCurrencyLabel.Text = rate.Name;

				// عرض رصيد نقطة البيع بالوحدة المختارة
				AccountLookup accounts = new AccountLookup();
				// The lot balance uses the level of the selected currency. int.Parse here needs
				// codeCombo to hold a numeric id.
				this.lotValueLabel.Text = Math.Round(rate.Factor * calculator.GetRoundedSum(this.clientId, accounts.GetLevel(int.Parse(this.codeCombo.Text))), 3).ToString();
			}

		}
		else
		{
			this.listPriceLabel.ResetText();
			this.lotCurrencyLabel.ResetText();
			this.lotValueLabel.ResetText();
		}
	}

	// تعيين المستودع بناءا على الوجدة في الاعدادات
	private void OnUnitChanged(object sender, System.EventArgs e)
	{
		// Keeps the name combo on the same index as the id combo.
		this.unitCombo.SelectedIndex = this.currencyCombo2.SelectedIndex;

		if (this.currencyCombo2.SelectedIndex != -1)
		{
			this.ApplyDiscountTier();
			this.UpdatePriceDisplay();
			// تحديث الكمية في حال الضغط خانة البيع بمثعبر الافتراضي
			if (this.autoCalcCheck.Checked == true && this.extendedLabel.Text != "-" && this.extendedLabel.Text != string.Empty)
			{
				// بالفاتورة في حالة الوحدة المختارة هي الاساس
				if (this.currentLine.UnitId.ToString() == this.currencyCombo2.Text)
					this.unitPriceTextBox.Text = this.basePriceLabel.Text;
				else
				{
					RecordRepository records = new RecordRepository();
					// Converts through the base unit: price divided by the base unit's amount,
					// times the chosen unit's amount. For example, 50 ÷ 1 × 12 = 600.
					this.unitPriceTextBox.Text = Math.Round(double.Parse(this.basePriceLabel.Text) / records.GetAmount(this.currentLine.UnitId) * records.GetAmount(int.Parse(this.currencyCombo2.Text.ToString())),2).ToString();
				}
				this.discountTextBox.Text = "-";
				this.CalculateDiscountAmount();
				this.adjustment = 0.0;
			}
		}
	}

	/// <summary>
	/// Sets the unit price, and for modes 4 to 6 a discount percent, from the selected unit's tier.
	/// The discount is 100 minus the tier price as a percent of the list price: a list price of 50
	/// and Price1 of 40 give 20. It requires currencyCombo2.SelectedIndex to be a valid priceTiers
	/// index.
	/// </summary>
	private void ApplyDiscountTier()
	{
		if (this.discountMode == 0)
		{
			this.unitPriceTextBox.Text = this.priceTiers[this.currencyCombo2.SelectedIndex].Price1.ToString();
			this.discountTextBox.Text = "-";
		}
		else if (this.discountMode == 1)
		{
			this.unitPriceTextBox.Text = this.priceTiers[this.currencyCombo2.SelectedIndex].Price2.ToString();
			this.discountTextBox.Text = "-";
		}
		else if (this.discountMode == 2)
		{
			this.unitPriceTextBox.Text = this.priceTiers[this.currencyCombo2.SelectedIndex].Price3.ToString();
			this.discountTextBox.Text = "-";
		}
		else if (this.discountMode == 3)
		{
			this.unitPriceTextBox.Text = this.priceTiers[this.currencyCombo2.SelectedIndex].ListPrice.ToString();
			this.discountTextBox.Text = "-";
		}
		else if (this.discountMode == 4)
		{
			this.unitPriceTextBox.Text = this.priceTiers[this.currencyCombo2.SelectedIndex].ListPrice.ToString();
			this.discountTextBox.Text = (100 - (this.priceTiers[this.currencyCombo2.SelectedIndex].Price1 / this.priceTiers[this.currencyCombo2.SelectedIndex].ListPrice * 100)).ToString();
		}
		else if (this.discountMode == 5)
		{
			this.unitPriceTextBox.Text = this.priceTiers[this.currencyCombo2.SelectedIndex].ListPrice.ToString();
			this.discountTextBox.Text = (100 - (this.priceTiers[this.currencyCombo2.SelectedIndex].Price2 / this.priceTiers[this.currencyCombo2.SelectedIndex].ListPrice * 100)).ToString();
		}
		else if (this.discountMode == 6)
		{
			this.unitPriceTextBox.Text = this.priceTiers[this.currencyCombo2.SelectedIndex].ListPrice.ToString();
			this.discountTextBox.Text = (100 - (this.priceTiers[this.currencyCombo2.SelectedIndex].Price3 / this.priceTiers[this.currencyCombo2.SelectedIndex].ListPrice * 100)).ToString();
		}

		// The "-" placeholder, or a result of 0 or less, does not count as a discount and empties
		// the box. Positive values are rounded to 2 places.
		double discount = 0;
		double.TryParse(this.discountTextBox.Text.ToString(), out discount);
		if (discount > 0)
			this.discountTextBox.Text = Math.Round(discount, 2).ToString();
		else
			this.discountTextBox.ResetText();
		this.CalculateDiscountAmount();

		// Set after CalculateDiscountAmount, so that call sees the previous adjustment.
		this.adjustment = this.priceTiers[this.currencyCombo2.SelectedIndex].Adjustment;
	}

	private void OnRefreshClicked(object sender, System.EventArgs e)
	{
		this.SaveOrder();
	}
	/// <summary>
	/// Opens the lot picker only for lot items whose inputs pass validation. It offers the lots
	/// that match the current currency and unit, then adds the lines the user picked.
	/// </summary>
	private void OnBrowseClicked(object sender, System.EventArgs e)
	{
		if (this.lotCombo2.Enabled == false) return;
		if (this.ValidateInputs() == false) return;
		// عرض محدودية نقاط البيع في حالة اختيار نقطة بيع قطعة مخزون واحد وتعيينها في الاعدادات
		TransferListForm listForm = new TransferListForm(false, true, this.RebuildLotList());
		listForm.ShowDialog();
		this.ProcessSelectedItems();
	}

	/// <summary>
	/// Tries to add one line per lot returned by the picker, using the lot number as lotCombo2's
	/// text. Lots that IsDuplicateLine rejects are collected. If any were rejected, the picker
	/// opens again with just those and the method runs again on the new result. This repeats until
	/// the picker returns nothing or every lot is added. The entry is cleared only after a pass in
	/// which all lots were added.
	/// </summary>
	private void ProcessSelectedItems()
	{
		if (TransferListForm.Result.Length != 0)
		{
			string[] unavailable = new string[0];

			for (int index = 0; index < TransferListForm.Result.Length; index++)
			{
				this.lotCombo2.Text = TransferListForm.Result[index];
				if (this.IsDuplicateLine() == false)
				{
					this.AddLine();
				}
				else
				{
					System.Array.Resize(ref unavailable, unavailable.Length + 1);
					unavailable[unavailable.Length - 1] = TransferListForm.Result[index];
				}
			}

			if (unavailable.Length != 0)
			{
				MessageBox.Show("عذرا المخزون من " + RuntimeFlags.LotCaption + " غير متوفر يرجى اختيار أخرى");
				TransferListForm listForm = new TransferListForm(false, false, unavailable);
				listForm.ShowDialog();
				this.ProcessSelectedItems();
			}
			else
				this.CancelEntry();
		}
	}

	/// <summary>
	/// Checks the entry fields in a fixed order and stops at the first problem, showing a message
	/// and focusing that field. A quantity or price that is empty or does not parse counts as 0 and
	/// fails. Negative values pass.
	/// </summary>
	private bool ValidateInputs()
	{
		if (this.clientPicker.SelectedIndex == -1 || this.clientPicker.Text == string.Empty)
		{
			MessageBox.Show("يرجى اختيار صنف من اصناف المخزون");
			this.clientPicker.Focus();
			return false;
		}

		double quantity = 0;
		double.TryParse(this.quantityTextBox.Text.ToString(), out quantity);
		if (quantity == 0) 
		{
			MessageBox.Show("يرجى ادخال الكمية المباعة");
			this.quantityTextBox.ResetText();
			this.quantityTextBox.Focus(); 
			return false; 
		}

		if (this.unitCombo.SelectedIndex == -1)
		{
			MessageBox.Show("يرجى اختيار الوحدة");
			this.unitCombo.Focus();
			return false;
		}

		double price = 0;
		double.TryParse(this.unitPriceTextBox.Text.ToString(), out price);
		if (price == 0)
		{
			MessageBox.Show("يرجى ادخال السعر");
			this.unitPriceTextBox.ResetText();
			this.unitPriceTextBox.Focus(); 
			return false; 
		}

		if (this.codeCombo.SelectedIndex == -1)
		{
			MessageBox.Show("العملة غير محددة لا يمكن اكمال العملية");
			// codeCombo holds the ids for the visible currencyCombo, so focus goes to the visible
			// name list.
			this.currencyCombo.Focus();
			return false;
		}

		return true;
	}


	/// <summary>
	/// Adds the current entry as a grid line once it passes validation. For a lot item, a lot that
	/// IsDuplicateLine reports is refused with a message. The entry fields are cleared only when
	/// AddLine reports success.
	/// </summary>
	private void SaveOrder()
	{
		if (this.ValidateInputs() == true)
		{
			// اظهار محدودية نقاط البيع
			if (this.lotCombo2.Enabled == true && this.IsDuplicateLine() == true)
			{
				this.lotCombo2.Focus();
				MessageBox.Show("عذرا المخزون من " + RuntimeFlags.LotCaption + " غير متوفر يرجى اختيار أخرى");
			}
			else
			{
				if (this.AddLine() == true)
					this.CancelEntry();
			}
		}
	}


	#endregion

}
