/*
 * Runs a Windows Forms order lookup. The user picks a branch, a party and a date range, searches
 * orders into a grid, and clicks a row's button to fill the totals boxes and the details grid for
 * that invoice. A second grid lists batches for a period, and clicking one reruns the order search
 * filtered to that batch. The fields partyType and selectedBatchId carry the current filter
 * between handlers. The branch and party pickers each pair a visible name list with a hidden id
 * list kept in the same item order, and the id list's Text is what gets parsed as the id. Passing
 * any constructor argument switches to a lookup mode that lists pages instead of typed parties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.CompilerServices;

/// <summary>
/// Each search and load handler reads its filters from the controls at the moment it runs. Only
/// partyType and selectedBatchId persist between calls.
/// </summary>
public sealed class OrderLookupForm : Form
{
    private Label titleLabel;

    /// <summary>
    /// Bound to the first table of each order search result. Clicking the button column of a row
    /// loads that invoice.
    /// </summary>
    private DataGridView ordersGrid;

    private Label countCaptionLabel;

    /// <summary>
    /// Shows the number of rows in ordersGrid after a search.
    /// </summary>
    private Label countLabel;

    private Label invoiceNumberLabel;

    private TextBox invoiceNumberTextBox;

    private Panel totalsPanel;

    private Label netLabel;

    private TextBox netTextBox;

    private Label openingLabel;

    private TextBox openingTextBox;

    private Label debitLabel;

    private TextBox debitTextBox;

    private Label creditLabel;

    private TextBox creditTextBox;

    private Label balanceLabel;

    private TextBox balanceTextBox;

    private Label subtotalLabel;

    private TextBox subtotalTextBox;

    private Label invoiceBranchLabel;

    private TextBox invoiceBranchTextBox;

    private Label customerIdLabel;

    private TextBox customerIdTextBox;

    private Label customerNameLabel;

    private TextBox customerNameTextBox;

    /// <summary>
    /// Filled by LoadInvoiceDetails from one of two data sources, chosen by the invoice's Year
    /// value.
    /// </summary>
    private DataGridView detailsGrid;

    private DataGridViewTextBoxColumn detailColumn1;

    private DataGridViewTextBoxColumn detailColumn2;

    private DataGridViewTextBoxColumn detailColumn3;

    private DataGridViewTextBoxColumn detailColumn4;

    private DataGridViewTextBoxColumn detailColumn5;

    private DataGridViewTextBoxColumn detailColumn6;

    private DataGridViewTextBoxColumn detailColumn7;

    private DataGridViewTextBoxColumn detailColumn8;

    private DataGridViewTextBoxColumn detailColumn9;

    private DataGridViewTextBoxColumn detailColumn10;

    private DataGridViewTextBoxColumn detailColumn11;

    private DataGridViewTextBoxColumn detailColumn12;

    private DataGridViewTextBoxColumn detailColumn13;

    private DataGridViewCheckBoxColumn detailColumn14;

    private DataGridViewCheckBoxColumn detailColumn15;

    private DataGridViewTextBoxColumn detailColumn16;

    private DataGridViewButtonColumn detailColumn17;

    private DataGridViewButtonColumn detailColumn18;

    private Label branchLabel;

    /// <summary>
    /// Hidden id list, kept at the same SelectedIndex as branchNameComboBox. Its Text is parsed as
    /// the branch id by every search.
    /// </summary>
    private ComboBox branchIdComboBox;

    private ComboBox branchNameComboBox;

    /// <summary>
    /// Hidden id list parallel to partyNameComboBox. Selection only flows from the name list to
    /// this one.
    /// </summary>
    private ComboBox partyIdComboBox;

    private ComboBox partyNameComboBox;

    private ComboBox partyTypeComboBox;

    private Label partyTypeLabel;

    private Button loadPeriodBatchesButton;

    /// <summary>
    /// Lists batches from GetUsageStatistics. A click on a row sets selectedBatchId and reruns the
    /// order search.
    /// </summary>
    private DataGridView batchesGrid;

    private Button searchBatchesButton;

    private DateTimePicker batchFromPicker;

    private Label batchToLabel;

    private Label batchPeriodLabel;

    private DateTimePicker batchToPicker;

    private Label batchFromLabel;

    private Label orderPeriodLabel;

    private Button searchOrdersButton;

    private Label toLabel;

    private DateTimePicker fromPicker;

    private Label fromLabel;

    private DateTimePicker toPicker;

    private DataGridViewTextBoxColumn batchIdColumn;

    private DataGridViewTextBoxColumn batchColumn2;

    private DataGridViewTextBoxColumn batchColumn3;

    private DataGridViewTextBoxColumn batchColumn4;

    private DataGridViewTextBoxColumn batchColumn5;

    private DataGridViewTextBoxColumn batchColumn6;

    private DataGridViewTextBoxColumn batchColumn7;

    private DataGridViewTextBoxColumn batchColumn8;

    private DataGridViewTextBoxColumn batchColumn9;

    private DataGridViewTextBoxColumn batchColumn10;

    private DataGridViewTextBoxColumn batchColumn11;

    private DataGridViewTextBoxColumn batchColumn12;

    private DataGridViewTextBoxColumn batchColumn13;

    private DataGridViewTextBoxColumn batchColumn14;

    private DataGridViewCheckBoxColumn batchColumn15;

    private Button partyOrdersButton;

    private Panel filterPanel;

    private Label filterStatusLabel;

    private DataGridViewTextBoxColumn orderIdColumn;

    private DataGridViewTextBoxColumn orderColumn2;

    private DataGridViewTextBoxColumn orderColumn3;

    private DataGridViewTextBoxColumn orderCustomerColumn;

    private DataGridViewTextBoxColumn orderColumn5;

    private DataGridViewTextBoxColumn orderNetColumn;

    private DataGridViewTextBoxColumn orderOpeningColumn;

    private DataGridViewTextBoxColumn orderDebitColumn;

    private DataGridViewTextBoxColumn orderCreditColumn;

    private DataGridViewTextBoxColumn orderSubtotalColumn;

    private DataGridViewTextBoxColumn orderHiddenColumn;

    private DataGridViewButtonColumn orderSelectColumn;

    private Label yearLabel;

    private TextBox yearTextBox;

    /// <summary>
    /// Set to 1 to 4 by OnPartyTypeChanged from the selected caption, or -1 in lookup mode. It is
    /// passed to GetCustomers and GetFilteredRecords and controls which buttons and batch controls
    /// are shown.
    /// </summary>
    private int partyType = 0;

    /// <summary>
    /// 0 means no batch filter. A batch-row click sets it, the search button resets it to 0, and
    /// OnPartyOrdersClick passes whatever value is current.
    /// </summary>
    private int selectedBatchId = 0;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Only the argument count is checked, so new OrderLookupForm(false) also enters lookup mode,
    /// just as new OrderLookupForm(true) does.
    /// </summary>
    public OrderLookupForm(params bool[] lookupMode)
    {
        this.InitializeComponent();
        if (lookupMode.Length != 0)
        {
            this.partyTypeComboBox.Visible = false;
            this.Text = ResourceStrings.Lookup(507093620);
            this.titleLabel.Text = ResourceStrings.Lookup(507093620);
            // -1 is passed as the party type to GetFilteredRecords, since OnPartyTypeChanged never
            // runs in this mode.
            this.partyType = -1;
            this.partyTypeLabel.Text = ResourceStrings.Lookup(507093649);
            LookupItem[] pages;
            LookupProvider provider = new LookupProvider();
            pages = provider.GetPages();
            // Names and ids are added in the same order, so an index in the name list selects the
            // matching id.
            foreach (LookupItem page in pages)
            {
                this.partyNameComboBox.Items.Add(page.Name);
                this.partyIdComboBox.Items.Add(page.Id);
            }

            this.partyOrdersButton.Visible = false;
        }
        else
        {
            // Only enabled types are added, and the order of these checks decides which type sits
            // at index 0. At least one must be enabled, since setting SelectedIndex to 0 on an
            // empty list throws.
            if (ConfigLoader.Options.EnablePartyType3) this.partyTypeComboBox.Items.Add(ResourceStrings.Lookup(507032264));
            if (ConfigLoader.Options.PartyType2Level > 0) this.partyTypeComboBox.Items.Add(ResourceStrings.Lookup(507032313));
            if (ConfigLoader.Options.EnablePartyType4) this.partyTypeComboBox.Items.Add(ResourceStrings.Lookup(507032296));
            if (ConfigLoader.Options.EnablePartyType1) this.partyTypeComboBox.Items.Add(ResourceStrings.Lookup(507060530));
            // Raises SelectedIndexChanged, so OnPartyTypeChanged sets partyType and loads the
            // party list before the form is shown.
            this.partyTypeComboBox.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Invalidate forces OnFormPaint to refill the whole resized client area. The count labels are
    /// kept 30 px above the invoice number box, the same placement SearchOrders applies.
    /// </summary>
    private void OnFormResize(object sender, EventArgs e)
    {
        this.Invalidate();
        this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
        this.countLabel.Left = this.invoiceNumberTextBox.Left + 20;
        this.countLabel.Top = this.invoiceNumberTextBox.Top - 30;
        this.countCaptionLabel.Left = this.invoiceNumberTextBox.Left + 80;
        this.countCaptionLabel.Top = this.invoiceNumberTextBox.Top - 30;
    }

    /// <summary>
    /// The gradient runs from the bottom edge (position 0) to the top (position 1). The two Red
    /// colours only satisfy the constructor and are replaced by InterpolationColors.
    /// </summary>
    private void OnFormPaint(object sender, PaintEventArgs e)
    {
        try
        {
            float middlePosition = 0f;
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, this.ClientSize.Height),
                new Point(0, 0),
                Color.Red,
                Color.Red
            );
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new Color[] {RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor};
            blend.Positions = new float[] {0f, middlePosition, 1f};
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }
        catch
        {
        }
    }

    /// <summary>
    /// The branch lists are filled here, so selecting a branch before this point would find no
    /// items.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        ItemRecord2[] branches;
        ItemRepository2 repository = new ItemRepository2();
        branches = repository.GetAllItems();
        foreach (ItemRecord2 branch in branches)
        {
            this.branchNameComboBox.Items.Add(branch.Name);
            this.branchIdComboBox.Items.Add(branch.Id);
        }

        // When the text matches an item, the combo selects it, and OnBranchIdChanged then syncs
        // the name list and loads parties.
        this.branchIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        // Outside mode 1 the user cannot change the branch, so searches stay on the current level.
        if (!(ItemGateway.GetMode() == 1)) this.branchNameComboBox.Enabled = false;

        this.branchIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        // In lookup mode the party lists hold the constructor's pages, and LoadParties would clear
        // them.
        if (this.partyTypeComboBox.Visible) this.LoadParties();
        this.countLabel.Left = this.countCaptionLabel.Left - 50;
        this.countLabel.Top = this.countCaptionLabel.Top;
    }

    /// <summary>
    /// KeyPreview is true, so these keys reach the form even while a child control has focus.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
        }
        else
        {
            if (e.KeyCode == Keys.F4)
            {
                return;
            }

            // F8 closes the form.
            if (e.KeyCode == Keys.F8)
            {
                this.Close();
                return;
            }

            // Enter is compared through its string form, so modified combinations whose KeyData
            // text differs do not match.
            if (e.KeyData.ToString() == Keys.Enter.ToString())
            {
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            }
        }
    }

    /// <summary>
    /// If "to" is earlier than "from", the two are swapped. Then "from" becomes 00:00:00 of its day
    /// and "to" becomes 23:59:59 of its day, so both end days are fully included.
    /// </summary>
    private void SearchOrders()
    {
        int branchId;
        int partyId;
        DateTime swap;
        if (this.toPicker.Value < this.fromPicker.Value)
        {
            swap = this.toPicker.Value;
            this.toPicker.Value = this.fromPicker.Value;
            this.fromPicker.Value = swap;
        }

        this.fromPicker.Value = this.fromPicker.Value.Date;
        this.toPicker.Value = this.toPicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
        branchId = 0;
        // TryParse yields 0 for empty or non-numeric text, so a missing branch reaches the query
        // as 0.
        int.TryParse(
            this.branchIdComboBox.Text.ToString(),
            out branchId
        );
        partyId = 0;
        int.TryParse(
            this.partyIdComboBox.Text.ToString(),
            out partyId
        );
        // A party is only required in normal mode. In lookup mode, party id 0 is passed through.
        if (this.partyTypeComboBox.Visible)
        {
            if (partyId == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507093632) + this.partyTypeLabel.Text + ResourceStrings.Lookup(507031866));
                return;
            }
        }

        RecordRepository10 records = new RecordRepository10();
        this.ordersGrid.DataSource = records.GetFilteredRecords(
            false,
            branchId,
            partyId,
            this.partyType,
            this.fromPicker.Value,
            this.toPicker.Value,
            this.selectedBatchId
        ).Tables[0];
        // AllowUserToAddRows is false, so Rows.Count equals the number of data rows.
        this.countLabel.Text = this.ordersGrid.Rows.Count.ToString();
        // The status text shows the batch id only while a batch filter is active.
        if (this.selectedBatchId == 0) this.filterStatusLabel.Text = ResourceStrings.Lookup(507093667);
        else this.filterStatusLabel.Text = ResourceStrings.Lookup(507093706) + this.selectedBatchId;
        this.countLabel.Left = this.invoiceNumberTextBox.Left + 20;
        this.countLabel.Top = this.invoiceNumberTextBox.Top - 30;
        this.countCaptionLabel.Left = this.invoiceNumberTextBox.Left + 80;
        this.countCaptionLabel.Top = this.invoiceNumberTextBox.Top - 30;
    }

    /// <summary>
    /// The invoice number comes from the read-only box filled by the grid click; unparsable text
    /// gives invoice 0. Net is Balance - (Debit + Opening) + Credit, and the subtotal is Balance -
    /// Debit + Credit, both rounded to 2 places. Example: Balance 100, Debit 10, Opening 5, Credit
    /// 3 gives net 88 and subtotal 93.
    /// </summary>
    private void LoadInvoiceDetails()
    {
        this.invoiceBranchTextBox.ResetText();
        this.customerIdTextBox.ResetText();
        int invoiceId = 0;
        int.TryParse(
            this.invoiceNumberTextBox.Text.ToString(),
            out invoiceId
        );
        SaleRepository2 sales = new SaleRepository2();
        Invoice invoice = sales.LoadInvoiceFull(invoiceId);
        this.netTextBox.Text = System.Math.Round(invoice.Balance - (invoice.Debit + invoice.Opening) + invoice.Credit, 2)
            .ToString();
        this.openingTextBox.Text = invoice.Opening.ToString();
        this.subtotalTextBox.Text = System.Math.Round(invoice.Balance - invoice.Debit + invoice.Credit, 2).ToString();
        this.debitTextBox.Text = invoice.Debit.ToString();
        this.creditTextBox.Text = invoice.Credit.ToString();
        this.balanceTextBox.Text = invoice.Balance.ToString();
        this.invoiceBranchTextBox.Text = invoice.BranchId.ToString();
        this.customerIdTextBox.Text = invoice.CustomerId.ToString();
        // Year indexes the Labels array. Year 0 loads details through ReportDataService4; any
        // other year loads them through ReportDataAccess4, both keyed by the invoice id.
        this.yearTextBox.Text = SaleRepository2.Labels[invoice.Year];
        if (invoice.Year == 0)
        {
            ReportDataService4 service = new ReportDataService4();
            this.detailsGrid.DataSource = service.GetSummaryDataSet(invoiceId).Tables[0];
        }
        else
        {
            ReportDataAccess4 dataAccess = new ReportDataAccess4();
            this.detailsGrid.DataSource = dataAccess.GetRecordsByKey(invoiceId).Tables[0];
        }
    }

    /// <summary>
    /// Row index -1 is the header row. Only the column whose Name matches the select button column
    /// triggers a load, and the cells are looked up by column Name.
    /// </summary>
    private void OnOrdersGridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (!(e.RowIndex == -1))
        {
            if (this.ordersGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507093739))
            {
                string invoiceNumber = this.ordersGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506993409)].Value.ToString();
                this.customerNameTextBox.Text = this.ordersGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507080859)].Value.ToString();
                this.invoiceNumberTextBox.Text = invoiceNumber;
                this.LoadInvoiceDetails();
            }
        }
    }

    /// <summary>
    /// The two branch handlers set each other's index. Assigning the same index raises no further
    /// change event, so the pair settles after one round.
    /// </summary>
    private void OnBranchNameChanged(object sender, EventArgs e)
    {
        this.branchIdComboBox.SelectedIndex = this.branchNameComboBox.SelectedIndex;
    }

    private void OnBranchIdChanged(object sender, EventArgs e)
    {
        this.branchNameComboBox.SelectedIndex = this.branchIdComboBox.SelectedIndex;
        // A branch change reloads the party list for the new branch in normal mode.
        if (this.partyTypeComboBox.Visible) this.LoadParties();
    }

    private void OnPartyNameChanged(object sender, EventArgs e)
    {
        this.partyIdComboBox.SelectedIndex = this.partyNameComboBox.SelectedIndex;
    }

    /// <summary>
    /// If the text matches none of the captions, partyType keeps its previous value. The
    /// party-orders button is shown only for types 1 and 2, and type 4 hides every batch control.
    /// </summary>
    private void OnPartyTypeChanged(object sender, EventArgs e)
    {
        if (this.partyTypeComboBox.Text == ResourceStrings.Lookup(507032313))
        {
            this.partyTypeLabel.Text = ResourceStrings.Lookup(507032313);
            this.partyType = 2;
        }
        else if (this.partyTypeComboBox.Text == ResourceStrings.Lookup(507032264))
        {
            this.partyTypeLabel.Text = ResourceStrings.Lookup(507032264);
            this.partyType = 3;
        }
        else if (this.partyTypeComboBox.Text == ResourceStrings.Lookup(507032296))
        {
            this.partyTypeLabel.Text = ResourceStrings.Lookup(507032296);
            this.partyType = 4;
        }
        else if (this.partyTypeComboBox.Text == ResourceStrings.Lookup(507060530))
        {
            this.partyTypeLabel.Text = ResourceStrings.Lookup(507060530);
            this.partyType = 1;
        }

        this.partyOrdersButton.Visible = this.partyType == 1 || this.partyType == 2;
        if (this.partyType == 4)
        {
            this.batchesGrid.Visible = false;
            this.searchBatchesButton.Visible = false;
            this.loadPeriodBatchesButton.Visible = false;
            this.batchFromPicker.Visible = false;
            this.batchToPicker.Visible = false;
            this.batchToLabel.Visible = false;
            this.batchPeriodLabel.Visible = false;
            this.batchFromLabel.Visible = false;
        }
        else
        {
            this.batchesGrid.Visible = true;
            this.searchBatchesButton.Visible = true;
            this.loadPeriodBatchesButton.Visible = true;
            this.batchFromPicker.Visible = true;
            this.batchToPicker.Visible = true;
            this.batchToLabel.Visible = true;
            this.batchPeriodLabel.Visible = true;
            this.batchFromLabel.Visible = true;
        }

        this.LoadParties();
    }

    /// <summary>
    /// Both party lists are cleared and refilled together, keeping indexes aligned. Any previous
    /// party selection is lost.
    /// </summary>
    private void LoadParties()
    {
        int branchId = 0;
        int.TryParse(
            this.branchIdComboBox.Text.ToString(),
            out branchId
        );
        this.partyIdComboBox.Items.Clear();
        this.partyNameComboBox.Items.Clear();
        CredentialReader reader = new CredentialReader();
        Customer[] customers = new Customer[0];
        customers = reader.GetCustomers(
            branchId,
            this.partyType
        );
        Customer[] array = customers;
        for (int index = 0; index < array.Length; index++)
        {
            Customer customer = array[index];
            this.partyNameComboBox.Items.Add(customer.Name);
            this.partyIdComboBox.Items.Add(customer.Id);
        }
    }

    /// <summary>
    /// Clears the batch filter, so the search button always searches across all batches.
    /// </summary>
    private void OnSearchOrdersClick(object sender, EventArgs e)
    {
        this.selectedBatchId = 0;
        this.SearchOrders();
    }

    /// <summary>
    /// The batch pickers get the same swap and whole-day normalization as SearchOrders, then the
    /// result is shown in batchesGrid.
    /// </summary>
    private void OnSearchBatchesClick(object sender, EventArgs e)
    {
        if (this.batchToPicker.Value < this.batchFromPicker.Value)
        {
            DateTime swap = this.batchToPicker.Value;
            this.batchToPicker.Value = this.batchFromPicker.Value;
            this.batchFromPicker.Value = swap;
        }

        this.batchFromPicker.Value = this.batchFromPicker.Value.Date;
        this.batchToPicker.Value = this.batchToPicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
        int branchId = 0;
        int.TryParse(
            this.branchIdComboBox.Text.ToString(),
            out branchId
        );
        ReportDataAccess4 dataAccess = new ReportDataAccess4();
        double total = 0.0;
        DataSet batches = dataAccess.GetUsageStatistics(
            false,
            branchId,
            this.batchFromPicker.Value,
            this.batchToPicker.Value,
            out total
        );
        try
        {
            this.batchesGrid.DataSource = batches.Tables[0];
        }
        catch
        {
        }
    }

    private void OnLoadPeriodBatchesClick(object sender, EventArgs e)
    {
        this.LoadPeriodBatches();
    }

    /// <summary>
    /// Uses the order pickers fromPicker and toPicker, not the batch pickers, and passes true. The
    /// pickers keep whatever times they hold, since no normalization is done here.
    /// </summary>
    private void LoadPeriodBatches()
    {
        ReportDataAccess4 dataAccess = new ReportDataAccess4();
        int branchId = 0;
        int.TryParse(
            this.branchIdComboBox.Text.ToString(),
            out branchId
        );
        double total = 0.0;
        DataTable batches = dataAccess.GetUsageStatistics(
            true,
            branchId,
            this.fromPicker.Value,
            this.toPicker.Value,
            out total
        ).Tables[0];
        try
        {
            this.batchesGrid.DataSource = batches;
        }
        catch
        {
        }
    }

    /// <summary>
    /// The batch id is read from the cell in the column named by the same key as batchIdColumn.
    /// Non-numeric text gives 0, which SearchOrders treats as no batch filter.
    /// </summary>
    private void OnBatchesGridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (!(e.RowIndex == -1))
        {
            int batchId = 0;
            int.TryParse(
                this.batchesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507011897)].Value.ToString(),
                out batchId
            );
            this.selectedBatchId = batchId;
            this.SearchOrders();
        }
    }

    /// <summary>
    /// Unlike SearchOrders, this passes true, uses the pickers without swapping or normalizing
    /// them, keeps the current selectedBatchId, and does not reposition the count labels.
    /// </summary>
    private void OnPartyOrdersClick(object sender, EventArgs e)
    {
        int partyId = 0;
        int.TryParse(
            this.partyIdComboBox.Text.ToString(),
            out partyId
        );
        if (partyId == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507093632) + this.partyTypeLabel.Text + ResourceStrings.Lookup(507031866));
        }
        else
        {
            int branchId = 0;
            int.TryParse(
                this.branchIdComboBox.Text.ToString(),
                out branchId
            );
            RecordRepository10 records = new RecordRepository10();
            this.ordersGrid.DataSource = records.GetFilteredRecords(
                true,
                branchId,
                partyId,
                this.partyType,
                this.fromPicker.Value,
                this.toPicker.Value,
                this.selectedBatchId
            ).Tables[0];
            this.countLabel.Text = this.ordersGrid.Rows.Count.ToString();
            this.filterStatusLabel.Text = ResourceStrings.Lookup(507093252);
        }
    }

    /// <summary>
    /// The components container is disposed only on an explicit dispose, not from a finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control between BeginInit/SuspendLayout and EndInit/ResumeLayout. Column Name
    /// values come from the same lookup keys that the cell-click handlers use, so changing a key
    /// here means changing it there too. The branch and party id lists are hidden 10 px combos.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle orderColumn2Style;
        DataGridViewCellStyle orderNetStyle;
        DataGridViewCellStyle orderOpeningStyle;
        DataGridViewCellStyle orderDebitStyle;
        DataGridViewCellStyle orderCreditStyle;
        DataGridViewCellStyle orderSubtotalStyle;
        DataGridViewCellStyle detailColumn4Style;
        DataGridViewCellStyle detailColumn5Style;
        DataGridViewCellStyle detailColumn6Style;
        DataGridViewCellStyle detailColumn8Style;
        DataGridViewCellStyle detailColumn12Style;
        DataGridViewCellStyle batchColumn5Style;
        DataGridViewCellStyle batchColumn6Style;
        DataGridViewCellStyle batchColumn8Style;
        DataGridViewCellStyle batchColumn12Style;
        DataGridViewCellStyle batchColumn13Style;
        orderColumn2Style = new DataGridViewCellStyle();
        orderNetStyle = new DataGridViewCellStyle();
        orderOpeningStyle = new DataGridViewCellStyle();
        orderDebitStyle = new DataGridViewCellStyle();
        orderCreditStyle = new DataGridViewCellStyle();
        orderSubtotalStyle = new DataGridViewCellStyle();
        detailColumn4Style = new DataGridViewCellStyle();
        detailColumn5Style = new DataGridViewCellStyle();
        detailColumn6Style = new DataGridViewCellStyle();
        detailColumn8Style = new DataGridViewCellStyle();
        detailColumn12Style = new DataGridViewCellStyle();
        batchColumn5Style = new DataGridViewCellStyle();
        batchColumn6Style = new DataGridViewCellStyle();
        batchColumn8Style = new DataGridViewCellStyle();
        batchColumn12Style = new DataGridViewCellStyle();
        batchColumn13Style = new DataGridViewCellStyle();
        this.titleLabel = new Label();
        this.ordersGrid = new DataGridView();
        this.orderIdColumn = new DataGridViewTextBoxColumn();
        this.orderColumn2 = new DataGridViewTextBoxColumn();
        this.orderColumn3 = new DataGridViewTextBoxColumn();
        this.orderCustomerColumn = new DataGridViewTextBoxColumn();
        this.orderColumn5 = new DataGridViewTextBoxColumn();
        this.orderNetColumn = new DataGridViewTextBoxColumn();
        this.orderOpeningColumn = new DataGridViewTextBoxColumn();
        this.orderDebitColumn = new DataGridViewTextBoxColumn();
        this.orderCreditColumn = new DataGridViewTextBoxColumn();
        this.orderSubtotalColumn = new DataGridViewTextBoxColumn();
        this.orderHiddenColumn = new DataGridViewTextBoxColumn();
        this.orderSelectColumn = new DataGridViewButtonColumn();
        this.countCaptionLabel = new Label();
        this.countLabel = new Label();
        this.invoiceNumberLabel = new Label();
        this.invoiceNumberTextBox = new TextBox();
        this.totalsPanel = new Panel();
        this.netLabel = new Label();
        this.netTextBox = new TextBox();
        this.openingLabel = new Label();
        this.openingTextBox = new TextBox();
        this.debitLabel = new Label();
        this.debitTextBox = new TextBox();
        this.creditLabel = new Label();
        this.creditTextBox = new TextBox();
        this.balanceLabel = new Label();
        this.balanceTextBox = new TextBox();
        this.subtotalLabel = new Label();
        this.subtotalTextBox = new TextBox();
        this.invoiceBranchLabel = new Label();
        this.invoiceBranchTextBox = new TextBox();
        this.customerIdLabel = new Label();
        this.customerIdTextBox = new TextBox();
        this.customerNameLabel = new Label();
        this.customerNameTextBox = new TextBox();
        this.detailsGrid = new DataGridView();
        this.detailColumn1 = new DataGridViewTextBoxColumn();
        this.detailColumn2 = new DataGridViewTextBoxColumn();
        this.detailColumn3 = new DataGridViewTextBoxColumn();
        this.detailColumn4 = new DataGridViewTextBoxColumn();
        this.detailColumn5 = new DataGridViewTextBoxColumn();
        this.detailColumn6 = new DataGridViewTextBoxColumn();
        this.detailColumn7 = new DataGridViewTextBoxColumn();
        this.detailColumn8 = new DataGridViewTextBoxColumn();
        this.detailColumn9 = new DataGridViewTextBoxColumn();
        this.detailColumn10 = new DataGridViewTextBoxColumn();
        this.detailColumn11 = new DataGridViewTextBoxColumn();
        this.detailColumn12 = new DataGridViewTextBoxColumn();
        this.detailColumn13 = new DataGridViewTextBoxColumn();
        this.detailColumn14 = new DataGridViewCheckBoxColumn();
        this.detailColumn15 = new DataGridViewCheckBoxColumn();
        this.detailColumn16 = new DataGridViewTextBoxColumn();
        this.detailColumn17 = new DataGridViewButtonColumn();
        this.detailColumn18 = new DataGridViewButtonColumn();
        this.branchLabel = new Label();
        this.branchIdComboBox = new ComboBox();
        this.branchNameComboBox = new ComboBox();
        this.partyIdComboBox = new ComboBox();
        this.partyNameComboBox = new ComboBox();
        this.partyTypeComboBox = new ComboBox();
        this.partyTypeLabel = new Label();
        this.loadPeriodBatchesButton = new Button();
        this.batchesGrid = new DataGridView();
        this.batchIdColumn = new DataGridViewTextBoxColumn();
        this.batchColumn2 = new DataGridViewTextBoxColumn();
        this.batchColumn3 = new DataGridViewTextBoxColumn();
        this.batchColumn4 = new DataGridViewTextBoxColumn();
        this.batchColumn5 = new DataGridViewTextBoxColumn();
        this.batchColumn6 = new DataGridViewTextBoxColumn();
        this.batchColumn7 = new DataGridViewTextBoxColumn();
        this.batchColumn8 = new DataGridViewTextBoxColumn();
        this.batchColumn9 = new DataGridViewTextBoxColumn();
        this.batchColumn10 = new DataGridViewTextBoxColumn();
        this.batchColumn11 = new DataGridViewTextBoxColumn();
        this.batchColumn12 = new DataGridViewTextBoxColumn();
        this.batchColumn13 = new DataGridViewTextBoxColumn();
        this.batchColumn14 = new DataGridViewTextBoxColumn();
        this.batchColumn15 = new DataGridViewCheckBoxColumn();
        this.searchBatchesButton = new Button();
        this.batchFromPicker = new DateTimePicker();
        this.batchToLabel = new Label();
        this.batchPeriodLabel = new Label();
        this.batchToPicker = new DateTimePicker();
        this.batchFromLabel = new Label();
        this.orderPeriodLabel = new Label();
        this.searchOrdersButton = new Button();
        this.toLabel = new Label();
        this.fromPicker = new DateTimePicker();
        this.fromLabel = new Label();
        this.toPicker = new DateTimePicker();
        this.partyOrdersButton = new Button();
        this.filterPanel = new Panel();
        this.filterStatusLabel = new Label();
        this.yearLabel = new Label();
        this.yearTextBox = new TextBox();
        ((System.ComponentModel.ISupportInitialize) this.ordersGrid).BeginInit();
        this.totalsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) this.detailsGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.batchesGrid).BeginInit();
        this.filterPanel.SuspendLayout();
        this.SuspendLayout();
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.titleLabel.ForeColor = Color.Black;
        this.titleLabel.Location = new Point(393, 13);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new Size(300, 43);
        this.titleLabel.TabIndex = 44;
        this.titleLabel.Text = ResourceStrings.Lookup(507093289);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.ordersGrid.AllowUserToAddRows = false;
        this.ordersGrid.AllowUserToDeleteRows = false;
        this.ordersGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.ordersGrid.ColumnHeadersHeight = 30;
        this.ordersGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.ordersGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            this.orderIdColumn,
            this.orderColumn2,
            this.orderColumn3,
            this.orderCustomerColumn,
            this.orderColumn5,
            this.orderNetColumn,
            this.orderOpeningColumn,
            this.orderDebitColumn,
            this.orderCreditColumn,
            this.orderSubtotalColumn,
            this.orderHiddenColumn,
            this.orderSelectColumn
        });
        this.ordersGrid.Location = new Point(39, 265);
        this.ordersGrid.Name = ResourceStrings.Lookup(507093368);
        this.ordersGrid.ReadOnly = true;
        this.ordersGrid.RightToLeft = RightToLeft.Yes;
        this.ordersGrid.RowHeadersWidth = 5;
        this.ordersGrid.RowTemplate.DefaultCellStyle.Font = new Font(ResourceStrings.Lookup(507007745), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.ordersGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
        this.ordersGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
        this.ordersGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
        this.ordersGrid.RowTemplate.Height = 50;
        this.ordersGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.ordersGrid.Size = new Size(1127, 132);
        this.ordersGrid.TabIndex = 46;
        this.ordersGrid.CellClick += new DataGridViewCellEventHandler(this.OnOrdersGridCellClick);
        this.orderIdColumn.DataPropertyName = ResourceStrings.Lookup(506993176);
        this.orderIdColumn.HeaderText = ResourceStrings.Lookup(506987873);
        this.orderIdColumn.Name = ResourceStrings.Lookup(506993409);
        this.orderIdColumn.ReadOnly = true;
        this.orderColumn2.DataPropertyName = ResourceStrings.Lookup(506988384);
        orderColumn2Style.Format = ResourceStrings.Lookup(507093355);
        orderColumn2Style.NullValue = null;
        this.orderColumn2.DefaultCellStyle = orderColumn2Style;
        this.orderColumn2.HeaderText = ResourceStrings.Lookup(507093395);
        this.orderColumn2.Name = ResourceStrings.Lookup(507093384);
        this.orderColumn2.ReadOnly = true;
        this.orderColumn3.DataPropertyName = ResourceStrings.Lookup(507093435);
        this.orderColumn3.HeaderText = ResourceStrings.Lookup(507093416);
        this.orderColumn3.Name = ResourceStrings.Lookup(507093451);
        this.orderColumn3.ReadOnly = true;
        this.orderCustomerColumn.DataPropertyName = ResourceStrings.Lookup(507010121);
        this.orderCustomerColumn.HeaderText = ResourceStrings.Lookup(507010561);
        this.orderCustomerColumn.Name = ResourceStrings.Lookup(507080859);
        this.orderCustomerColumn.ReadOnly = true;
        this.orderCustomerColumn.Width = 200;
        this.orderColumn5.DataPropertyName = ResourceStrings.Lookup(507002990);
        this.orderColumn5.HeaderText = ResourceStrings.Lookup(507093498);
        this.orderColumn5.Name = ResourceStrings.Lookup(507093019);
        this.orderColumn5.ReadOnly = true;
        this.orderNetColumn.DataPropertyName = ResourceStrings.Lookup(506986765);
        orderNetStyle.Format = ResourceStrings.Lookup(506987608);
        this.orderNetColumn.DefaultCellStyle = orderNetStyle;
        this.orderNetColumn.HeaderText = ResourceStrings.Lookup(507011007);
        this.orderNetColumn.Name = ResourceStrings.Lookup(507093002);
        this.orderNetColumn.ReadOnly = true;
        this.orderNetColumn.Width = 70;
        this.orderOpeningColumn.DataPropertyName = ResourceStrings.Lookup(507018173);
        orderOpeningStyle.Format = ResourceStrings.Lookup(506987608);
        this.orderOpeningColumn.DefaultCellStyle = orderOpeningStyle;
        this.orderOpeningColumn.HeaderText = ResourceStrings.Lookup(507060513);
        this.orderOpeningColumn.Name = ResourceStrings.Lookup(507093053);
        this.orderOpeningColumn.ReadOnly = true;
        this.orderOpeningColumn.Width = 70;
        this.orderDebitColumn.DataPropertyName = ResourceStrings.Lookup(507038289);
        orderDebitStyle.Format = ResourceStrings.Lookup(506987608);
        this.orderDebitColumn.DefaultCellStyle = orderDebitStyle;
        this.orderDebitColumn.HeaderText = ResourceStrings.Lookup(506992768);
        this.orderDebitColumn.Name = ResourceStrings.Lookup(507093079);
        this.orderDebitColumn.ReadOnly = true;
        this.orderDebitColumn.Width = 70;
        this.orderCreditColumn.DataPropertyName = ResourceStrings.Lookup(507038243);
        orderCreditStyle.Format = ResourceStrings.Lookup(506987608);
        this.orderCreditColumn.DefaultCellStyle = orderCreditStyle;
        this.orderCreditColumn.HeaderText = ResourceStrings.Lookup(507049598);
        this.orderCreditColumn.Name = ResourceStrings.Lookup(507093062);
        this.orderCreditColumn.ReadOnly = true;
        this.orderCreditColumn.Width = 70;
        this.orderSubtotalColumn.DataPropertyName = ResourceStrings.Lookup(507012012);
        orderSubtotalStyle.Format = ResourceStrings.Lookup(506987608);
        this.orderSubtotalColumn.DefaultCellStyle = orderSubtotalStyle;
        this.orderSubtotalColumn.HeaderText = ResourceStrings.Lookup(507018202);
        this.orderSubtotalColumn.Name = ResourceStrings.Lookup(507093065);
        this.orderSubtotalColumn.ReadOnly = true;
        this.orderSubtotalColumn.Width = 70;
        this.orderHiddenColumn.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.orderHiddenColumn.HeaderText = ResourceStrings.Lookup(507093112);
        this.orderHiddenColumn.Name = ResourceStrings.Lookup(507093147);
        this.orderHiddenColumn.ReadOnly = true;
        this.orderHiddenColumn.Visible = false;
        this.orderHiddenColumn.Width = 90;
        this.orderSelectColumn.HeaderText = string.Empty;
        this.orderSelectColumn.Name = ResourceStrings.Lookup(507093739);
        this.orderSelectColumn.ReadOnly = true;
        this.orderSelectColumn.Text = ResourceStrings.Lookup(507093130);
        this.orderSelectColumn.UseColumnTextForButtonValue = true;
        this.countCaptionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.countCaptionLabel.AutoSize = true;
        this.countCaptionLabel.BackColor = Color.Transparent;
        this.countCaptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.countCaptionLabel.Location = new Point(962, 426);
        this.countCaptionLabel.Name = ResourceStrings.Lookup(507093167);
        this.countCaptionLabel.Size = new Size(77, 13);
        this.countCaptionLabel.TabIndex = 150;
        this.countCaptionLabel.Text = ResourceStrings.Lookup(507011066);
        this.countLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.countLabel.AutoSize = true;
        this.countLabel.BackColor = Color.Transparent;
        this.countLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.countLabel.Location = new Point(923, 426);
        this.countLabel.Name = ResourceStrings.Lookup(507093188);
        this.countLabel.Size = new Size(21, 13);
        this.countLabel.TabIndex = 151;
        this.countLabel.Text = ResourceStrings.Lookup(506993926);
        this.invoiceNumberLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.invoiceNumberLabel.AutoSize = true;
        this.invoiceNumberLabel.BackColor = Color.Transparent;
        this.invoiceNumberLabel.ImeMode = ImeMode.NoControl;
        this.invoiceNumberLabel.Location = new Point(998, 480);
        this.invoiceNumberLabel.Name = ResourceStrings.Lookup(507010761);
        this.invoiceNumberLabel.Size = new Size(55, 13);
        this.invoiceNumberLabel.TabIndex = 90;
        this.invoiceNumberLabel.Text = ResourceStrings.Lookup(507010986);
        this.invoiceNumberTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.invoiceNumberTextBox.Location = new Point(807, 477);
        this.invoiceNumberTextBox.Name = ResourceStrings.Lookup(507093235);
        this.invoiceNumberTextBox.ReadOnly = true;
        this.invoiceNumberTextBox.Size = new Size(185, 20);
        this.invoiceNumberTextBox.TabIndex = 89;
        this.invoiceNumberTextBox.TextAlign = HorizontalAlignment.Center;
        this.totalsPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.totalsPanel.BackColor = Color.Transparent;
        this.totalsPanel.BorderStyle = BorderStyle.Fixed3D;
        this.totalsPanel.Controls.Add(this.netLabel);
        this.totalsPanel.Controls.Add(this.netTextBox);
        this.totalsPanel.Controls.Add(this.openingLabel);
        this.totalsPanel.Controls.Add(this.openingTextBox);
        this.totalsPanel.Controls.Add(this.debitLabel);
        this.totalsPanel.Controls.Add(this.debitTextBox);
        this.totalsPanel.Controls.Add(this.creditLabel);
        this.totalsPanel.Controls.Add(this.creditTextBox);
        this.totalsPanel.Controls.Add(this.balanceLabel);
        this.totalsPanel.Controls.Add(this.balanceTextBox);
        this.totalsPanel.Controls.Add(this.subtotalLabel);
        this.totalsPanel.Controls.Add(this.subtotalTextBox);
        this.totalsPanel.Location = new Point(107, 426);
        this.totalsPanel.Name = ResourceStrings.Lookup(506988732);
        this.totalsPanel.Size = new Size(185, 163);
        this.totalsPanel.TabIndex = 154;
        this.netLabel.AutoSize = true;
        this.netLabel.ImeMode = ImeMode.NoControl;
        this.netLabel.Location = new Point(120, 7);
        this.netLabel.Name = ResourceStrings.Lookup(506994316);
        this.netLabel.Size = new Size(36, 13);
        this.netLabel.TabIndex = 88;
        this.netLabel.Text = ResourceStrings.Lookup(507011007);
        this.netTextBox.Location = new Point(4, 4);
        this.netTextBox.Name = ResourceStrings.Lookup(506991709);
        this.netTextBox.ReadOnly = true;
        this.netTextBox.Size = new Size(94, 20);
        this.netTextBox.TabIndex = 87;
        this.netTextBox.TextAlign = HorizontalAlignment.Center;
        this.openingLabel.AutoSize = true;
        this.openingLabel.ImeMode = ImeMode.NoControl;
        this.openingLabel.Location = new Point(104, 33);
        this.openingLabel.Name = ResourceStrings.Lookup(506994285);
        this.openingLabel.Size = new Size(75, 13);
        this.openingLabel.TabIndex = 86;
        this.openingLabel.Text = ResourceStrings.Lookup(507093218);
        this.openingTextBox.Location = new Point(6, 30);
        this.openingTextBox.Name = ResourceStrings.Lookup(507018173);
        this.openingTextBox.ReadOnly = true;
        this.openingTextBox.Size = new Size(94, 20);
        this.openingTextBox.TabIndex = 85;
        this.openingTextBox.TextAlign = HorizontalAlignment.Center;
        this.debitLabel.AutoSize = true;
        this.debitLabel.ImeMode = ImeMode.NoControl;
        this.debitLabel.Location = new Point(118, 105);
        this.debitLabel.Name = ResourceStrings.Lookup(506994219);
        this.debitLabel.Size = new Size(33, 13);
        this.debitLabel.TabIndex = 84;
        this.debitLabel.Text = ResourceStrings.Lookup(506992768);
        this.debitTextBox.Location = new Point(6, 105);
        this.debitTextBox.Name = ResourceStrings.Lookup(507049547);
        this.debitTextBox.ReadOnly = true;
        this.debitTextBox.Size = new Size(92, 20);
        this.debitTextBox.TabIndex = 80;
        this.debitTextBox.TextAlign = HorizontalAlignment.Center;
        this.creditLabel.AutoSize = true;
        this.creditLabel.ImeMode = ImeMode.NoControl;
        this.creditLabel.Location = new Point(118, 81);
        this.creditLabel.Name = ResourceStrings.Lookup(507017782);
        this.creditLabel.Size = new Size(31, 13);
        this.creditLabel.TabIndex = 72;
        this.creditLabel.Text = ResourceStrings.Lookup(507049598);
        this.creditTextBox.Location = new Point(6, 79);
        this.creditTextBox.Name = ResourceStrings.Lookup(507038243);
        this.creditTextBox.ReadOnly = true;
        this.creditTextBox.Size = new Size(92, 20);
        this.creditTextBox.TabIndex = 1;
        this.creditTextBox.TextAlign = HorizontalAlignment.Center;
        this.balanceLabel.AutoSize = true;
        this.balanceLabel.ImeMode = ImeMode.NoControl;
        this.balanceLabel.Location = new Point(101, 134);
        this.balanceLabel.Name = ResourceStrings.Lookup(507047999);
        this.balanceLabel.Size = new Size(70, 13);
        this.balanceLabel.TabIndex = 70;
        this.balanceLabel.Text = ResourceStrings.Lookup(507047969);
        this.balanceTextBox.Location = new Point(4, 131);
        this.balanceTextBox.Name = ResourceStrings.Lookup(507049571);
        this.balanceTextBox.ReadOnly = true;
        this.balanceTextBox.Size = new Size(91, 20);
        this.balanceTextBox.TabIndex = 4;
        this.balanceTextBox.TextAlign = HorizontalAlignment.Center;
        this.subtotalLabel.AutoSize = true;
        this.subtotalLabel.ImeMode = ImeMode.NoControl;
        this.subtotalLabel.Location = new Point(103, 59);
        this.subtotalLabel.Name = ResourceStrings.Lookup(506994381);
        this.subtotalLabel.Size = new Size(48, 13);
        this.subtotalLabel.TabIndex = 65;
        this.subtotalLabel.Text = ResourceStrings.Lookup(507018202);
        this.subtotalTextBox.Location = new Point(6, 56);
        this.subtotalTextBox.Name = ResourceStrings.Lookup(507018155);
        this.subtotalTextBox.ReadOnly = true;
        this.subtotalTextBox.Size = new Size(94, 20);
        this.subtotalTextBox.TabIndex = 0;
        this.subtotalTextBox.TextAlign = HorizontalAlignment.Center;
        this.invoiceBranchLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.invoiceBranchLabel.AutoSize = true;
        this.invoiceBranchLabel.BackColor = Color.Transparent;
        this.invoiceBranchLabel.ImeMode = ImeMode.NoControl;
        this.invoiceBranchLabel.Location = new Point(998, 506);
        this.invoiceBranchLabel.Name = ResourceStrings.Lookup(507007306);
        this.invoiceBranchLabel.Size = new Size(56, 13);
        this.invoiceBranchLabel.TabIndex = 156;
        this.invoiceBranchLabel.Text = ResourceStrings.Lookup(507041127);
        this.invoiceBranchTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.invoiceBranchTextBox.Location = new Point(807, 503);
        this.invoiceBranchTextBox.Name = ResourceStrings.Lookup(507002930);
        this.invoiceBranchTextBox.ReadOnly = true;
        this.invoiceBranchTextBox.Size = new Size(185, 20);
        this.invoiceBranchTextBox.TabIndex = 155;
        this.invoiceBranchTextBox.TextAlign = HorizontalAlignment.Center;
        this.customerIdLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.customerIdLabel.AutoSize = true;
        this.customerIdLabel.BackColor = Color.Transparent;
        this.customerIdLabel.ImeMode = ImeMode.NoControl;
        this.customerIdLabel.Location = new Point(998, 532);
        this.customerIdLabel.Name = ResourceStrings.Lookup(507007096);
        this.customerIdLabel.Size = new Size(56, 13);
        this.customerIdLabel.TabIndex = 158;
        this.customerIdLabel.Text = ResourceStrings.Lookup(507096835);
        this.customerIdTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.customerIdTextBox.Location = new Point(807, 529);
        this.customerIdTextBox.Name = ResourceStrings.Lookup(507096868);
        this.customerIdTextBox.ReadOnly = true;
        this.customerIdTextBox.Size = new Size(185, 20);
        this.customerIdTextBox.TabIndex = 157;
        this.customerIdTextBox.TextAlign = HorizontalAlignment.Center;
        this.customerNameLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.customerNameLabel.AutoSize = true;
        this.customerNameLabel.BackColor = Color.Transparent;
        this.customerNameLabel.ImeMode = ImeMode.NoControl;
        this.customerNameLabel.Location = new Point(998, 558);
        this.customerNameLabel.Name = ResourceStrings.Lookup(507010775);
        this.customerNameLabel.Size = new Size(63, 13);
        this.customerNameLabel.TabIndex = 160;
        this.customerNameLabel.Text = ResourceStrings.Lookup(507010561);
        this.customerNameTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.customerNameTextBox.Location = new Point(807, 555);
        this.customerNameTextBox.Name = ResourceStrings.Lookup(507096914);
        this.customerNameTextBox.ReadOnly = true;
        this.customerNameTextBox.Size = new Size(185, 20);
        this.customerNameTextBox.TabIndex = 159;
        this.customerNameTextBox.TextAlign = HorizontalAlignment.Center;
        this.detailsGrid.AllowUserToAddRows = false;
        this.detailsGrid.AllowUserToDeleteRows = false;
        this.detailsGrid.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.detailsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.detailsGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            this.detailColumn1,
            this.detailColumn2,
            this.detailColumn3,
            this.detailColumn4,
            this.detailColumn5,
            this.detailColumn6,
            this.detailColumn7,
            this.detailColumn8,
            this.detailColumn9,
            this.detailColumn10,
            this.detailColumn11,
            this.detailColumn12,
            this.detailColumn13,
            this.detailColumn14,
            this.detailColumn15,
            this.detailColumn16,
            this.detailColumn17,
            this.detailColumn18
        });
        this.detailsGrid.Location = new Point(298, 403);
        this.detailsGrid.Name = ResourceStrings.Lookup(507018556);
        this.detailsGrid.ReadOnly = true;
        this.detailsGrid.RightToLeft = RightToLeft.Yes;
        this.detailsGrid.RowHeadersWidth = 5;
        this.detailsGrid.RowTemplate.Height = 50;
        this.detailsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.detailsGrid.Size = new Size(428, 190);
        this.detailsGrid.TabIndex = 161;
        this.detailColumn1.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.detailColumn1.HeaderText = ResourceStrings.Lookup(507018536);
        this.detailColumn1.Name = ResourceStrings.Lookup(507017098);
        this.detailColumn1.ReadOnly = true;
        this.detailColumn1.Visible = false;
        this.detailColumn2.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.detailColumn2.HeaderText = ResourceStrings.Lookup(507018587);
        this.detailColumn2.Name = ResourceStrings.Lookup(507017153);
        this.detailColumn2.ReadOnly = true;
        this.detailColumn2.Visible = false;
        this.detailColumn3.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.detailColumn3.HeaderText = ResourceStrings.Lookup(506987580);
        this.detailColumn3.MinimumWidth = 80;
        this.detailColumn3.Name = ResourceStrings.Lookup(507017214);
        this.detailColumn3.ReadOnly = true;
        this.detailColumn3.Width = 200;
        this.detailColumn4.DataPropertyName = ResourceStrings.Lookup(507018604);
        detailColumn4Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.detailColumn4.DefaultCellStyle = detailColumn4Style;
        this.detailColumn4.HeaderText = ResourceStrings.Lookup(507015015);
        this.detailColumn4.Name = ResourceStrings.Lookup(507017170);
        this.detailColumn4.ReadOnly = true;
        this.detailColumn4.Width = 45;
        this.detailColumn5.DataPropertyName = ResourceStrings.Lookup(507018638);
        detailColumn5Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.detailColumn5.DefaultCellStyle = detailColumn5Style;
        this.detailColumn5.HeaderText = ResourceStrings.Lookup(507015058);
        this.detailColumn5.Name = ResourceStrings.Lookup(507017185);
        this.detailColumn5.ReadOnly = true;
        this.detailColumn5.Width = 50;
        this.detailColumn6.DataPropertyName = ResourceStrings.Lookup(507018656);
        detailColumn6Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.detailColumn6.DefaultCellStyle = detailColumn6Style;
        this.detailColumn6.HeaderText = ResourceStrings.Lookup(507018708);
        this.detailColumn6.Name = ResourceStrings.Lookup(507016720);
        this.detailColumn6.ReadOnly = true;
        this.detailColumn6.Width = 45;
        this.detailColumn7.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.detailColumn7.HeaderText = ResourceStrings.Lookup(507018746);
        this.detailColumn7.Name = ResourceStrings.Lookup(507016704);
        this.detailColumn7.ReadOnly = true;
        this.detailColumn7.Visible = false;
        this.detailColumn8.DataPropertyName = ResourceStrings.Lookup(506987605);
        detailColumn8Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        detailColumn8Style.Format = ResourceStrings.Lookup(507006910);
        this.detailColumn8.DefaultCellStyle = detailColumn8Style;
        this.detailColumn8.HeaderText = ResourceStrings.Lookup(507018202);
        this.detailColumn8.Name = ResourceStrings.Lookup(507016767);
        this.detailColumn8.ReadOnly = true;
        this.detailColumn8.Width = 52;
        this.detailColumn9.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.detailColumn9.HeaderText = ResourceStrings.Lookup(507018354);
        this.detailColumn9.Name = ResourceStrings.Lookup(507016737);
        this.detailColumn9.ReadOnly = true;
        this.detailColumn9.Visible = false;
        this.detailColumn10.DataPropertyName = ResourceStrings.Lookup(507018922);
        this.detailColumn10.HeaderText = ResourceStrings.Lookup(507016785);
        this.detailColumn10.Name = ResourceStrings.Lookup(507016785);
        this.detailColumn10.ReadOnly = true;
        this.detailColumn10.Visible = false;
        this.detailColumn11.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.detailColumn11.HeaderText = ResourceStrings.Lookup(507018337);
        this.detailColumn11.Name = ResourceStrings.Lookup(507016783);
        this.detailColumn11.ReadOnly = true;
        this.detailColumn11.Visible = false;
        this.detailColumn12.DataPropertyName = ResourceStrings.Lookup(507015075);
        detailColumn12Style.Format = ResourceStrings.Lookup(507018368);
        detailColumn12Style.NullValue = null;
        this.detailColumn12.DefaultCellStyle = detailColumn12Style;
        this.detailColumn12.HeaderText = ResourceStrings.Lookup(507015120);
        this.detailColumn12.Name = ResourceStrings.Lookup(507016830);
        this.detailColumn12.ReadOnly = true;
        this.detailColumn12.Visible = false;
        this.detailColumn13.DataPropertyName = ResourceStrings.Lookup(506987598);
        this.detailColumn13.HeaderText = ResourceStrings.Lookup(507017145);
        this.detailColumn13.Name = ResourceStrings.Lookup(507017145);
        this.detailColumn13.ReadOnly = true;
        this.detailColumn13.Visible = false;
        this.detailColumn14.HeaderText = ResourceStrings.Lookup(507016811);
        this.detailColumn14.Name = ResourceStrings.Lookup(507016811);
        this.detailColumn14.ReadOnly = true;
        this.detailColumn14.Visible = false;
        this.detailColumn15.HeaderText = ResourceStrings.Lookup(507016885);
        this.detailColumn15.Name = ResourceStrings.Lookup(507016885);
        this.detailColumn15.ReadOnly = true;
        this.detailColumn15.Visible = false;
        this.detailColumn16.DataPropertyName = ResourceStrings.Lookup(507016838);
        this.detailColumn16.HeaderText = ResourceStrings.Lookup(507016838);
        this.detailColumn16.Name = ResourceStrings.Lookup(507016838);
        this.detailColumn16.ReadOnly = true;
        this.detailColumn16.Visible = false;
        this.detailColumn17.HeaderText = string.Empty;
        this.detailColumn17.Name = ResourceStrings.Lookup(507018415);
        this.detailColumn17.ReadOnly = true;
        this.detailColumn17.Text = ResourceStrings.Lookup(507018462);
        this.detailColumn17.UseColumnTextForButtonValue = true;
        this.detailColumn17.Visible = false;
        this.detailColumn17.Width = 65;
        this.detailColumn18.HeaderText = string.Empty;
        this.detailColumn18.Name = ResourceStrings.Lookup(507018447);
        this.detailColumn18.ReadOnly = true;
        this.detailColumn18.Text = ResourceStrings.Lookup(507018485);
        this.detailColumn18.UseColumnTextForButtonValue = true;
        this.detailColumn18.Visible = false;
        this.detailColumn18.Width = 40;
        this.branchLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.branchLabel.AutoSize = true;
        this.branchLabel.BackColor = Color.Transparent;
        this.branchLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.branchLabel.ImeMode = ImeMode.NoControl;
        this.branchLabel.Location = new Point(1132, 32);
        this.branchLabel.Name = ResourceStrings.Lookup(507005021);
        this.branchLabel.Size = new Size(47, 13);
        this.branchLabel.TabIndex = 169;
        this.branchLabel.Text = ResourceStrings.Lookup(507010069);
        this.branchIdComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.branchIdComboBox.FormattingEnabled = true;
        this.branchIdComboBox.Location = new Point(965, 29);
        this.branchIdComboBox.Name = ResourceStrings.Lookup(507007774);
        this.branchIdComboBox.Size = new Size(10, 21);
        this.branchIdComboBox.TabIndex = 168;
        this.branchIdComboBox.Visible = false;
        this.branchIdComboBox.SelectedIndexChanged += new EventHandler(this.OnBranchIdChanged);
        this.branchNameComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.branchNameComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.branchNameComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.branchNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.branchNameComboBox.FormattingEnabled = true;
        this.branchNameComboBox.Location = new Point(955, 29);
        this.branchNameComboBox.Name = ResourceStrings.Lookup(507007814);
        this.branchNameComboBox.RightToLeft = RightToLeft.Yes;
        this.branchNameComboBox.Size = new Size(171, 21);
        this.branchNameComboBox.TabIndex = 167;
        this.branchNameComboBox.SelectedIndexChanged += new EventHandler(this.OnBranchNameChanged);
        this.partyIdComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.partyIdComboBox.FormattingEnabled = true;
        this.partyIdComboBox.Location = new Point(882, 64);
        this.partyIdComboBox.Name = ResourceStrings.Lookup(507031883);
        this.partyIdComboBox.Size = new Size(10, 21);
        this.partyIdComboBox.TabIndex = 176;
        this.partyIdComboBox.Visible = false;
        this.partyNameComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.partyNameComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.partyNameComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.partyNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.partyNameComboBox.FormattingEnabled = true;
        this.partyNameComboBox.Location = new Point(828, 61);
        this.partyNameComboBox.Name = ResourceStrings.Lookup(507009814);
        this.partyNameComboBox.RightToLeft = RightToLeft.Yes;
        this.partyNameComboBox.Size = new Size(171, 21);
        this.partyNameComboBox.TabIndex = 177;
        this.partyNameComboBox.SelectedIndexChanged += new EventHandler(this.OnPartyNameChanged);
        this.partyTypeComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.partyTypeComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.partyTypeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.partyTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.partyTypeComboBox.FormattingEnabled = true;
        this.partyTypeComboBox.Location = new Point(1048, 61);
        this.partyTypeComboBox.Name = ResourceStrings.Lookup(507031897);
        this.partyTypeComboBox.RightToLeft = RightToLeft.Yes;
        this.partyTypeComboBox.Size = new Size(125, 21);
        this.partyTypeComboBox.TabIndex = 184;
        this.partyTypeComboBox.SelectedIndexChanged += new EventHandler(this.OnPartyTypeChanged);
        this.partyTypeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.partyTypeLabel.AutoSize = true;
        this.partyTypeLabel.BackColor = Color.Transparent;
        this.partyTypeLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.partyTypeLabel.ImeMode = ImeMode.NoControl;
        this.partyTypeLabel.Location = new Point(1005, 64);
        this.partyTypeLabel.Name = ResourceStrings.Lookup(507031849);
        this.partyTypeLabel.Size = new Size(37, 13);
        this.partyTypeLabel.TabIndex = 172;
        this.partyTypeLabel.Text = ResourceStrings.Lookup(507096921);
        this.loadPeriodBatchesButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.loadPeriodBatchesButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.loadPeriodBatchesButton.Location = new Point(376, 0);
        this.loadPeriodBatchesButton.Name = ResourceStrings.Lookup(507096948);
        this.loadPeriodBatchesButton.Size = new Size(125, 24);
        this.loadPeriodBatchesButton.TabIndex = 161;
        this.loadPeriodBatchesButton.Text = ResourceStrings.Lookup(507096953);
        this.loadPeriodBatchesButton.UseVisualStyleBackColor = true;
        this.loadPeriodBatchesButton.Click += new EventHandler(this.OnLoadPeriodBatchesClick);
        this.batchesGrid.AllowUserToAddRows = false;
        this.batchesGrid.AllowUserToDeleteRows = false;
        this.batchesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.batchesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.batchesGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            this.batchIdColumn,
            this.batchColumn2,
            this.batchColumn3,
            this.batchColumn4,
            this.batchColumn5,
            this.batchColumn6,
            this.batchColumn7,
            this.batchColumn8,
            this.batchColumn9,
            this.batchColumn10,
            this.batchColumn11,
            this.batchColumn12,
            this.batchColumn13,
            this.batchColumn14,
            this.batchColumn15
        });
        this.batchesGrid.Location = new Point(3, 29);
        this.batchesGrid.Name = ResourceStrings.Lookup(507096962);
        this.batchesGrid.ReadOnly = true;
        this.batchesGrid.RightToLeft = RightToLeft.Yes;
        this.batchesGrid.RowHeadersWidth = 5;
        this.batchesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.batchesGrid.Size = new Size(1130, 118);
        this.batchesGrid.TabIndex = 2;
        this.batchesGrid.CellClick += new DataGridViewCellEventHandler(this.OnBatchesGridCellClick);
        this.batchIdColumn.DataPropertyName = ResourceStrings.Lookup(507097015);
        this.batchIdColumn.HeaderText = ResourceStrings.Lookup(507049941);
        this.batchIdColumn.Name = ResourceStrings.Lookup(507011897);
        this.batchIdColumn.ReadOnly = true;
        this.batchIdColumn.Width = 40;
        this.batchColumn2.DataPropertyName = ResourceStrings.Lookup(507010106);
        this.batchColumn2.HeaderText = ResourceStrings.Lookup(507096997);
        this.batchColumn2.Name = ResourceStrings.Lookup(506993162);
        this.batchColumn2.ReadOnly = true;
        this.batchColumn2.Width = 80;
        this.batchColumn3.DataPropertyName = ResourceStrings.Lookup(506988526);
        this.batchColumn3.HeaderText = ResourceStrings.Lookup(507032264);
        this.batchColumn3.Name = ResourceStrings.Lookup(507097054);
        this.batchColumn3.ReadOnly = true;
        this.batchColumn4.DataPropertyName = ResourceStrings.Lookup(507097024);
        this.batchColumn4.HeaderText = ResourceStrings.Lookup(507097072);
        this.batchColumn4.Name = ResourceStrings.Lookup(507097057);
        this.batchColumn4.ReadOnly = true;
        this.batchColumn5.DataPropertyName = ResourceStrings.Lookup(507096595);
        batchColumn5Style.Format = ResourceStrings.Lookup(507007162);
        batchColumn5Style.NullValue = null;
        this.batchColumn5.DefaultCellStyle = batchColumn5Style;
        this.batchColumn5.HeaderText = ResourceStrings.Lookup(507096578);
        this.batchColumn5.Name = ResourceStrings.Lookup(507096611);
        this.batchColumn5.ReadOnly = true;
        this.batchColumn5.Width = 80;
        this.batchColumn6.DataPropertyName = ResourceStrings.Lookup(507096661);
        batchColumn6Style.Format = ResourceStrings.Lookup(507093355);
        batchColumn6Style.NullValue = null;
        this.batchColumn6.DefaultCellStyle = batchColumn6Style;
        this.batchColumn6.HeaderText = ResourceStrings.Lookup(507096644);
        this.batchColumn6.Name = ResourceStrings.Lookup(507096697);
        this.batchColumn6.ReadOnly = true;
        this.batchColumn6.Width = 70;
        this.batchColumn7.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.batchColumn7.HeaderText = ResourceStrings.Lookup(507096683);
        this.batchColumn7.Name = ResourceStrings.Lookup(507096714);
        this.batchColumn7.ReadOnly = true;
        this.batchColumn8.DataPropertyName = ResourceStrings.Lookup(506988020);
        batchColumn8Style.Format = ResourceStrings.Lookup(506987608);
        batchColumn8Style.NullValue = null;
        this.batchColumn8.DefaultCellStyle = batchColumn8Style;
        this.batchColumn8.HeaderText = ResourceStrings.Lookup(507096764);
        this.batchColumn8.Name = ResourceStrings.Lookup(507096799);
        this.batchColumn8.ReadOnly = true;
        this.batchColumn8.Visible = false;
        this.batchColumn8.Width = 80;
        this.batchColumn9.DataPropertyName = ResourceStrings.Lookup(507096782);
        this.batchColumn9.HeaderText = ResourceStrings.Lookup(507096816);
        this.batchColumn9.Name = ResourceStrings.Lookup(507096782);
        this.batchColumn9.ReadOnly = true;
        this.batchColumn9.Visible = false;
        this.batchColumn9.Width = 90;
        this.batchColumn10.DataPropertyName = ResourceStrings.Lookup(507096813);
        this.batchColumn10.HeaderText = ResourceStrings.Lookup(507096350);
        this.batchColumn10.Name = ResourceStrings.Lookup(507096371);
        this.batchColumn10.ReadOnly = true;
        this.batchColumn10.Visible = false;
        this.batchColumn10.Width = 80;
        this.batchColumn11.DataPropertyName = ResourceStrings.Lookup(507096357);
        this.batchColumn11.HeaderText = ResourceStrings.Lookup(507096357);
        this.batchColumn11.Name = ResourceStrings.Lookup(507096357);
        this.batchColumn11.ReadOnly = true;
        this.batchColumn11.Visible = false;
        this.batchColumn12.DataPropertyName = ResourceStrings.Lookup(507096407);
        batchColumn12Style.Format = ResourceStrings.Lookup(507007162);
        batchColumn12Style.NullValue = null;
        this.batchColumn12.DefaultCellStyle = batchColumn12Style;
        this.batchColumn12.HeaderText = ResourceStrings.Lookup(507096391);
        this.batchColumn12.Name = ResourceStrings.Lookup(507096420);
        this.batchColumn12.ReadOnly = true;
        this.batchColumn12.Width = 80;
        this.batchColumn13.DataPropertyName = ResourceStrings.Lookup(507096471);
        batchColumn13Style.Format = ResourceStrings.Lookup(507093355);
        batchColumn13Style.NullValue = null;
        this.batchColumn13.DefaultCellStyle = batchColumn13Style;
        this.batchColumn13.HeaderText = ResourceStrings.Lookup(507096455);
        this.batchColumn13.Name = ResourceStrings.Lookup(507096504);
        this.batchColumn13.ReadOnly = true;
        this.batchColumn13.Width = 70;
        this.batchColumn14.DataPropertyName = ResourceStrings.Lookup(507096491);
        this.batchColumn14.HeaderText = ResourceStrings.Lookup(507096538);
        this.batchColumn14.Name = ResourceStrings.Lookup(507096573);
        this.batchColumn14.ReadOnly = true;
        this.batchColumn14.Visible = false;
        this.batchColumn15.DataPropertyName = ResourceStrings.Lookup(507114950);
        this.batchColumn15.HeaderText = ResourceStrings.Lookup(507096556);
        this.batchColumn15.Name = ResourceStrings.Lookup(507096071);
        this.batchColumn15.ReadOnly = true;
        this.batchColumn15.Resizable = DataGridViewTriState.True;
        this.batchColumn15.SortMode = DataGridViewColumnSortMode.Automatic;
        this.batchColumn15.Width = 90;
        this.searchBatchesButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.searchBatchesButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.searchBatchesButton.Location = new Point(582, 3);
        this.searchBatchesButton.Name = ResourceStrings.Lookup(507096118);
        this.searchBatchesButton.RightToLeft = RightToLeft.No;
        this.searchBatchesButton.Size = new Size(53, 24);
        this.searchBatchesButton.TabIndex = 52;
        this.searchBatchesButton.Text = ResourceStrings.Lookup(507007057);
        this.searchBatchesButton.UseVisualStyleBackColor = true;
        this.searchBatchesButton.Click += new EventHandler(this.OnSearchBatchesClick);
        this.batchFromPicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.batchFromPicker.Location = new Point(828, 4);
        this.batchFromPicker.Name = ResourceStrings.Lookup(507096103);
        this.batchFromPicker.RightToLeft = RightToLeft.Yes;
        this.batchFromPicker.RightToLeftLayout = true;
        this.batchFromPicker.Size = new Size(150, 20);
        this.batchFromPicker.TabIndex = 15;
        this.batchToLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.batchToLabel.AutoSize = true;
        this.batchToLabel.BackColor = Color.Transparent;
        this.batchToLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.batchToLabel.Location = new Point(795, 8);
        this.batchToLabel.Name = ResourceStrings.Lookup(507005180);
        this.batchToLabel.Size = new Size(30, 13);
        this.batchToLabel.TabIndex = 18;
        this.batchToLabel.Text = ResourceStrings.Lookup(507072853);
        this.batchPeriodLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.batchPeriodLabel.AutoSize = true;
        this.batchPeriodLabel.BackColor = Color.Transparent;
        this.batchPeriodLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.batchPeriodLabel.Location = new Point(1022, 8);
        this.batchPeriodLabel.Name = ResourceStrings.Lookup(507003195);
        this.batchPeriodLabel.Size = new Size(52, 13);
        this.batchPeriodLabel.TabIndex = 56;
        this.batchPeriodLabel.Text = ResourceStrings.Lookup(507096145);
        this.batchToPicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.batchToPicker.Location = new Point(638, 4);
        this.batchToPicker.Name = ResourceStrings.Lookup(507096138);
        this.batchToPicker.RightToLeft = RightToLeft.Yes;
        this.batchToPicker.RightToLeftLayout = true;
        this.batchToPicker.Size = new Size(151, 20);
        this.batchToPicker.TabIndex = 16;
        this.batchFromLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.batchFromLabel.AutoSize = true;
        this.batchFromLabel.BackColor = Color.Transparent;
        this.batchFromLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.batchFromLabel.Location = new Point(984, 8);
        this.batchFromLabel.Name = ResourceStrings.Lookup(507003249);
        this.batchFromLabel.Size = new Size(26, 13);
        this.batchFromLabel.TabIndex = 17;
        this.batchFromLabel.Text = ResourceStrings.Lookup(507072836);
        this.orderPeriodLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.orderPeriodLabel.AutoSize = true;
        this.orderPeriodLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.orderPeriodLabel.Location = new Point(567, 157);
        this.orderPeriodLabel.Name = ResourceStrings.Lookup(507003240);
        this.orderPeriodLabel.Size = new Size(147, 13);
        this.orderPeriodLabel.TabIndex = 62;
        this.orderPeriodLabel.Text = ResourceStrings.Lookup(507096164);
        this.searchOrdersButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.searchOrdersButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.searchOrdersButton.Location = new Point(128, 150);
        this.searchOrdersButton.Name = ResourceStrings.Lookup(507007410);
        this.searchOrdersButton.RightToLeft = RightToLeft.No;
        this.searchOrdersButton.Size = new Size(53, 26);
        this.searchOrdersButton.TabIndex = 60;
        this.searchOrdersButton.Text = ResourceStrings.Lookup(507007057);
        this.searchOrdersButton.UseVisualStyleBackColor = true;
        this.searchOrdersButton.Click += new EventHandler(this.OnSearchOrdersClick);
        this.toLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.toLabel.AutoSize = true;
        this.toLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.toLabel.Location = new Point(348, 157);
        this.toLabel.Name = ResourceStrings.Lookup(507007871);
        this.toLabel.Size = new Size(30, 13);
        this.toLabel.TabIndex = 59;
        this.toLabel.Text = ResourceStrings.Lookup(507072853);
        this.fromPicker.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.fromPicker.Location = new Point(380, 153);
        this.fromPicker.Name = ResourceStrings.Lookup(507096255);
        this.fromPicker.RightToLeft = RightToLeft.Yes;
        this.fromPicker.RightToLeftLayout = true;
        this.fromPicker.Size = new Size(151, 20);
        this.fromPicker.TabIndex = 57;
        this.fromLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.fromLabel.AutoSize = true;
        this.fromLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.fromLabel.Location = new Point(535, 157);
        this.fromLabel.Name = ResourceStrings.Lookup(507005370);
        this.fromLabel.Size = new Size(26, 13);
        this.fromLabel.TabIndex = 58;
        this.fromLabel.Text = ResourceStrings.Lookup(507072836);
        this.toPicker.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.toPicker.Location = new Point(187, 153);
        this.toPicker.Name = ResourceStrings.Lookup(507096228);
        this.toPicker.RightToLeft = RightToLeft.Yes;
        this.toPicker.RightToLeftLayout = true;
        this.toPicker.Size = new Size(150, 20);
        this.toPicker.TabIndex = 56;
        this.partyOrdersButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.partyOrdersButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.partyOrdersButton.Location = new Point(720, 150);
        this.partyOrdersButton.Name = ResourceStrings.Lookup(507072963);
        this.partyOrdersButton.Size = new Size(193, 26);
        this.partyOrdersButton.TabIndex = 63;
        this.partyOrdersButton.Text = ResourceStrings.Lookup(507093252);
        this.partyOrdersButton.UseVisualStyleBackColor = true;
        this.partyOrdersButton.Click += new EventHandler(this.OnPartyOrdersClick);
        this.filterPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.filterPanel.BackColor = Color.Transparent;
        this.filterPanel.BorderStyle = BorderStyle.FixedSingle;
        this.filterPanel.Controls.Add(this.filterStatusLabel);
        this.filterPanel.Controls.Add(this.loadPeriodBatchesButton);
        this.filterPanel.Controls.Add(this.partyOrdersButton);
        this.filterPanel.Controls.Add(this.batchesGrid);
        this.filterPanel.Controls.Add(this.orderPeriodLabel);
        this.filterPanel.Controls.Add(this.batchToPicker);
        this.filterPanel.Controls.Add(this.searchOrdersButton);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Controls.Add(this.searchBatchesButton);
        this.filterPanel.Controls.Add(this.batchPeriodLabel);
        this.filterPanel.Controls.Add(this.fromPicker);
        this.filterPanel.Controls.Add(this.batchFromLabel);
        this.filterPanel.Controls.Add(this.batchToLabel);
        this.filterPanel.Controls.Add(this.fromLabel);
        this.filterPanel.Controls.Add(this.batchFromPicker);
        this.filterPanel.Controls.Add(this.toPicker);
        this.filterPanel.Location = new Point(45, 83);
        this.filterPanel.Name = ResourceStrings.Lookup(507007390);
        this.filterPanel.Size = new Size(1138, 181);
        this.filterPanel.TabIndex = 162;
        this.filterStatusLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.filterStatusLabel.AutoSize = true;
        this.filterStatusLabel.BackColor = Color.Transparent;
        this.filterStatusLabel.BorderStyle = BorderStyle.FixedSingle;
        this.filterStatusLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.filterStatusLabel.Location = new Point(944, 163);
        this.filterStatusLabel.Name = ResourceStrings.Lookup(507010528);
        this.filterStatusLabel.Size = new Size(19, 15);
        this.filterStatusLabel.TabIndex = 185;
        this.filterStatusLabel.Text = ResourceStrings.Lookup(506994589);
        this.yearLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.yearLabel.AutoSize = true;
        this.yearLabel.BackColor = Color.Transparent;
        this.yearLabel.ImeMode = ImeMode.NoControl;
        this.yearLabel.Location = new Point(998, 454);
        this.yearLabel.Name = ResourceStrings.Lookup(507003645);
        this.yearLabel.Size = new Size(53, 13);
        this.yearLabel.TabIndex = 186;
        this.yearLabel.Text = ResourceStrings.Lookup(507096237);
        this.yearTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.yearTextBox.Location = new Point(807, 451);
        this.yearTextBox.Name = ResourceStrings.Lookup(506987548);
        this.yearTextBox.ReadOnly = true;
        this.yearTextBox.Size = new Size(185, 20);
        this.yearTextBox.TabIndex = 185;
        this.yearTextBox.TextAlign = HorizontalAlignment.Center;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1206, 605);
        this.Controls.Add(this.yearLabel);
        this.Controls.Add(this.yearTextBox);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.partyTypeComboBox);
        this.Controls.Add(this.partyIdComboBox);
        this.Controls.Add(this.partyTypeLabel);
        this.Controls.Add(this.branchLabel);
        this.Controls.Add(this.branchIdComboBox);
        this.Controls.Add(this.branchNameComboBox);
        this.Controls.Add(this.detailsGrid);
        this.Controls.Add(this.customerNameLabel);
        this.Controls.Add(this.customerNameTextBox);
        this.Controls.Add(this.customerIdLabel);
        this.Controls.Add(this.customerIdTextBox);
        this.Controls.Add(this.invoiceBranchLabel);
        this.Controls.Add(this.invoiceBranchTextBox);
        this.Controls.Add(this.totalsPanel);
        this.Controls.Add(this.invoiceNumberLabel);
        this.Controls.Add(this.invoiceNumberTextBox);
        this.Controls.Add(this.countLabel);
        this.Controls.Add(this.countCaptionLabel);
        this.Controls.Add(this.ordersGrid);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.partyNameComboBox);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507096270);
        this.Text = ResourceStrings.Lookup(507093289);
        this.Load += new EventHandler(this.OnFormLoad);
        this.Paint += new PaintEventHandler(this.OnFormPaint);
        this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new EventHandler(this.OnFormResize);
        ((System.ComponentModel.ISupportInitialize) this.ordersGrid).EndInit();
        this.totalsPanel.ResumeLayout(false);
        this.totalsPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) this.detailsGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.batchesGrid).EndInit();
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
