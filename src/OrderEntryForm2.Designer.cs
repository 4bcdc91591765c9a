using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class OrderEntryForm2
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
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.productComboBox = new System.Windows.Forms.ComboBox();
        this.priceTypeLabel = new System.Windows.Forms.Label();
        this.qtyTextBox = new TextBox();
        this.qtyLabel = new System.Windows.Forms.Label();
        this.priceTypeComboBox = new System.Windows.Forms.ComboBox();
        this.priceTypeIdComboBox = new System.Windows.Forms.ComboBox();
        this.itemsGrid = new DataGridView();
        this.addButton = new System.Windows.Forms.Button();
        this.submitButton = new System.Windows.Forms.Button();
        this.sourceBranchComboBox = new System.Windows.Forms.ComboBox();
        this.sourceBranchIdComboBox = new System.Windows.Forms.ComboBox();
        this.destBranchLabel = new Label();
        this.keywordTextBox = new TextBox();
        this.productLabel = new Label();
        this.datePicker = new System.Windows.Forms.DateTimePicker();
        this.dateLabel = new Label();
        this.totalItemsLabel = new Label();
        this.itemCountLabel = new Label();
        this.remarksLabel = new Label();
        this.remarksTextBox = new TextBox();
        this.numberLabel = new Label();
        this.numberTextBox = new TextBox();
        this.entryPanel = new System.Windows.Forms.Panel();
        this.serialTextBox = new System.Windows.Forms.TextBox();
        this.pricePanel = new System.Windows.Forms.Panel();
        this.totalTextBox = new System.Windows.Forms.TextBox();
        this.totalLabel = new System.Windows.Forms.Label();
        this.priceLabel = new System.Windows.Forms.Label();
        this.priceTextBox = new System.Windows.Forms.TextBox();
        this.productPanel = new System.Windows.Forms.Panel();
        this.serialLabel = new System.Windows.Forms.Label();
        this.destBranchIdComboBox = new System.Windows.Forms.ComboBox();
        this.destBranchComboBox = new System.Windows.Forms.ComboBox();
        this.sourceBranchLabel = new System.Windows.Forms.Label();
        this.barcodeTextBox = new TextBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.barcodeLabel = new System.Windows.Forms.Label();
        this.groupLabel = new System.Windows.Forms.Label();
        this.categoryIdComboBox = new System.Windows.Forms.ComboBox();
        this.categoryComboBox = new System.Windows.Forms.ComboBox();
        this.groupIdComboBox = new System.Windows.Forms.ComboBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.groupComboBox = new System.Windows.Forms.ComboBox();
        this.keywordLabel = new System.Windows.Forms.Label();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.groupPanel = new System.Windows.Forms.Panel();
        this.hintLabel0 = new Label();
        this.hintLabel1 = new Label();
        this.hintLabel2 = new Label();
        this.hintLabel3 = new Label();
        this.hintLabel4 = new Label();
        this.hintLabel5 = new Label();
        this.hintLabel6 = new Label();
        this.hintLabel7 = new Label();
        this.hintLabel8 = new Label();
        this.hintLabel9 = new Label();
        this.hintPanel = new System.Windows.Forms.Panel();
        this.hintLabel10 = new Label();
        this.hintLabel11 = new Label();
        this.hintLabel12 = new Label();
        this.hintLabel13 = new Label();
        this.hintLabel14 = new Label();
        this.hintLabel15 = new Label();
        this.sourcePeriodIdComboBox = new System.Windows.Forms.ComboBox();
        this.sourcePeriodLabel = new Label();
        this.sourcePeriodComboBox = new System.Windows.Forms.ComboBox();
        this.destPeriodIdComboBox = new System.Windows.Forms.ComboBox();
        this.destPeriodLabel = new Label();
        this.destPeriodComboBox = new System.Windows.Forms.ComboBox();
        this.productIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unitIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.qtyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.serialColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.taxIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hasSerialColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.discountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.removeColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        this.entryPanel.SuspendLayout();
        this.pricePanel.SuspendLayout();
        this.productPanel.SuspendLayout();
        this.searchPanel.SuspendLayout();
        this.groupPanel.SuspendLayout();
        this.hintPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // mp
        // 
        this.productComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.productComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.productComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.productComboBox.FormattingEnabled = true;
        this.productComboBox.Location = new System.Drawing.Point(121, 4);
        this.productComboBox.Name = "mp";
        this.productComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.productComboBox.Size = new System.Drawing.Size(380, 21);
        this.productComboBox.TabIndex = 0;
        this.productComboBox.SelectedIndexChanged += new System.EventHandler(this.ProductComboBox_SelectedIndexChanged);
        // 
        // emq
        // 
        this.priceTypeLabel.AutoSize = true;
        this.priceTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.priceTypeLabel.Location = new System.Drawing.Point(313, 8);
        this.priceTypeLabel.Name = "emq";
        this.priceTypeLabel.Size = new System.Drawing.Size(36, 13);
        this.priceTypeLabel.TabIndex = 51;
        this.priceTypeLabel.Text = "condition";
        // 
        // emc
        // 
        this.qtyTextBox.Location = new System.Drawing.Point(2, 5);
        this.qtyTextBox.Name = "emc";
        this.qtyTextBox.Size = new System.Drawing.Size(75, 20);
        this.qtyTextBox.TabIndex = 1;
        this.qtyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.qtyTextBox.TextChanged += new System.EventHandler(this.QtyTextBox_TextChanged);
        this.qtyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // egd
        // 
        this.qtyLabel.AutoSize = true;
        this.qtyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.qtyLabel.Location = new System.Drawing.Point(82, 9);
        this.qtyLabel.Name = "egd";
        this.qtyLabel.Size = new System.Drawing.Size(36, 13);
        this.qtyLabel.TabIndex = 50;
        this.qtyLabel.Text = "qty";
        // 
        // ega
        // 
        this.priceTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.priceTypeComboBox.FormattingEnabled = true;
        this.priceTypeComboBox.Location = new System.Drawing.Point(212, 4);
        this.priceTypeComboBox.Name = "ega";
        this.priceTypeComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.priceTypeComboBox.Size = new System.Drawing.Size(97, 21);
        this.priceTypeComboBox.TabIndex = 1;
        this.priceTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.PriceTypeComboBox_SelectedIndexChanged);
        // 
        // prod_code
        // 
        this.priceTypeIdComboBox.FormattingEnabled = true;
        this.priceTypeIdComboBox.Location = new System.Drawing.Point(276, 3);
        this.priceTypeIdComboBox.Name = "prod_code";
        this.priceTypeIdComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.priceTypeIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.priceTypeIdComboBox.TabIndex = 48;
        this.priceTypeIdComboBox.Visible = false;
        this.priceTypeIdComboBox.SelectedIndexChanged += new System.EventHandler(this.PriceTypeIdComboBox_SelectedIndexChanged);
        // 
        // dgv
        // 
        this.itemsGrid.AllowUserToAddRows = false;
        this.itemsGrid.AllowUserToDeleteRows = false;
        this.itemsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.itemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.productIdColumn,
        this.unitIdColumn,
        this.descriptionColumn,
        this.qtyColumn,
        this.priceTypeColumn,
        this.priceColumn,
        this.totalColumn,
        this.serialColumn,
        this.taxIdColumn,
        this.hasSerialColumn,
        this.discountColumn,
        this.editColumn,
        this.removeColumn});
        this.itemsGrid.Location = new System.Drawing.Point(35, 182);
        this.itemsGrid.MultiSelect = false;
        this.itemsGrid.Name = "dgv";
        this.itemsGrid.ReadOnly = true;
        this.itemsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemsGrid.RowHeadersWidth = 5;
        this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.itemsGrid.Size = new System.Drawing.Size(1131, 265);
        this.itemsGrid.TabIndex = 1;
        this.itemsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ItemsGrid_CellClick);
        // 
        // emw
        // 
        this.addButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
        this.addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.addButton.Location = new System.Drawing.Point(3, 4);
        this.addButton.Name = "emw";
        this.addButton.Size = new System.Drawing.Size(45, 25);
        this.addButton.TabIndex = 4;
        this.addButton.Text = "Add";
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.AddButton_Click);
        // 
        // emx
        // 
        this.submitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.submitButton.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
        this.submitButton.Location = new System.Drawing.Point(35, 482);
        this.submitButton.Name = "emx";
        this.submitButton.Size = new System.Drawing.Size(107, 40);
        this.submitButton.TabIndex = 9;
        this.submitButton.Text = "submit";
        this.submitButton.UseVisualStyleBackColor = true;
        this.submitButton.Click += new System.EventHandler(this.SubmitButton_Click);
        // 
        // emk
        // 
        this.sourceBranchComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sourceBranchComboBox.FormattingEnabled = true;
        this.sourceBranchComboBox.Location = new System.Drawing.Point(35, 95);
        this.sourceBranchComboBox.Name = "emk";
        this.sourceBranchComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.sourceBranchComboBox.Size = new System.Drawing.Size(220, 21);
        this.sourceBranchComboBox.TabIndex = 3;
        this.sourceBranchComboBox.SelectedIndexChanged += new System.EventHandler(this.SourceBranchComboBox_SelectedIndexChanged);
        // 
        // egm
        // 
        this.sourceBranchIdComboBox.FormattingEnabled = true;
        this.sourceBranchIdComboBox.Location = new System.Drawing.Point(159, 98);
        this.sourceBranchIdComboBox.Name = "egm";
        this.sourceBranchIdComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.sourceBranchIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.sourceBranchIdComboBox.TabIndex = 0;
        this.sourceBranchIdComboBox.Visible = false;
        this.sourceBranchIdComboBox.SelectedIndexChanged += new System.EventHandler(this.SourceBranchIdComboBox_SelectedIndexChanged);
        // 
        // lb
        // 
        this.destBranchLabel.AutoSize = true;
        this.destBranchLabel.BackColor = System.Drawing.Color.Transparent;
        this.destBranchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.destBranchLabel.Location = new System.Drawing.Point(261, 39);
        this.destBranchLabel.Name = "lb";
        this.destBranchLabel.Size = new System.Drawing.Size(61, 13);
        this.destBranchLabel.TabIndex = 3;
        this.destBranchLabel.Text = "sales_man";
        // 
        // btp
        // 
        this.keywordTextBox.ForeColor = System.Drawing.Color.Gray;
        this.keywordTextBox.Location = new System.Drawing.Point(10, 31);
        this.keywordTextBox.Name = "btp";
        this.keywordTextBox.Size = new System.Drawing.Size(174, 20);
        this.keywordTextBox.TabIndex = 0;
        this.keywordTextBox.Text = "Enter Keyword or leave blank";
        this.keywordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.keywordTextBox.TextChanged += new System.EventHandler(this.KeywordTextBox_TextChanged);
        this.keywordTextBox.Enter += new System.EventHandler(this.KeywordTextBox_Enter);
        // 
        // eha
        // 
        this.productLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.productLabel.AutoSize = true;
        this.productLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.productLabel.Location = new System.Drawing.Point(502, 8);
        this.productLabel.Name = "eha";
        this.productLabel.Size = new System.Drawing.Size(36, 13);
        this.productLabel.TabIndex = 78;
        this.productLabel.Text = "refer_id";
        // 
        // hb
        // 
        this.datePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.datePicker.Location = new System.Drawing.Point(870, 38);
        this.datePicker.Name = "hb";
        this.datePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.datePicker.RightToLeftLayout = true;
        this.datePicker.Size = new System.Drawing.Size(245, 20);
        this.datePicker.TabIndex = 4;
        // 
        // emu
        // 
        this.dateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.dateLabel.AutoSize = true;
        this.dateLabel.BackColor = System.Drawing.Color.Transparent;
        this.dateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.dateLabel.Location = new System.Drawing.Point(1123, 41);
        this.dateLabel.Name = "emu";
        this.dateLabel.Size = new System.Drawing.Size(31, 13);
        this.dateLabel.TabIndex = 81;
        this.dateLabel.Text = "date*";
        // 
        // dun
        // 
        this.totalItemsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.totalItemsLabel.AutoSize = true;
        this.totalItemsLabel.BackColor = System.Drawing.Color.Transparent;
        this.totalItemsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.totalItemsLabel.Location = new System.Drawing.Point(1099, 452);
        this.totalItemsLabel.Name = "dun";
        this.totalItemsLabel.Size = new System.Drawing.Size(64, 13);
        this.totalItemsLabel.TabIndex = 83;
        this.totalItemsLabel.Text = "total_items";
        // 
        // dup
        // 
        this.itemCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.itemCountLabel.AutoSize = true;
        this.itemCountLabel.BackColor = System.Drawing.Color.Transparent;
        this.itemCountLabel.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.itemCountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemCountLabel.Location = new System.Drawing.Point(1078, 452);
        this.itemCountLabel.Name = "dup";
        this.itemCountLabel.Size = new System.Drawing.Size(14, 13);
        this.itemCountLabel.TabIndex = 84;
        this.itemCountLabel.Text = "0";
        // 
        // edn
        // 
        this.remarksLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.remarksLabel.AutoSize = true;
        this.remarksLabel.BackColor = System.Drawing.Color.Transparent;
        this.remarksLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.remarksLabel.Location = new System.Drawing.Point(1098, 474);
        this.remarksLabel.Name = "edn";
        this.remarksLabel.Size = new System.Drawing.Size(48, 13);
        this.remarksLabel.TabIndex = 86;
        this.remarksLabel.Text = "remarks";
        // 
        // emj
        // 
        this.remarksTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.remarksTextBox.Location = new System.Drawing.Point(164, 472);
        this.remarksTextBox.MaxLength = 255;
        this.remarksTextBox.Multiline = true;
        this.remarksTextBox.Name = "emj";
        this.remarksTextBox.Size = new System.Drawing.Size(928, 50);
        this.remarksTextBox.TabIndex = 10;
        this.remarksTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // eg
        // 
        this.numberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.numberLabel.AutoSize = true;
        this.numberLabel.BackColor = System.Drawing.Color.Transparent;
        this.numberLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.numberLabel.Location = new System.Drawing.Point(1118, 16);
        this.numberLabel.Name = "eg";
        this.numberLabel.Size = new System.Drawing.Size(49, 13);
        this.numberLabel.TabIndex = 88;
        this.numberLabel.Text = "reg_code";
        // 
        // eg
        // 
        this.numberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.numberTextBox.Location = new System.Drawing.Point(870, 12);
        this.numberTextBox.Name = "eg";
        this.numberTextBox.ReadOnly = true;
        this.numberTextBox.Size = new System.Drawing.Size(245, 20);
        this.numberTextBox.TabIndex = 87;
        this.numberTextBox.TabStop = false;
        this.numberTextBox.Text = "0";
        this.numberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // hlpnl
        // 
        this.entryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.entryPanel.BackColor = System.Drawing.Color.Transparent;
        this.entryPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.entryPanel.Controls.Add(this.serialTextBox);
        this.entryPanel.Controls.Add(this.pricePanel);
        this.entryPanel.Controls.Add(this.serialLabel);
        this.entryPanel.Controls.Add(this.addButton);
        this.entryPanel.Location = new System.Drawing.Point(35, 138);
        this.entryPanel.Name = "hlpnl";
        this.entryPanel.Size = new System.Drawing.Size(1128, 36);
        this.entryPanel.TabIndex = 0;
        // 
        // emt
        // 
        this.serialTextBox.Location = new System.Drawing.Point(53, 7);
        this.serialTextBox.Name = "emt";
        this.serialTextBox.Size = new System.Drawing.Size(117, 20);
        this.serialTextBox.TabIndex = 2;
        this.serialTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.serialTextBox.TextChanged += new System.EventHandler(this.SerialTextBox_TextChanged);
        this.serialTextBox.Enter += new System.EventHandler(this.SerialTextBox_Enter);
        this.serialTextBox.Leave += new System.EventHandler(this.SerialTextBox_Leave);
        // 
        // hpn
        // 
        this.pricePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.pricePanel.Controls.Add(this.totalTextBox);
        this.pricePanel.Controls.Add(this.totalLabel);
        this.pricePanel.Controls.Add(this.priceLabel);
        this.pricePanel.Controls.Add(this.priceTextBox);
        this.pricePanel.Controls.Add(this.productPanel);
        this.pricePanel.Controls.Add(this.priceTypeLabel);
        this.pricePanel.Controls.Add(this.priceTypeIdComboBox);
        this.pricePanel.Controls.Add(this.priceTypeComboBox);
        this.pricePanel.Location = new System.Drawing.Point(239, 1);
        this.pricePanel.Name = "hpn";
        this.pricePanel.Size = new System.Drawing.Size(887, 29);
        this.pricePanel.TabIndex = 1;
        // 
        // emr
        // 
        this.totalTextBox.Location = new System.Drawing.Point(3, 4);
        this.totalTextBox.Name = "emr";
        this.totalTextBox.Size = new System.Drawing.Size(63, 20);
        this.totalTextBox.TabIndex = 62;
        this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.totalTextBox.TextChanged += new System.EventHandler(this.TotalTextBox_TextChanged);
        this.totalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // bts
        // 
        this.totalLabel.AutoSize = true;
        this.totalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.totalLabel.Location = new System.Drawing.Point(66, 7);
        this.totalLabel.Name = "bts";
        this.totalLabel.Size = new System.Drawing.Size(48, 13);
        this.totalLabel.TabIndex = 64;
        this.totalLabel.Text = "nett_value";
        // 
        // ems
        // 
        this.priceLabel.AutoSize = true;
        this.priceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.priceLabel.Location = new System.Drawing.Point(178, 9);
        this.priceLabel.Name = "ems";
        this.priceLabel.Size = new System.Drawing.Size(29, 13);
        this.priceLabel.TabIndex = 63;
        this.priceLabel.Text = "price";
        // 
        // ekt
        // 
        this.priceTextBox.Location = new System.Drawing.Point(114, 5);
        this.priceTextBox.Name = "ekt";
        this.priceTextBox.Size = new System.Drawing.Size(61, 20);
        this.priceTextBox.TabIndex = 61;
        this.priceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.priceTextBox.TextChanged += new System.EventHandler(this.PriceTextBox_TextChanged);
        this.priceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
        // 
        // bds
        // 
        this.productPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.productPanel.Controls.Add(this.productLabel);
        this.productPanel.Controls.Add(this.qtyLabel);
        this.productPanel.Controls.Add(this.qtyTextBox);
        this.productPanel.Controls.Add(this.productComboBox);
        this.productPanel.Location = new System.Drawing.Point(348, 0);
        this.productPanel.Name = "bds";
        this.productPanel.Size = new System.Drawing.Size(539, 29);
        this.productPanel.TabIndex = 0;
        // 
        // her
        // 
        this.serialLabel.AutoSize = true;
        this.serialLabel.BackColor = System.Drawing.Color.Transparent;
        this.serialLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.serialLabel.Location = new System.Drawing.Point(176, 11);
        this.serialLabel.Name = "her";
        this.serialLabel.Size = new System.Drawing.Size(61, 13);
        this.serialLabel.TabIndex = 1;
        this.serialLabel.Text = "product_id";
        // 
        // egn
        // 
        this.destBranchIdComboBox.FormattingEnabled = true;
        this.destBranchIdComboBox.Location = new System.Drawing.Point(154, 38);
        this.destBranchIdComboBox.Name = "egn";
        this.destBranchIdComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.destBranchIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.destBranchIdComboBox.TabIndex = 69;
        this.destBranchIdComboBox.Visible = false;
        this.destBranchIdComboBox.SelectedIndexChanged += new System.EventHandler(this.DestBranchIdComboBox_SelectedIndexChanged);
        // 
        // ego
        // 
        this.destBranchComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.destBranchComboBox.FormattingEnabled = true;
        this.destBranchComboBox.Location = new System.Drawing.Point(35, 37);
        this.destBranchComboBox.Name = "ego";
        this.destBranchComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.destBranchComboBox.Size = new System.Drawing.Size(220, 21);
        this.destBranchComboBox.TabIndex = 0;
        this.destBranchComboBox.SelectedIndexChanged += new System.EventHandler(this.DestBranchComboBox_SelectedIndexChanged);
        // 
        // ei
        // 
        this.sourceBranchLabel.AutoSize = true;
        this.sourceBranchLabel.BackColor = System.Drawing.Color.Transparent;
        this.sourceBranchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.sourceBranchLabel.Location = new System.Drawing.Point(261, 99);
        this.sourceBranchLabel.Name = "ei";
        this.sourceBranchLabel.Size = new System.Drawing.Size(61, 13);
        this.sourceBranchLabel.TabIndex = 70;
        this.sourceBranchLabel.Text = "sales_man";
        // 
        // emf
        // 
        this.barcodeTextBox.Location = new System.Drawing.Point(10, 6);
        this.barcodeTextBox.Name = "emf";
        this.barcodeTextBox.Size = new System.Drawing.Size(174, 20);
        this.barcodeTextBox.TabIndex = 79;
        this.barcodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.barcodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BarcodeTextBox_KeyPress);
        // 
        // blb
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Ebrima", 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.titleLabel.Location = new System.Drawing.Point(429, 15);
        this.titleLabel.Name = "blb";
        this.titleLabel.Size = new System.Drawing.Size(289, 43);
        this.titleLabel.TabIndex = 3;
        this.titleLabel.Text = "Sales Invoice";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ees
        // 
        this.barcodeLabel.AutoSize = true;
        this.barcodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.barcodeLabel.Location = new System.Drawing.Point(194, 9);
        this.barcodeLabel.Name = "ees";
        this.barcodeLabel.Size = new System.Drawing.Size(32, 13);
        this.barcodeLabel.TabIndex = 95;
        this.barcodeLabel.Text = "total";
        // 
        // eij
        // 
        this.groupLabel.AutoSize = true;
        this.groupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.groupLabel.Location = new System.Drawing.Point(183, 8);
        this.groupLabel.Name = "eij";
        this.groupLabel.Size = new System.Drawing.Size(48, 13);
        this.groupLabel.TabIndex = 101;
        this.groupLabel.Text = "tax_code";
        // 
        // bgi
        // 
        this.categoryIdComboBox.FormattingEnabled = true;
        this.categoryIdComboBox.Location = new System.Drawing.Point(9, 28);
        this.categoryIdComboBox.Name = "bgi";
        this.categoryIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.categoryIdComboBox.TabIndex = 97;
        this.categoryIdComboBox.Visible = false;
        this.categoryIdComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryIdComboBox_SelectedIndexChanged);
        // 
        // ehr
        // 
        this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Location = new System.Drawing.Point(4, 30);
        this.categoryComboBox.Name = "ehr";
        this.categoryComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryComboBox.Size = new System.Drawing.Size(174, 21);
        this.categoryComboBox.TabIndex = 1;
        this.categoryComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryComboBox_SelectedIndexChanged);
        // 
        // btb
        // 
        this.groupIdComboBox.FormattingEnabled = true;
        this.groupIdComboBox.Location = new System.Drawing.Point(9, 3);
        this.groupIdComboBox.Name = "btb";
        this.groupIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.groupIdComboBox.TabIndex = 100;
        this.groupIdComboBox.Visible = false;
        this.groupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupIdComboBox_SelectedIndexChanged);
        // 
        // eid
        // 
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.categoryLabel.Location = new System.Drawing.Point(180, 33);
        this.categoryLabel.Name = "eid";
        this.categoryLabel.Size = new System.Drawing.Size(52, 13);
        this.categoryLabel.TabIndex = 98;
        this.categoryLabel.Text = "area_code";
        // 
        // hm
        // 
        this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupComboBox.FormattingEnabled = true;
        this.groupComboBox.Location = new System.Drawing.Point(4, 3);
        this.groupComboBox.Name = "hm";
        this.groupComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupComboBox.Size = new System.Drawing.Size(173, 21);
        this.groupComboBox.TabIndex = 0;
        this.groupComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupComboBox_SelectedIndexChanged);
        // 
        // bfk
        // 
        this.keywordLabel.AutoSize = true;
        this.keywordLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.keywordLabel.Location = new System.Drawing.Point(194, 34);
        this.keywordLabel.Name = "bfk";
        this.keywordLabel.Size = new System.Drawing.Size(33, 13);
        this.keywordLabel.TabIndex = 102;
        this.keywordLabel.Text = "code";
        // 
        // pnl1
        // 
        this.searchPanel.BackColor = System.Drawing.Color.Transparent;
        this.searchPanel.Controls.Add(this.keywordLabel);
        this.searchPanel.Controls.Add(this.barcodeLabel);
        this.searchPanel.Controls.Add(this.barcodeTextBox);
        this.searchPanel.Controls.Add(this.keywordTextBox);
        this.searchPanel.Location = new System.Drawing.Point(587, 81);
        this.searchPanel.Name = "pnl1";
        this.searchPanel.Size = new System.Drawing.Size(234, 54);
        this.searchPanel.TabIndex = 4;
        // 
        // hmp
        // 
        this.groupPanel.BackColor = System.Drawing.Color.Transparent;
        this.groupPanel.Controls.Add(this.groupLabel);
        this.groupPanel.Controls.Add(this.groupIdComboBox);
        this.groupPanel.Controls.Add(this.categoryIdComboBox);
        this.groupPanel.Controls.Add(this.groupComboBox);
        this.groupPanel.Controls.Add(this.categoryComboBox);
        this.groupPanel.Controls.Add(this.categoryLabel);
        this.groupPanel.Location = new System.Drawing.Point(823, 83);
        this.groupPanel.Name = "hmp";
        this.groupPanel.Size = new System.Drawing.Size(235, 52);
        this.groupPanel.TabIndex = 5;
        this.groupPanel.Visible = false;
        // 
        // epi0
        // 
        this.hintLabel0.AutoSize = true;
        this.hintLabel0.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel0.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel0.Location = new System.Drawing.Point(5, 6);
        this.hintLabel0.Name = "epi0";
        this.hintLabel0.Size = new System.Drawing.Size(20, 13);
        this.hintLabel0.TabIndex = 105;
        this.hintLabel0.Text = "no";
        // 
        // epi1
        // 
        this.hintLabel1.AutoSize = true;
        this.hintLabel1.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel1.Location = new System.Drawing.Point(31, 6);
        this.hintLabel1.Name = "epi1";
        this.hintLabel1.Size = new System.Drawing.Size(30, 13);
        this.hintLabel1.TabIndex = 106;
        this.hintLabel1.Text = "code";
        // 
        // epi2
        // 
        this.hintLabel2.AutoSize = true;
        this.hintLabel2.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel2.Location = new System.Drawing.Point(93, 6);
        this.hintLabel2.Name = "epi2";
        this.hintLabel2.Size = new System.Drawing.Size(42, 13);
        this.hintLabel2.TabIndex = 108;
        this.hintLabel2.Text = "barcode";
        // 
        // epi3
        // 
        this.hintLabel3.AutoSize = true;
        this.hintLabel3.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel3.Location = new System.Drawing.Point(67, 6);
        this.hintLabel3.Name = "epi3";
        this.hintLabel3.Size = new System.Drawing.Size(20, 13);
        this.hintLabel3.TabIndex = 107;
        this.hintLabel3.Text = "dc#";
        // 
        // epi4
        // 
        this.hintLabel4.AutoSize = true;
        this.hintLabel4.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel4.Location = new System.Drawing.Point(163, 6);
        this.hintLabel4.Name = "epi4";
        this.hintLabel4.Size = new System.Drawing.Size(119, 13);
        this.hintLabel4.TabIndex = 110;
        this.hintLabel4.Text = "description";
        // 
        // epi5
        // 
        this.hintLabel5.AutoSize = true;
        this.hintLabel5.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel5.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel5.Location = new System.Drawing.Point(137, 6);
        this.hintLabel5.Name = "epi5";
        this.hintLabel5.Size = new System.Drawing.Size(20, 13);
        this.hintLabel5.TabIndex = 109;
        this.hintLabel5.Text = "id#";
        // 
        // epi6
        // 
        this.hintLabel6.AutoSize = true;
        this.hintLabel6.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel6.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel6.Location = new System.Drawing.Point(313, 6);
        this.hintLabel6.Name = "epi6";
        this.hintLabel6.Size = new System.Drawing.Size(105, 13);
        this.hintLabel6.TabIndex = 112;
        this.hintLabel6.Text = "enter_on";
        // 
        // epi7
        // 
        this.hintLabel7.AutoSize = true;
        this.hintLabel7.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel7.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel7.Location = new System.Drawing.Point(287, 6);
        this.hintLabel7.Name = "epi7";
        this.hintLabel7.Size = new System.Drawing.Size(20, 13);
        this.hintLabel7.TabIndex = 111;
        this.hintLabel7.Text = "id#";
        // 
        // epi8
        // 
        this.hintLabel8.AutoSize = true;
        this.hintLabel8.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel8.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel8.Location = new System.Drawing.Point(733, 6);
        this.hintLabel8.Name = "epi8";
        this.hintLabel8.Size = new System.Drawing.Size(107, 13);
        this.hintLabel8.TabIndex = 116;
        this.hintLabel8.Text = "nett_value";
        // 
        // epi9
        // 
        this.hintLabel9.AutoSize = true;
        this.hintLabel9.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel9.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel9.Location = new System.Drawing.Point(700, 6);
        this.hintLabel9.Name = "epi9";
        this.hintLabel9.Size = new System.Drawing.Size(27, 13);
        this.hintLabel9.TabIndex = 115;
        this.hintLabel9.Text = "stks";
        // 
        // cpnl
        // 
        this.hintPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.hintPanel.BackColor = System.Drawing.Color.Transparent;
        this.hintPanel.Controls.Add(this.hintLabel10);
        this.hintPanel.Controls.Add(this.hintLabel11);
        this.hintPanel.Controls.Add(this.hintLabel12);
        this.hintPanel.Controls.Add(this.hintLabel13);
        this.hintPanel.Controls.Add(this.hintLabel14);
        this.hintPanel.Controls.Add(this.hintLabel15);
        this.hintPanel.Controls.Add(this.hintLabel8);
        this.hintPanel.Controls.Add(this.hintLabel9);
        this.hintPanel.Controls.Add(this.hintLabel6);
        this.hintPanel.Controls.Add(this.hintLabel7);
        this.hintPanel.Controls.Add(this.hintLabel4);
        this.hintPanel.Controls.Add(this.hintLabel5);
        this.hintPanel.Controls.Add(this.hintLabel2);
        this.hintPanel.Controls.Add(this.hintLabel3);
        this.hintPanel.Controls.Add(this.hintLabel1);
        this.hintPanel.Controls.Add(this.hintLabel0);
        this.hintPanel.Location = new System.Drawing.Point(160, 528);
        this.hintPanel.Name = "cpnl";
        this.hintPanel.Size = new System.Drawing.Size(841, 26);
        this.hintPanel.TabIndex = 117;
        // 
        // epi10
        // 
        this.hintLabel10.AutoSize = true;
        this.hintLabel10.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel10.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel10.Location = new System.Drawing.Point(496, 6);
        this.hintLabel10.Name = "epi10";
        this.hintLabel10.Size = new System.Drawing.Size(96, 13);
        this.hintLabel10.TabIndex = 126;
        this.hintLabel10.Text = "cost_value";
        // 
        // epi11
        // 
        this.hintLabel11.AutoSize = true;
        this.hintLabel11.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel11.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel11.Location = new System.Drawing.Point(479, 6);
        this.hintLabel11.Name = "epi11";
        this.hintLabel11.Size = new System.Drawing.Size(20, 13);
        this.hintLabel11.TabIndex = 125;
        this.hintLabel11.Text = "stks";
        // 
        // epi12
        // 
        this.hintLabel12.AutoSize = true;
        this.hintLabel12.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel12.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel12.Location = new System.Drawing.Point(440, 6);
        this.hintLabel12.Name = "epi12";
        this.hintLabel12.Size = new System.Drawing.Size(38, 13);
        this.hintLabel12.TabIndex = 122;
        this.hintLabel12.Text = "total";
        // 
        // epi13
        // 
        this.hintLabel13.AutoSize = true;
        this.hintLabel13.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel13.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel13.Location = new System.Drawing.Point(417, 6);
        this.hintLabel13.Name = "epi13";
        this.hintLabel13.Size = new System.Drawing.Size(20, 13);
        this.hintLabel13.TabIndex = 121;
        this.hintLabel13.Text = "qty";
        // 
        // epi14
        // 
        this.hintLabel14.AutoSize = true;
        this.hintLabel14.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel14.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel14.Location = new System.Drawing.Point(621, 6);
        this.hintLabel14.Name = "epi14";
        this.hintLabel14.Size = new System.Drawing.Size(70, 13);
        this.hintLabel14.TabIndex = 119;
        this.hintLabel14.Text = "gross_am";
        // 
        // epi15
        // 
        this.hintLabel15.AutoSize = true;
        this.hintLabel15.BackColor = System.Drawing.Color.Transparent;
        this.hintLabel15.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
        this.hintLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.hintLabel15.Location = new System.Drawing.Point(598, 6);
        this.hintLabel15.Name = "epi15";
        this.hintLabel15.Size = new System.Drawing.Size(20, 13);
        this.hintLabel15.TabIndex = 117;
        this.hintLabel15.Text = "dis";
        // 
        // bgv
        // 
        this.sourcePeriodIdComboBox.FormattingEnabled = true;
        this.sourcePeriodIdComboBox.Location = new System.Drawing.Point(33, 71);
        this.sourcePeriodIdComboBox.Name = "bgv";
        this.sourcePeriodIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.sourcePeriodIdComboBox.TabIndex = 124;
        this.sourcePeriodIdComboBox.Visible = false;
        this.sourcePeriodIdComboBox.SelectedIndexChanged += new System.EventHandler(this.SourcePeriodIdComboBox_SelectedIndexChanged);
        // 
        // ab0
        // 
        this.sourcePeriodLabel.AutoSize = true;
        this.sourcePeriodLabel.BackColor = System.Drawing.Color.Transparent;
        this.sourcePeriodLabel.Font = new System.Drawing.Font("Verdana", 8F);
        this.sourcePeriodLabel.Location = new System.Drawing.Point(266, 69);
        this.sourcePeriodLabel.Name = "ab0";
        this.sourcePeriodLabel.Size = new System.Drawing.Size(56, 13);
        this.sourcePeriodLabel.TabIndex = 122;
        this.sourcePeriodLabel.Text = "branch*";
        // 
        // bgu
        // 
        this.sourcePeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sourcePeriodComboBox.FormattingEnabled = true;
        this.sourcePeriodComboBox.Location = new System.Drawing.Point(35, 66);
        this.sourcePeriodComboBox.Name = "bgu";
        this.sourcePeriodComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.sourcePeriodComboBox.Size = new System.Drawing.Size(220, 21);
        this.sourcePeriodComboBox.TabIndex = 123;
        this.sourcePeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.SourcePeriodComboBox_SelectedIndexChanged);
        // 
        // frmbh
        // 
        this.destPeriodIdComboBox.FormattingEnabled = true;
        this.destPeriodIdComboBox.Location = new System.Drawing.Point(35, 7);
        this.destPeriodIdComboBox.Name = "frmbh";
        this.destPeriodIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.destPeriodIdComboBox.TabIndex = 127;
        this.destPeriodIdComboBox.Visible = false;
        this.destPeriodIdComboBox.SelectedIndexChanged += new System.EventHandler(this.DestPeriodIdComboBox_SelectedIndexChanged);
        // 
        // def
        // 
        this.destPeriodLabel.AutoSize = true;
        this.destPeriodLabel.BackColor = System.Drawing.Color.Transparent;
        this.destPeriodLabel.Font = new System.Drawing.Font("Verdana", 8F);
        this.destPeriodLabel.Location = new System.Drawing.Point(266, 11);
        this.destPeriodLabel.Name = "def";
        this.destPeriodLabel.Size = new System.Drawing.Size(53, 13);
        this.destPeriodLabel.TabIndex = 125;
        this.destPeriodLabel.Text = "source*";
        // 
        // dvf
        // 
        this.destPeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.destPeriodComboBox.FormattingEnabled = true;
        this.destPeriodComboBox.Location = new System.Drawing.Point(35, 8);
        this.destPeriodComboBox.Name = "dvf";
        this.destPeriodComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.destPeriodComboBox.Size = new System.Drawing.Size(220, 21);
        this.destPeriodComboBox.TabIndex = 126;
        this.destPeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.DestPeriodComboBox_SelectedIndexChanged);
        // 
        // dgv11
        // 
        this.productIdColumn.DataPropertyName = "prod_id";
        this.productIdColumn.HeaderText = "product";
        this.productIdColumn.Name = "dgv11";
        this.productIdColumn.ReadOnly = true;
        this.productIdColumn.Visible = false;
        // 
        // dgv12
        // 
        this.unitIdColumn.DataPropertyName = "prod_code";
        this.unitIdColumn.HeaderText = "prod_code";
        this.unitIdColumn.Name = "dgv12";
        this.unitIdColumn.ReadOnly = true;
        this.unitIdColumn.Visible = false;
        // 
        // dgv13
        // 
        this.descriptionColumn.DataPropertyName = "prod_desc";
        this.descriptionColumn.HeaderText = "barcode";
        this.descriptionColumn.MinimumWidth = 80;
        this.descriptionColumn.Name = "dgv13";
        this.descriptionColumn.ReadOnly = true;
        this.descriptionColumn.Width = 250;
        // 
        // dgf
        // 
        this.qtyColumn.DataPropertyName = "qty";
        this.qtyColumn.HeaderText = "qty";
        this.qtyColumn.Name = "dgf";
        this.qtyColumn.ReadOnly = true;
        // 
        // dgv21
        // 
        this.priceTypeColumn.DataPropertyName = "ega";
        this.priceTypeColumn.HeaderText = "condition";
        this.priceTypeColumn.Name = "dgv21";
        this.priceTypeColumn.ReadOnly = true;
        // 
        // dgv15
        // 
        this.priceColumn.HeaderText = "disc";
        this.priceColumn.Name = "dgv15";
        this.priceColumn.ReadOnly = true;
        // 
        // dgv22
        // 
        this.totalColumn.HeaderText = "nett_value";
        this.totalColumn.Name = "dgv22";
        this.totalColumn.ReadOnly = true;
        // 
        // dgv24
        // 
        dataGridViewCellStyle1.Format = "#,##0.00";
        dataGridViewCellStyle1.NullValue = null;
        this.serialColumn.DefaultCellStyle = dataGridViewCellStyle1;
        this.serialColumn.HeaderText = "discount";
        this.serialColumn.Name = "dgv24";
        this.serialColumn.ReadOnly = true;
        // 
        // emk1
        // 
        this.taxIdColumn.HeaderText = "emk1";
        this.taxIdColumn.Name = "emk1";
        this.taxIdColumn.ReadOnly = true;
        this.taxIdColumn.Visible = false;
        // 
        // dgv23
        // 
        this.hasSerialColumn.HeaderText = "dgv23";
        this.hasSerialColumn.Name = "dgv23";
        this.hasSerialColumn.ReadOnly = true;
        this.hasSerialColumn.Visible = false;
        // 
        // dgv17
        // 
        this.discountColumn.HeaderText = "dgv17";
        this.discountColumn.Name = "dgv17";
        this.discountColumn.ReadOnly = true;
        this.discountColumn.Visible = false;
        // 
        // dgv25
        // 
        this.editColumn.HeaderText = "";
        this.editColumn.Name = "dgv25";
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = "Edit";
        this.editColumn.UseColumnTextForButtonValue = true;
        this.editColumn.Width = 65;
        // 
        // dgv26
        // 
        this.removeColumn.HeaderText = "";
        this.removeColumn.Name = "dgv26";
        this.removeColumn.ReadOnly = true;
        this.removeColumn.Text = "Remove";
        this.removeColumn.UseColumnTextForButtonValue = true;
        this.removeColumn.Width = 65;
        // 
        // OrderEntryForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1200, 557);
        this.Controls.Add(this.destPeriodIdComboBox);
        this.Controls.Add(this.destPeriodLabel);
        this.Controls.Add(this.destPeriodComboBox);
        this.Controls.Add(this.sourcePeriodIdComboBox);
        this.Controls.Add(this.sourcePeriodLabel);
        this.Controls.Add(this.sourcePeriodComboBox);
        this.Controls.Add(this.destBranchLabel);
        this.Controls.Add(this.hintPanel);
        this.Controls.Add(this.destBranchIdComboBox);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.destBranchComboBox);
        this.Controls.Add(this.groupPanel);
        this.Controls.Add(this.searchPanel);
        this.Controls.Add(this.sourceBranchIdComboBox);
        this.Controls.Add(this.entryPanel);
        this.Controls.Add(this.sourceBranchLabel);
        this.Controls.Add(this.numberLabel);
        this.Controls.Add(this.sourceBranchComboBox);
        this.Controls.Add(this.numberTextBox);
        this.Controls.Add(this.remarksLabel);
        this.Controls.Add(this.remarksTextBox);
        this.Controls.Add(this.itemCountLabel);
        this.Controls.Add(this.totalItemsLabel);
        this.Controls.Add(this.dateLabel);
        this.Controls.Add(this.datePicker);
        this.Controls.Add(this.submitButton);
        this.Controls.Add(this.itemsGrid);
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(1120, 400);
        this.Name = "OrderEntryForm2";
        this.Text = "Sales Invoice";
        this.Load += new System.EventHandler(this.Form_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        this.Resize += new System.EventHandler(this.Form_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        this.entryPanel.ResumeLayout(false);
        this.entryPanel.PerformLayout();
        this.pricePanel.ResumeLayout(false);
        this.pricePanel.PerformLayout();
        this.productPanel.ResumeLayout(false);
        this.productPanel.PerformLayout();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.groupPanel.ResumeLayout(false);
        this.groupPanel.PerformLayout();
        this.hintPanel.ResumeLayout(false);
        this.hintPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.IO.Ports.SerialPort serialPort;

    private ComboBox productComboBox;
    private Label priceTypeLabel;
    private TextBox qtyTextBox;
    private Label qtyLabel;
    private ComboBox priceTypeComboBox;
    private ComboBox priceTypeIdComboBox;
    private DataGridView itemsGrid;
    private Button addButton;
    private Button submitButton;
    private ComboBox sourceBranchComboBox;
    private ComboBox sourceBranchIdComboBox;
    private Label destBranchLabel;
    private TextBox keywordTextBox;
    private Label productLabel;
    private DateTimePicker datePicker;
    private Label dateLabel;
    private Label totalItemsLabel;
    private Label itemCountLabel;
    private Label remarksLabel;
    private TextBox remarksTextBox;
    private Label numberLabel;
    private TextBox numberTextBox;
    private Panel entryPanel;
    private Label titleLabel;
    private TextBox barcodeTextBox;
    private Label barcodeLabel;
    private Label groupLabel;
    private ComboBox categoryIdComboBox;
    private ComboBox categoryComboBox;
    private ComboBox groupIdComboBox;
    private Label categoryLabel;
    private ComboBox groupComboBox;
    private Label keywordLabel;
    private Panel searchPanel;
    private Panel groupPanel;
    private Label hintLabel0;
    private Label hintLabel1;
    private Label hintLabel2;
    private Label hintLabel3;
    private Label hintLabel4;
    private Label hintLabel5;
    private Label hintLabel6;
    private Label hintLabel7;
    private Label hintLabel8;
    private Label hintLabel9;
    private Panel hintPanel;
    private Label hintLabel15;
    private Label hintLabel14;
    private Panel productPanel;
    private Label hintLabel12;
    private Label hintLabel13;
    private Panel pricePanel;
    private Label serialLabel;
    private Label sourceBranchLabel;
    private ComboBox destBranchComboBox;
    private ComboBox destBranchIdComboBox;
    private TextBox serialTextBox;
    private Label hintLabel10;
    private Label hintLabel11;
    private TextBox totalTextBox;
    private Label totalLabel;
    private Label priceLabel;
    private TextBox priceTextBox;
    private ComboBox sourcePeriodIdComboBox;
    private Label sourcePeriodLabel;
    private ComboBox sourcePeriodComboBox;
    private ComboBox destPeriodIdComboBox;
    private Label destPeriodLabel;
    private ComboBox destPeriodComboBox;
    private DataGridViewTextBoxColumn productIdColumn;
    private DataGridViewTextBoxColumn unitIdColumn;
    private DataGridViewTextBoxColumn descriptionColumn;
    private DataGridViewTextBoxColumn qtyColumn;
    private DataGridViewTextBoxColumn priceTypeColumn;
    private DataGridViewTextBoxColumn priceColumn;
    private DataGridViewTextBoxColumn totalColumn;
    private DataGridViewTextBoxColumn serialColumn;
    private DataGridViewTextBoxColumn taxIdColumn;
    private DataGridViewCheckBoxColumn hasSerialColumn;
    private DataGridViewTextBoxColumn discountColumn;
    private DataGridViewButtonColumn editColumn;
    private DataGridViewButtonColumn removeColumn;

    private int recordId = 0;
    private bool isEditMode = false;
    private int productId = 0;
    private int searchMode = 0;
    private int originalSourceId = 0;
    private int originalDestId = 0;
    private bool isVoided = false;
    private bool qtyFromTotal = false;
    private bool reloadProductList = false;
    private int sourceId = 0;
    private int destId = 0;

    private string serialBuffer = string.Empty;
}
