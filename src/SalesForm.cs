/*
 * A Windows Forms sales-entry screen that collects item lines in a grid and saves them as one
 * document through ReportDataService. The user finds a product by the full list, a name search,
 * group and page drop-downs, a typed barcode or a serial-port scanner, then picks a unit and
 * enters quantity, price or total and, where enabled, a tracking value. AddRow appends a grid row
 * and keeps txtGrandTotal as the running sum. Each visible name combo box has a hidden id combo
 * box kept at the same index, and ids are read from the hidden box's Text. The grid is the only
 * store of lines until SaveDocument turns its rows into TransactionLine values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

public sealed class SalesForm : Form {
    /// <summary>
    /// Taken from RuntimeFlags.SerialPort, and assigned only when OpenSerialPort runs in the
    /// restricted branch of ApplyRuntimeFlags; it stays null otherwise, which Dispose checks.
    /// </summary>
    private SerialPort serialPort;
    private ComboBox cmbProduct;
    private Label lblUnit;
    private TextBox txtQuantity;
    private Label lblQuantity;
    private ComboBox cmbUnit;
    /// <summary>
    /// Hidden twin of cmbUnit: item i here is the unit id for display name i there, so selecting
    /// either one selects the other.
    /// </summary>
    private ComboBox cmbUnitId;
    private DataGridView dgvLines;
    private Button btnAdd;
    private Button btnSave;
    private TextBox txtPrice;
    private Label lblPrice;
    private TextBox txtTotal;
    private Label lblTotal;
    private ComboBox cmbAccount;
    /// <summary>
    /// Hidden twin of cmbAccount holding account ids at matching indexes; BuildLines parses its
    /// Text as the account stamped on every line.
    /// </summary>
    private ComboBox cmbAccountId;
    private Label lblAccount;
    private TextBox txtSearch;
    private Label lblProduct;
    private DateTimePicker dtpDate;
    private Label lblDate;
    private Label lblCountCaption;
    private Label lblCount;
    private Label lblNotes;
    private TextBox txtNotes;
    private Label lblNumber;
    private TextBox txtNumber;
    private Panel pnlTotal;
    private Panel pnlEntry;
    private Label lblTitle;
    private TextBox txtBarcode;
    private Label lblBarcode;
    private Label lblGroup;
    /// <summary>
    /// Hidden page ids, index-aligned with cmbPage.
    /// </summary>
    private ComboBox cmbPageId;
    private ComboBox cmbPage;
    /// <summary>
    /// Hidden group ids, index-aligned with cmbGroup.
    /// </summary>
    private ComboBox cmbGroupId;
    private Label lblPage;
    private ComboBox cmbGroup;
    private Label lblSearch;
    private Panel pnlSearch;
    private Panel pnlGroups;
    private Label lblShortcutKey1;
    private Label lblShortcutText1;
    private Label lblShortcutText2;
    private Label lblShortcutKey2;
    private Label lblShortcutText3;
    private Label lblShortcutKey3;
    private Label lblShortcutText4;
    private Label lblShortcutKey4;
    private Label lblShortcutText8;
    private Label lblShortcutKey8;
    private Panel pnlShortcuts;
    private Label lblShortcutKey7;
    private Label lblShortcutText7;
    private Panel pnlProduct;
    private Label lblShortcutText5;
    private Label lblShortcutKey5;
    private Panel pnlEntryFields;
    private Label lblTracking;
    private Label lblGrandTotal;
    private TextBox txtGrandTotal;
    private TextBox txtTracking;
    private Label lblShortcutText6;
    private Label lblShortcutKey6;
    /// <summary>
    /// Hidden level ids, index-aligned with cmbLevel; its Text is parsed for pricing, rate lookup
    /// and saving, so a level must be selected before those run.
    /// </summary>
    private ComboBox cmbLevelId;
    private Label lblLevel;
    private ComboBox cmbLevel;
    private RadioButton rdoInactive;
    private RadioButton rdoActive;
    private Label lblStatusHint;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colUnitId;
    private DataGridViewTextBoxColumn colName;
    private DataGridViewTextBoxColumn colQuantity;
    private DataGridViewTextBoxColumn colUnit;
    private DataGridViewTextBoxColumn colPrice;
    private DataGridViewTextBoxColumn colTotal;
    private DataGridViewTextBoxColumn colTracking;
    private DataGridViewTextBoxColumn colSequence;
    /// <summary>
    /// Records whether the tracking field was enabled when the row was made; BuildLines and the
    /// Edit button read it back with a bool cast, so every row must get a bool here.
    /// </summary>
    private DataGridViewCheckBoxColumn colHasTracking;
    /// <summary>
    /// Rate from PriceCalculator.GetRoundedRate at add time, saved as the line's Balance.
    /// </summary>
    private DataGridViewTextBoxColumn colRate;
    private DataGridViewButtonColumn colEdit;
    private DataGridViewButtonColumn colDelete;
    /// <summary>
    /// 0 while entering a new document; LoadDocument sets it to the loaded header id and ResetForm
    /// returns it to 0 after each save.
    /// </summary>
    private int documentId = 0;
    /// <summary>
    /// Set only by the id constructor; SaveDocument closes the form after a save when it is true.
    /// </summary>
    private bool isEditMode = false;
    /// <summary>
    /// The product in the entry fields; set by a product selection, the Edit button or a barcode,
    /// and reset to 0 by ClearEntry.
    /// </summary>
    private int productId = 0;
    /// <summary>
    /// Current search mode: 0 product list, 1 name search, 2 group and page, 3 barcode; ClearEntry
    /// uses it to choose where focus goes after each add.
    /// </summary>
    private int searchMode = 0;
    /// <summary>
    /// True while cmbProduct is bound to a single product loaded by id; ResetAfterAdd then reloads
    /// the full list and clears the flag.
    /// </summary>
    private bool productListReplaced = false;
    /// <summary>
    /// When true, typing a total derives the quantity from it instead of the price; set when the
    /// quantity box is emptied or a quantity was just derived.
    /// </summary>
    private bool quantityFromTotal = false;
    /// <summary>
    /// Collects scanner chunks across DataReceived events until the terminator arrives.
    /// </summary>
    private string serialBuffer = string.Empty;
    private System.ComponentModel.IContainer components = null;

    public SalesForm() {
        // InitializeComponent must run first because LoadLookups and ApplyRuntimeFlags fill and
        // hide controls it creates.
        InitializeComponent();
        LoadLookups();
        // Runs after LoadLookups because hiding the account picker selects the first account,
        // which exists only once the level selection has filled the account list.
        ApplyRuntimeFlags();
    }

    public SalesForm(int id) {
        InitializeComponent();
        LoadLookups();
        ApplyRuntimeFlags();
        // documentId must be set before LoadDocument, which reads it; LoadDocument then overwrites
        // the number LoadLookups put in txtNumber.
        documentId = id;
        isEditMode = true;
        LoadDocument();
        // Appends the document id to the form's Name and caption so each open edit window is told
        // apart.
        this.Name = this.Name + ResourceStrings.Lookup(507008502) + id.ToString();
        this.Text = this.Text + ResourceStrings.Lookup(507008502) + id.ToString();
    }

    /// <summary>
    /// Adapts the layout to RuntimeFlags: hidden controls free space that is given to neighbouring
    /// panels (135 px for the unit picker, 155 px for the tracking field), and the barcode mode
    /// opens the shared serial port.
    /// </summary>
    private void ApplyRuntimeFlags() {
        if (RuntimeFlags.IsBasicLevel()) {
            cmbAccount.Visible = false;
            lblAccount.Visible = false;
            // With the account picker hidden, the first account in the list is the one every saved
            // line gets.
            cmbAccountId.SelectedIndex = 0;
        }
        if (RuntimeFlags.IsNotLocked()) {
            lblUnit.Visible = false;
            cmbUnit.Visible = false;
            colUnit.Visible = false;
            // Moving left by 135 and widening by 135 keeps the right edge in place while filling
            // the space the hidden unit picker leaves.
            pnlProduct.Left -= 135;
            pnlProduct.Width += 135;
        }
        if (RuntimeFlags.IsNotRestricted()) {
            txtBarcode.Visible = false;
            lblBarcode.Visible = false;
            lblShortcutKey5.Visible = false;
            lblShortcutText5.Visible = false;
        } else {
            // The scanner is used only in the branch where the barcode box stays visible.
            OpenSerialPort();
        }
        if (RuntimeFlags.IsOffline()) {
            txtTracking.Visible = false;
            txtTracking.Enabled = false;
            lblTracking.Visible = false;
            pnlEntryFields.Left -= 155;
            pnlEntryFields.Width += 155;
            colTracking.Visible = false;
        } else {
            // The tracking column and label both take their caption from RuntimeFlags.hit, which
            // is also used in the tracking error messages.
            colTracking.HeaderText = RuntimeFlags.hit;
            lblTracking.Text = RuntimeFlags.hit;
            if (RuntimeFlags.IsReadOnly()) {
                lblTracking.BorderStyle = BorderStyle.Fixed3D;
                // Only in this mode does the label act as a button that opens TransferListForm for
                // picking tracking values in bulk.
                lblTracking.Click += new EventHandler(lblTracking_Click);
            }
        }
    }

    /// <summary>
    /// Relabels some captions when ShowWebsite is set, maximizes the window, and opens the search
    /// mode given by AppState.Settings.Level (0 to 3, same meaning as searchMode).
    /// </summary>
    private void SalesForm_Load(object sender, EventArgs e) {
        if (ConfigLoader.Options.ShowWebsite) {
            lblProduct.Text = RuntimeFlags.TitleText;
            colName.HeaderText = RuntimeFlags.TitleText;
            lblGroup.Text = RuntimeFlags.StatusText;
            lblPage.Text = RuntimeFlags.HintText;
            lblUnit.Text = RuntimeFlags.ErrorText;
            colUnit.HeaderText = RuntimeFlags.ErrorText;
        }
        WindowState = FormWindowState.Maximized;
        // Clears the first row that data binding selects, so the form opens with no product
        // chosen.
        cmbProduct.SelectedIndex = -1;
        if (AppState.Settings.Level == 0) FocusProductList();
        else if (AppState.Settings.Level == 1) ShowNameSearch();
        else if (AppState.Settings.Level == 2) ShowGroupSearch();
        else if (AppState.Settings.Level == 3) ShowBarcodeSearch();
        colId.Visible = AppState.Settings.ShowItemId;
    }

    /// <summary>
    /// Fills every lookup the entry area needs: the full product list, levels, groups, optionally
    /// pages, and the next document number.
    /// </summary>
    private void LoadLookups() {
        PriceCalculator calculator = new PriceCalculator();
        // An empty name filter loads the unfiltered product list, the same call SearchProducts
        // uses with typed text.
        DataSet products = calculator.LoadProductDataSetByName(string.Empty, new bool[0]);
        cmbProduct.DataSource = products.Tables[0];
        cmbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
        cmbProduct.ValueMember = ResourceStrings.Lookup(507018536);
        ItemRepository2 levelRepository = new ItemRepository2();
        ItemRecord2[] levels = levelRepository.GetAllItems();
        foreach (ItemRecord2 level in levels) {
            cmbLevel.Items.Add(level.Name);
            cmbLevelId.Items.Add(level.Id);
        }
        if (ConfigLoader.Options.LevelMode == 0) {
            cmbLevel.Visible = false;
            lblLevel.Visible = false;
            // Selecting index 0 cascades through cmbLevel_SelectedIndexChanged to cmbLevelId and
            // from there fills the account list for the first level.
            cmbLevel.SelectedIndex = 0;
        } else {
            // Setting Text on the id box selects the matching level id, which refills the account
            // list for the current level.
            cmbLevelId.Text = EntryRepository.GetCurrentLevel().ToString();
        }
        GroupRepository groupRepository = new GroupRepository();
        GroupInfo[] groups = groupRepository.GetGroups(new bool[0]);
        cmbGroup.Items.Clear();
        cmbGroupId.Items.Clear();
        foreach (GroupInfo group in groups) {
            cmbGroup.Items.Add(group.Name);
            cmbGroupId.Items.Add(group.Id);
        }
        // With ShowQrCode, pages for all groups are loaded once here; without it, pages are loaded
        // per group when a group is chosen.
        if (ConfigLoader.Options.ShowQrCode) LoadPages(0);
        ReportDataService service = new ReportDataService();
        // A new document shows GetCountPlusOne as its number; ResetForm repeats this after each
        // save.
        txtNumber.Text = service.GetCountPlusOne().ToString();
    }

    /// <summary>
    /// Rebuilds the grid from a stored document and restores header fields; the line field mapping
    /// is the reverse of BuildLines (Debit quantity, Credit price, Balance rate, BranchId unit id,
    /// IsPosted tracking flag).
    /// </summary>
    private void LoadDocument() {
        ReportDataService service = new ReportDataService();
        TransactionHeader header;
        TransactionLine[] lines = service.LoadHeaderAndLines(documentId, out header);
        foreach (TransactionLine line in lines) {
            int row = dgvLines.Rows.Count;
            dgvLines.Rows.Add();
            DataGridViewCellCollection cells = dgvLines.Rows[row].Cells;
            cells[colId.Name].Value = line.Id.ToString();
            cells[colUnitId.Name].Value = line.BranchId.ToString();
            cells[colName.Name].Value = line.Description.ToString();
            cells[colUnit.Name].Value = line.Notes.ToString();
            cells[colQuantity.Name].Value = line.Debit.ToString();
            cells[colPrice.Name].Value = line.Credit.ToString();
            // The line total is not stored, so it is recomputed as price times quantity rounded to
            // 2 places, for example 2.5 × 3 = 7.5.
            cells[colTotal.Name].Value = Math.Round(line.Credit * line.Debit, 2).ToString();
            cells[colRate.Name].Value = line.Balance.ToString();
            cells[colHasTracking.Name].Value = line.IsPosted;
            if (line.IsPosted) cells[colTracking.Name].Value = line.Reference.ToString();
            cells[colSequence.Name].Value = line.Sequence.ToString();
        }
        // Locks the level and account pickers now that rows exist.
        UpdateRowCount();
        AccountLookup accounts = new AccountLookup();
        // The account comes from the first line, so this assumes the document has at least one
        // line; all lines carry the same account because BuildLines gives each the same one.
        CatalogItem account = accounts.GetById(lines[0].Number);
        // The level is set first so its change handler refills the account list before the account
        // id below is selected from it.
        cmbLevelId.Text = account.AccountType.ToString();
        cmbAccountId.Text = lines[0].Number.ToString();
        dtpDate.Value = header.Date;
        rdoActive.Checked = header.IsActive;
        rdoInactive.Checked = !header.IsActive;
        // The grand total is taken from the stored header amount, not summed from the rebuilt
        // rows.
        txtGrandTotal.Text = header.Amount.ToString();
        txtNotes.Text = header.Label.ToString();
        txtNumber.Text = header.Id.ToString();
        documentId = header.Id;
    }

    private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e) {
        try {
            // SelectedValue is null when nothing is selected; the exception is swallowed and
            // productId keeps its previous value.
            int.TryParse(cmbProduct.SelectedValue.ToString(), out productId);
        } catch {
        }
        if (productId != 0 && cmbProduct.SelectedIndex != -1) {
            PriceCalculator calculator = new PriceCalculator();
            ItemInfo product = calculator.LoadProduct(productId);
            cmbUnit.Items.Clear();
            cmbUnitId.Items.Clear();
            foreach (EntryDetail unit in product.Items) {
                cmbUnit.Items.Add(unit.Name);
                cmbUnitId.Items.Add(unit.ItemId);
            }
            // A product with one unit, or a zero Count, gets a disabled unit picker with the first
            // unit chosen; selecting it computes the price through cmbUnitId_SelectedIndexChanged.
            if (product.Count == 0 || cmbUnit.Items.Count == 1) {
                cmbUnit.Enabled = false;
                cmbUnitId.SelectedIndex = 0;
            } else {
                cmbUnit.Enabled = true;
                // With several units, the unit whose id equals product.Sequence is preselected by
                // matching Text.
                cmbUnitId.Text = product.Sequence.ToString();
            }
            // Whether the tracking field takes input is decided per product by IsPrinted.
            txtTracking.Enabled = product.IsPrinted;
        }
        // An empty product list (for example a search with no matches) clears the dependent entry
        // fields.
        if (cmbProduct.Items.Count == 0) {
            cmbProduct.ResetText();
            txtPrice.ResetText();
            cmbUnit.Items.Clear();
            cmbUnitId.Items.Clear();
            cmbUnit.Enabled = true;
        }
    }

    private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e) {
        // The twin handlers set each other's index; the second assignment sets the same index
        // again, raises no further event, and the ping-pong stops.
        cmbUnitId.SelectedIndex = cmbUnit.SelectedIndex;
    }

    private void cmbUnitId_SelectedIndexChanged(object sender, EventArgs e) {
        cmbUnit.SelectedIndex = cmbUnitId.SelectedIndex;
        PriceCalculator calculator = new PriceCalculator();
        RecordRepository records = new RecordRepository();
        int unitId = 0;
        int.TryParse(cmbUnitId.Text.ToString(), out unitId);
        // Price is the unit amount times the product's rate for the selected level, rounded to 2
        // places, for example 4 × 1.25 = 5; then the line total is recomputed.
        txtPrice.Text = Math.Round(records.GetAmount(unitId) * calculator.GetRateValue(productId, int.Parse(cmbLevelId.Text)), 2).ToString();
        CalculateTotal();
    }

    private void lblTracking_Click(object sender, EventArgs e) {
        // Adding from the transfer list needs the same product, unit and price as a normal add, so
        // those are validated before the dialog opens.
        if (!txtTracking.Enabled) return;
        if (!ValidateEntry()) return;
        TransferListForm transferList = new TransferListForm(false, false, new string[0]);
        transferList.ShowDialog();
        AddTransferResults();
    }

    /// <summary>
    /// Adds one grid row per value picked in TransferListForm, reusing the current product, unit,
    /// quantity and price, with each value placed in txtTracking in turn so AddRow copies it.
    /// </summary>
    private void AddTransferResults() {
        if (TransferListForm.Result.Length != 0) {
            string[] rejected = new string[0];
            for (int i = 0; i < TransferListForm.Result.Length; i++) {
                txtTracking.Text = TransferListForm.Result[i];
                // In read-only mode a value already present in the grid is rejected, so a value
                // listed twice is added once and rejected once.
                if (IsTrackingValueInvalid()) {
                    Array.Resize<string>(ref rejected, rejected.Length + 1);
                    rejected[rejected.Length - 1] = TransferListForm.Result[i];
                } else {
                    AddRow();
                }
            }
            if (rejected.Length != 0) {
                TransferListForm retryList = new TransferListForm(false, false, rejected);
                retryList.ShowDialog();
                // Rejected values are offered again in a new dialog, and the static Result is read
                // again after it closes; this repeats until no value is rejected or the dialog
                // returns none.
                AddTransferResults();
            } else {
                // The entry fields are cleared only once every value has been placed.
                ResetAfterAdd();
            }
        }
    }

    private void btnAdd_Click(object sender, EventArgs e) {
        AddCurrentLine();
    }

    /// <summary>
    /// Shared by the Add button and F3: validates the entry, checks the tracking value when the
    /// field is enabled, and clears the entry only when the row is added.
    /// </summary>
    private void AddCurrentLine() {
        if (!ValidateEntry()) return;
        if (txtTracking.Enabled && IsTrackingValueInvalid()) {
            txtTracking.Focus();
        } else {
            if (AddRow()) ResetAfterAdd();
        }
    }

    /// <summary>
    /// Requires a product, a unit and a non-zero price; an empty or unparsable price counts as 0
    /// and is rejected.
    /// </summary>
    private bool ValidateEntry() {
        if (cmbProduct.SelectedIndex == -1 || cmbProduct.Text == string.Empty) {
            MessageBox.Show(ResourceStrings.Lookup(506991420));
            cmbProduct.Focus();
            return false;
        }
        if (cmbUnit.SelectedIndex == -1) {
            MessageBox.Show(ResourceStrings.Lookup(506991484));
            cmbUnit.Focus();
            return false;
        }
        double price = 0d;
        double.TryParse(txtPrice.Text.ToString(), out price);
        if (price == 0d) {
            MessageBox.Show(ResourceStrings.Lookup(506991513));
            txtPrice.ResetText();
            txtPrice.Focus();
            return false;
        }
        return true;
    }

    /// <summary>
    /// Appends the entry fields as a grid row unless IsNotDuplicate finds a match; unparsable
    /// quantity, price or total become 0, and numbers are stored as their ToString text, which
    /// BuildLines parses back.
    /// </summary>
    private bool AddRow() {
        if (IsNotDuplicate()) {
            int row = dgvLines.Rows.Count;
            dgvLines.Rows.Add();
            DataGridViewCellCollection cells = dgvLines.Rows[row].Cells;
            cells[colId.Name].Value = productId.ToString();
            cells[colUnitId.Name].Value = cmbUnitId.Text.ToString();
            cells[colName.Name].Value = cmbProduct.Text.ToString();
            cells[colUnit.Name].Value = cmbUnit.Text.ToString();
            double quantity = 0d;
            double.TryParse(txtQuantity.Text.ToString(), out quantity);
            double price = 0d;
            double.TryParse(txtPrice.Text.ToString(), out price);
            double total = 0d;
            double.TryParse(txtTotal.Text.ToString(), out total);
            cells[colQuantity.Name].Value = quantity.ToString();
            cells[colPrice.Name].Value = price.ToString();
            cells[colTotal.Name].Value = total.ToString();
            if (txtTracking.Enabled) {
                cells[colTracking.Name].Value = txtTracking.Text.ToString();
            } else {
                // Rows without tracking get the lookup string in colSequence and an empty tracking
                // cell.
                cells[colSequence.Name].Value = ResourceStrings.Lookup(507010920);
                cells[colTracking.Name].Value = string.Empty;
            }
            cells[colHasTracking.Name].Value = txtTracking.Enabled;
            PriceCalculator calculator = new PriceCalculator();
            cells[colRate.Name].Value = calculator.GetRoundedRate(productId, int.Parse(cmbLevelId.Text));
            dgvLines.Rows[row].Selected = true;
            dgvLines.FirstDisplayedScrollingRowIndex = row;
            double grandTotal = 0d;
            double.TryParse(txtGrandTotal.Text.ToString(), out grandTotal);
            // Keeps the running sum, for example 10.5 + 7.5 = 18; Edit and Delete subtract the row
            // total again.
            txtGrandTotal.Text = (grandTotal + total).ToString();
            UpdateRowCount();
            return true;
        } else {
            MessageBox.Show(ResourceStrings.Lookup(507089802));
            cmbProduct.Focus();
            return false;
        }
    }

    /// <summary>
    /// Restores the full product list if it was narrowed to one product, then clears the entry
    /// fields.
    /// </summary>
    private void ResetAfterAdd() {
        if (productListReplaced) {
            SearchProducts(string.Empty);
            productListReplaced = false;
        }
        ClearEntry();
    }

    /// <summary>
    /// Level and account are locked while the grid has rows, so every line of a document shares the
    /// one account BuildLines stamps on it.
    /// </summary>
    private void UpdateRowCount() {
        lblCount.Text = dgvLines.Rows.Count.ToString();
        if (dgvLines.Rows.Count == 0) {
            cmbLevel.Enabled = true;
            cmbAccount.Enabled = true;
        } else {
            cmbLevel.Enabled = false;
            cmbAccount.Enabled = false;
        }
    }

    /// <summary>
    /// A row counts as a duplicate when its product id matches and its price text equals the price
    /// box text exactly; stored prices are reformatted, so typing 5.00 against a stored 5 is not a
    /// match.
    /// </summary>
    private bool IsNotDuplicate() {
        int count = dgvLines.Rows.Count;
        for (int i = 0; i < count; i++) {
            DataGridViewCellCollection cells = dgvLines.Rows[i].Cells;
            if (productId.ToString() == cells[colId.Name].Value.ToString()
                && txtPrice.Text.ToString() == cells[colPrice.Name].Value.ToString()) {
                // With tracking disabled any same product and price match is a duplicate; with
                // tracking enabled the tracking text must match too.
                if (!txtTracking.Enabled || txtTracking.Text == cells[colTracking.Name].Value.ToString()) {
                    dgvLines.Rows[i].Selected = true;
                    dgvLines.FirstDisplayedScrollingRowIndex = i;
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Returns true when the current tracking value must not be used, showing the reason; callers
    /// check Enabled first, so the disabled case returns true only as a guard.
    /// </summary>
    private bool IsTrackingValueInvalid() {
        if (!txtTracking.Enabled) return true;
        if (RuntimeFlags.IsReadOnly()) {
            int count = dgvLines.Rows.Count;
            for (int i = 0; i < count; i++) {
                // Convert.ToString turns an empty cell into an empty string rather than throwing.
                if (txtTracking.Text == Convert.ToString(dgvLines.Rows[i].Cells[colTracking.Name].Value)) {
                    MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(507089861));
                    return true;
                }
            }
        } else if (!RuntimeFlags.IsValidYearMonth(txtTracking.Text)) {
            MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(506991601));
            return true;
        }
        return false;
    }

    /// <summary>
    /// Empties the entry fields and returns focus according to searchMode so the next item can be
    /// entered; in name search, AppState.Settings.Option04 decides whether the search text is
    /// cleared.
    /// </summary>
    private void ClearEntry() {
        txtQuantity.ResetText();
        cmbUnitId.Items.Clear();
        cmbUnit.Items.Clear();
        txtPrice.ResetText();
        txtTotal.ResetText();
        txtTracking.ResetText();
        productId = 0;
        cmbProduct.SelectedIndex = -1;
        cmbProduct.ResetText();
        if (searchMode == 1) {
            if (AppState.Settings.Option04) txtSearch.ResetText();
            txtSearch.Focus();
        } else if (searchMode == 3) {
            txtBarcode.ResetText();
            txtBarcode.Focus();
        } else if (searchMode == 2) {
            cmbGroup.Focus();
            // In group mode the group list is opened again for the next pick.
            cmbGroup.DroppedDown = true;
        } else if (searchMode == 0) {
            cmbProduct.Focus();
        }
    }

    /// <summary>
    /// Clicks on headers have index -1 and are ignored; only the Edit and Delete button columns
    /// act.
    /// </summary>
    private void dgvLines_CellClick(object sender, DataGridViewCellEventArgs e) {
        if (e.RowIndex != -1 && e.ColumnIndex != -1) {
            DataGridViewCellCollection cells = dgvLines.Rows[e.RowIndex].Cells;
            // Edit moves the row back into the entry fields and removes it, taking its total off
            // the grand total; adding it again restores both.
            if (dgvLines.Columns[e.ColumnIndex].Name == colEdit.Name) {
                string name = cells[colName.Name].Value.ToString();
                string idText = cells[colId.Name].Value.ToString();
                cmbProduct.Text = name;
                int id = int.Parse(idText);
                // If the product is not in the current list, or differs from productId, the list
                // is rebound to that single product by id, as ApplyBarcode does.
                if (cmbProduct.SelectedIndex == -1 || id != productId) {
                    Console.Beep();
                    txtSearch.ResetText();
                    PriceCalculator calculator = new PriceCalculator();
                    DataSet product = calculator.LoadDataSetById(id);
                    cmbProduct.DataSource = product.Tables[0];
                    cmbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
                    cmbProduct.ValueMember = ResourceStrings.Lookup(507018536);
                    cmbProduct.Text = name;
                    productListReplaced = true;
                    productId = id;
                }
                // The unit is set before the price because selecting a unit recomputes the price;
                // the row's saved price then overwrites that value.
                cmbUnitId.Text = cells[colUnitId.Name].Value.ToString();
                txtQuantity.Text = cells[colQuantity.Name].Value.ToString();
                txtPrice.Text = cells[colPrice.Name].Value.ToString();
                txtTracking.Enabled = (bool)cells[colHasTracking.Name].Value;
                if (txtTracking.Enabled) txtTracking.Text = cells[colTracking.Name].Value.ToString();
                double lineTotal = 0d;
                double.TryParse(cells[colTotal.Name].Value.ToString(), out lineTotal);
                txtTotal.Text = lineTotal.ToString();
                double grandTotal = 0d;
                double.TryParse(txtGrandTotal.Text.ToString(), out grandTotal);
                // Subtracts the row total and rounds to 2 places, for example 18 − 7.5 = 10.5.
                txtGrandTotal.Text = Math.Round(grandTotal - lineTotal, 2).ToString();
                dgvLines.Rows.RemoveAt(e.RowIndex);
                UpdateRowCount();
                cmbProduct.Focus();
            } else if (dgvLines.Columns[e.ColumnIndex].Name == colDelete.Name) {
                // Delete asks for confirmation with the product name before removing the row and
                // its total.
                DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507089892) + cells[colName.Name].Value.ToString(), ResourceStrings.Lookup(507089441), MessageBoxButtons.YesNo);
                if (answer == DialogResult.Yes) {
                    double lineTotal = 0d;
                    double.TryParse(cells[colTotal.Name].Value.ToString(), out lineTotal);
                    double grandTotal = 0d;
                    double.TryParse(txtGrandTotal.Text.ToString(), out grandTotal);
                    txtGrandTotal.Text = Math.Round(grandTotal - lineTotal, 2).ToString();
                    dgvLines.Rows.RemoveAt(e.RowIndex);
                    UpdateRowCount();
                }
            }
        }
    }

    /// <summary>
    /// Shared by the quantity, price and total boxes: allows digits, backspace and one instance of
    /// the lookup character; a second instance and any other key are blocked.
    /// </summary>
    private void NumericField_KeyPress(object sender, KeyPressEventArgs e) {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891)) {
            string text = ((TextBox)sender).Text.ToString();
            for (int i = 0; i < text.Length; i++) {
                if (text[i].ToString() == ResourceStrings.Lookup(507006891)) {
                    e.Handled = true;
                    break;
                }
            }
        } else if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b') {
            e.Handled = false;
        } else {
            e.Handled = true;
        }
    }

    private void txtQuantity_TextChanged(object sender, EventArgs e) {
        // Reacts only to typing in the box, so quantities written by RecalculateFromTotal do not
        // trigger a recompute of the total.
        if (txtQuantity.Focused) {
            CalculateTotal();
            quantityFromTotal = false;
            // An emptied quantity makes the next typed total derive the quantity.
            if (txtQuantity.Text.Length == 0) quantityFromTotal = true;
        }
    }

    /// <summary>
    /// Sets the line total to quantity times price rounded to 2 places, for example 1.333 × 3 =
    /// 3.999, shown as 4.
    /// </summary>
    private void CalculateTotal() {
        double quantity = 0d;
        double.TryParse(txtQuantity.Text.ToString(), out quantity);
        double price = 0d;
        double.TryParse(txtPrice.Text.ToString(), out price);
        double total = Math.Round(quantity * price, 2);
        txtTotal.Text = total.ToString();
    }

    /// <summary>
    /// Works backwards from a typed total that differs from quantity times price: with both at 0
    /// the total is cleared; with quantity 0 or quantityFromTotal set, quantity = total / price
    /// rounded to 3 (10 / 3 = 3.333); otherwise price = total / quantity rounded to 3 (10 / 4 =
    /// 2.5).
    /// </summary>
    private void RecalculateFromTotal() {
        double quantity = 0d;
        double.TryParse(txtQuantity.Text.ToString(), out quantity);
        double price = 0d;
        double.TryParse(txtPrice.Text.ToString(), out price);
        double total = 0d;
        double.TryParse(txtTotal.Text.ToString(), out total);
        if (total != Math.Round(quantity * price, 2) && total != 0d) {
            if (price == 0d && quantity == 0d) {
                txtTotal.ResetText();
            } else if ((quantity == 0d && price != 0d) || quantityFromTotal) {
                quantity = Math.Round(total / price, 3);
                txtQuantity.Text = quantity.ToString();
                quantityFromTotal = true;
            } else {
                price = total / quantity;
                quantityFromTotal = false;
                txtPrice.Text = Math.Round(price, 3).ToString();
            }
        }
        // A zero or empty total puts the lookup string into the price box.
        if (total == 0d) txtPrice.Text = ResourceStrings.Lookup(507010920);
    }

    private void txtPrice_TextChanged(object sender, EventArgs e) {
        // The focus checks on these handlers keep programmatic changes from one box from setting
        // off recalculation in another.
        if (txtPrice.Focused) CalculateTotal();
    }

    private void txtTotal_TextChanged(object sender, EventArgs e) {
        if (txtTotal.Focused) RecalculateFromTotal();
    }

    private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e) {
        cmbAccountId.SelectedIndex = cmbAccount.SelectedIndex;
    }

    private void cmbAccountId_SelectedIndexChanged(object sender, EventArgs e) {
        cmbAccount.SelectedIndex = cmbAccountId.SelectedIndex;
    }

    private void SalesForm_KeyDown(object sender, KeyEventArgs e) {
        // KeyPreview is set, so the form sees these keys before the focused control.
        if (e.KeyData == Keys.Return) {
            if (txtSearch.Focused) {
                cmbProduct.Focus();
                cmbProduct.DroppedDown = true;
            } else if (cmbPage.Focused) {
                cmbProduct.Focus();
                cmbProduct.DroppedDown = true;
            } else if (!txtBarcode.Focused) {
                // Return outside the search, page and barcode boxes is passed on as the lookup key
                // sequence; the barcode box handles Return itself.
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            }
        } else if (e.KeyData == Keys.F1) {
            ShowNameSearch();
        } else if (e.KeyData == Keys.F2) {
            ShowGroupSearch();
        } else if (e.KeyData == Keys.F3) {
            AddCurrentLine();
        } else if (e.KeyData == Keys.F4) {
            SaveDocument();
        } else if (e.KeyData == Keys.F5 && !RuntimeFlags.IsNotRestricted()) {
            ShowBarcodeSearch();
        } else if (e.KeyData == Keys.F7) {
            FocusProductList();
        } else if (e.KeyData == Keys.F12) {
            // F12 opens product details only when a product is chosen; otherwise focus returns to
            // the product list.
            if (productId != 0) {
                DetailsForm details = new DetailsForm(productId);
                details.Show();
            } else {
                cmbProduct.Focus();
            }
        } else if (e.KeyData == Keys.F8) {
            Close();
        }
    }

    /// <summary>
    /// Focusing txtSearch first clears its placeholder, and resetting it while focused makes
    /// txtSearch_TextChanged reload the full product list; the drop-down that handler opens is
    /// closed again before focus moves to cmbProduct.
    /// </summary>
    private void FocusProductList() {
        searchMode = 0;
        txtSearch.Focus();
        txtSearch.ResetText();
        cmbProduct.DroppedDown = false;
        cmbProduct.Focus();
    }

    private void ShowNameSearch() {
        pnlSearch.Visible = true;
        pnlGroups.Visible = false;
        txtSearch.Focus();
        searchMode = 1;
    }

    private void ShowGroupSearch() {
        pnlSearch.Visible = false;
        pnlGroups.Visible = true;
        cmbGroup.Focus();
        searchMode = 2;
    }

    private void ShowBarcodeSearch() {
        pnlSearch.Visible = true;
        pnlGroups.Visible = false;
        txtBarcode.ResetText();
        txtBarcode.Focus();
        searchMode = 3;
    }

    private void btnSave_Click(object sender, EventArgs e) {
        SaveDocument();
    }

    /// <summary>
    /// Saves the grid as one document: builds the header from the form, joins level and account
    /// names when the level picker is visible, and after a save resets the form, or closes it in
    /// edit mode.
    /// </summary>
    private void SaveDocument() {
        if (dgvLines.Rows.Count == 0) {
            MessageBox.Show(ResourceStrings.Lookup(507089510));
            cmbProduct.Focus();
        } else {
            ReportDataService service = new ReportDataService();
            TransactionHeader header = default(TransactionHeader);
            header.Date = dtpDate.Value;
            double amount = 0d;
            double.TryParse(txtGrandTotal.Text.ToString(), out amount);
            header.Amount = amount;
            header.IsActive = rdoActive.Checked;
            header.Label = txtNotes.Text.ToString();
            // 0 for a new document, otherwise the loaded header id.
            header.Id = documentId;
            string accountName = string.Empty;
            if (cmbLevel.Visible) accountName = accountName + cmbLevel.Text + ResourceStrings.Lookup(507008510);
            accountName += cmbAccount.Text;
            int level = int.Parse(cmbLevelId.Text);
            if (CheckDocumentLimit()) {
                this.Cursor = Cursors.WaitCursor;
                service.SaveDocument(header, BuildLines(), level, accountName);
                ResetForm();
                this.Cursor = Cursors.Default;
                if (isEditMode) {
                    Close();
                }
            }
        }
    }

    /// <summary>
    /// Only with ShowLogo does this block saving, once ReadFirstInt reaches 50; 49 passes, 50 shows
    /// the message.
    /// </summary>
    private bool CheckDocumentLimit() {
        if (!ConfigLoader.Options.ShowLogo) return true;
        bool allowed = true;
        ReportDataService service = new ReportDataService();
        if (!(service.ReadFirstInt() < 50)) {
            allowed = false;
            MessageBox.Show(ResourceStrings.Lookup(507016551));
        }
        return allowed;
    }

    /// <summary>
    /// Clears the entry area and the grid after a save and prepares a new document number;
    /// documentId returns to 0 so the next save is a new document.
    /// </summary>
    private void ResetForm() {
        btnSave.Focus();
        ClearEntry();
        dgvLines.Rows.Clear();
        UpdateRowCount();
        txtGrandTotal.ResetText();
        txtNotes.ResetText();
        ReportDataService service = new ReportDataService();
        txtNumber.Text = service.GetCountPlusOne().ToString();
        documentId = 0;
    }

    /// <summary>
    /// Turns each grid row into a TransactionLine by parsing the texts AddRow or LoadDocument
    /// stored; every line gets the single account from cmbAccountId, and Reference is set only for
    /// rows flagged with tracking.
    /// </summary>
    private TransactionLine[] BuildLines() {
        int count = dgvLines.RowCount;
        int accountId = int.Parse(cmbAccountId.Text);
        TransactionLine[] lines = new TransactionLine[count];
        for (int i = 0; i < count; i++) {
            DataGridViewCellCollection cells = dgvLines.Rows[i].Cells;
            lines[i].Id = int.Parse(cells[colId.Name].Value.ToString());
            lines[i].Description = cells[colName.Name].Value.ToString();
            lines[i].BranchId = int.Parse(cells[colUnitId.Name].Value.ToString());
            lines[i].Debit = double.Parse(cells[colQuantity.Name].Value.ToString());
            lines[i].Credit = double.Parse(cells[colPrice.Name].Value.ToString());
            lines[i].Number = accountId;
            lines[i].Balance = double.Parse(cells[colRate.Name].Value.ToString());
            lines[i].IsPosted = (bool)cells[colHasTracking.Name].Value;
            if (lines[i].IsPosted) lines[i].Reference = cells[colTracking.Name].Value.ToString();
        }
        return lines;
    }

    /// <summary>
    /// Every change opens the product drop-down, but only typing while focused runs a search, so
    /// the designer placeholder text never queries.
    /// </summary>
    private void txtSearch_TextChanged(object sender, EventArgs e) {
        cmbProduct.DroppedDown = true;
        if (txtSearch.Focused) {
            SearchProducts(txtSearch.Text.ToString());
        }
        if (cmbProduct.Items.Count == 0) {
            cmbProduct.ResetText();
            txtPrice.ResetText();
            cmbUnit.Items.Clear();
            cmbUnitId.Items.Clear();
            cmbUnit.Enabled = true;
        }
    }

    /// <summary>
    /// Rebinds cmbProduct to products matching the text, keeping the list open only when there are
    /// matches.
    /// </summary>
    private void SearchProducts(string text) {
        PriceCalculator calculator = new PriceCalculator();
        DataSet products = calculator.LoadProductDataSetByName(text, new bool[0]);
        if (products.Tables[0].Rows.Count == 0) {
            cmbProduct.DroppedDown = false;
        } else {
            cmbProduct.DroppedDown = true;
        }
        Cursor.Current = Cursors.Default;
        cmbProduct.DataSource = products.Tables[0];
        cmbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
        cmbProduct.ValueMember = ResourceStrings.Lookup(507018536);
    }

    private void txtSearch_Enter(object sender, EventArgs e) {
        // The first entry removes the gray placeholder set in the designer.
        if (txtSearch.Text.ToString() == ResourceStrings.Lookup(506991841)) {
            txtSearch.ForeColor = Color.Black;
            txtSearch.ResetText();
        }
        if (txtSearch.ForeColor != Color.Black) {
            txtSearch.ForeColor = Color.Black;
        }
    }

    /// <summary>
    /// Re-centres the bottom panels and title after a resize; the search and group panels line up
    /// with the right edge of the centred entry panel: for width 1200, entry 1129 and search 234,
    /// Left = 35 + 1129 − 234 = 930.
    /// </summary>
    private void SalesForm_Resize(object sender, EventArgs e) {
        pnlTotal.Left = (this.Width - pnlTotal.Width) / 2;
        pnlTotal.Top = this.Height - 147;
        pnlGroups.Left = (this.Width - pnlEntry.Width) / 2 + pnlEntry.Width - pnlGroups.Width;
        pnlSearch.Left = (this.Width - pnlEntry.Width) / 2 + pnlEntry.Width - pnlSearch.Width;
        pnlShortcuts.Left = (this.Width - pnlShortcuts.Width) / 2;
        pnlShortcuts.Top = this.Height - 65;
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
        // Repaints so the gradient in SalesForm_Paint fills the new size.
        this.Invalidate();
    }

    private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e) {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548)) {
            int code = 0;
            int.TryParse(txtBarcode.Text.ToString(), out code);
            // On the lookup key a non-zero code below 1,000,000 gets 1,000,000 added, for example
            // 123 becomes 1000123, and the key is swallowed; otherwise the key is typed as usual.
            if (code != 0 && code < 1000000) {
                txtBarcode.Text = (code + 1000000).ToString();
                e.Handled = true;
            }
        } else if (e.KeyChar == '\r') {
            // Return with an empty box passes on the lookup key sequence; otherwise the code is
            // applied.
            if (txtBarcode.Text.ToString() == string.Empty) {
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            } else {
                ApplyBarcode(txtBarcode.Text.ToString());
            }
        }
    }

    /// <summary>
    /// Resolves a scanned or typed code to a product and fills the entry fields; reached from the
    /// barcode box and, through BeginInvoke, from the serial port.
    /// </summary>
    private void ApplyBarcode(string code) {
        txtSearch.ResetText();
        cmbProduct.DroppedDown = false;
        PriceCalculator calculator = new PriceCalculator();
        string unitCode = code.ToString();
        int hasTracking = 0;
        string trackingValue;
        // The resolver returns the product id, may replace unitCode in place, and reports whether
        // a tracking value came with the code.
        int id = calculator.ResolveProductCode(ref unitCode, out hasTracking, out trackingValue);
        if (id > 0) {
            string name = calculator.GetStringValueById(id);
            cmbProduct.Text = name;
            if (cmbProduct.SelectedIndex == -1 || productId != id) {
                Console.Beep();
                txtSearch.ResetText();
                DataSet product = calculator.LoadDataSetById(id);
                cmbProduct.DataSource = product.Tables[0];
                cmbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
                cmbProduct.ValueMember = ResourceStrings.Lookup(507018536);
                cmbProduct.Text = name.ToString();
                productListReplaced = true;
                productId = id;
            }
            txtQuantity.Focus();
            // The unit is set only when the resolver returned something other than the lookup
            // string; selecting it also recomputes the price.
            if (unitCode != ResourceStrings.Lookup(507010920)) cmbUnitId.Text = unitCode;
            if (hasTracking != 0 && txtTracking.Enabled) txtTracking.Text = trackingValue;
        } else {
            txtBarcode.ResetText();
            txtBarcode.Focus();
            MessageBox.Show(ResourceStrings.Lookup(506991812));
        }
    }

    /// <summary>
    /// The port is shared through RuntimeFlags; the handler is attached only when the port is not
    /// yet open, and the port is opened only after RuntimeFlags.Initialized.
    /// </summary>
    private void OpenSerialPort() {
        serialPort = RuntimeFlags.SerialPort;
        if (!serialPort.IsOpen) {
            if (RuntimeFlags.Initialized) serialPort.Open();
            serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
        }
    }

    /// <summary>
    /// Runs on a serial-port worker thread: chunks are buffered until the terminator arrives, then
    /// the last two characters are dropped and the code is passed to the UI thread with
    /// BeginInvoke, since controls may only be touched there.
    /// </summary>
    private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e) {
        serialBuffer += serialPort.ReadExisting();
        if (serialBuffer.EndsWith(ResourceStrings.Lookup(507013562))) {
            string code = serialBuffer.Substring(0, serialBuffer.Length - 2);
            serialBuffer = string.Empty;
            BeginInvoke(new Action<string>(ApplyBarcode), code);
        }
    }

    private void cmbPage_SelectedIndexChanged(object sender, EventArgs e) {
        cmbPageId.SelectedIndex = cmbPage.SelectedIndex;
    }

    private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e) {
        cmbGroupId.SelectedIndex = cmbGroup.SelectedIndex;
    }

    /// <summary>
    /// Without ShowQrCode a group choice loads that group's pages, and a single page then loads
    /// products; with ShowQrCode the pages are already loaded, so products are filtered by page and
    /// group directly.
    /// </summary>
    private void cmbGroupId_SelectedIndexChanged(object sender, EventArgs e) {
        if (cmbGroupId.SelectedIndex != -1) {
            if (!ConfigLoader.Options.ShowQrCode) {
                LoadPages(int.Parse(cmbGroupId.Text.ToString()));
            } else {
                int pageId = 0;
                int.TryParse(cmbPageId.Text.ToString(), out pageId);
                int groupId = 0;
                int.TryParse(cmbGroupId.Text.ToString(), out groupId);
                LoadProductsByPage(pageId, groupId);
            }
        }
    }

    private void cmbPageId_SelectedIndexChanged(object sender, EventArgs e) {
        if (cmbPageId.SelectedIndex != -1) {
            int pageId = 0;
            int.TryParse(cmbPageId.Text.ToString(), out pageId);
            int groupId = 0;
            // The group id joins the product filter only with ShowQrCode; otherwise 0 is passed.
            if (ConfigLoader.Options.ShowQrCode) int.TryParse(cmbGroupId.Text.ToString(), out groupId);
            LoadProductsByPage(pageId, groupId);
        }
    }

    private void LoadProductsByPage(int pageId, int groupId) {
        PriceCalculator calculator = new PriceCalculator();
        DataSet products = calculator.LoadProductSearchDataSet(pageId, groupId, new bool[0]);
        cmbProduct.DataSource = products.Tables[0];
        cmbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
        cmbProduct.ValueMember = ResourceStrings.Lookup(507018536);
        cmbProduct.ResetText();
    }

    /// <summary>
    /// A groupId of 0 loads every page, anything else only that group's active pages; a single page
    /// is selected at once, which loads its products, otherwise the list is opened.
    /// </summary>
    private void LoadPages(int groupId) {
        cmbPage.Items.Clear();
        cmbPageId.Items.Clear();
        CategoryRepository repository = new CategoryRepository();
        CategoryRow[] pages;
        if (groupId != 0) pages = repository.GetActivePages(groupId); else pages = repository.GetAllPages();
        foreach (CategoryRow page in pages) {
            cmbPage.Items.Add(page.Name);
            cmbPageId.Items.Add(page.Id);
        }
        if (cmbPage.Items.Count == 1) {
            cmbPage.SelectedIndex = 0;
        } else {
            cmbPage.DroppedDown = true;
        }
    }

    private void SalesForm_Paint(object sender, PaintEventArgs e) {
        try {
            // A vertical gradient from the bottom to the top of the client area; the initial Red
            // colours are replaced by the blend below.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.DangerBackColor, RuntimeFlags.DangerBorderColor, RuntimeFlags.DangerForeColor };
            // With the first two colours both at position 0, the fill runs from the second colour
            // at the bottom to the third at the top.
            blend.Positions = new float[] { 0f, 0f, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        } catch {
        }
    }

    /// <summary>
    /// When online and enabled, the lookup separator is appended after the fourth character if it
    /// is missing, and the caret is kept at the end.
    /// </summary>
    private void txtTracking_TextChanged(object sender, EventArgs e) {
        if (txtTracking.Enabled && RuntimeFlags.IsOnline()) {
            if (txtTracking.Text.Length == 4 && txtTracking.Text.IndexOf(ResourceStrings.Lookup(507004084)) == -1) {
                txtTracking.Text += ResourceStrings.Lookup(507004084);
                txtTracking.Select(txtTracking.Text.Length, 0);
            } else if (txtTracking.Text.Length == 5) {
                txtTracking.Select(txtTracking.Text.Length, 0);
            }
        }
    }

    /// <summary>
    /// An empty field is prefilled with the lookup text on entry, with the caret at the end.
    /// </summary>
    private void txtTracking_Enter(object sender, EventArgs e) {
        if (txtTracking.Enabled && RuntimeFlags.IsOnline()) {
            if (txtTracking.Text.Trim() == string.Empty) {
                txtTracking.Text = ResourceStrings.Lookup(507089569);
            }
            txtTracking.Select(txtTracking.Text.Length, 0);
        }
    }

    /// <summary>
    /// A 6-character value with the separator at index 4 gets the lookup string inserted after it
    /// (abcd-5 becomes abcd- plus the insert plus 5); other 6-character values and anything shorter
    /// trigger the warning, while longer values pass.
    /// </summary>
    private void txtTracking_Leave(object sender, EventArgs e) {
        if (txtTracking.Enabled && RuntimeFlags.IsOnline()) {
            if (txtTracking.Text.Length == 6) {
                if (txtTracking.Text.IndexOf(ResourceStrings.Lookup(507004084)) == 4) {
                    txtTracking.Text = txtTracking.Text.Insert(5, ResourceStrings.Lookup(507010920));
                } else {
                    MessageBox.Show(ResourceStrings.Lookup(507089622));
                }
            } else if (txtTracking.Text.Length < 6) {
                MessageBox.Show(ResourceStrings.Lookup(507089622));
            }
        }
    }

    private void cmbLevel_SelectedIndexChanged(object sender, EventArgs e) {
        cmbLevelId.SelectedIndex = cmbLevel.SelectedIndex;
    }

    /// <summary>
    /// Choosing a level rebuilds the account list for that level; when it is the current level, the
    /// current group id is preselected as the account.
    /// </summary>
    private void cmbLevelId_SelectedIndexChanged(object sender, EventArgs e) {
        cmbLevel.SelectedIndex = cmbLevelId.SelectedIndex;
        cmbAccount.Items.Clear();
        cmbAccountId.Items.Clear();
        if (cmbLevelId.SelectedIndex != -1) {
            int level = int.Parse(cmbLevelId.Text);
            AccountLookup accounts = new AccountLookup();
            foreach (CatalogItem account in accounts.GetByParent(level)) {
                cmbAccount.Items.Add(account.AccountName);
                cmbAccountId.Items.Add(account.AccountId);
            }
            if (level == EntryRepository.GetCurrentLevel()) cmbAccountId.Text = EntryRepository.GetCurrentGroupId().ToString();
        }
    }

    private void rdoActive_CheckedChanged(object sender, EventArgs e) {
        // The hint label follows the active/inactive choice; the designer starts with inactive
        // checked and its hint shown.
        if (rdoActive.Checked) lblStatusHint.Text = ResourceStrings.Lookup(507089181);
    }

    private void rdoInactive_CheckedChanged(object sender, EventArgs e) {
        if (rdoInactive.Checked) lblStatusHint.Text = ResourceStrings.Lookup(507089340);
    }

    /// <summary>
    /// Detaches this form's handler from the shared serial port so scanner input no longer reaches
    /// a disposed form; the port itself is left as RuntimeFlags holds it.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && serialPort != null) {
            serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
        }
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds, nests and wires the controls; the grid is read-only and allows no user adds or
    /// deletes, so rows change only through AddRow, LoadDocument and the Edit and Delete buttons,
    /// and KeyPreview routes shortcut keys to SalesForm_KeyDown.
    /// </summary>
    private void InitializeComponent() {
        DataGridViewCellStyle trackingCellStyle = new DataGridViewCellStyle();
        this.cmbProduct = new ComboBox();
        this.lblUnit = new Label();
        this.txtQuantity = new TextBox();
        this.lblQuantity = new Label();
        this.cmbUnit = new ComboBox();
        this.cmbUnitId = new ComboBox();
        this.dgvLines = new DataGridView();
        this.colId = new DataGridViewTextBoxColumn();
        this.colUnitId = new DataGridViewTextBoxColumn();
        this.colName = new DataGridViewTextBoxColumn();
        this.colQuantity = new DataGridViewTextBoxColumn();
        this.colUnit = new DataGridViewTextBoxColumn();
        this.colPrice = new DataGridViewTextBoxColumn();
        this.colTotal = new DataGridViewTextBoxColumn();
        this.colTracking = new DataGridViewTextBoxColumn();
        this.colSequence = new DataGridViewTextBoxColumn();
        this.colHasTracking = new DataGridViewCheckBoxColumn();
        this.colRate = new DataGridViewTextBoxColumn();
        this.colEdit = new DataGridViewButtonColumn();
        this.colDelete = new DataGridViewButtonColumn();
        this.btnAdd = new Button();
        this.btnSave = new Button();
        this.txtPrice = new TextBox();
        this.lblPrice = new Label();
        this.txtTotal = new TextBox();
        this.lblTotal = new Label();
        this.cmbAccount = new ComboBox();
        this.cmbAccountId = new ComboBox();
        this.lblAccount = new Label();
        this.txtSearch = new TextBox();
        this.lblProduct = new Label();
        this.dtpDate = new DateTimePicker();
        this.lblDate = new Label();
        this.lblCountCaption = new Label();
        this.lblCount = new Label();
        this.lblNotes = new Label();
        this.txtNotes = new TextBox();
        this.lblNumber = new Label();
        this.txtNumber = new TextBox();
        this.pnlTotal = new Panel();
        this.lblGrandTotal = new Label();
        this.txtGrandTotal = new TextBox();
        this.pnlEntry = new Panel();
        this.txtTracking = new TextBox();
        this.pnlEntryFields = new Panel();
        this.pnlProduct = new Panel();
        this.lblTracking = new Label();
        this.txtBarcode = new TextBox();
        this.lblTitle = new Label();
        this.lblBarcode = new Label();
        this.lblGroup = new Label();
        this.cmbPageId = new ComboBox();
        this.cmbPage = new ComboBox();
        this.cmbGroupId = new ComboBox();
        this.lblPage = new Label();
        this.cmbGroup = new ComboBox();
        this.lblSearch = new Label();
        this.pnlSearch = new Panel();
        this.pnlGroups = new Panel();
        this.lblShortcutKey1 = new Label();
        this.lblShortcutText1 = new Label();
        this.lblShortcutText2 = new Label();
        this.lblShortcutKey2 = new Label();
        this.lblShortcutText3 = new Label();
        this.lblShortcutKey3 = new Label();
        this.lblShortcutText4 = new Label();
        this.lblShortcutKey4 = new Label();
        this.lblShortcutText8 = new Label();
        this.lblShortcutKey8 = new Label();
        this.pnlShortcuts = new Panel();
        this.lblShortcutText6 = new Label();
        this.lblShortcutKey6 = new Label();
        this.lblShortcutText5 = new Label();
        this.lblShortcutKey5 = new Label();
        this.lblShortcutText7 = new Label();
        this.lblShortcutKey7 = new Label();
        this.cmbLevelId = new ComboBox();
        this.lblLevel = new Label();
        this.cmbLevel = new ComboBox();
        this.rdoInactive = new RadioButton();
        this.rdoActive = new RadioButton();
        this.lblStatusHint = new Label();
        ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).BeginInit();
        this.pnlTotal.SuspendLayout();
        this.pnlEntry.SuspendLayout();
        this.pnlEntryFields.SuspendLayout();
        this.pnlProduct.SuspendLayout();
        this.pnlSearch.SuspendLayout();
        this.pnlGroups.SuspendLayout();
        this.pnlShortcuts.SuspendLayout();
        this.SuspendLayout();
        // 
        // cmbProduct
        // 
        this.cmbProduct.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.cmbProduct.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.cmbProduct.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cmbProduct.FormattingEnabled = true;
        this.cmbProduct.Location = new Point(105, 4);
        this.cmbProduct.Name = ResourceStrings.Lookup(506994301);
        this.cmbProduct.RightToLeft = RightToLeft.Yes;
        this.cmbProduct.Size = new Size(407, 21);
        this.cmbProduct.TabIndex = 0;
        this.cmbProduct.SelectedIndexChanged += new EventHandler(this.cmbProduct_SelectedIndexChanged);
        // 
        // lblUnit
        // 
        this.lblUnit.AutoSize = true;
        this.lblUnit.ImeMode = ImeMode.NoControl;
        this.lblUnit.Location = new Point(320, 12);
        this.lblUnit.Name = ResourceStrings.Lookup(506994335);
        this.lblUnit.Size = new Size(36, 13);
        this.lblUnit.TabIndex = 51;
        this.lblUnit.Text = ResourceStrings.Lookup(507015058);
        // 
        // txtQuantity
        // 
        this.txtQuantity.Location = new Point(2, 5);
        this.txtQuantity.Name = ResourceStrings.Lookup(506994255);
        this.txtQuantity.Size = new Size(63, 20);
        this.txtQuantity.TabIndex = 1;
        this.txtQuantity.TextAlign = HorizontalAlignment.Center;
        this.txtQuantity.TextChanged += new EventHandler(this.txtQuantity_TextChanged);
        this.txtQuantity.KeyPress += new KeyPressEventHandler(this.NumericField_KeyPress);
        // 
        // lblQuantity
        // 
        this.lblQuantity.AutoSize = true;
        this.lblQuantity.ImeMode = ImeMode.NoControl;
        this.lblQuantity.Location = new Point(66, 8);
        this.lblQuantity.Name = ResourceStrings.Lookup(507003249);
        this.lblQuantity.Size = new Size(36, 13);
        this.lblQuantity.TabIndex = 50;
        this.lblQuantity.Text = ResourceStrings.Lookup(507015015);
        // 
        // cmbUnit
        // 
        this.cmbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbUnit.FormattingEnabled = true;
        this.cmbUnit.Location = new Point(213, 8);
        this.cmbUnit.Name = ResourceStrings.Lookup(507018638);
        this.cmbUnit.RightToLeft = RightToLeft.Yes;
        this.cmbUnit.Size = new Size(104, 21);
        this.cmbUnit.TabIndex = 1;
        this.cmbUnit.SelectedIndexChanged += new EventHandler(this.cmbUnit_SelectedIndexChanged);
        // 
        // cmbUnitId
        // 
        this.cmbUnitId.FormattingEnabled = true;
        this.cmbUnitId.Location = new Point(291, 9);
        this.cmbUnitId.Name = ResourceStrings.Lookup(507018587);
        this.cmbUnitId.RightToLeft = RightToLeft.Yes;
        this.cmbUnitId.Size = new Size(10, 21);
        this.cmbUnitId.TabIndex = 48;
        this.cmbUnitId.Visible = false;
        this.cmbUnitId.SelectedIndexChanged += new EventHandler(this.cmbUnitId_SelectedIndexChanged);
        // 
        // dgvLines
        // 
        this.dgvLines.AllowUserToAddRows = false;
        this.dgvLines.AllowUserToDeleteRows = false;
        this.dgvLines.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dgvLines.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvLines.Columns.AddRange(new DataGridViewColumn[] {
            this.colId,
            this.colUnitId,
            this.colName,
            this.colQuantity,
            this.colUnit,
            this.colPrice,
            this.colTotal,
            this.colTracking,
            this.colSequence,
            this.colHasTracking,
            this.colRate,
            this.colEdit,
            this.colDelete});
        this.dgvLines.Location = new Point(35, 182);
        this.dgvLines.MultiSelect = false;
        this.dgvLines.Name = ResourceStrings.Lookup(507018556);
        this.dgvLines.ReadOnly = true;
        this.dgvLines.RightToLeft = RightToLeft.Yes;
        this.dgvLines.RowHeadersWidth = 5;
        this.dgvLines.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvLines.Size = new Size(1131, 265);
        this.dgvLines.TabIndex = 1;
        this.dgvLines.CellClick += new DataGridViewCellEventHandler(this.dgvLines_CellClick);
        // 
        // colId
        // 
        this.colId.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.colId.HeaderText = ResourceStrings.Lookup(507048324);
        this.colId.Name = ResourceStrings.Lookup(507017098);
        this.colId.ReadOnly = true;
        this.colId.Visible = false;
        // 
        // colUnitId
        // 
        this.colUnitId.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.colUnitId.HeaderText = ResourceStrings.Lookup(507018587);
        this.colUnitId.Name = ResourceStrings.Lookup(507017153);
        this.colUnitId.ReadOnly = true;
        this.colUnitId.Visible = false;
        // 
        // colName
        // 
        this.colName.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.colName.HeaderText = ResourceStrings.Lookup(506987580);
        this.colName.MinimumWidth = 80;
        this.colName.Name = ResourceStrings.Lookup(507017214);
        this.colName.ReadOnly = true;
        this.colName.Width = 180;
        // 
        // colQuantity
        // 
        this.colQuantity.DataPropertyName = ResourceStrings.Lookup(507018604);
        this.colQuantity.HeaderText = ResourceStrings.Lookup(507015015);
        this.colQuantity.Name = ResourceStrings.Lookup(507017170);
        this.colQuantity.ReadOnly = true;
        // 
        // colUnit
        // 
        this.colUnit.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.colUnit.HeaderText = ResourceStrings.Lookup(507015058);
        this.colUnit.Name = ResourceStrings.Lookup(507017185);
        this.colUnit.ReadOnly = true;
        // 
        // colPrice
        // 
        this.colPrice.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.colPrice.HeaderText = ResourceStrings.Lookup(507018708);
        this.colPrice.Name = ResourceStrings.Lookup(507016720);
        this.colPrice.ReadOnly = true;
        // 
        // colTotal
        // 
        this.colTotal.DataPropertyName = ResourceStrings.Lookup(507018257);
        this.colTotal.HeaderText = ResourceStrings.Lookup(507018202);
        this.colTotal.Name = ResourceStrings.Lookup(507016767);
        this.colTotal.ReadOnly = true;
        // 
        // colTracking
        // 
        trackingCellStyle.Format = ResourceStrings.Lookup(507018368);
        trackingCellStyle.NullValue = null;
        this.colTracking.DefaultCellStyle = trackingCellStyle;
        this.colTracking.HeaderText = ResourceStrings.Lookup(507015120);
        this.colTracking.Name = ResourceStrings.Lookup(507016830);
        this.colTracking.ReadOnly = true;
        // 
        // colSequence
        // 
        this.colSequence.HeaderText = ResourceStrings.Lookup(507017145);
        this.colSequence.Name = ResourceStrings.Lookup(507017145);
        this.colSequence.ReadOnly = true;
        this.colSequence.Visible = false;
        // 
        // colHasTracking
        // 
        this.colHasTracking.HeaderText = ResourceStrings.Lookup(507016811);
        this.colHasTracking.Name = ResourceStrings.Lookup(507016811);
        this.colHasTracking.ReadOnly = true;
        this.colHasTracking.Visible = false;
        // 
        // colRate
        // 
        this.colRate.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.colRate.HeaderText = ResourceStrings.Lookup(507016783);
        this.colRate.Name = ResourceStrings.Lookup(507016783);
        this.colRate.ReadOnly = true;
        this.colRate.Visible = false;
        // 
        // colEdit
        // 
        this.colEdit.HeaderText = string.Empty;
        this.colEdit.Name = ResourceStrings.Lookup(507018415);
        this.colEdit.ReadOnly = true;
        this.colEdit.Text = ResourceStrings.Lookup(507018462);
        this.colEdit.UseColumnTextForButtonValue = true;
        this.colEdit.Width = 65;
        // 
        // colDelete
        // 
        this.colDelete.HeaderText = string.Empty;
        this.colDelete.Name = ResourceStrings.Lookup(507018447);
        this.colDelete.ReadOnly = true;
        this.colDelete.Text = ResourceStrings.Lookup(507018981);
        this.colDelete.UseColumnTextForButtonValue = true;
        this.colDelete.Width = 65;
        // 
        // btnAdd
        // 
        this.btnAdd.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.btnAdd.ImeMode = ImeMode.NoControl;
        this.btnAdd.Location = new Point(0, 2);
        this.btnAdd.Name = ResourceStrings.Lookup(507088919);
        this.btnAdd.Size = new Size(45, 25);
        this.btnAdd.TabIndex = 3;
        this.btnAdd.Text = ResourceStrings.Lookup(507007057);
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        // 
        // btnSave
        // 
        this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnSave.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.btnSave.Location = new Point(37, 482);
        this.btnSave.Name = ResourceStrings.Lookup(506993583);
        this.btnSave.Size = new Size(107, 40);
        this.btnSave.TabIndex = 9;
        this.btnSave.Text = ResourceStrings.Lookup(506998247);
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        // 
        // txtPrice
        // 
        this.txtPrice.Location = new Point(115, 7);
        this.txtPrice.Name = ResourceStrings.Lookup(507018656);
        this.txtPrice.Size = new Size(61, 20);
        this.txtPrice.TabIndex = 2;
        this.txtPrice.TextAlign = HorizontalAlignment.Center;
        this.txtPrice.TextChanged += new EventHandler(this.txtPrice_TextChanged);
        this.txtPrice.KeyPress += new KeyPressEventHandler(this.NumericField_KeyPress);
        // 
        // lblPrice
        // 
        this.lblPrice.AutoSize = true;
        this.lblPrice.ImeMode = ImeMode.NoControl;
        this.lblPrice.Location = new Point(178, 11);
        this.lblPrice.Name = ResourceStrings.Lookup(507007096);
        this.lblPrice.Size = new Size(29, 13);
        this.lblPrice.TabIndex = 58;
        this.lblPrice.Text = ResourceStrings.Lookup(507015041);
        // 
        // txtTotal
        // 
        this.txtTotal.Location = new Point(3, 8);
        this.txtTotal.Name = ResourceStrings.Lookup(506994616);
        this.txtTotal.Size = new Size(63, 20);
        this.txtTotal.TabIndex = 4;
        this.txtTotal.TextAlign = HorizontalAlignment.Center;
        this.txtTotal.TextChanged += new EventHandler(this.txtTotal_TextChanged);
        this.txtTotal.KeyPress += new KeyPressEventHandler(this.NumericField_KeyPress);
        // 
        // lblTotal
        // 
        this.lblTotal.AutoSize = true;
        this.lblTotal.ImeMode = ImeMode.NoControl;
        this.lblTotal.Location = new Point(66, 10);
        this.lblTotal.Name = ResourceStrings.Lookup(507010775);
        this.lblTotal.Size = new Size(48, 13);
        this.lblTotal.TabIndex = 60;
        this.lblTotal.Text = ResourceStrings.Lookup(507018202);
        // 
        // cmbAccount
        // 
        this.cmbAccount.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbAccount.FormattingEnabled = true;
        this.cmbAccount.Location = new Point(37, 45);
        this.cmbAccount.Name = ResourceStrings.Lookup(507018972);
        this.cmbAccount.RightToLeft = RightToLeft.Yes;
        this.cmbAccount.Size = new Size(206, 21);
        this.cmbAccount.TabIndex = 15;
        this.cmbAccount.SelectedIndexChanged += new EventHandler(this.cmbAccount_SelectedIndexChanged);
        // 
        // cmbAccountId
        // 
        this.cmbAccountId.FormattingEnabled = true;
        this.cmbAccountId.Location = new Point(27, 45);
        this.cmbAccountId.Name = ResourceStrings.Lookup(507018922);
        this.cmbAccountId.RightToLeft = RightToLeft.Yes;
        this.cmbAccountId.Size = new Size(10, 21);
        this.cmbAccountId.TabIndex = 0;
        this.cmbAccountId.Visible = false;
        this.cmbAccountId.SelectedIndexChanged += new EventHandler(this.cmbAccountId_SelectedIndexChanged);
        // 
        // lblAccount
        // 
        this.lblAccount.AutoSize = true;
        this.lblAccount.BackColor = Color.Transparent;
        this.lblAccount.ImeMode = ImeMode.NoControl;
        this.lblAccount.Location = new Point(254, 48);
        this.lblAccount.Name = ResourceStrings.Lookup(507007441);
        this.lblAccount.Size = new Size(39, 13);
        this.lblAccount.TabIndex = 68;
        this.lblAccount.Text = ResourceStrings.Lookup(507018354);
        // 
        // txtSearch
        // 
        this.txtSearch.ForeColor = Color.Gray;
        this.txtSearch.Location = new Point(10, 31);
        this.txtSearch.Name = ResourceStrings.Lookup(506994046);
        this.txtSearch.Size = new Size(174, 20);
        this.txtSearch.TabIndex = 0;
        this.txtSearch.Text = ResourceStrings.Lookup(506991841);
        this.txtSearch.TextAlign = HorizontalAlignment.Center;
        this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
        this.txtSearch.Enter += new EventHandler(this.txtSearch_Enter);
        // 
        // lblProduct
        // 
        this.lblProduct.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblProduct.AutoSize = true;
        this.lblProduct.ImeMode = ImeMode.NoControl;
        this.lblProduct.Location = new Point(512, 8);
        this.lblProduct.Name = ResourceStrings.Lookup(507007871);
        this.lblProduct.Size = new Size(36, 13);
        this.lblProduct.TabIndex = 78;
        this.lblProduct.Text = ResourceStrings.Lookup(507018623);
        // 
        // dtpDate
        // 
        this.dtpDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.dtpDate.Location = new Point(887, 45);
        this.dtpDate.Name = ResourceStrings.Lookup(507048360);
        this.dtpDate.RightToLeft = RightToLeft.Yes;
        this.dtpDate.RightToLeftLayout = true;
        this.dtpDate.Size = new Size(245, 20);
        this.dtpDate.TabIndex = 4;
        // 
        // lblDate
        // 
        this.lblDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblDate.AutoSize = true;
        this.lblDate.BackColor = Color.Transparent;
        this.lblDate.ImeMode = ImeMode.NoControl;
        this.lblDate.Location = new Point(1137, 51);
        this.lblDate.Name = ResourceStrings.Lookup(507005026);
        this.lblDate.Size = new Size(28, 13);
        this.lblDate.TabIndex = 81;
        this.lblDate.Text = ResourceStrings.Lookup(507049946);
        // 
        // lblCountCaption
        // 
        this.lblCountCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lblCountCaption.AutoSize = true;
        this.lblCountCaption.BackColor = Color.Transparent;
        this.lblCountCaption.ImeMode = ImeMode.NoControl;
        this.lblCountCaption.Location = new Point(1099, 452);
        this.lblCountCaption.Name = ResourceStrings.Lookup(507005388);
        this.lblCountCaption.Size = new Size(64, 13);
        this.lblCountCaption.TabIndex = 83;
        this.lblCountCaption.Text = ResourceStrings.Lookup(507017784);
        // 
        // lblCount
        // 
        this.lblCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lblCount.AutoSize = true;
        this.lblCount.BackColor = Color.Transparent;
        this.lblCount.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblCount.ImeMode = ImeMode.NoControl;
        this.lblCount.Location = new Point(1078, 452);
        this.lblCount.Name = ResourceStrings.Lookup(507017752);
        this.lblCount.Size = new Size(14, 13);
        this.lblCount.TabIndex = 84;
        this.lblCount.Text = ResourceStrings.Lookup(507010920);
        // 
        // lblNotes
        // 
        this.lblNotes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lblNotes.AutoSize = true;
        this.lblNotes.BackColor = Color.Transparent;
        this.lblNotes.ImeMode = ImeMode.NoControl;
        this.lblNotes.Location = new Point(1103, 504);
        this.lblNotes.Name = ResourceStrings.Lookup(507007922);
        this.lblNotes.Size = new Size(48, 13);
        this.lblNotes.TabIndex = 86;
        this.lblNotes.Text = ResourceStrings.Lookup(507007908);
        // 
        // txtNotes
        // 
        this.txtNotes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.txtNotes.Location = new Point(169, 502);
        this.txtNotes.MaxLength = 255;
        this.txtNotes.Name = ResourceStrings.Lookup(507007886);
        this.txtNotes.Size = new Size(928, 20);
        this.txtNotes.TabIndex = 10;
        this.txtNotes.TextAlign = HorizontalAlignment.Center;
        // 
        // lblNumber
        // 
        this.lblNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblNumber.AutoSize = true;
        this.lblNumber.BackColor = Color.Transparent;
        this.lblNumber.ImeMode = ImeMode.NoControl;
        this.lblNumber.Location = new Point(1136, 22);
        this.lblNumber.Name = ResourceStrings.Lookup(507017821);
        this.lblNumber.Size = new Size(49, 13);
        this.lblNumber.TabIndex = 88;
        this.lblNumber.Text = ResourceStrings.Lookup(507007117);
        // 
        // txtNumber
        // 
        this.txtNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.txtNumber.Location = new Point(887, 19);
        this.txtNumber.Name = ResourceStrings.Lookup(507048408);
        this.txtNumber.ReadOnly = true;
        this.txtNumber.Size = new Size(245, 20);
        this.txtNumber.TabIndex = 87;
        this.txtNumber.TabStop = false;
        this.txtNumber.Text = ResourceStrings.Lookup(507048393);
        this.txtNumber.TextAlign = HorizontalAlignment.Center;
        // 
        // pnlTotal
        // 
        this.pnlTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.pnlTotal.BackColor = Color.Transparent;
        this.pnlTotal.BorderStyle = BorderStyle.Fixed3D;
        this.pnlTotal.Controls.Add(this.lblGrandTotal);
        this.pnlTotal.Controls.Add(this.txtGrandTotal);
        this.pnlTotal.Location = new Point(463, 453);
        this.pnlTotal.Name = ResourceStrings.Lookup(506988732);
        this.pnlTotal.Size = new Size(187, 33);
        this.pnlTotal.TabIndex = 2;
        // 
        // lblGrandTotal
        // 
        this.lblGrandTotal.AutoSize = true;
        this.lblGrandTotal.ImeMode = ImeMode.NoControl;
        this.lblGrandTotal.Location = new Point(139, 7);
        this.lblGrandTotal.Name = ResourceStrings.Lookup(507010761);
        this.lblGrandTotal.Size = new Size(41, 13);
        this.lblGrandTotal.TabIndex = 69;
        this.lblGrandTotal.Text = ResourceStrings.Lookup(506988754);
        // 
        // txtGrandTotal
        // 
        this.txtGrandTotal.Location = new Point(8, 4);
        this.txtGrandTotal.Name = ResourceStrings.Lookup(506988737);
        this.txtGrandTotal.ReadOnly = true;
        this.txtGrandTotal.Size = new Size(125, 20);
        this.txtGrandTotal.TabIndex = 68;
        this.txtGrandTotal.TextAlign = HorizontalAlignment.Center;
        // 
        // pnlEntry
        // 
        this.pnlEntry.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.pnlEntry.BackColor = Color.Transparent;
        this.pnlEntry.BorderStyle = BorderStyle.Fixed3D;
        this.pnlEntry.Controls.Add(this.txtTracking);
        this.pnlEntry.Controls.Add(this.pnlEntryFields);
        this.pnlEntry.Controls.Add(this.lblTracking);
        this.pnlEntry.Controls.Add(this.btnAdd);
        this.pnlEntry.Location = new Point(37, 140);
        this.pnlEntry.Name = ResourceStrings.Lookup(507048176);
        this.pnlEntry.Size = new Size(1129, 36);
        this.pnlEntry.TabIndex = 0;
        // 
        // txtTracking
        // 
        this.txtTracking.Location = new Point(52, 4);
        this.txtTracking.Name = ResourceStrings.Lookup(507015075);
        this.txtTracking.Size = new Size(100, 20);
        this.txtTracking.TabIndex = 1;
        this.txtTracking.TextAlign = HorizontalAlignment.Center;
        this.txtTracking.TextChanged += new EventHandler(this.txtTracking_TextChanged);
        this.txtTracking.Enter += new EventHandler(this.txtTracking_Enter);
        this.txtTracking.Leave += new EventHandler(this.txtTracking_Leave);
        // 
        // pnlEntryFields
        // 
        this.pnlEntryFields.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.pnlEntryFields.Controls.Add(this.pnlProduct);
        this.pnlEntryFields.Controls.Add(this.lblUnit);
        this.pnlEntryFields.Controls.Add(this.txtTotal);
        this.pnlEntryFields.Controls.Add(this.lblTotal);
        this.pnlEntryFields.Controls.Add(this.cmbUnitId);
        this.pnlEntryFields.Controls.Add(this.lblPrice);
        this.pnlEntryFields.Controls.Add(this.txtPrice);
        this.pnlEntryFields.Controls.Add(this.cmbUnit);
        this.pnlEntryFields.Location = new Point(221, -1);
        this.pnlEntryFields.Name = ResourceStrings.Lookup(506994478);
        this.pnlEntryFields.Size = new Size(905, 32);
        this.pnlEntryFields.TabIndex = 0;
        // 
        // pnlProduct
        // 
        this.pnlProduct.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.pnlProduct.Controls.Add(this.lblProduct);
        this.pnlProduct.Controls.Add(this.lblQuantity);
        this.pnlProduct.Controls.Add(this.txtQuantity);
        this.pnlProduct.Controls.Add(this.cmbProduct);
        this.pnlProduct.Location = new Point(356, 3);
        this.pnlProduct.Name = ResourceStrings.Lookup(506994234);
        this.pnlProduct.Size = new Size(549, 26);
        this.pnlProduct.TabIndex = 0;
        // 
        // lblTracking
        // 
        this.lblTracking.AutoSize = true;
        this.lblTracking.BackColor = Color.Transparent;
        this.lblTracking.ImeMode = ImeMode.NoControl;
        this.lblTracking.Location = new Point(157, 7);
        this.lblTracking.Name = ResourceStrings.Lookup(506994606);
        this.lblTracking.Size = new Size(61, 13);
        this.lblTracking.TabIndex = 1;
        this.lblTracking.Text = ResourceStrings.Lookup(506994653);
        // 
        // txtBarcode
        // 
        this.txtBarcode.Location = new Point(10, 6);
        this.txtBarcode.Name = ResourceStrings.Lookup(506991719);
        this.txtBarcode.Size = new Size(174, 20);
        this.txtBarcode.TabIndex = 79;
        this.txtBarcode.TextAlign = HorizontalAlignment.Center;
        this.txtBarcode.KeyPress += new KeyPressEventHandler(this.txtBarcode_KeyPress);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = Color.Transparent;
        this.lblTitle.Font = new Font(ResourceStrings.Lookup(507063940), 36f, FontStyle.Bold);
        this.lblTitle.ForeColor = Color.FromArgb(0, 0, 192);
        this.lblTitle.Location = new Point(425, 5);
        this.lblTitle.Name = ResourceStrings.Lookup(507008219);
        this.lblTitle.Size = new Size(327, 60);
        this.lblTitle.TabIndex = 3;
        this.lblTitle.Text = ResourceStrings.Lookup(507088922);
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblBarcode
        // 
        this.lblBarcode.AutoSize = true;
        this.lblBarcode.ImeMode = ImeMode.NoControl;
        this.lblBarcode.Location = new Point(194, 9);
        this.lblBarcode.Name = ResourceStrings.Lookup(506991691);
        this.lblBarcode.Size = new Size(32, 13);
        this.lblBarcode.TabIndex = 95;
        this.lblBarcode.Text = ResourceStrings.Lookup(506993987);
        // 
        // lblGroup
        // 
        this.lblGroup.AutoSize = true;
        this.lblGroup.ImeMode = ImeMode.NoControl;
        this.lblGroup.Location = new Point(183, 8);
        this.lblGroup.Name = ResourceStrings.Lookup(507012871);
        this.lblGroup.Size = new Size(48, 13);
        this.lblGroup.TabIndex = 101;
        this.lblGroup.Text = ResourceStrings.Lookup(506990790);
        // 
        // cmbPageId
        // 
        this.cmbPageId.FormattingEnabled = true;
        this.cmbPageId.Location = new Point(9, 28);
        this.cmbPageId.Name = ResourceStrings.Lookup(506990817);
        this.cmbPageId.Size = new Size(10, 21);
        this.cmbPageId.TabIndex = 97;
        this.cmbPageId.Visible = false;
        this.cmbPageId.SelectedIndexChanged += new EventHandler(this.cmbPageId_SelectedIndexChanged);
        // 
        // cmbPage
        // 
        this.cmbPage.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbPage.FormattingEnabled = true;
        this.cmbPage.Location = new Point(4, 30);
        this.cmbPage.Name = ResourceStrings.Lookup(506994434);
        this.cmbPage.RightToLeft = RightToLeft.Yes;
        this.cmbPage.Size = new Size(174, 21);
        this.cmbPage.TabIndex = 1;
        this.cmbPage.SelectedIndexChanged += new EventHandler(this.cmbPage_SelectedIndexChanged);
        // 
        // cmbGroupId
        // 
        this.cmbGroupId.FormattingEnabled = true;
        this.cmbGroupId.Location = new Point(9, 3);
        this.cmbGroupId.Name = ResourceStrings.Lookup(506990833);
        this.cmbGroupId.Size = new Size(10, 21);
        this.cmbGroupId.TabIndex = 100;
        this.cmbGroupId.Visible = false;
        this.cmbGroupId.SelectedIndexChanged += new EventHandler(this.cmbGroupId_SelectedIndexChanged);
        // 
        // lblPage
        // 
        this.lblPage.AutoSize = true;
        this.lblPage.ImeMode = ImeMode.NoControl;
        this.lblPage.Location = new Point(180, 33);
        this.lblPage.Name = ResourceStrings.Lookup(507016963);
        this.lblPage.Size = new Size(52, 13);
        this.lblPage.TabIndex = 98;
        this.lblPage.Text = ResourceStrings.Lookup(506994487);
        // 
        // cmbGroup
        // 
        this.cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbGroup.FormattingEnabled = true;
        this.cmbGroup.Location = new Point(4, 3);
        this.cmbGroup.Name = ResourceStrings.Lookup(506994448);
        this.cmbGroup.RightToLeft = RightToLeft.Yes;
        this.cmbGroup.Size = new Size(173, 21);
        this.cmbGroup.TabIndex = 0;
        this.cmbGroup.SelectedIndexChanged += new EventHandler(this.cmbGroup_SelectedIndexChanged);
        // 
        // lblSearch
        // 
        this.lblSearch.AutoSize = true;
        this.lblSearch.ImeMode = ImeMode.NoControl;
        this.lblSearch.Location = new Point(194, 34);
        this.lblSearch.Name = ResourceStrings.Lookup(507003296);
        this.lblSearch.Size = new Size(33, 13);
        this.lblSearch.TabIndex = 102;
        this.lblSearch.Text = ResourceStrings.Lookup(506994002);
        // 
        // pnlSearch
        // 
        this.pnlSearch.BackColor = Color.Transparent;
        this.pnlSearch.Controls.Add(this.lblSearch);
        this.pnlSearch.Controls.Add(this.lblBarcode);
        this.pnlSearch.Controls.Add(this.txtBarcode);
        this.pnlSearch.Controls.Add(this.txtSearch);
        this.pnlSearch.Location = new Point(587, 81);
        this.pnlSearch.Name = ResourceStrings.Lookup(506993973);
        this.pnlSearch.Size = new Size(234, 54);
        this.pnlSearch.TabIndex = 4;
        // 
        // pnlGroups
        // 
        this.pnlGroups.BackColor = Color.Transparent;
        this.pnlGroups.Controls.Add(this.lblGroup);
        this.pnlGroups.Controls.Add(this.cmbGroupId);
        this.pnlGroups.Controls.Add(this.cmbPageId);
        this.pnlGroups.Controls.Add(this.cmbGroup);
        this.pnlGroups.Controls.Add(this.cmbPage);
        this.pnlGroups.Controls.Add(this.lblPage);
        this.pnlGroups.Location = new Point(823, 83);
        this.pnlGroups.Name = ResourceStrings.Lookup(506990765);
        this.pnlGroups.Size = new Size(235, 52);
        this.pnlGroups.TabIndex = 5;
        this.pnlGroups.Visible = false;
        // 
        // lblShortcutKey1
        // 
        this.lblShortcutKey1.AutoSize = true;
        this.lblShortcutKey1.BackColor = Color.Transparent;
        this.lblShortcutKey1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutKey1.ImeMode = ImeMode.NoControl;
        this.lblShortcutKey1.Location = new Point(5, 6);
        this.lblShortcutKey1.Name = ResourceStrings.Lookup(507003889);
        this.lblShortcutKey1.Size = new Size(20, 13);
        this.lblShortcutKey1.TabIndex = 105;
        this.lblShortcutKey1.Text = ResourceStrings.Lookup(507003636);
        // 
        // lblShortcutText1
        // 
        this.lblShortcutText1.AutoSize = true;
        this.lblShortcutText1.BackColor = Color.Transparent;
        this.lblShortcutText1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutText1.ImeMode = ImeMode.NoControl;
        this.lblShortcutText1.Location = new Point(31, 6);
        this.lblShortcutText1.Name = ResourceStrings.Lookup(507003468);
        this.lblShortcutText1.Size = new Size(30, 13);
        this.lblShortcutText1.TabIndex = 106;
        this.lblShortcutText1.Text = ResourceStrings.Lookup(507003772);
        // 
        // lblShortcutText2
        // 
        this.lblShortcutText2.AutoSize = true;
        this.lblShortcutText2.BackColor = Color.Transparent;
        this.lblShortcutText2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutText2.ImeMode = ImeMode.NoControl;
        this.lblShortcutText2.Location = new Point(93, 6);
        this.lblShortcutText2.Name = ResourceStrings.Lookup(507018229);
        this.lblShortcutText2.Size = new Size(42, 13);
        this.lblShortcutText2.TabIndex = 108;
        this.lblShortcutText2.Text = ResourceStrings.Lookup(506993834);
        // 
        // lblShortcutKey2
        // 
        this.lblShortcutKey2.AutoSize = true;
        this.lblShortcutKey2.BackColor = Color.Transparent;
        this.lblShortcutKey2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutKey2.ImeMode = ImeMode.NoControl;
        this.lblShortcutKey2.Location = new Point(67, 6);
        this.lblShortcutKey2.Name = ResourceStrings.Lookup(507012644);
        this.lblShortcutKey2.Size = new Size(20, 13);
        this.lblShortcutKey2.TabIndex = 107;
        this.lblShortcutKey2.Text = ResourceStrings.Lookup(506993869);
        // 
        // lblShortcutText3
        // 
        this.lblShortcutText3.AutoSize = true;
        this.lblShortcutText3.BackColor = Color.Transparent;
        this.lblShortcutText3.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutText3.ImeMode = ImeMode.NoControl;
        this.lblShortcutText3.Location = new Point(163, 6);
        this.lblShortcutText3.Name = ResourceStrings.Lookup(506993952);
        this.lblShortcutText3.Size = new Size(119, 13);
        this.lblShortcutText3.TabIndex = 110;
        this.lblShortcutText3.Text = ResourceStrings.Lookup(507088937);
        // 
        // lblShortcutKey3
        // 
        this.lblShortcutKey3.AutoSize = true;
        this.lblShortcutKey3.BackColor = Color.Transparent;
        this.lblShortcutKey3.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutKey3.ImeMode = ImeMode.NoControl;
        this.lblShortcutKey3.Location = new Point(137, 6);
        this.lblShortcutKey3.Name = ResourceStrings.Lookup(507017782);
        this.lblShortcutKey3.Size = new Size(20, 13);
        this.lblShortcutKey3.TabIndex = 109;
        this.lblShortcutKey3.Text = ResourceStrings.Lookup(507017554);
        // 
        // lblShortcutText4
        // 
        this.lblShortcutText4.AutoSize = true;
        this.lblShortcutText4.BackColor = Color.Transparent;
        this.lblShortcutText4.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutText4.ImeMode = ImeMode.NoControl;
        this.lblShortcutText4.Location = new Point(313, 6);
        this.lblShortcutText4.Name = ResourceStrings.Lookup(507047999);
        this.lblShortcutText4.Size = new Size(105, 13);
        this.lblShortcutText4.TabIndex = 112;
        this.lblShortcutText4.Text = ResourceStrings.Lookup(507089020);
        // 
        // lblShortcutKey4
        // 
        this.lblShortcutKey4.AutoSize = true;
        this.lblShortcutKey4.BackColor = Color.Transparent;
        this.lblShortcutKey4.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutKey4.ImeMode = ImeMode.NoControl;
        this.lblShortcutKey4.Location = new Point(287, 6);
        this.lblShortcutKey4.Name = ResourceStrings.Lookup(506994381);
        this.lblShortcutKey4.Size = new Size(20, 13);
        this.lblShortcutKey4.TabIndex = 111;
        this.lblShortcutKey4.Text = ResourceStrings.Lookup(507017962);
        // 
        // lblShortcutText8
        // 
        this.lblShortcutText8.AutoSize = true;
        this.lblShortcutText8.BackColor = Color.Transparent;
        this.lblShortcutText8.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutText8.ImeMode = ImeMode.NoControl;
        this.lblShortcutText8.Location = new Point(731, 6);
        this.lblShortcutText8.Name = ResourceStrings.Lookup(506994176);
        this.lblShortcutText8.Size = new Size(107, 13);
        this.lblShortcutText8.TabIndex = 116;
        this.lblShortcutText8.Text = ResourceStrings.Lookup(506993785);
        // 
        // lblShortcutKey8
        // 
        this.lblShortcutKey8.AutoSize = true;
        this.lblShortcutKey8.BackColor = Color.Transparent;
        this.lblShortcutKey8.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutKey8.ImeMode = ImeMode.NoControl;
        this.lblShortcutKey8.Location = new Point(698, 6);
        this.lblShortcutKey8.Name = ResourceStrings.Lookup(506994219);
        this.lblShortcutKey8.Size = new Size(27, 13);
        this.lblShortcutKey8.TabIndex = 115;
        this.lblShortcutKey8.Text = ResourceStrings.Lookup(506993842);
        // 
        // pnlShortcuts
        // 
        this.pnlShortcuts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.pnlShortcuts.BackColor = Color.Transparent;
        this.pnlShortcuts.Controls.Add(this.lblShortcutText6);
        this.pnlShortcuts.Controls.Add(this.lblShortcutKey6);
        this.pnlShortcuts.Controls.Add(this.lblShortcutText5);
        this.pnlShortcuts.Controls.Add(this.lblShortcutKey5);
        this.pnlShortcuts.Controls.Add(this.lblShortcutText7);
        this.pnlShortcuts.Controls.Add(this.lblShortcutKey7);
        this.pnlShortcuts.Controls.Add(this.lblShortcutText8);
        this.pnlShortcuts.Controls.Add(this.lblShortcutKey8);
        this.pnlShortcuts.Controls.Add(this.lblShortcutText4);
        this.pnlShortcuts.Controls.Add(this.lblShortcutKey4);
        this.pnlShortcuts.Controls.Add(this.lblShortcutText3);
        this.pnlShortcuts.Controls.Add(this.lblShortcutKey3);
        this.pnlShortcuts.Controls.Add(this.lblShortcutText2);
        this.pnlShortcuts.Controls.Add(this.lblShortcutKey2);
        this.pnlShortcuts.Controls.Add(this.lblShortcutText1);
        this.pnlShortcuts.Controls.Add(this.lblShortcutKey1);
        this.pnlShortcuts.Location = new Point(153, 528);
        this.pnlShortcuts.Name = ResourceStrings.Lookup(506994111);
        this.pnlShortcuts.Size = new Size(848, 26);
        this.pnlShortcuts.TabIndex = 117;
        // 
        // lblShortcutText6
        // 
        this.lblShortcutText6.AutoSize = true;
        this.lblShortcutText6.BackColor = Color.Transparent;
        this.lblShortcutText6.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutText6.ImeMode = ImeMode.NoControl;
        this.lblShortcutText6.Location = new Point(494, 6);
        this.lblShortcutText6.Name = ResourceStrings.Lookup(506994095);
        this.lblShortcutText6.Size = new Size(96, 13);
        this.lblShortcutText6.TabIndex = 126;
        this.lblShortcutText6.Text = ResourceStrings.Lookup(506994129);
        // 
        // lblShortcutKey6
        // 
        this.lblShortcutKey6.AutoSize = true;
        this.lblShortcutKey6.BackColor = Color.Transparent;
        this.lblShortcutKey6.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutKey6.ImeMode = ImeMode.NoControl;
        this.lblShortcutKey6.Location = new Point(477, 6);
        this.lblShortcutKey6.Name = ResourceStrings.Lookup(506994170);
        this.lblShortcutKey6.Size = new Size(20, 13);
        this.lblShortcutKey6.TabIndex = 125;
        this.lblShortcutKey6.Text = ResourceStrings.Lookup(506994156);
        // 
        // lblShortcutText5
        // 
        this.lblShortcutText5.AutoSize = true;
        this.lblShortcutText5.BackColor = Color.Transparent;
        this.lblShortcutText5.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutText5.ImeMode = ImeMode.NoControl;
        this.lblShortcutText5.Location = new Point(440, 6);
        this.lblShortcutText5.Name = ResourceStrings.Lookup(506993749);
        this.lblShortcutText5.Size = new Size(38, 13);
        this.lblShortcutText5.TabIndex = 122;
        this.lblShortcutText5.Text = ResourceStrings.Lookup(506993987);
        // 
        // lblShortcutKey5
        // 
        this.lblShortcutKey5.AutoSize = true;
        this.lblShortcutKey5.BackColor = Color.Transparent;
        this.lblShortcutKey5.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutKey5.ImeMode = ImeMode.NoControl;
        this.lblShortcutKey5.Location = new Point(417, 6);
        this.lblShortcutKey5.Name = ResourceStrings.Lookup(506993732);
        this.lblShortcutKey5.Size = new Size(20, 13);
        this.lblShortcutKey5.TabIndex = 121;
        this.lblShortcutKey5.Text = ResourceStrings.Lookup(507003235);
        // 
        // lblShortcutText7
        // 
        this.lblShortcutText7.AutoSize = true;
        this.lblShortcutText7.BackColor = Color.Transparent;
        this.lblShortcutText7.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutText7.ImeMode = ImeMode.NoControl;
        this.lblShortcutText7.Location = new Point(619, 6);
        this.lblShortcutText7.Name = ResourceStrings.Lookup(506994269);
        this.lblShortcutText7.Size = new Size(70, 13);
        this.lblShortcutText7.TabIndex = 119;
        this.lblShortcutText7.Text = ResourceStrings.Lookup(507051515);
        // 
        // lblShortcutKey7
        // 
        this.lblShortcutKey7.AutoSize = true;
        this.lblShortcutKey7.BackColor = Color.Transparent;
        this.lblShortcutKey7.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblShortcutKey7.ImeMode = ImeMode.NoControl;
        this.lblShortcutKey7.Location = new Point(596, 6);
        this.lblShortcutKey7.Name = ResourceStrings.Lookup(506994285);
        this.lblShortcutKey7.Size = new Size(20, 13);
        this.lblShortcutKey7.TabIndex = 117;
        this.lblShortcutKey7.Text = ResourceStrings.Lookup(507003323);
        // 
        // cmbLevelId
        // 
        this.cmbLevelId.FormattingEnabled = true;
        this.cmbLevelId.Location = new Point(29, 15);
        this.cmbLevelId.Name = ResourceStrings.Lookup(507007774);
        this.cmbLevelId.Size = new Size(10, 21);
        this.cmbLevelId.TabIndex = 121;
        this.cmbLevelId.Visible = false;
        this.cmbLevelId.SelectedIndexChanged += new EventHandler(this.cmbLevelId_SelectedIndexChanged);
        // 
        // lblLevel
        // 
        this.lblLevel.AutoSize = true;
        this.lblLevel.BackColor = Color.Transparent;
        this.lblLevel.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblLevel.Location = new Point(249, 19);
        this.lblLevel.Name = ResourceStrings.Lookup(507007794);
        this.lblLevel.Size = new Size(49, 13);
        this.lblLevel.TabIndex = 119;
        this.lblLevel.Text = ResourceStrings.Lookup(507007781);
        // 
        // cmbLevel
        // 
        this.cmbLevel.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbLevel.FormattingEnabled = true;
        this.cmbLevel.Location = new Point(37, 15);
        this.cmbLevel.Name = ResourceStrings.Lookup(507007814);
        this.cmbLevel.RightToLeft = RightToLeft.Yes;
        this.cmbLevel.Size = new Size(206, 21);
        this.cmbLevel.TabIndex = 120;
        this.cmbLevel.SelectedIndexChanged += new EventHandler(this.cmbLevel_SelectedIndexChanged);
        // 
        // rdoInactive
        // 
        this.rdoInactive.AutoSize = true;
        this.rdoInactive.BackColor = Color.Transparent;
        this.rdoInactive.Checked = true;
        this.rdoInactive.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.rdoInactive.Location = new Point(152, 76);
        this.rdoInactive.Name = ResourceStrings.Lookup(507089029);
        this.rdoInactive.RightToLeft = RightToLeft.Yes;
        this.rdoInactive.Size = new Size(152, 18);
        this.rdoInactive.TabIndex = 122;
        this.rdoInactive.TabStop = true;
        this.rdoInactive.Text = ResourceStrings.Lookup(507089084);
        this.rdoInactive.UseVisualStyleBackColor = false;
        this.rdoInactive.CheckedChanged += new EventHandler(this.rdoInactive_CheckedChanged);
        // 
        // rdoActive
        // 
        this.rdoActive.AutoSize = true;
        this.rdoActive.BackColor = Color.Transparent;
        this.rdoActive.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.rdoActive.Location = new Point(152, 104);
        this.rdoActive.Name = ResourceStrings.Lookup(507089097);
        this.rdoActive.RightToLeft = RightToLeft.Yes;
        this.rdoActive.Size = new Size(151, 18);
        this.rdoActive.TabIndex = 123;
        this.rdoActive.Text = ResourceStrings.Lookup(507089125);
        this.rdoActive.UseVisualStyleBackColor = false;
        this.rdoActive.CheckedChanged += new EventHandler(this.rdoActive_CheckedChanged);
        // 
        // lblStatusHint
        // 
        this.lblStatusHint.BackColor = Color.Transparent;
        this.lblStatusHint.BorderStyle = BorderStyle.FixedSingle;
        this.lblStatusHint.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblStatusHint.ForeColor = Color.Black;
        this.lblStatusHint.ImeMode = ImeMode.NoControl;
        this.lblStatusHint.Location = new Point(10, 72);
        this.lblStatusHint.Name = ResourceStrings.Lookup(507092796);
        this.lblStatusHint.Size = new Size(142, 55);
        this.lblStatusHint.TabIndex = 124;
        this.lblStatusHint.Text = ResourceStrings.Lookup(507089340);
        this.lblStatusHint.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // SalesForm
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1200, 557);
        this.Controls.Add(this.lblStatusHint);
        this.Controls.Add(this.rdoActive);
        this.Controls.Add(this.rdoInactive);
        this.Controls.Add(this.cmbLevelId);
        this.Controls.Add(this.lblLevel);
        this.Controls.Add(this.cmbLevel);
        this.Controls.Add(this.pnlShortcuts);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.pnlGroups);
        this.Controls.Add(this.pnlSearch);
        this.Controls.Add(this.lblAccount);
        this.Controls.Add(this.pnlEntry);
        this.Controls.Add(this.pnlTotal);
        this.Controls.Add(this.cmbAccount);
        this.Controls.Add(this.lblNumber);
        this.Controls.Add(this.cmbAccountId);
        this.Controls.Add(this.txtNumber);
        this.Controls.Add(this.lblNotes);
        this.Controls.Add(this.txtNotes);
        this.Controls.Add(this.lblCount);
        this.Controls.Add(this.lblCountCaption);
        this.Controls.Add(this.lblDate);
        this.Controls.Add(this.dtpDate);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.dgvLines);
        this.KeyPreview = true;
        this.MinimumSize = new Size(1120, 400);
        this.Name = ResourceStrings.Lookup(507092779);
        this.Text = ResourceStrings.Lookup(507092830);
        this.Load += new EventHandler(this.SalesForm_Load);
        this.Paint += new PaintEventHandler(this.SalesForm_Paint);
        this.KeyDown += new KeyEventHandler(this.SalesForm_KeyDown);
        this.Resize += new EventHandler(this.SalesForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).EndInit();
        this.pnlTotal.ResumeLayout(false);
        this.pnlTotal.PerformLayout();
        this.pnlEntry.ResumeLayout(false);
        this.pnlEntry.PerformLayout();
        this.pnlEntryFields.ResumeLayout(false);
        this.pnlEntryFields.PerformLayout();
        this.pnlProduct.ResumeLayout(false);
        this.pnlProduct.PerformLayout();
        this.pnlSearch.ResumeLayout(false);
        this.pnlSearch.PerformLayout();
        this.pnlGroups.ResumeLayout(false);
        this.pnlGroups.PerformLayout();
        this.pnlShortcuts.ResumeLayout(false);
        this.pnlShortcuts.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
