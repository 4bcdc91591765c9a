/*
 * Lists records for a chosen year, a status code and, for some statuses, a date range, and shows
 * details of one picked row below the list. On load, scanDamaged_Load fills two pairs of parallel
 * combo boxes. cboYearOld shows year names while the hidden cboYearNew holds their Ids, and
 * cboStatus shows status names while the hidden cboCompany holds their numeric codes, always at
 * the same index. showForm() reads the year and code from the hidden boxes, runs the query and
 * binds grdShowSP. A row's View button, or the barcode filter, copies that row into the detail
 * fields and calls GetFillBoxinInfo to load the box's transactions and totals.
 */
using System;

public sealed class ReportForm10 : System.Windows.Forms.Form
{
    private System.Windows.Forms.Label lbl;
    private System.Windows.Forms.DataGridView grdShowSP;
    private System.Windows.Forms.Label lblCnt2;
    private System.Windows.Forms.Label lblCnt1;
    private System.Windows.Forms.Label lblCnt;
    private System.Windows.Forms.TextBox txtNo2;
    private System.Windows.Forms.Panel PNlRslt;
    private System.Windows.Forms.Label lblOrNo1;
    private System.Windows.Forms.TextBox txt1;
    private System.Windows.Forms.Label lblOrNo2;
    private System.Windows.Forms.TextBox txt2;
    private System.Windows.Forms.Label lblIn2;
    private System.Windows.Forms.TextBox txt3;
    private System.Windows.Forms.Label lblOut2;
    private System.Windows.Forms.TextBox txt4;
    private System.Windows.Forms.Label lblIn1;
    private System.Windows.Forms.TextBox txt5;
    private System.Windows.Forms.Label lblOut1;
    private System.Windows.Forms.TextBox txt6;
    private System.Windows.Forms.Label lblIn;
    private System.Windows.Forms.TextBox txt7;
    private System.Windows.Forms.Label lblOut;
    private System.Windows.Forms.TextBox txt8;
    private System.Windows.Forms.Label lblItemBarcode;
    private System.Windows.Forms.TextBox txtItemBarcode;
    private System.Windows.Forms.DataGridView grdOut;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
    private System.Windows.Forms.DataGridViewCheckBoxColumn column17;
    private System.Windows.Forms.DataGridViewCheckBoxColumn column18;
    private System.Windows.Forms.DataGridViewTextBoxColumn column21;
    private System.Windows.Forms.DataGridViewButtonColumn column22;
    private System.Windows.Forms.DataGridViewButtonColumn column23;
    private System.Windows.Forms.Label lblRecve;
    /// <summary>
    /// Hidden; each Id sits at the same index as its name in cboYearOld, and the two
    /// SelectedIndexChanged handlers keep both indices equal.
    /// </summary>
    private System.Windows.Forms.ComboBox cboYearNew;
    private System.Windows.Forms.ComboBox cboYearOld;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox cboStatus;
    private System.Windows.Forms.Panel pnlData;
    private System.Windows.Forms.Button btnReset;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.DateTimePicker DTP2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.DateTimePicker DTP1;
    private System.Windows.Forms.Button btnGetOrderInfo;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txtDays;
    private System.Windows.Forms.Panel pnlAddData;
    private System.Windows.Forms.Button btn01;
    private System.Windows.Forms.TextBox txtBarcode;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtComment;
    private System.Windows.Forms.DataGridViewTextBoxColumn box_type;
    private System.Windows.Forms.DataGridViewTextBoxColumn box_no;
    private System.Windows.Forms.DataGridViewTextBoxColumn box_serial;
    private System.Windows.Forms.DataGridViewTextBoxColumn wrk_dat;
    private System.Windows.Forms.DataGridViewTextBoxColumn vol;
    private System.Windows.Forms.DataGridViewTextBoxColumn last_dat;
    private System.Windows.Forms.DataGridViewTextBoxColumn lod;
    private System.Windows.Forms.DataGridViewTextBoxColumn com_rmrk;
    private System.Windows.Forms.DataGridViewTextBoxColumn box_stus;
    private System.Windows.Forms.DataGridViewTextBoxColumn gent_box_sts;
    private System.Windows.Forms.DataGridViewTextBoxColumn prch_sts;
    private System.Windows.Forms.DataGridViewTextBoxColumn file_no;
    private System.Windows.Forms.DataGridViewButtonColumn uncnl_btn;
    /// <summary>
    /// Hidden; holds the status code for the status name at the same index in cboStatus, so its
    /// Text is what showForm and cboStatus_SelectedIndexChanged parse.
    /// </summary>
    private System.Windows.Forms.ComboBox cboCompany;
    private System.ComponentModel.IContainer components = null;

    public ReportForm10()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Resize handler. It centres the title, so with Width 1020 and lbl.Width 289 the label's Left
    /// is 365, and it puts both count labels 30 px above txtNo2. Invalidate makes the gradient
    /// repaint at the new size.
    /// </summary>
    private void showForm(object sender, System.EventArgs e)
    {
        Invalidate();
        lbl.Left = (Width - lbl.Width) / 2;
        lblCnt1.Left = txtNo2.Left + 20;
        lblCnt1.Top = txtNo2.Top - 30;
        lblCnt2.Left = txtNo2.Left + 80;
        lblCnt2.Top = txtNo2.Top - 30;
    } //End showForm

