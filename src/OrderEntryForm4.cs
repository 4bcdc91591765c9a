/*
 * Windows Forms editor for picking a product and keeping its list of priced entries, each tied to
 * an account, a unit, a quantity and an optional expiry. PriceCalculator fills the product grid,
 * which the group and category combos or the search box narrow. Choosing a product's select button
 * locks browsing, enables the edit panel and loads the product's stored entries into entriesGrid
 * through LoadItem. Entries are added from the input fields after validation, pulled back for
 * editing with the remove button, and saved as a Holding array by SaveEntries, which may first run
 * a stock balance check. Each visible name combo has a hidden id combo filled in the same order,
 * and their SelectedIndexChanged handlers mirror each other, with prices recomputed from the id
 * side.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;

public sealed class OrderEntryForm4 : Form
{

#region Designer

    private Label titleLabel;
    private Panel filterPanel;
    private Label groupLabel;
    /// <summary>
    /// Hidden partner of categoryComboBox, filled with category ids in the same order as the
    /// visible names, so one index names the same category in both; its Text is parsed as the id
    /// when products are loaded.
    /// </summary>
    private ComboBox categoryIdComboBox;
    private ComboBox categoryComboBox;
    /// <summary>
    /// Hidden id partner of groupComboBox, filled in the same order; its handler does the actual
    /// loading for a group choice.
    /// </summary>
    private ComboBox groupIdComboBox;
    private Label categoryLabel;
    private ComboBox groupComboBox;
    private DataGridView productsGrid;
    private Label itemIdLabel;
    /// <summary>
    /// Holds the current product id as text; LoadItem, UpdatePrice, IsExpiryInvalid,
    /// CollectEntries, SaveEntries and cancel parse it with int.Parse, so it must hold a number
    /// whenever the edit panel is in use.
    /// </summary>
    private TextBox itemIdTextBox;
    private Label itemNameLabel;
    private TextBox itemNameTextBox;
    /// <summary>
    /// Staging list for the current product's entries; rows are added only in code, and every
    /// method finds cells by the column Name values set in InitializeComponent.
    /// </summary>
    private DataGridView entriesGrid;
    private Label quantityLabel;
    private TextBox quantityTextBox;
    private Label unitLabel;
    private ComboBox unitComboBox;
    private Label priceLabel;
    private TextBox priceTextBox;
    private TextBox totalTextBox;
    private Label totalLabel;
    private Label accountLabel;
    private ComboBox accountComboBox;
    /// <summary>
    /// Hidden id partner of accountComboBox; UpdatePrice, AddEntry and the stored rows use its Text
    /// as the account id.
    /// </summary>
    private ComboBox accountIdComboBox;
    private Button addButton;
    /// <summary>
    /// Hidden id partner of unitComboBox; its selection drives UpdatePrice and its Text goes into
    /// each row's unit-id cell.
    /// </summary>
    private ComboBox unitIdComboBox;
    private Button saveButton;
    private Panel editPanel;
    private Label expiryLabel;
    private Button cancelButton;
    private TextBox expiryTextBox;
    private Button closeButton;
    private DataGridViewTextBoxColumn accountColumn;
    private DataGridViewTextBoxColumn accountIdColumn;
    private DataGridViewTextBoxColumn quantityColumn;
    private DataGridViewTextBoxColumn unitColumn;
    private DataGridViewTextBoxColumn unitIdColumn;
    private DataGridViewTextBoxColumn priceColumn;
    private DataGridViewTextBoxColumn totalColumn;
    private DataGridViewCheckBoxColumn hasExpiryColumn;
    private DataGridViewTextBoxColumn expiryColumn;
    private DataGridViewButtonColumn removeColumn;
    private TextBox searchTextBox;
    private Label shortcutLabel;
    private Label shortcutKeyLabel;
    private DataGridViewTextBoxColumn productIdColumn;
    private DataGridViewTextBoxColumn productNameColumn;
    private DataGridViewTextBoxColumn productInfoColumn;
    private DataGridViewTextBoxColumn productDetailColumn;
    private DataGridViewButtonColumn selectProductColumn;
    private Button reportButton;

	private System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and places every control and gives each its Name and Text from ResourceStrings; the
	/// code below looks grid cells up by these same Name values, so renaming a column here breaks
	/// those lookups. KeyPreview lets the form's KeyDown see shortcut keys before the focused
	/// control does.
	/// </summary>
	private void InitializeComponent()
	{
        this.titleLabel = new Label();
        this.filterPanel = new Panel();
        this.categoryComboBox = new ComboBox();
        this.groupLabel = new Label();
        this.categoryIdComboBox = new ComboBox();
        this.groupIdComboBox = new ComboBox();
        this.categoryLabel = new Label();
        this.groupComboBox = new ComboBox();
        this.productsGrid = new DataGridView();
        this.productIdColumn = new DataGridViewTextBoxColumn();
        this.productNameColumn = new DataGridViewTextBoxColumn();
        this.productInfoColumn = new DataGridViewTextBoxColumn();
        this.productDetailColumn = new DataGridViewTextBoxColumn();
        this.selectProductColumn = new DataGridViewButtonColumn();
        this.itemIdLabel = new Label();
        this.itemIdTextBox = new TextBox();
        this.itemNameLabel = new Label();
        this.itemNameTextBox = new TextBox();
        this.entriesGrid = new DataGridView();
        this.accountColumn = new DataGridViewTextBoxColumn();
        this.accountIdColumn = new DataGridViewTextBoxColumn();
        this.quantityColumn = new DataGridViewTextBoxColumn();
        this.unitColumn = new DataGridViewTextBoxColumn();
        this.unitIdColumn = new DataGridViewTextBoxColumn();
        this.priceColumn = new DataGridViewTextBoxColumn();
        this.totalColumn = new DataGridViewTextBoxColumn();
        this.hasExpiryColumn = new DataGridViewCheckBoxColumn();
        this.expiryColumn = new DataGridViewTextBoxColumn();
        this.removeColumn = new DataGridViewButtonColumn();
        this.quantityLabel = new Label();
        this.quantityTextBox = new TextBox();
        this.unitLabel = new Label();
        this.unitComboBox = new ComboBox();
        this.priceLabel = new Label();
        this.priceTextBox = new TextBox();
        this.totalTextBox = new TextBox();
        this.totalLabel = new Label();
        this.accountLabel = new Label();
        this.accountComboBox = new ComboBox();
        this.accountIdComboBox = new ComboBox();
        this.addButton = new Button();
        this.unitIdComboBox = new ComboBox();
        this.saveButton = new Button();
        this.editPanel = new Panel();
        this.expiryTextBox = new TextBox();
        this.cancelButton = new Button();
        this.expiryLabel = new Label();
        this.closeButton = new Button();
        this.searchTextBox = new TextBox();
        this.shortcutLabel = new Label();
        this.shortcutKeyLabel = new Label();
        this.reportButton = new Button();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.productsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.entriesGrid)).BeginInit();
        this.editPanel.SuspendLayout();
        this.SuspendLayout();

        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(378, 20);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(360, 43);
        this.titleLabel.TabIndex = 20;
        this.titleLabel.Text = ResourceStrings.Lookup(507158889);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        // 
        // filterPanel
        // 
        this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.Controls.Add(this.categoryComboBox);
        this.filterPanel.Controls.Add(this.groupLabel);
        this.filterPanel.Controls.Add(this.categoryIdComboBox);
        this.filterPanel.Controls.Add(this.groupIdComboBox);
        this.filterPanel.Controls.Add(this.categoryLabel);
        this.filterPanel.Controls.Add(this.groupComboBox);
        this.filterPanel.Location = new System.Drawing.Point(848, 20);
        this.filterPanel.Name = ResourceStrings.Lookup(507073326);
        this.filterPanel.Size = new System.Drawing.Size(274, 54);
        this.filterPanel.TabIndex = 0;

        // 
        // categoryComboBox
        // 
        this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Location = new System.Drawing.Point(4, 30);
        this.categoryComboBox.Name = ResourceStrings.Lookup(506994434);
        this.categoryComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryComboBox.Size = new System.Drawing.Size(209, 21);
        this.categoryComboBox.TabIndex = 19;
        this.categoryComboBox.SelectedIndexChanged += new System.EventHandler(this.categoryComboBox_SelectedIndexChanged);

        // 
        // groupLabel
        // 
        this.groupLabel.AutoSize = true;
        this.groupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.groupLabel.Location = new System.Drawing.Point(222, 11);
        this.groupLabel.Name = ResourceStrings.Lookup(507005180);
        this.groupLabel.Size = new System.Drawing.Size(39, 13);
        this.groupLabel.TabIndex = 24;
        this.groupLabel.Text = ResourceStrings.Lookup(507144142);

        // 
        // categoryIdComboBox
        // 
        this.categoryIdComboBox.FormattingEnabled = true;
        this.categoryIdComboBox.Location = new System.Drawing.Point(3, 30);
        this.categoryIdComboBox.Name = ResourceStrings.Lookup(506990817);
        this.categoryIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.categoryIdComboBox.TabIndex = 20;
        this.categoryIdComboBox.Visible = false;
        this.categoryIdComboBox.SelectedIndexChanged += new System.EventHandler(this.categoryIdComboBox_SelectedIndexChanged);

        // 
        // groupIdComboBox
        // 
        this.groupIdComboBox.FormattingEnabled = true;
        this.groupIdComboBox.Location = new System.Drawing.Point(8, 3);
        this.groupIdComboBox.Name = ResourceStrings.Lookup(506990833);
        this.groupIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.groupIdComboBox.TabIndex = 23;
        this.groupIdComboBox.Visible = false;
        this.groupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.groupIdComboBox_SelectedIndexChanged);

        // 
        // categoryLabel
        // 
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.categoryLabel.Location = new System.Drawing.Point(219, 38);
        this.categoryLabel.Name = ResourceStrings.Lookup(507010528);
        this.categoryLabel.Size = new System.Drawing.Size(52, 13);
        this.categoryLabel.TabIndex = 21;
        this.categoryLabel.Text = ResourceStrings.Lookup(506994487);

        // 
        // groupComboBox
        // 
        this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupComboBox.FormattingEnabled = true;
        this.groupComboBox.Location = new System.Drawing.Point(3, 3);
        this.groupComboBox.Name = ResourceStrings.Lookup(506994448);
        this.groupComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupComboBox.Size = new System.Drawing.Size(210, 21);
        this.groupComboBox.TabIndex = 22;
        this.groupComboBox.SelectedIndexChanged += new System.EventHandler(this.groupComboBox_SelectedIndexChanged);

        // 
        // productsGrid
        // 
        this.productsGrid.AllowUserToAddRows = false;
        this.productsGrid.AllowUserToDeleteRows = false;
        this.productsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.productsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.productsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.productIdColumn,
            this.productNameColumn,
            this.productInfoColumn,
            this.productDetailColumn,
            this.selectProductColumn});
        this.productsGrid.Location = new System.Drawing.Point(826, 80);
        this.productsGrid.Name = ResourceStrings.Lookup(507003362);
        this.productsGrid.ReadOnly = true;
        this.productsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.productsGrid.RowHeadersWidth = 5;
        this.productsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.productsGrid.Size = new System.Drawing.Size(310, 463);
        this.productsGrid.TabIndex = 1;
        this.productsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.productsGrid_CellClick);
        this.productsGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.productsGrid_CellEnter);

        // 
        // productIdColumn
        // 
        this.productIdColumn.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.productIdColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.productIdColumn.MinimumWidth = 20;
        this.productIdColumn.Name = ResourceStrings.Lookup(506988597);
        this.productIdColumn.ReadOnly = true;
        this.productIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.productIdColumn.Visible = false;
        this.productIdColumn.Width = 55;

        // 
        // productNameColumn
        // 
        this.productNameColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.productNameColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.productNameColumn.MinimumWidth = 80;
        this.productNameColumn.Name = ResourceStrings.Lookup(507002917);
        this.productNameColumn.ReadOnly = true;
        this.productNameColumn.Width = 200;

        // 
        // productInfoColumn
        // 
        this.productInfoColumn.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.productInfoColumn.HeaderText = ResourceStrings.Lookup(506987535);
        this.productInfoColumn.Name = ResourceStrings.Lookup(507048968);
        this.productInfoColumn.ReadOnly = true;
        this.productInfoColumn.Visible = false;

        // 
        // productDetailColumn
        // 
        this.productDetailColumn.DataPropertyName = ResourceStrings.Lookup(507002982);
        this.productDetailColumn.HeaderText = ResourceStrings.Lookup(507002982);
        this.productDetailColumn.Name = ResourceStrings.Lookup(507158998);
        this.productDetailColumn.ReadOnly = true;
        this.productDetailColumn.Visible = false;

        // 
        // selectProductColumn
        // 
        this.selectProductColumn.HeaderText = ResourceStrings.Lookup(84497);
        this.selectProductColumn.Name = ResourceStrings.Lookup(506988581);
        this.selectProductColumn.ReadOnly = true;
        this.selectProductColumn.Text = ResourceStrings.Lookup(506998220);
        this.selectProductColumn.UseColumnTextForButtonValue = true;
        this.selectProductColumn.Width = 75;

        // 
        // itemIdLabel
        // 
        this.itemIdLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.itemIdLabel.AutoSize = true;
        this.itemIdLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemIdLabel.Location = new System.Drawing.Point(645, 5);
        this.itemIdLabel.Name = ResourceStrings.Lookup(507007306);
        this.itemIdLabel.Size = new System.Drawing.Size(81, 13);
        this.itemIdLabel.TabIndex = 29;
        this.itemIdLabel.Text = ResourceStrings.Lookup(507159002);

        // 
        // itemIdTextBox
        // 
        this.itemIdTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemIdTextBox.BackColor = System.Drawing.Color.White;
        this.itemIdTextBox.Location = new System.Drawing.Point(478, 2);
        this.itemIdTextBox.Name = ResourceStrings.Lookup(506992665);
        this.itemIdTextBox.ReadOnly = true;
        this.itemIdTextBox.Size = new System.Drawing.Size(161, 20);
        this.itemIdTextBox.TabIndex = 30;
        this.itemIdTextBox.TabStop = false;
        this.itemIdTextBox.Text = ResourceStrings.Lookup(507017431);
        this.itemIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        // 
        // itemNameLabel
        // 
        this.itemNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemNameLabel.AutoSize = true;
        this.itemNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemNameLabel.Location = new System.Drawing.Point(712, 33);
        this.itemNameLabel.Name = ResourceStrings.Lookup(507007096);
        this.itemNameLabel.Size = new System.Drawing.Size(36, 13);
        this.itemNameLabel.TabIndex = 31;
        this.itemNameLabel.Text = ResourceStrings.Lookup(507018623);

        // 
        // itemNameTextBox
        // 
        this.itemNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemNameTextBox.BackColor = System.Drawing.Color.White;
        this.itemNameTextBox.Enabled = false;
        this.itemNameTextBox.Location = new System.Drawing.Point(480, 28);
        this.itemNameTextBox.Name = ResourceStrings.Lookup(506992652);
        this.itemNameTextBox.ReadOnly = true;
        this.itemNameTextBox.Size = new System.Drawing.Size(224, 20);
        this.itemNameTextBox.TabIndex = 28;
        this.itemNameTextBox.TabStop = false;
        this.itemNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        // 
        // entriesGrid
        // 
        this.entriesGrid.AllowUserToAddRows = false;
        this.entriesGrid.AllowUserToDeleteRows = false;
        this.entriesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.entriesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.entriesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accountColumn,
            this.accountIdColumn,
            this.quantityColumn,
            this.unitColumn,
            this.unitIdColumn,
            this.priceColumn,
            this.totalColumn,
            this.hasExpiryColumn,
            this.expiryColumn,
            this.removeColumn});
        this.entriesGrid.Location = new System.Drawing.Point(3, 116);
        this.entriesGrid.Name = ResourceStrings.Lookup(506992691);
        this.entriesGrid.ReadOnly = true;
        this.entriesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.entriesGrid.RowHeadersWidth = 5;
        this.entriesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.entriesGrid.Size = new System.Drawing.Size(744, 200);
        this.entriesGrid.TabIndex = 6;
        this.entriesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.entriesGrid_CellClick);

        // 
        // accountColumn
        // 
        this.accountColumn.HeaderText = ResourceStrings.Lookup(507018354);
        this.accountColumn.MinimumWidth = 80;
        this.accountColumn.Name = ResourceStrings.Lookup(507016737);
        this.accountColumn.ReadOnly = true;
        this.accountColumn.Width = 130;

        // 
        // accountIdColumn
        // 
        this.accountIdColumn.HeaderText = ResourceStrings.Lookup(507018922);
        this.accountIdColumn.Name = ResourceStrings.Lookup(507016785);
        this.accountIdColumn.ReadOnly = true;
        this.accountIdColumn.Visible = false;

        // 
        // quantityColumn
        // 
        this.quantityColumn.HeaderText = ResourceStrings.Lookup(507015015);
        this.quantityColumn.Name = ResourceStrings.Lookup(507017170);
        this.quantityColumn.ReadOnly = true;

        // 
        // unitColumn
        // 
        this.unitColumn.HeaderText = ResourceStrings.Lookup(507015058);
        this.unitColumn.Name = ResourceStrings.Lookup(507017185);
        this.unitColumn.ReadOnly = true;

        // 
        // unitIdColumn
        // 
        this.unitIdColumn.HeaderText = ResourceStrings.Lookup(507018587);
        this.unitIdColumn.Name = ResourceStrings.Lookup(507017153);
        this.unitIdColumn.ReadOnly = true;
        this.unitIdColumn.Visible = false;

        // 
        // priceColumn
        // 
        this.priceColumn.HeaderText = ResourceStrings.Lookup(507018708);
        this.priceColumn.Name = ResourceStrings.Lookup(507016720);
        this.priceColumn.ReadOnly = true;

        // 
        // totalColumn
        // 
        this.totalColumn.HeaderText = ResourceStrings.Lookup(507018202);
        this.totalColumn.Name = ResourceStrings.Lookup(507016767);
        this.totalColumn.ReadOnly = true;

        // 
        // hasExpiryColumn
        // 
        this.hasExpiryColumn.HeaderText = ResourceStrings.Lookup(507159039);
        this.hasExpiryColumn.Name = ResourceStrings.Lookup(507159501);
        this.hasExpiryColumn.ReadOnly = true;
        this.hasExpiryColumn.Visible = false;

        // 
        // expiryColumn
        // 
        this.expiryColumn.HeaderText = ResourceStrings.Lookup(507015120);
        this.expiryColumn.Name = ResourceStrings.Lookup(507016830);
        this.expiryColumn.ReadOnly = true;

        // 
        // removeColumn
        // 
        this.removeColumn.HeaderText = ResourceStrings.Lookup(84497);
        this.removeColumn.Name = ResourceStrings.Lookup(507018415);
        this.removeColumn.ReadOnly = true;
        this.removeColumn.Text = ResourceStrings.Lookup(506998220);
        this.removeColumn.UseColumnTextForButtonValue = true;
        this.removeColumn.Width = 75;

        // 
        // quantityLabel
        // 
        this.quantityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.quantityLabel.Location = new System.Drawing.Point(708, 89);
        this.quantityLabel.Name = ResourceStrings.Lookup(507003249);
        this.quantityLabel.Size = new System.Drawing.Size(36, 13);
        this.quantityLabel.TabIndex = 63;
        this.quantityLabel.Text = ResourceStrings.Lookup(507015015);

        // 
        // quantityTextBox
        // 
        this.quantityTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.quantityTextBox.Location = new System.Drawing.Point(641, 85);
        this.quantityTextBox.Name = ResourceStrings.Lookup(506994255);
        this.quantityTextBox.Size = new System.Drawing.Size(61, 20);
        this.quantityTextBox.TabIndex = 1;
        this.quantityTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.quantityTextBox.TextChanged += new System.EventHandler(this.quantityTextBox_TextChanged);
        this.quantityTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.quantityTextBox_KeyPress);

        // 
        // unitLabel
        // 
        this.unitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.unitLabel.AutoSize = true;
        this.unitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.unitLabel.Location = new System.Drawing.Point(603, 85);
        this.unitLabel.Name = ResourceStrings.Lookup(506994335);
        this.unitLabel.Size = new System.Drawing.Size(36, 13);
        this.unitLabel.TabIndex = 64;
        this.unitLabel.Text = ResourceStrings.Lookup(507015058);

        // 
        // unitComboBox
        // 
        this.unitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.unitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.unitComboBox.FormattingEnabled = true;
        this.unitComboBox.Location = new System.Drawing.Point(497, 84);
        this.unitComboBox.Name = ResourceStrings.Lookup(507018638);
        this.unitComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.unitComboBox.Size = new System.Drawing.Size(105, 21);
        this.unitComboBox.TabIndex = 2;
        this.unitComboBox.SelectedIndexChanged += new System.EventHandler(this.unitComboBox_SelectedIndexChanged);

        // 
        // priceLabel
        // 
        this.priceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.priceLabel.AutoSize = true;
        this.priceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.priceLabel.Location = new System.Drawing.Point(433, 88);
        this.priceLabel.Name = ResourceStrings.Lookup(507010761);
        this.priceLabel.Size = new System.Drawing.Size(64, 13);
        this.priceLabel.TabIndex = 65;
        this.priceLabel.Text = ResourceStrings.Lookup(507048997);

        // 
        // priceTextBox
        // 
        this.priceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.priceTextBox.Location = new System.Drawing.Point(375, 85);
        this.priceTextBox.Name = ResourceStrings.Lookup(507018656);
        this.priceTextBox.Size = new System.Drawing.Size(57, 20);
        this.priceTextBox.TabIndex = 3;
        this.priceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.priceTextBox.TextChanged += new System.EventHandler(this.priceTextBox_TextChanged);
        this.priceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.priceTextBox_KeyPress);

        // 
        // totalTextBox
        // 
        this.totalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.totalTextBox.Location = new System.Drawing.Point(254, 86);
        this.totalTextBox.Name = ResourceStrings.Lookup(506994616);
        this.totalTextBox.ReadOnly = true;
        this.totalTextBox.Size = new System.Drawing.Size(75, 20);
        this.totalTextBox.TabIndex = 66;
        this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        // 
        // totalLabel
        // 
        this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.totalLabel.AutoSize = true;
        this.totalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.totalLabel.Location = new System.Drawing.Point(327, 88);
        this.totalLabel.Name = ResourceStrings.Lookup(507005021);
        this.totalLabel.Size = new System.Drawing.Size(48, 13);
        this.totalLabel.TabIndex = 67;
        this.totalLabel.Text = ResourceStrings.Lookup(507018202);

        // 
        // accountLabel
        // 
        this.accountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.accountLabel.AutoSize = true;
        this.accountLabel.BackColor = System.Drawing.Color.Transparent;
        this.accountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.accountLabel.Location = new System.Drawing.Point(708, 57);
        this.accountLabel.Name = ResourceStrings.Lookup(507007441);
        this.accountLabel.Size = new System.Drawing.Size(39, 13);
        this.accountLabel.TabIndex = 71;
        this.accountLabel.Text = ResourceStrings.Lookup(507018354);

        // 
        // accountComboBox
        // 
        this.accountComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.accountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.accountComboBox.FormattingEnabled = true;
        this.accountComboBox.Location = new System.Drawing.Point(478, 54);
        this.accountComboBox.Name = ResourceStrings.Lookup(507018972);
        this.accountComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.accountComboBox.Size = new System.Drawing.Size(224, 21);
        this.accountComboBox.TabIndex = 0;
        this.accountComboBox.SelectedIndexChanged += new System.EventHandler(this.accountComboBox_SelectedIndexChanged);

        // 
        // accountIdComboBox
        // 
        this.accountIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.accountIdComboBox.FormattingEnabled = true;
        this.accountIdComboBox.Location = new System.Drawing.Point(575, 54);
        this.accountIdComboBox.Name = ResourceStrings.Lookup(507018922);
        this.accountIdComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.accountIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.accountIdComboBox.TabIndex = 69;
        this.accountIdComboBox.Visible = false;
        this.accountIdComboBox.SelectedIndexChanged += new System.EventHandler(this.accountIdComboBox_SelectedIndexChanged);

        // 
        // addButton
        // 
        this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.addButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.addButton.Location = new System.Drawing.Point(27, 84);
        this.addButton.Name = ResourceStrings.Lookup(506992787);
        this.addButton.Size = new System.Drawing.Size(50, 25);
        this.addButton.TabIndex = 5;
        this.addButton.Text = ResourceStrings.Lookup(507007057);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.addButton_Click);

        // 
        // unitIdComboBox
        // 
        this.unitIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.unitIdComboBox.FormattingEnabled = true;
        this.unitIdComboBox.Location = new System.Drawing.Point(499, 87);
        this.unitIdComboBox.Name = ResourceStrings.Lookup(507018587);
        this.unitIdComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.unitIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.unitIdComboBox.TabIndex = 73;
        this.unitIdComboBox.Visible = false;
        this.unitIdComboBox.SelectedIndexChanged += new System.EventHandler(this.unitIdComboBox_SelectedIndexChanged);

        // 
        // saveButton
        // 
        this.saveButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(118, 322);
        this.saveButton.Name = ResourceStrings.Lookup(506993583);
        this.saveButton.Size = new System.Drawing.Size(112, 35);
        this.saveButton.TabIndex = 7;
        this.saveButton.Text = ResourceStrings.Lookup(506998247);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);

        // 
        // editPanel
        // 
        this.editPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.editPanel.BackColor = System.Drawing.Color.Transparent;
        this.editPanel.Controls.Add(this.expiryTextBox);
        this.editPanel.Controls.Add(this.cancelButton);
        this.editPanel.Controls.Add(this.expiryLabel);
        this.editPanel.Controls.Add(this.saveButton);
        this.editPanel.Controls.Add(this.unitIdComboBox);
        this.editPanel.Controls.Add(this.addButton);
        this.editPanel.Controls.Add(this.accountLabel);
        this.editPanel.Controls.Add(this.accountIdComboBox);
        this.editPanel.Controls.Add(this.totalTextBox);
        this.editPanel.Controls.Add(this.totalLabel);
        this.editPanel.Controls.Add(this.quantityLabel);
        this.editPanel.Controls.Add(this.quantityTextBox);
        this.editPanel.Controls.Add(this.unitLabel);
        this.editPanel.Controls.Add(this.priceLabel);
        this.editPanel.Controls.Add(this.priceTextBox);
        this.editPanel.Controls.Add(this.entriesGrid);
        this.editPanel.Controls.Add(this.itemIdLabel);
        this.editPanel.Controls.Add(this.itemIdTextBox);
        this.editPanel.Controls.Add(this.itemNameLabel);
        this.editPanel.Controls.Add(this.itemNameTextBox);
        this.editPanel.Controls.Add(this.accountComboBox);
        this.editPanel.Controls.Add(this.unitComboBox);
        this.editPanel.Location = new System.Drawing.Point(45, 89);
        this.editPanel.Name = ResourceStrings.Lookup(507159009);
        this.editPanel.Size = new System.Drawing.Size(753, 367);
        this.editPanel.TabIndex = 2;

        // 
        // expiryTextBox
        // 
        this.expiryTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.expiryTextBox.Location = new System.Drawing.Point(80, 86);
        this.expiryTextBox.Name = ResourceStrings.Lookup(507015075);
        this.expiryTextBox.Size = new System.Drawing.Size(105, 20);
        this.expiryTextBox.TabIndex = 4;
        this.expiryTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.expiryTextBox.TextChanged += new System.EventHandler(this.expiryTextBox_TextChanged);
        this.expiryTextBox.Leave += new System.EventHandler(this.expiryTextBox_Leave);
        this.expiryTextBox.MouseEnter += new System.EventHandler(this.expiryTextBox_MouseEnter);

        // 
        // cancelButton
        // 
        this.cancelButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(3, 322);
        this.cancelButton.Name = ResourceStrings.Lookup(507158546);
        this.cancelButton.Size = new System.Drawing.Size(112, 35);
        this.cancelButton.TabIndex = 8;
        this.cancelButton.Text = ResourceStrings.Lookup(507094733);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);

        // 
        // expiryLabel
        // 
        this.expiryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.expiryLabel.AutoSize = true;
        this.expiryLabel.BackColor = System.Drawing.Color.Transparent;
        this.expiryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.expiryLabel.Location = new System.Drawing.Point(185, 90);
        this.expiryLabel.Name = ResourceStrings.Lookup(506994606);
        this.expiryLabel.Size = new System.Drawing.Size(61, 13);
        this.expiryLabel.TabIndex = 75;
        this.expiryLabel.Text = ResourceStrings.Lookup(506994653);

        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.closeButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.closeButton.Location = new System.Drawing.Point(25, 526);
        this.closeButton.Name = ResourceStrings.Lookup(507012255);
        this.closeButton.Size = new System.Drawing.Size(147, 35);
        this.closeButton.TabIndex = 3;
        this.closeButton.Text = ResourceStrings.Lookup(507012226);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);

        // 
        // searchTextBox
        // 
        this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.searchTextBox.Location = new System.Drawing.Point(826, 549);
        this.searchTextBox.Name = ResourceStrings.Lookup(507158531);
        this.searchTextBox.Size = new System.Drawing.Size(310, 20);
        this.searchTextBox.TabIndex = 45;
        this.searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);

        // 
        // shortcutLabel
        // 
        this.shortcutLabel.AutoSize = true;
        this.shortcutLabel.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.shortcutLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel.Location = new System.Drawing.Point(42, 9);
        this.shortcutLabel.Name = ResourceStrings.Lookup(506994176);
        this.shortcutLabel.Size = new System.Drawing.Size(107, 13);
        this.shortcutLabel.TabIndex = 118;
        this.shortcutLabel.Text = ResourceStrings.Lookup(506993785);

        // 
        // shortcutKeyLabel
        // 
        this.shortcutKeyLabel.AutoSize = true;
        this.shortcutKeyLabel.BackColor = System.Drawing.Color.Transparent;
        this.shortcutKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.shortcutKeyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutKeyLabel.Location = new System.Drawing.Point(17, 9);
        this.shortcutKeyLabel.Name = ResourceStrings.Lookup(506994219);
        this.shortcutKeyLabel.Size = new System.Drawing.Size(27, 13);
        this.shortcutKeyLabel.TabIndex = 117;
        this.shortcutKeyLabel.Text = ResourceStrings.Lookup(506993842);

        // 
        // reportButton
        // 
        this.reportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.reportButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.reportButton.Location = new System.Drawing.Point(196, 526);
        this.reportButton.Name = ResourceStrings.Lookup(507172957);
        this.reportButton.Size = new System.Drawing.Size(224, 35);
        this.reportButton.TabIndex = 119;
        this.reportButton.Text = ResourceStrings.Lookup(507158590);
        this.reportButton.UseVisualStyleBackColor = true;
        this.reportButton.Click += new System.EventHandler(this.reportButton_Click);

        // 
        // OrderEntryForm4
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1148, 581);
        this.Controls.Add(this.reportButton);
        this.Controls.Add(this.shortcutLabel);
        this.Controls.Add(this.shortcutKeyLabel);
        this.Controls.Add(this.searchTextBox);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.editPanel);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.productsGrid);
        this.Controls.Add(this.titleLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507158651);
        this.Text = ResourceStrings.Lookup(507158677);
        this.Load += new System.EventHandler(this.OrderEntryForm4_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.OrderEntryForm4_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderEntryForm4_KeyDown);
        this.Resize += new System.EventHandler(this.OrderEntryForm4_Resize);

        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.productsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.entriesGrid)).EndInit();
        this.editPanel.ResumeLayout(false);
        this.editPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
	}

#endregion Designer

#region Methods - Public instance constructors

    /// <summary>
    /// Adapts the layout to RuntimeFlags before the form is shown and fills the account combos
    /// once; nothing later refills them.
    /// </summary>
    public OrderEntryForm4()
    {
        InitializeComponent();

        // When offline the expiry input and column are hidden; otherwise their captions come from
        // RuntimeFlags.hit.
        if (RuntimeFlags.IsOffline())
        {
            this.expiryTextBox.Visible = false;
            this.expiryTextBox.Enabled = false;
            this.expiryLabel.Visible = false;
            this.entriesGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            this.entriesGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
            this.expiryLabel.Text = RuntimeFlags.hit;
        }

        // With IsNotLocked the unit picker and column are hidden, but LoadItem still fills and
        // selects the hidden unit id combo, so pricing keeps working.
        if (RuntimeFlags.IsNotLocked())
        {
            this.unitLabel.Visible = false;
            this.unitComboBox.Visible = false;
            this.entriesGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }

        // Names and ids are added in the same order, so index i denotes the same account in both
        // combos.
        AccountLookup accountLookup = new AccountLookup();
        foreach (CatalogItem account in accountLookup.GetAll())
        {
            this.accountComboBox.Items.Add(account.AccountName);
            this.accountIdComboBox.Items.Add(account.AccountId);
        }
        if (RuntimeFlags.IsBasicLevel())
        {
            this.accountComboBox.Visible = false;
            this.accountLabel.Visible = false;
            this.entriesGrid.Columns[ResourceStrings.Lookup(507016737)].Visible = false;
            // At basic level the user cannot pick an account, so the first one is preselected;
            // this goes through the id combo's handler, which mirrors to the name combo and calls
            // UpdatePrice, which does nothing until a unit is chosen.
            this.accountIdComboBox.SelectedIndex = 0;
        }
    }

#endregion Methods - Public instance constructors

#region Methods - Private instance events handlers

    // handles OrderEntryForm4.Load
    private void OrderEntryForm4_Load(object sender, System.EventArgs e)
    {
        // Groups load first; with ShowQrCode every category is loaded up front, because in that
        // mode a group choice filters products rather than categories.
        LoadGroups();

        if (ConfigLoader.Options.ShowQrCode)
            LoadCategories(0);
        
        // Ids of 0 mean no filter, so the full product list is shown at start.
        LoadProducts(0, 0);

        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        // The edit panel stays disabled until a product's select button is pressed.
        ResetEditor();
    }

    // handles categoryComboBox.SelectedIndexChanged
    private void categoryComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Mirrors the visible choice to the hidden id combo, whose handler does the work; setting
        // an unchanged index raises no new event, so the pair does not loop.
        this.categoryIdComboBox.SelectedIndex = this.categoryComboBox.SelectedIndex;
    }

    // handles groupComboBox.SelectedIndexChanged
    private void groupComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        this.groupIdComboBox.SelectedIndex = this.groupComboBox.SelectedIndex;
    }

    // handles groupIdComboBox.SelectedIndexChanged
    private void groupIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // A cleared selection (-1) is ignored. Without ShowQrCode the group narrows the category
        // list; with it, products reload by both current ids, and an id that fails to parse stays
        // 0 and so drops that filter.
        if (this.groupIdComboBox.SelectedIndex != -1)
        {
            if (!ConfigLoader.Options.ShowQrCode)
                LoadCategories(int.Parse(this.groupIdComboBox.Text));
            else
            {
                int categoryId = 0;
                int.TryParse(this.categoryIdComboBox.Text, out categoryId);

                int groupId = 0;
                int.TryParse(this.groupIdComboBox.Text, out groupId);

                LoadProducts(categoryId, groupId);
            }
        }
    }

    // handles categoryIdComboBox.SelectedIndexChanged
    private void categoryIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (this.categoryIdComboBox.SelectedIndex != -1)
        {
            // The group id is passed only with ShowQrCode; otherwise it stays 0, so category 7
            // chosen under group 3 loads products with (7, 0).
            int categoryId = 0;
            int.TryParse(this.categoryIdComboBox.Text, out categoryId);

            int groupId = 0;
            if (ConfigLoader.Options.ShowQrCode)
                int.TryParse(this.groupIdComboBox.Text, out groupId);
            LoadProducts(categoryId, groupId);
        }
    }

    /// <summary>
    /// Refills both group combos in matching order so their indexes stay aligned.
    /// </summary>
    private void LoadGroups()
    {
        GroupRepository repository = new GroupRepository();
        GroupInfo[] groups = repository.GetGroups(new bool[0]);

        this.groupComboBox.Items.Clear();
        this.groupIdComboBox.Items.Clear();
        foreach (GroupInfo group in groups)
        {
            this.groupComboBox.Items.Add(group.Name);
            this.groupIdComboBox.Items.Add(group.Id);
        }
    }

    /// <summary>
    /// Both category combos are cleared before refilling, so a stale selection cannot survive into
    /// the new list.
    /// </summary>
    private void LoadCategories(int groupId)
    {
        this.categoryComboBox.Items.Clear();
        this.categoryIdComboBox.Items.Clear();
        CategoryRepository repository = new CategoryRepository();
        CategoryRow[] categories;
        // Group id 0 lists every category; any other id asks the repository for that group's
        // categories only.
        if (groupId != 0)
            categories = repository.GetFilteredPages(groupId);
        else
            categories = repository.ListPages();
        foreach (CategoryRow category in categories)
        {
            this.categoryComboBox.Items.Add(category.Name);
            this.categoryIdComboBox.Items.Add(category.Id);
        }
    }

    /// <summary>
    /// Binds the first table of the returned DataSet to the product grid; with both ids 0 it calls
    /// the by-name loader with an empty name, the same call the search box makes for cleared text.
    /// </summary>
    private void LoadProducts(int categoryId, int groupId)
    {
        PriceCalculator calculator = new PriceCalculator();
        if(categoryId == 0 && groupId == 0){
            this.productsGrid.DataSource = calculator.LoadProductDataSetByName(string.Empty, new bool[] { true }).Tables[0];
        }
        else
        {
            this.productsGrid.DataSource = calculator.LoadProductSearchDataSet(categoryId, groupId, new bool[] { true }).Tables[0];
        }
    }

    // handles productsGrid.CellClick
    private void productsGrid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        // avoid header.
        if (e.RowIndex != -1 && e.ColumnIndex != -1)
        {
            // Only the select-button column starts editing: the row's id goes into itemIdTextBox,
            // browsing is locked, and LoadItem then reads the id back from that box.
            if (this.productsGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(506988581))
            {
                int itemId = int.Parse(this.productsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506988597)].Value.ToString());
                this.itemIdTextBox.Text = itemId.ToString();

                BeginEdit();
                LoadItem();
            }
        }
    }

    // handles productsGrid.CellEnter
    private void productsGrid_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        // avoid header.
        if (e.RowIndex != -1)
        {
            // Moving through rows previews a product without enabling editing; rows with an empty
            // id cell are skipped.
            if (this.productsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506988597)].Value != null)
            {
                int itemId = int.Parse(this.productsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506988597)].Value.ToString());
                this.itemIdTextBox.Text = itemId.ToString();
                LoadItem();
            }
        }
    }

    /// <summary>
    /// Rebuilds the editor from stored data for the id in itemIdTextBox, so any unsaved rows in
    /// entriesGrid are lost. It fills the unit pair from item.Items, applies the expiry and
    /// quantity rules, then lists the stored holdings.
    /// </summary>
    private void LoadItem()
    {
        PriceCalculator calculator = new PriceCalculator();
        int itemId = int.Parse(this.itemIdTextBox.Text);
        Holding[] holdings;
        ItemInfo item = calculator.LoadProductWithPriceEntries(itemId, out holdings);
        this.itemIdTextBox.Text = item.Id.ToString();
        this.itemNameTextBox.Text = item.Name;

        this.unitComboBox.Items.Clear();
        this.unitIdComboBox.Items.Clear();
        foreach (EntryDetail detail in item.Items)
        {
            this.unitComboBox.Items.Add(detail.Name);
            this.unitIdComboBox.Items.Add(detail.ItemId);
        }
        // With zero or one unit the selector is locked and the first entry, if any, is chosen.
        // That selection fires the mirror handlers and fills in the price.
        if (item.Count == 0 || this.unitComboBox.Items.Count == 1)
        {
            this.unitComboBox.Enabled = false;
            if (this.unitIdComboBox.Items.Count > 0)
                this.unitIdComboBox.SelectedIndex = 0;
        }
        else
        {
            this.unitComboBox.Enabled = true;
            // With several units the combo is unlocked and the id combo's Text is set to
            // item.Sequence, so the unit whose id text matches becomes selected.
            this.unitIdComboBox.Text = item.Sequence.ToString();
        }

        // Expiry input is allowed only for items flagged IsPrinted. With FixedLotQuantity
        // set, the quantity is preset and locked as well.
        this.expiryTextBox.Enabled = item.IsPrinted;
        if (item.IsPrinted && ConfigLoader.Options.FixedLotQuantity)
        {
            this.quantityTextBox.Text = ResourceStrings.Lookup(507014028);
            this.quantityTextBox.Enabled = false;
        }
        else
            this.quantityTextBox.Enabled = true;

        // Each holding becomes one row, and CollectEntries reverses this mapping: WarehouseId to
        // the unit-id cell, Location to unit, Cost to quantity, Supplier to account, UnitId to the
        // account-id cell, IsActive to has-expiry, and Name to expiry.
        this.entriesGrid.Rows.Clear();
        foreach (Holding holding in holdings)
        {
            int rowIndex = this.entriesGrid.Rows.Count;
            this.entriesGrid.Rows.Add();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017153)].Value = holding.WarehouseId.ToString();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017185)].Value = holding.Location.ToString();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017170)].Value = holding.Cost.ToString();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016720)].Value = holding.Price.ToString();
            // The total is computed here, not stored: a price of 2.5 with a Cost of 4 shows 10.
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(holding.Price * holding.Cost, 2).ToString();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016737)].Value = holding.Supplier.ToString();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016785)].Value = holding.UnitId.ToString();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507159501)].Value = holding.IsActive;
            // Expiry text is written only for holdings flagged IsActive; other rows leave that
            // cell unset.
            if (holding.IsActive)
                this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016830)].Value = holding.Name.ToString();

        }

        // A single account is selected automatically, which through the mirror handlers also
        // prices the current unit.
        if (this.accountComboBox.Items.Count == 1)
            this.accountComboBox.SelectedIndex = 0;
    }

    /// <summary>
    /// Checks the inputs in a fixed order and stops at the first failure with a message and focus
    /// on that field; only then does it append a row, unless IsEntryUnique finds a clash.
    /// </summary>
    private void AddEntry()
    {
        double quantity = 0;
        double.TryParse(this.quantityTextBox.Text, out quantity);
        // Empty or unparsable text counts as 0 and is rejected just like an explicit 0; the price
        // check below works the same way.
        if (quantity == 0)
        {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(506991451));
            this.quantityTextBox.ResetText();
            this.quantityTextBox.Focus();
            return;
        }

        if (this.unitComboBox.SelectedIndex == -1)
        {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(506991484));
            this.unitComboBox.Focus();
            return;
        }

        double price = 0;
        double.TryParse(this.priceTextBox.Text, out price);
        if (price == 0)
        {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(506991513));
            this.priceTextBox.ResetText();
            this.priceTextBox.Focus();
            return;
        }

        // The hidden id combo is checked because its Text is what the row stores; focus goes to
        // the visible name combo.
        if (this.accountIdComboBox.SelectedIndex == -1)
        {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(506987747));
            this.accountComboBox.Focus();
            return;
        }

        // The expiry check runs only when LoadItem has enabled the field for an IsPrinted item.
        if (this.expiryTextBox.Enabled)
        {
            if (IsExpiryInvalid())
            {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit);
                this.expiryTextBox.Focus();
                return;
            }
        }

        if (IsEntryUnique())
        {
            int rowIndex = this.entriesGrid.Rows.Count;
            this.entriesGrid.Rows.Add();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017153)].Value = this.unitIdComboBox.Text;
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017185)].Value = this.unitComboBox.Text;
            // Quantity and price are parsed again and stored in the number's default string form,
            // not as typed.
            double quantityValue = 0;
            double.TryParse(this.quantityTextBox.Text, out quantityValue);
            double priceValue = 0;
            double.TryParse(this.priceTextBox.Text, out priceValue);
            double totalValue = 0;
            double.TryParse(this.totalTextBox.Text, out totalValue);
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017170)].Value = quantityValue.ToString();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016720)].Value = priceValue.ToString();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016767)].Value = totalValue.ToString();
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016737)].Value = this.accountComboBox.Text;
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016785)].Value = this.accountIdComboBox.Text;
            if (this.expiryTextBox.Enabled)
            {
                this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016830)].Value = this.expiryTextBox.Text;
            }
            else
            {
                this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016830)].Value = string.Empty;
            }
            // The has-expiry flag is the field's enabled state; CollectEntries later stores it as
            // IsActive.
            this.entriesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507159501)].Value = this.expiryTextBox.Enabled;

            // With several units the unit and price are cleared for the next entry; with one unit
            // they stay, since that selection is locked.
            if (this.unitComboBox.Items.Count > 1)
            {
                this.unitComboBox.SelectedIndex = -1;
                this.priceTextBox.ResetText();
            }
            this.quantityTextBox.ResetText();
            this.expiryTextBox.ResetText();

            // Applies the fixed lot quantity again, because the reset above cleared it.
            if (this.expiryTextBox.Enabled && ConfigLoader.Options.FixedLotQuantity)
            {
                this.quantityTextBox.Text = ResourceStrings.Lookup(507014028);
                this.quantityTextBox.Enabled = false;
            }
            else
                this.quantityTextBox.Enabled = true;

            // Focus goes to the next field that still needs input: the account when there is a
            // real choice, else quantity, or price when quantity is locked.
            if (this.accountComboBox.Visible && this.accountComboBox.Items.Count > 1)
            {
                this.accountComboBox.Focus();
            }
            else
            {
                if (this.quantityTextBox.Enabled)
                    this.quantityTextBox.Focus();
                else
                    this.priceTextBox.Focus();
            }
        }
        else
        {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507159547));
            this.accountComboBox.Focus();
        }
    }

    /// <summary>
    /// A row counts as a duplicate when its account id and price text equal the inputs and, while
    /// expiry is enabled, its expiry text matches too; unit and quantity are not compared. Example:
    /// account 4 at price 12.5 already listed with expiry disabled blocks any new account 4 entry
    /// at 12.5.
    /// </summary>
    private bool IsEntryUnique()
    {
        int rowCount = this.entriesGrid.Rows.Count;
        for (int index = 0; index < rowCount; index++)
        {
            if (this.accountIdComboBox.Text == this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507016785)].Value.ToString())
            {
                if (this.priceTextBox.Text == this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507016720)].Value.ToString())
                {
                    if (this.expiryTextBox.Enabled)
                    {
                        if (this.expiryTextBox.Text == this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Returns true when the expiry is not acceptable. A disabled field also reports true, so
    /// callers test Enabled first, as AddEntry does.
    /// </summary>
    private bool IsExpiryInvalid()
    {
        if (!this.expiryTextBox.Enabled)
            return true;

        PriceCalculator calculator = new PriceCalculator();

        // In read-only mode an expiry already used by a row is rejected. Text that TryGetKey
        // resolves to a key is then rejected if the item has no stored entries or HasLevel fails
        // for that key; text it does not resolve passes.
        if (RuntimeFlags.IsReadOnly())
        {
            int count = this.entriesGrid.Rows.Count;
            for (int index = 0; index < count; index++)
            {
                if (this.expiryTextBox.Text == this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
                {
                    return true;
                }
            }

            // count is reused as the key from TryGetKey; the loop bound above is no longer needed
            // here.
            if (calculator.TryGetKey(this.expiryTextBox.Text, out count))
            {
                int itemId = int.Parse(this.itemIdTextBox.Text);
                if (calculator.HasPriceEntries(itemId))
                {
                    if (!calculator.HasLevel(count, itemId))
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
        }
        else
        {
            // Outside read-only mode only the IsValidYearMonth format test applies.
            if (!RuntimeFlags.IsValidYearMonth(this.expiryTextBox.Text))
            {
                return true;
            }
        }

        return false;
    }

    // handles accountIdComboBox.SelectedIndexChanged
    private void accountIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // The price depends on the account, so it is recomputed after mirroring; the name combo's
        // handler only mirrors back, so each change is priced once.
        this.accountComboBox.SelectedIndex = this.accountIdComboBox.SelectedIndex;
        UpdatePrice();
    }

    // handles addButton.Click
    private void addButton_Click(object sender, System.EventArgs e)
    {
        AddEntry();
    }

    // handles accountComboBox.SelectedIndexChanged
    private void accountComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        this.accountIdComboBox.SelectedIndex = this.accountComboBox.SelectedIndex;
    }

    // handles unitIdComboBox.SelectedIndexChanged
    private void unitIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // As for accounts, only this id-side handler prices, so a choice in either unit combo
        // reaches UpdatePrice once.
        this.unitComboBox.SelectedIndex = this.unitIdComboBox.SelectedIndex;

        UpdatePrice();
    }

    /// <summary>
    /// Runs only when both a unit and an account are chosen. The price is the unit's amount from
    /// RecordRepository times the item's rate for the account's level, rounded to 2 places: an
    /// amount of 12 and a rate of 1.5 give 18.
    /// </summary>
    private void UpdatePrice()
    {
        if (this.unitIdComboBox.SelectedIndex != -1 && this.accountIdComboBox.SelectedIndex != -1)
        {
            PriceCalculator calculator = new PriceCalculator();
            RecordRepository records = new RecordRepository();
            int unitId = 0;
            // An unparsable unit id stays 0 and is passed on as 0, while the item and account ids
            // go through int.Parse and throw on bad text.
            int.TryParse(this.unitIdComboBox.Text, out unitId);
            AccountLookup accountLookup = new AccountLookup();
            this.priceTextBox.Text = Math.Round(records.GetAmount(unitId) * calculator.GetRateValue(int.Parse(this.itemIdTextBox.Text), accountLookup.GetLevel(int.Parse(this.accountIdComboBox.Text))), 2).ToString();
            // Writing priceTextBox already fires its TextChanged handler, so the total is
            // refreshed there and again here.
            UpdateTotal();
        }
    }

    // handles unitComboBox.SelectedIndexChanged
    private void unitComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        this.unitIdComboBox.SelectedIndex = this.unitComboBox.SelectedIndex;
    }

    // handles quantityTextBox.KeyPress
    private void quantityTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        // Accepts digits, backspace (char 8) and the one character held by that resource string,
        // which is refused once the text already contains it; any other key is dropped by setting
        // Handled.
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string text = ((TextBox)sender).Text;
            foreach (char character in text)
                if (character.ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
        }
        else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }

    }

    // handles priceTextBox.KeyPress
    private void priceTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text;
        int separatorIndex = text.LastIndexOf('.');
        // Blocks typing once two characters follow the last '.', e.g. 12.34 (length 5, '.' at
        // index 2 = 5 - 3); backspace still works. The length guard matters because with no '.'
        // the index is -1, which equals Length - 3 for two-character text such as 12.
        if (separatorIndex == text.Length - 3 && text.Length > 2 && e.KeyChar != 8)
        {
            e.Handled = true;
            return;
        }

        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            foreach (char character in text)
                if (character.ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
        }
        else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    // handles quantityTextBox.TextChanged
    private void quantityTextBox_TextChanged(object sender, System.EventArgs e)
    {
        UpdateTotal();
    }

    // handles priceTextBox.TextChanged
    private void priceTextBox_TextChanged(object sender, System.EventArgs e)
    {
        UpdateTotal();
    }

    /// <summary>
    /// Unparsable fields count as 0, so the total reads 0 until both are filled; a quantity of 3 at
    /// a price of 2.5 shows 7.5.
    /// </summary>
    private void UpdateTotal()
    {
        double quantity = 0;
        double.TryParse(this.quantityTextBox.Text, out quantity);

        double price = 0;
        double.TryParse(this.priceTextBox.Text, out price);

        double total = 0;
        total = Math.Round(quantity * price, 2);
        this.totalTextBox.Text = total.ToString();
    }

    // handles entriesGrid.CellClick
    private void entriesGrid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        // avoid header.
        if (e.RowIndex != -1 && e.ColumnIndex != -1)
        {
            // The remove button copies the row back into the inputs and then deletes it, so adding
            // it again does not clash with itself in IsEntryUnique. Setting the id combos' Text
            // reselects unit and account, which runs UpdatePrice when the selection changes.
            if (this.entriesGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018415))
            {
                this.unitIdComboBox.Text = this.entriesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017153)].Value.ToString();
                this.quantityTextBox.Text = this.entriesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017170)].Value.ToString();
                this.priceTextBox.Text = this.entriesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016720)].Value.ToString();
                this.accountIdComboBox.Text = this.entriesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016785)].Value.ToString();
                // The cast needs a bool in the has-expiry cell, which LoadItem and AddEntry both
                // write.
                if ((bool)this.entriesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507159501)].Value)
                    this.expiryTextBox.Text = this.entriesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
                this.entriesGrid.Rows.RemoveAt(e.RowIndex);
            }
        }
    }

    /// <summary>
    /// Turns every grid row into a Holding by reversing LoadItem's mapping; the account name, unit
    /// name and total cells are for display and are not read. Fields are set directly on the new
    /// array's elements, which requires Holding to be a value type.
    /// </summary>
    private Holding[] CollectEntries()
    {
        int rowCount = this.entriesGrid.RowCount;
        Holding[] entries = new Holding[rowCount];
        for (int index = 0; index < rowCount; index++)
        {
            entries[index].ItemId = int.Parse(this.itemIdTextBox.Text);
            entries[index].WarehouseId = int.Parse(this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
            entries[index].Cost = double.Parse(this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
            entries[index].Price = double.Parse(this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
            entries[index].UnitId = int.Parse(this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507016785)].Value.ToString());
            entries[index].IsActive = (bool)this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507159501)].Value;
            if (entries[index].IsActive)
            {
                entries[index].Name = this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
            }
            else
            {
                entries[index].Name = string.Empty;
            }
        }
        return entries;
    }

    // handles saveButton.Click
    private void saveButton_Click(object sender, System.EventArgs e)
    {
        SaveEntries();
    }

    /// <summary>
    /// An empty grid needs a Yes before saving, since it stores an empty list for the item. The
    /// stock check runs only when the item already has stored entries, and after any save the
    /// editor resets and the item reloads from storage.
    /// </summary>
    private void SaveEntries()
    {
        if (this.entriesGrid.Rows.Count == 0)
        {
            if (System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507159076), ResourceStrings.Lookup(507159221), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;
        }

        PriceCalculator calculator = new PriceCalculator();

        int itemId = int.Parse(this.itemIdTextBox.Text);

        if (calculator.HasPriceEntries(itemId))
        {
            if (HasSufficientStock())
            {
                calculator.SavePriceEntries(itemId, CollectEntries());
                ResetEditor();
                // ResetEditor leaves itemIdTextBox alone, but LoadItem reads the id from it, so
                // the id is written back before the reload; the same holds in the branch below.
                this.itemIdTextBox.Text = itemId.ToString();
                LoadItem();
            }
        }
        else
        {
            calculator.SavePriceEntries(itemId, CollectEntries());
            ResetEditor();
            this.itemIdTextBox.Text = itemId.ToString();
            LoadItem();
        }
    }

    /// <summary>
    /// Option01 set to true skips the check. For each stored holding, available comes from the
    /// weighted rate, with the warehouse as an extra key when ShowEmail is on; pending is the
    /// matching grid total; and the holding's stored Cost is subtracted. Any negative balance shows
    /// a message and stops the save: available 10, pending 36 and Cost 50 give -4.
    /// </summary>
    private bool HasSufficientStock()
    {
        if (AppState.Settings.Option01 == true)
            return true;

        PriceCalculator calculator = new PriceCalculator();
        int itemId = int.Parse(this.itemIdTextBox.Text);
        Holding[] holdings = calculator.LoadPriceEntriesFiltered(itemId);
        foreach (Holding holding in holdings)
        {
            double available = 0;
            if (!ConfigLoader.Options.ShowEmail)
                available = calculator.GetWeightedRate(itemId, holding.UnitId, holding.CategoryId);
            else
                available = calculator.GetWeightedRateWithDepth(itemId, holding.UnitId, holding.CategoryId, holding.WarehouseId);
            double pending = GetPendingQuantity(holding.UnitId, holding.CategoryId, holding.Name, holding.WarehouseId);
            double balance = available + pending - holding.Cost;
            if (balance < 0)
            {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507159254));
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Sums the pending quantity of grid rows that match a stored holding. A row's account-id cell
    /// must equal unitId, and its unit-id cell must equal warehouseId when ShowEmail is
    /// on. It must also either have no expiry while categoryId is 0, or have an expiry equal to
    /// name. Each match adds the amount for its unit id times its quantity, so an amount of 12 with
    /// a quantity of 3 adds 36.
    /// </summary>
    private double GetPendingQuantity(int unitId, int categoryId, string name, int warehouseId)
    {
        int rowCount = this.entriesGrid.RowCount;
        double sum = 0;
        RecordRepository records = new RecordRepository();
        for (int index = 0; index < rowCount; index++)
        {
            if (unitId.ToString() == this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507016785)].Value.ToString())
            {
                if (!ConfigLoader.Options.ShowEmail || (ConfigLoader.Options.ShowEmail && warehouseId.ToString() == this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507017153)].Value.ToString()))
                {
                    if ((categoryId == 0 && !(bool)this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507159501)].Value) || name == this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
                    {
                        sum += records.GetAmount(int.Parse(this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())) * double.Parse(this.entriesGrid.Rows[index].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
                    }
                }
            }
        }
        return sum;
    }

    /// <summary>
    /// Returns to browse mode: the edit inputs are cleared, the panel is disabled and product
    /// browsing is enabled again. itemIdTextBox and entriesGrid keep their contents; callers reload
    /// through LoadItem.
    /// </summary>
    private void ResetEditor()
    {
        this.editPanel.Enabled = false;
        this.accountComboBox.SelectedIndex = -1;
        if (RuntimeFlags.IsBasicLevel())
        {
            // The account picker is hidden at basic level, so the first account is put back rather
            // than left empty.
            this.accountIdComboBox.SelectedIndex = 0;
        }
        this.unitComboBox.SelectedIndex = -1;
        this.quantityTextBox.ResetText();
        this.priceTextBox.ResetText();
        this.totalTextBox.ResetText();
        this.expiryTextBox.ResetText();
        this.filterPanel.Enabled = true;
        this.productsGrid.Enabled = true;
        this.searchTextBox.Enabled = true;
    }

    /// <summary>
    /// Locks product browsing while editing, because picking another product runs LoadItem and
    /// would throw away unsaved rows.
    /// </summary>
    private void BeginEdit()
    {
        this.editPanel.Enabled = true;
        this.filterPanel.Enabled = false;
        this.productsGrid.Enabled = false;
        this.searchTextBox.Enabled = false;
    }

    // handles cancelButton.Click
    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        // Drops unsaved rows by leaving edit mode and reloading the current item from storage.
        int itemId = int.Parse(this.itemIdTextBox.Text);
        ResetEditor();
        this.itemIdTextBox.Text = itemId.ToString();
        LoadItem();
    }

    // handles OrderEntryForm4.Paint
    private void OrderEntryForm4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        // Fills the client area with a three-colour vertical gradient from RuntimeFlags. The brush
        // runs from the bottom edge to the top, so blend position 0 is at the bottom; any drawing
        // exception is swallowed.
        try
        {
            float position = 0;
            float step = 0;

            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            blend.Positions = new float[] { 0, position, 1 };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();

            position += step;

            if (position > 1 || position < 0) step = -step;

        }
        catch
        {
        }
    }

    // handles OrderEntryForm4.Resize
    private void OrderEntryForm4_Resize(object sender, System.EventArgs e)
    {
        // Centres the title, e.g. a width of 1148 and a label width of 360 give a left of 394,
        // then repaints so the gradient covers the new height.
        this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
        this.Invalidate();
    }

    // handles closeButton.Click
    private void closeButton_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    // handles searchTextBox.TextChanged
    private void searchTextBox_TextChanged(object sender, System.EventArgs e)
    {
        // Reloads the product grid by name on every keystroke, ignoring the group and category
        // filters; empty text gives the full list.
        PriceCalculator calculator = new PriceCalculator();
        this.productsGrid.DataSource = calculator.LoadProductDataSetByName(this.searchTextBox.Text, new bool[] { true }).Tables[0];
    }

    // handles OrderEntryForm4.KeyDown
	private void OrderEntryForm4_KeyDown(object sender, KeyEventArgs e)
	{
        // Keys are compared as KeyData.ToString text, which includes modifiers, so a combination
        // such as Shift+F3 does not match. Return sends the keystrokes held by that resource
        // string through SendKeys.
        if (e.KeyData.ToString() == System.Windows.Forms.Keys.Return.ToString())
        {
            System.Windows.Forms.SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
        else if(e.KeyData.ToString() == System.Windows.Forms.Keys.F3.ToString() && this.editPanel.Enabled){
            // F3 acts like the Add button, but only while the edit panel is enabled.
            AddEntry();
        }
        else if (e.KeyData.ToString() == System.Windows.Forms.Keys.F4.ToString() && this.editPanel.Enabled)
        {
            // F4 moves focus to Save before saving, again only in edit mode.
            saveButton.Focus();
            SaveEntries();
        }
        else if (e.KeyData.ToString() == System.Windows.Forms.Keys.F8.ToString())
        {
            Close();
        }
        else if (e.KeyData.ToString() == System.Windows.Forms.Keys.F12.ToString())
        {
            // F12 opens DetailsForm for the current product only when itemIdTextBox parses to a
            // non-zero id, so nothing opens before a product has been loaded.
            int itemId = 0;
            int.TryParse(this.itemIdTextBox.Text, out itemId);
            if (itemId != 0)
            {
                DetailsForm detailsForm = new DetailsForm(itemId);
                detailsForm.Show();
            }
        }
	}

    // handles expiryTextBox.TextChanged
    private void expiryTextBox_TextChanged(object sender, System.EventArgs e)
    {
        // Works only on an enabled field while online: at four characters it appends the resource
        // string unless it is already there, and at five it keeps the caret at the end.
        if (this.expiryTextBox.Enabled && RuntimeFlags.IsOnline())
        {
            if (this.expiryTextBox.Text.Length == 4 && this.expiryTextBox.Text.IndexOf(ResourceStrings.Lookup(507004084)) == -1)
            {
                this.expiryTextBox.Text += ResourceStrings.Lookup(507004084);
                this.expiryTextBox.Select(this.expiryTextBox.Text.Length, 0);
            }
            else if (this.expiryTextBox.Text.Length == 5)
            {
                this.expiryTextBox.Select(this.expiryTextBox.Text.Length, 0);
            }
        }
    }

    // handles expiryTextBox.MouseEnter
    private void expiryTextBox_MouseEnter(object sender, System.EventArgs e)
    {
        // Fills an empty field with a resource default and puts the caret at the end, so typing
        // carries on after it.
        if (this.expiryTextBox.Enabled && RuntimeFlags.IsOnline())
        {
            if (this.expiryTextBox.Text.Trim() == string.Empty)
            {
                this.expiryTextBox.Text = ResourceStrings.Lookup(507089569);
            }
            this.expiryTextBox.Select(this.expiryTextBox.Text.Length, 0);
        }
    }

    // handles expiryTextBox.Leave
    private void expiryTextBox_Leave(object sender, System.EventArgs e)
    {
        // On leaving, six characters with that same resource string at index 4 get a second
        // resource string inserted at position 5. Six characters without it, or fewer than six,
        // show a message; longer text is left alone here.
        if (this.expiryTextBox.Enabled && RuntimeFlags.IsOnline())
        {
            if (this.expiryTextBox.Text.Length == 6)
            {
                if (this.expiryTextBox.Text.IndexOf(ResourceStrings.Lookup(507004084)) == 4)
                {
                    this.expiryTextBox.Text = this.expiryTextBox.Text.Insert(5, ResourceStrings.Lookup(507010920));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507089622));
                }
            }
            else if (this.expiryTextBox.Text.Length < 6)
            {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507089622));
            }
        }
    }

    // handles reportButton.Click
    private void reportButton_Click(object sender, System.EventArgs e)
    {
        // Shows the product report; the call takes nothing from this form's selection or grid.
        PriceCalculator calculator = new PriceCalculator();
        calculator.ShowProductReport();
    }

#endregion Methods - Private instance events handlers
}
