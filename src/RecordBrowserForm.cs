/*
 * Windows Forms screen for browsing pages of a chosen item, either by group and category or by
 * search text, and for switching a page between active and inactive. Each visible name combo box
 * has a hidden id combo box filled in the same loop, so index i in both refers to the same row;
 * picking a name copies its index to the id box, and the id box's change handler does the loading.
 * Choosing a group loads its categories, a category or item choice fills the pages grid, and
 * clicking a grid row loads that page's details and, in the status column, asks before telling
 * PageRepository to change the record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

using System.Collections.Generic;

/// <summary>
/// Id boxes are parsed with int.Parse, so their entries must be the integer ids added by the
/// loaders.
/// </summary>
public sealed class RecordBrowserForm : Form
{
    private Label titleLabel;
    private Panel selectionPanel;
    private Label groupLabel;
    private ComboBox groupIdComboBox;
    private ComboBox categoryIdComboBox;
    private ComboBox groupComboBox;
    private ComboBox categoryComboBox;
    private Label categoryLabel;
    private Label itemLabel;
    private ComboBox itemIdComboBox;
    private ComboBox itemComboBox;
    private DataGridView pagesGrid;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewCheckBoxColumn statusColumn;
    private Panel contentPanel;
    private Panel searchPanel;
    private Label searchLabel;
    private TextBox searchTextBox;
    private Label detailsLabel;
    private DataGridView detailsGrid;
    private DataGridViewTextBoxColumn detailsColumn1;
    private DataGridViewTextBoxColumn detailsColumn2;
    private DataGridViewTextBoxColumn detailsColumn3;
    private DataGridViewTextBoxColumn detailsColumn4;
    private DataGridViewTextBoxColumn detailsColumn5;
    private Button refreshButton;

    /// <summary>
    /// Stays null unless something assigns it, which is why Dispose checks for null.
    /// </summary>
    private IContainer components = null;
    public RecordBrowserForm()
    {
        InitializeComponent();

        // Setting itemComboBox to index 0 below mirrors the index into itemIdComboBox, whose
        // handler calls ReloadPages; with no category chosen yet, that runs a search with the
        // empty search text.
        ItemRepository2 items = new ItemRepository2();
        foreach (ItemRecord2 Row in items.GetAllItems())
        {
            itemComboBox.Items.Add(Row.Name);
            itemIdComboBox.Items.Add(Row.Id);
        }
        // Guarded because setting SelectedIndex to 0 on an empty list throws.
        if (itemComboBox.Items.Count > 0) itemComboBox.SelectedIndex = 0;

        itemIdComboBox.Text = EntryRepository.GetCurrentId().ToString();
        if (itemIdComboBox.SelectedIndex != -1) itemComboBox.SelectedIndex = itemIdComboBox.SelectedIndex;
    }

    private void RecordBrowserForm_Paint(Object obj, PaintEventArgs e)
    {
        try
        {
            float pos = 0.0f;
            // The brush runs from the bottom edge (position 0) to the top (position 1), and the
            // Red end colors are replaced by the blend. With pos at 0 the first two stops
            // coincide, so the fill goes from the border color at the bottom to the fore color at
            // the top.
            LinearGradientBrush brGrad = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();

            blend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            blend.Positions = new float[] { 0.0f, pos, 1.0f };
            brGrad.InterpolationColors = blend;
            e.Graphics.FillRectangle(brGrad, this.ClientRectangle);
            brGrad.Dispose();
        }
        catch { }
    }

    private void RecordBrowserForm_Resize(Object obj, EventArgs e)
    {
        // Centers on the outer Width, not ClientSize. Invalidate is needed because the gradient
        // depends on the client height.
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;

        contentPanel.Left = (this.Width - contentPanel.Width) / 2;

        this.Invalidate();
    }

    private void RecordBrowserForm_Load(Object obj, EventArgs e)
    {
        LoadGroups();
        // Maximizing raises Resize, which centers the title and content panel.
        this.WindowState = FormWindowState.Maximized;
    }

    private void LoadGroups()
    {
        GroupRepository groups = new GroupRepository();
        // No group is selected afterwards, so categories stay empty until the user picks one.
        GroupInfo[] Data = groups.GetGroups();
        foreach (GroupInfo Row in Data)
        {
            groupComboBox.Items.Add(Row.Name);
            groupIdComboBox.Items.Add(Row.Id);
        }
    }

    private void RecordBrowserForm_KeyDown(object obj, KeyEventArgs e)
    {
        // KeyData includes modifiers, so Shift+Return gives a different string and matches none of
        // these branches. F4 is explicitly ignored.
        if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
        else if (e.KeyData.ToString() == Keys.F4.ToString()) return;
        else if (e.KeyData.ToString() == Keys.F8.ToString()) { this.Close(); }
    }

    private void categoryComboBox_SelectedIndexChanged(object obj, EventArgs e)
    {
        // Works because both category boxes are filled in the same order by LoadCategories.
        categoryIdComboBox.SelectedIndex = categoryComboBox.SelectedIndex;
    }

    private void groupComboBox_SelectedIndexChanged(object obj, EventArgs e)
    {
        groupIdComboBox.SelectedIndex = groupComboBox.SelectedIndex;
    }

    private void groupIdComboBox_SelectedIndexChanged(object obj, EventArgs e)
    {
        if (groupIdComboBox.SelectedIndex != -1)
        {
            // Group changes are the only trigger for loading categories.
            LoadCategories(int.Parse(groupIdComboBox.SelectedItem.ToString()));
        }
    }

    private void LoadCategories(int strng)
    {
        categoryComboBox.Items.Clear();
        categoryIdComboBox.Items.Clear();

        CategoryRepository Curreng = new CategoryRepository();
        CategoryRow[] Data = Curreng.GetActivePages(strng);

        foreach (CategoryRow Row in Data)
        {
            categoryComboBox.Items.Add(Row.Name);
            categoryIdComboBox.Items.Add(Row.Id);
        }

        // With exactly one category it is selected automatically and the box locked, which
        // cascades through the id box into LoadPagesByCategory. With none or several, the list is
        // dropped open for the user, even when empty.
        if (categoryComboBox.Items.Count == 1)
        {
            categoryComboBox.SelectedIndex = 0;
            categoryComboBox.Enabled = false;
        }
        else
        {
            categoryComboBox.DroppedDown = true;
            categoryComboBox.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }

    private void categoryIdComboBox_SelectedIndexChanged(object obj, EventArgs e)
    {
        LoadPagesByCategory();
    }

    private void LoadPagesByCategory()
    {
        // Pages by category need both a category and an item; otherwise the grid is left as it
        // was.
        if (categoryIdComboBox.SelectedIndex != -1 && itemIdComboBox.SelectedIndex != -1)
        {
            PageRepository pages = new PageRepository();
            int St = int.Parse(categoryIdComboBox.SelectedItem.ToString());
            int Rd = int.Parse(itemIdComboBox.SelectedItem.ToString());
            ItemInfo[] Data = pages.SelectPages(St, Rd);
            pagesGrid.Rows.Clear();
            for (int x = 0; x < Data.Length; x++)
            {
                pagesGrid.Rows.Add();
                pagesGrid.Rows[x].Cells[0].Value = Data[x].Id;
                pagesGrid.Rows[x].Cells[1].Value = Data[x].Name;
                // The status checkbox is the inverse of IsActive: an inactive page shows checked
                // with an IndianRed row, an active one unchecked and white.
                pagesGrid.Rows[x].Cells[2].Value = !Data[x].IsActive;

                if (Data[x].IsActive) pagesGrid.Rows[x].DefaultCellStyle.BackColor = Color.White;
                else pagesGrid.Rows[x].DefaultCellStyle.BackColor = Color.IndianRed;
            }
        }
    }

    private void itemComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        itemIdComboBox.SelectedIndex = itemComboBox.SelectedIndex;
    }

    private void itemIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clearing the item selection empties the grid, since every page query needs an item id.
        if (itemIdComboBox.SelectedIndex != -1) ReloadPages();
        else pagesGrid.Rows.Clear();
    }

    /// <summary>
    /// A selected category takes precedence; only without one does the search text, possibly empty,
    /// filter the pages.
    /// </summary>
    private void ReloadPages()
    {
        if (itemIdComboBox.SelectedIndex != -1)
        {
            if (categoryComboBox.SelectedIndex != -1)
            {
                LoadPagesByCategory();
            }
            else
            {
                LoadPagesBySearch(searchTextBox.Text.ToString());
            }
        }
    }

    /// <summary>
    /// Header clicks (RowIndex -1) are ignored. Note the item id here comes from the id box's Text,
    /// not its SelectedItem.
    /// </summary>
    private void pagesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            PageRepository Connections = new PageRepository();
            int Rdd = int.Parse(itemIdComboBox.Text.ToString());
            int Idd = int.Parse(pagesGrid.Rows[e.RowIndex].Cells[0].Value.ToString());

            if (e.ColumnIndex == 2)
            {
                // Checked means inactive. If the repository already reports the record missing, or
                // in the else branch not missing, the grid is stale, so it is reloaded and the
                // details step skipped. Example: a red, checked row clicked and confirmed with Yes
                // turns white, unchecked, and UpsertRecord(Idd, Rdd) is called.
                if (bool.Parse(pagesGrid.Rows[e.RowIndex].Cells[2].Value.ToString()))
                {
                    if (Connections.IsRecordMissing(Idd, Rdd))
                    {
                        System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507158700));
                        ReloadPages();
                        return;
                    }

                    System.Windows.Forms.DialogResult Rs = System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507162455), ResourceStrings.Lookup(507162496), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (Rs == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The grid is ReadOnly, so the checkbox changes only through these
                        // assignments.
                        pagesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        pagesGrid.Rows[e.RowIndex].Cells[2].Value = false;
                        Connections.UpsertRecord(Idd, Rdd);
                    }
                }
                else
                {
                    if (!Connections.IsRecordMissing(Idd, Rdd))
                    {
                        System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507162543));
                        ReloadPages();
                        return;
                    }

                    System.Windows.Forms.DialogResult Rs = System.Windows.Forms.MessageBox.Show(ResourceStrings.Lookup(507162206), ResourceStrings.Lookup(507162279), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (Rs == System.Windows.Forms.DialogResult.Yes)
                    {
                        pagesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.IndianRed;
                        pagesGrid.Rows[e.RowIndex].Cells[2].Value = true;
                        Connections.RefreshRecord(Idd, Rdd);
                    }
                }
            }
            // Runs for any column clicked, after any status change, so the details reflect the
            // update.
            detailsGrid.DataSource = Connections.FetchTable(Idd, Rdd).Tables[0];
        }
    }

    private void searchTextBox_TextChanged(object sender, EventArgs e)
    {
        // Each keystroke queries the repository; the search ignores any selected category.
        LoadPagesBySearch(searchTextBox.Text.ToString());
    }

    private void LoadPagesBySearch(string strng)
    {
        if (itemIdComboBox.SelectedIndex == -1) return;

        PageRepository Connections = new PageRepository();
        int Rdd = int.Parse(itemIdComboBox.SelectedItem.ToString());
        ItemInfo[] Data = Connections.SelectPages(strng, Rdd);
        pagesGrid.Rows.Clear();
        for (int x = 0; x < Data.Length; x++)
        {
            pagesGrid.Rows.Add();
            pagesGrid.Rows[x].Cells[0].Value = Data[x].Id;
            pagesGrid.Rows[x].Cells[1].Value = Data[x].Name;
            pagesGrid.Rows[x].Cells[2].Value = !Data[x].IsActive;

            if (Data[x].IsActive) pagesGrid.Rows[x].DefaultCellStyle.BackColor = Color.White;
            else pagesGrid.Rows[x].DefaultCellStyle.BackColor = Color.IndianRed;
        }
    }

    private void refreshButton_Click(object sender, EventArgs e)
    {
        ReloadPages();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Control names, fonts, texts and formats all come from ResourceStrings.Lookup. Event handlers
    /// are attached here, and KeyPreview lets the form's KeyDown see keys before the focused
    /// control.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle detailsColumn2Style = new DataGridViewCellStyle();
        DataGridViewCellStyle detailsColumn3Style = new DataGridViewCellStyle();
        this.titleLabel = new Label();
        this.selectionPanel = new Panel();
        this.groupLabel = new Label();
        this.groupIdComboBox = new ComboBox();
        this.categoryIdComboBox = new ComboBox();
        this.groupComboBox = new ComboBox();
        this.categoryComboBox = new ComboBox();
        this.categoryLabel = new Label();
        this.itemLabel = new Label();
        this.itemIdComboBox = new ComboBox();
        this.itemComboBox = new ComboBox();
        this.pagesGrid = new DataGridView();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.statusColumn = new DataGridViewCheckBoxColumn();
        this.contentPanel = new Panel();
        this.refreshButton = new Button();
        this.detailsLabel = new Label();
        this.searchPanel = new Panel();
        this.searchLabel = new Label();
        this.searchTextBox = new TextBox();
        this.detailsGrid = new DataGridView();
        this.detailsColumn1 = new DataGridViewTextBoxColumn();
        this.detailsColumn2 = new DataGridViewTextBoxColumn();
        this.detailsColumn3 = new DataGridViewTextBoxColumn();
        this.detailsColumn4 = new DataGridViewTextBoxColumn();
        this.detailsColumn5 = new DataGridViewTextBoxColumn();
        this.selectionPanel.SuspendLayout();
        ((ISupportInitialize)this.pagesGrid).BeginInit();
        this.contentPanel.SuspendLayout();
        this.searchPanel.SuspendLayout();
        ((ISupportInitialize)this.detailsGrid).BeginInit();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.titleLabel.ForeColor = Color.Black;
        this.titleLabel.Location = new Point(322, 21);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new Size(329, 43);
        this.titleLabel.TabIndex = 20;
        this.titleLabel.Text = ResourceStrings.Lookup(507162306);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // selectionPanel
        // 
        this.selectionPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.selectionPanel.BackColor = Color.Transparent;
        this.selectionPanel.Controls.Add(this.groupLabel);
        this.selectionPanel.Controls.Add(this.groupIdComboBox);
        this.selectionPanel.Controls.Add(this.categoryIdComboBox);
        this.selectionPanel.Controls.Add(this.groupComboBox);
        this.selectionPanel.Controls.Add(this.categoryComboBox);
        this.selectionPanel.Controls.Add(this.categoryLabel);
        this.selectionPanel.Location = new Point(516, 14);
        this.selectionPanel.Name = ResourceStrings.Lookup(506990765);
        this.selectionPanel.Size = new Size(235, 52);
        this.selectionPanel.TabIndex = 5;
        // 
        // groupLabel
        // 
        this.groupLabel.AutoSize = true;
        this.groupLabel.ImeMode = ImeMode.NoControl;
        this.groupLabel.Location = new Point(183, 8);
        this.groupLabel.Name = ResourceStrings.Lookup(507003889);
        this.groupLabel.Size = new Size(48, 13);
        this.groupLabel.TabIndex = 101;
        this.groupLabel.Text = ResourceStrings.Lookup(506990790);
        // 
        // groupIdComboBox
        // 
        this.groupIdComboBox.FormattingEnabled = true;
        this.groupIdComboBox.Location = new Point(9, 3);
        this.groupIdComboBox.Name = ResourceStrings.Lookup(506990833);
        this.groupIdComboBox.Size = new Size(10, 21);
        this.groupIdComboBox.TabIndex = 100;
        this.groupIdComboBox.Visible = false;
        this.groupIdComboBox.SelectedIndexChanged += new EventHandler(this.groupIdComboBox_SelectedIndexChanged);
        // 
        // categoryIdComboBox
        // 
        this.categoryIdComboBox.FormattingEnabled = true;
        this.categoryIdComboBox.Location = new Point(9, 28);
        this.categoryIdComboBox.Name = ResourceStrings.Lookup(506990817);
        this.categoryIdComboBox.Size = new Size(10, 21);
        this.categoryIdComboBox.TabIndex = 97;
        this.categoryIdComboBox.Visible = false;
        this.categoryIdComboBox.SelectedIndexChanged += new EventHandler(this.categoryIdComboBox_SelectedIndexChanged);
        // 
        // groupComboBox
        // 
        this.groupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.groupComboBox.FormattingEnabled = true;
        this.groupComboBox.Location = new Point(4, 3);
        this.groupComboBox.Name = ResourceStrings.Lookup(506994448);
        this.groupComboBox.RightToLeft = RightToLeft.Yes;
        this.groupComboBox.Size = new Size(173, 21);
        this.groupComboBox.TabIndex = 1;
        this.groupComboBox.SelectedIndexChanged += new EventHandler(this.groupComboBox_SelectedIndexChanged);
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Location = new Point(4, 30);
        this.categoryComboBox.Name = ResourceStrings.Lookup(506994434);
        this.categoryComboBox.RightToLeft = RightToLeft.Yes;
        this.categoryComboBox.Size = new Size(174, 21);
        this.categoryComboBox.TabIndex = 96;
        this.categoryComboBox.SelectedIndexChanged += new EventHandler(this.categoryComboBox_SelectedIndexChanged);
        // 
        // categoryLabel
        // 
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.ImeMode = ImeMode.NoControl;
        this.categoryLabel.Location = new Point(180, 33);
        this.categoryLabel.Name = ResourceStrings.Lookup(507003468);
        this.categoryLabel.Size = new Size(52, 13);
        this.categoryLabel.TabIndex = 98;
        this.categoryLabel.Text = ResourceStrings.Lookup(506994487);
        // 
        // itemLabel
        // 
        this.itemLabel.AutoSize = true;
        this.itemLabel.BackColor = Color.Transparent;
        this.itemLabel.ImeMode = ImeMode.NoControl;
        this.itemLabel.Location = new Point(194, 17);
        this.itemLabel.Name = ResourceStrings.Lookup(506994366);
        this.itemLabel.Size = new Size(24, 13);
        this.itemLabel.TabIndex = 107;
        this.itemLabel.Text = ResourceStrings.Lookup(506988299);
        // 
        // itemIdComboBox
        // 
        this.itemIdComboBox.FormattingEnabled = true;
        this.itemIdComboBox.Location = new Point(15, 14);
        this.itemIdComboBox.Name = ResourceStrings.Lookup(507007774);
        this.itemIdComboBox.Size = new Size(10, 21);
        this.itemIdComboBox.TabIndex = 106;
        this.itemIdComboBox.Visible = false;
        this.itemIdComboBox.SelectedIndexChanged += new EventHandler(this.itemIdComboBox_SelectedIndexChanged);
        // 
        // itemComboBox
        // 
        this.itemComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.itemComboBox.FormattingEnabled = true;
        this.itemComboBox.Location = new Point(15, 12);
        this.itemComboBox.Name = ResourceStrings.Lookup(507007814);
        this.itemComboBox.RightToLeft = RightToLeft.Yes;
        this.itemComboBox.Size = new Size(173, 21);
        this.itemComboBox.TabIndex = 105;
        this.itemComboBox.SelectedIndexChanged += new EventHandler(this.itemComboBox_SelectedIndexChanged);
        // 
        // pagesGrid
        // 
        this.pagesGrid.AllowUserToAddRows = false;
        this.pagesGrid.AllowUserToDeleteRows = false;
        this.pagesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        this.pagesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.pagesGrid.Columns.AddRange(new DataGridViewColumn[] { this.idColumn, this.nameColumn, this.statusColumn });
        this.pagesGrid.Location = new Point(411, 84);
        this.pagesGrid.Name = ResourceStrings.Lookup(507003362);
        this.pagesGrid.ReadOnly = true;
        this.pagesGrid.RightToLeft = RightToLeft.Yes;
        this.pagesGrid.RowHeadersWidth = 5;
        this.pagesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.pagesGrid.Size = new Size(421, 414);
        this.pagesGrid.TabIndex = 108;
        this.pagesGrid.CellClick += new DataGridViewCellEventHandler(this.pagesGrid_CellClick);
        // 
        // idColumn
        // 
        this.idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = ResourceStrings.Lookup(506988597);
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = DataGridViewTriState.True;
        this.idColumn.Visible = false;
        this.idColumn.Width = 55;
        // 
        // nameColumn
        // 
        this.nameColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = ResourceStrings.Lookup(507002917);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 300;
        // 
        // statusColumn
        // 
        this.statusColumn.HeaderText = ResourceStrings.Lookup(507161883);
        this.statusColumn.Name = ResourceStrings.Lookup(506988581);
        this.statusColumn.ReadOnly = true;
        this.statusColumn.Resizable = DataGridViewTriState.True;
        this.statusColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.statusColumn.Width = 75;
        // 
        // contentPanel
        // 
        this.contentPanel.BackColor = Color.Transparent;
        this.contentPanel.Controls.Add(this.refreshButton);
        this.contentPanel.Controls.Add(this.detailsLabel);
        this.contentPanel.Controls.Add(this.searchPanel);
        this.contentPanel.Controls.Add(this.detailsGrid);
        this.contentPanel.Controls.Add(this.pagesGrid);
        this.contentPanel.Controls.Add(this.itemLabel);
        this.contentPanel.Controls.Add(this.itemIdComboBox);
        this.contentPanel.Controls.Add(this.itemComboBox);
        this.contentPanel.Controls.Add(this.selectionPanel);
        this.contentPanel.Location = new Point(54, 79);
        this.contentPanel.Name = ResourceStrings.Lookup(507007390);
        this.contentPanel.Size = new Size(866, 549);
        this.contentPanel.TabIndex = 109;
        // 
        // refreshButton
        // 
        this.refreshButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.refreshButton.ImeMode = ImeMode.NoControl;
        this.refreshButton.Location = new Point(74, 38);
        this.refreshButton.Name = ResourceStrings.Lookup(507007022);
        this.refreshButton.Size = new Size(53, 25);
        this.refreshButton.TabIndex = 154;
        this.refreshButton.Text = ResourceStrings.Lookup(507007057);
        this.refreshButton.UseVisualStyleBackColor = true;
        this.refreshButton.Click += new EventHandler(this.refreshButton_Click);
        // 
        // detailsLabel
        // 
        this.detailsLabel.AutoSize = true;
        this.detailsLabel.BackColor = Color.Transparent;
        this.detailsLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.detailsLabel.Location = new Point(313, 108);
        this.detailsLabel.Name = ResourceStrings.Lookup(507003645);
        this.detailsLabel.Size = new Size(80, 13);
        this.detailsLabel.TabIndex = 153;
        this.detailsLabel.Text = ResourceStrings.Lookup(506988348);
        // 
        // searchPanel
        // 
        this.searchPanel.BackColor = Color.Transparent;
        this.searchPanel.Controls.Add(this.searchLabel);
        this.searchPanel.Controls.Add(this.searchTextBox);
        this.searchPanel.Location = new Point(479, 514);
        this.searchPanel.Name = ResourceStrings.Lookup(506993973);
        this.searchPanel.Size = new Size(289, 27);
        this.searchPanel.TabIndex = 109;
        // 
        // searchLabel
        // 
        this.searchLabel.AutoSize = true;
        this.searchLabel.ImeMode = ImeMode.NoControl;
        this.searchLabel.Location = new Point(250, 6);
        this.searchLabel.Name = ResourceStrings.Lookup(507018229);
        this.searchLabel.Size = new Size(27, 13);
        this.searchLabel.TabIndex = 79;
        this.searchLabel.Text = ResourceStrings.Lookup(507003772);
        // 
        // searchTextBox
        // 
        this.searchTextBox.ForeColor = Color.Black;
        this.searchTextBox.Location = new Point(6, 3);
        this.searchTextBox.Name = ResourceStrings.Lookup(506994046);
        this.searchTextBox.Size = new Size(238, 20);
        this.searchTextBox.TabIndex = 0;
        this.searchTextBox.TextAlign = HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new EventHandler(this.searchTextBox_TextChanged);
        // 
        // detailsGrid
        // 
        this.detailsGrid.AllowUserToAddRows = false;
        this.detailsGrid.AllowUserToDeleteRows = false;
        this.detailsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.detailsGrid.Columns.AddRange(new DataGridViewColumn[] { this.detailsColumn1, this.detailsColumn2, this.detailsColumn3, this.detailsColumn4, this.detailsColumn5 });
        this.detailsGrid.Location = new Point(27, 124);
        this.detailsGrid.Name = ResourceStrings.Lookup(506988381);
        this.detailsGrid.ReadOnly = true;
        this.detailsGrid.RightToLeft = RightToLeft.Yes;
        this.detailsGrid.RowHeadersWidth = 5;
        this.detailsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.detailsGrid.Size = new Size(378, 310);
        this.detailsGrid.TabIndex = 152;
        // 
        // detailsColumn1
        // 
        this.detailsColumn1.DataPropertyName = ResourceStrings.Lookup(507007886);
        this.detailsColumn1.HeaderText = "";
        this.detailsColumn1.Name = ResourceStrings.Lookup(506988365);
        this.detailsColumn1.ReadOnly = true;
        this.detailsColumn1.Width = 70;
        // 
        // detailsColumn2
        // 
        this.detailsColumn2.DataPropertyName = ResourceStrings.Lookup(506988400);
        detailsColumn2Style.Format = ResourceStrings.Lookup(507007162);
        detailsColumn2Style.NullValue = null;
        this.detailsColumn2.DefaultCellStyle = detailsColumn2Style;
        this.detailsColumn2.HeaderText = ResourceStrings.Lookup(507007147);
        this.detailsColumn2.Name = ResourceStrings.Lookup(506993278);
        this.detailsColumn2.ReadOnly = true;
        this.detailsColumn2.Width = 75;
        // 
        // detailsColumn3
        // 
        this.detailsColumn3.DataPropertyName = ResourceStrings.Lookup(506988384);
        detailsColumn3Style.Format = ResourceStrings.Lookup(506988432);
        detailsColumn3Style.NullValue = null;
        this.detailsColumn3.DefaultCellStyle = detailsColumn3Style;
        this.detailsColumn3.HeaderText = ResourceStrings.Lookup(506988440);
        this.detailsColumn3.Name = ResourceStrings.Lookup(506988425);
        this.detailsColumn3.ReadOnly = true;
        this.detailsColumn3.Width = 70;
        // 
        // detailsColumn4
        // 
        this.detailsColumn4.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.detailsColumn4.HeaderText = ResourceStrings.Lookup(506988502);
        this.detailsColumn4.Name = ResourceStrings.Lookup(506988481);
        this.detailsColumn4.ReadOnly = true;
        this.detailsColumn4.Width = 70;
        // 
        // detailsColumn5
        // 
        this.detailsColumn5.DataPropertyName = ResourceStrings.Lookup(506988526);
        this.detailsColumn5.HeaderText = ResourceStrings.Lookup(506988060);
        this.detailsColumn5.Name = ResourceStrings.Lookup(506988526);
        this.detailsColumn5.ReadOnly = true;
        this.detailsColumn5.Width = 70;
        // 
        // RecordBrowserForm
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(985, 648);
        this.Controls.Add(this.contentPanel);
        this.Controls.Add(this.titleLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507161906);
        this.Text = ResourceStrings.Lookup(507161900);
        this.Load += new EventHandler(this.RecordBrowserForm_Load);
        this.Paint += new PaintEventHandler(this.RecordBrowserForm_Paint);
        this.KeyDown += new KeyEventHandler(this.RecordBrowserForm_KeyDown);
        this.Resize += new EventHandler(this.RecordBrowserForm_Resize);
        this.selectionPanel.ResumeLayout(false);
        this.selectionPanel.PerformLayout();
        ((ISupportInitialize)this.pagesGrid).EndInit();
        this.contentPanel.ResumeLayout(false);
        this.contentPanel.PerformLayout();
        this.searchPanel.ResumeLayout(false);
        this.searchPanel.PerformLayout();
        ((ISupportInitialize)this.detailsGrid).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
