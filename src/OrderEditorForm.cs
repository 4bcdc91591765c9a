/*
 * Lists records for one branch, shows the chosen record's lines and header, and moves that record
 * to another store after several checks. The constructor fills two parallel branch combos and
 * applies column visibility rules. The Show button calls LoadRecords, which binds the record list
 * and clears the details. Entering a row in the record list calls LoadRecord, which fills the line
 * grid, the header boxes and the store choices, and sets currentRecordId, which Transfer and Print
 * both need to be non-zero. Transfer re-reads the record, compares a value with the one kept when
 * it was loaded, checks stock through GetGroupedItems and HasEnoughStock, then saves and reloads
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Security;
using System.Drawing;

public sealed class OrderEditorForm : System.Windows.Forms.Form
{
    #region " Windows Form Designer generated code "

    public OrderEditorForm()
    {

        // This call is required by the Windows Form Designer.
        InitializeComponent();

        // Add any initialization after the InitializeComponent() call
        ItemRecord2[] branches;
        // Names and ids are added in the same order, so index i in branchNameCombo and
        // branchIdCombo always refers to the same branch; the two SelectedIndexChanged handlers
        // rely on this pairing.
        ItemRepository2 repository = new ItemRepository2();
        branches = repository.GetAllItems();
        foreach (ItemRecord2 branch in branches)
        {
            this.branchNameCombo.Items.Add(branch.Name);
            this.branchIdCombo.Items.Add(branch.Id);
        }
        // With Orientation 0 the branch picker is hidden and the first branch is used, which needs
        // at least one branch.
        if ((ConfigLoader.Options.Orientation == 0))
        {
            this.branchNameCombo.Visible = false;
            this.branchLabel.Visible = false;
            // Setting the index raises BranchNameCombo_SelectedIndexChanged, which moves
            // branchIdCombo to index 0, so LoadRecords later parses the first branch's id.
            this.branchNameCombo.SelectedIndex = 0;
        }
        else
        {
            // The hidden id combo gets the current level as its text, and LoadRecords parses that
            // text as the branch id.
            branchIdCombo.Text = Conversions.ToString(EntryRepository.GetCurrentLevel());
        }
        // Runs after InitializeComponent because it indexes itemsGrid columns by name, and those
        // columns exist only once the designer code has added them.
        ApplyPermissions();
    }
    private void ApplyPermissions()
    {
        if ((RuntimeFlags.IsBasicLevel()))
        {
            // IsBasicLevel hides the column whose Name is this key.
            itemsGrid.Columns[ResourceStrings.Lookup(507016737)].Visible = false;
        }
        if ((RuntimeFlags.IsNotLocked()))
        {
            // This key is also descriptionColumn's Name in InitializeComponent, so IsNotLocked
            // hides the description column.
            itemsGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }
        // This key is the unit column's Name. When online, that column keeps its place but takes
        // RuntimeFlags.hit as its header.
        if ((RuntimeFlags.IsOffline()))
        {
            itemsGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            itemsGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
        }

        // This retitles the same description column; if the IsNotLocked branch already hid it, the
        // new header never shows.
        if (ConfigLoader.Options.ShowWebsite)
            descriptionColumn.HeaderText = RuntimeFlags.ErrorText;
    }


    /// <summary>
    /// Fills the whole client area with a vertical gradient. The brush runs from the bottom edge (y
    /// = ClientSize.Height) up to y = 0, so blend position 0 is the bottom and 1 is the top.
    /// </summary>
    private void OrderEditorForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            float position = 0f;
            int initialStep = 0;
            float step = initialStep;

            System.Drawing.Drawing2D.LinearGradientBrush objBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
            cb.Colors = new Color[] { RuntimeFlags.DangerBackColor, RuntimeFlags.DangerBorderColor, RuntimeFlags.DangerForeColor };
            // The middle stop uses position, which is 0 here, so the first two colours both sit at
            // the bottom edge.
            cb.Positions = new float[] { 0, position, 1 };
            objBrush.InterpolationColors = cb;
            e.Graphics.FillRectangle(objBrush, this.ClientRectangle);
            objBrush.Dispose();

            // position and step are locals, so this update is lost when the handler returns and
            // every paint starts again from 0.
            position += step;
            if (position > 1 || position < 0)
                step = -step;
        }
        catch (Exception)
        {
        }
    }

    private void OrderEditorForm_Resize(object sender, System.EventArgs e)
    {
        // Centres headerPanel horizontally with integer division, e.g. Width 1123 and panel width
        // 446 give (1123 - 446) / 2 = 338.
        this.headerPanel.Left = (Int32)((this.Width - this.headerPanel.Width) / 2);
        // Forces a repaint so the gradient is redrawn across the new client size.
        this.Invalidate();        
    }
    private void OrderEditorForm_Load(object sender, System.EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        // With HidePrices set, both money columns are hidden; LoadRecord still fills their cells.
        if (AppState.Settings.HidePrices)
        {
            unitPriceColumn.Visible = false;
            totalColumn.Visible = false;
        }
    }
    private void LoadRecords()
    {
        Int32 branchId;
        // Throws a FormatException if the hidden id combo's text is empty or not a number.
        branchId = int.Parse(this.branchIdCombo.Text);
        ReportDataAccess2 dataAccess = new ReportDataAccess2();
        // Only the first table of the returned set is bound. Its record-id column's
        // DataPropertyName is the key that RecordsGrid_CellEnter reads back.
        this.recordsGrid.DataSource = dataAccess.LoadRows(branchId).Tables[0];
        // Runs after rebinding, so the details pane and currentRecordId start empty for the new
        // list.
        ClearDetails();
    }
    private void ClearDetails()
    {
        this.itemsGrid.Rows.Clear();
        this.sourceBranchTextBox.ResetText();
        this.sourceStoreTextBox.ResetText();
        this.destinationBranchTextBox.ResetText();
        this.destinationStoreTextBox.ResetText();
        this.newStoreNameCombo.Items.Clear();
        this.newStoreIdCombo.Items.Clear();
        this.destinationStoreIdTextBox.ResetText();
        this.statusTextBox.ResetText();
        this.receiptIdTextBox.ResetText();
        this.dateTextBox.ResetText();
        this.memoTextBox.ResetText();
        // Setting 0 marks that no record is loaded, which makes the Transfer and Print buttons do
        // nothing.
        this.currentRecordId = 0;
    }

    private void RecordsGrid_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        // Row or column index -1 means a header cell, which has no record id. The
        // non-short-circuit & evaluates both tests, which is harmless here.
        if ((e.ColumnIndex != -1 & !(e.RowIndex == -1)))
        {
            Int32 invId = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507008801)].Value.ToString());
            LoadRecord(invId);
        }
    }
    private void LoadRecord(Int32 invoiceId)
    {
        // currentRecordId is set before the existence check, so it keeps this id even when the
        // record is missing and only the message is shown.
        this.currentRecordId = invoiceId;
        ReportDataAccess2 dataAccess = new ReportDataAccess2();
        ScheduleHeader invInfo;
        if ((dataAccess.HasRecords(invoiceId)))
        {
            ScheduleDetail[] items;
            items = dataAccess.LoadHeaderAndDetails(invoiceId, out invInfo);
            // The hidden versionTextBox keeps this value from load time; TransferButton_Click
            // compares it with a fresh read to detect a change made in between.
            versionTextBox.Text = Conversions.ToString(dataAccess.GetIntValue(invoiceId));
            itemsGrid.Rows.Clear();
            ItemRepository2 branchRepository = new ItemRepository2();
            AccountLookup accountLookup = new AccountLookup();
            Int32 branchId;
            foreach (ScheduleDetail item in items)
            {
                // The new row's index equals the count before Add, because itemsGrid does not
                // allow user-added rows, so there is no extra placeholder row at the end.
                Int32 rowIndex = itemsGrid.Rows.Count;
                itemsGrid.Rows.Add();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017098)].Value = Convert.ToString(item.LineId);
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017153)].Value = Convert.ToString(item.ItemId);
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017214)].Value = Conversions.ToString(item.Barcode);
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017185)].Value = Conversions.ToString(item.Description);
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017170)].Value = Convert.ToString(item.Quantity);
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507018656)].Value = Convert.ToString(item.UnitPrice);
                // The line total is price times quantity, rounded to 2 places, e.g. 3.333 × 3 =
                // 9.999, shown as 10.
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016767)].Value = System.Math.Round(item.UnitPrice * item.Quantity, 2).ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016811)].Value = item.IsFree;
                // The unit cell is filled only for free lines; GetGroupedItems and HasEnoughStock
                // depend on it being empty otherwise.
                if ((item.IsFree))
                    itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016830)].Value = Conversions.ToString(item.Unit);
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017145)].Value = Convert.ToString(item.TaxId);
            }
            this.dateTextBox.Text = invInfo.ReceiptDate.ToShortDateString();
            this.memoTextBox.Text = invInfo.Memo;
            this.receiptIdTextBox.Text = Conversions.ToString(invInfo.ReceiptId);
            // invInfo.Count is used as the source account id, and that account's AccountType is
            // used as its branch id.
            branchId = accountLookup.GetById(invInfo.Count).AccountType;
            sourceBranchTextBox.Text = branchRepository.GetById(branchId).Name.ToString();
            sourceStoreTextBox.Text = accountLookup.GetById(invInfo.Count).AccountName.ToString();
            // Passes the source branch, the source account id and the destination account id
            // (Terms); LoadStores leaves out the destination from the choices.
            LoadStores(branchId, invInfo.Count, invInfo.Terms);
            destinationBranchTextBox.Text = branchRepository.GetById(accountLookup.GetById(invInfo.Terms).AccountType).Name.ToString();
            // The hidden destinationStoreIdTextBox holds the destination account id, which
            // TransferButton_Click parses as the 'to' argument.
            destinationStoreIdTextBox.Text = Conversions.ToString(invInfo.Terms);
            destinationStoreTextBox.Text = accountLookup.GetById(invInfo.Terms).AccountName.ToString();
            if ((invInfo.IsVoided))
                statusTextBox.Text = ResourceStrings.Lookup(507137406);
            else
                statusTextBox.Text = ResourceStrings.Lookup(507137459);
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507008957));
        }
    }

    /// <summary>
    /// Every check below must pass before SaveLinkedEntries runs: a store is chosen, the user
    /// confirms, the record still exists, GetStatus is false, the version matches, and the stock
    /// check passes.
    /// </summary>
    private void TransferButton_Click(object sender, System.EventArgs e)
    {
        if ((currentRecordId != 0))
        {
            if (newStoreNameCombo.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507137498));
            }
            else
            {
                DialogResult msg;
                msg = MessageBox.Show(ResourceStrings.Lookup(507137513) + newStoreNameCombo.Text, ResourceStrings.Lookup(507137090), MessageBoxButtons.YesNo);
                if ((msg == DialogResult.Yes))
                {
                    ReportDataAccess2 dataAccess = new ReportDataAccess2();
                    if (dataAccess.HasRecords(currentRecordId))
                    {
                        if ((!dataAccess.GetStatus(currentRecordId)))
                        {
                            // A mismatch means the record changed after it was loaded, so the list
                            // is reloaded and the method returns early to skip the second reload
                            // at the end.
                            if ((versionTextBox.Text == Conversions.ToString(dataAccess.GetIntValue(currentRecordId))))
                            {
                                // A false result has already shown a message naming the short
                                // barcode; nothing is saved, but the list is still reloaded below.
                                if ((HasEnoughStock()))
                                {
                                    string notes = string.Empty;
                                    // The branch segments appear only when their text boxes are
                                    // visible; the store segments are always added.
                                    if ((destinationBranchTextBox.Visible))
                                        notes = notes + destinationBranchLabel.Text + ResourceStrings.Lookup(507008502) + destinationBranchTextBox.Text;
                                    notes = notes + ResourceStrings.Lookup(507008502) + destinationStoreLabel.Text + ResourceStrings.Lookup(507008502) + destinationStoreTextBox.Text;
                                    notes = notes + ResourceStrings.Lookup(507008510);
                                    if ((sourceBranchTextBox.Visible))
                                        notes = notes + sourceBranchLabel.Text + ResourceStrings.Lookup(507008502) + sourceBranchTextBox.Text;
                                    // Unlike the print notes, the source-store part uses the newly
                                    // chosen store name rather than the loaded source store.
                                    notes = notes + ResourceStrings.Lookup(507008502) + sourceStoreLabel.Text + ResourceStrings.Lookup(507008502) + newStoreNameCombo.Text;
                                    Int32 from = 0;
                                    // TryParse leaves from as 0 if the hidden id combo has no
                                    // number; the same holds for to below.
                                    int.TryParse(newStoreIdCombo.Text, out from);
                                    Int32 to = 0;
                                    int.TryParse(destinationStoreIdTextBox.Text, out to);
                                    Cursor = Cursors.WaitCursor;
                                    // The branches are compared by displayed name, so averages are
                                    // recalculated only when the source and destination branch
                                    // names differ.
                                    if ((sourceBranchTextBox.Text != destinationBranchTextBox.Text))
                                    {
                                        dataAccess.RecalculateAverages(currentRecordId, from);
                                    }
                                    dataAccess.SaveLinkedEntries(currentRecordId, from, to, notes);
                                    Cursor = Cursors.Default;
                                }
                            }
                            else
                            {
                                MessageBox.Show(ResourceStrings.Lookup(507008413));
                                LoadRecords();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show(ResourceStrings.Lookup(507137173));
                        }
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507008290));
                    }
                    // Reloading clears the details and currentRecordId, so another action needs a
                    // fresh row selection.
                    LoadRecords();
                }
            }
        }
    }

    private void BranchNameCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // The two branch handlers mirror each other's index. This works because both lists were
        // filled in the same order.
        branchIdCombo.SelectedIndex = branchNameCombo.SelectedIndex;
    }
    private void BranchIdCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        branchNameCombo.SelectedIndex = branchIdCombo.SelectedIndex;
    }
    private void ShowButton_Click(object sender, System.EventArgs e)
    {
        LoadRecords();
    }
    /// <summary>
    /// Fills the store choices only when the current level equals the source branch; otherwise both
    /// combos stay empty and Transfer asks for a selection.
    /// </summary>
    private void LoadStores(Int32 fromBranch, Int32 toBranch, Int32 transferId)
    {
        newStoreNameCombo.Items.Clear();
        newStoreIdCombo.Items.Clear();
        if ((EntryRepository.GetCurrentLevel() == fromBranch))
        {
            AccountLookup accountLookup = new AccountLookup();
            CatalogItem[] stores;
            stores = accountLookup.GetByParent(fromBranch);
            foreach (CatalogItem store in stores)
            {
                // The destination account (transferId) is skipped, so it cannot be chosen.
                if ((!(store.AccountId == transferId)))
                {
                    newStoreNameCombo.Items.Add(store.AccountName);
                    newStoreIdCombo.Items.Add(store.AccountId);
                }
            }
            // Puts the source account id in the hidden id combo's text before any store is chosen.
            this.newStoreIdCombo.Text = toBranch.ToString();
        }
    }
    private void NewStoreNameCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Keeps the hidden id combo on the same index as the visible name combo, so its text is
        // the chosen store's id.
        newStoreIdCombo.SelectedIndex = newStoreNameCombo.SelectedIndex;
    }
    private void NewStoreIdCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        newStoreNameCombo.SelectedIndex = newStoreIdCombo.SelectedIndex;
    }

    private void PrintButton_Click(object sender, System.EventArgs e)
    {
        if ((currentRecordId != 0))
        {
            ReportDataAccess2 dataAccess = new ReportDataAccess2();
            string reportNotes = string.Empty;
            if ((destinationBranchTextBox.Visible))
                reportNotes = reportNotes + destinationBranchLabel.Text + ResourceStrings.Lookup(507008502) + destinationBranchTextBox.Text;
            reportNotes = reportNotes + ResourceStrings.Lookup(507008502) + destinationStoreLabel.Text + ResourceStrings.Lookup(507008502) + destinationStoreTextBox.Text;
            reportNotes = reportNotes + ResourceStrings.Lookup(507008510);
            if ((sourceBranchTextBox.Visible))
                reportNotes = reportNotes + sourceBranchLabel.Text + ResourceStrings.Lookup(507008502) + sourceBranchTextBox.Text;
            // For printing, the source-store part uses the store loaded with the record.
            reportNotes = reportNotes + ResourceStrings.Lookup(507008502) + sourceStoreLabel.Text + ResourceStrings.Lookup(507008502) + sourceStoreTextBox.Text;
            dataAccess.ShowReport(currentRecordId, reportNotes);
        }
    }

    private void TitleLabel_Click(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Returns true without any lookup when negative stock is allowed. Otherwise each grouped entry
    /// is compared with the quantity reported for the store id in newStoreIdCombo. The
    /// first shortfall shows that entry's barcode and stops the check.
    /// </summary>
    private bool HasEnoughStock()
    {
        // Option01 set means the stock check is skipped entirely.
        if (AppState.Settings.Option01)
            return true;
        ScheduleDetail[] pItems;
        pItems = this.GetGroupedItems();
        PriceCalculator calculator = new PriceCalculator();
        Int32 tID;
        // If the hidden id combo is empty or holds no number, tID stays 0.
        int.TryParse(newStoreIdCombo.Text, out tID);
        foreach (ScheduleDetail pItem in pItems)
        {
            Int32 store;
            Double qtyLeft;
            // Unit is filled only for free groups, so non-free lines pass the default value here.
            store = calculator.GetLinkedKey(pItem.LineId, pItem.Unit);
            // With ShowEmail the lookup also takes the item id, matching how GetGroupedItems
            // kept items apart.
            if (!ConfigLoader.Options.ShowEmail)
                qtyLeft = calculator.GetWeightedRate(pItem.LineId, tID, store);
            else
                qtyLeft = calculator.GetWeightedRateWithDepth(pItem.LineId, tID, store, pItem.ItemId);
            // The grouped quantity is already scaled by GetAmount. For example, 2 rows of 12 give
            // 24, and a qtyLeft of 20 fails.
            if ((qtyLeft < pItem.Quantity))
            {
                MessageBox.Show(ResourceStrings.Lookup(507137226) + pItem.Barcode + ResourceStrings.Lookup(507015772));
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Merges the itemsGrid rows into groups and returns one ScheduleDetail per group. Each group's
    /// quantity is the sum, over its rows, of GetAmount(item id) times the row's quantity. An empty
    /// grid returns an empty array.
    /// </summary>
    private ScheduleDetail[] GetGroupedItems()
    {
        Int32 rCount = itemsGrid.RowCount;
        ScheduleDetail[] returnItems = new ScheduleDetail[0];
        RecordRepository recordRepository = new RecordRepository();
        for (Int32 i = 0; i < rCount; i++)
        {
            Int32 ub = returnItems.Length;
            // itemFound stays true when no existing group took this row; in that case a new group
            // is added below.
            Boolean itemFound = true;
            for (Int32 x = 0; x < ub; x++)
            {
                // If a row matches more than one existing group, its quantity is added to each of
                // them.
                if ((returnItems[x].LineId == int.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString())))
                {
                    if (((!(ConfigLoader.Options.ShowEmail)) || ((ConfigLoader.Options.ShowEmail) && ((returnItems[x].ItemId.ToString() == itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())))))
                    {
                        // Rows with the same line id (and the same item id when ShowEmail is
                        // on) merge unless either side is flagged free. If either is free, they
                        // merge only when their unit text matches, because Unit is filled only for
                        // free rows.
                        if ((!(returnItems[x].IsFree || (bool)itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016811)].Value) || (returnItems[x].Unit == Convert.ToString(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value))))
                        {
                            // Example: GetAmount returns 12 for the item and the quantity cell
                            // holds 2, so 24 is added to the group.
                            returnItems[x].Quantity = returnItems[x].Quantity + recordRepository.GetAmount(int.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())) * double.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
                            itemFound = false;
                        }
                    }
                }
            }
            if ((itemFound))
            {
                // The array grows by one default element, whose fields are then filled in place.
                Array.Resize(ref returnItems, ub + 1);
                returnItems[ub].LineId = int.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString());
                returnItems[ub].Barcode = itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
                returnItems[ub].ItemId = int.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
                returnItems[ub].Quantity = recordRepository.GetAmount(int.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())) * double.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
                // The (bool) cast relies on LoadRecord having set the free-flag cell on every row.
                returnItems[ub].IsFree = (bool)itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016811)].Value;
                if ((returnItems[ub].IsFree))
                    returnItems[ub].Unit = itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
            }
        }
        return returnItems;
    }           
    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        // Disposes the designer's components only on an explicit Dispose call, not when called
        // from a finalizer.
        if ((disposing))
        {
            if (!(this.components == null))
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Read-only list of records for the chosen branch; entering one of its cells loads that
    /// record's details.
    /// </summary>
    private System.Windows.Forms.DataGridView recordsGrid;
    private System.Windows.Forms.ToolStripPanel toolStripPanel1;
    private System.Windows.Forms.ToolStripPanel toolStripPanel2;
    private System.Windows.Forms.ToolStripPanel toolStripPanel3;
    private System.Windows.Forms.ToolStripPanel toolStripPanel4;
    private System.Windows.Forms.ToolStripContentPanel contentPanel;
    /// <summary>
    /// Line grid. Its column Names come from the same lookup keys that LoadRecord, ApplyPermissions
    /// and GetGroupedItems use to index cells, so a key changed in InitializeComponent must also be
    /// changed in those methods.
    /// </summary>
    private System.Windows.Forms.DataGridView itemsGrid;
    private System.Windows.Forms.DataGridViewTextBoxColumn recordIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn recordDateColumn;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.DataGridViewTextBoxColumn lineIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn barcodeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn unitPriceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn unitColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn taxIdColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn isFreeColumn;
    /// <summary>
    /// Hidden combo, index-paired with branchNameCombo; its text is parsed as the branch id in
    /// LoadRecords.
    /// </summary>
    private System.Windows.Forms.ComboBox branchIdCombo;
    private System.Windows.Forms.Label branchLabel;
    private System.Windows.Forms.ComboBox branchNameCombo;
    private System.Windows.Forms.TextBox dateTextBox;
    private System.Windows.Forms.Label dateLabel;
    private System.Windows.Forms.TextBox memoTextBox;
    private System.Windows.Forms.Label memoLabel;
    private System.Windows.Forms.Label receiptIdLabel;
    private System.Windows.Forms.TextBox receiptIdTextBox;
    private System.Windows.Forms.Button transferButton;
    private System.Windows.Forms.TextBox destinationBranchTextBox;
    private System.Windows.Forms.TextBox destinationStoreTextBox;
    private System.Windows.Forms.Label destinationStoreLabel;
    private System.Windows.Forms.TextBox sourceBranchTextBox;
    private System.Windows.Forms.Label destinationBranchLabel;
    private System.Windows.Forms.TextBox sourceStoreTextBox;
    private System.Windows.Forms.Label sourceBranchLabel;
    private System.Windows.Forms.Label sourceStoreLabel;
    private System.Windows.Forms.TextBox statusTextBox;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.Panel detailsPanel;
    private System.Windows.Forms.Button showButton;
    private System.Windows.Forms.Label newStoreLabel;
    /// <summary>
    /// Hidden combo, index-paired with newStoreNameCombo; its text gives the source store id for
    /// Transfer and the store id for the stock check.
    /// </summary>
    private System.Windows.Forms.ComboBox newStoreIdCombo;
    private System.Windows.Forms.ComboBox newStoreNameCombo;
    private System.Windows.Forms.Button printButton;
    /// <summary>
    /// Hidden box holding the destination account id set by LoadRecord.
    /// </summary>
    private System.Windows.Forms.TextBox destinationStoreIdTextBox;
    /// <summary>
    /// Hidden box holding the value read when the record was loaded, used by Transfer to detect a
    /// concurrent change.
    /// </summary>
    private System.Windows.Forms.TextBox versionTextBox;
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.Label listLabel;
    /// <summary>
    /// Id of the record in the details pane, or 0 when none is loaded; set by LoadRecord and reset
    /// by ClearDetails.
    /// </summary>
    private int currentRecordId = 0;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.
    //Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle unitCellStyle = new System.Windows.Forms.DataGridViewCellStyle();

        toolStripPanel1 = new System.Windows.Forms.ToolStripPanel();
        toolStripPanel2 = new System.Windows.Forms.ToolStripPanel();
        toolStripPanel3 = new System.Windows.Forms.ToolStripPanel();
        toolStripPanel4 = new System.Windows.Forms.ToolStripPanel();
        contentPanel = new System.Windows.Forms.ToolStripContentPanel();
        recordsGrid = new System.Windows.Forms.DataGridView();
        recordIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        recordDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        itemsGrid = new System.Windows.Forms.DataGridView();
        lineIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        itemIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        barcodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        unitPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        taxIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        isFreeColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        titleLabel = new System.Windows.Forms.Label();
        branchIdCombo = new System.Windows.Forms.ComboBox();
        branchLabel = new System.Windows.Forms.Label();
        branchNameCombo = new System.Windows.Forms.ComboBox();
        dateTextBox = new System.Windows.Forms.TextBox();
        dateLabel = new System.Windows.Forms.Label();
        memoTextBox = new System.Windows.Forms.TextBox();
        memoLabel = new System.Windows.Forms.Label();
        receiptIdLabel = new System.Windows.Forms.Label();
        receiptIdTextBox = new System.Windows.Forms.TextBox();
        transferButton = new System.Windows.Forms.Button();
        destinationBranchTextBox = new System.Windows.Forms.TextBox();
        destinationStoreTextBox = new System.Windows.Forms.TextBox();
        destinationStoreLabel = new System.Windows.Forms.Label();
        sourceBranchTextBox = new System.Windows.Forms.TextBox();
        destinationBranchLabel = new System.Windows.Forms.Label();
        sourceStoreTextBox = new System.Windows.Forms.TextBox();
        sourceBranchLabel = new System.Windows.Forms.Label();
        sourceStoreLabel = new System.Windows.Forms.Label();
        statusTextBox = new System.Windows.Forms.TextBox();
        statusLabel = new System.Windows.Forms.Label();
        detailsPanel = new System.Windows.Forms.Panel();
        versionTextBox = new System.Windows.Forms.TextBox();
        destinationStoreIdTextBox = new System.Windows.Forms.TextBox();
        printButton = new System.Windows.Forms.Button();
        newStoreLabel = new System.Windows.Forms.Label();
        newStoreIdCombo = new System.Windows.Forms.ComboBox();
        newStoreNameCombo = new System.Windows.Forms.ComboBox();
        showButton = new System.Windows.Forms.Button();
        headerPanel = new System.Windows.Forms.Panel();
        listLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)recordsGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemsGrid).BeginInit();
        detailsPanel.SuspendLayout();
        headerPanel.SuspendLayout();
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
        // contentPanel
        // 
        this.contentPanel.Size = new System.Drawing.Size(150, 150);
        // 
        // recordsGrid
        // 
        this.recordsGrid.AllowUserToAddRows = false;
        this.recordsGrid.AllowUserToDeleteRows = false;
        this.recordsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.recordsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.recordIdColumn,
            this.recordDateColumn});
        this.recordsGrid.Location = new System.Drawing.Point(871, 104);
        this.recordsGrid.Name = ResourceStrings.Lookup(507008185);
        this.recordsGrid.ReadOnly = true;
        this.recordsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.recordsGrid.RowHeadersWidth = 5;
        this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.recordsGrid.Size = new System.Drawing.Size(221, 437);
        this.recordsGrid.TabIndex = 105;
        this.recordsGrid.CellEnter += RecordsGrid_CellEnter;
        // 
        // recordIdColumn
        // 
        this.recordIdColumn.DataPropertyName = ResourceStrings.Lookup(507008801);
        this.recordIdColumn.HeaderText = ResourceStrings.Lookup(507007117);
        this.recordIdColumn.Name = ResourceStrings.Lookup(507008801);
        this.recordIdColumn.ReadOnly = true;
        // 
        // recordDateColumn
        // 
        this.recordDateColumn.DataPropertyName = ResourceStrings.Lookup(507007819);
        dateCellStyle.Format = ResourceStrings.Lookup(507007162);
        dateCellStyle.NullValue = null;
        this.recordDateColumn.DefaultCellStyle = dateCellStyle;
        this.recordDateColumn.HeaderText = ResourceStrings.Lookup(507007147);
        this.recordDateColumn.Name = ResourceStrings.Lookup(507007172);
        this.recordDateColumn.ReadOnly = true;
        this.recordDateColumn.Width = 75;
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
            this.lineIdColumn,
            this.itemIdColumn,
            this.barcodeColumn,
            this.quantityColumn,
            this.descriptionColumn,
            this.unitPriceColumn,
            this.totalColumn,
            this.unitColumn,
            this.taxIdColumn,
            this.isFreeColumn});
        this.itemsGrid.Location = new System.Drawing.Point(31, 104);
        this.itemsGrid.Name = ResourceStrings.Lookup(507018556);
        this.itemsGrid.ReadOnly = true;
        this.itemsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemsGrid.RowHeadersWidth = 5;
        this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.itemsGrid.Size = new System.Drawing.Size(834, 292);
        this.itemsGrid.TabIndex = 70;
        // 
        // lineIdColumn
        // 
        this.lineIdColumn.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.lineIdColumn.HeaderText = ResourceStrings.Lookup(507018536);
        this.lineIdColumn.Name = ResourceStrings.Lookup(507017098);
        this.lineIdColumn.ReadOnly = true;
        this.lineIdColumn.Visible = false;
        // 
        // itemIdColumn
        // 
        this.itemIdColumn.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.itemIdColumn.HeaderText = ResourceStrings.Lookup(507018587);
        this.itemIdColumn.Name = ResourceStrings.Lookup(507017153);
        this.itemIdColumn.ReadOnly = true;
        this.itemIdColumn.Visible = false;
        // 
        // barcodeColumn
        // 
        this.barcodeColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.barcodeColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.barcodeColumn.MinimumWidth = 80;
        this.barcodeColumn.Name = ResourceStrings.Lookup(507017214);
        this.barcodeColumn.ReadOnly = true;
        this.barcodeColumn.Width = 180;
        // 
        // quantityColumn
        // 
        this.quantityColumn.DataPropertyName = ResourceStrings.Lookup(507018604);
        this.quantityColumn.HeaderText = ResourceStrings.Lookup(507015015);
        this.quantityColumn.Name = ResourceStrings.Lookup(507017170);
        this.quantityColumn.ReadOnly = true;
        // 
        // descriptionColumn
        // 
        this.descriptionColumn.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.descriptionColumn.HeaderText = ResourceStrings.Lookup(507015058);
        this.descriptionColumn.Name = ResourceStrings.Lookup(507017185);
        this.descriptionColumn.ReadOnly = true;
        // 
        // unitPriceColumn
        // 
        this.unitPriceColumn.HeaderText = ResourceStrings.Lookup(507018708);
        this.unitPriceColumn.Name = ResourceStrings.Lookup(507018656);
        this.unitPriceColumn.ReadOnly = true;
        // 
        // totalColumn
        // 
        this.totalColumn.HeaderText = ResourceStrings.Lookup(507018202);
        this.totalColumn.Name = ResourceStrings.Lookup(507016767);
        this.totalColumn.ReadOnly = true;
        // 
        // unitColumn
        // 
        unitCellStyle.Format = ResourceStrings.Lookup(507018368);
        unitCellStyle.NullValue = null;
        this.unitColumn.DefaultCellStyle = unitCellStyle;
        this.unitColumn.HeaderText = ResourceStrings.Lookup(507015120);
        this.unitColumn.Name = ResourceStrings.Lookup(507016830);
        this.unitColumn.ReadOnly = true;
        // 
        // taxIdColumn
        // 
        this.taxIdColumn.HeaderText = ResourceStrings.Lookup(507017145);
        this.taxIdColumn.Name = ResourceStrings.Lookup(507017145);
        this.taxIdColumn.ReadOnly = true;
        this.taxIdColumn.Visible = false;
        // 
        // isFreeColumn
        // 
        this.isFreeColumn.HeaderText = ResourceStrings.Lookup(507016811);
        this.isFreeColumn.Name = ResourceStrings.Lookup(507016811);
        this.isFreeColumn.ReadOnly = true;
        this.isFreeColumn.Visible = false;
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27.0F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(45, 7);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(356, 43);
        this.titleLabel.TabIndex = 148;
        this.titleLabel.Text = ResourceStrings.Lookup(507136859);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.titleLabel.Click += new System.EventHandler(TitleLabel_Click);
        // 
        // branchIdCombo
        // 
        this.branchIdCombo.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.branchIdCombo.FormattingEnabled = true;
        this.branchIdCombo.Location = new System.Drawing.Point(221, 59);
        this.branchIdCombo.Name = ResourceStrings.Lookup(507007774);
        this.branchIdCombo.Size = new System.Drawing.Size(10, 21);
        this.branchIdCombo.TabIndex = 151;
        this.branchIdCombo.Visible = false;
        this.branchIdCombo.SelectedIndexChanged += new System.EventHandler(BranchIdCombo_SelectedIndexChanged);
        // 
        // branchLabel
        // 
        this.branchLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.branchLabel.AutoSize = true;
        this.branchLabel.BackColor = System.Drawing.Color.Transparent;
        this.branchLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.0F);
        this.branchLabel.Location = new System.Drawing.Point(340, 63);
        this.branchLabel.Name = ResourceStrings.Lookup(507007794);
        this.branchLabel.Size = new System.Drawing.Size(49, 13);
        this.branchLabel.TabIndex = 149;
        this.branchLabel.Text = ResourceStrings.Lookup(507007781);
        // 
        // branchNameCombo
        // 
        this.branchNameCombo.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.branchNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.branchNameCombo.FormattingEnabled = true;
        this.branchNameCombo.Location = new System.Drawing.Point(168, 59);
        this.branchNameCombo.Name = ResourceStrings.Lookup(507007814);
        this.branchNameCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.branchNameCombo.Size = new System.Drawing.Size(161, 21);
        this.branchNameCombo.TabIndex = 150;
        this.branchNameCombo.SelectedIndexChanged += new System.EventHandler(BranchNameCombo_SelectedIndexChanged);
        // 
        // dateTextBox
        // 
        this.dateTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.dateTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dateTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F);
        this.dateTextBox.Location = new System.Drawing.Point(674, 22);
        this.dateTextBox.Name = ResourceStrings.Lookup(507007819);
        this.dateTextBox.ReadOnly = true;
        this.dateTextBox.Size = new System.Drawing.Size(152, 22);
        this.dateTextBox.TabIndex = 108;
        this.dateTextBox.TabStop = false;
        this.dateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // dateLabel
        // 
        this.dateLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.dateLabel.AutoSize = true;
        this.dateLabel.BackColor = System.Drawing.Color.Transparent;
        this.dateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateLabel.Location = new System.Drawing.Point(754, 6);
        this.dateLabel.Name = ResourceStrings.Lookup(507007871);
        this.dateLabel.Size = new System.Drawing.Size(72, 13);
        this.dateLabel.TabIndex = 118;
        this.dateLabel.Text = ResourceStrings.Lookup(507007841);
        // 
        // memoTextBox
        // 
        this.memoTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.memoTextBox.Location = new System.Drawing.Point(212, 66);
        this.memoTextBox.MaxLength = 255;
        this.memoTextBox.Multiline = true;
        this.memoTextBox.Name = ResourceStrings.Lookup(507007886);
        this.memoTextBox.ReadOnly = true;
        this.memoTextBox.Size = new System.Drawing.Size(276, 66);
        this.memoTextBox.TabIndex = 110;
        this.memoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // memoLabel
        // 
        this.memoLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.memoLabel.AutoSize = true;
        this.memoLabel.BackColor = System.Drawing.Color.Transparent;
        this.memoLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.0F);
        this.memoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.memoLabel.Location = new System.Drawing.Point(437, 50);
        this.memoLabel.Name = ResourceStrings.Lookup(507007922);
        this.memoLabel.Size = new System.Drawing.Size(48, 13);
        this.memoLabel.TabIndex = 119;
        this.memoLabel.Text = ResourceStrings.Lookup(507007908);
        // 
        // receiptIdLabel
        // 
        this.receiptIdLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.receiptIdLabel.AutoSize = true;
        this.receiptIdLabel.BackColor = System.Drawing.Color.Transparent;
        this.receiptIdLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.receiptIdLabel.Location = new System.Drawing.Point(565, 6);
        this.receiptIdLabel.Name = ResourceStrings.Lookup(507007953);
        this.receiptIdLabel.Size = new System.Drawing.Size(92, 13);
        this.receiptIdLabel.TabIndex = 144;
        this.receiptIdLabel.Text = ResourceStrings.Lookup(507007937);
        // 
        // receiptIdTextBox
        // 
        this.receiptIdTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.receiptIdTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.receiptIdTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F);
        this.receiptIdTextBox.Location = new System.Drawing.Point(505, 21);
        this.receiptIdTextBox.Name = ResourceStrings.Lookup(507007982);
        this.receiptIdTextBox.ReadOnly = true;
        this.receiptIdTextBox.Size = new System.Drawing.Size(152, 22);
        this.receiptIdTextBox.TabIndex = 143;
        this.receiptIdTextBox.TabStop = false;
        this.receiptIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // transferButton
        // 
        this.transferButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F, System.Drawing.FontStyle.Bold);
        this.transferButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.transferButton.Location = new System.Drawing.Point(7, 90);
        this.transferButton.Name = ResourceStrings.Lookup(507007511);
        this.transferButton.Size = new System.Drawing.Size(199, 42);
        this.transferButton.TabIndex = 122;
        this.transferButton.Text = ResourceStrings.Lookup(507136914);
        this.transferButton.UseVisualStyleBackColor = true;
        this.transferButton.Click += new System.EventHandler(TransferButton_Click);
        // 
        // destinationBranchTextBox
        // 
        this.destinationBranchTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.destinationBranchTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.destinationBranchTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F);
        this.destinationBranchTextBox.Location = new System.Drawing.Point(674, 66);
        this.destinationBranchTextBox.Name = ResourceStrings.Lookup(507007570);
        this.destinationBranchTextBox.ReadOnly = true;
        this.destinationBranchTextBox.Size = new System.Drawing.Size(152, 22);
        this.destinationBranchTextBox.TabIndex = 149;
        this.destinationBranchTextBox.TabStop = false;
        this.destinationBranchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // destinationStoreTextBox
        // 
        this.destinationStoreTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.destinationStoreTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.destinationStoreTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F);
        this.destinationStoreTextBox.Location = new System.Drawing.Point(674, 107);
        this.destinationStoreTextBox.Name = ResourceStrings.Lookup(506990217);
        this.destinationStoreTextBox.ReadOnly = true;
        this.destinationStoreTextBox.Size = new System.Drawing.Size(152, 22);
        this.destinationStoreTextBox.TabIndex = 151;
        this.destinationStoreTextBox.TabStop = false;
        this.destinationStoreTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // destinationStoreLabel
        // 
        this.destinationStoreLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.destinationStoreLabel.AutoSize = true;
        this.destinationStoreLabel.BackColor = System.Drawing.Color.Transparent;
        this.destinationStoreLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.destinationStoreLabel.Location = new System.Drawing.Point(765, 91);
        this.destinationStoreLabel.Name = ResourceStrings.Lookup(507007603);
        this.destinationStoreLabel.Size = new System.Drawing.Size(61, 13);
        this.destinationStoreLabel.TabIndex = 149;
        this.destinationStoreLabel.Text = ResourceStrings.Lookup(507136981);
        // 
        // sourceBranchTextBox
        // 
        this.sourceBranchTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.sourceBranchTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.sourceBranchTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F);
        this.sourceBranchTextBox.Location = new System.Drawing.Point(505, 65);
        this.sourceBranchTextBox.Name = ResourceStrings.Lookup(507007627);
        this.sourceBranchTextBox.ReadOnly = true;
        this.sourceBranchTextBox.Size = new System.Drawing.Size(152, 22);
        this.sourceBranchTextBox.TabIndex = 153;
        this.sourceBranchTextBox.TabStop = false;
        this.sourceBranchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // destinationBranchLabel
        // 
        this.destinationBranchLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.destinationBranchLabel.AutoSize = true;
        this.destinationBranchLabel.BackColor = System.Drawing.Color.Transparent;
        this.destinationBranchLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.0F);
        this.destinationBranchLabel.Location = new System.Drawing.Point(776, 49);
        this.destinationBranchLabel.Name = ResourceStrings.Lookup(507007674);
        this.destinationBranchLabel.Size = new System.Drawing.Size(50, 13);
        this.destinationBranchLabel.TabIndex = 151;
        this.destinationBranchLabel.Text = ResourceStrings.Lookup(507007656);
        // 
        // sourceStoreTextBox
        // 
        this.sourceStoreTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.sourceStoreTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.sourceStoreTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F);
        this.sourceStoreTextBox.Location = new System.Drawing.Point(505, 107);
        this.sourceStoreTextBox.Name = ResourceStrings.Lookup(506990293);
        this.sourceStoreTextBox.ReadOnly = true;
        this.sourceStoreTextBox.Size = new System.Drawing.Size(152, 22);
        this.sourceStoreTextBox.TabIndex = 155;
        this.sourceStoreTextBox.TabStop = false;
        this.sourceStoreTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // sourceBranchLabel
        // 
        this.sourceBranchLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.sourceBranchLabel.AutoSize = true;
        this.sourceBranchLabel.BackColor = System.Drawing.Color.Transparent;
        this.sourceBranchLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.0F);
        this.sourceBranchLabel.Location = new System.Drawing.Point(604, 49);
        this.sourceBranchLabel.Name = ResourceStrings.Lookup(507007729);
        this.sourceBranchLabel.Size = new System.Drawing.Size(53, 13);
        this.sourceBranchLabel.TabIndex = 152;
        this.sourceBranchLabel.Text = ResourceStrings.Lookup(507007726);
        // 
        // sourceStoreLabel
        // 
        this.sourceStoreLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.sourceStoreLabel.AutoSize = true;
        this.sourceStoreLabel.BackColor = System.Drawing.Color.Transparent;
        this.sourceStoreLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.sourceStoreLabel.Location = new System.Drawing.Point(596, 90);
        this.sourceStoreLabel.Name = ResourceStrings.Lookup(507007237);
        this.sourceStoreLabel.Size = new System.Drawing.Size(61, 13);
        this.sourceStoreLabel.TabIndex = 150;
        this.sourceStoreLabel.Text = ResourceStrings.Lookup(507137014);
        // 
        // statusTextBox
        // 
        this.statusTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.statusTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.statusTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F);
        this.statusTextBox.Location = new System.Drawing.Point(212, 21);
        this.statusTextBox.Name = ResourceStrings.Lookup(507007326);
        this.statusTextBox.ReadOnly = true;
        this.statusTextBox.Size = new System.Drawing.Size(276, 22);
        this.statusTextBox.TabIndex = 157;
        this.statusTextBox.TabStop = false;
        this.statusTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // statusLabel
        // 
        this.statusLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.statusLabel.AutoSize = true;
        this.statusLabel.BackColor = System.Drawing.Color.Transparent;
        this.statusLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.0F, System.Drawing.FontStyle.Bold);
        this.statusLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.statusLabel.Location = new System.Drawing.Point(419, 5);
        this.statusLabel.Name = ResourceStrings.Lookup(507007306);
        this.statusLabel.Size = new System.Drawing.Size(69, 13);
        this.statusLabel.TabIndex = 156;
        this.statusLabel.Text = ResourceStrings.Lookup(507007359);
        // 
        // detailsPanel
        // 
        this.detailsPanel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        this.detailsPanel.BackColor = System.Drawing.Color.Transparent;
        this.detailsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailsPanel.Controls.Add(this.versionTextBox);
        this.detailsPanel.Controls.Add(this.destinationStoreIdTextBox);
        this.detailsPanel.Controls.Add(this.printButton);
        this.detailsPanel.Controls.Add(this.newStoreLabel);
        this.detailsPanel.Controls.Add(this.newStoreIdCombo);
        this.detailsPanel.Controls.Add(this.statusLabel);
        this.detailsPanel.Controls.Add(this.statusTextBox);
        this.detailsPanel.Controls.Add(this.sourceStoreLabel);
        this.detailsPanel.Controls.Add(this.sourceBranchLabel);
        this.detailsPanel.Controls.Add(this.sourceStoreTextBox);
        this.detailsPanel.Controls.Add(this.destinationBranchLabel);
        this.detailsPanel.Controls.Add(this.sourceBranchTextBox);
        this.detailsPanel.Controls.Add(this.destinationStoreLabel);
        this.detailsPanel.Controls.Add(this.destinationStoreTextBox);
        this.detailsPanel.Controls.Add(this.destinationBranchTextBox);
        this.detailsPanel.Controls.Add(this.transferButton);
        this.detailsPanel.Controls.Add(this.receiptIdTextBox);
        this.detailsPanel.Controls.Add(this.receiptIdLabel);
        this.detailsPanel.Controls.Add(this.memoLabel);
        this.detailsPanel.Controls.Add(this.memoTextBox);
        this.detailsPanel.Controls.Add(this.dateLabel);
        this.detailsPanel.Controls.Add(this.dateTextBox);
        this.detailsPanel.Controls.Add(this.newStoreNameCombo);
        this.detailsPanel.Location = new System.Drawing.Point(31, 402);
        this.detailsPanel.Name = ResourceStrings.Lookup(507007390);
        this.detailsPanel.Size = new System.Drawing.Size(834, 139);
        this.detailsPanel.TabIndex = 147;
        // 
        // versionTextBox
        // 
        this.versionTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.versionTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.versionTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F);
        this.versionTextBox.Location = new System.Drawing.Point(212, 42);
        this.versionTextBox.Name = ResourceStrings.Lookup(507007363);
        this.versionTextBox.ReadOnly = true;
        this.versionTextBox.Size = new System.Drawing.Size(71, 22);
        this.versionTextBox.TabIndex = 164;
        this.versionTextBox.TabStop = false;
        this.versionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.versionTextBox.Visible = false;
        // 
        // destinationStoreIdTextBox
        // 
        this.destinationStoreIdTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.destinationStoreIdTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.destinationStoreIdTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F);
        this.destinationStoreIdTextBox.Location = new System.Drawing.Point(674, 87);
        this.destinationStoreIdTextBox.Name = ResourceStrings.Lookup(507137003);
        this.destinationStoreIdTextBox.ReadOnly = true;
        this.destinationStoreIdTextBox.Size = new System.Drawing.Size(71, 22);
        this.destinationStoreIdTextBox.TabIndex = 163;
        this.destinationStoreIdTextBox.TabStop = false;
        this.destinationStoreIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.destinationStoreIdTextBox.Visible = false;
        // 
        // printButton
        // 
        this.printButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F, System.Drawing.FontStyle.Bold);
        this.printButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.printButton.Location = new System.Drawing.Point(7, 19);
        this.printButton.Name = ResourceStrings.Lookup(507007410);
        this.printButton.Size = new System.Drawing.Size(199, 24);
        this.printButton.TabIndex = 162;
        this.printButton.Text = ResourceStrings.Lookup(507007396);
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(PrintButton_Click);
        // 
        // newStoreLabel
        // 
        this.newStoreLabel.AutoSize = true;
        this.newStoreLabel.BackColor = System.Drawing.Color.Transparent;
        this.newStoreLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.0F, System.Drawing.FontStyle.Bold);
        this.newStoreLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.newStoreLabel.Location = new System.Drawing.Point(42, 46);
        this.newStoreLabel.Name = ResourceStrings.Lookup(507007441);
        this.newStoreLabel.Size = new System.Drawing.Size(162, 13);
        this.newStoreLabel.TabIndex = 161;
        this.newStoreLabel.Text = ResourceStrings.Lookup(507136536);
        // 
        // newStoreIdCombo
        // 
        this.newStoreIdCombo.FormattingEnabled = true;
        this.newStoreIdCombo.Location = new System.Drawing.Point(77, 62);
        this.newStoreIdCombo.Name = ResourceStrings.Lookup(507018922);
        this.newStoreIdCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.newStoreIdCombo.Size = new System.Drawing.Size(10, 21);
        this.newStoreIdCombo.TabIndex = 160;
        this.newStoreIdCombo.Visible = false;
        this.newStoreIdCombo.SelectedIndexChanged += new System.EventHandler(NewStoreIdCombo_SelectedIndexChanged);
        // 
        // newStoreNameCombo
        // 
        this.newStoreNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.newStoreNameCombo.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.0F);
        this.newStoreNameCombo.FormattingEnabled = true;
        this.newStoreNameCombo.Location = new System.Drawing.Point(7, 64);
        this.newStoreNameCombo.Name = ResourceStrings.Lookup(507018972);
        this.newStoreNameCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.newStoreNameCombo.Size = new System.Drawing.Size(199, 21);
        this.newStoreNameCombo.TabIndex = 159;
        this.newStoreNameCombo.SelectedIndexChanged += new System.EventHandler(NewStoreNameCombo_SelectedIndexChanged);
        // 
        // showButton
        // 
        this.showButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.showButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F, System.Drawing.FontStyle.Bold);
        this.showButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showButton.Location = new System.Drawing.Point(89, 57);
        this.showButton.Name = ResourceStrings.Lookup(507007022);
        this.showButton.Size = new System.Drawing.Size(73, 25);
        this.showButton.TabIndex = 152;
        this.showButton.Text = ResourceStrings.Lookup(507007057);
        this.showButton.UseVisualStyleBackColor = true;
        this.showButton.Click += new System.EventHandler(ShowButton_Click);
        // 
        // headerPanel
        // 
        this.headerPanel.BackColor = System.Drawing.Color.Transparent;
        this.headerPanel.Controls.Add(this.showButton);
        this.headerPanel.Controls.Add(this.titleLabel);
        this.headerPanel.Controls.Add(this.branchIdCombo);
        this.headerPanel.Controls.Add(this.branchLabel);
        this.headerPanel.Controls.Add(this.branchNameCombo);
        this.headerPanel.Location = new System.Drawing.Point(327, 5);
        this.headerPanel.Name = ResourceStrings.Lookup(507007047);
        this.headerPanel.Size = new System.Drawing.Size(446, 87);
        this.headerPanel.TabIndex = 153;
        // 
        // listLabel
        // 
        this.listLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
        this.listLabel.AutoSize = true;
        this.listLabel.BackColor = System.Drawing.Color.Transparent;
        this.listLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9.0F, System.Drawing.FontStyle.Bold);
        this.listLabel.Location = new System.Drawing.Point(945, 79);
        this.listLabel.Name = ResourceStrings.Lookup(507007096);
        this.listLabel.Size = new System.Drawing.Size(102, 14);
        this.listLabel.TabIndex = 154;
        this.listLabel.Text = ResourceStrings.Lookup(507136583);
        // 
        // OrderEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1123, 592);
        this.Controls.Add(this.listLabel);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.itemsGrid);
        this.Controls.Add(this.detailsPanel);
        this.Controls.Add(this.recordsGrid);
        this.MinimumSize = new System.Drawing.Size(1082, 491);
        this.Name = ResourceStrings.Lookup(507136620);
        this.Text = ResourceStrings.Lookup(507136859);

        this.Load += new System.EventHandler(OrderEditorForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(OrderEditorForm_Paint);
        this.Resize += new System.EventHandler(OrderEditorForm_Resize);
        ((System.ComponentModel.ISupportInitialize)recordsGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemsGrid).EndInit();
        detailsPanel.ResumeLayout(false);
        detailsPanel.PerformLayout();
        headerPanel.ResumeLayout(false);
        headerPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
