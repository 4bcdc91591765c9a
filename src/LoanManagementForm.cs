/*
 * Shows a customer's records on a Windows Forms screen and lets the user open, edit, delete or
 * print one of them. Choosing a customer in combopr, whose list Check fills from
 * RecordDataGateway, fills the bill lists through fillBills. Choosing a bill or pressing btFill
 * loads a dated list into DGQueries through newDate. Clicking or entering a DGQueries row calls
 * showBill, which stores the entry's type code in rprinter and its number in num, then shows the
 * matching panel. The save, delete and print handlers branch on rprinter and rely on num, id and
 * quantity, which gInformation resets to zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class LoanManagementForm : Form
{
    private Label lblClient;
    private ComboBox combopr;
    private DataGridView DGDetails;
    private Label lblTo;
    private Label lblFrom;
    /// <summary>
    /// End of the date range; newDate and btFillSpecial push it to the last second of its day.
    /// </summary>
    private DateTimePicker toD;
    /// <summary>
    /// Start of the date range; newDate and btFillSpecial trim it to midnight and swap it with toD
    /// when it is later.
    /// </summary>
    private DateTimePicker TOfD;
    private DataGridView DGQueries;
    private Label lblNotes;
    private TextBox txt1;
    private Label lblDate;
    private TextBox txt3;
    private CheckBox chbStatic;
    private Button btFill;
    /// <summary>
    /// Shows the RuntimeFlags.EncodedStrings entry picked by the selected row's type code;
    /// btDelete_Click puts it in its confirmation prompt.
    /// </summary>
    private TextBox txt40;
    private Panel panelk;
    private Label lbl6;
    private TextBox txt6;
    private Label lbl7;
    private TextBox txt7;
    private Label lbl10;
    private TextBox txt10;
    private Label lbl11;
    private TextBox txt11;
    private Label lbl40;
    private TextBox txt5;
    private Label lbl5;
    private TextBox txt2;
    private Label lbl2;
    private Label lblCash;
    private TextBox txt4;
    private DataGridView DGpurchase;
    private ToolStripPanel toolStripPanel1;
    private ToolStripPanel toolStripPanel2;
    private ToolStripPanel toolStripPanel3;
    private ToolStripPanel toolStripPanel4;
    private ToolStripContentPanel toolStripContentPanel1;
    private Panel pnlTbbl;
    private Panel pnlBill;
    private Button btDelete;
    private Button btSave;
    private Button btBarcode;
    private Panel panelr;
    private Label lblNote;
    private TextBox txtNote;
    private Button btFillSpecial;
    private DataGridViewTextBoxColumn purchaseColumn1;
    private DataGridViewTextBoxColumn purchaseColumn2;
    private DataGridViewTextBoxColumn purchaseColumn3;
    private DataGridViewTextBoxColumn purchaseColumn4;
    private Label lblInfo1;
    private Label lblInfo2;
    private DataGridViewTextBoxColumn queryColumn1;
    private DataGridViewTextBoxColumn queryColumn2;
    private DataGridViewTextBoxColumn queryColumn3;
    private DataGridViewTextBoxColumn queryColumn4;
    private Label lblQTxt;
    /// <summary>
    /// Hidden list of record Ids that runs parallel to cmbBillNumber, so the same index in both
    /// lists refers to the same record.
    /// </summary>
    private ComboBox cmbDepo;
    private ComboBox cmbBillNumber;
    /// <summary>
    /// Free-text search box; each edit refilters the customer list through Check.
    /// </summary>
    private TextBox cmbnumber;
    private RadioButton radrem;
    private RadioButton radName;
    private ComboBox cmbIndex;
    private Label lblLoan1;
    private Label lblLoan2;
    private Label lblLoan3;
    private Label lblLoan4;
    private Label lblLoan5;
    private Panel panelGo;
    private Label lblLoan6;
    private Label lblLoan7;
    private Label lblLoan8;
    private TextBox txt26;
    private TextBox texta;
    private Label lblLoan9;
    private Label lblLoan10;
    private TextBox texti;
    private TextBox txt29;
    private Label lblLoan11;
    private TextBox txt30;
    private Label lblLoan12;
    private Label lblLoan13;
    private TextBox txt34;
    private Label lblLoan14;
    private Label lblLoan15;
    private TextBox txt35;
    private TextBox txt33;
    private TextBox txt44;
    private TextBox txt45;
    private TextBox txt31;
    private TextBox txt32;
    private TextBox txt36;
    private TextBox txt28;
    private Label lblLoan16;
    private TextBox txt38;
    private Label lblLoan17;
    private TextBox txt37;
    private Label lblLoan18;
    private TextBox txt39;
    private Label lblLoan19;
    private Label lblLoan20;
    private TextBox txt43;
    private Label lblLoan21;
    private TextBox txt42;
    private Label lblLoan22;
    private Label lblLoan23;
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
    private DataGridViewTextBoxColumn detailColumn14;
    /// <summary>
    /// Type code of the entry picked in DGQueries, copied from the grid's hidden column by
    /// showBill; 0 means nothing is selected.
    /// </summary>
    private int rprinter = 0;
    /// <summary>
    /// Customer id taken from combopr or from the record passed to the constructor; 0 means no
    /// customer is chosen.
    /// </summary>
    private int id = 0;
    /// <summary>
    /// Bill number of the selected entry; the save, delete and print handlers do nothing while it
    /// is 0.
    /// </summary>
    private int num = 0;
    /// <summary>
    /// Record Id parsed from cmbDepo's text in newDate; the edit forms, the count checks and the
    /// deletes use it as the record key.
    /// </summary>
    private int quantity = 0;
    private IContainer components = null;
    /// <summary>
    /// With an id, the form opens on that one record: it picks the customer, lists that customer's
    /// bills, and locks the customer and bill pickers so the view cannot be switched to another
    /// customer.
    /// </summary>
    public LoanManagementForm(params int[] rId)
    {
        InitializeComponent();
        changeCommentaryDG();
        // Starts the search mode list on its first entry; radbutton1_CheckedChanged puts it back
        // here whenever radrem is cleared.
        cmbIndex.SelectedIndex = 0;
        // Outside mode 1, the save and delete buttons follow a single setting, so both are enabled
        // or disabled together.
        if (ItemGateway.GetMode() != 1)
        {
            btSave.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507106560));
            btDelete.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507106560));
        }
        // An empty array makes Check load the unfiltered customer list.
        Check(new string[]{});
        if (rId.Length > 0)
        {
            RecordDataGateway ma = new RecordDataGateway();
            RecordEntry rpla = ma.LoadRecord(rId[0]);
            TotalsCalculator product = new TotalsCalculator();
            // Setting Text on combopr does not run the selection handler's loading, because that
            // handler only acts while combopr has focus; the loading is done by the lines below.
            combopr.Text=product.GetName(rpla.CustomerId);
            id = rpla.CustomerId;
            fillBills(id);
            this.Name += rId[0].ToString();
            this.Text = "رقم الفاتورة" + rpla.Number.ToString();
            lblQTxt.Text = "تاريخ الفاتورة" + rpla.Name.ToString();
            cmbDepo.Text = rpla.Id.ToString();
            cmbBillNumber.Enabled = false;
            combopr.Enabled = false;
            cmbnumber.Enabled = false;
            radrem.Enabled = false;
            radName.Enabled = false;
        }
    }
    /// <summary>
    /// Hides DGDetails columns according to the RuntimeFlags checks and, when online, retitles one
    /// of them with RuntimeFlags.hit.
    /// </summary>
    private void changeCommentaryDG()
    {
        if (RuntimeFlags.IsBasicLevel())
        {
            DGDetails.Columns[ResourceStrings.Lookup(507016737)].Visible = false;
        }
        if (RuntimeFlags.IsNotLocked())
        {
            DGDetails.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }
        if (RuntimeFlags.IsOffline())
        {
            DGDetails.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            DGDetails.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
        }
        // chbStatic starts unchecked, so setting only false would raise no CheckedChanged event;
        // going true and then false makes the handler run and leaves both date pickers disabled.
        chbStatic.Checked = true;
        chbStatic.Checked = false;
    }
    /// <summary>
    /// Paints the form background with a vertical three-colour gradient from the RuntimeFlags
    /// success colours; any drawing exception is swallowed so a failed paint does not interrupt the
    /// form.
    /// </summary>
    private void Tr_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float f = 0.0f, _f = 0;
            System.Drawing.Drawing2D.LinearGradientBrush b =
                new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend colorBlend = new System.Drawing.Drawing2D.ColorBlend();
            colorBlend.Colors = new Color[3] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor };
            // The middle stop uses f, which is 0 here, so the second colour sits at the same
            // position as the first.
            colorBlend.Positions = new float[3] { 0.0f, f, 1.0f };

            b.InterpolationColors = colorBlend;
            e.Graphics.FillRectangle(b, this.ClientRectangle);
            b.Dispose();
            f += _f;
            if (f > 1 || f < 0) _f = -_f;
        }
        catch { }
    }
    /// <summary>
    /// Centres the search panel and the title horizontally, using integer division; for example,
    /// width 1232 and panel width 927 give Left 152. Invalidate repaints the gradient, which
    /// depends on ClientSize.
    /// </summary>
    private void quote_Resize(object sender, EventArgs e)
    {
        pnlTbbl.Left = (this.Width - pnlTbbl.Width) / 2;
        lblQTxt.Left = (this.Width - lblQTxt.Width) / 2;
        this.Invalidate();
    }
    private void v_Load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
    }
    private void combobr_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // SelectedValue is null when nothing is selected, so ToString can throw; the catch
            // keeps the earlier id in that case. A text that does not parse sets id to 0.
            int.TryParse(combopr.SelectedValue.ToString(), out id);
        }
        catch { }
        // The Focused check ignores selection changes made by code, for example Check setting
        // SelectedIndex to -1, so only a user's choice reloads the grids and bills.
        if (id != 0 && combopr.Focused)
        {
            gInformation();
            fillBills(id);
        }
    }
    /// <summary>
    /// Makes the range inclusive of whole days. For example, a start of 10 Mar 15:20 and an end of
    /// 12 Mar 09:00 become 10 Mar 00:00:00 and 12 Mar 23:59:59; a reversed pair is swapped first.
    /// </summary>
    private void newDate()
    {
        DateTime d;
        if (TOfD.Value > toD.Value)
        {
            d = toD.Value;
            toD.Value = TOfD.Value;
            TOfD.Value = d;
        }
        TOfD.Value = TOfD.Value.Date;
        toD.Value = toD.Value.Date.AddDays(1).AddSeconds(-1);
        // The query needs a chosen bill: quantity comes from the hidden Id list, and without a
        // selection the grid keeps whatever gInformation loaded.
        if (cmbDepo.SelectedIndex != -1)
        {
            RecordDataGateway y = new RecordDataGateway();
            quantity = int.Parse(cmbDepo.Text.ToString());
            DGQueries.DataSource = 
                y.GetDateRangeDataSet(quantity,
                TOfD.Value.Date, toD.Value, chbStatic.Checked).Tables[0];
        }
    }
    /// <summary>
    /// Clears the selection: it binds the three grids to the datasets returned for key -1, blanks
    /// the bill fields, zeroes the totals, and sets rprinter and num to 0 so the action buttons do
    /// nothing until a row is chosen again.
    /// </summary>
    private void gInformation()
    {
        ReportDataService4 y = new ReportDataService4();
        DGQueries.DataSource = y.GetPeriodDataSet(-1,
            TOfD.Value, toD.Value, chbStatic.Checked).Tables[0];
        DGDetails.DataSource = y.GetDetailDataSet(-1).Tables[0];
        DGpurchase.DataSource = y.GetAccountDataSet(-1).Tables[0];
        txt2.ResetText();
        txt5.ResetText();
        txt4.ResetText();
        txt40.ResetText();
        txt3.ResetText();
        txt1.ResetText();
        txt11.Text = "0";
        txt7.Text = "0";
        txt6.Text = "0";
        txt10.Text = "0";
        rprinter = 0;
        num = 0;
        txt33.ResetText();
        txt32.ResetText();
        txt31.ResetText();
        txt44.ResetText();
        txt45.ResetText();
    }
    private void chbStatic_CheckedChanged(object sender, EventArgs e)
    {
        if (chbStatic.Checked)
        {
            TOfD.Enabled = true;
            toD.Enabled = true;
        }
        else
        {
            TOfD.Enabled = false;
            toD.Enabled = false;
        }
    }
    private void btFill_Click(object sender, EventArgs e)
    {
        // The clear runs before newDate, so if no bill is selected the grids are left empty
        // instead of showing a stale entry.
        gInformation();
        newDate();
    }
    /// <summary>
    /// Also wired to CellEnter, so moving through rows with the keyboard loads each entry; header
    /// cells report index -1 and are skipped.
    /// </summary>
    private void DGQueries_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex != -1 && e.RowIndex != -1)
        {
            // Both values come from hidden columns (queryColumn4 and queryColumn1); the parse
            // throws if a cell is empty or not numeric.
            int conu = int.Parse(DGQueries.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507106680)].Value.ToString());
            int billNumber = int.Parse(DGQueries.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506993176)].Value.ToString());
            showBill(billNumber, conu);
        }
    }
    /// <summary>
    /// Loads one transaction into the header fields, then picks the view by type code: 3 and 31
    /// show the detail grid with panelk totals, 27 shows the detail grid, 29 shows the summary
    /// grid, 28 fills panelGo, and any other code hides all four. The account grid is reloaded for
    /// every type.
    /// </summary>
    private void showBill(int billNumber, int conu)
    {
        rprinter = conu;
        num = billNumber;
        RecordDataGateway y = new RecordDataGateway();
        TransactionRecord q = y.LoadTransaction(billNumber);
        txt3.Text = q.Date.ToShortDateString();
        txt40.Text = RuntimeFlags.EncodedStrings[conu];
        txt1.Text = q.Name;
        txt4.Text = q.Id.ToString();
        txt2.Text = q.Amount.ToString();
        txt5.Text = q.Total.ToString();
        ReportDataService4 o = new ReportDataService4();
        // For these types the grand total goes into both txt11 and txt10, and the two middle
        // totals are forced to 0.
        if (conu == 3 || conu == 31)
        {
            DGDetails.DataSource = o.GetDetailDataSet(billNumber).Tables[0];
            txt11.Text = q.Total.ToString();
            txt7.Text = "0";
            txt6.Text = "0";
            txt10.Text = q.Total.ToString();
            // For type 3, txt4 shows the transaction's Year instead of its Id; btSave, btDelete,
            // Check2 and btBarcode later parse txt4 as the bill number.
            if (conu == 3)
                txt4.Text = q.Year.ToString();
            else
                txt4.Text = q.Id.ToString();
            panelk.Visible = true;
            DGDetails.Visible = true;
            panelGo.Visible = false;
            panelr.Visible = false;
        }
        else if (conu == 27)
        {
            DGDetails.DataSource = o.GetDetailDataSet(billNumber).Tables[0];
            panelk.Visible = false;
            DGDetails.Visible = true;
            panelGo.Visible = false;
            panelr.Visible = false;
        }
        else if (conu == 29)
        {
            DGDetails.DataSource = o.GetSummaryDataSet(billNumber).Tables[0];
            panelk.Visible = false;
            DGDetails.Visible = true;
            panelGo.Visible = false;
            panelr.Visible = false;
        }
        else if (conu == 28)
        {
            txt33.Text = q.Rate.ToString();
            txt32.Text = q.Total.ToString();
            txt31.Text = q.Amount.ToString();
            txt44.Text = q.StartDate.ToString("g");
            txt45.Text = q.EndDate.ToString("g");
            txt29.Text = q.Debit.ToString();
            txt30.Text = q.Status.ToString();
            txt34.Text = q.Level.ToString();
            txt35.Text = q.Sequence.ToString();

            // Example: Total 1000, Credit 200, Balance 50 give tt = 850; with txt26 at 502.5,
            // txt36 shows 347.5.
            double tt = q.Total - q.Credit + q.Balance;
            txt36.Text = Math.Round(tt - double.Parse(txt26.Text), 2).ToString();
            txt39.Text = tt.ToString();
            txt37.Text = q.Credit.ToString();
            txt38.Text = q.Balance.ToString();
            txt32.Text = q.Total.ToString();
            tt = 0;
            // Only posted entries get a range balance for the customer, computed with this
            // transaction's Id passed in; the two out values are not used. Unposted entries show
            // 0.
            if (q.IsPosted)
            {
                TotalsCalculator f = new TotalsCalculator();
                double k = 0, l = 0;
                tt = f.CalculateBalanceRange(id, out k, out l, new int[] { q.Id });
            }
            txt43.Text = tt.ToString();
            // For example, Total 1000, a range balance of 150 and Amount 400 show 750.
            txt42.Text = (q.Total + tt - q.Amount).ToString();
            // The record is looked up by q.Count, and only the first returned line item's barcode
            // is shown.
            LineItem[] ofp = y.LoadDetails(q.Count);
            txt28.Text = ofp[0].Barcode.ToString();
            panelGo.Visible = true;
            panelk.Visible = false;
            DGDetails.Visible = false;
            panelr.Visible = false;
        }
        else
        {
            panelk.Visible = false;
            DGDetails.Visible = false;
            panelr.Visible = false;
            panelGo.Visible = false;
        }
        // Type 3 changes the label above txt4 to a different caption; every other type uses the
        // default caption set in InitializeComponent.
        if (conu == 3)
        {
            lblCash.Text = "طريقة الدفع";
        }
        else
        {
            lblCash.Text = "إسم العميل";
        }
        DGpurchase.DataSource = o.GetAccountDataSet(billNumber).Tables[0];
    }
    /// <summary>
    /// Opens the edit form that matches rprinter through MainForm6.QueueChildForm. Guards that
    /// compare num with a CountRecords result for a related type can stop it with a message. Types
    /// without a branch here, such as 4, 6 and 7, do nothing.
    /// </summary>
    private void btSave_Click(object sender, EventArgs e)
    {
        if (num != 0)
        {
            RecordDataGateway y = new RecordDataGateway();
            int BillNumber = int.Parse(txt4.Text.ToString());
            if (rprinter == 32)
            {
                RecordEditForm4 i = new RecordEditForm4(quantity, 32, new int[] { BillNumber });
                MainForm6.QueueChildForm(i);
            }
            else
                if (y.CountRecords(id, 32, quantity) > 0)
            {
                MessageBox.Show("لم تقم بحذف فاتورة المرتجع");
            }
            else if (rprinter == 3) //فواتير البيع
            {
                // A CountByPeriod result of exactly 1 chooses RecordEditForm5; any other count
                // opens RecordEditorForm3. Both get only the record Id.
                if (y.CountByPeriod(id, quantity) == 1)
                {
                    RecordEditForm5 q = new RecordEditForm5(new int[] { quantity });
                    MainForm6.QueueChildForm(q);
                }
                else
                {
                    RecordEditorForm3 o = new RecordEditorForm3(new int[] { quantity });
                    MainForm6.QueueChildForm(o);
                }
            }
            else if (rprinter == 30)//factura salb
            {
                if (num < y.CountRecords(id, 31, quantity))
                {
                    MessageBox.Show("لا يمكن تعديل فاتورة قبل حذف جميع فواتير المصروفات التابعة لهذه الفاتورة");
                    return;
                }
                else
                {
                    RecordEditForm4 ri = new RecordEditForm4(quantity, 30, new int[] { BillNumber });
                    MainForm6.QueueChildForm(ri);
                }
            }
            else if (rprinter == 31)//factura masroufat
            {
                OrderEntryForm3 nd = new OrderEntryForm3(quantity, new int[] { num });
                MainForm6.QueueChildForm(nd);
            }
            else if (rprinter == 27)// فاتورة مبدأية
            {
                // Two checks run in turn, against type 29 and then type 28; the edit form opens
                // only if num passes both.
                if (num < y.CountRecords(id, 29, quantity))
                {
                    MessageBox.Show("لا يمكن حذف فاتورة مبدئية قبل حذف كل مبالغها");
                    return;
                }
                if (num < y.CountRecords(id, 28, quantity))
                {
                    MessageBox.Show("لا يمكن حذف فاتورة مبدئية قبل حذف كل فواتير الأجل");
                    return;
                }
                RecordEditForm6 g = new RecordEditForm6(quantity, new int[] { BillNumber });
                MainForm6.QueueChildForm(g);
            }
            else if (rprinter == 29)//factura mablgh mapdaya
            {
                if (num < y.CountRecords(id, 27, quantity))
                {
                    MessageBox.Show("لا يمكن تعديل مبالغ الفاتورة المبدئية قبل حذف الفاتورة المبدئية");
                    return;
                }
                ItemEditForm i = new ItemEditForm(quantity, new int[] { BillNumber });
                MainForm6.QueueChildForm(i);
            }
            else if (rprinter == 28) {//factura 2jal
                if (num < y.CountRecords(id, 28, quantity))
                {
                    MessageBox.Show("لا يمكن حذف فاتورة مبدئية قبل حذف كل فواتير الأجل");
                    return;
                }
                if (num < y.CountRecords(id, 29, quantity))
                {
                    MessageBox.Show("لا يمكن حذف فاتورة مبدئية قبل حذف كل مبالغها");
                    return;
                }
                LoanEditorForm z = new LoanEditorForm(quantity, BillNumber);
                MainForm6.QueueChildForm(z);
            }
        }
    }
    /// <summary>
    /// Asks for confirmation, then removes the selected entry's lines by type and updates the
    /// parent record. Type 32 is removed directly; every other type first checks for type-32
    /// records. After any path that does not return early, gInformation and newDate reload the
    /// view.
    /// </summary>
    private void btDelete_Click(object sender, EventArgs e)
    {
        if (num != 0)
        {
            DialogResult result =
                MessageBox.Show("حذف " + txt40.Text, "رسالة تأكيد", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                RecordDataGateway y = new RecordDataGateway();
                int BillNumber = int.Parse(txt4.Text.ToString());
                if (rprinter == 32)
                {
                    y.PurgeTransactionLines(BillNumber, rprinter);
                    y.DeactivateRecord(quantity);
                }
                else
                {
                    if (y.CountRecords(id, 32, quantity) > 0)
                    {
                        MessageBox.Show("لم تقم بحذف فاتورة المرتجع");
                        return;
                    }
                    if (rprinter == 3)//فواتير البيع
                    {
                        // Only when CountByPeriod returns 1 can this button delete a type-3 entry,
                        // and only if the user answers Yes, HasChildRecords is false and Check2
                        // allows it. It then deletes the whole entry and closes the form. Any
                        // other count shows a message and stops.
                        if (y.CountByPeriod(id, quantity) == 1)//نقد
                        {
                            DialogResult p = MessageBox.Show("لا يمكن حذف فاتور نقدية الرجاء استخدام إمكانية حذف فاتورة نقدية من القائمة الفرعية الخاصة بهذه الإمكانيات", string.Empty,
                                MessageBoxButtons.YesNo);
                            if (p == DialogResult.Yes)
                            {
                                if (!y.HasChildRecords(BillNumber))
                                {
                                    if (Check2())
                                    {
                                        // Lines are purged using the record's Number loaded by
                                        // BillNumber, not BillNumber itself.
                                        y.PurgeTransactionLines(y.LoadRecord(BillNumber).Number, rprinter);
                                        y.DeleteEntry(quantity);
                                        Close();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("لم تقم بحذف فاتورة بيع بالتجزئة");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("هناك إمكانية حذف فواتير البيع بالأجل بواسطة هذا الزر");
                            return;
                        }
                    }
                    else if (rprinter == 30)//factura salb
                    {
                        if (num < y.CountRecords(id, 31, quantity))
                        {
                            MessageBox.Show("لا يمكن حذف فاتورة المردود الخاصة بهذه الفاتورة قبل حذف جميع فواتير المصروفات الخاصة بهذه الفاتورة");
                            return;
                        }
                        else
                        {
                            y.PurgeTransactionLines(BillNumber, rprinter);
                            y.DeactivateLinkedRecord(quantity);
                        }
                    }
                    else if (rprinter == 31) //factura masroufat
                    {
                        if (num < y.CountRecords(id, 30, quantity))
                        {
                            MessageBox.Show("لا يمكن حذف فاتورة المصروفات الخاصة بهذه الفاتورة قبل حذف فاتورة المردود الخاصة بهذه الفاتورة");
                            return;
                        }
                        else
                        {
                            y.PurgeTransactionLines(BillNumber, rprinter);
                            y.DeactivateLinkedRecord(quantity);
                        }
                    }
                    else if (rprinter == 27)
                    {
                        if (num < y.CountRecords(id, 29, quantity))
                        {
                            MessageBox.Show("لا يمكن حذف فاتورة مبدئية قبل حذف جميع فواتير مبلغها");
                            return;
                        }
                        if (num < y.CountRecords(id, 28, quantity))
                        {
                            MessageBox.Show("لا يمكن حذف فاتورة الأجل قبل حذف جميع فواتير المصروفات الخاصة بهذه الفاتورة");
                            return;
                        }
                        y.PurgeTransactionLines(BillNumber, rprinter);
                        // Resets the record's link to 0, then sets its status and date from the
                        // transaction whose number CountRecords returns for type 28. If that is 0,
                        // it falls back to type 27 and uses Level instead of Sequence.
                        y.UpdateRecordLink(quantity, 0);
                        int rem = y.CountRecords(id, 28, quantity);
                        if (rem != 0)
                        {
                            TransactionRecord m = y.LoadTransaction(rem);
                            y.UpdateStatusDate(quantity, m.Sequence, m.EndDate);
                        }
                        else
                        {
                            rem = y.CountRecords(id, 27, quantity);
                            if (rem != 0)
                            {
                                TransactionRecord m = y.LoadTransaction(rem);
                                y.UpdateStatusDate(quantity, m.Level, m.EndDate);
                            }
                        }
                    }
                    else if (rprinter == 29)
                    {
                        // The type-27 count is used both as the guard and as the new link value
                        // stored on the record.
                        int r = y.CountRecords(id, 27, quantity);
                        if (num < r)
                        {
                            MessageBox.Show("لا يمكن حذف الفواتير الخاصة بالمبلغ قبل حذف الفاتورة المبدئية");
                            return;
                        }
                        else
                        {
                            y.PurgeTransactionLines(BillNumber, rprinter);
                            y.UpdateRecordLink(quantity, r);
                        }
                    }
                    else if (rprinter == 28)
                    {
                        if (num < y.CountRecords(id, 28, quantity))
                        {
                            MessageBox.Show("لا يمكن حذف فاتورة الأجل قبل حذف جميع فواتير المصروفات الخاصة بهذه الفاتورة");
                            return;
                        }
                        else if (num < y.CountRecords(id, 29, quantity))
                        {
                            MessageBox.Show("لا يمكن حذف فاتورة مبدئية قبل حذف جميع فواتير مبلغها");
                            return;
                        }
                        else
                        {
                            y.PurgeTransactionLines(BillNumber, rprinter);
                            // Uses the same recompute as the type-27 branch: after the purge, the
                            // latest type-28 transaction sets the status and date, or else the
                            // type-27 one does.
                            int rem = y.CountRecords(id, 28, quantity);
                            if (rem != 0)
                            {
                                TransactionRecord m = y.LoadTransaction(rem);
                                y.UpdateStatusDate(quantity, m.Sequence, m.EndDate);
                            }
                            else
                            {
                                rem = y.CountRecords(id, 27, quantity);
                                if (rem != 0)
                                {
                                    TransactionRecord m = y.LoadTransaction(rem);
                                    y.UpdateStatusDate(quantity, m.Level, m.EndDate);
                                }
                            }
                        }
                    }
                }
                gInformation();
                newDate();
            }
        }
    }
    /// <summary>
    /// Returns whether a cash sale may be deleted. An unpaid sale always passes. For a paid sale,
    /// the amount available for its payment term must cover its total; for example, 500 available
    /// against a total of 650 leaves -150 and blocks the delete.
    /// </summary>
    private bool Check2()
    {
        SaleRepository3 o = new SaleRepository3();
        int r = int.Parse(txt4.Text.ToString());
        HeaderRecord i;
        o.LoadSale(r,out i);
        if (i.IsPaid)
        {
            RecordRepository5 zg = new RecordRepository5();
            double bb = zg.GetTotalAmount(i.PaymentTermId);
            // This message shows the sale's own total rounded to two places, not the available
            // amount bb.
            MessageBox.Show("المبلغ المتوفر في الصندوق" + Math.Round(i.Total, 2).ToString());
            if (bb - i.Total < 0)
            {
                MessageBox.Show("لا يمكن حذف فاتورة لأن الحذف هنا سيؤدي الى صندوق سالب");
                return false;
            }
            else
            {
                return true;
            }
        }
        else return true;
    }
    /// <summary>
    /// Prints or previews the selected entry by type. For types 3 and 6, Settings.Level2 chooses
    /// the route: 0 shows the report with style 1, 4 prints an invoice through BookingSaver from
    /// the sale loaded by txt4, and any other value is passed through as the report style.
    /// </summary>
    private void btBarcode_Click(object sender, EventArgs e)
    {
        if (num != 0)
        {
            if (rprinter == 3 || rprinter == 6)
            {
                if (AppState.Settings.Level2 == 0)
                {
                    SaleRepository3 rl = new SaleRepository3();
                    rl.ShowReport(num,id,1);
                }
                else if (AppState.Settings.Level2 == 4)
                {
                    BookingSaver sc = new BookingSaver();
                    SaleRepository3 rl = new SaleRepository3();
                    HeaderRecord n;
                    LineItem[] cs = rl.LoadSale(int.Parse(txt4.Text.ToString()), out n);
                    sc.PrintInvoice(false,n, cs);
                }
                else
                {
                    SaleRepository3 rl = new SaleRepository3();
                    rl.ShowReport(num, id, AppState.Settings.Level2);
                }
            }
            else if (rprinter == 4 || rprinter == 7)
            {
                if (AppState.Settings.Level2 == 4)
                {
                    BookingSaver sc = new BookingSaver();
                    SaleStore re = new SaleStore();
                    HeaderRecord j;
                    LineItem[] cs = re.LoadSale(int.Parse(txt4.Text.ToString()), out j);
                    sc.PrintInvoice(false, j, cs);
                }
                else
                {
                    SaleStore re = new SaleStore();
                    re.PrintReceipt(num, id);
                }
            }
            else if (rprinter == 27 || rprinter == 29)
            {
                RecordDataGateway ro = new RecordDataGateway();
                ro.ShowSummaryReport(num);
            }
            else if (rprinter == 31)
            {
                SaleRepository t = new SaleRepository();
                t.PrintReceipt(num, id);
            }
            else if (rprinter == 28)
            {
                RecordDataGateway y = new RecordDataGateway();
                y.ShowDetailReport(num, id);
            }
        }
    }
    /// <summary>
    /// Wired to the form's KeyDown with KeyPreview on, so F8 closes the form whichever control has
    /// focus. KeyData includes modifier keys, so combinations such as Shift+F8 do not match the
    /// string comparison.
    /// </summary>
    private void cmbBillNumber_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData.ToString() == Keys.F8.ToString())
        {
            Close();
        }
    }
    /// <summary>
    /// Applies the same whole-day range fix as newDate, then opens the account report for the
    /// chosen customer. quantity may still be 0 if no bill has been selected.
    /// </summary>
    private void btFillSpecial_Click(object sender, EventArgs e)
    {
        DateTime d;
        if (TOfD.Value > toD.Value)
        {
            d = toD.Value;
            toD.Value = TOfD.Value;
            TOfD.Value = d.Date;
        }
        TOfD.Value = TOfD.Value.Date;
        toD.Value = toD.Value.Date.AddDays(1).AddSeconds(-1);
        if (id != 0)
        {
            RecordDataGateway y = new RecordDataGateway();
            y.ShowAccountReport(id, quantity, TOfD.Value.Date, toD.Value, chbStatic.Checked);
        }
    }
    private void panelk_Paint(object sender, PaintEventArgs e)
    {

    }
    /// <summary>
    /// Clearing the search text raises cmbnumber's TextChanged event, which refills the customer
    /// list in the new search mode.
    /// </summary>
    private void radName_CheckedChanged(object sender, EventArgs e)
    {
        cmbnumber.ResetText();
    }
    /// <summary>
    /// The index list is enabled only in radrem mode; leaving that mode resets it to the first
    /// entry, so later searches use index 0.
    /// </summary>
    private void radbutton1_CheckedChanged(object sender, EventArgs e)
    {
        if (radrem.Checked == true)
        {
            cmbIndex.Enabled = true;
        }
        else
        {
            cmbIndex.Enabled = false;
            cmbIndex.SelectedIndex = 0;
        }
    }
    private void cmbnumber_TextChanged(object sender, EventArgs e)
    {
        Check(new string[] { cmbnumber.Text });
    }
    /// <summary>
    /// Rebinds combopr to the RecordDataGateway result. With no argument it passes an empty filter
    /// and true; otherwise it passes the text, whether name mode is on, and the index choice.
    /// SelectedIndex -1 leaves no customer chosen, so id keeps its value until the user picks one.
    /// </summary>
    private void Check(string[] g)
    {
        DataSet y;
        RecordDataGateway t = new RecordDataGateway();
        if (g.Length == 0)
        {
            y = t.GetRecordDataSetAlt(string.Empty, true, cmbIndex.SelectedIndex);
        }
        else
        {
            y = t.GetRecordDataSetAlt(g[0], radName.Checked, cmbIndex.SelectedIndex);
        }
        combopr.DataSource = y.Tables[0];
        combopr.DisplayMember = "name";
        combopr.ValueMember = "id";
        combopr.SelectedIndex = -1;

    }
    /// <summary>
    /// Keeps the visible bill list and the hidden Id list on the same index. SelectedIndexChanged
    /// fires only on a real change, so the two handlers stop after one round trip.
    /// </summary>
    private void cmbBillNumber_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbDepo.SelectedIndex = cmbBillNumber.SelectedIndex;
    }
    private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbBillNumber.SelectedIndex = cmbDepo.SelectedIndex;
        // Only a real selection reloads the dated list; clearing to -1 does not.
        if (cmbDepo.SelectedIndex != -1)
        {
            newDate();
        }
    }
    /// <summary>
    /// Fills both lists from the customer's records in the same order, so an index in cmbBillNumber
    /// matches the record Id at that index in cmbDepo. Clearing them first drops the previous
    /// customer's bills.
    /// </summary>
    private void fillBills(int Client)
    {
        RecordDataGateway y = new RecordDataGateway();
        RecordEntry[] x = y.LoadRecordsByParent(Client);
        cmbBillNumber.Items.Clear();
        cmbDepo.Items.Clear();
        foreach (RecordEntry t in x)
        {
            cmbBillNumber.Items.Add(t.Number.ToString() + "<-->" + t.Name.ToString());
            cmbDepo.Items.Add(t.Id.ToString());
        }
    }
    private void t4_TextChanged(object sender, EventArgs e)
    {
        updateDifference();
    }
    /// <summary>
    /// texta becomes txt35 minus txt34. Text that is not a whole number counts as 0, so "3.5" is
    /// treated as 0.
    /// </summary>
    private void updateDifference()
    {
        int t = 0;
        int p = 0;
        int.TryParse(txt35.Text, out p);
        int.TryParse(txt34.Text, out t);
        texta.Text = (p - t).ToString();
    }
    private void txt30_TextChanged(object sender, EventArgs e)
    {
        updateDifference();
    }
    private void txt41_TextChanged(object sender, EventArgs e)
    {
        updateRemaining();
    }
    private void txt42_TextChanged(object sender, EventArgs e)
    {
        updateRemaining();
    }
    /// <summary>
    /// texti becomes texta minus txt30, clamped at zero; for example, 8 - 3 gives 5, while 2 - 3
    /// gives 0, not -1.
    /// </summary>
    private void updateRemaining()
    {
        int t = 0;
        int y = 0;
        int.TryParse(texta.Text, out y);
        int.TryParse(txt30.Text, out t);
        int rest = y - t;
        if (rest < 0) rest = 0;
        texti.Text = rest.ToString();
    }
    /// <summary>
    /// txt26 becomes texti times txt29, rounded to two places; for example, 5 × 100.25 gives
    /// 501.25. texti_TextChanged uses the same formula, so a change to either input updates txt26.
    /// </summary>
    private void t5_TextChanged(object sender, EventArgs e)
    {
        int t = 0;
        double y = 0;
        double.TryParse(txt29.Text, out y);
        int.TryParse(texti.Text, out t);
        txt26.Text = Math.Round(t * y, 2).ToString();
    }
    private void txt26_TextChanged(object sender, EventArgs e)
    {
    }
    private void texti_TextChanged(object sender, EventArgs e)
    {
        int t = 0;
        double y = 0;
        double.TryParse(txt29.Text, out y);
        int.TryParse(texti.Text, out t);
        txt26.Text = Math.Round(t * y, 2).ToString();
    }
    /// <summary>
    /// Disposes the designer container when disposing is true, then lets the base Form release its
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
    /// Builds the layout and wires the events. DGQueries sends both CellClick and CellEnter to one
    /// handler, and the form's KeyDown goes to the F8 handler. The text boxes in panelGo are
    /// chained through TextChanged so one calculation updates the next. panelGo and cmbDepo start
    /// hidden, cmbIndex starts disabled and radName starts checked.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        lblClient = new Label();
        combopr = new ComboBox();
        DGDetails = new DataGridView();
        toolStripPanel1 = new ToolStripPanel();
        toolStripPanel2 = new ToolStripPanel();
        toolStripPanel3 = new ToolStripPanel();
        toolStripPanel4 = new ToolStripPanel();
        toolStripContentPanel1 = new ToolStripContentPanel();
        btFill = new Button();
        chbStatic = new CheckBox();
        lblTo = new Label();
        lblFrom = new Label();
        toD = new DateTimePicker();
        TOfD = new DateTimePicker();
        DGQueries = new DataGridView();
        queryColumn1 = new DataGridViewTextBoxColumn();
        queryColumn2 = new DataGridViewTextBoxColumn();
        queryColumn3 = new DataGridViewTextBoxColumn();
        queryColumn4 = new DataGridViewTextBoxColumn();
        lblNotes = new Label();
        txt1 = new TextBox();
        lblDate = new Label();
        txt3 = new TextBox();
        txt40 = new TextBox();
        panelk = new Panel();
        lbl6 = new Label();
        txt6 = new TextBox();
        lbl7 = new Label();
        txt7 = new TextBox();
        lbl10 = new Label();
        txt10 = new TextBox();
        lbl11 = new Label();
        txt11 = new TextBox();
        lbl40 = new Label();
        txt5 = new TextBox();
        lbl5 = new Label();
        txt2 = new TextBox();
        lbl2 = new Label();
        lblCash = new Label();
        txt4 = new TextBox();
        DGpurchase = new DataGridView();
        purchaseColumn1 = new DataGridViewTextBoxColumn();
        purchaseColumn2 = new DataGridViewTextBoxColumn();
        purchaseColumn3 = new DataGridViewTextBoxColumn();
        purchaseColumn4 = new DataGridViewTextBoxColumn();
        pnlTbbl = new Panel();
        cmbnumber = new TextBox();
        radrem = new RadioButton();
        radName = new RadioButton();
        cmbIndex = new ComboBox();
        cmbDepo = new ComboBox();
        cmbBillNumber = new ComboBox();
        pnlBill = new Panel();
        btDelete = new Button();
        btSave = new Button();
        btBarcode = new Button();
        lblLoan1 = new Label();
        lblLoan2 = new Label();
        lblLoan3 = new Label();
        lblLoan4 = new Label();
        lblLoan5 = new Label();
        panelr = new Panel();
        lblNote = new Label();
        txtNote = new TextBox();
        btFillSpecial = new Button();
        lblInfo1 = new Label();
        lblInfo2 = new Label();
        lblQTxt = new Label();
        panelGo = new Panel();
        lblLoan23 = new Label();
        txt42 = new TextBox();
        lblLoan22 = new Label();
        lblLoan20 = new Label();
        txt43 = new TextBox();
        lblLoan21 = new Label();
        txt38 = new TextBox();
        lblLoan17 = new Label();
        txt37 = new TextBox();
        lblLoan18 = new Label();
        txt39 = new TextBox();
        lblLoan19 = new Label();
        txt28 = new TextBox();
        lblLoan16 = new Label();
        txt31 = new TextBox();
        txt32 = new TextBox();
        txt36 = new TextBox();
        txt33 = new TextBox();
        txt44 = new TextBox();
        txt45 = new TextBox();
        lblLoan6 = new Label();
        lblLoan7 = new Label();
        lblLoan8 = new Label();
        txt26 = new TextBox();
        texta = new TextBox();
        lblLoan9 = new Label();
        lblLoan10 = new Label();
        texti = new TextBox();
        txt29 = new TextBox();
        lblLoan11 = new Label();
        txt30 = new TextBox();
        lblLoan12 = new Label();
        lblLoan13 = new Label();
        txt34 = new TextBox();
        lblLoan14 = new Label();
        lblLoan15 = new Label();
        txt35 = new TextBox();
        detailColumn1 = new DataGridViewTextBoxColumn();
        detailColumn2 = new DataGridViewTextBoxColumn();
        detailColumn3 = new DataGridViewTextBoxColumn();
        detailColumn4 = new DataGridViewTextBoxColumn();
        detailColumn5 = new DataGridViewTextBoxColumn();
        detailColumn6 = new DataGridViewTextBoxColumn();
        detailColumn7 = new DataGridViewTextBoxColumn();
        detailColumn8 = new DataGridViewTextBoxColumn();
        detailColumn9 = new DataGridViewTextBoxColumn();
        detailColumn10 = new DataGridViewTextBoxColumn();
        detailColumn11 = new DataGridViewTextBoxColumn();
        detailColumn12 = new DataGridViewTextBoxColumn();
        detailColumn13 = new DataGridViewTextBoxColumn();
        detailColumn14 = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)DGDetails).BeginInit();
        ((ISupportInitialize)DGQueries).BeginInit();
        panelk.SuspendLayout();
        ((ISupportInitialize)DGpurchase).BeginInit();
        pnlTbbl.SuspendLayout();
        pnlBill.SuspendLayout();
        panelr.SuspendLayout();
        panelGo.SuspendLayout();
        this.SuspendLayout();
        // lblClient
        lblClient.AutoSize = true;
        lblClient.BackColor = Color.Transparent;
        lblClient.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblClient.ImeMode = ImeMode.NoControl;
        lblClient.Location = new Point(460, 8);
        lblClient.Name = ResourceStrings.Lookup(507003240);
        lblClient.Size = new Size(50, 13);
        lblClient.TabIndex = 101;
        lblClient.Text = ResourceStrings.Lookup(507012175);
        // combopr
        combopr.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        combopr.AutoCompleteSource = AutoCompleteSource.ListItems;
        combopr.FormattingEnabled = true;
        combopr.Location = new Point(214, 5);
        combopr.Name = "name";
        combopr.RightToLeft = RightToLeft.Yes;
        combopr.Size = new Size(234, 21);
        combopr.TabIndex = 0;
        combopr.SelectedIndexChanged += new EventHandler(combobr_SelectedIndexChanged);
        // DGDetails
        DGDetails.AllowUserToAddRows = false;
        DGDetails.AllowUserToDeleteRows = false;
        DGDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        DGDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DGDetails.Columns.AddRange(new DataGridViewColumn[] { detailColumn1, detailColumn2, detailColumn3, detailColumn4, detailColumn5, detailColumn6, detailColumn7, detailColumn8, detailColumn9, detailColumn10, detailColumn11, detailColumn12, detailColumn13, detailColumn14 });
        DGDetails.Location = new Point(27, 286);
        DGDetails.Name = ResourceStrings.Lookup(507018556);
        DGDetails.ReadOnly = true;
        DGDetails.RightToLeft = RightToLeft.Yes;
        DGDetails.RowHeadersWidth = 5;
        DGDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DGDetails.Size = new Size(913, 243);
        DGDetails.TabIndex = 103;
        // toolStripPanel1
        toolStripPanel1.Location = new Point(0, 0);
        toolStripPanel1.Name = ResourceStrings.Lookup(507008095);
        toolStripPanel1.Orientation = Orientation.Horizontal;
        toolStripPanel1.RowMargin = new Padding(3, 0, 0, 0);
        toolStripPanel1.Size = new Size(0, 0);
        // toolStripPanel2
        toolStripPanel2.Location = new Point(0, 0);
        toolStripPanel2.Name = ResourceStrings.Lookup(507008114);
        toolStripPanel2.Orientation = Orientation.Horizontal;
        toolStripPanel2.RowMargin = new Padding(3, 0, 0, 0);
        toolStripPanel2.Size = new Size(0, 0);
        // toolStripPanel3
        toolStripPanel3.Location = new Point(0, 0);
        toolStripPanel3.Name = ResourceStrings.Lookup(507008106);
        toolStripPanel3.Orientation = Orientation.Horizontal;
        toolStripPanel3.RowMargin = new Padding(3, 0, 0, 0);
        toolStripPanel3.Size = new Size(0, 0);
        // toolStripPanel4
        toolStripPanel4.Location = new Point(0, 0);
        toolStripPanel4.Name = ResourceStrings.Lookup(507008128);
        toolStripPanel4.Orientation = Orientation.Horizontal;
        toolStripPanel4.RowMargin = new Padding(3, 0, 0, 0);
        toolStripPanel4.Size = new Size(0, 0);
        // toolStripContentPanel1
        toolStripContentPanel1.Size = new Size(150, 150);
        // btFill
        btFill.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        btFill.ImeMode = ImeMode.NoControl;
        btFill.Location = new Point(10, 30);
        btFill.Name = ResourceStrings.Lookup(507007022);
        btFill.Size = new Size(53, 25);
        btFill.TabIndex = 121;
        btFill.Text = ResourceStrings.Lookup(507007057);
        btFill.UseVisualStyleBackColor = true;
        btFill.Click += new EventHandler(btFill_Click);
        // chbStatic
        chbStatic.AutoSize = true;
        chbStatic.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        chbStatic.Location = new Point(438, 33);
        chbStatic.Name = ResourceStrings.Lookup(507010693);
        chbStatic.RightToLeft = RightToLeft.Yes;
        chbStatic.Size = new Size(86, 17);
        chbStatic.TabIndex = 120;
        chbStatic.Text = ResourceStrings.Lookup(507010740);
        chbStatic.UseVisualStyleBackColor = true;
        chbStatic.CheckedChanged += new EventHandler(chbStatic_CheckedChanged);
        // lblTo
        lblTo.AutoSize = true;
        lblTo.BackColor = Color.Transparent;
        lblTo.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblTo.ImeMode = ImeMode.NoControl;
        lblTo.Location = new Point(218, 35);
        lblTo.Name = ResourceStrings.Lookup(507010775);
        lblTo.Size = new Size(33, 13);
        lblTo.TabIndex = 108;
        lblTo.Text = ResourceStrings.Lookup(507010776);
        // lblFrom
        lblFrom.AutoSize = true;
        lblFrom.BackColor = Color.Transparent;
        lblFrom.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblFrom.ImeMode = ImeMode.NoControl;
        lblFrom.Location = new Point(406, 35);
        lblFrom.Name = ResourceStrings.Lookup(507007096);
        lblFrom.Size = new Size(32, 13);
        lblFrom.TabIndex = 107;
        lblFrom.Text = ResourceStrings.Lookup(507010810);
        // toD
        toD.Location = new Point(66, 32);
        toD.Name = ResourceStrings.Lookup(507010795);
        toD.RightToLeft = RightToLeft.Yes;
        toD.RightToLeftLayout = true;
        toD.Size = new Size(150, 20);
        toD.TabIndex = 106;
        // TOfD
        TOfD.Location = new Point(254, 32);
        TOfD.Name = ResourceStrings.Lookup(507010330);
        TOfD.RightToLeft = RightToLeft.Yes;
        TOfD.RightToLeftLayout = true;
        TOfD.Size = new Size(150, 20);
        TOfD.TabIndex = 105;
        // DGQueries
        DGQueries.AllowUserToAddRows = false;
        DGQueries.AllowUserToDeleteRows = false;
        DGQueries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        DGQueries.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DGQueries.Columns.AddRange(new DataGridViewColumn[] { queryColumn1, queryColumn2, queryColumn3, queryColumn4 });
        DGQueries.Location = new Point(957, 129);
        DGQueries.Name = ResourceStrings.Lookup(507008185);
        DGQueries.ReadOnly = true;
        DGQueries.RightToLeft = RightToLeft.Yes;
        DGQueries.RowHeadersWidth = 5;
        DGQueries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DGQueries.Size = new Size(259, 397);
        DGQueries.TabIndex = 105;
        DGQueries.CellClick += new DataGridViewCellEventHandler(DGQueries_CellClick);
        DGQueries.CellEnter += new DataGridViewCellEventHandler(DGQueries_CellClick);
        // queryColumn1
        queryColumn1.DataPropertyName = ResourceStrings.Lookup(506993176);
        queryColumn1.HeaderText = ResourceStrings.Lookup(506993176);
        queryColumn1.Name = ResourceStrings.Lookup(506993176);
        queryColumn1.ReadOnly = true;
        queryColumn1.Visible = false;
        // queryColumn2
        queryColumn2.DataPropertyName = ResourceStrings.Lookup(507007819);
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507007162);
        dataGridViewCellStyle1.NullValue = null;
        queryColumn2.DefaultCellStyle = dataGridViewCellStyle1;
        queryColumn2.HeaderText = ResourceStrings.Lookup(507007147);
        queryColumn2.Name = ResourceStrings.Lookup(507007172);
        queryColumn2.ReadOnly = true;
        queryColumn2.Width = 75;
        // queryColumn3
        queryColumn3.DataPropertyName = ResourceStrings.Lookup(506993195);
        queryColumn3.HeaderText = ResourceStrings.Lookup(506993245);
        queryColumn3.Name = ResourceStrings.Lookup(506989967);
        queryColumn3.ReadOnly = true;
        queryColumn3.Width = 120;
        // queryColumn4
        queryColumn4.DataPropertyName = ResourceStrings.Lookup(507106680);
        queryColumn4.HeaderText = ResourceStrings.Lookup(507106680);
        queryColumn4.Name = ResourceStrings.Lookup(507106680);
        queryColumn4.ReadOnly = true;
        queryColumn4.Visible = false;
        // lblNotes
        lblNotes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblNotes.AutoSize = true;
        lblNotes.BackColor = Color.Transparent;
        lblNotes.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblNotes.ImeMode = ImeMode.NoControl;
        lblNotes.Location = new Point(858, 103);
        lblNotes.Name = ResourceStrings.Lookup(507007922);
        lblNotes.Size = new Size(53, 13);
        lblNotes.TabIndex = 119;
        lblNotes.Text = ResourceStrings.Lookup(507007908);
        // txt1
        txt1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txt1.Location = new Point(96, 100);
        txt1.MaxLength = 255;
        txt1.Multiline = true;
        txt1.Name = ResourceStrings.Lookup(507007886);
        txt1.ReadOnly = true;
        txt1.Size = new Size(748, 30);
        txt1.TabIndex = 110;
        txt1.TextAlign = HorizontalAlignment.Center;
        // lblDate
        lblDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblDate.AutoSize = true;
        lblDate.BackColor = Color.Transparent;
        lblDate.Font = new Font(ResourceStrings.Lookup(507007745), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblDate.Location = new Point(858, 46);
        lblDate.Name = ResourceStrings.Lookup(507007871);
        lblDate.Size = new Size(33, 13);
        lblDate.TabIndex = 118;
        lblDate.Text = ResourceStrings.Lookup(507049946);
        // txt3
        txt3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt3.BackColor = Color.WhiteSmoke;
        txt3.Font = new Font(ResourceStrings.Lookup(507007745), 9F);
        txt3.Location = new Point(718, 37);
        txt3.Name = ResourceStrings.Lookup(507007819);
        txt3.ReadOnly = true;
        txt3.Size = new Size(124, 22);
        txt3.TabIndex = 108;
        txt3.TabStop = false;
        txt3.TextAlign = HorizontalAlignment.Center;
        // txt40
        txt40.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt40.Font = new Font(ResourceStrings.Lookup(507007745), 9F);
        txt40.Location = new Point(521, 7);
        txt40.Name = ResourceStrings.Lookup(507108456);
        txt40.ReadOnly = true;
        txt40.Size = new Size(323, 22);
        txt40.TabIndex = 130;
        txt40.TextAlign = HorizontalAlignment.Center;
        // panelk
        panelk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        panelk.BackColor = Color.Transparent;
        panelk.BorderStyle = BorderStyle.Fixed3D;
        panelk.Controls.Add(lbl6);
        panelk.Controls.Add(txt6);
        panelk.Controls.Add(lbl7);
        panelk.Controls.Add(txt7);
        panelk.Controls.Add(lbl10);
        panelk.Controls.Add(txt10);
        panelk.Controls.Add(lbl11);
        panelk.Controls.Add(txt11);
        panelk.Location = new Point(27, 533);
        panelk.Name = ResourceStrings.Lookup(507049564);
        panelk.Size = new Size(492, 30);
        panelk.TabIndex = 131;
        // lbl6
        lbl6.AutoSize = true;
        lbl6.ImeMode = ImeMode.NoControl;
        lbl6.Location = new Point(227, 6);
        lbl6.Name = ResourceStrings.Lookup(506994316);
        lbl6.Size = new Size(33, 13);
        lbl6.TabIndex = 81;
        lbl6.Text = ResourceStrings.Lookup(506992768);
        // txt6
        txt6.Location = new Point(157, 3);
        txt6.Name = ResourceStrings.Lookup(507049547);
        txt6.ReadOnly = true;
        txt6.Size = new Size(69, 20);
        txt6.TabIndex = 80;
        txt6.TextAlign = HorizontalAlignment.Center;
        // lbl7
        lbl7.AutoSize = true;
        lbl7.ImeMode = ImeMode.NoControl;
        lbl7.Location = new Point(327, 6);
        lbl7.Name = ResourceStrings.Lookup(507012871);
        lbl7.Size = new Size(31, 13);
        lbl7.TabIndex = 72;
        lbl7.Text = ResourceStrings.Lookup(507049598);
        // txt7
        txt7.Location = new Point(260, 3);
        txt7.Name = ResourceStrings.Lookup(507038243);
        txt7.ReadOnly = true;
        txt7.Size = new Size(66, 20);
        txt7.TabIndex = 1;
        txt7.TextAlign = HorizontalAlignment.Center;
        // lbl10
        lbl10.AutoSize = true;
        lbl10.ImeMode = ImeMode.NoControl;
        lbl10.Location = new Point(88, 6);
        lbl10.Name = ResourceStrings.Lookup(507016963);
        lbl10.Size = new Size(70, 13);
        lbl10.TabIndex = 70;
        lbl10.Text = ResourceStrings.Lookup(507047969);
        // txt10
        txt10.Location = new Point(3, 3);
        txt10.Name = ResourceStrings.Lookup(507049571);
        txt10.ReadOnly = true;
        txt10.Size = new Size(84, 20);
        txt10.TabIndex = 4;
        txt10.TextAlign = HorizontalAlignment.Center;
        // lbl11
        lbl11.AutoSize = true;
        lbl11.ImeMode = ImeMode.NoControl;
        lbl11.Location = new Point(443, 6);
        lbl11.Name = ResourceStrings.Lookup(507016977);
        lbl11.Size = new Size(48, 13);
        lbl11.TabIndex = 65;
        lbl11.Text = ResourceStrings.Lookup(507018202);
        // txt11
        txt11.Location = new Point(358, 3);
        txt11.Name = ResourceStrings.Lookup(507018155);
        txt11.ReadOnly = true;
        txt11.Size = new Size(84, 20);
        txt11.TabIndex = 0;
        txt11.TextAlign = HorizontalAlignment.Center;
        // lbl40
        lbl40.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lbl40.AutoSize = true;
        lbl40.BackColor = Color.Transparent;
        lbl40.Font = new Font(ResourceStrings.Lookup(507007745), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lbl40.Location = new Point(858, 11);
        lbl40.Name = ResourceStrings.Lookup(507005388);
        lbl40.Size = new Size(64, 13);
        lbl40.TabIndex = 132;
        lbl40.Text = ResourceStrings.Lookup(506993245);
        // txt5
        txt5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt5.BackColor = Color.WhiteSmoke;
        txt5.Font = new Font(ResourceStrings.Lookup(507007745), 9F);
        txt5.Location = new Point(521, 40);
        txt5.Name = ResourceStrings.Lookup(507108486);
        txt5.ReadOnly = true;
        txt5.Size = new Size(124, 22);
        txt5.TabIndex = 134;
        txt5.TabStop = false;
        txt5.TextAlign = HorizontalAlignment.Center;
        // lbl5
        lbl5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lbl5.AutoSize = true;
        lbl5.BackColor = Color.Transparent;
        lbl5.Font = new Font(ResourceStrings.Lookup(507007745), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lbl5.Location = new Point(663, 46);
        lbl5.Name = ResourceStrings.Lookup(507003645);
        lbl5.Size = new Size(33, 13);
        lbl5.TabIndex = 136;
        lbl5.Text = ResourceStrings.Lookup(506987939);
        // txt2
        txt2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt2.BackColor = Color.WhiteSmoke;
        txt2.Font = new Font(ResourceStrings.Lookup(507007745), 9F);
        txt2.Location = new Point(521, 72);
        txt2.Name = ResourceStrings.Lookup(507108491);
        txt2.ReadOnly = true;
        txt2.Size = new Size(124, 22);
        txt2.TabIndex = 133;
        txt2.TabStop = false;
        txt2.TextAlign = HorizontalAlignment.Center;
        // lbl2
        lbl2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lbl2.AutoSize = true;
        lbl2.BackColor = Color.Transparent;
        lbl2.Font = new Font(ResourceStrings.Lookup(507007745), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lbl2.Location = new Point(663, 76);
        lbl2.Name = ResourceStrings.Lookup(507003195);
        lbl2.Size = new Size(30, 13);
        lbl2.TabIndex = 135;
        lbl2.Text = ResourceStrings.Lookup(506987915);
        // lblCash
        lblCash.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblCash.AutoSize = true;
        lblCash.BackColor = Color.Transparent;
        lblCash.Font = new Font(ResourceStrings.Lookup(507007745), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblCash.Location = new Point(858, 76);
        lblCash.Name = ResourceStrings.Lookup(507007953);
        lblCash.Size = new Size(53, 13);
        lblCash.TabIndex = 144;
        lblCash.Text = "إسم العميل";
        // txt4
        txt4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt4.BackColor = Color.WhiteSmoke;
        txt4.Font = new Font(ResourceStrings.Lookup(507007745), 9F);
        txt4.Location = new Point(718, 72);
        txt4.Name = ResourceStrings.Lookup(507007982);
        txt4.ReadOnly = true;
        txt4.Size = new Size(124, 22);
        txt4.TabIndex = 143;
        txt4.TabStop = false;
        txt4.TextAlign = HorizontalAlignment.Center;
        // DGpurchase
        DGpurchase.AllowUserToAddRows = false;
        DGpurchase.AllowUserToDeleteRows = false;
        DGpurchase.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        DGpurchase.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DGpurchase.Columns.AddRange(new DataGridViewColumn[] { purchaseColumn1, purchaseColumn2, purchaseColumn3, purchaseColumn4 });
        DGpurchase.Location = new Point(96, 3);
        DGpurchase.Name = ResourceStrings.Lookup(506988381);
        DGpurchase.ReadOnly = true;
        DGpurchase.RightToLeft = RightToLeft.Yes;
        DGpurchase.RowHeadersWidth = 5;
        DGpurchase.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DGpurchase.Size = new Size(417, 91);
        DGpurchase.TabIndex = 146;
        // purchaseColumn1
        purchaseColumn1.DataPropertyName = ResourceStrings.Lookup(506988400);
        dataGridViewCellStyle2.Format = ResourceStrings.Lookup(506987169);
        dataGridViewCellStyle2.NullValue = null;
        purchaseColumn1.DefaultCellStyle = dataGridViewCellStyle2;
        purchaseColumn1.HeaderText = ResourceStrings.Lookup(507007147);
        purchaseColumn1.Name = ResourceStrings.Lookup(506993278);
        purchaseColumn1.ReadOnly = true;
        purchaseColumn1.Width = 75;
        // purchaseColumn2
        purchaseColumn2.DataPropertyName = ResourceStrings.Lookup(506988384);
        dataGridViewCellStyle3.Format = ResourceStrings.Lookup(506988432);
        dataGridViewCellStyle3.NullValue = null;
        purchaseColumn2.DefaultCellStyle = dataGridViewCellStyle3;
        purchaseColumn2.HeaderText = ResourceStrings.Lookup(506988440);
        purchaseColumn2.Name = ResourceStrings.Lookup(506988425);
        purchaseColumn2.ReadOnly = true;
        purchaseColumn2.Width = 70;
        // purchaseColumn3
        purchaseColumn3.DataPropertyName = ResourceStrings.Lookup(507009814);
        purchaseColumn3.HeaderText = ResourceStrings.Lookup(506988502);
        purchaseColumn3.Name = ResourceStrings.Lookup(506988481);
        purchaseColumn3.ReadOnly = true;
        // purchaseColumn4
        purchaseColumn4.DataPropertyName = ResourceStrings.Lookup(506988526);
        purchaseColumn4.HeaderText = ResourceStrings.Lookup(506988060);
        purchaseColumn4.Name = ResourceStrings.Lookup(506988526);
        purchaseColumn4.ReadOnly = true;
        // pnlTbbl
        pnlTbbl.BackColor = Color.Transparent;
        pnlTbbl.BorderStyle = BorderStyle.Fixed3D;
        pnlTbbl.Controls.Add(cmbnumber);
        pnlTbbl.Controls.Add(radrem);
        pnlTbbl.Controls.Add(radName);
        pnlTbbl.Controls.Add(cmbIndex);
        pnlTbbl.Controls.Add(cmbDepo);
        pnlTbbl.Controls.Add(cmbBillNumber);
        pnlTbbl.Controls.Add(chbStatic);
        pnlTbbl.Controls.Add(btFill);
        pnlTbbl.Controls.Add(lblTo);
        pnlTbbl.Controls.Add(lblFrom);
        pnlTbbl.Controls.Add(toD);
        pnlTbbl.Controls.Add(lblClient);
        pnlTbbl.Controls.Add(TOfD);
        pnlTbbl.Controls.Add(combopr);
        pnlTbbl.Location = new Point(61, 61);
        pnlTbbl.Name = ResourceStrings.Lookup(507010587);
        pnlTbbl.Size = new Size(927, 62);
        pnlTbbl.TabIndex = 0;
        // cmbnumber
        cmbnumber.Location = new Point(535, 36);
        cmbnumber.Name = ResourceStrings.Lookup(507003487);
        cmbnumber.Size = new Size(217, 20);
        cmbnumber.TabIndex = 6;
        cmbnumber.TextAlign = HorizontalAlignment.Center;
        cmbnumber.TextChanged += new EventHandler(cmbnumber_TextChanged);
        // radrem
        radrem.AutoSize = true;
        radrem.Location = new Point(759, 10);
        radrem.Name = ResourceStrings.Lookup(507108541);
        radrem.RightToLeft = RightToLeft.Yes;
        radrem.Size = new Size(156, 17);
        radrem.TabIndex = 18;
        radrem.Text = ResourceStrings.Lookup(507108520);
        radrem.UseVisualStyleBackColor = true;
        radrem.CheckedChanged += new EventHandler(radbutton1_CheckedChanged);
        // radName
        radName.AutoSize = true;
        radName.Checked = true;
        radName.Location = new Point(756, 38);
        radName.Name = ResourceStrings.Lookup(507108589);
        radName.RightToLeft = RightToLeft.Yes;
        radName.Size = new Size(164, 17);
        radName.TabIndex = 17;
        radName.TabStop = true;
        radName.Text = ResourceStrings.Lookup(507108123);
        radName.UseVisualStyleBackColor = true;
        radName.CheckedChanged += new EventHandler(radName_CheckedChanged);
        // cmbIndex
        cmbIndex.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cmbIndex.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbIndex.Enabled = false;
        cmbIndex.FormattingEnabled = true;
        cmbIndex.Items.AddRange(new object[] { ResourceStrings.Lookup(507081653), ResourceStrings.Lookup(507081692), ResourceStrings.Lookup(507081725) });
        cmbIndex.Location = new Point(535, 9);
        cmbIndex.Name = ResourceStrings.Lookup(507081246);
        cmbIndex.RightToLeft = RightToLeft.Yes;
        cmbIndex.Size = new Size(217, 21);
        cmbIndex.TabIndex = 147;
        // cmbDepo
        cmbDepo.FormattingEnabled = true;
        cmbDepo.Location = new Point(75, 9);
        cmbDepo.Name = ResourceStrings.Lookup(507108166);
        cmbDepo.RightToLeft = RightToLeft.Yes;
        cmbDepo.Size = new Size(10, 21);
        cmbDepo.TabIndex = 127;
        cmbDepo.Visible = false;
        cmbDepo.SelectedIndexChanged += new EventHandler(cmbDepo_SelectedIndexChanged);
        // cmbBillNumber
        cmbBillNumber.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbBillNumber.FormattingEnabled = true;
        cmbBillNumber.Location = new Point(14, 5);
        cmbBillNumber.Name = ResourceStrings.Lookup(507108213);
        cmbBillNumber.RightToLeft = RightToLeft.Yes;
        cmbBillNumber.Size = new Size(186, 21);
        cmbBillNumber.TabIndex = 126;
        cmbBillNumber.SelectedIndexChanged += new EventHandler(cmbBillNumber_SelectedIndexChanged);
        // pnlBill
        pnlBill.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        pnlBill.BackColor = Color.Transparent;
        pnlBill.BorderStyle = BorderStyle.FixedSingle;
        pnlBill.Controls.Add(btDelete);
        pnlBill.Controls.Add(btSave);
        pnlBill.Controls.Add(btBarcode);
        pnlBill.Controls.Add(DGpurchase);
        pnlBill.Controls.Add(txt4);
        pnlBill.Controls.Add(lblCash);
        pnlBill.Controls.Add(lbl5);
        pnlBill.Controls.Add(txt5);
        pnlBill.Controls.Add(txt2);
        pnlBill.Controls.Add(lbl2);
        pnlBill.Controls.Add(lbl40);
        pnlBill.Controls.Add(txt40);
        pnlBill.Controls.Add(lblNotes);
        pnlBill.Controls.Add(txt1);
        pnlBill.Controls.Add(lblDate);
        pnlBill.Controls.Add(txt3);
        pnlBill.Location = new Point(12, 139);
        pnlBill.Name = ResourceStrings.Lookup(507007390);
        pnlBill.Size = new Size(928, 141);
        pnlBill.TabIndex = 147;
        pnlBill.Paint += new PaintEventHandler(panelk_Paint);
        // btDelete
        btDelete.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        btDelete.ImeMode = ImeMode.NoControl;
        btDelete.Location = new Point(4, 91);
        btDelete.Name = ResourceStrings.Lookup(507049255);
        btDelete.Size = new Size(86, 37);
        btDelete.TabIndex = 148;
        btDelete.Text = ResourceStrings.Lookup(507018981);
        btDelete.UseVisualStyleBackColor = true;
        btDelete.Click += new EventHandler(btDelete_Click);
        // btSave
        btSave.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        btSave.ImeMode = ImeMode.NoControl;
        btSave.Location = new Point(4, 46);
        btSave.Name = ResourceStrings.Lookup(507049259);
        btSave.Size = new Size(86, 37);
        btSave.TabIndex = 147;
        btSave.Text = ResourceStrings.Lookup(506998220);
        btSave.UseVisualStyleBackColor = true;
        btSave.Click += new EventHandler(btSave_Click);
        // btBarcode
        btBarcode.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        btBarcode.ImeMode = ImeMode.NoControl;
        btBarcode.Location = new Point(4, 4);
        btBarcode.Name = ResourceStrings.Lookup(507007511);
        btBarcode.Size = new Size(86, 37);
        btBarcode.TabIndex = 122;
        btBarcode.Text = ResourceStrings.Lookup(507007396);
        btBarcode.UseVisualStyleBackColor = true;
        btBarcode.Click += new EventHandler(btBarcode_Click);
        // lblLoan1
        lblLoan1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan1.AutoSize = true;
        lblLoan1.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan1.Location = new Point(684, 79);
        lblLoan1.Name = ResourceStrings.Lookup(507007306);
        lblLoan1.Size = new Size(27, 13);
        lblLoan1.TabIndex = 192;
        lblLoan1.Text = ResourceStrings.Lookup(507035441);
        // lblLoan2
        lblLoan2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan2.AutoSize = true;
        lblLoan2.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan2.Location = new Point(684, 47);
        lblLoan2.Name = ResourceStrings.Lookup(507005021);
        lblLoan2.Size = new Size(23, 13);
        lblLoan2.TabIndex = 190;
        lblLoan2.Text = ResourceStrings.Lookup(507035402);
        // lblLoan3
        lblLoan3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan3.AutoSize = true;
        lblLoan3.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan3.Location = new Point(130, 185);
        lblLoan3.Name = ResourceStrings.Lookup(507010528);
        lblLoan3.Size = new Size(81, 13);
        lblLoan3.TabIndex = 184;
        lblLoan3.Text = ResourceStrings.Lookup(507108195);
        // lblLoan4
        lblLoan4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan4.AutoSize = true;
        lblLoan4.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan4.Location = new Point(130, 110);
        lblLoan4.Name = ResourceStrings.Lookup(507003249);
        lblLoan4.Size = new Size(88, 13);
        lblLoan4.TabIndex = 186;
        lblLoan4.Text = ResourceStrings.Lookup(507108238);
        // lblLoan5
        lblLoan5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan5.AutoSize = true;
        lblLoan5.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan5.Location = new Point(660, 17);
        lblLoan5.Name = ResourceStrings.Lookup(507005026);
        lblLoan5.Size = new Size(87, 13);
        lblLoan5.TabIndex = 185;
        lblLoan5.Text = ResourceStrings.Lookup(507108265);
        // panelr
        panelr.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        panelr.BackColor = Color.Transparent;
        panelr.BorderStyle = BorderStyle.Fixed3D;
        panelr.Controls.Add(lblNote);
        panelr.Controls.Add(txtNote);
        panelr.Location = new Point(693, 536);
        panelr.Name = ResourceStrings.Lookup(507049308);
        panelr.Size = new Size(278, 30);
        panelr.TabIndex = 148;
        // lblNote
        lblNote.AutoSize = true;
        lblNote.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblNote.ImeMode = ImeMode.NoControl;
        lblNote.Location = new Point(230, 6);
        lblNote.Name = ResourceStrings.Lookup(507017782);
        lblNote.Size = new Size(46, 13);
        lblNote.TabIndex = 70;
        lblNote.Text = ResourceStrings.Lookup(507049292);
        // txtNote
        txtNote.Location = new Point(3, 3);
        txtNote.Name = ResourceStrings.Lookup(506988365);
        txtNote.ReadOnly = true;
        txtNote.Size = new Size(223, 20);
        txtNote.TabIndex = 4;
        txtNote.TextAlign = HorizontalAlignment.Center;
        // btFillSpecial
        btFillSpecial.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btFillSpecial.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        btFillSpecial.ImeMode = ImeMode.NoControl;
        btFillSpecial.Location = new Point(981, 541);
        btFillSpecial.Name = ResourceStrings.Lookup(507108340);
        btFillSpecial.Size = new Size(224, 25);
        btFillSpecial.TabIndex = 149;
        btFillSpecial.Text = ResourceStrings.Lookup(507108327);
        btFillSpecial.UseVisualStyleBackColor = true;
        btFillSpecial.Click += new EventHandler(btFillSpecial_Click);
        // lblInfo1
        lblInfo1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        lblInfo1.AutoSize = true;
        lblInfo1.BackColor = Color.Transparent;
        lblInfo1.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblInfo1.ImeMode = ImeMode.NoControl;
        lblInfo1.Location = new Point(43, 570);
        lblInfo1.Name = ResourceStrings.Lookup(506994269);
        lblInfo1.Size = new Size(35, 13);
        lblInfo1.TabIndex = 158;
        lblInfo1.Text = ResourceStrings.Lookup(507049339);
        // lblInfo2
        lblInfo2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        lblInfo2.AutoSize = true;
        lblInfo2.BackColor = Color.Transparent;
        lblInfo2.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblInfo2.ImeMode = ImeMode.NoControl;
        lblInfo2.Location = new Point(21, 570);
        lblInfo2.Name = ResourceStrings.Lookup(506994285);
        lblInfo2.Size = new Size(20, 13);
        lblInfo2.TabIndex = 157;
        lblInfo2.Text = ResourceStrings.Lookup(507003323);
        // lblQTxt
        lblQTxt.AutoSize = true;
        lblQTxt.BackColor = Color.Transparent;
        lblQTxt.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        lblQTxt.ForeColor = Color.Black;
        lblQTxt.Location = new Point(442, 9);
        lblQTxt.Name = ResourceStrings.Lookup(507008219);
        lblQTxt.Size = new Size(194, 43);
        lblQTxt.TabIndex = 159;
        lblQTxt.Text = ResourceStrings.Lookup(507107852);
        lblQTxt.TextAlign = ContentAlignment.MiddleCenter;
        // panelGo
        panelGo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        panelGo.BackColor = Color.Transparent;
        panelGo.BorderStyle = BorderStyle.FixedSingle;
        panelGo.Controls.Add(lblLoan23);
        panelGo.Controls.Add(txt42);
        panelGo.Controls.Add(lblLoan22);
        panelGo.Controls.Add(lblLoan20);
        panelGo.Controls.Add(txt43);
        panelGo.Controls.Add(lblLoan21);
        panelGo.Controls.Add(txt38);
        panelGo.Controls.Add(lblLoan17);
        panelGo.Controls.Add(txt37);
        panelGo.Controls.Add(lblLoan18);
        panelGo.Controls.Add(txt39);
        panelGo.Controls.Add(lblLoan19);
        panelGo.Controls.Add(txt28);
        panelGo.Controls.Add(lblLoan16);
        panelGo.Controls.Add(txt31);
        panelGo.Controls.Add(txt32);
        panelGo.Controls.Add(txt36);
        panelGo.Controls.Add(txt33);
        panelGo.Controls.Add(txt44);
        panelGo.Controls.Add(txt45);
        panelGo.Controls.Add(lblLoan6);
        panelGo.Controls.Add(lblLoan7);
        panelGo.Controls.Add(lblLoan8);
        panelGo.Controls.Add(txt26);
        panelGo.Controls.Add(texta);
        panelGo.Controls.Add(lblLoan9);
        panelGo.Controls.Add(lblLoan10);
        panelGo.Controls.Add(texti);
        panelGo.Controls.Add(txt29);
        panelGo.Controls.Add(lblLoan11);
        panelGo.Controls.Add(txt30);
        panelGo.Controls.Add(lblLoan12);
        panelGo.Controls.Add(lblLoan13);
        panelGo.Controls.Add(txt34);
        panelGo.Controls.Add(lblLoan14);
        panelGo.Controls.Add(lblLoan15);
        panelGo.Controls.Add(txt35);
        panelGo.Controls.Add(lblLoan1);
        panelGo.Controls.Add(lblLoan3);
        panelGo.Controls.Add(lblLoan2);
        panelGo.Controls.Add(lblLoan4);
        panelGo.Controls.Add(lblLoan5);
        panelGo.Location = new Point(186, 286);
        panelGo.Name = ResourceStrings.Lookup(507107885);
        panelGo.Size = new Size(755, 240);
        panelGo.TabIndex = 194;
        panelGo.Visible = false;
        // lblLoan23
        lblLoan23.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan23.AutoSize = true;
        lblLoan23.BackColor = Color.Transparent;
        lblLoan23.Location = new Point(9, 158);
        lblLoan23.Name = ResourceStrings.Lookup(507017588);
        lblLoan23.Size = new Size(175, 13);
        lblLoan23.TabIndex = 233;
        lblLoan23.Text = ResourceStrings.Lookup(507107906);
        lblLoan23.TextAlign = ContentAlignment.MiddleCenter;
        // txt42
        txt42.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt42.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt42.Location = new Point(10, 212);
        txt42.Name = ResourceStrings.Lookup(506987626);
        txt42.ReadOnly = true;
        txt42.Size = new Size(117, 20);
        txt42.TabIndex = 232;
        txt42.TextAlign = HorizontalAlignment.Center;
        // lblLoan22
        lblLoan22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan22.AutoSize = true;
        lblLoan22.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan22.Location = new Point(130, 215);
        lblLoan22.Name = ResourceStrings.Lookup(507017458);
        lblLoan22.Size = new Size(71, 13);
        lblLoan22.TabIndex = 231;
        lblLoan22.Text = ResourceStrings.Lookup(507107937);
        // lblLoan20
        lblLoan20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan20.AutoSize = true;
        lblLoan20.BackColor = Color.Transparent;
        lblLoan20.Location = new Point(7, 88);
        lblLoan20.Name = ResourceStrings.Lookup(506994219);
        lblLoan20.Size = new Size(175, 13);
        lblLoan20.TabIndex = 229;
        lblLoan20.Text = ResourceStrings.Lookup(507107906);
        lblLoan20.TextAlign = ContentAlignment.MiddleCenter;
        // txt43
        txt43.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt43.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt43.Location = new Point(10, 136);
        txt43.Name = ResourceStrings.Lookup(507107976);
        txt43.ReadOnly = true;
        txt43.Size = new Size(117, 20);
        txt43.TabIndex = 228;
        txt43.TextAlign = HorizontalAlignment.Center;
        // lblLoan21
        lblLoan21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan21.AutoSize = true;
        lblLoan21.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan21.Location = new Point(130, 139);
        lblLoan21.Name = ResourceStrings.Lookup(506994176);
        lblLoan21.Size = new Size(67, 13);
        lblLoan21.TabIndex = 227;
        lblLoan21.Text = ResourceStrings.Lookup(507060685);
        // txt38
        txt38.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt38.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt38.Location = new Point(10, 65);
        txt38.Name = ResourceStrings.Lookup(507108025);
        txt38.ReadOnly = true;
        txt38.Size = new Size(117, 20);
        txt38.TabIndex = 226;
        txt38.TextAlign = HorizontalAlignment.Center;
        // lblLoan17
        lblLoan17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan17.AutoSize = true;
        lblLoan17.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan17.Location = new Point(137, 68);
        lblLoan17.Name = ResourceStrings.Lookup(507051849);
        lblLoan17.Size = new Size(34, 13);
        lblLoan17.TabIndex = 225;
        lblLoan17.Text = ResourceStrings.Lookup(507049598);
        // txt37
        txt37.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt37.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt37.Location = new Point(10, 37);
        txt37.Name = ResourceStrings.Lookup(507108013);
        txt37.ReadOnly = true;
        txt37.Size = new Size(117, 20);
        txt37.TabIndex = 224;
        txt37.TextAlign = HorizontalAlignment.Center;
        // lblLoan18
        lblLoan18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan18.AutoSize = true;
        lblLoan18.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan18.Location = new Point(137, 40);
        lblLoan18.Name = ResourceStrings.Lookup(507051882);
        lblLoan18.Size = new Size(38, 13);
        lblLoan18.TabIndex = 223;
        lblLoan18.Text = ResourceStrings.Lookup(506992768);
        // txt39
        txt39.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt39.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt39.Location = new Point(10, 11);
        txt39.Name = ResourceStrings.Lookup(507108049);
        txt39.ReadOnly = true;
        txt39.Size = new Size(117, 20);
        txt39.TabIndex = 222;
        txt39.TextAlign = HorizontalAlignment.Center;
        // lblLoan19
        lblLoan19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan19.AutoSize = true;
        lblLoan19.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan19.Location = new Point(130, 14);
        lblLoan19.Name = ResourceStrings.Lookup(506994381);
        lblLoan19.Size = new Size(54, 13);
        lblLoan19.TabIndex = 221;
        lblLoan19.Text = ResourceStrings.Lookup(507018202);
        // txt28
        txt28.BackColor = Color.White;
        txt28.Location = new Point(500, 185);
        txt28.Name = ResourceStrings.Lookup(507108046);
        txt28.ReadOnly = true;
        txt28.Size = new Size(250, 20);
        txt28.TabIndex = 220;
        txt28.TabStop = false;
        txt28.TextAlign = HorizontalAlignment.Center;
        // lblLoan16
        lblLoan16.AutoSize = true;
        lblLoan16.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan16.Location = new Point(702, 152);
        lblLoan16.Name = ResourceStrings.Lookup(506993952);
        lblLoan16.Size = new Size(39, 13);
        lblLoan16.TabIndex = 219;
        lblLoan16.Text = ResourceStrings.Lookup(507108081);
        // txt31
        txt31.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt31.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt31.Location = new Point(10, 182);
        txt31.Name = ResourceStrings.Lookup(507081471);
        txt31.ReadOnly = true;
        txt31.Size = new Size(117, 20);
        txt31.TabIndex = 218;
        txt31.TextAlign = HorizontalAlignment.Center;
        // txt32
        txt32.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt32.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt32.Location = new Point(10, 107);
        txt32.Name = ResourceStrings.Lookup(507108072);
        txt32.ReadOnly = true;
        txt32.Size = new Size(117, 20);
        txt32.TabIndex = 217;
        txt32.TextAlign = HorizontalAlignment.Center;
        // txt36
        txt36.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt36.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt36.Location = new Point(496, 108);
        txt36.Name = ResourceStrings.Lookup(507013237);
        txt36.ReadOnly = true;
        txt36.Size = new Size(157, 20);
        txt36.TabIndex = 216;
        txt36.TextAlign = HorizontalAlignment.Center;
        // txt33
        txt33.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt33.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt33.Location = new Point(496, 11);
        txt33.Name = ResourceStrings.Lookup(507107608);
        txt33.ReadOnly = true;
        txt33.Size = new Size(157, 20);
        txt33.TabIndex = 215;
        txt33.TextAlign = HorizontalAlignment.Center;
        // txt44
        txt44.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt44.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt44.Location = new Point(496, 40);
        txt44.Name = ResourceStrings.Lookup(507080789);
        txt44.ReadOnly = true;
        txt44.Size = new Size(157, 20);
        txt44.TabIndex = 214;
        txt44.TextAlign = HorizontalAlignment.Center;
        // txt45
        txt45.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt45.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt45.Location = new Point(496, 72);
        txt45.Name = ResourceStrings.Lookup(507107633);
        txt45.ReadOnly = true;
        txt45.Size = new Size(157, 20);
        txt45.TabIndex = 213;
        txt45.TextAlign = HorizontalAlignment.Center;
        // lblLoan6
        lblLoan6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan6.AutoSize = true;
        lblLoan6.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan6.Location = new Point(660, 111);
        lblLoan6.Name = ResourceStrings.Lookup(507047999);
        lblLoan6.Size = new Size(81, 13);
        lblLoan6.TabIndex = 211;
        lblLoan6.Text = ResourceStrings.Lookup(507082184);
        // lblLoan7
        lblLoan7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan7.AutoSize = true;
        lblLoan7.BackColor = Color.Transparent;
        lblLoan7.Location = new Point(232, 134);
        lblLoan7.Name = ResourceStrings.Lookup(507012644);
        lblLoan7.Size = new Size(241, 13);
        lblLoan7.TabIndex = 210;
        lblLoan7.Text = ResourceStrings.Lookup(507107629);
        lblLoan7.TextAlign = ContentAlignment.MiddleCenter;
        // lblLoan8
        lblLoan8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan8.AutoSize = true;
        lblLoan8.BackColor = Color.Transparent;
        lblLoan8.Location = new Point(227, 64);
        lblLoan8.Name = ResourceStrings.Lookup(507018229);
        lblLoan8.Size = new Size(247, 13);
        lblLoan8.TabIndex = 209;
        lblLoan8.Text = ResourceStrings.Lookup(507107711);
        lblLoan8.TextAlign = ContentAlignment.MiddleCenter;
        // txt26
        txt26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt26.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        txt26.Location = new Point(228, 209);
        txt26.Name = ResourceStrings.Lookup(507107726);
        txt26.ReadOnly = true;
        txt26.Size = new Size(144, 20);
        txt26.TabIndex = 208;
        txt26.TextAlign = HorizontalAlignment.Center;
        txt26.TextChanged += new EventHandler(txt26_TextChanged);
        // texta
        texta.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        texta.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        texta.Location = new Point(228, 81);
        texta.Name = ResourceStrings.Lookup(507107771);
        texta.ReadOnly = true;
        texta.Size = new Size(144, 20);
        texta.TabIndex = 203;
        texta.TextAlign = HorizontalAlignment.Center;
        texta.TextChanged += new EventHandler(txt41_TextChanged);
        // lblLoan9
        lblLoan9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan9.AutoSize = true;
        lblLoan9.BackColor = Color.Transparent;
        lblLoan9.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan9.Location = new Point(378, 216);
        lblLoan9.Name = ResourceStrings.Lookup(507010761);
        lblLoan9.Size = new Size(89, 13);
        lblLoan9.TabIndex = 207;
        lblLoan9.Text = ResourceStrings.Lookup(507107753);
        // lblLoan10
        lblLoan10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan10.AutoSize = true;
        lblLoan10.BackColor = Color.Transparent;
        lblLoan10.Location = new Point(372, 113);
        lblLoan10.Name = ResourceStrings.Lookup(507005180);
        lblLoan10.Size = new Size(120, 13);
        lblLoan10.TabIndex = 196;
        lblLoan10.Text = ResourceStrings.Lookup(507107250);
        // texti
        texti.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        texti.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        texti.Location = new Point(228, 152);
        texti.Name = ResourceStrings.Lookup(507107824);
        texti.ReadOnly = true;
        texti.Size = new Size(144, 20);
        texti.TabIndex = 206;
        texti.TextAlign = HorizontalAlignment.Center;
        texti.TextChanged += new EventHandler(texti_TextChanged);
        // txt29
        txt29.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt29.Location = new Point(228, 178);
        txt29.Name = ResourceStrings.Lookup(507107229);
        txt29.ReadOnly = true;
        txt29.Size = new Size(144, 20);
        txt29.TabIndex = 198;
        txt29.TextAlign = HorizontalAlignment.Center;
        txt29.TextChanged += new EventHandler(t5_TextChanged);
        // lblLoan11
        lblLoan11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan11.AutoSize = true;
        lblLoan11.BackColor = Color.Transparent;
        lblLoan11.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan11.Location = new Point(374, 155);
        lblLoan11.Name = ResourceStrings.Lookup(507005370);
        lblLoan11.Size = new Size(109, 13);
        lblLoan11.TabIndex = 205;
        lblLoan11.Text = ResourceStrings.Lookup(507107348);
        // txt30
        txt30.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt30.Location = new Point(228, 110);
        txt30.Name = ResourceStrings.Lookup(507107169);
        txt30.ReadOnly = true;
        txt30.Size = new Size(144, 20);
        txt30.TabIndex = 197;
        txt30.TextAlign = HorizontalAlignment.Center;
        txt30.TextChanged += new EventHandler(txt42_TextChanged);
        // lblLoan12
        lblLoan12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan12.AutoSize = true;
        lblLoan12.BackColor = Color.Transparent;
        lblLoan12.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        lblLoan12.Location = new Point(377, 85);
        lblLoan12.Name = ResourceStrings.Lookup(507017821);
        lblLoan12.Size = new Size(105, 13);
        lblLoan12.TabIndex = 204;
        lblLoan12.Text = ResourceStrings.Lookup(507107387);
        lblLoan12.TextAlign = ContentAlignment.MiddleCenter;
        // lblLoan13
        lblLoan13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan13.AutoSize = true;
        lblLoan13.BackColor = Color.Transparent;
        lblLoan13.Location = new Point(374, 185);
        lblLoan13.Name = ResourceStrings.Lookup(507003296);
        lblLoan13.Size = new Size(110, 13);
        lblLoan13.TabIndex = 199;
        lblLoan13.Text = ResourceStrings.Lookup(507107152);
        lblLoan13.TextAlign = ContentAlignment.MiddleCenter;
        // txt34
        txt34.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt34.Location = new Point(226, 10);
        txt34.Name = ResourceStrings.Lookup(507107394);
        txt34.ReadOnly = true;
        txt34.Size = new Size(144, 20);
        txt34.TabIndex = 200;
        txt34.TextAlign = HorizontalAlignment.Center;
        txt34.TextChanged += new EventHandler(txt30_TextChanged);
        // lblLoan14
        lblLoan14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan14.AutoSize = true;
        lblLoan14.BackColor = Color.Transparent;
        lblLoan14.Location = new Point(371, 42);
        lblLoan14.Name = ResourceStrings.Lookup(507003889);
        lblLoan14.Size = new Size(115, 13);
        lblLoan14.TabIndex = 202;
        lblLoan14.Text = ResourceStrings.Lookup(507107452);
        lblLoan14.TextAlign = ContentAlignment.MiddleCenter;
        // lblLoan15
        lblLoan15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLoan15.AutoSize = true;
        lblLoan15.BackColor = Color.Transparent;
        lblLoan15.Location = new Point(373, 14);
        lblLoan15.Name = ResourceStrings.Lookup(507003468);
        lblLoan15.Size = new Size(110, 13);
        lblLoan15.TabIndex = 201;
        lblLoan15.Text = ResourceStrings.Lookup(507107519);
        lblLoan15.TextAlign = ContentAlignment.MiddleCenter;
        // txt35
        txt35.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txt35.Location = new Point(226, 40);
        txt35.Name = ResourceStrings.Lookup(507107568);
        txt35.ReadOnly = true;
        txt35.Size = new Size(144, 20);
        txt35.TabIndex = 195;
        txt35.TextAlign = HorizontalAlignment.Center;
        txt35.TextChanged += new EventHandler(t4_TextChanged);
        // detailColumn1
        detailColumn1.DataPropertyName = ResourceStrings.Lookup(506987535);
        detailColumn1.HeaderText = ResourceStrings.Lookup(506987535);
        detailColumn1.Name = ResourceStrings.Lookup(507017098);
        detailColumn1.ReadOnly = true;
        detailColumn1.Visible = false;
        // detailColumn2
        detailColumn2.DataPropertyName = ResourceStrings.Lookup(507018587);
        detailColumn2.HeaderText = ResourceStrings.Lookup(507018587);
        detailColumn2.Name = ResourceStrings.Lookup(507017153);
        detailColumn2.ReadOnly = true;
        detailColumn2.Visible = false;
        // detailColumn3
        detailColumn3.DataPropertyName = ResourceStrings.Lookup(507018572);
        detailColumn3.HeaderText = ResourceStrings.Lookup(506987580);
        detailColumn3.MinimumWidth = 80;
        detailColumn3.Name = ResourceStrings.Lookup(507017214);
        detailColumn3.ReadOnly = true;
        detailColumn3.Width = 180;
        // detailColumn4
        detailColumn4.DataPropertyName = ResourceStrings.Lookup(507018604);
        detailColumn4.HeaderText = ResourceStrings.Lookup(507015015);
        detailColumn4.Name = ResourceStrings.Lookup(507017170);
        detailColumn4.ReadOnly = true;
        detailColumn4.Width = 70;
        // detailColumn5
        detailColumn5.DataPropertyName = ResourceStrings.Lookup(507018638);
        detailColumn5.HeaderText = ResourceStrings.Lookup(507015058);
        detailColumn5.Name = ResourceStrings.Lookup(507017185);
        detailColumn5.ReadOnly = true;
        // detailColumn6
        detailColumn6.DataPropertyName = ResourceStrings.Lookup(507018656);
        detailColumn6.HeaderText = ResourceStrings.Lookup(507018708);
        detailColumn6.Name = ResourceStrings.Lookup(507016720);
        detailColumn6.ReadOnly = true;
        // detailColumn7
        detailColumn7.DataPropertyName = ResourceStrings.Lookup(507018699);
        detailColumn7.HeaderText = ResourceStrings.Lookup(507018746);
        detailColumn7.Name = ResourceStrings.Lookup(507016704);
        detailColumn7.ReadOnly = true;
        // detailColumn8
        detailColumn8.DataPropertyName = ResourceStrings.Lookup(506987605);
        dataGridViewCellStyle4.Format = ResourceStrings.Lookup(506987608);
        dataGridViewCellStyle4.NullValue = null;
        detailColumn8.DefaultCellStyle = dataGridViewCellStyle4;
        detailColumn8.HeaderText = ResourceStrings.Lookup(507018202);
        detailColumn8.Name = ResourceStrings.Lookup(507016767);
        detailColumn8.ReadOnly = true;
        // detailColumn9
        detailColumn9.DataPropertyName = ResourceStrings.Lookup(507018306);
        detailColumn9.HeaderText = ResourceStrings.Lookup(507018354);
        detailColumn9.Name = ResourceStrings.Lookup(507016737);
        detailColumn9.ReadOnly = true;
        // detailColumn10
        detailColumn10.DataPropertyName = ResourceStrings.Lookup(507016783);
        detailColumn10.HeaderText = ResourceStrings.Lookup(507049864);
        detailColumn10.Name = ResourceStrings.Lookup(507016783);
        detailColumn10.ReadOnly = true;
        // detailColumn11
        detailColumn11.DataPropertyName = ResourceStrings.Lookup(507018922);
        detailColumn11.HeaderText = ResourceStrings.Lookup(507016785);
        detailColumn11.Name = ResourceStrings.Lookup(507016785);
        detailColumn11.ReadOnly = true;
        detailColumn11.Visible = false;
        // detailColumn12
        detailColumn12.DataPropertyName = ResourceStrings.Lookup(507016838);
        detailColumn12.HeaderText = ResourceStrings.Lookup(507016838);
        detailColumn12.Name = ResourceStrings.Lookup(506987598);
        detailColumn12.ReadOnly = true;
        detailColumn12.Visible = false;
        // detailColumn13
        detailColumn13.DataPropertyName = ResourceStrings.Lookup(507015075);
        dataGridViewCellStyle5.NullValue = null;
        detailColumn13.DefaultCellStyle = dataGridViewCellStyle5;
        detailColumn13.HeaderText = ResourceStrings.Lookup(507015120);
        detailColumn13.Name = ResourceStrings.Lookup(507016830);
        detailColumn13.ReadOnly = true;
        // detailColumn14
        detailColumn14.DataPropertyName = ResourceStrings.Lookup(506987598);
        detailColumn14.HeaderText = ResourceStrings.Lookup(506987598);
        detailColumn14.Name = ResourceStrings.Lookup(507017145);
        detailColumn14.ReadOnly = true;
        detailColumn14.Visible = false;
        // LoanManagementForm
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        ClientSize = new Size(1232, 592);
        this.Controls.Add(panelGo);
        this.Controls.Add(lblQTxt);
        this.Controls.Add(lblInfo1);
        this.Controls.Add(lblInfo2);
        this.Controls.Add(panelk);
        this.Controls.Add(btFillSpecial);
        this.Controls.Add(panelr);
        this.Controls.Add(pnlBill);
        this.Controls.Add(pnlTbbl);
        this.Controls.Add(DGQueries);
        this.Controls.Add(DGDetails);
        KeyPreview = true;
        this.MinimumSize = new Size(1082, 491);
        this.Name = ResourceStrings.Lookup(507107561);
        this.Text = ResourceStrings.Lookup(507107852);
        Load += new EventHandler(v_Load);
        this.Paint += new PaintEventHandler(Tr_Paint);
        this.KeyDown += new KeyEventHandler(cmbBillNumber_KeyDown);
        this.Resize += new EventHandler(quote_Resize);
        ((ISupportInitialize)DGDetails).EndInit();
        ((ISupportInitialize)DGQueries).EndInit();
        panelk.ResumeLayout(false);
        panelk.PerformLayout();
        ((ISupportInitialize)DGpurchase).EndInit();
        pnlTbbl.ResumeLayout(false);
        pnlTbbl.PerformLayout();
        pnlBill.ResumeLayout(false);
        pnlBill.PerformLayout();
        panelr.ResumeLayout(false);
        panelr.PerformLayout();
        panelGo.ResumeLayout(false);
        panelGo.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
