/*
 * Shows a sales report screen: the user picks a branch and, optionally, a date range, then
 * searches, and the matching invoices fill invoicesGrid. Entering a row there loads that invoice's
 * lines, header fields and summary into the other grids and text boxes. The selected invoice
 * number is kept in currentInvoiceNo, which Invoice_Info sets and Clear_All resets to 0; print,
 * edit and delete act only while it is non-zero. Deleting checks the invoice status and then
 * CheckQuantities, and on success clears the details and reruns the search. Column visibility and
 * headers are set from runtime flags and settings at construction and load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.Sql;

public sealed class OrdersForm : Form
{
    //##################################################
    #region Constructor

    public OrdersForm()
    {
        // InitializeComponent must run first, because it creates the combo boxes and wires B_Up
        // and B_Down, so the loop and the SelectedIndex assignment below work on live controls
        // with their handlers attached.
        InitializeComponent();
        ItemRecord2[] cs;
        ItemRepository2 pw = new ItemRepository2();
        cs = pw.GetAllItems();
        // Names and ids are added in the same order, so index i in branchNameComboBox and
        // branchIdComboBox refers to the same record; B_Up and B_Down rely on this.
        foreach (ItemRecord2 item in cs)
        {
            branchNameComboBox.Items.Add(item.Name);
            branchIdComboBox.Items.Add(item.Id);
        }
        // With Orientation 0 the branch picker is hidden and the first record is chosen. Setting
        // SelectedIndex raises SelectedIndexChanged, so B_Up copies index 0 into branchIdComboBox.
        // This needs at least one record, since index 0 on an empty list throws. In the other case
        // the id box text is set directly from the current level.
        if (ConfigLoader.Options.Orientation == 0)
        {
            branchNameComboBox.Visible = false;
            branchLabel.Visible = false;
            branchNameComboBox.SelectedIndex = 0;
        }
        else
            branchIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        // Runs after the grids exist, because it hides columns and rewrites headers by looking
        // them up by column Name.
        Control_Language();
    }
    #endregion

    //##################################################
    #region Fucntion

    //#################################################
    private void Control_Language()
    {
        if (RuntimeFlags.IsBasicLevel())
        {
            itemsGrid.Columns[ResourceStrings.Lookup(507016737)].Visible = false;
        }
        if (RuntimeFlags.IsNotLocked())
        {
            itemsGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }

        // Offline hides the column that Invoice_Info fills with the unit only for IsFree lines.
        // Online keeps that column and takes its header from RuntimeFlags.hit.
        if (RuntimeFlags.IsOffline())
        {
            itemsGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            itemsGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
        }

        if (ConfigLoader.Options.ShowWebsite) expireDateColumn.HeaderText = RuntimeFlags.ErrorText;

    }
    #endregion


    //##################################################
    #region Locally Events
    private void OrdersForm_Paint(object sender, PaintEventArgs e)
    {
        // Any exception while painting is swallowed, so a failure leaves the background unpainted
        // instead of stopping the form.
        try
        {
            float MyPos = 0F;
            float change = 0F;
            // The gradient runs from the bottom edge (the start point) up to the top. The two
            // Color.Red endpoints are replaced once InterpolationColors is set.
            LinearGradientBrush br = new LinearGradientBrush(
                    new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend cBlend = new ColorBlend();
            cBlend.Colors = new Color[] { RuntimeFlags.DangerBackColor, RuntimeFlags.DangerBorderColor, RuntimeFlags.DangerForeColor };
            // ColorBlend needs one position per color, starting at 0 and ending at 1; three colors
            // need three positions.
            cBlend.Positions = new float[] { 0, MyPos, 1 };
            br.InterpolationColors = cBlend;
            e.Graphics.FillRectangle(br, this.ClientRectangle);
            br.Dispose();
            MyPos += change;
            if (MyPos > 1 || MyPos < 0)
                change = -change;
        }
        catch { }
    }

    private void OrdersForm_Resize(object sender, EventArgs e)
    {
        // Centers the title horizontally. For example, a width of 1123 and a 449-wide title give
        // Left = 337. Invalidate repaints the gradient for the new size.
        this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
        this.Invalidate();
    }

    private void OrdersForm_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        // In any mode except 1, edit and delete both follow one setting; in mode 1 they keep their
        // designer state, which is enabled.
        if (ItemGateway.GetMode() != 1)
        {
            editButton.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507449709));
            deleteButton.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507449709));
        }
        // Checking and then unchecking raises CheckedChanged twice. The second call runs
        // cb_Chk_Change with the box cleared, so the date pickers start disabled. Setting false
        // alone would raise nothing, because the box starts unchecked.
        byDateCheckBox.Checked = true;
        byDateCheckBox.Checked = false;
        if (AppState.Settings.HideProfit)
        {
            profitColumn.Visible = false;
            totalColumn.Visible = false;
        }
    }

    #endregion

    //##################################################
    #region Data

    private void du_Invoice_Sales()
    {
        // A reversed range is swapped and then widened to whole days. For example, from 5th 14:30
        // and to 3rd 09:00 become from 3rd 00:00:00 and to 5th 23:59:59. Writing the values back
        // into the pickers shows the user the range actually searched.
        if (this.fromDatePicker.Value > this.toDatePicker.Value)
        {
            DateTime mDate = this.toDatePicker.Value;
            this.toDatePicker.Value = this.fromDatePicker.Value;
            this.fromDatePicker.Value = mDate;
        }
        this.fromDatePicker.Value = this.fromDatePicker.Value.Date;
        this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        // int.Parse throws FormatException if the id box text is not a number, and this happens
        // before anything is cleared.
        int Branch_no = int.Parse(branchIdComboBox.Text);
        // Clearing first drops the previous invoice's details and resets currentInvoiceNo, so the
        // buttons stop acting on an invoice from the old list.
        Clear_All();
        ReportDataAccess2 er = new ReportDataAccess2();
        // The from value is already midnight and the to value keeps 23:59:59. The checkbox state
        // goes to LoadReportData as its last argument.
        invoicesGrid.DataSource = er.LoadReportData(Branch_no, this.fromDatePicker.Value.Date, this.toDatePicker.Value, this.byDateCheckBox.Checked).Tables[0];
    }


    private void Clear_All()
    {
        ReportDataAccess2 oh = new ReportDataAccess2();
        this.itemsGrid.Rows.Clear();
        // Passes -1 as the invoice id, whereas Invoice_Info passes the real invoice number to the
        // same call.
        this.summaryGrid.DataSource = oh.LoadDataSet(-1).Tables[0];
        this.cashierBranchTextBox.ResetText();
        this.cashierNameTextBox.ResetText();
        this.sellerBranchTextBox.ResetText();
        this.sellerNameTextBox.ResetText();
        this.salesTypeTextBox.ResetText();
        this.invoiceNumberTextBox.ResetText();
        this.invoiceDateTextBox.ResetText();
        this.remarksTextBox.ResetText();
        // 0 means no invoice is selected; print, edit and delete do nothing while it is 0.
        this.currentInvoiceNo = 0;
    }

    #endregion
    //##################################################
    #region UI Events

    private void cb_Chk_Change(object sender, EventArgs e)
    {
        if (this.byDateCheckBox.Checked)
        {
            this.fromDatePicker.Enabled = true;
            this.toDatePicker.Enabled = true;
        }
        else
        {
            this.fromDatePicker.Enabled = false;
            this.toDatePicker.Enabled = false;
        }
    }

    private void searchButton_Click(object sender, EventArgs e)
    {
        du_Invoice_Sales();
    }

    private void invoicesGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        // Header cells report index -1 and are skipped. Entering any cell of a row reloads that
        // row's invoice, so moving across cells within one row repeats the load.
        if (e.ColumnIndex != -1 && e.RowIndex != -1)
        {
            int invoice = int.Parse(invoicesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507008801)].Value.ToString());

            Invoice_Info(invoice);
        }




    }
    #endregion
    //##################################################
    #region Menu Events
    //##################
    private int currentInvoiceNo = 0;

    private void Invoice_Info(int invoice)
    {
        // Set first, because print, edit and delete read this field to decide which invoice to act
        // on.
        currentInvoiceNo = invoice;
        ReportDataAccess2 oh = new ReportDataAccess2();
        ScheduleHeader sh;
        sh = new ScheduleHeader();
        // sh is filled through the out parameter. The returned lines feed itemsGrid and the header
        // feeds the text boxes.
        ScheduleDetail[] ms = oh.LoadHeaderAndDetails(invoice, out sh);
        this.itemsGrid.Rows.Clear();

        foreach (ScheduleDetail item in ms)
        {
            // AllowUserToAddRows is false, so there is no placeholder row and the count before Add
            // is the index of the new row. With 2 rows, ind is 2 and Rows.Add creates row 2.
            int ind = itemsGrid.Rows.Count;

            itemsGrid.Rows.Add();
            itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507017098)].Value = item.LineId.ToString();
            itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507017153)].Value = item.ItemId.ToString();
            itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507017214)].Value = item.Barcode.ToString();
            itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507017185)].Value = item.Description.ToString();
            itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507017170)].Value = item.Quantity.ToString();
            itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507018656)].Value = item.UnitPrice.ToString();
            // The line total is UnitPrice × Quantity rounded to 2 places; for example, 1.5 × 3
            // shows as 4.5.
            itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(item.UnitPrice * item.Quantity, 2).ToString();
            itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507016783)].Value = item.Discount.ToString();
            itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507016811)].Value = item.IsFree;
            // Only IsFree lines get a unit value; other lines leave that cell empty.
            if (item.IsFree)
                itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507016830)].Value = item.Unit.ToString();
            itemsGrid.Rows[ind].Cells[ResourceStrings.Lookup(507017145)].Value = item.TaxId.ToString();
        }
        this.invoiceDateTextBox.Text = sh.ReceiptDate.ToShortDateString();
        this.remarksTextBox.Text = sh.Memo;
        this.invoiceNumberTextBox.Text = sh.ReceiptId.ToString();
        ItemRepository2 bs = new ItemRepository2();
        AccountLookup id = new AccountLookup();
        // sh.Count and sh.Terms are account ids. Each one is looked up for its account name and
        // its GroupId, and the GroupId is looked up in ItemRepository2, the source of the branch
        // list, to get the branch name. Count fills the cashier boxes and Terms fills the seller
        // boxes.
        this.cashierBranchTextBox.Text = bs.GetById(id.GetById(sh.Count).GroupId).Name.ToString();
        this.cashierNameTextBox.Text = id.GetById(sh.Count).AccountName.ToString();
        this.sellerBranchTextBox.Text = bs.GetById(id.GetById(sh.Terms).GroupId).Name.ToString();
        this.sellerNameTextBox.Text = id.GetById(sh.Terms).AccountName.ToString();
        if (sh.IsVoided)
            this.salesTypeTextBox.Text = ResourceStrings.Lookup(507137406);
        else
            this.salesTypeTextBox.Text = ResourceStrings.Lookup(507137459);
        // The summary grid is bound last, to the table for this invoice.
        this.summaryGrid.DataSource = oh.LoadDataSet(invoice).Tables[0];

    }


    private void editButton_Click(object sender, EventArgs e)
    {
        if (this.currentInvoiceNo != 0)
        {
            ReportDataAccess2 oh = new ReportDataAccess2();

            // GetStatus false allows editing, and the invoice opens in OrderEntryForm2, handed to
            // MainForm6.QueueChildForm. True shows a message instead.
            if (!oh.GetStatus(this.currentInvoiceNo))
            {
                OrderEntryForm2 er = new OrderEntryForm2(this.currentInvoiceNo);
                MainForm6.QueueChildForm(er);
            }
            else
                MessageBox.Show(ResourceStrings.Lookup(507449728));
        }
    }

    private void deleteButton_Click(object sender, EventArgs e)
    {
        if (this.currentInvoiceNo != 0)
        {
            // The confirmation text is a looked-up prefix followed by the invoice number shown in
            // its box.
            if (MessageBox.Show(ResourceStrings.Lookup(507449829) + this.invoiceNumberTextBox.Text, ResourceStrings.Lookup(507049827),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ReportDataAccess2 oh = new ReportDataAccess2();

                if (!oh.GetStatus(this.currentInvoiceNo))
                {
                    // Deletion goes ahead only if CheckQuantities passes; on failure it has
                    // already shown its own message.
                    if (this.CheckQuantities())
                    {
                        ReportDataAccess2 dataAccess = new ReportDataAccess2();
                        dataAccess.DeleteRecord(this.currentInvoiceNo);
                        // After deleting, the details are cleared and the search is rerun with the
                        // current filters, so the deleted invoice leaves the list.
                        // du_Invoice_Sales clears again before it loads.
                        this.Clear_All();
                        this.du_Invoice_Sales();
                    }
                }
                else
                    MessageBox.Show(ResourceStrings.Lookup(507449404));
            }
        }
    }

    /// <summary>
    /// Check every line of the current invoice before deleting it. The first failing line shows a
    /// message and returns false, and nothing is deleted. Option01 bypasses the whole check.
    /// </summary>
    private bool CheckQuantities()
    {
        if (AppState.Settings.Option01)
            return true;
        ReportDataAccess2 oh = new ReportDataAccess2();
        // Lines come from LoadSummaryDetails. The header from LoadHeaderAndDetails supplies Terms,
        // Count and IsVoided.
        ScheduleDetail[] ms = oh.LoadSummaryDetails(currentInvoiceNo);
        ScheduleHeader sh;
        sh = new ScheduleHeader();
        ScheduleDetail[] ms_new = oh.LoadHeaderAndDetails(this.currentInvoiceNo, out sh);
        PriceCalculator mk = new PriceCalculator();
        foreach (ScheduleDetail item in ms)
        {
            int unit_no = 0;
            // unit_no stays 0 unless the line IsFree, in which case GetLinkedKey maps LineId and
            // Unit to a key.
            if (item.IsFree)
            {
                unit_no = mk.GetLinkedKey(item.LineId, item.Unit);
            }

            double command_qu = 0;
            // UseItemRate picks the variant that also takes ItemId. Both read the figure for the
            // Terms account.
            if (!ConfigLoader.Options.UseItemRate)
                command_qu = mk.GetWeightedRate(item.LineId, sh.Terms, unit_no);
            else
                command_qu = mk.GetWeightedRateWithDepth(item.LineId, sh.Terms, unit_no, item.ItemId);

            double old_qu = 0;
            double new_qu = item.Quantity;

            double take_qu = 0;
            double return_qu = 0;

            // With old_qu at 0, this is command_qu + Quantity. A rate of -5 and a quantity of 3
            // give -2, which fails below; a rate of 2 gives 5, which passes.
            double new_command = command_qu + new_qu - old_qu;

            double take_command = 0;
            // Only voided invoices also check the Count account: take_qu = take_command −
            // Quantity, so 2 − 3 = −1 fails and 4 − 3 = 1 passes.
            if (sh.IsVoided)
            {
                if (!ConfigLoader.Options.UseItemRate)
                    take_command = mk.GetWeightedRate(item.LineId, sh.Count, unit_no);
                else
                    take_command = mk.GetWeightedRateWithDepth(item.LineId, sh.Count, unit_no, item.ItemId);
                take_qu = take_command - new_qu + return_qu;
            }


            // Checking stops at the first failing line, and the message names that line through
            // GetStringValueById.
            if (new_command < 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507137226) + mk.GetStringValueById(item.LineId) + ResourceStrings.Lookup(507015772));
                return false;
            }
            if (sh.IsVoided && (take_qu < 0))
            {
                MessageBox.Show(ResourceStrings.Lookup(507320416) + mk.GetStringValueById(item.LineId) + ResourceStrings.Lookup(507015772));
                return false;
            }

        }
        return true;
    }

    private void printButton_Click(object sender, EventArgs e)
    {
        if (this.currentInvoiceNo != 0)
        {
            ReportDataAccess2 oh = new ReportDataAccess2();

            string add_print = String.Empty;

            // The extra print text is built from the on-screen labels and boxes. It holds the
            // seller branch (only if that box is visible), the seller name, a second looked-up
            // string, then the cashier branch (if visible) and the cashier name, with the parts
            // joined by the same looked-up separator.
            if (this.sellerBranchTextBox.Visible)
                add_print = add_print + sellerLabel.Text + ResourceStrings.Lookup(507008502) + this.sellerBranchTextBox.Text;
            add_print = add_print + ResourceStrings.Lookup(507008502) + this.sellerNameLabel.Text + ResourceStrings.Lookup(507008502) + this.sellerNameTextBox.Text;

            add_print = add_print + ResourceStrings.Lookup(507008510);

            if (this.cashierBranchTextBox.Visible)
                add_print = add_print + cashierLabel.Text + ResourceStrings.Lookup(507008502) + this.cashierBranchTextBox.Text;
            add_print = add_print + ResourceStrings.Lookup(507008502) + this.cashierNameLabel.Text + ResourceStrings.Lookup(507008502) + this.cashierNameTextBox.Text;


            // ShowReport receives the invoice number and this assembled text.
            oh.ShowReport(this.currentInvoiceNo, add_print);
            return;
        }
    }



    private void B_Up(object sender, EventArgs e)
    {
        // Keeps the hidden id box at the same index as the name box, so du_Invoice_Sales parses
        // the id that belongs to the chosen name.
        this.branchIdComboBox.SelectedIndex = this.branchNameComboBox.SelectedIndex;
    }

    private void B_Down(object sender, EventArgs e)
    {
        // Mirror of B_Up: a change of index in the id box moves the name box to the same index.
        this.branchNameComboBox.SelectedIndex = this.branchIdComboBox.SelectedIndex;
    }

    #endregion

    #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is non-null; base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripPanel1 = new System.Windows.Forms.ToolStripPanel();
            this.toolStripPanel2 = new System.Windows.Forms.ToolStripPanel();
            this.toolStripPanel3 = new System.Windows.Forms.ToolStripPanel();
            this.toolStripPanel4 = new System.Windows.Forms.ToolStripPanel();
            this.toolStripContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.searchButton = new System.Windows.Forms.Button();
            this.byDateCheckBox = new System.Windows.Forms.CheckBox();
            this.fromLabel = new System.Windows.Forms.Label();
            this.toLabel = new System.Windows.Forms.Label();
            this.toDatePicker = new System.Windows.Forms.DateTimePicker();
            this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
            this.invoicesGrid = new System.Windows.Forms.DataGridView();
            this.invoiceNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksLabel = new System.Windows.Forms.Label();
            this.remarksTextBox = new System.Windows.Forms.TextBox();
            this.invoiceDateLabel = new System.Windows.Forms.Label();
            this.invoiceDateTextBox = new System.Windows.Forms.TextBox();
            this.invoiceNumberLabel = new System.Windows.Forms.Label();
            this.invoiceNumberTextBox = new System.Windows.Forms.TextBox();
            this.summaryGrid = new System.Windows.Forms.DataGridView();
            this.summaryNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.summaryAmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.summaryProfitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.summaryNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.detailsPanel = new System.Windows.Forms.Panel();
            this.salesTypeLabel = new System.Windows.Forms.Label();
            this.salesTypeTextBox = new System.Windows.Forms.TextBox();
            this.cashierNameLabel = new System.Windows.Forms.Label();
            this.cashierLabel = new System.Windows.Forms.Label();
            this.cashierNameTextBox = new System.Windows.Forms.TextBox();
            this.sellerLabel = new System.Windows.Forms.Label();
            this.cashierBranchTextBox = new System.Windows.Forms.TextBox();
            this.sellerNameLabel = new System.Windows.Forms.Label();
            this.sellerNameTextBox = new System.Windows.Forms.TextBox();
            this.sellerBranchTextBox = new System.Windows.Forms.TextBox();
            this.deleteButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.itemsGrid = new System.Windows.Forms.DataGridView();
            this.itemNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expireDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.returnQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitTransformColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.convertFactorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titleLabel = new System.Windows.Forms.Label();
            this.branchIdComboBox = new System.Windows.Forms.ComboBox();
            this.branchLabel = new System.Windows.Forms.Label();
            this.branchNameComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.detailsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripPanel1
            // 
            this.toolStripPanel1.Location = new System.Drawing.Point(0, 0);
            this.toolStripPanel1.Name = ResourceStrings.Lookup(507008095);
            this.toolStripPanel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolStripPanel1.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.toolStripPanel1.Size = new System.Drawing.Size(0, 0);
            // 
            // toolStripPanel2
            // 
            this.toolStripPanel2.Location = new System.Drawing.Point(0, 0);
            this.toolStripPanel2.Name = ResourceStrings.Lookup(507008114);
            this.toolStripPanel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolStripPanel2.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.toolStripPanel2.Size = new System.Drawing.Size(0, 0);
            // 
            // toolStripPanel3
            // 
            this.toolStripPanel3.Location = new System.Drawing.Point(0, 0);
            this.toolStripPanel3.Name = ResourceStrings.Lookup(507008106);
            this.toolStripPanel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolStripPanel3.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.toolStripPanel3.Size = new System.Drawing.Size(0, 0);
            // 
            // toolStripPanel4
            // 
            this.toolStripPanel4.Location = new System.Drawing.Point(0, 0);
            this.toolStripPanel4.Name = ResourceStrings.Lookup(507008128);
            this.toolStripPanel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolStripPanel4.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.toolStripPanel4.Size = new System.Drawing.Size(0, 0);
            // 
            // toolStripContentPanel
            // 
            this.toolStripContentPanel.Size = new System.Drawing.Size(150, 150);
            // 
            // searchButton
            // 
            this.searchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
            this.searchButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.searchButton.Location = new System.Drawing.Point(3, 1);
            this.searchButton.Name = ResourceStrings.Lookup(507007022);
            this.searchButton.Size = new System.Drawing.Size(53, 25);
            this.searchButton.TabIndex = 121;
            this.searchButton.Text = ResourceStrings.Lookup(507007057);
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // byDateCheckBox
            // 
            this.byDateCheckBox.AutoSize = true;
            this.byDateCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
            this.byDateCheckBox.Location = new System.Drawing.Point(413, 5);
            this.byDateCheckBox.Name = ResourceStrings.Lookup(507010693);
            this.byDateCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.byDateCheckBox.Size = new System.Drawing.Size(86, 17);
            this.byDateCheckBox.TabIndex = 120;
            this.byDateCheckBox.Text = ResourceStrings.Lookup(507010740);
            this.byDateCheckBox.UseVisualStyleBackColor = true;
            this.byDateCheckBox.CheckedChanged += new System.EventHandler(this.cb_Chk_Change);
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.BackColor = System.Drawing.Color.Transparent;
            this.fromLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
            this.fromLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.fromLabel.Location = new System.Drawing.Point(201, 8);
            this.fromLabel.Name = ResourceStrings.Lookup(507010775);
            this.fromLabel.Size = new System.Drawing.Size(33, 13);
            this.fromLabel.TabIndex = 108;
            this.fromLabel.Text = ResourceStrings.Lookup(507010776);
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.BackColor = System.Drawing.Color.Transparent;
            this.toLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
            this.toLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toLabel.Location = new System.Drawing.Point(382, 6);
            this.toLabel.Name = ResourceStrings.Lookup(507007096);
            this.toLabel.Size = new System.Drawing.Size(32, 13);
            this.toLabel.TabIndex = 107;
            this.toLabel.Text = ResourceStrings.Lookup(507010810);
            // 
            // toDatePicker
            // 
            this.toDatePicker.Location = new System.Drawing.Point(59, 3);
            this.toDatePicker.Name = ResourceStrings.Lookup(507010795);
            this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toDatePicker.RightToLeftLayout = true;
            this.toDatePicker.Size = new System.Drawing.Size(137, 20);
            this.toDatePicker.TabIndex = 106;
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.Location = new System.Drawing.Point(235, 3);
            this.fromDatePicker.Name = ResourceStrings.Lookup(507010330);
            this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDatePicker.RightToLeftLayout = true;
            this.fromDatePicker.Size = new System.Drawing.Size(142, 20);
            this.fromDatePicker.TabIndex = 105;
            // 
            // invoicesGrid
            // 
            this.invoicesGrid.AllowUserToAddRows = false;
            this.invoicesGrid.AllowUserToDeleteRows = false;
            this.invoicesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.invoicesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.invoicesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.invoiceNumberColumn,
            this.invoiceDateColumn});
            this.invoicesGrid.Location = new System.Drawing.Point(878, 58);
            this.invoicesGrid.Name = ResourceStrings.Lookup(507008185);
            this.invoicesGrid.ReadOnly = true;
            this.invoicesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.invoicesGrid.RowHeadersWidth = 5;
            this.invoicesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.invoicesGrid.Size = new System.Drawing.Size(221, 483);
            this.invoicesGrid.TabIndex = 105;
            this.invoicesGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.invoicesGrid_CellEnter);
            // 
            // invoiceNumberColumn
            // 
            this.invoiceNumberColumn.DataPropertyName = ResourceStrings.Lookup(507008801);
            this.invoiceNumberColumn.HeaderText = ResourceStrings.Lookup(507007117);
            this.invoiceNumberColumn.Name = ResourceStrings.Lookup(507008801);
            this.invoiceNumberColumn.ReadOnly = true;
            // 
            // invoiceDateColumn
            // 
            this.invoiceDateColumn.DataPropertyName = ResourceStrings.Lookup(507007819);
            dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507007162);
            dataGridViewCellStyle1.NullValue = null;
            this.invoiceDateColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.invoiceDateColumn.HeaderText = ResourceStrings.Lookup(507007147);
            this.invoiceDateColumn.Name = ResourceStrings.Lookup(507007172);
            this.invoiceDateColumn.ReadOnly = true;
            this.invoiceDateColumn.Width = 75;
            // 
            // remarksLabel
            // 
            this.remarksLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.remarksLabel.AutoSize = true;
            this.remarksLabel.BackColor = System.Drawing.Color.Transparent;
            this.remarksLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
            this.remarksLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.remarksLabel.Location = new System.Drawing.Point(440, 6);
            this.remarksLabel.Name = ResourceStrings.Lookup(507007922);
            this.remarksLabel.Size = new System.Drawing.Size(53, 13);
            this.remarksLabel.TabIndex = 119;
            this.remarksLabel.Text = ResourceStrings.Lookup(507007908);
            // 
            // remarksTextBox
            // 
            this.remarksTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.remarksTextBox.Location = new System.Drawing.Point(96, 3);
            this.remarksTextBox.MaxLength = 255;
            this.remarksTextBox.Multiline = true;
            this.remarksTextBox.Name = ResourceStrings.Lookup(507007886);
            this.remarksTextBox.ReadOnly = true;
            this.remarksTextBox.Size = new System.Drawing.Size(338, 41);
            this.remarksTextBox.TabIndex = 110;
            this.remarksTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // invoiceDateLabel
            // 
            this.invoiceDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.invoiceDateLabel.AutoSize = true;
            this.invoiceDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.invoiceDateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invoiceDateLabel.Location = new System.Drawing.Point(754, 6);
            this.invoiceDateLabel.Name = ResourceStrings.Lookup(507007871);
            this.invoiceDateLabel.Size = new System.Drawing.Size(72, 13);
            this.invoiceDateLabel.TabIndex = 118;
            this.invoiceDateLabel.Text = ResourceStrings.Lookup(507007841);
            // 
            // invoiceDateTextBox
            // 
            this.invoiceDateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.invoiceDateTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.invoiceDateTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
            this.invoiceDateTextBox.Location = new System.Drawing.Point(674, 22);
            this.invoiceDateTextBox.Name = ResourceStrings.Lookup(507007819);
            this.invoiceDateTextBox.ReadOnly = true;
            this.invoiceDateTextBox.Size = new System.Drawing.Size(152, 22);
            this.invoiceDateTextBox.TabIndex = 108;
            this.invoiceDateTextBox.TabStop = false;
            this.invoiceDateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // invoiceNumberLabel
            // 
            this.invoiceNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.invoiceNumberLabel.AutoSize = true;
            this.invoiceNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.invoiceNumberLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invoiceNumberLabel.Location = new System.Drawing.Point(565, 6);
            this.invoiceNumberLabel.Name = ResourceStrings.Lookup(507007953);
            this.invoiceNumberLabel.Size = new System.Drawing.Size(92, 13);
            this.invoiceNumberLabel.TabIndex = 144;
            this.invoiceNumberLabel.Text = ResourceStrings.Lookup(507007937);
            // 
            // invoiceNumberTextBox
            // 
            this.invoiceNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.invoiceNumberTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.invoiceNumberTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
            this.invoiceNumberTextBox.Location = new System.Drawing.Point(505, 21);
            this.invoiceNumberTextBox.Name = ResourceStrings.Lookup(507007982);
            this.invoiceNumberTextBox.ReadOnly = true;
            this.invoiceNumberTextBox.Size = new System.Drawing.Size(152, 22);
            this.invoiceNumberTextBox.TabIndex = 143;
            this.invoiceNumberTextBox.TabStop = false;
            this.invoiceNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // summaryGrid
            // 
            this.summaryGrid.AllowUserToAddRows = false;
            this.summaryGrid.AllowUserToDeleteRows = false;
            this.summaryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.summaryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.summaryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.summaryNameColumn,
            this.summaryAmountColumn,
            this.summaryProfitColumn,
            this.summaryNumberColumn});
            this.summaryGrid.Location = new System.Drawing.Point(96, 47);
            this.summaryGrid.Name = ResourceStrings.Lookup(506988381);
            this.summaryGrid.ReadOnly = true;
            this.summaryGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.summaryGrid.RowHeadersWidth = 5;
            this.summaryGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.summaryGrid.Size = new System.Drawing.Size(397, 104);
            this.summaryGrid.TabIndex = 146;
            // 
            // summaryNameColumn
            // 
            this.summaryNameColumn.DataPropertyName = ResourceStrings.Lookup(506988400);
            dataGridViewCellStyle2.Format = ResourceStrings.Lookup(506987169);
            dataGridViewCellStyle2.NullValue = null;
            this.summaryNameColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.summaryNameColumn.HeaderText = ResourceStrings.Lookup(507007147);
            this.summaryNameColumn.Name = ResourceStrings.Lookup(506993278);
            this.summaryNameColumn.ReadOnly = true;
            this.summaryNameColumn.Width = 75;
            // 
            // summaryAmountColumn
            // 
            this.summaryAmountColumn.DataPropertyName = ResourceStrings.Lookup(506988384);
            dataGridViewCellStyle3.Format = ResourceStrings.Lookup(506988432);
            dataGridViewCellStyle3.NullValue = null;
            this.summaryAmountColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.summaryAmountColumn.HeaderText = ResourceStrings.Lookup(506988440);
            this.summaryAmountColumn.Name = ResourceStrings.Lookup(506988425);
            this.summaryAmountColumn.ReadOnly = true;
            this.summaryAmountColumn.Width = 70;
            // 
            // summaryProfitColumn
            // 
            this.summaryProfitColumn.DataPropertyName = ResourceStrings.Lookup(507009814);
            this.summaryProfitColumn.HeaderText = ResourceStrings.Lookup(506988502);
            this.summaryProfitColumn.Name = ResourceStrings.Lookup(506988481);
            this.summaryProfitColumn.ReadOnly = true;
            // 
            // summaryNumberColumn
            // 
            this.summaryNumberColumn.DataPropertyName = ResourceStrings.Lookup(506988526);
            this.summaryNumberColumn.HeaderText = ResourceStrings.Lookup(506988060);
            this.summaryNumberColumn.Name = ResourceStrings.Lookup(506988526);
            this.summaryNumberColumn.ReadOnly = true;
            // 
            // filterPanel
            // 
            this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filterPanel.BackColor = System.Drawing.Color.Transparent;
            this.filterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.filterPanel.Controls.Add(this.byDateCheckBox);
            this.filterPanel.Controls.Add(this.searchButton);
            this.filterPanel.Controls.Add(this.fromLabel);
            this.filterPanel.Controls.Add(this.toLabel);
            this.filterPanel.Controls.Add(this.toDatePicker);
            this.filterPanel.Controls.Add(this.fromDatePicker);
            this.filterPanel.Location = new System.Drawing.Point(359, 61);
            this.filterPanel.Name = ResourceStrings.Lookup(507010587);
            this.filterPanel.Size = new System.Drawing.Size(504, 31);
            this.filterPanel.TabIndex = 0;
            // 
            // detailsPanel
            // 
            this.detailsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsPanel.BackColor = System.Drawing.Color.Transparent;
            this.detailsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.detailsPanel.Controls.Add(this.salesTypeLabel);
            this.detailsPanel.Controls.Add(this.salesTypeTextBox);
            this.detailsPanel.Controls.Add(this.cashierNameLabel);
            this.detailsPanel.Controls.Add(this.cashierLabel);
            this.detailsPanel.Controls.Add(this.cashierNameTextBox);
            this.detailsPanel.Controls.Add(this.sellerLabel);
            this.detailsPanel.Controls.Add(this.cashierBranchTextBox);
            this.detailsPanel.Controls.Add(this.sellerNameLabel);
            this.detailsPanel.Controls.Add(this.sellerNameTextBox);
            this.detailsPanel.Controls.Add(this.sellerBranchTextBox);
            this.detailsPanel.Controls.Add(this.deleteButton);
            this.detailsPanel.Controls.Add(this.editButton);
            this.detailsPanel.Controls.Add(this.printButton);
            this.detailsPanel.Controls.Add(this.summaryGrid);
            this.detailsPanel.Controls.Add(this.invoiceNumberTextBox);
            this.detailsPanel.Controls.Add(this.invoiceNumberLabel);
            this.detailsPanel.Controls.Add(this.remarksLabel);
            this.detailsPanel.Controls.Add(this.remarksTextBox);
            this.detailsPanel.Controls.Add(this.invoiceDateLabel);
            this.detailsPanel.Controls.Add(this.invoiceDateTextBox);
            this.detailsPanel.Location = new System.Drawing.Point(27, 98);
            this.detailsPanel.Name = ResourceStrings.Lookup(507007390);
            this.detailsPanel.Size = new System.Drawing.Size(834, 161);
            this.detailsPanel.TabIndex = 147;
            // 
            // salesTypeLabel
            // 
            this.salesTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.salesTypeLabel.AutoSize = true;
            this.salesTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.salesTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.salesTypeLabel.Location = new System.Drawing.Point(749, 138);
            this.salesTypeLabel.Name = ResourceStrings.Lookup(507007306);
            this.salesTypeLabel.Size = new System.Drawing.Size(62, 13);
            this.salesTypeLabel.TabIndex = 156;
            this.salesTypeLabel.Text = ResourceStrings.Lookup(507007359);
            // 
            // salesTypeTextBox
            // 
            this.salesTypeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.salesTypeTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.salesTypeTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
            this.salesTypeTextBox.Location = new System.Drawing.Point(505, 134);
            this.salesTypeTextBox.Name = ResourceStrings.Lookup(507007326);
            this.salesTypeTextBox.ReadOnly = true;
            this.salesTypeTextBox.Size = new System.Drawing.Size(216, 22);
            this.salesTypeTextBox.TabIndex = 157;
            this.salesTypeTextBox.TabStop = false;
            this.salesTypeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cashierNameLabel
            // 
            this.cashierNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cashierNameLabel.AutoSize = true;
            this.cashierNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.cashierNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cashierNameLabel.Location = new System.Drawing.Point(596, 90);
            this.cashierNameLabel.Name = ResourceStrings.Lookup(507007237);
            this.cashierNameLabel.Size = new System.Drawing.Size(61, 13);
            this.cashierNameLabel.TabIndex = 150;
            this.cashierNameLabel.Text = ResourceStrings.Lookup(507137014);
            // 
            // cashierLabel
            // 
            this.cashierLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cashierLabel.AutoSize = true;
            this.cashierLabel.BackColor = System.Drawing.Color.Transparent;
            this.cashierLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
            this.cashierLabel.Location = new System.Drawing.Point(773, 90);
            this.cashierLabel.Name = ResourceStrings.Lookup(507007729);
            this.cashierLabel.Size = new System.Drawing.Size(53, 13);
            this.cashierLabel.TabIndex = 152;
            this.cashierLabel.Text = ResourceStrings.Lookup(507007726);
            // 
            // cashierNameTextBox
            // 
            this.cashierNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cashierNameTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cashierNameTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
            this.cashierNameTextBox.Location = new System.Drawing.Point(505, 107);
            this.cashierNameTextBox.Name = ResourceStrings.Lookup(506990293);
            this.cashierNameTextBox.ReadOnly = true;
            this.cashierNameTextBox.Size = new System.Drawing.Size(152, 22);
            this.cashierNameTextBox.TabIndex = 155;
            this.cashierNameTextBox.TabStop = false;
            this.cashierNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sellerLabel
            // 
            this.sellerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sellerLabel.AutoSize = true;
            this.sellerLabel.BackColor = System.Drawing.Color.Transparent;
            this.sellerLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
            this.sellerLabel.Location = new System.Drawing.Point(776, 49);
            this.sellerLabel.Name = ResourceStrings.Lookup(507007674);
            this.sellerLabel.Size = new System.Drawing.Size(50, 13);
            this.sellerLabel.TabIndex = 151;
            this.sellerLabel.Text = ResourceStrings.Lookup(507007656);
            // 
            // cashierBranchTextBox
            // 
            this.cashierBranchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cashierBranchTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cashierBranchTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
            this.cashierBranchTextBox.Location = new System.Drawing.Point(674, 108);
            this.cashierBranchTextBox.Name = ResourceStrings.Lookup(507007627);
            this.cashierBranchTextBox.ReadOnly = true;
            this.cashierBranchTextBox.Size = new System.Drawing.Size(152, 22);
            this.cashierBranchTextBox.TabIndex = 153;
            this.cashierBranchTextBox.TabStop = false;
            this.cashierBranchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sellerNameLabel
            // 
            this.sellerNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sellerNameLabel.AutoSize = true;
            this.sellerNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.sellerNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sellerNameLabel.Location = new System.Drawing.Point(596, 49);
            this.sellerNameLabel.Name = ResourceStrings.Lookup(507007603);
            this.sellerNameLabel.Size = new System.Drawing.Size(61, 13);
            this.sellerNameLabel.TabIndex = 149;
            this.sellerNameLabel.Text = ResourceStrings.Lookup(507136981);
            // 
            // sellerNameTextBox
            // 
            this.sellerNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sellerNameTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sellerNameTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
            this.sellerNameTextBox.Location = new System.Drawing.Point(505, 65);
            this.sellerNameTextBox.Name = ResourceStrings.Lookup(506990217);
            this.sellerNameTextBox.ReadOnly = true;
            this.sellerNameTextBox.Size = new System.Drawing.Size(152, 22);
            this.sellerNameTextBox.TabIndex = 151;
            this.sellerNameTextBox.TabStop = false;
            this.sellerNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sellerBranchTextBox
            // 
            this.sellerBranchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sellerBranchTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sellerBranchTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
            this.sellerBranchTextBox.Location = new System.Drawing.Point(674, 66);
            this.sellerBranchTextBox.Name = ResourceStrings.Lookup(507007570);
            this.sellerBranchTextBox.ReadOnly = true;
            this.sellerBranchTextBox.Size = new System.Drawing.Size(152, 22);
            this.sellerBranchTextBox.TabIndex = 149;
            this.sellerBranchTextBox.TabStop = false;
            this.sellerBranchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // deleteButton
            // 
            this.deleteButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
            this.deleteButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.deleteButton.Location = new System.Drawing.Point(4, 107);
            this.deleteButton.Name = ResourceStrings.Lookup(507049255);
            this.deleteButton.Size = new System.Drawing.Size(86, 46);
            this.deleteButton.TabIndex = 148;
            this.deleteButton.Text = ResourceStrings.Lookup(507018981);
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // editButton
            // 
            this.editButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
            this.editButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.editButton.Location = new System.Drawing.Point(4, 55);
            this.editButton.Name = ResourceStrings.Lookup(507049259);
            this.editButton.Size = new System.Drawing.Size(86, 46);
            this.editButton.TabIndex = 147;
            this.editButton.Text = ResourceStrings.Lookup(506998220);
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // printButton
            // 
            this.printButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
            this.printButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.printButton.Location = new System.Drawing.Point(4, 3);
            this.printButton.Name = ResourceStrings.Lookup(507007511);
            this.printButton.Size = new System.Drawing.Size(86, 46);
            this.printButton.TabIndex = 122;
            this.printButton.Text = ResourceStrings.Lookup(507007396);
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // itemsGrid
            // 
            this.itemsGrid.AllowUserToAddRows = false;
            this.itemsGrid.AllowUserToDeleteRows = false;
            this.itemsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemNoColumn,
            this.categoryColumn,
            this.itemNameColumn,
            this.costPriceColumn,
            this.expireDateColumn,
            this.profitColumn,
            this.totalColumn,
            this.returnQuantityColumn,
            this.unitNumberColumn,
            this.unitTransformColumn,
            this.convertFactorColumn});
            this.itemsGrid.Location = new System.Drawing.Point(27, 265);
            this.itemsGrid.Name = ResourceStrings.Lookup(507018556);
            this.itemsGrid.ReadOnly = true;
            this.itemsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemsGrid.RowHeadersWidth = 5;
            this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsGrid.Size = new System.Drawing.Size(834, 276);
            this.itemsGrid.TabIndex = 70;
            // 
            // itemNoColumn
            // 
            this.itemNoColumn.DataPropertyName = ResourceStrings.Lookup(507018536);
            this.itemNoColumn.HeaderText = ResourceStrings.Lookup(507018536);
            this.itemNoColumn.Name = ResourceStrings.Lookup(507017098);
            this.itemNoColumn.ReadOnly = true;
            this.itemNoColumn.Visible = false;
            // 
            // categoryColumn
            // 
            this.categoryColumn.DataPropertyName = ResourceStrings.Lookup(507018587);
            this.categoryColumn.HeaderText = ResourceStrings.Lookup(507018587);
            this.categoryColumn.Name = ResourceStrings.Lookup(507017153);
            this.categoryColumn.ReadOnly = true;
            this.categoryColumn.Visible = false;
            // 
            // itemNameColumn
            // 
            this.itemNameColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
            this.itemNameColumn.HeaderText = ResourceStrings.Lookup(506987580);
            this.itemNameColumn.MinimumWidth = 80;
            this.itemNameColumn.Name = ResourceStrings.Lookup(507017214);
            this.itemNameColumn.ReadOnly = true;
            this.itemNameColumn.Width = 180;
            // 
            // costPriceColumn
            // 
            this.costPriceColumn.DataPropertyName = ResourceStrings.Lookup(507018604);
            this.costPriceColumn.HeaderText = ResourceStrings.Lookup(507015015);
            this.costPriceColumn.Name = ResourceStrings.Lookup(507017170);
            this.costPriceColumn.ReadOnly = true;
            // 
            // expireDateColumn
            // 
            this.expireDateColumn.DataPropertyName = ResourceStrings.Lookup(507018638);
            this.expireDateColumn.HeaderText = ResourceStrings.Lookup(507015058);
            this.expireDateColumn.Name = ResourceStrings.Lookup(507017185);
            this.expireDateColumn.ReadOnly = true;
            // 
            // profitColumn
            // 
            this.profitColumn.HeaderText = ResourceStrings.Lookup(507018708);
            this.profitColumn.Name = ResourceStrings.Lookup(507018656);
            this.profitColumn.ReadOnly = true;
            // 
            // totalColumn
            // 
            this.totalColumn.HeaderText = ResourceStrings.Lookup(507018202);
            this.totalColumn.Name = ResourceStrings.Lookup(507016767);
            this.totalColumn.ReadOnly = true;
            // 
            // returnQuantityColumn
            // 
            dataGridViewCellStyle4.Format = ResourceStrings.Lookup(507018368);
            dataGridViewCellStyle4.NullValue = null;
            this.returnQuantityColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.returnQuantityColumn.HeaderText = ResourceStrings.Lookup(507015120);
            this.returnQuantityColumn.Name = ResourceStrings.Lookup(507016830);
            this.returnQuantityColumn.ReadOnly = true;
            // 
            // unitNumberColumn
            // 
            this.unitNumberColumn.HeaderText = ResourceStrings.Lookup(507017145);
            this.unitNumberColumn.Name = ResourceStrings.Lookup(507017145);
            this.unitNumberColumn.ReadOnly = true;
            this.unitNumberColumn.Visible = false;
            // 
            // unitTransformColumn
            // 
            this.unitTransformColumn.HeaderText = ResourceStrings.Lookup(507016811);
            this.unitTransformColumn.Name = ResourceStrings.Lookup(507016811);
            this.unitTransformColumn.ReadOnly = true;
            this.unitTransformColumn.Visible = false;
            // 
            // convertFactorColumn
            // 
            this.convertFactorColumn.HeaderText = ResourceStrings.Lookup(507016783);
            this.convertFactorColumn.Name = ResourceStrings.Lookup(507016783);
            this.convertFactorColumn.ReadOnly = true;
            this.convertFactorColumn.Visible = false;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.Black;
            this.titleLabel.Location = new System.Drawing.Point(347, 9);
            this.titleLabel.Name = ResourceStrings.Lookup(507008219);
            this.titleLabel.Size = new System.Drawing.Size(449, 43);
            this.titleLabel.TabIndex = 148;
            this.titleLabel.Text = ResourceStrings.Lookup(507449493);
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // branchIdComboBox
            // 
            this.branchIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchIdComboBox.FormattingEnabled = true;
            this.branchIdComboBox.Location = new System.Drawing.Point(931, 29);
            this.branchIdComboBox.Name = ResourceStrings.Lookup(507007774);
            this.branchIdComboBox.Size = new System.Drawing.Size(10, 21);
            this.branchIdComboBox.TabIndex = 151;
            this.branchIdComboBox.Visible = false;
            this.branchIdComboBox.SelectedIndexChanged += new System.EventHandler(this.B_Down);
            // 
            // branchLabel
            // 
            this.branchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchLabel.AutoSize = true;
            this.branchLabel.BackColor = System.Drawing.Color.Transparent;
            this.branchLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
            this.branchLabel.Location = new System.Drawing.Point(1061, 33);
            this.branchLabel.Name = ResourceStrings.Lookup(507007794);
            this.branchLabel.Size = new System.Drawing.Size(49, 13);
            this.branchLabel.TabIndex = 149;
            this.branchLabel.Text = ResourceStrings.Lookup(507007781);
            // 
            // branchNameComboBox
            // 
            this.branchNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branchNameComboBox.FormattingEnabled = true;
            this.branchNameComboBox.Location = new System.Drawing.Point(878, 29);
            this.branchNameComboBox.Name = ResourceStrings.Lookup(507007814);
            this.branchNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branchNameComboBox.Size = new System.Drawing.Size(177, 21);
            this.branchNameComboBox.TabIndex = 150;
            this.branchNameComboBox.SelectedIndexChanged += new System.EventHandler(this.B_Up);
            // 
            // OrdersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1123, 592);
            this.Controls.Add(this.branchIdComboBox);
            this.Controls.Add(this.branchLabel);
            this.Controls.Add(this.branchNameComboBox);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.itemsGrid);
            this.Controls.Add(this.detailsPanel);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.invoicesGrid);
            this.MinimumSize = new System.Drawing.Size(1082, 491);
            this.Name = ResourceStrings.Lookup(507449566);
            this.Text = ResourceStrings.Lookup(507449545);
            this.Load += new System.EventHandler(this.OrdersForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OrdersForm_Paint);
            this.Resize += new System.EventHandler(this.OrdersForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.invoicesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            this.detailsPanel.ResumeLayout(false);
            this.detailsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.DateTimePicker toDatePicker;
        private System.Windows.Forms.DateTimePicker fromDatePicker;
        /// <summary>
        /// Bound to the first table from LoadReportData; CellEnter reads the invoice number from
        /// one of its columns by Name.
        /// </summary>
        private System.Windows.Forms.DataGridView invoicesGrid;
        private System.Windows.Forms.Label remarksLabel;
        private System.Windows.Forms.TextBox remarksTextBox;
        private System.Windows.Forms.Label invoiceDateLabel;
        private System.Windows.Forms.TextBox invoiceDateTextBox;
        private System.Windows.Forms.CheckBox byDateCheckBox;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Label invoiceNumberLabel;
        private System.Windows.Forms.TextBox invoiceNumberTextBox;
        private System.Windows.Forms.DataGridView summaryGrid;
        private System.Windows.Forms.ToolStripPanel toolStripPanel1;
        private System.Windows.Forms.ToolStripPanel toolStripPanel2;
        private System.Windows.Forms.ToolStripPanel toolStripPanel3;
        private System.Windows.Forms.ToolStripPanel toolStripPanel4;
        private System.Windows.Forms.ToolStripContentPanel toolStripContentPanel;
        private System.Windows.Forms.Panel filterPanel;
        private System.Windows.Forms.Panel detailsPanel;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.DataGridView itemsGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn summaryNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn summaryAmountColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn summaryProfitColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn summaryNumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceNumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoiceDateColumn;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TextBox cashierNameTextBox;
        private System.Windows.Forms.TextBox cashierBranchTextBox;
        private System.Windows.Forms.TextBox sellerNameTextBox;
        private System.Windows.Forms.TextBox sellerBranchTextBox;
        private System.Windows.Forms.Label cashierNameLabel;
        private System.Windows.Forms.Label cashierLabel;
        private System.Windows.Forms.Label sellerLabel;
        private System.Windows.Forms.Label sellerNameLabel;
        /// <summary>
        /// Hidden and 10 pixels wide, it holds branch ids at the same indexes as the names in
        /// branchNameComboBox, and its Text is what du_Invoice_Sales parses.
        /// </summary>
        private System.Windows.Forms.ComboBox branchIdComboBox;
        private System.Windows.Forms.Label branchLabel;
        private System.Windows.Forms.ComboBox branchNameComboBox;
        private System.Windows.Forms.Label salesTypeLabel;
        private System.Windows.Forms.TextBox salesTypeTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn costPriceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn expireDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn profitColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn returnQuantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitNumberColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn unitTransformColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn convertFactorColumn;
}
