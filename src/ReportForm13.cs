/*
 * Shows a period report in three tabs: two grids bound to tables from Final_Accounts, and a page
 * of counts from ReportQueries2 plus totals derived from them. Loading the form and clicking the
 * refresh button both run refresh. refresh binds All_t, then calc_count normalizes the two pickers
 * and fills every read-only box, then binds Det_t using text that calc_count has just written. The
 * derived totals are never kept in fields; each cal_ method parses the boxes filled before it, so
 * the order of these calls decides what they see.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


public sealed class ReportForm13 : Form
{
    private Panel date_panel;
    private Button refresh_btn;
    private Label label1;
    private Label label2;
    private Label label3;
    private DateTimePicker comp_sdate;
    private DateTimePicker comp_edate;
    private TextBox Bi;
    private Label label4;
    private TextBox Bo;
    private Label label5;
    private TextBox nu_balence;
    private Label label6;
    private Label Report_Name;
    private TextBox ch2;
    private Label label7;
    private TextBox ch1;
    private Label label8;
    private TabControl tabControl1;
    private TabPage all_page;
    private DataGridView Det_t;
    private TabPage det_page;
    private DataGridView All_t;
    private TabPage count_page;
    private Label label9;
    private TextBox total_balance;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label13;
    private Panel r_panel;
    private TextBox r_netb;
    private Label label14;
    private TextBox r_openb;
    private Label label15;
    private TextBox r_cashin;
    private Label label16;
    private TextBox r_cashout;
    private Label label17;
    private TextBox r_rets;
    private Label label18;
    private Panel cp_panel;
    private TextBox net_balance;
    private Label label19;
    private TextBox cp_openb;
    private TextBox cp_cashiin;
    private TextBox cp_cashiout;
    private Label label20;
    private TextBox cp_rets;
    private Label label21;
    private Label label22;
    private Label label23;
    private Label label24;
    private TextBox opening_balance;
    private Label label25;
    private Label label26;
    private TextBox entrment;
    private Label label27;
    private TextBox diff_balance;
    private Label label28;
    private Label label29;
    private Label label30;
    private DataGridViewTextBoxColumn det_col1;
    private DataGridViewTextBoxColumn det_col2;
    private DataGridViewTextBoxColumn det_col3;
    private DataGridViewTextBoxColumn all_col1;
    private DataGridViewTextBoxColumn all_col2;
    private DataGridViewTextBoxColumn all_col3;
    private DataGridViewTextBoxColumn all_col4;
    private DataGridViewTextBoxColumn all_col5;
    private DataGridViewTextBoxColumn all_col6;
    private DataGridViewTextBoxColumn all_col7;
    private DataGridViewTextBoxColumn all_col8;
    private DataGridViewTextBoxColumn all_col9;
    private IContainer components = null;

    public ReportForm13()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Fills the client area with a vertical gradient from the bottom edge to the top. p and sp are
    /// locals reset on every paint, so the blend positions are always 0, 0, 1. Any exception while
    /// drawing is caught and dropped, and that paint leaves the background unfilled.
    /// </summary>
    private void Paint_Back(object sender, PaintEventArgs e)
    {
        try
        {
            float p = 0F;
            float sp = 0F;
            LinearGradientBrush myBrush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend cBlend = new ColorBlend();
            cBlend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            cBlend.Positions = new float[] { 0.0F, p, 1.0F };
            // Set ColorBlend as the InterpolationColors array  
            myBrush.InterpolationColors = cBlend;
            e.Graphics.FillRectangle(myBrush, this.ClientRectangle);
            myBrush.Dispose();
            p = p + sp;
            if ((p > 1.0F) || (p < 0.0F)) sp = -sp;
        }
        catch { }

    }

    /// <summary>
    /// Centres the title across the full form width, borders included. Invalidate repaints the
    /// whole gradient so it stretches to the new size.
    /// </summary>
    private void Main_Form_Resize(object sender, EventArgs e)
    {
        Report_Name.Left = (this.Width - Report_Name.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// TryParse leaves 0 when it fails, so an empty or non-numeric box counts as zero. For example,
    /// rets 10, cashout 4, cashin 3 and openb 2 give 10 - 4 + 3 - 2 = 7, rounded to two places into
    /// net_balance, which cal_nb reads later.
    /// </summary>
    private void cal_netb2()
    {
        double rets_val = 0, cashout_val = 0, cashin_val = 0, openb_val = 0;
        double.TryParse(cp_rets.Text.ToString(), out rets_val);
        double.TryParse(cp_cashiout.Text.ToString(), out cashout_val);
        double.TryParse(cp_cashiin.Text.ToString(), out cashin_val);
        double.TryParse(cp_openb.Text.ToString(), out openb_val);
        net_balance.Text = (Math.Round(rets_val - cashout_val + cashin_val - openb_val, 2)).ToString();
    }

    /// <summary>
    /// Applies the same formula as cal_netb2 to the r_ boxes and writes r_netb, which cal_nb reads
    /// later.
    /// </summary>
    private void cal_netb1()
    {
        double rets_val = 0, cashout_val = 0, cashin_val = 0, openb_val = 0;
        double.TryParse(r_rets.Text.ToString(), out rets_val);
        double.TryParse(r_cashout.Text.ToString(), out cashout_val);
        double.TryParse(r_cashin.Text.ToString(), out cashin_val);
        double.TryParse(r_openb.Text.ToString(), out openb_val);
        r_netb.Text = (Math.Round(rets_val - cashout_val + cashin_val - openb_val, 2)).ToString();
    }

    private void Refresh_Click(object sender, EventArgs e)
    {
        refresh();
    }

    /// <summary>
    /// All_t is queried with the picker values as they stand, before calc_count swaps and trims
    /// them. Det_t is queried afterwards, so it gets the normalized range and the nu_balence and
    /// entrment text that calc_count produced. Both grids take the first table of the returned set,
    /// and each call passes comp_edate before comp_sdate.
    /// </summary>
    private void refresh()
    {
        Sales_Stocks.Final_Accounts plo = new Sales_Stocks.Final_Accounts();
        All_t.DataSource = plo.GetBalanceScale_Peroid2(0, comp_edate.Value, comp_sdate.Value, false).Tables[0];
        calc_count();
        Det_t.DataSource = plo.GetBalanceScale_Peroid(nu_balence.Text, entrment.Text, 0, comp_edate.Value, comp_sdate.Value, false).Tables[0];

    }

    /// <summary>
    /// Swaps the pickers when needed so comp_edate holds the earlier instant, then widens the range
    /// to whole days. For example, day 5 at 14:00 and day 3 at 09:00 become day 3 at 00:00 through
    /// day 5 at 23:59:59. Running it again leaves the range unchanged, because the end is trimmed
    /// to midnight before the day minus one second is added back.
    /// </summary>
    private void calc_count()
    {
        DateTime dt;
        if (comp_edate.Value > comp_sdate.Value)
        {
            dt = comp_sdate.Value;
            comp_sdate.Value = comp_edate.Value;
            comp_edate.Value = dt;
        }
        comp_edate.Value = comp_edate.Value.Date;
        comp_sdate.Value = comp_sdate.Value.Date;
        comp_sdate.Value = comp_sdate.Value.AddDays(1).AddSeconds(-1);
        ReportQueries2 cl = new ReportQueries2();
        cp_rets.Text = cl.CountBetween(comp_edate.Value.Date, comp_sdate.Value).ToString();
        cp_cashiout.Text = cl.SumBetween(comp_edate.Value.Date, comp_sdate.Value).ToString();
        cp_cashiin.Text = cl.AverageBetween(comp_edate.Value.Date, comp_sdate.Value).ToString();
        cp_openb.Text = cl.MinBetween(comp_edate.Value.Date, comp_sdate.Value).ToString();
        // Must come after the four cp_ boxes are set, since it reads them.
        cal_netb2();
        r_rets.Text = cl.MaxBetween(comp_edate.Value.Date, comp_sdate.Value).ToString();
        r_cashout.Text = cl.CountCompleted(comp_edate.Value.Date, comp_sdate.Value).ToString();
        r_cashin.Text = cl.CountPending(comp_edate.Value.Date, comp_sdate.Value).ToString();
        r_openb.Text = cl.ScoreInRange(comp_edate.Value.Date, comp_sdate.Value).ToString();
        // Must come after the four r_ boxes are set, since it reads them.
        cal_netb1();

        opening_balance.Text = cl.CountAll().ToString();
        // The option selects where entrment comes from. With ratio records on, only the first out
        // value is shown and the second is discarded.
        if (!ConfigLoader.Options.UseRatioRecords)
        {
            entrment.Text = cl.ReportForDate(comp_sdate.Value).ToString();
        }
        else
        {
            ReportQueries rq = new ReportQueries();
            double ratio = 0, ratio2 = 0;
            rq.FetchRatioRecords(out ratio, out ratio2, 0, 0, 0, true, new string[0]);
            entrment.Text = ratio.ToString();
        }
        Bi.Text = cl.CountNewUsers(comp_edate.Value.Date, comp_sdate.Value).ToString();
        Bo.Text = cl.CountActiveUsers(comp_edate.Value.Date, comp_sdate.Value).ToString();
        ch1.Text = cl.CountRefunds(comp_edate.Value.Date, comp_sdate.Value).ToString();
        ch2.Text = cl.CountErrors(comp_edate.Value.Date, comp_sdate.Value).ToString();
        // Runs last because it reads r_netb, net_balance, opening_balance, entrment and the four
        // boxes filled just above.
        cal_nb();
    }

    private void countreports_Load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        refresh();
    }

    /// <summary>
    /// total = balance + r_net - entr, and diff = net - total; neither is rounded. nu_balence =
    /// diff - bi + bo + ch_2 - ch, rounded to two places. For example, net 7, balance 5, r_net 3
    /// and entr 1 give total 7 and diff 0. Then bi 2, bo 1, ch 0 and ch_2 4 give 3.
    /// </summary>
    private void cal_nb()
    {
        double net = 0, r_net = 0, balance = 0, entr = 0, bi = 0, bo = 0, ch = 0, ch_2 = 0;
        double.TryParse(r_netb.Text.ToString(), out r_net);
        double.TryParse(opening_balance.Text.ToString(), out balance);
        double.TryParse(entrment.Text.ToString(), out entr);
        total_balance.Text = (balance + r_net - entr).ToString();
        double.TryParse(net_balance.Text.ToString(), out net);
        double diff = net - (balance + r_net - entr);
        diff_balance.Text = diff.ToString();
        double.TryParse(Bi.Text.ToString(), out bi);
        double.TryParse(Bo.Text.ToString(), out bo);
        double.TryParse(ch1.Text.ToString(), out ch);
        double.TryParse(ch2.Text.ToString(), out ch_2);
        double x = 0;
        x = diff;
        x -= bi;
        x += bo;
        x += ch_2;
        x -= ch;
        nu_balence.Text = Math.Round(x, 2).ToString();
    }

    private void All_t_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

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
    /// Control names, captions, fonts, cell formats and grid column bindings are all fetched from
    /// ResourceStrings.Lookup by numeric id. Layout stays suspended until every control is
    /// configured, and the Load, Paint and Resize handlers are attached at the end.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
        this.date_panel = new Panel();
        this.label1 = new Label();
        this.label2 = new Label();
        this.label3 = new Label();
        this.comp_sdate = new DateTimePicker();
        this.comp_edate = new DateTimePicker();
        this.refresh_btn = new Button();
        this.Bi = new TextBox();
        this.label4 = new Label();
        this.Bo = new TextBox();
        this.label5 = new Label();
        this.nu_balence = new TextBox();
        this.label6 = new Label();
        this.ch2 = new TextBox();
        this.label7 = new Label();
        this.ch1 = new TextBox();
        this.label8 = new Label();
        this.Report_Name = new Label();
        this.tabControl1 = new TabControl();
        this.all_page = new TabPage();
        this.All_t = new DataGridView();
        this.count_page = new TabPage();
        this.label29 = new Label();
        this.label30 = new Label();
        this.diff_balance = new TextBox();
        this.label28 = new Label();
        this.label9 = new Label();
        this.total_balance = new TextBox();
        this.label10 = new Label();
        this.label11 = new Label();
        this.label12 = new Label();
        this.label13 = new Label();
        this.r_panel = new Panel();
        this.r_netb = new TextBox();
        this.label14 = new Label();
        this.r_openb = new TextBox();
        this.label15 = new Label();
        this.r_cashin = new TextBox();
        this.label16 = new Label();
        this.r_cashout = new TextBox();
        this.label17 = new Label();
        this.r_rets = new TextBox();
        this.label18 = new Label();
        this.cp_panel = new Panel();
        this.net_balance = new TextBox();
        this.label19 = new Label();
        this.cp_openb = new TextBox();
        this.cp_cashiin = new TextBox();
        this.cp_cashiout = new TextBox();
        this.label20 = new Label();
        this.cp_rets = new TextBox();
        this.label21 = new Label();
        this.label22 = new Label();
        this.label23 = new Label();
        this.label24 = new Label();
        this.opening_balance = new TextBox();
        this.label25 = new Label();
        this.label26 = new Label();
        this.entrment = new TextBox();
        this.label27 = new Label();
        this.det_page = new TabPage();
        this.Det_t = new DataGridView();
        this.det_col1 = new DataGridViewTextBoxColumn();
        this.det_col2 = new DataGridViewTextBoxColumn();
        this.det_col3 = new DataGridViewTextBoxColumn();
        this.all_col1 = new DataGridViewTextBoxColumn();
        this.all_col2 = new DataGridViewTextBoxColumn();
        this.all_col3 = new DataGridViewTextBoxColumn();
        this.all_col4 = new DataGridViewTextBoxColumn();
        this.all_col5 = new DataGridViewTextBoxColumn();
        this.all_col6 = new DataGridViewTextBoxColumn();
        this.all_col7 = new DataGridViewTextBoxColumn();
        this.all_col8 = new DataGridViewTextBoxColumn();
        this.all_col9 = new DataGridViewTextBoxColumn();
        this.date_panel.SuspendLayout();
        this.tabControl1.SuspendLayout();
        this.all_page.SuspendLayout();
        ((ISupportInitialize)(this.All_t)).BeginInit();
        this.count_page.SuspendLayout();
        this.r_panel.SuspendLayout();
        this.cp_panel.SuspendLayout();
        this.det_page.SuspendLayout();
        ((ISupportInitialize)(this.Det_t)).BeginInit();
        this.SuspendLayout();
        // 
        // date_panel
        // 
        this.date_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.date_panel.BackColor = Color.Transparent;
        this.date_panel.BorderStyle = BorderStyle.Fixed3D;
        this.date_panel.Controls.Add(this.label1);
        this.date_panel.Controls.Add(this.label2);
        this.date_panel.Controls.Add(this.label3);
        this.date_panel.Controls.Add(this.comp_sdate);
        this.date_panel.Controls.Add(this.comp_edate);
        this.date_panel.Location = new Point(415, 72);
        this.date_panel.Name = ResourceStrings.Lookup(507010587);
        this.date_panel.Size = new Size(510, 31);
        this.date_panel.TabIndex = 50;
        this.date_panel.Visible = false;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = Color.Transparent;
        this.label1.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label1.ImeMode = ImeMode.NoControl;
        this.label1.Location = new Point(211, 6);
        this.label1.Name = ResourceStrings.Lookup(507010775);
        this.label1.Size = new Size(33, 13);
        this.label1.TabIndex = 108;
        this.label1.Text = ResourceStrings.Lookup(507010776);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = Color.Transparent;
        this.label2.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label2.ImeMode = ImeMode.NoControl;
        this.label2.Location = new Point(437, 6);
        this.label2.Name = ResourceStrings.Lookup(507003240);
        this.label2.Size = new Size(67, 13);
        this.label2.TabIndex = 101;
        this.label2.Text = ResourceStrings.Lookup(507010740);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = Color.Transparent;
        this.label3.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.label3.ImeMode = ImeMode.NoControl;
        this.label3.Location = new Point(399, 6);
        this.label3.Name = ResourceStrings.Lookup(507010761);
        this.label3.Size = new Size(32, 13);
        this.label3.TabIndex = 107;
        this.label3.Text = ResourceStrings.Lookup(507010810);
        // 
        // comp_sdate
        // 
        this.comp_sdate.Location = new Point(59, 3);
        this.comp_sdate.Name = ResourceStrings.Lookup(507010795);
        this.comp_sdate.RightToLeft = RightToLeft.Yes;
        this.comp_sdate.RightToLeftLayout = true;
        this.comp_sdate.Size = new Size(150, 20);
        this.comp_sdate.TabIndex = 106;
        // 
        // comp_edate
        // 
        this.comp_edate.Location = new Point(247, 3);
        this.comp_edate.Name = ResourceStrings.Lookup(507010330);
        this.comp_edate.RightToLeft = RightToLeft.Yes;
        this.comp_edate.RightToLeftLayout = true;
        this.comp_edate.Size = new Size(150, 20);
        this.comp_edate.TabIndex = 105;
        // 
        // refresh_btn
        // 
        this.refresh_btn.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.refresh_btn.ImeMode = ImeMode.NoControl;
        this.refresh_btn.Location = new Point(45, 44);
        this.refresh_btn.Name = ResourceStrings.Lookup(507007022);
        this.refresh_btn.Size = new Size(53, 25);
        this.refresh_btn.TabIndex = 121;
        this.refresh_btn.Text = ResourceStrings.Lookup(507007057);
        this.refresh_btn.UseVisualStyleBackColor = true;
        this.refresh_btn.Click += new EventHandler(this.Refresh_Click);
        // 
        // Bi
        // 
        this.Bi.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.Bi.Location = new Point(325, 304);
        this.Bi.Name = ResourceStrings.Lookup(507219261);
        this.Bi.ReadOnly = true;
        this.Bi.Size = new Size(139, 20);
        this.Bi.TabIndex = 82;
        this.Bi.TextAlign = HorizontalAlignment.Center;
        // 
        // label4
        // 
        this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label4.AutoSize = true;
        this.label4.Location = new Point(476, 306);
        this.label4.Name = ResourceStrings.Lookup(507012871);
        this.label4.Size = new Size(93, 13);
        this.label4.TabIndex = 81;
        this.label4.Text = ResourceStrings.Lookup(507219243);
        // 
        // Bo
        // 
        this.Bo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.Bo.Location = new Point(325, 381);
        this.Bo.Name = ResourceStrings.Lookup(507219314);
        this.Bo.ReadOnly = true;
        this.Bo.Size = new Size(139, 20);
        this.Bo.TabIndex = 80;
        this.Bo.TextAlign = HorizontalAlignment.Center;
        // 
        // label5
        // 
        this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label5.AutoSize = true;
        this.label5.Location = new Point(476, 384);
        this.label5.Name = ResourceStrings.Lookup(507016963);
        this.label5.Size = new Size(117, 13);
        this.label5.TabIndex = 79;
        this.label5.Text = ResourceStrings.Lookup(507219310);
        // 
        // nu_balence
        // 
        this.nu_balence.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.nu_balence.Location = new Point(68, 357);
        this.nu_balence.Name = ResourceStrings.Lookup(507219387);
        this.nu_balence.ReadOnly = true;
        this.nu_balence.Size = new Size(139, 20);
        this.nu_balence.TabIndex = 84;
        this.nu_balence.TextAlign = HorizontalAlignment.Center;
        // 
        // label6
        // 
        this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label6.AutoSize = true;
        this.label6.Location = new Point(222, 360);
        this.label6.Name = ResourceStrings.Lookup(507016977);
        this.label6.Size = new Size(60, 13);
        this.label6.TabIndex = 83;
        this.label6.Text = ResourceStrings.Lookup(507219372);
        // 
        // ch2
        // 
        this.ch2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.ch2.Location = new Point(325, 427);
        this.ch2.Name = ResourceStrings.Lookup(507219395);
        this.ch2.ReadOnly = true;
        this.ch2.Size = new Size(139, 20);
        this.ch2.TabIndex = 95;
        this.ch2.TextAlign = HorizontalAlignment.Center;
        // 
        // label7
        // 
        this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label7.AutoSize = true;
        this.label7.Location = new Point(476, 420);
        this.label7.Name = ResourceStrings.Lookup(507018229);
        this.label7.Size = new Size(152, 13);
        this.label7.TabIndex = 94;
        this.label7.Text = ResourceStrings.Lookup(507219443);
        // 
        // ch1
        // 
        this.ch1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.ch1.Location = new Point(325, 343);
        this.ch1.Name = ResourceStrings.Lookup(507219004);
        this.ch1.ReadOnly = true;
        this.ch1.Size = new Size(139, 20);
        this.ch1.TabIndex = 93;
        this.ch1.TextAlign = HorizontalAlignment.Center;
        // 
        // label8
        // 
        this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label8.AutoSize = true;
        this.label8.Location = new Point(477, 343);
        this.label8.Name = ResourceStrings.Lookup(507012644);
        this.label8.Size = new Size(151, 13);
        this.label8.TabIndex = 92;
        this.label8.Text = ResourceStrings.Lookup(507218988);
        // 
        // Report_Name
        // 
        this.Report_Name.AutoSize = true;
        this.Report_Name.BackColor = Color.Transparent;
        this.Report_Name.Font = new Font(ResourceStrings.Lookup(507063940), 36F, FontStyle.Bold);
        this.Report_Name.ForeColor = Color.FromArgb(0, 0, 192);
        this.Report_Name.Location = new Point(262, 9);
        this.Report_Name.Name = ResourceStrings.Lookup(507008219);
        this.Report_Name.Size = new Size(359, 60);
        this.Report_Name.TabIndex = 91;
        this.Report_Name.Text = ResourceStrings.Lookup(507219053);
        this.Report_Name.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // tabControl1
        // 
        this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.tabControl1.Controls.Add(this.all_page);
        this.tabControl1.Controls.Add(this.count_page);
        this.tabControl1.Controls.Add(this.det_page);
        this.tabControl1.Location = new Point(26, 103);
        this.tabControl1.Name = ResourceStrings.Lookup(507095626);
        this.tabControl1.RightToLeft = RightToLeft.Yes;
        this.tabControl1.RightToLeftLayout = true;
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new Size(921, 515);
        this.tabControl1.TabIndex = 98;
        // 
        // all_page
        // 
        this.all_page.Controls.Add(this.All_t);
        this.all_page.Location = new Point(4, 22);
        this.all_page.Name = ResourceStrings.Lookup(507095672);
        this.all_page.Padding = new Padding(3);
        this.all_page.Size = new Size(913, 489);
        this.all_page.TabIndex = 0;
        this.all_page.Text = ResourceStrings.Lookup(507219130);
        this.all_page.UseVisualStyleBackColor = true;
        // 
        // All_t
        // 
        this.All_t.AllowUserToAddRows = false;
        this.All_t.AllowUserToDeleteRows = false;
        this.All_t.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.All_t.Columns.AddRange(new DataGridViewColumn[] {
            this.all_col1,
            this.all_col2,
            this.all_col3,
            this.all_col4,
            this.all_col5,
            this.all_col6,
            this.all_col7,
            this.all_col8,
            this.all_col9});
        this.All_t.Dock = DockStyle.Fill;
        this.All_t.Location = new Point(3, 3);
        this.All_t.Name = ResourceStrings.Lookup(507219173);
        this.All_t.ReadOnly = true;
        this.All_t.RightToLeft = RightToLeft.Yes;
        this.All_t.RowHeadersWidth = 5;
        this.All_t.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.All_t.Size = new Size(907, 483);
        this.All_t.TabIndex = 107;
        this.All_t.CellContentClick += new DataGridViewCellEventHandler(this.All_t_CellContentClick);
        // 
        // count_page
        // 
        this.count_page.Controls.Add(this.label29);
        this.count_page.Controls.Add(this.label30);
        this.count_page.Controls.Add(this.diff_balance);
        this.count_page.Controls.Add(this.label28);
        this.count_page.Controls.Add(this.label9);
        this.count_page.Controls.Add(this.total_balance);
        this.count_page.Controls.Add(this.label10);
        this.count_page.Controls.Add(this.label11);
        this.count_page.Controls.Add(this.label4);
        this.count_page.Controls.Add(this.label8);
        this.count_page.Controls.Add(this.label7);
        this.count_page.Controls.Add(this.ch2);
        this.count_page.Controls.Add(this.Bo);
        this.count_page.Controls.Add(this.label12);
        this.count_page.Controls.Add(this.ch1);
        this.count_page.Controls.Add(this.label13);
        this.count_page.Controls.Add(this.label5);
        this.count_page.Controls.Add(this.r_panel);
        this.count_page.Controls.Add(this.cp_panel);
        this.count_page.Controls.Add(this.label24);
        this.count_page.Controls.Add(this.Bi);
        this.count_page.Controls.Add(this.opening_balance);
        this.count_page.Controls.Add(this.nu_balence);
        this.count_page.Controls.Add(this.label6);
        this.count_page.Controls.Add(this.label25);
        this.count_page.Controls.Add(this.label26);
        this.count_page.Controls.Add(this.entrment);
        this.count_page.Controls.Add(this.label27);
        this.count_page.Location = new Point(4, 22);
        this.count_page.Name = ResourceStrings.Lookup(507095766);
        this.count_page.Padding = new Padding(3);
        this.count_page.Size = new Size(913, 489);
        this.count_page.TabIndex = 2;
        this.count_page.Text = ResourceStrings.Lookup(507218719);
        this.count_page.UseVisualStyleBackColor = true;
        // 
        // label29
        // 
        this.label29.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label29.AutoSize = true;
        this.label29.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.label29.Location = new Point(802, 360);
        this.label29.Name = ResourceStrings.Lookup(507051849);
        this.label29.Size = new Size(19, 17);
        this.label29.TabIndex = 99;
        this.label29.Text = ResourceStrings.Lookup(507137738);
        // 
        // label30
        // 
        this.label30.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label30.AutoSize = true;
        this.label30.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.label30.Location = new Point(560, 111);
        this.label30.Name = ResourceStrings.Lookup(507051882);
        this.label30.Size = new Size(14, 17);
        this.label30.TabIndex = 98;
        this.label30.Text = ResourceStrings.Lookup(507008825);
        // 
        // diff_balance
        // 
        this.diff_balance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.diff_balance.Location = new Point(646, 364);
        this.diff_balance.Name = ResourceStrings.Lookup(507218752);
        this.diff_balance.ReadOnly = true;
        this.diff_balance.Size = new Size(139, 20);
        this.diff_balance.TabIndex = 97;
        this.diff_balance.TextAlign = HorizontalAlignment.Center;
        // 
        // label28
        // 
        this.label28.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label28.AutoSize = true;
        this.label28.Location = new Point(833, 364);
        this.label28.Name = ResourceStrings.Lookup(506994381);
        this.label28.Size = new Size(60, 13);
        this.label28.TabIndex = 96;
        this.label28.Text = ResourceStrings.Lookup(507218801);
        // 
        // label9
        // 
        this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label9.AutoSize = true;
        this.label9.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.label9.Location = new Point(162, 119);
        this.label9.Name = ResourceStrings.Lookup(507047999);
        this.label9.Size = new Size(19, 17);
        this.label9.TabIndex = 84;
        this.label9.Text = ResourceStrings.Lookup(507137738);
        // 
        // total_balance
        // 
        this.total_balance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.total_balance.Location = new Point(17, 119);
        this.total_balance.Name = ResourceStrings.Lookup(507218836);
        this.total_balance.ReadOnly = true;
        this.total_balance.Size = new Size(139, 20);
        this.total_balance.TabIndex = 83;
        this.total_balance.TextAlign = HorizontalAlignment.Center;
        // 
        // label10
        // 
        this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label10.AutoSize = true;
        this.label10.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.label10.Location = new Point(358, 219);
        this.label10.Name = ResourceStrings.Lookup(507017782);
        this.label10.Size = new Size(14, 17);
        this.label10.TabIndex = 82;
        this.label10.Text = ResourceStrings.Lookup(507008825);
        // 
        // label11
        // 
        this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label11.AutoSize = true;
        this.label11.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.label11.Location = new Point(325, 35);
        this.label11.Name = ResourceStrings.Lookup(507003468);
        this.label11.Size = new Size(19, 17);
        this.label11.TabIndex = 81;
        this.label11.Text = ResourceStrings.Lookup(507018548);
        // 
        // label12
        // 
        this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label12.AutoSize = true;
        this.label12.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.label12.Location = new Point(453, 111);
        this.label12.Name = ResourceStrings.Lookup(507003889);
        this.label12.Size = new Size(101, 17);
        this.label12.TabIndex = 80;
        this.label12.Text = ResourceStrings.Lookup(507020586);
        // 
        // label13
        // 
        this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label13.AutoSize = true;
        this.label13.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.label13.Location = new Point(845, 111);
        this.label13.Name = ResourceStrings.Lookup(507003296);
        this.label13.Size = new Size(62, 17);
        this.label13.TabIndex = 79;
        this.label13.Text = ResourceStrings.Lookup(507218821);
        // 
        // r_panel
        // 
        this.r_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.r_panel.BorderStyle = BorderStyle.FixedSingle;
        this.r_panel.Controls.Add(this.r_netb);
        this.r_panel.Controls.Add(this.label14);
        this.r_panel.Controls.Add(this.r_openb);
        this.r_panel.Controls.Add(this.label15);
        this.r_panel.Controls.Add(this.r_cashin);
        this.r_panel.Controls.Add(this.label16);
        this.r_panel.Controls.Add(this.r_cashout);
        this.r_panel.Controls.Add(this.label17);
        this.r_panel.Controls.Add(this.r_rets);
        this.r_panel.Controls.Add(this.label18);
        this.r_panel.Location = new Point(184, 55);
        this.r_panel.Name = ResourceStrings.Lookup(507007047);
        this.r_panel.Size = new Size(267, 142);
        this.r_panel.TabIndex = 78;
        // 
        // r_netb
        // 
        this.r_netb.Location = new Point(4, 115);
        this.r_netb.Name = ResourceStrings.Lookup(507218876);
        this.r_netb.ReadOnly = true;
        this.r_netb.Size = new Size(139, 20);
        this.r_netb.TabIndex = 70;
        this.r_netb.TextAlign = HorizontalAlignment.Center;
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new Point(149, 115);
        this.label14.Name = ResourceStrings.Lookup(507003645);
        this.label14.Size = new Size(87, 13);
        this.label14.TabIndex = 69;
        this.label14.Text = ResourceStrings.Lookup(507218859);
        // 
        // r_openb
        // 
        this.r_openb.Location = new Point(4, 83);
        this.r_openb.Name = ResourceStrings.Lookup(507218934);
        this.r_openb.ReadOnly = true;
        this.r_openb.Size = new Size(139, 20);
        this.r_openb.TabIndex = 68;
        this.r_openb.TextAlign = HorizontalAlignment.Center;
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new Point(147, 84);
        this.label15.Name = ResourceStrings.Lookup(507003195);
        this.label15.Size = new Size(116, 13);
        this.label15.TabIndex = 67;
        this.label15.Text = ResourceStrings.Lookup(507218917);
        // 
        // r_cashin
        // 
        this.r_cashin.Location = new Point(4, 58);
        this.r_cashin.Name = ResourceStrings.Lookup(507218484);
        this.r_cashin.ReadOnly = true;
        this.r_cashin.Size = new Size(139, 20);
        this.r_cashin.TabIndex = 66;
        this.r_cashin.TextAlign = HorizontalAlignment.Center;
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new Point(147, 59);
        this.label16.Name = ResourceStrings.Lookup(507003249);
        this.label16.Size = new Size(119, 13);
        this.label16.TabIndex = 65;
        this.label16.Text = ResourceStrings.Lookup(507218467);
        // 
        // r_cashout
        // 
        this.r_cashout.Location = new Point(4, 32);
        this.r_cashout.Name = ResourceStrings.Lookup(507218558);
        this.r_cashout.ReadOnly = true;
        this.r_cashout.Size = new Size(139, 20);
        this.r_cashout.TabIndex = 64;
        this.r_cashout.TextAlign = HorizontalAlignment.Center;
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new Point(146, 36);
        this.label17.Name = ResourceStrings.Lookup(507007871);
        this.label17.Size = new Size(90, 13);
        this.label17.TabIndex = 63;
        this.label17.Text = ResourceStrings.Lookup(507218580);
        // 
        // r_rets
        // 
        this.r_rets.Location = new Point(4, 6);
        this.r_rets.Name = ResourceStrings.Lookup(507218623);
        this.r_rets.ReadOnly = true;
        this.r_rets.Size = new Size(139, 20);
        this.r_rets.TabIndex = 62;
        this.r_rets.TextAlign = HorizontalAlignment.Center;
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new Point(144, 9);
        this.label18.Name = ResourceStrings.Lookup(507005370);
        this.label18.Size = new Size(93, 13);
        this.label18.TabIndex = 61;
        this.label18.Text = ResourceStrings.Lookup(507214093);
        // 
        // cp_panel
        // 
        this.cp_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cp_panel.BorderStyle = BorderStyle.FixedSingle;
        this.cp_panel.Controls.Add(this.net_balance);
        this.cp_panel.Controls.Add(this.label19);
        this.cp_panel.Controls.Add(this.cp_openb);
        this.cp_panel.Controls.Add(this.cp_cashiin);
        this.cp_panel.Controls.Add(this.cp_cashiout);
        this.cp_panel.Controls.Add(this.label20);
        this.cp_panel.Controls.Add(this.cp_rets);
        this.cp_panel.Controls.Add(this.label21);
        this.cp_panel.Controls.Add(this.label22);
        this.cp_panel.Controls.Add(this.label23);
        this.cp_panel.Location = new Point(578, 55);
        this.cp_panel.Name = ResourceStrings.Lookup(507007390);
        this.cp_panel.Size = new Size(267, 153);
        this.cp_panel.TabIndex = 77;
        // 
        // net_balance
        // 
        this.net_balance.Location = new Point(5, 118);
        this.net_balance.Name = ResourceStrings.Lookup(507218603);
        this.net_balance.ReadOnly = true;
        this.net_balance.Size = new Size(139, 20);
        this.net_balance.TabIndex = 60;
        this.net_balance.TextAlign = HorizontalAlignment.Center;
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Location = new Point(150, 121);
        this.label19.Name = ResourceStrings.Lookup(507010528);
        this.label19.Size = new Size(77, 13);
        this.label19.TabIndex = 59;
        this.label19.Text = ResourceStrings.Lookup(507218650);
        // 
        // cp_openb
        // 
        this.cp_openb.Location = new Point(5, 89);
        this.cp_openb.Name = ResourceStrings.Lookup(507218683);
        this.cp_openb.ReadOnly = true;
        this.cp_openb.Size = new Size(139, 20);
        this.cp_openb.TabIndex = 58;
        this.cp_openb.TextAlign = HorizontalAlignment.Center;
        // 
        // cp_cashiin
        // 
        this.cp_cashiin.Location = new Point(5, 60);
        this.cp_cashiin.Name = ResourceStrings.Lookup(507218199);
        this.cp_cashiin.ReadOnly = true;
        this.cp_cashiin.Size = new Size(139, 20);
        this.cp_cashiin.TabIndex = 56;
        this.cp_cashiin.TextAlign = HorizontalAlignment.Center;
        // 
        // cp_cashiout
        // 
        this.cp_cashiout.Location = new Point(5, 34);
        this.cp_cashiout.Name = ResourceStrings.Lookup(507218178);
        this.cp_cashiout.ReadOnly = true;
        this.cp_cashiout.Size = new Size(139, 20);
        this.cp_cashiout.TabIndex = 54;
        this.cp_cashiout.TextAlign = HorizontalAlignment.Center;
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.Location = new Point(148, 37);
        this.label20.Name = ResourceStrings.Lookup(507007096);
        this.label20.Size = new Size(90, 13);
        this.label20.TabIndex = 53;
        this.label20.Text = ResourceStrings.Lookup(507218580);
        // 
        // cp_rets
        // 
        this.cp_rets.Location = new Point(5, 8);
        this.cp_rets.Name = ResourceStrings.Lookup(507218236);
        this.cp_rets.ReadOnly = true;
        this.cp_rets.Size = new Size(139, 20);
        this.cp_rets.TabIndex = 52;
        this.cp_rets.TextAlign = HorizontalAlignment.Center;
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.Location = new Point(150, 11);
        this.label21.Name = ResourceStrings.Lookup(507007306);
        this.label21.Size = new Size(83, 13);
        this.label21.TabIndex = 51;
        this.label21.Text = ResourceStrings.Lookup(507125783);
        // 
        // label22
        // 
        this.label22.AutoSize = true;
        this.label22.Location = new Point(148, 63);
        this.label22.Name = ResourceStrings.Lookup(507005021);
        this.label22.Size = new Size(119, 13);
        this.label22.TabIndex = 55;
        this.label22.Text = ResourceStrings.Lookup(507218467);
        // 
        // label23
        // 
        this.label23.AutoSize = true;
        this.label23.Location = new Point(146, 92);
        this.label23.Name = ResourceStrings.Lookup(507005180);
        this.label23.Size = new Size(116, 13);
        this.label23.TabIndex = 57;
        this.label23.Text = ResourceStrings.Lookup(507218917);
        // 
        // label24
        // 
        this.label24.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label24.AutoSize = true;
        this.label24.Location = new Point(366, 15);
        this.label24.Name = ResourceStrings.Lookup(507005388);
        this.label24.Size = new Size(128, 13);
        this.label24.TabIndex = 73;
        this.label24.Text = ResourceStrings.Lookup(507218220);
        // 
        // opening_balance
        // 
        this.opening_balance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.opening_balance.Location = new Point(221, 12);
        this.opening_balance.Name = ResourceStrings.Lookup(507218279);
        this.opening_balance.ReadOnly = true;
        this.opening_balance.Size = new Size(139, 20);
        this.opening_balance.TabIndex = 74;
        this.opening_balance.TextAlign = HorizontalAlignment.Center;
        // 
        // label25
        // 
        this.label25.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label25.AutoSize = true;
        this.label25.Location = new Point(125, 15);
        this.label25.Name = ResourceStrings.Lookup(507007922);
        this.label25.Size = new Size(90, 13);
        this.label25.TabIndex = 76;
        this.label25.Text = ResourceStrings.Lookup(507218323);
        // 
        // label26
        // 
        this.label26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label26.AutoSize = true;
        this.label26.Location = new Point(221, 200);
        this.label26.Name = ResourceStrings.Lookup(507005026);
        this.label26.Size = new Size(128, 13);
        this.label26.TabIndex = 71;
        this.label26.Text = ResourceStrings.Lookup(507218360);
        // 
        // entrment
        // 
        this.entrment.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.entrment.Location = new Point(213, 218);
        this.entrment.Name = ResourceStrings.Lookup(507218419);
        this.entrment.ReadOnly = true;
        this.entrment.Size = new Size(139, 20);
        this.entrment.TabIndex = 72;
        this.entrment.TextAlign = HorizontalAlignment.Center;
        // 
        // label27
        // 
        this.label27.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label27.AutoSize = true;
        this.label27.Location = new Point(222, 241);
        this.label27.Name = ResourceStrings.Lookup(507017821);
        this.label27.Size = new Size(127, 13);
        this.label27.TabIndex = 75;
        this.label27.Text = ResourceStrings.Lookup(507218415);
        // 
        // det_page
        // 
        this.det_page.Controls.Add(this.Det_t);
        this.det_page.Location = new Point(4, 22);
        this.det_page.Name = ResourceStrings.Lookup(507095684);
        this.det_page.Padding = new Padding(3);
        this.det_page.Size = new Size(913, 489);
        this.det_page.TabIndex = 1;
        this.det_page.Text = ResourceStrings.Lookup(507217976);
        this.det_page.UseVisualStyleBackColor = true;
        // 
        // Det_t
        // 
        this.Det_t.AllowUserToAddRows = false;
        this.Det_t.AllowUserToDeleteRows = false;
        this.Det_t.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Det_t.Columns.AddRange(new DataGridViewColumn[] {
            this.det_col1,
            this.det_col2,
            this.det_col3});
        this.Det_t.Dock = DockStyle.Fill;
        this.Det_t.Location = new Point(3, 3);
        this.Det_t.Name = ResourceStrings.Lookup(507218041);
        this.Det_t.ReadOnly = true;
        this.Det_t.RightToLeft = RightToLeft.Yes;
        this.Det_t.RowHeadersWidth = 5;
        this.Det_t.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.Det_t.Size = new Size(907, 483);
        this.Det_t.TabIndex = 106;
        // 
        // det_col1
        // 
        this.det_col1.DataPropertyName = ResourceStrings.Lookup(507218066);
        this.det_col1.HeaderText = ResourceStrings.Lookup(507218052);
        this.det_col1.Name = ResourceStrings.Lookup(506989967);
        this.det_col1.ReadOnly = true;
        this.det_col1.Width = 250;
        // 
        // det_col2
        // 
        this.det_col2.DataPropertyName = ResourceStrings.Lookup(507012012);
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507006910);
        this.det_col2.DefaultCellStyle = dataGridViewCellStyle1;
        this.det_col2.HeaderText = ResourceStrings.Lookup(507218099);
        this.det_col2.Name = ResourceStrings.Lookup(507218082);
        this.det_col2.ReadOnly = true;
        this.det_col2.Width = 200;
        // 
        // det_col3
        // 
        this.det_col3.DataPropertyName = ResourceStrings.Lookup(506987910);
        dataGridViewCellStyle2.Format = ResourceStrings.Lookup(507006910);
        dataGridViewCellStyle2.NullValue = null;
        this.det_col3.DefaultCellStyle = dataGridViewCellStyle2;
        this.det_col3.HeaderText = ResourceStrings.Lookup(507218130);
        this.det_col3.Name = ResourceStrings.Lookup(507218117);
        this.det_col3.ReadOnly = true;
        this.det_col3.Width = 200;
        // 
        // all_col1
        // 
        this.all_col1.DataPropertyName = ResourceStrings.Lookup(507073698);
        this.all_col1.HeaderText = ResourceStrings.Lookup(507218164);
        this.all_col1.Name = ResourceStrings.Lookup(507218145);
        this.all_col1.ReadOnly = true;
        this.all_col1.Width = 120;
        // 
        // all_col2
        // 
        this.all_col2.DataPropertyName = ResourceStrings.Lookup(507010476);
        this.all_col2.HeaderText = ResourceStrings.Lookup(507229980);
        this.all_col2.Name = ResourceStrings.Lookup(507230015);
        this.all_col2.ReadOnly = true;
        this.all_col2.Width = 120;
        // 
        // all_col3
        // 
        this.all_col3.DataPropertyName = ResourceStrings.Lookup(507218066);
        this.all_col3.HeaderText = ResourceStrings.Lookup(507218052);
        this.all_col3.Name = ResourceStrings.Lookup(507218066);
        this.all_col3.ReadOnly = true;
        this.all_col3.Width = 120;
        // 
        // all_col4
        // 
        this.all_col4.DataPropertyName = ResourceStrings.Lookup(507229998);
        dataGridViewCellStyle3.Format = ResourceStrings.Lookup(506987152);
        this.all_col4.DefaultCellStyle = dataGridViewCellStyle3;
        this.all_col4.HeaderText = ResourceStrings.Lookup(507230044);
        this.all_col4.Name = ResourceStrings.Lookup(507229998);
        this.all_col4.ReadOnly = true;
        // 
        // all_col5
        // 
        this.all_col5.DataPropertyName = ResourceStrings.Lookup(507230079);
        dataGridViewCellStyle4.Format = ResourceStrings.Lookup(506987152);
        dataGridViewCellStyle4.NullValue = null;
        this.all_col5.DefaultCellStyle = dataGridViewCellStyle4;
        this.all_col5.HeaderText = ResourceStrings.Lookup(507230058);
        this.all_col5.Name = ResourceStrings.Lookup(507230079);
        this.all_col5.ReadOnly = true;
        // 
        // all_col6
        // 
        this.all_col6.DataPropertyName = ResourceStrings.Lookup(507230093);
        dataGridViewCellStyle5.Format = ResourceStrings.Lookup(506987152);
        this.all_col6.DefaultCellStyle = dataGridViewCellStyle5;
        this.all_col6.HeaderText = ResourceStrings.Lookup(507230139);
        this.all_col6.Name = ResourceStrings.Lookup(507230093);
        this.all_col6.ReadOnly = true;
        // 
        // all_col7
        // 
        this.all_col7.DataPropertyName = ResourceStrings.Lookup(507230172);
        dataGridViewCellStyle6.Format = ResourceStrings.Lookup(506987152);
        this.all_col7.DefaultCellStyle = dataGridViewCellStyle6;
        this.all_col7.HeaderText = ResourceStrings.Lookup(507230155);
        this.all_col7.Name = ResourceStrings.Lookup(507230172);
        this.all_col7.ReadOnly = true;
        // 
        // all_col8
        // 
        this.all_col8.DataPropertyName = ResourceStrings.Lookup(507230188);
        dataGridViewCellStyle7.Format = ResourceStrings.Lookup(506987152);
        this.all_col8.DefaultCellStyle = dataGridViewCellStyle7;
        this.all_col8.HeaderText = ResourceStrings.Lookup(507229724);
        this.all_col8.Name = ResourceStrings.Lookup(507230188);
        this.all_col8.ReadOnly = true;
        // 
        // all_col9
        // 
        this.all_col9.DataPropertyName = ResourceStrings.Lookup(507229747);
        dataGridViewCellStyle8.Format = ResourceStrings.Lookup(506987152);
        this.all_col9.DefaultCellStyle = dataGridViewCellStyle8;
        this.all_col9.HeaderText = ResourceStrings.Lookup(507229728);
        this.all_col9.Name = ResourceStrings.Lookup(507229747);
        this.all_col9.ReadOnly = true;
        // 
        // ReportForm13
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(975, 630);
        this.Controls.Add(this.refresh_btn);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.Report_Name);
        this.Controls.Add(this.date_panel);
        this.Name = ResourceStrings.Lookup(507229767);
        this.Text = ResourceStrings.Lookup(507229812);
        this.Load += new EventHandler(this.countreports_Load);
        this.Paint += new PaintEventHandler(this.Paint_Back);
        this.Resize += new EventHandler(this.Main_Form_Resize);
        this.date_panel.ResumeLayout(false);
        this.date_panel.PerformLayout();
        this.tabControl1.ResumeLayout(false);
        this.all_page.ResumeLayout(false);
        ((ISupportInitialize)(this.All_t)).EndInit();
        this.count_page.ResumeLayout(false);
        this.count_page.PerformLayout();
        this.r_panel.ResumeLayout(false);
        this.r_panel.PerformLayout();
        this.cp_panel.ResumeLayout(false);
        this.cp_panel.PerformLayout();
        this.det_page.ResumeLayout(false);
        ((ISupportInitialize)(this.Det_t)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
