/*
 * Filters sales records by an optional date and an optional employee, shows them in a read-only
 * grid with a rounded total, and can print the same filtered report. Load fills the employee combo
 * box from TotalsCalculator, then toggles both checkboxes so their handlers disable the filter
 * inputs. Typing in the search box re-queries the employee list. Picking an employee stores its id
 * in selectedEmployeeId, which Show and Print read only while the employee checkbox is checked.
 * Grid button columns open either a report for the row's employee or a DetailForm for the row's
 * record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;


public sealed class SalesReportForm6 : Form
{
    private Panel filterPanel;
    private CheckBox dateCheckBox;
    private Button showButton;
    private DateTimePicker datePicker;
    private DataGridView resultsGrid;
    private Button closeButton;
    private Label titleLabel;
    private TextBox searchTextBox;
    private Label employeeLabel;
    private ComboBox employeeComboBox;
    private CheckBox employeeCheckBox;
    private Label totalLabel;
    private TextBox totalTextBox;
    private Panel totalPanel;
    private DataGridViewTextBoxColumn recordIdColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn restrictedColumn1;
    private DataGridViewTextBoxColumn employeeIdColumn;
    private DataGridViewTextBoxColumn restrictedColumn2;
    private DataGridViewTextBoxColumn column6;
    private DataGridViewTextBoxColumn column7;
    private DataGridViewTextBoxColumn column8;
    private DataGridViewTextBoxColumn amountColumn;
    private DataGridViewButtonColumn reportButtonColumn;
    private DataGridViewButtonColumn detailButtonColumn;
    private Button printButton;
    /// <summary>
    /// Same lookup as the text InitializeComponent puts in the search box, so searchTextBox_Enter
    /// can tell the hint from typed text.
    /// </summary>
    string searchPlaceholder = ResourceStrings.Lookup(507012783);
    /// <summary>
    /// Set from the combo's SelectedValue and stays 0 until a selection parses; a value that fails
    /// to parse also resets it to 0.
    /// </summary>
    int selectedEmployeeId = 0;
    private IContainer components = null;

    public SalesReportForm6()
    {
        InitializeComponent();
    }

    private void Form_Load(object sender, EventArgs e)
    {
        // Hiding leaves both columns bound and in the grid; only their display changes.
        if (!ConfigLoader.Options.DataAccess)
        {
            restrictedColumn2.Visible = false;
            restrictedColumn1.Visible = false;
        }

        WindowState = FormWindowState.Maximized;

        TotalsCalculator drug = new TotalsCalculator();
        DataSet employees = drug.ExportAll();

        employeeComboBox.DataSource = employees.Tables[0];
        employeeComboBox.DisplayMember = ResourceStrings.Lookup(507010121);
        employeeComboBox.ValueMember = ResourceStrings.Lookup(507002910);
        // No employee is selected after binding, so Show or Print with the employee filter on asks
        // for a selection first.
        employeeComboBox.SelectedIndex = -1;

        // Setting true then false makes each change handler run, leaving the picker, search box
        // and combo disabled whatever their designer state.
        dateCheckBox.Checked = true;
        dateCheckBox.Checked = false;

        employeeCheckBox.Checked = true;
        employeeCheckBox.Checked = false;

    }

    private void Form_Resize(object sender, EventArgs e)
    {
        // Centers horizontally on the form width, e.g. (1088 - 226) / 2 = 431 for the title.
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        filterPanel.Left = (this.Width - filterPanel.Width) / 2;
        totalPanel.Left = (this.Width - totalPanel.Width) / 2;
        // Keeps the total panel 50 pixels above the form's bottom edge.
        totalPanel.Top = this.Height - (totalPanel.Height + 50);
        // Forces the gradient background to repaint at the new size.
        this.Invalidate();

    }

    private void Form_Paint(object sender, PaintEventArgs e)
    {
        // Any exception while painting is swallowed, so a failed paint does not raise.
        try
        {
            float t = 0.0F, dt = 0.0F;

            // The red endpoints are replaced by the three-color blend assigned below, drawn from
            // bottom to top.
            LinearGradientBrush brush = new LinearGradientBrush(
               new Point(0, ClientSize.Height),
               new Point(0, 0),
               Color.Red,
               Color.Red);

            ColorBlend cblend = new ColorBlend();
            cblend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            cblend.Positions = new float[] { 0, t, 1 };
            brush.InterpolationColors = cblend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();

            t += dt;
            if (t > 1f || t < 0f)
                dt = -dt;
        }
        catch
        {

        }
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void dateCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (dateCheckBox.Checked)
        {
            datePicker.Enabled = true;
        }
        else
        {
            datePicker.Enabled = false;
        }
    }

    private void showButton_Click(object sender, EventArgs e)
    {
        // Checked employee filter with no selection blocks the query and focuses the combo.
        if (employeeCheckBox.CheckState == CheckState.Checked && employeeComboBox.SelectedIndex == -1)
        {
            employeeComboBox.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507012858));
        }
        else
        {
            int employeeId = 0;
            // With the employee filter off, 0 is passed together with a false flag.
            if (employeeCheckBox.CheckState == CheckState.Checked) { employeeId = selectedEmployeeId; }

            SalesReportService freports = new SalesReportService();
            double total = 0;
            // The service returns the data set and, through the out parameter, the total; the grid
            // binds to the first table.
            resultsGrid.DataSource = freports.LoadSalesWithTotal(datePicker.Value.Date, dateCheckBox.Checked, employeeId, employeeCheckBox.Checked, out total).Tables[0];
            // Rounded to two places, e.g. 1234.567 shows as 1234.57.
            totalTextBox.Text = Math.Round(total, 2).ToString();
        }
    }

    private void searchTextBox_Enter(object sender, EventArgs e)
    {
        // Clears only the hint; text the user typed is kept.
        if (searchTextBox.Text.ToString() == searchPlaceholder)
        {
            searchTextBox.ForeColor = Color.Black;
            searchTextBox.ResetText();
        }
    }

    private void searchTextBox_TextChanged(object sender, EventArgs e)
    {
        // Searches only while the user is in the box, so text set by code while it is unfocused
        // does not re-query.
        if (searchTextBox.Focused)
        {
            TotalsCalculator drug = new TotalsCalculator();
            DataSet found = drug.SearchTable(searchTextBox.Text.ToString(), true);


            employeeComboBox.DataSource = found.Tables[0];
            employeeComboBox.DisplayMember = ResourceStrings.Lookup(507010121);
            employeeComboBox.ValueMember = ResourceStrings.Lookup(507002910);

            // With no matches the leftover combo text is cleared.
            if (employeeComboBox.Items.Count == 0) employeeComboBox.ResetText();
        }

    }

    private void employeeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // A null SelectedValue throws here and is swallowed, leaving the previous id
            // unchanged.
            int.TryParse(employeeComboBox.SelectedValue.ToString(), out selectedEmployeeId);
        }
        catch
        {
        }
    }

    private void employeeCheckBox_CheckStateChanged(object sender, EventArgs e)
    {
        // Checked enables the employee inputs; unchecked and indeterminate both disable them and
        // clear the selection, and indeterminate also shows a looked-up text.
        if (employeeCheckBox.CheckState == CheckState.Checked)
        {
            searchTextBox.Enabled = true;
            employeeComboBox.Enabled = true;
            employeeComboBox.ResetText();

        }
        else if (employeeCheckBox.CheckState == CheckState.Unchecked)
        {
            searchTextBox.Enabled = false;
            employeeComboBox.Enabled = false;
            employeeComboBox.SelectedIndex = -1;
        }
        else
        {
            searchTextBox.Enabled = false;
            employeeComboBox.Enabled = false;
            employeeComboBox.SelectedIndex = -1;
            employeeComboBox.Text = ResourceStrings.Lookup(507012363);
        }
    }

    private void employeeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void resultsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Row -1 is the header row and a negative column is the row header, so clicks on either
        // are ignored.
        if (e.RowIndex != -1 && e.ColumnIndex >= 0)
        {
            // Columns are matched by the Name values set in InitializeComponent; this branch
            // handles reportButtonColumn.
            if (resultsGrid.Columns[e.ColumnIndex].Name.ToString() == ResourceStrings.Lookup(507012394))
            {
                int employeeId = 0;
                int.TryParse(resultsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016830)].Value.ToString(), out employeeId);
                // An employee id that is 0 or does not parse shows a message instead of a report.
                if (employeeId == 0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507012442));
                }
                else
                {
                    int recordId = 0;
                    int.TryParse(resultsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507012485)].Value.ToString(), out recordId);
                    SaleRepository3 repository = new SaleRepository3();
                    // The employee id goes through GetNumberWithRetry, and its result is passed to
                    // ShowReport with the record id and AppState.Settings.Level2.
                    repository.ShowReport(repository.GetNumberWithRetry(employeeId), recordId, AppState.Settings.Level2);
                }
            }
            else if (resultsGrid.Columns[e.ColumnIndex].Name.ToString() == ResourceStrings.Lookup(507012530))
            {
                int recordId = 0;
                // A record id that does not parse becomes 0; the detail form opens modeless.
                int.TryParse(resultsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507012485)].Value.ToString(), out recordId);
                DetailForm detailForm = new DetailForm(recordId, false);
                detailForm.Show();
            }
        }

    }

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {

    }

    private void printButton_Click(object sender, EventArgs e)
    {
        // Uses the same validation as Show, but hands the filters to ShowSalesReport and leaves
        // the grid and total unchanged.
        if (employeeCheckBox.CheckState == CheckState.Checked && employeeComboBox.SelectedIndex == -1)
        {
            employeeComboBox.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507012858));
        }
        else
        {

            int employeeId = 0;
            if (employeeCheckBox.CheckState == CheckState.Checked) { employeeId = selectedEmployeeId; }

            SalesReportService freports = new SalesReportService();
            freports.ShowSalesReport(datePicker.Value.Date, dateCheckBox.Checked, employeeId, employeeCheckBox.Checked);

        }
    }

    /// <summary>
    /// Disposes designer components only on explicit disposal, then lets the base form release its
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
    /// Builds and wires every control. Column Name values must match the lookups in
    /// resultsGrid_CellClick, and DataPropertyName values must match the returned table's column
    /// names for binding to fill them.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle amountStyle = new DataGridViewCellStyle();
        filterPanel = new Panel();
        employeeCheckBox = new CheckBox();
        dateCheckBox = new CheckBox();
        searchTextBox = new TextBox();
        showButton = new Button();
        employeeLabel = new Label();
        employeeComboBox = new ComboBox();
        datePicker = new DateTimePicker();
        resultsGrid = new DataGridView();
        recordIdColumn = new DataGridViewTextBoxColumn();
        nameColumn = new DataGridViewTextBoxColumn();
        restrictedColumn1 = new DataGridViewTextBoxColumn();
        employeeIdColumn = new DataGridViewTextBoxColumn();
        restrictedColumn2 = new DataGridViewTextBoxColumn();
        column6 = new DataGridViewTextBoxColumn();
        column7 = new DataGridViewTextBoxColumn();
        column8 = new DataGridViewTextBoxColumn();
        amountColumn = new DataGridViewTextBoxColumn();
        reportButtonColumn = new DataGridViewButtonColumn();
        detailButtonColumn = new DataGridViewButtonColumn();
        closeButton = new Button();
        titleLabel = new Label();
        totalLabel = new Label();
        totalTextBox = new TextBox();
        totalPanel = new Panel();
        printButton = new Button();
        filterPanel.SuspendLayout();
        ((ISupportInitialize)resultsGrid).BeginInit();
        totalPanel.SuspendLayout();
        SuspendLayout();
        // filterPanel
        filterPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        filterPanel.BackColor = Color.Transparent;
        filterPanel.BorderStyle = BorderStyle.Fixed3D;
        filterPanel.Controls.Add(employeeCheckBox);
        filterPanel.Controls.Add(dateCheckBox);
        filterPanel.Controls.Add(searchTextBox);
        filterPanel.Controls.Add(showButton);
        filterPanel.Controls.Add(employeeLabel);
        filterPanel.Controls.Add(employeeComboBox);
        filterPanel.Controls.Add(datePicker);
        filterPanel.Location = new Point(109, 81);
        filterPanel.Name = ResourceStrings.Lookup(507010587);
        filterPanel.Size = new Size(786, 31);
        filterPanel.TabIndex = 49;
        // employeeCheckBox
        employeeCheckBox.AutoSize = true;
        employeeCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        employeeCheckBox.Location = new Point(721, 5);
        employeeCheckBox.Name = ResourceStrings.Lookup(507012103);
        employeeCheckBox.RightToLeft = RightToLeft.Yes;
        employeeCheckBox.Size = new Size(53, 17);
        employeeCheckBox.TabIndex = 122;
        employeeCheckBox.Text = ResourceStrings.Lookup(507012104);
        employeeCheckBox.UseVisualStyleBackColor = true;
        employeeCheckBox.CheckedChanged += new EventHandler(employeeCheckBox_CheckedChanged);
        employeeCheckBox.CheckStateChanged += new EventHandler(employeeCheckBox_CheckStateChanged);
        // dateCheckBox
        dateCheckBox.AutoSize = true;
        dateCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        dateCheckBox.Location = new Point(213, 5);
        dateCheckBox.Name = ResourceStrings.Lookup(507010693);
        dateCheckBox.RightToLeft = RightToLeft.Yes;
        dateCheckBox.Size = new Size(79, 17);
        dateCheckBox.TabIndex = 120;
        dateCheckBox.Text = ResourceStrings.Lookup(507012155);
        dateCheckBox.UseVisualStyleBackColor = true;
        dateCheckBox.CheckedChanged += new EventHandler(dateCheckBox_CheckedChanged);
        // searchTextBox
        searchTextBox.ForeColor = Color.Gray;
        searchTextBox.Location = new Point(553, 4);
        searchTextBox.Name = ResourceStrings.Lookup(507012176);
        searchTextBox.Size = new Size(162, 20);
        searchTextBox.TabIndex = 99;
        searchTextBox.Text = ResourceStrings.Lookup(507012783);
        searchTextBox.TextAlign = HorizontalAlignment.Center;
        searchTextBox.TextChanged += new EventHandler(searchTextBox_TextChanged);
        searchTextBox.Enter += new EventHandler(searchTextBox_Enter);
        // showButton
        showButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        showButton.ImeMode = ImeMode.NoControl;
        showButton.Location = new Point(3, 1);
        showButton.Name = ResourceStrings.Lookup(507007022);
        showButton.Size = new Size(53, 25);
        showButton.TabIndex = 121;
        showButton.Text = ResourceStrings.Lookup(507007057);
        showButton.UseVisualStyleBackColor = true;
        showButton.Click += new EventHandler(showButton_Click);
        // employeeLabel
        employeeLabel.AutoSize = true;
        employeeLabel.BackColor = Color.Transparent;
        employeeLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        employeeLabel.ImeMode = ImeMode.NoControl;
        employeeLabel.Location = new Point(502, 7);
        employeeLabel.Name = ResourceStrings.Lookup(507003240);
        employeeLabel.Size = new Size(50, 13);
        employeeLabel.TabIndex = 101;
        employeeLabel.Text = ResourceStrings.Lookup(507012175);
        // employeeComboBox
        employeeComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        employeeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        employeeComboBox.FormattingEnabled = true;
        employeeComboBox.Location = new Point(303, 3);
        employeeComboBox.Name = ResourceStrings.Lookup(507010121);
        employeeComboBox.RightToLeft = RightToLeft.Yes;
        employeeComboBox.Size = new Size(196, 21);
        employeeComboBox.TabIndex = 0;
        employeeComboBox.SelectedIndexChanged += new EventHandler(employeeComboBox_SelectedIndexChanged);
        // datePicker
        datePicker.Location = new Point(59, 3);
        datePicker.Name = ResourceStrings.Lookup(507010795);
        datePicker.RightToLeft = RightToLeft.Yes;
        datePicker.RightToLeftLayout = true;
        datePicker.Size = new Size(150, 20);
        datePicker.TabIndex = 106;
        // resultsGrid
        resultsGrid.AllowUserToAddRows = false;
        resultsGrid.AllowUserToDeleteRows = false;
        resultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        resultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        resultsGrid.Columns.AddRange(new DataGridViewColumn[] { recordIdColumn, nameColumn, restrictedColumn1, employeeIdColumn, restrictedColumn2, column6, column7, column8, amountColumn, reportButtonColumn, detailButtonColumn });
        resultsGrid.Location = new Point(37, 118);
        resultsGrid.Name = ResourceStrings.Lookup(507012196);
        resultsGrid.ReadOnly = true;
        resultsGrid.RightToLeft = RightToLeft.Yes;
        resultsGrid.RowHeadersWidth = 5;
        resultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        resultsGrid.Size = new Size(1010, 409);
        resultsGrid.TabIndex = 48;
        resultsGrid.CellClick += new DataGridViewCellEventHandler(resultsGrid_CellClick);
        // recordIdColumn
        recordIdColumn.DataPropertyName = ResourceStrings.Lookup(507002910);
        recordIdColumn.HeaderText = ResourceStrings.Lookup(507011897);
        recordIdColumn.Name = ResourceStrings.Lookup(507012485);
        recordIdColumn.ReadOnly = true;
        recordIdColumn.Visible = false;
        // nameColumn
        nameColumn.DataPropertyName = ResourceStrings.Lookup(507010121);
        nameColumn.HeaderText = ResourceStrings.Lookup(507010168);
        nameColumn.Name = ResourceStrings.Lookup(507011883);
        nameColumn.ReadOnly = true;
        nameColumn.Width = 200;
        // restrictedColumn1
        restrictedColumn1.DataPropertyName = ResourceStrings.Lookup(507011930);
        restrictedColumn1.HeaderText = ResourceStrings.Lookup(507011915);
        restrictedColumn1.Name = ResourceStrings.Lookup(507011944);
        restrictedColumn1.ReadOnly = true;
        // employeeIdColumn
        employeeIdColumn.DataPropertyName = ResourceStrings.Lookup(507011992);
        employeeIdColumn.HeaderText = ResourceStrings.Lookup(507011981);
        employeeIdColumn.Name = ResourceStrings.Lookup(507016830);
        employeeIdColumn.ReadOnly = true;
        // restrictedColumn2
        restrictedColumn2.DataPropertyName = ResourceStrings.Lookup(506987825);
        restrictedColumn2.HeaderText = ResourceStrings.Lookup(506987816);
        restrictedColumn2.Name = ResourceStrings.Lookup(507229827);
        restrictedColumn2.ReadOnly = true;
        // column6
        column6.DataPropertyName = ResourceStrings.Lookup(507012012);
        column6.HeaderText = ResourceStrings.Lookup(507012048);
        column6.Name = ResourceStrings.Lookup(507012093);
        column6.ReadOnly = true;
        // column7
        column7.DataPropertyName = ResourceStrings.Lookup(507229832);
        column7.HeaderText = ResourceStrings.Lookup(507093825);
        column7.Name = ResourceStrings.Lookup(507229832);
        column7.ReadOnly = true;
        // column8
        column8.DataPropertyName = ResourceStrings.Lookup(507012093);
        column8.HeaderText = ResourceStrings.Lookup(506987647);
        column8.MinimumWidth = 80;
        column8.Name = ResourceStrings.Lookup(507016737);
        column8.ReadOnly = true;
        // amountColumn
        amountColumn.DataPropertyName = ResourceStrings.Lookup(507114565);
        amountStyle.Format = ResourceStrings.Lookup(507007162);
        amountStyle.NullValue = null;
        amountColumn.DefaultCellStyle = amountStyle;
        amountColumn.HeaderText = ResourceStrings.Lookup(507229872);
        amountColumn.Name = ResourceStrings.Lookup(507017170);
        amountColumn.ReadOnly = true;
        amountColumn.Width = 120;
        // reportButtonColumn
        reportButtonColumn.HeaderText = string.Empty;
        reportButtonColumn.Name = ResourceStrings.Lookup(507012394);
        reportButtonColumn.ReadOnly = true;
        reportButtonColumn.Text = ResourceStrings.Lookup(507012067);
        reportButtonColumn.UseColumnTextForButtonValue = true;
        // detailButtonColumn
        detailButtonColumn.HeaderText = string.Empty;
        detailButtonColumn.Name = ResourceStrings.Lookup(507012530);
        detailButtonColumn.ReadOnly = true;
        detailButtonColumn.Resizable = DataGridViewTriState.True;
        detailButtonColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        detailButtonColumn.Text = ResourceStrings.Lookup(507011586);
        detailButtonColumn.UseColumnTextForButtonValue = true;
        detailButtonColumn.Width = 120;
        // closeButton
        closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        closeButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        closeButton.Location = new Point(37, 538);
        closeButton.Name = ResourceStrings.Lookup(507012255);
        closeButton.Size = new Size(112, 35);
        closeButton.TabIndex = 47;
        closeButton.Text = ResourceStrings.Lookup(507012226);
        closeButton.UseVisualStyleBackColor = true;
        closeButton.Click += new EventHandler(closeButton_Click);
        // titleLabel
        titleLabel.AutoSize = true;
        titleLabel.BackColor = Color.Transparent;
        titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        titleLabel.ForeColor = Color.Black;
        titleLabel.Location = new Point(438, 22);
        titleLabel.Name = ResourceStrings.Lookup(507008219);
        titleLabel.Size = new Size(226, 43);
        titleLabel.TabIndex = 50;
        titleLabel.Text = ResourceStrings.Lookup(507229917);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // totalLabel
        totalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        totalLabel.AutoSize = true;
        totalLabel.BackColor = Color.Transparent;
        totalLabel.ImeMode = ImeMode.NoControl;
        totalLabel.Location = new Point(119, 6);
        totalLabel.Name = ResourceStrings.Lookup(507003645);
        totalLabel.Size = new Size(73, 13);
        totalLabel.TabIndex = 126;
        totalLabel.Text = ResourceStrings.Lookup(507012302);
        // totalTextBox
        totalTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        totalTextBox.BackColor = Color.White;
        totalTextBox.Location = new Point(3, 3);
        totalTextBox.Name = ResourceStrings.Lookup(507012335);
        totalTextBox.ReadOnly = true;
        totalTextBox.Size = new Size(110, 20);
        totalTextBox.TabIndex = 125;
        totalTextBox.TabStop = false;
        totalTextBox.TextAlign = HorizontalAlignment.Center;
        // totalPanel
        totalPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        totalPanel.BackColor = Color.Transparent;
        totalPanel.Controls.Add(totalLabel);
        totalPanel.Controls.Add(totalTextBox);
        totalPanel.Location = new Point(553, 538);
        totalPanel.Name = ResourceStrings.Lookup(507011859);
        totalPanel.Size = new Size(198, 33);
        totalPanel.TabIndex = 129;
        // printButton
        printButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        printButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        printButton.Location = new Point(155, 538);
        printButton.Name = ResourceStrings.Lookup(507007410);
        printButton.Size = new Size(112, 35);
        printButton.TabIndex = 130;
        printButton.Text = ResourceStrings.Lookup(507011854);
        printButton.UseVisualStyleBackColor = true;
        printButton.Click += new EventHandler(printButton_Click);
        // SalesReportForm6
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(1088, 589);
        Controls.Add(printButton);
        Controls.Add(totalPanel);
        Controls.Add(titleLabel);
        Controls.Add(filterPanel);
        Controls.Add(resultsGrid);
        Controls.Add(closeButton);
        KeyPreview = true;
        Name = ResourceStrings.Lookup(507229922);
        Text = ResourceStrings.Lookup(507229917);
        Load += new EventHandler(Form_Load);
        Paint += new PaintEventHandler(Form_Paint);
        KeyDown += new KeyEventHandler(Form_KeyDown);
        Resize += new EventHandler(Form_Resize);
        filterPanel.ResumeLayout(false);
        filterPanel.PerformLayout();
        ((ISupportInitialize)resultsGrid).EndInit();
        totalPanel.ResumeLayout(false);
        totalPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

}
