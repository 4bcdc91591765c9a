/*
 * A Windows Forms screen that narrows a product list by group, category or typed name, then shows
 * the chosen product's records for a store and an optional date range, with an average divided by
 * a currency rate. Each visible name combo has a hidden id combo filled in the same order; picking
 * a name copies its index to the id combo, whose handler parses the id and reloads the next list.
 * Clicking a product copies its id and name into read-only boxes and calls LoadRecords, which the
 * show button also runs. F12 opens a details form for the current id, and the background is a
 * vertical gradient that is repainted on resize.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class RecordsForm5 : Form
{
    #region "Define var."
    private Label TitleLabel;
    private Panel FilterPanel;
    private Label GroupLabel;
    /// <summary>
    /// Hidden list of category ids, kept index-aligned with CategoryCombo.
    /// </summary>
    private ComboBox CategoryIdCombo;
    private ComboBox CategoryCombo;
    /// <summary>
    /// Hidden list of group ids, kept index-aligned with GroupCombo.
    /// </summary>
    private ComboBox GroupIdCombo;
    private Label CategoryLabel;
    private ComboBox GroupCombo;
    private DataGridView ProductsGrid;
    private Label ProductIdLabel;
    /// <summary>
    /// Read-only box whose text LoadRecords and the F12 handler parse as the product id; 0 or
    /// unparsable text means no product is chosen.
    /// </summary>
    private TextBox ProductIdTextBox;
    private Label ProductNameLabel;
    private TextBox ProductNameTextBox;
    private DataGridView RecordsGrid;
    private Button CloseButton;
    private TextBox SearchTextBox;
    private Panel DatePanel;
    private CheckBox DateFilterCheckBox;
    private Button ShowButton;
    private Label ToLabel;
    private Label FromLabel;
    private DateTimePicker ToDatePicker;
    private DateTimePicker FromDatePicker;
    private Label NoteLabel;
    private Label HintLabel;
    private Label AverageLabel;
    private TextBox AverageTextBox;
    private TextBox CurrencyTextBox;
    private DataGridViewTextBoxColumn RecordsColumn1;
    private DataGridViewTextBoxColumn RecordsColumn2;
    private DataGridViewTextBoxColumn RecordsColumn3;
    private DataGridViewTextBoxColumn RecordsColumn4;
    private DataGridViewTextBoxColumn RecordsColumn5;
    private DataGridViewTextBoxColumn RecordsColumn6;
    private DataGridViewTextBoxColumn RecordsColumn7;
    private Label WarningLabel;
    private DataGridViewTextBoxColumn ProductsIdColumn;
    private DataGridViewTextBoxColumn ProductsNameColumn;
    private DataGridViewTextBoxColumn ProductsExtraColumn1;
    private DataGridViewTextBoxColumn ProductsExtraColumn2;
    private Label StoreLabel;
    /// <summary>
    /// Hidden list of store ids, index-aligned with StoreCombo; its text is what LoadRecords parses
    /// as the store id.
    /// </summary>
    private ComboBox StoreIdCombo;
    private ComboBox StoreCombo;
    private System.ComponentModel.IContainer components = null;
    #endregion

    public RecordsForm5()
    {
        InitializeComponent();
        // A leading entry goes into both store combos before the repository items, so index 0
        // pairs these two and every later index pairs a name with its id.
        StoreCombo.Items.Add(ResourceStrings.Lookup(507004141));
        StoreIdCombo.Items.Add(ResourceStrings.Lookup(507010920));
        ItemRepository2 repository = new ItemRepository2();
        ItemRecord2[] items = repository.GetAllItems();
        foreach (ItemRecord2 item in items)
        {
            StoreCombo.Items.Add(item.Name);
            StoreIdCombo.Items.Add(item.Id);
        }
        // LoadRecords later parses this text as the store id.
        StoreIdCombo.Text = EntryRepository.GetCurrentLevel().ToString();
        if (ItemGateway.GetMode() != 1)
            StoreCombo.Enabled = false;
        // With fewer than two stores the picker is hidden and index 0 is selected, which fires
        // StoreIdCombo_SelectedIndexChanged and mirrors the choice into StoreCombo.
        if (ConfigLoader.Options.StoreCount < 2)
        {
            StoreCombo.Visible = false;
            StoreLabel.Visible = false;
            StoreIdCombo.SelectedIndex = 0;
        }
        if (RuntimeFlags.IsOffline())
        {
            // This lookup is the same one used for RecordsColumn6's Name, so this branch acts on
            // that column.
            RecordsGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            RecordsGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
        }
        if (RuntimeFlags.IsNotLocked())
        {
            // Same lookup as RecordsColumn5's Name.
            RecordsGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }
    }

    private void RecordsForm5_Load(object sender, EventArgs e)
    {
        // Categories are filled up front only in ShowQrCode mode; otherwise they are filled when a
        // group is picked.
        LoadGroups();
        if (ConfigLoader.Options.ShowQrCode)
            LoadCategories(0);
        LoadProducts(0, 0);
        // Checked is already true from the designer, so setting it false and then true is what
        // makes CheckedChanged fire and enable the date pickers.
        DateFilterCheckBox.Checked = false;
        DateFilterCheckBox.Checked = true;
        WindowState = FormWindowState.Maximized;
    }

    private void CategoryCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Relies on both combos being filled in the same order.
        CategoryIdCombo.SelectedIndex = CategoryCombo.SelectedIndex;
    }

    private void GroupCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        GroupIdCombo.SelectedIndex = GroupCombo.SelectedIndex;
    }

    private void GroupIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The index is -1 after the lists are cleared.
        if (GroupIdCombo.SelectedIndex == -1)
            return;
        // Without ShowQrCode a group filters the category list; with it, group and category are
        // independent and both filter the products.
        if (!ConfigLoader.Options.ShowQrCode)
        {
            LoadCategories(int.Parse(GroupIdCombo.Text));
        }
        else
        {
            int categoryId = 0;
            int.TryParse(CategoryIdCombo.Text, out categoryId);
            int groupId = 0;
            int.TryParse(GroupIdCombo.Text, out groupId);
            LoadProducts(categoryId, groupId);
        }
    }

    private void CategoryIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (CategoryIdCombo.SelectedIndex == -1)
            return;
        int categoryId = 0;
        int.TryParse(CategoryIdCombo.Text, out categoryId);
        int groupId = 0;
        // Outside ShowQrCode mode the categories were already filtered by group, so only the
        // category id is passed.
        if (ConfigLoader.Options.ShowQrCode)
            int.TryParse(GroupIdCombo.Text, out groupId);
        LoadProducts(categoryId, groupId);
    }

    private void LoadGroups()
    {
        GroupRepository repository = new GroupRepository();
        GroupInfo[] groups = repository.GetGroups(new bool[0]);
        // Both lists are cleared together so indexes stay aligned.
        GroupCombo.Items.Clear();
        GroupIdCombo.Items.Clear();
        foreach (GroupInfo group in groups)
        {
            GroupCombo.Items.Add(group.Name);
            GroupIdCombo.Items.Add(group.Id);
        }
    }

    private void LoadCategories(int groupId)
    {
        CategoryCombo.Items.Clear();
        CategoryIdCombo.Items.Clear();
        CategoryRepository repository = new CategoryRepository();
        CategoryRow[] categories;
        // A groupId of 0 means no filter, so every category is listed.
        if (groupId != 0)
            categories = repository.GetFilteredPages(groupId);
        else
            categories = repository.ListPages();
        foreach (CategoryRow category in categories)
        {
            CategoryCombo.Items.Add(category.Name);
            CategoryIdCombo.Items.Add(category.Id);
        }
    }

    private void LoadProducts(int categoryId, int groupId)
    {
        PriceCalculator calculator = new PriceCalculator();
        // With no filter this is the same call the search box makes with empty text.
        if (categoryId == 0 && groupId == 0)
        {
            ProductsGrid.DataSource = calculator.LoadProductDataSetByName(string.Empty, new bool[] { true }).Tables[0];
        }
        else
        {
            ProductsGrid.DataSource = calculator.LoadProductSearchDataSet(categoryId, groupId, new bool[] { true }).Tables[0];
        }
    }

    private void ProductsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Row index -1 is the header row.
        if (e.RowIndex == -1)
            return;
        // Cell 0 holds the id and cell 1 the name; clicks in other columns are ignored.
        if (e.ColumnIndex != 0 && e.ColumnIndex != 1)
            return;
        if (ProductsGrid.Rows[e.RowIndex].Cells[0].Value == null)
            return;
        int productId = int.Parse(ProductsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
        ProductNameTextBox.Text = ProductsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
        ProductIdTextBox.Text = productId.ToString();
        LoadRecords();
    }

    private void LoadRecords()
    {
        int productId = 0;
        int.TryParse(ProductIdTextBox.Text, out productId);
        if (productId == 0)
            return;

        ReportQueries queries = new ReportQueries();
        // An inverted range is swapped, e.g. from the 10th to the 5th becomes from the 5th to the
        // 10th.
        if (FromDatePicker.Value > ToDatePicker.Value)
        {
            DateTime swap = ToDatePicker.Value;
            ToDatePicker.Value = FromDatePicker.Value;
            FromDatePicker.Value = swap;
        }
        // The range covers whole days: From moves to midnight and To to 23:59:59 of its day, e.g.
        // 14:20 on the 5th becomes 23:59:59 on the 5th. The pickers show the adjusted values.
        FromDatePicker.Value = FromDatePicker.Value.Date;
        ToDatePicker.Value = ToDatePicker.Value.Date.AddDays(1d).AddSeconds(-1d);

        int storeId = 0;
        int.TryParse(StoreIdCombo.Text, out storeId);

        PriceCalculator calculator = new PriceCalculator();
        // The product id yields a rate id, and that id yields the currency record used below.
        int rateId = calculator.GetIntValueById(productId);
        RecordRepository records = new RecordRepository();
        CurrencyRate rate = records.GetRecord(rateId);

        // The checkbox state is passed on with the dates.
        RecordsGrid.DataSource = queries.FetchSummaryRecords(storeId, productId, FromDatePicker.Value.Date, ToDatePicker.Value, DateFilterCheckBox.Checked).Tables[0];
        double average = queries.GetAverageTotal(storeId, productId, FromDatePicker.Value.Date, ToDatePicker.Value, DateFilterCheckBox.Checked);
        // The average is divided by the monthly rate and rounded to three decimals, e.g. 150 / 4 =
        // 37.5.
        AverageTextBox.Text = Math.Round(average / rate.MonthlyRate, 3).ToString();
        CurrencyTextBox.Text = rate.CurrencyName;
    }

    private void RecordsForm5_Paint(object sender, PaintEventArgs e)
    {
        // Any exception while painting is swallowed, so painting never throws.
        try
        {
            float position = 0f;
            // The red start and end colors are replaced by InterpolationColors. The brush runs
            // from the bottom edge (0) to the top (1).
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            // Because position is 0, the first two stops both sit at the bottom edge.
            blend.Positions = new float[] { 0f, position, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }
        catch
        {
        }
    }

    private void RecordsForm5_Resize(object sender, EventArgs e)
    {
        // Keeps the title centered horizontally, and Invalidate repaints the gradient at the new
        // size.
        TitleLabel.Left = (this.Width - TitleLabel.Width) / 2;
        this.Invalidate();
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void SearchTextBox_TextChanged(object sender, EventArgs e)
    {
        PriceCalculator calculator = new PriceCalculator();
        // The product list is queried again on every keystroke; empty text gives the full list.
        ProductsGrid.DataSource = calculator.LoadProductDataSetByName(SearchTextBox.Text, new bool[] { true }).Tables[0];
    }

    private void DateFilterCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        FromDatePicker.Enabled = DateFilterCheckBox.Checked;
        ToDatePicker.Enabled = DateFilterCheckBox.Checked;
    }

    private void ShowButton_Click(object sender, EventArgs e)
    {
        LoadRecords();
    }

    private void RecordsForm5_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyData includes modifiers, so only F12 pressed alone matches. KeyPreview lets the form
        // see keys before its controls do.
        if (e.KeyData.ToString() == Keys.F12.ToString())
        {
            int productId = 0;
            int.TryParse(ProductIdTextBox.Text, out productId);
            if (productId != 0)
            {
                // Opened non-modally, so several details forms can be open at once.
                DetailsForm details = new DetailsForm(productId);
                details.Show();
            }
        }
    }

    private void StoreCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The two store handlers set each other's index; setting an index that is already selected
        // raises no event, which ends the back-and-forth.
        StoreIdCombo.SelectedIndex = StoreCombo.SelectedIndex;
    }

    private void StoreIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        StoreCombo.SelectedIndex = StoreIdCombo.SelectedIndex;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// All event handlers are attached here, so the constructor code that runs after this can
    /// trigger them.
    /// </summary>
    private void InitializeComponent()
    {
        this.TitleLabel = new Label();
        this.FilterPanel = new Panel();
        this.CategoryCombo = new ComboBox();
        this.GroupLabel = new Label();
        this.CategoryIdCombo = new ComboBox();
        this.GroupIdCombo = new ComboBox();
        this.CategoryLabel = new Label();
        this.GroupCombo = new ComboBox();
        this.ProductsGrid = new DataGridView();
        this.ProductsIdColumn = new DataGridViewTextBoxColumn();
        this.ProductsNameColumn = new DataGridViewTextBoxColumn();
        this.ProductsExtraColumn1 = new DataGridViewTextBoxColumn();
        this.ProductsExtraColumn2 = new DataGridViewTextBoxColumn();
        this.ProductIdLabel = new Label();
        this.ProductIdTextBox = new TextBox();
        this.ProductNameLabel = new Label();
        this.ProductNameTextBox = new TextBox();
        this.RecordsGrid = new DataGridView();
        this.RecordsColumn1 = new DataGridViewTextBoxColumn();
        this.RecordsColumn2 = new DataGridViewTextBoxColumn();
        this.RecordsColumn3 = new DataGridViewTextBoxColumn();
        this.RecordsColumn4 = new DataGridViewTextBoxColumn();
        this.RecordsColumn5 = new DataGridViewTextBoxColumn();
        this.RecordsColumn6 = new DataGridViewTextBoxColumn();
        this.RecordsColumn7 = new DataGridViewTextBoxColumn();
        this.CloseButton = new Button();
        this.SearchTextBox = new TextBox();
        this.DatePanel = new Panel();
        this.DateFilterCheckBox = new CheckBox();
        this.ShowButton = new Button();
        this.ToLabel = new Label();
        this.FromLabel = new Label();
        this.ToDatePicker = new DateTimePicker();
        this.FromDatePicker = new DateTimePicker();
        this.NoteLabel = new Label();
        this.HintLabel = new Label();
        this.AverageLabel = new Label();
        this.AverageTextBox = new TextBox();
        this.CurrencyTextBox = new TextBox();
        this.WarningLabel = new Label();
        this.StoreLabel = new Label();
        this.StoreIdCombo = new ComboBox();
        this.StoreCombo = new ComboBox();
        this.FilterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.ProductsGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.RecordsGrid).BeginInit();
        this.DatePanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // TitleLabel
        // 
        this.TitleLabel.AutoSize = true;
        this.TitleLabel.BackColor = Color.Transparent;
        this.TitleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.TitleLabel.ForeColor = Color.Black;
        this.TitleLabel.Location = new Point(378, 20);
        this.TitleLabel.Name = ResourceStrings.Lookup(507008219);
        this.TitleLabel.Size = new Size(297, 43);
        this.TitleLabel.TabIndex = 20;
        this.TitleLabel.Text = ResourceStrings.Lookup(507211896);
        this.TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // FilterPanel
        // 
        this.FilterPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.FilterPanel.BackColor = Color.Transparent;
        this.FilterPanel.Controls.Add(this.CategoryCombo);
        this.FilterPanel.Controls.Add(this.GroupLabel);
        this.FilterPanel.Controls.Add(this.CategoryIdCombo);
        this.FilterPanel.Controls.Add(this.GroupIdCombo);
        this.FilterPanel.Controls.Add(this.CategoryLabel);
        this.FilterPanel.Controls.Add(this.GroupCombo);
        this.FilterPanel.Location = new Point(812, 20);
        this.FilterPanel.Name = ResourceStrings.Lookup(507073326);
        this.FilterPanel.Size = new Size(219, 54);
        this.FilterPanel.TabIndex = 0;
        // 
        // CategoryCombo
        // 
        this.CategoryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.CategoryCombo.FormattingEnabled = true;
        this.CategoryCombo.Location = new Point(4, 30);
        this.CategoryCombo.Name = ResourceStrings.Lookup(506994434);
        this.CategoryCombo.RightToLeft = RightToLeft.Yes;
        this.CategoryCombo.Size = new Size(160, 21);
        this.CategoryCombo.TabIndex = 19;
        this.CategoryCombo.SelectedIndexChanged += new EventHandler(this.CategoryCombo_SelectedIndexChanged);
        // 
        // GroupLabel
        // 
        this.GroupLabel.AutoSize = true;
        this.GroupLabel.ImeMode = ImeMode.NoControl;
        this.GroupLabel.Location = new Point(169, 6);
        this.GroupLabel.Name = ResourceStrings.Lookup(507005180);
        this.GroupLabel.Size = new Size(39, 13);
        this.GroupLabel.TabIndex = 24;
        this.GroupLabel.Text = ResourceStrings.Lookup(507144142);
        // 
        // CategoryIdCombo
        // 
        this.CategoryIdCombo.FormattingEnabled = true;
        this.CategoryIdCombo.Location = new Point(3, 30);
        this.CategoryIdCombo.Name = ResourceStrings.Lookup(506990817);
        this.CategoryIdCombo.Size = new Size(10, 21);
        this.CategoryIdCombo.TabIndex = 20;
        this.CategoryIdCombo.Visible = false;
        this.CategoryIdCombo.SelectedIndexChanged += new EventHandler(this.CategoryIdCombo_SelectedIndexChanged);
        // 
        // GroupIdCombo
        // 
        this.GroupIdCombo.FormattingEnabled = true;
        this.GroupIdCombo.Location = new Point(8, 3);
        this.GroupIdCombo.Name = ResourceStrings.Lookup(506990833);
        this.GroupIdCombo.Size = new Size(10, 21);
        this.GroupIdCombo.TabIndex = 23;
        this.GroupIdCombo.Visible = false;
        this.GroupIdCombo.SelectedIndexChanged += new EventHandler(this.GroupIdCombo_SelectedIndexChanged);
        // 
        // CategoryLabel
        // 
        this.CategoryLabel.AutoSize = true;
        this.CategoryLabel.ImeMode = ImeMode.NoControl;
        this.CategoryLabel.Location = new Point(166, 33);
        this.CategoryLabel.Name = ResourceStrings.Lookup(507010528);
        this.CategoryLabel.Size = new Size(52, 13);
        this.CategoryLabel.TabIndex = 21;
        this.CategoryLabel.Text = ResourceStrings.Lookup(506994487);
        // 
        // GroupCombo
        // 
        this.GroupCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.GroupCombo.FormattingEnabled = true;
        this.GroupCombo.Location = new Point(3, 3);
        this.GroupCombo.Name = ResourceStrings.Lookup(506994448);
        this.GroupCombo.RightToLeft = RightToLeft.Yes;
        this.GroupCombo.Size = new Size(161, 21);
        this.GroupCombo.TabIndex = 22;
        this.GroupCombo.SelectedIndexChanged += new EventHandler(this.GroupCombo_SelectedIndexChanged);
        // 
        // ProductsGrid
        // 
        this.ProductsGrid.AllowUserToAddRows = false;
        this.ProductsGrid.AllowUserToDeleteRows = false;
        this.ProductsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        this.ProductsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.ProductsGrid.Columns.AddRange(new DataGridViewColumn[] { this.ProductsIdColumn, this.ProductsNameColumn, this.ProductsExtraColumn1, this.ProductsExtraColumn2 });
        this.ProductsGrid.Location = new Point(786, 80);
        this.ProductsGrid.Name = ResourceStrings.Lookup(507003362);
        this.ProductsGrid.ReadOnly = true;
        this.ProductsGrid.RightToLeft = RightToLeft.Yes;
        this.ProductsGrid.RowHeadersWidth = 5;
        this.ProductsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.ProductsGrid.Size = new Size(259, 456);
        this.ProductsGrid.TabIndex = 1;
        this.ProductsGrid.CellClick += new DataGridViewCellEventHandler(this.ProductsGrid_CellClick);
        // 
        // ProductsIdColumn
        // 
        this.ProductsIdColumn.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.ProductsIdColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.ProductsIdColumn.MinimumWidth = 20;
        this.ProductsIdColumn.Name = ResourceStrings.Lookup(506988597);
        this.ProductsIdColumn.ReadOnly = true;
        this.ProductsIdColumn.Resizable = DataGridViewTriState.True;
        this.ProductsIdColumn.Visible = false;
        this.ProductsIdColumn.Width = 55;
        // 
        // ProductsNameColumn
        // 
        this.ProductsNameColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.ProductsNameColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.ProductsNameColumn.MinimumWidth = 80;
        this.ProductsNameColumn.Name = ResourceStrings.Lookup(507002917);
        this.ProductsNameColumn.ReadOnly = true;
        this.ProductsNameColumn.Width = 220;
        // 
        // ProductsExtraColumn1
        // 
        this.ProductsExtraColumn1.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.ProductsExtraColumn1.HeaderText = ResourceStrings.Lookup(506987535);
        this.ProductsExtraColumn1.Name = ResourceStrings.Lookup(507048968);
        this.ProductsExtraColumn1.ReadOnly = true;
        this.ProductsExtraColumn1.Visible = false;
        // 
        // ProductsExtraColumn2
        // 
        this.ProductsExtraColumn2.DataPropertyName = ResourceStrings.Lookup(507002982);
        this.ProductsExtraColumn2.HeaderText = ResourceStrings.Lookup(507002982);
        this.ProductsExtraColumn2.Name = ResourceStrings.Lookup(507158998);
        this.ProductsExtraColumn2.ReadOnly = true;
        this.ProductsExtraColumn2.Visible = false;
        // 
        // ProductIdLabel
        // 
        this.ProductIdLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.ProductIdLabel.AutoSize = true;
        this.ProductIdLabel.BackColor = Color.Transparent;
        this.ProductIdLabel.ImeMode = ImeMode.NoControl;
        this.ProductIdLabel.Location = new Point(678, 80);
        this.ProductIdLabel.Name = ResourceStrings.Lookup(507007306);
        this.ProductIdLabel.Size = new Size(81, 13);
        this.ProductIdLabel.TabIndex = 29;
        this.ProductIdLabel.Text = ResourceStrings.Lookup(507159002);
        // 
        // ProductIdTextBox
        // 
        this.ProductIdTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.ProductIdTextBox.BackColor = Color.White;
        this.ProductIdTextBox.Location = new Point(511, 80);
        this.ProductIdTextBox.Name = ResourceStrings.Lookup(506992665);
        this.ProductIdTextBox.ReadOnly = true;
        this.ProductIdTextBox.Size = new Size(161, 20);
        this.ProductIdTextBox.TabIndex = 30;
        this.ProductIdTextBox.TabStop = false;
        this.ProductIdTextBox.Text = ResourceStrings.Lookup(507017431);
        this.ProductIdTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // ProductNameLabel
        // 
        this.ProductNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.ProductNameLabel.AutoSize = true;
        this.ProductNameLabel.BackColor = Color.Transparent;
        this.ProductNameLabel.ImeMode = ImeMode.NoControl;
        this.ProductNameLabel.Location = new Point(469, 83);
        this.ProductNameLabel.Name = ResourceStrings.Lookup(507007096);
        this.ProductNameLabel.Size = new Size(36, 13);
        this.ProductNameLabel.TabIndex = 31;
        this.ProductNameLabel.Text = ResourceStrings.Lookup(507018623);
        // 
        // ProductNameTextBox
        // 
        this.ProductNameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.ProductNameTextBox.BackColor = Color.White;
        this.ProductNameTextBox.Location = new Point(226, 80);
        this.ProductNameTextBox.Name = ResourceStrings.Lookup(506992652);
        this.ProductNameTextBox.ReadOnly = true;
        this.ProductNameTextBox.Size = new Size(237, 20);
        this.ProductNameTextBox.TabIndex = 28;
        this.ProductNameTextBox.TabStop = false;
        this.ProductNameTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // RecordsGrid
        // 
        this.RecordsGrid.AllowUserToAddRows = false;
        this.RecordsGrid.AllowUserToDeleteRows = false;
        this.RecordsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.RecordsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.RecordsGrid.Columns.AddRange(new DataGridViewColumn[] { this.RecordsColumn1, this.RecordsColumn2, this.RecordsColumn3, this.RecordsColumn4, this.RecordsColumn5, this.RecordsColumn6, this.RecordsColumn7 });
        this.RecordsGrid.Location = new Point(25, 143);
        this.RecordsGrid.Name = ResourceStrings.Lookup(507012196);
        this.RecordsGrid.ReadOnly = true;
        this.RecordsGrid.RightToLeft = RightToLeft.Yes;
        this.RecordsGrid.RowHeadersWidth = 5;
        this.RecordsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.RecordsGrid.Size = new Size(748, 367);
        this.RecordsGrid.TabIndex = 6;
        // 
        // RecordsColumn1
        // 
        this.RecordsColumn1.DataPropertyName = ResourceStrings.Lookup(507007819);
        this.RecordsColumn1.HeaderText = ResourceStrings.Lookup(507014992);
        this.RecordsColumn1.Name = ResourceStrings.Lookup(507011897);
        this.RecordsColumn1.ReadOnly = true;
        // 
        // RecordsColumn2
        // 
        this.RecordsColumn2.DataPropertyName = ResourceStrings.Lookup(507011992);
        this.RecordsColumn2.HeaderText = ResourceStrings.Lookup(507011981);
        this.RecordsColumn2.Name = ResourceStrings.Lookup(507011823);
        this.RecordsColumn2.ReadOnly = true;
        this.RecordsColumn2.Width = 90;
        // 
        // RecordsColumn3
        // 
        this.RecordsColumn3.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.RecordsColumn3.HeaderText = ResourceStrings.Lookup(507018354);
        this.RecordsColumn3.MinimumWidth = 80;
        this.RecordsColumn3.Name = ResourceStrings.Lookup(507016737);
        this.RecordsColumn3.ReadOnly = true;
        this.RecordsColumn3.Width = 130;
        // 
        // RecordsColumn4
        // 
        this.RecordsColumn4.DataPropertyName = ResourceStrings.Lookup(507010856);
        this.RecordsColumn4.HeaderText = ResourceStrings.Lookup(507015015);
        this.RecordsColumn4.Name = ResourceStrings.Lookup(507017170);
        this.RecordsColumn4.ReadOnly = true;
        this.RecordsColumn4.Width = 75;
        // 
        // RecordsColumn5
        // 
        this.RecordsColumn5.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.RecordsColumn5.HeaderText = ResourceStrings.Lookup(507015058);
        this.RecordsColumn5.Name = ResourceStrings.Lookup(507017185);
        this.RecordsColumn5.ReadOnly = true;
        this.RecordsColumn5.Width = 75;
        // 
        // RecordsColumn6
        // 
        this.RecordsColumn6.DataPropertyName = ResourceStrings.Lookup(507015075);
        this.RecordsColumn6.HeaderText = ResourceStrings.Lookup(507015120);
        this.RecordsColumn6.Name = ResourceStrings.Lookup(507016830);
        this.RecordsColumn6.ReadOnly = true;
        // 
        // RecordsColumn7
        // 
        this.RecordsColumn7.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.RecordsColumn7.HeaderText = ResourceStrings.Lookup(507211913);
        this.RecordsColumn7.Name = ResourceStrings.Lookup(507011883);
        this.RecordsColumn7.ReadOnly = true;
        this.RecordsColumn7.Width = 170;
        // 
        // CloseButton
        // 
        this.CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.CloseButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.CloseButton.Location = new Point(31, 540);
        this.CloseButton.Name = ResourceStrings.Lookup(507012255);
        this.CloseButton.Size = new Size(112, 35);
        this.CloseButton.TabIndex = 3;
        this.CloseButton.Text = ResourceStrings.Lookup(507012226);
        this.CloseButton.UseVisualStyleBackColor = true;
        this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
        // 
        // SearchTextBox
        // 
        this.SearchTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.SearchTextBox.Location = new Point(786, 542);
        this.SearchTextBox.Name = ResourceStrings.Lookup(507158531);
        this.SearchTextBox.Size = new Size(259, 20);
        this.SearchTextBox.TabIndex = 45;
        this.SearchTextBox.TextAlign = HorizontalAlignment.Center;
        this.SearchTextBox.TextChanged += new EventHandler(this.SearchTextBox_TextChanged);
        // 
        // DatePanel
        // 
        this.DatePanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.DatePanel.BackColor = Color.Transparent;
        this.DatePanel.BorderStyle = BorderStyle.Fixed3D;
        this.DatePanel.Controls.Add(this.DateFilterCheckBox);
        this.DatePanel.Controls.Add(this.ShowButton);
        this.DatePanel.Controls.Add(this.ToLabel);
        this.DatePanel.Controls.Add(this.FromLabel);
        this.DatePanel.Controls.Add(this.ToDatePicker);
        this.DatePanel.Controls.Add(this.FromDatePicker);
        this.DatePanel.Location = new Point(226, 106);
        this.DatePanel.Name = ResourceStrings.Lookup(507010587);
        this.DatePanel.Size = new Size(533, 31);
        this.DatePanel.TabIndex = 47;
        // 
        // DateFilterCheckBox
        // 
        this.DateFilterCheckBox.AutoSize = true;
        this.DateFilterCheckBox.Checked = true;
        this.DateFilterCheckBox.CheckState = CheckState.Checked;
        this.DateFilterCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.DateFilterCheckBox.Location = new Point(431, 5);
        this.DateFilterCheckBox.Name = ResourceStrings.Lookup(507010693);
        this.DateFilterCheckBox.RightToLeft = RightToLeft.Yes;
        this.DateFilterCheckBox.Size = new Size(86, 17);
        this.DateFilterCheckBox.TabIndex = 120;
        this.DateFilterCheckBox.Text = ResourceStrings.Lookup(507010740);
        this.DateFilterCheckBox.UseVisualStyleBackColor = true;
        this.DateFilterCheckBox.CheckedChanged += new EventHandler(this.DateFilterCheckBox_CheckedChanged);
        // 
        // ShowButton
        // 
        this.ShowButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.ShowButton.ImeMode = ImeMode.NoControl;
        this.ShowButton.Location = new Point(3, 1);
        this.ShowButton.Name = ResourceStrings.Lookup(507007022);
        this.ShowButton.Size = new Size(53, 25);
        this.ShowButton.TabIndex = 121;
        this.ShowButton.Text = ResourceStrings.Lookup(507007057);
        this.ShowButton.UseVisualStyleBackColor = true;
        this.ShowButton.Click += new EventHandler(this.ShowButton_Click);
        // 
        // ToLabel
        // 
        this.ToLabel.AutoSize = true;
        this.ToLabel.BackColor = Color.Transparent;
        this.ToLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.ToLabel.ImeMode = ImeMode.NoControl;
        this.ToLabel.Location = new Point(211, 6);
        this.ToLabel.Name = ResourceStrings.Lookup(507010775);
        this.ToLabel.Size = new Size(33, 13);
        this.ToLabel.TabIndex = 108;
        this.ToLabel.Text = ResourceStrings.Lookup(507010776);
        // 
        // FromLabel
        // 
        this.FromLabel.AutoSize = true;
        this.FromLabel.BackColor = Color.Transparent;
        this.FromLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.FromLabel.ImeMode = ImeMode.NoControl;
        this.FromLabel.Location = new Point(399, 6);
        this.FromLabel.Name = ResourceStrings.Lookup(507010761);
        this.FromLabel.Size = new Size(32, 13);
        this.FromLabel.TabIndex = 107;
        this.FromLabel.Text = ResourceStrings.Lookup(507010810);
        // 
        // ToDatePicker
        // 
        this.ToDatePicker.Location = new Point(59, 3);
        this.ToDatePicker.Name = ResourceStrings.Lookup(507010795);
        this.ToDatePicker.RightToLeft = RightToLeft.Yes;
        this.ToDatePicker.RightToLeftLayout = true;
        this.ToDatePicker.Size = new Size(150, 20);
        this.ToDatePicker.TabIndex = 106;
        // 
        // FromDatePicker
        // 
        this.FromDatePicker.Location = new Point(247, 3);
        this.FromDatePicker.Name = ResourceStrings.Lookup(507010330);
        this.FromDatePicker.RightToLeft = RightToLeft.Yes;
        this.FromDatePicker.RightToLeftLayout = true;
        this.FromDatePicker.Size = new Size(150, 20);
        this.FromDatePicker.TabIndex = 105;
        // 
        // NoteLabel
        // 
        this.NoteLabel.AutoSize = true;
        this.NoteLabel.BackColor = Color.Transparent;
        this.NoteLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.NoteLabel.ImeMode = ImeMode.NoControl;
        this.NoteLabel.Location = new Point(56, 9);
        this.NoteLabel.Name = ResourceStrings.Lookup(506994176);
        this.NoteLabel.Size = new Size(107, 13);
        this.NoteLabel.TabIndex = 118;
        this.NoteLabel.Text = ResourceStrings.Lookup(506993785);
        // 
        // HintLabel
        // 
        this.HintLabel.AutoSize = true;
        this.HintLabel.BackColor = Color.Transparent;
        this.HintLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.HintLabel.ImeMode = ImeMode.NoControl;
        this.HintLabel.Location = new Point(23, 9);
        this.HintLabel.Name = ResourceStrings.Lookup(506994219);
        this.HintLabel.Size = new Size(27, 13);
        this.HintLabel.TabIndex = 117;
        this.HintLabel.Text = ResourceStrings.Lookup(506993842);
        // 
        // AverageLabel
        // 
        this.AverageLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.AverageLabel.AutoSize = true;
        this.AverageLabel.BackColor = Color.Transparent;
        this.AverageLabel.ImeMode = ImeMode.NoControl;
        this.AverageLabel.Location = new Point(450, 519);
        this.AverageLabel.Name = ResourceStrings.Lookup(507005021);
        this.AverageLabel.Size = new Size(73, 13);
        this.AverageLabel.TabIndex = 120;
        this.AverageLabel.Text = ResourceStrings.Lookup(507211938);
        // 
        // AverageTextBox
        // 
        this.AverageTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.AverageTextBox.BackColor = Color.White;
        this.AverageTextBox.Location = new Point(334, 516);
        this.AverageTextBox.Name = ResourceStrings.Lookup(507211971);
        this.AverageTextBox.ReadOnly = true;
        this.AverageTextBox.Size = new Size(110, 20);
        this.AverageTextBox.TabIndex = 119;
        this.AverageTextBox.TabStop = false;
        this.AverageTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // CurrencyTextBox
        // 
        this.CurrencyTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.CurrencyTextBox.BackColor = Color.White;
        this.CurrencyTextBox.Location = new Point(156, 516);
        this.CurrencyTextBox.Name = ResourceStrings.Lookup(507212022);
        this.CurrencyTextBox.ReadOnly = true;
        this.CurrencyTextBox.Size = new Size(172, 20);
        this.CurrencyTextBox.TabIndex = 121;
        this.CurrencyTextBox.TabStop = false;
        this.CurrencyTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // WarningLabel
        // 
        this.WarningLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.WarningLabel.AutoSize = true;
        this.WarningLabel.BackColor = Color.Transparent;
        this.WarningLabel.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.WarningLabel.ForeColor = Color.Red;
        this.WarningLabel.ImeMode = ImeMode.NoControl;
        this.WarningLabel.Location = new Point(301, 543);
        this.WarningLabel.Name = ResourceStrings.Lookup(507003645);
        this.WarningLabel.Size = new Size(479, 17);
        this.WarningLabel.TabIndex = 122;
        this.WarningLabel.Text = ResourceStrings.Lookup(507212029);
        // 
        // StoreLabel
        // 
        this.StoreLabel.AutoSize = true;
        this.StoreLabel.BackColor = Color.Transparent;
        this.StoreLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.StoreLabel.ImeMode = ImeMode.NoControl;
        this.StoreLabel.Location = new Point(248, 43);
        this.StoreLabel.Name = ResourceStrings.Lookup(507003195);
        this.StoreLabel.Size = new Size(33, 13);
        this.StoreLabel.TabIndex = 174;
        this.StoreLabel.Text = ResourceStrings.Lookup(507003518);
        // 
        // StoreIdCombo
        // 
        this.StoreIdCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.StoreIdCombo.FormattingEnabled = true;
        this.StoreIdCombo.Location = new Point(47, 44);
        this.StoreIdCombo.Name = ResourceStrings.Lookup(507003503);
        this.StoreIdCombo.Size = new Size(10, 21);
        this.StoreIdCombo.TabIndex = 176;
        this.StoreIdCombo.Visible = false;
        this.StoreIdCombo.SelectedIndexChanged += new EventHandler(this.StoreIdCombo_SelectedIndexChanged);
        // 
        // StoreCombo
        // 
        this.StoreCombo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.StoreCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.StoreCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.StoreCombo.FormattingEnabled = true;
        this.StoreCombo.Location = new Point(26, 40);
        this.StoreCombo.Name = ResourceStrings.Lookup(507014937);
        this.StoreCombo.RightToLeft = RightToLeft.Yes;
        this.StoreCombo.Size = new Size(207, 21);
        this.StoreCombo.TabIndex = 175;
        this.StoreCombo.SelectedIndexChanged += new EventHandler(this.StoreCombo_SelectedIndexChanged);
        // 
        // RecordsForm5
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1057, 581);
        this.Controls.Add(this.StoreLabel);
        this.Controls.Add(this.StoreIdCombo);
        this.Controls.Add(this.StoreCombo);
        this.Controls.Add(this.WarningLabel);
        this.Controls.Add(this.CurrencyTextBox);
        this.Controls.Add(this.AverageLabel);
        this.Controls.Add(this.AverageTextBox);
        this.Controls.Add(this.NoteLabel);
        this.Controls.Add(this.HintLabel);
        this.Controls.Add(this.DatePanel);
        this.Controls.Add(this.RecordsGrid);
        this.Controls.Add(this.SearchTextBox);
        this.Controls.Add(this.ProductNameLabel);
        this.Controls.Add(this.ProductIdLabel);
        this.Controls.Add(this.CloseButton);
        this.Controls.Add(this.ProductIdTextBox);
        this.Controls.Add(this.ProductNameTextBox);
        this.Controls.Add(this.FilterPanel);
        this.Controls.Add(this.ProductsGrid);
        this.Controls.Add(this.TitleLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507215726);
        this.Text = ResourceStrings.Lookup(507211896);
        this.Load += new EventHandler(this.RecordsForm5_Load);
        this.Paint += new PaintEventHandler(this.RecordsForm5_Paint);
        this.KeyDown += new KeyEventHandler(this.RecordsForm5_KeyDown);
        this.Resize += new EventHandler(this.RecordsForm5_Resize);
        this.FilterPanel.ResumeLayout(false);
        this.FilterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.ProductsGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.RecordsGrid).EndInit();
        this.DatePanel.ResumeLayout(false);
        this.DatePanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
