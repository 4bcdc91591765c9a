/*
 * A Windows Forms screen that lists usage records and their per-customer invoice rows, and prints
 * them as a paged text report. Branch names and their ids sit in two combo boxes that share item
 * order. The hidden id combo's text is parsed as the branch id for every query. Each query in the
 * lower grid records its kind in print and, for single records, the record number in show_report.
 * printDocument1_PrintPage reads those two fields and runs the same query again, so the printed
 * listing matches the last query made on screen. printRow carries the resume point from one
 * printed page to the next.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

/// <summary>
/// Every data read creates a fresh ReportDataAccess4 and binds the first table of the returned
/// DataSet straight to a grid.
/// </summary>
public sealed class ReportForm19 : Form
{
    /// <summary>
    /// Upper grid of records. Its "Num" column supplies the record number for the detail queries.
    /// </summary>
    private DataGridView dataGridView1;
    private Label label1;
    private Label label14;
    private DateTimePicker dateTimePicker2;
    private DateTimePicker dateTimePicker1;
    private Button btnSearch0;
    private Label label4;
    private Label label2;
    /// <summary>
    /// Lower grid. Each of the three detail queries replaces its DataSource.
    /// </summary>
    private DataGridView dataGridView2;
    private Button btn2;
    private Label label5;
    private Label label6;
    private DateTimePicker dateTimePicker3;
    private DateTimePicker dateTimePicker4;
    private Button btnSearch1;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private TabPage tabPage3;
    private Label label3;
    private Label label15;
    private Button AbbreviationEdit;
    private PrintDocument printDocument1;
    private Label label13;
    /// <summary>
    /// Hidden list of branch ids whose items line up by index with the names in txtNameBranchs. Its
    /// Text is what every query parses as the branch id.
    /// </summary>
    private ComboBox cmbNameBranchs;
    private ComboBox txtNameBranchs;
    private Button btnSearch;
    /// <summary>
    /// Hidden list of customer ids whose items line up by index with the names in cmbComponent.
    /// </summary>
    private ComboBox txtComponent;
    private ComboBox cmbComponent;
    /// <summary>
    /// When checked, printing keeps only rows whose Recipient equals the customer name shown in
    /// cmbComponent.
    /// </summary>
    private CheckBox chkDetailedMove;
    private DataGridViewTextBoxColumn Num;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
    private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
    /// <summary>
    /// When checked, each printed row is followed by its detail lines from a second query.
    /// </summary>
    private CheckBox checkBox2;
    private DataGridViewTextBoxColumn Id;
    private DataGridViewTextBoxColumn UserName;
    private DataGridViewTextBoxColumn DateTimeBooking;
    private DataGridViewTextBoxColumn txtComment;
    private DataGridViewTextBoxColumn lblEmployeeId;
    private DataGridViewTextBoxColumn lblDefine;

    /// <summary>
    /// Selects the printed query: 0 means nothing has been chosen and printing does nothing, 1 is a
    /// single record, 2 is a date range, and any other value is the per-branch listing.
    /// </summary>
    private int print = 0;

    /// <summary>
    /// Record number last picked in the upper grid. Print mode 1 uses it.
    /// </summary>
    private int show_report = 0;

    /// <summary>
    /// Row of the printed listing at which the next page starts.
    /// </summary>
    private int printRow = 0;

    /// <summary>
    /// Disposed in Dispose only when it is not null.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Only builds the controls. Data loads later, in the Load handler.
    /// </summary>
    public ReportForm19()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Fills the branch lists, sets the current level as the branch, loads that level's customers
    /// and runs the first unfiltered search.
    /// </summary>
    private void UserControlACX_Load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;

        //فرع محدد
        ItemRecord2[] items = new ItemRepository2().GetAllItems();
        foreach (ItemRecord2 item in items)
        {
            txtNameBranchs.Items.Add(item.Name);
            // Names and ids are added in the same loop, so index i in one list always matches
            // index i in the other.
            cmbNameBranchs.Items.Add(item.Id);
        }
        cmbNameBranchs.Text = EntryRepository.GetCurrentLevel().ToString();


        // The checkbox is set to true and then to false, so CheckedChanged fires at least once.
        // That leaves cmbComponent disabled with no selection.
        chkDetailedMove.Checked = true;
        chkDetailedMove.Checked = false;
        cmbType_SelectedIndexChanged(EntryRepository.GetCurrentLevel());


        // In any mode other than 1 the branch name list is disabled, which keeps the branch fixed
        // at the current level.
        if (ItemGateway.GetMode() != 1)
        {
            txtNameBranchs.Enabled = false;
        }

        btnSearch_Click();
    }

    /// <summary>
    /// Not an event handler despite its name. It fills the visible customer names and hidden ids
    /// for one level in matching order, then clears the typed text so no customer appears chosen.
    /// </summary>
    private void cmbType_SelectedIndexChanged(int levelId)
    {
        cmbComponent.Items.Clear();
        txtComponent.Items.Clear();

        CredentialReader cCux = new CredentialReader();
        Customer[] cCuxInfo = cCux.GetCustomers(levelId, 1);

        foreach (Customer cCuxInfor in cCuxInfo)
        {
            cmbComponent.Items.Add(cCuxInfor.Name);

            txtComponent.Items.Add(cCuxInfor.Id);
        }

        cmbComponent.ResetText();
    }

    /// <summary>
    /// Overload used on load, on branch change and by the show-all button. It passes true and sends
    /// the pickers' values as they are, without swapping or day normalization. If the branch text
    /// is not numeric, TryParse leaves the id at 0.
    /// </summary>
    private void btnSearch_Click()
    {
        ReportDataAccess4 cServices = new ReportDataAccess4();
        int branchId = 0;
        int.TryParse(cmbNameBranchs.Text.ToString(), out branchId);
        double total = 0;
        System.Data.DataTable table = cServices.GetUsageStatistics(true, branchId, dateTimePicker1.Value, dateTimePicker2.Value, out total).Tables[0];

        try
        {

            // A binding exception is swallowed, and the grid keeps its previous data.
            dataGridView1.DataSource = table;
        }
        catch
        {


        }

    }

    /// <summary>
    /// Filtered search over whole days. It passes false, unlike the parameterless overload.
    /// </summary>
    private void btnSearch_Click(object sender, EventArgs e)
    {

        // Check if the first date is greater than the second

        if (dateTimePicker2.Value < dateTimePicker1.Value)
        {

            // Swap the Value of the DateTimePickers
            DateTime temp = dateTimePicker2.Value;
            // The swap guarantees that the start date is not later than the end date before
            // normalizing.
            dateTimePicker2.Value = dateTimePicker1.Value;
            dateTimePicker1.Value = temp;


        }

        // Example: a start of day D at 14:20 becomes D 00:00:00, and an end on day E at 09:00
        // becomes E 23:59:59. Both the first and the last day are then fully included.
        dateTimePicker1.Value = dateTimePicker1.Value.Date;

        dateTimePicker2.Value = dateTimePicker2.Value.Date.AddDays(1).AddSeconds(-1);

        int branchId = 0;
        int.TryParse(cmbNameBranchs.Text.ToString(), out branchId);
        ReportDataAccess4 cServices = new ReportDataAccess4();
        double total = 0;
        System.Data.DataTable table = cServices.GetUsageStatistics(false, branchId, dateTimePicker1.Value, dateTimePicker2.Value, out total).Tables[0];
        try
        {
            dataGridView1.DataSource = table;
        }
        catch
        {


        }
    }

    /// <summary>
    /// Loads the detail rows of the clicked record and records it as print mode 1, so printing
    /// reproduces this selection. Header clicks, where RowIndex is -1, are ignored.
    /// </summary>
    private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            int Id = 0;
            int.TryParse(dataGridView1.Rows[e.RowIndex].Cells["Num"].Value.ToString(), out Id);
            ReportDataAccess4 cServices = new ReportDataAccess4();

            dataGridView2.DataSource = cServices.GetRowsByTotal(Id).Tables[0];
            label15.Text = "فاتورة سير رقم ::" + Id.ToString();
            show_report = Id;
            print = 1;
        }
    }

    /// <summary>
    /// Centers the title label horizontally and repaints, so the background gradient is redrawn at
    /// the new size.
    /// </summary>
    private void UserControlACX_Resize(object sender, EventArgs e)
    {
        label4.Left = (this.Width - label4.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// Fills the client area with a vertical gradient that runs from the bottom to the top. The Red
    /// brush endpoints are replaced by the three RuntimeFlags colors through InterpolationColors. x
    /// and stepSize are locals, so they start at 0 on every paint.
    /// </summary>
    private void UserControlACX_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float x = 0f;
            float stepSize = 0f; // this controls the speed of the change
            LinearGradientBrush linGrBrush = new LinearGradientBrush(
                new Point(0, ClientSize.Height),
                new Point(0, 0),
                Color.Red, Color.Red);

            ColorBlend cb = new ColorBlend();
            cb.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };

            cb.Positions = new float[] { 0f, x, 1f };
            linGrBrush.InterpolationColors = cb;
            e.Graphics.FillRectangle(linGrBrush, this.ClientRectangle);
            // The brush is disposed on each paint, so no brush outlives one repaint.
            linGrBrush.Dispose();

            x += stepSize;
            if (x > 1f || x < 0f)
                stepSize = -stepSize;
        }
        catch
        {
        }
    }

    private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

    }

    /// <summary>
    /// Wired to dataGridView1.CellEnter, so moving onto an upper-grid row, by keyboard or by mouse,
    /// loads the same details as a click.
    /// </summary>
    private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            int Id = 0;
            int.TryParse(dataGridView1.Rows[e.RowIndex].Cells["Num"].Value.ToString(), out Id);
            ReportDataAccess4 cServices = new ReportDataAccess4();

            dataGridView2.DataSource = cServices.GetRowsByTotal(Id).Tables[0];
            label15.Text = "فاتورة سير رقم ::" + Id.ToString();
            show_report = Id;
            print = 1;
        }
    }

    /// <summary>
    /// Date-range detail query on the second tab, with the same swap and whole-day normalization as
    /// the filtered search. The summary text returned through the out parameter is appended to the
    /// caption. It sets print mode 2.
    /// </summary>
    private void btn2_Click(object sender, EventArgs e)
    {
        ReportDataAccess4 cServices = new ReportDataAccess4();
        if (dateTimePicker4.Value < dateTimePicker3.Value)
        {
            DateTime t = dateTimePicker4.Value;
            dateTimePicker4.Value = dateTimePicker3.Value;
            dateTimePicker3.Value = t;
        }

        dateTimePicker3.Value = dateTimePicker3.Value.Date;
        dateTimePicker4.Value = dateTimePicker4.Value.Date.AddDays(1).AddSeconds(-1);

        int branchId = 0;
        int.TryParse(cmbNameBranchs.Text.ToString(), out branchId);
        string total_counter_str = string.Empty;
        dataGridView2.DataSource = cServices.GetPeriodRowsWithLabel(dateTimePicker3.Value, dateTimePicker4.Value, branchId, out total_counter_str).Tables[0];
        label15.Text = " نسبة من / " + dateTimePicker3.Value.Date.ToShortDateString() + ResourceStrings.Lookup(507008510) + dateTimePicker4.Value.Date.ToShortDateString() + ResourceStrings.Lookup(507008510) + total_counter_str;
        print = 2;
    }

    /// <summary>
    /// Per-branch listing on the third tab. It sets print mode 3, which printing treats like any
    /// value other than 1 or 2.
    /// </summary>
    private void btnSearch1_Click(object sender, EventArgs e)
    {
        ReportDataAccess4 cServices = new ReportDataAccess4();

        int branchId = 0;
        int.TryParse(cmbNameBranchs.Text.ToString(), out branchId);
        dataGridView2.DataSource = cServices.GetRowsByYear(branchId).Tables[0];
        label15.Text = "كشف مدرجة بأسماء العملاء والفواتير";
        print = 3;
    }

    /// <summary>
    /// Printing needs a customer when the customer filter is on. txtComponent's index mirrors
    /// cmbComponent's, so -1 means no customer is selected.
    /// </summary>
    private void AbbreviationEdit_Click(object sender, EventArgs e)
    {
        if (chkDetailedMove.Checked == true && txtComponent.SelectedIndex == -1)
        {
            MessageBox.Show("حدد النوع");
        }
        else if (print != 0)
        {
            // Resetting printRow makes each print job start at the first row instead of where the
            // previous job stopped.
            printRow = 0;
            printDocument1.Print();
        }
    }

    /// <summary>
    /// Runs once per page. Each page queries the data again and redraws the company and branch
    /// header before continuing from printRow. Y positions accumulate in the page's drawing units,
    /// while the fonts are sized in millimetres.
    /// </summary>
    private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
    {

        // Rows that do not fit above the bottom margin are continued on the next page, which
        // starts again with the header. HasMorePages ends false once every row is drawn.
        e.HasMorePages = true;
        StringFormat Farmat = new StringFormat(0, 1);
        Farmat.Alignment = StringAlignment.Near;
        Farmat.LineAlignment = StringAlignment.Near;
        Farmat.SetDigitSubstitution(1, System.Drawing.StringDigitSubstitute.Traditional);
        Farmat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        Font font_7 = new Font("Arial", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font font_8 = new Font("Arial", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font font_10 = new Font("Arial", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font font_10b = new Font("Arial", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font font_13 = new Font("Arial", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font font_13b = new Font("Arial", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font font_15 = new Font("Arial", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font font_15b = new Font("Arial", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font font_20 = new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font font_20b = new Font("Arial", 7, FontStyle.Bold, GraphicsUnit.Millimeter);

        FormDataStore cSettings = new FormDataStore();



        int yAxisContentsDIY = 10;
        e.Graphics.DrawString(cSettings.LoadRecord().Name, font_10b, Brushes.Black, 220, yAxisContentsDIY, Farmat);
        yAxisContentsDIY = yAxisContentsDIY + 20;
        e.Graphics.DrawString(txtNameBranchs.Text.ToString(), font_10b, Brushes.Black, 200, yAxisContentsDIY, Farmat);
        yAxisContentsDIY = yAxisContentsDIY + 20;



        ReportDataAccess4 cServices = new ReportDataAccess4();
        DataTable dtsarter = new DataTable();
        int branchId = 0;
        int.TryParse(cmbNameBranchs.Text.ToString(), out branchId);

        if (print == 1)
        {

            dtsarter = cServices.GetRowsByTotal(show_report).Tables[0];
            e.Graphics.DrawString("رقم الفاتورة : " + show_report, font_10, Brushes.Black, 240, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 20;
        }
        else if (print == 2)
        {
            // The range is swapped and normalized again in case the pickers changed after the
            // query. Normalizing is idempotent: an end already at E 23:59:59 gives E again and
            // then E 23:59:59.
            if (dateTimePicker4.Value < dateTimePicker3.Value)
            {
                DateTime t = dateTimePicker4.Value;
                dateTimePicker4.Value = dateTimePicker3.Value;
                dateTimePicker3.Value = t;
            }

            dateTimePicker3.Value = dateTimePicker3.Value.Date;
            dateTimePicker4.Value = dateTimePicker4.Value.Date.AddDays(1).AddSeconds(-1);

            string periodLabel = string.Empty;
            dtsarter = cServices.GetPeriodRowsWithLabel(dateTimePicker3.Value, dateTimePicker4.Value, branchId, out periodLabel).Tables[0];
            e.Graphics.DrawString("بيان بالفواتير حسب التاريخ    ", font_10b, Brushes.Black, 260, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 25;
            e.Graphics.DrawString("تبدأ من ", font_10, Brushes.Black, 280, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString(DateFormatter.FormatDate(dateTimePicker3.Value), font_10, Brushes.Black, 240, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 20;
            e.Graphics.DrawString("وتنتهي في", font_10, Brushes.Black, 280, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString(DateFormatter.FormatDate(dateTimePicker4.Value), font_10, Brushes.Black, 240, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 20;
            e.Graphics.DrawString(periodLabel, font_10b, Brushes.Black, 240, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 20;
            yAxisContentsDIY = yAxisContentsDIY + 20;
        }
        else
        {
            dtsarter = cServices.GetRowsByYear(branchId).Tables[0];
            e.Graphics.DrawString("بيان بالفواتير حسب العميل    ", font_10b, Brushes.Black, 260, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 20;
        }

        yAxisContentsDIY = yAxisContentsDIY + 8;
        e.Graphics.DrawString(ResourceStrings.Lookup(507035426), font_10b, Brushes.Black, 285, yAxisContentsDIY, Farmat);
        int ss = dtsarter.Rows.Count;
        // Filtered-out rows are skipped before the space check, so they take up no room on the
        // page.
        for (int i = printRow; i < ss; i++)
        {
            if (chkDetailedMove.Checked == true)
            {
                if (dtsarter.Rows[i]["Recipient"].ToString() != cmbComponent.Text.ToString())
                    continue;
            }

            // Each row block needs six 21-unit lines plus 10, which is 136 units. Example: with y
            // at 880 and a margin bottom of 1000, 880 + 136 = 1016 exceeds 1000, so this row
            // starts the next page. The i > printRow condition makes sure each page draws at least
            // one row.
            if (i > printRow && yAxisContentsDIY + 21 * 6 + 10 > e.MarginBounds.Bottom)
            {
                printRow = i;
                e.HasMorePages = true;
                return;
            }

            // A separator precedes every row except index 0. This includes the first row on a
            // continued page.
            if (i != 0)
            {
                yAxisContentsDIY = yAxisContentsDIY + 21;
                e.Graphics.DrawString("=====================================", font_10b, Brushes.Black, 285, yAxisContentsDIY, Farmat);
            }

            yAxisContentsDIY = yAxisContentsDIY + 21;

            e.Graphics.DrawString("اسم العميل", font_10b, Brushes.Black, 280, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString("=", font_10b, Brushes.Black, 190, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString(dtsarter.Rows[i]["Recipient"].ToString(), font_10b, Brushes.Black, 182, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 21;
            e.Graphics.DrawString("رقم فاتورة ", font_10b, Brushes.Black, 280, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString("=", font_10b, Brushes.Black, 130, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString(dtsarter.Rows[i][ResourceStrings.Lookup(507012093)].ToString(), font_10b, Brushes.Black, 120, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 21;
            e.Graphics.DrawString("الثمن الاجمالي ", font_10b, Brushes.Black, 280, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString("=", font_10b, Brushes.Black, 130, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString(dtsarter.Rows[i]["Total"].ToString(), font_10b, Brushes.Black, 120, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 21;
            e.Graphics.DrawString("رقم الموظف", font_10b, Brushes.Black, 280, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString("=", font_10b, Brushes.Black, 130, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString(dtsarter.Rows[i]["Employee_Id"].ToString(), font_10b, Brushes.Black, 120, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 21;
            e.Graphics.DrawString(ResourceStrings.Lookup(507011066), font_10b, Brushes.Black, 280, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString("=", font_10b, Brushes.Black, 130, yAxisContentsDIY, Farmat);
            e.Graphics.DrawString(dtsarter.Rows[i][ResourceStrings.Lookup(507475831)].ToString(), font_10b, Brushes.Black, 120, yAxisContentsDIY, Farmat);
            yAxisContentsDIY = yAxisContentsDIY + 10;
            if (checkBox2.Checked == true)
            {
                yAxisContentsDIY = yAxisContentsDIY + 5;
                e.Graphics.DrawString("التفاصيل : ", font_10b, Brushes.Black, 285, yAxisContentsDIY, Farmat);
                yAxisContentsDIY = yAxisContentsDIY + 15;
                DataTable dtarter_showMove = new DataTable();
                // Emp_Seq keys the detail query. int.Parse throws if the cell text is empty or not
                // an integer.
                int Numbers = int.Parse(dtsarter.Rows[i]["Emp_Seq"].ToString());

                if (print == 1)
                {
                    dtarter_showMove = cServices.GetRowsByRange(show_report, Numbers).Tables[0];
                }

                else if (print == 2)
                {
                    // The same whole-day bounds as the range header are applied before the per-row
                    // query.
                    dateTimePicker3.Value = dateTimePicker3.Value.Date;
                    dateTimePicker4.Value = dateTimePicker4.Value.Date.AddDays(1).AddSeconds(-1);
                    dtarter_showMove = cServices.GetPeriodRowsByCode(dateTimePicker3.Value, dateTimePicker4.Value, branchId, Numbers).Tables[0];
                }

                else
                {
                    dtarter_showMove = cServices.GetRowsByMonth(branchId, Numbers).Tables[0];
                }

                int ssss = dtarter_showMove.Rows.Count;

                for (int j = 0; j < ssss; j++)
                {
                    e.Graphics.DrawString(dtarter_showMove.Rows[j]["Name"].ToString(), font_10, Brushes.Black, 280, yAxisContentsDIY, Farmat);
                    e.Graphics.DrawString(dtarter_showMove.Rows[j]["Quantity"].ToString(), font_10, Brushes.Black, 120, yAxisContentsDIY, Farmat);
                    e.Graphics.DrawString(dtarter_showMove.Rows[j][ResourceStrings.Lookup(507012093)].ToString(), font_10, Brushes.Black, 90, yAxisContentsDIY, Farmat);

                    yAxisContentsDIY = yAxisContentsDIY + 21;
                }
            }
        }

        // The closing line and the timestamp appear only on the last page, because earlier pages
        // return inside the loop.
        yAxisContentsDIY = yAxisContentsDIY + 18;
        e.Graphics.DrawString(ResourceStrings.Lookup(507035426), font_10b, Brushes.Black, 285, yAxisContentsDIY, Farmat);
        yAxisContentsDIY = yAxisContentsDIY + 18;
        e.Graphics.DrawString(DateTime.Now.ToString(), font_10, Brushes.Black, 280, yAxisContentsDIY, Farmat);

        // Ends the job. This statement is reached only after every remaining row has been drawn.
        e.HasMorePages = false;

    }

    /// <summary>
    /// Wired to the visible branch names. Copying the index to the hidden id list raises that
    /// list's own handler, which reloads the data.
    /// </summary>
    private void cmbNameBranchs_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbNameBranchs.SelectedIndex = txtNameBranchs.SelectedIndex;
    }

    /// <summary>
    /// Copying the index back does not loop, because a ComboBox raises SelectedIndexChanged only
    /// when the index actually changes. int.Parse requires the selected id text to be numeric.
    /// </summary>
    private void cmbNameBranchs_SelectedIndexChanged_1(object sender, EventArgs e)
    {
        txtNameBranchs.SelectedIndex = cmbNameBranchs.SelectedIndex;
        cmbType_SelectedIndexChanged(int.Parse(cmbNameBranchs.Text.ToString()));
        btnSearch_Click();
    }

    /// <summary>
    /// Wired only to the show-all button's Click event and not to the picker itself, so changing
    /// the picker alone runs no query.
    /// </summary>
    private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
    {
        btnSearch_Click();
    }

    /// <summary>
    /// This handler and the next keep the customer name and id lists on the same index.
    /// </summary>
    private void cmbComponent_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtComponent.SelectedIndex = cmbComponent.SelectedIndex;
    }

    private void txtComponent_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbComponent.SelectedIndex = txtComponent.SelectedIndex;
    }

    /// <summary>
    /// With the filter off, the customer is cleared, so neither the print check nor the row filter
    /// applies.
    /// </summary>
    private void chkDetailedMove_CheckedChanged(object sender, EventArgs e)
    {
        cmbComponent.Enabled = chkDetailedMove.Checked;
        if (!chkDetailedMove.Checked)
            cmbComponent.SelectedIndex = -1;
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
    /// Designer layout. The upper grid's CellClick, CellContentClick and CellEnter are wired to
    /// handlers named for both grids. The show-all button runs dateTimePicker2_ValueChanged. The id
    /// combo boxes are 10 pixels wide and hidden. The column names and captions come from
    /// ResourceStrings lookups.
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
        this.dataGridView1 = new DataGridView();
        this.Num = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
        this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
        this.label1 = new Label();
        this.label14 = new Label();
        this.dateTimePicker2 = new DateTimePicker();
        this.dateTimePicker1 = new DateTimePicker();
        this.btnSearch0 = new Button();
        this.label4 = new Label();
        this.label2 = new Label();
        this.dataGridView2 = new DataGridView();
        this.btn2 = new Button();
        this.label5 = new Label();
        this.label6 = new Label();
        this.dateTimePicker3 = new DateTimePicker();
        this.dateTimePicker4 = new DateTimePicker();
        this.btnSearch1 = new Button();
        this.tabControl1 = new TabControl();
        this.tabPage1 = new TabPage();
        this.btnSearch = new Button();
        this.tabPage2 = new TabPage();
        this.label3 = new Label();
        this.tabPage3 = new TabPage();
        this.label15 = new Label();
        this.AbbreviationEdit = new Button();
        this.printDocument1 = new PrintDocument();
        this.label13 = new Label();
        this.cmbNameBranchs = new ComboBox();
        this.txtNameBranchs = new ComboBox();
        this.txtComponent = new ComboBox();
        this.cmbComponent = new ComboBox();
        this.chkDetailedMove = new CheckBox();
        this.checkBox2 = new CheckBox();
        this.Id = new DataGridViewTextBoxColumn();
        this.UserName = new DataGridViewTextBoxColumn();
        this.DateTimeBooking = new DataGridViewTextBoxColumn();
        this.txtComment = new DataGridViewTextBoxColumn();
        this.lblEmployeeId = new DataGridViewTextBoxColumn();
        this.lblDefine = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)(this.dataGridView1)).BeginInit();
        ((ISupportInitialize)(this.dataGridView2)).BeginInit();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.SuspendLayout();
        //
        // dataGridView1
        //
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Num,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewCheckBoxColumn1});
        this.dataGridView1.Location = new Point(6, 40);
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RightToLeft = RightToLeft.Yes;
        this.dataGridView1.RowHeadersWidth = 5;
        this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new Size(921, 201);
        this.dataGridView1.TabIndex = 2;
        this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
        this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
        //
        // Num
        //
        this.Num.DataPropertyName = ResourceStrings.Lookup(507097015);
        this.Num.HeaderText = ResourceStrings.Lookup(507049941);
        this.Num.Name = "Num";
        this.Num.ReadOnly = true;
        this.Num.Width = 40;
        //
        // dataGridViewTextBoxColumn1
        //
        this.dataGridViewTextBoxColumn1.DataPropertyName = ResourceStrings.Lookup(507010106);
        this.dataGridViewTextBoxColumn1.HeaderText = ResourceStrings.Lookup(507096997);
        this.dataGridViewTextBoxColumn1.Name = ResourceStrings.Lookup(507007814);
        this.dataGridViewTextBoxColumn1.ReadOnly = true;
        this.dataGridViewTextBoxColumn1.Width = 80;
        //
        // dataGridViewTextBoxColumn2
        //
        this.dataGridViewTextBoxColumn2.DataPropertyName = ResourceStrings.Lookup(506988526);
        this.dataGridViewTextBoxColumn2.HeaderText = ResourceStrings.Lookup(507032264);
        this.dataGridViewTextBoxColumn2.Name = ResourceStrings.Lookup(507097054);
        this.dataGridViewTextBoxColumn2.ReadOnly = true;
        //
        // dataGridViewTextBoxColumn3
        //
        this.dataGridViewTextBoxColumn3.DataPropertyName = ResourceStrings.Lookup(507097024);
        this.dataGridViewTextBoxColumn3.HeaderText = ResourceStrings.Lookup(507097072);
        this.dataGridViewTextBoxColumn3.Name = ResourceStrings.Lookup(507097057);
        this.dataGridViewTextBoxColumn3.ReadOnly = true;
        //
        // dataGridViewTextBoxColumn4
        //
        this.dataGridViewTextBoxColumn4.DataPropertyName = ResourceStrings.Lookup(507096595);
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507007162);
        dataGridViewCellStyle1.NullValue = null;
        this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridViewTextBoxColumn4.HeaderText = ResourceStrings.Lookup(507096578);
        this.dataGridViewTextBoxColumn4.Name = ResourceStrings.Lookup(507096611);
        this.dataGridViewTextBoxColumn4.ReadOnly = true;
        this.dataGridViewTextBoxColumn4.Width = 80;
        //
        // dataGridViewTextBoxColumn5
        //
        this.dataGridViewTextBoxColumn5.DataPropertyName = ResourceStrings.Lookup(507096661);
        dataGridViewCellStyle2.Format = ResourceStrings.Lookup(507093355);
        dataGridViewCellStyle2.NullValue = null;
        this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle2;
        this.dataGridViewTextBoxColumn5.HeaderText = ResourceStrings.Lookup(507096644);
        this.dataGridViewTextBoxColumn5.Name = ResourceStrings.Lookup(507096697);
        this.dataGridViewTextBoxColumn5.ReadOnly = true;
        this.dataGridViewTextBoxColumn5.Width = 70;
        //
        // dataGridViewTextBoxColumn6
        //
        this.dataGridViewTextBoxColumn6.DataPropertyName = "Recipient";
        this.dataGridViewTextBoxColumn6.HeaderText = ResourceStrings.Lookup(507096683);
        this.dataGridViewTextBoxColumn6.Name = ResourceStrings.Lookup(507096714);
        this.dataGridViewTextBoxColumn6.ReadOnly = true;
        //
        // dataGridViewTextBoxColumn7
        //
        this.dataGridViewTextBoxColumn7.DataPropertyName = ResourceStrings.Lookup(506988020);
        dataGridViewCellStyle3.Format = ResourceStrings.Lookup(506987608);
        dataGridViewCellStyle3.NullValue = null;
        this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle3;
        this.dataGridViewTextBoxColumn7.HeaderText = ResourceStrings.Lookup(507096764);
        this.dataGridViewTextBoxColumn7.Name = ResourceStrings.Lookup(507096799);
        this.dataGridViewTextBoxColumn7.ReadOnly = true;
        this.dataGridViewTextBoxColumn7.Visible = false;
        this.dataGridViewTextBoxColumn7.Width = 80;
        //
        // dataGridViewTextBoxColumn8
        //
        this.dataGridViewTextBoxColumn8.DataPropertyName = ResourceStrings.Lookup(507096782);
        this.dataGridViewTextBoxColumn8.HeaderText = ResourceStrings.Lookup(507096816);
        this.dataGridViewTextBoxColumn8.Name = ResourceStrings.Lookup(507096782);
        this.dataGridViewTextBoxColumn8.ReadOnly = true;
        this.dataGridViewTextBoxColumn8.Visible = false;
        this.dataGridViewTextBoxColumn8.Width = 90;
        //
        // dataGridViewTextBoxColumn9
        //
        this.dataGridViewTextBoxColumn9.DataPropertyName = ResourceStrings.Lookup(507096813);
        this.dataGridViewTextBoxColumn9.HeaderText = ResourceStrings.Lookup(507096350);
        this.dataGridViewTextBoxColumn9.Name = ResourceStrings.Lookup(507096371);
        this.dataGridViewTextBoxColumn9.ReadOnly = true;
        this.dataGridViewTextBoxColumn9.Visible = false;
        this.dataGridViewTextBoxColumn9.Width = 80;
        //
        // dataGridViewTextBoxColumn10
        //
        this.dataGridViewTextBoxColumn10.DataPropertyName = ResourceStrings.Lookup(507096357);
        this.dataGridViewTextBoxColumn10.HeaderText = ResourceStrings.Lookup(507096357);
        this.dataGridViewTextBoxColumn10.Name = ResourceStrings.Lookup(507096357);
        this.dataGridViewTextBoxColumn10.ReadOnly = true;
        this.dataGridViewTextBoxColumn10.Visible = false;
        //
        // dataGridViewTextBoxColumn11
        //
        this.dataGridViewTextBoxColumn11.DataPropertyName = ResourceStrings.Lookup(507096407);
        dataGridViewCellStyle4.Format = ResourceStrings.Lookup(507007162);
        dataGridViewCellStyle4.NullValue = null;
        this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle4;
        this.dataGridViewTextBoxColumn11.HeaderText = ResourceStrings.Lookup(507096391);
        this.dataGridViewTextBoxColumn11.Name = ResourceStrings.Lookup(507096420);
        this.dataGridViewTextBoxColumn11.ReadOnly = true;
        this.dataGridViewTextBoxColumn11.Width = 80;
        //
        // dataGridViewTextBoxColumn12
        //
        this.dataGridViewTextBoxColumn12.DataPropertyName = ResourceStrings.Lookup(507096471);
        dataGridViewCellStyle5.Format = ResourceStrings.Lookup(507093355);
        dataGridViewCellStyle5.NullValue = null;
        this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle5;
        this.dataGridViewTextBoxColumn12.HeaderText = ResourceStrings.Lookup(507096455);
        this.dataGridViewTextBoxColumn12.Name = ResourceStrings.Lookup(507096504);
        this.dataGridViewTextBoxColumn12.ReadOnly = true;
        this.dataGridViewTextBoxColumn12.Width = 70;
        //
        // dataGridViewTextBoxColumn13
        //
        this.dataGridViewTextBoxColumn13.DataPropertyName = ResourceStrings.Lookup(507096491);
        this.dataGridViewTextBoxColumn13.HeaderText = ResourceStrings.Lookup(507096538);
        this.dataGridViewTextBoxColumn13.Name = ResourceStrings.Lookup(507096573);
        this.dataGridViewTextBoxColumn13.ReadOnly = true;
        this.dataGridViewTextBoxColumn13.Visible = false;
        //
        // dataGridViewCheckBoxColumn1
        //
        this.dataGridViewCheckBoxColumn1.DataPropertyName = ResourceStrings.Lookup(507114950);
        this.dataGridViewCheckBoxColumn1.HeaderText = ResourceStrings.Lookup(507096556);
        this.dataGridViewCheckBoxColumn1.Name = ResourceStrings.Lookup(507096071);
        this.dataGridViewCheckBoxColumn1.ReadOnly = true;
        this.dataGridViewCheckBoxColumn1.Resizable = DataGridViewTriState.True;
        this.dataGridViewCheckBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
        this.dataGridViewCheckBoxColumn1.Width = 90;
        //
        // label1
        //
        this.label1.AutoSize = true;
        this.label1.BackColor = Color.Transparent;
        this.label1.Font = new Font("Arial", 8F, FontStyle.Bold);
        this.label1.Location = new Point(631, 15);
        this.label1.Name = "label1";
        this.label1.Size = new Size(30, 13);
        this.label1.TabIndex = 18;
        this.label1.Text = ResourceStrings.Lookup(507072853);
        //
        // label14
        //
        this.label14.AutoSize = true;
        this.label14.BackColor = Color.Transparent;
        this.label14.Font = new Font("Arial", 8F, FontStyle.Bold);
        this.label14.Location = new Point(820, 15);
        this.label14.Name = "label14";
        this.label14.Size = new Size(26, 13);
        this.label14.TabIndex = 17;
        this.label14.Text = ResourceStrings.Lookup(507072836);
        //
        // dateTimePicker2
        //
        this.dateTimePicker2.Location = new Point(474, 11);
        this.dateTimePicker2.Name = ResourceStrings.Lookup(507096228);
        this.dateTimePicker2.RightToLeft = RightToLeft.Yes;
        this.dateTimePicker2.RightToLeftLayout = true;
        this.dateTimePicker2.Size = new Size(151, 20);
        this.dateTimePicker2.TabIndex = 16;
        //
        // dateTimePicker1
        //
        this.dateTimePicker1.Location = new Point(664, 11);
        this.dateTimePicker1.Name = ResourceStrings.Lookup(507096255);
        this.dateTimePicker1.RightToLeft = RightToLeft.Yes;
        this.dateTimePicker1.RightToLeftLayout = true;
        this.dateTimePicker1.Size = new Size(150, 20);
        this.dateTimePicker1.TabIndex = 15;
        //
        // btnSearch0
        //
        this.btnSearch0.Font = new Font("Arial", 10F, FontStyle.Bold);
        this.btnSearch0.Location = new Point(418, 10);
        this.btnSearch0.Name = "btnSearch0";
        this.btnSearch0.RightToLeft = RightToLeft.No;
        this.btnSearch0.Size = new Size(53, 24);
        this.btnSearch0.TabIndex = 52;
        this.btnSearch0.Text = ResourceStrings.Lookup(507007057);
        this.btnSearch0.UseVisualStyleBackColor = true;
        this.btnSearch0.Click += new EventHandler(this.btnSearch_Click);
        //
        // label4
        //
        this.label4.AutoSize = true;
        this.label4.BackColor = Color.Transparent;
        this.label4.Font = new Font(ResourceStrings.Lookup(507008215), 20F, FontStyle.Bold);
        this.label4.Location = new Point(496, 9);
        this.label4.Name = "label4";
        this.label4.Size = new Size(217, 32);
        this.label4.TabIndex = 55;
        this.label4.Text = "سجل الفواتير \"الكوبون\"  ";
        //
        // label2
        //
        this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.label2.AutoSize = true;
        this.label2.BackColor = Color.Transparent;
        this.label2.Font = new Font("Arial", 8F, FontStyle.Bold);
        this.label2.Location = new Point(852, 15);
        this.label2.Name = "label2";
        this.label2.Size = new Size(52, 13);
        this.label2.TabIndex = 56;
        this.label2.Text = ResourceStrings.Lookup(507096145);
        //
        // dataGridView2
        //
        this.dataGridView2.AllowUserToAddRows = false;
        this.dataGridView2.AllowUserToDeleteRows = false;
        this.dataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.dataGridView2.ColumnHeadersHeight = 30;
        this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.UserName,
            this.DateTimeBooking,
            this.txtComment,
            this.lblEmployeeId,
            this.lblDefine});
        this.dataGridView2.Location = new Point(523, 383);
        this.dataGridView2.MultiSelect = false;
        this.dataGridView2.Name = "dataGridView2";
        this.dataGridView2.ReadOnly = true;
        this.dataGridView2.RightToLeft = RightToLeft.Yes;
        this.dataGridView2.RowHeadersWidth = 4;
        this.dataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView2.Size = new Size(642, 118);
        this.dataGridView2.TabIndex = 54;
        //
        // btn2
        //
        this.btn2.Font = new Font("Arial", 10F, FontStyle.Bold);
        this.btn2.Location = new Point(365, 90);
        this.btn2.Name = ResourceStrings.Lookup(507072807);
        this.btn2.RightToLeft = RightToLeft.No;
        this.btn2.Size = new Size(53, 26);
        this.btn2.TabIndex = 60;
        this.btn2.Text = ResourceStrings.Lookup(507007057);
        this.btn2.UseVisualStyleBackColor = true;
        this.btn2.Click += new EventHandler(this.btn2_Click);
        //
        // label5
        //
        this.label5.AutoSize = true;
        this.label5.Font = new Font("Arial", 8F, FontStyle.Bold);
        this.label5.Location = new Point(585, 97);
        this.label5.Name = ResourceStrings.Lookup(507010775);
        this.label5.Size = new Size(30, 13);
        this.label5.TabIndex = 59;
        this.label5.Text = ResourceStrings.Lookup(507072853);
        //
        // label6
        //
        this.label6.AutoSize = true;
        this.label6.Font = new Font("Arial", 8F, FontStyle.Bold);
        this.label6.Location = new Point(772, 97);
        this.label6.Name = ResourceStrings.Lookup(507005180);
        this.label6.Size = new Size(26, 13);
        this.label6.TabIndex = 58;
        this.label6.Text = ResourceStrings.Lookup(507072836);
        //
        // dateTimePicker3
        //
        this.dateTimePicker3.Location = new Point(617, 93);
        this.dateTimePicker3.Name = ResourceStrings.Lookup(507072841);
        this.dateTimePicker3.RightToLeft = RightToLeft.Yes;
        this.dateTimePicker3.RightToLeftLayout = true;
        this.dateTimePicker3.Size = new Size(151, 20);
        this.dateTimePicker3.TabIndex = 57;
        //
        // dateTimePicker4
        //
        this.dateTimePicker4.Location = new Point(424, 93);
        this.dateTimePicker4.Name = ResourceStrings.Lookup(507072895);
        this.dateTimePicker4.RightToLeft = RightToLeft.Yes;
        this.dateTimePicker4.RightToLeftLayout = true;
        this.dateTimePicker4.Size = new Size(150, 20);
        this.dateTimePicker4.TabIndex = 56;
        //
        // btnSearch1
        //
        this.btnSearch1.Font = new Font("Arial", 10F, FontStyle.Bold);
        this.btnSearch1.Location = new Point(385, 93);
        this.btnSearch1.Name = "btnSearch1";
        this.btnSearch1.Size = new Size(232, 34);
        this.btnSearch1.TabIndex = 61;
        this.btnSearch1.Text = ResourceStrings.Lookup(507475899);
        this.btnSearch1.UseVisualStyleBackColor = true;
        this.btnSearch1.Click += new EventHandler(this.btnSearch1_Click);
        //
        // tabControl1
        //
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Location = new Point(224, 52);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.RightToLeft = RightToLeft.Yes;
        this.tabControl1.RightToLeftLayout = true;
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new Size(941, 269);
        this.tabControl1.TabIndex = 63;
        //
        // tabPage1
        //
        this.tabPage1.Controls.Add(this.btnSearch);
        this.tabPage1.Controls.Add(this.dataGridView1);
        this.tabPage1.Controls.Add(this.btnSearch0);
        this.tabPage1.Controls.Add(this.dateTimePicker1);
        this.tabPage1.Controls.Add(this.label1);
        this.tabPage1.Controls.Add(this.label2);
        this.tabPage1.Controls.Add(this.dateTimePicker2);
        this.tabPage1.Controls.Add(this.label14);
        this.tabPage1.Location = new Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new Padding(3);
        this.tabPage1.Size = new Size(933, 243);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "فواتير كوبون سريرية مسجلة";
        this.tabPage1.UseVisualStyleBackColor = true;
        //
        // btnSearch
        //
        this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnSearch.Font = new Font("Arial", 9F, FontStyle.Bold);
        this.btnSearch.Location = new Point(196, 6);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new Size(125, 27);
        this.btnSearch.TabIndex = 161;
        this.btnSearch.Text = "إظهار الفواتير الكل";
        this.btnSearch.UseVisualStyleBackColor = true;
        this.btnSearch.Click += new EventHandler(this.dateTimePicker2_ValueChanged);
        //
        // tabPage2
        //
        this.tabPage2.Controls.Add(this.label3);
        this.tabPage2.Controls.Add(this.btn2);
        this.tabPage2.Controls.Add(this.label5);
        this.tabPage2.Controls.Add(this.dateTimePicker3);
        this.tabPage2.Controls.Add(this.label6);
        this.tabPage2.Controls.Add(this.dateTimePicker4);
        this.tabPage2.Location = new Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new Padding(3);
        this.tabPage2.Size = new Size(933, 243);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "حركات الكوبونات السريرية حسب التاريخ";
        this.tabPage2.UseVisualStyleBackColor = true;
        //
        // label3
        //
        this.label3.AutoSize = true;
        this.label3.Font = new Font("Arial", 8F, FontStyle.Bold);
        this.label3.Location = new Point(637, 56);
        this.label3.Name = "label3";
        this.label3.Size = new Size(147, 13);
        this.label3.TabIndex = 62;
        this.label3.Text = "حركة الكوبونات مابين التاريخ";
        //
        // tabPage3
        //
        this.tabPage3.Controls.Add(this.btnSearch1);
        this.tabPage3.Location = new Point(4, 22);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Padding = new Padding(3);
        this.tabPage3.Size = new Size(933, 243);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Text = "كشف مجمل";
        this.tabPage3.UseVisualStyleBackColor = true;
        //
        // label15
        //
        this.label15.AutoSize = true;
        this.label15.BackColor = Color.Transparent;
        this.label15.Font = new Font("Arial", 8F, FontStyle.Bold);
        this.label15.Location = new Point(967, 328);
        this.label15.Name = ResourceStrings.Lookup(507072952);
        this.label15.Size = new Size(72, 13);
        this.label15.TabIndex = 57;
        this.label15.Text = ResourceStrings.Lookup(507072983);
        //
        // AbbreviationEdit
        //
        this.AbbreviationEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.AbbreviationEdit.Font = new Font("Arial", 10F, FontStyle.Bold);
        this.AbbreviationEdit.Location = new Point(324, 456);
        this.AbbreviationEdit.Name = "AbbreviationEdit";
        this.AbbreviationEdit.Size = new Size(173, 34);
        this.AbbreviationEdit.TabIndex = 62;
        this.AbbreviationEdit.Text = "طباعة كشف الكوبونات السريرية المسجلة";
        this.AbbreviationEdit.UseVisualStyleBackColor = true;
        this.AbbreviationEdit.Click += new EventHandler(this.AbbreviationEdit_Click);
        //
        // printDocument1
        //
        this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
        //
        // label13
        //
        this.label13.AutoSize = true;
        this.label13.BackColor = Color.Transparent;
        this.label13.Font = new Font("Arial", 8F, FontStyle.Bold);
        this.label13.ImeMode = ImeMode.NoControl;
        this.label13.Location = new Point(195, 23);
        this.label13.Name = "label13";
        this.label13.Size = new Size(47, 13);
        this.label13.TabIndex = 162;
        this.label13.Text = "التسجيل";
        //
        // cmbNameBranchs
        //
        this.cmbNameBranchs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cmbNameBranchs.FormattingEnabled = true;
        this.cmbNameBranchs.Location = new Point(34, 20);
        this.cmbNameBranchs.Name = "cmbNameBranchs";
        this.cmbNameBranchs.Size = new Size(10, 21);
        this.cmbNameBranchs.TabIndex = 161;
        this.cmbNameBranchs.Visible = false;
        this.cmbNameBranchs.SelectedIndexChanged += new EventHandler(this.cmbNameBranchs_SelectedIndexChanged_1);
        //
        // txtNameBranchs
        //
        this.txtNameBranchs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.txtNameBranchs.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.txtNameBranchs.DropDownStyle = ComboBoxStyle.DropDownList;
        this.txtNameBranchs.FormattingEnabled = true;
        this.txtNameBranchs.Location = new Point(18, 20);
        this.txtNameBranchs.Name = "txtNameBranchs";
        this.txtNameBranchs.RightToLeft = RightToLeft.Yes;
        this.txtNameBranchs.Size = new Size(171, 21);
        this.txtNameBranchs.TabIndex = 160;
        this.txtNameBranchs.SelectedIndexChanged += new EventHandler(this.cmbNameBranchs_SelectedIndexChanged);
        //
        // txtComponent
        //
        this.txtComponent.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.txtComponent.FormattingEnabled = true;
        this.txtComponent.Location = new Point(329, 409);
        this.txtComponent.Name = "txtComponent";
        this.txtComponent.Size = new Size(10, 21);
        this.txtComponent.TabIndex = 166;
        this.txtComponent.Visible = false;
        this.txtComponent.SelectedIndexChanged += new EventHandler(this.txtComponent_SelectedIndexChanged);
        //
        // cmbComponent
        //
        this.cmbComponent.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.cmbComponent.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.cmbComponent.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cmbComponent.FormattingEnabled = true;
        this.cmbComponent.Location = new Point(324, 409);
        this.cmbComponent.Name = "cmbComponent";
        this.cmbComponent.RightToLeft = RightToLeft.Yes;
        this.cmbComponent.Size = new Size(173, 21);
        this.cmbComponent.TabIndex = 165;
        this.cmbComponent.SelectedIndexChanged += new EventHandler(this.cmbComponent_SelectedIndexChanged);
        //
        // chkDetailedMove
        //
        this.chkDetailedMove.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.chkDetailedMove.AutoSize = true;
        this.chkDetailedMove.BackColor = Color.Transparent;
        this.chkDetailedMove.Location = new Point(417, 371);
        this.chkDetailedMove.Name = "chkDetailedMove";
        this.chkDetailedMove.RightToLeft = RightToLeft.Yes;
        this.chkDetailedMove.Size = new Size(80, 17);
        this.chkDetailedMove.TabIndex = 168;
        this.chkDetailedMove.Text = "اسم العميل";
        this.chkDetailedMove.UseVisualStyleBackColor = false;
        this.chkDetailedMove.CheckedChanged += new EventHandler(this.chkDetailedMove_CheckedChanged);
        //
        // checkBox2
        //
        this.checkBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.checkBox2.AutoSize = true;
        this.checkBox2.BackColor = Color.Transparent;
        this.checkBox2.Location = new Point(259, 371);
        this.checkBox2.Name = "checkBox2";
        this.checkBox2.RightToLeft = RightToLeft.Yes;
        this.checkBox2.Size = new Size(128, 17);
        this.checkBox2.TabIndex = 169;
        this.checkBox2.Text = "تفاصيل حركة حسب تاريخ";
        this.checkBox2.UseVisualStyleBackColor = false;
        //
        // Id
        //
        this.Id.DataPropertyName = "Emp_Seq";
        this.Id.HeaderText = ResourceStrings.Lookup(507475699);
        this.Id.Name = ResourceStrings.Lookup(507475699);
        this.Id.ReadOnly = true;
        this.Id.Visible = false;
        //
        // UserName
        //
        this.UserName.DataPropertyName = "Recipient";
        this.UserName.HeaderText = ResourceStrings.Lookup(507096921);
        this.UserName.MinimumWidth = 50;
        this.UserName.Name = "UserName";
        this.UserName.ReadOnly = true;
        this.UserName.Width = 200;
        //
        // DateTimeBooking
        //
        this.DateTimeBooking.DataPropertyName = ResourceStrings.Lookup(507012093);
        dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle6.Format = "d";
        this.DateTimeBooking.DefaultCellStyle = dataGridViewCellStyle6;
        this.DateTimeBooking.HeaderText = "تاريخ الحركة";
        this.DateTimeBooking.MinimumWidth = 42;
        this.DateTimeBooking.Name = "DateTimeBooking";
        this.DateTimeBooking.ReadOnly = true;
        //
        // txtComment
        //
        this.txtComment.DataPropertyName = "Total";
        dataGridViewCellStyle7.Format = "d";
        this.txtComment.DefaultCellStyle = dataGridViewCellStyle7;
        this.txtComment.HeaderText = "المبلغ الاجمالي";
        this.txtComment.Name = "txtComment";
        this.txtComment.ReadOnly = true;
        //
        // lblEmployeeId
        //
        this.lblEmployeeId.DataPropertyName = "Employee_Id";
        dataGridViewCellStyle8.Format = "d";
        this.lblEmployeeId.DefaultCellStyle = dataGridViewCellStyle8;
        this.lblEmployeeId.HeaderText = "الموظف";
        this.lblEmployeeId.Name = ResourceStrings.Lookup(507012093);
        this.lblEmployeeId.ReadOnly = true;
        //
        // lblDefine
        //
        this.lblDefine.DataPropertyName = ResourceStrings.Lookup(507072778);
        this.lblDefine.HeaderText = ResourceStrings.Lookup(507011066);
        this.lblDefine.Name = ResourceStrings.Lookup(507072819);
        this.lblDefine.ReadOnly = true;
        //
        // UserControlEsAcc
        //
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1224, 513);
        this.Controls.Add(this.checkBox2);
        this.Controls.Add(this.chkDetailedMove);
        this.Controls.Add(this.txtComponent);
        this.Controls.Add(this.cmbComponent);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.cmbNameBranchs);
        this.Controls.Add(this.txtNameBranchs);
        this.Controls.Add(this.AbbreviationEdit);
        this.Controls.Add(this.label15);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.dataGridView2);
        this.Name = "UserControlEsAcc";
        this.Text = "سجل الفواتير \"الكوبون\"  ";
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(this.UserControlACX_Load);
        this.Paint += new PaintEventHandler(this.UserControlACX_Paint);
        this.Resize += new EventHandler(this.UserControlACX_Resize);
        ((ISupportInitialize)(this.dataGridView1)).EndInit();
        ((ISupportInitialize)(this.dataGridView2)).EndInit();
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        this.tabPage3.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
