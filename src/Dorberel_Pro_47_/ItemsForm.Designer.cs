namespace Dorberel_Pro_47_
{
    partial class ItemsForm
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
            this.clientsGrid = new System.Windows.Forms.DataGridView();
            this.saveCloseButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.detailsPanel = new System.Windows.Forms.Panel();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.idLabel = new System.Windows.Forms.Label();
            this.topPanel = new System.Windows.Forms.Panel();
            this.f4Label = new System.Windows.Forms.Label();
            this.f3Label = new System.Windows.Forms.Label();
            this.f2Label = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.shopIdComboBox = new System.Windows.Forms.ComboBox();
            this.shopLabel = new System.Windows.Forms.Label();
            this.shopComboBox = new System.Windows.Forms.ComboBox();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.archiveColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.clientsGrid)).BeginInit();
            this.detailsPanel.SuspendLayout();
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
            this.idColumn,
            this.shopColumn,
            this.nameColumn,
            this.addressColumn,
            this.editColumn,
            this.archiveColumn});
            this.clientsGrid.Location = new System.Drawing.Point(49, 184);
            this.clientsGrid.Name = "clientsGrid";
            this.clientsGrid.ReadOnly = true;
            this.clientsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clientsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.clientsGrid.Size = new System.Drawing.Size(848, 322);
            this.clientsGrid.TabIndex = 9;
            this.clientsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.clientsGrid_CellClick);
            // 
            // saveCloseButton
            // 
            this.saveCloseButton.Font = new System.Drawing.Font("PT Sans Caption", 8F, System.Drawing.FontStyle.Bold);
            this.saveCloseButton.Location = new System.Drawing.Point(181, 66);
            this.saveCloseButton.Name = "saveCloseButton";
            this.saveCloseButton.Size = new System.Drawing.Size(75, 33);
            this.saveCloseButton.TabIndex = 7;
            this.saveCloseButton.Text = "F4-حفظ&&إغلاق";
            this.saveCloseButton.UseVisualStyleBackColor = true;
            this.saveCloseButton.Visible = false;
            this.saveCloseButton.Click += new System.EventHandler(this.saveCloseButton_Click);
            // 
            // newButton
            // 
            this.newButton.Font = new System.Drawing.Font("PT Sans Caption", 8F, System.Drawing.FontStyle.Bold);
            this.newButton.Location = new System.Drawing.Point(100, 66);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(75, 33);
            this.newButton.TabIndex = 8;
            this.newButton.Text = "F3-زبون جديد";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Visible = false;
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // editButton
            // 
            this.editButton.Font = new System.Drawing.Font("PT Sans Caption", 8F, System.Drawing.FontStyle.Bold);
            this.editButton.Location = new System.Drawing.Point(19, 66);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(75, 33);
            this.editButton.TabIndex = 5;
            this.editButton.Text = "F2-تعديل";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // detailsPanel
            // 
            this.detailsPanel.Controls.Add(this.shopIdComboBox);
            this.detailsPanel.Controls.Add(this.shopLabel);
            this.detailsPanel.Controls.Add(this.shopComboBox);
            this.detailsPanel.Controls.Add(this.addressTextBox);
            this.detailsPanel.Controls.Add(this.addressLabel);
            this.detailsPanel.Controls.Add(this.nameTextBox);
            this.detailsPanel.Controls.Add(this.nameLabel);
            this.detailsPanel.Location = new System.Drawing.Point(284, 30);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(396, 86);
            this.detailsPanel.TabIndex = 6;
            // 
            // addressTextBox
            // 
            this.addressTextBox.Location = new System.Drawing.Point(3, 56);
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = new System.Drawing.Size(319, 20);
            this.addressTextBox.TabIndex = 1;
            this.addressTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(345, 56);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(48, 13);
            this.addressLabel.TabIndex = 8;
            this.addressLabel.Text = "العنوان :";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(125, 3);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(197, 20);
            this.nameTextBox.TabIndex = 0;
            this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(325, 6);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(63, 13);
            this.nameLabel.TabIndex = 6;
            this.nameLabel.Text = "اسم المتجر :";
            // 
            // idTextBox
            // 
            this.idTextBox.Location = new System.Drawing.Point(506, 7);
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.ReadOnly = true;
            this.idTextBox.Size = new System.Drawing.Size(100, 20);
            this.idTextBox.TabIndex = 5;
            this.idTextBox.TabStop = false;
            this.idTextBox.Text = "جديد";
            this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // idLabel
            // 
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(627, 8);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(22, 13);
            this.idLabel.TabIndex = 4;
            this.idLabel.Text = "رقم :";
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.Transparent;
            this.topPanel.Controls.Add(this.f4Label);
            this.topPanel.Controls.Add(this.f3Label);
            this.topPanel.Controls.Add(this.f2Label);
            this.topPanel.Controls.Add(this.saveCloseButton);
            this.topPanel.Controls.Add(this.detailsPanel);
            this.topPanel.Controls.Add(this.newButton);
            this.topPanel.Controls.Add(this.editButton);
            this.topPanel.Controls.Add(this.idTextBox);
            this.topPanel.Controls.Add(this.idLabel);
            this.topPanel.ForeColor = System.Drawing.Color.Black;
            this.topPanel.Location = new System.Drawing.Point(135, 59);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(688, 119);
            this.topPanel.TabIndex = 10;
            // 
            // f4Label
            // 
            this.f4Label.AutoSize = true;
            this.f4Label.Font = new System.Drawing.Font("PT Sans Caption", 9F, System.Drawing.FontStyle.Bold);
            this.f4Label.Location = new System.Drawing.Point(212, 102);
            this.f4Label.Name = "f4Label";
            this.f4Label.Size = new System.Drawing.Size(21, 14);
            this.f4Label.TabIndex = 47;
            this.f4Label.Text = "F4";
            // 
            // f3Label
            // 
            this.f3Label.AutoSize = true;
            this.f3Label.Font = new System.Drawing.Font("PT Sans Caption", 9F, System.Drawing.FontStyle.Bold);
            this.f3Label.Location = new System.Drawing.Point(130, 101);
            this.f3Label.Name = "f3Label";
            this.f3Label.Size = new System.Drawing.Size(21, 14);
            this.f3Label.TabIndex = 46;
            this.f3Label.Text = "F3";
            // 
            // f2Label
            // 
            this.f2Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.f2Label.AutoSize = true;
            this.f2Label.Font = new System.Drawing.Font("PT Sans Caption", 9F, System.Drawing.FontStyle.Bold);
            this.f2Label.Location = new System.Drawing.Point(39, 102);
            this.f2Label.Name = "f2Label";
            this.f2Label.Size = new System.Drawing.Size(21, 14);
            this.f2Label.TabIndex = 45;
            this.f2Label.Text = "F2";
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Font = new System.Drawing.Font("PT Sans", 27F, System.Drawing.FontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.Black;
            this.titleLabel.Location = new System.Drawing.Point(364, 9);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(235, 43);
            this.titleLabel.TabIndex = 42;
            this.titleLabel.Text = "العملاء الخارجيين";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shopIdComboBox
            // 
            this.shopIdComboBox.FormattingEnabled = true;
            this.shopIdComboBox.Location = new System.Drawing.Point(149, 32);
            this.shopIdComboBox.Name = "shopIdComboBox";
            this.shopIdComboBox.Size = new System.Drawing.Size(10, 21);
            this.shopIdComboBox.TabIndex = 108;
            this.shopIdComboBox.Visible = false;
            this.shopIdComboBox.SelectedIndexChanged += new System.EventHandler(this.shopIdComboBox_SelectedIndexChanged);
            // 
            // shopLabel
            // 
            this.shopLabel.AutoSize = true;
            this.shopLabel.Location = new System.Drawing.Point(328, 32);
            this.shopLabel.Name = "shopLabel";
            this.shopLabel.Size = new System.Drawing.Size(49, 13);
            this.shopLabel.TabIndex = 106;
            this.shopLabel.Text = "المحل :";
            // 
            // shopComboBox
            // 
            this.shopComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shopComboBox.FormattingEnabled = true;
            this.shopComboBox.Location = new System.Drawing.Point(125, 29);
            this.shopComboBox.Name = "shopComboBox";
            this.shopComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.shopComboBox.Size = new System.Drawing.Size(197, 21);
            this.shopComboBox.TabIndex = 107;
            this.shopComboBox.SelectedIndexChanged += new System.EventHandler(this.shopComboBox_SelectedIndexChanged);
            // 
            // idColumn
            // 
            this.idColumn.HeaderText = "الرقم";
            this.idColumn.MinimumWidth = 20;
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Width = 60;
            // 
            // shopColumn
            // 
            this.shopColumn.HeaderText = "المتجر";
            this.shopColumn.Name = "shopColumn";
            this.shopColumn.ReadOnly = true;
            this.shopColumn.Width = 150;
            // 
            // nameColumn
            // 
            this.nameColumn.HeaderText = "اسم المتجر :";
            this.nameColumn.MinimumWidth = 80;
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            this.nameColumn.Width = 150;
            // 
            // addressColumn
            // 
            this.addressColumn.HeaderText = "العنوان :";
            this.addressColumn.MinimumWidth = 40;
            this.addressColumn.Name = "addressColumn";
            this.addressColumn.ReadOnly = true;
            this.addressColumn.Width = 120;
            // 
            // editColumn
            // 
            this.editColumn.HeaderText = "";
            this.editColumn.Name = "editColumn";
            this.editColumn.ReadOnly = true;
            this.editColumn.Text = "تعديل";
            this.editColumn.UseColumnTextForButtonValue = true;
            // 
            // archiveColumn
            // 
            this.archiveColumn.HeaderText = "";
            this.archiveColumn.Name = "archiveColumn";
            this.archiveColumn.ReadOnly = true;
            this.archiveColumn.Text = "نقل للارشيف";
            this.archiveColumn.UseColumnTextForButtonValue = true;
            // 
            // Form21
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(947, 532);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.clientsGrid);
            this.KeyPreview = true;
            this.Name = "Form21";
            this.Text = "الزبائن";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form21_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form21_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form21_KeyDown);
            this.Resize += new System.EventHandler(this.Form21_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.clientsGrid)).EndInit();
            this.detailsPanel.ResumeLayout(false);
            this.detailsPanel.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView clientsGrid;
        private System.Windows.Forms.Button saveCloseButton;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Panel detailsPanel;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.Label idLabel;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label f4Label;
        private System.Windows.Forms.Label f3Label;
        private System.Windows.Forms.Label f2Label;
        private System.Windows.Forms.ComboBox shopIdComboBox;
        private System.Windows.Forms.Label shopLabel;
        private System.Windows.Forms.ComboBox shopComboBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressColumn;
        private System.Windows.Forms.DataGridViewButtonColumn editColumn;
        private System.Windows.Forms.DataGridViewButtonColumn archiveColumn;

    }
}
