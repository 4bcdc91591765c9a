public sealed partial class ItemSearchDialog {
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Panel searchPanel;
    private System.Windows.Forms.RadioButton byNameRadio;
    private System.Windows.Forms.RadioButton byNumberRadio;
    private System.Windows.Forms.TextBox searchTextBox;
    private System.Windows.Forms.Button selectButton;
    private System.Windows.Forms.Label hintLabel2;
    private System.Windows.Forms.Label hintKeyLabel2;
    private System.Windows.Forms.Label hintLabel1;
    private System.Windows.Forms.Label hintKeyLabel1;
    private System.Windows.Forms.DataGridView resultsGrid;
    private System.Windows.Forms.Label notFoundLabel;
    private System.Windows.Forms.Label footerLabel1;
    private System.Windows.Forms.Label footerLabel2;
    private System.Windows.Forms.CheckBox autoSearchCheckBox;
    private System.Windows.Forms.Button searchButton;
    private System.Windows.Forms.Label countCaptionLabel;
    private System.Windows.Forms.Label countLabel;
    private System.Windows.Forms.ComboBox categoryIdComboBox;
    private System.Windows.Forms.ComboBox categoryComboBox;
    private System.Windows.Forms.RadioButton extendedRadio;
    private System.Windows.Forms.Label categoryLabel;
    private System.Windows.Forms.ComboBox subCategoryIdComboBox;
    private System.Windows.Forms.ComboBox subCategoryComboBox;
    private System.Windows.Forms.Label subCategoryLabel;
    private System.Windows.Forms.RadioButton byCodeRadio;
    private System.Windows.Forms.Label searchByLabel;
    private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn hiddenColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn hiddenColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn extendedColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn extendedColumn2;
    private System.Windows.Forms.DataGridViewButtonColumn selectColumn;

    private System.ComponentModel.IContainer components = null;

    
    protected override void Dispose(bool disposing) {
        
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    
    private void InitializeComponent() {
        this.cancelButton = new System.Windows.Forms.Button();
        this.titleLabel = new System.Windows.Forms.Label();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.byCodeRadio = new System.Windows.Forms.RadioButton();
        this.searchByLabel = new System.Windows.Forms.Label();
        this.extendedRadio = new System.Windows.Forms.RadioButton();
        this.searchButton = new System.Windows.Forms.Button();
        this.autoSearchCheckBox = new System.Windows.Forms.CheckBox();
        this.byNameRadio = new System.Windows.Forms.RadioButton();
        this.byNumberRadio = new System.Windows.Forms.RadioButton();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.selectButton = new System.Windows.Forms.Button();
        this.hintLabel2 = new System.Windows.Forms.Label();
        this.hintKeyLabel2 = new System.Windows.Forms.Label();
        this.hintLabel1 = new System.Windows.Forms.Label();
        this.hintKeyLabel1 = new System.Windows.Forms.Label();
        this.resultsGrid = new System.Windows.Forms.DataGridView();
        this.notFoundLabel = new System.Windows.Forms.Label();
        this.footerLabel1 = new System.Windows.Forms.Label();
        this.footerLabel2 = new System.Windows.Forms.Label();
        this.countCaptionLabel = new System.Windows.Forms.Label();
        this.countLabel = new System.Windows.Forms.Label();
        this.categoryIdComboBox = new System.Windows.Forms.ComboBox();
        this.categoryComboBox = new System.Windows.Forms.ComboBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.subCategoryIdComboBox = new System.Windows.Forms.ComboBox();
        this.subCategoryComboBox = new System.Windows.Forms.ComboBox();
        this.subCategoryLabel = new System.Windows.Forms.Label();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hiddenColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hiddenColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.extendedColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.extendedColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.selectColumn = new System.Windows.Forms.DataGridViewButtonColumn();

        this.searchPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(29, 545);
        this.cancelButton.Name = ResourceStrings.Lookup(506993448);
        this.cancelButton.Size = new System.Drawing.Size(111, 35);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = ResourceStrings.Lookup(506993501);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(235, 11);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(189, 43);
        this.titleLabel.TabIndex = 43;
        this.titleLabel.Text = ResourceStrings.Lookup(507078480);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // searchPanel
        // 
        this.searchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
        this.searchPanel.BackColor = System.Drawing.Color.Transparent;
        this.searchPanel.Controls.Add(this.byCodeRadio);
        this.searchPanel.Controls.Add(this.searchByLabel);
        this.searchPanel.Controls.Add(this.extendedRadio);
        this.searchPanel.Controls.Add(this.searchButton);
        this.searchPanel.Controls.Add(this.autoSearchCheckBox);
        this.searchPanel.Controls.Add(this.byNameRadio);
        this.searchPanel.Controls.Add(this.byNumberRadio);
        this.searchPanel.Controls.Add(this.searchTextBox);
        this.searchPanel.Location = new System.Drawing.Point(122, 97);
        this.searchPanel.Name = ResourceStrings.Lookup(507003743);
        this.searchPanel.Size = new System.Drawing.Size(392, 49);
        this.searchPanel.TabIndex = 0;
        // 
        // byCodeRadio
        // 
        this.byCodeRadio.AutoSize = true;
        this.byCodeRadio.Location = new System.Drawing.Point(63, 5);
        this.byCodeRadio.Name = ResourceStrings.Lookup(507151009);
        this.byCodeRadio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.byCodeRadio.Size = new System.Drawing.Size(47, 17);
        this.byCodeRadio.TabIndex = 69;
        this.byCodeRadio.Text = ResourceStrings.Lookup(507151058);
        this.byCodeRadio.UseVisualStyleBackColor = true;
        this.byCodeRadio.CheckedChanged += new System.EventHandler(this.byCodeRadio_CheckedChanged);
        // 
        // searchByLabel
        // 
        this.searchByLabel.AutoSize = true;
        this.searchByLabel.BackColor = System.Drawing.Color.Transparent;
        this.searchByLabel.Location = new System.Drawing.Point(326, 5);
        this.searchByLabel.Name = ResourceStrings.Lookup(507005021);
        this.searchByLabel.Size = new System.Drawing.Size(36, 13);
        this.searchByLabel.TabIndex = 68;
        this.searchByLabel.Text = ResourceStrings.Lookup(507151043);
        // 
        // extendedRadio
        // 
        this.extendedRadio.AutoSize = true;
        this.extendedRadio.Location = new System.Drawing.Point(107, 5);
        this.extendedRadio.Name = ResourceStrings.Lookup(507003793);
        this.extendedRadio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.extendedRadio.Size = new System.Drawing.Size(59, 17);
        this.extendedRadio.TabIndex = 5;
        this.extendedRadio.Text = ResourceStrings.Lookup(507003063);
        this.extendedRadio.UseVisualStyleBackColor = true;
        this.extendedRadio.CheckedChanged += new System.EventHandler(this.extendedRadio_CheckedChanged);
        // 
        // searchButton
        // 
        this.searchButton.Enabled = false;
        this.searchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.searchButton.Location = new System.Drawing.Point(9, 23);
        this.searchButton.Name = ResourceStrings.Lookup(507003727);
        this.searchButton.Size = new System.Drawing.Size(57, 23);
        this.searchButton.TabIndex = 4;
        this.searchButton.Text = ResourceStrings.Lookup(507003772);
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
        // 
        // autoSearchCheckBox
        // 
        this.autoSearchCheckBox.AutoSize = true;
        this.autoSearchCheckBox.Checked = true;
        this.autoSearchCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.autoSearchCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.autoSearchCheckBox.Location = new System.Drawing.Point(305, 26);
        this.autoSearchCheckBox.Name = ResourceStrings.Lookup(506993563);
        this.autoSearchCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.autoSearchCheckBox.Size = new System.Drawing.Size(84, 18);
        this.autoSearchCheckBox.TabIndex = 3;
        this.autoSearchCheckBox.Text = ResourceStrings.Lookup(506993544);
        this.autoSearchCheckBox.UseVisualStyleBackColor = true;
        this.autoSearchCheckBox.CheckedChanged += new System.EventHandler(this.autoSearchCheckBox_CheckedChanged);
        // 
        // byNameRadio
        // 
        this.byNameRadio.AutoSize = true;
        this.byNameRadio.Location = new System.Drawing.Point(170, 5);
        this.byNameRadio.Name = ResourceStrings.Lookup(507010121);
        this.byNameRadio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.byNameRadio.Size = new System.Drawing.Size(54, 17);
        this.byNameRadio.TabIndex = 1;
        this.byNameRadio.Text = ResourceStrings.Lookup(507151102);
        this.byNameRadio.UseVisualStyleBackColor = true;
        this.byNameRadio.CheckedChanged += new System.EventHandler(this.byNameRadio_CheckedChanged);
        // 
        // byNumberRadio
        // 
        this.byNumberRadio.AutoSize = true;
        this.byNumberRadio.Checked = true;
        this.byNumberRadio.Location = new System.Drawing.Point(223, 5);
        this.byNumberRadio.Name = ResourceStrings.Lookup(507003420);
        this.byNumberRadio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.byNumberRadio.Size = new System.Drawing.Size(94, 17);
        this.byNumberRadio.TabIndex = 2;
        this.byNumberRadio.TabStop = true;
        this.byNumberRadio.Text = ResourceStrings.Lookup(507151087);
        this.byNumberRadio.UseVisualStyleBackColor = true;
        // 
        // searchTextBox
        // 
        this.searchTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.searchTextBox.Location = new System.Drawing.Point(72, 24);
        this.searchTextBox.Name = ResourceStrings.Lookup(507003487);
        this.searchTextBox.Size = new System.Drawing.Size(230, 22);
        this.searchTextBox.TabIndex = 0;
        this.searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
        this.searchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchTextBox_KeyPress);
        // 
        // selectButton
        // 
        this.selectButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.selectButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.selectButton.Location = new System.Drawing.Point(146, 545);
        this.selectButton.Name = ResourceStrings.Lookup(506993583);
        this.selectButton.Size = new System.Drawing.Size(111, 35);
        this.selectButton.TabIndex = 2;
        this.selectButton.Text = ResourceStrings.Lookup(506993618);
        this.selectButton.UseVisualStyleBackColor = true;
        this.selectButton.Visible = false;
        this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
        // 
        // hintLabel2
        // 
        this.hintLabel2.AutoSize = true;
        this.hintLabel2.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.hintLabel2.Location = new System.Drawing.Point(49, 31);
        this.hintLabel2.Name = ResourceStrings.Lookup(507003195);
        this.hintLabel2.Size = new System.Drawing.Size(101, 14);
        this.hintLabel2.TabIndex = 53;
        this.hintLabel2.Text = ResourceStrings.Lookup(507003180);
        // 
        // hintKeyLabel2
        // 
        this.hintKeyLabel2.AutoSize = true;
        this.hintKeyLabel2.BackColor = System.Drawing.Color.Transparent;
        this.hintKeyLabel2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.hintKeyLabel2.Location = new System.Drawing.Point(12, 31);
        this.hintKeyLabel2.Name = ResourceStrings.Lookup(507003249);
        this.hintKeyLabel2.Size = new System.Drawing.Size(21, 14);
        this.hintKeyLabel2.TabIndex = 52;
        this.hintKeyLabel2.Text = ResourceStrings.Lookup(506993869);
       // 
        // hintLabel1
        // 
        this.hintLabel1.AutoSize = true;
        this.hintLabel1.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.hintLabel1.Location = new System.Drawing.Point(39, 9);
        this.hintLabel1.Name = ResourceStrings.Lookup(507003645);
        this.hintLabel1.Size = new System.Drawing.Size(135, 14);
        this.hintLabel1.TabIndex = 51;
        this.hintLabel1.Text = ResourceStrings.Lookup(507003630);
        // 
        // hintKeyLabel1
        // 
        this.hintKeyLabel1.AutoSize = true;
        this.hintKeyLabel1.BackColor = System.Drawing.Color.Transparent;
        this.hintKeyLabel1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.hintKeyLabel1.Location = new System.Drawing.Point(12, 9);
        this.hintKeyLabel1.Name = ResourceStrings.Lookup(507003598);
        this.hintKeyLabel1.Size = new System.Drawing.Size(21, 14);
        this.hintKeyLabel1.TabIndex = 50;
        this.hintKeyLabel1.Text = ResourceStrings.Lookup(507003636);
        // 
        // resultsGrid
        // 
        this.resultsGrid.AllowUserToAddRows = false;
        this.resultsGrid.AllowUserToDeleteRows = false;
        this.resultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.resultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.resultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.idColumn,
        this.nameColumn,
        this.detailColumn1,
        this.detailColumn2,
        this.detailColumn3,
        this.hiddenColumn1,
        this.hiddenColumn2,
        this.extendedColumn1,
        this.extendedColumn2,
        this.selectColumn});
        this.resultsGrid.Location = new System.Drawing.Point(23, 151);
        this.resultsGrid.Name = ResourceStrings.Lookup(507003362);
        this.resultsGrid.ReadOnly = true;
        this.resultsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.resultsGrid.RowHeadersWidth = 5;
        this.resultsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.resultsGrid.Size = new System.Drawing.Size(593, 380);
        this.resultsGrid.TabIndex = 1;
        this.resultsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.resultsGrid_CellClick);
        this.resultsGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.resultsGrid_CellEnter);
        // 
        // notFoundLabel
        // 
        this.notFoundLabel.AutoSize = true;
        this.notFoundLabel.BackColor = System.Drawing.Color.Transparent;
        this.notFoundLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.notFoundLabel.ForeColor = System.Drawing.Color.Red;
        this.notFoundLabel.Location = new System.Drawing.Point(10, 54);
        this.notFoundLabel.Name = ResourceStrings.Lookup(507007306);
        this.notFoundLabel.Size = new System.Drawing.Size(164, 14);
        this.notFoundLabel.TabIndex = 57;
        this.notFoundLabel.Text = ResourceStrings.Lookup(507150646);
        this.notFoundLabel.Visible = false;
        // 
        // footerLabel1
        // 
        this.footerLabel1.AutoSize = true;
        this.footerLabel1.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.footerLabel1.Location = new System.Drawing.Point(475, 563);
        this.footerLabel1.Name = ResourceStrings.Lookup(507007096);
        this.footerLabel1.Size = new System.Drawing.Size(82, 14);
        this.footerLabel1.TabIndex = 59;
        this.footerLabel1.Text = ResourceStrings.Lookup(507150705);
        // 
        // footerLabel2
        // 
        this.footerLabel2.AutoSize = true;
        this.footerLabel2.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.footerLabel2.Location = new System.Drawing.Point(393, 563);
        this.footerLabel2.Name = ResourceStrings.Lookup(507010775);
        this.footerLabel2.Size = new System.Drawing.Size(75, 14);
        this.footerLabel2.TabIndex = 58;
        this.footerLabel2.Text = ResourceStrings.Lookup(506993642);
        // 
        // countCaptionLabel
        // 
        this.countCaptionLabel.AutoSize = true;
        this.countCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.countCaptionLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.countCaptionLabel.Location = new System.Drawing.Point(486, 534);
        this.countCaptionLabel.Name = ResourceStrings.Lookup(507010761);
        this.countCaptionLabel.Size = new System.Drawing.Size(68, 14);
        this.countCaptionLabel.TabIndex = 61;
        this.countCaptionLabel.Text = ResourceStrings.Lookup(507003346);
        // 
        // countLabel
        // 
        this.countLabel.AutoSize = true;
        this.countLabel.BackColor = System.Drawing.Color.Transparent;
        this.countLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.countLabel.Location = new System.Drawing.Point(440, 534);
        this.countLabel.Name = ResourceStrings.Lookup(507003383);
        this.countLabel.Size = new System.Drawing.Size(15, 14);
        this.countLabel.TabIndex = 60;
        this.countLabel.Text = ResourceStrings.Lookup(507010920);
        // 
        // categoryIdComboBox
        // 
        this.categoryIdComboBox.FormattingEnabled = true;
        this.categoryIdComboBox.Location = new System.Drawing.Point(421, 70);
        this.categoryIdComboBox.Name = ResourceStrings.Lookup(507003503);
        this.categoryIdComboBox.Size = new System.Drawing.Size(19, 21);
        this.categoryIdComboBox.TabIndex = 17;
        this.categoryIdComboBox.Visible = false;
        this.categoryIdComboBox.SelectedIndexChanged += new System.EventHandler(this.categoryIdComboBox_SelectedIndexChanged);
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Location = new System.Drawing.Point(413, 72);
        this.categoryComboBox.Name = ResourceStrings.Lookup(507003551);
        this.categoryComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryComboBox.Size = new System.Drawing.Size(166, 21);
        this.categoryComboBox.TabIndex = 16;
        this.categoryComboBox.SelectedIndexChanged += new System.EventHandler(this.categoryComboBox_SelectedIndexChanged);
        // 
        // categoryLabel
        // 
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.BackColor = System.Drawing.Color.Transparent;
        this.categoryLabel.Location = new System.Drawing.Point(585, 78);
        this.categoryLabel.Name = ResourceStrings.Lookup(507010528);
        this.categoryLabel.Size = new System.Drawing.Size(30, 13);
        this.categoryLabel.TabIndex = 63;
        this.categoryLabel.Text = ResourceStrings.Lookup(507003518);
        // 
        // subCategoryIdComboBox
        // 
        this.subCategoryIdComboBox.FormattingEnabled = true;
        this.subCategoryIdComboBox.Location = new System.Drawing.Point(181, 74);
        this.subCategoryIdComboBox.Name = ResourceStrings.Lookup(507017434);
        this.subCategoryIdComboBox.Size = new System.Drawing.Size(19, 21);
        this.subCategoryIdComboBox.TabIndex = 66;
        this.subCategoryIdComboBox.Visible = false;
        // 
        // subCategoryComboBox
        // 
        this.subCategoryComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.subCategoryComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.subCategoryComboBox.FormattingEnabled = true;
        this.subCategoryComboBox.Location = new System.Drawing.Point(157, 72);
        this.subCategoryComboBox.Name = ResourceStrings.Lookup(507002990);
        this.subCategoryComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.subCategoryComboBox.Size = new System.Drawing.Size(196, 21);
        this.subCategoryComboBox.TabIndex = 65;
        this.subCategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.subCategoryComboBox_SelectedIndexChanged);
        // 
        // subCategoryLabel
        // 
        this.subCategoryLabel.AutoSize = true;
        this.subCategoryLabel.BackColor = System.Drawing.Color.Transparent;
        this.subCategoryLabel.Location = new System.Drawing.Point(359, 77);
        this.subCategoryLabel.Name = ResourceStrings.Lookup(507005388);
        this.subCategoryLabel.Size = new System.Drawing.Size(44, 13);
        this.subCategoryLabel.TabIndex = 67;
        this.subCategoryLabel.Text = ResourceStrings.Lookup(507003875);
        // 
        // idColumn
        // 
        this.idColumn.DataPropertyName = ResourceStrings.Lookup(507002910);
        this.idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = ResourceStrings.Lookup(507002930);
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.idColumn.Width = 60;
        // 
        // nameColumn
        // 
        this.nameColumn.DataPropertyName = ResourceStrings.Lookup(507010121);
        this.nameColumn.HeaderText = ResourceStrings.Lookup(507010561);
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = ResourceStrings.Lookup(507002917);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 150;
        // 
        // detailColumn1
        // 
        this.detailColumn1.DataPropertyName = ResourceStrings.Lookup(507010199);
        this.detailColumn1.HeaderText = ResourceStrings.Lookup(507010202);
        this.detailColumn1.MinimumWidth = 40;
        this.detailColumn1.Name = ResourceStrings.Lookup(507002965);
        this.detailColumn1.ReadOnly = true;
        this.detailColumn1.Width = 90;
        // 
        // detailColumn2
        // 
        this.detailColumn2.DataPropertyName = ResourceStrings.Lookup(507010229);
        this.detailColumn2.HeaderText = ResourceStrings.Lookup(507010232);
        this.detailColumn2.MinimumWidth = 40;
        this.detailColumn2.Name = ResourceStrings.Lookup(507002948);
        this.detailColumn2.ReadOnly = true;
        this.detailColumn2.Width = 90;
        // 
        // detailColumn3
        // 
        this.detailColumn3.DataPropertyName = ResourceStrings.Lookup(507010259);
        this.detailColumn3.HeaderText = ResourceStrings.Lookup(507010246);
        this.detailColumn3.Name = ResourceStrings.Lookup(507002999);
        this.detailColumn3.ReadOnly = true;
        this.detailColumn3.Width = 90;
        // 
        // hiddenColumn1
        // 
        this.hiddenColumn1.DataPropertyName = ResourceStrings.Lookup(507007886);
        this.hiddenColumn1.HeaderText = ResourceStrings.Lookup(507011897);
        this.hiddenColumn1.Name = ResourceStrings.Lookup(507011897);
        this.hiddenColumn1.ReadOnly = true;
        this.hiddenColumn1.Visible = false;
        // 
        // hiddenColumn2
        // 
        this.hiddenColumn2.DataPropertyName = ResourceStrings.Lookup(507002982);
        this.hiddenColumn2.HeaderText = ResourceStrings.Lookup(507011823);
        this.hiddenColumn2.Name = ResourceStrings.Lookup(507011823);
        this.hiddenColumn2.ReadOnly = true;
        this.hiddenColumn2.Visible = false;
        // 
        // extendedColumn1
        // 
        this.extendedColumn1.DataPropertyName = ResourceStrings.Lookup(507002990);
        this.extendedColumn1.HeaderText = ResourceStrings.Lookup(507003875);
        this.extendedColumn1.Name = ResourceStrings.Lookup(507003025);
        this.extendedColumn1.ReadOnly = true;
        this.extendedColumn1.Visible = false;
        // 
        // extendedColumn2
        // 
        this.extendedColumn2.DataPropertyName = ResourceStrings.Lookup(507003013);
        this.extendedColumn2.HeaderText = ResourceStrings.Lookup(507018832);
        this.extendedColumn2.Name = ResourceStrings.Lookup(507003054);
        this.extendedColumn2.ReadOnly = true;
        this.extendedColumn2.Visible = false;
        this.extendedColumn2.Width = 200;
        // 
        // selectColumn
        // 
        this.selectColumn.HeaderText = string.Empty;
        this.selectColumn.Name = ResourceStrings.Lookup(506997731);
        this.selectColumn.ReadOnly = true;
        this.selectColumn.Text = ResourceStrings.Lookup(506993663);
        this.selectColumn.UseColumnTextForButtonValue = true;
        this.selectColumn.Width = 80;
        // 
        // ItemSearchDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(638, 586);
        this.ControlBox = false;
        this.Controls.Add(this.subCategoryIdComboBox);
        this.Controls.Add(this.subCategoryComboBox);
        this.Controls.Add(this.subCategoryLabel);
        this.Controls.Add(this.categoryLabel);
        this.Controls.Add(this.categoryIdComboBox);
        this.Controls.Add(this.countCaptionLabel);
        this.Controls.Add(this.categoryComboBox);
        this.Controls.Add(this.countLabel);
        this.Controls.Add(this.footerLabel1);
        this.Controls.Add(this.footerLabel2);
        this.Controls.Add(this.notFoundLabel);
        this.Controls.Add(this.resultsGrid);
        this.Controls.Add(this.searchPanel);
        this.Controls.Add(this.selectButton);
        this.Controls.Add(this.hintLabel2);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.hintKeyLabel2);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.hintLabel1);
        this.Controls.Add(this.hintKeyLabel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507150750);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Lookup(507078480);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.ItemSearchDialog_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemSearchDialog_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemSearchDialog_KeyDown);
        this.Resize += new System.EventHandler(this.ItemSearchDialog_Resize);
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
