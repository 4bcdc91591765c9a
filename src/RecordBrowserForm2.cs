/*
 * Shows a browser form for transaction records. The user picks an item by name or id and
 * optionally a date range, then searches; each row of the result grid can be opened into a header
 * panel, a line grid and a details grid. The constructor fills two parallel combo boxes and
 * adjusts columns from configuration flags. Selecting a row sets currentRecordId, which the open,
 * print and validation handlers read; zero means no record is shown. Grid columns are addressed by
 * the Name strings assigned in InitializeComponent, so those names and the lookups in the handlers
 * must stay in step.
 */
using System;

public sealed class RecordBrowserForm2 : System.Windows.Forms.Form
{
    private System.Windows.Forms.Label toLabel;
    private System.Windows.Forms.Label fromLabel;
    private System.Windows.Forms.DateTimePicker toDatePicker;
    private System.Windows.Forms.DateTimePicker fromDatePicker;
    private System.Windows.Forms.DataGridView recordsGrid;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.TextBox descriptionTextBox;
    private System.Windows.Forms.Label dateLabel;
    private System.Windows.Forms.TextBox dateTextBox;
    private System.Windows.Forms.CheckBox dateFilterCheckBox;
    private System.Windows.Forms.Button searchButton;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.Label numberLabel;
    private System.Windows.Forms.TextBox numberTextBox;
    private System.Windows.Forms.DataGridView detailsGrid;
    private System.Windows.Forms.ToolStripPanel toolStripPanel1;
    private System.Windows.Forms.ToolStripPanel toolStripPanel2;
    private System.Windows.Forms.ToolStripPanel toolStripPanel3;
    private System.Windows.Forms.ToolStripPanel toolStripPanel4;
    private System.Windows.Forms.ToolStripContentPanel toolStripContentPanel;
    private System.Windows.Forms.Panel filterPanel;
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.Button actionButton;
    private System.Windows.Forms.Button openButton;
    private System.Windows.Forms.Button printButton;
    private System.Windows.Forms.DataGridView linesGrid;
    private System.Windows.Forms.TextBox amountTextBox;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumn4;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.DataGridViewTextBoxColumn recordIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn recordDateColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn recordColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn recordColumn4;
    private System.Windows.Forms.ComboBox idComboBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.ComboBox nameComboBox;
    private System.Windows.Forms.Label accountLabel;
    private System.Windows.Forms.TextBox accountTextBox;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn branchIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn debitColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn notesColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn creditColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn referenceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn sequenceColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn postedColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn balanceColumn;
    private System.Windows.Forms.TextBox statusTextBox;
    private System.Windows.Forms.Label quantityLabel;
    private System.Windows.Forms.TextBox quantityTextBox;
    private System.Windows.Forms.Label amountLabel;


    /// <summary>
    /// Id of the record shown in the header panel; 0 until ShowRecord runs and after ResetView, and
    /// the button handlers do nothing while it is 0.
    /// </summary>
    private int currentRecordId = 0;
    /// <summary>
    /// Container passed to nothing here but disposed in Dispose when set.
    /// </summary>
    private System.ComponentModel.IContainer components = null;


    /// <summary>
    /// Names and ids are added in the same order, so index i of nameComboBox and idComboBox refer
    /// to the same item; OnNameSelected and OnIdSelected rely on that pairing.
    /// </summary>
    public RecordBrowserForm2()
    {
        InitializeComponent();
        ItemRecord2[] items = null;
        ItemRepository2 repository = new ItemRepository2();
        items = repository.GetAllItems();
        foreach (ItemRecord2 item in items)
        {
            nameComboBox.Items.Add(item.Name);
            idComboBox.Items.Add(item.Id);
        }
        // When Orientation is 0 the name picker is hidden and index 0 is selected, which through
        // OnNameSelected also selects the first id; this throws if GetAllItems returned no items.
        // Otherwise the hidden id box gets the current level as text, which LoadRecords later
        // parses.
        if (ConfigLoader.Options.Orientation == 0)
        {
            nameComboBox.Visible = false;
            nameLabel.Visible = false;
            nameComboBox.SelectedIndex = 0;
        }
        else idComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        ApplyColumnSettings();
    }

    /// <summary>
    /// Columns are found by Name: the key used first is notesColumn's name and the second is
    /// referenceColumn's name, as set in InitializeComponent. A renamed column would make these
    /// lookups fail.
    /// </summary>
    private void ApplyColumnSettings()
    {
        if (RuntimeFlags.IsNotLocked())
        {
            linesGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }
        if (RuntimeFlags.IsOffline())
        {
            linesGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            linesGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
        }
        if (ConfigLoader.Options.ShowWebsite) notesColumn.HeaderText = RuntimeFlags.ErrorText;
    }