    /// <summary>
    /// Paint handler that fills the client area with a vertical gradient from AccentBackColor at
    /// the bottom to AccentForeColor at the top. The Red start and end colours are replaced by
    /// InterpolationColors. Any exception while drawing is discarded, so painting never fails the
    /// form.
    /// </summary>
    private void showForm(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            float bShade = 0.0f;
            float rate = 0.0f;
            System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height),
                                                   new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
            System.Drawing.Drawing2D.ColorBlend cBlend = new System.Drawing.Drawing2D.ColorBlend();
            cBlend.Colors = new System.Drawing.Color[] { RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor };
            cBlend.Positions = new float[] { 0.0f, bShade, 1.0f };
            lgb.InterpolationColors = cBlend;
            e.Graphics.FillRectangle(lgb, this.ClientRectangle);
            lgb.Dispose();
            bShade = bShade + rate;
            if (bShade > 1.0f || bShade < 0.0f) rate = -rate;
        }
        catch
        { }

    }//end showForm

    private void scanDamaged_Load(object sender, System.EventArgs e)
    {
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        ItemRecord2[] years;
        ItemRepository2 yearRepository = new ItemRepository2();
        years = yearRepository.GetAllItems();
        // Names and Ids are added in the same loop, which is what keeps their indices aligned.
        foreach (ItemRecord2 year in years)
        {
            cboYearOld.Items.Add(year.Name);
            cboYearNew.Items.Add(year.Id);
        }
        cboYearNew.Text = EntryRepository.GetCurrentLevel().ToString();
        // Outside mode 1 a setting decides whether the user may change the year; in mode 1 the box
        // stays enabled.
        if (ItemGateway.GetMode() != 1)
            cboYearOld.Enabled = ItemGateway.IsSettingEnabled("507008187");
        // Every status name is added together with its code, so index i matches in both boxes.
        // With no option enabled, index 4 selects StatusNames[6] and code 6. A new status must be
        // added to both boxes at the same position.
        cboStatus.Items.Add("All");
        cboCompany.Items.Add(0);
        cboStatus.Items.Add(SaleRepository2.StatusNames[2]);
        cboCompany.Items.Add(2);
        cboStatus.Items.Add(SaleRepository2.StatusNames[3]);
        cboCompany.Items.Add(3);
        cboStatus.Items.Add(SaleRepository2.StatusNames[8]);
        cboCompany.Items.Add(8);
        cboStatus.Items.Add(SaleRepository2.StatusNames[6]);
        cboCompany.Items.Add(6);

        // The optional groups come after the five base entries, so the base indices stay the same
        // whatever the configuration.
        if (ConfigLoader.Options.ExtendedStatusEnabled)
        {
            cboStatus.Items.Add(SaleRepository2.StatusNames[1]);
            cboCompany.Items.Add(1);
            cboStatus.Items.Add(SaleRepository2.StatusNames[7]);
            cboCompany.Items.Add(7);
        }
        if (ConfigLoader.Options.ReturnLevel > 0)
        {
            cboStatus.Items.Add(SaleRepository2.StatusNames[9]);
            cboCompany.Items.Add(9);
        }
        if (ConfigLoader.Options.RepackagingEnabled)
        {
            cboStatus.Items.Add(SaleRepository2.StatusNames[4]);
            cboCompany.Items.Add(4);
            cboStatus.Items.Add(SaleRepository2.StatusNames[5]);
            cboCompany.Items.Add(5);
            cboStatus.Items.Add(SaleRepository2.StatusNames[10]);
            cboCompany.Items.Add(10);
        }

        // This raises cboStatus_SelectedIndexChanged, which sets cboCompany and pnlData. It must
        // run before showForm(), which reads the status code from cboCompany.
        cboStatus.SelectedIndex = 0;
        cboYearNew.Text = EntryRepository.GetCurrentLevel().ToString();
        showForm();
         
        // Moves lblCnt1 50 px to the left of lblCnt2 on the same row; the next Resize puts it back
        // at txtNo2.Left + 20.
        lblCnt1.Left = lblCnt2.Left - 50;
        lblCnt1.Top = lblCnt2.Top;
    }
    //End scanDamaged_Load

    private void scanDamaged_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // KeyPreview is on, so the form sees these keys before the focused control. F4 is ignored,
        // F8 closes the form, and Enter becomes Tab.
        if (e.KeyCode == System.Windows.Forms.Keys.F4)
        {
            return;
        }

        else if (e.KeyCode == System.Windows.Forms.Keys.F8)
            this.Close();

        else if (e.KeyData.ToString() == System.Windows.Forms.Keys.Return.ToString())
        {
            System.Windows.Forms.SendKeys.Send("{TAB}");
        }
    }
    //End scanDamaged_KeyDown
    private void showForm()
    {
        int YearOld = 0;
        // Text that is not a number leaves the year at 0.
        int.TryParse(cboYearNew.Text.ToString(), out YearOld);

        DateTime dtTemp;
        // The swap makes DTP1 the later date. Then DTP2 is moved to midnight and DTP1 to 23:59:59
        // of its day. For example, DTP1 3 May 10:00 and DTP2 7 May 15:00 become a range from 3 May
        // 00:00:00 to 7 May 23:59:59, passed as start DTP2 and end DTP1.
        if (DTP1.Value < DTP2.Value)
        {
            dtTemp = DTP1.Value;
            DTP1.Value = DTP2.Value;
            DTP2.Value = dtTemp;

        }
        DTP2.Value = DTP2.Value.Date;
        DTP1.Value = DTP1.Value.Date.AddDays(1).AddSeconds(-1);

        RecordRepository10 scanDamageOut = new RecordRepository10();
        int cstatus = 0;
        int.TryParse(cboCompany.Text, out cstatus);

        // The status code tells the query whether the date range applies, using the same codes that
        // show pnlData in cboStatus_SelectedIndexChanged. Binding a new table also drops any
        // RowFilter set by btnRefresh_Click.
        grdShowSP.DataSource = scanDamageOut.GetRecordsBetweenDates(YearOld, cstatus, (cstatus == 0 || cstatus == 6 || cstatus == 10 || cstatus == 5), DTP2.Value, DTP1.Value).Tables[0];
        // AllowUserToAddRows is false, so the row count is the number of data rows.
        lblCnt1.Text = grdShowSP.Rows.Count.ToString();

        lblCnt1.Left = txtNo2.Left + 20;
        lblCnt1.Top = txtNo2.Top - 30;
        lblCnt2.Left = txtNo2.Left + 80;
        lblCnt2.Top = txtNo2.Top - 30;
    }
    private void GetFillBoxinInfo()
    {
        int BoxNo = 0;
        // A box number that is not numeric becomes 0 for both lookups.
        int.TryParse(txtNo2.Text.ToString(), out BoxNo);

        ReportDataAccess4 spBox = new ReportDataAccess4();

        grdOut.DataSource = spBox.GetRecordsByKey(BoxNo).Tables[0];

        SaleRepository2 invoices = new SaleRepository2();

        Invoice BoxInfo = invoices.LoadInvoiceFull(BoxNo);

        // Balance minus Debit and Opening plus Credit, to two places. With Balance 100, Debit 30,
        // Opening 10 and Credit 5, txt1 shows 65 and txt6 shows 75, so before rounding txt6 minus
        // txt1 equals Opening.
        txt1.Text = Math.Round((BoxInfo.Balance - (BoxInfo.Debit + BoxInfo.Opening) + BoxInfo.Credit), 2).ToString();

        txt2.Text = BoxInfo.Opening.ToString();

        txt6.Text = Math.Round((BoxInfo.Balance - BoxInfo.Debit + BoxInfo.Credit), 2).ToString();

        txt3.Text = BoxInfo.Debit.ToString();

        txt4.Text = BoxInfo.Credit.ToString();

        txt5.Text = BoxInfo.Balance.ToString();

        txt7.Text = BoxInfo.BranchId.ToString();

        txt8.Text = BoxInfo.CustomerId.ToString();

        txtComment.Text = BoxInfo.Code;
    }
    private void grdPurc_boxScaner_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        // Row index -1 is the header row.
        if (e.RowIndex != -1)
        {
            // "View", "BoxNumber", "Barcode" and "Bin_Location" are the Name values given to the
            // columns in InitializeComponent, not the field names. Renaming a column there breaks
            // these lookups.
            if (grdShowSP.Columns[e.ColumnIndex].Name == "View")
            {
                string BoxNo = grdShowSP.Rows[e.RowIndex].Cells["BoxNumber"].Value.ToString();
                txtItemBarcode.Text = grdShowSP.Rows[e.RowIndex].Cells["Barcode"].Value.ToString();
                txtDays.Text = grdShowSP.Rows[e.RowIndex].Cells["Bin_Location"].Value.ToString();
                txtNo2.Text = BoxNo;
                GetFillBoxinInfo();
            }
        }
    }
    //End  grdPurc_boxScaner_CellClick
    private void emptytext()
    {
        // Clears the detail fields and rebinds grdOut with the query result for key -1 in place of
        // the previous box's rows.
        txtNo2.ResetText();
        txtDays.ResetText();
        txt7.ResetText();
        txt8.ResetText();
        txtItemBarcode.ResetText();

        txt1.ResetText();
        txt2.ResetText();
        txt6.ResetText();

        txt3.ResetText();
        txt4.ResetText();
        txt5.ResetText();

        ReportDataAccess4 scanDamageOut = new ReportDataAccess4();
        grdOut.DataSource = scanDamageOut.GetRecordsByKey(-1).Tables[0];
    }
    private void cbopStatus_SelectedValueChanged(object sender, System.EventArgs e)
    {
        // The echo back from cboYearNew stops because it sets an index that is already selected,
        // so no further change event fires.
        cboYearNew.SelectedIndex = cboYearOld.SelectedIndex;
    }

    private void cboYearNew_SelectedValueChanged(object sender, System.EventArgs e)
    {
        cboYearOld.SelectedIndex = cboYearNew.SelectedIndex;
    }

    private void btnstatus_Click(object sender, System.EventArgs e)
    {
        // Go button shown while pnlData is hidden; btnReset inside pnlData calls the same query,
        // so only one Go is visible at a time.
        showForm();
    }

    private void cboStatus_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        cboCompany.SelectedIndex = cboStatus.SelectedIndex;
        int sIndex = 0;
        int.TryParse(cboCompany.Text.ToString(), out sIndex);
        // Codes 0, 6, 10 and 5 show the date range panel; showForm passes the same set as its date
        // flag.
        if (sIndex == 0 || sIndex == 6 || sIndex == 10 || sIndex == 5)
        {
            btnGetOrderInfo.Visible = false;
            pnlData.Visible = true;
        }
        else
        {
            btnGetOrderInfo.Visible = true;
            pnlData.Visible = false;
        }
    }

    private void btnReloadOrders_Click(object sender, System.EventArgs e)
    {
        showForm();
    }

    private void btnRefresh_Click(object sender, System.EventArgs e)
    {
        (grdShowSP.DataSource as System.Data.DataTable).DefaultView.RowFilter = "label LIKE '%" + txtBarcode.Text.Replace("'", "''") + "%'";

        // After filtering, the first visible row is loaded into the detail fields, just as a View
        // click would load it.
        if (grdShowSP.RowCount > 0)
        {
            txtItemBarcode.Text = grdShowSP.Rows[0].Cells["Barcode"].Value.ToString();
            txtNo2.Text = txtNo2.Text = grdShowSP.Rows[0].Cells["BoxNumber"].Value.ToString();
            txtDays.Text = grdShowSP.Rows[0].Cells["Bin_Location"].Value.ToString();
            GetFillBoxinInfo();
        }

    }

    private void Purc_boxnoKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        // Only digits and Backspace (char 8) reach the box; setting Handled drops every other
        // typed key.
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }
    /// <summary>
    /// components owns toolTip1, which was created with this.components, so disposing it releases
    /// the tooltip.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls and wires the handlers: Load, KeyDown, Paint and Resize,
    /// where Paint and Resize use the two showForm overloads. Grid column Name values differ from
    /// their field names, and the code looks cells up by those Name values.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        this.lbl = new System.Windows.Forms.Label();
        this.grdShowSP = new System.Windows.Forms.DataGridView();
        this.box_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.box_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.box_serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.wrk_dat = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.vol = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.last_dat = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.lod = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.com_rmrk = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.box_stus = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gent_box_sts = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.prch_sts = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.file_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.uncnl_btn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.lblCnt2 = new System.Windows.Forms.Label();
        this.lblCnt1 = new System.Windows.Forms.Label();
        this.lblCnt = new System.Windows.Forms.Label();
        this.txtNo2 = new System.Windows.Forms.TextBox();
        this.PNlRslt = new System.Windows.Forms.Panel();
        this.lblOrNo1 = new System.Windows.Forms.Label();
        this.txt1 = new System.Windows.Forms.TextBox();
        this.lblOrNo2 = new System.Windows.Forms.Label();
        this.txt2 = new System.Windows.Forms.TextBox();
        this.lblIn2 = new System.Windows.Forms.Label();
        this.txt3 = new System.Windows.Forms.TextBox();
        this.lblOut2 = new System.Windows.Forms.Label();
        this.txt4 = new System.Windows.Forms.TextBox();
        this.lblIn1 = new System.Windows.Forms.Label();
        this.txt5 = new System.Windows.Forms.TextBox();
        this.lblOut1 = new System.Windows.Forms.Label();
        this.txt6 = new System.Windows.Forms.TextBox();
        this.lblIn = new System.Windows.Forms.Label();
        this.txt7 = new System.Windows.Forms.TextBox();
        this.lblOut = new System.Windows.Forms.Label();
        this.txt8 = new System.Windows.Forms.TextBox();
        this.lblItemBarcode = new System.Windows.Forms.Label();
        this.txtItemBarcode = new System.Windows.Forms.TextBox();
        this.grdOut = new System.Windows.Forms.DataGridView();
        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column17 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.column18 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column22 = new System.Windows.Forms.DataGridViewButtonColumn();
        this.column23 = new System.Windows.Forms.DataGridViewButtonColumn();
        this.lblRecve = new System.Windows.Forms.Label();
        this.cboYearNew = new System.Windows.Forms.ComboBox();
        this.cboYearOld = new System.Windows.Forms.ComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.cboStatus = new System.Windows.Forms.ComboBox();
        this.pnlData = new System.Windows.Forms.Panel();
        this.btnReset = new System.Windows.Forms.Button();
        this.label2 = new System.Windows.Forms.Label();
        this.DTP2 = new System.Windows.Forms.DateTimePicker();
        this.label5 = new System.Windows.Forms.Label();
        this.DTP1 = new System.Windows.Forms.DateTimePicker();
        this.btnGetOrderInfo = new System.Windows.Forms.Button();
        this.label4 = new System.Windows.Forms.Label();
        this.txtDays = new System.Windows.Forms.TextBox();
        this.pnlAddData = new System.Windows.Forms.Panel();
        this.btn01 = new System.Windows.Forms.Button();
        this.txtBarcode = new System.Windows.Forms.TextBox();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.label3 = new System.Windows.Forms.Label();
        this.txtComment = new System.Windows.Forms.TextBox();
        this.cboCompany = new System.Windows.Forms.ComboBox();
        ((System.ComponentModel.ISupportInitialize)(this.grdShowSP)).BeginInit();
        this.PNlRslt.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdOut)).BeginInit();
        this.pnlData.SuspendLayout();
        this.pnlAddData.SuspendLayout();
        this.SuspendLayout();
        // 
        // lbl
        // 
        this.lbl.AutoSize = true;
        this.lbl.BackColor = System.Drawing.Color.Transparent;
        this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold);
        this.lbl.ForeColor = System.Drawing.Color.Black;
        this.lbl.Location = new System.Drawing.Point(429, 9);
        this.lbl.Name = "lbl";
        this.lbl.Size = new System.Drawing.Size(289, 43);
        this.lbl.TabIndex = 44;
        this.lbl.Text = "Recently Scanned";
        this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // grdShowSP
        // 
        this.grdShowSP.AllowUserToAddRows = false;
        this.grdShowSP.AllowUserToDeleteRows = false;
        this.grdShowSP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.grdShowSP.ColumnHeadersHeight = 30;
        this.grdShowSP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.grdShowSP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.box_type,
            this.box_no,
            this.box_serial,
            this.wrk_dat,
            this.vol,
            this.last_dat,
            this.lod,
            this.com_rmrk,
            this.box_stus,
            this.gent_box_sts,
            this.prch_sts,
            this.file_no,
            this.uncnl_btn});
        this.grdShowSP.Location = new System.Drawing.Point(29, 97);
        this.grdShowSP.Name = "grdShowSP";
        this.grdShowSP.ReadOnly = true;
        this.grdShowSP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.grdShowSP.RowHeadersWidth = 5;
        this.grdShowSP.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.grdShowSP.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.grdShowSP.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.grdShowSP.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
        this.grdShowSP.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        this.grdShowSP.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.grdShowSP.RowTemplate.Height = 60;
        this.grdShowSP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.grdShowSP.Size = new System.Drawing.Size(967, 215);
        this.grdShowSP.TabIndex = 46;
        this.grdShowSP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_boxScaner_CellClick);
        // 
        // box_type
        // 
        this.box_type.DataPropertyName = "CompanyName";
        this.box_type.HeaderText = "Vendor";
        this.box_type.Name = "box_type";
        this.box_type.ReadOnly = true;
        this.box_type.Width = 90;
        // 
        // box_no
        // 
        this.box_no.DataPropertyName = "BoxNumber";
        this.box_no.HeaderText = "Box #";
        this.box_no.Name = "BoxNumber";
        this.box_no.ReadOnly = true;
        this.box_no.Width = 90;
        // 
        // box_serial
        // 
        this.box_serial.DataPropertyName = "CreationDate";
        dataGridViewCellStyle2.Format = "dd-MM-yyyy hh:mm tt";
        dataGridViewCellStyle2.NullValue = null;
        this.box_serial.DefaultCellStyle = dataGridViewCellStyle2;
        this.box_serial.HeaderText = "Creation Date";
        this.box_serial.Name = "box_serial";
        this.box_serial.ReadOnly = true;
        this.box_serial.Width = 90;
        // 
        // wrk_dat
        // 
        this.wrk_dat.DataPropertyName = "Label";
        this.wrk_dat.HeaderText = "Comment";
        this.wrk_dat.Name = "wrk_dat";
        this.wrk_dat.ReadOnly = true;
        // 
        // vol
        // 
        this.vol.DataPropertyName = "Barcode";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.vol.DefaultCellStyle = dataGridViewCellStyle3;
        this.vol.HeaderText = "Barcode";
        this.vol.Name = "Barcode";
        this.vol.ReadOnly = true;
        this.vol.Width = 180;
        // 
        // last_dat
        // 
        this.last_dat.DataPropertyName = "Bin_Location";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.last_dat.DefaultCellStyle = dataGridViewCellStyle4;
        this.last_dat.HeaderText = "Days Old";
        this.last_dat.Name = "Bin_Location";
        this.last_dat.ReadOnly = true;
        this.last_dat.Width = 180;
        // 
        // lod
        // 
        this.lod.DataPropertyName = "Quantity";
        dataGridViewCellStyle5.Format = "N2";
        this.lod.DefaultCellStyle = dataGridViewCellStyle5;
        this.lod.HeaderText = "Qty";
        this.lod.Name = "lod";
        this.lod.ReadOnly = true;
        this.lod.Width = 70;
        // 
        // com_rmrk
        // 
        this.com_rmrk.DataPropertyName = "Accepted";
        dataGridViewCellStyle6.Format = "N2";
        this.com_rmrk.DefaultCellStyle = dataGridViewCellStyle6;
        this.com_rmrk.HeaderText = "Accepted";
        this.com_rmrk.Name = "com_rmrk";
        this.com_rmrk.ReadOnly = true;
        this.com_rmrk.Width = 70;
        // 
        // box_stus
        // 
        this.box_stus.DataPropertyName = "Refunded";
        dataGridViewCellStyle7.Format = "N2";
        this.box_stus.DefaultCellStyle = dataGridViewCellStyle7;
        this.box_stus.HeaderText = "Refunded";
        this.box_stus.Name = "box_stus";
        this.box_stus.ReadOnly = true;
        this.box_stus.Width = 70;
        // 
        // gent_box_sts
        // 
        this.gent_box_sts.DataPropertyName = "Discount";
        dataGridViewCellStyle8.Format = "N2";
        this.gent_box_sts.DefaultCellStyle = dataGridViewCellStyle8;
        this.gent_box_sts.HeaderText = "Discount";
        this.gent_box_sts.Name = "gent_box_sts";
        this.gent_box_sts.ReadOnly = true;
        this.gent_box_sts.Width = 70;
        // 
        // prch_sts
        // 
        this.prch_sts.DataPropertyName = "Quantity4";
        dataGridViewCellStyle9.Format = "N2";
        this.prch_sts.DefaultCellStyle = dataGridViewCellStyle9;
        this.prch_sts.HeaderText = "Remains";
        this.prch_sts.Name = "prch_sts";
        this.prch_sts.ReadOnly = true;
        this.prch_sts.Width = 70;
        // 
        // file_no
        // 
        this.file_no.DataPropertyName = "InOut";
        this.file_no.HeaderText = "In/Out";
        this.file_no.Name = "file_no";
        this.file_no.ReadOnly = true;
        this.file_no.Visible = false;
        this.file_no.Width = 90;
        // 
        // uncnl_btn
        // 
        this.uncnl_btn.HeaderText = "";
        this.uncnl_btn.Name = "View";
        this.uncnl_btn.ReadOnly = true;
        this.uncnl_btn.Text = "Show";
        this.uncnl_btn.UseColumnTextForButtonValue = true;
        // 
        // lblCnt2
        // 
        this.lblCnt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblCnt2.AutoSize = true;
        this.lblCnt2.BackColor = System.Drawing.Color.Transparent;
        this.lblCnt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.lblCnt2.Location = new System.Drawing.Point(786, 322);
        this.lblCnt2.Name = "lblCnt2";
        this.lblCnt2.Size = new System.Drawing.Size(77, 13);
        this.lblCnt2.TabIndex = 150;
        this.lblCnt2.Text = "label6";
        // 
        // lblCnt1
        // 
        this.lblCnt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblCnt1.AutoSize = true;
        this.lblCnt1.BackColor = System.Drawing.Color.Transparent;
        this.lblCnt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.lblCnt1.Location = new System.Drawing.Point(748, 322);
        this.lblCnt1.Name = "lblCnt1";
        this.lblCnt1.Size = new System.Drawing.Size(21, 13);
        this.lblCnt1.TabIndex = 151;
        this.lblCnt1.Text = "label5";
        // 
        // lblCnt
        // 
        this.lblCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblCnt.AutoSize = true;
        this.lblCnt.BackColor = System.Drawing.Color.Transparent;
        this.lblCnt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblCnt.Location = new System.Drawing.Point(884, 381);
        this.lblCnt.Name = "lblCnt";
        this.lblCnt.Size = new System.Drawing.Size(58, 13);
        this.lblCnt.TabIndex = 90;
        this.lblCnt.Text = "Box Number";
        // 
        // txtNo2
        // 
        this.txtNo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtNo2.Location = new System.Drawing.Point(733, 349);
        this.txtNo2.Name = "txtNo2";
        this.txtNo2.ReadOnly = true;
        this.txtNo2.Size = new System.Drawing.Size(140, 20);
        this.txtNo2.TabIndex = 89;
        this.txtNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // PNlRslt
        // 
        this.PNlRslt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.PNlRslt.BackColor = System.Drawing.Color.Transparent;
        this.PNlRslt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.PNlRslt.Controls.Add(this.lblOrNo1);
        this.PNlRslt.Controls.Add(this.txt1);
        this.PNlRslt.Controls.Add(this.lblOrNo2);
        this.PNlRslt.Controls.Add(this.txt2);
        this.PNlRslt.Controls.Add(this.lblIn2);
        this.PNlRslt.Controls.Add(this.txt3);
        this.PNlRslt.Controls.Add(this.lblOut2);
        this.PNlRslt.Controls.Add(this.txt4);
        this.PNlRslt.Controls.Add(this.lblIn1);
        this.PNlRslt.Controls.Add(this.txt5);
        this.PNlRslt.Controls.Add(this.lblOut1);
        this.PNlRslt.Controls.Add(this.txt6);
        this.PNlRslt.Location = new System.Drawing.Point(98, 322);
        this.PNlRslt.Name = "PNlRslt";
        this.PNlRslt.Size = new System.Drawing.Size(185, 163);
        this.PNlRslt.TabIndex = 154;
        // 
        // lblOrNo1
        // 
        this.lblOrNo1.AutoSize = true;
        this.lblOrNo1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOrNo1.Location = new System.Drawing.Point(120, 7);
        this.lblOrNo1.Name = "lblOrNo1";
        this.lblOrNo1.Size = new System.Drawing.Size(36, 13);
        this.lblOrNo1.TabIndex = 88;
        this.lblOrNo1.Text = "Sold \\";
        // 
        // txt1
        // 
        this.txt1.Location = new System.Drawing.Point(4, 4);
        this.txt1.Name = "txt1";
        this.txt1.ReadOnly = true;
        this.txt1.Size = new System.Drawing.Size(94, 20);
        this.txt1.TabIndex = 87;
        this.txt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblOrNo2
        // 
        this.lblOrNo2.AutoSize = true;
        this.lblOrNo2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOrNo2.Location = new System.Drawing.Point(104, 33);
        this.lblOrNo2.Name = "lblOrNo2";
        this.lblOrNo2.Size = new System.Drawing.Size(75, 13);
        this.lblOrNo2.TabIndex = 86;
        this.lblOrNo2.Text = "Balance \\ Sold";
        // 
        // txt2
        // 
        this.txt2.Location = new System.Drawing.Point(4, 30);
        this.txt2.Name = "txt2";
        this.txt2.ReadOnly = true;
        this.txt2.Size = new System.Drawing.Size(94, 20);
        this.txt2.TabIndex = 85;
        this.txt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblIn2
        // 
        this.lblIn2.AutoSize = true;
        this.lblIn2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblIn2.Location = new System.Drawing.Point(118, 105);
        this.lblIn2.Name = "lblIn2";
        this.lblIn2.Size = new System.Drawing.Size(33, 13);
        this.lblIn2.TabIndex = 84;
        this.lblIn2.Text = "Total \\";
        // 
        // txt3
        // 
        this.txt3.Location = new System.Drawing.Point(4, 105);
        this.txt3.Name = "txt3";
        this.txt3.ReadOnly = true;
        this.txt3.Size = new System.Drawing.Size(94, 20);
        this.txt3.TabIndex = 80;
        this.txt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblOut2
        // 
        this.lblOut2.AutoSize = true;
        this.lblOut2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOut2.Location = new System.Drawing.Point(118, 81);
        this.lblOut2.Name = "lblOut2";
        this.lblOut2.Size = new System.Drawing.Size(31, 13);
        this.lblOut2.TabIndex = 72;
        this.lblOut2.Text = "Total \\";
        // 
        // txt4
        // 
        this.txt4.Location = new System.Drawing.Point(4, 79);
        this.txt4.Name = "txt4";
        this.txt4.ReadOnly = true;
        this.txt4.Size = new System.Drawing.Size(94, 20);
        this.txt4.TabIndex = 1;
        this.txt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblIn1
        // 
        this.lblIn1.AutoSize = true;
        this.lblIn1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblIn1.Location = new System.Drawing.Point(101, 134);
        this.lblIn1.Name = "lblIn1";
        this.lblIn1.Size = new System.Drawing.Size(70, 13);
        this.lblIn1.TabIndex = 70;
        this.lblIn1.Text = "Refunded";
        // 
        // txt5
        // 
        this.txt5.Location = new System.Drawing.Point(4, 131);
        this.txt5.Name = "txt5";
        this.txt5.ReadOnly = true;
        this.txt5.Size = new System.Drawing.Size(94, 20);
        this.txt5.TabIndex = 4;
        this.txt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblOut1
        // 
        this.lblOut1.AutoSize = true;
        this.lblOut1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOut1.Location = new System.Drawing.Point(103, 59);
        this.lblOut1.Name = "lblOut1";
        this.lblOut1.Size = new System.Drawing.Size(48, 13);
        this.lblOut1.TabIndex = 65;
        this.lblOut1.Text = "In/Out list";
        // 
        // txt6
        // 
        this.txt6.Location = new System.Drawing.Point(4, 56);
        this.txt6.Name = "txt6";
        this.txt6.ReadOnly = true;
        this.txt6.Size = new System.Drawing.Size(94, 20);
        this.txt6.TabIndex = 0;
        this.txt6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblIn
        // 
        this.lblIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblIn.AutoSize = true;
        this.lblIn.BackColor = System.Drawing.Color.Transparent;
        this.lblIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblIn.Location = new System.Drawing.Point(884, 418);
        this.lblIn.Name = "lblIn";
        this.lblIn.Size = new System.Drawing.Size(56, 13);
        this.lblIn.TabIndex = 156;
        this.lblIn.Text = "Accepted";
        // 
        // txt7
        // 
        this.txt7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txt7.Location = new System.Drawing.Point(733, 415);
        this.txt7.Name = "txt7";
        this.txt7.ReadOnly = true;
        this.txt7.Size = new System.Drawing.Size(140, 20);
        this.txt7.TabIndex = 155;
        this.txt7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblOut
        // 
        this.lblOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblOut.AutoSize = true;
        this.lblOut.BackColor = System.Drawing.Color.Transparent;
        this.lblOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOut.Location = new System.Drawing.Point(884, 451);
        this.lblOut.Name = "lblOut";
        this.lblOut.Size = new System.Drawing.Size(56, 13);
        this.lblOut.TabIndex = 158;
        this.lblOut.Text = "Balance";
        // 
        // txt8
        // 
        this.txt8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txt8.Location = new System.Drawing.Point(733, 448);
        this.txt8.Name = "txt8";
        this.txt8.ReadOnly = true;
        this.txt8.Size = new System.Drawing.Size(140, 20);
        this.txt8.TabIndex = 157;
        this.txt8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblItemBarcode
        // 
        this.lblItemBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblItemBarcode.AutoSize = true;
        this.lblItemBarcode.BackColor = System.Drawing.Color.Transparent;
        this.lblItemBarcode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblItemBarcode.Location = new System.Drawing.Point(884, 484);
        this.lblItemBarcode.Name = "lblItemBarcode";
        this.lblItemBarcode.Size = new System.Drawing.Size(63, 13);
        this.lblItemBarcode.TabIndex = 160;
        this.lblItemBarcode.Text = "Barcode";
        // 
        // txtItemBarcode
        // 
        this.txtItemBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtItemBarcode.Location = new System.Drawing.Point(733, 481);
        this.txtItemBarcode.Name = "txtItemBarcode";
        this.txtItemBarcode.ReadOnly = true;
        this.txtItemBarcode.Size = new System.Drawing.Size(140, 20);
        this.txtItemBarcode.TabIndex = 159;
        this.txtItemBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // grdOut
        // 
        this.grdOut.AllowUserToAddRows = false;
        this.grdOut.AllowUserToDeleteRows = false;
        this.grdOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.grdOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grdOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3,
            this.Column5,
            this.Column7,
            this.Column9,
            this.Column11,
            this.Column13,
            this.Column14,
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20,
            this.column17,
            this.column18,
            this.column21,
            this.column22,
            this.column23});
        this.grdOut.Location = new System.Drawing.Point(289, 327);
        this.grdOut.Name = "grdOut";
        this.grdOut.ReadOnly = true;
        this.grdOut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.grdOut.RowHeadersWidth = 5;
        this.grdOut.RowTemplate.Height = 50;
        this.grdOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.grdOut.Size = new System.Drawing.Size(438, 250);
        this.grdOut.TabIndex = 161;
        // 
        // Column1
        // 
        this.Column1.DataPropertyName = "WalletOrderNumber";
        this.Column1.HeaderText = "WalletOrder Number";
        this.Column1.Name = "Column1";
        this.Column1.ReadOnly = true;
        this.Column1.Visible = false;
        // 
        // Column3
        // 
        this.Column3.DataPropertyName = "VendorOrderNumber";
        this.Column3.HeaderText = "VendorOrder Number";
        this.Column3.Name = "Column3";
        this.Column3.ReadOnly = true;
        this.Column3.Visible = false;
        // 
        // Column5
        // 
        this.Column5.DataPropertyName = "CompanyName";
        this.Column5.HeaderText = "Vendor";
        this.Column5.MinimumWidth = 80;
        this.Column5.Name = "Column5";
        this.Column5.ReadOnly = true;
        this.Column5.Width = 200;
        // 
        // Column7
        // 
        this.Column7.DataPropertyName = "BoxNumber";
        dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.Column7.DefaultCellStyle = dataGridViewCellStyle;
        this.Column7.HeaderText = "Box#";
        this.Column7.Name = "Column7";
        this.Column7.ReadOnly = true;
        this.Column7.Width = 45;
        // 
        // Column9
        // 
        this.Column9.DataPropertyName = "InOut";
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.Column9.DefaultCellStyle = dataGridViewCellStyle10;
        this.Column9.HeaderText = "Type";
        this.Column9.Name = "Column9";
        this.Column9.ReadOnly = true;
        this.Column9.Width = 50;
        // 
        // Column11
        // 
        this.Column11.DataPropertyName = "TransactionName";
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.Column11.DefaultCellStyle = dataGridViewCellStyle11;
        this.Column11.HeaderText = "Transaction";
        this.Column11.Name = "Column11";
        this.Column11.ReadOnly = true;
        this.Column11.Width = 45;
        // 
        // Column13
        // 
        this.Column13.DataPropertyName = "CreationDate";
        this.Column13.HeaderText = "Date";
        this.Column13.Name = "Column13";
        this.Column13.ReadOnly = true;
        this.Column13.Visible = false;
        // 
        // Column14
        // 
        this.Column14.DataPropertyName = "Quantity";
        dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle12.Format = "N2";
        this.Column14.DefaultCellStyle = dataGridViewCellStyle12;
        this.Column14.HeaderText = "Qty";
        this.Column14.Name = "Column14";
        this.Column14.ReadOnly = true;
        this.Column14.Width = 52;
        // 
        // Column16
        // 
        this.Column16.DataPropertyName = "Quantity2";
        this.Column16.HeaderText = "Quantity2";
        this.Column16.Name = "Column16";
        this.Column16.ReadOnly = true;
        this.Column16.Visible = false;
        // 
        // Column17
        // 
        this.Column17.DataPropertyName = "Quantity3";
        this.Column17.HeaderText = "Quantity3";
        this.Column17.Name = "Column17";
        this.Column17.ReadOnly = true;
        this.Column17.Visible = false;
        // 
        // Column18
        // 
        this.Column18.DataPropertyName = "BoxOrderQuantitySold";
        this.Column18.HeaderText = "BoxOrderQuantitySold";
        this.Column18.Name = "Column18";
        this.Column18.ReadOnly = true;
        this.Column18.Visible = false;
        // 
        // Column19
        // 
        this.Column19.DataPropertyName = "OrderDiscount";
        dataGridViewCellStyle13.Format = "N2";
        dataGridViewCellStyle13.NullValue = null;
        this.Column19.DefaultCellStyle = dataGridViewCellStyle13;
        this.Column19.HeaderText = "OrderDiscount";
        this.Column19.Name = "Column19";
        this.Column19.ReadOnly = true;
        this.Column19.Visible = false;
        // 
        // Column20
        // 
        this.Column20.DataPropertyName = "BoxOrderQuantity";
        this.Column20.HeaderText = "BoxOrderQuantity";
        this.Column20.Name = "Column20";
        this.Column20.ReadOnly = true;
        this.Column20.Visible = false;
        // 
        // column17
        // 
        this.column17.HeaderText = "Column17";
        this.column17.Name = "column17";
        this.column17.ReadOnly = true;
        this.column17.Visible = false;
        // 
        // column18
        // 
        this.column18.HeaderText = "Column18";
        this.column18.Name = "column18";
        this.column18.ReadOnly = true;
        this.column18.Visible = false;
        // 
        // column21
        // 
        this.column21.DataPropertyName = "HookedWOInfo";
        this.column21.HeaderText = "Column21";
        this.column21.Name = "column21";
        this.column21.ReadOnly = true;
        this.column21.Visible = false;
        // 
        // column22
        // 
        this.column22.HeaderText = "";
        this.column22.Name = "column22";
        this.column22.ReadOnly = true;
        this.column22.Text = "UNHOOK";
        this.column22.UseColumnTextForButtonValue = true;
        this.column22.Visible = false;
        this.column22.Width = 65;
        // 
        // column23
        // 
        this.column23.HeaderText = "";
        this.column23.Name = "column23";
        this.column23.ReadOnly = true;
        this.column23.Text = "PRINT";
        this.column23.UseColumnTextForButtonValue = true;
        this.column23.Visible = false;
        this.column23.Width = 40;
        // 
        // lblRecve
        // 
        this.lblRecve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblRecve.AutoSize = true;
        this.lblRecve.BackColor = System.Drawing.Color.Transparent;
        this.lblRecve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.lblRecve.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblRecve.Location = new System.Drawing.Point(951, 71);
        this.lblRecve.Name = "lblRecve";
        this.lblRecve.Size = new System.Drawing.Size(47, 13);
        this.lblRecve.TabIndex = 169;
        this.lblRecve.Text = "Type";
        // 
        // cboYearNew
        // 
        this.cboYearNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cboYearNew.FormattingEnabled = true;
        this.cboYearNew.Location = new System.Drawing.Point(784, 68);
        this.cboYearNew.Name = "cboYearNew";
        this.cboYearNew.Size = new System.Drawing.Size(10, 21);
        this.cboYearNew.TabIndex = 168;
        this.cboYearNew.Visible = false;
        this.cboYearNew.SelectedIndexChanged += new System.EventHandler(this.cboYearNew_SelectedValueChanged);
        // 
        // cboYearOld
        // 
        this.cboYearOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cboYearOld.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboYearOld.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboYearOld.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboYearOld.FormattingEnabled = true;
        this.cboYearOld.Location = new System.Drawing.Point(774, 68);
        this.cboYearOld.Name = "cboYearOld";
        this.cboYearOld.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cboYearOld.Size = new System.Drawing.Size(171, 21);
        this.cboYearOld.TabIndex = 167;
        this.cboYearOld.SelectedIndexChanged += new System.EventHandler(this.cbopStatus_SelectedValueChanged);
        // 
        // label1
        // 
        this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label1.Location = new System.Drawing.Point(703, 71);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(67, 13);
        this.label1.TabIndex = 172;
        this.label1.Text = "Years";
        // 
        // cboStatus
        // 
        this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboStatus.FormattingEnabled = true;
        this.cboStatus.Location = new System.Drawing.Point(526, 68);
        this.cboStatus.Name = "cboStatus";
        this.cboStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cboStatus.Size = new System.Drawing.Size(171, 21);
        this.cboStatus.TabIndex = 170;
        this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
        // 
        // pnlData
        // 
        this.pnlData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlData.BackColor = System.Drawing.Color.Transparent;
        this.pnlData.Controls.Add(this.btnReset);
        this.pnlData.Controls.Add(this.label2);
        this.pnlData.Controls.Add(this.DTP2);
        this.pnlData.Controls.Add(this.label5);
        this.pnlData.Controls.Add(this.DTP1);
        this.pnlData.Location = new System.Drawing.Point(20, 59);
        this.pnlData.Name = "pnlData";
        this.pnlData.Size = new System.Drawing.Size(447, 33);
        this.pnlData.TabIndex = 173;
        this.pnlData.Visible = false;
        // 
        // btnReset
        // 
        this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.btnReset.Location = new System.Drawing.Point(16, 4);
        this.btnReset.Name = "btnReset";
        this.btnReset.Size = new System.Drawing.Size(53, 26);
        this.btnReset.TabIndex = 60;
        this.btnReset.Text = "Go";
        this.btnReset.UseVisualStyleBackColor = true;
        this.btnReset.Click += new System.EventHandler(this.btnReloadOrders_Click);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.label2.Location = new System.Drawing.Point(232, 11);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(30, 13);
        this.label2.TabIndex = 59;
        this.label2.Text = "To";
        // 
        // DTP2
        // 
        this.DTP2.Location = new System.Drawing.Point(268, 7);
        this.DTP2.Name = "DTP2";
        this.DTP2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.DTP2.RightToLeftLayout = true;
        this.DTP2.Size = new System.Drawing.Size(151, 20);
        this.DTP2.TabIndex = 57;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.label5.Location = new System.Drawing.Point(419, 11);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(26, 13);
        this.label5.TabIndex = 58;
        this.label5.Text = "From";
        // 
        // DTP1
        // 
        this.DTP1.Location = new System.Drawing.Point(75, 7);
        this.DTP1.Name = "DTP1";
        this.DTP1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.DTP1.RightToLeftLayout = true;
        this.DTP1.Size = new System.Drawing.Size(150, 20);
        this.DTP1.TabIndex = 56;
        // 
        // btnGetOrderInfo
        // 
        this.btnGetOrderInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnGetOrderInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.btnGetOrderInfo.Location = new System.Drawing.Point(467, 65);
        this.btnGetOrderInfo.Name = "btnGetOrderInfo";
        this.btnGetOrderInfo.Size = new System.Drawing.Size(53, 26);
        this.btnGetOrderInfo.TabIndex = 174;
        this.btnGetOrderInfo.Text = "Go";
        this.btnGetOrderInfo.UseVisualStyleBackColor = true;
        this.btnGetOrderInfo.Click += new System.EventHandler(this.btnstatus_Click);
        // 
        // label4
        // 
        this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label4.AutoSize = true;
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label4.Location = new System.Drawing.Point(884, 349);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(80, 13);
        this.label4.TabIndex = 176;
        this.label4.Text = "Days Old";
        // 
        // txtDays
        // 
        this.txtDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtDays.Location = new System.Drawing.Point(733, 382);
        this.txtDays.Name = "txtDays";
        this.txtDays.ReadOnly = true;
        this.txtDays.Size = new System.Drawing.Size(140, 20);
        this.txtDays.TabIndex = 175;
        this.txtDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // pnlAddData
        // 
        this.pnlAddData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlAddData.BackColor = System.Drawing.Color.Transparent;
        this.pnlAddData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlAddData.Controls.Add(this.btn01);
        this.pnlAddData.Controls.Add(this.txtBarcode);
        this.pnlAddData.Location = new System.Drawing.Point(743, 511);
        this.pnlAddData.Name = "pnlAddData";
        this.pnlAddData.Size = new System.Drawing.Size(155, 88);
        this.pnlAddData.TabIndex = 177;
        // 
        // btn01
        // 
        this.btn01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.btn01.Location = new System.Drawing.Point(3, 45);
        this.btn01.Name = "btn01";
        this.btn01.Size = new System.Drawing.Size(144, 38);
        this.btn01.TabIndex = 172;
        this.btn01.Text = "Cange Comment";
        this.btn01.UseVisualStyleBackColor = true;
        this.btn01.Click += new System.EventHandler(this.btnRefresh_Click);
        // 
        // txtBarcode
        // 
        this.txtBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
        this.txtBarcode.Location = new System.Drawing.Point(3, 10);
        this.txtBarcode.Name = "txtBarcode";
        this.txtBarcode.Size = new System.Drawing.Size(144, 27);
        this.txtBarcode.TabIndex = 171;
        this.txtBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip1.SetToolTip(this.txtBarcode, "Enter Box# and press Enter");
        this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Purc_boxnoKeyPress);
        // 
        // toolTip1
        // 
        this.toolTip1.AutoPopDelay = 3000;
        this.toolTip1.InitialDelay = 200;
        this.toolTip1.IsBalloon = true;
        this.toolTip1.ReshowDelay = 100;
        // 
        // label3
        // 
        this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label3.Location = new System.Drawing.Point(238, 494);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(48, 13);
        this.label3.TabIndex = 179;
        this.label3.Text = "Comment";
        // 
        // txtComment
        // 
        this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtComment.Location = new System.Drawing.Point(24, 508);
        this.txtComment.MaxLength = 255;
        this.txtComment.Multiline = true;
        this.txtComment.Name = "txtComment";
        this.txtComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtComment.Size = new System.Drawing.Size(259, 69);
        this.txtComment.TabIndex = 178;
        this.txtComment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // cboCompany
        // 
        this.cboCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cboCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCompany.FormattingEnabled = true;
        this.cboCompany.Location = new System.Drawing.Point(544, 65);
        this.cboCompany.Name = "cboCompany";
        this.cboCompany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cboCompany.Size = new System.Drawing.Size(63, 21);
        this.cboCompany.TabIndex = 180;
        this.cboCompany.Visible = false;
        // 
        // ReportForm10
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1020, 605);
        this.Controls.Add(this.cboCompany);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.txtComment);
        this.Controls.Add(this.pnlAddData);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.txtDays);
        this.Controls.Add(this.btnGetOrderInfo);
        this.Controls.Add(this.pnlData);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.cboStatus);
        this.Controls.Add(this.lblRecve);
        this.Controls.Add(this.cboYearNew);
        this.Controls.Add(this.cboYearOld);
        this.Controls.Add(this.grdOut);
        this.Controls.Add(this.lblItemBarcode);
        this.Controls.Add(this.txtItemBarcode);
        this.Controls.Add(this.lblOut);
        this.Controls.Add(this.txt8);
        this.Controls.Add(this.lblIn);
        this.Controls.Add(this.txt7);
        this.Controls.Add(this.PNlRslt);
        this.Controls.Add(this.lblCnt);
        this.Controls.Add(this.txtNo2);
        this.Controls.Add(this.lblCnt1);
        this.Controls.Add(this.lblCnt2);
        this.Controls.Add(this.grdShowSP);
        this.Controls.Add(this.lbl);
        this.KeyPreview = true;
        this.Name = "scanDamaged";
        this.Text = "Recently Scanned";
        this.Load += new System.EventHandler(this.scanDamaged_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.showForm);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scanDamaged_KeyDown);
        this.Resize += new System.EventHandler(this.showForm);
        ((System.ComponentModel.ISupportInitialize)(this.grdShowSP)).EndInit();
        this.PNlRslt.ResumeLayout(false);
        this.PNlRslt.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdOut)).EndInit();
        this.pnlData.ResumeLayout(false);
        this.pnlData.PerformLayout();
        this.pnlAddData.ResumeLayout(false);
        this.pnlAddData.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
