public sealed partial class PointOfSaleForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
        this.itemCombo = new System.Windows.Forms.ComboBox();
        this.measureLabel = new System.Windows.Forms.Label();
        this.quantityText = new System.Windows.Forms.TextBox();
        this.quantityLabel = new System.Windows.Forms.Label();
        this.measureCombo = new System.Windows.Forms.ComboBox();
        this.measureIdCombo = new System.Windows.Forms.ComboBox();
        this.itemGrid = new System.Windows.Forms.DataGridView();
        this.itemIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measureColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lineTypeTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lineTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.measureNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.serialColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.serialIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hasSerialColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.soldCostColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.addButton = new System.Windows.Forms.Button();
        this.saveButton = new System.Windows.Forms.Button();
        this.priceText = new System.Windows.Forms.TextBox();
        this.priceLabel = new System.Windows.Forms.Label();
        this.totalText = new System.Windows.Forms.TextBox();
        this.totalLabel = new System.Windows.Forms.Label();
        this.cashLabel = new System.Windows.Forms.Label();
        this.cashText = new System.Windows.Forms.TextBox();
        this.accountCombo = new System.Windows.Forms.ComboBox();
        this.accountIdCombo = new System.Windows.Forms.ComboBox();
        this.accountLabel = new System.Windows.Forms.Label();
        this.searchText = new System.Windows.Forms.TextBox();
        this.itemLabel = new System.Windows.Forms.Label();
        this.billDatePicker = new System.Windows.Forms.DateTimePicker();
        this.billDateLabel = new System.Windows.Forms.Label();
        this.lineCountLabel = new System.Windows.Forms.Label();
        this.lineCountValue = new System.Windows.Forms.Label();
        this.noteLabel = new System.Windows.Forms.Label();
        this.noteText = new System.Windows.Forms.TextBox();
        this.invoiceNoLabel = new System.Windows.Forms.Label();
        this.invoiceNoText = new System.Windows.Forms.TextBox();
        this.paymentPanel = new System.Windows.Forms.Panel();
        this.balanceLabel = new System.Windows.Forms.Label();
        this.balanceText = new System.Windows.Forms.TextBox();
        this.creditLabel = new System.Windows.Forms.Label();
        this.creditText = new System.Windows.Forms.TextBox();
        this.itemPanel = new System.Windows.Forms.Panel();
        this.serialText = new System.Windows.Forms.TextBox();
        this.lineTypeCombo = new System.Windows.Forms.ComboBox();
        this.itemDetailsPanel = new System.Windows.Forms.Panel();
        this.itemInnerPanel = new System.Windows.Forms.Panel();
        this.serialLabel = new System.Windows.Forms.Label();
        this.barcodeText = new System.Windows.Forms.TextBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.barcodeLabel = new System.Windows.Forms.Label();
        this.groupLabel = new System.Windows.Forms.Label();
        this.categoryIdCombo = new System.Windows.Forms.ComboBox();
        this.categoryCombo = new System.Windows.Forms.ComboBox();
        this.groupIdCombo = new System.Windows.Forms.ComboBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.groupCombo = new System.Windows.Forms.ComboBox();
        this.itemNumberLabel = new System.Windows.Forms.Label();
        this.barcodePanel = new System.Windows.Forms.Panel();
        this.groupPanel = new System.Windows.Forms.Panel();
        this.captionLabel1 = new System.Windows.Forms.Label();
        this.captionLabel2 = new System.Windows.Forms.Label();
        this.captionLabel5 = new System.Windows.Forms.Label();
        this.captionLabel3 = new System.Windows.Forms.Label();
        this.captionLabel7 = new System.Windows.Forms.Label();
        this.captionLabel6 = new System.Windows.Forms.Label();
        this.captionLabel9 = new System.Windows.Forms.Label();
        this.captionLabel8 = new System.Windows.Forms.Label();
        this.captionLabel11 = new System.Windows.Forms.Label();
        this.captionLabel10 = new System.Windows.Forms.Label();
        this.captionPanel = new System.Windows.Forms.Panel();
        this.captionLabel15 = new System.Windows.Forms.Label();
        this.captionLabel14 = new System.Windows.Forms.Label();
        this.captionLabel13 = new System.Windows.Forms.Label();
        this.captionLabel12 = new System.Windows.Forms.Label();
        this.captionLabel17 = new System.Windows.Forms.Label();
        this.captionLabel16 = new System.Windows.Forms.Label();
        this.branchIdCombo = new System.Windows.Forms.ComboBox();
        this.branchLabel = new System.Windows.Forms.Label();
        this.branchCombo = new System.Windows.Forms.ComboBox();
        ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
        this.paymentPanel.SuspendLayout();
        this.itemPanel.SuspendLayout();
        this.itemDetailsPanel.SuspendLayout();
        this.itemInnerPanel.SuspendLayout();
        this.barcodePanel.SuspendLayout();
        this.groupPanel.SuspendLayout();
        this.captionPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // itemCombo
        // 
        this.itemCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.itemCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.itemCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.itemCombo.FormattingEnabled = true;
        this.itemCombo.Location = new System.Drawing.Point(105, 4);
        this.itemCombo.Name = "ItemCombo";
        this.itemCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemCombo.Size = new System.Drawing.Size(343, 21);
        this.itemCombo.TabIndex = 0;
        this.itemCombo.SelectedIndexChanged += new System.EventHandler(this.ItemCombo_SelectedIndexChanged);
        // 
        // measureLabel
        // 
        this.measureLabel.AutoSize = true;
        this.measureLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.measureLabel.Location = new System.Drawing.Point(320, 12);
        this.measureLabel.Name = "BarcodeLabel";
        this.measureLabel.Size = new System.Drawing.Size(36, 13);
        this.measureLabel.TabIndex = 51;
        this.measureLabel.Text = "الوحدة";
        // 
        // quantityText
        // 
        this.quantityText.Location = new System.Drawing.Point(2, 5);
        this.quantityText.Name = "CostText";
        this.quantityText.Size = new System.Drawing.Size(63, 20);
        this.quantityText.TabIndex = 1;
        this.quantityText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.quantityText.TextChanged += new System.EventHandler(this.QuantityText_TextChanged);
        this.quantityText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericText_KeyPress);
        // 
        // quantityLabel
        // 
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.quantityLabel.Location = new System.Drawing.Point(66, 8);
        this.quantityLabel.Name = "CostLabel";
        this.quantityLabel.Size = new System.Drawing.Size(36, 13);
        this.quantityLabel.TabIndex = 50;
        this.quantityLabel.Text = "السعر:";
        // 
        // measureCombo
        // 
        this.measureCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.measureCombo.FormattingEnabled = true;
        this.measureCombo.Location = new System.Drawing.Point(213, 8);
        this.measureCombo.Name = "MeasureCombo";
        this.measureCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.measureCombo.Size = new System.Drawing.Size(104, 21);
        this.measureCombo.TabIndex = 1;
        this.measureCombo.SelectedIndexChanged += new System.EventHandler(this.MeasureCombo_SelectedIndexChanged);
        // 
        // measureIdCombo
        // 
        this.measureIdCombo.FormattingEnabled = true;
        this.measureIdCombo.Location = new System.Drawing.Point(291, 9);
        this.measureIdCombo.Name = "MeasureUnitCombo";
        this.measureIdCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.measureIdCombo.Size = new System.Drawing.Size(10, 21);
        this.measureIdCombo.TabIndex = 48;
        this.measureIdCombo.Visible = false;
        this.measureIdCombo.SelectedIndexChanged += new System.EventHandler(this.MeasureIdCombo_SelectedIndexChanged);
        // 
        // itemGrid
        // 
        this.itemGrid.AllowUserToAddRows = false;
        this.itemGrid.AllowUserToDeleteRows = false;
        this.itemGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.itemGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemIdColumn,
            this.measureColumn,
            this.lineTypeTextColumn,
            this.lineTypeColumn,
            this.itemNameColumn,
            this.quantityColumn,
            this.measureNameColumn,
            this.priceColumn,
            this.totalColumn,
            this.serialColumn,
            this.serialIdColumn,
            this.hasSerialColumn,
            this.soldCostColumn,
            this.editColumn,
            this.deleteColumn});
        this.itemGrid.Location = new System.Drawing.Point(35, 182);
        this.itemGrid.MultiSelect = false;
        this.itemGrid.Name = "ItemGrid";
        this.itemGrid.ReadOnly = true;
        this.itemGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemGrid.RowHeadersWidth = 5;
        this.itemGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.itemGrid.Size = new System.Drawing.Size(1131, 265);
        this.itemGrid.TabIndex = 1;
        this.itemGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ItemGrid_CellClick);
        // 
        // itemIdColumn
        // 
        this.itemIdColumn.DataPropertyName = "Id";
        this.itemIdColumn.HeaderText = "رقم الصنف";
        this.itemIdColumn.Name = "ItemId";
        this.itemIdColumn.ReadOnly = true;
        this.itemIdColumn.Visible = false;
        // 
        // measureColumn
        // 
        this.measureColumn.DataPropertyName = "Measure";
        this.measureColumn.HeaderText = "الوحدة";
        this.measureColumn.Name = "Measure";
        this.measureColumn.ReadOnly = true;
        this.measureColumn.Visible = false;
        // 
        // lineTypeTextColumn
        // 
        this.lineTypeTextColumn.HeaderText = "البيع على";
        this.lineTypeTextColumn.Name = "SoldOnText";
        this.lineTypeTextColumn.ReadOnly = true;
        // 
        // lineTypeColumn
        // 
        this.lineTypeColumn.HeaderText = "SoldOn";
        this.lineTypeColumn.Name = "SoldOn";
        this.lineTypeColumn.ReadOnly = true;
        this.lineTypeColumn.Visible = false;
        // 
        // itemNameColumn
        // 
        this.itemNameColumn.DataPropertyName = "ItemName";
        this.itemNameColumn.HeaderText = "الصنف";
        this.itemNameColumn.MinimumWidth = 80;
        this.itemNameColumn.Name = "ItemName";
        this.itemNameColumn.ReadOnly = true;
        this.itemNameColumn.Width = 180;
        // 
        // quantityColumn
        // 
        this.quantityColumn.DataPropertyName = "Cost";
        this.quantityColumn.HeaderText = "السعر";
        this.quantityColumn.Name = "Cost";
        this.quantityColumn.ReadOnly = true;
        // 
        // measureNameColumn
        // 
        this.measureNameColumn.DataPropertyName = "MeasureName";
        this.measureNameColumn.HeaderText = "الوحدة";
        this.measureNameColumn.Name = "MeasureName";
        this.measureNameColumn.ReadOnly = true;
        // 
        // priceColumn
        // 
        this.priceColumn.DataPropertyName = "Quantity";
        this.priceColumn.HeaderText = "الكمية";
        this.priceColumn.Name = "Quantity";
        this.priceColumn.ReadOnly = true;
        // 
        // totalColumn
        // 
        this.totalColumn.DataPropertyName = ResourceStrings.Lookup(507018257);
        this.totalColumn.HeaderText = "الاجمالي";
        this.totalColumn.Name = "TotalCost";
        this.totalColumn.ReadOnly = true;
        // 
        // serialColumn
        // 
        dataGridViewCellStyle22.Format = "N2";
        dataGridViewCellStyle22.NullValue = null;
        this.serialColumn.DefaultCellStyle = dataGridViewCellStyle22;
        this.serialColumn.HeaderText = "الرقم التسلسلي";
        this.serialColumn.Name = "Series";
        this.serialColumn.ReadOnly = true;
        // 
        // serialIdColumn
        // 
        this.serialIdColumn.HeaderText = ResourceStrings.Lookup(507017145);
        this.serialIdColumn.Name = ResourceStrings.Lookup(507017145);
        this.serialIdColumn.ReadOnly = true;
        this.serialIdColumn.Visible = false;
        // 
        // hasSerialColumn
        // 
        this.hasSerialColumn.HeaderText = "SeriesAble";
        this.hasSerialColumn.Name = "SeriesAble";
        this.hasSerialColumn.ReadOnly = true;
        this.hasSerialColumn.Visible = false;
        // 
        // soldCostColumn
        // 
        this.soldCostColumn.DataPropertyName = "TotalSoldCost";
        this.soldCostColumn.HeaderText = "TotalSoldCost";
        this.soldCostColumn.Name = "TotalSoldCost";
        this.soldCostColumn.ReadOnly = true;
        this.soldCostColumn.Visible = false;
        // 
        // editColumn
        // 
        this.editColumn.HeaderText = "";
        this.editColumn.Name = "btnEditItem";
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = "تعديل";
        this.editColumn.UseColumnTextForButtonValue = true;
        this.editColumn.Width = 65;
        // 
        // deleteColumn
        // 
        this.deleteColumn.HeaderText = "";
        this.deleteColumn.Name = "btnDeleteItem";
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Text = "حــذف";
        this.deleteColumn.UseColumnTextForButtonValue = true;
        this.deleteColumn.Width = 65;
        // 
        // addButton
        // 
        this.addButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.addButton.Location = new System.Drawing.Point(0, 2);
        this.addButton.Name = "btnAddItem";
        this.addButton.Size = new System.Drawing.Size(45, 25);
        this.addButton.TabIndex = 3;
        this.addButton.Text = "اضافة";
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.AddButton_Click);
        // 
        // saveButton
        // 
        this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(37, 482);
        this.saveButton.Name = "btnPrint";
        this.saveButton.Size = new System.Drawing.Size(107, 40);
        this.saveButton.TabIndex = 9;
        this.saveButton.Text = "طباعة";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // priceText
        // 
        this.priceText.Location = new System.Drawing.Point(115, 7);
        this.priceText.Name = "TotalCostText";
        this.priceText.Size = new System.Drawing.Size(61, 20);
        this.priceText.TabIndex = 2;
        this.priceText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.priceText.TextChanged += new System.EventHandler(this.PriceText_TextChanged);
        this.priceText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericText_KeyPress);
        // 
        // priceLabel
        // 
        this.priceLabel.AutoSize = true;
        this.priceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.priceLabel.Location = new System.Drawing.Point(178, 11);
        this.priceLabel.Name = "TotalCostLabel";
        this.priceLabel.Size = new System.Drawing.Size(29, 13);
        this.priceLabel.TabIndex = 58;
        this.priceLabel.Text = "سعر:";
        // 
        // totalText
        // 
        this.totalText.Location = new System.Drawing.Point(3, 8);
        this.totalText.Name = "DueText";
        this.totalText.Size = new System.Drawing.Size(63, 20);
        this.totalText.TabIndex = 4;
        this.totalText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.totalText.TextChanged += new System.EventHandler(this.TotalText_TextChanged);
        this.totalText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericText_KeyPress);
        // 
        // totalLabel
        // 
        this.totalLabel.AutoSize = true;
        this.totalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.totalLabel.Location = new System.Drawing.Point(66, 10);
        this.totalLabel.Name = "DueCaption";
        this.totalLabel.Size = new System.Drawing.Size(48, 13);
        this.totalLabel.TabIndex = 60;
        this.totalLabel.Text = "الاجمالي";
        // 
        // cashLabel
        // 
        this.cashLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cashLabel.AutoSize = true;
        this.cashLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cashLabel.Location = new System.Drawing.Point(428, 6);
        this.cashLabel.Name = "PayFormLabel";
        this.cashLabel.Size = new System.Drawing.Size(68, 13);
        this.cashLabel.TabIndex = 65;
        this.cashLabel.Text = "نقدا";
        // 
        // cashText
        // 
        this.cashText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cashText.Location = new System.Drawing.Point(328, 3);
        this.cashText.Name = "CashText";
        this.cashText.ReadOnly = true;
        this.cashText.Size = new System.Drawing.Size(94, 20);
        this.cashText.TabIndex = 0;
        this.cashText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.cashText.TextChanged += new System.EventHandler(this.PaymentText_TextChanged);
        // 
        // accountCombo
        // 
        this.accountCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.accountCombo.FormattingEnabled = true;
        this.accountCombo.Location = new System.Drawing.Point(37, 45);
        this.accountCombo.Name = "SalePayFormCombo";
        this.accountCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.accountCombo.Size = new System.Drawing.Size(206, 21);
        this.accountCombo.TabIndex = 15;
        this.accountCombo.SelectedIndexChanged += new System.EventHandler(this.AccountCombo_SelectedIndexChanged);
        // 
        // accountIdCombo
        // 
        this.accountIdCombo.FormattingEnabled = true;
        this.accountIdCombo.Location = new System.Drawing.Point(27, 45);
        this.accountIdCombo.Name = "SalePayFormCode";
        this.accountIdCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.accountIdCombo.Size = new System.Drawing.Size(10, 21);
        this.accountIdCombo.TabIndex = 0;
        this.accountIdCombo.Visible = false;
        this.accountIdCombo.SelectedIndexChanged += new System.EventHandler(this.AccountIdCombo_SelectedIndexChanged);
        // 
        // accountLabel
        // 
        this.accountLabel.AutoSize = true;
        this.accountLabel.BackColor = System.Drawing.Color.Transparent;
        this.accountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.accountLabel.Location = new System.Drawing.Point(254, 48);
        this.accountLabel.Name = "SalePayFormLabel";
        this.accountLabel.Size = new System.Drawing.Size(39, 13);
        this.accountLabel.TabIndex = 68;
        this.accountLabel.Text = "النوع:";
        // 
        // searchText
        // 
        this.searchText.ForeColor = System.Drawing.Color.Gray;
        this.searchText.Location = new System.Drawing.Point(10, 31);
        this.searchText.Name = "BarcodeBox";
        this.searchText.Size = new System.Drawing.Size(174, 20);
        this.searchText.TabIndex = 0;
        this.searchText.Text = "بحث بالباركود";
        this.searchText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchText.TextChanged += new System.EventHandler(this.SearchText_TextChanged);
        this.searchText.Enter += new System.EventHandler(this.SearchText_Enter);
        // 
        // itemLabel
        // 
        this.itemLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemLabel.AutoSize = true;
        this.itemLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemLabel.Location = new System.Drawing.Point(448, 8);
        this.itemLabel.Name = "BillNoLabel";
        this.itemLabel.Size = new System.Drawing.Size(36, 13);
        this.itemLabel.TabIndex = 78;
        this.itemLabel.Text = "الفاتورة:";
        // 
        // billDatePicker
        // 
        this.billDatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.billDatePicker.Location = new System.Drawing.Point(887, 45);
        this.billDatePicker.Name = "BillDateBox";
        this.billDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.billDatePicker.RightToLeftLayout = true;
        this.billDatePicker.Size = new System.Drawing.Size(245, 20);
        this.billDatePicker.TabIndex = 4;
        // 
        // billDateLabel
        // 
        this.billDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.billDateLabel.AutoSize = true;
        this.billDateLabel.BackColor = System.Drawing.Color.Transparent;
        this.billDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.billDateLabel.Location = new System.Drawing.Point(1137, 51);
        this.billDateLabel.Name = "BillDateLabel";
        this.billDateLabel.Size = new System.Drawing.Size(28, 13);
        this.billDateLabel.TabIndex = 81;
        this.billDateLabel.Text = "تاريخ";
        // 
        // lineCountLabel
        // 
        this.lineCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lineCountLabel.AutoSize = true;
        this.lineCountLabel.BackColor = System.Drawing.Color.Transparent;
        this.lineCountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lineCountLabel.Location = new System.Drawing.Point(1099, 452);
        this.lineCountLabel.Name = "LineCount";
        this.lineCountLabel.Size = new System.Drawing.Size(64, 13);
        this.lineCountLabel.TabIndex = 83;
        this.lineCountLabel.Text = "عدد الاسطر:";
        // 
        // lineCountValue
        // 
        this.lineCountValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lineCountValue.AutoSize = true;
        this.lineCountValue.BackColor = System.Drawing.Color.Transparent;
        this.lineCountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.lineCountValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lineCountValue.Location = new System.Drawing.Point(1078, 452);
        this.lineCountValue.Name = "LinesText";
        this.lineCountValue.Size = new System.Drawing.Size(14, 13);
        this.lineCountValue.TabIndex = 84;
        this.lineCountValue.Text = "0";
        // 
        // noteLabel
        // 
        this.noteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.noteLabel.AutoSize = true;
        this.noteLabel.BackColor = System.Drawing.Color.Transparent;
        this.noteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.noteLabel.Location = new System.Drawing.Point(1103, 504);
        this.noteLabel.Name = "PayFormCaption";
        this.noteLabel.Size = new System.Drawing.Size(48, 13);
        this.noteLabel.TabIndex = 86;
        this.noteLabel.Text = "البيان:";
        // 
        // noteText
        // 
        this.noteText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.noteText.Location = new System.Drawing.Point(169, 502);
        this.noteText.MaxLength = 255;
        this.noteText.Name = "Note";
        this.noteText.Size = new System.Drawing.Size(928, 20);
        this.noteText.TabIndex = 10;
        this.noteText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // invoiceNoLabel
        // 
        this.invoiceNoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.invoiceNoLabel.AutoSize = true;
        this.invoiceNoLabel.BackColor = System.Drawing.Color.Transparent;
        this.invoiceNoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.invoiceNoLabel.Location = new System.Drawing.Point(1136, 22);
        this.invoiceNoLabel.Name = "UserLabel";
        this.invoiceNoLabel.Size = new System.Drawing.Size(49, 13);
        this.invoiceNoLabel.TabIndex = 88;
        this.invoiceNoLabel.Text = "المستخدم";
        // 
        // invoiceNoText
        // 
        this.invoiceNoText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.invoiceNoText.Location = new System.Drawing.Point(887, 19);
        this.invoiceNoText.Name = "txtUserName";
        this.invoiceNoText.ReadOnly = true;
        this.invoiceNoText.Size = new System.Drawing.Size(245, 20);
        this.invoiceNoText.TabIndex = 87;
        this.invoiceNoText.TabStop = false;
        this.invoiceNoText.Text = "Sample User";
        this.invoiceNoText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // paymentPanel
        // 
        this.paymentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.paymentPanel.BackColor = System.Drawing.Color.Transparent;
        this.paymentPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.paymentPanel.Controls.Add(this.balanceLabel);
        this.paymentPanel.Controls.Add(this.balanceText);
        this.paymentPanel.Controls.Add(this.creditLabel);
        this.paymentPanel.Controls.Add(this.creditText);
        this.paymentPanel.Controls.Add(this.cashLabel);
        this.paymentPanel.Controls.Add(this.cashText);
        this.paymentPanel.Location = new System.Drawing.Point(360, 455);
        this.paymentPanel.Name = "panelPayMethods";
        this.paymentPanel.Size = new System.Drawing.Size(498, 33);
        this.paymentPanel.TabIndex = 2;
        // 
        // balanceLabel
        // 
        this.balanceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.balanceLabel.AutoSize = true;
        this.balanceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.balanceLabel.Location = new System.Drawing.Point(107, 6);
        this.balanceLabel.Name = "DueMethodLabel";
        this.balanceLabel.Size = new System.Drawing.Size(41, 13);
        this.balanceLabel.TabIndex = 69;
        this.balanceLabel.Text = "الاجمالي";
        // 
        // balanceText
        // 
        this.balanceText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.balanceText.Location = new System.Drawing.Point(7, 3);
        this.balanceText.Name = "dueMethodText";
        this.balanceText.ReadOnly = true;
        this.balanceText.Size = new System.Drawing.Size(94, 20);
        this.balanceText.TabIndex = 68;
        this.balanceText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // creditLabel
        // 
        this.creditLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.creditLabel.AutoSize = true;
        this.creditLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.creditLabel.Location = new System.Drawing.Point(251, 6);
        this.creditLabel.Name = "SaleMethodLabel";
        this.creditLabel.Size = new System.Drawing.Size(71, 13);
        this.creditLabel.TabIndex = 67;
        this.creditLabel.Text = "نوع المبيعات";
        // 
        // creditText
        // 
        this.creditText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.creditText.Location = new System.Drawing.Point(154, 3);
        this.creditText.Name = "saleMethodText";
        this.creditText.ReadOnly = true;
        this.creditText.Size = new System.Drawing.Size(94, 20);
        this.creditText.TabIndex = 66;
        this.creditText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.creditText.TextChanged += new System.EventHandler(this.PaymentText_TextChanged);
        // 
        // itemPanel
        // 
        this.itemPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.itemPanel.BackColor = System.Drawing.Color.Transparent;
        this.itemPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.itemPanel.Controls.Add(this.serialText);
        this.itemPanel.Controls.Add(this.lineTypeCombo);
        this.itemPanel.Controls.Add(this.itemDetailsPanel);
        this.itemPanel.Controls.Add(this.serialLabel);
        this.itemPanel.Controls.Add(this.addButton);
        this.itemPanel.Location = new System.Drawing.Point(35, 140);
        this.itemPanel.Name = "panelItemBrowser";
        this.itemPanel.Size = new System.Drawing.Size(1130, 36);
        this.itemPanel.TabIndex = 0;
        // 
        // serialText
        // 
        this.serialText.Location = new System.Drawing.Point(116, 4);
        this.serialText.Name = "TaleaText";
        this.serialText.Size = new System.Drawing.Size(100, 20);
        this.serialText.TabIndex = 1;
        this.serialText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.serialText.TextChanged += new System.EventHandler(this.SerialText_TextChanged);
        this.serialText.Enter += new System.EventHandler(this.SerialText_Enter);
        this.serialText.Leave += new System.EventHandler(this.SerialText_Leave);
        // 
        // lineTypeCombo
        // 
        this.lineTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.lineTypeCombo.FormattingEnabled = true;
        this.lineTypeCombo.Items.AddRange(new object[] {
            "عادي",
            "وارد"});
        this.lineTypeCombo.Location = new System.Drawing.Point(47, 4);
        this.lineTypeCombo.Name = "wardCombo";
        this.lineTypeCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.lineTypeCombo.Size = new System.Drawing.Size(66, 21);
        this.lineTypeCombo.TabIndex = 2;
        // 
        // itemDetailsPanel
        // 
        this.itemDetailsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.itemDetailsPanel.Controls.Add(this.itemInnerPanel);
        this.itemDetailsPanel.Controls.Add(this.measureLabel);
        this.itemDetailsPanel.Controls.Add(this.totalText);
        this.itemDetailsPanel.Controls.Add(this.totalLabel);
        this.itemDetailsPanel.Controls.Add(this.measureIdCombo);
        this.itemDetailsPanel.Controls.Add(this.priceLabel);
        this.itemDetailsPanel.Controls.Add(this.priceText);
        this.itemDetailsPanel.Controls.Add(this.measureCombo);
        this.itemDetailsPanel.Location = new System.Drawing.Point(285, -1);
        this.itemDetailsPanel.Name = "SecondPanel1";
        this.itemDetailsPanel.Size = new System.Drawing.Size(841, 32);
        this.itemDetailsPanel.TabIndex = 0;
        this.itemDetailsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemDetailsPanel_Paint);
        // 
        // itemInnerPanel
        // 
        this.itemInnerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.itemInnerPanel.Controls.Add(this.itemLabel);
        this.itemInnerPanel.Controls.Add(this.quantityLabel);
        this.itemInnerPanel.Controls.Add(this.quantityText);
        this.itemInnerPanel.Controls.Add(this.itemCombo);
        this.itemInnerPanel.Location = new System.Drawing.Point(356, 3);
        this.itemInnerPanel.Name = "MainPanel1";
        this.itemInnerPanel.Size = new System.Drawing.Size(485, 26);
        this.itemInnerPanel.TabIndex = 0;
        // 
        // serialLabel
        // 
        this.serialLabel.AutoSize = true;
        this.serialLabel.BackColor = System.Drawing.Color.Transparent;
        this.serialLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.serialLabel.Location = new System.Drawing.Point(221, 7);
        this.serialLabel.Name = "EmployeeLink";
        this.serialLabel.Size = new System.Drawing.Size(61, 13);
        this.serialLabel.TabIndex = 1;
        this.serialLabel.Text = "label18";
        // 
        // barcodeText
        // 
        this.barcodeText.Location = new System.Drawing.Point(10, 6);
        this.barcodeText.Name = "txtBarcode";
        this.barcodeText.Size = new System.Drawing.Size(174, 20);
        this.barcodeText.TabIndex = 79;
        this.barcodeText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.barcodeText.TextChanged += new System.EventHandler(this.BarcodeText_TextChanged);
        this.barcodeText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BarcodeText_KeyPress);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.titleLabel.Location = new System.Drawing.Point(425, 5);
        this.titleLabel.Name = "BillCaptionLabel";
        this.titleLabel.Size = new System.Drawing.Size(326, 60);
        this.titleLabel.TabIndex = 3;
        this.titleLabel.Text = "فاتورة مشتريات";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.titleLabel.Click += new System.EventHandler(this.TitleLabel_Click);
        // 
        // barcodeLabel
        // 
        this.barcodeLabel.AutoSize = true;
        this.barcodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.barcodeLabel.Location = new System.Drawing.Point(194, 9);
        this.barcodeLabel.Name = "BarcodeLabel";
        this.barcodeLabel.Size = new System.Drawing.Size(32, 13);
        this.barcodeLabel.TabIndex = 95;
        this.barcodeLabel.Text = "باركود";
        // 
        // groupLabel
        // 
        this.groupLabel.AutoSize = true;
        this.groupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.groupLabel.Location = new System.Drawing.Point(183, 8);
        this.groupLabel.Name = "ItemSearchLabel1";
        this.groupLabel.Size = new System.Drawing.Size(48, 13);
        this.groupLabel.TabIndex = 101;
        this.groupLabel.Text = "أسم الصنف";
        // 
        // categoryIdCombo
        // 
        this.categoryIdCombo.FormattingEnabled = true;
        this.categoryIdCombo.Location = new System.Drawing.Point(9, 28);
        this.categoryIdCombo.Name = "ItemSearchCombo";
        this.categoryIdCombo.Size = new System.Drawing.Size(10, 21);
        this.categoryIdCombo.TabIndex = 97;
        this.categoryIdCombo.Visible = false;
        this.categoryIdCombo.SelectedIndexChanged += new System.EventHandler(this.CategoryIdCombo_SelectedIndexChanged);
        // 
        // categoryCombo
        // 
        this.categoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryCombo.FormattingEnabled = true;
        this.categoryCombo.Location = new System.Drawing.Point(4, 30);
        this.categoryCombo.Name = "ItemNameCombo";
        this.categoryCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryCombo.Size = new System.Drawing.Size(174, 21);
        this.categoryCombo.TabIndex = 1;
        this.categoryCombo.SelectedIndexChanged += new System.EventHandler(this.CategoryCombo_SelectedIndexChanged);
        // 
        // groupIdCombo
        // 
        this.groupIdCombo.FormattingEnabled = true;
        this.groupIdCombo.Location = new System.Drawing.Point(9, 3);
        this.groupIdCombo.Name = "ItemSearchCode";
        this.groupIdCombo.Size = new System.Drawing.Size(10, 21);
        this.groupIdCombo.TabIndex = 100;
        this.groupIdCombo.Visible = false;
        this.groupIdCombo.SelectedIndexChanged += new System.EventHandler(this.GroupIdCombo_SelectedIndexChanged);
        // 
        // categoryLabel
        // 
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.categoryLabel.Location = new System.Drawing.Point(180, 33);
        this.categoryLabel.Name = "ItemNameLabel";
        this.categoryLabel.Size = new System.Drawing.Size(52, 13);
        this.categoryLabel.TabIndex = 98;
        this.categoryLabel.Text = "اسم الصنف";
        // 
        // groupCombo
        // 
        this.groupCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupCombo.FormattingEnabled = true;
        this.groupCombo.Location = new System.Drawing.Point(4, 3);
        this.groupCombo.Name = "ItemNoCombo";
        this.groupCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupCombo.Size = new System.Drawing.Size(173, 21);
        this.groupCombo.TabIndex = 0;
        this.groupCombo.SelectedIndexChanged += new System.EventHandler(this.GroupCombo_SelectedIndexChanged);
        // 
        // itemNumberLabel
        // 
        this.itemNumberLabel.AutoSize = true;
        this.itemNumberLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemNumberLabel.Location = new System.Drawing.Point(194, 34);
        this.itemNumberLabel.Name = "ItemNumberLabel";
        this.itemNumberLabel.Size = new System.Drawing.Size(33, 13);
        this.itemNumberLabel.TabIndex = 102;
        this.itemNumberLabel.Text = "رقم الصنف";
        // 
        // barcodePanel
        // 
        this.barcodePanel.BackColor = System.Drawing.Color.Transparent;
        this.barcodePanel.Controls.Add(this.itemNumberLabel);
        this.barcodePanel.Controls.Add(this.barcodeLabel);
        this.barcodePanel.Controls.Add(this.barcodeText);
        this.barcodePanel.Controls.Add(this.searchText);
        this.barcodePanel.Location = new System.Drawing.Point(587, 81);
        this.barcodePanel.Name = "FirstPanel2";
        this.barcodePanel.Size = new System.Drawing.Size(234, 54);
        this.barcodePanel.TabIndex = 4;
        // 
        // groupPanel
        // 
        this.groupPanel.BackColor = System.Drawing.Color.Transparent;
        this.groupPanel.Controls.Add(this.groupLabel);
        this.groupPanel.Controls.Add(this.groupIdCombo);
        this.groupPanel.Controls.Add(this.categoryIdCombo);
        this.groupPanel.Controls.Add(this.groupCombo);
        this.groupPanel.Controls.Add(this.categoryCombo);
        this.groupPanel.Controls.Add(this.categoryLabel);
        this.groupPanel.Location = new System.Drawing.Point(823, 83);
        this.groupPanel.Name = "SecondPanel2";
        this.groupPanel.Size = new System.Drawing.Size(235, 52);
        this.groupPanel.TabIndex = 5;
        this.groupPanel.Visible = false;
        // 
        // captionLabel1
        // 
        this.captionLabel1.AutoSize = true;
        this.captionLabel1.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel1.Location = new System.Drawing.Point(5, 6);
        this.captionLabel1.Name = "SaleMethodCaption1";
        this.captionLabel1.Size = new System.Drawing.Size(20, 13);
        this.captionLabel1.TabIndex = 105;
        this.captionLabel1.Text = "عادي";
        // 
        // captionLabel2
        // 
        this.captionLabel2.AutoSize = true;
        this.captionLabel2.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel2.Location = new System.Drawing.Point(31, 6);
        this.captionLabel2.Name = "SaleMethodCaption2";
        this.captionLabel2.Size = new System.Drawing.Size(30, 13);
        this.captionLabel2.TabIndex = 106;
        this.captionLabel2.Text = "ما دخل";
        // 
        // captionLabel5
        // 
        this.captionLabel5.AutoSize = true;
        this.captionLabel5.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel5.Location = new System.Drawing.Point(93, 6);
        this.captionLabel5.Name = "SaleMethodCaption5";
        this.captionLabel5.Size = new System.Drawing.Size(42, 13);
        this.captionLabel5.TabIndex = 108;
        this.captionLabel5.Text = "أونلاين";
        // 
        // captionLabel3
        // 
        this.captionLabel3.AutoSize = true;
        this.captionLabel3.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel3.Location = new System.Drawing.Point(67, 6);
        this.captionLabel3.Name = "SaleMethodCaption3";
        this.captionLabel3.Size = new System.Drawing.Size(20, 13);
        this.captionLabel3.TabIndex = 107;
        this.captionLabel3.Text = "شبكة";
        // 
        // captionLabel7
        // 
        this.captionLabel7.AutoSize = true;
        this.captionLabel7.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel7.Location = new System.Drawing.Point(163, 6);
        this.captionLabel7.Name = "SaleMethodCaption7";
        this.captionLabel7.Size = new System.Drawing.Size(119, 13);
        this.captionLabel7.TabIndex = 110;
        this.captionLabel7.Text = "partner-a.example";
        // 
        // captionLabel6
        // 
        this.captionLabel6.AutoSize = true;
        this.captionLabel6.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel6.Location = new System.Drawing.Point(137, 6);
        this.captionLabel6.Name = "SaleMethodCaption6";
        this.captionLabel6.Size = new System.Drawing.Size(20, 13);
        this.captionLabel6.TabIndex = 109;
        this.captionLabel6.Text = "افود";
        // 
        // captionLabel9
        // 
        this.captionLabel9.AutoSize = true;
        this.captionLabel9.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel9.Location = new System.Drawing.Point(313, 6);
        this.captionLabel9.Name = "SaleMethodCaption9";
        this.captionLabel9.Size = new System.Drawing.Size(105, 13);
        this.captionLabel9.TabIndex = 112;
        this.captionLabel9.Text = "partner-b.example";
        // 
        // captionLabel8
        // 
        this.captionLabel8.AutoSize = true;
        this.captionLabel8.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel8.Location = new System.Drawing.Point(287, 6);
        this.captionLabel8.Name = "SaleMethodCaption8";
        this.captionLabel8.Size = new System.Drawing.Size(20, 13);
        this.captionLabel8.TabIndex = 111;
        this.captionLabel8.Text = "بابي";
        // 
        // captionLabel11
        // 
        this.captionLabel11.AutoSize = true;
        this.captionLabel11.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel11.Location = new System.Drawing.Point(731, 6);
        this.captionLabel11.Name = "SaleMethodCaption11";
        this.captionLabel11.Size = new System.Drawing.Size(107, 13);
        this.captionLabel11.TabIndex = 116;
        this.captionLabel11.Text = "partner-c.example";
        // 
        // captionLabel10
        // 
        this.captionLabel10.AutoSize = true;
        this.captionLabel10.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel10.Location = new System.Drawing.Point(698, 6);
        this.captionLabel10.Name = "SaleMethodCaption10";
        this.captionLabel10.Size = new System.Drawing.Size(27, 13);
        this.captionLabel10.TabIndex = 115;
        this.captionLabel10.Text = "دارنا";
        // 
        // captionPanel
        // 
        this.captionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.captionPanel.BackColor = System.Drawing.Color.Transparent;
        this.captionPanel.Controls.Add(this.captionLabel15);
        this.captionPanel.Controls.Add(this.captionLabel14);
        this.captionPanel.Controls.Add(this.captionLabel13);
        this.captionPanel.Controls.Add(this.captionLabel12);
        this.captionPanel.Controls.Add(this.captionLabel17);
        this.captionPanel.Controls.Add(this.captionLabel16);
        this.captionPanel.Controls.Add(this.captionLabel11);
        this.captionPanel.Controls.Add(this.captionLabel10);
        this.captionPanel.Controls.Add(this.captionLabel9);
        this.captionPanel.Controls.Add(this.captionLabel8);
        this.captionPanel.Controls.Add(this.captionLabel7);
        this.captionPanel.Controls.Add(this.captionLabel6);
        this.captionPanel.Controls.Add(this.captionLabel5);
        this.captionPanel.Controls.Add(this.captionLabel3);
        this.captionPanel.Controls.Add(this.captionLabel2);
        this.captionPanel.Controls.Add(this.captionLabel1);
        this.captionPanel.Location = new System.Drawing.Point(153, 528);
        this.captionPanel.Name = "SaleMethodCaptionsPanel";
        this.captionPanel.Size = new System.Drawing.Size(848, 26);
        this.captionPanel.TabIndex = 117;
        // 
        // captionLabel15
        // 
        this.captionLabel15.AutoSize = true;
        this.captionLabel15.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel15.Location = new System.Drawing.Point(494, 6);
        this.captionLabel15.Name = "SaleMethodCaption15";
        this.captionLabel15.Size = new System.Drawing.Size(96, 13);
        this.captionLabel15.TabIndex = 126;
        this.captionLabel15.Text = "partner-d.example";
        // 
        // captionLabel14
        // 
        this.captionLabel14.AutoSize = true;
        this.captionLabel14.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel14.Location = new System.Drawing.Point(477, 6);
        this.captionLabel14.Name = "SaleMethodCaption14";
        this.captionLabel14.Size = new System.Drawing.Size(20, 13);
        this.captionLabel14.TabIndex = 125;
        this.captionLabel14.Text = "برق";
        // 
        // captionLabel13
        // 
        this.captionLabel13.AutoSize = true;
        this.captionLabel13.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel13.Location = new System.Drawing.Point(440, 6);
        this.captionLabel13.Name = "SaleMethodCaption13";
        this.captionLabel13.Size = new System.Drawing.Size(38, 13);
        this.captionLabel13.TabIndex = 122;
        this.captionLabel13.Text = "باركود";
        // 
        // captionLabel12
        // 
        this.captionLabel12.AutoSize = true;
        this.captionLabel12.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel12.Location = new System.Drawing.Point(417, 6);
        this.captionLabel12.Name = "SaleMethodCaption12";
        this.captionLabel12.Size = new System.Drawing.Size(20, 13);
        this.captionLabel12.TabIndex = 121;
        this.captionLabel12.Text = "برّك";
        // 
        // captionLabel17
        // 
        this.captionLabel17.AutoSize = true;
        this.captionLabel17.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel17.Location = new System.Drawing.Point(619, 6);
        this.captionLabel17.Name = "SaleMethodCaption17";
        this.captionLabel17.Size = new System.Drawing.Size(70, 13);
        this.captionLabel17.TabIndex = 119;
        this.captionLabel17.Text = "partner-e.example";
        // 
        // captionLabel16
        // 
        this.captionLabel16.AutoSize = true;
        this.captionLabel16.BackColor = System.Drawing.Color.Transparent;
        this.captionLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.captionLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.captionLabel16.Location = new System.Drawing.Point(596, 6);
        this.captionLabel16.Name = "SaleMethodCaption16";
        this.captionLabel16.Size = new System.Drawing.Size(20, 13);
        this.captionLabel16.TabIndex = 117;
        this.captionLabel16.Text = "بيت";
        // 
        // branchIdCombo
        // 
        this.branchIdCombo.FormattingEnabled = true;
        this.branchIdCombo.Location = new System.Drawing.Point(29, 15);
        this.branchIdCombo.Name = "CountryBranchesCombo";
        this.branchIdCombo.Size = new System.Drawing.Size(10, 21);
        this.branchIdCombo.TabIndex = 121;
        this.branchIdCombo.Visible = false;
        this.branchIdCombo.SelectedIndexChanged += new System.EventHandler(this.BranchIdCombo_SelectedIndexChanged);
        // 
        // branchLabel
        // 
        this.branchLabel.AutoSize = true;
        this.branchLabel.BackColor = System.Drawing.Color.Transparent;
        this.branchLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        this.branchLabel.Location = new System.Drawing.Point(249, 19);
        this.branchLabel.Name = "CountryBranchesLabel";
        this.branchLabel.Size = new System.Drawing.Size(49, 13);
        this.branchLabel.TabIndex = 119;
        this.branchLabel.Text = "الفرع الرئيسي:";
        // 
        // branchCombo
        // 
        this.branchCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.branchCombo.FormattingEnabled = true;
        this.branchCombo.Location = new System.Drawing.Point(37, 15);
        this.branchCombo.Name = "AllCountryBranchesCombo";
        this.branchCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.branchCombo.Size = new System.Drawing.Size(206, 21);
        this.branchCombo.TabIndex = 120;
        this.branchCombo.SelectedIndexChanged += new System.EventHandler(this.BranchCombo_SelectedIndexChanged);
        // 
        // PointOfSaleForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1200, 557);
        this.Controls.Add(this.branchIdCombo);
        this.Controls.Add(this.branchLabel);
        this.Controls.Add(this.branchCombo);
        this.Controls.Add(this.captionPanel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.groupPanel);
        this.Controls.Add(this.barcodePanel);
        this.Controls.Add(this.accountLabel);
        this.Controls.Add(this.itemPanel);
        this.Controls.Add(this.paymentPanel);
        this.Controls.Add(this.accountCombo);
        this.Controls.Add(this.invoiceNoLabel);
        this.Controls.Add(this.accountIdCombo);
        this.Controls.Add(this.invoiceNoText);
        this.Controls.Add(this.noteLabel);
        this.Controls.Add(this.noteText);
        this.Controls.Add(this.lineCountValue);
        this.Controls.Add(this.lineCountLabel);
        this.Controls.Add(this.billDateLabel);
        this.Controls.Add(this.billDatePicker);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.itemGrid);
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(1120, 400);
        this.Name = "SalesWindow";
        this.Text = "فاتورة مشتريات";
        this.Load += new System.EventHandler(this.PointOfSaleForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.PointOfSaleForm_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PointOfSaleForm_KeyDown);
        this.Resize += new System.EventHandler(this.PointOfSaleForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
        this.paymentPanel.ResumeLayout(false);
        this.paymentPanel.PerformLayout();
        this.itemPanel.ResumeLayout(false);
        this.itemPanel.PerformLayout();
        this.itemDetailsPanel.ResumeLayout(false);
        this.itemDetailsPanel.PerformLayout();
        this.itemInnerPanel.ResumeLayout(false);
        this.itemInnerPanel.PerformLayout();
        this.barcodePanel.ResumeLayout(false);
        this.barcodePanel.PerformLayout();
        this.groupPanel.ResumeLayout(false);
        this.groupPanel.PerformLayout();
        this.captionPanel.ResumeLayout(false);
        this.captionPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.IO.Ports.SerialPort scannerPort;
    private System.Windows.Forms.ComboBox itemCombo;
    private System.Windows.Forms.Label measureLabel;
    private System.Windows.Forms.TextBox quantityText;
    private System.Windows.Forms.Label quantityLabel;
    private System.Windows.Forms.ComboBox measureCombo;
    private System.Windows.Forms.ComboBox measureIdCombo;
    private System.Windows.Forms.DataGridView itemGrid;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.Button saveButton;
    private System.Windows.Forms.TextBox priceText;
    private System.Windows.Forms.Label priceLabel;
    private System.Windows.Forms.TextBox totalText;
    private System.Windows.Forms.Label totalLabel;
    private System.Windows.Forms.Label cashLabel;
    private System.Windows.Forms.TextBox cashText;
    private System.Windows.Forms.ComboBox accountCombo;
    private System.Windows.Forms.ComboBox accountIdCombo;
    private System.Windows.Forms.Label accountLabel;
    private System.Windows.Forms.TextBox searchText;
    private System.Windows.Forms.Label itemLabel;
    private System.Windows.Forms.DateTimePicker billDatePicker;
    private System.Windows.Forms.Label billDateLabel;
    private System.Windows.Forms.Label lineCountLabel;
    private System.Windows.Forms.Label lineCountValue;
    private System.Windows.Forms.Label noteLabel;
    private System.Windows.Forms.TextBox noteText;
    private System.Windows.Forms.Label invoiceNoLabel;
    private System.Windows.Forms.TextBox invoiceNoText;
    private System.Windows.Forms.Panel paymentPanel;
    private System.Windows.Forms.Panel itemPanel;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.TextBox barcodeText;
    private System.Windows.Forms.Label barcodeLabel;
    private System.Windows.Forms.Label groupLabel;
    private System.Windows.Forms.ComboBox categoryIdCombo;
    private System.Windows.Forms.ComboBox categoryCombo;
    private System.Windows.Forms.ComboBox groupIdCombo;
    private System.Windows.Forms.Label categoryLabel;
    private System.Windows.Forms.ComboBox groupCombo;
    private System.Windows.Forms.Label itemNumberLabel;
    private System.Windows.Forms.Panel barcodePanel;
    private System.Windows.Forms.Panel groupPanel;
    private System.Windows.Forms.Label captionLabel1;
    private System.Windows.Forms.Label captionLabel2;
    private System.Windows.Forms.Label captionLabel5;
    private System.Windows.Forms.Label captionLabel3;
    private System.Windows.Forms.Label captionLabel7;
    private System.Windows.Forms.Label captionLabel6;
    private System.Windows.Forms.Label captionLabel9;
    private System.Windows.Forms.Label captionLabel8;
    private System.Windows.Forms.Label captionLabel11;
    private System.Windows.Forms.Label captionLabel10;
    private System.Windows.Forms.Panel captionPanel;
    private System.Windows.Forms.Label captionLabel16;
    private System.Windows.Forms.Label captionLabel17;
    private System.Windows.Forms.Panel itemInnerPanel;
    private System.Windows.Forms.Label captionLabel13;
    private System.Windows.Forms.Label captionLabel12;
    private System.Windows.Forms.Panel itemDetailsPanel;
    private System.Windows.Forms.Label serialLabel;
    private System.Windows.Forms.ComboBox lineTypeCombo;
    private System.Windows.Forms.Label creditLabel;
    private System.Windows.Forms.TextBox creditText;
    private System.Windows.Forms.Label balanceLabel;
    private System.Windows.Forms.TextBox balanceText;
    private System.Windows.Forms.TextBox serialText;
    private System.Windows.Forms.Label captionLabel15;
    private System.Windows.Forms.Label captionLabel14;
    private System.Windows.Forms.ComboBox branchIdCombo;
    private System.Windows.Forms.Label branchLabel;
    private System.Windows.Forms.ComboBox branchCombo;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn measureColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineTypeTextColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineTypeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn measureNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn priceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn serialColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn serialIdColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn hasSerialColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn soldCostColumn;
    private System.Windows.Forms.DataGridViewButtonColumn editColumn;
    private System.Windows.Forms.DataGridViewButtonColumn deleteColumn;
}
