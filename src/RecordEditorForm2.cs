/*
 * Runs a product editor screen: a product list with group and category filters plus name and
 * barcode search, and an editor whose header holds the product fields and which shows either a
 * single-price panel (type index 0) or a lines panel with a grid of rate lines (any other type
 * index). Form state lives in the controls themselves: idTextBox holds the current product id or a
 * placeholder marking an unsaved record, and each name combo box is paired with an id combo box
 * whose selected index it mirrors. Mode methods switch which panels are enabled or visible.
 * LoadRecord refills every field from PriceCalculator and reads idTextBox, so the id must be
 * written first. Saves and deletes go through PriceCalculator and are followed by a reload of the
 * product list and of the record.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

public sealed partial class RecordEditorForm2 : Form
{
    /// <summary>
    /// Fills the type list, then hides fields, grid columns and rate controls according to
    /// RuntimeFlags and ConfigLoader options; the hidden controls still exist and are still read on
    /// save.
    /// </summary>
    public RecordEditorForm2()
    {
        InitializeComponent();

        // Items keep array order, so a type's index here is the value later stored in
        // product.Count; index 0 is the single-price layout everywhere in this form.
        for (int index = 0; index < RecordRepository.StatusMessages.Length; index++)
        {
            typeComboBox.Items.Add(RecordRepository.StatusMessages[index]);
        }
        // With IsNotLocked the type is fixed at index 0 and the chooser is hidden, so every
        // product is edited as single-price unless the Arabic option in the Load handler overrides
        // it.
        if (RuntimeFlags.IsNotLocked())
        {
            typeComboBox.SelectedIndex = 0;
            typeComboBox.Visible = false;
            typeLabel.Visible = false;
        }
        // Hides rate controls at level zero or when ShowRates is off; ResetForm and StartNewRecord
        // repeat only the IsLevelZero part of this test.
        if (RuntimeFlags.IsLevelZero() || !ConfigLoader.Options.ShowRates)
        {
            rateTextBox.Visible = false;
            rateLabel.Visible = false;
            ratePanel.Visible = false;
            editRateButton.Visible = false;
        }
        if (RuntimeFlags.IsNotRestricted())
        {
            unitTextBox.Visible = false;
            lineUnitTextBox.Visible = false;
            // The column is found by Name, using the same key that names lineUnitColumn in
            // InitializeComponent; the other column lookups below work the same way.
            linesGrid.Columns[ResourceStrings.Lookup(507296536)].Visible = false;
            unitLabel.Visible = false;
            lineUnitLabel.Visible = false;
        }
        // Offline, the printed box is hidden; otherwise its caption comes from
        // RuntimeFlags.PrintedText. ResetForm and StartNewRecord check the same flag again to
        // choose its default value.
        if (RuntimeFlags.IsOffline())
        {
            printedCheckBox.Visible = false;
        }
        else { printedCheckBox.Text = RuntimeFlags.PrintedText; }

        if (!RuntimeFlags.CanSkip()) { activeRadioButton.Visible = false; }

        if (!RuntimeFlags.CanRetry()) { defaultRadioButton.Visible = false; }

        // With both radio choices unavailable, the third one is hidden but checked, so saves store
        // IsActive and IsDefault as false.
        if (!RuntimeFlags.CanSkip() && !RuntimeFlags.CanRetry())
        {
            neitherRadioButton.Visible = false;
            neitherRadioButton.Checked = true;
        }

        // A hidden lockedCheckBox keeps its Checked = true default, so products still save with
        // IsLocked set.
        if (!RuntimeFlags.CanCancel())
        {
            lockedCheckBox.Visible = false;
        }
        // The cost fields stay visible if either CanEdit or CanImport holds. A hidden box stays
        // empty, and TryParse in the save handlers turns empty text into 0.
        if (!RuntimeFlags.CanEdit() && !RuntimeFlags.CanImport())
        {
            costTextBox.Visible = false;
            costLabel.Visible = false;
            lineCostTextBox.Visible = false;
            lineCostLabel.Visible = false;
            linesGrid.Columns[ResourceStrings.Lookup(507296522)].Visible = false;
        }
        // The discount fields stay visible if CanSave or CanRefresh holds.
        if (!RuntimeFlags.CanSave() && !RuntimeFlags.CanRefresh())
        {
            discountTextBox.Visible = false;
            discountLabel.Visible = false;
            lineDiscountTextBox.Visible = false;
            lineDiscountLabel.Visible = false;
            linesGrid.Columns[ResourceStrings.Lookup(507296571)].Visible = false;
        }
        // The quantity fields stay visible if any one of CanDelete, CanImport, CanRefresh or
        // CanExport holds.
        if (!RuntimeFlags.CanDelete() && !RuntimeFlags.CanImport() && !RuntimeFlags.CanRefresh() && !RuntimeFlags.CanExport())
        {
            quantityTextBox.Visible = false;
            quantityLabel.Visible = false;
            lineQuantityTextBox.Visible = false;
            lineQuantityLabel.Visible = false;
            linesGrid.Columns[ResourceStrings.Lookup(507296552)].Visible = false;
        }
        // The tax fields and the tax column depend on CanPrint alone.
        if (!RuntimeFlags.CanPrint())
        {
            taxTextBox.Visible = false;
            taxLabel.Visible = false;
            lineTaxTextBox.Visible = false;
            lineTaxLabel.Visible = false;
            linesGrid.Columns[ResourceStrings.Lookup(507438468)].Visible = false;
        }
    }


    /// <summary>
    /// Arabic mode relabels controls and forces the lines layout. Lists are then loaded, and
    /// ResetForm runs last so the editor opens disabled and showing the new-record placeholder.
    /// </summary>
    private void RecordEditorForm2_Load(object sender, System.EventArgs e)
    {
        if (ConfigLoader.Options.IsArabic)
        {
            titleLabel.Text = ResourceStrings.Lookup(507438515);
            this.Text = ResourceStrings.Lookup(507438528);
            nameLabel.Text = ResourceStrings.Lookup(507138113);
            codeLabel.Text = ResourceStrings.Lookup(507138146);
            groupLabel.Text = RuntimeFlags.StatusText;
            categoryLabel.Text = RuntimeFlags.HintText;
            filterGroupLabel.Text = RuntimeFlags.StatusText;
            filterCategoryLabel.Text = RuntimeFlags.HintText;
            nameColumn.HeaderText = RuntimeFlags.TitleText;
            // Index 1 replaces the index 0 the constructor may have set. The type change handler
            // then shows linesPanel and loads the rate lists for type 1.
            typeComboBox.SelectedIndex = 1;
            typeComboBox.Visible = false;
            typeLabel.Visible = false;
            lineItemLabel.Text = ResourceStrings.Lookup(507138191);
            linesCaptionLabel.Text = ResourceStrings.Lookup(507438575);
        }
        // Groups must be loaded before any record can select one. Categories are loaded once here
        // only in ShowQrCode mode; otherwise they load on each group choice.
        LoadGroups();
        // LoadCategories(0) lists every category through ListPages, while LoadFilterCategories(0)
        // calls GetFilteredPages with 0.
        if (ConfigLoader.Options.ShowQrCode) { LoadFilterCategories(0); LoadCategories(0); }
        // Both ids 0 selects LoadActiveProducts rather than SearchProducts.
        LoadProducts(0, 0);
        WindowState = FormWindowState.Maximized;
        // The id column stays in the grid even when hidden, because the click handlers read the
        // product id from cell 0.
        idColumn.Visible = AppState.Settings.ShowIdColumn;
        ResetForm();
    }

    /// <summary>
    /// Column 2 is the edit button and column 3 the delete button, matching the order in which the
    /// designer adds the columns (id, name, edit, delete). Clicks on the header row have RowIndex
    /// -1 and are ignored.
    /// </summary>
    private void ProductsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1) return;
        if (e.ColumnIndex == 2)
        {
            PriceCalculator calculator = new PriceCalculator();
            // Cell 0 holds the product id that LoadProducts or FilterProductsByName wrote.
            int productId = int.Parse(productsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
            // Products with IsVisible set (the silver rows in the list) cannot be opened for
            // editing. A message is shown and nothing changes.
            if (calculator.LoadProduct(productId).IsVisible)
            {
                MessageBox.Show(ResourceStrings.Lookup(507355149) + RuntimeFlags.TitleText + ResourceStrings.Lookup(507355170));
                return;
            }

            // The order matters: ResetForm overwrites idTextBox with the placeholder, so the id is
            // written after it, and LoadRecord parses idTextBox, so it must come after the id is
            // written.
            ResetForm();
            idTextBox.Text = productId.ToString();
            SetViewMode();
            LoadRecord();
            // The type can be changed only when CanDeleteProduct allows it, and the printed box
            // only when HasNoReferences holds.
            typeComboBox.Enabled = calculator.CanDeleteProduct(productId);
            printedCheckBox.Enabled = calculator.HasNoReferences(productId);

            // A single-price product has no line editing, so opening one goes straight to editing
            // its header, as EnterEditMode does.
            if (typeComboBox.SelectedIndex == 0)
            {
                editButton.Visible = false;
                cancelButton.Visible = true; saveButton.Visible = true;
                headerPanel.Enabled = true; linesPanel.Enabled = false;
            }

            groupComboBox.Focus();
        }
        else if (e.ColumnIndex == 3)
        {
            int productId = int.Parse(productsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
            PriceCalculator calculator = new PriceCalculator();
            // A product without IsVisible is blocked from deletion if its filtered sum is nonzero,
            // deleted after confirmation if CanDeleteProductStrict allows it, and otherwise
            // offered EnableProduct. An IsVisible product is offered DisableProduct instead.
            if (!calculator.LoadProduct(productId).IsVisible)
            {
                // The sum test uses category 0 and an empty id array and is skipped entirely at
                // level zero. Any nonzero result, positive or negative, blocks the delete.
                if (!RuntimeFlags.IsLevelZero() && calculator.GetSumByFilter(productId, 0, new int[0]) != 0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507438092) + RuntimeFlags.TitleText + ResourceStrings.Lookup(507438123) + RuntimeFlags.TitleText + ResourceStrings.Lookup(507031866));
                }
                else if (calculator.CanDeleteProductStrict(productId))
                {
                    DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507438204) + RuntimeFlags.TitleText + ResourceStrings.Lookup(507438233), ResourceStrings.Lookup(507355242) + RuntimeFlags.TitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        // After a delete the list is reloaded unfiltered, whatever filter or
                        // search was active.
                        calculator.DeleteProduct(productId);
                        ResetForm();
                        LoadProducts(0, 0);
                    }
                }
                else
                {
                    DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507438256) + RuntimeFlags.TitleText, ResourceStrings.Lookup(507438299) + RuntimeFlags.TitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        calculator.EnableProduct(productId);
                        LoadProducts(0, 0);
                    }
                }
            }
            else
            {
                DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507355269) + RuntimeFlags.TitleText, ResourceStrings.Lookup(507355304) + RuntimeFlags.TitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    calculator.DisableProduct(productId);
                    LoadProducts(0, 0);
                }
            }
        }
    }

    /// <summary>
    /// Loads the product whose id is in idTextBox and copies it into the header and then into
    /// either the single panel or the lines grid. Setting typeComboBox.SelectedIndex runs the type
    /// handler, which shows the matching panel and refills the rate lists before the rate fields
    /// below are set.
    /// </summary>
    private void LoadRecord()
    {
        PriceCalculator calculator = new PriceCalculator();
        int productId = int.Parse(idTextBox.Text.ToString());
        ItemInfo product = calculator.LoadProduct(productId);
        idTextBox.Text = product.Id.ToString();
        nameTextBox.Text = product.Name;
        codeTextBox.Text = product.Code;
        typeComboBox.SelectedIndex = product.Count;
        activeRadioButton.Checked = product.IsActive;
        defaultRadioButton.Checked = product.IsDefault;
        // The third radio is checked only when both flags are false, so exactly one of the three
        // is on after loading.
        neitherRadioButton.Checked = (!product.IsActive && !product.IsDefault);
        lockedCheckBox.Checked = product.IsLocked;
        printedCheckBox.Checked = product.IsPrinted;
        roundedCheckBox.Checked = product.IsRounded;
        totalTextBox.Text = product.Total.ToString();

        // Type 0 reads only Items[0], so a single-price product needs at least one item.
        if (product.Count == 0)
        {
            singleLineIdTextBox.Text = product.Items[0].Id.ToString();
            priceTextBox.Text = product.Items[0].Price.ToString();
            costTextBox.Text = product.Items[0].Cost.ToString();
            discountTextBox.Text = product.Items[0].Discount.ToString();
            quantityTextBox.Text = product.Items[0].Quantity.ToString();
            taxTextBox.Text = product.Items[0].Tax.ToString();
            rateTextBox.Text = product.Rate.ToString();
            unitTextBox.Text = product.Items[0].Unit;
        }
        else
        {
            // The grid is rebuilt from scratch and row indices match Items indices. Cells are
            // addressed by the column names set in InitializeComponent.
            linesGrid.Rows.Clear();
            for (int row = 0; row < product.Items.Length; row++)
            {
                linesGrid.Rows.Add();
                linesGrid.Rows[row].Cells[ResourceStrings.Lookup(506993320)].Value = product.Items[row].Id.ToString();
                linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017185)].Value = product.Items[row].Name.ToString();
                linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value = product.Items[row].ItemId.ToString();
                linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507016720)].Value = product.Items[row].Price;
                linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507296522)].Value = product.Items[row].Cost;
                linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507296571)].Value = product.Items[row].Discount;
                linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507296552)].Value = product.Items[row].Quantity;
                linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507438468)].Value = product.Items[row].Tax;
                linesGrid.Rows[row].Cells[ResourceStrings.Lookup(507296536)].Value = product.Items[row].Unit;
                // The line whose ItemId equals product.Sequence is marked. Cell 10 (the delete
                // button column) turns blue and the row khaki. LinesGrid_CellClick tests that blue
                // cell to refuse marking the same line again.
                if (product.Items[row].ItemId == product.Sequence)
                {
                    linesGrid.Rows[row].Cells[10].Style.BackColor = Color.Blue;
                    linesGrid.Rows[row].DefaultCellStyle.BackColor = Color.Khaki;
                }
                else
                {
                    linesGrid.Rows[row].Cells[10].Style.BackColor = Color.White;
                    linesGrid.Rows[row].DefaultCellStyle.BackColor = Color.White;
                }
            }
            // Clears any line rate choice left over from earlier line editing.
            lineRateIdComboBox.SelectedIndex = -1;
            rateValueTextBox.Text = product.Rate.ToString();
            // The rate panel shows the stored Rate, and the stored Precision as the rate id text.
            // When that text matches an id item, the combo box selects it and its handler syncs
            // the name list.
            rateIdComboBox.Text = product.Precision.ToString();
        }

        if (ConfigLoader.Options.ShowQrCode)
        {
            // In ShowQrCode mode the group id is stored in Rows and the category id in
            // Columns. Both lists were loaded at form load.
            groupIdComboBox.Text = product.Rows.ToString();
            // Set after the group id. Outside ShowQrCode mode, setting the group id text reloads
            // the category list, which would otherwise wipe this value.
            categoryIdComboBox.Text = product.Columns.ToString();
        }
        else
        {
            CategoryRepository categories = new CategoryRepository();
            // The group id shown here is the Count of the page that GetPage returns for the
            // product's category id.
            groupIdComboBox.Text = categories.GetPage(product.Columns).Count.ToString();
            categoryIdComboBox.Text = product.Columns.ToString();
        }
    }


    /// <summary>
    /// Loads groups with GetGroups(true) into two parallel pairs of lists (filter and editor), each
    /// pair holding names and ids at matching indices.
    /// </summary>
    private void LoadGroups()
    {
        GroupRepository groups = new GroupRepository();
        GroupInfo[] groupList = groups.GetGroups(true);
        filterGroupComboBox.Items.Clear(); filterGroupIdComboBox.Items.Clear();
        if (ConfigLoader.Options.ShowQrCode)
        {
            // In ShowQrCode mode the filter lists get one extra first entry that the editor
            // lists do not. A filter index is then one higher than the editor index for the same
            // group.
            filterGroupComboBox.Items.Add(ResourceStrings.Lookup(507356119));
            filterGroupIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
        }
        // Each group is appended to all four lists in one pass, so index i in a name list and in
        // its id list refer to the same group.
        groupComboBox.Items.Clear(); groupIdComboBox.Items.Clear();
        foreach (GroupInfo group in groupList)
        {
            filterGroupComboBox.Items.Add(group.Name);
            filterGroupIdComboBox.Items.Add(group.Id);
            groupComboBox.Items.Add(group.Name);
            groupIdComboBox.Items.Add(group.Id);
        }
    }

    /// <summary>
    /// Refills the editor category pair for a group; 0 lists every category. A single result is
    /// selected automatically, which syncs the id list. With zero or several results the drop-down
    /// is opened for the user if the box is enabled: a group with three categories opens the list,
    /// a group with one selects it.
    /// </summary>
    private void LoadCategories(int groupId)
    {
        categoryComboBox.Items.Clear(); categoryIdComboBox.Items.Clear();
        CategoryRepository categories = new CategoryRepository();
        CategoryRow[] rows;
        if (groupId != 0)
            rows = categories.GetFilteredPages(groupId);
        else
            rows = categories.ListPages();
        foreach (CategoryRow row in rows)
        {
            categoryComboBox.Items.Add(row.Name);
            categoryIdComboBox.Items.Add(row.Id);
        }
        if (categoryComboBox.Items.Count == 1)
        {
            categoryComboBox.SelectedIndex = 0;
        }
        else
        {
            if (categoryComboBox.Enabled) categoryComboBox.DroppedDown = true;
            Cursor.Current = Cursors.Default;
        }
    }

    private void LoadFilterCategories(int groupId)
    {
        // Unlike LoadCategories, this always calls GetFilteredPages, even for 0, and opens the
        // drop-down without checking Enabled.
        filterCategoryComboBox.Items.Clear(); filterCategoryIdComboBox.Items.Clear();
        CategoryRepository categories = new CategoryRepository();
        CategoryRow[] rows = categories.GetFilteredPages(groupId);
        foreach (CategoryRow row in rows)
        {
            filterCategoryComboBox.Items.Add(row.Name);
            filterCategoryIdComboBox.Items.Add(row.Id);
        }
        if (filterCategoryComboBox.Items.Count == 1)
        {
            filterCategoryComboBox.SelectedIndex = 0;
        }
        else
        {
            filterCategoryComboBox.DroppedDown = true;
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Rebuilds the product list. Both ids 0 loads active products; any nonzero id searches by
    /// category and group. The grid is enabled while its rows are rebuilt and then set back, so a
    /// grid that was disabled stays disabled.
    /// </summary>
    private void LoadProducts(int categoryId, int groupId)
    {
        bool wasEnabled = productsGrid.Enabled;
        productsGrid.Enabled = true;
        productsGrid.Rows.Clear();
        ItemInfo[] products;
        PriceCalculator calculator = new PriceCalculator();
        if (categoryId == 0 && groupId == 0)
        {
            products = calculator.LoadActiveProducts();
        }
        else
        {
            products = calculator.SearchProducts(categoryId, groupId);
        }
        for (int row = 0; row < products.Length; row++)
        {
            productsGrid.Rows.Add();
            productsGrid.Rows[row].Cells[0].Value = products[row].Id;
            productsGrid.Rows[row].Cells[1].Value = products[row].Name;
            // IsVisible rows are greyed and get a tooltip on the delete cell. These are the rows
            // ProductsGrid_CellClick refuses to open for editing.
            if (products[row].IsVisible)
            {
                productsGrid.Rows[row].Cells[3].ToolTipText = ResourceStrings.Lookup(507355341) + RuntimeFlags.TitleText + ResourceStrings.Lookup(507358994);
                productsGrid.Rows[row].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                productsGrid.Rows[row].Cells[3].ToolTipText = string.Empty;
                productsGrid.Rows[row].DefaultCellStyle.BackColor = Color.White;
            }
        }
        productsGrid.Enabled = wasEnabled;
    }

    /// <summary>
    /// Shows a loaded product read-only: header locked, lines panel usable, list, filters and
    /// search disabled, and only Reset available to leave.
    /// </summary>
    private void SetViewMode()
    {
        editorPanel.Enabled = true;
        saveButton.Visible = false;
        cancelButton.Visible = false;
        editButton.Visible = true;
        headerPanel.Enabled = false;
        linesPanel.Enabled = true;
        filterPanel.Enabled = false;
        productsGrid.Enabled = false;
        newButton.Visible = false;
        searchTextBox.Enabled = false;
        resetButton.Visible = true;
        linesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    }


    /// <summary>
    /// Returns to browsing. Lists and search are re-enabled, every editor field is cleared,
    /// idTextBox gets the new-record placeholder, and the editor is disabled.
    /// </summary>
    private void ResetForm()
    {
        productsGrid.Enabled = true;
        filterPanel.Enabled = true;
        searchTextBox.Enabled = true;

        groupComboBox.SelectedIndex = -1;
        categoryComboBox.SelectedIndex = -1;
        // In ShowQrCode mode the category lists were loaded once at form load and must survive a
        // reset, so they are cleared only outside that mode.
        if (!ConfigLoader.Options.ShowQrCode) { categoryComboBox.Items.Clear(); categoryIdComboBox.Items.Clear(); }
        // Setting -1 first makes any following assignment of 0 a real change, so the type handler
        // runs and shows the single panel again.
        typeComboBox.SelectedIndex = -1;
        if (RuntimeFlags.IsNotLocked())
        {
            typeComboBox.SelectedIndex = 0;
        }
        typeComboBox.Enabled = true;
        // SaveButton_Click and CancelButton_Click compare idTextBox with this placeholder to tell
        // an unsaved record from a stored one.
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        nameTextBox.ResetText(); codeTextBox.ResetText();
        singleLineIdTextBox.ResetText(); priceTextBox.ResetText(); costTextBox.ResetText();
        discountTextBox.ResetText(); taxTextBox.ResetText(); quantityTextBox.ResetText();
        // The unit box is given its placeholder text; its Enter and Leave handlers clear and
        // restore it.
        unitTextBox.Text = ResourceStrings.Lookup(507048393); ResetLineEditor();
        linesGrid.Rows.Clear();
        linesPanel.Enabled = false; neitherRadioButton.Checked = true;
        lockedCheckBox.Checked = true; printedCheckBox.Checked = false;
        // The printed default is unchecked offline and checked otherwise, the same choice
        // StartNewRecord makes.
        if (!RuntimeFlags.IsOffline()) printedCheckBox.Checked = true;

        // Row-header selection keeps the lines grid from highlighting whole rows while no product
        // is open; LinesGrid_Enter switches it back.
        linesGrid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

        rateValueTextBox.Enabled = false; rateNameComboBox.Enabled = false;
        rateValueTextBox.ResetText(); rateNameComboBox.SelectedIndex = -1;
        rateTextBox.ResetText();

        if (RuntimeFlags.IsLevelZero())
        {
            rateTextBox.Visible = false;
            rateLabel.Visible = false;
            ratePanel.Visible = false;
            editRateButton.Visible = false;
        }
        if (RuntimeFlags.IsNotRestricted())
        {
            unitTextBox.Visible = false;
            lineUnitTextBox.Visible = false;
            linesGrid.Columns[ResourceStrings.Lookup(507296536)].Visible = false;
            unitLabel.Visible = false;
            lineUnitLabel.Visible = false;
        }

        newButton.Visible = true;
        resetButton.Visible = false;
        saveButton.Visible = false;
        cancelButton.Visible = false;
        editButton.Visible = false;
        editorPanel.Enabled = false;
        headerPanel.Enabled = false;
    }

    /// <summary>
    /// Used after saving a multi-line product so lines can be added right away: list and filters
    /// are locked, the header is read-only and the lines panel is enabled. Search, New and Reset
    /// are left as they were.
    /// </summary>
    private void SetLinesMode()
    {
        productsGrid.Enabled = false;
        saveButton.Visible = false;
        cancelButton.Visible = false;
        editButton.Visible = true;
        filterPanel.Enabled = false;
        headerPanel.Enabled = false;
        linesPanel.Enabled = true;
    }

    private void EditButton_Click(object sender, System.EventArgs e)
    {
        EnterEditMode();
    }

    /// <summary>
    /// Header editing and line editing never run together: the header is enabled and the lines
    /// panel disabled. Called from the Edit button and from F6.
    /// </summary>
    private void EnterEditMode()
    {
        editButton.Visible = false;
        cancelButton.Visible = true;
        saveButton.Visible = true;
        headerPanel.Enabled = true;
        linesPanel.Enabled = false;
        groupComboBox.Focus();
    }

    /// <summary>
    /// Validates in a fixed order and stops at the first failure, showing a message and focusing
    /// the field. On success it builds an ItemInfo, checks uniqueness, saves it, refreshes the
    /// list, and reloads the record.
    /// </summary>
    private void SaveButton_Click(object sender, System.EventArgs e)
    {
        // The id combo is tested rather than the name combo; the pair handlers keep their indices
        // equal.
        if (groupIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507138224) + RuntimeFlags.StatusText);
            groupComboBox.Focus();
        }
        else if (categoryIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507138224) + RuntimeFlags.HintText);
            categoryComboBox.Focus();
        }
        else if (nameTextBox.Text == string.Empty)
        {
            MessageBox.Show(ResourceStrings.Lookup(507138209) + RuntimeFlags.TitleText);
            nameTextBox.Focus();
        }
        else if (typeComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507138242));
            typeComboBox.Focus();
        }
        else if (typeComboBox.SelectedIndex == 0 && (priceTextBox.Text == string.Empty || priceTextBox.Text == ResourceStrings.Lookup(507006891)))
        {
            MessageBox.Show(ResourceStrings.Lookup(507141940));
            priceTextBox.Focus();
        }
        else if (typeComboBox.SelectedIndex == 0 && unitTextBox.Text.Length < 6)
        {
            MessageBox.Show(ResourceStrings.Lookup(506992977));
            unitTextBox.Focus();
        }
        else
        {
            // The total is read only when roundedCheckBox is checked. Unparseable text leaves 0,
            // so both a zero and an invalid total stop the save. When unchecked, the total is
            // saved as 0.
            double total = 0;
            if (roundedCheckBox.Checked)
            {
                double.TryParse(totalTextBox.Text, out total);
                if (total == 0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507141979));
                    totalTextBox.Focus(); return;
                }
            }
            ItemInfo product;
            product = new ItemInfo();
            // The placeholder id becomes 0, and SaveProduct returns the id to show afterwards.
            if (idTextBox.Text == ResourceStrings.Lookup(507017431))
            {
                product.Id = 0;
            }
            else
            {
                product.Id = int.Parse(idTextBox.Text.ToString());
            }
            product.Name = nameTextBox.Text.ToString();
            product.Code = codeTextBox.Text.ToString();
            // Both ids come from the combo text. The earlier SelectedIndex checks ensure an item
            // is selected, so the text is one of the loaded ids.
            product.Columns = int.Parse(categoryIdComboBox.Text.ToString());
            product.Rows = int.Parse(groupIdComboBox.Text.ToString());
            product.Count = typeComboBox.SelectedIndex;
            product.IsActive = activeRadioButton.Checked;
            product.IsDefault = defaultRadioButton.Checked;
            // Level is set to the product's own id only when neither radio flag is on; for a new
            // product that is 0.
            if (!product.IsActive && !product.IsDefault) { product.Level = product.Id; }
            product.IsLocked = lockedCheckBox.Checked;
            product.IsPrinted = printedCheckBox.Checked;
            product.IsRounded = roundedCheckBox.Checked;
            product.Total = total;
            // Only single-price products carry an item here: one EntryDetail with ItemId 0,
            // Precision 0 and the rate from rateTextBox. Multi-line products save their lines
            // separately through SaveLineButton_Click.
            if (typeComboBox.SelectedIndex == 0)
            {
                product.Items = new EntryDetail[1];
                // An empty line id, as on a new product, parses to 0.
                int.TryParse(singleLineIdTextBox.Text.ToString(), out product.Items[0].Id);
                product.Items[0].ItemId = 0;
                product.Items[0].Price = double.Parse(priceTextBox.Text.ToString());
                double.TryParse(discountTextBox.Text.ToString(), out product.Items[0].Discount);
                double.TryParse(costTextBox.Text.ToString(), out product.Items[0].Cost);
                double.TryParse(quantityTextBox.Text.ToString(), out product.Items[0].Quantity);
                double.TryParse(taxTextBox.Text.ToString(), out product.Items[0].Tax);
                product.Items[0].Unit = unitTextBox.Text.ToString();
                product.Precision = 0; double.TryParse(rateTextBox.Text.ToString(), out product.Rate);
            }
            PriceCalculator calculator = new PriceCalculator();
            if (calculator.IsProductUnique(product))
            {
                // For single-price products the one line must also pass IsLineCodeFree, and
                // failure sends focus to the unit box.
                if (typeComboBox.SelectedIndex == 0 && !calculator.IsLineCodeFree(product.Items[0]))
                {
                    MessageBox.Show(ResourceStrings.Lookup(507142032)); unitTextBox.Focus();
                }
                else
                {
                    // When a stored product's type differs from the saved one, its line group and
                    // line price are reset to 0 and its relations deleted before the product is
                    // saved.
                    if (product.Id != 0 && typeComboBox.SelectedIndex != calculator.LoadProduct(product.Id).Count)
                    {
                        calculator.UpdateLineGroup(product.Id, 0);
                        calculator.SetLinePrice(product.Id, product.Rate, 0);
                        calculator.DeleteProductRelations(product.Id);
                    }
                    Cursor = Cursors.WaitCursor;
                    idTextBox.Text = calculator.SaveProduct(product).ToString();
                    Cursor = Cursors.Default;
                    string savedId;
                    // The refresh follows whatever the user was viewing: the category filter
                    // first, then the name search, otherwise all active products.
                    if (filterCategoryIdComboBox.SelectedIndex != -1)
                    {
                        int categoryId = 0;
                        int.TryParse(filterCategoryIdComboBox.Text.ToString(), out categoryId);
                        int groupId = 0;
                        if (ConfigLoader.Options.ShowQrCode) int.TryParse(filterGroupIdComboBox.Text.ToString(), out groupId);
                        LoadProducts(categoryId, groupId);
                    }
                    else if (searchTextBox.Text.Trim().Length != 0) FilterProductsByName();
                    else LoadProducts(0, 0);
                    // The id is kept aside because ResetForm overwrites idTextBox with the
                    // placeholder. For example, a new single-price product saved as 42 resets the
                    // form, gets 42 back, and LoadRecord reloads it.
                    savedId = idTextBox.Text;
                    // Multi-line products go to lines mode so lines can be added next;
                    // single-price ones go back to browsing.
                    if (product.Count > 0) SetLinesMode(); else ResetForm();
                    idTextBox.Text = savedId; 
                    LoadRecord();
                }
            }
            else MessageBox.Show(ResourceStrings.Lookup(507358977) + RuntimeFlags.TitleText + ResourceStrings.Lookup(507359010));
        }
    }

    /// <summary>
    /// An unsaved record is discarded by a full reset. A stored one returns to view mode and is
    /// reloaded, which drops any unsaved header edits.
    /// </summary>
    private void CancelButton_Click(object sender, System.EventArgs e)
    {
        if (idTextBox.Text == ResourceStrings.Lookup(507017431))
        {
            ResetForm();
        }
        else
        {
            editButton.Visible = true;
            cancelButton.Visible = false; saveButton.Visible = false;
            headerPanel.Enabled = false; linesPanel.Enabled = true;
            SetViewMode();
            LoadRecord();
        }
    }

    private void CategoryComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Each name/id pair mirrors SelectedIndex both ways. The second handler assigns an index
        // the first box already has, so the exchange stops there.
        categoryIdComboBox.SelectedIndex = categoryComboBox.SelectedIndex;
    }

    private void FilterCategoryComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        filterCategoryIdComboBox.SelectedIndex = filterCategoryComboBox.SelectedIndex;
    }

    private void FilterGroupComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        filterGroupIdComboBox.SelectedIndex = filterGroupComboBox.SelectedIndex;
    }

    private void GroupComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        groupIdComboBox.SelectedIndex = groupComboBox.SelectedIndex;
    }

    /// <summary>
    /// Ignores a cleared selection; otherwise it reloads categories for the chosen group outside
    /// ShowQrCode mode and syncs the name list.
    /// </summary>
    private void GroupIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (groupIdComboBox.SelectedIndex != -1)
        {
            // Categories depend on the group only when ShowQrCode is off.
            if (!ConfigLoader.Options.ShowQrCode) LoadCategories(int.Parse(groupIdComboBox.Text.ToString()));
            groupComboBox.SelectedIndex = groupIdComboBox.SelectedIndex;
        }
    }

    private void FilterGroupIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (filterGroupIdComboBox.SelectedIndex != -1)
        {
            // Outside ShowQrCode mode, a group choice only reloads filter categories, and
            // the list changes once a category is picked. In that mode both filters apply
            // together, and an entry that does not parse counts as 0.
            if (!ConfigLoader.Options.ShowQrCode) LoadFilterCategories(int.Parse(filterGroupIdComboBox.Text.ToString()));
            else
            {
                int categoryId = 0;
                int.TryParse(filterCategoryIdComboBox.Text.ToString(), out categoryId);
                int groupId = 0;
                int.TryParse(filterGroupIdComboBox.Text.ToString(), out groupId);
                LoadProducts(categoryId, groupId);
            }
        }
    }

    private void FilterCategoryIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // The search box is cleared first. SearchTextBox_TextChanged filters only while that box
        // has focus, so this clear does not start a name search.
        if (filterCategoryIdComboBox.SelectedIndex != -1)
        {
            searchTextBox.ResetText();
            int categoryId = 0, groupId = 0;
            int.TryParse(filterCategoryIdComboBox.Text.ToString(), out categoryId);
            // In ShowQrCode mode both filters apply: group id 3 with category 7 gives
            // LoadProducts(7, 3). Outside that mode the group stays 0.
            if (ConfigLoader.Options.ShowQrCode) int.TryParse(filterGroupIdComboBox.Text.ToString(), out groupId);
            LoadProducts(categoryId, groupId);
        }
    }

    /// <summary>
    /// Index 0 shows the single panel, -1 hides both panels, and any other index shows the lines
    /// panel and loads the rates for that type.
    /// </summary>
    private void TypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (typeComboBox.SelectedIndex == 0)
        {
            singlePanel.Visible = true;
            linesPanel.Visible = false;
        }
        else if (typeComboBox.SelectedIndex == -1)
        {
            linesPanel.Visible = false;
            singlePanel.Visible = false;
        }
        else
        {
            singlePanel.Visible = false;
            linesPanel.Visible = true;
            RecordRepository records = new RecordRepository();
            CurrencyRate[] rates = records.GetRecords(typeComboBox.SelectedIndex);
            // All four rate lists are cleared and refilled in one loop, so the line pair and the
            // rate panel pair share indices for their sync handlers.
            lineRateComboBox.Items.Clear(); lineRateIdComboBox.Items.Clear(); rateNameComboBox.Items.Clear(); rateIdComboBox.Items.Clear();
            foreach (CurrencyRate rate in rates)
            {
                lineRateComboBox.Items.Add(rate.Name); lineRateIdComboBox.Items.Add(rate.RentId);
                rateNameComboBox.Items.Add(rate.Name); rateIdComboBox.Items.Add(rate.RentId);
            }
        }
    }

    private void LineRateComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        lineRateIdComboBox.SelectedIndex = lineRateComboBox.SelectedIndex;
    }

    private void LineRateIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        lineRateComboBox.SelectedIndex = lineRateIdComboBox.SelectedIndex;
    }

    private void CategoryIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        categoryComboBox.SelectedIndex = categoryIdComboBox.SelectedIndex;
    }

    private void NewButton_Click(object sender, System.EventArgs e)
    {
        StartNewRecord();
    }

    /// <summary>
    /// Clears the editor for a new product after a count limit check. ReadFirstInt is compared with
    /// MaxRecords when that option is nonzero, and with 50 when ShowLogo is on. For example, with
    /// MaxRecords 100 and a count of 100 the new record is refused.
    /// </summary>
    private void StartNewRecord()
    {
        PriceCalculator calculator = new PriceCalculator();

        if ((ConfigLoader.Options.MaxRecords != 0 && calculator.ReadFirstInt() >= ConfigLoader.Options.MaxRecords) || (ConfigLoader.Options.ShowLogo && calculator.ReadFirstInt() >= 50))
        {
            MessageBox.Show(ResourceStrings.Lookup(507438322)); return;
        }

        saveButton.Visible = true;
        cancelButton.Visible = true;
        editButton.Visible = false;
        productsGrid.Enabled = false;
        filterPanel.Enabled = false;
        searchTextBox.Enabled = false;
        editorPanel.Enabled = true;
        headerPanel.Enabled = true;
        // linesPanel starts hidden; the type handler below shows the panel that fits the chosen
        // type.
        linesPanel.Visible = false;
        groupComboBox.SelectedIndex = -1;
        if (!ConfigLoader.Options.ShowQrCode) { categoryComboBox.Items.Clear(); categoryIdComboBox.Items.Clear(); }
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        nameTextBox.ResetText(); codeTextBox.ResetText();
        singleLineIdTextBox.ResetText(); priceTextBox.ResetText(); costTextBox.ResetText();
        discountTextBox.ResetText(); quantityTextBox.ResetText(); lineTaxTextBox.ResetText(); taxTextBox.ResetText();
        unitTextBox.Text = ResourceStrings.Lookup(507048393);
        // The assignments run in order and the last applicable one wins: -1, then 0 with
        // IsNotLocked, then 1 in Arabic mode. Starting at -1 makes the next assignment a change,
        // so the type handler runs.
        typeComboBox.SelectedIndex = -1;
        if (RuntimeFlags.IsNotLocked()) { typeComboBox.SelectedIndex = 0; }
        if (ConfigLoader.Options.IsArabic) typeComboBox.SelectedIndex = 1;
        ResetLineEditor();
        linesGrid.Rows.Clear();

        linesGrid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

        rateValueTextBox.Enabled = false; rateNameComboBox.Enabled = false;
        rateValueTextBox.ResetText(); rateNameComboBox.SelectedIndex = -1;
        rateTextBox.ResetText();
        neitherRadioButton.Checked = true; lockedCheckBox.Checked = true;
        printedCheckBox.Checked = false;
        if (!RuntimeFlags.IsOffline()) printedCheckBox.Checked = true;
        newButton.Visible = false; resetButton.Visible = true;

        // Re-applies the level-zero and unit hiding in the same way as ResetForm.
        if (RuntimeFlags.IsLevelZero())
        {
            rateTextBox.Visible = false;
            rateLabel.Visible = false;
            ratePanel.Visible = false;
            editRateButton.Visible = false;
        }
        if (RuntimeFlags.IsNotRestricted())
        {
            unitTextBox.Visible = false;
            lineUnitTextBox.Visible = false;
            linesGrid.Columns[ResourceStrings.Lookup(507296536)].Visible = false;
            unitLabel.Visible = false;
            lineUnitLabel.Visible = false;
        }

        groupComboBox.Focus();
    }

    private void ResetButton_Click(object sender, System.EventArgs e)
    {
        ResetForm();
    }

    /// <summary>
    /// Saves the line in the line editor for the product in idTextBox. It checks rate, price and
    /// unit, guards a rate change, checks uniqueness and the line code, then saves and reloads the
    /// record.
    /// </summary>
    private void SaveLineButton_Click(object sender, System.EventArgs e)
    {
        if (lineRateIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507141905));
        }
        else if ((linePriceTextBox.Text == string.Empty || linePriceTextBox.Text == ResourceStrings.Lookup(507006891)))
        {
            MessageBox.Show(ResourceStrings.Lookup(507438045));
            linePriceTextBox.Focus();
        }
        else if (lineUnitTextBox.Text.Length < 6)
        {
            MessageBox.Show(ResourceStrings.Lookup(506992977));
            lineUnitTextBox.Focus();
        }
        else
        {
            PriceCalculator calculator = new PriceCalculator();
            EntryDetail line;
            bool rateChanged = false;
            int newRateId = 0;
            // The new rate id comes from the line rate id combo. The old one was written into
            // originalRateIdTextBox only when an existing row was opened, so a new line has 0 and
            // skips the rate change check.
            int.TryParse(lineRateIdComboBox.Text, out newRateId);
            int oldRateId = 0;
            int.TryParse(originalRateIdTextBox.Text.ToString(), out oldRateId);

            // Moving an existing line to another rate first needs CanUseCode to allow the old
            // rate; otherwise nothing is saved.
            if (oldRateId != 0 && oldRateId != newRateId)
            {
                int currentProductId = int.Parse(idTextBox.Text.ToString());
                if (!calculator.CanUseCode(currentProductId, oldRateId))
                {
                    MessageBox.Show(ResourceStrings.Lookup(507438048));
                    return;
                }
                rateChanged = true;
            }

            line = new EntryDetail();
            // An empty line id (a new line) parses to 0. Each numeric field that fails to parse
            // also becomes 0.
            int.TryParse(lineIdTextBox.Text, out line.Id);
            int.TryParse(lineRateIdComboBox.Text, out line.ItemId);
            double.TryParse(linePriceTextBox.Text.ToString(), out line.Price);
            double.TryParse(lineDiscountTextBox.Text.ToString(), out line.Discount);
            double.TryParse(lineCostTextBox.Text.ToString(), out line.Cost);
            double.TryParse(lineQuantityTextBox.Text.ToString(), out line.Quantity);
            double.TryParse(lineTaxTextBox.Text.ToString(), out line.Tax);
            line.Unit = lineUnitTextBox.Text.ToString();

            int productId = int.Parse(idTextBox.Text.ToString());
            if (calculator.IsLineUnique(productId, line))
            {
                if (calculator.IsLineCodeFree(line))
                {
                    calculator.SaveProductLine(productId, line);
                    // After a rate change, if the old rate was the value GetIntValueById returns
                    // for the product, the group moves to the new rate. With old 5, new 8 and a
                    // stored value of 5, UpdateLineGroup gets 8.
                    if (rateChanged)
                    {
                        if (oldRateId == calculator.GetIntValueById(productId))
                            calculator.UpdateLineGroup(productId, line.ItemId);
                    }
                    // Closes the line editor, returns to view mode and reloads so the grid and the
                    // blue default marker are redrawn.
                    ResetLineEditor();
                    SetViewMode();
                    LoadRecord();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Lookup(506993018));
                    unitTextBox.Focus();
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507437687)); lineRateComboBox.Focus();
            }
        }
    }

    private void CancelLineButton_Click(object sender, System.EventArgs e)
    {
        ResetLineEditor();
    }

    private void AddLineButton_Click(object sender, System.EventArgs e)
    {
        EnterLineEditMode();
    }

    /// <summary>
    /// Clears and disables the line editor and brings back Add, the grid and Edit. It also repeats
    /// the unit hiding, since ResetForm and the line save call it.
    /// </summary>
    private void ResetLineEditor()
    {
        originalRateIdTextBox.ResetText(); lineIdTextBox.ResetText(); linePriceTextBox.ResetText();
        lineCostTextBox.ResetText(); lineDiscountTextBox.ResetText();
        lineQuantityTextBox.ResetText(); lineTaxTextBox.ResetText();
        lineUnitTextBox.Text = ResourceStrings.Lookup(507048393); lineRateComboBox.SelectedIndex = -1;
        lineEditPanel.Enabled = false; saveLineButton.Visible = false; cancelLineButton.Visible = false;
        addLineButton.Visible = true; linesGrid.Enabled = true; editButton.Visible = true;
        linesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        if (RuntimeFlags.IsNotRestricted())
        {
            unitTextBox.Visible = false;
            lineUnitTextBox.Visible = false;
            linesGrid.Columns[ResourceStrings.Lookup(507296536)].Visible = false;
            unitLabel.Visible = false;
            lineUnitLabel.Visible = false;
        }
    }

    /// <summary>
    /// The grid is disabled while a line is edited, so another row cannot be opened halfway. Edit
    /// is hidden, so the header cannot be edited at the same time.
    /// </summary>
    private void EnterLineEditMode()
    {
        lineEditPanel.Enabled = true; saveLineButton.Visible = true; cancelLineButton.Visible = true;
        addLineButton.Visible = false; linesGrid.Enabled = false; editButton.Visible = false;
        linesGrid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
        lineRateComboBox.Focus();
    }

    private void UnitTextBox_Enter(object sender, System.EventArgs e)
    {
        // The placeholder is cleared on entry so typing starts from empty; the Leave handler puts
        // it back if the box is left empty.
        if (unitTextBox.Text == ResourceStrings.Lookup(507048393))
        {
            unitTextBox.ResetText();
        }
    }

    private void UnitTextBox_Leave(object sender, System.EventArgs e)
    {
        if (unitTextBox.Text == string.Empty)
        {
            unitTextBox.Text = ResourceStrings.Lookup(507048393);
        }
    }

    /// <summary>
    /// Allows digits, backspace (char 8), and one occurrence of the looked-up character; every
    /// other key is swallowed. For "12", that character is accepted once, and a second press is
    /// blocked because the scan below finds the first.
    /// </summary>
    private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string text = ((TextBox)sender).Text.ToString();
            string current = text;
            for (int index = 0; index < current.Length; index++)
                if (current[index].ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true; break;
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

    private void LineUnitTextBox_Enter(object sender, System.EventArgs e)
    {
        if (lineUnitTextBox.Text == ResourceStrings.Lookup(507048393))
        {
            lineUnitTextBox.ResetText();
        }
    }

    private void LineUnitTextBox_Leave(object sender, System.EventArgs e)
    {
        if (lineUnitTextBox.Text == string.Empty)
        {
            lineUnitTextBox.Text = ResourceStrings.Lookup(507048393);
        }
    }

    /// <summary>
    /// Dispatches by column name to edit, delete or mark-as-default. Header clicks are ignored.
    /// </summary>
    private void LinesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1) return;
        if (linesGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507437708))
        {
            // The line editor is opened before the row values are copied in. originalRateIdTextBox
            // keeps the row's rate id so SaveLineButton_Click can detect a change of rate.
            EnterLineEditMode();

            int lineId = int.Parse(linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506993320)].Value.ToString());
            lineIdTextBox.Text = lineId.ToString(); originalRateIdTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017153)].Value.ToString();
            // The line name is written as text. With list-item autocomplete, a matching name
            // selects its item, and the sync handler then sets the rate id.
            lineRateComboBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017185)].Value.ToString();
            linePriceTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016720)].Value.ToString();
            lineCostTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507296522)].Value.ToString();
            lineDiscountTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507296571)].Value.ToString();
            lineQuantityTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507296552)].Value.ToString();
            lineTaxTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507438468)].Value.ToString();
            lineUnitTextBox.Text = linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507296536)].Value.ToString();
        }
        else if (linesGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507437759))
        {
            PriceCalculator calculator = new PriceCalculator();
            int rateId = int.Parse(linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
            int productId = int.Parse(idTextBox.Text.ToString());
            // Deletion needs CanUseCode for the line's rate; otherwise only a message is shown.
            if (calculator.CanUseCode(productId, rateId))
            {
                DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507437729), ResourceStrings.Lookup(507437806), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    ItemInfo product = calculator.LoadProduct(productId);
                    int lineId = int.Parse(linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506993320)].Value.ToString());
                    // When the deleted line's rate is the product's Sequence, or Sequence is 0,
                    // the group is recomputed with GetCountByKey before the line goes.
                    if (product.Sequence == rateId || product.Sequence == 0)
                    {
                        calculator.UpdateLineGroup(productId, calculator.GetCountByKey(productId, rateId));
                    }
                    // When the deleted rate is the product's Precision rate, the line price is
                    // reset to Rate multiplied by that rate's amount, with rate id 0.
                    if (product.Precision == rateId)
                    {
                        RecordRepository records = new RecordRepository();
                        calculator.SetLinePrice(productId, product.Rate * records.GetAmount(rateId), 0);
                    }
                    calculator.DeleteProductLines(lineId);
                    LoadRecord();
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507437313));
            }
        }
        else if (linesGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507437416) && linesGrid.Rows[e.RowIndex].Cells[10].Style.BackColor != Color.Blue)
        {

            DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507437465), ResourceStrings.Lookup(507437528), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                int rateId = int.Parse(linesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
                int productId = int.Parse(idTextBox.Text.ToString());
                PriceCalculator calculator = new PriceCalculator();
                calculator.UpdateLineGroup(productId, rateId);
                LoadRecord();
            }
        }
    }

    /// <summary>
    /// Entering the id or name cell previews that product. ResetForm disables the editor, so the
    /// record is shown but cannot be edited until the edit button is used. Rows without an id value
    /// are skipped.
    /// </summary>
    private void ProductsGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                if (productsGrid.Rows[e.RowIndex].Cells[0].Value != null)
                {
                    int productId = int.Parse(productsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                    ResetForm();
                    idTextBox.Text = productId.ToString();
                    LoadRecord();
                }
            }
        }
    }

    /// <summary>
    /// Centres the title: Width 1200 and title width 300 give Left = 450. Invalidate repaints the
    /// full-size gradient.
    /// </summary>
    private void RecordEditorForm2_Resize(object sender, System.EventArgs e)
    {
        titleLabel.Left = (Width - titleLabel.Width) / 2;
        Invalidate();
    }

    private void LinesGrid_Leave(object sender, EventArgs e)
    {
        // Row-header selection while the grid lacks focus and full-row selection while it has
        // focus.
        linesGrid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
    }

    private void LinesGrid_Enter(object sender, EventArgs e)
    {
        linesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    }

    /// <summary>
    /// Saves a new rate value and rate id for the product through SetLinePrice, then locks the rate
    /// panel again without reloading the record. Text that does not parse as a number is saved as
    /// 0.
    /// </summary>
    private void SaveRateButton_Click(object sender, System.EventArgs e)
    {
        if (rateValueTextBox.Text.Trim().Length == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507437537)); rateValueTextBox.Focus();
        }
        else if (rateIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507437114)); rateNameComboBox.Focus();
        }
        else
        {
            int productId = int.Parse(idTextBox.Text.ToString());
            int rateId = 0;
            int.TryParse(rateIdComboBox.Text.ToString(), out rateId);
            PriceCalculator calculator = new PriceCalculator();
            double rateValue = 0;
            double.TryParse(rateValueTextBox.Text, out rateValue);
            calculator.SetLinePrice(productId, rateValue, rateId);
            ExitRateEditMode();
        }
    }

    private void RateNameComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        rateIdComboBox.SelectedIndex = rateNameComboBox.SelectedIndex;
    }

    private void RateIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        rateNameComboBox.SelectedIndex = rateIdComboBox.SelectedIndex;
    }

    private void EditRateButton_Click(object sender, System.EventArgs e)
    {
        EnterRateEditMode();
    }

    /// <summary>
    /// Unlocks the rate name and value for editing and swaps Edit for Save and Cancel;
    /// ExitRateEditMode undoes exactly these changes.
    /// </summary>
    private void EnterRateEditMode()
    {
        rateNameComboBox.Enabled = true; rateValueTextBox.Enabled = true;
        saveRateButton.Visible = true; cancelRateButton.Visible = true; editRateButton.Visible = false;
    }

    private void ExitRateEditMode()
    {
        rateNameComboBox.Enabled = false; rateValueTextBox.Enabled = false;
        saveRateButton.Visible = false; cancelRateButton.Visible = false; editRateButton.Visible = true;
    }

    /// <summary>
    /// Restores the stored Rate and Precision into the rate panel, discarding the typed values.
    /// </summary>
    private void CancelRateButton_Click(object sender, System.EventArgs e)
    {
        ExitRateEditMode();
        PriceCalculator calculator = new PriceCalculator();
        ItemInfo product = calculator.LoadProduct(int.Parse(idTextBox.Text.ToString()));
        rateValueTextBox.Text = product.Rate.ToString(); rateIdComboBox.Text = product.Precision.ToString();
    }

    /// <summary>
    /// Fills the client area with a vertical gradient that runs from the bottom edge to the top,
    /// using three colours from RuntimeFlags.
    /// </summary>
    private void RecordEditorForm2_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0F, step = 0F;
            // When the client height is 0 (for example while minimised) both brush points coincide
            // and LinearGradientBrush throws. The catch below absorbs that and the paint is
            // skipped.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            blend.Positions = new float[] { 0.0f, position, 1.0f };
            brush.InterpolationColors = blend;

            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position += step;
            if (position > 1.0F || position < 0.0F) { step = -step; }
        }
        catch { }
    }

    private void SearchTextBox_TextChanged(object sender, System.EventArgs e)
    {
        // Filters only while the box has focus, so ResetText calls elsewhere do not trigger a
        // search.
        if (searchTextBox.Focused) FilterProductsByName();
    }

    private void FilterProductsByName()
    {
        productsGrid.Rows.Clear();
        ItemInfo[] products;
        PriceCalculator calculator = new PriceCalculator();
        // Clearing the filter category sets its id list to -1 as well, and that handler ignores
        // -1, so no category reload competes with the name search.
        filterCategoryComboBox.SelectedIndex = -1;
        products = calculator.FindProductsByName(searchTextBox.Text);
        for (int row = 0; row < products.Length; row++)
        {
            productsGrid.Rows.Add();
            productsGrid.Rows[row].Cells[0].Value = products[row].Id;
            productsGrid.Rows[row].Cells[1].Value = products[row].Name;
            if (products[row].IsVisible)
            {
                productsGrid.Rows[row].Cells[3].ToolTipText = ResourceStrings.Lookup(507355341) + RuntimeFlags.TitleText + ResourceStrings.Lookup(507437131);
                productsGrid.Rows[row].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                productsGrid.Rows[row].Cells[3].ToolTipText = string.Empty;
                productsGrid.Rows[row].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }

    private void FilterGroupLabel_Click(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// KeyPreview lets the form see keys before the focused control. KeyData includes modifiers, so
    /// Shift+F3 does not match F3. Each shortcut runs only while its button or panel is available.
    /// </summary>
    private void RecordEditorForm2_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // Enter in the search box moves focus to the results; elsewhere it is replaced by the
            // key sequence SendKeys sends.
            if (searchTextBox.Focused) { productsGrid.Focus(); }
            else
            {
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            }
        }
        else if (e.KeyData.ToString() == Keys.F3.ToString() && newButton.Visible)
        {
            StartNewRecord();
        }
        else if (e.KeyData.ToString() == Keys.F4.ToString() && resetButton.Visible)
        {
            ResetForm();
        }
        else if (e.KeyData.ToString() == Keys.F2.ToString() && filterPanel.Enabled)
        {
            filterGroupComboBox.Focus();
        }
        else if (e.KeyData.ToString() == Keys.F1.ToString() && productsGrid.Enabled)
        {
            searchTextBox.Focus();
        }
        else if (e.KeyData.ToString() == Keys.F6.ToString() && editButton.Enabled)
        {
            EnterEditMode();
        }
        else if (e.KeyData.ToString() == Keys.F7.ToString() && addLineButton.Visible)
        {
            EnterLineEditMode();
        }
    }

    /// <summary>
    /// When the active radio is checked, the rate box, the rate panel and its Edit button are
    /// disabled; any other choice enables them.
    /// </summary>
    private void ActiveRadioButton_CheckedChanged(object sender, System.EventArgs e)
    {
        if (activeRadioButton.Checked)
        {
            rateTextBox.Enabled = false;
            ratePanel.Enabled = false;
            editRateButton.Enabled = false;
        }
        else
        {
            rateTextBox.Enabled = true;
            ratePanel.Enabled = true;
            editRateButton.Enabled = true;
        }
    }

    private void HeaderPanel_Paint(object sender, PaintEventArgs e)
    {
    }

    private void UnitTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // On the looked-up key, a nonzero number below 1,000,000 gets 1,000,000 added and the key
        // is swallowed: "1234" becomes "1001234". Text that is not a number parses to 0 and is
        // left alone.
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int code = 0;
            int.TryParse(unitTextBox.Text.ToString(), out code);
            if (code != 0 && code < 1000000)
            {
                unitTextBox.Text = (code + 1000000).ToString();
                e.Handled = true;
            }
        }
    }

    private void LineUnitTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Same expansion for the line unit box: "56" becomes "1000056".
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int code = 0;
            int.TryParse(lineUnitTextBox.Text.ToString(), out code);
            if (code != 0 && code < 1000000)
            {
                lineUnitTextBox.Text = (code + 1000000).ToString();
                e.Handled = true;
            }
        }
    }

    private void RoundedCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
        // Keeps the total box enabled exactly while rounding is on; SaveButton_Click reads the
        // total only in that state.
        totalTextBox.Enabled = roundedCheckBox.Checked;
    }

    private void BarcodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Same expansion as the unit boxes. Enter ('\r') instead looks the code up with
        // FindByBarcode.
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int code = 0;
            int.TryParse(barcodeTextBox.Text.ToString(), out code);
            if (code != 0 && code < 1000000)
            {
                barcodeTextBox.Text = (code + 1000000).ToString();
                e.Handled = true;
            }
        }
        else if (e.KeyChar == '\r')
        {
            FindByBarcode(barcodeTextBox.Text.ToString());
        }
    }

    /// <summary>
    /// ResolveProductCode maps the code to a product id. A positive id is written to idTextBox and
    /// loaded without changing the current mode. Any other result clears and focuses the unit box
    /// and shows a message.
    /// </summary>
    private void FindByBarcode(string barcode)
    {
        PriceCalculator calculator = new PriceCalculator();
        string code = barcode.ToString();
        int lineId = 0;
        string unit = string.Empty;
        int productId = 0;
        productId = calculator.ResolveProductCode(ref code, out lineId, out unit);
        if (productId > 0)
        {
            idTextBox.Text = productId.ToString();
            LoadRecord();
        }
        else
        {
            unitTextBox.ResetText();
            unitTextBox.Focus();
            MessageBox.Show(ResourceStrings.Lookup(506991812));
        }
    }
}
