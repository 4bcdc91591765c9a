public sealed partial class RecordsForm8 : global::System.Windows.Forms.Form
{
	private global::System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
        this.recordsGrid = new System.Windows.Forms.DataGridView();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.addressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.phoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.emailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.taxableColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.entryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.countryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.saveButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.newButton = new System.Windows.Forms.Button();
        this.editPanel = new System.Windows.Forms.Panel();
        this.entryLabel = new System.Windows.Forms.Label();
        this.entryIdComboBox = new System.Windows.Forms.ComboBox();
        this.entryNameComboBox = new System.Windows.Forms.ComboBox();
        this.taxablePanel = new System.Windows.Forms.Panel();
        this.taxableRadioButton = new System.Windows.Forms.RadioButton();
        this.nonTaxableRadioButton = new System.Windows.Forms.RadioButton();
        this.taxableLabel = new System.Windows.Forms.Label();
        this.countryTextBox = new System.Windows.Forms.TextBox();
        this.countryLabel = new System.Windows.Forms.Label();
        this.cityTextBox = new System.Windows.Forms.TextBox();
        this.cityLabel = new System.Windows.Forms.Label();
        this.emailTextBox = new System.Windows.Forms.TextBox();
        this.emailLabel = new System.Windows.Forms.Label();
        this.phoneTextBox = new System.Windows.Forms.TextBox();
        this.phoneLabel = new System.Windows.Forms.Label();
        this.addressTextBox = new System.Windows.Forms.TextBox();
        this.addressLabel = new System.Windows.Forms.Label();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.codeLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.idLabel = new System.Windows.Forms.Label();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.searchByNameRadioButton = new System.Windows.Forms.RadioButton();
        this.searchByNumberRadioButton = new System.Windows.Forms.RadioButton();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.controlsPanel = new System.Windows.Forms.Panel();
        this.saveKeyLabel = new System.Windows.Forms.Label();
        this.cancelKeyLabel = new System.Windows.Forms.Label();
        this.newKeyLabel = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
        this.editPanel.SuspendLayout();
        this.taxablePanel.SuspendLayout();
        this.searchPanel.SuspendLayout();
        this.controlsPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // recordsGrid
        // 
        this.recordsGrid.AllowUserToAddRows = false;
        this.recordsGrid.AllowUserToDeleteRows = false;
        this.recordsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.recordsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.idColumn,
        this.nameColumn,
        this.codeColumn,
        this.addressColumn,
        this.phoneColumn,
        this.emailColumn,
        this.cityColumn,
        this.taxableColumn,
        this.entryColumn,
        this.countryColumn,
        this.editColumn,
        this.deleteColumn});
        this.recordsGrid.Location = new System.Drawing.Point(29, 240);
        this.recordsGrid.Name = ResourceStrings.Lookup(507003362);
        this.recordsGrid.ReadOnly = true;
        this.recordsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.recordsGrid.Size = new System.Drawing.Size(1166, 318);
        this.recordsGrid.TabIndex = 4;
        this.recordsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.recordsGrid_CellClick);
        // 
        // idColumn
        // 
        this.idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = ResourceStrings.Lookup(506988597);
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.idColumn.Width = 60;
        // 
        // nameColumn
        // 
        this.nameColumn.HeaderText = ResourceStrings.Lookup(507010561);
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = ResourceStrings.Lookup(507002917);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 150;
        // 
        // codeColumn
        // 
        this.codeColumn.HeaderText = ResourceStrings.Lookup(507139826);
        this.codeColumn.MinimumWidth = 40;
        this.codeColumn.Name = ResourceStrings.Lookup(506998238);
        this.codeColumn.ReadOnly = true;
        this.codeColumn.Width = 120;
        // 
        // addressColumn
        // 
        this.addressColumn.HeaderText = ResourceStrings.Lookup(507139783);
        this.addressColumn.MinimumWidth = 40;
        this.addressColumn.Name = ResourceStrings.Lookup(507172910);
        this.addressColumn.ReadOnly = true;
        // 
        // phoneColumn
        // 
        this.phoneColumn.HeaderText = ResourceStrings.Lookup(507139747);
        this.phoneColumn.Name = ResourceStrings.Lookup(507003025);
        this.phoneColumn.ReadOnly = true;
        // 
        // emailColumn
        // 
        this.emailColumn.HeaderText = ResourceStrings.Lookup(507018832);
        this.emailColumn.Name = ResourceStrings.Lookup(507297688);
        this.emailColumn.ReadOnly = true;
        // 
        // cityColumn
        // 
        this.cityColumn.HeaderText = ResourceStrings.Lookup(507139720);
        this.cityColumn.Name = ResourceStrings.Lookup(507297675);
        this.cityColumn.ReadOnly = true;
        this.cityColumn.Width = 120;
        // 
        // taxableColumn
        // 
        this.taxableColumn.HeaderText = ResourceStrings.Lookup(507139647);
        this.taxableColumn.Name = ResourceStrings.Lookup(507011823);
        this.taxableColumn.ReadOnly = true;
        // 
        // entryColumn
        // 
        this.entryColumn.HeaderText = ResourceStrings.Lookup(506994487);
        this.entryColumn.Name = ResourceStrings.Lookup(507011837);
        this.entryColumn.ReadOnly = true;
        // 
        // countryColumn
        // 
        this.countryColumn.HeaderText = ResourceStrings.Lookup(507007908);
        this.countryColumn.Name = ResourceStrings.Lookup(507011897);
        this.countryColumn.ReadOnly = true;
        this.countryColumn.Width = 150;
        // 
        // editColumn
        // 
        this.editColumn.HeaderText = "";
        this.editColumn.Name = ResourceStrings.Lookup(506988581);
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = ResourceStrings.Lookup(506998220);
        this.editColumn.UseColumnTextForButtonValue = true;
        this.editColumn.Width = 90;
        // 
        // deleteColumn
        // 
        this.deleteColumn.HeaderText = "";
        this.deleteColumn.Name = ResourceStrings.Lookup(507018447);
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Text = ResourceStrings.Lookup(507018981);
        this.deleteColumn.UseColumnTextForButtonValue = true;
        this.deleteColumn.Width = 90;
        // 
        // saveButton
        // 
        this.saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.saveButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(168, 101);
        this.saveButton.Name = ResourceStrings.Lookup(506993583);
        this.saveButton.Size = new System.Drawing.Size(75, 40);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = ResourceStrings.Lookup(506998247);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Visible = false;
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(87, 102);
        this.cancelButton.Name = ResourceStrings.Lookup(506993448);
        this.cancelButton.Size = new System.Drawing.Size(75, 40);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = ResourceStrings.Lookup(506997776);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // newButton
        // 
        this.newButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.newButton.Location = new System.Drawing.Point(6, 101);
        this.newButton.Name = ResourceStrings.Lookup(506997773);
        this.newButton.Size = new System.Drawing.Size(75, 38);
        this.newButton.TabIndex = 0;
        this.newButton.Tag = "";
        this.newButton.Text = ResourceStrings.Lookup(506997811);
        this.newButton.UseVisualStyleBackColor = true;
        this.newButton.Click += new System.EventHandler(this.newButton_Click);
        // 
        // editPanel
        // 
        this.editPanel.Controls.Add(this.entryLabel);
        this.editPanel.Controls.Add(this.entryIdComboBox);
        this.editPanel.Controls.Add(this.entryNameComboBox);
        this.editPanel.Controls.Add(this.taxablePanel);
        this.editPanel.Controls.Add(this.taxableLabel);
        this.editPanel.Controls.Add(this.countryTextBox);
        this.editPanel.Controls.Add(this.countryLabel);
        this.editPanel.Controls.Add(this.cityTextBox);
        this.editPanel.Controls.Add(this.cityLabel);
        this.editPanel.Controls.Add(this.emailTextBox);
        this.editPanel.Controls.Add(this.emailLabel);
        this.editPanel.Controls.Add(this.phoneTextBox);
        this.editPanel.Controls.Add(this.phoneLabel);
        this.editPanel.Controls.Add(this.addressTextBox);
        this.editPanel.Controls.Add(this.addressLabel);
        this.editPanel.Controls.Add(this.codeTextBox);
        this.editPanel.Controls.Add(this.codeLabel);
        this.editPanel.Controls.Add(this.nameTextBox);
        this.editPanel.Controls.Add(this.nameLabel);
        this.editPanel.Controls.Add(this.idTextBox);
        this.editPanel.Controls.Add(this.idLabel);
        this.editPanel.Location = new System.Drawing.Point(260, 0);
        this.editPanel.Name = ResourceStrings.Lookup(507007047);
        this.editPanel.Size = new System.Drawing.Size(628, 165);
        this.editPanel.TabIndex = 1;
        // 
        // entryLabel
        // 
        this.entryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.entryLabel.AutoSize = true;
        this.entryLabel.BackColor = System.Drawing.Color.Transparent;
        this.entryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.entryLabel.Location = new System.Drawing.Point(266, 115);
        this.entryLabel.Name = ResourceStrings.Lookup(507049651);
        this.entryLabel.Size = new System.Drawing.Size(52, 13);
        this.entryLabel.TabIndex = 71;
        this.entryLabel.Text = ResourceStrings.Lookup(506994487);
        // 
        // entryIdComboBox
        // 
        this.entryIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.entryIdComboBox.FormattingEnabled = true;
        this.entryIdComboBox.Location = new System.Drawing.Point(2, 111);
        this.entryIdComboBox.Name = ResourceStrings.Lookup(507049645);
        this.entryIdComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.entryIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.entryIdComboBox.TabIndex = 69;
        this.entryIdComboBox.Visible = false;
        this.entryIdComboBox.SelectedIndexChanged += new System.EventHandler(this.entryIdComboBox_SelectedIndexChanged);
        // 
        // entryNameComboBox
        // 
        this.entryNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.entryNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.entryNameComboBox.FormattingEnabled = true;
        this.entryNameComboBox.Location = new System.Drawing.Point(3, 111);
        this.entryNameComboBox.Name = ResourceStrings.Lookup(507049688);
        this.entryNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.entryNameComboBox.Size = new System.Drawing.Size(257, 21);
        this.entryNameComboBox.TabIndex = 70;
        this.entryNameComboBox.SelectedIndexChanged += new System.EventHandler(this.entryNameComboBox_SelectedIndexChanged);
        // 
        // taxablePanel
        // 
        this.taxablePanel.Controls.Add(this.taxableRadioButton);
        this.taxablePanel.Controls.Add(this.nonTaxableRadioButton);
        this.taxablePanel.Location = new System.Drawing.Point(338, 109);
        this.taxablePanel.Name = ResourceStrings.Lookup(507140045);
        this.taxablePanel.Size = new System.Drawing.Size(192, 29);
        this.taxablePanel.TabIndex = 22;
        // 
        // taxableRadioButton
        // 
        this.taxableRadioButton.AutoSize = true;
        this.taxableRadioButton.Checked = true;
        this.taxableRadioButton.Location = new System.Drawing.Point(120, 5);
        this.taxableRadioButton.Name = ResourceStrings.Lookup(507140070);
        this.taxableRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.taxableRadioButton.Size = new System.Drawing.Size(60, 17);
        this.taxableRadioButton.TabIndex = 20;
        this.taxableRadioButton.TabStop = true;
        this.taxableRadioButton.Text = ResourceStrings.Lookup(507140075);
        this.taxableRadioButton.UseVisualStyleBackColor = true;
        // 
        // nonTaxableRadioButton
        // 
        this.nonTaxableRadioButton.AutoSize = true;
        this.nonTaxableRadioButton.Location = new System.Drawing.Point(1, 5);
        this.nonTaxableRadioButton.Name = ResourceStrings.Lookup(507139676);
        this.nonTaxableRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.nonTaxableRadioButton.Size = new System.Drawing.Size(102, 17);
        this.nonTaxableRadioButton.TabIndex = 21;
        this.nonTaxableRadioButton.Text = ResourceStrings.Lookup(507139662);
        this.nonTaxableRadioButton.UseVisualStyleBackColor = true;
        // 
        // taxableLabel
        // 
        this.taxableLabel.AutoSize = true;
        this.taxableLabel.Location = new System.Drawing.Point(541, 114);
        this.taxableLabel.Name = ResourceStrings.Lookup(507139584);
        this.taxableLabel.Size = new System.Drawing.Size(74, 13);
        this.taxableLabel.TabIndex = 19;
        this.taxableLabel.Text = ResourceStrings.Lookup(507139647);
        // 
        // countryTextBox
        // 
        this.countryTextBox.Location = new System.Drawing.Point(3, 139);
        this.countryTextBox.Name = ResourceStrings.Lookup(507007886);
        this.countryTextBox.Size = new System.Drawing.Size(557, 20);
        this.countryTextBox.TabIndex = 17;
        this.countryTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // countryLabel
        // 
        this.countryLabel.AutoSize = true;
        this.countryLabel.Location = new System.Drawing.Point(567, 141);
        this.countryLabel.Name = ResourceStrings.Lookup(507003645);
        this.countryLabel.Size = new System.Drawing.Size(48, 13);
        this.countryLabel.TabIndex = 18;
        this.countryLabel.Text = ResourceStrings.Lookup(507007908);
        // 
        // cityTextBox
        // 
        this.cityTextBox.Location = new System.Drawing.Point(3, 82);
        this.cityTextBox.Name = ResourceStrings.Lookup(507139716);
        this.cityTextBox.Size = new System.Drawing.Size(257, 20);
        this.cityTextBox.TabIndex = 5;
        this.cityTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // cityLabel
        // 
        this.cityLabel.AutoSize = true;
        this.cityLabel.Location = new System.Drawing.Point(266, 89);
        this.cityLabel.Name = ResourceStrings.Lookup(507010528);
        this.cityLabel.Size = new System.Drawing.Size(35, 13);
        this.cityLabel.TabIndex = 16;
        this.cityLabel.Text = ResourceStrings.Lookup(507139720);
        // 
        // emailTextBox
        // 
        this.emailTextBox.Location = new System.Drawing.Point(3, 55);
        this.emailTextBox.Name = ResourceStrings.Lookup(507003013);
        this.emailTextBox.Size = new System.Drawing.Size(257, 20);
        this.emailTextBox.TabIndex = 4;
        this.emailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // emailLabel
        // 
        this.emailLabel.AutoSize = true;
        this.emailLabel.Location = new System.Drawing.Point(266, 58);
        this.emailLabel.Name = ResourceStrings.Lookup(507005180);
        this.emailLabel.Size = new System.Drawing.Size(38, 13);
        this.emailLabel.TabIndex = 14;
        this.emailLabel.Text = ResourceStrings.Lookup(507018832);
        // 
        // phoneTextBox
        // 
        this.phoneTextBox.Location = new System.Drawing.Point(3, 26);
        this.phoneTextBox.Name = ResourceStrings.Lookup(507139773);
        this.phoneTextBox.Size = new System.Drawing.Size(257, 20);
        this.phoneTextBox.TabIndex = 3;
        this.phoneTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // phoneLabel
        // 
        this.phoneLabel.AutoSize = true;
        this.phoneLabel.Location = new System.Drawing.Point(266, 33);
        this.phoneLabel.Name = ResourceStrings.Lookup(507005021);
        this.phoneLabel.Size = new System.Drawing.Size(34, 13);
        this.phoneLabel.TabIndex = 12;
        this.phoneLabel.Text = ResourceStrings.Lookup(507139747);
        // 
        // addressTextBox
        // 
        this.addressTextBox.Location = new System.Drawing.Point(339, 82);
        this.addressTextBox.Name = ResourceStrings.Lookup(507139794);
        this.addressTextBox.Size = new System.Drawing.Size(221, 20);
        this.addressTextBox.TabIndex = 2;
        this.addressTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.addressTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digitsOnly_KeyPress);
        // 
        // addressLabel
        // 
        this.addressLabel.AutoSize = true;
        this.addressLabel.Location = new System.Drawing.Point(568, 85);
        this.addressLabel.Name = ResourceStrings.Lookup(507010761);
        this.addressLabel.Size = new System.Drawing.Size(35, 13);
        this.addressLabel.TabIndex = 10;
        this.addressLabel.Text = ResourceStrings.Lookup(507139783);
        // 
        // codeTextBox
        // 
        this.codeTextBox.Location = new System.Drawing.Point(338, 55);
        this.codeTextBox.Name = ResourceStrings.Lookup(507080886);
        this.codeTextBox.Size = new System.Drawing.Size(222, 20);
        this.codeTextBox.TabIndex = 1;
        this.codeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.codeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.digitsOnly_KeyPress);
        // 
        // codeLabel
        // 
        this.codeLabel.AutoSize = true;
        this.codeLabel.Location = new System.Drawing.Point(568, 58);
        this.codeLabel.Name = ResourceStrings.Lookup(507010775);
        this.codeLabel.Size = new System.Drawing.Size(36, 13);
        this.codeLabel.TabIndex = 8;
        this.codeLabel.Text = ResourceStrings.Lookup(507139826);
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new System.Drawing.Point(338, 30);
        this.nameTextBox.Name = ResourceStrings.Lookup(506992652);
        this.nameTextBox.Size = new System.Drawing.Size(222, 20);
        this.nameTextBox.TabIndex = 0;
        this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(566, 33);
        this.nameLabel.Name = ResourceStrings.Lookup(507007096);
        this.nameLabel.Size = new System.Drawing.Size(42, 13);
        this.nameLabel.TabIndex = 6;
        this.nameLabel.Text = ResourceStrings.Lookup(507139809);
        // 
        // idTextBox
        // 
        this.idTextBox.Location = new System.Drawing.Point(338, 4);
        this.idTextBox.Name = ResourceStrings.Lookup(506992665);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new System.Drawing.Size(222, 20);
        this.idTextBox.TabIndex = 6;
        this.idTextBox.TabStop = false;
        this.idTextBox.Text = ResourceStrings.Lookup(507017431);
        this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // idLabel
        // 
        this.idLabel.AutoSize = true;
        this.idLabel.Location = new System.Drawing.Point(568, 7);
        this.idLabel.Name = ResourceStrings.Lookup(507007306);
        this.idLabel.Size = new System.Drawing.Size(22, 13);
        this.idLabel.TabIndex = 4;
        this.idLabel.Text = ResourceStrings.Lookup(506997904);
        // 
        // searchPanel
        // 
        this.searchPanel.Controls.Add(this.searchByNameRadioButton);
        this.searchPanel.Controls.Add(this.searchByNumberRadioButton);
        this.searchPanel.Controls.Add(this.searchTextBox);
        this.searchPanel.Location = new System.Drawing.Point(3, 0);
        this.searchPanel.Name = ResourceStrings.Lookup(507003743);
        this.searchPanel.Size = new System.Drawing.Size(229, 59);
        this.searchPanel.TabIndex = 5;
        // 
        // searchByNameRadioButton
        // 
        this.searchByNameRadioButton.AutoSize = true;
        this.searchByNameRadioButton.Checked = true;
        this.searchByNameRadioButton.Location = new System.Drawing.Point(145, 11);
        this.searchByNameRadioButton.Name = ResourceStrings.Lookup(507297727);
        this.searchByNameRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.searchByNameRadioButton.Size = new System.Drawing.Size(80, 17);
        this.searchByNameRadioButton.TabIndex = 17;
        this.searchByNameRadioButton.TabStop = true;
        this.searchByNameRadioButton.Text = ResourceStrings.Lookup(507003818);
        this.searchByNameRadioButton.UseVisualStyleBackColor = true;
        this.searchByNameRadioButton.CheckedChanged += new System.EventHandler(this.searchByNameRadioButton_CheckedChanged);
        // 
        // searchByNumberRadioButton
        // 
        this.searchByNumberRadioButton.AutoSize = true;
        this.searchByNumberRadioButton.Location = new System.Drawing.Point(3, 10);
        this.searchByNumberRadioButton.Name = ResourceStrings.Lookup(507297699);
        this.searchByNumberRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.searchByNumberRadioButton.Size = new System.Drawing.Size(136, 17);
        this.searchByNumberRadioButton.TabIndex = 18;
        this.searchByNumberRadioButton.Text = ResourceStrings.Lookup(507297750);
        this.searchByNumberRadioButton.UseVisualStyleBackColor = true;
        // 
        // searchTextBox
        // 
        this.searchTextBox.Location = new System.Drawing.Point(3, 35);
        this.searchTextBox.Name = ResourceStrings.Lookup(507003487);
        this.searchTextBox.Size = new System.Drawing.Size(222, 20);
        this.searchTextBox.TabIndex = 6;
        this.searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
        this.searchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchTextBox_KeyPress);
        // 
        // controlsPanel
        // 
        this.controlsPanel.BackColor = System.Drawing.Color.Transparent;
        this.controlsPanel.Controls.Add(this.saveKeyLabel);
        this.controlsPanel.Controls.Add(this.cancelKeyLabel);
        this.controlsPanel.Controls.Add(this.newKeyLabel);
        this.controlsPanel.Controls.Add(this.searchPanel);
        this.controlsPanel.Controls.Add(this.saveButton);
        this.controlsPanel.Controls.Add(this.cancelButton);
        this.controlsPanel.Controls.Add(this.newButton);
        this.controlsPanel.Controls.Add(this.editPanel);
        this.controlsPanel.Location = new System.Drawing.Point(108, 63);
        this.controlsPanel.Name = ResourceStrings.Lookup(507007390);
        this.controlsPanel.Size = new System.Drawing.Size(891, 171);
        this.controlsPanel.TabIndex = 6;
        // 
        // saveKeyLabel
        // 
        this.saveKeyLabel.AutoSize = true;
        this.saveKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.saveKeyLabel.Location = new System.Drawing.Point(196, 146);
        this.saveKeyLabel.Name = ResourceStrings.Lookup(507003598);
        this.saveKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.saveKeyLabel.TabIndex = 19;
        this.saveKeyLabel.Text = ResourceStrings.Lookup(507017962);
        // 
        // cancelKeyLabel
        // 
        this.cancelKeyLabel.AutoSize = true;
        this.cancelKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.cancelKeyLabel.Location = new System.Drawing.Point(110, 145);
        this.cancelKeyLabel.Name = ResourceStrings.Lookup(506997893);
        this.cancelKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.cancelKeyLabel.TabIndex = 18;
        this.cancelKeyLabel.Text = ResourceStrings.Lookup(507017554);
        // 
        // newKeyLabel
        // 
        this.newKeyLabel.AutoSize = true;
        this.newKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.newKeyLabel.Location = new System.Drawing.Point(30, 144);
        this.newKeyLabel.Name = ResourceStrings.Lookup(506997896);
        this.newKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.newKeyLabel.TabIndex = 17;
        this.newKeyLabel.Text = ResourceStrings.Lookup(506993869);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(426, 9);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(227, 43);
        this.titleLabel.TabIndex = 19;
        this.titleLabel.Text = ResourceStrings.Lookup(507297775);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // RecordsForm8
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1227, 585);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.controlsPanel);
        this.Controls.Add(this.recordsGrid);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507297340);
        this.Text = ResourceStrings.Lookup(507220704);
        this.Load += new System.EventHandler(this.RecordsForm8_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.RecordsForm8_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordsForm8_KeyDown);
        this.Resize += new System.EventHandler(this.RecordsForm8_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
        this.editPanel.ResumeLayout(false);
        this.editPanel.PerformLayout();
        this.taxablePanel.ResumeLayout(false);
        this.taxablePanel.PerformLayout();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.controlsPanel.ResumeLayout(false);
        this.controlsPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

	}

	private global::System.Windows.Forms.DataGridView recordsGrid;
	private global::System.Windows.Forms.Button saveButton;
	private global::System.Windows.Forms.Button cancelButton;
	private global::System.Windows.Forms.Button newButton;
	private global::System.Windows.Forms.Panel editPanel;
	private global::System.Windows.Forms.TextBox codeTextBox;
	private global::System.Windows.Forms.Label codeLabel;
	private global::System.Windows.Forms.TextBox nameTextBox;
	private global::System.Windows.Forms.Label nameLabel;
	private global::System.Windows.Forms.TextBox idTextBox;
	private global::System.Windows.Forms.Label idLabel;
	private global::System.Windows.Forms.TextBox cityTextBox;
	private global::System.Windows.Forms.Label cityLabel;
	private global::System.Windows.Forms.TextBox emailTextBox;
	private global::System.Windows.Forms.Label emailLabel;
	private global::System.Windows.Forms.TextBox phoneTextBox;
	private global::System.Windows.Forms.Label phoneLabel;
	private global::System.Windows.Forms.TextBox addressTextBox;
	private global::System.Windows.Forms.Label addressLabel;
	private global::System.Windows.Forms.Panel searchPanel;
	private global::System.Windows.Forms.RadioButton searchByNameRadioButton;
	private global::System.Windows.Forms.RadioButton searchByNumberRadioButton;
	private global::System.Windows.Forms.TextBox searchTextBox;
	private global::System.Windows.Forms.Panel controlsPanel;
	private global::System.Windows.Forms.Label cancelKeyLabel;
	private global::System.Windows.Forms.Label newKeyLabel;
	private global::System.Windows.Forms.Label saveKeyLabel;
	private global::System.Windows.Forms.TextBox countryTextBox;
	private global::System.Windows.Forms.Label countryLabel;
	private global::System.Windows.Forms.Label titleLabel;
	private global::System.Windows.Forms.RadioButton taxableRadioButton;
	private global::System.Windows.Forms.RadioButton nonTaxableRadioButton;
	private global::System.Windows.Forms.Label taxableLabel;
	private global::System.Windows.Forms.Panel taxablePanel;
	private global::System.Windows.Forms.Label entryLabel;
	private global::System.Windows.Forms.ComboBox entryIdComboBox;
	private global::System.Windows.Forms.ComboBox entryNameComboBox;
	private global::System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
	private global::System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
	private global::System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;
	private global::System.Windows.Forms.DataGridViewTextBoxColumn addressColumn;
	private global::System.Windows.Forms.DataGridViewTextBoxColumn phoneColumn;
	private global::System.Windows.Forms.DataGridViewTextBoxColumn emailColumn;
	private global::System.Windows.Forms.DataGridViewTextBoxColumn cityColumn;
	private global::System.Windows.Forms.DataGridViewTextBoxColumn taxableColumn;
	private global::System.Windows.Forms.DataGridViewTextBoxColumn entryColumn;
	private global::System.Windows.Forms.DataGridViewTextBoxColumn countryColumn;
	private global::System.Windows.Forms.DataGridViewButtonColumn editColumn;
	private global::System.Windows.Forms.DataGridViewButtonColumn deleteColumn;
}
