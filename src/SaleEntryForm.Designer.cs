using System;

sealed partial class SaleEntryForm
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
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
        this.lblTitle = new System.Windows.Forms.Label();
        this.lblShift = new System.Windows.Forms.Label();
        this.lblSubMat = new System.Windows.Forms.Label();
        this.lblUser = new System.Windows.Forms.Label();
        this.lblMat = new System.Windows.Forms.Label();
        this.lblStore = new System.Windows.Forms.Label();
        this.lblPay = new System.Windows.Forms.Label();
        this.lblNO = new System.Windows.Forms.Label();
        this.lblBranch = new System.Windows.Forms.Label();
        this.lblInvoiceId = new System.Windows.Forms.Label();
        this.txtInvoiceId = new System.Windows.Forms.TextBox();
        this.btnSave = new System.Windows.Forms.Button();
        this.lblRowCount = new System.Windows.Forms.Label();
        this.lblRowCountCaption = new System.Windows.Forms.Label();
        this.pnlEntry = new System.Windows.Forms.Panel();
        this.cbItemId = new System.Windows.Forms.ComboBox();
        this.cbItemName = new System.Windows.Forms.ComboBox();
        this.lblItem = new System.Windows.Forms.Label();
        this.lblQuantity = new System.Windows.Forms.Label();
        this.btnAdd = new System.Windows.Forms.Button();
        this.lblPrice = new System.Windows.Forms.Label();
        this.txtLineTotal = new System.Windows.Forms.TextBox();
        this.lblAmount = new System.Windows.Forms.Label();
        this.lblGroup = new System.Windows.Forms.Label();
        this.cbProduct = new System.Windows.Forms.ComboBox();
        this.txtQuantity = new System.Windows.Forms.TextBox();
        this.txtPrice = new System.Windows.Forms.TextBox();
        this.pnlSearch = new System.Windows.Forms.Panel();
        this.lblSearch = new System.Windows.Forms.Label();
        this.txtSearch = new System.Windows.Forms.TextBox();
        this.pnlTotals = new System.Windows.Forms.Panel();
        this.lblSubtotal = new System.Windows.Forms.Label();
        this.txtSubtotal = new System.Windows.Forms.TextBox();
        this.lblOpening = new System.Windows.Forms.Label();
        this.txtOpening = new System.Windows.Forms.TextBox();
        this.lblDebit = new System.Windows.Forms.Label();
        this.lblDebitRate = new System.Windows.Forms.Label();
        this.txtDebitRate = new System.Windows.Forms.TextBox();
        this.txtDebit = new System.Windows.Forms.TextBox();
        this.lblCreditRate = new System.Windows.Forms.Label();
        this.txtCreditRate = new System.Windows.Forms.TextBox();
        this.lblCredit = new System.Windows.Forms.Label();
        this.txtCredit = new System.Windows.Forms.TextBox();
        this.lblBalance = new System.Windows.Forms.Label();
        this.txtBalance = new System.Windows.Forms.TextBox();
        this.lblGross = new System.Windows.Forms.Label();
        this.txtGross = new System.Windows.Forms.TextBox();
        this.pnlGroups = new System.Windows.Forms.Panel();
        this.lblGroupCaption = new System.Windows.Forms.Label();
        this.cbGroupId = new System.Windows.Forms.ComboBox();
        this.cbCategoryId = new System.Windows.Forms.ComboBox();
        this.cbGroup = new System.Windows.Forms.ComboBox();
        this.cbCategory = new System.Windows.Forms.ComboBox();
        this.lblCategory = new System.Windows.Forms.Label();
        this.dgvLines = new System.Windows.Forms.DataGridView();
        this.colProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colUnitId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSku = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colRetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colEdit = new System.Windows.Forms.DataGridViewButtonColumn();
        this.colDelete = new System.Windows.Forms.DataGridViewButtonColumn();
        this.btnCancel = new System.Windows.Forms.Button();
        this.lblNote = new System.Windows.Forms.Label();
        this.txtNote = new System.Windows.Forms.TextBox();
        this.lblWarehouseId = new System.Windows.Forms.Label();
        this.pnlEntry.SuspendLayout();
        this.pnlSearch.SuspendLayout();
        this.pnlTotals.SuspendLayout();
        this.pnlGroups.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).BeginInit();
        this.SuspendLayout();
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblTitle.Font = new System.Drawing.Font("Times New Roman", 27.0F, System.Drawing.FontStyle.Bold);
        this.lblTitle.ForeColor = System.Drawing.Color.Black;
        this.lblTitle.Location = new System.Drawing.Point(361, 9);
        this.lblTitle.Name = "label1";
        this.lblTitle.Size = new System.Drawing.Size(158, 43);
        this.lblTitle.TabIndex = 44;
        this.lblTitle.Text = "فاتورة الشراء ";
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblShift
        // 
        this.lblShift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.lblShift.AutoSize = true;
        this.lblShift.BackColor = System.Drawing.Color.Transparent;
        this.lblShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.lblShift.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblShift.Location = new System.Drawing.Point(126, 59);
        this.lblShift.Name = "lblShift";
        this.lblShift.Size = new System.Drawing.Size(57, 14);
        this.lblShift.TabIndex = 65;
        this.lblShift.Text = "Label3";
        // 
        // lblSubMat
        // 
        this.lblSubMat.AutoSize = true;
        this.lblSubMat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblSubMat.Location = new System.Drawing.Point(127, 33);
        this.lblSubMat.Name = "lblSubMat";
        this.lblSubMat.Size = new System.Drawing.Size(75, 13);
        this.lblSubMat.TabIndex = 86;
        this.lblSubMat.Text = "المجموعة الفرع";
        // 
        // lblUser
        // 
        this.lblUser.AutoSize = true;
        this.lblUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblUser.Location = new System.Drawing.Point(167, 109);
        this.lblUser.Name = "lblUser";
        this.lblUser.Size = new System.Drawing.Size(33, 13);
        this.lblUser.TabIndex = 84;
        this.lblUser.Text = "المورد";
        // 
        // lblMat
        // 
        this.lblMat.AutoSize = true;
        this.lblMat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.lblMat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblMat.Location = new System.Drawing.Point(3, 75);
        this.lblMat.Name = "lblMat";
        this.lblMat.Size = new System.Drawing.Size(21, 14);
        this.lblMat.TabIndex = 79;
        this.lblMat.Text = "اسم";
        // 
        // lblStore
        // 
        this.lblStore.AutoSize = true;
        this.lblStore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblStore.Location = new System.Drawing.Point(129, 8);
        this.lblStore.Name = "lblStore";
        this.lblStore.Size = new System.Drawing.Size(48, 13);
        this.lblStore.TabIndex = 88;
        this.lblStore.Text = "المجموعة";
        // 
        // lblPay
        // 
        this.lblPay.AutoSize = true;
        this.lblPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.lblPay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblPay.Location = new System.Drawing.Point(3, 97);
        this.lblPay.Name = "lblPay";
        this.lblPay.Size = new System.Drawing.Size(21, 14);
        this.lblPay.TabIndex = 83;
        this.lblPay.Text = "اسم";
        // 
        // lblNO
        // 
        this.lblNO.AutoSize = true;
        this.lblNO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblNO.Location = new System.Drawing.Point(167, 85);
        this.lblNO.Name = "lblNO";
        this.lblNO.Size = new System.Drawing.Size(31, 13);
        this.lblNO.TabIndex = 72;
        this.lblNO.Text = "العدد";
        // 
        // lblBranch
        // 
        this.lblBranch.AutoSize = true;
        this.lblBranch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblBranch.Location = new System.Drawing.Point(124, 134);
        this.lblBranch.Name = "lblBranch";
        this.lblBranch.Size = new System.Drawing.Size(70, 13);
        this.lblBranch.TabIndex = 70;
        this.lblBranch.Text = "سعر الأجمالي";
        // 
        // txtInvoiceId
        // 
        this.txtInvoiceId.Location = new System.Drawing.Point(6, 9);
        this.txtInvoiceId.Name = "txtMatNO";
        this.txtInvoiceId.ReadOnly = true;
        this.txtInvoiceId.Size = new System.Drawing.Size(173, 20);
        this.txtInvoiceId.TabIndex = 106;
        this.txtInvoiceId.TabStop = false;
        this.txtInvoiceId.Text = "1";
        this.txtInvoiceId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblInvoiceId
        // 
        this.lblInvoiceId.AutoSize = true;
        this.lblInvoiceId.BackColor = System.Drawing.Color.Transparent;
        this.lblInvoiceId.Location = new System.Drawing.Point(185, 12);
        this.lblInvoiceId.Name = "label5";
        this.lblInvoiceId.Size = new System.Drawing.Size(58, 13);
        this.lblInvoiceId.TabIndex = 107;
        this.lblInvoiceId.Text = "رقم الفاتورة";
        // 
        // btnSave
        // 
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.btnSave.Location = new System.Drawing.Point(17, 361);
        this.btnSave.Name = "txtNO";
        this.btnSave.Size = new System.Drawing.Size(163, 35);
        this.btnSave.TabIndex = 105;
        this.btnSave.Text = "حذف الفاتورة";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // lblRowCount
        // 
        this.lblRowCount.AutoSize = true;
        this.lblRowCount.BackColor = System.Drawing.Color.Transparent;
        this.lblRowCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.lblRowCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblRowCount.Location = new System.Drawing.Point(873, 410);
        this.lblRowCount.Name = "label3";
        this.lblRowCount.Size = new System.Drawing.Size(14, 13);
        this.lblRowCount.TabIndex = 86;
        this.lblRowCount.Text = "0";
        // 
        // lblRowCountCaption
        // 
        this.lblRowCountCaption.AutoSize = true;
        this.lblRowCountCaption.BackColor = System.Drawing.Color.Transparent;
        this.lblRowCountCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblRowCountCaption.Location = new System.Drawing.Point(895, 412);
        this.lblRowCountCaption.Name = "label2";
        this.lblRowCountCaption.Size = new System.Drawing.Size(64, 13);
        this.lblRowCountCaption.TabIndex = 85;
        this.lblRowCountCaption.Text = "الفواتير : ";
        // 
        // pnlEntry
        // 
        this.pnlEntry.BackColor = System.Drawing.Color.Transparent;
        this.pnlEntry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pnlEntry.Controls.Add(this.cbItemId);
        this.pnlEntry.Controls.Add(this.cbItemName);
        this.pnlEntry.Controls.Add(this.lblItem);
        this.pnlEntry.Controls.Add(this.lblQuantity);
        this.pnlEntry.Controls.Add(this.btnAdd);
        this.pnlEntry.Controls.Add(this.lblPrice);
        this.pnlEntry.Controls.Add(this.txtLineTotal);
        this.pnlEntry.Controls.Add(this.lblAmount);
        this.pnlEntry.Controls.Add(this.lblGroup);
        this.pnlEntry.Controls.Add(this.cbProduct);
        this.pnlEntry.Controls.Add(this.txtQuantity);
        this.pnlEntry.Controls.Add(this.txtPrice);
        this.pnlEntry.Location = new System.Drawing.Point(230, 131);
        this.pnlEntry.Name = "Panel1";
        this.pnlEntry.Size = new System.Drawing.Size(729, 34);
        this.pnlEntry.TabIndex = 0;
        // 
        // cbItemId
        // 
        this.cbItemId.FormattingEnabled = true;
        this.cbItemId.Location = new System.Drawing.Point(316, 7);
        this.cbItemId.Name = "cbvStore";
        this.cbItemId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbItemId.Size = new System.Drawing.Size(10, 21);
        this.cbItemId.TabIndex = 83;
        this.cbItemId.Visible = false;
        this.cbItemId.SelectedIndexChanged += new System.EventHandler(this.cbItemId_SelectedIndexChanged);
        // 
        // cbItemName
        // 
        this.cbItemName.FormattingEnabled = true;
        this.cbItemName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbItemName.Location = new System.Drawing.Point(265, 5);
        this.cbItemName.Name = "cbvMatType";
        this.cbItemName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbItemName.Size = new System.Drawing.Size(90, 21);
        this.cbItemName.TabIndex = 82;
        this.cbItemName.SelectedIndexChanged += new System.EventHandler(this.cbItemName_SelectedIndexChanged);
        // 
        // lblItem
        // 
        this.lblItem.AutoSize = true;
        this.lblItem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblItem.Location = new System.Drawing.Point(353, 9);
        this.lblItem.Name = "label4";
        this.lblItem.Size = new System.Drawing.Size(36, 13);
        this.lblItem.TabIndex = 84;
        this.lblItem.Text = "المخزن";
        // 
        // lblQuantity
        // 
        this.lblQuantity.AutoSize = true;
        this.lblQuantity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblQuantity.Location = new System.Drawing.Point(450, 10);
        this.lblQuantity.Name = "label6";
        this.lblQuantity.Size = new System.Drawing.Size(36, 13);
        this.lblQuantity.TabIndex = 50;
        this.lblQuantity.Text = "العدد";
        // 
        // btnAdd
        // 
        this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnAdd.Location = new System.Drawing.Point(5, 2);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.btnAdd.Size = new System.Drawing.Size(45, 25);
        this.btnAdd.TabIndex = 2;
        this.btnAdd.Text = "أضف";
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // lblPrice
        // 
        this.lblPrice.AutoSize = true;
        this.lblPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblPrice.Location = new System.Drawing.Point(688, 10);
        this.lblPrice.Name = "label6";
        this.lblPrice.Size = new System.Drawing.Size(36, 13);
        this.lblPrice.TabIndex = 78;
        this.lblPrice.Text = "السعر";
        // 
        // txtLineTotal
        // 
        this.txtLineTotal.Enabled = false;
        this.txtLineTotal.Location = new System.Drawing.Point(56, 5);
        this.txtLineTotal.Name = "txtSearch";
        this.txtLineTotal.Size = new System.Drawing.Size(63, 20);
        this.txtLineTotal.TabIndex = 5;
        this.txtLineTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblAmount
        // 
        this.lblAmount.AutoSize = true;
        this.lblAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblAmount.Location = new System.Drawing.Point(234, 10);
        this.lblAmount.Name = "label6";
        this.lblAmount.Size = new System.Drawing.Size(29, 13);
        this.lblAmount.TabIndex = 58;
        this.lblAmount.Text = "كمية";
        // 
        // lblGroup
        // 
        this.lblGroup.AutoSize = true;
        this.lblGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblGroup.Location = new System.Drawing.Point(124, 9);
        this.lblGroup.Name = "label8";
        this.lblGroup.Size = new System.Drawing.Size(48, 13);
        this.lblGroup.TabIndex = 60;
        this.lblGroup.Text = "المجموعة";
        // 
        // cbProduct
        // 
        this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbProduct.FormattingEnabled = true;
        this.cbProduct.Location = new System.Drawing.Point(490, 6);
        this.cbProduct.Name = "cbMat";
        this.cbProduct.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbProduct.Size = new System.Drawing.Size(194, 21);
        this.cbProduct.TabIndex = 0;
        this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
        // 
        // txtQuantity
        // 
        this.txtQuantity.Location = new System.Drawing.Point(390, 6);
        this.txtQuantity.Name = "cbSearch";
        this.txtQuantity.Size = new System.Drawing.Size(59, 20);
        this.txtQuantity.TabIndex = 1;
        this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
        this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        // 
        // txtPrice
        // 
        this.txtPrice.Enabled = false;
        this.txtPrice.Location = new System.Drawing.Point(173, 6);
        this.txtPrice.Name = "cbPnum";
        this.txtPrice.Size = new System.Drawing.Size(61, 20);
        this.txtPrice.TabIndex = 2;
        this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
        // 
        // pnlSearch
        // 
        this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
        this.pnlSearch.Controls.Add(this.lblSearch);
        this.pnlSearch.Controls.Add(this.txtSearch);
        this.pnlSearch.Location = new System.Drawing.Point(630, 97);
        this.pnlSearch.Name = "Panel2";
        this.pnlSearch.Size = new System.Drawing.Size(234, 27);
        this.pnlSearch.TabIndex = 2;
        // 
        // lblSearch
        // 
        this.lblSearch.AutoSize = true;
        this.lblSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblSearch.Location = new System.Drawing.Point(195, 6);
        this.lblSearch.Name = "label13";
        this.lblSearch.Size = new System.Drawing.Size(27, 13);
        this.lblSearch.TabIndex = 79;
        this.lblSearch.Text = "بحث";
        // 
        // txtSearch
        // 
        this.txtSearch.ForeColor = System.Drawing.Color.Black;
        this.txtSearch.Location = new System.Drawing.Point(6, 3);
        this.txtSearch.Name = "txtSearch";
        this.txtSearch.Size = new System.Drawing.Size(174, 20);
        this.txtSearch.TabIndex = 0;
        this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
        // 
        // pnlTotals
        // 
        this.pnlTotals.BackColor = System.Drawing.Color.Transparent;
        this.pnlTotals.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pnlTotals.Controls.Add(this.lblSubtotal);
        this.pnlTotals.Controls.Add(this.txtSubtotal);
        this.pnlTotals.Controls.Add(this.lblOpening);
        this.pnlTotals.Controls.Add(this.txtOpening);
        this.pnlTotals.Controls.Add(this.lblDebit);
        this.pnlTotals.Controls.Add(this.lblDebitRate);
        this.pnlTotals.Controls.Add(this.txtDebitRate);
        this.pnlTotals.Controls.Add(this.txtDebit);
        this.pnlTotals.Controls.Add(this.lblCreditRate);
        this.pnlTotals.Controls.Add(this.txtCreditRate);
        this.pnlTotals.Controls.Add(this.lblCredit);
        this.pnlTotals.Controls.Add(this.txtCredit);
        this.pnlTotals.Controls.Add(this.lblBalance);
        this.pnlTotals.Controls.Add(this.txtBalance);
        this.pnlTotals.Controls.Add(this.lblGross);
        this.pnlTotals.Controls.Add(this.txtGross);
        this.pnlTotals.Location = new System.Drawing.Point(17, 171);
        this.pnlTotals.Name = "Panel5";
        this.pnlTotals.Size = new System.Drawing.Size(209, 163);
        this.pnlTotals.TabIndex = 2;
        // 
        // lblSubtotal
        // 
        this.lblSubtotal.AutoSize = true;
        this.lblSubtotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblSubtotal.Location = new System.Drawing.Point(129, 8);
        this.lblSubtotal.Name = "label12";
        this.lblSubtotal.Size = new System.Drawing.Size(73, 13);
        this.lblSubtotal.TabIndex = 88;
        this.lblSubtotal.Text = "عدد المواد : ";
        // 
        // txtSubtotal
        // 
        this.txtSubtotal.Location = new System.Drawing.Point(27, 4);
        this.txtSubtotal.Name = "txtTotalMat";
        this.txtSubtotal.ReadOnly = true;
        this.txtSubtotal.Size = new System.Drawing.Size(94, 20);
        this.txtSubtotal.TabIndex = 87;
        this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtSubtotal.TextChanged += new System.EventHandler(this.txtSubtotal_TextChanged);
        // 
        // lblOpening
        // 
        this.lblOpening.AutoSize = true;
        this.lblOpening.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOpening.Location = new System.Drawing.Point(127, 33);
        this.lblOpening.Name = "label30";
        this.lblOpening.Size = new System.Drawing.Size(75, 13);
        this.lblOpening.TabIndex = 86;
        this.lblOpening.Text = "عدد الصفوف : ";
        // 
        // txtOpening
        // 
        this.txtOpening.Location = new System.Drawing.Point(29, 30);
        this.txtOpening.Name = "txtTotalRow";
        this.txtOpening.Size = new System.Drawing.Size(94, 20);
        this.txtOpening.TabIndex = 85;
        this.txtOpening.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtOpening.TextChanged += new System.EventHandler(this.txtOpening_TextChanged);
        this.txtOpening.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        // 
        // lblDebit
        // 
        this.lblDebit.AutoSize = true;
        this.lblDebit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblDebit.Location = new System.Drawing.Point(167, 109);
        this.lblDebit.Name = "label11";
        this.lblDebit.Size = new System.Drawing.Size(33, 13);
        this.lblDebit.TabIndex = 84;
        this.lblDebit.Text = "المجموع";
        // 
        // lblDebitRate
        // 
        this.lblDebitRate.AutoSize = true;
        this.lblDebitRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.lblDebitRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblDebitRate.Location = new System.Drawing.Point(3, 97);
        this.lblDebitRate.Name = "label9";
        this.lblDebitRate.Size = new System.Drawing.Size(21, 14);
        this.lblDebitRate.TabIndex = 83;
        this.lblDebitRate.Text = "أصلي";
        // 
        // txtDebitRate
        // 
        this.txtDebitRate.Location = new System.Drawing.Point(29, 107);
        this.txtDebitRate.Name = "txtTotal";
        this.txtDebitRate.Size = new System.Drawing.Size(50, 20);
        this.txtDebitRate.TabIndex = 82;
        this.txtDebitRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtDebitRate.TextChanged += new System.EventHandler(this.txtDebitRate_TextChanged);
        this.txtDebitRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_KeyPress);
        // 
        // txtDebit
        // 
        this.txtDebit.Location = new System.Drawing.Point(81, 108);
        this.txtDebit.Name = "txtB";
        this.txtDebit.Size = new System.Drawing.Size(80, 20);
        this.txtDebit.TabIndex = 80;
        this.txtDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtDebit.TextChanged += new System.EventHandler(this.txtDebit_TextChanged);
        this.txtDebit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        // 
        // lblCreditRate
        // 
        this.lblCreditRate.AutoSize = true;
        this.lblCreditRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.lblCreditRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblCreditRate.Location = new System.Drawing.Point(3, 75);
        this.lblCreditRate.Name = "label7";
        this.lblCreditRate.Size = new System.Drawing.Size(21, 14);
        this.lblCreditRate.TabIndex = 79;
        this.lblCreditRate.Text = "المجموع";
        // 
        // txtCreditRate
        // 
        this.txtCreditRate.Enabled = false;
        this.txtCreditRate.Location = new System.Drawing.Point(27, 82);
        this.txtCreditRate.Name = "txtA";
        this.txtCreditRate.Size = new System.Drawing.Size(50, 20);
        this.txtCreditRate.TabIndex = 2;
        this.txtCreditRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtCreditRate.TextChanged += new System.EventHandler(this.txtCreditRate_TextChanged);
        this.txtCreditRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_KeyPress);
        // 
        // lblCredit
        // 
        this.lblCredit.AutoSize = true;
        this.lblCredit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblCredit.Location = new System.Drawing.Point(167, 85);
        this.lblCredit.Name = "label12";
        this.lblCredit.Size = new System.Drawing.Size(31, 13);
        this.lblCredit.TabIndex = 72;
        this.lblCredit.Text = "العدد";
        // 
        // txtCredit
        // 
        this.txtCredit.Enabled = false;
        this.txtCredit.Location = new System.Drawing.Point(81, 82);
        this.txtCredit.Name = "txtTotalMat2";
        this.txtCredit.Size = new System.Drawing.Size(80, 20);
        this.txtCredit.TabIndex = 1;
        this.txtCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtCredit.TextChanged += new System.EventHandler(this.txtCredit_TextChanged);
        this.txtCredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
        // 
        // lblBalance
        // 
        this.lblBalance.AutoSize = true;
        this.lblBalance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblBalance.Location = new System.Drawing.Point(124, 134);
        this.lblBalance.Name = "label30";
        this.lblBalance.Size = new System.Drawing.Size(70, 13);
        this.lblBalance.TabIndex = 70;
        this.lblBalance.Text = "سعر الأجمالي";
        // 
        // txtBalance
        // 
        this.txtBalance.Location = new System.Drawing.Point(27, 131);
        this.txtBalance.Name = "txtTotalCost";
        this.txtBalance.ReadOnly = true;
        this.txtBalance.Size = new System.Drawing.Size(91, 20);
        this.txtBalance.TabIndex = 4;
        this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblGross
        // 
        this.lblGross.AutoSize = true;
        this.lblGross.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblGross.Location = new System.Drawing.Point(126, 59);
        this.lblGross.Name = "label10";
        this.lblGross.Size = new System.Drawing.Size(48, 13);
        this.lblGross.TabIndex = 65;
        this.lblGross.Text = "المجموعة";
        // 
        // txtGross
        // 
        this.txtGross.Location = new System.Drawing.Point(29, 56);
        this.txtGross.Name = "txtCost";
        this.txtGross.ReadOnly = true;
        this.txtGross.Size = new System.Drawing.Size(94, 20);
        this.txtGross.TabIndex = 0;
        this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtGross.TextChanged += new System.EventHandler(this.txtGross_TextChanged);
        // 
        // pnlGroups
        // 
        this.pnlGroups.BackColor = System.Drawing.Color.Transparent;
        this.pnlGroups.Controls.Add(this.lblGroupCaption);
        this.pnlGroups.Controls.Add(this.cbGroupId);
        this.pnlGroups.Controls.Add(this.cbCategoryId);
        this.pnlGroups.Controls.Add(this.cbGroup);
        this.pnlGroups.Controls.Add(this.cbCategory);
        this.pnlGroups.Controls.Add(this.lblCategory);
        this.pnlGroups.Location = new System.Drawing.Point(389, 74);
        this.pnlGroups.Name = "Panel3";
        this.pnlGroups.Size = new System.Drawing.Size(235, 52);
        this.pnlGroups.TabIndex = 5;
        // 
        // lblGroupCaption
        // 
        this.lblGroupCaption.AutoSize = true;
        this.lblGroupCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblGroupCaption.Location = new System.Drawing.Point(183, 8);
        this.lblGroupCaption.Name = "lblTaxT";
        this.lblGroupCaption.Size = new System.Drawing.Size(48, 13);
        this.lblGroupCaption.TabIndex = 101;
        this.lblGroupCaption.Text = "هندسية";
        // 
        // cbGroupId
        // 
        this.cbGroupId.FormattingEnabled = true;
        this.cbGroupId.Location = new System.Drawing.Point(9, 3);
        this.cbGroupId.Name = "txtR";
        this.cbGroupId.Size = new System.Drawing.Size(10, 21);
        this.cbGroupId.TabIndex = 100;
        this.cbGroupId.Visible = false;
        this.cbGroupId.SelectedIndexChanged += new System.EventHandler(this.cbGroupId_SelectedIndexChanged);
        // 
        // cbCategoryId
        // 
        this.cbCategoryId.FormattingEnabled = true;
        this.cbCategoryId.Location = new System.Drawing.Point(9, 28);
        this.cbCategoryId.Name = "cbStore";
        this.cbCategoryId.Size = new System.Drawing.Size(10, 21);
        this.cbCategoryId.TabIndex = 97;
        this.cbCategoryId.Visible = false;
        this.cbCategoryId.SelectedIndexChanged += new System.EventHandler(this.cbCategoryId_SelectedIndexChanged);
        // 
        // cbGroup
        // 
        this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbGroup.FormattingEnabled = true;
        this.cbGroup.Location = new System.Drawing.Point(4, 3);
        this.cbGroup.Name = "cbTest";
        this.cbGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbGroup.Size = new System.Drawing.Size(173, 21);
        this.cbGroup.TabIndex = 1;
        this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
        // 
        // cbCategory
        // 
        this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbCategory.FormattingEnabled = true;
        this.cbCategory.Location = new System.Drawing.Point(4, 30);
        this.cbCategory.Name = "cbMatType";
        this.cbCategory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbCategory.Size = new System.Drawing.Size(174, 21);
        this.cbCategory.TabIndex = 96;
        this.cbCategory.SelectedIndexChanged += new System.EventHandler(this.cbCategory_SelectedIndexChanged);
        // 
        // lblCategory
        // 
        this.lblCategory.AutoSize = true;
        this.lblCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblCategory.Location = new System.Drawing.Point(180, 33);
        this.lblCategory.Name = "label14";
        this.lblCategory.Size = new System.Drawing.Size(52, 13);
        this.lblCategory.TabIndex = 98;
        this.lblCategory.Text = "المكتب هندسي";
        // 
        // dgvLines
        // 
        this.dgvLines.AllowUserToAddRows = false;
        this.dgvLines.AllowUserToDeleteRows = false;
        dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgvLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
        this.dgvLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvLines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.colProductId,
        this.colUnitId,
        this.colBarcode,
        this.colCost,
        this.colSku,
        this.colPrice,
        this.colTotal,
        this.colRetailPrice,
        this.colEdit,
        this.colDelete});
        dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgvLines.DefaultCellStyle = dataGridViewCellStyle22;
        this.dgvLines.Location = new System.Drawing.Point(232, 171);
        this.dgvLines.Name = "dgvBill";
        this.dgvLines.ReadOnly = true;
        this.dgvLines.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgvLines.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
        this.dgvLines.RowHeadersWidth = 5;
        this.dgvLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvLines.Size = new System.Drawing.Size(727, 227);
        this.dgvLines.TabIndex = 1;
        this.dgvLines.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLines_CellClick);
        // 
        // colProductId
        // 
        this.colProductId.DataPropertyName = "[MatsType!MatsType]";
        this.colProductId.HeaderText = "[MatsType!MatsType";
        this.colProductId.Name = "MatNO";
        this.colProductId.ReadOnly = true;
        this.colProductId.Visible = false;
        // 
        // colUnitId
        // 
        this.colUnitId.DataPropertyName = "[Mats$Mats]";
        this.colUnitId.HeaderText = "[Mats$Mats";
        this.colUnitId.Name = "MatType";
        this.colUnitId.ReadOnly = true;
        this.colUnitId.Visible = false;
        // 
        // colBarcode
        // 
        this.colBarcode.DataPropertyName = "MatsType";
        this.colBarcode.HeaderText = "النوع";
        this.colBarcode.MinimumWidth = 80;
        this.colBarcode.Name = "MatCode";
        this.colBarcode.ReadOnly = true;
        this.colBarcode.Width = 180;
        // 
        // colCost
        // 
        this.colCost.DataPropertyName = "MatsName";
        this.colCost.HeaderText = "العدد";
        this.colCost.Name = "MatName";
        this.colCost.ReadOnly = true;
        // 
        // colSku
        // 
        this.colSku.HeaderText = "لأيتم";
        this.colSku.Name = "MatTypeID";
        this.colSku.ReadOnly = true;
        // 
        // colPrice
        // 
        this.colPrice.DataPropertyName = "Store";
        this.colPrice.HeaderText = "االستور";
        this.colPrice.Name = "MatCodef";
        this.colPrice.ReadOnly = true;
        // 
        // colTotal
        // 
        this.colTotal.DataPropertyName = "NO";
        this.colTotal.HeaderText = "الكمية";
        this.colTotal.Name = "MatValue";
        this.colTotal.ReadOnly = true;
        // 
        // colRetailPrice
        // 
        this.colRetailPrice.DataPropertyName = "Kutoms";
        this.colRetailPrice.HeaderText = "رقم الشركة";
        this.colRetailPrice.Name = "kutoms";
        this.colRetailPrice.ReadOnly = true;
        this.colRetailPrice.Visible = false;
        // 
        // colEdit
        // 
        this.colEdit.HeaderText = "";
        this.colEdit.Name = "Bucket";
        this.colEdit.ReadOnly = true;
        this.colEdit.Text = "تعديل";
        this.colEdit.UseColumnTextForButtonValue = true;
        this.colEdit.Width = 65;
        // 
        // colDelete
        // 
        this.colDelete.HeaderText = "";
        this.colDelete.Name = "LiMatDetail";
        this.colDelete.ReadOnly = true;
        this.colDelete.Text = "تفاصيل";
        this.colDelete.UseColumnTextForButtonValue = true;
        this.colDelete.Width = 65;
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.btnCancel.Location = new System.Drawing.Point(17, 409);
        this.btnCancel.Name = "Button4";
        this.btnCancel.Size = new System.Drawing.Size(163, 35);
        this.btnCancel.TabIndex = 108;
        this.btnCancel.Text = "اخلاء الفاتورة";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // lblNote
        // 
        this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblNote.AutoSize = true;
        this.lblNote.BackColor = System.Drawing.Color.Transparent;
        this.lblNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblNote.Location = new System.Drawing.Point(714, 412);
        this.lblNote.Name = "lblID";
        this.lblNote.Size = new System.Drawing.Size(48, 13);
        this.lblNote.TabIndex = 121;
        this.lblNote.Text = "ملاحظات";
        // 
        // txtNote
        // 
        this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtNote.Location = new System.Drawing.Point(232, 409);
        this.txtNote.MaxLength = 255;
        this.txtNote.Multiline = true;
        this.txtNote.Name = "txtNote";
        this.txtNote.Size = new System.Drawing.Size(462, 40);
        this.txtNote.TabIndex = 120;
        this.txtNote.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblWarehouseId
        // 
        this.lblWarehouseId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblWarehouseId.AutoSize = true;
        this.lblWarehouseId.BackColor = System.Drawing.Color.Transparent;
        this.lblWarehouseId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblWarehouseId.Location = new System.Drawing.Point(77, 52);
        this.lblWarehouseId.Name = "lblUserid";
        this.lblWarehouseId.Size = new System.Drawing.Size(19, 13);
        this.lblWarehouseId.TabIndex = 177;
        this.lblWarehouseId.Text = "0";
        this.lblWarehouseId.Visible = false;
        // 
        // SaleEntryForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(967, 452);
        this.ControlBox = false;
        this.Controls.Add(this.lblWarehouseId);
        this.Controls.Add(this.lblNote);
        this.Controls.Add(this.txtNote);
        this.Controls.Add(this.lblInvoiceId);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.txtInvoiceId);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.lblRowCount);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.pnlTotals);
        this.Controls.Add(this.pnlGroups);
        this.Controls.Add(this.dgvLines);
        this.Controls.Add(this.lblRowCountCaption);
        this.Controls.Add(this.pnlSearch);
        this.Controls.Add(this.pnlEntry);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.KeyPreview = true;
        this.Name = "SaleEntryForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "فاتورة الشراء";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.Form_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        this.Resize += new System.EventHandler(this.Form_Resize);
        this.pnlEntry.ResumeLayout(false);
        this.pnlEntry.PerformLayout();
        this.pnlSearch.ResumeLayout(false);
        this.pnlSearch.PerformLayout();
        this.pnlTotals.ResumeLayout(false);
        this.pnlTotals.PerformLayout();
        this.pnlGroups.ResumeLayout(false);
        this.pnlGroups.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.Label lblShift;
    private System.Windows.Forms.Label lblMat;
    private System.Windows.Forms.Label lblPay;
    private System.Windows.Forms.Label lblNO;
    private System.Windows.Forms.Label lblBranch;
    private System.Windows.Forms.Label lblStore;
    private System.Windows.Forms.Label lblSubMat;
    private System.Windows.Forms.Label lblUser;
    private System.Windows.Forms.Panel pnlEntry;
    private System.Windows.Forms.TextBox txtLineTotal;
    private System.Windows.Forms.TextBox txtPrice;
    private System.Windows.Forms.Label lblPrice;
    private System.Windows.Forms.Label lblQuantity;
    private System.Windows.Forms.TextBox txtQuantity;
    private System.Windows.Forms.ComboBox cbProduct;
    private System.Windows.Forms.Label lblGroup;
    private System.Windows.Forms.Label lblAmount;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.DataGridView dgvLines;
    private System.Windows.Forms.Label lblRowCount;
    private System.Windows.Forms.Label lblRowCountCaption;
    private System.Windows.Forms.Panel pnlSearch;
    private System.Windows.Forms.TextBox txtSearch;
    private System.Windows.Forms.Label lblSearch;
    private System.Windows.Forms.Panel pnlGroups;
    private System.Windows.Forms.Label lblGroupCaption;
    private System.Windows.Forms.ComboBox cbGroupId;
    private System.Windows.Forms.ComboBox cbCategoryId;
    private System.Windows.Forms.ComboBox cbGroup;
    private System.Windows.Forms.ComboBox cbCategory;
    private System.Windows.Forms.Label lblCategory;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Panel pnlTotals;
    private System.Windows.Forms.Label lblSubtotal;
    private System.Windows.Forms.TextBox txtSubtotal;
    private System.Windows.Forms.Label lblOpening;
    private System.Windows.Forms.TextBox txtOpening;
    private System.Windows.Forms.Label lblDebit;
    private System.Windows.Forms.Label lblDebitRate;
    private System.Windows.Forms.TextBox txtDebitRate;
    private System.Windows.Forms.TextBox txtDebit;
    private System.Windows.Forms.Label lblCreditRate;
    private System.Windows.Forms.TextBox txtCreditRate;
    private System.Windows.Forms.Label lblCredit;
    private System.Windows.Forms.TextBox txtCredit;
    private System.Windows.Forms.Label lblBalance;
    private System.Windows.Forms.TextBox txtBalance;
    private System.Windows.Forms.Label lblGross;
    private System.Windows.Forms.TextBox txtGross;
    private System.Windows.Forms.Label lblInvoiceId;
    private System.Windows.Forms.TextBox txtInvoiceId;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label lblNote;
    private System.Windows.Forms.TextBox txtNote;
    private System.Windows.Forms.ComboBox cbItemId;
    private System.Windows.Forms.ComboBox cbItemName;
    private System.Windows.Forms.Label lblItem;
    private System.Windows.Forms.DataGridViewTextBoxColumn colProductId;
    private System.Windows.Forms.DataGridViewTextBoxColumn colUnitId;
    private System.Windows.Forms.DataGridViewTextBoxColumn colBarcode;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCost;
    private System.Windows.Forms.DataGridViewTextBoxColumn colSku;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
    private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
    private System.Windows.Forms.DataGridViewTextBoxColumn colRetailPrice;
    private System.Windows.Forms.DataGridViewButtonColumn colEdit;
    private System.Windows.Forms.DataGridViewButtonColumn colDelete;
    private System.Windows.Forms.Label lblWarehouseId;
}
