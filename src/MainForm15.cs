/*
 * Shows a read-only grid of items for one store or all stores, listed for the whole catalog, for
 * one main group, or for one subgroup, and can print the same selection as a report. Each visible
 * name list has a hidden id list that is filled in the same order and kept at the same selected
 * index. Form_Load fills the main groups and stores. Picking a main group then fills the
 * subgroups. The query buttons and the search box read the ids from the hidden lists, call
 * ReportQueries.FetchIdListRecords, and bind its first table to the grid. The constructor hides
 * the price columns the RuntimeFlags checks do not allow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


public sealed class MainForm15 : Form
{
    private System.Windows.Forms.Label lblFormHeader;
    private System.Windows.Forms.DataGridView dgvItem;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Button btnPrint;
    /// <summary>
    /// cmbSubId and cmbMainId are hidden in InitializeComponent and hold the ids that match cmbSubs
    /// and cmbMain item for item, so the same index in both lists of a pair refers to one record.
    /// </summary>
    private System.Windows.Forms.ComboBox cmbSubId;
    private System.Windows.Forms.ComboBox cmbSubs;
    private System.Windows.Forms.ComboBox cmbMainId;
    private System.Windows.Forms.ComboBox cmbMain;
    private System.Windows.Forms.Label lblMain;
    private System.Windows.Forms.Label lblSub;
    private System.Windows.Forms.Button btnQuerySub;
    private System.Windows.Forms.Button btnQueryMain;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
    private System.Windows.Forms.DataGridViewTextBoxColumn colName;
    private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
    private System.Windows.Forms.DataGridViewTextBoxColumn colUnitQty;
    private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCostPrice;
    private System.Windows.Forms.DataGridViewTextBoxColumn colHalfWholesalePrice;
    private System.Windows.Forms.DataGridViewTextBoxColumn colWholesalePrice;
    private System.Windows.Forms.DataGridViewTextBoxColumn colRetailPrice;
    private System.Windows.Forms.CheckBox chkAllStores;
    /// <summary>
    /// Hidden id list paired with cmbStoreName. Its Text is what the query handlers parse as the
    /// store id.
    /// </summary>
    private System.Windows.Forms.ComboBox cmbStoreId;
    private System.Windows.Forms.ComboBox cmbStoreName;
    private System.Windows.Forms.Label lblStore;
    private System.Windows.Forms.RadioButton rbtnAll;
    private System.Windows.Forms.RadioButton rbtnSub;
    private System.Windows.Forms.RadioButton rbtnMain;
    private System.Windows.Forms.Button btnQueryAll;
    private System.Windows.Forms.Label lblSearch;
    private System.Windows.Forms.TextBox txtSearch;
    private System.Windows.Forms.GroupBox grpSearch;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The column changes must follow InitializeComponent, because the columns are only created
    /// there.
    /// </summary>
    public MainForm15()
    {
        InitializeComponent();

        if (RuntimeFlags.IsNotLocked())
        {
            // This key is the same one InitializeComponent gives colUnitQty.Name, so this hides
            // the unit-quantity column by name.
            this.dgvItem.Columns[ResourceStrings.Lookup(506987731)].Visible = false;
        }

        // A price column is hidden only when every flag listed for it is false. For example, cost
        // price stays visible if either CanEdit or CanImport is true.
        if (!RuntimeFlags.CanEdit() && !RuntimeFlags.CanImport())
        {
            this.colCostPrice.Visible = false;
        }
        if (!RuntimeFlags.CanSave() && !RuntimeFlags.CanRefresh())
        {
            this.colHalfWholesalePrice.Visible = false;
        }
        // Wholesale price has four flags, and all four must be false to hide it.
        if (!RuntimeFlags.CanDelete() && !RuntimeFlags.CanImport() && !RuntimeFlags.CanRefresh() && !RuntimeFlags.CanExport())
        {
            this.colWholesalePrice.Visible = false;
        }
        if (!RuntimeFlags.CanPrint())
        {
            this.colRetailPrice.Visible = false;
        }

    }

    // code to handle events

    private void Form_Load(object sender, EventArgs e)
    {
        // Names and ids are added in the same loop, so index i in cmbMain and index i in cmbMainId
        // describe the same group.
        GroupRepository dsItem = new GroupRepository();
        GroupInfo[] ItemsData = dsItem.GetGroups(new bool[0]);

        cmbMain.Items.Clear();
        cmbMainId.Items.Clear();
        foreach (GroupInfo r in ItemsData)
        {
            cmbMain.Items.Add(r.Name);
            cmbMainId.Items.Add(r.Id);
        }

        AccountLookup da = new AccountLookup();
        foreach (CatalogItem r in da.GetAll())
        {
            cmbStoreName.Items.Add(r.AccountName);
            cmbStoreId.Items.Add(r.AccountId);
        }

        // Puts the current group id into the hidden store-id list before all-stores mode is
        // switched on.
        cmbStoreId.Text = EntryRepository.GetCurrentGroupId().ToString();
        // Setting this runs chkAllStores_CheckedChanged, which disables the store list and clears
        // its selection, so the form opens in all-stores mode.
        chkAllStores.Checked = true;

        // rbtnMain is checked at design time. Checking rbtnAll here unchecks it and runs
        // rbtnAll_CheckedChanged, which hides the group controls.
        rbtnAll.Checked = true; // اختيار نوع التقرير الشامل افتراضيا

        this.WindowState = FormWindowState.Maximized;

    }


    private void Form_Resize(object sender, EventArgs e)
    {
        // Centers the header horizontally. For example, a form 983 wide and a label 239 wide give
        // Left = (983 - 239) / 2 = 372.
        lblFormHeader.Left = (this.Width - lblFormHeader.Width) / 2;
        // refresh the form 
        this.Invalidate();
    }
    /// <summary>
    /// Paints the client area with a vertical three-color gradient. Any exception is swallowed, so
    /// a paint failure leaves the background unpainted instead of being raised.
    /// </summary>
    private void Form_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float currentPosition = 0;
            float positionIncrement = 0;

            // The gradient runs from the bottom edge to the top. The two Red end colors are
            // replaced when InterpolationColors is assigned below.
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(
                new Point(0, this.ClientSize.Height), // starting point of the gradient  
                new Point(0, 0), // ending point of the gradient  
                Color.Red,
                Color.Red);

            // An object of type ColorBlend can be assiged to gradient brush to create a custom gradient  
            ColorBlend colorBlend = new ColorBlend();

            colorBlend.Colors = new Color[]
			{
				RuntimeFlags.OkBackColor, // First color of the array will fill first   
                RuntimeFlags.OkBorderColor,// middle color of the blend  
                RuntimeFlags.OkForeColor /* last color of the array will come at the end */};

            // currentPosition is 0 here, so the middle color is placed at the same position as the
            // first color.
            colorBlend.Positions = new float[] { 0F, currentPosition, 1F };

            linearGradientBrush.InterpolationColors = colorBlend;

            e.Graphics.FillRectangle(
                linearGradientBrush,
                ClientRectangle);

            //Release the GDI+ object  
            linearGradientBrush.Dispose();

            // Increment the position  
            currentPosition += positionIncrement;

            // If the position is beyond the limits then inverse the position  
            // By doing this the reversal of transition will take place  
            if ((currentPosition > 1f) || (currentPosition < 0f))
                positionIncrement = -positionIncrement;
        }
        catch
        {
            return;
        }
    }
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }


    private void btnPrint_Click(object sender, EventArgs e)
    {
        // The report filter text is built from two fixed strings plus either the all-stores
        // caption (the same key as chkAllStores.Text) or the chosen store's name.
        string rep_filter = ResourceStrings.Lookup(507136647);
        rep_filter += ResourceStrings.Lookup(507008510);
        // Every query path uses the same guard: a store must be chosen unless all stores is
        // checked.
        if (cmbStoreId.SelectedIndex == -1 && chkAllStores.Checked == false)
        {
            MessageBox.Show(ResourceStrings.Lookup(506987747));
            cmbStoreName.Focus();
        }
        else
        {
            if (chkAllStores.Checked)
                rep_filter += ResourceStrings.Lookup(506987326);
            else
                rep_filter += cmbStoreName.Text;
            if (this.rbtnMain.Checked && cmbMainId.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506987349));
            }
            else if (this.rbtnSub.Checked && cmbSubId.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506987362));
            }
            else
            {
                // If the store-id text does not parse, TryParse sets l2 to 0. A group id stays 0
                // when its mode is not selected, so all mode passes 0 and 0.
                int l2 = 0;
                int.TryParse(cmbStoreId.Text.ToString(), out l2);
                ReportQueries ClassItems = new ReportQueries();
                int mainGr = 0;
                int subGr = 0;
                if (this.rbtnMain.Checked)
                    int.TryParse(cmbMainId.Text.ToString(), out mainGr);
                if (this.rbtnSub.Checked)
                    int.TryParse(cmbSubId.Text.ToString(), out subGr);
                ClassItems.ShowAccountReport(mainGr, subGr, l2, rep_filter);
            }
        }
    }
    private void cmbMain_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Assigning SelectedIndex raises the event only when the index actually changes, so the
        // paired handlers stop after one round trip.
        cmbMainId.SelectedIndex = cmbMain.SelectedIndex;
    }
    private void cmbMainId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbMain.SelectedIndex = cmbMainId.SelectedIndex;
        // Nothing is loaded when the selection is cleared to -1.
        if (!(cmbMainId.SelectedIndex == -1))
        {
            int i = Int32.Parse(cmbMainId.Text.ToString());

            // The subgroup lists are rebuilt for the new main group, so any earlier subgroup
            // choice is dropped.
            cmbSubs.Items.Clear();
            cmbSubId.Items.Clear();

            CategoryRepository dsItem = new CategoryRepository();
            CategoryRow[] ItemsData = dsItem.GetFilteredPages(i);

            foreach (CategoryRow r in ItemsData)
            {
                cmbSubs.Items.Add(r.Name);
                cmbSubId.Items.Add(r.Id);
            }
        }
    }
    private void cmbSubId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbSubs.SelectedIndex = cmbSubId.SelectedIndex;
    }
    private void cmbSubs_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbSubId.SelectedIndex = cmbSubs.SelectedIndex;
    }
    private void NumericOnly_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only digits and backspace (char 8) are accepted. Any other key is marked handled, so it
        // is never inserted.
        if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true; // كود المفتاح لم يدخل بعد
        }
    }
    private void Panel_Paint(object sender, PaintEventArgs e)
    {

    }
    private void Control_Changed(object sender, EventArgs e)
    {

    }

    private void btnQuerySub_Click(object sender, EventArgs e)
    {
        if (cmbStoreId.SelectedIndex == -1 && chkAllStores.Checked == false)
        {
            MessageBox.Show(ResourceStrings.Lookup(506987747));
            cmbStoreName.Focus();
        }
        else
        {
            if (cmbSubId.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506987362));
            }
            else
            {
                int l2 = 0;
                int.TryParse(cmbStoreId.Text.ToString(), out l2);
                ReportQueries ClassItems = new ReportQueries();
                int subGr = 0;
                int.TryParse(cmbSubId.Text.ToString(), out subGr);
                // Main group 0 with a subgroup id asks for that subgroup only. The grid columns
                // bind to the first table through their DataPropertyName values.
                DataSet ds = ClassItems.FetchIdListRecords(0, subGr, l2, new string[0]);
                dgvItem.DataSource = ds.Tables[0];
            }

        }
    }

    private void btnQueryMain_Click(object sender, EventArgs e)
    {

        if (cmbStoreId.SelectedIndex == -1 && chkAllStores.Checked == false)
        {
            MessageBox.Show(ResourceStrings.Lookup(506987747));
            cmbStoreName.Focus();
        }
        else
        {
            if (cmbMainId.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506987349));
            }
            else
            {
                int l2 = 0;
                int.TryParse(cmbStoreId.Text.ToString(), out l2);
                ReportQueries ClassItems = new ReportQueries();
                int mainGr = 0;
                int.TryParse(cmbMainId.Text.ToString(), out mainGr);
                // Subgroup 0 with a main-group id asks for the whole main group.
                DataSet ds = ClassItems.FetchIdListRecords(mainGr, 0, l2, new string[0]);
                dgvItem.DataSource = ds.Tables[0];
            }
        }
    }
    private void cmbStoreName_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbStoreId.SelectedIndex = cmbStoreName.SelectedIndex;
    }
    private void cmbStoreId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbStoreName.SelectedIndex = cmbStoreId.SelectedIndex;
    }
    private void chkAllStores_CheckedChanged(object sender, EventArgs e)
    {
        // Clearing the name selection also clears the hidden id selection through
        // cmbStoreName_SelectedIndexChanged.
        if (chkAllStores.Checked)
        {
            cmbStoreName.Enabled = false;
            cmbStoreName.SelectedIndex = -1;
        }
        else
        {
            // Unchecking only re-enables the list. A store must still be picked, or the query
            // guards show their message.
            cmbStoreName.Enabled = true;
        }
    }

    /// <summary>
    /// Each mode handler acts only when its button becomes checked, because unchecking the previous
    /// button raises CheckedChanged too.
    /// </summary>
    private void rbtnMain_CheckedChanged(object sender, EventArgs e)/// اختيار مجموعة أساسية
    {
        if (rbtnMain.Checked)
        {
            btnQueryMain.Visible = true;
            btnQuerySub.Visible = false;
            lblMain.Visible = true;
            cmbSubs.Visible = false;
            cmbMain.Visible = true;
            lblSub.Visible = false;
            btnQueryAll.Visible = false;

        }
    }

    private void rbtnSub_CheckedChanged(object sender, EventArgs e) /// اختيار مجموعة فرعية
    {
        if (rbtnSub.Checked)
        {
            // Subgroup mode also shows the main-group list, because subgroups are loaded only from
            // a main-group selection.
            btnQueryMain.Visible = false;
            btnQuerySub.Visible = true;
            lblMain.Visible = true;
            cmbMain.Visible = true;
            cmbSubs.Visible = true;
            lblSub.Visible = true;
            btnQueryAll.Visible = false;
        }
    }
    private void rbtnAll_CheckedChanged(object sender, EventArgs e) /// اختيار التقرير الشامل
    {
        if (rbtnAll.Checked)
        {
            btnQueryAll.Visible = true;
            btnQueryMain.Visible = false;
            btnQuerySub.Visible = false;
            cmbMain.Visible = false;
            cmbSubs.Visible = false;
            lblMain.Visible = false;
            lblSub.Visible = false;
        }
    }

    private void btnQueryAll_Click(object sender, EventArgs e)
    {
       
        if (cmbStoreId.SelectedIndex == -1 && chkAllStores.Checked == false)
        {
            MessageBox.Show(ResourceStrings.Lookup(506987747));
            cmbStoreName.Focus();
        }
        else
        {
            int l2 = 0;
            int.TryParse(cmbStoreId.Text.ToString(), out l2);
            ReportQueries ClassItems = new ReportQueries();
            // Both group ids are 0 here, which asks for the whole catalog for the chosen store.
            DataSet ds = ClassItems.FetchIdListRecords(0, 0, l2, new string[0]);
            dgvItem.DataSource = ds.Tables[0];
        }
    }
    private void txtSearch_Enter(object sender, EventArgs e)
    {
        // txtSearch starts in gray with this placeholder text. Entering it turns the text black
        // and clears it, and ResetText raises TextChanged, so a search runs with an empty term.
        if (txtSearch.Text.ToString() == ResourceStrings.Lookup(506991841))
        {
            txtSearch.ForeColor = System.Drawing.Color.Black;
            txtSearch.ResetText();
        }
    }
    /// <summary>
    /// Runs a query on every text change, using the current mode's group ids and the whole text as
    /// the single search term. The handler is attached after the placeholder text is set in
    /// InitializeComponent, so the placeholder itself starts no query.
    /// </summary>
    private void txtSearch_TextChanged(object sender, EventArgs e)
    {

        if (cmbStoreId.SelectedIndex == -1 && chkAllStores.Checked == false)
        {
            MessageBox.Show(ResourceStrings.Lookup(506987747));
            cmbStoreName.Focus();
        }
        else
        {
            int l2 = 0;
            int.TryParse(cmbStoreId.Text.ToString(), out l2);

            int mainGr = 0;

            if (rbtnMain.Checked)
                int.TryParse(cmbMainId.Text.ToString(), out mainGr);
            int subGr = 0;
            if (rbtnSub.Checked)
                int.TryParse(cmbSubId.Text.ToString(), out subGr);
            ReportQueries ClassItems = new ReportQueries();
            DataSet ds = ClassItems.FetchIdListRecords(mainGr, subGr, l2, new string[] { txtSearch.Text });
            dgvItem.DataSource = ds.Tables[0];
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components stays null unless the designer adds components to it, so the check avoids
        // calling Dispose on null.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the controls and wires their events. The grid is read-only, right-to-left and selects
    /// whole rows, and its columns map to result columns through DataPropertyName. The id lists are
    /// 10 pixels wide and hidden, and rbtnMain starts checked until Form_Load switches to all mode.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        lblFormHeader = new System.Windows.Forms.Label();
        dgvItem = new DataGridView();
        colCode = new DataGridViewTextBoxColumn();
        colName = new DataGridViewTextBoxColumn();
        colUnit = new DataGridViewTextBoxColumn();
        colUnitQty = new DataGridViewTextBoxColumn();
        colQty = new DataGridViewTextBoxColumn();
        colCostPrice = new DataGridViewTextBoxColumn();
        colHalfWholesalePrice = new DataGridViewTextBoxColumn();
        colWholesalePrice = new DataGridViewTextBoxColumn();
        colRetailPrice = new DataGridViewTextBoxColumn();
        btnClose = new System.Windows.Forms.Button();
        btnPrint = new System.Windows.Forms.Button();
        cmbSubId = new System.Windows.Forms.ComboBox();
        cmbSubs = new System.Windows.Forms.ComboBox();
        cmbMainId = new System.Windows.Forms.ComboBox();
        cmbMain = new System.Windows.Forms.ComboBox();
        lblMain = new System.Windows.Forms.Label();
        lblSub = new System.Windows.Forms.Label();
        btnQuerySub = new System.Windows.Forms.Button();
        btnQueryMain = new System.Windows.Forms.Button();
        chkAllStores = new CheckBox();
        cmbStoreId = new ComboBox();
        cmbStoreName = new ComboBox();
        lblStore = new Label();
        rbtnAll = new RadioButton();
        rbtnSub = new RadioButton();
        rbtnMain = new RadioButton();
        btnQueryAll = new Button();
        lblSearch = new Label();
        txtSearch = new TextBox();
        grpSearch = new GroupBox();
        ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
        grpSearch.SuspendLayout();
        SuspendLayout();
        // 
        // lblFormHeader
        // 
        lblFormHeader.AutoSize = true;
        lblFormHeader.BackColor = System.Drawing.Color.Transparent;
        lblFormHeader.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        lblFormHeader.ForeColor = System.Drawing.Color.Black;
        lblFormHeader.Location = new System.Drawing.Point(352, 15);
        lblFormHeader.Name = ResourceStrings.Lookup(507008219);
        lblFormHeader.Size = new System.Drawing.Size(239, 43);
        lblFormHeader.TabIndex = 112;
        lblFormHeader.Text = ResourceStrings.Lookup(507136674);
        lblFormHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // dgvItem
        // 
        dgvItem.AllowUserToAddRows = false;
        dgvItem.AllowUserToDeleteRows = false;
        dgvItem.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        dgvItem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvItem.Columns.AddRange(new DataGridViewColumn[] {
            this.colCode,
            this.colName,
            this.colUnit,
            this.colUnitQty,
            this.colQty,
            this.colCostPrice,
            this.colHalfWholesalePrice,
            this.colWholesalePrice,
            this.colRetailPrice});
        dgvItem.Location = new System.Drawing.Point(50, 134);
        dgvItem.Name = ResourceStrings.Lookup(506987466);
        dgvItem.ReadOnly = true;
        dgvItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        dgvItem.RowHeadersWidth = 5;
        dgvItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvItem.Size = new System.Drawing.Size(857, 396);
        dgvItem.TabIndex = 147;
        // 
        // colCode
        // 
        colCode.DataPropertyName = ResourceStrings.Lookup(507018536);
        colCode.HeaderText = ResourceStrings.Lookup(507002883);
        colCode.MinimumWidth = 20;
        colCode.Name = ResourceStrings.Lookup(506987512);
        colCode.ReadOnly = true;
        colCode.Resizable = DataGridViewTriState.True;
        colCode.Visible = false;
        colCode.Width = 55;
        // 
        // colName
        // 
        colName.DataPropertyName = ResourceStrings.Lookup(507018572);
        colName.HeaderText = ResourceStrings.Lookup(506987500);
        colName.MinimumWidth = 80;
        colName.Name = ResourceStrings.Lookup(506987011);
        colName.ReadOnly = true;
        colName.Width = 240;
        // 
        // colUnit
        // 
        colUnit.DataPropertyName = ResourceStrings.Lookup(506987082);
        colUnit.HeaderText = ResourceStrings.Lookup(506987123);
        colUnit.Name = ResourceStrings.Lookup(506987118);
        colUnit.ReadOnly = true;
        colUnit.Width = 70;
        // 
        // colUnitQty
        // 
        colUnitQty.DataPropertyName = ResourceStrings.Lookup(507018638);
        colUnitQty.HeaderText = ResourceStrings.Lookup(507015058);
        colUnitQty.Name = ResourceStrings.Lookup(506987731);
        colUnitQty.ReadOnly = true;
        colUnitQty.Width = 80;
        // 
        // colQty
        // 
        colQty.DataPropertyName = ResourceStrings.Lookup(507018656);
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(506987152);
        dataGridViewCellStyle1.NullValue = null;


        colQty.DefaultCellStyle = dataGridViewCellStyle1;
        colQty.HeaderText = ResourceStrings.Lookup(507140790);
        colQty.Name = ResourceStrings.Lookup(507016783);
        colQty.ReadOnly = true;
        colQty.Width = 70;
        // 
        // colCostPrice
        // 
        colCostPrice.DataPropertyName = ResourceStrings.Lookup(507141212);
        colCostPrice.HeaderText = ResourceStrings.Lookup(507140783);
        colCostPrice.Name = ResourceStrings.Lookup(507141212);
        colCostPrice.ReadOnly = true;
        colCostPrice.Width = 70;
        // 
        // colHalfWholesalePrice
        // 
        colHalfWholesalePrice.DataPropertyName = ResourceStrings.Lookup(507015167);
        colHalfWholesalePrice.HeaderText = ResourceStrings.Lookup(507140814);
        colHalfWholesalePrice.Name = ResourceStrings.Lookup(507015167);
        colHalfWholesalePrice.ReadOnly = true;
        colHalfWholesalePrice.Width = 70;
        // 
        // colWholesalePrice
        // 
        colWholesalePrice.DataPropertyName = ResourceStrings.Lookup(507141185);
        colWholesalePrice.HeaderText = ResourceStrings.Lookup(507140857);
        colWholesalePrice.Name = ResourceStrings.Lookup(507141185);
        colWholesalePrice.ReadOnly = true;
        colWholesalePrice.Width = 70;
        // 
        // colRetailPrice
        // 
        colRetailPrice.DataPropertyName = ResourceStrings.Lookup(507141165);
        colRetailPrice.HeaderText = ResourceStrings.Lookup(507140382);
        colRetailPrice.Name = ResourceStrings.Lookup(507141165);
        colRetailPrice.ReadOnly = true;
        colRetailPrice.Width = 70;
        // 
        // btnClose
        // 
        btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        btnClose.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnClose.Location = new System.Drawing.Point(12, 543);
        btnClose.Name = ResourceStrings.Lookup(507136757);
        btnClose.Size = new System.Drawing.Size(97, 41);
        btnClose.TabIndex = 151;
        btnClose.Text = ResourceStrings.Lookup(507136761);
        btnClose.UseVisualStyleBackColor = true;
        btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnPrint
        // 
        btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        btnPrint.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        btnPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnPrint.Location = new System.Drawing.Point(115, 543);
        btnPrint.Name = ResourceStrings.Lookup(506987679);
        btnPrint.Size = new System.Drawing.Size(97, 41);
        btnPrint.TabIndex = 150;
        btnPrint.Text = ResourceStrings.Lookup(507011754);
        btnPrint.UseVisualStyleBackColor = true;
        btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // cmbSubId
        // 
        cmbSubId.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        cmbSubId.FormattingEnabled = true;
        cmbSubId.Location = new System.Drawing.Point(370, 100);
        cmbSubId.Name = ResourceStrings.Lookup(506986913);
        cmbSubId.Size = new System.Drawing.Size(10, 21);
        cmbSubId.TabIndex = 109;
        cmbSubId.Visible = false;
        cmbSubId.SelectedIndexChanged += new System.EventHandler(this.cmbSubId_SelectedIndexChanged);
        // 
        // cmbSubs
        // 
        cmbSubs.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        cmbSubs.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbSubs.FormattingEnabled = true;
        cmbSubs.Location = new System.Drawing.Point(308, 101);
        cmbSubs.Name = ResourceStrings.Lookup(506986960);
        cmbSubs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        cmbSubs.Size = new System.Drawing.Size(166, 21);
        cmbSubs.TabIndex = 1;
        cmbSubs.SelectedIndexChanged += new System.EventHandler(this.cmbSubs_SelectedIndexChanged);
        // 
        // cmbMainId
        // 
        cmbMainId.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        cmbMainId.FormattingEnabled = true;
        cmbMainId.Location = new System.Drawing.Point(370, 70);
        cmbMainId.Name = ResourceStrings.Lookup(506986949);
        cmbMainId.Size = new System.Drawing.Size(10, 21);
        cmbMainId.TabIndex = 103;
        cmbMainId.Visible = false;
        cmbMainId.SelectedIndexChanged += new System.EventHandler(this.cmbMainId_SelectedIndexChanged);
        // 
        // cmbMain
        // 
        cmbMain.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        cmbMain.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbMain.FormattingEnabled = true;
        cmbMain.Location = new System.Drawing.Point(307, 71);
        cmbMain.Name = ResourceStrings.Lookup(506986997);
        cmbMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        cmbMain.Size = new System.Drawing.Size(167, 21);
        cmbMain.TabIndex = 0;
        cmbMain.SelectedIndexChanged += new System.EventHandler(this.cmbMain_SelectedIndexChanged);
        // 
        // lblMain
        // 
        lblMain.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        lblMain.AutoSize = true;
        lblMain.BackColor = System.Drawing.Color.Transparent;
        lblMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        lblMain.Location = new System.Drawing.Point(478, 72);
        lblMain.Name = ResourceStrings.Lookup(507012871);
        lblMain.Size = new System.Drawing.Size(48, 13);
        lblMain.TabIndex = 153;
        lblMain.Text = ResourceStrings.Lookup(506990790);
        // 
        // lblSub
        // 
        lblSub.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        lblSub.AutoSize = true;
        lblSub.BackColor = System.Drawing.Color.Transparent;
        lblSub.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        lblSub.Location = new System.Drawing.Point(478, 105);
        lblSub.Name = ResourceStrings.Lookup(507016963);
        lblSub.Size = new System.Drawing.Size(52, 13);
        lblSub.TabIndex = 152;
        lblSub.Text = ResourceStrings.Lookup(506994487);
        // 
        // btnQuerySub
        // 
        btnQuerySub.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        btnQuerySub.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        btnQuerySub.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnQuerySub.Location = new System.Drawing.Point(250, 99);
        btnQuerySub.Name = ResourceStrings.Lookup(506986983);
        btnQuerySub.Size = new System.Drawing.Size(49, 26);
        btnQuerySub.TabIndex = 154;
        btnQuerySub.Text = ResourceStrings.Lookup(507007057);
        btnQuerySub.UseVisualStyleBackColor = true;
        btnQuerySub.Click += new System.EventHandler(this.btnQuerySub_Click);
        // 
        // btnQueryMain
        // 
        btnQueryMain.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        btnQueryMain.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        btnQueryMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnQueryMain.Location = new System.Drawing.Point(250, 69);
        btnQueryMain.Name = ResourceStrings.Lookup(506986516);
        btnQueryMain.Size = new System.Drawing.Size(51, 26);
        btnQueryMain.TabIndex = 155;
        btnQueryMain.Text = ResourceStrings.Lookup(507007057);
        btnQueryMain.UseVisualStyleBackColor = true;
        btnQueryMain.Click += new System.EventHandler(this.btnQueryMain_Click);
        // 
        // chkAllStores
        // 
        chkAllStores.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        chkAllStores.AutoSize = true;
        chkAllStores.BackColor = System.Drawing.Color.Transparent;
        chkAllStores.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        chkAllStores.Location = new System.Drawing.Point(780, 77);
        chkAllStores.Name = ResourceStrings.Lookup(506986498);
        chkAllStores.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        chkAllStores.Size = new System.Drawing.Size(85, 17);
        chkAllStores.TabIndex = 159;
        chkAllStores.Text = ResourceStrings.Lookup(506987326);
        chkAllStores.UseVisualStyleBackColor = false;
        chkAllStores.CheckedChanged += new System.EventHandler(this.chkAllStores_CheckedChanged);
        // 
        // cmbStoreId
        // 
        cmbStoreId.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        cmbStoreId.FormattingEnabled = true;
        cmbStoreId.Location = new System.Drawing.Point(773, 103);
        cmbStoreId.Name = ResourceStrings.Lookup(507018922);
        cmbStoreId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        cmbStoreId.Size = new System.Drawing.Size(10, 21);
        cmbStoreId.TabIndex = 157;
        cmbStoreId.Visible = false;
        cmbStoreId.SelectedIndexChanged += new System.EventHandler(this.cmbStoreId_SelectedIndexChanged);
        // 
        // cmbStoreName
        // 
        cmbStoreName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        cmbStoreName.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbStoreName.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F);
        cmbStoreName.FormattingEnabled = true;
        cmbStoreName.Location = new System.Drawing.Point(673, 103);
        cmbStoreName.Name = ResourceStrings.Lookup(507018972);
        cmbStoreName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        cmbStoreName.Size = new System.Drawing.Size(192, 24);
        cmbStoreName.TabIndex = 156;
        cmbStoreName.SelectedIndexChanged += new System.EventHandler(this.cmbStoreName_SelectedIndexChanged);
        // 
        // lblStore
        // 
        lblStore.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        lblStore.AutoSize = true;
        lblStore.BackColor = System.Drawing.Color.Transparent;
        lblStore.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        lblStore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        lblStore.Location = new System.Drawing.Point(873, 109);
        lblStore.Name = ResourceStrings.Lookup(507007441);
        lblStore.Size = new System.Drawing.Size(41, 14);
        lblStore.TabIndex = 158;
        lblStore.Text = ResourceStrings.Lookup(507018354);
        // 
        // rbtnAll
        // 
        rbtnAll.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        rbtnAll.AutoSize = true;
        rbtnAll.BackColor = System.Drawing.Color.Transparent;
        rbtnAll.Location = new System.Drawing.Point(589, 70);
        rbtnAll.Name = ResourceStrings.Lookup(506986546);
        rbtnAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        rbtnAll.Size = new System.Drawing.Size(77, 17);
        rbtnAll.TabIndex = 160;
        rbtnAll.Text = ResourceStrings.Lookup(506988996);
        rbtnAll.UseVisualStyleBackColor = false;
        rbtnAll.CheckedChanged += new System.EventHandler(this.rbtnAll_CheckedChanged);
        // 
        // rbtnSub
        // 
        rbtnSub.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        rbtnSub.AutoSize = true;
        rbtnSub.BackColor = System.Drawing.Color.Transparent;
        rbtnSub.Location = new System.Drawing.Point(572, 110);
        rbtnSub.Name = ResourceStrings.Lookup(506986567);
        rbtnSub.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        rbtnSub.Size = new System.Drawing.Size(95, 17);
        rbtnSub.TabIndex = 161;
        rbtnSub.Text = ResourceStrings.Lookup(506988562);
        rbtnSub.UseVisualStyleBackColor = false;
        rbtnSub.CheckedChanged += new System.EventHandler(this.rbtnSub_CheckedChanged);
        // 
        // rbtnMain
        // 
        rbtnMain.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        rbtnMain.AutoSize = true;
        rbtnMain.BackColor = System.Drawing.Color.Transparent;
        rbtnMain.Checked = true;
        rbtnMain.Location = new System.Drawing.Point(590, 90);
        rbtnMain.Name = ResourceStrings.Lookup(506986607);
        rbtnMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        rbtnMain.Size = new System.Drawing.Size(77, 17);
        rbtnMain.TabIndex = 162;
        rbtnMain.TabStop = true;
        rbtnMain.Text = ResourceStrings.Lookup(506989051);
        rbtnMain.UseVisualStyleBackColor = false;
        rbtnMain.CheckedChanged += new System.EventHandler(this.rbtnMain_CheckedChanged);
        // 
        // btnQueryAll
        // 
        btnQueryAll.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        btnQueryAll.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        btnQueryAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnQueryAll.Location = new System.Drawing.Point(532, 68);
        btnQueryAll.Name = ResourceStrings.Lookup(506986674);
        btnQueryAll.Size = new System.Drawing.Size(59, 26);
        btnQueryAll.TabIndex = 163;
        btnQueryAll.Text = ResourceStrings.Lookup(507007057);
        btnQueryAll.UseVisualStyleBackColor = true;
        btnQueryAll.Click += new System.EventHandler(this.btnQueryAll_Click);
        // 
        // lblSearch
        // 
        lblSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        lblSearch.AutoSize = true;
        lblSearch.BackColor = System.Drawing.Color.Transparent;
        lblSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        lblSearch.Location = new System.Drawing.Point(55, 12);
        lblSearch.Name = ResourceStrings.Lookup(507012910);
        lblSearch.Size = new System.Drawing.Size(91, 13);
        lblSearch.TabIndex = 165;
        lblSearch.Text = ResourceStrings.Lookup(507140522);
        // 
        // txtSearch
        // 
        txtSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        txtSearch.ForeColor = System.Drawing.Color.Gray;
        txtSearch.Location = new System.Drawing.Point(7, 33);
        txtSearch.Name = ResourceStrings.Lookup(506994046);
        txtSearch.Size = new System.Drawing.Size(174, 20);
        txtSearch.TabIndex = 164;
        txtSearch.Text = ResourceStrings.Lookup(506991841);
        txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
        txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
        // 
        // grpSearch
        // 
        grpSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        grpSearch.BackColor = System.Drawing.Color.Transparent;
        grpSearch.Controls.Add(this.lblSearch);
        grpSearch.Controls.Add(this.txtSearch);
        grpSearch.Location = new System.Drawing.Point(48, 63);
        grpSearch.Name = ResourceStrings.Lookup(507005132);
        grpSearch.Size = new System.Drawing.Size(187, 57);
        grpSearch.TabIndex = 166;
        grpSearch.TabStop = false;
        // 
        // MainForm15
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        ClientSize = new System.Drawing.Size(983, 604);
        Controls.Add(this.grpSearch);
        Controls.Add(this.btnQueryAll);
        Controls.Add(this.rbtnAll);
        Controls.Add(this.rbtnSub);
        Controls.Add(this.rbtnMain);
        Controls.Add(this.chkAllStores);
        Controls.Add(this.cmbStoreId);
        Controls.Add(this.cmbStoreName);
        Controls.Add(this.lblStore);
        Controls.Add(this.btnQueryMain);
        Controls.Add(this.btnQuerySub);
        Controls.Add(this.lblMain);
        Controls.Add(this.lblSub);
        Controls.Add(this.cmbSubId);
        Controls.Add(this.cmbSubs);
        Controls.Add(this.btnClose);
        Controls.Add(this.btnPrint);
        Controls.Add(this.cmbMainId);
        Controls.Add(this.cmbMain);
        Controls.Add(this.dgvItem);
        Controls.Add(this.lblFormHeader);
        Name = ResourceStrings.Lookup(507136274);
        Text = ResourceStrings.Lookup(507136647);
        Load += new System.EventHandler(this.Form_Load);
        Paint += new PaintEventHandler(Form_Paint);
        Resize += new EventHandler(Form_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
        grpSearch.ResumeLayout(false);
        grpSearch.PerformLayout();
        ResumeLayout(false);
        PerformLayout();

    }
}
