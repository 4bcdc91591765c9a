/*
 * A report form that lists records, lets the user filter them by group and report type, and shows
 * daily and weekly data for the chosen record over a date range. Each visible name combo is paired
 * with a hidden id combo. The two are filled in the same order and kept on the same index, so
 * handlers read ids from the hidden combo's Text. Clicking a record stores its id in
 * txt_ReceiveNo; FillServeTransactions reads it back along with the establishment id and the
 * dates, fills both result grids, and converts their totals with the record's CurrencyRate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;



public sealed class SalesReportForm : System.Windows.Forms.Form
{
	public SalesReportForm()
		: base()
	{
		InitializeComponent();

        // One leading entry is added to each combo of the establishment pair so that index 0
        // matches in both before the loaded items follow.
        cbo_SearchEstablishmentType.Items.Add(ResourceStrings.Lookup(507004141));
        cbo_SearchEstablishmentType_C.Items.Add(ResourceStrings.Lookup(507010920));
		// 
		// Populate establishments combobox
		// 
		ItemRepository2 ItemsObj = new ItemRepository2();
		ItemRecord2[] objItems = ItemsObj.GetAllItems();

		foreach (ItemRecord2 ItemObjInfo in objItems)
		{
            // Name and Id are added in the same order, so index n in the visible combo and index n
            // in the hidden id combo describe the same item; the mirroring handlers depend on
            // this.
            cbo_SearchEstablishmentType.Items.Add(ItemObjInfo.Name);
            cbo_SearchEstablishmentType_C.Items.Add(ItemObjInfo.Id);
		}
        // FillServeTransactions later parses this Text as the establishment id, so the current
        // level is the default filter.
        cbo_SearchEstablishmentType_C.Text = EntryRepository.GetCurrentLevel().ToString();
        if (!(ItemGateway.GetMode() == 1)) cbo_SearchEstablishmentType.Enabled = false;
        // Below privilege level 2 the establishment picker is hidden and the id combo is forced to
        // index 0, the leading entry added above; this replaces the current-level text just set.
        if (ConfigLoader.Options.PrivilegeLevel < 2)
        {
            cbo_SearchEstablishmentType.Visible = false;
            label20.Visible = false;
            cbo_SearchEstablishmentType_C.SelectedIndex = 0;
        }

		// The column keys used here are the same ones that name colSummaryMoney and colServeMoney
		// in InitializeComponent. Offline, those columns are hidden; otherwise they are relabelled
		// with RuntimeFlags.hit.
		if (RuntimeFlags.IsOffline())
		{
			dgvServeSummary.Columns[ResourceStrings.Lookup(506990129)].Visible = false;
            dgvServee.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
		}
		else
		{
            dgvServee.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
			dgvServeSummary.Columns[ResourceStrings.Lookup(506990129)].HeaderText = RuntimeFlags.hit;
		}

        // These keys name colServePurchased and colSummaryPurchased, so both purchase columns are
        // hidden together.
        if (RuntimeFlags.IsNotLocked())
        {
            dgvServee.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
            dgvServeSummary.Columns[ResourceStrings.Lookup(506990123)].Visible = false;
        }
	}

	private void SalesReportForm_Load(object sender, System.EventArgs e)
	{
		FillGroupCombo();

        // With ShowQrCode the type list is loaded once, unfiltered. Without it, the list is only
        // filled once a group is chosen.
        if (ConfigLoader.Options.ShowQrCode)
        {
		    FillReportTypeCombo(0);
        }


		// Passing 0 for both ids loads the unfiltered record list.
		FillGrid_ReceiveRequest(0, 0);
		//  to refresh list
        chk_date_in_head_file.Checked = false;
        // The designer already sets Checked to true, so assigning true alone would not raise
        // CheckedChanged; unchecking first forces the handler to run and set the pickers' enabled
        // state.
        chk_date_in_head_file.Checked = true;
		WindowState = FormWindowState.Maximized;

	}

	private void cbo_reportType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
	{
        // Only the index is copied; the hidden combo's own SelectedIndexChanged then does the
        // loading.
        cbo_reportType_AR.SelectedIndex = cbo_reportType.SelectedIndex;
	}

	private void cbo_reportGroup_SelectedIndexChanged(System.Object sender, System.EventArgs e)
	{
        cbo_reportGroup_AR.SelectedIndex = cbo_reportGroup.SelectedIndex;
	}

	private void cbo_reportGroupAR_SelectedIndexChanged(System.Object sender, System.EventArgs e)
	{
		// Index -1 occurs when the items are cleared, and it is ignored.
		if (!(cbo_reportGroup_AR.SelectedIndex == -1))
		{

            //checking the access level
            if (!ConfigLoader.Options.ShowQrCode)
            {
			    // Populate Report types combobox
			    FillReportTypeCombo(int.Parse(cbo_reportGroup_AR.Text.ToString()));
            }
            else
            {
                // TryParse leaves 0 when no type is chosen. For example, group "3" with no type
                // gives FillGrid_ReceiveRequest(0, 3), which still takes the filtered search path
                // because not both ids are 0.
                int intReportID = 0;
                int.TryParse(cbo_reportType_AR.Text.ToString(), out intReportID);

                int intGroupID = 0;
                int.TryParse(cbo_reportGroup_AR.Text.ToString(), out intGroupID);

                FillGrid_ReceiveRequest(intReportID, intGroupID);
            }
		}
	}

	private void cbo_reportTypeAR_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// Index -1 follows Items.Clear in FillReportTypeCombo, so a reload doesn't query with a
		// stale id.
		if (!(cbo_reportType_AR.SelectedIndex == -1))
		{
            int intReportID = 0;
            int.TryParse(cbo_reportType_AR.Text.ToString(), out intReportID);

            int intGroupID = 0;
			//checking the access level
            if (ConfigLoader.Options.ShowQrCode) int.TryParse(cbo_reportGroup_AR.Text.ToString(), out intGroupID);

            FillGrid_ReceiveRequest(intReportID, intGroupID);
		}



	}

	/// <summary>
	/// Both combos are cleared before refilling so repeated calls don't duplicate entries and the
	/// indices stay paired.
	/// </summary>
	private void FillGroupCombo()
	{
		GroupRepository ReportGroupsObj = new GroupRepository();
		GroupInfo[] objReportGroupsInfo = ReportGroupsObj.GetGroups();


		cbo_reportGroup.Items.Clear();
		cbo_reportGroup_AR.Items.Clear();

		foreach (GroupInfo ReportGroupsObjInfo in objReportGroupsInfo)
		{
            cbo_reportGroup.Items.Add(ReportGroupsObjInfo.Name);
            cbo_reportGroup_AR.Items.Add(ReportGroupsObjInfo.Id);
		}
	}

	private void FillReportTypeCombo(int ReportGroupID)
	{
		CategoryRepository ReportObj = new CategoryRepository();
		CategoryRow[] objReportInfo;


		cbo_reportType.Items.Clear();
        cbo_reportType_AR.Items.Clear();

		// Group id 0 means every page; any other id returns only the active pages of that group.
		if (ReportGroupID == 0)
		{
            objReportInfo = ReportObj.GetAllPages();
		}
		else
		{
            objReportInfo = ReportObj.GetActivePages(ReportGroupID);
		}


		foreach (CategoryRow ReportObjInfo in objReportInfo)
		{
            cbo_reportType.Items.Add(ReportObjInfo.Name);
            cbo_reportType_AR.Items.Add(ReportObjInfo.Id);
		}
	}

	//Fill Data Grid Function
	private void FillGrid_ReceiveRequest(int ReportID, int ReportGroupID)
	{
        PriceCalculator objclassReceive = new PriceCalculator();

        // The unfiltered case reuses the name search with an empty string, the same call the
        // search box makes when it is emptied. Only the first table of the returned DataSet is
        // bound.
        if (ReportID == 0 && ReportGroupID == 0)
		{
			dgv_ReceiveRequest.DataSource = objclassReceive.LoadProductDataSetByName(string.Empty, new bool[] { true }).Tables[0];
		}
		else
		{
			dgv_ReceiveRequest.DataSource = objclassReceive.LoadProductSearchDataSet(ReportID, ReportGroupID, new bool[] { true }).Tables[0];
		}
	}

	private void dgv_ReceiveRequest_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		// The handler is also wired to CellEnter, so keyboard moves select records too; cell
		// events raised while the grid lacks focus are ignored.
		if (!(dgv_ReceiveRequest.Focused))
			return;

		if (!(e.RowIndex == -1))
		{
			// Column 0 is the hidden id and column 1 the name; a click on either selects the row.
			if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
			{
                if (dgv_ReceiveRequest.Rows[e.RowIndex].Cells[0].Value != null)
				{
                    // int.Parse throws if the id cell is not an integer.
                    int SelectedReceiveRequest_ID = int.Parse(dgv_ReceiveRequest.Rows[e.RowIndex].Cells[0].Value.ToString());

                    txt_ReceiveName.Text = dgv_ReceiveRequest.Rows[e.RowIndex].Cells[1].Value.ToString();
                    txt_ReceiveNo.Text = SelectedReceiveRequest_ID.ToString();



					FillServeTransactions();
				}
			}
		}
	}



	private void FillServeTransactions()
	{
        int intReceiveID = 0;
        int.TryParse(txt_ReceiveNo.Text.ToString(), out intReceiveID);

		// With no record selected, or non-numeric text, nothing is refreshed and the previous
		// results stay on screen.
		if (!(intReceiveID == 0))
		{
			PriceCalculator objclassReceive = new PriceCalculator();
			ReportQueries objReportQueries = new ReportQueries();
           
            DateTime SwapDate;
            // Reversed dates are swapped so the range is always from earlier to later.
            if(dt_date_from.Value>dt_date_to.Value)
            {
                SwapDate=dt_date_to.Value;
                dt_date_to.Value=dt_date_from.Value;
                dt_date_from.Value=SwapDate;

            }
          

            int intEstablishementID = 0;
            int.TryParse(cbo_SearchEstablishmentType_C.Text, out intEstablishementID);
			// The pickers are rewritten to whole days, so the user sees the normalized range. For
			// example, 5 Mar 14:00 to 7 Mar 09:30 becomes 5 Mar 00:00 to 7 Mar 23:59:59.
			dt_date_from.Value = dt_date_from.Value.Date;
            dt_date_to.Value = dt_date_to.Value.Date;
			dt_date_to.Value = dt_date_to.Value.AddDays(1);
            dt_date_to.Value = dt_date_to.Value.AddSeconds(-1);

            // The record id is looked up from the selected id; its CurrencyRate supplies both the
            // divisor and the unit name shown beside each total.
            int intRecordID = objclassReceive.GetIdByKey(intReceiveID);
            RecordRepository objRecordRepository = new RecordRepository();
            CurrencyRate objCurrencyRate = objRecordRepository.GetRecord(intRecordID);
            // The daily grid and total use the same five arguments, so the total matches the rows
            // shown.
            dgvServee.DataSource = objReportQueries.FetchDailyRecords(intEstablishementID, intReceiveID, dt_date_from.Value.Date, dt_date_to.Value, chk_date_in_head_file.Checked).Tables[0];

            double dblTotal = objReportQueries.ScalarDailyTotal(intEstablishementID, intReceiveID, dt_date_from.Value.Date, dt_date_to.Value, chk_date_in_head_file.Checked);
            // The total is divided by MonthlyRate and rounded to 3 places; 1000 / 3.75 gives
            // 266.667. A rate of 0 gives Infinity or NaN as text instead of throwing.
            txt_mater.Text = Math.Round(dblTotal / objCurrencyRate.MonthlyRate, 3).ToString();
            txt_Cost.Text = objCurrencyRate.CurrencyName;

            dgvServeSummary.DataSource = objReportQueries.FetchWeeklyRecords(intEstablishementID, intReceiveID, dt_date_from.Value.Date, dt_date_to.Value, chk_date_in_head_file.Checked).Tables[0];
            dblTotal = objReportQueries.ScalarWeeklyTotal(intEstablishementID, intReceiveID, dt_date_from.Value.Date, dt_date_to.Value, chk_date_in_head_file.Checked);
            txt_Un_Mater.Text = Math.Round(dblTotal / objCurrencyRate.MonthlyRate, 3).ToString();
            txt_meters.Text = objCurrencyRate.CurrencyName;

            // These two values are multiplied by MonthlyRate rather than divided.
            txt_Un_Cost.Text = Math.Round(objCurrencyRate.MonthlyRate * objReportQueries.CalculateCostRatio(intReceiveID), 3).ToString();
            // Unlike the TryParse above, Convert.ToInt32 throws FormatException here if the
            // establishment text isn't numeric.
            txt_servicesname.Text = Math.Round(objCurrencyRate.MonthlyRate * objclassReceive.GetRoundedRate(intReceiveID,Convert.ToInt32(cbo_SearchEstablishmentType_C.Text)), 3).ToString();
            txt_NO_P.Text = objCurrencyRate.CurrencyName;
            txt_EST_NO.Text = objCurrencyRate.CurrencyName;
		}
	}


	/// <summary>
	/// Paints a vertical gradient over the whole client area, from the bottom edge (the brush's
	/// start point) to the top, in three RuntimeFlags colors. Any exception is swallowed, so
	/// drawing problems never interrupt the form.
	/// </summary>
	private void SalesReportForm_Paint(System.Object sender, PaintEventArgs e)
	{
		//Creating a linear gradient which drawing to screen

		try
		{
			float position = 0.0f;  //  To move gradiant

			float PositionSize = 0.0f;

			//Create gradient

			LinearGradientBrush gradient = new LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), Color.Red, Color.Red);

			//  ColourBlend is used to create a Pattren Effect

			ColorBlend blend = new ColorBlend();

			blend.Colors = new Color[] {

				RuntimeFlags.OkBackColor,

				RuntimeFlags.OkBorderColor,

				RuntimeFlags.OkForeColor
			};

			blend.Positions = new float[] {

				0f,

				position

				, 1f
			};

			//Paint Style

			gradient.InterpolationColors = blend;

			e.Graphics.FillRectangle(gradient, this.ClientRectangle);
			gradient.Dispose();

			position = position + PositionSize;
			if (position > 1.0 || position < 0.0)
				PositionSize = -PositionSize;

		}
		catch
		{
		}
	}



	private void SalesReportForm_Resize(object sender, System.EventArgs e)
	{
		// The title label is recentred from the outer form Width. Invalidate then repaints the
		// gradient, which is sized from ClientSize.
		lbl_ReceiveCopyName.Left = (this.Width - lbl_ReceiveCopyName.Width) / 2;
		//  Refresh to see changes
		this.Invalidate();
	}




	private void btn_Cancel_Click(System.Object sender, System.EventArgs e)
	{
		Close();
	}


	private void txt_Number_TextChanged(object sender, System.EventArgs e)
	{

		PriceCalculator objclassReceive = new PriceCalculator();

		// Every keystroke reloads the list by name alone, ignoring the group and type selection.
		dgv_ReceiveRequest.DataSource = objclassReceive.LoadProductDataSetByName(txt_Number.Text.ToString(), new bool[] { true }).Tables[0];

	}

	private void button1_Click(System.Object sender, System.EventArgs e)
	{
		// Reruns the query for the current record with the dates and checkbox as they now stand.
		FillServeTransactions();
	}


	private void chk_date_in_head_file_CheckedChanged(object sender, EventArgs e)
	{
		// Besides enabling the pickers, the Checked value is passed to all four queries in
		// FillServeTransactions.
		if (chk_date_in_head_file.Checked)
		{
			dt_date_from.Enabled = true;
			dt_date_to.Enabled = true;
		}
		else
		{
			dt_date_from.Enabled = false;
			dt_date_to.Enabled = false;
		}
	}


	private void dgv_ReceiveRequest_KeyDown(object sender, KeyEventArgs e)
	{
		// This handler is the form's KeyDown, and KeyPreview is on, so F12 works anywhere on the
		// form. Comparing KeyData strings means F12 with a modifier does not match.
		if (e.KeyData.ToString() == Keys.F12.ToString())
		{
            int intReceiveID = 0;
            int.TryParse(txt_ReceiveNo.Text.ToString(), out intReceiveID);

			// The record id comes from txt_ReceiveNo, so F12 does nothing until a record has been
			// clicked.
			if (!(intReceiveID == 0))
			{
				DetailsForm objDetailsForm = new DetailsForm(intReceiveID);
				objDetailsForm.Show();
			}
		}
	}

	private void cbo_SearchEstablishmentType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
	{
        // These two handlers mirror each other. Setting an index the combo already has raises no
        // event, so they don't loop.
        cbo_SearchEstablishmentType_C.SelectedIndex = cbo_SearchEstablishmentType.SelectedIndex;
	}
	private void cbo_SearchEstablishmentType_C_SelectedIndexChanged(System.Object sender, System.EventArgs e)
	{
        cbo_SearchEstablishmentType.SelectedIndex = cbo_SearchEstablishmentType_C.SelectedIndex;
	}

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Both CellClick and CellEnter of the record grid use one handler. The hidden id combos are 10
    /// pixels wide with Visible false.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        this.lbl_ReceiveCopyName = new System.Windows.Forms.Label();
        this.pnl_ReportOption = new System.Windows.Forms.Panel();
        this.cbo_reportType = new System.Windows.Forms.ComboBox();
        this.label4 = new System.Windows.Forms.Label();
        this.cbo_reportType_AR = new System.Windows.Forms.ComboBox();
        this.cbo_reportGroup_AR = new System.Windows.Forms.ComboBox();
        this.label2 = new System.Windows.Forms.Label();
        this.cbo_reportGroup = new System.Windows.Forms.ComboBox();
        this.dgv_ReceiveRequest = new System.Windows.Forms.DataGridView();
        this.colReceiveId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colReceiveName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colReceiveField3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colReceiveField4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.label3 = new System.Windows.Forms.Label();
        this.txt_ReceiveNo = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.txt_ReceiveName = new System.Windows.Forms.TextBox();
        this.dgvServee = new System.Windows.Forms.DataGridView();
        this.colServeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colServeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colServeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colServeDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colServeValue1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colServePurchased = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colServeValue3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colServeValue4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colServeTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colServeMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.btn_close = new System.Windows.Forms.Button();
        this.txt_Number = new System.Windows.Forms.TextBox();
        this.dgvServeSummary = new System.Windows.Forms.DataGridView();
        this.colSummaryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSummaryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSummaryCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSummaryDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSummaryValue1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSummaryPurchased = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSummaryValue3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSummaryValue4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSummaryTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSummaryMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lbl_servicesname = new System.Windows.Forms.Label();
        this.txt_servicesname = new System.Windows.Forms.TextBox();
        this.panel2 = new System.Windows.Forms.Panel();
        this.chk_date_in_head_file = new System.Windows.Forms.CheckBox();
        this.button1 = new System.Windows.Forms.Button();
        this.label7 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.dt_date_to = new System.Windows.Forms.DateTimePicker();
        this.dt_date_from = new System.Windows.Forms.DateTimePicker();
        this.label9 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.txt_Cost = new System.Windows.Forms.TextBox();
        this.label11 = new System.Windows.Forms.Label();
        this.txt_mater = new System.Windows.Forms.TextBox();
        this.txt_meters = new System.Windows.Forms.TextBox();
        this.label16 = new System.Windows.Forms.Label();
        this.txt_Un_Mater = new System.Windows.Forms.TextBox();
        this.label14 = new System.Windows.Forms.Label();
        this.txt_Un_Cost = new System.Windows.Forms.TextBox();
        this.txt_NO_P = new System.Windows.Forms.TextBox();
        this.txt_EST_NO = new System.Windows.Forms.TextBox();
        this.txt_EST_NameX = new System.Windows.Forms.Label();
        this.label20 = new System.Windows.Forms.Label();
        this.cbo_SearchEstablishmentType_C = new System.Windows.Forms.ComboBox();
        this.cbo_SearchEstablishmentType = new System.Windows.Forms.ComboBox();
        this.pnl_ReportOption.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgv_ReceiveRequest)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvServee)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvServeSummary)).BeginInit();
        this.panel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // lbl_ReceiveCopyName
        // 
        this.lbl_ReceiveCopyName.AutoSize = true;
        this.lbl_ReceiveCopyName.BackColor = System.Drawing.Color.Transparent;
        this.lbl_ReceiveCopyName.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.lbl_ReceiveCopyName.ForeColor = System.Drawing.Color.Black;
        this.lbl_ReceiveCopyName.Location = new System.Drawing.Point(378, 20);
        this.lbl_ReceiveCopyName.Name = ResourceStrings.Lookup(507008219);
        this.lbl_ReceiveCopyName.Size = new System.Drawing.Size(271, 43);
        this.lbl_ReceiveCopyName.TabIndex = 20;
        this.lbl_ReceiveCopyName.Text = ResourceStrings.Lookup(507209172);
        this.lbl_ReceiveCopyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // pnl_ReportOption
        // 
        this.pnl_ReportOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pnl_ReportOption.BackColor = System.Drawing.Color.Transparent;
        this.pnl_ReportOption.Controls.Add(this.cbo_reportType);
        this.pnl_ReportOption.Controls.Add(this.label4);
        this.pnl_ReportOption.Controls.Add(this.cbo_reportType_AR);
        this.pnl_ReportOption.Controls.Add(this.cbo_reportGroup_AR);
        this.pnl_ReportOption.Controls.Add(this.label2);
        this.pnl_ReportOption.Controls.Add(this.cbo_reportGroup);
        this.pnl_ReportOption.Location = new System.Drawing.Point(903, 20);
        this.pnl_ReportOption.Name = ResourceStrings.Lookup(507073326);
        this.pnl_ReportOption.Size = new System.Drawing.Size(219, 54);
        this.pnl_ReportOption.TabIndex = 0;
        // 
        // cbo_reportType
        // 
        this.cbo_reportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbo_reportType.FormattingEnabled = true;
        this.cbo_reportType.Location = new System.Drawing.Point(4, 30);
        this.cbo_reportType.Name = ResourceStrings.Lookup(506994434);
        this.cbo_reportType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_reportType.Size = new System.Drawing.Size(160, 21);
        this.cbo_reportType.TabIndex = 19;
        this.cbo_reportType.SelectedIndexChanged += new System.EventHandler(this.cbo_reportType_SelectedIndexChanged);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label4.Location = new System.Drawing.Point(169, 6);
        this.label4.Name = ResourceStrings.Lookup(507005180);
        this.label4.Size = new System.Drawing.Size(39, 13);
        this.label4.TabIndex = 24;
        this.label4.Text = ResourceStrings.Lookup(507144142);
        // 
        // cbo_reportType_AR
        // 
        this.cbo_reportType_AR.FormattingEnabled = true;
        this.cbo_reportType_AR.Location = new System.Drawing.Point(3, 30);
        this.cbo_reportType_AR.Name = ResourceStrings.Lookup(506990817);
        this.cbo_reportType_AR.Size = new System.Drawing.Size(10, 21);
        this.cbo_reportType_AR.TabIndex = 20;
        this.cbo_reportType_AR.Visible = false;
        this.cbo_reportType_AR.SelectedIndexChanged += new System.EventHandler(this.cbo_reportTypeAR_SelectedIndexChanged);
        // 
        // cbo_reportGroup_AR
        // 
        this.cbo_reportGroup_AR.FormattingEnabled = true;
        this.cbo_reportGroup_AR.Location = new System.Drawing.Point(8, 3);
        this.cbo_reportGroup_AR.Name = ResourceStrings.Lookup(506990833);
        this.cbo_reportGroup_AR.Size = new System.Drawing.Size(10, 21);
        this.cbo_reportGroup_AR.TabIndex = 23;
        this.cbo_reportGroup_AR.Visible = false;
        this.cbo_reportGroup_AR.SelectedIndexChanged += new System.EventHandler(this.cbo_reportGroupAR_SelectedIndexChanged);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label2.Location = new System.Drawing.Point(166, 33);
        this.label2.Name = ResourceStrings.Lookup(507010528);
        this.label2.Size = new System.Drawing.Size(52, 13);
        this.label2.TabIndex = 21;
        this.label2.Text = ResourceStrings.Lookup(506994487);
        // 
        // cbo_reportGroup
        // 
        this.cbo_reportGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbo_reportGroup.FormattingEnabled = true;
        this.cbo_reportGroup.Location = new System.Drawing.Point(3, 3);
        this.cbo_reportGroup.Name = ResourceStrings.Lookup(506994448);
        this.cbo_reportGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_reportGroup.Size = new System.Drawing.Size(161, 21);
        this.cbo_reportGroup.TabIndex = 22;
        this.cbo_reportGroup.SelectedIndexChanged += new System.EventHandler(this.cbo_reportGroup_SelectedIndexChanged);
        // 
        // dgv_ReceiveRequest
        // 
        this.dgv_ReceiveRequest.AllowUserToAddRows = false;
        this.dgv_ReceiveRequest.AllowUserToDeleteRows = false;
        this.dgv_ReceiveRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.dgv_ReceiveRequest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgv_ReceiveRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colReceiveId,
            this.colReceiveName,
            this.colReceiveField3,
            this.colReceiveField4});
        this.dgv_ReceiveRequest.Location = new System.Drawing.Point(877, 80);
        this.dgv_ReceiveRequest.Name = ResourceStrings.Lookup(507003362);
        this.dgv_ReceiveRequest.ReadOnly = true;
        this.dgv_ReceiveRequest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgv_ReceiveRequest.RowHeadersWidth = 5;
        this.dgv_ReceiveRequest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgv_ReceiveRequest.Size = new System.Drawing.Size(259, 456);
        this.dgv_ReceiveRequest.TabIndex = 2;
        this.dgv_ReceiveRequest.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ReceiveRequest_CellClick);
        this.dgv_ReceiveRequest.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ReceiveRequest_CellClick);
        // 
        // colReceiveId
        // 
        this.colReceiveId.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.colReceiveId.HeaderText = ResourceStrings.Lookup(507002883);
        this.colReceiveId.MinimumWidth = 20;
        this.colReceiveId.Name = ResourceStrings.Lookup(506988597);
        this.colReceiveId.ReadOnly = true;
        this.colReceiveId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.colReceiveId.Visible = false;
        this.colReceiveId.Width = 55;
        // 
        // colReceiveName
        // 
        this.colReceiveName.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.colReceiveName.HeaderText = ResourceStrings.Lookup(506987580);
        this.colReceiveName.MinimumWidth = 80;
        this.colReceiveName.Name = ResourceStrings.Lookup(507002917);
        this.colReceiveName.ReadOnly = true;
        this.colReceiveName.Width = 220;
        // 
        // colReceiveField3
        // 
        this.colReceiveField3.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.colReceiveField3.HeaderText = ResourceStrings.Lookup(506987535);
        this.colReceiveField3.Name = ResourceStrings.Lookup(507048968);
        this.colReceiveField3.ReadOnly = true;
        this.colReceiveField3.Visible = false;
        // 
        // colReceiveField4
        // 
        this.colReceiveField4.DataPropertyName = ResourceStrings.Lookup(507002982);
        this.colReceiveField4.HeaderText = ResourceStrings.Lookup(507002982);
        this.colReceiveField4.Name = ResourceStrings.Lookup(507158998);
        this.colReceiveField4.ReadOnly = true;
        this.colReceiveField4.Visible = false;
        // 
        // label3
        // 
        this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label3.Location = new System.Drawing.Point(790, 80);
        this.label3.Name = ResourceStrings.Lookup(507007306);
        this.label3.Size = new System.Drawing.Size(81, 13);
        this.label3.TabIndex = 29;
        this.label3.Text = ResourceStrings.Lookup(507159002);
        // 
        // txt_ReceiveNo
        // 
        this.txt_ReceiveNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txt_ReceiveNo.BackColor = System.Drawing.Color.White;
        this.txt_ReceiveNo.Location = new System.Drawing.Point(623, 80);
        this.txt_ReceiveNo.Name = ResourceStrings.Lookup(506992665);
        this.txt_ReceiveNo.ReadOnly = true;
        this.txt_ReceiveNo.Size = new System.Drawing.Size(161, 20);
        this.txt_ReceiveNo.TabIndex = 30;
        this.txt_ReceiveNo.TabStop = false;
        this.txt_ReceiveNo.Text = ResourceStrings.Lookup(507017431);
        this.txt_ReceiveNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label5
        // 
        this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label5.AutoSize = true;
        this.label5.BackColor = System.Drawing.Color.Transparent;
        this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label5.Location = new System.Drawing.Point(581, 80);
        this.label5.Name = ResourceStrings.Lookup(507007096);
        this.label5.Size = new System.Drawing.Size(36, 13);
        this.label5.TabIndex = 31;
        this.label5.Text = ResourceStrings.Lookup(507018623);
        // 
        // txt_ReceiveName
        // 
        this.txt_ReceiveName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txt_ReceiveName.BackColor = System.Drawing.Color.White;
        this.txt_ReceiveName.Location = new System.Drawing.Point(331, 77);
        this.txt_ReceiveName.Name = ResourceStrings.Lookup(506992652);
        this.txt_ReceiveName.ReadOnly = true;
        this.txt_ReceiveName.Size = new System.Drawing.Size(244, 20);
        this.txt_ReceiveName.TabIndex = 28;
        this.txt_ReceiveName.TabStop = false;
        this.txt_ReceiveName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // dgvServee
        // 
        this.dgvServee.AllowUserToAddRows = false;
        this.dgvServee.AllowUserToDeleteRows = false;
        this.dgvServee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvServee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvServee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colServeName,
            this.colServeDate,
            this.colServeCode,
            this.colServeDescription,
            this.colServeValue1,
            this.colServePurchased,
            this.colServeValue3,
            this.colServeValue4,
            this.colServeTotal,
            this.colServeMoney});
        this.dgvServee.Location = new System.Drawing.Point(25, 140);
        this.dgvServee.Name = ResourceStrings.Lookup(507012196);
        this.dgvServee.ReadOnly = true;
        this.dgvServee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgvServee.RowHeadersWidth = 5;
        this.dgvServee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvServee.Size = new System.Drawing.Size(839, 172);
        this.dgvServee.TabIndex = 6;
        // 
        // colServeName
        // 
        this.colServeName.DataPropertyName = ResourceStrings.Lookup(507011883);
        this.colServeName.HeaderText = ResourceStrings.Lookup(507095222);
        this.colServeName.Name = ResourceStrings.Lookup(507011883);
        this.colServeName.ReadOnly = true;
        this.colServeName.Width = 170;
        // 
        // colServeDate
        // 
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507007162);
        this.colServeDate.DefaultCellStyle = dataGridViewCellStyle1;
        this.colServeDate.DataPropertyName = ResourceStrings.Lookup(507007819);
        this.colServeDate.HeaderText = ResourceStrings.Lookup(506987177);
        this.colServeDate.Name = ResourceStrings.Lookup(507011897);
        this.colServeDate.ReadOnly = true;
        // 
        // colServeCode
        // 
        this.colServeCode.DataPropertyName = ResourceStrings.Lookup(507011992);
        this.colServeCode.HeaderText = ResourceStrings.Lookup(507011981);
        this.colServeCode.Name = ResourceStrings.Lookup(507011823);
        this.colServeCode.ReadOnly = true;
        this.colServeCode.Width = 90;
        // 
        // colServeDescription
        // 
        this.colServeDescription.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.colServeDescription.HeaderText = ResourceStrings.Lookup(507018354);
        this.colServeDescription.MinimumWidth = 80;
        this.colServeDescription.Name = ResourceStrings.Lookup(507016737);
        this.colServeDescription.ReadOnly = true;
        this.colServeDescription.Width = 130;
        // 
        // colServeValue1
        // 
        this.colServeValue1.DataPropertyName = ResourceStrings.Lookup(507010856);
        this.colServeValue1.HeaderText = ResourceStrings.Lookup(507015015);
        this.colServeValue1.Name = ResourceStrings.Lookup(507017170);
        this.colServeValue1.ReadOnly = true;
        this.colServeValue1.Width = 75;
        // 
        // colServePurchased
        // 
        this.colServePurchased.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.colServePurchased.HeaderText = ResourceStrings.Lookup(507015058);
        this.colServePurchased.Name = ResourceStrings.Lookup(507017185);
        this.colServePurchased.ReadOnly = true;
        this.colServePurchased.Width = 75;
        // 
        // colServeValue3
        // 
        this.colServeValue3.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.colServeValue3.HeaderText = ResourceStrings.Lookup(507015041);
        this.colServeValue3.Name = ResourceStrings.Lookup(507016720);
        this.colServeValue3.ReadOnly = true;
        this.colServeValue3.Width = 75;
        // 
        // colServeValue4
        // 
        this.colServeValue4.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.colServeValue4.HeaderText = ResourceStrings.Lookup(507015090);
        this.colServeValue4.Name = ResourceStrings.Lookup(507011837);
        this.colServeValue4.ReadOnly = true;
        this.colServeValue4.Width = 75;
        // 
        // colServeTotal
        // 
        dataGridViewCellStyle2.Format = ResourceStrings.Lookup(507006910);
        this.colServeTotal.DefaultCellStyle = dataGridViewCellStyle2;
        this.colServeTotal.DataPropertyName = ResourceStrings.Lookup(507012093);
        this.colServeTotal.HeaderText = ResourceStrings.Lookup(507018202);
        this.colServeTotal.Name = ResourceStrings.Lookup(507016767);
        this.colServeTotal.ReadOnly = true;
        this.colServeTotal.Width = 75;
        // 
        // colServeMoney
        // 
        this.colServeMoney.DataPropertyName = ResourceStrings.Lookup(507015075);
        this.colServeMoney.HeaderText = ResourceStrings.Lookup(507015120);
        this.colServeMoney.Name = ResourceStrings.Lookup(507016830);
        this.colServeMoney.ReadOnly = true;
        // 
        // btn_close
        // 
        this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btn_close.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.btn_close.Location = new System.Drawing.Point(31, 540);
        this.btn_close.Name = ResourceStrings.Lookup(507012255);
        this.btn_close.Size = new System.Drawing.Size(112, 35);
        this.btn_close.TabIndex = 3;
        this.btn_close.Text = ResourceStrings.Lookup(507012226);
        this.btn_close.UseVisualStyleBackColor = true;
        this.btn_close.Click += new System.EventHandler(this.btn_Cancel_Click);
        // 
        // txt_Number
        // 
        this.txt_Number.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txt_Number.Location = new System.Drawing.Point(877, 542);
        this.txt_Number.Name = ResourceStrings.Lookup(507158531);
        this.txt_Number.Size = new System.Drawing.Size(259, 20);
        this.txt_Number.TabIndex = 45;
        this.txt_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Number.TextChanged += new System.EventHandler(this.txt_Number_TextChanged);
        // 
        // dgvServeSummary
        // 
        this.dgvServeSummary.AllowUserToAddRows = false;
        this.dgvServeSummary.AllowUserToDeleteRows = false;
        this.dgvServeSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvServeSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvServeSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSummaryName,
            this.colSummaryDate,
            this.colSummaryCode,
            this.colSummaryDescription,
            this.colSummaryValue1,
            this.colSummaryPurchased,
            this.colSummaryValue3,
            this.colSummaryValue4,
            this.colSummaryTotal,
            this.colSummaryMoney});
        this.dgvServeSummary.Location = new System.Drawing.Point(25, 341);
        this.dgvServeSummary.Name = ResourceStrings.Lookup(507209215);
        this.dgvServeSummary.ReadOnly = true;
        this.dgvServeSummary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgvServeSummary.RowHeadersWidth = 5;
        this.dgvServeSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvServeSummary.Size = new System.Drawing.Size(839, 193);
        this.dgvServeSummary.TabIndex = 46;
        // 
        // colSummaryName
        // 
        this.colSummaryName.DataPropertyName = ResourceStrings.Lookup(507011883);
        this.colSummaryName.HeaderText = ResourceStrings.Lookup(507095222);
        this.colSummaryName.Name = ResourceStrings.Lookup(506993162);
        this.colSummaryName.ReadOnly = true;
        this.colSummaryName.Width = 170;
        // 
        // colSummaryDate
        // 
        dataGridViewCellStyle3.Format = ResourceStrings.Lookup(507007162);
        this.colSummaryDate.DefaultCellStyle = dataGridViewCellStyle3;
        this.colSummaryDate.DataPropertyName = ResourceStrings.Lookup(507007819);
        this.colSummaryDate.HeaderText = ResourceStrings.Lookup(507209195);
        this.colSummaryDate.Name = ResourceStrings.Lookup(506993278);
        this.colSummaryDate.ReadOnly = true;
        // 
        // colSummaryCode
        // 
        this.colSummaryCode.DataPropertyName = ResourceStrings.Lookup(507208758);
        this.colSummaryCode.HeaderText = ResourceStrings.Lookup(507208742);
        this.colSummaryCode.Name = ResourceStrings.Lookup(506988425);
        this.colSummaryCode.ReadOnly = true;
        this.colSummaryCode.Width = 90;
        // 
        // colSummaryDescription
        // 
        this.colSummaryDescription.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.colSummaryDescription.HeaderText = ResourceStrings.Lookup(507018354);
        this.colSummaryDescription.MinimumWidth = 80;
        this.colSummaryDescription.Name = ResourceStrings.Lookup(507007172);
        this.colSummaryDescription.ReadOnly = true;
        this.colSummaryDescription.Width = 130;
        // 
        // colSummaryValue1
        // 
        this.colSummaryValue1.DataPropertyName = ResourceStrings.Lookup(507010856);
        this.colSummaryValue1.HeaderText = ResourceStrings.Lookup(507015015);
        this.colSummaryValue1.Name = ResourceStrings.Lookup(506989967);
        this.colSummaryValue1.ReadOnly = true;
        this.colSummaryValue1.Width = 75;
        // 
        // colSummaryPurchased
        // 
        this.colSummaryPurchased.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.colSummaryPurchased.HeaderText = ResourceStrings.Lookup(507015058);
        this.colSummaryPurchased.Name = ResourceStrings.Lookup(506990123);
        this.colSummaryPurchased.ReadOnly = true;
        this.colSummaryPurchased.Width = 75;
        // 
        // colSummaryValue3
        // 
        this.colSummaryValue3.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.colSummaryValue3.HeaderText = ResourceStrings.Lookup(507015041);
        this.colSummaryValue3.Name = ResourceStrings.Lookup(506990334);
        this.colSummaryValue3.ReadOnly = true;
        this.colSummaryValue3.Width = 75;
        // 
        // colSummaryValue4
        // 
        this.colSummaryValue4.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.colSummaryValue4.HeaderText = ResourceStrings.Lookup(507015090);
        this.colSummaryValue4.Name = ResourceStrings.Lookup(507208793);
        this.colSummaryValue4.ReadOnly = true;
        this.colSummaryValue4.Width = 75;
        // 
        // colSummaryTotal
        // 
        dataGridViewCellStyle4.Format = ResourceStrings.Lookup(507006910);
        this.colSummaryTotal.DefaultCellStyle = dataGridViewCellStyle4;
        this.colSummaryTotal.DataPropertyName = ResourceStrings.Lookup(507012093);
        this.colSummaryTotal.HeaderText = ResourceStrings.Lookup(507018202);
        this.colSummaryTotal.Name = ResourceStrings.Lookup(507208806);
        this.colSummaryTotal.ReadOnly = true;
        this.colSummaryTotal.Width = 75;
        // 
        // colSummaryMoney
        // 
        this.colSummaryMoney.DataPropertyName = ResourceStrings.Lookup(507015075);
        this.colSummaryMoney.HeaderText = ResourceStrings.Lookup(507015120);
        this.colSummaryMoney.Name = ResourceStrings.Lookup(506990129);
        this.colSummaryMoney.ReadOnly = true;
        // 
        // lbl_servicesname
        // 
        this.lbl_servicesname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_servicesname.AutoSize = true;
        this.lbl_servicesname.BackColor = System.Drawing.Color.Transparent;
        this.lbl_servicesname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_servicesname.Location = new System.Drawing.Point(216, 80);
        this.lbl_servicesname.Name = ResourceStrings.Lookup(507010775);
        this.lbl_servicesname.Size = new System.Drawing.Size(109, 13);
        this.lbl_servicesname.TabIndex = 48;
        this.lbl_servicesname.Text = ResourceStrings.Lookup(507208839);
        // 
        // txt_servicesname
        // 
        this.txt_servicesname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txt_servicesname.BackColor = System.Drawing.Color.White;
        this.txt_servicesname.Location = new System.Drawing.Point(113, 77);
        this.txt_servicesname.Name = ResourceStrings.Lookup(507018656);
        this.txt_servicesname.ReadOnly = true;
        this.txt_servicesname.Size = new System.Drawing.Size(97, 20);
        this.txt_servicesname.TabIndex = 47;
        this.txt_servicesname.TabStop = false;
        this.txt_servicesname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // panel2
        // 
        this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.panel2.BackColor = System.Drawing.Color.Transparent;
        this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel2.Controls.Add(this.chk_date_in_head_file);
        this.panel2.Controls.Add(this.button1);
        this.panel2.Controls.Add(this.label7);
        this.panel2.Controls.Add(this.label8);
        this.panel2.Controls.Add(this.dt_date_to);
        this.panel2.Controls.Add(this.dt_date_from);
        this.panel2.Location = new System.Drawing.Point(331, 106);
        this.panel2.Name = ResourceStrings.Lookup(507010587);
        this.panel2.Size = new System.Drawing.Size(533, 31);
        this.panel2.TabIndex = 1;
        // 
        // chk_date_in_head_file
        // 
        this.chk_date_in_head_file.AutoSize = true;
        this.chk_date_in_head_file.Checked = true;
        this.chk_date_in_head_file.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chk_date_in_head_file.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.chk_date_in_head_file.Location = new System.Drawing.Point(431, 5);
        this.chk_date_in_head_file.Name = ResourceStrings.Lookup(507010693);
        this.chk_date_in_head_file.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chk_date_in_head_file.Size = new System.Drawing.Size(86, 17);
        this.chk_date_in_head_file.TabIndex = 120;
        this.chk_date_in_head_file.Text = ResourceStrings.Lookup(507010740);
        this.chk_date_in_head_file.UseVisualStyleBackColor = true;
        this.chk_date_in_head_file.CheckedChanged += new System.EventHandler(this.chk_date_in_head_file_CheckedChanged);
        // 
        // button1
        // 
        this.button1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.button1.Location = new System.Drawing.Point(3, 1);
        this.button1.Name = ResourceStrings.Lookup(507007022);
        this.button1.Size = new System.Drawing.Size(53, 25);
        this.button1.TabIndex = 121;
        this.button1.Text = ResourceStrings.Lookup(507007057);
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.BackColor = System.Drawing.Color.Transparent;
        this.label7.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label7.Location = new System.Drawing.Point(211, 6);
        this.label7.Name = ResourceStrings.Lookup(507010761);
        this.label7.Size = new System.Drawing.Size(33, 13);
        this.label7.TabIndex = 108;
        this.label7.Text = ResourceStrings.Lookup(507010776);
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.BackColor = System.Drawing.Color.Transparent;
        this.label8.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label8.Location = new System.Drawing.Point(399, 6);
        this.label8.Name = ResourceStrings.Lookup(507005021);
        this.label8.Size = new System.Drawing.Size(32, 13);
        this.label8.TabIndex = 107;
        this.label8.Text = ResourceStrings.Lookup(507010810);
        // 
        // dt_date_to
        // 
        this.dt_date_to.Location = new System.Drawing.Point(59, 3);
        this.dt_date_to.Name = ResourceStrings.Lookup(507010795);
        this.dt_date_to.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dt_date_to.RightToLeftLayout = true;
        this.dt_date_to.Size = new System.Drawing.Size(150, 20);
        this.dt_date_to.TabIndex = 106;
        // 
        // dt_date_from
        // 
        this.dt_date_from.Location = new System.Drawing.Point(247, 3);
        this.dt_date_from.Name = ResourceStrings.Lookup(507010330);
        this.dt_date_from.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dt_date_from.RightToLeftLayout = true;
        this.dt_date_from.Size = new System.Drawing.Size(150, 20);
        this.dt_date_from.TabIndex = 105;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.BackColor = System.Drawing.Color.Transparent;
        this.label9.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label9.Location = new System.Drawing.Point(54, 9);
        this.label9.Name = ResourceStrings.Lookup(506994176);
        this.label9.Size = new System.Drawing.Size(107, 13);
        this.label9.TabIndex = 118;
        this.label9.Text = ResourceStrings.Lookup(506993785);
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.BackColor = System.Drawing.Color.Transparent;
        this.label10.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label10.Location = new System.Drawing.Point(21, 9);
        this.label10.Name = ResourceStrings.Lookup(506994219);
        this.label10.Size = new System.Drawing.Size(27, 13);
        this.label10.TabIndex = 117;
        this.label10.Text = ResourceStrings.Lookup(506993842);
        // 
        // txt_Cost
        // 
        this.txt_Cost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.txt_Cost.BackColor = System.Drawing.Color.White;
        this.txt_Cost.Location = new System.Drawing.Point(187, 318);
        this.txt_Cost.Name = ResourceStrings.Lookup(507214086);
        this.txt_Cost.ReadOnly = true;
        this.txt_Cost.Size = new System.Drawing.Size(172, 20);
        this.txt_Cost.TabIndex = 124;
        this.txt_Cost.TabStop = false;
        this.txt_Cost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label11
        // 
        this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.label11.AutoSize = true;
        this.label11.BackColor = System.Drawing.Color.Transparent;
        this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label11.Location = new System.Drawing.Point(481, 321);
        this.label11.Name = ResourceStrings.Lookup(507003645);
        this.label11.Size = new System.Drawing.Size(73, 13);
        this.label11.TabIndex = 123;
        this.label11.Text = ResourceStrings.Lookup(507211938);
        // 
        // txt_mater
        // 
        this.txt_mater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.txt_mater.BackColor = System.Drawing.Color.White;
        this.txt_mater.Location = new System.Drawing.Point(365, 318);
        this.txt_mater.Name = ResourceStrings.Lookup(507214164);
        this.txt_mater.ReadOnly = true;
        this.txt_mater.Size = new System.Drawing.Size(110, 20);
        this.txt_mater.TabIndex = 122;
        this.txt_mater.TabStop = false;
        this.txt_mater.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txt_meters
        // 
        this.txt_meters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.txt_meters.BackColor = System.Drawing.Color.White;
        this.txt_meters.Location = new System.Drawing.Point(187, 540);
        this.txt_meters.Name = ResourceStrings.Lookup(507214171);
        this.txt_meters.ReadOnly = true;
        this.txt_meters.Size = new System.Drawing.Size(172, 20);
        this.txt_meters.TabIndex = 127;
        this.txt_meters.TabStop = false;
        this.txt_meters.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label16
        // 
        this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.label16.AutoSize = true;
        this.label16.BackColor = System.Drawing.Color.Transparent;
        this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label16.Location = new System.Drawing.Point(481, 543);
        this.label16.Name = ResourceStrings.Lookup(507003195);
        this.label16.Size = new System.Drawing.Size(73, 13);
        this.label16.TabIndex = 126;
        this.label16.Text = ResourceStrings.Lookup(507211938);
        // 
        // txt_Un_Mater
        // 
        this.txt_Un_Mater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.txt_Un_Mater.BackColor = System.Drawing.Color.White;
        this.txt_Un_Mater.Location = new System.Drawing.Point(365, 540);
        this.txt_Un_Mater.Name = ResourceStrings.Lookup(507214233);
        this.txt_Un_Mater.ReadOnly = true;
        this.txt_Un_Mater.Size = new System.Drawing.Size(110, 20);
        this.txt_Un_Mater.TabIndex = 125;
        this.txt_Un_Mater.TabStop = false;
        this.txt_Un_Mater.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label14
        // 
        this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label14.AutoSize = true;
        this.label14.BackColor = System.Drawing.Color.Transparent;
        this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label14.Location = new System.Drawing.Point(216, 113);
        this.label14.Name = ResourceStrings.Lookup(507003249);
        this.label14.Size = new System.Drawing.Size(73, 13);
        this.label14.TabIndex = 129;
        this.label14.Text = ResourceStrings.Lookup(507208874);
        // 
        // txt_Un_Cost
        // 
        this.txt_Un_Cost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txt_Un_Cost.BackColor = System.Drawing.Color.White;
        this.txt_Un_Cost.Location = new System.Drawing.Point(113, 110);
        this.txt_Un_Cost.Name = ResourceStrings.Lookup(507051563);
        this.txt_Un_Cost.ReadOnly = true;
        this.txt_Un_Cost.Size = new System.Drawing.Size(97, 20);
        this.txt_Un_Cost.TabIndex = 128;
        this.txt_Un_Cost.TabStop = false;
        this.txt_Un_Cost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txt_NO_P
        // 
        this.txt_NO_P.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txt_NO_P.BackColor = System.Drawing.Color.White;
        this.txt_NO_P.Location = new System.Drawing.Point(12, 77);
        this.txt_NO_P.Name = ResourceStrings.Lookup(507208909);
        this.txt_NO_P.ReadOnly = true;
        this.txt_NO_P.Size = new System.Drawing.Size(95, 20);
        this.txt_NO_P.TabIndex = 130;
        this.txt_NO_P.TabStop = false;
        this.txt_NO_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txt_EST_NO
        // 
        this.txt_EST_NO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txt_EST_NO.BackColor = System.Drawing.Color.White;
        this.txt_EST_NO.Location = new System.Drawing.Point(12, 110);
        this.txt_EST_NO.Name = ResourceStrings.Lookup(507208944);
        this.txt_EST_NO.ReadOnly = true;
        this.txt_EST_NO.Size = new System.Drawing.Size(95, 20);
        this.txt_EST_NO.TabIndex = 131;
        this.txt_EST_NO.TabStop = false;
        this.txt_EST_NO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txt_EST_NameX
        // 
        this.txt_EST_NameX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txt_EST_NameX.AutoSize = true;
        this.txt_EST_NameX.BackColor = System.Drawing.Color.Transparent;
        this.txt_EST_NameX.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.txt_EST_NameX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.txt_EST_NameX.Location = new System.Drawing.Point(804, 321);
        this.txt_EST_NameX.Name = ResourceStrings.Lookup(507003240);
        this.txt_EST_NameX.Size = new System.Drawing.Size(60, 13);
        this.txt_EST_NameX.TabIndex = 132;
        this.txt_EST_NameX.Text = ResourceStrings.Lookup(507208935);
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.BackColor = System.Drawing.Color.Transparent;
        this.label20.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label20.Location = new System.Drawing.Point(246, 37);
        this.label20.Name = ResourceStrings.Lookup(507007871);
        this.label20.Size = new System.Drawing.Size(33, 13);
        this.label20.TabIndex = 174;
        this.label20.Text = ResourceStrings.Lookup(507003518);
        // 
        // cbo_SearchEstablishmentType_C
        // 
        this.cbo_SearchEstablishmentType_C.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cbo_SearchEstablishmentType_C.FormattingEnabled = true;
        this.cbo_SearchEstablishmentType_C.Location = new System.Drawing.Point(45, 38);
        this.cbo_SearchEstablishmentType_C.Name = ResourceStrings.Lookup(507003503);
        this.cbo_SearchEstablishmentType_C.Size = new System.Drawing.Size(10, 21);
        this.cbo_SearchEstablishmentType_C.TabIndex = 176;
        this.cbo_SearchEstablishmentType_C.Visible = false;
        this.cbo_SearchEstablishmentType_C.SelectedIndexChanged += new System.EventHandler(this.cbo_SearchEstablishmentType_C_SelectedIndexChanged);
        // 
        // cbo_SearchEstablishmentType
        // 
        this.cbo_SearchEstablishmentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbo_SearchEstablishmentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbo_SearchEstablishmentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbo_SearchEstablishmentType.FormattingEnabled = true;
        this.cbo_SearchEstablishmentType.Location = new System.Drawing.Point(24, 34);
        this.cbo_SearchEstablishmentType.Name = ResourceStrings.Lookup(507014937);
        this.cbo_SearchEstablishmentType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_SearchEstablishmentType.Size = new System.Drawing.Size(207, 21);
        this.cbo_SearchEstablishmentType.TabIndex = 175;
        this.cbo_SearchEstablishmentType.SelectedIndexChanged += new System.EventHandler(this.cbo_SearchEstablishmentType_SelectedIndexChanged);
        // 
        // SalesReportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1148, 581);
        this.Controls.Add(this.label20);
        this.Controls.Add(this.cbo_SearchEstablishmentType_C);
        this.Controls.Add(this.cbo_SearchEstablishmentType);
        this.Controls.Add(this.txt_EST_NameX);
        this.Controls.Add(this.txt_EST_NO);
        this.Controls.Add(this.txt_NO_P);
        this.Controls.Add(this.label14);
        this.Controls.Add(this.txt_Un_Cost);
        this.Controls.Add(this.txt_meters);
        this.Controls.Add(this.label16);
        this.Controls.Add(this.txt_Un_Mater);
        this.Controls.Add(this.txt_Cost);
        this.Controls.Add(this.label11);
        this.Controls.Add(this.txt_mater);
        this.Controls.Add(this.label9);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.lbl_servicesname);
        this.Controls.Add(this.txt_servicesname);
        this.Controls.Add(this.dgvServeSummary);
        this.Controls.Add(this.dgvServee);
        this.Controls.Add(this.txt_Number);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.btn_close);
        this.Controls.Add(this.txt_ReceiveNo);
        this.Controls.Add(this.txt_ReceiveName);
        this.Controls.Add(this.pnl_ReportOption);
        this.Controls.Add(this.dgv_ReceiveRequest);
        this.Controls.Add(this.lbl_ReceiveCopyName);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507208476);
        this.Text = ResourceStrings.Lookup(507209172);
        this.Load += new System.EventHandler(this.SalesReportForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.SalesReportForm_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_ReceiveRequest_KeyDown);
        this.Resize += new System.EventHandler(this.SalesReportForm_Resize);
        this.pnl_ReportOption.ResumeLayout(false);
        this.pnl_ReportOption.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgv_ReceiveRequest)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvServee)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvServeSummary)).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

	/// <summary>
	/// Nothing is added to this container here, so Dispose only reaches base.Dispose.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	private System.Windows.Forms.Label lbl_ReceiveCopyName;
	private System.Windows.Forms.Panel pnl_ReportOption;


	private System.Windows.Forms.ComboBox cbo_reportGroup_AR;
	private System.Windows.Forms.ComboBox cbo_reportType;
	private System.Windows.Forms.Label label4;


	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.ComboBox cbo_reportType_AR;
	private System.Windows.Forms.ComboBox cbo_reportGroup;
	private System.Windows.Forms.DataGridView dgv_ReceiveRequest;
	private System.Windows.Forms.DataGridViewTextBoxColumn colReceiveId;
	private System.Windows.Forms.DataGridViewTextBoxColumn colReceiveName;
	private System.Windows.Forms.DataGridViewTextBoxColumn colReceiveField3;
	private System.Windows.Forms.DataGridViewTextBoxColumn colReceiveField4;
	private System.Windows.Forms.Label label3;

	/// <summary>
	/// Holds the selected record id as text; FillServeTransactions and the F12 handler both read it
	/// back from here.
	/// </summary>
	private System.Windows.Forms.TextBox txt_ReceiveNo;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.TextBox txt_ReceiveName;
	private System.Windows.Forms.DataGridView dgvServee;
	private System.Windows.Forms.DataGridViewTextBoxColumn colServeName;
	private System.Windows.Forms.DataGridViewTextBoxColumn colServeDate;
	private System.Windows.Forms.DataGridViewTextBoxColumn colServeCode;
	private System.Windows.Forms.DataGridViewTextBoxColumn colServeDescription;
	private System.Windows.Forms.DataGridViewTextBoxColumn colServeValue1;
	private System.Windows.Forms.DataGridViewTextBoxColumn colServePurchased;
	private System.Windows.Forms.DataGridViewTextBoxColumn colServeValue3;
	private System.Windows.Forms.DataGridViewTextBoxColumn colServeValue4;
	private System.Windows.Forms.DataGridViewTextBoxColumn colServeTotal;
	private System.Windows.Forms.DataGridViewTextBoxColumn colServeMoney;
	private System.Windows.Forms.Button btn_close;

	private System.Windows.Forms.TextBox txt_Number;
	private System.Windows.Forms.DataGridView dgvServeSummary;
	private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryName;
	private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryDate;
	private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryCode;
	private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryDescription;
	private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryValue1;
	private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryPurchased;
	private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryValue3;
	private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryValue4;
	private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryTotal;
	private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryMoney;
	private System.Windows.Forms.Label lbl_servicesname;
	private System.Windows.Forms.TextBox txt_servicesname;
	private System.Windows.Forms.Panel panel2;
	private System.Windows.Forms.Button button1;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.Label label8;
	private CheckBox chk_date_in_head_file;
	/// <summary>
	/// Both pickers are overwritten whenever FillServeTransactions normalizes the range.
	/// </summary>
	private DateTimePicker dt_date_to;
	private DateTimePicker dt_date_from;
	private Label label9;
	private Label label10;
	private TextBox txt_Cost;
	private Label label11;
	private TextBox txt_mater;
	private TextBox txt_meters;
	private Label label16;
	private TextBox txt_Un_Mater;
	private Label label14;
	private TextBox txt_Un_Cost;
	private TextBox txt_NO_P;
	private TextBox txt_EST_NO;
	private Label txt_EST_NameX;
	private Label label20;
	/// <summary>
	/// Hidden partner of the establishment picker whose Text supplies the establishment id to every
	/// query.
	/// </summary>
	private ComboBox cbo_SearchEstablishmentType_C;
	private ComboBox cbo_SearchEstablishmentType;
}
