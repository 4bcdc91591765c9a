/*
 * Looks up one stored document by the number typed in the search box and shows its header values,
 * its line items and its payments. The number typed is first turned into a record number by a
 * store chosen from the combo box index, and then read through ReportDataService5. ShowDocument
 * sets the shared fields documentNumber, documentKind and paymentTermId. The print, details,
 * delete and F9 handlers read those fields and the id text box, and each of them does nothing
 * while documentNumber is 0. The record's Sequence value decides which grid data and panels
 * appear, and which store or entry form each button calls. A delete first runs a stock or voucher
 * check when the kind needs one, then clears the view, which zeroes documentNumber again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
public sealed class MainForm17 : System.Windows.Forms.Form {
    /// <summary>
    /// Copied from the loaded record's PaymentTermId; it is the account id for the balance query
    /// and is passed to the report and print calls. ClearView leaves it as it is.
    /// </summary>
    private int paymentTermId = 0;
    /// <summary>
    /// The loaded record's Sequence value; 1 and 2 show item grids, while 11/12 and 15/16 choose
    /// the ledger and receipt paths in every handler.
    /// </summary>
    private int documentKind = 0;
    /// <summary>
    /// Zero means no document is loaded; every action handler checks it before it reads idTextBox.
    /// </summary>
    private int documentNumber = 0;
    /// <summary>
    /// Disposed in Dispose only when it is not null.
    /// </summary>
    System.ComponentModel.IContainer components = null;
    System.Windows.Forms.DataGridView detailsGrid;
    System.Windows.Forms.Label noteLabel;
    System.Windows.Forms.TextBox noteTextBox;
    System.Windows.Forms.Label currencyLabel;
    System.Windows.Forms.TextBox totalDollarTextBox;
    System.Windows.Forms.Label dinarLabel;
    System.Windows.Forms.TextBox totalDinarTextBox;
    System.Windows.Forms.Label timeLabel;
    System.Windows.Forms.TextBox dateTextBox;
    System.Windows.Forms.TextBox documentTypeTextBox;
    System.Windows.Forms.Panel totalsPanel;
    System.Windows.Forms.Label totalDollar2Label;
    System.Windows.Forms.TextBox totalDollar2TextBox;
    System.Windows.Forms.Label discountTotalDollarLabel;
    System.Windows.Forms.TextBox discountTotalDollarTextBox;
    System.Windows.Forms.Label totalTotalDollarLabel;
    System.Windows.Forms.TextBox totalTotalDollarTextBox;
    System.Windows.Forms.Label discountTotalLabel;
    System.Windows.Forms.TextBox discountTotalTextBox;
    System.Windows.Forms.Label customerTypeLabel;
    System.Windows.Forms.TextBox dollarValueTextBox;
    System.Windows.Forms.Label dollarValueLabel;
    System.Windows.Forms.TextBox dollarRestTextBox;
    System.Windows.Forms.Label dollarRestLabel;
    System.Windows.Forms.TextBox customerDollarTextBox;
    System.Windows.Forms.Label customerDollarLabel;
    System.Windows.Forms.TextBox customerNetDinarTextBox;
    System.Windows.Forms.Label customerNetDinarLabel;
    System.Windows.Forms.Label customerBalanceLabel;
    System.Windows.Forms.Label invoiceBalanceLabel;
    System.Windows.Forms.Label stateLabel;
    System.Windows.Forms.TextBox idTextBox;
    System.Windows.Forms.Label previousBalanceLabel;
    System.Windows.Forms.ToolStripPanel toolStripPanel1;
    System.Windows.Forms.ToolStripPanel toolStripPanel2;
    System.Windows.Forms.ToolStripPanel toolStripPanel3;
    System.Windows.Forms.ToolStripPanel toolStripPanel4;
    System.Windows.Forms.ToolStripContentPanel toolStripContentPanel1;
    System.Windows.Forms.Panel headerPanel;
    System.Windows.Forms.Button deleteButton;
    System.Windows.Forms.Button detailedPrintButton;
    System.Windows.Forms.Button summaryPrintButton;
    System.Windows.Forms.Panel userPanel;
    System.Windows.Forms.Label userLabel;
    System.Windows.Forms.TextBox userTextBox;
    System.Windows.Forms.DataGridView paymentsGrid;
    System.Windows.Forms.DataGridViewTextBoxColumn paymentDateColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn moneyColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn sellerColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn paymentIdColumn;
    System.Windows.Forms.Label footerLabel1;
    System.Windows.Forms.Label footerLabel2;
    System.Windows.Forms.Label footerLabel3;
    System.Windows.Forms.Label footerLabel4;
    System.Windows.Forms.Label titleLabel;
    System.Windows.Forms.Panel searchPanel;
    System.Windows.Forms.ComboBox documentTypeComboBox;
    System.Windows.Forms.TextBox searchTextBox;
    System.Windows.Forms.Label searchNumberLabel;
    System.Windows.Forms.Button searchButton;
    System.Windows.Forms.Label documentTypeLabel;
    System.Windows.Forms.TextBox documentNumberTextBox;
    System.Windows.Forms.Label stateLabel2;
    System.Windows.Forms.Label customerNameLabel;
    System.Windows.Forms.TextBox customerNameTextBox;
    System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn storeColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn typeColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn sizeColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn colorColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn brandColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn priceColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn numberColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn yearColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn employeeColumn;
    System.Windows.Forms.DataGridViewTextBoxColumn discountColumn;
    /// <summary>
    /// InitializeComponent has to run first because ApplyColumnSettings looks up detailsGrid
    /// columns that it creates.
    /// </summary>
    public MainForm17() {
        InitializeComponent();
        ApplyColumnSettings();
    }
    /// <summary>
    /// Hides or retitles columns of the details grid according to the runtime flags, looking each
    /// column up by the name looked up from ResourceStrings.
    /// </summary>
    private void ApplyColumnSettings() {
        // ---------Columns---------- //
        if (RuntimeFlags.IsBasicLevel()) {
            detailsGrid.Columns[ResourceStrings.Lookup(507016737)].Visible = false;
        }
        if (RuntimeFlags.IsNotLocked()) {
            detailsGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }
        // The same column is either hidden or renamed, so it is never left with its default title.
        if (RuntimeFlags.IsOffline()) {
            detailsGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else {
            detailsGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
        }
        // Only the header text changes here; the column keeps its data binding.
        if (ConfigLoader.Options.ShowWebsite)
            sizeColumn.HeaderText = RuntimeFlags.ErrorText;
    }
    /// <summary>
    /// Fills the whole client area with a vertical gradient whose three colour stops come from
    /// RuntimeFlags. Any exception is swallowed, so a failed paint leaves the background unpainted
    /// and does not stop the form.
    /// </summary>
    private void OnFormPaint(object sender, System.Windows.Forms.PaintEventArgs e) {
        try {
            float position = 0;
            float step = 0;
            // The start point is at the bottom edge and the end point at the top. The two Red
            // colours are replaced once InterpolationColors is set below.
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new Color[] {
                RuntimeFlags.InfoBackColor,
                RuntimeFlags.InfoBorderColor,
                RuntimeFlags.InfoForeColor
            };
            // With position at 0, the middle stop falls on the same place as the first one.
            blend.Positions = new float[] {
                0f,
                position,
                1f
            };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position += step;
            if (position > 1 || position < 0)
                step = -step;
        }
        catch {
        }
    }
    /// <summary>
    /// Centres the search panel and the title using the outer window width. For example, Width 1112
    /// and a panel 520 wide give Left = 296.
    /// </summary>
    private void OnFormResize(object sender, System.EventArgs e) {
        searchPanel.Left = (this.Width - searchPanel.Width) / 2;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        // Forces a repaint so the gradient covers the new size.
        Invalidate();
    }
    private void OnFormLoad(object sender, System.EventArgs e) {
        ApplyPermissions();
        // Index 1 makes ShowDocument translate numbers through DocumentStore by default. Index 0
        // uses the typed number as it is.
        documentTypeComboBox.SelectedIndex = 1;
        WindowState = FormWindowState.Maximized;
    }
    /// <summary>
    /// When the mode is 1, both buttons keep the enabled state given by InitializeComponent.
    /// Otherwise the same setting decides both of them.
    /// </summary>
    private void ApplyPermissions() {
        if (ItemGateway.GetMode() != 1) {
            detailedPrintButton.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507143542));
            deleteButton.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507143542));
        }
    }
    /// <summary>
    /// Puts the form back into its empty state. Both grids are rebound to the data returned for id
    /// -1 instead of being set to null, so their bound columns stay in place.
    /// </summary>
    private void ClearView() {
        ReportDataService5 reportData = new ReportDataService5();
        detailsGrid.DataSource = reportData.GetDetailData(-1).Tables[0];
        paymentsGrid.DataSource = reportData.GetAccountData(-1).Tables[0];
        customerNameTextBox.ResetText();
        totalDinarTextBox.ResetText();
        totalDollarTextBox.ResetText();
        dollarRestTextBox.ResetText();
        dollarValueTextBox.ResetText();
        customerNetDinarTextBox.ResetText();
        customerDollarTextBox.ResetText();
        idTextBox.ResetText();
        documentTypeTextBox.ResetText();
        dateTextBox.ResetText();
        noteTextBox.ResetText();
        discountTotalTextBox.Text = ResourceStrings.Lookup(507010920);
        discountTotalDollarTextBox.Text = ResourceStrings.Lookup(507010920);
        totalDollar2TextBox.Text = ResourceStrings.Lookup(507010920);
        totalTotalDollarTextBox.Text = ResourceStrings.Lookup(507010920);
        // Zeroing these fields turns off the details, delete, print and F9 actions until another
        // document loads. The panels and the state label keep their last visibility and text.
        documentKind = 0;
        documentNumber = 0;
        documentNumberTextBox.ResetText();
    }
    /// <summary>
    /// The number parameter starts as the typed number and is replaced by the value returned from
    /// the store that matches the combo index. The kind parameter is ignored on entry and
    /// overwritten from the record.
    /// </summary>
    private void ShowDocument(int number, int kind) {
        if (documentTypeComboBox.SelectedIndex == 1) {
            DocumentStore documentStore = new DocumentStore();
            number = documentStore.FetchCountWithRetry(number);
        }
        if (documentTypeComboBox.SelectedIndex == 2) {
            PositionManager positionManager = new PositionManager();
            number = positionManager.LoadIdWithRetry(number);
        }
        if (documentTypeComboBox.SelectedIndex == 3) {
            InvoiceStore invoiceStore = new InvoiceStore();
            number = invoiceStore.LookupNumberWithRetry(number);
        }
        if (documentTypeComboBox.SelectedIndex == 4) {
            ReceiptStore receiptStore = new ReceiptStore();
            number = receiptStore.LookupNumberWithRetry(number);
        }
        ReportDataService5 reportData = new ReportDataService5();
        // When the record is missing or the number is 0, only a message appears and the document
        // loaded before stays on screen. RecordExists runs even for 0 because it is tested first.
        if (reportData.RecordExists(number) == false || number == 0) {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507097517));
        }
        else {
            documentNumber = number;
            documentNumberTextBox.Text = number.ToString();
            Batch record = reportData.GetRecordInfo(number);
            documentKind = record.Sequence;
            kind = record.Sequence;
            paymentTermId = record.PaymentTermId;
            ItemSearch itemSearch = new ItemSearch();
            customerNameTextBox.Text = itemSearch.FindRecord(record.PaymentTermId).Name;
            int accountId = paymentTermId;
            double debit = 0;
            double credit = 0;
            // The balance query for the account fills debit and credit through out parameters;
            // these are the two totals shown.
            itemSearch.GetBalanceDifference(accountId, number, out debit, out credit);
            totalDinarTextBox.Text = debit.ToString();
            totalDollarTextBox.Text = credit.ToString();
            dateTextBox.Text = record.InvoiceDate.ToShortDateString();
            documentTypeTextBox.Text = RuntimeFlags.EncodedStrings[kind];
            noteTextBox.Text = record.Note;
            idTextBox.Text = record.CustomerId.ToString();
            dollarRestTextBox.Text = record.Paid.ToString();
            dollarValueTextBox.Text = record.Remaining.ToString();
            // Adds Paid to the debit side and Remaining to the credit side, then takes the smaller
            // side away so that at most one side stays non-zero. For example, debit 100 + Paid 50
            // = 150 and credit 30 + Remaining 20 = 50 give netDebit 100 and netCredit 0.
            double netDebit = debit + record.Paid;
            double netCredit = credit + record.Remaining;
            if (netDebit == netCredit) {
                netDebit = 0;
                netCredit = 0;
            }
            else if (netDebit > netCredit) {
                netDebit -= netCredit;
                netCredit = 0;
            }
            else if (netDebit < netCredit) {
                netCredit -= netDebit;
                netDebit = 0;
            }
            // Rounding happens after netting. A difference such as 0.0000001 from inexact doubles
            // goes through the greater-than branch and then shows as 0.
            netDebit = Math.Round(netDebit, 2);
            netCredit = Math.Round(netCredit, 2);
            customerNetDinarTextBox.Text = netDebit.ToString();
            customerDollarTextBox.Text = netCredit.ToString();
            // Kind 1 shows the detail rows. Its first total is Paid + Subtotal − Discount; for
            // example, 10 + 200 − 15 = 195.
            if (kind == 1) {
                detailsGrid.DataSource = reportData.GetDetailData(number).Tables[0];
                discountTotalTextBox.Text = (record.Paid + record.Subtotal - record.Discount).ToString();
                discountTotalDollarTextBox.Text = record.Subtotal.ToString();
                totalDollar2TextBox.Text = record.Discount.ToString();
                totalTotalDollarTextBox.Text = record.Paid.ToString();
                stateLabel.Text = ResourceStrings.Lookup(507011981);
                totalsPanel.Visible = true;
                detailsGrid.Visible = true;
                string userName = reportData.GetValueList(record.CustomerId);
                // The user panel appears only when the lookup gives a non-empty name.
                if (userName != string.Empty) {
                    userTextBox.Text = userName + ResourceStrings.Lookup(507049741);
                    userPanel.Visible = true;
                }
                else {
                    userPanel.Visible = false;
                }
            }
            else if (kind == 2) {
                detailsGrid.DataSource = reportData.GetSummaryData(number).Tables[0];
                discountTotalTextBox.Text = (record.Remaining + record.Subtotal - record.Discount).ToString();
                discountTotalDollarTextBox.Text = record.Subtotal.ToString();
                totalDollar2TextBox.Text = record.Discount.ToString();
                totalTotalDollarTextBox.Text = record.Remaining.ToString();
                stateLabel.Text = ResourceStrings.Lookup(507011981);
                userTextBox.Text = ResourceStrings.Lookup(507097098) + record.BranchId.ToString();
                totalsPanel.Visible = true;
                detailsGrid.Visible = true;
                userPanel.Visible = true;
            }
            else {
                totalsPanel.Visible = false;
                detailsGrid.Visible = false;
                userPanel.Visible = false;
            }
            // Only kinds 11, 12, 15, 16 and 0 replace the state label here. Any other kind beyond
            // 1 and 2 keeps the text left by the document shown before.
            if (kind == 12 || kind == 11) {
                stateLabel.Text = ResourceStrings.Lookup(506987873);
            }
            else if (kind == 15 || kind == 16 || kind == 0) {
                stateLabel.Text = ResourceStrings.Lookup(507007117);
            }
            // The payments grid is rebound for every record that is found, whatever its kind.
            paymentsGrid.DataSource = reportData.GetAccountData(number).Tables[0];
        }
    }
    /// <summary>
    /// Wired to the detailed-print button. It opens the entry form that matches the loaded kind for
    /// the id in idTextBox and hands it to MainForm6.QueueChildForm. Kinds other than 1, 2, 11, 12,
    /// 15 and 16 do nothing.
    /// </summary>
    private void OnDetailsClick(object sender, System.EventArgs e) {
        if (documentNumber != 0) {
            // idTextBox holds the record's CustomerId as set by ShowDocument, so it parses
            // whenever documentNumber is not 0.
            int recordId = int.Parse(idTextBox.Text.ToString());
            if (documentKind == 1) {
                SalesOrderEntryForm salesOrderForm = new SalesOrderEntryForm(recordId);
                MainForm6.QueueChildForm(salesOrderForm);
            }
            else if (documentKind == 2) {
                SalesEntryForm salesForm = new SalesEntryForm(recordId);
                MainForm6.QueueChildForm(salesForm);
            }
            else if (documentKind == 11 || documentKind == 12) {
                // The ledger and entry-editor forms take an array of ids, so a one-element array
                // is built here.
                LedgerEntryForm ledgerForm = new LedgerEntryForm(new int[] {
                    recordId
                });
                MainForm6.QueueChildForm(ledgerForm);
            }
            else if (documentKind == 16 || documentKind == 15) {
                EntryEditorForm2 entryEditorForm = new EntryEditorForm2(new int[] {
                    recordId
                });
                MainForm6.QueueChildForm(entryEditorForm);
            }
        }
    }
    /// <summary>
    /// Asks for confirmation, then removes the record through the store that matches its kind. A
    /// check that fails returns early, so the view stays as it is.
    /// </summary>
    private void OnDeleteClick(object sender, System.EventArgs e) {
        if (documentNumber != 0) {
            System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507105889) + documentTypeTextBox.Text, ResourceStrings.Lookup(507049827), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (answer == System.Windows.Forms.DialogResult.Yes) {
                int recordId = int.Parse(idTextBox.Text.ToString());
                // Kind 1 has two blocks in turn: not enough stock, then the record still being
                // present in DocumentStore. ResetDocument runs only when both checks pass.
                if (documentKind == 1) {
                    if (HasSufficientStock()) {
                        DocumentStore documentStore = new DocumentStore();
                        if (documentStore.DocumentExists(recordId)) {
                            System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507105714));
                            return;
                        }
                        documentStore.ResetDocument(recordId);
                    }
                    else
                        return;
                }
                else if (documentKind == 2) {
                    PositionManager positionManager = new PositionManager();
                    positionManager.ReplaceSnapshot(recordId);
                }
                else if (documentKind == 11 || documentKind == 12) {
                    // Because of the short-circuit, CanDeleteVoucher runs only for kind 12. Kind
                    // 11 is removed without a check.
                    if (documentKind == 12 && CanDeleteVoucher()) {
                        InvoiceStore invoiceStore = new InvoiceStore();
                        invoiceStore.RemoveRecord(recordId);
                    }
                    else if (documentKind == 11) {
                        InvoiceStore invoiceStore = new InvoiceStore();
                        invoiceStore.RemoveRecord(recordId);
                    }
                    else
                        return;
                }
                else if (documentKind == 16 || documentKind == 15) {
                    ReceiptStore receiptStore = new ReceiptStore();
                    receiptStore.RemoveRecord(recordId);
                }
                // Also runs for kinds that match no branch, where nothing is removed but the view
                // is still cleared.
                ClearView();
            }
        }
    }
    /// <summary>
    /// Reloads the record through InvoiceStore. A Sequence-12 record is blocked when the repository
    /// total for its Status is below its Tax; for example, a total of 80 against Tax 100 shows a
    /// message and returns false. Any other Sequence returns true.
    /// </summary>
    private bool CanDeleteVoucher() {
        InvoiceStore invoiceStore = new InvoiceStore();
        int recordId = int.Parse(idTextBox.Text.ToString());
        Batch record = invoiceStore.LoadRecord(recordId);
        if (record.Sequence == 12) {
            RecordRepository5 repository = new RecordRepository5();
            double totalAmount = repository.GetTotalAmount(record.Status);
            if (totalAmount < record.Tax) {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507008532));
                return false;
            }
            else {
            return true;
            }
        }
        else {
            return true;
            }
    }
    /// <summary>
    /// Setting Option01 skips the check. Otherwise every settled line is compared, and the first
    /// line whose available value minus Cost is negative shows a message naming the item and
    /// returns false. An empty array returns true.
    /// </summary>
    private bool HasSufficientStock() {
        if (AppState.Settings.Option01) {
            return true;
        }
        DocumentStore documentStore = new DocumentStore();
        int recordId = int.Parse(idTextBox.Text.ToString());
        Holding[] holdings = documentStore.LoadSettledItems(recordId);
        PriceCalculator priceCalculator = new PriceCalculator();
        foreach (Holding holding in holdings) {
            double available = 0;
            // Whether the ShowEmail option is set decides between the plain rate lookup and the
            // one that also takes the warehouse.
            if (ConfigLoader.Options.ShowEmail == false)
                available = priceCalculator.GetWeightedRate(holding.ItemId, holding.UnitId, holding.CategoryId);
            else
                available = priceCalculator.GetWeightedRateWithDepth(holding.ItemId, holding.UnitId, holding.CategoryId, holding.WarehouseId);
            double remaining = available - holding.Cost;
            if (remaining < 0) {
                System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507143520) + priceCalculator.GetStringValueById(holding.ItemId) + ResourceStrings.Lookup(507108413));
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Wired to the summary-print button. When UseDetailedPrint is set, the full record is loaded
    /// by the id in idTextBox and passed to AuditLogger.Print. Otherwise a report is requested by
    /// document number and payment term.
    /// </summary>
    private void OnPrintClick(object sender, System.EventArgs e) {
        if (documentNumber != 0) {
            if (documentKind == 1) {
                if (AppState.Settings.UseDetailedPrint) {
                    AuditLogger logger = new AuditLogger();
                    DocumentStore documentStore = new DocumentStore();
                    Batch header;
                    header = default(Batch);
                    Holding[] lines = documentStore.LoadDocument(int.Parse(idTextBox.Text.ToString()), out header);
                    logger.Print(header, lines);
                }
                else {
                    DocumentStore documentStore = new DocumentStore();
                    documentStore.ShowDocumentReport(documentNumber, paymentTermId);
                }
            }
            else if (documentKind == 2) {
                if (AppState.Settings.UseDetailedPrint) {
                    AuditLogger logger = new AuditLogger();
                    PositionManager positionManager = new PositionManager();
                    Batch header;
                    header = default(Batch);
                    Holding[] lines = positionManager.LoadSnapshot(int.Parse(idTextBox.Text.ToString()), out header);
                    logger.Print(header, lines);
                }
                else {
                    PositionManager positionManager = new PositionManager();
                    positionManager.ShowReport(documentNumber, paymentTermId);
                }
            }
            else if (documentKind == 11 || documentKind == 12) {
                if (AppState.Settings.UseDetailedPrint) {
                    AuditLogger logger = new AuditLogger();
                    InvoiceStore invoiceStore = new InvoiceStore();
                    logger.Print(invoiceStore.LoadRecord(int.Parse(idTextBox.Text.ToString())));
                }
                else {
                    // Only Sequence, InvoiceId and PaymentTermId are filled in; every other field
                    // of the Batch keeps its default value.
                    InvoiceStore invoiceStore = new InvoiceStore();
                    Batch record;
                    record = default(Batch);
                    record.Sequence = documentKind;
                    record.InvoiceId = documentNumber;
                    record.PaymentTermId = paymentTermId;
                    invoiceStore.PrintReport(record);
                }
            }
            else if (documentKind == 16 || documentKind == 15) {
                if (AppState.Settings.UseDetailedPrint) {
                    AuditLogger logger = new AuditLogger();
                    ReceiptStore receiptStore = new ReceiptStore();
                    logger.Print(receiptStore.LoadRecord(int.Parse(idTextBox.Text.ToString())));
                }
                else {
                    ReceiptStore receiptStore = new ReceiptStore();
                    Batch record;
                    record = default(Batch);
                    record.Sequence = documentKind;
                    // For receipts the document number goes into CustomerId rather than InvoiceId.
                    record.CustomerId = documentNumber;
                    record.PaymentTermId = paymentTermId;
                    receiptStore.PrintReport(record);
                }
            }
        }
    }
    /// <summary>
    /// Wired to the totals panel's Paint event and draws nothing extra.
    /// </summary>
    private void OnTotalsPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e) {
    }
    /// <summary>
    /// KeyPreview is set, so the form sees these keys before the focused control. KeyData strings
    /// include modifiers, so Shift+F9, for example, does not match F9.
    /// </summary>
    private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        if (e.KeyData.ToString() == Keys.F9.ToString()) {
            if (documentNumber != 0) {
                if (documentKind == 1) {
                    // This overload takes the id as a string, unlike the int overload used in
                    // OnDetailsClick.
                    SalesEntryForm salesForm = new SalesEntryForm(idTextBox.Text.ToString());
                    MainForm6.QueueChildForm(salesForm);
                }
            }
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString()) {
            Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString()) {
            if (searchTextBox.Focused) {
                int number = 0;
                // TryParse leaves 0 when it fails, and 0 means no search. Digit-only text beyond
                // the int range therefore does nothing.
                int.TryParse(searchTextBox.Text.ToString(), out number);
                if (number != 0) {
                    ShowDocument(number, 0);
                }
            }
            else
                System.Windows.Forms.SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }
    /// <summary>
    /// Marks every key except digits and backspace (char 8) as handled, which keeps it out of the
    /// box. char.IsDigit also accepts non-ASCII digits such as Arabic-Indic ones, which
    /// int.TryParse rejects, so a search made of them does nothing.
    /// </summary>
    private void OnSearchKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
        //Number Only in textbox
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8) {
            e.Handled = false;
        }
        else {
            e.Handled = true;
        }
    }
    /// <summary>
    /// Uses the same parse-and-lookup path as Return in the search box.
    /// </summary>
    private void OnSearchClick(object sender, System.EventArgs e) {
        int number = 0;
        int.TryParse(searchTextBox.Text.ToString(), out number);
        if (number != 0) {
            ShowDocument(number, 0);
        }
    }
    /// <summary>
    /// Frees the component container before the base form releases its controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Designer
    /// <summary>
    /// Builds the controls and wires Load, Paint, KeyDown and Resize on the form, plus the search,
    /// delete, detailed-print and summary-print clicks. The grid column Names set here are the keys
    /// that ApplyColumnSettings looks up, and the DataPropertyName values must match the columns of
    /// the tables returned by ReportDataService5.
    /// </summary>
    private void InitializeComponent() {
        System.Windows.Forms.DataGridViewCellStyle priceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle totalCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle discountCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle paymentDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle moneyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        this.detailsGrid = new System.Windows.Forms.DataGridView();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.storeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.typeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.sizeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.brandColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.numberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.yearColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.employeeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.discountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.toolStripPanel1 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripPanel2 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripPanel3 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripPanel4 = new System.Windows.Forms.ToolStripPanel();
        this.toolStripContentPanel1 = new System.Windows.Forms.ToolStripContentPanel();
        this.noteLabel = new System.Windows.Forms.Label();
        this.noteTextBox = new System.Windows.Forms.TextBox();
        this.currencyLabel = new System.Windows.Forms.Label();
        this.totalDollarTextBox = new System.Windows.Forms.TextBox();
        this.dinarLabel = new System.Windows.Forms.Label();
        this.totalDinarTextBox = new System.Windows.Forms.TextBox();
        this.timeLabel = new System.Windows.Forms.Label();
        this.dateTextBox = new System.Windows.Forms.TextBox();
        this.documentTypeTextBox = new System.Windows.Forms.TextBox();
        this.totalsPanel = new System.Windows.Forms.Panel();
        this.totalDollar2Label = new System.Windows.Forms.Label();
        this.totalDollar2TextBox = new System.Windows.Forms.TextBox();
        this.discountTotalDollarLabel = new System.Windows.Forms.Label();
        this.discountTotalDollarTextBox = new System.Windows.Forms.TextBox();
        this.totalTotalDollarLabel = new System.Windows.Forms.Label();
        this.totalTotalDollarTextBox = new System.Windows.Forms.TextBox();
        this.discountTotalLabel = new System.Windows.Forms.Label();
        this.discountTotalTextBox = new System.Windows.Forms.TextBox();
        this.customerTypeLabel = new System.Windows.Forms.Label();
        this.dollarValueTextBox = new System.Windows.Forms.TextBox();
        this.dollarValueLabel = new System.Windows.Forms.Label();
        this.dollarRestTextBox = new System.Windows.Forms.TextBox();
        this.dollarRestLabel = new System.Windows.Forms.Label();
        this.customerDollarTextBox = new System.Windows.Forms.TextBox();
        this.customerDollarLabel = new System.Windows.Forms.Label();
        this.customerNetDinarTextBox = new System.Windows.Forms.TextBox();
        this.customerNetDinarLabel = new System.Windows.Forms.Label();
        this.customerBalanceLabel = new System.Windows.Forms.Label();
        this.invoiceBalanceLabel = new System.Windows.Forms.Label();
        this.stateLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.previousBalanceLabel = new System.Windows.Forms.Label();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.documentNumberTextBox = new System.Windows.Forms.TextBox();
        this.stateLabel2 = new System.Windows.Forms.Label();
        this.customerNameLabel = new System.Windows.Forms.Label();
        this.customerNameTextBox = new System.Windows.Forms.TextBox();
        this.paymentsGrid = new System.Windows.Forms.DataGridView();
        this.paymentDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.moneyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.sellerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.paymentIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.deleteButton = new System.Windows.Forms.Button();
        this.detailedPrintButton = new System.Windows.Forms.Button();
        this.summaryPrintButton = new System.Windows.Forms.Button();
        this.userPanel = new System.Windows.Forms.Panel();
        this.userLabel = new System.Windows.Forms.Label();
        this.userTextBox = new System.Windows.Forms.TextBox();
        this.footerLabel1 = new System.Windows.Forms.Label();
        this.footerLabel2 = new System.Windows.Forms.Label();
        this.footerLabel3 = new System.Windows.Forms.Label();
        this.footerLabel4 = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.documentTypeComboBox = new System.Windows.Forms.ComboBox();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.searchNumberLabel = new System.Windows.Forms.Label();
        this.searchButton = new System.Windows.Forms.Button();
        this.documentTypeLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).BeginInit();
        this.totalsPanel.SuspendLayout();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.paymentsGrid)).BeginInit();
        this.userPanel.SuspendLayout();
        this.searchPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // SC_Grid
        // 
        this.detailsGrid.AllowUserToAddRows = false;
        this.detailsGrid.AllowUserToDeleteRows = false;
        this.detailsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.detailsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.detailsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.idColumn,
        this.dateColumn,
        this.storeColumn,
        this.typeColumn,
        this.sizeColumn,
        this.colorColumn,
        this.brandColumn,
        this.priceColumn,
        this.numberColumn,
        this.totalColumn,
        this.yearColumn,
        this.employeeColumn,
        this.discountColumn});
        this.detailsGrid.Location = new System.Drawing.Point(26, 299);
        this.detailsGrid.Name = "SC_Grid";
        this.detailsGrid.ReadOnly = true;
        this.detailsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.detailsGrid.RowHeadersWidth = 5;
        this.detailsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.detailsGrid.Size = new System.Drawing.Size(1058, 234);
        this.detailsGrid.TabIndex = 103;
        // 
        // ID
        // 
        this.idColumn.DataPropertyName = "ID";
        this.idColumn.HeaderText = "ID";
        this.idColumn.Name = "ID";
        this.idColumn.ReadOnly = true;
        this.idColumn.Visible = false;
        // 
        // Date
        // 
        this.dateColumn.DataPropertyName = "Date";
        this.dateColumn.HeaderText = "Date";
        this.dateColumn.Name = "Date";
        this.dateColumn.ReadOnly = true;
        this.dateColumn.Visible = false;
        // 
        // Stor
        // 
        this.storeColumn.DataPropertyName = "Stor";
        this.storeColumn.HeaderText = "شفرة الخزن";
        this.storeColumn.MinimumWidth = 80;
        this.storeColumn.Name = "Stor";
        this.storeColumn.ReadOnly = true;
        this.storeColumn.Width = 180;
        // 
        // Type
        // 
        this.typeColumn.DataPropertyName = "Type";
        this.typeColumn.HeaderText = "النوع";
        this.typeColumn.Name = "Type";
        this.typeColumn.ReadOnly = true;
        this.typeColumn.Width = 70;
        // 
        // Size
        // 
        this.sizeColumn.DataPropertyName = "SizeName";
        this.sizeColumn.HeaderText = "القياس";
        this.sizeColumn.Name = "SizeName";
        this.sizeColumn.ReadOnly = true;
        // 
        // Color
        // 
        this.colorColumn.DataPropertyName = "Color";
        this.colorColumn.HeaderText = "اللون";
        this.colorColumn.Name = "Color";
        this.colorColumn.ReadOnly = true;
        // 
        // Brand
        // 
        this.brandColumn.DataPropertyName = "Brand";
        this.brandColumn.HeaderText = "الصنف";
        this.brandColumn.Name = "Brand";
        this.brandColumn.ReadOnly = true;
        // 
        // Price
        // 
        this.priceColumn.DataPropertyName = "Price";
        priceCellStyle.Format = "C3";
        this.priceColumn.DefaultCellStyle = priceCellStyle;
        this.priceColumn.HeaderText = "اجمالى";
        this.priceColumn.Name = "Price";
        this.priceColumn.ReadOnly = true;
        // 
        // Number
        // 
        this.numberColumn.DataPropertyName = "Number";
        this.numberColumn.HeaderText = "العدد";
        this.numberColumn.Name = "Number";
        this.numberColumn.ReadOnly = true;
        // 
        // Total
        // 
        this.totalColumn.DataPropertyName = "Total";
        totalCellStyle.NullValue = null;
        this.totalColumn.DefaultCellStyle = totalCellStyle;
        this.totalColumn.HeaderText = "المجموع";
        this.totalColumn.Name = "Total";
        this.totalColumn.ReadOnly = true;
        // 
        // Year
        // 
        this.yearColumn.DataPropertyName = "Year";
        this.yearColumn.HeaderText = "Year";
        this.yearColumn.Name = "Year";
        this.yearColumn.ReadOnly = true;
        this.yearColumn.Visible = false;
        // 
        // EmpN
        // 
        this.employeeColumn.DataPropertyName = "EmpN";
        this.employeeColumn.HeaderText = "EmpN";
        this.employeeColumn.Name = "EmpN";
        this.employeeColumn.ReadOnly = true;
        this.employeeColumn.Visible = false;
        // 
        // Discount
        // 
        this.discountColumn.DataPropertyName = "Discount";
        discountCellStyle.NullValue = null;
        this.discountColumn.DefaultCellStyle = discountCellStyle;
        this.discountColumn.HeaderText = "الخصم";
        this.discountColumn.Name = "Discount";
        this.discountColumn.ReadOnly = true;
        // 
        // toolStripPanel1
        // 
        this.toolStripPanel1.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel1.Name = "toolStripPanel1";
        this.toolStripPanel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel1.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel1.Size = new System.Drawing.Size(0, 0);
        // 
        // toolStripPanel2
        // 
        this.toolStripPanel2.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel2.Name = "toolStripPanel2";
        this.toolStripPanel2.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel2.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel2.Size = new System.Drawing.Size(0, 0);
        // 
        // toolStripPanel3
        // 
        this.toolStripPanel3.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel3.Name = "toolStripPanel3";
        this.toolStripPanel3.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel3.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel3.Size = new System.Drawing.Size(0, 0);
        // 
        // toolStripPanel4
        // 
        this.toolStripPanel4.Location = new System.Drawing.Point(0, 0);
        this.toolStripPanel4.Name = "toolStripPanel4";
        this.toolStripPanel4.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.toolStripPanel4.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.toolStripPanel4.Size = new System.Drawing.Size(0, 0);
        // 
        // toolStripContentPanel1
        // 
        this.toolStripContentPanel1.Size = new System.Drawing.Size(150, 150);
        // 
        // Label17
        // 
        this.noteLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.noteLabel.AutoSize = true;
        this.noteLabel.BackColor = System.Drawing.Color.Transparent;
        this.noteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.noteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.noteLabel.Location = new System.Drawing.Point(996, 147);
        this.noteLabel.Name = "Label17";
        this.noteLabel.Size = new System.Drawing.Size(53, 13);
        this.noteLabel.TabIndex = 119;
        this.noteLabel.Text = "البيان";
        // 
        // Dis_TB
        // 
        this.noteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.noteTextBox.Location = new System.Drawing.Point(99, 147);
        this.noteTextBox.MaxLength = 255;
        this.noteTextBox.Multiline = true;
        this.noteTextBox.Name = "Dis_TB";
        this.noteTextBox.ReadOnly = true;
        this.noteTextBox.Size = new System.Drawing.Size(893, 30);
        this.noteTextBox.TabIndex = 110;
        this.noteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Label4
        // 
        this.currencyLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.currencyLabel.AutoSize = true;
        this.currencyLabel.BackColor = System.Drawing.Color.Transparent;
        this.currencyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currencyLabel.Location = new System.Drawing.Point(1003, 85);
        this.currencyLabel.Name = "Label4";
        this.currencyLabel.Size = new System.Drawing.Size(33, 13);
        this.currencyLabel.TabIndex = 118;
        this.currencyLabel.Text = "العملة";
        // 
        // Tot_Doll_TB
        // 
        this.totalDollarTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.totalDollarTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.totalDollarTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.totalDollarTextBox.Location = new System.Drawing.Point(778, 112);
        this.totalDollarTextBox.Name = "Tot_Doll_TB";
        this.totalDollarTextBox.ReadOnly = true;
        this.totalDollarTextBox.Size = new System.Drawing.Size(90, 22);
        this.totalDollarTextBox.TabIndex = 115;
        this.totalDollarTextBox.TabStop = false;
        this.totalDollarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Label15
        // 
        this.dinarLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.dinarLabel.AutoSize = true;
        this.dinarLabel.BackColor = System.Drawing.Color.Transparent;
        this.dinarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dinarLabel.Location = new System.Drawing.Point(826, 96);
        this.dinarLabel.Name = "Label15";
        this.dinarLabel.Size = new System.Drawing.Size(33, 13);
        this.dinarLabel.TabIndex = 117;
        this.dinarLabel.Text = "الدينار";
        // 
        // Tot_Din_TB
        // 
        this.totalDinarTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.totalDinarTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.totalDinarTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.totalDinarTextBox.Location = new System.Drawing.Point(778, 73);
        this.totalDinarTextBox.Name = "Tot_Din_TB";
        this.totalDinarTextBox.ReadOnly = true;
        this.totalDinarTextBox.Size = new System.Drawing.Size(90, 22);
        this.totalDinarTextBox.TabIndex = 114;
        this.totalDinarTextBox.TabStop = false;
        this.totalDinarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Label13
        // 
        this.timeLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.timeLabel.AutoSize = true;
        this.timeLabel.BackColor = System.Drawing.Color.Transparent;
        this.timeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.timeLabel.Location = new System.Drawing.Point(838, 51);
        this.timeLabel.Name = "Label13";
        this.timeLabel.Size = new System.Drawing.Size(30, 13);
        this.timeLabel.TabIndex = 116;
        this.timeLabel.Text = "الوقت";
        // 
        // DateTB
        // 
        this.dateTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.dateTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dateTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.dateTextBox.Location = new System.Drawing.Point(881, 79);
        this.dateTextBox.Name = "DateTB";
        this.dateTextBox.ReadOnly = true;
        this.dateTextBox.Size = new System.Drawing.Size(105, 22);
        this.dateTextBox.TabIndex = 108;
        this.dateTextBox.TabStop = false;
        this.dateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txtCustType
        // 
        this.documentTypeTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.documentTypeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.documentTypeTextBox.Location = new System.Drawing.Point(881, 51);
        this.documentTypeTextBox.Name = "txtCustType";
        this.documentTypeTextBox.ReadOnly = true;
        this.documentTypeTextBox.Size = new System.Drawing.Size(169, 22);
        this.documentTypeTextBox.TabIndex = 130;
        this.documentTypeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // panDolar
        // 
        this.totalsPanel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.totalsPanel.BackColor = System.Drawing.Color.Transparent;
        this.totalsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.totalsPanel.Controls.Add(this.totalDollar2Label);
        this.totalsPanel.Controls.Add(this.totalDollar2TextBox);
        this.totalsPanel.Controls.Add(this.discountTotalDollarLabel);
        this.totalsPanel.Controls.Add(this.discountTotalDollarTextBox);
        this.totalsPanel.Controls.Add(this.totalTotalDollarLabel);
        this.totalsPanel.Controls.Add(this.totalTotalDollarTextBox);
        this.totalsPanel.Controls.Add(this.discountTotalLabel);
        this.totalsPanel.Controls.Add(this.discountTotalTextBox);
        this.totalsPanel.Location = new System.Drawing.Point(27, 536);
        this.totalsPanel.Name = "panDolar";
        this.totalsPanel.Size = new System.Drawing.Size(479, 30);
        this.totalsPanel.TabIndex = 131;
        this.totalsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnTotalsPanelPaint);
        // 
        // label2
        // 
        this.totalDollar2Label.AutoSize = true;
        this.totalDollar2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.totalDollar2Label.Location = new System.Drawing.Point(222, 6);
        this.totalDollar2Label.Name = "label2";
        this.totalDollar2Label.Size = new System.Drawing.Size(33, 13);
        this.totalDollar2Label.TabIndex = 81;
        this.totalDollar2Label.Text = "الكلية";
        // 
        // Tot_Doll2_TB
        // 
        this.totalDollar2TextBox.Location = new System.Drawing.Point(153, 3);
        this.totalDollar2TextBox.Name = "Tot_Doll2_TB";
        this.totalDollar2TextBox.ReadOnly = true;
        this.totalDollar2TextBox.Size = new System.Drawing.Size(68, 20);
        this.totalDollar2TextBox.TabIndex = 80;
        this.totalDollar2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label8
        // 
        this.discountTotalDollarLabel.AutoSize = true;
        this.discountTotalDollarLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.discountTotalDollarLabel.Location = new System.Drawing.Point(324, 6);
        this.discountTotalDollarLabel.Name = "label8";
        this.discountTotalDollarLabel.Size = new System.Drawing.Size(31, 13);
        this.discountTotalDollarLabel.TabIndex = 72;
        this.discountTotalDollarLabel.Text = "خصم";
        // 
        // Dis_Tot_Doll_TB
        // 
        this.discountTotalDollarTextBox.Location = new System.Drawing.Point(256, 3);
        this.discountTotalDollarTextBox.Name = "Dis_Tot_Doll_TB";
        this.discountTotalDollarTextBox.ReadOnly = true;
        this.discountTotalDollarTextBox.Size = new System.Drawing.Size(68, 20);
        this.discountTotalDollarTextBox.TabIndex = 1;
        this.discountTotalDollarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label10
        // 
        this.totalTotalDollarLabel.AutoSize = true;
        this.totalTotalDollarLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.totalTotalDollarLabel.Location = new System.Drawing.Point(84, 6);
        this.totalTotalDollarLabel.Name = "label10";
        this.totalTotalDollarLabel.Size = new System.Drawing.Size(70, 13);
        this.totalTotalDollarLabel.TabIndex = 70;
        this.totalTotalDollarLabel.Text = "الكلى س بعد خ";
        // 
        // Tot_Totdoll_TB
        // 
        this.totalTotalDollarTextBox.Location = new System.Drawing.Point(3, 3);
        this.totalTotalDollarTextBox.Name = "Tot_Totdoll_TB";
        this.totalTotalDollarTextBox.ReadOnly = true;
        this.totalTotalDollarTextBox.Size = new System.Drawing.Size(80, 20);
        this.totalTotalDollarTextBox.TabIndex = 4;
        this.totalTotalDollarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label1
        // 
        this.discountTotalLabel.AutoSize = true;
        this.discountTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.discountTotalLabel.Location = new System.Drawing.Point(430, 6);
        this.discountTotalLabel.Name = "label1";
        this.discountTotalLabel.Size = new System.Drawing.Size(48, 13);
        this.discountTotalLabel.TabIndex = 65;
        this.discountTotalLabel.Text = "اجمالى";
        // 
        // Dis_Tot_TB
        // 
        this.discountTotalTextBox.Location = new System.Drawing.Point(355, 3);
        this.discountTotalTextBox.Name = "Dis_Tot_TB";
        this.discountTotalTextBox.ReadOnly = true;
        this.discountTotalTextBox.Size = new System.Drawing.Size(74, 20);
        this.discountTotalTextBox.TabIndex = 0;
        this.discountTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Label38
        // 
        this.customerTypeLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.customerTypeLabel.AutoSize = true;
        this.customerTypeLabel.BackColor = System.Drawing.Color.Transparent;
        this.customerTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.customerTypeLabel.Location = new System.Drawing.Point(986, 32);
        this.customerTypeLabel.Name = "Label38";
        this.customerTypeLabel.Size = new System.Drawing.Size(64, 13);
        this.customerTypeLabel.TabIndex = 132;
        this.customerTypeLabel.Text = "نوع الزبون";
        // 
        // DolarVal_TB
        // 
        this.dollarValueTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.dollarValueTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dollarValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.dollarValueTextBox.Location = new System.Drawing.Point(677, 114);
        this.dollarValueTextBox.Name = "DolarVal_TB";
        this.dollarValueTextBox.ReadOnly = true;
        this.dollarValueTextBox.Size = new System.Drawing.Size(90, 22);
        this.dollarValueTextBox.TabIndex = 134;
        this.dollarValueTextBox.TabStop = false;
        this.dollarValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Label41
        // 
        this.dollarValueLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.dollarValueLabel.AutoSize = true;
        this.dollarValueLabel.BackColor = System.Drawing.Color.Transparent;
        this.dollarValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dollarValueLabel.Location = new System.Drawing.Point(734, 98);
        this.dollarValueLabel.Name = "Label41";
        this.dollarValueLabel.Size = new System.Drawing.Size(33, 13);
        this.dollarValueLabel.TabIndex = 136;
        this.dollarValueLabel.Text = "الدينار";
        // 
        // DolarRest_TB
        // 
        this.dollarRestTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.dollarRestTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dollarRestTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.dollarRestTextBox.Location = new System.Drawing.Point(676, 73);
        this.dollarRestTextBox.Name = "DolarRest_TB";
        this.dollarRestTextBox.ReadOnly = true;
        this.dollarRestTextBox.Size = new System.Drawing.Size(90, 22);
        this.dollarRestTextBox.TabIndex = 133;
        this.dollarRestTextBox.TabStop = false;
        this.dollarRestTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Label39
        // 
        this.dollarRestLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.dollarRestLabel.AutoSize = true;
        this.dollarRestLabel.BackColor = System.Drawing.Color.Transparent;
        this.dollarRestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dollarRestLabel.Location = new System.Drawing.Point(734, 51);
        this.dollarRestLabel.Name = "Label39";
        this.dollarRestLabel.Size = new System.Drawing.Size(30, 13);
        this.dollarRestLabel.TabIndex = 135;
        this.dollarRestLabel.Text = "الوقت";
        // 
        // CusDolar_TB
        // 
        this.customerDollarTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.customerDollarTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.customerDollarTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.customerDollarTextBox.Location = new System.Drawing.Point(576, 115);
        this.customerDollarTextBox.Name = "CusDolar_TB";
        this.customerDollarTextBox.ReadOnly = true;
        this.customerDollarTextBox.Size = new System.Drawing.Size(90, 22);
        this.customerDollarTextBox.TabIndex = 138;
        this.customerDollarTextBox.TabStop = false;
        this.customerDollarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Label50
        // 
        this.customerDollarLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.customerDollarLabel.AutoSize = true;
        this.customerDollarLabel.BackColor = System.Drawing.Color.Transparent;
        this.customerDollarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.customerDollarLabel.Location = new System.Drawing.Point(633, 97);
        this.customerDollarLabel.Name = "Label50";
        this.customerDollarLabel.Size = new System.Drawing.Size(33, 13);
        this.customerDollarLabel.TabIndex = 140;
        this.customerDollarLabel.Text = "الدينار";
        // 
        // CusNet_Din_TB
        // 
        this.customerNetDinarTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.customerNetDinarTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.customerNetDinarTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.customerNetDinarTextBox.Location = new System.Drawing.Point(576, 73);
        this.customerNetDinarTextBox.Name = "CusNet_Din_TB";
        this.customerNetDinarTextBox.ReadOnly = true;
        this.customerNetDinarTextBox.Size = new System.Drawing.Size(90, 22);
        this.customerNetDinarTextBox.TabIndex = 137;
        this.customerNetDinarTextBox.TabStop = false;
        this.customerNetDinarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Label49
        // 
        this.customerNetDinarLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.customerNetDinarLabel.AutoSize = true;
        this.customerNetDinarLabel.BackColor = System.Drawing.Color.Transparent;
        this.customerNetDinarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.customerNetDinarLabel.Location = new System.Drawing.Point(636, 51);
        this.customerNetDinarLabel.Name = "Label49";
        this.customerNetDinarLabel.Size = new System.Drawing.Size(30, 13);
        this.customerNetDinarLabel.TabIndex = 139;
        this.customerNetDinarLabel.Text = "الوقت";
        // 
        // label3
        // 
        this.customerBalanceLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.customerBalanceLabel.AutoSize = true;
        this.customerBalanceLabel.BackColor = System.Drawing.Color.Transparent;
        this.customerBalanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.customerBalanceLabel.Location = new System.Drawing.Point(782, 32);
        this.customerBalanceLabel.Name = "label3";
        this.customerBalanceLabel.Size = new System.Drawing.Size(77, 13);
        this.customerBalanceLabel.TabIndex = 141;
        this.customerBalanceLabel.Text = "رصيد الزبون";
        // 
        // label4
        // 
        this.invoiceBalanceLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.invoiceBalanceLabel.AutoSize = true;
        this.invoiceBalanceLabel.BackColor = System.Drawing.Color.Transparent;
        this.invoiceBalanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.invoiceBalanceLabel.Location = new System.Drawing.Point(577, 34);
        this.invoiceBalanceLabel.Name = "label4";
        this.invoiceBalanceLabel.Size = new System.Drawing.Size(85, 13);
        this.invoiceBalanceLabel.TabIndex = 142;
        this.invoiceBalanceLabel.Text = "رصيد هذه الفاتورة";
        // 
        // State_lbl
        // 
        this.stateLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.stateLabel.AutoSize = true;
        this.stateLabel.BackColor = System.Drawing.Color.Transparent;
        this.stateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.stateLabel.Location = new System.Drawing.Point(988, 118);
        this.stateLabel.Name = "State_lbl";
        this.stateLabel.Size = new System.Drawing.Size(53, 13);
        this.stateLabel.TabIndex = 144;
        this.stateLabel.Text = "مبيعات";
        // 
        // ID_TB
        // 
        this.idTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.idTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.idTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.idTextBox.Location = new System.Drawing.Point(881, 113);
        this.idTextBox.Name = "ID_TB";
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new System.Drawing.Size(105, 22);
        this.idTextBox.TabIndex = 143;
        this.idTextBox.TabStop = false;
        this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label5
        // 
        this.previousBalanceLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.previousBalanceLabel.AutoSize = true;
        this.previousBalanceLabel.BackColor = System.Drawing.Color.Transparent;
        this.previousBalanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.previousBalanceLabel.Location = new System.Drawing.Point(694, 32);
        this.previousBalanceLabel.Name = "label5";
        this.previousBalanceLabel.Size = new System.Drawing.Size(43, 13);
        this.previousBalanceLabel.TabIndex = 145;
        this.previousBalanceLabel.Text = "رصيد سابق";
        // 
        // panel2
        // 
        this.headerPanel.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.headerPanel.BackColor = System.Drawing.Color.Transparent;
        this.headerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.headerPanel.Controls.Add(this.documentNumberTextBox);
        this.headerPanel.Controls.Add(this.stateLabel2);
        this.headerPanel.Controls.Add(this.customerNameLabel);
        this.headerPanel.Controls.Add(this.customerNameTextBox);
        this.headerPanel.Controls.Add(this.paymentsGrid);
        this.headerPanel.Controls.Add(this.deleteButton);
        this.headerPanel.Controls.Add(this.detailedPrintButton);
        this.headerPanel.Controls.Add(this.summaryPrintButton);
        this.headerPanel.Controls.Add(this.previousBalanceLabel);
        this.headerPanel.Controls.Add(this.idTextBox);
        this.headerPanel.Controls.Add(this.stateLabel);
        this.headerPanel.Controls.Add(this.invoiceBalanceLabel);
        this.headerPanel.Controls.Add(this.customerBalanceLabel);
        this.headerPanel.Controls.Add(this.customerDollarTextBox);
        this.headerPanel.Controls.Add(this.customerDollarLabel);
        this.headerPanel.Controls.Add(this.customerNetDinarTextBox);
        this.headerPanel.Controls.Add(this.customerNetDinarLabel);
        this.headerPanel.Controls.Add(this.dollarValueTextBox);
        this.headerPanel.Controls.Add(this.dollarValueLabel);
        this.headerPanel.Controls.Add(this.dollarRestTextBox);
        this.headerPanel.Controls.Add(this.dollarRestLabel);
        this.headerPanel.Controls.Add(this.customerTypeLabel);
        this.headerPanel.Controls.Add(this.documentTypeTextBox);
        this.headerPanel.Controls.Add(this.noteLabel);
        this.headerPanel.Controls.Add(this.noteTextBox);
        this.headerPanel.Controls.Add(this.currencyLabel);
        this.headerPanel.Controls.Add(this.totalDollarTextBox);
        this.headerPanel.Controls.Add(this.dinarLabel);
        this.headerPanel.Controls.Add(this.totalDinarTextBox);
        this.headerPanel.Controls.Add(this.timeLabel);
        this.headerPanel.Controls.Add(this.dateTextBox);
        this.headerPanel.Location = new System.Drawing.Point(27, 114);
        this.headerPanel.Name = "panel2";
        this.headerPanel.Size = new System.Drawing.Size(1055, 179);
        this.headerPanel.TabIndex = 147;
        // 
        // Cus_Name_TB
        // 
        this.documentNumberTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.documentNumberTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.documentNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.documentNumberTextBox.Location = new System.Drawing.Point(580, 9);
        this.documentNumberTextBox.Name = "Cus_Name_TB";
        this.documentNumberTextBox.ReadOnly = true;
        this.documentNumberTextBox.Size = new System.Drawing.Size(92, 22);
        this.documentNumberTextBox.TabIndex = 155;
        this.documentNumberTextBox.TabStop = false;
        this.documentNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // State_lbl2
        // 
        this.stateLabel2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.stateLabel2.AutoSize = true;
        this.stateLabel2.BackColor = System.Drawing.Color.Transparent;
        this.stateLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.stateLabel2.Location = new System.Drawing.Point(680, 11);
        this.stateLabel2.Name = "State_lbl2";
        this.stateLabel2.Size = new System.Drawing.Size(53, 13);
        this.stateLabel2.TabIndex = 156;
        this.stateLabel2.Text = "مبيعات";
        // 
        // label7
        // 
        this.customerNameLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.customerNameLabel.AutoSize = true;
        this.customerNameLabel.BackColor = System.Drawing.Color.Transparent;
        this.customerNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.customerNameLabel.Location = new System.Drawing.Point(972, 9);
        this.customerNameLabel.Name = "label7";
        this.customerNameLabel.Size = new System.Drawing.Size(66, 13);
        this.customerNameLabel.TabIndex = 154;
        this.customerNameLabel.Text = "اسم الزبون ";
        // 
        // Cus_Name_TB1
        // 
        this.customerNameTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.customerNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.customerNameTextBox.Location = new System.Drawing.Point(749, 7);
        this.customerNameTextBox.Name = "Cus_Name_TB1";
        this.customerNameTextBox.ReadOnly = true;
        this.customerNameTextBox.Size = new System.Drawing.Size(217, 22);
        this.customerNameTextBox.TabIndex = 153;
        this.customerNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // SC_Grid2
        // 
        this.paymentsGrid.AllowUserToAddRows = false;
        this.paymentsGrid.AllowUserToDeleteRows = false;
        this.paymentsGrid.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.paymentsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.paymentsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.paymentDateColumn,
        this.moneyColumn,
        this.sellerColumn,
        this.paymentIdColumn});
        this.paymentsGrid.Location = new System.Drawing.Point(96, 32);
        this.paymentsGrid.Name = "SC_Grid2";
        this.paymentsGrid.ReadOnly = true;
        this.paymentsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.paymentsGrid.RowHeadersWidth = 5;
        this.paymentsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.paymentsGrid.Size = new System.Drawing.Size(475, 109);
        this.paymentsGrid.TabIndex = 149;
        // 
        // DataGridViewTextBoxColumn1
        // 
        this.paymentDateColumn.DataPropertyName = "Date";
        paymentDateCellStyle.Format = "d";
        paymentDateCellStyle.NullValue = null;
        this.paymentDateColumn.DefaultCellStyle = paymentDateCellStyle;
        this.paymentDateColumn.HeaderText = "التاريخ";
        this.paymentDateColumn.Name = "DataGridViewTextBoxColumn1";
        this.paymentDateColumn.ReadOnly = true;
        this.paymentDateColumn.Width = 75;
        // 
        // Money
        // 
        this.moneyColumn.DataPropertyName = "Money";
        moneyCellStyle.Format = "N3";
        moneyCellStyle.NullValue = null;
        this.moneyColumn.DefaultCellStyle = moneyCellStyle;
        this.moneyColumn.HeaderText = "النقدي";
        this.moneyColumn.Name = "Money";
        this.moneyColumn.ReadOnly = true;
        this.moneyColumn.Width = 70;
        // 
        // Seller
        // 
        this.sellerColumn.DataPropertyName = "Seller";
        this.sellerColumn.HeaderText = "بائع";
        this.sellerColumn.Name = "Seller";
        this.sellerColumn.ReadOnly = true;
        // 
        // ID
        // 
        this.paymentIdColumn.DataPropertyName = "ID";
        this.paymentIdColumn.HeaderText = "الرقم التسلسلي";
        this.paymentIdColumn.Name = "ID";
        this.paymentIdColumn.ReadOnly = true;
        // 
        // modifyBtn
        // 
        this.deleteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.deleteButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.deleteButton.Location = new System.Drawing.Point(4, 140);
        this.deleteButton.Name = "modifyBtn";
        this.deleteButton.Size = new System.Drawing.Size(86, 37);
        this.deleteButton.TabIndex = 148;
        this.deleteButton.Text = "حذف مرتجع";
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new System.EventHandler(this.OnDeleteClick);
        // 
        // Button1
        // 
        this.detailedPrintButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.detailedPrintButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.detailedPrintButton.Location = new System.Drawing.Point(4, 85);
        this.detailedPrintButton.Name = "Button1";
        this.detailedPrintButton.Size = new System.Drawing.Size(86, 37);
        this.detailedPrintButton.TabIndex = 147;
        this.detailedPrintButton.Text = "طباعة تفصيلي";
        this.detailedPrintButton.UseVisualStyleBackColor = true;
        this.detailedPrintButton.Click += new System.EventHandler(this.OnDetailsClick);
        // 
        // Button2
        // 
        this.summaryPrintButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.summaryPrintButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.summaryPrintButton.Location = new System.Drawing.Point(4, 32);
        this.summaryPrintButton.Name = "Button2";
        this.summaryPrintButton.Size = new System.Drawing.Size(86, 37);
        this.summaryPrintButton.TabIndex = 122;
        this.summaryPrintButton.Text = "طباعة مجمل";
        this.summaryPrintButton.UseVisualStyleBackColor = true;
        this.summaryPrintButton.Click += new System.EventHandler(this.OnPrintClick);
        // 
        // panelWho
        // 
        this.userPanel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.userPanel.BackColor = System.Drawing.Color.Transparent;
        this.userPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.userPanel.Controls.Add(this.userLabel);
        this.userPanel.Controls.Add(this.userTextBox);
        this.userPanel.Location = new System.Drawing.Point(542, 537);
        this.userPanel.Name = "panelWho";
        this.userPanel.Size = new System.Drawing.Size(542, 30);
        this.userPanel.TabIndex = 132;
        // 
        // WhoLbl
        // 
        this.userLabel.AutoSize = true;
        this.userLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.userLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.userLabel.Location = new System.Drawing.Point(487, 5);
        this.userLabel.Name = "WhoLbl";
        this.userLabel.Size = new System.Drawing.Size(46, 13);
        this.userLabel.TabIndex = 70;
        this.userLabel.Text = "المستخدم";
        // 
        // Emp_TB
        // 
        this.userTextBox.Location = new System.Drawing.Point(0, 3);
        this.userTextBox.Name = "Emp_TB";
        this.userTextBox.ReadOnly = true;
        this.userTextBox.Size = new System.Drawing.Size(481, 20);
        this.userTextBox.TabIndex = 4;
        this.userTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label6
        // 
        this.footerLabel1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.footerLabel1.AutoSize = true;
        this.footerLabel1.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.footerLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerLabel1.Location = new System.Drawing.Point(150, 572);
        this.footerLabel1.Name = "label6";
        this.footerLabel1.Size = new System.Drawing.Size(91, 13);
        this.footerLabel1.TabIndex = 154;
        this.footerLabel1.Text = "E X A M P L E   S O F T";
        // 
        // label12
        // 
        this.footerLabel2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.footerLabel2.AutoSize = true;
        this.footerLabel2.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.footerLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerLabel2.Location = new System.Drawing.Point(124, 572);
        this.footerLabel2.Name = "label12";
        this.footerLabel2.Size = new System.Drawing.Size(20, 13);
        this.footerLabel2.TabIndex = 153;
        this.footerLabel2.Text = "B Y";
        // 
        // label16
        // 
        this.footerLabel3.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.footerLabel3.AutoSize = true;
        this.footerLabel3.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.footerLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerLabel3.Location = new System.Drawing.Point(48, 572);
        this.footerLabel3.Name = "label16";
        this.footerLabel3.Size = new System.Drawing.Size(35, 13);
        this.footerLabel3.TabIndex = 156;
        this.footerLabel3.Text = "000-00";
        // 
        // label18
        // 
        this.footerLabel4.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        this.footerLabel4.AutoSize = true;
        this.footerLabel4.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.footerLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerLabel4.Location = new System.Drawing.Point(26, 572);
        this.footerLabel4.Name = "label18";
        this.footerLabel4.Size = new System.Drawing.Size(20, 13);
        this.footerLabel4.TabIndex = 155;
        this.footerLabel4.Text = "V3";
        // 
        // label19
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Times New Roman", 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(412, 6);
        this.titleLabel.Name = "label19";
        this.titleLabel.Size = new System.Drawing.Size(299, 43);
        this.titleLabel.TabIndex = 160;
        this.titleLabel.Text = "تصفح فاتورة مبيعات";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panel4
        // 
        this.searchPanel.BackColor = System.Drawing.Color.Transparent;
        this.searchPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.searchPanel.Controls.Add(this.documentTypeComboBox);
        this.searchPanel.Controls.Add(this.searchTextBox);
        this.searchPanel.Controls.Add(this.searchNumberLabel);
        this.searchPanel.Controls.Add(this.searchButton);
        this.searchPanel.Controls.Add(this.documentTypeLabel);
        this.searchPanel.Location = new System.Drawing.Point(310, 71);
        this.searchPanel.Name = "panel4";
        this.searchPanel.Size = new System.Drawing.Size(520, 37);
        this.searchPanel.TabIndex = 161;
        // 
        // comboBox1
        // 
        this.documentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.documentTypeComboBox.FormattingEnabled = true;
        this.documentTypeComboBox.Items.AddRange(new object[] {
        "فاتورة مبيعات",
        "فاتورة مشتريات",
        "سند مبيعات",
        "سند مشتريات",
        "الفول"});
        this.documentTypeComboBox.Location = new System.Drawing.Point(293, 6);
        this.documentTypeComboBox.Name = "comboBox1";
        this.documentTypeComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.documentTypeComboBox.Size = new System.Drawing.Size(145, 21);
        this.documentTypeComboBox.TabIndex = 149;
        // 
        // textBox1
        // 
        this.searchTextBox.BackColor = System.Drawing.Color.White;
        this.searchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.searchTextBox.Location = new System.Drawing.Point(67, 5);
        this.searchTextBox.Name = "textBox1";
        this.searchTextBox.Size = new System.Drawing.Size(131, 22);
        this.searchTextBox.TabIndex = 147;
        this.searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnSearchKeyPress);
        // 
        // label1
        // 
        this.searchNumberLabel.AutoSize = true;
        this.searchNumberLabel.BackColor = System.Drawing.Color.Transparent;
        this.searchNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchNumberLabel.Location = new System.Drawing.Point(204, 9);
        this.searchNumberLabel.Name = "label1";
        this.searchNumberLabel.Size = new System.Drawing.Size(65, 13);
        this.searchNumberLabel.TabIndex = 148;
        this.searchNumberLabel.Text = "نوع العملية";
        // 
        // Button1
        // 
        this.searchButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.searchButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.searchButton.Location = new System.Drawing.Point(3, 3);
        this.searchButton.Name = "Button1";
        this.searchButton.Size = new System.Drawing.Size(53, 25);
        this.searchButton.TabIndex = 147;
        this.searchButton.Text = "بحث";
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new System.EventHandler(this.OnSearchClick);
        // 
        // label2
        // 
        this.documentTypeLabel.AutoSize = true;
        this.documentTypeLabel.BackColor = System.Drawing.Color.Transparent;
        this.documentTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.documentTypeLabel.Location = new System.Drawing.Point(448, 9);
        this.documentTypeLabel.Name = "label2";
        this.documentTypeLabel.Size = new System.Drawing.Size(64, 13);
        this.documentTypeLabel.TabIndex = 146;
        this.documentTypeLabel.Text = "نوع الزبون";
        // 
        // ShowSellPurch
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1096, 592);
        this.Controls.Add(this.searchPanel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.footerLabel3);
        this.Controls.Add(this.footerLabel4);
        this.Controls.Add(this.footerLabel1);
        this.Controls.Add(this.footerLabel2);
        this.Controls.Add(this.totalsPanel);
        this.Controls.Add(this.userPanel);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.detailsGrid);
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(1082, 491);
        this.Name = "ShowSellPurch";
        this.Text = "تصفح فاتورة مبيعات";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new System.EventHandler(this.OnFormResize);
        ((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).EndInit();
        this.totalsPanel.ResumeLayout(false);
        this.totalsPanel.PerformLayout();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.paymentsGrid)).EndInit();
        this.userPanel.ResumeLayout(false);
        this.userPanel.PerformLayout();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
