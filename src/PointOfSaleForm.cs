/*
 * Runs an invoice-entry window. Item lines are picked through one of four search modes: the item
 * list, text search, group and category lists, or a barcode typed or read from a serial scanner.
 * Each line is validated, priced and appended as a row of itemGrid, and its total is added to
 * cashText or creditText by line type. Construction loads lookup lists and applies RuntimeFlags
 * and ConfigLoader switches; the id constructor then refills the grid from a saved invoice. Saving
 * checks stock, then passes the header and grid lines to InvoiceRepository and resets the form.
 * Hidden id combos are paired by index with visible name combos, and several TextChanged handlers
 * act only while their own box has focus, so code-driven text changes do not cascade.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

public sealed partial class PointOfSaleForm : System.Windows.Forms.Form {

    #region Variables

    /// <summary>
    /// Starts at 8 and is set to 9 by ConfigureLayout for sales; SaveInvoice writes it into
    /// header.Cashier.
    /// </summary>
    int invoiceType = 8;
    /// <summary>
    /// Stays 0 for a new invoice. LoadInvoice replaces it with the saved ShiftId, and it is sent
    /// back as header.ShiftId. IsSerialRejected and ValidateEditedInvoiceStock also read it, and
    /// ResetForm sets it to 0 again.
    /// </summary>
    int invoiceId = 0;
    /// <summary>
    /// Set only by the id constructor. It selects ValidateEditedInvoiceStock, lets a serial already
    /// stored on this invoice pass IsSerialRejected, and makes the form close after a save.
    /// </summary>
    bool isEditing = false;
    /// <summary>
    /// Id of the item currently chosen in itemCombo, with 0 meaning none. It is set by
    /// ItemCombo_SelectedIndexChanged, FindByBarcode and the grid edit button, and cleared by
    /// ClearItemInputs.
    /// </summary>
    int itemId = 0;
    /// <summary>
    /// 0 item list, 1 text search, 2 group lists, 3 barcode box. The Use*Search methods set it, and
    /// ClearItemInputs reads it to decide where focus returns after a line is added.
    /// </summary>
    int searchMode = 0;
    /// <summary>
    /// True while itemCombo is bound to a single-item data set from LoadDataSetById. ResetAfterAdd
    /// then reloads the full list and clears the flag.
    /// </summary>
    bool itemListFiltered = false;
    /// <summary>
    /// When true, a typed total recomputes quantityText instead of priceText in CalculateFromTotal.
    /// It becomes true when the user empties quantityText or when the total has just derived the
    /// quantity.
    /// </summary>
    bool deriveQuantity = false;
    /// <summary>
    /// To read barcode scanner.
    /// </summary>
    string scannerBuffer = string.Empty;
    #endregion Variables

    #region Construction

    public PointOfSaleForm(bool isSale)
    {
        // Order matters: LoadInitialData fills the branch and, through the combo handlers, the
        // account lists before ConfigureLayout picks account index 0.
        InitializeComponent();
        LoadInitialData();
        ConfigureLayout(isSale);
    }

    public PointOfSaleForm(int id, bool isSale)
    {
        InitializeComponent();
        LoadInitialData();
        ConfigureLayout(isSale);
        invoiceId = id;
        isEditing = true;
        // Runs after layout so lineTypeCombo already holds its items, which LoadInvoice indexes by
        // each line's Method.
        LoadInvoice();
        // The id suffix gives every open edit window a distinct Name and caption.
        Name += "_" + id;
        Text += "_" + id;
    }

    /// <summary>
    /// Each switch hides controls that do not apply and shifts or resizes panels by the hidden
    /// width so the remaining inputs close the gap.
    /// </summary>
    void ConfigureLayout(bool isSale)
    {
        if (RuntimeFlags.IsBasicLevel())
        {
            accountCombo.Visible = false;
            accountLabel.Visible = false;
            // With the account combo hidden, the first account is selected so CollectLines can
            // still parse an id from accountIdCombo.Text.
            accountIdCombo.SelectedIndex = 0;
        }

        if (RuntimeFlags.IsNotLocked())
        {
            measureLabel.Visible = false;
            measureCombo.Visible = false;
            itemGrid.Columns["MeasureName"].Visible = false;
            // Widens the item panel by the 135 pixels freed when the measure combo is hidden.
            itemInnerPanel.Left -= 135;
            itemInnerPanel.Width += 135;
        }

        if (RuntimeFlags.IsNotRestricted())
        {
            barcodeText.Visible = false;
            barcodeLabel.Visible = false;
            captionLabel12.Visible = false;
            captionLabel13.Visible = false;
        }
        else { OpenScanner(); }

        if (RuntimeFlags.IsOffline())
        {
            serialText.Visible = false;
            serialText.Enabled = false;
            serialLabel.Visible = false;
            itemDetailsPanel.Left -= 155;
            itemDetailsPanel.Width += 155;
            itemGrid.Columns["Series"].Visible = false;
        }
        else
        {
            itemGrid.Columns["Series"].HeaderText = RuntimeFlags.hit;
            serialLabel.Text = RuntimeFlags.hit;
            if (RuntimeFlags.IsReadOnly())
            {
                serialLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                // Under IsReadOnly the serial label becomes a button that opens the transfer list
                // dialog to add many serials at once.
                serialLabel.Click += new System.EventHandler(SerialLabel_Click);
            }
        }

        if (isSale)
        {
            itemGrid.Columns["SoldOnText"].Visible = false;
            lineTypeCombo.Visible = false;
            // Sales hide the line-type combo and pin index 0, so every sale line adds to cashText
            // and is demanded from stock in CollectSaleLines.
            lineTypeCombo.SelectedIndex = 0;
            itemPanel.Width -= 70;
            itemDetailsPanel.Left -= 70;
            serialText.Left -= 70;
            serialLabel.Left -= 70;
            titleLabel.Text = "فاتورة مبيعات";
            Text = "فاتورة مبيعات";
            invoiceType = 9;

            cashLabel.Text = "الاجمالي";
            // Sales narrow the payment panel, which PointOfSaleForm_Resize then recentres.
            paymentPanel.Width -= 320;
        }
    }

    void PointOfSaleForm_Load(object sender, System.EventArgs e)
    {
        if (ConfigLoader.Options.ShowWebsite)
        {
            itemLabel.Text = RuntimeFlags.TitleText;
            itemNameColumn.HeaderText = RuntimeFlags.TitleText;
            groupLabel.Text = RuntimeFlags.StatusText;
            categoryLabel.Text = RuntimeFlags.HintText;
            measureLabel.Text = RuntimeFlags.ErrorText;
            measureNameColumn.HeaderText = RuntimeFlags.ErrorText;
        }

        itemIdColumn.Visible = AppState.Settings.ShowItemId;

        WindowState = FormWindowState.Maximized;

        // Clears the first row that data binding selects, so the form opens with no item chosen
        // and itemId still 0.
        itemCombo.SelectedIndex = -1;

        // Settings.Level picks the starting search mode with the same numbering as searchMode.
        if (AppState.Settings.Level == 0) UseComboSearch();
        else if (AppState.Settings.Level == 1) UseTextSearch();
        else if (AppState.Settings.Level == 2) UseGroupSearch();
        else if (AppState.Settings.Level == 3) UseBarcodeSearch();
    }

    void LoadInitialData()
    {
        PriceCalculator calculator = new PriceCalculator();
        // An empty name returns the whole item list.
        DataSet source = calculator.LoadProductDataSetByName(string.Empty, new bool[0]);

        itemCombo.DataSource = source.Tables[0];
        itemCombo.DisplayMember = "ItemName";
        itemCombo.ValueMember = "Id";

        ItemRecord2[] allBranches;
        ItemRepository2 q = new ItemRepository2();
        allBranches = q.GetAllItems();

        // Names and ids are added in the same order so that index i in branchCombo matches index i
        // in branchIdCombo.
        foreach (ItemRecord2 b in allBranches)
        {
            branchCombo.Items.Add(b.Name);
            branchIdCombo.Items.Add(b.Id);
        }
        if (ConfigLoader.Options.Orientation == 0)
        {
            branchCombo.Visible = false;
            branchLabel.Visible = false;
            // Selecting the first branch fires BranchCombo and BranchIdCombo handlers, which fill
            // the account combos.
            branchCombo.SelectedIndex = 0;
        }
        else
        {
            // Setting Text to the current level id selects that branch's entry, which fills the
            // account lists the same way.
            branchIdCombo.Text = EntryRepository.GetCurrentLevel().ToString();
        }

        GroupRepository w = new GroupRepository();
        GroupInfo[] groups = w.GetGroups(new bool[0]);

        groupCombo.Items.Clear();
        groupIdCombo.Items.Clear();

        foreach (GroupInfo p in groups)
        {
            groupCombo.Items.Add(p.Name);
            groupIdCombo.Items.Add(p.Id);
        }

        // Under ShowQrCode all categories load once here; otherwise they load per group in
        // GroupIdCombo_SelectedIndexChanged.
        if (ConfigLoader.Options.ShowQrCode)
            LoadCategories(0);

        InvoiceRepository o = new InvoiceRepository();
        invoiceNoText.Text = o.GetNextSequence().ToString();
    }

    void LoadInvoice()
    {
        InvoiceRepository w = new InvoiceRepository();
        InvoiceHeader BillInfo;
        // Fills BillInfo from the same call that returns the lines.
        InvoiceLine[] rows = w.LoadInvoice(invoiceId, out BillInfo);

        // Each saved line is written back to the grid with the mapping CollectLines uses in
        // reverse: PaymentId to ItemId, InvoiceId to Measure, Amount to Cost, Fee to Quantity and
        // Change to TotalSoldCost.
        foreach (InvoiceLine p in rows)
        {
            int r = itemGrid.Rows.Count;
            itemGrid.Rows.Add();

            itemGrid.Rows[r].Cells["ItemId"].Value = p.PaymentId.ToString();
            itemGrid.Rows[r].Cells["Measure"].Value = p.InvoiceId.ToString();
            itemGrid.Rows[r].Cells["ItemName"].Value = p.CheckNumber.ToString();
            itemGrid.Rows[r].Cells["MeasureName"].Value = p.Holder.ToString();
            itemGrid.Rows[r].Cells["Cost"].Value = p.Amount.ToString();
            itemGrid.Rows[r].Cells["Quantity"].Value = p.Fee.ToString();
            // TotalCost is rebuilt rather than stored, for example Fee 3 × Amount 12.5 = 37.5.
            itemGrid.Rows[r].Cells["TotalCost"].Value = Math.Round(p.Fee * p.Amount, 2).ToString();
            itemGrid.Rows[r].Cells["TotalSoldCost"].Value = p.Change.ToString();
            itemGrid.Rows[r].Cells["SeriesAble"].Value = p.IsConfirmed;
            itemGrid.Rows[r].Cells["SoldOn"].Value = p.Method;
            // Method doubles as the index into lineTypeCombo's items, giving the visible line-type
            // text.
            itemGrid.Rows[r].Cells["SoldOnText"].Value = lineTypeCombo.Items[p.Method];
            if (p.IsConfirmed)
                itemGrid.Rows[r].Cells["Series"].Value = p.Reference.ToString();
            itemGrid.Rows[r].Cells[ResourceStrings.Lookup(507017145)].Value = p.BankId.ToString();
        }

        UpdateLineCount();

        AccountLookup g = new AccountLookup();
        // Reads rows[0], so the saved invoice must have at least one line. The account's
        // AccountType selects the branch, which reloads the account lists before the account id is
        // set on the next line.
        branchIdCombo.Text = g.GetById(rows[0].AccountId).AccountType.ToString();

        accountIdCombo.Text = rows[0].AccountId.ToString();

        billDatePicker.Value = BillInfo.StartTime;
        // Restoring both totals fires PaymentText_TextChanged, which recomputes balanceText.
        cashText.Text = BillInfo.OpeningCash.ToString();
        creditText.Text = BillInfo.ClosingCash.ToString();
        noteText.Text = BillInfo.Notes.ToString();
        invoiceNoText.Text = BillInfo.ShiftId.ToString();

        // From here on the form saves back under ShiftId.
        invoiceId = BillInfo.ShiftId;
    }

    #endregion Construction

    #region Items_Gathering
    void ItemCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            // SelectedValue can be null while the list rebinds; the empty catch then leaves itemId
            // unchanged.
            int.TryParse(itemCombo.SelectedValue.ToString(), out itemId);
        }
        catch { }

        // Both tests are needed because itemId may still hold the previous item while the combo
        // shows no selection.
        if (itemId != 0 && itemCombo.SelectedIndex != -1)
        {
            PriceCalculator u = new PriceCalculator();
            ItemInfo itemUM = u.LoadProduct(itemId);

            measureCombo.Items.Clear();
            measureIdCombo.Items.Clear();

            foreach (EntryDetail item in itemUM.Items)
            {
                measureCombo.Items.Add(item.Name);
                measureIdCombo.Items.Add(item.ItemId);
            }
            // With no count or a single unit the unit combo is locked to its first entry.
            // Otherwise the item's default unit is chosen by matching Sequence as text.
            if (itemUM.Count == 0 || measureCombo.Items.Count == 1)
            {
                measureCombo.Enabled = false;
                if (measureIdCombo.Items.Count > 0)
                    measureIdCombo.SelectedIndex = 0;
            }
            else
            {
                measureCombo.Enabled = true;
                measureIdCombo.Text = itemUM.Sequence.ToString();
            }

            // IsPrinted decides whether the item takes a serial; AddRow copies that flag into the
            // SeriesAble cell.
            serialText.Enabled = itemUM.IsPrinted;
        }

        // An empty list leaves nothing selectable, so all dependent inputs are cleared.
        if (itemCombo.Items.Count == 0)
        {
            itemCombo.ResetText();
            priceText.ResetText();
            measureCombo.Items.Clear();
            measureIdCombo.Items.Clear();
            measureCombo.Enabled = true;
        }
    }

    void MeasureCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // The two unit combos mirror each other. Assigning an unchanged index raises no further
        // event, so the pair does not loop.
        measureIdCombo.SelectedIndex = measureCombo.SelectedIndex;
    }

    void MeasureIdCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        measureCombo.SelectedIndex = measureIdCombo.SelectedIndex;
        PriceCalculator calculator = new PriceCalculator();
        RecordRepository records = new RecordRepository();
        int measure = 0;
        int.TryParse(measureIdCombo.Text.ToString(), out measure);

        // The price is the unit's GetAmount times the item's rate for the selected branch, rounded
        // to 2 places, for example 12 × 1.25 = 15. It needs a numeric branch id in
        // branchIdCombo.Text.
        priceText.Text = Math.Round(records.GetAmount(measure) * calculator.GetRateValue(itemId, int.Parse(branchIdCombo.Text)), 2).ToString();
        // Called directly because priceText is not focused here, so its own TextChanged handler
        // skips the recalculation.
        CalculateTotal();
    }

    void AddButton_Click(object sender, System.EventArgs e)
    {
        AddItem();
    }

    void SerialLabel_Click(object sender, System.EventArgs e)
    {
        // Only items that take a serial, with complete inputs, can use the transfer list.
        if (!serialText.Enabled) return;
        if (!ValidateItemInput()) return;

        TransferListForm frm = new TransferListForm(false, false, new string[0]);
        frm.ShowDialog();
        // TransferListForm.Result is read after the modal dialog closes.
        ProcessTransferList();
    }

    void ProcessTransferList()
    {
        if (TransferListForm.Result.Length != 0)
        {
            string[] v = new string[0];

            for (int i = 0; i < TransferListForm.Result.Length; i++)
            {
                // Each returned serial is put into serialText so IsSerialRejected and AddRow treat
                // it like a typed one; all other inputs stay shared by every added row.
                serialText.Text = TransferListForm.Result[i];//To set barcode text.

                if (IsSerialRejected())
                {
                    Array.Resize(ref v, v.Length + 1);
                    v[v.Length - 1] = TransferListForm.Result[i];
                }
                else
                {
                    AddRow();
                }
            }

            // Rejected serials are shown again in a fresh dialog and processed by recursion until
            // none are rejected. Only then are the inputs reset; an empty Result returns without
            // reset.
            if (v.Length != 0)
            {
                TransferListForm frm = new TransferListForm(false, false, v);
                frm.ShowDialog();
                ProcessTransferList();
            }
            else { ResetAfterAdd(); }
        }
    }

    bool ValidateItemInput()
    {
        if (itemCombo.SelectedIndex == -1 || itemCombo.Text == string.Empty)
        {
            MessageBox.Show("يجب أختيار الصنف فأولا");
            itemCombo.Focus();
            return false;
        }

        // Any unparseable text reads as 0, so a blank or invalid box fails the same way as a zero.
        double p; double.TryParse(quantityText.Text.ToString(), out p);
        if (p == 0)
        {
            MessageBox.Show("يجب تحديد سعر الصنف");
            quantityText.ResetText();
            quantityText.Focus();
            return false;
        }

        if (measureCombo.SelectedIndex == -1)
        {
            MessageBox.Show("حدد وحدة القياس فأولا");
            measureCombo.Focus();
            return false;
        }

        double k;
        double.TryParse(priceText.Text.ToString(), out k);

        if (k == 0)
        {
            MessageBox.Show("من فضلك حدد الكمية أولا");
            priceText.ResetText();
            priceText.Focus();
            return false;
        }

        // Checked last because sale mode pins this index and only purchase mode can leave it
        // unset.
        if (lineTypeCombo.SelectedIndex == -1)
        {
            MessageBox.Show("يجب تحديد نوع الصنف (عادي/ وارد) فأولا");
            lineTypeCombo.Focus();
            return false;
        }

        return true;
    }

    void AddItem()
    {
        if (!ValidateItemInput()) return;

        // IsSerialRejected returns true for items without a serial, so it is consulted only when
        // serialText is enabled.
        if (serialText.Enabled && IsSerialRejected())
        {
            serialText.Focus();
        }
        else
        {
            AddRow();
        }

        // Inputs are cleared in both branches.
        ResetAfterAdd();
    }
    #endregion Items_Gathering

    void AddRow()
    {
        // IsNewLine selects the matching row instead of adding a duplicate.
        if (IsNewLine())
        {
            int r = itemGrid.Rows.Count;
            itemGrid.Rows.Add();

            itemGrid.Rows[r].Cells["ItemId"].Value = itemId.ToString();
            itemGrid.Rows[r].Cells["Measure"].Value = measureIdCombo.Text.ToString();
            itemGrid.Rows[r].Cells["ItemName"].Value = itemCombo.Text.ToString();
            itemGrid.Rows[r].Cells["MeasureName"].Value = measureCombo.Text.ToString();

            double Quantity = 0; double.TryParse(quantityText.Text.ToString(), out Quantity);
            double Price = 0; double.TryParse(priceText.Text.ToString(), out Price);
            double Total = 0; double.TryParse(totalText.Text.ToString(), out Total);

            // Cost takes quantityText and Quantity takes priceText. CollectLines, LoadInvoice and
            // the edit button all read the cells with this same mapping.
            itemGrid.Rows[r].Cells["Cost"].Value = Quantity.ToString();
            itemGrid.Rows[r].Cells["Quantity"].Value = Price.ToString();
            itemGrid.Rows[r].Cells["TotalCost"].Value = Total.ToString();

            if (serialText.Enabled)
            {
                itemGrid.Rows[r].Cells["Series"].Value = serialText.Text.ToString();
            }
            else
            {
                itemGrid.Rows[r].Cells[ResourceStrings.Lookup(507017145)].Value = "0";
                // Rows without a serial store an empty string and serial id "0", so later ToString
                // comparisons on Series never meet null.
                itemGrid.Rows[r].Cells["Series"].Value = string.Empty;
            }

            itemGrid.Rows[r].Cells["SeriesAble"].Value = serialText.Enabled;
            itemGrid.Rows[r].Cells["SoldOnText"].Value = lineTypeCombo.Text.ToString();
            itemGrid.Rows[r].Cells["SoldOn"].Value = lineTypeCombo.SelectedIndex.ToString();

            PriceCalculator calculator = new PriceCalculator();
            // TotalSoldCost is the item's rounded rate for the branch at the time of adding; it is
            // saved as each line's Change.
            itemGrid.Rows[r].Cells["TotalSoldCost"].Value = calculator.GetRoundedRate(itemId, int.Parse(branchIdCombo.Text));

            itemGrid.Rows[r].Selected = true;
            itemGrid.FirstDisplayedScrollingRowIndex = r;

            // Index 0 lines add their total to cashText and all others to creditText, for example
            // cash 20 plus a 37.5 line gives 57.5. Edit and delete subtract the same amount back.
            if (lineTypeCombo.SelectedIndex == 0)
            {
                double Cash = 0;
                double.TryParse(cashText.Text.ToString(), out Cash);
                cashText.Text = (Cash + Total).ToString();
            }
            else
            {
                double Credit = 0;
                double.TryParse(creditText.Text.ToString(), out Credit);
                creditText.Text = (Credit + Total).ToString();
            }

            UpdateLineCount();
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507089802));
            itemCombo.Focus();
        }
    }

    void ResetAfterAdd()
    {
        if (itemListFiltered)
        {
            // Rebinds the full list after a single-item binding from the edit button or
            // FindByBarcode.
            SearchItems(string.Empty);
            itemListFiltered = false;
        }
        ClearItemInputs();
    }

    void UpdateLineCount()
    {
        lineCountValue.Text = itemGrid.Rows.Count.ToString();
        // Branch and account are locked while the grid has rows and unlocked once it is empty.
        if (itemGrid.Rows.Count == 0)
        {
            branchCombo.Enabled = true;
            accountCombo.Enabled = true;
        }
        else
        {
            branchCombo.Enabled = false;
            accountCombo.Enabled = false;
        }
    }

    bool IsNewLine()
    {
        // A row is a duplicate when ItemId matches, its Quantity cell equals priceText as exact
        // text (so "2" and "2.0" differ), and, for serial items, the serial text matches too.
        for (int i = itemGrid.Rows.Count, s = 0; s < i; s++)
        {
            if (itemId.ToString() == itemGrid.Rows[s].Cells["ItemId"].Value.ToString())
            {
                if (priceText.Text.ToString() == itemGrid.Rows[s].Cells["Quantity"].Value.ToString())
                {
                    if (serialText.Enabled)
                    {
                        if (serialText.Text == itemGrid.Rows[s].Cells["Series"].Value.ToString())
                        {
                            itemGrid.Rows[s].Selected = true;
                            itemGrid.FirstDisplayedScrollingRowIndex = s;
                            return false;
                        }
                    }
                    else
                    {
                        itemGrid.Rows[s].Selected = true;
                        itemGrid.FirstDisplayedScrollingRowIndex = s;
                        return false;
                    }
                }
            }
        }

        return true;
    }

    bool IsSerialRejected()
    {
        // True means reject, so an item without a serial is rejected by this check.
        if (!serialText.Enabled) return true;

        PriceCalculator u = new PriceCalculator();

        if (RuntimeFlags.IsReadOnly())
        {
            // First refuses a serial already present in any serial row of the grid; the SeriesAble
            // cast relies on every row having that cell set, as AddRow and LoadInvoice do.
            for (int i = itemGrid.Rows.Count, s = 0; s < i; s++)
            {
                bool b = (bool)itemGrid.Rows[s].Cells["SeriesAble"].Value;

                if (b)
                    if (serialText.Text == itemGrid.Rows[s].Cells["Series"].Value.ToString())
                    {
                        MessageBox.Show("رقم " + RuntimeFlags.hit + " لهذا الصنف مدون مسبقا");
                        return true;
                    }
            }
            // For line type 1 a serial that already has a key is refused, unless this invoice is
            // being edited and already holds it for this item.
            if (lineTypeCombo.SelectedIndex == 1) //وارد
            {
                int t = 0;

                if (u.TryGetKey(serialText.Text, out t))
                {
                    if (isEditing && u.HasPrice(t, itemId, invoiceId))
                    {
                        return false;
                    }
                    MessageBox.Show("رقم " + RuntimeFlags.hit + " لهذا الصنف مدون مسبقا");
                    return true;
                }
            }
            else if (lineTypeCombo.SelectedIndex == 0 && u.GetLinkedKey(itemId, serialText.Text) == 0) //عادي
            {
                MessageBox.Show("رقم " + RuntimeFlags.hit + " غير موجود في عهدة الموظف المسجل ");
                return true;
            }
        }
        else
        {
            // Outside IsReadOnly only the format check applies to line type 1, and type 0
            // additionally needs the link.
            if (!RuntimeFlags.IsValidYearMonth(serialText.Text))
            {
                MessageBox.Show("رقم " + RuntimeFlags.hit + " غير موجود في عهدة الموظف المسجل ");
                return true;
            }

            if (lineTypeCombo.SelectedIndex == 0 && u.GetLinkedKey(itemId, serialText.Text) == 0)
            {
                MessageBox.Show("رقم " + RuntimeFlags.hit + " غير موجود في عهدة الموظف المسجل ");
                return true;
            }
        }
        return false;
    }

    void ClearItemInputs()
    {
        quantityText.ResetText();

        measureIdCombo.Items.Clear();

        measureCombo.Items.Clear();

        priceText.ResetText();

        totalText.ResetText();

        serialText.ResetText();

        itemId = 0;

        // Clearing the selection fires ItemCombo_SelectedIndexChanged, which leaves itemId at the
        // 0 set just above.
        itemCombo.SelectedIndex = -1;
        itemCombo.ResetText();

        // Focus returns to the control of the current search mode; Option04 decides whether the
        // search text is also cleared.
        if (searchMode == 1)
        {
            if (AppState.Settings.Option04) searchText.ResetText();
            searchText.Focus();
        }
        else if (searchMode == 3)
        {
            barcodeText.ResetText();
            barcodeText.Focus();
        }
        else if (searchMode == 2)
        {
            groupCombo.Focus();
            groupCombo.DroppedDown = true;
        }
        else if (searchMode == 0)
        {
            itemCombo.Focus();
        }
    }

    private void ItemGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on the header row, index -1, are ignored.
        if (e.RowIndex != -1)
        {
            if (itemGrid.Columns[e.ColumnIndex].Name == "btnEditItem")
            {
                // Edit row

                string ItemName = itemGrid.Rows[e.RowIndex].Cells["ItemName"].Value.ToString();
                string lineItemId = itemGrid.Rows[e.RowIndex].Cells["ItemId"].Value.ToString();

                // Setting Text selects the item only if the current list contains it; otherwise
                // the list is rebound to that single item below.
                itemCombo.Text = ItemName;

                int ID = int.Parse(lineItemId.ToString());

                if (itemCombo.SelectedIndex == -1 || ID != itemId)
                {
                    System.Console.Beep();
                    searchText.ResetText();
                    PriceCalculator t = new PriceCalculator();
                    DataSet source = t.LoadDataSetById(ID);

                    itemCombo.DataSource = source.Tables[0];
                    itemCombo.DisplayMember = "ItemName";
                    itemCombo.ValueMember = "Id";

                    itemCombo.Text = ItemName.ToString();
                    itemListFiltered = true;
                    itemId = ID;
                }

                // Selecting the unit fires MeasureIdCombo_SelectedIndexChanged, which recomputes
                // priceText from the rate. The next lines then overwrite it with the stored
                // values, so the row's own numbers win.
                measureIdCombo.Text = itemGrid.Rows[e.RowIndex].Cells["Measure"].Value.ToString();
                quantityText.Text = itemGrid.Rows[e.RowIndex].Cells["Cost"].Value.ToString();
                priceText.Text = itemGrid.Rows[e.RowIndex].Cells["Quantity"].Value.ToString();

                // Selecting by text sets lineTypeCombo's index, which the branch below uses to
                // know which total to reduce.
                lineTypeCombo.Text = itemGrid.Rows[e.RowIndex].Cells["SoldOnText"].Value.ToString();

                serialText.Enabled = (bool)itemGrid.Rows[e.RowIndex].Cells["SeriesAble"].Value;
                if (serialText.Enabled) serialText.Text = itemGrid.Rows[e.RowIndex].Cells["Series"].Value.ToString();

                double d = 0;

                double.TryParse(itemGrid.Rows[e.RowIndex].Cells["TotalCost"].Value.ToString(), out d);

                // totalText is set directly, because none of these boxes has focus and no
                // recalculation runs.
                totalText.Text = d.ToString();

                // The row's total is taken back out of its running sum, so adding the row again
                // restores the original figure.
                if (lineTypeCombo.SelectedIndex == 0)
                {
                    double Cash = 0;
                    double.TryParse(cashText.Text.ToString(), out Cash);
                    cashText.Text = Math.Round(Cash - d, 2).ToString();
                }
                else
                {
                    double Credit = 0;
                    double.TryParse(creditText.Text.ToString(), out Credit);
                    creditText.Text = Math.Round(Credit - d, 2).ToString();
                }

                // The row leaves the grid until the user adds it again; UpdateLineCount may then
                // unlock branch and account.
                itemGrid.Rows.RemoveAt(e.RowIndex);

                UpdateLineCount();
                itemCombo.Focus();
                // Edit row
            }
            else if (itemGrid.Columns[e.ColumnIndex].Name == "btnDeleteItem")
            {
                // Delete row
                DialogResult Ask;
                Ask = MessageBox.Show("هل تريد حذف الصنف : " + itemGrid.Rows[e.RowIndex].Cells["ItemName"].Value.ToString(), "تأكيد", MessageBoxButtons.YesNo);
                if (Ask == DialogResult.Yes)
                {
                    double TotalMoney = 0;
                    double.TryParse(itemGrid.Rows[e.RowIndex].Cells["TotalCost"].Value.ToString(), out TotalMoney);

                    // Delete reads the stored SoldOn cell, whereas edit uses the combo after
                    // restoring it.
                    if (itemGrid.Rows[e.RowIndex].Cells["SoldOn"].Value.ToString() == "0")
                    {
                        double Cash = 0;
                        double.TryParse(cashText.Text.ToString(), out Cash);
                        cashText.Text = Math.Round(Cash - TotalMoney, 2).ToString();
                    }
                    else
                    {
                        double Credit = 0;
                        double.TryParse(creditText.Text.ToString(), out Credit);
                        creditText.Text = Math.Round(Credit - TotalMoney, 2).ToString();
                    }

                    itemGrid.Rows.RemoveAt(e.RowIndex);

                    UpdateLineCount();
                }
                // Delete row
            }
        }
    }

    private void NumericText_KeyPress(object sender, KeyPressEventArgs e)
    {
        // A dot is accepted only when the box has none yet, for example "3.5" rejects a second
        // dot.
        if (e.KeyChar.ToString() == ".")
        {
            string s = ((TextBox)sender).Text.ToString();
            string text = s;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i].ToString() == ".") { e.Handled = true; break; }
            }
        }
        else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }

    }

    void QuantityText_TextChanged(object sender, System.EventArgs e)
    {
        // Runs only for user typing; code that fills the box while it lacks focus leaves the total
        // alone.
        if (quantityText.Focused)
        {
            CalculateTotal();
            deriveQuantity = false;
            // An emptied quantity tells CalculateFromTotal to derive the quantity from the next
            // typed total.
            if (quantityText.Text.Length == 0) deriveQuantity = true;
        }
    }

    #region Calculation
    void CalculateTotal()
    {
        double Qty = 0;
        double.TryParse(quantityText.Text.ToString(), out Qty);
        double Price = 0;
        double.TryParse(priceText.Text.ToString(), out Price);

        double Total = 0;

        // For example 2.5 × 4.2 gives 10.5 in totalText.
        Total = Math.Round((Qty * Price), 2);
        totalText.Text = Total.ToString();
    }

    private void CalculateFromTotal()
    {
        double Qty = 0;
        double.TryParse(quantityText.Text.ToString(), out Qty);
        double Price = 0;
        double.TryParse(priceText.Text.ToString(), out Price);

        double Total = 0;
        double.TryParse(totalText.Text.ToString(), out Total);

        // Acts only when a nonzero typed total differs from the current product, so a total that
        // already matches changes nothing.
        if (Total != Math.Round(Qty * Price, 2) && Total != 0)
        {
            if (Price == 0 && Qty == 0)
            {
                totalText.ResetText();
            }
            else if ((Qty == 0 && Price != 0) || deriveQuantity)
            {
                Qty = Math.Round((Total / Price), 3);

                quantityText.Text = Qty.ToString();
                deriveQuantity = true;
            }
            else
            {
                // Otherwise the price is derived, for example total 10 over quantity 4 gives 2.5.
                Price = (Total / Qty);

                deriveQuantity = false;
                priceText.Text = Math.Round(Price, 3).ToString();
            }
        }

        // A zero or unparseable total forces priceText to "0".
        if (Total == 0)
            priceText.Text = "0";
    }

    void PriceText_TextChanged(object sender, EventArgs e)
    {
        if (priceText.Focused)
            CalculateTotal();
    }

    void TotalText_TextChanged(object sender, System.EventArgs e)
    {
        if (totalText.Focused)
            CalculateFromTotal();
    }

    #endregion Calculation

    void AccountCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        accountIdCombo.SelectedIndex = accountCombo.SelectedIndex;
    }

    void AccountIdCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        accountCombo.SelectedIndex = accountIdCombo.SelectedIndex;
    }

    void PointOfSaleForm_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so the form sees keys before the focused control. The key is compared
        // as a string, so modified keys such as Shift+F1 do not match.
        if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            if (searchText.Focused)
            {
                itemCombo.Focus();
                itemCombo.DroppedDown = true;
            }
            else if (categoryCombo.Focused)
            {
                itemCombo.Focus();
                itemCombo.DroppedDown = true;
            }
            else if (!barcodeText.Focused)
            {
                SendKeys.Send("{Tab}");
            }
        }
        else if (e.KeyData.ToString() == Keys.F1.ToString()) UseTextSearch();
        else if (e.KeyData.ToString() == Keys.F2.ToString()) UseGroupSearch();
        else if (e.KeyData.ToString() == Keys.F3.ToString()) AddItem();
        else if (e.KeyData.ToString() == Keys.F4.ToString()) SaveInvoice();
        else if (e.KeyData.ToString() == Keys.F5.ToString() && !RuntimeFlags.IsNotRestricted()) UseBarcodeSearch();
        else if (e.KeyData.ToString() == Keys.F7.ToString()) UseComboSearch();
        else if (e.KeyData.ToString() == Keys.F12.ToString())
        {
            if (itemId != 0)
            {
                DetailsForm frm = new DetailsForm(itemId);
                frm.Show();
            }
            else { itemCombo.Focus(); }
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString()) Close();
    }

    void UseComboSearch()
    {
        searchMode = 0;
        // Focusing searchText before clearing it lets SearchText_TextChanged reload the full item
        // list; the dropdown is then closed and focus moved to itemCombo.
        searchText.Focus();
        searchText.ResetText();
        itemCombo.DroppedDown = false;
        itemCombo.Focus();
    }

    void UseTextSearch()
    {
        barcodePanel.Visible = true;
        groupPanel.Visible = false;
        searchText.Focus();

        searchMode = 1;
    }

    void UseGroupSearch()
    {
        barcodePanel.Visible = false;
        groupPanel.Visible = true;
        groupCombo.Focus();

        searchMode = 2;
    }

    void UseBarcodeSearch()
    {
        barcodePanel.Visible = true;
        groupPanel.Visible = false;
        barcodeText.ResetText();
        barcodeText.Focus();
        searchMode = 3;
    }

    void SaveButton_Click(object sender, System.EventArgs e)
    {
        SaveInvoice();
    }

    void SaveInvoice()
    {
        // An empty grid is refused before any stock check runs.
        if (itemGrid.Rows.Count == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507089510));
            itemCombo.Focus();
        }
        else if (ValidateStock())
        {
            InvoiceRepository invoices = new InvoiceRepository();
            InvoiceHeader header = default(InvoiceHeader);
            header.StartTime = billDatePicker.Value;
            double amount = 0;
            // TryParse yields 0 on failure, so the reused variable cannot carry the cash value
            // into ClosingCash.
            double.TryParse(cashText.Text.ToString(), out amount);
            header.OpeningCash = amount;
            double.TryParse(creditText.Text.ToString(), out amount);
            header.ClosingCash = amount;
            header.Notes = noteText.Text.ToString();
            header.Cashier = invoiceType;
            // 0 for a new invoice; the edit constructor set the saved ShiftId.
            header.ShiftId = invoiceId;

            string description = string.Empty;
            // The description is the branch name, a separator and the account name, with the
            // branch part only when its combo is shown.
            if (branchCombo.Visible) description = description + branchCombo.Text + ResourceStrings.Lookup(507008510);
            description += accountCombo.Text;

            if (IsWithinInvoiceLimit())
            {
                Cursor = Cursors.WaitCursor;
                invoices.SaveInvoice(header, CollectLines(), description, new bool[0]);
                // The form is cleared only after SaveInvoice returns.
                ResetForm();
                Cursor = Cursors.Default;
                if (isEditing)
                {
                    // An edit window closes after saving, whereas a new-invoice window stays open
                    // for the next invoice.
                    Close();
                }
            }
        }
    }

    /// <summary>
    /// When ShowLogo is set, saving is refused once GetLastId reaches 50.
    /// </summary>
    bool IsWithinInvoiceLimit()
    {
        if (!ConfigLoader.Options.ShowLogo) return true;

        bool allowed = true;
        InvoiceRepository invoices = new InvoiceRepository();
        if (!(invoices.GetLastId() < 50))
        {
            allowed = false;
            MessageBox.Show(ResourceStrings.Lookup(507016551));
        }
        return allowed;
    }

    bool ValidateStock()
    {
        if (isEditing)
            return ValidateEditedInvoiceStock();
        else
            return ValidateNewInvoiceStock();
    }

    bool ValidateNewInvoiceStock()
    {
        InvoiceLine[] lines = CollectSaleLines();
        PriceCalculator calculator = new PriceCalculator();
        foreach (InvoiceLine line in lines)
        {
            int serialKey = 0;
            // For serial lines the stock key is looked up from the item and the serial text.
            if (line.IsConfirmed) serialKey = calculator.GetLinkedKey(line.PaymentId, line.Reference);

            double available = 0;
            // Under ShowEmail stock is checked per unit as well; the first line whose stock is
            // below its demand stops the save.
            if (!ConfigLoader.Options.ShowEmail)
                available = calculator.GetWeightedRate(line.PaymentId, line.AccountId, serialKey);
            else
                available = calculator.GetWeightedRateWithDepth(line.PaymentId, line.AccountId, serialKey, line.InvoiceId);

            if (available < line.Amount)
            {
                MessageBox.Show(ResourceStrings.Lookup(507320079) + line.CheckNumber + ResourceStrings.Lookup(507015772));
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Builds one stock demand per item from type 0 grid rows only. Rows are merged when the item
    /// matches, the measure matches under ShowEmail, and either neither row has a serial or
    /// the serials are equal. Each row adds GetAmount of its measure times its Cost cell. Example:
    /// 12 × 3 = 36.
    /// </summary>
    InvoiceLine[] CollectSaleLines()
    {
        int count = itemGrid.RowCount;
        InvoiceLine[] lines = new InvoiceLine[0];
        RecordRepository records = new RecordRepository();

        for (int r = 0; r < count; r++)
        {
            // Only line type 0 rows draw on stock; other rows are skipped here.
            if (int.Parse(itemGrid.Rows[r].Cells["SoldOn"].Value.ToString()) == 0)
            {
                int length = lines.Length;
                bool isNew = true;

                for (int j = 0; j < length; j++)
                {
                    if (lines[j].PaymentId == int.Parse(itemGrid.Rows[r].Cells["ItemId"].Value.ToString()))
                    {
                        if (!ConfigLoader.Options.ShowEmail || lines[j].InvoiceId.ToString() == itemGrid.Rows[r].Cells["Measure"].Value.ToString())
                        {
                            if (!(lines[j].IsConfirmed || (bool)itemGrid.Rows[r].Cells["SeriesAble"].Value) || lines[j].Reference == itemGrid.Rows[r].Cells["Series"].Value.ToString())
                            {
                                lines[j].Amount = lines[j].Amount + records.GetAmount(int.Parse(itemGrid.Rows[r].Cells["Measure"].Value.ToString())) * double.Parse(itemGrid.Rows[r].Cells["Cost"].Value.ToString());
                                isNew = false;
                            }
                        }
                    }
                }

                if (isNew)
                {
                    Array.Resize(ref lines, length + 1);
                    lines[length].PaymentId = int.Parse(itemGrid.Rows[r].Cells["ItemId"].Value.ToString());
                    lines[length].CheckNumber = itemGrid.Rows[r].Cells["ItemName"].Value.ToString();
                    lines[length].InvoiceId = int.Parse(itemGrid.Rows[r].Cells["Measure"].Value.ToString());
                    lines[length].Amount = records.GetAmount(int.Parse(itemGrid.Rows[r].Cells["Measure"].Value.ToString())) * double.Parse(itemGrid.Rows[r].Cells["Cost"].Value.ToString());
                    // Every demand is charged to the account currently selected, parsed from
                    // accountIdCombo.Text.
                    lines[length].AccountId = int.Parse(accountIdCombo.Text);
                    lines[length].IsConfirmed = (bool)itemGrid.Rows[r].Cells["SeriesAble"].Value;
                    if (lines[length].IsConfirmed) lines[length].Reference = itemGrid.Rows[r].Cells["Series"].Value.ToString();
                }
            }
        }
        return lines;
    }

    /// <summary>
    /// Checks an edited invoice against stock already adjusted by its saved lines. Each saved
    /// line's stock is compared with the quantity now in the grid for the same item, serial and,
    /// under ShowEmail, measure. Only grid rows are counted when the saved line's account is
    /// the selected account; otherwise the grid quantity counts as zero.
    /// </summary>
    bool ValidateEditedInvoiceStock()
    {
        InvoiceRepository invoices = new InvoiceRepository();
        InvoiceLine[] savedLines = invoices.LoadLinesForReport(invoiceId);
        PriceCalculator calculator = new PriceCalculator();
        // Grid rows are all saved under this account, so only saved lines of the same account have
        // their grid quantity counted.
        int accountId = int.Parse(accountIdCombo.Text);

        foreach (InvoiceLine line in savedLines)
        {
            double available = 0;
            if (!ConfigLoader.Options.ShowEmail)
                available = calculator.GetWeightedRate(line.PaymentId, line.AccountId, line.BankId);
            else
                available = calculator.GetWeightedRateWithDepth(line.PaymentId, line.AccountId, line.BankId, line.InvoiceId);

            double inGrid = 0;
            if (line.AccountId == accountId) inGrid = GetGridQuantity(line.PaymentId, line.BankId, line.Reference, line.InvoiceId);

            double remaining = 0;
            string message = string.Empty;

            if (line.Method == 0)
            {
                // For type 0 lines the stock is treated as if the saved quantity were returned and
                // the grid quantity taken, for example 2 + 5 − 6 = 1 passes and 2 + 5 − 8 = −1
                // fails.
                remaining = available + line.Amount - inGrid;
                // A line removed from the grid cannot fail on its remainder, but negative stock
                // still fails.
                if (inGrid == 0) remaining = 0;
                message = ResourceStrings.Lookup(507320198);
                if (available < 0 || remaining < 0)
                {
                    AccountLookup accounts = new AccountLookup();
                    message = message + ResourceStrings.Lookup(507008510) + accounts.GetById(line.AccountId).AccountName;
                    MessageBox.Show(message + ResourceStrings.Lookup(507008510) + calculator.GetStringValueById(line.PaymentId) + ResourceStrings.Lookup(507015772));
                    return false;
                }
            }
            else
            {
                // For other lines the saved incoming quantity is replaced by the grid's, for
                // example 1 + 3 − 5 = −1 fails because the grid now holds less than was saved.
                remaining = available + inGrid - line.Amount;
                message = ResourceStrings.Lookup(507090378);
                if (inGrid < line.Amount && remaining < 0)
                {
                    AccountLookup accounts = new AccountLookup();
                    message = message + ResourceStrings.Lookup(507008510) + accounts.GetById(line.AccountId).AccountName;
                    MessageBox.Show(message + ResourceStrings.Lookup(507008510) + calculator.GetStringValueById(line.PaymentId) + ResourceStrings.Lookup(507015772));
                    return false;
                }
            }
        }
        return true;
    }

    double GetGridQuantity(int lineItemId, int serialId, string serial, int measure)
    {
        int count = itemGrid.RowCount;
        double sum = 0;
        RecordRepository records = new RecordRepository();

        // Counts matching rows of any line type. Each row adds GetAmount of its unit times its
        // Cost cell, the same measure CollectSaleLines uses.
        for (int r = 0; r < count; r++)
        {
            if (lineItemId == int.Parse(itemGrid.Rows[r].Cells["ItemId"].Value.ToString()))
            {
                if (!ConfigLoader.Options.ShowEmail || measure.ToString() == itemGrid.Rows[r].Cells["Measure"].Value.ToString())
                {
                    // Without a serial on either side every row of the item counts; otherwise the
                    // serial texts must match.
                    if (!(serialId != 0 || (bool)itemGrid.Rows[r].Cells["SeriesAble"].Value) || serial == itemGrid.Rows[r].Cells["Series"].Value.ToString())
                    {
                        sum += records.GetAmount(int.Parse(itemGrid.Rows[r].Cells["Measure"].Value.ToString())) * double.Parse(itemGrid.Rows[r].Cells["Cost"].Value.ToString());
                    }
                }
            }
        }
        return sum;
    }

    void ResetForm()
    {
        // Focus moves off the input boxes first, so clearing them does not run the focus-guarded
        // recalculations.
        saveButton.Focus();
        ClearItemInputs();
        itemGrid.Rows.Clear();
        UpdateLineCount();
        // Clearing both totals fires PaymentText_TextChanged, which sets the balance to 0.
        cashText.ResetText();
        creditText.ResetText();
        noteText.ResetText();
        InvoiceRepository invoices = new InvoiceRepository();
        invoiceNoText.Text = invoices.GetNextSequence().ToString();
        // The next save then creates a new invoice.
        invoiceId = 0;
    }

    InvoiceLine[] CollectLines()
    {
        int count = itemGrid.RowCount;
        int accountId = int.Parse(accountIdCombo.Text);
        // One line per grid row in grid order, with no merging, unlike CollectSaleLines.
        InvoiceLine[] lines = new InvoiceLine[count];

        for (int r = 0; r < count; r++)
        {
            lines[r].PaymentId = int.Parse(itemGrid.Rows[r].Cells["ItemId"].Value.ToString());
            lines[r].CheckNumber = itemGrid.Rows[r].Cells["ItemName"].Value.ToString();
            lines[r].InvoiceId = int.Parse(itemGrid.Rows[r].Cells["Measure"].Value.ToString());
            lines[r].Amount = double.Parse(itemGrid.Rows[r].Cells["Cost"].Value.ToString());
            lines[r].Fee = double.Parse(itemGrid.Rows[r].Cells["Quantity"].Value.ToString());
            lines[r].AccountId = accountId;
            lines[r].Change = double.Parse(itemGrid.Rows[r].Cells["TotalSoldCost"].Value.ToString());
            lines[r].IsConfirmed = (bool)itemGrid.Rows[r].Cells["SeriesAble"].Value;
            // Reference stays unset for rows without a serial.
            if (lines[r].IsConfirmed) lines[r].Reference = itemGrid.Rows[r].Cells["Series"].Value.ToString();
            lines[r].Method = int.Parse(itemGrid.Rows[r].Cells["SoldOn"].Value.ToString());
        }
        return lines;
    }

    void SearchText_TextChanged(object sender, System.EventArgs e)
    {
        // The dropdown opens on every change, and the list is filtered only while the user types
        // in the box.
        itemCombo.DroppedDown = true;
        if (searchText.Focused)
        {
            SearchItems(searchText.Text.ToString());
        }

        if (itemCombo.Items.Count == 0)
        {
            itemCombo.ResetText();
            priceText.ResetText();
            measureCombo.Items.Clear();
            measureIdCombo.Items.Clear();
            measureCombo.Enabled = true;
        }
    }

    void SearchItems(string xi)
    {
        PriceCalculator u = new PriceCalculator();
        // Rebinding the list can change its selection, which runs ItemCombo_SelectedIndexChanged.
        DataSet t = u.LoadProductDataSetByName(xi, new bool[0]);
        if (t.Tables[0].Rows.Count == 0)
        {
            itemCombo.DroppedDown = false;
        }
        else
        {
            itemCombo.DroppedDown = true;
        }

        Cursor.Current = Cursors.Default;

        itemCombo.DataSource = t.Tables[0];
        itemCombo.DisplayMember = "ItemName";
        itemCombo.ValueMember = "Id";
    }

    void SearchText_Enter(object sender, System.EventArgs e)
    {
        // The gray prompt text from the designer is cleared on first entry, and the colour becomes
        // black for real input.
        if (searchText.Text.ToString() == "بحث بالباركود")
        {
            searchText.ForeColor = Color.Black;
            searchText.ResetText();
        }

        if (searchText.ForeColor != Color.Black)
        {
            searchText.ForeColor = Color.Black;
        }
    }

    void PointOfSaleForm_Resize(object sender, System.EventArgs e)
    {
        // Centres the payment panel and keeps it 147 pixels above the bottom edge.
        paymentPanel.Left = (Width - paymentPanel.Width) / 2;
        paymentPanel.Top = Height - 147;
        // Right-aligns the two search panels with itemPanel as if it were centred. For example
        // width 1200 and itemPanel 1130 put its right edge at 1165, so a 234-wide barcodePanel
        // lands at 931.
        groupPanel.Left = ((Width - itemPanel.Width) / 2) + itemPanel.Width - groupPanel.Width;
        barcodePanel.Left = ((Width - itemPanel.Width) / 2) + itemPanel.Width - barcodePanel.Width;
        captionPanel.Left = (Width - captionPanel.Width) / 2;
        captionPanel.Top = Height - 65;
        titleLabel.Left = (Width - titleLabel.Width) / 2;
        // Repaints the full-window gradient at the new size.
        Invalidate();
    }

    void BarcodeText_KeyPress(object sender, KeyPressEventArgs e)
    {
        // One key pads a short numeric code: a code such as 42 becomes 1000042, and the key itself
        // is swallowed.
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int code = 0;
            int.TryParse(barcodeText.Text.ToString(), out code);
            if (code != 0 && code < 1000000)
            {
                barcodeText.Text = (code + 1000000).ToString();
                e.Handled = true;
            }
        }
        else if (e.KeyChar == '\r')
        {
            if (barcodeText.Text.ToString() == string.Empty)
            {
                // Enter in an empty box just moves focus; otherwise the code is looked up.
                SendKeys.Send("{Tab}");
            }
            else
            {
                FindByBarcode(barcodeText.Text.ToString());
            }
        }
    }

    void FindByBarcode(string R)
    {
        searchText.ResetText();
        itemCombo.DroppedDown = false;

        PriceCalculator u = new PriceCalculator();
        string cod = R.ToString();
        int qty = 0;
        string no;
        int id = 0;

        // Returns the item id and may rewrite cod to a unit id, with qty and no carrying serial
        // data.
        id = u.ResolveProductCode(ref cod, out qty, out no);

        if (id > 0)
        {
            string d = u.GetStringValueById(id);
            itemCombo.Text = d;
            // Same single-item rebinding as the grid edit button when the current list lacks the
            // item.
            if (itemCombo.SelectedIndex == -1 || itemId != id)
            {
                System.Console.Beep();
                searchText.ResetText();

                DataSet j = u.LoadDataSetById(id);

                itemCombo.DataSource = j.Tables[0];
                itemCombo.DisplayMember = "ItemName";
                itemCombo.ValueMember = "Id";

                itemCombo.Text = d.ToString();
                itemListFiltered = true;
                itemId = id;
            }
            quantityText.Focus();
            // "0" means the code carried no unit, so the item's default unit is kept; otherwise
            // selecting the unit also recomputes the price.
            if (cod != "0") measureIdCombo.Text = cod;
            // A serial from the code is used only for items that take one.
            if (qty != 0 && serialText.Enabled) serialText.Text = no;
        }
        else
        {
            // An unknown code clears the box and returns focus for the next scan.
            barcodeText.ResetText();
            barcodeText.Focus();
            MessageBox.Show("باركود هذا المنتج غير مسجل لدينا");
        }
    }

    void OpenScanner()
    {
        // The port object comes from RuntimeFlags and may be shared by other windows; this form
        // does not close it.
        scannerPort = RuntimeFlags.SerialPort;
        // The port is opened only once RuntimeFlags.Initialized is set. The handler is attached for
        // this form and removed when it closes.
        if (!scannerPort.IsOpen)
        {
            if (RuntimeFlags.Initialized) scannerPort.Open();
        }
        scannerPort.DataReceived += new SerialDataReceivedEventHandler(Scanner_DataReceived);
        FormClosed += (s, a) => scannerPort.DataReceived -= Scanner_DataReceived;
    }

    /// <summary>
    /// Scanner to read barcod.
    /// </summary>
    void Scanner_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        // Serial data arrives in chunks on a non-UI thread, so text accumulates until the
        // terminator is seen.
        scannerBuffer += scannerPort.ReadExisting();
        if (scannerBuffer.EndsWith(ResourceStrings.Lookup(507013562)))
        {
            // The final two characters are dropped before the code is used.
            scannerBuffer = scannerBuffer.Substring(0, scannerBuffer.Length - 2);
            string code = scannerBuffer;
            // BeginInvoke runs the lookup on the UI thread. The local copy is captured, so
            // clearing the buffer afterwards does not affect the queued call.
            BeginInvoke(new MethodInvoker(delegate { FindByBarcode(code); }));
            scannerBuffer = string.Empty;
        }
    }

    void CategoryCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryIdCombo.SelectedIndex = categoryCombo.SelectedIndex;
    }

    void GroupCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        groupIdCombo.SelectedIndex = groupCombo.SelectedIndex;
    }

    void GroupIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Without ShowQrCode a group reloads its own categories. With it, categories are already
        // loaded, and group and category together filter the items.
        if (groupIdCombo.SelectedIndex != -1)
        {
            if (!ConfigLoader.Options.ShowQrCode)
                LoadCategories(int.Parse(groupIdCombo.Text.ToString()));
            else
            {
                int bal = 0, zmo = 0;
                int.TryParse(categoryIdCombo.Text.ToString(), out bal);
                int.TryParse(groupIdCombo.Text.ToString(), out zmo);

                LoadItemsByCategory(bal, zmo);
            }
        }
    }

    void CategoryIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (categoryIdCombo.SelectedIndex != -1)
        {
            int bal = 0, zmo = 0;
            int.TryParse(categoryIdCombo.Text.ToString(), out bal);

            // The group id filters items only under ShowQrCode; otherwise 0 is passed.
            if (ConfigLoader.Options.ShowQrCode)
                int.TryParse(groupIdCombo.Text.ToString(), out zmo);

            LoadItemsByCategory(bal, zmo);
        }
    }

    void LoadItemsByCategory(int bal, int zmo)
    {
        PriceCalculator s = new PriceCalculator();
        DataSet y = s.LoadProductSearchDataSet(bal, zmo, new bool[0]);

        itemCombo.DataSource = y.Tables[0];
        itemCombo.DisplayMember = "ItemName";
        itemCombo.ValueMember = "Id";

        // Clears the text so no item appears chosen after rebinding.
        itemCombo.ResetText();
    }

    void LoadCategories(int bal)
    {
        categoryCombo.Items.Clear();
        categoryIdCombo.Items.Clear();

        CategoryRepository categories = new CategoryRepository();
        CategoryRow[] y;
        // A group id of 0 loads every category.
        if (bal != 0)
            y = categories.GetActivePages(bal);
        else
            y = categories.GetAllPages();

        foreach (CategoryRow v in y)
        {
            categoryCombo.Items.Add(v.Name);
            categoryIdCombo.Items.Add(v.Id);
        }

        // A single category is selected at once, which loads its items; otherwise the list opens
        // for a choice.
        if (categoryCombo.Items.Count == 1)
        {
            categoryCombo.SelectedIndex = 0;
        }
        else
        {
            categoryCombo.DroppedDown = true;
        }
    }

    void PointOfSaleForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float i = 0;
            // A vertical gradient from bottom to top. The Red start and end colours are replaced
            // by the three-colour blend below.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend cblend = new ColorBlend();

            cblend.Colors = new Color[3] { RuntimeFlags.DangerBackColor, RuntimeFlags.DangerBorderColor, RuntimeFlags.DangerForeColor };
            // Stops are at positions 0, i and 1, with i set to 0.
            cblend.Positions = new float[3] { 0.0F, i, 1.0F };

            brush.InterpolationColors = cblend;

            e.Graphics.FillRectangle(brush, ClientRectangle);

            brush.Dispose();
        }
        catch { }
    }

    void PaymentText_TextChanged(object sender, EventArgs e)
    {
        double Cash = 0;
        double Credit = 0;

        double.TryParse(cashText.Text.ToString(), out Cash);
        double.TryParse(creditText.Text.ToString(), out Credit);

        // Balance is credit minus cash, rounded to 2 places, for example 50 − 20 = 30.
        balanceText.Text = Math.Round(Credit - Cash, 2).ToString();
    }

    void ItemDetailsPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
    }

    void TitleLabel_Click(object sender, EventArgs e)
    {
    }

    void BarcodeText_TextChanged(object sender, EventArgs e)
    {
    }

    void SerialText_TextChanged(object sender, EventArgs e)
    {
        if (serialText.Enabled && RuntimeFlags.IsOnline())
        {
            // Under IsOnline four typed characters without a dash get a dash appended, with the
            // caret moved to the end, building the "dddd-" form.
            if (serialText.Text.Length == 4 && serialText.Text.IndexOf("-") == -1)
            {
                serialText.Text += "-";
                serialText.Select(serialText.Text.Length, 0);
            }
            else if (serialText.Text.Length == 5)
            {
                serialText.Select(serialText.Text.Length, 0);
            }
        }
    }

    void SerialText_Enter(object sender, EventArgs e)
    {
        if (serialText.Enabled && RuntimeFlags.IsOnline())
        {
            if (serialText.Text.Trim() == string.Empty)
            {
                // An empty box is prefilled with "0000-" so typing continues after the dash.
                serialText.Text = "0000-";
            }

            serialText.Select(serialText.Text.Length, 0);
        }
    }

    void SerialText_Leave(object sender, EventArgs e)
    {
        if (serialText.Enabled && RuntimeFlags.IsOnline())
        {
            // A six-character value with the dash at index 4 gets a 0 inserted after it, for
            // example "1234-5" becomes "1234-05"; other six-character values and anything shorter
            // show a message. Longer values are not checked here.
            if (serialText.Text.Length == 6)
            {
                if (serialText.Text.IndexOf("-") == 4)
                {
                    serialText.Text = serialText.Text.Insert(5, "0");
                }
                else
                {
                    MessageBox.Show("رقم بتاع الشيء غلط");
                }
            }
            else if (serialText.Text.Length < 6)
            {
                MessageBox.Show("رقم بتاع الشيء غلط");
            }
        }
    }

    void BranchCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        branchIdCombo.SelectedIndex = branchCombo.SelectedIndex;
    }

    void BranchIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        branchCombo.SelectedIndex = branchIdCombo.SelectedIndex;
        // Clearing the account lists also drops their selection before the new branch's accounts
        // load.
        accountCombo.Items.Clear();
        accountIdCombo.Items.Clear();

        if (branchIdCombo.SelectedIndex != -1)
        {
            // The branch id comes from the selected entry's text, and its child accounts fill both
            // account combos in the same order.
            int no = int.Parse(branchIdCombo.Text);
            AccountLookup w = new AccountLookup();
            foreach (CatalogItem item in w.GetByParent(no))
            {
                accountCombo.Items.Add(item.AccountName);
                accountIdCombo.Items.Add(item.AccountId);
            }

            // In the current branch the current group's account is preselected by matching its id
            // text.
            if (no == EntryRepository.GetCurrentLevel()) accountIdCombo.Text = EntryRepository.GetCurrentGroupId().ToString();
        }
    }
}
