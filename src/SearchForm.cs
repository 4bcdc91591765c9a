/*
 * Lets the user total items by customer or by branch, shows the rows in a grid with a rounded
 * grand total, opens an item's details from a grid button and prints a branch report. On load the
 * customer combo is bound to a data set and a visible branch-name combo and a hidden branch-id
 * combo are filled in matching order. Both filter check boxes are then toggled so their handlers
 * disable the unused filters. As the user types, the customer list is queried again, and the
 * chosen customer id is cached in a field that ShowResults reads when Show is clicked.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

public sealed class SearchForm : Form
{
	#region Varibals

	/// <summary>
	/// searchHint uses the same lookup key as the text box's initial designer text, so
	/// txtSearch_Enter can spot the hint. selectedCustomerId is written by
	/// cmbClinic_SelectedIndexChanged and read by ShowResults; it stays 0 until a selection parses.
	/// </summary>
	private string searchHint = ResourceStrings.Lookup(507012783); int selectedCustomerId = 0;
	#region Designer generated code

	private Panel pnlSearch;
	private Button btnShow;
	private DataGridView dgvSearchResults;
	private Button btnClose;
	private Label lblTitle;
	private TextBox txtSearch;
	private Label lblSearch;
	private ComboBox cmbCustomer;
	private CheckBox chkCustomer;
	private Label lblTotal;
	private TextBox txtTotal;
	private Panel pnlTotal;
	private DataGridViewTextBoxColumn colItemId;
	private DataGridViewTextBoxColumn colName;
	private DataGridViewTextBoxColumn colCount;
	private DataGridViewButtonColumn colView;
	private Button btnPrint;
	private ComboBox cmbBranchId;
	private ComboBox cmbBranch;
	private CheckBox chkBranch;
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	#endregion
	#endregion

	/// <summary>
	/// Constructor.
	/// </summary>
	public SearchForm()
	{
		InitializeComponent();

		// Shrinking the panel by 300 px here changes its width before SearchForm_Resize centres
		// it, so the narrower panel is centred.
		if (!ConfigLoader.Options.BranchesEnabled)
		{
			cmbBranch.Visible = false;
			chkBranch.Visible = false;
            pnlSearch.Width -= 300;
		}
	}

	#region Events
	private void SearchForm_Load(object sender, EventArgs e)
	{
		//// Size
		this.WindowState = FormWindowState.Maximized;

		//// Get a list of all customers.
		TotalsCalculator customerSource = new TotalsCalculator();

		//// DataSet that will hold the returned results      
		DataSet dsClinics = customerSource.ExportAll();


		//// Set the combo box's data source to the first returned table. 
		cmbCustomer.DataSource = dsClinics.Tables[0];

		//// The DisplayMember is the customer's name.
		cmbCustomer.DisplayMember = ResourceStrings.Lookup(507010121);

		//// The ValueMember is the customer's Id.
		cmbCustomer.ValueMember = ResourceStrings.Lookup(507002910);
		// Clears the selection that binding makes, so ShowResults sees -1 and asks for a customer
		// rather than using the first row.
		cmbCustomer.SelectedIndex = -1;

		//// Item
		CatalogEntry[] taken;
		//Get imformation, from itemes properties 
		CustomerRepository itemArray = new CustomerRepository();
		// Names and ids are added in the same loop, so index i in cmbBranch matches index i in
		// cmbBranchId; the index-sync handlers depend on this.
		taken = itemArray.LoadFilteredCustomers(new bool[0]);

		//loop Item and put Item data into Item array
		foreach (CatalogEntry item in taken)
		{
			cmbBranch.Items.Add(item.Name);
			cmbBranchId.Items.Add(item.Id);
		}

		//hide data at first
		chkCustomer.Checked = true;
		// Setting true then false makes the change events fire even when the box was already
		// unchecked, so the Unchecked branch of chkCustomer_CheckStateChanged disables the search
		// box and the combo.
		chkCustomer.Checked = false;

		chkBranch.Checked = true;
		// Same toggle for branches: chkBranch_CheckedChanged disables cmbBranch, clears its
		// selection and re-enables the customer check box.
		chkBranch.Checked = false;

	}
	/// <summary>
	/// Resize.
	/// </summary>
	private void SearchForm_Resize(object sender, EventArgs e)
	{
		// Centres horizontally; with Width 1088 and a 851 px panel, pnlSearch.Left = (1088 - 851)
		// / 2 = 118.
		lblTitle.Left = (Width - lblTitle.Width) / 2;
		pnlSearch.Left = (Width - pnlSearch.Width) / 2;
		pnlTotal.Left = (Width - pnlTotal.Width) / 2;
		// Keeps the total panel 50 px above the form's bottom edge: Height 589 and panel height 33
		// give Top 506.
		pnlTotal.Top = Height - (pnlTotal.Height + 50);

		//// Indicate the form that it is to be repainted. 
		Invalidate();
	}
	/// <summary>
	/// Paint.
	/// </summary>
	private void SearchForm_Paint(object sender, PaintEventArgs e)
	{
		// Any exception while painting is swallowed, so the form keeps its plain back colour.
		try
		{
			//// Gradient color 
			float startColor = 0;
			float step = 0;

			//// we need to create gradient brush and a linear interpolation between back color and specific color
			System.Drawing.Drawing2D.LinearGradientBrush grBrush =
			new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height),
			new Point(0, 0), Color.Red, Color.Red);
			System.Drawing.Drawing2D.ColorBlend colors = new System.Drawing.Drawing2D.ColorBlend();
			////Gradient Pattern
			colors.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
			// ColorBlend needs one position per colour, starting at 0 and ending at 1. The brush
			// runs from the bottom edge to the top, so the first colour sits at the bottom.
			colors.Positions = new float[] { 0, startColor, 1.0F };
			grBrush.InterpolationColors = colors;

			////  Fill
			e.Graphics.FillRectangle(grBrush, this.ClientRectangle);

			//// Dispose        
			grBrush.Dispose();

			//// Var
			startColor += step;
			if (startColor > 1f || startColor < 0) step = -step;


		}
		catch { }

	}

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }
	/// <summary>
	/// Show.
	/// </summary>
	private void btnShow_Click(object sender, EventArgs e)
	{
        ShowResults();
	}

    /// <summary>
    /// Checks the customer filter first, then the branch filter. On either failure it focuses the
    /// combo, shows a message and runs no query.
    /// </summary>
    private void ShowResults()
    {
        if (chkCustomer.CheckState == CheckState.Checked && cmbCustomer.SelectedIndex == -1)
        {
            cmbCustomer.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507012858));
        }
        else if (chkBranch.Checked && cmbBranch.SelectedIndex == -1)
        {
            cmbBranch.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507084718));
        }
        else
        {
            // With a filter off, the values passed are customer 0 and branch -1.
            int customerId = 0;
            if (chkCustomer.CheckState == CheckState.Checked)
            {
                customerId = selectedCustomerId;
            }

            int branchId = -1;
            if (chkBranch.Checked)
            {
                // The id comes from the hidden combo's text, which the index sync keeps in step
                // with cmbBranch. If parsing fails, TryParse leaves branchId at 0, not -1.
                Int32.TryParse(cmbBranchId.Text.ToString(), out branchId);
            }

            SalesReportService reportService = new SalesReportService();
            double total = 0;
            dgvSearchResults.DataSource = reportService.LoadItemsTotal(customerId, chkCustomer.Checked, branchId, out total).Tables[0];

            // The total comes back through the out parameter and is shown rounded to two places,
            // e.g. 17.256 shows as 17.26.
            txtTotal.Text = (Math.Round(total, 2)).ToString();
        }
    }
	/// <summary>
	/// Enter.
	/// </summary>
	private void txtSearch_Enter(object sender, EventArgs e)
	{
		// Clears only the untouched hint and switches to black text; anything the user already
		// typed is kept.
		if (txtSearch.Text.ToString() == searchHint)
		{
			txtSearch.ForeColor = System.Drawing.Color.Black;
			txtSearch.ResetText();
		}
	}
	/// <summary>
	///  TextChanged.
	/// </summary>
	private void txtSearch_TextChanged(object sender, EventArgs e)
	{
		// Only searches while the box has focus, so text set from code while it is unfocused, such
		// as the initial hint, triggers no query.
		if (txtSearch.Focused)
		{
			//// Get a list of all customers matching the user's search string.
			TotalsCalculator customerSource = new TotalsCalculator();

			//// DataSet that will hold the returned results     
			DataSet dsApartments = customerSource.SearchTable(txtSearch.Text.ToString(), true);

			//// Set the combo box's data source to the first returned table.
			cmbCustomer.DataSource = dsApartments.Tables[0];

			//// The DisplayMember is the customer's name.
			cmbCustomer.DisplayMember = ResourceStrings.Lookup(507010121);

			//// The ValueMember is the customer's Id.
			cmbCustomer.ValueMember = ResourceStrings.Lookup(507002910);

			//// Empty
			if (cmbCustomer.Items.Count == 0) cmbCustomer.ResetText();
		}
	}

	/// <summary>
	/// Selected customer.
	/// </summary>
	private void cmbClinic_SelectedIndexChanged(object sender, EventArgs e)
	{
        try
        {
            // With no selection SelectedValue can be null, so ToString throws and the catch keeps
            // the previous id. A value that does not parse sets the id to 0.
            Int32.TryParse(cmbCustomer.SelectedValue.ToString(), out selectedCustomerId);
        }
        catch
        {
            // do nothing
        }
	}

	/// <summary>
	/// Customer filter state.
	/// </summary>
	private void chkCustomer_CheckStateChanged(object sender, EventArgs e)
	{
		// Checked enables searching; Unchecked disables it and clears the selection. Any other
		// state also disables it but shows a fixed text in the combo.
		if (chkCustomer.CheckState == CheckState.Checked)
		{
			txtSearch.Enabled = true;
			cmbCustomer.Enabled = true;
			cmbCustomer.ResetText();
		}
		else if (chkCustomer.CheckState == CheckState.Unchecked)
		{
			txtSearch.Enabled = false;
			cmbCustomer.Enabled = false;
			cmbCustomer.SelectedIndex = -1;
			cmbCustomer.ResetText();
		}
		else
		{
			txtSearch.Enabled = false;
			cmbCustomer.Enabled = false;
			cmbCustomer.SelectedIndex = -1;
			cmbCustomer.Text = ResourceStrings.Lookup(507012363);
		}
	}

	/// <summary>
	/// Opens the details of the clicked item.
	/// </summary>
	private void dgvSearchResults_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		//// Click
		if (e.RowIndex != -1 && e.ColumnIndex != -1)
		{
			// Header clicks (row -1) and clicks outside the button column are ignored. The item id
			// is read by name from the hidden id column.
			if (dgvSearchResults.Columns[e.ColumnIndex].Name.ToString() == ResourceStrings.Lookup(507011661))
			{
				int itemId = 0;
				Int32.TryParse(dgvSearchResults.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507012485)].Value.ToString(), out itemId);

				DetailForm form = new DetailForm(itemId, false);
				form.Show();
			}
		}
	}
	private void FrmInvList_KeyDown(object sender, KeyEventArgs e)
	{
	}

	private void btnPrint_Click(object sender, EventArgs e)
	{
        // Only the branch filter is checked here, and the report call gets no customer. With the
        // filter off it gets branch -1 and an empty name.
        if (chkBranch.Checked && cmbBranch.SelectedIndex == -1)
        {
            cmbBranch.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507084718));
        }
        else
        {
            int branchId = -1;
            string branchName = string.Empty;
            if (chkBranch.Checked)
            {
                Int32.TryParse(cmbBranchId.Text.ToString(), out branchId);
                branchName = cmbBranch.Text;
            }

            SalesReportService reportService = new SalesReportService();
            //// print report
            reportService.ShowInvoiceReport(branchId, branchName);
        }
	}

    private void cmbBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The two combos mirror each other's index. The echoed assignment sets an index the combo
        // already has, which raises no further event, so the back-and-forth stops.
        cmbBranchId.SelectedIndex = cmbBranch.SelectedIndex;
    }

    private void cmbBranchId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbBranch.SelectedIndex = cmbBranchId.SelectedIndex;
    }

    private void chkBranch_CheckedChanged(object sender, EventArgs e)
    {
        // The branch and customer filters are exclusive: checking branch unchecks and locks the
        // customer filter, and unchecking branch clears its selection and unlocks the customer
        // filter.
        if (chkBranch.Checked)
        {
            cmbBranch.Enabled = true;
            chkCustomer.Checked = false;
            chkCustomer.Enabled = false;
        }
        else
        {
            cmbBranch.Enabled = false;
            cmbBranch.SelectedIndex = -1;
            chkCustomer.Enabled = true;
        }
    }
	#endregion

	#region IDisposable Members

	/// <summary>
	/// Frees the designer's component container, if any, before the base form releases its
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Layout is suspended while controls are built and resumed once at the end. KeyPreview lets
	/// the form see key presses before its child controls.
	/// </summary>
	private void InitializeComponent()
	{
        pnlSearch = new Panel();
        chkBranch = new CheckBox();
        cmbBranchId = new ComboBox();
        cmbBranch = new ComboBox();
        chkCustomer = new CheckBox();
        txtSearch = new TextBox();
        btnShow = new Button();
        lblSearch = new Label();
        cmbCustomer = new ComboBox();
        dgvSearchResults = new DataGridView();
        colItemId = new DataGridViewTextBoxColumn();
        colName = new DataGridViewTextBoxColumn();
        colCount = new DataGridViewTextBoxColumn();
        colView = new DataGridViewButtonColumn();
        btnClose = new Button();
        lblTitle = new Label();
        lblTotal = new Label();
        txtTotal = new TextBox();
        pnlTotal = new Panel();
        btnPrint = new Button();
        pnlSearch.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(dgvSearchResults)).BeginInit();
        pnlTotal.SuspendLayout();
        SuspendLayout();
        // 
        // pnlSearch
        // 
        pnlSearch.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right));
        pnlSearch.BackColor = Color.Transparent;
        pnlSearch.BorderStyle = BorderStyle.Fixed3D;
        pnlSearch.Controls.Add(this.chkBranch);
        pnlSearch.Controls.Add(this.cmbBranchId);
        pnlSearch.Controls.Add(this.cmbBranch);
        pnlSearch.Controls.Add(this.chkCustomer);
        pnlSearch.Controls.Add(this.txtSearch);
        pnlSearch.Controls.Add(this.btnShow);
        pnlSearch.Controls.Add(this.lblSearch);
        pnlSearch.Controls.Add(this.cmbCustomer);
        pnlSearch.Location = new Point(58, 68);
        pnlSearch.Name = ResourceStrings.Lookup(507010587);
        pnlSearch.Size = new Size(851, 31);
        pnlSearch.TabIndex = 49;
        // 
        // chkBranch
        // 
        this.chkBranch.AutoSize = true;
        this.chkBranch.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.chkBranch.Location = new Point(742, 6);
        this.chkBranch.Name = ResourceStrings.Lookup(507084795);
        this.chkBranch.RightToLeft = RightToLeft.Yes;
        this.chkBranch.Size = new Size(104, 17);
        this.chkBranch.TabIndex = 134;
        this.chkBranch.Text = ResourceStrings.Lookup(506988562);
        this.chkBranch.UseVisualStyleBackColor = true;
        this.chkBranch.CheckedChanged += new EventHandler(this.chkBranch_CheckedChanged);
        // 
        // cmbBranchId
        // 
        this.cmbBranchId.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right));
        this.cmbBranchId.FormattingEnabled = true;
        this.cmbBranchId.Location = new Point(571, 4);
        this.cmbBranchId.Name = ResourceStrings.Lookup(507049645);
        this.cmbBranchId.RightToLeft = RightToLeft.Yes;
        this.cmbBranchId.Size = new Size(10, 21);
        this.cmbBranchId.TabIndex = 131;
        this.cmbBranchId.Visible = false;
        this.cmbBranchId.SelectedIndexChanged += new EventHandler(this.cmbBranchId_SelectedIndexChanged);
        // 
        // cmbBranch
        // 
        this.cmbBranch.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right));
        this.cmbBranch.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbBranch.FormattingEnabled = true;
        this.cmbBranch.Location = new Point(539, 3);
        this.cmbBranch.Name = ResourceStrings.Lookup(507049688);
        this.cmbBranch.RightToLeft = RightToLeft.Yes;
        this.cmbBranch.Size = new Size(203, 21);
        this.cmbBranch.TabIndex = 132;
        this.cmbBranch.SelectedIndexChanged += new EventHandler(this.cmbBranch_SelectedIndexChanged);
        // 
        // chkCustomer
        // 
        this.chkCustomer.AutoSize = true;
        this.chkCustomer.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.chkCustomer.Location = new Point(477, 6);
        this.chkCustomer.Name = ResourceStrings.Lookup(507012103);
        this.chkCustomer.RightToLeft = RightToLeft.Yes;
        this.chkCustomer.Size = new Size(53, 17);
        this.chkCustomer.TabIndex = 122;
        this.chkCustomer.Text = ResourceStrings.Lookup(507012104);
        this.chkCustomer.UseVisualStyleBackColor = true;
        this.chkCustomer.CheckedChanged += new EventHandler(this.chkBranch_CheckedChanged);
        this.chkCustomer.CheckStateChanged += new EventHandler(this.chkCustomer_CheckStateChanged);
        // 
        // txtSearch
        // 
        this.txtSearch.ForeColor = System.Drawing.Color.Gray;
        this.txtSearch.Location = new Point(309, 5);
        this.txtSearch.Name = ResourceStrings.Lookup(507012176);
        this.txtSearch.Size = new Size(162, 20);
        this.txtSearch.TabIndex = 99;
        this.txtSearch.Text = ResourceStrings.Lookup(507012783);
        this.txtSearch.TextAlign = HorizontalAlignment.Center;
        this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
        this.txtSearch.Enter += new EventHandler(this.txtSearch_Enter);
        // 
        // btnShow
        // 
        this.btnShow.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.btnShow.ImeMode = ImeMode.NoControl;
        this.btnShow.Location = new Point(3, 1);
        this.btnShow.Name = ResourceStrings.Lookup(507007022);
        this.btnShow.Size = new Size(53, 25);
        this.btnShow.TabIndex = 121;
        this.btnShow.Text = ResourceStrings.Lookup(507007057);
        this.btnShow.UseVisualStyleBackColor = true;
        this.btnShow.Click += new EventHandler(this.btnShow_Click);
        // 
        // lblSearch
        // 
        this.lblSearch.AutoSize = true;
        this.lblSearch.BackColor = Color.Transparent;
        this.lblSearch.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.lblSearch.ImeMode = ImeMode.NoControl;
        this.lblSearch.Location = new Point(258, 8);
        this.lblSearch.Name = ResourceStrings.Lookup(507003240);
        this.lblSearch.Size = new Size(50, 13);
        this.lblSearch.TabIndex = 101;
        this.lblSearch.Text = ResourceStrings.Lookup(507012175);
        // 
        // cmbCustomer
        // 
        this.cmbCustomer.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.cmbCustomer.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cmbCustomer.FormattingEnabled = true;
        this.cmbCustomer.Location = new Point(59, 4);
        this.cmbCustomer.Name = ResourceStrings.Lookup(507010121);
        this.cmbCustomer.RightToLeft = RightToLeft.Yes;
        this.cmbCustomer.Size = new Size(196, 21);
        this.cmbCustomer.TabIndex = 0;
        this.cmbCustomer.SelectedIndexChanged += new EventHandler(this.cmbClinic_SelectedIndexChanged);
        // 
        // dgvSearchResults
        // 
        this.dgvSearchResults.AllowUserToAddRows = false;
        this.dgvSearchResults.AllowUserToDeleteRows = false;
        this.dgvSearchResults.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
        this.dgvSearchResults.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvSearchResults.Columns.AddRange(new DataGridViewColumn[] {
            this.colItemId,
            this.colName,
            this.colCount,
            this.colView});
        this.dgvSearchResults.Location = new Point(37, 105);
        this.dgvSearchResults.Name = ResourceStrings.Lookup(507012196);
        this.dgvSearchResults.ReadOnly = true;
        this.dgvSearchResults.RightToLeft = RightToLeft.Yes;
        this.dgvSearchResults.RowHeadersWidth = 5;
        this.dgvSearchResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvSearchResults.Size = new Size(1010, 422);
        this.dgvSearchResults.TabIndex = 48;
        this.dgvSearchResults.CellClick += new DataGridViewCellEventHandler(this.dgvSearchResults_CellClick);
        // 
        // colItemId
        // 
        this.colItemId.DataPropertyName = ResourceStrings.Lookup(507038224);
        this.colItemId.HeaderText = ResourceStrings.Lookup(507011897);
        this.colItemId.Name = ResourceStrings.Lookup(507012485);
        this.colItemId.ReadOnly = true;
        this.colItemId.Visible = false;
        // 
        // colName
        // 
        this.colName.DataPropertyName = ResourceStrings.Lookup(507010121);
        this.colName.HeaderText = ResourceStrings.Lookup(507010168);
        this.colName.Name = ResourceStrings.Lookup(507011883);
        this.colName.ReadOnly = true;
        this.colName.Width = 200;
        // 
        // colCount
        // 
        this.colCount.DataPropertyName = ResourceStrings.Lookup(507012093);
        this.colCount.HeaderText = ResourceStrings.Lookup(507011007);
        this.colCount.MinimumWidth = 80;
        this.colCount.Name = ResourceStrings.Lookup(507016737);
        this.colCount.ReadOnly = true;
        // 
        // colView
        // 
        this.colView.HeaderText = string.Empty;
        this.colView.Name = ResourceStrings.Lookup(507011661);
        this.colView.ReadOnly = true;
        this.colView.Text = ResourceStrings.Lookup(507011586);
        this.colView.UseColumnTextForButtonValue = true;
        this.colView.Width = 120;
        // 
        // btnClose
        // 
        this.btnClose.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
        this.btnClose.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.btnClose.Location = new Point(37, 538);
        this.btnClose.Name = ResourceStrings.Lookup(507012255);
        this.btnClose.Size = new Size(112, 35);
        this.btnClose.TabIndex = 47;
        this.btnClose.Text = ResourceStrings.Lookup(507012226);
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = Color.Transparent;
        this.lblTitle.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        this.lblTitle.ForeColor = Color.Black;
        this.lblTitle.Location = new Point(439, 9);
        this.lblTitle.Name = ResourceStrings.Lookup(507008219);
        this.lblTitle.Size = new Size(213, 43);
        this.lblTitle.TabIndex = 50;
        this.lblTitle.Text = ResourceStrings.Lookup(507245535);
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblTotal
        // 
        this.lblTotal.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
        this.lblTotal.AutoSize = true;
        this.lblTotal.BackColor = Color.Transparent;
        this.lblTotal.ImeMode = ImeMode.NoControl;
        this.lblTotal.Location = new Point(119, 6);
        this.lblTotal.Name = ResourceStrings.Lookup(507003645);
        this.lblTotal.Size = new Size(73, 13);
        this.lblTotal.TabIndex = 126;
        this.lblTotal.Text = ResourceStrings.Lookup(507012302);
        // 
        // txtTotal
        // 
        this.txtTotal.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
        this.txtTotal.BackColor = Color.White;
        this.txtTotal.Location = new Point(3, 3);
        this.txtTotal.Name = ResourceStrings.Lookup(507012335);
        this.txtTotal.ReadOnly = true;
        this.txtTotal.Size = new Size(110, 20);
        this.txtTotal.TabIndex = 125;
        this.txtTotal.TabStop = false;
        this.txtTotal.TextAlign = HorizontalAlignment.Center;
        // 
        // pnlTotal
        // 
        this.pnlTotal.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right));
        this.pnlTotal.BackColor = Color.Transparent;
        this.pnlTotal.Controls.Add(this.lblTotal);
        this.pnlTotal.Controls.Add(this.txtTotal);
        this.pnlTotal.Location = new Point(553, 538);
        this.pnlTotal.Name = ResourceStrings.Lookup(507011859);
        this.pnlTotal.Size = new Size(198, 33);
        this.pnlTotal.TabIndex = 129;
        // 
        // btnPrint
        // 
        this.btnPrint.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
        this.btnPrint.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.btnPrint.Location = new Point(170, 538);
        this.btnPrint.Name = ResourceStrings.Lookup(507245542);
        this.btnPrint.Size = new Size(112, 35);
        this.btnPrint.TabIndex = 130;
        this.btnPrint.Text = ResourceStrings.Lookup(507011754);
        this.btnPrint.UseVisualStyleBackColor = true;
        this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
        // 
        // SearchForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1088, 589);
        this.Controls.Add(this.btnPrint);
        this.Controls.Add(this.pnlTotal);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.pnlSearch);
        this.Controls.Add(this.dgvSearchResults);
        this.Controls.Add(this.btnClose);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507245077);
        this.Text = ResourceStrings.Lookup(507245535);
        this.Load += new EventHandler(this.SearchForm_Load);
        this.Paint += new PaintEventHandler(this.SearchForm_Paint);
        this.KeyDown += new KeyEventHandler(this.FrmInvList_KeyDown);
        this.Resize += new EventHandler(this.SearchForm_Resize);
        pnlSearch.ResumeLayout(false);
        pnlSearch.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(dgvSearchResults)).EndInit();
        pnlTotal.ResumeLayout(false);
        pnlTotal.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
	}
	#endregion
}
