/*
 * A Windows Forms screen that lists invoices of one bill type, shows the selected invoice's lines
 * and header, and lets the user edit, delete or print it. The constructor fills two parallel combo
 * boxes, one with item names and one with item ids, and LoadInvoices filters the invoice list by
 * the id combo's text. Entering a row in invoicesGrid calls ShowInvoice, which sets invoiceId; the
 * edit, delete and print handlers do nothing while it is 0. HasPostedPayments stores paidAmount,
 * which the warning texts then read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

public sealed partial class TransactionForm3 : Form
{
    private Label toLabel;
    private Label fromLabel;
    private DateTimePicker toDatePicker;
    private DateTimePicker fromDatePicker;
    private DataGridView invoicesGrid;

    private Label notesLabel;
    private TextBox notesTextBox;

    private Label customerLabel;
    private TextBox dateTextBox;
    private CheckBox betweenDatesCheckBox;
    private Button searchButton;
    private TextBox branchTextBox;
    private Label branchLabel;
    private Label employeeLabel;
    private TextBox employeeTextBox;
    private DataGridView detailsGrid;
    private ToolStripPanel bottomToolStripPanel;
    private ToolStripPanel topToolStripPanel;
    private ToolStripPanel rightToolStripPanel;
    private ToolStripPanel leftToolStripPanel;
    private ToolStripContentPanel contentPanel;
    private Panel filterPanel;
    private Panel headerPanel;
    private Button deleteButton;
    private Button editButton;
    private Button printButton;
    private DataGridView linesGrid;
    private Panel totalsPanel;
    private Label discountLabel;
    private TextBox discountTextBox;
    private Label totalLabel;
    private TextBox totalTextBox;
    private Label netLabel;
    private TextBox netTextBox;

    private DataGridViewTextBoxColumn quantityColumn;
    private DataGridViewTextBoxColumn priceColumn;
    private DataGridViewTextBoxColumn itemNameColumn;
    private DataGridViewTextBoxColumn numberColumn;

    private Label titleLabel;
    private DataGridViewTextBoxColumn invoiceNumberColumn;
    private DataGridViewTextBoxColumn invoiceDateColumn;
    private DataGridViewTextBoxColumn customerColumn;
    private DataGridViewTextBoxColumn branchColumn;

    /// <summary>
    /// Kept index-aligned with printerComboBox: index i holds the id of the item whose name is at
    /// index i there.
    /// </summary>
    private ComboBox printerIdComboBox;
    private Label printTypeLabel;
    private ComboBox printerComboBox;
    private Label invoiceNumberLabel;
    private TextBox invoiceNumberTextBox;
    private DataGridViewTextBoxColumn paymentIdColumn;
    private DataGridViewTextBoxColumn invoiceIdColumn;
    private DataGridViewTextBoxColumn typeColumn;
    private DataGridViewTextBoxColumn methodColumn;
    private DataGridViewTextBoxColumn itemColumn;
    private DataGridViewTextBoxColumn unitPriceColumn;
    private DataGridViewTextBoxColumn piecePriceColumn;
    private DataGridViewTextBoxColumn discountColumn;
    private DataGridViewTextBoxColumn totalColumn;
    private DataGridViewTextBoxColumn netColumn;
    private DataGridViewTextBoxColumn bankColumn;
    private DataGridViewCheckBoxColumn confirmedColumn;
    private DataGridViewTextBoxColumn changeColumn;
    /// <summary>
    /// Starts at 8 and is replaced by the constructor argument. The value 9 changes the layout and
    /// permission key, and lets edit and delete skip the posted-payment check.
    /// </summary>
    private int billType = 8;
    /// <summary>
    /// Written only by ShowInvoice and ResetView.
    /// </summary>
    private int branchId = 0;
    /// <summary>
    /// Zero means no invoice is selected. ShowInvoice sets it and ResetView clears it.
    /// </summary>
    private int invoiceId = 0;
    /// <summary>
    /// Set as a side effect of HasPostedPayments and shown in the warning messages.
    /// </summary>
    private int paidAmount = 0;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Both combos are filled in the same loop, so their indexes match. With the multi-printer
    /// option at 0, the name combo is hidden and index 0 is selected, which the index handler
    /// copies to the id combo. Otherwise the id combo's text comes from
    /// EntryRepository.GetCurrentLevel.
    /// </summary>
    public TransactionForm3(int bill)
    {
        InitializeComponent();
        billType = bill;
        ItemRecord2[] items;
        ItemRepository2 repository = new ItemRepository2();
        items = repository.GetAllItems();
        foreach (ItemRecord2 item in items)
        {
            printerComboBox.Items.Add(item.Name);
            printerIdComboBox.Items.Add(item.Id);
        }
        if (ConfigLoader.Options.GeneralMultiPrinter == 0)
        {
            printerComboBox.Visible = false;
            printTypeLabel.Visible = false;
            printerComboBox.SelectedIndex = 0;
        }
        else
            printerIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        // Runs after billType is assigned, because ApplyPermissions branches on it.
        ApplyPermissions();
    }
    /// <summary>
    /// Hides grid columns according to RuntimeFlags. For bill type 9 it also relabels the form,
    /// narrows totalsPanel by 320 pixels and aligns it with linesGrid. Edit and delete are enabled
    /// from a setting chosen by bill type, except in mode 1, where their designer state is kept.
    /// </summary>
    private void ApplyPermissions()
    {
        if (RuntimeFlags.IsNotLocked())
        {
            linesGrid.Columns["PiecePrice"].Visible = false;
        }
        if (RuntimeFlags.IsOffline())
        {
            linesGrid.Columns["Net"].Visible = false;
        }
        else
        {
            linesGrid.Columns["Net"].HeaderText = RuntimeFlags.NetAmountTitle;
        }
        if (ConfigLoader.Options.ShowWebsite)
            piecePriceColumn.HeaderText = RuntimeFlags.ErrorText;
        if (billType == 9)
        {
            linesGrid.Columns["Type"].Visible = false;
            netLabel.Text = "الكمية";
            Text = "حركة الطلبات";
            titleLabel.Text = "حركة الطلبات";
            totalsPanel.Width -= 320;
            totalsPanel.Left = linesGrid.Left;
            if (ItemGateway.GetMode() != 1)
            {
                editButton.Enabled = ItemGateway.IsSettingEnabled("a3081ebc-d896-42df-bf09-0ceb33ec3158");
                deleteButton.Enabled = ItemGateway.IsSettingEnabled("a3081ebc-d896-42df-bf09-0ceb33ec3158");
            }
        }
        else
        {
            if (ItemGateway.GetMode() != 1)
            {
                editButton.Enabled = ItemGateway.IsSettingEnabled("445e68d9-b69b-48da-96a6-95ba91b80a05");
                deleteButton.Enabled = ItemGateway.IsSettingEnabled("445e68d9-b69b-48da-96a6-95ba91b80a05");
            }
        }
    }

    /// <summary>
    /// Fills the client area with a three-color vertical gradient running from the bottom edge to
    /// the top. Any exception while painting is ignored.
    /// </summary>
    private void FormPaint(object Sender, PaintEventArgs e)
    {
        try
        {
            float Step = 0.0f;
            float Position = 0.0f;
            System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend colors = new System.Drawing.Drawing2D.ColorBlend();
            colors.Colors = new Color[] { RuntimeFlags.DangerBackColor, RuntimeFlags.DangerBorderColor, RuntimeFlags.DangerForeColor };
            colors.Positions = new float[] { 0, Step, 1 };

            b.InterpolationColors = colors;
            e.Graphics.FillRectangle(b, this.ClientRectangle);
            b.Dispose();
            Step += Position;
            if (Step > 1 || Step < 0)
                Position = -Position;
        }
        catch
        {
        }
    }
    /// <summary>
    /// Centers the title, and Invalidate repaints the gradient at the new size.
    /// </summary>
    private void FormResize(object Sender, EventArgs e)
    {
        titleLabel.Left = (Width - titleLabel.Width) / 2;
        Invalidate();
    }

    private void FormLoad(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        // Each assignment changes Checked and so raises CheckedChanged. The box ends unchecked,
        // and a handler such as BetweenDatesCheckedChanged leaves the pickers disabled.
        betweenDatesCheckBox.Checked = true;
        betweenDatesCheckBox.Checked = false;
    }

    private void LoadInvoices()
    {
        // A reversed range is swapped first, so the query always runs from the earlier day to the
        // later one.
        if (fromDatePicker.Value > toDatePicker.Value)
        {
            DateTime dttemp = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = dttemp;
        }
        fromDatePicker.Value = fromDatePicker.Value.Date;
        // Widens the end to the last second of its day, so a value of 09:30 becomes 23:59:59 on
        // the same date.
        toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        // Needs the id combo to hold a numeric id, which the constructor or the name combo's index
        // handler provides.
        int printerId = int.Parse(printerIdComboBox.Text);
        InvoiceRepository repository = new InvoiceRepository();
        invoicesGrid.DataSource = repository.QueryInvoices(printerId, billType, fromDatePicker.Value.Date, toDatePicker.Value, betweenDatesCheckBox.Checked).Tables[0];
    }
    /// <summary>
    /// Queries with -1 for both ids, empties the line and detail grids and the header text boxes,
    /// and zeroes the ids. Edit, delete and print then stay inactive until another row is entered.
    /// </summary>
    private void ResetView()
    {
        InvoiceRepository repository = new InvoiceRepository();
        invoicesGrid.DataSource = repository.QueryInvoices(-1, -1, fromDatePicker.Value, toDatePicker.Value, betweenDatesCheckBox.Checked).Tables[0];
        linesGrid.Rows.Clear();
        detailsGrid.DataSource = repository.GetInvoiceDataSet(-1).Tables[0];
        invoiceNumberTextBox.ResetText();
        employeeTextBox.ResetText();
        branchTextBox.ResetText();
        dateTextBox.ResetText();
        notesTextBox.ResetText();
        netTextBox.ResetText();
        totalTextBox.ResetText();
        branchId = 0;
        invoiceId = 0;
    }
    private void BetweenDatesCheckedChanged(object sender, EventArgs e)
    {
        // The date pickers are editable only while date filtering is switched on.
        if (betweenDatesCheckBox.Checked)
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

    private void SearchButtonClick(object sender, EventArgs e)
    {
        LoadInvoices();
    }

    private void InvoicesGridCellEnter(object sender, DataGridViewCellEventArgs e)
    {
        // Index -1 means a header cell, which has no invoice behind it. The branch and invoice ids
        // are read from the columns named "xgv" and "xli".
        if (e.ColumnIndex != -1 && e.RowIndex != -1)
        {
            int branch = int.Parse(invoicesGrid.Rows[e.RowIndex].Cells["xgv"].Value.ToString());
            int invoice = int.Parse(invoicesGrid.Rows[e.RowIndex].Cells["xli"].Value.ToString());
            ShowInvoice(invoice, branch);
        }
    }

    /// <summary>
    /// Records the branch and invoice, loads the header through the out parameter along with the
    /// lines, and rebuilds linesGrid one row per line. It then fills the header boxes and binds
    /// detailsGrid.
    /// </summary>
    private void ShowInvoice(int InvID, int Branch)
    {
        branchId = Branch;
        invoiceId = InvID;
        String[] returns = { "بيع", "مرتجع" };
        InvoiceRepository repository = new InvoiceRepository();
        InvoiceHeader realInv;
        InvoiceLine[] realInvItem = repository.LoadInvoice(InvID, out realInv);
        linesGrid.Rows.Clear();
        foreach (InvoiceLine line in realInvItem)
        {
            // The row count before Add is used as the index of the row being added.
            int Last = linesGrid.Rows.Count;
            linesGrid.Rows.Add();
            linesGrid.Rows[Last].Cells["PaymentId"].Value = line.PaymentId.ToString();
            linesGrid.Rows[Last].Cells["InvoiceId"].Value = line.InvoiceId.ToString();
            linesGrid.Rows[Last].Cells["Item"].Value = line.CheckNumber.ToString();
            linesGrid.Rows[Last].Cells["PiecePrice"].Value = line.Holder.ToString();
            linesGrid.Rows[Last].Cells["UnitPrice"].Value = line.Amount.ToString();
            linesGrid.Rows[Last].Cells["Discount"].Value = line.Fee.ToString();
            // The total is Fee × Amount rounded to 2 places, so a Fee of 2.5 and an Amount of 3
            // give 7.5.
            linesGrid.Rows[Last].Cells["Total"].Value = Math.Round(line.Fee * line.Amount, 2).ToString();
            linesGrid.Rows[Last].Cells["Change"].Value = line.Change.ToString();
            linesGrid.Rows[Last].Cells["Confirmed"].Value = line.IsConfirmed;
            linesGrid.Rows[Last].Cells["Method"].Value = line.Method;
            // Method is used as an index into returns, so 0 picks the first label and 1 the
            // second. Any other value throws.
            linesGrid.Rows[Last].Cells["Type"].Value = returns[line.Method];
            // Only confirmed lines get a Net value; the cell stays empty for the others.
            if (line.IsConfirmed)
                linesGrid.Rows[Last].Cells["Net"].Value = line.Reference.ToString();
            linesGrid.Rows[Last].Cells["Bank"].Value = line.BankId.ToString();
        }
        AccountLookup lookup = new AccountLookup();
        // The account number is taken from the first line, so at least one line is needed here.
        invoiceNumberTextBox.Text = lookup.GetById(realInvItem[0].AccountId).Number.ToString();
        dateTextBox.Text = realInv.StartTime.ToShortDateString();
        branchTextBox.Text = RuntimeFlags.EncodedStrings[Branch];
        notesTextBox.Text = realInv.Notes;
        employeeTextBox.Text = realInv.ShiftId.ToString();
        // Writing these two boxes can drive TotalsTextChanged, which recomputes the discount.
        netTextBox.Text = realInv.OpeningCash.ToString();
        totalTextBox.Text = realInv.ClosingCash.ToString();
        detailsGrid.DataSource = repository.GetInvoiceDataSet(InvID).Tables[0];
    }
    private void EditButtonClick(object sender, EventArgs e)
    {
        // Bill type 9 opens the editor with Words set to true and skips the payment check. Any
        // other type is blocked while posted payments exist.
        if (invoiceId != 0)
        {
            bool Words = false;
            if (billType == 9)
                Words = true;
            else if (HasPostedPayments())
            {
                MessageBox.Show("لايمكن تعديل الفاتورة نظرا للقيود المحاسبية التي نتجت عنها الدفعة التي وصلت قيمتها الى " + paidAmount, "تنبيه!!");
                return;
            }
            PointOfSaleForm form = new PointOfSaleForm(invoiceId, Words);
            // The editor form is handed to MainForm6.QueueChildForm rather than shown here.
            MainForm6.QueueChildForm(form);
        }
    }
    /// <summary>
    /// Stores the service's result in paidAmount and returns true only when it is above 0.
    /// </summary>
    private bool HasPostedPayments()
    {
        bool result = false;
        ReportDataService service = new ReportDataService();
        paidAmount = service.FindIdByKey(invoiceId);
        if (paidAmount > 0)
            result = true;
        return result;
    }
    private void DeleteButtonClick(object sender, EventArgs e)
    {
        if (invoiceId != 0)
        {
            // Deleting uses the same posted-payment gate as editing, applied to every type except
            // 9.
            if (!(billType == 9))
                if (HasPostedPayments())
                {
                    MessageBox.Show("لايمكن تعديل الفاتورة نظرا للقيود المحاسبية التي نتجت عنها الدفعة التي وصلت قيمتها الى " + paidAmount, "تنبيه!!");
                    return;
                }
            DialogResult answer = MessageBox.Show("هل تريد حذف الفاتورة بالفرع " + branchTextBox.Text, "سؤال", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                // Deletion proceeds only when HasEnoughStock passes for every line.
                if (HasEnoughStock())
                {
                    InvoiceRepository repository = new InvoiceRepository();
                    repository.DeleteInvoice(invoiceId);
                    // ResetView clears the selection, and LoadInvoices then reloads the list with
                    // the current filters.
                    ResetView();
                    LoadInvoices();
                }
            }
        }
    }
    /// <summary>
    /// Reads a cost for each line, using a depth-aware variant when ShowEmail is set. Since
    /// valueCost stays 0, a sale gives cost + Amount and a return gives cost − Amount. For example,
    /// a cost of 4 and a returned Amount of 6 give −2, so a message appears and false is returned.
    /// It stops at the first failing line, and an empty line list returns true.
    /// </summary>
    private bool HasEnoughStock()
    {
        InvoiceRepository repository = new InvoiceRepository();
        InvoiceLine[] lines = repository.LoadLinesForReport(invoiceId);
        PriceCalculator calculator = new PriceCalculator();
        foreach (InvoiceLine line in lines)
        {
            double cost = 0;
            if (!ConfigLoader.Options.ShowEmail)
                cost = calculator.GetWeightedRate(line.PaymentId, line.AccountId, line.BankId);
            else
                cost = calculator.GetWeightedRateWithDepth(line.PaymentId, line.AccountId, line.BankId, line.InvoiceId);
            double valueCost = 0.0;
            double quan = 0.0;
            String message = String.Empty;
            if (line.Method == 0)
            {
                quan = cost + line.Amount - valueCost;
                message = "بيع الكمية : ";
            }
            else
            {
                quan = cost + valueCost - line.Amount;
                message = "ارجاع الكمية : ";
            }
            if (quan < 0)
            {
                MessageBox.Show(message + "," + calculator.GetStringValueById(line.PaymentId) + " , لايوجد منها كميات كافية");
                return false;
            }
        }
        return true;
    }
    private void PrintButtonClick(object sender, EventArgs e)
    {
        if (invoiceId != 0)
        {
            InvoiceRepository repository = new InvoiceRepository();
            string text = string.Empty;
            // The printer name is prefixed only when the name combo is visible, giving
            // "name,number".
            if (printerComboBox.Visible)
                text = text + printerComboBox.Text + ",";
            text += invoiceNumberTextBox.Text;
            // When posted payments exist, a comma and a warning with paidAmount are appended to
            // the report text.
            if (HasPostedPayments())
            {
                text += ',';
                text += " تنبيه!! لايمكن تعديل الفاتورة نظرا للقيود المحاسبية التي نتجت عنها الدفعة التي وصلت قيمتها الى " + paidAmount;
            }
            repository.ShowReport(invoiceId, billType, text);
        }
    }

    /// <summary>
    /// A box that does not parse counts as 0, because TryParse sets its out value to 0. For
    /// example, a total of 100 and a net of 85.5 show a discount of 14.5.
    /// </summary>
    private void TotalsTextChanged(object sender, EventArgs e)
    {
        double net = 0, total = 0;
        double.TryParse(netTextBox.Text.ToString(), out net);
        double.TryParse(totalTextBox.Text.ToString(), out total);
        discountTextBox.Text = Math.Round((total - net), 2).ToString();
    }

    private void PrinterComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the index fires the other handler, which sets an index that is already
        // selected. No further change event follows, so the two handlers stop after one round.
        printerIdComboBox.SelectedIndex = printerComboBox.SelectedIndex;
    }

    private void PrinterIdComboBoxSelectedIndexChanged(object sender, EventArgs e)
    {
        printerComboBox.SelectedIndex = printerIdComboBox.SelectedIndex;
    }
}
