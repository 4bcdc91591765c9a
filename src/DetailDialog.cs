/*
 * Shows a product-picking dialog: the user finds a product by text search, group and category
 * lists, a typed code or serial-port input, then picks a unit, price, optional measure and
 * account. Hidden "Id" combo boxes hold keys at the same index as the visible name combo boxes,
 * and paired SelectedIndexChanged handlers keep each pair in step and trigger dependent reloads.
 * Choosing a product fills the units array and the measure and cost tiers, and unit or account
 * changes refilter them. Accept runs its checks in a fixed order and writes the static Result
 * fields only when all pass; the constructor resets those fields first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

public sealed class DetailDialog : Form
{
    /// <summary>
    /// Stays null unless ApplyPermissions calls OpenSerialPort, which is why Dispose checks it
    /// before detaching.
    /// </summary>
    private SerialPort serialPort1;
    private Button btnAccept;
    /// <summary>
    /// cmbAccount and the hidden cmbAccountId are filled in parallel by LoadLists, so index i in
    /// one matches index i in the other.
    /// </summary>
    private ComboBox cmbAccount;
    private ComboBox cmbAccountId;
    private Label lblAccount;
    private Label lblTitle;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private Label label8;
    private Label label9;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label13;
    private Label label14;
    /// <summary>
    /// Hidden partner of cmbMeasure; it holds each tier's TaxId at the same index as the Model text
    /// shown in cmbMeasure.
    /// </summary>
    private ComboBox cmbMeasureId;
    private TextBox txtPrice;
    private Label lblProduct;
    private ComboBox cmbProduct;
    /// <summary>
    /// Hidden partner of cmbUnit holding ItemId values; its SelectedIndex also indexes the units
    /// array in ShowPrice.
    /// </summary>
    private ComboBox cmbUnitId;
    private ComboBox cmbUnit;
    private Label lblUnit;
    private Label lblPrice;
    private ComboBox cmbMeasure;
    private Label lblMeasure;
    private Panel panel1;
    private ComboBox comboBox1;
    private Panel panel2;
    private TextBox textBox1;
    private TextBox textBox2;
    private TextBox textBox3;
    private TextBox textBox4;
    private Panel panel3;
    private TextBox textBox5;
    private ComboBox comboBox2;
    private ComboBox comboBox3;
    private ComboBox comboBox4;
    private ComboBox comboBox5;
    private Button button1;
    private Panel pnlSearch;
    private Label lblBarcode;
    private TextBox txtBarcode;
    private TextBox txtSearch;
    private Panel pnlCategory;
    private Label lblGroup;
    private ComboBox cmbGroupId;
    private ComboBox cmbCategoryId;
    private ComboBox cmbGroup;
    private ComboBox cmbCategory;
    private Label lblCategory;
    private TextBox textBox6;
    private Label lblSearch;
    private Label lblCostCaption;
    private Label lblCostValue;
    private Label lblCostUnit;
    private Panel pnlCost;
    private Panel pnlRate;
    private Label lblRateCaption;
    private Label lblRateLocal;
    private Label lblRateTitle;
    private Label lblRateValue;
    private Label lblRateName;
    private Panel pnlCode;
    private Label lblCode;
    private Label lblPriceMode;
    private CheckBox chkCredit;
    private Label lblShortcut1;
    private Label lblShortcut2;
    private Label lblShortcut3;
    private Label lblShortcut4;
    private Label lblShortcut5;
    private Label lblShortcut6;
    private Label lblShortcut7;
    private Label lblShortcut8;
    private Label lblShortcut9;
    private Label lblShortcut10;
    private Label lblShortcut11;
    private Label lblShortcut12;
    private Label lblShortcut13;
    private Label lblShortcut14;
    private Button btnClose;

    /// <summary>
    /// Set only from the first optional constructor flag and passed to LoadPriceTiers when
    /// UnitMeasures is on.
    /// </summary>
    private bool includeAll = false;
    /// <summary>
    /// Zero means no product is chosen; cmbProduct_SelectedIndexChanged and SelectByCode both write
    /// it.
    /// </summary>
    private int selectedProductId = 0;
    /// <summary>
    /// Filled from item.Items in the same order as cmbUnit and cmbUnitId, so ShowPrice can index it
    /// by the combo's SelectedIndex.
    /// </summary>
    private EntryDetail[] units = new EntryDetail[0];
    /// <summary>
    /// Ranges 0 to 3 once NextPriceMode has run and picks which units field ShowPrice copies into
    /// txtPrice.
    /// </summary>
    private int priceMode = 0;
    /// <summary>
    /// Reloaded only when Option25 is on; DisplayCost returns at once otherwise, so stale entries
    /// are never shown.
    /// </summary>
    private LineItem[] costs = new LineItem[0];
    private LineItem[] measures = new LineItem[0];
    /// <summary>
    /// Taken from the selected unit's Tax by ShowPrice; CheckMinimumPrice ignores it while it is
    /// zero or less.
    /// </summary>
    private double minimumPrice = 0d;
    /// <summary>
    /// Joins serial chunks across DataReceived callbacks until a terminator arrives; it is only
    /// touched inside the BeginInvoke delegate, on the UI thread.
    /// </summary>
    private string serialBuffer = string.Empty;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// LoadLists must run before ApplyPermissions, which may set cmbAccountId.SelectedIndex to 0
    /// and so needs the account items in place.
    /// </summary>
    public DetailDialog(bool showCreditOption, int productId, string productName, int packSize, double quantity, string size, bool creditFlag, int groupId, params bool[] options)
    {
        InitializeComponent();
        LoadLists();
        ApplyPermissions();
        ApplySettings();
        chkCredit.Visible = showCreditOption;

        // A productId of zero means no preselection, so every field keeps its default.
        if (productId != 0)
        {
            // Clearing the selection first means that setting Text either selects an item whose
            // text matches exactly, firing cmbProduct_SelectedIndexChanged, or leaves the index at
            // -1.
            cmbProduct.ResetText();
            cmbProduct.SelectedIndex = -1;
            cmbProduct.Text = productName;

            // When no item matched, or the matched item has another id (two products sharing a
            // name), the list is rebound to the single product loaded by id.
            if (cmbProduct.SelectedIndex == -1 || !(productId == selectedProductId))
            {
                txtSearch.ResetText();

                PriceCalculator calculator = new PriceCalculator();
                DataSet ds = calculator.LoadDataSetById(productId);
                cmbProduct.DataSource = ds.Tables[0];

                cmbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
                cmbProduct.ValueMember = ResourceStrings.Lookup(507018536);

                cmbProduct.Text = productName.ToString();
            }

            // cmbUnitId.Text is set before txtPrice on purpose: selecting a unit runs ShowPrice,
            // which would overwrite a price set earlier.
            if (!ConfigLoader.Options.ShowWebsite)
            {
                cmbUnitId.Text = packSize.ToString();
                txtPrice.Text = quantity.ToString();
                chkCredit.Checked = creditFlag;

                // The account is only preset for a credit entry; otherwise the current group id
                // chosen in LoadLists stays.
                if (creditFlag)
                    cmbAccountId.Text = groupId.ToString();
            }

            // Setting the hidden id's Text selects the matching TaxId, and the mirror handler
            // moves cmbMeasure to the same index.
            cmbMeasureId.Text = size.ToString();
        }

        // The Result fields are static and shared by every instance, so each new dialog clears
        // what an earlier one left.
        ResultCustomerId = 0;
        ResultPackSize = 0;
        ResultQuantity = 0d;
        ResultSize = string.Empty;
        ResultMeasure = string.Empty;
        ResultCreditFlag = false;
        ResultGroupId = 0;
        ResultTotal = 0d;

        // In this mode the price, credit, cost and rate controls are hidden and four captions come
        // from RuntimeFlags; DetailDialog_Load sets the same captions again.
        if (ConfigLoader.Options.ShowWebsite)
        {
            this.Text = ResourceStrings.Lookup(507090893);
            lblTitle.Text = ResourceStrings.Lookup(507090893);
            chkCredit.Visible = false;
            pnlCost.Visible = false;
            pnlRate.Visible = false;
            txtPrice.Visible = false;
            lblPrice.Visible = false;
            lblGroup.Text = RuntimeFlags.StatusText;
            lblCategory.Text = RuntimeFlags.HintText;
            lblProduct.Text = RuntimeFlags.TitleText;
            lblUnit.Text = RuntimeFlags.ErrorText;
        }

        // Only the first optional flag is read; any further values are ignored.
        if (options.Length != 0 && options[0])
            includeAll = true;
    }

    /// <summary>
    /// Filled by Accept: ResultCustomerId gets selectedProductId, ResultQuantity the entered price,
    /// and ResultTotal the account-level rate value.
    /// </summary>
    public static int ResultCustomerId = 0;
    public static int ResultPackSize = 0;
    public static double ResultQuantity = 0d;
    public static string ResultSize = string.Empty;
    public static string ResultMeasure = string.Empty;
    public static bool ResultCreditFlag = false;
    public static int ResultGroupId = 0;
    public static double ResultTotal = 0d;

    /// <summary>
    /// Each RuntimeFlags check hides or disables one group of controls on its own, so the order of
    /// the blocks does not matter.
    /// </summary>
    private void ApplyPermissions()
    {
        if (RuntimeFlags.IsBasicLevel())
        {
            cmbAccount.Visible = false;
            lblAccount.Visible = false;
            // With the account selector hidden, the first account is forced; the mirror handler
            // then reloads measures and cost for it.
            cmbAccountId.SelectedIndex = 0;
        }

        if (RuntimeFlags.IsNotLocked())
        {
            lblUnit.Visible = false;
            cmbUnit.Visible = false;
        }

        // Both this check and the F5 key in DetailDialog_KeyDown use the same condition, so
        // barcode entry and the serial port appear together.
        if (RuntimeFlags.IsNotRestricted())
        {
            txtBarcode.Visible = false;
            lblBarcode.Visible = false;
            lblShortcut6.Visible = false;
            lblShortcut5.Visible = false;
        }
        else
        {
            OpenSerialPort();
        }

        if (RuntimeFlags.IsOffline())
        {
            cmbMeasure.Visible = false;
            cmbMeasure.Enabled = false;
            lblMeasure.Visible = false;
        }
        else
        {
            lblMeasure.Text = RuntimeFlags.hit;
        }

        // Hides the price-mode label and its shortcut captions; NextPriceMode also pins the mode
        // to 0 under the same flag.
        if (!RuntimeFlags.CanShowMenu())
        {
            lblShortcut3.Visible = false;
            lblShortcut4.Visible = false;
            lblPriceMode.Visible = false;
        }
    }

    /// <summary>
    /// Order matters: priceMode goes from 0 to -1 so that the increment in NextPriceMode lands on 0
    /// and sets the mode label.
    /// </summary>
    private void ApplySettings()
    {
        pnlCost.Visible = AppState.Settings.Option25;
        pnlCode.Visible = AppState.Settings.Option34;

        // pnlRate's visibility also gates the rate maths in cmbUnit_SelectedIndexChanged.
        // Control.Visible reads false until the form itself is shown, so unit changes made during
        // construction skip the rate labels.
        if (AppState.Settings.Option33 && (ItemGateway.GetMode() == 1 || ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507049469))))
            pnlRate.Visible = true;

        // Without Option15 the price can only come from ShowPrice and cannot be typed.
        txtPrice.Enabled = AppState.Settings.Option15;
        priceMode--;
        NextPriceMode();
    }

    private void DetailDialog_Load(object sender, EventArgs e)
    {
        if (ConfigLoader.Options.ShowWebsite)
        {
            lblProduct.Text = RuntimeFlags.TitleText;
            lblGroup.Text = RuntimeFlags.StatusText;
            lblCategory.Text = RuntimeFlags.HintText;
            lblUnit.Text = RuntimeFlags.ErrorText;
        }

        // Calls MainForm6.RequestFullScreen with true.
        if (AppState.Settings.Option32)
            MainForm6.RequestFullScreen(true);

        // A Level outside 0 to 3 leaves the default focus.
        if (AppState.Settings.Level == 0)
            FocusSearch();
        else if (AppState.Settings.Level == 1)
            ShowSearchPanel();
        else if (AppState.Settings.Level == 2)
            ShowCategoryPanel();
        else if (AppState.Settings.Level == 3)
            FocusBarcode();
    }

    /// <summary>
    /// Fills the product, account and group lists; the constructor calls it before any preselection
    /// so that Text matching has items to find.
    /// </summary>
    private void LoadLists()
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet products = calculator.LoadProductDataSetByName(string.Empty, new bool[0]);
        // Binds to DefaultView here, while the search and rebind paths bind to Tables[0] directly.
        cmbProduct.DataSource = products.Tables[0].DefaultView;
        cmbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
        cmbProduct.ValueMember = ResourceStrings.Lookup(507018536);

        AccountLookup accounts = new AccountLookup();
        foreach (CatalogItem account in accounts.GetAll())
        {
            cmbAccount.Items.Add(account.AccountName);
            cmbAccountId.Items.Add(account.AccountId);
        }

        // Setting Text selects the matching account id. That fires
        // cmbAccountId_SelectedIndexChanged, which still has empty measure and cost arrays at this
        // point.
        cmbAccountId.Text = EntryRepository.GetCurrentGroupId().ToString();

        GroupRepository groupRepository = new GroupRepository();
        GroupInfo[] groups = groupRepository.GetGroups(new bool[0]);
        // Clearing both lists keeps the group names and ids aligned by index.
        cmbGroup.Items.Clear();
        cmbGroupId.Items.Clear();
        foreach (GroupInfo group in groups)
        {
            cmbGroup.Items.Add(group.Name);
            cmbGroupId.Items.Add(group.Id);
        }

        // With ShowQrCode, categories are loaded once for group 0 and stay fixed; otherwise
        // cmbGroupId_SelectedIndexChanged reloads them for each group.
        if (ConfigLoader.Options.ShowQrCode)
            LoadCategories(0);
    }

    /// <summary>
    /// Central reload: it rebuilds units, measures and costs for the chosen product, and each unit
    /// selection it makes fires cmbUnitId_SelectedIndexChanged along the way.
    /// </summary>
    private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedValue is null while nothing is selected, so ToString throws and
        // selectedProductId keeps its old value. A value that TryParse rejects sets it to 0
        // instead.
        try
        {
            int.TryParse(cmbProduct.SelectedValue.ToString(), out selectedProductId);
        }
        catch
        {
        }

        // Both checks are needed because selectedProductId can be left over from an earlier
        // product when the index is -1.
        if (selectedProductId != 0 && cmbProduct.SelectedIndex != -1)
        {
            PriceCalculator calculator = new PriceCalculator();
            int productId = selectedProductId;
            ItemInfo item = calculator.LoadProduct(productId);

            lblCode.Text = item.Code;

            cmbUnit.Items.Clear();
            cmbUnitId.Items.Clear();
            txtPrice.ResetText();

            units = item.Items;
            foreach (EntryDetail unit in units)
            {
                cmbUnit.Items.Add(unit.Name);
                cmbUnitId.Items.Add(unit.ItemId);
            }

            // With zero or one unit the combo is locked and the first unit is selected; otherwise
            // item.Sequence is matched against the ItemId values via Text.
            if (item.Count == 0 || cmbUnit.Items.Count == 1)
            {
                cmbUnit.Enabled = false;
                if (cmbUnitId.Items.Count > 0)
                    cmbUnitId.SelectedIndex = 0;
            }
            else
            {
                cmbUnit.Enabled = true;
                cmbUnitId.Text = item.Sequence.ToString();
            }

            cmbMeasure.Enabled = item.IsPrinted;

            // Selecting a unit above already ran LoadMeasures against the previous product's
            // tiers, so the lists are cleared here before the new tiers load.
            cmbMeasureId.Items.Clear();
            cmbMeasure.Items.Clear();

            if (cmbMeasure.Enabled)
            {
                // With UnitMeasures the tiers are later filtered by unit in LoadMeasures, and
                // includeAll goes to the loader.
                if (ConfigLoader.Options.UnitMeasures)
                    measures = calculator.LoadPriceTiers(item.Id, new bool[] { includeAll });
                else
                    measures = calculator.LoadPositivePriceTiers(item.Id);

                LoadMeasures();
            }
            else
            {
                measures = new LineItem[0];
            }

            // The earlier unit selection ran DisplayCost against the old costs, so it is run again
            // after the reload.
            if (AppState.Settings.Option25)
                costs = calculator.LoadNonZeroPriceTiers(item.Id);

            DisplayCost();
        }

        // An empty product list clears every field tied to a product so nothing from the last
        // product stays on screen.
        if (cmbProduct.Items.Count == 0)
        {
            cmbProduct.ResetText();
            txtPrice.ResetText();
            cmbUnit.Items.Clear();
            cmbUnitId.Items.Clear();
            cmbUnit.Enabled = true;
            lblCode.ResetText();
        }
    }

    /// <summary>
    /// Shows the cost tier whose SupplierId string equals the account id text. When several match,
    /// the last one in the array wins.
    /// </summary>
    private void DisplayCost()
    {
        if (!AppState.Settings.Option25) return;

        if (cmbAccountId.SelectedIndex != -1)
        {
            lblCostValue.ResetText();
            lblCostUnit.ResetText();

            foreach (LineItem cost in costs)
            {
                int supplierId = cost.SupplierId;
                if (supplierId.ToString() == cmbAccountId.Text.ToString())
                {
                    if (cmbUnitId.SelectedIndex != -1)
                    {
                        RecordRepository records = new RecordRepository();
                        // Shows the cost per unit amount rounded to two places: a cost of 12 with
                        // an amount of 4 for the selected unit shows 3.
                        lblCostValue.Text = Math.Round(cost.Cost / records.GetAmount(int.Parse(cmbUnitId.Text)), 2).ToString();
                        lblCostUnit.Text = cmbUnit.Text;
                    }
                    else
                    {
                        // With no unit selected the full tier cost is shown and no unit caption.
                        lblCostValue.Text = Math.Round(cost.Cost, 2).ToString();
                        lblCostUnit.Text = string.Empty;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the measure pair from the measures array, keeping tiers for the selected account
    /// and, under UnitMeasures, only those whose UnitId text equals the unit id.
    /// </summary>
    private void LoadMeasures()
    {
        if (cmbMeasure.Enabled && cmbAccountId.SelectedIndex != -1)
        {
            cmbMeasureId.Items.Clear();
            cmbMeasure.Items.Clear();

            foreach (LineItem measure in measures)
            {
                int supplierId = measure.SupplierId;
                if (supplierId.ToString() == cmbAccountId.Text.ToString())
                {
                    bool matches;
                    if (ConfigLoader.Options.UnitMeasures)
                        matches = measure.UnitId.ToString() == cmbUnitId.Text;
                    else
                        matches = true;

                    if (matches)
                    {
                        // TaxId and Model are added together so both combos keep the same index.
                        cmbMeasureId.Items.Add(measure.TaxId.ToString());
                        cmbMeasure.Items.Add(measure.Model.ToString());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Setting the partner's SelectedIndex fires its handler. WinForms raises SelectedIndexChanged
    /// only when the index really changes, so the mirrored pairs stop after one round trip.
    /// </summary>
    private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbUnitId.SelectedIndex = cmbUnit.SelectedIndex;
        if (!pnlRate.Visible) return;

        if (cmbUnitId.SelectedIndex != -1)
        {
            int unitId = 0;
            int.TryParse(cmbUnitId.Text.ToString(), out unitId);

            PriceCalculator calculator = new PriceCalculator();
            ReportQueries queries = new ReportQueries();
            RecordRepository records = new RecordRepository();

            CurrencyRate rate = records.GetRecord(unitId);
            // Shows MonthlyRate times the product's cost ratio, rounded to three places: a rate of
            // 2 and a ratio of 1.5 show 3.
            lblRateValue.Text = Math.Round(rate.MonthlyRate * queries.CalculateCostRatio(selectedProductId), 3).ToString();
            lblRateName.Text = rate.Caption;

            AccountLookup accounts = new AccountLookup();
            // The local figure uses the same rate times the product's rate value at the selected
            // account's level.
            lblRateLocal.Text = Math.Round(rate.MonthlyRate * calculator.GetRateValue(selectedProductId, accounts.GetLevel(int.Parse(cmbAccountId.Text))), 3).ToString();
        }
        else
        {
            lblRateValue.ResetText();
            lblRateName.ResetText();
            lblRateLocal.ResetText();
        }
    }

    /// <summary>
    /// The order is measures, then price, then cost: LoadMeasures needs the new unit id, and
    /// ShowPrice resets minimumPrice before Accept can read it.
    /// </summary>
    private void cmbUnitId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbUnit.SelectedIndex = cmbUnitId.SelectedIndex;
        if (cmbUnitId.SelectedIndex != -1)
        {
            if (ConfigLoader.Options.UnitMeasures) LoadMeasures();
            ShowPrice();
            DisplayCost();
        }
    }

    /// <summary>
    /// Callers make sure cmbUnitId.SelectedIndex is not -1, because it indexes units directly.
    /// Modes 0 to 3 copy Price, Cost, Discount or Quantity.
    /// </summary>
    private void ShowPrice()
    {
        if (priceMode == 0)
        {
            txtPrice.Text = units[cmbUnitId.SelectedIndex].Price.ToString();
        }
        else if (priceMode == 1)
        {
            txtPrice.Text = units[cmbUnitId.SelectedIndex].Cost.ToString();
        }
        else if (priceMode == 2)
        {
            txtPrice.Text = units[cmbUnitId.SelectedIndex].Discount.ToString();
        }
        else if (priceMode == 3)
        {
            txtPrice.Text = units[cmbUnitId.SelectedIndex].Quantity.ToString();
        }
        // minimumPrice follows the unit whatever the mode, so switching modes never changes the
        // minimum check.
        minimumPrice = units[cmbUnitId.SelectedIndex].Tax;
    }

    /// <summary>
    /// The threshold is the cost times the unit's amount: a cost of 5 with an amount of 6 gives 30,
    /// so a price of 25 triggers Option27's yes/no prompt or Option28's blocking message.
    /// </summary>
    private bool CheckAgainstCost(double cost, double price)
    {
        if (!AppState.Settings.Option26) return true;

        RecordRepository records = new RecordRepository();
        if (price < cost * records.GetAmount(int.Parse(cmbUnitId.Text.ToString())))
        {
            if (AppState.Settings.Option27)
            {
                DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507090924), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (answer == DialogResult.Yes)
                    return true;
                return false;
            }

            // Option27 takes precedence; with neither option set, a price below cost still passes.
            if (AppState.Settings.Option28)
            {
                MessageBox.Show(ResourceStrings.Lookup(506990931));
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// A price that does not parse reads as 0, so it fails whenever a positive minimum applies; for
    /// example a minimum of 10 rejects 9.5.
    /// </summary>
    private bool CheckMinimumPrice()
    {
        if (RuntimeFlags.CanPrint() && minimumPrice > 0d)
        {
            double price = 0d;
            double.TryParse(txtPrice.Text.ToString(), out price);

            if (price < minimumPrice)
            {
                MessageBox.Show(ResourceStrings.Lookup(506991040));
                txtPrice.Focus();
                return false;
            }
        }
        return true;
    }

    private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbAccountId.SelectedIndex = cmbAccount.SelectedIndex;
    }

    /// <summary>
    /// Measures and cost are both filtered by account id, so they are rebuilt whenever the account
    /// changes.
    /// </summary>
    private void cmbAccountId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbAccount.SelectedIndex = cmbAccountId.SelectedIndex;
        LoadMeasures();
        DisplayCost();
    }

    /// <summary>
    /// KeyPreview is on, so this sees keys before the focused control. KeyData includes modifiers,
    /// so a shifted F1 does not match the F1 branch.
    /// </summary>
    private void DetailDialog_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            if (txtSearch.Focused)
            {
                cmbProduct.Focus();
                cmbProduct.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            else if (cmbCategory.Focused)
            {
                cmbProduct.Focus();
                cmbProduct.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            else if (!txtBarcode.Focused)
            {
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            }
        }
        else if (e.KeyData.ToString() == Keys.F1.ToString())
        {
            ShowSearchPanel();
        }
        else if (e.KeyData.ToString() == Keys.F2.ToString())
        {
            ShowCategoryPanel();
        }
        else if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            // Focus moves to the button first so that any edit in progress leaves its control
            // before Accept reads the values.
            btnAccept.Focus();
            Accept();
        }
        else if (e.KeyData.ToString() == Keys.F5.ToString() && !RuntimeFlags.IsNotRestricted())
        {
            FocusBarcode();
        }
        else if (e.KeyData.ToString() == Keys.F6.ToString())
        {
            NextPriceMode();
        }
        else if (e.KeyData.ToString() == Keys.F7.ToString())
        {
            FocusSearch();
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString())
        {
            Close();
        }
        else if (e.KeyData.ToString() == Keys.F12.ToString())
        {
            if (selectedProductId != 0)
            {
                // Opens DetailsForm without blocking the dialog.
                DetailsForm details = new DetailsForm(selectedProductId);
                details.Show();
            }
            else
            {
                cmbProduct.Focus();
            }
        }
    }

    /// <summary>
    /// Resetting the text raises TextChanged, which drops the product list open. The list is closed
    /// again before focus moves to cmbProduct.
    /// </summary>
    private void FocusSearch()
    {
        txtSearch.Focus();
        txtSearch.ResetText();
        cmbProduct.DroppedDown = false;
        cmbProduct.Focus();
    }

    private void ShowSearchPanel()
    {
        pnlSearch.Visible = true;
        pnlCategory.Visible = false;
        txtSearch.Focus();
    }

    private void ShowCategoryPanel()
    {
        pnlSearch.Visible = false;
        pnlCategory.Visible = true;
        cmbGroup.Focus();
    }

    /// <summary>
    /// The barcode box sits inside pnlSearch, so that panel must be visible for the focus to take.
    /// </summary>
    private void FocusBarcode()
    {
        pnlSearch.Visible = true;
        pnlCategory.Visible = false;
        txtBarcode.ResetText();
        txtBarcode.Focus();
    }

    /// <summary>
    /// Steps to the next mode and wraps after 3, recursing past any mode whose permission is off.
    /// For example, from 0 with CanEdit false and CanSave true it goes 1 then 2. Mode 0 is never
    /// skipped, so the recursion ends within one cycle.
    /// </summary>
    private void NextPriceMode()
    {
        if (RuntimeFlags.CanShowMenu())
        {
            priceMode++;
            if (priceMode >= 4) priceMode = 0;

            if (priceMode == 1 && !RuntimeFlags.CanEdit())
                NextPriceMode();
            else if (priceMode == 2 && !RuntimeFlags.CanSave())
                NextPriceMode();
            else if (priceMode == 3 && !RuntimeFlags.CanDelete())
                NextPriceMode();
        }
        else
        {
            priceMode = 0;
        }

        // priceMode is between 0 and 3 here, so it indexes ColumnNames safely as long as that
        // array has four entries.
        lblPriceMode.Text = RuntimeFlags.ColumnNames[priceMode];

        if (cmbUnitId.SelectedIndex != -1)
            ShowPrice();
    }

    private void btnAccept_Click(object sender, EventArgs e)
    {
        Accept();
    }

    /// <summary>
    /// Checks run in the order product, unit, non-zero price, account, linked measure, minimum
    /// price, cost, then sales limit. Each failure shows a message, focuses the field and returns
    /// without closing.
    /// </summary>
    private void Accept()
    {
        if (cmbProduct.SelectedIndex == -1 || selectedProductId == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991420));
            cmbProduct.Focus();
            return;
        }

        if (cmbUnit.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991484));
            cmbUnit.Focus();
            return;
        }

        double enteredPrice = 0d;
        double.TryParse(txtPrice.Text.ToString(), out enteredPrice);

        // An empty or unparseable price also reads as 0 and is rejected here.
        if (enteredPrice == 0d)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991513));
            txtPrice.ResetText();
            txtPrice.Focus();
            return;
        }

        if (cmbAccountId.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506987747));
            cmbAccount.Focus();
            return;
        }

        PriceCalculator calculator = new PriceCalculator();
        // Only an enabled measure combo is checked; a linked key of 0 means the chosen measure is
        // not tied to this product.
        if (cmbMeasure.Enabled && calculator.GetLinkedKey(selectedProductId, cmbMeasure.Text) == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(506991601));
            cmbMeasure.Focus();
            return;
        }

        if (!CheckMinimumPrice()) return;

        // Parses the same text as enteredPrice; this value is what ResultQuantity receives.
        double quantity = 0d;
        double.TryParse(txtPrice.Text.ToString(), out quantity);

        PriceCalculator rates = new PriceCalculator();
        AccountLookup accounts = new AccountLookup();
        // The rate value at the account's level serves both as the cost floor for CheckAgainstCost
        // and as ResultTotal.
        double cost = rates.GetRateValue(selectedProductId, accounts.GetLevel(int.Parse(cmbAccountId.Text)));

        if (!CheckAgainstCost(cost, quantity)) return;

        if (CheckSalesLimit())
        {
            ResultCustomerId = selectedProductId;
            ResultPackSize = int.Parse(cmbUnitId.Text);
            ResultQuantity = quantity;
            ResultSize = cmbMeasureId.Text;
            ResultMeasure = cmbMeasure.Text;
            ResultCreditFlag = chkCredit.Checked;
            ResultGroupId = int.Parse(cmbAccountId.Text);
            ResultTotal = cost;
            Close();
        }
    }

    /// <summary>
    /// Only applies when ShowLogo is on: a stored number of 49 passes, while 50 or more shows a
    /// message and blocks Accept.
    /// </summary>
    private bool CheckSalesLimit()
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

    private void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // The drop-down opens even when the text changes in code, but the search runs only while
        // the user has focus in the box.
        cmbProduct.DroppedDown = true;

        if (txtSearch.Focused)
            SearchProducts(txtSearch.Text.ToString());

        if (cmbProduct.Items.Count == 0)
        {
            cmbProduct.ResetText();
            txtPrice.ResetText();
            cmbUnit.Items.Clear();
            cmbUnitId.Items.Clear();
            cmbUnit.Enabled = true;
            lblCostValue.ResetText();
            lblCostUnit.ResetText();
            lblRateValue.ResetText();
            lblRateName.ResetText();
            lblRateLocal.ResetText();
            lblCode.ResetText();
        }
    }

    /// <summary>
    /// Rebinds cmbProduct to each result set, with the drop-down closed for an empty result so an
    /// empty list does not hang open.
    /// </summary>
    private void SearchProducts(string text)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet products = calculator.LoadProductDataSetByName(text, new bool[0]);

        if (products.Tables[0].Rows.Count == 0)
            cmbProduct.DroppedDown = false;
        else
            cmbProduct.DroppedDown = true;

        Cursor.Current = Cursors.Default;
        cmbProduct.DataSource = products.Tables[0];
        cmbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
        cmbProduct.ValueMember = ResourceStrings.Lookup(507018536);
    }

    private void txtSearch_Enter(object sender, EventArgs e)
    {
        // The box starts gray with this same resource string as its text; on entry that text is
        // cleared and the colour made black.
        if (txtSearch.Text.ToString() == ResourceStrings.Lookup(506991841))
        {
            txtSearch.ForeColor = Color.Black;
            txtSearch.ResetText();
        }

        if (txtSearch.ForeColor != Color.Black)
        {
            txtSearch.ForeColor = Color.Black;
        }
    }

    /// <summary>
    /// For the key that matches the resource string, a non-zero number below 1,000,000 gets
    /// 1,000,000 added (42 becomes 1000042) and the key is consumed. Other numbers let the key
    /// through unchanged.
    /// </summary>
    private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int num = 0;
            int.TryParse(txtBarcode.Text.ToString(), out num);
            if (num != 0 && num < 1000000)
            {
                txtBarcode.Text = (num + 1000000).ToString();
                e.Handled = true;
            }
        }
        else if (e.KeyChar == '\r')
        {
            if (txtBarcode.Text.ToString() == string.Empty)
            {
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            }
            else
            {
                SelectByCode(txtBarcode.Text.ToString());
            }
        }
    }

    /// <summary>
    /// Shared by typed codes and serial input. ResolveProductCode may rewrite code and reports a
    /// measure id; any id above 0 counts as found.
    /// </summary>
    private void SelectByCode(string text)
    {
        txtSearch.ResetText();
        cmbProduct.DroppedDown = false;
        PriceCalculator calculator = new PriceCalculator();
        string code = text.ToString();
        int measureId = 0;
        string details = string.Empty;
        int foundId = 0;
        foundId = calculator.ResolveProductCode(ref code, out measureId, out details);

        if (foundId > 0)
        {
            string productName = calculator.GetStringValueById(foundId);
            cmbProduct.Text = productName;

            // The same rebind as in the constructor, for when the name selects nothing or selects
            // a different product with the same name.
            if (cmbProduct.SelectedIndex == -1 || !(selectedProductId == foundId))
            {
                txtSearch.ResetText();

                DataSet ds = calculator.LoadDataSetById(foundId);
                cmbProduct.DataSource = ds.Tables[0];

                cmbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
                cmbProduct.ValueMember = ResourceStrings.Lookup(507018536);

                cmbProduct.Text = productName.ToString();
                // Set directly because the selection events during rebinding may leave another
                // value there.
                selectedProductId = foundId;
            }

            // Unless the returned code equals the resource string, it is taken as a unit id and
            // selected through the hidden unit combo.
            if (code != ResourceStrings.Lookup(507010920))
                cmbUnitId.Text = code;

            if (measureId != 0 && cmbMeasure.Enabled)
                cmbMeasureId.Text = measureId.ToString();
        }
        else
        {
            txtBarcode.ResetText();
            txtBarcode.Focus();
            MessageBox.Show(ResourceStrings.Lookup(506991812));
        }
    }

    private void OpenSerialPort()
    {
        serialPort1 = RuntimeFlags.SerialPort;
        // The port object is shared through RuntimeFlags. Dispose never closes it; the handler
        // is attached here and removed again in Dispose.
        if (!serialPort1.IsOpen)
        {
            // The port is opened only once RuntimeFlags is initialized; the handler is attached
            // even if the port stays closed.
            if (RuntimeFlags.Initialized)
                serialPort1.Open();
        }
        serialPort1.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived);
    }

    /// <summary>
    /// SerialPort raises DataReceived on a worker thread, so the data is read there and all form
    /// work is marshalled to the UI thread. If the form is gone or has no handle, the data just
    /// read is dropped.
    /// </summary>
    private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        string data = serialPort1.ReadExisting();
        if (IsDisposed || !IsHandleCreated) return;
        BeginInvoke((MethodInvoker)delegate
        {
            serialBuffer += data;
            if (serialBuffer.EndsWith(ResourceStrings.Lookup(507013562)))
            {
                // Removes the last two characters before the rest is looked up as a code, then
                // empties the buffer for the next read.
                serialBuffer = serialBuffer.Substring(0, serialBuffer.Length - 2);
                SelectByCode(serialBuffer);
                serialBuffer = string.Empty;
            }
        });
    }

    private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbCategoryId.SelectedIndex = cmbCategory.SelectedIndex;
    }

    private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbGroupId.SelectedIndex = cmbGroup.SelectedIndex;
    }

    /// <summary>
    /// Without ShowQrCode a group selection reloads its categories; with it the category list is
    /// fixed, so products load at once for the current category and group. An empty id parses as 0.
    /// </summary>
    private void cmbGroupId_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbGroupId.SelectedIndex != -1)
        {
            if (!ConfigLoader.Options.ShowQrCode)
            {
                LoadCategories(int.Parse(cmbGroupId.Text.ToString()));
            }
            else
            {
                int categoryId = 0;
                int.TryParse(cmbCategoryId.Text.ToString(), out categoryId);
                int groupId = 0;
                int.TryParse(cmbGroupId.Text.ToString(), out groupId);
                LoadProductsByCategory(categoryId, groupId);
            }
        }
    }

    private void cmbCategoryId_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbCategoryId.SelectedIndex != -1)
        {
            int categoryId = 0;
            int.TryParse(cmbCategoryId.Text.ToString(), out categoryId);
            int groupId = 0;
            // The group id is only passed in ShowQrCode mode; otherwise products are filtered by
            // category alone with group 0.
            if (ConfigLoader.Options.ShowQrCode)
                int.TryParse(cmbGroupId.Text.ToString(), out groupId);
            LoadProductsByCategory(categoryId, groupId);
        }
    }

    private void LoadCategories(int groupId)
    {
        cmbCategory.Items.Clear();
        cmbCategoryId.Items.Clear();

        CategoryRepository categories = new CategoryRepository();
        CategoryRow[] rows = categories.GetActivePages(groupId);
        foreach (CategoryRow row in rows)
        {
            cmbCategory.Items.Add(row.Name);
            cmbCategoryId.Items.Add(row.Id);
        }

        // A lone category is selected right away, which fires the id handler and loads its
        // products; otherwise the list drops open for a choice.
        if (cmbCategory.Items.Count == 1)
        {
            cmbCategory.SelectedIndex = 0;
        }
        else
        {
            cmbCategory.DroppedDown = true;
            Cursor.Current = Cursors.Default;
        }
    }

    private void LoadProductsByCategory(int categoryId, int groupId)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet products = calculator.LoadProductSearchDataSet(categoryId, groupId, new bool[0]);
        cmbProduct.DataSource = products.Tables[0];
        cmbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
        cmbProduct.ValueMember = ResourceStrings.Lookup(507018536);
        // Clears the typed text after rebinding.
        cmbProduct.ResetText();
    }

    private void DetailDialog_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0F;
            // The red colours are replaced by InterpolationColors below. The gradient runs from
            // the bottom edge up to the top.
            LinearGradientBrush br = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

            ColorBlend cb = new ColorBlend();
            cb.Colors = new Color[] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor };
            // With the middle stop also at 0, the blend goes from the second colour at the bottom
            // to the third at the top, and the first colour has no width.
            cb.Positions = new float[] { 0f, position, 1f };
            br.InterpolationColors = cb;
            e.Graphics.FillRectangle(br, this.ClientRectangle);
            br.Dispose();
        }
        catch
        {
        }
    }

    private void cmbMeasure_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbMeasureId.SelectedIndex = cmbMeasure.SelectedIndex;
    }

    private void cmbMeasureId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbMeasure.SelectedIndex = cmbMeasureId.SelectedIndex;
    }

    private void chkCredit_CheckedChanged(object sender, EventArgs e)
    {
        // The account list can only be changed while the credit box is ticked.
        cmbAccount.Enabled = chkCredit.Checked;
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        // A new delegate for the same target and method removes the one added in OpenSerialPort,
        // since delegates compare by target and method.
        if (disposing && serialPort1 != null)
            serialPort1.DataReceived -= new SerialDataReceivedEventHandler(serialPort1_DataReceived);
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls and wires each event handler. KeyPreview is set here so
    /// DetailDialog_KeyDown gets keys first. chkCredit starts checked before its handler is
    /// attached.
    /// </summary>
    private void InitializeComponent()
    {
        btnAccept = new Button();
        cmbAccount = new ComboBox();
        cmbAccountId = new ComboBox();
        lblAccount = new Label();
        label13 = new Label();
        lblTitle = new Label();
        label1 = new Label();
        label2 = new Label();
        label3 = new Label();
        label4 = new Label();
        label5 = new Label();
        label6 = new Label();
        label7 = new Label();
        label8 = new Label();
        label9 = new Label();
        label10 = new Label();
        label11 = new Label();
        label14 = new Label();
        label12 = new Label();
        txtPrice = new TextBox();
        lblProduct = new Label();
        cmbProduct = new ComboBox();
        cmbUnitId = new ComboBox();
        cmbUnit = new ComboBox();
        lblUnit = new Label();
        lblPrice = new Label();
        pnlCode = new Panel();
        lblCode = new Label();
        pnlRate = new Panel();
        lblRateCaption = new Label();
        lblRateLocal = new Label();
        lblRateTitle = new Label();
        lblRateValue = new Label();
        lblRateName = new Label();
        pnlCost = new Panel();
        lblCostCaption = new Label();
        lblCostValue = new Label();
        lblCostUnit = new Label();
        cmbMeasureId = new ComboBox();
        cmbMeasure = new ComboBox();
        lblMeasure = new Label();
        panel1 = new Panel();
        comboBox1 = new ComboBox();
        panel2 = new Panel();
        textBox1 = new TextBox();
        textBox2 = new TextBox();
        textBox3 = new TextBox();
        textBox4 = new TextBox();
        panel3 = new Panel();
        textBox5 = new TextBox();
        comboBox2 = new ComboBox();
        comboBox3 = new ComboBox();
        comboBox4 = new ComboBox();
        comboBox5 = new ComboBox();
        button1 = new Button();
        pnlSearch = new Panel();
        lblSearch = new Label();
        lblBarcode = new Label();
        txtBarcode = new TextBox();
        txtSearch = new TextBox();
        pnlCategory = new Panel();
        lblGroup = new Label();
        cmbGroupId = new ComboBox();
        cmbCategoryId = new ComboBox();
        cmbGroup = new ComboBox();
        cmbCategory = new ComboBox();
        lblCategory = new Label();
        textBox6 = new TextBox();
        lblPriceMode = new Label();
        chkCredit = new CheckBox();
        lblShortcut1 = new Label();
        lblShortcut2 = new Label();
        lblShortcut3 = new Label();
        lblShortcut4 = new Label();
        lblShortcut5 = new Label();
        lblShortcut6 = new Label();
        lblShortcut7 = new Label();
        lblShortcut8 = new Label();
        lblShortcut9 = new Label();
        lblShortcut10 = new Label();
        lblShortcut11 = new Label();
        lblShortcut12 = new Label();
        lblShortcut13 = new Label();
        lblShortcut14 = new Label();
        btnClose = new Button();
        pnlCode.SuspendLayout();
        pnlRate.SuspendLayout();
        pnlCost.SuspendLayout();
        pnlSearch.SuspendLayout();
        pnlCategory.SuspendLayout();
        this.SuspendLayout();
        // btnAccept
        btnAccept.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        btnAccept.Location = new Point(249, 423);
        btnAccept.Name = ResourceStrings.Lookup(506993583);
        btnAccept.Size = new Size(174, 41);
        btnAccept.TabIndex = 9;
        btnAccept.Text = ResourceStrings.Lookup(507090557);
        btnAccept.UseVisualStyleBackColor = true;
        btnAccept.Click += new EventHandler(btnAccept_Click);
        // cmbAccount
        cmbAccount.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbAccount.FormattingEnabled = true;
        cmbAccount.Location = new Point(31, 60);
        cmbAccount.Name = ResourceStrings.Lookup(507018972);
        cmbAccount.RightToLeft = RightToLeft.Yes;
        cmbAccount.Size = new Size(159, 21);
        cmbAccount.TabIndex = 15;
        cmbAccount.SelectedIndexChanged += new EventHandler(cmbAccount_SelectedIndexChanged);
        // cmbAccountId
        cmbAccountId.FormattingEnabled = true;
        cmbAccountId.Location = new Point(44, 55);
        cmbAccountId.Name = ResourceStrings.Lookup(507018922);
        cmbAccountId.RightToLeft = RightToLeft.Yes;
        cmbAccountId.Size = new Size(10, 21);
        cmbAccountId.TabIndex = 0;
        cmbAccountId.Visible = false;
        cmbAccountId.SelectedIndexChanged += new EventHandler(cmbAccountId_SelectedIndexChanged);
        // lblAccount
        lblAccount.AutoSize = true;
        lblAccount.BackColor = Color.Transparent;
        lblAccount.ImeMode = ImeMode.NoControl;
        lblAccount.Location = new Point(198, 63);
        lblAccount.Name = ResourceStrings.Lookup(507007441);
        lblAccount.Size = new Size(39, 13);
        lblAccount.TabIndex = 68;
        lblAccount.Text = ResourceStrings.Lookup(507018354);
        // label13
        label13.AutoSize = true;
        label13.BackColor = Color.Transparent;
        label13.ImeMode = ImeMode.NoControl;
        label13.Location = new Point(148, 9);
        label13.Name = ResourceStrings.Lookup(506994316);
        label13.Size = new Size(61, 13);
        label13.TabIndex = 1;
        label13.Text = ResourceStrings.Lookup(506994653);
        // lblTitle
        lblTitle.AutoSize = true;
        lblTitle.BackColor = Color.Transparent;
        lblTitle.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        lblTitle.ForeColor = Color.FromArgb(0, 0, 192);
        lblTitle.Location = new Point(177, 12);
        lblTitle.Name = ResourceStrings.Lookup(507008219);
        lblTitle.Size = new Size(167, 43);
        lblTitle.TabIndex = 3;
        lblTitle.Text = ResourceStrings.Lookup(507102270);
        lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // label1
        label1.AutoSize = true;
        label1.ImeMode = ImeMode.NoControl;
        label1.Location = new Point(547, 4);
        label1.Name = ResourceStrings.Lookup(507003296);
        label1.Size = new Size(50, 13);
        label1.TabIndex = 79;
        label1.Text = ResourceStrings.Lookup(507047960);
        // label2
        label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label2.AutoSize = true;
        label2.BackColor = Color.Transparent;
        label2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        label2.ImeMode = ImeMode.NoControl;
        label2.Location = new Point(183, 8);
        label2.Name = ResourceStrings.Lookup(507003889);
        label2.Size = new Size(51, 13);
        label2.TabIndex = 101;
        label2.Text = ResourceStrings.Lookup(506990790);
        // label3
        label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label3.AutoSize = true;
        label3.BackColor = Color.Transparent;
        label3.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        label3.ImeMode = ImeMode.NoControl;
        label3.Location = new Point(180, 33);
        label3.Name = ResourceStrings.Lookup(507003468);
        label3.Size = new Size(57, 13);
        label3.TabIndex = 98;
        label3.Text = ResourceStrings.Lookup(506994487);
        // label4
        label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label4.AutoSize = true;
        label4.BackColor = Color.Transparent;
        label4.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        label4.ImeMode = ImeMode.NoControl;
        label4.Location = new Point(18, 5);
        label4.Name = ResourceStrings.Lookup(507018229);
        label4.Size = new Size(31, 13);
        label4.TabIndex = 110;
        label4.Text = ResourceStrings.Lookup(507006910);
        // label5
        label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label5.AutoSize = true;
        label5.BackColor = Color.Transparent;
        label5.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        label5.ImeMode = ImeMode.NoControl;
        label5.Location = new Point(205, 7);
        label5.Name = ResourceStrings.Lookup(507012644);
        label5.Size = new Size(21, 14);
        label5.TabIndex = 83;
        label5.Text = ResourceStrings.Lookup(506994226);
        // label6
        label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label6.AutoSize = true;
        label6.BackColor = Color.Transparent;
        label6.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        label6.ImeMode = ImeMode.NoControl;
        label6.Location = new Point(398, 8);
        label6.Name = ResourceStrings.Lookup(506993952);
        label6.Size = new Size(21, 14);
        label6.TabIndex = 79;
        label6.Text = ResourceStrings.Lookup(506994226);
        // label7
        label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label7.AutoSize = true;
        label7.BackColor = Color.Transparent;
        label7.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        label7.ImeMode = ImeMode.NoControl;
        label7.Location = new Point(562, 7);
        label7.Name = ResourceStrings.Lookup(507017782);
        label7.Size = new Size(34, 13);
        label7.TabIndex = 72;
        label7.Text = ResourceStrings.Lookup(507049598);
        // label8
        label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label8.AutoSize = true;
        label8.BackColor = Color.Transparent;
        label8.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        label8.ImeMode = ImeMode.NoControl;
        label8.Location = new Point(138, 8);
        label8.Name = ResourceStrings.Lookup(507047999);
        label8.Size = new Size(81, 13);
        label8.TabIndex = 70;
        label8.Text = ResourceStrings.Lookup(507047969);
        // label9
        label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label9.AutoSize = true;
        label9.BackColor = Color.Transparent;
        label9.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        label9.ImeMode = ImeMode.NoControl;
        label9.Location = new Point(692, 8);
        label9.Name = ResourceStrings.Lookup(506994381);
        label9.Size = new Size(57, 14);
        label9.TabIndex = 65;
        label9.Text = ResourceStrings.Lookup(507018202);
        // label10
        label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label10.AutoSize = true;
        label10.BackColor = Color.Transparent;
        label10.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        label10.ImeMode = ImeMode.NoControl;
        label10.Location = new Point(64, 10);
        label10.Name = ResourceStrings.Lookup(506994176);
        label10.Size = new Size(54, 13);
        label10.TabIndex = 60;
        label10.Text = ResourceStrings.Lookup(507018202);
        // label11
        label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label11.AutoSize = true;
        label11.BackColor = Color.Transparent;
        label11.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        label11.ImeMode = ImeMode.NoControl;
        label11.Location = new Point(441, 10);
        label11.Name = ResourceStrings.Lookup(506994219);
        label11.Size = new Size(41, 13);
        label11.TabIndex = 51;
        label11.Text = ResourceStrings.Lookup(507015058);
        // label14
        label14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label14.AutoSize = true;
        label14.BackColor = Color.Transparent;
        label14.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        label14.ImeMode = ImeMode.NoControl;
        label14.Location = new Point(324, 10);
        label14.Name = ResourceStrings.Lookup(506994269);
        label14.Size = new Size(31, 13);
        label14.TabIndex = 58;
        label14.Text = ResourceStrings.Lookup(507015041);
        // label12
        label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label12.AutoSize = true;
        label12.BackColor = Color.Transparent;
        label12.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        label12.ImeMode = ImeMode.NoControl;
        label12.Location = new Point(224, 9);
        label12.Name = ResourceStrings.Lookup(506994285);
        label12.Size = new Size(46, 13);
        label12.TabIndex = 62;
        label12.Text = ResourceStrings.Lookup(506994336);
        // txtPrice
        txtPrice.Location = new Point(152, 266);
        txtPrice.Name = ResourceStrings.Lookup(507018656);
        txtPrice.Size = new Size(159, 20);
        txtPrice.TabIndex = 2;
        txtPrice.TextAlign = HorizontalAlignment.Center;
        // lblProduct
        lblProduct.AutoSize = true;
        lblProduct.BackColor = Color.Transparent;
        lblProduct.ImeMode = ImeMode.NoControl;
        lblProduct.Location = new Point(399, 167);
        lblProduct.Name = ResourceStrings.Lookup(507007871);
        lblProduct.Size = new Size(36, 13);
        lblProduct.TabIndex = 78;
        lblProduct.Text = ResourceStrings.Lookup(507018623);
        // cmbProduct
        cmbProduct.AutoCompleteMode = AutoCompleteMode.Suggest;
        cmbProduct.AutoCompleteSource = AutoCompleteSource.ListItems;
        cmbProduct.FormattingEnabled = true;
        cmbProduct.Location = new Point(105, 164);
        cmbProduct.Name = ResourceStrings.Lookup(506994301);
        cmbProduct.RightToLeft = RightToLeft.Yes;
        cmbProduct.Size = new Size(286, 21);
        cmbProduct.TabIndex = 0;
        cmbProduct.SelectedIndexChanged += new EventHandler(cmbProduct_SelectedIndexChanged);
        // cmbUnitId
        cmbUnitId.FormattingEnabled = true;
        cmbUnitId.Location = new Point(267, 232);
        cmbUnitId.Name = ResourceStrings.Lookup(507018587);
        cmbUnitId.RightToLeft = RightToLeft.Yes;
        cmbUnitId.Size = new Size(10, 21);
        cmbUnitId.TabIndex = 48;
        cmbUnitId.Visible = false;
        cmbUnitId.SelectedIndexChanged += new EventHandler(cmbUnitId_SelectedIndexChanged);
        // cmbUnit
        cmbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbUnit.FormattingEnabled = true;
        cmbUnit.Location = new Point(152, 230);
        cmbUnit.Name = ResourceStrings.Lookup(507018638);
        cmbUnit.RightToLeft = RightToLeft.Yes;
        cmbUnit.Size = new Size(159, 21);
        cmbUnit.TabIndex = 1;
        cmbUnit.SelectedIndexChanged += new EventHandler(cmbUnit_SelectedIndexChanged);
        // lblUnit
        lblUnit.AutoSize = true;
        lblUnit.BackColor = Color.Transparent;
        lblUnit.ImeMode = ImeMode.NoControl;
        lblUnit.Location = new Point(317, 233);
        lblUnit.Name = ResourceStrings.Lookup(506994335);
        lblUnit.Size = new Size(45, 13);
        lblUnit.TabIndex = 51;
        lblUnit.Text = ResourceStrings.Lookup(507090564);
        // lblPrice
        lblPrice.AutoSize = true;
        lblPrice.BackColor = Color.Transparent;
        lblPrice.ImeMode = ImeMode.NoControl;
        lblPrice.Location = new Point(320, 268);
        lblPrice.Name = ResourceStrings.Lookup(507007096);
        lblPrice.Size = new Size(41, 13);
        lblPrice.TabIndex = 58;
        lblPrice.Text = ResourceStrings.Lookup(507090621);
        // pnlCode
        pnlCode.BorderStyle = BorderStyle.FixedSingle;
        pnlCode.Controls.Add(lblCode);
        pnlCode.Location = new Point(142, 195);
        pnlCode.Name = ResourceStrings.Lookup(506994549);
        pnlCode.Size = new Size(202, 21);
        pnlCode.TabIndex = 146;
        // lblCode
        lblCode.AutoSize = true;
        lblCode.ImeMode = ImeMode.NoControl;
        lblCode.Location = new Point(3, 3);
        lblCode.Name = ResourceStrings.Lookup(506994529);
        lblCode.Size = new Size(15, 13);
        lblCode.TabIndex = 113;
        lblCode.Text = ResourceStrings.Lookup(506994589);
        // pnlRate
        pnlRate.BorderStyle = BorderStyle.FixedSingle;
        pnlRate.Controls.Add(lblRateCaption);
        pnlRate.Controls.Add(lblRateLocal);
        pnlRate.Controls.Add(lblRateTitle);
        pnlRate.Controls.Add(lblRateValue);
        pnlRate.Controls.Add(lblRateName);
        pnlRate.Location = new Point(87, 332);
        pnlRate.Name = ResourceStrings.Lookup(507052000);
        pnlRate.Size = new Size(359, 21);
        pnlRate.TabIndex = 146;
        pnlRate.Visible = false;
        // lblRateCaption
        lblRateCaption.AutoSize = true;
        lblRateCaption.ImeMode = ImeMode.NoControl;
        lblRateCaption.Location = new Point(132, 3);
        lblRateCaption.Name = ResourceStrings.Lookup(507017696);
        lblRateCaption.Size = new Size(101, 13);
        lblRateCaption.TabIndex = 72;
        lblRateCaption.Text = ResourceStrings.Lookup(507049030);
        // lblRateLocal
        lblRateLocal.AutoSize = true;
        lblRateLocal.ImeMode = ImeMode.NoControl;
        lblRateLocal.Location = new Point(87, 3);
        lblRateLocal.Name = ResourceStrings.Lookup(507051548);
        lblRateLocal.Size = new Size(29, 13);
        lblRateLocal.TabIndex = 71;
        lblRateLocal.Text = ResourceStrings.Lookup(507006910);
        // lblRateTitle
        lblRateTitle.AutoSize = true;
        lblRateTitle.ImeMode = ImeMode.NoControl;
        lblRateTitle.Location = new Point(283, 3);
        lblRateTitle.Name = ResourceStrings.Lookup(507017240);
        lblRateTitle.Size = new Size(73, 13);
        lblRateTitle.TabIndex = 70;
        lblRateTitle.Text = ResourceStrings.Lookup(507051528);
        // lblRateValue
        lblRateValue.AutoSize = true;
        lblRateValue.ImeMode = ImeMode.NoControl;
        lblRateValue.Location = new Point(235, 3);
        lblRateValue.Name = ResourceStrings.Lookup(507051563);
        lblRateValue.Size = new Size(29, 13);
        lblRateValue.TabIndex = 69;
        lblRateValue.Text = ResourceStrings.Lookup(507006910);
        // lblRateName
        lblRateName.AutoSize = true;
        lblRateName.ImeMode = ImeMode.NoControl;
        lblRateName.Location = new Point(9, 3);
        lblRateName.Name = ResourceStrings.Lookup(507051585);
        lblRateName.Size = new Size(15, 13);
        lblRateName.TabIndex = 68;
        lblRateName.Text = ResourceStrings.Lookup(506994589);
        // pnlCost
        pnlCost.BorderStyle = BorderStyle.FixedSingle;
        pnlCost.Controls.Add(lblCostCaption);
        pnlCost.Controls.Add(lblCostValue);
        pnlCost.Controls.Add(lblCostUnit);
        pnlCost.Location = new Point(142, 363);
        pnlCost.Name = ResourceStrings.Lookup(506994385);
        pnlCost.Size = new Size(224, 21);
        pnlCost.TabIndex = 145;
        // lblCostCaption
        lblCostCaption.AutoSize = true;
        lblCostCaption.ImeMode = ImeMode.NoControl;
        lblCostCaption.Location = new Point(155, 3);
        lblCostCaption.Name = ResourceStrings.Lookup(507017683);
        lblCostCaption.Size = new Size(65, 13);
        lblCostCaption.TabIndex = 113;
        lblCostCaption.Text = ResourceStrings.Lookup(506994431);
        // lblCostValue
        lblCostValue.AutoSize = true;
        lblCostValue.ImeMode = ImeMode.NoControl;
        lblCostValue.Location = new Point(110, 3);
        lblCostValue.Name = ResourceStrings.Lookup(506993936);
        lblCostValue.Size = new Size(19, 13);
        lblCostValue.TabIndex = 114;
        lblCostValue.Text = ResourceStrings.Lookup(506993926);
        // lblCostUnit
        lblCostUnit.AutoSize = true;
        lblCostUnit.ImeMode = ImeMode.NoControl;
        lblCostUnit.Location = new Point(3, 3);
        lblCostUnit.Name = ResourceStrings.Lookup(506993935);
        lblCostUnit.Size = new Size(15, 13);
        lblCostUnit.TabIndex = 113;
        lblCostUnit.Text = ResourceStrings.Lookup(506994589);
        // cmbMeasureId
        cmbMeasureId.FormattingEnabled = true;
        cmbMeasureId.Location = new Point(268, 298);
        cmbMeasureId.Name = ResourceStrings.Lookup(506994503);
        cmbMeasureId.Size = new Size(10, 21);
        cmbMeasureId.TabIndex = 105;
        cmbMeasureId.Visible = false;
        cmbMeasureId.SelectedIndexChanged += new EventHandler(cmbMeasureId_SelectedIndexChanged);
        // cmbMeasure
        cmbMeasure.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbMeasure.FormattingEnabled = true;
        cmbMeasure.Location = new Point(152, 298);
        cmbMeasure.Name = ResourceStrings.Lookup(507015075);
        cmbMeasure.RightToLeft = RightToLeft.Yes;
        cmbMeasure.Size = new Size(159, 21);
        cmbMeasure.TabIndex = 1;
        cmbMeasure.SelectedIndexChanged += new EventHandler(cmbMeasure_SelectedIndexChanged);
        // lblMeasure
        lblMeasure.AutoSize = true;
        lblMeasure.BackColor = Color.Transparent;
        lblMeasure.ImeMode = ImeMode.NoControl;
        lblMeasure.Location = new Point(317, 301);
        lblMeasure.Name = ResourceStrings.Lookup(506994606);
        lblMeasure.Size = new Size(61, 13);
        lblMeasure.TabIndex = 1;
        lblMeasure.Text = ResourceStrings.Lookup(506994653);
        // panel1
        panel1.Location = new Point(211, 34);
        panel1.Name = ResourceStrings.Lookup(507007390);
        panel1.Size = new Size(604, 22);
        panel1.TabIndex = 110;
        // comboBox1
        comboBox1.FormattingEnabled = true;
        comboBox1.Location = new Point(9, 3);
        comboBox1.Name = ResourceStrings.Lookup(507051640);
        comboBox1.Size = new Size(10, 21);
        comboBox1.TabIndex = 100;
        // panel2
        panel2.Location = new Point(207, 0);
        panel2.Name = ResourceStrings.Lookup(507051624);
        panel2.Size = new Size(811, 32);
        panel2.TabIndex = 0;
        // textBox1
        textBox1.Location = new Point(229, 5);
        textBox1.MaxLength = 5;
        textBox1.Name = ResourceStrings.Lookup(506987548);
        textBox1.Size = new Size(50, 20);
        textBox1.TabIndex = 82;
        textBox1.TextAlign = HorizontalAlignment.Center;
        // textBox2
        textBox2.ForeColor = Color.Gray;
        textBox2.Location = new Point(281, 4);
        textBox2.Name = ResourceStrings.Lookup(507051677);
        textBox2.Size = new Size(80, 20);
        textBox2.TabIndex = 80;
        textBox2.Text = ResourceStrings.Lookup(506991841);
        textBox2.TextAlign = HorizontalAlignment.Center;
        // textBox3
        textBox3.Location = new Point(422, 4);
        textBox3.MaxLength = 5;
        textBox3.Name = ResourceStrings.Lookup(507051660);
        textBox3.Size = new Size(50, 20);
        textBox3.TabIndex = 2;
        textBox3.TextAlign = HorizontalAlignment.Center;
        // textBox4
        textBox4.Location = new Point(476, 4);
        textBox4.Name = ResourceStrings.Lookup(507051711);
        textBox4.Size = new Size(80, 20);
        textBox4.TabIndex = 1;
        textBox4.TextAlign = HorizontalAlignment.Center;
        // panel3
        panel3.Location = new Point(474, 2);
        panel3.Name = ResourceStrings.Lookup(507007047);
        panel3.Size = new Size(336, 29);
        panel3.TabIndex = 0;
        // textBox5
        textBox5.Location = new Point(41, 5);
        textBox5.Name = ResourceStrings.Lookup(507051694);
        textBox5.ReadOnly = true;
        textBox5.Size = new Size(91, 20);
        textBox5.TabIndex = 4;
        textBox5.TextAlign = HorizontalAlignment.Center;
        // comboBox2
        comboBox2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        comboBox2.AutoCompleteSource = AutoCompleteSource.ListItems;
        comboBox2.FormattingEnabled = true;
        comboBox2.Location = new Point(9, 28);
        comboBox2.Name = ResourceStrings.Lookup(507010684);
        comboBox2.RightToLeft = RightToLeft.Yes;
        comboBox2.Size = new Size(10, 21);
        comboBox2.TabIndex = 97;
        // comboBox3
        comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox3.FormattingEnabled = true;
        comboBox3.Location = new Point(4, 3);
        comboBox3.Name = ResourceStrings.Lookup(507051729);
        comboBox3.RightToLeft = RightToLeft.Yes;
        comboBox3.Size = new Size(173, 21);
        comboBox3.TabIndex = 1;
        // comboBox4
        comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox4.FormattingEnabled = true;
        comboBox4.Location = new Point(4, 30);
        comboBox4.Name = ResourceStrings.Lookup(507051713);
        comboBox4.RightToLeft = RightToLeft.Yes;
        comboBox4.Size = new Size(174, 21);
        comboBox4.TabIndex = 96;
        // comboBox5
        comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox5.FormattingEnabled = true;
        comboBox5.Location = new Point(47, 5);
        comboBox5.Name = ResourceStrings.Lookup(507051761);
        comboBox5.RightToLeft = RightToLeft.Yes;
        comboBox5.Size = new Size(100, 21);
        comboBox5.TabIndex = 1;
        // button1
        button1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        button1.ImeMode = ImeMode.NoControl;
        button1.Location = new Point(3, 2);
        button1.Name = ResourceStrings.Lookup(507007410);
        button1.Size = new Size(36, 23);
        button1.TabIndex = 3;
        button1.Text = ResourceStrings.Lookup(507051745);
        button1.UseVisualStyleBackColor = true;
        // pnlSearch
        pnlSearch.BackColor = Color.Transparent;
        pnlSearch.Controls.Add(lblSearch);
        pnlSearch.Controls.Add(lblBarcode);
        pnlSearch.Controls.Add(txtBarcode);
        pnlSearch.Controls.Add(txtSearch);
        pnlSearch.Location = new Point(21, 95);
        pnlSearch.Name = ResourceStrings.Lookup(506993973);
        pnlSearch.Size = new Size(234, 54);
        pnlSearch.TabIndex = 2;
        // lblSearch
        lblSearch.AutoSize = true;
        lblSearch.ImeMode = ImeMode.NoControl;
        lblSearch.Location = new Point(194, 35);
        lblSearch.Name = ResourceStrings.Lookup(507012910);
        lblSearch.Size = new Size(33, 13);
        lblSearch.TabIndex = 103;
        lblSearch.Text = ResourceStrings.Lookup(506994002);
        // lblBarcode
        lblBarcode.AutoSize = true;
        lblBarcode.ImeMode = ImeMode.NoControl;
        lblBarcode.Location = new Point(194, 9);
        lblBarcode.Name = ResourceStrings.Lookup(506991691);
        lblBarcode.Size = new Size(32, 13);
        lblBarcode.TabIndex = 95;
        lblBarcode.Text = ResourceStrings.Lookup(506993987);
        // txtBarcode
        txtBarcode.Location = new Point(10, 6);
        txtBarcode.Name = ResourceStrings.Lookup(506991719);
        txtBarcode.Size = new Size(174, 20);
        txtBarcode.TabIndex = 79;
        txtBarcode.TextAlign = HorizontalAlignment.Center;
        txtBarcode.KeyPress += new KeyPressEventHandler(txtBarcode_KeyPress);
        // txtSearch
        txtSearch.ForeColor = Color.Gray;
        txtSearch.Location = new Point(10, 31);
        txtSearch.Name = ResourceStrings.Lookup(506994046);
        txtSearch.Size = new Size(174, 20);
        txtSearch.TabIndex = 0;
        txtSearch.Text = ResourceStrings.Lookup(506991841);
        txtSearch.TextAlign = HorizontalAlignment.Center;
        txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
        txtSearch.Enter += new EventHandler(txtSearch_Enter);
        // pnlCategory
        pnlCategory.BackColor = Color.Transparent;
        pnlCategory.Controls.Add(lblGroup);
        pnlCategory.Controls.Add(cmbGroupId);
        pnlCategory.Controls.Add(cmbCategoryId);
        pnlCategory.Controls.Add(cmbGroup);
        pnlCategory.Controls.Add(cmbCategory);
        pnlCategory.Controls.Add(lblCategory);
        pnlCategory.Location = new Point(257, 97);
        pnlCategory.Name = ResourceStrings.Lookup(506990765);
        pnlCategory.Size = new Size(235, 52);
        pnlCategory.TabIndex = 5;
        pnlCategory.Visible = false;
        // lblGroup
        lblGroup.AutoSize = true;
        lblGroup.ImeMode = ImeMode.NoControl;
        lblGroup.Location = new Point(183, 8);
        lblGroup.Name = ResourceStrings.Lookup(507012871);
        lblGroup.Size = new Size(48, 13);
        lblGroup.TabIndex = 101;
        lblGroup.Text = ResourceStrings.Lookup(506990790);
        // cmbGroupId
        cmbGroupId.FormattingEnabled = true;
        cmbGroupId.Location = new Point(9, 3);
        cmbGroupId.Name = ResourceStrings.Lookup(506990833);
        cmbGroupId.Size = new Size(10, 21);
        cmbGroupId.TabIndex = 100;
        cmbGroupId.Visible = false;
        cmbGroupId.SelectedIndexChanged += new EventHandler(cmbGroupId_SelectedIndexChanged);
        // cmbCategoryId
        cmbCategoryId.FormattingEnabled = true;
        cmbCategoryId.Location = new Point(9, 28);
        cmbCategoryId.Name = ResourceStrings.Lookup(506990817);
        cmbCategoryId.Size = new Size(10, 21);
        cmbCategoryId.TabIndex = 97;
        cmbCategoryId.Visible = false;
        cmbCategoryId.SelectedIndexChanged += new EventHandler(cmbCategoryId_SelectedIndexChanged);
        // cmbGroup
        cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbGroup.FormattingEnabled = true;
        cmbGroup.Location = new Point(4, 3);
        cmbGroup.Name = ResourceStrings.Lookup(506994448);
        cmbGroup.RightToLeft = RightToLeft.Yes;
        cmbGroup.Size = new Size(173, 21);
        cmbGroup.TabIndex = 1;
        cmbGroup.SelectedIndexChanged += new EventHandler(cmbGroup_SelectedIndexChanged);
        // cmbCategory
        cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbCategory.FormattingEnabled = true;
        cmbCategory.Location = new Point(4, 30);
        cmbCategory.Name = ResourceStrings.Lookup(506994434);
        cmbCategory.RightToLeft = RightToLeft.Yes;
        cmbCategory.Size = new Size(174, 21);
        cmbCategory.TabIndex = 96;
        cmbCategory.SelectedIndexChanged += new EventHandler(cmbCategory_SelectedIndexChanged);
        // lblCategory
        lblCategory.AutoSize = true;
        lblCategory.ImeMode = ImeMode.NoControl;
        lblCategory.Location = new Point(180, 33);
        lblCategory.Name = ResourceStrings.Lookup(507016963);
        lblCategory.Size = new Size(52, 13);
        lblCategory.TabIndex = 98;
        lblCategory.Text = ResourceStrings.Lookup(506994487);
        // textBox6
        textBox6.Location = new Point(595, 5);
        textBox6.Name = ResourceStrings.Lookup(507051286);
        textBox6.ReadOnly = true;
        textBox6.Size = new Size(94, 20);
        textBox6.TabIndex = 0;
        textBox6.TextAlign = HorizontalAlignment.Center;
        // lblPriceMode
        lblPriceMode.BackColor = Color.Transparent;
        lblPriceMode.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblPriceMode.ImeMode = ImeMode.NoControl;
        lblPriceMode.Location = new Point(399, 470);
        lblPriceMode.Name = ResourceStrings.Lookup(507017878);
        lblPriceMode.Size = new Size(135, 17);
        lblPriceMode.TabIndex = 128;
        lblPriceMode.Text = ResourceStrings.Lookup(507017857);
        lblPriceMode.TextAlign = ContentAlignment.MiddleRight;
        // chkCredit
        chkCredit.AutoSize = true;
        chkCredit.BackColor = Color.Transparent;
        chkCredit.Checked = true;
        chkCredit.CheckState = CheckState.Checked;
        chkCredit.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        chkCredit.Location = new Point(219, 394);
        chkCredit.Name = ResourceStrings.Lookup(507049603);
        chkCredit.RightToLeft = RightToLeft.Yes;
        chkCredit.Size = new Size(147, 17);
        chkCredit.TabIndex = 167;
        chkCredit.Text = ResourceStrings.Lookup(507102715);
        chkCredit.UseVisualStyleBackColor = false;
        chkCredit.CheckedChanged += new EventHandler(chkCredit_CheckedChanged);
        // lblShortcut1
        lblShortcut1.AutoSize = true;
        lblShortcut1.BackColor = Color.Transparent;
        lblShortcut1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut1.ImeMode = ImeMode.NoControl;
        lblShortcut1.Location = new Point(317, 487);
        lblShortcut1.Name = ResourceStrings.Lookup(506994095);
        lblShortcut1.Size = new Size(96, 13);
        lblShortcut1.TabIndex = 177;
        lblShortcut1.Text = ResourceStrings.Lookup(506994129);
        // lblShortcut2
        lblShortcut2.AutoSize = true;
        lblShortcut2.BackColor = Color.Transparent;
        lblShortcut2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut2.ImeMode = ImeMode.NoControl;
        lblShortcut2.Location = new Point(301, 487);
        lblShortcut2.Name = ResourceStrings.Lookup(506994170);
        lblShortcut2.Size = new Size(20, 13);
        lblShortcut2.TabIndex = 176;
        lblShortcut2.Text = ResourceStrings.Lookup(506994156);
        // lblShortcut3
        lblShortcut3.AutoSize = true;
        lblShortcut3.BackColor = Color.Transparent;
        lblShortcut3.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut3.ImeMode = ImeMode.NoControl;
        lblShortcut3.Location = new Point(240, 487);
        lblShortcut3.Name = ResourceStrings.Lookup(506993685);
        lblShortcut3.Size = new Size(63, 13);
        lblShortcut3.TabIndex = 175;
        lblShortcut3.Text = ResourceStrings.Lookup(506993671);
        // lblShortcut4
        lblShortcut4.AutoSize = true;
        lblShortcut4.BackColor = Color.Transparent;
        lblShortcut4.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut4.ImeMode = ImeMode.NoControl;
        lblShortcut4.Location = new Point(222, 487);
        lblShortcut4.Name = ResourceStrings.Lookup(506993722);
        lblShortcut4.Size = new Size(20, 13);
        lblShortcut4.TabIndex = 174;
        lblShortcut4.Text = ResourceStrings.Lookup(506993708);
        // lblShortcut5
        lblShortcut5.AutoSize = true;
        lblShortcut5.BackColor = Color.Transparent;
        lblShortcut5.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut5.ImeMode = ImeMode.NoControl;
        lblShortcut5.Location = new Point(186, 487);
        lblShortcut5.Name = ResourceStrings.Lookup(506993749);
        lblShortcut5.Size = new Size(38, 13);
        lblShortcut5.TabIndex = 173;
        lblShortcut5.Text = ResourceStrings.Lookup(506993987);
        // lblShortcut6
        lblShortcut6.AutoSize = true;
        lblShortcut6.BackColor = Color.Transparent;
        lblShortcut6.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut6.ImeMode = ImeMode.NoControl;
        lblShortcut6.Location = new Point(169, 487);
        lblShortcut6.Name = ResourceStrings.Lookup(506993732);
        lblShortcut6.Size = new Size(20, 13);
        lblShortcut6.TabIndex = 172;
        lblShortcut6.Text = ResourceStrings.Lookup(507003235);
        // lblShortcut7
        lblShortcut7.AutoSize = true;
        lblShortcut7.BackColor = Color.Transparent;
        lblShortcut7.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut7.ImeMode = ImeMode.NoControl;
        lblShortcut7.Location = new Point(437, 488);
        lblShortcut7.Name = ResourceStrings.Lookup(506993783);
        lblShortcut7.Size = new Size(107, 13);
        lblShortcut7.TabIndex = 171;
        lblShortcut7.Text = ResourceStrings.Lookup(506993785);
        // lblShortcut8
        lblShortcut8.AutoSize = true;
        lblShortcut8.BackColor = Color.Transparent;
        lblShortcut8.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut8.ImeMode = ImeMode.NoControl;
        lblShortcut8.Location = new Point(413, 489);
        lblShortcut8.Name = ResourceStrings.Lookup(506993792);
        lblShortcut8.Size = new Size(27, 13);
        lblShortcut8.TabIndex = 170;
        lblShortcut8.Text = ResourceStrings.Lookup(506993842);
        // lblShortcut9
        lblShortcut9.AutoSize = true;
        lblShortcut9.BackColor = Color.Transparent;
        lblShortcut9.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut9.ImeMode = ImeMode.NoControl;
        lblShortcut9.Location = new Point(73, 487);
        lblShortcut9.Name = ResourceStrings.Lookup(506993848);
        lblShortcut9.Size = new Size(42, 13);
        lblShortcut9.TabIndex = 169;
        lblShortcut9.Text = ResourceStrings.Lookup(506993834);
        // lblShortcut10
        lblShortcut10.AutoSize = true;
        lblShortcut10.BackColor = Color.Transparent;
        lblShortcut10.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut10.ImeMode = ImeMode.NoControl;
        lblShortcut10.Location = new Point(55, 487);
        lblShortcut10.Name = ResourceStrings.Lookup(506993883);
        lblShortcut10.Size = new Size(20, 13);
        lblShortcut10.TabIndex = 168;
        lblShortcut10.Text = ResourceStrings.Lookup(506993869);
        // lblShortcut11
        lblShortcut11.AutoSize = true;
        lblShortcut11.BackColor = Color.Transparent;
        lblShortcut11.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut11.ImeMode = ImeMode.NoControl;
        lblShortcut11.Location = new Point(26, 487);
        lblShortcut11.Name = ResourceStrings.Lookup(506993906);
        lblShortcut11.Size = new Size(30, 13);
        lblShortcut11.TabIndex = 179;
        lblShortcut11.Text = ResourceStrings.Lookup(507003772);
        // lblShortcut12
        lblShortcut12.AutoSize = true;
        lblShortcut12.BackColor = Color.Transparent;
        lblShortcut12.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut12.ImeMode = ImeMode.NoControl;
        lblShortcut12.Location = new Point(10, 489);
        lblShortcut12.Name = ResourceStrings.Lookup(506993892);
        lblShortcut12.Size = new Size(20, 13);
        lblShortcut12.TabIndex = 178;
        lblShortcut12.Text = ResourceStrings.Lookup(507003636);
        // lblShortcut13
        lblShortcut13.AutoSize = true;
        lblShortcut13.BackColor = Color.Transparent;
        lblShortcut13.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut13.ImeMode = ImeMode.NoControl;
        lblShortcut13.Location = new Point(133, 487);
        lblShortcut13.Name = ResourceStrings.Lookup(507007306);
        lblShortcut13.Size = new Size(36, 13);
        lblShortcut13.TabIndex = 181;
        lblShortcut13.Text = ResourceStrings.Lookup(506993663);
        // lblShortcut14
        lblShortcut14.AutoSize = true;
        lblShortcut14.BackColor = Color.Transparent;
        lblShortcut14.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        lblShortcut14.ImeMode = ImeMode.NoControl;
        lblShortcut14.Location = new Point(114, 487);
        lblShortcut14.Name = ResourceStrings.Lookup(507010775);
        lblShortcut14.Size = new Size(20, 13);
        lblShortcut14.TabIndex = 180;
        lblShortcut14.Text = ResourceStrings.Lookup(507017962);
        // btnClose
        btnClose.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        btnClose.Location = new Point(65, 423);
        btnClose.Name = ResourceStrings.Lookup(507072963);
        btnClose.Size = new Size(174, 41);
        btnClose.TabIndex = 182;
        btnClose.Text = ResourceStrings.Lookup(507090646);
        btnClose.UseVisualStyleBackColor = true;
        btnClose.Click += new EventHandler(btnClose_Click);
        // DetailDialog
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        ClientSize = new Size(558, 518);
        ControlBox = false;
        this.Controls.Add(btnClose);
        this.Controls.Add(lblShortcut13);
        this.Controls.Add(lblShortcut14);
        this.Controls.Add(lblShortcut11);
        this.Controls.Add(lblShortcut12);
        this.Controls.Add(lblShortcut1);
        this.Controls.Add(lblShortcut2);
        this.Controls.Add(lblShortcut3);
        this.Controls.Add(lblShortcut4);
        this.Controls.Add(lblShortcut5);
        this.Controls.Add(lblShortcut6);
        this.Controls.Add(lblShortcut7);
        this.Controls.Add(lblShortcut8);
        this.Controls.Add(lblShortcut9);
        this.Controls.Add(lblShortcut10);
        this.Controls.Add(chkCredit);
        this.Controls.Add(lblProduct);
        this.Controls.Add(txtPrice);
        this.Controls.Add(cmbProduct);
        this.Controls.Add(cmbUnitId);
        this.Controls.Add(cmbMeasureId);
        this.Controls.Add(cmbUnit);
        this.Controls.Add(lblUnit);
        this.Controls.Add(pnlCode);
        this.Controls.Add(lblPriceMode);
        this.Controls.Add(lblPrice);
        this.Controls.Add(cmbMeasure);
        this.Controls.Add(lblMeasure);
        this.Controls.Add(pnlRate);
        this.Controls.Add(lblTitle);
        this.Controls.Add(pnlCost);
        this.Controls.Add(pnlCategory);
        this.Controls.Add(pnlSearch);
        this.Controls.Add(lblAccount);
        this.Controls.Add(cmbAccountId);
        this.Controls.Add(btnAccept);
        this.Controls.Add(cmbAccount);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = ResourceStrings.Lookup(507090635);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Lookup(507102270);
        TopMost = true;
        Load += new EventHandler(DetailDialog_Load);
        this.Paint += new PaintEventHandler(DetailDialog_Paint);
        this.KeyDown += new KeyEventHandler(DetailDialog_KeyDown);
        pnlCode.ResumeLayout(false);
        pnlCode.PerformLayout();
        pnlRate.ResumeLayout(false);
        pnlRate.PerformLayout();
        pnlCost.ResumeLayout(false);
        pnlCost.PerformLayout();
        pnlSearch.ResumeLayout(false);
        pnlSearch.PerformLayout();
        pnlCategory.ResumeLayout(false);
        pnlCategory.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
