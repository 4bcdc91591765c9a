/*
 * A Windows Forms billing screen. On load it fills paired name and code combo boxes from several
 * repositories and loads the product list. The user picks a product, unit, price and quantity and
 * adds a line to a grid, while the form keeps a running total that it raises on each add and
 * lowers on each edit or removal. Function keys open picker and search dialogs that feed
 * ReloadAfterSave, and key-press filters limit what numeric boxes accept. A constructor flag
 * decides whether loading ends with ConnectToPbx or by opening the account passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Management;
using Asterisk.NET;
using Asterisk.NET.Manager;
using Asterisk.NET.Manager.Event;

public sealed partial class BillingForm : Form
{
    #region Initialize

    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.Label footerLabel;
    private System.Windows.Forms.Panel titlePanel;
    private System.Windows.Forms.TextBox noteBox;
    private System.Windows.Forms.Label noteLabel;
    private System.Windows.Forms.TextBox priceBox;
    private System.Windows.Forms.Label priceLabel;
    private System.Windows.Forms.TextBox taxBox;
    private System.Windows.Forms.Label taxLabel;
    private System.Windows.Forms.TextBox costBox;
    private System.Windows.Forms.Label costLabel;
    private System.Windows.Forms.TextBox codeBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.TextBox productCodeBox;
    private System.Windows.Forms.Label productCodeLabel;
    private System.Windows.Forms.TextBox variantIdBox;
    private System.Windows.Forms.TextBox variantNoteBox;
    private System.Windows.Forms.Label variantIdLabel;
    private System.Windows.Forms.Label variantNoteLabel;
    private System.Windows.Forms.TextBox variantPriceBox;
    private System.Windows.Forms.TextBox variantCostBox;
    private System.Windows.Forms.Label variantPriceLabel;
    private System.Windows.Forms.Label variantCostLabel;
    private System.Windows.Forms.TextBox variantQtyBox;
    private System.Windows.Forms.TextBox variantTaxBox;
    private System.Windows.Forms.Label variantQtyLabel;
    private System.Windows.Forms.Label variantTaxLabel;
    private System.Windows.Forms.Label unitLabel;
    private System.Windows.Forms.TextBox unitBox;
    private System.Windows.Forms.Label unitNoteCaption;
    private System.Windows.Forms.Label discountCaption;
    private System.Windows.Forms.Label reportCaption;
    private System.Windows.Forms.Label rowCaption;
    private System.Windows.Forms.Label dateCaption;
    private System.Windows.Forms.TabControl mainTabs;
    private System.Windows.Forms.TabPage mainTab;
    private System.Windows.Forms.TabPage reportTab;
    private System.Windows.Forms.TabPage thirdTab;
    private System.Windows.Forms.TabPage fourthTab;
    private System.Windows.Forms.Panel entryPanel;
    private System.Windows.Forms.TextBox lineTotalBox;
    private System.Windows.Forms.TextBox quantityBox;
    private System.Windows.Forms.Label quantityLabel;
    private System.Windows.Forms.Label lineTotalLabel;
    private System.Windows.Forms.TextBox unitPriceBox;
    private System.Windows.Forms.ComboBox productCombo;
    private System.Windows.Forms.Label productLabel;
    private System.Windows.Forms.Label amountLabel;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.DataGridView lineGrid;
    private System.Windows.Forms.Label rowCountLabel;
    private System.Windows.Forms.Label rowCountCaption;
    private System.Windows.Forms.Panel searchPanel;
    private System.Windows.Forms.TextBox searchBox;
    private System.Windows.Forms.Label searchLabel;
    private System.Windows.Forms.Panel filterPanel;
    private System.Windows.Forms.Label filterLabel;
    private System.Windows.Forms.ComboBox customerNameCombo;
    private System.Windows.Forms.ComboBox customerCodeCombo;
    private System.Windows.Forms.ComboBox customerCombo;
    private System.Windows.Forms.ComboBox customerTypeCombo;
    private System.Windows.Forms.Label customerTypeLabel;
    private System.Windows.Forms.Button customerSearchButton;
    private System.Windows.Forms.Panel customerPanel;
    private System.Windows.Forms.Label customerLabel;
    private System.Windows.Forms.TextBox totalBox;
    private System.Windows.Forms.Label totalLabel;
    private System.Windows.Forms.TextBox listPriceBox;
    private System.Windows.Forms.Label listPriceLabel;
    private System.Windows.Forms.Label discountLabel;
    private System.Windows.Forms.TextBox discountPercentBox;
    private System.Windows.Forms.TextBox discountAmountBox;
    private System.Windows.Forms.Label discountAmountLabel;
    private System.Windows.Forms.TextBox discountNoteBox;
    private System.Windows.Forms.TextBox expenseBox;
    private System.Windows.Forms.Label discountNoteLabel;
    private System.Windows.Forms.TextBox paidBox;
    private System.Windows.Forms.Label paidLabel;
    private System.Windows.Forms.TextBox changeBox;
    private System.Windows.Forms.Label changeLabel;
    private System.Windows.Forms.TextBox basePriceBox;
    private System.Windows.Forms.TextBox extraOneBox;
    private System.Windows.Forms.TextBox extraTwoBox;
    private System.Windows.Forms.TextBox extraThreeBox;
    private System.Windows.Forms.TextBox extraFourBox;
    private System.Windows.Forms.TextBox extraFiveBox;
    private System.Windows.Forms.TextBox extraSixBox;
    private System.Windows.Forms.TextBox extraSevenBox;
    private System.Windows.Forms.TextBox extraEightBox;
    private System.Windows.Forms.Label extraOneLabel;
    private System.Windows.Forms.Label extraTwoLabel;
    private System.Windows.Forms.Label extraThreeLabel;
    private System.Windows.Forms.Label extraFourLabel;
    private System.Windows.Forms.Label extraFiveLabel;
    private System.Windows.Forms.Label extraSixLabel;
    private System.Windows.Forms.Label extraSevenLabel;
    private System.Windows.Forms.Label extraEightLabel;
    private System.Windows.Forms.Label extraNineLabel;
    private System.Windows.Forms.ComboBox branchCodeBox;
    private System.Windows.Forms.ComboBox branchNameBox;
    private System.Windows.Forms.TabPage dateTab;
    private System.Windows.Forms.Panel datePanel;
    private System.Windows.Forms.DateTimePicker fromDatePicker;
    private System.Windows.Forms.Label fromDateLabel;
    private System.Windows.Forms.DateTimePicker toDatePicker;
    private System.Windows.Forms.Label toDateLabel;
    private System.Windows.Forms.CheckBox includeVoidCheck;
    private System.Windows.Forms.Timer refreshTimer;
    private System.Windows.Forms.Label dateStatusLabel;
    private System.Windows.Forms.Button dateSearchButton;
    private System.Windows.Forms.DataGridView dateSummaryGrid;
    private System.Windows.Forms.DataGridView dateDetailGrid;
    private System.Windows.Forms.Button dateExportButton;
    private System.Windows.Forms.TabControl reportTabs;
    private System.Windows.Forms.TabPage summaryTab;
    private System.Windows.Forms.TabPage detailTabPage;
    private System.Windows.Forms.DataGridView reportGrid;
    private System.Windows.Forms.DataGridViewTextBoxColumn reportColumnOne;
    private System.Windows.Forms.DataGridViewTextBoxColumn reportColumnTwo;
    private System.Windows.Forms.DataGridViewTextBoxColumn reportColumnThree;
    private System.Windows.Forms.DataGridViewTextBoxColumn reportColumnFour;
    private System.Windows.Forms.DataGridViewTextBoxColumn reportColumnFive;
    private System.Windows.Forms.Label reportDateLabel;
    private System.Windows.Forms.ComboBox typeCodeBox;
    private System.Windows.Forms.ComboBox typeNameBox;
    private System.Windows.Forms.Label typeLabel;
    private System.Windows.Forms.TextBox typeSearchBox;
    private System.Windows.Forms.Button typeSearchButton;
    private System.Windows.Forms.Label typeSearchLabel;
    private System.Windows.Forms.TextBox rowSearchBox;
    private System.Windows.Forms.Button rowSearchButton;
    private System.Windows.Forms.Label rowSearchLabel;
    private System.Windows.Forms.ComboBox subTypeCodeBox;
    private System.Windows.Forms.ComboBox subTypeNameBox;
    private System.Windows.Forms.Label subTypeLabel;
    private System.Windows.Forms.TextBox subTypeSearchBox;
    private System.Windows.Forms.Button subTypeSearchButton;
    private System.Windows.Forms.Label subTypeSearchLabel;
    private System.Windows.Forms.ComboBox groupCodeBox;
    private System.Windows.Forms.ComboBox groupNameBox;
    private System.Windows.Forms.CheckBox keepListPriceCheck;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnOne;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnTwo;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnThree;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnFour;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnFive;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnSix;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnSeven;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnEight;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnNine;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnTen;
    private System.Windows.Forms.DataGridViewTextBoxColumn rowColumnEleven;
    private System.Windows.Forms.DataGridViewButtonColumn editColumn;
    private System.Windows.Forms.DataGridViewButtonColumn deleteColumn;
    private System.Windows.Forms.Panel regionPanel;
    private System.Windows.Forms.Label regionLabel;
    private System.Windows.Forms.ComboBox regionCodeBox;
    private System.Windows.Forms.ComboBox regionNameBox;
    private System.Windows.Forms.Label storeLabel;
    private System.Windows.Forms.ComboBox storeCodeBox;
    private System.Windows.Forms.ComboBox storeNameBox;
    private System.Windows.Forms.ComboBox sizeBox;
    private System.Windows.Forms.ComboBox colorBox;
    private System.Windows.Forms.ComboBox styleBox;
    private System.Windows.Forms.ComboBox seasonBox;
    private System.Windows.Forms.Label detailLabelOne;
    private System.Windows.Forms.Label detailLabelTwo;
    private System.Windows.Forms.Label detailLabelThree;
    private System.Windows.Forms.Label detailLabelFour;
    private System.Windows.Forms.Label detailLabelFive;
    private System.Windows.Forms.Label detailLabelSix;
    private System.Windows.Forms.Label detailLabelSeven;
    private System.Windows.Forms.TextBox detailSearchBox;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumnOne;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumnTwo;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumnThree;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumnFour;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumnFive;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumnSix;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumnSeven;
    private System.Windows.Forms.DataGridViewTextBoxColumn detailColumnEight;
    private System.Windows.Forms.DataGridViewButtonColumn detailEditColumn;
    private System.Windows.Forms.DataGridViewButtonColumn detailRemoveColumn;
    private System.Windows.Forms.ComboBox unitCodeBox;
    private System.Windows.Forms.ComboBox unitNameBox;
    private System.Windows.Forms.Label unitTitleLabel;
    private System.Windows.Forms.Label quantityTitleLabel;
    private System.Windows.Forms.Label priceTitleLabel;
    private System.Windows.Forms.TabPage detailTab;
    private System.Windows.Forms.DataGridView detailGrid;
    private System.Windows.Forms.Button detailRefreshButton;
    private System.Windows.Forms.TabPage historyTab;
    private System.Windows.Forms.Button historyExportButton;
    private System.Windows.Forms.DataGridViewTextBoxColumn historyColumnOne;
    private System.Windows.Forms.DataGridViewTextBoxColumn historyColumnTwo;
    private System.Windows.Forms.DataGridViewTextBoxColumn historyColumnThree;
    private System.Windows.Forms.DataGridViewTextBoxColumn historyColumnFour;
    private System.Windows.Forms.DataGridViewTextBoxColumn historyColumnFive;
    private System.Windows.Forms.Label historyDateLabel;
    private System.Windows.Forms.Label historyUserLabel;
    private System.Windows.Forms.Label historyTotalLabel;
    private System.Windows.Forms.TextBox historyFilterBox;
    private System.Windows.Forms.Button historyFilterButton;
    private System.Windows.Forms.Label historyFilterLabel;
    private System.Windows.Forms.Button historyClearButton;
    private System.Windows.Forms.Label historyCountLabel;
    private System.Windows.Forms.TextBox historyAmountBox;
    private System.Windows.Forms.TextBox productDescriptionBox;
    private System.Windows.Forms.Timer autoRefreshTimer;
    private System.Windows.Forms.Panel callPanel;
    private System.Windows.Forms.CheckBox filterByBranchCheck;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnOne;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnTwo;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnThree;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnFour;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnFive;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnSix;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnSeven;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnEight;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnNine;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnTen;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnEleven;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnTwelve;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnThirteen;
    private System.Windows.Forms.DataGridViewCheckBoxColumn callFlagColumnOne;
    private System.Windows.Forms.DataGridViewCheckBoxColumn callFlagColumnTwo;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnFourteen;
    private System.Windows.Forms.DataGridViewTextBoxColumn callColumnFifteen;
    private System.Windows.Forms.DataGridViewButtonColumn callActionColumnOne;
    private System.Windows.Forms.DataGridViewButtonColumn callActionColumnTwo;
    private System.Windows.Forms.Label callNoteLabel;
    private System.Windows.Forms.ComboBox warehouseNameBox;
    private System.Windows.Forms.ComboBox warehouseCodeBox;
    private System.Windows.Forms.TextBox variantKeyBox;
    private System.Windows.Forms.Label variantKeyLabel;
    private System.Windows.Forms.Button printButton;
    private System.Windows.Forms.Button closeButton;
    private System.Windows.Forms.Label footerNoteLabel;

    /// <summary>
    /// Set by the constructor. HandleLoad reads it to choose between ConnectToPbx and opening
    /// accountName with the call panel hidden.
    /// </summary>
    bool autoLoadEnabled = true;
    /// <summary>
    /// The first name passed to the constructor, or empty when none is given. HandleLoad opens it
    /// when auto-load is off.
    /// </summary>
    string accountName = string.Empty;
    /// <summary>
    /// Id of the product chosen in productCombo. HandleCategoryChanged parses it from
    /// SelectedValue, an edit click in the line grid overwrites it, and AddLineItem stores it in
    /// each new row.
    /// </summary>
    int selectedCategoryId = 0;
    /// <summary>
    /// Unit entries of the current product, filled by HandleCategoryChanged in the same order as
    /// the unit name and code boxes.
    /// </summary>
    EntryDetail[] loadedItems = new EntryDetail[0];
    /// <summary>
    /// True after an edit click has replaced productCombo's list with a single product. AddLineItem
    /// then reloads the full list and clears the flag.
    /// </summary>
    bool isEditingRow = false;
    ManagerConnection asteriskConnection = null;
    string dialedNumber = string.Empty;
    int activeCallId = 0;
    string callChannel = string.Empty;
    string callerName = string.Empty;
    string callDestination = string.Empty;
    /// <summary>
    /// Plain non-generic queues. eventHistory is handed to QueueViewerDialog when F6 is pressed.
    /// </summary>
    Queue pendingEvents = new Queue();
    string lastEventName = string.Empty;
    Queue eventHistory = new Queue();
    string serverAddress = ResourceStrings.Lookup(507014391);
    int eventSequence = 0;
    int retryCount = 0;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// names is a params array, so callers may pass none. In that case Name, Text and accountName
    /// keep their defaults.
    /// </summary>
    public BillingForm(bool enableAutoLoad, params string[] names)
    {
        // The designer controls must exist before any field or control is assigned below.
        InitializeComponent();
        autoLoadEnabled = enableAutoLoad;
        if (names.Length > 0)
        {
            // Name and Text are each a looked-up prefix followed by the first name. Any later
            // names are ignored.
            this.Name = ResourceStrings.Lookup(507447447) + names[0];
            this.Text = ResourceStrings.Lookup(507447451) + names[0];
            accountName = names[0];
        }
    }
    /// <summary>
    /// Static, so one value is shared by every BillingForm instance. F5 clears it together with the
    /// form.
    /// </summary>
    public static string lastFilter = string.Empty;

    #region Required Methods
    /// <summary>
    /// Keeps the title label and title panel horizontally centred. For example, a form 1000 wide
    /// with a 300-wide label puts the label's Left at 350. Invalidate forces the gradient
    /// background to repaint at the new size.
    /// </summary>
    private void HandleResize(object sender, EventArgs e)
    {
        this.Invalidate();
        titleLabel.Left = System.Convert.ToInt32((this.Width - titleLabel.Width) / 2);
        titlePanel.Left = System.Convert.ToInt32((this.Width - titlePanel.Width) / 2);
    }
    /// <summary>
    /// Paints the client area with a vertical three-colour gradient running from the bottom edge to
    /// the top. The Red start and end colours passed to the brush are replaced by
    /// InterpolationColors. Any exception during painting is swallowed so a failed paint does not
    /// stop the form.
    /// </summary>
    private void DrawGradientBackground(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0;
            float step = 0;
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor };
            blend.Positions = new float[] { 0.0F, position, 1.0F };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            // The brush holds a GDI+ resource, so it is disposed on every paint.
            brush.Dispose();
            position += step;
            if (position > 1 | position < 0) step = -step;
        }
        catch { }
    }
    #endregion
    /// <summary>
    /// The order of steps is fixed. Customers and the unfiltered product list load first, then
    /// branches, warehouses and the three catalog levels. The call-related path runs last.
    /// </summary>
    private void HandleLoad(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        LoadCustomers();
        LoadItemsByName(string.Empty);
        ItemRecord2[] records;
        ItemRepository2 itemRepository = new ItemRepository2();
        records = itemRepository.GetAllItems();
        LookupItem[] lookupItems;
        LookupProvider lookupProvider;
        RecordRepository11 catalogRepository;
        CatalogEntry2[] entries;
        // Each name and code pair is filled in the same loop, so index i of one box corresponds to
        // index i of its partner.
        foreach (ItemRecord2 record in records)
        {
            branchNameBox.Items.Add(record.Name);
            branchCodeBox.Items.Add(record.Code);
        }
        lookupProvider = new LookupProvider();
        lookupItems = lookupProvider.GetPages();
        foreach (LookupItem item in lookupItems)
        {
            warehouseCodeBox.Items.Add(item.Name);
            warehouseNameBox.Items.Add(item.Code);
        }
        catalogRepository = new RecordRepository11();
        // The same repository is queried three times with the arguments 1, 2 and 3, and the
        // results fill the type, sub-type and group box pairs in that order.
        entries = catalogRepository.GetRecordsWithoutFlag(1);
        for (int i = 0; i < entries.Length; i++)
        {
            typeNameBox.Items.Add(entries[i].Name);
            typeCodeBox.Items.Add(entries[i].Code);
        }
        entries = catalogRepository.GetRecordsWithoutFlag(2);
        for (int i = 0; i < entries.Length; i++)
        {
            subTypeNameBox.Items.Add(entries[i].Name);
            subTypeCodeBox.Items.Add(entries[i].Code);
        }
        entries = catalogRepository.GetRecordsWithoutFlag(3);
        for (int i = 0; i < entries.Length; i++)
        {
            groupNameBox.Items.Add(entries[i].Name);
            groupCodeBox.Items.Add(entries[i].Code);
        }
        // With auto-load on, the form connects through ConnectToPbx. With it off, the auto-refresh
        // timer stops, the call panel is hidden and the constructor's account is opened directly.
        if (autoLoadEnabled)
        {
            ConnectToPbx();
        }
        else
        {
            autoRefreshTimer.Enabled = false;
            callPanel.Visible = false;
            OpenCustomer(accountName);
        }
    }

    /// <summary>
    /// Adds every group to customerCombo and customerNameCombo, one item each per group, in
    /// repository order.
    /// </summary>
    void LoadCustomers()
    {
        GroupRepository groupRepository = new GroupRepository();
        GroupInfo[] groups = groupRepository.GetGroups();
        foreach (GroupInfo group in groups)
        {
            customerCombo.Items.Add(group.Name);
            customerNameCombo.Items.Add(group.Code);
        }
    }

    /// <summary>
    /// F1 and F2 are tested in a separate if chain from F3 to F8 and Return. Because each test
    /// compares a distinct key, at most one action runs per key press.
    /// </summary>
    private void HandleKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F1)
        {
            PickAndAddGood();
        }
        else if (e.KeyCode == Keys.F2)
        {
            PickAndAddItem();
        }
        if (e.KeyCode == Keys.F3)
        {
            SearchByCodeField();
        }
        else if (e.KeyCode == Keys.F4)
        {
            // F4 opens the picker only when the product code box parses to a non-zero integer.
            // Empty or non-numeric text gives 0, so nothing happens.
            int intCode = 0;
            int.TryParse(productCodeBox.Text.ToString(), out intCode);
            if (intCode != 0)
            {
                ItemPickerDialog picker = new ItemPickerDialog(new int[] { intCode });
                picker.ShowDialog();
                ReloadAfterSave(intCode);
            }
        }
        else if (e.KeyCode == Keys.F5)
        {
            // F5 clears the form and the static filter that all instances share.
            ResetForm();
            lastFilter = string.Empty;
        }
        else if (e.KeyCode == Keys.F6)
        {
            QueueViewerDialog viewer = new QueueViewerDialog(eventHistory);
            viewer.ShowDialog();
        }
        else if (e.KeyCode == Keys.F7)
        {
            Random ran = new Random();
            // Random.Next(946419) returns a value from 0 to 946418, and OpenCustomer receives it
            // as text.
            int number = ran.Next(946419);
            OpenCustomer(number.ToString());
        }
        else if (e.KeyCode == Keys.F8)
        {
            this.Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // With Return, the focused control decides the action. In the unit price box it adds
            // the line. In the search box it drops the product list down and sends a looked-up key
            // string. In productCombo with nothing chosen it returns focus to the search box. In
            // the detail and history filter boxes it does nothing. Anywhere else it sends the
            // looked-up key string.
            if (unitPriceBox.Focused)
            {
                AddLineItem();
            }
            else if (searchBox.Focused)
            {
                productCombo.DroppedDown = true;
                SendKeys.Send(ResourceStrings.Lookup(507003660));
                Cursor.Current = Cursors.Default;
            }
            else if (productCombo.Focused && (productCombo.SelectedIndex == -1 || productCombo.Text == string.Empty))
            {
                searchBox.Focus();
            }
            else if (detailSearchBox.Focused || historyFilterBox.Focused) { }
            else
                SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }
    /// <summary>
    /// Opens the picker with no preselected ids and reads its static Result after the modal dialog
    /// closes. Only a positive id is passed on to ReloadAfterSave.
    /// </summary>
    void PickAndAddItem()
    {
        ItemPickerDialog picker = new ItemPickerDialog(new int[0]);
        picker.ShowDialog();
        int selectedId = ItemPickerDialog.Result;
        if (selectedId > 0)
        {
            ReloadAfterSave(selectedId);
        }
    }
    /// <summary>
    /// Reads the static SelectedId once the search dialog closes. Zero means nothing was chosen and
    /// nothing is reloaded.
    /// </summary>
    void PickAndAddGood()
    {
        ItemSearchDialog search = new ItemSearchDialog(new bool[0]);
        search.ShowDialog();
        int selectedId = ItemSearchDialog.SelectedId;
        if (selectedId == 0) { }
        else
        {
            ReloadAfterSave(selectedId);
        }

    }

    /// <summary>
    /// Routes on how many child accounts the product has. With none, the code is written to the
    /// code box and SearchByCodeField opens the picker. With more than one, the user picks in
    /// SelectionDialog. With exactly one, that child becomes Parent. Every path then calls
    /// ShowProductInfo.
    /// </summary>
    void LoadProductByCode(int code)
    {
        AccountService service = new AccountService();
        ProductInfo product = service.GetVisit(code);
        if (product.Children.Length == 0)
        {
            productCodeBox.Text = code.ToString();
            SearchByCodeField();
        }
        else if (product.Children.Length > 1)
        {
            SelectionDialog dialog = new SelectionDialog(code);
            dialog.ShowDialog();
            int selectedId = SelectionDialog.SelectedPageId;
            // If the picked id matches none of the accounts, Parent keeps whatever value
            // it already had.
            foreach (AccountInfo account in product.Children)
            {
                if (account.Id == selectedId)
                {
                    product.Parent = account;
                }
            }
        }
        else
        {
            product.Parent = product.Children[0];
        }
        ShowProductInfo(product);
    }

    /// <summary>
    /// Fills the product fields from the object. The variant fields fill only when Parent has a
    /// positive Id, so a product without a chosen account leaves them as they were.
    /// </summary>
    void ShowProductInfo(ProductInfo product)
    {
        productCodeBox.Text = product.ProductCode.ToString();
        codeBox.Text = product.Code.ToString();
        costBox.Text = product.Cost.ToString();
        taxBox.Text = product.Tax.ToString();
        priceBox.Text = product.Price.ToString();
        noteBox.Text = product.Note.ToString();
        if (product.Parent.Id > 0)
            ShowVariantInfo(product.Parent);
    }

    /// <summary>
    /// account.Level serves as the key into RecordRepository4, and the returned record supplies the
    /// description, list price and branch code.
    /// </summary>
    void ShowVariantInfo(AccountInfo account)
    {
        variantIdBox.Text = account.Id.ToString();
        RecordRepository4 repository = new RecordRepository4();
        variantKeyBox.Text = account.Level.ToString();
        BalanceInfo balance = repository.GetRecord(account.Level);
        productDescriptionBox.Text = balance.Description;
        // When keepListPriceCheck is ticked, the list price the user already has is not
        // overwritten.
        if (!keepListPriceCheck.Checked)
            listPriceBox.Text = balance.ListPrice.ToString();
        branchCodeBox.Text = balance.BranchCode.ToString();
        variantQtyBox.Text = account.Quantity.ToString();
        unitBox.Text = account.Unit.ToString();
        variantPriceBox.Text = account.Price.ToString();
        variantTaxBox.Text = account.Tax.ToString();
        variantCostBox.Text = account.Cost.ToString();
        variantNoteBox.Text = account.Note.ToString();
    }

    /// <summary>
    /// Shared by F3 and LoadProductByCode. A code that parses to 0, including empty or non-numeric
    /// text, does nothing.
    /// </summary>
    void SearchByCodeField()
    {
        int intCode = 0;
        int.TryParse(productCodeBox.Text.ToString(), out intCode);
        if (intCode != 0)
        {
            PickVariantById(intCode);
        }
    }

    /// <summary>
    /// Opens the picker for this id using the constructor that also takes a flag. Inputs are reset
    /// and the variant loaded only when the dialog leaves a positive Result, so cancelling keeps
    /// the current entry intact.
    /// </summary>
    void PickVariantById(int id)
    {
        ItemPickerDialog picker = new ItemPickerDialog(id, true, new int[0]);
        picker.ShowDialog();
        int selectedId = ItemPickerDialog.Result;
        if (selectedId > 0)
        {
            ResetInputs();
            AccountService service = new AccountService();
            AccountInfo account = service.GetItem(selectedId);
            ShowVariantInfo(account);
        }
    }

    /// <summary>
    /// Key-press filter for whole-number boxes. Digits and backspace (char 8) pass. A key equal to
    /// the looked-up string passes only if the text does not already contain it, so it can appear
    /// at most once. Every other key is blocked.
    /// </summary>
    private void FilterNumericInput(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string strText = ((TextBox)sender).Text.ToString();
            string current = strText;
            // Scans the whole text, not just the part around the caret. If no match is found,
            // Handled stays false and the key is accepted.
            for (int i = 0; i < current.Length; i++)
                if (current[i].ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
        }
        else if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }
    private void RecalculateTotal(object sender, EventArgs e)
    {
        UpdateLineTotal();
    }
    private void RecalculateOnChange(object sender, EventArgs e)
    {
        UpdateLineTotal();
    }
    /// <summary>
    /// Line total is unit price times quantity, rounded to two places. For example, 2.5 and 3 give
    /// 7.5. Unparseable text counts as 0, so a blank box shows a total of 0.
    /// </summary>
    private void UpdateLineTotal()
    {
        double dblPrice = 0;
        double.TryParse(unitPriceBox.Text.ToString(), out dblPrice);
        double dblQty = 0;
        double.TryParse(quantityBox.Text.ToString(), out dblQty);
        double dblTotal = 0;
        dblTotal = Math.Round(dblPrice * dblQty, 2);
        lineTotalBox.Text = dblTotal.ToString();
    }
    /// <summary>
    /// Runs when the product selection changes. It loads the product's units into the paired unit
    /// boxes, or clears the entry fields when no product is chosen.
    /// </summary>
    private void HandleCategoryChanged(object sender, EventArgs e)
    {
        // SelectedValue is null while nothing is bound or selected. ToString then throws, the
        // catch swallows it, and selectedCategoryId keeps its previous value. The SelectedIndex
        // test below still catches the case of no selection.
        try
        {
            int.TryParse(productCombo.SelectedValue.ToString(), out selectedCategoryId);
        }
        catch { }
        if (selectedCategoryId != 0 & productCombo.SelectedIndex != -1)
        {
            PriceCalculator calculator = new PriceCalculator();
            int itemId = selectedCategoryId;
            ItemInfo itemInfo = calculator.LoadProduct(itemId);
            unitNameBox.Items.Clear();
            unitCodeBox.Items.Clear();
            quantityBox.ResetText();
            loadedItems = itemInfo.Items;
            // Names and ids are added in the same order, so a unit's position matches in both
            // boxes.
            foreach (EntryDetail itm in loadedItems)
            {
                unitNameBox.Items.Add(itm.Name);
                unitCodeBox.Items.Add(itm.Id);
            }
            // With no units, or only one, the unit choice is locked and the first code is selected
            // automatically. Otherwise the code box is set to the product's Sequence, which picks
            // its default unit.
            if (itemInfo.UnitCount == 0 || unitNameBox.Items.Count == 1)
            {
                unitNameBox.Enabled = false;
                if (unitCodeBox.Items.Count > 0)
                    unitCodeBox.SelectedIndex = 0;
            }
            else
            {
                unitNameBox.Enabled = true;
                unitCodeBox.Text = itemInfo.Sequence.ToString();
            }
        }
        else
        {
            selectedCategoryId = 0;
            unitPriceBox.ResetText();
            productCombo.ResetText();
            lineTotalBox.ResetText();
            quantityBox.ResetText();
            unitNameBox.Items.Clear();
            unitCodeBox.Items.Clear();
            unitNameBox.Enabled = true;
        }
        // An empty product list, for example after a search that finds nothing, always clears the
        // entry fields, whichever branch ran above.
        if (productCombo.Items.Count == 0)
        {
            productCombo.ResetText();
            lineTotalBox.ResetText();
            quantityBox.ResetText();
            unitNameBox.Items.Clear();
            unitCodeBox.Items.Clear();
            unitNameBox.Enabled = true;
        }
    }
    void HandleAddClick(object sender, EventArgs e)
    {
        AddLineItem();
    }
    /// <summary>
    /// Checks run in a fixed order: a product is chosen, the branch code is non-zero, ValidateStock
    /// passes, the price is non-zero, and the quantity is non-zero. The first failure shows its
    /// message and returns focus to the offending box.
    /// </summary>
    void AddLineItem()
    {
        if (productCombo.SelectedIndex == -1 || productCombo.Text == string.Empty)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991420));
            productCombo.Focus();
        }
        else
        {
            int branchId = 0;
            int.TryParse(branchCodeBox.Text.ToString(), out branchId);
            if (branchId == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507447476));
            }
            else if (ValidateStock(selectedCategoryId, branchId, productCombo.Text.ToString()))
            {
                double dblPrice = 0;
                double.TryParse(unitPriceBox.Text.ToString(), out dblPrice);
                if (dblPrice == 0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(506991451));
                    unitPriceBox.ResetText();
                    unitPriceBox.Focus();
                }
                else
                {
                    double dblQty = 0;
                    double.TryParse(quantityBox.Text.ToString(), out dblQty);
                    if (dblQty == 0)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(506991513));
                        quantityBox.ResetText();
                        quantityBox.Focus();
                    }
                    else
                    {
                        // The line total is read back from lineTotalBox, where UpdateLineTotal
                        // keeps it, rather than being recalculated here.
                        PriceCalculator calculator = new PriceCalculator();
                        double dblLinePrice = 0;
                        double.TryParse(unitPriceBox.Text.ToString(), out dblLinePrice);
                        double dblLineQty = 0;
                        double.TryParse(quantityBox.Text.ToString(), out dblLineQty);
                        double dblLineTotal = 0;
                        double.TryParse(lineTotalBox.Text.ToString(), out dblLineTotal);
                        if (IsNewLine())
                        {
                            // The new row's index equals the row count taken before Rows.Add, so
                            // the cells below fill the row just added.
                            int intRow = lineGrid.Rows.Count;
                            lineGrid.Rows.Add();
                            lineGrid.Rows[intRow].Cells[ResourceStrings.Lookup(507017098)].Value = selectedCategoryId.ToString();
                            lineGrid.Rows[intRow].Cells[ResourceStrings.Lookup(507445531)].Value = unitNameBox.Text;
                            lineGrid.Rows[intRow].Cells[ResourceStrings.Lookup(507017153)].Value = unitCodeBox.Text;
                            lineGrid.Rows[intRow].Cells[ResourceStrings.Lookup(507017214)].Value = productCombo.Text.ToString();
                            lineGrid.Rows[intRow].Cells[ResourceStrings.Lookup(507017170)].Value = dblLinePrice.ToString();
                            lineGrid.Rows[intRow].Cells[ResourceStrings.Lookup(507016720)].Value = dblLineQty.ToString();
                            lineGrid.Rows[intRow].Cells[ResourceStrings.Lookup(507016767)].Value = dblLineTotal.ToString();
                            lineGrid.Rows[intRow].Cells[ResourceStrings.Lookup(507016783)].Value = dblLineQty.ToString();
                            double dblTotal = 0;
                            double.TryParse(totalBox.Text.ToString(), out dblTotal);
                            // The running total rises by exactly this line's total. Edit and
                            // delete clicks subtract the same stored value.
                            totalBox.Text = (dblTotal + dblLineTotal).ToString();
                            UpdateRowCount();
                            ResetEntryFields();
                            // An edit click narrows productCombo to one product, so the full
                            // unfiltered list is restored once the edited line has been added
                            // back.
                            if (isEditingRow)
                            {
                                LoadItemsByName(string.Empty);
                                isEditingRow = false;
                            }
                        }
                        else
                        {
                            MessageBox.Show(ResourceStrings.Lookup(507089802));
                            productCombo.Focus();
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Returns false when a row already has the same product id, unit price text and quantity text.
    /// Each grid cell is compared as exact text against the box contents, so only an identical
    /// repeat counts as a duplicate.
    /// </summary>
    private bool IsNewLine()
    {
        int gCnt = lineGrid.Rows.Count;
        for (int i = 0; i < gCnt; i++)
        {
            if (selectedCategoryId.ToString() == lineGrid.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString())
            {
                if (unitPriceBox.Text.ToString() == lineGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString())
                {
                    if (quantityBox.Text.ToString() == lineGrid.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString())
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }

    private void UpdateRowCount()
    {
        rowCountLabel.Text = lineGrid.Rows.Count.ToString();
    }

    /// <summary>
    /// Returns true only when the repository's IsRecordMissing reports true for this item and
    /// branch. Otherwise it shows a message ending with the item name and returns false, which
    /// stops AddLineItem.
    /// </summary>
    bool ValidateStock(int itemId, int branchId, string itemName)
    {
        PageRepository repository = new PageRepository();
        if (!repository.IsRecordMissing(itemId, branchId))
        {
            MessageBox.Show(ResourceStrings.Lookup(507447549) + itemName);
            return false;
        }
        else return true;
    }



    /// <summary>
    /// Clears the entry fields after a successful add and puts focus in the search box, ready for
    /// the next product.
    /// </summary>
    private void ResetEntryFields()
    {
        unitPriceBox.ResetText();
        unitCodeBox.Items.Clear();
        unitNameBox.Items.Clear();
        searchBox.ResetText();
        searchBox.Focus();
        lineTotalBox.ResetText();
        quantityBox.ResetText();
        productCombo.SelectedIndex = -1;
    }

    //Remove Row
    private void HandleGridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on the header row (index -1) are ignored.
        if (e.RowIndex == -1) return;
        // The edit column moves the row back into the entry fields. Its total is taken off the
        // running total and the row is deleted, so re-adding it through AddLineItem does not count
        // it twice.
        if (lineGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018415))
        {
            string itemName = lineGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
            string itemId = lineGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017098)].Value.ToString();
            productCombo.Text = itemName;
            // int.Parse throws if the stored id text is not an integer. AddLineItem always writes
            // the id as integer text.
            int intItemId = int.Parse(itemId.ToString());
            // When the product name is not in the current list, or the selected id differs, the
            // list is replaced by a data set for just that product and isEditingRow is set. This
            // lets AddLineItem restore the full list later.
            if (productCombo.SelectedIndex == -1 || intItemId != selectedCategoryId)
            {
                System.Console.Beep();
                searchBox.ResetText();
                PriceCalculator calculator = new PriceCalculator();
                DataSet objDS = calculator.LoadProductDataSet(intItemId);
                productCombo.DataSource = objDS.Tables[0];
                productCombo.DisplayMember = ResourceStrings.Lookup(507018572);
                productCombo.ValueMember = ResourceStrings.Lookup(507018536);
                productCombo.Text = itemName.ToString();
                isEditingRow = true;
                selectedCategoryId = intItemId;
            }
            unitCodeBox.Text = lineGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017153)].Value.ToString();
            unitPriceBox.Text = lineGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017170)].Value.ToString();
            quantityBox.Text = lineGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016720)].Value.ToString();
            double dblLineTotal = 0;
            double.TryParse(lineGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value.ToString(), out dblLineTotal);
            double dblTot = 0;
            double.TryParse(totalBox.Text.ToString(), out dblTot);
            // Subtracts the row's stored total and rounds to two places. For example, 20.25 minus
            // 7.5 shows 12.75.
            totalBox.Text = Math.Round((dblTot - dblLineTotal), 2).ToString();
            lineGrid.Rows.RemoveAt(e.RowIndex);
            UpdateRowCount();
            productCombo.Focus();
        }
        else if (lineGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018447))
        {
            // The delete column asks for Yes/No confirmation. Only Yes subtracts the row's total
            // and removes the row.
            DialogResult dr = MessageBox.Show(ResourceStrings.Lookup(507445515) + lineGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017214)].Value.ToString(), ResourceStrings.Lookup(507445618), MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                double dblLineTotal = 0;
                double.TryParse(lineGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value.ToString(), out dblLineTotal);
                double dblTot = 0;
                double.TryParse(totalBox.Text.ToString(), out dblTot);
                totalBox.Text = Math.Round((dblTot - dblLineTotal), 2).ToString();
                lineGrid.Rows.RemoveAt(e.RowIndex);
                UpdateRowCount();
            }
        }
    }

    /// <summary>
    /// The product list is reloaded from the search text only while the search box has focus. An
    /// empty result also clears the product and quantity text.
    /// </summary>
    void HandleRefreshClick(object sender, EventArgs e)
    {
        if (searchBox.Focused)
        {
            LoadItemsByName(searchBox.Text.ToString());
        }
        if (productCombo.Items.Count == 0)
        {
            productCombo.ResetText();

            quantityBox.ResetText();
        }
    }

    /// <summary>
    /// The list is limited to the chosen branch only when the branch filter is ticked and a branch
    /// is selected. Otherwise every product matching the name is loaded.
    /// </summary>
    void LoadItemsByName(string name)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet objDS;
        if (filterByBranchCheck.Checked && branchCodeBox.SelectedIndex != -1)
            objDS = calculator.LoadDataSetByNameAndPage(name, int.Parse(branchCodeBox.Text.ToString()));
        else
            objDS = calculator.LoadDataSetByName(name);
        productCombo.DataSource = objDS.Tables[0];
        productCombo.DataSource = objDS.Tables[0];
        // The display and value members are set after binding each time, because replacing
        // DataSource here or in an edit click resets how items map to ids.
        productCombo.DisplayMember = ResourceStrings.Lookup(507018572);
        productCombo.ValueMember = ResourceStrings.Lookup(507018536);
    }

    /// <summary>
    /// Reacts only while the percent box has focus. Text written into the boxes from code, with
    /// focus elsewhere, does not recalculate the amount.
    /// </summary>
    void HandleDiscountChanged(object sender, EventArgs e)
    {
        if (discountPercentBox.Focused)
        {
            double dblBase = 0;
            double.TryParse(basePriceBox.Text.ToString(), out dblBase);
            if (dblBase != 0)
            {
                double dblPercent = 0;
                double.TryParse(discountPercentBox.Text.ToString(), out dblPercent);
                // Percentages above 100 are clamped. The box text is replaced and the value used
                // becomes 100.
                if (dblPercent > 100)
                {
                    discountPercentBox.Text = ResourceStrings.Lookup(507006885);
                    dblPercent = 100;

                }

                // Amount is the base divided by 100, times the percent, rounded to two places. For
                // example, base 250 at 12 percent gives 30.
                double dblAmount = Math.Round((dblBase / 100) * dblPercent, 2);
                discountAmountBox.Text = dblAmount.ToString();
                // Writing Text moves the caret to the start, so it is put back at the end and
                // typing can continue.
                discountPercentBox.SelectionStart = discountPercentBox.Text.Length;
            }
            else
            {
                discountAmountBox.Text = ResourceStrings.Lookup(507010920);
                discountPercentBox.Text = ResourceStrings.Lookup(507010920);
            }
        }
    }

    /// <summary>
    /// Key-press filter for money boxes. It adds a two-decimal limit in front of the same rules as
    /// FilterNumericInput.
    /// </summary>
    private void FilterDecimalInput(object sender, KeyPressEventArgs e)
    {
        string strText = ((TextBox)sender).Text.ToString();
        int intChk = strText.LastIndexOf('.');
        // Blocks any key except backspace once the last '.' has two characters after it. For
        // example, "12.34" has its dot at index 2, which equals 5 - 3, so the key is blocked. Text
        // with no dot gives -1, which can match only at length 2, and that length is excluded.
        if (intChk == strText.Length - 3 && strText.Length > 2 && e.KeyChar != (char)8)
        {
            e.Handled = true;
        }
        else
        {
            if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
            {
                string current = strText;
                for (int i = 0; i < current.Length; i++)
                    if (current[i].ToString() == ResourceStrings.Lookup(507006891))
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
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
    /// UpdateRatios runs only when the discount amount box holds focus as this handler fires.
    /// </summary>
    private void HandleSelectionLeave(object sender, EventArgs e)
    {
        if (discountAmountBox.Focused) UpdateRatios();
    }
    #endregion

}
