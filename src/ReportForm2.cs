/*
 * A Windows Forms screen that lists reward data filtered by group, date range and report type.
 * Load fills two parallel combo boxes, visible group names and hidden ids, from ItemRepository2,
 * and each box's index handler keeps the other at the same position, so the hidden box supplies
 * the numeric group code. The show button normalizes the dates and binds the first table returned
 * by ReportQueryBuilder4 to one of two grids that share the same place. Report type index 3
 * selects the rewards grid, and the report-type handler switches which grid is visible. The
 * payroll button passes the same filters to ShowCategoryReport.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportForm2 : Form
{
    private Panel filterPanel;
    private CheckBox checkBoxDateRange;
    private Button buttonShow;
    private Label labelTo;
    private Label labelFrom;
    private DateTimePicker dateTimeEnd;
    private DateTimePicker dateTimeStart;
    private Label labelTitle;
    private Label labelGroupCode;
    private ComboBox comboBoxGroupCode;
    private ComboBox comboBoxGroup;
    private DataGridView dataGridViewList;
    private RadioButton radioButtonFinancial;
    private RadioButton radioButtonCount;
    private Button buttonPayrollReport;
    private Label labelReportType;
    private ComboBox comboBoxReportType;
    private DataGridView dataGridViewRewards;
    private DataGridViewTextBoxColumn columnRowNumber;
    private DataGridViewTextBoxColumn columnPersonnelName;
    private DataGridViewTextBoxColumn columnPasandAmount;
    private DataGridViewTextBoxColumn columnUnit;
    private DataGridViewTextBoxColumn columnShareCount;
    private DataGridViewTextBoxColumn columnShareName;
    private DataGridViewTextBoxColumn columnTitle;
    private DataGridViewTextBoxColumn columnDescription;
    private DataGridViewTextBoxColumn columnPaymentDate;
    private DataGridViewTextBoxColumn columnUserId;
    
    public ReportForm2()
    {
        InitializeComponent();
    }

    private void ReportForm2_Load(object sender, EventArgs e)
    {
        // Maximize the window
        this.WindowState = FormWindowState.Maximized;
        // add categories
        ItemRecord2[] items;
        ItemRepository2 repository = new ItemRepository2();
        // Both boxes get their first entry here, before the loop, so every later name and its id
        // sit at the same index.
        comboBoxGroup.Items.Add(ResourceStrings.Lookup(507010935));
        comboBoxGroupCode.Items.Add(ResourceStrings.Lookup(507010920));
        items = repository.GetAllItems();
        foreach (ItemRecord2 item in items)
        {
            comboBoxGroup.Items.Add(item.Name);
            comboBoxGroupCode.Items.Add(item.Id);
        }
        // Setting the index raises comboBoxGroup_SelectedIndexChanged, which moves the hidden id
        // box to the same position.
        comboBoxGroup.SelectedIndex = 0;
        // Raises the report-type handler, so on load the list grid is shown and the rewards grid
        // is hidden.
        comboBoxReportType.SelectedIndex = 0;
        // The box starts unchecked, so setting it to false alone would raise no CheckedChanged;
        // checking it first makes the handler run and leave both date pickers disabled.
        checkBoxDateRange.Checked = true;
        checkBoxDateRange.Checked = false;
    }
    private void ReportForm2_Resize(object sender, EventArgs e)
    {
        // Centers horizontally; for example a width of 952 and a label width of 348 give Left =
        // (952 - 348) / 2 = 302.
        labelTitle.Left = (this.Width - labelTitle.Width) / 2;
        filterPanel.Left = (this.Width - filterPanel.Width) / 2;
        // The gradient is sized from ClientSize, so the whole form is repainted after a resize.
        this.Invalidate();
    }
    private void ReportForm2_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0.0F;
            float increment = 0.0F;
            // Create a gradient brush
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
            // Create a Blend object
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            // set the colors and their positions
            blend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            // The brush runs from the bottom edge (position 0.0) to the top edge (position 1.0).
            blend.Positions = new float[] { 0.0F, position, 1.0F };
            // apply this blend to the gradientbrush        
            brush.InterpolationColors = blend;
            // Fill the rectangle with the gradient brush
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            // update value
            position += increment; 	// add the increment to the initial value
                        // if we are at the end then  move back 
            if (position > 1.0f || position < 0)
                increment = -increment;
        }
        catch
        {
        }
    }
    private void CloseForm(object sender, EventArgs e)
    {
        this.Close();
    }
    private void checkBoxDateRange_CheckedChanged(object sender, EventArgs e)
    {
        if (checkBoxDateRange.Checked)
        {
            dateTimeStart.Enabled = true;
            dateTimeEnd.Enabled = true;
        }
        else
        {
            dateTimeStart.Enabled = false;
            dateTimeEnd.Enabled = false;
        }
    }
    private void buttonShow_Click(object sender, EventArgs e)
    {
        int reportType, groupCode;
        ReportQueryBuilder4 builder;
        // Swaps the pickers so that the start is never after the end before the range is built.
        if (dateTimeStart.Value > dateTimeEnd.Value)
        {
            var temp = dateTimeEnd.Value;
            dateTimeEnd.Value = dateTimeStart.Value;
            dateTimeStart.Value = temp;
        }
        dateTimeStart.Value = dateTimeStart.Value.Date;
        // Widens the range to whole days: an end of 5 March 14:20 becomes 5 March 23:59:59. The
        // pickers are written back, so the form shows the range that was queried.
        dateTimeEnd.Value = dateTimeEnd.Value.Date.AddDays(1).AddSeconds(-1);
        // type
        reportType = 0;
        // The financial option sends 6 and the count option sends 10 as the report type.
        if (radioButtonFinancial.Checked) reportType = 6; else reportType = 10;
        groupCode = 0;
        // The hidden box's text is the id at the chosen index. When it does not parse, for example
        // on the first entry, groupCode is 0.
        int.TryParse(comboBoxGroupCode.Text.ToString(), out groupCode);
        builder = new ReportQueryBuilder4();
        // Index 3 is the fourth report type; its table goes to the rewards grid, whose columns
        // differ from the list grid.
        if (comboBoxReportType.SelectedIndex == 3)
            dataGridViewRewards.DataSource = builder.GetCategoryDataSet(groupCode, dateTimeStart.Value.Date, dateTimeEnd.Value, checkBoxDateRange.Checked, reportType, comboBoxReportType.SelectedIndex).Tables[0];
        else
            dataGridViewList.DataSource = builder.GetCategoryDataSet(groupCode, dateTimeStart.Value.Date, dateTimeEnd.Value, checkBoxDateRange.Checked, reportType, comboBoxReportType.SelectedIndex).Tables[0];

    }
    private void filterPanel_Paint(object sender, PaintEventArgs e)
    {

    }
    private void comboBoxGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Keeps the id box at the name's index, so the id always matches the chosen group.
        comboBoxGroupCode.SelectedIndex = comboBoxGroup.SelectedIndex;
    }

    private void comboBoxGroupCode_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBoxGroup.SelectedIndex = comboBoxGroupCode.SelectedIndex;
    }

    private void OnOptionChanged(object sender, EventArgs e)
    {
    }

    private void buttonPayrollReport_Click(object sender, EventArgs e)
    {
        int reportType, groupCode;
        ReportQueryBuilder4 builder;
        if (dateTimeStart.Value > dateTimeEnd.Value)
        {
            var temp = dateTimeEnd.Value;
            dateTimeEnd.Value = dateTimeStart.Value;
            dateTimeStart.Value = temp;
        }
        // type
        reportType = 0;
        if (radioButtonFinancial.Checked) reportType = 6; else reportType = 10;
        groupCode = 0;
        int.TryParse(comboBoxGroupCode.Text.ToString(), out groupCode);
        builder = new ReportQueryBuilder4();
        // The start is cut to midnight and the end is passed as the last second of its day.
        builder.ShowCategoryReport(groupCode, dateTimeStart.Value.Date, dateTimeEnd.Value.Date.AddDays(1).AddSeconds(-1), checkBoxDateRange.Checked, reportType, comboBoxReportType.SelectedIndex, comboBoxGroup.Text);
    }

    private void comboBoxReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same index-3 rule as buttonShow; both grids have the same location and size, so only one
        // is visible at a time.
        if (comboBoxReportType.SelectedIndex == 3)
        {
            dataGridViewRewards.Visible = true;
            dataGridViewList.Visible = false;
        }
        else
        {
            dataGridViewRewards.Visible = false;
            dataGridViewList.Visible = true;
        }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Each grid column's DataPropertyName binds it to the same-named column of the table set as
    /// its DataSource. The designer Name strings differ from the field names, and the code uses
    /// only the fields.
    /// </summary>
    void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.radioButtonFinancial = new System.Windows.Forms.RadioButton();
        this.radioButtonCount = new System.Windows.Forms.RadioButton();
        this.checkBoxDateRange = new System.Windows.Forms.CheckBox();
        this.buttonShow = new System.Windows.Forms.Button();
        this.labelTo = new System.Windows.Forms.Label();
        this.labelFrom = new System.Windows.Forms.Label();
        this.dateTimeEnd = new System.Windows.Forms.DateTimePicker();
        this.dateTimeStart = new System.Windows.Forms.DateTimePicker();
        this.labelTitle = new System.Windows.Forms.Label();
        this.labelGroupCode = new System.Windows.Forms.Label();
        this.comboBoxGroupCode = new System.Windows.Forms.ComboBox();
        this.comboBoxGroup = new System.Windows.Forms.ComboBox();
        this.dataGridViewList = new System.Windows.Forms.DataGridView();
        this.buttonPayrollReport = new System.Windows.Forms.Button();
        this.labelReportType = new System.Windows.Forms.Label();
        this.comboBoxReportType = new System.Windows.Forms.ComboBox();
        this.dataGridViewRewards = new System.Windows.Forms.DataGridView();
        this.columnRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnPersonnelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnPasandAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnShareCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnShareName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnPaymentDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRewards)).BeginInit();
        this.SuspendLayout();
        //sanadSummery1
        this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.filterPanel.Controls.Add(this.radioButtonFinancial);
        this.filterPanel.Controls.Add(this.radioButtonCount);
        this.filterPanel.Controls.Add(this.checkBoxDateRange);
        this.filterPanel.Controls.Add(this.buttonShow);
        this.filterPanel.Controls.Add(this.labelTo);
        this.filterPanel.Controls.Add(this.labelFrom);
        this.filterPanel.Controls.Add(this.dateTimeEnd);
        this.filterPanel.Controls.Add(this.dateTimeStart);
        this.filterPanel.Location = new System.Drawing.Point(67, 109);
        this.filterPanel.Name = "sanadSummery1";
        this.filterPanel.Size = new System.Drawing.Size(825, 31);
        this.filterPanel.TabIndex = 49;
        //radioButton2
        this.radioButtonFinancial.AutoSize = true;
        this.radioButtonFinancial.Checked = true;
        this.radioButtonFinancial.Location = new System.Drawing.Point(706, 5);
        this.radioButtonFinancial.Name = "radioButton2";
        this.radioButtonFinancial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.radioButtonFinancial.Size = new System.Drawing.Size(99, 17);
        this.radioButtonFinancial.TabIndex = 174;
        this.radioButtonFinancial.TabStop = true;
        this.radioButtonFinancial.Text = "تفصيلي و مالي";
        this.radioButtonFinancial.UseVisualStyleBackColor = true;
        //radioButton1
        this.radioButtonCount.AutoSize = true;
        this.radioButtonCount.Location = new System.Drawing.Point(567, 4);
        this.radioButtonCount.Name = "radioButton1";
        this.radioButtonCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.radioButtonCount.Size = new System.Drawing.Size(104, 17);
        this.radioButtonCount.TabIndex = 175;
        this.radioButtonCount.TabStop = true;
        this.radioButtonCount.Text = "تفصيلي و تعدادي";
        this.radioButtonCount.UseVisualStyleBackColor = true;
        // checkBox2
        this.checkBoxDateRange.AutoSize = true;
        this.checkBoxDateRange.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.checkBoxDateRange.Location = new System.Drawing.Point(431, 5);
        this.checkBoxDateRange.Name = "checkBox2";
        this.checkBoxDateRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.checkBoxDateRange.Size = new System.Drawing.Size(86, 17);
        this.checkBoxDateRange.TabIndex = 120;
        this.checkBoxDateRange.Text = "محدوده تاریخ";
        this.checkBoxDateRange.UseVisualStyleBackColor = true;
        this.checkBoxDateRange.CheckedChanged += new System.EventHandler(checkBoxDateRange_CheckedChanged);
        // button2 
        this.buttonShow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.buttonShow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.buttonShow.Location = new System.Drawing.Point(3, 1);
        this.buttonShow.Name = "button2";
        this.buttonShow.Size = new System.Drawing.Size(53, 25);
        this.buttonShow.TabIndex = 121;
        this.buttonShow.Text = "نمایش";
        this.buttonShow.UseVisualStyleBackColor = true;
        this.buttonShow.Click += new System.EventHandler(buttonShow_Click);
        // label5
        this.labelTo.AutoSize = true;
        this.labelTo.BackColor = System.Drawing.Color.Transparent;
        this.labelTo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.labelTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelTo.Location = new System.Drawing.Point(211, 6);
        this.labelTo.Name = "label5";
        this.labelTo.Size = new System.Drawing.Size(33, 13);
        this.labelTo.TabIndex = 108;
        this.labelTo.Text = "لغایت:";
        // label3
        this.labelFrom.AutoSize = true;
        this.labelFrom.BackColor = System.Drawing.Color.Transparent;
        this.labelFrom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.labelFrom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelFrom.Location = new System.Drawing.Point(401, 6);
        this.labelFrom.Name = "label3";
        this.labelFrom.Size = new System.Drawing.Size(32, 13);
        this.labelFrom.TabIndex = 107;
        this.labelFrom.Text = "از تاریخ :";
        // dateTimeFrom
        this.dateTimeEnd.Location = new System.Drawing.Point(59, 3);
        this.dateTimeEnd.Name = "dateTimeFrom";
        this.dateTimeEnd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateTimeEnd.RightToLeftLayout = true;
        this.dateTimeEnd.Size = new System.Drawing.Size(150, 20);
        this.dateTimeEnd.TabIndex = 106;
        // dateTimeTo
        this.dateTimeStart.Location = new System.Drawing.Point(247, 3);
        this.dateTimeStart.Name = "dateTimeTo";
        this.dateTimeStart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateTimeStart.RightToLeftLayout = true;
        this.dateTimeStart.Size = new System.Drawing.Size(150, 20);
        this.dateTimeStart.TabIndex = 105;
        // label1
        this.labelTitle.AutoSize = true;
        this.labelTitle.BackColor = System.Drawing.Color.Transparent;
        this.labelTitle.Font = new System.Drawing.Font("Tahoma", 27F, System.Drawing.FontStyle.Bold);
        this.labelTitle.ForeColor = System.Drawing.Color.Black;
        this.labelTitle.Location = new System.Drawing.Point(352, 18);
        this.labelTitle.Name = "label1";
        this.labelTitle.Size = new System.Drawing.Size(348, 43);
        this.labelTitle.TabIndex = 50;
        this.labelTitle.Text = "لیست پاداش پرسنلی";
        this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // label2
        this.labelGroupCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labelGroupCode.AutoSize = true;
        this.labelGroupCode.BackColor = System.Drawing.Color.Transparent;
        this.labelGroupCode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.labelGroupCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelGroupCode.Location = new System.Drawing.Point(839, 81);
        this.labelGroupCode.Name = "label2";
        this.labelGroupCode.Size = new System.Drawing.Size(47, 13);
        this.labelGroupCode.TabIndex = 172;
        this.labelGroupCode.Text = "کد گروه:";
        // comboBox3
        this.comboBoxGroupCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.comboBoxGroupCode.FormattingEnabled = true;
        this.comboBoxGroupCode.Location = new System.Drawing.Point(672, 73);
        this.comboBoxGroupCode.Name = "comboBox3";
        this.comboBoxGroupCode.Size = new System.Drawing.Size(10, 21);
        this.comboBoxGroupCode.TabIndex = 171;
        this.comboBoxGroupCode.Visible = false;
        this.comboBoxGroupCode.SelectedIndexChanged += new System.EventHandler(comboBoxGroupCode_SelectedIndexChanged);
        //comboBox2
        this.comboBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.comboBoxGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.comboBoxGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.comboBoxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxGroup.FormattingEnabled = true;
        this.comboBoxGroup.Location = new System.Drawing.Point(662, 78);
        this.comboBoxGroup.Name = "comboBox2";
        this.comboBoxGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.comboBoxGroup.Size = new System.Drawing.Size(171, 21);
        this.comboBoxGroup.TabIndex = 170;
        this.comboBoxGroup.SelectedIndexChanged += new System.EventHandler(comboBoxGroup_SelectedIndexChanged);
        // dataGridView1
        this.dataGridViewList.AllowUserToAddRows = false;
        this.dataGridViewList.AllowUserToDeleteRows = false;
        this.dataGridViewList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.dataGridViewList.CausesValidation = false;
        this.dataGridViewList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnTitle,
            this.columnDescription,
            this.columnPaymentDate,
            this.columnUserId});
        this.dataGridViewList.Location = new System.Drawing.Point(54, 146);
        this.dataGridViewList.Name = "dataGridView1";
        this.dataGridViewList.ReadOnly = true;
        this.dataGridViewList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dataGridViewList.RowHeadersWidth = 5;
        this.dataGridViewList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewList.Size = new System.Drawing.Size(862, 371);
        this.dataGridViewList.TabIndex = 173;
        // button1
        this.buttonPayrollReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonPayrollReport.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.buttonPayrollReport.Location = new System.Drawing.Point(87, 533);
        this.buttonPayrollReport.Name = "button1";
        this.buttonPayrollReport.Size = new System.Drawing.Size(159, 35);
        this.buttonPayrollReport.TabIndex = 174;
        this.buttonPayrollReport.Text = "پاداش حقوق به حقوق";
        this.buttonPayrollReport.UseVisualStyleBackColor = true;
        this.buttonPayrollReport.Click += new System.EventHandler(buttonPayrollReport_Click);
        //label4
        this.labelReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labelReportType.AutoSize = true;
        this.labelReportType.BackColor = System.Drawing.Color.Transparent;
        this.labelReportType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.labelReportType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelReportType.Location = new System.Drawing.Point(617, 81);
        this.labelReportType.Name = "label4";
        this.labelReportType.Size = new System.Drawing.Size(36, 13);
        this.labelReportType.TabIndex = 177;
        this.labelReportType.Text = "نوع گزارش:";
        // comboBox1
        this.comboBoxReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.comboBoxReportType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.comboBoxReportType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.comboBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxReportType.FormattingEnabled = true;
        this.comboBoxReportType.Items.AddRange(new object[] {
            "تفصیلی",
            "تفصیلی درگروه",
            "مجموع درگروه",
            "دریافتی و پرداختی پاداش"});
        this.comboBoxReportType.Location = new System.Drawing.Point(440, 78);
        this.comboBoxReportType.Name = "comboBox1";
        this.comboBoxReportType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.comboBoxReportType.Size = new System.Drawing.Size(171, 21);
        this.comboBoxReportType.TabIndex = 175;
        this.comboBoxReportType.SelectedIndexChanged += new System.EventHandler(comboBoxReportType_SelectedIndexChanged);
        // dataGridView2
        this.dataGridViewRewards.AllowUserToAddRows = false;
        this.dataGridViewRewards.AllowUserToDeleteRows = false;
        this.dataGridViewRewards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.dataGridViewRewards.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewRewards.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnRowNumber,
            this.columnPersonnelName,
            this.columnPasandAmount,
            this.columnUnit,
            this.columnShareCount,
            this.columnShareName});
        this.dataGridViewRewards.Location = new System.Drawing.Point(54, 146);
        this.dataGridViewRewards.Name = "dataGridView2";
        this.dataGridViewRewards.ReadOnly = true;
        this.dataGridViewRewards.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dataGridViewRewards.RowHeadersWidth = 5;
        this.dataGridViewRewards.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewRewards.Size = new System.Drawing.Size(862, 370);
        this.dataGridViewRewards.TabIndex = 178;
        // pasandNum
        this.columnRowNumber.DataPropertyName = "RowNumber";
        this.columnRowNumber.HeaderText = "ردیف";
        this.columnRowNumber.Name = "pasandNum";
        this.columnRowNumber.ReadOnly = true;
        //pasandDate
        this.columnPersonnelName.DataPropertyName = "parsanelfullname";
        this.columnPersonnelName.HeaderText = "نام و نام خانوادگی پرسنل";
        this.columnPersonnelName.Name = "pasandDate";
        this.columnPersonnelName.ReadOnly = true;
        this.columnPersonnelName.Width = 170;
        //pasandMablegh
        this.columnPasandAmount.DataPropertyName = "pasandMablegh";
        dataGridViewCellStyle1.NullValue = null;
        this.columnPasandAmount.DefaultCellStyle = dataGridViewCellStyle1;
        this.columnPasandAmount.HeaderText = "تعداد";
        this.columnPasandAmount.Name = "pasandMablegh";
        this.columnPasandAmount.ReadOnly = true;
        this.columnPasandAmount.Width = 75;
        this.columnUnit.DataPropertyName = "baKhalcUku";
        this.columnUnit.HeaderText = "واحد";
        this.columnUnit.Name = "baKhalcUku";
        this.columnUnit.ReadOnly = true;
        this.columnUnit.Width = 75;
        this.columnShareCount.DataPropertyName = "baKhalcSahm";
        this.columnShareCount.HeaderText = "تعداد";
        this.columnShareCount.MinimumWidth = 80;
        this.columnShareCount.Name = "dataGridViewTextBoxColumn1";
        this.columnShareCount.ReadOnly = true;
        this.columnShareName.DataPropertyName = "baKhalcSahmName";
        this.columnShareName.HeaderText = "مبلغ";
        this.columnShareName.Name = "baKhalcSahmName";
        this.columnShareName.ReadOnly = true;
        this.columnTitle.DataPropertyName = "Onvan";
        this.columnTitle.HeaderText = "عنوان";
        this.columnTitle.Name = "Onvan";
        this.columnTitle.ReadOnly = true;
        this.columnTitle.Width = 200;
        this.columnDescription.DataPropertyName = "Tozehat";
        this.columnDescription.HeaderText = "گروه پرسنلی";
        this.columnDescription.Name = "Tozehat";
        this.columnDescription.ReadOnly = true;
        this.columnDescription.Width = 250;
        this.columnPaymentDate.DataPropertyName = "RowNumber";
        dataGridViewCellStyle2.NullValue = null;
        this.columnPaymentDate.DefaultCellStyle = dataGridViewCellStyle2;
        this.columnPaymentDate.HeaderText = "تاریخ پرداخت";
        this.columnPaymentDate.Name = "Fullname";
        this.columnPaymentDate.ReadOnly = true;
        this.columnPaymentDate.Width = 120;
        this.columnUserId.DataPropertyName = "UserId";
        this.columnUserId.HeaderText = "نام و نام خانوادگی مسئول";
        this.columnUserId.Name = "UserId";
        this.columnUserId.ReadOnly = true;
        this.columnUserId.Width = 200;
        // FrmKhaCh
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(952, 589);
        this.Controls.Add(this.labelReportType);
        this.Controls.Add(this.comboBoxReportType);
        this.Controls.Add(this.buttonPayrollReport);
        this.Controls.Add(this.dataGridViewList);
        this.Controls.Add(this.labelGroupCode);
        this.Controls.Add(this.comboBoxGroupCode);
        this.Controls.Add(this.comboBoxGroup);
        this.Controls.Add(this.labelTitle);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.dataGridViewRewards);
        this.KeyPreview = true;
        this.Name = "FrmKhaCh";
        this.Text = "لیست پاداش پرسنلی";
        // events binding
        this.Load += new System.EventHandler(ReportForm2_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(ReportForm2_Paint);
        this.Resize += new System.EventHandler(ReportForm2_Resize);
        // layout
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRewards)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
