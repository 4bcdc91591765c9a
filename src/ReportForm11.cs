/*
 * Report screen where the user picks an item, an optional variant, a branch and a date range, and
 * then sees a grid of records plus a column of totals for that item. The item can be chosen from
 * the bound list, from a name search, from a barcode, or after narrowing the list by group and
 * distributor. The constructor fills the branch lists and hides controls according to
 * configuration and runtime flags. Load then binds the groups and the item list. Each visible name
 * combo box has a hidden id combo box kept at the same index, and the id box supplies the number
 * that is used. Choosing an item stores its id in selectedItemId, which ShowReport and F12 need to
 * be nonzero.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Data;

using System.Drawing.Drawing2D;

/// <summary>
/// Name boxes and their id boxes are always filled in the same loop and in the same order, so equal
/// indexes refer to the same record. Every selection handler below depends on this pairing.
/// </summary>
public sealed class ReportForm11 : Form
{
    private Label titleLabel;
    private DataGridView reportGrid;
    private Panel itemPanel;
    private CheckBox dateFilterCheckBox;
    private Button showButton;
    private Label toDateLabel;
    private Label fromDateLabel;
    private DateTimePicker toDatePicker;
    private DateTimePicker fromDatePicker;
    private Label footerLabel1;
    private Label footerLabel2;
    private Label itemLabel;
    private ComboBox itemComboBox;
    private Panel groupPanel;
    private Label groupLabel;
    private ComboBox groupIdComboBox;
    private ComboBox distributorIdComboBox;
    private ComboBox groupComboBox;
    private ComboBox distributorComboBox;
    private Label distributorLabel;
    private Panel searchPanel;
    private Label searchLabel;
    private TextBox searchTextBox;
    private ComboBox variantComboBox;
    private Label footerLabel3;
    private Label footerLabel4;
    private Label footerLabel5;
    private Label footerLabel6;
    private CheckBox variantCheckBox;
    private Label barcodeLabel;
    private TextBox barcodeTextBox;
    private TextBox dailyCurrencyTextBox;
    private Label dailyTotalLabel;
    private TextBox dailyTotalTextBox;
    private TextBox weeklyCurrencyTextBox;
    private Label weeklyTotalLabel;
    private TextBox weeklyTotalTextBox;
    private TextBox monthlyCurrencyTextBox;
    private Label monthlyTotalLabel;
    private TextBox monthlyTotalTextBox;
    private TextBox yearlyCurrencyTextBox;
    private Label yearlyTotalLabel;
    private TextBox yearlyTotalTextBox;
    private TextBox pendingCurrencyTextBox;
    private Label pendingTotalLabel;
    private TextBox pendingTotalTextBox;
    private TextBox closedCurrencyTextBox;
    private Label closedTotalLabel;
    private TextBox closedTotalTextBox;
    private TextBox openCurrencyTextBox;
    private Label openTotalLabel;
    private TextBox openTotalTextBox;
    private Label totalsTitleLabel;
    private DataGridViewTextBoxColumn gridColumn1;
    private DataGridViewTextBoxColumn gridColumn2;
    private DataGridViewTextBoxColumn gridColumn3;
    private DataGridViewTextBoxColumn gridColumn4;
    private DataGridViewTextBoxColumn gridColumn5;
    private DataGridViewTextBoxColumn gridColumn6;
    private DataGridViewTextBoxColumn gridColumn7;
    private DataGridViewTextBoxColumn gridColumn8;
    private DataGridViewTextBoxColumn gridColumn9;
    private DataGridViewTextBoxColumn gridColumn10;
    private DataGridViewTextBoxColumn variantColumn;
    private Panel totalsPanel;
    private TextBox stockTotalTextBox;
    private TextBox stockCurrencyTextBox;
    private Label stockTotalLabel;
    private Label branchLabel;
    private ComboBox branchIdComboBox;
    private ComboBox branchComboBox;
    private TextBox returnedCurrencyTextBox;
    private Label returnedTotalLabel;
    private TextBox returnedTotalTextBox;
    private TextBox shippedCurrencyTextBox;
    private Label shippedTotalLabel;
    private TextBox shippedTotalTextBox;
    private TextBox rejectedTotalTextBox;
    private TextBox rejectedCurrencyTextBox;
    private TextBox cancelledCurrencyTextBox;
    private Label rejectedTotalLabel;
    private Label cancelledTotalLabel;
    private TextBox cancelledTotalTextBox;
    private TextBox adjustedTotalTextBox;
    private TextBox adjustedCurrencyTextBox;
    private Label adjustedTotalLabel;
    private Label noteLabel;
    /// <summary>
    /// Set only by itemComboBox_SelectedIndexChanged; 0 means no item is chosen. When SelectedValue
    /// is null, ToString throws, the exception is swallowed and the previous id is kept.
    /// </summary>
    private int selectedItemId = 0;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Runs after InitializeComponent because every step uses the controls it creates.
    /// </summary>
    public ReportForm11()
    {
        InitializeComponent();
        // A fixed entry is placed at index 0 of both branch boxes before the real branches, which
        // keeps the pair aligned. This is the entry selected when the branch row is hidden.
        branchComboBox.Items.Add(ResourceStrings.Lookup(507004141));

        branchIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));

        ItemRecord2[] rBranches;
        ItemRepository2 rBranch = new ItemRepository2();
        rBranches = rBranch.GetAllItems(); foreach (ItemRecord2 branch in rBranches) {
            branchComboBox.Items.Add(branch.Name); branchIdComboBox.Items.Add(branch.Id);
        }

        // Setting Text selects the id entry whose text matches, if any.
        // branchIdComboBox_SelectedIndexChanged then moves the visible branch box to the same
        // index.
        branchIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        // Outside mode 1 the user cannot change the branch chosen above.
        if (ItemGateway.GetMode() != 1) branchComboBox.Enabled = false;

        // With Orientation below 2 the branch row is hidden and index 0 is forced, replacing the
        // current level chosen above.
        if (ConfigLoader.Options.Orientation < 2) {
            branchComboBox.Visible = false;
            branchLabel.Visible = false;
            branchIdComboBox.SelectedIndex = 0;
        }

        // Grid columns are found by Name; these keys are the same lookups InitializeComponent
        // gives gridColumn7 and variantColumn.
        if (RuntimeFlags.IsNotLocked())
        { reportGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false; }

        if (RuntimeFlags.IsOffline())
        {
            variantComboBox.Visible = false;
            variantComboBox.Enabled = false;
            variantCheckBox.Visible = false;
            // Takes back the width of the hidden variant controls. The Resize handler centres
            // itemPanel using this narrower width.
            itemPanel.Width -= 185;
            reportGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            reportGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
            variantCheckBox.Text = RuntimeFlags.hit;
        }

        if (RuntimeFlags.IsNotRestricted())
        {
            barcodeTextBox.Visible = false;
            barcodeLabel.Visible = false;
        }

        // These flags only change visibility; ShowReport still computes and fills the hidden total
        // boxes.
        if (!ConfigLoader.Options.ShowCashier)
        {
            rejectedTotalLabel.Visible = false;
            adjustedTotalLabel.Visible = false;
            adjustedTotalTextBox.Visible = false;
            adjustedCurrencyTextBox.Visible = false;
            rejectedTotalTextBox.Visible = false;
            rejectedCurrencyTextBox.Visible = false;
        }

        if (!ConfigLoader.Options.ShowBranch)
        {
            cancelledTotalLabel.Visible = false;
            cancelledTotalTextBox.Visible = false;
            cancelledCurrencyTextBox.Visible = false;
        }

        if (ConfigLoader.Options.MarginTop < 2)
        {
            shippedTotalLabel.Visible = false;
            shippedTotalTextBox.Visible = false;
            shippedCurrencyTextBox.Visible = false;
            returnedTotalLabel.Visible = false;
            returnedTotalTextBox.Visible = false;
            returnedCurrencyTextBox.Visible = false;
        }
    }

    /// <summary>
    /// Groups always load; distributors load here for all groups only when ShowQrCode is set, otherwise
    /// picking a group loads them.
    /// </summary>
    void ReportForm11_Load(object rsender, EventArgs e)
    {
        LoadGroups();
        if (ConfigLoader.Options.ShowQrCode) LoadDistributors(0);

        PriceCalculator lpItemInfos = new PriceCalculator();
        // The DataTable is bound with DisplayMember and ValueMember keys. The ValueMember column
        // is what itemComboBox_SelectedIndexChanged parses into selectedItemId, and LoadItems and
        // the search use the same keys.
        DataSet lpDS = lpItemInfos.LoadProductDataSetByName(string.Empty, new bool[0]);
        itemComboBox.DataSource = lpDS.Tables[0];
        itemComboBox.DisplayMember = ResourceStrings.Lookup(507018572);
        itemComboBox.ValueMember = ResourceStrings.Lookup(507018536);

        // Binding a DataSource normally selects the first row and runs the selection handler;
        // ResetText then clears the text that is shown.
        itemComboBox.ResetText();

        // The designer already sets Checked to true, and setting the same value raises no event.
        // Unchecking first forces CheckedChanged to run, which enables the date pickers.
        dateFilterCheckBox.Checked = false;
        dateFilterCheckBox.Checked = true;

        WindowState = FormWindowState.Maximized;
    }

    void distributorComboBox_SelectedIndexChanged(object rsender, EventArgs e)
    {
        // Only mirrors the index; the id box's own handler does the loading.
        distributorIdComboBox.SelectedIndex = distributorComboBox.SelectedIndex;
    }

    void groupComboBox_SelectedIndexChanged(object rsender, EventArgs e)
    {
        groupIdComboBox.SelectedIndex = groupComboBox.SelectedIndex;
    }

    /// <summary>
    /// Without ShowQrCode a group reloads the distributors for that group. With it, distributors
    /// are already loaded for all groups, so the item list is reloaded for the current distributor
    /// and the new group.
    /// </summary>
    void groupIdComboBox_SelectedIndexChanged(object rsender, EventArgs e)
    {
        if (groupIdComboBox.SelectedIndex != -1)
        {
            if(!ConfigLoader.Options.ShowQrCode) LoadDistributors(int.Parse(groupIdComboBox.Text.ToString()));
            else
            {
                int lpDistributor = 0;
                // TryParse leaves 0 when no distributor is selected yet, so LoadItems receives
                // distributor 0.
                int.TryParse(distributorIdComboBox.Text.ToString(), out lpDistributor);
                int lpBranch = 0;
                int.TryParse(groupIdComboBox.Text.ToString(), out lpBranch);

                LoadItems(lpDistributor,lpBranch);
            }
        }
    }

    void distributorIdComboBox_SelectedIndexChanged(object rsender, EventArgs e)
    {
        if (distributorIdComboBox.SelectedIndex != -1)
        {
            int lpDistributor = 0;
            int.TryParse(distributorIdComboBox.Text.ToString(), out lpDistributor);
            int lpBranch = 0;
            // Without ShowQrCode the group id is not passed and stays 0.
            if (ConfigLoader.Options.ShowQrCode) int.TryParse(groupIdComboBox.Text.ToString(), out lpBranch);          

            LoadItems(lpDistributor, lpBranch);
        }
    }

    /// <summary>
    /// Callers pass the distributor id first and the group id second. The item list is replaced and
    /// its text cleared, so the next selection sets selectedItemId again.
    /// </summary>
    void LoadItems(int rsupID, int rcusID)
    {
        PriceCalculator lpItemInfos = new PriceCalculator();
        DataSet lpDS = lpItemInfos.LoadProductSearchDataSet(rsupID, rcusID, new bool[0]);
        itemComboBox.DataSource = lpDS.Tables[0];
        itemComboBox.DisplayMember = ResourceStrings.Lookup(507018572);
        itemComboBox.ValueMember = ResourceStrings.Lookup(507018536);

        itemComboBox.ResetText();
    }

    void LoadGroups()
    {
        GroupRepository lpUsers = new GroupRepository();
        GroupInfo[] lpAllUsers = lpUsers.GetGroups();

        // Both boxes are cleared together so the new entries start at index 0 in each.
        groupComboBox.Items.Clear();
        groupIdComboBox.Items.Clear();

        foreach (GroupInfo lpUser in lpAllUsers)
        {
            groupComboBox.Items.Add(lpUser.Name);
            groupIdComboBox.Items.Add(lpUser.Id);
        }
    }

    /// <summary>
    /// An id of 0 selects ListPages, which lists every distributor; any other id uses
    /// GetFilteredPages.
    /// </summary>
    void LoadDistributors(int rBranchId)
    {
        distributorComboBox.Items.Clear();
        distributorIdComboBox.Items.Clear();

        CategoryRepository lpDistributors = new CategoryRepository();
        CategoryRow[] lpAllDistributots;
        if (rBranchId != 0) lpAllDistributots = lpDistributors.GetFilteredPages(rBranchId);
        else lpAllDistributots = lpDistributors.ListPages();

        foreach (CategoryRow lpDistributor in lpAllDistributots)
        {
            distributorComboBox.Items.Add(lpDistributor.Name);
            distributorIdComboBox.Items.Add(lpDistributor.Id);
        }
    }

    /// <summary>
    /// Does nothing while selectedItemId is 0. Otherwise it fixes the date range, binds the grid
    /// and then fills each total box with its query result converted by the item's currency.
    /// </summary>
    void ShowReport()
    {

        int lpUserID = selectedItemId;
        if (lpUserID != 0)
        {
            // Swaps reversed pickers so that from is never after to; the swapped values stay
            // visible in the pickers.
            if (fromDatePicker.Value > toDatePicker.Value)
            {
                DateTime lpDateTemp = toDatePicker.Value;
                toDatePicker.Value = fromDatePicker.Value;
                fromDatePicker.Value = lpDateTemp;
            }

            // Widens the range to whole days. From 14:20 on day 3 becomes 00:00:00 of day 3, and
            // to 09:00 on day 5 becomes 23:59:59 of day 5.
            fromDatePicker.Value = fromDatePicker.Value.Date;
            toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);

            int lpBrid = 0;
            // Falls back to 0 when the branch id text is not a number.
            int.TryParse(branchIdComboBox.Text, out lpBrid);

            // The dates are passed even when the date filter is off, together with its Checked
            // flag. The variant text and variant flag go only to this grid query and not to the
            // totals.
            ReportQueries cls = new ReportQueries(); reportGrid.DataSource = cls.FetchComparisonRecords(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked, variantComboBox.Text.ToString(), variantCheckBox.Checked).Tables[0];

            PriceCalculator lpOJ = new PriceCalculator();
            // The product's Sequence is the key of the currency record whose MonthlyRate and Name
            // are used for every total below.
            int lpCur = lpOJ.LoadProduct(lpUserID).Sequence;
            RecordRepository lpC = new RecordRepository();
            CurrencyRate lpCurrency = lpC.GetRecord(lpCur);
            double lpCurValue = 0;

            lpCurValue = cls.ScalarMonthlyTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            // For a query result of 1234.5678 and a MonthlyRate of 2 this shows 617.284, which is
            // 617.2839 rounded to 3 places. ToString uses the current culture's number format.
            monthlyTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            monthlyCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.ScalarYearlyTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            yearlyTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            yearlyCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.ScalarDailyTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            dailyTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            dailyCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.ScalarWeeklyTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            weeklyTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            weeklyCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.GetOpenOrderTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            openTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            openCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.GetClosedOrderTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            closedTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            closedCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.GetPendingOrderTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            pendingTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            pendingCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.GetPendingOrderTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            pendingTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            pendingCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.GetShippedTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            shippedTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            shippedCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.GetReturnedTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            returnedTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            returnedCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.GetCancelledTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            cancelledTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            cancelledCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.GetAdjustedTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            adjustedTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            adjustedCurrencyTextBox.Text = lpCurrency.Name;

            lpCurValue = cls.GetRejectedTotal(lpBrid, lpUserID, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked);
            rejectedTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            rejectedCurrencyTextBox.Text = lpCurrency.Name;


            // Stock uses only the branch and the item, with no date range, but it is still divided
            // by the same rate.
            lpCurValue = cls.GetCurrentStockLevel(lpBrid, lpUserID);
            stockTotalTextBox.Text = Math.Round((lpCurValue / lpCurrency.MonthlyRate), 3).ToString();
            stockCurrencyTextBox.Text = lpCurrency.Name;
        }
    }

    /// <summary>
    /// Fills the whole client area with a gradient running from the bottom edge to the top. Any
    /// exception during painting is swallowed.
    /// </summary>
    void ReportForm11_Paint(object rsender, PaintEventArgs re)
    {
        try
        {
            float lpPos = 0.0f;
            float lpPosInc = 0.0f;

            // fill rectangle with gradiant brush
            LinearGradientBrush lpBrush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

            // Positions 0, lpPos and 1 place the three flag colours along the bottom-to-top line.
            // With lpPos at 0, the first two colours share the bottom edge.
            ColorBlend lpBlend = new ColorBlend();
            lpBlend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor};
            lpBlend.Positions = new float[] { 0.0f, lpPos, 1.0f };
            // InterpolationColors replaces the two Red end colours given to the constructor.
            lpBrush.InterpolationColors = lpBlend;

            // fill the rectangle
            re.Graphics.FillRectangle(lpBrush, ClientRectangle);

            lpBrush.Dispose();

            lpPos += lpPosInc;
            if (lpPos > 1.0f || lpPos < 0.0f) lpPosInc = -lpPosInc;
        }
        catch
        {
        }
        
    }

    /// <summary>
    /// Centres the title and itemPanel, and right-aligns groupPanel and searchPanel to itemPanel's
    /// right edge. For Width 1200 and an itemPanel 538 wide, Left is 331 and the right edge is 869,
    /// so a 235-wide groupPanel gets Left 634.
    /// </summary>
    void ReportForm11_Resize(object rsender, EventArgs e)
    {
        titleLabel.Left = (Width - titleLabel.Width) / 2;
        itemPanel.Left = (Width - itemPanel.Width) / 2;
        groupPanel.Left = ((Width - itemPanel.Width) / 2 + itemPanel.Width) - groupPanel.Width;
        searchPanel.Left = ((Width - itemPanel.Width) / 2 + itemPanel.Width) - searchPanel.Width;

        // Repaints so the gradient is drawn again for the new ClientSize.
        Invalidate();
    }

    void Close_Click(object rsender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The pickers are disabled when the filter is off, but ShowReport still reads their values.
    /// </summary>
    void dateFilterCheckBox_CheckedChanged(object rsender, EventArgs e)
    {
        if (dateFilterCheckBox.Checked)
        {
            fromDatePicker.Enabled = true;
            toDatePicker.Enabled = true;
        }
        else
        {
            fromDatePicker.Enabled = false;
            toDatePicker.Enabled = false;
        }
    }

    void showButton_Click(object rsender, EventArgs e)
    {
        ShowReport();
    }

    /// <summary>
    /// KeyPreview lets the form see keys before the focused control does. KeyData is compared as a
    /// string, so a key pressed with a modifier, such as Shift+F1, matches none of these branches.
    /// </summary>
    void ReportForm11_KeyDown(object rsender, KeyEventArgs re)
    {
        if (re.KeyData.ToString() == Keys.Return.ToString())
        {
            // Enter on an empty item box moves focus to the search box. Enter in the search box
            // opens the item drop-down so the results can be picked.
            if (itemComboBox.Focused && itemComboBox.Text.Length == 0)
            {
                searchTextBox.Focus();
            }
            else if (searchTextBox.Focused)
            {
                itemComboBox.Focus();
                itemComboBox.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
        }
        else if (re.KeyData.ToString() == Keys.F1.ToString())
        {
            // F1 and F2 switch between the search panel and the group panel, showing only one of
            // them at a time.
            searchPanel.Visible = true;
            groupPanel.Visible = false;
            searchTextBox.Focus();
        }
        else if (re.KeyData.ToString() == Keys.F2.ToString())
        {
            searchPanel.Visible = false;
            groupPanel.Visible = true;
            groupComboBox.Focus();
        }
        else if (re.KeyData.ToString() == Keys.F12.ToString())
        {
            // Opens a details form for the chosen item, and only when one is chosen.
            int lpUserID = selectedItemId;
            if (lpUserID != 0)
            {
                DetailsForm frmUserEdit = new DetailsForm(lpUserID);
                frmUserEdit.Show();
            }
        }
    }
    
    void itemComboBox_SelectedIndexChanged(object rsender, EventArgs e)
    {
        // TryParse sets selectedItemId to 0 when the value text is not a number.
        try { int.TryParse(itemComboBox.SelectedValue.ToString(), out selectedItemId); }
        catch { }
        
        if (selectedItemId != 0 && itemComboBox.SelectedIndex != -1)
        {
            // If the variant filter was checked, unchecking it runs
            // variantCheckBox_CheckedChanged, which disables the variant box and clears its
            // selection before the list is refilled.
            variantCheckBox.Checked = false;

            PriceCalculator lpItemInfos = new PriceCalculator();
            variantComboBox.Items.Clear();
            foreach (string lpItemCode in lpItemInfos.GetNames(selectedItemId))
            {
                variantComboBox.Items.Add(lpItemCode);
            }

            variantCheckBox.Enabled = true;
        }
    }

    void searchTextBox_TextChanged(object rsender, EventArgs e)
    {
        // The drop-down opens even for text set in code, such as the placeholder restored on
        // Leave. Only typing while the box has focus runs a search.
        itemComboBox.DroppedDown = true;

        if (searchTextBox.Focused)
        {
            PriceCalculator lpItemInfo = new PriceCalculator();
            DataSet lpds = lpItemInfo.LoadProductDataSetByName(searchTextBox.Text.ToString(), new bool[0]);

            // Keeps the list closed when the name search returns no rows.
            if (lpds.Tables[0].Rows.Count == 0)
            {
                itemComboBox.DroppedDown = false;
            }
            else
            {
                itemComboBox.DroppedDown = true;
            }

            Cursor.Current = Cursors.Default;
            // Replaces whatever list Load, LoadItems or an earlier search had bound.
            itemComboBox.DataSource = lpds.Tables[0];
            itemComboBox.DisplayMember = ResourceStrings.Lookup(507018572);
            itemComboBox.ValueMember = ResourceStrings.Lookup(507018536);
        }
    }

    void searchTextBox_Leave(object rsender, EventArgs e)
    {
        // Restores the placeholder text in gray when the box is left empty; the designer sets the
        // same text and colour at start.
        if (!searchTextBox.Focused && searchTextBox.Text.ToString() == string.Empty)
        {
            searchTextBox.Text = ResourceStrings.Lookup(506991841); searchTextBox.ForeColor = Color.Gray;
        }
    }

    void searchTextBox_Enter(object rsender, EventArgs e)
    {
        // Removes the placeholder on entry so it is not kept as search input.
        if (searchTextBox.Text.ToString() == ResourceStrings.Lookup(506991841))
        {
            searchTextBox.ForeColor = Color.Black; searchTextBox.ResetText();
        }
    }

    void variantComboBox_SelectedIndexChanged(object rsender, EventArgs e) { }

    void variantCheckBox_CheckedChanged(object rsender, EventArgs e)
    {
        // Clearing SelectedIndex when unchecked makes the variant text empty for the next
        // ShowReport call.
        if (variantCheckBox.Checked)
        {
            variantComboBox.Enabled = true;
        }
        else
        {
            variantComboBox.Enabled = false;
            variantComboBox.SelectedIndex = -1;
        }
    }

    void barcodeTextBox_KeyPress(object rsender, KeyPressEventArgs re)
    {
        // The typed key is compared as a string against a looked-up value. A number from 1 to
        // 999999 becomes a 7-digit code by adding 1000000, so 42 becomes 1000042. Handled stops
        // that key from being typed into the box.
        if (re.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int lpItemCode = 0; int.TryParse(barcodeTextBox.Text.ToString(), out lpItemCode);

            if (lpItemCode != 0 && lpItemCode < 1000000)
            {
                barcodeTextBox.Text = (1000000 + lpItemCode).ToString();
                re.Handled = true;
            }
        }
        else if (re.KeyChar == (char)13)
        {
            PriceCalculator lpitemCheckBarCode = new PriceCalculator();
            string lpBarCode = barcodeTextBox.Text.ToString();
            int lpCatID = 0;
            string lpCatName = string.Empty;
            // The code is passed by ref, and a category id and name come back through out
            // parameters. A returned item id of 0 or less means the code was not resolved.
            int lpItemID = lpitemCheckBarCode.ResolveProductCode(ref lpBarCode, out lpCatID, out lpCatName);

            if (lpItemID>0)
            {
                string lpItemName = lpitemCheckBarCode.GetStringValueById(lpItemID);
                // Setting Text selects the item only if its name is in the current list. If it is
                // not, because a search or filter narrowed the list, the list is reloaded by name
                // and the text is set again.
                itemComboBox.Text = lpItemName;
                if (itemComboBox.SelectedIndex == -1)
                {
                    searchTextBox.ResetText();
                    DataSet lpDS = lpitemCheckBarCode.LoadProductDataSetByName(string.Empty, new bool[0]);
                    itemComboBox.DataSource = lpDS.Tables[0];
                    itemComboBox.DisplayMember = ResourceStrings.Lookup(507018572);
                    itemComboBox.ValueMember = ResourceStrings.Lookup(507018536);
                    itemComboBox.Text = lpItemName;
                    itemComboBox.DroppedDown = false;
                }
                // A nonzero category id turns on the variant filter and selects that name in the
                // variant list.
                if (lpCatID != 0)
                {
                    variantCheckBox.Checked = true;
                    variantComboBox.Text = lpCatName;
                }
            }
            else
            {
                // The box is cleared and refocused before the message, so the next scan starts
                // empty.
                barcodeTextBox.ResetText();
                barcodeTextBox.Focus();
                MessageBox.Show(ResourceStrings.Lookup(506991812));
            }
        }
    }
    
    void reportGrid_CellContentClick(object rsender, DataGridViewCellEventArgs re) { }

    /// <summary>
    /// Each branch handler sets the other box's index. The reply sets an index that is already
    /// current, which raises no event, so the two handlers do not loop.
    /// </summary>
    void branchComboBox_SelectedIndexChanged(object rsender, EventArgs e)
    {
        branchIdComboBox.SelectedIndex = branchComboBox.SelectedIndex;
    }

    void branchIdComboBox_SelectedIndexChanged(object rsender, EventArgs e)
    {
        branchComboBox.SelectedIndex = branchIdComboBox.SelectedIndex; 
    }

    protected override void Dispose(bool rdisposing)
    {
        if (rdisposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(rdisposing);
    }

    /// <summary>
    /// Builds and places every control. Names, texts, fonts, grid column keys and formats come from
    /// ResourceStrings.Lookup, and the column Name keys are the ones the constructor looks columns
    /// up by. groupPanel starts hidden and searchPanel visible. The id combo boxes are 10 pixels
    /// wide and hidden, and KeyPreview is turned on for the key shortcuts.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.titleLabel = new System.Windows.Forms.Label();
        this.reportGrid = new System.Windows.Forms.DataGridView();
        this.gridColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gridColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gridColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gridColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gridColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gridColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gridColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gridColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gridColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.gridColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.variantColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemPanel = new System.Windows.Forms.Panel();
        this.variantCheckBox = new System.Windows.Forms.CheckBox();
        this.itemLabel = new System.Windows.Forms.Label();
        this.dateFilterCheckBox = new System.Windows.Forms.CheckBox();
        this.showButton = new System.Windows.Forms.Button();
        this.toDateLabel = new System.Windows.Forms.Label();
        this.itemComboBox = new System.Windows.Forms.ComboBox();
        this.fromDateLabel = new System.Windows.Forms.Label();
        this.toDatePicker = new System.Windows.Forms.DateTimePicker();
        this.variantComboBox = new System.Windows.Forms.ComboBox();
        this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
        this.footerLabel1 = new System.Windows.Forms.Label();
        this.footerLabel2 = new System.Windows.Forms.Label();
        this.groupPanel = new System.Windows.Forms.Panel();
        this.groupLabel = new System.Windows.Forms.Label();
        this.groupIdComboBox = new System.Windows.Forms.ComboBox();
        this.distributorIdComboBox = new System.Windows.Forms.ComboBox();
        this.groupComboBox = new System.Windows.Forms.ComboBox();
        this.distributorComboBox = new System.Windows.Forms.ComboBox();
        this.distributorLabel = new System.Windows.Forms.Label();
        this.searchPanel = new System.Windows.Forms.Panel();
        this.barcodeLabel = new System.Windows.Forms.Label();
        this.barcodeTextBox = new System.Windows.Forms.TextBox();
        this.searchLabel = new System.Windows.Forms.Label();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.footerLabel3 = new System.Windows.Forms.Label();
        this.footerLabel4 = new System.Windows.Forms.Label();
        this.footerLabel5 = new System.Windows.Forms.Label();
        this.footerLabel6 = new System.Windows.Forms.Label();
        this.dailyCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.dailyTotalLabel = new System.Windows.Forms.Label();
        this.dailyTotalTextBox = new System.Windows.Forms.TextBox();
        this.weeklyCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.weeklyTotalLabel = new System.Windows.Forms.Label();
        this.weeklyTotalTextBox = new System.Windows.Forms.TextBox();
        this.monthlyCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.monthlyTotalLabel = new System.Windows.Forms.Label();
        this.monthlyTotalTextBox = new System.Windows.Forms.TextBox();
        this.yearlyCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.yearlyTotalLabel = new System.Windows.Forms.Label();
        this.yearlyTotalTextBox = new System.Windows.Forms.TextBox();
        this.pendingCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.pendingTotalLabel = new System.Windows.Forms.Label();
        this.pendingTotalTextBox = new System.Windows.Forms.TextBox();
        this.closedCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.closedTotalLabel = new System.Windows.Forms.Label();
        this.closedTotalTextBox = new System.Windows.Forms.TextBox();
        this.openCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.openTotalLabel = new System.Windows.Forms.Label();
        this.openTotalTextBox = new System.Windows.Forms.TextBox();
        this.totalsTitleLabel = new System.Windows.Forms.Label();
        this.totalsPanel = new System.Windows.Forms.Panel();
        this.returnedCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.returnedTotalLabel = new System.Windows.Forms.Label();
        this.returnedTotalTextBox = new System.Windows.Forms.TextBox();
        this.shippedCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.shippedTotalLabel = new System.Windows.Forms.Label();
        this.shippedTotalTextBox = new System.Windows.Forms.TextBox();
        this.stockCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.stockTotalLabel = new System.Windows.Forms.Label();
        this.stockTotalTextBox = new System.Windows.Forms.TextBox();
        this.branchLabel = new System.Windows.Forms.Label();
        this.branchIdComboBox = new System.Windows.Forms.ComboBox();
        this.branchComboBox = new System.Windows.Forms.ComboBox();
        this.cancelledCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.cancelledTotalLabel = new System.Windows.Forms.Label();
        this.cancelledTotalTextBox = new System.Windows.Forms.TextBox();
        this.rejectedCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.rejectedTotalLabel = new System.Windows.Forms.Label();
        this.rejectedTotalTextBox = new System.Windows.Forms.TextBox();
        this.adjustedTotalTextBox = new System.Windows.Forms.TextBox();
        this.adjustedCurrencyTextBox = new System.Windows.Forms.TextBox();
        this.adjustedTotalLabel = new System.Windows.Forms.Label();
        this.noteLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
        this.itemPanel.SuspendLayout();
        this.groupPanel.SuspendLayout();
        this.searchPanel.SuspendLayout();
        this.totalsPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(532, 11);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(250, 43);
        this.titleLabel.TabIndex = 20;
        this.titleLabel.Text = ResourceStrings.Lookup(507214369);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // reportGrid
        // 
        this.reportGrid.AllowUserToAddRows = false;
        this.reportGrid.AllowUserToDeleteRows = false;
        this.reportGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.reportGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.reportGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.variantColumn});
        this.reportGrid.Location = new System.Drawing.Point(239, 148);
        this.reportGrid.Name = ResourceStrings.Lookup(507012196);
        this.reportGrid.ReadOnly = true;
        this.reportGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.reportGrid.RowHeadersWidth = 5;
        this.reportGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.reportGrid.Size = new System.Drawing.Size(880, 413);
        this.reportGrid.TabIndex = 6;
        this.reportGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.reportGrid_CellContentClick);
        // 
        // gridColumn1
        // 
        this.gridColumn1.DataPropertyName = ResourceStrings.Lookup(506993195);
        this.gridColumn1.HeaderText = ResourceStrings.Lookup(506993245);
        this.gridColumn1.Name = ResourceStrings.Lookup(506988268);
        this.gridColumn1.ReadOnly = true;
        // 
        // gridColumn2
        // 
        this.gridColumn2.DataPropertyName = ResourceStrings.Lookup(507214410);
        this.gridColumn2.HeaderText = ResourceStrings.Lookup(507214462);
        this.gridColumn2.Name = ResourceStrings.Lookup(507011883);
        this.gridColumn2.ReadOnly = true;
        this.gridColumn2.Width = 170;
        // 
        // gridColumn3
        // 
        this.gridColumn3.DataPropertyName = ResourceStrings.Lookup(507007819);
        dataGridViewCellStyle1.Format = ResourceStrings.Lookup(507007162);
        this.gridColumn3.DefaultCellStyle = dataGridViewCellStyle1;
        this.gridColumn3.HeaderText = ResourceStrings.Lookup(507214491);
        this.gridColumn3.Name = ResourceStrings.Lookup(507011897);
        this.gridColumn3.ReadOnly = true;
        // 
        // gridColumn4
        // 
        this.gridColumn4.DataPropertyName = ResourceStrings.Lookup(507011992);
        this.gridColumn4.HeaderText = ResourceStrings.Lookup(507214506);
        this.gridColumn4.Name = ResourceStrings.Lookup(507011823);
        this.gridColumn4.ReadOnly = true;
        this.gridColumn4.Width = 90;
        // 
        // gridColumn5
        // 
        this.gridColumn5.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.gridColumn5.HeaderText = ResourceStrings.Lookup(507018354);
        this.gridColumn5.MinimumWidth = 80;
        this.gridColumn5.Name = ResourceStrings.Lookup(507016737);
        this.gridColumn5.ReadOnly = true;
        this.gridColumn5.Width = 130;
        // 
        // gridColumn6
        // 
        this.gridColumn6.DataPropertyName = ResourceStrings.Lookup(507010856);
        this.gridColumn6.HeaderText = ResourceStrings.Lookup(507015015);
        this.gridColumn6.Name = ResourceStrings.Lookup(507017170);
        this.gridColumn6.ReadOnly = true;
        this.gridColumn6.Width = 75;
        // 
        // gridColumn7
        // 
        this.gridColumn7.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.gridColumn7.HeaderText = ResourceStrings.Lookup(507015058);
        this.gridColumn7.Name = ResourceStrings.Lookup(507017185);
        this.gridColumn7.ReadOnly = true;
        this.gridColumn7.Width = 75;
        // 
        // gridColumn8
        // 
        this.gridColumn8.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.gridColumn8.HeaderText = ResourceStrings.Lookup(507015041);
        this.gridColumn8.Name = ResourceStrings.Lookup(507016720);
        this.gridColumn8.ReadOnly = true;
        this.gridColumn8.Width = 75;
        // 
        // gridColumn9
        // 
        this.gridColumn9.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.gridColumn9.HeaderText = ResourceStrings.Lookup(507015090);
        this.gridColumn9.Name = ResourceStrings.Lookup(507011837);
        this.gridColumn9.ReadOnly = true;
        this.gridColumn9.Width = 75;
        // 
        // gridColumn10
        // 
        this.gridColumn10.DataPropertyName = ResourceStrings.Lookup(507012093);
        dataGridViewCellStyle2.Format = ResourceStrings.Lookup(507006910);
        this.gridColumn10.DefaultCellStyle = dataGridViewCellStyle2;
        this.gridColumn10.HeaderText = ResourceStrings.Lookup(507018202);
        this.gridColumn10.Name = ResourceStrings.Lookup(507016767);
        this.gridColumn10.ReadOnly = true;
        this.gridColumn10.Width = 75;
        // 
        // variantColumn
        // 
        this.variantColumn.DataPropertyName = ResourceStrings.Lookup(507015075);
        this.variantColumn.HeaderText = ResourceStrings.Lookup(507015120);
        this.variantColumn.Name = ResourceStrings.Lookup(507016830);
        this.variantColumn.ReadOnly = true;
        // 
        // itemPanel
        // 
        this.itemPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemPanel.BackColor = System.Drawing.Color.Transparent;
        this.itemPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.itemPanel.Controls.Add(this.variantCheckBox);
        this.itemPanel.Controls.Add(this.itemLabel);
        this.itemPanel.Controls.Add(this.showButton);
        this.itemPanel.Controls.Add(this.itemComboBox);
        this.itemPanel.Controls.Add(this.variantComboBox);
        this.itemPanel.Location = new System.Drawing.Point(549, 113);
        this.itemPanel.Name = ResourceStrings.Lookup(507010587);
        this.itemPanel.Size = new System.Drawing.Size(538, 31);
        this.itemPanel.TabIndex = 46;
        // 
        // variantCheckBox
        // 
        this.variantCheckBox.AutoSize = true;
        this.variantCheckBox.Checked = true;
        this.variantCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.variantCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.variantCheckBox.Location = new System.Drawing.Point(168, 5);
        this.variantCheckBox.Name = ResourceStrings.Lookup(506994606);
        this.variantCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.variantCheckBox.Size = new System.Drawing.Size(93, 17);
        this.variantCheckBox.TabIndex = 122;
        this.variantCheckBox.Text = ResourceStrings.Lookup(507214567);
        this.variantCheckBox.UseVisualStyleBackColor = true;
        this.variantCheckBox.CheckedChanged += new System.EventHandler(this.variantCheckBox_CheckedChanged);
        // 
        // itemLabel
        // 
        this.itemLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemLabel.AutoSize = true;
        this.itemLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemLabel.Location = new System.Drawing.Point(497, 6);
        this.itemLabel.Name = ResourceStrings.Lookup(507007871);
        this.itemLabel.Size = new System.Drawing.Size(36, 13);
        this.itemLabel.TabIndex = 78;
        this.itemLabel.Text = ResourceStrings.Lookup(507018623);
        // 
        // dateFilterCheckBox
        // 
        this.dateFilterCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.dateFilterCheckBox.AutoSize = true;
        this.dateFilterCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.dateFilterCheckBox.Checked = true;
        this.dateFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.dateFilterCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.dateFilterCheckBox.Location = new System.Drawing.Point(1047, 53);
        this.dateFilterCheckBox.Name = ResourceStrings.Lookup(507010693);
        this.dateFilterCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateFilterCheckBox.Size = new System.Drawing.Size(86, 17);
        this.dateFilterCheckBox.TabIndex = 120;
        this.dateFilterCheckBox.Text = ResourceStrings.Lookup(507010740);
        this.dateFilterCheckBox.UseVisualStyleBackColor = false;
        this.dateFilterCheckBox.CheckedChanged += new System.EventHandler(this.dateFilterCheckBox_CheckedChanged);
        // 
        // showButton
        // 
        this.showButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.showButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showButton.Location = new System.Drawing.Point(3, 1);
        this.showButton.Name = ResourceStrings.Lookup(507007022);
        this.showButton.Size = new System.Drawing.Size(53, 25);
        this.showButton.TabIndex = 121;
        this.showButton.Text = ResourceStrings.Lookup(507007057);
        this.showButton.UseVisualStyleBackColor = true;
        this.showButton.Click += new System.EventHandler(this.showButton_Click);
        // 
        // toDateLabel
        // 
        this.toDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.toDateLabel.AutoSize = true;
        this.toDateLabel.BackColor = System.Drawing.Color.Transparent;
        this.toDateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.toDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.toDateLabel.Location = new System.Drawing.Point(1015, 80);
        this.toDateLabel.Name = ResourceStrings.Lookup(507010775);
        this.toDateLabel.Size = new System.Drawing.Size(33, 13);
        this.toDateLabel.TabIndex = 108;
        this.toDateLabel.Text = ResourceStrings.Lookup(507010776);
        // 
        // itemComboBox
        // 
        this.itemComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.itemComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.itemComboBox.FormattingEnabled = true;
        this.itemComboBox.Location = new System.Drawing.Point(269, 3);
        this.itemComboBox.Name = ResourceStrings.Lookup(506994301);
        this.itemComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemComboBox.Size = new System.Drawing.Size(227, 21);
        this.itemComboBox.TabIndex = 0;
        this.itemComboBox.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
        // 
        // fromDateLabel
        // 
        this.fromDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.fromDateLabel.AutoSize = true;
        this.fromDateLabel.BackColor = System.Drawing.Color.Transparent;
        this.fromDateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.fromDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.fromDateLabel.Location = new System.Drawing.Point(1015, 54);
        this.fromDateLabel.Name = ResourceStrings.Lookup(507010761);
        this.fromDateLabel.Size = new System.Drawing.Size(32, 13);
        this.fromDateLabel.TabIndex = 107;
        this.fromDateLabel.Text = ResourceStrings.Lookup(507010810);
        // 
        // toDatePicker
        // 
        this.toDatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.toDatePicker.Location = new System.Drawing.Point(863, 77);
        this.toDatePicker.Name = ResourceStrings.Lookup(507010795);
        this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new System.Drawing.Size(150, 20);
        this.toDatePicker.TabIndex = 106;
        // 
        // variantComboBox
        // 
        this.variantComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.variantComboBox.FormattingEnabled = true;
        this.variantComboBox.Location = new System.Drawing.Point(62, 3);
        this.variantComboBox.Name = ResourceStrings.Lookup(507015075);
        this.variantComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.variantComboBox.Size = new System.Drawing.Size(100, 21);
        this.variantComboBox.TabIndex = 1;
        this.variantComboBox.SelectedIndexChanged += new System.EventHandler(this.variantComboBox_SelectedIndexChanged);
        // 
        // fromDatePicker
        // 
        this.fromDatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.fromDatePicker.Location = new System.Drawing.Point(863, 51);
        this.fromDatePicker.Name = ResourceStrings.Lookup(507010330);
        this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new System.Drawing.Size(150, 20);
        this.fromDatePicker.TabIndex = 105;
        // 
        // footerLabel1
        // 
        this.footerLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.footerLabel1.AutoSize = true;
        this.footerLabel1.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.footerLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerLabel1.Location = new System.Drawing.Point(621, 575);
        this.footerLabel1.Name = ResourceStrings.Lookup(506994176);
        this.footerLabel1.Size = new System.Drawing.Size(107, 13);
        this.footerLabel1.TabIndex = 120;
        this.footerLabel1.Text = ResourceStrings.Lookup(506993785);
        // 
        // footerLabel2
        // 
        this.footerLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.footerLabel2.AutoSize = true;
        this.footerLabel2.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.footerLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerLabel2.Location = new System.Drawing.Point(590, 575);
        this.footerLabel2.Name = ResourceStrings.Lookup(506994219);
        this.footerLabel2.Size = new System.Drawing.Size(27, 13);
        this.footerLabel2.TabIndex = 119;
        this.footerLabel2.Text = ResourceStrings.Lookup(506993842);
        // 
        // groupPanel
        // 
        this.groupPanel.BackColor = System.Drawing.Color.Transparent;
        this.groupPanel.Controls.Add(this.groupLabel);
        this.groupPanel.Controls.Add(this.groupIdComboBox);
        this.groupPanel.Controls.Add(this.distributorIdComboBox);
        this.groupPanel.Controls.Add(this.groupComboBox);
        this.groupPanel.Controls.Add(this.distributorComboBox);
        this.groupPanel.Controls.Add(this.distributorLabel);
        this.groupPanel.Location = new System.Drawing.Point(355, 52);
        this.groupPanel.Name = ResourceStrings.Lookup(506990765);
        this.groupPanel.Size = new System.Drawing.Size(235, 52);
        this.groupPanel.TabIndex = 123;
        this.groupPanel.Visible = false;
        // 
        // groupLabel
        // 
        this.groupLabel.AutoSize = true;
        this.groupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.groupLabel.Location = new System.Drawing.Point(183, 8);
        this.groupLabel.Name = ResourceStrings.Lookup(507012871);
        this.groupLabel.Size = new System.Drawing.Size(48, 13);
        this.groupLabel.TabIndex = 101;
        this.groupLabel.Text = ResourceStrings.Lookup(506990790);
        // 
        // groupIdComboBox
        // 
        this.groupIdComboBox.FormattingEnabled = true;
        this.groupIdComboBox.Location = new System.Drawing.Point(9, 3);
        this.groupIdComboBox.Name = ResourceStrings.Lookup(506990833);
        this.groupIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.groupIdComboBox.TabIndex = 100;
        this.groupIdComboBox.Visible = false;
        this.groupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.groupIdComboBox_SelectedIndexChanged);
        // 
        // distributorIdComboBox
        // 
        this.distributorIdComboBox.FormattingEnabled = true;
        this.distributorIdComboBox.Location = new System.Drawing.Point(9, 28);
        this.distributorIdComboBox.Name = ResourceStrings.Lookup(506990817);
        this.distributorIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.distributorIdComboBox.TabIndex = 97;
        this.distributorIdComboBox.Visible = false;
        this.distributorIdComboBox.SelectedIndexChanged += new System.EventHandler(this.distributorIdComboBox_SelectedIndexChanged);
        // 
        // groupComboBox
        // 
        this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupComboBox.FormattingEnabled = true;
        this.groupComboBox.Location = new System.Drawing.Point(4, 3);
        this.groupComboBox.Name = ResourceStrings.Lookup(506994448);
        this.groupComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupComboBox.Size = new System.Drawing.Size(173, 21);
        this.groupComboBox.TabIndex = 1;
        this.groupComboBox.SelectedIndexChanged += new System.EventHandler(this.groupComboBox_SelectedIndexChanged);
        // 
        // distributorComboBox
        // 
        this.distributorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.distributorComboBox.FormattingEnabled = true;
        this.distributorComboBox.Location = new System.Drawing.Point(4, 30);
        this.distributorComboBox.Name = ResourceStrings.Lookup(506994434);
        this.distributorComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.distributorComboBox.Size = new System.Drawing.Size(174, 21);
        this.distributorComboBox.TabIndex = 96;
        this.distributorComboBox.SelectedIndexChanged += new System.EventHandler(this.distributorComboBox_SelectedIndexChanged);
        // 
        // distributorLabel
        // 
        this.distributorLabel.AutoSize = true;
        this.distributorLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.distributorLabel.Location = new System.Drawing.Point(180, 33);
        this.distributorLabel.Name = ResourceStrings.Lookup(507016963);
        this.distributorLabel.Size = new System.Drawing.Size(52, 13);
        this.distributorLabel.TabIndex = 98;
        this.distributorLabel.Text = ResourceStrings.Lookup(506994487);
        // 
        // searchPanel
        // 
        this.searchPanel.BackColor = System.Drawing.Color.Transparent;
        this.searchPanel.Controls.Add(this.barcodeLabel);
        this.searchPanel.Controls.Add(this.barcodeTextBox);
        this.searchPanel.Controls.Add(this.searchLabel);
        this.searchPanel.Controls.Add(this.searchTextBox);
        this.searchPanel.Location = new System.Drawing.Point(598, 56);
        this.searchPanel.Name = ResourceStrings.Lookup(506993973);
        this.searchPanel.Size = new System.Drawing.Size(234, 54);
        this.searchPanel.TabIndex = 122;
        // 
        // barcodeLabel
        // 
        this.barcodeLabel.AutoSize = true;
        this.barcodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.barcodeLabel.Location = new System.Drawing.Point(190, 11);
        this.barcodeLabel.Name = ResourceStrings.Lookup(506991691);
        this.barcodeLabel.Size = new System.Drawing.Size(32, 13);
        this.barcodeLabel.TabIndex = 104;
        this.barcodeLabel.Text = ResourceStrings.Lookup(506993987);
        // 
        // barcodeTextBox
        // 
        this.barcodeTextBox.Location = new System.Drawing.Point(10, 8);
        this.barcodeTextBox.Name = ResourceStrings.Lookup(506991719);
        this.barcodeTextBox.Size = new System.Drawing.Size(174, 20);
        this.barcodeTextBox.TabIndex = 103;
        this.barcodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.barcodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcodeTextBox_KeyPress);
        // 
        // searchLabel
        // 
        this.searchLabel.AutoSize = true;
        this.searchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.searchLabel.Location = new System.Drawing.Point(194, 34);
        this.searchLabel.Name = ResourceStrings.Lookup(507003296);
        this.searchLabel.Size = new System.Drawing.Size(33, 13);
        this.searchLabel.TabIndex = 102;
        this.searchLabel.Text = ResourceStrings.Lookup(506994002);
        // 
        // searchTextBox
        // 
        this.searchTextBox.ForeColor = System.Drawing.Color.Gray;
        this.searchTextBox.Location = new System.Drawing.Point(10, 31);
        this.searchTextBox.Name = ResourceStrings.Lookup(506994046);
        this.searchTextBox.Size = new System.Drawing.Size(174, 20);
        this.searchTextBox.TabIndex = 0;
        this.searchTextBox.Text = ResourceStrings.Lookup(506991841);
        this.searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
        this.searchTextBox.Enter += new System.EventHandler(this.searchTextBox_Enter);
        this.searchTextBox.Leave += new System.EventHandler(this.searchTextBox_Leave);
        // 
        // footerLabel3
        // 
        this.footerLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.footerLabel3.AutoSize = true;
        this.footerLabel3.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel3.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.footerLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerLabel3.Location = new System.Drawing.Point(546, 575);
        this.footerLabel3.Name = ResourceStrings.Lookup(507018229);
        this.footerLabel3.Size = new System.Drawing.Size(42, 13);
        this.footerLabel3.TabIndex = 127;
        this.footerLabel3.Text = ResourceStrings.Lookup(506993834);
        // 
        // footerLabel4
        // 
        this.footerLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.footerLabel4.AutoSize = true;
        this.footerLabel4.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel4.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.footerLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerLabel4.Location = new System.Drawing.Point(525, 575);
        this.footerLabel4.Name = ResourceStrings.Lookup(507012644);
        this.footerLabel4.Size = new System.Drawing.Size(20, 13);
        this.footerLabel4.TabIndex = 126;
        this.footerLabel4.Text = ResourceStrings.Lookup(506993869);
        // 
        // footerLabel5
        // 
        this.footerLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.footerLabel5.AutoSize = true;
        this.footerLabel5.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel5.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.footerLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerLabel5.Location = new System.Drawing.Point(476, 575);
        this.footerLabel5.Name = ResourceStrings.Lookup(507003468);
        this.footerLabel5.Size = new System.Drawing.Size(30, 13);
        this.footerLabel5.TabIndex = 125;
        this.footerLabel5.Text = ResourceStrings.Lookup(507003772);
        // 
        // footerLabel6
        // 
        this.footerLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.footerLabel6.AutoSize = true;
        this.footerLabel6.BackColor = System.Drawing.Color.Transparent;
        this.footerLabel6.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.footerLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.footerLabel6.Location = new System.Drawing.Point(459, 575);
        this.footerLabel6.Name = ResourceStrings.Lookup(507003889);
        this.footerLabel6.Size = new System.Drawing.Size(20, 13);
        this.footerLabel6.TabIndex = 124;
        this.footerLabel6.Text = ResourceStrings.Lookup(507003636);
        // 
        // dailyCurrencyTextBox
        // 
        this.dailyCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.dailyCurrencyTextBox.Location = new System.Drawing.Point(4, 32);
        this.dailyCurrencyTextBox.Name = ResourceStrings.Lookup(507214086);
        this.dailyCurrencyTextBox.ReadOnly = true;
        this.dailyCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.dailyCurrencyTextBox.TabIndex = 130;
        this.dailyCurrencyTextBox.TabStop = false;
        this.dailyCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // dailyTotalLabel
        // 
        this.dailyTotalLabel.AutoSize = true;
        this.dailyTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.dailyTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.dailyTotalLabel.Location = new System.Drawing.Point(126, 18);
        this.dailyTotalLabel.Name = ResourceStrings.Lookup(507003645);
        this.dailyTotalLabel.Size = new System.Drawing.Size(93, 13);
        this.dailyTotalLabel.TabIndex = 129;
        this.dailyTotalLabel.Text = ResourceStrings.Lookup(507214093);
        // 
        // dailyTotalTextBox
        // 
        this.dailyTotalTextBox.BackColor = System.Drawing.Color.White;
        this.dailyTotalTextBox.Location = new System.Drawing.Point(135, 34);
        this.dailyTotalTextBox.Name = ResourceStrings.Lookup(507214164);
        this.dailyTotalTextBox.ReadOnly = true;
        this.dailyTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.dailyTotalTextBox.TabIndex = 128;
        this.dailyTotalTextBox.TabStop = false;
        this.dailyTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // weeklyCurrencyTextBox
        // 
        this.weeklyCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.weeklyCurrencyTextBox.Location = new System.Drawing.Point(4, 72);
        this.weeklyCurrencyTextBox.Name = ResourceStrings.Lookup(507214171);
        this.weeklyCurrencyTextBox.ReadOnly = true;
        this.weeklyCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.weeklyCurrencyTextBox.TabIndex = 133;
        this.weeklyCurrencyTextBox.TabStop = false;
        this.weeklyCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // weeklyTotalLabel
        // 
        this.weeklyTotalLabel.AutoSize = true;
        this.weeklyTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.weeklyTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.weeklyTotalLabel.Location = new System.Drawing.Point(83, 56);
        this.weeklyTotalLabel.Name = ResourceStrings.Lookup(507003195);
        this.weeklyTotalLabel.Size = new System.Drawing.Size(134, 13);
        this.weeklyTotalLabel.TabIndex = 132;
        this.weeklyTotalLabel.Text = ResourceStrings.Lookup(507214158);
        // 
        // weeklyTotalTextBox
        // 
        this.weeklyTotalTextBox.BackColor = System.Drawing.Color.White;
        this.weeklyTotalTextBox.Location = new System.Drawing.Point(135, 73);
        this.weeklyTotalTextBox.Name = ResourceStrings.Lookup(507214233);
        this.weeklyTotalTextBox.ReadOnly = true;
        this.weeklyTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.weeklyTotalTextBox.TabIndex = 131;
        this.weeklyTotalTextBox.TabStop = false;
        this.weeklyTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // monthlyCurrencyTextBox
        // 
        this.monthlyCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.monthlyCurrencyTextBox.Location = new System.Drawing.Point(4, 111);
        this.monthlyCurrencyTextBox.Name = ResourceStrings.Lookup(507212022);
        this.monthlyCurrencyTextBox.ReadOnly = true;
        this.monthlyCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.monthlyCurrencyTextBox.TabIndex = 136;
        this.monthlyCurrencyTextBox.TabStop = false;
        this.monthlyCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // monthlyTotalLabel
        // 
        this.monthlyTotalLabel.AutoSize = true;
        this.monthlyTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.monthlyTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.monthlyTotalLabel.Location = new System.Drawing.Point(132, 96);
        this.monthlyTotalLabel.Name = ResourceStrings.Lookup(507005021);
        this.monthlyTotalLabel.Size = new System.Drawing.Size(83, 13);
        this.monthlyTotalLabel.TabIndex = 135;
        this.monthlyTotalLabel.Text = ResourceStrings.Lookup(507125783);
        // 
        // monthlyTotalTextBox
        // 
        this.monthlyTotalTextBox.BackColor = System.Drawing.Color.White;
        this.monthlyTotalTextBox.Location = new System.Drawing.Point(135, 112);
        this.monthlyTotalTextBox.Name = ResourceStrings.Lookup(507211971);
        this.monthlyTotalTextBox.ReadOnly = true;
        this.monthlyTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.monthlyTotalTextBox.TabIndex = 134;
        this.monthlyTotalTextBox.TabStop = false;
        this.monthlyTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // yearlyCurrencyTextBox
        // 
        this.yearlyCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.yearlyCurrencyTextBox.Location = new System.Drawing.Point(4, 151);
        this.yearlyCurrencyTextBox.Name = ResourceStrings.Lookup(507214220);
        this.yearlyCurrencyTextBox.ReadOnly = true;
        this.yearlyCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.yearlyCurrencyTextBox.TabIndex = 139;
        this.yearlyCurrencyTextBox.TabStop = false;
        this.yearlyCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // yearlyTotalLabel
        // 
        this.yearlyTotalLabel.AutoSize = true;
        this.yearlyTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.yearlyTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.yearlyTotalLabel.Location = new System.Drawing.Point(91, 135);
        this.yearlyTotalLabel.Name = ResourceStrings.Lookup(507007306);
        this.yearlyTotalLabel.Size = new System.Drawing.Size(124, 13);
        this.yearlyTotalLabel.TabIndex = 138;
        this.yearlyTotalLabel.Text = ResourceStrings.Lookup(507214256);
        // 
        // yearlyTotalTextBox
        // 
        this.yearlyTotalTextBox.BackColor = System.Drawing.Color.White;
        this.yearlyTotalTextBox.Location = new System.Drawing.Point(135, 152);
        this.yearlyTotalTextBox.Name = ResourceStrings.Lookup(507214285);
        this.yearlyTotalTextBox.ReadOnly = true;
        this.yearlyTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.yearlyTotalTextBox.TabIndex = 137;
        this.yearlyTotalTextBox.TabStop = false;
        this.yearlyTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // pendingCurrencyTextBox
        // 
        this.pendingCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.pendingCurrencyTextBox.Location = new System.Drawing.Point(4, 268);
        this.pendingCurrencyTextBox.Name = ResourceStrings.Lookup(507214321);
        this.pendingCurrencyTextBox.ReadOnly = true;
        this.pendingCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.pendingCurrencyTextBox.TabIndex = 148;
        this.pendingCurrencyTextBox.TabStop = false;
        this.pendingCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // pendingTotalLabel
        // 
        this.pendingTotalLabel.AutoSize = true;
        this.pendingTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.pendingTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.pendingTotalLabel.Location = new System.Drawing.Point(120, 253);
        this.pendingTotalLabel.Name = ResourceStrings.Lookup(507007096);
        this.pendingTotalLabel.Size = new System.Drawing.Size(95, 13);
        this.pendingTotalLabel.TabIndex = 147;
        this.pendingTotalLabel.Text = ResourceStrings.Lookup(507214308);
        // 
        // pendingTotalTextBox
        // 
        this.pendingTotalTextBox.AcceptsReturn = true;
        this.pendingTotalTextBox.BackColor = System.Drawing.Color.White;
        this.pendingTotalTextBox.Location = new System.Drawing.Point(135, 269);
        this.pendingTotalTextBox.Name = ResourceStrings.Lookup(507213835);
        this.pendingTotalTextBox.ReadOnly = true;
        this.pendingTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.pendingTotalTextBox.TabIndex = 146;
        this.pendingTotalTextBox.TabStop = false;
        this.pendingTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // closedCurrencyTextBox
        // 
        this.closedCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.closedCurrencyTextBox.Location = new System.Drawing.Point(4, 228);
        this.closedCurrencyTextBox.Name = ResourceStrings.Lookup(507213886);
        this.closedCurrencyTextBox.ReadOnly = true;
        this.closedCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.closedCurrencyTextBox.TabIndex = 145;
        this.closedCurrencyTextBox.TabStop = false;
        this.closedCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // closedTotalLabel
        // 
        this.closedTotalLabel.AutoSize = true;
        this.closedTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.closedTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.closedTotalLabel.Location = new System.Drawing.Point(121, 213);
        this.closedTotalLabel.Name = ResourceStrings.Lookup(507005180);
        this.closedTotalLabel.Size = new System.Drawing.Size(96, 13);
        this.closedTotalLabel.TabIndex = 144;
        this.closedTotalLabel.Text = ResourceStrings.Lookup(507213861);
        // 
        // closedTotalTextBox
        // 
        this.closedTotalTextBox.BackColor = System.Drawing.Color.White;
        this.closedTotalTextBox.Location = new System.Drawing.Point(135, 230);
        this.closedTotalTextBox.Name = ResourceStrings.Lookup(507213942);
        this.closedTotalTextBox.ReadOnly = true;
        this.closedTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.closedTotalTextBox.TabIndex = 143;
        this.closedTotalTextBox.TabStop = false;
        this.closedTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // openCurrencyTextBox
        // 
        this.openCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.openCurrencyTextBox.Location = new System.Drawing.Point(4, 189);
        this.openCurrencyTextBox.Name = ResourceStrings.Lookup(507213949);
        this.openCurrencyTextBox.ReadOnly = true;
        this.openCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.openCurrencyTextBox.TabIndex = 142;
        this.openCurrencyTextBox.TabStop = false;
        this.openCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // openTotalLabel
        // 
        this.openTotalLabel.AutoSize = true;
        this.openTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.openTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.openTotalLabel.Location = new System.Drawing.Point(126, 175);
        this.openTotalLabel.Name = ResourceStrings.Lookup(507010528);
        this.openTotalLabel.Size = new System.Drawing.Size(93, 13);
        this.openTotalLabel.TabIndex = 141;
        this.openTotalLabel.Text = ResourceStrings.Lookup(507213920);
        // 
        // openTotalTextBox
        // 
        this.openTotalTextBox.BackColor = System.Drawing.Color.White;
        this.openTotalTextBox.Location = new System.Drawing.Point(135, 191);
        this.openTotalTextBox.Name = ResourceStrings.Lookup(507213961);
        this.openTotalTextBox.ReadOnly = true;
        this.openTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.openTotalTextBox.TabIndex = 140;
        this.openTotalTextBox.TabStop = false;
        this.openTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // totalsTitleLabel
        // 
        this.totalsTitleLabel.AutoSize = true;
        this.totalsTitleLabel.BackColor = System.Drawing.Color.Transparent;
        this.totalsTitleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.totalsTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.totalsTitleLabel.Location = new System.Drawing.Point(30, 2);
        this.totalsTitleLabel.Name = ResourceStrings.Lookup(507003249);
        this.totalsTitleLabel.Size = new System.Drawing.Size(153, 13);
        this.totalsTitleLabel.TabIndex = 149;
        this.totalsTitleLabel.Text = ResourceStrings.Lookup(507214012);
        // 
        // totalsPanel
        // 
        this.totalsPanel.BackColor = System.Drawing.Color.Transparent;
        this.totalsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.totalsPanel.Controls.Add(this.adjustedTotalTextBox);
        this.totalsPanel.Controls.Add(this.adjustedCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.adjustedTotalLabel);
        this.totalsPanel.Controls.Add(this.rejectedTotalTextBox);
        this.totalsPanel.Controls.Add(this.rejectedCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.cancelledCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.rejectedTotalLabel);
        this.totalsPanel.Controls.Add(this.cancelledTotalLabel);
        this.totalsPanel.Controls.Add(this.cancelledTotalTextBox);
        this.totalsPanel.Controls.Add(this.returnedCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.returnedTotalLabel);
        this.totalsPanel.Controls.Add(this.returnedTotalTextBox);
        this.totalsPanel.Controls.Add(this.shippedCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.shippedTotalLabel);
        this.totalsPanel.Controls.Add(this.shippedTotalTextBox);
        this.totalsPanel.Controls.Add(this.totalsTitleLabel);
        this.totalsPanel.Controls.Add(this.pendingCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.pendingTotalLabel);
        this.totalsPanel.Controls.Add(this.pendingTotalTextBox);
        this.totalsPanel.Controls.Add(this.closedCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.closedTotalLabel);
        this.totalsPanel.Controls.Add(this.closedTotalTextBox);
        this.totalsPanel.Controls.Add(this.openCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.openTotalLabel);
        this.totalsPanel.Controls.Add(this.openTotalTextBox);
        this.totalsPanel.Controls.Add(this.yearlyCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.yearlyTotalLabel);
        this.totalsPanel.Controls.Add(this.yearlyTotalTextBox);
        this.totalsPanel.Controls.Add(this.monthlyCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.monthlyTotalLabel);
        this.totalsPanel.Controls.Add(this.monthlyTotalTextBox);
        this.totalsPanel.Controls.Add(this.weeklyCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.weeklyTotalLabel);
        this.totalsPanel.Controls.Add(this.weeklyTotalTextBox);
        this.totalsPanel.Controls.Add(this.dailyCurrencyTextBox);
        this.totalsPanel.Controls.Add(this.dailyTotalLabel);
        this.totalsPanel.Controls.Add(this.dailyTotalTextBox);
        this.totalsPanel.Location = new System.Drawing.Point(8, 47);
        this.totalsPanel.Name = ResourceStrings.Lookup(507007390);
        this.totalsPanel.Size = new System.Drawing.Size(227, 487);
        this.totalsPanel.TabIndex = 150;
        // 
        // returnedCurrencyTextBox
        // 
        this.returnedCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.returnedCurrencyTextBox.Location = new System.Drawing.Point(3, 345);
        this.returnedCurrencyTextBox.Name = ResourceStrings.Lookup(507214071);
        this.returnedCurrencyTextBox.ReadOnly = true;
        this.returnedCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.returnedCurrencyTextBox.TabIndex = 155;
        this.returnedCurrencyTextBox.TabStop = false;
        this.returnedCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // returnedTotalLabel
        // 
        this.returnedTotalLabel.AutoSize = true;
        this.returnedTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.returnedTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.returnedTotalLabel.Location = new System.Drawing.Point(90, 330);
        this.returnedTotalLabel.Name = ResourceStrings.Lookup(507005388);
        this.returnedTotalLabel.Size = new System.Drawing.Size(132, 13);
        this.returnedTotalLabel.TabIndex = 154;
        this.returnedTotalLabel.Text = ResourceStrings.Lookup(507214048);
        // 
        // returnedTotalTextBox
        // 
        this.returnedTotalTextBox.AcceptsReturn = true;
        this.returnedTotalTextBox.BackColor = System.Drawing.Color.White;
        this.returnedTotalTextBox.Location = new System.Drawing.Point(134, 345);
        this.returnedTotalTextBox.Name = ResourceStrings.Lookup(507209511);
        this.returnedTotalTextBox.ReadOnly = true;
        this.returnedTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.returnedTotalTextBox.TabIndex = 153;
        this.returnedTotalTextBox.TabStop = false;
        this.returnedTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // shippedCurrencyTextBox
        // 
        this.shippedCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.shippedCurrencyTextBox.Location = new System.Drawing.Point(5, 307);
        this.shippedCurrencyTextBox.Name = ResourceStrings.Lookup(507209554);
        this.shippedCurrencyTextBox.ReadOnly = true;
        this.shippedCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.shippedCurrencyTextBox.TabIndex = 152;
        this.shippedCurrencyTextBox.TabStop = false;
        this.shippedCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // shippedTotalLabel
        // 
        this.shippedTotalLabel.AutoSize = true;
        this.shippedTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.shippedTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shippedTotalLabel.Location = new System.Drawing.Point(92, 291);
        this.shippedTotalLabel.Name = ResourceStrings.Lookup(507005026);
        this.shippedTotalLabel.Size = new System.Drawing.Size(128, 13);
        this.shippedTotalLabel.TabIndex = 151;
        this.shippedTotalLabel.Text = ResourceStrings.Lookup(507209550);
        // 
        // shippedTotalTextBox
        // 
        this.shippedTotalTextBox.AcceptsReturn = true;
        this.shippedTotalTextBox.BackColor = System.Drawing.Color.White;
        this.shippedTotalTextBox.Location = new System.Drawing.Point(136, 308);
        this.shippedTotalTextBox.Name = ResourceStrings.Lookup(507209605);
        this.shippedTotalTextBox.ReadOnly = true;
        this.shippedTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.shippedTotalTextBox.TabIndex = 150;
        this.shippedTotalTextBox.TabStop = false;
        this.shippedTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // stockCurrencyTextBox
        // 
        this.stockCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.stockCurrencyTextBox.Location = new System.Drawing.Point(14, 555);
        this.stockCurrencyTextBox.Name = ResourceStrings.Lookup(507209651);
        this.stockCurrencyTextBox.ReadOnly = true;
        this.stockCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.stockCurrencyTextBox.TabIndex = 152;
        this.stockCurrencyTextBox.TabStop = false;
        this.stockCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // stockTotalLabel
        // 
        this.stockTotalLabel.AutoSize = true;
        this.stockTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.stockTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.stockTotalLabel.Location = new System.Drawing.Point(101, 538);
        this.stockTotalLabel.Name = ResourceStrings.Lookup(507003240);
        this.stockTotalLabel.Size = new System.Drawing.Size(132, 13);
        this.stockTotalLabel.TabIndex = 151;
        this.stockTotalLabel.Text = ResourceStrings.Lookup(507209637);
        // 
        // stockTotalTextBox
        // 
        this.stockTotalTextBox.AcceptsReturn = true;
        this.stockTotalTextBox.BackColor = System.Drawing.Color.White;
        this.stockTotalTextBox.Location = new System.Drawing.Point(145, 556);
        this.stockTotalTextBox.Name = ResourceStrings.Lookup(507209722);
        this.stockTotalTextBox.ReadOnly = true;
        this.stockTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.stockTotalTextBox.TabIndex = 150;
        this.stockTotalTextBox.TabStop = false;
        this.stockTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // branchLabel
        // 
        this.branchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.branchLabel.AutoSize = true;
        this.branchLabel.BackColor = System.Drawing.Color.Transparent;
        this.branchLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.branchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.branchLabel.Location = new System.Drawing.Point(1085, 24);
        this.branchLabel.Name = ResourceStrings.Lookup(507005370);
        this.branchLabel.Size = new System.Drawing.Size(33, 13);
        this.branchLabel.TabIndex = 174;
        this.branchLabel.Text = ResourceStrings.Lookup(507003518);
        // 
        // branchIdComboBox
        // 
        this.branchIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.branchIdComboBox.FormattingEnabled = true;
        this.branchIdComboBox.Location = new System.Drawing.Point(885, 24);
        this.branchIdComboBox.Name = ResourceStrings.Lookup(507003503);
        this.branchIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.branchIdComboBox.TabIndex = 176;
        this.branchIdComboBox.Visible = false;
        this.branchIdComboBox.SelectedIndexChanged += new System.EventHandler(this.branchIdComboBox_SelectedIndexChanged);
        // 
        // branchComboBox
        // 
        this.branchComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.branchComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.branchComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.branchComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.branchComboBox.FormattingEnabled = true;
        this.branchComboBox.Location = new System.Drawing.Point(863, 21);
        this.branchComboBox.Name = ResourceStrings.Lookup(507014937);
        this.branchComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.branchComboBox.Size = new System.Drawing.Size(207, 21);
        this.branchComboBox.TabIndex = 175;
        this.branchComboBox.SelectedIndexChanged += new System.EventHandler(this.branchComboBox_SelectedIndexChanged);
        // 
        // cancelledCurrencyTextBox
        // 
        this.cancelledCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.cancelledCurrencyTextBox.Location = new System.Drawing.Point(3, 383);
        this.cancelledCurrencyTextBox.Name = ResourceStrings.Lookup(507209708);
        this.cancelledCurrencyTextBox.ReadOnly = true;
        this.cancelledCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.cancelledCurrencyTextBox.TabIndex = 158;
        this.cancelledCurrencyTextBox.TabStop = false;
        this.cancelledCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // cancelledTotalLabel
        // 
        this.cancelledTotalLabel.AutoSize = true;
        this.cancelledTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.cancelledTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cancelledTotalLabel.Location = new System.Drawing.Point(27, 369);
        this.cancelledTotalLabel.Name = ResourceStrings.Lookup(507017821);
        this.cancelledTotalLabel.Size = new System.Drawing.Size(195, 13);
        this.cancelledTotalLabel.TabIndex = 157;
        this.cancelledTotalLabel.Text = ResourceStrings.Lookup(507209222);
        // 
        // cancelledTotalTextBox
        // 
        this.cancelledTotalTextBox.AcceptsReturn = true;
        this.cancelledTotalTextBox.BackColor = System.Drawing.Color.White;
        this.cancelledTotalTextBox.Location = new System.Drawing.Point(134, 385);
        this.cancelledTotalTextBox.Name = ResourceStrings.Lookup(507209289);
        this.cancelledTotalTextBox.ReadOnly = true;
        this.cancelledTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.cancelledTotalTextBox.TabIndex = 156;
        this.cancelledTotalTextBox.TabStop = false;
        this.cancelledTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // rejectedCurrencyTextBox
        // 
        this.rejectedCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.rejectedCurrencyTextBox.Location = new System.Drawing.Point(3, 464);
        this.rejectedCurrencyTextBox.Name = ResourceStrings.Lookup(507209314);
        this.rejectedCurrencyTextBox.ReadOnly = true;
        this.rejectedCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.rejectedCurrencyTextBox.TabIndex = 161;
        this.rejectedCurrencyTextBox.TabStop = false;
        this.rejectedCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // rejectedTotalLabel
        // 
        this.rejectedTotalLabel.AutoSize = true;
        this.rejectedTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.rejectedTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.rejectedTotalLabel.Location = new System.Drawing.Point(16, 444);
        this.rejectedTotalLabel.Name = ResourceStrings.Lookup(507007922);
        this.rejectedTotalLabel.Size = new System.Drawing.Size(205, 13);
        this.rejectedTotalLabel.TabIndex = 160;
        this.rejectedTotalLabel.Text = ResourceStrings.Lookup(507209369);
        // 
        // rejectedTotalTextBox
        // 
        this.rejectedTotalTextBox.AcceptsReturn = true;
        this.rejectedTotalTextBox.BackColor = System.Drawing.Color.White;
        this.rejectedTotalTextBox.Location = new System.Drawing.Point(134, 462);
        this.rejectedTotalTextBox.Name = ResourceStrings.Lookup(507209460);
        this.rejectedTotalTextBox.ReadOnly = true;
        this.rejectedTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.rejectedTotalTextBox.TabIndex = 159;
        this.rejectedTotalTextBox.TabStop = false;
        this.rejectedTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // adjustedTotalTextBox
        // 
        this.adjustedTotalTextBox.AcceptsReturn = true;
        this.adjustedTotalTextBox.BackColor = System.Drawing.Color.White;
        this.adjustedTotalTextBox.Location = new System.Drawing.Point(134, 424);
        this.adjustedTotalTextBox.Name = ResourceStrings.Lookup(507209450);
        this.adjustedTotalTextBox.ReadOnly = true;
        this.adjustedTotalTextBox.Size = new System.Drawing.Size(84, 20);
        this.adjustedTotalTextBox.TabIndex = 162;
        this.adjustedTotalTextBox.TabStop = false;
        this.adjustedTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // adjustedCurrencyTextBox
        // 
        this.adjustedCurrencyTextBox.BackColor = System.Drawing.Color.White;
        this.adjustedCurrencyTextBox.Location = new System.Drawing.Point(4, 424);
        this.adjustedCurrencyTextBox.Name = ResourceStrings.Lookup(507208987);
        this.adjustedCurrencyTextBox.ReadOnly = true;
        this.adjustedCurrencyTextBox.Size = new System.Drawing.Size(125, 20);
        this.adjustedCurrencyTextBox.TabIndex = 164;
        this.adjustedCurrencyTextBox.TabStop = false;
        this.adjustedCurrencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // adjustedTotalLabel
        // 
        this.adjustedTotalLabel.AutoSize = true;
        this.adjustedTotalLabel.BackColor = System.Drawing.Color.Transparent;
        this.adjustedTotalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.adjustedTotalLabel.Location = new System.Drawing.Point(104, 408);
        this.adjustedTotalLabel.Name = ResourceStrings.Lookup(507016977);
        this.adjustedTotalLabel.Size = new System.Drawing.Size(114, 13);
        this.adjustedTotalLabel.TabIndex = 163;
        this.adjustedTotalLabel.Text = ResourceStrings.Lookup(507208969);
        // 
        // noteLabel
        // 
        this.noteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.noteLabel.AutoSize = true;
        this.noteLabel.BackColor = System.Drawing.Color.Transparent;
        this.noteLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.noteLabel.ForeColor = System.Drawing.Color.Red;
        this.noteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.noteLabel.Location = new System.Drawing.Point(862, 575);
        this.noteLabel.Name = ResourceStrings.Lookup(506993952);
        this.noteLabel.Size = new System.Drawing.Size(257, 13);
        this.noteLabel.TabIndex = 177;
        this.noteLabel.Text = ResourceStrings.Lookup(507209030);
        // 
        // ReportForm11
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1148, 597);
        this.Controls.Add(this.noteLabel);
        this.Controls.Add(this.totalsPanel);
        this.Controls.Add(this.branchLabel);
        this.Controls.Add(this.dateFilterCheckBox);
        this.Controls.Add(this.branchIdComboBox);
        this.Controls.Add(this.branchComboBox);
        this.Controls.Add(this.toDateLabel);
        this.Controls.Add(this.stockCurrencyTextBox);
        this.Controls.Add(this.stockTotalLabel);
        this.Controls.Add(this.fromDateLabel);
        this.Controls.Add(this.stockTotalTextBox);
        this.Controls.Add(this.toDatePicker);
        this.Controls.Add(this.footerLabel3);
        this.Controls.Add(this.fromDatePicker);
        this.Controls.Add(this.footerLabel4);
        this.Controls.Add(this.footerLabel5);
        this.Controls.Add(this.footerLabel6);
        this.Controls.Add(this.groupPanel);
        this.Controls.Add(this.searchPanel);
        this.Controls.Add(this.footerLabel1);
        this.Controls.Add(this.footerLabel2);
        this.Controls.Add(this.itemPanel);
        this.Controls.Add(this.reportGrid);
        this.Controls.Add(this.titleLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507209127);
        this.Text = ResourceStrings.Lookup(507214369);
        this.Load += new System.EventHandler(this.ReportForm11_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReportForm11_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm11_KeyDown);
        this.Resize += new System.EventHandler(this.ReportForm11_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
        this.itemPanel.ResumeLayout(false);
        this.itemPanel.PerformLayout();
        this.groupPanel.ResumeLayout(false);
        this.groupPanel.PerformLayout();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        this.totalsPanel.ResumeLayout(false);
        this.totalsPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
