using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

public sealed class OrderEntryForm3 : System.Windows.Forms.Form
{
    /// <summary>
    /// The scanner port is taken from RuntimeFlags.SerialPort in OpenScanner and is shared with the
    /// rest of the program; it stays null when OpenScanner is never called, which Dispose checks
    /// for.
    /// </summary>
    private System.IO.Ports.SerialPort serialPort;
    #region  Designer Variables 
    private System.Windows.Forms.DataGridView itemsGrid;
    private System.Windows.Forms.ComboBox customerCombo;
    private System.Windows.Forms.Button closeOrderButton;
    private System.Windows.Forms.ComboBox priceListNameCombo;
    private System.Windows.Forms.ComboBox priceListIdCombo;
    private System.Windows.Forms.Label priceListLabel;
    private System.Windows.Forms.TextBox customerSearchBox;
    private System.Windows.Forms.Label customerLabel;
    private System.Windows.Forms.DateTimePicker orderDatePicker;
    private System.Windows.Forms.Label orderDateLabel;
    private System.Windows.Forms.Label itemCountCaptionLabel;
    private System.Windows.Forms.Label itemCountLabel;
    private System.Windows.Forms.Label notesLabel;
    private System.Windows.Forms.TextBox notesBox;
    private System.Windows.Forms.Label orderNumberLabel;
    private System.Windows.Forms.TextBox orderNumberBox;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label orderCaptionLabel;
    private System.Windows.Forms.Label spareLabel1;
    private System.Windows.Forms.Label spareLabel2;
    private System.Windows.Forms.Label spareLabel3;
    private System.Windows.Forms.Label spareLabel4;
    private System.Windows.Forms.Label spareLabel5;
    private System.Windows.Forms.Label spareLabel6;
    private System.Windows.Forms.Label spareLabel7;
    private System.Windows.Forms.Label spareLabel8;
    private System.Windows.Forms.Label spareLabel9;
    private System.Windows.Forms.Label spareLabel10;
    private System.Windows.Forms.Label spareLabel11;
    private System.Windows.Forms.Label spareLabel12;
    private System.Windows.Forms.Label spareLabel13;
    private System.Windows.Forms.Label priceModeLabel;
    private System.Windows.Forms.DataGridViewTextBoxColumn productIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn unitIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn unitColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn priceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn discountColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn priceListColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn priceListIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn netPriceColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn variationColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn variationIdColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn hasVariationColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn visibleColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn minPriceColumn;
    private System.Windows.Forms.DataGridViewButtonColumn editColumn;
    private System.Windows.Forms.DataGridViewButtonColumn deleteColumn;
    private System.Windows.Forms.Label paymentLabel;
    private System.Windows.Forms.ComboBox paymentIdCombo;
    private System.Windows.Forms.ComboBox paymentNameCombo;
    private System.Windows.Forms.Label profitLabel;
    private System.Windows.Forms.ComboBox printLayoutCombo;
    private System.Windows.Forms.Panel entryPanel;
    private System.Windows.Forms.ComboBox variationIdCombo;
    private System.Windows.Forms.Panel itemPanel;
    private System.Windows.Forms.TextBox discountBox;
    private System.Windows.Forms.TextBox lineTotalBox;
    private System.Windows.Forms.TextBox netPriceBox;
    private System.Windows.Forms.TextBox priceBox;
    private System.Windows.Forms.Label percentLabel;
    private System.Windows.Forms.Panel productPanel;
    private System.Windows.Forms.Label productLabel;
    private System.Windows.Forms.Label quantityLabel;
    private System.Windows.Forms.TextBox quantityBox;
    private System.Windows.Forms.ComboBox productCombo;
    private System.Windows.Forms.Label totalLabel;
    private System.Windows.Forms.ComboBox unitIdCombo;
    private System.Windows.Forms.ComboBox unitCombo;
    private System.Windows.Forms.Label unitLabel;
    private System.Windows.Forms.Label priceLabel;
    private System.Windows.Forms.Label netPriceLabel;
    private System.Windows.Forms.ComboBox variationCombo;
    private System.Windows.Forms.Label variationLabel;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.Panel sparePanel1;
    private System.Windows.Forms.ComboBox spareCombo1;
    private System.Windows.Forms.Panel sparePanel2;
    private System.Windows.Forms.TextBox spareBox1;
    private System.Windows.Forms.TextBox spareBox2;
    private System.Windows.Forms.TextBox spareBox3;
    private System.Windows.Forms.TextBox spareBox4;
    private System.Windows.Forms.Panel sparePanel3;
    private System.Windows.Forms.TextBox spareBox5;
    private System.Windows.Forms.ComboBox spareCombo2;
    private System.Windows.Forms.ComboBox spareCombo3;
    private System.Windows.Forms.ComboBox spareCombo4;
    private System.Windows.Forms.ComboBox spareCombo5;
    private System.Windows.Forms.Button spareButton;
    private System.Windows.Forms.Panel searchPanel;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.TextBox codeBox;
    private System.Windows.Forms.TextBox productSearchBox;
    private System.Windows.Forms.Panel groupPanel;
    private System.Windows.Forms.Label groupLabel;
    private System.Windows.Forms.ComboBox groupIdCombo;
    private System.Windows.Forms.ComboBox categoryIdCombo;
    private System.Windows.Forms.ComboBox groupCombo;
    private System.Windows.Forms.ComboBox categoryCombo;
    private System.Windows.Forms.Label categoryLabel;
    private System.Windows.Forms.TextBox spareBox6;
    private System.Windows.Forms.Panel totalsPanel;
    private System.Windows.Forms.TextBox orderChargeBox;
    private System.Windows.Forms.Button spreadDiscountButton;
    private System.Windows.Forms.Label discountCaptionLabel;
    private System.Windows.Forms.TextBox orderDiscountBox;
    private System.Windows.Forms.Label finalTotalLabel;
    private System.Windows.Forms.TextBox finalTotalBox;
    private System.Windows.Forms.Label subtotalLabel;
    private System.Windows.Forms.TextBox subtotalBox;
    private System.Windows.Forms.Panel shortcutsPanel;
    private System.Windows.Forms.Label shortcutLabel1;
    private System.Windows.Forms.Label shortcutLabel2;
    private System.Windows.Forms.Label shortcutLabel3;
    private System.Windows.Forms.Label shortcutLabel4;
    private System.Windows.Forms.Label shortcutLabel5;
    private System.Windows.Forms.Label shortcutLabel6;
    private System.Windows.Forms.Label shortcutLabel7;
    private System.Windows.Forms.Label shortcutLabel8;
    private System.Windows.Forms.Label shortcutLabel9;
    private System.Windows.Forms.Label shortcutLabel10;
    private System.Windows.Forms.Label shortcutLabel11;
    private System.Windows.Forms.Label shortcutLabel12;
    private System.Windows.Forms.Label shortcutLabel13;
    private System.Windows.Forms.Label shortcutLabel14;
    private System.Windows.Forms.Label shortcutLabel15;
    private System.Windows.Forms.Label shortcutLabel16;
    private System.Windows.Forms.Label shortcutLabel17;
    private System.Windows.Forms.Label shortcutLabel18;
    private System.Windows.Forms.Label chargeLabel;
    private System.Windows.Forms.Label searchLabel;
    private System.Windows.Forms.Button newCustomerButton;
    private System.Windows.Forms.Label productsTotalLabel;
    private System.Windows.Forms.Label originalPriceCaptionLabel;
    private System.Windows.Forms.Label originalPriceLabel;
    private System.Windows.Forms.Label originalUnitLabel;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Panel originalPricePanel;
    private System.Windows.Forms.Label shortcutLabel19;
    private System.Windows.Forms.Label shortcutLabel20;
    private System.Windows.Forms.Panel costPanel;
    private System.Windows.Forms.Label listPriceCaptionLabel;
    private System.Windows.Forms.Label listPriceLabel;
    private System.Windows.Forms.Label costCaptionLabel;
    private System.Windows.Forms.Label costLabel;
    private System.Windows.Forms.Label costUnitLabel;
    private System.Windows.Forms.Panel productCodePanel;
    private System.Windows.Forms.Label productCodeLabel;
    private System.Windows.Forms.Label shortcutLabel21;
    private System.Windows.Forms.Label shortcutLabel22;
    private System.Windows.Forms.CheckBox autoAddCheckBox;
    private System.Windows.Forms.CheckBox customerPriceCheckBox;
    private System.Windows.Forms.Label customerPriceCaptionLabel;
    private System.Windows.Forms.Panel customerPricePanel;
    private System.Windows.Forms.Label lastPriceCaptionLabel;
    private System.Windows.Forms.Label lastPercentLabel;
    private System.Windows.Forms.CheckBox finalPriceCheckBox;
    private System.Windows.Forms.Label lastRetailPriceLabel;
    private System.Windows.Forms.Label lastQuantityLabel;
    private System.Windows.Forms.Label lastWholesaleLabel;
    private System.Windows.Forms.Label lastPriceLabel;
    private System.Windows.Forms.Label lastUnitLabel;
    private System.Windows.Forms.Label statusCaptionLabel;
    private System.Windows.Forms.TextBox recordNameBox;
    private System.Windows.Forms.TextBox recordNumberBox;
    private System.Windows.Forms.Label recordNameLabel;
    private System.Windows.Forms.Label statusLabel;
    #endregion

    #region  General Variables 
    /// <summary>
    /// When true, SaveOrder leaves the header's discount, charge and tax at their default values;
    /// LoadOrder sets it back to true for a saved order whose Tax is 0.
    /// </summary>
    private bool awaitingInvoice = false;
    /// <summary>
    /// 0 while the order is new; LoadOrder sets it from the saved header and ResetOrder returns it
    /// to 0.
    /// </summary>
    private int orderId = 0;
    private int recordId = 0;
    /// <summary>
    /// Set only by the constructor when an order id is passed; CheckStock uses it to choose between
    /// the new-order and edited-order stock checks.
    /// </summary>
    private bool isEditing = false;
    /// <summary>
    /// 0 is the product combo, 1 the name search box, 2 the group and category combos, 3 the code
    /// box; ClearEntry reads it to decide which control gets focus after a line is added.
    /// </summary>
    private int searchMode = 0;
    /// <summary>
    /// Product currently in the entry row, parsed from the product combo's SelectedValue; 0 means
    /// no product, and ClearEntry resets it.
    /// </summary>
    private int productId = 0;
    /// <summary>
    /// Units of the selected product, in the same order as the items of unitCombo and unitIdCombo,
    /// so ApplyPriceMode can index it with unitIdCombo.SelectedIndex.
    /// </summary>
    private EntryDetail[] unitEntries = new EntryDetail[0];
    /// <summary>
    /// The customer's last price tier for the selected product; an empty LineItem when no customer
    /// is set or the customer-price box is unchecked.
    /// </summary>
    private LineItem customerPrice = new LineItem();
    /// <summary>
    /// Which field of the unit entry ApplyPriceMode writes into the price box, in the range 0 to 6;
    /// NextPriceMode advances it.
    /// </summary>
    private int priceMode = 0;
    /// <summary>
    /// Price tiers for the selected product, loaded only when setting Option25 is on, and filtered
    /// by price list in ShowOriginalPrice.
    /// </summary>
    private LineItem[] originalPrices = new LineItem[0];
    /// <summary>
    /// Price tiers with a positive value for the selected product; FillVariations filters them by
    /// the selected price list into the two variation combos.
    /// </summary>
    private LineItem[] variations = new LineItem[0];
    private double profit = 0;
    /// <summary>
    /// Lowest net price accepted by CheckMinimumPrice; set from the unit entry's Tax field in
    /// ApplyPriceMode and set to 0 when a customer's final price is applied.
    /// </summary>
    private double minimumPrice = 0;
    /// <summary>
    /// True after the product combo has been rebound to a data set holding one product; AddItem
    /// then rebinds the full list with SearchProducts and clears the flag.
    /// </summary>
    private bool productListFiltered = false;
    private int customerId = 0;
    /// <summary>
    /// Marks that the quantity was, or should be, solved from the line total;
    /// CalculateFromLineTotal then keeps solving for quantity instead of price or discount.
    /// </summary>
    private bool quantityFromTotal = false;
    /// <summary>
    /// Set whenever the order discount or charge box changes; SaveOrder then calls SpreadDiscount
    /// before saving.
    /// </summary>
    private bool totalsChanged = false;
    /// <summary>
    /// Collects scanner text across DataReceived events until a carriage return arrives; touched
    /// only inside the delegate queued with BeginInvoke.
    /// </summary>
    private string serialBuffer = string.Empty;
    private System.ComponentModel.IContainer components = null;
    #endregion

