/*
 * Builds a list of products in a grid and prints barcode labels for them. A product is found by a
 * name search, by choosing a group and category, or by a scanned code. Its units, price tiers and
 * codes then fill the entry controls, and AddProductToGrid checks those controls and adds one grid
 * row. Printing reads the grid back into LineItem values. Output modes 0 to 3 drive one of four
 * PrintDocument objects, one print call per label, through the shared productToPrint field; higher
 * modes pass the items to ReportPrinter. Hidden combo boxes keep ids at the same indexes as the
 * visible name lists, and selectedPackageType picks which stored value fills the price box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BarcodeLib;

public sealed class LabelPrintForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Font family built from the embedded font bytes in LoadMemoryFont, which the Load handler
    /// reaches through CheckFontInstalled.
    /// </summary>
    private FontFamily fontFamily;
    /// <summary>
    /// The label being drawn right now. printDirect assigns it before each Print call and all four
    /// PrintPage handlers read it, so it must be set before any of the documents prints.
    /// </summary>
    private LineItem productToPrint;
    private System.Windows.Forms.ComboBox cmbProductName;
    private System.Windows.Forms.Panel stackedPanelMainID;
    private System.Windows.Forms.Label labelMainId;
    /// <summary>
    /// Hidden list of group ids kept at the same indexes as the group names in cmbBranch.
    /// FillGroups adds to both lists together, and the SelectedIndexChanged handlers copy the index
    /// across.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxMainID;
    /// <summary>
    /// Hidden list of category ids kept in step with the names in cmbCategory. Its Text is parsed
    /// as the category id when the product list is refreshed.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxMainTrId;
    private System.Windows.Forms.ComboBox cmbBranch;
    private System.Windows.Forms.ComboBox cmbCategory;
    private System.Windows.Forms.Label labelBranchName;
    private System.Windows.Forms.Panel stackedPanelSearchName;
    private System.Windows.Forms.Label labelSearchName;
    private System.Windows.Forms.Label labelBarcode;
    private System.Windows.Forms.TextBox txtBarcode;
    private System.Windows.Forms.TextBox txtProductName;
    private System.Windows.Forms.Label labelProductName;
    private System.Windows.Forms.DataGridView dataGridView;
    private System.Windows.Forms.Label labelQuantity;
    private System.Windows.Forms.Label labelUnit;
    /// <summary>
    /// Hidden list of unit ids parallel to comboBoxUnitName. Its SelectedIndex also indexes the
    /// products array when a price is read.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxProductPortion;
    private System.Windows.Forms.TextBox txtQuantity;
    private System.Windows.Forms.ComboBox comboBoxUnitName;
    private System.Windows.Forms.Label labelAmount;
    private System.Windows.Forms.TextBox txtUnitPrice;
    /// <summary>
    /// Hidden list of tier ids parallel to the visible comboBoxShelfCode entries. A tier id of "0"
    /// stored in the grid means the row has no tier.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxShelfId;
    private System.Windows.Forms.ComboBox comboBoxShelfCode;
    private System.Windows.Forms.Label labelProductPrice;
    private System.Windows.Forms.Button buttonEnterNumber;
    private System.Windows.Forms.Label labelRowsCount;
    private System.Windows.Forms.Label labelRowsCaption;
    private System.Windows.Forms.Label labelTitle;
    private System.Windows.Forms.Panel panelShortcuts;
    private System.Windows.Forms.Label labelPriceTypeHint;
    private System.Windows.Forms.Label labelPriceTypeKey;
    private System.Windows.Forms.Label labelBarcodeHint;
    private System.Windows.Forms.Label labelBarcodeKey;
    private System.Windows.Forms.Label labelShortcut1;
    private System.Windows.Forms.Label labelShortcut2;
    private System.Windows.Forms.Label labelShortcut3;
    private System.Windows.Forms.Label labelShortcut4;
    private System.Windows.Forms.Label labelShortcut5;
    private System.Windows.Forms.Label labelShortcut6;
    private System.Windows.Forms.Label labelShortcut7;
    private System.Windows.Forms.Label labelShortcut8;
    private System.Windows.Forms.Label labelShortcut9;
    private System.Windows.Forms.Label labelShortcut10;
    private System.Windows.Forms.Label labelShortcut11;
    private System.Windows.Forms.Label labelShortcut12;
    private System.Windows.Forms.Button buttonPrint;
    private System.Windows.Forms.Label labelPriceType;
    private System.Windows.Forms.Label labelBarcodePrint;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColId;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitId;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColPrName;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitName;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColPrice;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColTierName;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColTierId;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColQuantity;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColCode;
    private System.Windows.Forms.DataGridViewButtonColumn ColEdit;
    private System.Windows.Forms.DataGridViewButtonColumn ColRemove;
    private System.Windows.Forms.Panel panelEntry;
    /// <summary>
    /// Small label layout, printed when the output mode index is 0.
    /// </summary>
    private System.Drawing.Printing.PrintDocument printDocumentBarcode;
    private System.Windows.Forms.Label labelPrinter;
    private System.Windows.Forms.ComboBox comboBoxPrintList;
    private System.Windows.Forms.Button buttonClearAll;
    private System.Windows.Forms.CheckBox enableBranchName;
    private System.Windows.Forms.Label labelFontMissing;
    /// <summary>
    /// Output mode list. Indexes 0 to 3 print directly with one of four layouts, and higher indexes
    /// go to ReportPrinter.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxShowFromWhere;
    /// <summary>
    /// Hidden report ids at the same indexes as the comboBoxShowFromWhere items. PrintLabels parses
    /// its Text to get the report id.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxReportId;
    private System.Windows.Forms.Label labelShowFromWhere;
    private System.Windows.Forms.CheckBox checkBoxSalesPriceDesplay;
    /// <summary>
    /// Stick label layout, printed for output mode 1.
    /// </summary>
    private System.Drawing.Printing.PrintDocument printDocumentBarcodeStick;
    private System.Windows.Forms.CheckBox cbxPrintCurrency;
    private System.Windows.Forms.CheckBox checkBoxPrintNameLabel;
    private System.Windows.Forms.ComboBox comboBoxPackageType;
    /// <summary>
    /// Large barcode layout for output mode 2. It can fit two barcodes on one page when
    /// isPrintMoreBarcode is set.
    /// </summary>
    private System.Drawing.Printing.PrintDocument printDocumentLargeBarcode;
    /// <summary>
    /// Layout for output mode 3, drawn by printDocument2_PrintPage.
    /// </summary>
    private System.Drawing.Printing.PrintDocument printDocumentLargeBarcodeStick;
    private System.Windows.Forms.Label labelPageTarget;
    private System.Windows.Forms.CheckBox browseWithProductDetails;

    //Memory Fonts
    [DllImport("gdi32.dll")]
    private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);
    /////////////////
    int lastID = 0;
    /// <summary>
    /// Units of the product chosen in cmbProductName, in the same order as the entries in both unit
    /// combo boxes. Each product selection replaces the array.
    /// </summary>
    EntryDetail[] products = new EntryDetail[0];
    /// <summary>
    /// Index into packageTypeList that decides which field of the chosen unit fills the price box.
    /// It runs from 0 to 6. ConfigurePage sets it to 7 first, so the first ConfigPackageType call
    /// wraps it to 0.
    /// </summary>
    int selectedPackageType = 0;
    /// <summary>
    /// Price tiers of the chosen product. They are loaded only while the tier combo is enabled and
    /// emptied otherwise.
    /// </summary>
    LineItem[] listPackageType = new LineItem[0];
    /// <summary>
    /// Set when the name list has been narrowed to one product by a code lookup or a row edit.
    /// AddProductToGrid then reloads the full name list and clears the flag.
    /// </summary>
    private bool fromText = false;
    /// <summary>
    /// Seven captions shown in labelPriceType, one for each selectedPackageType value.
    /// </summary>
    private string[] packageTypeList = new string[] { "الوحدة الصغيرة ", "الوحدة الوسطى", "الوحدة الكبيرة", "الوحدة الكبيرة جداً ", "الكمية بالصغرى", "الكمية بالوسطى", "الكمية بالكبرى" };
    /// <summary>
    /// Store name from FormDataStore, loaded again on each printDirect call. Each layout draws it
    /// at the top when it is not empty.
    /// </summary>
    private string storeName = string.Empty;
    private string branchName = string.Empty;
    /// <summary>
    /// Tells printLargeBarcode whether to draw a second barcode on the same page. printDirect sets
    /// it before each print of the large layout.
    /// </summary>
    private bool isPrintMoreBarcode = false;
    /// <summary>
    /// Currency text added after printed prices. The Load handler chooses it from
    /// ConfigLoader.Options.CurrencyType.
    /// </summary>
    private string currency = string.Empty;
    private IContainer components = null;
    public LabelPrintForm()
    {
        InitializeComponent();
        // ConfigurePage uses the controls and grid columns that InitializeComponent creates, so it
        // has to run second.
        ConfigurePage();
    }
    /// <summary>
    /// Hides or relabels controls according to RuntimeFlags and then sets the starting price type.
    /// Grid columns are found by the Name values given to them in InitializeComponent.
    /// </summary>
    private void ConfigurePage()
    {
        // Hides the visible unit name list and the unit-name grid column. The hidden unit id combo
        // still carries the unit choice.
        if (RuntimeFlags.IsNotLocked())
        {
            labelUnit.Visible = false;
            comboBoxUnitName.Visible = false;
            dataGridView.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }
        // Hides the barcode entry box and its shortcut hint. HandleKeyDown also ignores F5 when
        // this flag is true.
        if (RuntimeFlags.IsNotRestricted())
        {
            txtBarcode.Visible = false;
            labelBarcode.Visible = false;
            labelBarcodeKey.Visible = false;
            labelBarcodeHint.Visible = false;
        }
        // In offline mode the tier label combo and the tier-name column are hidden, and the
        // branch-name checkbox is unchecked so ReportPrinter receives false.
        if (RuntimeFlags.IsOffline())
        {
            comboBoxShelfCode.Visible = false;
            comboBoxShelfCode.Enabled = false;
            labelProductPrice.Visible = false;
            dataGridView.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
            enableBranchName.Visible = false;
            enableBranchName.Checked = false;
        }
        else
        {
            // When online, the tier column header and its label both take their caption from
            // RuntimeFlags.hit.
            dataGridView.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
            labelProductPrice.Text = RuntimeFlags.hit;
        }
        // Without this flag the price type cannot be changed, and ConfigPackageType keeps it at 0.
        if (!RuntimeFlags.CanShowMenu())
        {
            labelPriceTypeHint.Visible = false;
            labelPriceTypeKey.Visible = false;
            labelPriceType.Visible = false;
        }
        // From 7 the next increment reaches 8, which wraps to 0, so the form opens on the first
        // price type. When the menu flag is off, ConfigPackageType sets 0 directly.
        selectedPackageType = 7;
        ConfigPackageType();
    }
    /// <summary>
    /// Live name search. The dropdown opens on every change, but a query runs only while the box
    /// has focus. Text changed from code, such as the placeholder or a ResetText call, therefore
    /// does not start a search.
    /// </summary>
    private void txtProductName_TextChanged(object sender, System.EventArgs e)
    {
        cmbProductName.DroppedDown = true;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        if (txtProductName.Focused)
        {
            RefreshProductNameData(txtProductName.Text.ToString());
        }
        // When no product matches, the price and both unit lists are cleared so no unit from an
        // earlier product is left behind.
        if (cmbProductName.Items.Count == 0)
        {
            cmbProductName.ResetText();
            txtUnitPrice.ResetText();
            comboBoxUnitName.Items.Clear();
            comboBoxProductPortion.Items.Clear();
            comboBoxUnitName.Enabled = true;
        }
    }
    /// <summary>
    /// Binds the name list to the first table of the search result. PrNm is shown and PrIndex is
    /// the value that cmbProductName_SelectedIndexChanged reads through SelectedValue. An empty
    /// argument is used to reload the full list.
    /// </summary>
    private void RefreshProductNameData(string p)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet ds = calculator.LoadProductDataSetByName(p, new bool[0]);
        cmbProductName.DataSource = ds.Tables[0];
        cmbProductName.DisplayMember = "PrNm";
        cmbProductName.ValueMember = "PrIndex";
    }
    /// <summary>
    /// Puts back the grey placeholder when the box is left empty. The placeholder text, including
    /// its trailing space, must match txtProductName_GotFocus and the designer text, or it would be
    /// searched as a name.
    /// </summary>
    private void txtProductName_Leave(object sender, System.EventArgs e)
    {
        if (!txtProductName.Focused && txtProductName.Text.ToString() == string.Empty)
        {
            txtProductName.Text = "البحث باسم الصنف ";
            txtProductName.ForeColor = System.Drawing.Color.Gray;
        }
    }
    /// <summary>
    /// Clears the placeholder when the box is entered so typing starts from empty. Any other text
    /// is left as it is.
    /// </summary>
    private void txtProductName_GotFocus(object sender, System.EventArgs e)
    {
        if (txtProductName.Text.ToString() == "البحث باسم الصنف ")
        {
            txtProductName.ForeColor = System.Drawing.Color.Black;
            txtProductName.ResetText();
        }
    }
    /// <summary>
    /// For the key that matches the looked-up string, a nonzero number below 1000000 has 1000000
    /// added to it and the key is swallowed, so 42 becomes 1000042. Zero, text that does not parse,
    /// and numbers of 1000000 or more stay as typed.
    /// </summary>
    private void txtBarcode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int id = 0;
            int.TryParse(txtBarcode.Text.ToString(), out id);
            if (id != 0 && id < 1000000)
            {
                txtBarcode.Text = (id + 1000000).ToString();
                e.Handled = true;
            }
        }
        else if (e.KeyChar == '\r')
        {
            if (txtBarcode.Text.ToString() == string.Empty)
            {
                SendKeys.Send("{TAB}");
            }
            else
            {
                FindProductByCode(txtBarcode.Text.ToString());
            }
        }
    }
    /// <summary>
    /// Copies the group name index into the hidden id list, which raises
    /// comboBoxMainID_SelectedIndexChanged to load what depends on the group.
    /// </summary>
    private void cmbBranch_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        comboBoxMainID.SelectedIndex = cmbBranch.SelectedIndex;
    }
    /// <summary>
    /// Without ShowQrCode, choosing a group reloads that group's categories, using the id text from
    /// the hidden list. With ShowQrCode, all categories are loaded once at start, so choosing a
    /// group reloads the products for the current category and group instead. Values that do not
    /// parse become 0.
    /// </summary>
    private void comboBoxMainID_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (comboBoxMainID.SelectedIndex != -1)
        {
            if (!ConfigLoader.Options.ShowQrCode)
            {
                RefreshCategoriesList(int.Parse(comboBoxMainID.Text.ToString()));
            }
            else
            {
                int categoryId = 0;
                int.TryParse(comboBoxMainTrId.Text.ToString(), out categoryId);
                int groupId = 0;
                int.TryParse(comboBoxMainID.Text.ToString(), out groupId);
                RefreshProductsList(categoryId, groupId);
            }
        }
    }
    /// <summary>
    /// Clears both category lists and refills them from the same rows, so the name and id indexes
    /// stay aligned. An argument of 0 asks for all pages, and any other value asks for the active
    /// pages of that group.
    /// </summary>
    private void RefreshCategoriesList(int i)
    {
        cmbCategory.Items.Clear();
        comboBoxMainTrId.Items.Clear();
        CategoryRepository repository = new CategoryRepository();
        CategoryRow[] categories;
        if (i != 0)
            categories = repository.GetActivePages(i);
        else
            categories = repository.GetAllPages();
        foreach (CategoryRow category in categories)
        {
            cmbCategory.Items.Add(category.Name);
            comboBoxMainTrId.Items.Add(category.Id);
        }
    }
    /// <summary>
    /// Resolves a scanned or typed code to a product. ResolveProductCode returns the product id,
    /// positive when found. It also returns through unitCode the unit to select, where "0" means
    /// none, and a tierId, where 0 means none.
    /// </summary>
    private void FindProductByCode(string code)
    {
        txtProductName.ResetText();
        cmbProductName.DroppedDown = false;
        PriceCalculator calculator = new PriceCalculator();
        string unitCode = code.ToString();
        int tierId = 0;
        string info = string.Empty;
        int productId = 0;
        productId = calculator.ResolveProductCode(ref unitCode, out tierId, out info);
        if (productId > 0)
        {
            string productName = calculator.LoadProduct(productId).Name;
            cmbProductName.Text = productName;
            // If the name list lacks this product, or a different product was chosen last, the
            // list is rebound to this single product so its name can be selected. The beep marks
            // this case, and fromText makes AddProductToGrid restore the full list afterwards.
            if (cmbProductName.SelectedIndex == -1 || lastID != productId)
            {
                Console.Beep();
                txtProductName.ResetText();
                DataSet ds = calculator.LoadDataSetById(productId);
                cmbProductName.DataSource = ds.Tables[0];
                cmbProductName.DisplayMember = "PrNm";
                cmbProductName.ValueMember = "PrIndex";
                cmbProductName.Text = productName.ToString();
                fromText = true;
                lastID = productId;
            }
            txtQuantity.Focus();
            // Setting the hidden unit id text selects the matching unit. Its SelectedIndexChanged
            // handler then fills the price and the code list.
            if (unitCode != "0")
                comboBoxProductPortion.Text = unitCode;
            // The tier is applied only while the tier combo is enabled, which the product
            // selection above has just set for this product.
            if (tierId != 0 && comboBoxShelfCode.Enabled)
                comboBoxShelfId.Text = tierId.ToString();
        }
        else
        {
            txtBarcode.ResetText();
            txtBarcode.Focus();
            MessageBox.Show(ResourceStrings.Lookup(506991812));
        }
    }
    /// <summary>
    /// Copies the category index into the hidden id list, which starts the product refresh.
    /// </summary>
    private void cmbCategory_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        comboBoxMainTrId.SelectedIndex = cmbCategory.SelectedIndex;
    }
    /// <summary>
    /// The group id is passed only in ShowQrCode mode. Otherwise 0 is passed along with the
    /// category id.
    /// </summary>
    private void comboBoxMainTrId_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (comboBoxMainTrId.SelectedIndex != -1)
        {
            int i = 0;
            int.TryParse(comboBoxMainTrId.Text.ToString(), out i);
            int c = 0;
            if (ConfigLoader.Options.ShowQrCode) int.TryParse(comboBoxMainID.Text.ToString(), out c);
            RefreshProductsList(i, c);
        }
    }
    /// <summary>
    /// Rebinds the name list to the search result for the category and group. The text is then
    /// cleared so no product appears chosen until the user picks one.
    /// </summary>
    private void RefreshProductsList(int categoryId, int groupId)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet ds = calculator.LoadProductSearchDataSet(categoryId, groupId, new bool[0]);
        cmbProductName.DataSource = ds.Tables[0];
        cmbProductName.DisplayMember = "PrNm";
        cmbProductName.ValueMember = "PrIndex";
        cmbProductName.ResetText();
    }
    /// <summary>
    /// Loads everything that depends on the chosen product. When nothing is selected, SelectedValue
    /// is null and calling ToString throws, so the empty catch leaves lastID unchanged. A value
    /// that does not parse sets lastID to 0.
    /// </summary>
    private void cmbProductName_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            int.TryParse(cmbProductName.SelectedValue.ToString(), out lastID);
        }
        catch
        {
        }
        // Without a valid id and a selected entry, only the clearing further down can happen.
        if (lastID != 0 && cmbProductName.SelectedIndex != -1)
        {
            PriceCalculator calculator = new PriceCalculator();
            int id = lastID;
            ItemInfo item = calculator.LoadProduct(id);
            comboBoxUnitName.Items.Clear();
            comboBoxProductPortion.Items.Clear();
            txtUnitPrice.ResetText();
            // Units are added to both combo boxes in the same order as products, so one index
            // points to the same unit in all three.
            products = item.Items;
            foreach (EntryDetail unit in products)
            {
                comboBoxUnitName.Items.Add(unit.Name);
                comboBoxProductPortion.Items.Add(unit.ItemId);
            }
            // With no item count or a single unit, the unit name list is disabled and the first
            // unit is chosen. Otherwise the unit whose id equals item.Sequence is selected by its
            // text.
            if (item.Count == 0 || comboBoxUnitName.Items.Count == 1)
            {
                comboBoxUnitName.Enabled = false;
                if (comboBoxProductPortion.Items.Count > 0)
                    comboBoxProductPortion.SelectedIndex = 0;
            }
            else
            {
                comboBoxUnitName.Enabled = true;
                comboBoxProductPortion.Text = item.Sequence.ToString();
            }
            // Tier selection is turned on or off for each product. AddProductToGrid requires a
            // tier only while this is enabled.
            comboBoxShelfCode.Enabled = item.IsPrinted;
            comboBoxShelfId.Items.Clear();
            comboBoxShelfCode.Items.Clear();
            if (comboBoxShelfCode.Enabled)
            {
                listPackageType = calculator.LoadPositivePriceTiers(item.Id);
                RefreshExpirationData();
            }
            else
            {
                listPackageType = new LineItem[0];
            }
        }
        // An empty name list clears the price and unit controls and enables the unit list again.
        if (cmbProductName.Items.Count == 0)
        {
            cmbProductName.ResetText();
            txtUnitPrice.ResetText();
            comboBoxUnitName.Items.Clear();
            comboBoxProductPortion.Items.Clear();
            comboBoxUnitName.Enabled = true;
        }
    }
    /// <summary>
    /// Rebuilds the tier id list and the tier label list from listPackageType in the same order,
    /// keeping their indexes aligned. Nothing happens while tiers are disabled.
    /// </summary>
    private void RefreshExpirationData()
    {
        if (comboBoxShelfCode.Enabled)
        {
            comboBoxShelfId.Items.Clear();
            comboBoxShelfCode.Items.Clear();
            foreach (LineItem match in listPackageType)
            {
                comboBoxShelfId.Items.Add(match.TaxId.ToString());
                comboBoxShelfCode.Items.Add(match.Model.ToString());
            }
        }
    }
    /// <summary>
    /// The unit name and unit id lists copy each other's index. Setting SelectedIndex to the value
    /// it already has does not raise the event again, so the pair settles after one round.
    /// </summary>
    private void comboBoxUnitName_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        comboBoxProductPortion.SelectedIndex = comboBoxUnitName.SelectedIndex;
    }
    /// <summary>
    /// Fills the price box and the code list for the chosen unit, reading from products at the same
    /// index. Price types 0 and 4 use Price, 1 and 5 use Cost, 2 and 6 use Discount, and 3 uses
    /// Quantity.
    /// </summary>
    private void comboBoxProductPortion_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        comboBoxUnitName.SelectedIndex = comboBoxProductPortion.SelectedIndex;
        if (comboBoxProductPortion.SelectedIndex != -1)
        {
            if (selectedPackageType == 0)
            {
                txtUnitPrice.Text = products[comboBoxProductPortion.SelectedIndex].Price.ToString();
            }
            else if (selectedPackageType == 1)
            {
                txtUnitPrice.Text = products[comboBoxProductPortion.SelectedIndex].Cost.ToString();
            }
            else if (selectedPackageType == 2)
            {
                txtUnitPrice.Text = products[comboBoxProductPortion.SelectedIndex].Discount.ToString();
            }
            else if (selectedPackageType == 3)
            {
                txtUnitPrice.Text = products[comboBoxProductPortion.SelectedIndex].Quantity.ToString();
            }
            else if (selectedPackageType == 4)
            {
                txtUnitPrice.Text = products[comboBoxProductPortion.SelectedIndex].Price.ToString();
            }
            else if (selectedPackageType == 5)
            {
                txtUnitPrice.Text = products[comboBoxProductPortion.SelectedIndex].Cost.ToString();
            }
            else if (selectedPackageType == 6)
            {
                txtUnitPrice.Text = products[comboBoxProductPortion.SelectedIndex].Discount.ToString();
            }
            // The code list is rebuilt from GetCodeList for the unit id and the current product
            // id. The unit's own Unit value is then set as the text, which selects it when it is
            // in the list.
            comboBoxPackageType.Items.Clear();
            PriceCalculator calculator = new PriceCalculator();
            foreach (string p in calculator.GetCodeList(int.Parse(comboBoxProductPortion.Text.ToString()), lastID))
                comboBoxPackageType.Items.Add(p);
            comboBoxPackageType.Text = products[comboBoxProductPortion.SelectedIndex].Unit.ToString();
        }
    }
    /// <summary>
    /// Key filter for the price box. Digits and backspace are allowed, with one decimal point at
    /// most and two digits after it. With "12.34" the point is at index 2, which equals the length
    /// 5 minus 3, so every key except backspace is refused. For "12" the check that the length is
    /// above 2 stops the -1 index from matching.
    /// </summary>
    private void txtProductQ_KeyPress(object sender, KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();
        int indexof = text.LastIndexOf('.');
        if ((indexof == text.Length - 3) && (text.Length > 2) && (e.KeyChar != 8))
        {
            e.Handled = true;
        }
        else
        {
            if (e.KeyChar.ToString() == ".")
            {
                string s = text;
                for (int i = 0; i < s.Length; i++)
                    if (s[i].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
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
    /// Adds group names and ids to their lists in parallel. Neither list is cleared first, so a
    /// second call would add every group again.
    /// </summary>
    private void FillGroups()
    {
        GroupRepository repository = new GroupRepository();
        GroupInfo[] groups = repository.GetGroups(new bool[0]);
        foreach (GroupInfo group in groups)
        {
            cmbBranch.Items.Add(group.Name);
            comboBoxMainID.Items.Add(group.Id);
        }
    }
    /// <summary>
    /// Load handler. It maximizes the window and checks the font. It then fills groups, fills
    /// categories in ShowQrCode mode, fills printers and loads the full product list. Setting the
    /// output mode to 1 raises its handler, which selects the matching report id and shows the
    /// printer list, so the stick layout is the default.
    /// </summary>
    private void ConfigureMainPage(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        CheckFontInstalled();
        FillGroups();
        if (ConfigLoader.Options.ShowQrCode)
            RefreshCategoriesList(0);
        // InstalledPrinters gives printer names as strings. printDirect later assigns the chosen
        // one to all four documents.
        foreach (string printer in PrinterSettings.InstalledPrinters)
        {
            comboBoxPrintList.Items.Add(printer.ToString());
        }
        PriceCalculator calculator = new PriceCalculator();
        DataSet ds = calculator.LoadProductDataSetByName(string.Empty, new bool[0]);
        cmbProductName.DataSource = ds.Tables[0];
        cmbProductName.DisplayMember = "PrNm";
        cmbProductName.ValueMember = "PrIndex";
        comboBoxShowFromWhere.SelectedIndex = 1;
        if (ConfigLoader.Options.CurrencyType == 0)
            currency = ResourceStrings.Lookup(507238882);
        else
            currency = ResourceStrings.Lookup(507238422);
    }
    /// <summary>
    /// Copies the embedded font bytes into unmanaged memory, registers them with GDI through
    /// AddFontMemResourceEx, and adds them to a PrivateFontCollection. The first family of that
    /// collection becomes fontFamily.
    /// </summary>
    private void LoadMemoryFont()
    {
        byte[] fontData = ImageProvider.GetBytes();
        int fontLength = ImageProvider.GetBytes().Length;
        IntPtr fontPtr = Marshal.AllocCoTaskMem(fontLength);
        Marshal.Copy(fontData, 0, fontPtr, fontLength);
        uint fontCount = 0;
        AddFontMemResourceEx(fontPtr, (uint)fontData.Length, IntPtr.Zero, ref fontCount);
        PrivateFontCollection fonts = new PrivateFontCollection();
        fonts.AddMemoryFont(fontPtr, fontLength);
        Marshal.FreeCoTaskMem(fontPtr);
        fontFamily = fonts.Families[0];
    }
    /// <summary>
    /// GDI+ uses another family when the named font is missing, so comparing Name shows whether the
    /// font is installed. If it is, the warning label is hidden. The embedded copy is loaded in
    /// both cases.
    /// </summary>
    private void CheckFontInstalled()
    {
        string fontName = "ae_AlArabiya_Bold";
        float fontSize = 12f;
        using (Font testFont = new Font(fontName, fontSize, FontStyle.Regular, GraphicsUnit.Pixel))
        {
            if (testFont.Name == fontName)
            {
                labelFontMissing.Hide();
            }
            LoadMemoryFont();
        }
    }
    /// <summary>
    /// Writes the bytes to the user's temp folder under the given file name, replacing any file
    /// already there, and passes that path to Process.Start.
    /// </summary>
    private static void OpenTempFile(byte[] data, string fileName)
    {
        string tempPath = Path.GetTempPath();
        fileName = Path.Combine(tempPath, fileName);
        File.WriteAllBytes(fileName, data);
        Process.Start(fileName);
    }
    /// <summary>
    /// Runs when the missing-font label is clicked. It writes the embedded font to a temp file and
    /// opens it.
    /// </summary>
    private void InstallFont()
    {
        byte[] fontData = ImageProvider.GetBytes();
        OpenTempFile(fontData, ResourceStrings.Lookup(507238408));
    }
    /// <summary>
    /// Checks the entry controls in a fixed order and stops at the first failure, showing a message
    /// and focusing that control. The order is: a product chosen, a nonzero quantity, a unit
    /// selected, and a tier chosen when tiers are enabled. Duplicates are then refused through
    /// IsNotInGrid. Otherwise one row is added, the count is refreshed and the inputs are cleared.
    /// </summary>
    private void AddProductToGrid()
    {
        if (cmbProductName.SelectedIndex == -1 || cmbProductName.Text == string.Empty)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991420));
            cmbProductName.Focus();
        }
        else
        {
            double quantity = 0d;
            double.TryParse(txtQuantity.Text.ToString(), out quantity);
            // A quantity that does not parse and an entered 0 both end up as 0 here, so both are
            // refused.
            if (quantity == 0d)
            {
                MessageBox.Show(ResourceStrings.Lookup(507238439));
                txtQuantity.ResetText();
                txtQuantity.Focus();
            }
            else
            {
                if (comboBoxUnitName.SelectedIndex == -1)
                {
                    MessageBox.Show(ResourceStrings.Lookup(506991484));
                    comboBoxUnitName.Focus();
                }
                else
                {
                    if (comboBoxShelfCode.Enabled && comboBoxShelfCode.SelectedIndex == -1)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(506991601));
                        comboBoxShelfCode.Focus();
                    }
                    else
                    {
                        // The price is parsed the same way, so price text that does not parse is
                        // stored as 0.
                        double count = 0d;
                        double.TryParse(txtQuantity.Text.ToString(), out count);
                        double unitPrice = 0d;
                        double.TryParse(txtUnitPrice.Text.ToString(), out unitPrice);
                        if (IsNotInGrid())
                        {
                            // Users cannot add rows themselves, so the row count before Add is the
                            // index of the new row.
                            int rowIndex = dataGridView.Rows.Count;
                            dataGridView.Rows.Add();
                            dataGridView.Rows[rowIndex].Cells["Id"].Value = lastID.ToString();
                            // Cells are addressed by column Name. The unit id goes to the hidden
                            // unit id column, and quantity, price and code go to their own
                            // columns. GetSelectedProductsFromGrid reads the same names back.
                            dataGridView.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017153)].Value = comboBoxProductPortion.Text.ToString();
                            dataGridView.Rows[rowIndex].Cells["PrName"].Value = cmbProductName.Text.ToString();
                            dataGridView.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017185)].Value = comboBoxUnitName.Text.ToString();
                            dataGridView.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017170)].Value = count.ToString();
                            dataGridView.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016720)].Value = unitPrice.ToString();
                            dataGridView.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016737)].Value = comboBoxPackageType.Text.ToString();
                            // With tiers, both the tier label and the tier id are stored. Without
                            // tiers, only the id "0" is stored, which GetSelectedProductsFromGrid
                            // treats as no tier and so leaves the tier label unread.
                            if (comboBoxShelfCode.Enabled)
                            {
                                dataGridView.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016830)].Value = comboBoxShelfCode.Text.ToString();
                                dataGridView.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017145)].Value = comboBoxShelfId.Text.ToString();
                            }
                            else
                            {
                                dataGridView.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017145)].Value = "0";
                            }
                            UpdateRowsCount();
                            // After a lookup narrowed the list to one product, the full name list
                            // is restored before the inputs are cleared.
                            if (fromText)
                            {
                                RefreshProductNameData(string.Empty);
                                fromText = false;
                            }
                            ClearInputs();
                        }
                        else
                        {
                            MessageBox.Show(ResourceStrings.Lookup(507089802));
                            cmbProductName.Focus();
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Resets the entry controls for the next product. Deselecting cmbProductName raises its
    /// handler with no selected entry, so no product data is loaded.
    /// </summary>
    private void ClearInputs()
    {
        cmbProductName.SelectedIndex = -1;
        txtQuantity.ResetText();
        comboBoxProductPortion.Items.Clear();
        comboBoxUnitName.Items.Clear();
        cmbProductName.Focus();
        txtUnitPrice.ResetText();
        txtBarcode.ResetText();
        comboBoxPackageType.ResetText();
        comboBoxShelfCode.SelectedIndex = -1;
        comboBoxPackageType.Items.Clear();
    }
    /// <summary>
    /// Shows the number of grid rows. Adding a row, editing a row and removing a row all call it.
    /// </summary>
    private void UpdateRowsCount()
    {
        labelRowsCount.Text = dataGridView.Rows.Count.ToString();
    }
    /// <summary>
    /// Returns false when a row has the same product id and the same price text, and also the same
    /// tier id when tiers are enabled. The same product at a different price or tier is accepted as
    /// a separate row. All values are compared as strings.
    /// </summary>
    private bool IsNotInGrid()
    {
        for (int count = dataGridView.Rows.Count, i = 0; i < count; i++)
        {
            if (lastID.ToString() == dataGridView.Rows[i].Cells["Id"].Value.ToString())
            {
                if (txtUnitPrice.Text.ToString() == dataGridView.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString())
                {
                    if (comboBoxShelfCode.Enabled)
                    {
                        if (comboBoxShelfId.Text.ToString() == dataGridView.Rows[i].Cells[ResourceStrings.Lookup(507017145)].Value.ToString())
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }
    /// <summary>
    /// Click handler of the enter button. It does the same as F3.
    /// </summary>
    private void FillProductListWithControlText(object sender, EventArgs e)
    {
        AddProductToGrid();
    }
    /// <summary>
    /// Handles the grid's button columns; clicks on the header row (index -1) are ignored. Edit
    /// moves the row back into the entry controls and removes it, so saving adds it again through
    /// AddProductToGrid. Remove asks for confirmation first.
    /// </summary>
    private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            if (dataGridView.Columns[e.ColumnIndex].Name == "EditName")
            {
                string productName = dataGridView.Rows[e.RowIndex].Cells["PrName"].Value.ToString();
                string productId = dataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString();
                cmbProductName.Text = productName;
                int id = int.Parse(productId.ToString());
                int tierId;
                // Uses the same single-product rebinding as FindProductByCode when the name is not
                // in the current list.
                if (cmbProductName.SelectedIndex == -1 || id != lastID)
                {
                    Console.Beep();
                    txtProductName.ResetText();
                    PriceCalculator calculator = new PriceCalculator();
                    DataSet ds = calculator.LoadDataSetById(id);
                    cmbProductName.DataSource = ds.Tables[0];
                    cmbProductName.DisplayMember = "PrNm";
                    cmbProductName.ValueMember = "PrIndex";
                    cmbProductName.Text = productName.ToString();
                    fromText = true;
                    lastID = id;
                }
                // Setting the hidden unit id runs the unit handler, which fills the price from the
                // current price type and refills the code list. The row's stored price and code
                // are then written over those values.
                comboBoxProductPortion.Text = dataGridView.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017153)].Value.ToString();
                txtQuantity.Text = dataGridView.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017170)].Value.ToString();
                txtUnitPrice.Text = dataGridView.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016720)].Value.ToString();
                comboBoxPackageType.Text = dataGridView.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016737)].Value.ToString();
                comboBoxShelfId.Text = dataGridView.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017145)].Value.ToString();
                tierId = 0;
                // A stored tier id of 0 turns tier selection off for this row, and any other value
                // turns it on.
                int.TryParse(comboBoxShelfId.Text, out tierId);
                if (tierId == 0)
                {
                    comboBoxShelfCode.Enabled = false;
                }
                else
                {
                    comboBoxShelfCode.Enabled = true;
                }
                dataGridView.Rows.RemoveAt(e.RowIndex);
                UpdateRowsCount();
                cmbProductName.Focus();
            }
            else if (dataGridView.Columns[e.ColumnIndex].Name == "RemoveName")
            {
                DialogResult result = MessageBox.Show(ResourceStrings.Lookup(507238472) + dataGridView.Rows[e.RowIndex].Cells["PrName"].Value.ToString(), ResourceStrings.Lookup(507238579), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    dataGridView.Rows.RemoveAt(e.RowIndex);
                    UpdateRowsCount();
                }
            }
        }
    }
    /// <summary>
    /// Form-wide shortcuts, which arrive here because KeyPreview is true. KeyData is compared
    /// through ToString, so keys pressed with a modifier, such as Shift+F1, do not match. Enter
    /// moves between the search box and the name list or tabs onward, except in the barcode box,
    /// which handles Enter itself.
    /// </summary>
    private void HandleKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            if (cmbProductName.Focused && cmbProductName.Text.Length == 0)
            {
                txtProductName.Focus();
            }
            else if (txtProductName.Focused)
            {
                cmbProductName.Focus();
                cmbProductName.DroppedDown = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            else if (!txtBarcode.Focused)
            {
                SendKeys.Send("{TAB}");
            }
        }
        else if (e.KeyData.ToString() == Keys.F1.ToString())
        {
            stackedPanelSearchName.Visible = true;
            stackedPanelMainID.Visible = false;
            txtProductName.Focus();
        }
        else if (e.KeyData.ToString() == Keys.F2.ToString())
        {
            stackedPanelSearchName.Visible = false;
            stackedPanelMainID.Visible = true;
            cmbBranch.Focus();
        }
        else if (e.KeyData.ToString() == Keys.F3.ToString())
        {
            AddProductToGrid();
        }
        else if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            buttonPrint.Focus();
            PrintLabels();
        }
        else if (e.KeyData.ToString() == Keys.F5.ToString() && !RuntimeFlags.IsNotRestricted())
        {
            stackedPanelSearchName.Visible = true;
            stackedPanelMainID.Visible = false;
            txtBarcode.Focus();
        }
        else if (e.KeyData.ToString() == Keys.F6.ToString())
        {
            ConfigPackageType();
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString())
        {
            Close();
        }
        else if (e.KeyData.ToString() == Keys.F12.ToString())
        {
            // F12 opens details only for a product that has been chosen. Otherwise focus returns
            // to the name list.
            if (lastID != 0)
            {
                DetailsForm details = new DetailsForm(lastID);
                details.Show();
            }
            else
            {
                cmbProductName.Focus();
            }
        }
    }
    /// <summary>
    /// Refuses to print from an empty grid. Modes above 3 go to ReportPrinter as the mode minus 3
    /// (4 gives 1, 8 gives 5), together with the report id from the hidden list, the branch-name
    /// flag and the grid items. Modes 0 to 3 go to printDirect.
    /// </summary>
    private void PrintLabels()
    {
        if (dataGridView.Rows.Count == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507238618));
            cmbProductName.Focus();
        }
        else
        {
            ReportPrinter printer = new ReportPrinter();
            if (comboBoxShowFromWhere.SelectedIndex > 3)
            {
                int reportId = 0;
                int.TryParse(comboBoxReportId.Text, out reportId);
                printer.PrintReports(reportId, comboBoxShowFromWhere.SelectedIndex - 3, enableBranchName.Checked, GetSelectedProductsFromGrid());
            }
            else
                printDirect(comboBoxShowFromWhere.SelectedIndex);
        }
    }
    /// <summary>
    /// Turns each grid row into a LineItem by column name. Barcode holds the product name, Sku the
    /// unit name, Cost the quantity and Price the price, or 0 when the retail-price box is checked.
    /// TaxId holds the tier id, Name the tier label when the id is positive, and Brand the code.
    /// The numeric cells are parsed with Parse, so they must hold numbers.
    /// </summary>
    private LineItem[] GetSelectedProductsFromGrid()
    {
        int count = dataGridView.RowCount;
        LineItem[] items = new LineItem[count];
        for (int i = 0; i < count; i++)
        {
            items[i].ProductId = int.Parse(dataGridView.Rows[i].Cells["Id"].Value.ToString());
            items[i].Barcode = dataGridView.Rows[i].Cells["PrName"].Value.ToString();
            items[i].Sku = dataGridView.Rows[i].Cells[ResourceStrings.Lookup(507017185)].Value.ToString();
            items[i].UnitId = int.Parse(dataGridView.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
            items[i].Cost = double.Parse(dataGridView.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
            if (checkBoxSalesPriceDesplay.Checked)
                items[i].Price = 0d;
            else
                items[i].Price = double.Parse(dataGridView.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
            items[i].TaxId = int.Parse(dataGridView.Rows[i].Cells[ResourceStrings.Lookup(507017145)].Value.ToString());
            if (items[i].TaxId > 0)
                items[i].Name = dataGridView.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value.ToString();
            items[i].Brand = dataGridView.Rows[i].Cells[ResourceStrings.Lookup(507016737)].Value.ToString();
        }
        return items;
    }
    /// <summary>
    /// Moves to the next allowed price type, wrapping from 7 to 0. Types 1 to 6 are each skipped by
    /// a recursive call when their RuntimeFlags permission is false. Type 0 has no check, so the
    /// recursion stops at 0 at the latest. For example, from 0 with CanEdit false and CanSave true,
    /// 1 is skipped and 2 is chosen. The price box changes only when a unit is next selected.
    /// </summary>
    private void ConfigPackageType()
    {
        if (RuntimeFlags.CanShowMenu())
        {
            selectedPackageType++;
            if (!(selectedPackageType < 7))
                selectedPackageType = 0;
            if (selectedPackageType == 1 && !RuntimeFlags.CanEdit())
            {
                ConfigPackageType();
            }
            else if (selectedPackageType == 2 && !RuntimeFlags.CanSave())
            {
                ConfigPackageType();
            }
            else if (selectedPackageType == 3 && !RuntimeFlags.CanDelete())
            {
                ConfigPackageType();
            }
            else if (selectedPackageType == 4 && !RuntimeFlags.CanExport())
            {
                ConfigPackageType();
            }
            else if (selectedPackageType == 5 && !RuntimeFlags.CanImport())
            {
                ConfigPackageType();
            }
            else if (selectedPackageType == 6 && !RuntimeFlags.CanRefresh())
            {
                ConfigPackageType();
            }
        }
        else
            selectedPackageType = 0;
        labelPriceType.Text = packageTypeList[selectedPackageType];
    }
    /// <summary>
    /// Print button handler. It shares PrintLabels with F4.
    /// </summary>
    private void printProductBarcodeText(object sender, EventArgs e)
    {
        PrintLabels();
    }
    /// <summary>
    /// Resize handler. It centres the title, the entry panel and the shortcut panel, and lines both
    /// search panels up with the entry panel's right edge. The shortcut panel sits 65 pixels above
    /// the form's outer bottom edge. Invalidate repaints the gradient at the new size.
    /// </summary>
    private void setLocationOfPanel(object sender, EventArgs e)
    {
        labelTitle.Left = (this.Width - labelTitle.Width) / 2;
        panelEntry.Left = (this.Width - panelEntry.Width) / 2;
        stackedPanelMainID.Left = (this.Width - panelEntry.Width) / 2 + panelEntry.Width - stackedPanelMainID.Width;
        stackedPanelSearchName.Left = (this.Width - panelEntry.Width) / 2 + panelEntry.Width - stackedPanelSearchName.Width;
        panelShortcuts.Left = (this.Width - panelShortcuts.Width) / 2;
        panelShortcuts.Top = this.Height - 65;
        this.Invalidate();
    }
    /// <summary>
    /// The quantity box accepts only digits and backspace, so quantities are whole numbers.
    /// </summary>
    private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }
    /// <summary>
    /// Paints a vertical gradient from the bottom (position 0) to the top (position 1). Because t
    /// is 0, the first two colour stops share position 0, so the blend runs from the border colour
    /// to the fore colour. Any exception is swallowed, which leaves the background unpainted.
    /// </summary>
    private void LabelPrintForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float t = 0f;
            LinearGradientBrush linearGradientButtonBorder = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend colorBlendButtonBorder = new ColorBlend();
            colorBlendButtonBorder.Colors = new Color[] { RuntimeFlags.FooterBackColor, RuntimeFlags.FooterBorderColor, RuntimeFlags.FooterForeColor };
            colorBlendButtonBorder.Positions = new float[] { 0f, t, 1f };
            linearGradientButtonBorder.InterpolationColors = colorBlendButtonBorder;
            e.Graphics.FillRectangle(linearGradientButtonBorder, this.ClientRectangle);
            linearGradientButtonBorder.Dispose();
        }
        catch
        {
        }
    }
    /// <summary>
    /// Copies the tier label index into the hidden tier id list, which loads the code for that
    /// tier.
    /// </summary>
    private void comboBoxShelfCode_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBoxShelfId.SelectedIndex = comboBoxShelfCode.SelectedIndex;
    }

    /// <summary>
    /// Choosing a tier replaces the code list with the single code returned by GetNextCodeFor for
    /// that tier id and selects it.
    /// </summary>
    private void comboBoxShelfId_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBoxShelfCode.SelectedIndex = comboBoxShelfId.SelectedIndex;
        if (comboBoxShelfId.SelectedIndex != -1)
        {
            comboBoxPackageType.Items.Clear();
            PriceCalculator calculator = new PriceCalculator();
            comboBoxPackageType.Items.Add(calculator.GetNextCodeFor(int.Parse(comboBoxShelfId.Text.ToString())));
            if (comboBoxPackageType.Items.Count > 0)
                comboBoxPackageType.SelectedIndex = 0;
        }
    }
    /// <summary>
    /// Direct printing for modes 0 to 3. A printer must be chosen, and all four documents are
    /// pointed at it. Thread priority is raised and the wait cursor shown while the labels print,
    /// and both are restored afterwards.
    /// </summary>
    private void printDirect(int i)
    {
        if (comboBoxPrintList.SelectedIndex == -1)
        {
            MessageBox.Show("تاكد من اختيار الطابعه المستلمة \n قبل الضغط على أمر للطباعة ");
        }
        else
        {
            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Highest;
            printDocumentBarcode.PrinterSettings.PrinterName = comboBoxPrintList.Text;
            printDocumentBarcodeStick.PrinterSettings.PrinterName = comboBoxPrintList.Text;
            printDocumentLargeBarcode.PrinterSettings.PrinterName = comboBoxPrintList.Text;
            printDocumentLargeBarcodeStick.PrinterSettings.PrinterName = comboBoxPrintList.Text;
            FormDataStore formDataStore = new FormDataStore();
            FormData formData = formDataStore.LoadRecord();
            storeName = formData.Name;
            branchName = formData.Address;
            LineItem[] productsss = GetSelectedProductsFromGrid();
            this.Cursor = Cursors.WaitCursor;
            // Cost holds the row's quantity, so j counts labels from 1 up to the quantity, with
            // one Print call for each label.
            foreach (LineItem product in productsss)
            {
                for (int j = 1; j <= product.Cost; j++)
                {
                    productToPrint = product;
                    if (i == 0)
                        printDocumentBarcode.Print();
                    else if (i == 1)
                        printDocumentBarcodeStick.Print();
                    else if (i == 2)
                    {
                        // In the large layout, a page holds two labels while more remain, and the
                        // extra j++ counts the second one. With quantity 3: at j=1 a two-label
                        // page prints and j moves to 3; at j=3 a one-label page prints.
                        if (j < product.Cost)
                            isPrintMoreBarcode = true;
                        else
                            isPrintMoreBarcode = false;
                        printDocumentLargeBarcode.Print();
                        j++;
                    }
                    else
                        printDocumentLargeBarcodeStick.Print();
                }
            }
            this.Cursor = Cursors.Default;
            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Normal;
        }
    }
    /// <summary>
    /// Small label, measured in millimetres. The variable left is the vertical position, moved down
    /// after each line. Right-to-left text is anchored near x 48. The lines are: store name,
    /// optional name caption, product name, optional size message, unit name, barcode, then the
    /// price and code line.
    /// </summary>
    private void printDocumentBarcode_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        int left = 0;
        e.Graphics.PageUnit = GraphicsUnit.Millimeter;
        StringFormat strFormat1 = new StringFormat(0, 1);
        strFormat1.Alignment = StringAlignment.Near;
        strFormat1.LineAlignment = StringAlignment.Near;
        strFormat1.SetDigitSubstitution(1, StringDigitSubstitute.National);
        strFormat1.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        StringFormat strFormat2 = new StringFormat(0, 1);
        strFormat2.Alignment = StringAlignment.Near;
        strFormat2.LineAlignment = StringAlignment.Near;
        strFormat2.SetDigitSubstitution(1, StringDigitSubstitute.National);
        Font SemiTitleFont = new Font(ResourceStrings.Lookup(507007745), 3, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font TextFont = new Font(ResourceStrings.Lookup(507007745), 3, FontStyle.Bold, GraphicsUnit.Millimeter);

        if (storeName != string.Empty)
        {
            e.Graphics.DrawString(storeName, SemiTitleFont, Brushes.Black, 48, left, strFormat1);
            left = left + 5;
        }
        if (checkBoxPrintNameLabel.Checked)
        {
            e.Graphics.DrawString("اسم الصنف : ", TextFont, Brushes.Black, 48, left, strFormat1);
            e.Graphics.DrawString(" : ", TextFont, Brushes.Black, 38, left, strFormat1);
        }
        e.Graphics.DrawString(productToPrint.Barcode.ToString(), TextFont, Brushes.Black, 36, left, strFormat1);
        left = left + 4;
        RecordRepository records = new RecordRepository();
        if (browseWithProductDetails.Checked)
        {
            // The size message and the unit name both depend on the SizeType of the record for the
            // unit id. The message appears for type 2 when the details box is checked. The unit
            // name is drawn for any type other than 0, which moves the next line down 5 mm instead
            // of 2.
            if (records.GetRecord(productToPrint.UnitId).SizeType == 2)
            {
                e.Graphics.DrawString(RecordRepository.StatusMessages[records.GetRecord(productToPrint.UnitId).SizeType], TextFont, Brushes.Black, 48, left, strFormat1);
                e.Graphics.DrawString(" : ", TextFont, Brushes.Black, 41, left, strFormat1);
            }
        }
        if (records.GetRecord(productToPrint.UnitId).SizeType != 0)
        {
            e.Graphics.DrawString(productToPrint.Sku.ToString(), TextFont, Brushes.Black, 39, left, strFormat1);
            left = left + 5;
        }
        else
            left = left + 2;
        RectangleF rect = new RectangleF(3, left, 45, 6);
        Barcode b = new Barcode();
        b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
        long validationBarcode = 0;
        Image imge;
        // Choosing the symbology: text of only digits with 8 characters uses EAN8, with 13
        // characters uses EAN13, and anything else uses CODE128. The length is checked on the
        // untrimmed text.
        if (long.TryParse(productToPrint.Brand.ToString(), out validationBarcode) && (productToPrint.Brand.ToString().Length == 8 || productToPrint.Brand.ToString().Length == 13))
        {
            if (productToPrint.Brand.ToString().Length == 8)
                imge = b.Encode(BarcodeLib.TYPE.EAN8, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 25);
            else
                imge = b.Encode(BarcodeLib.TYPE.EAN13, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 25);
        }
        else
        {
            imge = b.Encode(BarcodeLib.TYPE.CODE128, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 25);
        }
        e.Graphics.DrawImage(imge, rect);
        left = left + 6;
        // With cbxPrintCurrency checked, no price is printed. With the retail-price box checked, a
        // looked-up caption and the currency are printed in place of the price.
        if (!cbxPrintCurrency.Checked)
        {
            if (checkBoxSalesPriceDesplay.Checked)
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507234118) + currency, SemiTitleFont, Brushes.Black, 48, left, strFormat1);
            }
            else
                e.Graphics.DrawString(productToPrint.Price.ToString() + currency, SemiTitleFont, Brushes.Black, 33, left, strFormat2);
        }
        e.Graphics.DrawString(productToPrint.Brand.ToString(), SemiTitleFont, Brushes.Black, 25, left, strFormat1);
        e.HasMorePages = false;
    }
    /// <summary>
    /// Removes every row from the grid.
    /// </summary>
    private void buttonClearAll_Click(object sender, EventArgs e)
    {
        dataGridView.Rows.Clear();
    }
    private void labelFontMissing_Click(object sender, EventArgs e)
    {
        InstallFont();
    }

    /// <summary>
    /// Keeps the hidden report id at the same index as the output mode. Modes below 4 show the
    /// printer list, and the others show the hint label in its place.
    /// </summary>
    private void comboBoxShowFromWhere_SelectedIndexChanged(object sender, EventArgs e)
    {
        comboBoxReportId.SelectedIndex = comboBoxShowFromWhere.SelectedIndex;
        if (comboBoxShowFromWhere.SelectedIndex < 4)
        {
            comboBoxPrintList.Visible = true;
            labelShowFromWhere.Visible = false;
        }
        else
        {
            comboBoxPrintList.Visible = false;
            labelShowFromWhere.Visible = true;
        }
    }
    /// <summary>
    /// Stick layout. Lines step down 3 mm, text is anchored at x 38, and the barcode is 35 by 6 mm.
    /// EAN codes are encoded 50 high, and the fallback uses CODE39. The price is drawn left to
    /// right from x 1, with the code at x 37 on the same line.
    /// </summary>
    private void printDocumentBarcodeStick_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        Font normalRegularF = new Font(ResourceStrings.Lookup(507063940), 3, FontStyle.Regular, GraphicsUnit.Millimeter);
        Font normalBoldF = new Font(ResourceStrings.Lookup(507063940), 3, FontStyle.Bold, GraphicsUnit.Millimeter);
        int left = 1;
        e.Graphics.PageUnit = GraphicsUnit.Millimeter;
        StringFormat strFormat1 = new StringFormat(0, 1);
        strFormat1.Alignment = StringAlignment.Near;
        strFormat1.LineAlignment = StringAlignment.Near;
        strFormat1.SetDigitSubstitution(1, StringDigitSubstitute.National);
        strFormat1.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        StringFormat strFormat2 = new StringFormat(0, 1);
        strFormat2.Alignment = StringAlignment.Near;
        strFormat2.LineAlignment = StringAlignment.Near;
        strFormat2.SetDigitSubstitution(1, StringDigitSubstitute.National);
        if (storeName != string.Empty)
        {
            e.Graphics.DrawString(storeName, normalRegularF, Brushes.Black, 38, left, strFormat1);
            left = left + 3;
        }
        string drawingProductName = string.Empty;
        if (checkBoxPrintNameLabel.Checked)
        {
            drawingProductName = ResourceStrings.Lookup(507234121);
        }
        drawingProductName = drawingProductName + productToPrint.Barcode.ToString();
        e.Graphics.DrawString(drawingProductName, normalBoldF, Brushes.Black, 38, left, strFormat1);
        left = left + 3;
        RecordRepository records = new RecordRepository();
        if (browseWithProductDetails.Checked)
        {
            if (records.GetRecord(productToPrint.UnitId).SizeType == 2)
            {
                e.Graphics.DrawString(RecordRepository.StatusMessages[records.GetRecord(productToPrint.UnitId).SizeType], normalRegularF, Brushes.Black, 38, left, strFormat1);
                e.Graphics.DrawString(" : ", normalRegularF, Brushes.Black, 31, left, strFormat1);
            }
        }
        e.Graphics.DrawString(productToPrint.Sku.ToString(), normalRegularF, Brushes.Black, 29, left, strFormat1);
        left = left + 3;
        RectangleF rect = new RectangleF(3, left, 35, 6);
        Barcode b = new Barcode();
        b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
        long validationBarcode = 0;
        Image imge;
        if (long.TryParse(productToPrint.Brand.ToString(), out validationBarcode) && (productToPrint.Brand.ToString().Length == 8 || productToPrint.Brand.ToString().Length == 13))
        {
            if (productToPrint.Brand.ToString().Length == 8)
                imge = b.Encode(BarcodeLib.TYPE.EAN8, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 50);
            else
                imge = b.Encode(BarcodeLib.TYPE.EAN13, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 50);
        }
        else
        {
            imge = b.Encode(BarcodeLib.TYPE.CODE39, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 25);
        }
        e.Graphics.DrawImage(imge, rect);
        left = left + 6;
        if (!cbxPrintCurrency.Checked)
        {
            if (checkBoxSalesPriceDesplay.Checked)
            {
                e.Graphics.DrawString("  قطاعي " + currency, normalRegularF, Brushes.Black, 1, left, strFormat2);
            }
            else
            {
                e.Graphics.DrawString(productToPrint.Price.ToString() + currency, normalRegularF, Brushes.Black, 1, left, strFormat2);
            }
        }
        e.Graphics.DrawString(productToPrint.Brand.ToString(), normalRegularF, Brushes.Black, 37, left, strFormat1);
        e.HasMorePages = false;
    }
    /// <summary>
    /// Checking this box disables and clears the retail-price box, since the price section is
    /// skipped anyway. Unchecking it enables the retail-price box again.
    /// </summary>
    private void cbxPrintCurrency_CheckedChanged(object sender, EventArgs e)
    {
        if (cbxPrintCurrency.Checked)
        {
            checkBoxSalesPriceDesplay.Enabled = false;
            checkBoxSalesPriceDesplay.Checked = false;
        }
        else
        {
            checkBoxSalesPriceDesplay.Enabled = true;
        }
    }
    /// <summary>
    /// Large layout. A 34 by 8 mm barcode sits at the top, with the code centred in a white strip
    /// below it. When isPrintMoreBarcode is set, a second copy is drawn 12 mm lower on the same
    /// page.
    /// </summary>
    private void printLargeBarcode(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        e.Graphics.PageUnit = GraphicsUnit.Millimeter;
        StringFormat strFormat1 = new StringFormat(0, 1);
        strFormat1.Alignment = StringAlignment.Center;
        strFormat1.LineAlignment = StringAlignment.Center;
        strFormat1.SetDigitSubstitution(1, StringDigitSubstitute.National);
        strFormat1.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        Font AdvertFont = new Font(ResourceStrings.Lookup(507063940), 3, FontStyle.Bold, GraphicsUnit.Millimeter);
        RectangleF rect2 = new RectangleF(1, 0, 34, 8);
        Image imge;
        Barcode b = new Barcode();
        b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
        long validationBarcode = 0;
        // Numeric codes of 8 or 13 characters take the EAN paths, as in the other layouts.
        if (long.TryParse(productToPrint.Brand.ToString(), out validationBarcode) && (productToPrint.Brand.ToString().Length == 8 || productToPrint.Brand.ToString().Length == 13))
        {
            if (productToPrint.Brand.ToString().Length == 8)
                imge = b.Encode(BarcodeLib.TYPE.EAN8, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 25);
            else
                imge = b.Encode(BarcodeLib.TYPE.EAN13, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 25);
        }
        else
            imge = b.Encode(BarcodeLib.TYPE.CODE128, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 25);

        e.Graphics.DrawImage(imge, rect2);
        RectangleF rect1 = new RectangleF(1, 8, 34, 3);
        SolidBrush sbrush = new SolidBrush(Color.White);
        e.Graphics.FillRectangle(sbrush, rect1);
        e.Graphics.DrawString(productToPrint.Brand.ToString(), AdvertFont, Brushes.Black, rect1, strFormat1);
        if (isPrintMoreBarcode)
        {
            RectangleF rect3 = new RectangleF(1, 12, 34, 8);
            e.Graphics.DrawImage(imge, rect3);
            rect1 = new RectangleF(1, 20, 34, 3);
            e.Graphics.DrawString(productToPrint.Brand.ToString(), AdvertFont, Brushes.Black, rect1, strFormat1);
        }
        e.HasMorePages = false;
    }
    /// <summary>
    /// Layout for mode 3. The store name, the product name box and the unit line flow down from the
    /// top. The barcode, code, date and yellow price box use fixed positions that do not depend on
    /// the text above them.
    /// </summary>
    private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        int left = 0;
        e.Graphics.PageUnit = GraphicsUnit.Millimeter;
        StringFormat strFormat = new StringFormat(0, 1);
        strFormat.Alignment = StringAlignment.Near;
        strFormat.LineAlignment = StringAlignment.Near;
        strFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
        strFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
        StringFormat strFormat3 = new StringFormat(0, 1);
        strFormat3.Alignment = StringAlignment.Near;
        strFormat3.LineAlignment = StringAlignment.Near;
        strFormat3.SetDigitSubstitution(1, StringDigitSubstitute.National);
        Font TextFont = new Font(ResourceStrings.Lookup(507063940), 3, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font PriceFont = new Font(ResourceStrings.Lookup(507063940), 4, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font CurrencyFont = new Font(ResourceStrings.Lookup(507063940), 5, FontStyle.Bold, GraphicsUnit.Millimeter);
        Font LargePriceFont = new Font(ResourceStrings.Lookup(507063940), 7, FontStyle.Bold, GraphicsUnit.Millimeter);
        if (storeName != string.Empty)
        {
            e.Graphics.DrawString(storeName, PriceFont, Brushes.Black, 30, left, strFormat);
            left = left + 5;
        }
        string drawingProductName = string.Empty;
        if (checkBoxPrintNameLabel.Checked)
        {
            drawingProductName = ResourceStrings.Lookup(507234121);
        }
        drawingProductName = drawingProductName + productToPrint.Barcode.ToString();
        strFormat.Alignment = StringAlignment.Center;
        // The name box is 5 mm high for short names and 9 mm for longer ones. For 20 characters,
        // 20/15 rounds to 1, giving 5 mm. For 25 characters it rounds to 2, giving 10, which is
        // capped to 9.
        double increaseHeight = Math.Round(drawingProductName.Length / 15.0, 0);
        if (increaseHeight < 1) increaseHeight = 1;
        increaseHeight = increaseHeight * 5;
        if (increaseHeight > 8) increaseHeight = 9;
        RectangleF productNameRectangle = new RectangleF(0, left, 30, (int)increaseHeight);
        e.Graphics.DrawString(drawingProductName, PriceFont, Brushes.Black, productNameRectangle, strFormat);
        left = left + ((int)increaseHeight - 1);
        strFormat.Alignment = StringAlignment.Near;
        RecordRepository records = new RecordRepository();
        if (browseWithProductDetails.Checked)
        {
            if (records.GetRecord(productToPrint.UnitId).SizeType == 2)
            {
                e.Graphics.DrawString(RecordRepository.StatusMessages[records.GetRecord(productToPrint.UnitId).SizeType], PriceFont, Brushes.Black, 35, left, strFormat);
                e.Graphics.DrawString(" : ", PriceFont, Brushes.Black, 28, left, strFormat);
            }
        }
        if (records.GetRecord(productToPrint.UnitId).SizeType != 0)
        {
            e.Graphics.DrawString(productToPrint.Sku.ToString(), PriceFont, Brushes.Black, 26, left, strFormat);
            left = left + 5;
        }
        else
            left = left + 2;
        strFormat3.Alignment = StringAlignment.Center;
        RectangleF rect = new RectangleF(3, 13, 27, 7);
        Barcode b = new Barcode();
        b.Alignment = BarcodeLib.AlignmentPositions.LEFT;
        long validationBarcode = 0;
        Image imge;
        if (long.TryParse(productToPrint.Brand.ToString(), out validationBarcode) && (productToPrint.Brand.ToString().Length == 8 || productToPrint.Brand.ToString().Length == 13))
        {
            if (productToPrint.Brand.ToString().Length == 8)
                imge = b.Encode(BarcodeLib.TYPE.EAN8, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 25);
            else
                imge = b.Encode(BarcodeLib.TYPE.EAN13, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 25);
        }
        else
        {
            imge = b.Encode(BarcodeLib.TYPE.CODE128, productToPrint.Brand.ToString().Trim(), Color.Black, Color.White, 150, 25);
        }
        e.Graphics.DrawImage(imge, rect);
        strFormat3.Alignment = StringAlignment.Near;
        RectangleF rectangle1 = new RectangleF(3, 20, 27, 3);
        SolidBrush brush1 = new SolidBrush(Color.White);
        e.Graphics.FillRectangle(brush1, rectangle1);
        e.Graphics.DrawString(productToPrint.Brand.ToString(), TextFont, Brushes.Black, rectangle1, strFormat3);
        strFormat3.Alignment = StringAlignment.Far;
        RectangleF rect0 = new RectangleF(30, 20, 19, 3);
        e.Graphics.FillRectangle(brush1, rect0);
        // Prints the current date with the "ddMMMy" pattern in the current culture, right-aligned
        // in a white box beside the code.
        e.Graphics.DrawString(DateTime.Now.ToString("ddMMMy"), TextFont, Brushes.Black, rect0, strFormat3);

        strFormat3.Alignment = StringAlignment.Center;
        RectangleF rect2 = new RectangleF(30, 6, 20, 12);
        SolidBrush brush2 = new SolidBrush(Color.Yellow);
        e.Graphics.FillRectangle(brush2, rect2);
        if (!cbxPrintCurrency.Checked)
        {
            if (checkBoxSalesPriceDesplay.Checked)
            {
                e.Graphics.DrawString(ResourceStrings.Lookup(507234118) + currency, LargePriceFont, Brushes.Black, rect2, strFormat);
            }
            else
            {
                // Prints the price with group separators and no decimals, and draws the currency
                // separately in a larger font at a fixed point.
                e.Graphics.DrawString(productToPrint.Price.ToString("#,###"), LargePriceFont, Brushes.Black, rect2, strFormat3);
                e.Graphics.DrawString(currency, CurrencyFont, Brushes.Black, 39, 13, strFormat3);
            }
        }
        brush2.Dispose();
        e.HasMorePages = false;
    }
    /// <summary>
    /// Disposes the designer's component container when disposing, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        cmbProductName = new System.Windows.Forms.ComboBox();
        stackedPanelMainID = new System.Windows.Forms.Panel();
        labelMainId = new System.Windows.Forms.Label();
        comboBoxMainID = new System.Windows.Forms.ComboBox();
        comboBoxMainTrId = new System.Windows.Forms.ComboBox();
        cmbBranch = new System.Windows.Forms.ComboBox();
        cmbCategory = new System.Windows.Forms.ComboBox();
        labelBranchName = new System.Windows.Forms.Label();
        stackedPanelSearchName = new System.Windows.Forms.Panel();
        labelSearchName = new System.Windows.Forms.Label();
        labelBarcode = new System.Windows.Forms.Label();
        txtBarcode = new System.Windows.Forms.TextBox();
        txtProductName = new System.Windows.Forms.TextBox();
        labelProductName = new System.Windows.Forms.Label();
        dataGridView = new System.Windows.Forms.DataGridView();
        ColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ColUnitId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ColPrName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ColUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ColPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ColTierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ColTierId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ColQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ColCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ColEdit = new System.Windows.Forms.DataGridViewButtonColumn();
        ColRemove = new System.Windows.Forms.DataGridViewButtonColumn();
        labelQuantity = new System.Windows.Forms.Label();
        labelUnit = new System.Windows.Forms.Label();
        comboBoxProductPortion = new System.Windows.Forms.ComboBox();
        txtQuantity = new System.Windows.Forms.TextBox();
        comboBoxUnitName = new System.Windows.Forms.ComboBox();
        labelAmount = new System.Windows.Forms.Label();
        txtUnitPrice = new System.Windows.Forms.TextBox();
        comboBoxShelfId = new System.Windows.Forms.ComboBox();
        comboBoxShelfCode = new System.Windows.Forms.ComboBox();
        labelProductPrice = new System.Windows.Forms.Label();
        buttonEnterNumber = new System.Windows.Forms.Button();
        labelRowsCount = new System.Windows.Forms.Label();
        labelRowsCaption = new System.Windows.Forms.Label();
        labelTitle = new System.Windows.Forms.Label();
        panelShortcuts = new System.Windows.Forms.Panel();
        labelPriceTypeHint = new System.Windows.Forms.Label();
        labelPriceTypeKey = new System.Windows.Forms.Label();
        labelBarcodeHint = new System.Windows.Forms.Label();
        labelBarcodeKey = new System.Windows.Forms.Label();
        labelShortcut1 = new System.Windows.Forms.Label();
        labelShortcut2 = new System.Windows.Forms.Label();
        labelShortcut3 = new System.Windows.Forms.Label();
        labelShortcut4 = new System.Windows.Forms.Label();
        labelShortcut5 = new System.Windows.Forms.Label();
        labelShortcut6 = new System.Windows.Forms.Label();
        labelShortcut7 = new System.Windows.Forms.Label();
        labelShortcut8 = new System.Windows.Forms.Label();
        labelShortcut9 = new System.Windows.Forms.Label();
        labelShortcut10 = new System.Windows.Forms.Label();
        labelShortcut11 = new System.Windows.Forms.Label();
        labelShortcut12 = new System.Windows.Forms.Label();
        buttonPrint = new System.Windows.Forms.Button();
        labelPriceType = new System.Windows.Forms.Label();
        labelBarcodePrint = new System.Windows.Forms.Label();
        panelEntry = new System.Windows.Forms.Panel();
        comboBoxPackageType = new System.Windows.Forms.ComboBox();
        printDocumentBarcode = new System.Drawing.Printing.PrintDocument();
        labelPrinter = new System.Windows.Forms.Label();
        comboBoxPrintList = new System.Windows.Forms.ComboBox();
        buttonClearAll = new System.Windows.Forms.Button();
        enableBranchName = new System.Windows.Forms.CheckBox();
        labelFontMissing = new System.Windows.Forms.Label();
        comboBoxShowFromWhere = new System.Windows.Forms.ComboBox();
        comboBoxReportId = new System.Windows.Forms.ComboBox();
        labelShowFromWhere = new System.Windows.Forms.Label();
        checkBoxSalesPriceDesplay = new System.Windows.Forms.CheckBox();
        printDocumentBarcodeStick = new System.Drawing.Printing.PrintDocument();
        cbxPrintCurrency = new System.Windows.Forms.CheckBox();
        checkBoxPrintNameLabel = new System.Windows.Forms.CheckBox();
        printDocumentLargeBarcode = new System.Drawing.Printing.PrintDocument();
        printDocumentLargeBarcodeStick = new System.Drawing.Printing.PrintDocument();
        labelPageTarget = new System.Windows.Forms.Label();
        browseWithProductDetails = new System.Windows.Forms.CheckBox();
        stackedPanelMainID.SuspendLayout();
        stackedPanelSearchName.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dataGridView).BeginInit();
        panelShortcuts.SuspendLayout();
        panelEntry.SuspendLayout();
        SuspendLayout();
        // 
        // cmbProductName
        // 
        cmbProductName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        cmbProductName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        cmbProductName.FormattingEnabled = true;
        cmbProductName.Location = new System.Drawing.Point(768, 7);
        cmbProductName.Name = "cmbProductName";
        cmbProductName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        cmbProductName.Size = new System.Drawing.Size(194, 21);
        cmbProductName.TabIndex = 0;
        cmbProductName.SelectedIndexChanged += new System.EventHandler(cmbProductName_SelectedIndexChanged);
        // 
        // stackedPanelMainID
        // 
        stackedPanelMainID.BackColor = System.Drawing.Color.Transparent;
        stackedPanelMainID.Controls.Add(labelMainId);
        stackedPanelMainID.Controls.Add(comboBoxMainID);
        stackedPanelMainID.Controls.Add(comboBoxMainTrId);
        stackedPanelMainID.Controls.Add(cmbBranch);
        stackedPanelMainID.Controls.Add(cmbCategory);
        stackedPanelMainID.Controls.Add(labelBranchName);
        stackedPanelMainID.Location = new System.Drawing.Point(614, 96);
        stackedPanelMainID.Name = "stackedPanelMainID";
        stackedPanelMainID.Size = new System.Drawing.Size(235, 52);
        stackedPanelMainID.TabIndex = 8;
        stackedPanelMainID.Visible = false;
        // 
        // labelMainId
        // 
        labelMainId.AutoSize = true;
        labelMainId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelMainId.Location = new System.Drawing.Point(183, 8);
        labelMainId.Name = "labelMainId";
        labelMainId.Size = new System.Drawing.Size(41, 13);
        labelMainId.TabIndex = 101;
        labelMainId.Text = "الفرع ID";
        // 
        // comboBoxMainID
        // 
        comboBoxMainID.FormattingEnabled = true;
        comboBoxMainID.Location = new System.Drawing.Point(9, 3);
        comboBoxMainID.Name = "comboBoxMainID";
        comboBoxMainID.Size = new System.Drawing.Size(10, 21);
        comboBoxMainID.TabIndex = 100;
        comboBoxMainID.Visible = false;
        comboBoxMainID.SelectedIndexChanged += new System.EventHandler(comboBoxMainID_SelectedIndexChanged);
        // 
        // comboBoxMainTrId
        // 
        comboBoxMainTrId.FormattingEnabled = true;
        comboBoxMainTrId.Location = new System.Drawing.Point(9, 28);
        comboBoxMainTrId.Name = "comboBoxMainTrId";
        comboBoxMainTrId.Size = new System.Drawing.Size(10, 21);
        comboBoxMainTrId.TabIndex = 97;
        comboBoxMainTrId.Visible = false;
        comboBoxMainTrId.SelectedIndexChanged += new System.EventHandler(comboBoxMainTrId_SelectedIndexChanged);
        // 
        // cmbBranch
        // 
        cmbBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbBranch.FormattingEnabled = true;
        cmbBranch.Location = new System.Drawing.Point(4, 3);
        cmbBranch.Name = "cmbBranch";
        cmbBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        cmbBranch.Size = new System.Drawing.Size(173, 21);
        cmbBranch.TabIndex = 1;
        cmbBranch.SelectedIndexChanged += new System.EventHandler(cmbBranch_SelectedIndexChanged);
        // 
        // cmbCategory
        // 
        cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbCategory.FormattingEnabled = true;
        cmbCategory.Location = new System.Drawing.Point(4, 30);
        cmbCategory.Name = ResourceStrings.Lookup(506994434);
        cmbCategory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        cmbCategory.Size = new System.Drawing.Size(174, 21);
        cmbCategory.TabIndex = 0;
        cmbCategory.SelectedIndexChanged += new System.EventHandler(cmbCategory_SelectedIndexChanged);
        // 
        // labelBranchName
        // 
        labelBranchName.AutoSize = true;
        labelBranchName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelBranchName.Location = new System.Drawing.Point(180, 33);
        labelBranchName.Name = "labelBranchName";
        labelBranchName.Size = new System.Drawing.Size(48, 13);
        labelBranchName.TabIndex = 98;
        labelBranchName.Text = "اسم الفرع";
        // 
        // stackedPanelSearchName
        // 
        stackedPanelSearchName.BackColor = System.Drawing.Color.Transparent;
        stackedPanelSearchName.Controls.Add(labelSearchName);
        stackedPanelSearchName.Controls.Add(labelBarcode);
        stackedPanelSearchName.Controls.Add(txtBarcode);
        stackedPanelSearchName.Controls.Add(txtProductName);
        stackedPanelSearchName.Location = new System.Drawing.Point(378, 96);
        stackedPanelSearchName.Name = "stackedPanelSearchName";
        stackedPanelSearchName.Size = new System.Drawing.Size(234, 53);
        stackedPanelSearchName.TabIndex = 7;
        // 
        // labelSearchName
        // 
        labelSearchName.AutoSize = true;
        labelSearchName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelSearchName.Location = new System.Drawing.Point(194, 34);
        labelSearchName.Name = "labelSearchName";
        labelSearchName.Size = new System.Drawing.Size(32, 13);
        labelSearchName.TabIndex = 102;
        labelSearchName.Text = "البحث";
        // 
        // labelBarcode
        // 
        labelBarcode.AutoSize = true;
        labelBarcode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelBarcode.Location = new System.Drawing.Point(194, 9);
        labelBarcode.Name = ResourceStrings.Lookup(506991691);
        labelBarcode.Size = new System.Drawing.Size(38, 13);
        labelBarcode.TabIndex = 95;
        labelBarcode.Text = "الباركود";
        // 
        // txtBarcode
        // 
        txtBarcode.Location = new System.Drawing.Point(10, 6);
        txtBarcode.Name = ResourceStrings.Lookup(506991719);
        txtBarcode.Size = new System.Drawing.Size(174, 20);
        txtBarcode.TabIndex = 1;
        txtBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBarcode_KeyPress);
        // 
        // txtProductName
        // 
        txtProductName.ForeColor = System.Drawing.Color.Gray;
        txtProductName.Location = new System.Drawing.Point(10, 31);
        txtProductName.Name = "txtProductName";
        txtProductName.Size = new System.Drawing.Size(174, 20);
        txtProductName.TabIndex = 0;
        txtProductName.Text = "البحث باسم الصنف ";
        txtProductName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtProductName.TextChanged += new System.EventHandler(txtProductName_TextChanged);
        txtProductName.Enter += new System.EventHandler(txtProductName_GotFocus);
        txtProductName.Leave += new System.EventHandler(txtProductName_Leave);
        // 
        // labelProductName
        // 
        labelProductName.AutoSize = true;
        labelProductName.BackColor = System.Drawing.Color.Transparent;
        labelProductName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelProductName.Location = new System.Drawing.Point(965, 10);
        labelProductName.Name = ResourceStrings.Lookup(507007871);
        labelProductName.Size = new System.Drawing.Size(35, 13);
        labelProductName.TabIndex = 82;
        labelProductName.Text = "اسم الصنف : ";
        // 
        // dataGridView
        // 
        dataGridView.AllowUserToAddRows = false;
        dataGridView.AllowUserToDeleteRows = false;
        dataGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ColId, ColUnitId, ColPrName, ColUnitName, ColPrice, ColTierName, ColTierId, ColQuantity, ColCode, ColEdit, ColRemove });
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
        dataGridView.Location = new System.Drawing.Point(14, 192);
        dataGridView.Name = "dataGridView";
        dataGridView.ReadOnly = true;
        dataGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        dataGridView.RowHeadersWidth = 5;
        dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        dataGridView.Size = new System.Drawing.Size(1065, 266);
        dataGridView.TabIndex = 6;
        dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView_CellClick);
        // 
        // ColId
        // 
        ColId.DataPropertyName = "PrIndex";
        ColId.HeaderText = "PrIndex";
        ColId.Name = "Id";
        ColId.ReadOnly = true;
        ColId.Visible = false;
        // 
        // ColUnitId
        // 
        ColUnitId.DataPropertyName = ResourceStrings.Lookup(507018587);
        ColUnitId.HeaderText = ResourceStrings.Lookup(507018587);
        ColUnitId.Name = ResourceStrings.Lookup(507017153);
        ColUnitId.ReadOnly = true;
        ColUnitId.Visible = false;
        // 
        // ColPrName
        // 
        ColPrName.DataPropertyName = "PrNm";
        ColPrName.HeaderText = "اسم المنتج";
        ColPrName.MinimumWidth = 80;
        ColPrName.Name = "PrName";
        ColPrName.ReadOnly = true;
        ColPrName.Width = 180;
        // 
        // ColUnitName
        // 
        ColUnitName.DataPropertyName = ResourceStrings.Lookup(507018638);
        ColUnitName.HeaderText = ResourceStrings.Lookup(507015058);
        ColUnitName.Name = ResourceStrings.Lookup(507017185);
        ColUnitName.ReadOnly = true;
        // 
        // ColPrice
        // 
        ColPrice.DataPropertyName = ResourceStrings.Lookup(507018656);
        ColPrice.HeaderText = ResourceStrings.Lookup(507234195);
        ColPrice.Name = ResourceStrings.Lookup(507016720);
        ColPrice.ReadOnly = true;
        // 
        // ColTierName
        // 
        dataGridViewCellStyle4.NullValue = null;
        ColTierName.DefaultCellStyle = dataGridViewCellStyle4;
        ColTierName.HeaderText = "العبوة";
        ColTierName.Name = ResourceStrings.Lookup(507016830);
        ColTierName.ReadOnly = true;
        // 
        // ColTierId
        // 
        ColTierId.HeaderText = ResourceStrings.Lookup(507017145);
        ColTierId.Name = ResourceStrings.Lookup(507017145);
        ColTierId.ReadOnly = true;
        ColTierId.Visible = false;
        // 
        // ColQuantity
        // 
        ColQuantity.DataPropertyName = ResourceStrings.Lookup(507018604);
        ColQuantity.HeaderText = ResourceStrings.Lookup(507234178);
        ColQuantity.Name = ResourceStrings.Lookup(507017170);
        ColQuantity.ReadOnly = true;
        // 
        // ColCode
        // 
        ColCode.DataPropertyName = ResourceStrings.Lookup(507018306);
        ColCode.HeaderText = "صلاحية";
        ColCode.Name = ResourceStrings.Lookup(507016737);
        ColCode.ReadOnly = true;
        // 
        // ColEdit
        // 
        ColEdit.HeaderText = string.Empty;
        ColEdit.Name = "EditName";
        ColEdit.ReadOnly = true;
        ColEdit.Text = "تعديل";
        ColEdit.UseColumnTextForButtonValue = true;
        ColEdit.Width = 65;
        // 
        // ColRemove
        // 
        ColRemove.HeaderText = string.Empty;
        ColRemove.Name = "RemoveName";
        ColRemove.ReadOnly = true;
        ColRemove.Text = "حذف";
        ColRemove.UseColumnTextForButtonValue = true;
        ColRemove.Width = 65;
        // 
        // labelQuantity
        // 
        labelQuantity.AutoSize = true;
        labelQuantity.BackColor = System.Drawing.Color.Transparent;
        labelQuantity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelQuantity.Location = new System.Drawing.Point(123, 9);
        labelQuantity.Name = ResourceStrings.Lookup(507003249);
        labelQuantity.Size = new System.Drawing.Size(76, 13);
        labelQuantity.TabIndex = 87;
        labelQuantity.Text = ResourceStrings.Lookup(507234178);
        // 
        // labelUnit
        // 
        labelUnit.AutoSize = true;
        labelUnit.BackColor = System.Drawing.Color.Transparent;
        labelUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelUnit.Location = new System.Drawing.Point(732, 9);
        labelUnit.Name = ResourceStrings.Lookup(506994335);
        labelUnit.Size = new System.Drawing.Size(37, 13);
        labelUnit.TabIndex = 88;
        labelUnit.Text = ResourceStrings.Lookup(507015058);
        // 
        // comboBoxProductPortion
        // 
        comboBoxProductPortion.FormattingEnabled = true;
        comboBoxProductPortion.Location = new System.Drawing.Point(719, 7);
        comboBoxProductPortion.Name = ResourceStrings.Lookup(507018587);
        comboBoxProductPortion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        comboBoxProductPortion.Size = new System.Drawing.Size(10, 21);
        comboBoxProductPortion.TabIndex = 1;
        comboBoxProductPortion.Visible = false;
        comboBoxProductPortion.SelectedIndexChanged += new System.EventHandler(comboBoxProductPortion_SelectedIndexChanged);
        // 
        // txtQuantity
        // 
        txtQuantity.Location = new System.Drawing.Point(49, 5);
        txtQuantity.Name = ResourceStrings.Lookup(506994255);
        txtQuantity.Size = new System.Drawing.Size(73, 20);
        txtQuantity.TabIndex = 5;
        txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtQuantity_KeyPress);
        // 
        // comboBoxUnitName
        // 
        comboBoxUnitName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        comboBoxUnitName.FormattingEnabled = true;
        comboBoxUnitName.Location = new System.Drawing.Point(636, 6);
        comboBoxUnitName.Name = ResourceStrings.Lookup(507018638);
        comboBoxUnitName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        comboBoxUnitName.Size = new System.Drawing.Size(94, 21);
        comboBoxUnitName.TabIndex = 1;
        comboBoxUnitName.SelectedIndexChanged += new System.EventHandler(comboBoxUnitName_SelectedIndexChanged);
        // 
        // labelAmount
        // 
        labelAmount.AutoSize = true;
        labelAmount.BackColor = System.Drawing.Color.Transparent;
        labelAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelAmount.Location = new System.Drawing.Point(606, 9);
        labelAmount.Name = "labelAmount";
        labelAmount.Size = new System.Drawing.Size(27, 13);
        labelAmount.TabIndex = 90;
        labelAmount.Text = "العدد";
        // 
        // txtUnitPrice
        // 
        txtUnitPrice.Location = new System.Drawing.Point(541, 6);
        txtUnitPrice.Name = ResourceStrings.Lookup(507018656);
        txtUnitPrice.Size = new System.Drawing.Size(63, 20);
        txtUnitPrice.TabIndex = 2;
        txtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtUnitPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtProductQ_KeyPress);
        // 
        // comboBoxShelfId
        // 
        comboBoxShelfId.FormattingEnabled = true;
        comboBoxShelfId.Location = new System.Drawing.Point(454, 5);
        comboBoxShelfId.Name = ResourceStrings.Lookup(506994503);
        comboBoxShelfId.Size = new System.Drawing.Size(10, 21);
        comboBoxShelfId.TabIndex = 108;
        comboBoxShelfId.Visible = false;
        comboBoxShelfId.SelectedIndexChanged += new System.EventHandler(comboBoxShelfId_SelectedIndexChanged);
        // 
        // comboBoxShelfCode
        // 
        comboBoxShelfCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        comboBoxShelfCode.FormattingEnabled = true;
        comboBoxShelfCode.Location = new System.Drawing.Point(378, 5);
        comboBoxShelfCode.Name = "comboBoxShelfCode";
        comboBoxShelfCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        comboBoxShelfCode.Size = new System.Drawing.Size(100, 21);
        comboBoxShelfCode.TabIndex = 3;
        comboBoxShelfCode.SelectedIndexChanged += new System.EventHandler(comboBoxShelfCode_SelectedIndexChanged);
        // 
        // labelProductPrice
        // 
        labelProductPrice.AutoSize = true;
        labelProductPrice.BackColor = System.Drawing.Color.Transparent;
        labelProductPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelProductPrice.Location = new System.Drawing.Point(480, 8);
        labelProductPrice.Name = "labelProductPrice";
        labelProductPrice.Size = new System.Drawing.Size(68, 13);
        labelProductPrice.TabIndex = 106;
        labelProductPrice.Text = "سعر الوحدة";
        // 
        // buttonEnterNumber
        // 
        buttonEnterNumber.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        buttonEnterNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        buttonEnterNumber.Location = new System.Drawing.Point(2, 3);
        buttonEnterNumber.Name = "buttonEnterNumber";
        buttonEnterNumber.Size = new System.Drawing.Size(45, 25);
        buttonEnterNumber.TabIndex = 6;
        buttonEnterNumber.Text = "ادخال";
        buttonEnterNumber.UseVisualStyleBackColor = true;
        buttonEnterNumber.Click += new System.EventHandler(FillProductListWithControlText);
        // 
        // labelRowsCount
        // 
        labelRowsCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        labelRowsCount.AutoSize = true;
        labelRowsCount.BackColor = System.Drawing.Color.Transparent;
        labelRowsCount.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelRowsCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelRowsCount.Location = new System.Drawing.Point(972, 465);
        labelRowsCount.Name = ResourceStrings.Lookup(507017752);
        labelRowsCount.Size = new System.Drawing.Size(14, 13);
        labelRowsCount.TabIndex = 111;
        labelRowsCount.Text = "0";
        // 
        // labelRowsCaption
        // 
        labelRowsCaption.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        labelRowsCaption.AutoSize = true;
        labelRowsCaption.BackColor = System.Drawing.Color.Transparent;
        labelRowsCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelRowsCaption.Location = new System.Drawing.Point(1011, 463);
        labelRowsCaption.Name = ResourceStrings.Lookup(507005388);
        labelRowsCaption.Size = new System.Drawing.Size(62, 13);
        labelRowsCaption.TabIndex = 110;
        labelRowsCaption.Text = "رقم المخزن";
        // 
        // labelTitle
        // 
        labelTitle.AutoSize = true;
        labelTitle.BackColor = System.Drawing.Color.Transparent;
        labelTitle.Font = new System.Drawing.Font(ResourceStrings.Lookup(507080770), 36F, System.Drawing.FontStyle.Bold);
        labelTitle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
        labelTitle.Location = new System.Drawing.Point(356, 20);
        labelTitle.Name = ResourceStrings.Lookup(507008219);
        labelTitle.Size = new System.Drawing.Size(406, 55);
        labelTitle.TabIndex = 112;
        labelTitle.Text = ResourceStrings.Lookup(507234209);
        labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelShortcuts
        // 
        panelShortcuts.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        panelShortcuts.BackColor = System.Drawing.Color.Transparent;
        panelShortcuts.Controls.Add(labelPriceTypeHint);
        panelShortcuts.Controls.Add(labelPriceTypeKey);
        panelShortcuts.Controls.Add(labelBarcodeHint);
        panelShortcuts.Controls.Add(labelBarcodeKey);
        panelShortcuts.Controls.Add(labelShortcut1);
        panelShortcuts.Controls.Add(labelShortcut2);
        panelShortcuts.Controls.Add(labelShortcut3);
        panelShortcuts.Controls.Add(labelShortcut4);
        panelShortcuts.Controls.Add(labelShortcut5);
        panelShortcuts.Controls.Add(labelShortcut6);
        panelShortcuts.Controls.Add(labelShortcut7);
        panelShortcuts.Controls.Add(labelShortcut8);
        panelShortcuts.Controls.Add(labelShortcut9);
        panelShortcuts.Controls.Add(labelShortcut10);
        panelShortcuts.Controls.Add(labelShortcut11);
        panelShortcuts.Controls.Add(labelShortcut12);
        panelShortcuts.Location = new System.Drawing.Point(168, 533);
        panelShortcuts.Name = ResourceStrings.Lookup(506994111);
        panelShortcuts.Size = new System.Drawing.Size(727, 22);
        panelShortcuts.TabIndex = 118;
        // 
        // labelPriceTypeHint
        // 
        labelPriceTypeHint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelPriceTypeHint.AutoSize = true;
        labelPriceTypeHint.BackColor = System.Drawing.Color.Transparent;
        labelPriceTypeHint.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelPriceTypeHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelPriceTypeHint.Location = new System.Drawing.Point(433, 2);
        labelPriceTypeHint.Name = ResourceStrings.Lookup(507010528);
        labelPriceTypeHint.Size = new System.Drawing.Size(63, 13);
        labelPriceTypeHint.TabIndex = 126;
        labelPriceTypeHint.Text = ResourceStrings.Lookup(506993671);
        // 
        // labelPriceTypeKey
        // 
        labelPriceTypeKey.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelPriceTypeKey.AutoSize = true;
        labelPriceTypeKey.BackColor = System.Drawing.Color.Transparent;
        labelPriceTypeKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelPriceTypeKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelPriceTypeKey.Location = new System.Drawing.Point(415, 2);
        labelPriceTypeKey.Name = ResourceStrings.Lookup(507016977);
        labelPriceTypeKey.Size = new System.Drawing.Size(20, 13);
        labelPriceTypeKey.TabIndex = 125;
        labelPriceTypeKey.Text = ResourceStrings.Lookup(506993708);
        // 
        // labelBarcodeHint
        // 
        labelBarcodeHint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelBarcodeHint.AutoSize = true;
        labelBarcodeHint.BackColor = System.Drawing.Color.Transparent;
        labelBarcodeHint.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelBarcodeHint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelBarcodeHint.Location = new System.Drawing.Point(374, 2);
        labelBarcodeHint.Name = ResourceStrings.Lookup(506993749);
        labelBarcodeHint.Size = new System.Drawing.Size(38, 13);
        labelBarcodeHint.TabIndex = 122;
        labelBarcodeHint.Text = "الباركود";
        // 
        // labelBarcodeKey
        // 
        labelBarcodeKey.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelBarcodeKey.AutoSize = true;
        labelBarcodeKey.BackColor = System.Drawing.Color.Transparent;
        labelBarcodeKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelBarcodeKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelBarcodeKey.Location = new System.Drawing.Point(351, 2);
        labelBarcodeKey.Name = ResourceStrings.Lookup(506993732);
        labelBarcodeKey.Size = new System.Drawing.Size(20, 13);
        labelBarcodeKey.TabIndex = 121;
        labelBarcodeKey.Text = ResourceStrings.Lookup(507003235);
        // 
        // labelShortcut1
        // 
        labelShortcut1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut1.AutoSize = true;
        labelShortcut1.BackColor = System.Drawing.Color.Transparent;
        labelShortcut1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut1.Location = new System.Drawing.Point(516, 2);
        labelShortcut1.Name = ResourceStrings.Lookup(506994269);
        labelShortcut1.Size = new System.Drawing.Size(70, 13);
        labelShortcut1.TabIndex = 119;
        labelShortcut1.Text = ResourceStrings.Lookup(507051515);
        // 
        // labelShortcut2
        // 
        labelShortcut2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut2.AutoSize = true;
        labelShortcut2.BackColor = System.Drawing.Color.Transparent;
        labelShortcut2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut2.Location = new System.Drawing.Point(615, 2);
        labelShortcut2.Name = ResourceStrings.Lookup(506994176);
        labelShortcut2.Size = new System.Drawing.Size(107, 13);
        labelShortcut2.TabIndex = 116;
        labelShortcut2.Text = ResourceStrings.Lookup(506993785);
        // 
        // labelShortcut3
        // 
        labelShortcut3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut3.AutoSize = true;
        labelShortcut3.BackColor = System.Drawing.Color.Transparent;
        labelShortcut3.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut3.Location = new System.Drawing.Point(497, 2);
        labelShortcut3.Name = ResourceStrings.Lookup(506994285);
        labelShortcut3.Size = new System.Drawing.Size(20, 13);
        labelShortcut3.TabIndex = 117;
        labelShortcut3.Text = ResourceStrings.Lookup(507003323);
        // 
        // labelShortcut4
        // 
        labelShortcut4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut4.AutoSize = true;
        labelShortcut4.BackColor = System.Drawing.Color.Transparent;
        labelShortcut4.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut4.Location = new System.Drawing.Point(590, 2);
        labelShortcut4.Name = ResourceStrings.Lookup(506994219);
        labelShortcut4.Size = new System.Drawing.Size(27, 13);
        labelShortcut4.TabIndex = 115;
        labelShortcut4.Text = ResourceStrings.Lookup(506993842);
        // 
        // labelShortcut5
        // 
        labelShortcut5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut5.AutoSize = true;
        labelShortcut5.BackColor = System.Drawing.Color.Transparent;
        labelShortcut5.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut5.Location = new System.Drawing.Point(281, 2);
        labelShortcut5.Name = ResourceStrings.Lookup(507047999);
        labelShortcut5.Size = new System.Drawing.Size(73, 13);
        labelShortcut5.TabIndex = 112;
        labelShortcut5.Text = ResourceStrings.Lookup(507234288);
        // 
        // labelShortcut6
        // 
        labelShortcut6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut6.AutoSize = true;
        labelShortcut6.BackColor = System.Drawing.Color.Transparent;
        labelShortcut6.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut6.Location = new System.Drawing.Point(266, 2);
        labelShortcut6.Name = ResourceStrings.Lookup(506994381);
        labelShortcut6.Size = new System.Drawing.Size(20, 13);
        labelShortcut6.TabIndex = 111;
        labelShortcut6.Text = ResourceStrings.Lookup(507017962);
        // 
        // labelShortcut7
        // 
        labelShortcut7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut7.AutoSize = true;
        labelShortcut7.BackColor = System.Drawing.Color.Transparent;
        labelShortcut7.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut7.Location = new System.Drawing.Point(148, 2);
        labelShortcut7.Name = ResourceStrings.Lookup(506993952);
        labelShortcut7.Size = new System.Drawing.Size(115, 13);
        labelShortcut7.TabIndex = 110;
        labelShortcut7.Text = ResourceStrings.Lookup(507233809);
        // 
        // labelShortcut8
        // 
        labelShortcut8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut8.AutoSize = true;
        labelShortcut8.BackColor = System.Drawing.Color.Transparent;
        labelShortcut8.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut8.Location = new System.Drawing.Point(127, 2);
        labelShortcut8.Name = ResourceStrings.Lookup(507017782);
        labelShortcut8.Size = new System.Drawing.Size(20, 13);
        labelShortcut8.TabIndex = 109;
        labelShortcut8.Text = ResourceStrings.Lookup(507017554);
        // 
        // labelShortcut9
        // 
        labelShortcut9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut9.AutoSize = true;
        labelShortcut9.BackColor = System.Drawing.Color.Transparent;
        labelShortcut9.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut9.Location = new System.Drawing.Point(76, 2);
        labelShortcut9.Name = ResourceStrings.Lookup(507018229);
        labelShortcut9.Size = new System.Drawing.Size(42, 13);
        labelShortcut9.TabIndex = 108;
        labelShortcut9.Text = ResourceStrings.Lookup(506993834);
        // 
        // labelShortcut10
        // 
        labelShortcut10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut10.AutoSize = true;
        labelShortcut10.BackColor = System.Drawing.Color.Transparent;
        labelShortcut10.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut10.Location = new System.Drawing.Point(55, 2);
        labelShortcut10.Name = ResourceStrings.Lookup(507012644);
        labelShortcut10.Size = new System.Drawing.Size(20, 13);
        labelShortcut10.TabIndex = 107;
        labelShortcut10.Text = ResourceStrings.Lookup(506993869);
        // 
        // labelShortcut11
        // 
        labelShortcut11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut11.AutoSize = true;
        labelShortcut11.BackColor = System.Drawing.Color.Transparent;
        labelShortcut11.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut11.Location = new System.Drawing.Point(19, 2);
        labelShortcut11.Name = ResourceStrings.Lookup(507003468);
        labelShortcut11.Size = new System.Drawing.Size(30, 13);
        labelShortcut11.TabIndex = 106;
        labelShortcut11.Text = ResourceStrings.Lookup(507003772);
        // 
        // labelShortcut12
        // 
        labelShortcut12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        labelShortcut12.AutoSize = true;
        labelShortcut12.BackColor = System.Drawing.Color.Transparent;
        labelShortcut12.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShortcut12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelShortcut12.Location = new System.Drawing.Point(2, 2);
        labelShortcut12.Name = ResourceStrings.Lookup(507003889);
        labelShortcut12.Size = new System.Drawing.Size(20, 13);
        labelShortcut12.TabIndex = 105;
        labelShortcut12.Text = ResourceStrings.Lookup(507003636);
        // 
        // buttonPrint
        // 
        buttonPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        buttonPrint.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        buttonPrint.Location = new System.Drawing.Point(150, 495);
        buttonPrint.Name = "buttonPrint";
        buttonPrint.Size = new System.Drawing.Size(117, 32);
        buttonPrint.TabIndex = 9;
        buttonPrint.Text = "طبـــــــــــــــــع";
        buttonPrint.UseVisualStyleBackColor = true;
        buttonPrint.Click += new System.EventHandler(printProductBarcodeText);
        // 
        // labelPriceType
        // 
        labelPriceType.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        labelPriceType.BackColor = System.Drawing.Color.Transparent;
        labelPriceType.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelPriceType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelPriceType.Location = new System.Drawing.Point(940, 492);
        labelPriceType.Name = ResourceStrings.Lookup(507017878);
        labelPriceType.Size = new System.Drawing.Size(135, 20);
        labelPriceType.TabIndex = 128;
        labelPriceType.Text = ResourceStrings.Lookup(507017857);
        labelPriceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // labelBarcodePrint
        // 
        labelBarcodePrint.AutoSize = true;
        labelBarcodePrint.BackColor = System.Drawing.Color.Transparent;
        labelBarcodePrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelBarcodePrint.Location = new System.Drawing.Point(345, 10);
        labelBarcodePrint.Name = "labelBarcodePrint";
        labelBarcodePrint.Size = new System.Drawing.Size(38, 13);
        labelBarcodePrint.TabIndex = 130;
        labelBarcodePrint.Text = "الباركود";
        // 
        // panelEntry
        // 
        panelEntry.BackColor = System.Drawing.Color.Transparent;
        panelEntry.Controls.Add(comboBoxPackageType);
        panelEntry.Controls.Add(labelBarcodePrint);
        panelEntry.Controls.Add(buttonEnterNumber);
        panelEntry.Controls.Add(comboBoxShelfId);
        panelEntry.Controls.Add(labelProductPrice);
        panelEntry.Controls.Add(labelAmount);
        panelEntry.Controls.Add(txtUnitPrice);
        panelEntry.Controls.Add(labelQuantity);
        panelEntry.Controls.Add(labelUnit);
        panelEntry.Controls.Add(comboBoxProductPortion);
        panelEntry.Controls.Add(txtQuantity);
        panelEntry.Controls.Add(comboBoxUnitName);
        panelEntry.Controls.Add(cmbProductName);
        panelEntry.Controls.Add(labelProductName);
        panelEntry.Controls.Add(comboBoxShelfCode);
        panelEntry.Location = new System.Drawing.Point(12, 154);
        panelEntry.Name = ResourceStrings.Lookup(507048176);
        panelEntry.Size = new System.Drawing.Size(1003, 34);
        panelEntry.TabIndex = 131;
        // 
        // comboBoxPackageType
        // 
        comboBoxPackageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        comboBoxPackageType.FormattingEnabled = true;
        comboBoxPackageType.Location = new System.Drawing.Point(206, 6);
        comboBoxPackageType.Name = "comboBoxPackageType";
        comboBoxPackageType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        comboBoxPackageType.Size = new System.Drawing.Size(133, 21);
        comboBoxPackageType.TabIndex = 4;
        // 
        // printDocumentBarcode
        // 
        printDocumentBarcode.DocumentName = "اطبع باركود";
        printDocumentBarcode.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocumentBarcode_PrintPage);
        // 
        // labelPrinter
        // 
        labelPrinter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        labelPrinter.AutoSize = true;
        labelPrinter.BackColor = System.Drawing.Color.Transparent;
        labelPrinter.Location = new System.Drawing.Point(654, 498);
        labelPrinter.Name = ResourceStrings.Lookup(507010775);
        labelPrinter.Size = new System.Drawing.Size(64, 13);
        labelPrinter.TabIndex = 135;
        labelPrinter.Text = ResourceStrings.Lookup(507204479);
        // 
        // comboBoxPrintList
        // 
        comboBoxPrintList.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        comboBoxPrintList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        comboBoxPrintList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        comboBoxPrintList.FormattingEnabled = true;
        comboBoxPrintList.Location = new System.Drawing.Point(450, 495);
        comboBoxPrintList.Name = "comboBoxPrintList";
        comboBoxPrintList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        comboBoxPrintList.Size = new System.Drawing.Size(196, 21);
        comboBoxPrintList.TabIndex = 134;
        // 
        // buttonClearAll
        // 
        buttonClearAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        buttonClearAll.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        buttonClearAll.Location = new System.Drawing.Point(14, 494);
        buttonClearAll.Name = "buttonClearAll";
        buttonClearAll.Size = new System.Drawing.Size(131, 32);
        buttonClearAll.TabIndex = 136;
        buttonClearAll.Text = "تفريغ";
        buttonClearAll.UseVisualStyleBackColor = true;
        buttonClearAll.Click += new System.EventHandler(buttonClearAll_Click);
        // 
        // enableBranchName
        // 
        enableBranchName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        enableBranchName.AutoSize = true;
        enableBranchName.BackColor = System.Drawing.Color.Transparent;
        enableBranchName.Checked = true;
        enableBranchName.CheckState = System.Windows.Forms.CheckState.Checked;
        enableBranchName.Location = new System.Drawing.Point(743, 464);
        enableBranchName.Name = "enableBranchName";
        enableBranchName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        enableBranchName.Size = new System.Drawing.Size(147, 17);
        enableBranchName.TabIndex = 137;
        enableBranchName.Text = "طباعة أسماء الفروع الفرعية";
        enableBranchName.UseVisualStyleBackColor = false;
        // 
        // labelFontMissing
        // 
        labelFontMissing.BackColor = System.Drawing.Color.Transparent;
        labelFontMissing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        labelFontMissing.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.5F, System.Drawing.FontStyle.Bold);
        labelFontMissing.ForeColor = System.Drawing.Color.Red;
        labelFontMissing.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelFontMissing.Location = new System.Drawing.Point(56, 34);
        labelFontMissing.Name = ResourceStrings.Lookup(507010761);
        labelFontMissing.Size = new System.Drawing.Size(215, 24);
        labelFontMissing.TabIndex = 127;
        labelFontMissing.Text = ResourceStrings.Lookup(507234033);
        labelFontMissing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        labelFontMissing.Click += new System.EventHandler(labelFontMissing_Click);
        // 
        // comboBoxShowFromWhere
        // 
        comboBoxShowFromWhere.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        comboBoxShowFromWhere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        comboBoxShowFromWhere.FormattingEnabled = true;
        comboBoxShowFromWhere.Items.AddRange(new object[] { "بحث باستخدام كود", "بحث بواسطة رقم الباركود", "بحث باستخدام تحديد موقع", "بحث بواسطة اسم الصنف", "طباعة لون صف", "طباعة صفوف زوجية", "طباعة صفوف فردية", "تقليب اللون", "حذف الألوان جميعها" });
        comboBoxShowFromWhere.Location = new System.Drawing.Point(730, 495);
        comboBoxShowFromWhere.Name = "comboBoxShowFromWhere";
        comboBoxShowFromWhere.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        comboBoxShowFromWhere.Size = new System.Drawing.Size(211, 21);
        comboBoxShowFromWhere.TabIndex = 138;
        comboBoxShowFromWhere.SelectedIndexChanged += new System.EventHandler(comboBoxShowFromWhere_SelectedIndexChanged);
        // 
        // comboBoxReportId
        // 
        comboBoxReportId.FormattingEnabled = true;
        comboBoxReportId.Items.AddRange(new object[] { "0", "0", "0", "0", ResourceStrings.Lookup(507014100), ResourceStrings.Lookup(507014060), ResourceStrings.Lookup(507014100), ResourceStrings.Lookup(507014060), ResourceStrings.Lookup(507014100) });
        comboBoxReportId.Location = new System.Drawing.Point(668, 495);
        comboBoxReportId.Name = ResourceStrings.Lookup(507233089);
        comboBoxReportId.Size = new System.Drawing.Size(32, 21);
        comboBoxReportId.TabIndex = 139;
        comboBoxReportId.Visible = false;
        // 
        // labelShowFromWhere
        // 
        labelShowFromWhere.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        labelShowFromWhere.BackColor = System.Drawing.Color.Transparent;
        labelShowFromWhere.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        labelShowFromWhere.ForeColor = System.Drawing.Color.Red;
        labelShowFromWhere.Location = new System.Drawing.Point(408, 492);
        labelShowFromWhere.Name = "labelShowFromWhere";
        labelShowFromWhere.Size = new System.Drawing.Size(308, 32);
        labelShowFromWhere.TabIndex = 140;
        labelShowFromWhere.Text = "اختر من أين يتم البحث، وبعد اختيار الطريقة المناسبة.";
        labelShowFromWhere.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // checkBoxSalesPriceDesplay
        // 
        checkBoxSalesPriceDesplay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        checkBoxSalesPriceDesplay.AutoSize = true;
        checkBoxSalesPriceDesplay.BackColor = System.Drawing.Color.Transparent;
        checkBoxSalesPriceDesplay.Location = new System.Drawing.Point(521, 462);
        checkBoxSalesPriceDesplay.Name = "checkBoxSalesPriceDesplay";
        checkBoxSalesPriceDesplay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        checkBoxSalesPriceDesplay.Size = new System.Drawing.Size(108, 17);
        checkBoxSalesPriceDesplay.TabIndex = 141;
        checkBoxSalesPriceDesplay.Text = "وضع سعر القطاعي";
        checkBoxSalesPriceDesplay.UseVisualStyleBackColor = false;
        // 
        // printDocumentBarcodeStick
        // 
        printDocumentBarcodeStick.DocumentName = ResourceStrings.Lookup(507232808);
        printDocumentBarcodeStick.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocumentBarcodeStick_PrintPage);
        // 
        // cbxPrintCurrency
        // 
        cbxPrintCurrency.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        cbxPrintCurrency.AutoSize = true;
        cbxPrintCurrency.BackColor = System.Drawing.Color.Transparent;
        cbxPrintCurrency.Location = new System.Drawing.Point(641, 462);
        cbxPrintCurrency.Name = "cbxPrintCurrency";
        cbxPrintCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        cbxPrintCurrency.Size = new System.Drawing.Size(102, 17);
        cbxPrintCurrency.TabIndex = 142;
        cbxPrintCurrency.Text = "بدون سعر";
        cbxPrintCurrency.UseVisualStyleBackColor = false;
        cbxPrintCurrency.CheckedChanged += new System.EventHandler(cbxPrintCurrency_CheckedChanged);
        // 
        // checkBoxPrintNameLabel
        // 
        checkBoxPrintNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        checkBoxPrintNameLabel.AutoSize = true;
        checkBoxPrintNameLabel.BackColor = System.Drawing.Color.Transparent;
        checkBoxPrintNameLabel.Location = new System.Drawing.Point(409, 461);
        checkBoxPrintNameLabel.Name = ResourceStrings.Lookup(507232922);
        checkBoxPrintNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        checkBoxPrintNameLabel.Size = new System.Drawing.Size(107, 17);
        checkBoxPrintNameLabel.TabIndex = 143;
        checkBoxPrintNameLabel.Text = ResourceStrings.Lookup(507232950);
        checkBoxPrintNameLabel.UseVisualStyleBackColor = false;
        // 
        // printDocumentLargeBarcode
        // 
        printDocumentLargeBarcode.DocumentName = ResourceStrings.Lookup(507232977);
        printDocumentLargeBarcode.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printLargeBarcode);
        // 
        // printDocumentLargeBarcodeStick
        // 
        printDocumentLargeBarcodeStick.DocumentName = ResourceStrings.Lookup(507232971);
        printDocumentLargeBarcodeStick.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument2_PrintPage);
        // 
        // labelPageTarget
        // 
        labelPageTarget.AutoSize = true;
        labelPageTarget.BackColor = System.Drawing.Color.Transparent;
        labelPageTarget.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        labelPageTarget.Location = new System.Drawing.Point(829, 466);
        labelPageTarget.Name = "labelPageTarget";
        labelPageTarget.Size = new System.Drawing.Size(64, 13);
        labelPageTarget.TabIndex = 144;
        labelPageTarget.Text = "عرض من هنا";
        // 
        // browseWithProductDetails
        // 
        browseWithProductDetails.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        browseWithProductDetails.AutoSize = true;
        browseWithProductDetails.BackColor = System.Drawing.Color.Transparent;
        browseWithProductDetails.Location = new System.Drawing.Point(164, 461);
        browseWithProductDetails.Name = ResourceStrings.Lookup(507232536);
        browseWithProductDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        browseWithProductDetails.Size = new System.Drawing.Size(236, 17);
        browseWithProductDetails.TabIndex = 145;
        browseWithProductDetails.Text = ResourceStrings.Lookup(507232567);
        browseWithProductDetails.UseVisualStyleBackColor = false;
        // 
        // LabelPrintForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        ClientSize = new System.Drawing.Size(1110, 570);
        Controls.Add(browseWithProductDetails);
        Controls.Add(labelPageTarget);
        Controls.Add(checkBoxPrintNameLabel);
        Controls.Add(cbxPrintCurrency);
        Controls.Add(checkBoxSalesPriceDesplay);
        Controls.Add(labelShowFromWhere);
        Controls.Add(comboBoxReportId);
        Controls.Add(comboBoxShowFromWhere);
        Controls.Add(labelFontMissing);
        Controls.Add(enableBranchName);
        Controls.Add(buttonClearAll);
        Controls.Add(labelPrinter);
        Controls.Add(comboBoxPrintList);
        Controls.Add(panelEntry);
        Controls.Add(labelPriceType);
        Controls.Add(buttonPrint);
        Controls.Add(panelShortcuts);
        Controls.Add(labelTitle);
        Controls.Add(labelRowsCount);
        Controls.Add(labelRowsCaption);
        Controls.Add(dataGridView);
        Controls.Add(stackedPanelMainID);
        Controls.Add(stackedPanelSearchName);
        KeyPreview = true;
        Name = "LabelPrintForm";
        Text = "محاولة اضافة صنف من بيانات فى ملف اكسل";
        Load += new System.EventHandler(ConfigureMainPage);
        Paint += new System.Windows.Forms.PaintEventHandler(LabelPrintForm_Paint);
        KeyDown += new System.Windows.Forms.KeyEventHandler(HandleKeyDown);
        Resize += new System.EventHandler(setLocationOfPanel);
        stackedPanelMainID.ResumeLayout(false);
        stackedPanelMainID.PerformLayout();
        stackedPanelSearchName.ResumeLayout(false);
        stackedPanelSearchName.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dataGridView).EndInit();
        panelShortcuts.ResumeLayout(false);
        panelShortcuts.PerformLayout();
        panelEntry.ResumeLayout(false);
        panelEntry.PerformLayout();
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion
}
