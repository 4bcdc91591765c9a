/*
 * Edits one installment transaction for a contract record. The constructor fills the controls from
 * the record and, when a transaction id is given, from the saved transaction; savePayment
 * validates the inputs and writes a TransactionRecord back through RecordDataGateway. Amounts are
 * derived through a chain of TextChanged handlers, so assigning one box recomputes everything
 * after it: readings give consumption, consumption less free units gives net units, net units
 * times unit price gives the consumption amount, that plus rent gives the subtotal, and subtotal
 * plus additions less deductions gives the total, which feeds the remaining amount. Apart from
 * TranID and CustomerID, the handlers share state only through the controls' text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class LoanEditorForm : Form
{
    #region DesignHelpers
    private Label lbl_npavText;
    private TextBox txtCusName;
    private Button btnOkTr;
    private Button btnCancelTr;
    private TextBox txtInstallDesc;
    private Label Label15;
    private Label Label16;
    private DateTimePicker dtpDueDate;
    private TextBox txtInstallNo;
    private Label lblTransNo;
    private GroupBox groupBox1;
    private Label lblCustomerDetails;
    private Label lblContractNo;
    private Label lblEndDate;
    private Label lblStartDate;
    private DateTimePicker fnDateTimePicker2;
    private DateTimePicker fnDateTimePicker1;
    private Label lblMonthlyAmt;
    private Label lblMonthlyAmtCap;
    private Label lblMonthsCap;
    private Label lblMonths;
    private Label lblMonthsUnit;
    private TextBox txtInstallAmt;
    private Label lblInstAmt;
    private Label lblMonthRate;
    private TextBox txtRentAmt;
    private Label lblRentAmt;
    private TextBox txtMonthRate;
    private CheckBox cbMonthly;
    private Label lblMonthEnd;
    private CheckBox cbDelays;
    /// <summary>
    /// Hidden list of ids, filled in the same order as cmbMBNK2's names, so the same index in both
    /// combos refers to the same entry.
    /// </summary>
    private ComboBox cmbMBNK;
    private ComboBox cmbMBNK2;
    private TextBox txtRemaining;
    private Label lblRemaining;
    private Label lblPrevBalance;
    /// <summary>
    /// Holds the previous-balance figure computed when cbDelays is checked. savePayment compares it
    /// as text against a freshly computed value.
    /// </summary>
    private Label lbl_odtr;
    private CheckBox cbWithTax;
    private Label lblCustomer;
    private TextBox txtContractNo;
    private TextBox txtRecordId;
    private Label lblPrevReading;
    private TextBox txtPrevReading;
    private Label lblUnitPrice;
    private TextBox txtFreeUnits;
    private TextBox txtUnitPrice;
    private Label lblFreeUnits;
    private Label lblCurrReading;
    private TextBox txtCurrReading;
    private Label lblConsumption;
    private TextBox txtConsumption;
    private TextBox txtNetUnits;
    private Label lblNetUnits;
    private TextBox txtConsumptionAmt;
    private Label lblConsumptionAmt;
    private TextBox txtTotalAmt;
    private Label lblTotalAmt;
    private TextBox txtUnitNo;
    private Label lblUnitNo;
    private Label lblLine2;
    private Label lblLine1;
    private TextBox txtUnitId;
    private TextBox txtSubTotal;
    private Label lblSubTotal;
    private TextBox txtAdditions;
    private Label lblDeductions;
    private Label lblAdditions;
    private TextBox txtDeductions;
    #endregion

    /// <summary>
    /// Zero means a new transaction. A positive value is the loaded transaction id, which is saved
    /// back as Id and excluded from balance calculations.
    /// </summary>
    private int TranID = 0;
    /// <summary>
    /// Customer of the loaded record, set by prlaodCulture. Used by the balance checks, by the
    /// details link and as the saved Month field.
    /// </summary>
    private int CustomerID = 0;
    private System.ComponentModel.IContainer components = null;

    #region Constructor
    public LoanEditorForm(int trn, int TranKd)
    {
        InitializeComponent();
        // Clears the string-table text the designer puts here, so lbl_odtr holds either nothing or
        // a computed balance.
        lbl_odtr.Text = string.Empty;
        WindowState = FormWindowState.Maximized;

        // Appends the record id, and later the transaction id, to the form's Name, making it
        // distinct per record and transaction.
        this.Name += trn.ToString();
        // Banks must be loaded before prloadPayments, which assigns cmbMBNK.Text from the stored
        // transaction.
        prLoadBanks();
        // Record defaults are loaded first; when TranKd > 0, prloadPayments then overwrites them
        // with the saved transaction's values.
        prlaodCulture(trn);

        if (TranKd > 0)
        {

            TranID = TranKd;
            this.Text = this.Text + "رقم الحركة" + TranKd.ToString();
            txtInstallNo.Text = TranKd.ToString();
            prloadPayments(TranKd);
            this.Name += TranKd.ToString();

        }
    }
    #endregion

    /// <summary>
    /// Fills the visible name combo and the hidden id combo in step from RecordRepository5, then
    /// puts the current category id into the hidden combo's text.
    /// </summary>
    private void prLoadBanks()
    {
        RecordRepository5 _clsbank = new RecordRepository5();
        foreach (CategoryInfo line in _clsbank.GetAllRecords())
        {
            cmbMBNK2.Items.Add(line.Name);
            cmbMBNK.Items.Add(line.Id);
        }

        cmbMBNK.Text = EntryRepository.GetCurrentCategoryId().ToString();
    }
    /// <summary>
    /// Loads contract record Tclient and its customer into the form. Each text assignment fires the
    /// dependent recalculation handlers.
    /// </summary>
    private void prlaodCulture(int Tclient)
    {
        RecordDataGateway clT = new RecordDataGateway();
        txtRecordId.Text = Tclient.ToString();
        RecordEntry ClEnT = clT.LoadRecord(Tclient);
        txtContractNo.Text = ClEnT.Number.ToString();
        TotalsCalculator CL = new TotalsCalculator();
        CustomerID = ClEnT.CustomerId;
        BalanceResult cu = CL.Find(ClEnT.CustomerId);
        txtCusName.Text = cu.Name;
        lblMonthlyAmt.Text = ClEnT.Discount.ToString();
        txtRentAmt.Text = ClEnT.Discount.ToString();
        lblMonths.Text = ClEnT.TermId.ToString();
        // The period starts the day after the record timestamp and ends one day before TermId
        // months later. For example, a timestamp on the 10th with TermId 3 gives a start on the
        // 11th and an end on the 10th three months on.
        fnDateTimePicker1.Value = ClEnT.Timestamp.Date.AddDays(1);
        fnDateTimePicker2.Value = fnDateTimePicker1.Value.AddMonths(ClEnT.TermId).AddDays(-1);
        txtUnitPrice.Text = ClEnT.Total.ToString();
        txtFreeUnits.Text = ClEnT.Count.ToString();
        txtPrevReading.Text = ClEnT.BranchId.ToString();
        txtUnitId.Text = ClEnT.WarehouseId.ToString();
        LineItem[] items = ClEnT.Items;
        // Reads the first line item's barcode, so the record must carry at least one item.
        txtUnitNo.Text = items[0].Barcode.ToString();
    }
    /// <summary>
    /// Loads saved transaction Tclient over the record defaults. Statement order matters because
    /// each assignment triggers the recalculation chain.
    /// </summary>
    private void prloadPayments(int Tclient)
    {
        RecordDataGateway clT = new RecordDataGateway();
        txtInstallNo.Text = Tclient.ToString();
        TransactionRecord vi = clT.LoadTransaction(Tclient);
        dtpDueDate.Value = vi.Date;
        txtInstallDesc.Text = vi.Name;
        txtUnitId.Text = vi.Count.ToString();
        LineItem[] items = clT.LoadDetails(vi.Count);
        txtUnitNo.Text = items[0].Barcode.ToString();
        // Unit price and the two readings are set before the rent is derived, so txtConsumptionAmt
        // already holds the recomputed consumption amount when it is read.
        txtUnitPrice.Text = vi.Debit.ToString();
        txtFreeUnits.Text = vi.Status.ToString();
        txtPrevReading.Text = vi.Level.ToString();
        txtCurrReading.Text = vi.Sequence.ToString();
        // Reverses CalcTotal to get the subtotal, then subtracts the consumption amount. For
        // example, Total 500, Balance 20 and Credit 50 give 470; with a consumption amount of 120
        // the rent is 350.
        double rentTotal = vi.Total + vi.Balance - vi.Credit;
        // double.Parse throws if txtConsumptionAmt is empty or non-numeric.
        txtRentAmt.Text = Math.Round(rentTotal - double.Parse(txtConsumptionAmt.Text), 2).ToString();
        txtAdditions.Text = vi.Credit.ToString();
        txtDeductions.Text = vi.Balance.ToString();
        // Monthly amount is rent divided by the rate; rent 350 at rate 2 gives 175. The rate-zero
        // guard avoids dividing by zero.
        if (vi.Rate != 0) lblMonthlyAmt.Text = Math.Round(double.Parse(txtRentAmt.Text) / vi.Rate, 2).ToString();
        fnDateTimePicker1.Value = vi.StartDate;
        // Months is the stored span in 30-day units divided by the rate, rounded. For example, 60
        // days at rate 1 gives 2.
        if (vi.Rate != 0) lblMonths.Text = Math.Round((vi.EndDate - vi.StartDate).TotalDays / 30 / vi.Rate, 0).ToString();
        txtMonthRate.Text = vi.Rate.ToString();
        // A rate below 1 marks a partial-month period. Checking the box runs
        // cbMonthly_CheckedChanged, which resets the rate text. Assigning the end date afterwards
        // lets fnDateTimePicker2_ValueChanged derive the rate from the dates whenever the date
        // actually changes.
        if (vi.Rate < 1) cbMonthly.Checked = true;
        fnDateTimePicker2.Value = vi.EndDate;
        txtTotalAmt.Text = Math.Round(vi.Total, 2).ToString();

        // Minute holds the id saved from cmbMBNK by savePayment. Any positive value re-enables the
        // cheque option and restores that id.
        if (vi.Minute > 0)
        {
            cbWithTax.Checked = true;
            cmbMBNK.Text = vi.Minute.ToString();
        }
        else
        {
            cbWithTax.Checked = false;
        }

        cbDelays.Checked = vi.IsPosted;
        // Assigned last, so CalcRemaining runs against the totals already loaded.
        txtInstallAmt.Text = Math.Round(vi.Amount, 2).ToString();
    }
    /// <summary>
    /// Keeps the title and group box horizontally centred. It also repaints so the gradient is
    /// redrawn for the new client size.
    /// </summary>
    private void frmDesigner_Resize(object sender, EventArgs e)
    {
        lbl_npavText.Left = (this.Width - lbl_npavText.Width) / 2;
        groupBox1.Left = (this.Width - groupBox1.Width) / 2;
        this.Invalidate();
    }
    /// <summary>
    /// With KeyPreview on, the form sees keys before the focused control. F3 closes and F4 saves,
    /// each only while its button is visible.
    /// </summary>
    private void frmDesigner_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            if (btnCancelTr.Visible) Close();
        }
        else if (e.KeyCode == Keys.F4)
        {
            if (btnOkTr.Visible) savePayment();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // Enter is turned into the keystrokes from the string table, except in the multiline
            // notes box.
            if (!txtInstallDesc.Focused) SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }
    /// <summary>
    /// Accepts only digits and backspace (char 8). It is attached to txtMonthRate.
    /// </summary>
    private void txtDlyCount_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8) { e.Handled = false; }
        else { e.Handled = true; }
    }
    /// <summary>
    /// Restricts a box to a number with at most two digits after the last dot. For "12.34", the dot
    /// sits at index 2 = length 5 − 3, so every key except backspace is rejected. The character
    /// from the string table is allowed once: it is rejected if the text already contains it.
    /// Otherwise only digits and backspace pass.
    /// </summary>
    private void txtDecimal_KeyPress(object sender, KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();
        int dotIndex = text.LastIndexOf('.');
        if (dotIndex == text.Length - 3 && text.Length > 2 && !(e.KeyChar == 8))
        {
            e.Handled = true;
        }
        else if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i].ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
            }
        }
        else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8) { e.Handled = false; }
        else { e.Handled = true; }
    }
    /// <summary>
    /// Fills the client area with a vertical three-colour gradient from the bottom edge to the top,
    /// using the RuntimeFlags colours. Any exception while painting is swallowed.
    /// </summary>
    private void frmDesigner_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float g = 0.0F;
            float dg = 0.0F;
            LinearGradientBrush MyLinGrBrush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor }; blend.Positions = new float[] { 0.0f, g, 1.0f }; MyLinGrBrush.InterpolationColors = blend;
            e.Graphics.FillRectangle(MyLinGrBrush, this.ClientRectangle); MyLinGrBrush.Dispose();
            g += dg; if ((g > 1.0f || g < 0.0f)) dg = -dg;
        }
        catch { }
    }
    #region Actions
    private void btnCancelTr_Click(object sender, EventArgs e)
    {
        Close();
    }
    /// <summary>
    /// Opens the customer details form only after a record has supplied a non-zero customer id.
    /// </summary>
    private void lblCustomerDetails_Click(object sender, EventArgs e)
    {
        if (CustomerID != 0)
        {
            DetailForm frm = new DetailForm(CustomerID, false);
            frm.Show();
        }
    }
    private void btnOkTr_Click(object sender, EventArgs e)
    {
        savePayment();
    }
    /// <summary>
    /// Validates in order and stops at the first failure: a non-zero current reading, a non-zero
    /// cheque amount when cheques are used, a cheque amount no larger than the total, an unchanged
    /// previous balance, a chosen bank, and ChAmount. Only then is the record built and saved, and
    /// the form closes.
    /// </summary>
    private void savePayment()
    {
        double CurrentReading = 0;
        // TryParse leaves 0 on unparsable text, so an empty reading is rejected the same way as a
        // zero reading.
        double.TryParse(txtCurrReading.Text.ToString(), out CurrentReading);
        if (CurrentReading == 0)
        {
            MessageBox.Show("لايمكن ان يكون اجمالي التحصيل ذو قيمة صفرية");
            txtCurrReading.Focus();
            return;
        }

        double PaidAmount = 0;
        double.TryParse(txtInstallAmt.Text.ToString(), out PaidAmount);

        if (cbWithTax.Checked && PaidAmount == 0)
        {
            MessageBox.Show("لايمكن ان يكون اجمالي الشيكات ذو قيمة صفرية");
            txtInstallAmt.Focus();
            return;
        }

        double TotalCollect = 0;
        double.TryParse(txtTotalAmt.Text.ToString(), out TotalCollect);

        if (PaidAmount > TotalCollect)
        {
            MessageBox.Show("لايمكن ان يكون اجمالي الشيكات اكبر من اجمالي التحصيل");
            return;
        }


        if (cbDelays.Checked)
        {
            TotalsCalculator calculator = new TotalsCalculator();
            if (TranID > 0)
            {
                double debit = 0;
                double credit = 0;
                // Recomputes the balance, excluding this transaction, and compares it with the
                // figure shown. If the data changed since the box was ticked, the label is
                // refreshed and saving stops, so the user confirms with the new figure on the next
                // save.
                if (lbl_odtr.Text != calculator.CalculateBalanceRange(CustomerID, out debit, out credit, new int[] { TranID }).ToString())
                {
                    MessageBox.Show(ResourceStrings.Lookup(507112209));
                    lbl_odtr.Text = calculator.CalculateBalanceRange(CustomerID, out debit, out credit, new int[] { TranID }).ToString();
                    return;
                }
            }
            else
            {
                // For a new transaction, nothing is excluded from the customer's net balance.
                if (lbl_odtr.Text != calculator.GetNetBalance(CustomerID, new int[0]).ToString())
                {
                    MessageBox.Show(ResourceStrings.Lookup(507112209));
                    lbl_odtr.Text = calculator.GetNetBalance(CustomerID, new int[0]).ToString();
                    return;
                }
            }
        }

        if (cbWithTax.Checked && cmbMBNK.SelectedIndex == -1)
        {
            MessageBox.Show("برجاء إدخال البنك المسحوب منه الشيكات");
            cmbMBNK2.Focus();
            return;
        }

        else if (ChAmount() == false)
        {
            return;
        }
        else
        {
            TransactionRecord _BillMTR = default(TransactionRecord);
            _BillMTR.Id = TranID;
            double RemainingAmt = 0;
            double.TryParse(txtRemaining.Text.ToString(), out RemainingAmt);
            // A positive remaining amount requires confirmation. When confirmed, IsClosed is set
            // on the saved record.
            if (RemainingAmt > 0)
            {
                DialogResult Rsult = MessageBox.Show("يوجد شيكات خاصة بهذة العملية هل ترغب بحذفها وانشاء اخري جايدة", "حذف الشيكات", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Rsult != DialogResult.Yes) return;

                _BillMTR.IsClosed = true;
            }
            _BillMTR.IsPosted = cbDelays.Checked;
            // The field mapping mirrors prloadPayments: Month carries the customer, Hour the
            // record id, Count the unit id, Level and Sequence the readings, Status the free
            // units, Debit the unit price, Credit the additions and Balance the deductions.
            _BillMTR.Month = CustomerID;

            _BillMTR.Date = dtpDueDate.Value;

            _BillMTR.Name = txtInstallDesc.Text;
            _BillMTR.StartDate = fnDateTimePicker1.Value;
            _BillMTR.EndDate = fnDateTimePicker2.Value;
            _BillMTR.Day = 28;
            int.TryParse(txtPrevReading.Text, out _BillMTR.Level);
            int.TryParse(txtCurrReading.Text, out _BillMTR.Sequence);
            int.TryParse(txtFreeUnits.Text, out _BillMTR.Status);
            double.TryParse(txtUnitPrice.Text, out _BillMTR.Debit);
            int.TryParse(txtRecordId.Text, out _BillMTR.Hour);
            int.TryParse(txtUnitId.Text, out _BillMTR.Count);
            double.TryParse(txtAdditions.Text, out _BillMTR.Credit);
            double.TryParse(txtDeductions.Text, out _BillMTR.Balance);
            // Unlike the TryParse calls above, these Parse calls throw FormatException on
            // non-numeric text.
            _BillMTR.Rate = double.Parse(txtMonthRate.Text.ToString());
            _BillMTR.Total = double.Parse(txtTotalAmt.Text.ToString());
            _BillMTR.Amount = double.Parse(txtInstallAmt.Text.ToString());
            // A non-numeric bank id leaves Minute at 0.
            int.TryParse(cmbMBNK.Text.ToString(), out _BillMTR.Minute);

            RecordDataGateway gateway = new RecordDataGateway();
            this.Cursor = Cursors.WaitCursor;
            gateway.SaveTransaction(_BillMTR);
            this.Cursor = Cursors.Default;
            Close();
        }
    }
    /// <summary>
    /// Checks that the cheque funds still cover an edited transaction. New transactions and those
    /// saved without a bank id pass. The check runs only when the stored Total exceeds the entered
    /// amount. With the same bank, cheque total − stored Total + new amount must be ≥ 0: for
    /// example, 1000 − 800 + 300 = 500 passes. With a different bank, 1000 − 800 = 200 passes.
    /// </summary>
    private bool ChAmount()
    {
        if (TranID == 0) return true;

        RecordDataGateway _BillMTRbll = new RecordDataGateway();
        TransactionRecord _clEntInstalment = _BillMTRbll.LoadTransaction(TranID);

        if (_clEntInstalment.Minute == 0) return true;

        double TotalCollect = 0;
        double.TryParse(txtInstallAmt.Text.ToString(), out TotalCollect);
        int BankID = 0;
        int.TryParse(cmbMBNK.Text.ToString(), out BankID);
        if (_clEntInstalment.Total > TotalCollect)
        {
            RecordRepository5 cBK = new RecordRepository5();
            double ChequeTotalAmount = cBK.GetTotalAmount(_clEntInstalment.Minute);
            if (BankID == _clEntInstalment.Minute)
            {
                if ((ChequeTotalAmount - _clEntInstalment.Total + TotalCollect) < 0)
                {
                    MessageBox.Show("اجمالي هذا الشيك او دفتر الشيكات غير كافي....");
                    return false;
                }


            }
            else
            {
                if ((ChequeTotalAmount - _clEntInstalment.Total) < 0)
                {
                    MessageBox.Show("اجمالي هذا الشيك او دفتر الشيكات غير كافي....");
                    return false;
                }
            }
        }

        return true;
    }
    #endregion

    /// <summary>
    /// Outside partial-month mode, the end date becomes months × rate months after the start, minus
    /// one day; the rate is truncated to int first. Rent is then monthly amount × rate. For
    /// example, 175 at rate 2 gives 350, and at rate 0.5 gives 87.5.
    /// </summary>
    private void txtMonthRate_TextChanged(object sender, EventArgs e)
    {
        double rate = 0;
        double.TryParse(txtMonthRate.Text.ToString(), out rate);
        if (!cbMonthly.Checked)
        {
            int months = 0;
            int.TryParse(lblMonths.Text.ToString(), out months);
            fnDateTimePicker2.Value = fnDateTimePicker1.Value.AddMonths(months * (int)rate).AddDays(-1);
        }
        double monthlyAmount = 0;
        double.TryParse(lblMonthlyAmt.Text.ToString(), out monthlyAmount);
        txtRentAmt.Text = Math.Round(monthlyAmount * rate, 2).ToString();
    }

    /// <summary>
    /// The rate is parsed as int here, so fractional text such as 0.5 counts as 0.
    /// </summary>
    private void fnDateTimePicker1_ValueChanged(object sender, EventArgs e)
    {
        int rate = 0;
        int.TryParse(txtMonthRate.Text.ToString(), out rate);
        int months = 0;
        int.TryParse(lblMonths.Text.ToString(), out months);
        fnDateTimePicker2.Value = fnDateTimePicker1.Value.AddMonths(months * rate).AddDays(-1);
    }

    /// <summary>
    /// Checking the box switches to a free end date with rate 0. The label shows the string-table
    /// prefix and the full-period end date; int.Parse throws if lblMonths is not an integer.
    /// Unchecking restores the default rate text from the string table and locks the end date
    /// again.
    /// </summary>
    private void cbMonthly_CheckedChanged(object sender, EventArgs e)
    {
        if (cbMonthly.Checked)
        {
            txtMonthRate.Enabled = false;
            fnDateTimePicker2.Enabled = true;
            txtMonthRate.Text = "0";
            lblMonthEnd.Text = ResourceStrings.Lookup(507112081) + fnDateTimePicker1.Value.Date.AddMonths(int.Parse(lblMonths.Text)).ToShortDateString();
        }
        else
        {
            txtMonthRate.Text = ResourceStrings.Lookup(507014028);
            fnDateTimePicker2.Enabled = false;
            lblMonthEnd.ResetText();
        }
    }

    /// <summary>
    /// In partial-month mode, the rate becomes elapsed days divided by the full period's days,
    /// rounded to two places. For example, with 1 month of 31 days, an end 15 days after the start
    /// gives 0.48. A ratio outside 0..1 toggles the box off and on, which resets the rate to 0 and
    /// re-enables the picker.
    /// </summary>
    private void fnDateTimePicker2_ValueChanged(object sender, EventArgs e)
    {
        if (cbMonthly.Checked)
        {
            int elapsedDays = (int)(fnDateTimePicker2.Value.Date - fnDateTimePicker1.Value.Date).TotalDays;
            DateTime periodEnd = fnDateTimePicker1.Value.Date.AddMonths(int.Parse(lblMonths.Text));
            int periodDays = (int)(periodEnd - fnDateTimePicker1.Value.Date).TotalDays;
            double ratio = Math.Round((double)elapsedDays / periodDays, 2);
            if (ratio > 1 || ratio < 0)
            {
                cbMonthly.Checked = false;
                txtMonthRate.Text = ResourceStrings.Lookup(507014028);
                cbMonthly.Checked = true;
            }
            else
            {
                txtMonthRate.Text = ratio.ToString();
            }
        }
    }

    /// <summary>
    /// The two bank combos mirror each other's index, since prLoadBanks fills them in step.
    /// </summary>
    private void cmbMBNK2_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbMBNK.SelectedIndex = cmbMBNK2.SelectedIndex;
    }

    private void cmbMBNK_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbMBNK2.SelectedIndex = cmbMBNK.SelectedIndex;
    }

    /// <summary>
    /// Ticking the box stores the customer's previous balance in lbl_odtr, excluding this
    /// transaction when one is loaded. Unticking clears it. Either way the remaining amount is
    /// recomputed.
    /// </summary>
    private void cbDelays_CheckedChanged(object sender, EventArgs e)
    {
        if (cbDelays.Checked)
        {
            TotalsCalculator calculator = new TotalsCalculator();
            if (TranID > 0)
            {
                double debit = 0;
                double credit = 0;
                lbl_odtr.Text = calculator.CalculateBalanceRange(CustomerID, out debit, out credit, new int[] { TranID }).ToString();
            }
            else
            {
                lbl_odtr.Text = calculator.GetNetBalance(CustomerID, new int[0]).ToString();
            }
            CalcRemaining();
        }
        else
        {
            lbl_odtr.Text = string.Empty;
            CalcRemaining();
        }
    }

    private void txtRentAmt_TextChanged(object sender, EventArgs e)
    {
        CalcSubTotal();
    }

    /// <summary>
    /// Remaining is the total less the paid amount, and less the previous balance when cbDelays is
    /// ticked. For example, 500 − (300 + 150) = 50.
    /// </summary>
    private void CalcRemaining()
    {
        double TotalAmount = 0;
        double.TryParse(txtTotalAmt.Text.ToString(), out TotalAmount);
        double PaidAmount = 0;
        double.TryParse(txtInstallAmt.Text.ToString(), out PaidAmount);
        if (cbDelays.Checked)
        {
            double PrevBalance = 0;
            double.TryParse(lbl_odtr.Text, out PrevBalance);
            txtRemaining.Text = Math.Round(TotalAmount - (PaidAmount + PrevBalance), 2).ToString();
        }
        else
        {
            txtRemaining.Text = Math.Round(TotalAmount - PaidAmount, 2).ToString();
        }
    }

    private void txtInstallAmt_TextChanged(object sender, EventArgs e)
    {
        CalcRemaining();
    }

    /// <summary>
    /// Without cheques, the bank selection is cleared and the amount is forced to "0". With
    /// cheques, the current category id is restored as the default bank.
    /// </summary>
    private void cbCHqs_CheckedChanged(object sender, EventArgs e)
    {
        if (!cbWithTax.Checked)
        {
            cmbMBNK2.Enabled = false;
            cmbMBNK2.SelectedIndex = -1;
            txtInstallAmt.Enabled = false;
            txtInstallAmt.Text = "0";
            CalcRemaining();
        }
        else
        {
            txtInstallAmt.Enabled = true;
            cmbMBNK2.Enabled = true;

            cmbMBNK.Text = EntryRepository.GetCurrentCategoryId().ToString();
            CalcRemaining();
        }
    }

    private void txtInstallsCnt_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8) { e.Handled = false; }
        else { e.Handled = true; }
    }

    private void txtPrevReading_TextChanged(object sender, EventArgs e)
    {
        CalcConsumption();
    }

    private void txtCurrReading_TextChanged(object sender, EventArgs e)
    {
        CalcConsumption();
    }

    /// <summary>
    /// Readings are parsed as ints. The difference is not clamped, so a current reading below the
    /// previous one gives a negative consumption.
    /// </summary>
    private void CalcConsumption()
    {
        int PrevReading = 0;
        int CurrReading = 0;
        int.TryParse(txtCurrReading.Text, out CurrReading);
        int.TryParse(txtPrevReading.Text, out PrevReading);
        txtConsumption.Text = (CurrReading - PrevReading).ToString();
    }

    private void txtConsumption_TextChanged(object sender, EventArgs e)
    {
        CalcNetUnits();
    }

    private void txtFreeUnits_TextChanged(object sender, EventArgs e)
    {
        CalcNetUnits();
    }

    /// <summary>
    /// Net units are never negative; consumption 80 with 100 free units gives 0.
    /// </summary>
    private void CalcNetUnits()
    {
        int FreeUnits = 0;
        int Consumption = 0;
        int.TryParse(txtConsumption.Text, out Consumption);
        int.TryParse(txtFreeUnits.Text, out FreeUnits);
        int NetUnits = Consumption - FreeUnits;
        if (NetUnits < 0) NetUnits = 0;
        txtNetUnits.Text = NetUnits.ToString();
    }

    /// <summary>
    /// Net units times unit price. For example, 40 units at 2.5 gives 100. Also run when the unit
    /// price changes, so either input refreshes the amount.
    /// </summary>
    private void txtNetUnits_TextChanged(object sender, EventArgs e)
    {
        int NetUnits = 0;
        double UnitPrice = 0;
        double.TryParse(txtUnitPrice.Text, out UnitPrice);
        int.TryParse(txtNetUnits.Text, out NetUnits);
        txtConsumptionAmt.Text = Math.Round(NetUnits * UnitPrice, 2).ToString();
    }

    private void txtTotalAmt_TextChanged(object sender, EventArgs e)
    {
        CalcRemaining();
    }

    private void txtConsumptionAmt_TextChanged(object sender, EventArgs e)
    {
        CalcSubTotal();
    }

    private void CalcSubTotal()
    {
        double ConsumptionAmt = 0;
        double RentAmt = 0;
        double.TryParse(txtRentAmt.Text, out RentAmt);
        double.TryParse(txtConsumptionAmt.Text, out ConsumptionAmt);
        txtSubTotal.Text = Math.Round(ConsumptionAmt + RentAmt, 2).ToString();
    }

    private void txtUnitPrice_TextChanged(object sender, EventArgs e)
    {
        int NetUnits = 0;
        double UnitPrice = 0;
        double.TryParse(txtUnitPrice.Text, out UnitPrice);
        int.TryParse(txtNetUnits.Text, out NetUnits);
        txtConsumptionAmt.Text = Math.Round(NetUnits * UnitPrice, 2).ToString();
    }

    private void LoanEditorForm_Load(object sender, EventArgs e)
    {
    }

    private void txtSubTotal_TextChanged(object sender, EventArgs e)
    {
        CalcTotal();
    }

    private void txtAdditions_TextChanged(object sender, EventArgs e)
    {
        CalcTotal();
    }

    private void txtDeductions_TextChanged(object sender, EventArgs e)
    {
        CalcTotal();
    }

    /// <summary>
    /// Total is additions + subtotal − deductions, rounded to two places. For example, 50 + 470 −
    /// 20 = 500.
    /// </summary>
    private void CalcTotal()
    {
        double Additions = 0;
        double SubTotal = 0;
        double Deductions = 0;
        double.TryParse(txtSubTotal.Text, out SubTotal);
        double.TryParse(txtAdditions.Text, out Additions);
        double.TryParse(txtDeductions.Text, out Deductions);
        txtTotalAmt.Text = Math.Round(Additions + SubTotal - Deductions, 2).ToString();
    }

    #region Designer Properties
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.Label16 = new System.Windows.Forms.Label();
        this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
        this.Label15 = new System.Windows.Forms.Label();
        this.txtInstallDesc = new System.Windows.Forms.TextBox();
        this.btnOkTr = new System.Windows.Forms.Button();
        this.btnCancelTr = new System.Windows.Forms.Button();
        this.txtCusName = new System.Windows.Forms.TextBox();
        this.lbl_npavText = new System.Windows.Forms.Label();
        this.lblTransNo = new System.Windows.Forms.Label();
        this.txtInstallNo = new System.Windows.Forms.TextBox();
        this.lblCustomerDetails = new System.Windows.Forms.Label();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.txtDeductions = new System.Windows.Forms.TextBox();
        this.lblDeductions = new System.Windows.Forms.Label();
        this.lblAdditions = new System.Windows.Forms.Label();
        this.txtAdditions = new System.Windows.Forms.TextBox();
        this.txtSubTotal = new System.Windows.Forms.TextBox();
        this.lblSubTotal = new System.Windows.Forms.Label();
        this.txtUnitId = new System.Windows.Forms.TextBox();
        this.lblLine2 = new System.Windows.Forms.Label();
        this.lblLine1 = new System.Windows.Forms.Label();
        this.txtUnitNo = new System.Windows.Forms.TextBox();
        this.lblUnitNo = new System.Windows.Forms.Label();
        this.cmbMBNK2 = new System.Windows.Forms.ComboBox();
        this.cbWithTax = new System.Windows.Forms.CheckBox();
        this.lbl_odtr = new System.Windows.Forms.Label();
        this.lblPrevBalance = new System.Windows.Forms.Label();
        this.lblInstAmt = new System.Windows.Forms.Label();
        this.txtRemaining = new System.Windows.Forms.TextBox();
        this.txtInstallAmt = new System.Windows.Forms.TextBox();
        this.lblRemaining = new System.Windows.Forms.Label();
        this.cbDelays = new System.Windows.Forms.CheckBox();
        this.cmbMBNK = new System.Windows.Forms.ComboBox();
        this.txtTotalAmt = new System.Windows.Forms.TextBox();
        this.lblTotalAmt = new System.Windows.Forms.Label();
        this.txtConsumptionAmt = new System.Windows.Forms.TextBox();
        this.txtConsumption = new System.Windows.Forms.TextBox();
        this.lblConsumptionAmt = new System.Windows.Forms.Label();
        this.lblFreeUnits = new System.Windows.Forms.Label();
        this.txtNetUnits = new System.Windows.Forms.TextBox();
        this.txtUnitPrice = new System.Windows.Forms.TextBox();
        this.lblNetUnits = new System.Windows.Forms.Label();
        this.txtFreeUnits = new System.Windows.Forms.TextBox();
        this.lblConsumption = new System.Windows.Forms.Label();
        this.lblUnitPrice = new System.Windows.Forms.Label();
        this.txtPrevReading = new System.Windows.Forms.TextBox();
        this.lblCurrReading = new System.Windows.Forms.Label();
        this.lblPrevReading = new System.Windows.Forms.Label();
        this.txtCurrReading = new System.Windows.Forms.TextBox();
        this.txtContractNo = new System.Windows.Forms.TextBox();
        this.txtRecordId = new System.Windows.Forms.TextBox();
        this.lblCustomer = new System.Windows.Forms.Label();
        this.lblMonthEnd = new System.Windows.Forms.Label();
        this.cbMonthly = new System.Windows.Forms.CheckBox();
        this.txtMonthRate = new System.Windows.Forms.TextBox();
        this.txtRentAmt = new System.Windows.Forms.TextBox();
        this.lblRentAmt = new System.Windows.Forms.Label();
        this.lblMonthRate = new System.Windows.Forms.Label();
        this.lblMonthlyAmt = new System.Windows.Forms.Label();
        this.lblMonthlyAmtCap = new System.Windows.Forms.Label();
        this.lblMonthsCap = new System.Windows.Forms.Label();
        this.lblMonths = new System.Windows.Forms.Label();
        this.lblContractNo = new System.Windows.Forms.Label();
        this.lblMonthsUnit = new System.Windows.Forms.Label();
        this.lblEndDate = new System.Windows.Forms.Label();
        this.lblStartDate = new System.Windows.Forms.Label();
        this.fnDateTimePicker2 = new System.Windows.Forms.DateTimePicker();
        this.fnDateTimePicker1 = new System.Windows.Forms.DateTimePicker();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // Label16
        // 
        this.Label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.Label16.AutoSize = true;
        this.Label16.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.Label16.Location = new System.Drawing.Point(267, 21);
        this.Label16.Name = "Label16";
        this.Label16.Size = new System.Drawing.Size(72, 13);
        this.Label16.TabIndex = 147;
        this.Label16.Text = "تاريخ بدء التقسيط";
        // 
        // dtpDueDate
        // 
        this.dtpDueDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.dtpDueDate.Location = new System.Drawing.Point(18, 15);
        this.dtpDueDate.Name = "dtpDueDate";
        this.dtpDueDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtpDueDate.RightToLeftLayout = true;
        this.dtpDueDate.Size = new System.Drawing.Size(235, 20);
        this.dtpDueDate.TabIndex = 146;
        // 
        // Label15
        // 
        this.Label15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.Label15.AutoSize = true;
        this.Label15.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.Label15.Location = new System.Drawing.Point(411, 472);
        this.Label15.Name = "Label15";
        this.Label15.Size = new System.Drawing.Size(53, 13);
        this.Label15.TabIndex = 145;
        this.Label15.Text = "ملاحظات اضافية";
        // 
        // txtInstallDesc
        // 
        this.txtInstallDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtInstallDesc.Location = new System.Drawing.Point(164, 469);
        this.txtInstallDesc.MaxLength = 798;
        this.txtInstallDesc.Multiline = true;
        this.txtInstallDesc.Name = "txtInstallDesc";
        this.txtInstallDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtInstallDesc.Size = new System.Drawing.Size(237, 46);
        this.txtInstallDesc.TabIndex = 1;
        this.txtInstallDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // btnOkTr
        // 
        this.btnOkTr.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.btnOkTr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btnOkTr.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold);
        this.btnOkTr.Location = new System.Drawing.Point(17, 419);
        this.btnOkTr.Name = "btnOkTr";
        this.btnOkTr.Size = new System.Drawing.Size(108, 40);
        this.btnOkTr.TabIndex = 2;
        this.btnOkTr.Text = "تسجيل [ F4 ]";
        this.btnOkTr.UseVisualStyleBackColor = true;
        this.btnOkTr.Click += new System.EventHandler(this.btnOkTr_Click);
        // 
        // btnCancelTr
        // 
        this.btnCancelTr.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.btnCancelTr.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold);
        this.btnCancelTr.Location = new System.Drawing.Point(17, 474);
        this.btnCancelTr.Name = "btnCancelTr";
        this.btnCancelTr.Size = new System.Drawing.Size(108, 40);
        this.btnCancelTr.TabIndex = 3;
        this.btnCancelTr.Text = "خروج [ F3 ]";
        this.btnCancelTr.UseVisualStyleBackColor = true;
        this.btnCancelTr.Click += new System.EventHandler(this.btnCancelTr_Click);
        // 
        // txtCusName
        // 
        this.txtCusName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtCusName.BackColor = System.Drawing.Color.White;
        this.txtCusName.Location = new System.Drawing.Point(351, 49);
        this.txtCusName.Name = "txtCusName";
        this.txtCusName.ReadOnly = true;
        this.txtCusName.Size = new System.Drawing.Size(235, 20);
        this.txtCusName.TabIndex = 129;
        this.txtCusName.TabStop = false;
        this.txtCusName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lbl_npavText
        // 
        this.lbl_npavText.AutoSize = true;
        this.lbl_npavText.BackColor = System.Drawing.Color.Transparent;
        this.lbl_npavText.Font = new System.Drawing.Font("New Century Schoolbook", 27F, System.Drawing.FontStyle.Bold);
        this.lbl_npavText.ForeColor = System.Drawing.Color.Black;
        this.lbl_npavText.Location = new System.Drawing.Point(469, 16);
        this.lbl_npavText.Name = "lbl_npavText";
        this.lbl_npavText.Size = new System.Drawing.Size(198, 43);
        this.lbl_npavText.TabIndex = 1;
        this.lbl_npavText.Text = "اضافة بيانات تقسيط";
        this.lbl_npavText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblTransNo
        // 
        this.lblTransNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblTransNo.AutoSize = true;
        this.lblTransNo.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblTransNo.Location = new System.Drawing.Point(597, 13);
        this.lblTransNo.Name = "lblTransNo";
        this.lblTransNo.Size = new System.Drawing.Size(92, 13);
        this.lblTransNo.TabIndex = 148;
        this.lblTransNo.Text = ResourceStrings.Lookup(507007937);
        // 
        // txtInstallNo
        // 
        this.txtInstallNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtInstallNo.BackColor = System.Drawing.Color.White;
        this.txtInstallNo.Location = new System.Drawing.Point(351, 13);
        this.txtInstallNo.Name = "txtInstallNo";
        this.txtInstallNo.ReadOnly = true;
        this.txtInstallNo.Size = new System.Drawing.Size(235, 20);
        this.txtInstallNo.TabIndex = 149;
        this.txtInstallNo.TabStop = false;
        this.txtInstallNo.Text = ResourceStrings.Lookup(507017431);
        this.txtInstallNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblCustomerDetails
        // 
        this.lblCustomerDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblCustomerDetails.AutoSize = true;
        this.lblCustomerDetails.BackColor = System.Drawing.Color.Transparent;
        this.lblCustomerDetails.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblCustomerDetails.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
        this.lblCustomerDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblCustomerDetails.Location = new System.Drawing.Point(349, 71);
        this.lblCustomerDetails.Name = "lblCustomerDetails";
        this.lblCustomerDetails.Size = new System.Drawing.Size(106, 13);
        this.lblCustomerDetails.TabIndex = 140;
        this.lblCustomerDetails.Text = ResourceStrings.Lookup(507011586);
        this.lblCustomerDetails.Click += new System.EventHandler(this.lblCustomerDetails_Click);
        // 
        // groupBox1
        // 
        this.groupBox1.BackColor = System.Drawing.Color.Transparent;
        this.groupBox1.Controls.Add(this.txtDeductions);
        this.groupBox1.Controls.Add(this.lblDeductions);
        this.groupBox1.Controls.Add(this.lblAdditions);
        this.groupBox1.Controls.Add(this.txtAdditions);
        this.groupBox1.Controls.Add(this.txtSubTotal);
        this.groupBox1.Controls.Add(this.lblSubTotal);
        this.groupBox1.Controls.Add(this.txtUnitId);
        this.groupBox1.Controls.Add(this.lblLine2);
        this.groupBox1.Controls.Add(this.lblLine1);
        this.groupBox1.Controls.Add(this.txtUnitNo);
        this.groupBox1.Controls.Add(this.lblUnitNo);
        this.groupBox1.Controls.Add(this.cmbMBNK2);
        this.groupBox1.Controls.Add(this.cbWithTax);
        this.groupBox1.Controls.Add(this.txtInstallDesc);
        this.groupBox1.Controls.Add(this.lbl_odtr);
        this.groupBox1.Controls.Add(this.Label15);
        this.groupBox1.Controls.Add(this.lblPrevBalance);
        this.groupBox1.Controls.Add(this.lblInstAmt);
        this.groupBox1.Controls.Add(this.txtRemaining);
        this.groupBox1.Controls.Add(this.txtInstallAmt);
        this.groupBox1.Controls.Add(this.lblRemaining);
        this.groupBox1.Controls.Add(this.cbDelays);
        this.groupBox1.Controls.Add(this.cmbMBNK);
        this.groupBox1.Controls.Add(this.txtTotalAmt);
        this.groupBox1.Controls.Add(this.lblTotalAmt);
        this.groupBox1.Controls.Add(this.txtConsumptionAmt);
        this.groupBox1.Controls.Add(this.txtConsumption);
        this.groupBox1.Controls.Add(this.lblConsumptionAmt);
        this.groupBox1.Controls.Add(this.lblFreeUnits);
        this.groupBox1.Controls.Add(this.txtNetUnits);
        this.groupBox1.Controls.Add(this.txtUnitPrice);
        this.groupBox1.Controls.Add(this.lblNetUnits);
        this.groupBox1.Controls.Add(this.txtFreeUnits);
        this.groupBox1.Controls.Add(this.lblConsumption);
        this.groupBox1.Controls.Add(this.lblUnitPrice);
        this.groupBox1.Controls.Add(this.txtPrevReading);
        this.groupBox1.Controls.Add(this.lblCurrReading);
        this.groupBox1.Controls.Add(this.lblPrevReading);
        this.groupBox1.Controls.Add(this.txtCurrReading);
        this.groupBox1.Controls.Add(this.txtContractNo);
        this.groupBox1.Controls.Add(this.txtRecordId);
        this.groupBox1.Controls.Add(this.lblCustomer);
        this.groupBox1.Controls.Add(this.lblCustomerDetails);
        this.groupBox1.Controls.Add(this.txtCusName);
        this.groupBox1.Controls.Add(this.lblMonthEnd);
        this.groupBox1.Controls.Add(this.cbMonthly);
        this.groupBox1.Controls.Add(this.txtMonthRate);
        this.groupBox1.Controls.Add(this.txtRentAmt);
        this.groupBox1.Controls.Add(this.lblRentAmt);
        this.groupBox1.Controls.Add(this.lblMonthRate);
        this.groupBox1.Controls.Add(this.lblMonthlyAmt);
        this.groupBox1.Controls.Add(this.lblMonthlyAmtCap);
        this.groupBox1.Controls.Add(this.lblMonthsCap);
        this.groupBox1.Controls.Add(this.lblMonths);
        this.groupBox1.Controls.Add(this.lblContractNo);
        this.groupBox1.Controls.Add(this.lblMonthsUnit);
        this.groupBox1.Controls.Add(this.btnOkTr);
        this.groupBox1.Controls.Add(this.lblEndDate);
        this.groupBox1.Controls.Add(this.lblStartDate);
        this.groupBox1.Controls.Add(this.btnCancelTr);
        this.groupBox1.Controls.Add(this.fnDateTimePicker2);
        this.groupBox1.Controls.Add(this.fnDateTimePicker1);
        this.groupBox1.Controls.Add(this.txtInstallNo);
        this.groupBox1.Controls.Add(this.lblTransNo);
        this.groupBox1.Controls.Add(this.Label16);
        this.groupBox1.Controls.Add(this.dtpDueDate);
        this.groupBox1.Location = new System.Drawing.Point(159, 62);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupBox1.Size = new System.Drawing.Size(715, 519);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "بيانات التقسيط";
        // 
        // txtDeductions
        // 
        this.txtDeductions.Location = new System.Drawing.Point(164, 314);
        this.txtDeductions.Name = "txtDeductions";
        this.txtDeductions.Size = new System.Drawing.Size(96, 20);
        this.txtDeductions.TabIndex = 201;
        this.txtDeductions.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtDeductions.TextChanged += new System.EventHandler(this.txtDeductions_TextChanged);
        this.txtDeductions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDecimal_KeyPress);
        // 
        // lblDeductions
        // 
        this.lblDeductions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblDeductions.AutoSize = true;
        this.lblDeductions.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblDeductions.Location = new System.Drawing.Point(267, 318);
        this.lblDeductions.Name = "lblDeductions";
        this.lblDeductions.Size = new System.Drawing.Size(34, 13);
        this.lblDeductions.TabIndex = 200;
        this.lblDeductions.Text = ResourceStrings.Lookup(507049598);
        // 
        // lblAdditions
        // 
        this.lblAdditions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblAdditions.AutoSize = true;
        this.lblAdditions.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblAdditions.Location = new System.Drawing.Point(406, 318);
        this.lblAdditions.Name = "lblAdditions";
        this.lblAdditions.Size = new System.Drawing.Size(38, 13);
        this.lblAdditions.TabIndex = 199;
        this.lblAdditions.Text = ResourceStrings.Lookup(506992768);
        // 
        // txtAdditions
        // 
        this.txtAdditions.Location = new System.Drawing.Point(304, 315);
        this.txtAdditions.Name = "txtAdditions";
        this.txtAdditions.Size = new System.Drawing.Size(96, 20);
        this.txtAdditions.TabIndex = 198;
        this.txtAdditions.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtAdditions.TextChanged += new System.EventHandler(this.txtAdditions_TextChanged);
        this.txtAdditions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDecimal_KeyPress);
        // 
        // txtSubTotal
        // 
        this.txtSubTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtSubTotal.BackColor = System.Drawing.Color.White;
        this.txtSubTotal.Location = new System.Drawing.Point(166, 291);
        this.txtSubTotal.Name = "txtSubTotal";
        this.txtSubTotal.ReadOnly = true;
        this.txtSubTotal.Size = new System.Drawing.Size(235, 20);
        this.txtSubTotal.TabIndex = 197;
        this.txtSubTotal.TabStop = false;
        this.txtSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtSubTotal.TextChanged += new System.EventHandler(this.txtSubTotal_TextChanged);
        // 
        // lblSubTotal
        // 
        this.lblSubTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblSubTotal.AutoSize = true;
        this.lblSubTotal.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblSubTotal.Location = new System.Drawing.Point(407, 294);
        this.lblSubTotal.Name = "lblSubTotal";
        this.lblSubTotal.Size = new System.Drawing.Size(46, 13);
        this.lblSubTotal.TabIndex = 196;
        this.lblSubTotal.Text = ResourceStrings.Lookup(507018243);
        // 
        // txtUnitId
        // 
        this.txtUnitId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtUnitId.Location = new System.Drawing.Point(646, 115);
        this.txtUnitId.Name = "txtUnitId";
        this.txtUnitId.ReadOnly = true;
        this.txtUnitId.Size = new System.Drawing.Size(40, 20);
        this.txtUnitId.TabIndex = 195;
        this.txtUnitId.TabStop = false;
        this.txtUnitId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtUnitId.Visible = false;
        // 
        // lblLine2
        // 
        this.lblLine2.AutoSize = true;
        this.lblLine2.BackColor = System.Drawing.Color.Transparent;
        this.lblLine2.Location = new System.Drawing.Point(19, 186);
        this.lblLine2.Name = "lblLine2";
        this.lblLine2.Size = new System.Drawing.Size(277, 13);
        this.lblLine2.TabIndex = 194;
        this.lblLine2.Text = "-------------------------------------------------------------------------------" +
"--";
        this.lblLine2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblLine1
        // 
        this.lblLine1.AutoSize = true;
        this.lblLine1.BackColor = System.Drawing.Color.Transparent;
        this.lblLine1.Location = new System.Drawing.Point(17, 116);
        this.lblLine1.Name = "lblLine1";
        this.lblLine1.Size = new System.Drawing.Size(277, 13);
        this.lblLine1.TabIndex = 193;
        this.lblLine1.Text = "-------------------------------------------------------------------------------" +
"--";
        this.lblLine1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtUnitNo
        // 
        this.txtUnitNo.BackColor = System.Drawing.Color.White;
        this.txtUnitNo.Location = new System.Drawing.Point(345, 115);
        this.txtUnitNo.Name = "txtUnitNo";
        this.txtUnitNo.ReadOnly = true;
        this.txtUnitNo.Size = new System.Drawing.Size(235, 20);
        this.txtUnitNo.TabIndex = 192;
        this.txtUnitNo.TabStop = false;
        this.txtUnitNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblUnitNo
        // 
        this.lblUnitNo.AutoSize = true;
        this.lblUnitNo.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblUnitNo.Location = new System.Drawing.Point(608, 122);
        this.lblUnitNo.Name = "lblUnitNo";
        this.lblUnitNo.Size = new System.Drawing.Size(39, 13);
        this.lblUnitNo.TabIndex = 191;
        this.lblUnitNo.Text = ResourceStrings.Lookup(507108081);
        // 
        // cmbMBNK2
        // 
        this.cmbMBNK2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbMBNK2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cmbMBNK2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cmbMBNK2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbMBNK2.FormattingEnabled = true;
        this.cmbMBNK2.Location = new System.Drawing.Point(164, 440);
        this.cmbMBNK2.Name = "cmbMBNK2";
        this.cmbMBNK2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbMBNK2.Size = new System.Drawing.Size(236, 21);
        this.cmbMBNK2.TabIndex = 177;
        this.cmbMBNK2.SelectedIndexChanged += new System.EventHandler(this.cmbMBNK2_SelectedIndexChanged);
        // 
        // cbWithTax
        // 
        this.cbWithTax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cbWithTax.AutoSize = true;
        this.cbWithTax.Checked = true;
        this.cbWithTax.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cbWithTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbWithTax.Location = new System.Drawing.Point(408, 442);
        this.cbWithTax.Name = "cbWithTax";
        this.cbWithTax.Size = new System.Drawing.Size(76, 17);
        this.cbWithTax.TabIndex = 184;
        this.cbWithTax.Text = "سداد اقساط عن طريق شيكات";
        this.cbWithTax.UseVisualStyleBackColor = true;
        this.cbWithTax.CheckedChanged += new System.EventHandler(this.cbCHqs_CheckedChanged);
        // 
        // lbl_odtr
        // 
        this.lbl_odtr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lbl_odtr.AutoSize = true;
        this.lbl_odtr.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lbl_odtr.Location = new System.Drawing.Point(164, 394);
        this.lbl_odtr.Name = "lbl_odtr";
        this.lbl_odtr.Size = new System.Drawing.Size(39, 13);
        this.lbl_odtr.TabIndex = 183;
        this.lbl_odtr.Text = ResourceStrings.Lookup(507111911);
        // 
        // lblPrevBalance
        // 
        this.lblPrevBalance.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblPrevBalance.AutoSize = true;
        this.lblPrevBalance.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblPrevBalance.Location = new System.Drawing.Point(232, 393);
        this.lblPrevBalance.Name = "lblPrevBalance";
        this.lblPrevBalance.Size = new System.Drawing.Size(69, 13);
        this.lblPrevBalance.TabIndex = 182;
        this.lblPrevBalance.Text = ResourceStrings.Lookup(507111915);
        // 
        // lblInstAmt
        // 
        this.lblInstAmt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblInstAmt.AutoSize = true;
        this.lblInstAmt.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblInstAmt.Location = new System.Drawing.Point(407, 369);
        this.lblInstAmt.Name = "lblInstAmt";
        this.lblInstAmt.Size = new System.Drawing.Size(81, 13);
        this.lblInstAmt.TabIndex = 162;
        this.lblInstAmt.Text = ResourceStrings.Lookup(507108195);
        // 
        // txtRemaining
        // 
        this.txtRemaining.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtRemaining.BackColor = System.Drawing.Color.White;
        this.txtRemaining.Location = new System.Drawing.Point(164, 412);
        this.txtRemaining.Name = "txtRemaining";
        this.txtRemaining.ReadOnly = true;
        this.txtRemaining.Size = new System.Drawing.Size(235, 20);
        this.txtRemaining.TabIndex = 180;
        this.txtRemaining.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txtInstallAmt
        // 
        this.txtInstallAmt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtInstallAmt.BackColor = System.Drawing.Color.White;
        this.txtInstallAmt.Location = new System.Drawing.Point(164, 366);
        this.txtInstallAmt.Name = "txtInstallAmt";
        this.txtInstallAmt.Size = new System.Drawing.Size(235, 20);
        this.txtInstallAmt.TabIndex = 1;
        this.txtInstallAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtInstallAmt.TextChanged += new System.EventHandler(this.txtInstallAmt_TextChanged);
        this.txtInstallAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDecimal_KeyPress);
        // 
        // lblRemaining
        // 
        this.lblRemaining.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblRemaining.AutoSize = true;
        this.lblRemaining.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblRemaining.Location = new System.Drawing.Point(406, 414);
        this.lblRemaining.Name = "lblRemaining";
        this.lblRemaining.Size = new System.Drawing.Size(81, 13);
        this.lblRemaining.TabIndex = 181;
        this.lblRemaining.Text = ResourceStrings.Lookup(507111483);
        // 
        // cbDelays
        // 
        this.cbDelays.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cbDelays.AutoSize = true;
        this.cbDelays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbDelays.Location = new System.Drawing.Point(333, 393);
        this.cbDelays.Name = "cbDelays";
        this.cbDelays.Size = new System.Drawing.Size(154, 17);
        this.cbDelays.TabIndex = 176;
        this.cbDelays.Text = "تسوية جميع الأقساط المستحقة من الشيكات";
        this.cbDelays.UseVisualStyleBackColor = true;
        this.cbDelays.CheckedChanged += new System.EventHandler(this.cbDelays_CheckedChanged);
        // 
        // cmbMBNK
        // 
        this.cmbMBNK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbMBNK.FormattingEnabled = true;
        this.cmbMBNK.Location = new System.Drawing.Point(164, 438);
        this.cmbMBNK.Name = "cmbMBNK";
        this.cmbMBNK.Size = new System.Drawing.Size(10, 21);
        this.cmbMBNK.TabIndex = 178;
        this.cmbMBNK.Visible = false;
        this.cmbMBNK.SelectedIndexChanged += new System.EventHandler(this.cmbMBNK_SelectedIndexChanged);
        // 
        // txtTotalAmt
        // 
        this.txtTotalAmt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtTotalAmt.BackColor = System.Drawing.Color.White;
        this.txtTotalAmt.Location = new System.Drawing.Point(164, 340);
        this.txtTotalAmt.Name = "txtTotalAmt";
        this.txtTotalAmt.ReadOnly = true;
        this.txtTotalAmt.Size = new System.Drawing.Size(235, 20);
        this.txtTotalAmt.TabIndex = 190;
        this.txtTotalAmt.TabStop = false;
        this.txtTotalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtTotalAmt.TextChanged += new System.EventHandler(this.txtTotalAmt_TextChanged);
        // 
        // lblTotalAmt
        // 
        this.lblTotalAmt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblTotalAmt.AutoSize = true;
        this.lblTotalAmt.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblTotalAmt.Location = new System.Drawing.Point(405, 343);
        this.lblTotalAmt.Name = "lblTotalAmt";
        this.lblTotalAmt.Size = new System.Drawing.Size(85, 13);
        this.lblTotalAmt.TabIndex = 189;
        this.lblTotalAmt.Text = ResourceStrings.Lookup(506986898);
        // 
        // txtConsumptionAmt
        // 
        this.txtConsumptionAmt.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.txtConsumptionAmt.Location = new System.Drawing.Point(18, 261);
        this.txtConsumptionAmt.Name = "txtConsumptionAmt";
        this.txtConsumptionAmt.ReadOnly = true;
        this.txtConsumptionAmt.Size = new System.Drawing.Size(174, 20);
        this.txtConsumptionAmt.TabIndex = 165;
        this.txtConsumptionAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtConsumptionAmt.TextChanged += new System.EventHandler(this.txtConsumptionAmt_TextChanged);
        // 
        // txtConsumption
        // 
        this.txtConsumption.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.txtConsumption.Location = new System.Drawing.Point(18, 133);
        this.txtConsumption.Name = "txtConsumption";
        this.txtConsumption.ReadOnly = true;
        this.txtConsumption.Size = new System.Drawing.Size(174, 20);
        this.txtConsumption.TabIndex = 160;
        this.txtConsumption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtConsumption.TextChanged += new System.EventHandler(this.txtConsumption_TextChanged);
        // 
        // lblConsumptionAmt
        // 
        this.lblConsumptionAmt.AutoSize = true;
        this.lblConsumptionAmt.BackColor = System.Drawing.Color.Transparent;
        this.lblConsumptionAmt.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblConsumptionAmt.Location = new System.Drawing.Point(212, 268);
        this.lblConsumptionAmt.Name = "lblConsumptionAmt";
        this.lblConsumptionAmt.Size = new System.Drawing.Size(89, 13);
        this.lblConsumptionAmt.TabIndex = 164;
        this.lblConsumptionAmt.Text = ResourceStrings.Lookup(507107753);
        // 
        // lblFreeUnits
        // 
        this.lblFreeUnits.AutoSize = true;
        this.lblFreeUnits.BackColor = System.Drawing.Color.Transparent;
        this.lblFreeUnits.Location = new System.Drawing.Point(207, 165);
        this.lblFreeUnits.Name = "lblFreeUnits";
        this.lblFreeUnits.Size = new System.Drawing.Size(120, 13);
        this.lblFreeUnits.TabIndex = 152;
        this.lblFreeUnits.Text = ResourceStrings.Lookup(507107250);
        // 
        // txtNetUnits
        // 
        this.txtNetUnits.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.txtNetUnits.Location = new System.Drawing.Point(18, 204);
        this.txtNetUnits.Name = "txtNetUnits";
        this.txtNetUnits.ReadOnly = true;
        this.txtNetUnits.Size = new System.Drawing.Size(174, 20);
        this.txtNetUnits.TabIndex = 163;
        this.txtNetUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtNetUnits.TextChanged += new System.EventHandler(this.txtNetUnits_TextChanged);
        // 
        // txtUnitPrice
        // 
        this.txtUnitPrice.Location = new System.Drawing.Point(18, 230);
        this.txtUnitPrice.Name = "txtUnitPrice";
        this.txtUnitPrice.ReadOnly = true;
        this.txtUnitPrice.Size = new System.Drawing.Size(174, 20);
        this.txtUnitPrice.TabIndex = 154;
        this.txtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtUnitPrice.TextChanged += new System.EventHandler(this.txtUnitPrice_TextChanged);
        // 
        // lblNetUnits
        // 
        this.lblNetUnits.AutoSize = true;
        this.lblNetUnits.BackColor = System.Drawing.Color.Transparent;
        this.lblNetUnits.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblNetUnits.Location = new System.Drawing.Point(208, 207);
        this.lblNetUnits.Name = "lblNetUnits";
        this.lblNetUnits.Size = new System.Drawing.Size(109, 13);
        this.lblNetUnits.TabIndex = 162;
        this.lblNetUnits.Text = ResourceStrings.Lookup(507107348);
        // 
        // txtFreeUnits
        // 
        this.txtFreeUnits.Location = new System.Drawing.Point(18, 162);
        this.txtFreeUnits.Name = "txtFreeUnits";
        this.txtFreeUnits.ReadOnly = true;
        this.txtFreeUnits.Size = new System.Drawing.Size(174, 20);
        this.txtFreeUnits.TabIndex = 153;
        this.txtFreeUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtFreeUnits.TextChanged += new System.EventHandler(this.txtFreeUnits_TextChanged);
        // 
        // lblConsumption
        // 
        this.lblConsumption.AutoSize = true;
        this.lblConsumption.BackColor = System.Drawing.Color.Transparent;
        this.lblConsumption.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblConsumption.Location = new System.Drawing.Point(212, 137);
        this.lblConsumption.Name = "lblConsumption";
        this.lblConsumption.Size = new System.Drawing.Size(105, 13);
        this.lblConsumption.TabIndex = 161;
        this.lblConsumption.Text = ResourceStrings.Lookup(507107387);
        this.lblConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblUnitPrice
        // 
        this.lblUnitPrice.AutoSize = true;
        this.lblUnitPrice.BackColor = System.Drawing.Color.Transparent;
        this.lblUnitPrice.Location = new System.Drawing.Point(203, 237);
        this.lblUnitPrice.Name = "lblUnitPrice";
        this.lblUnitPrice.Size = new System.Drawing.Size(110, 13);
        this.lblUnitPrice.TabIndex = 155;
        this.lblUnitPrice.Text = ResourceStrings.Lookup(507107152);
        this.lblUnitPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtPrevReading
        // 
        this.txtPrevReading.Location = new System.Drawing.Point(18, 62);
        this.txtPrevReading.Name = "txtPrevReading";
        this.txtPrevReading.ReadOnly = true;
        this.txtPrevReading.Size = new System.Drawing.Size(174, 20);
        this.txtPrevReading.TabIndex = 156;
        this.txtPrevReading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtPrevReading.TextChanged += new System.EventHandler(this.txtPrevReading_TextChanged);
        // 
        // lblCurrReading
        // 
        this.lblCurrReading.AutoSize = true;
        this.lblCurrReading.BackColor = System.Drawing.Color.Transparent;
        this.lblCurrReading.Location = new System.Drawing.Point(203, 92);
        this.lblCurrReading.Name = "lblCurrReading";
        this.lblCurrReading.Size = new System.Drawing.Size(115, 13);
        this.lblCurrReading.TabIndex = 159;
        this.lblCurrReading.Text = ResourceStrings.Lookup(507107452);
        this.lblCurrReading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblPrevReading
        // 
        this.lblPrevReading.AutoSize = true;
        this.lblPrevReading.BackColor = System.Drawing.Color.Transparent;
        this.lblPrevReading.Location = new System.Drawing.Point(212, 66);
        this.lblPrevReading.Name = "lblPrevReading";
        this.lblPrevReading.Size = new System.Drawing.Size(110, 13);
        this.lblPrevReading.TabIndex = 157;
        this.lblPrevReading.Text = ResourceStrings.Lookup(507107519);
        this.lblPrevReading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtCurrReading
        // 
        this.txtCurrReading.Location = new System.Drawing.Point(18, 92);
        this.txtCurrReading.Name = "txtCurrReading";
        this.txtCurrReading.Size = new System.Drawing.Size(174, 20);
        this.txtCurrReading.TabIndex = 0;
        this.txtCurrReading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtCurrReading.TextChanged += new System.EventHandler(this.txtCurrReading_TextChanged);
        this.txtCurrReading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInstallsCnt_KeyPress);
        // 
        // txtContractNo
        // 
        this.txtContractNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtContractNo.BackColor = System.Drawing.Color.White;
        this.txtContractNo.Location = new System.Drawing.Point(345, 85);
        this.txtContractNo.Name = "txtContractNo";
        this.txtContractNo.ReadOnly = true;
        this.txtContractNo.Size = new System.Drawing.Size(235, 20);
        this.txtContractNo.TabIndex = 187;
        this.txtContractNo.TabStop = false;
        this.txtContractNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txtRecordId
        // 
        this.txtRecordId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtRecordId.Location = new System.Drawing.Point(482, 50);
        this.txtRecordId.Name = "txtRecordId";
        this.txtRecordId.ReadOnly = true;
        this.txtRecordId.Size = new System.Drawing.Size(40, 20);
        this.txtRecordId.TabIndex = 186;
        this.txtRecordId.TabStop = false;
        this.txtRecordId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtRecordId.Visible = false;
        // 
        // lblCustomer
        // 
        this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblCustomer.AutoSize = true;
        this.lblCustomer.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblCustomer.Location = new System.Drawing.Point(598, 49);
        this.lblCustomer.Name = "lblCustomer";
        this.lblCustomer.Size = new System.Drawing.Size(41, 13);
        this.lblCustomer.TabIndex = 185;
        this.lblCustomer.Text = ResourceStrings.Lookup(507010168);
        // 
        // lblMonthEnd
        // 
        this.lblMonthEnd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblMonthEnd.AutoSize = true;
        this.lblMonthEnd.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblMonthEnd.ForeColor = System.Drawing.Color.Red;
        this.lblMonthEnd.Location = new System.Drawing.Point(346, 253);
        this.lblMonthEnd.Name = "lblMonthEnd";
        this.lblMonthEnd.Size = new System.Drawing.Size(27, 13);
        this.lblMonthEnd.TabIndex = 175;
        this.lblMonthEnd.Text = ResourceStrings.Lookup(507063980);
        // 
        // cbMonthly
        // 
        this.cbMonthly.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cbMonthly.AutoSize = true;
        this.cbMonthly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbMonthly.Location = new System.Drawing.Point(343, 199);
        this.cbMonthly.Name = "cbMonthly";
        this.cbMonthly.Size = new System.Drawing.Size(98, 17);
        this.cbMonthly.TabIndex = 174;
        this.cbMonthly.Text = ResourceStrings.Lookup(507111631);
        this.cbMonthly.UseVisualStyleBackColor = true;
        this.cbMonthly.CheckedChanged += new System.EventHandler(this.cbMonthly_CheckedChanged);
        // 
        // txtMonthRate
        // 
        this.txtMonthRate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtMonthRate.BackColor = System.Drawing.Color.White;
        this.txtMonthRate.Enabled = false;
        this.txtMonthRate.Location = new System.Drawing.Point(472, 199);
        this.txtMonthRate.Name = "txtMonthRate";
        this.txtMonthRate.Size = new System.Drawing.Size(108, 20);
        this.txtMonthRate.TabIndex = 173;
        this.txtMonthRate.TabStop = false;
        this.txtMonthRate.Text = ResourceStrings.Lookup(507014028);
        this.txtMonthRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtMonthRate.TextChanged += new System.EventHandler(this.txtMonthRate_TextChanged);
        this.txtMonthRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDlyCount_KeyPress);
        // 
        // txtRentAmt
        // 
        this.txtRentAmt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtRentAmt.BackColor = System.Drawing.Color.White;
        this.txtRentAmt.Location = new System.Drawing.Point(344, 266);
        this.txtRentAmt.Name = "txtRentAmt";
        this.txtRentAmt.ReadOnly = true;
        this.txtRentAmt.Size = new System.Drawing.Size(235, 20);
        this.txtRentAmt.TabIndex = 172;
        this.txtRentAmt.TabStop = false;
        this.txtRentAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtRentAmt.TextChanged += new System.EventHandler(this.txtRentAmt_TextChanged);
        // 
        // lblRentAmt
        // 
        this.lblRentAmt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblRentAmt.AutoSize = true;
        this.lblRentAmt.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblRentAmt.Location = new System.Drawing.Point(580, 270);
        this.lblRentAmt.Name = "lblRentAmt";
        this.lblRentAmt.Size = new System.Drawing.Size(92, 13);
        this.lblRentAmt.TabIndex = 171;
        this.lblRentAmt.Text = ResourceStrings.Lookup(507090716);
        // 
        // lblMonthRate
        // 
        this.lblMonthRate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblMonthRate.AutoSize = true;
        this.lblMonthRate.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblMonthRate.Location = new System.Drawing.Point(588, 202);
        this.lblMonthRate.Name = "lblMonthRate";
        this.lblMonthRate.Size = new System.Drawing.Size(87, 13);
        this.lblMonthRate.TabIndex = 169;
        this.lblMonthRate.Text = ResourceStrings.Lookup(507108265);
        // 
        // lblMonthlyAmt
        // 
        this.lblMonthlyAmt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblMonthlyAmt.AutoSize = true;
        this.lblMonthlyAmt.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblMonthlyAmt.Location = new System.Drawing.Point(528, 142);
        this.lblMonthlyAmt.Name = "lblMonthlyAmt";
        this.lblMonthlyAmt.Size = new System.Drawing.Size(39, 13);
        this.lblMonthlyAmt.TabIndex = 168;
        this.lblMonthlyAmt.Text = ResourceStrings.Lookup(507111911);
        // 
        // lblMonthlyAmtCap
        // 
        this.lblMonthlyAmtCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblMonthlyAmtCap.AutoSize = true;
        this.lblMonthlyAmtCap.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblMonthlyAmtCap.Location = new System.Drawing.Point(584, 142);
        this.lblMonthlyAmtCap.Name = "lblMonthlyAmtCap";
        this.lblMonthlyAmtCap.Size = new System.Drawing.Size(81, 13);
        this.lblMonthlyAmtCap.TabIndex = 167;
        this.lblMonthlyAmtCap.Text = ResourceStrings.Lookup(507082184);
        // 
        // lblMonthsCap
        // 
        this.lblMonthsCap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblMonthsCap.AutoSize = true;
        this.lblMonthsCap.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblMonthsCap.Location = new System.Drawing.Point(416, 142);
        this.lblMonthsCap.Name = "lblMonthsCap";
        this.lblMonthsCap.Size = new System.Drawing.Size(76, 13);
        this.lblMonthsCap.TabIndex = 166;
        this.lblMonthsCap.Text = ResourceStrings.Lookup(507090769);
        // 
        // lblMonths
        // 
        this.lblMonths.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblMonths.AutoSize = true;
        this.lblMonths.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblMonths.Location = new System.Drawing.Point(389, 151);
        this.lblMonths.Name = "lblMonths";
        this.lblMonths.Size = new System.Drawing.Size(14, 13);
        this.lblMonths.TabIndex = 165;
        this.lblMonths.Text = ResourceStrings.Lookup(507014028);
        // 
        // lblContractNo
        // 
        this.lblContractNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblContractNo.AutoSize = true;
        this.lblContractNo.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblContractNo.Location = new System.Drawing.Point(595, 88);
        this.lblContractNo.Name = "lblContractNo";
        this.lblContractNo.Size = new System.Drawing.Size(60, 13);
        this.lblContractNo.TabIndex = 153;
        this.lblContractNo.Text = ResourceStrings.Lookup(507076515);
        // 
        // lblMonthsUnit
        // 
        this.lblMonthsUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblMonthsUnit.AutoSize = true;
        this.lblMonthsUnit.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblMonthsUnit.Location = new System.Drawing.Point(346, 151);
        this.lblMonthsUnit.Name = "lblMonthsUnit";
        this.lblMonthsUnit.Size = new System.Drawing.Size(37, 13);
        this.lblMonthsUnit.TabIndex = 164;
        this.lblMonthsUnit.Text = ResourceStrings.Lookup(507090838);
        // 
        // lblEndDate
        // 
        this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblEndDate.AutoSize = true;
        this.lblEndDate.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblEndDate.Location = new System.Drawing.Point(593, 236);
        this.lblEndDate.Name = "lblEndDate";
        this.lblEndDate.Size = new System.Drawing.Size(33, 13);
        this.lblEndDate.TabIndex = 161;
        this.lblEndDate.Text = ResourceStrings.Lookup(507010776);
        // 
        // lblStartDate
        // 
        this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblStartDate.AutoSize = true;
        this.lblStartDate.Font = new System.Drawing.Font("Consolas", 8F, System.Drawing.FontStyle.Bold);
        this.lblStartDate.Location = new System.Drawing.Point(593, 171);
        this.lblStartDate.Name = "lblStartDate";
        this.lblStartDate.Size = new System.Drawing.Size(32, 13);
        this.lblStartDate.TabIndex = 160;
        this.lblStartDate.Text = ResourceStrings.Lookup(507010810);
        // 
        // fnDateTimePicker2
        // 
        this.fnDateTimePicker2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.fnDateTimePicker2.CustomFormat = "dd/MM/yyyy";
        this.fnDateTimePicker2.Enabled = false;
        this.fnDateTimePicker2.Location = new System.Drawing.Point(344, 230);
        this.fnDateTimePicker2.Name = "fnDateTimePicker2";
        this.fnDateTimePicker2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fnDateTimePicker2.RightToLeftLayout = true;
        this.fnDateTimePicker2.Size = new System.Drawing.Size(235, 20);
        this.fnDateTimePicker2.TabIndex = 160;
        this.fnDateTimePicker2.ValueChanged += new System.EventHandler(this.fnDateTimePicker2_ValueChanged);
        // 
        // fnDateTimePicker1
        // 
        this.fnDateTimePicker1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.fnDateTimePicker1.CustomFormat = "dd/MM/yyyy";
        this.fnDateTimePicker1.Enabled = false;
        this.fnDateTimePicker1.Location = new System.Drawing.Point(344, 167);
        this.fnDateTimePicker1.Name = "fnDateTimePicker1";
        this.fnDateTimePicker1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fnDateTimePicker1.RightToLeftLayout = true;
        this.fnDateTimePicker1.Size = new System.Drawing.Size(235, 20);
        this.fnDateTimePicker1.TabIndex = 2;
        this.fnDateTimePicker1.ValueChanged += new System.EventHandler(this.fnDateTimePicker1_ValueChanged);
        // 
        // LoanEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1303, 645);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.lbl_npavText);
        this.KeyPreview = true;
        this.Name = "Installment_Details";
        this.ShowIcon = false;
        this.Text = "اضافة بيانات تقسيط";
        this.Load += new System.EventHandler(this.LoanEditorForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmDesigner_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDesigner_KeyDown);
        this.Resize += new System.EventHandler(this.frmDesigner_Resize);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