    /// <summary>
    /// Fills the client area with a bottom-to-top gradient through three colours. The ColorBlend
    /// positions pair one-to-one with Colors, so both arrays must keep the same length. Any
    /// exception while painting is swallowed.
    /// </summary>
    private void OnFormPaint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            float pos = 0.0f;
            float change = 0.0f;
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new System.Drawing.Color[] { RuntimeFlags.DangerBackColor, RuntimeFlags.DangerBorderColor, RuntimeFlags.DangerForeColor };
            blend.Positions = new float[] { 0F, pos, 1F };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            pos += change;
            if (pos > 1F || pos < 0F)
                change = -change;
        }
        catch { }
    }

    /// <summary>
    /// Centres the title horizontally, for example width 1268 and title width 273 give Left = 497,
    /// then invalidates so the gradient is redrawn at the new size.
    /// </summary>
    private void OnFormResize(object sender, System.EventArgs e)
    {
        titleLabel.Left = ((this.Width - titleLabel.Width) / 2);
        this.Invalidate();
    }

    private void OnFormLoad(object sender, System.EventArgs e)
    {
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        // Checked starts false, so setting true then false raises CheckedChanged twice and leaves
        // OnDateFilterChanged having disabled both date pickers.
        dateFilterCheckBox.Checked = true;
        dateFilterCheckBox.Checked = false;
    }

    /// <summary>
    /// If the range is reversed the two dates are swapped first. The start is then cut to midnight
    /// and the end moved to the last second of its day, so picking 14:00 on day D to 09:00 on day
    /// D+2 searches from D 00:00:00 to D+2 23:59:59.
    /// </summary>
    private void LoadRecords()
    {
        if (fromDatePicker.Value > toDatePicker.Value)
        {
            DateTime tod = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = tod;
        }
        fromDatePicker.Value = fromDatePicker.Value.Date;
        toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        // int.Parse throws FormatException when the id box text is not an integer.
        int sup_id = int.Parse(idComboBox.Text);
        ReportDataService dae = new ReportDataService();
        recordsGrid.DataSource = dae.GetReportData(sup_id, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked).Tables[0];
    }

    private void ResetView()
    {
        ReportDataService dae = new ReportDataService();
        // Passes -1 as the id, the same value used for the details grid below, while clearing
        // every header field and the current record.
        recordsGrid.DataSource = dae.GetReportData(-1, fromDatePicker.Value, toDatePicker.Value, dateFilterCheckBox.Checked).Tables[0];
        linesGrid.Rows.Clear();
        detailsGrid.DataSource = dae.GetDetailDataSet(-1).Tables[0];
        accountTextBox.ResetText();
        numberTextBox.ResetText();
        statusTextBox.ResetText();
        dateTextBox.ResetText();
        descriptionTextBox.ResetText();
        quantityTextBox.ResetText();
        amountTextBox.ResetText();
        currentRecordId = 0;
    }

    /// <summary>
    /// The pickers are enabled only while date filtering is checked; the checkbox state is also
    /// passed to the query in LoadRecords.
    /// </summary>
    private void OnDateFilterChanged(object sender, System.EventArgs e)
    {
        if (dateFilterCheckBox.Checked == true)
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

    private void OnSearchClick(object sender, System.EventArgs e)
    {
        LoadRecords();
    }

    private void OnRecordCellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        // A row or column index of -1 means a header cell, which has no record id to read.
        if (e.ColumnIndex != -1 && e.RowIndex != -1)
        {
            // Reads the cell from the column whose Name is the recordIdColumn key; a null cell
            // value would throw here.
            int recordId = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507008801)].Value.ToString());
            ShowRecord(recordId);
        }
    }

    /// <summary>
    /// Loads the header through the out parameter and the lines as the return value, then rebuilds
    /// linesGrid row by row, addressing each cell by the column Names set in InitializeComponent.
    /// </summary>
    private void ShowRecord(int recordId)
    {
        currentRecordId = recordId;
        ReportDataService dae = new ReportDataService();
        TransactionHeader rar_inv = new TransactionHeader();
        TransactionLine[] arts = dae.LoadHeaderAndLines(recordId, out rar_inv);
        linesGrid.Rows.Clear();
        foreach (TransactionLine rar in arts)
        {
            // Row count before Add is the index of the row about to be added, since user-added
            // rows are disabled.
            int BulkeAno = linesGrid.Rows.Count;
            linesGrid.Rows.Add();
            linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507017098)].Value = rar.Id.ToString();
            linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507017153)].Value = rar.BranchId.ToString();
            linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507017214)].Value = rar.Description.ToString();
            linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507017185)].Value = rar.Notes.ToString();
            linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507017170)].Value = rar.Debit.ToString();
            linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507016720)].Value = rar.Credit.ToString();
            // The total cell is Credit times Debit rounded to two places, for example Debit 4 and
            // Credit 2.5 give 10.
            linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(rar.Credit * rar.Debit, 2).ToString();
            linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507016783)].Value = rar.Balance.ToString();
            linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507016811)].Value = rar.IsPosted;
            // The reference cell is filled only for posted lines and stays empty otherwise.
            if (rar.IsPosted) linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507016830)].Value = rar.Reference.ToString();
            linesGrid.Rows[BulkeAno].Cells[ResourceStrings.Lookup(507017145)].Value = rar.Sequence.ToString();
        }

        AccountLookup lookup = new AccountLookup();
        // The account name comes from the first line's Number, so a record with no lines throws
        // here.
        accountTextBox.Text = lookup.GetById(arts[0].Number).AccountName.ToString();
        dateTextBox.Text = rar_inv.Date.ToShortDateString();
        descriptionTextBox.Text = rar_inv.Label;
        numberTextBox.Text = rar_inv.Id.ToString();
        amountTextBox.Text = rar_inv.Amount.ToString();
        if (rar_inv.IsActive) statusTextBox.Text = ResourceStrings.Lookup(507090663); else statusTextBox.Text = ResourceStrings.Lookup(507090226);
        quantityTextBox.Text = rar_inv.Quantity.ToString();
        detailsGrid.DataSource = dae.GetDetailDataSet(recordId).Tables[0];
    }

    /// <summary>
    /// Opens the current record in a SalesForm handed to the main form's child queue.
    /// </summary>
    private void OnOpenClick(object sender, System.EventArgs e)
    {
        if (currentRecordId != 0)
        {
            SalesForm ssa = new SalesForm(currentRecordId);
            MainForm6.QueueChildForm(ssa);
        }
    }

    private void OnActionClick(object sender, System.EventArgs e)
    {
        if (currentRecordId != 0)
        {
        }
    }

    /// <summary>
    /// For each line a weighted rate is fetched, with the depth variant when ShowEmail is set.
    /// Method 0 adds the line amount to it, any other method subtracts it, for example rate 10 and
    /// amount 15 with method 1 give -5. The first negative result shows a message naming the
    /// payment and returns false; true means every line stayed at or above zero.
    /// </summary>
    private bool ValidateBalances()
    {
        InvoiceRepository rdp = new InvoiceRepository();
        InvoiceLine[] rs = rdp.LoadLinesForReport(currentRecordId);
        PriceCalculator sr = new PriceCalculator();
        foreach (InvoiceLine r in rs)
        {
            double tod = 0;
            if (!ConfigLoader.Options.ShowEmail) tod = sr.GetWeightedRate(r.PaymentId, r.AccountId, r.BankId);
            else tod = sr.GetWeightedRateWithDepth(r.PaymentId, r.AccountId, r.BankId, r.InvoiceId);
            double bula = 0;
            double tm = 0;
            string err = string.Empty;
            if (r.Method == 0) { tm = tod + r.Amount - bula; err = ResourceStrings.Lookup(507090255); }
            else { tm = tod + bula - r.Amount; err = ResourceStrings.Lookup(507090378); }
            if (tm < 0)
            {
                System.Windows.Forms.MessageBox.Show(err + ResourceStrings.Lookup(507008510) + sr.GetStringValueById(r.PaymentId) + ResourceStrings.Lookup(507015772));
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Print caption is the selected name plus a separator when the name picker is visible,
    /// followed by the account name.
    /// </summary>
    private void OnPrintClick(object sender, System.EventArgs e)
    {
        if (currentRecordId != 0)
        {
            ReportDataService kin = new ReportDataService();
            string txt = string.Empty;
            if (nameComboBox.Visible) txt += nameComboBox.Text + ResourceStrings.Lookup(507008510);
            txt += accountTextBox.Text;
            kin.PrintReport(currentRecordId, txt);
        }
    }

    /// <summary>
    /// Mirrors the selection into the id box so both boxes keep pointing at the same item.
    /// </summary>
    private void OnNameSelected(object sender, System.EventArgs e)
    {
        idComboBox.SelectedIndex = nameComboBox.SelectedIndex;
    }

    /// <summary>
    /// Mirrors the selection back into the name box, which does not move while the index already
    /// matches.
    /// </summary>
    private void OnIdSelected(object sender, System.EventArgs e)
    {
        nameComboBox.SelectedIndex = idComboBox.SelectedIndex;
    }

    /// <summary>
    /// Disposes the component container before the base form releases its controls.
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
    /// Builds and places every control, assigns the column Names that the handlers use as keys, and
    /// wires the event handlers. Layout is suspended and the grids held in BeginInit until all
    /// settings are applied, then resumed in the reverse order.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle recordDateStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle detailStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle detailStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle referenceStyle = new System.Windows.Forms.DataGridViewCellStyle();
        this.toolStripPanel1 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripPanel2 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripPanel3 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripPanel4 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripContentPanel = new System.Windows.Forms.ToolStripContentPanel();
        this.searchButton = new System.Windows.Forms.Button();
        this.dateFilterCheckBox = new System.Windows.Forms.CheckBox();
        this.toLabel = new System.Windows.Forms.Label();
        this.fromLabel = new System.Windows.Forms.Label();
        this.toDatePicker = new System.Windows.Forms.DateTimePicker();
        this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
        this.recordsGrid = new System.Windows.Forms.DataGridView();
        this.recordIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.recordDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.recordColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.recordColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.descriptionTextBox = new System.Windows.Forms.TextBox();
        this.dateLabel = new System.Windows.Forms.Label();
        this.dateTextBox = new System.Windows.Forms.TextBox();
        this.statusLabel = new System.Windows.Forms.Label();
        this.numberLabel = new System.Windows.Forms.Label();
        this.numberTextBox = new System.Windows.Forms.TextBox();
        this.detailsGrid = new System.Windows.Forms.DataGridView();
        this.detailColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.statusTextBox = new System.Windows.Forms.TextBox();
        this.quantityLabel = new System.Windows.Forms.Label();
        this.quantityTextBox = new System.Windows.Forms.TextBox();
        this.amountLabel = new System.Windows.Forms.Label();
        this.accountLabel = new System.Windows.Forms.Label();
        this.amountTextBox = new System.Windows.Forms.TextBox();
        this.accountTextBox = new System.Windows.Forms.TextBox();
        this.actionButton = new System.Windows.Forms.Button();
        this.openButton = new System.Windows.Forms.Button();
        this.printButton = new System.Windows.Forms.Button();
        this.linesGrid = new System.Windows.Forms.DataGridView();
        this.lineIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.branchIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.debitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.notesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.creditColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.referenceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.sequenceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.postedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.balanceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.titleLabel = new System.Windows.Forms.Label();
        this.idComboBox = new System.Windows.Forms.ComboBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.nameComboBox = new System.Windows.Forms.ComboBox();
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).BeginInit();
        this.filterPanel.SuspendLayout();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linesGrid)).BeginInit();
        this.SuspendLayout();
        this.toolStripPanel1.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel1.Name = ResourceStrings.Lookup(507008095);
        this.toolStripPanel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel1.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel1.Size = new System.Drawing.Size(0, 0);
        this.toolStripPanel2.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel2.Name = ResourceStrings.Lookup(507008114);
        this.toolStripPanel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel2.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel2.Size = new System.Drawing.Size(0, 0);
        this.toolStripPanel3.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel3.Name = ResourceStrings.Lookup(507008106);
        this.toolStripPanel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel3.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel3.Size = new System.Drawing.Size(0, 0);
        this.toolStripPanel4.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel4.Name = ResourceStrings.Lookup(507008128);
        this.toolStripPanel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel4.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel4.Size = new System.Drawing.Size(0, 0);
        this.toolStripContentPanel.Size = new System.Drawing.Size(150, 150);
        this.searchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.searchButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.searchButton.Location = new System.Drawing.Point(3, 1);
        this.searchButton.Name = ResourceStrings.Lookup(507007022);
        this.searchButton.Size = new System.Drawing.Size(53, 25);
        this.searchButton.TabIndex = 121;
        this.searchButton.Text = ResourceStrings.Lookup(507007057);
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new System.EventHandler(this.OnSearchClick);
        this.dateFilterCheckBox.AutoSize = true;
        this.dateFilterCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.dateFilterCheckBox.Location = new System.Drawing.Point(394, 5);
        this.dateFilterCheckBox.Name = ResourceStrings.Lookup(507010693);
        this.dateFilterCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateFilterCheckBox.Size = new System.Drawing.Size(86, 17);
        this.dateFilterCheckBox.TabIndex = 120;
        this.dateFilterCheckBox.Text = ResourceStrings.Lookup(507010740);
        this.dateFilterCheckBox.UseVisualStyleBackColor = true;
        this.dateFilterCheckBox.CheckedChanged += new System.EventHandler(this.OnDateFilterChanged);
        this.toLabel.AutoSize = true;
        this.toLabel.BackColor = System.Drawing.Color.Transparent;
        this.toLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.toLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.toLabel.Location = new System.Drawing.Point(194, 6);
        this.toLabel.Name = ResourceStrings.Lookup(507010775);
        this.toLabel.Size = new System.Drawing.Size(33, 13);
        this.toLabel.TabIndex = 108;
        this.toLabel.Text = ResourceStrings.Lookup(507010776);
        this.fromLabel.AutoSize = true;
        this.fromLabel.BackColor = System.Drawing.Color.Transparent;
        this.fromLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.fromLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.fromLabel.Location = new System.Drawing.Point(364, 6);
        this.fromLabel.Name = ResourceStrings.Lookup(507007096);
        this.fromLabel.Size = new System.Drawing.Size(32, 13);
        this.fromLabel.TabIndex = 107;
        this.fromLabel.Text = ResourceStrings.Lookup(507010810);
        this.toDatePicker.Location = new System.Drawing.Point(58, 3);
        this.toDatePicker.Name = ResourceStrings.Lookup(507010795);
        this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new System.Drawing.Size(133, 20);
        this.toDatePicker.TabIndex = 106;
        this.fromDatePicker.Location = new System.Drawing.Point(227, 3);
        this.fromDatePicker.Name = ResourceStrings.Lookup(507010330);
        this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new System.Drawing.Size(133, 20);
        this.fromDatePicker.TabIndex = 105;
        this.recordsGrid.AllowUserToAddRows = false;
        this.recordsGrid.AllowUserToDeleteRows = false;
        this.recordsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.recordsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.recordIdColumn,
                this.recordDateColumn,
                this.recordColumn3,
                this.recordColumn4});
        this.recordsGrid.Location = new System.Drawing.Point(1017, 56);
        this.recordsGrid.Name = ResourceStrings.Lookup(507008185);
        this.recordsGrid.ReadOnly = true;
        this.recordsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.recordsGrid.RowHeadersWidth = 5;
        this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.recordsGrid.Size = new System.Drawing.Size(221, 505);
        this.recordsGrid.TabIndex = 105;
        this.recordsGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnRecordCellEnter);
        this.recordIdColumn.DataPropertyName = ResourceStrings.Lookup(507008801);
        this.recordIdColumn.HeaderText = ResourceStrings.Lookup(507090071);
        this.recordIdColumn.Name = ResourceStrings.Lookup(507008801);
        this.recordIdColumn.ReadOnly = true;
        this.recordIdColumn.Width = 90;
        this.recordDateColumn.DataPropertyName = ResourceStrings.Lookup(507007819);
        recordDateStyle.Format = ResourceStrings.Lookup(507007162);
        recordDateStyle.NullValue = null;
        this.recordDateColumn.DefaultCellStyle = recordDateStyle;
        this.recordDateColumn.HeaderText = ResourceStrings.Lookup(507007147);
        this.recordDateColumn.Name = ResourceStrings.Lookup(507007172);
        this.recordDateColumn.ReadOnly = true;
        this.recordDateColumn.Width = 90;
        this.recordColumn3.DataPropertyName = ResourceStrings.Lookup(506993195);
        this.recordColumn3.HeaderText = ResourceStrings.Lookup(506993245);
        this.recordColumn3.Name = ResourceStrings.Lookup(506989967);
        this.recordColumn3.ReadOnly = true;
        this.recordColumn3.Visible = false;
        this.recordColumn3.Width = 120;
        this.recordColumn4.DataPropertyName = ResourceStrings.Lookup(507106680);
        this.recordColumn4.HeaderText = ResourceStrings.Lookup(507106680);
        this.recordColumn4.Name = ResourceStrings.Lookup(507106680);
        this.recordColumn4.ReadOnly = true;
        this.recordColumn4.Visible = false;
        this.descriptionLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.descriptionLabel.AutoSize = true;
        this.descriptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.descriptionLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.descriptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.descriptionLabel.Location = new System.Drawing.Point(759, 71);
        this.descriptionLabel.Name = ResourceStrings.Lookup(507007922);
        this.descriptionLabel.Size = new System.Drawing.Size(53, 13);
        this.descriptionLabel.TabIndex = 119;
        this.descriptionLabel.Text = ResourceStrings.Lookup(507007908);
        this.descriptionTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.descriptionTextBox.Location = new System.Drawing.Point(462, 85);
        this.descriptionTextBox.MaxLength = 255;
        this.descriptionTextBox.Multiline = true;
        this.descriptionTextBox.Name = ResourceStrings.Lookup(507007886);
        this.descriptionTextBox.ReadOnly = true;
        this.descriptionTextBox.Size = new System.Drawing.Size(341, 40);
        this.descriptionTextBox.TabIndex = 110;
        this.descriptionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.dateLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.dateLabel.AutoSize = true;
        this.dateLabel.BackColor = System.Drawing.Color.Transparent;
        this.dateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateLabel.Location = new System.Drawing.Point(934, 46);
        this.dateLabel.Name = ResourceStrings.Lookup(507007871);
        this.dateLabel.Size = new System.Drawing.Size(33, 13);
        this.dateLabel.TabIndex = 118;
        this.dateLabel.Text = ResourceStrings.Lookup(507049946);
        this.dateTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.dateTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dateTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.dateTextBox.Location = new System.Drawing.Point(818, 62);
        this.dateTextBox.Name = ResourceStrings.Lookup(507007819);
        this.dateTextBox.ReadOnly = true;
        this.dateTextBox.Size = new System.Drawing.Size(152, 22);
        this.dateTextBox.TabIndex = 108;
        this.dateTextBox.TabStop = false;
        this.dateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.statusLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.statusLabel.AutoSize = true;
        this.statusLabel.BackColor = System.Drawing.Color.Transparent;
        this.statusLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusLabel.Location = new System.Drawing.Point(906, 5);
        this.statusLabel.Name = ResourceStrings.Lookup(507005388);
        this.statusLabel.Size = new System.Drawing.Size(68, 13);
        this.statusLabel.TabIndex = 132;
        this.statusLabel.Text = ResourceStrings.Lookup(507090056);
        this.numberLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.numberLabel.AutoSize = true;
        this.numberLabel.BackColor = System.Drawing.Color.Transparent;
        this.numberLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.numberLabel.Location = new System.Drawing.Point(917, 85);
        this.numberLabel.Name = ResourceStrings.Lookup(507007953);
        this.numberLabel.Size = new System.Drawing.Size(53, 13);
        this.numberLabel.TabIndex = 144;
        this.numberLabel.Text = ResourceStrings.Lookup(507007117);
        this.numberTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.numberTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.numberTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.numberTextBox.Location = new System.Drawing.Point(818, 102);
        this.numberTextBox.Name = ResourceStrings.Lookup(507007982);
        this.numberTextBox.ReadOnly = true;
        this.numberTextBox.Size = new System.Drawing.Size(152, 22);
        this.numberTextBox.TabIndex = 143;
        this.numberTextBox.TabStop = false;
        this.numberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.detailsGrid.AllowUserToAddRows = false;
        this.detailsGrid.AllowUserToDeleteRows = false;
        this.detailsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right
        | System.Windows.Forms.AnchorStyles.Left)));
        this.detailsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.detailsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.detailColumn1,
                this.detailColumn2,
                this.detailColumn3,
                this.detailColumn4});
        this.detailsGrid.Location = new System.Drawing.Point(96, 3);
        this.detailsGrid.Name = ResourceStrings.Lookup(506988381);
        this.detailsGrid.ReadOnly = true;
        this.detailsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.detailsGrid.RowHeadersWidth = 5;
        this.detailsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.detailsGrid.Size = new System.Drawing.Size(360, 121);
        this.detailsGrid.TabIndex = 146;
        this.detailColumn1.DataPropertyName = ResourceStrings.Lookup(506988400);
        detailStyle1.Format = ResourceStrings.Lookup(506987169);
        detailStyle1.NullValue = null;
        this.detailColumn1.DefaultCellStyle = detailStyle1;
        this.detailColumn1.HeaderText = ResourceStrings.Lookup(507007147);
        this.detailColumn1.Name = ResourceStrings.Lookup(506993278);
        this.detailColumn1.ReadOnly = true;
        this.detailColumn1.Width = 75;
        this.detailColumn2.DataPropertyName = ResourceStrings.Lookup(506988384);
        detailStyle2.Format = ResourceStrings.Lookup(506988432);
        detailStyle2.NullValue = null;
        this.detailColumn2.DefaultCellStyle = detailStyle2;
        this.detailColumn2.HeaderText = ResourceStrings.Lookup(506988440);
        this.detailColumn2.Name = ResourceStrings.Lookup(506988425);
        this.detailColumn2.ReadOnly = true;
        this.detailColumn2.Width = 70;
        this.detailColumn3.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.detailColumn3.HeaderText = ResourceStrings.Lookup(506988502);
        this.detailColumn3.Name = ResourceStrings.Lookup(506988481);
        this.detailColumn3.ReadOnly = true;
        this.detailColumn4.DataPropertyName = ResourceStrings.Lookup(506988526);
        this.detailColumn4.HeaderText = ResourceStrings.Lookup(506988060);
        this.detailColumn4.Name = ResourceStrings.Lookup(506988526);
        this.detailColumn4.ReadOnly = true;
        this.filterPanel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.filterPanel.Controls.Add(this.dateFilterCheckBox);
        this.filterPanel.Controls.Add(this.searchButton);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Controls.Add(this.fromLabel);
        this.filterPanel.Controls.Add(this.toDatePicker);
        this.filterPanel.Controls.Add(this.fromDatePicker);
        this.filterPanel.Location = new System.Drawing.Point(516, 56);
        this.filterPanel.Name = ResourceStrings.Lookup(507010587);
        this.filterPanel.Size = new System.Drawing.Size(489, 31);
        this.filterPanel.TabIndex = 0;
        this.headerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.headerPanel.BackColor = System.Drawing.Color.Transparent;
        this.headerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.headerPanel.Controls.Add(this.statusTextBox);
        this.headerPanel.Controls.Add(this.quantityLabel);
        this.headerPanel.Controls.Add(this.quantityTextBox);
        this.headerPanel.Controls.Add(this.amountLabel);
        this.headerPanel.Controls.Add(this.accountLabel);
        this.headerPanel.Controls.Add(this.amountTextBox);
        this.headerPanel.Controls.Add(this.accountTextBox);
        this.headerPanel.Controls.Add(this.actionButton);
        this.headerPanel.Controls.Add(this.openButton);
        this.headerPanel.Controls.Add(this.printButton);
        this.headerPanel.Controls.Add(this.detailsGrid);
        this.headerPanel.Controls.Add(this.numberTextBox);
        this.headerPanel.Controls.Add(this.numberLabel);
        this.headerPanel.Controls.Add(this.statusLabel);
        this.headerPanel.Controls.Add(this.descriptionLabel);
        this.headerPanel.Controls.Add(this.descriptionTextBox);
        this.headerPanel.Controls.Add(this.dateLabel);
        this.headerPanel.Controls.Add(this.dateTextBox);
        this.headerPanel.Location = new System.Drawing.Point(27, 90);
        this.headerPanel.Name = ResourceStrings.Lookup(507007390);
        this.headerPanel.Size = new System.Drawing.Size(979, 131);
        this.headerPanel.TabIndex = 147;
        this.statusTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.statusTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.statusTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.statusTextBox.Location = new System.Drawing.Point(818, 21);
        this.statusTextBox.Name = ResourceStrings.Lookup(507090089);
        this.statusTextBox.ReadOnly = true;
        this.statusTextBox.Size = new System.Drawing.Size(152, 22);
        this.statusTextBox.TabIndex = 154;
        this.statusTextBox.TabStop = false;
        this.statusTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.quantityLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.BackColor = System.Drawing.Color.Transparent;
        this.quantityLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.quantityLabel.Location = new System.Drawing.Point(646, 49);
        this.quantityLabel.Name = ResourceStrings.Lookup(507010761);
        this.quantityLabel.Size = new System.Drawing.Size(106, 13);
        this.quantityLabel.TabIndex = 153;
        this.quantityLabel.Text = ResourceStrings.Lookup(507090136);
        this.quantityTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.quantityTextBox.Location = new System.Drawing.Point(462, 46);
        this.quantityTextBox.Name = ResourceStrings.Lookup(507090147);
        this.quantityTextBox.ReadOnly = true;
        this.quantityTextBox.Size = new System.Drawing.Size(146, 20);
        this.quantityTextBox.TabIndex = 152;
        this.quantityTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.amountLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.amountLabel.AutoSize = true;
        this.amountLabel.BackColor = System.Drawing.Color.Transparent;
        this.amountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.amountLabel.Location = new System.Drawing.Point(545, 3);
        this.amountLabel.Name = ResourceStrings.Lookup(507007306);
        this.amountLabel.Size = new System.Drawing.Size(78, 13);
        this.amountLabel.TabIndex = 151;
        this.amountLabel.Text = ResourceStrings.Lookup(507089682);
        this.accountLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.accountLabel.AutoSize = true;
        this.accountLabel.BackColor = System.Drawing.Color.Transparent;
        this.accountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accountLabel.Location = new System.Drawing.Point(740, 0);
        this.accountLabel.Name = ResourceStrings.Lookup(507005021);
        this.accountLabel.Size = new System.Drawing.Size(63, 13);
        this.accountLabel.TabIndex = 150;
        this.accountLabel.Text = ResourceStrings.Lookup(507089717);
        this.amountTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.amountTextBox.Location = new System.Drawing.Point(462, 17);
        this.amountTextBox.Name = ResourceStrings.Lookup(507089748);
        this.amountTextBox.ReadOnly = true;
        this.amountTextBox.Size = new System.Drawing.Size(146, 20);
        this.amountTextBox.TabIndex = 66;
        this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.accountTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.accountTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.accountTextBox.Location = new System.Drawing.Point(639, 16);
        this.accountTextBox.Name = ResourceStrings.Lookup(507089732);
        this.accountTextBox.ReadOnly = true;
        this.accountTextBox.Size = new System.Drawing.Size(164, 22);
        this.accountTextBox.TabIndex = 149;
        this.accountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.actionButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.actionButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.actionButton.Location = new System.Drawing.Point(4, 85);
        this.actionButton.Name = ResourceStrings.Lookup(507049255);
        this.actionButton.Size = new System.Drawing.Size(86, 39);
        this.actionButton.TabIndex = 148;
        this.actionButton.Text = ResourceStrings.Lookup(507018981);
        this.actionButton.UseVisualStyleBackColor = true;
        this.actionButton.Visible = false;
        this.actionButton.Click += new System.EventHandler(this.OnActionClick);
        this.openButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.openButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.openButton.Location = new System.Drawing.Point(4, 44);
        this.openButton.Name = ResourceStrings.Lookup(507049259);
        this.openButton.Size = new System.Drawing.Size(86, 39);
        this.openButton.TabIndex = 147;
        this.openButton.Text = ResourceStrings.Lookup(506998220);
        this.openButton.UseVisualStyleBackColor = true;
        this.openButton.Visible = false;
        this.openButton.Click += new System.EventHandler(this.OnOpenClick);
        this.printButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.printButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.printButton.Location = new System.Drawing.Point(4, 3);
        this.printButton.Name = ResourceStrings.Lookup(507007511);
        this.printButton.Size = new System.Drawing.Size(86, 39);
        this.printButton.TabIndex = 122;
        this.printButton.Text = ResourceStrings.Lookup(507007396);
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(this.OnPrintClick);
        this.linesGrid.AllowUserToAddRows = false;
        this.linesGrid.AllowUserToDeleteRows = false;
        this.linesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.linesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.linesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.lineIdColumn,
                this.branchIdColumn,
                this.descriptionColumn,
                this.debitColumn,
                this.notesColumn,
                this.creditColumn,
                this.totalColumn,
                this.referenceColumn,
                this.sequenceColumn,
                this.postedColumn,
                this.balanceColumn});
        this.linesGrid.Location = new System.Drawing.Point(27, 230);
        this.linesGrid.Name = ResourceStrings.Lookup(507018556);
        this.linesGrid.ReadOnly = true;
        this.linesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.linesGrid.RowHeadersWidth = 5;
        this.linesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.linesGrid.Size = new System.Drawing.Size(979, 331);
        this.linesGrid.TabIndex = 149;
        this.lineIdColumn.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.lineIdColumn.HeaderText = ResourceStrings.Lookup(507018536);
        this.lineIdColumn.Name = ResourceStrings.Lookup(507017098);
        this.lineIdColumn.ReadOnly = true;
        this.lineIdColumn.Visible = false;
        this.branchIdColumn.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.branchIdColumn.HeaderText = ResourceStrings.Lookup(507018587);
        this.branchIdColumn.Name = ResourceStrings.Lookup(507017153);
        this.branchIdColumn.ReadOnly = true;
        this.branchIdColumn.Visible = false;
        this.descriptionColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.descriptionColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.descriptionColumn.MinimumWidth = 80;
        this.descriptionColumn.Name = ResourceStrings.Lookup(507017214);
        this.descriptionColumn.ReadOnly = true;
        this.descriptionColumn.Width = 180;
        this.debitColumn.DataPropertyName = ResourceStrings.Lookup(507018604);
        this.debitColumn.HeaderText = ResourceStrings.Lookup(507015015);
        this.debitColumn.Name = ResourceStrings.Lookup(507017170);
        this.debitColumn.ReadOnly = true;
        this.notesColumn.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.notesColumn.HeaderText = ResourceStrings.Lookup(507015058);
        this.notesColumn.Name = ResourceStrings.Lookup(507017185);
        this.notesColumn.ReadOnly = true;
        this.creditColumn.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.creditColumn.HeaderText = ResourceStrings.Lookup(507018708);
        this.creditColumn.Name = ResourceStrings.Lookup(507016720);
        this.creditColumn.ReadOnly = true;
        this.totalColumn.DataPropertyName = ResourceStrings.Lookup(507018257);
        this.totalColumn.HeaderText = ResourceStrings.Lookup(507018202);
        this.totalColumn.Name = ResourceStrings.Lookup(507016767);
        this.totalColumn.ReadOnly = true;
        referenceStyle.Format = ResourceStrings.Lookup(507018368);
        referenceStyle.NullValue = null;
        this.referenceColumn.DefaultCellStyle = referenceStyle;
        this.referenceColumn.HeaderText = ResourceStrings.Lookup(507015120);
        this.referenceColumn.Name = ResourceStrings.Lookup(507016830);
        this.referenceColumn.ReadOnly = true;
        this.sequenceColumn.HeaderText = ResourceStrings.Lookup(507017145);
        this.sequenceColumn.Name = ResourceStrings.Lookup(507017145);
        this.sequenceColumn.ReadOnly = true;
        this.sequenceColumn.Visible = false;
        this.postedColumn.HeaderText = ResourceStrings.Lookup(507016811);
        this.postedColumn.Name = ResourceStrings.Lookup(507016811);
        this.postedColumn.ReadOnly = true;
        this.postedColumn.Visible = false;
        this.balanceColumn.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.balanceColumn.HeaderText = ResourceStrings.Lookup(507016783);
        this.balanceColumn.Name = ResourceStrings.Lookup(507016783);
        this.balanceColumn.ReadOnly = true;
        this.balanceColumn.Visible = false;
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(396, 4);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(273, 43);
        this.titleLabel.TabIndex = 151;
        this.titleLabel.Text = ResourceStrings.Lookup(507089737);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.idComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.idComboBox.FormattingEnabled = true;
        this.idComboBox.Location = new System.Drawing.Point(1070, 24);
        this.idComboBox.Name = ResourceStrings.Lookup(507007774);
        this.idComboBox.Size = new System.Drawing.Size(10, 21);
        this.idComboBox.TabIndex = 154;
        this.idComboBox.Visible = false;
        this.idComboBox.SelectedIndexChanged += new System.EventHandler(this.OnIdSelected);
        this.nameLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.nameLabel.AutoSize = true;
        this.nameLabel.BackColor = System.Drawing.Color.Transparent;
        this.nameLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.nameLabel.Location = new System.Drawing.Point(1200, 28);
        this.nameLabel.Name = ResourceStrings.Lookup(507007794);
        this.nameLabel.Size = new System.Drawing.Size(49, 13);
        this.nameLabel.TabIndex = 152;
        this.nameLabel.Text = ResourceStrings.Lookup(507007781);
        this.nameComboBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.nameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.nameComboBox.FormattingEnabled = true;
        this.nameComboBox.Location = new System.Drawing.Point(1017, 24);
        this.nameComboBox.Name = ResourceStrings.Lookup(507007814);
        this.nameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.nameComboBox.Size = new System.Drawing.Size(177, 21);
        this.nameComboBox.TabIndex = 153;
        this.nameComboBox.SelectedIndexChanged += new System.EventHandler(this.OnNameSelected);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1268, 592);
        this.Controls.Add(this.idComboBox);
        this.Controls.Add(this.nameLabel);
        this.Controls.Add(this.nameComboBox);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.linesGrid);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.recordsGrid);
        this.MinimumSize = new System.Drawing.Size(1082, 491);
        this.Name = ResourceStrings.Lookup(507089822);
        this.Text = ResourceStrings.Lookup(507089737);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
        this.Resize += new System.EventHandler(this.OnFormResize);
        ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).EndInit();
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linesGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
