/*
 * Shows a list of work orders with a detail panel and a row of service buttons that open child
 * forms for the selected order. On load, the form builds six service buttons, fills the grid
 * through RecordDataGateway and, unless ItemGateway.GetMode() returns 1, enables or hides controls
 * by per-account settings. Selecting a grid row reads its hidden id and ShowRecord fills the
 * detail boxes, then enables and colours the service buttons from the record's state. The text of
 * jobNumberTextBox is the selection shared by every button handler: a value that parses to 0 or
 * fails to parse means no order is selected, and ClearDetails empties it after most child forms
 * are queued, so the user must pick a row again.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class MainForm23 : Form {
    /// <summary>
    /// Owns the support context menu, so Dispose releases it along with the container.
    /// </summary>
    private IContainer components = null;
    #region Constructor And Disposer...
    public MainForm23() {
        // Only builds the designer controls; service buttons and grid data are created later in
        // OnFormLoad.
        InitializeComponent(); }

    protected override void Dispose(bool disposing) {
        // Only a disposing call releases managed components; base.Dispose still runs in both
        // cases.
        if (disposing && components != null) {
            components.Dispose(); }
        base.Dispose(disposing); }
    #endregion Constructor

    /// <summary>
    /// Buttons are named "services27" to "services32", so dropping the first 8 characters gives the
    /// service number that OnServiceButtonClick dispatches on.
    /// </summary>
    private void CreateServiceButtons() {
                                                                                                                    // creating services buttons..
        for (int i = 27; i < 33; i++) {
            var button = new Button();
            button.Click += OnServiceButtonClick;
            button.Name = "services"+i.ToString();
            button.Text = RuntimeFlags.EncodedStrings[i];
            button.BackColor = System.Drawing.Color.Yellow;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            button.FlatAppearance.BorderColor = Color.White;
            button.FlatAppearance.BorderSize = 2;
            // Panel order follows creation order, so Controls[0] is service 27 and Controls[5] is
            // service 32, as OnFormLoad relies on.
            servicesPanel.Controls.Add(button);
        }
        ResizeServiceButtons();
    }

    /// <summary>
    /// Does nothing when the panel is empty.
    /// </summary>
    private void ResizeServiceButtons() {
        if (servicesPanel.Controls.Count !=0) {
            Font font;
            // The divisor is one less than the button count: with six buttons in a 619-pixel
            // panel, each button gets 619/5 = 123 pixels under integer division, so the flow panel
            // wraps them.
            int count= servicesPanel.Controls.Count-1;
            // One Font instance is created per call and shared by every button.
            font = new System.Drawing.Font("Tahoma", 15F, FontStyle.Bold);
            foreach (Control c in servicesPanel.Controls) {
                c.Width = servicesPanel.Width/count;
                c.Height = 120;
                c.Font = font; }
        }
    }
    
    private void OnFormLoad(Object sender, EventArgs e) {
        WindowState = FormWindowState.Maximized;
        CreateServiceButtons();
        // Must be set before LoadRecords, which passes SelectedIndex to the gateway.
        searchFieldComboBox.SelectedIndex=0;
        // An empty array selects the branch in LoadRecords that forces the active-only flag to
        // true, regardless of the radio buttons.
        LoadRecords(new string[] { });
                                                                                                                    //disabling controls according to current user account rights..
        if (ItemGateway.GetMode() == 1)
            return;
        // The check-in and loans buttons share one setting key, so they are always enabled or
        // disabled together.
        newJobButton.Enabled = ItemGateway.IsSettingEnabled("xcl");
        editJobButton.Enabled = ItemGateway.IsSettingEnabled("xctn");
        checkInButton.Enabled = ItemGateway.IsSettingEnabled("xcto");
        loansButton.Enabled = ItemGateway.IsSettingEnabled("xcto");

        // Indexes 0 to 5 map to services 27 to 32 by creation order.
        servicesPanel.Controls[0].Visible = ItemGateway.IsSettingEnabled("stte");
        servicesPanel.Controls[1].Visible = ItemGateway.IsSettingEnabled("ttta");
        servicesPanel.Controls[2].Visible = ItemGateway.IsSettingEnabled("ttts");
        servicesPanel.Controls[3].Visible = ItemGateway.IsSettingEnabled("ttte");
        servicesPanel.Controls[4].Visible = ItemGateway.IsSettingEnabled("tttg");
        servicesPanel.Controls[5].Visible = ItemGateway.IsSettingEnabled("tttr");

        walkInMenuItem.Enabled = ItemGateway.IsSettingEnabled("xctu");
        telephoneSupportMenuItem.Enabled = ItemGateway.IsSettingEnabled("xctt");
        maintenanceMenuItem.Enabled = ItemGateway.IsSettingEnabled("xctr");
        installationMenuItem.Enabled = ItemGateway.IsSettingEnabled("xtth");
    }

    /// <summary>
    /// Wired to both CellClick and CellEnter, so keyboard moves between rows also load details.
    /// </summary>
    private void OnGridCellSelected(Object sender, DataGridViewCellEventArgs e) {
        // Row index -1 is the column header row.
        if (e.RowIndex==-1)
        return;
        // Reads the hidden id column by its name "xcq"; a row with no id loads nothing.
        if (workOrdersGrid.Rows[e.RowIndex].Cells["xcq"].Value == null)
            return;
        int id = int.Parse(workOrdersGrid.Rows[e.RowIndex].Cells["xcq"].Value.ToString());
        ShowRecord(id);
    }

    /// <summary>
    /// An empty array means the initial load: empty search text with activeOnly true. Any element,
    /// even an empty string from a cleared search box, uses the radio button's Checked state
    /// instead.
    /// </summary>
    private void LoadRecords(string[] filter) {
        var gateway = new RecordDataGateway();
        if (filter.Length == 0) {
            workOrdersGrid.DataSource = gateway.GetRecordDataSet(string.Empty, true, searchFieldComboBox.SelectedIndex).Tables[0]; }
        else {
            workOrdersGrid.DataSource = gateway.GetRecordDataSet(filter[0], activeOnlyRadioButton.Checked,searchFieldComboBox.SelectedIndex).Tables[0]; }
        // AllowUserToAddRows is false, so RowCount matches the number of loaded records.
        countLabel.Text = workOrdersGrid.RowCount.ToString();
    }

    /// <summary>
    /// Leaves customerIdTextBox untouched. It disables and greys every service button, so they stay
    /// unusable until ShowRecord decides their state again.
    /// </summary>
    private void ClearDetails() {
        jobNumberTextBox.ResetText();
        customerTextBox.ResetText();
        numberTextBox.ResetText();
        statusTextBox.ResetText();
        accountNameTextBox.ResetText();
        detailCountTextBox.ResetText();
        barcodeTextBox.ResetText();
        statusDatePicker.Value = DateTime.Now;
        branchTextBox.ResetText();
        cancellationTextBox.ResetText();
        foreach (Control c in servicesPanel.Controls) {
            c.Enabled = false;
            c.BackColor = System.Drawing.Color.Silver; }
    }

    private void OnSearchTextChanged(Object sender, EventArgs e) {
        // Runs on every text change, so each keystroke queries the gateway again.
        LoadRecords(new string[] { searchTextBox.Text });
    }

    private void OnSearchKeyPress(Object sender, KeyPressEventArgs e) {
    }

    private void OnActiveOnlyCheckedChanged(Object sender, EventArgs e) {
        // Clearing the box raises TextChanged, which reloads the grid, but only if it held text;
        // an already empty box triggers no reload.
        searchTextBox.ResetText();
    }
    private void OnFormResize(Object sender, EventArgs e) {
        // Recentres the title, and Invalidate repaints the gradient over the new client area.
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        this.Invalidate();
    }
    private void OnFormKeyDown(Object sender, KeyEventArgs e) {
        // KeyPreview is true, so the form sees Enter before the focused control. KeyData includes
        // modifiers, so only plain Enter matches and is turned into Tab to move focus.
        if (e.KeyData.ToString() == Keys.Return.ToString()) {
            SendKeys.Send("{tab}"); }
    }
    private void OnFormPaint(Object sender, PaintEventArgs e) {
        try {
            float offset = 0F, step = 0F;
            // The brush runs from the bottom edge to the top. Its two Red colours are replaced by
            // the blend below.
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.SuccessBackColor,RuntimeFlags.SuccessBorderColor,RuntimeFlags.SuccessForeColor};
            // A ColorBlend's positions must start at 0 and end at 1, with one position per colour.
            blend.Positions = new float[] { 0, offset, 1 };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            offset += step;
            if (offset > 1 || offset < 0) step = -step;
        }
        catch { } }

    private void ShowRecord(int id) {
        // Clears first, so every button starts disabled and silver before the rules below enable
        // some of them.
        ClearDetails();
        jobNumberTextBox.Text = id.ToString();
        var gateway = new RecordDataGateway();
        RecordEntry record = gateway.LoadRecord(id);

        if (record.IsPaid) {
            // The job number is reset before returning, so service clicks see job number 0 and
            // refuse to act.
            System.Windows.Forms.MessageBox.Show("Invalid won Number.");
            jobNumberTextBox.ResetText();
            return;
        }

        numberTextBox.Text = record.Number.ToString();
        customerTextBox.Text = record.Name.ToString();
        var calculator = new TotalsCalculator();
        BalanceResult balance = calculator.Find(record.CustomerId);
        // Stored in a hidden box because OnEditJobClick parses it later.
        customerIdTextBox.Text = record.CustomerId.ToString();
        accountNameTextBox.Text = balance.Name;

        statusTextBox.Text = record.IsActive ? "Follow Up" : "Closed";
        detailCountTextBox.Text = record.Detail.OrderId.ToString();
        // Items[0] is read only when OrderId is not 0.
        if (record.Detail.OrderId!=0) {
            barcodeTextBox.Text = record.Items[0].Barcode.ToString();
            }
        if (record.IsActive) {
            statusDatePicker.Value = record.Timestamp;
            // The branch id is shown only for records with a nonzero OrderId, although the date
            // and the branch box are shown for every active record.
            if (record.Detail.OrderId!=0)        
                branchTextBox.Text = record.BranchId.ToString();
            statusDatePicker.Visible = true;
            statusDateLabel.Visible = true;
            branchLabel.Visible = true;
            branchTextBox.Visible = true;
        }
        else {
            statusDatePicker.Visible = false;
            statusDateLabel.Visible = false;
            branchLabel.Visible = false;
            branchTextBox.Visible = false;
        }
        // Visibility of cancellationTextBox doubles as the cancelled flag: OnServiceButtonClick
        // refuses service 30 while it is visible.
        if (record.IsCancelled) {
            cancellationLabel.Visible = true;
            cancellationTextBox.Visible = true;
            cancellationTextBox.Text = gateway.GetCodeFor(record.CustomerId, record.Id);
        }
        else {
            cancellationLabel.Visible = false;
            cancellationTextBox.Visible = false;
        }
        #region Controls Availability..
        foreach (Control c in servicesPanel.Controls) {
            // Compares the name left after removing its first 8 characters.
            string buttonName = c.Name.Remove(0, 8);
            // Inactive record: the three listed names are disabled and every other button is
            // enabled.
            if (!record.IsActive) {
                if (buttonName=="sto" || buttonName=="tgr" || buttonName=="sty1") {
                    c.Enabled = false; }
                else {
                    c.Enabled = true; }
            }
            else {
                // Active record: the first pair is disabled when an order exists (OrderId > 0),
                // and the second group when none exists (OrderId == 0).
                if ((buttonName == "sto" || buttonName == "stp") && record.Detail.OrderId > 0) {
                    c.Enabled = false; }
                else if ((buttonName == "tgr" || buttonName == "sty1" || buttonName == "select" ||
                        buttonName == "sct") && record.Detail.OrderId == 0) {
                    c.Enabled = false; }
                else {
                    c.Enabled = true; }
            }
        }
        #endregion
        #region Colors..
        // Enabled buttons turn yellow and disabled ones silver, matching the colours ClearDetails
        // uses.
        foreach (Control c in servicesPanel.Controls) {
            if (!c.Enabled) {
                c.Enabled = false;
                c.BackColor = System.Drawing.Color.Silver; }
            else {
                c.Enabled = true;
                c.BackColor = System.Drawing.Color.Yellow; }
        }
        #endregion
    }

    private void OnServiceButtonClick(Object sender, EventArgs e) {
        string number = ((Control)sender).Name;
        // Strips "services", for example "services30" becomes 30.
        number = number.Remove(0, 8);
        int serviceNumber = int.Parse(number);
        // A parse failure leaves jobNo at 0, which is handled the same as no selection.
        int.TryParse(jobNumberTextBox.Text.ToString(),out int jobNo);

        if (jobNo==0) {
            System.Windows.Forms.MessageBox.Show("Select a Work Order first.");
            return; }

        if (serviceNumber == 28) {
                var loanEditor = new LoanEditorForm(jobNo, 0);
                MainForm6.QueueChildForm(loanEditor); }
        else if (serviceNumber == 27) {
                var recordEditor = new RecordEditForm6(jobNo,new int[] { });
                MainForm6.QueueChildForm(recordEditor); }
        else if (serviceNumber == 29) {
            var itemEditor = new ItemEditForm(jobNo,new int[0]);
            MainForm6.QueueChildForm(itemEditor);
        }
        else if (serviceNumber==32) {
            var editForm = new RecordEditForm4(jobNo,32,new int[0]);
            MainForm6.QueueChildForm(editForm); }
        //Invoice service
        else if (serviceNumber == 30) {
            // Set visible by ShowRecord only for cancelled records.
            if (cancellationTextBox.Visible) {
                System.Windows.Forms.MessageBox.Show("Can not Invoice Closed Case.");
                return; }
            var invoiceForm = new RecordEditForm4(jobNo, 30, new int[0]);
            MainForm6.QueueChildForm(invoiceForm); }
        else {
            // Reached only by service 31 among the created buttons.
            var orderForm = new OrderEntryForm3(jobNo, new int[0]); 
            MainForm6.QueueChildForm(orderForm); }
        // Reached by every path except the two early returns, so the selection must be made again
        // after a child form is queued.
        ClearDetails(); }

    private void OnNewJobClick(Object sender, EventArgs e) {
                                                                                                                    // Button new..
        var newForm = new RecordEditForm5(new int[0]);
        
        MainForm6.QueueChildForm(newForm); }

    private void OnEditJobClick(Object sender, EventArgs e) {
        int.TryParse(jobNumberTextBox.Text.ToString(), out int jobNo);
        if (jobNo==0) {
            return; }
        var gateway = new RecordDataGateway();
        // A count of exactly 1 opens RecordEditForm5 for the job; any other count opens
        // RecordEditorForm3. customerIdTextBox holds the customer from the last ShowRecord, which
        // also set the job number.
        if (gateway.CountByPeriod(int.Parse(customerIdTextBox.Text), jobNo) == 1) {
            var editForm = new RecordEditForm5(new int[] { jobNo });
            MainForm6.QueueChildForm(editForm); }
        else{
            var editorForm = new RecordEditorForm3(new int[] { jobNo });
            MainForm6.QueueChildForm(editorForm); }
        ClearDetails(); }

    private void OnCheckInClick(Object sender, EventArgs e) {
        int.TryParse(jobNumberTextBox.Text.ToString(), out int jobNo);

        if (jobNo==0) {
            return; }

        // Unlike edit and service clicks, the selection is kept afterwards.
        var loanForm = new LoanManagementForm(new int[] { jobNo });
        MainForm6.QueueChildForm(loanForm); }
    private void OnAdvancedSearchCheckedChanged(Object sender, EventArgs e) {
        // The field combo box works only in advanced mode; leaving that mode resets it to index 0,
        // the value used by LoadRecords.
        if (advancedSearchRadioButton.Checked) {
            searchFieldComboBox.Enabled = true;
        }
        else { searchFieldComboBox.Enabled = false;
            searchFieldComboBox.SelectedIndex = 0;
        }
    }
    private void OnLoansClick(Object sender, EventArgs e) {
        var loanForm = new LoanManagementForm(new int[0]);
        MainForm6.QueueChildForm(loanForm);
    }
    private void OnSupportClick(Object sender, EventArgs e) {
        // Opens the menu 50 pixels below the button's top. Its items may have been disabled by
        // OnFormLoad.
        supportMenu.Show(supportButton.Left, supportButton.Top + 50);
    }
    private void OnTelephoneSupportClick(Object sender, EventArgs e) {
        var reportForm = new ReportForm18(0);
        MainForm6.QueueChildForm(reportForm); }
    private void OnWalkInClick(Object sender, EventArgs e) {
        // Prints directly without opening a child form, unlike the other three menu items.
        var reportService = new ReportService();
        reportService.PrintDailyReports(); }
    private void OnMaintenanceClick(Object sender, EventArgs e) {
        // The argument 0, 1 or 2 is the only difference between the telephone, maintenance and
        // installation handlers.
        var reportForm = new ReportForm18(1);
        MainForm6.QueueChildForm(reportForm); }
    private void OnInstallationClick(Object sender, EventArgs e) {
        var reportForm = new ReportForm18(2);
        MainForm6.QueueChildForm(reportForm); }

    /// <summary>
    /// Grid columns bind to data set columns through DataPropertyName, while code reads cells by
    /// column Name. KeyPreview is enabled here for OnFormKeyDown, and servicesPanel is a
    /// FlowLayoutPanel, so runtime buttons wrap by width.
    /// </summary>
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        workOrdersGrid = new System.Windows.Forms.DataGridView();
        rowKeyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        customerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        typeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        numberTextBox = new System.Windows.Forms.TextBox();
        numberLabel = new System.Windows.Forms.Label();
        checkInButton = new System.Windows.Forms.Button();
        statusTextBox = new System.Windows.Forms.TextBox();
        statusLabel = new System.Windows.Forms.Label();
        newJobButton = new System.Windows.Forms.Button();
        accountNameTextBox = new System.Windows.Forms.TextBox();
        accountNameLabel = new System.Windows.Forms.Label();
        statusDatePicker = new System.Windows.Forms.DateTimePicker();
        statusDateLabel = new System.Windows.Forms.Label();
        customerTextBox = new System.Windows.Forms.TextBox();
        customerLabel = new System.Windows.Forms.Label();
        jobNumberTextBox = new System.Windows.Forms.TextBox();
        jobNumberLabel = new System.Windows.Forms.Label();
        searchPanel = new System.Windows.Forms.Panel();
        searchFieldComboBox = new System.Windows.Forms.ComboBox();
        activeOnlyRadioButton = new System.Windows.Forms.RadioButton();
        advancedSearchRadioButton = new System.Windows.Forms.RadioButton();
        searchTextBox = new System.Windows.Forms.TextBox();
        titleLabel = new System.Windows.Forms.Label();
        servicesPanel = new System.Windows.Forms.FlowLayoutPanel();
        detailsGroupBox = new System.Windows.Forms.GroupBox();
        cancellationTextBox = new System.Windows.Forms.TextBox();
        cancellationLabel = new System.Windows.Forms.Label();
        customerIdTextBox = new System.Windows.Forms.TextBox();
        branchTextBox = new System.Windows.Forms.TextBox();
        branchLabel = new System.Windows.Forms.Label();
        detailCountTextBox = new System.Windows.Forms.TextBox();
        barcodeTextBox = new System.Windows.Forms.TextBox();
        barcodeLabel = new System.Windows.Forms.Label();
        countCaptionLabel = new System.Windows.Forms.Label();
        countLabel = new System.Windows.Forms.Label();
        loansButton = new System.Windows.Forms.Button();
        editJobButton = new System.Windows.Forms.Button();
        supportButton = new System.Windows.Forms.Button();
        supportMenu = new System.Windows.Forms.ContextMenuStrip(components);
        walkInMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        telephoneSupportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        maintenanceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        installationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        ((System.ComponentModel.ISupportInitialize)(workOrdersGrid)).BeginInit();
        searchPanel.SuspendLayout();
        detailsGroupBox.SuspendLayout();
        supportMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // workOrdersGrid
        // 
        workOrdersGrid.AllowUserToAddRows = false;
        workOrdersGrid.AllowUserToDeleteRows = false;
        workOrdersGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Right)));
        workOrdersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        workOrdersGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            rowKeyColumn,
            idColumn,
            customerNameColumn,
            statusColumn,
            typeColumn});
        workOrdersGrid.Location = new System.Drawing.Point(665, 129);
        workOrdersGrid.MultiSelect = false;
        workOrdersGrid.Name = "xbl";
        workOrdersGrid.ReadOnly = true;
        workOrdersGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        workOrdersGrid.RowHeadersWidth = 5;
        workOrdersGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        workOrdersGrid.Size = new System.Drawing.Size(422, 480);
        workOrdersGrid.TabIndex = 4;
        workOrdersGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(OnGridCellSelected);
        workOrdersGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(OnGridCellSelected);
        // 
        // rowKeyColumn
        // 
        rowKeyColumn.DataPropertyName = "xft";
        rowKeyColumn.HeaderText = "xcn";
        rowKeyColumn.Name = "xcn";
        rowKeyColumn.ReadOnly = true;
        rowKeyColumn.Visible = false;
        // 
        // idColumn
        // 
        idColumn.DataPropertyName = "xcl";
        idColumn.HeaderText = "xcq";
        idColumn.Name = "xcq";
        idColumn.ReadOnly = true;
        idColumn.Visible = false;
        // 
        // customerNameColumn
        // 
        customerNameColumn.DataPropertyName = "xcm";
        customerNameColumn.HeaderText = "Customer Name";
        customerNameColumn.MinimumWidth = 100;
        customerNameColumn.Name = "tq";
        customerNameColumn.ReadOnly = true;
        customerNameColumn.Width = 160;
        // 
        // statusColumn
        // 
        statusColumn.DataPropertyName = "xdk";
        statusColumn.HeaderText = "Status";
        statusColumn.MinimumWidth = 20;
        statusColumn.Name = "xcm";
        statusColumn.ReadOnly = true;
        statusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        statusColumn.Width = 80;
        // 
        // typeColumn
        // 
        typeColumn.DataPropertyName = "xdl";
        typeColumn.HeaderText = "Type";
        typeColumn.Name = "xco";
        typeColumn.ReadOnly = true;
        typeColumn.Width = 110;
        // 
        // numberTextBox
        // 
        numberTextBox.BackColor = System.Drawing.Color.White;
        numberTextBox.Location = new System.Drawing.Point(6, 45);
        numberTextBox.Name = "xco";
        numberTextBox.ReadOnly = true;
        numberTextBox.Size = new System.Drawing.Size(235, 20);
        numberTextBox.TabIndex = 145;
        numberTextBox.TabStop = false;
        numberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // numberLabel
        // 
        numberLabel.AutoSize = true;
        numberLabel.Location = new System.Drawing.Point(255, 52);
        numberLabel.Name = "xce";
        numberLabel.Size = new System.Drawing.Size(54, 13);
        numberLabel.TabIndex = 144;
        numberLabel.Text = "Status";
        // 
        // checkInButton
        // 
        checkInButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        checkInButton.BackColor = System.Drawing.Color.White;
        checkInButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
        checkInButton.FlatAppearance.BorderSize = 2;
        checkInButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
        checkInButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
        checkInButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        checkInButton.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
        checkInButton.Location = new System.Drawing.Point(129, 174);
        checkInButton.Name = "xcg";
        checkInButton.Size = new System.Drawing.Size(183, 32);
        checkInButton.TabIndex = 142;
        checkInButton.Text = "Job Check-in / Invoice";
        checkInButton.UseVisualStyleBackColor = false;
        checkInButton.Click += new System.EventHandler(OnCheckInClick);
        // 
        // statusTextBox
        // 
        statusTextBox.BackColor = System.Drawing.Color.White;
        statusTextBox.Location = new System.Drawing.Point(6, 97);
        statusTextBox.Name = "xcb";
        statusTextBox.ReadOnly = true;
        statusTextBox.Size = new System.Drawing.Size(235, 20);
        statusTextBox.TabIndex = 125;
        statusTextBox.TabStop = false;
        statusTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // statusLabel
        // 
        statusLabel.AutoSize = true;
        statusLabel.Location = new System.Drawing.Point(250, 104);
        statusLabel.Name = "xbs";
        statusLabel.Size = new System.Drawing.Size(64, 13);
        statusLabel.TabIndex = 124;
        statusLabel.Text = "اةاآنأض...:";
        // 
        // newJobButton
        // 
        newJobButton.BackColor = System.Drawing.Color.White;
        newJobButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
        newJobButton.FlatAppearance.BorderSize = 2;
        newJobButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
        newJobButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
        newJobButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        newJobButton.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
        newJobButton.Location = new System.Drawing.Point(32, 299);
        newJobButton.Name = "xch";
        newJobButton.Size = new System.Drawing.Size(183, 32);
        newJobButton.TabIndex = 53;
        newJobButton.Text = "New Job";
        newJobButton.UseVisualStyleBackColor = false;
        newJobButton.Click += new System.EventHandler(OnNewJobClick);
        // 
        // accountNameTextBox
        // 
        accountNameTextBox.BackColor = System.Drawing.Color.White;
        accountNameTextBox.Location = new System.Drawing.Point(6, 123);
        accountNameTextBox.Name = "qy";
        accountNameTextBox.ReadOnly = true;
        accountNameTextBox.Size = new System.Drawing.Size(235, 20);
        accountNameTextBox.TabIndex = 122;
        accountNameTextBox.TabStop = false;
        accountNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // accountNameLabel
        // 
        accountNameLabel.AutoSize = true;
        accountNameLabel.Font = new System.Drawing.Font("Comic Sans MS", 8F);
        accountNameLabel.Location = new System.Drawing.Point(251, 128);
        accountNameLabel.Name = "te";
        accountNameLabel.Size = new System.Drawing.Size(53, 13);
        accountNameLabel.TabIndex = 115;
        accountNameLabel.Text = "أأأأأأآآ.:";
        // 
        // statusDatePicker
        // 
        statusDatePicker.CustomFormat = "yyyy/MM/dd, hh:mm tt";
        statusDatePicker.Enabled = false;
        statusDatePicker.Location = new System.Drawing.Point(6, 178);
        statusDatePicker.Name = "xdi";
        statusDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        statusDatePicker.RightToLeftLayout = true;
        statusDatePicker.Size = new System.Drawing.Size(235, 20);
        statusDatePicker.TabIndex = 25;
        // 
        // statusDateLabel
        // 
        statusDateLabel.AutoSize = true;
        statusDateLabel.Font = new System.Drawing.Font("Comic Sans MS", 8F, System.Drawing.FontStyle.Bold);
        statusDateLabel.Location = new System.Drawing.Point(251, 184);
        statusDateLabel.Name = "tp";
        statusDateLabel.Size = new System.Drawing.Size(67, 13);
        statusDateLabel.TabIndex = 20;
        statusDateLabel.Text = "... :أأآ, أآاآآ";
        // 
        // customerTextBox
        // 
        customerTextBox.BackColor = System.Drawing.Color.White;
        customerTextBox.Location = new System.Drawing.Point(6, 71);
        customerTextBox.Name = "um";
        customerTextBox.ReadOnly = true;
        customerTextBox.Size = new System.Drawing.Size(235, 20);
        customerTextBox.TabIndex = 10;
        customerTextBox.TabStop = false;
        customerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // customerLabel
        // 
        customerLabel.AutoSize = true;
        customerLabel.Location = new System.Drawing.Point(247, 78);
        customerLabel.Name = "st";
        customerLabel.Size = new System.Drawing.Size(71, 13);
        customerLabel.TabIndex = 6;
        customerLabel.Text = "Customer ID :";
        // 
        // jobNumberTextBox
        // 
        jobNumberTextBox.BackColor = System.Drawing.Color.White;
        jobNumberTextBox.Location = new System.Drawing.Point(6, 19);
        jobNumberTextBox.Name = "xej";
        jobNumberTextBox.ReadOnly = true;
        jobNumberTextBox.Size = new System.Drawing.Size(235, 20);
        jobNumberTextBox.TabIndex = 6;
        jobNumberTextBox.TabStop = false;
        jobNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // jobNumberLabel
        // 
        jobNumberLabel.AutoSize = true;
        jobNumberLabel.Location = new System.Drawing.Point(247, 26);
        jobNumberLabel.Name = "ttw";
        jobNumberLabel.Size = new System.Drawing.Size(79, 13);
        jobNumberLabel.TabIndex = 4;
        jobNumberLabel.Text = "Job Card No. :";
        // 
        // searchPanel
        // 
        searchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        searchPanel.BackColor = System.Drawing.Color.Transparent;
        searchPanel.Controls.Add(searchFieldComboBox);
        searchPanel.Controls.Add(activeOnlyRadioButton);
        searchPanel.Controls.Add(advancedSearchRadioButton);
        searchPanel.Controls.Add(searchTextBox);
        searchPanel.Location = new System.Drawing.Point(706, 44);
        searchPanel.Name = "xdj";
        searchPanel.Size = new System.Drawing.Size(372, 79);
        searchPanel.TabIndex = 5;
        // 
        // searchFieldComboBox
        // 
        searchFieldComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        searchFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        searchFieldComboBox.Enabled = false;
        searchFieldComboBox.FormattingEnabled = true;
        searchFieldComboBox.Items.AddRange(new object[] {
            "Won No. , ID",
            "Customer Name",
            "Type"});
        searchFieldComboBox.Location = new System.Drawing.Point(85, 3);
        searchFieldComboBox.Name = "xck";
        searchFieldComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        searchFieldComboBox.Size = new System.Drawing.Size(217, 21);
        searchFieldComboBox.TabIndex = 147;
        // 
        // activeOnlyRadioButton
        // 
        activeOnlyRadioButton.AutoSize = true;
        activeOnlyRadioButton.Checked = true;
        activeOnlyRadioButton.Location = new System.Drawing.Point(201, 31);
        activeOnlyRadioButton.Name = "wu";
        activeOnlyRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        activeOnlyRadioButton.Size = new System.Drawing.Size(164, 17);
        activeOnlyRadioButton.TabIndex = 17;
        activeOnlyRadioButton.TabStop = true;
        activeOnlyRadioButton.Text = "Search Active Conversions.";
        activeOnlyRadioButton.UseVisualStyleBackColor = true;
        activeOnlyRadioButton.CheckedChanged += new System.EventHandler(OnActiveOnlyCheckedChanged);
        // 
        // advancedSearchRadioButton
        // 
        advancedSearchRadioButton.AutoSize = true;
        advancedSearchRadioButton.Location = new System.Drawing.Point(3, 31);
        advancedSearchRadioButton.Name = "uo";
        advancedSearchRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        advancedSearchRadioButton.Size = new System.Drawing.Size(192, 17);
        advancedSearchRadioButton.TabIndex = 18;
        advancedSearchRadioButton.Text = "Advanced Search, Equel Only";
        advancedSearchRadioButton.UseVisualStyleBackColor = true;
        advancedSearchRadioButton.CheckedChanged += new System.EventHandler(OnAdvancedSearchCheckedChanged);
        // 
        // searchTextBox
        // 
        searchTextBox.Location = new System.Drawing.Point(3, 54);
        searchTextBox.Name = "qc";
        searchTextBox.Size = new System.Drawing.Size(362, 20);
        searchTextBox.TabIndex = 6;
        searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        searchTextBox.TextChanged += new System.EventHandler(OnSearchTextChanged);
        searchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnSearchKeyPress);
        // 
        // titleLabel
        // 
        titleLabel.AutoSize = true;
        titleLabel.BackColor = System.Drawing.Color.Transparent;
        titleLabel.Font = new System.Drawing.Font("Tahoma", 27F, System.Drawing.FontStyle.Bold);
        titleLabel.ForeColor = System.Drawing.Color.Black;
        titleLabel.Location = new System.Drawing.Point(455, 20);
        titleLabel.Name = "xbu";
        titleLabel.Size = new System.Drawing.Size(184, 43);
        titleLabel.TabIndex = 19;
        titleLabel.Text = "Work Orders";
        titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // servicesPanel
        // 
        servicesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        servicesPanel.BackColor = System.Drawing.Color.Transparent;
        servicesPanel.Location = new System.Drawing.Point(32, 422);
        servicesPanel.Name = "xdm";
        servicesPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        servicesPanel.Size = new System.Drawing.Size(619, 184);
        servicesPanel.TabIndex = 52;
        // 
        // detailsGroupBox
        // 
        detailsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        detailsGroupBox.BackColor = System.Drawing.Color.Transparent;
        detailsGroupBox.Controls.Add(cancellationTextBox);
        detailsGroupBox.Controls.Add(cancellationLabel);
        detailsGroupBox.Controls.Add(customerIdTextBox);
        detailsGroupBox.Controls.Add(branchTextBox);
        detailsGroupBox.Controls.Add(branchLabel);
        detailsGroupBox.Controls.Add(detailCountTextBox);
        detailsGroupBox.Controls.Add(barcodeTextBox);
        detailsGroupBox.Controls.Add(barcodeLabel);
        detailsGroupBox.Controls.Add(numberTextBox);
        detailsGroupBox.Controls.Add(numberLabel);
        detailsGroupBox.Controls.Add(statusTextBox);
        detailsGroupBox.Controls.Add(statusLabel);
        detailsGroupBox.Controls.Add(accountNameTextBox);
        detailsGroupBox.Controls.Add(accountNameLabel);
        detailsGroupBox.Controls.Add(statusDatePicker);
        detailsGroupBox.Controls.Add(statusDateLabel);
        detailsGroupBox.Controls.Add(customerTextBox);
        detailsGroupBox.Controls.Add(customerLabel);
        detailsGroupBox.Controls.Add(jobNumberTextBox);
        detailsGroupBox.Controls.Add(jobNumberLabel);
        detailsGroupBox.Location = new System.Drawing.Point(318, 129);
        detailsGroupBox.Name = "xdk";
        detailsGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        detailsGroupBox.Size = new System.Drawing.Size(333, 283);
        detailsGroupBox.TabIndex = 146;
        detailsGroupBox.TabStop = false;
        detailsGroupBox.Text = "أةتم اللثتظب";
        // 
        // cancellationTextBox
        // 
        cancellationTextBox.BackColor = System.Drawing.Color.White;
        cancellationTextBox.Location = new System.Drawing.Point(6, 231);
        cancellationTextBox.Multiline = true;
        cancellationTextBox.Name = "yz";
        cancellationTextBox.ReadOnly = true;
        cancellationTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        cancellationTextBox.Size = new System.Drawing.Size(235, 49);
        cancellationTextBox.TabIndex = 180;
        cancellationTextBox.TabStop = false;
        cancellationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // cancellationLabel
        // 
        cancellationLabel.AutoSize = true;
        cancellationLabel.Font = new System.Drawing.Font("Comic Sans MS", 8F);
        cancellationLabel.Location = new System.Drawing.Point(258, 234);
        cancellationLabel.Name = "zb";
        cancellationLabel.Size = new System.Drawing.Size(56, 13);
        cancellationLabel.TabIndex = 179;
        cancellationLabel.Text = "لأذُغنٌ:";
        // 
        // customerIdTextBox
        // 
        customerIdTextBox.BackColor = System.Drawing.Color.White;
        customerIdTextBox.Enabled = false;
        customerIdTextBox.Location = new System.Drawing.Point(35, 121);
        customerIdTextBox.Name = "xbh";
        customerIdTextBox.ReadOnly = true;
        customerIdTextBox.Size = new System.Drawing.Size(48, 20);
        customerIdTextBox.TabIndex = 178;
        customerIdTextBox.TabStop = false;
        customerIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        customerIdTextBox.Visible = false;
        // 
        // branchTextBox
        // 
        branchTextBox.BackColor = System.Drawing.Color.White;
        branchTextBox.Location = new System.Drawing.Point(6, 204);
        branchTextBox.Name = "wh";
        branchTextBox.ReadOnly = true;
        branchTextBox.Size = new System.Drawing.Size(186, 20);
        branchTextBox.TabIndex = 176;
        branchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // branchLabel
        // 
        branchLabel.AutoSize = true;
        branchLabel.BackColor = System.Drawing.Color.Transparent;
        branchLabel.Location = new System.Drawing.Point(208, 207);
        branchLabel.Name = "xs";
        branchLabel.Size = new System.Drawing.Size(110, 13);
        branchLabel.TabIndex = 177;
        branchLabel.Text = "أةثّثل آلّللأةلةستتت";
        branchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // detailCountTextBox
        // 
        detailCountTextBox.BackColor = System.Drawing.Color.White;
        detailCountTextBox.Enabled = false;
        detailCountTextBox.Location = new System.Drawing.Point(15, 153);
        detailCountTextBox.Name = "xbe";
        detailCountTextBox.ReadOnly = true;
        detailCountTextBox.Size = new System.Drawing.Size(48, 20);
        detailCountTextBox.TabIndex = 175;
        detailCountTextBox.TabStop = false;
        detailCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        detailCountTextBox.Visible = false;
        // 
        // barcodeTextBox
        // 
        barcodeTextBox.BackColor = System.Drawing.Color.White;
        barcodeTextBox.Location = new System.Drawing.Point(6, 149);
        barcodeTextBox.Name = "xdc";
        barcodeTextBox.ReadOnly = true;
        barcodeTextBox.Size = new System.Drawing.Size(235, 20);
        barcodeTextBox.TabIndex = 164;
        barcodeTextBox.TabStop = false;
        barcodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // barcodeLabel
        // 
        barcodeLabel.AutoSize = true;
        barcodeLabel.Font = new System.Drawing.Font("Comic Sans MS", 8F);
        barcodeLabel.Location = new System.Drawing.Point(269, 156);
        barcodeLabel.Name = "wk";
        barcodeLabel.Size = new System.Drawing.Size(35, 13);
        barcodeLabel.TabIndex = 163;
        barcodeLabel.Text = "زشتق:";
        // 
        // countCaptionLabel
        // 
        countCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        countCaptionLabel.AutoSize = true;
        countCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        countCaptionLabel.Font = new System.Drawing.Font("Comic Sans MS", 8F, System.Drawing.FontStyle.Bold);
        countCaptionLabel.Location = new System.Drawing.Point(1015, 621);
        countCaptionLabel.Name = "lx";
        countCaptionLabel.Size = new System.Drawing.Size(68, 13);
        countCaptionLabel.TabIndex = 164;
        countCaptionLabel.Text = "لافتق الثقحث";
        // 
        // countLabel
        // 
        countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        countLabel.AutoSize = true;
        countLabel.BackColor = System.Drawing.Color.Transparent;
        countLabel.Font = new System.Drawing.Font("Comic Sans MS", 8F, System.Drawing.FontStyle.Bold);
        countLabel.Location = new System.Drawing.Point(946, 619);
        countLabel.Name = "fu";
        countLabel.Size = new System.Drawing.Size(14, 13);
        countLabel.TabIndex = 165;
        countLabel.Text = "0";
        // 
        // loansButton
        // 
        loansButton.BackColor = System.Drawing.Color.White;
        loansButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
        loansButton.FlatAppearance.BorderSize = 2;
        loansButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
        loansButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
        loansButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        loansButton.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
        loansButton.Location = new System.Drawing.Point(32, 341);
        loansButton.Name = "pae";
        loansButton.Size = new System.Drawing.Size(183, 32);
        loansButton.TabIndex = 178;
        loansButton.Text = "βιζστةππ بعتثنلةل";
        loansButton.UseVisualStyleBackColor = false;
        loansButton.Click += new System.EventHandler(OnLoansClick);
        // 
        // editJobButton
        // 
        editJobButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        editJobButton.BackColor = System.Drawing.Color.White;
        editJobButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
        editJobButton.FlatAppearance.BorderSize = 2;
        editJobButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
        editJobButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
        editJobButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        editJobButton.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
        editJobButton.Location = new System.Drawing.Point(129, 136);
        editJobButton.Name = "txxx";
        editJobButton.Size = new System.Drawing.Size(183, 32);
        editJobButton.TabIndex = 179;
        editJobButton.Text = "فةعم يبظةتآ";
        editJobButton.UseVisualStyleBackColor = false;
        editJobButton.Click += new System.EventHandler(OnEditJobClick);
        // 
        // supportButton
        // 
        supportButton.BackColor = System.Drawing.Color.White;
        supportButton.ContextMenuStrip = supportMenu;
        supportButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
        supportButton.FlatAppearance.BorderSize = 2;
        supportButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
        supportButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
        supportButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        supportButton.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
        supportButton.Location = new System.Drawing.Point(32, 382);
        supportButton.Name = "xdh";
        supportButton.Size = new System.Drawing.Size(183, 32);
        supportButton.TabIndex = 180;
        supportButton.Text = "فظآاإسل";
        supportButton.UseVisualStyleBackColor = false;
        supportButton.Click += new System.EventHandler(OnSupportClick);
        // 
        // supportMenu
        // 
        supportMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            walkInMenuItem,
            telephoneSupportMenuItem,
            maintenanceMenuItem,
            installationMenuItem});
        supportMenu.Name = "xdt";
        supportMenu.Size = new System.Drawing.Size(182, 114);
        // 
        // walkInMenuItem
        // 
        walkInMenuItem.Name = "xdb";
        walkInMenuItem.Size = new System.Drawing.Size(181, 22);
        walkInMenuItem.Text = "Walk-in";
        walkInMenuItem.Click += new System.EventHandler(OnWalkInClick);
        // 
        // telephoneSupportMenuItem
        // 
        telephoneSupportMenuItem.Name = "xda";
        telephoneSupportMenuItem.Size = new System.Drawing.Size(181, 22);
        telephoneSupportMenuItem.Text = "Telephone Support";
        telephoneSupportMenuItem.Click += new System.EventHandler(OnTelephoneSupportClick);
        // 
        // maintenanceMenuItem
        // 
        maintenanceMenuItem.Name = "xdf";
        maintenanceMenuItem.Size = new System.Drawing.Size(181, 22);
        maintenanceMenuItem.Text = "Maintenance ";
        maintenanceMenuItem.Click += new System.EventHandler(OnMaintenanceClick);
        // 
        // installationMenuItem
        // 
        installationMenuItem.Name = "xdg";
        installationMenuItem.Size = new System.Drawing.Size(181, 22);
        installationMenuItem.Text = "Installation And Setup";
        installationMenuItem.Click += new System.EventHandler(OnInstallationClick);
        // 
        // MainForm23
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1119, 645);
        this.Controls.Add(supportButton);
        this.Controls.Add(editJobButton);
        this.Controls.Add(loansButton);
        this.Controls.Add(countLabel);
        this.Controls.Add(countCaptionLabel);
        this.Controls.Add(detailsGroupBox);
        this.Controls.Add(servicesPanel);
        this.Controls.Add(titleLabel);
        this.Controls.Add(workOrdersGrid);
        this.Controls.Add(checkInButton);
        this.Controls.Add(searchPanel);
        this.Controls.Add(newJobButton);
        this.KeyPreview = true;
        this.Name = "xc";
        this.ShowIcon = false;
        this.Text = "Work Orders";
        this.Load += new System.EventHandler(OnFormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(OnFormPaint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(OnFormKeyDown);
        this.Resize += new System.EventHandler(OnFormResize);
        ((System.ComponentModel.ISupportInitialize)(workOrdersGrid)).EndInit();
        searchPanel.ResumeLayout(false);
        searchPanel.PerformLayout();
        detailsGroupBox.ResumeLayout(false);
        detailsGroupBox.PerformLayout();
        supportMenu.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private DataGridView workOrdersGrid;
    private TextBox customerTextBox;
    private Label customerLabel;
    /// <summary>
    /// Read-only and holding the current selection; its text is the only job number the button
    /// handlers use.
    /// </summary>
    private TextBox jobNumberTextBox;
    private Label jobNumberLabel;
    private Panel searchPanel;
    private RadioButton activeOnlyRadioButton;
    private RadioButton advancedSearchRadioButton;
    private TextBox searchTextBox;
    private Label titleLabel;
    private Label statusDateLabel;
    private DateTimePicker statusDatePicker;
    private Label accountNameLabel;
    /// <summary>
    /// Holds only the six runtime-created service buttons, whose order OnFormLoad depends on.
    /// </summary>
    private FlowLayoutPanel servicesPanel;
    private Button newJobButton;
    private TextBox accountNameTextBox;
    private TextBox statusTextBox;
    private Label statusLabel;
    private TextBox numberTextBox;
    private Label numberLabel;
    private Button checkInButton;
    private GroupBox detailsGroupBox;
    private TextBox barcodeTextBox;
    private Label barcodeLabel;
    private TextBox detailCountTextBox;
    private TextBox branchTextBox;
    private Label branchLabel;
    private ComboBox searchFieldComboBox;
    private Label countCaptionLabel;
    private Label countLabel;
    private DataGridViewTextBoxColumn rowKeyColumn;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn customerNameColumn;
    private DataGridViewTextBoxColumn statusColumn;
    private DataGridViewTextBoxColumn typeColumn;
    private Button loansButton;
    /// <summary>
    /// Hidden and disabled; it only carries CustomerId from ShowRecord to OnEditJobClick.
    /// </summary>
    private TextBox customerIdTextBox;
    private Button editJobButton;
    private Button supportButton;
    private TextBox cancellationTextBox;
    private Label cancellationLabel;
    private ContextMenuStrip supportMenu;
    private ToolStripMenuItem telephoneSupportMenuItem;
    private ToolStripMenuItem walkInMenuItem;
    private ToolStripMenuItem maintenanceMenuItem;
    private ToolStripMenuItem installationMenuItem;
}
