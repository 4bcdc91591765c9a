/*
 * A Windows Forms report screen where the user picks a level, an optional group or subgroup, a
 * date range, a report type and a movement option, then asks ReportDataService2 for a DataTable
 * that the grid shows with a total. Each visible name combo box is paired with a hidden id combo
 * box that holds ids at the same indexes, and SelectedIndexChanged handlers copy the index from
 * one box to its partner. The constructor fills the levels and the Load handler fills the groups.
 * Choosing a group refills the subgroups. Filter and Print both run LoadReport, but only Filter
 * binds the result to the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data;

public sealed class ReportForm8 : Form
{
    //---------------------DECLARATIONS--------------------
    private Label toDateLabel;
    private Label fromDateLabel;
    private DateTimePicker toDatePicker;
    private DateTimePicker fromDatePicker;
    private DataGridView resultsGrid;
    private CheckBox enableDatesCheckBox;
    private Button filterButton;
    private System.ComponentModel.IContainer components = null;
    private ToolStripPanel toolStripPanel1;
    private ToolStripPanel toolStripPanel2;
    private ToolStripPanel toolStripPanel3;
    private ToolStripPanel toolStripPanel4;
    private ToolStripContentPanel toolStripContentPanel;
    private Panel filterPanel;
    private Button printButton;
    private TextBox totalTextBox;
    private Label totalLabel;
    /// <summary>
    /// Its SelectedIndex, not its text, is what the service receives as the report type.
    /// </summary>
    private ComboBox reportTypeComboBox;
    private Label titleLabel;
    private RadioButton groupRadioButton;
    private RadioButton subGroupRadioButton;
    private RadioButton noFilterRadioButton;
    private ComboBox subGroupIdComboBox;
    private ComboBox subGroupNameComboBox;
    private ComboBox groupIdComboBox;
    private ComboBox groupNameComboBox;
    private Label levelLabel;
    /// <summary>
    /// Hidden partner of levelNameComboBox; LoadReport parses its Text as the level id.
    /// </summary>
    private ComboBox levelIdComboBox;
    private ComboBox levelNameComboBox;
    private ComboBox movementComboBox;
    //---------------------CODE--------------------
    public ReportForm8()
    {
        // Must run first, because it creates every control the rest of the constructor fills.
        InitializeComponent();
        ItemRecord2[] items;
        ItemRepository2 repository = new ItemRepository2();
        // One leading entry goes into both level boxes before the items, so item i lands at index
        // i+1 in each box and the name and id indexes stay aligned.
        levelNameComboBox.Items.Add(ResourceStrings.Lookup(507010935));
        levelIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
        items = repository.GetAllItems();
        foreach (ItemRecord2 item in items)
        {
            levelNameComboBox.Items.Add(item.Name);
            levelIdComboBox.Items.Add(item.Id);
        }
        // When no levels are configured, the name box and its label are hidden and the panel
        // shrinks by 145 px; LoadReport then leaves the level name out of the caption because it
        // checks Visible.
        if (ConfigLoader.Options.LevelCount == 0)
        {
            levelNameComboBox.Visible = false;
            levelLabel.Visible = false;
            filterPanel.Width -= 145;
        }
        // The current level id is written into the hidden id box, and LoadReport later reads the
        // id back from this Text.
        levelIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        // Index 0 is preset so LoadReport never sends -1 as the movement option.
        movementComboBox.SelectedIndex = 0;
        if (ConfigLoader.Options.ShowMovementFilter == false) movementComboBox.Visible = false;
    }
    private void OnFormPaint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            float position = 0;
            float step = 0;
            // The gradient runs from the bottom of the client area up to the top; the red end
            // colors are replaced by InterpolationColors below.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            //Gradient Brush
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            blend.Positions = new float[] { 0, position, 1 };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();
            //Grafik Colors Move
            position = position + step;
            if (position > 1 | position < 0)
                step = -step;
        }
        catch (Exception ex)
        {
        }
    }
    private void OnFormResize(object sender, EventArgs e)
    {
        // Centers the panel horizontally; for a width of 1082 and a panel width of 939, Left
        // becomes 71.
        filterPanel.Left = (this.Width - filterPanel.Width) / 2;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        // Forces a repaint so the gradient is redrawn at the new size.
        this.Invalidate();
    }
    private void OnFormLoad(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        // Checked starts false, so setting it true and then false raises CheckedChanged twice and
        // leaves both date pickers disabled.
        enableDatesCheckBox.Checked = true;
        enableDatesCheckBox.Checked = false;
        reportTypeComboBox.SelectedIndex = 0;
        // The lists are cleared first so a repeated load adds no duplicates; name and id are added
        // in the same loop to keep the indexes aligned.
        groupIdComboBox.Items.Clear();
        groupNameComboBox.Items.Clear();
        GroupCatalog catalog = new GroupCatalog();
        GroupItemInfo[] groups = catalog.GetGroups();
        foreach (GroupItemInfo group in groups)
        {
            groupNameComboBox.Items.Add(group.Name);
            groupIdComboBox.Items.Add(group.Id);
        }
    }
    private void LoadReport(bool[] printFlags)
    {
        // A reversed range is swapped, so 10 Mar to 3 Mar becomes 3 Mar to 10 Mar.
        if (fromDatePicker.Value > toDatePicker.Value)
        {
            DateTime swap;
            swap = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = swap;
        }
        // The pickers themselves are rewritten: the start becomes midnight and the end becomes
        // 23:59:59 of its day, so 5 Mar 14:30 turns into 5 Mar 23:59:59.
        fromDatePicker.Value = fromDatePicker.Value.Date;
        toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        // Stays 0 when the no-filter option is chosen.
        int filterId = 0;
        string caption = string.Empty;
        if (levelNameComboBox.Visible) caption = levelNameComboBox.Text;
        if (groupRadioButton.Checked)
        {
            // The method returns before any query if the chosen option has no selection, and focus
            // moves to the name box.
            if (groupIdComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507213064));
                groupNameComboBox.Focus();
                return;
            }
            int.TryParse(groupIdComboBox.Text, out filterId);
            // A separator is added only after existing text, so the caption never starts with one
            // here.
            if (caption != string.Empty) caption += ResourceStrings.Lookup(507008510);
            caption += groupNameComboBox.Text;
        }
        if (subGroupRadioButton.Checked)
        {
            if (subGroupIdComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507213173));
                subGroupNameComboBox.Focus();
                return;
            }
            int.TryParse(subGroupIdComboBox.Text, out filterId);
            if (caption != string.Empty) caption += ResourceStrings.Lookup(507008510);
            // A subgroup caption holds both the group name and the subgroup name, while filterId
            // holds only the subgroup id.
            caption += groupNameComboBox.Text;
            caption += ResourceStrings.Lookup(507008510);
            caption += subGroupNameComboBox.Text;
        }
        caption += ResourceStrings.Lookup(507008510);
        caption += reportTypeComboBox.Text;
        int levelId = 0;
        int.TryParse(levelIdComboBox.Text, out levelId);
        ReportDataService2 service = new ReportDataService2();
        double total = 0;
        // The service returns a DataSet whose first table is used; total comes back through the
        // out parameter, and the movement index is wrapped in a one-element array.
        DataTable table = service.QueryReportRows(levelId, groupRadioButton.Checked, subGroupRadioButton.Checked, filterId, fromDatePicker.Value.Date, toDatePicker.Value, enableDatesCheckBox.Checked, 
            caption, reportTypeComboBox.SelectedIndex, out total, printFlags.Length > 0, new int[]
        {
            movementComboBox.SelectedIndex}   
                    ).Tables[0];
        // An empty flag array means display mode; a print request leaves the grid and the total
        // unchanged.
        if (printFlags.Length == 0)
        {
            resultsGrid.DataSource = table;
            totalTextBox.Text = total.ToString();
        }
        // After every call each column is set to 160 px, including columns from an earlier
        // binding.
        for (int i = 0; i < resultsGrid.ColumnCount; i++)
        {
            resultsGrid.Columns[i].Width = 160;
        }
    }
    private void OnEnableDatesCheckedChanged(object sender, EventArgs e)
    {
        if (enableDatesCheckBox.Checked)
        {
            fromDatePicker.Enabled = true;
            toDatePicker.Enabled = true;
        }
        else
        {
            fromDatePicker.Enabled = false;
            toDatePicker.Enabled = false;
        }
    }
    private void OnFilterClick(object sender, EventArgs e)
    {
        // An empty array selects display mode in LoadReport.
        LoadReport(new bool[0]);
    }
    private void OnGridCellEnter(object sender, DataGridViewCellEventArgs e)
    {
    }
    private void OnPrintClick(object sender, EventArgs e)
    {
        // A non-empty array makes LoadReport pass true for its print argument.
        LoadReport(new bool[] { true });
    }
    private void OnGridCellContentClick(object sender, DataGridViewCellEventArgs e)
    {
    }
    private void OnGroupNameChanged(object sender, EventArgs e)
    {
        // Copies the index to the hidden id box; that box's handler then sets this box back to the
        // same index and reloads the subgroups.
        groupIdComboBox.SelectedIndex = groupNameComboBox.SelectedIndex;
    }
    private void OnGroupIdChanged(object sender, EventArgs e)
    {
        groupNameComboBox.SelectedIndex = groupIdComboBox.SelectedIndex;
        if (groupIdComboBox.SelectedIndex != -1)
        {
            // Uses int.Parse, so the id text must be numeric.
            int groupId = int.Parse(groupIdComboBox.Text.ToString());
            GroupCatalog catalog = new GroupCatalog();
            GroupItemInfo[] subGroups = catalog.GetGroupItems(groupId);
            // The subgroups are rebuilt on every group change, which drops any earlier subgroup
            // choice.
            subGroupNameComboBox.Items.Clear();
            subGroupIdComboBox.Items.Clear();
            for (int i = 0; i <= subGroups.Length - 1; i++)
            {
                subGroupNameComboBox.Items.Add(subGroups[i].Name);
                subGroupIdComboBox.Items.Add(subGroups[i].Id);
            }
        }
        else
        {
            // Clearing the group also empties both subgroup lists.
            subGroupNameComboBox.Items.Clear();
            subGroupIdComboBox.Items.Clear();
        }
    }
    private void OnSubGroupNameChanged(object sender, EventArgs e)
    {
        subGroupIdComboBox.SelectedIndex = subGroupNameComboBox.SelectedIndex;
    }
    private void OnSubGroupIdChanged(object sender, EventArgs e)
    {
        subGroupNameComboBox.SelectedIndex = subGroupIdComboBox.SelectedIndex;
    }
    private void OnLevelNameChanged(object sender, EventArgs e)
    {
        levelIdComboBox.SelectedIndex = levelNameComboBox.SelectedIndex;
    }
    private void OnLevelIdChanged(object sender, EventArgs e)
    {
        levelNameComboBox.SelectedIndex = levelIdComboBox.SelectedIndex;
    }
    protected override void Dispose(bool disposing)
    {
        // The container is disposed only on an explicit Dispose, not from the finalizer.
        if (disposing && components != null) { components.Dispose(); }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls, takes names, captions and font families from
    /// ResourceStrings, and wires the event handlers; the no-filter option starts checked and the
    /// id boxes start hidden.
    /// </summary>
    private void InitializeComponent()
    {
        this.toolStripPanel1 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripPanel2 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripPanel3 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripPanel4 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripContentPanel = new System.Windows.Forms.ToolStripContentPanel();
        this.filterButton = new System.Windows.Forms.Button();
        this.enableDatesCheckBox = new System.Windows.Forms.CheckBox();
        this.toDateLabel = new System.Windows.Forms.Label();
        this.fromDateLabel = new System.Windows.Forms.Label();
        this.toDatePicker = new System.Windows.Forms.DateTimePicker();
        this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
        this.resultsGrid = new System.Windows.Forms.DataGridView();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.levelLabel = new System.Windows.Forms.Label();
        this.levelIdComboBox = new System.Windows.Forms.ComboBox();
        this.levelNameComboBox = new System.Windows.Forms.ComboBox();
        this.groupRadioButton = new System.Windows.Forms.RadioButton();
        this.totalTextBox = new System.Windows.Forms.TextBox();
        this.printButton = new System.Windows.Forms.Button();
        this.totalLabel = new System.Windows.Forms.Label();
        this.subGroupRadioButton = new System.Windows.Forms.RadioButton();
        this.noFilterRadioButton = new System.Windows.Forms.RadioButton();
        this.subGroupIdComboBox = new System.Windows.Forms.ComboBox();
        this.subGroupNameComboBox = new System.Windows.Forms.ComboBox();
        this.groupIdComboBox = new System.Windows.Forms.ComboBox();
        this.groupNameComboBox = new System.Windows.Forms.ComboBox();
        this.reportTypeComboBox = new System.Windows.Forms.ComboBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.movementComboBox = new System.Windows.Forms.ComboBox();
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
        this.filterPanel.SuspendLayout();
        this.SuspendLayout();
        //
        //toolStripPanel1
        //
        this.toolStripPanel1.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel1.Name = ResourceStrings.Lookup(507008095);
        this.toolStripPanel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel1.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel1.Size = new System.Drawing.Size(0, 0);
        //
        //toolStripPanel2
        //
        this.toolStripPanel2.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel2.Name = ResourceStrings.Lookup(507008114);
        this.toolStripPanel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel2.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel2.Size = new System.Drawing.Size(0, 0);
        //
        //toolStripPanel3
        //
        this.toolStripPanel3.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel3.Name = ResourceStrings.Lookup(507008106);
        this.toolStripPanel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel3.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel3.Size = new System.Drawing.Size(0, 0);
        //
        //toolStripPanel4
        //
        this.toolStripPanel4.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel4.Name = ResourceStrings.Lookup(507008128);
        this.toolStripPanel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel4.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel4.Size = new System.Drawing.Size(0, 0);
        //
        //toolStripContentPanel
        //
        this.toolStripContentPanel.Size = new System.Drawing.Size(150, 150);
        //
        //filterButton
        //
        this.filterButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
        this.filterButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.filterButton.Location = new System.Drawing.Point(145, 35);
        this.filterButton.Name = ResourceStrings.Lookup(507007022);
        this.filterButton.Size = new System.Drawing.Size(53, 25);
        this.filterButton.TabIndex = 121;
        this.filterButton.Text = ResourceStrings.Lookup(507007057);
        this.filterButton.UseVisualStyleBackColor = true;
        this.filterButton.Click += new System.EventHandler(this.OnFilterClick);
        //
        //enableDatesCheckBox
        //
        this.enableDatesCheckBox.AutoSize = true;
        this.enableDatesCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.enableDatesCheckBox.Location = new System.Drawing.Point(685, 40);
        this.enableDatesCheckBox.Name = ResourceStrings.Lookup(507010693);
        this.enableDatesCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.enableDatesCheckBox.Size = new System.Drawing.Size(86, 17);
        this.enableDatesCheckBox.TabIndex = 120;
        this.enableDatesCheckBox.Text = ResourceStrings.Lookup(507010740);
        this.enableDatesCheckBox.UseVisualStyleBackColor = true;
        this.enableDatesCheckBox.CheckedChanged += new System.EventHandler(this.OnEnableDatesCheckedChanged);
        //
        //toDateLabel
        //
        this.toDateLabel.AutoSize = true;
        this.toDateLabel.BackColor = System.Drawing.Color.Transparent;
        this.toDateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.toDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.toDateLabel.Location = new System.Drawing.Point(488, 41);
        this.toDateLabel.Name = ResourceStrings.Lookup(507010775);
        this.toDateLabel.Size = new System.Drawing.Size(33, 13);
        this.toDateLabel.TabIndex = 108;
        this.toDateLabel.Text = ResourceStrings.Lookup(507010776);
        //
        //fromDateLabel
        //
        this.fromDateLabel.AutoSize = true;
        this.fromDateLabel.BackColor = System.Drawing.Color.Transparent;
        this.fromDateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.fromDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.fromDateLabel.Location = new System.Drawing.Point(656, 41);
        this.fromDateLabel.Name = ResourceStrings.Lookup(507007096);
        this.fromDateLabel.Size = new System.Drawing.Size(32, 13);
        this.fromDateLabel.TabIndex = 107;
        this.fromDateLabel.Text = ResourceStrings.Lookup(507010810);
        //
        //toDatePicker
        //
        this.toDatePicker.Location = new System.Drawing.Point(350, 38);
        this.toDatePicker.Name = ResourceStrings.Lookup(507010795);
        this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new System.Drawing.Size(138, 20);
        this.toDatePicker.TabIndex = 106;
        //
        //fromDatePicker
        //
        this.fromDatePicker.Location = new System.Drawing.Point(522, 38);
        this.fromDatePicker.Name = ResourceStrings.Lookup(507010330);
        this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new System.Drawing.Size(132, 20);
        this.fromDatePicker.TabIndex = 105;
        //
        //resultsGrid
        //
        this.resultsGrid.AllowUserToAddRows = false;
        this.resultsGrid.AllowUserToDeleteRows = false;
        this.resultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.resultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.resultsGrid.Location = new System.Drawing.Point(31, 140);
        this.resultsGrid.Name = ResourceStrings.Lookup(507008185);
        this.resultsGrid.ReadOnly = true;
        this.resultsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.resultsGrid.RowHeadersWidth = 5;
        this.resultsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.resultsGrid.Size = new System.Drawing.Size(1006, 291);
        this.resultsGrid.TabIndex = 105;
        this.resultsGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellContentClick);
        this.resultsGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellEnter);
        //
        //filterPanel
        //
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.filterPanel.Controls.Add(this.levelLabel);
        this.filterPanel.Controls.Add(this.levelIdComboBox);
        this.filterPanel.Controls.Add(this.levelNameComboBox);
        this.filterPanel.Controls.Add(this.groupRadioButton);
        this.filterPanel.Controls.Add(this.totalTextBox);
        this.filterPanel.Controls.Add(this.printButton);
        this.filterPanel.Controls.Add(this.totalLabel);
        this.filterPanel.Controls.Add(this.subGroupRadioButton);
        this.filterPanel.Controls.Add(this.noFilterRadioButton);
        this.filterPanel.Controls.Add(this.subGroupIdComboBox);
        this.filterPanel.Controls.Add(this.subGroupNameComboBox);
        this.filterPanel.Controls.Add(this.groupIdComboBox);
        this.filterPanel.Controls.Add(this.groupNameComboBox);
        this.filterPanel.Controls.Add(this.reportTypeComboBox);
        this.filterPanel.Controls.Add(this.enableDatesCheckBox);
        this.filterPanel.Controls.Add(this.filterButton);
        this.filterPanel.Controls.Add(this.toDateLabel);
        this.filterPanel.Controls.Add(this.fromDateLabel);
        this.filterPanel.Controls.Add(this.toDatePicker);
        this.filterPanel.Controls.Add(this.fromDatePicker);
        this.filterPanel.Location = new System.Drawing.Point(62, 58);
        this.filterPanel.Name = ResourceStrings.Lookup(507010587);
        this.filterPanel.Size = new System.Drawing.Size(939, 67);
        this.filterPanel.TabIndex = 0;
        //
        //levelLabel
        //
        this.levelLabel.AutoSize = true;
        this.levelLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.levelLabel.Location = new System.Drawing.Point(837, 12);
        this.levelLabel.Name = ResourceStrings.Lookup(507007794);
        this.levelLabel.Size = new System.Drawing.Size(53, 13);
        this.levelLabel.TabIndex = 169;
        this.levelLabel.Text = ResourceStrings.Lookup(507007781);
        //
        //levelIdComboBox
        //
        this.levelIdComboBox.FormattingEnabled = true;
        this.levelIdComboBox.Location = new System.Drawing.Point(824, 34);
        this.levelIdComboBox.Name = ResourceStrings.Lookup(507007774);
        this.levelIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.levelIdComboBox.TabIndex = 171;
        this.levelIdComboBox.Visible = false;
        this.levelIdComboBox.SelectedIndexChanged += new System.EventHandler(this.OnLevelIdChanged);
        //
        //levelNameComboBox
        //
        this.levelNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.levelNameComboBox.FormattingEnabled = true;
        this.levelNameComboBox.Location = new System.Drawing.Point(789, 35);
        this.levelNameComboBox.Name = ResourceStrings.Lookup(507007814);
        this.levelNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.levelNameComboBox.Size = new System.Drawing.Size(143, 21);
        this.levelNameComboBox.TabIndex = 170;
        this.levelNameComboBox.SelectedIndexChanged += new System.EventHandler(this.OnLevelNameChanged);
        //
        //groupRadioButton
        //
        this.groupRadioButton.AutoSize = true;
        this.groupRadioButton.Location = new System.Drawing.Point(604, 7);
        this.groupRadioButton.Name = ResourceStrings.Lookup(507213246);
        this.groupRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupRadioButton.Size = new System.Drawing.Size(77, 17);
        this.groupRadioButton.TabIndex = 168;
        this.groupRadioButton.Text = ResourceStrings.Lookup(506989051);
        this.groupRadioButton.UseVisualStyleBackColor = true;
        //
        //totalTextBox
        //
        this.totalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.totalTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.totalTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f);
        this.totalTextBox.Location = new System.Drawing.Point(64, 35);
        this.totalTextBox.Name = ResourceStrings.Lookup(506987548);
        this.totalTextBox.ReadOnly = true;
        this.totalTextBox.Size = new System.Drawing.Size(77, 22);
        this.totalTextBox.TabIndex = 151;
        this.totalTextBox.TabStop = false;
        this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //printButton
        //
        this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.printButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
        this.printButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.printButton.Location = new System.Drawing.Point(3, 3);
        this.printButton.Name = ResourceStrings.Lookup(507084390);
        this.printButton.Size = new System.Drawing.Size(57, 57);
        this.printButton.TabIndex = 122;
        this.printButton.Text = ResourceStrings.Lookup(507003084);
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(this.OnPrintClick);
        //
        //totalLabel
        //
        this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.totalLabel.AutoSize = true;
        this.totalLabel.BackColor = System.Drawing.Color.Transparent;
        this.totalLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalLabel.Location = new System.Drawing.Point(74, 13);
        this.totalLabel.Name = ResourceStrings.Lookup(507005021);
        this.totalLabel.Size = new System.Drawing.Size(54, 13);
        this.totalLabel.TabIndex = 152;
        this.totalLabel.Text = ResourceStrings.Lookup(507018202);
        //
        //subGroupRadioButton
        //
        this.subGroupRadioButton.AutoSize = true;
        this.subGroupRadioButton.Location = new System.Drawing.Point(338, 7);
        this.subGroupRadioButton.Name = ResourceStrings.Lookup(507213229);
        this.subGroupRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.subGroupRadioButton.Size = new System.Drawing.Size(92, 17);
        this.subGroupRadioButton.TabIndex = 167;
        this.subGroupRadioButton.Text = ResourceStrings.Lookup(507213272);
        this.subGroupRadioButton.UseVisualStyleBackColor = true;
        //
        //noFilterRadioButton
        //
        this.noFilterRadioButton.AutoSize = true;
        this.noFilterRadioButton.Checked = true;
        this.noFilterRadioButton.Location = new System.Drawing.Point(679, 7);
        this.noFilterRadioButton.Name = ResourceStrings.Lookup(507213307);
        this.noFilterRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.noFilterRadioButton.Size = new System.Drawing.Size(90, 17);
        this.noFilterRadioButton.TabIndex = 166;
        this.noFilterRadioButton.TabStop = true;
        this.noFilterRadioButton.Text = ResourceStrings.Lookup(507212822);
        this.noFilterRadioButton.UseVisualStyleBackColor = true;
        //
        //subGroupIdComboBox
        //
        this.subGroupIdComboBox.FormattingEnabled = true;
        this.subGroupIdComboBox.Location = new System.Drawing.Point(143, 5);
        this.subGroupIdComboBox.Name = ResourceStrings.Lookup(507212809);
        this.subGroupIdComboBox.Size = new System.Drawing.Size(19, 21);
        this.subGroupIdComboBox.TabIndex = 165;
        this.subGroupIdComboBox.Visible = false;
        this.subGroupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSubGroupIdChanged);
        //
        //subGroupNameComboBox
        //
        this.subGroupNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.subGroupNameComboBox.FormattingEnabled = true;
        this.subGroupNameComboBox.Location = new System.Drawing.Point(149, 6);
        this.subGroupNameComboBox.Name = ResourceStrings.Lookup(507212857);
        this.subGroupNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.subGroupNameComboBox.Size = new System.Drawing.Size(188, 21);
        this.subGroupNameComboBox.TabIndex = 163;
        this.subGroupNameComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSubGroupNameChanged);
        //
        //groupIdComboBox
        //
        this.groupIdComboBox.FormattingEnabled = true;
        this.groupIdComboBox.Location = new System.Drawing.Point(461, 5);
        this.groupIdComboBox.Name = ResourceStrings.Lookup(507212840);
        this.groupIdComboBox.Size = new System.Drawing.Size(19, 21);
        this.groupIdComboBox.TabIndex = 164;
        this.groupIdComboBox.Visible = false;
        this.groupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.OnGroupIdChanged);
        //
        //groupNameComboBox
        //
        this.groupNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupNameComboBox.FormattingEnabled = true;
        this.groupNameComboBox.Location = new System.Drawing.Point(433, 5);
        this.groupNameComboBox.Name = ResourceStrings.Lookup(507212869);
        this.groupNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupNameComboBox.Size = new System.Drawing.Size(168, 21);
        this.groupNameComboBox.TabIndex = 162;
        this.groupNameComboBox.SelectedIndexChanged += new System.EventHandler(this.OnGroupNameChanged);
        //
        //reportTypeComboBox
        //
        this.reportTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.reportTypeComboBox.FormattingEnabled = true;
        this.reportTypeComboBox.Items.AddRange(new object[] {
            ResourceStrings.Lookup(507212912),
            ResourceStrings.Lookup(507212959),
            ResourceStrings.Lookup(507212988)});
        this.reportTypeComboBox.Location = new System.Drawing.Point(202, 37);
        this.reportTypeComboBox.Name = ResourceStrings.Lookup(507066842);
        this.reportTypeComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.reportTypeComboBox.Size = new System.Drawing.Size(136, 21);
        this.reportTypeComboBox.TabIndex = 123;
        //
        //titleLabel
        //
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27f, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(400, 12);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(276, 43);
        this.titleLabel.TabIndex = 153;
        this.titleLabel.Text = ResourceStrings.Lookup(507213023);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //movementComboBox
        //
        this.movementComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.movementComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.movementComboBox.FormattingEnabled = true;
        this.movementComboBox.Items.AddRange(new object[] {
            ResourceStrings.Lookup(507213026),
            ResourceStrings.Lookup(507212635),
            ResourceStrings.Lookup(507212700)});
        this.movementComboBox.Location = new System.Drawing.Point(854, 16);
        this.movementComboBox.Name = ResourceStrings.Lookup(507212757);
        this.movementComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.movementComboBox.Size = new System.Drawing.Size(194, 21);
        this.movementComboBox.TabIndex = 164;
        //
        //ReportForm8
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1066, 452);
        this.Controls.Add(this.movementComboBox);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.resultsGrid);
        this.MinimumSize = new System.Drawing.Size(1082, 491);
        this.Name = ResourceStrings.Lookup(507212746);
        this.Text = ResourceStrings.Lookup(507213023);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
        this.Resize += new System.EventHandler(this.OnFormResize);
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

}
