/*
 * Gathers report filters and sends them to ReportQueryBuilder4, either to fill resultsGrid
 * (showButton_Click) or to produce a printed report with a text heading (printButton_Click). The
 * filters are a date range, a party chosen through a search-type selector, an item, and a scope of
 * all, one group, one category or a hand-built product list. Most choices are paired combo boxes:
 * a visible name list and a hidden id list, filled in the same order and kept on the same index by
 * paired SelectedIndexChanged handlers, so the id is read from the hidden box's Text. Choosing a
 * group reloads its categories, choosing a category reloads its products, and changing the search
 * type sets searchMode and reloads the customer list. The constructor adjusts columns and
 * search-type entries from RuntimeFlags and ConfigLoader, and Load then selects the first search
 * type.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed class ReportForm15 : Form
{
    string titleText = ResourceStrings.Lookup(507012783);
    /// <summary>
    /// Set to 2, 3 or 4 by searchTypeComboBox_SelectedIndexChanged, or left unchanged when the
    /// chosen text matches none of its three entries; passed to GetCustomers and to both report
    /// calls.
    /// </summary>
    int searchMode=0;
    private Panel filterPanel;
    private CheckBox dateFilterCheckBox;
    private Button showButton;
    private Label toDateLabel;
    private Label fromDateLabel;
    private DateTimePicker toDatePicker;
    private DateTimePicker fromDatePicker;
    private DataGridView resultsGrid;
    private Label titleLabel;
    private Label itemLabel;
    private ComboBox itemIdComboBox;
    private ComboBox itemNameComboBox;
    private RadioButton allRadioButton;
    private RadioButton groupRadioButton;
    private RadioButton categoryRadioButton;
    private ComboBox groupNameComboBox;
    private ComboBox groupIdComboBox;
    private ComboBox categoryNameComboBox;
    private ComboBox categoryIdComboBox;
    private CheckBox extraOptionCheckBox;
    private ComboBox customerIdComboBox;
    private ComboBox customerNameComboBox;
    private ComboBox searchTypeComboBox;
    private CheckBox customerFilterCheckBox;
    private DataGridViewTextBoxColumn resultColumn1;
    private DataGridViewTextBoxColumn resultColumn2;
    private DataGridViewTextBoxColumn resultColumn3;
    private DataGridViewTextBoxColumn resultColumn4;
    private DataGridViewTextBoxColumn resultColumn5;
    private DataGridViewTextBoxColumn resultColumn6;
    private DataGridViewTextBoxColumn resultColumn7;
    private RadioButton selectedItemsRadioButton;
    private ComboBox productIdComboBox;
    private ComboBox productNameComboBox;
    private Button addProductButton;
    private DataGridView selectedProductsGrid;
    private DataGridViewTextBoxColumn productIdColumn;
    private DataGridViewTextBoxColumn productNameColumn;
    private DataGridViewButtonColumn removeColumn;
    private Button printButton;
    private System.ComponentModel.IContainer components = null;

    public ReportForm15()
    {
        InitializeComponent();
        // Columns are looked up by Name after InitializeComponent has created them; these two keys
        // are the Name values given to resultColumn3 and resultColumn5.
        if (RuntimeFlags.IsOffline())
        {
            resultsGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
           resultsGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
        }
        if (RuntimeFlags.IsNotLocked())
        {
            resultsGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }
        // When Orientation is below 2, the item selector is hidden, and printButton_Click then leaves the
        // item name out of the report heading.
        if (ConfigLoader.Options.Orientation<2)
        {
            itemNameComboBox.Visible =false;
            itemLabel.Visible = false;
        }

        // These three optional entries use the same keys that
        // searchTypeComboBox_SelectedIndexChanged compares against, mapping to searchMode 3, 2 and
        // 4; each is added only when its option is on, in this order.
        if (ConfigLoader.Options.ShowBranch)
            searchTypeComboBox.Items.Add(ResourceStrings.Lookup(507032264));

        if (ConfigLoader.Options.Columns > 0)
            searchTypeComboBox.Items.Add(ResourceStrings.Lookup(507032313));


        if (ConfigLoader.Options.ShowHeaderLine)
            searchTypeComboBox.Items.Add(ResourceStrings.Lookup(507032296));
    }

    private void ReportForm15_Load(object sender, EventArgs e)
    {
        // Raises searchTypeComboBox_SelectedIndexChanged, which sets searchMode and loads
        // customers; the item lists are still empty here, so LoadCustomers parses empty text and
        // gets an item id of 0. With only Columns above 0, for example, the list holds one entry
        // and this selects it, giving searchMode 2.
        searchTypeComboBox.SelectedIndex = 0;
        WindowState = FormWindowState.Maximized;
        ItemRecord2[] items;

        ItemRepository2 itemRepository = new ItemRepository2();
        // A leading entry goes into both item lists so that every later item sits at the same
        // index in the name and id boxes.
        itemNameComboBox.Items.Add(ResourceStrings.Lookup(507010935));
        itemIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
        items = itemRepository.GetAllItems();

        foreach (ItemRecord2 item in items)
        {
            itemNameComboBox.Items.Add(item.Name);
            itemIdComboBox.Items.Add(item.Id);
        }

        // Fires itemNameComboBox_SelectedIndexChanged, which moves itemIdComboBox to index 0 as
        // well.
        itemNameComboBox.SelectedIndex = 0;
        TotalsCalculator totalsCalculator = new TotalsCalculator();
        GroupRepository groupRepository = new GroupRepository();
        GroupInfo[] groups = groupRepository.GetGroups();
        // Clearing before refilling keeps the group name and id lists the same length and order.
        groupNameComboBox.Items.Clear();
        groupIdComboBox.Items.Clear();
        foreach (GroupInfo group in groups)
        {
            groupNameComboBox.Items.Add(group.Name);
            groupIdComboBox.Items.Add(group.Id);
        }
        // The designer leaves this box unchecked, so assigning false alone would not raise
        // CheckedChanged; toggling on and then off runs the handler, which ends by disabling both
        // date pickers.
        dateFilterCheckBox.Checked = true;
    dateFilterCheckBox.Checked = false;
    }

    private void ReportForm15_Resize(Object sender, EventArgs e)
    {
        // Centres the title and filter panel, e.g. Width 1251 and a 415-pixel title give Left
        // (1251 - 415) / 2 = 418; Invalidate repaints the gradient for the new size.
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        filterPanel.Left = (this.Width - filterPanel.Width) / 2;
        this.Invalidate();
    }

    // Fill the form with a gradient.
    private void ReportForm15_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float delta = 0f;
            float dCount = 0f;
            // Draw a vertical linear gradient.
            LinearGradientBrush gradBrush =
                new LinearGradientBrush(new Point(0,
                    ClientSize.Height), new Point(0, 0),
                    Color.Red, Color.Red);
            // Create a color blend with special color/position.
            ColorBlend blend = new ColorBlend();
            // The Red colours given to the constructor do not show, because setting
            // InterpolationColors replaces them with this three-stop blend.
            blend.Colors = new Color[3] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            // Positions must start at 0, end at 1 and match Colors in length; delta is 0 here, so
            // the middle stop sits on the first one.
            blend.Positions = new float[3] { 0f, delta, 1f };
            gradBrush.InterpolationColors = blend;
            // Fill this form.
            e.Graphics.FillRectangle(gradBrush, this.ClientRectangle);
            // A new brush is created on every paint, so it is disposed on every paint.
            gradBrush.Dispose();
            delta += dCount;
            if ((delta > 1) || (delta < 0))
                dCount = -dCount;
        }
        catch
        {
        }
    }

    private void dateFilterCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // The pickers' values are still sent to the query when disabled;
        // dateFilterCheckBox.Checked is passed alongside them as the flag.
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

    private void showButton_Click(object sender, EventArgs e)
    {
        // A customer must be chosen whenever the customer filter is on; the message embeds the
        // checkbox text, which follows the chosen search type.
        if (customerFilterCheckBox.Checked)
        {
            if (customerNameComboBox.SelectedIndex == -1)
            {
                customerNameComboBox.Focus();
                MessageBox.Show(ResourceStrings.Lookup(507031833)+customerFilterCheckBox.Text+ResourceStrings.Lookup(507031866));

                return;
            }
        }

        // Swapping guarantees from is not later than to, and the corrected range is written back
        // to the pickers so the user sees it.
        if (fromDatePicker.Value > toDatePicker.Value) // to prevent error in chosing data
        {

            DateTime temp = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = temp;
        }
        fromDatePicker.Value = fromDatePicker.Value.Date;
        // Widens To to the last second of its day, e.g. 14:30 on any day becomes 23:59:59 on that
        // day, so that whole day is included.
        toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1); // the end of the day

        int li = 0;
        int lj = 0;
        string ls = string.Empty;
        // The scope becomes li (group id), lj (category id) and ls (product id list): all gives 0,
        // 0, empty; group gives id, 0, empty; category gives 0, id, empty; selected items gives 0,
        // 0, list.
        if (allRadioButton.Checked) //all
        {
            li = 0;
            lj = 0;
        }
        else if (groupRadioButton.Checked)
        {
            if (groupNameComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989736));
                groupNameComboBox.Focus();
                return;
            }
            else int.TryParse(groupIdComboBox.Text, out li);
            lj = 0;
        }
        else if (categoryRadioButton.Checked)
        {
            if (categoryNameComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989817));
                categoryNameComboBox.Focus();
                return;
            }
            else int.TryParse(categoryIdComboBox.Text, out lj);
            li = 0;
        }
        else
        {
            if (selectedProductsGrid.Rows.Count == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989360));
                return;
            }
            li = 0;
            lj = 0;
            for (int i = 0; i < selectedProductsGrid.Rows.Count; i++)
            {
                // Appends each row's hidden first-column id followed by the separator string.
                ls = ls + selectedProductsGrid.Rows[i].Cells[0].Value.ToString() + ResourceStrings.Lookup(506989385);
            }
            // Removes exactly one trailing character, so the trailing separator is fully stripped
            // only when that string is one character long.
            ls = ls.Remove(ls.Length - 1);
        }
        int lk = 0;
        // The customer and item ids come from the hidden id boxes; each is 0 when its text is not
        // a number.
        int.TryParse(customerIdComboBox.Text, out lk);
        int ll = 0;
        int.TryParse(itemIdComboBox.Text.ToString(), out ll);
        ReportQueryBuilder4 queryBuilder = new ReportQueryBuilder4();
        // Only the first table of the returned set is bound, and the grid columns pick their
        // fields by DataPropertyName; From is passed as a bare date, To with its end-of-day time.
        resultsGrid.DataSource = queryBuilder.GetFlaggedDataSet(customerFilterCheckBox.Checked, ll, li, lj, ls, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked, lk,searchMode,extraOptionCheckBox.Checked).Tables[0];

     
    }

    private void itemIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Setting an index that is already selected raises no event, so this handler and its
        // partner stop after one round.
        itemNameComboBox.SelectedIndex = itemIdComboBox.SelectedIndex;
    }

    private void itemNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        itemIdComboBox.SelectedIndex = itemNameComboBox.SelectedIndex;
    }

    /// <summary>
    /// Each radio handler acts only for the button becoming checked; the one being unchecked does
    /// nothing.
    /// </summary>
    private void allRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (allRadioButton.Checked)
        {
            groupNameComboBox.Visible = false;
            categoryNameComboBox.Visible = false;
            productNameComboBox.Visible = false;
            addProductButton.Visible = false;
            selectedProductsGrid.Visible = false;
        }
    }

    private void groupRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (groupRadioButton.Checked)
        {
            categoryNameComboBox.Visible = false;
            groupNameComboBox.Visible = true;
            productNameComboBox.Visible = false;
            addProductButton.Visible = false;
            selectedProductsGrid.Visible = false;
        }
    }

    private void categoryRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (categoryRadioButton.Checked)
        {
            // The group box is also shown because the category list is filled from the chosen
            // group.
            groupNameComboBox.Visible = true;
            categoryNameComboBox.Visible = true;
            productNameComboBox.Visible = false;
            addProductButton.Visible = false;
            selectedProductsGrid.Visible = false;
        }
    }

    /// <summary>
    /// Applies the same checks, date normalising and scope rules as showButton_Click. It also
    /// builds collectorlist as the report heading: the item name when the item box is visible, then
    /// the group name, the category name or the selected-items label, each followed by the
    /// separator string.
    /// </summary>
    private void printButton_Click(object sender, EventArgs e)
    {
  
        if (customerFilterCheckBox.Checked)
        {
            if (customerNameComboBox.SelectedIndex == -1)
            {
                customerNameComboBox.Focus();
                MessageBox.Show(ResourceStrings.Lookup(507031833)+customerFilterCheckBox.Text+ResourceStrings.Lookup(507031866));

                return;
            }
        } 
        if (fromDatePicker.Value > toDatePicker.Value) // to prevent error in chosing data
        {
            DateTime temp = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = temp;
        }
        fromDatePicker.Value = fromDatePicker.Value.Date;
        toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1); //last second of the day

        string collectorlist = string.Empty;
        if (itemNameComboBox.Visible)
        {
            collectorlist += itemNameComboBox.Text;
            collectorlist += ResourceStrings.Lookup(507008510);
        }
        int li = 0;
        int lj = 0;
        string ls = string.Empty;
        if (allRadioButton.Checked) //all
        {
            li = 0;
            lj = 0;

        }
        else if (groupRadioButton.Checked)
        {
            collectorlist += groupNameComboBox.Text;
            collectorlist += ResourceStrings.Lookup(507008510);

            if (groupNameComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989736));
                groupNameComboBox.Focus();
                return;
            }
            else int.TryParse(groupIdComboBox.Text, out li);
            lj = 0;
        }
        else if (categoryRadioButton.Checked)
        {
            if (categoryNameComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989817));
                categoryNameComboBox.Focus();
                return;
            }
            else int.TryParse(categoryIdComboBox.Text, out lj);
            collectorlist += categoryNameComboBox.Text;
            collectorlist += ResourceStrings.Lookup(507008510);
            li = 0;

        }
        else
        {
            if (selectedProductsGrid.Rows.Count == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989360));
                return;
            }
            li = 0;
            lj = 0;
            for (int i = 0; i < selectedProductsGrid.Rows.Count; i++)
            {
                ls = ls + selectedProductsGrid.Rows[i].Cells[0].Value.ToString() + ResourceStrings.Lookup(506989385);
            }
            ls = ls.Remove(ls.Length - 1);
            // Same key as selectedItemsRadioButton.Text, so the heading shows that button's label.
            collectorlist += ResourceStrings.Lookup(506989425);
            collectorlist += ResourceStrings.Lookup(507008510);
        }
     
        int lk = 0;
        int.TryParse(customerIdComboBox.Text, out lk);
        int ll = 0;
        int.TryParse(itemIdComboBox.Text.ToString(), out ll);
        ReportQueryBuilder4 queryBuilder = new ReportQueryBuilder4();
        // The heading goes first; the other arguments follow the same order as the
        // GetFlaggedDataSet call in showButton_Click.
        queryBuilder.ShowFlaggedReport(  collectorlist, customerFilterCheckBox.Checked, ll, li, lj, ls, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked, lk, searchMode, extraOptionCheckBox.Checked);
    }

    private void groupNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        groupIdComboBox.SelectedIndex = groupNameComboBox.SelectedIndex;
    }

    /// <summary>
    /// Only the id-side handler reloads categories, so a choice in the group name box reaches here
    /// through groupNameComboBox_SelectedIndexChanged.
    /// </summary>
    private void groupIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        groupNameComboBox.SelectedIndex = groupIdComboBox.SelectedIndex;
        if (groupIdComboBox.SelectedIndex!=-1)
        {
            int sd = int.Parse(groupIdComboBox.Text.ToString());
            categoryNameComboBox.Items.Clear();
            categoryIdComboBox.Items.Clear();
            CategoryRepository categoryRepository = new CategoryRepository();
            // Categories for group id sd are added to both boxes in the same order to keep their
            // indices aligned.
            CategoryRow[] categories = categoryRepository.GetFilteredPages(sd);
  
            foreach (CategoryRow category in categories)
            {
                categoryNameComboBox.Items.Add(category.Name);
                categoryIdComboBox.Items.Add(category.Id);
            }
        }
    }

    private void categoryNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryIdComboBox.SelectedIndex = categoryNameComboBox.SelectedIndex;
    }

    private void categoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      
        categoryNameComboBox.SelectedIndex = categoryIdComboBox.SelectedIndex;
        // Runs after the index sync, so the category id box already holds the chosen category.
        LoadPriceItems();
    }

    /// <summary>
    /// Refills both product boxes with the chosen category's products in matching order;
    /// selectedProductsGrid is not touched, so products picked from several categories build up in
    /// it.
    /// </summary>
    private void LoadPriceItems()
    {
        if (categoryIdComboBox.SelectedIndex != -1)
        {
            PriceCalculator priceCalculator = new PriceCalculator();
            int si = int.Parse(categoryIdComboBox.SelectedItem.ToString());
            ItemInfo[] products = priceCalculator.LoadProductsWithLines(si);
            productIdComboBox.Items.Clear();
            productNameComboBox.Items.Clear();
            for (int i = 0; i < products.Length; i++)
            {
                productIdComboBox.Items.Add(products[i].Id);
                productNameComboBox.Items.Add(products[i].Name);
            }

        }

    }

    private void searchTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (searchTypeComboBox.Text == ResourceStrings.Lookup(507032313))
        {
            customerFilterCheckBox.Text = ResourceStrings.Lookup(507032313);
            searchMode = 2;
        }
        else if (searchTypeComboBox.Text== ResourceStrings.Lookup(507032264))
        {
            customerFilterCheckBox.Text = ResourceStrings.Lookup(507032264);
            searchMode = 3;
        }
        else if (searchTypeComboBox.Text == ResourceStrings.Lookup(507032296))
        {
            customerFilterCheckBox.Text = ResourceStrings.Lookup(507032296);
            searchMode = 4;
        }

        // Runs on every change, even when searchMode was left as it was.
        LoadCustomers();
    }

    private void LoadCustomers()
    {
        int sd = 0;
        // The customer list is filtered by the current item id (0 when the text is not a number)
        // and by searchMode.
        int.TryParse(itemIdComboBox.Text.ToString(), out sd);

        customerIdComboBox.Items.Clear();
        customerNameComboBox.Items.Clear();
        CredentialReader credentialReader = new CredentialReader();
        Customer[] customers = new Customer[30];
        customers =credentialReader.GetCustomers(sd,searchMode);
        foreach (Customer customer in customers)
        {
            customerNameComboBox.Items.Add(customer.Name);
            customerIdComboBox.Items.Add(customer.Id);
        }
    }

    private void customerNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        customerIdComboBox.SelectedIndex = customerNameComboBox.SelectedIndex;
    }

    private void customerIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        customerNameComboBox.SelectedIndex = customerIdComboBox.SelectedIndex;
    }

    private void customerFilterCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Unchecking clears the name selection, which through
        // customerNameComboBox_SelectedIndexChanged also clears the id box, so no customer stays
        // selected.
        customerNameComboBox.Enabled = customerFilterCheckBox.Checked;
        resultColumn1.Visible= !customerFilterCheckBox.Checked;
        if (!customerFilterCheckBox.Checked) customerNameComboBox.SelectedIndex = -1;
    }

    private void productNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only this direction is wired; productIdComboBox has no SelectedIndexChanged handler.
        productIdComboBox.SelectedIndex = productNameComboBox.SelectedIndex;
    }

    private void addProductButton_Click(object sender, EventArgs e)
    {
        // Rejects an empty pick and an id already in the grid before adding a row.
        if (productIdComboBox.SelectedIndex==-1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506989458));
            productNameComboBox.Focus();
            return;
        }
        else if (ItemAlreadyAdded())
        {
            MessageBox.Show(ResourceStrings.Lookup(506989475));
            return;
        }
        else
        {
            // Taken before Add; since users cannot add rows, the new row is the last one and lands
            // at this index.
            int lsd = selectedProductsGrid.Rows.Count;
            selectedProductsGrid.Rows.Add();
            // Column 0 is the hidden id column that the reports read; column 1 shows the name.
            selectedProductsGrid.Rows[lsd].Cells[0].Value = productIdComboBox.Text;
            selectedProductsGrid.Rows[lsd].Cells[1].Value = productNameComboBox.Text;
        }
    }

    private Boolean ItemAlreadyAdded()
    {
        for (int i = 0; i < selectedProductsGrid.Rows.Count; i++)
        {
            // Duplicates are detected by comparing id text only, never the name.
            if (selectedProductsGrid.Rows[i].Cells[0].Value.ToString() == productIdComboBox.Text)
            {
                return true;
            }
        }
            return false; 
    }

    private void selectedProductsGrid_Click(object sender, EventArgs e)
    {
    
    }

    private void selectedProductsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // RowIndex -1 is the header row; column 2 is the remove button column, and the row is
        // deleted only after a Yes answer.
        if(e.RowIndex != -1)
        {
        if (e.ColumnIndex == 2)
        {
            DialogResult ld = MessageBox.Show(ResourceStrings.Lookup(506989544), ResourceStrings.Lookup(506989143), 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
               if (ld == DialogResult.Yes)
               {
                   selectedProductsGrid.Rows.RemoveAt(e.RowIndex);
               }
        }
        }
    }

    private void selectedItemsRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (selectedItemsRadioButton.Checked)
        {
            // All pickers are shown because products come from a category, which in turn comes
            // from a group.
            groupNameComboBox.Visible = true;
            categoryNameComboBox.Visible = true;
            productNameComboBox.Visible = true;
            addProductButton.Visible = true;
            selectedProductsGrid.Visible = true;

        }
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
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.printButton = new System.Windows.Forms.Button();
        this.customerFilterCheckBox = new System.Windows.Forms.CheckBox();
        this.searchTypeComboBox = new System.Windows.Forms.ComboBox();
        this.customerIdComboBox = new System.Windows.Forms.ComboBox();
        this.customerNameComboBox = new System.Windows.Forms.ComboBox();
        this.dateFilterCheckBox = new System.Windows.Forms.CheckBox();
        this.showButton = new System.Windows.Forms.Button();
        this.toDateLabel = new System.Windows.Forms.Label();
        this.fromDateLabel = new System.Windows.Forms.Label();
        this.toDatePicker = new System.Windows.Forms.DateTimePicker();
        this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
        this.resultsGrid = new System.Windows.Forms.DataGridView();
        this.resultColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.titleLabel = new System.Windows.Forms.Label();
        this.itemLabel = new System.Windows.Forms.Label();
        this.itemIdComboBox = new System.Windows.Forms.ComboBox();
        this.itemNameComboBox = new System.Windows.Forms.ComboBox();
        this.extraOptionCheckBox = new System.Windows.Forms.CheckBox();
        this.allRadioButton = new System.Windows.Forms.RadioButton();
        this.groupRadioButton = new System.Windows.Forms.RadioButton();
        this.categoryRadioButton = new System.Windows.Forms.RadioButton();
        this.groupIdComboBox = new System.Windows.Forms.ComboBox();
        this.categoryIdComboBox = new System.Windows.Forms.ComboBox();
        this.groupNameComboBox = new System.Windows.Forms.ComboBox();
        this.categoryNameComboBox = new System.Windows.Forms.ComboBox();
        this.selectedItemsRadioButton = new System.Windows.Forms.RadioButton();
        this.productIdComboBox = new System.Windows.Forms.ComboBox();
        this.productNameComboBox = new System.Windows.Forms.ComboBox();
        this.addProductButton = new System.Windows.Forms.Button();
        this.selectedProductsGrid = new System.Windows.Forms.DataGridView();
        this.productIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.productNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.removeColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.selectedProductsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // filterPanel
        // 
        this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.filterPanel.Controls.Add(this.printButton);
        this.filterPanel.Controls.Add(this.customerFilterCheckBox);
        this.filterPanel.Controls.Add(this.searchTypeComboBox);
        this.filterPanel.Controls.Add(this.customerIdComboBox);
        this.filterPanel.Controls.Add(this.customerNameComboBox);
        this.filterPanel.Controls.Add(this.dateFilterCheckBox);
        this.filterPanel.Controls.Add(this.showButton);
        this.filterPanel.Controls.Add(this.toDateLabel);
        this.filterPanel.Controls.Add(this.fromDateLabel);
        this.filterPanel.Controls.Add(this.toDatePicker);
        this.filterPanel.Controls.Add(this.fromDatePicker);
        this.filterPanel.Location = new System.Drawing.Point(110, 80);
        this.filterPanel.Name = ResourceStrings.Lookup(507010587);
        this.filterPanel.Size = new System.Drawing.Size(985, 31);
        this.filterPanel.TabIndex = 49;
        // 
        // printButton
        // 
        this.printButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.printButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.printButton.Location = new System.Drawing.Point(2, 1);
        this.printButton.Name = ResourceStrings.Lookup(507009804);
        this.printButton.Size = new System.Drawing.Size(57, 25);
        this.printButton.TabIndex = 184;
        this.printButton.Text = ResourceStrings.Lookup(507003084); 
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // customerFilterCheckBox
        // 
        this.customerFilterCheckBox.AutoSize = true;
        this.customerFilterCheckBox.Checked = true;
        this.customerFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.customerFilterCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.customerFilterCheckBox.Location = new System.Drawing.Point(761, 6);
        this.customerFilterCheckBox.Name = ResourceStrings.Lookup(507031849);
        this.customerFilterCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.customerFilterCheckBox.Size = new System.Drawing.Size(36, 17);
        this.customerFilterCheckBox.TabIndex = 176;
        this.customerFilterCheckBox.Text = ResourceStrings.Lookup(506994589); 
        this.customerFilterCheckBox.UseVisualStyleBackColor = true;
        this.customerFilterCheckBox.CheckedChanged += new System.EventHandler(this.customerFilterCheckBox_CheckedChanged);
        // 
        // searchTypeComboBox
        // 
        this.searchTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.searchTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.searchTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.searchTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.searchTypeComboBox.FormattingEnabled = true;
        this.searchTypeComboBox.Location = new System.Drawing.Point(851, 3);
        this.searchTypeComboBox.Name = ResourceStrings.Lookup(507031897);
        this.searchTypeComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.searchTypeComboBox.Size = new System.Drawing.Size(125, 21);
        this.searchTypeComboBox.TabIndex = 183;
        this.searchTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.searchTypeComboBox_SelectedIndexChanged);
        // 
        // customerIdComboBox
        // 
        this.customerIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.customerIdComboBox.FormattingEnabled = true;
        this.customerIdComboBox.Location = new System.Drawing.Point(615, 5);
        this.customerIdComboBox.Name = ResourceStrings.Lookup(507031883);
        this.customerIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.customerIdComboBox.TabIndex = 181;
        this.customerIdComboBox.Visible = false;
        this.customerIdComboBox.SelectedIndexChanged += new System.EventHandler(this.customerIdComboBox_SelectedIndexChanged);
        // 
        // customerNameComboBox
        // 
        this.customerNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.customerNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.customerNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.customerNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.customerNameComboBox.FormattingEnabled = true;
        this.customerNameComboBox.Location = new System.Drawing.Point(584, 5);
        this.customerNameComboBox.Name = ResourceStrings.Lookup(507009814);
        this.customerNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.customerNameComboBox.Size = new System.Drawing.Size(171, 21);
        this.customerNameComboBox.TabIndex = 182;
        this.customerNameComboBox.SelectedIndexChanged += new System.EventHandler(this.customerNameComboBox_SelectedIndexChanged);
        // 
        // dateFilterCheckBox
        // 
        this.dateFilterCheckBox.AutoSize = true;
        this.dateFilterCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.dateFilterCheckBox.Location = new System.Drawing.Point(491, 5);
        this.dateFilterCheckBox.Name = ResourceStrings.Lookup(507010693);
        this.dateFilterCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateFilterCheckBox.Size = new System.Drawing.Size(86, 17);
        this.dateFilterCheckBox.TabIndex = 120;
        this.dateFilterCheckBox.Text = ResourceStrings.Lookup(507010740); 
        this.dateFilterCheckBox.UseVisualStyleBackColor = true;
        this.dateFilterCheckBox.CheckedChanged += new System.EventHandler(this.dateFilterCheckBox_CheckedChanged);
        // 
        // showButton
        // 
        this.showButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.showButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showButton.Location = new System.Drawing.Point(63, 1);
        this.showButton.Name = ResourceStrings.Lookup(507007022);
        this.showButton.Size = new System.Drawing.Size(53, 25);
        this.showButton.TabIndex = 121;
        this.showButton.Text = ResourceStrings.Lookup(507007057);
        this.showButton.UseVisualStyleBackColor = true;
        this.showButton.Click += new System.EventHandler(this.showButton_Click);
        // 
        // toDateLabel
        // 
        this.toDateLabel.AutoSize = true;
        this.toDateLabel.BackColor = System.Drawing.Color.Transparent;
        this.toDateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.toDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.toDateLabel.Location = new System.Drawing.Point(271, 6);
        this.toDateLabel.Name = ResourceStrings.Lookup(507010775);
        this.toDateLabel.Size = new System.Drawing.Size(33, 13);
        this.toDateLabel.TabIndex = 108;
        this.toDateLabel.Text = ResourceStrings.Lookup(507010776); 
        // 
        // fromDateLabel
        // 
        this.fromDateLabel.AutoSize = true;
        this.fromDateLabel.BackColor = System.Drawing.Color.Transparent;
        this.fromDateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.fromDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.fromDateLabel.Location = new System.Drawing.Point(459, 6);
        this.fromDateLabel.Name = ResourceStrings.Lookup(507010761);
        this.fromDateLabel.Size = new System.Drawing.Size(32, 13);
        this.fromDateLabel.TabIndex = 107;
        this.fromDateLabel.Text = ResourceStrings.Lookup(507010810); 
        // 
        // toDatePicker
        // 
        this.toDatePicker.Location = new System.Drawing.Point(119, 3);
        this.toDatePicker.Name = ResourceStrings.Lookup(507010795);
        this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new System.Drawing.Size(150, 20);
        this.toDatePicker.TabIndex = 106;
        // 
        // fromDatePicker
        // 
        this.fromDatePicker.Location = new System.Drawing.Point(307, 3);
        this.fromDatePicker.Name = ResourceStrings.Lookup(507010330);
        this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new System.Drawing.Size(150, 20);
        this.fromDatePicker.TabIndex = 105;
        // 
        // resultsGrid
        // 
        this.resultsGrid.AllowUserToAddRows = false;
        this.resultsGrid.AllowUserToDeleteRows = false;
        this.resultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.resultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.resultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.resultColumn1,
            this.resultColumn2,
            this.resultColumn3,
            this.resultColumn4,
            this.resultColumn5,
            this.resultColumn6,
            this.resultColumn7});
        this.resultsGrid.Location = new System.Drawing.Point(37, 127);
        this.resultsGrid.Name = ResourceStrings.Lookup(507012196);
        this.resultsGrid.ReadOnly = true;
        this.resultsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.resultsGrid.RowHeadersWidth = 5;
        this.resultsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.resultsGrid.Size = new System.Drawing.Size(885, 450);
        this.resultsGrid.TabIndex = 48;
        // 
        // resultColumn1
        // 
        this.resultColumn1.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.resultColumn1.HeaderText = ResourceStrings.Lookup(507011023);
        this.resultColumn1.Name = ResourceStrings.Lookup(507031935);
        this.resultColumn1.ReadOnly = true;
        // 
        // resultColumn2
        // 
        this.resultColumn2.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.resultColumn2.HeaderText = ResourceStrings.Lookup(507018623); 
        this.resultColumn2.Name = ResourceStrings.Lookup(507011883);
        this.resultColumn2.ReadOnly = true;
        this.resultColumn2.Width = 170;
        // 
        // resultColumn3
        // 
        this.resultColumn3.DataPropertyName = ResourceStrings.Lookup(507015075);
        this.resultColumn3.HeaderText = ResourceStrings.Lookup(507015120); 
        this.resultColumn3.Name = ResourceStrings.Lookup(507016830);
        this.resultColumn3.ReadOnly = true;
        // 
        // resultColumn4
        // 
        this.resultColumn4.DataPropertyName = ResourceStrings.Lookup(507010856);
        dataGridViewCellStyle1.NullValue = null;
        this.resultColumn4.DefaultCellStyle = dataGridViewCellStyle1;
        this.resultColumn4.HeaderText = ResourceStrings.Lookup(507015015); 
        this.resultColumn4.Name = ResourceStrings.Lookup(507017170);
        this.resultColumn4.ReadOnly = true;
        this.resultColumn4.Width = 75;
        // 
        // resultColumn5
        // 
        this.resultColumn5.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.resultColumn5.HeaderText = ResourceStrings.Lookup(507015058); 
        this.resultColumn5.Name = ResourceStrings.Lookup(507017185);
        this.resultColumn5.ReadOnly = true;
        this.resultColumn5.Width = 75;
        // 
        // resultColumn6
        // 
        this.resultColumn6.DataPropertyName = ResourceStrings.Lookup(507012093);
        this.resultColumn6.HeaderText = ResourceStrings.Lookup(507011007);
        this.resultColumn6.Name = ResourceStrings.Lookup(507016767);
        this.resultColumn6.ReadOnly = true;
        this.resultColumn6.Width = 75;
        // 
        // resultColumn7
        // 
        this.resultColumn7.DataPropertyName = ResourceStrings.Lookup(506989199);
        this.resultColumn7.HeaderText = ResourceStrings.Lookup(507031917); 
        this.resultColumn7.Name = ResourceStrings.Lookup(506989269);
        this.resultColumn7.ReadOnly = true;
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(412, 20);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(415, 43);
        this.titleLabel.TabIndex = 50;
        this.titleLabel.Text = ResourceStrings.Lookup(507031944);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // itemLabel
        // 
        this.itemLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemLabel.AutoSize = true;
        this.itemLabel.BackColor = System.Drawing.Color.Transparent;
        this.itemLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.itemLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemLabel.Location = new System.Drawing.Point(1148, 31);
        this.itemLabel.Name = ResourceStrings.Lookup(507010528);
        this.itemLabel.Size = new System.Drawing.Size(47, 13);
        this.itemLabel.TabIndex = 172;
        this.itemLabel.Text = ResourceStrings.Lookup(507010069);
        // 
        // itemIdComboBox
        // 
        this.itemIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemIdComboBox.FormattingEnabled = true;
        this.itemIdComboBox.Location = new System.Drawing.Point(981, 28);
        this.itemIdComboBox.Name = ResourceStrings.Lookup(507007774);
        this.itemIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.itemIdComboBox.TabIndex = 171;
        this.itemIdComboBox.Visible = false;
        this.itemIdComboBox.SelectedIndexChanged += new System.EventHandler(this.itemIdComboBox_SelectedIndexChanged);
        // 
        // itemNameComboBox
        // 
        this.itemNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.itemNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.itemNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.itemNameComboBox.FormattingEnabled = true;
        this.itemNameComboBox.Location = new System.Drawing.Point(971, 28);
        this.itemNameComboBox.Name = ResourceStrings.Lookup(507007814);
        this.itemNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemNameComboBox.Size = new System.Drawing.Size(171, 21);
        this.itemNameComboBox.TabIndex = 170;
        this.itemNameComboBox.SelectedIndexChanged += new System.EventHandler(this.itemNameComboBox_SelectedIndexChanged);
        // 
        // extraOptionCheckBox
        // 
        this.extraOptionCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.extraOptionCheckBox.AutoSize = true;
        this.extraOptionCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.extraOptionCheckBox.Location = new System.Drawing.Point(1025, 127);
        this.extraOptionCheckBox.Name = ResourceStrings.Lookup(506988948);
        this.extraOptionCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.extraOptionCheckBox.Size = new System.Drawing.Size(170, 17);
        this.extraOptionCheckBox.TabIndex = 173;
        this.extraOptionCheckBox.Text = ResourceStrings.Lookup(506988931);
        this.extraOptionCheckBox.UseVisualStyleBackColor = false;
        // 
        // allRadioButton
        // 
        this.allRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.allRadioButton.AutoSize = true;
        this.allRadioButton.BackColor = System.Drawing.Color.Transparent;
        this.allRadioButton.Checked = true;
        this.allRadioButton.Location = new System.Drawing.Point(1128, 153);
        this.allRadioButton.Name = ResourceStrings.Lookup(506986546);
        this.allRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.allRadioButton.Size = new System.Drawing.Size(77, 17);
        this.allRadioButton.TabIndex = 160;
        this.allRadioButton.TabStop = true;
        this.allRadioButton.Text = ResourceStrings.Lookup(506988996); 
        this.allRadioButton.UseVisualStyleBackColor = false;
        this.allRadioButton.CheckedChanged += new System.EventHandler(this.allRadioButton_CheckedChanged);
        // 
        // groupRadioButton
        // 
        this.groupRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.groupRadioButton.AutoSize = true;
        this.groupRadioButton.BackColor = System.Drawing.Color.Transparent;
        this.groupRadioButton.Location = new System.Drawing.Point(1128, 179);
        this.groupRadioButton.Name = ResourceStrings.Lookup(506986607);
        this.groupRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupRadioButton.Size = new System.Drawing.Size(77, 17);
        this.groupRadioButton.TabIndex = 162;
        this.groupRadioButton.Text = ResourceStrings.Lookup(506989051); 
        this.groupRadioButton.UseVisualStyleBackColor = false;
        this.groupRadioButton.CheckedChanged += new System.EventHandler(this.groupRadioButton_CheckedChanged);
        // 
        // categoryRadioButton
        // 
        this.categoryRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.categoryRadioButton.AutoSize = true;
        this.categoryRadioButton.BackColor = System.Drawing.Color.Transparent;
        this.categoryRadioButton.Location = new System.Drawing.Point(1110, 204);
        this.categoryRadioButton.Name = ResourceStrings.Lookup(506986567);
        this.categoryRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryRadioButton.Size = new System.Drawing.Size(95, 17);
        this.categoryRadioButton.TabIndex = 161;
        this.categoryRadioButton.Text = ResourceStrings.Lookup(506988562); 
        this.categoryRadioButton.UseVisualStyleBackColor = false;
        this.categoryRadioButton.CheckedChanged += new System.EventHandler(this.categoryRadioButton_CheckedChanged);
        // 
        // groupIdComboBox
        // 
        this.groupIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
        this.groupIdComboBox.FormattingEnabled = true;
        this.groupIdComboBox.Location = new System.Drawing.Point(945, 185);
        this.groupIdComboBox.Name = ResourceStrings.Lookup(506986949);
        this.groupIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.groupIdComboBox.TabIndex = 103;
        this.groupIdComboBox.Visible = false;
        this.groupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.groupIdComboBox_SelectedIndexChanged);
        // 
        // categoryIdComboBox
        // 
        this.categoryIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.categoryIdComboBox.FormattingEnabled = true;
        this.categoryIdComboBox.Location = new System.Drawing.Point(939, 205);
        this.categoryIdComboBox.Name = ResourceStrings.Lookup(506986913);
        this.categoryIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.categoryIdComboBox.TabIndex = 109;
        this.categoryIdComboBox.Visible = false;
        this.categoryIdComboBox.SelectedIndexChanged += new System.EventHandler(this.categoryIdComboBox_SelectedIndexChanged);
        // 
        // groupNameComboBox
        // 
        this.groupNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.groupNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupNameComboBox.FormattingEnabled = true;
        this.groupNameComboBox.Location = new System.Drawing.Point(939, 181);
        this.groupNameComboBox.Name = ResourceStrings.Lookup(506986997);
        this.groupNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupNameComboBox.Size = new System.Drawing.Size(164, 21);
        this.groupNameComboBox.TabIndex = 0;
        this.groupNameComboBox.Visible = false;
        this.groupNameComboBox.SelectedIndexChanged += new System.EventHandler(this.groupNameComboBox_SelectedIndexChanged);
        // 
        // categoryNameComboBox
        // 
        this.categoryNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.categoryNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryNameComboBox.FormattingEnabled = true;
        this.categoryNameComboBox.Location = new System.Drawing.Point(939, 209);
        this.categoryNameComboBox.Name = ResourceStrings.Lookup(506986960);
        this.categoryNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryNameComboBox.Size = new System.Drawing.Size(164, 21);
        this.categoryNameComboBox.TabIndex = 1;
        this.categoryNameComboBox.Visible = false;
        this.categoryNameComboBox.SelectedIndexChanged += new System.EventHandler(this.categoryNameComboBox_SelectedIndexChanged);
        // 
        // selectedItemsRadioButton
        // 
        this.selectedItemsRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.selectedItemsRadioButton.AutoSize = true;
        this.selectedItemsRadioButton.BackColor = System.Drawing.Color.Transparent;
        this.selectedItemsRadioButton.Location = new System.Drawing.Point(1119, 232);
        this.selectedItemsRadioButton.Name = ResourceStrings.Lookup(506988673);
        this.selectedItemsRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.selectedItemsRadioButton.Size = new System.Drawing.Size(86, 17);
        this.selectedItemsRadioButton.TabIndex = 176;
        this.selectedItemsRadioButton.Text = ResourceStrings.Lookup(506989425); 
        this.selectedItemsRadioButton.UseVisualStyleBackColor = false;
        this.selectedItemsRadioButton.CheckedChanged += new System.EventHandler(this.selectedItemsRadioButton_CheckedChanged);
        // 
        // productIdComboBox
        // 
        this.productIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.productIdComboBox.FormattingEnabled = true;
        this.productIdComboBox.Location = new System.Drawing.Point(955, 235);
        this.productIdComboBox.Name = ResourceStrings.Lookup(506988700);
        this.productIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.productIdComboBox.TabIndex = 177;
        this.productIdComboBox.Visible = false;
        // 
        // productNameComboBox
        // 
        this.productNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.productNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.productNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.productNameComboBox.FormattingEnabled = true;
        this.productNameComboBox.Location = new System.Drawing.Point(939, 235);
        this.productNameComboBox.Name = ResourceStrings.Lookup(506994301);
        this.productNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.productNameComboBox.Size = new System.Drawing.Size(164, 21);
        this.productNameComboBox.TabIndex = 178;
        this.productNameComboBox.Visible = false;
        this.productNameComboBox.SelectedIndexChanged += new System.EventHandler(this.productNameComboBox_SelectedIndexChanged);
        // 
        // addProductButton
        // 
        this.addProductButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.addProductButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.addProductButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.addProductButton.Location = new System.Drawing.Point(955, 259);
        this.addProductButton.Name = ResourceStrings.Lookup(506988584);
        this.addProductButton.Size = new System.Drawing.Size(215, 25);
        this.addProductButton.TabIndex = 179;
        this.addProductButton.Text = ResourceStrings.Lookup(506988611); 
        this.addProductButton.UseVisualStyleBackColor = true;
        this.addProductButton.Click += new System.EventHandler(this.addProductButton_Click);
        // 
        // selectedProductsGrid
        // 
        this.selectedProductsGrid.AllowUserToAddRows = false;
        this.selectedProductsGrid.AllowUserToDeleteRows = false;
        this.selectedProductsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.selectedProductsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.selectedProductsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.productIdColumn,
            this.productNameColumn,
            this.removeColumn});
        this.selectedProductsGrid.Location = new System.Drawing.Point(928, 292);
        this.selectedProductsGrid.Name = ResourceStrings.Lookup(507003362);
        this.selectedProductsGrid.ReadOnly = true;
        this.selectedProductsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.selectedProductsGrid.RowHeadersWidth = 5;
        this.selectedProductsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.selectedProductsGrid.Size = new System.Drawing.Size(287, 284);
        this.selectedProductsGrid.TabIndex = 180;
        this.selectedProductsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.selectedProductsGrid_CellClick);
        this.selectedProductsGrid.Click += new System.EventHandler(this.selectedProductsGrid_Click);
        // 
        // productIdColumn
        // 
        this.productIdColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.productIdColumn.MinimumWidth = 20;
        this.productIdColumn.Name = ResourceStrings.Lookup(506988597);
        this.productIdColumn.ReadOnly = true;
        this.productIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.productIdColumn.Visible = false;
        this.productIdColumn.Width = 55;
        // 
        // productNameColumn
        // 
        this.productNameColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.productNameColumn.MinimumWidth = 80;
        this.productNameColumn.Name = ResourceStrings.Lookup(507002917);
        this.productNameColumn.ReadOnly = true;
        this.productNameColumn.Width = 200;
        // 
        // removeColumn
        // 
        this.removeColumn.HeaderText = string.Empty;
        this.removeColumn.Name = ResourceStrings.Lookup(506988581);
        this.removeColumn.ReadOnly = true;
        this.removeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.removeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.removeColumn.Text = ResourceStrings.Lookup(507018485);
        this.removeColumn.UseColumnTextForButtonValue = true;
        this.removeColumn.Width = 75;
        // 
        // ReportForm15
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1235, 589);
        this.Controls.Add(this.selectedProductsGrid);
        this.Controls.Add(this.addProductButton);
        this.Controls.Add(this.productIdComboBox);
        this.Controls.Add(this.productNameComboBox);
        this.Controls.Add(this.extraOptionCheckBox);
        this.Controls.Add(this.selectedItemsRadioButton);
        this.Controls.Add(this.itemLabel);
        this.Controls.Add(this.itemIdComboBox);
        this.Controls.Add(this.itemNameComboBox);
        this.Controls.Add(this.allRadioButton);
        this.Controls.Add(this.groupRadioButton);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.categoryRadioButton);
        this.Controls.Add(this.resultsGrid);
        this.Controls.Add(this.groupNameComboBox);
        this.Controls.Add(this.groupIdComboBox);
        this.Controls.Add(this.categoryIdComboBox);
        this.Controls.Add(this.categoryNameComboBox);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507032053); 
        this.Text = ResourceStrings.Lookup(507032042);
        this.Load += new System.EventHandler(this.ReportForm15_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReportForm15_Paint);
        this.Resize += new System.EventHandler(this.ReportForm15_Resize);
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.selectedProductsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
