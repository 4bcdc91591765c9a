/*
 * A report window that takes a date range, an optional party and a branch, then either loads
 * matching rows into the grid or sends the same filter to a print routine. The constructor fills
 * the party lists, and Load fills the branch lists. Each visible combo has a hidden twin that
 * holds ids at the same indexes, and paired SelectedIndexChanged handlers keep the two in step.
 * Show and Print both rewrite the date pickers into a whole-day range, then parse the ids from the
 * hidden twins' Text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
public sealed class ReportForm : System.Windows.Forms.Form
{
    #region متغيرات
    private System.Windows.Forms.Panel pnlFilter;
    private System.Windows.Forms.Button btnShow;
    private System.Windows.Forms.DataGridView dgvLog;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.Label lblTo;
    private System.Windows.Forms.Label lblFrom;
    private System.Windows.Forms.DateTimePicker dtpTo;
    private System.Windows.Forms.DateTimePicker dtpFrom;
    private System.Windows.Forms.Label lblParty;
    private System.Windows.Forms.Button btnPrint;
    private System.Windows.Forms.CheckBox chkParty;
    private System.Windows.Forms.ComboBox cmbPartyId;
    private System.Windows.Forms.ComboBox cmbParty;
    private System.Windows.Forms.Label lblBranch;
    private System.Windows.Forms.ComboBox cmbBranchId;
    private System.Windows.Forms.ComboBox cmbBranch;
    private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDetails;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn colCredit;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDebit;
    private System.Windows.Forms.DataGridViewTextBoxColumn colBalance;

    /// <summary>
    /// Dispose disposes this container only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #endregion

    public ReportForm()
    {
        #region InitializeComponent
        InitializeComponent();
        #endregion  InitializeComponent
        LookupItem[] items;
        // Names and ids are added in the same order, so index i in cmbParty matches index i in
        // cmbPartyId.
        LookupProvider provider = new LookupProvider(); items = provider.GetPages();
        foreach (LookupItem item in items)
        {
            cmbParty.Items.Add(item.Name);
            cmbPartyId.Items.Add(item.Id);
        }
        // When Orientation is below 2 the branch picker is hidden, but Load still selects index 0,
        // so that entry's id is still sent.
        if (ConfigLoader.Options.Orientation < 2)
        {
            cmbBranch.Visible = false;
            lblBranch.Visible = false;
        }
        // Debit and balance columns are hidden when ShowBalance is false; the grid data itself is
        // not changed.
        if (ConfigLoader.Options.ShowBalance == false)
        {
            colDebit.Visible = false;
            colBalance.Visible = false;
        }
    }

    #region أحداث
    /// <summary>
    /// Maximising the window raises Resize, which re-centres the title and the filter panel.
    /// </summary>
    private void ReportForm_Load(System.Object sender, System.EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        #region ترتيب فرع كشف الحساب
        ItemRecord2[] branches;
        ItemRepository2 repository = new ItemRepository2();
        // A leading entry goes into both branch lists before the repository rows, so real branches
        // start at index 1 in both lists.
        cmbBranch.Items.Add(ResourceStrings.Lookup(507010935));
        cmbBranchId.Items.Add(ResourceStrings.Lookup(507010920));
        branches = repository.GetAllItems();
        foreach (ItemRecord2 branch in branches)
        {
            cmbBranch.Items.Add(branch.Name);
            cmbBranchId.Items.Add(branch.Id);
        }
        // Selecting index 0 fires cmbBranch_SelectedIndexChanged, which also sets cmbBranchId to
        // 0, so its Text holds a parseable id.
        cmbBranch.SelectedIndex = 0;
        #endregion
        //---------- تفعل الجهة المحددة في الحقل الأول
        chkParty.Checked = true;
        // Checked starts false, so setting false alone would raise no CheckedChanged; toggling
        // forces the handler to disable cmbParty and clear its selection.
        chkParty.Checked = false;
    }
    private void ReportForm_Resize(object sender, EventArgs e)
    {
        #region تغيير الحجم
        // Example: a width of 1240 with a panel 792 wide gives a Left of (1240 - 792) / 2 = 224.
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
        pnlFilter.Left = (this.Width - pnlFilter.Width) / 2;
        // Invalidate forces a repaint, so the gradient is redrawn over the new client size.
        this.Invalidate();
        #endregion
    }

    private void ReportForm_Paint(object sender, PaintEventArgs e)
    {
        #region with gradiant
        // Any exception thrown while painting is caught and ignored.
        try
        {
            float currentPos = 0.0f;
            float incrementAmount = 0.0f;
            // The brush runs from the bottom edge to the top; its two Red colours are replaced by
            // InterpolationColors below.
            System.Drawing.Drawing2D.LinearGradientBrush gr = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend cols = new System.Drawing.Drawing2D.ColorBlend();
            cols.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            cols.Positions = new float[] { 0.0f, currentPos, 1.0f };
            gr.InterpolationColors = cols;
            e.Graphics.FillRectangle(gr, this.ClientRectangle);
            gr.Dispose();
            //----------------------------------------
            currentPos += incrementAmount;
            if (currentPos > 1.0 || currentPos < 0.0)
                incrementAmount = -incrementAmount;
        }
        catch { }
        #endregion
    }
    private void btnClose_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }
    #region btnShow_Click
    private void btnShow_Click(object sender, System.EventArgs e)
    {
        System.DateTime temp;
        // The dates are swapped when they are reversed, e.g. From 10 May and To 2 May become From
        // 2 May and To 10 May.
        if (dtpFrom.Value > dtpTo.Value) { temp = dtpTo.Value; dtpTo.Value = dtpFrom.Value; dtpFrom.Value = temp; }
        dtpFrom.Value = dtpFrom.Value.Date;
        // To is widened to the last second of its day, e.g. 5 March 14:30 becomes 5 March
        // 23:59:59, while From is set to midnight.
        dtpTo.Value = dtpTo.Value.Date.AddDays(1).AddSeconds(-1);
        // A party is required only while the box is ticked.
        if (chkParty.Checked == true && cmbParty.SelectedIndex == -1) { cmbParty.Focus(); MessageBox.Show(ResourceStrings.Lookup(507035720)); }
        else
        {
            // TryParse leaves 0 when the hidden id text is empty or not a number, and 0 is what is
            // sent when nothing is selected.
            int partyId = 0; int.TryParse(cmbPartyId.Text, out partyId);//الجهة
            int branchId = 0; int.TryParse(cmbBranchId.Text, out branchId);//الفرع
            Sales_Stocks.mndobinsRpts loader = new Sales_Stocks.mndobinsRpts();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Grid columns bind to the first table through their DataPropertyName values.
            dgvLog.DataSource = loader.GetCashierMndobinMoves(dtpFrom.Value.Date, dtpTo.Value, partyId, branchId).Tables[0];
            this.Cursor = System.Windows.Forms.Cursors.Default;
            return;
        }
    }
    #endregion
    private void dgvLog_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
    }
    private void ReportForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
    }
    #region btnPrint_Click
    /// <summary>
    /// Uses the same date normalisation and party check as btnShow_Click, and also passes the
    /// party's display name.
    /// </summary>
    private void btnPrint_Click(object sender, System.EventArgs e)
    {
        System.DateTime temp;
        if (dtpFrom.Value > dtpTo.Value) { temp = dtpTo.Value; dtpTo.Value = dtpFrom.Value; dtpFrom.Value = temp; }
        dtpFrom.Value = dtpFrom.Value.Date;
        dtpTo.Value = dtpTo.Value.Date.AddDays(1).AddSeconds(-1);
        if (chkParty.Checked == true && cmbParty.SelectedIndex == -1) { cmbParty.Focus(); MessageBox.Show(ResourceStrings.Lookup(507035720)); }
        else
        {
            int partyId = 0; int.TryParse(cmbPartyId.Text, out partyId);//الجهة
            int branchId = 0; int.TryParse(cmbBranchId.Text, out branchId);//الفرع
            string partyName = string.Empty;
            // partyName stays empty when the box is unticked, even if a party had been selected
            // earlier.
            if (chkParty.Checked == true) partyName += cmbParty.Text;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Sales_Stocks.mndobinsRpts loader = new Sales_Stocks.mndobinsRpts();
            loader.PrintCashiermndobinMoves(dtpFrom.Value.Date, dtpTo.Value, partyId, branchId, partyName);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
    #endregion
    private void pnlFilter_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
    }
    private void chkParty_CheckedChanged(object sender, System.EventArgs e)
    {
        cmbParty.Enabled = chkParty.Checked;
        // Clearing cmbParty cascades through cmbParty_SelectedIndexChanged to cmbPartyId, so its
        // id text is emptied too.
        if (chkParty.Checked == false) cmbParty.SelectedIndex = -1;
    }
    private void cmbParty_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Setting the twin raises its handler, which sets this combo to its current index; no
        // further event follows, so the loop stops.
        cmbPartyId.SelectedIndex = cmbParty.SelectedIndex;
    }
    private void cmbPartyId_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        cmbParty.SelectedIndex = cmbPartyId.SelectedIndex;
    }
    private void cmbBranchId_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        cmbBranch.SelectedIndex = cmbBranchId.SelectedIndex;
    }
    private void cmbBranch_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        cmbBranchId.SelectedIndex = cmbBranch.SelectedIndex;
    }
    #endregion
    /// <summary>
    /// Disposes the components container only on an explicit dispose, then hands off to the base
    /// form.
    /// </summary>
    protected override void Dispose(bool
        disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region InitializeComponent
    /// <summary>
    /// Suspends layout while it builds controls; the id combos are 10 pixels wide and hidden, so
    /// they only hold ids.
    /// </summary>
    private void InitializeComponent()
    {
        this.pnlFilter = new System.Windows.Forms.Panel();
        this.cmbPartyId = new System.Windows.Forms.ComboBox();
        this.cmbParty = new System.Windows.Forms.ComboBox();
        this.lblParty = new System.Windows.Forms.Label();
        this.chkParty = new System.Windows.Forms.CheckBox();
        this.btnShow = new System.Windows.Forms.Button();
        this.lblTo = new System.Windows.Forms.Label();
        this.dtpTo = new System.Windows.Forms.DateTimePicker();
        this.lblFrom = new System.Windows.Forms.Label();
        this.dtpFrom = new System.Windows.Forms.DateTimePicker();
        this.dgvLog = new System.Windows.Forms.DataGridView();
        this.btnClose = new System.Windows.Forms.Button();
        this.lblTitle = new System.Windows.Forms.Label();
        this.btnPrint = new System.Windows.Forms.Button();
        this.lblBranch = new System.Windows.Forms.Label();
        this.cmbBranchId = new System.Windows.Forms.ComboBox();
        this.cmbBranch = new System.Windows.Forms.ComboBox();
        this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.pnlFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
        this.SuspendLayout();
        // 
        // pnlFilter
        // 
        this.pnlFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlFilter.BackColor = System.Drawing.Color.Transparent;
        this.pnlFilter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pnlFilter.Controls.Add(this.cmbPartyId);
        this.pnlFilter.Controls.Add(this.cmbParty);
        this.pnlFilter.Controls.Add(this.lblParty);
        this.pnlFilter.Controls.Add(this.chkParty);
        this.pnlFilter.Controls.Add(this.btnShow);
        this.pnlFilter.Controls.Add(this.lblTo);
        this.pnlFilter.Controls.Add(this.dtpTo);
        this.pnlFilter.Controls.Add(this.lblFrom);
        this.pnlFilter.Controls.Add(this.dtpFrom);
        this.pnlFilter.Location = new System.Drawing.Point(190, 77);
        this.pnlFilter.Name = ResourceStrings.Lookup(507010587);
        this.pnlFilter.Size = new System.Drawing.Size(792, 35);
        this.pnlFilter.TabIndex = 49;
        this.pnlFilter.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFilter_Paint);
        // 
        // cmbPartyId
        // 
        this.cmbPartyId.FormattingEnabled = true;
        this.cmbPartyId.Location = new System.Drawing.Point(530, 6);
        this.cmbPartyId.Name = ResourceStrings.Lookup(507035783);
        this.cmbPartyId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbPartyId.Size = new System.Drawing.Size(10, 21);
        this.cmbPartyId.TabIndex = 141;
        this.cmbPartyId.Visible = false;
        this.cmbPartyId.SelectedIndexChanged += new System.EventHandler(this.cmbPartyId_SelectedIndexChanged);
        // 
        // cmbParty
        // 
        this.cmbParty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbParty.FormattingEnabled = true;
        this.cmbParty.Location = new System.Drawing.Point(518, 5);
        this.cmbParty.Name = ResourceStrings.Lookup(507035785);
        this.cmbParty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbParty.Size = new System.Drawing.Size(171, 21);
        this.cmbParty.TabIndex = 142;
        this.cmbParty.SelectedIndexChanged += new System.EventHandler(this.cmbParty_SelectedIndexChanged);
        // 
        // lblParty
        // 
        this.lblParty.AutoSize = true;
        this.lblParty.BackColor = System.Drawing.Color.Transparent;
        this.lblParty.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lblParty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblParty.Location = new System.Drawing.Point(436, 9);
        this.lblParty.Name = ResourceStrings.Lookup(507007306);
        this.lblParty.Size = new System.Drawing.Size(67, 13);
        this.lblParty.TabIndex = 126;
        this.lblParty.Text = ResourceStrings.Lookup(507010740);
        // 
        // chkParty
        // 
        this.chkParty.AutoSize = true;
        this.chkParty.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.chkParty.Location = new System.Drawing.Point(702, 6);
        this.chkParty.Name = ResourceStrings.Lookup(507035833);
        this.chkParty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chkParty.Size = new System.Drawing.Size(77, 17);
        this.chkParty.TabIndex = 140;
        this.chkParty.Text = ResourceStrings.Lookup(507035860);
        this.chkParty.UseVisualStyleBackColor = true;
        this.chkParty.CheckedChanged += new System.EventHandler(this.chkParty_CheckedChanged);
        // 
        // btnShow
        // 
        this.btnShow.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.btnShow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btnShow.Location = new System.Drawing.Point(3, 2);
        this.btnShow.Name = ResourceStrings.Lookup(507007022);
        this.btnShow.Size = new System.Drawing.Size(53, 25);
        this.btnShow.TabIndex = 121;
        this.btnShow.Text = ResourceStrings.Lookup(507007057);
        this.btnShow.UseVisualStyleBackColor = true;
        this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
        // 
        // lblTo
        // 
        this.lblTo.AutoSize = true;
        this.lblTo.BackColor = System.Drawing.Color.Transparent;
        this.lblTo.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lblTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblTo.Location = new System.Drawing.Point(215, 8);
        this.lblTo.Name = ResourceStrings.Lookup(507010775);
        this.lblTo.Size = new System.Drawing.Size(33, 13);
        this.lblTo.TabIndex = 124;
        this.lblTo.Text = ResourceStrings.Lookup(507010776);
        // 
        // dtpTo
        // 
        this.dtpTo.Location = new System.Drawing.Point(62, 4);
        this.dtpTo.Name = ResourceStrings.Lookup(507010795);
        this.dtpTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtpTo.RightToLeftLayout = true;
        this.dtpTo.Size = new System.Drawing.Size(150, 20);
        this.dtpTo.TabIndex = 122;
        // 
        // lblFrom
        // 
        this.lblFrom.AutoSize = true;
        this.lblFrom.BackColor = System.Drawing.Color.Transparent;
        this.lblFrom.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lblFrom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblFrom.Location = new System.Drawing.Point(403, 9);
        this.lblFrom.Name = ResourceStrings.Lookup(507010761);
        this.lblFrom.Size = new System.Drawing.Size(32, 13);
        this.lblFrom.TabIndex = 123;
        this.lblFrom.Text = ResourceStrings.Lookup(507010810);
        // 
        // dtpFrom
        // 
        this.dtpFrom.Location = new System.Drawing.Point(250, 5);
        this.dtpFrom.Name = ResourceStrings.Lookup(507010330);
        this.dtpFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtpFrom.RightToLeftLayout = true;
        this.dtpFrom.Size = new System.Drawing.Size(150, 20);
        this.dtpFrom.TabIndex = 121;
        // 
        // dgvLog
        // 
        this.dgvLog.AllowUserToAddRows = false;
        this.dgvLog.AllowUserToDeleteRows = false;
        this.dgvLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRate,
            this.colDetails,
            this.colDate,
            this.colCredit,
            this.colDebit,
            this.colBalance});
        this.dgvLog.Location = new System.Drawing.Point(37, 128);
        this.dgvLog.Name = ResourceStrings.Lookup(507012196);
        this.dgvLog.ReadOnly = true;
        this.dgvLog.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgvLog.RowHeadersWidth = 5;
        this.dgvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvLog.Size = new System.Drawing.Size(1163, 399);
        this.dgvLog.TabIndex = 48;
        this.dgvLog.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLog_CellClick);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnClose.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.btnClose.Location = new System.Drawing.Point(37, 538);
        this.btnClose.Name = ResourceStrings.Lookup(507012255);
        this.btnClose.Size = new System.Drawing.Size(112, 35);
        this.btnClose.TabIndex = 47;
        this.btnClose.Text = ResourceStrings.Lookup(507012226);
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblTitle.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.lblTitle.ForeColor = System.Drawing.Color.Black;
        this.lblTitle.Location = new System.Drawing.Point(461, 17);
        this.lblTitle.Name = ResourceStrings.Lookup(507008219);
        this.lblTitle.Size = new System.Drawing.Size(298, 43);
        this.lblTitle.TabIndex = 50;
        this.lblTitle.Text = ResourceStrings.Lookup(507035851);
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnPrint
        // 
        this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnPrint.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.btnPrint.Location = new System.Drawing.Point(174, 538);
        this.btnPrint.Name = ResourceStrings.Lookup(507039512);
        this.btnPrint.Size = new System.Drawing.Size(112, 35);
        this.btnPrint.TabIndex = 131;
        this.btnPrint.Text = ResourceStrings.Lookup(507003084);
        this.btnPrint.UseVisualStyleBackColor = true;
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // lblBranch
        // 
        this.lblBranch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblBranch.AutoSize = true;
        this.lblBranch.BackColor = System.Drawing.Color.Transparent;
        this.lblBranch.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblBranch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblBranch.Location = new System.Drawing.Point(1140, 20);
        this.lblBranch.Name = ResourceStrings.Lookup(507010528);
        this.lblBranch.Size = new System.Drawing.Size(47, 13);
        this.lblBranch.TabIndex = 175;
        this.lblBranch.Text = ResourceStrings.Lookup(507010069);
        // 
        // cmbBranchId
        // 
        this.cmbBranchId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbBranchId.FormattingEnabled = true;
        this.cmbBranchId.Location = new System.Drawing.Point(973, 17);
        this.cmbBranchId.Name = ResourceStrings.Lookup(507007774);
        this.cmbBranchId.Size = new System.Drawing.Size(10, 21);
        this.cmbBranchId.TabIndex = 174;
        this.cmbBranchId.Visible = false;
        this.cmbBranchId.SelectedIndexChanged += new System.EventHandler(this.cmbBranchId_SelectedIndexChanged);
        // 
        // cmbBranch
        // 
        this.cmbBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cmbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cmbBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbBranch.FormattingEnabled = true;
        this.cmbBranch.Location = new System.Drawing.Point(963, 17);
        this.cmbBranch.Name = ResourceStrings.Lookup(507007814);
        this.cmbBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbBranch.Size = new System.Drawing.Size(171, 21);
        this.cmbBranch.TabIndex = 173;
        this.cmbBranch.SelectedIndexChanged += new System.EventHandler(this.cmbBranch_SelectedIndexChanged);
        // 
        // colRate
        // 
        this.colRate.DataPropertyName = ResourceStrings.Lookup(507039542);
        this.colRate.HeaderText = ResourceStrings.Lookup(507011897);
        this.colRate.Name = ResourceStrings.Lookup(507012485);
        this.colRate.ReadOnly = true;
        this.colRate.Visible = false;
        // 
        // colDetails
        // 
        this.colDetails.DataPropertyName = ResourceStrings.Lookup(507039544);
        this.colDetails.HeaderText = ResourceStrings.Lookup(507039528);
        this.colDetails.Name = ResourceStrings.Lookup(507011883);
        this.colDetails.ReadOnly = true;
        this.colDetails.Width = 200;
        // 
        // colDate
        // 
        this.colDate.DataPropertyName = ResourceStrings.Lookup(507039559);
        this.colDate.HeaderText = ResourceStrings.Lookup(507039563);
        this.colDate.Name = ResourceStrings.Lookup(507039559);
        this.colDate.ReadOnly = true;
        this.colDate.Width = 120;
        // 
        // colCredit
        // 
        this.colCredit.DataPropertyName = ResourceStrings.Lookup(507039592);
        this.colCredit.HeaderText = ResourceStrings.Lookup(507039641);
        this.colCredit.Name = ResourceStrings.Lookup(507039672);
        this.colCredit.ReadOnly = true;
        this.colCredit.Width = 120;
        // 
        // colDebit
        // 
        this.colDebit.DataPropertyName = ResourceStrings.Lookup(507039702);
        this.colDebit.HeaderText = ResourceStrings.Lookup(507039684);
        this.colDebit.Name = ResourceStrings.Lookup(507039715);
        this.colDebit.ReadOnly = true;
        this.colDebit.Width = 120;
        // 
        // colBalance
        // 
        this.colBalance.DataPropertyName = ResourceStrings.Lookup(507039249);
        this.colBalance.HeaderText = ResourceStrings.Lookup(507039240);
        this.colBalance.Name = ResourceStrings.Lookup(507039273);
        this.colBalance.ReadOnly = true;
        this.colBalance.Width = 120;
        // 
        // ReportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1241, 589);
        this.Controls.Add(this.lblBranch);
        this.Controls.Add(this.btnPrint);
        this.Controls.Add(this.cmbBranchId);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.cmbBranch);
        this.Controls.Add(this.pnlFilter);
        this.Controls.Add(this.dgvLog);
        this.Controls.Add(this.btnClose);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507039297);
        this.Text = ResourceStrings.Lookup(507035851);
        this.Load += new System.EventHandler(this.ReportForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReportForm_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm_KeyDown);
        this.Resize += new System.EventHandler(this.ReportForm_Resize);
        this.pnlFilter.ResumeLayout(false);
        this.pnlFilter.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