    /// <summary>
    /// The order of the calls matters: LoadLists must run before ApplyPermissions, which may select
    /// index 0 of the price-list id combo, and ApplySettings enables the order discount box before
    /// LoadRecordInfo and LoadOrder may disable it again.
    /// </summary>
    public OrderEntryForm3(int recordId, params int[] orderIds)
    {
        InitializeComponent();
        LoadLists();
        ApplyPermissions();
        ApplySettings();
        this.recordId = recordId;
        LoadRecordInfo(recordId);
        // Only the first id in orderIds is used; any further ids are ignored.
        if (orderIds.Length != 0)
        {
            orderId = orderIds[0];
            isEditing = true;
            LoadOrder();

            this.Text = this.Text + " - הזמנה מספר " + orderId.ToString();
        }

        // Name becomes the old Name followed by recordId, a fixed text and orderId, which is 0 for
        // a new order.
        Name = Name + recordId + " - hazmana - " + orderId.ToString();
    }
    /// <summary>
    /// Shows the record's customer, number and name, and takes the awaiting-invoice state from
    /// IsTaxable; a later LoadOrder call can replace the customer and the state.
    /// </summary>
    private void LoadRecordInfo(int id)
    {
        RecordDataGateway gateway = new RecordDataGateway();
        RecordEntry record = gateway.LoadRecord(id);
        TotalsCalculator totals = new TotalsCalculator();
        customerCombo.Text = totals.GetName(record.CustomerId);
        customerId = record.CustomerId;
        recordNumberBox.Text = record.Number.ToString();
        recordNameBox.Text = record.Name;
        // While awaiting an invoice, the order discount and charge boxes are disabled, and
        // SaveOrder does not store them.
        awaitingInvoice = record.IsTaxable;
        if (record.IsTaxable)
        {
            statusLabel.Text = "בהמתנה לחשבונית";
            orderDiscountBox.Enabled = false;
            orderChargeBox.Enabled = false;
        }
        else
            statusLabel.Text = "סופי";
    }
    /// <summary>
    /// Hides or shifts controls according to RuntimeFlags; each hidden control has its layout gap
    /// closed by moving or widening its neighbours by the same number of pixels.
    /// </summary>
    private void ApplyPermissions()
    {
        if (!RuntimeFlags.UseLocalSource)
        {
            paymentNameCombo.Visible = false;
            paymentLabel.Visible = false;
        }

        if (RuntimeFlags.IsBasicLevel())
        {
            priceListNameCombo.Visible = false;
            priceListLabel.Visible = false;
            itemsGrid.Columns["coldat1"].Visible = false;
            // Needs at least one price list loaded by LoadLists; the index change fires
            // OnPriceListIdChanged, which selects the matching name and refreshes the variations.
            priceListIdCombo.SelectedIndex = 0;
        }
        if (RuntimeFlags.IsNotLocked())
        {
            unitLabel.Visible = false;
            unitCombo.Visible = false;
            itemsGrid.Columns["colco1"].Visible = false;
            // The unit combo is hidden here, so the product panel moves 125 pixels left and grows
            // by 125 while the product combo widens by 125 and its label moves right by 125,
            // filling the freed space.
            productPanel.Left = productPanel.Left - 125;
            productCombo.Width = productCombo.Width + 125;
            productLabel.Left = productLabel.Left + 125;
            productPanel.Width = productPanel.Width + 125;
            lastQuantityLabel.Left = lastQuantityLabel.Left - 125;
            lastUnitLabel.Visible = false;
        }

        if (RuntimeFlags.IsNotRestricted())
        {
            codeBox.Visible = false;
            codeLabel.Visible = false;
            shortcutLabel2.Visible = false;
            shortcutLabel1.Visible = false;
        }
        else
        {
            // The scanner is opened only when the code entry stays visible, that is when
            // IsNotRestricted is false.
            OpenScanner();
        }
        if (RuntimeFlags.IsOffline())
        {
            variationCombo.Visible = false;
            variationCombo.Enabled = false;
            variationLabel.Visible = false;
            // With the variation combo hidden, the entry panel loses 155 pixels and the item panel
            // moves 155 pixels left to close the gap.
            entryPanel.Width = entryPanel.Width - 155;
            itemPanel.Left = itemPanel.Left - 155;
            itemsGrid.Columns["colpari"].Visible = false;
        }
        else
        {
            // The variation column header and label take their caption from RuntimeFlags.hit.
            itemsGrid.Columns["colpari"].HeaderText = RuntimeFlags.hit;
            variationLabel.Text = RuntimeFlags.hit;
        }
        // When the price-mode menu is allowed, the method ends here; otherwise the mode label and
        // its two shortcut labels are hidden, and NextPriceMode keeps the mode at 0.
        if (RuntimeFlags.CanShowMenu())
        {
            return;
        }
        shortcutLabel17.Visible = false;
        shortcutLabel18.Visible = false;
        priceModeLabel.Visible = false;
    }
    /// <summary>
    /// Turns settings into visibility and enabled states for the price boxes, then chooses the
    /// starting price mode.
    /// </summary>
    private void ApplySettings()
    {
        originalPricePanel.Visible = AppState.Settings.Option25;
        productCodePanel.Visible = AppState.Settings.Option34;
        // The cost panel is shown only when Option33 is on and either GetMode returns 1 or the
        // named setting is enabled; otherwise it keeps its designer state, hidden.
        if (AppState.Settings.Option33 && ItemGateway.GetMode() == 1 || AppState.Settings.Option33 && ItemGateway.IsSettingEnabled("תעוצר מחירון בהזמנה"))
            costPanel.Visible = true;

        priceBox.Enabled = AppState.Settings.Option15;
        discountBox.Enabled = AppState.Settings.Option16;
        netPriceBox.Enabled = AppState.Settings.Option16;
        lineTotalBox.Enabled = AppState.Settings.Option19;
        // The order discount box is enabled only when the maximum discount percent Rate1 is above
        // 0, the same limit IsDiscountAllowed checks on save.
        orderDiscountBox.Enabled = AppState.Settings.Rate1 > 0;
        // Starts one below setting Count1, so that NextPriceMode lands on Count1 or the next allowed
        // mode after it. For example, Count1 2 starts at 1 and advances to 2.
        priceMode = AppState.Settings.Count1 - 1;
        NextPriceMode();
    }
    /// <summary>
    /// Maximises the form, clears the product selection and selects the starting search mode from
    /// Settings.Level; a Level other than 0 to 3 leaves the mode unselected.
    /// </summary>
    private void OnFormLoad(object sender, System.EventArgs e)
    {
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        // Binding the product list in LoadLists can leave its first row selected, so the selection
        // is cleared before the user starts.
        productCombo.SelectedIndex = -1;
        if (ItemGateway.GetMode() != 1)
            newCustomerButton.Enabled = ItemGateway.IsSettingEnabled("צפיה בלבד");
        if (AppState.Settings.Option32)
            MainForm6.RequestFullScreen(true);
        // Level 0 is product-combo mode, 1 name search, 2 group and category, 3 code entry.
        if (AppState.Settings.Level == 0)
        {
            SelectProductMode();
        }
        else if (AppState.Settings.Level == 1)
            SelectSearchMode();
        else if (AppState.Settings.Level == 2)
            SelectGroupMode();
        else if (AppState.Settings.Level == 3)
            SelectCodeMode();
        // Level2 may be outside the loaded layouts, which throws; the empty catch leaves the
        // selection unchanged in that case.
        try
        {
            printLayoutCombo.SelectedIndex = AppState.Settings.Level2;
        }
        catch { }
    }
    /// <summary>
    /// Fills every lookup once per form: products and customers by data binding, and price lists,
    /// payments and groups as pairs of combos whose name and id items are added in the same order,
    /// so the pairs' SelectedIndexChanged handlers can copy indexes across.
    /// </summary>
    private void LoadLists()
    {
        PriceCalculator calculator = new PriceCalculator();
        System.Data.DataSet products = calculator.LoadProductDataSetByName(string.Empty, new bool[0]);
        // The product combo is bound to the table's DefaultView here, while later rebinding code
        // uses the table itself.
        productCombo.DataSource = products.Tables[0].DefaultView;
        productCombo.DisplayMember = "DescriptionToTakeawayOrder";
        productCombo.ValueMember = "CodeParit";
        TotalsCalculator totals = new TotalsCalculator();
        System.Data.DataSet customers = totals.ExportAll();
        customerCombo.DataSource = customers.Tables[0];
        customerCombo.DisplayMember = "SahirDescription";
        customerCombo.ValueMember = "CodeSahir";
        customerCombo.SelectedIndex = -1;

        AccountLookup accounts = new AccountLookup();
        // Each price list adds its name and id at the same position, so index i in one combo
        // matches index i in the other.
        foreach (CatalogItem account in accounts.GetAll())
        {
            priceListNameCombo.Items.Add(account.AccountName);
            priceListIdCombo.Items.Add(account.AccountId);
        }
        // Setting Text on a combo selects the item whose text matches exactly, if any, which here
        // selects the current group's price list and fires OnPriceListIdChanged.
        priceListIdCombo.Text = EntryRepository.GetCurrentGroupId().ToString();

        LookupProvider payments = new LookupProvider();
        LookupItem[] paymentItems = payments.GetPages();
        foreach (LookupItem payment in paymentItems)
        {
            paymentNameCombo.Items.Add(payment.Name);
            paymentIdCombo.Items.Add(payment.Id);
        }

        GroupRepository groupRepository = new GroupRepository();
        GroupInfo[] groups = groupRepository.GetGroups(new bool[0]);
        groupCombo.Items.Clear();
        groupIdCombo.Items.Clear();
        foreach (GroupInfo group in groups)
        {
            groupCombo.Items.Add(group.Name);
            groupIdCombo.Items.Add(group.Id);
        }

        foreach (string label in RuntimeFlags.Labels)
        {
            printLayoutCombo.Items.Add(label);
        }
        SaleRepository sales = new SaleRepository();
        // The next order number is shown at once; LoadOrder replaces it with the saved order's id.
        orderNumberBox.Text = sales.NextNumber().ToString();
    }
    /// <summary>
    /// Rebuilds the grid and the totals area from a saved order, using the same mapping of LineItem
    /// fields to columns that GetLines uses to write them back.
    /// </summary>
    private void LoadOrder()
    {
        SaleRepository sales = new SaleRepository();
        SaleHeader header;
        LineItem[] lines = sales.LoadSale(orderId, out header);
        TotalsCalculator totals;

        foreach (LineItem line in lines)
        {
            // The new row's index is the row count before Add, because the grid does not allow
            // user-added rows.
            int k = itemsGrid.Rows.Count;
            itemsGrid.Rows.Add();
            itemsGrid.Rows[k].Cells["coldata7"].Value = line.ProductId.ToString();
            itemsGrid.Rows[k].Cells["coldata9"].Value = line.UnitId.ToString();
            itemsGrid.Rows[k].Cells["codatas1"].Value = line.Barcode.ToString();
            itemsGrid.Rows[k].Cells["colco1"].Value = line.Sku.ToString();
            itemsGrid.Rows[k].Cells["coldata3"].Value = line.Cost.ToString();
            itemsGrid.Rows[k].Cells["coldata4"].Value = line.Price.ToString();
            itemsGrid.Rows[k].Cells["codato1"].Value = line.WholesalePrice.ToString();
            // The line total is price times the share left after the discount percent, times
            // quantity; for example 10 with 20 percent off and quantity 3 gives 10 × 0.8 × 3 = 24.
            itemsGrid.Rows[k].Cells["codatacs"].Value = (Math.Round(line.Price * (1 - line.WholesalePrice / 100) * line.Cost, 2)).ToString();
            itemsGrid.Rows[k].Cells["coldat1"].Value = line.Brand.ToString();
            itemsGrid.Rows[k].Cells["colco4"].Value = line.SupplierId.ToString();
            itemsGrid.Rows[k].Cells["colco2"].Value = line.RetailPrice.ToString();
            itemsGrid.Rows[k].Cells["collabet"].Value = line.Weight.ToString();
            itemsGrid.Rows[k].Cells["collabel"].Value = line.IsActive;
            // A variation name is stored only for lines flagged as having a variation, matching
            // what GetLines reads back.
            if (line.IsActive)
                itemsGrid.Rows[k].Cells["colpari"].Value = line.Name.ToString();
            itemsGrid.Rows[k].Cells["colvaria"].Value = line.TaxId.ToString();
            itemsGrid.Rows[k].Cells["collabo"].Value = line.IsService;
        }
        RefreshTotals();
        orderDatePicker.Value = header.Date;
        // SaveOrder stores Tax as 0 when the order awaits an invoice, so Tax 0 is read back as
        // that state.
        if (header.Tax == 0)
        {
            awaitingInvoice = true;
            statusLabel.Text = "בהמתנה לחשבונית";
            orderDiscountBox.Enabled = false;
            orderChargeBox.Enabled = false;
        }
        else
        {
            awaitingInvoice = false;
            statusLabel.Text = "סופי";
            orderDiscountBox.Enabled = true;
            orderChargeBox.Enabled = true;
        }
        // SaveOrder stores the final total in Tax, the order discount in Amount and the charge in
        // Discount, with final = subtotal − discount + charge; the subtotal is therefore Tax +
        // Amount − Discount, for example 95 + 10 − 5 = 100.
        subtotalBox.Text = (header.Tax + header.Amount - header.Discount).ToString();
        // Writing these boxes fires their change handlers, which recompute the final total and set
        // totalsChanged, so a loaded order has its discount spread again when it is saved.
        orderDiscountBox.Text = header.Amount.ToString();
        orderChargeBox.Text = header.Discount.ToString();
        notesBox.Text = header.Note.ToString();
        // Selecting the payment id by text fires OnPaymentIdChanged, which selects the matching
        // payment name.
        paymentIdCombo.Text = header.Count.ToString();
        totals = new TotalsCalculator();
        customerCombo.Text = totals.GetName(header.CustomerId);
        orderNumberBox.Text = header.Id.ToString();
        orderId = header.Id;
    }
    /// <summary>
    /// Reacts to a new product selection by loading the customer's last price, the product's units
    /// and variations and its original price, then resets the quantity when the user picked the
    /// product directly.
    /// </summary>
    private void OnProductChanged(object sender, System.EventArgs e)
    {
        try
        {
            // When SelectedValue is null, ToString throws before TryParse runs and productId keeps
            // its old value; when parsing fails, TryParse sets productId to 0.
            int.TryParse(productCombo.SelectedValue.ToString(), out productId);
        }
        catch { }

        // Nothing is loaded unless a product id was parsed and an item is selected, since
        // rebinding the combo can fire this handler with no selection.
        if (!productId.Equals(0) && !productCombo.SelectedIndex.Equals(-1))
        {
            PriceCalculator calculator = new PriceCalculator();
            int selectedId = productId;

            // The last price tier is loaded only when a customer is set and the customer-price box
            // is checked; otherwise an empty LineItem clears the labels.
            if (!customerId.Equals(0) && customerPriceCheckBox.Checked)
            {
                customerPrice = calculator.LoadPriceTier(customerId, productId);
            }
            else
            {
                customerPrice = new LineItem();
            }
            lastQuantityLabel.Text = customerPrice.Cost.ToString();
            // A tier with unit id 0 shows a fixed text in place of a unit name.
            if (!customerPrice.UnitId.Equals(0))
            {
                RecordRepository records = new RecordRepository();
                lastUnitLabel.Text = records.GetRecord(customerPrice.UnitId).Name;
            }
            else
                lastUnitLabel.Text = "ללא שינוי";
            lastPriceLabel.Text = customerPrice.Price.ToString();
            lastWholesaleLabel.Text = customerPrice.WholesalePrice.ToString();
            lastRetailPriceLabel.Text = customerPrice.RetailPrice.ToString();

            // The product is read with the id captured above, and its units replace unitEntries in
            // the same order as the combo items added next.
            ItemInfo item = calculator.LoadProduct(selectedId);
            productCodeLabel.Text = item.Code;
            unitCombo.Items.Clear();
            unitIdCombo.Items.Clear();
            priceBox.ResetText();
            discountBox.ResetText();
            netPriceBox.ResetText();
            // The price, discount and net boxes are cleared before the unit is selected, so the
            // unit handler writes its price into empty boxes.
            unitEntries = item.Items;
            foreach (EntryDetail entry in unitEntries)
            {
                unitCombo.Items.Add(entry.Name);
                unitIdCombo.Items.Add(entry.ItemId);
            }

            // With no unit count or a single unit, the unit combo is locked and the first unit is
            // selected, which fires OnUnitIdChanged and fills the price.
            if (item.Count == 0 || unitCombo.Items.Count == 1)
            {
                unitCombo.Enabled = false;
                if (unitIdCombo.Items.Count > 0)
                    unitIdCombo.SelectedIndex = 0;
            }
            else
            {
                // With several units, the product's Sequence value selects the default unit id by
                // text.
                unitCombo.Enabled = true;
                unitIdCombo.Text = item.Sequence.ToString();
            }

            // The variation combo is enabled only for products whose IsPrinted flag is set, and
            // only then are the variations loaded and filled.
            variationCombo.Enabled = item.IsPrinted;
            variationIdCombo.Items.Clear();
            variationCombo.Items.Clear();

            if (variationCombo.Enabled)
            {
                variations = calculator.LoadPositivePriceTiers(item.Id);
                FillVariations();
            }
            else
            {
                variations = new LineItem[0];
            }
            // Original prices are loaded only under Option25, which is the same setting
            // ShowOriginalPrice checks before using them.
            if (AppState.Settings.Option25)
            {
                originalPrices = calculator.LoadNonZeroPriceTiers(item.Id);
            }

            ShowOriginalPrice();
            // A new product starts with the quantity entered directly, not solved from the total.
            quantityFromTotal = false;
            // Quantity is reset to 0 only when the user picked the product in the combo itself,
            // and only when setting Option14 is on.
            if (productCombo.Focused)
            {
                if (AppState.Settings.Option14)
                {
                    quantityBox.Text = "0";
                    CalculateLineTotal();
                }
            }
        }

        // An empty product list clears the whole entry row and re-enables the unit combo.
        if (productCombo.Items.Count.Equals(0))
        {
            productCombo.ResetText();
            lineTotalBox.ResetText();
            netPriceBox.ResetText();
            priceBox.ResetText();
            discountBox.ResetText();
            unitCombo.Items.Clear();
            unitIdCombo.Items.Clear();
            unitCombo.Enabled = true;
            productCodeLabel.ResetText();
        }
    }
    /// <summary>
    /// Shows the selected price list's original price, per selected unit when one is chosen; when
    /// several tiers match the price list, the last one wins.
    /// </summary>
    private void ShowOriginalPrice()
    {
        if (AppState.Settings.Option25)
        {
            if (!priceListIdCombo.SelectedIndex.Equals(-1))
            {
                originalPriceLabel.ResetText();
                originalUnitLabel.ResetText();
                // Tiers are matched by comparing SupplierId, as text, with the price-list id text.
                foreach (LineItem price in originalPrices)
                {
                    if (price.SupplierId.ToString() == priceListIdCombo.Text.ToString())
                    {
                        if (!unitIdCombo.SelectedIndex.Equals(-1))
                        {
                            RecordRepository records = new RecordRepository();
                            // The tier's Cost is divided by the selected unit's amount from
                            // RecordRepository; for example 12 with an amount of 6 shows 2.
                            originalPriceLabel.Text = Math.Round(price.Cost / records.GetAmount(int.Parse(unitIdCombo.Text)), 2).ToString();
                            originalUnitLabel.Text = unitCombo.Text;
                        }
                        else
                        {
                            originalPriceLabel.Text = Math.Round(price.Cost, 2).ToString();
                            originalUnitLabel.Text = string.Empty;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Refills the two variation combos with the tiers of the selected price list only; ids and
    /// names are added at the same position so the pair stays index-aligned.
    /// </summary>
    private void FillVariations()
    {
        if (variationCombo.Enabled)
        {
            if (!priceListIdCombo.SelectedIndex.Equals(-1))
            {
                variationIdCombo.Items.Clear();
                variationCombo.Items.Clear();

                // TaxId goes into the hidden id combo and Model into the visible name combo.
                foreach (LineItem variation in variations)
                {
                    if (variation.SupplierId.ToString() == priceListIdCombo.Text.ToString())
                    {
                        variationIdCombo.Items.Add(variation.TaxId.ToString());
                        variationCombo.Items.Add(variation.Model.ToString());
                    }
                }
            }
        }
    }
    /// <summary>
    /// With Option14 on, entering the quantity box selects its text so the next keystroke replaces
    /// it.
    /// </summary>
    private void SelectQuantityText()
    {
        if (AppState.Settings.Option14)
        {
            quantityBox.SelectAll();
        }
    }
    /// <summary>
    /// Keeps the unit id combo in step with the visible unit combo and, when the cost panel is
    /// shown, shows the cost and list price for that unit.
    /// </summary>
    private void OnUnitChanged(object sender, System.EventArgs e)
    {
        // Changing SelectedIndex fires OnUnitIdChanged, which applies the price; setting the same
        // index again fires nothing, so the two handlers do not loop.
        unitIdCombo.SelectedIndex = unitCombo.SelectedIndex;
        if (costPanel.Visible)
        {
            if (!unitIdCombo.SelectedIndex.Equals(-1))
            {
                int unitId = 0;
                int.TryParse(unitIdCombo.Text.ToString(), out unitId);
                PriceCalculator calculator = new PriceCalculator();
                ReportQueries reports = new ReportQueries();
                RecordRepository records = new RecordRepository();
                CurrencyRate rate = records.GetRecord(unitId);
                // Cost is the unit record's MonthlyRate times CalculateCostRatio for the product,
                // rounded to 3 places.
                costLabel.Text = Math.Round(rate.MonthlyRate * reports.CalculateCostRatio(productId), 3).ToString();
                costUnitLabel.Text = rate.Name;
                AccountLookup accounts = new AccountLookup();
                // List price is the same MonthlyRate times the product's rate value at the
                // selected price list's level; this parses the price-list id text and so needs a
                // price list selected.
                listPriceLabel.Text = Math.Round(rate.MonthlyRate * calculator.GetRateValue(productId, accounts.GetLevel(int.Parse(priceListIdCombo.Text))), 3).ToString();
            }
            else
            {
                costLabel.ResetText();
                costUnitLabel.ResetText();
                listPriceLabel.ResetText();
            }
        }
    }
    /// <summary>
    /// Applies the price for the newly selected unit: first the current price mode and the original
    /// price, then, when the final-price box is checked, the customer's last price in its place.
    /// </summary>
    private void OnUnitIdChanged(object sender, System.EventArgs e)
    {
        // Copies the index back to the visible unit combo; see OnUnitChanged for why this does not
        // loop.
        unitCombo.SelectedIndex = unitIdCombo.SelectedIndex;
        if (!unitIdCombo.SelectedIndex.Equals(-1))
        {
            ApplyPriceMode();
            ShowOriginalPrice();

            // The customer's last price is only applied when one was loaded, that is, when the
            // label is not a single space and the last quantity is not zero.
            if (finalPriceCheckBox.Checked && lastQuantityLabel.Text != " " && !customerPrice.Cost.Equals(0))
            {
                if (customerPrice.UnitId.ToString() == unitIdCombo.Text)
                {
                    priceBox.Text = lastRetailPriceLabel.Text;
                }
                else
                {
                    RecordRepository records = new RecordRepository();
                    // The customer's last price is converted between units by dividing by its
                    // unit's amount and multiplying by the selected unit's amount; for example 30
                    // for an amount of 12 becomes 15 for an amount of 6.
                    priceBox.Text = (Math.Round(double.Parse(lastRetailPriceLabel.Text) / records.GetAmount(customerPrice.UnitId) * records.GetAmount(int.Parse(unitIdCombo.Text.ToString())), 2)).ToString();
                }
                discountBox.Text = " ";
                CalculateLineTotal();
                minimumPrice = 0;
            }
        }
    }
    /// <summary>
    /// Writes the price for the selected unit and current priceMode, then recomputes the line total
    /// and sets minimumPrice; callers must make sure unitIdCombo has a selection, since its index
    /// is used on unitEntries.
    /// </summary>
    private void ApplyPriceMode()
    {
        // Modes 0 to 3 copy the unit entry's Price, Cost, Discount or Quantity field into the
        // price box with no discount.
        if (priceMode.Equals(0))
        {
            priceBox.Text = unitEntries[unitIdCombo.SelectedIndex].Price.ToString();
            discountBox.Text = " ";
        }
        else if (priceMode.Equals(1))
        {
            priceBox.Text = unitEntries[unitIdCombo.SelectedIndex].Cost.ToString();
            discountBox.Text = " ";
        }
        else if (priceMode.Equals(2))
        {
            priceBox.Text = unitEntries[unitIdCombo.SelectedIndex].Discount.ToString();
            discountBox.Text = " ";
        }
        else if (priceMode.Equals(3))
        {
            priceBox.Text = unitEntries[unitIdCombo.SelectedIndex].Quantity.ToString();
            discountBox.Text = " ";
        }
        else if (priceMode.Equals(4))
        {
            priceBox.Text = unitEntries[unitIdCombo.SelectedIndex].Quantity.ToString();
            discountBox.Text = (100 - unitEntries[unitIdCombo.SelectedIndex].Price / unitEntries[unitIdCombo.SelectedIndex].Quantity * 100).ToString();
        }
        else if (priceMode.Equals(5))
        {
            priceBox.Text = unitEntries[unitIdCombo.SelectedIndex].Quantity.ToString();
            discountBox.Text = (100 - unitEntries[unitIdCombo.SelectedIndex].Cost / unitEntries[unitIdCombo.SelectedIndex].Quantity * 100).ToString();
        }
        else if (priceMode.Equals(6))
        {
            priceBox.Text = unitEntries[unitIdCombo.SelectedIndex].Quantity.ToString();
            discountBox.Text = (100 - unitEntries[unitIdCombo.SelectedIndex].Discount / unitEntries[unitIdCombo.SelectedIndex].Quantity * 100).ToString();
        }

        // A single space does not parse, so modes 0 to 3 end with an empty discount box, as does
        // any discount of 0 or below; a positive one is rounded to 2 places.
        double discount = 0;
        double.TryParse(discountBox.Text.ToString(), out discount);

        if (discount > 0)
            discountBox.Text = Math.Round(discount, 2).ToString();
        else
            discountBox.ResetText();
        CalculateLineTotal();
        // The unit entry's Tax field becomes the minimum net price that CheckMinimumPrice
        // enforces.
        minimumPrice = unitEntries[unitIdCombo.SelectedIndex].Tax;
    }
    private void OnAddClick(object sender, System.EventArgs e)
    {
        AddItem();
    }
    /// <summary>
    /// Validates the entry row in a fixed order and stops at the first failure with a message and
    /// focus on the field at fault; when every check passes, it either adds a new grid row or
    /// merges into an identical one.
    /// </summary>
    private void AddItem()
    {
        // The checks run in this order: product, non-zero quantity, unit, non-zero price, price
        // list, a variation with a linked key, minimum price, base price, then the variation
        // question.
        if (productCombo.SelectedIndex.Equals(-1) || productCombo.Text.Equals(string.Empty))
        {
            MessageBox.Show("יש לבחור תרגום");
            productCombo.Focus();
        }
        else
        {
            double quantity = 0;
            double.TryParse(quantityBox.Text.ToString(), out quantity);
            // Unparseable quantity text becomes 0 and is rejected in the same way as a typed zero.
            if (quantity.Equals(0))
            {
                MessageBox.Show("יש להזין כמות");
                quantityBox.ResetText();
                quantityBox.Focus();
            }
            else
            {
                if (unitCombo.SelectedIndex.Equals(-1))
                {
                    MessageBox.Show("יש לבחור יחידת מידה");
                    unitCombo.Focus();
                }
                else
                {
                    double price = 0;
                    double.TryParse(priceBox.Text.ToString(), out price);
                    if (price.Equals(0))
                    {
                        MessageBox.Show("יש להזין מחיר מבלי מע\"מ");
                        priceBox.ResetText();
                        priceBox.Focus();
                    }
                    else
                    {
                        // The price list is needed both for the rate lookup below and for the
                        // grid's price-list columns.
                        if (priceListIdCombo.SelectedIndex.Equals(-1))
                        {
                            MessageBox.Show("יש יחירים!! בחר מחירון.\n יש להגדיר מחירון בברזל בקשת יחה''צ שמספורו הוא:\n ");
                            priceListNameCombo.Focus();
                        }
                        else
                        {
                            PriceCalculator calculator = new PriceCalculator();
                            // GetLinkedKey returning 0 for the product and variation text means
                            // the variation is not accepted.
                            if (variationCombo.Enabled && calculator.GetLinkedKey(productId, variationCombo.Text).Equals(0))
                            {
                                MessageBox.Show("יש לבחור " + RuntimeFlags.hit + " תקין");
                                variationCombo.Focus();
                            }
                            else
                            {
                                // CheckMinimumPrice shows its own message and returns false when
                                // the net price is below minimumPrice.
                                if (CheckMinimumPrice())
                                {
                                    double lineQuantity = 0;
                                    double.TryParse(quantityBox.Text.ToString(), out lineQuantity);
                                    double discount = 0;
                                    double.TryParse(discountBox.Text.ToString(), out discount);
                                    double linePrice = 0;
                                    double.TryParse(priceBox.Text.ToString(), out linePrice);
                                    double lineTotal = 0;
                                    double.TryParse(lineTotalBox.Text.ToString(), out lineTotal);

                                    PriceCalculator rates = new PriceCalculator();
                                    AccountLookup accounts = new AccountLookup();
                                    double basePrice = rates.GetRateValue(productId, accounts.GetLevel(int.Parse(priceListIdCombo.Text)));
                                    // The net price applies the discount percent to the price, for
                                    // example 12.5 with 20 percent off gives 10, and is compared
                                    // with the base price scaled to the unit.
                                    double netPrice = Math.Round(linePrice / 100 * (100 - discount), 2);
                                    // A refused or declined base-price check returns without
                                    // clearing the entry, so the user can correct the price.
                                    if (!ConfirmPriceAboveBase(basePrice, netPrice))
                                    {
                                        return;
                                    }
                                    // When variations are enabled and an entry other than the
                                    // first is selected, the user must confirm; No returns with
                                    // the entry left as it is.
                                    if (variationCombo.Enabled && !variationCombo.SelectedIndex.Equals(0))
                                    {
                                        System.Windows.Forms.DialogResult answer = MessageBox.Show("התוספת מחיר פרט הבסיס היא  0 ש\"ח \n האם לתת מיחור זה ?", "גוף ראשון ", MessageBoxButtons.YesNo);
                                        if (answer == DialogResult.No)
                                        {
                                            return;
                                        }
                                    }

                                    if (discountBox.Text == string.Empty)
                                    {
                                        discountBox.Text = " ";
                                    }

                                    // IsNewLine returns false and sets rowIndex when an identical
                                    // row exists, so the branches below are add-new and
                                    // merge-into-existing.
                                    int rowIndex = 0;
                                    if (IsNewLine(out rowIndex))
                                    {
                                        // The new row takes index k, the row count before Add; the
                                        // minimum-price cell gets the base price and the last flag
                                        // cell is set true.
                                        int k = itemsGrid.Rows.Count;
                                        itemsGrid.Rows.Add();
                                        itemsGrid.Rows[k].Cells["coldata7"].Value = productId.ToString();
                                        itemsGrid.Rows[k].Cells["coldata9"].Value = unitIdCombo.Text.ToString();
                                        itemsGrid.Rows[k].Cells["codatas1"].Value = productCombo.Text.ToString();
                                        itemsGrid.Rows[k].Cells["colco1"].Value = unitCombo.Text.ToString();
                                        itemsGrid.Rows[k].Cells["coldata3"].Value = lineQuantity.ToString(); // amount
                                        itemsGrid.Rows[k].Cells["coldata4"].Value = linePrice.ToString();
                                        itemsGrid.Rows[k].Cells["codato1"].Value = discount.ToString(); // discount
                                        itemsGrid.Rows[k].Cells["codatacs"].Value = lineTotal.ToString(); // total
                                        itemsGrid.Rows[k].Cells["coldat1"].Value = priceListNameCombo.Text.ToString();
                                        itemsGrid.Rows[k].Cells["colco4"].Value = priceListIdCombo.Text.ToString();
                                        itemsGrid.Rows[k].Cells["colco2"].Value = netPrice.ToString(); // price after discount
                                        if (variationCombo.Enabled)
                                        {
                                            itemsGrid.Rows[k].Cells["colpari"].Value = variationCombo.Text.ToString(); // variation description
                                            itemsGrid.Rows[k].Cells["colvaria"].Value = variationIdCombo.Text.ToString(); // variation id
                                        }
                                        else
                                        {
                                            itemsGrid.Rows[k].Cells["colvaria"].Value = " "; // variation id
                                            itemsGrid.Rows[k].Cells["colpari"].Value = string.Empty; // variation description
                                        }
                                        itemsGrid.Rows[k].Cells["collabel"].Value = variationCombo.Enabled;
                                        itemsGrid.Rows[k].Cells["collabet"].Value = basePrice; // min price
                                        itemsGrid.Rows[k].Cells["collabo"].Value = true;
                                        itemsGrid.Rows[k].Selected = true;
                                        itemsGrid.FirstDisplayedScrollingRowIndex = k;

                                        // The subtotal is kept by adding this line's total to the
                                        // current box value, not by summing the grid, so every
                                        // path that adds, edits or deletes rows must adjust it by
                                        // that row's total.
                                        double subtotal = 0;
                                        double.TryParse(subtotalBox.Text.ToString(), out subtotal);
                                        subtotalBox.Text = (subtotal + lineTotal).ToString();
                                        RefreshTotals();
                                        // A product combo rebound to a single product is restored
                                        // to the full list before the next entry.
                                        if (productListFiltered)
                                        {
                                            SearchProducts(string.Empty);
                                            productListFiltered = false;
                                        }
                                        // ClearEntry resets the row and moves focus according to
                                        // searchMode.
                                        ClearEntry();
                                    }
                                    else // an identical line exists - add to it instead of a new line
                                    {
                                        // Yes merges quantity and total into the matching row,
                                        // which already has the same price, discount, unit, price
                                        // list and variation; No only clears the entry.
                                        System.Windows.Forms.DialogResult dialogResult = MessageBox.Show("מוצר זהה נמצא בהזמנה \n האם להוסיף לשורה זו ?", "גוף ראשון ", MessageBoxButtons.YesNo);
                                        if (dialogResult == DialogResult.Yes)
                                        {
                                            // The cell values are parsed with double.Parse, so
                                            // they must hold numeric text, which AddItem and
                                            // LoadOrder always write.
                                            lineQuantity += double.Parse(itemsGrid.Rows[rowIndex].Cells["coldata3"].Value.ToString());
                                            itemsGrid.Rows[rowIndex].Cells["coldata3"].Value = lineQuantity.ToString(); // amount
                                            lineTotal += double.Parse(itemsGrid.Rows[rowIndex].Cells["codatacs"].Value.ToString());
                                            itemsGrid.Rows[rowIndex].Cells["codatacs"].Value = lineTotal.ToString(); // total
                                            itemsGrid.Rows[rowIndex].Cells["collabo"].Value = true;
                                            itemsGrid.Rows[rowIndex].Selected = true;
                                            itemsGrid.FirstDisplayedScrollingRowIndex = rowIndex;
                                            double subtotal = 0;
                                            double.TryParse(subtotalBox.Text.ToString(), out subtotal);
                                            // lineTotal is read back from the entry box before
                                            // updating the subtotal, because it was just
                                            // overwritten with the merged row total; for example a
                                            // row at 20 plus a new 10 becomes 30 while the
                                            // subtotal rises by 10.
                                            double.TryParse(lineTotalBox.Text.ToString(), out lineTotal);
                                            subtotalBox.Text = (subtotal + lineTotal).ToString();
                                            RefreshTotals();
                                            if (productListFiltered)
                                            {
                                                SearchProducts(string.Empty);
                                                productListFiltered = false;
                                            }
                                            ClearEntry();
                                        }
                                        else
                                        {
                                            // Declining the merge drops the entered line entirely.
                                            ClearEntry();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Looks for a row identical to the entry; returns false and sets rowIndex to that row,
    /// selecting and scrolling to it, or returns true with rowIndex 0 when there is none.
    /// </summary>
    private bool IsNewLine(out int rowIndex)
    {
        int rowsCount = itemsGrid.Rows.Count;
        for (int i = 0; i < rowsCount; i++)
        {
            // Every comparison is on text, so the price or discount must be typed exactly as
            // stored; "10" and "10.0" do not match.
            if (productId.ToString() == itemsGrid.Rows[i].Cells["coldata7"].Value.ToString())
            {
                if (priceListIdCombo.Text.ToString() == itemsGrid.Rows[i].Cells["colco4"].Value.ToString())
                {
                    if (priceBox.Text.ToString() == itemsGrid.Rows[i].Cells["coldata4"].Value.ToString())
                    {
                        if (unitIdCombo.Text.ToString() == itemsGrid.Rows[i].Cells["coldata9"].Value.ToString())
                        {
                            if (discountBox.Text.ToString() == itemsGrid.Rows[i].Cells["codato1"].Value.ToString())
                            {
                                // When variations are disabled, the variation id takes no part in
                                // the match.
                                if (variationCombo.Enabled)
                                {
                                    if (variationIdCombo.Text.ToString() == itemsGrid.Rows[i].Cells["colvaria"].Value.ToString())
                                    {
                                        itemsGrid.Rows[i].Selected = true;
                                        itemsGrid.FirstDisplayedScrollingRowIndex = i;
                                        rowIndex = i;
                                        return false;
                                    }
                                }
                                else
                                {
                                    itemsGrid.Rows[i].Selected = true;
                                    itemsGrid.FirstDisplayedScrollingRowIndex = i;
                                    rowIndex = i;
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
        }
        // rowIndex must be assigned on every path because it is an out parameter; 0 is returned
        // together with true, and callers use it only on false.
        rowIndex = 0;
        return true;
    }

    /// <summary>
    /// Called from AddItem with the line's net price after the line discount and the price-list
    /// rate for the product.
    /// </summary>
    private bool ConfirmPriceAboveBase(double basePrice, double price)
    {
        if (!AppState.Settings.Option26)
        {
            return true;
        }
        RecordRepository records = new RecordRepository();
        // The base price is per base unit, so it is scaled by the selected unit's amount before
        // comparing. For example, a base of 2 with a unit amount of 12 gives a floor of 24. Below
        // the floor, setting Option27 asks the user, Option28 refuses, and with neither set the price is
        // accepted.
        if (price < basePrice * records.GetAmount(int.Parse(unitIdCombo.Text.ToString())))
        {
            if (AppState.Settings.Option27)
            {
                System.Windows.Forms.DialogResult answer = MessageBox.Show("המחיר שהוקלד קטן ממחיר הבסיס \n האם לתת מיחור זה ?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (answer == DialogResult.Yes)
                    return true;
                return false;
            }
            if (AppState.Settings.Option28)
            {
                MessageBox.Show("אין אפשרות לתת מחיר הקטן ממחיר הבסיס");
                return false;
            }
        }

        return true;
    }
    /// <summary>
    /// Refreshes the item count, the profit and the products total from the grid; the subtotal box
    /// is left to the code that changed the rows.
    /// </summary>
    private void RefreshTotals()
    {
        itemCountLabel.Text = itemsGrid.Rows.Count.ToString();
        CalculateProfit();
        ShowProductsTotal();
    }
    /// <summary>
    /// Shows the ordered quantity in base units when option ShowPaid is on, otherwise leaves the
    /// label as it is.
    /// </summary>
    private void ShowProductsTotal()
    {
        if (!ConfigLoader.Options.ShowPaid)
            return;
        productsTotalLabel.Visible = true;
        double sum = 0D;
        int cnt = itemsGrid.RowCount;
        RecordRepository records = new RecordRepository();
        for (int i = 0; i < cnt; i++)
        {
            int unitId = int.Parse(itemsGrid.Rows[i].Cells["coldata9"].Value.ToString());
            double quantity = double.Parse(itemsGrid.Rows[i].Cells["coldata3"].Value.ToString());
            // Each row adds quantity times its unit's amount; for example 3 of an amount of 12 and
            // 5 of an amount of 1 give 41.
            sum = sum + quantity * records.GetAmount(unitId);
        }
        productsTotalLabel.Text = "סה\"כ מוצרים בהזמנה:  " + Math.Round(sum, 2).ToString();
    }
    /// <summary>
    /// Called only from AddItem; a false return has already shown a message and focused the price
    /// box.
    /// </summary>
    private bool CheckMinimumPrice()
    {
        // The minimum-price check only runs when minimumPrice is positive. A final price from the
        // customer's last price sets it to 0, which bypasses the check. When Option39 is on, price mode
        // 2 is exempt.
        if (RuntimeFlags.CanPrint() && minimumPrice > 0)
        {
            if (AppState.Settings.Option39 && priceMode == 2)
                return true;
            double discount = 0;
            double.TryParse(discountBox.Text.ToString(), out discount);
            double price = 0;
            double.TryParse(priceBox.Text.ToString(), out price);
            // For example price 10 with a 10 percent discount gives 9, which fails against a
            // minimum of 9.5.
            double netPrice = Math.Round(price / 100 * (100 - discount), 2);
            if (netPrice < minimumPrice)
            {
                MessageBox.Show("המחיר קטן מהמחיר המינימאלי!!");
                priceBox.Focus();
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Recomputes the order's profit from the grid and shows it rounded to 2 places; every row's
    /// numeric cells must parse.
    /// </summary>
    private void CalculateProfit()
    {
        profit = 0;
        int cnt = itemsGrid.RowCount;
        RecordRepository records = new RecordRepository();
        // The array elements are filled field by field from the row's cells; only the fields
        // needed below are set.
        LineItem[] lines = new LineItem[cnt];
        for (int i = 0; i < cnt; i++)
        {
            lines[i].UnitId = int.Parse(itemsGrid.Rows[i].Cells["coldata9"].Value.ToString());
            lines[i].Cost = double.Parse(itemsGrid.Rows[i].Cells["coldata3"].Value.ToString());
            lines[i].Price = double.Parse(itemsGrid.Rows[i].Cells["coldata4"].Value.ToString());
            lines[i].WholesalePrice = double.Parse(itemsGrid.Rows[i].Cells["codato1"].Value.ToString());
            lines[i].RetailPrice = double.Parse(itemsGrid.Rows[i].Cells["colco2"].Value.ToString());
            lines[i].Weight = double.Parse(itemsGrid.Rows[i].Cells["collabet"].Value.ToString());

            // Row profit is quantity times the net price minus the minimum price scaled to the
            // unit; for example quantity 2, net 9 and minimum 3 with an amount of 2 give 2 × (9 −
            // 6) = 6.
            double netPrice = Math.Round(lines[i].Price / 100 * (100 - lines[i].WholesalePrice), 2);
            profit = profit + lines[i].Cost * (netPrice - lines[i].Weight * records.GetAmount(lines[i].UnitId));
        }
        profitLabel.Text = Math.Round(profit, 2).ToString();
    }
    /// <summary>
    /// Clears everything in the entry row, including the customer-price labels and productId, and
    /// returns focus to the control for the current search mode.
    /// </summary>
    private void ClearEntry()
    {
        quantityBox.ResetText();
        unitIdCombo.Items.Clear();
        unitCombo.Items.Clear();
        originalPriceLabel.ResetText();
        originalUnitLabel.ResetText();
        costLabel.ResetText();
        costUnitLabel.ResetText();
        listPriceLabel.ResetText();
        productCodeLabel.ResetText();
        variationCombo.SelectedIndex = -1;
        lineTotalBox.ResetText();
        netPriceBox.ResetText();
        discountBox.ResetText();
        priceBox.ResetText();
        lastQuantityLabel.Text = string.Empty;
        lastUnitLabel.Text = string.Empty;
        lastPriceLabel.Text = string.Empty;
        lastWholesaleLabel.Text = string.Empty;
        lastRetailPriceLabel.Text = string.Empty;
        // productId is set to 0 before the combo is cleared, so the product-change handler it
        // fires finds no product and loads nothing.
        productId = 0;
        productCombo.SelectedIndex = -1;
        productCombo.ResetText();

        // In name-search mode, the search text is cleared only when Option04 is on; code mode
        // always clears the code box; group mode reopens the group list.
        if (searchMode == 1)
        {
            if (AppState.Settings.Option04)
                productSearchBox.ResetText();
            productSearchBox.Focus();
        }
        else if (searchMode == 3)
        {
            codeBox.ResetText();
            codeBox.Focus();
        }
        else if (searchMode == 2)
        {
            groupCombo.Focus();
            groupCombo.DroppedDown = true;
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        else if (searchMode == 0)
        {
            productCombo.Focus();
        }
        quantityFromTotal = false;
    }

    /// <summary>
    /// Handles the grid's two button columns: edit moves a row back into the entry controls and
    /// removes it, delete removes a row after confirmation; clicks on the header row are ignored.
    /// </summary>
    private void OnGridCellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        // Both branches subtract the row's total from the subtotal before removing the row,
        // keeping the box equal to the sum of the remaining rows.
        if (!e.RowIndex.Equals(-1))
        {
            if (itemsGrid.Columns[e.ColumnIndex].Name.Equals("ColEdit"))
            {
                string description = itemsGrid.Rows[e.RowIndex].Cells["codatas1"].Value.ToString();
                string idText = itemsGrid.Rows[e.RowIndex].Cells["coldata7"].Value.ToString();
                productCombo.Text = description;

                // When the product is not in the combo's current list, the combo is rebound to a
                // data set holding only that product, and productListFiltered tells AddItem to
                // restore the full list later.
                int rowProductId = int.Parse(idText.ToString());
                if (productCombo.SelectedIndex.Equals(-1) || !rowProductId.Equals(productId))
                {
                    productSearchBox.ResetText();

                    PriceCalculator calculator = new PriceCalculator();
                    System.Data.DataSet products = calculator.LoadDataSetById(rowProductId);
                    productCombo.DataSource = products.Tables[0];
                    productCombo.DisplayMember = "DescriptionToTakeawayOrder";
                    productCombo.ValueMember = "CodeParit";
                    productCombo.Text = description.ToString();
                    productListFiltered = true;
                    productId = rowProductId;
                }
                // Selecting the unit runs OnUnitIdChanged, which overwrites price and discount
                // from the price mode, so the row's own values are written back after it.
                unitIdCombo.Text = itemsGrid.Rows[e.RowIndex].Cells["coldata9"].Value.ToString();
                quantityBox.Text = itemsGrid.Rows[e.RowIndex].Cells["coldata3"].Value.ToString();
                discountBox.Text = itemsGrid.Rows[e.RowIndex].Cells["codato1"].Value.ToString();
                priceBox.Text = itemsGrid.Rows[e.RowIndex].Cells["coldata4"].Value.ToString();
                lineTotalBox.Text = itemsGrid.Rows[e.RowIndex].Cells["codatacs"].Value.ToString();
                priceListIdCombo.Text = itemsGrid.Rows[e.RowIndex].Cells["colco4"].Value.ToString();
                variationCombo.Enabled = (bool)itemsGrid.Rows[e.RowIndex].Cells["collabel"].Value;
                if (variationCombo.Enabled)
                    variationIdCombo.Text = itemsGrid.Rows[e.RowIndex].Cells["colvaria"].Value.ToString();
                // The edited row leaves the grid until AddItem adds it back, so the subtotal and
                // totals drop by its amount now.
                double val = 0;
                double.TryParse(itemsGrid.Rows[e.RowIndex].Cells["codatacs"].Value.ToString(), out val);
                double total = 0;
                double.TryParse(subtotalBox.Text.ToString(), out total);
                subtotalBox.Text = Math.Round(total - val, 2).ToString();
                itemsGrid.Rows.RemoveAt(e.RowIndex);
                RefreshTotals();
                productCombo.Focus();
            }
            else if (itemsGrid.Columns[e.ColumnIndex].Name.Equals("ColDelete"))
            {
                // Only a Yes answer deletes; the row description is shown in the question.
                System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(" האם למחוק את:  " + itemsGrid.Rows[e.RowIndex].Cells["codatas1"].Value.ToString(), "גוף ראשון", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    double val = 0;
                    double.TryParse(itemsGrid.Rows[e.RowIndex].Cells["codatacs"].Value.ToString(), out val);
                    double total = 0;
                    double.TryParse(subtotalBox.Text.ToString(), out total);
                    subtotalBox.Text = Math.Round((total - val), 2).ToString();
                    itemsGrid.Rows.RemoveAt(e.RowIndex);
                    RefreshTotals();
                }
            }
        }
    }
    /// <summary>
    /// A null SelectedValue makes ToString throw, and the catch sets customerId to 0, as does text
    /// that does not parse.
    /// </summary>
    private void OnCustomerChanged(object sender, System.EventArgs e)
    {
        try
        {
            int.TryParse(customerCombo.SelectedValue.ToString(), out customerId);
        }
        catch
        {
            customerId = 0;
        }
    }
    /// <summary>
    /// Used by the quantity, line total, order discount and charge boxes: allows digits, backspace
    /// (8) and one decimal point, and swallows every other key.
    /// </summary>
    private void OnNumberKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ".")
        {
            string text = ((System.Windows.Forms.TextBox)sender).Text.ToString();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i].ToString() == ".")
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
    /// Works like OnNumberKeyPress but also blocks every key except backspace once two digits
    /// follow the last point, judged on the whole text and not on the caret position; for example
    /// "12.34" has its point at length − 3 and takes no more digits.
    /// </summary>
    private void OnPriceKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        string text = ((System.Windows.Forms.TextBox)sender).Text.ToString();

        int dotIndex = text.LastIndexOf('.');
        if (dotIndex.Equals(text.Length - 3) && text.Length > 2 && e.KeyChar != 8)
        {
            e.Handled = true;
        }
        else
        {
            if (e.KeyChar.ToString() == ".")
            {
                for (int i = 0; i < text.Length; i++)
                {
                    if (text[i].ToString() == ".")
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
    }
    /// <summary>
    /// Keeps the discount between 0 and 100 and recomputes the line total only while the user types
    /// in the discount box.
    /// </summary>
    private void OnDiscountChanged(object sender, System.EventArgs e)
    {
        double discount = 0;
        double.TryParse(discountBox.Text.ToString(), out discount);
        // At 100 percent the line total is 0, so its box is disabled and cleared; below 100 it is
        // re-enabled only when Option19 allows line-total entry.
        if (discount > 100)
        {
            discountBox.Text = "100";
            discountBox.SelectionStart = discountBox.Text.Length;
            lineTotalBox.Enabled = false;
            lineTotalBox.ResetText();
        }
        else if (AppState.Settings.Option19)
            lineTotalBox.Enabled = true;
        // A negative discount is replaced with a single space, which parses as no discount, and
        // the net price becomes the list price.
        if (discount < 0)
        {
            discountBox.Text = " ";
            discountBox.SelectionStart = discountBox.Text.Length;
            netPriceBox.Text = priceBox.Text;
        }
        if (netPriceBox.Focused)
            netPriceBox.SelectionStart = netPriceBox.Text.Length;
        // Code that writes the discount box does not recompute here, so that writes made inside
        // CalculateFromLineTotal do not start another pass.
        if (discountBox.Focused)
            CalculateLineTotal();
    }
    /// <summary>
    /// Recomputes only while the user types in the quantity box.
    /// </summary>
    private void OnQuantityChanged(object sender, System.EventArgs e)
    {
        if (quantityBox.Focused)
        {
            CalculateLineTotal();
            quantityFromTotal = false;
            // An emptied quantity sets quantityFromTotal, so a total typed next is turned into a
            // quantity.
            if (quantityBox.Text.Length == 0)
                quantityFromTotal = true;
        }
    }
    /// <summary>
    /// Derives the line total and the net price from quantity, price and discount; unparseable
    /// boxes count as 0.
    /// </summary>
    private void CalculateLineTotal()
    {
        double quantity = 0;
        double.TryParse(quantityBox.Text.ToString(), out quantity);
        double remaining = 0;
        double.TryParse(discountBox.Text.ToString(), out remaining);
        remaining = 100 - remaining;
        double price = 0;
        double.TryParse(priceBox.Text.ToString(), out price);
        double lineTotal = 0;
        // The total is quantity × price / 100 × (100 − discount), rounded to 2 places; for example
        // 3 × 12.5 with 20 percent off gives 30.
        lineTotal = Math.Round(quantity * (price / 100) * remaining, 2);
        lineTotalBox.Text = lineTotal.ToString();
        // The net box is left alone while the user types in it, so their text is not replaced
        // mid-entry.
        if (!netPriceBox.Focused)
            netPriceBox.Text = Math.Round(price / 100 * remaining, 2).ToString();
    }
    /// <summary>
    /// Works backwards from a total typed by the user; depending on which boxes are enabled and on
    /// quantityFromTotal, it solves for quantity, price or discount.
    /// </summary>
    private void CalculateFromLineTotal()
    {
        double quantity = 0;
        double.TryParse(quantityBox.Text.ToString(), out quantity);
        double remaining = 0;
        double.TryParse(discountBox.Text.ToString(), out remaining);
        remaining = 100 - remaining;
        double price = 0;
        double.TryParse(priceBox.Text.ToString(), out price);
        double netPrice = 0;
        double.TryParse(netPriceBox.Text.ToString(), out netPrice);
        double lineTotal = 0;
        double.TryParse(lineTotalBox.Text.ToString(), out lineTotal);
        // Nothing changes when the typed total already equals the total computed from the other
        // boxes.
        if (!(lineTotal == Math.Round(quantity * (price / 100) * remaining, 2)))
        {
            // With no net price and no quantity, there is nothing to solve from, so the total is
            // cleared.
            if (netPrice.Equals(0) && quantity.Equals(0))
            {
                lineTotalBox.ResetText();
            }
            else
            {
                // Quantity is solved when it is 0 with a positive net price, when it was already
                // being solved, or when neither price box can be edited; for example a total of 45
                // with price 10 and 10 percent off gives 45 / 9 = 5.
                if ((quantity.Equals(0) && netPrice > 0) || quantityFromTotal || (!priceBox.Enabled && !netPriceBox.Enabled))
                {
                    quantity = Math.Round(lineTotal / (price / 100 * remaining), 3);
                    quantityBox.Text = quantity.ToString();
                    quantityFromTotal = true;
                }
                else if (quantity > 0 && netPrice >= 0)
                {
                    // When only the price box is editable, price becomes total / quantity, and any
                    // discount below 100 percent is cleared.
                    if (priceBox.Enabled && !netPriceBox.Enabled)
                    {
                        price = lineTotal / quantity;
                        if (remaining > 0)
                            discountBox.ResetText();
                        priceBox.Text = Math.Round(price, 3).ToString();
                        quantityFromTotal = false;
                    }
                    else if (!priceBox.Enabled && netPriceBox.Enabled)
                    {
                        // When only the net box is editable, the discount is solved from the list
                        // price; for example list 10, total 27 and quantity 3 give a unit price of
                        // 9 and a discount of 10.
                        double unitTotal = lineTotal / quantity;
                        double listPrice = 0;
                        double.TryParse(priceBox.Text.ToString(), out listPrice);
                        double percent = (listPrice - unitTotal) / listPrice * 100;
                        // A unit price above the list price cannot be reached with a discount, so
                        // the discount is cleared and the quantity is solved at the list price.
                        if (unitTotal > listPrice)
                        {
                            discountBox.ResetText();
                            netPriceBox.Text = Math.Round(listPrice, 2).ToString();
                            quantityBox.Text = Math.Round(lineTotal / listPrice, 3).ToString();
                            quantityFromTotal = true;
                        }
                        else
                        {
                            discountBox.Text = Math.Round(percent, 3).ToString();
                            netPriceBox.Text = Math.Round(unitTotal, 3).ToString();
                            quantityFromTotal = false;
                        }
                    }
                    else if (priceBox.Enabled && netPriceBox.Enabled)
                    {
                        // With both boxes editable and no discount, or a full one, the price
                        // itself is solved as total / quantity.
                        if (remaining.Equals(0) || remaining.Equals(100))
                        {
                            price = lineTotal / quantity;
                            discountBox.ResetText();
                            priceBox.Text = Math.Round(price, 3).ToString();
                            quantityFromTotal = false;
                        }
                        else
                        {
                            // Otherwise the discount is solved as in the net-only case.
                            double unitTotal = lineTotal / quantity;
                            double listPrice = 0;
                            double.TryParse(priceBox.Text.ToString(), out listPrice);
                            double percent = (listPrice - unitTotal) / listPrice * 100;
                            // Above the list price, the price is raised to the unit price and the
                            // quantity is recomputed from it.
                            if (unitTotal > listPrice)
                            {
                                discountBox.ResetText();
                                priceBox.Text = Math.Round(unitTotal, 2).ToString();
                                quantityBox.Text = Math.Round(lineTotal / unitTotal, 3).ToString();
                                quantityFromTotal = false;
                            }
                            else
                            {
                                // A discount that rounds to 100 percent is dropped and the unit
                                // price is written to both price boxes.
                                if (Math.Round(percent, 3) == 100 || remaining.Equals(0))
                                {
                                    discountBox.ResetText();
                                    priceBox.Text = Math.Round(unitTotal, 3).ToString();
                                    netPriceBox.Text = Math.Round(unitTotal, 3).ToString();
                                    quantityFromTotal = false;
                                }
                                else
                                {
                                    discountBox.Text = Math.Round(percent, 3).ToString();
                                    netPriceBox.Text = Math.Round(unitTotal, 3).ToString();
                                    quantityFromTotal = false;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// The line total is recomputed only while the user types in the price box, but the net price
    /// follows every price change, so prices written by code stay in step with their net price.
    /// </summary>
    private void OnPriceChanged(object sender, System.EventArgs e)
    {
        if (priceBox.Focused)
            CalculateLineTotal();
        double remaining = 0;
        double.TryParse(discountBox.Text.ToString(), out remaining);
        remaining = 100 - remaining;
        double price = 0;
        double.TryParse(priceBox.Text.ToString(), out price);
        if (!netPriceBox.Focused)
            netPriceBox.Text = Math.Round(price / 100 * remaining, 2).ToString();
    }
    /// <summary>
    /// Only a total typed by the user is solved backwards; totals written by CalculateLineTotal do
    /// not trigger this, which keeps the two methods from calling each other.
    /// </summary>
    private void OnLineTotalChanged(object sender, System.EventArgs e)
    {
        if (lineTotalBox.Focused)
            CalculateFromLineTotal();
    }
    /// <summary>
    /// Copies the index to the hidden id combo, whose handler refreshes the variations.
    /// </summary>
    private void OnPriceListNameChanged(object sender, System.EventArgs e)
    {
        priceListIdCombo.SelectedIndex = priceListNameCombo.SelectedIndex;
    }
    /// <summary>
    /// Selecting a price list changes which variations and original prices apply to the entry.
    /// </summary>
    private void OnPriceListIdChanged(object sender, System.EventArgs e)
    {
        priceListNameCombo.SelectedIndex = priceListIdCombo.SelectedIndex;
        FillVariations();
        ShowOriginalPrice();
    }
    private void OnSubtotalChanged(object sender, System.EventArgs e)
    {
        CalculateFinalTotal();
    }
    /// <summary>
    /// The final total is subtotal − discount + charge, rounded to 2 places; for example 200 − 30 +
    /// 5 = 175.
    /// </summary>
    private void CalculateFinalTotal()
    {
        double subtotal = 0;
        double.TryParse(subtotalBox.Text.ToString(), out subtotal);
        double discount = 0;
        double.TryParse(orderDiscountBox.Text.ToString(), out discount);
        double charge = 0;
        double.TryParse(orderChargeBox.Text.ToString(), out charge);
        finalTotalBox.Text = Math.Round(subtotal - discount + charge, 2).ToString();
    }
    /// <summary>
    /// Keeps the caret at the end of the box and marks the totals for SpreadDiscount on save.
    /// </summary>
    private void OnOrderDiscountChanged(object sender, System.EventArgs e)
    {
        CalculateFinalTotal();
        orderDiscountBox.SelectionStart = orderDiscountBox.Text.Length;
        totalsChanged = true;
    }
    /// <summary>
    /// KeyPreview is on, so the form sees each key before the focused control; keys are matched by
    /// the text of KeyData, so a key pressed with a modifier does not match.
    /// </summary>
    private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Enter moves to the next field
        if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // From the search box or the category combo, Enter moves to the product combo with its
            // list open.
            if (productSearchBox.Focused)
            {
                productCombo.Focus();
                productCombo.DroppedDown = true;
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            else if (categoryCombo.Focused)
            {
                productCombo.Focus();
                productCombo.DroppedDown = true;
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            else if (quantityBox.Focused && !priceBox.Enabled && !discountBox.Enabled && !netPriceBox.Enabled && !lineTotalBox.Enabled && !variationCombo.Enabled && !unitCombo.Enabled)
            {
                // Enter adds the line from the quantity, unit or price box when every field after
                // it is disabled, so there is nothing left to fill.
                AddItem();
            }
            else if (unitCombo.Focused && !priceBox.Enabled && !discountBox.Enabled && !netPriceBox.Enabled && !lineTotalBox.Enabled && !variationCombo.Enabled)
            {
                AddItem();
            }
            else if (priceBox.Focused && !discountBox.Enabled && !netPriceBox.Enabled && !lineTotalBox.Enabled && !variationCombo.Enabled)
            {
                AddItem();
            }
            else if (!codeBox.Focused)
            {
                // Any other Enter moves on with a Tab, except in the code box, whose KeyPress
                // handler deals with Enter.
                SendKeys.Send("{TAB}");
            }
        }
        else if (e.KeyData.ToString() == Keys.F1.ToString())
        {
            SelectSearchMode();
        }
        else if (e.KeyData.ToString() == Keys.F2.ToString())
        {
            SelectGroupMode();
        }
        else if (e.KeyData.ToString() == Keys.F3.ToString())
        {
            AddItem();
        }
        else if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            closeOrderButton.Focus();
            SaveOrder();
        }
        else if (e.KeyData.ToString() == Keys.F5.ToString() && !RuntimeFlags.IsNotRestricted())
        {
            // F5 switches to code mode only when the code box is in use, that is when
            // IsNotRestricted is false.
            SelectCodeMode();
        }
        else if (e.KeyData.ToString() == Keys.F6.ToString())
        {
            NextPriceMode();
        }
        else if (e.KeyData.ToString() == Keys.F7.ToString())
        {
            SelectProductMode();
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString())
        {
            Close();
        }
        else if (e.KeyData.ToString() == Keys.F9.ToString())
        {
            SaveOrder(true);
        }
        else if (e.KeyData.ToString() == Keys.F11.ToString())
        {
            if (customerId != 0)
            {
                DetailForm details = new DetailForm(customerId, false);
                details.Show();
            }
            else
            {
                customerCombo.Focus();
            }
        }
        else if (e.KeyData.ToString() == Keys.F12.ToString())
        {
            if (productId != 0)
            {
                DetailsForm details = new DetailsForm(productId);
                details.Show();
            }
            else
            {
                productCombo.Focus();
            }
        }
    }
    /// <summary>
    /// Focus goes to the search box first, so resetting its text while it has focus makes
    /// OnSearchTextChanged reload the full product list; the combo then gets focus with its list
    /// closed.
    /// </summary>
    private void SelectProductMode()
    {
        searchMode = 0;
        // Unlike the other modes, this one does not change which search panel is visible.
        productSearchBox.Focus();
        productSearchBox.ResetText();
        productCombo.DroppedDown = false;
        productCombo.Focus();
    }

    /// <summary>
    /// Name search shows the search panel, which holds both the name and code boxes, and hides the
    /// group panel.
    /// </summary>
    private void SelectSearchMode()
    {
        searchPanel.Visible = true;
        groupPanel.Visible = false;
        productSearchBox.Focus();
        searchMode = 1;
    }

    /// <summary>
    /// Group mode shows only the group and category panel.
    /// </summary>
    private void SelectGroupMode()
    {
        searchPanel.Visible = false;
        groupPanel.Visible = true;
        groupCombo.Focus();
        searchMode = 2;
    }
    /// <summary>
    /// Code mode uses the same panel as name search but focuses an emptied code box.
    /// </summary>
    private void SelectCodeMode()
    {
        searchPanel.Visible = true;
        groupPanel.Visible = false;
        codeBox.ResetText();
        codeBox.Focus();
        searchMode = 3;
    }

    /// <summary>
    /// Advances to the next price mode, wrapping from 6 to 0. The method calls itself to skip modes
    /// whose permission or setting (Option16 for 4–6) is off. Mode 0 is never skipped, so the recursion
    /// ends. Without CanShowMenu the mode is always 0. While the final-price box is checked, the
    /// mode is not changed.
    /// </summary>
    private void NextPriceMode()
    {
        if (finalPriceCheckBox.Checked)
            return;
        if (RuntimeFlags.CanShowMenu())
        {
            priceMode++;
            if (!(priceMode < 7))
                priceMode = 0;

            if (priceMode.Equals(1))
            {
                if (!RuntimeFlags.CanEdit())
                    NextPriceMode();
            }
            else if (priceMode.Equals(2))
            {
                if (!RuntimeFlags.CanSave())
                    NextPriceMode();
            }
            else if (priceMode.Equals(3))
            {
                if (!RuntimeFlags.CanDelete())
                    NextPriceMode();
            }
            else if (priceMode.Equals(4))
            {
                if (!RuntimeFlags.CanExport() || !AppState.Settings.Option16)
                    NextPriceMode();
            }
            else if (priceMode.Equals(5))
            {
                if (!RuntimeFlags.CanImport() || !AppState.Settings.Option16)
                    NextPriceMode();
            }
            else if (priceMode.Equals(6))
            {
                if (!RuntimeFlags.CanRefresh() || !AppState.Settings.Option16)
                    NextPriceMode();
            }
        }
        else
            priceMode = 0;
        // The label shows RuntimeFlags.ColumnNames at the current mode index.
        priceModeLabel.Text = RuntimeFlags.ColumnNames[priceMode];

        // The new mode is applied at once when a unit is selected.
        if (!unitIdCombo.SelectedIndex.Equals(-1))
        {
            ApplyPriceMode();
        }
    }

    /// <summary>
    /// Spreading the discount needs at least one row; otherwise only a message is shown.
    /// </summary>
    private void OnSpreadDiscountClick(object sender, System.EventArgs e)
    {
        if (itemsGrid.Rows.Count.Equals(0))
        {
            MessageBox.Show("אין פריטים בהזמנה");
        }
        else
        {
            SpreadDiscount();
        }
    }
    private void OnCloseOrderClick(object sender, System.EventArgs e)
    {
        SaveOrder();
    }
    /// <summary>
    /// Saves the grid as one order: discount limit, optional discount spread, stock, header, order
    /// limit, then SaveSale, ResetOrder and Close; any failed check stops with the form still open
    /// and the grid intact.
    /// </summary>
    private void SaveOrder(params bool[] plainLayout)
    {
        double finalTotal = 0;
        double.TryParse(finalTotalBox.Text.ToString(), out finalTotal);

        SaleRepository sales = new SaleRepository();

        // IsDiscountAllowed compares the order discount with setting Rate1 as a percent of the
        // subtotal.
        if (!IsDiscountAllowed())
        {
            MessageBox.Show("לא ניתן לסגור הזמנה נמוכה מהמזחה");
        }
        else
        {
            // Edited totals are spread over the rows' net prices before the stock check and the
            // save, so the saved lines carry the discount.
            if (totalsChanged)
                SpreadDiscount();
            // CheckStock and the checks it calls show their own message on failure.
            if (CheckStock())
            {
                if (ConfirmSave())
                {
                    SaleHeader header;
                    header = default(SaleHeader);
                    header.Date = orderDatePicker.Value;
                    double discount = 0;
                    double.TryParse(orderDiscountBox.Text.ToString(), out discount);
                    double charge = 0;
                    double.TryParse(orderChargeBox.Text.ToString(), out charge);
                    // While awaiting an invoice, discount, charge and tax keep the zero values
                    // from default, and LoadOrder reads a Tax of 0 back as that state.
                    if (!awaitingInvoice)
                    {
                        header.Discount = charge;
                        header.Amount = discount;
                        header.Tax = finalTotal;
                    }
                    header.Note = notesBox.Text.ToString();
                    int.TryParse(paymentIdCombo.Text.ToString(), out header.Count);
                    header.CustomerId = customerId;
                    // The record id passed to the constructor is stored in the header's Status
                    // field.
                    header.Status = recordId;

                    // CheckOrderLimit is the last check before saving and shows its own message
                    // when it refuses.
                    if (CheckOrderLimit())
                    {
                        header.Id = orderId;

                        // SelectedIndex is −1 when no layout is selected; any plainLayout
                        // argument, as passed by F9 or the code 9, forces layout 0.
                        int layout = printLayoutCombo.SelectedIndex;
                        if (plainLayout.Length != 0)
                            layout = 0;

                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        // GetLines reads every row, so the grid must still be intact here;
                        // ResetOrder clears it only after the save.
                        sales.SaveSale(header, GetLines(), layout);
                        ResetOrder();
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        Close();
                    }
                }
            }
        }
    }
    private bool ConfirmSave()
    {
        return true;
    }
    /// <summary>
    /// Returns true without a check when option ShowLogo is off.
    /// </summary>
    private bool CheckOrderLimit()
    {
        if (!ConfigLoader.Options.ShowLogo)
            return true;
        bool allowed = true;
        SaleRepository sales = new SaleRepository();
        // When option ShowLogo is on, saving is refused once ReadCount reaches 50.
        if (!(sales.ReadCount() < 50))
        {
            allowed = false;
            MessageBox.Show(ResourceStrings.Lookup(507016551));
        }
        return allowed;
    }
    /// <summary>
    /// A discount on an empty subtotal is refused before the percent is computed.
    /// </summary>
    private bool IsDiscountAllowed()
    {
        double percent = 0;
        double subtotal = 0;
        double.TryParse(subtotalBox.Text.ToString(), out subtotal);
        double discount = 0;
        double.TryParse(orderDiscountBox.Text.ToString(), out discount);
        if (subtotal == 0 && discount > 0)
            return false;
        // The order discount as a percent of the subtotal must not exceed setting Rate1. For
        // example, 30 off 200 is 15%. A discount on an empty subtotal is rejected above. When both
        // are 0, 0 / 0 is NaN, which never compares greater, so that case passes.
        percent = discount / subtotal * 100;
        if (percent > AppState.Settings.Rate1)
            return false;
        return true;
    }
    private bool CheckStock()
    {
        // Setting Option01 skips the stock check entirely.
        if (AppState.Settings.Option01)
            return true;
        else if (isEditing)
            return CheckStockForEditedOrder();
        else
            return CheckStockForNewOrder();
    }
    /// <summary>
    /// Checks each grouped line against the available stock for its product, price list and
    /// variation key, stopping at the first shortfall with a message.
    /// </summary>
    private bool CheckStockForNewOrder()
    {
        LineItem[] lines = SummarizeLines();
        PriceCalculator calculator = new PriceCalculator();
        foreach (LineItem line in lines)
        {
            // The variation name is turned into its linked key, which GetWeightedRate takes
            // together with the price-list id.
            int key = calculator.GetLinkedKey(line.ProductId, line.Name);
            double available = calculator.GetWeightedRate(line.ProductId, line.SupplierId, key);
            if (available < line.Cost)
            {
                MessageBox.Show(ResourceStrings.Lookup(507016135) + line.Barcode + ResourceStrings.Lookup(507015772));
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Groups the grid rows by product, price list and variation and sums each group's quantity in
    /// base units; Barcode carries the description used in stock messages.
    /// </summary>
    private LineItem[] SummarizeLines()
    {
        int rowCount = itemsGrid.RowCount;
        LineItem[] lines = new LineItem[0];
        RecordRepository records = new RecordRepository();
        for (int row = 0; row < rowCount; row++)
        {
            int count = lines.Length;
            bool isNew = true;
            for (int i = 0; i < count; i++)
            {
                // A row joins a group with the same product and price list when neither side has a
                // variation or the variation names are equal.
                if (lines[i].ProductId == int.Parse(itemsGrid.Rows[row].Cells["coldata7"].Value.ToString()))
                {
                    if (lines[i].SupplierId.ToString() == itemsGrid.Rows[row].Cells["colco4"].Value.ToString())
                    {
                        // The test reads as: neither the group nor the row is flagged as having a
                        // variation, or their names match.
                        if (!(lines[i].IsActive || (bool)itemsGrid.Rows[row].Cells["collabel"].Value) || lines[i].Name == itemsGrid.Rows[row].Cells["colpari"].Value.ToString())
                        {
                            lines[i].Cost = lines[i].Cost + records.GetAmount(int.Parse(itemsGrid.Rows[row].Cells["coldata9"].Value.ToString())) * double.Parse(itemsGrid.Rows[row].Cells["coldata3"].Value.ToString());
                            isNew = false;
                        }
                    }
                }
            }
            // A new group grows the array by one with Array.Resize; for example 2 of an amount of
            // 12 plus 5 of an amount of 1 for the same product make one group with 29.
            if (isNew)
            {
                Array.Resize<LineItem>(ref lines, count + 1);
                lines[count].ProductId = int.Parse(itemsGrid.Rows[row].Cells["coldata7"].Value.ToString());
                lines[count].Barcode = itemsGrid.Rows[row].Cells["codatas1"].Value.ToString();
                lines[count].UnitId = int.Parse(itemsGrid.Rows[row].Cells["coldata9"].Value.ToString());
                lines[count].Cost = records.GetAmount(int.Parse(itemsGrid.Rows[row].Cells["coldata9"].Value.ToString())) * double.Parse(itemsGrid.Rows[row].Cells["coldata3"].Value.ToString());
                lines[count].SupplierId = int.Parse(itemsGrid.Rows[row].Cells["colco4"].Value.ToString());
                lines[count].IsActive = (bool)itemsGrid.Rows[row].Cells["collabel"].Value;
                if (lines[count].IsActive)
                    lines[count].Name = itemsGrid.Rows[row].Cells["colpari"].Value.ToString();
                else
                    lines[count].Name = string.Empty;
            }
        }
        return lines;
    }
    /// <summary>
    /// Checks stock for an order being edited: saved lines are checked with their saved quantity
    /// counted as available, and groups not in the saved order are checked as new ones.
    /// </summary>
    private bool CheckStockForEditedOrder()
    {
        SaleRepository sales = new SaleRepository();
        LineItem[] savedLines = sales.LoadItemsSummary(orderId);
        PriceCalculator calculator = new PriceCalculator();
        foreach (LineItem line in savedLines)
        {
            // The saved line's TaxId is used directly as the variation key.
            double available = calculator.GetWeightedRate(line.ProductId, line.SupplierId, line.TaxId);
            double ordered = SumGridQuantity(line.ProductId, line.SupplierId, line.TaxId, line.Name);
            // The saved quantity is added to what is available before subtracting what the grid
            // now orders; for example available 4, saved 10 and ordered 12 leave 2, while ordered
            // 15 leaves −1 and fails.
            double balance = available + line.Cost - ordered;
            if (balance < 0 && ordered > 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507016135) + line.Barcode + ResourceStrings.Lookup(507015772));
                return false;
            }
        }
        // Groups that match no saved line are checked the same way as in CheckStockForNewOrder.
        foreach (LineItem line in SummarizeLines())
        {
            bool isSaved = false;
            foreach (LineItem savedLine in savedLines)
            {
                // A group matches a saved line with the same product and price list when neither
                // side has a variation or the names are equal.
                if (savedLine.ProductId == line.ProductId && savedLine.SupplierId == line.SupplierId && (!(savedLine.TaxId != 0 || line.IsActive) || savedLine.Name == line.Name))
                    isSaved = true;
            }
            if (!isSaved)
            {
                int key = calculator.GetLinkedKey(line.ProductId, line.Name);
                double available = calculator.GetWeightedRate(line.ProductId, line.SupplierId, key);
                if (available < line.Cost)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507016135) + line.Barcode + ResourceStrings.Lookup(507015772));
                    return false;
                }
            }
        }
        return true;
    }
    /// <summary>
    /// Sums, in base units, the quantity of the grid rows matching a saved line, using the same
    /// variation rule as SummarizeLines.
    /// </summary>
    private double SumGridQuantity(int lineProductId, int priceListId, int variationKey, string variationName)
    {
        int rowCount = itemsGrid.RowCount;
        double sum = 0;
        RecordRepository records = new RecordRepository();
        for (int row = 0; row < rowCount; row++)
        {
            if (lineProductId == int.Parse(itemsGrid.Rows[row].Cells["coldata7"].Value.ToString()))
            {
                if (priceListId.ToString() == itemsGrid.Rows[row].Cells["colco4"].Value.ToString())
                {
                    if (!(variationKey != 0 || (bool)itemsGrid.Rows[row].Cells["collabel"].Value) || variationName == itemsGrid.Rows[row].Cells["colpari"].Value.ToString())
                    {
                        sum += records.GetAmount(int.Parse(itemsGrid.Rows[row].Cells["coldata9"].Value.ToString())) * double.Parse(itemsGrid.Rows[row].Cells["coldata3"].Value.ToString());
                    }
                }
            }
        }
        return sum;
    }
    /// <summary>
    /// Empties the grid and the totals area and prepares a new order number; SaveOrder calls it
    /// before closing the form.
    /// </summary>
    private void ResetOrder()
    {
        closeOrderButton.Focus();
        paymentIdCombo.SelectedIndex = -1;
        // RefreshTotals runs on the emptied grid, so the count, profit and products total drop to
        // zero.
        itemsGrid.Rows.Clear();
        RefreshTotals();
        customerCombo.SelectedIndex = -1;
        customerId = 0;
        subtotalBox.ResetText();
        orderDiscountBox.ResetText();
        orderChargeBox.ResetText();
        notesBox.ResetText();
        SaleRepository sales = new SaleRepository();
        orderNumberBox.Text = sales.NextNumber().ToString();
        orderId = 0;
        ClearEntry();
    }
    /// <summary>
    /// Spreads the order's net discount over the rows by scaling each row's net price; line totals
    /// and the subtotal are left unchanged.
    /// </summary>
    private void SpreadDiscount()
    {
        double discount = 0;
        double.TryParse(orderDiscountBox.Text.ToString(), out discount);
        double charge = 0;
        double.TryParse(orderChargeBox.Text.ToString(), out charge);
        double subtotal = 0;
        double.TryParse(subtotalBox.Text.ToString(), out subtotal);
        // The factor is 1 − (discount − charge) / subtotal, rounded to 4 places; for example
        // discount 30, charge 10 and subtotal 200 give 0.9.
        double factor = Math.Round(1 - (discount - charge) / subtotal, 4);
        int rowCount = itemsGrid.RowCount;
        for (int row = 0; row < rowCount; row++)
        {
            double price = double.Parse(itemsGrid.Rows[row].Cells["coldata4"].Value.ToString());
            double lineDiscount = double.Parse(itemsGrid.Rows[row].Cells["codato1"].Value.ToString());

            // Each row's net price cell becomes price × (100 − line discount) / 100 × factor; for
            // example 10 with 10 percent off and a factor of 0.9 gives 8.1, and GetLines later
            // sends it as RetailPrice.
            itemsGrid.Rows[row].Cells["colco2"].Value = Math.Round(price / 100 * (100 - lineDiscount) * factor, 3).ToString();
        }
    }
    /// <summary>
    /// Turns every grid row into a LineItem with the same field mapping as LoadOrder; the two flag
    /// cells must hold bool values, which AddItem and LoadOrder write.
    /// </summary>
    private LineItem[] GetLines()
    {
        int rowCount = itemsGrid.RowCount;
        LineItem[] lines = new LineItem[rowCount];
        for (int i = 0; i < rowCount; i++)
        {
            lines[i].ProductId = int.Parse(itemsGrid.Rows[i].Cells["coldata7"].Value.ToString());
            lines[i].Barcode = itemsGrid.Rows[i].Cells["codatas1"].Value.ToString();
            lines[i].UnitId = int.Parse(itemsGrid.Rows[i].Cells["coldata9"].Value.ToString());
            lines[i].Sku = itemsGrid.Rows[i].Cells["colco1"].Value.ToString();
            lines[i].Cost = double.Parse(itemsGrid.Rows[i].Cells["coldata3"].Value.ToString());
            lines[i].Price = double.Parse(itemsGrid.Rows[i].Cells["coldata4"].Value.ToString());
            lines[i].WholesalePrice = double.Parse(itemsGrid.Rows[i].Cells["codato1"].Value.ToString());
            lines[i].SupplierId = int.Parse(itemsGrid.Rows[i].Cells["colco4"].Value.ToString());
            lines[i].RetailPrice = double.Parse(itemsGrid.Rows[i].Cells["colco2"].Value.ToString());
            lines[i].IsActive = ((bool)itemsGrid.Rows[i].Cells["collabel"].Value);
            if (lines[i].IsActive)
                lines[i].Name = itemsGrid.Rows[i].Cells["colpari"].Value.ToString();
            else
                lines[i].Name = string.Empty;
            lines[i].Weight = double.Parse(itemsGrid.Rows[i].Cells["collabet"].Value.ToString());
            lines[i].IsService = ((bool)itemsGrid.Rows[i].Cells["collabo"].Value);
        }
        return lines;
    }
    /// <summary>
    /// Opens the product list and, only while the user types in the search box, filters it by the
    /// text; an empty result clears the entry row.
    /// </summary>
    private void OnSearchTextChanged(object sender, System.EventArgs e)
    {
        productCombo.DroppedDown = true;
        Cursor.Current = System.Windows.Forms.Cursors.Default;
        // Text set by code, such as the reset in ClearEntry, does not start a search unless the
        // box has focus.
        if (productSearchBox.Focused)
        {
            SearchProducts(productSearchBox.Text.ToString());
        }

        if (productCombo.Items.Count.Equals(0))
        {
            productCombo.ResetText();
            priceBox.ResetText();
            unitCombo.Items.Clear();
            unitIdCombo.Items.Clear();
            unitCombo.Enabled = true;
            originalPriceLabel.ResetText();
            originalUnitLabel.ResetText();
            costLabel.ResetText();
            costUnitLabel.ResetText();
            listPriceLabel.ResetText();
            productCodeLabel.ResetText();
        }
    }
    /// <summary>
    /// Rebinds the product combo to the products whose name matches the text; an empty text loads
    /// the full list, as AddItem and SelectProductMode rely on.
    /// </summary>
    private void SearchProducts(string text)
    {
        PriceCalculator calculator = new PriceCalculator();
        System.Data.DataSet products = calculator.LoadProductDataSetByName(text, new bool[0]);
        // The list opens only when there are results to show.
        if (products.Tables[0].Rows.Count.Equals(0))
        {
            productCombo.DroppedDown = false;
        }
        else
        {
            productCombo.DroppedDown = true;
        }
        Cursor.Current = System.Windows.Forms.Cursors.Default;
        // Rebinding can fire OnProductChanged, which loads nothing unless an item ends up
        // selected.
        productCombo.DataSource = products.Tables[0];
        productCombo.DisplayMember = "DescriptionToTakeawayOrder";
        productCombo.ValueMember = "CodeParit";
    }
    /// <summary>
    /// Filters the customer list only while the user types in the customer search box; an empty
    /// result clears the combo text.
    /// </summary>
    private void OnCustomerSearchChanged(object sender, System.EventArgs e)
    {
        if (customerSearchBox.Focused)
        {
            TotalsCalculator totals = new TotalsCalculator();
            System.Data.DataSet customers = totals.SearchTable(customerSearchBox.Text.ToString(), true);
            customerCombo.DataSource = customers.Tables[0];
            customerCombo.DisplayMember = "SahirDescription";
            customerCombo.ValueMember = "CodeSahir";
            if (customerCombo.Items.Count.Equals(0))
                customerCombo.ResetText();
        }
    }
    /// <summary>
    /// Clears the grey placeholder text when the search box is entered and makes the text black.
    /// </summary>
    private void OnSearchEnter(object sender, System.EventArgs e)
    {
        if (productSearchBox.Text.ToString() == "בחר תרגום")
        {
            productSearchBox.ForeColor = System.Drawing.Color.Black;
            productSearchBox.ResetText();
        }
        if (!productSearchBox.ForeColor.Equals(System.Drawing.Color.Black))
        {
            productSearchBox.ForeColor = System.Drawing.Color.Black;
        }
    }
    /// <summary>
    /// Clears the customer search placeholder on entry.
    /// </summary>
    private void OnCustomerSearchEnter(object sender, System.EventArgs e)
    {
        if (customerSearchBox.Text.ToString() == "בחר סניף")
        {
            customerSearchBox.ForeColor = System.Drawing.Color.Black;
            customerSearchBox.ResetText();
        }
    }
    /// <summary>
    /// Centres the entry, totals, shortcuts and title on the form and keeps the search and group
    /// panels aligned to the entry panel's right edge.
    /// </summary>
    private void OnFormResize(object sender, System.EventArgs e)
    {
        entryPanel.Left = (Width - entryPanel.Width) / 2;
        totalsPanel.Left = (Width - totalsPanel.Width) / 2;
        // The totals panel sits 147 pixels above the bottom of the form and the shortcuts panel 65
        // pixels above it.
        totalsPanel.Top = Height - 147;
        // For example Width 1200 and an entry panel of 1022 put its right edge at 89 + 1022 =
        // 1111, so a 234-pixel search panel starts at 877.
        groupPanel.Left = (Width - entryPanel.Width) / 2 + entryPanel.Width - groupPanel.Width;
        searchPanel.Left = (Width - entryPanel.Width) / 2 + entryPanel.Width - searchPanel.Width;
        shortcutsPanel.Left = (Width - shortcutsPanel.Width) / 2;
        shortcutsPanel.Top = Height - 65;
        titleLabel.Left = (Width - titleLabel.Width) / 2;
        customerPricePanel.Left = itemPanel.Left;
        Invalidate();
    }
    /// <summary>
    /// A point turns a short numeric code into its long form, and Enter either saves the order, for
    /// the codes 5 and 9, or processes the code.
    /// </summary>
    private void OnCodeKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ".")
        {
            int code = 0;
            int.TryParse(codeBox.Text.ToString(), out code);
            if (code != 0)
            {
                // A non-zero code below 1000000 gets 1000000 added and the point is swallowed; for
                // example 123 becomes 1000123.
                if (code < 1000000)
                {
                    codeBox.Text = (code + 1000000).ToString();
                    e.Handled = true;
                }
            }
        }
        else if (e.KeyChar.ToString() == "\r" || e.KeyChar == '\r')
        {
            // An empty code box passes Enter on as a Tab, since OnFormKeyDown leaves the code box
            // to this handler.
            if (codeBox.Text.ToString() == string.Empty)
            {
                SendKeys.Send("{TAB}");
            }
            else if (codeBox.Text.ToString() == "5")
            {
                // The code 5 saves with the selected print layout.
                codeBox.ResetText();
                closeOrderButton.Focus();
                SaveOrder();
            }
            else if (codeBox.Text.ToString() == "9")
            {
                // The code 9 saves with layout 0, the same as F9.
                codeBox.ResetText();
                closeOrderButton.Focus();
                SaveOrder(true);
            }
            else
            {
                // Any other text is resolved as a product code.
                ProcessCode(codeBox.Text.ToString());
            }
        }
    }

    /// <summary>
    /// Resolves a typed or scanned code to a product, unit and variation and fills the entry row
    /// with them; a code that does not resolve is tried as a weighed-item barcode and, failing
    /// that, reported.
    /// </summary>
    private void ProcessCode(string code)
    {
        productSearchBox.ResetText();
        productCombo.DroppedDown = false;
        PriceCalculator calculator = new PriceCalculator();
        string unitText = code.ToString();
        int variationKey = 0;
        string status = string.Empty;
        int foundId = 0;
        // ResolveProductCode returns the product id, or 0 when there is none, and can replace
        // unitText with a unit id and return a variation key.
        foundId = calculator.ResolveProductCode(ref unitText, out variationKey, out status);
        if (foundId > 0)
        {
            string description = calculator.GetStringValueById(foundId);
            productCombo.Text = description;
            // As in the edit branch of OnGridCellClick, a product missing from the combo's list
            // makes the combo rebind to that single product.
            if (productCombo.SelectedIndex.Equals(-1) || !foundId.Equals(productId))
            {
                productSearchBox.ResetText();
                System.Data.DataSet products = calculator.LoadDataSetById(foundId);
                productCombo.DataSource = products.Tables[0];
                productCombo.DisplayMember = "DescriptionToTakeawayOrder";
                productCombo.ValueMember = "CodeParit";
                productCombo.Text = description.ToString();
                productListFiltered = true;
                productId = foundId;
            }
            // With Option14 on, the quantity starts at 0 for the user to type.
            if (AppState.Settings.Option14)
            {
                quantityBox.Text = "0";
                CalculateLineTotal();
            }
            quantityBox.Focus();
            // A single space in unitText means no unit was resolved, and the product's default
            // unit stays selected.
            if (unitText != " ")
                unitIdCombo.Text = unitText;
            if (!variationKey.Equals(0) && variationCombo.Enabled)
                variationIdCombo.Text = variationKey.ToString();
            // With the auto-add box checked, the line is added at once through AddItem and its
            // checks.
            if (autoAddCheckBox.Checked)
                AddItem();
        }
        else if (ConfigLoader.Options.ShowLogoLeft && code.Length == AppState.Settings.Count9 && code.StartsWith(AppState.Settings.Text25))
        {
            // Weighed-item barcode: with option ShowLogoLeft on, a code of length Count9 starting with Text25
            // holds the product code at offset Count10 for Count11 characters. The weight follows in the
            // next Count12 characters.
            unitText = code.Substring(AppState.Settings.Count10, AppState.Settings.Count11);
            foundId = calculator.ResolveProductCode(ref unitText, out variationKey, out status);
            if (foundId == 0)
            {
                codeBox.ResetText();
                codeBox.Focus();
                MessageBox.Show("בדוק קוד ברקוד");
            }
            else
            {
                string description = calculator.GetStringValueById(foundId);
                productCombo.Text = description;
                if (productCombo.SelectedIndex.Equals(-1) || !foundId.Equals(productId))
                {
                    productSearchBox.ResetText();
                    System.Data.DataSet products = calculator.LoadDataSetById(foundId);
                    productCombo.DataSource = products.Tables[0];
                    productCombo.DisplayMember = "DescriptionToTakeawayOrder";
                    productCombo.ValueMember = "CodeParit";
                    productCombo.Text = description.ToString();
                    productListFiltered = true;
                    productId = foundId;
                }
                // The weight is read from the characters that follow the product code.
                string weightText = code.Substring(AppState.Settings.Count10 + AppState.Settings.Count11, AppState.Settings.Count12);
                double weight = 0;
                double.TryParse(weightText, out weight);
                // Values above 25 are divided by 1000; for example a weight text of 1250 becomes
                // 1.25.
                if (weight > 25)
                    weight = weight / 1000;
                quantityBox.Text = weight.ToString();
                CalculateLineTotal();
                if (unitText != " ")
                    unitIdCombo.Text = unitText;
                // Weighed items are always added at once, whatever the auto-add box says.
                AddItem();
            }
        }
        else
        {
            // Neither form of the code resolved, so the code box is cleared and focused for a new
            // scan.
            codeBox.ResetText();
            codeBox.Focus();
            MessageBox.Show("בדוק קוד ברקוד");
        }
    }

    private void OpenScanner()
    {
        serialPort = RuntimeFlags.SerialPort;

        // The shared port is opened only when it is not already open and the flags are
        // initialized. The handler is attached for this form and removed when it is disposed.
        if (!serialPort.IsOpen)
        {
            if (RuntimeFlags.Initialized)
                serialPort.Open();
        }
        serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(OnScannerData);
    }

    /// <summary>
    /// DataReceived is raised on a thread other than the UI thread, so only the port read happens
    /// here and everything else is queued to the UI thread with BeginInvoke.
    /// </summary>
    private void OnScannerData(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
    {
        string data = serialPort.ReadExisting();
        // The buffer and the controls are touched only on the UI thread, in the order the chunks
        // arrived.
        BeginInvoke((MethodInvoker)delegate
        {
            serialBuffer = serialBuffer + data;
            if (serialBuffer.EndsWith(((char)(13)).ToString()))
            {
                // Once the buffer ends with a carriage return, its last two characters are cut and
                // the rest is passed to ProcessCode, and the buffer is emptied for the next scan.
                serialBuffer = serialBuffer.Substring(0, serialBuffer.Length - 2);
                ProcessCode(serialBuffer);
                serialBuffer = String.Empty;
            }
        });
    }
    /// <summary>
    /// The category, group, variation and payment handlers below each copy the selected index
    /// between a visible name combo and its hidden id combo, whose items were added in the same
    /// order.
    /// </summary>
    private void OnCategoryChanged(object sender, System.EventArgs e)
    {
        categoryIdCombo.SelectedIndex = categoryCombo.SelectedIndex;
    }
    private void OnGroupChanged(object sender, System.EventArgs e)
    {
        groupIdCombo.SelectedIndex = groupCombo.SelectedIndex;
    }
    /// <summary>
    /// A selected group loads its categories.
    /// </summary>
    private void OnGroupIdChanged(object sender, EventArgs e)
    {
        if (!(groupIdCombo.SelectedIndex == -1))
        {
            LoadCategories(int.Parse(groupIdCombo.SelectedItem.ToString()));
        }
    }
    /// <summary>
    /// A selected category rebinds the product combo to that category's products.
    /// </summary>
    private void OnCategoryIdChanged(object sender, System.EventArgs e)
    {
        if (!(categoryIdCombo.SelectedIndex == -1))
        {
            PriceCalculator calculator = new PriceCalculator();
            System.Data.DataSet products = calculator.LoadProductSearchDataSet(int.Parse(categoryIdCombo.SelectedItem.ToString()), 0, new bool[0]);
            productCombo.DataSource = products.Tables[0];
            productCombo.DisplayMember = "DescriptionToTakeawayOrder";
            productCombo.ValueMember = "CodeParit";
        }
    }

    /// <summary>
    /// Refills both category combos from the group's active categories, at matching positions.
    /// </summary>
    private void LoadCategories(int groupId)
    {
        categoryCombo.Items.Clear();
        categoryIdCombo.Items.Clear();
        CategoryRepository repository = new CategoryRepository();
        CategoryRow[] rows = repository.GetActivePages(groupId);
        foreach (CategoryRow row in rows)
        {
            categoryCombo.Items.Add(row.Name);
            categoryIdCombo.Items.Add(row.Id);
        }
        // A single category is selected at once, which in turn loads its products; otherwise the
        // list is opened for the user to choose.
        if (categoryCombo.Items.Count.Equals(1))
        {
            categoryCombo.SelectedIndex = 0;
        }
        else
        {
            categoryCombo.DroppedDown = true;
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }
    /// <summary>
    /// Fills the client area with a vertical three-colour blend from bottom to top using the
    /// RuntimeFlags colours; any exception while painting is swallowed.
    /// </summary>
    private void OnFormPaint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            float position = 0;
            float step = 0;
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height), new System.Drawing.Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new System.Drawing.Color[] {
                    RuntimeFlags.SuccessBackColor,
                    RuntimeFlags.SuccessBorderColor,
                    RuntimeFlags.SuccessForeColor
                };
            blend.Positions = new float[] {
                    0,
                    position,
                    1
                };
            brush.InterpolationColors = blend;
            // The brush is disposed right after filling, as GDI+ brushes hold native resources.
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();
            position = position + step;
            if (position > 1 || position < 0)
                step = -step;
        }
        catch { }
    }

    private void OnOrderChargeChanged(object sender, System.EventArgs e)
    {
        CalculateFinalTotal();
        totalsChanged = true;
    }
    /// <summary>
    /// Picking a variation name selects its id, which AddItem stores in the grid.
    /// </summary>
    private void OnVariationChanged(object sender, System.EventArgs e)
    {
        variationIdCombo.SelectedIndex = variationCombo.SelectedIndex;
    }
    private void OnVariationIdChanged(object sender, System.EventArgs e)
    {
        variationCombo.SelectedIndex = variationIdCombo.SelectedIndex;
    }
    private void OnPaymentIdChanged(object sender, System.EventArgs e)
    {
        paymentNameCombo.SelectedIndex = paymentIdCombo.SelectedIndex;
    }
    private void OnPaymentNameChanged(object sender, System.EventArgs e)
    {
        paymentIdCombo.SelectedIndex = paymentNameCombo.SelectedIndex;
    }
    /// <summary>
    /// Clicking the item-count caption swaps the visible label between the item count and the
    /// profit.
    /// </summary>
    private void OnItemCountClick(object sender, System.EventArgs e)
    {
        itemCountLabel.Visible = !itemCountLabel.Visible;
        profitLabel.Visible = !profitLabel.Visible;
    }
    /// <summary>
    /// Solves the discount from a net price typed by the user and recomputes the line total.
    /// </summary>
    private void OnNetPriceChanged(object sender, System.EventArgs e)
    {
        if (netPriceBox.Focused)
        {
            double netPrice = 0;
            double.TryParse(netPriceBox.Text.ToString(), out netPrice);
            double price = 0;
            double.TryParse(priceBox.Text.ToString(), out price);
            // The discount is (price − net) / price × 100, rounded to 2 places; for example price
            // 12.5 and net 10 give 20.
            discountBox.Text = Math.Round((price - netPrice) / price * 100, 2).ToString();
            CalculateLineTotal();
            // With no price there is nothing to take a discount from, so all four price boxes are
            // cleared after the recalculation.
            if (price.Equals(0))
            {
                discountBox.ResetText();
                netPriceBox.ResetText();
                priceBox.ResetText();
                lineTotalBox.ResetText();
            }
        }
    }
    /// <summary>
    /// Opens the record editor modally and, when it returns a non-zero ResultId, reloads the
    /// customer list and selects the new customer by its name.
    /// </summary>
    private void OnNewCustomerClick(object sender, System.EventArgs e)
    {
        RecordEditorForm editor = new RecordEditorForm(0, false);
        editor.ShowDialog();
        // ResultId and ResultName are static members of the editor, read after ShowDialog returns.
        if (!RecordEditorForm.ResultId.Equals(0))
        {
            TotalsCalculator totals = new TotalsCalculator();
            System.Data.DataSet customers = totals.SearchTable(string.Empty, true);
            customerCombo.DataSource = customers.Tables[0];
            customerCombo.DisplayMember = "SahirDescription";
            customerCombo.ValueMember = "CodeSahir";
            customerCombo.Text = RecordEditorForm.ResultName;
        }
    }
    /// <summary>
    /// Checking the box applies the customer's last price and lifts the minimum-price check;
    /// unchecking it restores the current price mode's price.
    /// </summary>
    private void OnFinalPriceChanged(object sender, System.EventArgs e)
    {
        if (finalPriceCheckBox.Checked)
        {
            priceModeLabel.Text = "סופי";
            // The last price is used only when a tier was loaded, that is when the quantity label
            // is neither a single space nor empty.
            if (!lastQuantityLabel.Text.Equals(" ") && !lastQuantityLabel.Text.Equals(string.Empty))
            {
                if (customerPrice.UnitId.ToString() == unitIdCombo.Text)
                {
                    priceBox.Text = lastRetailPriceLabel.Text;
                }
                else
                {
                    RecordRepository records = new RecordRepository();
                    // The price is converted between units as in OnUnitIdChanged and parses the
                    // unit id text, so it needs a unit selected.
                    priceBox.Text = (Math.Round(double.Parse(lastRetailPriceLabel.Text) / records.GetAmount(customerPrice.UnitId) * records.GetAmount(int.Parse(unitIdCombo.Text.ToString())), 2)).ToString();
                }
                discountBox.Text = " ";
                CalculateLineTotal();
                minimumPrice = 0;
            }
        }
        else
        {
            // When unchecked, the mode caption and the price come back from priceMode, the same as
            // after NextPriceMode.
            priceModeLabel.Text = RuntimeFlags.ColumnNames[priceMode];
            if (!unitIdCombo.SelectedIndex.Equals(-1))
            {
                ApplyPriceMode();
                ShowOriginalPrice();
            }
        }
    }

    /// <summary>
    /// On Enter, a quantity equal to the code box text or longer than 6 characters is cleared.
    /// </summary>
    private void OnQuantityKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            if (quantityBox.Text == codeBox.Text || quantityBox.Text.Length > 6)
            {
                quantityBox.ResetText();
            }
        }
    }

    /// <summary>
    /// Wired to both Click and Enter of the quantity box.
    /// </summary>
    private void OnQuantityEnter(object sender, System.EventArgs e)
    {
        SelectQuantityText();
    }
    /// <summary>
    /// Shows or hides the customer-price panel and, when shown, reloads the last price tier for the
    /// selected product.
    /// </summary>
    private void OnCustomerPriceChanged(object sender, System.EventArgs e)
    {
        if (customerPriceCheckBox.Checked)
        {
            customerPricePanel.Visible = true;
            if (!productId.Equals(0) && !productCombo.SelectedIndex.Equals(-1))
            {
                PriceCalculator calculator = new PriceCalculator();
                // Unlike OnProductChanged, this does not check the box again, since it runs only
                // when the box is checked.
                if (customerId != 0)
                {
                    customerPrice = calculator.LoadPriceTier(customerId, productId);
                }
                else
                {
                    customerPrice = new LineItem();
                }
                lastQuantityLabel.Text = customerPrice.Cost.ToString();
                if (!customerPrice.UnitId.Equals(0))
                {
                    RecordRepository records = new RecordRepository();
                    lastUnitLabel.Text = records.GetRecord(customerPrice.UnitId).Name;
                }
                else
                    lastUnitLabel.Text = "ללא שינוי";
                lastPriceLabel.Text = customerPrice.Price.ToString();
                lastWholesaleLabel.Text = customerPrice.WholesalePrice.ToString();
                lastRetailPriceLabel.Text = customerPrice.RetailPrice.ToString();
            }
        }
        else
        {
            // Hiding the panel also unchecks the final-price box, which fires OnFinalPriceChanged
            // and restores the price-mode price.
            customerPricePanel.Visible = false;
            finalPriceCheckBox.Checked = false;
        }
    }

    /// <summary>
    /// Detaches this form's scanner handler from the shared port; the port itself is not closed
    /// here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && serialPort != null)
        {
            // A new delegate for the same method on the same instance compares equal, so -=
            // removes the handler added in OpenScanner.
            serialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(OnScannerData);
        }
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires the handlers. The grid's column Name values are the keys used
    /// for every cell access: coldata7 product id, coldata9 unit id, codatas1 description, coldata3
    /// quantity, colco1 unit name, coldata4 price, codato1 discount, codatacs line total, coldat1
    /// price-list name, colco4 price-list id, colco2 net price, colpari variation name, colvaria
    /// variation id, collabel has-variation flag, collabo line flag and collabet minimum price. The
    /// grid is read-only and allows no user-added rows, and KeyPreview is turned on for
    /// OnFormKeyDown.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle variationStyle = new System.Windows.Forms.DataGridViewCellStyle();
        this.itemsGrid = new System.Windows.Forms.DataGridView();
        this.productIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unitIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.discountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceListColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceListIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.netPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.variationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.variationIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hasVariationColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.visibleColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.minPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.customerCombo = new System.Windows.Forms.ComboBox();
        this.closeOrderButton = new System.Windows.Forms.Button();
        this.priceListNameCombo = new System.Windows.Forms.ComboBox();
        this.priceListIdCombo = new System.Windows.Forms.ComboBox();
        this.priceListLabel = new System.Windows.Forms.Label();
        this.customerSearchBox = new System.Windows.Forms.TextBox();
        this.customerLabel = new System.Windows.Forms.Label();
        this.orderDatePicker = new System.Windows.Forms.DateTimePicker();
        this.orderDateLabel = new System.Windows.Forms.Label();
        this.itemCountCaptionLabel = new System.Windows.Forms.Label();
        this.itemCountLabel = new System.Windows.Forms.Label();
        this.notesLabel = new System.Windows.Forms.Label();
        this.notesBox = new System.Windows.Forms.TextBox();
        this.orderNumberLabel = new System.Windows.Forms.Label();
        this.orderNumberBox = new System.Windows.Forms.TextBox();
        this.spareLabel12 = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        this.orderCaptionLabel = new System.Windows.Forms.Label();
        this.spareLabel1 = new System.Windows.Forms.Label();
        this.spareLabel2 = new System.Windows.Forms.Label();
        this.spareLabel3 = new System.Windows.Forms.Label();
        this.spareLabel4 = new System.Windows.Forms.Label();
        this.spareLabel5 = new System.Windows.Forms.Label();
        this.spareLabel6 = new System.Windows.Forms.Label();
        this.spareLabel7 = new System.Windows.Forms.Label();
        this.spareLabel8 = new System.Windows.Forms.Label();
        this.spareLabel9 = new System.Windows.Forms.Label();
        this.spareLabel10 = new System.Windows.Forms.Label();
        this.spareLabel13 = new System.Windows.Forms.Label();
        this.spareLabel11 = new System.Windows.Forms.Label();
        this.priceModeLabel = new System.Windows.Forms.Label();
        this.paymentLabel = new System.Windows.Forms.Label();
        this.paymentIdCombo = new System.Windows.Forms.ComboBox();
        this.paymentNameCombo = new System.Windows.Forms.ComboBox();
        this.profitLabel = new System.Windows.Forms.Label();
        this.printLayoutCombo = new System.Windows.Forms.ComboBox();
        this.entryPanel = new System.Windows.Forms.Panel();
        this.customerPriceCheckBox = new System.Windows.Forms.CheckBox();
        this.customerPriceCaptionLabel = new System.Windows.Forms.Label();
        this.customerPricePanel = new System.Windows.Forms.Panel();
        this.lastPriceCaptionLabel = new System.Windows.Forms.Label();
        this.lastPercentLabel = new System.Windows.Forms.Label();
        this.finalPriceCheckBox = new System.Windows.Forms.CheckBox();
        this.lastRetailPriceLabel = new System.Windows.Forms.Label();
        this.lastQuantityLabel = new System.Windows.Forms.Label();
        this.lastWholesaleLabel = new System.Windows.Forms.Label();
        this.lastPriceLabel = new System.Windows.Forms.Label();
        this.lastUnitLabel = new System.Windows.Forms.Label();
        this.variationIdCombo = new System.Windows.Forms.ComboBox();
        this.itemPanel = new System.Windows.Forms.Panel();
        this.productCodePanel = new System.Windows.Forms.Panel();
        this.productCodeLabel = new System.Windows.Forms.Label();
        this.discountBox = new System.Windows.Forms.TextBox();
        this.lineTotalBox = new System.Windows.Forms.TextBox();
        this.costPanel = new System.Windows.Forms.Panel();
        this.listPriceCaptionLabel = new System.Windows.Forms.Label();
        this.listPriceLabel = new System.Windows.Forms.Label();
        this.costCaptionLabel = new System.Windows.Forms.Label();
        this.costLabel = new System.Windows.Forms.Label();
        this.costUnitLabel = new System.Windows.Forms.Label();
        this.netPriceBox = new System.Windows.Forms.TextBox();
        this.priceBox = new System.Windows.Forms.TextBox();
        this.originalPricePanel = new System.Windows.Forms.Panel();
        this.originalPriceCaptionLabel = new System.Windows.Forms.Label();
        this.originalPriceLabel = new System.Windows.Forms.Label();
        this.originalUnitLabel = new System.Windows.Forms.Label();
        this.percentLabel = new System.Windows.Forms.Label();
        this.productPanel = new System.Windows.Forms.Panel();
        this.productLabel = new System.Windows.Forms.Label();
        this.quantityLabel = new System.Windows.Forms.Label();
        this.quantityBox = new System.Windows.Forms.TextBox();
        this.productCombo = new System.Windows.Forms.ComboBox();
        this.totalLabel = new System.Windows.Forms.Label();
        this.unitIdCombo = new System.Windows.Forms.ComboBox();
        this.unitCombo = new System.Windows.Forms.ComboBox();
        this.unitLabel = new System.Windows.Forms.Label();
        this.priceLabel = new System.Windows.Forms.Label();
        this.netPriceLabel = new System.Windows.Forms.Label();
        this.variationCombo = new System.Windows.Forms.ComboBox();
        this.variationLabel = new System.Windows.Forms.Label();
        this.addButton = new System.Windows.Forms.Button();
        this.sparePanel1 = new System.Windows.Forms.Panel();
        this.spareCombo1 = new System.Windows.Forms.ComboBox();
        this.sparePanel2 = new System.Windows.Forms.Panel();
        this.spareBox1 = new System.Windows.Forms.TextBox();
        this.spareBox2 = new System.Windows.Forms.TextBox();
        this.spareBox3 = new System.Windows.Forms.TextBox();
        this.spareBox4 = new System.Windows.Forms.TextBox();
        this.sparePanel3 = new System.Windows.Forms.Panel();
        this.spareBox5 = new System.Windows.Forms.TextBox();
        this.spareCombo2 = new System.Windows.Forms.ComboBox();
        this.spareCombo3 = new System.Windows.Forms.ComboBox();
        this.spareCombo4 = new System.Windows.Forms.ComboBox();
        this.spareCombo5 = new System.Windows.Forms.ComboBox();
        this.spareButton = new System.Windows.Forms.Button();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.searchLabel = new System.Windows.Forms.Label();
        this.codeLabel = new System.Windows.Forms.Label();
        this.codeBox = new System.Windows.Forms.TextBox();
        this.productSearchBox = new System.Windows.Forms.TextBox();
        this.groupPanel = new System.Windows.Forms.Panel();
        this.groupLabel = new System.Windows.Forms.Label();
        this.groupIdCombo = new System.Windows.Forms.ComboBox();
        this.categoryIdCombo = new System.Windows.Forms.ComboBox();
        this.groupCombo = new System.Windows.Forms.ComboBox();
        this.categoryCombo = new System.Windows.Forms.ComboBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.spareBox6 = new System.Windows.Forms.TextBox();
        this.totalsPanel = new System.Windows.Forms.Panel();
        this.chargeLabel = new System.Windows.Forms.Label();
        this.orderChargeBox = new System.Windows.Forms.TextBox();
        this.spreadDiscountButton = new System.Windows.Forms.Button();
        this.discountCaptionLabel = new System.Windows.Forms.Label();
        this.orderDiscountBox = new System.Windows.Forms.TextBox();
        this.finalTotalLabel = new System.Windows.Forms.Label();
        this.finalTotalBox = new System.Windows.Forms.TextBox();
        this.subtotalLabel = new System.Windows.Forms.Label();
        this.subtotalBox = new System.Windows.Forms.TextBox();
        this.shortcutsPanel = new System.Windows.Forms.Panel();
        this.shortcutLabel21 = new System.Windows.Forms.Label();
        this.shortcutLabel19 = new System.Windows.Forms.Label();
        this.shortcutLabel20 = new System.Windows.Forms.Label();
        this.shortcutLabel17 = new System.Windows.Forms.Label();
        this.shortcutLabel18 = new System.Windows.Forms.Label();
        this.shortcutLabel1 = new System.Windows.Forms.Label();
        this.shortcutLabel2 = new System.Windows.Forms.Label();
        this.shortcutLabel4 = new System.Windows.Forms.Label();
        this.shortcutLabel5 = new System.Windows.Forms.Label();
        this.shortcutLabel6 = new System.Windows.Forms.Label();
        this.shortcutLabel7 = new System.Windows.Forms.Label();
        this.shortcutLabel8 = new System.Windows.Forms.Label();
        this.shortcutLabel9 = new System.Windows.Forms.Label();
        this.shortcutLabel10 = new System.Windows.Forms.Label();
        this.shortcutLabel11 = new System.Windows.Forms.Label();
        this.shortcutLabel12 = new System.Windows.Forms.Label();
        this.shortcutLabel13 = new System.Windows.Forms.Label();
        this.shortcutLabel14 = new System.Windows.Forms.Label();
        this.shortcutLabel15 = new System.Windows.Forms.Label();
        this.shortcutLabel16 = new System.Windows.Forms.Label();
        this.shortcutLabel3 = new System.Windows.Forms.Label();
        this.shortcutLabel22 = new System.Windows.Forms.Label();
        this.newCustomerButton = new System.Windows.Forms.Button();
        this.productsTotalLabel = new System.Windows.Forms.Label();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.autoAddCheckBox = new System.Windows.Forms.CheckBox();
        this.statusCaptionLabel = new System.Windows.Forms.Label();
        this.recordNameBox = new System.Windows.Forms.TextBox();
        this.recordNumberBox = new System.Windows.Forms.TextBox();
        this.recordNameLabel = new System.Windows.Forms.Label();
        this.statusLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        this.entryPanel.SuspendLayout();
        this.customerPricePanel.SuspendLayout();
        this.itemPanel.SuspendLayout();
        this.productCodePanel.SuspendLayout();
        this.costPanel.SuspendLayout();
        this.originalPricePanel.SuspendLayout();
        this.productPanel.SuspendLayout();
        this.searchPanel.SuspendLayout();
        this.groupPanel.SuspendLayout();
        this.totalsPanel.SuspendLayout();
        this.shortcutsPanel.SuspendLayout();
        this.SuspendLayout();
        //
        //itemsGrid
        //
        this.itemsGrid.AllowUserToAddRows = false;
        this.itemsGrid.AllowUserToDeleteRows = false;
        this.itemsGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        headerStyle.BackColor = System.Drawing.SystemColors.Control;
        headerStyle.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.itemsGrid.ColumnHeadersDefaultCellStyle = headerStyle;
        this.itemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.productIdColumn,
                    this.unitIdColumn,
                    this.descriptionColumn,
                    this.quantityColumn,
                    this.unitColumn,
                    this.priceColumn,
                    this.discountColumn,
                    this.totalColumn,
                    this.priceListColumn,
                    this.priceListIdColumn,
                    this.netPriceColumn,
                    this.variationColumn,
                    this.variationIdColumn,
                    this.hasVariationColumn,
                    this.visibleColumn,
                    this.minPriceColumn,
                    this.editColumn,
                    this.deleteColumn});
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.itemsGrid.DefaultCellStyle = cellStyle;
        this.itemsGrid.Location = new System.Drawing.Point(35, 224);
        this.itemsGrid.MultiSelect = false;
        this.itemsGrid.Name = ResourceStrings.Lookup(507018556);
        this.itemsGrid.ReadOnly = true;
        this.itemsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
        rowHeaderStyle.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.itemsGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
        this.itemsGrid.RowHeadersWidth = 5;
        this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.itemsGrid.Size = new System.Drawing.Size(1031, 222);
        this.itemsGrid.TabIndex = 1;
        this.itemsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellClick);
        //
        //productIdColumn
        //
        this.productIdColumn.DataPropertyName = "CodeParit";
        this.productIdColumn.HeaderText = "CodeParit";
        this.productIdColumn.Name = "coldata7";
        this.productIdColumn.ReadOnly = true;
        this.productIdColumn.Visible = false;
        //
        //unitIdColumn
        //
        this.unitIdColumn.DataPropertyName = "UnitBasic";
        this.unitIdColumn.HeaderText = "UnitBasic";
        this.unitIdColumn.Name = "coldata9";
        this.unitIdColumn.ReadOnly = true;
        this.unitIdColumn.Visible = false;
        //
        //descriptionColumn
        //
        this.descriptionColumn.DataPropertyName = "DescriptionToTakeawayOrder";
        this.descriptionColumn.HeaderText = "תרגום";
        this.descriptionColumn.MinimumWidth = 80;
        this.descriptionColumn.Name = "codatas1";
        this.descriptionColumn.ReadOnly = true;
        this.descriptionColumn.Width = 180;
        //
        //quantityColumn
        //
        this.quantityColumn.DataPropertyName = "AmountBasic";
        this.quantityColumn.HeaderText = "כמות";
        this.quantityColumn.Name = "coldata3";
        this.quantityColumn.ReadOnly = true;
        //
        //unitColumn
        //
        this.unitColumn.DataPropertyName = "MonadToUnitBasic";
        this.unitColumn.HeaderText = "יחידה";
        this.unitColumn.Name = "colco1";
        this.unitColumn.ReadOnly = true;
        //
        //priceColumn
        //
        this.priceColumn.DataPropertyName = "PriceMvatAfterDiscount";
        this.priceColumn.HeaderText = "מחיר ללא מע\"מ";
        this.priceColumn.Name = "coldata4";
        this.priceColumn.ReadOnly = true;
        //
        //discountColumn
        //
        this.discountColumn.DataPropertyName = "PriceStandardMvatAfterDiscount";
        this.discountColumn.HeaderText = "מחיר מע\"מ";
        this.discountColumn.Name = "codato1";
        this.discountColumn.ReadOnly = true;
        //
        //totalColumn
        //
        this.totalColumn.DataPropertyName = "DatManaHazmana";
        this.totalColumn.HeaderText = "מע\"מ";
        this.totalColumn.Name = "codatacs";
        this.totalColumn.ReadOnly = true;
        //
        //priceListColumn
        //
        this.priceListColumn.DataPropertyName = "MonadToUnitBasic";
        this.priceListColumn.HeaderText = "כמות מחיר";
        this.priceListColumn.Name = "coldat1";
        this.priceListColumn.ReadOnly = true;
        //
        //priceListIdColumn
        //
        this.priceListIdColumn.DataPropertyName = "IdMchir";
        this.priceListIdColumn.HeaderText = "IDמחיר";
        this.priceListIdColumn.Name = "colco4";
        this.priceListIdColumn.ReadOnly = true;
        this.priceListIdColumn.Visible = false;
        //
        //netPriceColumn
        //
        this.netPriceColumn.DataPropertyName = "IdMchirlipuutMvatBefDiscount";
        this.netPriceColumn.HeaderText = "מחיר מבלי מע\"מ ללא הנחה";
        this.netPriceColumn.Name = "colco2";
        this.netPriceColumn.ReadOnly = true;
        //
        //variationColumn
        //
        variationStyle.NullValue = null;
        this.variationColumn.DefaultCellStyle = variationStyle;
        this.variationColumn.HeaderText = "פריט בסיס";
        this.variationColumn.Name = "colpari";
        this.variationColumn.ReadOnly = true;
        //
        //variationIdColumn
        //
        this.variationIdColumn.HeaderText = "ערך פריט בסיס";
        this.variationIdColumn.Name = "colvaria";
        this.variationIdColumn.ReadOnly = true;
        this.variationIdColumn.Visible = false;
        //
        //hasVariationColumn
        //
        this.hasVariationColumn.HeaderText = "מחיר פריט בסיס";
        this.hasVariationColumn.Name = "collabel";
        this.hasVariationColumn.ReadOnly = true;
        this.hasVariationColumn.Visible = false;
        //
        //visibleColumn
        //
        this.visibleColumn.HeaderText = "הוזמן";
        this.visibleColumn.Name = "collabo";
        this.visibleColumn.ReadOnly = true;
        this.visibleColumn.Visible = false;
        //
        //minPriceColumn
        //
        this.minPriceColumn.HeaderText = "מחיר מינימאלי";
        this.minPriceColumn.Name = "collabet";
        this.minPriceColumn.ReadOnly = true;
        this.minPriceColumn.Visible = false;
        //
        //editColumn
        //
        this.editColumn.HeaderText = "";
        this.editColumn.Name = "ColEdit";
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = "שלב מ";
        this.editColumn.UseColumnTextForButtonValue = true;
        this.editColumn.Width = 65;
        //
        //deleteColumn
        //
        this.deleteColumn.HeaderText = "";
        this.deleteColumn.Name = "ColDelete";
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Text = "מחק";
        this.deleteColumn.UseColumnTextForButtonValue = true;
        this.deleteColumn.Width = 65;
        //
        //customerCombo
        //
        this.customerCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.customerCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.customerCombo.Enabled = false;
        this.customerCombo.FormattingEnabled = true;
        this.customerCombo.Location = new System.Drawing.Point(32, 64);
        this.customerCombo.Name = ResourceStrings.Lookup(507010121);
        this.customerCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.customerCombo.Size = new System.Drawing.Size(245, 21);
        this.customerCombo.TabIndex = 8;
        this.customerCombo.SelectedIndexChanged += new System.EventHandler(this.OnCustomerChanged);
        //
        //closeOrderButton
        //
        this.closeOrderButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.closeOrderButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, System.Drawing.FontStyle.Bold);
        this.closeOrderButton.Location = new System.Drawing.Point(35, 490);
        this.closeOrderButton.Name = ResourceStrings.Lookup(506993583);
        this.closeOrderButton.Size = new System.Drawing.Size(107, 41);
        this.closeOrderButton.TabIndex = 9;
        this.closeOrderButton.Text = "סגור הזמנה";
        this.closeOrderButton.UseVisualStyleBackColor = true;
        this.closeOrderButton.Click += new System.EventHandler(this.OnCloseOrderClick);
        //
        //priceListNameCombo
        //
        this.priceListNameCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.priceListNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.priceListNameCombo.FormattingEnabled = true;
        this.priceListNameCombo.Location = new System.Drawing.Point(819, 41);
        this.priceListNameCombo.Name = "cobokoda1";
        this.priceListNameCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.priceListNameCombo.Size = new System.Drawing.Size(206, 21);
        this.priceListNameCombo.TabIndex = 15;
        this.priceListNameCombo.SelectedIndexChanged += new System.EventHandler(this.OnPriceListNameChanged);
        //
        //priceListIdCombo
        //
        this.priceListIdCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.priceListIdCombo.FormattingEnabled = true;
        this.priceListIdCombo.Location = new System.Drawing.Point(802, 41);
        this.priceListIdCombo.Name = ResourceStrings.Lookup(507018922);
        this.priceListIdCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.priceListIdCombo.Size = new System.Drawing.Size(10, 21);
        this.priceListIdCombo.TabIndex = 0;
        this.priceListIdCombo.Visible = false;
        this.priceListIdCombo.SelectedIndexChanged += new System.EventHandler(this.OnPriceListIdChanged);
        //
        //priceListLabel
        //
        this.priceListLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.priceListLabel.AutoSize = true;
        this.priceListLabel.BackColor = System.Drawing.Color.Transparent;
        this.priceListLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.priceListLabel.Location = new System.Drawing.Point(1031, 44);
        this.priceListLabel.Name = ResourceStrings.Lookup(507007441);
        this.priceListLabel.Size = new System.Drawing.Size(39, 13);
        this.priceListLabel.TabIndex = 68;
        this.priceListLabel.Text = ResourceStrings.Lookup(507018354);
        //
        //customerSearchBox
        //
        this.customerSearchBox.ForeColor = System.Drawing.Color.Gray;
        this.customerSearchBox.Location = new System.Drawing.Point(2, 8);
        this.customerSearchBox.Name = ResourceStrings.Lookup(507048381);
        this.customerSearchBox.Size = new System.Drawing.Size(245, 20);
        this.customerSearchBox.TabIndex = 6;
        this.customerSearchBox.Text = ResourceStrings.Lookup(507012783);
        this.customerSearchBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.customerSearchBox.Visible = false;
        this.customerSearchBox.TextChanged += new System.EventHandler(this.OnCustomerSearchChanged);
        this.customerSearchBox.Enter += new System.EventHandler(this.OnCustomerSearchEnter);
        //
        //customerLabel
        //
        this.customerLabel.AutoSize = true;
        this.customerLabel.BackColor = System.Drawing.Color.Transparent;
        this.customerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.customerLabel.Location = new System.Drawing.Point(291, 70);
        this.customerLabel.Name = ResourceStrings.Lookup(507003240);
        this.customerLabel.Size = new System.Drawing.Size(38, 13);
        this.customerLabel.TabIndex = 77;
        this.customerLabel.Text = "סניף : ";
        //
        //orderDatePicker
        //
        this.orderDatePicker.CustomFormat = string.Empty;
        this.orderDatePicker.Location = new System.Drawing.Point(35, 38);
        this.orderDatePicker.Name = ResourceStrings.Lookup(507048360);
        this.orderDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.orderDatePicker.RightToLeftLayout = true;
        this.orderDatePicker.Size = new System.Drawing.Size(245, 20);
        this.orderDatePicker.TabIndex = 4;
        //
        //orderDateLabel
        //
        this.orderDateLabel.AutoSize = true;
        this.orderDateLabel.BackColor = System.Drawing.Color.Transparent;
        this.orderDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.orderDateLabel.Location = new System.Drawing.Point(285, 44);
        this.orderDateLabel.Name = ResourceStrings.Lookup(507005026);
        this.orderDateLabel.Size = new System.Drawing.Size(63, 13);
        this.orderDateLabel.TabIndex = 81;
        this.orderDateLabel.Text = "תאריך הזמנה :";
        //
        //itemCountCaptionLabel
        //
        this.itemCountCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.itemCountCaptionLabel.AutoSize = true;
        this.itemCountCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.itemCountCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemCountCaptionLabel.Location = new System.Drawing.Point(1003, 450);
        this.itemCountCaptionLabel.Name = ResourceStrings.Lookup(507005388);
        this.itemCountCaptionLabel.Size = new System.Drawing.Size(64, 13);
        this.itemCountCaptionLabel.TabIndex = 83;
        this.itemCountCaptionLabel.Text = "כמות מוצרים :";
        this.itemCountCaptionLabel.Click += new System.EventHandler(this.OnItemCountClick);
        //
        //itemCountLabel
        //
        this.itemCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.itemCountLabel.AutoSize = true;
        this.itemCountLabel.BackColor = System.Drawing.Color.Transparent;
        this.itemCountLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.itemCountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemCountLabel.Location = new System.Drawing.Point(982, 451);
        this.itemCountLabel.Name = ResourceStrings.Lookup(507017752);
        this.itemCountLabel.Size = new System.Drawing.Size(14, 13);
        this.itemCountLabel.TabIndex = 84;
        this.itemCountLabel.Text = ResourceStrings.Lookup(507010920);
        //
        //notesLabel
        //
        this.notesLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.notesLabel.AutoSize = true;
        this.notesLabel.BackColor = System.Drawing.Color.Transparent;
        this.notesLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.notesLabel.Location = new System.Drawing.Point(884, 494);
        this.notesLabel.Name = ResourceStrings.Lookup(507007922);
        this.notesLabel.Size = new System.Drawing.Size(48, 13);
        this.notesLabel.TabIndex = 86;
        this.notesLabel.Text = "הערות : ";
        //
        //notesBox
        //
        this.notesBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.notesBox.Location = new System.Drawing.Point(186, 491);
        this.notesBox.MaxLength = 255;
        this.notesBox.Multiline = true;
        this.notesBox.Name = ResourceStrings.Lookup(507007886);
        this.notesBox.Size = new System.Drawing.Size(692, 37);
        this.notesBox.TabIndex = 10;
        this.notesBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //orderNumberLabel
        //
        this.orderNumberLabel.AutoSize = true;
        this.orderNumberLabel.BackColor = System.Drawing.Color.Transparent;
        this.orderNumberLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.orderNumberLabel.Location = new System.Drawing.Point(291, 15);
        this.orderNumberLabel.Name = ResourceStrings.Lookup(507017821);
        this.orderNumberLabel.Size = new System.Drawing.Size(49, 13);
        this.orderNumberLabel.TabIndex = 88;
        this.orderNumberLabel.Text = "להערך : ";
        //
        //orderNumberBox
        //
        this.orderNumberBox.Location = new System.Drawing.Point(35, 12);
        this.orderNumberBox.Name = ResourceStrings.Lookup(507048408);
        this.orderNumberBox.ReadOnly = true;
        this.orderNumberBox.Size = new System.Drawing.Size(245, 20);
        this.orderNumberBox.TabIndex = 87;
        this.orderNumberBox.TabStop = false;
        this.orderNumberBox.Text = "שדה זה אינו בשימוש";
        this.orderNumberBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //spareLabel12
        //
        this.spareLabel12.AutoSize = true;
        this.spareLabel12.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel12.Location = new System.Drawing.Point(148, 9);
        this.spareLabel12.Name = ResourceStrings.Lookup(506994316);
        this.spareLabel12.Size = new System.Drawing.Size(61, 13);
        this.spareLabel12.TabIndex = 1;
        this.spareLabel12.Text = "תרגום: ";
        //
        //titleLabel
        //
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
        this.titleLabel.Location = new System.Drawing.Point(454, 15);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(139, 43);
        this.titleLabel.TabIndex = 3;
        this.titleLabel.Text = "סניף לדוגמה";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //orderCaptionLabel
        //
        this.orderCaptionLabel.AutoSize = true;
        this.orderCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.orderCaptionLabel.Location = new System.Drawing.Point(547, 4);
        this.orderCaptionLabel.Name = ResourceStrings.Lookup(507003296);
        this.orderCaptionLabel.Size = new System.Drawing.Size(50, 13);
        this.orderCaptionLabel.TabIndex = 79;
        this.orderCaptionLabel.Text = "הזמנה : ";
        //
        //spareLabel1
        //
        this.spareLabel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel1.AutoSize = true;
        this.spareLabel1.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spareLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel1.Location = new System.Drawing.Point(183, 8);
        this.spareLabel1.Name = ResourceStrings.Lookup(507003889);
        this.spareLabel1.Size = new System.Drawing.Size(51, 13);
        this.spareLabel1.TabIndex = 101;
        this.spareLabel1.Text = ResourceStrings.Lookup(506990790);
        //
        //spareLabel2
        //
        this.spareLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel2.AutoSize = true;
        this.spareLabel2.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spareLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel2.Location = new System.Drawing.Point(180, 33);
        this.spareLabel2.Name = ResourceStrings.Lookup(507003468);
        this.spareLabel2.Size = new System.Drawing.Size(57, 13);
        this.spareLabel2.TabIndex = 98;
        this.spareLabel2.Text = ResourceStrings.Lookup(506994487);
        //
        //spareLabel3
        //
        this.spareLabel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel3.AutoSize = true;
        this.spareLabel3.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel3.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spareLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel3.Location = new System.Drawing.Point(18, 5);
        this.spareLabel3.Name = ResourceStrings.Lookup(507018229);
        this.spareLabel3.Size = new System.Drawing.Size(31, 13);
        this.spareLabel3.TabIndex = 110;
        this.spareLabel3.Text = "תוספת";
        //
        //spareLabel4
        //
        this.spareLabel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel4.AutoSize = true;
        this.spareLabel4.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel4.Font = new Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
        this.spareLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel4.Location = new System.Drawing.Point(205, 7);
        this.spareLabel4.Name = ResourceStrings.Lookup(507012644);
        this.spareLabel4.Size = new System.Drawing.Size(21, 14);
        this.spareLabel4.TabIndex = 83;
        this.spareLabel4.Text = "%";
        //
        //spareLabel5
        //
        this.spareLabel5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel5.AutoSize = true;
        this.spareLabel5.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel5.Font = new Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
        this.spareLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel5.Location = new System.Drawing.Point(398, 8);
        this.spareLabel5.Name = ResourceStrings.Lookup(506993952);
        this.spareLabel5.Size = new System.Drawing.Size(21, 14);
        this.spareLabel5.TabIndex = 79;
        this.spareLabel5.Text = "%";
        //
        //spareLabel6
        //
        this.spareLabel6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel6.AutoSize = true;
        this.spareLabel6.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel6.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spareLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel6.Location = new System.Drawing.Point(562, 7);
        this.spareLabel6.Name = ResourceStrings.Lookup(507017782);
        this.spareLabel6.Size = new System.Drawing.Size(34, 13);
        this.spareLabel6.TabIndex = 72;
        this.spareLabel6.Text = "ללא מע\"מ";
        //
        //spareLabel7
        //
        this.spareLabel7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel7.AutoSize = true;
        this.spareLabel7.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel7.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spareLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel7.Location = new System.Drawing.Point(138, 8);
        this.spareLabel7.Name = ResourceStrings.Lookup(507047999);
        this.spareLabel7.Size = new System.Drawing.Size(81, 13);
        this.spareLabel7.TabIndex = 70;
        this.spareLabel7.Text = "כולל מע\"מ סופי";
        //
        //spareLabel8
        //
        this.spareLabel8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel8.AutoSize = true;
        this.spareLabel8.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel8.Font = new Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
        this.spareLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel8.Location = new System.Drawing.Point(692, 8);
        this.spareLabel8.Name = ResourceStrings.Lookup(506994381);
        this.spareLabel8.Size = new System.Drawing.Size(57, 14);
        this.spareLabel8.TabIndex = 65;
        this.spareLabel8.Text = "כולל מע\"מ";
        //
        //spareLabel9
        //
        this.spareLabel9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel9.AutoSize = true;
        this.spareLabel9.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel9.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spareLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel9.Location = new System.Drawing.Point(64, 10);
        this.spareLabel9.Name = ResourceStrings.Lookup(506994176);
        this.spareLabel9.Size = new System.Drawing.Size(54, 13);
        this.spareLabel9.TabIndex = 60;
        this.spareLabel9.Text = "כולל מע\"מ";
        //
        //spareLabel10
        //
        this.spareLabel10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel10.AutoSize = true;
        this.spareLabel10.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel10.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spareLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel10.Location = new System.Drawing.Point(441, 10);
        this.spareLabel10.Name = ResourceStrings.Lookup(506994219);
        this.spareLabel10.Size = new System.Drawing.Size(41, 13);
        this.spareLabel10.TabIndex = 51;
        this.spareLabel10.Text = "קוד פריט";
        //
        //spareLabel13
        //
        this.spareLabel13.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel13.AutoSize = true;
        this.spareLabel13.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel13.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spareLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel13.Location = new System.Drawing.Point(324, 10);
        this.spareLabel13.Name = ResourceStrings.Lookup(506994269);
        this.spareLabel13.Size = new System.Drawing.Size(31, 13);
        this.spareLabel13.TabIndex = 58;
        this.spareLabel13.Text = "כמות";
        //
        //spareLabel11
        //
        this.spareLabel11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.spareLabel11.AutoSize = true;
        this.spareLabel11.BackColor = System.Drawing.Color.Transparent;
        this.spareLabel11.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spareLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareLabel11.Location = new System.Drawing.Point(224, 9);
        this.spareLabel11.Name = ResourceStrings.Lookup(506994285);
        this.spareLabel11.Size = new System.Drawing.Size(46, 13);
        this.spareLabel11.TabIndex = 62;
        this.spareLabel11.Text = "שקלים";
        //
        //priceModeLabel
        //
        this.priceModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.priceModeLabel.BackColor = System.Drawing.Color.Transparent;
        this.priceModeLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.priceModeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.priceModeLabel.Location = new System.Drawing.Point(931, 480);
        this.priceModeLabel.Name = ResourceStrings.Lookup(507017878);
        this.priceModeLabel.Size = new System.Drawing.Size(135, 17);
        this.priceModeLabel.TabIndex = 127;
        this.priceModeLabel.Text = "";
        this.priceModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        //paymentLabel
        //
        this.paymentLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.paymentLabel.AutoSize = true;
        this.paymentLabel.BackColor = System.Drawing.Color.Transparent;
        this.paymentLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.paymentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.paymentLabel.Location = new System.Drawing.Point(1031, 19);
        this.paymentLabel.Name = ResourceStrings.Lookup(507049704);
        this.paymentLabel.Size = new System.Drawing.Size(44, 13);
        this.paymentLabel.TabIndex = 140;
        this.paymentLabel.Text = "אמצעי תשלום : ";
        //
        //paymentIdCombo
        //
        this.paymentIdCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.paymentIdCombo.FormattingEnabled = true;
        this.paymentIdCombo.Location = new System.Drawing.Point(802, 16);
        this.paymentIdCombo.Name = ResourceStrings.Lookup(507039542);
        this.paymentIdCombo.Size = new System.Drawing.Size(10, 21);
        this.paymentIdCombo.TabIndex = 139;
        this.paymentIdCombo.Visible = false;
        this.paymentIdCombo.SelectedIndexChanged += new System.EventHandler(this.OnPaymentIdChanged);
        //
        //paymentNameCombo
        //
        this.paymentNameCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.paymentNameCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.paymentNameCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.paymentNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.paymentNameCombo.FormattingEnabled = true;
        this.paymentNameCombo.Location = new System.Drawing.Point(818, 15);
        this.paymentNameCombo.Name = ResourceStrings.Lookup(507049267);
        this.paymentNameCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.paymentNameCombo.Size = new System.Drawing.Size(207, 21);
        this.paymentNameCombo.TabIndex = 138;
        this.paymentNameCombo.SelectedIndexChanged += new System.EventHandler(this.OnPaymentNameChanged);
        //
        //profitLabel
        //
        this.profitLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.profitLabel.AutoSize = true;
        this.profitLabel.BackColor = System.Drawing.Color.Transparent;
        this.profitLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.profitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.profitLabel.Location = new System.Drawing.Point(967, 450);
        this.profitLabel.Name = ResourceStrings.Lookup(507048147);
        this.profitLabel.Size = new System.Drawing.Size(14, 13);
        this.profitLabel.TabIndex = 141;
        this.profitLabel.Text = ResourceStrings.Lookup(507010920);
        this.profitLabel.Visible = false;
        //
        //printLayoutCombo
        //
        this.printLayoutCombo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.printLayoutCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.printLayoutCombo.FormattingEnabled = true;
        this.printLayoutCombo.Location = new System.Drawing.Point(38, 457);
        this.printLayoutCombo.Name = ResourceStrings.Lookup(507048130);
        this.printLayoutCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.printLayoutCombo.Size = new System.Drawing.Size(104, 21);
        this.printLayoutCombo.TabIndex = 64;
        this.printLayoutCombo.Visible = false;
        //
        //entryPanel
        //
        this.entryPanel.BackColor = System.Drawing.Color.Transparent;
        this.entryPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.entryPanel.Controls.Add(this.customerPriceCheckBox);
        this.entryPanel.Controls.Add(this.customerPriceCaptionLabel);
        this.entryPanel.Controls.Add(this.customerPricePanel);
        this.entryPanel.Controls.Add(this.variationIdCombo);
        this.entryPanel.Controls.Add(this.itemPanel);
        this.entryPanel.Controls.Add(this.variationCombo);
        this.entryPanel.Controls.Add(this.variationLabel);
        this.entryPanel.Controls.Add(this.addButton);
        this.entryPanel.Location = new System.Drawing.Point(41, 140);
        this.entryPanel.Name = ResourceStrings.Lookup(507048176);
        this.entryPanel.Size = new System.Drawing.Size(1022, 77);
        this.entryPanel.TabIndex = 0;
        //
        //customerPriceCheckBox
        //
        this.customerPriceCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.customerPriceCheckBox.AutoSize = true;
        this.customerPriceCheckBox.Checked = true;
        this.customerPriceCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.customerPriceCheckBox.Location = new System.Drawing.Point(857, 55);
        this.customerPriceCheckBox.Name = ResourceStrings.Lookup(507048174);
        this.customerPriceCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.customerPriceCheckBox.Size = new System.Drawing.Size(51, 17);
        this.customerPriceCheckBox.TabIndex = 146;
        this.customerPriceCheckBox.Text = "מח\"ת";
        this.customerPriceCheckBox.UseVisualStyleBackColor = true;
        this.customerPriceCheckBox.CheckedChanged += new System.EventHandler(this.OnCustomerPriceChanged);
        //
        //customerPriceCaptionLabel
        //
        this.customerPriceCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.customerPriceCaptionLabel.AutoSize = true;
        this.customerPriceCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.customerPriceCaptionLabel.Location = new System.Drawing.Point(930, 56);
        this.customerPriceCaptionLabel.Name = ResourceStrings.Lookup(507051790);
        this.customerPriceCaptionLabel.Size = new System.Drawing.Size(75, 13);
        this.customerPriceCaptionLabel.TabIndex = 145;
        this.customerPriceCaptionLabel.Text = "מחירון מת\"ק:";
        //
        //customerPricePanel
        //
        this.customerPricePanel.Controls.Add(this.lastPriceCaptionLabel);
        this.customerPricePanel.Controls.Add(this.lastPercentLabel);
        this.customerPricePanel.Controls.Add(this.finalPriceCheckBox);
        this.customerPricePanel.Controls.Add(this.lastRetailPriceLabel);
        this.customerPricePanel.Controls.Add(this.lastQuantityLabel);
        this.customerPricePanel.Controls.Add(this.lastWholesaleLabel);
        this.customerPricePanel.Controls.Add(this.lastPriceLabel);
        this.customerPricePanel.Controls.Add(this.lastUnitLabel);
        this.customerPricePanel.Location = new System.Drawing.Point(211, 52);
        this.customerPricePanel.Name = ResourceStrings.Lookup(507051871);
        this.customerPricePanel.Size = new System.Drawing.Size(604, 22);
        this.customerPricePanel.TabIndex = 110;
        //
        //lastPriceCaptionLabel
        //
        this.lastPriceCaptionLabel.AutoSize = true;
        this.lastPriceCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lastPriceCaptionLabel.Location = new System.Drawing.Point(146, 4);
        this.lastPriceCaptionLabel.Name = ResourceStrings.Lookup(507051849);
        this.lastPriceCaptionLabel.Size = new System.Drawing.Size(35, 13);
        this.lastPriceCaptionLabel.TabIndex = 112;
        this.lastPriceCaptionLabel.Text = "מחירון";
        //
        //lastPercentLabel
        //
        this.lastPercentLabel.AutoSize = true;
        this.lastPercentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lastPercentLabel.Location = new System.Drawing.Point(187, 5);
        this.lastPercentLabel.Name = ResourceStrings.Lookup(507051882);
        this.lastPercentLabel.Size = new System.Drawing.Size(18, 13);
        this.lastPercentLabel.TabIndex = 111;
        this.lastPercentLabel.Text = "%";
        //
        //finalPriceCheckBox
        //
        this.finalPriceCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.finalPriceCheckBox.AutoSize = true;
        this.finalPriceCheckBox.Location = new System.Drawing.Point(520, 2);
        this.finalPriceCheckBox.Name = ResourceStrings.Lookup(507051932);
        this.finalPriceCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.finalPriceCheckBox.Size = new System.Drawing.Size(81, 17);
        this.finalPriceCheckBox.TabIndex = 144;
        this.finalPriceCheckBox.Text = "מחיר סופי";
        this.finalPriceCheckBox.UseVisualStyleBackColor = true;
        this.finalPriceCheckBox.CheckedChanged += new System.EventHandler(this.OnFinalPriceChanged);
        //
        //lastRetailPriceLabel
        //
        this.lastRetailPriceLabel.AutoSize = true;
        this.lastRetailPriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lastRetailPriceLabel.Location = new System.Drawing.Point(108, 5);
        this.lastRetailPriceLabel.Name = ResourceStrings.Lookup(507051951);
        this.lastRetailPriceLabel.Size = new System.Drawing.Size(29, 13);
        this.lastRetailPriceLabel.TabIndex = 110;
        this.lastRetailPriceLabel.Text = "תוספת";
        //
        //lastQuantityLabel
        //
        this.lastQuantityLabel.AutoSize = true;
        this.lastQuantityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lastQuantityLabel.Location = new System.Drawing.Point(473, 4);
        this.lastQuantityLabel.Name = ResourceStrings.Lookup(507051986);
        this.lastQuantityLabel.Size = new System.Drawing.Size(19, 13);
        this.lastQuantityLabel.TabIndex = 109;
        this.lastQuantityLabel.Text = ResourceStrings.Lookup(506993926);
        //
        //lastWholesaleLabel
        //
        this.lastWholesaleLabel.AutoSize = true;
        this.lastWholesaleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lastWholesaleLabel.Location = new System.Drawing.Point(211, 6);
        this.lastWholesaleLabel.Name = ResourceStrings.Lookup(507051995);
        this.lastWholesaleLabel.Size = new System.Drawing.Size(19, 13);
        this.lastWholesaleLabel.TabIndex = 107;
        this.lastWholesaleLabel.Text = ResourceStrings.Lookup(506993926);
        //
        //lastPriceLabel
        //
        this.lastPriceLabel.AutoSize = true;
        this.lastPriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lastPriceLabel.Location = new System.Drawing.Point(280, 4);
        this.lastPriceLabel.Name = ResourceStrings.Lookup(507051979);
        this.lastPriceLabel.Size = new System.Drawing.Size(29, 13);
        this.lastPriceLabel.TabIndex = 106;
        this.lastPriceLabel.Text = "תוספת";
        //
        //lastUnitLabel
        //
        this.lastUnitLabel.AutoSize = true;
        this.lastUnitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lastUnitLabel.Location = new System.Drawing.Point(401, 6);
        this.lastUnitLabel.Name = ResourceStrings.Lookup(507052028);
        this.lastUnitLabel.Size = new System.Drawing.Size(15, 13);
        this.lastUnitLabel.TabIndex = 64;
        this.lastUnitLabel.Text = ":מהיר";
        //
        //variationIdCombo
        //
        this.variationIdCombo.FormattingEnabled = true;
        this.variationIdCombo.Location = new System.Drawing.Point(133, 4);
        this.variationIdCombo.Name = ResourceStrings.Lookup(506994503);
        this.variationIdCombo.Size = new System.Drawing.Size(10, 21);
        this.variationIdCombo.TabIndex = 105;
        this.variationIdCombo.Visible = false;
        this.variationIdCombo.SelectedIndexChanged += new System.EventHandler(this.OnVariationIdChanged);
        //
        //itemPanel
        //
        this.itemPanel.Controls.Add(this.productCodePanel);
        this.itemPanel.Controls.Add(this.discountBox);
        this.itemPanel.Controls.Add(this.lineTotalBox);
        this.itemPanel.Controls.Add(this.costPanel);
        this.itemPanel.Controls.Add(this.netPriceBox);
        this.itemPanel.Controls.Add(this.priceBox);
        this.itemPanel.Controls.Add(this.originalPricePanel);
        this.itemPanel.Controls.Add(this.percentLabel);
        this.itemPanel.Controls.Add(this.productPanel);
        this.itemPanel.Controls.Add(this.totalLabel);
        this.itemPanel.Controls.Add(this.unitIdCombo);
        this.itemPanel.Controls.Add(this.unitCombo);
        this.itemPanel.Controls.Add(this.unitLabel);
        this.itemPanel.Controls.Add(this.priceLabel);
        this.itemPanel.Controls.Add(this.netPriceLabel);
        this.itemPanel.Location = new System.Drawing.Point(207, 0);
        this.itemPanel.Name = ResourceStrings.Lookup(506994478);
        this.itemPanel.Size = new System.Drawing.Size(811, 52);
        this.itemPanel.TabIndex = 0;
        //
        //productCodePanel
        //
        this.productCodePanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.productCodePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.productCodePanel.Controls.Add(this.productCodeLabel);
        this.productCodePanel.Location = new System.Drawing.Point(596, 30);
        this.productCodePanel.Name = ResourceStrings.Lookup(506994549);
        this.productCodePanel.Size = new System.Drawing.Size(202, 21);
        this.productCodePanel.TabIndex = 146;
        //
        //productCodeLabel
        //
        this.productCodeLabel.AutoSize = true;
        this.productCodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.productCodeLabel.Location = new System.Drawing.Point(3, 3);
        this.productCodeLabel.Name = ResourceStrings.Lookup(506994529);
        this.productCodeLabel.Size = new System.Drawing.Size(15, 13);
        this.productCodeLabel.TabIndex = 113;
        this.productCodeLabel.Text = ResourceStrings.Lookup(506994589);
        //
        //discountBox
        //
        this.discountBox.Location = new System.Drawing.Point(178, 6);
        this.discountBox.MaxLength = 5;
        this.discountBox.Name = ResourceStrings.Lookup(506994562);
        this.discountBox.Size = new System.Drawing.Size(48, 20);
        this.discountBox.TabIndex = 3;
        this.discountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.discountBox.TextChanged += new System.EventHandler(this.OnDiscountChanged);
        this.discountBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnPriceKeyPress);
        //
        //lineTotalBox
        //
        this.lineTotalBox.Location = new System.Drawing.Point(3, 6);
        this.lineTotalBox.Name = ResourceStrings.Lookup(506994616);
        this.lineTotalBox.Size = new System.Drawing.Size(63, 20);
        this.lineTotalBox.TabIndex = 5;
        this.lineTotalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.lineTotalBox.TextChanged += new System.EventHandler(this.OnLineTotalChanged);
        this.lineTotalBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumberKeyPress);
        //
        //costPanel
        //
        this.costPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.costPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.costPanel.Controls.Add(this.listPriceCaptionLabel);
        this.costPanel.Controls.Add(this.listPriceLabel);
        this.costPanel.Controls.Add(this.costCaptionLabel);
        this.costPanel.Controls.Add(this.costLabel);
        this.costPanel.Controls.Add(this.costUnitLabel);
        this.costPanel.Location = new System.Drawing.Point(231, 29);
        this.costPanel.Name = ResourceStrings.Lookup(507052000);
        this.costPanel.Size = new System.Drawing.Size(359, 21);
        this.costPanel.TabIndex = 146;
        this.costPanel.Visible = false;
        //
        //listPriceCaptionLabel
        //
        this.listPriceCaptionLabel.AutoSize = true;
        this.listPriceCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.listPriceCaptionLabel.Location = new System.Drawing.Point(132, 3);
        this.listPriceCaptionLabel.Name = ResourceStrings.Lookup(507017696);
        this.listPriceCaptionLabel.Size = new System.Drawing.Size(101, 13);
        this.listPriceCaptionLabel.TabIndex = 72;
        this.listPriceCaptionLabel.Text = "מחיר ללא מחירון";
        //
        //listPriceLabel
        //
        this.listPriceLabel.AutoSize = true;
        this.listPriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.listPriceLabel.Location = new System.Drawing.Point(87, 3);
        this.listPriceLabel.Name = ResourceStrings.Lookup(507051548);
        this.listPriceLabel.Size = new System.Drawing.Size(29, 13);
        this.listPriceLabel.TabIndex = 71;
        this.listPriceLabel.Text = "תוספת";
        //
        //costCaptionLabel
        //
        this.costCaptionLabel.AutoSize = true;
        this.costCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.costCaptionLabel.Location = new System.Drawing.Point(283, 3);
        this.costCaptionLabel.Name = ResourceStrings.Lookup(507017240);
        this.costCaptionLabel.Size = new System.Drawing.Size(73, 13);
        this.costCaptionLabel.TabIndex = 70;
        this.costCaptionLabel.Text = "מחירון מקורי";
        //
        //costLabel
        //
        this.costLabel.AutoSize = true;
        this.costLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.costLabel.Location = new System.Drawing.Point(235, 3);
        this.costLabel.Name = ResourceStrings.Lookup(507051563);
        this.costLabel.Size = new System.Drawing.Size(29, 13);
        this.costLabel.TabIndex = 69;
        this.costLabel.Text = "תוספת";
        //
        //costUnitLabel
        //
        this.costUnitLabel.AutoSize = true;
        this.costUnitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.costUnitLabel.Location = new System.Drawing.Point(9, 3);
        this.costUnitLabel.Name = ResourceStrings.Lookup(507051585);
        this.costUnitLabel.Size = new System.Drawing.Size(15, 13);
        this.costUnitLabel.TabIndex = 68;
        this.costUnitLabel.Text = ":מהיר";
        //
        //netPriceBox
        //
        this.netPriceBox.Location = new System.Drawing.Point(111, 5);
        this.netPriceBox.MaxLength = 5;
        this.netPriceBox.Name = ResourceStrings.Lookup(506994680);
        this.netPriceBox.Size = new System.Drawing.Size(49, 20);
        this.netPriceBox.TabIndex = 4;
        this.netPriceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.netPriceBox.TextChanged += new System.EventHandler(this.OnNetPriceChanged);
        this.netPriceBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnPriceKeyPress);
        //
        //priceBox
        //
        this.priceBox.Location = new System.Drawing.Point(263, 6);
        this.priceBox.Name = ResourceStrings.Lookup(507018656);
        this.priceBox.Size = new System.Drawing.Size(61, 20);
        this.priceBox.TabIndex = 2;
        this.priceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.priceBox.TextChanged += new System.EventHandler(this.OnPriceChanged);
        this.priceBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnPriceKeyPress);
        //
        //originalPricePanel
        //
        this.originalPricePanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.originalPricePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.originalPricePanel.Controls.Add(this.originalPriceCaptionLabel);
        this.originalPricePanel.Controls.Add(this.originalPriceLabel);
        this.originalPricePanel.Controls.Add(this.originalUnitLabel);
        this.originalPricePanel.Location = new System.Drawing.Point(4, 29);
        this.originalPricePanel.Name = ResourceStrings.Lookup(506994385);
        this.originalPricePanel.Size = new System.Drawing.Size(224, 21);
        this.originalPricePanel.TabIndex = 145;
        //
        //originalPriceCaptionLabel
        //
        this.originalPriceCaptionLabel.AutoSize = true;
        this.originalPriceCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.originalPriceCaptionLabel.Location = new System.Drawing.Point(155, 3);
        this.originalPriceCaptionLabel.Name = ResourceStrings.Lookup(507017683);
        this.originalPriceCaptionLabel.Size = new System.Drawing.Size(65, 13);
        this.originalPriceCaptionLabel.TabIndex = 113;
        this.originalPriceCaptionLabel.Text = "מחיר מקורי";
        //
        //originalPriceLabel
        //
        this.originalPriceLabel.AutoSize = true;
        this.originalPriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.originalPriceLabel.Location = new System.Drawing.Point(110, 3);
        this.originalPriceLabel.Name = ResourceStrings.Lookup(506993936);
        this.originalPriceLabel.Size = new System.Drawing.Size(19, 13);
        this.originalPriceLabel.TabIndex = 114;
        this.originalPriceLabel.Text = ResourceStrings.Lookup(506993926);
        //
        //originalUnitLabel
        //
        this.originalUnitLabel.AutoSize = true;
        this.originalUnitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.originalUnitLabel.Location = new System.Drawing.Point(3, 3);
        this.originalUnitLabel.Name = ResourceStrings.Lookup(506993935);
        this.originalUnitLabel.Size = new System.Drawing.Size(15, 13);
        this.originalUnitLabel.TabIndex = 113;
        this.originalUnitLabel.Text = ":מהיר";
        //
        //percentLabel
        //
        this.percentLabel.AutoSize = true;
        this.percentLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
        this.percentLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.percentLabel.Location = new System.Drawing.Point(160, 9);
        this.percentLabel.Name = ResourceStrings.Lookup(507005021);
        this.percentLabel.Size = new System.Drawing.Size(21, 14);
        this.percentLabel.TabIndex = 63;
        this.percentLabel.Text = "%";
        //
        //productPanel
        //
        this.productPanel.Controls.Add(this.productLabel);
        this.productPanel.Controls.Add(this.quantityLabel);
        this.productPanel.Controls.Add(this.quantityBox);
        this.productPanel.Controls.Add(this.productCombo);
        this.productPanel.Location = new System.Drawing.Point(473, 1);
        this.productPanel.Name = ResourceStrings.Lookup(506994234);
        this.productPanel.Size = new System.Drawing.Size(336, 27);
        this.productPanel.TabIndex = 0;
        //
        //productLabel
        //
        this.productLabel.AutoSize = true;
        this.productLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.productLabel.Location = new System.Drawing.Point(298, 8);
        this.productLabel.Name = ResourceStrings.Lookup(507007871);
        this.productLabel.Size = new System.Drawing.Size(36, 13);
        this.productLabel.TabIndex = 78;
        this.productLabel.Text = "פרט  :";
        //
        //quantityLabel
        //
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.quantityLabel.Location = new System.Drawing.Point(65, 9);
        this.quantityLabel.Name = ResourceStrings.Lookup(507003249);
        this.quantityLabel.Size = new System.Drawing.Size(36, 13);
        this.quantityLabel.TabIndex = 50;
        this.quantityLabel.Text = "פרעט :";
        //
        //quantityBox
        //
        this.quantityBox.Location = new System.Drawing.Point(3, 6);
        this.quantityBox.Name = ResourceStrings.Lookup(506994255);
        this.quantityBox.Size = new System.Drawing.Size(59, 20);
        this.quantityBox.TabIndex = 1;
        this.quantityBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.quantityBox.Click += new System.EventHandler(this.OnQuantityEnter);
        this.quantityBox.TextChanged += new System.EventHandler(this.OnQuantityChanged);
        this.quantityBox.Enter += new System.EventHandler(this.OnQuantityEnter);
        this.quantityBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnQuantityKeyDown);
        this.quantityBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumberKeyPress);
        //
        //productCombo
        //
        this.productCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.productCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.productCombo.FormattingEnabled = true;
        this.productCombo.Location = new System.Drawing.Point(102, 4);
        this.productCombo.Name = ResourceStrings.Lookup(506994301);
        this.productCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.productCombo.Size = new System.Drawing.Size(194, 21);
        this.productCombo.TabIndex = 0;
        this.productCombo.SelectedIndexChanged += new System.EventHandler(this.OnProductChanged);
        //
        //totalLabel
        //
        this.totalLabel.AutoSize = true;
        this.totalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.totalLabel.Location = new System.Drawing.Point(64, 10);
        this.totalLabel.Name = ResourceStrings.Lookup(507010775);
        this.totalLabel.Size = new System.Drawing.Size(48, 13);
        this.totalLabel.TabIndex = 60;
        this.totalLabel.Text = "כולל מע\"מ";
        //
        //unitIdCombo
        //
        this.unitIdCombo.FormattingEnabled = true;
        this.unitIdCombo.Location = new System.Drawing.Point(397, 8);
        this.unitIdCombo.Name = ResourceStrings.Lookup(507018587);
        this.unitIdCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.unitIdCombo.Size = new System.Drawing.Size(10, 21);
        this.unitIdCombo.TabIndex = 48;
        this.unitIdCombo.Visible = false;
        this.unitIdCombo.SelectedIndexChanged += new System.EventHandler(this.OnUnitIdChanged);
        //
        //unitCombo
        //
        this.unitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.unitCombo.FormattingEnabled = true;
        this.unitCombo.Location = new System.Drawing.Point(351, 6);
        this.unitCombo.Name = ResourceStrings.Lookup(507018638);
        this.unitCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.unitCombo.Size = new System.Drawing.Size(90, 21);
        this.unitCombo.TabIndex = 1;
        this.unitCombo.SelectedIndexChanged += new System.EventHandler(this.OnUnitChanged);
        //
        //unitLabel
        //
        this.unitLabel.AutoSize = true;
        this.unitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.unitLabel.Location = new System.Drawing.Point(441, 10);
        this.unitLabel.Name = ResourceStrings.Lookup(506994335);
        this.unitLabel.Size = new System.Drawing.Size(36, 13);
        this.unitLabel.TabIndex = 51;
        this.unitLabel.Text = "קוד פריט";
        //
        //priceLabel
        //
        this.priceLabel.AutoSize = true;
        this.priceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.priceLabel.Location = new System.Drawing.Point(324, 10);
        this.priceLabel.Name = ResourceStrings.Lookup(507007096);
        this.priceLabel.Size = new System.Drawing.Size(29, 13);
        this.priceLabel.TabIndex = 58;
        this.priceLabel.Text = "כמות";
        //
        //netPriceLabel
        //
        this.netPriceLabel.AutoSize = true;
        this.netPriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.netPriceLabel.Location = new System.Drawing.Point(224, 9);
        this.netPriceLabel.Name = ResourceStrings.Lookup(507010761);
        this.netPriceLabel.Size = new System.Drawing.Size(41, 13);
        this.netPriceLabel.TabIndex = 62;
        this.netPriceLabel.Text = "שקלים";
        //
        //variationCombo
        //
        this.variationCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.variationCombo.FormattingEnabled = true;
        this.variationCombo.Location = new System.Drawing.Point(47, 5);
        this.variationCombo.Name = ResourceStrings.Lookup(507015075);
        this.variationCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.variationCombo.Size = new System.Drawing.Size(100, 21);
        this.variationCombo.TabIndex = 1;
        this.variationCombo.SelectedIndexChanged += new System.EventHandler(this.OnVariationChanged);
        //
        //variationLabel
        //
        this.variationLabel.AutoSize = true;
        this.variationLabel.BackColor = System.Drawing.Color.Transparent;
        this.variationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.variationLabel.Location = new System.Drawing.Point(148, 9);
        this.variationLabel.Name = ResourceStrings.Lookup(506994606);
        this.variationLabel.Size = new System.Drawing.Size(61, 13);
        this.variationLabel.TabIndex = 1;
        this.variationLabel.Text = "תרגום: ";
        //
        //addButton
        //
        this.addButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);
        this.addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.addButton.Location = new System.Drawing.Point(1, 3);
        this.addButton.Name = ResourceStrings.Lookup(506994199);
        this.addButton.Size = new System.Drawing.Size(45, 24);
        this.addButton.TabIndex = 2;
        this.addButton.Text = "מחק";
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.OnAddClick);
        //
        //sparePanel1
        //
        this.sparePanel1.Location = new System.Drawing.Point(211, 34);
        this.sparePanel1.Name = ResourceStrings.Lookup(507007390);
        this.sparePanel1.Size = new System.Drawing.Size(604, 22);
        this.sparePanel1.TabIndex = 110;
        //
        //spareCombo1
        //
        this.spareCombo1.FormattingEnabled = true;
        this.spareCombo1.Location = new System.Drawing.Point(9, 3);
        this.spareCombo1.Name = ResourceStrings.Lookup(507051640);
        this.spareCombo1.Size = new System.Drawing.Size(10, 21);
        this.spareCombo1.TabIndex = 100;
        //
        //sparePanel2
        //
        this.sparePanel2.Location = new System.Drawing.Point(207, 0);
        this.sparePanel2.Name = ResourceStrings.Lookup(507051624);
        this.sparePanel2.Size = new System.Drawing.Size(811, 32);
        this.sparePanel2.TabIndex = 0;
        //
        //spareBox1
        //
        this.spareBox1.Location = new System.Drawing.Point(229, 5);
        this.spareBox1.MaxLength = 5;
        this.spareBox1.Name = ResourceStrings.Lookup(506987548);
        this.spareBox1.Size = new System.Drawing.Size(50, 20);
        this.spareBox1.TabIndex = 82;
        this.spareBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //spareBox2
        //
        this.spareBox2.ForeColor = System.Drawing.Color.Gray;
        this.spareBox2.Location = new System.Drawing.Point(281, 4);
        this.spareBox2.Name = ResourceStrings.Lookup(507051677);
        this.spareBox2.Size = new System.Drawing.Size(80, 20);
        this.spareBox2.TabIndex = 80;
        this.spareBox2.Text = "בחר תרגום";
        this.spareBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //spareBox3
        //
        this.spareBox3.Location = new System.Drawing.Point(422, 4);
        this.spareBox3.MaxLength = 5;
        this.spareBox3.Name = ResourceStrings.Lookup(507051660);
        this.spareBox3.Size = new System.Drawing.Size(50, 20);
        this.spareBox3.TabIndex = 2;
        this.spareBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //spareBox4
        //
        this.spareBox4.Location = new System.Drawing.Point(476, 4);
        this.spareBox4.Name = ResourceStrings.Lookup(507051711);
        this.spareBox4.Size = new System.Drawing.Size(80, 20);
        this.spareBox4.TabIndex = 1;
        this.spareBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //sparePanel3
        //
        this.sparePanel3.Location = new System.Drawing.Point(474, 2);
        this.sparePanel3.Name = ResourceStrings.Lookup(507007047);
        this.sparePanel3.Size = new System.Drawing.Size(336, 29);
        this.sparePanel3.TabIndex = 0;
        //
        //spareBox5
        //
        this.spareBox5.Location = new System.Drawing.Point(41, 5);
        this.spareBox5.Name = ResourceStrings.Lookup(507051694);
        this.spareBox5.ReadOnly = true;
        this.spareBox5.Size = new System.Drawing.Size(91, 20);
        this.spareBox5.TabIndex = 4;
        this.spareBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //spareCombo2
        //
        this.spareCombo2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.spareCombo2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.spareCombo2.FormattingEnabled = true;
        this.spareCombo2.Location = new System.Drawing.Point(9, 28);
        this.spareCombo2.Name = ResourceStrings.Lookup(507010684);
        this.spareCombo2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.spareCombo2.Size = new System.Drawing.Size(10, 21);
        this.spareCombo2.TabIndex = 97;
        //
        //spareCombo3
        //
        this.spareCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.spareCombo3.FormattingEnabled = true;
        this.spareCombo3.Location = new System.Drawing.Point(4, 3);
        this.spareCombo3.Name = ResourceStrings.Lookup(507051729);
        this.spareCombo3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.spareCombo3.Size = new System.Drawing.Size(173, 21);
        this.spareCombo3.TabIndex = 1;
        //
        //spareCombo4
        //
        this.spareCombo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.spareCombo4.FormattingEnabled = true;
        this.spareCombo4.Location = new System.Drawing.Point(4, 30);
        this.spareCombo4.Name = ResourceStrings.Lookup(507051713);
        this.spareCombo4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.spareCombo4.Size = new System.Drawing.Size(174, 21);
        this.spareCombo4.TabIndex = 96;
        //
        //spareCombo5
        //
        this.spareCombo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.spareCombo5.FormattingEnabled = true;
        this.spareCombo5.Location = new System.Drawing.Point(47, 5);
        this.spareCombo5.Name = ResourceStrings.Lookup(507051761);
        this.spareCombo5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.spareCombo5.Size = new System.Drawing.Size(100, 21);
        this.spareCombo5.TabIndex = 1;
        //
        //spareButton
        //
        this.spareButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spareButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spareButton.Location = new System.Drawing.Point(3, 2);
        this.spareButton.Name = ResourceStrings.Lookup(507007410);
        this.spareButton.Size = new System.Drawing.Size(36, 23);
        this.spareButton.TabIndex = 3;
        this.spareButton.Text = "הילך";
        this.spareButton.UseVisualStyleBackColor = true;
        //
        //searchPanel
        //
        this.searchPanel.BackColor = System.Drawing.Color.Transparent;
        this.searchPanel.Controls.Add(this.searchLabel);
        this.searchPanel.Controls.Add(this.codeLabel);
        this.searchPanel.Controls.Add(this.codeBox);
        this.searchPanel.Controls.Add(this.productSearchBox);
        this.searchPanel.Location = new System.Drawing.Point(587, 81);
        this.searchPanel.Name = ResourceStrings.Lookup(506993973);
        this.searchPanel.Size = new System.Drawing.Size(234, 54);
        this.searchPanel.TabIndex = 2;
        //
        //searchLabel
        //
        this.searchLabel.AutoSize = true;
        this.searchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.searchLabel.Location = new System.Drawing.Point(194, 35);
        this.searchLabel.Name = ResourceStrings.Lookup(507012910);
        this.searchLabel.Size = new System.Drawing.Size(33, 13);
        this.searchLabel.TabIndex = 103;
        this.searchLabel.Text = "תרגום : ";
        //
        //codeLabel
        //
        this.codeLabel.AutoSize = true;
        this.codeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.codeLabel.Location = new System.Drawing.Point(194, 9);
        this.codeLabel.Name = ResourceStrings.Lookup(506991691);
        this.codeLabel.Size = new System.Drawing.Size(32, 13);
        this.codeLabel.TabIndex = 95;
        this.codeLabel.Text = "קוד : ";
        //
        //codeBox
        //
        this.codeBox.Location = new System.Drawing.Point(10, 6);
        this.codeBox.Name = ResourceStrings.Lookup(506991719);
        this.codeBox.Size = new System.Drawing.Size(174, 20);
        this.codeBox.TabIndex = 79;
        this.codeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.codeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnCodeKeyPress);
        //
        //productSearchBox
        //
        this.productSearchBox.ForeColor = System.Drawing.Color.Gray;
        this.productSearchBox.Location = new System.Drawing.Point(10, 31);
        this.productSearchBox.Name = ResourceStrings.Lookup(506994046);
        this.productSearchBox.Size = new System.Drawing.Size(174, 20);
        this.productSearchBox.TabIndex = 0;
        this.productSearchBox.Text = "בחר תרגום";
        this.productSearchBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.productSearchBox.TextChanged += new System.EventHandler(this.OnSearchTextChanged);
        this.productSearchBox.Enter += new System.EventHandler(this.OnSearchEnter);
        //
        //groupPanel
        //
        this.groupPanel.BackColor = System.Drawing.Color.Transparent;
        this.groupPanel.Controls.Add(this.groupLabel);
        this.groupPanel.Controls.Add(this.groupIdCombo);
        this.groupPanel.Controls.Add(this.categoryIdCombo);
        this.groupPanel.Controls.Add(this.groupCombo);
        this.groupPanel.Controls.Add(this.categoryCombo);
        this.groupPanel.Controls.Add(this.categoryLabel);
        this.groupPanel.Location = new System.Drawing.Point(823, 83);
        this.groupPanel.Name = ResourceStrings.Lookup(506990765);
        this.groupPanel.Size = new System.Drawing.Size(235, 52);
        this.groupPanel.TabIndex = 5;
        this.groupPanel.Visible = false;
        //
        //groupLabel
        //
        this.groupLabel.AutoSize = true;
        this.groupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.groupLabel.Location = new System.Drawing.Point(183, 8);
        this.groupLabel.Name = ResourceStrings.Lookup(507012871);
        this.groupLabel.Size = new System.Drawing.Size(48, 13);
        this.groupLabel.TabIndex = 101;
        this.groupLabel.Text = "כולל מע\"מ";
        //
        //groupIdCombo
        //
        this.groupIdCombo.FormattingEnabled = true;
        this.groupIdCombo.Location = new System.Drawing.Point(9, 3);
        this.groupIdCombo.Name = ResourceStrings.Lookup(506990833);
        this.groupIdCombo.Size = new System.Drawing.Size(10, 21);
        this.groupIdCombo.TabIndex = 100;
        this.groupIdCombo.Visible = false;
        this.groupIdCombo.SelectedIndexChanged += new System.EventHandler(this.OnGroupIdChanged);
        //
        //categoryIdCombo
        //
        this.categoryIdCombo.FormattingEnabled = true;
        this.categoryIdCombo.Location = new System.Drawing.Point(9, 28);
        this.categoryIdCombo.Name = ResourceStrings.Lookup(506990817);
        this.categoryIdCombo.Size = new System.Drawing.Size(10, 21);
        this.categoryIdCombo.TabIndex = 97;
        this.categoryIdCombo.Visible = false;
        this.categoryIdCombo.SelectedIndexChanged += new System.EventHandler(this.OnCategoryIdChanged);
        //
        //groupCombo
        //
        this.groupCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupCombo.FormattingEnabled = true;
        this.groupCombo.Location = new System.Drawing.Point(4, 3);
        this.groupCombo.Name = ResourceStrings.Lookup(506994448);
        this.groupCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupCombo.Size = new System.Drawing.Size(173, 21);
        this.groupCombo.TabIndex = 1;
        this.groupCombo.SelectedIndexChanged += new System.EventHandler(this.OnGroupChanged);
        //
        //categoryCombo
        //
        this.categoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryCombo.FormattingEnabled = true;
        this.categoryCombo.Location = new System.Drawing.Point(4, 30);
        this.categoryCombo.Name = ResourceStrings.Lookup(506994434);
        this.categoryCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryCombo.Size = new System.Drawing.Size(174, 21);
        this.categoryCombo.TabIndex = 96;
        this.categoryCombo.SelectedIndexChanged += new System.EventHandler(this.OnCategoryChanged);
        //
        //categoryLabel
        //
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.categoryLabel.Location = new System.Drawing.Point(180, 33);
        this.categoryLabel.Name = ResourceStrings.Lookup(507016963);
        this.categoryLabel.Size = new System.Drawing.Size(52, 13);
        this.categoryLabel.TabIndex = 98;
        this.categoryLabel.Text = "קוד ספק :";
        //
        //spareBox6
        //
        this.spareBox6.Location = new System.Drawing.Point(595, 5);
        this.spareBox6.Name = ResourceStrings.Lookup(507051286);
        this.spareBox6.ReadOnly = true;
        this.spareBox6.Size = new System.Drawing.Size(94, 20);
        this.spareBox6.TabIndex = 0;
        this.spareBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //totalsPanel
        //
        this.totalsPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.totalsPanel.BackColor = System.Drawing.Color.Transparent;
        this.totalsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.totalsPanel.Controls.Add(this.chargeLabel);
        this.totalsPanel.Controls.Add(this.orderChargeBox);
        this.totalsPanel.Controls.Add(this.spreadDiscountButton);
        this.totalsPanel.Controls.Add(this.discountCaptionLabel);
        this.totalsPanel.Controls.Add(this.orderDiscountBox);
        this.totalsPanel.Controls.Add(this.finalTotalLabel);
        this.totalsPanel.Controls.Add(this.finalTotalBox);
        this.totalsPanel.Controls.Add(this.subtotalLabel);
        this.totalsPanel.Controls.Add(this.subtotalBox);
        this.totalsPanel.Location = new System.Drawing.Point(180, 452);
        this.totalsPanel.Name = ResourceStrings.Lookup(506988732);
        this.totalsPanel.Size = new System.Drawing.Size(744, 33);
        this.totalsPanel.TabIndex = 2;
        //
        //chargeLabel
        //
        this.chargeLabel.AutoSize = true;
        this.chargeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.chargeLabel.Location = new System.Drawing.Point(362, 8);
        this.chargeLabel.Name = ResourceStrings.Lookup(507017292);
        this.chargeLabel.Size = new System.Drawing.Size(33, 13);
        this.chargeLabel.TabIndex = 84;
        this.chargeLabel.Text = "הנחה :";
        //
        //orderChargeBox
        //
        this.orderChargeBox.Location = new System.Drawing.Point(214, 4);
        this.orderChargeBox.Name = ResourceStrings.Lookup(507049547);
        this.orderChargeBox.Size = new System.Drawing.Size(147, 20);
        this.orderChargeBox.TabIndex = 80;
        this.orderChargeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.orderChargeBox.TextChanged += new System.EventHandler(this.OnOrderChargeChanged);
        this.orderChargeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumberKeyPress);
        //
        //spreadDiscountButton
        //
        this.spreadDiscountButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.spreadDiscountButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.spreadDiscountButton.Location = new System.Drawing.Point(3, 2);
        this.spreadDiscountButton.Name = ResourceStrings.Lookup(507051314);
        this.spreadDiscountButton.Size = new System.Drawing.Size(36, 23);
        this.spreadDiscountButton.TabIndex = 3;
        this.spreadDiscountButton.Text = "הילך";
        this.toolTip.SetToolTip(this.spreadDiscountButton, ResourceStrings.Lookup(507051311));
        this.spreadDiscountButton.UseVisualStyleBackColor = true;
        this.spreadDiscountButton.Click += new System.EventHandler(this.OnSpreadDiscountClick);
        //
        //discountCaptionLabel
        //
        this.discountCaptionLabel.AutoSize = true;
        this.discountCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.discountCaptionLabel.Location = new System.Drawing.Point(562, 7);
        this.discountCaptionLabel.Name = ResourceStrings.Lookup(507003195);
        this.discountCaptionLabel.Size = new System.Drawing.Size(31, 13);
        this.discountCaptionLabel.TabIndex = 72;
        this.discountCaptionLabel.Text = "ללא מע\"מ ";
        //
        //orderDiscountBox
        //
        this.orderDiscountBox.Location = new System.Drawing.Point(419, 4);
        this.orderDiscountBox.Name = ResourceStrings.Lookup(507038243);
        this.orderDiscountBox.Size = new System.Drawing.Size(137, 20);
        this.orderDiscountBox.TabIndex = 1;
        this.orderDiscountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.orderDiscountBox.TextChanged += new System.EventHandler(this.OnOrderDiscountChanged);
        this.orderDiscountBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumberKeyPress);
        //
        //finalTotalLabel
        //
        this.finalTotalLabel.AutoSize = true;
        this.finalTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.finalTotalLabel.Location = new System.Drawing.Point(138, 8);
        this.finalTotalLabel.Name = ResourceStrings.Lookup(507003645);
        this.finalTotalLabel.Size = new System.Drawing.Size(70, 13);
        this.finalTotalLabel.TabIndex = 70;
        this.finalTotalLabel.Text = "כולל מע\"מ סופי";
        //
        //finalTotalBox
        //
        this.finalTotalBox.Location = new System.Drawing.Point(41, 5);
        this.finalTotalBox.Name = ResourceStrings.Lookup(507049571);
        this.finalTotalBox.ReadOnly = true;
        this.finalTotalBox.Size = new System.Drawing.Size(91, 20);
        this.finalTotalBox.TabIndex = 4;
        this.finalTotalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //subtotalLabel
        //
        this.subtotalLabel.AutoSize = true;
        this.subtotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.subtotalLabel.Location = new System.Drawing.Point(692, 8);
        this.subtotalLabel.Name = ResourceStrings.Lookup(507005180);
        this.subtotalLabel.Size = new System.Drawing.Size(48, 13);
        this.subtotalLabel.TabIndex = 65;
        this.subtotalLabel.Text = "כולל מע\"מ";
        //
        //subtotalBox
        //
        this.subtotalBox.Location = new System.Drawing.Point(595, 5);
        this.subtotalBox.Name = ResourceStrings.Lookup(507018155);
        this.subtotalBox.ReadOnly = true;
        this.subtotalBox.Size = new System.Drawing.Size(94, 20);
        this.subtotalBox.TabIndex = 0;
        this.subtotalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.subtotalBox.TextChanged += new System.EventHandler(this.OnSubtotalChanged);
        //
        //shortcutsPanel
        //
        this.shortcutsPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.shortcutsPanel.BackColor = System.Drawing.Color.Transparent;
        this.shortcutsPanel.Controls.Add(this.shortcutLabel21);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel19);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel20);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel17);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel18);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel1);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel2);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel4);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel5);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel6);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel7);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel8);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel9);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel10);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel11);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel12);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel13);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel14);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel15);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel16);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel3);
        this.shortcutsPanel.Controls.Add(this.shortcutLabel22);
        this.shortcutsPanel.Location = new System.Drawing.Point(44, 533);
        this.shortcutsPanel.Name = ResourceStrings.Lookup(506994111);
        this.shortcutsPanel.Size = new System.Drawing.Size(1011, 26);
        this.shortcutsPanel.TabIndex = 142;
        //
        //shortcutLabel21
        //
        this.shortcutLabel21.AutoSize = true;
        this.shortcutLabel21.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel21.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel21.Location = new System.Drawing.Point(663, 6);
        this.shortcutLabel21.Name = ResourceStrings.Lookup(506992638);
        this.shortcutLabel21.Size = new System.Drawing.Size(92, 13);
        this.shortcutLabel21.TabIndex = 125;
        this.shortcutLabel21.Text = "לא כולל מע\"מ";
        //
        //shortcutLabel19
        //
        this.shortcutLabel19.AutoSize = true;
        this.shortcutLabel19.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel19.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel19.Location = new System.Drawing.Point(468, 7);
        this.shortcutLabel19.Name = ResourceStrings.Lookup(506994095);
        this.shortcutLabel19.Size = new System.Drawing.Size(96, 13);
        this.shortcutLabel19.TabIndex = 124;
        this.shortcutLabel19.Text = "וג' גרם לק\"ג: ";
        //
        //shortcutLabel20
        //
        this.shortcutLabel20.AutoSize = true;
        this.shortcutLabel20.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel20.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel20.Location = new System.Drawing.Point(451, 7);
        this.shortcutLabel20.Name = ResourceStrings.Lookup(506994170);
        this.shortcutLabel20.Size = new System.Drawing.Size(20, 13);
        this.shortcutLabel20.TabIndex = 123;
        this.shortcutLabel20.Text = "10";
        //
        //shortcutLabel17
        //
        this.shortcutLabel17.AutoSize = true;
        this.shortcutLabel17.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel17.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel17.Location = new System.Drawing.Point(392, 7);
        this.shortcutLabel17.Name = ResourceStrings.Lookup(506993685);
        this.shortcutLabel17.Size = new System.Drawing.Size(63, 13);
        this.shortcutLabel17.TabIndex = 122;
        this.shortcutLabel17.Text = "וג' חטיצ: ";
        //
        //shortcutLabel18
        //
        this.shortcutLabel18.AutoSize = true;
        this.shortcutLabel18.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel18.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel18.Location = new System.Drawing.Point(375, 7);
        this.shortcutLabel18.Name = ResourceStrings.Lookup(506993722);
        this.shortcutLabel18.Size = new System.Drawing.Size(20, 13);
        this.shortcutLabel18.TabIndex = 121;
        this.shortcutLabel18.Text = "45";
        //
        //shortcutLabel1
        //
        this.shortcutLabel1.AutoSize = true;
        this.shortcutLabel1.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel1.Location = new System.Drawing.Point(339, 7);
        this.shortcutLabel1.Name = ResourceStrings.Lookup(506993749);
        this.shortcutLabel1.Size = new System.Drawing.Size(38, 13);
        this.shortcutLabel1.TabIndex = 120;
        this.shortcutLabel1.Text = "וג' 35";
        //
        //shortcutLabel2
        //
        this.shortcutLabel2.AutoSize = true;
        this.shortcutLabel2.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel2.Location = new System.Drawing.Point(319, 7);
        this.shortcutLabel2.Name = ResourceStrings.Lookup(506993732);
        this.shortcutLabel2.Size = new System.Drawing.Size(20, 13);
        this.shortcutLabel2.TabIndex = 119;
        this.shortcutLabel2.Text = ":30";
        //
        //shortcutLabel4
        //
        this.shortcutLabel4.AutoSize = true;
        this.shortcutLabel4.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel4.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel4.Location = new System.Drawing.Point(561, 7);
        this.shortcutLabel4.Name = ResourceStrings.Lookup(507016977);
        this.shortcutLabel4.Size = new System.Drawing.Size(20, 13);
        this.shortcutLabel4.TabIndex = 117;
        this.shortcutLabel4.Text = ":18";
        //
        //shortcutLabel5
        //
        this.shortcutLabel5.AutoSize = true;
        this.shortcutLabel5.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel5.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel5.Location = new System.Drawing.Point(902, 7);
        this.shortcutLabel5.Name = ResourceStrings.Lookup(506993783);
        this.shortcutLabel5.Size = new System.Drawing.Size(107, 13);
        this.shortcutLabel5.TabIndex = 116;
        this.shortcutLabel5.Text = "מחיר מינימאלי : 3.77";
        //
        //shortcutLabel6
        //
        this.shortcutLabel6.AutoSize = true;
        this.shortcutLabel6.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel6.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel6.Location = new System.Drawing.Point(880, 7);
        this.shortcutLabel6.Name = ResourceStrings.Lookup(506993792);
        this.shortcutLabel6.Size = new System.Drawing.Size(27, 13);
        this.shortcutLabel6.TabIndex = 115;
        this.shortcutLabel6.Text = "יחה''צ";
        //
        //shortcutLabel7
        //
        this.shortcutLabel7.AutoSize = true;
        this.shortcutLabel7.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel7.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel7.Location = new System.Drawing.Point(777, 7);
        this.shortcutLabel7.Name = ResourceStrings.Lookup(507051405);
        this.shortcutLabel7.Size = new System.Drawing.Size(106, 13);
        this.shortcutLabel7.TabIndex = 114;
        this.shortcutLabel7.Text = " פרטים מ100 ק\"ג:";
        //
        //shortcutLabel8
        //
        this.shortcutLabel8.AutoSize = true;
        this.shortcutLabel8.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel8.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel8.Location = new System.Drawing.Point(752, 7);
        this.shortcutLabel8.Name = ResourceStrings.Lookup(507051448);
        this.shortcutLabel8.Size = new System.Drawing.Size(27, 13);
        this.shortcutLabel8.TabIndex = 113;
        this.shortcutLabel8.Text = "לביא";
        //
        //shortcutLabel9
        //
        this.shortcutLabel9.AutoSize = true;
        this.shortcutLabel9.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel9.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel9.Location = new System.Drawing.Point(251, 7);
        this.shortcutLabel9.Name = ResourceStrings.Lookup(507017943);
        this.shortcutLabel9.Size = new System.Drawing.Size(72, 13);
        this.shortcutLabel9.TabIndex = 112;
        this.shortcutLabel9.Text = "בגיור: 660";
        //
        //shortcutLabel10
        //
        this.shortcutLabel10.AutoSize = true;
        this.shortcutLabel10.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel10.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel10.Location = new System.Drawing.Point(233, 6);
        this.shortcutLabel10.Name = ResourceStrings.Lookup(507017976);
        this.shortcutLabel10.Size = new System.Drawing.Size(20, 13);
        this.shortcutLabel10.TabIndex = 111;
        this.shortcutLabel10.Text = ":50";
        //
        //shortcutLabel11
        //
        this.shortcutLabel11.AutoSize = true;
        this.shortcutLabel11.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel11.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel11.Location = new System.Drawing.Point(115, 6);
        this.shortcutLabel11.Name = ResourceStrings.Lookup(507017491);
        this.shortcutLabel11.Size = new System.Drawing.Size(118, 13);
        this.shortcutLabel11.TabIndex = 110;
        this.shortcutLabel11.Text = "איי באבא על ק\"ג: ";
        //
        //shortcutLabel12
        //
        this.shortcutLabel12.AutoSize = true;
        this.shortcutLabel12.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel12.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel12.Location = new System.Drawing.Point(98, 6);
        this.shortcutLabel12.Name = ResourceStrings.Lookup(507017504);
        this.shortcutLabel12.Size = new System.Drawing.Size(20, 13);
        this.shortcutLabel12.TabIndex = 109;
        this.shortcutLabel12.Text = "18";
        //
        //shortcutLabel13
        //
        this.shortcutLabel13.AutoSize = true;
        this.shortcutLabel13.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel13.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel13.Location = new System.Drawing.Point(61, 7);
        this.shortcutLabel13.Name = ResourceStrings.Lookup(506993848);
        this.shortcutLabel13.Size = new System.Drawing.Size(42, 13);
        this.shortcutLabel13.TabIndex = 108;
        this.shortcutLabel13.Text = "מארז :ל";
        //
        //shortcutLabel14
        //
        this.shortcutLabel14.AutoSize = true;
        this.shortcutLabel14.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel14.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel14.Location = new System.Drawing.Point(44, 8);
        this.shortcutLabel14.Name = ResourceStrings.Lookup(506993883);
        this.shortcutLabel14.Size = new System.Drawing.Size(20, 13);
        this.shortcutLabel14.TabIndex = 107;
        this.shortcutLabel14.Text = "16";
        //
        //shortcutLabel15
        //
        this.shortcutLabel15.AutoSize = true;
        this.shortcutLabel15.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel15.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel15.Location = new System.Drawing.Point(17, 7);
        this.shortcutLabel15.Name = ResourceStrings.Lookup(506993906);
        this.shortcutLabel15.Size = new System.Drawing.Size(30, 13);
        this.shortcutLabel15.TabIndex = 106;
        this.shortcutLabel15.Text = "מיני:";
        //
        //shortcutLabel16
        //
        this.shortcutLabel16.AutoSize = true;
        this.shortcutLabel16.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel16.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel16.Location = new System.Drawing.Point(2, 7);
        this.shortcutLabel16.Name = ResourceStrings.Lookup(506993892);
        this.shortcutLabel16.Size = new System.Drawing.Size(20, 13);
        this.shortcutLabel16.TabIndex = 105;
        this.shortcutLabel16.Text = "60";
        //
        //shortcutLabel3
        //
        this.shortcutLabel3.AutoSize = true;
        this.shortcutLabel3.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel3.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel3.Location = new System.Drawing.Point(578, 7);
        this.shortcutLabel3.Name = ResourceStrings.Lookup(507010528);
        this.shortcutLabel3.Size = new System.Drawing.Size(70, 13);
        this.shortcutLabel3.TabIndex = 118;
        this.shortcutLabel3.Text = "לא כולל מע\"מ";
        //
        //shortcutLabel22
        //
        this.shortcutLabel22.AutoSize = true;
        this.shortcutLabel22.BackColor = System.Drawing.Color.Transparent;
        this.shortcutLabel22.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.shortcutLabel22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutLabel22.Location = new System.Drawing.Point(646, 7);
        this.shortcutLabel22.Name = ResourceStrings.Lookup(507051034);
        this.shortcutLabel22.Size = new System.Drawing.Size(20, 13);
        this.shortcutLabel22.TabIndex = 126;
        this.shortcutLabel22.Text = ":29";
        //
        //newCustomerButton
        //
        this.newCustomerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.newCustomerButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.newCustomerButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.newCustomerButton.Location = new System.Drawing.Point(2, 62);
        this.newCustomerButton.Name = ResourceStrings.Lookup(507051020);
        this.newCustomerButton.Size = new System.Drawing.Size(27, 23);
        this.newCustomerButton.TabIndex = 143;
        this.newCustomerButton.Text = "מרק";
        this.newCustomerButton.UseVisualStyleBackColor = true;
        this.newCustomerButton.Visible = false;
        this.newCustomerButton.Click += new System.EventHandler(this.OnNewCustomerClick);
        //
        //productsTotalLabel
        //
        this.productsTotalLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.productsTotalLabel.AutoSize = true;
        this.productsTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.productsTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.productsTotalLabel.Location = new System.Drawing.Point(1004, 467);
        this.productsTotalLabel.Name = ResourceStrings.Lookup(507051045);
        this.productsTotalLabel.Size = new System.Drawing.Size(63, 13);
        this.productsTotalLabel.TabIndex = 144;
        this.productsTotalLabel.Text = ":סך מוצרים";
        this.productsTotalLabel.Visible = false;
        //
        //autoAddCheckBox
        //
        this.autoAddCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.autoAddCheckBox.AutoSize = true;
        this.autoAddCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.autoAddCheckBox.Location = new System.Drawing.Point(932, 510);
        this.autoAddCheckBox.Name = ResourceStrings.Lookup(507051134);
        this.autoAddCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.autoAddCheckBox.Size = new System.Drawing.Size(138, 17);
        this.autoAddCheckBox.TabIndex = 145;
        this.autoAddCheckBox.Text = "מדרג שקלים לק\"ג";
        this.autoAddCheckBox.UseVisualStyleBackColor = false;
        //
        //statusCaptionLabel
        //
        this.statusCaptionLabel.AutoSize = true;
        this.statusCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.statusCaptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.statusCaptionLabel.Location = new System.Drawing.Point(281, 91);
        this.statusCaptionLabel.Name = ResourceStrings.Lookup(506994366);
        this.statusCaptionLabel.Size = new System.Drawing.Size(54, 13);
        this.statusCaptionLabel.TabIndex = 154;
        this.statusCaptionLabel.Text = "סטטוס : ";
        //
        //recordNameBox
        //
        this.recordNameBox.BackColor = System.Drawing.Color.White;
        this.recordNameBox.ForeColor = System.Drawing.Color.Black;
        this.recordNameBox.Location = new System.Drawing.Point(108, 112);
        this.recordNameBox.Name = ResourceStrings.Lookup(507076568);
        this.recordNameBox.ReadOnly = true;
        this.recordNameBox.Size = new System.Drawing.Size(169, 20);
        this.recordNameBox.TabIndex = 153;
        this.recordNameBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //recordNumberBox
        //
        this.recordNumberBox.BackColor = System.Drawing.Color.White;
        this.recordNumberBox.ForeColor = System.Drawing.Color.Black;
        this.recordNumberBox.Location = new System.Drawing.Point(108, 88);
        this.recordNumberBox.Name = ResourceStrings.Lookup(507076599);
        this.recordNumberBox.ReadOnly = true;
        this.recordNumberBox.Size = new System.Drawing.Size(169, 20);
        this.recordNumberBox.TabIndex = 152;
        this.recordNumberBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        //recordNameLabel
        //
        this.recordNameLabel.AutoSize = true;
        this.recordNameLabel.BackColor = System.Drawing.Color.Transparent;
        this.recordNameLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.recordNameLabel.Location = new System.Drawing.Point(283, 116);
        this.recordNameLabel.Name = ResourceStrings.Lookup(507017458);
        this.recordNameLabel.Size = new System.Drawing.Size(65, 13);
        this.recordNameLabel.TabIndex = 151;
        this.recordNameLabel.Text = "הערת הזמנה :";
        //
        //statusLabel
        //
        this.statusLabel.BackColor = System.Drawing.Color.Transparent;
        this.statusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.statusLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);
        this.statusLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.statusLabel.Location = new System.Drawing.Point(24, 89);
        this.statusLabel.Name = ResourceStrings.Lookup(507076121);
        this.statusLabel.Size = new System.Drawing.Size(79, 45);
        this.statusLabel.TabIndex = 155;
        this.statusLabel.Text = "בהמתנה לחשבונית";
        this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //OrderEntryForm3
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1104, 562);
        this.Controls.Add(this.statusLabel);
        this.Controls.Add(this.statusCaptionLabel);
        this.Controls.Add(this.recordNameBox);
        this.Controls.Add(this.recordNumberBox);
        this.Controls.Add(this.recordNameLabel);
        this.Controls.Add(this.autoAddCheckBox);
        this.Controls.Add(this.productsTotalLabel);
        this.Controls.Add(this.customerCombo);
        this.Controls.Add(this.shortcutsPanel);
        this.Controls.Add(this.printLayoutCombo);
        this.Controls.Add(this.profitLabel);
        this.Controls.Add(this.paymentLabel);
        this.Controls.Add(this.paymentIdCombo);
        this.Controls.Add(this.paymentNameCombo);
        this.Controls.Add(this.priceModeLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.groupPanel);
        this.Controls.Add(this.searchPanel);
        this.Controls.Add(this.priceListLabel);
        this.Controls.Add(this.entryPanel);
        this.Controls.Add(this.totalsPanel);
        this.Controls.Add(this.orderNumberLabel);
        this.Controls.Add(this.priceListIdCombo);
        this.Controls.Add(this.orderNumberBox);
        this.Controls.Add(this.notesLabel);
        this.Controls.Add(this.notesBox);
        this.Controls.Add(this.itemCountLabel);
        this.Controls.Add(this.itemCountCaptionLabel);
        this.Controls.Add(this.orderDateLabel);
        this.Controls.Add(this.orderDatePicker);
        this.Controls.Add(this.customerLabel);
        this.Controls.Add(this.closeOrderButton);
        this.Controls.Add(this.itemsGrid);
        this.Controls.Add(this.customerSearchBox);
        this.Controls.Add(this.priceListNameCombo);
        this.Controls.Add(this.newCustomerButton);
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(1120, 400);
        this.Name = ResourceStrings.Lookup(507076132);
        this.Text = "הזמנת מקום";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new System.EventHandler(this.OnFormResize);
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        this.entryPanel.ResumeLayout(false);
        this.entryPanel.PerformLayout();
        this.customerPricePanel.ResumeLayout(false);
        this.customerPricePanel.PerformLayout();
        this.itemPanel.ResumeLayout(false);
        this.itemPanel.PerformLayout();
        this.productCodePanel.ResumeLayout(false);
        this.productCodePanel.PerformLayout();
        this.costPanel.ResumeLayout(false);
        this.costPanel.PerformLayout();
        this.originalPricePanel.ResumeLayout(false);
        this.originalPricePanel.PerformLayout();
        this.productPanel.ResumeLayout(false);
        this.productPanel.PerformLayout();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.groupPanel.ResumeLayout(false);
        this.groupPanel.PerformLayout();
        this.totalsPanel.ResumeLayout(false);
        this.totalsPanel.PerformLayout();
        this.shortcutsPanel.ResumeLayout(false);
        this.shortcutsPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
