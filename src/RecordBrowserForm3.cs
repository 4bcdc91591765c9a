/*
 * Browses stored records in a grid with optional filters for branch, group or sub-group, a date
 * range and a filter mode, and shows the entered row's details, detail lines and status in a lower
 * panel. Each visible name combo has a hidden id combo filled in the same order, and their
 * SelectedIndexChanged handlers keep both at the same index, so code reads ids from the hidden
 * combo. LoadRecords and OnReportClick share the same date and filter preparation, and feed the
 * query and the printable preview. Entering a grid row stores its id in selectedId, which Edit,
 * Delete and Print need before they act.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class RecordBrowserForm3 : Form
{
    // Fields
    int selectedId = 0;
    private Label labelTo;
    private Label labelFrom;
    private DateTimePicker dateTo;
    private DateTimePicker dateFrom;
    private DataGridView gridRecords;
    private Label labelNote;
    private TextBox textNote;
    private Label labelDate;
    private TextBox textDate;
    private CheckBox checkDateFilter;
    private Button buttonShow;
    private TextBox textReference;
    private Label labelReference;
    private Label labelCustomer;
    private TextBox textCustomer;
    private DataGridView gridDetails;
    private ToolStripPanel topToolStripPanel;
    private ToolStripPanel bottomToolStripPanel;
    private ToolStripPanel leftToolStripPanel;
    private ToolStripPanel rightToolStripPanel;
    private ToolStripContentPanel contentPanel;
    private Panel panelFilter;
    private Panel panelDetails;
    private Button buttonDelete;
    private Button buttonEdit;
    private Button buttonPrint;
    private TextBox textStatus;
    private Label labelStatus;
    private TextBox textAmount;
    private Label labelAmount;
    private DataGridViewTextBoxColumn detailColumn1;
    private DataGridViewTextBoxColumn detailColumn2;
    private DataGridViewTextBoxColumn detailColumn3;
    private DataGridViewTextBoxColumn detailColumn4;
    private Button buttonReport;
    private TextBox textTotal;
    private Label labelTotal;
    private DataGridViewTextBoxColumn columnId;
    private DataGridViewTextBoxColumn columnDate;
    private DataGridViewTextBoxColumn columnGroup;
    private DataGridViewTextBoxColumn columnDescription;
    private DataGridViewTextBoxColumn columnAmount;
    private DataGridViewTextBoxColumn columnReference;
    private DataGridViewTextBoxColumn columnNote;
    private Label labelTitle;
    /// <summary>
    /// Hidden id combos (sub-group, group, branch) hold the ids that match their visible name
    /// combos item by item; LoadRecords and OnReportClick parse these texts to get ids.
    /// </summary>
    private ComboBox comboSubGroupId;
    private ComboBox comboSubGroup;
    private ComboBox comboGroupId;
    private ComboBox comboGroup;
    private RadioButton radioAll;
    private RadioButton radioGroup;
    private RadioButton radioSubGroup;
    private Label labelBranch;
    private ComboBox comboBranchId;
    private ComboBox comboBranch;
    private ComboBox comboFilterMode;
    private Button buttonPickItem;
    private GroupBox groupItem;
    /// <summary>
    /// Hidden box filled by OnPickItemClick; in filter mode 3 its number becomes the second filter
    /// value, and zero or non-numeric text blocks the query.
    /// </summary>
    private TextBox textSize;
    private TextBox textPackSize;
    private TextBox textCustomerId;
    private TextBox textCustomerName;
    private Label labelUnit;
    private TextBox textMeasure;
    private TextBox textExtra;
    private System.ComponentModel.IContainer components = null;
    
    // Methods
    public RecordBrowserForm3()
    {
        InitializeComponent();
        comboGroupId.Items.Clear();
        comboGroup.Items.Clear();
        ItemRepository2 repository = new ItemRepository2();
        // Both branch combos get a leading entry first, so the loaded item at array position i
        // sits at index i+1 in each combo and the pair stays aligned.
        comboBranch.Items.Add(ResourceStrings.Lookup(507010935));
        comboBranchId.Items.Add(ResourceStrings.Lookup(507010920));
        ItemRecord2[] items = repository.GetAllItems();
        foreach (ItemRecord2 item in items)
        {
            comboBranch.Items.Add(item.Name);
            comboBranchId.Items.Add(item.Id);
        }
        // With orientation 0 the branch chooser is hidden and the filter panel shrinks by 145
        // pixels; OnPrintClick and OnReportClick then leave the branch text out of their captions.
        if (ConfigLoader.Options.Orientation == 0)
        {
            comboBranch.Visible = false;
            labelBranch.Visible = false;
            panelFilter.Width = panelFilter.Width - 145;
        }
        // The id combo's text is what LoadRecords parses as the branch id, so this sets the
        // default branch filter.
        comboBranchId.Text = EntryRepository.GetCurrentLevel().ToString();
        GroupItemInfo[] groups = new GroupCatalog().GetGroups();
        foreach (GroupItemInfo group in groups)
        {
            comboGroup.Items.Add(group.Name);
            comboGroupId.Items.Add(group.Id);
        }
        // Selecting index 0 raises OnFilterModeChanged, which keeps the item picker hidden.
        comboFilterMode.SelectedIndex = 0;
        if (!ConfigLoader.Options.AdvancedFilter)
        {
            comboFilterMode.Visible = false;
        }
    }
    
    // Methods
    private void OnFormPaint(object s, PaintEventArgs e)
    {
        float f;
        try {
        f = 0f;
        float h1 = 0f;
        // Fills the whole client area with a vertical gradient from the bottom edge to the top,
        // blending the three configured notice colors; any exception during painting is caught and
        // ignored.
        LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
        ColorBlend c1 = new ColorBlend();
        c1.Colors = new Color[] { RuntimeFlags.NoticeBackColor, RuntimeFlags.NoticeBorderColor, RuntimeFlags.NoticeForeColor };
        c1.Positions = new float[] { 0f, f, 1f };
        brush.InterpolationColors = c1;
        e.Graphics.FillRectangle(brush, this.ClientRectangle);
        brush.Dispose();
        f = f + h1;
        if ((f > 1f) || (f < 0f))
            h1 = -h1;
        } catch {
        }
        return;
    }
    
    // Methods
    private void OnFormResize(object s, EventArgs e)
    {
        // Centers the filter panel and title horizontally, e.g. width 1082 with a panel 871 wide
        // gives Left = 105; Invalidate repaints the gradient, which depends on the client height.
        panelFilter.Left = (Width - panelFilter.Width) / 2;
        labelTitle.Left = (Width - labelTitle.Width) / 2;
        Invalidate();
        return;
    }
    
    // Methods
    private void OnFormLoad(object s, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        // Outside mode 1, Edit and Delete are enabled only when the named setting is on.
        if (ItemGateway.GetMode() != 1)
        {
            buttonEdit.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507229045));
            buttonDelete.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507229045));
        }
        // CheckedChanged fires only when the value changes, so setting true and then false makes
        // OnDateFilterChanged run and disable both date pickers at startup.
        checkDateFilter.Checked = true;
        checkDateFilter.Checked = false;
        return;
    }
    
    // Methods
    private void LoadRecords()
    {
        double total;
        int groupId;
        int[] filter;
        int branchId;
        ReportDataService2 service;
        DateTime dateTime;
        DateTime value;
        // A reversed range is swapped first, so the lower bound is always in dateFrom.
        if (dateFrom.Value > dateTo.Value)
        {
            dateTime = dateTo.Value;
            dateTo.Value = dateFrom.Value;
            dateFrom.Value = dateTime;
        }
        // Widens the range to whole days: the start becomes midnight and the end becomes 23:59:59
        // of its day, so a 14:30 end time still includes the rest of that day.
        DateTimePicker fromPicker = dateFrom;
        value = dateFrom.Value;
        fromPicker.Value = value.Date;
        DateTimePicker toPicker = dateTo;
        value = dateTo.Value;
        value = value.Date;
        value = value.AddDays(1);
        toPicker.Value = value.AddSeconds(-1);
        service = new ReportDataService2();
        total = 0;
        groupId = 0;
        // Group or sub-group mode needs a selection in the hidden id combo; otherwise a message is
        // shown, focus moves to the visible combo and nothing is queried.
        if (radioGroup.Checked)
        {
            if (comboGroupId.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507213064));
                comboGroup.Focus();
                return;
            }
            int.TryParse(comboGroupId.Text, out groupId);
        }
        if (radioSubGroup.Checked)
        {
            if (comboSubGroupId.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507213173));
                comboSubGroup.Focus();
                return;
            }
            int.TryParse(comboSubGroupId.Text, out groupId);
        }
        // The filter array always starts with the mode index; mode 3 adds a second element, the
        // picked size, which must be non-zero.
        if (comboFilterMode.SelectedIndex != 3)
        {
            filter = new int[1];
            filter[0] = comboFilterMode.SelectedIndex;
        }
        else
        {
            filter = new int[2];
            filter[0] = comboFilterMode.SelectedIndex;
            int.TryParse(textSize.Text, out filter[1]);
            if (filter[1] == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507229079));
                return;
            }
        }
        branchId = 0;
        int.TryParse(comboBranchId.Text, out branchId);
        // The query returns a data set whose first table feeds the grid, and the sum comes back
        // through the out parameter into the total box.
        gridRecords.DataSource = service.QueryReportData(branchId, radioGroup.Checked, radioSubGroup.Checked, groupId, dateFrom.Value.Date, dateTo.Value, checkDateFilter.Checked, out total, filter).Tables[0];
        textTotal.Text = total.ToString();
    }
    
    // Methods
    private void ResetView()
    {
        ReportDataService2 service = new ReportDataService2();
        double d = 0f;
        // Re-queries with branch -1 and an empty filter array, loads detail lines for id -1, then
        // clears every detail box and selectedId so Edit, Delete and Print do nothing until a row
        // is entered again.
        gridRecords.DataSource = service.QueryReportData(-1, radioGroup.Checked, radioSubGroup.Checked, 0, dateFrom.Value, dateTo.Value, checkDateFilter.Checked, out d, new int[0]).Tables[0];
        textTotal.Text = d.ToString();
        gridDetails.DataSource = service.LoadDataSet(-1).Tables[0];
        textCustomer.ResetText();
        textReference.ResetText();
        textDate.ResetText();
        textNote.ResetText();
        textAmount.ResetText();
        textStatus.ResetText();
        selectedId = 0;
        return;
    }
    
    // Methods
    private void OnDateFilterChanged(object s, EventArgs e)
    {
        // The pickers are editable only while the date filter is on; the flag is also passed to
        // the query and report calls.
        if (checkDateFilter.Checked)
        {
            dateFrom.Enabled = true;
            dateTo.Enabled = true;
        }
        else
        {
            dateFrom.Enabled = false;
            dateTo.Enabled = false;
        }
        return;
    }
    
    // Methods
    private void OnShowClick(object s, EventArgs e)
    {
        LoadRecords();
        return;
    }
    
    // Methods
    private void OnRecordCellEnter(object s, DataGridViewCellEventArgs e)
    {
        // Header cells report -1 for row or column and are ignored; the id is read from the hidden
        // column by name, so that name must match columnId.Name.
        if ((e.ColumnIndex != -1) && (e.RowIndex != -1))
        {
            int recordId = int.Parse(gridRecords.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507008801)].Value.ToString());
            ShowRecord(recordId);
        }
        return;
    }
    
    // Methods
    private void ShowRecord(int m)
    {
        // Id 0 means no record and clears the view; any other id loads the record, its status
        // name, its detail lines and its customer group name.
        if (m != 0)
        {
            selectedId = m;
            ReportDataService2 service = new ReportDataService2();
            BudgetRecord record = service.FindRecord(m);
            textDate.Text = record.Date.ToShortDateString();
            textReference.Text = record.Reference;
            // Multiline is set again before the note text is assigned.
            textNote.Multiline = true;
            textNote.Text = record.Note;
            textAmount.Text = record.Amount.ToString();
            textStatus.Text = new RecordRepository5().GetRecordById(record.Status).Name;
            gridDetails.DataSource = service.LoadDataSet(m).Tables[0];
            textCustomer.Text = new GroupCatalog().GetGroupItem(record.CustomerId).Name.ToString();
        }
        else
        {
            ResetView();
        }
    }
    
    // Methods
    private void OnEditClick(object s, EventArgs e)
    {
        RecordEditForm2 editForm;
        // Does nothing until a row has been entered; the edit form is handed to the main form's
        // queue rather than shown here.
        if (selectedId != 0)
        {
            editForm = new RecordEditForm2(selectedId);
            MainForm6.QueueChildForm(editForm);
        }
        return;
    }
    
    // Methods
    private void OnDeleteClick(object s, EventArgs e)
    {
        DialogResult dialogResult;
        ReportDataService2 service;
        // Deletion runs only after a Yes answer; ResetView clears the old selection, then
        // LoadRecords re-queries with the current filters, and if its checks fail the grid stays
        // as ResetView left it.
        if (selectedId != 0)
        {
            dialogResult = MessageBox.Show(ResourceStrings.Lookup(507229118), ResourceStrings.Lookup(507049827), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                service = new ReportDataService2();
                service.DeleteRecord(selectedId);
                ResetView();
                LoadRecords();
            }
        }
        return;
    }
    
    // Methods
    private void OnPrintClick(object s, EventArgs e)
    {
        string str;
        ReportDataService2 service;
        if (selectedId != 0)
        {
            str = string.Empty;
            // The branch name is passed only while the branch combo is visible; otherwise the
            // report gets an empty string.
            if (comboBranch.Visible)
            {
                str = comboBranch.Text;
            }
            service = new ReportDataService2();
            service.ShowReport(selectedId, str);
        }
        return;
    }
    
    // Methods
    private void OnReportClick(object s, EventArgs e)
    {
        string str;
        int groupId;
        int[] filter;
        int branchId;
        ReportDataService2 service;
        DateTime dateTime;
        DateTime value;
        // Same date swap and whole-day widening as LoadRecords, so both paths use identical
        // bounds.
        if (dateFrom.Value > dateTo.Value)
        {
            dateTime = dateTo.Value;
            dateTo.Value = dateFrom.Value;
            dateFrom.Value = dateTime;
        }
        DateTimePicker fromPicker = dateFrom;
        value = dateFrom.Value;
        fromPicker.Value = value.Date;
        DateTimePicker toPicker = dateTo;
        value = dateTo.Value;
        value = value.Date;
        value = value.AddDays(1);
        toPicker.Value = value.AddSeconds(-1);
        service = new ReportDataService2();
        groupId = 0;
        str = string.Empty;
        // Builds the report caption from the active filters joined by the same separator string,
        // e.g. branch and group give branch, separator, group; sub-group mode adds the group name
        // before the sub-group name.
        if (comboBranch.Visible)
        {
            str = string.Concat(str, comboBranch.Text);
        }
        if (radioGroup.Checked)
        {
            if (comboGroupId.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507213064));
                comboGroup.Focus();
                return;
            }
            int.TryParse(comboGroupId.Text, out groupId);
            if (str != string.Empty)
            {
                str = string.Concat(str, ResourceStrings.Lookup(507008510));
            }
            str = string.Concat(str, comboGroup.Text);
        }
        if (radioSubGroup.Checked)
        {
            if (comboSubGroupId.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507213173));
                comboSubGroup.Focus();
                return;
            }
            int.TryParse(comboSubGroupId.Text, out groupId);
            if (str != string.Empty)
            {
                str = string.Concat(str, ResourceStrings.Lookup(507008510));
            }
            str = string.Concat(str, comboGroup.Text);
            str = string.Concat(str, ResourceStrings.Lookup(507008510));
            str = string.Concat(str, comboSubGroup.Text);
        }
        // Any mode except the first adds its display text; mode 3 also adds the picked name and
        // measure after the size check.
        if (comboFilterMode.SelectedIndex > 0)
        {
            str = string.Format("{0}{1}{2}", str, ResourceStrings.Lookup(507008510), comboFilterMode.Text);
        }
        if (comboFilterMode.SelectedIndex != 3)
        {
            filter = new int[1];
            filter[0] = comboFilterMode.SelectedIndex;
        }
        else
        {
            filter = new int[2];
            filter[0] = comboFilterMode.SelectedIndex;
            int.TryParse(textSize.Text, out filter[1]);
            if (filter[1] == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507229079));
                return;
            }
            str = string.Format("{0}{1}{2}{3}{4}", str, ResourceStrings.Lookup(507008510), textCustomerName.Text, ResourceStrings.Lookup(507008502), textMeasure.Text);
        }
        branchId = 0;
        int.TryParse(comboBranchId.Text, out branchId);
        DateTime fromValue = dateFrom.Value;
        DateTime date = fromValue.Date;
        DateTime toValue = dateTo.Value;
        // Passes the start as its date part and the already widened end time, together with the
        // caption and filter array.
        service.ShowReportPreview(branchId, radioGroup.Checked, radioSubGroup.Checked, groupId, date, toValue, checkDateFilter.Checked, str, filter);
    }
    
    // Methods
    private void OnDetailsPanelPaint(object s, PaintEventArgs e)
    {
        return;
    }
    
    // Methods
    private void OnGroupChanged(object s, EventArgs e)
    {
        // Mirrors the visible selection onto the hidden id combo, which raises OnGroupIdChanged
        // and reloads sub-groups.
        comboGroupId.SelectedIndex = comboGroup.SelectedIndex;
        return;
    }
    
    // Methods
    private void OnGroupIdChanged(object s, EventArgs e)
    {
        // Copying back to the visible combo does not loop, because SelectedIndexChanged fires only
        // when the index actually changes.
        comboGroup.SelectedIndex = comboGroupId.SelectedIndex;
        if (comboGroupId.SelectedIndex != -1)
        {
            int groupId = int.Parse(comboGroupId.Text.ToString());
            GroupCatalog catalog = new GroupCatalog();
            GroupItemInfo[] subGroups = catalog.GetGroupItems(groupId);
            // Both sub-group lists are cleared before refilling, so a previous sub-group choice is
            // lost and sub-group mode needs a new pick.
            comboSubGroup.Items.Clear();
            comboSubGroupId.Items.Clear();
            for (int i = 0; i < subGroups.Length; i++)
            {
                comboSubGroup.Items.Add(subGroups[i].Name);
                comboSubGroupId.Items.Add(subGroups[i].Id);
            }
        }
        else
        {
            comboSubGroup.Items.Clear();
            comboSubGroupId.Items.Clear();
        }
    }
    
    // Methods
    private void OnSubGroupChanged(object s, EventArgs e)
    {
        comboSubGroupId.SelectedIndex = comboSubGroup.SelectedIndex;
        return;
    }
    
    // Methods
    private void OnSubGroupIdChanged(object s, EventArgs e)
    {
        comboSubGroup.SelectedIndex = comboSubGroupId.SelectedIndex;
        return;
    }
    
    // Methods
    private void OnRadioAllChanged(object s, EventArgs e)
    {
        return;
    }
    
    // Methods
    private void OnRadioGroupChanged(object s, EventArgs e)
    {
        return;
    }
    
    // Methods
    private void OnRadioSubGroupChanged(object s, EventArgs e)
    {
        return;
    }
    
    // Methods
    private void OnBranchChanged(object s, EventArgs e)
    {
        // Branch pair sync; the same index works in both lists because both start with the leading
        // entry added in the constructor.
        comboBranchId.SelectedIndex = comboBranch.SelectedIndex;
        return;
    }
    
    // Methods
    private void OnBranchIdChanged(object s, EventArgs e)
    {
        comboBranch.SelectedIndex = comboBranchId.SelectedIndex;
        return;
    }
    
    // Methods
    private void OnFilterModeChanged(object s, EventArgs e)
    {
        // The picker button and its group box are shown only for mode 3, the mode that needs a
        // picked size.
        if (comboFilterMode.SelectedIndex != 3)
        {
            buttonPickItem.Visible = false;
            groupItem.Visible = false;
        }
        else
        {
            buttonPickItem.Visible = true;
            groupItem.Visible = true;
        }
        return;
    }
    
    // Methods
    private void OnPickItemClick(object s, EventArgs e)
    {
        int customerId;
        int packSize;
        double price;
        string size;
        int count;
        DetailDialog dialog;
        PriceCalculator calculator;
        customerId = 0;
        packSize = 0;
        price = 0;
        size = textSize.Text;
        count = 0;
        // The current pick is passed back into the dialog; the pack size is read only when a
        // customer id is already set.
        int.TryParse(textCustomerId.Text, out customerId);
        if (customerId != 0)
        {
            int.TryParse(textPackSize.Text, out packSize);
        }
        dialog = new DetailDialog(true, customerId, textCustomerName.Text, packSize, price, size, false, count, new bool[] { true });
        dialog.ShowDialog();
        // Results come from static DetailDialog members after the modal dialog closes; a customer
        // id of 0 means nothing was picked and the boxes are kept.
        if (DetailDialog.ResultCustomerId != 0)
        {
            // A size equal to this resource string is refused with a message and leaves the
            // previous pick in place.
            if (DetailDialog.ResultSize == ResourceStrings.Lookup(507010920))
            {
                MessageBox.Show(ResourceStrings.Lookup(507229177));
            }
            else
            {
                calculator = new PriceCalculator();
                textCustomerId.Text = DetailDialog.ResultCustomerId.ToString();
                textCustomerName.Text = calculator.GetStringValueById(DetailDialog.ResultCustomerId);
                textPackSize.Text = DetailDialog.ResultPackSize.ToString();
                textMeasure.Text = DetailDialog.ResultMeasure;
                textSize.Text = DetailDialog.ResultSize.ToString();
            }
        }
        return;
    }
    
    // Methods
    protected override void Dispose(bool a)
    {
        // Disposes the designer container only on explicit disposal, then lets the base form
        // release its controls.
        if ((a & (components != null)))
        {
            components.Dispose();
        }
        base.Dispose(a);
        return;
    }
    
    // Methods
    private void InitializeComponent()
    {
        DataGridViewCellStyle s1 = new DataGridViewCellStyle();
        DataGridViewCellStyle s2 = new DataGridViewCellStyle();
        DataGridViewCellStyle s3 = new DataGridViewCellStyle();
        DataGridViewCellStyle s4 = new DataGridViewCellStyle();
        topToolStripPanel = new ToolStripPanel();
        bottomToolStripPanel = new ToolStripPanel();
        leftToolStripPanel = new ToolStripPanel();
        rightToolStripPanel = new ToolStripPanel();
        contentPanel = new ToolStripContentPanel();
        buttonShow = new Button();
        checkDateFilter = new CheckBox();
        labelTo = new Label();
        labelFrom = new Label();
        dateTo = new DateTimePicker();
        dateFrom = new DateTimePicker();
        gridRecords = new DataGridView();
        columnId = new DataGridViewTextBoxColumn();
        columnDate = new DataGridViewTextBoxColumn();
        columnGroup = new DataGridViewTextBoxColumn();
        columnDescription = new DataGridViewTextBoxColumn();
        columnAmount = new DataGridViewTextBoxColumn();
        columnReference = new DataGridViewTextBoxColumn();
        columnNote = new DataGridViewTextBoxColumn();
        labelNote = new Label();
        textNote = new TextBox();
        labelDate = new Label();
        textDate = new TextBox();
        textReference = new TextBox();
        labelReference = new Label();
        labelCustomer = new Label();
        textCustomer = new TextBox();
        gridDetails = new DataGridView();
        detailColumn1 = new DataGridViewTextBoxColumn();
        detailColumn2 = new DataGridViewTextBoxColumn();
        detailColumn3 = new DataGridViewTextBoxColumn();
        detailColumn4 = new DataGridViewTextBoxColumn();
        panelFilter = new Panel();
        labelBranch = new Label();
        comboBranchId = new ComboBox();
        comboBranch = new ComboBox();
        radioGroup = new RadioButton();
        radioSubGroup = new RadioButton();
        radioAll = new RadioButton();
        comboSubGroupId = new ComboBox();
        textTotal = new TextBox();
        labelTotal = new Label();
        comboSubGroup = new ComboBox();
        buttonReport = new Button();
        comboGroupId = new ComboBox();
        comboGroup = new ComboBox();
        panelDetails = new Panel();
        buttonDelete = new Button();
        buttonEdit = new Button();
        buttonPrint = new Button();
        textStatus = new TextBox();
        labelStatus = new Label();
        textAmount = new TextBox();
        labelAmount = new Label();
        labelTitle = new Label();
        comboFilterMode = new ComboBox();
        buttonPickItem = new Button();
        groupItem = new GroupBox();
        textSize = new TextBox();
        textPackSize = new TextBox();
        textCustomerId = new TextBox();
        textCustomerName = new TextBox();
        labelUnit = new Label();
        textMeasure = new TextBox();
        textExtra = new TextBox();
        ((System.ComponentModel.ISupportInitialize)gridRecords).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridDetails).BeginInit();
        panelFilter.SuspendLayout();
        panelDetails.SuspendLayout();
        groupItem.SuspendLayout();
        this.SuspendLayout();
        // 
        // topToolStripPanel
        // 
        topToolStripPanel.Location = new Point(0, 0);
        topToolStripPanel.Name = ResourceStrings.Lookup(507008095);
        topToolStripPanel.Orientation = Orientation.Horizontal;
        topToolStripPanel.RowMargin = new Padding(3, 0, 0, 0);
        topToolStripPanel.Size = new Size(0, 0);
        // 
        // bottomToolStripPanel
        // 
        bottomToolStripPanel.Location = new Point(0, 0);
        bottomToolStripPanel.Name = ResourceStrings.Lookup(507008114);
        bottomToolStripPanel.Orientation = Orientation.Horizontal;
        bottomToolStripPanel.RowMargin = new Padding(3, 0, 0, 0);
        bottomToolStripPanel.Size = new Size(0, 0);
        // 
        // leftToolStripPanel
        // 
        leftToolStripPanel.Location = new Point(0, 0);
        leftToolStripPanel.Name = ResourceStrings.Lookup(507008106);
        leftToolStripPanel.Orientation = Orientation.Horizontal;
        leftToolStripPanel.RowMargin = new Padding(3, 0, 0, 0);
        leftToolStripPanel.Size = new Size(0, 0);
        // 
        // rightToolStripPanel
        // 
        rightToolStripPanel.Location = new Point(0, 0);
        rightToolStripPanel.Name = ResourceStrings.Lookup(507008128);
        rightToolStripPanel.Orientation = Orientation.Horizontal;
        rightToolStripPanel.RowMargin = new Padding(3, 0, 0, 0);
        rightToolStripPanel.Size = new Size(0, 0);
        // 
        // contentPanel
        // 
        contentPanel.Size = new Size(150, 150);
        // 
        // buttonShow
        // 
        buttonShow.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Bold);
        buttonShow.ImeMode = ImeMode.NoControl;
        buttonShow.Location = new Point(221, 29);
        buttonShow.Name = ResourceStrings.Lookup(507007022);
        buttonShow.Size = new Size(53, 25);
        buttonShow.TabIndex = 121;
        buttonShow.Text = ResourceStrings.Lookup(507007057);
        buttonShow.UseVisualStyleBackColor = true;
        buttonShow.Click += new EventHandler(this.OnShowClick);
        // 
        // checkDateFilter
        // 
        checkDateFilter.AutoSize = true;
        checkDateFilter.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
        checkDateFilter.Location = new Point(628, 33);
        checkDateFilter.Name = ResourceStrings.Lookup(507010693);
        checkDateFilter.RightToLeft = RightToLeft.Yes;
        checkDateFilter.Size = new Size(86, 17);
        checkDateFilter.TabIndex = 120;
        checkDateFilter.Text = ResourceStrings.Lookup(507010740);
        checkDateFilter.UseVisualStyleBackColor = true;
        checkDateFilter.CheckedChanged += new EventHandler(this.OnDateFilterChanged);
        // 
        // labelTo
        // 
        labelTo.AutoSize = true;
        labelTo.BackColor = Color.Transparent;
        labelTo.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
        labelTo.ImeMode = ImeMode.NoControl;
        labelTo.Location = new Point(420, 34);
        labelTo.Name = ResourceStrings.Lookup(507010775);
        labelTo.Size = new Size(33, 13);
        labelTo.TabIndex = 108;
        labelTo.Text = ResourceStrings.Lookup(507010776);
        // 
        // labelFrom
        // 
        labelFrom.AutoSize = true;
        labelFrom.BackColor = Color.Transparent;
        labelFrom.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
        labelFrom.ImeMode = ImeMode.NoControl;
        labelFrom.Location = new Point(597, 34);
        labelFrom.Name = ResourceStrings.Lookup(507007096);
        labelFrom.Size = new Size(32, 13);
        labelFrom.TabIndex = 107;
        labelFrom.Text = ResourceStrings.Lookup(507010810);
        // 
        // dateTo
        // 
        dateTo.Location = new Point(279, 31);
        dateTo.Name = ResourceStrings.Lookup(507010795);
        dateTo.RightToLeft = RightToLeft.Yes;
        dateTo.RightToLeftLayout = true;
        dateTo.Size = new Size(138, 20);
        dateTo.TabIndex = 106;
        // 
        // dateFrom
        // 
        dateFrom.Location = new Point(455, 31);
        dateFrom.Name = ResourceStrings.Lookup(507010330);
        dateFrom.RightToLeft = RightToLeft.Yes;
        dateFrom.RightToLeftLayout = true;
        dateFrom.Size = new Size(140, 20);
        dateFrom.TabIndex = 105;
        // 
        // gridRecords
        // 
        gridRecords.AllowUserToAddRows = false;
        gridRecords.AllowUserToDeleteRows = false;
        gridRecords.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right);
        gridRecords.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        gridRecords.Columns.AddRange(new DataGridViewColumn[] { columnId, columnDate, columnGroup, columnDescription, columnAmount, columnReference, columnNote });
        gridRecords.Location = new Point(31, 119);
        gridRecords.Name = ResourceStrings.Lookup(507008185);
        gridRecords.ReadOnly = true;
        gridRecords.RightToLeft = RightToLeft.Yes;
        gridRecords.RowHeadersWidth = 5;
        gridRecords.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        gridRecords.Size = new Size(1006, 358);
        gridRecords.TabIndex = 105;
        gridRecords.CellEnter += new DataGridViewCellEventHandler(this.OnRecordCellEnter);
        // 
        // columnId
        // 
        columnId.DataPropertyName = ResourceStrings.Lookup(507008801);
        columnId.HeaderText = ResourceStrings.Lookup(507008801);
        columnId.Name = ResourceStrings.Lookup(507008801);
        columnId.ReadOnly = true;
        columnId.Visible = false;
        // 
        // columnDate
        // 
        columnDate.DataPropertyName = ResourceStrings.Lookup(507007819);
        s1.Format = ResourceStrings.Lookup(507007162);
        s1.NullValue = null;
        columnDate.DefaultCellStyle = s1;
        columnDate.HeaderText = ResourceStrings.Lookup(507007147);
        columnDate.Name = ResourceStrings.Lookup(507007172);
        columnDate.ReadOnly = true;
        columnDate.Width = 75;
        // 
        // columnGroup
        // 
        columnGroup.DataPropertyName = ResourceStrings.Lookup(507206490);
        columnGroup.HeaderText = ResourceStrings.Lookup(507228718);
        columnGroup.Name = ResourceStrings.Lookup(506989967);
        columnGroup.ReadOnly = true;
        columnGroup.Width = 120;
        // 
        // columnDescription
        // 
        columnDescription.DataPropertyName = ResourceStrings.Lookup(507229302);
        columnDescription.HeaderText = ResourceStrings.Lookup(507228739);
        columnDescription.Name = ResourceStrings.Lookup(507229302);
        columnDescription.ReadOnly = true;
        columnDescription.Width = 200;
        // 
        // columnAmount
        // 
        columnAmount.DataPropertyName = ResourceStrings.Lookup(507007128);
        s2.Format = ResourceStrings.Lookup(507006910);
        s2.NullValue = null;
        columnAmount.DefaultCellStyle = s2;
        columnAmount.HeaderText = ResourceStrings.Lookup(507007085);
        columnAmount.Name = ResourceStrings.Lookup(507218117);
        columnAmount.ReadOnly = true;
        // 
        // columnReference
        // 
        columnReference.DataPropertyName = ResourceStrings.Lookup(507066482);
        columnReference.HeaderText = ResourceStrings.Lookup(507228792);
        columnReference.Name = ResourceStrings.Lookup(507229331);
        columnReference.ReadOnly = true;
        columnReference.Width = 150;
        // 
        // columnNote
        // 
        columnNote.DataPropertyName = ResourceStrings.Lookup(507007886);
        columnNote.HeaderText = ResourceStrings.Lookup(507007908);
        columnNote.Name = ResourceStrings.Lookup(506993311);
        columnNote.ReadOnly = true;
        columnNote.Width = 200;
        // 
        // labelNote
        // 
        labelNote.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        labelNote.AutoSize = true;
        labelNote.BackColor = Color.Transparent;
        labelNote.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
        labelNote.ImeMode = ImeMode.NoControl;
        labelNote.Location = new Point(931, 63);
        labelNote.Name = ResourceStrings.Lookup(507007922);
        labelNote.Size = new Size(53, 13);
        labelNote.TabIndex = 119;
        labelNote.Text = ResourceStrings.Lookup(507007908);
        // 
        // textNote
        // 
        textNote.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        textNote.Location = new Point(483, 61);
        textNote.MaxLength = 255;
        textNote.Multiline = true;
        textNote.Name = ResourceStrings.Lookup(507007886);
        textNote.ReadOnly = true;
        textNote.Size = new Size(436, 34);
        textNote.TabIndex = 110;
        textNote.TextAlign = HorizontalAlignment.Center;
        // 
        // labelDate
        // 
        labelDate.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        labelDate.AutoSize = true;
        labelDate.BackColor = Color.Transparent;
        labelDate.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelDate.Location = new Point(925, 9);
        labelDate.Name = ResourceStrings.Lookup(507007871);
        labelDate.Size = new Size(72, 13);
        labelDate.TabIndex = 118;
        labelDate.Text = ResourceStrings.Lookup(507007841);
        // 
        // textDate
        // 
        textDate.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        textDate.BackColor = Color.WhiteSmoke;
        textDate.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Regular);
        textDate.Location = new Point(802, 5);
        textDate.Name = ResourceStrings.Lookup(507007819);
        textDate.ReadOnly = true;
        textDate.Size = new Size(114, 22);
        textDate.TabIndex = 108;
        textDate.TabStop = false;
        textDate.TextAlign = HorizontalAlignment.Center;
        // 
        // textReference
        // 
        textReference.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        textReference.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Regular);
        textReference.Location = new Point(483, 33);
        textReference.Name = ResourceStrings.Lookup(507066482);
        textReference.ReadOnly = true;
        textReference.Size = new Size(175, 22);
        textReference.TabIndex = 130;
        textReference.TextAlign = HorizontalAlignment.Center;
        // 
        // labelReference
        // 
        labelReference.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        labelReference.AutoSize = true;
        labelReference.BackColor = Color.Transparent;
        labelReference.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelReference.Location = new Point(664, 37);
        labelReference.Name = ResourceStrings.Lookup(507005388);
        labelReference.Size = new Size(80, 13);
        labelReference.TabIndex = 132;
        labelReference.Text = ResourceStrings.Lookup(507228792);
        // 
        // labelCustomer
        // 
        labelCustomer.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        labelCustomer.AutoSize = true;
        labelCustomer.BackColor = Color.Transparent;
        labelCustomer.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelCustomer.Location = new Point(925, 35);
        labelCustomer.Name = ResourceStrings.Lookup(507007953);
        labelCustomer.Size = new Size(73, 13);
        labelCustomer.TabIndex = 144;
        labelCustomer.Text = ResourceStrings.Lookup(507228829);
        // 
        // textCustomer
        // 
        textCustomer.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        textCustomer.BackColor = Color.WhiteSmoke;
        textCustomer.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Regular);
        textCustomer.Location = new Point(750, 33);
        textCustomer.Name = ResourceStrings.Lookup(507066449);
        textCustomer.ReadOnly = true;
        textCustomer.Size = new Size(169, 22);
        textCustomer.TabIndex = 143;
        textCustomer.TabStop = false;
        textCustomer.TextAlign = HorizontalAlignment.Center;
        // 
        // gridDetails
        // 
        gridDetails.AllowUserToAddRows = false;
        gridDetails.AllowUserToDeleteRows = false;
        gridDetails.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right);
        gridDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        gridDetails.Columns.AddRange(new DataGridViewColumn[] { detailColumn1, detailColumn2, detailColumn3, detailColumn4 });
        gridDetails.Location = new Point(95, 3);
        gridDetails.Name = ResourceStrings.Lookup(506988381);
        gridDetails.ReadOnly = true;
        gridDetails.RightToLeft = RightToLeft.Yes;
        gridDetails.RowHeadersWidth = 5;
        gridDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        gridDetails.Size = new Size(382, 92);
        gridDetails.TabIndex = 146;
        // 
        // detailColumn1
        // 
        detailColumn1.DataPropertyName = ResourceStrings.Lookup(507066731);
        s3.Format = ResourceStrings.Lookup(506987169);
        s3.NullValue = null;
        detailColumn1.DefaultCellStyle = s3;
        detailColumn1.HeaderText = ResourceStrings.Lookup(507007147);
        detailColumn1.Name = ResourceStrings.Lookup(506993278);
        detailColumn1.ReadOnly = true;
        detailColumn1.Width = 75;
        // 
        // detailColumn2
        // 
        detailColumn2.DataPropertyName = ResourceStrings.Lookup(507066430);
        s4.Format = ResourceStrings.Lookup(506988432);
        s4.NullValue = null;
        detailColumn2.DefaultCellStyle = s4;
        detailColumn2.HeaderText = ResourceStrings.Lookup(506988440);
        detailColumn2.Name = ResourceStrings.Lookup(506988425);
        detailColumn2.ReadOnly = true;
        detailColumn2.Width = 70;
        // 
        // detailColumn3
        // 
        detailColumn3.DataPropertyName = ResourceStrings.Lookup(507009814);
        detailColumn3.HeaderText = ResourceStrings.Lookup(506988502);
        detailColumn3.Name = ResourceStrings.Lookup(506988481);
        detailColumn3.ReadOnly = true;
        // 
        // detailColumn4
        // 
        detailColumn4.DataPropertyName = ResourceStrings.Lookup(506988526);
        detailColumn4.HeaderText = ResourceStrings.Lookup(506988060);
        detailColumn4.Name = ResourceStrings.Lookup(507066402);
        detailColumn4.ReadOnly = true;
        // 
        // panelFilter
        // 
        panelFilter.BackColor = Color.Transparent;
        panelFilter.BorderStyle = BorderStyle.Fixed3D;
        panelFilter.Controls.Add(labelBranch);
        panelFilter.Controls.Add(comboBranchId);
        panelFilter.Controls.Add(comboBranch);
        panelFilter.Controls.Add(radioGroup);
        panelFilter.Controls.Add(radioSubGroup);
        panelFilter.Controls.Add(radioAll);
        panelFilter.Controls.Add(comboSubGroupId);
        panelFilter.Controls.Add(textTotal);
        panelFilter.Controls.Add(labelTotal);
        panelFilter.Controls.Add(comboSubGroup);
        panelFilter.Controls.Add(buttonReport);
        panelFilter.Controls.Add(checkDateFilter);
        panelFilter.Controls.Add(buttonShow);
        panelFilter.Controls.Add(labelTo);
        panelFilter.Controls.Add(comboGroupId);
        panelFilter.Controls.Add(comboGroup);
        panelFilter.Controls.Add(labelFrom);
        panelFilter.Controls.Add(dateTo);
        panelFilter.Controls.Add(dateFrom);
        panelFilter.Location = new Point(70, 53);
        panelFilter.Name = ResourceStrings.Lookup(507010587);
        panelFilter.Size = new Size(871, 60);
        panelFilter.TabIndex = 0;
        // 
        // labelBranch
        // 
        labelBranch.AutoSize = true;
        labelBranch.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
        labelBranch.Location = new Point(768, 7);
        labelBranch.Name = ResourceStrings.Lookup(507007794);
        labelBranch.Size = new Size(53, 13);
        labelBranch.TabIndex = 150;
        labelBranch.Text = ResourceStrings.Lookup(507007781);
        // 
        // comboBranchId
        // 
        comboBranchId.FormattingEnabled = true;
        comboBranchId.Location = new Point(755, 29);
        comboBranchId.Name = ResourceStrings.Lookup(507007774);
        comboBranchId.Size = new Size(10, 21);
        comboBranchId.TabIndex = 152;
        comboBranchId.Visible = false;
        comboBranchId.SelectedIndexChanged += new EventHandler(OnBranchIdChanged);
        // 
        // comboBranch
        // 
        comboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBranch.FormattingEnabled = true;
        comboBranch.Location = new Point(720, 30);
        comboBranch.Name = ResourceStrings.Lookup(507007814);
        comboBranch.RightToLeft = RightToLeft.Yes;
        comboBranch.Size = new Size(143, 21);
        comboBranch.TabIndex = 151;
        comboBranch.SelectedIndexChanged += new EventHandler(OnBranchChanged);
        // 
        // radioGroup
        // 
        radioGroup.AutoSize = true;
        radioGroup.Location = new Point(539, 5);
        radioGroup.Name = ResourceStrings.Lookup(507213246);
        radioGroup.RightToLeft = RightToLeft.Yes;
        radioGroup.Size = new Size(77, 17);
        radioGroup.TabIndex = 161;
        radioGroup.Text = ResourceStrings.Lookup(506989051);
        radioGroup.UseVisualStyleBackColor = true;
        radioGroup.CheckedChanged += new EventHandler(OnRadioGroupChanged);
        // 
        // radioSubGroup
        // 
        radioSubGroup.AutoSize = true;
        radioSubGroup.Location = new Point(269, 5);
        radioSubGroup.Name = ResourceStrings.Lookup(507213229);
        radioSubGroup.RightToLeft = RightToLeft.Yes;
        radioSubGroup.Size = new Size(92, 17);
        radioSubGroup.TabIndex = 160;
        radioSubGroup.Text = ResourceStrings.Lookup(507213272);
        radioSubGroup.UseVisualStyleBackColor = true;
        radioSubGroup.CheckedChanged += new EventHandler(OnRadioSubGroupChanged);
        // 
        // radioAll
        // 
        radioAll.AutoSize = true;
        radioAll.Checked = true;
        radioAll.Location = new Point(621, 5);
        radioAll.Name = ResourceStrings.Lookup(507213307);
        radioAll.RightToLeft = RightToLeft.Yes;
        radioAll.Size = new Size(90, 17);
        radioAll.TabIndex = 159;
        radioAll.TabStop = true;
        radioAll.Text = ResourceStrings.Lookup(507212822);
        radioAll.UseVisualStyleBackColor = true;
        radioAll.CheckedChanged += new EventHandler(OnRadioAllChanged);
        // 
        // comboSubGroupId
        // 
        comboSubGroupId.FormattingEnabled = true;
        comboSubGroupId.Location = new Point(84, 3);
        comboSubGroupId.Name = ResourceStrings.Lookup(507212809);
        comboSubGroupId.Size = new Size(19, 21);
        comboSubGroupId.TabIndex = 157;
        comboSubGroupId.Visible = false;
        comboSubGroupId.SelectedIndexChanged += new EventHandler(OnSubGroupIdChanged);
        // 
        // textTotal
        // 
        textTotal.BackColor = Color.WhiteSmoke;
        textTotal.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Regular);
        textTotal.Location = new Point(75, 30);
        textTotal.Name = ResourceStrings.Lookup(506987548);
        textTotal.ReadOnly = true;
        textTotal.Size = new Size(82, 22);
        textTotal.TabIndex = 151;
        textTotal.TabStop = false;
        textTotal.TextAlign = HorizontalAlignment.Center;
        // 
        // labelTotal
        // 
        labelTotal.AutoSize = true;
        labelTotal.BackColor = Color.Transparent;
        labelTotal.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelTotal.Location = new Point(159, 35);
        labelTotal.Name = ResourceStrings.Lookup(507005021);
        labelTotal.Size = new Size(54, 13);
        labelTotal.TabIndex = 152;
        labelTotal.Text = ResourceStrings.Lookup(507018202);
        // 
        // comboSubGroup
        // 
        comboSubGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        comboSubGroup.FormattingEnabled = true;
        comboSubGroup.Location = new Point(75, 4);
        comboSubGroup.Name = ResourceStrings.Lookup(507212857);
        comboSubGroup.RightToLeft = RightToLeft.Yes;
        comboSubGroup.Size = new Size(188, 21);
        comboSubGroup.TabIndex = 154;
        comboSubGroup.SelectedIndexChanged += new EventHandler(OnSubGroupChanged);
        // 
        // buttonReport
        // 
        buttonReport.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Bold);
        buttonReport.ImeMode = ImeMode.NoControl;
        buttonReport.Location = new Point(1, 4);
        buttonReport.Name = ResourceStrings.Lookup(507084390);
        buttonReport.Size = new Size(68, 52);
        buttonReport.TabIndex = 122;
        buttonReport.Text = ResourceStrings.Lookup(507003084);
        buttonReport.UseVisualStyleBackColor = true;
        buttonReport.Click += new EventHandler(this.OnReportClick);
        // 
        // comboGroupId
        // 
        comboGroupId.FormattingEnabled = true;
        comboGroupId.Location = new Point(403, 3);
        comboGroupId.Name = ResourceStrings.Lookup(507212840);
        comboGroupId.Size = new Size(19, 21);
        comboGroupId.TabIndex = 155;
        comboGroupId.Visible = false;
        comboGroupId.SelectedIndexChanged += new EventHandler(OnGroupIdChanged);
        // 
        // comboGroup
        // 
        comboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        comboGroup.FormattingEnabled = true;
        comboGroup.Location = new Point(367, 3);
        comboGroup.Name = ResourceStrings.Lookup(507212869);
        comboGroup.RightToLeft = RightToLeft.Yes;
        comboGroup.Size = new Size(172, 21);
        comboGroup.TabIndex = 153;
        comboGroup.SelectedIndexChanged += new EventHandler(OnGroupChanged);
        // 
        // panelDetails
        // 
        panelDetails.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left)
                    | AnchorStyles.Right);
        panelDetails.BackColor = Color.Transparent;
        panelDetails.BorderStyle = BorderStyle.FixedSingle;
        panelDetails.Controls.Add(buttonDelete);
        panelDetails.Controls.Add(buttonEdit);
        panelDetails.Controls.Add(buttonPrint);
        panelDetails.Controls.Add(textStatus);
        panelDetails.Controls.Add(textNote);
        panelDetails.Controls.Add(labelStatus);
        panelDetails.Controls.Add(textAmount);
        panelDetails.Controls.Add(labelAmount);
        panelDetails.Controls.Add(gridDetails);
        panelDetails.Controls.Add(textCustomer);
        panelDetails.Controls.Add(labelCustomer);
        panelDetails.Controls.Add(labelReference);
        panelDetails.Controls.Add(textReference);
        panelDetails.Controls.Add(labelNote);
        panelDetails.Controls.Add(labelDate);
        panelDetails.Controls.Add(textDate);
        panelDetails.Location = new Point(31, 483);
        panelDetails.Name = ResourceStrings.Lookup(507007390);
        panelDetails.Size = new Size(1006, 103);
        panelDetails.TabIndex = 147;
        panelDetails.Paint += new PaintEventHandler(this.OnDetailsPanelPaint);
        // 
        // buttonDelete
        // 
        buttonDelete.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Bold);
        buttonDelete.ImeMode = ImeMode.NoControl;
        buttonDelete.Location = new Point(4, 64);
        buttonDelete.Name = ResourceStrings.Lookup(507049255);
        buttonDelete.Size = new Size(86, 26);
        buttonDelete.TabIndex = 148;
        buttonDelete.Text = ResourceStrings.Lookup(507018981);
        buttonDelete.UseVisualStyleBackColor = true;
        buttonDelete.Click += new EventHandler(OnDeleteClick);
        // 
        // buttonEdit
        // 
        buttonEdit.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Bold);
        buttonEdit.ImeMode = ImeMode.NoControl;
        buttonEdit.Location = new Point(3, 33);
        buttonEdit.Name = ResourceStrings.Lookup(507049259);
        buttonEdit.Size = new Size(86, 26);
        buttonEdit.TabIndex = 147;
        buttonEdit.Text = ResourceStrings.Lookup(506998220);
        buttonEdit.UseVisualStyleBackColor = true;
        buttonEdit.Click += new EventHandler(this.OnEditClick);
        // 
        // buttonPrint
        // 
        buttonPrint.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Bold);
        buttonPrint.ImeMode = ImeMode.NoControl;
        buttonPrint.Location = new Point(4, 3);
        buttonPrint.Name = ResourceStrings.Lookup(507007511);
        buttonPrint.Size = new Size(86, 26);
        buttonPrint.TabIndex = 122;
        buttonPrint.Text = ResourceStrings.Lookup(507007396);
        buttonPrint.UseVisualStyleBackColor = true;
        buttonPrint.Click += new EventHandler(this.OnPrintClick);
        // 
        // textStatus
        // 
        textStatus.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        textStatus.BackColor = Color.WhiteSmoke;
        textStatus.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Regular);
        textStatus.Location = new Point(483, 5);
        textStatus.Name = ResourceStrings.Lookup(507229407);
        textStatus.ReadOnly = true;
        textStatus.Size = new Size(126, 22);
        textStatus.TabIndex = 151;
        textStatus.TabStop = false;
        textStatus.TextAlign = HorizontalAlignment.Center;
        // 
        // labelStatus
        // 
        labelStatus.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        labelStatus.AutoSize = true;
        labelStatus.BackColor = Color.Transparent;
        labelStatus.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelStatus.Location = new Point(611, 9);
        labelStatus.Name = ResourceStrings.Lookup(507010761);
        labelStatus.Size = new Size(44, 13);
        labelStatus.TabIndex = 152;
        labelStatus.Text = ResourceStrings.Lookup(506987995);
        // 
        // textAmount
        // 
        textAmount.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        textAmount.BackColor = Color.WhiteSmoke;
        textAmount.Font = new Font(ResourceStrings.Lookup(507007745), 9, FontStyle.Regular);
        textAmount.Location = new Point(660, 5);
        textAmount.Name = ResourceStrings.Lookup(507229391);
        textAmount.ReadOnly = true;
        textAmount.Size = new Size(95, 22);
        textAmount.TabIndex = 149;
        textAmount.TabStop = false;
        textAmount.TextAlign = HorizontalAlignment.Center;
        // 
        // labelAmount
        // 
        labelAmount.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        labelAmount.AutoSize = true;
        labelAmount.BackColor = Color.Transparent;
        labelAmount.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelAmount.Location = new Point(760, 9);
        labelAmount.Name = ResourceStrings.Lookup(507007306);
        labelAmount.Size = new Size(37, 13);
        labelAmount.TabIndex = 150;
        labelAmount.Text = ResourceStrings.Lookup(507007085);
        // 
        // labelTitle
        // 
        labelTitle.AutoSize = true;
        labelTitle.BackColor = Color.Transparent;
        labelTitle.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        labelTitle.ForeColor = Color.Black;
        labelTitle.Location = new Point(428, 7);
        labelTitle.Name = ResourceStrings.Lookup(507008219);
        labelTitle.Size = new Size(245, 43);
        labelTitle.TabIndex = 149;
        labelTitle.Text = ResourceStrings.Lookup(507228862);
        labelTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // comboFilterMode
        // 
        comboFilterMode.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        comboFilterMode.DropDownStyle = ComboBoxStyle.DropDownList;
        comboFilterMode.FormattingEnabled = true;
        comboFilterMode.Items.AddRange(new object[] { ResourceStrings.Lookup(507213026), ResourceStrings.Lookup(507212635), ResourceStrings.Lookup(507212700), ResourceStrings.Lookup(507228891) });
        comboFilterMode.Location = new Point(860, 18);
        comboFilterMode.Name = ResourceStrings.Lookup(507212757);
        comboFilterMode.RightToLeft = RightToLeft.Yes;
        comboFilterMode.Size = new Size(194, 21);
        comboFilterMode.TabIndex = 163;
        comboFilterMode.SelectedIndexChanged += new EventHandler(OnFilterModeChanged);
        // 
        // buttonPickItem
        // 
        buttonPickItem.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        buttonPickItem.FlatStyle = FlatStyle.Flat;
        buttonPickItem.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Bold);
        buttonPickItem.ImeMode = ImeMode.NoControl;
        buttonPickItem.Location = new Point(812, 18);
        buttonPickItem.Name = ResourceStrings.Lookup(507102818);
        buttonPickItem.Size = new Size(42, 23);
        buttonPickItem.TabIndex = 166;
        buttonPickItem.Text = ResourceStrings.Lookup(507051071);
        buttonPickItem.UseVisualStyleBackColor = true;
        buttonPickItem.Visible = false;
        buttonPickItem.Click += new EventHandler(OnPickItemClick);
        // 
        // groupItem
        // 
        groupItem.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        groupItem.BackColor = Color.Transparent;
        groupItem.Controls.Add(textSize);
        groupItem.Controls.Add(textPackSize);
        groupItem.Controls.Add(textCustomerId);
        groupItem.Controls.Add(textCustomerName);
        groupItem.Controls.Add(labelUnit);
        groupItem.Controls.Add(textMeasure);
        groupItem.Controls.Add(textExtra);
        groupItem.Location = new Point(882, 47);
        groupItem.Name = ResourceStrings.Lookup(507102864);
        groupItem.RightToLeft = RightToLeft.Yes;
        groupItem.Size = new Size(181, 64);
        groupItem.TabIndex = 167;
        groupItem.TabStop = false;
        groupItem.Text = ResourceStrings.Lookup(507228416);
        groupItem.Visible = false;
        // 
        // textSize
        // 
        textSize.BackColor = Color.White;
        textSize.Enabled = false;
        textSize.Location = new Point(54, 36);
        textSize.Name = ResourceStrings.Lookup(506987598);
        textSize.ReadOnly = true;
        textSize.Size = new Size(38, 20);
        textSize.TabIndex = 172;
        textSize.TabStop = false;
        textSize.TextAlign = HorizontalAlignment.Center;
        textSize.Visible = false;
        // 
        // textPackSize
        // 
        textPackSize.BackColor = Color.White;
        textPackSize.Enabled = false;
        textPackSize.Location = new Point(6, 76);
        textPackSize.Name = ResourceStrings.Lookup(507018587);
        textPackSize.ReadOnly = true;
        textPackSize.Size = new Size(38, 20);
        textPackSize.TabIndex = 171;
        textPackSize.TabStop = false;
        textPackSize.TextAlign = HorizontalAlignment.Center;
        textPackSize.Visible = false;
        // 
        // textCustomerId
        // 
        textCustomerId.BackColor = Color.White;
        textCustomerId.Enabled = false;
        textCustomerId.Location = new Point(10, 14);
        textCustomerId.Name = ResourceStrings.Lookup(507018536);
        textCustomerId.ReadOnly = true;
        textCustomerId.Size = new Size(38, 20);
        textCustomerId.TabIndex = 170;
        textCustomerId.TabStop = false;
        textCustomerId.TextAlign = HorizontalAlignment.Center;
        textCustomerId.Visible = false;
        // 
        // textCustomerName
        // 
        textCustomerName.BackColor = Color.White;
        textCustomerName.Location = new Point(4, 15);
        textCustomerName.Name = ResourceStrings.Lookup(507108046);
        textCustomerName.ReadOnly = true;
        textCustomerName.Size = new Size(175, 20);
        textCustomerName.TabIndex = 162;
        textCustomerName.TabStop = false;
        textCustomerName.TextAlign = HorizontalAlignment.Center;
        // 
        // labelUnit
        // 
        labelUnit.AutoSize = true;
        labelUnit.Font = new Font(ResourceStrings.Lookup(507007745), 8, FontStyle.Regular);
        labelUnit.Location = new Point(251, 83);
        labelUnit.Name = ResourceStrings.Lookup(507005180);
        labelUnit.Size = new Size(39, 13);
        labelUnit.TabIndex = 166;
        labelUnit.Text = ResourceStrings.Lookup(507102946);
        labelUnit.Visible = false;
        // 
        // textMeasure
        // 
        textMeasure.BackColor = Color.White;
        textMeasure.Location = new Point(4, 40);
        textMeasure.Name = ResourceStrings.Lookup(507102961);
        textMeasure.ReadOnly = true;
        textMeasure.Size = new Size(175, 20);
        textMeasure.TabIndex = 167;
        textMeasure.TabStop = false;
        textMeasure.TextAlign = HorizontalAlignment.Center;
        // 
        // textExtra
        // 
        textExtra.BackColor = Color.White;
        textExtra.Location = new Point(10, 89);
        textExtra.Name = ResourceStrings.Lookup(507102516);
        textExtra.ReadOnly = true;
        textExtra.Size = new Size(235, 20);
        textExtra.TabIndex = 164;
        textExtra.TabStop = false;
        textExtra.TextAlign = HorizontalAlignment.Center;
        textExtra.Visible = false;
        // 
        // RecordBrowserForm3
        // 
        this.AutoScaleDimensions = new SizeF(6, 13);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1066, 592);
        this.Controls.Add(buttonPickItem);
        this.Controls.Add(groupItem);
        this.Controls.Add(labelTitle);
        this.Controls.Add(comboFilterMode);
        this.Controls.Add(panelDetails);
        this.Controls.Add(panelFilter);
        this.Controls.Add(gridRecords);
        this.MinimumSize = new Size(1082, 491);
        this.Name = ResourceStrings.Lookup(507228463);
        this.Text = ResourceStrings.Lookup(507228862);
        this.Load += new EventHandler(this.OnFormLoad);
        this.Paint += new PaintEventHandler(this.OnFormPaint);
        this.Resize += new EventHandler(this.OnFormResize);
        ((System.ComponentModel.ISupportInitialize)gridRecords).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridDetails).EndInit();
        panelFilter.ResumeLayout(false);
        panelFilter.PerformLayout();
        panelDetails.ResumeLayout(false);
        panelDetails.PerformLayout();
        groupItem.ResumeLayout(false);
        groupItem.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
