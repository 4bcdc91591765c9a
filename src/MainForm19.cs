/*
 * Lists purchase invoices fetched for the current level and lets the user open one to see its line
 * items and totals, then post, delete, cancel or print it. LoadPendingList fills the upper grid at
 * load, on refresh, after each action and from the minute timer, while the second timer rewrites
 * an elapsed-time column every second. Choosing a row, by its button column or by search, copies
 * the invoice's identifiers into text boxes, and LoadSelectedInvoice then fills the detail grid,
 * totals, hidden warehouse label and invoiceClosed flag. Every action handler reads the invoice id
 * back from txtPurchaseID, so that read-only box, invoiceClosed and lblWarehouse form the shared
 * selection state. Handlers that change an invoice usually end by reloading the list and calling
 * ClearDetails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed class MainForm19 : System.Windows.Forms.Form {
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.DataGridView dgvPurchases;
    private System.Windows.Forms.Label lblRemainingCaption;
    private System.Windows.Forms.Label lblRemainingCount;
    private System.Windows.Forms.Timer tmrMinute;
    private System.Windows.Forms.Label lblUserName;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Label lblPurchaseIdCaption;
    private System.Windows.Forms.TextBox txtPurchaseID;
    private System.Windows.Forms.Panel pnlTotals;
    private System.Windows.Forms.Label lblNetDue;
    private System.Windows.Forms.TextBox txtNetDue;
    private System.Windows.Forms.Label lblOpening;
    private System.Windows.Forms.TextBox txtOpening;
    private System.Windows.Forms.Label lblDebit;
    private System.Windows.Forms.TextBox txtDebit;
    private System.Windows.Forms.Label lblCredit;
    private System.Windows.Forms.TextBox txtCredit;
    private System.Windows.Forms.Label lblBalance;
    private System.Windows.Forms.TextBox txtBalance;
    private System.Windows.Forms.Label lblGrossDue;
    private System.Windows.Forms.TextBox txtGrossDue;
    private System.Windows.Forms.Label lblSupplierCaption;
    private System.Windows.Forms.TextBox txtBranch;
    private System.Windows.Forms.Label lblDetailsCaption;
    private System.Windows.Forms.TextBox txtCustomer;
    private System.Windows.Forms.Label lblNotesCaption;
    private System.Windows.Forms.TextBox txtNotes;
    private System.Windows.Forms.DataGridView dgvDetails;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDetailID;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDetailPurchaseID;
    private System.Windows.Forms.DataGridViewTextBoxColumn colProductName;
    private System.Windows.Forms.DataGridViewTextBoxColumn colProductQuantity;
    private System.Windows.Forms.DataGridViewTextBoxColumn colProductPrice;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPurchasePrice;
    private System.Windows.Forms.DataGridViewTextBoxColumn colUnitsInPackage;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDetailTotal;
    private System.Windows.Forms.DataGridViewTextBoxColumn colExpiryCount;
    private System.Windows.Forms.DataGridViewTextBoxColumn colExpiryDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn colExpiryAlarm;
    private System.Windows.Forms.DataGridViewTextBoxColumn colProductSerial;
    private System.Windows.Forms.DataGridViewTextBoxColumn colProductID;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colTransfer;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colPackage;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDetailNotes;
    private System.Windows.Forms.DataGridViewButtonColumn colTransferButton;
    private System.Windows.Forms.DataGridViewButtonColumn colPrintButton;
    private System.Windows.Forms.Button btnRefresh;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Button btnCancelInvoice;
    private System.Windows.Forms.TextBox txtSearch;
    private System.Windows.Forms.Button btnSearch;
    private System.Windows.Forms.Panel pnlSearch;
    private System.Windows.Forms.Button btnPrint;
    private System.Windows.Forms.Label lblOrderNumberCaption;
    private System.Windows.Forms.TextBox txtOrderNumber;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Label lblWarehouse;
    private System.Windows.Forms.Label lblRemarks;
    private System.Windows.Forms.TextBox txtCode;
    private System.Windows.Forms.Timer tmrSecond;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPurchaseID;
    private System.Windows.Forms.DataGridViewTextBoxColumn colOrderNumber;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPurchaseDateTime;
    private System.Windows.Forms.DataGridViewTextBoxColumn colOrderTime;
    private System.Windows.Forms.DataGridViewTextBoxColumn colOrderStatus;
    private System.Windows.Forms.DataGridViewTextBoxColumn colNotes;
    private System.Windows.Forms.DataGridViewTextBoxColumn colSupplierName;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDiscountValue;
    private System.Windows.Forms.DataGridViewTextBoxColumn colVatValue;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPaidTotal;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPurchaseTotal;
    private System.Windows.Forms.DataGridViewTextBoxColumn colValueOfPackage;
    private System.Windows.Forms.DataGridViewTextBoxColumn colUnited;
    private System.Windows.Forms.DataGridViewButtonColumn colDeleteOrder;
    /// <summary>
    /// Minutes counted by tmrMinute_Tick toward the next automatic reload; LoadPendingList sets it
    /// back to 0.
    /// </summary>
    private int idleMinutes = 0;
    /// <summary>
    /// Closed state of the loaded invoice; it picks the branch in btnSave_Click, is passed to
    /// DeleteRecord when posting, and is reset by ClearDetails.
    /// </summary>
    private bool invoiceClosed = false;
    /// <summary>
    /// Set true by the Activated handler and false only by the Leave handler; both timers read it
    /// to decide whether to work.
    /// </summary>
    private bool isActive = false;
    /// <summary>
    /// Owns the timers and tooltip created in InitializeComponent and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    public MainForm19() {
        InitializeComponent();
    }
    /// <summary>
    /// Recentres the title and keeps the count label 50 px left of its caption. For example, a
    /// width of 1020 and a title width of 297 give Left = (1020 - 297) / 2 = 361.
    /// </summary>
    private void MainForm19_Resize(object sender, System.EventArgs e) {
        this.Invalidate();
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
        lblRemainingCount.Left = lblRemainingCaption.Left - 50;
        lblRemainingCount.Top = lblRemainingCaption.Top;
    }
    /// <summary>
    /// Paints the form background with a vertical gradient from the bottom edge (0,
    /// ClientSize.Height) up to the top. The Red start and end colours are replaced by the three
    /// RuntimeFlags accent colours assigned through InterpolationColors.
    /// </summary>
    private void MainForm19_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
        try {
            float fBlend = 0.0f;
            float fBlendIntensity = 0.0f;
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new System.Drawing.Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend oBlend = new System.Drawing.Drawing2D.ColorBlend();
            oBlend.Colors = new System.Drawing.Color[] { RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor };
            oBlend.Positions = new float[] { 0.0f, fBlend, 1.0f };
            brush.InterpolationColors = oBlend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            fBlend += fBlendIntensity;
            if (fBlend > 1.0f || fBlend < 0.0f) fBlendIntensity = -fBlendIntensity;
        } catch (Exception ex) {
        }
    }
    /// <summary>
    /// Maximizes the form, sets the button rights, loads the list and shows the name that
    /// ItemRepository2 returns for the current level.
    /// </summary>
    private void MainForm19_Load(object sender, System.EventArgs e) {
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        // When GetMode() returns anything other than 1, the cancel and print buttons follow the
        // settings stored under their control names; with mode 1 they keep their designer state.
        if (!(ItemGateway.GetMode() == 1))
        {
            btnCancelInvoice.Enabled = ItemGateway.IsSettingEnabled("btnCancelInvoice");
            btnPrint.Enabled = ItemGateway.IsSettingEnabled("btnPrint");
        }
        LoadPendingList();
        ItemRepository2 users = new ItemRepository2();
        lblUserName.Text = users.GetById(EntryRepository.GetCurrentLevel()).Name;
        lblRemainingCount.Left = lblRemainingCaption.Left - 50;
        lblRemainingCount.Top = lblRemainingCaption.Top;
    }
    /// <summary>
    /// Runs before child controls see the key because InitializeComponent sets KeyPreview. F3 and
    /// F4 do nothing, F8 closes the form, and Enter is turned into Tab so focus moves to the next
    /// control.
    /// </summary>
    private void MainForm19_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyCode == System.Windows.Forms.Keys.F3) {
            return;
        }
        if (e.KeyCode == System.Windows.Forms.Keys.F4) {
            return;
        }
        if (e.KeyCode == System.Windows.Forms.Keys.F8) {
            Close();
        } else if (e.KeyData.ToString() == System.Windows.Forms.Keys.Return.ToString()) {
            System.Windows.Forms.SendKeys.Send("{Tab}");
        }
    }

    /// <summary>
    /// Binds the first table of the detail records for the current level, then writes the row count
    /// into the count label and the window title. Resetting idleMinutes here restarts the minute
    /// timer's countdown after any reload, whether the user or the timer caused it.
    /// </summary>
    private void LoadPendingList() {
        RecordRepository10 objPurchases = new RecordRepository10();
        dgvPurchases.DataSource = objPurchases.GetDetailRecords(EntryRepository.GetCurrentLevel()).Tables[0];
        lblRemainingCount.Text = dgvPurchases.Rows.Count.ToString();
        lblRemainingCount.Left = lblRemainingCaption.Left - 50;
        lblRemainingCount.Top = lblRemainingCaption.Top;
        this.Text = "قائمة فواتير الموردين غير المكتملة : " + dgvPurchases.Rows.Count.ToString();
        idleMinutes = 0;
    }

    /// <summary>
    /// Reloads the list on a minute timer. While the form is inactive the count climbs from 0 to 4
    /// over four ticks, and the fifth tick reloads because idleMinutes &gt; 3. While it is active,
    /// a grid without focus reloads every tick; a focused grid waits until the count passes 3.
    /// </summary>
    private void tmrMinute_Tick(object sender, System.EventArgs e) { // Minute
        if (!isActive && idleMinutes < 4) {
            idleMinutes++;
        } else if (!dgvPurchases.Focused || idleMinutes > 3) {
            LoadPendingList();
        } else {
            idleMinutes++;
        }
    }

    /// <summary>
    /// Requires txtPurchaseID to be filled first; a non-numeric value parses to 0 and is still
    /// passed to both lookups.
    /// </summary>
    private void LoadSelectedInvoice() {
        int intPurchaseID = 0;
            int.TryParse(txtPurchaseID.Text.ToString(), out intPurchaseID);
            ReportDataAccess4 purchaseDetails = new ReportDataAccess4();
            dgvDetails.DataSource = purchaseDetails.GetRecordsByKey(intPurchaseID).Tables[0];

            SaleRepository2 objPurchase = new SaleRepository2();
            Invoice objPUrchases = objPurchase.LoadInvoiceFull(intPurchaseID);

            // Net due = Balance - (Debit + Opening) + Credit, rounded to two places. For example,
            // Balance 100, Debit 10, Opening 5 and Credit 2 give 87, which is the gross due below
            // less Opening.
            txtNetDue.Text = Math.Round(objPUrchases.Balance - (objPUrchases.Debit + objPUrchases.Opening) + objPUrchases.Credit, 2).ToString();
            txtOpening.Text = objPUrchases.Opening.ToString();

            // Gross due = Balance - Debit + Credit, so with the same figures it shows 92.
            txtGrossDue.Text = Math.Round(objPUrchases.Balance - objPUrchases.Debit + objPUrchases.Credit, 2).ToString();
            txtDebit.Text = objPUrchases.Debit.ToString();

            txtCredit.Text = objPUrchases.Credit.ToString();
            txtBalance.Text = objPUrchases.Balance.ToString();

            txtBranch.Text = objPUrchases.BranchId.ToString();
            txtCustomer.Text = objPUrchases.CustomerId.ToString();

            // The hidden label stores the invoice's warehouse id; PostInvoice parses it back as
            // the payment type to check.
            lblWarehouse.Text = objPUrchases.WarehouseId.ToString();

            invoiceClosed = objPUrchases.IsClosed;

            txtCode.Text = objPUrchases.Code;
    }

    /// <summary>
    /// Clicks on the header row (index -1) and on any column other than the "DeleteOrder" button
    /// column are ignored.
    /// </summary>
    private void dgvPurchases_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
        if (!(e.RowIndex == -1)) {
            if (dgvPurchases.Columns[e.ColumnIndex].Name == "DeleteOrder") {
                string strPurchaseID = dgvPurchases.Rows[e.RowIndex].Cells["PurchaseID"].Value.ToString();
                txtNotes.Text = dgvPurchases.Rows[e.RowIndex].Cells["Notes"].Value.ToString();
                txtOrderNumber.Text = dgvPurchases.Rows[e.RowIndex].Cells["OrderNumber"].Value.ToString();
                // Set last because LoadSelectedInvoice reads the id from this text box.
                txtPurchaseID.Text = strPurchaseID;
                LoadSelectedInvoice();
            }
        }
    }
    /// <summary>
    /// A closed invoice is posted at once. Otherwise posting needs SessionLog to have pending
    /// entries whose latest value equals the current id; each failure shows its own message and
    /// posts nothing.
    /// </summary>
    private void btnSave_Click(object sender, System.EventArgs e) {
        if (invoiceClosed)
        {
            PostInvoice();
        } else {
            SessionLog objSessionLog = new SessionLog();
            if (objSessionLog.HasPendingEntries()) {
                if (!(objSessionLog.ReadLatestValue() == SessionLog.GetCurrentId())) {
                    System.Windows.Forms.MessageBox.Show("لا يتم ترحيل الفواتير هنا حسب إعدادت هذه الشركة");
                } else {
                    PostInvoice();
                }
            } else {
                System.Windows.Forms.MessageBox.Show("لم يتم تحديد تفضيلات الشركة");
            }
        }
    }

    /// <summary>
    /// Posts the selected invoice after checking its id, its warehouse/payment type and whether it
    /// has an active entry. An id of 0, from an empty or non-numeric box, stops with a message.
    /// </summary>
    void PostInvoice() {
        int intPurchaseID = 0;
            int.TryParse(txtPurchaseID.Text.ToString(), out intPurchaseID);
            if (intPurchaseID == 0) { // no records to save
                System.Windows.Forms.MessageBox.Show("لا يوجد فاتورة متاحة");
                return;
            }

            SaleRepository2 objPurchases = new SaleRepository2();
            // Relies on LoadSelectedInvoice having stored a whole number in lblWarehouse.
            int intPaymentTypeID = int.Parse(lblWarehouse.Text.ToString());
            // On a mismatch the same invoice is reloaded so the user sees its current data, and
            // nothing is posted.
            if (objPurchases.IsDifferentVersion(intPurchaseID, intPaymentTypeID)) {
                System.Windows.Forms.MessageBox.Show("المورد غير محدد بنوع الدفع المحدد بالفاتورة");
                txtPurchaseID.Text = intPurchaseID.ToString();
                LoadSelectedInvoice();
                return;
            }

            RecordRepository10 objJournalEntries = new RecordRepository10();
            if (objJournalEntries.HasActiveEntry(intPurchaseID)) {
                // SelectedId is static on SelectionDialog2 and is read after the modal dialog
                // closes; -1 means no choice, and posting stops with nothing changed.
                SelectionDialog2 selectionDialog = new SelectionDialog2();
                selectionDialog.ShowDialog();
                if (SelectionDialog2.SelectedId == -1) return;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // DeleteRecord gets the invoice, the chosen id and the closed flag. The list
                // reload, detail clear, cash drawer call and success message follow only after it
                // returns.
                objJournalEntries.DeleteRecord(intPurchaseID, SelectionDialog2.SelectedId, invoiceClosed);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                LoadPendingList();
                ClearDetails();
                ReceiptPrintForm.OpenCashDrawer();

                System.Windows.Forms.MessageBox.Show(" تم ترحيل الفواتير بنجاح");
            } else {
                System.Windows.Forms.MessageBox.Show("حركة الفواتير غير موزونة بالتالي لا يمكن ترحيلها");
                LoadPendingList();
                ClearDetails();
            }
    }
    /// <summary>
    /// Empties every text box that LoadSelectedInvoice or a row selection fills, except txtCode and
    /// lblWarehouse, and clears the closed flag so a later save takes the settings-checked path.
    /// </summary>
    private void ClearDetails() {
        txtPurchaseID.ResetText();
        txtOrderNumber.ResetText();
        txtBranch.ResetText();
        txtCustomer.ResetText();
        txtNotes.ResetText();

        txtNetDue.ResetText();
        txtOpening.ResetText();
        txtGrossDue.ResetText();
        txtDebit.ResetText();
        txtCredit.ResetText();
        txtBalance.ResetText();

        invoiceClosed = false;
        ReportDataAccess4 purchaseDetails = new ReportDataAccess4();
        // Key -1 is used here to bind the detail grid to a result with no rows.
        dgvDetails.DataSource = purchaseDetails.GetRecordsByKey(-1).Tables[0]; // to empty
    }
    private void btnRefresh_Click(object sender, System.EventArgs e) {
        LoadPendingList();
    }
    /// <summary>
    /// Deletion needs a valid id, a Yes answer, a non-empty passphrase equal to
    /// AppState.Settings.UserPassword, and HasPendingRows for the invoice. An empty passphrase
    /// returns silently; a wrong one shows a message.
    /// </summary>
    private void btnDelete_Click(object sender, System.EventArgs e) {
        int intPurchase = 0;
        int.TryParse(txtPurchaseID.Text.ToString(), out intPurchase);
        if (intPurchase == 0) // No Purchases To Delete
        {
            System.Windows.Forms.MessageBox.Show("لا يوجد فاتورة متاحة");
            return;
        }
        System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("سوف يتم حذف الفاتورة بالكامل هل أنت متأكد من الحذف ؟.", "تأكيد الحذف", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        if (dr == System.Windows.Forms.DialogResult.Yes) {
            ActivationChecker objForm = new ActivationChecker();
            objForm.RequestPassphrase(new bool[0]);
            if (objForm.GetPassphrase() == string.Empty) return;
            if (objForm.GetPassphrase() != AppState.Settings.UserPassword) {
                System.Windows.Forms.MessageBox.Show("كلمة السر المدخلة غير صحيحة لذلك لا يمكن حذف الفاتورة");
                return;
            }

            ApprovalService paymentTypes = new ApprovalService();
            if (paymentTypes.HasPendingRows(intPurchase)) {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // RecalculateRecord carries out the removal; the list is then reloaded and the
                // details cleared.
                paymentTypes.RecalculateRecord(intPurchase);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                LoadPendingList();
                ClearDetails();
            } else {
                // When no pending rows exist, the message points the user to cancelling instead.
                System.Windows.Forms.MessageBox.Show("لا يمكن حذف الفاتورة لذالك يمكنك إلغاءها");
            }
        }
    }

    /// <summary>
    /// Same id and confirmation checks as delete but without a passphrase. After PurgeRecord a
    /// DetailsDialog for the invoice opens modally. The list is not reloaded here, so the row stays
    /// until a refresh or the next timer reload.
    /// </summary>
    private void btnCancelInvoice_Click(object sender, System.EventArgs e) { // Cancel Button
        int intPurchase = 0;
        int.TryParse(txtPurchaseID.Text.ToString(), out intPurchase);
        if (intPurchase == 0)
        {
            System.Windows.Forms.MessageBox.Show("لا يوجد فاتورة متاحة");
            return;
        }
        System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("سوف يتم إلغاء الفاتورة بالكامل هل أنت متأكد من الإلغاء ؟.", "تأكيد الإلغاء", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        if (dr == System.Windows.Forms.DialogResult.Yes) {
            ApprovalService paymentTypes = new ApprovalService();
            if (paymentTypes.HasPendingRows(intPurchase)) {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                paymentTypes.PurgeRecord(intPurchase);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                DetailsDialog cancelledPurchases = new DetailsDialog(intPurchase);
                cancelledPurchases.ShowDialog();
            } else {
                System.Windows.Forms.MessageBox.Show("لا يمكن إلغاء الفاتورة");
            }
        }
    }

    /// <summary>
    /// Requires the grid's DataSource to be the DataTable that LoadPendingList binds. Single quotes
    /// in the search text are doubled so they stay literal inside the DataView filter string. The
    /// first row still visible after filtering is then loaded as the selection.
    /// </summary>
    private void btnSearch_Click(object sender, System.EventArgs e) {
        (dgvPurchases.DataSource as System.Data.DataTable).DefaultView.RowFilter = ResourceStrings.Lookup(507454082) + txtSearch.Text.Replace("'", "''");
        if (dgvPurchases.RowCount > 0) {
            txtNotes.Text = dgvPurchases.Rows[0].Cells["Notes"].Value.ToString();
            txtPurchaseID.Text = dgvPurchases.Rows[0].Cells["PurchaseID"].Value.ToString();
            txtOrderNumber.Text = dgvPurchases.Rows[0].Cells["OrderNumber"].Value.ToString();
            LoadSelectedInvoice();
        }
    }
    /// <summary>
    /// Lets through only digits and backspace (character 8); every other key is marked handled and
    /// dropped.
    /// </summary>
    private void txtSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
        if (System.Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(8)) {
            e.Handled = false;
        } else {
            e.Handled = true;
        }
    }
    /// <summary>
    /// Opens a modal print dialog only when the confirmed invoice has pending rows, then reloads
    /// the list and clears the details.
    /// </summary>
    private void btnPrint_Click(object sender, System.EventArgs e) {
        int intPurchase = 0;
        int.TryParse(txtPurchaseID.Text.ToString(), out intPurchase);
        if (intPurchase == 0)
        {
            System.Windows.Forms.MessageBox.Show("لا يوجد فاتورة متاحة");
            return;
        }
        System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("سوف يتم طباعة الفاتورة بالكامل هل أنت متأكد من الطباعة ؟.", "تأكيد الطباعة", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        if (dr == System.Windows.Forms.DialogResult.Yes) {
            ApprovalService paymentTypes = new ApprovalService();
            if (paymentTypes.HasPendingRows(intPurchase)) {
                RecordDialog purchasePrint = new RecordDialog(intPurchase);
                purchasePrint.ShowDialog();
                LoadPendingList();
                ClearDetails();
            } else {
                System.Windows.Forms.MessageBox.Show("لا يمكن طباعة الفاتورة");
            }
        }
    }
    private void MainForm19_Activated(object sender, System.EventArgs e) {
        isActive = true;
    }

    /// <summary>
    /// Rewrites the unbound OrderTime cell of every row as hours:minutes:seconds since the row's
    /// PurchaseDateTime, without zero padding. For example, 1 h 5 min 7 s shows "1:5:7".
    /// TimeSpan.Hours drops whole days, so 26 hours shows as 2. A row whose date text fails to
    /// parse throws inside the try and keeps its old value.
    /// </summary>
    private void tmrSecond_Tick(object sender, System.EventArgs e) { // Second

        if (!isActive) return;

        for (int i = 0; i < dgvPurchases.Rows.Count; i++) {
            try {
                TimeSpan diff = DateTime.Now - DateTime.Parse(dgvPurchases.Rows[i].Cells["PurchaseDateTime"].Value.ToString());
                dgvPurchases.Rows[i].Cells["OrderTime"].Value = diff.Hours + ":" + diff.Minutes + ":" + diff.Seconds;
            } catch {
            }
        }
    }
    private void MainForm19_Leave(object sender, System.EventArgs e) {
        isActive = false;
    }
    /// <summary>
    /// Disposes the component container, and with it the timers and tooltip, before base disposal
    /// of the controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region مُصمم النماذج

    /// <summary>
    /// Creates and lays out the controls and wires every handler. The grid column Name values such
    /// as "PurchaseID", "Notes", "OrderNumber", "DeleteOrder", "PurchaseDateTime" and "OrderTime"
    /// are the strings the handlers use to look up cells, so renaming a column breaks those
    /// lookups. OrderTime has no DataPropertyName and is filled only by tmrSecond_Tick. Both timers
    /// start enabled, at 60000 ms and 1000 ms.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
        this.lblTitle = new System.Windows.Forms.Label();
        this.dgvPurchases = new System.Windows.Forms.DataGridView();
        this.colPurchaseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colOrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colPurchaseDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colOrderTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colOrderStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colSupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colDiscountValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colVatValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colPaidTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colPurchaseTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colValueOfPackage = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colUnited = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colDeleteOrder = new System.Windows.Forms.DataGridViewButtonColumn();
        this.lblRemainingCaption = new System.Windows.Forms.Label();
        this.lblRemainingCount = new System.Windows.Forms.Label();
        this.tmrMinute = new System.Windows.Forms.Timer(this.components);
        this.lblUserName = new System.Windows.Forms.Label();
        this.btnSave = new System.Windows.Forms.Button();
        this.lblPurchaseIdCaption = new System.Windows.Forms.Label();
        this.txtPurchaseID = new System.Windows.Forms.TextBox();
        this.pnlTotals = new System.Windows.Forms.Panel();
        this.lblNetDue = new System.Windows.Forms.Label();
        this.txtNetDue = new System.Windows.Forms.TextBox();
        this.txtOpening = new System.Windows.Forms.TextBox();
        this.lblDebit = new System.Windows.Forms.Label();
        this.txtDebit = new System.Windows.Forms.TextBox();
        this.lblCredit = new System.Windows.Forms.Label();
        this.txtCredit = new System.Windows.Forms.TextBox();
        this.lblBalance = new System.Windows.Forms.Label();
        this.txtBalance = new System.Windows.Forms.TextBox();
        this.lblGrossDue = new System.Windows.Forms.Label();
        this.txtGrossDue = new System.Windows.Forms.TextBox();
        this.lblOpening = new System.Windows.Forms.Label();
        this.lblSupplierCaption = new System.Windows.Forms.Label();
        this.txtBranch = new System.Windows.Forms.TextBox();
        this.lblDetailsCaption = new System.Windows.Forms.Label();
        this.txtCustomer = new System.Windows.Forms.TextBox();
        this.lblNotesCaption = new System.Windows.Forms.Label();
        this.txtNotes = new System.Windows.Forms.TextBox();
        this.dgvDetails = new System.Windows.Forms.DataGridView();
        this.colDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colDetailPurchaseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colProductQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colProductPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colUnitsInPackage = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colDetailTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colExpiryCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colExpiryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colExpiryAlarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colProductSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colTransfer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.colPackage = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.colDetailNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colTransferButton = new System.Windows.Forms.DataGridViewButtonColumn();
        this.colPrintButton = new System.Windows.Forms.DataGridViewButtonColumn();
        this.btnRefresh = new System.Windows.Forms.Button();
        this.btnDelete = new System.Windows.Forms.Button();
        this.btnCancelInvoice = new System.Windows.Forms.Button();
        this.txtSearch = new System.Windows.Forms.TextBox();
        this.btnSearch = new System.Windows.Forms.Button();
        this.pnlSearch = new System.Windows.Forms.Panel();
        this.btnPrint = new System.Windows.Forms.Button();
        this.lblOrderNumberCaption = new System.Windows.Forms.Label();
        this.txtOrderNumber = new System.Windows.Forms.TextBox();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.lblWarehouse = new System.Windows.Forms.Label();
        this.lblRemarks = new System.Windows.Forms.Label();
        this.txtCode = new System.Windows.Forms.TextBox();
        this.tmrSecond = new System.Windows.Forms.Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.dgvPurchases)).BeginInit();
        this.pnlTotals.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
        this.pnlSearch.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblTitle.Font = new System.Drawing.Font("Calibri", 27F, System.Drawing.FontStyle.Bold);
        this.lblTitle.ForeColor = System.Drawing.Color.Black;
        this.lblTitle.Location = new System.Drawing.Point(412, 6);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(297, 43);
        this.lblTitle.TabIndex = 44;
        this.lblTitle.Text = "قائمة فواتير الموردين غير المكتملة";
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // dgvPurchases
        // 
        this.dgvPurchases.AllowUserToAddRows = false;
        this.dgvPurchases.AllowUserToDeleteRows = false;
        this.dgvPurchases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvPurchases.ColumnHeadersHeight = 30;
        this.dgvPurchases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dgvPurchases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPurchaseID,
            this.colOrderNumber,
            this.colPurchaseDateTime,
            this.colOrderTime,
            this.colOrderStatus,
            this.colNotes,
            this.colSupplierName,
            this.colDiscountValue,
            this.colVatValue,
            this.colPaidTotal,
            this.colPurchaseTotal,
            this.colValueOfPackage,
            this.colUnited,
            this.colDeleteOrder});
        this.dgvPurchases.Location = new System.Drawing.Point(16, 52);
        this.dgvPurchases.Name = "dgvPurchases";
        this.dgvPurchases.ReadOnly = true;
        this.dgvPurchases.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgvPurchases.RowHeadersWidth = 5;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgvPurchases.RowTemplate.DefaultCellStyle = dataGridViewCellStyle1;
        this.dgvPurchases.RowTemplate.Height = 55;
        this.dgvPurchases.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvPurchases.Size = new System.Drawing.Size(979, 246);
        this.dgvPurchases.TabIndex = 46;
        this.dgvPurchases.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurchases_CellClick);
        // 
        // colPurchaseID
        // 
        this.colPurchaseID.DataPropertyName = "PurchaseID";
        this.colPurchaseID.HeaderText = "PurchaseID";
        this.colPurchaseID.Name = "PurchaseID";
        this.colPurchaseID.ReadOnly = true;
        this.colPurchaseID.Visible = false;
        this.colPurchaseID.Width = 90;
        // 
        // colOrderNumber
        // 
        this.colOrderNumber.DataPropertyName = "OrderNumber";
        this.colOrderNumber.HeaderText = "رقم الفاتورة";
        this.colOrderNumber.Name = "OrderNumber";
        this.colOrderNumber.ReadOnly = true;
        this.colOrderNumber.Width = 90;
        // 
        // colPurchaseDateTime
        // 
        this.colPurchaseDateTime.DataPropertyName = "PurchaseDateTime";
        dataGridViewCellStyle2.Format = "d/M/yyyy H:m:ss";
        dataGridViewCellStyle2.NullValue = null;
        this.colPurchaseDateTime.DefaultCellStyle = dataGridViewCellStyle2;
        this.colPurchaseDateTime.HeaderText = "وقت الفاتورة";
        this.colPurchaseDateTime.Name = "PurchaseDateTime";
        this.colPurchaseDateTime.ReadOnly = true;
        this.colPurchaseDateTime.Width = 90;
        // 
        // colOrderTime
        // 
        this.colOrderTime.HeaderText = "الوقت المستغرق";
        this.colOrderTime.Name = "OrderTime";
        this.colOrderTime.ReadOnly = true;
        this.colOrderTime.Width = 90;
        // 
        // colOrderStatus
        // 
        this.colOrderStatus.DataPropertyName = "OrderStatus";
        this.colOrderStatus.HeaderText = "حالة الفاتورة";
        this.colOrderStatus.Name = "OrderStatus";
        this.colOrderStatus.ReadOnly = true;
        this.colOrderStatus.Visible = false;
        this.colOrderStatus.Width = 90;
        // 
        // colNotes
        // 
        this.colNotes.DataPropertyName = "Notes";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.colNotes.DefaultCellStyle = dataGridViewCellStyle3;
        this.colNotes.HeaderText = "البيان";
        this.colNotes.Name = "Notes";
        this.colNotes.ReadOnly = true;
        this.colNotes.Width = 180;
        // 
        // colSupplierName
        // 
        this.colSupplierName.DataPropertyName = "SupplierName";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.colSupplierName.DefaultCellStyle = dataGridViewCellStyle4;
        this.colSupplierName.HeaderText = "اسم المورد";
        this.colSupplierName.Name = "SupplierName";
        this.colSupplierName.ReadOnly = true;
        this.colSupplierName.Width = 180;
        // 
        // colDiscountValue
        // 
        this.colDiscountValue.DataPropertyName = "DiscountValue";
        dataGridViewCellStyle5.Format = "N2";
        this.colDiscountValue.DefaultCellStyle = dataGridViewCellStyle5;
        this.colDiscountValue.HeaderText = "الخصم";
        this.colDiscountValue.Name = "DiscountValue";
        this.colDiscountValue.ReadOnly = true;
        this.colDiscountValue.Width = 70;
        // 
        // colVatValue
        // 
        this.colVatValue.DataPropertyName = "VatValue";
        dataGridViewCellStyle6.Format = "N2";
        this.colVatValue.DefaultCellStyle = dataGridViewCellStyle6;
        this.colVatValue.HeaderText = "قيمة الضريبة";
        this.colVatValue.Name = "VatValue";
        this.colVatValue.ReadOnly = true;
        this.colVatValue.Width = 70;
        // 
        // colPaidTotal
        // 
        this.colPaidTotal.DataPropertyName = "PaidTotal";
        dataGridViewCellStyle7.Format = "N2";
        this.colPaidTotal.DefaultCellStyle = dataGridViewCellStyle7;
        this.colPaidTotal.HeaderText = "خصم محصل";
        this.colPaidTotal.Name = "PaidTotal";
        this.colPaidTotal.ReadOnly = true;
        this.colPaidTotal.Width = 70;
        // 
        // colPurchaseTotal
        // 
        this.colPurchaseTotal.DataPropertyName = "PurchaseTotal";
        dataGridViewCellStyle8.Format = "N2";
        this.colPurchaseTotal.DefaultCellStyle = dataGridViewCellStyle8;
        this.colPurchaseTotal.HeaderText = "المطلوب سداده";
        this.colPurchaseTotal.Name = "PurchaseTotal";
        this.colPurchaseTotal.ReadOnly = true;
        this.colPurchaseTotal.Width = 70;
        // 
        // colValueOfPackage
        // 
        this.colValueOfPackage.DataPropertyName = "ValueOfPackage";
        dataGridViewCellStyle9.Format = "N2";
        this.colValueOfPackage.DefaultCellStyle = dataGridViewCellStyle9;
        this.colValueOfPackage.HeaderText = "اجمالي الفاتورة";
        this.colValueOfPackage.Name = "ValueOfPackage";
        this.colValueOfPackage.ReadOnly = true;
        this.colValueOfPackage.Width = 70;
        // 
        // colUnited
        // 
        this.colUnited.DataPropertyName = "United";
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.colUnited.DefaultCellStyle = dataGridViewCellStyle10;
        this.colUnited.HeaderText = "موحدة مع";
        this.colUnited.Name = "United";
        this.colUnited.ReadOnly = true;
        this.colUnited.Width = 90;
        // 
        // colDeleteOrder
        // 
        this.colDeleteOrder.HeaderText = "";
        this.colDeleteOrder.Name = "DeleteOrder";
        this.colDeleteOrder.ReadOnly = true;
        this.colDeleteOrder.Text = "....";
        this.colDeleteOrder.UseColumnTextForButtonValue = true;
        // 
        // lblRemainingCaption
        // 
        this.lblRemainingCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblRemainingCaption.AutoSize = true;
        this.lblRemainingCaption.BackColor = System.Drawing.Color.Transparent;
        this.lblRemainingCaption.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.lblRemainingCaption.Location = new System.Drawing.Point(852, 304);
        this.lblRemainingCaption.Name = "lblRemainingCaption";
        this.lblRemainingCaption.Size = new System.Drawing.Size(147, 13);
        this.lblRemainingCaption.TabIndex = 150;
        this.lblRemainingCaption.Text = "عدد فواتير الموردين المتبقية : ";
        // 
        // lblRemainingCount
        // 
        this.lblRemainingCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblRemainingCount.AutoSize = true;
        this.lblRemainingCount.BackColor = System.Drawing.Color.Transparent;
        this.lblRemainingCount.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.lblRemainingCount.Location = new System.Drawing.Point(796, 304);
        this.lblRemainingCount.Name = "lblRemainingCount";
        this.lblRemainingCount.Size = new System.Drawing.Size(21, 13);
        this.lblRemainingCount.TabIndex = 151;
        this.lblRemainingCount.Text = "0.0";
        // 
        // tmrMinute
        // 
        this.tmrMinute.Enabled = true;
        this.tmrMinute.Interval = 60000; // '1 * 60 * 1000 = 60000
        this.tmrMinute.Tick += new System.EventHandler(this.tmrMinute_Tick);
        // 
        // lblUserName
        // 
        this.lblUserName.AutoSize = true;
        this.lblUserName.BackColor = System.Drawing.Color.Transparent;
        this.lblUserName.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.lblUserName.Location = new System.Drawing.Point(87, 20);
        this.lblUserName.Name = "lblUserName";
        this.lblUserName.Size = new System.Drawing.Size(62, 13);
        this.lblUserName.TabIndex = 152;
        this.lblUserName.Text = "اسم المستخدم";
        // 
        // btnSave
        // 
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnSave.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnSave.Location = new System.Drawing.Point(16, 501);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(148, 53);
        this.btnSave.TabIndex = 153;
        this.btnSave.Text = "متابعة الترحيل";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // lblPurchaseIdCaption
        // 
        this.lblPurchaseIdCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblPurchaseIdCaption.AutoSize = true;
        this.lblPurchaseIdCaption.BackColor = System.Drawing.Color.Transparent;
        this.lblPurchaseIdCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblPurchaseIdCaption.Location = new System.Drawing.Point(920, 322);
        this.lblPurchaseIdCaption.Name = "lblPurchaseIdCaption";
        this.lblPurchaseIdCaption.Size = new System.Drawing.Size(80, 13);
        this.lblPurchaseIdCaption.TabIndex = 90;
        this.lblPurchaseIdCaption.Text = "رقم الحركة ....";
        // 
        // txtPurchaseID
        // 
        this.txtPurchaseID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtPurchaseID.Location = new System.Drawing.Point(791, 322);
        this.txtPurchaseID.Name = "txtPurchaseID";
        this.txtPurchaseID.ReadOnly = true;
        this.txtPurchaseID.Size = new System.Drawing.Size(126, 20);
        this.txtPurchaseID.TabIndex = 89;
        this.txtPurchaseID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // pnlTotals
        // 
        this.pnlTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlTotals.BackColor = System.Drawing.Color.Transparent;
        this.pnlTotals.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pnlTotals.Controls.Add(this.lblNetDue);
        this.pnlTotals.Controls.Add(this.txtNetDue);
        this.pnlTotals.Controls.Add(this.txtOpening);
        this.pnlTotals.Controls.Add(this.lblDebit);
        this.pnlTotals.Controls.Add(this.txtDebit);
        this.pnlTotals.Controls.Add(this.lblCredit);
        this.pnlTotals.Controls.Add(this.txtCredit);
        this.pnlTotals.Controls.Add(this.lblBalance);
        this.pnlTotals.Controls.Add(this.txtBalance);
        this.pnlTotals.Controls.Add(this.lblGrossDue);
        this.pnlTotals.Controls.Add(this.txtGrossDue);
        this.pnlTotals.Controls.Add(this.lblOpening);
        this.pnlTotals.Location = new System.Drawing.Point(198, 304);
        this.pnlTotals.Name = "pnlTotals";
        this.pnlTotals.Size = new System.Drawing.Size(164, 163);
        this.pnlTotals.TabIndex = 154;
        // 
        // lblNetDue
        // 
        this.lblNetDue.AutoSize = true;
        this.lblNetDue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblNetDue.Location = new System.Drawing.Point(111, 7);
        this.lblNetDue.Name = "lblNetDue";
        this.lblNetDue.Size = new System.Drawing.Size(36, 13);
        this.lblNetDue.TabIndex = 88;
        this.lblNetDue.Text = "الخصم";
        // 
        // txtNetDue
        // 
        this.txtNetDue.Location = new System.Drawing.Point(4, 4);
        this.txtNetDue.Name = "txtNetDue";
        this.txtNetDue.ReadOnly = true;
        this.txtNetDue.Size = new System.Drawing.Size(86, 20);
        this.txtNetDue.TabIndex = 87;
        this.txtNetDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txtOpening
        // 
        this.txtOpening.Location = new System.Drawing.Point(4, 30);
        this.txtOpening.Name = "VatValue";
        this.txtOpening.ReadOnly = true;
        this.txtOpening.Size = new System.Drawing.Size(86, 20);
        this.txtOpening.TabIndex = 85;
        this.txtOpening.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblDebit
        // 
        this.lblDebit.AutoSize = true;
        this.lblDebit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblDebit.Location = new System.Drawing.Point(111, 105);
        this.lblDebit.Name = "lblDebit";
        this.lblDebit.Size = new System.Drawing.Size(33, 13);
        this.lblDebit.TabIndex = 84;
        this.lblDebit.Text = "خصم محصل";
        // 
        // txtDebit
        // 
        this.txtDebit.Location = new System.Drawing.Point(4, 105);
        this.txtDebit.Name = "txtDebit";
        this.txtDebit.ReadOnly = true;
        this.txtDebit.Size = new System.Drawing.Size(84, 20);
        this.txtDebit.TabIndex = 80;
        this.txtDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblCredit
        // 
        this.lblCredit.AutoSize = true;
        this.lblCredit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblCredit.Location = new System.Drawing.Point(111, 81);
        this.lblCredit.Name = "lblCredit";
        this.lblCredit.Size = new System.Drawing.Size(31, 13);
        this.lblCredit.TabIndex = 72;
        this.lblCredit.Text = "المطلوب سداده";
        // 
        // txtCredit
        // 
        this.txtCredit.Location = new System.Drawing.Point(4, 79);
        this.txtCredit.Name = "PurchaseTotal";
        this.txtCredit.ReadOnly = true;
        this.txtCredit.Size = new System.Drawing.Size(84, 20);
        this.txtCredit.TabIndex = 1;
        this.txtCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblBalance
        // 
        this.lblBalance.AutoSize = true;
        this.lblBalance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblBalance.Location = new System.Drawing.Point(90, 134);
        this.lblBalance.Name = "lblBalance";
        this.lblBalance.Size = new System.Drawing.Size(70, 13);
        this.lblBalance.TabIndex = 70;
        this.lblBalance.Text = "اجمالى الفاتورة";
        // 
        // txtBalance
        // 
        this.txtBalance.Location = new System.Drawing.Point(4, 131);
        this.txtBalance.Name = "txtBalance";
        this.txtBalance.ReadOnly = true;
        this.txtBalance.Size = new System.Drawing.Size(83, 20);
        this.txtBalance.TabIndex = 4;
        this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblGrossDue
        // 
        this.lblGrossDue.AutoSize = true;
        this.lblGrossDue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblGrossDue.Location = new System.Drawing.Point(96, 59);
        this.lblGrossDue.Name = "lblGrossDue";
        this.lblGrossDue.Size = new System.Drawing.Size(48, 13);
        this.lblGrossDue.TabIndex = 65;
        this.lblGrossDue.Text = "اجمالي الفاتورة";
        // 
        // txtGrossDue
        // 
        this.txtGrossDue.Location = new System.Drawing.Point(4, 54);
        this.txtGrossDue.Name = "txtGrossDue";
        this.txtGrossDue.ReadOnly = true;
        this.txtGrossDue.Size = new System.Drawing.Size(86, 20);
        this.txtGrossDue.TabIndex = 0;
        this.txtGrossDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblOpening
        // 
        this.lblOpening.AutoSize = true;
        this.lblOpening.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOpening.Location = new System.Drawing.Point(89, 33);
        this.lblOpening.Name = "lblOpening";
        this.lblOpening.Size = new System.Drawing.Size(75, 13);
        this.lblOpening.TabIndex = 86;
        this.lblOpening.Text = "المطلوب سداده";
        // 
        // lblSupplierCaption
        // 
        this.lblSupplierCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblSupplierCaption.AutoSize = true;
        this.lblSupplierCaption.BackColor = System.Drawing.Color.Transparent;
        this.lblSupplierCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblSupplierCaption.Location = new System.Drawing.Point(920, 374);
        this.lblSupplierCaption.Name = "lblSupplierCaption";
        this.lblSupplierCaption.Size = new System.Drawing.Size(56, 13);
        this.lblSupplierCaption.TabIndex = 156;
        this.lblSupplierCaption.Text = "اسم المورد";
        // 
        // txtBranch
        // 
        this.txtBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtBranch.Location = new System.Drawing.Point(791, 374);
        this.txtBranch.Name = "txtBranch";
        this.txtBranch.ReadOnly = true;
        this.txtBranch.Size = new System.Drawing.Size(126, 20);
        this.txtBranch.TabIndex = 155;
        this.txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblDetailsCaption
        // 
        this.lblDetailsCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblDetailsCaption.AutoSize = true;
        this.lblDetailsCaption.BackColor = System.Drawing.Color.Transparent;
        this.lblDetailsCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblDetailsCaption.Location = new System.Drawing.Point(920, 400);
        this.lblDetailsCaption.Name = "lblDetailsCaption";
        this.lblDetailsCaption.Size = new System.Drawing.Size(56, 13);
        this.lblDetailsCaption.TabIndex = 158;
        this.lblDetailsCaption.Text = "تفاصيل هامة";
        // 
        // txtCustomer
        // 
        this.txtCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtCustomer.Location = new System.Drawing.Point(791, 400);
        this.txtCustomer.Name = "txtCustomer";
        this.txtCustomer.ReadOnly = true;
        this.txtCustomer.Size = new System.Drawing.Size(126, 20);
        this.txtCustomer.TabIndex = 157;
        this.txtCustomer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblNotesCaption
        // 
        this.lblNotesCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblNotesCaption.AutoSize = true;
        this.lblNotesCaption.BackColor = System.Drawing.Color.Transparent;
        this.lblNotesCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblNotesCaption.Location = new System.Drawing.Point(920, 433);
        this.lblNotesCaption.Name = "lblNotesCaption";
        this.lblNotesCaption.Size = new System.Drawing.Size(63, 13);
        this.lblNotesCaption.TabIndex = 160;
        this.lblNotesCaption.Text = "البيان";
        // 
        // txtNotes
        // 
        this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtNotes.Location = new System.Drawing.Point(791, 433);
        this.txtNotes.Name = "txtNotes";
        this.txtNotes.ReadOnly = true;
        this.txtNotes.Size = new System.Drawing.Size(126, 20);
        this.txtNotes.TabIndex = 159;
        this.txtNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // dgvDetails
        // 
        this.dgvDetails.AllowUserToAddRows = false;
        this.dgvDetails.AllowUserToDeleteRows = false;
        this.dgvDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDetailID,
            this.colDetailPurchaseID,
            this.colProductName,
            this.colProductQuantity,
            this.colProductPrice,
            this.colPurchasePrice,
            this.colUnitsInPackage,
            this.colDetailTotal,
            this.colExpiryCount,
            this.colExpiryDate,
            this.colExpiryAlarm,
            this.colProductSerial,
            this.colProductID,
            this.colTransfer,
            this.colPackage,
            this.colDetailNotes,
            this.colTransferButton,
            this.colPrintButton});
        this.dgvDetails.Location = new System.Drawing.Point(364, 304);
        this.dgvDetails.Name = "dgvDetails";
        this.dgvDetails.ReadOnly = true;
        this.dgvDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgvDetails.RowHeadersWidth = 5;
        this.dgvDetails.RowTemplate.Height = 50;
        this.dgvDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvDetails.Size = new System.Drawing.Size(423, 250);
        this.dgvDetails.TabIndex = 161;
        // 
        // colDetailID
        // 
        this.colDetailID.DataPropertyName = "PurchaseDetailsID";
        this.colDetailID.HeaderText = "PurchaseDetailsID";
        this.colDetailID.Name = "PurchaseDetailsID";
        this.colDetailID.ReadOnly = true;
        this.colDetailID.Visible = false;
        // 
        // colDetailPurchaseID
        // 
        this.colDetailPurchaseID.DataPropertyName = "PurchaseID";
        this.colDetailPurchaseID.HeaderText = "PurchaseID";
        this.colDetailPurchaseID.Name = "PurchaseID";
        this.colDetailPurchaseID.ReadOnly = true;
        this.colDetailPurchaseID.Visible = false;
        // 
        // colProductName
        // 
        this.colProductName.DataPropertyName = "ProductName";
        this.colProductName.HeaderText = "الصنف";
        this.colProductName.MinimumWidth = 80;
        this.colProductName.Name = "ProductNameAlias";
        this.colProductName.ReadOnly = true;
        this.colProductName.Width = 200;
        // 
        // colProductQuantity
        // 
        this.colProductQuantity.DataPropertyName = "ProductQuantity";
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.colProductQuantity.DefaultCellStyle = dataGridViewCellStyle11;
        this.colProductQuantity.HeaderText = "الكمية";
        this.colProductQuantity.Name = "ProductQuantity";
        this.colProductQuantity.ReadOnly = true;
        this.colProductQuantity.Width = 45;
        // 
        // colProductPrice
        // 
        this.colProductPrice.DataPropertyName = "ProductPrice";
        dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.colProductPrice.DefaultCellStyle = dataGridViewCellStyle12;
        this.colProductPrice.HeaderText = "السعر";
        this.colProductPrice.Name = "ProductPrice";
        this.colProductPrice.ReadOnly = true;
        this.colProductPrice.Width = 50;
        // 
        // colPurchasePrice
        // 
        this.colPurchasePrice.DataPropertyName = "PurchasePrice";
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.colPurchasePrice.DefaultCellStyle = dataGridViewCellStyle13;
        this.colPurchasePrice.HeaderText = "افرادي";
        this.colPurchasePrice.Name = "PurchasePrice";
        this.colPurchasePrice.ReadOnly = true;
        this.colPurchasePrice.Width = 45;
        // 
        // colUnitsInPackage
        // 
        this.colUnitsInPackage.DataPropertyName = "UnitsInPackage";
        this.colUnitsInPackage.HeaderText = "العبوة";
        this.colUnitsInPackage.Name = "UnitsInPackage";
        this.colUnitsInPackage.ReadOnly = true;
        this.colUnitsInPackage.Visible = false;
        // 
        // colDetailTotal
        // 
        this.colDetailTotal.DataPropertyName = "ValueOfPackage";
        dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle14.Format = "N2";
        this.colDetailTotal.DefaultCellStyle = dataGridViewCellStyle14;
        this.colDetailTotal.HeaderText = "اجمالي الفاتورة";
        this.colDetailTotal.Name = "ValueOfPackage";
        this.colDetailTotal.ReadOnly = true;
        this.colDetailTotal.Width = 52;
        // 
        // colExpiryCount
        // 
        this.colExpiryCount.DataPropertyName = "ExpiryCount";
        this.colExpiryCount.HeaderText = "مقرب كسور";
        this.colExpiryCount.Name = "ExpiryCount";
        this.colExpiryCount.ReadOnly = true;
        this.colExpiryCount.Visible = false;
        // 
        // colExpiryDate
        // 
        this.colExpiryDate.DataPropertyName = "ExpiryDate";
        this.colExpiryDate.HeaderText = "ExpiryDate";
        this.colExpiryDate.Name = "ExpiryDate";
        this.colExpiryDate.ReadOnly = true;
        this.colExpiryDate.Visible = false;
        // 
        // colExpiryAlarm
        // 
        this.colExpiryAlarm.DataPropertyName = "ExpiryAlarm";
        this.colExpiryAlarm.HeaderText = "ExpiryAlarm";
        this.colExpiryAlarm.Name = "ExpiryAlarm";
        this.colExpiryAlarm.ReadOnly = true;
        this.colExpiryAlarm.Visible = false;
        // 
        // colProductSerial
        // 
        this.colProductSerial.DataPropertyName = "ProductSerial";
        dataGridViewCellStyle15.Format = "dd/MM/yyyy";
        dataGridViewCellStyle15.NullValue = null;
        this.colProductSerial.DefaultCellStyle = dataGridViewCellStyle15;
        this.colProductSerial.HeaderText = "الباركود";
        this.colProductSerial.Name = "ProductSerial";
        this.colProductSerial.ReadOnly = true;
        this.colProductSerial.Visible = false;
        // 
        // colProductID
        // 
        this.colProductID.DataPropertyName = "ProductID";
        this.colProductID.HeaderText = "ProductID";
        this.colProductID.Name = "ProductID";
        this.colProductID.ReadOnly = true;
        this.colProductID.Visible = false;
        // 
        // colTransfer
        // 
        this.colTransfer.HeaderText = "Transfer";
        this.colTransfer.Name = "Transfer";
        this.colTransfer.ReadOnly = true;
        this.colTransfer.Visible = false;
        // 
        // colPackage
        // 
        this.colPackage.HeaderText = "Package";
        this.colPackage.Name = "Package";
        this.colPackage.ReadOnly = true;
        this.colPackage.Visible = false;
        // 
        // colDetailNotes
        // 
        this.colDetailNotes.DataPropertyName = "Notes";
        this.colDetailNotes.HeaderText = "Notes";
        this.colDetailNotes.Name = "Notes";
        this.colDetailNotes.ReadOnly = true;
        this.colDetailNotes.Visible = false;
        // 
        // colTransferButton
        // 
        this.colTransferButton.HeaderText = "";
        this.colTransferButton.Name = "Transfer";
        this.colTransferButton.ReadOnly = true;
        this.colTransferButton.Text = "تفقيط";
        this.colTransferButton.UseColumnTextForButtonValue = true;
        this.colTransferButton.Visible = false;
        this.colTransferButton.Width = 65;
        // 
        // colPrintButton
        // 
        this.colPrintButton.HeaderText = "";
        this.colPrintButton.Name = "Print";
        this.colPrintButton.ReadOnly = true;
        this.colPrintButton.Text = "طباعة";
        this.colPrintButton.UseColumnTextForButtonValue = true;
        this.colPrintButton.Visible = false;
        this.colPrintButton.Width = 40;
        // 
        // btnRefresh
        // 
        this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnRefresh.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnRefresh.Location = new System.Drawing.Point(14, 12);
        this.btnRefresh.Name = "btnRefresh";
        this.btnRefresh.Size = new System.Drawing.Size(67, 28);
        this.btnRefresh.TabIndex = 168;
        this.btnRefresh.Text = "تحديث";
        this.btnRefresh.UseVisualStyleBackColor = true;
        this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnDelete.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnDelete.Location = new System.Drawing.Point(16, 322);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(148, 53);
        this.btnDelete.TabIndex = 169;
        this.btnDelete.Text = "حذف الفاتورة";
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // btnCancelInvoice
        // 
        this.btnCancelInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnCancelInvoice.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnCancelInvoice.Location = new System.Drawing.Point(16, 383);
        this.btnCancelInvoice.Name = "btnCancelInvoice";
        this.btnCancelInvoice.Size = new System.Drawing.Size(148, 53);
        this.btnCancelInvoice.TabIndex = 170;
        this.btnCancelInvoice.Text = "إلغاء الفاتورة";
        this.btnCancelInvoice.UseVisualStyleBackColor = true;
        this.btnCancelInvoice.Click += new System.EventHandler(this.btnCancelInvoice_Click);
        // 
        // txtSearch
        // 
        this.txtSearch.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.txtSearch.Location = new System.Drawing.Point(16, 10);
        this.txtSearch.Name = "txtSearch";
        this.txtSearch.Size = new System.Drawing.Size(144, 27);
        this.txtSearch.TabIndex = 171;
        this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip.SetToolTip(this.txtSearch, "اكتب رقم الفاتورة او جزء من البيان ثم اضغط بحث");
        this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
        // 
        // btnSearch
        // 
        this.btnSearch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnSearch.Location = new System.Drawing.Point(16, 43);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new System.Drawing.Size(144, 38);
        this.btnSearch.TabIndex = 172;
        this.btnSearch.Text = "بحث";
        this.btnSearch.UseVisualStyleBackColor = true;
        this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
        // 
        // pnlSearch
        // 
        this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
        this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlSearch.Controls.Add(this.btnSearch);
        this.pnlSearch.Controls.Add(this.txtSearch);
        this.pnlSearch.Location = new System.Drawing.Point(802, 459);
        this.pnlSearch.Name = "pnlSearch";
        this.pnlSearch.Size = new System.Drawing.Size(174, 88);
        this.pnlSearch.TabIndex = 173;
        // 
        // btnPrint
        // 
        this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btnPrint.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.btnPrint.Location = new System.Drawing.Point(16, 442);
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new System.Drawing.Size(148, 53);
        this.btnPrint.TabIndex = 174;
        this.btnPrint.Text = "طباعة الفاتورة";
        this.btnPrint.UseVisualStyleBackColor = true;
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // lblOrderNumberCaption
        // 
        this.lblOrderNumberCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblOrderNumberCaption.AutoSize = true;
        this.lblOrderNumberCaption.BackColor = System.Drawing.Color.Transparent;
        this.lblOrderNumberCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOrderNumberCaption.Location = new System.Drawing.Point(920, 348);
        this.lblOrderNumberCaption.Name = "lblOrderNumberCaption";
        this.lblOrderNumberCaption.Size = new System.Drawing.Size(58, 13);
        this.lblOrderNumberCaption.TabIndex = 176;
        this.lblOrderNumberCaption.Text = "رقم الفاتورة";
        // 
        // txtOrderNumber
        // 
        this.txtOrderNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtOrderNumber.Location = new System.Drawing.Point(791, 348);
        this.txtOrderNumber.Name = "txtOrderNumber";
        this.txtOrderNumber.ReadOnly = true;
        this.txtOrderNumber.Size = new System.Drawing.Size(126, 20);
        this.txtOrderNumber.TabIndex = 175;
        this.txtOrderNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // toolTip
        // 
        this.toolTip.AutoPopDelay = 3000;
        this.toolTip.InitialDelay = 200;
        this.toolTip.IsBalloon = true;
        this.toolTip.ReshowDelay = 100;
        // 
        // lblWarehouse
        // 
        this.lblWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblWarehouse.AutoSize = true;
        this.lblWarehouse.BackColor = System.Drawing.Color.Transparent;
        this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblWarehouse.Location = new System.Drawing.Point(836, 351);
        this.lblWarehouse.Name = "lblWarehouse";
        this.lblWarehouse.Size = new System.Drawing.Size(19, 13);
        this.lblWarehouse.TabIndex = 177;
        this.lblWarehouse.Text = "0.0";
        this.lblWarehouse.Visible = false;
        // 
        // lblRemarks
        // 
        this.lblRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lblRemarks.AutoSize = true;
        this.lblRemarks.BackColor = System.Drawing.Color.Transparent;
        this.lblRemarks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblRemarks.Location = new System.Drawing.Point(313, 469);
        this.lblRemarks.Name = "lblRemarks";
        this.lblRemarks.Size = new System.Drawing.Size(48, 13);
        this.lblRemarks.TabIndex = 179;
        this.lblRemarks.Text = "ملاحظات";
        // 
        // txtCode
        // 
        this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.txtCode.Location = new System.Drawing.Point(168, 485);
        this.txtCode.MaxLength = 255;
        this.txtCode.Multiline = true;
        this.txtCode.Name = "txtCode";
        this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtCode.Size = new System.Drawing.Size(192, 69);
        this.txtCode.TabIndex = 178;
        this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // tmrSecond
        // 
        this.tmrSecond.Enabled = true;
        this.tmrSecond.Interval = 1000; // '1 * 1 * 1000 = 1000
        this.tmrSecond.Tick += new System.EventHandler(this.tmrSecond_Tick);
        // 
        // MainForm19
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1020, 566);
        this.Controls.Add(this.lblRemarks);
        this.Controls.Add(this.lblWarehouse);
        this.Controls.Add(this.lblOrderNumberCaption);
        this.Controls.Add(this.txtOrderNumber);
        this.Controls.Add(this.btnPrint);
        this.Controls.Add(this.pnlSearch);
        this.Controls.Add(this.btnCancelInvoice);
        this.Controls.Add(this.btnDelete);
        this.Controls.Add(this.btnRefresh);
        this.Controls.Add(this.dgvDetails);
        this.Controls.Add(this.lblNotesCaption);
        this.Controls.Add(this.txtNotes);
        this.Controls.Add(this.lblDetailsCaption);
        this.Controls.Add(this.txtCustomer);
        this.Controls.Add(this.lblSupplierCaption);
        this.Controls.Add(this.txtBranch);
        this.Controls.Add(this.pnlTotals);
        this.Controls.Add(this.lblPurchaseIdCaption);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.txtPurchaseID);
        this.Controls.Add(this.lblUserName);
        this.Controls.Add(this.lblRemainingCount);
        this.Controls.Add(this.lblRemainingCaption);
        this.Controls.Add(this.dgvPurchases);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.txtCode);
        this.KeyPreview = true;
        this.Name = "PendingPurchases";
        this.Text = "فواتير الموردين المرحلة";
        this.Activated += new System.EventHandler(this.MainForm19_Activated);
        this.Load += new System.EventHandler(this.MainForm19_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm19_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm19_KeyDown);
        this.Leave += new System.EventHandler(this.MainForm19_Leave);
        this.Resize += new System.EventHandler(this.MainForm19_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.dgvPurchases)).EndInit();
        this.pnlTotals.ResumeLayout(false);
        this.pnlTotals.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
        this.pnlSearch.ResumeLayout(false);
        this.pnlSearch.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
