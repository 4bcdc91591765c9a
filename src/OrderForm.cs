/*
 * Runs a self-refreshing screen that lists pending records from ApprovalService for the current
 * level, loads one into a detail grid and totals, and saves it through SaveRecordItems before
 * printing a receipt. Timers on the UI thread drive most of the work: refreshing the list,
 * updating an elapsed-time column, a print pass and a removal pass over child rows, and an
 * optional auto-processing pass. The loaded record lives in the read-only text boxes and the
 * hidden lblLPM label, so a save has to follow a load of the same record. Two pairs of combo boxes
 * keep a visible name list and a hidden id list on the same index.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

public sealed class OrderForm : Form
{
    Label ralBarraj;
    DataGridView dgvRAL;
    Label lblRALCountT;
    Label lblRALCount;
    Timer timerRevMills;
    Label lblYearAgency;
    Button cmdSaveRAL;
    TextBox txtMainNum;
    Panel pnlTotalsRal;
    Label label2;
    TextBox txtProfitMT;
    Label label5;
    TextBox txtAddsT;
    Label label11;
    TextBox txtCostRawT;
    Label label13;
    TextBox txtRawMT;
    Label label15;
    TextBox txtBalanceT;
    Label label17;
    TextBox txtTotalT;
    Label label19;
    TextBox txtBillR;
    Label label21;
    TextBox txtBillS;
    Label label23;
    TextBox txtDeliveredTo;
    DataGridView dgvMaRal;
    DataGridViewTextBoxColumn maintypnRAL;
    DataGridViewTextBoxColumn typee;
    DataGridViewTextBoxColumn typenRAL;
    DataGridViewTextBoxColumn bodyn;
    DataGridViewTextBoxColumn colo;
    DataGridViewTextBoxColumn priRawMT;
    DataGridViewTextBoxColumn addsMT;
    DataGridViewTextBoxColumn priProfMT;
    DataGridViewTextBoxColumn costPart;
    DataGridViewTextBoxColumn storeCol;
    DataGridViewTextBoxColumn tax;
    DataGridViewTextBoxColumn timeCol;
    DataGridViewTextBoxColumn favoriteCol;
    DataGridViewCheckBoxColumn isJomla;
    DataGridViewCheckBoxColumn is_big_part;
    DataGridViewTextBoxColumn qut;
    DataGridViewTextBoxColumn note;
    DataGridViewButtonColumn emptydelt;
    DataGridViewButtonColumn editMat;
    /// <summary>
    /// Holds both combo pairs, and its Visible flag is the save mode: visible means mode 3 with the
    /// cmbStore id, hidden means mode 2 with id 0 and no combo checks.
    /// </summary>
    Panel pnlCostBack;
    Label label25;
    /// <summary>
    /// Hidden list of Id2 values, index-aligned with the names in cmbBransh; its Text is parsed as
    /// the id passed to HasRecords and SaveRecordItems.
    /// </summary>
    ComboBox cmbStore;
    ComboBox cmbBransh;
    Label label27;
    /// <summary>
    /// Hidden list of category Ids, index-aligned with the names in cmbxStoreN; its Text is parsed
    /// to load that category's items.
    /// </summary>
    ComboBox cmbxBranshN;
    ComboBox cmbxStoreN;
    /// <summary>
    /// Its PrintPage handler reads the record stored in ralRepo, so ralRepo must be set before
    /// Print is called.
    /// </summary>
    PrintDocument dgvRAL_printer;
    Label label29;
    TextBox txtNote;
    Button cmdRefresh;
    Timer timerPrint;
    Timer timerRemove;
    /// <summary>
    /// Filled from the hidden deliveredtel column and parsed as the second argument of
    /// SaveRecordItems; text that does not parse gives 0.
    /// </summary>
    TextBox txtMillSec;
    Label label31;
    Label label33;
    /// <summary>
    /// Hidden; holds the loaded invoice's WarehouseId, which the save paths read back with
    /// int.Parse and pass to IsDifferentVersion.
    /// </summary>
    Label lblLPM;
    Timer timerElapsed;
    DataGridViewTextBoxColumn colIrn;
    DataGridViewTextBoxColumn colDeliveredTel;
    DataGridViewTextBoxColumn colBody;
    DataGridViewTextBoxColumn colSetTime;
    DataGridViewTextBoxColumn colElapsed;
    DataGridViewTextBoxColumn colDeliveredName;
    DataGridViewTextBoxColumn colDetails;
    DataGridViewTextBoxColumn colProfit;
    DataGridViewTextBoxColumn colAdds;
    DataGridViewTextBoxColumn colCost;
    DataGridViewTextBoxColumn colRaw;
    DataGridViewTextBoxColumn colTotal;
    DataGridViewTextBoxColumn colUser;
    DataGridViewButtonColumn colSelect;
    Timer timerDeactive;
    Timer timerCls;
       /// <summary>
       /// Counts refresh ticks since the last ReFreshData, which resets it to 0.
       /// </summary>
       private int activeTime = 0;
       /// <summary>
       /// Set on Activated and cleared on Leave; it gates the elapsed-time column and changes how
       /// often the list refreshes.
       /// </summary>
       private bool stRws = false;
       /// <summary>
       /// Record numbers the auto-processing pass has skipped after a failed check; it grows one
       /// slot per skip and timerCls empties it every 12 seconds, so skipped records are tried
       /// again.
       /// </summary>
       private int[] DeactiveRAL = new int[] { };
       /// <summary>
       /// Owns the timers, so disposing it stops them with the form.
       /// </summary>
       private IContainer plgBy = null;
    public OrderForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Resize handler: repaints the gradient and keeps the title label centred and the count label
    /// 50 pixels left of its caption. For example, a 1020-wide form and a 353-wide title put the
    /// title at x = 333.
    /// </summary>
    void BlPainter(object sender, EventArgs e)
    {
        Invalidate();
        ralBarraj.Left = (Width - ralBarraj.Width) / 2;
        lblRALCount.Left = lblRALCountT.Left - 50;
        lblRALCount.Top = lblRALCountT.Top;
    }
    /// <summary>
    /// Paint handler: fills the client area with a vertical gradient from the bottom edge to the
    /// top using the three accent colours, which replace the placeholder red pair. Any exception is
    /// swallowed, so a failure skips the gradient instead of breaking the paint cycle.
    /// </summary>
    private void BlPainter(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0f;
            float increment = 0f;
            LinearGradientBrush myLinearGradientBrush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend myInterpolationColors = new ColorBlend();
            myInterpolationColors.Colors = new Color[] { RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor };
            myInterpolationColors.Positions = new float[] { 0, position, 1 };
            myLinearGradientBrush.InterpolationColors = myInterpolationColors;
            e.Graphics.FillRectangle(myLinearGradientBrush, ClientRectangle);
            myLinearGradientBrush.Dispose();
            position += increment;
            if (position > 1 || position < 0)
                increment = -increment;
        }
        catch { }
    }
    /// <summary>
    /// Load handler: maximizes the form, fills the list, shows the header of the current level, and
    /// fills the category combo pair.
    /// </summary>
    void blLoad(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        ReFreshData();
        ItemRepository2 mData = new ItemRepository2();
        lblYearAgency.Text = mData.GetById(EntryRepository.GetCurrentLevel()).Header;
        lblRALCount.Left = lblRALCountT.Left - 50;
        lblRALCount.Top = lblRALCountT.Top;
        ProductRepository store = new ProductRepository();
        Category[] st = store.GetInactiveByCategory(EntryRepository.GetCurrentLevel());
        cmbxBranshN.Items.Clear();
        cmbxStoreN.Items.Clear();
        // Names and Ids are added in the same order so that one index refers to the same category
        // in both lists.
        foreach (Category dataObj in st)
        {
            cmbxStoreN.Items.Add(dataObj.Name);
            cmbxBranshN.Items.Add(dataObj.Id);

        }
        // This overrides the Enabled = true from InitializeComponent, so auto-processing runs only
        // when the setting is on.
        timerDeactive.Enabled = AppState.Settings.AutoProcessEnabled;

    }
    /// <summary>
    /// KeyPreview is on, so this sees keys before the focused control. F8 closes the form, and a
    /// bare Enter becomes Tab. KeyData includes modifiers, so Shift+Enter gives "Return, Shift" and
    /// does not match.
    /// </summary>
    private void KeyHandler(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F8)
        {
            Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            SendKeys.Send("{TAB}");
        }
    }
    /// <summary>
    /// Rebinds the list to the current level's summary table, then moves the count label and
    /// updates the title with the row count.
    /// </summary>
    private void ReFreshData()
    {
        ApprovalService raLrepo = new ApprovalService();

        dgvRAL.DataSource = raLrepo.LoadSummarySet(EntryRepository.GetCurrentLevel()).Tables[0];
        lblRALCount.Text = dgvRAL.Rows.Count.ToString();
        lblRALCount.Left = lblRALCountT.Left - 50;
        lblRALCount.Top = lblRALCountT.Top;
        this.Text = @"... •Ÿ«Œ· ——«Ã⁄ ⁄ÊœÂ : " + dgvRAL.Rows.Count.ToString();
        // Resetting this restarts the countdown used by timerRevMills_Tick.
        activeTime = 0;
    }
    /// <summary>
    /// Runs every 5 seconds. Before activation or after Leave, ticks raise activeTime from 0 to 4,
    /// and the fifth tick refreshes, about 25 seconds apart. Once active, an unfocused grid
    /// refreshes every tick. A focused grid counts 0 to 4 and refreshes on the fifth tick, so the
    /// user's selection is not replaced while they work in it.
    /// </summary>
    private void timerRevMills_Tick(object sender, EventArgs e)
    {
        if (!stRws && activeTime < 4)
        {
            activeTime++;
            return;
        }
        else if (!dgvRAL.Focused || activeTime > 3)
            ReFreshData();
        else
            activeTime++;
    }
    /// <summary>
    /// Loads the record numbered in txtMainNum into the detail grid, the totals panel, the note,
    /// and the hidden lblLPM. Text that does not parse loads record 0.
    /// </summary>
    private void LoadSelectedData()
    {
        int Main_num = 0;

        int.TryParse(txtMainNum.Text.ToString(), out Main_num);
        ApprovalService raLrepo = new ApprovalService();
        dgvMaRal.DataSource = raLrepo.LoadRecordSummary(Main_num).Tables[0];
        Invoice r = raLrepo.LoadInvoiceFull(Main_num);
        // Profit is Total minus Opening. For example, with Balance 100, Debit 30, Opening 5 and
        // Credit 10, Total is 80 and Profit is 75.
        txtProfitMT.Text = Math.Round(r.Balance - (r.Debit + r.Opening) + r.Credit, 2).ToString();
        txtAddsT.Text = r.Opening.ToString();
        txtTotalT.Text = Math.Round(r.Balance - r.Debit + r.Credit, 2).ToString();
        txtCostRawT.Text = r.Debit.ToString();
        txtRawMT.Text = r.Credit.ToString();
        txtBalanceT.Text = r.Balance.ToString();
        txtNote.Text = r.Code;
        txtBillR.Text = r.BranchId.ToString();
        txtBillS.Text = r.CustomerId.ToString();
        lblLPM.Text = r.WarehouseId.ToString();

        // Year 2 hides the combo panel, which later selects save mode 2.
        if (r.Year == 2)
        {
            pnlCostBack.Visible = false;
        }
        else
        {
            pnlCostBack.Visible = true;
            // The category must be selected before the item: setting cmbxBranshN.Text selects the
            // matching id, whose change handler fills cmbStore. Only then can cmbStore.Text = Hour
            // match an item and, through its handler, select the name in cmbBransh.
            if (r.Hour != 0)
            {
                ItemRepository3 b = new ItemRepository3();
                System.Windows.Forms.ComboBox c = cmbxBranshN;
                Item a = b.GetById(r.Hour);

                c.Text = a.Type.ToString();
                cmbStore.Text = r.Hour.ToString();
            }
        }
    }
    /// <summary>
    /// Ignores header clicks (row -1) and reacts only to the button column. It copies the row's
    /// number, name and telephone into the text boxes before loading, because LoadSelectedData
    /// reads the number from txtMainNum.
    /// </summary>
    private void dgvRAL_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1)
            return;
        if (dgvRAL.Columns[e.ColumnIndex].Name == @"•Ã—«A")
        {
            string ColValue = dgvRAL.Rows[e.RowIndex].Cells["irn"].Value.ToString();
            txtDeliveredTo.Text = dgvRAL.Rows[e.RowIndex].Cells["deliveredname"].Value.ToString();
            txtMillSec.Text = dgvRAL.Rows[e.RowIndex].Cells["deliveredtel"].Value.ToString();
            txtMainNum.Text = ColValue;
            LoadSelectedData();
        }
    }
    private void cmdSave_Click(object sender, EventArgs e)
    {
        SaveTempals();
    }
    /// <summary>
    /// Manual save of the loaded record. Checks run in order, and any failure shows a message and
    /// stops: a record is loaded; the session check, when Option97 is on; an item is chosen while
    /// the panel is visible; that item has no records; the record version is unchanged. Only then
    /// does it save, print, refresh and clear the fields.
    /// </summary>
    private void SaveTempals()
    {
        int iImn = 0;
        int.TryParse(txtMainNum.Text.ToString(), out iImn);
        if (iImn == 0)
        {
            MessageBox.Show("«· » Ì«‰ €Ì— „‘Œ’ «” ");
        }
        else
        {
            if (AppState.Settings.Option97)
            {
                SessionLog l = new SessionLog();
                // Saving is refused only while there are pending session entries whose latest
                // value differs from the current session id.
                if (l.HasPendingEntries())
                    if (!(l.ReadLatestValue() == SessionLog.GetCurrentId()))
                    {
                        MessageBox.Show(" „Ìÿ«»ﬁ ‰œ«—œ »« „œÌ— „Ìÿ«»ﬁ ‰œ«—œ");
                        return;
                    }
            }

            ApprovalService repo = new ApprovalService();

            if (pnlCostBack.Visible == true && cmbBransh.SelectedIndex == -1)
            {
                MessageBox.Show("‰„«Ì‰œÂ ÅÌœ« ‰‘œ »—«Ì  Ã⁄Ì·« Â“Ì‰Â »Õ”«» ‰„«Ì‰œÂ —Ì Ê— ê—œœ ");
                cmbBransh.Focus();
                return;
            }
            SaleRepository2 hhh = new SaleRepository2();
            int nop = 0, fromP = 0;
            int.TryParse(cmbStore.Text.ToString(), out nop);
            if (pnlCostBack.Visible == true && hhh.HasRecords(nop))
            {
                MessageBox.Show(" «Ì‰ ”ÿ— »Ì‘ ∆— „Ê÷Ê⁄Ì ”‰œÌ ‰œ«—œ »·ﬂÂ „’›— ‰œ«—œ „‰ ⁄„Ê„Ì »«‘œ");
                return;
            }
            int.TryParse(txtMillSec.Text.ToString(), out fromP);
            LineItem[] aaa = MaterialDataList();

            // Hidden-panel mode also zeroes the item id, so a leftover cmbStore value is never
            // saved in mode 2.
            int vcst = 0;
            if (pnlCostBack.Visible)
                vcst = 3;
            else
            {
                vcst = 2;
                nop = 0;
            }
            int vprvip = int.Parse(lblLPM.Text.ToString());
            // A version mismatch reloads the same record so the operator sees its current values
            // before saving again.
            if (repo.IsDifferentVersion(iImn, vprvip))
            {
                MessageBox.Show(" ”–›«—‘ Ê«—œ ‘œÂ «“ ”„  ﬂ职Ì«— ·ÿ›« ÊÊ—Êœ«  —« »Ì‰Ìœ");
                txtMainNum.Text = iImn.ToString();
                LoadSelectedData();
                return;
            }
            // When HasActiveRows is false nothing is saved; the list and fields are still
            // refreshed and cleared.
            if (repo.HasActiveRows(iImn))
            {
                Cursor = Cursors.WaitCursor;
                repo.SaveRecordItems(iImn, fromP, nop, vcst, aaa);
                Cursor = Cursors.Default;
                int fcs = 2;
                // The receipt layout follows the save mode: 2 with the panel hidden, 4 with it
                // visible.
                if (pnlCostBack.Visible)
                    fcs = 4;
                ReceiptPrintForm frr = new ReceiptPrintForm();
                frr.ExecutePrint(fcs, true, hhh.LoadInvoiceFull(iImn), aaa);
                ReFreshData();
                ResetTempals();

                MessageBox.Show("»«“„«‰œÂ Êﬁ”ÿ »«„Ê›ﬁÌ  Ê«—œ ‘œ ");
            }
            else
            {
                MessageBox.Show(" ⁄œ«œ Ê«—œ «‘ » «Â ‘œÂ «“ ”»œ ‘ ”Ì” Ê«—œ «‘ » «Â  ’Õ ÌÕ ’œ«—œ ");
                ReFreshData();
                ResetTempals();
            }

        }
    }
    /// <summary>
    /// Builds one LineItem per detail-grid row by reading cells by column Name. A cell that is
    /// empty or not numeric makes int.Parse or double.Parse throw, which aborts the caller's save.
    /// </summary>
    private LineItem[] MaterialDataList()
    {
        int d = dgvMaRal.RowCount;
        LineItem[] L = new LineItem[d];
        PriceCalculator m_Maination = new PriceCalculator();

        for (int i = 0; i <= d - 1; i++)
        {
            L[i].ProductId = int.Parse(dgvMaRal.Rows[i].Cells["ID"].Value.ToString());
            L[i].Barcode = dgvMaRal.Rows[i].Cells["NAME"].Value.ToString();
            L[i].UnitId = int.Parse(dgvMaRal.Rows[i].Cells["STIND_TYP"].Value.ToString());
            L[i].Sku = dgvMaRal.Rows[i].Cells["unit"].Value.ToString();
            L[i].Cost = double.Parse(dgvMaRal.Rows[i].Cells["adds"].Value.ToString());
            L[i].Price = double.Parse(dgvMaRal.Rows[i].Cells["ril"].Value.ToString());
            // WholesalePrice, IsActive and IsService are fixed, and SupplierId and Weight come
            // from the current group and level, not from the grid.
            L[i].WholesalePrice = 0;
            L[i].SupplierId = EntryRepository.GetCurrentGroupId();
            L[i].RetailPrice = double.Parse(dgvMaRal.Rows[i].Cells["tax"].Value.ToString());
            L[i].IsActive = false;
            L[i].Weight = m_Maination.GetRoundedRate(L[i].ProductId, EntryRepository.GetCurrentLevel());
            L[i].IsService = true;
        }
        return L;
    }
    /// <summary>
    /// Clears every field filled by a load, hides the combo panel, and rebinds the detail grid with
    /// -1 as the record key, not a selected record's number.
    /// </summary>
    private void ResetTempals()
    {
        txtMainNum.ResetText();
        txtMillSec.ResetText();
        txtBillR.ResetText();
        txtBillS.ResetText();
        txtDeliveredTo.ResetText();
        txtAddsT.ResetText();
        txtRawMT.ResetText();
        txtCostRawT.ResetText();
        txtBalanceT.ResetText();
        txtTotalT.ResetText();
        txtProfitMT.ResetText();
        txtNote.ResetText();

        cmbStore.SelectedIndex = -1;
        pnlCostBack.Visible = false;
        ApprovalService rqq = new ApprovalService();

        dgvMaRal.DataSource = rqq.LoadRecordSummary(-1).Tables[0];
    }
    /// <summary>
    /// Selecting a visible category name selects the id at the same index. That change runs the
    /// handler below, and setting an index that is already selected raises no further event, which
    /// stops the pair from looping.
    /// </summary>
    private void cmbxStore_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbxBranshN.SelectedIndex = cmbxStoreN.SelectedIndex;
    }
    /// <summary>
    /// A selected id loads that category's items; clearing the selection empties both item lists.
    /// </summary>
    private void cmbxBranshN_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbxStoreN.SelectedIndex = cmbxBranshN.SelectedIndex;
        if (!(cmbxBranshN.SelectedIndex == -1))
        {
            cmbxStoreN_Return(int.Parse(cmbxBranshN.Text.ToString()));
        }
        else
        {
            cmbBransh.Items.Clear();
            cmbStore.Items.Clear();
        }
    }
    /// <summary>
    /// Fills the item pair from GetUnpublishedByCategory, Id2 values and names at matching indices.
    /// </summary>
    private void cmbxStoreN_Return(int rEFN)
    {
        ItemRepository3 xrefral = new ItemRepository3();
        Item[] xref = xrefral.GetUnpublishedByCategory(rEFN);
        cmbBransh.Items.Clear();
        cmbStore.Items.Clear();
        foreach (Item porss in xref)
        {
            cmbStore.Items.Add(porss.Id2);
            cmbBransh.Items.Add(porss.Name);
        }
    }
    /// <summary>
    /// Wired to cmbBransh: selects the matching hidden Id2 in cmbStore.
    /// </summary>
    private void cmbxBranshN_SelectedIndexChanged_1(object sender, EventArgs e)
    {
        cmbStore.SelectedIndex = cmbBransh.SelectedIndex;
    }
    /// <summary>
    /// Wired to cmbStore: selects the matching name in cmbBransh.
    /// </summary>
    private void cmbxStoreN_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbBransh.SelectedIndex = cmbStore.SelectedIndex;
    }
    private void dgvMaRal_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

    }

    /// <summary>
    /// Runs every second from timerPrint. It handles only the first detailed child row per tick: it
    /// removes that row's notes, stores the row for the PrintPage handler, chooses the printer, and
    /// prints, ignoring print errors.
    /// </summary>
    private void cmdPrintRal()
    {
        ApprovalService rrr = new ApprovalService();
        MonthlyBudget[] PPPP = rrr.GetChildRowsDetailed(EntryRepository.GetCurrentLevel());
        foreach (MonthlyBudget mTm in PPPP)
        {
            rrr.RemoveRecordNotes(mTm.Month);
            ralRepo = mTm;
            // An empty Code falls back to the printer named by RuntimeFlags.ReceiptPrinterName.
            if (mTm.Code == string.Empty)
                dgvRAL_printer.PrinterSettings.PrinterName = RuntimeFlags.ReceiptPrinterName;
            else
                dgvRAL_printer.PrinterSettings.PrinterName = mTm.Code;
            try
            {
                dgvRAL_printer.Print();
            }
            catch { }
            break;
        }
    }
    /// <summary>
    /// The record being printed; cmdPrintRal sets it just before Print.
    /// </summary>
    MonthlyBudget ralRepo;
    /// <summary>
    /// Lays out the slip right-to-left with national digits, moving a y cursor (area) down after
    /// each block.
    /// </summary>
    private void PrintReportforWRAL(object sender, PrintPageEventArgs e)
    {
        StringFormat strFormat = new StringFormat(0, 1);
        strFormat.Alignment = StringAlignment.Near;
        strFormat.LineAlignment = StringAlignment.Near;
        strFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
        strFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        Font llFod = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font monFod = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font cBRD = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

        int area = 5;

        e.Graphics.DrawString(" ⁄Ì‰Ì", cBRD, Brushes.Black, 200, area, strFormat);
        area = area + 26;
        e.Graphics.DrawString("” Ê«—œ", monFod, Brushes.Black, 285, area, strFormat);
        area = area + 12;

        strFormat.Alignment = StringAlignment.Center;
        strFormat.LineAlignment = StringAlignment.Center;

        // The name block's height grows with length and line count. Integer division drops the
        // remainder, so 60 characters with one newline give 60/25 = 2, plus 2 lines, for 4 × 20 =
        // 80 units; any name gets at least 20.
        float HEIGHT = (ralRepo.Name.Length / 25);
        HEIGHT = HEIGHT + ralRepo.Name.Split('\n').Length;
        if (HEIGHT < 1)
            HEIGHT = 1;
        HEIGHT = HEIGHT * 20;

        RectangleF rec = new RectangleF(0, area, 285, HEIGHT);
        e.Graphics.DrawString(ralRepo.Name, monFod, Brushes.Black, rec, strFormat);
        area = area + (int)HEIGHT;
        strFormat.Alignment = StringAlignment.Near;
        strFormat.LineAlignment = StringAlignment.Near;
        e.Graphics.DrawString("” Ê«—œ", monFod, Brushes.Black, 285, area, strFormat);
        area = area + 18;

        e.Graphics.DrawString("‘„«—Â :", llFod, Brushes.Black, 280, area, strFormat);
        e.Graphics.DrawString("»Œ‘", llFod, Brushes.Black, 200, area, strFormat);
        e.Graphics.DrawString(ralRepo.Year.ToString(), llFod, Brushes.Black, 180, area, strFormat);
        area = area + 18;
        e.Graphics.DrawString(DateTime.Now.ToString(), llFod, Brushes.Black, 280, area, strFormat);

    }
    /// <summary>
    /// Wired to the refresh button.
    /// </summary>
    private void cothErasor(object sender, EventArgs e)
    {
        ReFreshData();
    }
    /// <summary>
    /// Wired to timerPrint.
    /// </summary>
    private void ralCrproTot(object sender, EventArgs e)
    {

        cmdPrintRal();
    }
    /// <summary>
    /// Runs every 900 ms. Only the first child row is handled: its lines are removed, then the list
    /// is refreshed when the row's Name equals the service's TableName and auto-processing is on.
    /// Otherwise the Name is shown in a modal dialog, with null shown as "" through the
    /// concatenation.
    /// </summary>
    private void cmdRemoveRAL()
    {
        ApprovalService rqq = new ApprovalService();
        MonthlyBudget[] lst = rqq.GetChildRows(EntryRepository.GetCurrentLevel());
        foreach (MonthlyBudget typplOj in lst)
        {
            rqq.RemoveRecordLines(typplOj.Month);
            if (typplOj.Name == rqq.TableName && AppState.Settings.AutoProcessEnabled)
                ReFreshData();
            else
            {
                TimedMessageForm lyOut = new TimedMessageForm("" + typplOj.Name, false);
                lyOut.ShowDialog();

            }
                break;
        }
    }
    /// <summary>
    /// Wired only to timerRemove, despite its name.
    /// </summary>
    private void cmdRemove_Click(object sender, EventArgs e)
    {
        cmdRemoveRAL();
    }
    /// <summary>
    /// Activated handler: refreshes at once and marks the form active.
    /// </summary>
    private void timer(object sender, EventArgs e)
    {
        ReFreshData();
        stRws = true;
    }

    /// <summary>
    /// Runs every second while active. It writes each row's age since its settimeD value into
    /// elapsedTam as unpadded parts, so 1 h 5 m 3 s shows "1:5:3". Rows whose time does not parse
    /// are skipped by the empty catch.
    /// </summary>
    private void timerDeac_Tick(object sender, EventArgs e)
    {
        if (!stRws)
            return;


        int crQ = 0;

        while (crQ < dgvRAL.Rows.Count)
        {
            try
            {
                TimeSpan slq;

                slq = DateTime.Now - DateTime.Parse(dgvRAL.Rows[crQ].Cells["settimeD"].Value.ToString());
                dgvRAL.Rows[crQ].Cells["elapsedTam"].Value = slq.Hours + ":" + slq.Minutes + ":" + slq.Seconds;
            }
            catch { }
            crQ += 1;
        }
    }
    /// <summary>
    /// Auto-processing pass from timerDeactive. It loads the first listed record not in
    /// DeactiveRAL, then runs the same checks as SaveTempals without modal stops. A record that
    /// fails the item checks is added to DeactiveRAL, and the pass repeats on the next record; each
    /// repeat skips one more row, so the depth is bounded by the row count.
    /// </summary>
    private void ClearRalActive()
    {
        if (dgvRAL.Rows.Count <= 0)
            return;

        int floatRAL = 0;


        for (int i = 0; i <= dgvRAL.Rows.Count - 1; i++)
        {
            string statCel = dgvRAL.Rows[i].Cells["irn"].Value.ToString();
            int.TryParse(statCel, out floatRAL);
            // Skipped rows leave floatRAL at 0, so if every row is skipped the check below returns
            // without saving.
            if (Enumerable.Contains<int>(DeactiveRAL, floatRAL))
            {
                floatRAL = 0;
                continue;
            }
            txtDeliveredTo.Text = dgvRAL.Rows[i].Cells["deliveredname"].Value.ToString();
            txtMillSec.Text = dgvRAL.Rows[i].Cells["deliveredtel"].Value.ToString();
            txtMainNum.Text = statCel;
            LoadSelectedData();
            break;
        }

        if (floatRAL == 0)
            return;

        if (AppState.Settings.Option97)
        {
            SessionLog mainLL = new SessionLog();
            if (mainLL.HasPendingEntries())
                if (!(mainLL.ReadLatestValue() == SessionLog.GetCurrentId()))
                {
                    // This message is modal, unlike the non-modal notices further down.
                    TimedMessageForm denied = new TimedMessageForm(" „Ìÿ«»ﬁ ‰œ«—œ »« „œÌ— „Ìÿ«»ﬁ ‰œ«—œ", true);
                    denied.ShowDialog();

                    return;
                }
        }

        ApprovalService repo = new ApprovalService();
        if (pnlCostBack.Visible && cmbBransh.SelectedIndex == -1)
        {
            Array.Resize(ref DeactiveRAL, DeactiveRAL.Length + 1);
            DeactiveRAL[DeactiveRAL.Length - 1] = floatRAL;
            TimedMessageForm noAgent = new TimedMessageForm(@"‰„«Ì‰œÂ› —”ÌœÂ ÊÊ—ÊÂ –ŒÌ—·Â Ê¬‰ —« »—«Ì ”‰œ »“ê „Ì ﬁ»Ê·Ìœ ", true);
            noAgent.Show();
            ClearRalActive();
            return;
        }

        int fPai = 0;

        int.TryParse(cmbStore.Text.ToString(), out fPai);
        SaleRepository2 xRef = new SaleRepository2();
        if (pnlCostBack.Visible && xRef.HasRecords(fPai))
        {
            Array.Resize(ref DeactiveRAL, DeactiveRAL.Length + 1);
            DeactiveRAL[DeactiveRAL.Length - 1] = floatRAL;
            TimedMessageForm rowUsed = new TimedMessageForm(@"·ÿ›« ‰„«Ì‰œÂ Ì « ”ÿ— Ê«—œ ‘œÂ —« ﬁ»Ê·‰„«Ì‰œ Ê ”ÅÅ Ê«—œ ‰„«Ì”—« ‰„«Ì‰œÂ ﬂ‰Ìœ", true);
            rowUsed.Show();
            ClearRalActive();
            return;
        }
        int vFRS = 0;

        int.TryParse(txtMillSec.Text.ToString(), out vFRS);

        LineItem[] RAL__Data = MaterialDataList();

        int vNFTT = 0;
        if (pnlCostBack.Visible)
            vNFTT = 3;
        else
        {
            vNFTT = 2;
            fPai = 0;
        }


        int vPAI = int.Parse(lblLPM.Text.ToString());
        // A changed version clears the fields and starts again, which reloads the first eligible
        // row with fresh values.
        if (repo.IsDifferentVersion(floatRAL, vPAI))
        {
            ResetTempals();
            ClearRalActive();
            return;
        }
        // Same save, receipt mode (2 or 4) and clean-up as SaveTempals, but without the wait
        // cursor, and ending with a non-modal notice.
        if (repo.HasActiveRows(floatRAL))
        {
            repo.SaveRecordItems(floatRAL, vFRS, fPai, vNFTT, RAL__Data);
            int vURl = 2;
            if (pnlCostBack.Visible)
                vURl = 4;
            ReceiptPrintForm apcal = new ReceiptPrintForm();
            apcal.ExecutePrint(vURl, true, xRef.LoadInvoiceFull(floatRAL), RAL__Data);
            ReFreshData();
            ResetTempals();
            TimedMessageForm mess = new TimedMessageForm(@" «Ì‰ Ê—ÊœÂ ⁄»Ê— œ«œÂ »Â ·‰ —«Ì ”Ê«—œ « «‰Ã«„ ‘œÂ  ÊÃÂ ‰ﬂ‰Ìœ", true);
            mess.Show();
        }
        else
        {
            ReFreshData();
            ResetTempals();
        }
    }
    /// <summary>
    /// Every 3 seconds, when enabled in blLoad.
    /// </summary>
    private void timerDeactive_Tick(object sender, EventArgs e)
    {
        ClearRalActive();
    }
    /// <summary>
    /// Every 12 seconds it forgets the skipped records so the auto pass retries them.
    /// </summary>
    private void timerCls_Tick(object sender, EventArgs e)
    {
        DeactiveRAL = new int[] { };
    }
    /// <summary>
    /// Leave handler: marks the form inactive, which stops the elapsed-time updates and slows
    /// refreshing.
    /// </summary>
    private void blFoFcs(object sender, EventArgs e)
    {
        stRws = false;
    }
    /// <summary>
    /// Disposing the container stops and frees the timers, which were created with it as owner.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (plgBy != null))
        {
            plgBy.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds and wires the controls. Code elsewhere depends on several column Names set here
    /// ("irn", "deliveredname", "deliveredtel", "settimeD", "elapsedTam", "ID", "NAME",
    /// "STIND_TYP", "unit", "adds", "ril", "tax"), on the timer intervals (5000, 1000, 900, 1000,
    /// 3000 and 12000 ms), and on the hidden id combos sharing a location with their visible name
    /// combos.
    /// </summary>
    private void InitializeComponent()
    {
        plgBy = new Container();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
        ralBarraj = new Label();
        dgvRAL = new DataGridView();
        colIrn = new DataGridViewTextBoxColumn();
        colDeliveredTel = new DataGridViewTextBoxColumn();
        colBody = new DataGridViewTextBoxColumn();
        colSetTime = new DataGridViewTextBoxColumn();
        colElapsed = new DataGridViewTextBoxColumn();
        colDeliveredName = new DataGridViewTextBoxColumn();
        colDetails = new DataGridViewTextBoxColumn();
        colProfit = new DataGridViewTextBoxColumn();
        colAdds = new DataGridViewTextBoxColumn();
        colCost = new DataGridViewTextBoxColumn();
        colRaw = new DataGridViewTextBoxColumn();
        colTotal = new DataGridViewTextBoxColumn();
        colUser = new DataGridViewTextBoxColumn();
        colSelect = new DataGridViewButtonColumn();
        lblRALCountT = new Label();
        lblRALCount = new Label();
        timerRevMills = new Timer(plgBy);
        lblYearAgency = new Label();
        cmdSaveRAL = new Button();
        txtMainNum = new TextBox();
        pnlTotalsRal = new Panel();
        label2 = new Label();
        txtProfitMT = new TextBox();
        label5 = new Label();
        txtAddsT = new TextBox();
        label11 = new Label();
        txtCostRawT = new TextBox();
        label13 = new Label();
        txtRawMT = new TextBox();
        label15 = new Label();
        txtBalanceT = new TextBox();
        label17 = new Label();
        txtTotalT = new TextBox();
        label19 = new Label();
        txtBillR = new TextBox();
        label21 = new Label();
        txtBillS = new TextBox();
        label23 = new Label();
        txtDeliveredTo = new TextBox();
        dgvMaRal = new DataGridView();
        maintypnRAL = new DataGridViewTextBoxColumn();
        typee = new DataGridViewTextBoxColumn();
        typenRAL = new DataGridViewTextBoxColumn();
        bodyn = new DataGridViewTextBoxColumn();
        colo = new DataGridViewTextBoxColumn();
        priRawMT = new DataGridViewTextBoxColumn();
        addsMT = new DataGridViewTextBoxColumn();
        priProfMT = new DataGridViewTextBoxColumn();
        costPart = new DataGridViewTextBoxColumn();
        storeCol = new DataGridViewTextBoxColumn();
        tax = new DataGridViewTextBoxColumn();
        timeCol = new DataGridViewTextBoxColumn();
        favoriteCol = new DataGridViewTextBoxColumn();
        isJomla = new DataGridViewCheckBoxColumn();
        is_big_part = new DataGridViewCheckBoxColumn();
        qut = new DataGridViewTextBoxColumn();
        note = new DataGridViewTextBoxColumn();
        emptydelt = new DataGridViewButtonColumn();
        editMat = new DataGridViewButtonColumn();
        pnlCostBack = new Panel();
        label25 = new Label();
        cmbStore = new ComboBox();
        cmbBransh = new ComboBox();
        label27 = new Label();
        cmbxBranshN = new ComboBox();
        cmbxStoreN = new ComboBox();
        dgvRAL_printer = new PrintDocument();
        label29 = new Label();
        txtNote = new TextBox();
        cmdRefresh = new Button();
        timerPrint = new Timer(plgBy);
        timerRemove = new Timer(plgBy);
        txtMillSec = new TextBox();
        label31 = new Label();
        label33 = new Label();
        lblLPM = new Label();
        timerElapsed = new Timer(plgBy);
        timerDeactive = new Timer(plgBy);
        timerCls = new Timer(plgBy);
        ((ISupportInitialize)dgvRAL).BeginInit();
        pnlTotalsRal.SuspendLayout();
        ((ISupportInitialize)dgvMaRal).BeginInit();
        pnlCostBack.SuspendLayout();
        this.SuspendLayout();
        // ralBarraj
        ralBarraj.AutoSize = true;
        ralBarraj.BackColor = Color.Transparent;
        ralBarraj.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        ralBarraj.ForeColor = Color.Black;
        ralBarraj.Location = new Point(404, 9);
        ralBarraj.Name = ResourceStrings.Lookup(507008219);
        ralBarraj.Size = new Size(353, 43);
        ralBarraj.TabIndex = 44;
        ralBarraj.Text = ResourceStrings.Lookup(507447638);
        ralBarraj.TextAlign = ContentAlignment.MiddleCenter;
        // dgvRAL
        dgvRAL.AllowUserToAddRows = false;
        dgvRAL.AllowUserToDeleteRows = false;
        dgvRAL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dgvRAL.ColumnHeadersHeight = 30;
        dgvRAL.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dgvRAL.Columns.AddRange(new DataGridViewColumn[] { colIrn, colDeliveredTel, colBody, colSetTime, colElapsed, colDeliveredName, colDetails, colProfit, colAdds, colCost, colRaw, colTotal, colUser, colSelect });
        dgvRAL.Location = new Point(22, 56);
        dgvRAL.Name = ResourceStrings.Lookup(507473619);
        dgvRAL.ReadOnly = true;
        dgvRAL.RightToLeft = RightToLeft.Yes;
        dgvRAL.RowHeadersWidth = 5;
        dgvRAL.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgvRAL.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        dgvRAL.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
        dgvRAL.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
        dgvRAL.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
        dgvRAL.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        dgvRAL.RowTemplate.Height = 60;
        dgvRAL.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvRAL.Size = new Size(979, 286);
        dgvRAL.TabIndex = 46;
        dgvRAL.CellClick += new DataGridViewCellEventHandler(dgvRAL_CellClick);
        // colIrn
        colIrn.DataPropertyName = ResourceStrings.Lookup(506993176);
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
        colIrn.DefaultCellStyle = dataGridViewCellStyle1;
        colIrn.HeaderText = ResourceStrings.Lookup(506987873);
        colIrn.Name = "irn";
        colIrn.ReadOnly = true;
        colIrn.Width = 90;
        // colDeliveredTel
        colDeliveredTel.DataPropertyName = "deliveredtel";
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
        colDeliveredTel.DefaultCellStyle = dataGridViewCellStyle2;
        colDeliveredTel.HeaderText = "deliveredtel";
        colDeliveredTel.Name = "deliveredtel";
        colDeliveredTel.ReadOnly = true;
        colDeliveredTel.Visible = false;
        colDeliveredTel.Width = 90;
        // colBody
        colBody.DataPropertyName = ResourceStrings.Lookup(507464940);
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
        colBody.DefaultCellStyle = dataGridViewCellStyle3;
        colBody.HeaderText = ResourceStrings.Lookup(507096237);
        colBody.Name = ResourceStrings.Lookup(507093451);
        colBody.ReadOnly = true;
        colBody.Width = 90;
        // colSetTime
        colSetTime.DataPropertyName = ResourceStrings.Lookup(506988384);
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle4.Format = ResourceStrings.Lookup(507093355);
        dataGridViewCellStyle4.NullValue = null;
        colSetTime.DefaultCellStyle = dataGridViewCellStyle4;
        colSetTime.HeaderText = ResourceStrings.Lookup(507093395);
        colSetTime.Name = "settimeD";
        colSetTime.ReadOnly = true;
        colSetTime.Width = 90;
        // colElapsed
        colElapsed.HeaderText = ResourceStrings.Lookup(507447661);
        colElapsed.Name = "elapsedTam";
        colElapsed.ReadOnly = true;
        colElapsed.Width = 90;
        // colDeliveredName
        colDeliveredName.DataPropertyName = ResourceStrings.Lookup(507010121);
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
        colDeliveredName.DefaultCellStyle = dataGridViewCellStyle5;
        colDeliveredName.HeaderText = ResourceStrings.Lookup(507010561);
        colDeliveredName.Name = "deliveredname";
        colDeliveredName.ReadOnly = true;
        colDeliveredName.Width = 180;
        // colDetails
        colDetails.DataPropertyName = ResourceStrings.Lookup(507002990);
        dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
        colDetails.DefaultCellStyle = dataGridViewCellStyle6;
        colDetails.HeaderText = ResourceStrings.Lookup(507447692);
        colDetails.Name = ResourceStrings.Lookup(507093019);
        colDetails.ReadOnly = true;
        colDetails.Width = 180;
        // colProfit
        colProfit.DataPropertyName = ResourceStrings.Lookup(506986765);
        dataGridViewCellStyle7.Format = ResourceStrings.Lookup(506987608);
        colProfit.DefaultCellStyle = dataGridViewCellStyle7;
        colProfit.HeaderText = ResourceStrings.Lookup(507011007);
        colProfit.Name = ResourceStrings.Lookup(507093002);
        colProfit.ReadOnly = true;
        colProfit.Width = 70;
        // colAdds
        colAdds.DataPropertyName = ResourceStrings.Lookup(507018173);
        dataGridViewCellStyle8.Format = ResourceStrings.Lookup(506987608);
        colAdds.DefaultCellStyle = dataGridViewCellStyle8;
        colAdds.HeaderText = ResourceStrings.Lookup(507060513);
        colAdds.Name = ResourceStrings.Lookup(507093053);
        colAdds.ReadOnly = true;
        colAdds.Width = 70;
        // colCost
        colCost.DataPropertyName = ResourceStrings.Lookup(507038289);
        dataGridViewCellStyle9.Format = ResourceStrings.Lookup(506987608);
        colCost.DefaultCellStyle = dataGridViewCellStyle9;
        colCost.HeaderText = ResourceStrings.Lookup(506992768);
        colCost.Name = ResourceStrings.Lookup(507093079);
        colCost.ReadOnly = true;
        colCost.Width = 70;
        // colRaw
        colRaw.DataPropertyName = ResourceStrings.Lookup(507038243);
        dataGridViewCellStyle10.Format = ResourceStrings.Lookup(506987608);
        colRaw.DefaultCellStyle = dataGridViewCellStyle10;
        colRaw.HeaderText = ResourceStrings.Lookup(507049598);
        colRaw.Name = ResourceStrings.Lookup(507093062);
        colRaw.ReadOnly = true;
        colRaw.Width = 70;
        // colTotal
        colTotal.DataPropertyName = ResourceStrings.Lookup(507012012);
        dataGridViewCellStyle11.Format = ResourceStrings.Lookup(506987608);
        colTotal.DefaultCellStyle = dataGridViewCellStyle11;
        colTotal.HeaderText = ResourceStrings.Lookup(507018202);
        colTotal.Name = ResourceStrings.Lookup(507093065);
        colTotal.ReadOnly = true;
        colTotal.Width = 70;
        // colUser
        colUser.DataPropertyName = ResourceStrings.Lookup(507009814);
        colUser.HeaderText = ResourceStrings.Lookup(507093112);
        colUser.Name = ResourceStrings.Lookup(507093147);
        colUser.ReadOnly = true;
        colUser.Width = 90;
        // colSelect
        colSelect.HeaderText = string.Empty;
        colSelect.Name = @"•Ã—«A";
        colSelect.ReadOnly = true;
        colSelect.Text = ResourceStrings.Lookup(507093130);
        colSelect.UseColumnTextForButtonValue = true;
        // lblRALCountT
        lblRALCountT.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        lblRALCountT.AutoSize = true;
        lblRALCountT.BackColor = Color.Transparent;
        lblRALCountT.Font = new Font("Tahoma", 8f, FontStyle.Bold);
        lblRALCountT.Location = new Point(844, 351);
        lblRALCountT.Name = ResourceStrings.Lookup(507093167);
        lblRALCountT.Size = new Size(139, 13);
        lblRALCountT.TabIndex = 150;
        lblRALCountT.Text = ResourceStrings.Lookup(507447715);
        // lblRALCount
        lblRALCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        lblRALCount.AutoSize = true;
        lblRALCount.BackColor = Color.Transparent;
        lblRALCount.Font = new Font("Tahoma", 8f, FontStyle.Bold);
        lblRALCount.Location = new Point(790, 351);
        lblRALCount.Name = ResourceStrings.Lookup(507093188);
        lblRALCount.Size = new Size(21, 13);
        lblRALCount.TabIndex = 151;
        lblRALCount.Text = ResourceStrings.Lookup(506993926);
        // timerRevMills
        timerRevMills.Enabled = true;
        timerRevMills.Interval = 5000;
        timerRevMills.Tick += new EventHandler(timerRevMills_Tick);
        // lblYearAgency
        lblYearAgency.AutoSize = true;
        lblYearAgency.BackColor = Color.Transparent;
        lblYearAgency.Font = new Font("Tahoma", 8f, FontStyle.Bold);
        lblYearAgency.Location = new Point(103, 20);
        lblYearAgency.Name = ResourceStrings.Lookup(507447800);
        lblYearAgency.Size = new Size(62, 13);
        lblYearAgency.TabIndex = 152;
        lblYearAgency.Text = ResourceStrings.Lookup(507156970);
        // cmdSaveRAL
        cmdSaveRAL.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        cmdSaveRAL.Font = new Font("Tahoma", 10f, FontStyle.Bold);
        cmdSaveRAL.Location = new Point(10, 532);
        cmdSaveRAL.Name = ResourceStrings.Lookup(507019250);
        cmdSaveRAL.Size = new Size(131, 69);
        cmdSaveRAL.TabIndex = 153;
        cmdSaveRAL.Text = ResourceStrings.Lookup(507447318);
        cmdSaveRAL.UseVisualStyleBackColor = true;
        cmdSaveRAL.Click += new EventHandler(cmdSave_Click);
        // txtMainNum
        txtMainNum.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        txtMainNum.Location = new Point(782, 383);
        txtMainNum.Name = ResourceStrings.Lookup(507093235);
        txtMainNum.ReadOnly = true;
        txtMainNum.Size = new Size(140, 20);
        txtMainNum.TabIndex = 89;
        txtMainNum.TextAlign = HorizontalAlignment.Center;
        // pnlTotalsRal
        pnlTotalsRal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        pnlTotalsRal.BackColor = Color.Transparent;
        pnlTotalsRal.BorderStyle = BorderStyle.Fixed3D;
        pnlTotalsRal.Controls.Add(label2);
        pnlTotalsRal.Controls.Add(txtProfitMT);
        pnlTotalsRal.Controls.Add(label5);
        pnlTotalsRal.Controls.Add(txtAddsT);
        pnlTotalsRal.Controls.Add(label11);
        pnlTotalsRal.Controls.Add(txtCostRawT);
        pnlTotalsRal.Controls.Add(label13);
        pnlTotalsRal.Controls.Add(txtRawMT);
        pnlTotalsRal.Controls.Add(label15);
        pnlTotalsRal.Controls.Add(txtBalanceT);
        pnlTotalsRal.Controls.Add(label17);
        pnlTotalsRal.Controls.Add(txtTotalT);
        pnlTotalsRal.Location = new Point(163, 348);
        pnlTotalsRal.Name = ResourceStrings.Lookup(506988732);
        pnlTotalsRal.Size = new Size(185, 163);
        pnlTotalsRal.TabIndex = 154;
        // label2
        label2.AutoSize = true;
        label2.ImeMode = ImeMode.NoControl;
        label2.Location = new Point(118, 7);
        label2.Name = ResourceStrings.Lookup(506994316);
        label2.Size = new Size(36, 13);
        label2.TabIndex = 88;
        label2.Text = ResourceStrings.Lookup(507011007);
        // txtProfitMT
        txtProfitMT.Location = new Point(4, 4);
        txtProfitMT.Name = ResourceStrings.Lookup(506991709);
        txtProfitMT.ReadOnly = true;
        txtProfitMT.Size = new Size(94, 20);
        txtProfitMT.TabIndex = 87;
        txtProfitMT.TextAlign = HorizontalAlignment.Center;
        // label5
        label5.AutoSize = true;
        label5.ImeMode = ImeMode.NoControl;
        label5.Location = new Point(104, 33);
        label5.Name = ResourceStrings.Lookup(506994285);
        label5.Size = new Size(75, 13);
        label5.TabIndex = 86;
        label5.Text = ResourceStrings.Lookup(507093218);
        // txtAddsT
        txtAddsT.Location = new Point(4, 30);
        txtAddsT.Name = ResourceStrings.Lookup(507018173);
        txtAddsT.ReadOnly = true;
        txtAddsT.Size = new Size(94, 20);
        txtAddsT.TabIndex = 85;
        txtAddsT.TextAlign = HorizontalAlignment.Center;
        // label11
        label11.AutoSize = true;
        label11.ImeMode = ImeMode.NoControl;
        label11.Location = new Point(118, 105);
        label11.Name = ResourceStrings.Lookup(506994219);
        label11.Size = new Size(33, 13);
        label11.TabIndex = 84;
        label11.Text = ResourceStrings.Lookup(506992768);
        // txtCostRawT
        txtCostRawT.Location = new Point(4, 105);
        txtCostRawT.Name = ResourceStrings.Lookup(507049547);
        txtCostRawT.ReadOnly = true;
        txtCostRawT.Size = new Size(94, 20);
        txtCostRawT.TabIndex = 80;
        txtCostRawT.TextAlign = HorizontalAlignment.Center;
        // label13
        label13.AutoSize = true;
        label13.ImeMode = ImeMode.NoControl;
        label13.Location = new Point(118, 81);
        label13.Name = ResourceStrings.Lookup(507017782);
        label13.Size = new Size(31, 13);
        label13.TabIndex = 72;
        label13.Text = ResourceStrings.Lookup(507049598);
        // txtRawMT
        txtRawMT.Location = new Point(4, 79);
        txtRawMT.Name = ResourceStrings.Lookup(507038243);
        txtRawMT.ReadOnly = true;
        txtRawMT.Size = new Size(94, 20);
        txtRawMT.TabIndex = 1;
        txtRawMT.TextAlign = HorizontalAlignment.Center;
        // label15
        label15.AutoSize = true;
        label15.ImeMode = ImeMode.NoControl;
        label15.Location = new Point(101, 134);
        label15.Name = ResourceStrings.Lookup(507047999);
        label15.Size = new Size(70, 13);
        label15.TabIndex = 70;
        label15.Text = ResourceStrings.Lookup(507047969);
        // txtBalanceT
        txtBalanceT.Location = new Point(4, 131);
        txtBalanceT.Name = ResourceStrings.Lookup(507049571);
        txtBalanceT.ReadOnly = true;
        txtBalanceT.Size = new Size(94, 20);
        txtBalanceT.TabIndex = 4;
        txtBalanceT.TextAlign = HorizontalAlignment.Center;
        // label17
        label17.AutoSize = true;
        label17.ImeMode = ImeMode.NoControl;
        label17.Location = new Point(103, 59);
        label17.Name = ResourceStrings.Lookup(506994381);
        label17.Size = new Size(48, 13);
        label17.TabIndex = 65;
        label17.Text = ResourceStrings.Lookup(507018202);
        // txtTotalT
        txtTotalT.Location = new Point(4, 56);
        txtTotalT.Name = ResourceStrings.Lookup(507018155);
        txtTotalT.ReadOnly = true;
        txtTotalT.Size = new Size(94, 20);
        txtTotalT.TabIndex = 0;
        txtTotalT.TextAlign = HorizontalAlignment.Center;
        // label19
        label19.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        label19.AutoSize = true;
        label19.BackColor = Color.Transparent;
        label19.ImeMode = ImeMode.NoControl;
        label19.Location = new Point(928, 466);
        label19.Name = ResourceStrings.Lookup(507007306);
        label19.Size = new Size(56, 13);
        label19.TabIndex = 156;
        label19.Text = ResourceStrings.Lookup(507041127);
        // txtBillR
        txtBillR.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        txtBillR.Location = new Point(782, 463);
        txtBillR.Name = ResourceStrings.Lookup(507002930);
        txtBillR.ReadOnly = true;
        txtBillR.Size = new Size(140, 20);
        txtBillR.TabIndex = 155;
        txtBillR.TextAlign = HorizontalAlignment.Center;
        // label21
        label21.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        label21.AutoSize = true;
        label21.BackColor = Color.Transparent;
        label21.ImeMode = ImeMode.NoControl;
        label21.Location = new Point(928, 508);
        label21.Name = ResourceStrings.Lookup(507007096);
        label21.Size = new Size(56, 13);
        label21.TabIndex = 158;
        label21.Text = ResourceStrings.Lookup(507096835);
        // txtBillS
        txtBillS.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        txtBillS.Location = new Point(782, 505);
        txtBillS.Name = ResourceStrings.Lookup(507096868);
        txtBillS.ReadOnly = true;
        txtBillS.Size = new Size(140, 20);
        txtBillS.TabIndex = 157;
        txtBillS.TextAlign = HorizontalAlignment.Center;
        // label23
        label23.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        label23.AutoSize = true;
        label23.BackColor = Color.Transparent;
        label23.ImeMode = ImeMode.NoControl;
        label23.Location = new Point(928, 551);
        label23.Name = ResourceStrings.Lookup(507010775);
        label23.Size = new Size(63, 13);
        label23.TabIndex = 160;
        label23.Text = ResourceStrings.Lookup(507010561);
        // txtDeliveredTo
        txtDeliveredTo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        txtDeliveredTo.Location = new Point(782, 548);
        txtDeliveredTo.Name = ResourceStrings.Lookup(507096914);
        txtDeliveredTo.ReadOnly = true;
        txtDeliveredTo.Size = new Size(140, 20);
        txtDeliveredTo.TabIndex = 159;
        txtDeliveredTo.TextAlign = HorizontalAlignment.Center;
        // dgvMaRal
        dgvMaRal.AllowUserToAddRows = false;
        dgvMaRal.AllowUserToDeleteRows = false;
        dgvMaRal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        dgvMaRal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvMaRal.Columns.AddRange(new DataGridViewColumn[] { maintypnRAL, typee, typenRAL, bodyn, colo, priRawMT, addsMT, priProfMT, costPart, storeCol, tax, timeCol, favoriteCol, isJomla, is_big_part, qut, note, emptydelt, editMat });
        dgvMaRal.Location = new Point(352, 351);
        dgvMaRal.Name = ResourceStrings.Lookup(507018556);
        dgvMaRal.ReadOnly = true;
        dgvMaRal.RightToLeft = RightToLeft.Yes;
        dgvMaRal.RowHeadersWidth = 5;
        dgvMaRal.RowTemplate.Height = 50;
        dgvMaRal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvMaRal.Size = new Size(423, 250);
        dgvMaRal.TabIndex = 161;
        dgvMaRal.CellContentClick += new DataGridViewCellEventHandler(dgvMaRal_CellContentClick);
        // maintypnRAL
        maintypnRAL.DataPropertyName = ResourceStrings.Lookup(506987535);
        maintypnRAL.HeaderText = ResourceStrings.Lookup(506987535);
        maintypnRAL.Name = "ID";
        maintypnRAL.ReadOnly = true;
        maintypnRAL.Visible = false;
        // typee
        typee.DataPropertyName = ResourceStrings.Lookup(507018587);
        typee.HeaderText = ResourceStrings.Lookup(507018587);
        typee.Name = "STIND_TYP";
        typee.ReadOnly = true;
        typee.Visible = false;
        // typenRAL
        typenRAL.DataPropertyName = ResourceStrings.Lookup(507018572);
        typenRAL.HeaderText = ResourceStrings.Lookup(506987580);
        typenRAL.MinimumWidth = 80;
        typenRAL.Name = "NAME";
        typenRAL.ReadOnly = true;
        typenRAL.Width = 200;
        // bodyn
        bodyn.DataPropertyName = ResourceStrings.Lookup(507018604);
        dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
        bodyn.DefaultCellStyle = dataGridViewCellStyle12;
        bodyn.HeaderText = ResourceStrings.Lookup(507015015);
        bodyn.Name = "adds";
        bodyn.ReadOnly = true;
        bodyn.Width = 45;
        // colo
        colo.DataPropertyName = ResourceStrings.Lookup(507018638);
        dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
        colo.DefaultCellStyle = dataGridViewCellStyle13;
        colo.HeaderText = ResourceStrings.Lookup(507015058);
        colo.Name = "unit";
        colo.ReadOnly = true;
        colo.Width = 50;
        // priRawMT
        priRawMT.DataPropertyName = ResourceStrings.Lookup(507018656);
        dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
        priRawMT.DefaultCellStyle = dataGridViewCellStyle14;
        priRawMT.HeaderText = ResourceStrings.Lookup(507018708);
        priRawMT.Name = "ril";
        priRawMT.ReadOnly = true;
        priRawMT.Width = 45;
        // addsMT
        addsMT.DataPropertyName = ResourceStrings.Lookup(507018699);
        addsMT.HeaderText = ResourceStrings.Lookup(507018746);
        addsMT.Name = ResourceStrings.Lookup(507016704);
        addsMT.ReadOnly = true;
        addsMT.Visible = false;
        // priProfMT
        priProfMT.DataPropertyName = ResourceStrings.Lookup(506987605);
        dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle15.Format = ResourceStrings.Lookup(507006910);
        priProfMT.DefaultCellStyle = dataGridViewCellStyle15;
        priProfMT.HeaderText = ResourceStrings.Lookup(507018202);
        priProfMT.Name = ResourceStrings.Lookup(507016767);
        priProfMT.ReadOnly = true;
        priProfMT.Width = 52;
        // costPart
        costPart.DataPropertyName = ResourceStrings.Lookup(507018306);
        costPart.HeaderText = ResourceStrings.Lookup(507018354);
        costPart.Name = ResourceStrings.Lookup(507016737);
        costPart.ReadOnly = true;
        costPart.Visible = false;
        // storeCol
        storeCol.DataPropertyName = ResourceStrings.Lookup(507018922);
        storeCol.HeaderText = ResourceStrings.Lookup(507016785);
        storeCol.Name = ResourceStrings.Lookup(507016785);
        storeCol.ReadOnly = true;
        storeCol.Visible = false;
        // tax
        tax.DataPropertyName = "tax";
        tax.HeaderText = ResourceStrings.Lookup(507018337);
        tax.Name = "tax";
        tax.ReadOnly = true;
        tax.Visible = false;
        // timeCol
        timeCol.DataPropertyName = ResourceStrings.Lookup(507015075);
        dataGridViewCellStyle16.Format = ResourceStrings.Lookup(507018368);
        dataGridViewCellStyle16.NullValue = null;
        timeCol.DefaultCellStyle = dataGridViewCellStyle16;
        timeCol.HeaderText = ResourceStrings.Lookup(507015120);
        timeCol.Name = ResourceStrings.Lookup(507016830);
        timeCol.ReadOnly = true;
        timeCol.Visible = false;
        // favoriteCol
        favoriteCol.DataPropertyName = ResourceStrings.Lookup(506987598);
        favoriteCol.HeaderText = ResourceStrings.Lookup(507017145);
        favoriteCol.Name = ResourceStrings.Lookup(507017145);
        favoriteCol.ReadOnly = true;
        favoriteCol.Visible = false;
        // isJomla
        isJomla.HeaderText = ResourceStrings.Lookup(507016811);
        isJomla.Name = ResourceStrings.Lookup(507016811);
        isJomla.ReadOnly = true;
        isJomla.Visible = false;
        // is_big_part
        is_big_part.HeaderText = ResourceStrings.Lookup(507016885);
        is_big_part.Name = ResourceStrings.Lookup(507016885);
        is_big_part.ReadOnly = true;
        is_big_part.Visible = false;
        // qut
        qut.DataPropertyName = ResourceStrings.Lookup(507016838);
        qut.HeaderText = ResourceStrings.Lookup(507016838);
        qut.Name = ResourceStrings.Lookup(507016838);
        qut.ReadOnly = true;
        qut.Visible = false;
        // note
        note.DataPropertyName = ResourceStrings.Lookup(507018536);
        note.HeaderText = ResourceStrings.Lookup(507018536);
        note.Name = ResourceStrings.Lookup(507018536);
        note.ReadOnly = true;
        note.Visible = false;
        // emptydelt
        emptydelt.HeaderText = string.Empty;
        emptydelt.Name = ResourceStrings.Lookup(507018415);
        emptydelt.ReadOnly = true;
        emptydelt.Text = ResourceStrings.Lookup(507018462);
        emptydelt.UseColumnTextForButtonValue = true;
        emptydelt.Visible = false;
        emptydelt.Width = 65;
        // editMat
        editMat.HeaderText = string.Empty;
        editMat.Name = ResourceStrings.Lookup(507018447);
        editMat.ReadOnly = true;
        editMat.Text = ResourceStrings.Lookup(507018485);
        editMat.UseColumnTextForButtonValue = true;
        editMat.Visible = false;
        editMat.Width = 40;
        // pnlCostBack
        pnlCostBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        pnlCostBack.BackColor = Color.Transparent;
        pnlCostBack.Controls.Add(label25);
        pnlCostBack.Controls.Add(cmbStore);
        pnlCostBack.Controls.Add(cmbBransh);
        pnlCostBack.Controls.Add(label27);
        pnlCostBack.Controls.Add(cmbxBranshN);
        pnlCostBack.Controls.Add(cmbxStoreN);
        pnlCostBack.Location = new Point(4, 356);
        pnlCostBack.Name = ResourceStrings.Lookup(507445483);
        pnlCostBack.Size = new Size(156, 84);
        pnlCostBack.TabIndex = 162;
        pnlCostBack.Visible = false;
        // label25
        label25.AutoSize = true;
        label25.Location = new Point(115, 41);
        label25.Name = ResourceStrings.Lookup(506994170);
        label25.Size = new Size(38, 13);
        label25.TabIndex = 111;
        label25.Text = ResourceStrings.Lookup(507061227);
        // cmbStore
        cmbStore.FormattingEnabled = true;
        cmbStore.Location = new Point(6, 57);
        cmbStore.Name = ResourceStrings.Lookup(507465422);
        cmbStore.Size = new Size(10, 21);
        cmbStore.TabIndex = 110;
        cmbStore.Visible = false;
        cmbStore.SelectedIndexChanged += new EventHandler(cmbxStoreN_SelectedIndexChanged);
        // cmbBransh
        cmbBransh.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbBransh.FormattingEnabled = true;
        cmbBransh.Location = new Point(6, 57);
        cmbBransh.Name = ResourceStrings.Lookup(507465470);
        cmbBransh.RightToLeft = RightToLeft.Yes;
        cmbBransh.Size = new Size(145, 21);
        cmbBransh.TabIndex = 109;
        cmbBransh.SelectedIndexChanged += new EventHandler(cmbxBranshN_SelectedIndexChanged_1);
        // label27
        label27.AutoSize = true;
        label27.Location = new Point(115, 1);
        label27.Name = ResourceStrings.Lookup(507438998);
        label27.Size = new Size(39, 13);
        label27.TabIndex = 108;
        label27.Text = ResourceStrings.Lookup(507144142);
        // cmbxBranshN
        cmbxBranshN.FormattingEnabled = true;
        cmbxBranshN.Location = new Point(6, 17);
        cmbxBranshN.Name = ResourceStrings.Lookup(507360713);
        cmbxBranshN.Size = new Size(10, 21);
        cmbxBranshN.TabIndex = 107;
        cmbxBranshN.Visible = false;
        cmbxBranshN.SelectedIndexChanged += new EventHandler(cmbxBranshN_SelectedIndexChanged);
        // cmbxStoreN
        cmbxStoreN.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbxStoreN.FormattingEnabled = true;
        cmbxStoreN.Location = new Point(6, 17);
        cmbxStoreN.Name = ResourceStrings.Lookup(507360761);
        cmbxStoreN.RightToLeft = RightToLeft.Yes;
        cmbxStoreN.Size = new Size(145, 21);
        cmbxStoreN.TabIndex = 106;
        cmbxStoreN.SelectedIndexChanged += new EventHandler(cmbxStore_SelectedIndexChanged);
        // dgvRAL_printer
        dgvRAL_printer.PrintPage += new PrintPageEventHandler(PrintReportforWRAL);
        // label29
        label29.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        label29.AutoSize = true;
        label29.BackColor = Color.Transparent;
        label29.ImeMode = ImeMode.NoControl;
        label29.Location = new Point(300, 514);
        label29.Name = ResourceStrings.Lookup(507316573);
        label29.Size = new Size(48, 13);
        label29.TabIndex = 164;
        label29.Text = ResourceStrings.Lookup(507007908);
        // txtNote
        txtNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        txtNote.Location = new Point(148, 532);
        txtNote.MaxLength = 255;
        txtNote.Multiline = true;
        txtNote.Name = ResourceStrings.Lookup(507017894);
        txtNote.RightToLeft = RightToLeft.Yes;
        txtNote.ScrollBars = ScrollBars.Vertical;
        txtNote.Size = new Size(200, 69);
        txtNote.TabIndex = 163;
        txtNote.TextAlign = HorizontalAlignment.Center;
        // cmdRefresh
        cmdRefresh.FlatStyle = FlatStyle.Flat;
        cmdRefresh.Font = new Font("Tahoma", 10f, FontStyle.Bold);
        cmdRefresh.Location = new Point(12, 12);
        cmdRefresh.Name = ResourceStrings.Lookup(507012530);
        cmdRefresh.Size = new Size(67, 28);
        cmdRefresh.TabIndex = 168;
        cmdRefresh.Text = ResourceStrings.Lookup(507447351);
        cmdRefresh.UseVisualStyleBackColor = true;
        cmdRefresh.Click += new EventHandler(cothErasor);
        // timerPrint
        timerPrint.Enabled = true;
        timerPrint.Interval = 1000;
        timerPrint.Tick += new EventHandler(ralCrproTot);
        // timerRemove
        timerRemove.Enabled = true;
        timerRemove.Interval = 900;
        timerRemove.Tick += new EventHandler(cmdRemove_Click);
        // txtMillSec
        txtMillSec.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        txtMillSec.Location = new Point(782, 424);
        txtMillSec.Name = ResourceStrings.Lookup(507048408);
        txtMillSec.ReadOnly = true;
        txtMillSec.Size = new Size(140, 20);
        txtMillSec.TabIndex = 174;
        txtMillSec.TextAlign = HorizontalAlignment.Center;
        // label31
        label31.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        label31.AutoSize = true;
        label31.BackColor = Color.Transparent;
        label31.ImeMode = ImeMode.NoControl;
        label31.Location = new Point(928, 427);
        label31.Name = ResourceStrings.Lookup(507005021);
        label31.Size = new Size(58, 13);
        label31.TabIndex = 173;
        label31.Text = ResourceStrings.Lookup(506987873);
        // label33
        label33.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        label33.AutoSize = true;
        label33.BackColor = Color.Transparent;
        label33.ImeMode = ImeMode.NoControl;
        label33.Location = new Point(928, 386);
        label33.Name = ResourceStrings.Lookup(507010761);
        label33.Size = new Size(80, 13);
        label33.TabIndex = 172;
        label33.Text = ResourceStrings.Lookup(507011237);
        // lblLPM
        lblLPM.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        lblLPM.AutoSize = true;
        lblLPM.BackColor = Color.Transparent;
        lblLPM.ImeMode = ImeMode.NoControl;
        lblLPM.Location = new Point(813, 588);
        lblLPM.Name = ResourceStrings.Lookup(506992154);
        lblLPM.Size = new Size(19, 13);
        lblLPM.TabIndex = 175;
        lblLPM.Text = ResourceStrings.Lookup(506993926);
        lblLPM.Visible = false;
        // timerElapsed
        timerElapsed.Enabled = true;
        timerElapsed.Interval = 1000;
        timerElapsed.Tick += new EventHandler(timerDeac_Tick);
        // timerDeactive
        timerDeactive.Enabled = true;
        timerDeactive.Interval = 3000;
        timerDeactive.Tick += new EventHandler(timerDeactive_Tick);
        // timerCls
        timerCls.Enabled = true;
        timerCls.Interval = 12000;
        timerCls.Tick += new EventHandler(timerCls_Tick);
        // OrderForm
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        ClientSize = new Size(1020, 615);
        this.Controls.Add(lblLPM);
        this.Controls.Add(txtMillSec);
        this.Controls.Add(label31);
        this.Controls.Add(label33);
        this.Controls.Add(cmdRefresh);
        this.Controls.Add(label29);
        this.Controls.Add(txtNote);
        this.Controls.Add(pnlCostBack);
        this.Controls.Add(dgvMaRal);
        this.Controls.Add(label23);
        this.Controls.Add(txtDeliveredTo);
        this.Controls.Add(label21);
        this.Controls.Add(txtBillS);
        this.Controls.Add(label19);
        this.Controls.Add(txtBillR);
        this.Controls.Add(pnlTotalsRal);
        this.Controls.Add(cmdSaveRAL);
        this.Controls.Add(txtMainNum);
        this.Controls.Add(lblYearAgency);
        this.Controls.Add(lblRALCount);
        this.Controls.Add(lblRALCountT);
        this.Controls.Add(dgvRAL);
        this.Controls.Add(ralBarraj);
        KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507447332);
        this.Text = ResourceStrings.Lookup(507447364);
        Activated += new EventHandler(timer);
        Load += new EventHandler(blLoad);
        this.Paint += new PaintEventHandler(BlPainter);
        this.KeyDown += new KeyEventHandler(KeyHandler);
        this.Leave += new EventHandler(blFoFcs);
        this.Resize += new EventHandler(BlPainter);
        ((ISupportInitialize)dgvRAL).EndInit();
        pnlTotalsRal.ResumeLayout(false);
        pnlTotalsRal.PerformLayout();
        ((ISupportInitialize)dgvMaRal).EndInit();
        pnlCostBack.ResumeLayout(false);
        pnlCostBack.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
