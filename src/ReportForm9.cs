/*
 * A WinForms report screen that queries invoice totals by optional date range, client and activity
 * filters. Load fills the client and activity lists and toggles each filter checkbox so its
 * handler disables the matching inputs. Client picks flow through cmb_Client into the ClientID
 * field, while activity picks are mirrored into a hidden ID combo by index. btn_show reads these,
 * calls SalesReportService.LoadRangeTotals, binds the first table to the grid and shows the
 * rounded total. Row buttons open an invoice report or a detail form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;


public sealed class ReportForm9 : Form
{
    /// <summary>
    /// Placeholder hint; it equals textBox4's initial Text, and textBox4_Enter compares against it
    /// to know when to clear the box.
    /// </summary>
    string LM = "أكتب هنا جزء من رقم الفاتورة أو اسم العميل";
    /// <summary>
    /// Set by cmb_Client_SelectedIndexChanged and read by btn_show_Click only when the client
    /// checkbox is fully Checked.
    /// </summary>
    int ClientID = 0;
    private IContainer components = null;
    private Panel panel1;
    private CheckBox cb_date;
    private Button btn_show;
    private DateTimePicker dt_to;
    private DataGridView dataview;
    private Button btn_Close;
    private Label label4;
    private TextBox textBox4;
    private Label lblClient;
    private ComboBox cmb_Client;
    private CheckBox cb_Client;
    private Label lblSum;
    private TextBox sum;
    private Panel panel2;
    private Label lblTo;
    private Label lblFrom;
    private DateTimePicker dt_From;
    private DataGridViewTextBoxColumn colInvoiceID;
    private DataGridViewTextBoxColumn colClientName;
    private DataGridViewTextBoxColumn colInvoiceNum;
    private DataGridViewTextBoxColumn col4;
    private DataGridViewTextBoxColumn col5;
    private DataGridViewTextBoxColumn col6;
    private DataGridViewButtonColumn btnView;
    private DataGridViewButtonColumn View_Activity;
    private CheckBox cb_Activity;
    /// <summary>
    /// Hidden list of activity IDs kept index-aligned with cmb_Activity's names, so the selected
    /// name's ID is read from this combo's Text.
    /// </summary>
    private ComboBox cmb_ActivityID;
    private ComboBox cmb_Activity;
    private Label expsum;

    public ReportForm9()
    {
        InitializeComponent();
        if (!ConfigLoader.Options.ShowUnit)
        {
            cmb_Activity.Visible = false;
            cb_Activity.Visible = false;
            // Shrinks the filter panel by the width the hidden activity controls would occupy, so
            // Resize centres it on its visible content.
            panel1.Width -= 275;

        }
    }
    private void Form32_Load(object sender, EventArgs e)
    {
        this.WindowState=FormWindowState.Maximized;
        TotalsCalculator CA = new TotalsCalculator();
        DataSet DataSetObj = CA.ExportAll();
        cmb_Client.DataSource = DataSetObj.Tables[0];
        cmb_Client.DisplayMember = "Name";
        cmb_Client.ValueMember = "ID";
        cmb_Client.SelectedIndex = -1;
        // Setting true then false forces CheckedChanged to fire, leaving the date pickers disabled
        // even though false is already the default.
        cb_date.Checked = true;
        cb_date.Checked = false;
        CustomerRepository c = new CustomerRepository();
        CatalogEntry[] Activities;
        // Names and IDs go into two combos in the same order, so index i in one matches index i in
        // the other.
        Activities=c.LoadFilteredCustomers(new bool[0]);
        foreach(CatalogEntry s in Activities)
        {
            cmb_Activity.Items.Add(s.Name);
            cmb_ActivityID.Items.Add(s.Id);
        }
        cb_Client.Checked = true;
        cb_Client.Checked = false;
        cb_Activity.Checked = true;
        cb_Activity.Checked = false;

    }
    private void Form32_Resize(object sender, EventArgs e)
    {
        expsum.Left = (this.Width - expsum.Width) / 2;
        // expsum sits 20 pixels above panel2: with Height 628 and panel2.Height 26, panel2.Top is
        // 552 and expsum.Top is 532.
        expsum.Top = this.Height - (panel2.Height + 70);
        label4.Left = (this.Width - label4.Width) / 2;
        panel1.Left = (this.Width - panel1.Width) / 2;
        panel2.Left = (this.Width - panel2.Width) / 2;
        panel2.Top = this.Height - (panel2.Height + 50);
        this.Invalidate();
    }
    private void Form32_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float percent = 0f;
            float adding = 0f;
            // The gradient runs from the bottom edge (position 0) to the top edge (position 1).
            LinearGradientBrush br = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend cb = new ColorBlend();
            cb.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            // With percent at 0 the stops are 0, 0, 1, so the fill blends from the second colour
            // at the bottom to the third at the top.
            cb.Positions = new[] { 0, percent, 1 };
            br.InterpolationColors = cb;
            e.Graphics.FillRectangle(br, this.ClientRectangle);
            br.Dispose();
            percent += adding; if ((percent > 1) || (percent < 0)) adding = -adding;
        }
        catch { ;}
    }
    private void btn_Close_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    private void cb_date_CheckedChanged(object sender, EventArgs e)
    {
        if (cb_date.Checked == true)
        {
            dt_From.Enabled = true;
            dt_to.Enabled = true;
        }
        else
        {
            dt_From.Enabled = false;
            dt_to.Enabled = false;
        }
    }
    private void btn_show_Click(object sender, EventArgs e)
    {
        DateTime temp;
        // Reversed ranges are swapped rather than rejected, and the normalized values are written
        // back to the pickers even if validation below returns early.
        if (dt_From.Value > dt_to.Value)
        {
            temp = dt_to.Value;
            dt_to.Value = dt_From.Value;
            dt_From.Value = temp;
        }
        dt_From.Value = dt_From.Value.Date;
        // Widens the end to the last second of its day: a range from day D 09:00 to day D+2 14:00
        // becomes D 00:00:00 to D+2 23:59:59.
        dt_to.Value = dt_to.Value.Date.AddDays(1).AddSeconds(-1);
        if (cb_Client.CheckState == CheckState.Checked && cmb_Client.SelectedIndex == -1)
        {
            cmb_Client.Focus();
            MessageBox.Show("حدد إسم العميل المطلوب الاستعلام عنه");
            return;
        }
        if (cb_Activity.Checked == true && cmb_Activity.SelectedIndex == -1)
        {
            cmb_Activity.Focus();
            MessageBox.Show("حدد المهام المطلوب الاستعلام عنها");
            return;
        }
        int ClientID = 0;
        // An Indeterminate client checkbox leaves ClientID at 0, the same as no client filter.
        if (cb_Client.CheckState == CheckState.Checked)
        {
            ClientID = this.ClientID;
        }
        int ActivityID = 0;
        // An empty or non-numeric hidden ID leaves ActivityID at 0.
        Int32.TryParse(cmb_ActivityID.Text, out ActivityID);
        SalesReportService Inv = new SalesReportService();
        double total;
        dataview.DataSource = Inv.LoadRangeTotals(dt_From.Value, dt_to.Value, cb_date.Checked, ClientID, cb_Client.Checked, ActivityID, cb_Activity.Checked, out total).Tables[0];
        sum.Text = (Math.Round(total, 2)).ToString();
    }
    private void textBox4_Enter(object sender, EventArgs e)
    {
        if (textBox4.Text.ToString() == LM)
        {
            textBox4.ForeColor = System.Drawing.Color.Black;
            textBox4.ResetText();
        }
    }
    private void textBox4_TextChanged(object sender, EventArgs e)
    {
        // Skips text changes made while the box lacks focus, such as the initial placeholder
        // assignment.
        if (textBox4.Focused)
        {
            TotalsCalculator CA = new TotalsCalculator();
            DataSet DataSetObj = CA.SearchTable(textBox4.Text.ToString(), true);
            cmb_Client.DataSource = DataSetObj.Tables[0];
            cmb_Client.DisplayMember = "Name";
            cmb_Client.ValueMember = "ID";
            // When the search matches nothing, leftover typed text is cleared from the combo.
            if (cmb_Client.Items.Count == 0)
                cmb_Client.ResetText();
        }
    }
    private void cmb_Client_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // With no selection SelectedValue is null, so ToString throws; the catch leaves
            // ClientID at its previous value.
            Int32.TryParse(cmb_Client.SelectedValue.ToString(), out ClientID);
        }
        catch
        {}
    }
    /// <summary>
    /// Wired to both CheckedChanged and CheckStateChanged, so one click can run it twice; each
    /// branch only sets state, so repeats are harmless.
    /// </summary>
    private void cb_Client_CheckedChanged(object sender, EventArgs e)
    {
        if (cb_Client.CheckState == CheckState.Checked)
        {
            textBox4.Enabled = true;
            cmb_Client.Enabled = true;
            cmb_Client.ResetText();
        }
        else if (cb_Client.CheckState == CheckState.Unchecked)
        {
            textBox4.Enabled = false;
            cmb_Client.Enabled = false;
            cmb_Client.SelectedIndex = -1;
            cmb_Client.ResetText();
        }
        else
        {
            // The third state disables the client filter and shows a fixed label in the combo in
            // place of a client name.
            textBox4.Enabled = false;
            cmb_Client.Enabled = false;
            cmb_Client.SelectedIndex = -1;
            cmb_Client.Text = "بدون";
        }

    }
    private void dataview_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on the header row report RowIndex -1 and are ignored.
        if (e.RowIndex == -1)
            return;
        if (dataview.Columns[e.ColumnIndex].Name.ToString() == "btnView")
        {
            int id = 0;
            Int32.TryParse(dataview.Rows[e.RowIndex].Cells["InvoiceNum"].Value.ToString(), out id);
            // A missing or non-numeric invoice number parses to 0 and is treated as a row without
            // an invoice.
            if (id == 0)
            {
                MessageBox.Show("لايوجد فاتورة في هذا السطر");
                return;
            }
            int invID = 0;
            Int32.TryParse(dataview.Rows[e.RowIndex].Cells["InvoiceID"].Value.ToString(), out invID);
            SaleRepository3 cry = new SaleRepository3();
            cry.ShowReport(cry.GetNumberWithRetry(id), invID, AppState.Settings.Level2);
        }
        else if (dataview.Columns[e.ColumnIndex].Name.ToString() == "View_Activity")
        {
            int invID = 0;
            Int32.TryParse(dataview.Rows[e.RowIndex].Cells["InvoiceID"].Value.ToString(), out invID);
            DetailForm FA = new DetailForm(invID,false);
            FA.Show();
        }

    }
    private void dataview_KeyDown(object sender, KeyEventArgs e)
    {
    }
    private void dataview_Paint(object sender, PaintEventArgs e)
    {
    }
    private void cb_Activity_CheckedChanged(object sender, EventArgs e)
    {
        if (cb_Activity.Checked)
        {
            cmb_Activity.Enabled = true;
            // Activity and client filters are mutually exclusive: checking activity clears and
            // locks the client checkbox until activity is unchecked.
            cb_Client.Checked = false;
            cb_Client.Enabled = false;
        }
        else
        {
            cmb_Activity.Enabled = false;
            cmb_Activity.SelectedIndex = -1;
            cb_Client.Enabled = true;
        }
    }
    private void cmb_Activity_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The two combos copy each other's index; the echo stops because assigning an index a
        // combo already holds raises no further event.
        cmb_ActivityID.SelectedIndex = cmb_Activity.SelectedIndex;
    }

    private void cmb_ActivityID_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmb_Activity.SelectedIndex = cmb_ActivityID.SelectedIndex;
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
    /// Builds and lays out the controls; cb_Client is three-state, the grid's InvoiceID and
    /// InvoiceNum columns are the names dataview_CellClick reads, and panel1's Paint is wired to
    /// the empty dataview_Paint handler.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        this.panel1 = new Panel();
        this.cb_Activity = new CheckBox();
        this.cmb_ActivityID = new ComboBox();
        this.cmb_Activity = new ComboBox();
        this.lblTo = new Label();
        this.lblFrom = new Label();
        this.dt_From = new DateTimePicker();
        this.cb_Client = new CheckBox();
        this.cb_date = new CheckBox();
        this.textBox4 = new TextBox();
        this.btn_show = new Button();
        this.lblClient = new Label();
        this.cmb_Client = new ComboBox();
        this.dt_to = new DateTimePicker();
        this.dataview = new DataGridView();
        this.colInvoiceID = new DataGridViewTextBoxColumn();
        this.colClientName = new DataGridViewTextBoxColumn();
        this.colInvoiceNum = new DataGridViewTextBoxColumn();
        this.col4 = new DataGridViewTextBoxColumn();
        this.col5 = new DataGridViewTextBoxColumn();
        this.col6 = new DataGridViewTextBoxColumn();
        this.btnView = new DataGridViewButtonColumn();
        this.View_Activity = new DataGridViewButtonColumn();
        this.btn_Close = new Button();
        this.label4 = new Label();
        this.lblSum = new Label();
        this.sum = new TextBox();
        this.panel2 = new Panel();
        this.expsum = new Label();
        this.panel1.SuspendLayout();
        ((ISupportInitialize)this.dataview).BeginInit();
        this.panel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.panel1.BackColor = Color.Transparent;
        this.panel1.BorderStyle = BorderStyle.Fixed3D;
        this.panel1.Controls.Add(this.cb_Activity);
        this.panel1.Controls.Add(this.cmb_ActivityID);
        this.panel1.Controls.Add(this.cmb_Activity);
        this.panel1.Controls.Add(this.lblTo);
        this.panel1.Controls.Add(this.lblFrom);
        this.panel1.Controls.Add(this.dt_From);
        this.panel1.Controls.Add(this.cb_Client);
        this.panel1.Controls.Add(this.cb_date);
        this.panel1.Controls.Add(this.textBox4);
        this.panel1.Controls.Add(this.btn_show);
        this.panel1.Controls.Add(this.lblClient);
        this.panel1.Controls.Add(this.cmb_Client);
        this.panel1.Controls.Add(this.dt_to);
        this.panel1.Location = new Point(134, 60);
        this.panel1.Name = ResourceStrings.Lookup(507010587);
        this.panel1.Size = new Size(800, 63);
        this.panel1.TabIndex = 49;
        this.panel1.Paint += new PaintEventHandler(this.dataview_Paint);
        // 
        // cb_Activity
        // 
        this.cb_Activity.AutoSize = true;
        this.cb_Activity.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.cb_Activity.Location = new Point(688, 6);
        this.cb_Activity.Name = ResourceStrings.Lookup(507084795);
        this.cb_Activity.RightToLeft = RightToLeft.Yes;
        this.cb_Activity.Size = new Size(104, 17);
        this.cb_Activity.TabIndex = 137;
        this.cb_Activity.Text = ResourceStrings.Lookup(506988562);
        this.cb_Activity.UseVisualStyleBackColor = true;
        this.cb_Activity.CheckedChanged += new EventHandler(this.cb_Activity_CheckedChanged);
        // 
        // cmb_ActivityID
        // 
        this.cmb_ActivityID.FormattingEnabled = true;
        this.cmb_ActivityID.Location = new Point(517, 5);
        this.cmb_ActivityID.Name = ResourceStrings.Lookup(507049645);
        this.cmb_ActivityID.RightToLeft = RightToLeft.Yes;
        this.cmb_ActivityID.Size = new Size(10, 21);
        this.cmb_ActivityID.TabIndex = 135;
        this.cmb_ActivityID.Visible = false;
        this.cmb_ActivityID.SelectedIndexChanged += new EventHandler(this.cmb_ActivityID_SelectedIndexChanged);
        // 
        // cmb_Activity
        // 
        this.cmb_Activity.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_Activity.FormattingEnabled = true;
        this.cmb_Activity.Location = new Point(493, 4);
        this.cmb_Activity.Name = ResourceStrings.Lookup(507049688);
        this.cmb_Activity.RightToLeft = RightToLeft.Yes;
        this.cmb_Activity.Size = new Size(189, 21);
        this.cmb_Activity.TabIndex = 136;
        this.cmb_Activity.SelectedIndexChanged += new EventHandler(this.cmb_Activity_SelectedIndexChanged);
        // 
        // lblTo
        // 
        this.lblTo.AutoSize = true;
        this.lblTo.BackColor = Color.Transparent;
        this.lblTo.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblTo.ImeMode = ImeMode.NoControl;
        this.lblTo.Location = new Point(219, 40);
        this.lblTo.Name = ResourceStrings.Lookup(507010775);
        this.lblTo.Size = new Size(33, 13);
        this.lblTo.TabIndex = 127;
        this.lblTo.Text = ResourceStrings.Lookup(507010776);
        // 
        // lblFrom
        // 
        this.lblFrom.AutoSize = true;
        this.lblFrom.BackColor = Color.Transparent;
        this.lblFrom.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblFrom.ImeMode = ImeMode.NoControl;
        this.lblFrom.Location = new Point(407, 40);
        this.lblFrom.Name = ResourceStrings.Lookup(507010761);
        this.lblFrom.Size = new Size(32, 13);
        this.lblFrom.TabIndex = 126;
        this.lblFrom.Text = ResourceStrings.Lookup(507010810);
        // 
        // dt_From
        // 
        this.dt_From.Location = new Point(255, 37);
        this.dt_From.Name = ResourceStrings.Lookup(507010330);
        this.dt_From.RightToLeft = RightToLeft.Yes;
        this.dt_From.RightToLeftLayout = true;
        this.dt_From.Size = new Size(150, 20);
        this.dt_From.TabIndex = 125;
        // 
        // cb_Client
        // 
        this.cb_Client.AutoSize = true;
        this.cb_Client.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.cb_Client.Location = new Point(431, 10);
        this.cb_Client.Name = ResourceStrings.Lookup(507012103);
        this.cb_Client.RightToLeft = RightToLeft.Yes;
        this.cb_Client.Size = new Size(53, 17);
        this.cb_Client.TabIndex = 122;
        this.cb_Client.Text = ResourceStrings.Lookup(507012104);
        this.cb_Client.ThreeState = true;
        this.cb_Client.UseVisualStyleBackColor = true;
        this.cb_Client.CheckedChanged += new EventHandler(this.cb_Client_CheckedChanged);
        this.cb_Client.CheckStateChanged += new EventHandler(this.cb_Client_CheckedChanged);
        // 
        // cb_date
        // 
        this.cb_date.AutoSize = true;
        this.cb_date.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.cb_date.Location = new Point(439, 39);
        this.cb_date.Name = ResourceStrings.Lookup(507010693);
        this.cb_date.RightToLeft = RightToLeft.Yes;
        this.cb_date.Size = new Size(77, 17);
        this.cb_date.TabIndex = 120;
        this.cb_date.Text = ResourceStrings.Lookup(507035413);
        this.cb_date.UseVisualStyleBackColor = true;
        this.cb_date.CheckedChanged += new EventHandler(this.cb_date_CheckedChanged);
        // 
        // textBox4
        // 
        this.textBox4.ForeColor = Color.Gray;
        this.textBox4.Location = new Point(257, 7);
        this.textBox4.Name = ResourceStrings.Lookup(507012176);
        this.textBox4.Size = new Size(162, 20);
        this.textBox4.TabIndex = 99;
        this.textBox4.Text = "أكتب هنا جزء من رقم الفاتورة أو اسم العميل";
        this.textBox4.TextAlign = HorizontalAlignment.Center;
        this.textBox4.TextChanged += new EventHandler(this.textBox4_TextChanged);
        this.textBox4.Enter += new EventHandler(this.textBox4_Enter);
        // 
        // btn_show
        // 
        this.btn_show.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btn_show.ImeMode = ImeMode.NoControl;
        this.btn_show.Location = new Point(7, 35);
        this.btn_show.Name = ResourceStrings.Lookup(507007022);
        this.btn_show.Size = new Size(53, 25);
        this.btn_show.TabIndex = 121;
        this.btn_show.Text = ResourceStrings.Lookup(507007057);
        this.btn_show.UseVisualStyleBackColor = true;
        this.btn_show.Click += new EventHandler(this.btn_show_Click);
        // 
        // lblClient
        // 
        this.lblClient.AutoSize = true;
        this.lblClient.BackColor = Color.Transparent;
        this.lblClient.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblClient.ImeMode = ImeMode.NoControl;
        this.lblClient.Location = new Point(206, 10);
        this.lblClient.Name = ResourceStrings.Lookup(507003240);
        this.lblClient.Size = new Size(50, 13);
        this.lblClient.TabIndex = 101;
        this.lblClient.Text = ResourceStrings.Lookup(507012175);
        // 
        // cmb_Client
        // 
        this.cmb_Client.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.cmb_Client.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cmb_Client.FormattingEnabled = true;
        this.cmb_Client.Location = new Point(7, 6);
        this.cmb_Client.Name = "Name";
        this.cmb_Client.RightToLeft = RightToLeft.Yes;
        this.cmb_Client.Size = new Size(196, 21);
        this.cmb_Client.TabIndex = 0;
        this.cmb_Client.SelectedIndexChanged += new EventHandler(this.cmb_Client_SelectedIndexChanged);
        // 
        // dt_to
        // 
        this.dt_to.Location = new Point(63, 37);
        this.dt_to.Name = ResourceStrings.Lookup(507010795);
        this.dt_to.RightToLeft = RightToLeft.Yes;
        this.dt_to.RightToLeftLayout = true;
        this.dt_to.Size = new Size(150, 20);
        this.dt_to.TabIndex = 106;
        // 
        // dataview
        // 
        this.dataview.AllowUserToAddRows = false;
        this.dataview.AllowUserToDeleteRows = false;
        this.dataview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dataview.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataview.Columns.AddRange(new DataGridViewColumn[] { this.colInvoiceID, this.colClientName, this.colInvoiceNum, this.col4, this.col5, this.col6, this.btnView, this.View_Activity });
        this.dataview.Location = new Point(37, 131);
        this.dataview.Name = ResourceStrings.Lookup(507012196);
        this.dataview.ReadOnly = true;
        this.dataview.RightToLeft = RightToLeft.Yes;
        this.dataview.RowHeadersWidth = 5;
        this.dataview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataview.Size = new Size(1002, 391);
        this.dataview.TabIndex = 48;
        this.dataview.CellClick += new DataGridViewCellEventHandler(this.dataview_CellClick);
        // 
        // colInvoiceID
        // 
        this.colInvoiceID.DataPropertyName = "ID";
        this.colInvoiceID.HeaderText = ResourceStrings.Lookup(507011897);
        this.colInvoiceID.Name = "InvoiceID";
        this.colInvoiceID.ReadOnly = true;
        this.colInvoiceID.Visible = false;
        // 
        // colClientName
        // 
        this.colClientName.DataPropertyName = "Name";
        this.colClientName.HeaderText = ResourceStrings.Lookup(507010168);
        this.colClientName.Name = ResourceStrings.Lookup(507011883);
        this.colClientName.ReadOnly = true;
        this.colClientName.Width = 200;
        // 
        // colInvoiceNum
        // 
        this.colInvoiceNum.DataPropertyName = ResourceStrings.Lookup(507011992);
        this.colInvoiceNum.HeaderText = ResourceStrings.Lookup(507011981);
        this.colInvoiceNum.Name = "InvoiceNum";
        this.colInvoiceNum.ReadOnly = true;
        // 
        // col4
        // 
        this.col4.DataPropertyName = ResourceStrings.Lookup(507007819);
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507007162);
        this.col4.DefaultCellStyle = dataGridViewCellStyle1;
        this.col4.HeaderText = ResourceStrings.Lookup(507007147);
        this.col4.Name = ResourceStrings.Lookup(507084297);
        this.col4.ReadOnly = true;
        // 
        // col5
        // 
        this.col5.DataPropertyName = ResourceStrings.Lookup(507012093);
        this.col5.HeaderText = ResourceStrings.Lookup(507012048);
        this.col5.Name = ResourceStrings.Lookup(507084345);
        this.col5.ReadOnly = true;
        // 
        // col6
        // 
        this.col6.DataPropertyName = ResourceStrings.Lookup(507020664);
        this.col6.HeaderText = ResourceStrings.Lookup(507245627);
        this.col6.MinimumWidth = 80;
        this.col6.Name = ResourceStrings.Lookup(507016737);
        this.col6.ReadOnly = true;
        // 
        // btnView
        // 
        this.btnView.HeaderText = "";
        this.btnView.Name = "btnView";
        this.btnView.ReadOnly = true;
        this.btnView.Text = ResourceStrings.Lookup(507012067);
        this.btnView.UseColumnTextForButtonValue = true;
        // 
        // View_Activity
        // 
        this.View_Activity.HeaderText = "";
        this.View_Activity.Name = "View_Activity";
        this.View_Activity.ReadOnly = true;
        this.View_Activity.Resizable = DataGridViewTriState.True;
        this.View_Activity.SortMode = DataGridViewColumnSortMode.Automatic;
        this.View_Activity.Text = ResourceStrings.Lookup(507011586);
        this.View_Activity.UseColumnTextForButtonValue = true;
        this.View_Activity.Width = 120;
        // 
        // btn_Close
        // 
        this.btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btn_Close.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.btn_Close.Location = new Point(37, 538);
        this.btn_Close.Name = ResourceStrings.Lookup(507012255);
        this.btn_Close.Size = new Size(112, 35);
        this.btn_Close.TabIndex = 47;
        this.btn_Close.Text = ResourceStrings.Lookup(507012226);
        this.btn_Close.UseVisualStyleBackColor = true;
        this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.BackColor = Color.Transparent;
        this.label4.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.label4.ForeColor = Color.Black;
        this.label4.Location = new Point(438, 12);
        this.label4.Name = ResourceStrings.Lookup(507008219);
        this.label4.Size = new Size(180, 43);
        this.label4.TabIndex = 50;
        this.label4.Text = ResourceStrings.Lookup(507245658);
        this.label4.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblSum
        // 
        this.lblSum.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.lblSum.AutoSize = true;
        this.lblSum.BackColor = Color.Transparent;
        this.lblSum.ImeMode = ImeMode.NoControl;
        this.lblSum.Location = new Point(119, 9);
        this.lblSum.Name = ResourceStrings.Lookup(507003645);
        this.lblSum.Size = new Size(73, 13);
        this.lblSum.TabIndex = 126;
        this.lblSum.Text = ResourceStrings.Lookup(507012302);
        // 
        // sum
        // 
        this.sum.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.sum.BackColor = Color.White;
        this.sum.Location = new Point(3, 4);
        this.sum.Name = ResourceStrings.Lookup(507012335);
        this.sum.ReadOnly = true;
        this.sum.Size = new Size(110, 20);
        this.sum.TabIndex = 125;
        this.sum.TabStop = false;
        this.sum.TextAlign = HorizontalAlignment.Center;
        // 
        // panel2
        // 
        this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.panel2.BackColor = Color.Transparent;
        this.panel2.Controls.Add(this.lblSum);
        this.panel2.Controls.Add(this.sum);
        this.panel2.Location = new Point(545, 532);
        this.panel2.Name = ResourceStrings.Lookup(507011859);
        this.panel2.Size = new Size(198, 26);
        this.panel2.TabIndex = 129;
        // 
        // expsum
        // 
        this.expsum.Anchor = AnchorStyles.Bottom;
        this.expsum.AutoSize = true;
        this.expsum.BackColor = Color.Transparent;
        this.expsum.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.expsum.ImeMode = ImeMode.NoControl;
        this.expsum.Location = new Point(326, 567);
        this.expsum.Name = ResourceStrings.Lookup(507021291);
        this.expsum.Size = new Size(513, 13);
        this.expsum.TabIndex = 175;
        this.expsum.Text = ResourceStrings.Lookup(507245689);
        // 
        // ReportForm9
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1080, 589);
        this.Controls.Add(this.expsum);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.dataview);
        this.Controls.Add(this.btn_Close);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507245326);
        this.Text = ResourceStrings.Lookup(507245658);
        this.Load += new EventHandler(this.Form32_Load);
        this.Paint += new PaintEventHandler(this.Form32_Paint);
        this.KeyDown += new KeyEventHandler(this.dataview_KeyDown);
        this.Resize += new EventHandler(this.Form32_Resize);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((ISupportInitialize)this.dataview).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
