/*
 * Sales invoice entry: the user picks an item, scheme and currency, types quantity, price and a
 * percentage, and each accepted line becomes a row of itemsGridView, the only store of lines until
 * saving. Running totals live in text boxes whose TextChanged handlers call UpdateBalance, so
 * every row insert, merge, edit or delete adjusts totalTextBox and rateTotalTextBox by that row's
 * amounts. Each visible name combo box has a hidden id combo filled in the same order and kept on
 * the same index. SaveInvoice validates, converts rows through CollectLines and writes them with
 * DocumentStore; LoadInvoice maps them back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

public sealed class SalesOrderEntryForm : Form
{
    /// <summary>
    /// Shared serial port taken from RuntimeFlags.SerialPort by OpenSerialPort; it stays null when
    /// ApplyDisplaySettings does not open it, which Dispose checks before detaching the handler.
    /// </summary>
    private SerialPort portI;
    private System.Windows.Forms.ComboBox itemComboBox;
    private System.Windows.Forms.Label itemLabel;
    private System.Windows.Forms.TextBox quantityTextBox;
    private System.Windows.Forms.Label quantityLabel;
    private System.Windows.Forms.ComboBox schemeComboBox;
    private System.Windows.Forms.ComboBox schemeNumberComboBox;
    private System.Windows.Forms.DataGridView itemsGridView;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.ComboBox agentNumberComboBox;
    private System.Windows.Forms.ComboBox agentComboBox;
    private System.Windows.Forms.Button saveButton;
    private System.Windows.Forms.TextBox unitPriceTextBox;
    private System.Windows.Forms.Label unitPriceLabel;
    private System.Windows.Forms.TextBox lineTotalTextBox;
    private System.Windows.Forms.Label lineTotalLabel;
    private System.Windows.Forms.Label discountPercentLabel;
    private System.Windows.Forms.TextBox discountPercentTextBox;
    private System.Windows.Forms.Label multiplyLabel;
    private System.Windows.Forms.Label totalLabel;
    private System.Windows.Forms.TextBox totalTextBox;
    private System.Windows.Forms.ComboBox currencyComboBox;
    private System.Windows.Forms.ComboBox currencyNumberComboBox;
    private System.Windows.Forms.Label currencyLabel;
    private System.Windows.Forms.Label balanceLabel;
    private System.Windows.Forms.TextBox balanceTextBox;
    private System.Windows.Forms.Label paymentLabel;
    private System.Windows.Forms.TextBox paymentTextBox;
    private System.Windows.Forms.Button recalculateButton;
    private System.Windows.Forms.TextBox searchNameTextBox;
    private System.Windows.Forms.TextBox agentSearchTextBox;
    private System.Windows.Forms.TextBox paymentPercentTextBox;
    private System.Windows.Forms.Label agentLabel;
    private System.Windows.Forms.Label itemCaptionLabel;
    private System.Windows.Forms.Label paymentMultiplyLabel;
    private System.Windows.Forms.DateTimePicker invoiceDatePicker;
    private System.Windows.Forms.Label invoiceDateLabel;
    private System.Windows.Forms.Label hintLabel;
    private System.Windows.Forms.Label itemCountCaptionLabel;
    private System.Windows.Forms.Label itemCountLabel;
    private System.Windows.Forms.Label remarksLabel;
    private System.Windows.Forms.TextBox remarksTextBox;
    private System.Windows.Forms.Label invoiceNumberLabel;
    private System.Windows.Forms.TextBox invoiceNumberTextBox;
    private System.Windows.Forms.Panel totalsPanel;
    private System.Windows.Forms.Panel entryPanel;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.Label secondGroupLabel;
    private System.Windows.Forms.ComboBox secondGroupNumberComboBox;
    private System.Windows.Forms.ComboBox secondGroupComboBox;
    private System.Windows.Forms.ComboBox firstGroupNumberComboBox;
    private System.Windows.Forms.Label firstGroupLabel;
    private System.Windows.Forms.ComboBox firstGroupComboBox;
    private System.Windows.Forms.Label nameSearchLabel;
    private System.Windows.Forms.Panel searchPanel;
    private System.Windows.Forms.Panel groupPanel;
    private System.Windows.Forms.Label legendLabel1;
    private System.Windows.Forms.Label legendLabel2;
    private System.Windows.Forms.Label legendLabel3;
    private System.Windows.Forms.Label legendLabel4;
    private System.Windows.Forms.Label legendLabel5;
    private System.Windows.Forms.Label legendLabel6;
    private System.Windows.Forms.Label legendLabel7;
    private System.Windows.Forms.Label legendLabel8;
    private System.Windows.Forms.Label legendLabel9;
    private System.Windows.Forms.Label legendLabel10;
    private System.Windows.Forms.Label legendLabel11;
    private System.Windows.Forms.Label legendLabel12;
    private System.Windows.Forms.Panel legendPanel;
    private System.Windows.Forms.Label legendLabel18;
    private System.Windows.Forms.Label discountLabel;
    private System.Windows.Forms.TextBox discountTextBox;
    private System.Windows.Forms.Label legendLabel17;
    private System.Windows.Forms.Panel itemPanel;
    private System.Windows.Forms.Label legendLabel15;
    private System.Windows.Forms.Label legendLabel16;
    private System.Windows.Forms.Panel lineEntryPanel;
    private System.Windows.Forms.Label phoneLabel;
    private System.Windows.Forms.Label discountMultiplyLabel;
    private System.Windows.Forms.TextBox discountPercentTotalTextBox;
    private System.Windows.Forms.TextBox phoneTextBox;
    private System.Windows.Forms.Label largeUnitLabel;
    private System.Windows.Forms.Label schemePriceLabel;
    private System.Windows.Forms.Label schemeUnitLabel;
    private System.Windows.Forms.Label smallUnitPriceCaptionLabel;
    private System.Windows.Forms.Label currencyPriceLabel;
    private System.Windows.Forms.CheckBox printAfterSaveCheckBox;
    private System.Windows.Forms.Button pickItemButton;
    private System.Windows.Forms.Button pickAgentButton;
    private System.Windows.Forms.Panel balancePanel;
    private System.Windows.Forms.Label itemBalanceLabel;
    private System.Windows.Forms.Panel pricePanel;
    private System.Windows.Forms.Label legendLabel13;
    private System.Windows.Forms.Label legendLabel14;
    private System.Windows.Forms.Label groupNameLabel;
    private System.Windows.Forms.Panel tierPanel;
    private System.Windows.Forms.Label tierCaptionLabel;
    private System.Windows.Forms.Label tierPriceLabel;
    private System.Windows.Forms.Label tierSchemeLabel;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn schemeNumberColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn schemeNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn priceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn discountColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn rateColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn rateTotalColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn currencyNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn netPriceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn currencyNumberColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn phoneColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn hasPhoneColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn modifiedColumn;
    private System.Windows.Forms.DataGridViewButtonColumn editButtonColumn;
    private System.Windows.Forms.DataGridViewButtonColumn deleteButtonColumn;
    private System.Windows.Forms.Label rateTotalLabel;
    private System.Windows.Forms.TextBox rateTotalTextBox;

    /// <summary>
    /// Number of the invoice being edited, 0 for a new one. The edit constructor sets it before
    /// LoadInvoice, LoadInvoice replaces it with invoice.CustomerId, ResetInvoice returns it to 0,
    /// and SaveInvoice sends it as CustomerId.
    /// </summary>
    private int documentNumber = 0;
    /// <summary>
    /// True only when the form was built with an invoice number; it switches on the agent,
    /// paid-item and stock checks in SaveInvoice and closes the form after a successful save.
    /// </summary>
    private bool isEditing = false;
    /// <summary>
    /// Id of the item chosen in itemComboBox, 0 when none; itemComboBox_SelectedIndexChanged,
    /// SelectByCode, the grid's edit column and pickItemButton_Click set it, and ClearLine clears
    /// it.
    /// </summary>
    private int selectedItemNumber = 0;
    /// <summary>
    /// Current search mode: 0 item list, 1 name search, 2 group search, 3 code search. The Show
    /// methods and FocusItemList set it, and ClearLine reads it to decide which control gets focus
    /// for the next line.
    /// </summary>
    private int entryMode = 0;
    /// <summary>
    /// Factor taken from item.Total when the selected item has IsRounded set, else 0. InsertLine
    /// stores it in rateColumn and uses it for the row's rateTotalColumn amount; ClearLine resets
    /// it.
    /// </summary>
    private double discountRate = 0.00;
    /// <summary>
    /// Price tiers with non-zero prices for the selected item, reloaded on each item change and
    /// read by ShowTierPrice.
    /// </summary>
    private LineItem[] itemPrices = new LineItem[0];
    /// <summary>
    /// Set when itemComboBox has been narrowed to a single item by id; FinishLine then reloads the
    /// full list with an empty search and clears the flag.
    /// </summary>
    private bool fPreviouslySelectedCustomerNumber = false;
    /// <summary>
    /// When true, RecalculateFromLineTotal solves a typed line total for quantity instead of
    /// changing price or percentage. quantityTextBox_TextChanged sets it only when the quantity box
    /// is emptied.
    /// </summary>
    private bool fDoNotChangeUnitPrice = false;
    /// <summary>
    /// Set whenever payment or discount text changes; SaveInvoice then runs RedistributeDiscount
    /// first. Nothing in this class sets it back to false.
    /// </summary>
    private bool fDoNotRevaluateDiscountPercentage = false;
    /// <summary>
    /// Characters received from the serial port, appended on the UI thread until a line ending
    /// arrives.
    /// </summary>
    private string buffer = string.Empty;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Builds every control and grid column and wires the event handlers used throughout the class.
    /// The hidden id combo boxes are 10 pixels wide and invisible; they carry ids for their visible
    /// partners. The grid is read-only and allows no user-added rows, so rows enter only through
    /// InsertLine and LoadInvoice. KeyPreview is on, so SalesOrderEntryForm_KeyDown sees function
    /// keys before the focused control.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.itemComboBox = new System.Windows.Forms.ComboBox();
        this.itemLabel = new System.Windows.Forms.Label();
        this.quantityTextBox = new System.Windows.Forms.TextBox();
        this.quantityLabel = new System.Windows.Forms.Label();
        this.schemeComboBox = new System.Windows.Forms.ComboBox();
        this.schemeNumberComboBox = new System.Windows.Forms.ComboBox();
        this.itemsGridView = new System.Windows.Forms.DataGridView();
        this.addButton = new System.Windows.Forms.Button();
        this.agentNumberComboBox = new System.Windows.Forms.ComboBox();
        this.agentComboBox = new System.Windows.Forms.ComboBox();
        this.saveButton = new System.Windows.Forms.Button();
        this.unitPriceTextBox = new System.Windows.Forms.TextBox();
        this.unitPriceLabel = new System.Windows.Forms.Label();
        this.lineTotalTextBox = new System.Windows.Forms.TextBox();
        this.lineTotalLabel = new System.Windows.Forms.Label();
        this.discountPercentLabel = new System.Windows.Forms.Label();
        this.discountPercentTextBox = new System.Windows.Forms.TextBox();
        this.multiplyLabel = new System.Windows.Forms.Label();
        this.totalLabel = new System.Windows.Forms.Label();
        this.totalTextBox = new System.Windows.Forms.TextBox();
        this.currencyComboBox = new System.Windows.Forms.ComboBox();
        this.currencyNumberComboBox = new System.Windows.Forms.ComboBox();
        this.currencyLabel = new System.Windows.Forms.Label();
        this.balanceLabel = new System.Windows.Forms.Label();
        this.balanceTextBox = new System.Windows.Forms.TextBox();
        this.paymentLabel = new System.Windows.Forms.Label();
        this.paymentTextBox = new System.Windows.Forms.TextBox();
        this.recalculateButton = new System.Windows.Forms.Button();
        this.searchNameTextBox = new System.Windows.Forms.TextBox();
        this.agentSearchTextBox = new System.Windows.Forms.TextBox();
        this.paymentPercentTextBox = new System.Windows.Forms.TextBox();
        this.agentLabel = new System.Windows.Forms.Label();
        this.itemCaptionLabel = new System.Windows.Forms.Label();
        this.paymentMultiplyLabel = new System.Windows.Forms.Label();
        this.invoiceDatePicker = new System.Windows.Forms.DateTimePicker();
        this.invoiceDateLabel = new System.Windows.Forms.Label();
        this.hintLabel = new System.Windows.Forms.Label();
        this.itemCountCaptionLabel = new System.Windows.Forms.Label();
        this.itemCountLabel = new System.Windows.Forms.Label();
        this.remarksLabel = new System.Windows.Forms.Label();
        this.remarksTextBox = new System.Windows.Forms.TextBox();
        this.invoiceNumberLabel = new System.Windows.Forms.Label();
        this.invoiceNumberTextBox = new System.Windows.Forms.TextBox();
        this.totalsPanel = new System.Windows.Forms.Panel();
        this.discountMultiplyLabel = new System.Windows.Forms.Label();
        this.discountPercentTotalTextBox = new System.Windows.Forms.TextBox();
        this.discountLabel = new System.Windows.Forms.Label();
        this.discountTextBox = new System.Windows.Forms.TextBox();
        this.entryPanel = new System.Windows.Forms.Panel();
        this.phoneTextBox = new System.Windows.Forms.TextBox();
        this.lineEntryPanel = new System.Windows.Forms.Panel();
        this.pickItemButton = new System.Windows.Forms.Button();
        this.itemPanel = new System.Windows.Forms.Panel();
        this.balancePanel = new System.Windows.Forms.Panel();
        this.itemBalanceLabel = new System.Windows.Forms.Label();
        this.pricePanel = new System.Windows.Forms.Panel();
        this.groupNameLabel = new System.Windows.Forms.Label();
        this.largeUnitLabel = new System.Windows.Forms.Label();
        this.schemeUnitLabel = new System.Windows.Forms.Label();
        this.smallUnitPriceCaptionLabel = new System.Windows.Forms.Label();
        this.schemePriceLabel = new System.Windows.Forms.Label();
        this.currencyPriceLabel = new System.Windows.Forms.Label();
        this.tierPanel = new System.Windows.Forms.Panel();
        this.tierCaptionLabel = new System.Windows.Forms.Label();
        this.tierPriceLabel = new System.Windows.Forms.Label();
        this.tierSchemeLabel = new System.Windows.Forms.Label();
        this.phoneLabel = new System.Windows.Forms.Label();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.codeLabel = new System.Windows.Forms.Label();
        this.secondGroupLabel = new System.Windows.Forms.Label();
        this.secondGroupNumberComboBox = new System.Windows.Forms.ComboBox();
        this.secondGroupComboBox = new System.Windows.Forms.ComboBox();
        this.firstGroupNumberComboBox = new System.Windows.Forms.ComboBox();
        this.firstGroupLabel = new System.Windows.Forms.Label();
        this.firstGroupComboBox = new System.Windows.Forms.ComboBox();
        this.nameSearchLabel = new System.Windows.Forms.Label();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.groupPanel = new System.Windows.Forms.Panel();
        this.legendLabel1 = new System.Windows.Forms.Label();
        this.legendLabel2 = new System.Windows.Forms.Label();
        this.legendLabel3 = new System.Windows.Forms.Label();
        this.legendLabel4 = new System.Windows.Forms.Label();
        this.legendLabel5 = new System.Windows.Forms.Label();
        this.legendLabel6 = new System.Windows.Forms.Label();
        this.legendLabel7 = new System.Windows.Forms.Label();
        this.legendLabel8 = new System.Windows.Forms.Label();
        this.legendLabel9 = new System.Windows.Forms.Label();
        this.legendLabel10 = new System.Windows.Forms.Label();
        this.legendLabel11 = new System.Windows.Forms.Label();
        this.legendLabel12 = new System.Windows.Forms.Label();
        this.legendPanel = new System.Windows.Forms.Panel();
        this.legendLabel13 = new System.Windows.Forms.Label();
        this.legendLabel14 = new System.Windows.Forms.Label();
        this.legendLabel15 = new System.Windows.Forms.Label();
        this.legendLabel16 = new System.Windows.Forms.Label();
        this.legendLabel17 = new System.Windows.Forms.Label();
        this.legendLabel18 = new System.Windows.Forms.Label();
        this.printAfterSaveCheckBox = new System.Windows.Forms.CheckBox();
        this.pickAgentButton = new System.Windows.Forms.Button();
        this.itemIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.schemeNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.schemeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.discountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.rateTotalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.currencyNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.netPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.currencyNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.phoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hasPhoneColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.modifiedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.editButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.rateTotalLabel = new System.Windows.Forms.Label();
        this.rateTotalTextBox = new System.Windows.Forms.TextBox();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
        this.totalsPanel.SuspendLayout();
        this.entryPanel.SuspendLayout();
        this.lineEntryPanel.SuspendLayout();
        this.itemPanel.SuspendLayout();
        this.balancePanel.SuspendLayout();
        this.pricePanel.SuspendLayout();
        this.tierPanel.SuspendLayout();
        this.searchPanel.SuspendLayout();
        this.groupPanel.SuspendLayout();
        this.legendPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // itemComboBox
        //
        this.itemComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.itemComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.itemComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.itemComboBox.FormattingEnabled = true;
        this.itemComboBox.Location = new System.Drawing.Point(105, 4);
        this.itemComboBox.Name = "itemComboBox";
        this.itemComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemComboBox.Size = new System.Drawing.Size(274, 21);
        this.itemComboBox.TabIndex = 0;
        this.itemComboBox.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
        //
        // itemLabel
        //
        this.itemLabel.AutoSize = true;
        this.itemLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemLabel.Location = new System.Drawing.Point(436, 11);
        this.itemLabel.Name = "itemLabel";
        this.itemLabel.Size = new System.Drawing.Size(37, 13);
        this.itemLabel.TabIndex = 51;
        this.itemLabel.Text = "الصنف";
        //
        // quantityTextBox
        //
        this.quantityTextBox.Location = new System.Drawing.Point(2, 5);
        this.quantityTextBox.Name = "quantityTextBox";
        this.quantityTextBox.Size = new System.Drawing.Size(64, 20);
        this.quantityTextBox.TabIndex = 1;
        this.quantityTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.quantityTextBox.TextChanged += new System.EventHandler(this.quantityTextBox_TextChanged);
        this.quantityTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalTextBox_KeyPress);
        //
        // quantityLabel
        //
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.quantityLabel.Location = new System.Drawing.Point(67, 9);
        this.quantityLabel.Name = "quantityLabel";
        this.quantityLabel.Size = new System.Drawing.Size(34, 13);
        this.quantityLabel.TabIndex = 50;
        this.quantityLabel.Text = "العدد";
        //
        // schemeComboBox
        //
        this.schemeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.schemeComboBox.FormattingEnabled = true;
        this.schemeComboBox.Location = new System.Drawing.Point(341, 7);
        this.schemeComboBox.Name = "schemeComboBox";
        this.schemeComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.schemeComboBox.Size = new System.Drawing.Size(94, 21);
        this.schemeComboBox.TabIndex = 1;
        this.schemeComboBox.SelectedIndexChanged += new System.EventHandler(this.schemeComboBox_SelectedIndexChanged);
        //
        // schemeNumberComboBox
        //
        this.schemeNumberComboBox.FormattingEnabled = true;
        this.schemeNumberComboBox.Location = new System.Drawing.Point(406, 8);
        this.schemeNumberComboBox.Name = "schemeNumberComboBox";
        this.schemeNumberComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.schemeNumberComboBox.Size = new System.Drawing.Size(10, 21);
        this.schemeNumberComboBox.TabIndex = 48;
        this.schemeNumberComboBox.Visible = false;
        this.schemeNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.schemeNumberComboBox_SelectedIndexChanged);
        //
        // itemsGridView
        //
        this.itemsGridView.AllowUserToAddRows = false;
        this.itemsGridView.AllowUserToDeleteRows = false;
        this.itemsGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.itemsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemIdColumn,
            this.schemeNumberColumn,
            this.itemNameColumn,
            this.quantityColumn,
            this.schemeNameColumn,
            this.priceColumn,
            this.discountColumn,
            this.totalColumn,
            this.rateColumn,
            this.rateTotalColumn,
            this.currencyNameColumn,
            this.netPriceColumn,
            this.currencyNumberColumn,
            this.phoneColumn,
            this.hasPhoneColumn,
            this.modifiedColumn,
            this.editButtonColumn,
            this.deleteButtonColumn});
        this.itemsGridView.Location = new System.Drawing.Point(35, 202);
        this.itemsGridView.MultiSelect = false;
        this.itemsGridView.Name = "itemsGridView";
        this.itemsGridView.ReadOnly = true;
        this.itemsGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemsGridView.RowHeadersWidth = 5;
        this.itemsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.itemsGridView.Size = new System.Drawing.Size(1118, 245);
        this.itemsGridView.TabIndex = 1;
        this.itemsGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemsGridView_CellClick);
        //
        // addButton
        //
        this.addButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.addButton.Location = new System.Drawing.Point(-1, 3);
        this.addButton.Name = "addButton";
        this.addButton.Size = new System.Drawing.Size(45, 25);
        this.addButton.TabIndex = 3;
        this.addButton.Text = "&س";
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.addButton_Click);
        //
        // agentNumberComboBox
        //
        this.agentNumberComboBox.FormattingEnabled = true;
        this.agentNumberComboBox.Location = new System.Drawing.Point(19, 86);
        this.agentNumberComboBox.Name = "agentNumberComboBox";
        this.agentNumberComboBox.Size = new System.Drawing.Size(10, 21);
        this.agentNumberComboBox.TabIndex = 7;
        this.agentNumberComboBox.Visible = false;
        this.agentNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.agentNumberComboBox_SelectedIndexChanged);
        //
        // agentComboBox
        //
        this.agentComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.agentComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.agentComboBox.FormattingEnabled = true;
        this.agentComboBox.Location = new System.Drawing.Point(35, 86);
        this.agentComboBox.Name = "agentComboBox";
        this.agentComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.agentComboBox.Size = new System.Drawing.Size(245, 21);
        this.agentComboBox.TabIndex = 8;
        this.agentComboBox.SelectedIndexChanged += new System.EventHandler(this.agentComboBox_SelectedIndexChanged);
        //
        // saveButton
        //
        this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(35, 488);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new System.Drawing.Size(107, 40);
        this.saveButton.TabIndex = 9;
        this.saveButton.Text = "فاتورة جديدة\r\n(F3)";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        //
        // unitPriceTextBox
        //
        this.unitPriceTextBox.Location = new System.Drawing.Point(245, 8);
        this.unitPriceTextBox.Name = "unitPriceTextBox";
        this.unitPriceTextBox.Size = new System.Drawing.Size(62, 20);
        this.unitPriceTextBox.TabIndex = 2;
        this.unitPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.unitPriceTextBox.TextChanged += new System.EventHandler(this.unitPriceTextBox_TextChanged);
        this.unitPriceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PriceTextBox_KeyPress);
        //
        // unitPriceLabel
        //
        this.unitPriceLabel.AutoSize = true;
        this.unitPriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.unitPriceLabel.Location = new System.Drawing.Point(306, 11);
        this.unitPriceLabel.Name = "unitPriceLabel";
        this.unitPriceLabel.Size = new System.Drawing.Size(27, 13);
        this.unitPriceLabel.TabIndex = 58;
        this.unitPriceLabel.Text = "سعر";
        //
        // lineTotalTextBox
        //
        this.lineTotalTextBox.Location = new System.Drawing.Point(3, 6);
        this.lineTotalTextBox.Name = "lineTotalTextBox";
        this.lineTotalTextBox.Size = new System.Drawing.Size(61, 20);
        this.lineTotalTextBox.TabIndex = 4;
        this.lineTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.lineTotalTextBox.TextChanged += new System.EventHandler(this.lineTotalTextBox_TextChanged);
        this.lineTotalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalTextBox_KeyPress);
        //
        // lineTotalLabel
        //
        this.lineTotalLabel.AutoSize = true;
        this.lineTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lineTotalLabel.Location = new System.Drawing.Point(65, 10);
        this.lineTotalLabel.Name = "lineTotalLabel";
        this.lineTotalLabel.Size = new System.Drawing.Size(45, 13);
        this.lineTotalLabel.TabIndex = 60;
        this.lineTotalLabel.Text = "الإجمالي";
        //
        // discountPercentLabel
        //
        this.discountPercentLabel.AutoSize = true;
        this.discountPercentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.discountPercentLabel.Location = new System.Drawing.Point(180, 10);
        this.discountPercentLabel.Name = "discountPercentLabel";
        this.discountPercentLabel.Size = new System.Drawing.Size(59, 13);
        this.discountPercentLabel.TabIndex = 62;
        this.discountPercentLabel.Text = "الإضافي %";
        //
        // discountPercentTextBox
        //
        this.discountPercentTextBox.Location = new System.Drawing.Point(129, 7);
        this.discountPercentTextBox.MaxLength = 5;
        this.discountPercentTextBox.Name = "discountPercentTextBox";
        this.discountPercentTextBox.Size = new System.Drawing.Size(50, 20);
        this.discountPercentTextBox.TabIndex = 3;
        this.discountPercentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.discountPercentTextBox.TextChanged += new System.EventHandler(this.discountPercentTextBox_TextChanged);
        this.discountPercentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PriceTextBox_KeyPress);
        //
        // multiplyLabel
        //
        this.multiplyLabel.AutoSize = true;
        this.multiplyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.multiplyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.multiplyLabel.Location = new System.Drawing.Point(110, 9);
        this.multiplyLabel.Name = "multiplyLabel";
        this.multiplyLabel.Size = new System.Drawing.Size(21, 14);
        this.multiplyLabel.TabIndex = 63;
        this.multiplyLabel.Text = "x";
        //
        // totalLabel
        //
        this.totalLabel.AutoSize = true;
        this.totalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.totalLabel.Location = new System.Drawing.Point(851, 7);
        this.totalLabel.Name = "totalLabel";
        this.totalLabel.Size = new System.Drawing.Size(45, 13);
        this.totalLabel.TabIndex = 65;
        this.totalLabel.Text = "الإجمالي";
        //
        // totalTextBox
        //
        this.totalTextBox.Location = new System.Drawing.Point(755, 3);
        this.totalTextBox.Name = "totalTextBox";
        this.totalTextBox.ReadOnly = true;
        this.totalTextBox.Size = new System.Drawing.Size(94, 20);
        this.totalTextBox.TabIndex = 0;
        this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.totalTextBox.TextChanged += new System.EventHandler(this.totalTextBox_TextChanged);
        //
        // currencyComboBox
        //
        this.currencyComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.currencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.currencyComboBox.FormattingEnabled = true;
        this.currencyComboBox.Location = new System.Drawing.Point(896, 34);
        this.currencyComboBox.Name = "currencyComboBox";
        this.currencyComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.currencyComboBox.Size = new System.Drawing.Size(206, 21);
        this.currencyComboBox.TabIndex = 15;
        this.currencyComboBox.SelectedIndexChanged += new System.EventHandler(this.currencyComboBox_SelectedIndexChanged);
        //
        // currencyNumberComboBox
        //
        this.currencyNumberComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.currencyNumberComboBox.FormattingEnabled = true;
        this.currencyNumberComboBox.Location = new System.Drawing.Point(886, 34);
        this.currencyNumberComboBox.Name = "currencyNumberComboBox";
        this.currencyNumberComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.currencyNumberComboBox.Size = new System.Drawing.Size(10, 21);
        this.currencyNumberComboBox.TabIndex = 0;
        this.currencyNumberComboBox.Visible = false;
        this.currencyNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.currencyNumberComboBox_SelectedIndexChanged);
        //
        // currencyLabel
        //
        this.currencyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.currencyLabel.AutoSize = true;
        this.currencyLabel.BackColor = System.Drawing.Color.Transparent;
        this.currencyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.currencyLabel.Location = new System.Drawing.Point(1113, 37);
        this.currencyLabel.Name = "currencyLabel";
        this.currencyLabel.Size = new System.Drawing.Size(37, 13);
        this.currencyLabel.TabIndex = 68;
        this.currencyLabel.Text = "العملة";
        //
        // balanceLabel
        //
        this.balanceLabel.AutoSize = true;
        this.balanceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.balanceLabel.Location = new System.Drawing.Point(143, 8);
        this.balanceLabel.Name = "balanceLabel";
        this.balanceLabel.Size = new System.Drawing.Size(75, 13);
        this.balanceLabel.TabIndex = 70;
        this.balanceLabel.Text = "ملاحظات السداد";
        //
        // balanceTextBox
        //
        this.balanceTextBox.Location = new System.Drawing.Point(49, 5);
        this.balanceTextBox.Name = "balanceTextBox";
        this.balanceTextBox.ReadOnly = true;
        this.balanceTextBox.Size = new System.Drawing.Size(88, 20);
        this.balanceTextBox.TabIndex = 4;
        this.balanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // paymentLabel
        //
        this.paymentLabel.AutoSize = true;
        this.paymentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.paymentLabel.Location = new System.Drawing.Point(719, 5);
        this.paymentLabel.Name = "paymentLabel";
        this.paymentLabel.Size = new System.Drawing.Size(28, 13);
        this.paymentLabel.TabIndex = 72;
        this.paymentLabel.Text = "قبض";
        //
        // paymentTextBox
        //
        this.paymentTextBox.Location = new System.Drawing.Point(634, 3);
        this.paymentTextBox.Name = "paymentTextBox";
        this.paymentTextBox.Size = new System.Drawing.Size(80, 20);
        this.paymentTextBox.TabIndex = 1;
        this.paymentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.paymentTextBox.TextChanged += new System.EventHandler(this.paymentTextBox_TextChanged);
        this.paymentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalTextBox_KeyPress);
        //
        // recalculateButton
        //
        this.recalculateButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.recalculateButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.recalculateButton.Location = new System.Drawing.Point(7, 2);
        this.recalculateButton.Name = "recalculateButton";
        this.recalculateButton.Size = new System.Drawing.Size(36, 23);
        this.recalculateButton.TabIndex = 3;
        this.recalculateButton.Text = "..";
        this.recalculateButton.UseVisualStyleBackColor = true;
        this.recalculateButton.Click += new System.EventHandler(this.recalculateButton_Click);
        this.recalculateButton.Enter += new System.EventHandler(this.recalculateButton_Enter);
        this.recalculateButton.Leave += new System.EventHandler(this.recalculateButton_Leave);
        this.recalculateButton.MouseEnter += new System.EventHandler(this.recalculateButton_MouseEnter);
        this.recalculateButton.MouseLeave += new System.EventHandler(this.recalculateButton_MouseLeave);
        //
        // searchNameTextBox
        //
        this.searchNameTextBox.ForeColor = System.Drawing.Color.Gray;
        this.searchNameTextBox.Location = new System.Drawing.Point(10, 31);
        this.searchNameTextBox.Name = "searchNameTextBox";
        this.searchNameTextBox.Size = new System.Drawing.Size(174, 20);
        this.searchNameTextBox.TabIndex = 0;
        this.searchNameTextBox.Text = "اسم الزبون";
        this.searchNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchNameTextBox.TextChanged += new System.EventHandler(this.searchNameTextBox_TextChanged);
        this.searchNameTextBox.Enter += new System.EventHandler(this.searchNameTextBox_Enter);
        //
        // agentSearchTextBox
        //
        this.agentSearchTextBox.ForeColor = System.Drawing.Color.Gray;
        this.agentSearchTextBox.Location = new System.Drawing.Point(35, 62);
        this.agentSearchTextBox.Name = "agentSearchTextBox";
        this.agentSearchTextBox.Size = new System.Drawing.Size(245, 20);
        this.agentSearchTextBox.TabIndex = 6;
        this.agentSearchTextBox.Text = "الموزع";
        this.agentSearchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.agentSearchTextBox.TextChanged += new System.EventHandler(this.agentSearchTextBox_TextChanged);
        this.agentSearchTextBox.Enter += new System.EventHandler(this.agentSearchTextBox_Enter);
        //
        // paymentPercentTextBox
        //
        this.paymentPercentTextBox.Location = new System.Drawing.Point(583, 3);
        this.paymentPercentTextBox.Name = "paymentPercentTextBox";
        this.paymentPercentTextBox.Size = new System.Drawing.Size(50, 20);
        this.paymentPercentTextBox.TabIndex = 2;
        this.paymentPercentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.paymentPercentTextBox.TextChanged += new System.EventHandler(this.paymentPercentTextBox_TextChanged);
        this.paymentPercentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PriceTextBox_KeyPress);
        //
        // agentLabel
        //
        this.agentLabel.AutoSize = true;
        this.agentLabel.BackColor = System.Drawing.Color.Transparent;
        this.agentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.agentLabel.Location = new System.Drawing.Point(291, 89);
        this.agentLabel.Name = "agentLabel";
        this.agentLabel.Size = new System.Drawing.Size(40, 13);
        this.agentLabel.TabIndex = 77;
        this.agentLabel.Text = "المندوب";
        //
        // itemCaptionLabel
        //
        this.itemCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemCaptionLabel.AutoSize = true;
        this.itemCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemCaptionLabel.Location = new System.Drawing.Point(391, 8);
        this.itemCaptionLabel.Name = "itemCaptionLabel";
        this.itemCaptionLabel.Size = new System.Drawing.Size(35, 13);
        this.itemCaptionLabel.TabIndex = 78;
        this.itemCaptionLabel.Text = "الكمية";
        //
        // paymentMultiplyLabel
        //
        this.paymentMultiplyLabel.AutoSize = true;
        this.paymentMultiplyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.paymentMultiplyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.paymentMultiplyLabel.Location = new System.Drawing.Point(559, 6);
        this.paymentMultiplyLabel.Name = "paymentMultiplyLabel";
        this.paymentMultiplyLabel.Size = new System.Drawing.Size(21, 14);
        this.paymentMultiplyLabel.TabIndex = 79;
        this.paymentMultiplyLabel.Text = "x";
        //
        // invoiceDatePicker
        //
        this.invoiceDatePicker.Location = new System.Drawing.Point(35, 38);
        this.invoiceDatePicker.Name = "invoiceDatePicker";
        this.invoiceDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.invoiceDatePicker.RightToLeftLayout = true;
        this.invoiceDatePicker.Size = new System.Drawing.Size(245, 20);
        this.invoiceDatePicker.TabIndex = 4;
        //
        // invoiceDateLabel
        //
        this.invoiceDateLabel.AutoSize = true;
        this.invoiceDateLabel.BackColor = System.Drawing.Color.Transparent;
        this.invoiceDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.invoiceDateLabel.Location = new System.Drawing.Point(285, 44);
        this.invoiceDateLabel.Name = "invoiceDateLabel";
        this.invoiceDateLabel.Size = new System.Drawing.Size(71, 13);
        this.invoiceDateLabel.TabIndex = 81;
        this.invoiceDateLabel.Text = "تاريخ الفاتورة";
        //
        // hintLabel
        //
        this.hintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.hintLabel.AutoSize = true;
        this.hintLabel.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel.ForeColor = System.Drawing.Color.Black;
        this.hintLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel.Location = new System.Drawing.Point(474, 488);
        this.hintLabel.Name = "hintLabel";
        this.hintLabel.Size = new System.Drawing.Size(178, 13);
        this.hintLabel.TabIndex = 82;
        this.hintLabel.Text = "إصافة/استبدال/حذف الأصناف";
        this.hintLabel.Visible = false;
        //
        // itemCountCaptionLabel
        //
        this.itemCountCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.itemCountCaptionLabel.AutoSize = true;
        this.itemCountCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.itemCountCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemCountCaptionLabel.Location = new System.Drawing.Point(1089, 456);
        this.itemCountCaptionLabel.Name = "itemCountCaptionLabel";
        this.itemCountCaptionLabel.Size = new System.Drawing.Size(62, 13);
        this.itemCountCaptionLabel.TabIndex = 83;
        this.itemCountCaptionLabel.Text = "عدد الأصناف";
        this.itemCountCaptionLabel.Click += new System.EventHandler(this.itemCountCaptionLabel_Click);
        //
        // itemCountLabel
        //
        this.itemCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.itemCountLabel.AutoSize = true;
        this.itemCountLabel.BackColor = System.Drawing.Color.Transparent;
        this.itemCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.itemCountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemCountLabel.Location = new System.Drawing.Point(1068, 456);
        this.itemCountLabel.Name = "itemCountLabel";
        this.itemCountLabel.Size = new System.Drawing.Size(14, 13);
        this.itemCountLabel.TabIndex = 84;
        this.itemCountLabel.Text = "0";
        //
        // remarksLabel
        //
        this.remarksLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.remarksLabel.AutoSize = true;
        this.remarksLabel.BackColor = System.Drawing.Color.Transparent;
        this.remarksLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.remarksLabel.Location = new System.Drawing.Point(1105, 505);
        this.remarksLabel.Name = "remarksLabel";
        this.remarksLabel.Size = new System.Drawing.Size(45, 13);
        this.remarksLabel.TabIndex = 86;
        this.remarksLabel.Text = "ملاحظات";
        //
        // remarksTextBox
        //
        this.remarksTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.remarksTextBox.Location = new System.Drawing.Point(169, 502);
        this.remarksTextBox.MaxLength = 255;
        this.remarksTextBox.Name = "remarksTextBox";
        this.remarksTextBox.Size = new System.Drawing.Size(930, 20);
        this.remarksTextBox.TabIndex = 10;
        this.remarksTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // invoiceNumberLabel
        //
        this.invoiceNumberLabel.AutoSize = true;
        this.invoiceNumberLabel.BackColor = System.Drawing.Color.Transparent;
        this.invoiceNumberLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.invoiceNumberLabel.Location = new System.Drawing.Point(291, 15);
        this.invoiceNumberLabel.Name = "invoiceNumberLabel";
        this.invoiceNumberLabel.Size = new System.Drawing.Size(64, 13);
        this.invoiceNumberLabel.TabIndex = 88;
        this.invoiceNumberLabel.Text = "رقم الفاتورة";
        //
        // invoiceNumberTextBox
        //
        this.invoiceNumberTextBox.Location = new System.Drawing.Point(35, 12);
        this.invoiceNumberTextBox.Name = "invoiceNumberTextBox";
        this.invoiceNumberTextBox.ReadOnly = true;
        this.invoiceNumberTextBox.Size = new System.Drawing.Size(245, 20);
        this.invoiceNumberTextBox.TabIndex = 87;
        this.invoiceNumberTextBox.TabStop = false;
        this.invoiceNumberTextBox.Text = "جديدة";
        this.invoiceNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // totalsPanel
        //
        this.totalsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.totalsPanel.BackColor = System.Drawing.Color.Transparent;
        this.totalsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.totalsPanel.Controls.Add(this.rateTotalLabel);
        this.totalsPanel.Controls.Add(this.rateTotalTextBox);
        this.totalsPanel.Controls.Add(this.discountMultiplyLabel);
        this.totalsPanel.Controls.Add(this.discountPercentTotalTextBox);
        this.totalsPanel.Controls.Add(this.discountLabel);
        this.totalsPanel.Controls.Add(this.discountTextBox);
        this.totalsPanel.Controls.Add(this.recalculateButton);
        this.totalsPanel.Controls.Add(this.paymentMultiplyLabel);
        this.totalsPanel.Controls.Add(this.paymentPercentTextBox);
        this.totalsPanel.Controls.Add(this.paymentLabel);
        this.totalsPanel.Controls.Add(this.paymentTextBox);
        this.totalsPanel.Controls.Add(this.balanceLabel);
        this.totalsPanel.Controls.Add(this.balanceTextBox);
        this.totalsPanel.Controls.Add(this.totalLabel);
        this.totalsPanel.Controls.Add(this.totalTextBox);
        this.totalsPanel.Location = new System.Drawing.Point(160, 452);
        this.totalsPanel.Name = "totalsPanel";
        this.totalsPanel.Size = new System.Drawing.Size(898, 33);
        this.totalsPanel.TabIndex = 2;
        //
        // discountMultiplyLabel
        //
        this.discountMultiplyLabel.AutoSize = true;
        this.discountMultiplyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.discountMultiplyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.discountMultiplyLabel.Location = new System.Drawing.Point(371, 7);
        this.discountMultiplyLabel.Name = "discountMultiplyLabel";
        this.discountMultiplyLabel.Size = new System.Drawing.Size(21, 14);
        this.discountMultiplyLabel.TabIndex = 83;
        this.discountMultiplyLabel.Text = "x";
        //
        // discountPercentTotalTextBox
        //
        this.discountPercentTotalTextBox.Location = new System.Drawing.Point(393, 4);
        this.discountPercentTotalTextBox.Name = "discountPercentTotalTextBox";
        this.discountPercentTotalTextBox.Size = new System.Drawing.Size(50, 20);
        this.discountPercentTotalTextBox.TabIndex = 82;
        this.discountPercentTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.discountPercentTotalTextBox.TextChanged += new System.EventHandler(this.discountPercentTotalTextBox_TextChanged);
        this.discountPercentTotalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PriceTextBox_KeyPress);
        //
        // discountLabel
        //
        this.discountLabel.AutoSize = true;
        this.discountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.discountLabel.Location = new System.Drawing.Point(527, 6);
        this.discountLabel.Name = "discountLabel";
        this.discountLabel.Size = new System.Drawing.Size(34, 13);
        this.discountLabel.TabIndex = 81;
        this.discountLabel.Text = "الربح";
        //
        // discountTextBox
        //
        this.discountTextBox.Location = new System.Drawing.Point(445, 3);
        this.discountTextBox.Name = "discountTextBox";
        this.discountTextBox.Size = new System.Drawing.Size(80, 20);
        this.discountTextBox.TabIndex = 80;
        this.discountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.discountTextBox.TextChanged += new System.EventHandler(this.discountTextBox_TextChanged);
        this.discountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalTextBox_KeyPress);
        //
        // entryPanel
        //
        this.entryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.entryPanel.BackColor = System.Drawing.Color.Transparent;
        this.entryPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.entryPanel.Controls.Add(this.phoneTextBox);
        this.entryPanel.Controls.Add(this.lineEntryPanel);
        this.entryPanel.Controls.Add(this.phoneLabel);
        this.entryPanel.Controls.Add(this.addButton);
        this.entryPanel.Location = new System.Drawing.Point(40, 141);
        this.entryPanel.Name = "entryPanel";
        this.entryPanel.Size = new System.Drawing.Size(1112, 55);
        this.entryPanel.TabIndex = 0;
        this.entryPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.entryPanel_Paint);
        //
        // phoneTextBox
        //
        this.phoneTextBox.Location = new System.Drawing.Point(45, 6);
        this.phoneTextBox.Name = "phoneTextBox";
        this.phoneTextBox.Size = new System.Drawing.Size(100, 20);
        this.phoneTextBox.TabIndex = 2;
        this.phoneTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.phoneTextBox.TextChanged += new System.EventHandler(this.phoneTextBox_TextChanged);
        this.phoneTextBox.Enter += new System.EventHandler(this.phoneTextBox_Enter);
        this.phoneTextBox.Leave += new System.EventHandler(this.phoneTextBox_Leave);
        //
        // lineEntryPanel
        //
        this.lineEntryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lineEntryPanel.Controls.Add(this.pickItemButton);
        this.lineEntryPanel.Controls.Add(this.itemPanel);
        this.lineEntryPanel.Controls.Add(this.balancePanel);
        this.lineEntryPanel.Controls.Add(this.itemLabel);
        this.lineEntryPanel.Controls.Add(this.pricePanel);
        this.lineEntryPanel.Controls.Add(this.lineTotalTextBox);
        this.lineEntryPanel.Controls.Add(this.tierPanel);
        this.lineEntryPanel.Controls.Add(this.lineTotalLabel);
        this.lineEntryPanel.Controls.Add(this.schemeNumberComboBox);
        this.lineEntryPanel.Controls.Add(this.discountPercentTextBox);
        this.lineEntryPanel.Controls.Add(this.unitPriceTextBox);
        this.lineEntryPanel.Controls.Add(this.discountPercentLabel);
        this.lineEntryPanel.Controls.Add(this.multiplyLabel);
        this.lineEntryPanel.Controls.Add(this.unitPriceLabel);
        this.lineEntryPanel.Controls.Add(this.schemeComboBox);
        this.lineEntryPanel.Location = new System.Drawing.Point(203, -2);
        this.lineEntryPanel.Name = "lineEntryPanel";
        this.lineEntryPanel.Size = new System.Drawing.Size(902, 52);
        this.lineEntryPanel.TabIndex = 0;
        //
        // pickItemButton
        //
        this.pickItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pickItemButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.pickItemButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.pickItemButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.pickItemButton.Location = new System.Drawing.Point(871, 27);
        this.pickItemButton.Name = "pickItemButton";
        this.pickItemButton.Size = new System.Drawing.Size(27, 23);
        this.pickItemButton.TabIndex = 119;
        this.pickItemButton.TabStop = false;
        this.pickItemButton.Text = "&تم";
        this.pickItemButton.UseVisualStyleBackColor = true;
        this.pickItemButton.Click += new System.EventHandler(this.pickItemButton_Click);
        //
        // itemPanel
        //
        this.itemPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.itemPanel.Controls.Add(this.itemCaptionLabel);
        this.itemPanel.Controls.Add(this.quantityLabel);
        this.itemPanel.Controls.Add(this.quantityTextBox);
        this.itemPanel.Controls.Add(this.itemComboBox);
        this.itemPanel.Location = new System.Drawing.Point(473, 2);
        this.itemPanel.Name = "itemPanel";
        this.itemPanel.Size = new System.Drawing.Size(426, 29);
        this.itemPanel.TabIndex = 0;
        //
        // balancePanel
        //
        this.balancePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.balancePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.balancePanel.Controls.Add(this.itemBalanceLabel);
        this.balancePanel.Location = new System.Drawing.Point(668, 31);
        this.balancePanel.Name = "balancePanel";
        this.balancePanel.Size = new System.Drawing.Size(197, 21);
        this.balancePanel.TabIndex = 147;
        //
        // itemBalanceLabel
        //
        this.itemBalanceLabel.AutoSize = true;
        this.itemBalanceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemBalanceLabel.Location = new System.Drawing.Point(3, 3);
        this.itemBalanceLabel.Name = "itemBalanceLabel";
        this.itemBalanceLabel.Size = new System.Drawing.Size(13, 13);
        this.itemBalanceLabel.TabIndex = 113;
        this.itemBalanceLabel.Text = "-";
        //
        // pricePanel
        //
        this.pricePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pricePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pricePanel.Controls.Add(this.groupNameLabel);
        this.pricePanel.Controls.Add(this.largeUnitLabel);
        this.pricePanel.Controls.Add(this.schemeUnitLabel);
        this.pricePanel.Controls.Add(this.smallUnitPriceCaptionLabel);
        this.pricePanel.Controls.Add(this.schemePriceLabel);
        this.pricePanel.Controls.Add(this.currencyPriceLabel);
        this.pricePanel.Location = new System.Drawing.Point(213, 31);
        this.pricePanel.Name = "pricePanel";
        this.pricePanel.Size = new System.Drawing.Size(449, 21);
        this.pricePanel.TabIndex = 148;
        //
        // groupNameLabel
        //
        this.groupNameLabel.AutoSize = true;
        this.groupNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.groupNameLabel.Location = new System.Drawing.Point(267, 2);
        this.groupNameLabel.Name = "groupNameLabel";
        this.groupNameLabel.Size = new System.Drawing.Size(13, 13);
        this.groupNameLabel.TabIndex = 68;
        this.groupNameLabel.Text = "-";
        //
        // largeUnitLabel
        //
        this.largeUnitLabel.AutoSize = true;
        this.largeUnitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.largeUnitLabel.Location = new System.Drawing.Point(403, 3);
        this.largeUnitLabel.Name = "largeUnitLabel";
        this.largeUnitLabel.Size = new System.Drawing.Size(50, 13);
        this.largeUnitLabel.TabIndex = 65;
        this.largeUnitLabel.Text = "الوحدة الكبيرة";
        //
        // schemeUnitLabel
        //
        this.schemeUnitLabel.AutoSize = true;
        this.schemeUnitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.schemeUnitLabel.Location = new System.Drawing.Point(4, 3);
        this.schemeUnitLabel.Name = "schemeUnitLabel";
        this.schemeUnitLabel.Size = new System.Drawing.Size(13, 13);
        this.schemeUnitLabel.TabIndex = 63;
        this.schemeUnitLabel.Text = "-";
        //
        // smallUnitPriceCaptionLabel
        //
        this.smallUnitPriceCaptionLabel.AutoSize = true;
        this.smallUnitPriceCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.smallUnitPriceCaptionLabel.Location = new System.Drawing.Point(113, 3);
        this.smallUnitPriceCaptionLabel.Name = "smallUnitPriceCaptionLabel";
        this.smallUnitPriceCaptionLabel.Size = new System.Drawing.Size(94, 13);
        this.smallUnitPriceCaptionLabel.TabIndex = 67;
        this.smallUnitPriceCaptionLabel.Text = "سعر الحبة للمفرد";
        //
        // schemePriceLabel
        //
        this.schemePriceLabel.AutoSize = true;
        this.schemePriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.schemePriceLabel.Location = new System.Drawing.Point(218, 3);
        this.schemePriceLabel.Name = "schemePriceLabel";
        this.schemePriceLabel.Size = new System.Drawing.Size(28, 13);
        this.schemePriceLabel.TabIndex = 64;
        this.schemePriceLabel.Text = "سعر";
        //
        // currencyPriceLabel
        //
        this.currencyPriceLabel.AutoSize = true;
        this.currencyPriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.currencyPriceLabel.Location = new System.Drawing.Point(76, 3);
        this.currencyPriceLabel.Name = "currencyPriceLabel";
        this.currencyPriceLabel.Size = new System.Drawing.Size(28, 13);
        this.currencyPriceLabel.TabIndex = 66;
        this.currencyPriceLabel.Text = "سعر";
        //
        // tierPanel
        //
        this.tierPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.tierPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tierPanel.Controls.Add(this.tierCaptionLabel);
        this.tierPanel.Controls.Add(this.tierPriceLabel);
        this.tierPanel.Controls.Add(this.tierSchemeLabel);
        this.tierPanel.Location = new System.Drawing.Point(58, 29);
        this.tierPanel.Name = "tierPanel";
        this.tierPanel.Size = new System.Drawing.Size(152, 21);
        this.tierPanel.TabIndex = 146;
        //
        // tierCaptionLabel
        //
        this.tierCaptionLabel.AutoSize = true;
        this.tierCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.tierCaptionLabel.Location = new System.Drawing.Point(116, 3);
        this.tierCaptionLabel.Name = "tierCaptionLabel";
        this.tierCaptionLabel.Size = new System.Drawing.Size(37, 13);
        this.tierCaptionLabel.TabIndex = 113;
        this.tierCaptionLabel.Text = "العملة";
        //
        // tierPriceLabel
        //
        this.tierPriceLabel.AutoSize = true;
        this.tierPriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.tierPriceLabel.Location = new System.Drawing.Point(86, 3);
        this.tierPriceLabel.Name = "tierPriceLabel";
        this.tierPriceLabel.Size = new System.Drawing.Size(19, 13);
        this.tierPriceLabel.TabIndex = 114;
        this.tierPriceLabel.Text = "ك.ج";
        //
        // tierSchemeLabel
        //
        this.tierSchemeLabel.AutoSize = true;
        this.tierSchemeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.tierSchemeLabel.Location = new System.Drawing.Point(4, 3);
        this.tierSchemeLabel.Name = "tierSchemeLabel";
        this.tierSchemeLabel.Size = new System.Drawing.Size(13, 13);
        this.tierSchemeLabel.TabIndex = 113;
        this.tierSchemeLabel.Text = "-";
        //
        // phoneLabel
        //
        this.phoneLabel.AutoSize = true;
        this.phoneLabel.BackColor = System.Drawing.Color.Transparent;
        this.phoneLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.phoneLabel.Location = new System.Drawing.Point(146, 9);
        this.phoneLabel.Name = "phoneLabel";
        this.phoneLabel.Size = new System.Drawing.Size(68, 13);
        this.phoneLabel.TabIndex = 1;
        this.phoneLabel.Text = "الهاتف النقال";
        //
        // codeTextBox
        //
        this.codeTextBox.Location = new System.Drawing.Point(10, 6);
        this.codeTextBox.Name = "codeTextBox";
        this.codeTextBox.Size = new System.Drawing.Size(174, 20);
        this.codeTextBox.TabIndex = 79;
        this.codeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.codeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.codeTextBox_KeyPress);
        //
        // titleLabel
        //
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Arial Narrow", 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.titleLabel.Location = new System.Drawing.Point(479, 21);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(262, 43);
        this.titleLabel.TabIndex = 3;
        this.titleLabel.Text = "مبيعات المندوب";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // codeLabel
        //
        this.codeLabel.AutoSize = true;
        this.codeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.codeLabel.Location = new System.Drawing.Point(194, 9);
        this.codeLabel.Name = "codeLabel";
        this.codeLabel.Size = new System.Drawing.Size(38, 13);
        this.codeLabel.TabIndex = 95;
        this.codeLabel.Text = "الهاتف";
        //
        // secondGroupLabel
        //
        this.secondGroupLabel.AutoSize = true;
        this.secondGroupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.secondGroupLabel.Location = new System.Drawing.Point(183, 8);
        this.secondGroupLabel.Name = "secondGroupLabel";
        this.secondGroupLabel.Size = new System.Drawing.Size(41, 13);
        this.secondGroupLabel.TabIndex = 101;
        this.secondGroupLabel.Text = "القسم 2";
        //
        // secondGroupNumberComboBox
        //
        this.secondGroupNumberComboBox.FormattingEnabled = true;
        this.secondGroupNumberComboBox.Location = new System.Drawing.Point(9, 28);
        this.secondGroupNumberComboBox.Name = "secondGroupNumberComboBox";
        this.secondGroupNumberComboBox.Size = new System.Drawing.Size(10, 21);
        this.secondGroupNumberComboBox.TabIndex = 97;
        this.secondGroupNumberComboBox.Visible = false;
        this.secondGroupNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.secondGroupNumberComboBox_SelectedIndexChanged);
        //
        // secondGroupComboBox
        //
        this.secondGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.secondGroupComboBox.FormattingEnabled = true;
        this.secondGroupComboBox.Location = new System.Drawing.Point(4, 30);
        this.secondGroupComboBox.Name = "secondGroupComboBox";
        this.secondGroupComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.secondGroupComboBox.Size = new System.Drawing.Size(174, 21);
        this.secondGroupComboBox.TabIndex = 1;
        this.secondGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.secondGroupComboBox_SelectedIndexChanged);
        //
        // firstGroupNumberComboBox
        //
        this.firstGroupNumberComboBox.FormattingEnabled = true;
        this.firstGroupNumberComboBox.Location = new System.Drawing.Point(9, 3);
        this.firstGroupNumberComboBox.Name = "firstGroupNumberComboBox";
        this.firstGroupNumberComboBox.Size = new System.Drawing.Size(10, 21);
        this.firstGroupNumberComboBox.TabIndex = 100;
        this.firstGroupNumberComboBox.Visible = false;
        this.firstGroupNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.firstGroupNumberComboBox_SelectedIndexChanged);
        //
        // firstGroupLabel
        //
        this.firstGroupLabel.AutoSize = true;
        this.firstGroupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.firstGroupLabel.Location = new System.Drawing.Point(180, 33);
        this.firstGroupLabel.Name = "firstGroupLabel";
        this.firstGroupLabel.Size = new System.Drawing.Size(48, 13);
        this.firstGroupLabel.TabIndex = 98;
        this.firstGroupLabel.Text = "القسم 1";
        //
        // firstGroupComboBox
        //
        this.firstGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.firstGroupComboBox.FormattingEnabled = true;
        this.firstGroupComboBox.Location = new System.Drawing.Point(4, 3);
        this.firstGroupComboBox.Name = "firstGroupComboBox";
        this.firstGroupComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.firstGroupComboBox.Size = new System.Drawing.Size(173, 21);
        this.firstGroupComboBox.TabIndex = 0;
        this.firstGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.firstGroupComboBox_SelectedIndexChanged);
        //
        // nameSearchLabel
        //
        this.nameSearchLabel.AutoSize = true;
        this.nameSearchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.nameSearchLabel.Location = new System.Drawing.Point(194, 34);
        this.nameSearchLabel.Name = "nameSearchLabel";
        this.nameSearchLabel.Size = new System.Drawing.Size(32, 13);
        this.nameSearchLabel.TabIndex = 102;
        this.nameSearchLabel.Text = "المدينة";
        //
        // searchPanel
        //
        this.searchPanel.BackColor = System.Drawing.Color.Transparent;
        this.searchPanel.Controls.Add(this.nameSearchLabel);
        this.searchPanel.Controls.Add(this.codeLabel);
        this.searchPanel.Controls.Add(this.codeTextBox);
        this.searchPanel.Controls.Add(this.searchNameTextBox);
        this.searchPanel.Location = new System.Drawing.Point(587, 81);
        this.searchPanel.Name = "searchPanel";
        this.searchPanel.Size = new System.Drawing.Size(234, 54);
        this.searchPanel.TabIndex = 4;
        //
        // groupPanel
        //
        this.groupPanel.BackColor = System.Drawing.Color.Transparent;
        this.groupPanel.Controls.Add(this.secondGroupLabel);
        this.groupPanel.Controls.Add(this.firstGroupNumberComboBox);
        this.groupPanel.Controls.Add(this.secondGroupNumberComboBox);
        this.groupPanel.Controls.Add(this.firstGroupComboBox);
        this.groupPanel.Controls.Add(this.secondGroupComboBox);
        this.groupPanel.Controls.Add(this.firstGroupLabel);
        this.groupPanel.Location = new System.Drawing.Point(823, 83);
        this.groupPanel.Name = "groupPanel";
        this.groupPanel.Size = new System.Drawing.Size(235, 52);
        this.groupPanel.TabIndex = 5;
        this.groupPanel.Visible = false;
        //
        // legendLabel1
        //
        this.legendLabel1.AutoSize = true;
        this.legendLabel1.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel1.Location = new System.Drawing.Point(5, 6);
        this.legendLabel1.Name = "legendLabel1";
        this.legendLabel1.Size = new System.Drawing.Size(20, 13);
        this.legendLabel1.TabIndex = 105;
        this.legendLabel1.Text = "ت.";
        //
        // legendLabel2
        //
        this.legendLabel2.AutoSize = true;
        this.legendLabel2.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel2.Location = new System.Drawing.Point(26, 6);
        this.legendLabel2.Name = "legendLabel2";
        this.legendLabel2.Size = new System.Drawing.Size(30, 13);
        this.legendLabel2.TabIndex = 106;
        this.legendLabel2.Text = "الرقم";
        //
        // legendLabel3
        //
        this.legendLabel3.AutoSize = true;
        this.legendLabel3.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel3.Location = new System.Drawing.Point(76, 6);
        this.legendLabel3.Name = "legendLabel3";
        this.legendLabel3.Size = new System.Drawing.Size(42, 13);
        this.legendLabel3.TabIndex = 108;
        this.legendLabel3.Text = "الكمية";
        //
        // legendLabel4
        //
        this.legendLabel4.AutoSize = true;
        this.legendLabel4.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel4.Location = new System.Drawing.Point(56, 6);
        this.legendLabel4.Name = "legendLabel4";
        this.legendLabel4.Size = new System.Drawing.Size(20, 13);
        this.legendLabel4.TabIndex = 107;
        this.legendLabel4.Text = "ك.";
        //
        // legendLabel5
        //
        this.legendLabel5.AutoSize = true;
        this.legendLabel5.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel5.Location = new System.Drawing.Point(133, 6);
        this.legendLabel5.Name = "legendLabel5";
        this.legendLabel5.Size = new System.Drawing.Size(118, 13);
        this.legendLabel5.TabIndex = 110;
        this.legendLabel5.Text = "سعر الوحدة الصغيرة";
        //
        // legendLabel6
        //
        this.legendLabel6.AutoSize = true;
        this.legendLabel6.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel6.Location = new System.Drawing.Point(116, 6);
        this.legendLabel6.Name = "legendLabel6";
        this.legendLabel6.Size = new System.Drawing.Size(20, 13);
        this.legendLabel6.TabIndex = 109;
        this.legendLabel6.Text = "و.";
        //
        // legendLabel7
        //
        this.legendLabel7.AutoSize = true;
        this.legendLabel7.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel7.Location = new System.Drawing.Point(272, 6);
        this.legendLabel7.Name = "legendLabel7";
        this.legendLabel7.Size = new System.Drawing.Size(104, 13);
        this.legendLabel7.TabIndex = 112;
        this.legendLabel7.Text = "التشغيلة | الصلاحية";
        //
        // legendLabel8
        //
        this.legendLabel8.AutoSize = true;
        this.legendLabel8.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel8.Location = new System.Drawing.Point(251, 6);
        this.legendLabel8.Name = "legendLabel8";
        this.legendLabel8.Size = new System.Drawing.Size(20, 13);
        this.legendLabel8.TabIndex = 111;
        this.legendLabel8.Text = "من";
        //
        // legendLabel9
        //
        this.legendLabel9.AutoSize = true;
        this.legendLabel9.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel9.Location = new System.Drawing.Point(654, 6);
        this.legendLabel9.Name = "legendLabel9";
        this.legendLabel9.Size = new System.Drawing.Size(104, 13);
        this.legendLabel9.TabIndex = 114;
        this.legendLabel9.Text = "الربح | نسبة الربح %";
        //
        // legendLabel10
        //
        this.legendLabel10.AutoSize = true;
        this.legendLabel10.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel10.Location = new System.Drawing.Point(629, 6);
        this.legendLabel10.Name = "legendLabel10";
        this.legendLabel10.Size = new System.Drawing.Size(27, 13);
        this.legendLabel10.TabIndex = 113;
        this.legendLabel10.Text = "من ج";
        //
        // legendLabel11
        //
        this.legendLabel11.AutoSize = true;
        this.legendLabel11.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel11.Location = new System.Drawing.Point(786, 6);
        this.legendLabel11.Name = "legendLabel11";
        this.legendLabel11.Size = new System.Drawing.Size(107, 13);
        this.legendLabel11.TabIndex = 116;
        this.legendLabel11.Text = "أسعار الوحدة الكبيرة";
        //
        // legendLabel12
        //
        this.legendLabel12.AutoSize = true;
        this.legendLabel12.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel12.Location = new System.Drawing.Point(757, 6);
        this.legendLabel12.Name = "legendLabel12";
        this.legendLabel12.Size = new System.Drawing.Size(27, 13);
        this.legendLabel12.TabIndex = 115;
        this.legendLabel12.Text = "ك.ج";
        //
        // legendPanel
        //
        this.legendPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.legendPanel.BackColor = System.Drawing.Color.Transparent;
        this.legendPanel.Controls.Add(this.legendLabel13);
        this.legendPanel.Controls.Add(this.legendLabel14);
        this.legendPanel.Controls.Add(this.legendLabel15);
        this.legendPanel.Controls.Add(this.legendLabel16);
        this.legendPanel.Controls.Add(this.legendLabel17);
        this.legendPanel.Controls.Add(this.legendLabel18);
        this.legendPanel.Controls.Add(this.legendLabel11);
        this.legendPanel.Controls.Add(this.legendLabel12);
        this.legendPanel.Controls.Add(this.legendLabel9);
        this.legendPanel.Controls.Add(this.legendLabel10);
        this.legendPanel.Controls.Add(this.legendLabel7);
        this.legendPanel.Controls.Add(this.legendLabel8);
        this.legendPanel.Controls.Add(this.legendLabel5);
        this.legendPanel.Controls.Add(this.legendLabel6);
        this.legendPanel.Controls.Add(this.legendLabel3);
        this.legendPanel.Controls.Add(this.legendLabel4);
        this.legendPanel.Controls.Add(this.legendLabel2);
        this.legendPanel.Controls.Add(this.legendLabel1);
        this.legendPanel.Location = new System.Drawing.Point(160, 529);
        this.legendPanel.Name = "legendPanel";
        this.legendPanel.Size = new System.Drawing.Size(894, 26);
        this.legendPanel.TabIndex = 117;
        //
        // legendLabel13
        //
        this.legendLabel13.AutoSize = true;
        this.legendLabel13.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel13.Location = new System.Drawing.Point(444, 6);
        this.legendLabel13.Name = "legendLabel13";
        this.legendLabel13.Size = new System.Drawing.Size(96, 13);
        this.legendLabel13.TabIndex = 126;
        this.legendLabel13.Text = "سعر الجزء بالكسور";
        //
        // legendLabel14
        //
        this.legendLabel14.AutoSize = true;
        this.legendLabel14.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel14.Location = new System.Drawing.Point(425, 6);
        this.legendLabel14.Name = "legendLabel14";
        this.legendLabel14.Size = new System.Drawing.Size(20, 13);
        this.legendLabel14.TabIndex = 125;
        this.legendLabel14.Text = "س.";
        //
        // legendLabel15
        //
        this.legendLabel15.AutoSize = true;
        this.legendLabel15.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel15.Location = new System.Drawing.Point(392, 6);
        this.legendLabel15.Name = "legendLabel15";
        this.legendLabel15.Size = new System.Drawing.Size(38, 13);
        this.legendLabel15.TabIndex = 122;
        this.legendLabel15.Text = "الهاتف";
        //
        // legendLabel16
        //
        this.legendLabel16.AutoSize = true;
        this.legendLabel16.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel16.Location = new System.Drawing.Point(375, 6);
        this.legendLabel16.Name = "legendLabel16";
        this.legendLabel16.Size = new System.Drawing.Size(20, 13);
        this.legendLabel16.TabIndex = 121;
        this.legendLabel16.Text = "ع.";
        //
        // legendLabel17
        //
        this.legendLabel17.AutoSize = true;
        this.legendLabel17.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel17.Location = new System.Drawing.Point(561, 6);
        this.legendLabel17.Name = "legendLabel17";
        this.legendLabel17.Size = new System.Drawing.Size(70, 13);
        this.legendLabel17.TabIndex = 119;
        this.legendLabel17.Text = "سعر الوحدة";
        //
        // legendLabel18
        //
        this.legendLabel18.AutoSize = true;
        this.legendLabel18.BackColor = System.Drawing.Color.Transparent;
        this.legendLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.legendLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.legendLabel18.Location = new System.Drawing.Point(541, 6);
        this.legendLabel18.Name = "legendLabel18";
        this.legendLabel18.Size = new System.Drawing.Size(20, 13);
        this.legendLabel18.TabIndex = 117;
        this.legendLabel18.Text = "و.";
        //
        // printAfterSaveCheckBox
        //
        this.printAfterSaveCheckBox.AutoSize = true;
        this.printAfterSaveCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.printAfterSaveCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.printAfterSaveCheckBox.Location = new System.Drawing.Point(183, 113);
        this.printAfterSaveCheckBox.Name = "printAfterSaveCheckBox";
        this.printAfterSaveCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.printAfterSaveCheckBox.Size = new System.Drawing.Size(97, 17);
        this.printAfterSaveCheckBox.TabIndex = 118;
        this.printAfterSaveCheckBox.Text = "طباعة بعد الحفظ";
        this.printAfterSaveCheckBox.UseVisualStyleBackColor = false;
        //
        // pickAgentButton
        //
        this.pickAgentButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.pickAgentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.pickAgentButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.pickAgentButton.Location = new System.Drawing.Point(2, 86);
        this.pickAgentButton.Name = "pickAgentButton";
        this.pickAgentButton.Size = new System.Drawing.Size(27, 23);
        this.pickAgentButton.TabIndex = 120;
        this.pickAgentButton.Text = "&تم";
        this.pickAgentButton.UseVisualStyleBackColor = true;
        this.pickAgentButton.Click += new System.EventHandler(this.pickAgentButton_Click);
        //
        // itemIdColumn
        //
        this.itemIdColumn.DataPropertyName = "cla";
        this.itemIdColumn.HeaderText = "رقم";
        this.itemIdColumn.Name = "itemIdColumn";
        this.itemIdColumn.ReadOnly = true;
        this.itemIdColumn.Visible = false;
        //
        // schemeNumberColumn
        //
        this.schemeNumberColumn.DataPropertyName = "schemeNumberComboBox";
        this.schemeNumberColumn.HeaderText = "schemeNumberComboBox";
        this.schemeNumberColumn.Name = "schemeNumberColumn";
        this.schemeNumberColumn.ReadOnly = true;
        this.schemeNumberColumn.Visible = false;
        //
        // itemNameColumn
        //
        this.itemNameColumn.DataPropertyName = "clb";
        this.itemNameColumn.HeaderText = "الصنف";
        this.itemNameColumn.MinimumWidth = 80;
        this.itemNameColumn.Name = "itemNameColumn";
        this.itemNameColumn.ReadOnly = true;
        this.itemNameColumn.Width = 180;
        //
        // quantityColumn
        //
        this.quantityColumn.DataPropertyName = "Quantity";
        this.quantityColumn.HeaderText = "العدد";
        this.quantityColumn.Name = "quantityColumn";
        this.quantityColumn.ReadOnly = true;
        //
        // schemeNameColumn
        //
        this.schemeNameColumn.DataPropertyName = "schemeComboBox";
        this.schemeNameColumn.HeaderText = "الصنف";
        this.schemeNameColumn.Name = "schemeNameColumn";
        this.schemeNameColumn.ReadOnly = true;
        //
        // priceColumn
        //
        this.priceColumn.DataPropertyName = "unitPriceTextBox";
        this.priceColumn.HeaderText = "السعر";
        this.priceColumn.Name = "priceColumn";
        this.priceColumn.ReadOnly = true;
        //
        // discountColumn
        //
        this.discountColumn.DataPropertyName = "Discount";
        this.discountColumn.HeaderText = "الإضافي %";
        this.discountColumn.Name = "discountColumn";
        this.discountColumn.ReadOnly = true;
        //
        // totalColumn
        //
        this.totalColumn.DataPropertyName = "Total";
        this.totalColumn.HeaderText = "الإجمالي";
        this.totalColumn.Name = "totalColumn";
        this.totalColumn.ReadOnly = true;
        //
        // rateColumn
        //
        this.rateColumn.HeaderText = "كورس";
        this.rateColumn.Name = "rateColumn";
        this.rateColumn.ReadOnly = true;
        this.rateColumn.Visible = false;
        //
        // rateTotalColumn
        //
        this.rateTotalColumn.HeaderText = "إجمالي اليورو";
        this.rateTotalColumn.Name = "rateTotalColumn";
        this.rateTotalColumn.ReadOnly = true;
        //
        // currencyNameColumn
        //
        this.currencyNameColumn.DataPropertyName = "Currency";
        this.currencyNameColumn.HeaderText = "العملة";
        this.currencyNameColumn.Name = "currencyNameColumn";
        this.currencyNameColumn.ReadOnly = true;
        //
        // netPriceColumn
        //
        this.netPriceColumn.DataPropertyName = "netPriceColumn";
        this.netPriceColumn.HeaderText = "السعر بعد الخصم";
        this.netPriceColumn.Name = "netPriceColumn";
        this.netPriceColumn.ReadOnly = true;
        //
        // currencyNumberColumn
        //
        this.currencyNumberColumn.DataPropertyName = "currencyNumberComboBox";
        this.currencyNumberColumn.HeaderText = "currencyNumberColumn";
        this.currencyNumberColumn.Name = "currencyNumberColumn";
        this.currencyNumberColumn.ReadOnly = true;
        this.currencyNumberColumn.Visible = false;
        //
        // phoneColumn
        //
        dataGridViewCellStyle1.NullValue = null;
        this.phoneColumn.DefaultCellStyle = dataGridViewCellStyle1;
        this.phoneColumn.HeaderText = "التشغيلة";
        this.phoneColumn.Name = "phoneColumn";
        this.phoneColumn.ReadOnly = true;
        //
        // hasPhoneColumn
        //
        this.hasPhoneColumn.HeaderText = "hasPhoneColumn";
        this.hasPhoneColumn.Name = "hasPhoneColumn";
        this.hasPhoneColumn.ReadOnly = true;
        this.hasPhoneColumn.Visible = false;
        //
        // modifiedColumn
        //
        this.modifiedColumn.HeaderText = "modifiedColumn";
        this.modifiedColumn.Name = "modifiedColumn";
        this.modifiedColumn.ReadOnly = true;
        this.modifiedColumn.Visible = false;
        //
        // editButtonColumn
        //
        this.editButtonColumn.HeaderText = "";
        this.editButtonColumn.Name = "editButtonColumn";
        this.editButtonColumn.ReadOnly = true;
        this.editButtonColumn.Text = "حذف";
        this.editButtonColumn.UseColumnTextForButtonValue = true;
        this.editButtonColumn.Width = 65;
        //
        // deleteButtonColumn
        //
        this.deleteButtonColumn.HeaderText = "";
        this.deleteButtonColumn.Name = "deleteButtonColumn";
        this.deleteButtonColumn.ReadOnly = true;
        this.deleteButtonColumn.Text = "تعديل";
        this.deleteButtonColumn.UseColumnTextForButtonValue = true;
        this.deleteButtonColumn.Width = 65;
        //
        // rateTotalLabel
        //
        this.rateTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.rateTotalLabel.Location = new System.Drawing.Point(304, 0);
        this.rateTotalLabel.Name = "rateTotalLabel";
        this.rateTotalLabel.Size = new System.Drawing.Size(70, 28);
        this.rateTotalLabel.TabIndex = 88;
        this.rateTotalLabel.Text = "سعر الوحدة الصغيرة";
        this.rateTotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // rateTotalTextBox
        //
        this.rateTotalTextBox.Location = new System.Drawing.Point(222, 3);
        this.rateTotalTextBox.Name = "rateTotalTextBox";
        this.rateTotalTextBox.ReadOnly = true;
        this.rateTotalTextBox.Size = new System.Drawing.Size(81, 20);
        this.rateTotalTextBox.TabIndex = 87;
        this.rateTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.rateTotalTextBox.TextChanged += new System.EventHandler(this.rateTotalTextBox_TextChanged);
        //
        // frmMandoubSales
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1174, 557);
        this.Controls.Add(this.pickAgentButton);
        this.Controls.Add(this.printAfterSaveCheckBox);
        this.Controls.Add(this.legendPanel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.groupPanel);
        this.Controls.Add(this.searchPanel);
        this.Controls.Add(this.hintLabel);
        this.Controls.Add(this.currencyLabel);
        this.Controls.Add(this.entryPanel);
        this.Controls.Add(this.totalsPanel);
        this.Controls.Add(this.currencyComboBox);
        this.Controls.Add(this.invoiceNumberLabel);
        this.Controls.Add(this.currencyNumberComboBox);
        this.Controls.Add(this.invoiceNumberTextBox);
        this.Controls.Add(this.remarksLabel);
        this.Controls.Add(this.remarksTextBox);
        this.Controls.Add(this.itemCountLabel);
        this.Controls.Add(this.itemCountCaptionLabel);
        this.Controls.Add(this.invoiceDateLabel);
        this.Controls.Add(this.invoiceDatePicker);
        this.Controls.Add(this.agentLabel);
        this.Controls.Add(this.agentSearchTextBox);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.agentNumberComboBox);
        this.Controls.Add(this.agentComboBox);
        this.Controls.Add(this.itemsGridView);
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(1022, 400);
        this.Name = "frmMandoubSales";
        this.Text = "Dorberel Pro 4.7 - مبيعات المندوب";
        this.Load += new System.EventHandler(this.SalesOrderEntryForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.SalesOrderEntryForm_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SalesOrderEntryForm_KeyDown);
        this.Resize += new System.EventHandler(this.SalesOrderEntryForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
        this.totalsPanel.ResumeLayout(false);
        this.totalsPanel.PerformLayout();
        this.entryPanel.ResumeLayout(false);
        this.entryPanel.PerformLayout();
        this.lineEntryPanel.ResumeLayout(false);
        this.lineEntryPanel.PerformLayout();
        this.itemPanel.ResumeLayout(false);
        this.itemPanel.PerformLayout();
        this.balancePanel.ResumeLayout(false);
        this.balancePanel.PerformLayout();
        this.pricePanel.ResumeLayout(false);
        this.pricePanel.PerformLayout();
        this.tierPanel.ResumeLayout(false);
        this.tierPanel.PerformLayout();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.groupPanel.ResumeLayout(false);
        this.groupPanel.PerformLayout();
        this.legendPanel.ResumeLayout(false);
        this.legendPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// The main constructor for the class -- initializes the form.
    /// </summary>
    public SalesOrderEntryForm()
    {
        // LoadLists must run before ApplyDisplaySettings, which selects the first currency at
        // basic level and therefore needs the currency lists filled.
        InitializeComponent();
        this.LoadLists();
        this.ApplyDisplaySettings();
    }

    /// <summary>
    /// An overloaded constructor for the class -- initializes the form in edit mode to edit the specified invoice.
    /// </summary>
    /// <param name="mandoubSalesInvoiceNumber">The number of the invoice to edit.</param>
    public SalesOrderEntryForm(int mandoubSalesInvoiceNumber)
    {
        InitializeComponent();

        // The invoice number is appended to Name and Text, giving each editing window a distinct
        // name and caption.
        this.Name = this.Name + " - " + mandoubSalesInvoiceNumber.ToString();
        this.Text = this.Text + " - " + mandoubSalesInvoiceNumber.ToString();

        // Lists are loaded before LoadInvoice so that setting agentNumberComboBox.Text there can
        // find the agent's id. LoadLists also writes the next sequence number into
        // invoiceNumberTextBox, which LoadInvoice then overwrites.
        this.LoadLists();
        this.ApplyDisplaySettings();

        // Printing after save is offered only for new invoices.
        this.printAfterSaveCheckBox.Visible = false;

        // documentNumber must be set before LoadInvoice reads it; isEditing switches SaveInvoice
        // into its edit checks.
        this.documentNumber = mandoubSalesInvoiceNumber;
        this.isEditing = true;

        this.LoadInvoice();
    }

    /// <summary>
    /// Hides or adapts controls according to RuntimeFlags and AppState settings. Panels widened
    /// here also shift left by the same amount, so their right edges stay put while they take the
    /// space of hidden controls.
    /// </summary>
    private void ApplyDisplaySettings()
    {
        if (RuntimeFlags.IsBasicLevel())
        {
            this.currencyComboBox.Visible = false;
            this.currencyLabel.Visible = false;
            this.itemsGridView.Columns[this.currencyNameColumn.Name].Visible = false;
            // With the currency selector hidden, the first currency is chosen by index; the
            // mirrored handler then updates currencyComboBox and the tier price. This replaces the
            // group id LoadLists wrote into the id combo.
            this.currencyNumberComboBox.SelectedIndex = 0;
        }

        if (RuntimeFlags.IsNotLocked())
        {
            this.itemLabel.Visible = false;
            this.schemeComboBox.Visible = false;
            this.itemsGridView.Columns[this.schemeNameColumn.Name].Visible = false;

            // Moving left by 125 and widening by 125 keeps the right edge fixed while the item
            // panel takes the space of the hidden scheme selector.
            this.itemPanel.Left -= 125;
            this.itemPanel.Width += 125;
        }

        if (RuntimeFlags.IsNotRestricted())
        {
            this.codeTextBox.Visible = false;
            this.codeLabel.Visible = false;

            this.legendLabel16.Visible = false;
            this.legendLabel15.Visible = false;
        }
        else
        {
            // Code search stays available in this case, and codes arriving on the serial port are
            // passed to SelectByCode.
            this.OpenSerialPort();
        }

        if (RuntimeFlags.IsOffline())
        {
            this.phoneTextBox.Visible = false;
            this.phoneTextBox.Enabled = false;
            this.phoneLabel.Visible = false;

            // Shift left and widen by 135 to take over the space of the hidden phone box.
            this.lineEntryPanel.Left -= 135;
            this.lineEntryPanel.Width += 135;

            this.itemsGridView.Columns[this.phoneColumn.Name].Visible = false;
        }
        else
        {
            // The phone column header and label take their caption from RuntimeFlags.hit, which
            // also appears in the duplicate-phone messages.
            this.itemsGridView.Columns[this.phoneColumn.Name].HeaderText = RuntimeFlags.hit;
            this.phoneLabel.Text = RuntimeFlags.hit;

            // Seven characters hold four digits, a dash and two digits, the shape that
            // phoneTextBox_TextChanged and phoneTextBox_Leave build.
            if (RuntimeFlags.IsOnline())
                this.phoneTextBox.MaxLength = 7;

            if (RuntimeFlags.IsReadOnly())
            {
                // Under IsReadOnly the phone label becomes clickable and opens the bulk phone list
                // of phoneLabel_Click; the Fixed3D border sets it apart from plain labels.
                this.phoneLabel.BorderStyle = BorderStyle.Fixed3D;
                this.phoneLabel.Click += new EventHandler(this.phoneLabel_Click);
            }
        }

        // The item id column shows only when AskForTableNumberInSales is on.
        this.itemIdColumn.Visible = AppState.Settings.AskForTableNumberInSales;
    }

    /// <summary>
    /// Runs when the form first loads, after the constructor: maximizes the window, swaps captions
    /// when ShowWebsite is set, chooses the starting search mode and applies permission settings.
    /// </summary>
    private void SalesOrderEntryForm_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;

        if (ConfigLoader.Options.ShowWebsite)
        {
            this.itemCaptionLabel.Text = RuntimeFlags.TitleText;
            this.itemNameColumn.HeaderText = RuntimeFlags.TitleText;

            this.secondGroupLabel.Text = RuntimeFlags.StatusText;
            this.firstGroupLabel.Text = RuntimeFlags.HintText;

            this.itemLabel.Text = RuntimeFlags.ErrorText;
            this.schemeNameColumn.HeaderText = RuntimeFlags.ErrorText;
        }

        // Clears any selection left by binding the item list in LoadLists, so no item starts
        // preselected.
        this.itemComboBox.SelectedIndex = -1;

        // The item balance panel shows only when AllowMandoubModifyCurrency is set.
        this.balancePanel.Visible = AppState.Settings.AllowMandoubModifyCurrency;

        // Level picks the starting search mode, 0 to 3. Any other value keeps mode
        // 0 without moving focus.
        if (AppState.Settings.Level == 0) this.FocusItemList();
        else if (AppState.Settings.Level == 1) this.ShowNameSearch();
        else if (AppState.Settings.Level == 2) this.ShowGroupSearch();
        else if (AppState.Settings.Level == 3) this.ShowCodeSearch();

        // When GetMode() is 1 the pick buttons and print option keep their designer state;
        // otherwise each is enabled by its named setting.
        if (!(ItemGateway.GetMode() == 1))
        {
            this.pickItemButton.Enabled = ItemGateway.IsSettingEnabled("EditMandoubSales");
            this.pickAgentButton.Enabled = ItemGateway.IsSettingEnabled("EditMandoubSales");
            this.printAfterSaveCheckBox.Enabled = ItemGateway.IsSettingEnabled("PostMandoubSales");
        }
    }

    /// <summary>
    /// Fills item, agent, currency and group lists. Agent, currency and group entries are added to
    /// the name and id combos in the same loop so their indexes stay aligned, which the mirroring
    /// SelectedIndexChanged handlers rely on.
    /// </summary>
    private void LoadLists()
    {
        PriceCalculator calculator = new PriceCalculator();
        // An empty name loads the full item list; columns cla and clb serve as value and display
        // members.
        System.Data.DataSet itemsDataSet = calculator.LoadProductDataSetByName(string.Empty, new bool[0]);
        this.itemComboBox.DataSource = itemsDataSet.Tables[0];
        this.itemComboBox.DisplayMember = "clb";
        this.itemComboBox.ValueMember = "cla";

        ItemSearch itemSearch = new ItemSearch();

        foreach (AmountTotals agent in itemSearch.GetActiveRecords())
        {
            this.agentComboBox.Items.Add(agent.Name);
            this.agentNumberComboBox.Items.Add(agent.Id);
        }

        AccountLookup accountLookup = new AccountLookup();

        foreach (CatalogItem currency in accountLookup.GetAll())
        {
            this.currencyComboBox.Items.Add(currency.AccountName);
            this.currencyNumberComboBox.Items.Add(currency.AccountId);
        }
        // Setting the id combo's Text selects the currency whose id equals the current group id,
        // and its handler selects the matching name.
        currencyNumberComboBox.Text = EntryRepository.GetCurrentGroupId().ToString();

        GroupRepository groupRepository = new GroupRepository();

        GroupInfo[] groups = groupRepository.GetGroups(new bool[0]);

        this.firstGroupComboBox.Items.Clear();
        this.firstGroupNumberComboBox.Items.Clear();

        // With two departments, the second-level list is filled with all entries up front instead
        // of after a first-level choice.
        if (ConfigLoader.Options.UseTwoDepartments)
            this.LoadSecondGroups(0);

        foreach (GroupInfo group in groups)
        {
            this.firstGroupComboBox.Items.Add(group.Name);
            this.firstGroupNumberComboBox.Items.Add(group.Id);
        }

        DocumentStore store = new DocumentStore();
        // Shows the next sequence number as the new invoice's number.
        invoiceNumberTextBox.Text = store.NextSequence().ToString();
    }

    /// <summary>
    /// Rebuilds grid rows from a saved invoice using the same field-to-column mapping as
    /// CollectLines, then restores the header totals.
    /// </summary>
    private void LoadInvoice()
    {
        DocumentStore store = new DocumentStore();

        Batch invoice;

        Holding[] items = store.LoadDocument(this.documentNumber, out invoice);

        foreach (Holding item in items)
        {
            int newRow = this.itemsGridView.Rows.Count;

            this.itemsGridView.Rows.Add();

            this.itemsGridView.Rows[newRow].Cells[this.itemIdColumn.Name].Value = item.ItemId.ToString();
            this.itemsGridView.Rows[newRow].Cells[this.schemeNumberColumn.Name].Value = item.WarehouseId.ToString();

            this.itemsGridView.Rows[newRow].Cells[this.itemNameColumn.Name].Value = item.Barcode.ToString();
            this.itemsGridView.Rows[newRow].Cells[this.schemeNameColumn.Name].Value = item.Location.ToString();

            this.itemsGridView.Rows[newRow].Cells[this.quantityColumn.Name].Value = item.Cost.ToString();
            this.itemsGridView.Rows[newRow].Cells[this.priceColumn.Name].Value = item.Price.ToString();
            this.itemsGridView.Rows[newRow].Cells[this.discountColumn.Name].Value = item.MinimumStock.ToString();
            // The line total is recomputed from price, percentage and quantity rather than read
            // back: price 12.5, 20 percent and quantity 3 give 12.5 × 0.8 × 3 = 30.
            this.itemsGridView.Rows[newRow].Cells[this.totalColumn.Name].Value = Math.Round((item.Price * (1.00 - item.MinimumStock / 100.00) * item.Cost), 2).ToString();

            this.itemsGridView.Rows[newRow].Cells[this.currencyNameColumn.Name].Value = item.Supplier.ToString();
            this.itemsGridView.Rows[newRow].Cells[this.currencyNumberColumn.Name].Value = item.UnitId.ToString();

            this.itemsGridView.Rows[newRow].Cells[this.netPriceColumn.Name].Value = item.MaximumStock.ToString();

            // rateColumn and rateTotalColumn receive double values here, while InsertLine writes
            // strings; later readers call ToString before parsing, so both forms work.
            this.itemsGridView.Rows[newRow].Cells[this.rateColumn.Name].Value = item.Weight;
            this.itemsGridView.Rows[newRow].Cells[this.rateTotalColumn.Name].Value = item.Volume;

            this.itemsGridView.Rows[newRow].Cells[this.hasPhoneColumn.Name].Value = item.IsActive;
            // The phone cell is filled only for lines that take a phone.
            if (item.IsActive)
                this.itemsGridView.Rows[newRow].Cells[this.phoneColumn.Name].Value = item.Name.ToString();

            // Loaded lines keep their stored modified flag; InsertLine marks new or merged lines
            // true.
            this.itemsGridView.Rows[newRow].Cells[this.modifiedColumn.Name].Value = item.IsTaxable;
        }

        this.UpdateItemCount();

        this.invoiceDatePicker.Value = invoice.InvoiceDate;
        // Inverts the balance formula of UpdateBalance: with balance 65, payment 40, discount 5
        // and rate total 0, total = 65 + 40 − (5 + 0) = 100.
        this.totalTextBox.Text = (invoice.Tax + invoice.Subtotal - (invoice.Discount + invoice.Total)).ToString();
        // These assignments raise the TextChanged handlers, so UpdateBalance runs again after
        // each, and the payment and discount changes set fDoNotRevaluateDiscountPercentage. The
        // balance is final only once rateTotalTextBox is filled as well.
        this.paymentTextBox.Text = invoice.Subtotal.ToString();
        this.discountTextBox.Text = invoice.Discount.ToString();
        this.rateTotalTextBox.Text = invoice.Total.ToString();
        this.remarksTextBox.Text = invoice.Note.ToString();
        // Selecting the agent by id text needs the agent lists filled by LoadLists.
        this.agentNumberComboBox.Text = invoice.PaymentTermId.ToString();
        this.invoiceNumberTextBox.Text = invoice.CustomerId.ToString();
        // documentNumber takes the stored CustomerId, the same value shown as the invoice number.
        documentNumber = invoice.CustomerId;
    }

    /// <summary>
    /// Loads the chosen item's details, schemes and tiers, then resets entry fields when the item
    /// list is empty.
    /// </summary>
    private void itemComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // SelectedValue is null when nothing is selected; the exception from ToString is
            // swallowed and selectedItemNumber keeps its previous value, while text that does not
            // parse sets it to 0.
            Int32.TryParse(this.itemComboBox.SelectedValue.ToString(), out selectedItemNumber);
        }
        catch
        {
        }

        if (selectedItemNumber != 0 && this.itemComboBox.SelectedIndex != -1)
        {
            PriceCalculator calculator = new PriceCalculator();

            ItemInfo item = calculator.LoadProduct(selectedItemNumber);

            this.itemBalanceLabel.Text = item.Code;

            // discountRate feeds the rate total of the line; items without IsRounded contribute 0.
            if (item.IsRounded) discountRate = item.Total;
            else discountRate = 0.00;

            this.schemeComboBox.Items.Clear();
            this.schemeNumberComboBox.Items.Clear();

            foreach (EntryDetail scheme in item.Items)
            {
                this.schemeComboBox.Items.Add(scheme.Name);
                this.schemeNumberComboBox.Items.Add(scheme.ItemId);
            }

            // With no schemes or only one, the scheme choice is locked and the first is selected
            // through the id combo, whose handler computes the prices. Otherwise the item's
            // default scheme is selected by id from item.Sequence.
            if (item.Count == 0 || this.schemeComboBox.Items.Count == 1)
            {
                this.schemeComboBox.Enabled = false;
                if (this.schemeNumberComboBox.Items.Count > 0)
                    this.schemeNumberComboBox.SelectedIndex = 0;
            }
            else
            {
                this.schemeComboBox.Enabled = true;
                this.schemeNumberComboBox.Text = item.Sequence.ToString();
            }

            // Only items with IsPrinted take a phone; phoneTextBox.Enabled is later read by
            // IsNewLine, InsertLine and IsPhoneRejected as the line's has-phone flag.
            this.phoneTextBox.Enabled = item.IsPrinted;

            itemPrices = calculator.LoadNonZeroPriceTiers(item.Id);

            // Items that take a phone are entered one piece per line when FixedLotQuantity is
            // set.
            if (item.IsPrinted && ConfigLoader.Options.FixedLotQuantity)
            {
                this.quantityTextBox.Text = "1";
                this.quantityTextBox.Enabled = false;
            }
            else
                this.quantityTextBox.Enabled = true;

            this.ShowTierPrice();
        }

        // An empty item list, as after a search with no match, clears the line's price and scheme
        // fields.
        if (this.itemComboBox.Items.Count == 0)
        {
            this.itemComboBox.ResetText();

            this.unitPriceTextBox.ResetText();

            this.schemeComboBox.Items.Clear();
            this.schemeNumberComboBox.Items.Clear();

            this.schemeComboBox.Enabled = true;

            this.itemBalanceLabel.ResetText();
        }
    }

    /// <summary>
    /// Shows the price tier for the selected currency. For each tier whose SupplierId matches the
    /// currency id, the cost is divided by the scheme's GetAmount when a scheme is selected, so
    /// cost 60 and amount 12 show 5; a later matching tier overwrites an earlier one. With no
    /// currency selected the labels are left untouched.
    /// </summary>
    private void ShowTierPrice()
    {
        if (!(this.currencyNumberComboBox.SelectedIndex == -1))
        {
            this.tierPriceLabel.ResetText();
            this.tierSchemeLabel.ResetText();

            foreach (LineItem item in this.itemPrices)
            {
                int currencyNumber = item.SupplierId;

                if (currencyNumber.ToString() == this.currencyNumberComboBox.Text.ToString())
                {
                    if (!(this.schemeNumberComboBox.SelectedIndex == -1))
                    {
                        RecordRepository repository = new RecordRepository();
                        // Int32.Parse needs the selected scheme id text; the amount turns the tier
                        // cost into a per-scheme price rounded to 2 places.
                        this.tierPriceLabel.Text = Math.Round(item.Cost / repository.GetAmount(Int32.Parse(this.schemeNumberComboBox.Text)), 2).ToString();
                        this.tierSchemeLabel.Text = this.schemeComboBox.Text;
                    }
                    else
                    {
                        this.tierPriceLabel.Text = Math.Round(item.Cost, 2).ToString();
                        this.tierSchemeLabel.Text = string.Empty;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Keeps the hidden id combo on the same index; the id combo's handler mirrors back, and the
    /// exchange stops once both indexes agree.
    /// </summary>
    private void schemeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.schemeNumberComboBox.SelectedIndex = this.schemeComboBox.SelectedIndex;
    }

    /// <summary>
    /// Selecting a scheme computes two candidate prices from the scheme's MonthlyRate and fills the
    /// price panel labels.
    /// </summary>
    private void schemeNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.schemeComboBox.SelectedIndex = this.schemeNumberComboBox.SelectedIndex;

        if (!(this.schemeNumberComboBox.SelectedIndex == -1))
        {
            int schemeNumber = 0;
            Int32.TryParse(this.schemeNumberComboBox.Text.ToString(), out schemeNumber);

            PriceCalculator calculator = new PriceCalculator();
            ReportQueries reportQueries = new ReportQueries();
            RecordRepository repository = new RecordRepository();
            CurrencyRate rate = repository.GetRecord(schemeNumber);
            int groupNumber = 0;
            // Retail price = MonthlyRate × CalculateYieldRatio, rounded to 3 places, so rate 12
            // and ratio 1.25 give 15. The call also returns the group number shown in
            // groupNameLabel.
            double unitRetailPrice = Math.Round(rate.MonthlyRate * reportQueries.CalculateYieldRatio(selectedItemNumber, out groupNumber), 3);

            this.schemePriceLabel.Text = unitRetailPrice.ToString();
            this.schemeUnitLabel.Text = rate.Description;

            AccountLookup accountLookup = new AccountLookup();
            // The small-unit price uses the rate value for the currency's level; Int32.Parse
            // requires a currency id in currencyNumberComboBox.
            double smallUnitPrice = Math.Round(rate.MonthlyRate * calculator.GetRateValue(selectedItemNumber, accountLookup.GetLevel(Int32.Parse(this.currencyNumberComboBox.Text))), 3);

            this.currencyPriceLabel.Text = smallUnitPrice.ToString();

            // Under Unified the price box is prefilled, preferring the retail price and falling
            // back to the small-unit price when retail is not above 0.
            // unitPriceTextBox_TextChanged recalculates only while that box has focus, so this
            // assignment leaves the line total unchanged.
            if (AppState.Settings.Unified)
            {
                if (unitRetailPrice > 0) this.unitPriceTextBox.Text = unitRetailPrice.ToString();
                else this.unitPriceTextBox.Text = smallUnitPrice.ToString();
            }

            if (groupNumber != 0)
            {
                ItemSearch itemSearch = new ItemSearch();
                this.groupNameLabel.Text = itemSearch.FindRecord(groupNumber).Name;
            }
            else
                this.groupNameLabel.ResetText();

            // The tier price depends on the scheme amount, so it is refreshed after a scheme
            // change.
            this.ShowTierPrice();
        }
        else
        {
            // No scheme selected: clear the price labels.
            this.schemePriceLabel.ResetText();

            this.schemeUnitLabel.ResetText();

            this.currencyPriceLabel.ResetText();

            this.groupNameLabel.ResetText();
        }
    }

    /// <summary>
    /// Bulk phone entry, wired only under IsReadOnly. It requires the phone field enabled and a
    /// valid line, then reads the list from the modal TransferListForm.
    /// </summary>
    private void phoneLabel_Click(object sender, EventArgs e)
    {
        if (!this.phoneTextBox.Enabled) return;

        if (!this.ValidateLine()) return;

        TransferListForm between = new TransferListForm(true, false, new string[0]);
        between.ShowDialog();

        AddTransferredPhones();
    }

    /// <summary>
    /// Inserts one line per returned phone, reusing the current entry fields with only the phone
    /// changed. Rejected phones are collected and offered again in a new dialog, recursing until
    /// none are rejected or the dialog returns nothing; FinishLine runs only after a round with no
    /// rejections.
    /// </summary>
    private void AddTransferredPhones()
    {
        if (TransferListForm.Result.Length != 0)
        {
            string[] array = new string[0];

            for (int i = 0; i < TransferListForm.Result.Length; i++)
            {
                this.phoneTextBox.Text = TransferListForm.Result[i];

                // IsPhoneRejected shows its own message for each rejected phone.
                if (this.IsPhoneRejected())
                {
                    Array.Resize<string>(ref array, array.Length + 1);
                    array[array.Length - 1] = TransferListForm.Result[i];
                }
                else
                {
                    this.InsertLine();
                }
            }

            if (array.Length != 0)
            {
                TransferListForm nextForm = new TransferListForm(true, false, array);
                nextForm.ShowDialog();

                AddTransferredPhones();
            }
            else
                this.FinishLine();
        }
    }

    private void addButton_Click(object sender, EventArgs e)
    {
        this.AddLine();
    }

    /// <summary>
    /// Checks entry fields in order: item, non-zero quantity, scheme, non-zero unit price,
    /// currency. The first failure shows a message, focuses that field and returns false. Text that
    /// does not parse counts as 0 and fails.
    /// </summary>
    private bool ValidateLine()
    {
        if (this.itemComboBox.SelectedIndex == -1 || this.itemComboBox.Text == string.Empty)
        {
            MessageBox.Show("You must assign this returns invoice to a customer.");

            this.itemComboBox.Focus();

            return false;
        }
        else
        {
            double quantity = 0.00;
            Double.TryParse(this.quantityTextBox.Text.ToString(), out quantity);

            if (quantity == 0.00)
            {
                MessageBox.Show("You must enter an ammount for this sales invoice.");

                this.quantityTextBox.ResetText();
                this.quantityTextBox.Focus();

                return false;
            }
            else
            {
                if (this.schemeComboBox.SelectedIndex == -1)
                {
                    MessageBox.Show("You must assign a pricing scheme to this sales invoice.");

                    this.schemeComboBox.Focus();

                    return false;
                }
                else
                {
                    double unitPrice = 0.00;
                    Double.TryParse(this.unitPriceTextBox.Text.ToString(), out unitPrice);

                    if (unitPrice == 0.00)
                    {
                        MessageBox.Show("You must enter unit price for this sales invoice.");

                        this.unitPriceTextBox.ResetText();
                        this.unitPriceTextBox.Focus();

                        return false;
                    }
                    else
                    {
                        if (this.currencyNumberComboBox.SelectedIndex == -1)
                        {
                            MessageBox.Show("You must assign a currency for this sales ivoice.");

                            this.currencyComboBox.Focus();

                            return false;
                        }
                        else
                            return true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds the entry as a grid line and clears the entry fields; addButton and F3 call it.
    /// </summary>
    private void AddLine()
    {
        if (!this.ValidateLine()) return;

        // A rejected phone leaves the line out and keeps the entry fields for correction.
        if (this.phoneTextBox.Enabled && this.IsPhoneRejected())
        {
            this.phoneTextBox.Focus();
        }
        else
        {
            // FinishLine runs after InsertLine even when the user declines the duplicate prompt,
            // so a declined entry is discarded.
            this.InsertLine();

            this.FinishLine();
        }
    }

    /// <summary>
    /// Writes the entry fields into a new row, or merges them into a matching row, and adjusts
    /// totalTextBox and rateTotalTextBox by the amounts involved.
    /// </summary>
    private void InsertLine()
    {
        // An empty percentage becomes 0 before IsNewLine compares it with stored rows, which hold
        // it as "0".
        if (this.discountPercentTextBox.Text == string.Empty) this.discountPercentTextBox.Text = "0";

        int index = 0;

        // IsNewLine compares the entry's text with stored cell text. Stored values are reformatted
        // doubles, so a price typed as 12.50 is stored as 12.5 and a later 12.50 does not match
        // it.
        if (this.IsNewLine(out index))
        {
            int newRow = this.itemsGridView.Rows.Count;

            this.itemsGridView.Rows.Add();

            this.itemsGridView.Rows[newRow].Cells[this.itemIdColumn.Name].Value = this.selectedItemNumber.ToString();
            this.itemsGridView.Rows[newRow].Cells[this.schemeNumberColumn.Name].Value = this.schemeNumberComboBox.Text.ToString();

            this.itemsGridView.Rows[newRow].Cells[this.itemNameColumn.Name].Value = this.itemComboBox.Text.ToString();
            this.itemsGridView.Rows[newRow].Cells[this.schemeNameColumn.Name].Value = this.schemeComboBox.Text.ToString();

            double quantity = 0;
            Double.TryParse(this.quantityTextBox.Text.ToString(), out quantity);
            double discount = 0;
            Double.TryParse(this.discountPercentTextBox.Text.ToString(), out discount);
            double unitPrice = 0;
            Double.TryParse(this.unitPriceTextBox.Text.ToString(), out unitPrice);
            double lineTotal = 0;
            Double.TryParse(this.lineTotalTextBox.Text.ToString(), out lineTotal);

            this.itemsGridView.Rows[newRow].Cells[this.quantityColumn.Name].Value = quantity.ToString();

            this.itemsGridView.Rows[newRow].Cells[this.priceColumn.Name].Value = unitPrice.ToString();
            this.itemsGridView.Rows[newRow].Cells[this.discountColumn.Name].Value = discount.ToString();

            this.itemsGridView.Rows[newRow].Cells[this.totalColumn.Name].Value = lineTotal.ToString();

            this.itemsGridView.Rows[newRow].Cells[this.currencyNameColumn.Name].Value = this.currencyComboBox.Text.ToString();
            this.itemsGridView.Rows[newRow].Cells[this.currencyNumberColumn.Name].Value = this.currencyNumberComboBox.Text.ToString();

            // Net price = unit price less the percentage: 12.5 with 20 gives 12.5 / 100 × 80 = 10.
            double netPrice = Math.Round(unitPrice / 100.00 * (100.00 - discount), 2);

            this.itemsGridView.Rows[newRow].Cells[this.netPriceColumn.Name].Value = netPrice.ToString();

            if (this.phoneTextBox.Enabled)
            {
                this.itemsGridView.Rows[newRow].Cells[this.phoneColumn.Name].Value = this.phoneTextBox.Text.ToString();
            }
            else
            {
                this.itemsGridView.Rows[newRow].Cells[this.phoneColumn.Name].Value = string.Empty;
            }

            // Stores whether the line takes a phone; later code casts this cell to bool.
            this.itemsGridView.Rows[newRow].Cells[this.hasPhoneColumn.Name].Value = this.phoneTextBox.Enabled;

            double currencyTotal = 0.00;

            if (this.discountRate > 0.00)
            {
                // Rate total = net price × quantity / 100 × discountRate, rounded to 2: net 10,
                // quantity 3 and rate 150 give 45.
                currencyTotal = Math.Round(netPrice * quantity / 100.00 * this.discountRate, 2);

                this.itemsGridView.Rows[newRow].Cells[this.rateColumn.Name].Value = this.discountRate.ToString();
                this.itemsGridView.Rows[newRow].Cells[this.rateTotalColumn.Name].Value = currencyTotal.ToString();
            }
            else
            {
                this.itemsGridView.Rows[newRow].Cells[this.rateColumn.Name].Value = "0";
                this.itemsGridView.Rows[newRow].Cells[this.rateTotalColumn.Name].Value = "0";
            }

            // New lines are marked modified; CollectLines saves this flag as IsTaxable.
            this.itemsGridView.Rows[newRow].Cells[this.modifiedColumn.Name].Value = true;

            this.itemsGridView.Rows[newRow].Selected = true;
            this.itemsGridView.FirstDisplayedScrollingRowIndex = newRow;

            double paymentTotal = 0.00;
            Double.TryParse(this.rateTotalTextBox.Text.ToString(), out paymentTotal);
            // The running totals grow by this line's amounts; the rate total is rounded to 2
            // places, totalTextBox is not.
            this.rateTotalTextBox.Text = Math.Round((currencyTotal + paymentTotal), 2).ToString();

            double totalPrice = 0.00;
            Double.TryParse(this.totalTextBox.Text.ToString(), out totalPrice);
            this.totalTextBox.Text = (totalPrice + lineTotal).ToString();

            this.UpdateItemCount();
        }
        else if (MessageBox.Show("لقد أدخلت نفس هذا الصنف قبل قليل\nهل تريد تصحيحه؟", "البرنامج", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            // Merge into the matching row at index: quantity and line total are added to the row's
            // values, so 3 added to a row holding 2 gives 5.
            double quantity = 0.00;
            Double.TryParse(this.quantityTextBox.Text.ToString(), out quantity);
            double lineTotal = 0.00;
            Double.TryParse(this.lineTotalTextBox.Text.ToString(), out lineTotal);

            quantity += Double.Parse(this.itemsGridView.Rows[index].Cells[this.quantityColumn.Name].Value.ToString());

            this.itemsGridView.Rows[index].Cells[this.quantityColumn.Name].Value = quantity.ToString();

            lineTotal += Double.Parse(this.itemsGridView.Rows[index].Cells[this.totalColumn.Name].Value.ToString());

            this.itemsGridView.Rows[index].Cells[this.totalColumn.Name].Value = lineTotal.ToString();

            this.itemsGridView.Rows[index].Cells[this.modifiedColumn.Name].Value = true;

            // The row's previous rate total is kept so the running rate total can be corrected by
            // the difference.
            double preCurrencyTotal = Double.Parse(this.itemsGridView.Rows[index].Cells[this.rateTotalColumn.Name].Value.ToString());

            double discount = 0.00;
            Double.TryParse(this.discountPercentTextBox.Text.ToString(), out discount);
            double unitPrice = 0.00;
            Double.TryParse(this.unitPriceTextBox.Text.ToString(), out unitPrice);
            double netPrice = Math.Round(unitPrice / 100.00 * (100.00 - discount), 2);

            double currencyTotal = 0.00;

            if (this.discountRate > 0.00)
            {
                // The rate total is recomputed from the current price and percentage and the
                // merged quantity.
                currencyTotal = Math.Round(netPrice * quantity / 100.00 * this.discountRate, 2);

                this.itemsGridView.Rows[index].Cells[this.rateColumn.Name].Value = this.discountRate.ToString();
                this.itemsGridView.Rows[index].Cells[this.rateTotalColumn.Name].Value = currencyTotal.ToString();
            }
            else
            {
                this.itemsGridView.Rows[index].Cells[this.rateColumn.Name].Value = "0";
                this.itemsGridView.Rows[index].Cells[this.rateTotalColumn.Name].Value = "0";
            }

            this.itemsGridView.Rows[index].Selected = true;
            this.itemsGridView.FirstDisplayedScrollingRowIndex = index;

            double paymentTotal = 0.00;
            Double.TryParse(this.rateTotalTextBox.Text.ToString(), out paymentTotal);
            // Running rate total = old running total + new row rate total − previous row rate
            // total.
            this.rateTotalTextBox.Text = Math.Round((currencyTotal + paymentTotal - preCurrencyTotal), 2).ToString();

            // The entry's own line total is parsed again, since lineTotal now holds the merged row
            // value; only the added amount goes into totalTextBox.
            Double.TryParse(this.lineTotalTextBox.Text.ToString(), out lineTotal);

            double totalPrice = 0.00;
            Double.TryParse(this.totalTextBox.Text.ToString(), out totalPrice);
            this.totalTextBox.Text = (totalPrice + lineTotal).ToString();

            this.UpdateItemCount();
        }
    }

    /// <summary>
    /// Restores the full item list if it had been narrowed to one item, then clears the entry.
    /// </summary>
    private void FinishLine()
    {
        if (fPreviouslySelectedCustomerNumber)
        {
            this.SearchItems(string.Empty);

            fPreviouslySelectedCustomerNumber = false;
        }

        this.ClearLine();
    }

    /// <summary>
    /// The count is the grid row count, so a merged line counts once.
    /// </summary>
    private void UpdateItemCount()
    {
        this.itemCountLabel.Text = this.itemsGridView.Rows.Count.ToString();
    }

    /// <summary>
    /// Returns false and sets index to the first row equal to the entry in item id, currency, unit
    /// price, scheme, percentage and, when the phone field is enabled, phone; that row is selected
    /// and scrolled into view. Returns true with index 0 when no row matches. All comparisons are
    /// on text.
    /// </summary>
    private bool IsNewLine(out int index)
    {
        int count = this.itemsGridView.Rows.Count;

        for (int row = 0; row < count; row++)
        {
            if (this.selectedItemNumber.ToString() == this.itemsGridView.Rows[row].Cells[this.itemIdColumn.Name].Value.ToString())
            {
                if (this.currencyNumberComboBox.Text.ToString() == this.itemsGridView.Rows[row].Cells[this.currencyNumberColumn.Name].Value.ToString())
                {
                    if (this.unitPriceTextBox.Text.ToString() == this.itemsGridView.Rows[row].Cells[this.priceColumn.Name].Value.ToString())
                    {
                        if (this.schemeNumberComboBox.Text.ToString() == this.itemsGridView.Rows[row].Cells[this.schemeNumberColumn.Name].Value.ToString())
                        {
                            if (this.discountPercentTextBox.Text.ToString() == this.itemsGridView.Rows[row].Cells[this.discountColumn.Name].Value.ToString())
                            {
                                // When the entry takes a phone, a row counts as the same line only
                                // with the same phone, so different phones give separate rows.
                                if (this.phoneTextBox.Enabled)
                                {
                                    if (this.phoneTextBox.Text.ToString() == this.itemsGridView.Rows[row].Cells[this.phoneColumn.Name].Value.ToString())
                                    {
                                        this.itemsGridView.Rows[row].Selected = true;
                                        this.itemsGridView.FirstDisplayedScrollingRowIndex = row;

                                        index = row;
                                        return false;
                                    }
                                }
                                else
                                {
                                    this.itemsGridView.Rows[row].Selected = true;
                                    this.itemsGridView.FirstDisplayedScrollingRowIndex = row;

                                    index = row;
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
        }

        index = 0;
        return true;
    }

    /// <summary>
    /// Returns true, after showing a message, when the phone must not be used; a disabled phone
    /// field returns true at once. Under IsReadOnly a phone already in the grid or known to
    /// TryGetKey is rejected, except when editing and HasRateLevel accepts the key for this item
    /// and invoice. Otherwise the phone must pass IsValidYearMonth.
    /// </summary>
    private bool IsPhoneRejected()
    {
        if (!this.phoneTextBox.Enabled) return true;

        PriceCalculator calculator = new PriceCalculator();

        if (RuntimeFlags.IsReadOnly())
        {
            int rows = this.itemsGridView.Rows.Count;

            for (int i = 0; i < rows; i++)
            {
                // Only rows with the has-phone flag are compared.
                bool telAsked = (bool)this.itemsGridView.Rows[i].Cells[this.hasPhoneColumn.Name].Value;

                if (telAsked)
                    if (this.phoneTextBox.Text == this.itemsGridView.Rows[i].Cells[this.phoneColumn.Name].Value.ToString())
                    {
                        MessageBox.Show("لا يمكن بيع نفس " + RuntimeFlags.hit + " مرتين للزبون نفسه في الفاتورة نفسها, يرجى تصحيح هذا الأمر");
                        return true;
                    }
            }

            // rows is reused as the out key returned by TryGetKey.
            if (calculator.TryGetKey(this.phoneTextBox.Text, out rows))
            {
                if (this.isEditing)
                {
                    if (!calculator.HasRateLevel(rows, this.selectedItemNumber, this.documentNumber))
                    {
                        MessageBox.Show("لا يمكن بيع نفس " + RuntimeFlags.hit + " مرتين للزبون نفسه في الفاتورة نفسها, يرجى تصحيح هذا الأمر");
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("لا يمكن بيع نفس " + RuntimeFlags.hit + " مرتين للزبون نفسه في الفاتورة نفسها, يرجى تصحيح هذا الأمر");
                    return true;
                }
            }
        }
        else
        {
            if (!RuntimeFlags.IsValidYearMonth(this.phoneTextBox.Text))
            {
                MessageBox.Show("لا يمكن بيع نفس " + RuntimeFlags.hit + " مرتين للزبون نفسه في الفاتورة نفسها, يرجى تصحيح هذا الأمر");
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Clears every line field and then focuses the control of the current entryMode, ready for the
    /// next line.
    /// </summary>
    private void ClearLine()
    {
        this.quantityTextBox.ResetText();

        this.schemeNumberComboBox.Items.Clear();
        this.schemeComboBox.Items.Clear();

        this.schemePriceLabel.ResetText();
        this.groupNameLabel.ResetText();
        this.schemeUnitLabel.ResetText();
        this.currencyPriceLabel.ResetText();

        this.itemBalanceLabel.ResetText();

        this.tierPriceLabel.ResetText();
        this.tierSchemeLabel.ResetText();

        this.unitPriceTextBox.ResetText();
        this.discountPercentTextBox.ResetText();
        this.lineTotalTextBox.ResetText();

        this.phoneTextBox.ResetText();

        // selectedItemNumber is cleared before the combo's selection, so the SelectedIndexChanged
        // raised by index -1 finds 0 and loads nothing.
        selectedItemNumber = 0;
        this.itemComboBox.SelectedIndex = -1;
        this.itemComboBox.ResetText();

        this.discountRate = 0.00;

        // Mode 1 keeps the search text unless UseMandoubAreaNumber is set; mode 2 opens the first
        // group list.
        if (entryMode == 1)
        {
            if (AppState.Settings.UseMandoubAreaNumber)
                this.searchNameTextBox.ResetText();

            this.searchNameTextBox.Focus();
        }
        else if (entryMode == 3)
        {
            this.codeTextBox.ResetText();
            this.codeTextBox.Focus();
        }
        else if (entryMode == 2)
        {
            this.firstGroupComboBox.Focus();
            this.firstGroupComboBox.DroppedDown = true;
        }
        else if (entryMode == 0)
        {
            this.itemComboBox.Focus();
        }
    }

    /// <summary>
    /// Handles the grid's two button columns; header clicks, row -1, are ignored.
    /// </summary>
    private void itemsGridView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (!(e.RowIndex == -1))
        {
            // editButtonColumn moves the row back into the entry fields: the row is removed and
            // its amounts are taken off the running totals, so adding it again restores them.
            if (this.itemsGridView.Columns[e.ColumnIndex].Name == this.editButtonColumn.Name)
            {
                string itemName = this.itemsGridView.Rows[e.RowIndex].Cells[this.itemNameColumn.Name].Value.ToString();
                string s = this.itemsGridView.Rows[e.RowIndex].Cells[this.itemIdColumn.Name].Value.ToString();
                // Setting Text selects the item in the current list when present, and its handler
                // updates selectedItemNumber.
                this.itemComboBox.Text = itemName;

                int itemNumber = Int32.Parse(s.ToString());

                // If the item is not in the current list, the list is reloaded with that item
                // alone and fPreviouslySelectedCustomerNumber is set, so FinishLine later restores
                // the full list.
                if (this.itemComboBox.SelectedIndex == -1 || !(itemNumber == this.selectedItemNumber))
                {
                    Console.Beep();

                    this.searchNameTextBox.ResetText();

                    PriceCalculator calculator = new PriceCalculator();
                    DataSet set = calculator.LoadDataSetById(itemNumber);
                    this.itemComboBox.DataSource = set.Tables[0];
                    this.itemComboBox.DisplayMember = "clb";
                    this.itemComboBox.ValueMember = "cla";
                    this.itemComboBox.Text = itemName.ToString();

                    this.fPreviouslySelectedCustomerNumber = true;

                    this.selectedItemNumber = itemNumber;
                }

                // The scheme is selected first because its handler may rewrite the unit price
                // under Unified; the row's own price assigned next prevails.
                this.schemeNumberComboBox.Text = this.itemsGridView.Rows[e.RowIndex].Cells[this.schemeNumberColumn.Name].Value.ToString();

                this.quantityTextBox.Text = this.itemsGridView.Rows[e.RowIndex].Cells[this.quantityColumn.Name].Value.ToString();
                this.unitPriceTextBox.Text = this.itemsGridView.Rows[e.RowIndex].Cells[this.priceColumn.Name].Value.ToString();
                this.discountPercentTextBox.Text = this.itemsGridView.Rows[e.RowIndex].Cells[this.discountColumn.Name].Value.ToString();
                this.lineTotalTextBox.Text = this.itemsGridView.Rows[e.RowIndex].Cells[this.totalColumn.Name].Value.ToString();

                this.currencyNumberComboBox.Text = this.itemsGridView.Rows[e.RowIndex].Cells[this.currencyNumberColumn.Name].Value.ToString();

                this.phoneTextBox.Enabled = (bool)this.itemsGridView.Rows[e.RowIndex].Cells[this.hasPhoneColumn.Name].Value;

                if (this.phoneTextBox.Enabled)
                    this.phoneTextBox.Text = this.itemsGridView.Rows[e.RowIndex].Cells[this.phoneColumn.Name].Value.ToString();

                double lineTotal = 0.00;
                Double.TryParse(this.itemsGridView.Rows[e.RowIndex].Cells[this.totalColumn.Name].Value.ToString(), out lineTotal);

                double currencyTotal = 0.00;
                Double.TryParse(this.itemsGridView.Rows[e.RowIndex].Cells[this.rateTotalColumn.Name].Value.ToString(), out currencyTotal);

                double paymentTotal = 0.00;
                Double.TryParse(this.rateTotalTextBox.Text.ToString(), out paymentTotal);
                // The running totals lose this row's amounts: a total of 100 with a row of 30
                // becomes 70.
                this.rateTotalTextBox.Text = Math.Round((paymentTotal - currencyTotal), 2).ToString();

                double totalPrice = 0.00;
                Double.TryParse(this.totalTextBox.Text.ToString(), out totalPrice);
                this.totalTextBox.Text = Math.Round((totalPrice - lineTotal), 2).ToString();

                this.itemsGridView.Rows.RemoveAt(e.RowIndex);

                this.UpdateItemCount();

                this.itemComboBox.Focus();
            }
            else if (this.itemsGridView.Columns[e.ColumnIndex].Name == this.deleteButtonColumn.Name)
            {
                // deleteButtonColumn removes the row after confirmation, subtracting its amounts
                // from the running totals the same way.
                DialogResult decision = MessageBox.Show("حذف الصنف التالي: " + this.itemsGridView.Rows[e.RowIndex].Cells[this.itemNameColumn.Name].Value.ToString(), "تحذير", MessageBoxButtons.YesNo);

                if (decision == DialogResult.Yes)
                {
                    double lineTotal = 0.00;
                    Double.TryParse(this.itemsGridView.Rows[e.RowIndex].Cells[this.totalColumn.Name].Value.ToString(), out lineTotal);

                    double currencyTotal = 0.00;
                    Double.TryParse(this.itemsGridView.Rows[e.RowIndex].Cells[this.rateTotalColumn.Name].Value.ToString(), out currencyTotal);

                    double paymentTotal = 0.00;
                    Double.TryParse(this.rateTotalTextBox.Text.ToString(), out paymentTotal);
                    this.rateTotalTextBox.Text = Math.Round((paymentTotal - currencyTotal), 2).ToString();

                    double totalPrice = 0.00;
                    Double.TryParse(this.totalTextBox.Text.ToString(), out totalPrice);
                    this.totalTextBox.Text = Math.Round((totalPrice - lineTotal), 2).ToString();

                    this.itemsGridView.Rows.RemoveAt(e.RowIndex);

                    this.UpdateItemCount();
                }
            }
        }
    }

    /// <summary>
    /// Mirrors the agent name selection onto the hidden id combo; the id combo's handler mirrors
    /// back.
    /// </summary>
    private void agentComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.agentNumberComboBox.SelectedIndex = this.agentComboBox.SelectedIndex;
    }

    private void agentNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.agentComboBox.SelectedIndex = this.agentNumberComboBox.SelectedIndex;
    }

    /// <summary>
    /// Allows digits, backspace (char 8) and one decimal point; any other key is swallowed.
    /// </summary>
    private void DecimalTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ".")
        {
            string text = ((TextBox)sender).Text.ToString();

            char[] array = text.ToCharArray();

            // A second point is rejected; the first passes because Handled stays false.
            for (int i = 0; i < array.Length; i++) if (array[i].ToString() == ".") { e.Handled = true; break; }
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

    /// <summary>
    /// Like DecimalTextBox_KeyPress, but also blocks every key except backspace once two digits
    /// follow the point, wherever the caret is: in "12.50" the point sits at index 2 = length − 3.
    /// </summary>
    private void PriceTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();

        int p = text.LastIndexOf('.');

        if (p == text.Length - 3 && text.Length > 2 && !(e.KeyChar == 8))
        {
            e.Handled = true;
        }
        else
        {
            if (e.KeyChar.ToString() == ".")
            {
                char[] array = text.ToCharArray();

                for (int i = 0; i < array.Length; i++) if (array[i].ToString() == ".") { e.Handled = true; break; }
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

    /// <summary>
    /// Keeps the line percentage within 0 to 100. Above 100 the box is set to 100 and the line
    /// total box is disabled; with 100 percent the recalculated total is 0.
    /// </summary>
    private void discountPercentTextBox_TextChanged(object sender, EventArgs e)
    {
        double addition = 0.00;
        Double.TryParse(this.discountPercentTextBox.Text.ToString(), out addition);

        if (addition > 100)
        {
            this.discountPercentTextBox.Text = "100";

            this.discountPercentTextBox.SelectionStart = this.discountPercentTextBox.Text.Length;
            this.lineTotalTextBox.Enabled = false;
            this.lineTotalTextBox.ResetText();
        }
        else this.lineTotalTextBox.Enabled = true;

        if (addition < 0)
        {
            this.discountPercentTextBox.Text = "0";

            this.discountPercentTextBox.SelectionStart = this.discountPercentTextBox.Text.Length;
        }

        // Only typing recalculates; programmatic changes, such as those from
        // RecalculateFromLineTotal, do not feed back.
        if (this.discountPercentTextBox.Focused)
            this.CalculateLineTotal();
    }

    /// <summary>
    /// Typing a quantity recalculates the line total. Emptying the box sets fDoNotChangeUnitPrice,
    /// so a total typed next is solved for quantity.
    /// </summary>
    private void quantityTextBox_TextChanged(object sender, EventArgs e)
    {
        if (this.quantityTextBox.Focused)
        {
            this.CalculateLineTotal();

            fDoNotChangeUnitPrice = false;

            if (this.quantityTextBox.Text.Length == 0)
                fDoNotChangeUnitPrice = true;
        }
    }

    /// <summary>
    /// Line total = quantity × unit price / 100 × (100 − percentage), rounded to 2: 3 × 0.125 × 80
    /// = 30. Fields that do not parse count as 0.
    /// </summary>
    private void CalculateLineTotal()
    {
        double quantity = 0.00;
        Double.TryParse(this.quantityTextBox.Text.ToString(), out quantity);

        double addition = 0.00;
        Double.TryParse(this.discountPercentTextBox.Text.ToString(), out addition);
        addition = 100.00 - addition;

        double unitPrice = 0.00;
        Double.TryParse(this.unitPriceTextBox.Text.ToString(), out unitPrice);

        double additionAmount = 0.00;
        additionAmount = Math.Round((quantity * (unitPrice / 100.00) * addition), 2);

        this.lineTotalTextBox.Text = additionAmount.ToString();
    }

    /// <summary>
    /// Works back from a typed line total when it differs from the computed one. Depending on the
    /// fields it solves for quantity, for unit price or for percentage, writing one field back, or
    /// price and quantity when the price rises.
    /// </summary>
    private void RecalculateFromLineTotal()
    {
        double quantity = 0.00;
        Double.TryParse(this.quantityTextBox.Text.ToString(), out quantity);

        double addition = 0.00;
        Double.TryParse(this.discountPercentTextBox.Text.ToString(), out addition);
        addition = 100.00 - addition;

        double unitPrice = 0.00;
        Double.TryParse(this.unitPriceTextBox.Text.ToString(), out unitPrice);

        double additionAmount = 0.00;
        Double.TryParse(this.lineTotalTextBox.Text.ToString(), out additionAmount);

        if (!(additionAmount == Math.Round((quantity * (unitPrice / 100.00) * addition), 2)))
        {
            // Zero effective price and zero quantity: the total cannot be derived, so it is
            // cleared.
            if ((unitPrice / 100.00) * addition == 0.00 && quantity == 0.00)
            {
                this.lineTotalTextBox.ResetText();
            }
            else if (!(quantity != 0.00 || unitPrice == 0.00) || fDoNotChangeUnitPrice)
            {
                // Reached when quantity is 0 with a price, or when fDoNotChangeUnitPrice is set:
                // quantity = total / net price, rounded to 3. Price 12.5 at 20 percent and total
                // 50 give 50 / 10 = 5.
                quantity = Math.Round((additionAmount / ((unitPrice / 100.00) * addition)), 3);
                this.quantityTextBox.Text = quantity.ToString();

                fDoNotChangeUnitPrice = true;
            }
            else
            {
                // Percentage 100 (addition 0) or 0 (addition 100): the percentage is cleared and
                // the unit price becomes total / quantity, so 50 / 4 = 12.5.
                if (addition == 0.00 || addition == 100.00)
                {
                    unitPrice = additionAmount / quantity;
                    this.discountPercentTextBox.ResetText();
                    this.unitPriceTextBox.Text = Math.Round(unitPrice, 3).ToString();

                    fDoNotChangeUnitPrice = false;
                }
                else
                {
                    // Otherwise the implied price, total / quantity, is compared with the current
                    // price.
                    double prospectiveUnitPrice = additionAmount / quantity;

                    double preUnitPrice = 0.00;
                    Double.TryParse(this.unitPriceTextBox.Text.ToString(), out preUnitPrice);

                    // Implied percentage = (current − implied) / current × 100: price 12.5,
                    // quantity 3 and total 33 give implied 11 and (12.5 − 11) / 12.5 × 100 = 12.
                    double prospectiveadditionPercentage = (preUnitPrice - prospectiveUnitPrice) / preUnitPrice * 100.00;

                    // A total above price × quantity cannot come from a percentage, so the
                    // percentage is cleared and the price raised; quantity is rewritten as total /
                    // new price.
                    if (prospectiveUnitPrice > preUnitPrice)
                    {
                        this.discountPercentTextBox.ResetText();
                        this.unitPriceTextBox.Text = Math.Round(prospectiveUnitPrice, 2).ToString();
                        this.quantityTextBox.Text = Math.Round((additionAmount / prospectiveUnitPrice), 3).ToString();

                        fDoNotChangeUnitPrice = false;
                    }
                    else
                    {
                        // An implied percentage of 100 clears the percentage and writes the
                        // implied price instead.
                        if (Math.Round(prospectiveadditionPercentage, 3) == 100.00 || addition == 0.00)
                        {
                            this.discountPercentTextBox.ResetText();
                            this.unitPriceTextBox.Text = Math.Round(prospectiveUnitPrice, 3).ToString();

                            fDoNotChangeUnitPrice = false;
                        }
                        else
                        {
                            // Usual case: only the percentage changes, so price 12.5 and quantity
                            // 3 stay and 12 percent yields the typed 33.
                            this.discountPercentTextBox.Text = Math.Round(prospectiveadditionPercentage, 3).ToString();

                            fDoNotChangeUnitPrice = false;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Recalculates only when typed, so prices set by scheme selection or row editing leave the
    /// line total as it is.
    /// </summary>
    private void unitPriceTextBox_TextChanged(object sender, EventArgs e)
    {
        if (this.unitPriceTextBox.Focused)
            this.CalculateLineTotal();
    }

    /// <summary>
    /// Only a typed total is worked back; totals written by CalculateLineTotal do not re-enter
    /// RecalculateFromLineTotal.
    /// </summary>
    private void lineTotalTextBox_TextChanged(object sender, EventArgs e)
    {
        if (this.lineTotalTextBox.Focused)
            this.RecalculateFromLineTotal();
    }

    /// <summary>
    /// Mirrors the currency name selection onto the hidden id combo.
    /// </summary>
    private void currencyComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.currencyNumberComboBox.SelectedIndex = this.currencyComboBox.SelectedIndex;
    }

    /// <summary>
    /// The id combo mirrors back and refreshes the tier price, which depends on the currency.
    /// </summary>
    private void currencyNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.currencyComboBox.SelectedIndex = this.currencyNumberComboBox.SelectedIndex;

        this.ShowTierPrice();
    }

    /// <summary>
    /// totalTextBox is read-only and changes only through code; each change refreshes the balance.
    /// </summary>
    private void totalTextBox_TextChanged(object sender, EventArgs e)
    {
        this.UpdateBalance();
    }

    /// <summary>
    /// Balance = total − payment + discount + rate total, rounded to 2: total 100, payment 40,
    /// discount 5 and rate total 0 give 65, and the percent boxes show 40 and 5. A total of 0 shows
    /// 0 percent instead of dividing.
    /// </summary>
    private void UpdateBalance()
    {
        double totalPrice = 0.00;
        Double.TryParse(this.totalTextBox.Text.ToString(), out totalPrice);

        double initialPayment = 0.00;
        Double.TryParse(this.paymentTextBox.Text.ToString(), out initialPayment);

        double discountTotal = 0.00;
        Double.TryParse(this.discountTextBox.Text.ToString(), out discountTotal);

        double returnTotal = 0.00;
        Double.TryParse(this.rateTotalTextBox.Text.ToString(), out returnTotal);

        this.balanceTextBox.Text = Math.Round(totalPrice - initialPayment + discountTotal + returnTotal, 2).ToString();

        double initialPaymentPercentage = totalPrice == 0.00 ? 0.00 : Math.Round((initialPayment / totalPrice * 100.00), 2);
        // The percent boxes' handlers act only while that box has focus, so these writes recompute
        // nothing unless the user is typing there.
        this.paymentPercentTextBox.Text = initialPaymentPercentage.ToString();

        double discountPercentage = totalPrice == 0.00 ? 0.00 : Math.Round((discountTotal / totalPrice * 100.00), 2);
        this.discountPercentTotalTextBox.Text = discountPercentage.ToString();
    }

    /// <summary>
    /// Payment changes refresh the balance, keep the caret at the end of the rewritten text and
    /// make the next save redistribute the reduction over the lines.
    /// </summary>
    private void paymentTextBox_TextChanged(object sender, EventArgs e)
    {
        this.UpdateBalance();

        this.paymentTextBox.SelectionStart = this.paymentTextBox.Text.Length;

        fDoNotRevaluateDiscountPercentage = true;
    }

    /// <summary>
    /// Keyboard shortcuts, seen first because KeyPreview is on. KeyData is compared as text, so
    /// combinations with Shift, Ctrl or Alt match none of these branches.
    /// </summary>
    private void SalesOrderEntryForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter moves from the name search or second group list straight into the open item list,
        // advances with Tab elsewhere, and is left to codeTextBox_KeyPress in the code box.
        if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            if (this.searchNameTextBox.Focused)
            {
                this.itemComboBox.Focus();
                this.itemComboBox.DroppedDown = true;
            }
            else if (this.secondGroupComboBox.Focused)
            {
                this.itemComboBox.Focus();
                this.itemComboBox.DroppedDown = true;
            }
            else if (!this.codeTextBox.Focused)
            {
                SendKeys.Send(@"{Tab}");
            }
        }
        else if (e.KeyData.ToString() == Keys.F1.ToString())
        {
            this.ShowNameSearch();
        }
        else if (e.KeyData.ToString() == Keys.F2.ToString())
        {
            this.ShowGroupSearch();
        }
        else if (e.KeyData.ToString() == Keys.F3.ToString())
        {
            this.AddLine();
        }
        else if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            // Moving focus to the save button first raises Leave on the field being edited, such
            // as phoneTextBox_Leave, before the save reads the fields.
            this.saveButton.Focus();
            this.SaveInvoice();
        }
        else if (e.KeyData.ToString() == Keys.F5.ToString() && !RuntimeFlags.IsNotRestricted())
        {
            // F5 offers code search only when ApplyDisplaySettings kept the code box visible.
            this.ShowCodeSearch();
        }
        else if (e.KeyData.ToString() == Keys.F7.ToString())
        {
            this.FocusItemList();
        }
        else if (e.KeyData.ToString() == Keys.F11.ToString())
        {
            // F11 opens details for the selected agent and F12 for the selected item; with nothing
            // selected, focus goes to the matching list instead.
            if (!(this.agentNumberComboBox.SelectedIndex == -1))
            {
                int mandoubNumber = Int32.Parse(this.agentNumberComboBox.Text.ToString());
                DetailForm form = new DetailForm(mandoubNumber, true);
                form.Show();
            }
            else
            {
                this.agentComboBox.Focus();
            }
        }
        else if (e.KeyData.ToString() == Keys.F12.ToString())
        {
            if (selectedItemNumber != 0)
            {
                DetailsForm form = new DetailsForm(selectedItemNumber);
                form.Show();
            }
            else
            {
                this.itemComboBox.Focus();
            }
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString())
        {
            // F8 closes the form.
            this.Close();
        }
    }

    /// <summary>
    /// Mode 0: the search box is focused before its text is reset, so
    /// searchNameTextBox_TextChanged, which searches only for a focused box, reloads the full item
    /// list. The list is then closed and the item combo focused.
    /// </summary>
    private void FocusItemList()
    {
        entryMode = 0;

        this.searchNameTextBox.Focus();
        this.searchNameTextBox.ResetText();

        this.itemComboBox.DroppedDown = false;

        this.itemComboBox.Focus();
    }

    /// <summary>
    /// Mode 1: shows the search panel and focuses the name box.
    /// </summary>
    private void ShowNameSearch()
    {
        this.searchPanel.Visible = true;
        this.groupPanel.Visible = false;

        this.searchNameTextBox.Focus();

        entryMode = 1;
    }

    /// <summary>
    /// Mode 2: swaps in the group panel and focuses the first group list.
    /// </summary>
    private void ShowGroupSearch()
    {
        this.searchPanel.Visible = false;
        this.groupPanel.Visible = true;

        this.firstGroupComboBox.Focus();

        entryMode = 2;
    }

    /// <summary>
    /// Mode 3: shows the search panel and focuses an emptied code box.
    /// </summary>
    private void ShowCodeSearch()
    {
        this.searchPanel.Visible = true;
        this.groupPanel.Visible = false;

        this.codeTextBox.ResetText();

        this.codeTextBox.Focus();

        entryMode = 3;
    }

    /// <summary>
    /// Redistributes the reduction over the lines on demand; with no rows it only shows a message.
    /// </summary>
    private void recalculateButton_Click(object sender, EventArgs e)
    {
        if (this.itemsGridView.Rows.Count == 0)
        {
            MessageBox.Show("قم باختيار أصناف الفاتورة قبل الحفظ");
        }
        else
        {
            this.RedistributeDiscount();
        }
    }

    private void saveButton_Click(object sender, EventArgs e)
    {
        this.SaveInvoice();
    }

    /// <summary>
    /// Saves through a chain of checks: rows present, agent chosen, and when editing, the stored
    /// invoice's agent must match and ValidatePaidItems must pass; lines may then be marked
    /// modified and ValidateStock must pass. The header is built from the text boxes,
    /// CheckCustomerTel is consulted, and the document is written with the lines from CollectLines.
    /// Any failed check leaves the form as it is.
    /// </summary>
    private void SaveInvoice()
    {
        if (this.itemsGridView.Rows.Count == 0)
        {
            MessageBox.Show("قم باختيار أصناف الفاتورة قبل الحفظ");
            this.itemComboBox.Focus();
        }
        else
        {
            if (this.agentNumberComboBox.SelectedIndex == -1 || this.agentComboBox.Text == string.Empty)
            {
                MessageBox.Show("يجب اختيار المندوب قبل الحفظ");
                this.agentComboBox.Focus();
            }
            else
            {
                DocumentStore store = new DocumentStore();

                // GetHeaderStatus gives the agent id stored with the invoice; saving under a
                // different agent is refused, naming the stored agent.
                if (isEditing && store.DocumentExists(documentNumber) && this.agentNumberComboBox.Text.ToString() != store.GetHeaderStatus(documentNumber).ToString())
                {
                    ItemSearch itemSearch = new ItemSearch();
                    MessageBox.Show("لا يمكن حفظ الفاتورة التي تعود إلى مندوب آخر.\n" + itemSearch.FindRecord(store.GetHeaderStatus(documentNumber)).Name);
                }
                else
                {
                    if (this.ValidatePaidItems())
                    {
                        // Payment or discount edits set this flag, so rate totals are recomputed
                        // before the header reads rateTotalTextBox.
                        if (fDoNotRevaluateDiscountPercentage)
                            this.RedistributeDiscount();

                        if (isEditing)
                        {
                            // MarkChangedLines runs after redistribution, so lines flagged there
                            // are saved with their updated net prices.
                            this.MarkChangedLines();
                        }

                        if (this.ValidateStock())
                        {
                            Batch invoice = new Batch();

                            invoice.InvoiceDate = this.invoiceDatePicker.Value;

                            double initialPayment = 0.00;
                            Double.TryParse(this.paymentTextBox.Text.ToString(), out initialPayment);
                            double discountTotal = 0.00;
                            Double.TryParse(this.discountTextBox.Text.ToString(), out discountTotal);
                            double paymentTotal = 0.00;
                            Double.TryParse(this.rateTotalTextBox.Text.ToString(), out paymentTotal);

                            // Header fields follow LoadInvoice's mapping: Total holds the rate
                            // total, Subtotal the payment, Discount the discount, Tax the balance
                            // and PaymentTermId the agent id.
                            invoice.Total = paymentTotal;

                            double balance = 0.00;
                            Double.TryParse(this.balanceTextBox.Text.ToString(), out balance);

                            invoice.Discount = discountTotal;
                            invoice.Subtotal = initialPayment;
                            invoice.Tax = balance;
                            invoice.Note = this.remarksTextBox.Text.ToString();

                            invoice.PaymentTermId = Int32.Parse(this.agentNumberComboBox.Text.ToString());
                            // CustomerId carries the invoice number being edited, 0 for a new
                            // invoice.
                            invoice.CustomerId = this.documentNumber;

                            if (this.CheckCustomerTel())
                            {
                                this.Cursor = Cursors.WaitCursor;
                                store.SaveDocument(invoice, this.CollectLines());

                                if (this.printAfterSaveCheckBox.Checked)
                                {
                                    LedgerEntryForm form = new LedgerEntryForm(invoice.PaymentTermId, true);

                                    // The print form is handed to MainForm6.QueueChildForm rather
                                    // than shown here.
                                    MainForm6.QueueChildForm(form);
                                }

                                // After a save the form is cleared for the next invoice; an
                                // editing window closes instead.
                                this.ResetInvoice();
                                this.Cursor = Cursors.Default;

                                if (isEditing)
                                {
                                    this.Close();
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Passes when ShowLogo is off. Otherwise it passes only while FetchCount() stays
    /// below 50.
    /// </summary>
    private bool CheckCustomerTel()
    {
        // A new DocumentStore is queried on each save, so the count is read at the moment of
        // saving.
        if (!ConfigLoader.Options.ShowLogo) return true;

        bool validTel = true;
        DocumentStore store = new DocumentStore();

        if (!(store.FetchCount() < 50))
        {
            validTel = false;
            MessageBox.Show("خطأ في رقم الهاتف للزبون\nهاتف الزبون يجب ان يكون مكون من 7 أرقام, أول رقم يستبعد في حال بداية الرقم ب 0,اذا اردت تغيير هذا الامر الرجاء الدخول الى اعدادات المعلومات العامة من قائمة الاعدادات العامة");
        }
        return validTel;
    }

    /// <summary>
    /// Marks every line modified when the reduction ratio differs from the stored invoice's. Stored
    /// ratio = 1 − (value − discount) / initial total from LoadValuation; current ratio = 1 −
    /// (payment − discount) / total; both round to 4 places. Stored 0.3 against current 0.25 marks
    /// all rows.
    /// </summary>
    private void MarkChangedLines()
    {
        DocumentStore store = new DocumentStore();

        double initialTotalPrice = 0.00;
        double discoutTotal = 0.00;
        double subTractOfPreviousBalance = store.LoadValuation(this.documentNumber, out discoutTotal, out initialTotalPrice);

        double discountPercentage = Math.Round((1.00 - ((subTractOfPreviousBalance - discoutTotal) / initialTotalPrice)), 4);

        double initialPayment = 0.00;
        Double.TryParse(this.paymentTextBox.Text.ToString(), out initialPayment);
        double discountTotal = 0.00;
        Double.TryParse(this.discountTextBox.Text.ToString(), out discountTotal);

        double previousTotalPrice = 0.00;
        Double.TryParse(this.totalTextBox.Text.ToString(), out previousTotalPrice);
        double newDiscountPercentage = Math.Round((1.00 - ((initialPayment - discountTotal) / previousTotalPrice)), 4);

        if (!(discountPercentage == newDiscountPercentage))
        {
            int count = this.itemsGridView.RowCount;

            for (int row = 0; row < count; row++)
            {
                this.itemsGridView.Rows[row].Cells[this.modifiedColumn.Name].Value = true;
            }
        }
    }

    /// <summary>
    /// When editing a stored invoice, every line from LoadPendingItems must be covered by grid
    /// lines of the same item and currency, the same scheme when ShowEmail is set, and the same
    /// phone for phone lines. itemFoundCode records how far matching got: 0 item absent, 1 currency
    /// or scheme differs, 2 phone differs, 3 quantity short, 4 covered. Only 4 lets the check go on
    /// to the next stored line.
    /// </summary>
    private bool ValidatePaidItems()
    {
        if (!this.isEditing) return true;

        DocumentStore store = new DocumentStore();

        if (!store.DocumentExists(this.documentNumber)) return true;

        Holding[] preExistentItems = store.LoadPendingItems(this.documentNumber);

        PriceCalculator calculator = new PriceCalculator();

        int itemFoundCode = 0;

        string additionalMessage = string.Empty;

        RecordRepository repository = new RecordRepository();

        for (int i = 0; i < preExistentItems.Length; i++)
        {
            itemFoundCode = 0;

            // CollectLines rebuilds the line array on every outer pass. The code reflects the last
            // matching line examined, so a later line of the same item in another currency sets it
            // back to 1.
            foreach (Holding line in this.CollectLines())
            {
                if (line.ItemId == preExistentItems[i].ItemId)
                {
                    itemFoundCode = 1;

                    if (line.UnitId == preExistentItems[i].UnitId)
                    {
                        if (!ConfigLoader.Options.ShowEmail || (ConfigLoader.Options.ShowEmail && line.WarehouseId == preExistentItems[i].WarehouseId))
                        {
                            itemFoundCode = 2;

                            if (preExistentItems[i].IsActive && preExistentItems[i].Name != line.Name)
                            {
                                additionalMessage = preExistentItems[i].Name.ToString();
                            }
                            else
                            {
                                itemFoundCode = 3;

                                CurrencyRate rate = repository.GetRecord(line.WarehouseId);

                                // Each matching line's quantity × MonthlyRate is subtracted from
                                // the stored quantity until one line covers the rest: stored 30
                                // with lines of 2 and 1 at rate 12 leaves 6, then reaches 4. The
                                // reduced Cost is what the code-3 message shows as remaining.
                                if (preExistentItems[i].Cost > (line.Cost * rate.MonthlyRate))
                                {
                                    preExistentItems[i].Cost -= line.Cost * rate.MonthlyRate;
                                }
                                else
                                {
                                    itemFoundCode = 4;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Codes 0 to 3 each refuse the save with their own message.
            if (itemFoundCode == 0)
            {
                ItemInfo thisItem = calculator.LoadProduct(preExistentItems[i].ItemId);
                CurrencyRate thisRate = repository.GetRecord(thisItem.Sequence);

                MessageBox.Show("فلتر الأصناف\n- الوحدة: " + thisRate.Description + "\n" + (preExistentItems[i].Cost / thisRate.MonthlyRate) + "\n" + thisItem.Name + "\n- الصنف غير موجود في الفاتورة");

                return false;
            }

            if (itemFoundCode == 1)
            {
                ItemInfo thisItem = calculator.LoadProduct(preExistentItems[i].ItemId);

                MessageBox.Show("تم ادخال هذا الصنف سابقاً على نفس فاتورة المندوب\n" + thisItem.Name);

                return false;
            }

            if (itemFoundCode == 2)
            {
                ItemInfo thisItem = calculator.LoadProduct(preExistentItems[i].ItemId);

                MessageBox.Show("الرجاء التحقق من " + RuntimeFlags.hit + "\n" + thisItem.Name + "\n" + additionalMessage);

                return false;
            }

            if (itemFoundCode == 3)
            {
                ItemInfo thisItem = calculator.LoadProduct(preExistentItems[i].ItemId);

                CurrencyRate thisRate = repository.GetRecord(thisItem.Sequence);

                MessageBox.Show("عذراً لا يمكنك رفع كمية هذا الصنف\n" + thisItem.Name + "\nالكمية المتبقية حالياً هي: " + thisRate.Description + "\n" + (preExistentItems[i].Cost / thisRate.MonthlyRate));

                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Applies only when editing with Option01 off. For each settled line where the grid now
    /// holds fewer pieces than were settled, stock + grid pieces − settled quantity must stay at or
    /// above 0. Example: settled 10, grid 4, stock 3 gives −3, and the save is refused.
    /// </summary>
    private bool ValidateStock()
    {
        // New invoices skip the check.
        if (!isEditing) return true;

        if (AppState.Settings.Option01) return true;

        DocumentStore store = new DocumentStore();

        Holding[] settledItems = store.LoadSettledItems(documentNumber);

        PriceCalculator calculator = new PriceCalculator();

        // Stock pieces come from GetWeightedRate, or GetWeightedRateWithDepth with the scheme when
        // ShowEmail is set; invoice pieces come from GetInvoiceItemUnits with the same keys.
        foreach (Holding item in settledItems)
        {
            double unitPiecesInInventory = 0.00;
            if (!ConfigLoader.Options.ShowEmail) unitPiecesInInventory = calculator.GetWeightedRate(item.ItemId, item.UnitId, item.CategoryId);
            else unitPiecesInInventory = calculator.GetWeightedRateWithDepth(item.ItemId, item.UnitId, item.CategoryId, item.WarehouseId);

            double invoicePieces = GetInvoiceItemUnits(item.ItemId, item.UnitId, item.CategoryId, item.Name, item.WarehouseId);

            // Lines where the grid holds at least the settled quantity pass whatever the stock.
            if (invoicePieces < item.Cost)
            {
                double difference = unitPiecesInInventory + invoicePieces - item.Cost;

                if (difference < 0.00)
                {
                    MessageBox.Show("لا يمكن حفظ هذا السجل لأن الكمية المحفوظة من الصنف\n" + calculator.GetStringValueById(item.ItemId) + "\nقد تصبح سلبية عند نهاية هذه العملية في المخزن");

                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Counts grid pieces for one item: rows must match item id and currency, the scheme when
    /// ShowEmail is set, and either the phone, or no phone on the row with categoryNumber 0. Each
    /// matching row adds quantity × GetAmount(scheme), so rows of 3 and 2 at amount 12 give 60.
    /// </summary>
    private double GetInvoiceItemUnits(int itemNumber, int currencyNumber, int categoryNumber, string phone, int schemeNumber)
    {
        int rows = this.itemsGridView.RowCount;
        double itemUnits = 0.00;

        RecordRepository repository = new RecordRepository();

        for (int row = 0; row < rows; row++)
        {
            if (itemNumber == Int32.Parse(this.itemsGridView.Rows[row].Cells[this.itemIdColumn.Name].Value.ToString()))
            {
                if (currencyNumber.ToString() == this.itemsGridView.Rows[row].Cells[this.currencyNumberColumn.Name].Value.ToString())
                {
                    if (!ConfigLoader.Options.ShowEmail || (ConfigLoader.Options.ShowEmail && schemeNumber.ToString() == this.itemsGridView.Rows[row].Cells[this.schemeNumberColumn.Name].Value.ToString()))
                    {
                        if (!(categoryNumber != 0 || (bool)this.itemsGridView.Rows[row].Cells[this.hasPhoneColumn.Name].Value) || phone == Convert.ToString(this.itemsGridView.Rows[row].Cells[this.phoneColumn.Name].Value))
                        {
                            itemUnits += repository.GetAmount(Int32.Parse(this.itemsGridView.Rows[row].Cells[this.schemeNumberColumn.Name].Value.ToString())) * Double.Parse(this.itemsGridView.Rows[row].Cells[this.quantityColumn.Name].Value.ToString());
                        }
                    }
                }
            }
        }

        return itemUnits;
    }

    /// <summary>
    /// Clears the grid and header fields for a new invoice and shows the next sequence number.
    /// Resetting the totals runs UpdateBalance through their handlers, and emptying payment or
    /// discount sets fDoNotRevaluateDiscountPercentage. Currency, date and entry fields are kept.
    /// </summary>
    private void ResetInvoice()
    {
        this.saveButton.Focus();

        this.itemsGridView.Rows.Clear();
        this.UpdateItemCount();

        this.agentNumberComboBox.SelectedIndex = -1;
        this.totalTextBox.ResetText();
        this.rateTotalTextBox.ResetText();
        this.paymentTextBox.ResetText();
        this.discountTextBox.ResetText();
        this.remarksTextBox.ResetText();

        this.printAfterSaveCheckBox.Checked = false;

        DocumentStore store = new DocumentStore();
        this.invoiceNumberTextBox.Text = store.NextSequence().ToString();

        this.documentNumber = 0;
    }

    /// <summary>
    /// Spreads the invoice reduction over the lines. Factor = 1 − (payment − discount) / total,
    /// rounded to 4; each row's net price = price × (100 − percentage) / 100 × factor, and its rate
    /// total = net × quantity / 100 × rate. Total 200, payment 150 and discount 10 give factor 0.3;
    /// price 12.5 at 20 percent gives net 3, and quantity 4 at rate 150 gives 18. The sum replaces
    /// rateTotalTextBox.
    /// </summary>
    private void RedistributeDiscount()
    {
        double initialTotalPrice = 0.00;
        Double.TryParse(this.paymentTextBox.Text.ToString(), out initialTotalPrice);

        double discountTotal = 0.00;
        Double.TryParse(this.discountTextBox.Text.ToString(), out discountTotal);

        double preTotalPrice = 0.00;
        Double.TryParse(this.totalTextBox.Text.ToString(), out preTotalPrice);

        double netTotal = initialTotalPrice - discountTotal;
        double discountPercentage = Math.Round((1.00 - (netTotal / preTotalPrice)), 4);

        double paymentTotal = 0.00;
        Double.TryParse(this.rateTotalTextBox.Text.ToString(), out paymentTotal);

        double grandTotal = 0.00;

        int count = this.itemsGridView.RowCount;

        for (int row = 0; row < count; row++)
        {
            double quantity = Double.Parse(this.itemsGridView.Rows[row].Cells[this.quantityColumn.Name].Value.ToString());
            double unitPrice = Double.Parse(this.itemsGridView.Rows[row].Cells[this.priceColumn.Name].Value.ToString());
            double addition = Double.Parse(this.itemsGridView.Rows[row].Cells[this.discountColumn.Name].Value.ToString());
            double lineTotal = Double.Parse(this.itemsGridView.Rows[row].Cells[this.totalColumn.Name].Value.ToString());
            double exchangeRate = Double.Parse(this.itemsGridView.Rows[row].Cells[this.rateColumn.Name].Value.ToString());

            double newNetPrice = Math.Round(unitPrice / 100.00 * (100.00 - addition) * discountPercentage, 3);
            double newCurrencyTotal = Math.Round(newNetPrice * quantity / 100.00 * exchangeRate, 2);

            this.itemsGridView.Rows[row].Cells[this.rateTotalColumn.Name].Value = newCurrencyTotal.ToString();
            this.itemsGridView.Rows[row].Cells[this.netPriceColumn.Name].Value = newNetPrice.ToString();

            grandTotal += newCurrencyTotal;
        }

        this.rateTotalTextBox.Text = grandTotal.ToString();

        // The message appears whenever the new sum differs from the running rate total held
        // before, compared exactly as doubles.
        if (paymentTotal != grandTotal)
        {
            MessageBox.Show("حدث خلل في حسابات العملة الاضافية", "خطأ");
        }
    }

    /// <summary>
    /// Converts each grid row into a Holding for saving: ItemId id, Barcode name, Location scheme
    /// name, WarehouseId scheme id, Cost quantity, Price price, MinimumStock percentage, UnitId
    /// currency id, MaximumStock net price, Weight rate, Volume rate total, IsActive has-phone,
    /// Name phone, IsTaxable modified. LoadInvoice reads the same fields back.
    /// </summary>
    private Holding[] CollectLines()
    {
        int count = this.itemsGridView.RowCount;
        Holding[] items = new Holding[count];

        for (int i = 0; i < count; i++)
        {
            items[i].ItemId = Int32.Parse(this.itemsGridView.Rows[i].Cells[this.itemIdColumn.Name].Value.ToString());
            items[i].Barcode = this.itemsGridView.Rows[i].Cells[this.itemNameColumn.Name].Value.ToString();
            items[i].Location = this.itemsGridView.Rows[i].Cells[this.schemeNameColumn.Name].Value.ToString();
            items[i].WarehouseId = Int32.Parse(this.itemsGridView.Rows[i].Cells[this.schemeNumberColumn.Name].Value.ToString());
            items[i].Cost = Double.Parse(this.itemsGridView.Rows[i].Cells[this.quantityColumn.Name].Value.ToString());
            items[i].Price = Double.Parse(this.itemsGridView.Rows[i].Cells[this.priceColumn.Name].Value.ToString());
            items[i].MinimumStock = Double.Parse(this.itemsGridView.Rows[i].Cells[this.discountColumn.Name].Value.ToString());
            items[i].UnitId = Int32.Parse(this.itemsGridView.Rows[i].Cells[this.currencyNumberColumn.Name].Value.ToString());

            items[i].MaximumStock = Double.Parse(this.itemsGridView.Rows[i].Cells[this.netPriceColumn.Name].Value.ToString());

            items[i].Weight = Double.Parse(this.itemsGridView.Rows[i].Cells[this.rateColumn.Name].Value.ToString());
            items[i].Volume = Double.Parse(this.itemsGridView.Rows[i].Cells[this.rateTotalColumn.Name].Value.ToString());

            items[i].IsActive = (bool)this.itemsGridView.Rows[i].Cells[this.hasPhoneColumn.Name].Value;
            // Name is set only for phone lines.
            if (items[i].IsActive) items[i].Name = this.itemsGridView.Rows[i].Cells[this.phoneColumn.Name].Value.ToString();

            items[i].IsTaxable = (bool)this.itemsGridView.Rows[i].Cells[this.modifiedColumn.Name].Value;
        }

        return items;
    }

    /// <summary>
    /// Each change in the name search opens the item list and, while the box has focus, reloads it
    /// filtered by the text. An empty result clears the line's price and scheme fields.
    /// </summary>
    private void searchNameTextBox_TextChanged(object sender, EventArgs e)
    {
        this.itemComboBox.DroppedDown = true;

        if (this.searchNameTextBox.Focused)
        {
            this.SearchItems(this.searchNameTextBox.Text.ToString());
        }

        if (this.itemComboBox.Items.Count == 0)
        {
            this.itemComboBox.ResetText();

            this.unitPriceTextBox.ResetText();

            this.schemeComboBox.Items.Clear();
            this.schemeNumberComboBox.Items.Clear();

            this.schemeComboBox.Enabled = true;

            this.schemePriceLabel.ResetText();
            this.groupNameLabel.ResetText();
            this.schemeUnitLabel.ResetText();
            this.currencyPriceLabel.ResetText();

            this.itemBalanceLabel.ResetText();

            this.tierPriceLabel.ResetText();
            this.tierSchemeLabel.ResetText();
        }
    }

    /// <summary>
    /// Loads items matching the text, an empty string giving the full list, and rebinds
    /// itemComboBox; the drop-down stays open only when something matched.
    /// </summary>
    private void SearchItems(string text)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet dataSet = calculator.LoadProductDataSetByName(text, new bool[0]);

        if (dataSet.Tables[0].Rows.Count == 0)
        {
            this.itemComboBox.DroppedDown = false;
        }
        else
        {
            this.itemComboBox.DroppedDown = true;
        }

        Cursor.Current = Cursors.Default;

        this.itemComboBox.DataSource = dataSet.Tables[0];
        this.itemComboBox.DisplayMember = "clb";
        this.itemComboBox.ValueMember = "cla";
    }

    /// <summary>
    /// While typed, rebuilds both agent combos from SearchRecords in the same order, keeping their
    /// indexes aligned, and clears the displayed agent.
    /// </summary>
    private void agentSearchTextBox_TextChanged(object sender, EventArgs e)
    {
        if (this.agentSearchTextBox.Focused)
        {
            this.agentComboBox.Items.Clear();
            this.agentNumberComboBox.Items.Clear();

            ItemSearch itemSearch = new ItemSearch();

            foreach (AmountTotals agent in itemSearch.SearchRecords(this.agentSearchTextBox.Text.ToString(), true))
            {
                this.agentComboBox.Items.Add(agent.Name);
                this.agentNumberComboBox.Items.Add(agent.Id);
            }

            this.agentComboBox.ResetText();
        }
    }

    /// <summary>
    /// Typing a payment percentage sets payment = total / 100 × percentage, capped at 100, so total
    /// 250 at 40 gives 100. A total of 0 forces both boxes to 0. The payment change then runs
    /// UpdateBalance.
    /// </summary>
    private void paymentPercentTextBox_TextChanged(object sender, EventArgs e)
    {
        if (this.paymentPercentTextBox.Focused)
        {
            double previousTotalPrice = 0.00;
            Double.TryParse(this.totalTextBox.Text.ToString(), out previousTotalPrice);

            if (!(previousTotalPrice == 0.00))
            {
                double percentage = 0.00;
                Double.TryParse(this.paymentPercentTextBox.Text.ToString(), out percentage);
                if (percentage > 100) { this.paymentPercentTextBox.Text = "100"; percentage = 100; }

                double payment = Math.Round(previousTotalPrice / 100.00 * percentage, 2);

                this.paymentTextBox.Text = payment.ToString();

                this.paymentPercentTextBox.SelectionStart = this.paymentPercentTextBox.Text.Length;
            }
            else
            {
                this.paymentTextBox.Text = "0";
                this.paymentPercentTextBox.Text = "0";
            }
        }
    }

    /// <summary>
    /// hintLabel shows while the recalculate button is hovered or focused.
    /// </summary>
    private void recalculateButton_MouseEnter(object sender, EventArgs e)
    {
        this.hintLabel.Visible = true;
    }

    private void recalculateButton_MouseLeave(object sender, EventArgs e)
    {
        this.hintLabel.Visible = false;
    }

    private void recalculateButton_Leave(object sender, EventArgs e)
    {
        this.hintLabel.Visible = false;
    }

    private void recalculateButton_Enter(object sender, EventArgs e)
    {
        this.hintLabel.Visible = true;
    }

    /// <summary>
    /// Clears the grey placeholder text set in InitializeComponent on first entry and switches to
    /// black text.
    /// </summary>
    private void searchNameTextBox_Enter(object sender, EventArgs e)
    {
        if (this.searchNameTextBox.Text.ToString() == "اسم الزبون")
        {
            this.searchNameTextBox.ForeColor = Color.Black;
            this.searchNameTextBox.ResetText();
        }

        if (!(this.searchNameTextBox.ForeColor == Color.Black))
        {
            this.searchNameTextBox.ForeColor = Color.Black;
        }
    }

    /// <summary>
    /// Same placeholder handling for the agent search box.
    /// </summary>
    private void agentSearchTextBox_Enter(object sender, EventArgs e)
    {
        if (this.agentSearchTextBox.Text.ToString() == "الموزع")
        {
            this.agentSearchTextBox.ForeColor = Color.Black;
            this.agentSearchTextBox.ResetText();
        }
    }

    /// <summary>
    /// Recentres the bottom panels, hint and title horizontally and keeps them at fixed distances
    /// from the bottom edge; the search and group panels line up their right edges with the right
    /// edge of a centred entryPanel. Invalidate repaints the gradient for the new size.
    /// </summary>
    private void SalesOrderEntryForm_Resize(object sender, EventArgs e)
    {
        this.totalsPanel.Left = (this.Width - this.totalsPanel.Width) / 2;
        this.totalsPanel.Top = this.Height - 147;

        this.hintLabel.Left = (this.Width - this.hintLabel.Width) / 2;
        this.hintLabel.Top = this.Height - 110;

        this.groupPanel.Left = ((this.Width - this.entryPanel.Width) / 2) + this.entryPanel.Width - this.groupPanel.Width;
        this.searchPanel.Left = ((this.Width - this.entryPanel.Width) / 2) + this.entryPanel.Width - this.searchPanel.Width;

        this.legendPanel.Left = (this.Width - this.legendPanel.Width) / 2;
        this.legendPanel.Top = this.Height - 65;

        this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;

        this.Invalidate();
    }

    /// <summary>
    /// In the code box, '*' adds 1000000 to a non-zero number below 1000000 and swallows the key,
    /// so 4521 becomes 1004521. Enter with text looks up the code; Enter on an empty box moves on
    /// with Tab.
    /// </summary>
    private void codeTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == @"*")
        {
            int number = 0;
            Int32.TryParse(this.codeTextBox.Text.ToString(), out number);

            if (!(number == 0) && number < 1000000)
            {
                this.codeTextBox.Text = (number + 1000000).ToString();
                e.Handled = true;
            }
        }
        else if (e.KeyChar == '\r')
        {
            if (this.codeTextBox.Text.ToString() == string.Empty)
            {
                SendKeys.Send(@"{Tab}");
            }
            else
            {
                this.SelectByCode(this.codeTextBox.Text.ToString());
            }
        }
    }

    /// <summary>
    /// Selects an item by code, from the code box or the serial port. ResolveProductCode returns
    /// the item id, rewrites code into the scheme id, with "0" meaning none, and gives a phone when
    /// phoneFound is non-zero. The item list is narrowed if needed, focus moves to quantity or
    /// price, and scheme and phone are filled. An unknown code clears the box and shows a message.
    /// </summary>
    private void SelectByCode(string selectedText)
    {
        this.searchNameTextBox.ResetText();
        this.itemComboBox.DroppedDown = false;

        PriceCalculator calculator = new PriceCalculator();
        string code = selectedText.ToString();

        int phoneFound = 0;
        string phone = string.Empty;
        int itemNumber = calculator.ResolveProductCode(ref code, out phoneFound, out phone);

        if (itemNumber > 0)
        {
            string selectedItemName = calculator.GetStringValueById(itemNumber);

            this.itemComboBox.Text = selectedItemName;

            // Same narrowing as the grid's edit column: reload the one item and set
            // fPreviouslySelectedCustomerNumber so FinishLine restores the full list.
            if (this.itemComboBox.SelectedIndex == -1 || !(this.selectedItemNumber == itemNumber))
            {
                Console.Beep();

                this.searchNameTextBox.ResetText();

                DataSet set = calculator.LoadDataSetById(itemNumber);
                this.itemComboBox.DataSource = set.Tables[0];
                this.itemComboBox.DisplayMember = "clb";
                this.itemComboBox.ValueMember = "cla";
                this.itemComboBox.Text = selectedItemName.ToString();

                this.fPreviouslySelectedCustomerNumber = true;

                this.selectedItemNumber = itemNumber;
            }

            if (this.quantityTextBox.Enabled) this.quantityTextBox.Focus();
            else this.unitPriceTextBox.Focus();

            if (code != "0") this.schemeNumberComboBox.Text = code;
            if (!(phoneFound == 0) && this.phoneTextBox.Enabled) this.phoneTextBox.Text = phone;
        }
        else
        {
            this.codeTextBox.ResetText();
            this.codeTextBox.Focus();

            MessageBox.Show("لا يوجد معرف بهذا الاسم الأول أو الهاتف النقال");
        }
    }

    /// <summary>
    /// Attaches to the shared port from RuntimeFlags, opening it only when RuntimeFlags.Initialized
    /// is set. When the port is already open, this form attaches no handler.
    /// </summary>
    private void OpenSerialPort()
    {
        portI = RuntimeFlags.SerialPort;

        if (!portI.IsOpen)
        {
            if (RuntimeFlags.Initialized) portI.Open();
            portI.DataReceived += new SerialDataReceivedEventHandler(this.portI_DataReceived);
        }
    }

    /// <summary>
    /// Runs on a port thread: reads what arrived there, then hands it to the UI thread with
    /// BeginInvoke. Data are buffered until they end with Environment.NewLine; the last two
    /// characters, the newline's length on Windows, are dropped and the rest goes to SelectByCode.
    /// </summary>
    private void portI_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        string data = portI.ReadExisting();

        this.BeginInvoke((MethodInvoker)delegate
        {
            buffer += data;

            if (buffer.EndsWith(Environment.NewLine))
            {
                buffer = buffer.Substring(0, buffer.Length - 2);

                this.SelectByCode(buffer);

                buffer = string.Empty;
            }
        });
    }

    /// <summary>
    /// Mirrors group name selections onto the hidden id combos, whose handlers load the next list.
    /// </summary>
    private void secondGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.secondGroupNumberComboBox.SelectedIndex = this.secondGroupComboBox.SelectedIndex;
    }

    private void firstGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.firstGroupNumberComboBox.SelectedIndex = this.firstGroupComboBox.SelectedIndex;
    }

    /// <summary>
    /// Without UseTwoDepartments the first group choice loads its second-level list. With it the
    /// two lists are independent and the choice loads items for the pair, the second combo's id
    /// passed first.
    /// </summary>
    private void firstGroupNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!(this.firstGroupNumberComboBox.SelectedIndex == -1))
        {
            if (!ConfigLoader.Options.UseTwoDepartments)
                this.LoadSecondGroups(Int32.Parse(this.firstGroupNumberComboBox.Text.ToString()));
            else
            {
                int firstDepartmentNumber = 0;
                Int32.TryParse(this.secondGroupNumberComboBox.Text.ToString(), out firstDepartmentNumber);

                int secondDepartmentNumber = 0;
                Int32.TryParse(this.firstGroupNumberComboBox.Text.ToString(), out secondDepartmentNumber);

                this.LoadItemsByGroups(firstDepartmentNumber, secondDepartmentNumber);
            }
        }
    }

    /// <summary>
    /// Loads items for the chosen second-level id, paired with the first group id only under
    /// UseTwoDepartments and with 0 otherwise.
    /// </summary>
    private void secondGroupNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!(this.secondGroupNumberComboBox.SelectedIndex == -1))
        {
            int firstLevelNumber = 0;
            Int32.TryParse(this.secondGroupNumberComboBox.Text.ToString(), out firstLevelNumber);

            int secondLevelNumber = 0;
            if (ConfigLoader.Options.UseTwoDepartments)
                Int32.TryParse(this.firstGroupNumberComboBox.Text.ToString(), out secondLevelNumber);

            this.LoadItemsByGroups(firstLevelNumber, secondLevelNumber);
        }
    }

    /// <summary>
    /// Rebinds itemComboBox to the items of the given levels and clears its text.
    /// </summary>
    private void LoadItemsByGroups(int firstLevelNumber, int secondLevelNumber)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet dataSet = calculator.LoadProductSearchDataSet(firstLevelNumber, secondLevelNumber, new bool[0]);

        this.itemComboBox.DataSource = dataSet.Tables[0];
        this.itemComboBox.DisplayMember = "clb";
        this.itemComboBox.ValueMember = "cla";
        this.itemComboBox.ResetText();
    }

    /// <summary>
    /// Fills the second-level lists, all entries when firstLevelNumber is 0, otherwise the active
    /// ones under it. A single entry is selected at once, which loads its items through the id
    /// combo's handler; otherwise the list drops down for a choice.
    /// </summary>
    private void LoadSecondGroups(int firstLevelNumber)
    {
        this.secondGroupComboBox.Items.Clear();
        this.secondGroupNumberComboBox.Items.Clear();

        CategoryRepository repository = new CategoryRepository();
        CategoryRow[] categories;

        if (firstLevelNumber != 0) categories = repository.GetActivePages(firstLevelNumber);
        else categories = repository.GetAllPages();

        foreach (CategoryRow category in categories)
        {
            this.secondGroupComboBox.Items.Add(category.Name);
            this.secondGroupNumberComboBox.Items.Add(category.Id);
        }

        if (this.secondGroupComboBox.Items.Count == 1)
        {
            this.secondGroupComboBox.SelectedIndex = 0;
        }
        else
        {
            this.secondGroupComboBox.DroppedDown = true;
        }
    }

    /// <summary>
    /// Paints the form background as a vertical gradient from the bottom edge to the top with the
    /// three RuntimeFlags colours; any exception while painting is swallowed.
    /// </summary>
    private void SalesOrderEntryForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float offsetAdditive = 0.00f;

            LinearGradientBrush gradientBrush = new LinearGradientBrush(
            new Point(0, this.ClientSize.Height),
            new Point(0, 0),
            Color.Red,
            Color.Red);

            ColorBlend colors = new ColorBlend();
            colors.Colors = new Color[] { RuntimeFlags.InfoBackColor, RuntimeFlags.InfoBorderColor, RuntimeFlags.InfoForeColor };
            colors.Positions = new float[] { 0.00f, offsetAdditive, 1.00f };
            gradientBrush.InterpolationColors = colors;

            e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
            gradientBrush.Dispose();
        }
        catch
        {
        }
    }

    /// <summary>
    /// Discount changes refresh the balance and make the next save redistribute the reduction.
    /// </summary>
    private void discountTextBox_TextChanged(object sender, EventArgs e)
    {
        this.UpdateBalance();

        fDoNotRevaluateDiscountPercentage = true;
    }

    /// <summary>
    /// Typing a discount percentage sets discount = total / 100 × percentage, capped at 100, so
    /// total 250 at 4 gives 10. A total of 0 forces both boxes to 0.
    /// </summary>
    private void discountPercentTotalTextBox_TextChanged(object sender, EventArgs e)
    {
        if (this.discountPercentTotalTextBox.Focused)
        {
            double totalPrice = 0.00;
            Double.TryParse(this.totalTextBox.Text.ToString(), out totalPrice);

            if (!(totalPrice == 0.00))
            {
                double percentage = 0.00;
                Double.TryParse(this.discountPercentTotalTextBox.Text.ToString(), out percentage);
                if (percentage > 100) { this.discountPercentTotalTextBox.Text = "100"; percentage = 100; }

                double discountTotal = Math.Round(totalPrice / 100.00 * percentage, 2);

                this.discountTextBox.Text = discountTotal.ToString();

                this.discountPercentTotalTextBox.SelectionStart = this.discountPercentTotalTextBox.Text.Length;
            }
            else
            {
                this.discountTextBox.Text = "0";
                this.discountPercentTotalTextBox.Text = "0";
            }
        }
    }

    /// <summary>
    /// Under IsOnline an empty phone box is prefilled with "07" and the caret goes to the end.
    /// </summary>
    private void phoneTextBox_Enter(object sender, EventArgs e)
    {
        if (this.phoneTextBox.Enabled && RuntimeFlags.IsOnline())
        {
            if (this.phoneTextBox.Text.Trim() == string.Empty) {
                this.phoneTextBox.Text = "07";
            }

            this.phoneTextBox.Select(this.phoneTextBox.Text.Length, 0);
        }
    }

    /// <summary>
    /// Under IsOnline a dash is appended once four characters are typed, so "1234" becomes "1234-",
    /// and the caret is moved to the end after the rewrite.
    /// </summary>
    private void phoneTextBox_TextChanged(object sender, EventArgs e)
    {
        if (this.phoneTextBox.Enabled && RuntimeFlags.IsOnline())
        {
            if (this.phoneTextBox.Text.Length == 4 && this.phoneTextBox.Text.IndexOf("-") == -1)
            {
                this.phoneTextBox.Text = this.phoneTextBox.Text + "-";
                this.phoneTextBox.Select(this.phoneTextBox.Text.Length, 0);
            }
            else if(this.phoneTextBox.Text.Length == 5)
            {
                this.phoneTextBox.Select(this.phoneTextBox.Text.Length, 0);
            }
        }
    }

    /// <summary>
    /// Under IsOnline, six characters with the dash at index 4 get a 0 inserted after it, so
    /// "1234-5" becomes "1234-05"; other six-character texts and anything shorter only show a
    /// message and stay as they are.
    /// </summary>
    private void phoneTextBox_Leave(object sender, EventArgs e)
    {
        if (this.phoneTextBox.Enabled && RuntimeFlags.IsOnline())
        {
            if (this.phoneTextBox.Text.Length == 6)
            {
                if (this.phoneTextBox.Text.IndexOf("-") == 4)
                {
                    this.phoneTextBox.Text = this.phoneTextBox.Text.Insert(5, "0");
                }
                else
                {
                    MessageBox.Show("رقم الهاتف النقال غير صحيح، يتوجب أن يكون من 10 أرقام مثل 07ddddddd-0");
                }
            }
            else if (this.phoneTextBox.Text.Length < 6)
            {
                MessageBox.Show("رقم الهاتف النقال غير صحيح، يتوجب أن يكون من 10 أرقام مثل 07ddddddd-0");
            }
        }
    }

    /// <summary>
    /// Opens RecordEditForm for the current item and scheme. A non-zero ResultId rebinds
    /// itemComboBox to that record alone, selects it and sets fPreviouslySelectedCustomerNumber so
    /// FinishLine later restores the full list.
    /// </summary>
    private void pickItemButton_Click(object sender, EventArgs e)
    {
        int schemeNumber = 0;

        Int32.TryParse(this.schemeNumberComboBox.Text, out schemeNumber);

        RecordEditForm form = new RecordEditForm(true, new int[] { selectedItemNumber, schemeNumber });
        form.ShowDialog();

        if (RecordEditForm.ResultId != 0)
        {
            int num = RecordEditForm.ResultId;

            this.itemComboBox.SelectedIndex = -1;

            PriceCalculator calculator = new PriceCalculator();
            DataSet set = calculator.LoadDataSetById(num);
            this.itemComboBox.DataSource = set.Tables[0];
            this.itemComboBox.DisplayMember = "clb";
            this.itemComboBox.ValueMember = "cla";
            this.itemComboBox.SelectedIndex = 0;

            fPreviouslySelectedCustomerNumber = true;
            this.selectedItemNumber = num;

            this.quantityTextBox.Focus();
        }
    }

    /// <summary>
    /// After RecordEditorForm returns a non-zero ResultId, both agent lists are rebuilt from an
    /// empty search and the returned name is selected by text.
    /// </summary>
    private void pickAgentButton_Click(object sender, EventArgs e)
    {
        RecordEditorForm between2 = new RecordEditorForm(0, true);
        between2.ShowDialog();

        if (RecordEditorForm.ResultId != 0)
        {
            this.agentComboBox.Items.Clear();
            this.agentNumberComboBox.Items.Clear();

            ItemSearch itemSearch = new ItemSearch();

            foreach (AmountTotals agent in itemSearch.SearchRecords(string.Empty, true))
            {
                this.agentComboBox.Items.Add(agent.Name);
                this.agentNumberComboBox.Items.Add(agent.Id);
            }

            this.agentComboBox.Text = RecordEditorForm.ResultName;
        }
    }

    /// <summary>
    /// Wired to entryPanel's Paint; draws nothing.
    /// </summary>
    private void entryPanel_Paint(object sender, PaintEventArgs e)
    {

    }

    /// <summary>
    /// Clicking the item count caption sums quantity × GetAmount(scheme) over all rows and shows it
    /// rounded to 2, so rows of 3 and 2 at amount 12 show 60.
    /// </summary>
    private void itemCountCaptionLabel_Click(object sender, EventArgs e)
    {
        double total = 0.00;

        int count = this.itemsGridView.RowCount;

        RecordRepository repository = new RecordRepository();

        for (int row = 0; row < count; row++)
        {
            int scheme = Int32.Parse(this.itemsGridView.Rows[row].Cells[this.schemeNumberColumn.Name].Value.ToString());
            double value2 = Double.Parse(this.itemsGridView.Rows[row].Cells[this.quantityColumn.Name].Value.ToString());

            total += value2 * repository.GetAmount(scheme);
        }

        MessageBox.Show("العملة المحلية" + " " + Math.Round(total, 2).ToString());
    }

    /// <summary>
    /// Rate total changes, from inserts, edits or RedistributeDiscount, refresh the balance.
    /// </summary>
    private void rateTotalTextBox_TextChanged(object sender, EventArgs e)
    {
        this.UpdateBalance();
    }

    /// <summary>
    /// Detaches this form's handler from the shared serial port; the port itself is neither closed
    /// nor disposed here. Removing a newly built delegate works because delegates compare by target
    /// and method.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        if (disposing && portI != null)
        {
            portI.DataReceived -= new SerialDataReceivedEventHandler(this.portI_DataReceived);
        }
        base.Dispose(disposing);
    }
}
