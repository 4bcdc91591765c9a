/*
 * Lets a user pick an item from a filterable list and manage the codes attached to it for each
 * branch. The group and category combo boxes, or the search box, refill the item grid through
 * PriceCalculator; entering a row previews the item's details, and its select button switches to
 * edit mode, where codes can be added or deactivated. Each visible name combo has a hidden id
 * combo kept at the same index, and the handlers read ids from the hidden one. itemIdTextBox
 * carries the current item id between handlers. SetBrowseMode and SetEditMode switch between the
 * two modes, and the details panel's Enabled state doubles as the edit-mode flag for the F3 key.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Works in two modes. Browse mode enables the filters, the search box and the item grid, and
/// disables the details panel. Edit mode does the reverse, so the selected item cannot change while
/// its codes are edited.
/// </summary>
public sealed class MainForm9 : Form
{
    #region private control

    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Panel filterPanel;
    private System.Windows.Forms.Label groupLabel;
    /// <summary>
    /// Hidden partner of categoryNameCombo; it holds the ids in the same order, so the same index
    /// selects the matching id.
    /// </summary>
    private System.Windows.Forms.ComboBox categoryIdCombo;
    private System.Windows.Forms.ComboBox categoryNameCombo;
    /// <summary>
    /// Hidden partner of groupNameCombo, filled in the same order by LoadGroups; its
    /// SelectedIndexChanged handler is what reloads the categories or the items.
    /// </summary>
    private System.Windows.Forms.ComboBox groupIdCombo;
    private System.Windows.Forms.Label categoryLabel;
    private System.Windows.Forms.ComboBox groupNameCombo;
    private System.Windows.Forms.DataGridView itemsGrid;
    private System.Windows.Forms.Label itemIdLabel;
    /// <summary>
    /// Read-only box holding the current item id; LoadItemDetails, doneButton_Click and the F12 key
    /// parse it back from here.
    /// </summary>
    private System.Windows.Forms.TextBox itemIdTextBox;
    private System.Windows.Forms.Label itemNameLabel;
    private System.Windows.Forms.TextBox itemNameTextBox;
    private System.Windows.Forms.DataGridView codesGrid;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.Button addButton;
    /// <summary>
    /// Its Enabled value marks edit mode; MainForm9_KeyDown checks it before honouring F3 and F4.
    /// </summary>
    private System.Windows.Forms.Panel detailsPanel;
    private System.Windows.Forms.Button doneButton;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.TextBox searchTextBox;
    private System.Windows.Forms.Label shortcutTextLabel;
    private System.Windows.Forms.Label shortcutKeyLabel;
    private System.Windows.Forms.DataGridViewTextBoxColumn branchIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn branchNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;
    private System.Windows.Forms.DataGridViewButtonColumn deleteColumn;
    private System.Windows.Forms.ComboBox branchNameCombo;
    /// <summary>
    /// Invisible id list kept index-aligned with branchNameCombo; AddCode parses its Text as the
    /// branch id.
    /// </summary>
    private System.Windows.Forms.ComboBox branchIdCombo;
    private System.Windows.Forms.Label branchLabel;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn hiddenColumnA;
    private System.Windows.Forms.DataGridViewTextBoxColumn hiddenColumnB;
    private System.Windows.Forms.DataGridViewButtonColumn selectColumn;
    private System.ComponentModel.IContainer components = null;

    #endregion private control

    public MainForm9()
    {
        InitializeComponent();
        // When RuntimeFlags.IsNotLocked() returns true, branch selection is hidden. branchIdCombo
        // is already invisible from the designer, and the codes grid column hidden below is looked
        // up by the same key as branchNameColumn.Name.
        if (RuntimeFlags.IsNotLocked())
        {
            //  Branches comboBox
            branchLabel.Visible = false;
            branchNameCombo.Visible = false;
            //  Branch column
            codesGrid.Columns[ResourceStrings.Lookup(506993336)].Visible = false;
        }
    }

    #region Form Event

    private void MainForm9_Load(object sender, System.EventArgs e)
    {
        // Groups load first so the combo pair is filled before any selection event. Categories
        // load unfiltered only when ShowQrCode is set; otherwise they load once a group is chosen.
        LoadGroups();
        if (ConfigLoader.Options.ShowQrCode)
            LoadCategories(0);
        // Passing 0, 0 makes LoadItems list every item.
        LoadItems(0, 0);
        // Make It FullScreen .
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        SetBrowseMode();
    }

    private void categoryNameCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        //  The Idea if to Make a Function for The Comp-box To Sellect Index
        //  (Ya3ne The Same index of Two ComboBox) For The Id and Name OF Classes.
        categoryIdCombo.SelectedIndex = categoryNameCombo.SelectedIndex;
    }

    private void groupNameCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        //  The Idea if to Make a Function for The Comp-box To Sellect Index
        //  (Ya3ne The Same index of Two ComboBox) For The Id and Name OF Classes.
        groupIdCombo.SelectedIndex = groupNameCombo.SelectedIndex;
    }

    private void groupIdCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // An index of -1 means nothing is selected, so there is no id to parse.
        if (!(groupIdCombo.SelectedIndex == -1))
        {
            // Without ShowQrCode a group narrows the category list. With it, the group and the
            // current category together filter the items directly; TryParse leaves 0 when the
            // category combo is empty, and 0 drops that filter.
            if (!ConfigLoader.Options.ShowQrCode)
                LoadCategories(int.Parse(groupIdCombo.Text.ToString()));
            else
            {
                int categoryId = 0;
                int.TryParse(categoryIdCombo.Text.ToString(), out categoryId);
                int groupId = 0;
                int.TryParse(groupIdCombo.Text.ToString(), out groupId);
                LoadItems(categoryId, groupId);
            }
        }
    }

    private void categoryIdCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (!(categoryIdCombo.SelectedIndex == -1))
        {
            int categoryId = 0;
            int.TryParse(categoryIdCombo.Text.ToString(), out categoryId);
            int groupId = 0;
            // The group filter applies only when ShowQrCode is set; otherwise 0 is passed, so only
            // the category filters.
            if (ConfigLoader.Options.ShowQrCode)
                int.TryParse(groupIdCombo.Text.ToString(), out groupId);
            LoadItems(categoryId, groupId);
        }
    }

    private void LoadGroups()
    {
        //' This Sub To Load All Classes .
        GroupRepository repository = new GroupRepository();
        GroupInfo[] groups = repository.GetGroups();
        // Both lists are cleared and then filled in one loop, which keeps the name at index i
        // paired with the id at index i.
        groupNameCombo.Items.Clear();
        groupIdCombo.Items.Clear();
        foreach (GroupInfo group in groups)
        {
            groupNameCombo.Items.Add(group.Name);
            groupIdCombo.Items.Add(group.Id);
        }
    }

    private void LoadCategories(int groupId)
    {
        //' This Sub To Load All Department Of One Class.
        categoryNameCombo.Items.Clear();
        categoryIdCombo.Items.Clear();
        CategoryRepository repository = new CategoryRepository();
        CategoryRow[] categories;
        // 0 means no group: all pages are listed; otherwise only GetActivePages for that group.
        if (groupId != 0)
            categories = repository.GetActivePages(groupId);
        else
            categories = repository.GetAllPages();
        foreach (CategoryRow category in categories)
        {
            categoryNameCombo.Items.Add(category.Name);
            categoryIdCombo.Items.Add(category.Id);
        }
    }

    private void LoadItems(int categoryId, int groupId)
    {
        PriceCalculator calculator = new PriceCalculator();
        // When both ids are 0 the name search runs with an empty string, which lists every item;
        // any non-zero id uses the category and group search instead.
        if (categoryId == 0 & groupId == 0)
        {
            itemsGrid.DataSource = calculator.LoadProductDataSetByName(string.Empty, new bool[] { true }).Tables[0];
        }
        else
        {
            itemsGrid.DataSource = calculator.LoadProductSearchDataSet(categoryId, groupId, new bool[] { true }).Tables[0];
        }
    }

    private void itemsGrid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        if (!(e.RowIndex == -1))
        {
            // Only the button column, matched by the key used as selectColumn.Name, enters edit
            // mode. The item id comes from the hidden itemIdColumn cell.
            if (itemsGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(506988581))
            {
                //' Add button.
                int itemId = int.Parse(itemsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506988597)].Value.ToString());
                itemIdTextBox.Text = itemId.ToString();
                // Edit mode is set before loading, so the grid is already disabled while the
                // details fill in.
                SetEditMode();
                LoadItemDetails();
            }
        }
    }

    /// <summary>
    /// Moving the current cell previews an item without entering edit mode. In edit mode the grid
    /// is disabled, so this cannot replace the item being edited.
    /// </summary>
    private void itemsGrid_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        if (!(e.RowIndex == -1))
        {
            // Rows whose id cell is null are skipped, because parsing them would fail.
            if (itemsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506988597)].Value != null)
            {
                int itemId = int.Parse(itemsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506988597)].Value.ToString());
                itemIdTextBox.Text = itemId.ToString();
                LoadItemDetails();
            }
        }
    }

    /// <summary>
    /// Requires itemIdTextBox to hold an integer. The branch list and the codes come from two
    /// separate LoadProduct calls.
    /// </summary>
    private void LoadItemDetails()
    {
        PriceCalculator calculator = new PriceCalculator();
        int itemId = int.Parse(itemIdTextBox.Text.ToString());
        ItemInfo item = calculator.LoadProduct(itemId);
        itemIdTextBox.Text = item.Id.ToString();
        itemNameTextBox.Text = item.Name;
        branchNameCombo.Items.Clear();
        branchIdCombo.Items.Clear();
        foreach (EntryDetail entry in item.Items)
        {
            branchNameCombo.Items.Add(entry.BranchName.ToString());
            branchIdCombo.Items.Add(entry.BranchId.ToString());
        }
        // With exactly one branch, it is selected and locked. Selecting it fires
        // branchNameCombo_SelectedIndexChanged, so branchIdCombo follows. With zero or several
        // branches nothing is preselected, and AddCode will ask for a branch.
        if (branchNameCombo.Items.Count == 1)
        {
            branchNameCombo.SelectedIndex = 0;
            branchNameCombo.Enabled = false;
        }
        else
        {
            branchNameCombo.Enabled = true;
        }
        ItemInfo codes = calculator.LoadProduct(itemId);
        codesGrid.Rows.Clear();
        foreach (EntryDetail entry in codes.Items)
        {
            // AllowUserToAddRows is false, so the new row's index equals the old count; with 2
            // rows present, the added row is index 2.
            int rowIndex = codesGrid.Rows.Count;
            codesGrid.Rows.Add();
            codesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(506993320)].Value = entry.BranchId.ToString();
            codesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(506993336)].Value = entry.BranchName.ToString();
            codesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(506993351)].Value = entry.Code.ToString();
        }
    }

    private void AddCode()
    {
        // The checks run in order, and each failure shows a message, focuses the control to
        // correct and stops before anything is saved.
        if (branchIdCombo.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506993397));
            branchNameCombo.Focus();
            return;
        }
        if (codeTextBox.Text.Trim() == string.Empty)
        {
            MessageBox.Show(ResourceStrings.Lookup(506992898));
            codeTextBox.Focus();
            return;
        }
        // Text of 3 characters or fewer is rejected; "1234" passes.
        if (codeTextBox.Text.Length < 4)
        {
            MessageBox.Show(ResourceStrings.Lookup(506992977));
            codeTextBox.Focus();
            return;
        }
        PriceCalculator calculator = new PriceCalculator();
        // The code is stored through AddLineCode only when IsNameFree accepts the trimmed text.
        // The grid row is then filled from the current combo and box values, and the box is
        // cleared for the next entry.
        if (calculator.IsNameFree(codeTextBox.Text.Trim()))
        {
            int rowIndex = codesGrid.Rows.Count;
            codesGrid.Rows.Add();
            calculator.AddLineCode(int.Parse(branchIdCombo.Text.ToString()), codeTextBox.Text.Trim());
            codesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(506993336)].Value = branchNameCombo.Text.Trim();
            codesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(506993320)].Value = branchIdCombo.Text.Trim();
            codesGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(506993351)].Value = codeTextBox.Text.Trim();
            codeTextBox.ResetText();
            codeTextBox.Focus();
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(506993018));
            codeTextBox.Focus();
        }
    }

    private void addButton_Click(object sender, System.EventArgs e)
    {
        AddCode();
    }

    /// <summary>
    /// The character returned by the lookup is accepted once per box: it is blocked only if the
    /// text already contains it. Digits and backspace (char 8) pass, and every other key is
    /// suppressed.
    /// </summary>
    private void NumericTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        //' This Sub To Restrict The User . He Must Entry Number In Balance TextBox
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string text = ((TextBox)sender).Text.ToString();
            foreach (char character in text)
            {
                if (character.ToString() == ResourceStrings.Lookup(507006891))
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

    private void codesGrid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1)
            return;
        // Only the delete button column, matched by deleteColumn's name key, acts, and only after
        // the user answers Yes.
        if (codesGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018415))
        {
            DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(506993085), ResourceStrings.Lookup(506993124), MessageBoxButtons.YesNo);
            if (answer == DialogResult.Yes)
            {
                // The code is read from the row before the row is removed, since RemoveAt shifts
                // the indexes of the rows below.
                string code = codesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506993351)].Value.ToString();
                PriceCalculator calculator = new PriceCalculator();
                calculator.DeactivateCode(code);
                codesGrid.Rows.RemoveAt(e.RowIndex);
            }
        }
    }

    /// <summary>
    /// Clears the pending code entry so it does not carry over to the next item.
    /// </summary>
    private void SetBrowseMode()
    {
        detailsPanel.Enabled = false;
        searchTextBox.Enabled = true;
        codeTextBox.ResetText();
        filterPanel.Enabled = true;
        itemsGrid.Enabled = true;
    }

    private void SetEditMode()
    {
        detailsPanel.Enabled = true;
        filterPanel.Enabled = false;
        itemsGrid.Enabled = false;
        searchTextBox.Enabled = false;
    }

    private void doneButton_Click(object sender, System.EventArgs e)
    {
        // The id is read before leaving edit mode and then written back, so LoadItemDetails
        // re-reads the stored codes for the same item.
        int itemId = int.Parse(this.itemIdTextBox.Text.ToString());
        SetBrowseMode();
        itemIdTextBox.Text = itemId.ToString();
        LoadItemDetails();
    }

    private void MainForm9_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            float position = 0.0f;
            float step = 0.0f;
            // The brush runs from the bottom edge up to the top. Its two Red end colours are
            // replaced by the three-colour blend assigned to InterpolationColors.
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new System.Drawing.Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            blend.Positions = new float[] { 0, position, 1 };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position = position + step;
            // Any exception while building or filling the brush is swallowed, so the paint handler
            // itself does not throw.
            if (position > 1 | position < 0)
                step = -step;
        }
        catch
        {
        }
    }

    private void MainForm9_Resize(object sender, System.EventArgs e)
    {
        //' This Sub To Handle The Position Of Controls In Case There Is Resize In
        //' Form .
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        this.Invalidate();
    }

    private void closeButton_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    #endregion Form Event

    private void searchTextBox_TextChanged(object sender, System.EventArgs e)
    {
        PriceCalculator calculator = new PriceCalculator();
        // Every text change reloads the grid by name alone, ignoring any group or category filter.
        this.itemsGrid.DataSource = calculator.LoadProductDataSetByName(this.searchTextBox.Text.ToString(), new bool[] { true }).Tables[0];
    }

    /// <summary>
    /// KeyPreview is true, so these keys reach the form before the focused control. F3 adds a code
    /// only in edit mode, F8 closes the form, and F12 opens DetailsForm when the item id box parses
    /// to a non-zero id.
    /// </summary>
    private void MainForm9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
        else if (e.KeyData.ToString() == Keys.F3.ToString() && detailsPanel.Enabled)
        {
            AddCode();
        }
        else
        {
            if (e.KeyData.ToString() == Keys.F4.ToString() && detailsPanel.Enabled)
            {
                return;
            }
            if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                Close();
            }
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                int itemId = 0;
                int.TryParse(this.itemIdTextBox.Text.ToString(), out itemId);
                if (itemId != 0)
                {
                    DetailsForm details = new DetailsForm(itemId);
                    details.Show();
                }
            }
        }
    }

    private void branchNameCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        branchIdCombo.SelectedIndex = branchNameCombo.SelectedIndex;
    }

    private void codeTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        // When the character returned by the lookup is typed into a text that parses to a non-zero
        // number below 1000000, 1000000 is added; for example, 42 becomes 1000042. That character
        // is then suppressed. Text that is non-numeric (TryParse gives 0) or already at least
        // 1000000 is left unchanged, and the key passes through.
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507018548))
        {
            int number = 0;
            int.TryParse(this.codeTextBox.Text.ToString(), out number);
            if (number != 0 && number < 1000000)
            {
                this.codeTextBox.Text = (number + 1000000).ToString();
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Disposes the designer component container when the form is disposed explicitly, then the
    /// base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control. The column Name values set here are the keys the handlers pass to
    /// Cells[...] and compare in CellClick, so they must stay in step. The item grid columns bind
    /// to table fields through DataPropertyName, while the two button columns are unbound and show
    /// fixed text through UseColumnTextForButtonValue.
    /// </summary>
    private void InitializeComponent()
    {
        this.titleLabel = new System.Windows.Forms.Label();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.categoryNameCombo = new System.Windows.Forms.ComboBox();
        this.groupLabel = new System.Windows.Forms.Label();
        this.categoryIdCombo = new System.Windows.Forms.ComboBox();
        this.groupIdCombo = new System.Windows.Forms.ComboBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.groupNameCombo = new System.Windows.Forms.ComboBox();
        this.itemsGrid = new System.Windows.Forms.DataGridView();
        this.itemIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hiddenColumnA = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hiddenColumnB = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.selectColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.itemIdLabel = new System.Windows.Forms.Label();
        this.itemIdTextBox = new System.Windows.Forms.TextBox();
        this.itemNameLabel = new System.Windows.Forms.Label();
        this.itemNameTextBox = new System.Windows.Forms.TextBox();
        this.codesGrid = new System.Windows.Forms.DataGridView();
        this.branchIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.branchNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.codeLabel = new System.Windows.Forms.Label();
        this.addButton = new System.Windows.Forms.Button();
        this.detailsPanel = new System.Windows.Forms.Panel();
        this.branchNameCombo = new System.Windows.Forms.ComboBox();
        this.branchIdCombo = new System.Windows.Forms.ComboBox();
        this.branchLabel = new System.Windows.Forms.Label();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.doneButton = new System.Windows.Forms.Button();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.shortcutTextLabel = new System.Windows.Forms.Label();
        this.shortcutKeyLabel = new System.Windows.Forms.Label();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codesGrid)).BeginInit();
        this.detailsPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), (float)(27.0F), System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(311, 20);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(372, 43);
        this.titleLabel.TabIndex = 20;
        this.titleLabel.Text = ResourceStrings.Lookup(507206190);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // filterPanel
        // 
        this.filterPanel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.Controls.Add(this.categoryNameCombo);
        this.filterPanel.Controls.Add(this.groupLabel);
        this.filterPanel.Controls.Add(this.categoryIdCombo);
        this.filterPanel.Controls.Add(this.groupIdCombo);
        this.filterPanel.Controls.Add(this.categoryLabel);
        this.filterPanel.Controls.Add(this.groupNameCombo);
        this.filterPanel.Location = new System.Drawing.Point(689, 20);
        this.filterPanel.Name = ResourceStrings.Lookup(507073326);
        this.filterPanel.Size = new System.Drawing.Size(273, 54);
        this.filterPanel.TabIndex = 0;
        // 
        // categoryNameCombo
        // 
        this.categoryNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryNameCombo.FormattingEnabled = true;
        this.categoryNameCombo.Location = new System.Drawing.Point(4, 30);
        this.categoryNameCombo.Name = ResourceStrings.Lookup(506994434);
        this.categoryNameCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryNameCombo.Size = new System.Drawing.Size(197, 21);
        this.categoryNameCombo.TabIndex = 19;
        this.categoryNameCombo.SelectedIndexChanged += new System.EventHandler(this.categoryNameCombo_SelectedIndexChanged);
        // 
        // groupLabel
        // 
        this.groupLabel.AutoSize = true;
        this.groupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.groupLabel.Location = new System.Drawing.Point(210, 6);
        this.groupLabel.Name = ResourceStrings.Lookup(507005180);
        this.groupLabel.Size = new System.Drawing.Size(39, 13);
        this.groupLabel.TabIndex = 24;
        this.groupLabel.Text = ResourceStrings.Lookup(507144142);
        // 
        // categoryIdCombo
        // 
        this.categoryIdCombo.FormattingEnabled = true;
        this.categoryIdCombo.Location = new System.Drawing.Point(3, 30);
        this.categoryIdCombo.Name = ResourceStrings.Lookup(506990817);
        this.categoryIdCombo.Size = new System.Drawing.Size(10, 21);
        this.categoryIdCombo.TabIndex = 20;
        this.categoryIdCombo.Visible = false;
        this.categoryIdCombo.SelectedIndexChanged += new System.EventHandler(this.categoryIdCombo_SelectedIndexChanged);
        // 
        // groupIdCombo
        // 
        this.groupIdCombo.FormattingEnabled = true;
        this.groupIdCombo.Location = new System.Drawing.Point(8, 3);
        this.groupIdCombo.Name = ResourceStrings.Lookup(506990833);
        this.groupIdCombo.Size = new System.Drawing.Size(10, 21);
        this.groupIdCombo.TabIndex = 23;
        this.groupIdCombo.Visible = false;
        this.groupIdCombo.SelectedIndexChanged += new System.EventHandler(this.groupIdCombo_SelectedIndexChanged);
        // 
        // categoryLabel
        // 
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.categoryLabel.Location = new System.Drawing.Point(207, 33);
        this.categoryLabel.Name = ResourceStrings.Lookup(507010528);
        this.categoryLabel.Size = new System.Drawing.Size(52, 13);
        this.categoryLabel.TabIndex = 21;
        this.categoryLabel.Text = ResourceStrings.Lookup(506994487);
        // 
        // groupNameCombo
        // 
        this.groupNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupNameCombo.FormattingEnabled = true;
        this.groupNameCombo.Location = new System.Drawing.Point(3, 3);
        this.groupNameCombo.Name = ResourceStrings.Lookup(506994448);
        this.groupNameCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupNameCombo.Size = new System.Drawing.Size(198, 21);
        this.groupNameCombo.TabIndex = 22;
        this.groupNameCombo.SelectedIndexChanged += new System.EventHandler(this.groupNameCombo_SelectedIndexChanged);
        // 
        // itemsGrid
        // 
        this.itemsGrid.AllowUserToAddRows = false;
        this.itemsGrid.AllowUserToDeleteRows = false;
        this.itemsGrid.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.itemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.itemIdColumn, this.itemNameColumn, this.hiddenColumnA, this.hiddenColumnB, this.selectColumn });
        this.itemsGrid.Location = new System.Drawing.Point(655, 80);
        this.itemsGrid.Name = ResourceStrings.Lookup(507003362);
        this.itemsGrid.ReadOnly = true;
        this.itemsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemsGrid.RowHeadersWidth = 5;
        this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.itemsGrid.Size = new System.Drawing.Size(321, 463);
        this.itemsGrid.TabIndex = 1;
        this.itemsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemsGrid_CellClick);
        this.itemsGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemsGrid_CellEnter);
        // 
        // itemIdColumn
        // 
        this.itemIdColumn.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.itemIdColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.itemIdColumn.MinimumWidth = 20;
        this.itemIdColumn.Name = ResourceStrings.Lookup(506988597);
        this.itemIdColumn.ReadOnly = true;
        this.itemIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.itemIdColumn.Visible = false;
        this.itemIdColumn.Width = 55;
        // 
        // itemNameColumn
        // 
        this.itemNameColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.itemNameColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.itemNameColumn.MinimumWidth = 80;
        this.itemNameColumn.Name = ResourceStrings.Lookup(507002917);
        this.itemNameColumn.ReadOnly = true;
        this.itemNameColumn.Width = 200;
        // 
        // hiddenColumnA
        // 
        this.hiddenColumnA.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.hiddenColumnA.HeaderText = ResourceStrings.Lookup(506987535);
        this.hiddenColumnA.Name = ResourceStrings.Lookup(507048968);
        this.hiddenColumnA.ReadOnly = true;
        this.hiddenColumnA.Visible = false;
        // 
        // hiddenColumnB
        // 
        this.hiddenColumnB.DataPropertyName = ResourceStrings.Lookup(507002982);
        this.hiddenColumnB.HeaderText = ResourceStrings.Lookup(507002982);
        this.hiddenColumnB.Name = ResourceStrings.Lookup(507158998);
        this.hiddenColumnB.ReadOnly = true;
        this.hiddenColumnB.Visible = false;
        // 
        // selectColumn
        // 
        this.selectColumn.HeaderText = string.Empty;
        this.selectColumn.Name = ResourceStrings.Lookup(506988581);
        this.selectColumn.ReadOnly = true;
        this.selectColumn.Text = ResourceStrings.Lookup(506998220);
        this.selectColumn.UseColumnTextForButtonValue = true;
        this.selectColumn.Width = 75;
        // 
        // itemIdLabel
        // 
        this.itemIdLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.itemIdLabel.AutoSize = true;
        this.itemIdLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemIdLabel.Location = new System.Drawing.Point(537, 5);
        this.itemIdLabel.Name = ResourceStrings.Lookup(507007306);
        this.itemIdLabel.Size = new System.Drawing.Size(81, 13);
        this.itemIdLabel.TabIndex = 29;
        this.itemIdLabel.Text = ResourceStrings.Lookup(507159002);
        // 
        // itemIdTextBox
        // 
        this.itemIdTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.itemIdTextBox.BackColor = System.Drawing.Color.White;
        this.itemIdTextBox.Location = new System.Drawing.Point(370, 2);
        this.itemIdTextBox.Name = ResourceStrings.Lookup(506992665);
        this.itemIdTextBox.ReadOnly = true;
        this.itemIdTextBox.Size = new System.Drawing.Size(161, 20);
        this.itemIdTextBox.TabIndex = 30;
        this.itemIdTextBox.TabStop = false;
        this.itemIdTextBox.Text = ResourceStrings.Lookup(507017431);
        this.itemIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // itemNameLabel
        // 
        this.itemNameLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.itemNameLabel.AutoSize = true;
        this.itemNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.itemNameLabel.Location = new System.Drawing.Point(552, 33);
        this.itemNameLabel.Name = ResourceStrings.Lookup(507007096);
        this.itemNameLabel.Size = new System.Drawing.Size(36, 13);
        this.itemNameLabel.TabIndex = 31;
        this.itemNameLabel.Text = ResourceStrings.Lookup(507018623);
        // 
        // itemNameTextBox
        // 
        this.itemNameTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.itemNameTextBox.BackColor = System.Drawing.Color.White;
        this.itemNameTextBox.Enabled = false;
        this.itemNameTextBox.Location = new System.Drawing.Point(282, 30);
        this.itemNameTextBox.Name = ResourceStrings.Lookup(506992652);
        this.itemNameTextBox.ReadOnly = true;
        this.itemNameTextBox.Size = new System.Drawing.Size(249, 20);
        this.itemNameTextBox.TabIndex = 28;
        this.itemNameTextBox.TabStop = false;
        this.itemNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // codesGrid
        // 
        this.codesGrid.AllowUserToAddRows = false;
        this.codesGrid.AllowUserToDeleteRows = false;
        this.codesGrid.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.codesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.codesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.branchIdColumn, this.branchNameColumn, this.codeColumn, this.deleteColumn });
        this.codesGrid.Location = new System.Drawing.Point(150, 131);
        this.codesGrid.Name = ResourceStrings.Lookup(506992691);
        this.codesGrid.ReadOnly = true;
        this.codesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.codesGrid.RowHeadersWidth = 5;
        this.codesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.codesGrid.Size = new System.Drawing.Size(468, 226);
        this.codesGrid.TabIndex = 6;
        this.codesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.codesGrid_CellClick);
        // 
        // branchIdColumn
        // 
        this.branchIdColumn.HeaderText = ResourceStrings.Lookup(506992673);
        this.branchIdColumn.Name = ResourceStrings.Lookup(506993320);
        this.branchIdColumn.ReadOnly = true;
        this.branchIdColumn.Visible = false;
        this.branchIdColumn.Width = 120;
        // 
        // branchNameColumn
        // 
        this.branchNameColumn.HeaderText = ResourceStrings.Lookup(506992720);
        this.branchNameColumn.Name = ResourceStrings.Lookup(506993336);
        this.branchNameColumn.ReadOnly = true;
        // 
        // codeColumn
        // 
        this.codeColumn.HeaderText = ResourceStrings.Lookup(506993987);
        this.codeColumn.MinimumWidth = 80;
        this.codeColumn.Name = ResourceStrings.Lookup(506993351);
        this.codeColumn.ReadOnly = true;
        this.codeColumn.Width = 230;
        // 
        // deleteColumn
        // 
        this.deleteColumn.HeaderText = string.Empty;
        this.deleteColumn.Name = ResourceStrings.Lookup(507018415);
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Text = ResourceStrings.Lookup(506992759);
        this.deleteColumn.UseColumnTextForButtonValue = true;
        // 
        // codeLabel
        // 
        this.codeLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.codeLabel.AutoSize = true;
        this.codeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.codeLabel.Location = new System.Drawing.Point(555, 108);
        this.codeLabel.Name = ResourceStrings.Lookup(507003249);
        this.codeLabel.Size = new System.Drawing.Size(39, 13);
        this.codeLabel.TabIndex = 63;
        this.codeLabel.Text = ResourceStrings.Lookup(506992760);
        // 
        // addButton
        // 
        this.addButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.addButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), (float)(9.0F), System.Drawing.FontStyle.Bold);
        this.addButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.addButton.Location = new System.Drawing.Point(199, 100);
        this.addButton.Name = ResourceStrings.Lookup(506992787);
        this.addButton.Size = new System.Drawing.Size(81, 25);
        this.addButton.TabIndex = 5;
        this.addButton.Text = ResourceStrings.Lookup(506992768);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.addButton_Click);
        // 
        // detailsPanel
        // 
        this.detailsPanel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
        this.detailsPanel.BackColor = System.Drawing.Color.Transparent;
        this.detailsPanel.Controls.Add(this.branchNameCombo);
        this.detailsPanel.Controls.Add(this.branchIdCombo);
        this.detailsPanel.Controls.Add(this.branchLabel);
        this.detailsPanel.Controls.Add(this.codeTextBox);
        this.detailsPanel.Controls.Add(this.doneButton);
        this.detailsPanel.Controls.Add(this.addButton);
        this.detailsPanel.Controls.Add(this.codeLabel);
        this.detailsPanel.Controls.Add(this.codesGrid);
        this.detailsPanel.Controls.Add(this.itemIdLabel);
        this.detailsPanel.Controls.Add(this.itemIdTextBox);
        this.detailsPanel.Controls.Add(this.itemNameLabel);
        this.detailsPanel.Controls.Add(this.itemNameTextBox);
        this.detailsPanel.Location = new System.Drawing.Point(25, 132);
        this.detailsPanel.Name = ResourceStrings.Lookup(507159009);
        this.detailsPanel.Size = new System.Drawing.Size(624, 367);
        this.detailsPanel.TabIndex = 2;
        // 
        // branchNameCombo
        // 
        this.branchNameCombo.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.branchNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.branchNameCombo.FormattingEnabled = true;
        this.branchNameCombo.Location = new System.Drawing.Point(282, 70);
        this.branchNameCombo.Name = ResourceStrings.Lookup(507018638);
        this.branchNameCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.branchNameCombo.Size = new System.Drawing.Size(252, 21);
        this.branchNameCombo.TabIndex = 74;
        this.branchNameCombo.SelectedIndexChanged += new System.EventHandler(this.branchNameCombo_SelectedIndexChanged);
        // 
        // branchIdCombo
        // 
        this.branchIdCombo.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.branchIdCombo.FormattingEnabled = true;
        this.branchIdCombo.Location = new System.Drawing.Point(431, 70);
        this.branchIdCombo.Name = ResourceStrings.Lookup(506992673);
        this.branchIdCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.branchIdCombo.Size = new System.Drawing.Size(10, 21);
        this.branchIdCombo.TabIndex = 76;
        this.branchIdCombo.Visible = false;
        // 
        // branchLabel
        // 
        this.branchLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.branchLabel.AutoSize = true;
        this.branchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.branchLabel.Location = new System.Drawing.Point(552, 70);
        this.branchLabel.Name = ResourceStrings.Lookup(506994335);
        this.branchLabel.Size = new System.Drawing.Size(36, 13);
        this.branchLabel.TabIndex = 75;
        this.branchLabel.Text = ResourceStrings.Lookup(507015058);
        // 
        // codeTextBox
        // 
        this.codeTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.codeTextBox.Location = new System.Drawing.Point(285, 105);
        this.codeTextBox.Name = ResourceStrings.Lookup(506991719);
        this.codeTextBox.Size = new System.Drawing.Size(249, 20);
        this.codeTextBox.TabIndex = 4;
        this.codeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.codeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.codeTextBox_KeyPress);
        // 
        // doneButton
        // 
        this.doneButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.doneButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), (float)(10.0F), System.Drawing.FontStyle.Bold);
        this.doneButton.Location = new System.Drawing.Point(-17, 322);
        this.doneButton.Name = ResourceStrings.Lookup(507158546);
        this.doneButton.Size = new System.Drawing.Size(112, 35);
        this.doneButton.TabIndex = 8;
        this.doneButton.Text = ResourceStrings.Lookup(507206241);
        this.doneButton.UseVisualStyleBackColor = true;
        this.doneButton.Click += new System.EventHandler(this.doneButton_Click);
        // 
        // searchTextBox
        // 
        this.searchTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        this.searchTextBox.Location = new System.Drawing.Point(655, 549);
        this.searchTextBox.Name = ResourceStrings.Lookup(507158531);
        this.searchTextBox.Size = new System.Drawing.Size(321, 20);
        this.searchTextBox.TabIndex = 45;
        this.searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
        // 
        // shortcutTextLabel
        // 
        this.shortcutTextLabel.AutoSize = true;
        this.shortcutTextLabel.BackColor = System.Drawing.Color.Transparent;
        this.shortcutTextLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), (float)(8.0F), System.Drawing.FontStyle.Bold);
        this.shortcutTextLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutTextLabel.Location = new System.Drawing.Point(42, 9);
        this.shortcutTextLabel.Name = ResourceStrings.Lookup(506994176);
        this.shortcutTextLabel.Size = new System.Drawing.Size(107, 13);
        this.shortcutTextLabel.TabIndex = 118;
        this.shortcutTextLabel.Text = ResourceStrings.Lookup(506993785);
        // 
        // shortcutKeyLabel
        // 
        this.shortcutKeyLabel.AutoSize = true;
        this.shortcutKeyLabel.BackColor = System.Drawing.Color.Transparent;
        this.shortcutKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), (float)(8.0F), System.Drawing.FontStyle.Bold);
        this.shortcutKeyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.shortcutKeyLabel.Location = new System.Drawing.Point(17, 9);
        this.shortcutKeyLabel.Name = ResourceStrings.Lookup(506994219);
        this.shortcutKeyLabel.Size = new System.Drawing.Size(27, 13);
        this.shortcutKeyLabel.TabIndex = 117;
        this.shortcutKeyLabel.Text = ResourceStrings.Lookup(506993842);
        // 
        // MainForm9
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF((float)(6.0F), (float)(13.0F));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(988, 581);
        this.Controls.Add(this.shortcutTextLabel);
        this.Controls.Add(this.shortcutKeyLabel);
        this.Controls.Add(this.searchTextBox);
        this.Controls.Add(this.detailsPanel);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.itemsGrid);
        this.Controls.Add(this.titleLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507206278);
        this.Text = ResourceStrings.Lookup(506992815);
        this.Load += new System.EventHandler(this.MainForm9_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm9_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm9_KeyDown);
        this.Resize += new System.EventHandler(this.MainForm9_Resize);
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codesGrid)).EndInit();
        this.detailsPanel.ResumeLayout(false);
        this.detailsPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
