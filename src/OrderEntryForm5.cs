using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

public sealed class OrderEntryForm5 : System.Windows.Forms.Form
{
    /// <summary>
    /// Taken from the shared RuntimeFlags.SerialPort only when barcode entry is allowed (see
    /// SetCashes); it stays null otherwise, which is why Dispose checks it before detaching.
    /// </summary>
    private SerialPort serialPort;
    /// <summary>
    /// Holds the is_refund argument of the invoice-number constructor.
    /// </summary>
    private bool isRefundNumber = false;
    /// <summary>
    /// Id of the document being edited, 0 for a new one. It is sent as header.CustomerId on save,
    /// excludes this document's own lines in CheckInvoiceLines, feeds HasPriceLevel in
    /// IsBatchInvalid and is passed to ItemLookupForm; ResetForm sets it back to 0.
    /// </summary>
    private int saleId = 0;
    /// <summary>
    /// Set only by the sale_id constructor after the saved document is loaded; CheckCashBalance,
    /// CheckStock and CheckInvoiceLines then compare against the saved version instead of treating
    /// the document as new.
    /// </summary>
    private bool isEditing = false;
    /// <summary>
    /// When true, SaveSale closes the form after a successful save and the invoice menu leaves out
    /// its clear-invoice entries.
    /// </summary>
    private bool closeAfterSave = false;
    /// <summary>
    /// Product of the line being entered. The product combo, barcode lookup, grid edit and invoice
    /// pick all set it, and ClearLine sets it back to 0.
    /// </summary>
    private int productId = 0;
    /// <summary>
    /// Linked item for the current line: item.Level for an active item, else 0. It is written to
    /// col_LinkedId, and with LinkedItems on, GetLines saves a nonzero value as the line's
    /// ProductId.
    /// </summary>
    private int linkedId = 0;
    /// <summary>
    /// Entry style last chosen: 0 product list, 1 text search, 2 group/category, 3 barcode.
    /// ClearLine uses it to decide where focus goes next.
    /// </summary>
    private int searchMode = 0;
    /// <summary>
    /// True after cbo_Product has been rebound to a single product's dataset, so AfterLineAdded
    /// knows it must reload the full list.
    /// </summary>
    private bool productListFiltered = false;
    private int customerId = 0;
    /// <summary>
    /// When true, RecalculateFromTotal works out the quantity from a typed line total instead of
    /// changing price or discount. It becomes true when the user empties the quantity box.
    /// </summary>
    private bool quantityFromTotal = false;
    /// <summary>
    /// Index 0..6 that picks which EntryDetail field ApplyPriceMode uses, and the caption from
    /// RuntimeFlags.ColumnNames. Starting at 7 lets the first NextPriceMode call wrap it to 0.
    /// </summary>
    private int priceMode = 0;
    /// <summary>
    /// Units of the selected product, in the same order as the cbo_Unit and cbo_UnitId items, so a
    /// combo index also indexes this array.
    /// </summary>
    private EntryDetail[] unitPrices = new EntryDetail[0];
    /// <summary>
    /// ToggleCash flips this flag, so callers set it to the opposite of the state they want and
    /// then call ToggleCash.
    /// </summary>
    private bool isCash = false;
    /// <summary>
    /// Set when the invoice discount or additions change, so SaveSale runs DistributeDiscount
    /// before reading the net prices from the grid.
    /// </summary>
    private bool discountChanged = false;
    /// <summary>
    /// Collects scanner text across DataReceived events until the terminator arrives.
    /// </summary>
    private string serialBuffer = string.Empty;
    /// <summary>
    /// The invoice* fields describe the line last picked by PickFromInvoice. The unit handler uses
    /// them to convert the invoice price, CheckInvoiceQuantity uses them to cap the quantity, and
    /// ClearLine empties them; invoiceProductId 0 means no invoice line is active.
    /// </summary>
    private int invoiceProductId = 0;
    private int invoiceUnitId = 0;
    private string invoiceProductName = string.Empty;
    private string invoiceBatch = string.Empty;
    private double invoicePrice = 0d;
    private double invoiceQuantity = 0d;
    private IContainer components = null;

    #region Constructors and Destructor

    /// <summary>
    /// constructor
    /// </summary>
    public OrderEntryForm5()
    {
        // Controls must exist before SetCombos fills them, and SetCashes hides grid columns and
        // applies the price mode, which needs the filled combos.
        App_InitializeComponent();
        SetCombos();
        SetCashes();
    }

    /// <summary>
    /// Opens the form for a given invoice number, takes the customer from that invoice and locks
    /// the customer and invoice fields so they cannot be changed.
    /// </summary>
    public OrderEntryForm5(string invoice_number, bool is_refund)
    {
        App_InitializeComponent();
        isRefundNumber = is_refund;
        this.Name = this.Name + ResourceStrings.Lookup(507316630) + invoice_number.ToString();
        this.Text = this.Text + ResourceStrings.Lookup(507316632) + invoice_number.ToString();
        SetCombos();
        SetCashes();

        // int.Parse throws FormatException if invoice_number is not a plain integer.
        int num = int.Parse(invoice_number);

        txt_Invoice.Text = invoice_number;

        SaleStore store = new SaleStore();
        int customer = 0;
        // The value returned by the store is used as the customer id; 0 is treated as a cash
        // document below.
        if (is_refund)
            customer = store.GetRefundCount(num);
        else
            customer = store.GetSaleFlag(num);
        customerId = customer;

        // Because ToggleCash flips isCash, setting it false first ends in cash mode for customer
        // 0. A nonzero customer ends in customer mode, and the name is shown in cbo_Customer.
        if (customer == 0)
        {
            isCash = false;
            ToggleCash();
        }
        else
        {
            isCash = true;
            ToggleCash();
            TotalsCalculator totals = new TotalsCalculator();
            cbo_Customer.Text = totals.GetName(customer);
        }
        // Runs for the cash case. The two assignments leave the customer search box empty, and the
        // F11 customer-details hint is hidden since there is no customer.
        if (isCash && customerId == 0)
        {
            txt_CustomerSearch.Text = ResourceStrings.Lookup(507008502);
            txt_CustomerSearch.Text = string.Empty;
            customerId = customer;
            lbl_DetailsHint.Visible = false;
            lbl_DetailsKey.Visible = false;
        }
        // The F9 cash/customer toggle hint is hidden; _KEYS also checks lbl_CashModeKey.Visible,
        // so F9 stops working here as well.
        lbl_CashModeHint.Visible = false;
        lbl_CashModeKey.Visible = false;
        cbo_Customer.Enabled = false;
        txt_Invoice.Enabled = false;
        txt_CustomerSearch.Enabled = false;
        closeAfterSave = true;
    }

    /// <summary>
    /// Opens a saved document for editing. With is_refund, the given id is first mapped through
    /// GetRefundTotal, and the loaded document is the result.
    /// </summary>
    public OrderEntryForm5(int sale_id, bool is_refund)
    {
        App_InitializeComponent();
        this.Name = this.Name + ResourceStrings.Lookup(507008502) + sale_id.ToString();
        this.Text = this.Text + ResourceStrings.Lookup(507008502) + sale_id.ToString();

        if (is_refund)
        {
            SaleStore store = new SaleStore();
            sale_id = store.GetRefundTotal(sale_id);
        }
        // SetCombos must run before LoadSaleForEdit, because loading selects the cash box,
        // representative and customer by setting text on combos that must already hold items.
        SetCombos();
        SetCashes();
        saleId = sale_id;
        LoadSaleForEdit();
        // isEditing is set only after loading, so it is true for every check run at save time.
        isEditing = true;
        closeAfterSave = true;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // The port is shared through RuntimeFlags and lives longer than this form. Detaching the
        // handler stops scanner data from reaching a disposed form.
        if (disposing && serialPort != null)
        {
            serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
        }
        base.Dispose(disposing);
    }

    #endregion

    /// <summary>
    /// Applies runtime and settings flags: hides controls for features that are off, resizes panels
    /// to fill the gaps, opens the scanner port when barcodes are allowed, and finally picks the
    /// first allowed price mode.
    /// </summary>
    private void SetCashes()
    {
        if (RuntimeFlags.IsBasicLevel())
        {
            cbo_Store.Visible = false;
            lbl_Store.Visible = false;
            // Grid columns are looked up by the Name the designer gave them; here that is
            // col_StoreName. With the store column hidden, the first store id is selected so
            // ValidateLine's store check passes.
            dg_Details.Columns[ResourceStrings.Lookup(507016737)].Visible = false;
            cbo_StoreId.SelectedIndex = 0;
        }
        if (RuntimeFlags.IsNotLocked())
        {
            lbl_Unit.Visible = false;
            cbo_Unit.Visible = false;
            dg_Details.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
            // Moving the panel left and widening it by the same 125 pixels keeps its right edge in
            // place and fills the space left by the hidden unit controls.
            pnl_Product.Left -= 125;
            pnl_Product.Width += 125;
        }
        if (!RuntimeFlags.UseLocalSource)
        {
            cbo_Representative.Visible = false;
            lbl_Representative.Visible = false;
        }
        if (RuntimeFlags.IsNotRestricted())
        {
            txt_Barcode.Visible = false;
            lbl_Barcode.Visible = false;
            lbl_BarcodeKey.Visible = false;
            lbl_BarcodeHint.Visible = false;
        }
        else
        {
            // Batch handling has two paths: with IsOffline the batch box, label and column are
            // hidden; otherwise they take their caption from RuntimeFlags.hit.
            OpenSerialPort();
        }
        if (RuntimeFlags.IsOffline())
        {
            txt_Batch.Visible = false;
            txt_Batch.Enabled = false;
            lbl_Batch.Visible = false;
            pnl_Line.Left -= 155;
            pnl_Line.Width += 155;
            dg_Details.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            dg_Details.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
            lbl_Batch.Text = RuntimeFlags.hit;
            // In this mode the batch label becomes clickable and opens the transfer list
            // (lbl_Batch_Click).
            if (RuntimeFlags.IsReadOnly())
            {
                lbl_Batch.BorderStyle = BorderStyle.Fixed3D;
                lbl_Batch.Click += new EventHandler(lbl_Batch_Click);
            }
        }
        if (!RuntimeFlags.CanShowMenu())
        {
            lbl_PriceModeHint.Visible = false;
            lbl_PriceModeKey.Visible = false;
            lbl_PriceMode.Visible = false;
        }
        txt_Discount.Enabled = AppState.Settings.Option16;
        pnl_Code.Visible = AppState.Settings.Option34;
        col_ProductId.Visible = AppState.Settings.ShowItemId;
        // In these modes lines can only come from picking invoice lines, so the product, unit,
        // price, discount and line total inputs are locked.
        if (AppState.Settings.InvoiceOnlyReturns || ConfigLoader.Options.LinkedItems)
        {
            pnl_Category.Enabled = false;
            pnl_Search.Enabled = false;
            cbo_Product.Enabled = false;
            cbo_Unit.Enabled = false;
            txt_Price.Enabled = false;
            txt_Discount.Enabled = false;
            txt_LineTotal.Enabled = false;
        }
        // With CanShowMenu, NextPriceMode raises 7 to 8, wraps it to 0 and then skips modes the
        // user may not use; without it, priceMode is simply set to 0.
        priceMode = 7;
        NextPriceMode();
    }

    /// <summary>
    /// Load handler: maximizes the window, relabels some captions when ShowWebsite is on, and gives
    /// the first focus according to AppState.Settings.
    /// </summary>
    private void _LOAD(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        if (ConfigLoader.Options.ShowWebsite)
        {
            lbl_Product.Text = RuntimeFlags.TitleText;
            col_ProductName.HeaderText = RuntimeFlags.TitleText;
            lbl_Group.Text = RuntimeFlags.StatusText;
            lbl_Category.Text = RuntimeFlags.HintText;
            lbl_Unit.Text = RuntimeFlags.ErrorText;
            col_UnitName.HeaderText = RuntimeFlags.ErrorText;
        }
        // Clears the product that data binding selected when the list was filled in SetCombos, so
        // the entry starts empty.
        cbo_Product.SelectedIndex = -1;
        // InvoiceOnlyReturns wins over Level. Levels 0 to 3 open the product list, text search,
        // categories or barcode entry, and those calls also set searchMode.
        if (AppState.Settings.InvoiceOnlyReturns)
            btn_PickFromInvoice.Focus();
        else if (AppState.Settings.Level == 0)
            FocusProductList();
        else if (AppState.Settings.Level == 1)
            ShowSearch();
        else if (AppState.Settings.Level == 2)
            ShowCategories();
        else if (AppState.Settings.Level == 3)
            ShowBarcode();
    }

    /// <summary>
    /// Fills every lookup combo. Each visible name combo and its hidden id combo receive items in
    /// the same order, so one index identifies the same record in both.
    /// </summary>
    private void SetCombos()
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet products = calculator.LoadProductDataSetByName(string.Empty, new bool[0]);
        cbo_Product.DataSource = products.Tables[0];
        cbo_Product.DisplayMember = ResourceStrings.Lookup(507018572);
        cbo_Product.ValueMember = ResourceStrings.Lookup(507018536);

        TotalsCalculator totals = new TotalsCalculator();
        DataSet customers = totals.ExportAll();
        cbo_Customer.DataSource = customers.Tables[0];
        cbo_Customer.DisplayMember = ResourceStrings.Lookup(507010121);
        cbo_Customer.ValueMember = ResourceStrings.Lookup(507002910);
        cbo_Customer.SelectedIndex = -1;

        AccountLookup accounts = new AccountLookup();
        foreach (CatalogItem account in accounts.GetAll())
        {
            cbo_Store.Items.Add(account.AccountName);
            cbo_StoreId.Items.Add(account.AccountId);
        }
        // Setting Text on the id combo selects the matching id, and its handler copies the index
        // to the visible store combo.
        cbo_StoreId.Text = EntryRepository.GetCurrentGroupId().ToString();

        GroupRepository groups = new GroupRepository();
        GroupInfo[] groupList = groups.GetGroups(new bool[0]);
        cbo_Group.Items.Clear();
        cbo_GroupId.Items.Clear();
        foreach (GroupInfo group in groupList)
        {
            cbo_Group.Items.Add(group.Name);
            cbo_GroupId.Items.Add(group.Id);
        }
        // With ShowQrCode on, the category list is loaded once, unfiltered (group 0 means all).
        // Otherwise categories are loaded per group in cbo_GroupId_SelectedIndexChanged.
        if (ConfigLoader.Options.ShowQrCode)
            LoadCategories(0);

        LookupProvider lookup = new LookupProvider();
        LookupItem[] representatives = lookup.GetPages();
        foreach (LookupItem representative in representatives)
        {
            cbo_Representative.Items.Add(representative.Name);
            cbo_RepresentativeId.Items.Add(representative.Id);
        }

        RecordRepository5 cashBoxes = new RecordRepository5();
        foreach (CategoryInfo cashBox in cashBoxes.GetAllRecords())
        {
            cbo_CashBox.Items.Add(cashBox.Name);
            cbo_CashBoxId.Items.Add(cashBox.Id);
        }
        cbo_CashBoxId.Text = EntryRepository.GetCurrentCategoryId().ToString();

