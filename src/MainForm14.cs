/*
 * A Windows Forms window for reporting sales over a date range, with an optional filter on one
 * customer or on one cmb_stratno entry. On load it fills the customer combo from TotalsCalculator
 * and fills cmb_stratno and the hidden cmb_code in parallel from CustomerRepository. The search
 * buttons bind a SalesReportService table to the grid, and the print buttons pass the same filters
 * to SalesReportService report calls. Selecting a customer stores its id in CustID for the search
 * and print handlers. Clicking a grid row's button opens a DetailForm for that row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed class MainForm14 : Form
{
    #region متغيرات القوائم العامة

    /// <summary>
    /// Placeholder text. InitializeComponent gives txtsearch the same literal, and txtsearch_Enter
    /// compares against it to clear the box on first focus.
    /// </summary>
    private string txtcon = "البحث";

    /// <summary>
    /// Set by cmb_customer_SelectedIndexChanged. btnsearch_Click and btnprint_Click read it only
    /// when chk_customer is in the Checked state.
    /// </summary>
    int CustID = 0;

    private System.ComponentModel.IContainer components = null;

    private Panel panel1;
    private Button btnsearch;
    private DataGridView dt;
    private Button btnclose;
    private Label lblendtxt;
    private TextBox txtsearch;
    private Label lblcustomer;
    private ComboBox cmb_customer;
    private CheckBox chk_customer;
    private Label lblto;
    private Label lblfrom;
    private DateTimePicker dtm_05;
    private DateTimePicker dtm_03;
    private DataGridViewTextBoxColumn col_sn;
    private DataGridViewTextBoxColumn col_customer;
    private DataGridViewTextBoxColumn col_3;
    private DataGridViewTextBoxColumn col_4;
    private DataGridViewTextBoxColumn col_5;
    private DataGridViewTextBoxColumn col_6;
    private DataGridViewTextBoxColumn col_7;
    private DataGridViewTextBoxColumn col_8;
    private DataGridViewTextBoxColumn col_9;
    private DataGridViewTextBoxColumn col_10;
    private DataGridViewButtonColumn col_btn;
    private Label lblperiod;
    private Button btn_all;
    private Button btnprint;
    private CheckBox chk_commer;
    private ComboBox cmb_code;
    private ComboBox cmb_stratno;
    private Button btn_allpr;

    #endregion
    #region إنشاء نافذة الفواتير

    public MainForm14()
    {
        InitializeComponent();

        // With showtel off, the cmb_stratno picker and its checkbox are hidden and panel1 shrinks
        // by 290 px, and the resize handler then centres the narrower panel.
        if (!ConfigLoader.Options.showtel)
        {
            cmb_stratno.Visible = false;
            chk_commer.Visible = false;
            panel1.Width -= 290;
        }
    }

    private void MainForm14_Load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;

        TotalsCalculator DS = new TotalsCalculator();

        DataSet DT1 = DS.ExportAll();

        cmb_customer.DataSource = DT1.Tables[0];
        cmb_customer.DisplayMember = "CustomerName";
        cmb_customer.ValueMember = "CustomerID";
        // Index -1 leaves no customer preselected, so a customer search cannot run until the user
        // picks one.
        cmb_customer.SelectedIndex = -1;

        CustomerRepository ds = new CustomerRepository();

        CatalogEntry[] resulte;

        // Each entry adds its Name to cmb_stratno and its Id to cmb_code at the same position. The
        // two mirrored SelectedIndexChanged handlers rely on index i meaning the same entry in
        // both boxes.
        resulte = ds.LoadFilteredCustomers(new bool[0]);

        foreach (CatalogEntry v in resulte)
        {
            cmb_stratno.Items.Add(v.Name);
            cmb_code.Items.Add(v.Id);
        }

        // The designer leaves both boxes unchecked, so setting false alone would raise no event.
        // Going to true and then back to false runs the handler and leaves the dependent controls
        // disabled and cleared.
        chk_customer.Checked = true;
        chk_customer.Checked = false;

        chk_commer.Checked = true;
        chk_commer.Checked = false;

    }

    private void MainForm14_Resize(object sender, EventArgs e)
    {
        // Centres the title and filter panel on the form width. Invalidate repaints the gradient
        // over the new size.
        lblendtxt.Left = (this.Width - lblendtxt.Width) / 2;
        panel1.Left = (this.Width - panel1.Width) / 2;

        this.Invalidate();
    }

    private void MainForm14_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            // Fills the client area with a vertical gradient from the bottom edge to the top,
            // using the three RuntimeFlags colours. R is 0 here, so the first two stops share
            // position 0. Any drawing exception is swallowed.
            float R = 0;
            float D = 0f;

            LinearGradientBrush brBack = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

            ColorBlend cBlend = new ColorBlend();

            cBlend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };

            cBlend.Positions = new float[] { 0.0f, R, 1.0f };

            brBack.InterpolationColors = cBlend;

            e.Graphics.FillRectangle(brBack, this.ClientRectangle);
            brBack.Dispose();

            R += D;

            if (R > 1 || R < 0)
                D = -D;
        }
        catch { }
    }

    private void btnclose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btnsearch_Click(object sender, EventArgs e)
    {
        // A reversed range is swapped, then widened to whole days. For example, from the 5th at
        // 14:00 to the 3rd at 09:00 becomes the 3rd at 00:00:00 to the 5th at 23:59:59.
        if (dtm_03.Value > dtm_05.Value)
        {
            DateTime ert = dtm_05.Value;
            dtm_05.Value = dtm_03.Value;
            dtm_03.Value = ert;
        }

        dtm_03.Value = dtm_03.Value.Date;
        dtm_05.Value = dtm_05.Value.Date.AddDays(1).AddSeconds(-1);

        // The customer check runs first and the cmb_stratno check second. Each failure focuses the
        // missing control and shows a message without querying.
        if ((chk_customer.CheckState == CheckState.Checked) && (cmb_customer.SelectedIndex == -1))
        {
            cmb_customer.Focus();
            MessageBox.Show("لقد اخترت البحث عن زبون بعينه و لم تقم بإخبار البرنامج بأسمه !!!");
        }
        else
        {
            if (chk_commer.Checked && cmb_stratno.SelectedIndex == -1)
            {
                cmb_stratno.Focus();
                MessageBox.Show("لقد اخترت البحث عن نشاط بعينه و لم تقم بإخبار البرنامج به !!!");
            }
            else
            {
                int Cid = 0;

                // In WinForms, Checked is also true for the Indeterminate state. In that state the
                // service receives true with Cid still 0, and the customer check above is skipped.
                if (chk_customer.CheckState == CheckState.Checked)
                {
                    Cid = CustID;
                }

                int code = 0;

                // Stays 0 when cmb_code is empty or not numeric, such as after its index is reset
                // to -1.
                int.TryParse(cmb_code.Text, out code);

                SalesReportService df = new SalesReportService();

                this.Cursor = Cursors.WaitCursor;

                dt.DataSource = df.LoadRangeSales(dtm_03.Value, dtm_05.Value, Cid, chk_customer.Checked, code, chk_commer.Checked).Tables[0];

                this.Cursor = Cursors.Default;
            }
        }
    }
    #endregion
    #region ابدأ البحث

    private void txtsearch_Enter(object sender, EventArgs e)
    {
        // Clears only an exact placeholder match, so text the user typed survives a later refocus.
        if (txtsearch.Text.ToString() == txtcon)
        {
            txtsearch.ForeColor = Color.Black;
            txtsearch.ResetText();
        }
    }

    private void txtsearch_TextChanged(object sender, EventArgs e)
    {
        // Only text typed while the box has focus re-queries. The customer combo is rebound to the
        // SearchTable matches, and its text is cleared when nothing matches.
        if (txtsearch.Focused)
        {
            TotalsCalculator DS = new TotalsCalculator();

            DataSet DT1 = DS.SearchTable(txtsearch.Text.ToString(), true);

            cmb_customer.DataSource = DT1.Tables[0];
            cmb_customer.DisplayMember = "CustomerName";
            cmb_customer.ValueMember = "CustomerID";

            if (cmb_customer.Items.Count == 0)
                cmb_customer.ResetText();
        }
    }

    private void cmb_customer_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // With no selection, SelectedValue is null and ToString throws, so the catch leaves
            // CustID at its previous value. A value that is not numeric sets it to 0 through
            // TryParse.
            int.TryParse(cmb_customer.SelectedValue.ToString(), out CustID);
        }
        catch
        {
        }
    }
    #endregion

    private void chk_customer_CheckedChanged(object sender, EventArgs e)
    {
        // This handler is wired to both CheckedChanged and CheckStateChanged, so one click can run
        // it twice. Checked enables the customer search. Unchecked disables and clears it.
        // Indeterminate disables it and writes a fixed caption into the combo.
        if (chk_customer.CheckState == CheckState.Checked)
        {
            txtsearch.Enabled = true;
            cmb_customer.Enabled = true;
            cmb_customer.ResetText();
        }
        else if (chk_customer.CheckState == CheckState.Unchecked)
        {
            txtsearch.Enabled = false;
            cmb_customer.Enabled = false;
            cmb_customer.SelectedIndex = -1;
            cmb_customer.ResetText();
        }
        else
        {
            txtsearch.Enabled = false;
            cmb_customer.Enabled = false;
            cmb_customer.SelectedIndex = -1;
            cmb_customer.Text = "جميع الزبائن";
        }
    }

    private void dt_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on a header report index -1 and are ignored. Only the column named "btn" opens a
        // DetailForm, using the row's "sn" cell, which col_sn binds to CustomerID. A non-numeric
        // cell gives 0.
        if (e.RowIndex != -1 && e.ColumnIndex != -1)
        {
            if (dt.Columns[e.ColumnIndex].Name.ToString() == "btn")
            {
                int SN = 0;

                int.TryParse(dt.Rows[e.RowIndex].Cells["sn"].Value.ToString(), out SN);

                DetailForm Print = new DetailForm(SN, false);

                Print.Show();
            }
        }
    }

    private void MainForm14_KeyDown(object sender, KeyEventArgs e)
    {
    }

    private void btn_all_Click(object sender, EventArgs e)
    {
        // Unchecking first runs chk_customer_CheckedChanged, which disables the customer controls.
        // This path then ignores CustID and calls LoadRangeDetails with only the range and the
        // cmb_stratno filter.
        chk_customer.Checked = false;

        if (dtm_03.Value > dtm_05.Value)
        {
            DateTime ert = dtm_05.Value;
            dtm_05.Value = dtm_03.Value;
            dtm_03.Value = ert.Date;
        }

        dtm_03.Value = dtm_03.Value.Date;
        dtm_05.Value = dtm_05.Value.Date.AddDays(1).AddSeconds(-1);

        if (chk_commer.Checked && cmb_stratno.SelectedIndex == -1)
        {
            cmb_stratno.Focus();
            MessageBox.Show("لقد اخترت البحث عن نشاط بعينه و لم تقم بإخبار البرنامج به !!!");
        }
        else
        {
            int code;
            code = 0;

            int.TryParse(cmb_code.Text, out code);
            SalesReportService df = new SalesReportService();
            dt.DataSource = df.LoadRangeDetails(dtm_03.Value, dtm_05.Value, code, chk_commer.Checked).Tables[0];
        }
    }

    private void MainForm14_Paint_1(object sender, PaintEventArgs e)
    {
    }

    private void chk_commer_CheckedChanged(object sender, EventArgs e)
    {
        // Checking this box unchecks and disables chk_customer, so the two filters cannot both be
        // active. Unchecking resets cmb_stratno to -1, which the mirror handler copies to
        // cmb_code.
        if (chk_commer.Checked)
        {
            cmb_stratno.Enabled = true;

            chk_customer.Checked = false;
            chk_customer.Enabled = false;
        }
        else
        {
            cmb_stratno.Enabled = false;
            cmb_stratno.SelectedIndex = -1;

            chk_customer.Enabled = true;
        }
    }

    private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Keeps cmb_code on the same index as cmb_stratno, so cmb_code.Text holds the matching Id
        // that the search handlers parse.
        cmb_code.SelectedIndex = cmb_stratno.SelectedIndex;
    }

    private void cmb_code_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmb_stratno.SelectedIndex = cmb_code.SelectedIndex;
    }

    private void btn_allpr_Click(object sender, EventArgs e)
    {
        // Uses the same day widening and cmb_stratno check as btn_all_Click, but returns early. It
        // then passes the range, code, flag and cmb_stratno text to ShowRangeReport, with no
        // customer filter.
        if (dtm_03.Value > dtm_05.Value)
        {
            DateTime ert = dtm_05.Value;
            dtm_05.Value = dtm_03.Value;
            dtm_03.Value = ert;
        }

        dtm_03.Value = dtm_03.Value.Date;
        dtm_05.Value = dtm_05.Value.Date.AddDays(1).AddSeconds(-1);

        if (chk_commer.Checked && cmb_stratno.SelectedIndex == -1)
        {
            cmb_stratno.Focus();
            MessageBox.Show("لقد اخترت البحث عن نشاط بعينه و لم تقم بإخبار البرنامج به !!!");
            return;
        }

        int code;
        code = 0;

        int.TryParse(cmb_code.Text, out code);

        this.Cursor = Cursors.WaitCursor;

        SalesReportService df = new SalesReportService();

        df.ShowRangeReport(dtm_03.Value, dtm_05.Value, code, chk_commer.Checked, cmb_stratno.Text);

        this.Cursor = Cursors.Default;
    }

    private void btnprint_Click(object sender, EventArgs e)
    {
        // Repeats btnsearch_Click's normalisation and both checks. It then calls
        // ShowFilteredRangeReport with the cmb_stratno text instead of binding the grid.
        if (dtm_03.Value > dtm_05.Value)
        {
            DateTime ert = dtm_05.Value;
            dtm_05.Value = dtm_03.Value;
            dtm_03.Value = ert;
        }

        dtm_03.Value = dtm_03.Value.Date;
        dtm_05.Value = dtm_05.Value.Date.AddDays(1).AddSeconds(-1);

        if ((chk_customer.CheckState == CheckState.Checked) && (cmb_customer.SelectedIndex == -1))
        {
            cmb_customer.Focus();
            MessageBox.Show("لقد اخترت البحث عن زبون بعينه و لم تقم بإخبار البرنامج بأسمه !!!");
        }
        else
        {
            if (chk_commer.Checked && cmb_stratno.SelectedIndex == -1)
            {
                cmb_stratno.Focus();
                MessageBox.Show("لقد اخترت البحث عن نشاط بعينه و لم تقم بإخبار البرنامج به !!!");
            }
            else
            {
                int Cid = 0;

                if (chk_customer.CheckState == CheckState.Checked)
                {
                    Cid = CustID;
                }

                int code = 0;

                int.TryParse(cmb_code.Text, out code);

                this.Cursor = Cursors.WaitCursor;

                SalesReportService df = new SalesReportService();

                df.ShowFilteredRangeReport(dtm_03.Value, dtm_05.Value, Cid, chk_customer.Checked, code, chk_commer.Checked, cmb_stratno.Text);

                this.Cursor = Cursors.Default;
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never assigns components, so this call only forwards to the base
        // Dispose.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The grid column names "sn" and "btn" are literals that dt_CellClick looks up. chk_customer
    /// is three-state, and txtsearch starts with the same text as txtcon. Most other names and
    /// captions come from ResourceStrings lookups.
    /// </summary>
    private void InitializeComponent()
    {
        this.panel1 = new Panel();
        this.chk_commer = new CheckBox();
        this.cmb_code = new ComboBox();
        this.cmb_stratno = new ComboBox();
        this.lblperiod = new Label();
        this.chk_customer = new CheckBox();
        this.lblto = new Label();
        this.lblfrom = new Label();
        this.txtsearch = new TextBox();
        this.dtm_05 = new DateTimePicker();
        this.dtm_03 = new DateTimePicker();
        this.btnsearch = new Button();
        this.lblcustomer = new Label();
        this.cmb_customer = new ComboBox();
        this.dt = new DataGridView();
        this.col_sn = new DataGridViewTextBoxColumn();
        this.col_customer = new DataGridViewTextBoxColumn();
        this.col_3 = new DataGridViewTextBoxColumn();
        this.col_4 = new DataGridViewTextBoxColumn();
        this.col_5 = new DataGridViewTextBoxColumn();
        this.col_6 = new DataGridViewTextBoxColumn();
        this.col_7 = new DataGridViewTextBoxColumn();
        this.col_8 = new DataGridViewTextBoxColumn();
        this.col_9 = new DataGridViewTextBoxColumn();
        this.col_10 = new DataGridViewTextBoxColumn();
        this.col_btn = new DataGridViewButtonColumn();
        this.btnclose = new Button();
        this.lblendtxt = new Label();
        this.btn_all = new Button();
        this.btnprint = new Button();
        this.btn_allpr = new Button();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.panel1.BackColor = Color.Transparent;
        this.panel1.BorderStyle = BorderStyle.Fixed3D;
        this.panel1.Controls.Add(this.chk_commer);
        this.panel1.Controls.Add(this.cmb_code);
        this.panel1.Controls.Add(this.cmb_stratno);
        this.panel1.Controls.Add(this.lblperiod);
        this.panel1.Controls.Add(this.chk_customer);
        this.panel1.Controls.Add(this.lblto);
        this.panel1.Controls.Add(this.lblfrom);
        this.panel1.Controls.Add(this.txtsearch);
        this.panel1.Controls.Add(this.dtm_05);
        this.panel1.Controls.Add(this.dtm_03);
        this.panel1.Controls.Add(this.btnsearch);
        this.panel1.Controls.Add(this.lblcustomer);
        this.panel1.Controls.Add(this.cmb_customer);
        this.panel1.Location = new Point(190, 61);
        this.panel1.Name = ResourceStrings.Lookup(507010587);
        this.panel1.Size = new Size(803, 61);
        this.panel1.TabIndex = 49;
        this.panel1.Paint += new PaintEventHandler(this.MainForm14_Paint_1);
        // 
        // chk_commer
        // 
        this.chk_commer.AutoSize = true;
        this.chk_commer.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.chk_commer.Location = new Point(692, 7);
        this.chk_commer.Name = ResourceStrings.Lookup(507084795);
        this.chk_commer.RightToLeft = RightToLeft.Yes;
        this.chk_commer.Size = new Size(104, 17);
        this.chk_commer.TabIndex = 140;
        this.chk_commer.Text = ResourceStrings.Lookup(506988562);
        this.chk_commer.UseVisualStyleBackColor = true;
        this.chk_commer.CheckedChanged += new EventHandler(this.chk_commer_CheckedChanged);
        // 
        // cmb_code
        // 
        this.cmb_code.FormattingEnabled = true;
        this.cmb_code.Location = new Point(517, 6);
        this.cmb_code.Name = ResourceStrings.Lookup(507049645);
        this.cmb_code.RightToLeft = RightToLeft.Yes;
        this.cmb_code.Size = new Size(10, 21);
        this.cmb_code.TabIndex = 138;
        this.cmb_code.Visible = false;
        this.cmb_code.SelectedIndexChanged += new EventHandler(this.cmb_code_SelectedIndexChanged);
        // 
        // cmb_stratno
        // 
        this.cmb_stratno.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_stratno.FormattingEnabled = true;
        this.cmb_stratno.Location = new Point(499, 5);
        this.cmb_stratno.Name = ResourceStrings.Lookup(507049688);
        this.cmb_stratno.RightToLeft = RightToLeft.Yes;
        this.cmb_stratno.Size = new Size(189, 21);
        this.cmb_stratno.TabIndex = 139;
        this.cmb_stratno.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
        // 
        // lblperiod
        // 
        this.lblperiod.AutoSize = true;
        this.lblperiod.BackColor = Color.Transparent;
        this.lblperiod.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblperiod.ImeMode = ImeMode.NoControl;
        this.lblperiod.Location = new Point(433, 37);
        this.lblperiod.Name = ResourceStrings.Lookup(507007306);
        this.lblperiod.Size = new Size(67, 13);
        this.lblperiod.TabIndex = 126;
        this.lblperiod.Text = ResourceStrings.Lookup(507010740);
        // 
        // chk_customer
        // 
        this.chk_customer.AutoSize = true;
        this.chk_customer.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.chk_customer.Location = new Point(431, 7);
        this.chk_customer.Name = ResourceStrings.Lookup(507012103);
        this.chk_customer.RightToLeft = RightToLeft.Yes;
        this.chk_customer.Size = new Size(53, 17);
        this.chk_customer.TabIndex = 122;
        this.chk_customer.Text = ResourceStrings.Lookup(507012104);
        this.chk_customer.ThreeState = true;
        this.chk_customer.UseVisualStyleBackColor = true;
        this.chk_customer.CheckedChanged += new EventHandler(this.chk_customer_CheckedChanged);
        this.chk_customer.CheckStateChanged += new EventHandler(this.chk_customer_CheckedChanged);
        // 
        // lblto
        // 
        this.lblto.AutoSize = true;
        this.lblto.BackColor = Color.Transparent;
        this.lblto.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblto.ImeMode = ImeMode.NoControl;
        this.lblto.Location = new Point(212, 36);
        this.lblto.Name = ResourceStrings.Lookup(507010775);
        this.lblto.Size = new Size(33, 13);
        this.lblto.TabIndex = 124;
        this.lblto.Text = ResourceStrings.Lookup(507010776);
        // 
        // lblfrom
        // 
        this.lblfrom.AutoSize = true;
        this.lblfrom.BackColor = Color.Transparent;
        this.lblfrom.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblfrom.ImeMode = ImeMode.NoControl;
        this.lblfrom.Location = new Point(400, 37);
        this.lblfrom.Name = ResourceStrings.Lookup(507010761);
        this.lblfrom.Size = new Size(32, 13);
        this.lblfrom.TabIndex = 123;
        this.lblfrom.Text = ResourceStrings.Lookup(507010810);
        // 
        // txtsearch
        // 
        this.txtsearch.ForeColor = Color.Gray;
        this.txtsearch.Location = new Point(253, 4);
        this.txtsearch.Name = ResourceStrings.Lookup(507012176);
        this.txtsearch.Size = new Size(174, 20);
        this.txtsearch.TabIndex = 99;
        this.txtsearch.Text = "البحث";
        this.txtsearch.TextAlign = HorizontalAlignment.Center;
        this.txtsearch.TextChanged += new EventHandler(this.txtsearch_TextChanged);
        this.txtsearch.Enter += new EventHandler(this.txtsearch_Enter);
        // 
        // dtm_05
        // 
        this.dtm_05.Location = new Point(59, 32);
        this.dtm_05.Name = ResourceStrings.Lookup(507010795);
        this.dtm_05.RightToLeft = RightToLeft.Yes;
        this.dtm_05.RightToLeftLayout = true;
        this.dtm_05.Size = new Size(150, 20);
        this.dtm_05.TabIndex = 122;
        // 
        // dtm_03
        // 
        this.dtm_03.Location = new Point(247, 33);
        this.dtm_03.Name = ResourceStrings.Lookup(507010330);
        this.dtm_03.RightToLeft = RightToLeft.Yes;
        this.dtm_03.RightToLeftLayout = true;
        this.dtm_03.Size = new Size(150, 20);
        this.dtm_03.TabIndex = 121;
        // 
        // btnsearch
        // 
        this.btnsearch.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btnsearch.ImeMode = ImeMode.NoControl;
        this.btnsearch.Location = new Point(3, 30);
        this.btnsearch.Name = ResourceStrings.Lookup(507007022);
        this.btnsearch.Size = new Size(53, 25);
        this.btnsearch.TabIndex = 121;
        this.btnsearch.Text = ResourceStrings.Lookup(507007057);
        this.btnsearch.UseVisualStyleBackColor = true;
        this.btnsearch.Click += new EventHandler(this.btnsearch_Click);
        // 
        // lblcustomer
        // 
        this.lblcustomer.AutoSize = true;
        this.lblcustomer.BackColor = Color.Transparent;
        this.lblcustomer.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblcustomer.ImeMode = ImeMode.NoControl;
        this.lblcustomer.Location = new Point(202, 7);
        this.lblcustomer.Name = ResourceStrings.Lookup(507003240);
        this.lblcustomer.Size = new Size(50, 13);
        this.lblcustomer.TabIndex = 101;
        this.lblcustomer.Text = ResourceStrings.Lookup(507012175);
        // 
        // cmb_customer
        // 
        this.cmb_customer.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.cmb_customer.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cmb_customer.FormattingEnabled = true;
        this.cmb_customer.Location = new Point(3, 3);
        this.cmb_customer.Name = "CustomerName";
        this.cmb_customer.RightToLeft = RightToLeft.Yes;
        this.cmb_customer.Size = new Size(196, 21);
        this.cmb_customer.TabIndex = 0;
        this.cmb_customer.SelectedIndexChanged += new EventHandler(this.cmb_customer_SelectedIndexChanged);
        // 
        // dt
        // 
        this.dt.AllowUserToAddRows = false;
        this.dt.AllowUserToDeleteRows = false;
        this.dt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dt.Columns.AddRange(new DataGridViewColumn[] {
            this.col_sn,
            this.col_customer,
            this.col_3,
            this.col_4,
            this.col_5,
            this.col_6,
            this.col_7,
            this.col_8,
            this.col_9,
            this.col_10,
            this.col_btn});
        this.dt.Location = new Point(37, 128);
        this.dt.Name = ResourceStrings.Lookup(507012196);
        this.dt.ReadOnly = true;
        this.dt.RightToLeft = RightToLeft.Yes;
        this.dt.RowHeadersWidth = 5;
        this.dt.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dt.Size = new Size(1163, 399);
        this.dt.TabIndex = 48;
        this.dt.CellClick += new DataGridViewCellEventHandler(this.dt_CellClick);
        // 
        // col_sn
        // 
        this.col_sn.DataPropertyName = "CustomerID";
        this.col_sn.HeaderText = ResourceStrings.Lookup(507011897);
        this.col_sn.Name = "sn";
        this.col_sn.ReadOnly = true;
        this.col_sn.Visible = false;
        // 
        // col_customer
        // 
        this.col_customer.DataPropertyName = "CustomerName";
        this.col_customer.HeaderText = ResourceStrings.Lookup(507010168);
        this.col_customer.Name = ResourceStrings.Lookup(507011883);
        this.col_customer.ReadOnly = true;
        this.col_customer.Width = 200;
        // 
        // col_3
        // 
        this.col_3.DataPropertyName = ResourceStrings.Lookup(507246311);
        this.col_3.HeaderText = ResourceStrings.Lookup(507246314);
        this.col_3.MinimumWidth = 80;
        this.col_3.Name = ResourceStrings.Lookup(507016737);
        this.col_3.ReadOnly = true;
        // 
        // col_4
        // 
        this.col_4.DataPropertyName = ResourceStrings.Lookup(507039559);
        this.col_4.HeaderText = ResourceStrings.Lookup(507039563);
        this.col_4.Name = ResourceStrings.Lookup(507039559);
        this.col_4.ReadOnly = true;
        // 
        // col_5
        // 
        this.col_5.DataPropertyName = ResourceStrings.Lookup(507084516);
        this.col_5.HeaderText = ResourceStrings.Lookup(507084523);
        this.col_5.Name = ResourceStrings.Lookup(507084516);
        this.col_5.ReadOnly = true;
        // 
        // col_6
        // 
        this.col_6.DataPropertyName = ResourceStrings.Lookup(507039702);
        this.col_6.HeaderText = ResourceStrings.Lookup(507084032);
        this.col_6.Name = ResourceStrings.Lookup(507039715);
        this.col_6.ReadOnly = true;
        // 
        // col_7
        // 
        this.col_7.DataPropertyName = ResourceStrings.Lookup(507084093);
        this.col_7.HeaderText = ResourceStrings.Lookup(507084077);
        this.col_7.Name = ResourceStrings.Lookup(507084093);
        this.col_7.ReadOnly = true;
        // 
        // col_8
        // 
        this.col_8.DataPropertyName = ResourceStrings.Lookup(507084150);
        this.col_8.HeaderText = ResourceStrings.Lookup(507084154);
        this.col_8.Name = ResourceStrings.Lookup(507084150);
        this.col_8.ReadOnly = true;
        // 
        // col_9
        // 
        this.col_9.DataPropertyName = ResourceStrings.Lookup(507038289);
        this.col_9.HeaderText = ResourceStrings.Lookup(507084191);
        this.col_9.Name = ResourceStrings.Lookup(507038289);
        this.col_9.ReadOnly = true;
        // 
        // col_10
        // 
        this.col_10.DataPropertyName = ResourceStrings.Lookup(507245893);
        this.col_10.HeaderText = ResourceStrings.Lookup(507245896);
        this.col_10.Name = ResourceStrings.Lookup(507245893);
        this.col_10.ReadOnly = true;
        // 
        // col_btn
        // 
        this.col_btn.HeaderText = string.Empty;
        this.col_btn.Name = "btn";
        this.col_btn.ReadOnly = true;
        this.col_btn.Text = ResourceStrings.Lookup(507011586);
        this.col_btn.UseColumnTextForButtonValue = true;
        this.col_btn.Width = 120;
        // 
        // btnclose
        // 
        this.btnclose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnclose.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.btnclose.Location = new Point(37, 538);
        this.btnclose.Name = ResourceStrings.Lookup(507012255);
        this.btnclose.Size = new Size(112, 35);
        this.btnclose.TabIndex = 47;
        this.btnclose.Text = ResourceStrings.Lookup(507012226);
        this.btnclose.UseVisualStyleBackColor = true;
        this.btnclose.Click += new EventHandler(this.btnclose_Click);
        // 
        // lblendtxt
        // 
        this.lblendtxt.AutoSize = true;
        this.lblendtxt.BackColor = Color.Transparent;
        this.lblendtxt.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.lblendtxt.ForeColor = Color.Black;
        this.lblendtxt.Location = new Point(470, 9);
        this.lblendtxt.Name = ResourceStrings.Lookup(507008219);
        this.lblendtxt.Size = new Size(276, 43);
        this.lblendtxt.TabIndex = 50;
        this.lblendtxt.Text = ResourceStrings.Lookup(507245369);
        this.lblendtxt.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // btn_all
        // 
        this.btn_all.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btn_all.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_all.ImeMode = ImeMode.NoControl;
        this.btn_all.Location = new Point(993, 538);
        this.btn_all.Name = ResourceStrings.Lookup(507246008);
        this.btn_all.Size = new Size(205, 25);
        this.btn_all.TabIndex = 127;
        this.btn_all.Text = ResourceStrings.Lookup(507245384);
        this.btn_all.UseVisualStyleBackColor = true;
        this.btn_all.Click += new EventHandler(this.btn_all_Click);
        // 
        // btnprint
        // 
        this.btnprint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnprint.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.btnprint.Location = new Point(174, 538);
        this.btnprint.Name = ResourceStrings.Lookup(507039512);
        this.btnprint.Size = new Size(112, 35);
        this.btnprint.TabIndex = 131;
        this.btnprint.Text = ResourceStrings.Lookup(507003084);
        this.btnprint.UseVisualStyleBackColor = true;
        this.btnprint.Click += new EventHandler(this.btnprint_Click);
        // 
        // btn_allpr
        // 
        this.btn_allpr.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btn_allpr.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.btn_allpr.Location = new Point(857, 538);
        this.btn_allpr.Name = ResourceStrings.Lookup(507245495);
        this.btn_allpr.Size = new Size(112, 30);
        this.btn_allpr.TabIndex = 132;
        this.btn_allpr.Text = ResourceStrings.Lookup(507003084);
        this.btn_allpr.UseVisualStyleBackColor = true;
        this.btn_allpr.Click += new EventHandler(this.btn_allpr_Click);
        // 
        // MainForm14
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1241, 589);
        this.Controls.Add(this.btn_allpr);
        this.Controls.Add(this.btnprint);
        this.Controls.Add(this.btn_all);
        this.Controls.Add(this.lblendtxt);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.dt);
        this.Controls.Add(this.btnclose);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507245473);
        this.Text = ResourceStrings.Lookup(507245369);
        this.Load += new EventHandler(this.MainForm14_Load);
        this.Paint += new PaintEventHandler(this.MainForm14_Paint);
        this.KeyDown += new KeyEventHandler(this.MainForm14_KeyDown);
        this.Resize += new EventHandler(this.MainForm14_Resize);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
