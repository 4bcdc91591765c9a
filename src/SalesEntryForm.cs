/*
 * Holds the sales-entry form's per-document state and its controls, and builds the whole window in
 * InitializeComponent, which the constructors must call before any other form code touches a
 * control. Control and grid-column names come from the same ResourceStrings keys that the handlers
 * later use to find grid cells, so a key here must stay in step with those lookups.
 */
using System.Windows.Forms;
using BarcodeLib;
using System.Drawing;
using System.IO.Ports;

public sealed partial class SalesEntryForm
{
	/// <summary>
	/// Zero while a new document is being entered; editing sets it and Save writes it into the
	/// header, and ClearDocument resets it to zero.
	/// </summary>
	int documentId = 0;
	int sourceInvoiceNumber = 0;
	/// <summary>
	/// When true, source-invoice and stock checks leave this document's own saved lines out of the
	/// comparison.
	/// </summary>
	bool isEditMode = false;
	bool closeAfterSave = false;
	int selectedItemId = 0;
	/// <summary>
	/// 0 list, 1 name, 2 group, 3 code; ResetLineInput uses it to choose which control gets focus
	/// after a line is added.
	/// </summary>
	int searchMode = 0;
	/// <summary>
	/// Set when the item list was narrowed to one item, so FinishLineEntry reloads the full list.
	/// </summary>
	bool itemListFiltered = false;
	/// <summary>
	/// When true, a typed line total recomputes the quantity instead of the price or discount.
	/// </summary>
	bool quantityFromTotal = false;
	/// <summary>
	/// Makes Save rerun the per-line net-price recalculation before saving.
	/// </summary>
	bool headerAmountsChanged = false;
	/// <summary>
	/// Collects serial chunks until the terminator arrives; the last two characters are then cut
	/// off before the code lookup.
	/// </summary>
	string scannerBuffer = string.Empty;
	int pickedItemId = 0;
	int pickedUnitId = 0;
	string pickedDescription = string.Empty;
	string pickedNote = string.Empty;
	double pickedUnitPrice = 0;
	/// <summary>
	/// Upper limit for a line picked from the source invoice, compared in base units: 2 picked at
	/// amount 12 gives 24, so entering 3 at amount 12 (36) is refused.
	/// </summary>
	double pickedQuantity = 0;
	private SerialPort scannerPort;
	private ComboBox itemComboBox;
	private Label unitLabel;
	private TextBox quantityTextBox;
	private Label quantityLabel;
	private ComboBox unitComboBox;
	/// <summary>
	/// Hidden and kept index-aligned with unitComboBox; each id combo box pairs with its visible
	/// name box the same way.
	/// </summary>
	private ComboBox unitIdComboBox;
	private DataGridView linesGrid;
	private Button addButton;
	private ComboBox customerIdComboBox;
	private ComboBox customerComboBox;
	private Button saveButton;
	private TextBox priceTextBox;
	private Label priceLabel;
	private TextBox lineTotalTextBox;
	private Label lineTotalLabel;
	private Label discountPercentLabel;
	private TextBox discountPercentTextBox;
	private Label percentLabel;
	private Label totalLabel;
	private TextBox totalTextBox;
	private ComboBox storeComboBox;
	private ComboBox storeIdComboBox;
	private Label storeLabel;
	private Label netLabel;
	private TextBox netTextBox;
	private Label discountLabel;
	private TextBox discountTextBox;
	private Button recalcButton;
	private TextBox nameSearchTextBox;
	private TextBox customerSearchTextBox;
	private TextBox discountRateTextBox;
	private Label customerLabel;
	private Label itemLabel;
	private Label discountRatePercentLabel;
	private DateTimePicker datePicker;
	private Label dateLabel;
	private Label recalcHintLabel;
	private Label lineCountCaptionLabel;
	private Label lineCountLabel;
	private Label noteLabel;
	private TextBox noteTextBox;
	private Label numberLabel;
	private TextBox numberTextBox;
	private Panel totalsPanel;
	private Panel entryPanel;
	private Label titleLabel;
	private TextBox codeSearchTextBox;
	private Label codeLabel;
	private Label groupLabel;
	private ComboBox categoryIdComboBox;
	private ComboBox categoryComboBox;
	private ComboBox groupIdComboBox;
	private Label categoryLabel;
	private ComboBox groupComboBox;
	private Label nameLabel;
	private Panel searchPanel;
	private Panel groupPanel;
	private Label shortcutKey1Label;
	private Label shortcut1Label;
	private Label shortcut2Label;
	private Label shortcutKey2Label;
	private Label shortcut3Label;
	private Label shortcutKey3Label;
	private Label shortcut4Label;
	private Label shortcutKey4Label;
	private Label shortcut8Label;
	private Label shortcutKey8Label;
	private Panel shortcutsPanel;
	private Label shortcut6Label;
	private Label shortcutKey6Label;
	private Label additionsLabel;
	private TextBox additionsTextBox;
	private Label sourceInvoiceLabel;
	private TextBox sourceInvoiceTextBox;
	private Panel itemPanel;
	private Label codeShortcutLabel;
	private Label codeShortcutKeyLabel;
	private Panel lineEntryPanel;
	private Label batchLabel;
	private Label additionsPercentLabel;
	private TextBox additionsRateTextBox;
	private Button invoiceMenuButton;
	private TextBox batchTextBox;
	private Label shortcut7Label;
	private Label shortcutKey7Label;
	private Button pickFromInvoiceButton;
	private Panel itemCodePanel;
	private Label itemCodeLabel;
	private Label shortcut5Label;
	private Label shortcutKey5Label;
	private DataGridViewTextBoxColumn idColumn;
	private DataGridViewTextBoxColumn unitIdColumn;
	private DataGridViewTextBoxColumn itemColumn;
	private DataGridViewTextBoxColumn quantityColumn;
	private DataGridViewTextBoxColumn unitColumn;
	private DataGridViewTextBoxColumn priceColumn;
	private DataGridViewTextBoxColumn discountPercentColumn;
	private DataGridViewTextBoxColumn totalColumn;
	private DataGridViewTextBoxColumn storeColumn;
	private DataGridViewTextBoxColumn netPriceColumn;
	private DataGridViewTextBoxColumn storeIdColumn;
	private DataGridViewCheckBoxColumn hasBatchColumn;
	private DataGridViewTextBoxColumn batchColumn;
	private DataGridViewCheckBoxColumn isNewColumn;
	private DataGridViewButtonColumn editColumn;
	private DataGridViewButtonColumn deleteColumn;
	System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	/// <summary>
	/// The grid is read-only and has no user-added rows, so rows appear only through code.
	/// </summary>
	private void InitializeComponent()
	{
		itemComboBox = new ComboBox();
		unitLabel = new Label();
		quantityTextBox = new TextBox();
		quantityLabel = new Label();
		unitComboBox = new ComboBox();
		unitIdComboBox = new ComboBox();
		linesGrid = new DataGridView();
		idColumn = new DataGridViewTextBoxColumn();
		unitIdColumn = new DataGridViewTextBoxColumn();
		itemColumn = new DataGridViewTextBoxColumn();
		quantityColumn = new DataGridViewTextBoxColumn();
		unitColumn = new DataGridViewTextBoxColumn();
		priceColumn = new DataGridViewTextBoxColumn();
		discountPercentColumn = new DataGridViewTextBoxColumn();
		totalColumn = new DataGridViewTextBoxColumn();
		storeColumn = new DataGridViewTextBoxColumn();
		netPriceColumn = new DataGridViewTextBoxColumn();
		storeIdColumn = new DataGridViewTextBoxColumn();
		hasBatchColumn = new DataGridViewCheckBoxColumn();
		batchColumn = new DataGridViewTextBoxColumn();
		isNewColumn = new DataGridViewCheckBoxColumn();
		editColumn = new DataGridViewButtonColumn();
		deleteColumn = new DataGridViewButtonColumn();
		addButton = new Button();
		customerIdComboBox = new ComboBox();
		customerComboBox = new ComboBox();
		saveButton = new Button();
		priceTextBox = new TextBox();
		priceLabel = new Label();
		lineTotalTextBox = new TextBox();
		lineTotalLabel = new Label();
		discountPercentLabel = new Label();
		discountPercentTextBox = new TextBox();
		percentLabel = new Label();
		totalLabel = new Label();
		totalTextBox = new TextBox();
		storeComboBox = new ComboBox();
		storeIdComboBox = new ComboBox();
		storeLabel = new Label();
		netLabel = new Label();
		netTextBox = new TextBox();
		discountLabel = new Label();
		discountTextBox = new TextBox();
		recalcButton = new Button();
		nameSearchTextBox = new TextBox();
		customerSearchTextBox = new TextBox();
		discountRateTextBox = new TextBox();
		customerLabel = new Label();
		itemLabel = new Label();
		discountRatePercentLabel = new Label();
		datePicker = new DateTimePicker();
		dateLabel = new Label();
		recalcHintLabel = new Label();
		lineCountCaptionLabel = new Label();
		lineCountLabel = new Label();
		noteLabel = new Label();
		noteTextBox = new TextBox();
		numberLabel = new Label();
		numberTextBox = new TextBox();
		totalsPanel = new Panel();
		additionsRateTextBox = new TextBox();
		additionsLabel = new Label();
		additionsTextBox = new TextBox();
		additionsPercentLabel = new Label();
		entryPanel = new Panel();
		itemCodePanel = new Panel();
		itemCodeLabel = new Label();
		batchTextBox = new TextBox();
		batchLabel = new Label();
		lineEntryPanel = new Panel();
		itemPanel = new Panel();
		pickFromInvoiceButton = new Button();
		codeSearchTextBox = new TextBox();
		titleLabel = new Label();
		codeLabel = new Label();
		groupLabel = new Label();
		categoryIdComboBox = new ComboBox();
		categoryComboBox = new ComboBox();
		groupIdComboBox = new ComboBox();
		categoryLabel = new Label();
		groupComboBox = new ComboBox();
		nameLabel = new Label();
		searchPanel = new Panel();
		groupPanel = new Panel();
		shortcutKey1Label = new Label();
		shortcut1Label = new Label();
		shortcut2Label = new Label();
		shortcutKey2Label = new Label();
		shortcut3Label = new Label();
		shortcutKey3Label = new Label();
		shortcut4Label = new Label();
		shortcutKey4Label = new Label();
		shortcut8Label = new Label();
		shortcutKey8Label = new Label();
		shortcutsPanel = new Panel();
		shortcut5Label = new Label();
		shortcutKey5Label = new Label();
		codeShortcutLabel = new Label();
		codeShortcutKeyLabel = new Label();
		shortcut6Label = new Label();
		shortcutKey6Label = new Label();
		shortcut7Label = new Label();
		shortcutKey7Label = new Label();
		sourceInvoiceLabel = new Label();
		sourceInvoiceTextBox = new TextBox();
		invoiceMenuButton = new Button();
		((System.ComponentModel.ISupportInitialize)(linesGrid)).BeginInit();
		totalsPanel.SuspendLayout();
		entryPanel.SuspendLayout();
		itemCodePanel.SuspendLayout();
		lineEntryPanel.SuspendLayout();
		itemPanel.SuspendLayout();
		searchPanel.SuspendLayout();
		groupPanel.SuspendLayout();
		shortcutsPanel.SuspendLayout();
		SuspendLayout();
		// 
		// itemComboBox
		// 
		itemComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		itemComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
		itemComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		itemComboBox.FormattingEnabled = true;
		itemComboBox.Location = new System.Drawing.Point(142, 2);
		itemComboBox.Name = ResourceStrings.Lookup(506994301);
		itemComboBox.RightToLeft = RightToLeft.Yes;
		itemComboBox.Size = new System.Drawing.Size(343, 21);
		itemComboBox.TabIndex = 1;
		itemComboBox.SelectedIndexChanged += ItemComboBox_SelectedIndexChanged;
		// 
		// unitLabel
		// 
		unitLabel.AutoSize = true;
		unitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		unitLabel.Location = new System.Drawing.Point(429, 8);
		unitLabel.Name = ResourceStrings.Lookup(506994335);
		unitLabel.Size = new System.Drawing.Size(36, 13);
		unitLabel.TabIndex = 51;
		unitLabel.Text = ResourceStrings.Lookup(507015058);
		// 
		// quantityTextBox
		// 
		quantityTextBox.Location = new System.Drawing.Point(1, 2);
		quantityTextBox.Name = ResourceStrings.Lookup(506994255);
		quantityTextBox.Size = new System.Drawing.Size(63, 20);
		quantityTextBox.TabIndex = 2;
		quantityTextBox.TextAlign = HorizontalAlignment.Center;
		quantityTextBox.TextChanged += QuantityTextBox_TextChanged;
		quantityTextBox.KeyPress += DecimalTextBox_KeyPress;
		// 
		// quantityLabel
		// 
		quantityLabel.AutoSize = true;
		quantityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		quantityLabel.Location = new System.Drawing.Point(66, 6);
		quantityLabel.Name = ResourceStrings.Lookup(507003249);
		quantityLabel.Size = new System.Drawing.Size(36, 13);
		quantityLabel.TabIndex = 50;
		quantityLabel.Text = ResourceStrings.Lookup(507015015);
		// 
		// unitComboBox
		// 
		unitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		unitComboBox.FormattingEnabled = true;
		unitComboBox.Location = new System.Drawing.Point(336, 4);
		unitComboBox.Name = ResourceStrings.Lookup(507018638);
		unitComboBox.RightToLeft = RightToLeft.Yes;
		unitComboBox.Size = new System.Drawing.Size(91, 21);
		unitComboBox.TabIndex = 1;
		unitComboBox.SelectedIndexChanged += UnitComboBox_SelectedIndexChanged;
		// 
		// unitIdComboBox
		// 
		unitIdComboBox.FormattingEnabled = true;
		unitIdComboBox.Location = new System.Drawing.Point(387, 6);
		unitIdComboBox.Name = ResourceStrings.Lookup(507018587);
		unitIdComboBox.RightToLeft = RightToLeft.Yes;
		unitIdComboBox.Size = new System.Drawing.Size(10, 21);
		unitIdComboBox.TabIndex = 48;
		unitIdComboBox.Visible = false;
		unitIdComboBox.SelectedIndexChanged += UnitIdComboBox_SelectedIndexChanged;
		// 
		// linesGrid
		// 
		linesGrid.AllowUserToAddRows = false;
		linesGrid.AllowUserToDeleteRows = false;
		linesGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
		linesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		linesGrid.Columns.AddRange(new DataGridViewColumn[] {
            idColumn,
            unitIdColumn,
            itemColumn,
            quantityColumn,
            unitColumn,
            priceColumn,
            discountPercentColumn,
            totalColumn,
            storeColumn,
            netPriceColumn,
            storeIdColumn,
            hasBatchColumn,
            batchColumn,
            isNewColumn,
            editColumn,
            deleteColumn});
		linesGrid.Location = new System.Drawing.Point(35, 204);
		linesGrid.MultiSelect = false;
		linesGrid.Name = ResourceStrings.Lookup(507018556);
		linesGrid.ReadOnly = true;
		linesGrid.RightToLeft = RightToLeft.Yes;
		linesGrid.RowHeadersWidth = 5;
		linesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		linesGrid.Size = new System.Drawing.Size(1206, 243);
		linesGrid.TabIndex = 1;
		linesGrid.CellClick += LinesGrid_CellClick;
		// 
		// idColumn
		// 
		idColumn.DataPropertyName = ResourceStrings.Lookup(507018536);
		idColumn.HeaderText = ResourceStrings.Lookup(507048324);
		idColumn.Name = ResourceStrings.Lookup(507017098);
		idColumn.ReadOnly = true;
		idColumn.Visible = false;
		// 
		// unitIdColumn
		// 
		unitIdColumn.DataPropertyName = ResourceStrings.Lookup(507018587);
		unitIdColumn.HeaderText = ResourceStrings.Lookup(507018587);
		unitIdColumn.Name = ResourceStrings.Lookup(507017153);
		unitIdColumn.ReadOnly = true;
		unitIdColumn.Visible = false;
		// 
		// itemColumn
		// 
		itemColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
		itemColumn.HeaderText = ResourceStrings.Lookup(506987580);
		itemColumn.MinimumWidth = 80;
		itemColumn.Name = ResourceStrings.Lookup(507017214);
		itemColumn.ReadOnly = true;
		itemColumn.Width = 180;
		// 
		// quantityColumn
		// 
		quantityColumn.DataPropertyName = ResourceStrings.Lookup(507018604);
		quantityColumn.HeaderText = ResourceStrings.Lookup(507015015);
		quantityColumn.Name = ResourceStrings.Lookup(507017170);
		quantityColumn.ReadOnly = true;
		// 
		// unitColumn
		// 
		unitColumn.DataPropertyName = ResourceStrings.Lookup(507018638);
		unitColumn.HeaderText = ResourceStrings.Lookup(507015058);
		unitColumn.Name = ResourceStrings.Lookup(507017185);
		unitColumn.ReadOnly = true;
		// 
		// priceColumn
		// 
		priceColumn.DataPropertyName = ResourceStrings.Lookup(507018656);
		priceColumn.HeaderText = ResourceStrings.Lookup(507018708);
		priceColumn.Name = ResourceStrings.Lookup(507016720);
		priceColumn.ReadOnly = true;
		// 
		// discountPercentColumn
		// 
		discountPercentColumn.DataPropertyName = ResourceStrings.Lookup(507018699);
		discountPercentColumn.HeaderText = ResourceStrings.Lookup(507018746);
		discountPercentColumn.Name = ResourceStrings.Lookup(507016704);
		discountPercentColumn.ReadOnly = true;
		// 
		// totalColumn
		// 
		totalColumn.DataPropertyName = ResourceStrings.Lookup(507018257);
		totalColumn.HeaderText = ResourceStrings.Lookup(507018202);
		totalColumn.Name = ResourceStrings.Lookup(507016767);
		totalColumn.ReadOnly = true;
		// 
		// storeColumn
		// 
		storeColumn.DataPropertyName = ResourceStrings.Lookup(507018306);
		storeColumn.HeaderText = ResourceStrings.Lookup(507018354);
		storeColumn.Name = ResourceStrings.Lookup(507016737);
		storeColumn.ReadOnly = true;
		// 
		// netPriceColumn
		// 
		netPriceColumn.DataPropertyName = ResourceStrings.Lookup(507016783);
		netPriceColumn.HeaderText = ResourceStrings.Lookup(507049864);
		netPriceColumn.Name = ResourceStrings.Lookup(507016783);
		netPriceColumn.ReadOnly = true;
		// 
		// storeIdColumn
		// 
		storeIdColumn.DataPropertyName = ResourceStrings.Lookup(507018922);
		storeIdColumn.HeaderText = ResourceStrings.Lookup(507016785);
		storeIdColumn.Name = ResourceStrings.Lookup(507016785);
		storeIdColumn.ReadOnly = true;
		storeIdColumn.Visible = false;
		// 
		// hasBatchColumn
		// 
		hasBatchColumn.HeaderText = ResourceStrings.Lookup(507016811);
		hasBatchColumn.Name = ResourceStrings.Lookup(507016811);
		hasBatchColumn.ReadOnly = true;
		hasBatchColumn.Visible = false;
		// 
		// batchColumn
		// 
		batchColumn.HeaderText = ResourceStrings.Lookup(507015120);
		batchColumn.Name = ResourceStrings.Lookup(507016830);
		batchColumn.ReadOnly = true;
		// 
		// isNewColumn
		// 
		isNewColumn.HeaderText = ResourceStrings.Lookup(507016885);
		isNewColumn.Name = ResourceStrings.Lookup(507016885);
		isNewColumn.ReadOnly = true;
		isNewColumn.Visible = false;
		// 
		// editColumn
		// 
		editColumn.HeaderText = string.Empty;
		editColumn.Name = ResourceStrings.Lookup(506988581);
		editColumn.ReadOnly = true;
		editColumn.Text = ResourceStrings.Lookup(506998220);
		editColumn.UseColumnTextForButtonValue = true;
		editColumn.Width = 65;
		// 
		// deleteColumn
		// 
		deleteColumn.HeaderText = string.Empty;
		deleteColumn.Name = ResourceStrings.Lookup(507018447);
		deleteColumn.ReadOnly = true;
		deleteColumn.Text = ResourceStrings.Lookup(507018981);
		deleteColumn.UseColumnTextForButtonValue = true;
		deleteColumn.Width = 65;
		// 
		// addButton
		// 
		addButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		addButton.Location = new System.Drawing.Point(-1, 3);
		addButton.Name = ResourceStrings.Lookup(506994199);
		addButton.Size = new System.Drawing.Size(45, 25);
		addButton.TabIndex = 3;
		addButton.Text = ResourceStrings.Lookup(507007057);
		addButton.UseVisualStyleBackColor = true;
		addButton.Click += AddButton_Click;
		// 
		// customerIdComboBox
		// 
		customerIdComboBox.FormattingEnabled = true;
		customerIdComboBox.Location = new System.Drawing.Point(19, 86);
		customerIdComboBox.Name = ResourceStrings.Lookup(507207729);
		customerIdComboBox.Size = new System.Drawing.Size(10, 21);
		customerIdComboBox.TabIndex = 55;
		customerIdComboBox.Visible = false;
		customerIdComboBox.SelectedIndexChanged += CustomerIdComboBox_SelectedIndexChanged;
		// 
		// customerComboBox
		// 
		customerComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		customerComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		customerComboBox.FormattingEnabled = true;
		customerComboBox.Location = new System.Drawing.Point(35, 86);
		customerComboBox.Name = ResourceStrings.Lookup(507011883);
		customerComboBox.RightToLeft = RightToLeft.Yes;
		customerComboBox.Size = new System.Drawing.Size(245, 21);
		customerComboBox.TabIndex = 6;
		customerComboBox.SelectedIndexChanged += CustomerComboBox_SelectedIndexChanged;
		// 
		// saveButton
		// 
		saveButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
		saveButton.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
		saveButton.Location = new System.Drawing.Point(35, 482);
		saveButton.Name = ResourceStrings.Lookup(506993583);
		saveButton.Size = new System.Drawing.Size(107, 40);
		saveButton.TabIndex = 9;
		saveButton.Text = ResourceStrings.Lookup(506998247);
		saveButton.UseVisualStyleBackColor = true;
		saveButton.Click += SaveButton_Click;
		// 
		// priceTextBox
		// 
		priceTextBox.Location = new System.Drawing.Point(245, 4);
		priceTextBox.Name = ResourceStrings.Lookup(507018656);
		priceTextBox.Size = new System.Drawing.Size(57, 20);
		priceTextBox.TabIndex = 2;
		priceTextBox.TextAlign = HorizontalAlignment.Center;
		priceTextBox.TextChanged += PriceTextBox_TextChanged;
		priceTextBox.KeyPress += TwoDecimalTextBox_KeyPress;
		// 
		// priceLabel
		// 
		priceLabel.AutoSize = true;
		priceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		priceLabel.Location = new System.Drawing.Point(303, 7);
		priceLabel.Name = ResourceStrings.Lookup(507007096);
		priceLabel.Size = new System.Drawing.Size(29, 13);
		priceLabel.TabIndex = 58;
		priceLabel.Text = ResourceStrings.Lookup(507015041);
		// 
		// lineTotalTextBox
		// 
		lineTotalTextBox.Location = new System.Drawing.Point(0, 3);
		lineTotalTextBox.Name = ResourceStrings.Lookup(506994616);
		lineTotalTextBox.Size = new System.Drawing.Size(63, 20);
		lineTotalTextBox.TabIndex = 4;
		lineTotalTextBox.TextAlign = HorizontalAlignment.Center;
		lineTotalTextBox.TextChanged += LineTotalTextBox_TextChanged;
		lineTotalTextBox.KeyPress += DecimalTextBox_KeyPress;
		// 
		// lineTotalLabel
		// 
		lineTotalLabel.AutoSize = true;
		lineTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lineTotalLabel.Location = new System.Drawing.Point(63, 7);
		lineTotalLabel.Name = ResourceStrings.Lookup(507010775);
		lineTotalLabel.Size = new System.Drawing.Size(48, 13);
		lineTotalLabel.TabIndex = 60;
		lineTotalLabel.Text = ResourceStrings.Lookup(507018202);
		// 
		// discountPercentLabel
		// 
		discountPercentLabel.AutoSize = true;
		discountPercentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		discountPercentLabel.Location = new System.Drawing.Point(181, 6);
		discountPercentLabel.Name = ResourceStrings.Lookup(507010761);
		discountPercentLabel.Size = new System.Drawing.Size(65, 13);
		discountPercentLabel.TabIndex = 62;
		discountPercentLabel.Text = ResourceStrings.Lookup(507018746);
		// 
		// discountPercentTextBox
		// 
		discountPercentTextBox.Location = new System.Drawing.Point(130, 3);
		discountPercentTextBox.MaxLength = 5;
		discountPercentTextBox.Name = ResourceStrings.Lookup(506994562);
		discountPercentTextBox.Size = new System.Drawing.Size(50, 20);
		discountPercentTextBox.TabIndex = 3;
		discountPercentTextBox.TextAlign = HorizontalAlignment.Center;
		discountPercentTextBox.TextChanged += DiscountPercentTextBox_TextChanged;
		discountPercentTextBox.KeyPress += TwoDecimalTextBox_KeyPress;
		// 
		// percentLabel
		// 
		percentLabel.AutoSize = true;
		percentLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		percentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		percentLabel.Location = new System.Drawing.Point(109, 6);
		percentLabel.Name = ResourceStrings.Lookup(507005021);
		percentLabel.Size = new System.Drawing.Size(21, 14);
		percentLabel.TabIndex = 63;
		percentLabel.Text = ResourceStrings.Lookup(506994226);
		// 
		// totalLabel
		// 
		totalLabel.AutoSize = true;
		totalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		totalLabel.Location = new System.Drawing.Point(692, 8);
		totalLabel.Name = ResourceStrings.Lookup(507005180);
		totalLabel.Size = new System.Drawing.Size(48, 13);
		totalLabel.TabIndex = 65;
		totalLabel.Text = ResourceStrings.Lookup(507018202);
		// 
		// totalTextBox
		// 
		totalTextBox.Location = new System.Drawing.Point(592, 4);
		totalTextBox.Name = ResourceStrings.Lookup(507018155);
		totalTextBox.ReadOnly = true;
		totalTextBox.Size = new System.Drawing.Size(94, 20);
		totalTextBox.TabIndex = 0;
		totalTextBox.TextAlign = HorizontalAlignment.Center;
		totalTextBox.TextChanged += TotalTextBox_TextChanged;
		// 
		// storeComboBox
		// 
		storeComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		storeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		storeComboBox.FormattingEnabled = true;
		storeComboBox.Location = new System.Drawing.Point(985, 38);
		storeComboBox.Name = ResourceStrings.Lookup(507018972);
		storeComboBox.RightToLeft = RightToLeft.Yes;
		storeComboBox.Size = new System.Drawing.Size(206, 21);
		storeComboBox.TabIndex = 15;
		storeComboBox.SelectedIndexChanged += StoreComboBox_SelectedIndexChanged;
		// 
		// storeIdComboBox
		// 
		storeIdComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		storeIdComboBox.FormattingEnabled = true;
		storeIdComboBox.Location = new System.Drawing.Point(979, 38);
		storeIdComboBox.Name = ResourceStrings.Lookup(507018922);
		storeIdComboBox.RightToLeft = RightToLeft.Yes;
		storeIdComboBox.Size = new System.Drawing.Size(10, 21);
		storeIdComboBox.TabIndex = 0;
		storeIdComboBox.Visible = false;
		storeIdComboBox.SelectedIndexChanged += StoreIdComboBox_SelectedIndexChanged;
		// 
		// storeLabel
		// 
		storeLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		storeLabel.AutoSize = true;
		storeLabel.BackColor = System.Drawing.Color.Transparent;
		storeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		storeLabel.Location = new System.Drawing.Point(1202, 41);
		storeLabel.Name = ResourceStrings.Lookup(507007441);
		storeLabel.Size = new System.Drawing.Size(39, 13);
		storeLabel.TabIndex = 68;
		storeLabel.Text = ResourceStrings.Lookup(507018354);
		// 
		// netLabel
		// 
		netLabel.AutoSize = true;
		netLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		netLabel.Location = new System.Drawing.Point(141, 6);
		netLabel.Name = ResourceStrings.Lookup(507003645);
		netLabel.Size = new System.Drawing.Size(70, 13);
		netLabel.TabIndex = 70;
		netLabel.Text = ResourceStrings.Lookup(507047969);
		// 
		// netTextBox
		// 
		netTextBox.Location = new System.Drawing.Point(43, 3);
		netTextBox.Name = ResourceStrings.Lookup(507049571);
		netTextBox.ReadOnly = true;
		netTextBox.Size = new System.Drawing.Size(96, 20);
		netTextBox.TabIndex = 4;
		netTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// discountLabel
		// 
		discountLabel.AutoSize = true;
		discountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		discountLabel.Location = new System.Drawing.Point(561, 7);
		discountLabel.Name = ResourceStrings.Lookup(507003195);
		discountLabel.Size = new System.Drawing.Size(31, 13);
		discountLabel.TabIndex = 72;
		discountLabel.Text = ResourceStrings.Lookup(507049598);
		// 
		// discountTextBox
		// 
		discountTextBox.Location = new System.Drawing.Point(478, 4);
		discountTextBox.Name = ResourceStrings.Lookup(507038243);
		discountTextBox.Size = new System.Drawing.Size(80, 20);
		discountTextBox.TabIndex = 1;
		discountTextBox.TextAlign = HorizontalAlignment.Center;
		discountTextBox.TextChanged += DiscountTextBox_TextChanged;
		discountTextBox.KeyPress += DecimalTextBox_KeyPress;
		// 
		// recalcButton
		// 
		recalcButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		recalcButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		recalcButton.Location = new System.Drawing.Point(5, 2);
		recalcButton.Name = ResourceStrings.Lookup(507051314);
		recalcButton.Size = new System.Drawing.Size(36, 23);
		recalcButton.TabIndex = 3;
		recalcButton.Text = ResourceStrings.Lookup(507051745);
		recalcButton.UseVisualStyleBackColor = true;
		recalcButton.Click += RecalcButton_Click;
		recalcButton.Enter += RecalcButton_Enter;
		recalcButton.Leave += RecalcButton_Leave;
		recalcButton.MouseEnter += RecalcButton_MouseEnter;
		recalcButton.MouseLeave += RecalcButton_MouseLeave;
		// 
		// nameSearchTextBox
		// 
		nameSearchTextBox.ForeColor = System.Drawing.Color.Gray;
		nameSearchTextBox.Location = new System.Drawing.Point(10, 31);
		nameSearchTextBox.Name = ResourceStrings.Lookup(506994046);
		nameSearchTextBox.Size = new System.Drawing.Size(174, 20);
		nameSearchTextBox.TabIndex = 0;
		nameSearchTextBox.Text = ResourceStrings.Lookup(506991841);
		nameSearchTextBox.TextAlign = HorizontalAlignment.Center;
		nameSearchTextBox.TextChanged += NameSearchTextBox_TextChanged;
		nameSearchTextBox.Enter += NameSearchTextBox_Enter;
		// 
		// customerSearchTextBox
		// 
		customerSearchTextBox.ForeColor = System.Drawing.Color.Gray;
		customerSearchTextBox.Location = new System.Drawing.Point(35, 62);
		customerSearchTextBox.Name = ResourceStrings.Lookup(507207682);
		customerSearchTextBox.Size = new System.Drawing.Size(245, 20);
		customerSearchTextBox.TabIndex = 5;
		customerSearchTextBox.Text = ResourceStrings.Lookup(506989654);
		customerSearchTextBox.TextAlign = HorizontalAlignment.Center;
		customerSearchTextBox.TextChanged += CustomerSearchTextBox_TextChanged;
		customerSearchTextBox.Enter += CustomerSearchTextBox_Enter;
		// 
		// discountRateTextBox
		// 
		discountRateTextBox.Location = new System.Drawing.Point(425, 5);
		discountRateTextBox.Name = ResourceStrings.Lookup(507051412);
		discountRateTextBox.Size = new System.Drawing.Size(50, 20);
		discountRateTextBox.TabIndex = 2;
		discountRateTextBox.TextAlign = HorizontalAlignment.Center;
		discountRateTextBox.TextChanged += DiscountRateTextBox_TextChanged;
		discountRateTextBox.KeyPress += TwoDecimalTextBox_KeyPress;
		// 
		// customerLabel
		// 
		customerLabel.AutoSize = true;
		customerLabel.BackColor = System.Drawing.Color.Transparent;
		customerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		customerLabel.Location = new System.Drawing.Point(291, 89);
		customerLabel.Name = ResourceStrings.Lookup(507003240);
		customerLabel.Size = new System.Drawing.Size(40, 13);
		customerLabel.TabIndex = 77;
		customerLabel.Text = ResourceStrings.Lookup(507046333);
		// 
		// itemLabel
		// 
		itemLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		itemLabel.AutoSize = true;
		itemLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		itemLabel.Location = new System.Drawing.Point(486, 7);
		itemLabel.Name = ResourceStrings.Lookup(507007871);
		itemLabel.Size = new System.Drawing.Size(36, 13);
		itemLabel.TabIndex = 78;
		itemLabel.Text = ResourceStrings.Lookup(507018623);
		// 
		// discountRatePercentLabel
		// 
		discountRatePercentLabel.AutoSize = true;
		discountRatePercentLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		discountRatePercentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		discountRatePercentLabel.Location = new System.Drawing.Point(403, 5);
		discountRatePercentLabel.Name = ResourceStrings.Lookup(507005370);
		discountRatePercentLabel.Size = new System.Drawing.Size(21, 14);
		discountRatePercentLabel.TabIndex = 79;
		discountRatePercentLabel.Text = ResourceStrings.Lookup(506994226);
		// 
		// datePicker
		// 
		datePicker.Location = new System.Drawing.Point(35, 38);
		datePicker.Name = ResourceStrings.Lookup(507048360);
		datePicker.RightToLeft = RightToLeft.Yes;
		datePicker.RightToLeftLayout = true;
		datePicker.Size = new System.Drawing.Size(245, 20);
		datePicker.TabIndex = 4;
		// 
		// dateLabel
		// 
		dateLabel.AutoSize = true;
		dateLabel.BackColor = System.Drawing.Color.Transparent;
		dateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		dateLabel.Location = new System.Drawing.Point(292, 45);
		dateLabel.Name = ResourceStrings.Lookup(507005026);
		dateLabel.Size = new System.Drawing.Size(44, 13);
		dateLabel.TabIndex = 81;
		dateLabel.Text = ResourceStrings.Lookup(507327290);
		// 
		// recalcHintLabel
		// 
		recalcHintLabel.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right))));
		recalcHintLabel.AutoSize = true;
		recalcHintLabel.BackColor = System.Drawing.Color.Transparent;
		recalcHintLabel.ForeColor = System.Drawing.Color.Black;
		recalcHintLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		recalcHintLabel.Location = new System.Drawing.Point(474, 488);
		recalcHintLabel.Name = ResourceStrings.Lookup(507341174);
		recalcHintLabel.Size = new System.Drawing.Size(183, 13);
		recalcHintLabel.TabIndex = 82;
		recalcHintLabel.Text = ResourceStrings.Lookup(507051311);
		recalcHintLabel.Visible = false;
		// 
		// lineCountCaptionLabel
		// 
		lineCountCaptionLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		lineCountCaptionLabel.AutoSize = true;
		lineCountCaptionLabel.BackColor = System.Drawing.Color.Transparent;
		lineCountCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lineCountCaptionLabel.Location = new System.Drawing.Point(1165, 452);
		lineCountCaptionLabel.Name = ResourceStrings.Lookup(507005388);
		lineCountCaptionLabel.Size = new System.Drawing.Size(64, 13);
		lineCountCaptionLabel.TabIndex = 83;
		lineCountCaptionLabel.Text = ResourceStrings.Lookup(507017784);
		// 
		// lineCountLabel
		// 
		lineCountLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		lineCountLabel.AutoSize = true;
		lineCountLabel.BackColor = System.Drawing.Color.Transparent;
		lineCountLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		lineCountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lineCountLabel.Location = new System.Drawing.Point(1144, 452);
		lineCountLabel.Name = ResourceStrings.Lookup(507017752);
		lineCountLabel.Size = new System.Drawing.Size(14, 13);
		lineCountLabel.TabIndex = 84;
		lineCountLabel.Text = ResourceStrings.Lookup(507010920);
		// 
		// noteLabel
		// 
		noteLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		noteLabel.AutoSize = true;
		noteLabel.BackColor = System.Drawing.Color.Transparent;
		noteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		noteLabel.Location = new System.Drawing.Point(1169, 504);
		noteLabel.Name = ResourceStrings.Lookup(507007922);
		noteLabel.Size = new System.Drawing.Size(48, 13);
		noteLabel.TabIndex = 86;
		noteLabel.Text = ResourceStrings.Lookup(507007908);
		// 
		// noteTextBox
		// 
		noteTextBox.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right))));
		noteTextBox.Location = new System.Drawing.Point(169, 502);
		noteTextBox.MaxLength = 255;
		noteTextBox.Name = ResourceStrings.Lookup(507007886);
		noteTextBox.Size = new System.Drawing.Size(994, 20);
		noteTextBox.TabIndex = 7;
		noteTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// numberLabel
		// 
		numberLabel.AutoSize = true;
		numberLabel.BackColor = System.Drawing.Color.Transparent;
		numberLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		numberLabel.Location = new System.Drawing.Point(286, 15);
		numberLabel.Name = ResourceStrings.Lookup(507017821);
		numberLabel.Size = new System.Drawing.Size(86, 13);
		numberLabel.TabIndex = 88;
		numberLabel.Text = ResourceStrings.Lookup(507327313);
		// 
		// numberTextBox
		// 
		numberTextBox.Location = new System.Drawing.Point(35, 12);
		numberTextBox.Name = ResourceStrings.Lookup(507048408);
		numberTextBox.ReadOnly = true;
		numberTextBox.Size = new System.Drawing.Size(245, 20);
		numberTextBox.TabIndex = 87;
		numberTextBox.TabStop = false;
		numberTextBox.Text = ResourceStrings.Lookup(507048393);
		numberTextBox.TextAlign = HorizontalAlignment.Center;
		// 
		// totalsPanel
		// 
		totalsPanel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		totalsPanel.BackColor = System.Drawing.Color.Transparent;
		totalsPanel.BorderStyle = BorderStyle.Fixed3D;
		totalsPanel.Controls.Add(additionsPercentLabel);
		totalsPanel.Controls.Add(additionsRateTextBox);
		totalsPanel.Controls.Add(additionsLabel);
		totalsPanel.Controls.Add(additionsTextBox);
		totalsPanel.Controls.Add(discountRatePercentLabel);
		totalsPanel.Controls.Add(discountRateTextBox);
		totalsPanel.Controls.Add(recalcButton);
		totalsPanel.Controls.Add(discountLabel);
		totalsPanel.Controls.Add(discountTextBox);
		totalsPanel.Controls.Add(netLabel);
		totalsPanel.Controls.Add(netTextBox);
		totalsPanel.Controls.Add(totalLabel);
		totalsPanel.Controls.Add(totalTextBox);
		totalsPanel.Location = new System.Drawing.Point(266, 452);
		totalsPanel.Name = ResourceStrings.Lookup(506988732);
		totalsPanel.Size = new System.Drawing.Size(744, 33);
		totalsPanel.TabIndex = 4;
		// 
		// additionsRateTextBox
		// 
		additionsRateTextBox.Location = new System.Drawing.Point(233, 3);
		additionsRateTextBox.Name = ResourceStrings.Lookup(507051289);
		additionsRateTextBox.Size = new System.Drawing.Size(50, 20);
		additionsRateTextBox.TabIndex = 84;
		additionsRateTextBox.TextAlign = HorizontalAlignment.Center;
		additionsRateTextBox.TextChanged += AdditionsRateTextBox_TextChanged;
		additionsRateTextBox.KeyPress += TwoDecimalTextBox_KeyPress;
		// 
		// additionsLabel
		// 
		additionsLabel.AutoSize = true;
		additionsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		additionsLabel.Location = new System.Drawing.Point(373, 6);
		additionsLabel.Name = ResourceStrings.Lookup(506994316);
		additionsLabel.Size = new System.Drawing.Size(33, 13);
		additionsLabel.TabIndex = 81;
		additionsLabel.Text = ResourceStrings.Lookup(506992768);
		// 
		// additionsTextBox
		// 
		additionsTextBox.Location = new System.Drawing.Point(288, 3);
		additionsTextBox.Name = ResourceStrings.Lookup(507049547);
		additionsTextBox.Size = new System.Drawing.Size(80, 20);
		additionsTextBox.TabIndex = 80;
		additionsTextBox.TextAlign = HorizontalAlignment.Center;
		additionsTextBox.TextChanged += AdditionsTextBox_TextChanged;
		additionsTextBox.KeyPress += DecimalTextBox_KeyPress;
		// 
		// additionsPercentLabel
		// 
		additionsPercentLabel.AutoSize = true;
		additionsPercentLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
		additionsPercentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		additionsPercentLabel.Location = new System.Drawing.Point(210, 6);
		additionsPercentLabel.Name = ResourceStrings.Lookup(507007306);
		additionsPercentLabel.Size = new System.Drawing.Size(21, 14);
		additionsPercentLabel.TabIndex = 85;
		additionsPercentLabel.Text = ResourceStrings.Lookup(506994226);
		// 
		// entryPanel
		// 
		entryPanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
		entryPanel.BackColor = System.Drawing.Color.Transparent;
		entryPanel.BorderStyle = BorderStyle.Fixed3D;
		entryPanel.Controls.Add(itemCodePanel);
		entryPanel.Controls.Add(batchTextBox);
		entryPanel.Controls.Add(batchLabel);
		entryPanel.Controls.Add(lineEntryPanel);
		entryPanel.Controls.Add(addButton);
		entryPanel.Location = new System.Drawing.Point(35, 141);
		entryPanel.Name = ResourceStrings.Lookup(507048176);
		entryPanel.Size = new System.Drawing.Size(1206, 59);
		entryPanel.TabIndex = 0;
		// 
		// itemCodePanel
		// 
		itemCodePanel.BorderStyle = BorderStyle.FixedSingle;
		itemCodePanel.Controls.Add(itemCodeLabel);
		itemCodePanel.Location = new System.Drawing.Point(786, 34);
		itemCodePanel.Name = ResourceStrings.Lookup(506994549);
		itemCodePanel.Size = new System.Drawing.Size(215, 21);
		itemCodePanel.TabIndex = 148;
		// 
		// itemCodeLabel
		// 
		itemCodeLabel.AutoSize = true;
		itemCodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		itemCodeLabel.Location = new System.Drawing.Point(3, 3);
		itemCodeLabel.Name = ResourceStrings.Lookup(506994529);
		itemCodeLabel.Size = new System.Drawing.Size(15, 13);
		itemCodeLabel.TabIndex = 113;
		itemCodeLabel.Text = ResourceStrings.Lookup(506994589);
		// 
		// batchTextBox
		// 
		batchTextBox.Location = new System.Drawing.Point(46, 6);
		batchTextBox.Name = ResourceStrings.Lookup(507015075);
		batchTextBox.Size = new System.Drawing.Size(100, 20);
		batchTextBox.TabIndex = 2;
		batchTextBox.TextAlign = HorizontalAlignment.Center;
		batchTextBox.TextChanged += BatchTextBox_TextChanged;
		batchTextBox.Enter += BatchTextBox_Enter;
		batchTextBox.Leave += BatchTextBox_Leave;
		// 
		// batchLabel
		// 
		batchLabel.AutoSize = true;
		batchLabel.BackColor = System.Drawing.Color.Transparent;
		batchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		batchLabel.Location = new System.Drawing.Point(150, 10);
		batchLabel.Name = ResourceStrings.Lookup(506994606);
		batchLabel.Size = new System.Drawing.Size(61, 13);
		batchLabel.TabIndex = 1;
		batchLabel.Text = ResourceStrings.Lookup(506994653);
		// 
		// lineEntryPanel
		// 
		lineEntryPanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
		lineEntryPanel.Controls.Add(itemPanel);
		lineEntryPanel.Controls.Add(unitLabel);
		lineEntryPanel.Controls.Add(lineTotalTextBox);
		lineEntryPanel.Controls.Add(unitComboBox);
		lineEntryPanel.Controls.Add(lineTotalLabel);
		lineEntryPanel.Controls.Add(unitIdComboBox);
		lineEntryPanel.Controls.Add(percentLabel);
		lineEntryPanel.Controls.Add(priceLabel);
		lineEntryPanel.Controls.Add(discountPercentTextBox);
		lineEntryPanel.Controls.Add(priceTextBox);
		lineEntryPanel.Controls.Add(discountPercentLabel);
		lineEntryPanel.Location = new System.Drawing.Point(211, 3);
		lineEntryPanel.Name = ResourceStrings.Lookup(506994478);
		lineEntryPanel.Size = new System.Drawing.Size(987, 28);
		lineEntryPanel.TabIndex = 0;
		lineEntryPanel.Paint += LineEntryPanel_Paint;
		// 
		// itemPanel
		// 
		itemPanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
		itemPanel.Controls.Add(pickFromInvoiceButton);
		itemPanel.Controls.Add(quantityLabel);
		itemPanel.Controls.Add(quantityTextBox);
		itemPanel.Controls.Add(itemComboBox);
		itemPanel.Controls.Add(itemLabel);
		itemPanel.Location = new System.Drawing.Point(464, 2);
		itemPanel.Name = ResourceStrings.Lookup(506994234);
		itemPanel.Size = new System.Drawing.Size(523, 25);
		itemPanel.TabIndex = 0;
		// 
		// pickFromInvoiceButton
		// 
		pickFromInvoiceButton.Font = new Font(ResourceStrings.Lookup(507007745), 9F);
		pickFromInvoiceButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		pickFromInvoiceButton.Location = new System.Drawing.Point(103, 1);
		pickFromInvoiceButton.Name = ResourceStrings.Lookup(507102818);
		pickFromInvoiceButton.Size = new System.Drawing.Size(39, 23);
		pickFromInvoiceButton.TabIndex = 0;
		pickFromInvoiceButton.Text = ResourceStrings.Lookup(507051071);
		pickFromInvoiceButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		pickFromInvoiceButton.UseVisualStyleBackColor = true;
		pickFromInvoiceButton.Click += PickFromInvoiceButton_Click;
		// 
		// codeSearchTextBox
		// 
		codeSearchTextBox.Location = new System.Drawing.Point(10, 6);
		codeSearchTextBox.Name = ResourceStrings.Lookup(506991719);
		codeSearchTextBox.Size = new System.Drawing.Size(174, 20);
		codeSearchTextBox.TabIndex = 79;
		codeSearchTextBox.TextAlign = HorizontalAlignment.Center;
		codeSearchTextBox.KeyPress += CodeSearchTextBox_KeyPress;
		// 
		// titleLabel
		// 
		titleLabel.AutoSize = true;
		titleLabel.BackColor = System.Drawing.Color.Transparent;
		titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
		titleLabel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
		titleLabel.Location = new System.Drawing.Point(459, 16);
		titleLabel.Name = ResourceStrings.Lookup(507008219);
		titleLabel.Size = new System.Drawing.Size(270, 43);
		titleLabel.TabIndex = 3;
		titleLabel.Text = ResourceStrings.Lookup(507349500);
		titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// codeLabel
		// 
		codeLabel.AutoSize = true;
		codeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		codeLabel.Location = new System.Drawing.Point(194, 9);
		codeLabel.Name = ResourceStrings.Lookup(506991691);
		codeLabel.Size = new System.Drawing.Size(32, 13);
		codeLabel.TabIndex = 95;
		codeLabel.Text = ResourceStrings.Lookup(506993987);
		// 
		// groupLabel
		// 
		groupLabel.AutoSize = true;
		groupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		groupLabel.Location = new System.Drawing.Point(183, 8);
		groupLabel.Name = ResourceStrings.Lookup(507012871);
		groupLabel.Size = new System.Drawing.Size(48, 13);
		groupLabel.TabIndex = 101;
		groupLabel.Text = ResourceStrings.Lookup(506990790);
		// 
		// categoryIdComboBox
		// 
		categoryIdComboBox.FormattingEnabled = true;
		categoryIdComboBox.Location = new System.Drawing.Point(9, 28);
		categoryIdComboBox.Name = ResourceStrings.Lookup(506990817);
		categoryIdComboBox.Size = new System.Drawing.Size(10, 21);
		categoryIdComboBox.TabIndex = 97;
		categoryIdComboBox.Visible = false;
		categoryIdComboBox.SelectedIndexChanged += CategoryIdComboBox_SelectedIndexChanged;
		// 
		// categoryComboBox
		// 
		categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		categoryComboBox.FormattingEnabled = true;
		categoryComboBox.Location = new System.Drawing.Point(4, 30);
		categoryComboBox.Name = ResourceStrings.Lookup(506994434);
		categoryComboBox.RightToLeft = RightToLeft.Yes;
		categoryComboBox.Size = new System.Drawing.Size(174, 21);
		categoryComboBox.TabIndex = 1;
		categoryComboBox.SelectedIndexChanged += CategoryComboBox_SelectedIndexChanged;
		// 
		// groupIdComboBox
		// 
		groupIdComboBox.FormattingEnabled = true;
		groupIdComboBox.Location = new System.Drawing.Point(9, 3);
		groupIdComboBox.Name = ResourceStrings.Lookup(506990833);
		groupIdComboBox.Size = new System.Drawing.Size(10, 21);
		groupIdComboBox.TabIndex = 100;
		groupIdComboBox.Visible = false;
		groupIdComboBox.SelectedIndexChanged += GroupIdComboBox_SelectedIndexChanged;
		// 
		// categoryLabel
		// 
		categoryLabel.AutoSize = true;
		categoryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		categoryLabel.Location = new System.Drawing.Point(180, 33);
		categoryLabel.Name = ResourceStrings.Lookup(507016963);
		categoryLabel.Size = new System.Drawing.Size(52, 13);
		categoryLabel.TabIndex = 98;
		categoryLabel.Text = ResourceStrings.Lookup(506994487);
		// 
		// groupComboBox
		// 
		groupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		groupComboBox.FormattingEnabled = true;
		groupComboBox.Location = new System.Drawing.Point(4, 3);
		groupComboBox.Name = ResourceStrings.Lookup(506994448);
		groupComboBox.RightToLeft = RightToLeft.Yes;
		groupComboBox.Size = new System.Drawing.Size(173, 21);
		groupComboBox.TabIndex = 0;
		groupComboBox.SelectedIndexChanged += GroupComboBox_SelectedIndexChanged;
		// 
		// nameLabel
		// 
		nameLabel.AutoSize = true;
		nameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		nameLabel.Location = new System.Drawing.Point(194, 34);
		nameLabel.Name = ResourceStrings.Lookup(507003296);
		nameLabel.Size = new System.Drawing.Size(33, 13);
		nameLabel.TabIndex = 102;
		nameLabel.Text = ResourceStrings.Lookup(506994002);
		// 
		// searchPanel
		// 
		searchPanel.BackColor = System.Drawing.Color.Transparent;
		searchPanel.Controls.Add(nameLabel);
		searchPanel.Controls.Add(codeLabel);
		searchPanel.Controls.Add(codeSearchTextBox);
		searchPanel.Controls.Add(nameSearchTextBox);
		searchPanel.Location = new System.Drawing.Point(587, 81);
		searchPanel.Name = ResourceStrings.Lookup(506993973);
		searchPanel.Size = new System.Drawing.Size(234, 54);
		searchPanel.TabIndex = 2;
		searchPanel.Visible = false;
		// 
		// groupPanel
		// 
		groupPanel.BackColor = System.Drawing.Color.Transparent;
		groupPanel.Controls.Add(groupLabel);
		groupPanel.Controls.Add(groupIdComboBox);
		groupPanel.Controls.Add(categoryIdComboBox);
		groupPanel.Controls.Add(groupComboBox);
		groupPanel.Controls.Add(categoryComboBox);
		groupPanel.Controls.Add(categoryLabel);
		groupPanel.Location = new System.Drawing.Point(823, 83);
		groupPanel.Name = ResourceStrings.Lookup(506990765);
		groupPanel.Size = new System.Drawing.Size(235, 52);
		groupPanel.TabIndex = 3;
		groupPanel.Visible = false;
		// 
		// shortcutKey1Label
		// 
		shortcutKey1Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcutKey1Label.AutoSize = true;
		shortcutKey1Label.BackColor = System.Drawing.Color.Transparent;
		shortcutKey1Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcutKey1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcutKey1Label.Location = new System.Drawing.Point(5, 6);
		shortcutKey1Label.Name = ResourceStrings.Lookup(507003889);
		shortcutKey1Label.Size = new System.Drawing.Size(20, 13);
		shortcutKey1Label.TabIndex = 105;
		shortcutKey1Label.Text = ResourceStrings.Lookup(507003636);
		// 
		// shortcut1Label
		// 
		shortcut1Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcut1Label.AutoSize = true;
		shortcut1Label.BackColor = System.Drawing.Color.Transparent;
		shortcut1Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcut1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcut1Label.Location = new System.Drawing.Point(31, 6);
		shortcut1Label.Name = ResourceStrings.Lookup(507003468);
		shortcut1Label.Size = new System.Drawing.Size(30, 13);
		shortcut1Label.TabIndex = 106;
		shortcut1Label.Text = ResourceStrings.Lookup(507003772);
		// 
		// shortcut2Label
		// 
		shortcut2Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcut2Label.AutoSize = true;
		shortcut2Label.BackColor = System.Drawing.Color.Transparent;
		shortcut2Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcut2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcut2Label.Location = new System.Drawing.Point(97, 6);
		shortcut2Label.Name = ResourceStrings.Lookup(507018229);
		shortcut2Label.Size = new System.Drawing.Size(42, 13);
		shortcut2Label.TabIndex = 108;
		shortcut2Label.Text = ResourceStrings.Lookup(506993834);
		// 
		// shortcutKey2Label
		// 
		shortcutKey2Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcutKey2Label.AutoSize = true;
		shortcutKey2Label.BackColor = System.Drawing.Color.Transparent;
		shortcutKey2Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcutKey2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcutKey2Label.Location = new System.Drawing.Point(71, 6);
		shortcutKey2Label.Name = ResourceStrings.Lookup(507012644);
		shortcutKey2Label.Size = new System.Drawing.Size(20, 13);
		shortcutKey2Label.TabIndex = 107;
		shortcutKey2Label.Text = ResourceStrings.Lookup(506993869);
		// 
		// shortcut3Label
		// 
		shortcut3Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcut3Label.AutoSize = true;
		shortcut3Label.BackColor = System.Drawing.Color.Transparent;
		shortcut3Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcut3Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcut3Label.Location = new System.Drawing.Point(168, 6);
		shortcut3Label.Name = ResourceStrings.Lookup(506993952);
		shortcut3Label.Size = new System.Drawing.Size(132, 13);
		shortcut3Label.TabIndex = 110;
		shortcut3Label.Text = ResourceStrings.Lookup(507327373);
		// 
		// shortcutKey3Label
		// 
		shortcutKey3Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcutKey3Label.AutoSize = true;
		shortcutKey3Label.BackColor = System.Drawing.Color.Transparent;
		shortcutKey3Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcutKey3Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcutKey3Label.Location = new System.Drawing.Point(142, 6);
		shortcutKey3Label.Name = ResourceStrings.Lookup(507017782);
		shortcutKey3Label.Size = new System.Drawing.Size(20, 13);
		shortcutKey3Label.TabIndex = 109;
		shortcutKey3Label.Text = ResourceStrings.Lookup(507017554);
		// 
		// shortcut4Label
		// 
		shortcut4Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcut4Label.AutoSize = true;
		shortcut4Label.BackColor = System.Drawing.Color.Transparent;
		shortcut4Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcut4Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcut4Label.Location = new System.Drawing.Point(329, 6);
		shortcut4Label.Name = ResourceStrings.Lookup(507047999);
		shortcut4Label.Size = new System.Drawing.Size(101, 13);
		shortcut4Label.TabIndex = 112;
		shortcut4Label.Text = ResourceStrings.Lookup(507225249);
		// 
		// shortcutKey4Label
		// 
		shortcutKey4Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcutKey4Label.AutoSize = true;
		shortcutKey4Label.BackColor = System.Drawing.Color.Transparent;
		shortcutKey4Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcutKey4Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcutKey4Label.Location = new System.Drawing.Point(309, 6);
		shortcutKey4Label.Name = ResourceStrings.Lookup(506994381);
		shortcutKey4Label.Size = new System.Drawing.Size(20, 13);
		shortcutKey4Label.TabIndex = 111;
		shortcutKey4Label.Text = ResourceStrings.Lookup(507017962);
		// 
		// shortcut8Label
		// 
		shortcut8Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcut8Label.AutoSize = true;
		shortcut8Label.BackColor = System.Drawing.Color.Transparent;
		shortcut8Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcut8Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcut8Label.Location = new System.Drawing.Point(885, 6);
		shortcut8Label.Name = ResourceStrings.Lookup(506994176);
		shortcut8Label.Size = new System.Drawing.Size(107, 13);
		shortcut8Label.TabIndex = 116;
		shortcut8Label.Text = ResourceStrings.Lookup(506993785);
		// 
		// shortcutKey8Label
		// 
		shortcutKey8Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcutKey8Label.AutoSize = true;
		shortcutKey8Label.BackColor = System.Drawing.Color.Transparent;
		shortcutKey8Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcutKey8Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcutKey8Label.Location = new System.Drawing.Point(856, 6);
		shortcutKey8Label.Name = ResourceStrings.Lookup(506994219);
		shortcutKey8Label.Size = new System.Drawing.Size(27, 13);
		shortcutKey8Label.TabIndex = 115;
		shortcutKey8Label.Text = ResourceStrings.Lookup(506993842);
		// 
		// shortcutsPanel
		// 
		shortcutsPanel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
		shortcutsPanel.BackColor = System.Drawing.Color.Transparent;
		shortcutsPanel.Controls.Add(shortcut5Label);
		shortcutsPanel.Controls.Add(shortcutKey5Label);
		shortcutsPanel.Controls.Add(codeShortcutLabel);
		shortcutsPanel.Controls.Add(codeShortcutKeyLabel);
		shortcutsPanel.Controls.Add(shortcut6Label);
		shortcutsPanel.Controls.Add(shortcutKey6Label);
		shortcutsPanel.Controls.Add(shortcut8Label);
		shortcutsPanel.Controls.Add(shortcutKey8Label);
		shortcutsPanel.Controls.Add(shortcut7Label);
		shortcutsPanel.Controls.Add(shortcutKey7Label);
		shortcutsPanel.Controls.Add(shortcut4Label);
		shortcutsPanel.Controls.Add(shortcutKey4Label);
		shortcutsPanel.Controls.Add(shortcut3Label);
		shortcutsPanel.Controls.Add(shortcutKey3Label);
		shortcutsPanel.Controls.Add(shortcut2Label);
		shortcutsPanel.Controls.Add(shortcutKey2Label);
		shortcutsPanel.Controls.Add(shortcut1Label);
		shortcutsPanel.Controls.Add(shortcutKey1Label);
		shortcutsPanel.Location = new System.Drawing.Point(161, 529);
		shortcutsPanel.Name = ResourceStrings.Lookup(506994111);
		shortcutsPanel.Size = new System.Drawing.Size(997, 26);
		shortcutsPanel.TabIndex = 117;
		// 
		// shortcut5Label
		// 
		shortcut5Label.AutoSize = true;
		shortcut5Label.BackColor = System.Drawing.Color.Transparent;
		shortcut5Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcut5Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcut5Label.Location = new System.Drawing.Point(516, 6);
		shortcut5Label.Name = ResourceStrings.Lookup(506994095);
		shortcut5Label.Size = new System.Drawing.Size(96, 13);
		shortcut5Label.TabIndex = 126;
		shortcut5Label.Text = ResourceStrings.Lookup(506994129);
		// 
		// shortcutKey5Label
		// 
		shortcutKey5Label.AutoSize = true;
		shortcutKey5Label.BackColor = System.Drawing.Color.Transparent;
		shortcutKey5Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcutKey5Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcutKey5Label.Location = new System.Drawing.Point(499, 6);
		shortcutKey5Label.Name = ResourceStrings.Lookup(506994170);
		shortcutKey5Label.Size = new System.Drawing.Size(20, 13);
		shortcutKey5Label.TabIndex = 125;
		shortcutKey5Label.Text = ResourceStrings.Lookup(506994156);
		// 
		// codeShortcutLabel
		// 
		codeShortcutLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		codeShortcutLabel.AutoSize = true;
		codeShortcutLabel.BackColor = System.Drawing.Color.Transparent;
		codeShortcutLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		codeShortcutLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		codeShortcutLabel.Location = new System.Drawing.Point(456, 6);
		codeShortcutLabel.Name = ResourceStrings.Lookup(506993749);
		codeShortcutLabel.Size = new System.Drawing.Size(38, 13);
		codeShortcutLabel.TabIndex = 120;
		codeShortcutLabel.Text = ResourceStrings.Lookup(506993987);
		// 
		// codeShortcutKeyLabel
		// 
		codeShortcutKeyLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		codeShortcutKeyLabel.AutoSize = true;
		codeShortcutKeyLabel.BackColor = System.Drawing.Color.Transparent;
		codeShortcutKeyLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		codeShortcutKeyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		codeShortcutKeyLabel.Location = new System.Drawing.Point(434, 6);
		codeShortcutKeyLabel.Name = ResourceStrings.Lookup(506993732);
		codeShortcutKeyLabel.Size = new System.Drawing.Size(20, 13);
		codeShortcutKeyLabel.TabIndex = 119;
		codeShortcutKeyLabel.Text = ResourceStrings.Lookup(507003235);
		// 
		// shortcut6Label
		// 
		shortcut6Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcut6Label.AutoSize = true;
		shortcut6Label.BackColor = System.Drawing.Color.Transparent;
		shortcut6Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcut6Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcut6Label.Location = new System.Drawing.Point(637, 6);
		shortcut6Label.Name = ResourceStrings.Lookup(506994269);
		shortcut6Label.Size = new System.Drawing.Size(70, 13);
		shortcut6Label.TabIndex = 118;
		shortcut6Label.Text = ResourceStrings.Lookup(507051515);
		// 
		// shortcutKey6Label
		// 
		shortcutKey6Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcutKey6Label.AutoSize = true;
		shortcutKey6Label.BackColor = System.Drawing.Color.Transparent;
		shortcutKey6Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcutKey6Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcutKey6Label.Location = new System.Drawing.Point(611, 6);
		shortcutKey6Label.Name = ResourceStrings.Lookup(506994285);
		shortcutKey6Label.Size = new System.Drawing.Size(20, 13);
		shortcutKey6Label.TabIndex = 117;
		shortcutKey6Label.Text = ResourceStrings.Lookup(507003323);
		// 
		// shortcut7Label
		// 
		shortcut7Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcut7Label.AutoSize = true;
		shortcut7Label.BackColor = System.Drawing.Color.Transparent;
		shortcut7Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcut7Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcut7Label.Location = new System.Drawing.Point(746, 6);
		shortcut7Label.Name = ResourceStrings.Lookup(507051882);
		shortcut7Label.Size = new System.Drawing.Size(104, 13);
		shortcut7Label.TabIndex = 114;
		shortcut7Label.Text = ResourceStrings.Lookup(507095205);
		// 
		// shortcutKey7Label
		// 
		shortcutKey7Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		shortcutKey7Label.AutoSize = true;
		shortcutKey7Label.BackColor = System.Drawing.Color.Transparent;
		shortcutKey7Label.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		shortcutKey7Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		shortcutKey7Label.Location = new System.Drawing.Point(713, 6);
		shortcutKey7Label.Name = ResourceStrings.Lookup(507051849);
		shortcutKey7Label.Size = new System.Drawing.Size(27, 13);
		shortcutKey7Label.TabIndex = 113;
		shortcutKey7Label.Text = ResourceStrings.Lookup(507017234);
		// 
		// sourceInvoiceLabel
		// 
		sourceInvoiceLabel.AutoSize = true;
		sourceInvoiceLabel.BackColor = System.Drawing.Color.Transparent;
		sourceInvoiceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		sourceInvoiceLabel.Location = new System.Drawing.Point(286, 116);
		sourceInvoiceLabel.Name = ResourceStrings.Lookup(506994366);
		sourceInvoiceLabel.Size = new System.Drawing.Size(83, 13);
		sourceInvoiceLabel.TabIndex = 80;
		sourceInvoiceLabel.Text = ResourceStrings.Lookup(507349007);
		// 
		// sourceInvoiceTextBox
		// 
		sourceInvoiceTextBox.Location = new System.Drawing.Point(35, 111);
		sourceInvoiceTextBox.Name = ResourceStrings.Lookup(507326988);
		sourceInvoiceTextBox.Size = new System.Drawing.Size(245, 20);
		sourceInvoiceTextBox.TabIndex = 79;
		sourceInvoiceTextBox.TextAlign = HorizontalAlignment.Center;
		sourceInvoiceTextBox.KeyPress += DigitsTextBox_KeyPress;
		sourceInvoiceTextBox.Leave += SourceInvoiceTextBox_Leave;
		sourceInvoiceTextBox.MouseLeave += SourceInvoiceTextBox_Leave;
		// 
		// invoiceMenuButton
		// 
		invoiceMenuButton.FlatStyle = FlatStyle.Flat;
		invoiceMenuButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
		invoiceMenuButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		invoiceMenuButton.Location = new System.Drawing.Point(2, 112);
		invoiceMenuButton.Name = ResourceStrings.Lookup(507327038);
		invoiceMenuButton.Size = new System.Drawing.Size(27, 21);
		invoiceMenuButton.TabIndex = 4;
		invoiceMenuButton.Text = ResourceStrings.Lookup(507051071);
		invoiceMenuButton.UseVisualStyleBackColor = true;
		invoiceMenuButton.Click += InvoiceMenuButton_Click;
		// 
		// SalesEntryForm
		// 
		AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = System.Drawing.Color.White;
		ClientSize = new System.Drawing.Size(1266, 557);
		Controls.Add(invoiceMenuButton);
		Controls.Add(sourceInvoiceLabel);
		Controls.Add(sourceInvoiceTextBox);
		Controls.Add(shortcutsPanel);
		Controls.Add(titleLabel);
		Controls.Add(groupPanel);
		Controls.Add(searchPanel);
		Controls.Add(recalcHintLabel);
		Controls.Add(storeLabel);
		Controls.Add(entryPanel);
		Controls.Add(totalsPanel);
		Controls.Add(storeComboBox);
		Controls.Add(numberLabel);
		Controls.Add(storeIdComboBox);
		Controls.Add(numberTextBox);
		Controls.Add(noteLabel);
		Controls.Add(noteTextBox);
		Controls.Add(lineCountLabel);
		Controls.Add(lineCountCaptionLabel);
		Controls.Add(dateLabel);
		Controls.Add(datePicker);
		Controls.Add(customerLabel);
		Controls.Add(customerSearchTextBox);
		Controls.Add(saveButton);
		Controls.Add(customerIdComboBox);
		Controls.Add(customerComboBox);
		Controls.Add(linesGrid);
		KeyPreview = true;
		MinimumSize = new System.Drawing.Size(1022, 400);
		Name = ResourceStrings.Lookup(507349076);
		Text = ResourceStrings.Lookup(507378006);
		Load += SalesEntryForm_Load;
		Paint += SalesEntryForm_Paint;
		KeyDown += SalesEntryForm_KeyDown;
		Resize += SalesEntryForm_Resize;
		((System.ComponentModel.ISupportInitialize)(linesGrid)).EndInit();
		totalsPanel.ResumeLayout(false);
		totalsPanel.PerformLayout();
		entryPanel.ResumeLayout(false);
		entryPanel.PerformLayout();
		itemCodePanel.ResumeLayout(false);
		itemCodePanel.PerformLayout();
		lineEntryPanel.ResumeLayout(false);
		lineEntryPanel.PerformLayout();
		itemPanel.ResumeLayout(false);
		itemPanel.PerformLayout();
		searchPanel.ResumeLayout(false);
		searchPanel.PerformLayout();
		groupPanel.ResumeLayout(false);
		groupPanel.PerformLayout();
		shortcutsPanel.ResumeLayout(false);
		shortcutsPanel.PerformLayout();
		ResumeLayout(false);
		PerformLayout();

	}
}