        SaleStore store = new SaleStore();
        // A new document shows the next sequence number; LoadSaleForEdit later replaces it with
        // the saved number.
        txt_Number.Text = store.NextSequence().ToString();
    }

    /// <summary>
    /// Rebuilds grid rows from the saved lines using the same column-to-field mapping as GetLines
    /// (quantity in Cost, discount in WholesalePrice, store id in SupplierId, net price in
    /// RetailPrice, batch in Name), then restores the header fields and locks customer and invoice.
    /// </summary>
    private void LoadSaleForEdit()
    {
        SaleStore store = new SaleStore();
        HeaderRecord header;
        LineItem[] lines = store.LoadSale(saleId, out header);
        foreach (LineItem line in lines)
        {
            int row = dg_Details.Rows.Count;
            dg_Details.Rows.Add();
            DataGridViewRow gridRow = dg_Details.Rows[row];
            gridRow.Cells[ResourceStrings.Lookup(507017098)].Value = line.ProductId.ToString();
            if (ConfigLoader.Options.LinkedItems)
            {
                // col_LinkedId keeps the saved CategoryId only when it differs from ProductId;
                // otherwise it gets the fixed resource value, and GetLines then falls back to the
                // product id.
                if (line.CategoryId == line.ProductId)
                    gridRow.Cells[ResourceStrings.Lookup(507048968)].Value = ResourceStrings.Lookup(507010920);
                else
                    gridRow.Cells[ResourceStrings.Lookup(507048968)].Value = line.CategoryId;
            }
            else
            {
                gridRow.Cells[ResourceStrings.Lookup(507048968)].Value = ResourceStrings.Lookup(507010920);
            }
            gridRow.Cells[ResourceStrings.Lookup(507017153)].Value = line.UnitId.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507017214)].Value = line.Barcode.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507017185)].Value = line.Sku.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507017170)].Value = line.Cost.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016720)].Value = line.Price.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016704)].Value = line.WholesalePrice.ToString();
            // The line total is rebuilt as price × (1 − discount/100) × quantity, rounded to 2.
            // Example: price 20, discount 10, quantity 3 gives 20 × 0.9 × 3 = 54.
            gridRow.Cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(line.Price * (1d - line.WholesalePrice / 100d) * line.Cost, 2).ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016737)].Value = line.Brand.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016785)].Value = line.SupplierId.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016783)].Value = line.RetailPrice.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016838)].Value = line.Weight.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016811)].Value = line.IsActive;
            if (line.IsActive)
                gridRow.Cells[ResourceStrings.Lookup(507016830)].Value = line.Name.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016885)].Value = line.IsService;
        }
        UpdateCount();
        dtp_Date.Value = header.OrderDate;
        // SaveSale stores net in Total, invoice discount in Subtotal and additions in Discount,
        // where net = total − discount + additions, so the gross total is Total + Subtotal −
        // Discount. Example: net 90, discount 15, additions 5 give 100.
        txt_Total.Text = (header.Total + header.Subtotal - header.Discount).ToString();
        txt_InvoiceDiscount.Text = header.Subtotal.ToString();
        txt_Additions.Text = header.Discount.ToString();
        txt_Notes.Text = header.Note.ToString();
        // Status holds the customer id, or 0 for a cash document (see SaveSale). For 0, isCash is
        // set false and then flipped to cash, and the cash box comes back from PaymentTermId.
        if (header.Status != 0)
        {
            TotalsCalculator totals = new TotalsCalculator();
            cbo_Customer.Text = totals.GetName(header.Status);
        }
        else
        {
            isCash = false;
            ToggleCash();
            lbl_CashModeHint.Visible = false;
            lbl_CashModeKey.Visible = false;
            lbl_DetailsHint.Visible = false;
            lbl_DetailsKey.Visible = false;
            cbo_CashBoxId.Text = header.PaymentTermId.ToString();
        }
        cbo_RepresentativeId.Text = header.Priority.ToString();
        txt_Number.Text = header.CustomerId.ToString();
        txt_Invoice.Text = header.BranchId.ToString();
        // SaveSale writes saleId into header.CustomerId, so reading it back here keeps the same id
        // for the next save.
        saleId = header.CustomerId;
        cbo_Customer.Enabled = false;
        txt_Invoice.Enabled = false;
        txt_CustomerSearch.Enabled = false;
        closeAfterSave = true;
    }

    /// <summary>
    /// Loads the chosen product's units, code, linked id and batch flag. Picking a unit triggers
    /// cbo_UnitId_SelectedIndexChanged, which fills price and discount through ApplyPriceMode.
    /// </summary>
    private void cbo_Product_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // SelectedValue can be null while the combo is being rebound; ToString then throws,
            // the empty catch swallows it and productId keeps its previous value.
            int.TryParse(cbo_Product.SelectedValue.ToString(), out productId);
        }
        catch
        {
        }
        // Both conditions are needed: productId may still hold an old id while the combo shows no
        // selection.
        if (productId != 0 && cbo_Product.SelectedIndex != -1)
        {
            PriceCalculator calculator = new PriceCalculator();
            ItemInfo item = calculator.LoadProduct(productId);
            lbl_Code.Text = item.Code;
            if (item.IsActive)
                linkedId = item.Level;
            else
                linkedId = 0;
            unitPrices = item.Items;
            cbo_Unit.Items.Clear();
            cbo_UnitId.Items.Clear();
            foreach (EntryDetail unit in item.Items)
            {
                cbo_Unit.Items.Add(unit.Name);
                cbo_UnitId.Items.Add(unit.ItemId);
            }
            // With zero or one unit the unit combo is locked and index 0 is chosen; otherwise the
            // unit whose id equals item.Sequence is selected by text.
            if (item.Count == 0 || cbo_Unit.Items.Count == 1)
            {
                cbo_Unit.Enabled = false;
                cbo_UnitId.SelectedIndex = 0;
            }
            else
            {
                cbo_Unit.Enabled = true;
                cbo_UnitId.Text = item.Sequence.ToString();
            }
            // Batch entry is enabled only for products whose IsPrinted flag is set; many later
            // checks follow txt_Batch.Enabled.
            txt_Batch.Enabled = item.IsPrinted;
            // For such products with FixedLotQuantity on, the quantity is fixed to the resource value
            // and locked.
            if (item.IsPrinted && ConfigLoader.Options.FixedLotQuantity)
            {
                txt_Quantity.Text = ResourceStrings.Lookup(507014028);
                txt_Quantity.Enabled = false;
                CalculateLineTotal();
            }
            else
            {
                txt_Quantity.Enabled = true;
            }
        }
        else
        {
            // No valid product: the product text, price and unit lists are cleared, and the unit
            // combo is enabled again for the next product.
            cbo_Product.ResetText();
            txt_Price.ResetText();
            cbo_Unit.Items.Clear();
            cbo_UnitId.Items.Clear();
            cbo_Unit.Enabled = true;
            lbl_Code.ResetText();
        }
    }

    /// <summary>
    /// Paired handlers keep cbo_Unit and cbo_UnitId on the same index; setting an index that is
    /// already current does not raise the event again, so the pair does not loop.
    /// </summary>
    private void cbo_Unit_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbo_UnitId.SelectedIndex = cbo_Unit.SelectedIndex;
    }

    private void cbo_UnitId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbo_Unit.SelectedIndex = cbo_UnitId.SelectedIndex;
        if (cbo_UnitId.SelectedIndex != -1)
        {
            ApplyPriceMode();
            // For a line picked from the invoice, the invoice price replaces the price
            // ApplyPriceMode just set, converted by the ratio of unit amounts. Example: invoice
            // price 12 for a unit of amount 12, switched to a unit of amount 1, gives 12 / 12 × 1
            // = 1.
            if (invoiceProductId == productId)
            {
                if (cbo_UnitId.Text != invoiceUnitId.ToString())
                {
                    RecordRepository units = new RecordRepository();
                    double price = invoicePrice / units.GetAmount(invoiceUnitId);
                    price *= units.GetAmount(int.Parse(cbo_UnitId.Text));
                    txt_Price.Text = Math.Round(price, 2).ToString();
                }
                else
                {
                    txt_Price.Text = Math.Round(invoicePrice, 2).ToString();
                }
            }
        }
    }

    /// <summary>
    /// Modes 0 to 3 copy the unit's Price, Cost, Discount or Quantity field into the price and
    /// clear the discount. Modes 4 to 6 use Quantity as the list price and set a discount that
    /// brings it down to Price, Cost or Discount. Example for mode 4: Quantity 50 and Price 40 give
    /// 100 − 40/50 × 100 = 20 percent.
    /// </summary>
    private void ApplyPriceMode()
    {
        EntryDetail unit = unitPrices[cbo_UnitId.SelectedIndex];
        if (priceMode == 0)
        {
            txt_Price.Text = unit.Price.ToString();
            txt_Discount.Text = ResourceStrings.Lookup(507010920);
        }
        else if (priceMode == 1)
        {
            txt_Price.Text = unit.Cost.ToString();
            txt_Discount.Text = ResourceStrings.Lookup(507010920);
        }
        else if (priceMode == 2)
        {
            txt_Price.Text = unit.Discount.ToString();
            txt_Discount.Text = ResourceStrings.Lookup(507010920);
        }
        else if (priceMode == 3)
        {
            txt_Price.Text = unit.Quantity.ToString();
            txt_Discount.Text = ResourceStrings.Lookup(507010920);
        }
        else if (priceMode == 4)
        {
            txt_Price.Text = unit.Quantity.ToString();
            txt_Discount.Text = (100d - unit.Price / unit.Quantity * 100d).ToString();
        }
        else if (priceMode == 5)
        {
            txt_Price.Text = unit.Quantity.ToString();
            txt_Discount.Text = (100d - unit.Cost / unit.Quantity * 100d).ToString();
        }
        else if (priceMode == 6)
        {
            txt_Price.Text = unit.Quantity.ToString();
            txt_Discount.Text = (100d - unit.Discount / unit.Quantity * 100d).ToString();
        }
        // A discount of zero or less, or text that does not parse, leaves the box empty; a
        // positive one is rounded to 2 places.
        double discount = 0d;
        double.TryParse(txt_Discount.Text.ToString(), out discount);
        if (discount > 0d)
            txt_Discount.Text = Math.Round(discount, 2).ToString();
        else
            txt_Discount.ResetText();
        CalculateLineTotal();
    }

    private void btn_Add_Click(object sender, EventArgs e)
    {
        AddLine();
    }

    /// <summary>
    /// Runs only for batch-tracked products with a valid line. TransferListForm leaves the chosen
    /// batches in its static Result array, which AddTransferredBatches then reads.
    /// </summary>
    private void lbl_Batch_Click(object sender, EventArgs e)
    {
        if (!txt_Batch.Enabled) return;
        if (!ValidateLine()) return;
        TransferListForm form = new TransferListForm(false, false, new string[0]);
        form.ShowDialog();
        AddTransferredBatches();
    }

    /// <summary>
    /// Adds one grid line per returned batch, using the quantity, unit and price now in the entry.
    /// Rejected batches are shown again in a new TransferListForm and handled by a recursive call;
    /// AfterLineAdded runs only in the call that ends with no rejects.
    /// </summary>
    private void AddTransferredBatches()
    {
        if (TransferListForm.Result.Length != 0)
        {
            string[] rejected = new string[0];
            for (int i = 0; i < TransferListForm.Result.Length; i++)
            {
                // IsBatchInvalid and InsertLine both read txt_Batch, so each batch is placed there
                // before it is checked and inserted.
                txt_Batch.Text = TransferListForm.Result[i];
                if (IsBatchInvalid())
                {
                    Array.Resize<string>(ref rejected, rejected.Length + 1);
                    rejected[rejected.Length - 1] = TransferListForm.Result[i];
                }
                else
                {
                    InsertLine();
                }
            }
            if (rejected.Length != 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(506991601));
                TransferListForm form = new TransferListForm(false, false, rejected);
                form.ShowDialog();
                AddTransferredBatches();
            }
            else
            {
                AfterLineAdded();
            }
        }
    }

    /// <summary>
    /// Checks product, quantity, unit, price and store, in that order. The first failure shows its
    /// message, focuses the field and returns false. Text that does not parse counts as zero; a
    /// negative quantity or price passes.
    /// </summary>
    private bool ValidateLine()
    {
        if (cbo_Product.SelectedIndex == -1 || cbo_Product.Text == string.Empty)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991420));
            cbo_Product.Focus();
            if (AppState.Settings.InvoiceOnlyReturns || ConfigLoader.Options.LinkedItems)
                btn_PickFromInvoice.Focus();
            return false;
        }
        double quantity = 0d;
        double.TryParse(txt_Quantity.Text.ToString(), out quantity);
        if (quantity == 0d)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991451));
            txt_Quantity.ResetText();
            txt_Quantity.Focus();
            return false;
        }
        if (cbo_Unit.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991484));
            cbo_Unit.Focus();
            return false;
        }
        double price = 0d;
        double.TryParse(txt_Price.Text.ToString(), out price);
        if (price == 0d)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991513));
            txt_Price.ResetText();
            txt_Price.Focus();
            return false;
        }
        if (cbo_StoreId.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506987747));
            cbo_Store.Focus();
            return false;
        }
        return true;
    }

    private void AddLine()
    {
        if (!ValidateLine()) return;
        // The batch check runs only for batch-tracked products. IsBatchInvalid may already have
        // shown a specific message, and this shows the general batch message as well.
        if (txt_Batch.Enabled && IsBatchInvalid())
        {
            txt_Batch.Focus();
            MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(506991601));
        }
        else
        {
            // InsertLine returns no result, so the entry is cleared here even when the insert was
            // cancelled (quantity cap, declined rounding or declined merge).
            InsertLine();
            AfterLineAdded();
        }
    }

    /// <summary>
    /// Adds the entry as a new grid row, or merges it into a matching row. It first applies the
    /// invoice quantity cap and, with RoundToUnit, optional rounding to whole base units. Each
    /// amount added is also added to txt_Total.
    /// </summary>
    private void InsertLine()
    {
        // An empty discount is replaced with the fixed resource value so IsNewLine's text
        // comparison with stored rows matches.
        if (txt_Discount.Text == string.Empty)
            txt_Discount.Text = ResourceStrings.Lookup(507010920);
        if (!CheckInvoiceQuantity()) return;
        PriceCalculator calculator = new PriceCalculator();
        double quantity = 0d;
        double.TryParse(txt_Quantity.Text.ToString(), out quantity);
        if (AppState.Settings.RoundToUnit)
        {
            int baseUnit = calculator.GetIntValueById(productId);
            if (baseUnit.ToString() != cbo_UnitId.Text.ToString())
            {
                RecordRepository units = new RecordRepository();
                // Rounds only when the chosen unit is not the product's base unit and the base
                // unit record has Months == 4. Example: unit amount 1, base amount 12, quantity 30
                // gives 30 / 12 = 2.5, which Math.Round's default half-to-even makes 2, so the
                // suggested quantity is 2 × 12 / 1 = 24.
                if (units.GetRecord(baseUnit).Months == 4)
                {
                    double unitAmount = units.GetAmount(int.Parse(cbo_UnitId.Text));
                    double baseAmount = units.GetAmount(baseUnit);
                    double rounded = Math.Round(unitAmount * quantity / baseAmount, 0);
                    rounded = Math.Round(rounded * baseAmount / unitAmount, 3);
                    if (rounded != quantity)
                    {
                        DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507049125) + rounded.ToString() + ResourceStrings.Lookup(507049214), ResourceStrings.Lookup(506991245), MessageBoxButtons.YesNo);
                        // Answering No abandons the insert.
                        if (answer == DialogResult.No) return;
                        txt_Quantity.Text = rounded.ToString();
                        CalculateLineTotal();
                        quantity = rounded;
                    }
                }
            }
        }
        int existingRow = 0;
        if (IsNewLine(out existingRow))
        {
            int row = dg_Details.Rows.Count;
            dg_Details.Rows.Add();
            DataGridViewRow gridRow = dg_Details.Rows[row];
            gridRow.Cells[ResourceStrings.Lookup(507017098)].Value = productId.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507017153)].Value = cbo_UnitId.Text.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507017214)].Value = cbo_Product.Text.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507017185)].Value = cbo_Unit.Text.ToString();
            double discount = 0d;
            double.TryParse(txt_Discount.Text.ToString(), out discount);
            double price = 0d;
            double.TryParse(txt_Price.Text.ToString(), out price);
            double lineTotal = 0d;
            double.TryParse(txt_LineTotal.Text.ToString(), out lineTotal);
            gridRow.Cells[ResourceStrings.Lookup(507017170)].Value = quantity.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016720)].Value = price.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016704)].Value = discount.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016767)].Value = lineTotal.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016737)].Value = cbo_Store.Text.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016785)].Value = cbo_StoreId.Text.ToString();
            // The net price column starts as price after the line discount, rounded to 2: price 20
            // with 10 percent gives 18. DistributeDiscount may later scale it by the invoice-level
            // factor.
            gridRow.Cells[ResourceStrings.Lookup(507016783)].Value = Math.Round(price / 100d * (100d - discount), 2).ToString();
            if (txt_Batch.Enabled)
                gridRow.Cells[ResourceStrings.Lookup(507016830)].Value = txt_Batch.Text.ToString();
            else
                gridRow.Cells[ResourceStrings.Lookup(507016830)].Value = string.Empty;
            int batchKey = 0;
            gridRow.Cells[ResourceStrings.Lookup(507016811)].Value = txt_Batch.Enabled;
            AccountLookup accounts = new AccountLookup();
            // Picks the value for col_Cost: a rounded sum for the linked item at the store's
            // level, a total rate for the batch key when ShowWebsite is on and the batch resolves,
            // or otherwise the product's rate at the store's level.
            if (ConfigLoader.Options.LinkedItems && linkedId != 0)
                gridRow.Cells[ResourceStrings.Lookup(507016838)].Value = calculator.GetRoundedSum(linkedId, accounts.GetLevel(int.Parse(cbo_StoreId.Text)));
            else if (ConfigLoader.Options.ShowWebsite && txt_Batch.Enabled && calculator.TryGetKey(txt_Batch.Text, out batchKey))
                gridRow.Cells[ResourceStrings.Lookup(507016838)].Value = calculator.GetTotalRate(batchKey);
            else
                gridRow.Cells[ResourceStrings.Lookup(507016838)].Value = calculator.GetRateValue(productId, accounts.GetLevel(int.Parse(cbo_StoreId.Text.ToString())));
            gridRow.Cells[ResourceStrings.Lookup(507048968)].Value = linkedId.ToString();
            gridRow.Cells[ResourceStrings.Lookup(507016885)].Value = true;
            gridRow.Selected = true;
            dg_Details.FirstDisplayedScrollingRowIndex = row;
            double total = 0d;
            double.TryParse(txt_Total.Text.ToString(), out total);
            // Changing txt_Total raises its TextChanged, which runs CalculateNet, so net and
            // percentages follow every line change.
            txt_Total.Text = (total + lineTotal).ToString();
            UpdateCount();
        }
        else
        {
            // A row matched on product, store, price, unit, discount and batch can be merged;
            // answering No adds nothing.
            DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507048795), ResourceStrings.Lookup(507048908), MessageBoxButtons.YesNo);
            if (answer == DialogResult.Yes)
            {
                DataGridViewRow gridRow = dg_Details.Rows[existingRow];
                double lineTotal = 0d;
                double.TryParse(txt_LineTotal.Text.ToString(), out lineTotal);
                quantity += double.Parse(gridRow.Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
                gridRow.Cells[ResourceStrings.Lookup(507017170)].Value = quantity.ToString();
                lineTotal += double.Parse(gridRow.Cells[ResourceStrings.Lookup(507016767)].Value.ToString());
                gridRow.Cells[ResourceStrings.Lookup(507016767)].Value = lineTotal.ToString();
                gridRow.Cells[ResourceStrings.Lookup(507016885)].Value = true;
                gridRow.Selected = true;
                dg_Details.FirstDisplayedScrollingRowIndex = existingRow;
                // After the merge, lineTotal holds the merged row total, so it is read again to
                // add only the new amount to txt_Total. Example: row 54 plus entry 18 makes the
                // row 72, and txt_Total grows by 18.
                double.TryParse(txt_LineTotal.Text.ToString(), out lineTotal);
                double total = 0d;
                double.TryParse(txt_Total.Text.ToString(), out total);
                txt_Total.Text = (total + lineTotal).ToString();
                UpdateCount();
            }
        }
    }

    /// <summary>
    /// A product list narrowed to one item for editing, barcode or invoice pick is restored to the
    /// full list before the entry is cleared.
    /// </summary>
    private void AfterLineAdded()
    {
        if (productListFiltered)
        {
            SearchProducts(string.Empty);
            productListFiltered = false;
        }
        ClearLine();
    }

    private void UpdateCount()
    {
        lbl_Count.Text = dg_Details.Rows.Count.ToString();
    }

    /// <summary>
    /// Caps a line picked from the invoice by comparing base amounts (quantity × unit amount).
    /// Example: invoice quantity 2 of a unit of amount 12 allows 24, so 30 of a unit of amount 1 is
    /// refused. ValidateLine has already confirmed the quantity parses to a nonzero number.
    /// </summary>
    private bool CheckInvoiceQuantity()
    {
        if (invoiceProductId == productId)
        {
            RecordRepository units = new RecordRepository();
            if (double.Parse(txt_Quantity.Text) * units.GetAmount(int.Parse(cbo_UnitId.Text)) > invoiceQuantity * units.GetAmount(invoiceUnitId))
            {
                MessageBox.Show(ResourceStrings.Lookup(507316657));
                txt_Quantity.Focus();
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns false when a row matches the entry, and selects it and gives its index. Returns true
    /// with index 0 when no row matches. Values are compared as text, so "20" and "20.0" count as
    /// different prices.
    /// </summary>
    private bool IsNewLine(out int existingRow)
    {
        int count = dg_Details.Rows.Count;
        for (int i = 0; i < count; i++)
        {
            DataGridViewRow gridRow = dg_Details.Rows[i];
            if (productId.ToString() == gridRow.Cells[ResourceStrings.Lookup(507017098)].Value.ToString()
                && cbo_StoreId.Text.ToString() == gridRow.Cells[ResourceStrings.Lookup(507016785)].Value.ToString()
                && txt_Price.Text.ToString() == gridRow.Cells[ResourceStrings.Lookup(507016720)].Value.ToString()
                && cbo_UnitId.Text.ToString() == gridRow.Cells[ResourceStrings.Lookup(507017153)].Value.ToString()
                && txt_Discount.Text.ToString() == gridRow.Cells[ResourceStrings.Lookup(507016704)].Value.ToString())
            {
                // The batch must also match, but only for batch-tracked products; otherwise the
                // batch cell is ignored.
                if (!txt_Batch.Enabled || txt_Batch.Text == gridRow.Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
                {
                    gridRow.Selected = true;
                    dg_Details.FirstDisplayedScrollingRowIndex = i;
                    existingRow = i;
                    return false;
                }
            }
        }
        existingRow = 0;
        return true;
    }

    /// <summary>
    /// Returns true when the batch must be refused, after showing a message in most refusal paths.
    /// A disabled batch box counts as invalid.
    /// </summary>
    private bool IsBatchInvalid()
    {
        if (!txt_Batch.Enabled) return true;
        PriceCalculator calculator = new PriceCalculator();
        // In this mode a batch already present on a batch-tracked grid row is refused, and a known
        // batch key is accepted only when its rate for the product is 0 or, while editing, when
        // HasPriceLevel finds it on this document. A batch that does not resolve to a key passes.
        if (RuntimeFlags.IsReadOnly())
        {
            int count = dg_Details.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                bool hasBatch = (bool)dg_Details.Rows[i].Cells[ResourceStrings.Lookup(507016811)].Value;
                if (hasBatch && txt_Batch.Text == dg_Details.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
                {
                    MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(507049071));
                    return true;
                }
            }
            int batchKey = 0;
            if (calculator.TryGetKey(txt_Batch.Text, out batchKey))
            {
                if (calculator.GetRateForLevel(productId, batchKey) == 0d) return false;
                if (saleId > 0 && calculator.HasPriceLevel(batchKey, productId, saleId))
                    return false;
                MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(507049071));
                return true;
            }
        }
        else
        {
            // Otherwise the text must pass IsValidYearMonth, and when an invoice is given or
            // RequireInvoice is set, the product and batch must resolve to a linked key other than
            // 0.
            if (!RuntimeFlags.IsValidYearMonth(txt_Batch.Text))
            {
                MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(507049092));
                return true;
            }
            int invoice = 0;
            int.TryParse(txt_Invoice.Text.ToString(), out invoice);
            if ((invoice != 0 || AppState.Settings.RequireInvoice) && calculator.GetLinkedKey(productId, txt_Batch.Text) == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(507049092));
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Empties the entry row and the invoice-pick fields, so a later unit change no longer uses the
    /// invoice price, and then focuses the input that matches searchMode.
    /// </summary>
    private void ClearLine()
    {
        txt_Quantity.ResetText();
        cbo_UnitId.Items.Clear();
        cbo_Unit.Items.Clear();
        txt_Price.ResetText();
        txt_Discount.ResetText();
        txt_LineTotal.ResetText();
        txt_Batch.ResetText();
        lbl_Code.ResetText();
        invoiceProductId = 0;
        invoiceUnitId = 0;
        invoiceProductName = string.Empty;
        invoiceBatch = string.Empty;
        invoicePrice = 0d;
        invoiceQuantity = 0d;
        linkedId = 0;
        productId = 0;
        // Setting SelectedIndex to -1 makes cbo_Product_SelectedIndexChanged take its clearing
        // branch.
        cbo_Product.SelectedIndex = -1;
        cbo_Product.ResetText();
        if (AppState.Settings.InvoiceOnlyReturns)
        {
            btn_PickFromInvoice.Focus();
        }
        else if (searchMode == 1)
        {
            if (AppState.Settings.Option04)
                txt_Search.ResetText();
            txt_Search.Focus();
        }
        else if (searchMode == 3)
        {
            txt_Barcode.ResetText();
            txt_Barcode.Focus();
        }
        else if (searchMode == 2)
        {
            cbo_Group.Focus();
            cbo_Group.DroppedDown = true;
            Cursor.Current = Cursors.Default;
        }
        else if (searchMode == 0)
        {
            cbo_Product.Focus();
        }
    }

    /// <summary>
    /// The edit button column moves a row back into the entry boxes and removes it; the delete
    /// button column removes it after confirmation. In both cases the row total is taken off
    /// txt_Total.
    /// </summary>
    private void dg_Details_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
        DataGridViewRow gridRow = dg_Details.Rows[e.RowIndex];
        if (dg_Details.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(506988581))
        {
            string name = gridRow.Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
            string id = gridRow.Cells[ResourceStrings.Lookup(507017098)].Value.ToString();
            cbo_Product.Text = name;
            int rowProduct = int.Parse(id.ToString());
            // When the name does not select the same product (missing from the current list or a
            // duplicate name), the combo is rebound to just this product and productListFiltered
            // is set so the full list is restored later.
            if (cbo_Product.SelectedIndex == -1 || rowProduct != productId)
            {
                Console.Beep();
                txt_Search.ResetText();
                PriceCalculator calculator = new PriceCalculator();
                DataSet products = calculator.LoadDataSetById(rowProduct);
                cbo_Product.DataSource = products.Tables[0];
                cbo_Product.DisplayMember = ResourceStrings.Lookup(507018572);
                cbo_Product.ValueMember = ResourceStrings.Lookup(507018536);
                cbo_Product.Text = name.ToString();
                productListFiltered = true;
                productId = rowProduct;
            }
            // The unit is set first because that runs ApplyPriceMode; the row's quantity, price,
            // discount and total are written after it, so the row's values are the ones that
            // remain.
            cbo_UnitId.Text = gridRow.Cells[ResourceStrings.Lookup(507017153)].Value.ToString();
            txt_Quantity.Text = gridRow.Cells[ResourceStrings.Lookup(507017170)].Value.ToString();
            txt_Price.Text = gridRow.Cells[ResourceStrings.Lookup(507016720)].Value.ToString();
            txt_Discount.Text = gridRow.Cells[ResourceStrings.Lookup(507016704)].Value.ToString();
            txt_LineTotal.Text = gridRow.Cells[ResourceStrings.Lookup(507016767)].Value.ToString();
            cbo_StoreId.Text = gridRow.Cells[ResourceStrings.Lookup(507016785)].Value.ToString();
            txt_Batch.Enabled = (bool)gridRow.Cells[ResourceStrings.Lookup(507016811)].Value;
            if (txt_Batch.Enabled)
                txt_Batch.Text = gridRow.Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
            int.TryParse(gridRow.Cells[ResourceStrings.Lookup(507048968)].Value.ToString(), out linkedId);
            double lineTotal = 0d;
            double.TryParse(gridRow.Cells[ResourceStrings.Lookup(507016767)].Value.ToString(), out lineTotal);
            double total = 0d;
            double.TryParse(txt_Total.Text.ToString(), out total);
            txt_Total.Text = Math.Round(total - lineTotal, 2).ToString();
            dg_Details.Rows.RemoveAt(e.RowIndex);
            UpdateCount();
        }
        else if (dg_Details.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018447))
        {
            DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(506990627) + gridRow.Cells[ResourceStrings.Lookup(507017214)].Value.ToString(), ResourceStrings.Lookup(506990696), MessageBoxButtons.YesNo);
            if (answer == DialogResult.Yes)
            {
                double lineTotal = 0d;
                double.TryParse(gridRow.Cells[ResourceStrings.Lookup(507016767)].Value.ToString(), out lineTotal);
                double total = 0d;
                double.TryParse(txt_Total.Text.ToString(), out total);
                txt_Total.Text = Math.Round(total - lineTotal, 2).ToString();
                dg_Details.Rows.RemoveAt(e.RowIndex);
                UpdateCount();
            }
        }
    }

    /// <summary>
    /// Reads the picked customer id (0 when SelectedValue is null) and clears the invoice number
    /// unless that invoice belongs to the new customer according to GetSaleFlag.
    /// </summary>
    private void cbo_Customer_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            int.TryParse(cbo_Customer.SelectedValue.ToString(), out customerId);
        }
        catch
        {
            customerId = 0;
        }
        int invoice = 0;
        int.TryParse(txt_Invoice.Text.ToString(), out invoice);
        if (invoice == 0)
        {
            txt_Invoice.ResetText();
        }
        else
        {
            SaleStore store = new SaleStore();
            if (customerId != store.GetSaleFlag(invoice))
                txt_Invoice.ResetText();
        }
    }

    /// <summary>
    /// Allows digits, backspace (8) and one resource-defined separator character; a second
    /// separator is blocked by scanning the current text.
    /// </summary>
    private void DecimalKeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string text = ((TextBox)sender).Text.ToString();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i].ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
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

    private void TwoDecimalsKeyPress(object sender, KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();
        int point = text.LastIndexOf('.');
        // Blocks any key but backspace once the text has exactly two characters after its last
        // '.'. Example: "12.34" has length 5 and '.' at index 2 = 5 − 3, so a sixth key is
        // refused, wherever the caret is.
        if (point == text.Length - 3 && text.Length > 2 && e.KeyChar != 8)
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
        else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Over 100 percent is replaced with a fixed resource value and the line total box is locked;
    /// otherwise the line total box is enabled unless the invoice-only modes lock it. Below 0 is
    /// replaced too.
    /// </summary>
    private void txt_Discount_TextChanged(object sender, EventArgs e)
    {
        double discount = 0d;
        double.TryParse(txt_Discount.Text.ToString(), out discount);
        if (discount > 100d)
        {
            txt_Discount.Text = ResourceStrings.Lookup(507006885);
            txt_Discount.SelectionStart = txt_Discount.Text.Length;
            txt_LineTotal.Enabled = false;
            txt_LineTotal.ResetText();
        }
        else if (!AppState.Settings.InvoiceOnlyReturns && !ConfigLoader.Options.LinkedItems)
        {
            txt_LineTotal.Enabled = true;
        }
        if (discount < 0d)
        {
            txt_Discount.Text = ResourceStrings.Lookup(507010920);
            txt_Discount.SelectionStart = txt_Discount.Text.Length;
        }
        // Recomputes only when the user is typing here, so values written by code (ApplyPriceMode,
        // grid edit) do not start recalculation.
        if (txt_Discount.Focused)
            CalculateLineTotal();
    }

    private void txt_Quantity_TextChanged(object sender, EventArgs e)
    {
        if (txt_Quantity.Focused)
        {
            CalculateLineTotal();
            quantityFromTotal = false;
            // An emptied quantity box marks the next line-total edit as one that should produce
            // the quantity.
            if (txt_Quantity.Text.Length == 0)
                quantityFromTotal = true;
        }
    }

    /// <summary>
    /// Line total = quantity × price / 100 × (100 − discount), rounded to 2. Example: 3 × 20 / 100
    /// × 90 = 54. Unparsed boxes count as 0.
    /// </summary>
    private void CalculateLineTotal()
    {
        double quantity = 0d;
        double.TryParse(txt_Quantity.Text.ToString(), out quantity);
        double rest = 0d;
        double.TryParse(txt_Discount.Text.ToString(), out rest);
        rest = 100d - rest;
        double price = 0d;
        double.TryParse(txt_Price.Text.ToString(), out price);
        double lineTotal = Math.Round(quantity * (price / 100d) * rest, 2);
        txt_LineTotal.Text = lineTotal.ToString();
    }

    /// <summary>
    /// Works backward from a typed line total to quantity, price or discount. It returns at once
    /// when the total already equals the forward calculation.
    /// </summary>
    private void RecalculateFromTotal()
    {
        double quantity = 0d;
        double.TryParse(txt_Quantity.Text.ToString(), out quantity);
        double rest = 0d;
        double.TryParse(txt_Discount.Text.ToString(), out rest);
        rest = 100d - rest;
        double price = 0d;
        double.TryParse(txt_Price.Text.ToString(), out price);
        double lineTotal = 0d;
        double.TryParse(txt_LineTotal.Text.ToString(), out lineTotal);
        if (lineTotal == Math.Round(quantity * (price / 100d) * rest, 2)) return;

        // With no usable price and no quantity there is nothing to solve, so the total is cleared.
        if (price / 100d * rest == 0d && quantity == 0d)
        {
            txt_LineTotal.ResetText();
        }
        else if ((quantity == 0d && price != 0d) || quantityFromTotal)
        {
            // Example: total 54, price 20, discount 10 gives 54 / (20 / 100 × 90) = 54 / 18 = 3.
            quantity = Math.Round(lineTotal / (price / 100d * rest), 3);
            txt_Quantity.Text = quantity.ToString();
            quantityFromTotal = true;
        }
        else if (rest == 0d || rest == 100d)
        {
            // With no discount (or a full one) the price absorbs the change: total 60 over
            // quantity 3 gives price 20, and the discount box is cleared.
            price = lineTotal / quantity;
            txt_Discount.ResetText();
            txt_Price.Text = Math.Round(price, 3).ToString();
            quantityFromTotal = false;
        }
        else
        {
            // Otherwise the discount is solved from the list price. Example: list 20, quantity 3,
            // total 48 gives net 16 and (20 − 16) / 20 × 100 = 20 percent. A net above the list
            // price drops the discount and raises the price instead.
            double unitNet = lineTotal / quantity;
            double listPrice = 0d;
            double.TryParse(txt_Price.Text.ToString(), out listPrice);
            double percent = (listPrice - unitNet) / listPrice * 100d;
            if (unitNet > listPrice)
            {
                txt_Discount.ResetText();
                txt_Price.Text = Math.Round(unitNet, 2).ToString();
                txt_Quantity.Text = Math.Round(lineTotal / unitNet, 3).ToString();
                quantityFromTotal = false;
            }
            else if (Math.Round(percent, 3) == 100d || rest == 0d)
            {
                txt_Discount.ResetText();
                txt_Price.Text = Math.Round(unitNet, 3).ToString();
                quantityFromTotal = false;
            }
            else
            {
                txt_Discount.Text = Math.Round(percent, 3).ToString();
                quantityFromTotal = false;
            }
        }
    }

    /// <summary>
    /// Like the quantity handler, both handlers act only for user typing, so CalculateLineTotal and
    /// RecalculateFromTotal do not set each other off through the boxes they write.
    /// </summary>
    private void txt_Price_TextChanged(object sender, EventArgs e)
    {
        if (txt_Price.Focused)
            CalculateLineTotal();
    }

    private void txt_LineTotal_TextChanged(object sender, EventArgs e)
    {
        if (txt_LineTotal.Focused)
            RecalculateFromTotal();
    }

    private void cbo_Store_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbo_StoreId.SelectedIndex = cbo_Store.SelectedIndex;
    }

    private void cbo_StoreId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbo_Store.SelectedIndex = cbo_StoreId.SelectedIndex;
    }

    private void txt_Total_TextChanged(object sender, EventArgs e)
    {
        CalculateNet();
    }

    /// <summary>
    /// Net = total − invoice discount + additions, rounded to 2, and both amounts are also shown as
    /// percentages of total. Example: total 200, discount 20, additions 10 give net 190, 10 percent
    /// and 5 percent.
    /// </summary>
    private void CalculateNet()
    {
        double total = 0d;
        double.TryParse(txt_Total.Text.ToString(), out total);
        double discount = 0d;
        double.TryParse(txt_InvoiceDiscount.Text.ToString(), out discount);
        double additions = 0d;
        double.TryParse(txt_Additions.Text.ToString(), out additions);
        txt_Net.Text = Math.Round(total - discount + additions, 2).ToString();
        double discountPercent = Math.Round(discount / total * 100d, 2);
        txt_InvoiceDiscountPercent.Text = discountPercent.ToString();
        double additionsPercent = Math.Round(additions / total * 100d, 2);
        txt_AdditionsPercent.Text = additionsPercent.ToString();
    }

    /// <summary>
    /// The percent box written by CalculateNet acts only while focused, so this update does not
    /// feed back into the amount. The caret is moved to the end after the text is rewritten.
    /// </summary>
    private void txt_InvoiceDiscount_TextChanged(object sender, EventArgs e)
    {
        CalculateNet();
        txt_InvoiceDiscount.SelectionStart = txt_InvoiceDiscount.Text.Length;
        discountChanged = true;
    }

    /// <summary>
    /// Moves to the next mode below 7, wrapping to 0, and recursively skips modes the permission
    /// checks refuse. Mode 0 is never skipped, so the recursion ends. Example: from 0 with CanEdit
    /// false, mode 1 is skipped and mode 2 is used if CanSave allows it.
    /// </summary>
    private void NextPriceMode()
    {
        if (RuntimeFlags.CanShowMenu())
        {
            priceMode++;
            if (priceMode >= 7) priceMode = 0;
            if (priceMode == 1 && !RuntimeFlags.CanEdit())
                NextPriceMode();
            else if (priceMode == 2 && !RuntimeFlags.CanSave())
                NextPriceMode();
            else if (priceMode == 3 && !RuntimeFlags.CanDelete())
                NextPriceMode();
            else if (priceMode == 4 && !RuntimeFlags.CanExport())
                NextPriceMode();
            else if (priceMode == 5 && !RuntimeFlags.CanExport())
                NextPriceMode();
            else if (priceMode == 6 && !RuntimeFlags.CanExport())
                NextPriceMode();
        }
        else
        {
            priceMode = 0;
        }
        lbl_PriceMode.Text = RuntimeFlags.ColumnNames[priceMode];
        // A selected unit gets the new mode's price at once; otherwise the mode applies from the
        // next unit selection.
        if (cbo_UnitId.SelectedIndex != -1)
            ApplyPriceMode();
    }

    /// <summary>
    /// Cash mode hides and clears the customer inputs, and without MultiBranch also the
    /// representative; customer mode shows the customer inputs again but leaves the representative
    /// as it was.
    /// </summary>
    private void ToggleCash()
    {
        isCash = !isCash;
        if (isCash)
        {
            txt_CustomerSearch.Visible = false;
            cbo_Customer.Visible = false;
            cbo_Customer.SelectedIndex = -1;
            lbl_CashModeHint.Text = ResourceStrings.Lookup(507316248);
            if (!ConfigLoader.Options.MultiBranch)
            {
                cbo_RepresentativeId.Visible = false;
                cbo_Representative.Visible = false;
                cbo_Representative.SelectedIndex = -1;
                lbl_Representative.Visible = false;
            }
        }
        else
        {
            txt_CustomerSearch.Visible = true;
            cbo_Customer.Visible = true;
            lbl_CashModeHint.Text = ResourceStrings.Lookup(507316267);
        }
    }

    /// <summary>
    /// KeyPreview is set in the designer, so these shortcuts reach the form before the focused
    /// control.
    /// </summary>
    private void _KEYS(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Return)
        {
            if (txt_Search.Focused)
            {
                cbo_Product.Focus();
                cbo_Product.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            else if (cbo_Category.Focused)
            {
                cbo_Product.Focus();
                cbo_Product.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            else if (!txt_Barcode.Focused)
            {
                // Enter outside the search, category and barcode boxes sends a resource-defined
                // key sequence; the barcode box handles Enter in txt_Barcode_KeyPress.
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            }
        }
        else if (e.KeyData == Keys.F1)
        {
            ShowSearch();
        }
        else if (e.KeyData == Keys.F2)
        {
            ShowCategories();
        }
        else if (e.KeyData == Keys.F3)
        {
            AddLine();
        }
        else if (e.KeyData == Keys.F4)
        {
            // Moving focus to the save button first raises Leave on the focused box (for example
            // txt_Invoice_Leave or txt_Batch_Leave), so those handlers run before SaveSale.
            btn_Save.Focus();
            SaveSale();
        }
        else if (e.KeyData == Keys.F5 && !RuntimeFlags.IsNotRestricted())
        {
            ShowBarcode();
        }
        else if (e.KeyData == Keys.F6)
        {
            NextPriceMode();
        }
        else if (e.KeyData == Keys.F7)
        {
            FocusProductList();
        }
        else if (e.KeyData == Keys.F9 && lbl_CashModeKey.Visible)
        {
            ToggleCash();
        }
        else if (e.KeyData == Keys.F11)
        {
            if (customerId != 0)
            {
                DetailForm details = new DetailForm(customerId, false);
                details.Show();
            }
            else
            {
                cbo_Customer.Focus();
            }
        }
        else if (e.KeyData == Keys.F12)
        {
            if (productId != 0)
            {
                DetailsForm details = new DetailsForm(productId);
                details.Show();
            }
            else
            {
                cbo_Product.Focus();
            }
        }
        else if (e.KeyData == Keys.F8)
        {
            Close();
        }
    }

    /// <summary>
    /// Focusing the search box before resetting it makes the reset a focused edit, so
    /// txt_Search_TextChanged reloads the full product list; focus then moves to the product combo.
    /// </summary>
    private void FocusProductList()
    {
        searchMode = 0;
        txt_Search.Focus();
        txt_Search.ResetText();
        cbo_Product.DroppedDown = false;
        cbo_Product.Focus();
    }

    private void ShowSearch()
    {
        pnl_Search.Visible = true;
        pnl_Category.Visible = false;
        txt_Search.Focus();
        searchMode = 1;
    }

    private void ShowCategories()
    {
        pnl_Search.Visible = false;
        pnl_Category.Visible = true;
        cbo_Group.Focus();
        searchMode = 2;
    }

    private void ShowBarcode()
    {
        // Barcode entry reuses the search panel, which holds txt_Barcode.
        pnl_Search.Visible = true;
        pnl_Category.Visible = false;
        txt_Barcode.ResetText();
        txt_Barcode.Focus();
        searchMode = 3;
    }

    private void btn_Distribute_Click(object sender, EventArgs e)
    {
        if (dg_Details.Rows.Count == 0)
            MessageBox.Show(ResourceStrings.Lookup(507072677));
        else
            DistributeDiscount();
    }

    private void btn_Save_Click(object sender, EventArgs e)
    {
        SaveSale();
    }

    /// <summary>
    /// Checks run in order and the first failure stops the save: lines present, customer (unless
    /// cash), cash box, invoice required, invoice belongs to this customer, invoice quantities,
    /// stock, session, cash balance. After that the header is built and the record limit is
    /// checked.
    /// </summary>
    private void SaveSale()
    {
        if (dg_Details.Rows.Count == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507072677));
            cbo_Product.Focus();
            return;
        }
        if (!isCash && (customerId == 0 || cbo_Customer.Text == string.Empty))
        {
            MessageBox.Show(ResourceStrings.Lookup(507015888));
            cbo_Customer.Focus();
            return;
        }
        if (cbo_CashBoxId.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507100226));
            cbo_CashBox.Focus();
            return;
        }
        int invoice = 0;
        int.TryParse(txt_Invoice.Text.ToString(), out invoice);
        if (invoice == 0 && AppState.Settings.RequireInvoice)
        {
            MessageBox.Show(ResourceStrings.Lookup(507316346));
            txt_Invoice.Focus();
            return;
        }
        SaleStore store = new SaleStore();
        // A given invoice must belong to the selected customer (GetSaleFlag equals customerId);
        // for a cash document its flag must instead equal the fixed resource value.
        if (invoice != 0 && (!(isCash || store.GetSaleFlag(invoice) == customerId) || isCash && store.GetSaleFlag(invoice).ToString() != ResourceStrings.Lookup(507010920)))
        {
            MessageBox.Show(ResourceStrings.Lookup(507316409));
            return;
        }
        if (!ValidateReturn()) return;
        // Redistribution must happen before GetLines, because it rewrites the net price column
        // that is saved.
        if (discountChanged) DistributeDiscount();
        if (!CheckStock()) return;
        if (ConfigLoader.Options.MultiBranch)
        {
            SessionLog log = new SessionLog();
            // With MultiBranch on, saving requires the latest logged session value to equal the
            // current session id.
            if (!(log.ReadLatestValue() == SessionLog.GetCurrentId()))
            {
                MessageBox.Show(ResourceStrings.Lookup(507328346));
                return;
            }
        }
        if (!CheckCashBalance()) return;

        HeaderRecord header = default(HeaderRecord);
        header.OrderDate = dtp_Date.Value;
        double discount = 0d;
        double.TryParse(txt_InvoiceDiscount.Text.ToString(), out discount);
        double additions = 0d;
        double.TryParse(txt_Additions.Text.ToString(), out additions);
        double net = 0d;
        double.TryParse(txt_Net.Text.ToString(), out net);
        // Header fields carry other meanings here: Subtotal holds the invoice discount, Discount
        // holds the additions and Total holds the net; LoadSaleForEdit reads them back the same
        // way.
        header.Subtotal = discount;
        header.Discount = additions;
        header.Total = net;
        header.Note = txt_Notes.Text.ToString();
        if (isCash)
        {
            header.Status = 0;
            // Only cash documents record the cash box, in PaymentTermId; Status 0 marks cash and
            // otherwise holds the customer id.
            int.TryParse(cbo_CashBoxId.Text, out header.PaymentTermId);
        }
        else
        {
            header.Status = customerId;
        }
        header.IsPaid = isCash;
        if (header.IsPaid)
            header.ShippingId = 7;
        else
            header.ShippingId = 4;
        // With ShowLogo, saving stops once the stored number reaches 50.
        if (CheckRecordLimit())
        {
            int.TryParse(cbo_RepresentativeId.Text.ToString(), out header.Priority);
            header.CustomerId = saleId;
            header.BranchId = invoice;
            this.Cursor = Cursors.WaitCursor;
            // The save and ResetForm run under a wait cursor; afterwards the form closes if it was
            // opened for one invoice or for editing.
            store.SaveSale(header, GetLines(), AppState.Settings.WarehouseId);
            ResetForm();
            this.Cursor = Cursors.Default;
            if (closeAfterSave)
                Close();
        }
    }

    /// <summary>
    /// For a new cash document, shows the amount and refuses when the cash box balance is below
    /// net. When editing cash with a changed net, shows the difference and refuses when balance +
    /// previous − net &lt; 0. Example: balance 30, previous 100, new net 140 gives −10, so the save
    /// is refused.
    /// </summary>
    private bool CheckCashBalance()
    {
        RecordRepository5 cashBoxes = new RecordRepository5();
        // SaveSale has already checked that a cash box is selected, so the id text parses.
        double balance = cashBoxes.GetTotalAmount(int.Parse(cbo_CashBoxId.Text));
        double net = 0d;
        double.TryParse(txt_Net.Text.ToString(), out net);
        if (!isEditing)
        {
            if (isCash)
            {
                MessageBox.Show(ResourceStrings.Lookup(507005927) + Math.Round(net, 2).ToString());
                if (balance < net)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507328437));
                    return false;
                }
            }
            return true;
        }
        SaleStore store = new SaleStore();
        HeaderRecord previous;
        store.LoadSale(saleId, out previous);
        if (isCash && previous.Total != net)
        {
            if (previous.Total < net)
                MessageBox.Show(ResourceStrings.Lookup(507005927) + Math.Round(previous.Total - net, 2).ToString());
            else
                MessageBox.Show(ResourceStrings.Lookup(507005826) + Math.Round(net - previous.Total, 2).ToString());
            if (balance + previous.Total - net < 0d)
            {
                MessageBox.Show(ResourceStrings.Lookup(507108703));
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// With ShowLogo off, saving is never limited here.
    /// </summary>
    private bool CheckRecordLimit()
    {
        if (!ConfigLoader.Options.ShowLogo) return true;
        bool allowed = true;
        SaleRepository3 sales = new SaleRepository3();
        if (sales.ReadStoredNumber() >= 50)
        {
            allowed = false;
            MessageBox.Show(ResourceStrings.Lookup(507016551));
        }
        return allowed;
    }

    private bool ValidateReturn()
    {
        return CheckInvoiceLines();
    }

    /// <summary>
    /// Checks the grid against the lines of the linked invoice. A grid line must match an invoice
    /// line by product, and also by unit when ShowEmail is on. It must carry the same batch when
    /// the invoice line has one, and it may not exceed that line's remaining quantity. While
    /// editing, this return's own saved lines are excluded from the invoice lookup so they do not
    /// count against the limit.
    /// </summary>
    private bool CheckInvoiceLines()
    {
        SaleStore store = new SaleStore();
        int invoice = 0;
        int.TryParse(txt_Invoice.Text.ToString(), out invoice);
        if (invoice == 0) return true;
        LineItem[] invoiceLines;
        if (isEditing)
            invoiceLines = store.FindItems(invoice, new int[] { saleId });
        else
            invoiceLines = store.FindItems(invoice, new int[0]);
        // Per grid line, state 0 means no invoice line with that product (and unit), 2 means only
        // lines with a different batch were found, and 3 means the quantity was taken from a
        // matching line.
        int state = 0;
        string expectedBatch = string.Empty;
        RecordRepository units = new RecordRepository();
        foreach (LineItem line in GetLines())
        {
            state = 0;
            for (int i = 0; i < invoiceLines.Length; i++)
            {
                if (line.ProductId != invoiceLines[i].ProductId) continue;
                if (ConfigLoader.Options.ShowEmail && line.UnitId != invoiceLines[i].UnitId) continue;
                state = 2;
                // A line whose batch differs records the expected batch, and the search goes on,
                // so a later invoice line with the right batch can still match.
                if (invoiceLines[i].IsActive && invoiceLines[i].Name != line.Name)
                {
                    expectedBatch = invoiceLines[i].Name.ToString();
                }
                else
                {
                    CurrencyRate unit = units.GetRecord(line.UnitId);
                    // Compares the grid quantity in base amounts (quantity × MonthlyRate) with the
                    // invoice line's Cost. The message shows the excess in the grid line's unit:
                    // (grid base − available) / MonthlyRate.
                    if (line.Cost * unit.MonthlyRate > invoiceLines[i].Cost)
                    {
                        MessageBox.Show(line.Barcode + ResourceStrings.Lookup(507328034) + unit.Name + ResourceStrings.Lookup(507100047) + Math.Round((line.Cost * unit.MonthlyRate - invoiceLines[i].Cost) / unit.MonthlyRate, 3).ToString());
                        return false;
                    }
                    // The matched amount is taken off the invoice line, so later grid lines for
                    // the same product share what remains. Example: 24 available and a first line
                    // of 2 × 12 leaves 0 for the next one.
                    invoiceLines[i].Cost -= line.Cost * unit.MonthlyRate;
                    state = 3;
                    break;
                }
            }
            if (state == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507328175) + line.Barcode);
                return false;
            }
            if (state == 2)
            {
                MessageBox.Show(ResourceStrings.Lookup(507327786) + RuntimeFlags.hit + ResourceStrings.Lookup(507327873) + line.Barcode + ResourceStrings.Lookup(507100047) + expectedBatch);
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Runs only when editing and Option01 is off. For each saved line it compares current stock
    /// plus what the grid still holds against the saved quantity. Example: saved 10, grid 4, stock
    /// 3 gives 3 + 4 − 10 = −3, which is refused; a grid quantity of at least the saved one always
    /// passes.
    /// </summary>
    private bool CheckStock()
    {
        if (AppState.Settings.Option01) return true;
        if (!isEditing) return true;
        SaleStore store = new SaleStore();
        LineItem[] previousLines = store.LoadReturnLines(saleId);
        PriceCalculator calculator = new PriceCalculator();
        foreach (LineItem line in previousLines)
        {
            if (ConfigLoader.Options.SkipStockCheck)
                continue;
            double stock = 0d;
            // With ShowEmail on, stock is read per unit as well, matching the unit filter in
            // SumGridQuantity.
            if (!ConfigLoader.Options.ShowEmail)
                stock = calculator.GetWeightedRate(line.ProductId, line.SupplierId, line.TaxId);
            else
                stock = calculator.GetWeightedRateWithDepth(line.ProductId, line.SupplierId, line.TaxId, line.UnitId);
            double inGrid = SumGridQuantity(line.ProductId, line.SupplierId, line.TaxId, line.Name, line.UnitId.ToString());
            double remaining = stock + inGrid - line.Cost;
            if (inGrid < line.Cost && remaining < 0d)
            {
                MessageBox.Show(ResourceStrings.Lookup(507108830) + line.Barcode + ResourceStrings.Lookup(507108413));
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Sums the grid quantity of one product and store in base amounts (unit amount * quantity),
    /// limited to one unit when ShowEmail is on. A row counts when its batch equals the given
    /// one, or when taxId is 0 and the row has no batch.
    /// </summary>
    private double SumGridQuantity(int product, int storeId, int taxId, string batch, string unitId)
    {
        int count = dg_Details.RowCount;
        double sum = 0d;
        RecordRepository units = new RecordRepository();
        for (int i = 0; i < count; i++)
        {
            DataGridViewRow gridRow = dg_Details.Rows[i];
            if (product != int.Parse(gridRow.Cells[ResourceStrings.Lookup(507017098)].Value.ToString())) continue;
            if (storeId.ToString() != gridRow.Cells[ResourceStrings.Lookup(507016785)].Value.ToString()) continue;
            if (ConfigLoader.Options.ShowEmail && unitId != gridRow.Cells[ResourceStrings.Lookup(507017153)].Value.ToString()) continue;
            // The batch comparison reads the batch cell as text, so it applies to rows that have a
            // batch value.
            if ((taxId == 0 && !(bool)gridRow.Cells[ResourceStrings.Lookup(507016811)].Value) || batch == gridRow.Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
            {
                sum += units.GetAmount(int.Parse(gridRow.Cells[ResourceStrings.Lookup(507017153)].Value.ToString())) * double.Parse(gridRow.Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
            }
        }
        return sum;
    }

    /// <summary>
    /// Prepares for the next document: clears lines, customer, totals, notes and invoice, takes the
    /// next number and unlocks the customer fields. Cash mode, cash box, store and date stay as
    /// they were.
    /// </summary>
    private void ResetForm()
    {
        btn_Save.Focus();
        cbo_Representative.SelectedIndex = -1;
        dg_Details.Rows.Clear();
        UpdateCount();
        cbo_Customer.SelectedIndex = -1;
        customerId = 0;
        txt_Total.ResetText();
        txt_InvoiceDiscount.ResetText();
        txt_Additions.ResetText();
        txt_Notes.ResetText();
        SaleStore store = new SaleStore();
        txt_Number.Text = store.NextSequence().ToString();
        saleId = 0;
        txt_Invoice.ResetText();
        cbo_Customer.Enabled = true;
        txt_Invoice.Enabled = true;
        txt_CustomerSearch.Enabled = true;
    }

    /// <summary>
    /// Spreads the invoice discount and additions over the lines by scaling each net price by
    /// factor = 1 − (discount − additions) / total, rounded to 3. Example: total 200, discount 20,
    /// additions 10 gives 0.95, so price 20 with 10 percent becomes 18 × 0.95 = 17.1. Row totals
    /// and txt_Total are not changed.
    /// </summary>
    private void DistributeDiscount()
    {
        int count = dg_Details.RowCount;
        double discount = 0d;
        double.TryParse(txt_InvoiceDiscount.Text.ToString(), out discount);
        double additions = 0d;
        double.TryParse(txt_Additions.Text.ToString(), out additions);
        double total = 0d;
        double.TryParse(txt_Total.Text.ToString(), out total);
        double factor = Math.Round(1d - (discount - additions) / total, 3);
        for (int i = 0; i < count; i++)
        {
            double price = double.Parse(dg_Details.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
            double lineDiscount = double.Parse(dg_Details.Rows[i].Cells[ResourceStrings.Lookup(507016704)].Value.ToString());
            dg_Details.Rows[i].Cells[ResourceStrings.Lookup(507016783)].Value = Math.Round(price / 100d * (100d - lineDiscount) * factor, 3).ToString();
        }
    }

    /// <summary>
    /// Turns grid rows into LineItem values in grid order, mirroring LoadSaleForEdit's mapping.
    /// Cells are parsed with int.Parse and double.Parse, so every row needs the values that
    /// InsertLine or LoadSaleForEdit write.
    /// </summary>
    private LineItem[] GetLines()
    {
        int count = dg_Details.RowCount;
        LineItem[] lines = new LineItem[count];
        for (int i = 0; i < count; i++)
        {
            DataGridViewRow gridRow = dg_Details.Rows[i];
            // With LinkedItems on, a nonzero col_LinkedId is saved as the line's ProductId in
            // place of the grid product.
            if (ConfigLoader.Options.LinkedItems)
            {
                int linked = 0;
                int.TryParse(gridRow.Cells[ResourceStrings.Lookup(507048968)].Value.ToString(), out linked);
                if (linked != 0)
                    lines[i].ProductId = linked;
                else
                    lines[i].ProductId = int.Parse(gridRow.Cells[ResourceStrings.Lookup(507017098)].Value.ToString());
            }
            else
            {
                lines[i].ProductId = int.Parse(gridRow.Cells[ResourceStrings.Lookup(507017098)].Value.ToString());
            }
            lines[i].Barcode = gridRow.Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
            lines[i].Sku = gridRow.Cells[ResourceStrings.Lookup(507017185)].Value.ToString();
            lines[i].UnitId = int.Parse(gridRow.Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
            lines[i].Cost = double.Parse(gridRow.Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
            lines[i].Price = double.Parse(gridRow.Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
            lines[i].WholesalePrice = double.Parse(gridRow.Cells[ResourceStrings.Lookup(507016704)].Value.ToString());
            lines[i].SupplierId = int.Parse(gridRow.Cells[ResourceStrings.Lookup(507016785)].Value.ToString());
            lines[i].RetailPrice = double.Parse(gridRow.Cells[ResourceStrings.Lookup(507016783)].Value.ToString());
            lines[i].IsActive = (bool)gridRow.Cells[ResourceStrings.Lookup(507016811)].Value;
            // Batch text is copied only for batch-tracked rows.
            if (lines[i].IsActive)
                lines[i].Name = gridRow.Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
            lines[i].Weight = double.Parse(gridRow.Cells[ResourceStrings.Lookup(507016838)].Value.ToString());
            lines[i].IsService = (bool)gridRow.Cells[ResourceStrings.Lookup(507016885)].Value;
        }
        return lines;
    }

    /// <summary>
    /// The product list is refiltered only when the user types; a product list left empty by the
    /// filter also clears the entry fields.
    /// </summary>
    private void txt_Search_TextChanged(object sender, EventArgs e)
    {
        cbo_Product.DroppedDown = true;
        if (txt_Search.Focused)
            SearchProducts(txt_Search.Text.ToString());
        if (cbo_Product.Items.Count == 0)
        {
            cbo_Product.ResetText();
            txt_Price.ResetText();
            cbo_Unit.Items.Clear();
            cbo_UnitId.Items.Clear();
            cbo_Unit.Enabled = true;
            lbl_Code.ResetText();
        }
    }

    /// <summary>
    /// The drop-down opens only when the filter found rows; the data source is then replaced, which
    /// can change the selection and run cbo_Product_SelectedIndexChanged.
    /// </summary>
    private void SearchProducts(string text)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet products = calculator.LoadProductDataSetByName(text, new bool[0]);
        cbo_Product.DroppedDown = products.Tables[0].Rows.Count != 0;
        Cursor.Current = Cursors.Default;
        cbo_Product.DataSource = products.Tables[0];
        cbo_Product.DisplayMember = ResourceStrings.Lookup(507018572);
        cbo_Product.ValueMember = ResourceStrings.Lookup(507018536);
    }

    /// <summary>
    /// Refilters customers only for user typing, so code that sets this box does not trigger a
    /// search.
    /// </summary>
    private void txt_CustomerSearch_TextChanged(object sender, EventArgs e)
    {
        if (txt_CustomerSearch.Focused)
        {
            TotalsCalculator totals = new TotalsCalculator();
            DataSet customers = totals.SearchTable(txt_CustomerSearch.Text.ToString(), true);
            cbo_Customer.DataSource = customers.Tables[0];
            cbo_Customer.DisplayMember = ResourceStrings.Lookup(507010121);
            cbo_Customer.ValueMember = ResourceStrings.Lookup(507002910);
            if (cbo_Customer.Items.Count == 0)
                cbo_Customer.ResetText();
        }
    }

    /// <summary>
    /// Turns a typed percent into the invoice discount amount, with percent capped at 100. Example:
    /// total 200 at 10 percent gives 20. Writing the amount runs CalculateNet, which rewrites this
    /// box with the rounded percent, so the caret is moved back to the end. With a zero total both
    /// boxes get the fixed resource value.
    /// </summary>
    private void txt_InvoiceDiscountPercent_TextChanged(object sender, EventArgs e)
    {
        if (txt_InvoiceDiscountPercent.Focused)
        {
            double total = 0d;
            double.TryParse(txt_Total.Text.ToString(), out total);
            if (total != 0d)
            {
                double percent = 0d;
                double.TryParse(txt_InvoiceDiscountPercent.Text.ToString(), out percent);
                if (percent > 100d)
                {
                    txt_InvoiceDiscountPercent.Text = ResourceStrings.Lookup(507006885);
                    percent = 100d;
                }
                double discount = Math.Round(total / 100d * percent, 2);
                txt_InvoiceDiscount.Text = discount.ToString();
                txt_InvoiceDiscountPercent.SelectionStart = txt_InvoiceDiscountPercent.Text.Length;
            }
            else
            {
                txt_InvoiceDiscount.Text = ResourceStrings.Lookup(507010920);
                txt_InvoiceDiscountPercent.Text = ResourceStrings.Lookup(507010920);
            }
        }
    }

    private void btn_Distribute_MouseEnter(object sender, EventArgs e)
    {
        lbl_DistributeHint.Visible = true;
    }

    private void btn_Distribute_MouseLeave(object sender, EventArgs e)
    {
        lbl_DistributeHint.Visible = false;
    }

    private void btn_Distribute_Leave(object sender, EventArgs e)
    {
        lbl_DistributeHint.Visible = false;
    }

    private void btn_Distribute_Enter(object sender, EventArgs e)
    {
        lbl_DistributeHint.Visible = true;
    }

    /// <summary>
    /// The search box starts gray with resource text; entering it clears that text and turns the
    /// color black, so txt_Search_TextChanged sees an empty filter.
    /// </summary>
    private void txt_Search_Enter(object sender, EventArgs e)
    {
        if (txt_Search.Text.ToString() == ResourceStrings.Lookup(506991841))
        {
            txt_Search.ForeColor = Color.Black;
            txt_Search.ResetText();
        }
        if (txt_Search.ForeColor != Color.Black)
            txt_Search.ForeColor = Color.Black;
    }

    private void txt_CustomerSearch_Enter(object sender, EventArgs e)
    {
        if (txt_CustomerSearch.Text.ToString() == ResourceStrings.Lookup(507012783))
        {
            txt_CustomerSearch.ForeColor = Color.Black;
            txt_CustomerSearch.ResetText();
        }
    }

    /// <summary>
    /// Resize handler: centers the totals, hint, shortcut panel and title, keeps them at fixed
    /// distances from the bottom (147, 110, 65 pixels) and lines the search and category panels up
    /// with the right edge of the centered entry panel.
    /// </summary>
    private void FixLocations(object sender, EventArgs e)
    {
        pnl_Totals.Left = (this.Width - pnl_Totals.Width) / 2;
        pnl_Totals.Top = this.Height - 147;
        lbl_DistributeHint.Left = (this.Width - lbl_DistributeHint.Width) / 2;
        lbl_DistributeHint.Top = this.Height - 110;
        pnl_Category.Left = (this.Width - pnl_Entry.Width) / 2 + pnl_Entry.Width - pnl_Category.Width;
        pnl_Search.Left = (this.Width - pnl_Entry.Width) / 2 + pnl_Entry.Width - pnl_Search.Width;
        pnl_Shortcuts.Left = (this.Width - pnl_Shortcuts.Width) / 2;
        pnl_Shortcuts.Top = this.Height - 65;
        lbl_Title.Left = (this.Width - lbl_Title.Width) / 2;
        this.Invalidate();
    }

    private void txt_Barcode_KeyPress(object sender, KeyPressEventArgs e)
    {
        // A resource-defined key turns a numeric code under 1,000,000 into code + 1,000,000 and is
        // not typed. Example: 42 becomes 1000042.
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int code = 0;
            int.TryParse(txt_Barcode.Text.ToString(), out code);
            if (code != 0 && code < 1000000)
            {
                txt_Barcode.Text = (code + 1000000).ToString();
                e.Handled = true;
            }
        }
        else if (e.KeyChar == '\r')
        {
            // Enter in an empty barcode box moves on like Enter elsewhere; otherwise the code is
            // looked up.
            if (txt_Barcode.Text.ToString() == string.Empty)
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            else
                FindByBarcode(txt_Barcode.Text.ToString());
        }
    }

    /// <summary>
    /// ResolveProductCode returns the product id (0 or less when not found), may rewrite the code
    /// into a unit id, and may give a batch key and batch text, which are applied to the entry.
    /// </summary>
    private void FindByBarcode(string code)
    {
        txt_Search.ResetText();
        cbo_Product.DroppedDown = false;
        PriceCalculator calculator = new PriceCalculator();
        string unitCode = code.ToString();
        int batchKey = 0;
        string batch;
        int found = calculator.ResolveProductCode(ref unitCode, out batchKey, out batch);
        if (found > 0)
        {
            string name = calculator.GetStringValueById(found);
            cbo_Product.Text = name;
            // Same rebinding as the grid edit: if the name does not select this product, the list
            // is narrowed to it and marked for restore.
            if (cbo_Product.SelectedIndex == -1 || productId != found)
            {
                Console.Beep();
                txt_Search.ResetText();
                DataSet products = calculator.LoadDataSetById(found);
                cbo_Product.DataSource = products.Tables[0];
                cbo_Product.DisplayMember = ResourceStrings.Lookup(507018572);
                cbo_Product.ValueMember = ResourceStrings.Lookup(507018536);
                cbo_Product.Text = name.ToString();
                productListFiltered = true;
                productId = found;
            }
            // Focus goes to quantity before the unit is set; setting the unit fills price and
            // discount through ApplyPriceMode.
            txt_Quantity.Focus();
            if (unitCode != ResourceStrings.Lookup(507010920))
                cbo_UnitId.Text = unitCode;
            if (batchKey != 0 && txt_Batch.Enabled)
                txt_Batch.Text = batch;
        }
        else
        {
            txt_Barcode.ResetText();
            txt_Barcode.Focus();
            MessageBox.Show(ResourceStrings.Lookup(506991812));
        }
    }

    /// <summary>
    /// The port object is shared through RuntimeFlags. The DataReceived handler is attached for
    /// each form and removed when the form is disposed, and the port is opened only after
    /// RuntimeFlags is initialized.
    /// </summary>
    private void OpenSerialPort()
    {
        serialPort = RuntimeFlags.SerialPort;
        // The port is opened only if it is closed and RuntimeFlags is initialized; the handler is
        // attached either way.
        if (!serialPort.IsOpen)
        {
            if (RuntimeFlags.Initialized)
                serialPort.Open();
        }
        serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
    }

    /// <summary>
    /// SerialPort raises DataReceived on a worker thread, so the lookup is sent to the UI thread
    /// with BeginInvoke. The 2-character terminator is removed, and the code is copied to a local
    /// before the buffer is cleared so the delegate keeps it.
    /// </summary>
    private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        serialBuffer += serialPort.ReadExisting();
        if (serialBuffer.EndsWith(ResourceStrings.Lookup(507013562)))
        {
            serialBuffer = serialBuffer.Substring(0, serialBuffer.Length - 2);
            string code = serialBuffer;
            BeginInvoke(new MethodInvoker(delegate { FindByBarcode(code); }));
            serialBuffer = string.Empty;
        }
    }

    /// <summary>
    /// Only category-to-id is synced; the id handler loads products.
    /// </summary>
    private void cbo_Category_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbo_CategoryId.SelectedIndex = cbo_Category.SelectedIndex;
    }

    private void cbo_Group_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbo_GroupId.SelectedIndex = cbo_Group.SelectedIndex;
    }

    /// <summary>
    /// Without ShowQrCode, picking a group loads that group's categories. With it, the group
    /// filters products together with whatever category id is currently selected.
    /// </summary>
    private void cbo_GroupId_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbo_GroupId.SelectedIndex == -1) return;
        if (!ConfigLoader.Options.ShowQrCode)
        {
            LoadCategories(int.Parse(cbo_GroupId.Text.ToString()));
        }
        else
        {
            int category = 0;
            int.TryParse(cbo_CategoryId.Text.ToString(), out category);
            int group = 0;
            int.TryParse(cbo_GroupId.Text.ToString(), out group);
            LoadProductsByCategory(category, group);
        }
    }

    private void cbo_CategoryId_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Without ShowQrCode, a category filters products on its own (group 0).
        if (cbo_CategoryId.SelectedIndex == -1) return;
        int category = 0;
        int.TryParse(cbo_CategoryId.Text.ToString(), out category);
        int group = 0;
        if (ConfigLoader.Options.ShowQrCode)
            int.TryParse(cbo_GroupId.Text.ToString(), out group);
        LoadProductsByCategory(category, group);
    }

    /// <summary>
    /// Rebinding the product list selects its first row; ResetText then clears the visible product
    /// text.
    /// </summary>
    private void LoadProductsByCategory(int category, int group)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet products = calculator.LoadProductSearchDataSet(category, group, new bool[0]);
        cbo_Product.DataSource = products.Tables[0];
        cbo_Product.DisplayMember = ResourceStrings.Lookup(507018572);
        cbo_Product.ValueMember = ResourceStrings.Lookup(507018536);
        cbo_Product.ResetText();
    }

    /// <summary>
    /// Group 0 loads every category. A single result is selected automatically, which loads its
    /// products through the category handlers; several results open the drop-down.
    /// </summary>
    private void LoadCategories(int group)
    {
        cbo_Category.Items.Clear();
        cbo_CategoryId.Items.Clear();
        CategoryRepository categories = new CategoryRepository();
        CategoryRow[] rows;
        if (group != 0)
            rows = categories.GetActivePages(group);
        else
            rows = categories.GetAllPages();
        foreach (CategoryRow row in rows)
        {
            cbo_Category.Items.Add(row.Name);
            cbo_CategoryId.Items.Add(row.Id);
        }
        if (cbo_Category.Items.Count == 1)
        {
            cbo_Category.SelectedIndex = 0;
        }
        else
        {
            cbo_Category.DroppedDown = true;
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Paints a bottom-to-top gradient with three colors from RuntimeFlags; the middle stop is at
    /// position 0. The empty catch skips painting when the brush cannot be made, for example when a
    /// minimized window has zero client height, which gives equal start and end points.
    /// </summary>
    private void FillForm(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0f;
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor };
            blend.Positions = new float[] { 0f, position, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }
        catch
        {
        }
    }

    /// <summary>
    /// Like the discount handler, this marks the lines for redistribution at save time.
    /// </summary>
    private void txt_Additions_TextChanged(object sender, EventArgs e)
    {
        CalculateNet();
        discountChanged = true;
    }

    /// <summary>
    /// Allows only digits and backspace (8); used for the invoice number.
    /// </summary>
    private void DigitsKeyPress(object sender, KeyPressEventArgs e)
    {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            e.Handled = false;
        else
            e.Handled = true;
    }

    /// <summary>
    /// Also wired to MouseLeave, so it runs when the pointer leaves the box as well as when focus
    /// leaves. A number that does not resolve to an existing document is cleared; otherwise the
    /// customer and cash mode are taken from that document.
    /// </summary>
    private void txt_Invoice_Leave(object sender, EventArgs e)
    {
        int invoice = 0;
        int.TryParse(txt_Invoice.Text.ToString(), out invoice);
        if (invoice == 0)
        {
            txt_Invoice.ResetText();
            return;
        }
        SaleRepository3 sales = new SaleRepository3();
        int number = sales.GetNumberWithRetry(invoice);
        SaleRepository2 check = new SaleRepository2();
        if (!check.Exists(number) || number == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507327952));
            txt_Invoice.ResetText();
            txt_Invoice.Focus();
            return;
        }
        int customer = sales.GetSaleStatus(invoice);
        TotalsCalculator totals = new TotalsCalculator();
        cbo_Customer.Text = totals.GetName(customer);
        // Status 0 ends in cash mode after the flip, any other value in customer mode.
        if (customer == 0)
        {
            isCash = false;
            ToggleCash();
        }
        else
        {
            isCash = true;
            ToggleCash();
        }
        // The customer and invoice fields are locked unless this is a customer document whose name
        // did not resolve to a selection; in that case they stay editable so the user can pick the
        // customer.
        if (!isCash && customerId == 0)
        {
            txt_CustomerSearch.Text = ResourceStrings.Lookup(507008502);
            txt_CustomerSearch.Text = string.Empty;
            cbo_Customer.Text = totals.GetName(customer);
        }
        else
        {
            cbo_Customer.Enabled = false;
            txt_Invoice.Enabled = false;
            txt_CustomerSearch.Enabled = false;
        }
    }

    /// <summary>
    /// Same as the invoice-discount percent handler, applied to additions.
    /// </summary>
    private void txt_AdditionsPercent_TextChanged(object sender, EventArgs e)
    {
        if (txt_AdditionsPercent.Focused)
        {
            double total = 0d;
            double.TryParse(txt_Total.Text.ToString(), out total);
            if (total != 0d)
            {
                double percent = 0d;
                double.TryParse(txt_AdditionsPercent.Text.ToString(), out percent);
                if (percent > 100d)
                {
                    txt_AdditionsPercent.Text = ResourceStrings.Lookup(507006885);
                    percent = 100d;
                }
                double additions = Math.Round(total / 100d * percent, 2);
                txt_Additions.Text = additions.ToString();
                txt_AdditionsPercent.SelectionStart = txt_AdditionsPercent.Text.Length;
            }
            else
            {
                txt_Additions.Text = ResourceStrings.Lookup(507010920);
                txt_AdditionsPercent.Text = ResourceStrings.Lookup(507010920);
            }
        }
    }

    /// <summary>
    /// Builds the invoice menu: view invoice, pick lines, and when the form is not a
    /// close-after-save form, two more entries, one wired to ClearInvoice_Click. The menu opens
    /// only when an invoice number is present.
    /// </summary>
    private void btn_InvoiceMenu_Click(object sender, EventArgs e)
    {
        ContextMenu menu = new ContextMenu();
        MenuItem item = new MenuItem(ResourceStrings.Lookup(507327983));
        item.Click += new EventHandler(ShowInvoice_Click);
        menu.MenuItems.Add(item);
        item = new MenuItem(ResourceStrings.Lookup(507327530));
        item.Click += new EventHandler(PickFromInvoice_Click);
        menu.MenuItems.Add(item);
        if (!closeAfterSave)
        {
            item = new MenuItem(ResourceStrings.Lookup(507327637));
            menu.MenuItems.Add(item);
            item = new MenuItem(ResourceStrings.Lookup(507327668));
            item.Click += new EventHandler(ClearInvoice_Click);
            menu.MenuItems.Add(item);
        }
        menu.RightToLeft = RightToLeft.Yes;
        if (txt_Invoice.Text.Length != 0)
        {
            Point location = new Point(btn_InvoiceMenu.Location.X - 50, btn_InvoiceMenu.Location.Y - 100);
            menu.Show(btn_InvoiceMenu, location);
        }
    }

    /// <summary>
    /// int.Parse throws on an empty box; the menu is shown only when the box has text.
    /// </summary>
    private void ShowInvoice_Click(object sender, EventArgs e)
    {
        int invoice = int.Parse(txt_Invoice.Text.ToString());
        ItemLookupForm form = new ItemLookupForm(invoice, false, false, new int[0]);
        int top = (Screen.PrimaryScreen.Bounds.Height - form.Height) / 2;
        int left = (Screen.PrimaryScreen.Bounds.Width - form.Width) / 2;
        form.Location = new Point(left, top);
        form.ShowDialog();
    }

    /// <summary>
    /// The invoice can be removed only while the grid is empty; removing it also unlocks the
    /// customer fields and clears the entry.
    /// </summary>
    private void ClearInvoice_Click(object sender, EventArgs e)
    {
        if (dg_Details.RowCount == 0)
        {
            txt_Invoice.ResetText();
            cbo_Customer.Enabled = true;
            txt_Invoice.Enabled = true;
            txt_CustomerSearch.Enabled = true;
            ClearLine();
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507327739));
        }
    }

    private void PickFromInvoice_Click(object sender, EventArgs e)
    {
        ShowInvoiceLines(0);
    }

    /// <summary>
    /// Mode 1 opens the dialog for picking one line (PickFromInvoice), mode 0 from the menu. The
    /// dialog receives saleId and the mode, and is centered on the primary screen.
    /// </summary>
    private void ShowInvoiceLines(int mode)
    {
        int invoice = int.Parse(txt_Invoice.Text.ToString());
        ItemLookupForm form = new ItemLookupForm(invoice, true, false, new int[] { saleId, mode });
        int top = (Screen.PrimaryScreen.Bounds.Height - form.Height) / 2;
        int left = (Screen.PrimaryScreen.Bounds.Width - form.Width) / 2;
        form.Location = new Point(left, top);
        form.ShowDialog();
    }

    private void cbo_Representative_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbo_RepresentativeId.SelectedIndex = cbo_Representative.SelectedIndex;
    }

    private void cbo_RepresentativeId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbo_Representative.SelectedIndex = cbo_RepresentativeId.SelectedIndex;
    }

    /// <summary>
    /// With IsOnline and batch entry, typing a fourth character adds the resource-defined separator
    /// once and keeps the caret at the end.
    /// </summary>
    private void txt_Batch_TextChanged(object sender, EventArgs e)
    {
        if (txt_Batch.Enabled && RuntimeFlags.IsOnline())
        {
            if (txt_Batch.Text.Length == 4 && txt_Batch.Text.IndexOf(ResourceStrings.Lookup(507004084)) == -1)
            {
                txt_Batch.Text += ResourceStrings.Lookup(507004084);
                txt_Batch.Select(txt_Batch.Text.Length, 0);
            }
            else if (txt_Batch.Text.Length == 5)
            {
                txt_Batch.Select(txt_Batch.Text.Length, 0);
            }
        }
    }

    private void txt_Batch_Leave(object sender, EventArgs e)
    {
        if (txt_Batch.Enabled && RuntimeFlags.IsOnline())
        {
            // On leave, a 6-character batch with the separator at index 4 gets a fixed resource
            // text inserted at index 5; other 6-character or shorter text shows the format
            // message.
            if (txt_Batch.Text.Length == 6)
            {
                if (txt_Batch.Text.IndexOf(ResourceStrings.Lookup(507004084)) == 4)
                    txt_Batch.Text = txt_Batch.Text.Insert(5, ResourceStrings.Lookup(507010920));
                else
                    MessageBox.Show(ResourceStrings.Lookup(507089622));
            }
            else if (txt_Batch.Text.Length < 6)
            {
                MessageBox.Show(ResourceStrings.Lookup(507089622));
            }
        }
    }

    private void txt_Batch_Enter(object sender, EventArgs e)
    {
        // An empty batch box is seeded with a fixed resource prefix on entry, with the caret
        // placed after it.
        if (txt_Batch.Enabled && RuntimeFlags.IsOnline())
        {
            if (txt_Batch.Text.Trim() == string.Empty)
                txt_Batch.Text = ResourceStrings.Lookup(507089569);
            txt_Batch.Select(txt_Batch.Text.Length, 0);
        }
    }

    private void btn_PickFromInvoice_Click(object sender, EventArgs e)
    {
        PickFromInvoice();
    }

    /// <summary>
    /// The dialog returns its choice through static ItemLookupForm fields; SelectedItemId 0 means
    /// nothing was picked.
    /// </summary>
    private void PickFromInvoice()
    {
        if (txt_Invoice.Text.Length == 0) return;
        ShowInvoiceLines(1);
        if (ItemLookupForm.SelectedItemId == 0) return;
        cbo_Product.Text = ItemLookupForm.SelectedDescription;
        if (cbo_Product.SelectedIndex == -1 || ItemLookupForm.SelectedItemId != productId)
        {
            Console.Beep();
            txt_Search.ResetText();
            PriceCalculator calculator = new PriceCalculator();
            DataSet products = calculator.LoadDataSetById(ItemLookupForm.SelectedItemId);
            cbo_Product.DataSource = products.Tables[0];
            cbo_Product.DisplayMember = ResourceStrings.Lookup(507018572);
            cbo_Product.ValueMember = ResourceStrings.Lookup(507018536);
            cbo_Product.Text = ItemLookupForm.SelectedDescription.ToString();
            productListFiltered = true;
            productId = ItemLookupForm.SelectedItemId;
        }
        // The invoice fields are set before the unit text, so the unit handler already sees the
        // picked line and replaces the price with the invoice price. SelectedNumber is the unit
        // id, SelectedDiscount the price, SelectedPrice the quantity cap, SelectedNote the batch
        // and SelectedExtra the linked id.
        invoiceProductId = ItemLookupForm.SelectedItemId;
        invoiceUnitId = ItemLookupForm.SelectedNumber;
        invoiceProductName = ItemLookupForm.SelectedDescription;
        invoicePrice = ItemLookupForm.SelectedDiscount;
        invoiceQuantity = ItemLookupForm.SelectedPrice;
        invoiceBatch = ItemLookupForm.SelectedNote;
        cbo_UnitId.Text = ItemLookupForm.SelectedNumber.ToString();
        txt_Price.Text = ItemLookupForm.SelectedDiscount.ToString();
        txt_Batch.Text = ItemLookupForm.SelectedNote;
        linkedId = ItemLookupForm.SelectedExtra;
        txt_Quantity.Focus();
        // With FixedLotQuantity on, the line total is computed at once, since the quantity may be
        // fixed and will not be typed.
        if (ConfigLoader.Options.FixedLotQuantity)
            CalculateLineTotal();
        // The static fields are cleared so the next pick starts empty and a cancelled dialog reads
        // as SelectedItemId 0.
        ItemLookupForm.SelectedPrice = 0d;
        ItemLookupForm.SelectedDiscount = 0d;
        ItemLookupForm.SelectedDescription = string.Empty;
        ItemLookupForm.SelectedNote = string.Empty;
        ItemLookupForm.SelectedItemId = 0;
        ItemLookupForm.SelectedNumber = 0;
        ItemLookupForm.SelectedExtra = 0;
    }

    private void cbo_CashBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbo_CashBoxId.SelectedIndex = cbo_CashBox.SelectedIndex;
    }

    private void cbo_CashBoxId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbo_CashBox.SelectedIndex = cbo_CashBoxId.SelectedIndex;
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void App_InitializeComponent()
    {
        this.cbo_Product = new System.Windows.Forms.ComboBox();
        this.lbl_Unit = new System.Windows.Forms.Label();
        this.txt_Quantity = new System.Windows.Forms.TextBox();
        this.lbl_Quantity = new System.Windows.Forms.Label();
        this.cbo_Unit = new System.Windows.Forms.ComboBox();
        this.cbo_UnitId = new System.Windows.Forms.ComboBox();
        this.dg_Details = new System.Windows.Forms.DataGridView();
        this.col_ProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_UnitId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_StoreName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_NetPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_StoreId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_HasBatch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.col_Batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_IsAdded = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.col_Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_LinkedId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.col_Edit = new System.Windows.Forms.DataGridViewButtonColumn();
        this.col_Delete = new System.Windows.Forms.DataGridViewButtonColumn();
        this.btn_Add = new System.Windows.Forms.Button();
        this.cbo_Customer = new System.Windows.Forms.ComboBox();
        this.btn_Save = new System.Windows.Forms.Button();
        this.txt_Price = new System.Windows.Forms.TextBox();
        this.lbl_Price = new System.Windows.Forms.Label();
        this.txt_LineTotal = new System.Windows.Forms.TextBox();
        this.lbl_LineTotal = new System.Windows.Forms.Label();
        this.lbl_Discount = new System.Windows.Forms.Label();
        this.txt_Discount = new System.Windows.Forms.TextBox();
        this.lbl_DiscountPercent = new System.Windows.Forms.Label();
        this.lbl_Total = new System.Windows.Forms.Label();
        this.txt_Total = new System.Windows.Forms.TextBox();
        this.cbo_Store = new System.Windows.Forms.ComboBox();
        this.cbo_StoreId = new System.Windows.Forms.ComboBox();
        this.lbl_Store = new System.Windows.Forms.Label();
        this.lbl_Net = new System.Windows.Forms.Label();
        this.txt_Net = new System.Windows.Forms.TextBox();
        this.lbl_InvoiceDiscount = new System.Windows.Forms.Label();
        this.txt_InvoiceDiscount = new System.Windows.Forms.TextBox();
        this.btn_Distribute = new System.Windows.Forms.Button();
        this.txt_Search = new System.Windows.Forms.TextBox();
        this.txt_CustomerSearch = new System.Windows.Forms.TextBox();
        this.txt_InvoiceDiscountPercent = new System.Windows.Forms.TextBox();
        this.lbl_Customer = new System.Windows.Forms.Label();
        this.lbl_Product = new System.Windows.Forms.Label();
        this.lbl_InvoiceDiscountPercent = new System.Windows.Forms.Label();
        this.dtp_Date = new System.Windows.Forms.DateTimePicker();
        this.lbl_Date = new System.Windows.Forms.Label();
        this.lbl_DistributeHint = new System.Windows.Forms.Label();
        this.lbl_CountCaption = new System.Windows.Forms.Label();
        this.lbl_Count = new System.Windows.Forms.Label();
        this.lbl_Notes = new System.Windows.Forms.Label();
        this.txt_Notes = new System.Windows.Forms.TextBox();
        this.lbl_Number = new System.Windows.Forms.Label();
        this.txt_Number = new System.Windows.Forms.TextBox();
        this.pnl_Totals = new System.Windows.Forms.Panel();
        this.lbl_AdditionsPercent = new System.Windows.Forms.Label();
        this.txt_AdditionsPercent = new System.Windows.Forms.TextBox();
        this.lbl_Additions = new System.Windows.Forms.Label();
        this.txt_Additions = new System.Windows.Forms.TextBox();
        this.pnl_Entry = new System.Windows.Forms.Panel();
        this.pnl_Code = new System.Windows.Forms.Panel();
        this.lbl_Code = new System.Windows.Forms.Label();
        this.txt_Batch = new System.Windows.Forms.TextBox();
        this.lbl_Batch = new System.Windows.Forms.Label();
        this.pnl_Line = new System.Windows.Forms.Panel();
        this.pnl_Product = new System.Windows.Forms.Panel();
        this.btn_PickFromInvoice = new System.Windows.Forms.Button();
        this.txt_Barcode = new System.Windows.Forms.TextBox();
        this.lbl_Title = new System.Windows.Forms.Label();
        this.lbl_Barcode = new System.Windows.Forms.Label();
        this.lbl_Group = new System.Windows.Forms.Label();
        this.cbo_CategoryId = new System.Windows.Forms.ComboBox();
        this.cbo_Category = new System.Windows.Forms.ComboBox();
        this.cbo_GroupId = new System.Windows.Forms.ComboBox();
        this.lbl_Category = new System.Windows.Forms.Label();
        this.cbo_Group = new System.Windows.Forms.ComboBox();
        this.lbl_Search = new System.Windows.Forms.Label();
        this.pnl_Search = new System.Windows.Forms.Panel();
        this.pnl_Category = new System.Windows.Forms.Panel();
        this.lbl_Key1 = new System.Windows.Forms.Label();
        this.lbl_Hint1 = new System.Windows.Forms.Label();
        this.lbl_Hint2 = new System.Windows.Forms.Label();
        this.lbl_Key2 = new System.Windows.Forms.Label();
        this.lbl_Hint3 = new System.Windows.Forms.Label();
        this.lbl_Key3 = new System.Windows.Forms.Label();
        this.lbl_Hint4 = new System.Windows.Forms.Label();
        this.lbl_Key4 = new System.Windows.Forms.Label();
        this.lbl_DetailsHint = new System.Windows.Forms.Label();
        this.lbl_DetailsKey = new System.Windows.Forms.Label();
        this.lbl_Hint5 = new System.Windows.Forms.Label();
        this.lbl_Key5 = new System.Windows.Forms.Label();
        this.pnl_Shortcuts = new System.Windows.Forms.Panel();
        this.lbl_Hint7 = new System.Windows.Forms.Label();
        this.lbl_Key7 = new System.Windows.Forms.Label();
        this.lbl_PriceModeHint = new System.Windows.Forms.Label();
        this.lbl_PriceModeKey = new System.Windows.Forms.Label();
        this.lbl_CashModeKey = new System.Windows.Forms.Label();
        this.lbl_CashModeHint = new System.Windows.Forms.Label();
        this.lbl_BarcodeHint = new System.Windows.Forms.Label();
        this.lbl_BarcodeKey = new System.Windows.Forms.Label();
        this.lbl_Hint6 = new System.Windows.Forms.Label();
        this.lbl_Key6 = new System.Windows.Forms.Label();
        this.lbl_Invoice = new System.Windows.Forms.Label();
        this.txt_Invoice = new System.Windows.Forms.TextBox();
        this.lbl_InvoiceHint = new System.Windows.Forms.Label();
        this.btn_InvoiceMenu = new System.Windows.Forms.Button();
        this.lbl_CustomerSearch = new System.Windows.Forms.Label();
        this.lbl_Representative = new System.Windows.Forms.Label();
        this.cbo_RepresentativeId = new System.Windows.Forms.ComboBox();
        this.cbo_Representative = new System.Windows.Forms.ComboBox();
        this.lbl_PriceMode = new System.Windows.Forms.Label();
        this.cbo_CashBoxId = new System.Windows.Forms.ComboBox();
        this.cbo_CashBox = new System.Windows.Forms.ComboBox();
        ((System.ComponentModel.ISupportInitialize)(this.dg_Details)).BeginInit();
        this.pnl_Totals.SuspendLayout();
        this.pnl_Entry.SuspendLayout();
        this.pnl_Code.SuspendLayout();
        this.pnl_Line.SuspendLayout();
        this.pnl_Product.SuspendLayout();
        this.pnl_Search.SuspendLayout();
        this.pnl_Category.SuspendLayout();
        this.pnl_Shortcuts.SuspendLayout();
        this.SuspendLayout();
        // 
        // cbo_Product
        // 
        this.cbo_Product.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.cbo_Product.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.cbo_Product.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbo_Product.FormattingEnabled = true;
        this.cbo_Product.Location = new System.Drawing.Point(145, 3);
        this.cbo_Product.Name = ResourceStrings.Lookup(506994301);
        this.cbo_Product.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_Product.Size = new System.Drawing.Size(336, 21);
        this.cbo_Product.TabIndex = 1;
        this.cbo_Product.SelectedIndexChanged += new System.EventHandler(this.cbo_Product_SelectedIndexChanged);
        // 
        // lbl_Unit
        // 
        this.lbl_Unit.AutoSize = true;
        this.lbl_Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Unit.Location = new System.Drawing.Point(434, 6);
        this.lbl_Unit.Name = ResourceStrings.Lookup(506994335);
        this.lbl_Unit.Size = new System.Drawing.Size(36, 13);
        this.lbl_Unit.TabIndex = 51;
        this.lbl_Unit.Text = ResourceStrings.Lookup(507015058);
        // 
        // txt_Quantity
        // 
        this.txt_Quantity.Location = new System.Drawing.Point(1, 4);
        this.txt_Quantity.Name = ResourceStrings.Lookup(506994255);
        this.txt_Quantity.Size = new System.Drawing.Size(70, 20);
        this.txt_Quantity.TabIndex = 2;
        this.txt_Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Quantity.TextChanged += new System.EventHandler(this.txt_Quantity_TextChanged);
        this.txt_Quantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalKeyPress);
        // 
        // lbl_Quantity
        // 
        this.lbl_Quantity.AutoSize = true;
        this.lbl_Quantity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Quantity.Location = new System.Drawing.Point(72, 7);
        this.lbl_Quantity.Name = ResourceStrings.Lookup(507003249);
        this.lbl_Quantity.Size = new System.Drawing.Size(36, 13);
        this.lbl_Quantity.TabIndex = 50;
        this.lbl_Quantity.Text = ResourceStrings.Lookup(507015015);
        // 
        // cbo_Unit
        // 
        this.cbo_Unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbo_Unit.FormattingEnabled = true;
        this.cbo_Unit.Location = new System.Drawing.Point(343, 2);
        this.cbo_Unit.Name = ResourceStrings.Lookup(507018638);
        this.cbo_Unit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_Unit.Size = new System.Drawing.Size(90, 21);
        this.cbo_Unit.TabIndex = 1;
        this.cbo_Unit.SelectedIndexChanged += new System.EventHandler(this.cbo_Unit_SelectedIndexChanged);
        // 
        // cbo_UnitId
        // 
        this.cbo_UnitId.FormattingEnabled = true;
        this.cbo_UnitId.Location = new System.Drawing.Point(415, 5);
        this.cbo_UnitId.Name = ResourceStrings.Lookup(507018587);
        this.cbo_UnitId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_UnitId.Size = new System.Drawing.Size(10, 21);
        this.cbo_UnitId.TabIndex = 48;
        this.cbo_UnitId.Visible = false;
        this.cbo_UnitId.SelectedIndexChanged += new System.EventHandler(this.cbo_UnitId_SelectedIndexChanged);
        // 
        // dg_Details
        // 
        this.dg_Details.AllowUserToAddRows = false;
        this.dg_Details.AllowUserToDeleteRows = false;
        this.dg_Details.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dg_Details.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dg_Details.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.col_ProductId,
        this.col_UnitId,
        this.col_ProductName,
        this.col_Quantity,
        this.col_UnitName,
        this.col_Price,
        this.col_Discount,
        this.col_Total,
        this.col_StoreName,
        this.col_NetPrice,
        this.col_StoreId,
        this.col_HasBatch,
        this.col_Batch,
        this.col_IsAdded,
        this.col_Cost,
        this.col_LinkedId,
        this.col_Edit,
        this.col_Delete});
        this.dg_Details.Location = new System.Drawing.Point(35, 201);
        this.dg_Details.MultiSelect = false;
        this.dg_Details.Name = ResourceStrings.Lookup(507018556);
        this.dg_Details.ReadOnly = true;
        this.dg_Details.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dg_Details.RowHeadersWidth = 5;
        this.dg_Details.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dg_Details.Size = new System.Drawing.Size(1193, 241);
        this.dg_Details.TabIndex = 1;
        this.dg_Details.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_Details_CellClick);
        // 
        // col_ProductId
        // 
        this.col_ProductId.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.col_ProductId.HeaderText = ResourceStrings.Lookup(507048324);
        this.col_ProductId.Name = ResourceStrings.Lookup(507017098);
        this.col_ProductId.ReadOnly = true;
        this.col_ProductId.Visible = false;
        // 
        // col_UnitId
        // 
        this.col_UnitId.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.col_UnitId.HeaderText = ResourceStrings.Lookup(507018587);
        this.col_UnitId.Name = ResourceStrings.Lookup(507017153);
        this.col_UnitId.ReadOnly = true;
        this.col_UnitId.Visible = false;
        // 
        // col_ProductName
        // 
        this.col_ProductName.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.col_ProductName.HeaderText = ResourceStrings.Lookup(506987580);
        this.col_ProductName.MinimumWidth = 80;
        this.col_ProductName.Name = ResourceStrings.Lookup(507017214);
        this.col_ProductName.ReadOnly = true;
        this.col_ProductName.Width = 180;
        // 
        // col_Quantity
        // 
        this.col_Quantity.DataPropertyName = ResourceStrings.Lookup(507018604);
        this.col_Quantity.HeaderText = ResourceStrings.Lookup(507015015);
        this.col_Quantity.Name = ResourceStrings.Lookup(507017170);
        this.col_Quantity.ReadOnly = true;
        // 
        // col_UnitName
        // 
        this.col_UnitName.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.col_UnitName.HeaderText = ResourceStrings.Lookup(507015058);
        this.col_UnitName.Name = ResourceStrings.Lookup(507017185);
        this.col_UnitName.ReadOnly = true;
        // 
        // col_Price
        // 
        this.col_Price.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.col_Price.HeaderText = ResourceStrings.Lookup(507018708);
        this.col_Price.Name = ResourceStrings.Lookup(507016720);
        this.col_Price.ReadOnly = true;
        // 
        // col_Discount
        // 
        this.col_Discount.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.col_Discount.HeaderText = ResourceStrings.Lookup(507018746);
        this.col_Discount.Name = ResourceStrings.Lookup(507016704);
        this.col_Discount.ReadOnly = true;
        // 
        // col_Total
        // 
        this.col_Total.DataPropertyName = ResourceStrings.Lookup(507018257);
        this.col_Total.HeaderText = ResourceStrings.Lookup(507018202);
        this.col_Total.Name = ResourceStrings.Lookup(507016767);
        this.col_Total.ReadOnly = true;
        // 
        // col_StoreName
        // 
        this.col_StoreName.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.col_StoreName.HeaderText = ResourceStrings.Lookup(507018354);
        this.col_StoreName.Name = ResourceStrings.Lookup(507016737);
        this.col_StoreName.ReadOnly = true;
        // 
        // col_NetPrice
        // 
        this.col_NetPrice.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.col_NetPrice.HeaderText = ResourceStrings.Lookup(507049864);
        this.col_NetPrice.Name = ResourceStrings.Lookup(507016783);
        this.col_NetPrice.ReadOnly = true;
        // 
        // col_StoreId
        // 
        this.col_StoreId.DataPropertyName = ResourceStrings.Lookup(507018922);
        this.col_StoreId.HeaderText = ResourceStrings.Lookup(507016785);
        this.col_StoreId.Name = ResourceStrings.Lookup(507016785);
        this.col_StoreId.ReadOnly = true;
        this.col_StoreId.Visible = false;
        // 
        // col_HasBatch
        // 
        this.col_HasBatch.HeaderText = ResourceStrings.Lookup(507016811);
        this.col_HasBatch.Name = ResourceStrings.Lookup(507016811);
        this.col_HasBatch.ReadOnly = true;
        this.col_HasBatch.Visible = false;
        // 
        // col_Batch
        // 
        this.col_Batch.HeaderText = ResourceStrings.Lookup(507015120);
        this.col_Batch.Name = ResourceStrings.Lookup(507016830);
        this.col_Batch.ReadOnly = true;
        // 
        // col_IsAdded
        // 
        this.col_IsAdded.HeaderText = ResourceStrings.Lookup(507016885);
        this.col_IsAdded.Name = ResourceStrings.Lookup(507016885);
        this.col_IsAdded.ReadOnly = true;
        this.col_IsAdded.Visible = false;
        // 
        // col_Cost
        // 
        this.col_Cost.HeaderText = ResourceStrings.Lookup(507016838);
        this.col_Cost.Name = ResourceStrings.Lookup(507016838);
        this.col_Cost.ReadOnly = true;
        this.col_Cost.Visible = false;
        // 
        // col_LinkedId
        // 
        this.col_LinkedId.HeaderText = ResourceStrings.Lookup(507048968);
        this.col_LinkedId.Name = ResourceStrings.Lookup(507048968);
        this.col_LinkedId.ReadOnly = true;
        this.col_LinkedId.Visible = false;
        // 
        // col_Edit
        // 
        this.col_Edit.HeaderText = string.Empty;
        this.col_Edit.Name = ResourceStrings.Lookup(506988581);
        this.col_Edit.ReadOnly = true;
        this.col_Edit.Text = ResourceStrings.Lookup(506998220);
        this.col_Edit.UseColumnTextForButtonValue = true;
        this.col_Edit.Width = 65;
        // 
        // col_Delete
        // 
        this.col_Delete.HeaderText = string.Empty;
        this.col_Delete.Name = ResourceStrings.Lookup(507018447);
        this.col_Delete.ReadOnly = true;
        this.col_Delete.Text = ResourceStrings.Lookup(507018981);
        this.col_Delete.UseColumnTextForButtonValue = true;
        this.col_Delete.Width = 65;
        // 
        // btn_Add
        // 
        this.btn_Add.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.btn_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btn_Add.Location = new System.Drawing.Point(0, 3);
        this.btn_Add.Name = ResourceStrings.Lookup(506994199);
        this.btn_Add.Size = new System.Drawing.Size(45, 25);
        this.btn_Add.TabIndex = 2;
        this.btn_Add.Text = ResourceStrings.Lookup(507007057);
        this.btn_Add.UseVisualStyleBackColor = true;
        this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
        // 
        // cbo_Customer
        // 
        this.cbo_Customer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbo_Customer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbo_Customer.FormattingEnabled = true;
        this.cbo_Customer.Location = new System.Drawing.Point(35, 86);
        this.cbo_Customer.Name = ResourceStrings.Lookup(507010121);
        this.cbo_Customer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_Customer.Size = new System.Drawing.Size(245, 21);
        this.cbo_Customer.TabIndex = 6;
        this.cbo_Customer.SelectedIndexChanged += new System.EventHandler(this.cbo_Customer_SelectedIndexChanged);
        // 
        // btn_Save
        // 
        this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btn_Save.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.btn_Save.Location = new System.Drawing.Point(35, 488);
        this.btn_Save.Name = ResourceStrings.Lookup(506993583);
        this.btn_Save.Size = new System.Drawing.Size(107, 40);
        this.btn_Save.TabIndex = 9;
        this.btn_Save.Text = ResourceStrings.Lookup(506998247);
        this.btn_Save.UseVisualStyleBackColor = true;
        this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
        // 
        // txt_Price
        // 
        this.txt_Price.Location = new System.Drawing.Point(249, 3);
        this.txt_Price.Name = ResourceStrings.Lookup(507018656);
        this.txt_Price.Size = new System.Drawing.Size(63, 20);
        this.txt_Price.TabIndex = 2;
        this.txt_Price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Price.TextChanged += new System.EventHandler(this.txt_Price_TextChanged);
        this.txt_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwoDecimalsKeyPress);
        // 
        // lbl_Price
        // 
        this.lbl_Price.AutoSize = true;
        this.lbl_Price.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Price.Location = new System.Drawing.Point(313, 6);
        this.lbl_Price.Name = ResourceStrings.Lookup(507007096);
        this.lbl_Price.Size = new System.Drawing.Size(29, 13);
        this.lbl_Price.TabIndex = 58;
        this.lbl_Price.Text = ResourceStrings.Lookup(507015041);
        // 
        // txt_LineTotal
        // 
        this.txt_LineTotal.Location = new System.Drawing.Point(2, 4);
        this.txt_LineTotal.Name = ResourceStrings.Lookup(506994616);
        this.txt_LineTotal.Size = new System.Drawing.Size(63, 20);
        this.txt_LineTotal.TabIndex = 4;
        this.txt_LineTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_LineTotal.TextChanged += new System.EventHandler(this.txt_LineTotal_TextChanged);
        this.txt_LineTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalKeyPress);
        // 
        // lbl_LineTotal
        // 
        this.lbl_LineTotal.AutoSize = true;
        this.lbl_LineTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_LineTotal.Location = new System.Drawing.Point(67, 6);
        this.lbl_LineTotal.Name = ResourceStrings.Lookup(507010775);
        this.lbl_LineTotal.Size = new System.Drawing.Size(48, 13);
        this.lbl_LineTotal.TabIndex = 60;
        this.lbl_LineTotal.Text = ResourceStrings.Lookup(507018202);
        // 
        // lbl_Discount
        // 
        this.lbl_Discount.AutoSize = true;
        this.lbl_Discount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Discount.Location = new System.Drawing.Point(186, 6);
        this.lbl_Discount.Name = ResourceStrings.Lookup(507010761);
        this.lbl_Discount.Size = new System.Drawing.Size(65, 13);
        this.lbl_Discount.TabIndex = 62;
        this.lbl_Discount.Text = ResourceStrings.Lookup(507018746);
        // 
        // txt_Discount
        // 
        this.txt_Discount.Location = new System.Drawing.Point(135, 3);
        this.txt_Discount.MaxLength = 5;
        this.txt_Discount.Name = ResourceStrings.Lookup(506994562);
        this.txt_Discount.Size = new System.Drawing.Size(50, 20);
        this.txt_Discount.TabIndex = 3;
        this.txt_Discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Discount.TextChanged += new System.EventHandler(this.txt_Discount_TextChanged);
        this.txt_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwoDecimalsKeyPress);
        // 
        // lbl_DiscountPercent
        // 
        this.lbl_DiscountPercent.AutoSize = true;
        this.lbl_DiscountPercent.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.lbl_DiscountPercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_DiscountPercent.Location = new System.Drawing.Point(114, 6);
        this.lbl_DiscountPercent.Name = ResourceStrings.Lookup(507005021);
        this.lbl_DiscountPercent.Size = new System.Drawing.Size(21, 14);
        this.lbl_DiscountPercent.TabIndex = 63;
        this.lbl_DiscountPercent.Text = ResourceStrings.Lookup(506994226);
        // 
        // lbl_Total
        // 
        this.lbl_Total.AutoSize = true;
        this.lbl_Total.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Total.Location = new System.Drawing.Point(694, 7);
        this.lbl_Total.Name = ResourceStrings.Lookup(507005180);
        this.lbl_Total.Size = new System.Drawing.Size(48, 13);
        this.lbl_Total.TabIndex = 65;
        this.lbl_Total.Text = ResourceStrings.Lookup(507018202);
        // 
        // txt_Total
        // 
        this.txt_Total.Location = new System.Drawing.Point(593, 4);
        this.txt_Total.Name = ResourceStrings.Lookup(507018155);
        this.txt_Total.ReadOnly = true;
        this.txt_Total.Size = new System.Drawing.Size(94, 20);
        this.txt_Total.TabIndex = 0;
        this.txt_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Total.TextChanged += new System.EventHandler(this.txt_Total_TextChanged);
        // 
        // cbo_Store
        // 
        this.cbo_Store.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cbo_Store.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbo_Store.FormattingEnabled = true;
        this.cbo_Store.Location = new System.Drawing.Point(985, 38);
        this.cbo_Store.Name = ResourceStrings.Lookup(507018972);
        this.cbo_Store.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_Store.Size = new System.Drawing.Size(206, 21);
        this.cbo_Store.TabIndex = 15;
        this.cbo_Store.SelectedIndexChanged += new System.EventHandler(this.cbo_Store_SelectedIndexChanged);
        // 
        // cbo_StoreId
        // 
        this.cbo_StoreId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cbo_StoreId.FormattingEnabled = true;
        this.cbo_StoreId.Location = new System.Drawing.Point(979, 38);
        this.cbo_StoreId.Name = ResourceStrings.Lookup(507018922);
        this.cbo_StoreId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_StoreId.Size = new System.Drawing.Size(10, 21);
        this.cbo_StoreId.TabIndex = 0;
        this.cbo_StoreId.Visible = false;
        this.cbo_StoreId.SelectedIndexChanged += new System.EventHandler(this.cbo_StoreId_SelectedIndexChanged);
        // 
        // lbl_Store
        // 
        this.lbl_Store.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_Store.AutoSize = true;
        this.lbl_Store.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Store.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Store.Location = new System.Drawing.Point(1202, 41);
        this.lbl_Store.Name = ResourceStrings.Lookup(507007441);
        this.lbl_Store.Size = new System.Drawing.Size(39, 13);
        this.lbl_Store.TabIndex = 68;
        this.lbl_Store.Text = ResourceStrings.Lookup(507018354);
        // 
        // lbl_Net
        // 
        this.lbl_Net.AutoSize = true;
        this.lbl_Net.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Net.Location = new System.Drawing.Point(134, 7);
        this.lbl_Net.Name = ResourceStrings.Lookup(507003645);
        this.lbl_Net.Size = new System.Drawing.Size(70, 13);
        this.lbl_Net.TabIndex = 70;
        this.lbl_Net.Text = ResourceStrings.Lookup(507047969);
        // 
        // txt_Net
        // 
        this.txt_Net.Location = new System.Drawing.Point(37, 4);
        this.txt_Net.Name = ResourceStrings.Lookup(507049571);
        this.txt_Net.ReadOnly = true;
        this.txt_Net.Size = new System.Drawing.Size(96, 20);
        this.txt_Net.TabIndex = 4;
        this.txt_Net.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lbl_InvoiceDiscount
        // 
        this.lbl_InvoiceDiscount.AutoSize = true;
        this.lbl_InvoiceDiscount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_InvoiceDiscount.Location = new System.Drawing.Point(561, 7);
        this.lbl_InvoiceDiscount.Name = ResourceStrings.Lookup(507003195);
        this.lbl_InvoiceDiscount.Size = new System.Drawing.Size(31, 13);
        this.lbl_InvoiceDiscount.TabIndex = 72;
        this.lbl_InvoiceDiscount.Text = ResourceStrings.Lookup(507049598);
        // 
        // txt_InvoiceDiscount
        // 
        this.txt_InvoiceDiscount.Location = new System.Drawing.Point(477, 4);
        this.txt_InvoiceDiscount.Name = ResourceStrings.Lookup(507038243);
        this.txt_InvoiceDiscount.Size = new System.Drawing.Size(80, 20);
        this.txt_InvoiceDiscount.TabIndex = 1;
        this.txt_InvoiceDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_InvoiceDiscount.TextChanged += new System.EventHandler(this.txt_InvoiceDiscount_TextChanged);
        this.txt_InvoiceDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalKeyPress);
        // 
        // btn_Distribute
        // 
        this.btn_Distribute.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.btn_Distribute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btn_Distribute.Location = new System.Drawing.Point(1, 2);
        this.btn_Distribute.Name = ResourceStrings.Lookup(507051314);
        this.btn_Distribute.Size = new System.Drawing.Size(36, 23);
        this.btn_Distribute.TabIndex = 3;
        this.btn_Distribute.Text = ResourceStrings.Lookup(507051745);
        this.btn_Distribute.UseVisualStyleBackColor = true;
        this.btn_Distribute.Click += new System.EventHandler(this.btn_Distribute_Click);
        this.btn_Distribute.Enter += new System.EventHandler(this.btn_Distribute_Enter);
        this.btn_Distribute.Leave += new System.EventHandler(this.btn_Distribute_Leave);
        this.btn_Distribute.MouseEnter += new System.EventHandler(this.btn_Distribute_MouseEnter);
        this.btn_Distribute.MouseLeave += new System.EventHandler(this.btn_Distribute_MouseLeave);
        // 
        // txt_Search
        // 
        this.txt_Search.ForeColor = System.Drawing.Color.Gray;
        this.txt_Search.Location = new System.Drawing.Point(10, 31);
        this.txt_Search.Name = ResourceStrings.Lookup(506994046);
        this.txt_Search.Size = new System.Drawing.Size(174, 20);
        this.txt_Search.TabIndex = 0;
        this.txt_Search.Text = ResourceStrings.Lookup(506991841);
        this.txt_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Search.TextChanged += new System.EventHandler(this.txt_Search_TextChanged);
        this.txt_Search.Enter += new System.EventHandler(this.txt_Search_Enter);
        // 
        // txt_CustomerSearch
        // 
        this.txt_CustomerSearch.ForeColor = System.Drawing.Color.Gray;
        this.txt_CustomerSearch.Location = new System.Drawing.Point(35, 62);
        this.txt_CustomerSearch.Name = ResourceStrings.Lookup(507048381);
        this.txt_CustomerSearch.Size = new System.Drawing.Size(245, 20);
        this.txt_CustomerSearch.TabIndex = 5;
        this.txt_CustomerSearch.Text = ResourceStrings.Lookup(507012783);
        this.txt_CustomerSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_CustomerSearch.TextChanged += new System.EventHandler(this.txt_CustomerSearch_TextChanged);
        this.txt_CustomerSearch.Enter += new System.EventHandler(this.txt_CustomerSearch_Enter);
        // 
        // txt_InvoiceDiscountPercent
        // 
        this.txt_InvoiceDiscountPercent.Location = new System.Drawing.Point(422, 4);
        this.txt_InvoiceDiscountPercent.Name = ResourceStrings.Lookup(507051412);
        this.txt_InvoiceDiscountPercent.Size = new System.Drawing.Size(50, 20);
        this.txt_InvoiceDiscountPercent.TabIndex = 2;
        this.txt_InvoiceDiscountPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_InvoiceDiscountPercent.TextChanged += new System.EventHandler(this.txt_InvoiceDiscountPercent_TextChanged);
        this.txt_InvoiceDiscountPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwoDecimalsKeyPress);
        // 
        // lbl_Customer
        // 
        this.lbl_Customer.AutoSize = true;
        this.lbl_Customer.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Customer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Customer.Location = new System.Drawing.Point(291, 89);
        this.lbl_Customer.Name = ResourceStrings.Lookup(507003240);
        this.lbl_Customer.Size = new System.Drawing.Size(38, 13);
        this.lbl_Customer.TabIndex = 77;
        this.lbl_Customer.Text = ResourceStrings.Lookup(507010168);
        // 
        // lbl_Product
        // 
        this.lbl_Product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_Product.AutoSize = true;
        this.lbl_Product.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Product.Location = new System.Drawing.Point(483, 7);
        this.lbl_Product.Name = ResourceStrings.Lookup(507007871);
        this.lbl_Product.Size = new System.Drawing.Size(36, 13);
        this.lbl_Product.TabIndex = 78;
        this.lbl_Product.Text = ResourceStrings.Lookup(507018623);
        // 
        // lbl_InvoiceDiscountPercent
        // 
        this.lbl_InvoiceDiscountPercent.AutoSize = true;
        this.lbl_InvoiceDiscountPercent.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.lbl_InvoiceDiscountPercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_InvoiceDiscountPercent.Location = new System.Drawing.Point(399, 5);
        this.lbl_InvoiceDiscountPercent.Name = ResourceStrings.Lookup(507005370);
        this.lbl_InvoiceDiscountPercent.Size = new System.Drawing.Size(21, 14);
        this.lbl_InvoiceDiscountPercent.TabIndex = 79;
        this.lbl_InvoiceDiscountPercent.Text = ResourceStrings.Lookup(506994226);
        // 
        // dtp_Date
        // 
        this.dtp_Date.Location = new System.Drawing.Point(35, 38);
        this.dtp_Date.Name = ResourceStrings.Lookup(507048360);
        this.dtp_Date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtp_Date.RightToLeftLayout = true;
        this.dtp_Date.Size = new System.Drawing.Size(245, 20);
        this.dtp_Date.TabIndex = 4;
        // 
        // lbl_Date
        // 
        this.lbl_Date.AutoSize = true;
        this.lbl_Date.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Date.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Date.Location = new System.Drawing.Point(292, 45);
        this.lbl_Date.Name = ResourceStrings.Lookup(507005026);
        this.lbl_Date.Size = new System.Drawing.Size(44, 13);
        this.lbl_Date.TabIndex = 81;
        this.lbl_Date.Text = ResourceStrings.Lookup(507327290);
        // 
        // lbl_DistributeHint
        // 
        this.lbl_DistributeHint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_DistributeHint.AutoSize = true;
        this.lbl_DistributeHint.BackColor = System.Drawing.Color.Transparent;
        this.lbl_DistributeHint.ForeColor = System.Drawing.Color.Black;
        this.lbl_DistributeHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_DistributeHint.Location = new System.Drawing.Point(474, 488);
        this.lbl_DistributeHint.Name = ResourceStrings.Lookup(507341174);
        this.lbl_DistributeHint.Size = new System.Drawing.Size(183, 13);
        this.lbl_DistributeHint.TabIndex = 82;
        this.lbl_DistributeHint.Text = ResourceStrings.Lookup(507051311);
        this.lbl_DistributeHint.Visible = false;
        // 
        // lbl_CountCaption
        // 
        this.lbl_CountCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_CountCaption.AutoSize = true;
        this.lbl_CountCaption.BackColor = System.Drawing.Color.Transparent;
        this.lbl_CountCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_CountCaption.Location = new System.Drawing.Point(1165, 452);
        this.lbl_CountCaption.Name = ResourceStrings.Lookup(507005388);
        this.lbl_CountCaption.Size = new System.Drawing.Size(64, 13);
        this.lbl_CountCaption.TabIndex = 83;
        this.lbl_CountCaption.Text = ResourceStrings.Lookup(507017784);
        // 
        // lbl_Count
        // 
        this.lbl_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_Count.AutoSize = true;
        this.lbl_Count.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Count.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Count.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Count.Location = new System.Drawing.Point(1144, 452);
        this.lbl_Count.Name = ResourceStrings.Lookup(507017752);
        this.lbl_Count.Size = new System.Drawing.Size(14, 13);
        this.lbl_Count.TabIndex = 84;
        this.lbl_Count.Text = ResourceStrings.Lookup(507010920);
        // 
        // lbl_Notes
        // 
        this.lbl_Notes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_Notes.AutoSize = true;
        this.lbl_Notes.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Notes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Notes.Location = new System.Drawing.Point(1169, 504);
        this.lbl_Notes.Name = ResourceStrings.Lookup(507007922);
        this.lbl_Notes.Size = new System.Drawing.Size(48, 13);
        this.lbl_Notes.TabIndex = 86;
        this.lbl_Notes.Text = ResourceStrings.Lookup(507007908);
        // 
        // txt_Notes
        // 
        this.txt_Notes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txt_Notes.Location = new System.Drawing.Point(169, 502);
        this.txt_Notes.MaxLength = 255;
        this.txt_Notes.Name = ResourceStrings.Lookup(507007886);
        this.txt_Notes.Size = new System.Drawing.Size(994, 20);
        this.txt_Notes.TabIndex = 7;
        this.txt_Notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lbl_Number
        // 
        this.lbl_Number.AutoSize = true;
        this.lbl_Number.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Number.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Number.Location = new System.Drawing.Point(286, 15);
        this.lbl_Number.Name = ResourceStrings.Lookup(507017821);
        this.lbl_Number.Size = new System.Drawing.Size(86, 13);
        this.lbl_Number.TabIndex = 88;
        this.lbl_Number.Text = ResourceStrings.Lookup(507327313);
        // 
        // txt_Number
        // 
        this.txt_Number.Location = new System.Drawing.Point(35, 12);
        this.txt_Number.Name = ResourceStrings.Lookup(507048408);
        this.txt_Number.ReadOnly = true;
        this.txt_Number.Size = new System.Drawing.Size(245, 20);
        this.txt_Number.TabIndex = 87;
        this.txt_Number.TabStop = false;
        this.txt_Number.Text = ResourceStrings.Lookup(507048393);
        this.txt_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // pnl_Totals
        // 
        this.pnl_Totals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.pnl_Totals.BackColor = System.Drawing.Color.Transparent;
        this.pnl_Totals.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pnl_Totals.Controls.Add(this.lbl_AdditionsPercent);
        this.pnl_Totals.Controls.Add(this.txt_AdditionsPercent);
        this.pnl_Totals.Controls.Add(this.lbl_Additions);
        this.pnl_Totals.Controls.Add(this.txt_Additions);
        this.pnl_Totals.Controls.Add(this.lbl_InvoiceDiscountPercent);
        this.pnl_Totals.Controls.Add(this.txt_InvoiceDiscountPercent);
        this.pnl_Totals.Controls.Add(this.btn_Distribute);
        this.pnl_Totals.Controls.Add(this.lbl_InvoiceDiscount);
        this.pnl_Totals.Controls.Add(this.txt_InvoiceDiscount);
        this.pnl_Totals.Controls.Add(this.lbl_Net);
        this.pnl_Totals.Controls.Add(this.txt_Net);
        this.pnl_Totals.Controls.Add(this.lbl_Total);
        this.pnl_Totals.Controls.Add(this.txt_Total);
        this.pnl_Totals.Location = new System.Drawing.Point(266, 452);
        this.pnl_Totals.Name = ResourceStrings.Lookup(506988732);
        this.pnl_Totals.Size = new System.Drawing.Size(744, 33);
        this.pnl_Totals.TabIndex = 4;
        // 
        // lbl_AdditionsPercent
        // 
        this.lbl_AdditionsPercent.AutoSize = true;
        this.lbl_AdditionsPercent.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.lbl_AdditionsPercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_AdditionsPercent.Location = new System.Drawing.Point(202, 6);
        this.lbl_AdditionsPercent.Name = ResourceStrings.Lookup(507007306);
        this.lbl_AdditionsPercent.Size = new System.Drawing.Size(21, 14);
        this.lbl_AdditionsPercent.TabIndex = 85;
        this.lbl_AdditionsPercent.Text = ResourceStrings.Lookup(506994226);
        // 
        // txt_AdditionsPercent
        // 
        this.txt_AdditionsPercent.Location = new System.Drawing.Point(225, 4);
        this.txt_AdditionsPercent.Name = ResourceStrings.Lookup(507051289);
        this.txt_AdditionsPercent.Size = new System.Drawing.Size(50, 20);
        this.txt_AdditionsPercent.TabIndex = 84;
        this.txt_AdditionsPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_AdditionsPercent.TextChanged += new System.EventHandler(this.txt_AdditionsPercent_TextChanged);
        this.txt_AdditionsPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TwoDecimalsKeyPress);
        // 
        // lbl_Additions
        // 
        this.lbl_Additions.AutoSize = true;
        this.lbl_Additions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Additions.Location = new System.Drawing.Point(364, 6);
        this.lbl_Additions.Name = ResourceStrings.Lookup(506994316);
        this.lbl_Additions.Size = new System.Drawing.Size(33, 13);
        this.lbl_Additions.TabIndex = 81;
        this.lbl_Additions.Text = ResourceStrings.Lookup(506992768);
        // 
        // txt_Additions
        // 
        this.txt_Additions.Location = new System.Drawing.Point(278, 3);
        this.txt_Additions.Name = ResourceStrings.Lookup(507049547);
        this.txt_Additions.Size = new System.Drawing.Size(80, 20);
        this.txt_Additions.TabIndex = 80;
        this.txt_Additions.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Additions.TextChanged += new System.EventHandler(this.txt_Additions_TextChanged);
        this.txt_Additions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalKeyPress);
        // 
        // pnl_Entry
        // 
        this.pnl_Entry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pnl_Entry.BackColor = System.Drawing.Color.Transparent;
        this.pnl_Entry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.pnl_Entry.Controls.Add(this.pnl_Code);
        this.pnl_Entry.Controls.Add(this.txt_Batch);
        this.pnl_Entry.Controls.Add(this.lbl_Batch);
        this.pnl_Entry.Controls.Add(this.pnl_Line);
        this.pnl_Entry.Controls.Add(this.btn_Add);
        this.pnl_Entry.Location = new System.Drawing.Point(35, 140);
        this.pnl_Entry.Name = ResourceStrings.Lookup(507048176);
        this.pnl_Entry.Size = new System.Drawing.Size(1193, 57);
        this.pnl_Entry.TabIndex = 0;
        // 
        // pnl_Code
        // 
        this.pnl_Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnl_Code.Controls.Add(this.lbl_Code);
        this.pnl_Code.Location = new System.Drawing.Point(779, 31);
        this.pnl_Code.Name = ResourceStrings.Lookup(506994549);
        this.pnl_Code.Size = new System.Drawing.Size(215, 21);
        this.pnl_Code.TabIndex = 148;
        // 
        // lbl_Code
        // 
        this.lbl_Code.AutoSize = true;
        this.lbl_Code.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Code.Location = new System.Drawing.Point(3, 3);
        this.lbl_Code.Name = ResourceStrings.Lookup(506994529);
        this.lbl_Code.Size = new System.Drawing.Size(15, 13);
        this.lbl_Code.TabIndex = 113;
        this.lbl_Code.Text = ResourceStrings.Lookup(506994589);
        // 
        // txt_Batch
        // 
        this.txt_Batch.Location = new System.Drawing.Point(45, 6);
        this.txt_Batch.Name = ResourceStrings.Lookup(507015075);
        this.txt_Batch.Size = new System.Drawing.Size(100, 20);
        this.txt_Batch.TabIndex = 1;
        this.txt_Batch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Batch.TextChanged += new System.EventHandler(this.txt_Batch_TextChanged);
        this.txt_Batch.Enter += new System.EventHandler(this.txt_Batch_Enter);
        this.txt_Batch.Leave += new System.EventHandler(this.txt_Batch_Leave);
        // 
        // lbl_Batch
        // 
        this.lbl_Batch.AutoSize = true;
        this.lbl_Batch.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Batch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Batch.Location = new System.Drawing.Point(145, 11);
        this.lbl_Batch.Name = ResourceStrings.Lookup(506994606);
        this.lbl_Batch.Size = new System.Drawing.Size(61, 13);
        this.lbl_Batch.TabIndex = 1;
        this.lbl_Batch.Text = ResourceStrings.Lookup(506994653);
        // 
        // pnl_Line
        // 
        this.pnl_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pnl_Line.Controls.Add(this.pnl_Product);
        this.pnl_Line.Controls.Add(this.lbl_Unit);
        this.pnl_Line.Controls.Add(this.txt_LineTotal);
        this.pnl_Line.Controls.Add(this.lbl_LineTotal);
        this.pnl_Line.Controls.Add(this.cbo_UnitId);
        this.pnl_Line.Controls.Add(this.lbl_DiscountPercent);
        this.pnl_Line.Controls.Add(this.lbl_Price);
        this.pnl_Line.Controls.Add(this.txt_Discount);
        this.pnl_Line.Controls.Add(this.txt_Price);
        this.pnl_Line.Controls.Add(this.lbl_Discount);
        this.pnl_Line.Controls.Add(this.cbo_Unit);
        this.pnl_Line.Location = new System.Drawing.Point(205, 1);
        this.pnl_Line.Name = ResourceStrings.Lookup(506994478);
        this.pnl_Line.Size = new System.Drawing.Size(985, 28);
        this.pnl_Line.TabIndex = 0;
        // 
        // pnl_Product
        // 
        this.pnl_Product.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.pnl_Product.Controls.Add(this.btn_PickFromInvoice);
        this.pnl_Product.Controls.Add(this.lbl_Product);
        this.pnl_Product.Controls.Add(this.lbl_Quantity);
        this.pnl_Product.Controls.Add(this.txt_Quantity);
        this.pnl_Product.Controls.Add(this.cbo_Product);
        this.pnl_Product.Location = new System.Drawing.Point(466, 1);
        this.pnl_Product.Name = ResourceStrings.Lookup(506994234);
        this.pnl_Product.Size = new System.Drawing.Size(519, 27);
        this.pnl_Product.TabIndex = 0;
        // 
        // btn_PickFromInvoice
        // 
        this.btn_PickFromInvoice.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.btn_PickFromInvoice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btn_PickFromInvoice.Location = new System.Drawing.Point(107, 2);
        this.btn_PickFromInvoice.Name = ResourceStrings.Lookup(507102818);
        this.btn_PickFromInvoice.Size = new System.Drawing.Size(32, 23);
        this.btn_PickFromInvoice.TabIndex = 0;
        this.btn_PickFromInvoice.Text = ResourceStrings.Lookup(507051071);
        this.btn_PickFromInvoice.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.btn_PickFromInvoice.UseVisualStyleBackColor = true;
        this.btn_PickFromInvoice.Click += new System.EventHandler(this.btn_PickFromInvoice_Click);
        // 
        // txt_Barcode
        // 
        this.txt_Barcode.Location = new System.Drawing.Point(10, 6);
        this.txt_Barcode.Name = ResourceStrings.Lookup(506991719);
        this.txt_Barcode.Size = new System.Drawing.Size(174, 20);
        this.txt_Barcode.TabIndex = 79;
        this.txt_Barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Barcode_KeyPress);
        // 
        // lbl_Title
        // 
        this.lbl_Title.AutoSize = true;
        this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Title.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.lbl_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.lbl_Title.Location = new System.Drawing.Point(461, 16);
        this.lbl_Title.Name = ResourceStrings.Lookup(507008219);
        this.lbl_Title.Size = new System.Drawing.Size(259, 43);
        this.lbl_Title.TabIndex = 3;
        this.lbl_Title.Text = ResourceStrings.Lookup(507327356);
        this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbl_Barcode
        // 
        this.lbl_Barcode.AutoSize = true;
        this.lbl_Barcode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Barcode.Location = new System.Drawing.Point(194, 9);
        this.lbl_Barcode.Name = ResourceStrings.Lookup(506991691);
        this.lbl_Barcode.Size = new System.Drawing.Size(32, 13);
        this.lbl_Barcode.TabIndex = 95;
        this.lbl_Barcode.Text = ResourceStrings.Lookup(506993987);
        // 
        // lbl_Group
        // 
        this.lbl_Group.AutoSize = true;
        this.lbl_Group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Group.Location = new System.Drawing.Point(183, 8);
        this.lbl_Group.Name = ResourceStrings.Lookup(507012871);
        this.lbl_Group.Size = new System.Drawing.Size(48, 13);
        this.lbl_Group.TabIndex = 101;
        this.lbl_Group.Text = ResourceStrings.Lookup(506990790);
        // 
        // cbo_CategoryId
        // 
        this.cbo_CategoryId.FormattingEnabled = true;
        this.cbo_CategoryId.Location = new System.Drawing.Point(9, 28);
        this.cbo_CategoryId.Name = ResourceStrings.Lookup(506990817);
        this.cbo_CategoryId.Size = new System.Drawing.Size(10, 21);
        this.cbo_CategoryId.TabIndex = 97;
        this.cbo_CategoryId.Visible = false;
        this.cbo_CategoryId.SelectedIndexChanged += new System.EventHandler(this.cbo_CategoryId_SelectedIndexChanged);
        // 
        // cbo_Category
        // 
        this.cbo_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbo_Category.FormattingEnabled = true;
        this.cbo_Category.Location = new System.Drawing.Point(4, 30);
        this.cbo_Category.Name = ResourceStrings.Lookup(506994434);
        this.cbo_Category.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_Category.Size = new System.Drawing.Size(174, 21);
        this.cbo_Category.TabIndex = 1;
        this.cbo_Category.SelectedIndexChanged += new System.EventHandler(this.cbo_Category_SelectedIndexChanged);
        // 
        // cbo_GroupId
        // 
        this.cbo_GroupId.FormattingEnabled = true;
        this.cbo_GroupId.Location = new System.Drawing.Point(9, 3);
        this.cbo_GroupId.Name = ResourceStrings.Lookup(506990833);
        this.cbo_GroupId.Size = new System.Drawing.Size(10, 21);
        this.cbo_GroupId.TabIndex = 100;
        this.cbo_GroupId.Visible = false;
        this.cbo_GroupId.SelectedIndexChanged += new System.EventHandler(this.cbo_GroupId_SelectedIndexChanged);
        // 
        // lbl_Category
        // 
        this.lbl_Category.AutoSize = true;
        this.lbl_Category.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Category.Location = new System.Drawing.Point(180, 33);
        this.lbl_Category.Name = ResourceStrings.Lookup(507016963);
        this.lbl_Category.Size = new System.Drawing.Size(52, 13);
        this.lbl_Category.TabIndex = 98;
        this.lbl_Category.Text = ResourceStrings.Lookup(506994487);
        // 
        // cbo_Group
        // 
        this.cbo_Group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbo_Group.FormattingEnabled = true;
        this.cbo_Group.Location = new System.Drawing.Point(4, 3);
        this.cbo_Group.Name = ResourceStrings.Lookup(506994448);
        this.cbo_Group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_Group.Size = new System.Drawing.Size(173, 21);
        this.cbo_Group.TabIndex = 0;
        this.cbo_Group.SelectedIndexChanged += new System.EventHandler(this.cbo_Group_SelectedIndexChanged);
        // 
        // lbl_Search
        // 
        this.lbl_Search.AutoSize = true;
        this.lbl_Search.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Search.Location = new System.Drawing.Point(194, 34);
        this.lbl_Search.Name = ResourceStrings.Lookup(507003296);
        this.lbl_Search.Size = new System.Drawing.Size(33, 13);
        this.lbl_Search.TabIndex = 102;
        this.lbl_Search.Text = ResourceStrings.Lookup(506994002);
        // 
        // pnl_Search
        // 
        this.pnl_Search.BackColor = System.Drawing.Color.Transparent;
        this.pnl_Search.Controls.Add(this.lbl_Search);
        this.pnl_Search.Controls.Add(this.lbl_Barcode);
        this.pnl_Search.Controls.Add(this.txt_Barcode);
        this.pnl_Search.Controls.Add(this.txt_Search);
        this.pnl_Search.Location = new System.Drawing.Point(587, 81);
        this.pnl_Search.Name = ResourceStrings.Lookup(506993973);
        this.pnl_Search.Size = new System.Drawing.Size(234, 54);
        this.pnl_Search.TabIndex = 2;
        // 
        // pnl_Category
        // 
        this.pnl_Category.BackColor = System.Drawing.Color.Transparent;
        this.pnl_Category.Controls.Add(this.lbl_Group);
        this.pnl_Category.Controls.Add(this.cbo_GroupId);
        this.pnl_Category.Controls.Add(this.cbo_CategoryId);
        this.pnl_Category.Controls.Add(this.cbo_Group);
        this.pnl_Category.Controls.Add(this.cbo_Category);
        this.pnl_Category.Controls.Add(this.lbl_Category);
        this.pnl_Category.Location = new System.Drawing.Point(823, 83);
        this.pnl_Category.Name = ResourceStrings.Lookup(506990765);
        this.pnl_Category.Size = new System.Drawing.Size(235, 52);
        this.pnl_Category.TabIndex = 3;
        this.pnl_Category.Visible = false;
        // 
        // lbl_Key1
        // 
        this.lbl_Key1.AutoSize = true;
        this.lbl_Key1.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Key1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Key1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Key1.Location = new System.Drawing.Point(10, 6);
        this.lbl_Key1.Name = ResourceStrings.Lookup(507003889);
        this.lbl_Key1.Size = new System.Drawing.Size(20, 13);
        this.lbl_Key1.TabIndex = 105;
        this.lbl_Key1.Text = ResourceStrings.Lookup(507003636);
        // 
        // lbl_Hint1
        // 
        this.lbl_Hint1.AutoSize = true;
        this.lbl_Hint1.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Hint1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Hint1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Hint1.Location = new System.Drawing.Point(27, 6);
        this.lbl_Hint1.Name = ResourceStrings.Lookup(507003468);
        this.lbl_Hint1.Size = new System.Drawing.Size(30, 13);
        this.lbl_Hint1.TabIndex = 106;
        this.lbl_Hint1.Text = ResourceStrings.Lookup(507003772);
        // 
        // lbl_Hint2
        // 
        this.lbl_Hint2.AutoSize = true;
        this.lbl_Hint2.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Hint2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Hint2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Hint2.Location = new System.Drawing.Point(71, 6);
        this.lbl_Hint2.Name = ResourceStrings.Lookup(507018229);
        this.lbl_Hint2.Size = new System.Drawing.Size(42, 13);
        this.lbl_Hint2.TabIndex = 108;
        this.lbl_Hint2.Text = ResourceStrings.Lookup(506993834);
        // 
        // lbl_Key2
        // 
        this.lbl_Key2.AutoSize = true;
        this.lbl_Key2.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Key2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Key2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Key2.Location = new System.Drawing.Point(56, 6);
        this.lbl_Key2.Name = ResourceStrings.Lookup(507012644);
        this.lbl_Key2.Size = new System.Drawing.Size(20, 13);
        this.lbl_Key2.TabIndex = 107;
        this.lbl_Key2.Text = ResourceStrings.Lookup(506993869);
        // 
        // lbl_Hint3
        // 
        this.lbl_Hint3.AutoSize = true;
        this.lbl_Hint3.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Hint3.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Hint3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Hint3.Location = new System.Drawing.Point(128, 6);
        this.lbl_Hint3.Name = ResourceStrings.Lookup(506993952);
        this.lbl_Hint3.Size = new System.Drawing.Size(132, 13);
        this.lbl_Hint3.TabIndex = 110;
        this.lbl_Hint3.Text = ResourceStrings.Lookup(507327373);
        // 
        // lbl_Key3
        // 
        this.lbl_Key3.AutoSize = true;
        this.lbl_Key3.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Key3.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Key3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Key3.Location = new System.Drawing.Point(111, 6);
        this.lbl_Key3.Name = ResourceStrings.Lookup(507017782);
        this.lbl_Key3.Size = new System.Drawing.Size(20, 13);
        this.lbl_Key3.TabIndex = 109;
        this.lbl_Key3.Text = ResourceStrings.Lookup(507017554);
        // 
        // lbl_Hint4
        // 
        this.lbl_Hint4.AutoSize = true;
        this.lbl_Hint4.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Hint4.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Hint4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Hint4.Location = new System.Drawing.Point(273, 6);
        this.lbl_Hint4.Name = ResourceStrings.Lookup(507047999);
        this.lbl_Hint4.Size = new System.Drawing.Size(101, 13);
        this.lbl_Hint4.TabIndex = 112;
        this.lbl_Hint4.Text = ResourceStrings.Lookup(507225249);
        // 
        // lbl_Key4
        // 
        this.lbl_Key4.AutoSize = true;
        this.lbl_Key4.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Key4.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Key4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Key4.Location = new System.Drawing.Point(256, 6);
        this.lbl_Key4.Name = ResourceStrings.Lookup(506994381);
        this.lbl_Key4.Size = new System.Drawing.Size(20, 13);
        this.lbl_Key4.TabIndex = 111;
        this.lbl_Key4.Text = ResourceStrings.Lookup(507017962);
        // 
        // lbl_DetailsHint
        // 
        this.lbl_DetailsHint.AutoSize = true;
        this.lbl_DetailsHint.BackColor = System.Drawing.Color.Transparent;
        this.lbl_DetailsHint.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_DetailsHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_DetailsHint.Location = new System.Drawing.Point(864, 7);
        this.lbl_DetailsHint.Name = ResourceStrings.Lookup(507051882);
        this.lbl_DetailsHint.Size = new System.Drawing.Size(106, 13);
        this.lbl_DetailsHint.TabIndex = 114;
        this.lbl_DetailsHint.Text = ResourceStrings.Lookup(507011586);
        // 
        // lbl_DetailsKey
        // 
        this.lbl_DetailsKey.AutoSize = true;
        this.lbl_DetailsKey.BackColor = System.Drawing.Color.Transparent;
        this.lbl_DetailsKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_DetailsKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_DetailsKey.Location = new System.Drawing.Point(839, 6);
        this.lbl_DetailsKey.Name = ResourceStrings.Lookup(507051849);
        this.lbl_DetailsKey.Size = new System.Drawing.Size(27, 13);
        this.lbl_DetailsKey.TabIndex = 113;
        this.lbl_DetailsKey.Text = ResourceStrings.Lookup(507017234);
        // 
        // lbl_Hint5
        // 
        this.lbl_Hint5.AutoSize = true;
        this.lbl_Hint5.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Hint5.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Hint5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Hint5.Location = new System.Drawing.Point(996, 6);
        this.lbl_Hint5.Name = ResourceStrings.Lookup(506994176);
        this.lbl_Hint5.Size = new System.Drawing.Size(107, 13);
        this.lbl_Hint5.TabIndex = 116;
        this.lbl_Hint5.Text = ResourceStrings.Lookup(506993785);
        // 
        // lbl_Key5
        // 
        this.lbl_Key5.AutoSize = true;
        this.lbl_Key5.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Key5.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Key5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Key5.Location = new System.Drawing.Point(971, 6);
        this.lbl_Key5.Name = ResourceStrings.Lookup(506994219);
        this.lbl_Key5.Size = new System.Drawing.Size(27, 13);
        this.lbl_Key5.TabIndex = 115;
        this.lbl_Key5.Text = ResourceStrings.Lookup(506993842);
        // 
        // pnl_Shortcuts
        // 
        this.pnl_Shortcuts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.pnl_Shortcuts.BackColor = System.Drawing.Color.Transparent;
        this.pnl_Shortcuts.Controls.Add(this.lbl_Hint7);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Key7);
        this.pnl_Shortcuts.Controls.Add(this.lbl_PriceModeHint);
        this.pnl_Shortcuts.Controls.Add(this.lbl_PriceModeKey);
        this.pnl_Shortcuts.Controls.Add(this.lbl_CashModeKey);
        this.pnl_Shortcuts.Controls.Add(this.lbl_CashModeHint);
        this.pnl_Shortcuts.Controls.Add(this.lbl_BarcodeHint);
        this.pnl_Shortcuts.Controls.Add(this.lbl_BarcodeKey);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Hint6);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Key6);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Hint5);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Key5);
        this.pnl_Shortcuts.Controls.Add(this.lbl_DetailsHint);
        this.pnl_Shortcuts.Controls.Add(this.lbl_DetailsKey);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Hint4);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Key4);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Hint3);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Key3);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Hint2);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Key2);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Hint1);
        this.pnl_Shortcuts.Controls.Add(this.lbl_Key1);
        this.pnl_Shortcuts.Location = new System.Drawing.Point(57, 529);
        this.pnl_Shortcuts.Name = ResourceStrings.Lookup(506994111);
        this.pnl_Shortcuts.Size = new System.Drawing.Size(1106, 26);
        this.pnl_Shortcuts.TabIndex = 117;
        // 
        // lbl_Hint7
        // 
        this.lbl_Hint7.AutoSize = true;
        this.lbl_Hint7.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Hint7.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Hint7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Hint7.Location = new System.Drawing.Point(527, 7);
        this.lbl_Hint7.Name = ResourceStrings.Lookup(506994095);
        this.lbl_Hint7.Size = new System.Drawing.Size(96, 13);
        this.lbl_Hint7.TabIndex = 130;
        this.lbl_Hint7.Text = ResourceStrings.Lookup(506994129);
        // 
        // lbl_Key7
        // 
        this.lbl_Key7.AutoSize = true;
        this.lbl_Key7.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Key7.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Key7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Key7.Location = new System.Drawing.Point(510, 7);
        this.lbl_Key7.Name = ResourceStrings.Lookup(506994170);
        this.lbl_Key7.Size = new System.Drawing.Size(20, 13);
        this.lbl_Key7.TabIndex = 129;
        this.lbl_Key7.Text = ResourceStrings.Lookup(506994156);
        // 
        // lbl_PriceModeHint
        // 
        this.lbl_PriceModeHint.AutoSize = true;
        this.lbl_PriceModeHint.BackColor = System.Drawing.Color.Transparent;
        this.lbl_PriceModeHint.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_PriceModeHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_PriceModeHint.Location = new System.Drawing.Point(447, 7);
        this.lbl_PriceModeHint.Name = ResourceStrings.Lookup(506993685);
        this.lbl_PriceModeHint.Size = new System.Drawing.Size(63, 13);
        this.lbl_PriceModeHint.TabIndex = 128;
        this.lbl_PriceModeHint.Text = ResourceStrings.Lookup(506993671);
        // 
        // lbl_PriceModeKey
        // 
        this.lbl_PriceModeKey.AutoSize = true;
        this.lbl_PriceModeKey.BackColor = System.Drawing.Color.Transparent;
        this.lbl_PriceModeKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_PriceModeKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_PriceModeKey.Location = new System.Drawing.Point(429, 7);
        this.lbl_PriceModeKey.Name = ResourceStrings.Lookup(506993722);
        this.lbl_PriceModeKey.Size = new System.Drawing.Size(20, 13);
        this.lbl_PriceModeKey.TabIndex = 127;
        this.lbl_PriceModeKey.Text = ResourceStrings.Lookup(506993708);
        // 
        // lbl_CashModeKey
        // 
        this.lbl_CashModeKey.AutoSize = true;
        this.lbl_CashModeKey.BackColor = System.Drawing.Color.Transparent;
        this.lbl_CashModeKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_CashModeKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_CashModeKey.Location = new System.Drawing.Point(706, 6);
        this.lbl_CashModeKey.Name = ResourceStrings.Lookup(507327450);
        this.lbl_CashModeKey.Size = new System.Drawing.Size(20, 13);
        this.lbl_CashModeKey.TabIndex = 125;
        this.lbl_CashModeKey.Text = ResourceStrings.Lookup(507017421);
        // 
        // lbl_CashModeHint
        // 
        this.lbl_CashModeHint.AutoSize = true;
        this.lbl_CashModeHint.BackColor = System.Drawing.Color.Transparent;
        this.lbl_CashModeHint.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_CashModeHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_CashModeHint.Location = new System.Drawing.Point(723, 7);
        this.lbl_CashModeHint.Name = ResourceStrings.Lookup(507327433);
        this.lbl_CashModeHint.Size = new System.Drawing.Size(120, 13);
        this.lbl_CashModeHint.TabIndex = 126;
        this.lbl_CashModeHint.Text = ResourceStrings.Lookup(507316267);
        // 
        // lbl_BarcodeHint
        // 
        this.lbl_BarcodeHint.AutoSize = true;
        this.lbl_BarcodeHint.BackColor = System.Drawing.Color.Transparent;
        this.lbl_BarcodeHint.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_BarcodeHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_BarcodeHint.Location = new System.Drawing.Point(392, 6);
        this.lbl_BarcodeHint.Name = ResourceStrings.Lookup(506993749);
        this.lbl_BarcodeHint.Size = new System.Drawing.Size(38, 13);
        this.lbl_BarcodeHint.TabIndex = 120;
        this.lbl_BarcodeHint.Text = ResourceStrings.Lookup(506993987);
        // 
        // lbl_BarcodeKey
        // 
        this.lbl_BarcodeKey.AutoSize = true;
        this.lbl_BarcodeKey.BackColor = System.Drawing.Color.Transparent;
        this.lbl_BarcodeKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_BarcodeKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_BarcodeKey.Location = new System.Drawing.Point(373, 6);
        this.lbl_BarcodeKey.Name = ResourceStrings.Lookup(506993732);
        this.lbl_BarcodeKey.Size = new System.Drawing.Size(20, 13);
        this.lbl_BarcodeKey.TabIndex = 119;
        this.lbl_BarcodeKey.Text = ResourceStrings.Lookup(507003235);
        // 
        // lbl_Hint6
        // 
        this.lbl_Hint6.AutoSize = true;
        this.lbl_Hint6.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Hint6.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Hint6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Hint6.Location = new System.Drawing.Point(636, 6);
        this.lbl_Hint6.Name = ResourceStrings.Lookup(506994269);
        this.lbl_Hint6.Size = new System.Drawing.Size(70, 13);
        this.lbl_Hint6.TabIndex = 118;
        this.lbl_Hint6.Text = ResourceStrings.Lookup(507051515);
        // 
        // lbl_Key6
        // 
        this.lbl_Key6.AutoSize = true;
        this.lbl_Key6.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Key6.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_Key6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Key6.Location = new System.Drawing.Point(620, 6);
        this.lbl_Key6.Name = ResourceStrings.Lookup(506994285);
        this.lbl_Key6.Size = new System.Drawing.Size(20, 13);
        this.lbl_Key6.TabIndex = 117;
        this.lbl_Key6.Text = ResourceStrings.Lookup(507003323);
        // 
        // lbl_Invoice
        // 
        this.lbl_Invoice.AutoSize = true;
        this.lbl_Invoice.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Invoice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Invoice.Location = new System.Drawing.Point(286, 116);
        this.lbl_Invoice.Name = ResourceStrings.Lookup(506994366);
        this.lbl_Invoice.Size = new System.Drawing.Size(73, 13);
        this.lbl_Invoice.TabIndex = 80;
        this.lbl_Invoice.Text = ResourceStrings.Lookup(507327461);
        // 
        // txt_Invoice
        // 
        this.txt_Invoice.Location = new System.Drawing.Point(35, 111);
        this.txt_Invoice.Name = ResourceStrings.Lookup(507326988);
        this.txt_Invoice.Size = new System.Drawing.Size(245, 20);
        this.txt_Invoice.TabIndex = 79;
        this.txt_Invoice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txt_Invoice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsKeyPress);
        this.txt_Invoice.Leave += new System.EventHandler(this.txt_Invoice_Leave);
        this.txt_Invoice.MouseLeave += new System.EventHandler(this.txt_Invoice_Leave);
        // 
        // lbl_InvoiceHint
        // 
        this.lbl_InvoiceHint.AutoSize = true;
        this.lbl_InvoiceHint.BackColor = System.Drawing.Color.Transparent;
        this.lbl_InvoiceHint.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_InvoiceHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_InvoiceHint.Location = new System.Drawing.Point(184, 90);
        this.lbl_InvoiceHint.Name = ResourceStrings.Lookup(507010528);
        this.lbl_InvoiceHint.Size = new System.Drawing.Size(96, 13);
        this.lbl_InvoiceHint.TabIndex = 129;
        this.lbl_InvoiceHint.Text = ResourceStrings.Lookup(507051262);
        // 
        // btn_InvoiceMenu
        // 
        this.btn_InvoiceMenu.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.btn_InvoiceMenu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btn_InvoiceMenu.Location = new System.Drawing.Point(4, 111);
        this.btn_InvoiceMenu.Name = ResourceStrings.Lookup(507327038);
        this.btn_InvoiceMenu.Size = new System.Drawing.Size(27, 21);
        this.btn_InvoiceMenu.TabIndex = 130;
        this.btn_InvoiceMenu.Text = ResourceStrings.Lookup(507051071);
        this.btn_InvoiceMenu.UseVisualStyleBackColor = true;
        this.btn_InvoiceMenu.Click += new System.EventHandler(this.btn_InvoiceMenu_Click);
        // 
        // lbl_CustomerSearch
        // 
        this.lbl_CustomerSearch.AutoSize = true;
        this.lbl_CustomerSearch.BackColor = System.Drawing.Color.Transparent;
        this.lbl_CustomerSearch.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_CustomerSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_CustomerSearch.Location = new System.Drawing.Point(217, 65);
        this.lbl_CustomerSearch.Name = ResourceStrings.Lookup(507016977);
        this.lbl_CustomerSearch.Size = new System.Drawing.Size(53, 13);
        this.lbl_CustomerSearch.TabIndex = 131;
        this.lbl_CustomerSearch.Text = ResourceStrings.Lookup(507111902);
        // 
        // lbl_Representative
        // 
        this.lbl_Representative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_Representative.AutoSize = true;
        this.lbl_Representative.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Representative.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.lbl_Representative.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Representative.Location = new System.Drawing.Point(1197, 15);
        this.lbl_Representative.Name = ResourceStrings.Lookup(507049704);
        this.lbl_Representative.Size = new System.Drawing.Size(44, 13);
        this.lbl_Representative.TabIndex = 143;
        this.lbl_Representative.Text = ResourceStrings.Lookup(507049222);
        // 
        // cbo_RepresentativeId
        // 
        this.cbo_RepresentativeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cbo_RepresentativeId.FormattingEnabled = true;
        this.cbo_RepresentativeId.Location = new System.Drawing.Point(968, 12);
        this.cbo_RepresentativeId.Name = ResourceStrings.Lookup(507039542);
        this.cbo_RepresentativeId.Size = new System.Drawing.Size(10, 21);
        this.cbo_RepresentativeId.TabIndex = 142;
        this.cbo_RepresentativeId.Visible = false;
        this.cbo_RepresentativeId.SelectedIndexChanged += new System.EventHandler(this.cbo_RepresentativeId_SelectedIndexChanged);
        // 
        // cbo_Representative
        // 
        this.cbo_Representative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cbo_Representative.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbo_Representative.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbo_Representative.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbo_Representative.FormattingEnabled = true;
        this.cbo_Representative.Location = new System.Drawing.Point(984, 11);
        this.cbo_Representative.Name = ResourceStrings.Lookup(507049267);
        this.cbo_Representative.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_Representative.Size = new System.Drawing.Size(207, 21);
        this.cbo_Representative.TabIndex = 141;
        this.cbo_Representative.SelectedIndexChanged += new System.EventHandler(this.cbo_Representative_SelectedIndexChanged);
        // 
        // lbl_PriceMode
        // 
        this.lbl_PriceMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lbl_PriceMode.BackColor = System.Drawing.Color.Transparent;
        this.lbl_PriceMode.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.lbl_PriceMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_PriceMode.Location = new System.Drawing.Point(1093, 475);
        this.lbl_PriceMode.Name = ResourceStrings.Lookup(507017878);
        this.lbl_PriceMode.Size = new System.Drawing.Size(135, 17);
        this.lbl_PriceMode.TabIndex = 144;
        this.lbl_PriceMode.Text = ResourceStrings.Lookup(507017857);
        this.lbl_PriceMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cbo_CashBoxId
        // 
        this.cbo_CashBoxId.FormattingEnabled = true;
        this.cbo_CashBoxId.Location = new System.Drawing.Point(85, 61);
        this.cbo_CashBoxId.Name = ResourceStrings.Lookup(507007030);
        this.cbo_CashBoxId.Size = new System.Drawing.Size(10, 21);
        this.cbo_CashBoxId.TabIndex = 149;
        this.cbo_CashBoxId.Visible = false;
        this.cbo_CashBoxId.SelectedIndexChanged += new System.EventHandler(this.cbo_CashBoxId_SelectedIndexChanged);
        // 
        // cbo_CashBox
        // 
        this.cbo_CashBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbo_CashBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbo_CashBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbo_CashBox.FormattingEnabled = true;
        this.cbo_CashBox.Location = new System.Drawing.Point(35, 62);
        this.cbo_CashBox.Name = ResourceStrings.Lookup(507006812);
        this.cbo_CashBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cbo_CashBox.Size = new System.Drawing.Size(135, 21);
        this.cbo_CashBox.TabIndex = 148;
        this.cbo_CashBox.SelectedIndexChanged += new System.EventHandler(this.cbo_CashBox_SelectedIndexChanged);
        // 
        // OrderEntryForm5
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1266, 557);
        this.Controls.Add(this.txt_CustomerSearch);
        this.Controls.Add(this.cbo_CashBoxId);
        this.Controls.Add(this.cbo_CashBox);
        this.Controls.Add(this.lbl_PriceMode);
        this.Controls.Add(this.lbl_Representative);
        this.Controls.Add(this.cbo_RepresentativeId);
        this.Controls.Add(this.cbo_Representative);
        this.Controls.Add(this.cbo_Customer);
        this.Controls.Add(this.lbl_CustomerSearch);
        this.Controls.Add(this.btn_InvoiceMenu);
        this.Controls.Add(this.lbl_InvoiceHint);
        this.Controls.Add(this.lbl_Invoice);
        this.Controls.Add(this.txt_Invoice);
        this.Controls.Add(this.pnl_Shortcuts);
        this.Controls.Add(this.lbl_Title);
        this.Controls.Add(this.pnl_Category);
        this.Controls.Add(this.pnl_Search);
        this.Controls.Add(this.lbl_DistributeHint);
        this.Controls.Add(this.lbl_Store);
        this.Controls.Add(this.pnl_Entry);
        this.Controls.Add(this.pnl_Totals);
        this.Controls.Add(this.cbo_Store);
        this.Controls.Add(this.lbl_Number);
        this.Controls.Add(this.cbo_StoreId);
        this.Controls.Add(this.txt_Number);
        this.Controls.Add(this.lbl_Notes);
        this.Controls.Add(this.txt_Notes);
        this.Controls.Add(this.lbl_Count);
        this.Controls.Add(this.lbl_CountCaption);
        this.Controls.Add(this.lbl_Date);
        this.Controls.Add(this.dtp_Date);
        this.Controls.Add(this.lbl_Customer);
        this.Controls.Add(this.btn_Save);
        this.Controls.Add(this.dg_Details);
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(1120, 400);
        this.Name = ResourceStrings.Lookup(507327019);
        this.Text = ResourceStrings.Lookup(507327047);
        this.Load += new System.EventHandler(this._LOAD);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.FillForm);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KEYS);
        this.Resize += new System.EventHandler(this.FixLocations);
        ((System.ComponentModel.ISupportInitialize)(this.dg_Details)).EndInit();
        this.pnl_Totals.ResumeLayout(false);
        this.pnl_Totals.PerformLayout();
        this.pnl_Entry.ResumeLayout(false);
        this.pnl_Entry.PerformLayout();
        this.pnl_Code.ResumeLayout(false);
        this.pnl_Code.PerformLayout();
        this.pnl_Line.ResumeLayout(false);
        this.pnl_Line.PerformLayout();
        this.pnl_Product.ResumeLayout(false);
        this.pnl_Product.PerformLayout();
        this.pnl_Search.ResumeLayout(false);
        this.pnl_Search.PerformLayout();
        this.pnl_Category.ResumeLayout(false);
        this.pnl_Category.PerformLayout();
        this.pnl_Shortcuts.ResumeLayout(false);
        this.pnl_Shortcuts.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion

    #region From Designer; Do not change manually!

    /// <summary>
    /// Designer-created controls; the hidden *Id combos (cbo_UnitId, cbo_StoreId, cbo_GroupId,
    /// cbo_CategoryId, cbo_RepresentativeId, cbo_CashBoxId) hold record ids that match their
    /// visible name combos by index.
    /// </summary>
    private ComboBox cbo_Product;
    private Label lbl_Unit;
    private TextBox txt_Quantity;
    private Label lbl_Quantity;
    private ComboBox cbo_Unit;
    private ComboBox cbo_UnitId;
    /// <summary>
    /// Read-only grid with full-row selection. Code reaches its cells through the column Name
    /// values set in App_InitializeComponent, not through the column fields below.
    /// </summary>
    private DataGridView dg_Details;
    private Button btn_Add;
    private ComboBox cbo_Customer;
    private Button btn_Save;
    private TextBox txt_Price;
    private Label lbl_Price;
    private TextBox txt_LineTotal;
    private Label lbl_LineTotal;
    private Label lbl_Discount;
    private TextBox txt_Discount;
    private Label lbl_DiscountPercent;
    private Label lbl_Total;
    private TextBox txt_Total;
    private ComboBox cbo_Store;
    private ComboBox cbo_StoreId;
    private Label lbl_Store;
    private Label lbl_Net;
    private TextBox txt_Net;
    private Label lbl_InvoiceDiscount;
    private TextBox txt_InvoiceDiscount;
    private Button btn_Distribute;
    private TextBox txt_Search;
    private TextBox txt_CustomerSearch;
    private TextBox txt_InvoiceDiscountPercent;
    private Label lbl_Customer;
    private Label lbl_Product;
    private Label lbl_InvoiceDiscountPercent;
    private DateTimePicker dtp_Date;
    private Label lbl_Date;
    private Label lbl_DistributeHint;
    private Label lbl_CountCaption;
    private Label lbl_Count;
    private Label lbl_Notes;
    private TextBox txt_Notes;
    private Label lbl_Number;
    private TextBox txt_Number;
    private Panel pnl_Totals;
    private Panel pnl_Entry;
    private Label lbl_Title;
    private TextBox txt_Barcode;
    private Label lbl_Barcode;
    private Label lbl_Group;
    private ComboBox cbo_CategoryId;
    private ComboBox cbo_Category;
    private ComboBox cbo_GroupId;
    private Label lbl_Category;
    private ComboBox cbo_Group;
    private Label lbl_Search;
    private Panel pnl_Search;
    private Panel pnl_Category;
    private Label lbl_Key1;
    private Label lbl_Hint1;
    private Label lbl_Hint2;
    private Label lbl_Key2;
    private Label lbl_Hint3;
    private Label lbl_Key3;
    private Label lbl_Hint4;
    private Label lbl_Key4;
    private Label lbl_DetailsHint;
    private Label lbl_DetailsKey;
    private Label lbl_Hint5;
    private Label lbl_Key5;
    private Panel pnl_Shortcuts;
    private Label lbl_Hint6;
    private Label lbl_Key6;
    private Label lbl_Additions;
    private TextBox txt_Additions;
    private Label lbl_Invoice;
    private TextBox txt_Invoice;
    private Panel pnl_Product;
    private Label lbl_BarcodeHint;
    private Label lbl_BarcodeKey;
    private Panel pnl_Line;
    private Label lbl_Batch;
    private Label lbl_AdditionsPercent;
    private TextBox txt_AdditionsPercent;
    private Label lbl_InvoiceHint;
    private Label lbl_CashModeHint;
    private Label lbl_CashModeKey;
    private Button btn_InvoiceMenu;
    private TextBox txt_Batch;
    private Label lbl_CustomerSearch;
    private Label lbl_Representative;
    private ComboBox cbo_RepresentativeId;
    private ComboBox cbo_Representative;
    private Button btn_PickFromInvoice;
    private Label lbl_PriceMode;
    private Label lbl_PriceModeHint;
    private Label lbl_PriceModeKey;
    private Panel pnl_Code;
    private Label lbl_Code;
    private Label lbl_Hint7;
    private Label lbl_Key7;
    private ComboBox cbo_CashBoxId;
    private ComboBox cbo_CashBox;
    /// <summary>
    /// Grid columns in display order. col_Edit and col_Delete are the button columns handled in
    /// dg_Details_CellClick; the hidden ones (product, unit, store id, batch flag, added flag,
    /// cost, linked id) carry values for saving.
    /// </summary>
    private DataGridViewTextBoxColumn col_ProductId;
    private DataGridViewTextBoxColumn col_UnitId;
    private DataGridViewTextBoxColumn col_ProductName;
    private DataGridViewTextBoxColumn col_Quantity;
    private DataGridViewTextBoxColumn col_UnitName;
    private DataGridViewTextBoxColumn col_Price;
    private DataGridViewTextBoxColumn col_Discount;
    private DataGridViewTextBoxColumn col_Total;
    private DataGridViewTextBoxColumn col_StoreName;
    private DataGridViewTextBoxColumn col_NetPrice;
    private DataGridViewTextBoxColumn col_StoreId;
    private DataGridViewCheckBoxColumn col_HasBatch;
    private DataGridViewTextBoxColumn col_Batch;
    private DataGridViewCheckBoxColumn col_IsAdded;
    private DataGridViewTextBoxColumn col_Cost;
    private DataGridViewTextBoxColumn col_LinkedId;
    private DataGridViewButtonColumn col_Edit;
    private DataGridViewButtonColumn col_Delete;
    #endregion
}
