partial class MainForm22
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
        // The container is null when the designer added no components to it.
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
        this.clientsGrid = new System.Windows.Forms.DataGridView();
        this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Name_cus = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.CountryCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Tell = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.MobileNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Edit = new System.Windows.Forms.DataGridViewButtonColumn();
        this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
        this.saveButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.newButton = new System.Windows.Forms.Button();
        this.editPanel = new System.Windows.Forms.Panel();
        this.addressTextBox = new System.Windows.Forms.TextBox();
        this.addressLabel = new System.Windows.Forms.Label();
        this.emailTextBox = new System.Windows.Forms.TextBox();
        this.emailLabel = new System.Windows.Forms.Label();
        this.mobileTextBox = new System.Windows.Forms.TextBox();
        this.mobileLabel = new System.Windows.Forms.Label();
        this.telTextBox = new System.Windows.Forms.TextBox();
        this.telLabel = new System.Windows.Forms.Label();
        this.countryCodeTextBox = new System.Windows.Forms.TextBox();
        this.countryCodeLabel = new System.Windows.Forms.Label();
        this.ipTextBox = new System.Windows.Forms.TextBox();
        this.ipLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.idLabel = new System.Windows.Forms.Label();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.nameSearchRadioButton = new System.Windows.Forms.RadioButton();
        this.numberSearchRadioButton = new System.Windows.Forms.RadioButton();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.topPanel = new System.Windows.Forms.Panel();
        this.saveKeyLabel = new System.Windows.Forms.Label();
        this.cancelKeyLabel = new System.Windows.Forms.Label();
        this.newKeyLabel = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.clientsGrid)).BeginInit();
        this.editPanel.SuspendLayout();
        this.searchPanel.SuspendLayout();
        this.topPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // clientsGrid
        // 
        this.clientsGrid.AllowUserToAddRows = false;
        this.clientsGrid.AllowUserToDeleteRows = false;
        this.clientsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.clientsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.clientsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.Id,
        this.Name_cus,
        this.IP,
        this.CountryCode,
        this.Tell,
        this.MobileNO,
        this.Email,
        this.Address,
        this.Edit,
        this.Delete});
        this.clientsGrid.Location = new System.Drawing.Point(29, 204);
        this.clientsGrid.Name = "clientsGrid";
        this.clientsGrid.ReadOnly = true;
        this.clientsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.clientsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.clientsGrid.Size = new System.Drawing.Size(1195, 414);
        this.clientsGrid.TabIndex = 4;
        this.clientsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.clientsGrid_CellClick);
        // 
        // Id
        // 
        this.Id.HeaderText = "Id";
        this.Id.MinimumWidth = 20;
        this.Id.Name = "Id";
        this.Id.ReadOnly = true;
        this.Id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.Id.Width = 60;
        // 
        // Name_cus
        // 
        this.Name_cus.HeaderText = "Client Name";
        this.Name_cus.MinimumWidth = 80;
        this.Name_cus.Name = "Name_cus";
        this.Name_cus.ReadOnly = true;
        this.Name_cus.Width = 150;
        // 
        // IP
        // 
        this.IP.HeaderText = "IP/ID";
        this.IP.MinimumWidth = 40;
        this.IP.Name = "IP";
        this.IP.ReadOnly = true;
        this.IP.Width = 120;
        // 
        // CountryCode
        // 
        this.CountryCode.HeaderText = "NatoinCode";
        this.CountryCode.MinimumWidth = 40;
        this.CountryCode.Name = "CountryCode";
        this.CountryCode.ReadOnly = true;
        // 
        // Tell
        // 
        this.Tell.HeaderText = "Tel/Fax";
        this.Tell.Name = "Tell";
        this.Tell.ReadOnly = true;
        // 
        // MobileNO
        // 
        this.MobileNO.HeaderText = "Mobile";
        this.MobileNO.Name = "MobileNO";
        this.MobileNO.ReadOnly = true;
        // 
        // Email
        // 
        this.Email.HeaderText = "Email";
        this.Email.Name = "Email";
        this.Email.ReadOnly = true;
        this.Email.Width = 150;
        // 
        // Address
        // 
        this.Address.HeaderText = "Address";
        this.Address.Name = "Address";
        this.Address.ReadOnly = true;
        this.Address.Width = 150;
        // 
        // Edit
        // 
        this.Edit.HeaderText = "";
        this.Edit.Name = "Edit";
        this.Edit.ReadOnly = true;
        this.Edit.Text = "Edit Client";
        this.Edit.UseColumnTextForButtonValue = true;
        // 
        // Delete
        // 
        this.Delete.HeaderText = "";
        this.Delete.Name = "Delete";
        this.Delete.ReadOnly = true;
        this.Delete.Text = "Delete Client";
        this.Delete.UseColumnTextForButtonValue = true;
        // 
        // saveButton
        // 
        this.saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.saveButton.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(168, 73);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new System.Drawing.Size(75, 40);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = "save";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Visible = false;
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(87, 74);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(75, 40);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = "cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // newButton
        // 
        this.newButton.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
        this.newButton.Location = new System.Drawing.Point(6, 73);
        this.newButton.Name = "newButton";
        this.newButton.Size = new System.Drawing.Size(75, 38);
        this.newButton.TabIndex = 0;
        this.newButton.Tag = "";
        this.newButton.Text = "new";
        this.newButton.UseVisualStyleBackColor = true;
        this.newButton.Click += new System.EventHandler(this.newButton_Click);
        // 
        // editPanel
        // 
        this.editPanel.Controls.Add(this.addressTextBox);
        this.editPanel.Controls.Add(this.addressLabel);
        this.editPanel.Controls.Add(this.emailTextBox);
        this.editPanel.Controls.Add(this.emailLabel);
        this.editPanel.Controls.Add(this.mobileTextBox);
        this.editPanel.Controls.Add(this.mobileLabel);
        this.editPanel.Controls.Add(this.telTextBox);
        this.editPanel.Controls.Add(this.telLabel);
        this.editPanel.Controls.Add(this.countryCodeTextBox);
        this.editPanel.Controls.Add(this.countryCodeLabel);
        this.editPanel.Controls.Add(this.ipTextBox);
        this.editPanel.Controls.Add(this.ipLabel);
        this.editPanel.Controls.Add(this.nameTextBox);
        this.editPanel.Controls.Add(this.nameLabel);
        this.editPanel.Controls.Add(this.idTextBox);
        this.editPanel.Controls.Add(this.idLabel);
        this.editPanel.Location = new System.Drawing.Point(260, 3);
        this.editPanel.Name = "editPanel";
        this.editPanel.Size = new System.Drawing.Size(628, 130);
        this.editPanel.TabIndex = 1;
        // 
        // addressTextBox
        // 
        this.addressTextBox.Location = new System.Drawing.Point(3, 107);
        this.addressTextBox.Name = "addressTextBox";
        this.addressTextBox.Size = new System.Drawing.Size(557, 20);
        this.addressTextBox.TabIndex = 17;
        this.addressTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // addressLabel
        // 
        this.addressLabel.AutoSize = true;
        this.addressLabel.Location = new System.Drawing.Point(569, 107);
        this.addressLabel.Name = "addressLabel";
        this.addressLabel.Size = new System.Drawing.Size(48, 13);
        this.addressLabel.TabIndex = 18;
        this.addressLabel.Text = "Address";
        // 
        // emailTextBox
        // 
        this.emailTextBox.Location = new System.Drawing.Point(3, 80);
        this.emailTextBox.Name = "emailTextBox";
        this.emailTextBox.Size = new System.Drawing.Size(257, 20);
        this.emailTextBox.TabIndex = 5;
        this.emailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // emailLabel
        // 
        this.emailLabel.AutoSize = true;
        this.emailLabel.Location = new System.Drawing.Point(266, 87);
        this.emailLabel.Name = "emailLabel";
        this.emailLabel.Size = new System.Drawing.Size(35, 13);
        this.emailLabel.TabIndex = 16;
        this.emailLabel.Text = "Email";
        // 
        // mobileTextBox
        // 
        this.mobileTextBox.Location = new System.Drawing.Point(3, 53);
        this.mobileTextBox.Name = "mobileTextBox";
        this.mobileTextBox.Size = new System.Drawing.Size(257, 20);
        this.mobileTextBox.TabIndex = 4;
        this.mobileTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // mobileLabel
        // 
        this.mobileLabel.AutoSize = true;
        this.mobileLabel.Location = new System.Drawing.Point(266, 56);
        this.mobileLabel.Name = "mobileLabel";
        this.mobileLabel.Size = new System.Drawing.Size(38, 13);
        this.mobileLabel.TabIndex = 14;
        this.mobileLabel.Text = "Mobile";
        // 
        // telTextBox
        // 
        this.telTextBox.Location = new System.Drawing.Point(3, 24);
        this.telTextBox.Name = "telTextBox";
        this.telTextBox.Size = new System.Drawing.Size(257, 20);
        this.telTextBox.TabIndex = 3;
        this.telTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // telLabel
        // 
        this.telLabel.AutoSize = true;
        this.telLabel.Location = new System.Drawing.Point(266, 31);
        this.telLabel.Name = "telLabel";
        this.telLabel.Size = new System.Drawing.Size(34, 13);
        this.telLabel.TabIndex = 12;
        this.telLabel.Text = "Tel/Fax";
        // 
        // countryCodeTextBox
        // 
        this.countryCodeTextBox.Location = new System.Drawing.Point(339, 80);
        this.countryCodeTextBox.Name = "countryCodeTextBox";
        this.countryCodeTextBox.Size = new System.Drawing.Size(221, 20);
        this.countryCodeTextBox.TabIndex = 2;
        this.countryCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.countryCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
        // 
        // countryCodeLabel
        // 
        this.countryCodeLabel.AutoSize = true;
        this.countryCodeLabel.Location = new System.Drawing.Point(568, 83);
        this.countryCodeLabel.Name = "countryCodeLabel";
        this.countryCodeLabel.Size = new System.Drawing.Size(35, 13);
        this.countryCodeLabel.TabIndex = 10;
        this.countryCodeLabel.Text = "NatoinCode";
        // 
        // ipTextBox
        // 
        this.ipTextBox.Location = new System.Drawing.Point(338, 53);
        this.ipTextBox.Name = "ipTextBox";
        this.ipTextBox.Size = new System.Drawing.Size(222, 20);
        this.ipTextBox.TabIndex = 1;
        this.ipTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.ipTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnly_KeyPress);
        // 
        // ipLabel
        // 
        this.ipLabel.AutoSize = true;
        this.ipLabel.Location = new System.Drawing.Point(568, 56);
        this.ipLabel.Name = "ipLabel";
        this.ipLabel.Size = new System.Drawing.Size(36, 13);
        this.ipLabel.TabIndex = 8;
        this.ipLabel.Text = "IP/ID";
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new System.Drawing.Point(338, 28);
        this.nameTextBox.Name = "nameTextBox";
        this.nameTextBox.Size = new System.Drawing.Size(222, 20);
        this.nameTextBox.TabIndex = 0;
        this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(566, 31);
        this.nameLabel.Name = "nameLabel";
        this.nameLabel.Size = new System.Drawing.Size(42, 13);
        this.nameLabel.TabIndex = 6;
        this.nameLabel.Text = "Name";
        // 
        // idTextBox
        // 
        this.idTextBox.Location = new System.Drawing.Point(338, 2);
        this.idTextBox.Name = "idTextBox";
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new System.Drawing.Size(222, 20);
        this.idTextBox.TabIndex = 6;
        this.idTextBox.TabStop = false;
        this.idTextBox.Text = "New";
        this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // idLabel
        // 
        this.idLabel.AutoSize = true;
        this.idLabel.Location = new System.Drawing.Point(568, 5);
        this.idLabel.Name = "idLabel";
        this.idLabel.Size = new System.Drawing.Size(22, 13);
        this.idLabel.TabIndex = 4;
        this.idLabel.Text = "Id";
        // 
        // searchPanel
        // 
        this.searchPanel.Controls.Add(this.nameSearchRadioButton);
        this.searchPanel.Controls.Add(this.numberSearchRadioButton);
        this.searchPanel.Controls.Add(this.searchTextBox);
        this.searchPanel.Location = new System.Drawing.Point(3, 5);
        this.searchPanel.Name = "searchPanel";
        this.searchPanel.Size = new System.Drawing.Size(229, 59);
        this.searchPanel.TabIndex = 5;
        // 
        // nameSearchRadioButton
        // 
        this.nameSearchRadioButton.AutoSize = true;
        this.nameSearchRadioButton.Checked = true;
        this.nameSearchRadioButton.Location = new System.Drawing.Point(145, 11);
        this.nameSearchRadioButton.Name = "nameSearchRadioButton";
        this.nameSearchRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.nameSearchRadioButton.Size = new System.Drawing.Size(80, 17);
        this.nameSearchRadioButton.TabIndex = 17;
        this.nameSearchRadioButton.TabStop = true;
        this.nameSearchRadioButton.Text = "Name Code";
        this.nameSearchRadioButton.UseVisualStyleBackColor = true;
        this.nameSearchRadioButton.CheckedChanged += new System.EventHandler(this.nameSearchRadioButton_CheckedChanged);
        // 
        // numberSearchRadioButton
        // 
        this.numberSearchRadioButton.AutoSize = true;
        this.numberSearchRadioButton.Location = new System.Drawing.Point(3, 10);
        this.numberSearchRadioButton.Name = "numberSearchRadioButton";
        this.numberSearchRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.numberSearchRadioButton.Size = new System.Drawing.Size(136, 17);
        this.numberSearchRadioButton.TabIndex = 18;
        this.numberSearchRadioButton.Text = "Mobile / Client ID";
        this.numberSearchRadioButton.UseVisualStyleBackColor = true;
        // 
        // searchTextBox
        // 
        this.searchTextBox.Location = new System.Drawing.Point(3, 35);
        this.searchTextBox.Name = "searchTextBox";
        this.searchTextBox.Size = new System.Drawing.Size(222, 20);
        this.searchTextBox.TabIndex = 6;
        this.searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
        this.searchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchTextBox_KeyPress);
        // 
        // topPanel
        // 
        this.topPanel.BackColor = System.Drawing.Color.Transparent;
        this.topPanel.Controls.Add(this.saveKeyLabel);
        this.topPanel.Controls.Add(this.cancelKeyLabel);
        this.topPanel.Controls.Add(this.newKeyLabel);
        this.topPanel.Controls.Add(this.searchPanel);
        this.topPanel.Controls.Add(this.saveButton);
        this.topPanel.Controls.Add(this.cancelButton);
        this.topPanel.Controls.Add(this.newButton);
        this.topPanel.Controls.Add(this.editPanel);
        this.topPanel.Location = new System.Drawing.Point(106, 59);
        this.topPanel.Name = "topPanel";
        this.topPanel.Size = new System.Drawing.Size(891, 139);
        this.topPanel.TabIndex = 6;
        this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.topPanel_Paint);
        // 
        // saveKeyLabel
        // 
        this.saveKeyLabel.AutoSize = true;
        this.saveKeyLabel.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
        this.saveKeyLabel.Location = new System.Drawing.Point(194, 119);
        this.saveKeyLabel.Name = "saveKeyLabel";
        this.saveKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.saveKeyLabel.TabIndex = 19;
        this.saveKeyLabel.Text = "@";
        // 
        // cancelKeyLabel
        // 
        this.cancelKeyLabel.AutoSize = true;
        this.cancelKeyLabel.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
        this.cancelKeyLabel.Location = new System.Drawing.Point(111, 119);
        this.cancelKeyLabel.Name = "cancelKeyLabel";
        this.cancelKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.cancelKeyLabel.TabIndex = 18;
        this.cancelKeyLabel.Text = "@";
        // 
        // newKeyLabel
        // 
        this.newKeyLabel.AutoSize = true;
        this.newKeyLabel.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
        this.newKeyLabel.Location = new System.Drawing.Point(31, 114);
        this.newKeyLabel.Name = "newKeyLabel";
        this.newKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.newKeyLabel.TabIndex = 17;
        this.newKeyLabel.Text = "@";
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(396, 9);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(251, 43);
        this.titleLabel.TabIndex = 19;
        this.titleLabel.Text = "Client Accounts";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // MainForm22
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1256, 645);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.topPanel);
        this.Controls.Add(this.clientsGrid);
        this.KeyPreview = true;
        this.Name = "MainForm22";
        this.Text = "Clients";
        this.Load += new System.EventHandler(this.MainForm22_Load);
        ((System.ComponentModel.ISupportInitialize)(this.clientsGrid)).EndInit();
        this.editPanel.ResumeLayout(false);
        this.editPanel.PerformLayout();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.topPanel.ResumeLayout(false);
        this.topPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm22_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm22_KeyDown);
        this.Resize += new System.EventHandler(this.MainForm22_Resize);

    }

    #endregion

    /// <summary>
    /// Column order is fixed: Id at index 0, Edit at 8 and Delete at 9. The CellClick handler and
    /// FillGrid depend on these indices. User-added rows are off, so the row count equals the
    /// record count.
    /// </summary>
    private System.Windows.Forms.DataGridView clientsGrid;
    private System.Windows.Forms.Button saveButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button newButton;
    private System.Windows.Forms.Panel editPanel;
    private System.Windows.Forms.TextBox ipTextBox;
    private System.Windows.Forms.Label ipLabel;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label nameLabel;
    /// <summary>
    /// The field is read-only. Its text doubles as the new-record marker that SaveClient checks.
    /// </summary>
    private System.Windows.Forms.TextBox idTextBox;
    private System.Windows.Forms.Label idLabel;
    private System.Windows.Forms.TextBox emailTextBox;
    private System.Windows.Forms.Label emailLabel;
    private System.Windows.Forms.TextBox mobileTextBox;
    private System.Windows.Forms.Label mobileLabel;
    private System.Windows.Forms.TextBox telTextBox;
    private System.Windows.Forms.Label telLabel;
    private System.Windows.Forms.TextBox countryCodeTextBox;
    private System.Windows.Forms.Label countryCodeLabel;
    private System.Windows.Forms.Panel searchPanel;
    private System.Windows.Forms.RadioButton nameSearchRadioButton;
    /// <summary>
    /// When this button is checked, the search box accepts only digits and backspace.
    /// </summary>
    private System.Windows.Forms.RadioButton numberSearchRadioButton;
    private System.Windows.Forms.TextBox searchTextBox;
    private System.Windows.Forms.Panel topPanel;
    private System.Windows.Forms.Label cancelKeyLabel;
    private System.Windows.Forms.Label newKeyLabel;
    private System.Windows.Forms.Label saveKeyLabel;
    private System.Windows.Forms.TextBox addressTextBox;
    private System.Windows.Forms.Label addressLabel;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.DataGridViewTextBoxColumn Id;
    private System.Windows.Forms.DataGridViewTextBoxColumn Name_cus;
    private System.Windows.Forms.DataGridViewTextBoxColumn IP;
    private System.Windows.Forms.DataGridViewTextBoxColumn CountryCode;
    private System.Windows.Forms.DataGridViewTextBoxColumn Tell;
    private System.Windows.Forms.DataGridViewTextBoxColumn MobileNO;
    private System.Windows.Forms.DataGridViewTextBoxColumn Email;
    private System.Windows.Forms.DataGridViewTextBoxColumn Address;
    /// <summary>
    /// The button text comes from the column itself, so every row shows the same caption.
    /// </summary>
    private System.Windows.Forms.DataGridViewButtonColumn Edit;
    private System.Windows.Forms.DataGridViewButtonColumn Delete;
}
