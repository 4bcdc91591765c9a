/*
 * Shows a list of records for the current level in the upper grid and lets the user pick one to
 * load its line items and totals. The user can then either replace that record with a chosen
 * customer entry (sell button) or set a new value on it (delete button). Row clicks, the digit
 * search and timer refreshes all lead into two methods. Fill_Grid_Data_To_Delete loads the list,
 * and Fill_In_Data_Grid loads the detail, leaving invTxt holding the record id and saveTime the
 * version number that sale checks. pujsProduct is the loaded Invoice that loading and printing
 * share. While the form is open, one timer refreshes the list and another updates per-row elapsed
 * times whenever activation has set gettingdate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class MainForm18 : Form
{
    /// <summary>
    /// Invoice filled by Fill_In_Data_Grid; sale changes two of its fields and hands it to
    /// printing, so a record must be loaded before sale runs.
    /// </summary>
    Invoice pujsProduct;
    private Label linla;
    private DataGridView itemList;
    private Label pujsSep;
    private Label saveCounter;
    private System.Windows.Forms.Timer timer1;
    private Label itemcounter;
    private Button sell;
    private TextBox invTxt;
    private Label label1;
    private TextBox cstomPlan;
    private Label label2;
    private TextBox preDueTxt;
    private Label label3;
    private TextBox custNameTxt;
    private DataGridView invItems;
    private DataGridViewTextBoxColumn itemID;
    private DataGridViewTextBoxColumn qnty1;
    private DataGridViewTextBoxColumn prc;
    private DataGridViewTextBoxColumn RtrvQnty;
    private DataGridViewTextBoxColumn adQty;
    private DataGridViewTextBoxColumn repData;
    private DataGridViewTextBoxColumn retrv;
    private DataGridViewTextBoxColumn Return1;
    private DataGridViewTextBoxColumn itmPrc;
    private DataGridViewTextBoxColumn keepData;
    private DataGridViewTextBoxColumn adDsc;
    private DataGridViewTextBoxColumn bsprc;
    private DataGridViewTextBoxColumn value1;
    private DataGridViewCheckBoxColumn isNew;
    private DataGridViewCheckBoxColumn isbrcde;
    private DataGridViewTextBoxColumn btch;
    private DataGridViewButtonColumn viewDetailsColumn;
    private DataGridViewButtonColumn DetailsColumn;
    private Label l_invItems;
    private ComboBox pay_type1;
    private ComboBox pay_type2;
    private CheckBox showAllInv;
    private CheckBox ShowNotPaid;
    private Button search;
    private Button delete;
    private Panel searchPanel;
    private Button srchbn_f1;
    private Label itememId;
    private Label itemname;
    private TextBox itemname1;
    private TextBox itemcode;
    private ToolTip toolTip1;
    private Label saveTime;
    private System.Windows.Forms.Timer rowColTimer;
    private DataGridViewTextBoxColumn invID;
    private DataGridViewTextBoxColumn invDt;
    private DataGridViewTextBoxColumn disDt;
    private DataGridViewTextBoxColumn pyment;
    private DataGridViewTextBoxColumn payTy2;
    private DataGridViewTextBoxColumn mst_slp;
    private DataGridViewTextBoxColumn cstumrNm;
    private DataGridViewTextBoxColumn cstmrID;
    private DataGridViewTextBoxColumn wt;
    private DataGridViewTextBoxColumn isRtrn;
    private DataGridViewTextBoxColumn invPrec;
    private DataGridViewTextBoxColumn maxPln;
    private DataGridViewTextBoxColumn dsctTxt;
    private DataGridViewCheckBoxColumn saved;
    private DataGridViewButtonColumn Details1;
    private Label label8;
    private TextBox notes;
    private Panel panel2;
    private Label label12;
    private TextBox invInItems;
    private TextBox shfttxt;
    private Label label13;
    private TextBox invItemsToBeSaled;
    private Label label14;
    private TextBox itemsToReturn;
    private Label label10;
    private TextBox itemsToReturn1;
    private Label label9;
    private TextBox finalInvPrec;
    private Label label16;
    /// <summary>
    /// Counts one-minute timer1 ticks since the last list refresh; Fill_Grid_Data_To_Delete resets
    /// it to 0.
    /// </summary>
    private int keepDataCount = 0;
    /// <summary>
    /// Set on Activated and cleared on Leave; it enables the per-second elapsed-time updates and
    /// lets timer1 refresh on every tick while the list is not focused.
    /// </summary>
    private bool gettingdate = false;
    private System.ComponentModel.IContainer components = null;
    public MainForm18()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Keeps the title label centred and puts the count and caption labels 30 pixels above invTxt,
    /// 20 and 80 pixels right of its left edge; Invalidate makes the gradient background repaint at
    /// the new size.
    /// </summary>
    private void F_DorberelPro_Sales_Screen_Resize(object sender, EventArgs e)
    {
        Invalidate();
        linla.Left = (Width - linla.Width) / 2;
        pujsSep.Left = invTxt.Left + 20;
        pujsSep.Top = invTxt.Top - 30;
        saveCounter.Left = invTxt.Left + 80;
        saveCounter.Top = invTxt.Top - 30;
    }
    /// <summary>
    /// Fills the client area with a vertical gradient of the three accent colours, building and
    /// disposing a new brush on each paint; any exception is swallowed, so the handler never
    /// throws.
    /// </summary>
    private void pujsPayment_invoice_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float offset = 0;
            float inc = 0;
            LinearGradientBrush rect1 = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
               new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor };
            blend.Positions = new float[] { 0, offset, 1 };
            rect1.InterpolationColors = blend;
            e.Graphics.FillRectangle(rect1, this.ClientRectangle);
            rect1.Dispose();
            offset += inc;
            if (offset > 1 || offset < 0) inc = -inc;
        }
        catch { }
    }
    private void F_DorberelPro_Inv_Screen_Load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        // Outside mode 1 the delete button follows a setting; in mode 1 it keeps its designer
        // state, which is enabled.
        if (ItemGateway.GetMode() != 1) delete.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507454926));
        Fill_Grid_Data_To_Delete();
        ItemRepository2 systemInfoCls = new ItemRepository2();
        itemcounter.Text = systemInfoCls.GetById(EntryRepository.GetCurrentLevel()).Description;
        // Runs after Fill_Grid_Data_To_Delete has put saveCounter at invTxt.Left+80, so pujsSep
        // lands at invTxt.Left+30 until the next resize moves it to +20.
        pujsSep.Left = saveCounter.Left - 50;
        pujsSep.Top = saveCounter.Top;
        fillInvComb();
    }

    /// <summary>
    /// KeyPreview is on, so these keys reach the form before the focused control: F4 does nothing,
    /// F8 closes the form, and Enter moves focus as if Tab were pressed.
    /// </summary>
    private void delete_Inv_key_down(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F4)
        {
            return;
        }
        else if (e.KeyCode == Keys.F8)
        {
            Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            SendKeys.Send("{TAB}");
        }
    }
    /// <summary>
    /// Reloads the list for the current level, filtered by the two check boxes, and shows the row
    /// count. The caption reflects all only, not-paid only, or both; with neither box checked it
    /// would stay empty, but the check-box handlers never leave that state.
    /// </summary>
    private void Fill_Grid_Data_To_Delete()
    {
        RecordRepository10 myList1 = new RecordRepository10();
        itemList.DataSource = myList1.GetAggregateRecords(EntryRepository.GetCurrentLevel(), showAllInv.Checked, ShowNotPaid.Checked).Tables[0];
        pujsSep.Text = itemList.Rows.Count.ToString();
        String txtString = String.Empty;
        if (showAllInv.Checked && !ShowNotPaid.Checked)
            txtString = ResourceStrings.Lookup(507459808);
        if (!showAllInv.Checked && ShowNotPaid.Checked)
            txtString = ResourceStrings.Lookup(507455281);
        if (showAllInv.Checked && ShowNotPaid.Checked)
            txtString = ResourceStrings.Lookup(507455298);
        saveCounter.Text = txtString;
        this.Text = txtString + itemList.Rows.Count.ToString();
        pujsSep.Left = invTxt.Left + 20;
        pujsSep.Top = invTxt.Top - 30;
        saveCounter.Left = invTxt.Left + 80;
        saveCounter.Top = invTxt.Top - 30;
        // Restarts timer1's count, so the next automatic refresh is measured from this one.
        keepDataCount = 0;
    }
    /// <summary>
    /// Ticks every 60 s. While inactive it only counts and refreshes on the fifth tick (count 4).
    /// While active it refreshes on every tick unless the list has focus; then it also waits until
    /// the count passes 3. Focused example: 0→1→2→3→4 over four ticks, and the fifth refreshes and
    /// resets, roughly every five minutes.
    /// </summary>
    private void timer1_Tick_View(object sender, EventArgs e)
    {
        if (!gettingdate && keepDataCount < 4)
        {
            keepDataCount++;
            return;
        }
        if (!itemList.Focused || keepDataCount > 3)
        {
            Fill_Grid_Data_To_Delete();
            return;
        }
        keepDataCount++;
    }
    /// <summary>
    /// Loads the record whose id is in invTxt (0 if the text is not a number) into the items grid
    /// and pujsProduct, then fills the totals panel.
    /// </summary>
    private void Fill_In_Data_Grid()
    {
        int invIDNum = 0;
        int.TryParse(invTxt.Text.ToString(), out invIDNum);
        ReportDataAccess4 myList1 = new ReportDataAccess4();
        invItems.DataSource = myList1.GetRecordsByKey(invIDNum).Tables[0];
        SaleRepository2 myList = new SaleRepository2();
        pujsProduct = myList.LoadInvoiceFull(invIDNum);
        // Example: Balance 100, Debit 30, Opening 20, Credit 5 gives 100 − 50 + 5 = 55 here and 75
        // in finalInvPrec, so the two always differ by Opening.
        invInItems.Text = Math.Round(pujsProduct.Balance - (pujsProduct.Debit + pujsProduct.Opening) + pujsProduct.Credit, 2).ToString();
        shfttxt.Text = pujsProduct.Opening.ToString();

        finalInvPrec.Text = Math.Round(pujsProduct.Balance - pujsProduct.Debit + pujsProduct.Credit, 2).ToString();
        invItemsToBeSaled.Text = pujsProduct.Debit.ToString();
        itemsToReturn.Text = pujsProduct.Credit.ToString();
        itemsToReturn1.Text = pujsProduct.Balance.ToString();
        cstomPlan.Text = pujsProduct.BranchId.ToString();
        preDueTxt.Text = pujsProduct.CustomerId.ToString();
        // sale parses this back as the version number passed to IsDifferentVersion, so it must
        // come from the same load as invTxt.
        saveTime.Text = pujsProduct.WarehouseId.ToString();
        notes.Text = pujsProduct.Code;
    }
    private void greadView_Cell_Click_View(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on the header row (-1) or the row-header column (-1) are ignored; only the
        // Details1 button column loads a record.
        if (e.RowIndex == -1 || e.ColumnIndex < 0) { return; }
        if (itemList.Columns[e.ColumnIndex].Name == "Details1")
        {
            // Cells are read by column name, so these names must match the grid columns; the
            // hidden invID column carries the record id.
            String itemId = itemList.Rows[e.RowIndex].Cells["invID"].Value.ToString();
            custNameTxt.Text = itemList.Rows[e.RowIndex].Cells["mst_slp"].Value.ToString();
            itemname1.Text = itemList.Rows[e.RowIndex].Cells["invDt"].Value.ToString();
            invTxt.Text = itemId;
            Fill_In_Data_Grid();
        }

    }
    private void sale_Click_View(object sender, EventArgs e)
    {
        sale();
    }
    /// <summary>
    /// Checks that a record is loaded and a customer entry is chosen, and refuses if the stored
    /// version changed since loading; otherwise it replaces the record, prints if configured, and
    /// resets the form.
    /// </summary>
    private void sale()
    {
        int invIDNum = 0;
        int.TryParse(invTxt.Text.ToString(), out invIDNum);
        if (invIDNum == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507460924));
            return;

        }
        int dsctNum = 0;
        // pay_type1 holds the Id at the same index as the name chosen in pay_type2, so its text is
        // the chosen Id; 0 or non-numeric text means nothing was chosen.
        int.TryParse(pay_type1.Text.ToString(), out dsctNum);
        if (dsctNum == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507460939));
            return;
        }
        SaleRepository2 myList = new SaleRepository2();
        int lntr = int.Parse(saveTime.Text.ToString());
        // A changed version reloads the record, so the user sees the current totals and has to
        // press the button again.
        if (myList.IsDifferentVersion(invIDNum, lntr) == true)
        {
            MessageBox.Show(ResourceStrings.Lookup(507454948));
            invTxt.Text = invIDNum.ToString();
            Fill_In_Data_Grid();
            return;
        }
        else
        {

            RecordRepository10 myList1 = new RecordRepository10();
            // If the record no longer exists, the list is refreshed and the form cleared instead.
            if (myList1.RecordExists(invIDNum) == true)
            {
                this.Cursor = Cursors.WaitCursor;
                // Passes the chosen entry's Id together with its displayed name.
                myList1.ReplaceRecord(invIDNum, dsctNum, pay_type2.Text);
                this.Cursor = Cursors.Default;
                // Set on the loaded invoice before printing, so the printed copy carries the
                // chosen Id.
                pujsProduct.Month = 4;
                pujsProduct.SupplierId = dsctNum;
                ReceiptPrintForm myReport = new ReceiptPrintForm();
                if (AppState.Settings.PrintInvoice)
                {
                    // Line items come from the grid's current rows, which still show the record as
                    // loaded before ReplaceRecord.
                    LineItem[] entr9 = DataGrid0To_invItems();
                    if (ConfigLoader.Options.UseDirectPrint)
                        myReport.ExecutePrint(7, false, pujsProduct, entr9);
                    else
                        myReport.ExecutePrint(7, false, pujsProduct, entr9);
                }
                if (AppState.Settings.PrintReceipt)
                    if (ConfigLoader.Options.UseDirectPrint)
                        myReport.PrintSale(pujsProduct);
                    else
                        myReport.PrintSale(pujsProduct);
                // The list is refreshed before Clear_All empties invTxt, so the next action starts
                // from a fresh selection.
                Fill_Grid_Data_To_Delete();
                Clear_All();
                MessageBox.Show(ResourceStrings.Lookup(507454563));
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507454650));
                Fill_Grid_Data_To_Delete();
                Clear_All();
            }
        }

    }
    /// <summary>
    /// Copies each items-grid row into a LineItem by column name. Every cell read must be non-null
    /// and parse as the target number type, or the whole conversion throws. WholesalePrice,
    /// SupplierId (current group), IsActive and IsService are set here, not read from the grid.
    /// </summary>
    private LineItem[] DataGrid0To_invItems()
    {
        int inventoryRecordsCount = invItems.RowCount;
        LineItem[] invtryItms = new LineItem[inventoryRecordsCount];
        PriceCalculator clsFillObj = new PriceCalculator();
        for (int i = 0; i < inventoryRecordsCount; i++)
        {
            invtryItms[i].ProductId = int.Parse(invItems.Rows[i].Cells["itemID"].Value.ToString());
            invtryItms[i].Barcode = invItems.Rows[i].Cells["prc"].Value.ToString();
            invtryItms[i].UnitId = int.Parse(invItems.Rows[i].Cells["qnty1"].Value.ToString());
            invtryItms[i].Sku = invItems.Rows[i].Cells["adQty"].Value.ToString();
            invtryItms[i].Cost = double.Parse(invItems.Rows[i].Cells["RtrvQnty"].Value.ToString());
            invtryItms[i].Price = double.Parse(invItems.Rows[i].Cells["repData"].Value.ToString());
            invtryItms[i].WholesalePrice = 0;
            invtryItms[i].SupplierId = EntryRepository.GetCurrentGroupId();
            invtryItms[i].RetailPrice = double.Parse(invItems.Rows[i].Cells["adDsc"].Value.ToString());
            invtryItms[i].IsActive = false;
            invtryItms[i].IsService = true;
        }
        return invtryItms;
    }
    private void Clear_All()
    {
        invTxt.ResetText();
        itemname1.ResetText();
        cstomPlan.ResetText();
        preDueTxt.ResetText();
        custNameTxt.ResetText();
        invInItems.ResetText();
        shfttxt.ResetText();
        finalInvPrec.ResetText();
        invItemsToBeSaled.ResetText();
        itemsToReturn.ResetText();
        itemsToReturn1.ResetText();
        // Setting -1 raises combo1_txt_Sel_Ind_Changed, which also clears the name combo's
        // selection.
        pay_type1.SelectedIndex = -1;
        ReportDataAccess4 myList1 = new ReportDataAccess4();
        // Rebinds the items grid to the result for key -1 instead of leaving the previous record's
        // rows bound.
        invItems.DataSource = myList1.GetRecordsByKey(-1).Tables[0];
    }
    /// <summary>
    /// The two combos hold parallel lists of names and Ids, so mirroring the index keeps them on
    /// the same entry; assigning an unchanged index raises no further event, so the pair does not
    /// loop.
    /// </summary>
    private void combo2_txt_Sel_Ind_Changed(object sender, EventArgs e)
    {
        pay_type1.SelectedIndex = pay_type2.SelectedIndex;
    }
    private void combo1_txt_Sel_Ind_Changed(object sender, EventArgs e)
    {
        pay_type2.SelectedIndex = pay_type1.SelectedIndex;
    }
    private void fillInvComb()
    {
        // Both combos are cleared and filled in the same loop, so index i in each refers to the
        // same Customer.
        pay_type2.Items.Clear();
        pay_type1.Items.Clear();
        CredentialReader mySafes = new CredentialReader();
        Customer[] allSafesData = mySafes.GetCustomers(EntryRepository.GetCurrentLevel(), 1);
        foreach (Customer safes in allSafesData)
        {
            bool permt1 = true;
            if (permt1)
            {
                pay_type2.Items.Add(safes.Name);
                pay_type1.Items.Add(safes.Id);
            }
        }
    }
    /// <summary>
    /// Wired to ShowNotPaid's Click. If showAllInv is unchecked, ShowNotPaid is forced on so the
    /// two boxes are never both unchecked; the list then reloads.
    /// </summary>
    private void showAllInv_CheckedChanged(object sender, EventArgs e)
    {
        if (showAllInv.Checked && ShowNotPaid.Checked)
        { ShowNotPaid.Checked = true; }
        else if (showAllInv.Checked && !ShowNotPaid.Checked)
        { ShowNotPaid.Checked = false; }
        else { ShowNotPaid.Checked = true; }
        Fill_Grid_Data_To_Delete();
    }
    /// <summary>
    /// Wired to showAllInv's Click. If ShowNotPaid is unchecked, showAllInv is forced on; setting
    /// Checked does not raise Click, so neither handler re-enters.
    /// </summary>
    private void ShowNotPaid_CheckedChanged(object sender, EventArgs e)
    {
        if (ShowNotPaid.Checked && showAllInv.Checked)
        { showAllInv.Checked = true; }
        else if (ShowNotPaid.Checked && !showAllInv.Checked)
        { showAllInv.Checked = false; }
        else { showAllInv.Checked = true; }
        Fill_Grid_Data_To_Delete();
    }
    private void search_inv_Click(object sender, EventArgs e)
    {
        Fill_Grid_Data_To_Delete();
    }
    private void Delete_inv_Click(object sender, EventArgs e)
    {
        int invIDNum = 0;
        int.TryParse(invTxt.Text.ToString(), out invIDNum);
        if (invIDNum == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507460924));
            return;
        }
        DialogResult dialogResult = MessageBox.Show(ResourceStrings.Lookup(507454225), ResourceStrings.Lookup(507454330), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (dialogResult == DialogResult.Yes)
        {
            // Cancel returns an empty string; the pre-filled answer is the Opening amount shown in
            // shfttxt.
            string txtString = Microsoft.VisualBasic.Interaction.InputBox(ResourceStrings.Lookup(507454337), ResourceStrings.Lookup(507454420), shfttxt.Text, -1, -1);
            if (txtString != string.Empty)
            {
                double inputTxtToNum = 0;
                double.TryParse(txtString, out inputTxtToNum);
                // Accepts the exact text 0 or any positive number: 12.5 passes and -3 fails; abc
                // parses to 0 but is not the text 0, so it fails too.
                if (txtString == "0" || inputTxtToNum > 0)
                {
                    ApprovalService myList = new ApprovalService();
                    // Only records that ApprovalService reports as flagged take the new value;
                    // otherwise the form refreshes the list and resets.
                    if (myList.HasFlaggedRows(invIDNum))
                    {
                        this.Cursor = Cursors.WaitCursor;
                        myList.SetRecordValue(invIDNum, inputTxtToNum);
                        this.Cursor = Cursors.Default;
                        // Reloads the detail so the totals reflect the new value.
                        Fill_In_Data_Grid();
                        MessageBox.Show(ResourceStrings.Lookup(507454453));
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507454650));
                        Fill_Grid_Data_To_Delete();
                        Clear_All();
                    }
                }
                else { MessageBox.Show(ResourceStrings.Lookup(507453960)); }
            }
            else { MessageBox.Show(ResourceStrings.Lookup(507454045)); }
        }
    }



    /// <summary>
    /// Lets through digits and backspace (char 8) only; every other key press is swallowed.
    /// </summary>
    private void noNumberAllow(object sender, KeyPressEventArgs e)
    {
        if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }
    /// <summary>
    /// Wired to the search button's Click. It filters the list's current table view by the typed
    /// number and loads the first matching row.
    /// </summary>
    private void TextBox_search_item_TxtChngd(object sender, EventArgs e)
    {
        // Only plain digits get through, so the filter expression is never built from other text;
        // empty input does nothing.
        if (!IsAsciiDigits(itemcode.Text)) { return; }
        (itemList.DataSource as DataTable).DefaultView.RowFilter = ResourceStrings.Lookup(507454082) + itemcode.Text;
        if (itemList.RowCount > 0)
        {
            custNameTxt.Text = itemList.Rows[0].Cells["mst_slp"].Value.ToString();
            invTxt.Text = invTxt.Text = itemList.Rows[0].Cells["invID"].Value.ToString();
            itemname1.Text = itemList.Rows[0].Cells["invDt"].Value.ToString();
            Fill_In_Data_Grid();
        }

    }
    /// <summary>
    /// Compares each char against '0'–'9' directly, so other Unicode digits that char.IsDigit
    /// accepts are rejected.
    /// </summary>
    private static bool IsAsciiDigits(string text)
    {
        if (string.IsNullOrEmpty(text)) return false;
        foreach (char c in text)
        {
            if (c < '0' || c > '9') return false;
        }
        return true;
    }
    private void ActivateListView_fill(object sender, EventArgs e)
    {
        gettingdate = true;
    }
    /// <summary>
    /// Ticks every second while gettingdate is set. It writes each row's elapsed time since disDt
    /// into the pyment column and marks rows older than MaxSaveMinutes.
    /// </summary>
    private void timer2_Tick_View(object sender, EventArgs e)
    {
        if (!gettingdate) return;
        for (int i = 0; i < itemList.Rows.Count; i++)
        {
            try
            {
                // A row whose disDt is empty or cannot be parsed throws here and is skipped on its
                // own without stopping the loop.
                TimeSpan dt1 = DateTime.Now - DateTime.Parse(itemList.Rows[i].Cells["disDt"].Value.ToString());
                // Hours is the 0–23 component, so the day part is not shown: 26 h 5 min displays
                // as 2:5:0, and the fields are not zero-padded.
                itemList.Rows[i].Cells["pyment"].Value = dt1.Hours + ":" + dt1.Minutes + ":" + dt1.Seconds;
                // TotalMinutes includes days; once a row is marked red it stays red until the list
                // is reloaded.
                if (dt1.TotalMinutes > AppState.Settings.MaxSaveMinutes)
                {
                    itemList.Rows[i].Cells["saved"].Value = true;
                    itemList.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                }
            }
            catch
            { }
        }
        itemList.Refresh();
    }
    private void DeActivateListView_fill(object sender, EventArgs e)
    {
        gettingdate = false;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the layout and wires the events: timer1 runs at 60000 ms and rowColTimer at 1000 ms.
    /// Each check box's Click goes to the handler named after the other box, and the search
    /// button's Click runs the text-search handler.
    /// </summary>
    private void InitializeComponent()
    {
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
        this.linla = new System.Windows.Forms.Label();
        this.itemList = new System.Windows.Forms.DataGridView();
        this.invID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.disDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.pyment = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.payTy2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.mst_slp = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cstumrNm = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cstmrID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.wt = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.isRtrn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invPrec = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.maxPln = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dsctTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.saved = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Details1 = new System.Windows.Forms.DataGridViewButtonColumn();
        this.pujsSep = new System.Windows.Forms.Label();
        this.saveCounter = new System.Windows.Forms.Label();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.itemcounter = new System.Windows.Forms.Label();
        this.sell = new System.Windows.Forms.Button();
        this.invTxt = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.cstomPlan = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.preDueTxt = new System.Windows.Forms.TextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.custNameTxt = new System.Windows.Forms.TextBox();
        this.invItems = new System.Windows.Forms.DataGridView();
        this.itemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.qnty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.prc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.RtrvQnty = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.adQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.repData = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.retrv = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Return1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itmPrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.bsprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.keepData = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.adDsc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.isNew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.isbrcde = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.btch = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.viewDetailsColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.DetailsColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.l_invItems = new System.Windows.Forms.Label();
        this.pay_type1 = new System.Windows.Forms.ComboBox();
        this.pay_type2 = new System.Windows.Forms.ComboBox();
        this.showAllInv = new System.Windows.Forms.CheckBox();
        this.ShowNotPaid = new System.Windows.Forms.CheckBox();
        this.search = new System.Windows.Forms.Button();
        this.delete = new System.Windows.Forms.Button();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.srchbn_f1 = new System.Windows.Forms.Button();
        this.itemcode = new System.Windows.Forms.TextBox();
        this.itemname = new System.Windows.Forms.Label();
        this.itemname1 = new System.Windows.Forms.TextBox();
        this.itememId = new System.Windows.Forms.Label();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.saveTime = new System.Windows.Forms.Label();
        this.rowColTimer = new System.Windows.Forms.Timer(this.components);
        this.label8 = new System.Windows.Forms.Label();
        this.notes = new System.Windows.Forms.TextBox();
        this.panel2 = new System.Windows.Forms.Panel();
        this.label12 = new System.Windows.Forms.Label();
        this.invInItems = new System.Windows.Forms.TextBox();
        this.shfttxt = new System.Windows.Forms.TextBox();
        this.label13 = new System.Windows.Forms.Label();
        this.invItemsToBeSaled = new System.Windows.Forms.TextBox();
        this.label14 = new System.Windows.Forms.Label();
        this.itemsToReturn = new System.Windows.Forms.TextBox();
        this.label10 = new System.Windows.Forms.Label();
        this.itemsToReturn1 = new System.Windows.Forms.TextBox();
        this.label9 = new System.Windows.Forms.Label();
        this.finalInvPrec = new System.Windows.Forms.TextBox();
        this.label16 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.itemList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.invItems)).BeginInit();
        this.searchPanel.SuspendLayout();
        this.panel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // linla
        // 
        this.linla.AutoSize = true;
        this.linla.BackColor = System.Drawing.Color.Transparent;
        this.linla.Font = new System.Drawing.Font("Arial Unicode MS", 27F, System.Drawing.FontStyle.Bold);
        this.linla.ForeColor = System.Drawing.Color.Black;
        this.linla.Location = new System.Drawing.Point(372, 5);
        this.linla.Name = "linla";
        this.linla.Size = new System.Drawing.Size(384, 43);
        this.linla.TabIndex = 44;
        this.linla.Text = "برنامج Dorberel  < حذف الفواتير >";
        this.linla.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // itemList
        // 
        this.itemList.AllowUserToAddRows = false;
        this.itemList.AllowUserToDeleteRows = false;
        this.itemList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right));
        this.itemList.ColumnHeadersHeight = 30;
        this.itemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.itemList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.invID,
        this.invDt,
        this.disDt,
        this.pyment,
        this.payTy2,
        this.mst_slp,
        this.cstumrNm,
        this.cstmrID,
        this.wt,
        this.isRtrn,
        this.invPrec,
        this.maxPln,
        this.dsctTxt,
        this.saved,
        this.Details1});
        this.itemList.Location = new System.Drawing.Point(21, 50);
        this.itemList.Name = "itemList";
        this.itemList.ReadOnly = true;
        this.itemList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.itemList.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.itemList.RowHeadersWidth = 5;
        this.itemList.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.itemList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.itemList.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.itemList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
        this.itemList.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        this.itemList.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.itemList.RowTemplate.Height = 55;
        this.itemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.itemList.Size = new System.Drawing.Size(987, 296);
        this.itemList.TabIndex = 46;
        this.itemList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.greadView_Cell_Click_View);
        // 
        // invID
        // 
        this.invID.DataPropertyName = "invID";
        this.invID.HeaderText = "invId";
        this.invID.Name = "invID";
        this.invID.ReadOnly = true;
        this.invID.Visible = false;
        this.invID.Width = 90;
        // 
        // invDt
        // 
        this.invDt.DataPropertyName = "invDt";
        this.invDt.HeaderText = "فاتوره";
        this.invDt.Name = "invDt";
        this.invDt.ReadOnly = true;
        this.invDt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.invDt.Width = 90;
        // 
        // disDt
        // 
        this.disDt.DataPropertyName = "disDt";
        dataGridViewCellStyle2.Format = "yyyy-MM-dd";
        dataGridViewCellStyle2.NullValue = null;
        this.disDt.DefaultCellStyle = dataGridViewCellStyle2;
        this.disDt.HeaderText = "التاريخ";
        this.disDt.Name = "disDt";
        this.disDt.ReadOnly = true;
        this.disDt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.disDt.Width = 90;
        // 
        // pyment
        // 
        this.pyment.HeaderText = "timeOfSave";
        this.pyment.Name = "pyment";
        this.pyment.ReadOnly = true;
        this.pyment.Width = 90;
        // 
        // payTy2
        // 
        this.payTy2.DataPropertyName = "s/ptyp";
        this.payTy2.HeaderText = "s/ptyp";
        this.payTy2.Name = "payTy2";
        this.payTy2.ReadOnly = true;
        this.payTy2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // mst_slp
        // 
        this.mst_slp.DataPropertyName = "mSls0";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.mst_slp.DefaultCellStyle = dataGridViewCellStyle3;
        this.mst_slp.HeaderText = "اسم المعده";
        this.mst_slp.Name = "mst_slp";
        this.mst_slp.ReadOnly = true;
        this.mst_slp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.mst_slp.Width = 180;
        // 
        // cstumrNm
        // 
        this.cstumrNm.DataPropertyName = "n_p3/ame";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.cstumrNm.DefaultCellStyle = dataGridViewCellStyle4;
        this.cstumrNm.HeaderText = "رقم المستفيد";
        this.cstumrNm.Name = "cstumrNm";
        this.cstumrNm.ReadOnly = true;
        this.cstumrNm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.cstumrNm.Width = 200;
        // 
        // cstmrID
        // 
        this.cstmrID.DataPropertyName = "cstmrId";
        dataGridViewCellStyle5.Format = "#,0.##";
        this.cstmrID.DefaultCellStyle = dataGridViewCellStyle5;
        this.cstmrID.HeaderText = "الفواتير";
        this.cstmrID.Name = "cstmrID";
        this.cstmrID.ReadOnly = true;
        this.cstmrID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.cstmrID.Width = 70;
        // 
        // wt
        // 
        this.wt.DataPropertyName = "witt3";
        dataGridViewCellStyle6.Format = "#,0.##";
        this.wt.DefaultCellStyle = dataGridViewCellStyle6;
        this.wt.HeaderText = "هاتف المستفيد";
        this.wt.Name = "wt";
        this.wt.ReadOnly = true;
        this.wt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.wt.Width = 70;
        // 
        // isRtrn
        // 
        this.isRtrn.DataPropertyName = "isRtrn";
        dataGridViewCellStyle7.Format = "#,0.##";
        this.isRtrn.DefaultCellStyle = dataGridViewCellStyle7;
        this.isRtrn.HeaderText = "ملاحظة";
        this.isRtrn.Name = "isRtrn";
        this.isRtrn.ReadOnly = true;
        this.isRtrn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.isRtrn.Width = 70;
        // 
        // invPrec
        // 
        this.invPrec.DataPropertyName = "invPrec";
        dataGridViewCellStyle8.Format = "#,0.##";
        this.invPrec.DefaultCellStyle = dataGridViewCellStyle8;
        this.invPrec.HeaderText = "المبلغ";
        this.invPrec.Name = "invPrec";
        this.invPrec.ReadOnly = true;
        this.invPrec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.invPrec.Width = 70;
        // 
        // maxPln
        // 
        this.maxPln.DataPropertyName = "maxPln";
        dataGridViewCellStyle9.Format = "#,0.##";
        this.maxPln.DefaultCellStyle = dataGridViewCellStyle9;
        this.maxPln.HeaderText = "رقم العقد";
        this.maxPln.Name = "maxPln";
        this.maxPln.ReadOnly = true;
        this.maxPln.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.maxPln.Width = 70;
        // 
        // dsctTxt
        // 
        this.dsctTxt.DataPropertyName = "dsctTxt";
        this.dsctTxt.HeaderText = "التفاصيل";
        this.dsctTxt.Name = "dsctTxt";
        this.dsctTxt.ReadOnly = true;
        this.dsctTxt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.dsctTxt.Visible = false;
        this.dsctTxt.Width = 90;
        // 
        // saved
        // 
        this.saved.DataPropertyName = "saved";
        this.saved.HeaderText = "وقت الحفظ";
        this.saved.Name = "saved";
        this.saved.ReadOnly = true;
        this.saved.Width = 35;
        // 
        // Details1
        // 
        this.Details1.HeaderText = "";
        this.Details1.Name = "Details1";
        this.Details1.ReadOnly = true;
        this.Details1.Text = "View";
        this.Details1.UseColumnTextForButtonValue = true;
        // 
        // pujsSep
        // 
        this.pujsSep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.pujsSep.AutoSize = true;
        this.pujsSep.BackColor = System.Drawing.Color.Transparent;
        this.pujsSep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.pujsSep.Location = new System.Drawing.Point(848, 354);
        this.pujsSep.Name = "pujsSep";
        this.pujsSep.Size = new System.Drawing.Size(21, 13);
        this.pujsSep.TabIndex = 151;
        this.pujsSep.Text = "عدد";
        // 
        // saveCounter
        // 
        this.saveCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.saveCounter.AutoSize = true;
        this.saveCounter.BackColor = System.Drawing.Color.Transparent;
        this.saveCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.saveCounter.Location = new System.Drawing.Point(886, 354);
        this.saveCounter.Name = "saveCounter";
        this.saveCounter.Size = new System.Drawing.Size(77, 13);
        this.saveCounter.TabIndex = 150;
        this.saveCounter.Text = "الفواتير المدخلة ";
        // 
        // timer1
        // 
        this.timer1.Enabled = true;
        this.timer1.Interval = 60000;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick_View);
        // 
        // itemcounter
        // 
        this.itemcounter.AutoSize = true;
        this.itemcounter.BackColor = System.Drawing.Color.Transparent;
        this.itemcounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.itemcounter.Location = new System.Drawing.Point(105, 17);
        this.itemcounter.Name = "itemcounter";
        this.itemcounter.Size = new System.Drawing.Size(62, 13);
        this.itemcounter.TabIndex = 152;
        this.itemcounter.Text = "عدد الفواتير";
        // 
        // sell
        // 
        this.sell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.sell.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.sell.Location = new System.Drawing.Point(21, 401);
        this.sell.Name = "sell";
        this.sell.Size = new System.Drawing.Size(172, 49);
        this.sell.TabIndex = 153;
        this.sell.Text = "تنفيذ الأمر";
        this.sell.UseVisualStyleBackColor = true;
        this.sell.Click += new System.EventHandler(this.sale_Click_View);
        // 
        // invTxt
        // 
        this.invTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.invTxt.Location = new System.Drawing.Point(795, 379);
        this.invTxt.Name = "invTxt";
        this.invTxt.ReadOnly = true;
        this.invTxt.Size = new System.Drawing.Size(139, 20);
        this.invTxt.TabIndex = 89;
        this.invTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label1
        // 
        this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label1.Location = new System.Drawing.Point(934, 438);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(56, 13);
        this.label1.TabIndex = 156;
        this.label1.Text = "رقم الطلب";
        // 
        // cstomPlan
        // 
        this.cstomPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cstomPlan.Location = new System.Drawing.Point(795, 435);
        this.cstomPlan.Name = "cstomPlan";
        this.cstomPlan.ReadOnly = true;
        this.cstomPlan.Size = new System.Drawing.Size(139, 20);
        this.cstomPlan.TabIndex = 155;
        this.cstomPlan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label2
        // 
        this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label2.Location = new System.Drawing.Point(934, 465);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(56, 13);
        this.label2.TabIndex = 158;
        this.label2.Text = "رقم العقد";
        // 
        // preDueTxt
        // 
        this.preDueTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.preDueTxt.Location = new System.Drawing.Point(795, 462);
        this.preDueTxt.Name = "preDueTxt";
        this.preDueTxt.ReadOnly = true;
        this.preDueTxt.Size = new System.Drawing.Size(139, 20);
        this.preDueTxt.TabIndex = 157;
        this.preDueTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label3
        // 
        this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label3.Location = new System.Drawing.Point(934, 487);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(63, 13);
        this.label3.TabIndex = 160;
        this.label3.Text = "قيمة العقد";
        // 
        // custNameTxt
        // 
        this.custNameTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.custNameTxt.Location = new System.Drawing.Point(795, 489);
        this.custNameTxt.Name = "custNameTxt";
        this.custNameTxt.ReadOnly = true;
        this.custNameTxt.Size = new System.Drawing.Size(139, 20);
        this.custNameTxt.TabIndex = 159;
        this.custNameTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // invItems
        // 
        this.invItems.AllowUserToAddRows = false;
        this.invItems.AllowUserToDeleteRows = false;
        this.invItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.invItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.invItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.itemID,
        this.qnty1,
        this.prc,
        this.RtrvQnty,
        this.adQty,
        this.repData,
        this.retrv,
        this.itmPrc,
        this.Return1,
        this.bsprc,
        this.adDsc,
        this.keepData,
        this.value1,
        this.isNew,
        this.isbrcde,
        this.btch,
        this.viewDetailsColumn,
        this.DetailsColumn});
        this.invItems.Location = new System.Drawing.Point(369, 353);
        this.invItems.Name = "invItems";
        this.invItems.ReadOnly = true;
        this.invItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.invItems.RowHeadersWidth = 5;
        this.invItems.RowTemplate.Height = 50;
        this.invItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.invItems.Size = new System.Drawing.Size(423, 238);
        this.invItems.TabIndex = 161;
        // 
        // itemID
        // 
        this.itemID.DataPropertyName = "mns0in";
        this.itemID.HeaderText = "مبنى السند";
        this.itemID.Name = "itemID";
        this.itemID.ReadOnly = true;
        this.itemID.Visible = false;
        // 
        // qnty1
        // 
        this.qnty1.DataPropertyName = "qnty";
        this.qnty1.HeaderText = "qnty";
        this.qnty1.Name = "qnty1";
        this.qnty1.ReadOnly = true;
        this.qnty1.Visible = false;
        // 
        // prc
        // 
        this.prc.DataPropertyName = "itmNa";
        this.prc.HeaderText = "المعدة";
        this.prc.MinimumWidth = 80;
        this.prc.Name = "prc";
        this.prc.ReadOnly = true;
        this.prc.Width = 200;
        // 
        // RtrvQnty
        // 
        this.RtrvQnty.DataPropertyName = "rtrvd";
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.RtrvQnty.DefaultCellStyle = dataGridViewCellStyle10;
        this.RtrvQnty.HeaderText = "المنصرف";
        this.RtrvQnty.Name = "RtrvQnty";
        this.RtrvQnty.ReadOnly = true;
        this.RtrvQnty.Width = 45;
        // 
        // adQty
        // 
        this.adQty.DataPropertyName = "return1";
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.adQty.DefaultCellStyle = dataGridViewCellStyle11;
        this.adQty.HeaderText = "المرتجع";
        this.adQty.Name = "adQty";
        this.adQty.ReadOnly = true;
        this.adQty.Width = 50;
        // 
        // repData
        // 
        this.repData.DataPropertyName = "itmPrc";
        dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.repData.DefaultCellStyle = dataGridViewCellStyle12;
        this.repData.HeaderText = "السعر";
        this.repData.Name = "repData";
        this.repData.ReadOnly = true;
        this.repData.Width = 45;
        // 
        // retrv
        // 
        this.retrv.DataPropertyName = "itmLt";
        this.retrv.HeaderText = "اللوت";
        this.retrv.Name = "retrv";
        this.retrv.ReadOnly = true;
        this.retrv.Visible = false;
        // 
        // itmPrc
        // 
        this.itmPrc.DataPropertyName = "itmTp";
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle13.Format = "#,0.##";
        this.itmPrc.DefaultCellStyle = dataGridViewCellStyle13;
        this.itmPrc.HeaderText = "مجموع المدفوع";
        this.itmPrc.Name = "itmPrc";
        this.itmPrc.ReadOnly = true;
        this.itmPrc.Width = 52;
        // 
        // Return1
        // 
        this.Return1.DataPropertyName = "Code";
        this.Return1.HeaderText = "كود الصنف";
        this.Return1.Name = "Return1";
        this.Return1.ReadOnly = true;
        this.Return1.Visible = false;
        // 
        // bsprc
        // 
        this.bsprc.DataPropertyName = "DicAftTx";
        this.bsprc.HeaderText = "مجموع المرتدات";
        this.bsprc.Name = "bsprc";
        this.bsprc.ReadOnly = true;
        this.bsprc.Visible = false;
        // 
        // adDsc
        // 
        this.adDsc.DataPropertyName = "valu1";
        this.adDsc.HeaderText = "القيمه";
        this.adDsc.Name = "adDsc";
        this.adDsc.ReadOnly = true;
        this.adDsc.Visible = false;
        // 
        // keepData
        // 
        this.keepData.DataPropertyName = "SalesVat";
        dataGridViewCellStyle14.Format = "#.#%";
        dataGridViewCellStyle14.NullValue = null;
        this.keepData.DefaultCellStyle = dataGridViewCellStyle14;
        this.keepData.HeaderText = "الضريبة";
        this.keepData.Name = "keepData";
        this.keepData.ReadOnly = true;
        this.keepData.Visible = false;
        // 
        // value1
        // 
        this.value1.DataPropertyName = "bsprc";
        this.value1.HeaderText = "قيمة الشراء";
        this.value1.Name = "value1";
        this.value1.ReadOnly = true;
        this.value1.Visible = false;
        // 
        // isNew
        // 
        this.isNew.HeaderText = "جديد";
        this.isNew.Name = "isNew";
        this.isNew.ReadOnly = true;
        this.isNew.Visible = false;
        // 
        // isbrcde
        // 
        this.isbrcde.HeaderText = "باركود";
        this.isbrcde.Name = "isbrcde";
        this.isbrcde.ReadOnly = true;
        this.isbrcde.Visible = false;
        // 
        // btch
        // 
        this.btch.DataPropertyName = "Btch";
        this.btch.HeaderText = "Btch";
        this.btch.Name = "btch";
        this.btch.ReadOnly = true;
        this.btch.Visible = false;
        // 
        // viewDetailsColumn
        // 
        this.viewDetailsColumn.HeaderText = "";
        this.viewDetailsColumn.Name = "viewDetailsColumn";
        this.viewDetailsColumn.ReadOnly = true;
        this.viewDetailsColumn.Text = "الغاء تفاصيل";
        this.viewDetailsColumn.UseColumnTextForButtonValue = true;
        this.viewDetailsColumn.Visible = false;
        this.viewDetailsColumn.Width = 65;
        // 
        // DetailsColumn
        // 
        this.DetailsColumn.HeaderText = "";
        this.DetailsColumn.Name = "DetailsColumn";
        this.DetailsColumn.ReadOnly = true;
        this.DetailsColumn.Text = "تفاصيل";
        this.DetailsColumn.UseColumnTextForButtonValue = true;
        this.DetailsColumn.Visible = false;
        this.DetailsColumn.Width = 40;
        // 
        // l_invItems
        // 
        this.l_invItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.l_invItems.AutoSize = true;
        this.l_invItems.BackColor = System.Drawing.Color.Transparent;
        this.l_invItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.l_invItems.Location = new System.Drawing.Point(142, 354);
        this.l_invItems.Name = "l_invItems";
        this.l_invItems.Size = new System.Drawing.Size(61, 13);
        this.l_invItems.TabIndex = 164;
        this.l_invItems.Text = "اصناف الفاتوره";
        // 
        // pay_type1
        // 
        this.pay_type1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.pay_type1.FormattingEnabled = true;
        this.pay_type1.Location = new System.Drawing.Point(29, 360);
        this.pay_type1.Name = "pay_type1";
        this.pay_type1.Size = new System.Drawing.Size(10, 21);
        this.pay_type1.TabIndex = 163;
        this.pay_type1.Visible = false;
        this.pay_type1.SelectedIndexChanged += new System.EventHandler(this.combo1_txt_Sel_Ind_Changed);
        // 
        // pay_type2
        // 
        this.pay_type2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.pay_type2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.pay_type2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.pay_type2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
        this.pay_type2.FormattingEnabled = true;
        this.pay_type2.Location = new System.Drawing.Point(22, 371);
        this.pay_type2.Name = "pay_type2";
        this.pay_type2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.pay_type2.Size = new System.Drawing.Size(181, 24);
        this.pay_type2.TabIndex = 162;
        this.pay_type2.SelectedIndexChanged += new System.EventHandler(this.combo2_txt_Sel_Ind_Changed);
        // 
        // showAllInv
        // 
        this.showAllInv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.showAllInv.AutoSize = true;
        this.showAllInv.BackColor = System.Drawing.Color.Transparent;
        this.showAllInv.Checked = true;
        this.showAllInv.CheckState = System.Windows.Forms.CheckState.Checked;
        this.showAllInv.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.showAllInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.showAllInv.Location = new System.Drawing.Point(773, 19);
        this.showAllInv.Name = "showAllInv";
        this.showAllInv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.showAllInv.Size = new System.Drawing.Size(103, 18);
        this.showAllInv.TabIndex = 165;
        this.showAllInv.Text = "كل الفواتير";
        this.showAllInv.UseVisualStyleBackColor = false;
        this.showAllInv.Click += new System.EventHandler(this.ShowNotPaid_CheckedChanged);
        // 
        // ShowNotPaid
        // 
        this.ShowNotPaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.ShowNotPaid.AutoSize = true;
        this.ShowNotPaid.BackColor = System.Drawing.Color.Transparent;
        this.ShowNotPaid.Checked = true;
        this.ShowNotPaid.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ShowNotPaid.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.ShowNotPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.ShowNotPaid.Location = new System.Drawing.Point(893, 19);
        this.ShowNotPaid.Name = "ShowNotPaid";
        this.ShowNotPaid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ShowNotPaid.Size = new System.Drawing.Size(93, 18);
        this.ShowNotPaid.TabIndex = 166;
        this.ShowNotPaid.Text = "الفواتير النقديه";
        this.ShowNotPaid.UseVisualStyleBackColor = false;
        this.ShowNotPaid.Click += new System.EventHandler(this.showAllInv_CheckedChanged);
        // 
        // search
        // 
        this.search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.search.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.search.Location = new System.Drawing.Point(21, 9);
        this.search.Name = "search";
        this.search.Size = new System.Drawing.Size(67, 28);
        this.search.TabIndex = 167;
        this.search.Text = "عرض";
        this.search.UseVisualStyleBackColor = true;
        this.search.Click += new System.EventHandler(this.search_inv_Click);
        // 
        // delete
        // 
        this.delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.delete.Location = new System.Drawing.Point(21, 460);
        this.delete.Name = "delete";
        this.delete.Size = new System.Drawing.Size(172, 49);
        this.delete.TabIndex = 169;
        this.delete.Text = "حذف فاتوره";
        this.delete.UseVisualStyleBackColor = true;
        this.delete.Click += new System.EventHandler(this.Delete_inv_Click);
        // 
        // searchPanel
        // 
        this.searchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.searchPanel.BackColor = System.Drawing.Color.Transparent;
        this.searchPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.searchPanel.Controls.Add(this.srchbn_f1);
        this.searchPanel.Controls.Add(this.itemcode);
        this.searchPanel.Location = new System.Drawing.Point(818, 514);
        this.searchPanel.Name = "searchPanel";
        this.searchPanel.Size = new System.Drawing.Size(155, 81);
        this.searchPanel.TabIndex = 174;
        // 
        // srchbn_f1
        // 
        this.srchbn_f1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.srchbn_f1.Location = new System.Drawing.Point(3, 39);
        this.srchbn_f1.Name = "srchbn_f1";
        this.srchbn_f1.Size = new System.Drawing.Size(144, 38);
        this.srchbn_f1.TabIndex = 172;
        this.srchbn_f1.Text = "بحث ";
        this.srchbn_f1.UseVisualStyleBackColor = true;
        this.srchbn_f1.Click += new System.EventHandler(this.TextBox_search_item_TxtChngd);
        // 
        // itemcode
        // 
        this.itemcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
        this.itemcode.Location = new System.Drawing.Point(3, 7);
        this.itemcode.Name = "itemcode";
        this.itemcode.Size = new System.Drawing.Size(144, 27);
        this.itemcode.TabIndex = 171;
        this.itemcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip1.SetToolTip(this.itemcode, "ادخل رقم الفاتوره");
        this.itemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.noNumberAllow);
        // 
        // itemname
        // 
        this.itemname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.itemname.AutoSize = true;
        this.itemname.BackColor = System.Drawing.Color.Transparent;
        this.itemname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemname.Location = new System.Drawing.Point(934, 409);
        this.itemname.Name = "itemname";
        this.itemname.Size = new System.Drawing.Size(58, 13);
        this.itemname.TabIndex = 179;
        this.itemname.Text = "اسم المعده";
        // 
        // itemname1
        // 
        this.itemname1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.itemname1.Location = new System.Drawing.Point(795, 406);
        this.itemname1.Name = "itemname1";
        this.itemname1.ReadOnly = true;
        this.itemname1.Size = new System.Drawing.Size(139, 20);
        this.itemname1.TabIndex = 178;
        this.itemname1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // itememId
        // 
        this.itememId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.itememId.AutoSize = true;
        this.itememId.BackColor = System.Drawing.Color.Transparent;
        this.itememId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itememId.Location = new System.Drawing.Point(934, 382);
        this.itememId.Name = "itememId";
        this.itememId.Size = new System.Drawing.Size(80, 13);
        this.itememId.TabIndex = 177;
        this.itememId.Text = "رقم الفاتوره";
        // 
        // toolTip1
        // 
        this.toolTip1.AutoPopDelay = 3000;
        this.toolTip1.InitialDelay = 200;
        this.toolTip1.IsBalloon = true;
        this.toolTip1.ReshowDelay = 100;
        // 
        // saveTime
        // 
        this.saveTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.saveTime.AutoSize = true;
        this.saveTime.BackColor = System.Drawing.Color.Transparent;
        this.saveTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.saveTime.Location = new System.Drawing.Point(850, 382);
        this.saveTime.Name = "saveTime";
        this.saveTime.Size = new System.Drawing.Size(19, 13);
        this.saveTime.TabIndex = 180;
        this.saveTime.Text = "عدد";
        this.saveTime.Visible = false;
        // 
        // rowColTimer
        // 
        this.rowColTimer.Enabled = true;
        this.rowColTimer.Interval = 1000;
        this.rowColTimer.Tick += new System.EventHandler(this.timer2_Tick_View);
        // 
        // label8
        // 
        this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label8.AutoSize = true;
        this.label8.BackColor = System.Drawing.Color.Transparent;
        this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label8.Location = new System.Drawing.Point(311, 511);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(48, 13);
        this.label8.TabIndex = 183;
        this.label8.Text = "الملاحظات";
        // 
        // notes
        // 
        this.notes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.notes.Location = new System.Drawing.Point(108, 527);
        this.notes.MaxLength = 255;
        this.notes.Multiline = true;
        this.notes.Name = "notes";
        this.notes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.notes.Size = new System.Drawing.Size(251, 69);
        this.notes.TabIndex = 182;
        this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // panel2
        // 
        this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.panel2.BackColor = System.Drawing.Color.Transparent;
        this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel2.Controls.Add(this.label12);
        this.panel2.Controls.Add(this.invInItems);
        this.panel2.Controls.Add(this.shfttxt);
        this.panel2.Controls.Add(this.label13);
        this.panel2.Controls.Add(this.invItemsToBeSaled);
        this.panel2.Controls.Add(this.label14);
        this.panel2.Controls.Add(this.itemsToReturn);
        this.panel2.Controls.Add(this.label10);
        this.panel2.Controls.Add(this.itemsToReturn1);
        this.panel2.Controls.Add(this.label9);
        this.panel2.Controls.Add(this.finalInvPrec);
        this.panel2.Controls.Add(this.label16);
        this.panel2.Location = new System.Drawing.Point(203, 354);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(164, 156);
        this.panel2.TabIndex = 181;
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label12.Location = new System.Drawing.Point(111, 7);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(36, 13);
        this.label12.TabIndex = 88;
        this.label12.Text = "الكمية";
        // 
        // invInItems
        // 
        this.invInItems.Location = new System.Drawing.Point(4, 4);
        this.invInItems.Name = "invInItems";
        this.invInItems.ReadOnly = true;
        this.invInItems.Size = new System.Drawing.Size(86, 20);
        this.invInItems.TabIndex = 87;
        this.invInItems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // shfttxt
        // 
        this.shfttxt.Location = new System.Drawing.Point(4, 30);
        this.shfttxt.Name = "shfttxt";
        this.shfttxt.ReadOnly = true;
        this.shfttxt.Size = new System.Drawing.Size(86, 20);
        this.shfttxt.TabIndex = 85;
        this.shfttxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label13.Location = new System.Drawing.Point(111, 105);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(33, 13);
        this.label13.TabIndex = 84;
        this.label13.Text = "المرتد";
        // 
        // invItemsToBeSaled
        // 
        this.invItemsToBeSaled.Location = new System.Drawing.Point(4, 105);
        this.invItemsToBeSaled.Name = "invItemsToBeSaled";
        this.invItemsToBeSaled.ReadOnly = true;
        this.invItemsToBeSaled.Size = new System.Drawing.Size(84, 20);
        this.invItemsToBeSaled.TabIndex = 80;
        this.invItemsToBeSaled.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label14.Location = new System.Drawing.Point(111, 81);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(31, 13);
        this.label14.TabIndex = 72;
        this.label14.Text = "المرد";
        // 
        // itemsToReturn
        // 
        this.itemsToReturn.Location = new System.Drawing.Point(4, 79);
        this.itemsToReturn.Name = "itemsToReturn";
        this.itemsToReturn.ReadOnly = true;
        this.itemsToReturn.Size = new System.Drawing.Size(84, 20);
        this.itemsToReturn.TabIndex = 1;
        this.itemsToReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label10.Location = new System.Drawing.Point(90, 134);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(70, 13);
        this.label10.TabIndex = 70;
        this.label10.Text = "الاجمالى بعد ر";
        // 
        // itemsToReturn1
        // 
        this.itemsToReturn1.Location = new System.Drawing.Point(4, 131);
        this.itemsToReturn1.Name = "itemsToReturn1";
        this.itemsToReturn1.ReadOnly = true;
        this.itemsToReturn1.Size = new System.Drawing.Size(83, 20);
        this.itemsToReturn1.TabIndex = 4;
        this.itemsToReturn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label9.Location = new System.Drawing.Point(96, 59);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(48, 13);
        this.label9.TabIndex = 65;
        this.label9.Text = "المبلغ قبل";
        // 
        // finalInvPrec
        // 
        this.finalInvPrec.Location = new System.Drawing.Point(4, 54);
        this.finalInvPrec.Name = "finalInvPrec";
        this.finalInvPrec.ReadOnly = true;
        this.finalInvPrec.Size = new System.Drawing.Size(86, 20);
        this.finalInvPrec.TabIndex = 0;
        this.finalInvPrec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label16.Location = new System.Drawing.Point(89, 33);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(75, 13);
        this.label16.TabIndex = 86;
        this.label16.Text = "المبلغ المخزن";
        // 
        // MainForm18
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1020, 605);
        this.Controls.Add(this.label8);
        this.Controls.Add(this.notes);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.saveTime);
        this.Controls.Add(this.itemname);
        this.Controls.Add(this.itemname1);
        this.Controls.Add(this.itememId);
        this.Controls.Add(this.searchPanel);
        this.Controls.Add(this.delete);
        this.Controls.Add(this.search);
        this.Controls.Add(this.ShowNotPaid);
        this.Controls.Add(this.showAllInv);
        this.Controls.Add(this.l_invItems);
        this.Controls.Add(this.pay_type1);
        this.Controls.Add(this.pay_type2);
        this.Controls.Add(this.invItems);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.custNameTxt);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.preDueTxt);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.cstomPlan);
        this.Controls.Add(this.sell);
        this.Controls.Add(this.invTxt);
        this.Controls.Add(this.itemcounter);
        this.Controls.Add(this.pujsSep);
        this.Controls.Add(this.saveCounter);
        this.Controls.Add(this.itemList);
        this.Controls.Add(this.linla);
        this.KeyPreview = true;
        this.Name = "MainForm18";
        this.Text = "حذف فاتوره";
        this.Activated += new System.EventHandler(this.ActivateListView_fill);
        this.Load += new System.EventHandler(this.F_DorberelPro_Inv_Screen_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.pujsPayment_invoice_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.delete_Inv_key_down);
        this.Leave += new System.EventHandler(this.DeActivateListView_fill);
        this.Resize += new System.EventHandler(this.F_DorberelPro_Sales_Screen_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.itemList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.invItems)).EndInit();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
