using System;
using System.Windows.Forms;

public sealed partial class OrderEntryForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Builds the controls that the other parts of this form declare and use. The layout and the wiring
	/// are taken from what the handlers read: addressPanel and contactPanel share one place and are
	/// switched by the search mode, lotPanel holds totalsPanel above detailPanel, LayoutControls moves
	/// emailPanel and paymentPanel to the bottom, and the grid columns carry the names LoadOrderLines
	/// fills.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.serialPort = new System.IO.Ports.SerialPort(this.components);
		this.itemsGrid = new DataGridView();
		this.partnerCombo = new ComboBox();
		this.printButton = new Button();
		this.currencyCombo = new ComboBox();
		this.codeCombo = new ComboBox();
		this.itemLabel = new Label();
		this.clientTextBox = new TextBox();
		this.clientLabel = new Label();
		this.orderDatePicker = new DateTimePicker();
		this.dateLabel = new Label();
		this.totalLabel = new Label();
		this.discountLabel = new Label();
		this.unitLabel = new Label();
		this.noteBox = new TextBox();
		this.paymentLabel = new Label();
		this.invoiceNumberBox = new TextBox();
		this.modeLabel = new Label();
		this.taxLabel = new Label();
		this.termsLabel = new Label();
		this.quantityLabel = new Label();
		this.priceLabel = new Label();
		this.stockLabel = new Label();
		this.lotLabel = new Label();
		this.expiryLabel = new Label();
		this.balanceLabel = new Label();
		this.creditLabel = new Label();
		this.pointsLabel = new Label();
		this.shipmentLabel = new Label();
		this.carrierLabel = new Label();
		this.trackingLabel = new Label();
		this.noteLabel = new Label();
		this.calcStatusLabel = new Label();
		this.exchangeLabel = new Label();
		this.currencyLabel = new Label();
		this.paymentTypeCombo = new ComboBox();
		this.paymentTypeLabel = new Label();
		this.dueDatePicker = new DateTimePicker();
		this.taxRateLabel = new Label();
		this.refCombo = new ComboBox();
		this.carrierCombo = new ComboBox();
		this.totalLabel2 = new Label();
		this.lotCombo = new ComboBox();
		this.lotPanel = new Panel();
		this.detailPanel = new Panel();
		this.lotNameLabel = new Label();
		this.lotCodeLabel = new Label();
		this.basePriceLabel = new Label();
		this.extendedLabel = new Label();
		this.discountLabel2 = new Label();
		this.netPriceLabel = new Label();
		this.currencyNameLabel = new Label();
		this.lotSelectCombo = new ComboBox();
		this.totalsPanel = new Panel();
		this.discountTextBox = new TextBox();
		this.discountAmountTextBox = new TextBox();
		this.finalPriceTextBox = new TextBox();
		this.unitPriceTextBox = new TextBox();
		this.sizeLabel = new Label();
		this.footerPanel = new Panel();
		this.headerLabel = new Label();
		this.subheaderLabel = new Label();
		this.quantityTextBox = new TextBox();
		this.clientPicker = new ComboBox();
		this.clientIdLabel = new Label();
		this.currencyCombo2 = new ComboBox();
		this.unitCombo = new ComboBox();
		this.unitsLabel = new Label();
		this.packLabel = new Label();
		this.packSizeLabel = new Label();
		this.lotCombo2 = new ComboBox();
		this.amountHeaderLabel = new Label();
		this.browseButton = new Button();
		this.buttonPanel = new Panel();
		this.rateCombo = new ComboBox();
		this.detailPanel2 = new Panel();
		this.grossTextBox = new TextBox();
		this.feeTextBox = new TextBox();
		this.shippingTextBox = new TextBox();
		this.roundingTextBox = new TextBox();
		this.summaryPanel = new Panel();
		this.noteTextBox = new TextBox();
		this.regionCombo = new ComboBox();
		this.countryCombo = new ComboBox();
		this.stateCombo = new ComboBox();
		this.cityCombo = new ComboBox();
		this.addButton = new Button();
		this.addressPanel = new Panel();
		this.addressLabel = new Label();
		this.addressTextBox = new TextBox();
		this.codeSearchTextBox = new TextBox();
		this.contactPanel = new Panel();
		this.contactLabel = new Label();
		this.contactCombo = new ComboBox();
		this.titleCombo = new ComboBox();
		this.nameSearchCombo = new ComboBox();
		this.genderCombo = new ComboBox();
		this.phoneLabel = new Label();
		this.phoneTextBox = new TextBox();
		this.emailPanel = new Panel();
		this.emailLabel = new Label();
		this.costPercentTextBox = new TextBox();
		this.costTextBox = new TextBox();
		this.saveButton = new Button();
		this.websiteLabel = new Label();
		this.marginPercentTextBox = new TextBox();
		this.vatLabel = new Label();
		this.marginTextBox = new TextBox();
		this.registrationLabel = new Label();
		this.grandTotalTextBox = new TextBox();
		this.taxIdLabel = new Label();
		this.grandTotalTextBox2 = new TextBox();
		this.paymentPanel = new Panel();
		this.reference1Label = new Label();
		this.reference2Label = new Label();
		this.reference3Label = new Label();
		this.reference4Label = new Label();
		this.reference5Label = new Label();
		this.reference6Label = new Label();
		this.paidLabel = new Label();
		this.changeLabel = new Label();
		this.cashLabel = new Label();
		this.cardLabel = new Label();
		this.chequeLabel = new Label();
		this.voucherLabel = new Label();
		this.giftLabel = new Label();
		this.loyaltyLabel = new Label();
		this.couponLabel = new Label();
		this.refundLabel = new Label();
		this.weightLabel = new Label();
		this.volumeLabel = new Label();
		this.lengthLabel = new Label();
		this.widthLabel = new Label();
		this.confirmButton = new Button();
		this.autoCalcCheck = new CheckBox();
		this.grossTotalLabel = new Label();
		this.priceSummaryLabel = new Label();
		this.unitLabel2 = new Label();
		this.baseLabel = new Label();
		this.hintToolTip = new ToolTip(this.components);
		this.taxPanel = new Panel();
		this.taxHeaderLabel = new Label();
		this.taxDetailLabel = new Label();
		this.lotDetailPanel = new Panel();
		this.lotDetailLabel = new Label();
		this.lotValueLabel = new Label();
		this.lotValueHeaderLabel = new Label();
		this.listPriceLabel = new Label();
		this.lotCurrencyLabel = new Label();
		this.rebatePanel = new Panel();
		this.noteLabel2 = new Label();
		this.rebateValueLabel = new Label();
		this.rebateCurrencyLabel = new Label();
		this.rebateCheck = new CheckBox();
		this.detailsCheck = new CheckBox();
		this.promoLabel = new Label();
		this.fromCombo = new ComboBox();
		this.promoTypeCombo = new ComboBox();
		this.promoCodeLabel = new Label();
		this.promoCodeTextBox = new TextBox();
		this.notesLabel = new Label();
		this.notesTextBox = new TextBox();
		this.sourceLabel = new Label();
		this.lookupButton = new Button();
		this.taxIncludedCheck = new CheckBox();
		this.reasonLabel = new Label();
		this.discountTotalTextBox = new TextBox();
		this.dateColumn = new DataGridViewTextBoxColumn();
		this.codeColumn = new DataGridViewTextBoxColumn();
		this.descriptionColumn = new DataGridViewTextBoxColumn();
		this.quantityColumn = new DataGridViewTextBoxColumn();
		this.priceColumn = new DataGridViewTextBoxColumn();
		this.discountColumn = new DataGridViewTextBoxColumn();
		this.taxColumn = new DataGridViewTextBoxColumn();
		this.totalColumn = new DataGridViewTextBoxColumn();
		this.discountPercentColumn = new DataGridViewTextBoxColumn();
		this.discountAmountColumn = new DataGridViewTextBoxColumn();
		this.taxTotalColumn = new DataGridViewTextBoxColumn();
		this.lotColumn = new DataGridViewTextBoxColumn();
		this.expiryColumn = new DataGridViewTextBoxColumn();
		this.noteColumn = new DataGridViewTextBoxColumn();
		this.referenceColumn = new DataGridViewTextBoxColumn();
		this.selectedColumn = new DataGridViewCheckBoxColumn();
		this.printedColumn = new DataGridViewCheckBoxColumn();
		this.statusColumn = new DataGridViewTextBoxColumn();
		this.remarksColumn = new DataGridViewTextBoxColumn();
		this.editColumn = new DataGridViewButtonColumn();
		this.deleteColumn = new DataGridViewButtonColumn();
		this.lotPanel.SuspendLayout();
		this.detailPanel.SuspendLayout();
		this.totalsPanel.SuspendLayout();
		this.footerPanel.SuspendLayout();
		this.buttonPanel.SuspendLayout();
		this.detailPanel2.SuspendLayout();
		this.summaryPanel.SuspendLayout();
		this.addressPanel.SuspendLayout();
		this.contactPanel.SuspendLayout();
		this.emailPanel.SuspendLayout();
		this.paymentPanel.SuspendLayout();
		this.taxPanel.SuspendLayout();
		this.lotDetailPanel.SuspendLayout();
		this.rebatePanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
		this.SuspendLayout();
		//
		// serialPort
		//
		this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.OnScannerData);
		//
		// headerLabel
		//
		this.headerLabel.AutoSize = true;
		this.headerLabel.Location = new System.Drawing.Point(420, 6);
		this.headerLabel.Name = "headerLabel";
		this.headerLabel.TabIndex = 0;
		//
		// modeLabel
		//
		this.modeLabel.AutoSize = true;
		this.modeLabel.Location = new System.Drawing.Point(440, 30);
		this.modeLabel.Name = "modeLabel";
		this.modeLabel.TabIndex = 1;
		//
		// subheaderLabel
		//
		this.subheaderLabel.AutoSize = true;
		this.subheaderLabel.Location = new System.Drawing.Point(20, 6);
		this.subheaderLabel.Name = "subheaderLabel";
		this.subheaderLabel.TabIndex = 2;
		//
		// clientIdLabel
		//
		this.clientIdLabel.AutoSize = true;
		this.clientIdLabel.Location = new System.Drawing.Point(20, 30);
		this.clientIdLabel.Name = "clientIdLabel";
		this.clientIdLabel.TabIndex = 3;
		//
		// calcStatusLabel
		//
		this.calcStatusLabel.AutoSize = true;
		this.calcStatusLabel.Location = new System.Drawing.Point(200, 30);
		this.calcStatusLabel.Name = "calcStatusLabel";
		this.calcStatusLabel.TabIndex = 4;
		//
		// lotPanel
		//
		this.lotPanel.Controls.Add(this.detailPanel);
		this.lotPanel.Controls.Add(this.totalsPanel);
		this.lotPanel.Location = new System.Drawing.Point(20, 96);
		this.lotPanel.Name = "lotPanel";
		this.lotPanel.Size = new System.Drawing.Size(960, 261);
		this.lotPanel.TabIndex = 5;
		//
		// detailPanel
		//
		this.detailPanel.Controls.Add(this.partnerCombo);
		this.detailPanel.Controls.Add(this.clientTextBox);
		this.detailPanel.Controls.Add(this.clientLabel);
		this.detailPanel.Controls.Add(this.orderDatePicker);
		this.detailPanel.Controls.Add(this.dateLabel);
		this.detailPanel.Controls.Add(this.noteBox);
		this.detailPanel.Controls.Add(this.invoiceNumberBox);
		this.detailPanel.Controls.Add(this.termsLabel);
		this.detailPanel.Controls.Add(this.carrierLabel);
		this.detailPanel.Controls.Add(this.noteLabel);
		this.detailPanel.Controls.Add(this.paymentTypeCombo);
		this.detailPanel.Controls.Add(this.paymentTypeLabel);
		this.detailPanel.Controls.Add(this.dueDatePicker);
		this.detailPanel.Controls.Add(this.taxRateLabel);
		this.detailPanel.Controls.Add(this.refCombo);
		this.detailPanel.Controls.Add(this.carrierCombo);
		this.detailPanel.Controls.Add(this.reference1Label);
		this.detailPanel.Controls.Add(this.reference2Label);
		this.detailPanel.Controls.Add(this.promoLabel);
		this.detailPanel.Controls.Add(this.fromCombo);
		this.detailPanel.Controls.Add(this.promoTypeCombo);
		this.detailPanel.Controls.Add(this.promoCodeLabel);
		this.detailPanel.Controls.Add(this.promoCodeTextBox);
		this.detailPanel.Controls.Add(this.notesLabel);
		this.detailPanel.Controls.Add(this.notesTextBox);
		this.detailPanel.Controls.Add(this.sourceLabel);
		this.detailPanel.Controls.Add(this.reasonLabel);
		this.detailPanel.Location = new System.Drawing.Point(0, 133);
		this.detailPanel.Name = "detailPanel";
		this.detailPanel.Size = new System.Drawing.Size(960, 128);
		this.detailPanel.TabIndex = 6;
		//
		// partnerCombo
		//
		this.partnerCombo.Location = new System.Drawing.Point(822, 6);
		this.partnerCombo.Name = "partnerCombo";
		this.partnerCombo.Size = new System.Drawing.Size(130, 22);
		this.partnerCombo.TabIndex = 7;
		this.partnerCombo.SelectedIndexChanged += new EventHandler(this.OnPartnerChanged);
		//
		// clientTextBox
		//
		this.clientTextBox.Location = new System.Drawing.Point(716, 6);
		this.clientTextBox.Name = "clientTextBox";
		this.clientTextBox.Size = new System.Drawing.Size(100, 22);
		this.clientTextBox.TabIndex = 8;
		this.clientTextBox.TextAlign = HorizontalAlignment.Center;
		this.clientTextBox.TextChanged += new EventHandler(this.OnCustomerDropDown);
		this.clientTextBox.Enter += new EventHandler(this.ClearCustomerPlaceholder);
		//
		// clientLabel
		//
		this.clientLabel.AutoSize = true;
		this.clientLabel.Location = new System.Drawing.Point(630, 6);
		this.clientLabel.Name = "clientLabel";
		this.clientLabel.TabIndex = 9;
		//
		// orderDatePicker
		//
		this.orderDatePicker.Location = new System.Drawing.Point(494, 6);
		this.orderDatePicker.Name = "orderDatePicker";
		this.orderDatePicker.Size = new System.Drawing.Size(130, 22);
		this.orderDatePicker.TabIndex = 10;
		//
		// dateLabel
		//
		this.dateLabel.AutoSize = true;
		this.dateLabel.Location = new System.Drawing.Point(408, 6);
		this.dateLabel.Name = "dateLabel";
		this.dateLabel.TabIndex = 11;
		//
		// noteBox
		//
		this.noteBox.Location = new System.Drawing.Point(302, 6);
		this.noteBox.Name = "noteBox";
		this.noteBox.Size = new System.Drawing.Size(100, 22);
		this.noteBox.TabIndex = 12;
		this.noteBox.TextAlign = HorizontalAlignment.Center;
		//
		// invoiceNumberBox
		//
		this.invoiceNumberBox.Location = new System.Drawing.Point(196, 6);
		this.invoiceNumberBox.Name = "invoiceNumberBox";
		this.invoiceNumberBox.Size = new System.Drawing.Size(100, 22);
		this.invoiceNumberBox.TabIndex = 13;
		this.invoiceNumberBox.TextAlign = HorizontalAlignment.Center;
		//
		// termsLabel
		//
		this.termsLabel.AutoSize = true;
		this.termsLabel.Location = new System.Drawing.Point(110, 6);
		this.termsLabel.Name = "termsLabel";
		this.termsLabel.TabIndex = 14;
		//
		// carrierLabel
		//
		this.carrierLabel.AutoSize = true;
		this.carrierLabel.Location = new System.Drawing.Point(24, 6);
		this.carrierLabel.Name = "carrierLabel";
		this.carrierLabel.TabIndex = 15;
		//
		// noteLabel
		//
		this.noteLabel.AutoSize = true;
		this.noteLabel.Location = new System.Drawing.Point(872, 36);
		this.noteLabel.Name = "noteLabel";
		this.noteLabel.TabIndex = 16;
		//
		// paymentTypeCombo
		//
		this.paymentTypeCombo.Location = new System.Drawing.Point(736, 36);
		this.paymentTypeCombo.Name = "paymentTypeCombo";
		this.paymentTypeCombo.Size = new System.Drawing.Size(130, 22);
		this.paymentTypeCombo.TabIndex = 17;
		this.paymentTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.paymentTypeCombo.Items.AddRange(new object[] { "نقدي", "آجل" });
		this.paymentTypeCombo.SelectedIndexChanged += new EventHandler(this.OnPaymentTypeChanged);
		//
		// paymentTypeLabel
		//
		this.paymentTypeLabel.AutoSize = true;
		this.paymentTypeLabel.Location = new System.Drawing.Point(650, 36);
		this.paymentTypeLabel.Name = "paymentTypeLabel";
		this.paymentTypeLabel.TabIndex = 18;
		//
		// dueDatePicker
		//
		this.dueDatePicker.Location = new System.Drawing.Point(514, 36);
		this.dueDatePicker.Name = "dueDatePicker";
		this.dueDatePicker.Size = new System.Drawing.Size(130, 22);
		this.dueDatePicker.TabIndex = 19;
		//
		// taxRateLabel
		//
		this.taxRateLabel.AutoSize = true;
		this.taxRateLabel.Location = new System.Drawing.Point(428, 36);
		this.taxRateLabel.Name = "taxRateLabel";
		this.taxRateLabel.TabIndex = 20;
		//
		// refCombo
		//
		this.refCombo.Location = new System.Drawing.Point(292, 36);
		this.refCombo.Name = "refCombo";
		this.refCombo.Size = new System.Drawing.Size(130, 22);
		this.refCombo.TabIndex = 21;
		this.refCombo.SelectedIndexChanged += new EventHandler(this.SyncLeftIndex);
		//
		// carrierCombo
		//
		this.carrierCombo.Location = new System.Drawing.Point(156, 36);
		this.carrierCombo.Name = "carrierCombo";
		this.carrierCombo.Size = new System.Drawing.Size(130, 22);
		this.carrierCombo.TabIndex = 22;
		this.carrierCombo.SelectedIndexChanged += new EventHandler(this.SyncRightIndex);
		//
		// reference1Label
		//
		this.reference1Label.AutoSize = true;
		this.reference1Label.Location = new System.Drawing.Point(70, 36);
		this.reference1Label.Name = "reference1Label";
		this.reference1Label.TabIndex = 23;
		//
		// reference2Label
		//
		this.reference2Label.AutoSize = true;
		this.reference2Label.Location = new System.Drawing.Point(872, 66);
		this.reference2Label.Name = "reference2Label";
		this.reference2Label.TabIndex = 24;
		//
		// promoLabel
		//
		this.promoLabel.AutoSize = true;
		this.promoLabel.Location = new System.Drawing.Point(786, 66);
		this.promoLabel.Name = "promoLabel";
		this.promoLabel.TabIndex = 25;
		//
		// fromCombo
		//
		this.fromCombo.Location = new System.Drawing.Point(650, 66);
		this.fromCombo.Name = "fromCombo";
		this.fromCombo.Size = new System.Drawing.Size(130, 22);
		this.fromCombo.TabIndex = 26;
		//
		// promoTypeCombo
		//
		this.promoTypeCombo.Location = new System.Drawing.Point(514, 66);
		this.promoTypeCombo.Name = "promoTypeCombo";
		this.promoTypeCombo.Size = new System.Drawing.Size(130, 22);
		this.promoTypeCombo.TabIndex = 27;
		//
		// promoCodeLabel
		//
		this.promoCodeLabel.AutoSize = true;
		this.promoCodeLabel.Location = new System.Drawing.Point(428, 66);
		this.promoCodeLabel.Name = "promoCodeLabel";
		this.promoCodeLabel.TabIndex = 28;
		//
		// promoCodeTextBox
		//
		this.promoCodeTextBox.Location = new System.Drawing.Point(322, 66);
		this.promoCodeTextBox.Name = "promoCodeTextBox";
		this.promoCodeTextBox.Size = new System.Drawing.Size(100, 22);
		this.promoCodeTextBox.TabIndex = 29;
		this.promoCodeTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// notesLabel
		//
		this.notesLabel.AutoSize = true;
		this.notesLabel.Location = new System.Drawing.Point(236, 66);
		this.notesLabel.Name = "notesLabel";
		this.notesLabel.TabIndex = 30;
		//
		// notesTextBox
		//
		this.notesTextBox.Location = new System.Drawing.Point(130, 66);
		this.notesTextBox.Name = "notesTextBox";
		this.notesTextBox.Size = new System.Drawing.Size(100, 22);
		this.notesTextBox.TabIndex = 31;
		this.notesTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// sourceLabel
		//
		this.sourceLabel.AutoSize = true;
		this.sourceLabel.Location = new System.Drawing.Point(44, 66);
		this.sourceLabel.Name = "sourceLabel";
		this.sourceLabel.TabIndex = 32;
		//
		// reasonLabel
		//
		this.reasonLabel.AutoSize = true;
		this.reasonLabel.Location = new System.Drawing.Point(872, 96);
		this.reasonLabel.Name = "reasonLabel";
		this.reasonLabel.TabIndex = 33;
		//
		// totalsPanel
		//
		this.totalsPanel.Controls.Add(this.printButton);
		this.totalsPanel.Controls.Add(this.unitLabel);
		this.totalsPanel.Controls.Add(this.quantityLabel);
		this.totalsPanel.Controls.Add(this.priceLabel);
		this.totalsPanel.Controls.Add(this.stockLabel);
		this.totalsPanel.Controls.Add(this.lotLabel);
		this.totalsPanel.Controls.Add(this.expiryLabel);
		this.totalsPanel.Controls.Add(this.lotCombo);
		this.totalsPanel.Controls.Add(this.lotNameLabel);
		this.totalsPanel.Controls.Add(this.lotCodeLabel);
		this.totalsPanel.Controls.Add(this.basePriceLabel);
		this.totalsPanel.Controls.Add(this.extendedLabel);
		this.totalsPanel.Controls.Add(this.discountLabel2);
		this.totalsPanel.Controls.Add(this.netPriceLabel);
		this.totalsPanel.Controls.Add(this.currencyNameLabel);
		this.totalsPanel.Controls.Add(this.lotSelectCombo);
		this.totalsPanel.Controls.Add(this.discountTextBox);
		this.totalsPanel.Controls.Add(this.discountAmountTextBox);
		this.totalsPanel.Controls.Add(this.finalPriceTextBox);
		this.totalsPanel.Controls.Add(this.unitPriceTextBox);
		this.totalsPanel.Controls.Add(this.sizeLabel);
		this.totalsPanel.Controls.Add(this.quantityTextBox);
		this.totalsPanel.Controls.Add(this.currencyCombo2);
		this.totalsPanel.Controls.Add(this.unitCombo);
		this.totalsPanel.Controls.Add(this.unitsLabel);
		this.totalsPanel.Controls.Add(this.packLabel);
		this.totalsPanel.Controls.Add(this.packSizeLabel);
		this.totalsPanel.Controls.Add(this.lotCombo2);
		this.totalsPanel.Controls.Add(this.amountHeaderLabel);
		this.totalsPanel.Controls.Add(this.autoCalcCheck);
		this.totalsPanel.Controls.Add(this.rebateCheck);
		this.totalsPanel.Controls.Add(this.lookupButton);
		this.totalsPanel.Location = new System.Drawing.Point(0, 0);
		this.totalsPanel.Name = "totalsPanel";
		this.totalsPanel.Size = new System.Drawing.Size(960, 128);
		this.totalsPanel.TabIndex = 34;
		//
		// printButton
		//
		this.printButton.Location = new System.Drawing.Point(862, 6);
		this.printButton.Name = "printButton";
		this.printButton.Size = new System.Drawing.Size(90, 26);
		this.printButton.TabIndex = 35;
		this.printButton.UseVisualStyleBackColor = true;
		this.printButton.Click += new EventHandler(this.OnRefreshClicked);
		//
		// unitLabel
		//
		this.unitLabel.AutoSize = true;
		this.unitLabel.Location = new System.Drawing.Point(776, 6);
		this.unitLabel.Name = "unitLabel";
		this.unitLabel.TabIndex = 36;
		//
		// quantityLabel
		//
		this.quantityLabel.AutoSize = true;
		this.quantityLabel.Location = new System.Drawing.Point(690, 6);
		this.quantityLabel.Name = "quantityLabel";
		this.quantityLabel.TabIndex = 37;
		//
		// priceLabel
		//
		this.priceLabel.AutoSize = true;
		this.priceLabel.Location = new System.Drawing.Point(604, 6);
		this.priceLabel.Name = "priceLabel";
		this.priceLabel.TabIndex = 38;
		//
		// stockLabel
		//
		this.stockLabel.AutoSize = true;
		this.stockLabel.Location = new System.Drawing.Point(518, 6);
		this.stockLabel.Name = "stockLabel";
		this.stockLabel.TabIndex = 39;
		//
		// lotLabel
		//
		this.lotLabel.AutoSize = true;
		this.lotLabel.Location = new System.Drawing.Point(432, 6);
		this.lotLabel.Name = "lotLabel";
		this.lotLabel.TabIndex = 40;
		//
		// expiryLabel
		//
		this.expiryLabel.AutoSize = true;
		this.expiryLabel.Location = new System.Drawing.Point(346, 6);
		this.expiryLabel.Name = "expiryLabel";
		this.expiryLabel.TabIndex = 41;
		//
		// lotCombo
		//
		this.lotCombo.Location = new System.Drawing.Point(210, 6);
		this.lotCombo.Name = "lotCombo";
		this.lotCombo.Size = new System.Drawing.Size(130, 22);
		this.lotCombo.TabIndex = 42;
		//
		// lotNameLabel
		//
		this.lotNameLabel.AutoSize = true;
		this.lotNameLabel.Location = new System.Drawing.Point(124, 6);
		this.lotNameLabel.Name = "lotNameLabel";
		this.lotNameLabel.TabIndex = 43;
		//
		// lotCodeLabel
		//
		this.lotCodeLabel.AutoSize = true;
		this.lotCodeLabel.Location = new System.Drawing.Point(38, 6);
		this.lotCodeLabel.Name = "lotCodeLabel";
		this.lotCodeLabel.TabIndex = 44;
		//
		// basePriceLabel
		//
		this.basePriceLabel.AutoSize = true;
		this.basePriceLabel.Location = new System.Drawing.Point(872, 36);
		this.basePriceLabel.Name = "basePriceLabel";
		this.basePriceLabel.TabIndex = 45;
		//
		// extendedLabel
		//
		this.extendedLabel.AutoSize = true;
		this.extendedLabel.Location = new System.Drawing.Point(786, 36);
		this.extendedLabel.Name = "extendedLabel";
		this.extendedLabel.TabIndex = 46;
		//
		// discountLabel2
		//
		this.discountLabel2.AutoSize = true;
		this.discountLabel2.Location = new System.Drawing.Point(700, 36);
		this.discountLabel2.Name = "discountLabel2";
		this.discountLabel2.TabIndex = 47;
		//
		// netPriceLabel
		//
		this.netPriceLabel.AutoSize = true;
		this.netPriceLabel.Location = new System.Drawing.Point(614, 36);
		this.netPriceLabel.Name = "netPriceLabel";
		this.netPriceLabel.TabIndex = 48;
		//
		// currencyNameLabel
		//
		this.currencyNameLabel.AutoSize = true;
		this.currencyNameLabel.Location = new System.Drawing.Point(528, 36);
		this.currencyNameLabel.Name = "currencyNameLabel";
		this.currencyNameLabel.TabIndex = 49;
		//
		// lotSelectCombo
		//
		this.lotSelectCombo.Location = new System.Drawing.Point(392, 36);
		this.lotSelectCombo.Name = "lotSelectCombo";
		this.lotSelectCombo.Size = new System.Drawing.Size(130, 22);
		this.lotSelectCombo.TabIndex = 50;
		this.lotSelectCombo.SelectedIndexChanged += new EventHandler(this.OnPriceIndexChanged);
		//
		// discountTextBox
		//
		this.discountTextBox.Location = new System.Drawing.Point(286, 36);
		this.discountTextBox.Name = "discountTextBox";
		this.discountTextBox.Size = new System.Drawing.Size(100, 22);
		this.discountTextBox.TabIndex = 51;
		this.discountTextBox.TextAlign = HorizontalAlignment.Center;
		this.discountTextBox.KeyPress += new KeyPressEventHandler(this.OnPriceKeyPress);
		this.discountTextBox.TextChanged += new EventHandler(this.OnDiscountChanged);
		//
		// discountAmountTextBox
		//
		this.discountAmountTextBox.Location = new System.Drawing.Point(180, 36);
		this.discountAmountTextBox.Name = "discountAmountTextBox";
		this.discountAmountTextBox.Size = new System.Drawing.Size(100, 22);
		this.discountAmountTextBox.TabIndex = 52;
		this.discountAmountTextBox.TextAlign = HorizontalAlignment.Center;
		this.discountAmountTextBox.KeyPress += new KeyPressEventHandler(this.OnPriceKeyPress);
		//
		// finalPriceTextBox
		//
		this.finalPriceTextBox.Location = new System.Drawing.Point(74, 36);
		this.finalPriceTextBox.Name = "finalPriceTextBox";
		this.finalPriceTextBox.Size = new System.Drawing.Size(100, 22);
		this.finalPriceTextBox.TabIndex = 53;
		this.finalPriceTextBox.TextAlign = HorizontalAlignment.Center;
		this.finalPriceTextBox.KeyPress += new KeyPressEventHandler(this.OnPriceKeyPress);
		this.finalPriceTextBox.TextChanged += new EventHandler(this.OnCostChanged);
		//
		// unitPriceTextBox
		//
		this.unitPriceTextBox.Location = new System.Drawing.Point(852, 66);
		this.unitPriceTextBox.Name = "unitPriceTextBox";
		this.unitPriceTextBox.Size = new System.Drawing.Size(100, 22);
		this.unitPriceTextBox.TabIndex = 54;
		this.unitPriceTextBox.TextAlign = HorizontalAlignment.Center;
		this.unitPriceTextBox.KeyPress += new KeyPressEventHandler(this.OnPriceKeyPress);
		this.unitPriceTextBox.TextChanged += new EventHandler(this.OnUnitPriceChanged);
		//
		// sizeLabel
		//
		this.sizeLabel.AutoSize = true;
		this.sizeLabel.Location = new System.Drawing.Point(766, 66);
		this.sizeLabel.Name = "sizeLabel";
		this.sizeLabel.TabIndex = 55;
		//
		// quantityTextBox
		//
		this.quantityTextBox.Location = new System.Drawing.Point(660, 66);
		this.quantityTextBox.Name = "quantityTextBox";
		this.quantityTextBox.Size = new System.Drawing.Size(100, 22);
		this.quantityTextBox.TabIndex = 56;
		this.quantityTextBox.TextAlign = HorizontalAlignment.Center;
		this.quantityTextBox.KeyPress += new KeyPressEventHandler(this.OnQuantityKeyPress);
		this.quantityTextBox.TextChanged += new EventHandler(this.OnQuantityLeave);
		//
		// currencyCombo2
		//
		this.currencyCombo2.Location = new System.Drawing.Point(524, 66);
		this.currencyCombo2.Name = "currencyCombo2";
		this.currencyCombo2.Size = new System.Drawing.Size(130, 22);
		this.currencyCombo2.TabIndex = 57;
		this.currencyCombo2.SelectedIndexChanged += new EventHandler(this.OnUnitChanged);
		//
		// unitCombo
		//
		this.unitCombo.Location = new System.Drawing.Point(388, 66);
		this.unitCombo.Name = "unitCombo";
		this.unitCombo.Size = new System.Drawing.Size(130, 22);
		this.unitCombo.TabIndex = 58;
		this.unitCombo.SelectedIndexChanged += new EventHandler(this.OnPriceTierChanged);
		//
		// unitsLabel
		//
		this.unitsLabel.AutoSize = true;
		this.unitsLabel.Location = new System.Drawing.Point(302, 66);
		this.unitsLabel.Name = "unitsLabel";
		this.unitsLabel.TabIndex = 59;
		//
		// packLabel
		//
		this.packLabel.AutoSize = true;
		this.packLabel.Location = new System.Drawing.Point(216, 66);
		this.packLabel.Name = "packLabel";
		this.packLabel.TabIndex = 60;
		//
		// packSizeLabel
		//
		this.packSizeLabel.AutoSize = true;
		this.packSizeLabel.Location = new System.Drawing.Point(130, 66);
		this.packSizeLabel.Name = "packSizeLabel";
		this.packSizeLabel.TabIndex = 61;
		//
		// lotCombo2
		//
		this.lotCombo2.Location = new System.Drawing.Point(822, 96);
		this.lotCombo2.Name = "lotCombo2";
		this.lotCombo2.Size = new System.Drawing.Size(130, 22);
		this.lotCombo2.TabIndex = 62;
		this.lotCombo2.SelectedIndexChanged += new EventHandler(this.SyncSecondIndex);
		//
		// amountHeaderLabel
		//
		this.amountHeaderLabel.AutoSize = true;
		this.amountHeaderLabel.Location = new System.Drawing.Point(736, 96);
		this.amountHeaderLabel.Name = "amountHeaderLabel";
		this.amountHeaderLabel.TabIndex = 63;
		//
		// autoCalcCheck
		//
		this.autoCalcCheck.Location = new System.Drawing.Point(630, 96);
		this.autoCalcCheck.Name = "autoCalcCheck";
		this.autoCalcCheck.Size = new System.Drawing.Size(100, 22);
		this.autoCalcCheck.TabIndex = 64;
		this.autoCalcCheck.UseVisualStyleBackColor = true;
		//
		// rebateCheck
		//
		this.rebateCheck.Location = new System.Drawing.Point(524, 96);
		this.rebateCheck.Name = "rebateCheck";
		this.rebateCheck.Size = new System.Drawing.Size(100, 22);
		this.rebateCheck.TabIndex = 65;
		this.rebateCheck.UseVisualStyleBackColor = true;
		//
		// lookupButton
		//
		this.lookupButton.Location = new System.Drawing.Point(428, 96);
		this.lookupButton.Name = "lookupButton";
		this.lookupButton.Size = new System.Drawing.Size(90, 26);
		this.lookupButton.TabIndex = 66;
		this.lookupButton.UseVisualStyleBackColor = true;
		this.lookupButton.Click += new EventHandler(this.OnBrowseClicked);
		//
		// footerPanel
		//
		this.footerPanel.Controls.Add(this.cashLabel);
		this.footerPanel.Controls.Add(this.cardLabel);
		this.footerPanel.Controls.Add(this.chequeLabel);
		this.footerPanel.Controls.Add(this.voucherLabel);
		this.footerPanel.Controls.Add(this.giftLabel);
		this.footerPanel.Controls.Add(this.loyaltyLabel);
		this.footerPanel.Controls.Add(this.couponLabel);
		this.footerPanel.Controls.Add(this.refundLabel);
		this.footerPanel.Location = new System.Drawing.Point(20, 801);
		this.footerPanel.Name = "footerPanel";
		this.footerPanel.Size = new System.Drawing.Size(960, 38);
		this.footerPanel.TabIndex = 67;
		//
		// cashLabel
		//
		this.cashLabel.AutoSize = true;
		this.cashLabel.Location = new System.Drawing.Point(872, 6);
		this.cashLabel.Name = "cashLabel";
		this.cashLabel.TabIndex = 68;
		//
		// cardLabel
		//
		this.cardLabel.AutoSize = true;
		this.cardLabel.Location = new System.Drawing.Point(786, 6);
		this.cardLabel.Name = "cardLabel";
		this.cardLabel.TabIndex = 69;
		//
		// chequeLabel
		//
		this.chequeLabel.AutoSize = true;
		this.chequeLabel.Location = new System.Drawing.Point(700, 6);
		this.chequeLabel.Name = "chequeLabel";
		this.chequeLabel.TabIndex = 70;
		//
		// voucherLabel
		//
		this.voucherLabel.AutoSize = true;
		this.voucherLabel.Location = new System.Drawing.Point(614, 6);
		this.voucherLabel.Name = "voucherLabel";
		this.voucherLabel.TabIndex = 71;
		//
		// giftLabel
		//
		this.giftLabel.AutoSize = true;
		this.giftLabel.Location = new System.Drawing.Point(528, 6);
		this.giftLabel.Name = "giftLabel";
		this.giftLabel.TabIndex = 72;
		//
		// loyaltyLabel
		//
		this.loyaltyLabel.AutoSize = true;
		this.loyaltyLabel.Location = new System.Drawing.Point(442, 6);
		this.loyaltyLabel.Name = "loyaltyLabel";
		this.loyaltyLabel.TabIndex = 73;
		//
		// couponLabel
		//
		this.couponLabel.AutoSize = true;
		this.couponLabel.Location = new System.Drawing.Point(356, 6);
		this.couponLabel.Name = "couponLabel";
		this.couponLabel.TabIndex = 74;
		//
		// refundLabel
		//
		this.refundLabel.AutoSize = true;
		this.refundLabel.Location = new System.Drawing.Point(270, 6);
		this.refundLabel.Name = "refundLabel";
		this.refundLabel.TabIndex = 75;
		//
		// buttonPanel
		//
		this.buttonPanel.Controls.Add(this.regionCombo);
		this.buttonPanel.Controls.Add(this.countryCombo);
		this.buttonPanel.Controls.Add(this.stateCombo);
		this.buttonPanel.Controls.Add(this.cityCombo);
		this.buttonPanel.Location = new System.Drawing.Point(20, 843);
		this.buttonPanel.Name = "buttonPanel";
		this.buttonPanel.Size = new System.Drawing.Size(960, 38);
		this.buttonPanel.TabIndex = 76;
		//
		// regionCombo
		//
		this.regionCombo.Location = new System.Drawing.Point(822, 6);
		this.regionCombo.Name = "regionCombo";
		this.regionCombo.Size = new System.Drawing.Size(130, 22);
		this.regionCombo.TabIndex = 77;
		//
		// countryCombo
		//
		this.countryCombo.Location = new System.Drawing.Point(686, 6);
		this.countryCombo.Name = "countryCombo";
		this.countryCombo.Size = new System.Drawing.Size(130, 22);
		this.countryCombo.TabIndex = 78;
		//
		// stateCombo
		//
		this.stateCombo.Location = new System.Drawing.Point(550, 6);
		this.stateCombo.Name = "stateCombo";
		this.stateCombo.Size = new System.Drawing.Size(130, 22);
		this.stateCombo.TabIndex = 79;
		//
		// cityCombo
		//
		this.cityCombo.Location = new System.Drawing.Point(414, 6);
		this.cityCombo.Name = "cityCombo";
		this.cityCombo.Size = new System.Drawing.Size(130, 22);
		this.cityCombo.TabIndex = 80;
		//
		// detailPanel2
		//
		this.detailPanel2.Controls.Add(this.shipmentLabel);
		this.detailPanel2.Controls.Add(this.trackingLabel);
		this.detailPanel2.Controls.Add(this.reference3Label);
		this.detailPanel2.Controls.Add(this.reference4Label);
		this.detailPanel2.Controls.Add(this.reference5Label);
		this.detailPanel2.Controls.Add(this.reference6Label);
		this.detailPanel2.Controls.Add(this.weightLabel);
		this.detailPanel2.Controls.Add(this.volumeLabel);
		this.detailPanel2.Controls.Add(this.lengthLabel);
		this.detailPanel2.Controls.Add(this.widthLabel);
		this.detailPanel2.Location = new System.Drawing.Point(20, 759);
		this.detailPanel2.Name = "detailPanel2";
		this.detailPanel2.Size = new System.Drawing.Size(960, 38);
		this.detailPanel2.TabIndex = 81;
		//
		// shipmentLabel
		//
		this.shipmentLabel.AutoSize = true;
		this.shipmentLabel.Location = new System.Drawing.Point(872, 6);
		this.shipmentLabel.Name = "shipmentLabel";
		this.shipmentLabel.TabIndex = 82;
		//
		// trackingLabel
		//
		this.trackingLabel.AutoSize = true;
		this.trackingLabel.Location = new System.Drawing.Point(786, 6);
		this.trackingLabel.Name = "trackingLabel";
		this.trackingLabel.TabIndex = 83;
		//
		// reference3Label
		//
		this.reference3Label.AutoSize = true;
		this.reference3Label.Location = new System.Drawing.Point(700, 6);
		this.reference3Label.Name = "reference3Label";
		this.reference3Label.TabIndex = 84;
		//
		// reference4Label
		//
		this.reference4Label.AutoSize = true;
		this.reference4Label.Location = new System.Drawing.Point(614, 6);
		this.reference4Label.Name = "reference4Label";
		this.reference4Label.TabIndex = 85;
		//
		// reference5Label
		//
		this.reference5Label.AutoSize = true;
		this.reference5Label.Location = new System.Drawing.Point(528, 6);
		this.reference5Label.Name = "reference5Label";
		this.reference5Label.TabIndex = 86;
		//
		// reference6Label
		//
		this.reference6Label.AutoSize = true;
		this.reference6Label.Location = new System.Drawing.Point(442, 6);
		this.reference6Label.Name = "reference6Label";
		this.reference6Label.TabIndex = 87;
		//
		// weightLabel
		//
		this.weightLabel.AutoSize = true;
		this.weightLabel.Location = new System.Drawing.Point(356, 6);
		this.weightLabel.Name = "weightLabel";
		this.weightLabel.TabIndex = 88;
		//
		// volumeLabel
		//
		this.volumeLabel.AutoSize = true;
		this.volumeLabel.Location = new System.Drawing.Point(270, 6);
		this.volumeLabel.Name = "volumeLabel";
		this.volumeLabel.TabIndex = 89;
		//
		// lengthLabel
		//
		this.lengthLabel.AutoSize = true;
		this.lengthLabel.Location = new System.Drawing.Point(184, 6);
		this.lengthLabel.Name = "lengthLabel";
		this.lengthLabel.TabIndex = 90;
		//
		// widthLabel
		//
		this.widthLabel.AutoSize = true;
		this.widthLabel.Location = new System.Drawing.Point(98, 6);
		this.widthLabel.Name = "widthLabel";
		this.widthLabel.TabIndex = 91;
		//
		// summaryPanel
		//
		this.summaryPanel.Controls.Add(this.totalLabel);
		this.summaryPanel.Controls.Add(this.discountLabel);
		this.summaryPanel.Controls.Add(this.exchangeLabel);
		this.summaryPanel.Controls.Add(this.currencyLabel);
		this.summaryPanel.Controls.Add(this.totalLabel2);
		this.summaryPanel.Controls.Add(this.grossTextBox);
		this.summaryPanel.Controls.Add(this.feeTextBox);
		this.summaryPanel.Controls.Add(this.shippingTextBox);
		this.summaryPanel.Controls.Add(this.roundingTextBox);
		this.summaryPanel.Controls.Add(this.grandTotalTextBox);
		this.summaryPanel.Controls.Add(this.grandTotalTextBox2);
		this.summaryPanel.Controls.Add(this.grossTotalLabel);
		this.summaryPanel.Controls.Add(this.priceSummaryLabel);
		this.summaryPanel.Controls.Add(this.unitLabel2);
		this.summaryPanel.Controls.Add(this.baseLabel);
		this.summaryPanel.Controls.Add(this.detailsCheck);
		this.summaryPanel.Controls.Add(this.discountTotalTextBox);
		this.summaryPanel.Location = new System.Drawing.Point(20, 687);
		this.summaryPanel.Name = "summaryPanel";
		this.summaryPanel.Size = new System.Drawing.Size(960, 68);
		this.summaryPanel.TabIndex = 92;
		//
		// totalLabel
		//
		this.totalLabel.AutoSize = true;
		this.totalLabel.Location = new System.Drawing.Point(872, 6);
		this.totalLabel.Name = "totalLabel";
		this.totalLabel.TabIndex = 93;
		//
		// discountLabel
		//
		this.discountLabel.AutoSize = true;
		this.discountLabel.Location = new System.Drawing.Point(786, 6);
		this.discountLabel.Name = "discountLabel";
		this.discountLabel.TabIndex = 94;
		//
		// exchangeLabel
		//
		this.exchangeLabel.AutoSize = true;
		this.exchangeLabel.Location = new System.Drawing.Point(700, 6);
		this.exchangeLabel.Name = "exchangeLabel";
		this.exchangeLabel.TabIndex = 95;
		//
		// currencyLabel
		//
		this.currencyLabel.AutoSize = true;
		this.currencyLabel.Location = new System.Drawing.Point(614, 6);
		this.currencyLabel.Name = "currencyLabel";
		this.currencyLabel.TabIndex = 96;
		//
		// totalLabel2
		//
		this.totalLabel2.AutoSize = true;
		this.totalLabel2.Location = new System.Drawing.Point(528, 6);
		this.totalLabel2.Name = "totalLabel2";
		this.totalLabel2.TabIndex = 97;
		//
		// grossTextBox
		//
		this.grossTextBox.Location = new System.Drawing.Point(422, 6);
		this.grossTextBox.Name = "grossTextBox";
		this.grossTextBox.Size = new System.Drawing.Size(100, 22);
		this.grossTextBox.TabIndex = 98;
		this.grossTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// feeTextBox
		//
		this.feeTextBox.Location = new System.Drawing.Point(316, 6);
		this.feeTextBox.Name = "feeTextBox";
		this.feeTextBox.Size = new System.Drawing.Size(100, 22);
		this.feeTextBox.TabIndex = 99;
		this.feeTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// shippingTextBox
		//
		this.shippingTextBox.Location = new System.Drawing.Point(210, 6);
		this.shippingTextBox.Name = "shippingTextBox";
		this.shippingTextBox.Size = new System.Drawing.Size(100, 22);
		this.shippingTextBox.TabIndex = 100;
		this.shippingTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// roundingTextBox
		//
		this.roundingTextBox.Location = new System.Drawing.Point(104, 6);
		this.roundingTextBox.Name = "roundingTextBox";
		this.roundingTextBox.Size = new System.Drawing.Size(100, 22);
		this.roundingTextBox.TabIndex = 101;
		this.roundingTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// grandTotalTextBox
		//
		this.grandTotalTextBox.Location = new System.Drawing.Point(852, 36);
		this.grandTotalTextBox.Name = "grandTotalTextBox";
		this.grandTotalTextBox.Size = new System.Drawing.Size(100, 22);
		this.grandTotalTextBox.TabIndex = 102;
		this.grandTotalTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// grandTotalTextBox2
		//
		this.grandTotalTextBox2.Location = new System.Drawing.Point(746, 36);
		this.grandTotalTextBox2.Name = "grandTotalTextBox2";
		this.grandTotalTextBox2.Size = new System.Drawing.Size(100, 22);
		this.grandTotalTextBox2.TabIndex = 103;
		this.grandTotalTextBox2.TextAlign = HorizontalAlignment.Center;
		//
		// grossTotalLabel
		//
		this.grossTotalLabel.AutoSize = true;
		this.grossTotalLabel.Location = new System.Drawing.Point(660, 36);
		this.grossTotalLabel.Name = "grossTotalLabel";
		this.grossTotalLabel.TabIndex = 104;
		//
		// priceSummaryLabel
		//
		this.priceSummaryLabel.AutoSize = true;
		this.priceSummaryLabel.Location = new System.Drawing.Point(574, 36);
		this.priceSummaryLabel.Name = "priceSummaryLabel";
		this.priceSummaryLabel.TabIndex = 105;
		//
		// unitLabel2
		//
		this.unitLabel2.AutoSize = true;
		this.unitLabel2.Location = new System.Drawing.Point(488, 36);
		this.unitLabel2.Name = "unitLabel2";
		this.unitLabel2.TabIndex = 106;
		//
		// baseLabel
		//
		this.baseLabel.AutoSize = true;
		this.baseLabel.Location = new System.Drawing.Point(402, 36);
		this.baseLabel.Name = "baseLabel";
		this.baseLabel.TabIndex = 107;
		//
		// detailsCheck
		//
		this.detailsCheck.Location = new System.Drawing.Point(296, 36);
		this.detailsCheck.Name = "detailsCheck";
		this.detailsCheck.Size = new System.Drawing.Size(100, 22);
		this.detailsCheck.TabIndex = 108;
		this.detailsCheck.UseVisualStyleBackColor = true;
		this.detailsCheck.CheckedChanged += new EventHandler(this.ToggleDetailPanels);
		//
		// discountTotalTextBox
		//
		this.discountTotalTextBox.Location = new System.Drawing.Point(190, 36);
		this.discountTotalTextBox.Name = "discountTotalTextBox";
		this.discountTotalTextBox.Size = new System.Drawing.Size(100, 22);
		this.discountTotalTextBox.TabIndex = 109;
		this.discountTotalTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// addressPanel
		//
		this.addressPanel.Controls.Add(this.currencyCombo);
		this.addressPanel.Controls.Add(this.codeCombo);
		this.addressPanel.Controls.Add(this.itemLabel);
		this.addressPanel.Controls.Add(this.clientPicker);
		this.addressPanel.Controls.Add(this.rateCombo);
		this.addressPanel.Controls.Add(this.addressLabel);
		this.addressPanel.Controls.Add(this.addressTextBox);
		this.addressPanel.Controls.Add(this.codeSearchTextBox);
		this.addressPanel.Location = new System.Drawing.Point(20, 54);
		this.addressPanel.Name = "addressPanel";
		this.addressPanel.Size = new System.Drawing.Size(960, 38);
		this.addressPanel.TabIndex = 110;
		//
		// currencyCombo
		//
		this.currencyCombo.Location = new System.Drawing.Point(822, 6);
		this.currencyCombo.Name = "currencyCombo";
		this.currencyCombo.Size = new System.Drawing.Size(130, 22);
		this.currencyCombo.TabIndex = 111;
		this.currencyCombo.SelectedIndexChanged += new EventHandler(this.OnSelectionNoopA);
		//
		// codeCombo
		//
		this.codeCombo.Location = new System.Drawing.Point(686, 6);
		this.codeCombo.Name = "codeCombo";
		this.codeCombo.Size = new System.Drawing.Size(130, 22);
		this.codeCombo.TabIndex = 112;
		this.codeCombo.SelectedIndexChanged += new EventHandler(this.OnSelectionNoopB);
		//
		// itemLabel
		//
		this.itemLabel.AutoSize = true;
		this.itemLabel.Location = new System.Drawing.Point(600, 6);
		this.itemLabel.Name = "itemLabel";
		this.itemLabel.TabIndex = 113;
		//
		// clientPicker
		//
		this.clientPicker.Location = new System.Drawing.Point(464, 6);
		this.clientPicker.Name = "clientPicker";
		this.clientPicker.Size = new System.Drawing.Size(130, 22);
		this.clientPicker.TabIndex = 114;
		this.clientPicker.SelectedIndexChanged += new EventHandler(this.OnClientChanged);
		//
		// rateCombo
		//
		this.rateCombo.Location = new System.Drawing.Point(328, 6);
		this.rateCombo.Name = "rateCombo";
		this.rateCombo.Size = new System.Drawing.Size(130, 22);
		this.rateCombo.TabIndex = 115;
		this.rateCombo.SelectedIndexChanged += new EventHandler(this.OnSelectionNoopC);
		//
		// addressLabel
		//
		this.addressLabel.AutoSize = true;
		this.addressLabel.Location = new System.Drawing.Point(242, 6);
		this.addressLabel.Name = "addressLabel";
		this.addressLabel.TabIndex = 116;
		//
		// addressTextBox
		//
		this.addressTextBox.Location = new System.Drawing.Point(136, 6);
		this.addressTextBox.Name = "addressTextBox";
		this.addressTextBox.Size = new System.Drawing.Size(100, 22);
		this.addressTextBox.TabIndex = 117;
		this.addressTextBox.TextAlign = HorizontalAlignment.Center;
		this.addressTextBox.KeyPress += new KeyPressEventHandler(this.OnItemKeyPress);
		//
		// codeSearchTextBox
		//
		this.codeSearchTextBox.Location = new System.Drawing.Point(30, 6);
		this.codeSearchTextBox.Name = "codeSearchTextBox";
		this.codeSearchTextBox.Size = new System.Drawing.Size(100, 22);
		this.codeSearchTextBox.TabIndex = 118;
		this.codeSearchTextBox.TextAlign = HorizontalAlignment.Center;
		this.codeSearchTextBox.TextChanged += new EventHandler(this.OnItemDropDown);
		this.codeSearchTextBox.Enter += new EventHandler(this.ClearItemPlaceholder);
		//
		// contactPanel
		//
		this.contactPanel.Controls.Add(this.contactLabel);
		this.contactPanel.Controls.Add(this.contactCombo);
		this.contactPanel.Controls.Add(this.titleCombo);
		this.contactPanel.Controls.Add(this.nameSearchCombo);
		this.contactPanel.Controls.Add(this.genderCombo);
		this.contactPanel.Controls.Add(this.phoneLabel);
		this.contactPanel.Controls.Add(this.phoneTextBox);
		this.contactPanel.Location = new System.Drawing.Point(20, 54);
		this.contactPanel.Name = "contactPanel";
		this.contactPanel.Size = new System.Drawing.Size(960, 38);
		this.contactPanel.TabIndex = 119;
		this.contactPanel.Visible = false;
		//
		// contactLabel
		//
		this.contactLabel.AutoSize = true;
		this.contactLabel.Location = new System.Drawing.Point(872, 6);
		this.contactLabel.Name = "contactLabel";
		this.contactLabel.TabIndex = 120;
		//
		// contactCombo
		//
		this.contactCombo.Location = new System.Drawing.Point(736, 6);
		this.contactCombo.Name = "contactCombo";
		this.contactCombo.Size = new System.Drawing.Size(130, 22);
		this.contactCombo.TabIndex = 121;
		this.contactCombo.SelectedIndexChanged += new EventHandler(this.OnItemChanged);
		//
		// titleCombo
		//
		this.titleCombo.Location = new System.Drawing.Point(600, 6);
		this.titleCombo.Name = "titleCombo";
		this.titleCombo.Size = new System.Drawing.Size(130, 22);
		this.titleCombo.TabIndex = 122;
		this.titleCombo.SelectedIndexChanged += new EventHandler(this.OnCategoryChanged);
		//
		// nameSearchCombo
		//
		this.nameSearchCombo.Location = new System.Drawing.Point(464, 6);
		this.nameSearchCombo.Name = "nameSearchCombo";
		this.nameSearchCombo.Size = new System.Drawing.Size(130, 22);
		this.nameSearchCombo.TabIndex = 123;
		this.nameSearchCombo.SelectedIndexChanged += new EventHandler(this.SyncItemIndex);
		//
		// genderCombo
		//
		this.genderCombo.Location = new System.Drawing.Point(328, 6);
		this.genderCombo.Name = "genderCombo";
		this.genderCombo.Size = new System.Drawing.Size(130, 22);
		this.genderCombo.TabIndex = 124;
		this.genderCombo.SelectedIndexChanged += new EventHandler(this.SyncCategoryIndex);
		//
		// phoneLabel
		//
		this.phoneLabel.AutoSize = true;
		this.phoneLabel.Location = new System.Drawing.Point(242, 6);
		this.phoneLabel.Name = "phoneLabel";
		this.phoneLabel.TabIndex = 125;
		//
		// phoneTextBox
		//
		this.phoneTextBox.Location = new System.Drawing.Point(136, 6);
		this.phoneTextBox.Name = "phoneTextBox";
		this.phoneTextBox.Size = new System.Drawing.Size(100, 22);
		this.phoneTextBox.TabIndex = 126;
		this.phoneTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// emailPanel
		//
		this.emailPanel.Controls.Add(this.noteTextBox);
		this.emailPanel.Controls.Add(this.emailLabel);
		this.emailPanel.Controls.Add(this.costPercentTextBox);
		this.emailPanel.Controls.Add(this.costTextBox);
		this.emailPanel.Controls.Add(this.websiteLabel);
		this.emailPanel.Controls.Add(this.marginPercentTextBox);
		this.emailPanel.Controls.Add(this.marginTextBox);
		this.emailPanel.Controls.Add(this.paidLabel);
		this.emailPanel.Controls.Add(this.changeLabel);
		this.emailPanel.Location = new System.Drawing.Point(20, 885);
		this.emailPanel.Name = "emailPanel";
		this.emailPanel.Size = new System.Drawing.Size(960, 38);
		this.emailPanel.TabIndex = 127;
		//
		// noteTextBox
		//
		this.noteTextBox.Location = new System.Drawing.Point(852, 6);
		this.noteTextBox.Name = "noteTextBox";
		this.noteTextBox.Size = new System.Drawing.Size(100, 22);
		this.noteTextBox.TabIndex = 128;
		this.noteTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// emailLabel
		//
		this.emailLabel.AutoSize = true;
		this.emailLabel.Location = new System.Drawing.Point(766, 6);
		this.emailLabel.Name = "emailLabel";
		this.emailLabel.TabIndex = 129;
		//
		// costPercentTextBox
		//
		this.costPercentTextBox.Location = new System.Drawing.Point(660, 6);
		this.costPercentTextBox.Name = "costPercentTextBox";
		this.costPercentTextBox.Size = new System.Drawing.Size(100, 22);
		this.costPercentTextBox.TabIndex = 130;
		this.costPercentTextBox.TextAlign = HorizontalAlignment.Center;
		this.costPercentTextBox.TextChanged += new EventHandler(this.OnDiscountPercentChanged);
		//
		// costTextBox
		//
		this.costTextBox.Location = new System.Drawing.Point(554, 6);
		this.costTextBox.Name = "costTextBox";
		this.costTextBox.Size = new System.Drawing.Size(100, 22);
		this.costTextBox.TabIndex = 131;
		this.costTextBox.TextAlign = HorizontalAlignment.Center;
		//
		// websiteLabel
		//
		this.websiteLabel.AutoSize = true;
		this.websiteLabel.Location = new System.Drawing.Point(468, 6);
		this.websiteLabel.Name = "websiteLabel";
		this.websiteLabel.TabIndex = 132;
		//
		// marginPercentTextBox
		//
		this.marginPercentTextBox.Location = new System.Drawing.Point(362, 6);
		this.marginPercentTextBox.Name = "marginPercentTextBox";
		this.marginPercentTextBox.Size = new System.Drawing.Size(100, 22);
		this.marginPercentTextBox.TabIndex = 133;
		this.marginPercentTextBox.TextAlign = HorizontalAlignment.Center;
		this.marginPercentTextBox.TextChanged += new EventHandler(this.UpdateDiscountAmount);
		//
		// marginTextBox
		//
		this.marginTextBox.Location = new System.Drawing.Point(256, 6);
		this.marginTextBox.Name = "marginTextBox";
		this.marginTextBox.Size = new System.Drawing.Size(100, 22);
		this.marginTextBox.TabIndex = 134;
		this.marginTextBox.TextAlign = HorizontalAlignment.Center;
		this.marginTextBox.Enter += new EventHandler(this.OnSummaryFieldEntered);
		//
		// paidLabel
		//
		this.paidLabel.AutoSize = true;
		this.paidLabel.Location = new System.Drawing.Point(170, 6);
		this.paidLabel.Name = "paidLabel";
		this.paidLabel.TabIndex = 135;
		//
		// changeLabel
		//
		this.changeLabel.AutoSize = true;
		this.changeLabel.Location = new System.Drawing.Point(84, 6);
		this.changeLabel.Name = "changeLabel";
		this.changeLabel.TabIndex = 136;
		//
		// paymentPanel
		//
		this.paymentPanel.Controls.Add(this.paymentLabel);
		this.paymentPanel.Controls.Add(this.browseButton);
		this.paymentPanel.Controls.Add(this.addButton);
		this.paymentPanel.Controls.Add(this.saveButton);
		this.paymentPanel.Controls.Add(this.confirmButton);
		this.paymentPanel.Location = new System.Drawing.Point(20, 927);
		this.paymentPanel.Name = "paymentPanel";
		this.paymentPanel.Size = new System.Drawing.Size(960, 38);
		this.paymentPanel.TabIndex = 137;
		//
		// paymentLabel
		//
		this.paymentLabel.AutoSize = true;
		this.paymentLabel.Location = new System.Drawing.Point(872, 6);
		this.paymentLabel.Name = "paymentLabel";
		this.paymentLabel.TabIndex = 138;
		//
		// browseButton
		//
		this.browseButton.Location = new System.Drawing.Point(776, 6);
		this.browseButton.Name = "browseButton";
		this.browseButton.Size = new System.Drawing.Size(90, 26);
		this.browseButton.TabIndex = 139;
		this.browseButton.UseVisualStyleBackColor = true;
		this.browseButton.Click += new EventHandler(this.OnCloseClicked);
		//
		// addButton
		//
		this.addButton.Location = new System.Drawing.Point(680, 6);
		this.addButton.Name = "addButton";
		this.addButton.Size = new System.Drawing.Size(90, 26);
		this.addButton.TabIndex = 140;
		this.addButton.UseVisualStyleBackColor = true;
		this.addButton.Click += new EventHandler(this.FocusDiscount);
		//
		// saveButton
		//
		this.saveButton.Location = new System.Drawing.Point(584, 6);
		this.saveButton.Name = "saveButton";
		this.saveButton.Size = new System.Drawing.Size(90, 26);
		this.saveButton.TabIndex = 141;
		this.saveButton.UseVisualStyleBackColor = true;
		this.saveButton.Click += new EventHandler(this.OnFinishClicked);
		//
		// confirmButton
		//
		this.confirmButton.Location = new System.Drawing.Point(488, 6);
		this.confirmButton.Name = "confirmButton";
		this.confirmButton.Size = new System.Drawing.Size(90, 26);
		this.confirmButton.TabIndex = 142;
		this.confirmButton.UseVisualStyleBackColor = true;
		this.confirmButton.Click += new EventHandler(this.OnSaveClicked);
		//
		// taxPanel
		//
		this.taxPanel.Controls.Add(this.taxLabel);
		this.taxPanel.Controls.Add(this.vatLabel);
		this.taxPanel.Controls.Add(this.registrationLabel);
		this.taxPanel.Controls.Add(this.taxIdLabel);
		this.taxPanel.Controls.Add(this.taxHeaderLabel);
		this.taxPanel.Controls.Add(this.taxDetailLabel);
		this.taxPanel.Controls.Add(this.taxIncludedCheck);
		this.taxPanel.Location = new System.Drawing.Point(342, 361);
		this.taxPanel.Name = "taxPanel";
		this.taxPanel.Size = new System.Drawing.Size(316, 98);
		this.taxPanel.TabIndex = 143;
		//
		// taxLabel
		//
		this.taxLabel.AutoSize = true;
		this.taxLabel.Location = new System.Drawing.Point(228, 6);
		this.taxLabel.Name = "taxLabel";
		this.taxLabel.TabIndex = 144;
		//
		// vatLabel
		//
		this.vatLabel.AutoSize = true;
		this.vatLabel.Location = new System.Drawing.Point(142, 6);
		this.vatLabel.Name = "vatLabel";
		this.vatLabel.TabIndex = 145;
		//
		// registrationLabel
		//
		this.registrationLabel.AutoSize = true;
		this.registrationLabel.Location = new System.Drawing.Point(56, 6);
		this.registrationLabel.Name = "registrationLabel";
		this.registrationLabel.TabIndex = 146;
		//
		// taxIdLabel
		//
		this.taxIdLabel.AutoSize = true;
		this.taxIdLabel.Location = new System.Drawing.Point(228, 36);
		this.taxIdLabel.Name = "taxIdLabel";
		this.taxIdLabel.TabIndex = 147;
		//
		// taxHeaderLabel
		//
		this.taxHeaderLabel.AutoSize = true;
		this.taxHeaderLabel.Location = new System.Drawing.Point(142, 36);
		this.taxHeaderLabel.Name = "taxHeaderLabel";
		this.taxHeaderLabel.TabIndex = 148;
		//
		// taxDetailLabel
		//
		this.taxDetailLabel.AutoSize = true;
		this.taxDetailLabel.Location = new System.Drawing.Point(56, 36);
		this.taxDetailLabel.Name = "taxDetailLabel";
		this.taxDetailLabel.TabIndex = 149;
		//
		// taxIncludedCheck
		//
		this.taxIncludedCheck.Location = new System.Drawing.Point(208, 66);
		this.taxIncludedCheck.Name = "taxIncludedCheck";
		this.taxIncludedCheck.Size = new System.Drawing.Size(100, 22);
		this.taxIncludedCheck.TabIndex = 150;
		this.taxIncludedCheck.UseVisualStyleBackColor = true;
		//
		// lotDetailPanel
		//
		this.lotDetailPanel.Controls.Add(this.balanceLabel);
		this.lotDetailPanel.Controls.Add(this.creditLabel);
		this.lotDetailPanel.Controls.Add(this.pointsLabel);
		this.lotDetailPanel.Controls.Add(this.lotDetailLabel);
		this.lotDetailPanel.Controls.Add(this.lotValueLabel);
		this.lotDetailPanel.Controls.Add(this.lotValueHeaderLabel);
		this.lotDetailPanel.Controls.Add(this.listPriceLabel);
		this.lotDetailPanel.Controls.Add(this.lotCurrencyLabel);
		this.lotDetailPanel.Location = new System.Drawing.Point(664, 361);
		this.lotDetailPanel.Name = "lotDetailPanel";
		this.lotDetailPanel.Size = new System.Drawing.Size(316, 98);
		this.lotDetailPanel.TabIndex = 151;
		//
		// balanceLabel
		//
		this.balanceLabel.AutoSize = true;
		this.balanceLabel.Location = new System.Drawing.Point(228, 6);
		this.balanceLabel.Name = "balanceLabel";
		this.balanceLabel.TabIndex = 152;
		//
		// creditLabel
		//
		this.creditLabel.AutoSize = true;
		this.creditLabel.Location = new System.Drawing.Point(142, 6);
		this.creditLabel.Name = "creditLabel";
		this.creditLabel.TabIndex = 153;
		//
		// pointsLabel
		//
		this.pointsLabel.AutoSize = true;
		this.pointsLabel.Location = new System.Drawing.Point(56, 6);
		this.pointsLabel.Name = "pointsLabel";
		this.pointsLabel.TabIndex = 154;
		//
		// lotDetailLabel
		//
		this.lotDetailLabel.AutoSize = true;
		this.lotDetailLabel.Location = new System.Drawing.Point(228, 36);
		this.lotDetailLabel.Name = "lotDetailLabel";
		this.lotDetailLabel.TabIndex = 155;
		//
		// lotValueLabel
		//
		this.lotValueLabel.AutoSize = true;
		this.lotValueLabel.Location = new System.Drawing.Point(142, 36);
		this.lotValueLabel.Name = "lotValueLabel";
		this.lotValueLabel.TabIndex = 156;
		//
		// lotValueHeaderLabel
		//
		this.lotValueHeaderLabel.AutoSize = true;
		this.lotValueHeaderLabel.Location = new System.Drawing.Point(56, 36);
		this.lotValueHeaderLabel.Name = "lotValueHeaderLabel";
		this.lotValueHeaderLabel.TabIndex = 157;
		//
		// listPriceLabel
		//
		this.listPriceLabel.AutoSize = true;
		this.listPriceLabel.Location = new System.Drawing.Point(228, 66);
		this.listPriceLabel.Name = "listPriceLabel";
		this.listPriceLabel.TabIndex = 158;
		//
		// lotCurrencyLabel
		//
		this.lotCurrencyLabel.AutoSize = true;
		this.lotCurrencyLabel.Location = new System.Drawing.Point(142, 66);
		this.lotCurrencyLabel.Name = "lotCurrencyLabel";
		this.lotCurrencyLabel.TabIndex = 159;
		//
		// rebatePanel
		//
		this.rebatePanel.Controls.Add(this.noteLabel2);
		this.rebatePanel.Controls.Add(this.rebateValueLabel);
		this.rebatePanel.Controls.Add(this.rebateCurrencyLabel);
		this.rebatePanel.Location = new System.Drawing.Point(20, 361);
		this.rebatePanel.Name = "rebatePanel";
		this.rebatePanel.Size = new System.Drawing.Size(316, 38);
		this.rebatePanel.TabIndex = 160;
		//
		// noteLabel2
		//
		this.noteLabel2.AutoSize = true;
		this.noteLabel2.Location = new System.Drawing.Point(228, 6);
		this.noteLabel2.Name = "noteLabel2";
		this.noteLabel2.TabIndex = 161;
		//
		// rebateValueLabel
		//
		this.rebateValueLabel.AutoSize = true;
		this.rebateValueLabel.Location = new System.Drawing.Point(142, 6);
		this.rebateValueLabel.Name = "rebateValueLabel";
		this.rebateValueLabel.TabIndex = 162;
		//
		// rebateCurrencyLabel
		//
		this.rebateCurrencyLabel.AutoSize = true;
		this.rebateCurrencyLabel.Location = new System.Drawing.Point(56, 6);
		this.rebateCurrencyLabel.Name = "rebateCurrencyLabel";
		this.rebateCurrencyLabel.TabIndex = 163;
		//
		// itemsGrid
		//
		this.itemsGrid.AllowUserToAddRows = false;
		this.itemsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.itemsGrid.Columns.AddRange(new DataGridViewColumn[] {
			this.dateColumn,
			this.codeColumn,
			this.descriptionColumn,
			this.quantityColumn,
			this.priceColumn,
			this.discountColumn,
			this.taxColumn,
			this.totalColumn,
			this.discountPercentColumn,
			this.discountAmountColumn,
			this.taxTotalColumn,
			this.lotColumn,
			this.expiryColumn,
			this.noteColumn,
			this.referenceColumn,
			this.selectedColumn,
			this.printedColumn,
			this.statusColumn,
			this.remarksColumn,
			this.editColumn,
			this.deleteColumn});
		this.itemsGrid.Location = new System.Drawing.Point(20, 463);
		this.itemsGrid.Name = "itemsGrid";
		this.itemsGrid.RowHeadersWidth = 20;
		this.itemsGrid.Size = new System.Drawing.Size(960, 220);
		this.itemsGrid.TabIndex = 164;
		this.itemsGrid.CellClick += new DataGridViewCellEventHandler(this.OnGridCellClick);
		//
		// dateColumn
		//
		this.dateColumn.HeaderText = "ividaddentrydate";
		this.dateColumn.Name = "ividaddentrydate";
		this.dateColumn.ReadOnly = true;
		//
		// codeColumn
		//
		this.codeColumn.HeaderText = "ividvicarid";
		this.codeColumn.Name = "ividvicarid";
		this.codeColumn.ReadOnly = true;
		//
		// descriptionColumn
		//
		this.descriptionColumn.HeaderText = "ividname";
		this.descriptionColumn.Name = "ividname";
		this.descriptionColumn.ReadOnly = true;
		//
		// quantityColumn
		//
		this.quantityColumn.HeaderText = "ividdiscount";
		this.quantityColumn.Name = "ividdiscount";
		this.quantityColumn.ReadOnly = true;
		//
		// priceColumn
		//
		this.priceColumn.HeaderText = "ividprice";
		this.priceColumn.Name = "ividprice";
		this.priceColumn.ReadOnly = true;
		//
		// discountColumn
		//
		this.discountColumn.HeaderText = "ividdiscountpercent";
		this.discountColumn.Name = "ividdiscountpercent";
		this.discountColumn.ReadOnly = true;
		//
		// taxColumn
		//
		this.taxColumn.HeaderText = "ividvatpercent";
		this.taxColumn.Name = "ividvatpercent";
		this.taxColumn.ReadOnly = true;
		//
		// totalColumn
		//
		this.totalColumn.HeaderText = "ividtotaleach";
		this.totalColumn.Name = "ividtotaleach";
		this.totalColumn.ReadOnly = true;
		//
		// discountPercentColumn
		//
		this.discountPercentColumn.HeaderText = "discountPercentColumn";
		this.discountPercentColumn.Name = "discountPercentColumn";
		this.discountPercentColumn.ReadOnly = true;
		//
		// discountAmountColumn
		//
		this.discountAmountColumn.HeaderText = "discountAmountColumn";
		this.discountAmountColumn.Name = "discountAmountColumn";
		this.discountAmountColumn.ReadOnly = true;
		//
		// taxTotalColumn
		//
		this.taxTotalColumn.HeaderText = "ividtotalincvat";
		this.taxTotalColumn.Name = "ividtotalincvat";
		this.taxTotalColumn.ReadOnly = true;
		//
		// lotColumn
		//
		this.lotColumn.HeaderText = "ividquantityopt";
		this.lotColumn.Name = "ividquantityopt";
		this.lotColumn.ReadOnly = true;
		//
		// expiryColumn
		//
		this.expiryColumn.HeaderText = "ividamount";
		this.expiryColumn.Name = "ividamount";
		this.expiryColumn.ReadOnly = true;
		//
		// noteColumn
		//
		this.noteColumn.HeaderText = "ividnote";
		this.noteColumn.Name = "ividnote";
		this.noteColumn.ReadOnly = true;
		//
		// referenceColumn
		//
		this.referenceColumn.HeaderText = "ividbarcode";
		this.referenceColumn.Name = "ividbarcode";
		this.referenceColumn.ReadOnly = true;
		//
		// selectedColumn
		//
		this.selectedColumn.HeaderText = "ividissue";
		this.selectedColumn.Name = "ividissue";
		//
		// printedColumn
		//
		this.printedColumn.HeaderText = "ividinvoiceissueid";
		this.printedColumn.Name = "ividinvoiceissueid";
		//
		// statusColumn
		//
		this.statusColumn.HeaderText = "ivicacode";
		this.statusColumn.Name = "ivicacode";
		this.statusColumn.ReadOnly = true;
		//
		// remarksColumn
		//
		this.remarksColumn.HeaderText = "ividpacking";
		this.remarksColumn.Name = "ividpacking";
		this.remarksColumn.ReadOnly = true;
		//
		// editColumn
		//
		this.editColumn.HeaderText = ResourceStrings.Lookup(507018415);
		this.editColumn.Name = ResourceStrings.Lookup(507018415);
		//
		// deleteColumn
		//
		this.deleteColumn.HeaderText = ResourceStrings.Lookup(507018447);
		this.deleteColumn.Name = ResourceStrings.Lookup(507018447);
		//
		// OrderEntryForm
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1000, 979);
		this.Controls.Add(this.headerLabel);
		this.Controls.Add(this.modeLabel);
		this.Controls.Add(this.subheaderLabel);
		this.Controls.Add(this.clientIdLabel);
		this.Controls.Add(this.calcStatusLabel);
		this.Controls.Add(this.itemsGrid);
		this.Controls.Add(this.lotPanel);
		this.Controls.Add(this.footerPanel);
		this.Controls.Add(this.buttonPanel);
		this.Controls.Add(this.detailPanel2);
		this.Controls.Add(this.summaryPanel);
		this.Controls.Add(this.addressPanel);
		this.Controls.Add(this.contactPanel);
		this.Controls.Add(this.emailPanel);
		this.Controls.Add(this.paymentPanel);
		this.Controls.Add(this.taxPanel);
		this.Controls.Add(this.lotDetailPanel);
		this.Controls.Add(this.rebatePanel);
		this.KeyPreview = true;
		this.Name = "OrderEntryForm";
		this.RightToLeft = RightToLeft.Yes;
		this.Load += new EventHandler(this.OnFormLoad);
		this.Shown += new EventHandler(this.OnFormLoad2);
		this.Paint += new PaintEventHandler(this.PaintGradient);
		this.Resize += new EventHandler(this.LayoutControls);
		this.KeyDown += new KeyEventHandler(this.OnKeyDown);
		this.lotPanel.ResumeLayout(false);
		this.lotPanel.PerformLayout();
		this.detailPanel.ResumeLayout(false);
		this.detailPanel.PerformLayout();
		this.totalsPanel.ResumeLayout(false);
		this.totalsPanel.PerformLayout();
		this.footerPanel.ResumeLayout(false);
		this.footerPanel.PerformLayout();
		this.buttonPanel.ResumeLayout(false);
		this.buttonPanel.PerformLayout();
		this.detailPanel2.ResumeLayout(false);
		this.detailPanel2.PerformLayout();
		this.summaryPanel.ResumeLayout(false);
		this.summaryPanel.PerformLayout();
		this.addressPanel.ResumeLayout(false);
		this.addressPanel.PerformLayout();
		this.contactPanel.ResumeLayout(false);
		this.contactPanel.PerformLayout();
		this.emailPanel.ResumeLayout(false);
		this.emailPanel.PerformLayout();
		this.paymentPanel.ResumeLayout(false);
		this.paymentPanel.PerformLayout();
		this.taxPanel.ResumeLayout(false);
		this.taxPanel.PerformLayout();
		this.lotDetailPanel.ResumeLayout(false);
		this.lotDetailPanel.PerformLayout();
		this.rebatePanel.ResumeLayout(false);
		this.rebatePanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
