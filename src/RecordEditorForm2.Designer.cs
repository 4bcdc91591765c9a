partial class RecordEditorForm2
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm2));
        this.productsGrid = new System.Windows.Forms.DataGridView();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.saveButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.editButton = new System.Windows.Forms.Button();
        this.editorPanel = new System.Windows.Forms.Panel();
        this.mainPanel = new System.Windows.Forms.Panel();
        this.headerCaptionLabel = new System.Windows.Forms.Label();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.totalLabel = new System.Windows.Forms.Label();
        this.totalTextBox = new System.Windows.Forms.TextBox();
        this.roundedCheckBox = new System.Windows.Forms.CheckBox();
        this.defaultRadioButton = new System.Windows.Forms.RadioButton();
        this.codeLabel = new System.Windows.Forms.Label();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.printedCheckBox = new System.Windows.Forms.CheckBox();
        this.singlePanel = new System.Windows.Forms.Panel();
        this.taxTextBox = new System.Windows.Forms.TextBox();
        this.taxLabel = new System.Windows.Forms.Label();
        this.costLabel = new System.Windows.Forms.Label();
        this.costTextBox = new System.Windows.Forms.TextBox();
        this.quantityLabel = new System.Windows.Forms.Label();
        this.quantityTextBox = new System.Windows.Forms.TextBox();
        this.rateLabel = new System.Windows.Forms.Label();
        this.rateTextBox = new System.Windows.Forms.TextBox();
        this.singleLineIdTextBox = new System.Windows.Forms.TextBox();
        this.priceLabel = new System.Windows.Forms.Label();
        this.priceTextBox = new System.Windows.Forms.TextBox();
        this.discountLabel = new System.Windows.Forms.Label();
        this.discountTextBox = new System.Windows.Forms.TextBox();
        this.unitLabel = new System.Windows.Forms.Label();
        this.unitTextBox = new System.Windows.Forms.TextBox();
        this.lockedCheckBox = new System.Windows.Forms.CheckBox();
        this.activeRadioButton = new System.Windows.Forms.RadioButton();
        this.neitherRadioButton = new System.Windows.Forms.RadioButton();
        this.typeLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.typeComboBox = new System.Windows.Forms.ComboBox();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.categoryIdComboBox = new System.Windows.Forms.ComboBox();
        this.groupLabel = new System.Windows.Forms.Label();
        this.categoryComboBox = new System.Windows.Forms.ComboBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.groupIdComboBox = new System.Windows.Forms.ComboBox();
        this.groupComboBox = new System.Windows.Forms.ComboBox();
        this.linesPanel = new System.Windows.Forms.Panel();
        this.linesCaptionLabel = new System.Windows.Forms.Label();
        this.ratePanel = new System.Windows.Forms.Panel();
        this.cancelRateButton = new System.Windows.Forms.Button();
        this.rateValueLabel = new System.Windows.Forms.Label();
        this.rateValueTextBox = new System.Windows.Forms.TextBox();
        this.saveRateButton = new System.Windows.Forms.Button();
        this.rateUnitLabel = new System.Windows.Forms.Label();
        this.rateNameLabel = new System.Windows.Forms.Label();
        this.rateIdComboBox = new System.Windows.Forms.ComboBox();
        this.rateNameComboBox = new System.Windows.Forms.ComboBox();
        this.editRateButton = new System.Windows.Forms.Button();
        this.lineEditPanel = new System.Windows.Forms.Panel();
        this.originalRateIdTextBox = new System.Windows.Forms.TextBox();
        this.lineTaxTextBox = new System.Windows.Forms.TextBox();
        this.lineTaxLabel = new System.Windows.Forms.Label();
        this.lineCostLabel = new System.Windows.Forms.Label();
        this.lineUnitLabel = new System.Windows.Forms.Label();
        this.lineCostTextBox = new System.Windows.Forms.TextBox();
        this.lineIdTextBox = new System.Windows.Forms.TextBox();
        this.lineQuantityLabel = new System.Windows.Forms.Label();
        this.lineRateIdComboBox = new System.Windows.Forms.ComboBox();
        this.lineQuantityTextBox = new System.Windows.Forms.TextBox();
        this.lineItemLabel = new System.Windows.Forms.Label();
        this.lineRateLabel = new System.Windows.Forms.Label();
        this.lineRateComboBox = new System.Windows.Forms.ComboBox();
        this.lineUnitTextBox = new System.Windows.Forms.TextBox();
        this.lineDiscountTextBox = new System.Windows.Forms.TextBox();
        this.lineDiscountLabel = new System.Windows.Forms.Label();
        this.linePriceTextBox = new System.Windows.Forms.TextBox();
        this.saveLineButton = new System.Windows.Forms.Button();
        this.cancelLineButton = new System.Windows.Forms.Button();
        this.linesGrid = new System.Windows.Forms.DataGridView();
        this.lineIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lineNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lineRateIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.linePriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lineCostColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lineDiscountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lineQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lineTaxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lineUnitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lineEditColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.lineDeleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.lineDefaultColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.addLineButton = new System.Windows.Forms.Button();
        this.filterGroupLabel = new System.Windows.Forms.Label();
        this.filterGroupComboBox = new System.Windows.Forms.ComboBox();
        this.filterGroupIdComboBox = new System.Windows.Forms.ComboBox();
        this.filterCategoryLabel = new System.Windows.Forms.Label();
        this.filterCategoryComboBox = new System.Windows.Forms.ComboBox();
        this.filterCategoryIdComboBox = new System.Windows.Forms.ComboBox();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.resetButton = new System.Windows.Forms.Button();
        this.newButton = new System.Windows.Forms.Button();
        this.titleLabel = new System.Windows.Forms.Label();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.shortcutLabel1 = new System.Windows.Forms.Label();
        this.shortcutLabel2 = new System.Windows.Forms.Label();
        this.shortcutLabel3 = new System.Windows.Forms.Label();
        this.shortcutLabel4 = new System.Windows.Forms.Label();
        this.shortcutLabel5 = new System.Windows.Forms.Label();
        this.barcodeLabel = new System.Windows.Forms.Label();
        this.barcodeTextBox = new System.Windows.Forms.TextBox();
        ((System.ComponentModel.ISupportInitialize)(this.productsGrid)).BeginInit();
        this.editorPanel.SuspendLayout();
        this.mainPanel.SuspendLayout();
        this.headerPanel.SuspendLayout();
        this.singlePanel.SuspendLayout();
        this.linesPanel.SuspendLayout();
        this.ratePanel.SuspendLayout();
        this.lineEditPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linesGrid)).BeginInit();
        this.filterPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // productsGrid
        // 
        this.productsGrid.AllowUserToAddRows = false;
        this.productsGrid.AllowUserToDeleteRows = false;
        resources.ApplyResources(this.productsGrid, ResourceStrings.Lookup(507003362));
        this.productsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.productsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.nameColumn,
            this.editColumn,
            this.deleteColumn});
        this.productsGrid.Name = ResourceStrings.Lookup(507003362);
        this.productsGrid.ReadOnly = true;
        this.productsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.productsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProductsGrid_CellClick);
        this.productsGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProductsGrid_CellEnter);
        // 
        // idColumn
        // 
        resources.ApplyResources(this.idColumn, ResourceStrings.Lookup(506988597));
        this.idColumn.Name = ResourceStrings.Lookup(506988597);
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // nameColumn
        // 
        resources.ApplyResources(this.nameColumn, ResourceStrings.Lookup(507002917));
        this.nameColumn.Name = ResourceStrings.Lookup(507002917);
        this.nameColumn.ReadOnly = true;
        // 
        // editColumn
        // 
        resources.ApplyResources(this.editColumn, ResourceStrings.Lookup(506988581));
        this.editColumn.Name = ResourceStrings.Lookup(506988581);
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = ResourceStrings.Lookup(506998220);
        this.editColumn.UseColumnTextForButtonValue = true;
        // 
        // deleteColumn
        // 
        resources.ApplyResources(this.deleteColumn, ResourceStrings.Lookup(507018447));
        this.deleteColumn.Name = ResourceStrings.Lookup(507018447);
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Text = ResourceStrings.Lookup(507018981);
        this.deleteColumn.UseColumnTextForButtonValue = true;
        // 
        // saveButton
        // 
        resources.ApplyResources(this.saveButton, ResourceStrings.Lookup(506993583));
        this.saveButton.Name = ResourceStrings.Lookup(506993583);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, ResourceStrings.Lookup(506993448));
        this.cancelButton.Name = ResourceStrings.Lookup(506993448);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // editButton
        // 
        resources.ApplyResources(this.editButton, ResourceStrings.Lookup(507437162));
        this.editButton.Name = ResourceStrings.Lookup(507437162);
        this.editButton.UseVisualStyleBackColor = true;
        this.editButton.Click += new System.EventHandler(this.EditButton_Click);
        // 
        // editorPanel
        // 
        resources.ApplyResources(this.editorPanel, ResourceStrings.Lookup(507437191));
        this.editorPanel.BackColor = System.Drawing.Color.Transparent;
        this.editorPanel.Controls.Add(this.mainPanel);
        this.editorPanel.Controls.Add(this.linesPanel);
        this.editorPanel.Name = ResourceStrings.Lookup(507437191);
        // 
        // mainPanel
        // 
        resources.ApplyResources(this.mainPanel, ResourceStrings.Lookup(507007390));
        this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mainPanel.Controls.Add(this.headerCaptionLabel);
        this.mainPanel.Controls.Add(this.saveButton);
        this.mainPanel.Controls.Add(this.cancelButton);
        this.mainPanel.Controls.Add(this.headerPanel);
        this.mainPanel.Controls.Add(this.editButton);
        this.mainPanel.Name = ResourceStrings.Lookup(507007390);
        // 
        // headerCaptionLabel
        // 
        resources.ApplyResources(this.headerCaptionLabel, ResourceStrings.Lookup(507007306));
        this.headerCaptionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.headerCaptionLabel.ForeColor = System.Drawing.Color.Blue;
        this.headerCaptionLabel.Name = ResourceStrings.Lookup(507007306);
        // 
        // headerPanel
        // 
        resources.ApplyResources(this.headerPanel, ResourceStrings.Lookup(507141660));
        this.headerPanel.Controls.Add(this.totalLabel);
        this.headerPanel.Controls.Add(this.totalTextBox);
        this.headerPanel.Controls.Add(this.roundedCheckBox);
        this.headerPanel.Controls.Add(this.defaultRadioButton);
        this.headerPanel.Controls.Add(this.codeLabel);
        this.headerPanel.Controls.Add(this.codeTextBox);
        this.headerPanel.Controls.Add(this.printedCheckBox);
        this.headerPanel.Controls.Add(this.singlePanel);
        this.headerPanel.Controls.Add(this.lockedCheckBox);
        this.headerPanel.Controls.Add(this.activeRadioButton);
        this.headerPanel.Controls.Add(this.neitherRadioButton);
        this.headerPanel.Controls.Add(this.typeLabel);
        this.headerPanel.Controls.Add(this.idTextBox);
        this.headerPanel.Controls.Add(this.nameLabel);
        this.headerPanel.Controls.Add(this.typeComboBox);
        this.headerPanel.Controls.Add(this.nameTextBox);
        this.headerPanel.Controls.Add(this.categoryIdComboBox);
        this.headerPanel.Controls.Add(this.groupLabel);
        this.headerPanel.Controls.Add(this.categoryComboBox);
        this.headerPanel.Controls.Add(this.categoryLabel);
        this.headerPanel.Controls.Add(this.groupIdComboBox);
        this.headerPanel.Controls.Add(this.groupComboBox);
        this.headerPanel.Name = ResourceStrings.Lookup(507141660);
        this.headerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.HeaderPanel_Paint);
        // 
        // totalLabel
        // 
        resources.ApplyResources(this.totalLabel, ResourceStrings.Lookup(507003195));
        this.totalLabel.Name = ResourceStrings.Lookup(507003195);
        // 
        // totalTextBox
        // 
        resources.ApplyResources(this.totalTextBox, ResourceStrings.Lookup(507141613));
        this.totalTextBox.Name = ResourceStrings.Lookup(507141613);
        this.totalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // roundedCheckBox
        // 
        resources.ApplyResources(this.roundedCheckBox, ResourceStrings.Lookup(506991755));
        this.roundedCheckBox.Checked = true;
        this.roundedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.roundedCheckBox.Name = ResourceStrings.Lookup(506991755);
        this.roundedCheckBox.UseVisualStyleBackColor = true;
        this.roundedCheckBox.CheckedChanged += new System.EventHandler(this.RoundedCheckBox_CheckedChanged);
        // 
        // defaultRadioButton
        // 
        resources.ApplyResources(this.defaultRadioButton, ResourceStrings.Lookup(507141490));
        this.defaultRadioButton.Name = ResourceStrings.Lookup(507141490);
        this.defaultRadioButton.UseVisualStyleBackColor = true;
        // 
        // codeLabel
        // 
        resources.ApplyResources(this.codeLabel, ResourceStrings.Lookup(507016963));
        this.codeLabel.Name = ResourceStrings.Lookup(507016963);
        // 
        // codeTextBox
        // 
        resources.ApplyResources(this.codeTextBox, ResourceStrings.Lookup(506987063));
        this.codeTextBox.Name = ResourceStrings.Lookup(506987063);
        // 
        // printedCheckBox
        // 
        resources.ApplyResources(this.printedCheckBox, ResourceStrings.Lookup(507141535));
        this.printedCheckBox.Name = ResourceStrings.Lookup(507141535);
        this.printedCheckBox.UseVisualStyleBackColor = true;
        // 
        // singlePanel
        // 
        resources.ApplyResources(this.singlePanel, ResourceStrings.Lookup(507437238));
        this.singlePanel.Controls.Add(this.taxTextBox);
        this.singlePanel.Controls.Add(this.taxLabel);
        this.singlePanel.Controls.Add(this.costLabel);
        this.singlePanel.Controls.Add(this.costTextBox);
        this.singlePanel.Controls.Add(this.quantityLabel);
        this.singlePanel.Controls.Add(this.quantityTextBox);
        this.singlePanel.Controls.Add(this.rateLabel);
        this.singlePanel.Controls.Add(this.rateTextBox);
        this.singlePanel.Controls.Add(this.singleLineIdTextBox);
        this.singlePanel.Controls.Add(this.priceLabel);
        this.singlePanel.Controls.Add(this.priceTextBox);
        this.singlePanel.Controls.Add(this.discountLabel);
        this.singlePanel.Controls.Add(this.discountTextBox);
        this.singlePanel.Controls.Add(this.unitLabel);
        this.singlePanel.Controls.Add(this.unitTextBox);
        this.singlePanel.Name = ResourceStrings.Lookup(507437238);
        // 
        // taxTextBox
        // 
        resources.ApplyResources(this.taxTextBox, ResourceStrings.Lookup(507141165));
        this.taxTextBox.Name = ResourceStrings.Lookup(507141165);
        this.taxTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // taxLabel
        // 
        resources.ApplyResources(this.taxLabel, ResourceStrings.Lookup(507309016));
        this.taxLabel.Name = ResourceStrings.Lookup(507309016);
        // 
        // costLabel
        // 
        resources.ApplyResources(this.costLabel, ResourceStrings.Lookup(507437240));
        this.costLabel.BackColor = System.Drawing.Color.Transparent;
        this.costLabel.Name = ResourceStrings.Lookup(507437240);
        // 
        // costTextBox
        // 
        resources.ApplyResources(this.costTextBox, ResourceStrings.Lookup(507141212));
        this.costTextBox.Name = ResourceStrings.Lookup(507141212);
        this.costTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // quantityLabel
        // 
        resources.ApplyResources(this.quantityLabel, ResourceStrings.Lookup(507437266));
        this.quantityLabel.Name = ResourceStrings.Lookup(507437266);
        // 
        // quantityTextBox
        // 
        resources.ApplyResources(this.quantityTextBox, ResourceStrings.Lookup(507141185));
        this.quantityTextBox.Name = ResourceStrings.Lookup(507141185);
        this.quantityTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // rateLabel
        // 
        resources.ApplyResources(this.rateLabel, ResourceStrings.Lookup(507437260));
        this.rateLabel.Name = ResourceStrings.Lookup(507437260);
        // 
        // rateTextBox
        // 
        resources.ApplyResources(this.rateTextBox, ResourceStrings.Lookup(507437285));
        this.rateTextBox.Name = ResourceStrings.Lookup(507437285);
        this.rateTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // singleLineIdTextBox
        // 
        resources.ApplyResources(this.singleLineIdTextBox, ResourceStrings.Lookup(506992673));
        this.singleLineIdTextBox.Name = ResourceStrings.Lookup(506992673);
        // 
        // priceLabel
        // 
        resources.ApplyResources(this.priceLabel, ResourceStrings.Lookup(507007871));
        this.priceLabel.BackColor = System.Drawing.Color.Transparent;
        this.priceLabel.Name = ResourceStrings.Lookup(507007871);
        // 
        // priceTextBox
        // 
        resources.ApplyResources(this.priceTextBox, ResourceStrings.Lookup(507018656));
        this.priceTextBox.Name = ResourceStrings.Lookup(507018656);
        this.priceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // discountLabel
        // 
        resources.ApplyResources(this.discountLabel, ResourceStrings.Lookup(507440912));
        this.discountLabel.Name = ResourceStrings.Lookup(507440912);
        // 
        // discountTextBox
        // 
        resources.ApplyResources(this.discountTextBox, ResourceStrings.Lookup(507015167));
        this.discountTextBox.Name = ResourceStrings.Lookup(507015167);
        this.discountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // unitLabel
        // 
        resources.ApplyResources(this.unitLabel, ResourceStrings.Lookup(506991691));
        this.unitLabel.Name = ResourceStrings.Lookup(506991691);
        // 
        // unitTextBox
        // 
        resources.ApplyResources(this.unitTextBox, ResourceStrings.Lookup(506991719));
        this.unitTextBox.Name = ResourceStrings.Lookup(506991719);
        this.unitTextBox.Enter += new System.EventHandler(this.UnitTextBox_Enter);
        this.unitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UnitTextBox_KeyPress);
        this.unitTextBox.Leave += new System.EventHandler(this.UnitTextBox_Leave);
        // 
        // lockedCheckBox
        // 
        resources.ApplyResources(this.lockedCheckBox, ResourceStrings.Lookup(507039559));
        this.lockedCheckBox.Checked = true;
        this.lockedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.lockedCheckBox.Name = ResourceStrings.Lookup(507039559);
        this.lockedCheckBox.UseVisualStyleBackColor = true;
        // 
        // activeRadioButton
        // 
        resources.ApplyResources(this.activeRadioButton, ResourceStrings.Lookup(507141516));
        this.activeRadioButton.Name = ResourceStrings.Lookup(507141516);
        this.activeRadioButton.UseVisualStyleBackColor = true;
        this.activeRadioButton.CheckedChanged += new System.EventHandler(this.ActiveRadioButton_CheckedChanged);
        // 
        // neitherRadioButton
        // 
        resources.ApplyResources(this.neitherRadioButton, ResourceStrings.Lookup(507141567));
        this.neitherRadioButton.Checked = true;
        this.neitherRadioButton.Name = ResourceStrings.Lookup(507141567);
        this.neitherRadioButton.TabStop = true;
        this.neitherRadioButton.UseVisualStyleBackColor = true;
        // 
        // typeLabel
        // 
        resources.ApplyResources(this.typeLabel, ResourceStrings.Lookup(507141548));
        this.typeLabel.Name = ResourceStrings.Lookup(507141548);
        // 
        // idTextBox
        // 
        resources.ApplyResources(this.idTextBox, ResourceStrings.Lookup(506992665));
        this.idTextBox.Name = ResourceStrings.Lookup(506992665);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.TabStop = false;
        // 
        // nameLabel
        // 
        resources.ApplyResources(this.nameLabel, ResourceStrings.Lookup(507007096));
        this.nameLabel.Name = ResourceStrings.Lookup(507007096);
        // 
        // typeComboBox
        // 
        this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.typeComboBox, ResourceStrings.Lookup(507141487));
        this.typeComboBox.Name = ResourceStrings.Lookup(507141487);
        this.typeComboBox.SelectedIndexChanged += new System.EventHandler(this.TypeComboBox_SelectedIndexChanged);
        // 
        // nameTextBox
        // 
        resources.ApplyResources(this.nameTextBox, ResourceStrings.Lookup(506992652));
        this.nameTextBox.Name = ResourceStrings.Lookup(506992652);
        // 
        // categoryIdComboBox
        // 
        this.categoryIdComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.categoryIdComboBox, ResourceStrings.Lookup(507141574));
        this.categoryIdComboBox.Name = ResourceStrings.Lookup(507141574);
        this.categoryIdComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryIdComboBox_SelectedIndexChanged);
        // 
        // groupLabel
        // 
        resources.ApplyResources(this.groupLabel, ResourceStrings.Lookup(507005021));
        this.groupLabel.Name = ResourceStrings.Lookup(507005021);
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.categoryComboBox, ResourceStrings.Lookup(507141623));
        this.categoryComboBox.Name = ResourceStrings.Lookup(507141623);
        this.categoryComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryComboBox_SelectedIndexChanged);
        // 
        // categoryLabel
        // 
        resources.ApplyResources(this.categoryLabel, ResourceStrings.Lookup(507010761));
        this.categoryLabel.Name = ResourceStrings.Lookup(507010761);
        // 
        // groupIdComboBox
        // 
        this.groupIdComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.groupIdComboBox, ResourceStrings.Lookup(507073736));
        this.groupIdComboBox.Name = ResourceStrings.Lookup(507073736);
        this.groupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupIdComboBox_SelectedIndexChanged);
        // 
        // groupComboBox
        // 
        this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.groupComboBox, ResourceStrings.Lookup(507073787));
        this.groupComboBox.Name = ResourceStrings.Lookup(507073787);
        this.groupComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupComboBox_SelectedIndexChanged);
        // 
        // linesPanel
        // 
        resources.ApplyResources(this.linesPanel, ResourceStrings.Lookup(507440907));
        this.linesPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.linesPanel.Controls.Add(this.linesCaptionLabel);
        this.linesPanel.Controls.Add(this.ratePanel);
        this.linesPanel.Controls.Add(this.editRateButton);
        this.linesPanel.Controls.Add(this.lineEditPanel);
        this.linesPanel.Controls.Add(this.saveLineButton);
        this.linesPanel.Controls.Add(this.cancelLineButton);
        this.linesPanel.Controls.Add(this.linesGrid);
        this.linesPanel.Controls.Add(this.addLineButton);
        this.linesPanel.Name = ResourceStrings.Lookup(507440907);
        // 
        // linesCaptionLabel
        // 
        resources.ApplyResources(this.linesCaptionLabel, ResourceStrings.Lookup(507003645));
        this.linesCaptionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.linesCaptionLabel.ForeColor = System.Drawing.Color.Blue;
        this.linesCaptionLabel.Name = ResourceStrings.Lookup(507003645);
        // 
        // ratePanel
        // 
        resources.ApplyResources(this.ratePanel, ResourceStrings.Lookup(507141645));
        this.ratePanel.Controls.Add(this.cancelRateButton);
        this.ratePanel.Controls.Add(this.rateValueLabel);
        this.ratePanel.Controls.Add(this.rateValueTextBox);
        this.ratePanel.Controls.Add(this.saveRateButton);
        this.ratePanel.Controls.Add(this.rateUnitLabel);
        this.ratePanel.Controls.Add(this.rateNameLabel);
        this.ratePanel.Controls.Add(this.rateIdComboBox);
        this.ratePanel.Controls.Add(this.rateNameComboBox);
        this.ratePanel.Name = ResourceStrings.Lookup(507141645);
        // 
        // cancelRateButton
        // 
        resources.ApplyResources(this.cancelRateButton, ResourceStrings.Lookup(507440953));
        this.cancelRateButton.Name = ResourceStrings.Lookup(507440953);
        this.cancelRateButton.UseVisualStyleBackColor = true;
        this.cancelRateButton.Click += new System.EventHandler(this.CancelRateButton_Click);
        // 
        // rateValueLabel
        // 
        resources.ApplyResources(this.rateValueLabel, ResourceStrings.Lookup(507007922));
        this.rateValueLabel.Name = ResourceStrings.Lookup(507007922);
        // 
        // rateValueTextBox
        // 
        resources.ApplyResources(this.rateValueTextBox, ResourceStrings.Lookup(507141689));
        this.rateValueTextBox.Name = ResourceStrings.Lookup(507141689);
        this.rateValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // saveRateButton
        // 
        resources.ApplyResources(this.saveRateButton, ResourceStrings.Lookup(507440981));
        this.saveRateButton.Name = ResourceStrings.Lookup(507440981);
        this.saveRateButton.UseVisualStyleBackColor = true;
        this.saveRateButton.Click += new System.EventHandler(this.SaveRateButton_Click);
        // 
        // rateUnitLabel
        // 
        resources.ApplyResources(this.rateUnitLabel, ResourceStrings.Lookup(507017821));
        this.rateUnitLabel.Name = ResourceStrings.Lookup(507017821);
        // 
        // rateNameLabel
        // 
        resources.ApplyResources(this.rateNameLabel, ResourceStrings.Lookup(507005388));
        this.rateNameLabel.Name = ResourceStrings.Lookup(507005388);
        // 
        // rateIdComboBox
        // 
        resources.ApplyResources(this.rateIdComboBox, ResourceStrings.Lookup(507141672));
        this.rateIdComboBox.FormattingEnabled = true;
        this.rateIdComboBox.Name = ResourceStrings.Lookup(507141672);
        this.rateIdComboBox.SelectedIndexChanged += new System.EventHandler(this.RateIdComboBox_SelectedIndexChanged);
        // 
        // rateNameComboBox
        // 
        resources.ApplyResources(this.rateNameComboBox, ResourceStrings.Lookup(507141700));
        this.rateNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.rateNameComboBox.FormattingEnabled = true;
        this.rateNameComboBox.Name = ResourceStrings.Lookup(507141700);
        this.rateNameComboBox.SelectedIndexChanged += new System.EventHandler(this.RateNameComboBox_SelectedIndexChanged);
        // 
        // editRateButton
        // 
        resources.ApplyResources(this.editRateButton, ResourceStrings.Lookup(507440960));
        this.editRateButton.Name = ResourceStrings.Lookup(507440960);
        this.editRateButton.UseVisualStyleBackColor = true;
        this.editRateButton.Click += new System.EventHandler(this.EditRateButton_Click);
        // 
        // lineEditPanel
        // 
        resources.ApplyResources(this.lineEditPanel, ResourceStrings.Lookup(507141746));
        this.lineEditPanel.Controls.Add(this.originalRateIdTextBox);
        this.lineEditPanel.Controls.Add(this.lineTaxTextBox);
        this.lineEditPanel.Controls.Add(this.lineTaxLabel);
        this.lineEditPanel.Controls.Add(this.lineCostLabel);
        this.lineEditPanel.Controls.Add(this.lineUnitLabel);
        this.lineEditPanel.Controls.Add(this.lineCostTextBox);
        this.lineEditPanel.Controls.Add(this.lineIdTextBox);
        this.lineEditPanel.Controls.Add(this.lineQuantityLabel);
        this.lineEditPanel.Controls.Add(this.lineRateIdComboBox);
        this.lineEditPanel.Controls.Add(this.lineQuantityTextBox);
        this.lineEditPanel.Controls.Add(this.lineItemLabel);
        this.lineEditPanel.Controls.Add(this.lineRateLabel);
        this.lineEditPanel.Controls.Add(this.lineRateComboBox);
        this.lineEditPanel.Controls.Add(this.lineUnitTextBox);
        this.lineEditPanel.Controls.Add(this.lineDiscountTextBox);
        this.lineEditPanel.Controls.Add(this.lineDiscountLabel);
        this.lineEditPanel.Controls.Add(this.linePriceTextBox);
        this.lineEditPanel.Name = ResourceStrings.Lookup(507141746);
        // 
        // originalRateIdTextBox
        // 
        resources.ApplyResources(this.originalRateIdTextBox, ResourceStrings.Lookup(507441023));
        this.originalRateIdTextBox.Name = ResourceStrings.Lookup(507441023);
        // 
        // lineTaxTextBox
        // 
        resources.ApplyResources(this.lineTaxTextBox, ResourceStrings.Lookup(507141731));
        this.lineTaxTextBox.Name = ResourceStrings.Lookup(507141731);
        this.lineTaxTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // lineTaxLabel
        // 
        resources.ApplyResources(this.lineTaxLabel, ResourceStrings.Lookup(507141779));
        this.lineTaxLabel.Name = ResourceStrings.Lookup(507141779);
        // 
        // lineCostLabel
        // 
        resources.ApplyResources(this.lineCostLabel, ResourceStrings.Lookup(507141773));
        this.lineCostLabel.BackColor = System.Drawing.Color.Transparent;
        this.lineCostLabel.Name = ResourceStrings.Lookup(507141773);
        // 
        // lineUnitLabel
        // 
        resources.ApplyResources(this.lineUnitLabel, ResourceStrings.Lookup(507141796));
        this.lineUnitLabel.Name = ResourceStrings.Lookup(507141796);
        // 
        // lineCostTextBox
        // 
        resources.ApplyResources(this.lineCostTextBox, ResourceStrings.Lookup(507141841));
        this.lineCostTextBox.Name = ResourceStrings.Lookup(507141841);
        this.lineCostTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // lineIdTextBox
        // 
        resources.ApplyResources(this.lineIdTextBox, ResourceStrings.Lookup(507141827));
        this.lineIdTextBox.Name = ResourceStrings.Lookup(507141827);
        // 
        // lineQuantityLabel
        // 
        resources.ApplyResources(this.lineQuantityLabel, ResourceStrings.Lookup(507141875));
        this.lineQuantityLabel.Name = ResourceStrings.Lookup(507141875);
        // 
        // lineRateIdComboBox
        // 
        resources.ApplyResources(this.lineRateIdComboBox, ResourceStrings.Lookup(507018587));
        this.lineRateIdComboBox.FormattingEnabled = true;
        this.lineRateIdComboBox.Name = ResourceStrings.Lookup(507018587);
        this.lineRateIdComboBox.SelectedIndexChanged += new System.EventHandler(this.LineRateIdComboBox_SelectedIndexChanged);
        // 
        // lineQuantityTextBox
        // 
        resources.ApplyResources(this.lineQuantityTextBox, ResourceStrings.Lookup(507141866));
        this.lineQuantityTextBox.Name = ResourceStrings.Lookup(507141866);
        this.lineQuantityTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // lineItemLabel
        // 
        resources.ApplyResources(this.lineItemLabel, ResourceStrings.Lookup(507005370));
        this.lineItemLabel.Name = ResourceStrings.Lookup(507005370);
        // 
        // lineRateLabel
        // 
        resources.ApplyResources(this.lineRateLabel, ResourceStrings.Lookup(507010775));
        this.lineRateLabel.Name = ResourceStrings.Lookup(507010775);
        // 
        // lineRateComboBox
        // 
        resources.ApplyResources(this.lineRateComboBox, ResourceStrings.Lookup(507018638));
        this.lineRateComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.lineRateComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.lineRateComboBox.FormattingEnabled = true;
        this.lineRateComboBox.Name = ResourceStrings.Lookup(507018638);
        this.lineRateComboBox.SelectedIndexChanged += new System.EventHandler(this.LineRateComboBox_SelectedIndexChanged);
        // 
        // lineUnitTextBox
        // 
        resources.ApplyResources(this.lineUnitTextBox, ResourceStrings.Lookup(507141403));
        this.lineUnitTextBox.Name = ResourceStrings.Lookup(507141403);
        this.lineUnitTextBox.Enter += new System.EventHandler(this.LineUnitTextBox_Enter);
        this.lineUnitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LineUnitTextBox_KeyPress);
        this.lineUnitTextBox.Leave += new System.EventHandler(this.LineUnitTextBox_Leave);
        // 
        // lineDiscountTextBox
        // 
        resources.ApplyResources(this.lineDiscountTextBox, ResourceStrings.Lookup(507141386));
        this.lineDiscountTextBox.Name = ResourceStrings.Lookup(507141386);
        this.lineDiscountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // lineDiscountLabel
        // 
        resources.ApplyResources(this.lineDiscountLabel, ResourceStrings.Lookup(507141436));
        this.lineDiscountLabel.Name = ResourceStrings.Lookup(507141436);
        // 
        // linePriceTextBox
        // 
        resources.ApplyResources(this.linePriceTextBox, ResourceStrings.Lookup(507141460));
        this.linePriceTextBox.Name = ResourceStrings.Lookup(507141460);
        this.linePriceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // saveLineButton
        // 
        resources.ApplyResources(this.saveLineButton, ResourceStrings.Lookup(507441000));
        this.saveLineButton.Name = ResourceStrings.Lookup(507441000);
        this.saveLineButton.UseVisualStyleBackColor = true;
        this.saveLineButton.Click += new System.EventHandler(this.SaveLineButton_Click);
        // 
        // cancelLineButton
        // 
        resources.ApplyResources(this.cancelLineButton, ResourceStrings.Lookup(507441051));
        this.cancelLineButton.Name = ResourceStrings.Lookup(507441051);
        this.cancelLineButton.UseVisualStyleBackColor = true;
        this.cancelLineButton.Click += new System.EventHandler(this.CancelLineButton_Click);
        // 
        // linesGrid
        // 
        this.linesGrid.AllowUserToAddRows = false;
        this.linesGrid.AllowUserToDeleteRows = false;
        resources.ApplyResources(this.linesGrid, ResourceStrings.Lookup(507296674));
        this.linesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.linesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lineIdColumn,
            this.lineNameColumn,
            this.lineRateIdColumn,
            this.linePriceColumn,
            this.lineCostColumn,
            this.lineDiscountColumn,
            this.lineQuantityColumn,
            this.lineTaxColumn,
            this.lineUnitColumn,
            this.lineEditColumn,
            this.lineDeleteColumn,
            this.lineDefaultColumn});
        this.linesGrid.Name = ResourceStrings.Lookup(507296674);
        this.linesGrid.ReadOnly = true;
        this.linesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.linesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.LinesGrid_CellClick);
        this.linesGrid.Enter += new System.EventHandler(this.LinesGrid_Enter);
        this.linesGrid.Leave += new System.EventHandler(this.LinesGrid_Leave);
        // 
        // lineIdColumn
        // 
        resources.ApplyResources(this.lineIdColumn, ResourceStrings.Lookup(506993320));
        this.lineIdColumn.Name = ResourceStrings.Lookup(506993320);
        this.lineIdColumn.ReadOnly = true;
        this.lineIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // lineNameColumn
        // 
        resources.ApplyResources(this.lineNameColumn, ResourceStrings.Lookup(507017185));
        this.lineNameColumn.Name = ResourceStrings.Lookup(507017185);
        this.lineNameColumn.ReadOnly = true;
        // 
        // lineRateIdColumn
        // 
        resources.ApplyResources(this.lineRateIdColumn, ResourceStrings.Lookup(507017153));
        this.lineRateIdColumn.Name = ResourceStrings.Lookup(507017153);
        this.lineRateIdColumn.ReadOnly = true;
        // 
        // linePriceColumn
        // 
        resources.ApplyResources(this.linePriceColumn, ResourceStrings.Lookup(507016720));
        this.linePriceColumn.Name = ResourceStrings.Lookup(507016720);
        this.linePriceColumn.ReadOnly = true;
        // 
        // lineCostColumn
        // 
        resources.ApplyResources(this.lineCostColumn, ResourceStrings.Lookup(507296522));
        this.lineCostColumn.Name = ResourceStrings.Lookup(507296522);
        this.lineCostColumn.ReadOnly = true;
        // 
        // lineDiscountColumn
        // 
        resources.ApplyResources(this.lineDiscountColumn, ResourceStrings.Lookup(507296571));
        this.lineDiscountColumn.Name = ResourceStrings.Lookup(507296571);
        this.lineDiscountColumn.ReadOnly = true;
        // 
        // lineQuantityColumn
        // 
        resources.ApplyResources(this.lineQuantityColumn, ResourceStrings.Lookup(507296552));
        this.lineQuantityColumn.Name = ResourceStrings.Lookup(507296552);
        this.lineQuantityColumn.ReadOnly = true;
        // 
        // lineTaxColumn
        // 
        resources.ApplyResources(this.lineTaxColumn, ResourceStrings.Lookup(507438468));
        this.lineTaxColumn.Name = ResourceStrings.Lookup(507438468);
        this.lineTaxColumn.ReadOnly = true;
        // 
        // lineUnitColumn
        // 
        resources.ApplyResources(this.lineUnitColumn, ResourceStrings.Lookup(507296536));
        this.lineUnitColumn.Name = ResourceStrings.Lookup(507296536);
        this.lineUnitColumn.ReadOnly = true;
        // 
        // lineEditColumn
        // 
        resources.ApplyResources(this.lineEditColumn, ResourceStrings.Lookup(507437708));
        this.lineEditColumn.Name = ResourceStrings.Lookup(507437708);
        this.lineEditColumn.ReadOnly = true;
        this.lineEditColumn.Text = ResourceStrings.Lookup(506998220);
        this.lineEditColumn.UseColumnTextForButtonValue = true;
        // 
        // lineDeleteColumn
        // 
        resources.ApplyResources(this.lineDeleteColumn, ResourceStrings.Lookup(507437759));
        this.lineDeleteColumn.Name = ResourceStrings.Lookup(507437759);
        this.lineDeleteColumn.ReadOnly = true;
        this.lineDeleteColumn.Text = ResourceStrings.Lookup(507018981);
        this.lineDeleteColumn.UseColumnTextForButtonValue = true;
        // 
        // lineDefaultColumn
        // 
        resources.ApplyResources(this.lineDefaultColumn, ResourceStrings.Lookup(507437416));
        this.lineDefaultColumn.Name = ResourceStrings.Lookup(507437416);
        this.lineDefaultColumn.ReadOnly = true;
        this.lineDefaultColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.lineDefaultColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.lineDefaultColumn.Text = ResourceStrings.Lookup(507441032);
        this.lineDefaultColumn.UseColumnTextForButtonValue = true;
        // 
        // addLineButton
        // 
        resources.ApplyResources(this.addLineButton, ResourceStrings.Lookup(507441065));
        this.addLineButton.Name = ResourceStrings.Lookup(507441065);
        this.addLineButton.UseVisualStyleBackColor = true;
        this.addLineButton.Click += new System.EventHandler(this.AddLineButton_Click);
        // 
        // filterGroupLabel
        // 
        resources.ApplyResources(this.filterGroupLabel, ResourceStrings.Lookup(507005180));
        this.filterGroupLabel.Name = ResourceStrings.Lookup(507005180);
        this.filterGroupLabel.Click += new System.EventHandler(this.FilterGroupLabel_Click);
        // 
        // filterGroupComboBox
        // 
        this.filterGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.filterGroupComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.filterGroupComboBox, ResourceStrings.Lookup(506994448));
        this.filterGroupComboBox.Name = ResourceStrings.Lookup(506994448);
        this.filterGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.FilterGroupComboBox_SelectedIndexChanged);
        // 
        // filterGroupIdComboBox
        // 
        this.filterGroupIdComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.filterGroupIdComboBox, ResourceStrings.Lookup(506990833));
        this.filterGroupIdComboBox.Name = ResourceStrings.Lookup(506990833);
        this.filterGroupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.FilterGroupIdComboBox_SelectedIndexChanged);
        // 
        // filterCategoryLabel
        // 
        resources.ApplyResources(this.filterCategoryLabel, ResourceStrings.Lookup(507010528));
        this.filterCategoryLabel.Name = ResourceStrings.Lookup(507010528);
        // 
        // filterCategoryComboBox
        // 
        this.filterCategoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.filterCategoryComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.filterCategoryComboBox, ResourceStrings.Lookup(506994434));
        this.filterCategoryComboBox.Name = ResourceStrings.Lookup(506994434);
        this.filterCategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.FilterCategoryComboBox_SelectedIndexChanged);
        // 
        // filterCategoryIdComboBox
        // 
        this.filterCategoryIdComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.filterCategoryIdComboBox, ResourceStrings.Lookup(506990817));
        this.filterCategoryIdComboBox.Name = ResourceStrings.Lookup(506990817);
        this.filterCategoryIdComboBox.SelectedIndexChanged += new System.EventHandler(this.FilterCategoryIdComboBox_SelectedIndexChanged);
        // 
        // filterPanel
        // 
        resources.ApplyResources(this.filterPanel, ResourceStrings.Lookup(507073326));
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.Controls.Add(this.filterGroupLabel);
        this.filterPanel.Controls.Add(this.filterCategoryIdComboBox);
        this.filterPanel.Controls.Add(this.filterCategoryComboBox);
        this.filterPanel.Controls.Add(this.filterGroupIdComboBox);
        this.filterPanel.Controls.Add(this.filterCategoryLabel);
        this.filterPanel.Controls.Add(this.filterGroupComboBox);
        this.filterPanel.Name = ResourceStrings.Lookup(507073326);
        // 
        // resetButton
        // 
        resources.ApplyResources(this.resetButton, ResourceStrings.Lookup(507441115));
        this.resetButton.Name = ResourceStrings.Lookup(507441115);
        this.resetButton.UseVisualStyleBackColor = true;
        this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
        // 
        // newButton
        // 
        resources.ApplyResources(this.newButton, ResourceStrings.Lookup(507441099));
        this.newButton.Name = ResourceStrings.Lookup(507441099);
        this.newButton.UseVisualStyleBackColor = true;
        this.newButton.Click += new System.EventHandler(this.NewButton_Click);
        // 
        // titleLabel
        // 
        resources.ApplyResources(this.titleLabel, ResourceStrings.Lookup(507008219));
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        // 
        // searchTextBox
        // 
        resources.ApplyResources(this.searchTextBox, ResourceStrings.Lookup(507158531));
        this.searchTextBox.Name = ResourceStrings.Lookup(507158531);
        this.searchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
        // 
        // shortcutLabel1
        // 
        resources.ApplyResources(this.shortcutLabel1, ResourceStrings.Lookup(507018229));
        this.shortcutLabel1.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel1.Name = ResourceStrings.Lookup(507018229);
        // 
        // shortcutLabel2
        // 
        resources.ApplyResources(this.shortcutLabel2, ResourceStrings.Lookup(507012644));
        this.shortcutLabel2.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel2.Name = ResourceStrings.Lookup(507012644);
        // 
        // shortcutLabel3
        // 
        resources.ApplyResources(this.shortcutLabel3, ResourceStrings.Lookup(507003468));
        this.shortcutLabel3.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel3.Name = ResourceStrings.Lookup(507003468);
        // 
        // shortcutLabel4
        // 
        resources.ApplyResources(this.shortcutLabel4, ResourceStrings.Lookup(507003889));
        this.shortcutLabel4.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel4.Name = ResourceStrings.Lookup(507003889);
        // 
        // shortcutLabel5
        // 
        resources.ApplyResources(this.shortcutLabel5, ResourceStrings.Lookup(507003249));
        this.shortcutLabel5.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel5.Name = ResourceStrings.Lookup(507003249);
        // 
        // barcodeLabel
        // 
        resources.ApplyResources(this.barcodeLabel, ResourceStrings.Lookup(507003240));
        this.barcodeLabel.BackColor = System.Drawing.Color.Transparent;
        this.barcodeLabel.Name = ResourceStrings.Lookup(507003240);
        // 
        // barcodeTextBox
        // 
        resources.ApplyResources(this.barcodeTextBox, ResourceStrings.Lookup(507441149));
        this.barcodeTextBox.Name = ResourceStrings.Lookup(507441149);
        this.barcodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BarcodeTextBox_KeyPress);
        // 
        // RecordEditorForm2
        // 
        resources.ApplyResources(this, ResourceStrings.Lookup(507006831));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.barcodeTextBox);
        this.Controls.Add(this.barcodeLabel);
        this.Controls.Add(this.shortcutLabel5);
        this.Controls.Add(this.shortcutLabel1);
        this.Controls.Add(this.searchTextBox);
        this.Controls.Add(this.shortcutLabel2);
        this.Controls.Add(this.resetButton);
        this.Controls.Add(this.shortcutLabel3);
        this.Controls.Add(this.newButton);
        this.Controls.Add(this.shortcutLabel4);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.editorPanel);
        this.Controls.Add(this.productsGrid);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507237720);
        this.Load += new System.EventHandler(this.RecordEditorForm2_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.RecordEditorForm2_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordEditorForm2_KeyDown);
        this.Resize += new System.EventHandler(this.RecordEditorForm2_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.productsGrid)).EndInit();
        this.editorPanel.ResumeLayout(false);
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        this.singlePanel.ResumeLayout(false);
        this.singlePanel.PerformLayout();
        this.linesPanel.ResumeLayout(false);
        this.linesPanel.PerformLayout();
        this.ratePanel.ResumeLayout(false);
        this.ratePanel.PerformLayout();
        this.lineEditPanel.ResumeLayout(false);
        this.lineEditPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linesGrid)).EndInit();
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.DataGridView productsGrid;
    private System.Windows.Forms.Button saveButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button editButton;
    private System.Windows.Forms.Panel editorPanel;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.TextBox idTextBox;
    private System.Windows.Forms.TextBox linePriceTextBox;
    private System.Windows.Forms.Label lineRateLabel;
    private System.Windows.Forms.ComboBox categoryComboBox;
    private System.Windows.Forms.ComboBox categoryIdComboBox;
    private System.Windows.Forms.Label categoryLabel;
    private System.Windows.Forms.Label groupLabel;
    private System.Windows.Forms.ComboBox groupComboBox;
    private System.Windows.Forms.ComboBox groupIdComboBox;
    private System.Windows.Forms.Label filterGroupLabel;
    private System.Windows.Forms.ComboBox filterGroupComboBox;
    private System.Windows.Forms.ComboBox filterGroupIdComboBox;
    private System.Windows.Forms.Label filterCategoryLabel;
    private System.Windows.Forms.ComboBox filterCategoryComboBox;
    private System.Windows.Forms.ComboBox filterCategoryIdComboBox;
    private System.Windows.Forms.Panel filterPanel;
    private System.Windows.Forms.TextBox lineUnitTextBox;
    private System.Windows.Forms.TextBox lineDiscountTextBox;
    private System.Windows.Forms.Label lineDiscountLabel;
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.RadioButton activeRadioButton;
    private System.Windows.Forms.RadioButton neitherRadioButton;
    private System.Windows.Forms.DataGridView linesGrid;
    private System.Windows.Forms.Label typeLabel;
    private System.Windows.Forms.ComboBox typeComboBox;
    private System.Windows.Forms.Label lineItemLabel;
    private System.Windows.Forms.ComboBox lineRateComboBox;
    private System.Windows.Forms.CheckBox lockedCheckBox;
    private System.Windows.Forms.TextBox discountTextBox;
    private System.Windows.Forms.TextBox priceTextBox;
    private System.Windows.Forms.Label discountLabel;
    private System.Windows.Forms.Label unitLabel;
    private System.Windows.Forms.TextBox unitTextBox;
    private System.Windows.Forms.Label priceLabel;
    private System.Windows.Forms.Panel singlePanel;
    private System.Windows.Forms.Panel linesPanel;
    private System.Windows.Forms.Button saveLineButton;
    private System.Windows.Forms.Button cancelLineButton;
    private System.Windows.Forms.Button addLineButton;
    private System.Windows.Forms.Button newButton;
    private System.Windows.Forms.ComboBox lineRateIdComboBox;
    private System.Windows.Forms.TextBox singleLineIdTextBox;
    private System.Windows.Forms.CheckBox printedCheckBox;
    private System.Windows.Forms.Button resetButton;
    private System.Windows.Forms.Panel lineEditPanel;
    private System.Windows.Forms.TextBox lineIdTextBox;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label rateLabel;
    private System.Windows.Forms.TextBox rateTextBox;
    private System.Windows.Forms.Label rateValueLabel;
    private System.Windows.Forms.Button editRateButton;
    private System.Windows.Forms.TextBox rateValueTextBox;
    private System.Windows.Forms.Button saveRateButton;
    private System.Windows.Forms.Label rateUnitLabel;
    private System.Windows.Forms.Label rateNameLabel;
    private System.Windows.Forms.ComboBox rateIdComboBox;
    private System.Windows.Forms.ComboBox rateNameComboBox;
    private System.Windows.Forms.Panel ratePanel;
    private System.Windows.Forms.Button cancelRateButton;
    private System.Windows.Forms.Label costLabel;
    private System.Windows.Forms.TextBox costTextBox;
    private System.Windows.Forms.Label quantityLabel;
    private System.Windows.Forms.TextBox quantityTextBox;
    private System.Windows.Forms.Label lineUnitLabel;
    private System.Windows.Forms.Label lineCostLabel;
    private System.Windows.Forms.TextBox lineCostTextBox;
    private System.Windows.Forms.Label lineQuantityLabel;
    private System.Windows.Forms.TextBox lineQuantityTextBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.TextBox lineTaxTextBox;
    private System.Windows.Forms.Label lineTaxLabel;
    private System.Windows.Forms.TextBox taxTextBox;
    private System.Windows.Forms.Label taxLabel;
    private System.Windows.Forms.TextBox searchTextBox;
    private System.Windows.Forms.Panel mainPanel;
    private System.Windows.Forms.Label headerCaptionLabel;
    private System.Windows.Forms.Label linesCaptionLabel;
    private System.Windows.Forms.Label shortcutLabel1;
    private System.Windows.Forms.Label shortcutLabel2;
    private System.Windows.Forms.Label shortcutLabel3;
    private System.Windows.Forms.Label shortcutLabel4;
    private System.Windows.Forms.TextBox originalRateIdTextBox;
    private System.Windows.Forms.RadioButton defaultRadioButton;
    private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
    private System.Windows.Forms.DataGridViewButtonColumn editColumn;
    private System.Windows.Forms.DataGridViewButtonColumn deleteColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineRateIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn linePriceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineCostColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineDiscountColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineQuantityColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineTaxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineUnitColumn;
    private System.Windows.Forms.DataGridViewButtonColumn lineEditColumn;
    private System.Windows.Forms.DataGridViewButtonColumn lineDeleteColumn;
    private System.Windows.Forms.DataGridViewButtonColumn lineDefaultColumn;
    private System.Windows.Forms.Label totalLabel;
    private System.Windows.Forms.TextBox totalTextBox;
    private System.Windows.Forms.CheckBox roundedCheckBox;
    private System.Windows.Forms.Label shortcutLabel5;
    private System.Windows.Forms.Label barcodeLabel;
    private System.Windows.Forms.TextBox barcodeTextBox;
}
