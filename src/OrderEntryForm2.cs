/*
 * Runs a line-entry form that moves items from a source branch to a destination branch. The lists
 * load at construction. The user finds a product by list, keyword, group and category, or barcode
 * search, fills in qty, price type, price and an optional serial, and AddItem copies these into an
 * itemsGrid row. Each visible name combo has a hidden Id combo kept at the same index by paired
 * SelectedIndexChanged handlers, and the Id combo's Text is what gets parsed or set to make a
 * selection. Submit checks the branches, the rows and the stock, builds a header and details from
 * the grid, and saves them through ReportDataAccess2. productId, searchMode and reloadProductList
 * are shared by the search, entry and grid-edit paths.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;

public sealed partial class OrderEntryForm2 : Form
{
    /// <summary>
    /// Constructor for a new record. LoadLists must run before ApplyFlags, and it also fills
    /// numberTextBox with the next id.
    /// </summary>
    public OrderEntryForm2()
    {
        InitializeComponent();
        LoadLists();
        ApplyFlags();
    }

    /// <summary>
    /// Constructor for an existing record. Adding the id to Name and Text gives each open record
    /// its own name and caption. LoadRecord runs after LoadLists because it picks periods and
    /// branches by writing Id combo Text, which only matches once those items exist. recordId is
    /// set first because LoadRecord reads it.
    /// </summary>
    public OrderEntryForm2(int id)
    {
        InitializeComponent(); this.Name += "_" + id.ToString(); this.Text += "_" + id.ToString();
        LoadLists();
        ApplyFlags();
        recordId = id; isEditMode = true; LoadRecord();
    }

    /// <summary>
    /// Adjusts controls from RuntimeFlags once per construction, so the position shifts below apply
    /// to the initial layout.
    /// </summary>
    private void ApplyFlags()
    {
        if (RuntimeFlags.IsNotLocked())
        {
            priceTypeLabel.Visible = false;
            priceTypeComboBox.Visible = false;
            itemsGrid.Columns["dgv21"].Visible = false;
            // Moving the panel left by 125 and widening it by 125 keeps its right edge in place,
            // so the product combo takes the space left by the hidden price type.
            productPanel.Left -= 125; productPanel.Width += 125;
        }

        if (RuntimeFlags.IsNotRestricted())
        {
            barcodeTextBox.Visible = false; barcodeLabel.Visible = false; hintLabel13.Visible = false; hintLabel12.Visible = false;
        }
        else
        {
            // The scanner port is hooked up only when IsNotRestricted is false, the same case that
            // keeps the barcode box visible.
            OpenScanner();
        }

        if (RuntimeFlags.IsOffline())
        {
            serialTextBox.Visible = false; serialTextBox.Enabled = false; serialLabel.Visible = false; pricePanel.Left -= 185; pricePanel.Left += 185;
            itemsGrid.Columns["dgv24"].Visible = false;
        }
        else
        {
            // When not offline, the serial column header and the serial label both take
            // RuntimeFlags.hit as their caption.
            itemsGrid.Columns["dgv24"].HeaderText = RuntimeFlags.hit; serialLabel.Text = RuntimeFlags.hit;
        }
    }

    /// <summary>
    /// Runs after the constructor. It relabels, hides price fields, maximizes the form and picks
    /// the first search mode from AppState.Settings.Level.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        if (ConfigLoader.Options.ShowWebsite)
        {
            productLabel.Text = RuntimeFlags.TitleText; descriptionColumn.HeaderText = RuntimeFlags.TitleText;
            groupLabel.Text = RuntimeFlags.StatusText;
            categoryLabel.Text = RuntimeFlags.HintText;
            priceTypeLabel.Text = RuntimeFlags.ErrorText; priceTypeColumn.HeaderText = RuntimeFlags.ErrorText;
        }

        if (AppState.Settings.HidePrices)
        {
            // With prices hidden, the price type handler replaces a non-positive price with 1, so
            // AddItem's zero-price check still passes on a price the user cannot see.
            priceTextBox.Visible = false;
            totalTextBox.Visible = false;
            totalLabel.Visible = false;
            priceLabel.Visible = false;
            priceColumn.Visible = false;
            totalColumn.Visible = false;
        }

        productIdColumn.Visible = AppState.Settings.ShowProductId;

        WindowState = FormWindowState.Maximized;

        // The SelectedIndexChanged this raises finds no selected value, and the guard there skips
        // loading price types.
        productComboBox.SelectedIndex = -1;

        // Any other Level leaves searchMode at 0 without moving focus.
        if (AppState.Settings.Level == 0)
            SearchByList();
        else if (AppState.Settings.Level == 1)
            SearchByKeyword();
        else if (AppState.Settings.Level == 2)
            SearchByGroup();
        else if (AppState.Settings.Level == 3)
            SearchByBarcode();
    }

    private void LoadLists()
    {
        PriceCalculator calculator = new PriceCalculator();
        // An empty keyword loads the whole product list; SearchProducts makes the same call with
        // the typed keyword.
        DataSet ds = calculator.LoadProductDataSetByName(string.Empty, new bool[0]);
        productComboBox.DataSource = ds.Tables[0];
        productComboBox.DisplayMember = "prod_desc";
        productComboBox.ValueMember = "prod_id";

        ItemRecord2[] periods;
        ItemRepository2 periodRepository = new ItemRepository2();
        periods = periodRepository.GetAllItems();
        // Every period goes into all four combos at the same index, which the name/Id handler
        // pairs rely on when they copy SelectedIndex.
        foreach (ItemRecord2 r in periods)
        {
            sourcePeriodComboBox.Items.Add(r.Name);
            sourcePeriodIdComboBox.Items.Add(r.Id);
            destPeriodComboBox.Items.Add(r.Name);
            destPeriodIdComboBox.Items.Add(r.Id);

        }
        // PeriodMode 0 hides the period pickers and selects index 0 in both. The handlers copy
        // that index to the Id combos and load that period's branches, so the period list must not
        // be empty here.
        if (ConfigLoader.Options.PeriodMode == 0)
        {
            destPeriodComboBox.Visible = false;
            sourcePeriodComboBox.Visible = false;
            sourcePeriodLabel.Visible = false;
            destPeriodLabel.Visible = false;

            sourcePeriodComboBox.SelectedIndex = 0;
            destPeriodComboBox.SelectedIndex = 0;
        }
        else
        {
            // Otherwise the current level id is written as Id combo Text; the combo selects the
            // matching item, and its handler loads that period's branches.
            sourcePeriodIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
            destPeriodIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        }

        GroupRepository groupRepository = new GroupRepository();
        GroupInfo[] groups = groupRepository.GetGroups(new bool[0]);
        groupComboBox.Items.Clear();
        groupIdComboBox.Items.Clear();
        foreach (GroupInfo i in groups)
        {
            groupComboBox.Items.Add(i.Name);
            groupIdComboBox.Items.Add(i.Id);
        }
        // With ShowQrCode on, categories do not depend on the group, so all of them load once
        // here.
        if (ConfigLoader.Options.ShowQrCode) LoadCategories(0);

        ReportDataAccess2 dataAccess = new ReportDataAccess2();
        // Shows the id a new record will get; LoadRecord overwrites it with the saved record's id.
        numberTextBox.Text = dataAccess.ReadNextId().ToString();
    }

    /// <summary>
    /// Rebuilds grid rows from the saved details with the same cell layout AddItem writes, then
    /// restores date, remarks, branches and the voided flag from the header.
    /// </summary>
    private void LoadRecord()
    {
        ReportDataAccess2 dataAccess = new ReportDataAccess2();
        ScheduleHeader header; ScheduleDetail[] details = dataAccess.LoadHeaderAndDetails(recordId, out header);
        foreach (ScheduleDetail i in details)
        {
            // The row count is read before Add, so it is the index of the new row; user-added rows
            // are off, so there is no trailing blank row.
            int row = itemsGrid.Rows.Count;
            itemsGrid.Rows.Add();
            itemsGrid.Rows[row].Cells["dgv11"].Value = i.LineId.ToString();
            itemsGrid.Rows[row].Cells["dgv12"].Value = i.ItemId.ToString();
            itemsGrid.Rows[row].Cells["dgv13"].Value = i.Barcode.ToString();
            itemsGrid.Rows[row].Cells["dgv21"].Value = i.Description.ToString();
            itemsGrid.Rows[row].Cells["dgf"].Value = i.Quantity.ToString();
            itemsGrid.Rows[row].Cells["dgv15"].Value = i.UnitPrice.ToString();
            itemsGrid.Rows[row].Cells["dgv17"].Value = i.Discount.ToString();
            // The total is recomputed from price and qty rounded to 2 places, e.g. 4 × 2.499 =
            // 9.996 shows as 10.
            itemsGrid.Rows[row].Cells["dgv22"].Value = System.Math.Round(i.UnitPrice * i.Quantity, 2).ToString();
            itemsGrid.Rows[row].Cells["dgv23"].Value = i.IsFree;
            // A serial goes into dgv24 only for rows flagged in dgv23; other saved rows leave that
            // cell unset.
            if (i.IsFree) itemsGrid.Rows[row].Cells["dgv24"].Value = i.Unit.ToString();
            itemsGrid.Rows[row].Cells["emk1"].Value = i.TaxId.ToString();
        }
        // Besides the count, this locks the destination pickers, since rows now exist.
        UpdateItemCount();

        datePicker.Value = header.ReceiptDate;
        remarksTextBox.Text = header.Memo.ToString();

        AccountLookup lookup = new AccountLookup();
        // header.Count is the source branch id and header.Terms the destination, as Submit writes
        // them. Each period Id combo is set first so its handler loads that period's branches
        // before the branch Id text selects one.
        sourcePeriodIdComboBox.Text = lookup.GetById(header.Count).AccountType.ToString();
        sourceBranchIdComboBox.Text = header.Count.ToString();
        // Kept so Submit can refuse a branch change on a posted record.
        originalSourceId = header.Count;
        destPeriodIdComboBox.Text = lookup.GetById(header.Terms).AccountType.ToString();
        destBranchIdComboBox.Text = header.Terms.ToString();
        originalDestId = header.Terms;
        isVoided = header.IsVoided;

        numberTextBox.Text = header.ReceiptId.ToString();
        recordId = header.ReceiptId;
    }

    private void ProductComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // With nothing selected, SelectedValue is null; the exception is swallowed and productId
        // keeps its old value. A value that does not parse sets productId to 0. The SelectedIndex
        // check below covers both cases.
        try { int.TryParse(productComboBox.SelectedValue.ToString(), out productId); }
        catch { }

        if (productId != 0 && productComboBox.SelectedIndex != -1)
        {
            PriceCalculator calculator = new PriceCalculator(); ItemInfo product = calculator.LoadProduct(productId);

            priceTypeComboBox.Items.Clear(); priceTypeIdComboBox.Items.Clear();

            // Names and ids are added in step so that index i in both combos means the same price
            // type.
            foreach (EntryDetail i in product.Items) { priceTypeComboBox.Items.Add(i.Name); priceTypeIdComboBox.Items.Add(i.ItemId); }

            // With no count or a single price type, the choice is locked to index 0 in the Id
            // combo, whose handler then prices it. Otherwise product.Sequence is written as Id
            // text to preselect the default.
            if (product.Count == 0 || priceTypeComboBox.Items.Count == 1)
            {
                priceTypeComboBox.Enabled = false; priceTypeIdComboBox.SelectedIndex = 0;
            }
            else
            {
                priceTypeComboBox.Enabled = true; priceTypeIdComboBox.Text = product.Sequence.ToString();
            }

            // This flag decides whether AddItem validates and stores a serial, and what it records
            // in dgv23.
            serialTextBox.Enabled = product.IsPrinted;
        }

        // An empty product list after a search clears the shown text and the price types.
        if (productComboBox.Items.Count == 0)
        {
            productComboBox.ResetText();
            priceTypeComboBox.Items.Clear(); priceTypeIdComboBox.Items.Clear();
            priceTypeComboBox.Enabled = true;
        }
    }

    private void PriceTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Setting an index that is already selected raises no further event, so each name/Id pair
        // settles after one round. Pricing happens only in the Id handler.
        priceTypeIdComboBox.SelectedIndex = priceTypeComboBox.SelectedIndex;
    }

    /// <summary>
    /// Price = the price type's amount × the product's rate for the destination period, rounded to
    /// 2 places, e.g. amount 12 × rate 2.5 = 30.
    /// </summary>
    private void PriceTypeIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        priceTypeComboBox.SelectedIndex = priceTypeIdComboBox.SelectedIndex;

        PriceCalculator calculator = new PriceCalculator();
        RecordRepository records = new RecordRepository();
        int i = 0;
        int.TryParse(priceTypeIdComboBox.Text.ToString(), out i);
        // An id that does not parse leaves i at 0. int.Parse needs a destination period to be
        // selected; empty Id text throws here.
        double ans = System.Math.Round(records.GetAmount(i) * calculator.GetRateValue(productId, int.Parse(destPeriodIdComboBox.Text)), 2);
        if (ans <= 0)
        {
            if (AppState.Settings.HidePrices)
                ans = 1;
        }

        priceTextBox.Text = ans.ToString();

        // Refreshes the total for the new price with the current qty.
        UpdateTotal();
    }

    /// <summary>
    /// Total = qty × price rounded to 2 places; a field that does not parse counts as 0, e.g. qty 3
    /// × price 4.333 = 12.999, shown as 13.
    /// </summary>
    private void UpdateTotal()
    {
        double qty = 0.0; double.TryParse(qtyTextBox.Text.ToString(), out qty);
        double price = 0.0; double.TryParse(priceTextBox.Text.ToString(), out price);
        double total = 0.0;

        total = System.Math.Round(qty * price, 2);

        totalTextBox.Text = total.ToString();
    }

    /// <summary>
    /// Solves backwards from a typed total, and only when it is non-zero and differs from the
    /// rounded qty × price. Writing qty or price here does not call UpdateTotal again, because
    /// those handlers act only while their own box has focus.
    /// </summary>
    private void UpdateFromTotal()
    {
        double qty = 0.0; double.TryParse(qtyTextBox.Text.ToString(), out qty);
        double price = 0.0; double.TryParse(priceTextBox.Text.ToString(), out price);
        double total = 0.0; double.TryParse(totalTextBox.Text.ToString(), out total);

        if (total != System.Math.Round(qty * price, 2) && total != 0.0)
        {
            if (price == 0.0 && qty == 0.0)
            {
                // With both qty and price at 0, no back-solving is possible, so the total is
                // cleared.
                totalTextBox.ResetText();
            }
            else if ((qty == 0.0 && price != 0.0) || qtyFromTotal)
            {
                // Qty = total / price to 3 places, e.g. total 10 and price 3 give 3.333.
                // qtyFromTotal stays set, so later total edits keep solving for qty even after qty
                // is filled.
                qty = System.Math.Round((total / price), 3);
                qtyTextBox.Text = qty.ToString();
                qtyFromTotal = true;
            }
            else
            {
                // Otherwise price = total / qty, e.g. total 10 and qty 4 give 2.5, and
                // qtyFromTotal goes back to false.
                price = (total / qty);
                qtyFromTotal = false;
                priceTextBox.Text = System.Math.Round(price, 3).ToString();
            }
        }

        // An empty or unparsed total counts as 0 and forces price to "0".
        if (total == 0.0)
            priceTextBox.Text = "0";
    }

    private void AddButton_Click(object sender, EventArgs e)
    {
        AddItem();
    }

    private void AddItem()
    {
        // Checks run in order: product, qty, price type, price, serial, duplicate. Each failure
        // shows a message, focuses that field and returns without touching the grid.
        if (productComboBox.SelectedIndex == -1 || productComboBox.Text == string.Empty)
        {
            MessageBox.Show("Invalid product");
            productComboBox.Focus(); return;
        }

        double qty = 0.0; double.TryParse(qtyTextBox.Text.ToString(), out qty);
        if (qty == 0.0)
        {
            MessageBox.Show("Invalid qty");
            qtyTextBox.ResetText(); qtyTextBox.Focus(); return;
        }

        if (priceTypeComboBox.SelectedIndex == -1)
        {
            MessageBox.Show("Select price type");
            priceTypeComboBox.Focus(); return;
        }

        double p = 0.0; double.TryParse(priceTextBox.Text.ToString(), out p);
        if (p == 0.0)
        {
            MessageBox.Show("Invalid price");
            priceTextBox.ResetText(); priceTextBox.Focus(); return;
        }

        PriceCalculator calculator = new PriceCalculator();
        if (serialTextBox.Enabled && IsSerialInvalid())
        {
            // IsSerialInvalid has already shown its own message.
            serialTextBox.Focus(); return;
        }

        if (IsNotInGrid())
        {
            int row = itemsGrid.Rows.Count;
            itemsGrid.Rows.Add();
            itemsGrid.Rows[row].Cells["dgv11"].Value = productId.ToString();
            // dgv12 takes the price type id and dgv21 its name; GetStockLines and GetDetails later
            // parse dgv12 as an int.
            itemsGrid.Rows[row].Cells["dgv12"].Value = priceTypeIdComboBox.Text.ToString();
            itemsGrid.Rows[row].Cells["dgv13"].Value = productComboBox.Text.ToString();
            itemsGrid.Rows[row].Cells["dgv21"].Value = priceTypeComboBox.Text.ToString();

            double qnt = 0.0; double.TryParse(qtyTextBox.Text.ToString(), out qnt);
            double pri = 0.0; double.TryParse(priceTextBox.Text.ToString(), out pri);
            // Values are re-parsed so the cells hold plain number strings; a total that does not
            // parse is stored as "0".
            double tot = 0.0; double.TryParse(totalTextBox.Text.ToString(), out tot);
            itemsGrid.Rows[row].Cells["dgf"].Value = qnt.ToString();
            itemsGrid.Rows[row].Cells["dgv15"].Value = pri.ToString();
            itemsGrid.Rows[row].Cells["dgv22"].Value = tot.ToString();

            if (serialTextBox.Enabled)
            {
                itemsGrid.Rows[row].Cells["dgv24"].Value = serialTextBox.Text.ToString();
            }
            else
            {
                // Rows without a serial get an empty dgv24 rather than nothing, so later reads of
                // that cell find a string.
                itemsGrid.Rows[row].Cells["emk1"].Value = "0";
                itemsGrid.Rows[row].Cells["dgv24"].Value = string.Empty;
            }

            // dgv23 records whether the row carries a serial; the edit path, IsSerialInvalid,
            // GetStockLines and GetDetails all cast it to bool.
            itemsGrid.Rows[row].Cells["dgv23"].Value = serialTextBox.Enabled;
            PriceCalculator rateCalculator = new PriceCalculator();
            // dgv17 stores the rounded rate for the destination period; GetDetails sends it as
            // Discount.
            itemsGrid.Rows[row].Cells["dgv17"].Value = rateCalculator.GetRoundedRate(productId, int.Parse(destPeriodIdComboBox.Text));

            itemsGrid.Rows[row].Selected = true;
            itemsGrid.FirstDisplayedScrollingRowIndex = row;

            UpdateItemCount();

            // Set when an edit or barcode lookup cut the product list down to one product; the
            // full list is reloaded once that product is added.
            if (reloadProductList)
            {
                SearchProducts(string.Empty);
                reloadProductList = false;
            }

            // Runs only after a successful add and moves focus back to the current search mode.
            ResetEntry();
        }
        else
        {
            MessageBox.Show("Product already added. Please use the edit button to change qty or price. Or you may use another serial no to proceed.");
            productComboBox.Focus();
        }
    }

    private void UpdateItemCount()
    {
        // Called after every change to the rows. The destination pickers are locked while rows
        // exist, because each row's price and dgv17 rate were computed for the destination period
        // selected at the time.
        itemCountLabel.Text = itemsGrid.Rows.Count.ToString();

        if (itemsGrid.Rows.Count == 0)
        {
            destPeriodComboBox.Enabled = true;
            destBranchComboBox.Enabled = true;
        }
        else
        {
            destPeriodComboBox.Enabled = false;
            destBranchComboBox.Enabled = false;
        }
    }

    /// <summary>
    /// Returns false and highlights the row if one has the same product id and, for serial
    /// products, the same serial. So a product without a serial can be added once, and a serial
    /// product once per serial.
    /// </summary>
    private bool IsNotInGrid()
    {
        int j = itemsGrid.Rows.Count;
        for (int i = 0; i < j; i++)
        {
            if (productId.ToString() == itemsGrid.Rows[i].Cells["dgv11"].Value.ToString())
            {
                if (serialTextBox.Enabled)
                {
                    if (serialTextBox.Text == itemsGrid.Rows[i].Cells["dgv24"].Value.ToString())
                    {
                        itemsGrid.Rows[i].Selected = true;
                        itemsGrid.FirstDisplayedScrollingRowIndex = i;
                        return false;
                    }
                }
                else
                {
                    itemsGrid.Rows[i].Selected = true;
                    itemsGrid.FirstDisplayedScrollingRowIndex = i;
                    return false;
                }
            }
        }

        return true;
    }

    private bool IsSerialInvalid()
    {
        // A disabled serial box counts as invalid, but AddItem calls this only while the box is
        // enabled.
        if (!serialTextBox.Enabled) return true;

        // In one mode the serial must not already be on a serial row; otherwise it must pass
        // IsValidYearMonth.
        if (RuntimeFlags.IsReadOnly())
        {
            int j = itemsGrid.Rows.Count;
            for (int i = 0; i < j; i++)
            {

                bool ch;
                ch = (bool)itemsGrid.Rows[i].Cells["dgv23"].Value;
                if (ch) if (serialTextBox.Text == itemsGrid.Rows[i].Cells["dgv24"].Value.ToString())
                    {
                        MessageBox.Show(" " + RuntimeFlags.hit + " already added");
                        return true;
                    }
            }
        }
        else
        {
            if (!RuntimeFlags.IsValidYearMonth(serialTextBox.Text))
            {
                MessageBox.Show(" " + RuntimeFlags.hit + ". Valid from stock 1000001 onwards");
                return true;
            }
        }

        PriceCalculator calculator = new PriceCalculator();
        // Either way the serial must resolve to a non-zero key for this product; HasEnoughStock
        // looks up each line's key the same way.
        int u = calculator.GetLinkedKey(productId, serialTextBox.Text);
        if (u == 0)
        {
            MessageBox.Show(" " + RuntimeFlags.hit + ". Please rescan the same no again.");
            return true;
        }


        return false;
    }

    /// <summary>
    /// Focus returns to the control of the active search mode. With Option04 off, the
    /// keyword stays, so the next pick uses the same results.
    /// </summary>
    private void ResetEntry()
    {
        productComboBox.SelectedIndex = -1;
        qtyTextBox.ResetText();
        priceTypeIdComboBox.Items.Clear();
        priceTypeComboBox.Items.Clear();
        serialTextBox.ResetText();

        // productId is cleared here because clearing the selection does not reset it (see the
        // product handler).
        productId = 0;
        productComboBox.SelectedIndex = -1;
        productComboBox.ResetText();

        // searchMode values come from SearchByList (0), SearchByKeyword (1), SearchByGroup (2) and
        // SearchByBarcode (3).
        if (searchMode == 1)
        {
            if (AppState.Settings.Option04) keywordTextBox.ResetText();
            keywordTextBox.Focus();
        }
        else if (searchMode == 3)
        {
            barcodeTextBox.ResetText(); barcodeTextBox.Focus();
        }
        else if (searchMode == 2)
        {
            groupComboBox.Focus(); groupComboBox.DroppedDown = true;
        }
        else if (searchMode == 0)
        {
            productComboBox.Focus();
        }
    }

    private void ItemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // A click on the header row gives RowIndex -1 and is ignored.
        if (e.RowIndex == -1) return;

        // Edit moves the row back into the entry fields and removes it from the grid; the user
        // puts it back with Add.
        if (itemsGrid.Columns[e.ColumnIndex].Name == "dgv25")
        {
            string des = itemsGrid.Rows[e.RowIndex].Cells["dgv13"].Value.ToString();
            string ke = itemsGrid.Rows[e.RowIndex].Cells["dgv11"].Value.ToString();

            // Setting the text selects the product if it is in the current list. If it is missing
            // or a different product, the list is replaced by that one product, and
            // reloadProductList makes AddItem restore the full list later.
            productComboBox.Text = des;
            int rw = int.Parse(ke.ToString());
            if (productComboBox.SelectedIndex == -1 || rw != productId)
            {
                System.Console.Beep();
                keywordTextBox.ResetText();

                PriceCalculator calculator = new PriceCalculator();
                DataSet ds = calculator.LoadDataSetById(rw);
                productComboBox.DataSource = ds.Tables[0];
                productComboBox.DisplayMember = "prod_desc";
                productComboBox.ValueMember = "prod_id";
                productComboBox.Text = des.ToString();
                reloadProductList = true;
                productId = rw;
            }

            // Selecting the price type by id runs the pricing handler. The next three lines then
            // overwrite qty, price and total with the row's stored values, so the stored values
            // win.
            priceTypeIdComboBox.Text = itemsGrid.Rows[e.RowIndex].Cells["dgv12"].Value.ToString();
            qtyTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells["dgf"].Value.ToString();
            priceTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells["dgv15"].Value.ToString();
            totalTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells["dgv22"].Value.ToString();
            // The row's dgv23 flag, not the product's setting, decides whether the serial box is
            // enabled for the re-add.
            serialTextBox.Enabled = (bool)itemsGrid.Rows[e.RowIndex].Cells["dgv23"].Value;
            if (serialTextBox.Enabled) serialTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells["dgv24"].Value.ToString();
            itemsGrid.Rows.RemoveAt(e.RowIndex);
            UpdateItemCount();

            productComboBox.Focus();
        }
        else if (itemsGrid.Columns[e.ColumnIndex].Name == "dgv26")
        {
            // Remove asks for confirmation first, showing the row's dgv13 text.
            DialogResult yn = MessageBox.Show("Remove " + itemsGrid.Rows[e.RowIndex].Cells["dgv13"].Value.ToString(), "Sales Invoice", MessageBoxButtons.YesNo);
            if (yn == DialogResult.Yes)
            {
                itemsGrid.Rows.RemoveAt(e.RowIndex);
                UpdateItemCount();
            }
        }
    }

    /// <summary>
    /// Lets through digits, backspace (char 8) and a single '.'. A '.' is refused when the box
    /// already holds one. Every other key, including '-', is blocked.
    /// </summary>
    private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ".")
        {
            string text = ((TextBox)sender).Text.ToString();
            foreach (char c in text)
            {
                if (c.ToString() == ".")
                {
                    e.Handled = true;
                }
            }
            return;

        }

        if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    private void SourceBranchComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        sourceBranchIdComboBox.SelectedIndex = sourceBranchComboBox.SelectedIndex;
    }

    private void SourceBranchIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        sourceBranchComboBox.SelectedIndex = sourceBranchIdComboBox.SelectedIndex;
    }

    /// <summary>
    /// KeyPreview sends keys here first. The string compare matches only unmodified keys, so
    /// Shift+F1 does nothing. Keys: F1 keyword, F2 group, F3 add, F4 submit, F5 barcode, F7 list,
    /// F12 details, F8 close.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // Enter in the keyword or category box opens the product drop-down instead of tabbing.
            if (keywordTextBox.Focused)
            {
                productComboBox.Focus();
                productComboBox.DroppedDown = true; return;
            }

            if (categoryComboBox.Focused)
            {
                productComboBox.Focus();
                productComboBox.DroppedDown = true; return;
            }

            // In the barcode box, Enter is left to BarcodeTextBox_KeyPress, which runs the lookup.
            if (!barcodeTextBox.Focused)
                SendKeys.Send("{TAB}");
        }

        if (e.KeyData.ToString() == Keys.F1.ToString())
        {
            SearchByKeyword();
            return;
        }

        if (e.KeyData.ToString() == Keys.F2.ToString())
        {
            SearchByGroup();
            return;
        }

        if (e.KeyData.ToString() == Keys.F3.ToString())
        {
            AddItem();
            return;
        }

        if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            Submit();
            return;
        }

        // F5 works only in the restricted mode, where the barcode box is visible.
        if (e.KeyData.ToString() == Keys.F5.ToString() && !RuntimeFlags.IsNotRestricted())
        {
            SearchByBarcode();
            return;
        }

        if (e.KeyData.ToString() == Keys.F7.ToString())
        {
            SearchByList();
            return;
        }

        if (e.KeyData.ToString() == Keys.F12.ToString())
        {
            // Details open only for a selected product; otherwise focus goes to the product combo.
            if (productId != 0)
            {
                DetailsForm details = new DetailsForm(productId);
                details.Show();
            }
            else
            {
                productComboBox.Focus();
            }
            return;
        }

        if (e.KeyData.ToString() == Keys.F8.ToString())
        {
            this.Close();
        }
    }

    private void SearchByList()
    {
        // The keyword box gets focus before it is cleared, so if it held text, its focused
        // TextChanged handler reloads the full product list. Focus then moves to the product
        // combo. The search panels are left as they are.
        searchMode = 0;
        keywordTextBox.Focus();
        keywordTextBox.ResetText();
        productComboBox.DroppedDown = false;
        productComboBox.Focus();
    }

    private void SearchByKeyword()
    {
        // Keyword and barcode search share searchPanel; group search uses groupPanel instead.
        searchPanel.Visible = true; groupPanel.Visible = false;
        keywordTextBox.Focus();
        searchMode = 1;
    }

    private void SearchByGroup()
    {
        searchPanel.Visible = false; groupPanel.Visible = true;
        groupComboBox.Focus();
        searchMode = 2;
    }

    private void SearchByBarcode()
    {
        searchPanel.Visible = true; groupPanel.Visible = false;
        barcodeTextBox.ResetText(); barcodeTextBox.Focus();
        searchMode = 3;
    }

    private void SubmitButton_Click(object sender, EventArgs e)
    {
        Submit();
    }

    private void Submit()
    {
        // Both hidden branch Id combos must have a selection before anything else is checked.
        if (destBranchIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show("Destination Branch value missing");
            sourceBranchComboBox.Focus(); return;
        }

        if (sourceBranchIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show("Source Branch value missing");
            sourceBranchComboBox.Focus(); return;
        }

        // Parsed into the fields because HasEnoughStock reads destId, so this must happen before
        // CheckStock.
        int.TryParse(destBranchIdComboBox.Text, out destId);
        int.TryParse(sourceBranchIdComboBox.Text, out sourceId);
        if (destId == sourceId)
        {
            MessageBox.Show("Source Branch and Destination Branch cannot be same");
            return;
        }

        if (itemsGrid.Rows.Count == 0)
        {
            MessageBox.Show("No products added!");
            productComboBox.Focus();
            return;
        }

        // The stock check runs before the header is built; a shortfall stops the submit.
        if (!CheckStock()) return;
        ReportDataAccess2 dataAccess = new ReportDataAccess2();

        // Count holds the source id and Terms the destination id, matching how LoadRecord reads
        // them back.
        ScheduleHeader header = new ScheduleHeader(); header.ReceiptDate = datePicker.Value;
        header.Count = sourceId;
        header.Terms = destId;
        header.Memo = remarksTextBox.Text.ToString();
        // Built from label and combo text. E.g. with period pickers shown, period P1 and branches
        // B2 (destination) and B1 (source) give "source*_P1_sales_man_B2 |
        // branch*_P1_sales_man_B1"; with them hidden, "_sales_man_B2 | _sales_man_B1".
        string memo = string.Empty;
        if (destPeriodComboBox.Visible) memo += destPeriodLabel.Text + "_" + destPeriodComboBox.Text;
        memo += "_" + destBranchLabel.Text + "_" + destBranchComboBox.Text;
        memo += " | ";
        if (sourcePeriodComboBox.Visible) memo += sourcePeriodLabel.Text + "_" + sourcePeriodComboBox.Text;
        memo += "_" + sourceBranchLabel.Text + "_" + sourceBranchComboBox.Text;

        // 0 for a new record (ClearForm resets it) and the saved id when editing.
        header.ReceiptId = recordId;
        if (!CheckTrialLimit()) return;

        if (isEditMode)
        {
            // A posted record that is not voided cannot be saved at all. A posted, voided record
            // can be saved only with the original branches. An unposted record has no limit.
            bool posted = dataAccess.GetStatus(recordId);
            if (!isVoided & posted)
            {
                //not allow
                MessageBox.Show("Invoice already performed posting.");
                return;
            }
            if (posted) if (header.Terms != originalDestId || header.Count != originalSourceId)
                {
                    // not allow
                    MessageBox.Show("Not allowed to change source and destination branch for this serial no. Create a new one or use Sales Invoice reference ID if need to change.");
                    return;
                }
        }


        this.Cursor = Cursors.WaitCursor;

        dataAccess.SaveRecord(header, GetDetails(), memo);

        this.Cursor = Cursors.Default;
        // A new-record form clears and stays open for the next entry; an edit form closes after
        // saving.
        ClearForm();
        if (isEditMode)
        {
            this.Close();
        }
    }

    private bool CheckTrialLimit()
    {
        // Applies only when ShowLogo is on; once ReadValue reaches 50 the save is refused.
        if (!ConfigLoader.Options.ShowLogo) return true;

        bool rt = true;

        ReportDataAccess2 dataAccess = new ReportDataAccess2();
        if (dataAccess.ReadValue() >= 50)
        {
            rt = false;
            MessageBox.Show("You have created 50 trial Sales Invoice. If you proceed, your creation will not save.");
        }

        return rt;
    }

    private bool CheckStock()
    {
        // Option01 skips the stock check entirely.
        if (AppState.Settings.Option01) return true;
        return HasEnoughStock();
    }

    private bool HasEnoughStock()
    {
        // Checks each merged line against what is available at the destination branch; the first
        // shortfall shows a message and stops the submit.
        ScheduleDetail[] lines = GetStockLines();
        PriceCalculator calculator = new PriceCalculator();

        foreach (ScheduleDetail i in lines)
        {
            // Unit holds the serial on serial lines and is unset on the others.
            int y = calculator.GetLinkedKey(i.LineId, i.Unit);
            double qty = 0.0;
            // ShowEmail picks the variant that also takes the price type id, matching how
            // GetStockLines splits lines by price type in that mode.
            if (!ConfigLoader.Options.ShowEmail)
                qty = calculator.GetWeightedRate(i.LineId, destId, y);
            else
                qty = calculator.GetWeightedRateWithDepth(i.LineId, destId, y, i.ItemId);

            if (qty < i.Quantity)
            {
                MessageBox.Show("Not enough qty for " + i.Barcode + ". Unable to proceed.");
                return false;
            }

        }
        return true;
    }

    /// <summary>
    /// Builds the quantities for the stock check: one line per product, and per price type id when
    /// ShowEmail is on, with serial rows kept apart by serial.
    /// </summary>
    private ScheduleDetail[] GetStockLines()
    {
        int j = itemsGrid.RowCount;
        ScheduleDetail[] lines = new ScheduleDetail[0];

        RecordRepository records = new RecordRepository();

        // Each row adds qty in base units: the price type's amount × row qty, e.g. amount 12 and
        // qty 2 add 24.
        for (int i = 0; i < j; i++)
        {
            int k = lines.Length;
            bool no = true;
            for (int t = 0; t < k; t++)
            {
                if (lines[t].LineId == int.Parse(itemsGrid.Rows[i].Cells["dgv11"].Value.ToString()))
                {
                    // With ShowEmail off, rows of one product merge across price types. With it
                    // on, the price type id in dgv12 must match as well.
                    if (!ConfigLoader.Options.ShowEmail || (ConfigLoader.Options.ShowEmail && lines[t].ItemId.ToString() == itemsGrid.Rows[i].Cells["dgv12"].Value.ToString()))
                    {
                        // && binds before ||, so this reads: both line and row have no serial, or
                        // the line's serial equals the row's dgv24. A serial row joins only a line
                        // with the same serial.
                        if (!lines[t].IsFree && !(bool)itemsGrid.Rows[i].Cells["dgv23"].Value || lines[t].Unit == itemsGrid.Rows[i].Cells["dgv24"].Value.ToString())
                        {
                            lines[t].Quantity += records.GetAmount(int.Parse(itemsGrid.Rows[i].Cells["dgv12"].Value.ToString())) * double.Parse(itemsGrid.Rows[i].Cells["dgf"].Value.ToString());
                            no = false;
                        }
                    }
                }
            }

            if (no)
            {
                // No matching line was found, so the array grows by one and the row starts a new
                // line.
                Array.Resize(ref lines, k + 1);
                lines[k].LineId = int.Parse(itemsGrid.Rows[i].Cells["dgv11"].Value.ToString());
                lines[k].Barcode = itemsGrid.Rows[i].Cells["dgv13"].Value.ToString();
                lines[k].ItemId = int.Parse(itemsGrid.Rows[i].Cells["dgv12"].Value.ToString());
                lines[k].Quantity = records.GetAmount(int.Parse(itemsGrid.Rows[i].Cells["dgv12"].Value.ToString())) * double.Parse(itemsGrid.Rows[i].Cells["dgf"].Value.ToString());
                lines[k].IsFree = (bool)itemsGrid.Rows[i].Cells["dgv23"].Value;
                if (lines[k].IsFree) lines[k].Unit = itemsGrid.Rows[i].Cells["dgv24"].Value.ToString();
            }
        }

        return lines;
    }

    private void ClearForm()
    {
        // Clears rows, count and remarks and fetches a fresh number. Branch, period and date
        // selections stay for the next record, and UpdateItemCount unlocks the destination
        // pickers.
        submitButton.Focus();
        itemsGrid.Rows.Clear();
        UpdateItemCount();
        remarksTextBox.ResetText();

        ReportDataAccess2 dataAccess = new ReportDataAccess2();
        numberTextBox.Text = dataAccess.ReadNextId().ToString();
        recordId = 0;
    }

    /// <summary>
    /// One detail per grid row in grid order, with no merging. dgv15 becomes UnitPrice and dgv17
    /// becomes Discount; dgv22 is not sent.
    /// </summary>
    private ScheduleDetail[] GetDetails()
    {
        int j = itemsGrid.RowCount;
        ScheduleDetail[] details = new ScheduleDetail[j];

        for (int i = 0; i < j; i++)
        {
            details[i].LineId = int.Parse(itemsGrid.Rows[i].Cells["dgv11"].Value.ToString());
            details[i].Barcode = itemsGrid.Rows[i].Cells["dgv13"].Value.ToString();
            details[i].ItemId = int.Parse(itemsGrid.Rows[i].Cells["dgv12"].Value.ToString());
            details[i].Quantity = double.Parse(itemsGrid.Rows[i].Cells["dgf"].Value.ToString());
            details[i].UnitPrice = double.Parse(itemsGrid.Rows[i].Cells["dgv15"].Value.ToString());
            details[i].Discount = double.Parse(itemsGrid.Rows[i].Cells["dgv17"].Value.ToString());
            details[i].IsFree = (bool)itemsGrid.Rows[i].Cells["dgv23"].Value;
            if (details[i].IsFree) details[i].Unit = itemsGrid.Rows[i].Cells["dgv24"].Value.ToString();
        }

        return details;
    }

    private void KeywordTextBox_TextChanged(object sender, EventArgs e)
    {
        productComboBox.DroppedDown = true;
        // Searches only while the user types in the box, so ResetText calls from the barcode and
        // edit paths do not reload the list.
        if (keywordTextBox.Focused)
        {
            SearchProducts(keywordTextBox.Text.ToString());
        }

        if (productComboBox.Items.Count == 0)
        {
            productComboBox.ResetText();
            priceTypeComboBox.Items.Clear(); priceTypeIdComboBox.Items.Clear();
            priceTypeComboBox.Enabled = true;
        }
    }

    private void SearchProducts(string keyword)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet ds = calculator.LoadProductDataSetByName(keyword, new bool[0]);
        // The drop-down state is set from the result count before the list is rebound.
        if (ds.Tables[0].Rows.Count == 0)
        {
            productComboBox.DroppedDown = false;
        }
        else
        {
            productComboBox.DroppedDown = true;
        }
        Cursor.Current = Cursors.Default;
        productComboBox.DataSource = ds.Tables[0];
        productComboBox.DisplayMember = "prod_desc";
        productComboBox.ValueMember = "prod_id";
    }

    private void KeywordTextBox_Enter(object sender, EventArgs e)
    {
        // The placeholder text is removed on the first entry, and the text turns black from then
        // on.
        if (keywordTextBox.Text.ToString() == "Enter Keyword or leave blank")
        {
            keywordTextBox.ForeColor = System.Drawing.Color.Black;
            keywordTextBox.ResetText();
        }

        if (keywordTextBox.ForeColor != System.Drawing.Color.Black)
        {
            keywordTextBox.ForeColor = System.Drawing.Color.Black;
        }
    }

    private void Form_Resize(object sender, EventArgs e)
    {
        // Aligns each panel's right edge with the entry panel's right edge, assuming the entry
        // panel is centred. E.g. width 1200, entryPanel 1128, searchPanel 234 gives 36 + 1128 −
        // 234 = 930.
        groupPanel.Left = (this.Width - entryPanel.Width) / 2 + entryPanel.Width - groupPanel.Width;
        searchPanel.Left = (this.Width - entryPanel.Width) / 2 + entryPanel.Width - searchPanel.Width;

        hintPanel.Left = (this.Width - hintPanel.Width) / 2;
        hintPanel.Top = this.Height - 65;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;

        // Forces a repaint so the gradient in Form_Paint covers the new size.
        this.Invalidate();
    }

    private void BarcodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // '}' turns a number from 1 to 999999 into 1000000 + x, e.g. 42 becomes 1000042, and
        // swallows the '}'. The result starts at 1000001, the floor named in IsSerialInvalid's
        // message.
        if (e.KeyChar.ToString() == "}")
        {
            int x = 0;
            int.TryParse(barcodeTextBox.Text.ToString(), out x);
            if (x != 0 && x < 1000000)
            {
                barcodeTextBox.Text = (x + 1000000).ToString();
                e.Handled = true;
            }
        }
        else if (e.KeyChar == '\r')
        {
            // Enter on an empty box tabs on; otherwise it runs the lookup.
            if (barcodeTextBox.Text.ToString() == string.Empty)
            {
                SendKeys.Send("{TAB}");
            }
            else
            {
                FindByBarcode(barcodeTextBox.Text.ToString());
            }
        }
    }

    /// <summary>
    /// Shared by typed barcodes and scanner frames. ResolveProductCode returns the product id and
    /// may rewrite m to a price type id; pid and pi supply a serial.
    /// </summary>
    private void FindByBarcode(string code)
    {
        keywordTextBox.ResetText();
        productComboBox.DroppedDown = false;

        PriceCalculator calculator = new PriceCalculator();
        string m = code.ToString();
        int pid = 0;
        string pi = string.Empty;
        int ans = 0;
        ans = calculator.ResolveProductCode(ref m, out pid, out pi);


        if (ans > 0)
        {
            string des = calculator.GetStringValueById(ans);
            productComboBox.Text = des;
            // Same list swap as the grid edit path: a product missing from the list or different
            // from the current one becomes the only item, and reloadProductList is set.
            if (productComboBox.SelectedIndex == -1 || productId != ans)
            {
                System.Console.Beep();
                keywordTextBox.ResetText();

                DataSet ds = calculator.LoadDataSetById(ans);
                productComboBox.DataSource = ds.Tables[0];
                productComboBox.DisplayMember = "prod_desc";
                productComboBox.ValueMember = "prod_id";
                productComboBox.Text = des.ToString();
                reloadProductList = true;
                productId = ans;
            }
            qtyTextBox.Focus();
            // m is "0" when no price type came from the code; otherwise the id text selects one
            // and runs the pricing handler.
            if (m != "0") priceTypeIdComboBox.Text = m;
            if (pid != 0 && serialTextBox.Enabled) serialTextBox.Text = pi;
        }
        else
        {
            // A failed lookup clears and refocuses the barcode box before the message.
            barcodeTextBox.ResetText(); barcodeTextBox.Focus();
            MessageBox.Show("Unable to find product for this barcode no!");
        }

    }

    /// <summary>
    /// The handler is attached for this form and removed when it closes. The port is opened only
    /// once RuntimeFlags reports it initialized.
    /// </summary>
    private void OpenScanner()
    {
        serialPort = RuntimeFlags.SerialPort;

        if (!serialPort.IsOpen)
        {
            if (RuntimeFlags.Initialized) serialPort.Open();
        }
        // The handler is attached even when the port stays closed.
        serialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
        FormClosed += (s, a) => serialPort.DataReceived -= SerialPort_DataReceived;
    }

    private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        // DataReceived runs off the UI thread, so the data is read there and serialBuffer is
        // touched only inside BeginInvoke on the UI thread. Frames end in "; ": chunks "1000" and
        // "042; " build "1000042; ", which becomes FindByBarcode("1000042").
        string data = serialPort.ReadExisting();
        BeginInvoke((MethodInvoker)delegate
        {
            serialBuffer += data;

            if (serialBuffer.EndsWith("; "))
            {
                serialBuffer = serialBuffer.Substring(0, serialBuffer.Length - 2);
                FindByBarcode(serialBuffer);
                serialBuffer = string.Empty;
            }
        });
    }
    private void CategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryIdComboBox.SelectedIndex = categoryComboBox.SelectedIndex;
    }

    private void GroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        groupIdComboBox.SelectedIndex = groupComboBox.SelectedIndex;
    }

    /// <summary>
    /// Without ShowQrCode, a group chooses which categories are listed. With it, group and
    /// category together filter the products.
    /// </summary>
    private void GroupIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (groupIdComboBox.SelectedIndex != -1)
        {
            if (!ConfigLoader.Options.ShowQrCode)
                LoadCategories(int.Parse(groupIdComboBox.Text.ToString()));
            else
            {
                // With ShowQrCode on, a category that does not parse counts as 0.
                int x = 0;
                int.TryParse(categoryIdComboBox.Text.ToString(), out x);
                int z = 0;
                int.TryParse(groupIdComboBox.Text.ToString(), out z);
                LoadProductsByCategory(x, z);
            }
        }
    }

    private void CategoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (categoryIdComboBox.SelectedIndex != -1)
        {
            int x = 0;
            int.TryParse(categoryIdComboBox.Text.ToString(), out x);
            int z = 0;
            // The group id counts only with ShowQrCode on; otherwise 0 is passed.
            if (ConfigLoader.Options.ShowQrCode) int.TryParse(groupIdComboBox.Text.ToString(), out z);
            LoadProductsByCategory(x, z);
        }
    }

    private void LoadProductsByCategory(int categoryId, int groupId)
    {
        // Replaces the product list; ResetText clears the shown text so no product looks
        // preselected.
        PriceCalculator calculator = new PriceCalculator(); DataSet ds = calculator.LoadProductSearchDataSet(categoryId, groupId, new bool[0]);
        productComboBox.DataSource = ds.Tables[0];
        productComboBox.DisplayMember = "prod_desc";
        productComboBox.ValueMember = "prod_id";
        productComboBox.ResetText();
    }

    private void LoadCategories(int groupId)
    {
        categoryComboBox.Items.Clear(); categoryIdComboBox.Items.Clear();
        CategoryRepository repository = new CategoryRepository();
        CategoryRow[] categories;
        // Group id 0 loads all pages; any other id loads that group's active pages.
        if (groupId != 0) categories = repository.GetActivePages(groupId);
        else categories = repository.GetAllPages();
        foreach (CategoryRow category in categories)
        {
            categoryComboBox.Items.Add(category.Name);
            categoryIdComboBox.Items.Add(category.Id);
        }
        // A single category is selected at once, which loads its products; otherwise the list
        // drops open.
        if (categoryComboBox.Items.Count == 1)
        {
            categoryComboBox.SelectedIndex = 0;
        }
        else
        {
            categoryComboBox.DroppedDown = true;
        }
    }

    private void Form_Paint(object sender, PaintEventArgs e)
    {
        // Fills the client area with a bottom-to-top gradient from three RuntimeFlags colours; the
        // blend replaces the Red colours in the constructor. Any exception while painting is
        // swallowed.
        try
        {
            float x = 0.0f;
            LinearGradientBrush hb = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.DangerBackColor, RuntimeFlags.DangerBorderColor, RuntimeFlags.DangerForeColor };
            blend.Positions = new float[] { 0.0f, x, 1.0f };
            hb.InterpolationColors = blend;
            e.Graphics.FillRectangle(hb, this.ClientRectangle);
            hb.Dispose();
        }
        catch
        {
        }
    }

    private void DestBranchComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        destBranchIdComboBox.SelectedIndex = destBranchComboBox.SelectedIndex;
    }

    private void DestBranchIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        destBranchComboBox.SelectedIndex = destBranchIdComboBox.SelectedIndex;
    }

    private void SerialTextBox_TextChanged(object sender, EventArgs e)
    {
        if (serialTextBox.Enabled)
            if (RuntimeFlags.IsOnline())
            {
                // Online only: after four characters with no '-', a '-' is added and the caret
                // moved to the end, e.g. "AB12" becomes "AB12-". The resulting TextChanged at
                // length 5 only moves the caret.
                if (serialTextBox.Text.Length == 4 && serialTextBox.Text.IndexOf("-") == -1)
                {
                    serialTextBox.Text += "-";
                    serialTextBox.Select(serialTextBox.Text.Length, 0);
                }
                else if (serialTextBox.Text.Length == 5)
                {
                    serialTextBox.Select(serialTextBox.Text.Length, 0);
                }
            }
    }

    private void SerialTextBox_Enter(object sender, EventArgs e)
    {
        if (serialTextBox.Enabled)
            if (RuntimeFlags.IsOnline())
            {
                // An empty box gets "---" on entry, with the caret placed after it.
                if (serialTextBox.Text.Trim() == string.Empty)
                {
                    serialTextBox.Text = "---";
                }
                serialTextBox.Select(serialTextBox.Text.Length, 0);
            }
    }

    private void SerialTextBox_Leave(object sender, EventArgs e)
    {
        if (serialTextBox.Enabled)
            if (RuntimeFlags.IsOnline())
            {
                // A six-character entry with '-' at index 4 gets a '0' after the dash, e.g.
                // "AB12-7" becomes "AB12-07". Shorter or badly dashed text shows a warning but is
                // kept, and leaving is not blocked.
                if (serialTextBox.Text.Length == 6)
                {
                    if (serialTextBox.Text.IndexOf("-") == 4)
                    {
                        serialTextBox.Text = serialTextBox.Text.Insert(5, "0");
                    }
                    else
                    {
                        MessageBox.Show("Invalid chassis no!");
                    }
                }
                else if (serialTextBox.Text.Length < 6)
                {
                    MessageBox.Show("Invalid chassis no!");
                }
            }
    }

    private void PriceTextBox_TextChanged(object sender, EventArgs e)
    {
        // Only typing in the box recalculates, so price written by code does not restart the
        // calculation.
        if (priceTextBox.Focused) UpdateTotal();
    }

    private void TotalTextBox_TextChanged(object sender, EventArgs e)
    {
        // Same focus guard: only a total typed by the user is back-solved.
        if (totalTextBox.Focused) UpdateFromTotal();
    }

    private void SourcePeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        sourcePeriodIdComboBox.SelectedIndex = sourcePeriodComboBox.SelectedIndex;
    }

    private void SourcePeriodIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        sourcePeriodComboBox.SelectedIndex = sourcePeriodIdComboBox.SelectedIndex;
        // Branches are cleared first so a previous period's branches never stay listed.
        sourceBranchComboBox.Items.Clear();
        sourceBranchIdComboBox.Items.Clear();
        if (sourcePeriodIdComboBox.SelectedIndex != -1)
        {
            // The Id combo holds the period's Id, which GetByParent uses to list its branches.
            int year = int.Parse(sourcePeriodIdComboBox.Text);

            AccountLookup lookup = new AccountLookup();
            foreach (CatalogItem item in lookup.GetByParent(year))
            {
                sourceBranchComboBox.Items.Add(item.AccountName);
                sourceBranchIdComboBox.Items.Add(item.AccountId);
            }

            // For the current period, the current group id is preselected as the source branch.
            if (year == EntryRepository.GetCurrentLevel()) sourceBranchIdComboBox.Text = EntryRepository.GetCurrentGroupId().ToString();
        }
    }

    private void DestPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        destPeriodIdComboBox.SelectedIndex = destPeriodComboBox.SelectedIndex;
    }

    private void DestPeriodIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        destPeriodComboBox.SelectedIndex = destPeriodIdComboBox.SelectedIndex;
        // Same reload as the source side, for the destination branches.
        destBranchComboBox.Items.Clear();
        destBranchIdComboBox.Items.Clear();
        if (destPeriodIdComboBox.SelectedIndex != -1)
        {
            int year = int.Parse(destPeriodIdComboBox.Text);

            AccountLookup lookup = new AccountLookup();
            foreach (CatalogItem item in lookup.GetByParent(year))
            {
                destBranchComboBox.Items.Add(item.AccountName);
                destBranchIdComboBox.Items.Add(item.AccountId);
            }

            // For the current period, the current group id is preselected as the destination
            // branch.
            if (year == EntryRepository.GetCurrentLevel()) destBranchIdComboBox.Text = EntryRepository.GetCurrentGroupId().ToString();
        }
    }

    private void QtyTextBox_TextChanged(object sender, EventArgs e)
    {
        // Only typing in the qty box recalculates, so qty written by UpdateFromTotal does not
        // change the total.
        if (qtyTextBox.Focused) UpdateTotal();
    }
}
