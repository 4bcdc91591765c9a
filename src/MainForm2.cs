/*
 * Shows records for a date range in a grid, optionally limited to one item, and can send the same
 * query to a printed report. On load, two combo boxes are filled in parallel with item names and
 * ids. Each box's selection handler copies its index to the other, so the hidden id box always
 * matches the visible name. The search, show-all and print buttons first turn the date pickers
 * into whole days, then call ReportBuilder. The background is repainted as a vertical gradient,
 * and a details button in each row opens DetailForm with that row's hidden id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class MainForm2 : Form
{
    public MainForm2()
    {
        this.InitializeComponent();
    }
    /// <summary>
    /// Uses the same lookup as searchTextBox's initial Text, so SearchTextBox_Enter can tell the
    /// placeholder apart from text the user typed.
    /// </summary>
    private string placeholderText = ResourceStrings.Lookup(506989654);
    IContainer components = null;

    private void MainForm2_Load(object sender, EventArgs e)
    {
        base.WindowState = FormWindowState.Maximized;
        ItemSearch search = new ItemSearch();
        // Name and id go in at the same index in both lists; the index-syncing handlers rely on
        // this.
        foreach (AmountTotals item in search.GetAllRecords())
        {
            this.itemComboBox.Items.Add(item.Name);
            this.itemIdComboBox.Items.Add(item.Id);
        }
        // The box starts unchecked, so setting false alone would raise no event. Toggling true
        // then false runs the unchecked branch of FilterCheckBox_CheckStateChanged, which disables
        // the item controls and clears the selection.
        this.filterCheckBox.Checked = true;
        this.filterCheckBox.Checked = false;
    }

    private void MainForm2_Resize(object sender, EventArgs e)
    {
        // Centres the title and filter panel horizontally; Invalidate repaints the gradient at the
        // new size.
        this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
        this.filterPanel.Left = (this.Width - this.filterPanel.Width) / 2;
        this.Invalidate();
    }

    private void MainForm2_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            // Both are locals that start at 0 on each paint, so the middle blend colour is always
            // at position 0.
            float x = 0f;
            float step = 0f;
            // The gradient runs from the bottom edge to the top. The two Red end colours are
            // replaced by InterpolationColors, whose Colors and Positions arrays both have three
            // entries from 0 to 1.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            blend.Positions = new float[] { 0f, x, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            x += step;
            if ((x > 1f) || (x < 0f))
            {
                step = -step;
            }
        }
        catch
        {
        }
    }

    private void SearchButton_Click(object sender, EventArgs e)
    {
        DateTime value;
        // Swaps reversed dates; for example, from 10 March and to 5 March become 5 March to 10
        // March.
        if (this.fromDatePicker.Value > this.toDatePicker.Value)
        {
            value = this.toDatePicker.Value;
            this.toDatePicker.Value = this.fromDatePicker.Value;
            this.fromDatePicker.Value = value.Date;
        }
        this.fromDatePicker.Value = this.fromDatePicker.Value.Date;
        // Makes the range cover whole days: to 5 March 14:30 becomes 5 March 23:59:59, and from
        // becomes midnight.
        this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
        // If filtering is on but no item is chosen, the user is prompted and no query runs.
        if ((this.filterCheckBox.CheckState == CheckState.Checked) && (this.itemComboBox.SelectedIndex == -1))
        {
            this.itemComboBox.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507046214));
        }
        else
        {
            int num = 0;
            if (this.filterCheckBox.CheckState == CheckState.Checked)
            {
                // Reads the id from the hidden box, whose index follows itemComboBox; text that
                // does not parse leaves num at 0.
                int.TryParse(this.itemIdComboBox.Text.ToString(), out num);
            }
            ReportBuilder builder = new ReportBuilder();
            this.Cursor = Cursors.WaitCursor;
            // Binds the grid to the first table of the returned DataSet; columns match by
            // DataPropertyName.
            this.grid.DataSource = builder.QueryByDateRange(this.fromDatePicker.Value.Date, this.toDatePicker.Value, num, this.filterCheckBox.Checked).Tables[0];
            this.Cursor = Cursors.Default;
        }
    }

    private void SearchTextBox_Enter(object sender, EventArgs e)
    {
        // Clears only the placeholder, so text the user typed survives leaving and re-entering the
        // box, and switches from the gray placeholder colour to black.
        if (this.searchTextBox.Text.ToString() == this.placeholderText)
        {
            this.searchTextBox.ForeColor = Color.Black;
            this.searchTextBox.ResetText();
        }
    }

    private void SearchTextBox_TextChanged(object sender, EventArgs e)
    {
        // Text changes made while the box lacks focus do not requery.
        if (this.searchTextBox.Focused)
        {
            // Both lists are cleared and refilled together so their indexes stay aligned.
            // ResetText then clears the name box's shown text.
            this.itemComboBox.Items.Clear();
            this.itemIdComboBox.Items.Clear();
            ItemSearch search = new ItemSearch();
            foreach (AmountTotals item in search.SearchRecords(this.searchTextBox.Text.ToString(), true))
            {
                this.itemComboBox.Items.Add(item.Name);
                this.itemIdComboBox.Items.Add(item.Id);
            }
            this.itemComboBox.ResetText();
        }
    }

    private void ItemComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedIndexChanged is raised only when the index actually changes, so the two mirror
        // handlers stop after one round.
        this.itemIdComboBox.SelectedIndex = this.itemComboBox.SelectedIndex;
    }

    private void ItemIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.itemComboBox.SelectedIndex = this.itemIdComboBox.SelectedIndex;
    }

    private void FilterCheckBox_CheckStateChanged(object sender, EventArgs e)
    {
        if (this.filterCheckBox.CheckState == CheckState.Checked)
        {
            this.searchTextBox.Enabled = true;
            this.itemComboBox.Enabled = true;
            this.itemComboBox.ResetText();
        }
        else
        {
            this.searchTextBox.Enabled = false;
            this.itemComboBox.Enabled = false;
            // Clearing the selection also clears the id box through
            // ItemComboBox_SelectedIndexChanged.
            this.itemComboBox.SelectedIndex = -1;
        }
    }

    private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Index -1 means a header cell, which is ignored.
        if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
        {
            // Reacts only to the details button column. The row's id is read from the hidden id
            // column; a value that does not parse opens DetailForm with 0.
            if (this.grid.Columns[e.ColumnIndex].Name.ToString() == ResourceStrings.Lookup(507011661))
            {
                int num = 0;
                int.TryParse(this.grid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507012485)].Value.ToString(), out num);
                DetailForm detail = new DetailForm(num, true);
                detail.Show();
            }
        }
    }

    private void MainForm2_KeyDown(object sender, KeyEventArgs e)
    {
    }

    private void ShowAllButton_Click(object sender, EventArgs e)
    {
        // Unchecking first disables the item controls; QueryDates then runs without any item id.
        this.filterCheckBox.Checked = false;
        DateTime value;
        if (this.fromDatePicker.Value > this.toDatePicker.Value)
        {
            value = this.toDatePicker.Value;
            this.toDatePicker.Value = this.fromDatePicker.Value;
            this.fromDatePicker.Value = value.Date;
        }
        this.fromDatePicker.Value = this.fromDatePicker.Value.Date;
        this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
        ReportBuilder builder = new ReportBuilder();
        this.grid.DataSource = builder.QueryDates(this.fromDatePicker.Value.Date, this.toDatePicker.Value).Tables[0];
    }

    private void PrintButton_Click(object sender, EventArgs e)
    {
        DateTime value;
        if (this.fromDatePicker.Value > this.toDatePicker.Value)
        {
            value = this.toDatePicker.Value;
            this.toDatePicker.Value = this.fromDatePicker.Value;
            // Unlike search, this swap keeps the time of day, but the next line truncates from to
            // midnight anyway.
            this.fromDatePicker.Value = value;
        }
        this.fromDatePicker.Value = this.fromDatePicker.Value.Date;
        this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
        if ((this.filterCheckBox.CheckState == CheckState.Checked) && (this.itemComboBox.SelectedIndex == -1))
        {
            this.itemComboBox.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507046214));
        }
        else
        {
            int num = 0;
            if (this.filterCheckBox.CheckState == CheckState.Checked)
            {
                int.TryParse(this.itemIdComboBox.Text.ToString(), out num);
            }
            ReportBuilder builder = new ReportBuilder();
            this.Cursor = Cursors.WaitCursor;
            // Same checks and id lookup as the search button, but the result goes to
            // ShowDateRangeReport instead of the grid.
            builder.ShowDateRangeReport(this.fromDatePicker.Value.Date, this.toDatePicker.Value, num, this.filterCheckBox.Checked);
            this.Cursor = Cursors.Default;
        }
    }

    private void FilterCheckBox_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places every control, with names, texts and fonts taken from ResourceStrings
    /// lookups. The id and details column names use the same lookups that Grid_CellClick matches,
    /// and itemIdComboBox sits hidden at the same spot as itemComboBox.
    /// </summary>
    private void InitializeComponent()
    {
        this.filterPanel = new Panel();
        this.hintLabel = new Label();
        this.filterCheckBox = new CheckBox();
        this.toLabel = new Label();
        this.itemIdComboBox = new ComboBox();
        this.fromLabel = new Label();
        this.searchTextBox = new TextBox();
        this.toDatePicker = new DateTimePicker();
        this.fromDatePicker = new DateTimePicker();
        this.searchButton = new Button();
        this.itemLabel = new Label();
        this.itemComboBox = new ComboBox();
        this.grid = new DataGridView();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.dataColumn3 = new DataGridViewTextBoxColumn();
        this.dataColumn4 = new DataGridViewTextBoxColumn();
        this.dataColumn5 = new DataGridViewTextBoxColumn();
        this.dataColumn6 = new DataGridViewTextBoxColumn();
        this.dataColumn7 = new DataGridViewTextBoxColumn();
        this.dataColumn8 = new DataGridViewTextBoxColumn();
        this.dataColumn9 = new DataGridViewTextBoxColumn();
        this.dataColumn10 = new DataGridViewTextBoxColumn();
        this.detailsColumn = new DataGridViewButtonColumn();
        this.titleLabel = new Label();
        this.showAllButton = new Button();
        this.printButton = new Button();
        this.filterPanel.SuspendLayout();
        ((ISupportInitialize)this.grid).BeginInit();
        base.SuspendLayout();
        this.filterPanel.Anchor = AnchorStyles.Right | AnchorStyles.Top;
        this.filterPanel.BackColor = Color.Transparent;
        this.filterPanel.BorderStyle = BorderStyle.Fixed3D;
        this.filterPanel.Controls.Add(this.hintLabel);
        this.filterPanel.Controls.Add(this.filterCheckBox);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Controls.Add(this.itemIdComboBox);
        this.filterPanel.Controls.Add(this.fromLabel);
        this.filterPanel.Controls.Add(this.searchTextBox);
        this.filterPanel.Controls.Add(this.toDatePicker);
        this.filterPanel.Controls.Add(this.fromDatePicker);
        this.filterPanel.Controls.Add(this.searchButton);
        this.filterPanel.Controls.Add(this.itemLabel);
        this.filterPanel.Controls.Add(this.itemComboBox);
        this.filterPanel.Location = new Point(0x25, 0x44);
        this.filterPanel.Name = ResourceStrings.Lookup(507010587);
        this.filterPanel.Size = new Size(0x3f0, 0x1f);
        this.filterPanel.TabIndex = 0x31;
        this.hintLabel.AutoSize = true;
        this.hintLabel.BackColor = Color.Transparent;
        this.hintLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.hintLabel.ImeMode = ImeMode.NoControl;
        this.hintLabel.Location = new Point(440, 10);
        this.hintLabel.Name = ResourceStrings.Lookup(507007306);
        this.hintLabel.Size = new Size(0x43, 13);
        this.hintLabel.TabIndex = 0x7e;
        this.hintLabel.Text = ResourceStrings.Lookup(507010740);
        this.filterCheckBox.AutoSize = true;
        this.filterCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.filterCheckBox.Location = new Point(0x3b0, 4);
        this.filterCheckBox.Name = ResourceStrings.Lookup(507046295);
        this.filterCheckBox.RightToLeft = RightToLeft.Yes;
        this.filterCheckBox.Size = new Size(50, 0x11);
        this.filterCheckBox.TabIndex = 0x7a;
        this.filterCheckBox.Text = ResourceStrings.Lookup(507046296);
        this.filterCheckBox.UseVisualStyleBackColor = true;
        this.filterCheckBox.CheckedChanged += new System.EventHandler(FilterCheckBox_CheckedChanged);
        this.filterCheckBox.CheckStateChanged += new System.EventHandler(FilterCheckBox_CheckStateChanged);
        this.toLabel.AutoSize = true;
        this.toLabel.BackColor = Color.Transparent;
        this.toLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.toLabel.ImeMode = ImeMode.NoControl;
        this.toLabel.Location = new Point(0xd6, 7);
        this.toLabel.Name = ResourceStrings.Lookup(507010775);
        this.toLabel.Size = new Size(0x21, 13);
        this.toLabel.TabIndex = 0x7c;
        this.toLabel.Text = ResourceStrings.Lookup(507010776);
        this.itemIdComboBox.FormattingEnabled = true;
        this.itemIdComboBox.Location = new Point(0x20e, 1);
        this.itemIdComboBox.Name = ResourceStrings.Lookup(507046283);
        this.itemIdComboBox.Size = new Size(10, 0x15);
        this.itemIdComboBox.TabIndex = 100;
        this.itemIdComboBox.Visible = false;
        this.itemIdComboBox.SelectedIndexChanged += new System.EventHandler(ItemIdComboBox_SelectedIndexChanged);
        this.fromLabel.AutoSize = true;
        this.fromLabel.BackColor = Color.Transparent;
        this.fromLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.fromLabel.ImeMode = ImeMode.NoControl;
        this.fromLabel.Location = new Point(0x192, 7);
        this.fromLabel.Name = ResourceStrings.Lookup(507010761);
        this.fromLabel.Size = new Size(0x20, 13);
        this.fromLabel.TabIndex = 0x7b;
        this.fromLabel.Text = ResourceStrings.Lookup(507010810);
        this.searchTextBox.ForeColor = Color.Gray;
        this.searchTextBox.Location = new Point(0x308, 3);
        this.searchTextBox.Name = ResourceStrings.Lookup(507012176);
        this.searchTextBox.Size = new Size(0xa2, 20);
        this.searchTextBox.TabIndex = 0x63;
        this.searchTextBox.Text = ResourceStrings.Lookup(506989654);
        this.searchTextBox.TextAlign = HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new System.EventHandler(SearchTextBox_TextChanged);
        this.searchTextBox.Enter += new System.EventHandler(SearchTextBox_Enter);
        this.toDatePicker.Location = new Point(0x3e, 4);
        this.toDatePicker.Name = ResourceStrings.Lookup(507010795);
        this.toDatePicker.RightToLeft = RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new Size(0x96, 20);
        this.toDatePicker.TabIndex = 0x7a;
        this.fromDatePicker.Location = new Point(250, 4);
        this.fromDatePicker.Name = ResourceStrings.Lookup(507010330);
        this.fromDatePicker.RightToLeft = RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new Size(0x96, 20);
        this.fromDatePicker.TabIndex = 0x79;
        this.searchButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.searchButton.ImeMode = ImeMode.NoControl;
        this.searchButton.Location = new Point(3, 1);
        this.searchButton.Name = ResourceStrings.Lookup(507007022);
        this.searchButton.Size = new Size(0x35, 0x19);
        this.searchButton.TabIndex = 0x79;
        this.searchButton.Text = ResourceStrings.Lookup(507007057);
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new System.EventHandler(SearchButton_Click);
        this.itemLabel.AutoSize = true;
        this.itemLabel.BackColor = Color.Transparent;
        this.itemLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.itemLabel.ImeMode = ImeMode.NoControl;
        this.itemLabel.Location = new Point(0x2d5, 6);
        this.itemLabel.Name = ResourceStrings.Lookup(507003240);
        this.itemLabel.Size = new Size(0x2d, 13);
        this.itemLabel.TabIndex = 0x65;
        this.itemLabel.Text = ResourceStrings.Lookup(507046333);
        this.itemComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.itemComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.itemComboBox.FormattingEnabled = true;
        this.itemComboBox.Location = new Point(0x20e, 2);
        this.itemComboBox.Name = ResourceStrings.Lookup(507046356);
        this.itemComboBox.RightToLeft = RightToLeft.Yes;
        this.itemComboBox.Size = new Size(0xc4, 0x15);
        this.itemComboBox.TabIndex = 0;
        this.itemComboBox.SelectedIndexChanged += new System.EventHandler(ItemComboBox_SelectedIndexChanged);
        this.grid.AllowUserToAddRows = false;
        this.grid.AllowUserToDeleteRows = false;
        this.grid.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
        this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grid.Columns.AddRange(new DataGridViewColumn[] { this.idColumn, this.nameColumn, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.detailsColumn });
        this.grid.Location = new Point(0x25, 0x69);
        this.grid.Name = ResourceStrings.Lookup(507012196);
        this.grid.ReadOnly = true;
        this.grid.RightToLeft = RightToLeft.Yes;
        this.grid.RowHeadersWidth = 5;
        this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.grid.Size = new Size(0x3f2, 0x1a6);
        this.grid.TabIndex = 0x30;
        this.grid.CellClick += new DataGridViewCellEventHandler(Grid_CellClick);
        this.idColumn.DataPropertyName = ResourceStrings.Lookup(507207729);
        this.idColumn.HeaderText = ResourceStrings.Lookup(507011897);
        this.idColumn.Name = ResourceStrings.Lookup(507012485);
        this.idColumn.ReadOnly = true;
        this.idColumn.Visible = false;
        this.nameColumn.DataPropertyName = ResourceStrings.Lookup(507011883);
        this.nameColumn.HeaderText = ResourceStrings.Lookup(507095222);
        this.nameColumn.Name = ResourceStrings.Lookup(507011883);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 200;
        this.dataColumn3.DataPropertyName = ResourceStrings.Lookup(507246311);
        this.dataColumn3.HeaderText = ResourceStrings.Lookup(507246314);
        this.dataColumn3.MinimumWidth = 80;
        this.dataColumn3.Name = ResourceStrings.Lookup(507016737);
        this.dataColumn3.ReadOnly = true;
        this.dataColumn4.DataPropertyName = ResourceStrings.Lookup(507039559);
        this.dataColumn4.HeaderText = ResourceStrings.Lookup(507245837);
        this.dataColumn4.Name = ResourceStrings.Lookup(507039559);
        this.dataColumn4.ReadOnly = true;
        this.dataColumn5.DataPropertyName = ResourceStrings.Lookup(507084516);
        this.dataColumn5.HeaderText = ResourceStrings.Lookup(507084523);
        this.dataColumn5.Name = ResourceStrings.Lookup(507084516);
        this.dataColumn5.ReadOnly = true;
        this.dataColumn6.DataPropertyName = ResourceStrings.Lookup(507039702);
        this.dataColumn6.HeaderText = ResourceStrings.Lookup(507084032);
        this.dataColumn6.Name = ResourceStrings.Lookup(507039715);
        this.dataColumn6.ReadOnly = true;
        this.dataColumn7.DataPropertyName = ResourceStrings.Lookup(507084093);
        this.dataColumn7.HeaderText = ResourceStrings.Lookup(507245864);
        this.dataColumn7.Name = ResourceStrings.Lookup(507084093);
        this.dataColumn7.ReadOnly = true;
        this.dataColumn8.DataPropertyName = ResourceStrings.Lookup(507084150);
        this.dataColumn8.HeaderText = ResourceStrings.Lookup(507084154);
        this.dataColumn8.Name = ResourceStrings.Lookup(507084150);
        this.dataColumn8.ReadOnly = true;
        this.dataColumn9.DataPropertyName = ResourceStrings.Lookup(507038289);
        this.dataColumn9.HeaderText = ResourceStrings.Lookup(507084191);
        this.dataColumn9.Name = ResourceStrings.Lookup(507038289);
        this.dataColumn9.ReadOnly = true;
        this.dataColumn10.DataPropertyName = ResourceStrings.Lookup(507245893);
        this.dataColumn10.HeaderText = ResourceStrings.Lookup(507245896);
        this.dataColumn10.Name = ResourceStrings.Lookup(507245893);
        this.dataColumn10.ReadOnly = true;
        this.detailsColumn.HeaderText = string.Empty;
        this.detailsColumn.Name = ResourceStrings.Lookup(507011661);
        this.detailsColumn.ReadOnly = true;
        this.detailsColumn.Text = ResourceStrings.Lookup(507095205);
        this.detailsColumn.UseColumnTextForButtonValue = true;
        this.detailsColumn.Width = 120;
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.titleLabel.ForeColor = Color.Black;
        this.titleLabel.Location = new Point(0x175, 9);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new Size(300, 0x2b);
        this.titleLabel.TabIndex = 50;
        this.titleLabel.Text = ResourceStrings.Lookup(507245931);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.showAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.showAllButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.showAllButton.ImeMode = ImeMode.NoControl;
        this.showAllButton.Location = new Point(0x2ff, 0x21a);
        this.showAllButton.Name = ResourceStrings.Lookup(507246008);
        this.showAllButton.Size = new Size(0x116, 0x19);
        this.showAllButton.TabIndex = 0x7f;
        this.showAllButton.Text = ResourceStrings.Lookup(507246034);
        this.showAllButton.UseVisualStyleBackColor = true;
        this.showAllButton.Click += new System.EventHandler(ShowAllButton_Click);
        this.printButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.printButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.printButton.Location = new Point(0x4f, 0x21a);
        this.printButton.Name = ResourceStrings.Lookup(507039512);
        this.printButton.Size = new Size(0xac, 0x23);
        this.printButton.TabIndex = 132;
        this.printButton.Text = ResourceStrings.Lookup(507003084);
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(PrintButton_Click);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        base.ClientSize = new Size(0x440, 0x24d);
        base.Controls.Add(this.printButton);
        base.Controls.Add(this.showAllButton);
        base.Controls.Add(this.titleLabel);
        base.Controls.Add(this.filterPanel);
        base.Controls.Add(this.grid);
        this.KeyPreview = true;
        base.Name = ResourceStrings.Lookup(507245581);
        this.Text = ResourceStrings.Lookup(507245931);
        base.Load += new System.EventHandler(MainForm2_Load);
        base.Paint += new PaintEventHandler(MainForm2_Paint);
        base.KeyDown += new KeyEventHandler(MainForm2_KeyDown);
        base.Resize += new System.EventHandler(MainForm2_Resize);
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((ISupportInitialize)this.grid).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    private CheckBox filterCheckBox;
    private Label toLabel;
    private Panel filterPanel;
    private Button searchButton;
    private DataGridView grid;
    private Label titleLabel;
    private DateTimePicker toDatePicker;
    private DateTimePicker fromDatePicker;
    /// <summary>
    /// Hidden list of ids, kept index-aligned with itemComboBox; the search and print buttons read
    /// their item id from its Text.
    /// </summary>
    private ComboBox itemIdComboBox;
    private DataGridViewButtonColumn detailsColumn;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn dataColumn3;
    private DataGridViewTextBoxColumn dataColumn4;
    private DataGridViewTextBoxColumn dataColumn5;
    private DataGridViewTextBoxColumn dataColumn6;
    private DataGridViewTextBoxColumn dataColumn7;
    private DataGridViewTextBoxColumn dataColumn8;
    private DataGridViewTextBoxColumn dataColumn9;
    private DataGridViewTextBoxColumn dataColumn10;
    private TextBox searchTextBox;
    private Label itemLabel;
    private ComboBox itemComboBox;
    private Label fromLabel;
    private Label hintLabel;
    private Button showAllButton;
    private Button printButton;
}
