partial class ReportForm7
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
        this.invoicesGrid = new System.Windows.Forms.DataGridView();
        this.operationsGrid = new System.Windows.Forms.DataGridView();
        this.operationColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationColumn15 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.toLabel = new System.Windows.Forms.Label();
        this.fromLabel = new System.Windows.Forms.Label();
        this.toDatePicker = new System.Windows.Forms.DateTimePicker();
        this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
        this.showButton = new System.Windows.Forms.Button();
        this.detailsGrid = new System.Windows.Forms.DataGridView();
        this.detailColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemsGrid = new System.Windows.Forms.DataGridView();
        this.titleLabel = new System.Windows.Forms.Label();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.paymentsGrid = new System.Windows.Forms.DataGridView();
        this.paymentColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.paymentColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.paymentColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.paymentColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.paymentColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.operationsLabel = new System.Windows.Forms.Label();
        this.invoicesLabel = new System.Windows.Forms.Label();
        this.totalTextBox = new System.Windows.Forms.TextBox();
        this.totalLabel = new System.Windows.Forms.Label();
        this.sideTabControl = new System.Windows.Forms.TabControl();
        this.printTabPage = new System.Windows.Forms.TabPage();
        this.compactCheckBox = new System.Windows.Forms.CheckBox();
        this.printFullButton = new System.Windows.Forms.Button();
        this.printButton = new System.Windows.Forms.Button();
        this.detailsTabPage = new System.Windows.Forms.TabPage();
        this.ordersTabPage = new System.Windows.Forms.TabPage();
        this.ordersGrid = new System.Windows.Forms.DataGridView();
        this.orderColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.orderColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.orderColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.orderColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceTabControl = new System.Windows.Forms.TabControl();
        this.itemsTabPage = new System.Windows.Forms.TabPage();
        this.overviewButton = new System.Windows.Forms.Button();
        this.pageLabel = new System.Windows.Forms.Label();
        this.nextPageButton = new System.Windows.Forms.Button();
        this.previousPageButton = new System.Windows.Forms.Button();
        this.checkTabPage = new System.Windows.Forms.TabPage();
        this.transferPanel = new System.Windows.Forms.Panel();
        this.itemTypeComboBox = new System.Windows.Forms.ComboBox();
        this.itemLabel = new System.Windows.Forms.Label();
        this.itemIdComboBox = new System.Windows.Forms.ComboBox();
        this.itemNameComboBox = new System.Windows.Forms.ComboBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.categoryIdComboBox = new System.Windows.Forms.ComboBox();
        this.categoryNameComboBox = new System.Windows.Forms.ComboBox();
        this.checkPanel = new System.Windows.Forms.Panel();
        this.paymentAccountTextBox = new System.Windows.Forms.TextBox();
        this.paymentAccountLabel = new System.Windows.Forms.Label();
        this.accountExtraTextBox = new System.Windows.Forms.TextBox();
        this.accountUnitTextBox = new System.Windows.Forms.TextBox();
        this.ownerEmailTextBox = new System.Windows.Forms.TextBox();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.ownerNameTextBox = new System.Windows.Forms.TextBox();
        this.accountDescriptionTextBox = new System.Windows.Forms.TextBox();
        this.ownerNameLabel = new System.Windows.Forms.Label();
        this.accountNameTextBox = new System.Windows.Forms.TextBox();
        this.ownerAddressTextBox = new System.Windows.Forms.TextBox();
        this.codeLabel = new System.Windows.Forms.Label();
        this.addressLabel = new System.Windows.Forms.Label();
        this.accountCodeTextBox = new System.Windows.Forms.TextBox();
        this.ownerIdTextBox = new System.Windows.Forms.TextBox();
        this.accountIdTextBox = new System.Windows.Forms.TextBox();
        this.phoneLabel = new System.Windows.Forms.Label();
        this.accountLevelComboBox = new System.Windows.Forms.ComboBox();
        this.ownerPhoneTextBox = new System.Windows.Forms.TextBox();
        this.accountLevelNameComboBox = new System.Windows.Forms.ComboBox();
        this.emailLabel = new System.Windows.Forms.Label();
        this.levelLabel = new System.Windows.Forms.Label();
        this.unitLabel = new System.Windows.Forms.Label();
        this.extraLabel = new System.Windows.Forms.Label();
        this.accountNameLabel = new System.Windows.Forms.Label();
        this.paymentsTabPage = new System.Windows.Forms.TabPage();
        this.sourceLabel = new System.Windows.Forms.Label();
        this.sourceIdComboBox = new System.Windows.Forms.ComboBox();
        this.sourceNameComboBox = new System.Windows.Forms.ComboBox();
        this.loadButton = new System.Windows.Forms.Button();
        this.itemColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn16 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.itemColumn17 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.itemColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn19 = new System.Windows.Forms.DataGridViewButtonColumn();
        this.itemColumn20 = new System.Windows.Forms.DataGridViewButtonColumn();
        this.invoiceColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn17 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.invoicesGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.operationsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.paymentsGrid)).BeginInit();
        this.sideTabControl.SuspendLayout();
        this.printTabPage.SuspendLayout();
        this.detailsTabPage.SuspendLayout();
        this.ordersTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ordersGrid)).BeginInit();
        this.invoiceTabControl.SuspendLayout();
        this.itemsTabPage.SuspendLayout();
        this.checkTabPage.SuspendLayout();
        this.transferPanel.SuspendLayout();
        this.checkPanel.SuspendLayout();
        this.paymentsTabPage.SuspendLayout();
        this.SuspendLayout();
        // 
        // invoicesGrid
        // 
        this.invoicesGrid.AllowUserToAddRows = false;
        this.invoicesGrid.AllowUserToDeleteRows = false;
        this.invoicesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.invoicesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.invoicesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.invoiceColumn1,
        this.invoiceColumn2,
        this.invoiceColumn3,
        this.invoiceColumn4,
        this.invoiceColumn5,
        this.invoiceColumn6,
        this.invoiceColumn7,
        this.invoiceColumn8,
        this.invoiceColumn9,
        this.invoiceColumn10,
        this.invoiceColumn11,
        this.invoiceColumn12,
        this.invoiceColumn13,
        this.invoiceColumn14,
        this.invoiceColumn15,
        this.invoiceColumn16,
        this.invoiceColumn17});
        this.invoicesGrid.Location = new System.Drawing.Point(477, 336);
        this.invoicesGrid.Name = ResourceStrings.Lookup(507473619);
        this.invoicesGrid.ReadOnly = true;
        this.invoicesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.invoicesGrid.RowHeadersWidth = 5;
        this.invoicesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.invoicesGrid.Size = new System.Drawing.Size(729, 209);
        this.invoicesGrid.TabIndex = 1;
        this.invoicesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.invoicesGrid_CellClick);
        this.invoicesGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.invoicesGrid_CellClick);
        // 
        // operationsGrid
        // 
        this.operationsGrid.AllowUserToAddRows = false;
        this.operationsGrid.AllowUserToDeleteRows = false;
        this.operationsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.operationsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.operationsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.operationColumn1,
        this.operationColumn2,
        this.operationColumn3,
        this.operationColumn4,
        this.operationColumn5,
        this.operationColumn6,
        this.operationColumn7,
        this.operationColumn8,
        this.operationColumn9,
        this.operationColumn10,
        this.operationColumn11,
        this.operationColumn12,
        this.operationColumn13,
        this.operationColumn14,
        this.operationColumn15});
        this.operationsGrid.Location = new System.Drawing.Point(267, 78);
        this.operationsGrid.Name = ResourceStrings.Lookup(507096962);
        this.operationsGrid.ReadOnly = true;
        this.operationsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.operationsGrid.RowHeadersWidth = 5;
        this.operationsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.operationsGrid.Size = new System.Drawing.Size(939, 223);
        this.operationsGrid.TabIndex = 2;
        this.operationsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.operationsGrid_CellClick);
        this.operationsGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.operationsGrid_CellContentClick);
        this.operationsGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.operationsGrid_CellEnter);
        // 
        // operationColumn1
        // 
        this.operationColumn1.DataPropertyName = ResourceStrings.Lookup(507097015);
        this.operationColumn1.HeaderText = ResourceStrings.Lookup(507049941);
        this.operationColumn1.Name = ResourceStrings.Lookup(507011897);
        this.operationColumn1.ReadOnly = true;
        this.operationColumn1.Width = 40;
        // 
        // operationColumn2
        // 
        this.operationColumn2.DataPropertyName = ResourceStrings.Lookup(507010106);
        this.operationColumn2.HeaderText = ResourceStrings.Lookup(507096997);
        this.operationColumn2.Name = ResourceStrings.Lookup(507007814);
        this.operationColumn2.ReadOnly = true;
        this.operationColumn2.Width = 80;
        // 
        // operationColumn3
        // 
        this.operationColumn3.DataPropertyName = ResourceStrings.Lookup(506988526);
        this.operationColumn3.HeaderText = ResourceStrings.Lookup(507032264);
        this.operationColumn3.Name = ResourceStrings.Lookup(507097054);
        this.operationColumn3.ReadOnly = true;
        // 
        // operationColumn4
        // 
        this.operationColumn4.DataPropertyName = ResourceStrings.Lookup(507097024);
        this.operationColumn4.HeaderText = ResourceStrings.Lookup(507097072);
        this.operationColumn4.Name = ResourceStrings.Lookup(507097057);
        this.operationColumn4.ReadOnly = true;
        // 
        // operationColumn5
        // 
        this.operationColumn5.DataPropertyName = ResourceStrings.Lookup(507096595);
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507007162);
        dataGridViewCellStyle1.NullValue = null;
        this.operationColumn5.DefaultCellStyle = dataGridViewCellStyle1;
        this.operationColumn5.HeaderText = ResourceStrings.Lookup(507096578);
        this.operationColumn5.Name = ResourceStrings.Lookup(507096611);
        this.operationColumn5.ReadOnly = true;
        this.operationColumn5.Width = 80;
        // 
        // operationColumn6
        // 
        this.operationColumn6.DataPropertyName = ResourceStrings.Lookup(507096661);
        dataGridViewCellStyle2.Format = ResourceStrings.Lookup(507093355);
        dataGridViewCellStyle2.NullValue = null;
        this.operationColumn6.DefaultCellStyle = dataGridViewCellStyle2;
        this.operationColumn6.HeaderText = ResourceStrings.Lookup(507096644);
        this.operationColumn6.Name = ResourceStrings.Lookup(507096697);
        this.operationColumn6.ReadOnly = true;
        this.operationColumn6.Width = 70;
        // 
        // operationColumn7
        // 
        this.operationColumn7.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.operationColumn7.HeaderText = ResourceStrings.Lookup(507096683);
        this.operationColumn7.Name = ResourceStrings.Lookup(507096714);
        this.operationColumn7.ReadOnly = true;
        // 
        // operationColumn8
        // 
        this.operationColumn8.DataPropertyName = ResourceStrings.Lookup(506988020);
        dataGridViewCellStyle3.Format = ResourceStrings.Lookup(506987608);
        dataGridViewCellStyle3.NullValue = null;
        this.operationColumn8.DefaultCellStyle = dataGridViewCellStyle3;
        this.operationColumn8.HeaderText = ResourceStrings.Lookup(507096764);
        this.operationColumn8.Name = ResourceStrings.Lookup(507096799);
        this.operationColumn8.ReadOnly = true;
        this.operationColumn8.Width = 80;
        // 
        // operationColumn9
        // 
        this.operationColumn9.DataPropertyName = ResourceStrings.Lookup(507096782);
        this.operationColumn9.HeaderText = ResourceStrings.Lookup(507096816);
        this.operationColumn9.Name = ResourceStrings.Lookup(507096782);
        this.operationColumn9.ReadOnly = true;
        this.operationColumn9.Visible = false;
        this.operationColumn9.Width = 90;
        // 
        // operationColumn10
        // 
        this.operationColumn10.DataPropertyName = ResourceStrings.Lookup(507096813);
        this.operationColumn10.HeaderText = ResourceStrings.Lookup(507096350);
        this.operationColumn10.Name = ResourceStrings.Lookup(507096371);
        this.operationColumn10.ReadOnly = true;
        this.operationColumn10.Width = 80;
        // 
        // operationColumn11
        // 
        this.operationColumn11.DataPropertyName = ResourceStrings.Lookup(507096357);
        this.operationColumn11.HeaderText = ResourceStrings.Lookup(507084032);
        this.operationColumn11.Name = ResourceStrings.Lookup(507096357);
        this.operationColumn11.ReadOnly = true;
        // 
        // operationColumn12
        // 
        this.operationColumn12.DataPropertyName = ResourceStrings.Lookup(507096407);
        dataGridViewCellStyle4.Format = ResourceStrings.Lookup(507007162);
        dataGridViewCellStyle4.NullValue = null;
        this.operationColumn12.DefaultCellStyle = dataGridViewCellStyle4;
        this.operationColumn12.HeaderText = ResourceStrings.Lookup(507096391);
        this.operationColumn12.Name = ResourceStrings.Lookup(507096420);
        this.operationColumn12.ReadOnly = true;
        this.operationColumn12.Width = 80;
        // 
        // operationColumn13
        // 
        this.operationColumn13.DataPropertyName = ResourceStrings.Lookup(507096471);
        dataGridViewCellStyle5.Format = ResourceStrings.Lookup(507093355);
        dataGridViewCellStyle5.NullValue = null;
        this.operationColumn13.DefaultCellStyle = dataGridViewCellStyle5;
        this.operationColumn13.HeaderText = ResourceStrings.Lookup(507096455);
        this.operationColumn13.Name = ResourceStrings.Lookup(507096504);
        this.operationColumn13.ReadOnly = true;
        this.operationColumn13.Width = 70;
        // 
        // operationColumn14
        // 
        this.operationColumn14.DataPropertyName = ResourceStrings.Lookup(507096491);
        this.operationColumn14.HeaderText = ResourceStrings.Lookup(507096538);
        this.operationColumn14.Name = ResourceStrings.Lookup(507096573);
        this.operationColumn14.ReadOnly = true;
        // 
        // operationColumn15
        // 
        this.operationColumn15.DataPropertyName = ResourceStrings.Lookup(507114950);
        this.operationColumn15.HeaderText = ResourceStrings.Lookup(507096556);
        this.operationColumn15.Name = ResourceStrings.Lookup(507096071);
        this.operationColumn15.ReadOnly = true;
        this.operationColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.operationColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.operationColumn15.Visible = false;
        this.operationColumn15.Width = 90;
        // 
        // toLabel
        // 
        this.toLabel.AutoSize = true;
        this.toLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.toLabel.Location = new System.Drawing.Point(219, 51);
        this.toLabel.Name = ResourceStrings.Lookup(507010761);
        this.toLabel.Size = new System.Drawing.Size(30, 13);
        this.toLabel.TabIndex = 18;
        this.toLabel.Text = ResourceStrings.Lookup(507072853);
        // 
        // fromLabel
        // 
        this.fromLabel.AutoSize = true;
        this.fromLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.fromLabel.Location = new System.Drawing.Point(408, 51);
        this.fromLabel.Name = ResourceStrings.Lookup(507005021);
        this.fromLabel.Size = new System.Drawing.Size(26, 13);
        this.fromLabel.TabIndex = 17;
        this.fromLabel.Text = ResourceStrings.Lookup(507072836);
        // 
        // toDatePicker
        // 
        this.toDatePicker.Location = new System.Drawing.Point(62, 47);
        this.toDatePicker.Name = ResourceStrings.Lookup(507096228);
        this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new System.Drawing.Size(151, 20);
        this.toDatePicker.TabIndex = 16;
        // 
        // fromDatePicker
        // 
        this.fromDatePicker.Location = new System.Drawing.Point(252, 47);
        this.fromDatePicker.Name = ResourceStrings.Lookup(507096255);
        this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new System.Drawing.Size(150, 20);
        this.fromDatePicker.TabIndex = 15;
        // 
        // showButton
        // 
        this.showButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.showButton.Location = new System.Drawing.Point(6, 46);
        this.showButton.Name = ResourceStrings.Lookup(507096118);
        this.showButton.Size = new System.Drawing.Size(53, 24);
        this.showButton.TabIndex = 52;
        this.showButton.Text = ResourceStrings.Lookup(507007057);
        this.showButton.UseVisualStyleBackColor = true;
        this.showButton.Click += new System.EventHandler(this.showButton_Click);
        // 
        // detailsGrid
        // 
        this.detailsGrid.AllowUserToAddRows = false;
        this.detailsGrid.AllowUserToDeleteRows = false;
        this.detailsGrid.ColumnHeadersHeight = 30;
        this.detailsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.detailColumn1,
        this.detailColumn2});
        this.detailsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.detailsGrid.Location = new System.Drawing.Point(3, 3);
        this.detailsGrid.MultiSelect = false;
        this.detailsGrid.Name = ResourceStrings.Lookup(507329972);
        this.detailsGrid.ReadOnly = true;
        this.detailsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.detailsGrid.RowHeadersWidth = 4;
        this.detailsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.detailsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.detailsGrid.Size = new System.Drawing.Size(235, 214);
        this.detailsGrid.TabIndex = 53;
        // 
        // detailColumn1
        // 
        this.detailColumn1.DataPropertyName = ResourceStrings.Lookup(507473604);
        this.detailColumn1.HeaderText = ResourceStrings.Lookup(507061227);
        this.detailColumn1.MinimumWidth = 50;
        this.detailColumn1.Name = ResourceStrings.Lookup(506993162);
        this.detailColumn1.ReadOnly = true;
        this.detailColumn1.Width = 120;
        // 
        // detailColumn2
        // 
        this.detailColumn2.DataPropertyName = ResourceStrings.Lookup(507473652);
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.detailColumn2.DefaultCellStyle = dataGridViewCellStyle6;
        this.detailColumn2.HeaderText = ResourceStrings.Lookup(507473658);
        this.detailColumn2.MinimumWidth = 42;
        this.detailColumn2.Name = ResourceStrings.Lookup(507007172);
        this.detailColumn2.ReadOnly = true;
        // 
        // itemsGrid
        // 
        this.itemsGrid.AllowUserToAddRows = false;
        this.itemsGrid.AllowUserToDeleteRows = false;
        this.itemsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.itemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.itemColumn1,
        this.itemColumn2,
        this.itemColumn3,
        this.itemColumn4,
        this.itemColumn5,
        this.itemColumn6,
        this.itemColumn7,
        this.itemColumn8,
        this.itemColumn9,
        this.itemColumn10,
        this.itemColumn11,
        this.itemColumn12,
        this.itemColumn13,
        this.itemColumn14,
        this.itemColumn15,
        this.itemColumn16,
        this.itemColumn17,
        this.itemColumn18,
        this.itemColumn19,
        this.itemColumn20});
        this.itemsGrid.Location = new System.Drawing.Point(3, 36);
        this.itemsGrid.Name = ResourceStrings.Lookup(507018556);
        this.itemsGrid.ReadOnly = true;
        this.itemsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemsGrid.RowHeadersWidth = 5;
        this.itemsGrid.RowTemplate.Height = 50;
        this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.itemsGrid.Size = new System.Drawing.Size(438, 161);
        this.itemsGrid.TabIndex = 54;
        this.itemsGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemsGrid_CellContentClick);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 20F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(97, 5);
        this.titleLabel.Name = ResourceStrings.Lookup(507007306);
        this.titleLabel.Size = new System.Drawing.Size(251, 32);
        this.titleLabel.TabIndex = 55;
        this.titleLabel.Text = ResourceStrings.Lookup(507473183);
        // 
        // headerPanel
        // 
        this.headerPanel.BackColor = System.Drawing.Color.Transparent;
        this.headerPanel.Controls.Add(this.showButton);
        this.headerPanel.Controls.Add(this.titleLabel);
        this.headerPanel.Controls.Add(this.toLabel);
        this.headerPanel.Controls.Add(this.fromLabel);
        this.headerPanel.Controls.Add(this.toDatePicker);
        this.headerPanel.Controls.Add(this.fromDatePicker);
        this.headerPanel.Location = new System.Drawing.Point(371, 4);
        this.headerPanel.Name = ResourceStrings.Lookup(507007390);
        this.headerPanel.Size = new System.Drawing.Size(441, 70);
        this.headerPanel.TabIndex = 56;
        // 
        // paymentsGrid
        // 
        this.paymentsGrid.AllowUserToAddRows = false;
        this.paymentsGrid.AllowUserToDeleteRows = false;
        this.paymentsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.paymentsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.paymentColumn1,
        this.paymentColumn2,
        this.paymentColumn3,
        this.paymentColumn4,
        this.paymentColumn5});
        this.paymentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.paymentsGrid.Location = new System.Drawing.Point(3, 3);
        this.paymentsGrid.Name = ResourceStrings.Lookup(506988381);
        this.paymentsGrid.ReadOnly = true;
        this.paymentsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.paymentsGrid.RowHeadersWidth = 5;
        this.paymentsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.paymentsGrid.Size = new System.Drawing.Size(438, 194);
        this.paymentsGrid.TabIndex = 147;
        // 
        // paymentColumn1
        // 
        this.paymentColumn1.DataPropertyName = ResourceStrings.Lookup(507007886);
        this.paymentColumn1.HeaderText = "";
        this.paymentColumn1.Name = ResourceStrings.Lookup(506988365);
        this.paymentColumn1.ReadOnly = true;
        this.paymentColumn1.Width = 110;
        // 
        // paymentColumn2
        // 
        this.paymentColumn2.DataPropertyName = ResourceStrings.Lookup(506988400);
        dataGridViewCellStyle7.Format = ResourceStrings.Lookup(507007162);
        dataGridViewCellStyle7.NullValue = null;
        this.paymentColumn2.DefaultCellStyle = dataGridViewCellStyle7;
        this.paymentColumn2.HeaderText = ResourceStrings.Lookup(507007147);
        this.paymentColumn2.Name = ResourceStrings.Lookup(506993278);
        this.paymentColumn2.ReadOnly = true;
        this.paymentColumn2.Width = 75;
        // 
        // paymentColumn3
        // 
        this.paymentColumn3.DataPropertyName = ResourceStrings.Lookup(506988384);
        dataGridViewCellStyle8.Format = ResourceStrings.Lookup(506988432);
        dataGridViewCellStyle8.NullValue = null;
        this.paymentColumn3.DefaultCellStyle = dataGridViewCellStyle8;
        this.paymentColumn3.HeaderText = ResourceStrings.Lookup(506988440);
        this.paymentColumn3.Name = ResourceStrings.Lookup(506988425);
        this.paymentColumn3.ReadOnly = true;
        this.paymentColumn3.Width = 70;
        // 
        // paymentColumn4
        // 
        this.paymentColumn4.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.paymentColumn4.HeaderText = ResourceStrings.Lookup(506988502);
        this.paymentColumn4.Name = ResourceStrings.Lookup(506988481);
        this.paymentColumn4.ReadOnly = true;
        this.paymentColumn4.Width = 80;
        // 
        // paymentColumn5
        // 
        this.paymentColumn5.DataPropertyName = ResourceStrings.Lookup(506988526);
        this.paymentColumn5.HeaderText = ResourceStrings.Lookup(506988060);
        this.paymentColumn5.Name = ResourceStrings.Lookup(506988526);
        this.paymentColumn5.ReadOnly = true;
        this.paymentColumn5.Width = 90;
        // 
        // operationsLabel
        // 
        this.operationsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.operationsLabel.AutoSize = true;
        this.operationsLabel.BackColor = System.Drawing.Color.Transparent;
        this.operationsLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.operationsLabel.Location = new System.Drawing.Point(1146, 60);
        this.operationsLabel.Name = ResourceStrings.Lookup(507007096);
        this.operationsLabel.Size = new System.Drawing.Size(52, 13);
        this.operationsLabel.TabIndex = 56;
        this.operationsLabel.Text = ResourceStrings.Lookup(507096145);
        // 
        // invoicesLabel
        // 
        this.invoicesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.invoicesLabel.AutoSize = true;
        this.invoicesLabel.BackColor = System.Drawing.Color.Transparent;
        this.invoicesLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.invoicesLabel.Location = new System.Drawing.Point(1109, 317);
        this.invoicesLabel.Name = ResourceStrings.Lookup(507005180);
        this.invoicesLabel.Size = new System.Drawing.Size(85, 13);
        this.invoicesLabel.TabIndex = 149;
        this.invoicesLabel.Text = ResourceStrings.Lookup(507473236);
        // 
        // totalTextBox
        // 
        this.totalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.totalTextBox.Location = new System.Drawing.Point(623, 305);
        this.totalTextBox.Name = ResourceStrings.Lookup(507473225);
        this.totalTextBox.ReadOnly = true;
        this.totalTextBox.Size = new System.Drawing.Size(144, 20);
        this.totalTextBox.TabIndex = 153;
        this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // totalLabel
        // 
        this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.totalLabel.AutoSize = true;
        this.totalLabel.BackColor = System.Drawing.Color.Transparent;
        this.totalLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.totalLabel.Location = new System.Drawing.Point(773, 308);
        this.totalLabel.Name = ResourceStrings.Lookup(507003195);
        this.totalLabel.Size = new System.Drawing.Size(94, 13);
        this.totalLabel.TabIndex = 154;
        this.totalLabel.Text = ResourceStrings.Lookup(507473254);
        // 
        // sideTabControl
        // 
        this.sideTabControl.Controls.Add(this.printTabPage);
        this.sideTabControl.Controls.Add(this.detailsTabPage);
        this.sideTabControl.Controls.Add(this.ordersTabPage);
        this.sideTabControl.Location = new System.Drawing.Point(12, 60);
        this.sideTabControl.Name = ResourceStrings.Lookup(507095626);
        this.sideTabControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.sideTabControl.RightToLeftLayout = true;
        this.sideTabControl.SelectedIndex = 0;
        this.sideTabControl.Size = new System.Drawing.Size(249, 246);
        this.sideTabControl.TabIndex = 155;
        // 
        // printTabPage
        // 
        this.printTabPage.Controls.Add(this.compactCheckBox);
        this.printTabPage.Controls.Add(this.printFullButton);
        this.printTabPage.Controls.Add(this.printButton);
        this.printTabPage.Location = new System.Drawing.Point(4, 22);
        this.printTabPage.Name = ResourceStrings.Lookup(507288789);
        this.printTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.printTabPage.Size = new System.Drawing.Size(241, 220);
        this.printTabPage.TabIndex = 2;
        this.printTabPage.Text = ResourceStrings.Lookup(507473285);
        this.printTabPage.UseVisualStyleBackColor = true;
        // 
        // compactCheckBox
        // 
        this.compactCheckBox.AutoSize = true;
        this.compactCheckBox.Location = new System.Drawing.Point(84, 27);
        this.compactCheckBox.Name = ResourceStrings.Lookup(507473314);
        this.compactCheckBox.Size = new System.Drawing.Size(59, 17);
        this.compactCheckBox.TabIndex = 161;
        this.compactCheckBox.Text = ResourceStrings.Lookup(507035631);
        this.compactCheckBox.UseVisualStyleBackColor = true;
        // 
        // printFullButton
        // 
        this.printFullButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.printFullButton.Location = new System.Drawing.Point(22, 154);
        this.printFullButton.Name = ResourceStrings.Lookup(507099300);
        this.printFullButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.printFullButton.Size = new System.Drawing.Size(184, 52);
        this.printFullButton.TabIndex = 58;
        this.printFullButton.Text = ResourceStrings.Lookup(507473364);
        this.printFullButton.UseVisualStyleBackColor = true;
        this.printFullButton.Click += new System.EventHandler(this.printFullButton_Click);
        // 
        // printButton
        // 
        this.printButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.printButton.Location = new System.Drawing.Point(22, 74);
        this.printButton.Name = ResourceStrings.Lookup(507072963);
        this.printButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.printButton.Size = new System.Drawing.Size(184, 52);
        this.printButton.TabIndex = 57;
        this.printButton.Text = ResourceStrings.Lookup(507472917);
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // detailsTabPage
        // 
        this.detailsTabPage.Controls.Add(this.detailsGrid);
        this.detailsTabPage.Location = new System.Drawing.Point(4, 22);
        this.detailsTabPage.Name = ResourceStrings.Lookup(507095672);
        this.detailsTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.detailsTabPage.Size = new System.Drawing.Size(241, 220);
        this.detailsTabPage.TabIndex = 0;
        this.detailsTabPage.Text = ResourceStrings.Lookup(507472932);
        this.detailsTabPage.UseVisualStyleBackColor = true;
        // 
        // ordersTabPage
        // 
        this.ordersTabPage.Controls.Add(this.ordersGrid);
        this.ordersTabPage.Location = new System.Drawing.Point(4, 22);
        this.ordersTabPage.Name = ResourceStrings.Lookup(507095684);
        this.ordersTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.ordersTabPage.Size = new System.Drawing.Size(241, 220);
        this.ordersTabPage.TabIndex = 1;
        this.ordersTabPage.Text = ResourceStrings.Lookup(507472961);
        this.ordersTabPage.UseVisualStyleBackColor = true;
        // 
        // ordersGrid
        // 
        this.ordersGrid.AllowUserToAddRows = false;
        this.ordersGrid.AllowUserToDeleteRows = false;
        this.ordersGrid.ColumnHeadersHeight = 30;
        this.ordersGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.orderColumn1,
        this.orderColumn2,
        this.orderColumn3,
        this.orderColumn4});
        this.ordersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ordersGrid.Location = new System.Drawing.Point(3, 3);
        this.ordersGrid.MultiSelect = false;
        this.ordersGrid.Name = ResourceStrings.Lookup(507073220);
        this.ordersGrid.ReadOnly = true;
        this.ordersGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ordersGrid.RowHeadersWidth = 4;
        this.ordersGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.ordersGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.ordersGrid.Size = new System.Drawing.Size(235, 214);
        this.ordersGrid.TabIndex = 54;
        // 
        // orderColumn1
        // 
        this.orderColumn1.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.orderColumn1.HeaderText = ResourceStrings.Lookup(507096921);
        this.orderColumn1.MinimumWidth = 50;
        this.orderColumn1.Name = ResourceStrings.Lookup(506989967);
        this.orderColumn1.ReadOnly = true;
        this.orderColumn1.Width = 85;
        // 
        // orderColumn2
        // 
        this.orderColumn2.DataPropertyName = ResourceStrings.Lookup(507012093);
        dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.orderColumn2.DefaultCellStyle = dataGridViewCellStyle9;
        this.orderColumn2.HeaderText = ResourceStrings.Lookup(507011007);
        this.orderColumn2.MinimumWidth = 42;
        this.orderColumn2.Name = ResourceStrings.Lookup(506990334);
        this.orderColumn2.ReadOnly = true;
        this.orderColumn2.Width = 70;
        // 
        // orderColumn3
        // 
        this.orderColumn3.DataPropertyName = ResourceStrings.Lookup(507095593);
        this.orderColumn3.HeaderText = ResourceStrings.Lookup(507095647);
        this.orderColumn3.Name = ResourceStrings.Lookup(507096000);
        this.orderColumn3.ReadOnly = true;
        this.orderColumn3.Width = 70;
        // 
        // orderColumn4
        // 
        this.orderColumn4.DataPropertyName = ResourceStrings.Lookup(506986765);
        this.orderColumn4.HeaderText = ResourceStrings.Lookup(507018202);
        this.orderColumn4.Name = ResourceStrings.Lookup(507012093);
        this.orderColumn4.ReadOnly = true;
        this.orderColumn4.Width = 70;
        // 
        // invoiceTabControl
        // 
        this.invoiceTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left)));
        this.invoiceTabControl.Controls.Add(this.itemsTabPage);
        this.invoiceTabControl.Controls.Add(this.checkTabPage);
        this.invoiceTabControl.Controls.Add(this.paymentsTabPage);
        this.invoiceTabControl.Location = new System.Drawing.Point(19, 319);
        this.invoiceTabControl.Name = ResourceStrings.Lookup(507308071);
        this.invoiceTabControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.invoiceTabControl.RightToLeftLayout = true;
        this.invoiceTabControl.SelectedIndex = 0;
        this.invoiceTabControl.Size = new System.Drawing.Size(452, 226);
        this.invoiceTabControl.TabIndex = 156;
        // 
        // itemsTabPage
        // 
        this.itemsTabPage.Controls.Add(this.overviewButton);
        this.itemsTabPage.Controls.Add(this.pageLabel);
        this.itemsTabPage.Controls.Add(this.nextPageButton);
        this.itemsTabPage.Controls.Add(this.previousPageButton);
        this.itemsTabPage.Controls.Add(this.itemsGrid);
        this.itemsTabPage.Location = new System.Drawing.Point(4, 22);
        this.itemsTabPage.Name = ResourceStrings.Lookup(507095766);
        this.itemsTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.itemsTabPage.Size = new System.Drawing.Size(444, 200);
        this.itemsTabPage.TabIndex = 0;
        this.itemsTabPage.Text = ResourceStrings.Lookup(507465061);
        this.itemsTabPage.UseVisualStyleBackColor = true;
        // 
        // overviewButton
        // 
        this.overviewButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.overviewButton.Location = new System.Drawing.Point(8, 6);
        this.overviewButton.Name = ResourceStrings.Lookup(507464028);
        this.overviewButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.overviewButton.Size = new System.Drawing.Size(121, 25);
        this.overviewButton.TabIndex = 182;
        this.overviewButton.Text = ResourceStrings.Lookup(507464011);
        this.overviewButton.UseVisualStyleBackColor = true;
        this.overviewButton.Click += new System.EventHandler(this.overviewButton_Click);
        // 
        // pageLabel
        // 
        this.pageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pageLabel.AutoSize = true;
        this.pageLabel.BackColor = System.Drawing.Color.Transparent;
        this.pageLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.pageLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.pageLabel.Location = new System.Drawing.Point(241, 12);
        this.pageLabel.Name = ResourceStrings.Lookup(507463972);
        this.pageLabel.Size = new System.Drawing.Size(14, 13);
        this.pageLabel.TabIndex = 181;
        this.pageLabel.Text = ResourceStrings.Lookup(507010920);
        // 
        // nextPageButton
        // 
        this.nextPageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.nextPageButton.Enabled = false;
        this.nextPageButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 7F, System.Drawing.FontStyle.Bold);
        this.nextPageButton.Location = new System.Drawing.Point(167, 10);
        this.nextPageButton.Name = ResourceStrings.Lookup(507463945);
        this.nextPageButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.nextPageButton.Size = new System.Drawing.Size(53, 19);
        this.nextPageButton.TabIndex = 180;
        this.nextPageButton.Text = ResourceStrings.Lookup(507007057);
        this.nextPageButton.UseVisualStyleBackColor = true;
        this.nextPageButton.Click += new System.EventHandler(this.nextPageButton_Click);
        // 
        // previousPageButton
        // 
        this.previousPageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.previousPageButton.Enabled = false;
        this.previousPageButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 7F, System.Drawing.FontStyle.Bold);
        this.previousPageButton.Location = new System.Drawing.Point(281, 11);
        this.previousPageButton.Name = ResourceStrings.Lookup(507463963);
        this.previousPageButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.previousPageButton.Size = new System.Drawing.Size(53, 19);
        this.previousPageButton.TabIndex = 179;
        this.previousPageButton.Text = ResourceStrings.Lookup(507464749);
        this.previousPageButton.UseVisualStyleBackColor = true;
        this.previousPageButton.Click += new System.EventHandler(this.previousPageButton_Click);
        // 
        // checkTabPage
        // 
        this.checkTabPage.Controls.Add(this.transferPanel);
        this.checkTabPage.Controls.Add(this.checkPanel);
        this.checkTabPage.Location = new System.Drawing.Point(4, 22);
        this.checkTabPage.Name = ResourceStrings.Lookup(507313320);
        this.checkTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.checkTabPage.Size = new System.Drawing.Size(444, 200);
        this.checkTabPage.TabIndex = 2;
        this.checkTabPage.Text = ResourceStrings.Lookup(507465026);
        this.checkTabPage.UseVisualStyleBackColor = true;
        // 
        // transferPanel
        // 
        this.transferPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.transferPanel.BackColor = System.Drawing.Color.Transparent;
        this.transferPanel.Controls.Add(this.itemTypeComboBox);
        this.transferPanel.Controls.Add(this.itemLabel);
        this.transferPanel.Controls.Add(this.itemIdComboBox);
        this.transferPanel.Controls.Add(this.itemNameComboBox);
        this.transferPanel.Controls.Add(this.categoryLabel);
        this.transferPanel.Controls.Add(this.categoryIdComboBox);
        this.transferPanel.Controls.Add(this.categoryNameComboBox);
        this.transferPanel.Enabled = false;
        this.transferPanel.Location = new System.Drawing.Point(63, 6);
        this.transferPanel.Name = ResourceStrings.Lookup(507465382);
        this.transferPanel.Size = new System.Drawing.Size(371, 28);
        this.transferPanel.TabIndex = 163;
        this.transferPanel.Visible = false;
        // 
        // itemTypeComboBox
        // 
        this.itemTypeComboBox.FormattingEnabled = true;
        this.itemTypeComboBox.Location = new System.Drawing.Point(43, 4);
        this.itemTypeComboBox.Name = ResourceStrings.Lookup(507465429);
        this.itemTypeComboBox.Size = new System.Drawing.Size(10, 21);
        this.itemTypeComboBox.TabIndex = 112;
        this.itemTypeComboBox.Visible = false;
        this.itemTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.itemTypeComboBox_SelectedIndexChanged);
        // 
        // itemLabel
        // 
        this.itemLabel.AutoSize = true;
        this.itemLabel.Location = new System.Drawing.Point(136, 10);
        this.itemLabel.Name = ResourceStrings.Lookup(506994170);
        this.itemLabel.Size = new System.Drawing.Size(38, 13);
        this.itemLabel.TabIndex = 111;
        this.itemLabel.Text = ResourceStrings.Lookup(507061227);
        // 
        // itemIdComboBox
        // 
        this.itemIdComboBox.FormattingEnabled = true;
        this.itemIdComboBox.Location = new System.Drawing.Point(17, 4);
        this.itemIdComboBox.Name = ResourceStrings.Lookup(507465422);
        this.itemIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.itemIdComboBox.TabIndex = 110;
        this.itemIdComboBox.Visible = false;
        this.itemIdComboBox.SelectedIndexChanged += new System.EventHandler(this.itemIdComboBox_SelectedIndexChanged);
        // 
        // itemNameComboBox
        // 
        this.itemNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.itemNameComboBox.FormattingEnabled = true;
        this.itemNameComboBox.Location = new System.Drawing.Point(2, 4);
        this.itemNameComboBox.Name = ResourceStrings.Lookup(507465470);
        this.itemNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemNameComboBox.Size = new System.Drawing.Size(134, 21);
        this.itemNameComboBox.TabIndex = 109;
        // 
        // categoryLabel
        // 
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.Location = new System.Drawing.Point(329, 12);
        this.categoryLabel.Name = ResourceStrings.Lookup(507438998);
        this.categoryLabel.Size = new System.Drawing.Size(39, 13);
        this.categoryLabel.TabIndex = 108;
        this.categoryLabel.Text = ResourceStrings.Lookup(507144142);
        // 
        // categoryIdComboBox
        // 
        this.categoryIdComboBox.FormattingEnabled = true;
        this.categoryIdComboBox.Location = new System.Drawing.Point(225, 4);
        this.categoryIdComboBox.Name = ResourceStrings.Lookup(507360713);
        this.categoryIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.categoryIdComboBox.TabIndex = 107;
        this.categoryIdComboBox.Visible = false;
        this.categoryIdComboBox.SelectedIndexChanged += new System.EventHandler(this.categoryIdComboBox_SelectedIndexChanged);
        // 
        // categoryNameComboBox
        // 
        this.categoryNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryNameComboBox.FormattingEnabled = true;
        this.categoryNameComboBox.Location = new System.Drawing.Point(180, 7);
        this.categoryNameComboBox.Name = ResourceStrings.Lookup(507360761);
        this.categoryNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryNameComboBox.Size = new System.Drawing.Size(145, 21);
        this.categoryNameComboBox.TabIndex = 106;
        // 
        // checkPanel
        // 
        this.checkPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.checkPanel.Controls.Add(this.paymentAccountTextBox);
        this.checkPanel.Controls.Add(this.paymentAccountLabel);
        this.checkPanel.Controls.Add(this.accountExtraTextBox);
        this.checkPanel.Controls.Add(this.accountUnitTextBox);
        this.checkPanel.Controls.Add(this.ownerEmailTextBox);
        this.checkPanel.Controls.Add(this.descriptionLabel);
        this.checkPanel.Controls.Add(this.ownerNameTextBox);
        this.checkPanel.Controls.Add(this.accountDescriptionTextBox);
        this.checkPanel.Controls.Add(this.ownerNameLabel);
        this.checkPanel.Controls.Add(this.accountNameTextBox);
        this.checkPanel.Controls.Add(this.ownerAddressTextBox);
        this.checkPanel.Controls.Add(this.codeLabel);
        this.checkPanel.Controls.Add(this.addressLabel);
        this.checkPanel.Controls.Add(this.accountCodeTextBox);
        this.checkPanel.Controls.Add(this.ownerIdTextBox);
        this.checkPanel.Controls.Add(this.accountIdTextBox);
        this.checkPanel.Controls.Add(this.phoneLabel);
        this.checkPanel.Controls.Add(this.accountLevelComboBox);
        this.checkPanel.Controls.Add(this.ownerPhoneTextBox);
        this.checkPanel.Controls.Add(this.accountLevelNameComboBox);
        this.checkPanel.Controls.Add(this.emailLabel);
        this.checkPanel.Controls.Add(this.levelLabel);
        this.checkPanel.Controls.Add(this.unitLabel);
        this.checkPanel.Controls.Add(this.extraLabel);
        this.checkPanel.Controls.Add(this.accountNameLabel);
        this.checkPanel.Location = new System.Drawing.Point(3, 37);
        this.checkPanel.Name = ResourceStrings.Lookup(507465452);
        this.checkPanel.Size = new System.Drawing.Size(435, 163);
        this.checkPanel.TabIndex = 83;
        this.checkPanel.Visible = false;
        // 
        // paymentAccountTextBox
        // 
        this.paymentAccountTextBox.Location = new System.Drawing.Point(245, 139);
        this.paymentAccountTextBox.Name = ResourceStrings.Lookup(507465012);
        this.paymentAccountTextBox.ReadOnly = true;
        this.paymentAccountTextBox.Size = new System.Drawing.Size(181, 20);
        this.paymentAccountTextBox.TabIndex = 82;
        this.paymentAccountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // paymentAccountLabel
        // 
        this.paymentAccountLabel.AutoSize = true;
        this.paymentAccountLabel.Location = new System.Drawing.Point(358, 123);
        this.paymentAccountLabel.Name = ResourceStrings.Lookup(507010775);
        this.paymentAccountLabel.Size = new System.Drawing.Size(61, 13);
        this.paymentAccountLabel.TabIndex = 81;
        this.paymentAccountLabel.Text = ResourceStrings.Lookup(507064073);
        this.paymentAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // accountExtraTextBox
        // 
        this.accountExtraTextBox.Location = new System.Drawing.Point(3, 137);
        this.accountExtraTextBox.Name = ResourceStrings.Lookup(507017303);
        this.accountExtraTextBox.ReadOnly = true;
        this.accountExtraTextBox.Size = new System.Drawing.Size(177, 20);
        this.accountExtraTextBox.TabIndex = 80;
        this.accountExtraTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // accountUnitTextBox
        // 
        this.accountUnitTextBox.Location = new System.Drawing.Point(103, 111);
        this.accountUnitTextBox.Name = ResourceStrings.Lookup(507017306);
        this.accountUnitTextBox.ReadOnly = true;
        this.accountUnitTextBox.Size = new System.Drawing.Size(77, 20);
        this.accountUnitTextBox.TabIndex = 78;
        this.accountUnitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // ownerEmailTextBox
        // 
        this.ownerEmailTextBox.Location = new System.Drawing.Point(272, 95);
        this.ownerEmailTextBox.Name = ResourceStrings.Lookup(507010259);
        this.ownerEmailTextBox.ReadOnly = true;
        this.ownerEmailTextBox.Size = new System.Drawing.Size(95, 20);
        this.ownerEmailTextBox.TabIndex = 69;
        this.ownerEmailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.AutoSize = true;
        this.descriptionLabel.Location = new System.Drawing.Point(205, 89);
        this.descriptionLabel.Name = ResourceStrings.Lookup(507017292);
        this.descriptionLabel.Size = new System.Drawing.Size(21, 13);
        this.descriptionLabel.TabIndex = 77;
        this.descriptionLabel.Text = ResourceStrings.Lookup(507017342);
        // 
        // ownerNameTextBox
        // 
        this.ownerNameTextBox.Location = new System.Drawing.Point(272, 20);
        this.ownerNameTextBox.Name = ResourceStrings.Lookup(507010121);
        this.ownerNameTextBox.ReadOnly = true;
        this.ownerNameTextBox.Size = new System.Drawing.Size(159, 20);
        this.ownerNameTextBox.TabIndex = 1;
        this.ownerNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // accountDescriptionTextBox
        // 
        this.accountDescriptionTextBox.Location = new System.Drawing.Point(103, 86);
        this.accountDescriptionTextBox.Name = ResourceStrings.Lookup(507017315);
        this.accountDescriptionTextBox.ReadOnly = true;
        this.accountDescriptionTextBox.Size = new System.Drawing.Size(77, 20);
        this.accountDescriptionTextBox.TabIndex = 76;
        this.accountDescriptionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // ownerNameLabel
        // 
        this.ownerNameLabel.AutoSize = true;
        this.ownerNameLabel.Location = new System.Drawing.Point(391, 4);
        this.ownerNameLabel.Name = ResourceStrings.Lookup(507003249);
        this.ownerNameLabel.Size = new System.Drawing.Size(38, 13);
        this.ownerNameLabel.TabIndex = 2;
        this.ownerNameLabel.Text = ResourceStrings.Lookup(507010168);
        // 
        // accountNameTextBox
        // 
        this.accountNameTextBox.Location = new System.Drawing.Point(0, 30);
        this.accountNameTextBox.Name = ResourceStrings.Lookup(507017574);
        this.accountNameTextBox.ReadOnly = true;
        this.accountNameTextBox.Size = new System.Drawing.Size(180, 20);
        this.accountNameTextBox.TabIndex = 75;
        this.accountNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // ownerAddressTextBox
        // 
        this.ownerAddressTextBox.Location = new System.Drawing.Point(272, 46);
        this.ownerAddressTextBox.Name = ResourceStrings.Lookup(507010199);
        this.ownerAddressTextBox.ReadOnly = true;
        this.ownerAddressTextBox.Size = new System.Drawing.Size(96, 20);
        this.ownerAddressTextBox.TabIndex = 2;
        this.ownerAddressTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // codeLabel
        // 
        this.codeLabel.AutoSize = true;
        this.codeLabel.Location = new System.Drawing.Point(189, 59);
        this.codeLabel.Name = ResourceStrings.Lookup(507003889);
        this.codeLabel.Size = new System.Drawing.Size(59, 13);
        this.codeLabel.TabIndex = 74;
        this.codeLabel.Text = ResourceStrings.Lookup(507017362);
        // 
        // addressLabel
        // 
        this.addressLabel.AutoSize = true;
        this.addressLabel.Location = new System.Drawing.Point(373, 49);
        this.addressLabel.Name = ResourceStrings.Lookup(507010528);
        this.addressLabel.Size = new System.Drawing.Size(45, 13);
        this.addressLabel.TabIndex = 0;
        this.addressLabel.Text = ResourceStrings.Lookup(507010202);
        // 
        // accountCodeTextBox
        // 
        this.accountCodeTextBox.Location = new System.Drawing.Point(103, 56);
        this.accountCodeTextBox.Name = ResourceStrings.Lookup(507017353);
        this.accountCodeTextBox.ReadOnly = true;
        this.accountCodeTextBox.Size = new System.Drawing.Size(77, 20);
        this.accountCodeTextBox.TabIndex = 73;
        this.accountCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.accountCodeTextBox.TextChanged += new System.EventHandler(this.accountCodeTextBox_TextChanged);
        // 
        // ownerIdTextBox
        // 
        this.ownerIdTextBox.Location = new System.Drawing.Point(272, 20);
        this.ownerIdTextBox.Name = ResourceStrings.Lookup(507002930);
        this.ownerIdTextBox.ReadOnly = true;
        this.ownerIdTextBox.Size = new System.Drawing.Size(23, 20);
        this.ownerIdTextBox.TabIndex = 17;
        this.ownerIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.ownerIdTextBox.Visible = false;
        // 
        // accountIdTextBox
        // 
        this.accountIdTextBox.Location = new System.Drawing.Point(245, 20);
        this.accountIdTextBox.Name = ResourceStrings.Lookup(507017400);
        this.accountIdTextBox.ReadOnly = true;
        this.accountIdTextBox.Size = new System.Drawing.Size(21, 20);
        this.accountIdTextBox.TabIndex = 72;
        this.accountIdTextBox.TabStop = false;
        this.accountIdTextBox.Text = ResourceStrings.Lookup(507017431);
        this.accountIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.accountIdTextBox.Visible = false;
        // 
        // phoneLabel
        // 
        this.phoneLabel.AutoSize = true;
        this.phoneLabel.Location = new System.Drawing.Point(374, 69);
        this.phoneLabel.Name = ResourceStrings.Lookup(507005388);
        this.phoneLabel.Size = new System.Drawing.Size(45, 13);
        this.phoneLabel.TabIndex = 16;
        this.phoneLabel.Text = ResourceStrings.Lookup(507010232);
        // 
        // accountLevelComboBox
        // 
        this.accountLevelComboBox.FormattingEnabled = true;
        this.accountLevelComboBox.Location = new System.Drawing.Point(0, 3);
        this.accountLevelComboBox.Name = ResourceStrings.Lookup(507017434);
        this.accountLevelComboBox.Size = new System.Drawing.Size(19, 21);
        this.accountLevelComboBox.TabIndex = 67;
        this.accountLevelComboBox.Visible = false;
        this.accountLevelComboBox.SelectedIndexChanged += new System.EventHandler(this.accountLevelComboBox_SelectedIndexChanged);
        // 
        // ownerPhoneTextBox
        // 
        this.ownerPhoneTextBox.Location = new System.Drawing.Point(271, 69);
        this.ownerPhoneTextBox.Name = ResourceStrings.Lookup(507010229);
        this.ownerPhoneTextBox.ReadOnly = true;
        this.ownerPhoneTextBox.Size = new System.Drawing.Size(97, 20);
        this.ownerPhoneTextBox.TabIndex = 3;
        this.ownerPhoneTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // accountLevelNameComboBox
        // 
        this.accountLevelNameComboBox.Enabled = false;
        this.accountLevelNameComboBox.FormattingEnabled = true;
        this.accountLevelNameComboBox.Location = new System.Drawing.Point(3, 3);
        this.accountLevelNameComboBox.Name = ResourceStrings.Lookup(507002990);
        this.accountLevelNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.accountLevelNameComboBox.Size = new System.Drawing.Size(177, 21);
        this.accountLevelNameComboBox.TabIndex = 66;
        // 
        // emailLabel
        // 
        this.emailLabel.AutoSize = true;
        this.emailLabel.Location = new System.Drawing.Point(373, 99);
        this.emailLabel.Name = ResourceStrings.Lookup(507003296);
        this.emailLabel.Size = new System.Drawing.Size(45, 13);
        this.emailLabel.TabIndex = 70;
        this.emailLabel.Text = ResourceStrings.Lookup(507010246);
        // 
        // levelLabel
        // 
        this.levelLabel.AutoSize = true;
        this.levelLabel.Location = new System.Drawing.Point(190, 6);
        this.levelLabel.Name = ResourceStrings.Lookup(507003240);
        this.levelLabel.Size = new System.Drawing.Size(44, 13);
        this.levelLabel.TabIndex = 68;
        this.levelLabel.Text = ResourceStrings.Lookup(507003875);
        // 
        // unitLabel
        // 
        this.unitLabel.AutoSize = true;
        this.unitLabel.Location = new System.Drawing.Point(189, 117);
        this.unitLabel.Name = ResourceStrings.Lookup(507012910);
        this.unitLabel.Size = new System.Drawing.Size(50, 13);
        this.unitLabel.TabIndex = 79;
        this.unitLabel.Text = ResourceStrings.Lookup(507012944);
        // 
        // extraLabel
        // 
        this.extraLabel.AutoSize = true;
        this.extraLabel.Location = new System.Drawing.Point(186, 144);
        this.extraLabel.Name = ResourceStrings.Lookup(507005370);
        this.extraLabel.Size = new System.Drawing.Size(61, 13);
        this.extraLabel.TabIndex = 8;
        this.extraLabel.Text = ResourceStrings.Lookup(507464993);
        this.extraLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // accountNameLabel
        // 
        this.accountNameLabel.AutoSize = true;
        this.accountNameLabel.Location = new System.Drawing.Point(186, 33);
        this.accountNameLabel.Name = ResourceStrings.Lookup(507007871);
        this.accountNameLabel.Size = new System.Drawing.Size(38, 13);
        this.accountNameLabel.TabIndex = 6;
        this.accountNameLabel.Text = ResourceStrings.Lookup(507018832);
        // 
        // paymentsTabPage
        // 
        this.paymentsTabPage.Controls.Add(this.paymentsGrid);
        this.paymentsTabPage.Location = new System.Drawing.Point(4, 22);
        this.paymentsTabPage.Name = ResourceStrings.Lookup(507281644);
        this.paymentsTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.paymentsTabPage.Size = new System.Drawing.Size(444, 200);
        this.paymentsTabPage.TabIndex = 1;
        this.paymentsTabPage.Text = ResourceStrings.Lookup(506988348);
        this.paymentsTabPage.UseVisualStyleBackColor = true;
        // 
        // sourceLabel
        // 
        this.sourceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.sourceLabel.AutoSize = true;
        this.sourceLabel.BackColor = System.Drawing.Color.Transparent;
        this.sourceLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.sourceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.sourceLabel.Location = new System.Drawing.Point(1154, 29);
        this.sourceLabel.Name = ResourceStrings.Lookup(507003645);
        this.sourceLabel.Size = new System.Drawing.Size(47, 13);
        this.sourceLabel.TabIndex = 159;
        this.sourceLabel.Text = ResourceStrings.Lookup(507010069);
        // 
        // sourceIdComboBox
        // 
        this.sourceIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.sourceIdComboBox.FormattingEnabled = true;
        this.sourceIdComboBox.Location = new System.Drawing.Point(987, 26);
        this.sourceIdComboBox.Name = ResourceStrings.Lookup(507003503);
        this.sourceIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.sourceIdComboBox.TabIndex = 158;
        this.sourceIdComboBox.Visible = false;
        this.sourceIdComboBox.SelectedIndexChanged += new System.EventHandler(this.sourceIdComboBox_SelectedIndexChanged);
        // 
        // sourceNameComboBox
        // 
        this.sourceNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.sourceNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.sourceNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.sourceNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sourceNameComboBox.FormattingEnabled = true;
        this.sourceNameComboBox.Location = new System.Drawing.Point(977, 26);
        this.sourceNameComboBox.Name = ResourceStrings.Lookup(507014937);
        this.sourceNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.sourceNameComboBox.Size = new System.Drawing.Size(171, 21);
        this.sourceNameComboBox.TabIndex = 157;
        this.sourceNameComboBox.SelectedIndexChanged += new System.EventHandler(this.sourceNameComboBox_SelectedIndexChanged);
        // 
        // loadButton
        // 
        this.loadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.loadButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.loadButton.Location = new System.Drawing.Point(846, 25);
        this.loadButton.Name = ResourceStrings.Lookup(507096948);
        this.loadButton.Size = new System.Drawing.Size(125, 23);
        this.loadButton.TabIndex = 160;
        this.loadButton.Text = ResourceStrings.Lookup(507096953);
        this.loadButton.UseVisualStyleBackColor = true;
        this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
        // 
        // itemColumn1
        // 
        this.itemColumn1.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.itemColumn1.HeaderText = ResourceStrings.Lookup(507018536);
        this.itemColumn1.Name = ResourceStrings.Lookup(507017098);
        this.itemColumn1.ReadOnly = true;
        this.itemColumn1.Visible = false;
        // 
        // itemColumn2
        // 
        this.itemColumn2.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.itemColumn2.HeaderText = ResourceStrings.Lookup(507018587);
        this.itemColumn2.Name = ResourceStrings.Lookup(507017153);
        this.itemColumn2.ReadOnly = true;
        this.itemColumn2.Visible = false;
        // 
        // itemColumn3
        // 
        this.itemColumn3.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.itemColumn3.HeaderText = ResourceStrings.Lookup(506987580);
        this.itemColumn3.MinimumWidth = 80;
        this.itemColumn3.Name = ResourceStrings.Lookup(507017214);
        this.itemColumn3.ReadOnly = true;
        this.itemColumn3.Width = 150;
        // 
        // itemColumn4
        // 
        this.itemColumn4.DataPropertyName = ResourceStrings.Lookup(507018604);
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.itemColumn4.DefaultCellStyle = dataGridViewCellStyle10;
        this.itemColumn4.HeaderText = ResourceStrings.Lookup(507015015);
        this.itemColumn4.Name = ResourceStrings.Lookup(507017170);
        this.itemColumn4.ReadOnly = true;
        this.itemColumn4.Width = 45;
        // 
        // itemColumn5
        // 
        this.itemColumn5.DataPropertyName = ResourceStrings.Lookup(507018638);
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.itemColumn5.DefaultCellStyle = dataGridViewCellStyle11;
        this.itemColumn5.HeaderText = ResourceStrings.Lookup(507015058);
        this.itemColumn5.Name = ResourceStrings.Lookup(507017185);
        this.itemColumn5.ReadOnly = true;
        this.itemColumn5.Width = 50;
        // 
        // itemColumn6
        // 
        this.itemColumn6.DataPropertyName = ResourceStrings.Lookup(507018656);
        dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.itemColumn6.DefaultCellStyle = dataGridViewCellStyle12;
        this.itemColumn6.HeaderText = ResourceStrings.Lookup(507018708);
        this.itemColumn6.Name = ResourceStrings.Lookup(507016720);
        this.itemColumn6.ReadOnly = true;
        this.itemColumn6.Width = 45;
        // 
        // itemColumn7
        // 
        this.itemColumn7.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.itemColumn7.HeaderText = ResourceStrings.Lookup(507018746);
        this.itemColumn7.Name = ResourceStrings.Lookup(507016704);
        this.itemColumn7.ReadOnly = true;
        this.itemColumn7.Visible = false;
        // 
        // itemColumn8
        // 
        this.itemColumn8.DataPropertyName = ResourceStrings.Lookup(506987605);
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle13.Format = ResourceStrings.Lookup(507006910);
        this.itemColumn8.DefaultCellStyle = dataGridViewCellStyle13;
        this.itemColumn8.HeaderText = ResourceStrings.Lookup(507018202);
        this.itemColumn8.Name = ResourceStrings.Lookup(507016767);
        this.itemColumn8.ReadOnly = true;
        this.itemColumn8.Width = 52;
        // 
        // itemColumn9
        // 
        this.itemColumn9.DataPropertyName = ResourceStrings.Lookup(506991755);
        this.itemColumn9.HeaderText = ResourceStrings.Lookup(506991755);
        this.itemColumn9.Name = ResourceStrings.Lookup(506991755);
        this.itemColumn9.ReadOnly = true;
        this.itemColumn9.Visible = false;
        // 
        // itemColumn10
        // 
        this.itemColumn10.DataPropertyName = ResourceStrings.Lookup(506991793);
        this.itemColumn10.HeaderText = ResourceStrings.Lookup(507018895);
        this.itemColumn10.Name = ResourceStrings.Lookup(506991793);
        this.itemColumn10.ReadOnly = true;
        this.itemColumn10.Width = 50;
        // 
        // itemColumn11
        // 
        this.itemColumn11.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.itemColumn11.HeaderText = ResourceStrings.Lookup(507018354);
        this.itemColumn11.Name = ResourceStrings.Lookup(507016737);
        this.itemColumn11.ReadOnly = true;
        this.itemColumn11.Visible = false;
        // 
        // itemColumn12
        // 
        this.itemColumn12.DataPropertyName = ResourceStrings.Lookup(507018922);
        this.itemColumn12.HeaderText = ResourceStrings.Lookup(507016785);
        this.itemColumn12.Name = ResourceStrings.Lookup(507016785);
        this.itemColumn12.ReadOnly = true;
        this.itemColumn12.Visible = false;
        // 
        // itemColumn13
        // 
        this.itemColumn13.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.itemColumn13.HeaderText = ResourceStrings.Lookup(507018337);
        this.itemColumn13.Name = ResourceStrings.Lookup(507016783);
        this.itemColumn13.ReadOnly = true;
        this.itemColumn13.Visible = false;
        // 
        // itemColumn14
        // 
        this.itemColumn14.DataPropertyName = ResourceStrings.Lookup(507015075);
        dataGridViewCellStyle14.Format = ResourceStrings.Lookup(507018368);
        dataGridViewCellStyle14.NullValue = null;
        this.itemColumn14.DefaultCellStyle = dataGridViewCellStyle14;
        this.itemColumn14.HeaderText = ResourceStrings.Lookup(507015120);
        this.itemColumn14.Name = ResourceStrings.Lookup(507016830);
        this.itemColumn14.ReadOnly = true;
        this.itemColumn14.Visible = false;
        // 
        // itemColumn15
        // 
        this.itemColumn15.DataPropertyName = ResourceStrings.Lookup(506987598);
        this.itemColumn15.HeaderText = ResourceStrings.Lookup(507017145);
        this.itemColumn15.Name = ResourceStrings.Lookup(507017145);
        this.itemColumn15.ReadOnly = true;
        this.itemColumn15.Visible = false;
        // 
        // itemColumn16
        // 
        this.itemColumn16.HeaderText = ResourceStrings.Lookup(507016811);
        this.itemColumn16.Name = ResourceStrings.Lookup(507016811);
        this.itemColumn16.ReadOnly = true;
        this.itemColumn16.Visible = false;
        // 
        // itemColumn17
        // 
        this.itemColumn17.HeaderText = ResourceStrings.Lookup(507016885);
        this.itemColumn17.Name = ResourceStrings.Lookup(507016885);
        this.itemColumn17.ReadOnly = true;
        this.itemColumn17.Visible = false;
        // 
        // itemColumn18
        // 
        this.itemColumn18.DataPropertyName = ResourceStrings.Lookup(507016838);
        this.itemColumn18.HeaderText = ResourceStrings.Lookup(507016838);
        this.itemColumn18.Name = ResourceStrings.Lookup(507016838);
        this.itemColumn18.ReadOnly = true;
        this.itemColumn18.Visible = false;
        // 
        // itemColumn19
        // 
        this.itemColumn19.HeaderText = "";
        this.itemColumn19.Name = ResourceStrings.Lookup(507018415);
        this.itemColumn19.ReadOnly = true;
        this.itemColumn19.Text = ResourceStrings.Lookup(507018462);
        this.itemColumn19.UseColumnTextForButtonValue = true;
        this.itemColumn19.Visible = false;
        this.itemColumn19.Width = 65;
        // 
        // itemColumn20
        // 
        this.itemColumn20.HeaderText = "";
        this.itemColumn20.Name = ResourceStrings.Lookup(507018447);
        this.itemColumn20.ReadOnly = true;
        this.itemColumn20.Text = ResourceStrings.Lookup(507018485);
        this.itemColumn20.UseColumnTextForButtonValue = true;
        this.itemColumn20.Visible = false;
        this.itemColumn20.Width = 40;
        // 
        // invoiceColumn1
        // 
        this.invoiceColumn1.DataPropertyName = ResourceStrings.Lookup(506993176);
        this.invoiceColumn1.HeaderText = ResourceStrings.Lookup(507049941);
        this.invoiceColumn1.Name = ResourceStrings.Lookup(506993176);
        this.invoiceColumn1.ReadOnly = true;
        this.invoiceColumn1.Width = 60;
        // 
        // invoiceColumn2
        // 
        this.invoiceColumn2.DataPropertyName = ResourceStrings.Lookup(507011992);
        this.invoiceColumn2.HeaderText = ResourceStrings.Lookup(506987873);
        this.invoiceColumn2.Name = ResourceStrings.Lookup(507473002);
        this.invoiceColumn2.ReadOnly = true;
        // 
        // invoiceColumn3
        // 
        this.invoiceColumn3.DataPropertyName = ResourceStrings.Lookup(507473569);
        this.invoiceColumn3.HeaderText = ResourceStrings.Lookup(507011823);
        this.invoiceColumn3.Name = ResourceStrings.Lookup(507473569);
        this.invoiceColumn3.ReadOnly = true;
        this.invoiceColumn3.Visible = false;
        // 
        // invoiceColumn4
        // 
        this.invoiceColumn4.DataPropertyName = ResourceStrings.Lookup(507014754);
        this.invoiceColumn4.HeaderText = ResourceStrings.Lookup(507011837);
        this.invoiceColumn4.Name = ResourceStrings.Lookup(507014754);
        this.invoiceColumn4.ReadOnly = true;
        this.invoiceColumn4.Visible = false;
        // 
        // invoiceColumn5
        // 
        this.invoiceColumn5.DataPropertyName = ResourceStrings.Lookup(507469822);
        this.invoiceColumn5.HeaderText = ResourceStrings.Lookup(506988268);
        this.invoiceColumn5.Name = ResourceStrings.Lookup(507469822);
        this.invoiceColumn5.ReadOnly = true;
        this.invoiceColumn5.Visible = false;
        // 
        // invoiceColumn6
        // 
        this.invoiceColumn6.DataPropertyName = ResourceStrings.Lookup(507469334);
        this.invoiceColumn6.HeaderText = ResourceStrings.Lookup(507473051);
        this.invoiceColumn6.Name = ResourceStrings.Lookup(507469334);
        this.invoiceColumn6.ReadOnly = true;
        this.invoiceColumn6.Visible = false;
        // 
        // invoiceColumn7
        // 
        this.invoiceColumn7.DataPropertyName = ResourceStrings.Lookup(507438917);
        this.invoiceColumn7.HeaderText = ResourceStrings.Lookup(507473037);
        this.invoiceColumn7.Name = ResourceStrings.Lookup(507438917);
        this.invoiceColumn7.ReadOnly = true;
        this.invoiceColumn7.Visible = false;
        // 
        // invoiceColumn8
        // 
        this.invoiceColumn8.DataPropertyName = ResourceStrings.Lookup(507464940);
        this.invoiceColumn8.HeaderText = ResourceStrings.Lookup(507096237);
        this.invoiceColumn8.Name = ResourceStrings.Lookup(507093451);
        this.invoiceColumn8.ReadOnly = true;
        this.invoiceColumn8.Width = 80;
        // 
        // invoiceColumn9
        // 
        this.invoiceColumn9.DataPropertyName = ResourceStrings.Lookup(506986765);
        dataGridViewCellStyle15.Format = ResourceStrings.Lookup(506987608);
        this.invoiceColumn9.DefaultCellStyle = dataGridViewCellStyle15;
        this.invoiceColumn9.HeaderText = ResourceStrings.Lookup(507011007);
        this.invoiceColumn9.Name = ResourceStrings.Lookup(507093002);
        this.invoiceColumn9.ReadOnly = true;
        this.invoiceColumn9.Width = 70;
        // 
        // invoiceColumn10
        // 
        this.invoiceColumn10.DataPropertyName = ResourceStrings.Lookup(507018173);
        dataGridViewCellStyle16.Format = ResourceStrings.Lookup(506987608);
        this.invoiceColumn10.DefaultCellStyle = dataGridViewCellStyle16;
        this.invoiceColumn10.HeaderText = ResourceStrings.Lookup(507060513);
        this.invoiceColumn10.Name = ResourceStrings.Lookup(507093053);
        this.invoiceColumn10.ReadOnly = true;
        this.invoiceColumn10.Width = 70;
        // 
        // invoiceColumn11
        // 
        this.invoiceColumn11.DataPropertyName = ResourceStrings.Lookup(507038289);
        dataGridViewCellStyle17.Format = ResourceStrings.Lookup(506987608);
        this.invoiceColumn11.DefaultCellStyle = dataGridViewCellStyle17;
        this.invoiceColumn11.HeaderText = ResourceStrings.Lookup(506992768);
        this.invoiceColumn11.Name = ResourceStrings.Lookup(507093079);
        this.invoiceColumn11.ReadOnly = true;
        this.invoiceColumn11.Width = 70;
        // 
        // invoiceColumn12
        // 
        this.invoiceColumn12.DataPropertyName = ResourceStrings.Lookup(507038243);
        dataGridViewCellStyle18.Format = ResourceStrings.Lookup(506987608);
        this.invoiceColumn12.DefaultCellStyle = dataGridViewCellStyle18;
        this.invoiceColumn12.HeaderText = ResourceStrings.Lookup(507049598);
        this.invoiceColumn12.Name = ResourceStrings.Lookup(507093062);
        this.invoiceColumn12.ReadOnly = true;
        this.invoiceColumn12.Width = 70;
        // 
        // invoiceColumn13
        // 
        this.invoiceColumn13.DataPropertyName = ResourceStrings.Lookup(507473084);
        this.invoiceColumn13.HeaderText = ResourceStrings.Lookup(507060706);
        this.invoiceColumn13.Name = ResourceStrings.Lookup(507473108);
        this.invoiceColumn13.ReadOnly = true;
        this.invoiceColumn13.Width = 60;
        // 
        // invoiceColumn14
        // 
        this.invoiceColumn14.DataPropertyName = ResourceStrings.Lookup(507005153);
        this.invoiceColumn14.HeaderText = ResourceStrings.Lookup(507018895);
        this.invoiceColumn14.Name = ResourceStrings.Lookup(507005153);
        this.invoiceColumn14.ReadOnly = true;
        this.invoiceColumn14.Width = 52;
        // 
        // invoiceColumn15
        // 
        this.invoiceColumn15.DataPropertyName = ResourceStrings.Lookup(507012012);
        dataGridViewCellStyle19.Format = ResourceStrings.Lookup(506987608);
        this.invoiceColumn15.DefaultCellStyle = dataGridViewCellStyle19;
        this.invoiceColumn15.HeaderText = ResourceStrings.Lookup(507018202);
        this.invoiceColumn15.Name = ResourceStrings.Lookup(507093065);
        this.invoiceColumn15.ReadOnly = true;
        this.invoiceColumn15.Width = 70;
        // 
        // invoiceColumn16
        // 
        this.invoiceColumn16.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.invoiceColumn16.HeaderText = ResourceStrings.Lookup(507473101);
        this.invoiceColumn16.Name = ResourceStrings.Lookup(507093147);
        this.invoiceColumn16.ReadOnly = true;
        this.invoiceColumn16.Width = 90;
        // 
        // invoiceColumn17
        // 
        this.invoiceColumn17.DataPropertyName = ResourceStrings.Lookup(507084516);
        this.invoiceColumn17.HeaderText = ResourceStrings.Lookup(507473120);
        this.invoiceColumn17.Name = ResourceStrings.Lookup(507472667);
        this.invoiceColumn17.ReadOnly = true;
        this.invoiceColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.invoiceColumn17.Width = 70;
        // 
        // ReportForm7
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1218, 557);
        this.Controls.Add(this.loadButton);
        this.Controls.Add(this.sourceLabel);
        this.Controls.Add(this.sourceIdComboBox);
        this.Controls.Add(this.sourceNameComboBox);
        this.Controls.Add(this.invoiceTabControl);
        this.Controls.Add(this.sideTabControl);
        this.Controls.Add(this.totalLabel);
        this.Controls.Add(this.totalTextBox);
        this.Controls.Add(this.invoicesLabel);
        this.Controls.Add(this.operationsLabel);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.operationsGrid);
        this.Controls.Add(this.invoicesGrid);
        this.Name = ResourceStrings.Lookup(507472650);
        this.Text = ResourceStrings.Lookup(507473183);
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.ReportForm7_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReportForm7_Paint);
        this.Resize += new System.EventHandler(this.ReportForm7_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.invoicesGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.operationsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.paymentsGrid)).EndInit();
        this.sideTabControl.ResumeLayout(false);
        this.printTabPage.ResumeLayout(false);
        this.printTabPage.PerformLayout();
        this.detailsTabPage.ResumeLayout(false);
        this.ordersTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ordersGrid)).EndInit();
        this.invoiceTabControl.ResumeLayout(false);
        this.itemsTabPage.ResumeLayout(false);
        this.itemsTabPage.PerformLayout();
        this.checkTabPage.ResumeLayout(false);
        this.transferPanel.ResumeLayout(false);
        this.transferPanel.PerformLayout();
        this.checkPanel.ResumeLayout(false);
        this.checkPanel.PerformLayout();
        this.paymentsTabPage.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.DataGridView invoicesGrid;
    private System.Windows.Forms.DataGridView operationsGrid;
    private System.Windows.Forms.Label toLabel;
    private System.Windows.Forms.Label fromLabel;
    private System.Windows.Forms.DateTimePicker toDatePicker;
    private System.Windows.Forms.DateTimePicker fromDatePicker;
    private System.Windows.Forms.Button showButton;
    private System.Windows.Forms.DataGridView detailsGrid;
    private System.Windows.Forms.DataGridView itemsGrid;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.DataGridView paymentsGrid;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumn2;
    private System.Windows.Forms.Label operationsLabel;
    private System.Windows.Forms.Label invoicesLabel;
    private System.Windows.Forms.TextBox totalTextBox;
    private System.Windows.Forms.Label totalLabel;
    private System.Windows.Forms.TabControl sideTabControl;
    private System.Windows.Forms.TabPage detailsTabPage;
    private System.Windows.Forms.TabPage ordersTabPage;
    private System.Windows.Forms.DataGridView ordersGrid;
    private System.Windows.Forms.DataGridViewTextBoxColumn orderColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn orderColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn orderColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn orderColumn4;
    private System.Windows.Forms.TabControl invoiceTabControl;
    private System.Windows.Forms.TabPage itemsTabPage;
    private System.Windows.Forms.TabPage paymentsTabPage;
    private System.Windows.Forms.DataGridViewTextBoxColumn paymentColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn paymentColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn paymentColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn paymentColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn paymentColumn5;
    private System.Windows.Forms.TabPage checkTabPage;
    private System.Windows.Forms.TextBox accountExtraTextBox;
    private System.Windows.Forms.TextBox accountUnitTextBox;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.TextBox accountDescriptionTextBox;
    private System.Windows.Forms.TextBox accountNameTextBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.TextBox accountCodeTextBox;
    private System.Windows.Forms.TextBox accountIdTextBox;
    private System.Windows.Forms.TextBox ownerEmailTextBox;
    private System.Windows.Forms.Label emailLabel;
    private System.Windows.Forms.ComboBox accountLevelComboBox;
    private System.Windows.Forms.ComboBox accountLevelNameComboBox;
    private System.Windows.Forms.Label levelLabel;
    private System.Windows.Forms.TextBox ownerPhoneTextBox;
    private System.Windows.Forms.Label phoneLabel;
    private System.Windows.Forms.TextBox ownerIdTextBox;
    private System.Windows.Forms.Label addressLabel;
    private System.Windows.Forms.TextBox ownerAddressTextBox;
    private System.Windows.Forms.Label ownerNameLabel;
    private System.Windows.Forms.TextBox ownerNameTextBox;
    private System.Windows.Forms.Label extraLabel;
    private System.Windows.Forms.Label accountNameLabel;
    private System.Windows.Forms.Label unitLabel;
    private System.Windows.Forms.TextBox paymentAccountTextBox;
    private System.Windows.Forms.Label paymentAccountLabel;
    private System.Windows.Forms.Panel checkPanel;
    private System.Windows.Forms.Panel transferPanel;
    private System.Windows.Forms.Label itemLabel;
    private System.Windows.Forms.ComboBox itemIdComboBox;
    private System.Windows.Forms.ComboBox itemNameComboBox;
    private System.Windows.Forms.Label categoryLabel;
    private System.Windows.Forms.ComboBox categoryIdComboBox;
    private System.Windows.Forms.ComboBox categoryNameComboBox;
    private System.Windows.Forms.ComboBox itemTypeComboBox;
    private System.Windows.Forms.TabPage printTabPage;
    private System.Windows.Forms.Button printFullButton;
    private System.Windows.Forms.Button printButton;
    private System.Windows.Forms.Label sourceLabel;
    private System.Windows.Forms.ComboBox sourceIdComboBox;
    private System.Windows.Forms.ComboBox sourceNameComboBox;
    private System.Windows.Forms.Button loadButton;
    private System.Windows.Forms.Label pageLabel;
    private System.Windows.Forms.Button nextPageButton;
    private System.Windows.Forms.Button previousPageButton;
    private System.Windows.Forms.Button overviewButton;
    private System.Windows.Forms.CheckBox compactCheckBox;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn6;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn7;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn8;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn9;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn10;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn11;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn12;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn13;
    private System.Windows.Forms.DataGridViewTextBoxColumn operationColumn14;
    private System.Windows.Forms.DataGridViewCheckBoxColumn operationColumn15;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn6;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn7;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn8;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn9;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn10;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn11;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn12;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn13;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn14;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn15;
    private System.Windows.Forms.DataGridViewCheckBoxColumn itemColumn16;
    private System.Windows.Forms.DataGridViewCheckBoxColumn itemColumn17;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn18;
    private System.Windows.Forms.DataGridViewButtonColumn itemColumn19;
    private System.Windows.Forms.DataGridViewButtonColumn itemColumn20;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn6;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn7;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn8;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn9;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn10;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn11;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn12;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn13;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn14;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn15;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn16;
    private System.Windows.Forms.DataGridViewCheckBoxColumn invoiceColumn17;
}
