/*
 * A Windows Forms report screen for stock with cost, sales and profit totals. The constructor
 * hides or relabels grid columns and controls from the supervisor flag and configuration options,
 * and Load fills the category, supplier and, optionally, product family lists. Each visible name
 * combo has a hidden id combo filled in parallel, and paired SelectedIndexChanged handlers keep
 * the two on the same index. Radio buttons pick the filter mode: all items, supplier, family,
 * supplier plus family, or a hand-built product list in grdPrdSelected. btnOk gets totals and grid
 * rows from ReportBuilder2, and btnAra passes the same filters plus a description string to
 * ShowReport.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


public sealed class ReportForm16 : Form 
{
    /// <summary>
    /// Designer component container, disposed in Dispose only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Set only by the constructor argument and passed on to ReadTotals, QueryDataSet and
    /// ShowReport.
    /// </summary>
    bool supervisor = false;
    /// <summary>
    /// Both joins are left outer joins, so products with no subcategory or category still come
    /// back, with null names in those columns.
    /// </summary>
    string sql = "SELECT ProductID, ProductName, cf.CategoryName, SubCategoryName, UnitsInStock, Cost, Price FROM     ([Product] p LEFT OUTER JOIN  [SubCategory] s ON p.SubCategoryID = s.SubCategoryID) LEFT OUTER JOIN  [CategoryFamily] cf ON s.CategoryID = cf.CategoryID";
    
    #region Designer
    
    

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
    /// The grdAlis, grdAlisTutar and grdMevcut columns get literal Name values here, and the
    /// constructor finds them in gridStok.Columns by exactly those strings.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.panel1 = new System.Windows.Forms.Panel();
        this.chbCustom = new System.Windows.Forms.CheckBox();
        this.btnOk = new System.Windows.Forms.Button();
        this.lblP = new System.Windows.Forms.Label();
        this.lblD = new System.Windows.Forms.Label();
        this.dtpTo = new System.Windows.Forms.DateTimePicker();
        this.dtpFrom = new System.Windows.Forms.DateTimePicker();
        this.gridStok = new System.Windows.Forms.DataGridView();
        this.grdAlis = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdBarKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdAlisTutar = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdMalAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdUrunAilesi = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdMevcut = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdGMAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdSatıs = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdMiktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.cmbCatToPeriod = new System.Windows.Forms.ComboBox();
        this.cmbCat = new System.Windows.Forms.ComboBox();
        this.chbDetail = new System.Windows.Forms.CheckBox();
        this.btnAra = new System.Windows.Forms.Button();
        this.chbWithSupplier = new System.Windows.Forms.CheckBox();
        this.rdbAll = new System.Windows.Forms.RadioButton();
        this.rdbSupplier = new System.Windows.Forms.RadioButton();
        this.rdbFamily = new System.Windows.Forms.RadioButton();
        this.cmbSupplierNo = new System.Windows.Forms.ComboBox();
        this.cmbProductFamilyNo = new System.Windows.Forms.ComboBox();
        this.cmbSupplier = new System.Windows.Forms.ComboBox();
        this.cmbProductFamily = new System.Windows.Forms.ComboBox();
        this.grdPrdSelected = new System.Windows.Forms.DataGridView();
        this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column7 = new System.Windows.Forms.DataGridViewButtonColumn();
        this.btnAddPrd = new System.Windows.Forms.Button();
        this.cmbPrdNo = new System.Windows.Forms.ComboBox();
        this.cmbPrd = new System.Windows.Forms.ComboBox();
        this.rdbProductList = new System.Windows.Forms.RadioButton();
        this.rdbSupplierFamily = new System.Windows.Forms.RadioButton();
        this.panel2 = new System.Windows.Forms.Panel();
        this.label1 = new System.Windows.Forms.Label();
        this.txtSTotalKar = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.txtSTotalSatis = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.txtSTotalAlis = new System.Windows.Forms.TextBox();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridStok)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdPrdSelected)).BeginInit();
        this.panel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.panel1.BackColor = System.Drawing.Color.Transparent;
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel1.Controls.Add(this.chbCustom);
        this.panel1.Controls.Add(this.btnOk);
        this.panel1.Controls.Add(this.lblP);
        this.panel1.Controls.Add(this.lblD);
        this.panel1.Controls.Add(this.dtpTo);
        this.panel1.Controls.Add(this.dtpFrom);
        this.panel1.Location = new System.Drawing.Point(293, 66);
        this.panel1.Name = ResourceStrings.Lookup(507010587);
        this.panel1.Size = new System.Drawing.Size(527, 31);
        this.panel1.TabIndex = 49;
        // 
        // chbCustom
        // 
        this.chbCustom.AutoSize = true;
        this.chbCustom.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.chbCustom.Location = new System.Drawing.Point(431, 5);
        this.chbCustom.Name = ResourceStrings.Lookup(507010693);
        this.chbCustom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chbCustom.Size = new System.Drawing.Size(86, 17);
        this.chbCustom.TabIndex = 120;
        this.chbCustom.Text = ResourceStrings.Lookup(507010740);
        this.chbCustom.UseVisualStyleBackColor = true;
        this.chbCustom.CheckedChanged += new System.EventHandler(this.chbCustom_CheckedChanged);
        // 
        // btnOk
        // 
        this.btnOk.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnOk.Location = new System.Drawing.Point(3, 1);
        this.btnOk.Name = ResourceStrings.Lookup(507007022);
        this.btnOk.Size = new System.Drawing.Size(53, 25);
        this.btnOk.TabIndex = 121;
        this.btnOk.Text = ResourceStrings.Lookup(507007057);
        this.btnOk.UseVisualStyleBackColor = true;
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // lblP
        // 
        this.lblP.AutoSize = true;
        this.lblP.BackColor = System.Drawing.Color.Transparent;
        this.lblP.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lblP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblP.Location = new System.Drawing.Point(211, 6);
        this.lblP.Name = ResourceStrings.Lookup(507010775);
        this.lblP.Size = new System.Drawing.Size(33, 13);
        this.lblP.TabIndex = 108;
        this.lblP.Text = ResourceStrings.Lookup(507010776);
        // 
        // lblD
        // 
        this.lblD.AutoSize = true;
        this.lblD.BackColor = System.Drawing.Color.Transparent;
        this.lblD.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lblD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblD.Location = new System.Drawing.Point(399, 6);
        this.lblD.Name = ResourceStrings.Lookup(507010761);
        this.lblD.Size = new System.Drawing.Size(32, 13);
        this.lblD.TabIndex = 107;
        this.lblD.Text = ResourceStrings.Lookup(507010810);
        // 
        // dtpTo
        // 
        this.dtpTo.Location = new System.Drawing.Point(59, 3);
        this.dtpTo.Name = ResourceStrings.Lookup(507010795);
        this.dtpTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtpTo.RightToLeftLayout = true;
        this.dtpTo.Size = new System.Drawing.Size(150, 20);
        this.dtpTo.TabIndex = 106;
        // 
        // dtpFrom
        // 
        this.dtpFrom.Location = new System.Drawing.Point(247, 3);
        this.dtpFrom.Name = ResourceStrings.Lookup(507010330);
        this.dtpFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtpFrom.RightToLeftLayout = true;
        this.dtpFrom.Size = new System.Drawing.Size(150, 20);
        this.dtpFrom.TabIndex = 105;
        // 
        // gridStok
        // 
        this.gridStok.AllowUserToAddRows = false;
        this.gridStok.AllowUserToDeleteRows = false;
        this.gridStok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.gridStok.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.gridStok.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grdAlis,
            this.grdBarKodu,
            this.grdAlisTutar,
            this.grdMalAdi,
            this.grdUrunAilesi,
            this.grdMevcut,
            this.grdGMAdi,
            this.grdSatıs,
            this.grdMiktar});
        this.gridStok.Location = new System.Drawing.Point(37, 103);
        this.gridStok.Name = ResourceStrings.Lookup(507012196);
        this.gridStok.ReadOnly = true;
        this.gridStok.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.gridStok.RowHeadersWidth = 5;
        this.gridStok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.gridStok.Size = new System.Drawing.Size(879, 417);
        this.gridStok.TabIndex = 48;
        // 
        // grdAlis
        // 
        this.grdAlis.DataPropertyName = ResourceStrings.Lookup(506989158);
        this.grdAlis.HeaderText = ResourceStrings.Lookup(506989162);
        this.grdAlis.Name = "grdAlis";
        this.grdAlis.ReadOnly = true;
        // 
        // grdBarKodu
        // 
        this.grdBarKodu.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.grdBarKodu.HeaderText = ResourceStrings.Lookup(507018623);
        this.grdBarKodu.Name = ResourceStrings.Lookup(507011883);
        this.grdBarKodu.ReadOnly = true;
        this.grdBarKodu.Width = 170;
        // 
        // grdAlisTutar
        // 
        this.grdAlisTutar.DataPropertyName = ResourceStrings.Lookup(507015075);
        this.grdAlisTutar.HeaderText = ResourceStrings.Lookup(507015120);
        this.grdAlisTutar.Name = "grdAlisTutar";
        this.grdAlisTutar.ReadOnly = true;
        // 
        // grdMalAdi
        // 
        this.grdMalAdi.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.grdMalAdi.HeaderText = ResourceStrings.Lookup(507018354);
        this.grdMalAdi.MinimumWidth = 80;
        this.grdMalAdi.Name = ResourceStrings.Lookup(507016737);
        this.grdMalAdi.ReadOnly = true;
        this.grdMalAdi.Width = 130;
        // 
        // grdUrunAilesi
        // 
        this.grdUrunAilesi.DataPropertyName = ResourceStrings.Lookup(507010856);
        dataGridViewCellStyle1.NullValue = null;
        this.grdUrunAilesi.DefaultCellStyle = dataGridViewCellStyle1;
        this.grdUrunAilesi.HeaderText = ResourceStrings.Lookup(507015015);
        this.grdUrunAilesi.Name = ResourceStrings.Lookup(507017170);
        this.grdUrunAilesi.ReadOnly = true;
        this.grdUrunAilesi.Width = 75;
        // 
        // grdMevcut
        // 
        this.grdMevcut.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.grdMevcut.HeaderText = ResourceStrings.Lookup(507015058);
        this.grdMevcut.Name = "grdMevcut";
        this.grdMevcut.ReadOnly = true;
        this.grdMevcut.Width = 75;
        // 
        // grdGMAdi
        // 
        this.grdGMAdi.DataPropertyName = ResourceStrings.Lookup(507012093);
        this.grdGMAdi.HeaderText = ResourceStrings.Lookup(507011007);
        this.grdGMAdi.Name = ResourceStrings.Lookup(507016767);
        this.grdGMAdi.ReadOnly = true;
        this.grdGMAdi.Width = 75;
        // 
        // grdSatıs
        // 
        this.grdSatıs.DataPropertyName = ResourceStrings.Lookup(506989199);
        this.grdSatıs.HeaderText = ResourceStrings.Lookup(506989246);
        this.grdSatıs.Name = ResourceStrings.Lookup(506989269);
        this.grdSatıs.ReadOnly = true;
        // 
        // grdMiktar
        // 
        this.grdMiktar.DataPropertyName = ResourceStrings.Lookup(506989251);
        this.grdMiktar.HeaderText = ResourceStrings.Lookup(506989300);
        this.grdMiktar.Name = ResourceStrings.Lookup(506989287);
        this.grdMiktar.ReadOnly = true;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.label2.ForeColor = System.Drawing.Color.Black;
        this.label2.Location = new System.Drawing.Point(424, 20);
        this.label2.Name = ResourceStrings.Lookup(507008219);
        this.label2.Size = new System.Drawing.Size(309, 43);
        this.label2.TabIndex = 50;
        this.label2.Text = ResourceStrings.Lookup(506988820);
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.label2.Click += new System.EventHandler(this.label2_Click);
        // 
        // label3
        // 
        this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label3.Location = new System.Drawing.Point(1152, 23);
        this.label3.Name = ResourceStrings.Lookup(507010528);
        this.label3.Size = new System.Drawing.Size(47, 13);
        this.label3.TabIndex = 172;
        this.label3.Text = ResourceStrings.Lookup(507010069);
        this.label3.Visible = true;
        // 
        // cmbCatToPeriod
        // 
        this.cmbCatToPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbCatToPeriod.FormattingEnabled = true;
        this.cmbCatToPeriod.Location = new System.Drawing.Point(985, 20);
        this.cmbCatToPeriod.Name = ResourceStrings.Lookup(507007774);
        this.cmbCatToPeriod.Size = new System.Drawing.Size(10, 21);
        this.cmbCatToPeriod.TabIndex = 171;
        this.cmbCatToPeriod.Visible = false;
        this.cmbCatToPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbCatToPeriod_SelectedIndexChanged);
        // 
        // cmbCat
        // 
        this.cmbCat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbCat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cmbCat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cmbCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCat.FormattingEnabled = true;
        this.cmbCat.Location = new System.Drawing.Point(975, 20);
        this.cmbCat.Name = ResourceStrings.Lookup(507007814);
        this.cmbCat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbCat.Size = new System.Drawing.Size(171, 21);
        this.cmbCat.TabIndex = 170;
        this.cmbCat.Visible = true;
        this.cmbCat.SelectedIndexChanged += new System.EventHandler(this.cmbCat_SelectedIndexChanged);
        // 
        // chbDetail
        // 
        this.chbDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.chbDetail.AutoSize = true;
        this.chbDetail.BackColor = System.Drawing.Color.Transparent;
        this.chbDetail.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.chbDetail.Location = new System.Drawing.Point(1040, 47);
        this.chbDetail.Name = ResourceStrings.Lookup(506988837);
        this.chbDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chbDetail.Size = new System.Drawing.Size(102, 17);
        this.chbDetail.TabIndex = 123;
        this.chbDetail.Text = ResourceStrings.Lookup(506988882);
        this.chbDetail.UseVisualStyleBackColor = false;
        // 
        // btnAra
        // 
        this.btnAra.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.btnAra.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.btnAra.Location = new System.Drawing.Point(37, 526);
        this.btnAra.Name = ResourceStrings.Lookup(507009804);
        this.btnAra.Size = new System.Drawing.Size(112, 45);
        this.btnAra.TabIndex = 173;
        this.btnAra.Text = ResourceStrings.Lookup(506988919);
        this.btnAra.UseVisualStyleBackColor = true;
        this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
        // 
        // chbWithSupplier
        // 
        this.chbWithSupplier.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.chbWithSupplier.AutoSize = true;
        this.chbWithSupplier.BackColor = System.Drawing.Color.Transparent;
        this.chbWithSupplier.Location = new System.Drawing.Point(1007, 66);
        this.chbWithSupplier.Name = ResourceStrings.Lookup(506988948);
        this.chbWithSupplier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chbWithSupplier.Size = new System.Drawing.Size(170, 17);
        this.chbWithSupplier.TabIndex = 173;
        this.chbWithSupplier.Text = ResourceStrings.Lookup(506988931);
        this.chbWithSupplier.UseVisualStyleBackColor = false;
        // 
        // rdbAll
        // 
        this.rdbAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.rdbAll.AutoSize = true;
        this.rdbAll.BackColor = System.Drawing.Color.Transparent;
        this.rdbAll.Checked = true;
        this.rdbAll.Location = new System.Drawing.Point(1135, 133);
        this.rdbAll.Name = ResourceStrings.Lookup(506986546);
        this.rdbAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.rdbAll.Size = new System.Drawing.Size(77, 17);
        this.rdbAll.TabIndex = 160;
        this.rdbAll.TabStop = true;
        this.rdbAll.Text = ResourceStrings.Lookup(506988996);
        this.rdbAll.UseVisualStyleBackColor = false;
        this.rdbAll.CheckedChanged += new System.EventHandler(this.rdbAll_CheckedChanged);
        // 
        // rdbSupplier
        // 
        this.rdbSupplier.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.rdbSupplier.AutoSize = true;
        this.rdbSupplier.BackColor = System.Drawing.Color.Transparent;
        this.rdbSupplier.Location = new System.Drawing.Point(1135, 162);
        this.rdbSupplier.Name = ResourceStrings.Lookup(506986607);
        this.rdbSupplier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.rdbSupplier.Size = new System.Drawing.Size(77, 17);
        this.rdbSupplier.TabIndex = 162;
        this.rdbSupplier.Text = ResourceStrings.Lookup(506989051);
        this.rdbSupplier.UseVisualStyleBackColor = false;
        this.rdbSupplier.CheckedChanged += new System.EventHandler(this.rdbSupplier_CheckedChanged);
        // 
        // rdbFamily
        // 
        this.rdbFamily.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.rdbFamily.AutoSize = true;
        this.rdbFamily.BackColor = System.Drawing.Color.Transparent;
        this.rdbFamily.Location = new System.Drawing.Point(1117, 186);
        this.rdbFamily.Name = ResourceStrings.Lookup(506986567);
        this.rdbFamily.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.rdbFamily.Size = new System.Drawing.Size(95, 17);
        this.rdbFamily.TabIndex = 161;
        this.rdbFamily.Text = ResourceStrings.Lookup(506988562);
        this.rdbFamily.UseVisualStyleBackColor = false;
        this.rdbFamily.CheckedChanged += new System.EventHandler(this.rdbFamily_CheckedChanged);
        // 
        // cmbSupplierNo
        // 
        this.cmbSupplierNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbSupplierNo.FormattingEnabled = true;
        this.cmbSupplierNo.Location = new System.Drawing.Point(952, 156);
        this.cmbSupplierNo.Name = ResourceStrings.Lookup(506986949);
        this.cmbSupplierNo.Size = new System.Drawing.Size(10, 21);
        this.cmbSupplierNo.TabIndex = 103;
        this.cmbSupplierNo.Visible = false;
        this.cmbSupplierNo.SelectedIndexChanged += new System.EventHandler(this.cmbSupplierNo_SelectedIndexChanged);
        // 
        // cmbProductFamilyNo
        // 
        this.cmbProductFamilyNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbProductFamilyNo.FormattingEnabled = true;
        this.cmbProductFamilyNo.Location = new System.Drawing.Point(952, 186);
        this.cmbProductFamilyNo.Name = ResourceStrings.Lookup(506986913);
        this.cmbProductFamilyNo.Size = new System.Drawing.Size(10, 21);
        this.cmbProductFamilyNo.TabIndex = 109;
        this.cmbProductFamilyNo.Visible = false;
        this.cmbProductFamilyNo.SelectedIndexChanged += new System.EventHandler(this.cmbProductFamilyNo_SelectedIndexChanged);
        // 
        // cmbSupplier
        // 
        this.cmbSupplier.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSupplier.FormattingEnabled = true;
        this.cmbSupplier.Location = new System.Drawing.Point(934, 158);
        this.cmbSupplier.Name = ResourceStrings.Lookup(506986997);
        this.cmbSupplier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbSupplier.Size = new System.Drawing.Size(179, 21);
        this.cmbSupplier.TabIndex = 0;
        this.cmbSupplier.Visible = false;
        this.cmbSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbSupplier_SelectedIndexChanged);
        // 
        // cmbProductFamily
        // 
        this.cmbProductFamily.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbProductFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbProductFamily.FormattingEnabled = true;
        this.cmbProductFamily.Location = new System.Drawing.Point(935, 185);
        this.cmbProductFamily.Name = ResourceStrings.Lookup(506986960);
        this.cmbProductFamily.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbProductFamily.Size = new System.Drawing.Size(178, 21);
        this.cmbProductFamily.TabIndex = 1;
        this.cmbProductFamily.Visible = false;
        this.cmbProductFamily.SelectedIndexChanged += new System.EventHandler(this.cmbProductFamily_SelectedIndexChanged);
        // 
        // grdPrdSelected
        // 
        this.grdPrdSelected.AllowUserToAddRows = false;
        this.grdPrdSelected.AllowUserToDeleteRows = false;
        this.grdPrdSelected.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.grdPrdSelected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grdPrdSelected.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column6,
            this.Column7});
        this.grdPrdSelected.Location = new System.Drawing.Point(925, 267);
        this.grdPrdSelected.Name = ResourceStrings.Lookup(507003362);
        this.grdPrdSelected.ReadOnly = true;
        this.grdPrdSelected.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.grdPrdSelected.RowHeadersWidth = 5;
        this.grdPrdSelected.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.grdPrdSelected.Size = new System.Drawing.Size(287, 253);
        this.grdPrdSelected.TabIndex = 185;
        this.grdPrdSelected.Visible = false;
        this.grdPrdSelected.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPrdSelected_CellClick);
        // 
        // Column5
        // 
        this.Column5.HeaderText = ResourceStrings.Lookup(507002883);
        this.Column5.MinimumWidth = 20;
        this.Column5.Name = ResourceStrings.Lookup(506988597);
        this.Column5.ReadOnly = true;
        this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Column5.Visible = false;
        this.Column5.Width = 55;
        // 
        // Column6
        // 
        this.Column6.HeaderText = ResourceStrings.Lookup(506987580);
        this.Column6.MinimumWidth = 80;
        this.Column6.Name = ResourceStrings.Lookup(507002917);
        this.Column6.ReadOnly = true;
        this.Column6.Width = 200;
        // 
        // Column7
        // 
        this.Column7.HeaderText = string.Empty;
        this.Column7.Name = ResourceStrings.Lookup(506988581);
        this.Column7.ReadOnly = true;
        this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.Column7.Text = ResourceStrings.Lookup(507018485);
        this.Column7.UseColumnTextForButtonValue = true;
        this.Column7.Width = 75;
        // 
        // btnAddPrd
        // 
        this.btnAddPrd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnAddPrd.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.btnAddPrd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnAddPrd.Location = new System.Drawing.Point(952, 236);
        this.btnAddPrd.Name = ResourceStrings.Lookup(506988584);
        this.btnAddPrd.Size = new System.Drawing.Size(215, 25);
        this.btnAddPrd.TabIndex = 184;
        this.btnAddPrd.Text = ResourceStrings.Lookup(506988611);
        this.btnAddPrd.UseVisualStyleBackColor = true;
        this.btnAddPrd.Visible = false;
        this.btnAddPrd.Click += new System.EventHandler(this.btnAddPrd_Click);
        // 
        // cmbPrdNo
        // 
        this.cmbPrdNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbPrdNo.FormattingEnabled = true;
        this.cmbPrdNo.Location = new System.Drawing.Point(952, 212);
        this.cmbPrdNo.Name = ResourceStrings.Lookup(506988700);
        this.cmbPrdNo.Size = new System.Drawing.Size(10, 21);
        this.cmbPrdNo.TabIndex = 182;
        this.cmbPrdNo.Visible = false;
        // 
        // cmbPrd
        // 
        this.cmbPrd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbPrd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.cmbPrd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cmbPrd.FormattingEnabled = true;
        this.cmbPrd.Location = new System.Drawing.Point(936, 212);
        this.cmbPrd.Name = ResourceStrings.Lookup(506994301);
        this.cmbPrd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbPrd.Size = new System.Drawing.Size(177, 21);
        this.cmbPrd.TabIndex = 183;
        this.cmbPrd.Visible = false;
        this.cmbPrd.SelectedIndexChanged += new System.EventHandler(this.cmbPrd_SelectedIndexChanged);
        // 
        // rdbProductList
        // 
        this.rdbProductList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.rdbProductList.AutoSize = true;
        this.rdbProductList.BackColor = System.Drawing.Color.Transparent;
        this.rdbProductList.Location = new System.Drawing.Point(1126, 213);
        this.rdbProductList.Name = ResourceStrings.Lookup(506988673);
        this.rdbProductList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.rdbProductList.Size = new System.Drawing.Size(86, 17);
        this.rdbProductList.TabIndex = 181;
        this.rdbProductList.Text = "Ürün Listesi";
        this.rdbProductList.UseVisualStyleBackColor = false;
        this.rdbProductList.CheckedChanged += new System.EventHandler(this.rdbProductList_CheckedChanged);
        // 
        // rdbSupplierFamily
        // 
        this.rdbSupplierFamily.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.rdbSupplierFamily.AutoSize = true;
        this.rdbSupplierFamily.BackColor = System.Drawing.Color.Transparent;
        this.rdbSupplierFamily.Location = new System.Drawing.Point(952, 133);
        this.rdbSupplierFamily.Name = ResourceStrings.Lookup(506990404);
        this.rdbSupplierFamily.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.rdbSupplierFamily.Size = new System.Drawing.Size(121, 17);
        this.rdbSupplierFamily.TabIndex = 186;
        this.rdbSupplierFamily.Text = ResourceStrings.Lookup(506990459);
        this.rdbSupplierFamily.UseVisualStyleBackColor = false;
        this.rdbSupplierFamily.CheckedChanged += new System.EventHandler(this.rdbSupplierFamily_CheckedChanged);
        // 
        // panel2
        // 
        this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.panel2.BackColor = System.Drawing.Color.Transparent;
        this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel2.Controls.Add(this.label1);
        this.panel2.Controls.Add(this.txtSTotalKar);
        this.panel2.Controls.Add(this.label4);
        this.panel2.Controls.Add(this.txtSTotalSatis);
        this.panel2.Controls.Add(this.label5);
        this.panel2.Controls.Add(this.txtSTotalAlis);
        this.panel2.Location = new System.Drawing.Point(314, 538);
        this.panel2.Name = ResourceStrings.Lookup(506988732);
        this.panel2.Size = new System.Drawing.Size(498, 33);
        this.panel2.TabIndex = 187;
        // 
        // label1
        // 
        this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label1.AutoSize = true;
        this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label1.Location = new System.Drawing.Point(107, 6);
        this.label1.Name = ResourceStrings.Lookup(507007306);
        this.label1.Size = new System.Drawing.Size(41, 13);
        this.label1.TabIndex = 69;
        this.label1.Text = ResourceStrings.Lookup(506988754);
        // 
        // txtSTotalKar
        // 
        this.txtSTotalKar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtSTotalKar.Location = new System.Drawing.Point(7, 3);
        this.txtSTotalKar.Name = ResourceStrings.Lookup(506988737);
        this.txtSTotalKar.ReadOnly = true;
        this.txtSTotalKar.Size = new System.Drawing.Size(94, 20);
        this.txtSTotalKar.TabIndex = 68;
        this.txtSTotalKar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label4
        // 
        this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label4.AutoSize = true;
        this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label4.Location = new System.Drawing.Point(251, 6);
        this.label4.Name = ResourceStrings.Lookup(507007096);
        this.label4.Size = new System.Drawing.Size(71, 13);
        this.label4.TabIndex = 67;
        this.label4.Text = ResourceStrings.Lookup(506988787);
        // 
        // txtSTotalSatis
        // 
        this.txtSTotalSatis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtSTotalSatis.Location = new System.Drawing.Point(154, 3);
        this.txtSTotalSatis.Name = ResourceStrings.Lookup(507000606);
        this.txtSTotalSatis.ReadOnly = true;
        this.txtSTotalSatis.Size = new System.Drawing.Size(94, 20);
        this.txtSTotalSatis.TabIndex = 66;
        this.txtSTotalSatis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label5
        // 
        this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.label5.AutoSize = true;
        this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label5.Location = new System.Drawing.Point(428, 6);
        this.label5.Name = ResourceStrings.Lookup(507000577);
        this.label5.Size = new System.Drawing.Size(68, 13);
        this.label5.TabIndex = 65;
        this.label5.Text = ResourceStrings.Lookup(507000625);
        // 
        // txtSTotalAlis
        // 
        this.txtSTotalAlis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtSTotalAlis.Location = new System.Drawing.Point(328, 3);
        this.txtSTotalAlis.Name = ResourceStrings.Lookup(507000656);
        this.txtSTotalAlis.ReadOnly = true;
        this.txtSTotalAlis.Size = new System.Drawing.Size(94, 20);
        this.txtSTotalAlis.TabIndex = 0;
        this.txtSTotalAlis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // ReportForm16
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1235, 589);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.rdbSupplierFamily);
        this.Controls.Add(this.grdPrdSelected);
        this.Controls.Add(this.btnAddPrd);
        this.Controls.Add(this.cmbPrdNo);
        this.Controls.Add(this.cmbPrd);
        this.Controls.Add(this.rdbProductList);
        this.Controls.Add(this.rdbSupplier);
        this.Controls.Add(this.rdbAll);
        this.Controls.Add(this.rdbFamily);
        this.Controls.Add(this.chbWithSupplier);
        this.Controls.Add(this.cmbSupplierNo);
        this.Controls.Add(this.cmbProductFamilyNo);
        this.Controls.Add(this.btnAra);
        this.Controls.Add(this.cmbSupplier);
        this.Controls.Add(this.cmbProductFamily);
        this.Controls.Add(this.chbDetail);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.cmbCatToPeriod);
        this.Controls.Add(this.gridStok);
        this.Controls.Add(this.cmbCat);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507000643);
        this.Text = ResourceStrings.Lookup(506988820);
        this.Load += new System.EventHandler(this.ReportForm16_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReportForm16_Paint);
        this.Resize += new System.EventHandler(this.ReportForm16_Resize);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridStok)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdPrdSelected)).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.CheckBox chbCustom;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Label lblP;
    private System.Windows.Forms.Label lblD;
    private System.Windows.Forms.DateTimePicker dtpTo;
    private System.Windows.Forms.DateTimePicker dtpFrom;
    private System.Windows.Forms.DataGridView gridStok;    
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// Hidden list of category ids kept index-aligned with cmbCat; its first entry is a text label
    /// paired with cmbCat's blank entry.
    /// </summary>
    private System.Windows.Forms.ComboBox cmbCatToPeriod;                
    private System.Windows.Forms.ComboBox cmbCat;                
    private System.Windows.Forms.CheckBox chbDetail;
    private System.Windows.Forms.Button btnAra;
    private System.Windows.Forms.RadioButton rdbAll;
    private System.Windows.Forms.RadioButton rdbSupplier;
    private System.Windows.Forms.RadioButton rdbFamily;
    private System.Windows.Forms.ComboBox cmbSupplier;
    /// <summary>
    /// Hidden supplier ids at the same indexes as the names in cmbSupplier; btnOk and btnAra read
    /// the id from this combo's Text.
    /// </summary>
    private System.Windows.Forms.ComboBox cmbSupplierNo;
    private System.Windows.Forms.ComboBox cmbProductFamily;
    private System.Windows.Forms.ComboBox cmbProductFamilyNo;
    private System.Windows.Forms.CheckBox chbWithSupplier;
    /// <summary>
    /// Column 0 holds the product id (hidden), column 1 the name and column 2 the remove button,
    /// and the click and list-building code index cells by these positions.
    /// </summary>
    private System.Windows.Forms.DataGridView grdPrdSelected;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
    private System.Windows.Forms.DataGridViewButtonColumn Column7;
    private System.Windows.Forms.Button btnAddPrd;
    private System.Windows.Forms.ComboBox cmbPrdNo;
    private System.Windows.Forms.ComboBox cmbPrd;
    private System.Windows.Forms.RadioButton rdbProductList;
    private System.Windows.Forms.RadioButton rdbSupplierFamily;

    private System.Windows.Forms.DataGridViewTextBoxColumn grdAlis;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdBarKodu;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdAlisTutar;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdMalAdi;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdUrunAilesi;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdMevcut;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdGMAdi;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdSatıs;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdMiktar;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtSTotalKar;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txtSTotalSatis;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox txtSTotalAlis;         
    #endregion
    #endregion


    /// <summary>
    /// Must run after InitializeComponent, because every step below changes controls that it
    /// creates.
    /// </summary>
    public ReportForm16(bool Supervisor)
    {         
        
        InitializeComponent();

        if (Supervisor)
        {
            gridStok.Columns["grdAlis"].Visible = false;
            Text = "Stok Listesi";
            label2.Text = "Stok Listesi";
            label5.Text = "Toplam Tutar";
            // The total boxes and labels are anchored Top|Right, so shrinking the panel shifts
            // them 320 px left: txtSTotalAlis goes from 328 to 8 and label5 from 428 to 108, while
            // txtSTotalSatis (154 to -166) and txtSTotalKar (7 to -313) fall outside the panel.
            panel2.Width -= 320;
            supervisor = true;
        }

        if (RuntimeFlags.IsOffline())
        {
            gridStok.Columns["grdAlisTutar"].Visible = false;
        }
        else
        {
            gridStok.Columns["grdAlisTutar"].HeaderText = RuntimeFlags.lblHUps;

        }

        if (ConfigLoader.Options.ShowWebsite)
            grdMevcut.HeaderText = RuntimeFlags.ErrorText;

        if (RuntimeFlags.IsNotLocked())
        {
            gridStok.Columns["grdMevcut"].Visible = false;
        }

        if (!ConfigLoader.Options.ShowQrCode)
        {
            rdbSupplierFamily.Visible = false;
        }



        // With fewer than two stores the category picker is hidden, but cmbCatToPeriod still sits
        // on its label entry, so the category id resolves to 0.
        if (ConfigLoader.Options.StoreCount < 2)
        {            
            cmbCat.Visible = false;
            label3.Visible = false;
        }

        if (!ConfigLoader.Options.StockCard)
            chbWithSupplier.Visible = false;      
    }

    /// <summary>
    /// The order matters: the first entries of cmbCat and cmbCatToPeriod are added before the loop,
    /// so every later name and id share an index.
    /// </summary>
    private void ReportForm16_Load(object sender, System.EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;             
            ItemRecord2[] Arr;

            ItemRepository2 fa = new ItemRepository2();                        
            cmbCat.Items.Add("");
            cmbCatToPeriod.Items.Add("Ana Kategori");
            Arr = fa.GetAllItems();

            foreach (ItemRecord2 a in Arr)
            {
                cmbCat.Items.Add(a.Name);
                cmbCatToPeriod.Items.Add(a.Id);
            }

            // Selecting the blank entry fires the sync handler, which moves cmbCatToPeriod to its
            // label entry.
            cmbCat.SelectedIndex = 0;

            
                TotalsCalculator c = new TotalsCalculator();
                GroupRepository s = new GroupRepository();
                GroupInfo[] array = s.GetGroups();

                // Both supplier lists are cleared and filled together so their indexes stay
                // aligned.
                cmbSupplier.Items.Clear();
                cmbSupplierNo.Items.Clear();
                foreach (GroupInfo arr in array)
                {
                        cmbSupplier.Items.Add(arr.Name);                        
                        cmbSupplierNo.Items.Add(arr.Id);
                }                         
              
            


        // With ShowQrCode on, families are loaded once with supplier 0, not per supplier;
        // rdbFamily_CheckedChanged hides the supplier combo in that mode.
        if(ConfigLoader.Options.ShowQrCode)
            FillPrdFamily(0);

            // The box starts unchecked, so setting false alone would not raise CheckedChanged;
            // checking and then unchecking forces the handler to run and leaves both date pickers
            // disabled.
            chbCustom.Checked = true;
            chbCustom.Checked = false;

        // With ShowWebsite on, the with-supplier option is forced on and hidden, so the user
        // cannot clear it.
        if (ConfigLoader.Options.ShowWebsite)
        {
            chbWithSupplier.Checked = true;
            chbWithSupplier.Visible = false;
        }
    }

    /// <summary>
    /// Centers the title and the date panel; for example a width of 1235 and a label2 width of 309
    /// give label2.Left = 463.
    /// </summary>
    private void ReportForm16_Resize(object sender, System.EventArgs e)
    {
        label2.Left = (this.Width - label2.Width) / 2;
        panel1.Left = (this.Width - panel1.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// Fills the client area with a vertical gradient that starts at the bottom edge, with the
    /// three RuntimeFlags colours placed at positions 0, a and 1; any exception is swallowed, so a
    /// failure only skips the background.
    /// </summary>
    private void ReportForm16_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {

            float a = 0.0f;
            float moveFactor = 0.0f;

            LinearGradientBrush brush = new LinearGradientBrush(
            new Point(0, this.ClientSize.Height),
            new Point(0, 0),
            Color.Red, Color.Red);

            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] {RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor};
            blend.Positions = new float[] { 0f, a, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            a = a + moveFactor;

            if (a > 1.0f || a < 0.0f)
                moveFactor = -moveFactor;

        }
        catch { }
    }

    /// <summary>
    /// The date pickers can be edited only while the custom range box is checked; its state is also
    /// passed to the report calls.
    /// </summary>
    private void chbCustom_CheckedChanged(object sender, System.EventArgs e)
    {
        if (chbCustom.Checked)
        {
            dtpFrom.Enabled = true;
            dtpTo.Enabled = true;
        }
        else
        {
            dtpFrom.Enabled = false;
            dtpTo.Enabled = false;
        }
    }

    private void btnOk_Click(object sender, System.EventArgs e)
    {
        // tarih kontrolü
        if (dtpFrom.Value > dtpTo.Value)
        {
            // If the range is reversed the two values are swapped, so later code can assume from
            // <= to.
            DateTime temp = dtpTo.Value;
            dtpTo.Value = dtpFrom.Value;
            dtpFrom.Value = temp;
        }

        // Widens the range to whole days: a from value of day D at 14:00 becomes D at 00:00:00,
        // and a to value of day E at 09:00 becomes E at 23:59:59.
        dtpFrom.Value = dtpFrom.Value.Date;
        dtpTo.Value = dtpTo.Value.Date.AddDays(1).AddSeconds(-1);

        int SuppNo = 0;
        int FamilyNo = 0;
        string prdNoList = string.Empty;

        // Supplier-plus-family mode needs both a supplier and a family; each missing one shows a
        // message, focuses the combo and skips the query.
        if ((rdbSupplier.Checked || rdbSupplierFamily.Checked) && cmbSupplierNo.SelectedIndex == -1)
        {
            MessageBox.Show("Kategori Seçilmedi");
            cmbSupplier.Focus();
        }
        else if ((rdbFamily.Checked || rdbSupplierFamily.Checked) && cmbProductFamilyNo.SelectedIndex == -1)
        {
            MessageBox.Show("Ürün Ailesi Seçilmedi");
            cmbProductFamily.Focus();
        }
        else
        {
            if (rdbAll.Checked)
            {
                SuppNo = 0;
                FamilyNo = 0;
            }
            else if (rdbProductList.Checked)
            {
                if (grdPrdSelected.Rows.Count == 0)
                {
                    MessageBox.Show("Ürün Listesi Boş");
                    return;
                }
                else
                {
                    // Joins the ids in column 0 with commas; ids 12 and 7 give "12,7," and the
                    // Remove below drops the final comma to give "12,7". The empty-list check
                    // above ensures there is a comma to remove.
                    for (int i = 0; i < grdPrdSelected.Rows.Count; i++)
                    {
                        prdNoList += grdPrdSelected.Rows[i].Cells[0].Value.ToString() + ","; 
                    }
                    
                    prdNoList = prdNoList.Remove(prdNoList.Length - 1);
                }
            }


            // The id comes from the hidden combo's text; if TryParse fails the value is 0, the
            // same as no filter.
            if (rdbSupplier.Checked || rdbSupplierFamily.Checked)
                int.TryParse(cmbSupplierNo.Text, out SuppNo);
            if (rdbFamily.Checked || rdbSupplierFamily.Checked)
                int.TryParse(cmbProductFamilyNo.Text, out FamilyNo);

            int CatToPeriod = 0;
            // When the label entry at index 0 is selected its text does not parse, so CatToPeriod
            // stays 0.
            int.TryParse(cmbCatToPeriod.Text.ToString(), out CatToPeriod);
            ReportBuilder2 a = new ReportBuilder2();


            double totalPrice = 0;
            double totalCost = 0;
            

            // The totals are read first because QueryDataSet takes them as arguments; profit is
            // price minus cost, for example 1500 - 1200 = 300.
            a.ReadTotals(CatToPeriod, SuppNo, FamilyNo, prdNoList , dtpFrom.Value.Date, 
                    dtpTo.Value, chbCustom.Checked, supervisor, out totalCost, out totalPrice);

            this.txtSTotalAlis.Text = totalCost.ToString();
            this.txtSTotalSatis.Text = totalPrice.ToString();
            this.txtSTotalKar.Text = (totalPrice - totalCost).ToString();

            // Only the first table is bound; grid columns pick their fields through their
            // DataPropertyName values.
            gridStok.DataSource = 
                        a.QueryDataSet(totalCost, totalPrice, 
                                CatToPeriod, SuppNo, FamilyNo, prdNoList, dtpFrom.Value.Date,
                                dtpTo.Value, chbCustom.Checked, supervisor, 
                                chbDetail.Checked, this.chbWithSupplier.Checked).Tables[0];
        }

    }

    /// <summary>
    /// The two handlers call each other, but setting SelectedIndex to its current value raises no
    /// event, so the mirroring stops after one round.
    /// </summary>
    private void cmbCat_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbCatToPeriod.SelectedIndex = cmbCat.SelectedIndex;
    }

    private void cmbCatToPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbCat.SelectedIndex = cmbCatToPeriod.SelectedIndex;
    }

    /// <summary>
    /// Checks the same inputs as btnOk and builds a description from each active filter, each part
    /// followed by " - " (for example "Cat - Supplier - ", keeping the final separator), then opens
    /// the report without filling the totals.
    /// </summary>
    private void btnAra_Click(object sender, EventArgs e)
    {
        string SearchInfo;

        int SuppNo, FamilyNo;
        string prdNoList;
        int CatToPeriod;
        ReportBuilder2 a;

            if (dtpFrom.Value > dtpTo.Value)
            {
                DateTime temp = dtpTo.Value;
                dtpTo.Value = dtpFrom.Value;
                dtpFrom.Value = temp;
            }

            dtpFrom.Value = dtpFrom.Value.Date;
            dtpTo.Value = dtpTo.Value.Date.AddDays(1).AddSeconds(-1);

            SearchInfo = string.Empty;
            if (cmbCat.Visible)
            {
                SearchInfo += cmbCat.Text;
                SearchInfo += " - ";
            }

            SuppNo = 0;
            FamilyNo = 0;
            prdNoList = string.Empty;

            if ((rdbSupplier.Checked || rdbSupplierFamily.Checked) && cmbSupplierNo.SelectedIndex == -1)
            {
                MessageBox.Show("Kategori Seçilmedi");
                cmbSupplier.Focus();
            }
            else if ((rdbFamily.Checked || rdbSupplierFamily.Checked) && cmbProductFamilyNo.SelectedIndex == -1)
            {
                MessageBox.Show("Ürün Ailesi Seçilmedi");
                cmbProductFamily.Focus();
            }
            else
            {
                if (rdbAll.Checked)
                {
                    // tüm malları arıyoruz
                    SuppNo = 0;
                    FamilyNo = 0;
                }
                else if (rdbProductList.Checked)
                {
                    if (grdPrdSelected.Rows.Count == 0)
                    {
                        MessageBox.Show("Ürün Listesi Boş");
                        return;
                    }

                    for (int i = 0; i < grdPrdSelected.Rows.Count; i++)
                    {
                        prdNoList += grdPrdSelected.Rows[i].Cells[0].Value.ToString() + ",";
                    }

                    prdNoList = prdNoList.Remove(prdNoList.Length - 1);
                    SearchInfo += "Ürün Listesi";
                    SearchInfo += " - ";
                }

                if (rdbSupplier.Checked || rdbSupplierFamily.Checked)
                {
                    int.TryParse(cmbSupplierNo.Text, out SuppNo);
                    SearchInfo += cmbSupplier.Text;
                    SearchInfo += " - ";
                }
                if (rdbFamily.Checked || rdbSupplierFamily.Checked)
                {
                    int.TryParse(cmbProductFamilyNo.Text, out FamilyNo);
                    SearchInfo += cmbProductFamily.Text;
                    SearchInfo += " - ";
                }
     

                CatToPeriod = 0;
                int.TryParse(cmbCatToPeriod.Text.ToString(), out CatToPeriod);
                a = new ReportBuilder2();

                    a.ShowReport(SearchInfo, CatToPeriod, SuppNo, FamilyNo, prdNoList, dtpFrom.Value.Date, dtpTo.Value,
                        chbCustom.Checked, supervisor, chbWithSupplier.Checked);
            }
    }

    private void label2_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// CheckedChanged also fires on the button being unchecked, so each mode handler acts only when
    /// its own button becomes checked.
    /// </summary>
    private void rdbAll_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbAll.Checked)
        { 
             cmbSupplier.Visible = false;
             cmbProductFamily.Visible = false;
             cmbPrd.Visible = false;
             btnAddPrd.Visible = false;
             grdPrdSelected.Visible = false;
        }
    }

    private void rdbSupplier_CheckedChanged(object sender, EventArgs e)
    {
         if (rdbSupplier.Checked)
         {
             cmbProductFamily.Visible = false;
             cmbSupplier.Visible = true;
             cmbPrd.Visible = false;
             btnAddPrd.Visible = false;
             grdPrdSelected.Visible = false;
         }
    }

    /// <summary>
    /// The supplier combo is shown only when ShowQrCode is off, because only then does choosing a
    /// supplier reload the family list for that supplier.
    /// </summary>
    private void rdbFamily_CheckedChanged(object sender, EventArgs e)
    {
         if (rdbFamily.Checked)
         {
             if (!ConfigLoader.Options.ShowQrCode)
                 cmbSupplier.Visible = true;
             else
                 cmbSupplier.Visible = false;
             cmbProductFamily.Visible = true;
             cmbPrd.Visible = false;
             btnAddPrd.Visible = false;
             grdPrdSelected.Visible = false;
         }
    }

    private void cmbSupplier_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbSupplierNo.SelectedIndex = cmbSupplier.SelectedIndex;
    }

    private void cmbSupplierNo_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbSupplier.SelectedIndex = cmbSupplierNo.SelectedIndex;
        if (cmbSupplierNo.SelectedIndex != -1)
        {
            // int.Parse, unlike the TryParse calls elsewhere, throws if the selected id text is
            // not a number.
            int SuppNo = int.Parse(cmbSupplierNo.Text.ToString());
            if (!ConfigLoader.Options.ShowQrCode)
                FillPrdFamily(SuppNo);
            else
                FillPrd();
        }
    }

    /// <summary>
    /// Replaces both family lists together, which also clears any family selected before.
    /// </summary>
    private void FillPrdFamily(int SuppNo)
    {
        cmbProductFamily.Items.Clear();
        cmbProductFamilyNo.Items.Clear();

        CategoryRepository family = new CategoryRepository();
        CategoryRow[] rows = family.GetFilteredPages(SuppNo);

        foreach (CategoryRow row in rows)
        {
            cmbProductFamily.Items.Add(row.Name);
            cmbProductFamilyNo.Items.Add(row.Id);
        }
    }

    private void cmbProductFamily_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbProductFamilyNo.SelectedIndex = cmbProductFamily.SelectedIndex;
    }

    /// <summary>
    /// Each family selection reloads the product picker for that family.
    /// </summary>
    private void cmbProductFamilyNo_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbProductFamily.SelectedIndex = cmbProductFamilyNo.SelectedIndex;        
        if (cmbProductFamilyNo.SelectedIndex != -1)
            FillPrd();
    }
    private void FillPrd()
    {
        PriceCalculator product = new PriceCalculator();

        int FamilyNo = 0;

        // In supplier-only mode the family filter is left at 0. The supplier id narrows products
        // only when ShowQrCode is on.
        if (!rdbSupplier.Checked)
            int.TryParse(cmbProductFamilyNo.Text.ToString(), out FamilyNo);

        int SuppNo = 0;
        if (ConfigLoader.Options.ShowQrCode)
            int.TryParse(cmbSupplierNo.Text.ToString(), out SuppNo);

        // Both product lists are cleared and then filled in the same order, so index i in cmbPrd
        // names the id at index i in cmbPrdNo.
        ItemInfo[] pr = product.SearchProducts(FamilyNo, SuppNo);
        
        cmbPrdNo.Items.Clear();
        cmbPrd.Items.Clear();

        for (int i = 0; i < pr.Length; i++)
        {
            cmbPrdNo.Items.Add(pr[i].Id);
            cmbPrd.Items.Add(pr[i].Name);
        }
    }

    /// <summary>
    /// Product list mode shows every picker so products can be narrowed by supplier and family
    /// before being added.
    /// </summary>
    private void rdbProductList_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbProductList.Checked)
        {
            cmbSupplier.Visible = true;
            cmbProductFamily.Visible = true;
            cmbPrd.Visible = true;
            btnAddPrd.Visible = true;
            grdPrdSelected.Visible = true;
        }
    }

    private void cmbPrd_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbPrdNo.SelectedIndex = cmbPrd.SelectedIndex;
    }

    /// <summary>
    /// Needs a selected product and rejects an id already in the grid.
    /// </summary>
    private void btnAddPrd_Click(object sender, EventArgs e)
    {
        if (cmbPrdNo.SelectedIndex == -1)
        {
            MessageBox.Show("Ürün Seçiniz");
            cmbPrd.Focus();
        }
        else
        {
            
            if (IsPrdInGrid())
            {
                MessageBox.Show("Ürün zaten ekli");
            }
            else
            {
                // With AllowUserToAddRows off there is no placeholder row, so the count before Add
                // is the index of the new row.
                int rowIndex = grdPrdSelected.Rows.Count;
                grdPrdSelected.Rows.Add();
                
                grdPrdSelected.Rows[rowIndex].Cells[0].Value = cmbPrdNo.Text;
                grdPrdSelected.Rows[rowIndex].Cells[1].Value = cmbPrd.Text;
            }
        }
    }
    /// <summary>
    /// Linear scan comparing the id text in column 0 of each row with cmbPrdNo's text.
    /// </summary>
    private bool IsPrdInGrid()
    {
        for (int i = 0; i < grdPrdSelected.Rows.Count; i++)
        {
            if (grdPrdSelected.Rows[i].Cells[0].Value.ToString() == cmbPrdNo.Text)
            {
                return true;
            }
        }

        return false;
    }

    private void grdPrdSelected_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // RowIndex is -1 for header clicks, and column 2 is the remove button, so only a button
        // click in a data row asks to remove that row.
        if (e.RowIndex != -1)
        {
            if (e.ColumnIndex == 2)
            {
                DialogResult a = MessageBox.Show("Bu ürünü listeden çıkarmak istiyor musunuz?", "Ürün Sil",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (a == DialogResult.Yes)
                {
                    grdPrdSelected.Rows.RemoveAt(e.RowIndex);
                }
            }                
        }
    }

    /// <summary>
    /// In this mode btnOk and btnAra require both a supplier and a family before they run.
    /// </summary>
    private void rdbSupplierFamily_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbSupplierFamily.Checked)
        {
            cmbSupplier.Visible = true;
            cmbProductFamily.Visible = true;
            cmbPrd.Visible = false;
            btnAddPrd.Visible = false;
            grdPrdSelected.Visible = false;
        }
    }
}
