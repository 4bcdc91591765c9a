/*
 * A Windows Forms screen that lists item records in a grid and lets the user add, edit, delete,
 * publish or unpublish them. On load, groups from ItemRepository2 fill the filter and editor group
 * boxes. Choosing a group loads its categories from ProductRepository into paired name and id
 * combo boxes, kept at matching indices so the hidden id box supplies the key. Choosing a filter
 * category reloads the grid for that category, and every save or delete reloads it unfiltered.
 * HolderEdit and ResetEditor switch between edit mode and browse mode: edit mode enables the edit
 * panel and disables the grid and filter, and browse mode does the reverse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class RecordManagerForm3 : Form
{
    private TextBox noteTextBox;
    private Label noteLabel;
    private Label countLabel;
    private Label sequenceLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    private TextBox idTextBox;
    private DataGridView itemsGrid;
    private Button newButton;
    private Label idLabel;
    private Button saveButton;
    private Button cancelButton;
    private Panel editPanel;
    private NumericUpDown sequenceNumericUpDown;
    private NumericUpDown countNumericUpDown;
    private Label categoryLabel;
    private ComboBox categoryComboBox;
    /// <summary>
    /// Hidden companion of categoryComboBox that holds category ids at the same indices as the
    /// visible names. saveButton_Click reads the id from here.
    /// </summary>
    private ComboBox categoryIdComboBox;
    private Label filterCategoryLabel;
    private ComboBox filterCategoryComboBox;
    private ComboBox filterCategoryIdComboBox;
    private Panel filterPanel;
    private Panel topPanel;
    private Label titleLabel;
    /// <summary>
    /// Hidden companion of filterGroupComboBox that holds group ids at the same indices as the
    /// group names.
    /// </summary>
    private ComboBox filterGroupIdComboBox;
    private Label filterGroupLabel;
    private ComboBox filterGroupComboBox;
    private ComboBox groupIdComboBox;
    private Label groupLabel;
    private ComboBox groupComboBox;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn groupColumn;
    private DataGridViewTextBoxColumn categoryColumn;
    private DataGridViewTextBoxColumn categoryIdColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn countColumn;
    private DataGridViewTextBoxColumn sequenceColumn;
    private DataGridViewTextBoxColumn noteColumn;
    private DataGridViewButtonColumn editColumn;
    private DataGridViewButtonColumn deleteColumn;
    private IContainer components = null;

    public RecordManagerForm3()
    {
        InitializeComponent();

        // With GroupMode 0 the group pickers are hidden, and HolderEdit instead selects the first
        // group itself so the category lists still get filled.
        if (ConfigLoader.Options.GroupMode == 0)
        {
            groupColumn.Visible = false;
            filterGroupComboBox.Visible = false;
            groupComboBox.Visible = false;
            groupLabel.Visible = false;
            filterGroupLabel.Visible = false;
        }

        if (!RuntimeFlags.IsActive)
        {
            categoryComboBox.Visible = false;
            categoryLabel.Visible = false;
        }

        // The filter panel is hidden only when both its group part and the category feature are
        // switched off.
        if (!RuntimeFlags.IsActive && ConfigLoader.Options.GroupMode == 0)
            filterPanel.Visible = false;
    }


    private void RecordManagerForm3_Load(object sender, EventArgs e)
    {
        // ResetEditor runs first so the form opens in browse mode with the new-record placeholder
        // in the id box.
        ResetEditor();
        ItemRecord2[] _Store;
        ItemRepository2 Store = new ItemRepository2();
        _Store = Store.GetAllItems();
        // Each group is added to a name box and an id box in the same order, so the name at index
        // n and the id at index n describe the same group.
        foreach (ItemRecord2 _Store1 in _Store)
        {
            filterGroupComboBox.Items.Add(_Store1.Name);
            filterGroupIdComboBox.Items.Add(_Store1.Id);
            groupComboBox.Items.Add(_Store1.Name);
            groupIdComboBox.Items.Add(_Store1.Id);
        }
        // If this text matches a listed id, the combo selects it, and its change handler loads
        // that group's categories.
        filterGroupIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();

        // An empty filter array means all items, so the grid opens unfiltered.
        ShowItems(new int[0]);

        WindowState = FormWindowState.Maximized;
    }

    private void itemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on the header row report RowIndex -1 and are ignored.
        if (e.RowIndex == -1) return;

        // Column indices follow the AddRange order in InitializeComponent, so 8 is editColumn and
        // 9 is deleteColumn.
        if (e.ColumnIndex == 8) //تعديل
        {
            int _Edit = int.Parse(itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());

            ItemRepository3 Store = new ItemRepository3();
            // Active records cannot be edited; the user only sees a message.
            if (Store.GetById(_Edit).IsActive)
            {
                MessageBox.Show(ResourceStrings.Lookup(507474105));
                return;
            }
            else
            {
                // HolderEdit runs before the fields are filled. Setting the group text next
                // reloads that group's category list, so the category name copied after it can
                // match an item in that list.
                HolderEdit();
                idTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
                groupComboBox.Text = itemsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
                categoryComboBox.Text = itemsGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
                categoryIdComboBox.Text = itemsGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
                nameTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[4].Value.ToString(); // إسم
                countNumericUpDown.Text = itemsGrid.Rows[e.RowIndex].Cells[5].Value.ToString();
                sequenceNumericUpDown.Text = itemsGrid.Rows[e.RowIndex].Cells[6].Value.ToString();
                noteTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[7].Value.ToString();
            }
        }
        else if (e.ColumnIndex == 9) //حذف
        {

            // Three outcomes. An inactive record that IsFree is deleted, another inactive record
            // is published, and an active record is unpublished. Each needs a Yes answer and then
            // reloads the grid.
            int _Delet = int.Parse(itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
            ItemRepository3 Store = new ItemRepository3();

            if (!Store.GetById(_Delet).IsActive)
            {
                if (Store.IsFree(_Delet))
                {
                    var ResultM = MessageBox.Show(ResourceStrings.Lookup(507474148), ResourceStrings.Lookup(507477813), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ResultM == DialogResult.Yes)
                    {
                        Store.Delete(_Delet);
                        ShowItems(new int[0]);
                    }
                }
                else
                {
                    var ResultM = MessageBox.Show(ResourceStrings.Lookup(507477854), ResourceStrings.Lookup(507477813), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ResultM == DialogResult.Yes)
                    {
                        Store.Publish(_Delet);
                        ShowItems(new int[0]);
                    }
                }
            }
            else
            {
                var ResultM = MessageBox.Show(ResourceStrings.Lookup(507477867), ResourceStrings.Lookup(507477920), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ResultM == DialogResult.Yes)
                {
                    Store.Unpublish(_Delet);
                    ShowItems(new int[0]);
                }
            }
        }
    }

    /// <summary>
    /// Clears and refills the grid; an empty array loads every item, otherwise only filter[0] is
    /// used as the category key.
    /// </summary>
    private void ShowItems(int[] filter)
    {
        itemsGrid.Rows.Clear();
        Item[] _Readr;
        ItemRepository3 Store = new ItemRepository3();

        if (filter.Length == 0)
        {
            _Readr = Store.GetAll();
        }
        else
        {
            _Readr = Store.GetByCategory(filter[0]);
        }



        for (int i = 0; i < _Readr.Length; i++)
        {
            // Rows were cleared above, so the row just added is always at index i.
            itemsGrid.Rows.Add();
            itemsGrid.Rows[i].Cells[0].Value = _Readr[i].Id2;
            itemsGrid.Rows[i].Cells[1].Value = _Readr[i].Title2;
            itemsGrid.Rows[i].Cells[2].Value = _Readr[i].Code;
            itemsGrid.Rows[i].Cells[3].Value = _Readr[i].Type;
            itemsGrid.Rows[i].Cells[4].Value = _Readr[i].Name;
            itemsGrid.Rows[i].Cells[5].Value = _Readr[i].Count.ToString();
            itemsGrid.Rows[i].Cells[6].Value = _Readr[i].Sequence.ToString();
            itemsGrid.Rows[i].Cells[7].Value = _Readr[i].Note2;

            // Active rows get a silver background and a tooltip on their delete button; the others
            // are reset to white with no tooltip.
            if (_Readr[i].IsActive)
            {
                itemsGrid.Rows[i].Cells[9].ToolTipText = ResourceStrings.Lookup(507477961);
                itemsGrid.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                itemsGrid.Rows[i].Cells[9].ToolTipText = String.Empty;
                itemsGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }

    /// <summary>
    /// إظهار الازرار وقفل وفتح المجموعات
    /// </summary>

    private void HolderEdit()
    {
        // The grid is disabled so no other row can be chosen while editing.
        editPanel.Enabled = true;
        saveButton.Visible = true;
        cancelButton.Visible = true;

        itemsGrid.Enabled = false;
        newButton.Visible = false;

        // Setting -1 clears the hidden filter id box too, and its handler returns early on -1, so
        // the grid is not reloaded here.
        filterCategoryComboBox.SelectedIndex = -1;
        filterPanel.Enabled = false;

        // With groups hidden the user cannot pick one, so the first group is selected to fill the
        // category boxes.
        if (ConfigLoader.Options.GroupMode == 0)
            groupIdComboBox.SelectedIndex = 0;
    }

    private void ResetEditor()
    {
        saveButton.Visible = false;
        cancelButton.Visible = false;
        itemsGrid.Enabled = true;
        newButton.Visible = true;

        editPanel.Enabled = false;

        // This placeholder is the same string saveButton_Click compares against to decide that the
        // record is new.
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        nameTextBox.ResetText();
        categoryComboBox.SelectedIndex = -1;
        groupComboBox.SelectedIndex = -1;
        filterPanel.Enabled = true;

        // 1 is the Minimum of both numeric boxes.
        countNumericUpDown.Value = 1;
        noteTextBox.ResetText();
        sequenceNumericUpDown.Value = 1;
    }

    private void newButton_Click(object sender, EventArgs e)
    {
        HolderEdit();
    }

    private void saveButton_Click(object sender, EventArgs e)
    {
        //اذا مكان فارغ ارجع للتركيز
        if (nameTextBox.Text != String.Empty)
        {
            // A category is required. The hidden id box mirrors the visible category index, so -1
            // here means no category was chosen.
            if (categoryIdComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507477552));
                categoryComboBox.Focus();
                return;
            }
            //تحدد اعدادات الكمية
            if (countNumericUpDown.Value < 1) countNumericUpDown.Value = 1;
            // The sequence is clamped to at least 1, like the count.
            if (sequenceNumericUpDown.Value < 1) sequenceNumericUpDown.Value = 1;

            Item _HStore = new Item();


            // The placeholder id means a new record, so Id2 0 is passed to Save; otherwise the id
            // copied from the grid row is parsed.
            if (idTextBox.Text == ResourceStrings.Lookup(507017431))
                _HStore.Id2 = 0;
            else
                _HStore.Id2 = int.Parse(idTextBox.Text.ToString());


            _HStore.Name = nameTextBox.Text.ToString();
            // Type comes from the hidden id box. For example, choosing the category at index 2
            // selects id box index 2, whose text is that category's id.
            _HStore.Type = int.Parse(categoryIdComboBox.Text.ToString());
            _HStore.Count = int.Parse(countNumericUpDown.Text.ToString());
            _HStore.Note2 = noteTextBox.Text.ToString();
            _HStore.Sequence = int.Parse(sequenceNumericUpDown.Text.ToString());


            ItemRepository3 Store = new ItemRepository3();
            Store.Save(_HStore);
            // ResetEditor returns to browse mode, then the grid is reloaded unfiltered.
            ResetEditor();
            ShowItems(new int[0]);
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507477547));
            nameTextBox.Focus();
        }

    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        ResetEditor();
    }


    /// <summary>
    /// KeyPress filter that accepts only digits and backspace (char 8); any other key is marked
    /// handled and so dropped.
    /// </summary>
    private void NotWord(object sender, KeyPressEventArgs e)
    {
        if (Char.IsDigit(e.KeyChar) || (e.KeyChar == 8))
            e.Handled = false;
        else
            e.Handled = true;


    }

    private void categoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Keeps the hidden id box at the same index as the visible name box.
        categoryIdComboBox.SelectedIndex = categoryComboBox.SelectedIndex;
    }

    private void filterCategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        filterCategoryIdComboBox.SelectedIndex = filterCategoryComboBox.SelectedIndex;
    }



    private void filterCategoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // -1 follows a cleared list or HolderEdit's reset; the grid is left as it is.
        if (filterCategoryIdComboBox.SelectedIndex == -1) return;

        // For example, a selected id of 7 becomes ShowItems(new[] { 7 }), which loads
        // GetByCategory(7).
        ShowItems(new int[] { int.Parse(filterCategoryIdComboBox.SelectedItem.ToString()) });
    }

    private void RecordManagerForm3_Resize(object sender, EventArgs e)
    {
        // Centres topPanel horizontally. For example, a width of 1200 and a panel of 933 give Left
        // = 133. Invalidate repaints the gradient at the new size.
        topPanel.Left = (Width - topPanel.Width) / 2;
        Invalidate();
    }

    private void RecordManagerForm3_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float linearAngle = 0;
            float linearOffset = 0;
            // The Red end colours are replaced by the InterpolationColors blend set below.
            var linear = new LinearGradientBrush(new Point(0, ClientSize.Height),
                                    new Point(0, 0), Color.Red, Color.Red);
            // A vertical three-colour blend from the bottom edge to the top, using RuntimeFlags
            // colours; the middle stop shares position 0 with the first.
            var blend = new ColorBlend { Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor } };
            blend.Positions = new float[] { 0, linearAngle, 1 };

            linear.InterpolationColors = blend;
            e.Graphics.FillRectangle(linear, ClientRectangle);
            linear.Dispose();
            // Any exception during painting is caught and ignored, so the form keeps its plain
            // background.
            linearAngle += linearOffset;
            if (linearAngle > 1 || linearAngle < 0)
                linearOffset = -linearOffset;

        }
        catch
        {

        }
    }

    private void categoryLabel_Click(object sender, EventArgs e)
    {

    }

    private void categoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void filterGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The two group boxes set each other's index. The exchange stops because setting an
        // unchanged index raises no further change event.
        filterGroupIdComboBox.SelectedIndex = filterGroupComboBox.SelectedIndex;
    }

    private void filterGroupIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        filterGroupComboBox.SelectedIndex = filterGroupIdComboBox.SelectedIndex;
        // With no group selected, both filter category lists are emptied so no stale categories
        // remain.
        if (filterGroupIdComboBox.SelectedIndex == -1)
        {
            filterCategoryIdComboBox.Items.Clear();
            filterCategoryComboBox.Items.Clear();
            return;
        }

        ProductRepository Users = new ProductRepository();

        Category[] Users1;
        // The group id is parsed from the hidden box's text and used to fetch that group's
        // categories.
        Users1 = Users.GetInactiveByCategory(int.Parse(filterGroupIdComboBox.Text.ToString()));

        filterCategoryIdComboBox.Items.Clear();
        filterCategoryComboBox.Items.Clear();

        foreach (Category Users2 in Users1)
        {
            filterCategoryComboBox.Items.Add(Users2.Name);
            filterCategoryIdComboBox.Items.Add(Users2.Id);
        }
        // Selecting the first category passes on to the hidden id box, whose handler then reloads
        // the grid for that category.
        if (filterCategoryComboBox.Items.Count > 0)
            filterCategoryComboBox.SelectedIndex = 0;
    }

    private void topPanel_Paint(object sender, PaintEventArgs e)
    {

    }

    private void groupComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        groupIdComboBox.SelectedIndex = groupComboBox.SelectedIndex;
    }

    private void groupIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same linked pair and category reload as the filter group boxes, but it fills the
        // editor's category boxes.
        groupComboBox.SelectedIndex = groupIdComboBox.SelectedIndex;
        if (groupIdComboBox.SelectedIndex == -1)
        {
            categoryIdComboBox.Items.Clear();
            categoryComboBox.Items.Clear();
            return;
        }

        ProductRepository Users = new ProductRepository();


        Category[] Users1;
        Users1 = Users.GetInactiveByCategory(int.Parse(groupIdComboBox.Text.ToString()));

        categoryIdComboBox.Items.Clear();
        categoryComboBox.Items.Clear();

        foreach (Category Users2 in Users1)
        {
            categoryComboBox.Items.Add(Users2.Name);
            categoryIdComboBox.Items.Add(Users2.Id);
        }
        // Auto-selecting the first category also sets categoryIdComboBox, so Save has a category
        // id unless the group has no categories.
        if (categoryComboBox.Items.Count > 0)
            categoryComboBox.SelectedIndex = 0;
    }

    protected override void Dispose(bool disposing)
    {
        // components is disposed only on an explicit Dispose and when it was created.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the form's controls. The grid column order fixes the cell indices 0 to 9 that
    /// CellClick and ShowItems rely on. The narrow hidden id combo boxes sit under their visible
    /// name boxes. The BeginInit and SuspendLayout calls are paired with the EndInit and
    /// ResumeLayout calls at the end.
    /// </summary>
    private void InitializeComponent()
    {
        noteTextBox = new TextBox();
        noteLabel = new Label();
        countLabel = new Label();
        sequenceLabel = new Label();
        nameTextBox = new TextBox();
        nameLabel = new Label();
        idTextBox = new TextBox();
        itemsGrid = new DataGridView();
        idColumn = new DataGridViewTextBoxColumn();
        groupColumn = new DataGridViewTextBoxColumn();
        categoryColumn = new DataGridViewTextBoxColumn();
        categoryIdColumn = new DataGridViewTextBoxColumn();
        nameColumn = new DataGridViewTextBoxColumn();
        countColumn = new DataGridViewTextBoxColumn();
        sequenceColumn = new DataGridViewTextBoxColumn();
        noteColumn = new DataGridViewTextBoxColumn();
        editColumn = new DataGridViewButtonColumn();
        deleteColumn = new DataGridViewButtonColumn();
        newButton = new Button();
        idLabel = new Label();
        saveButton = new Button();
        cancelButton = new Button();
        editPanel = new Panel();
        groupIdComboBox = new ComboBox();
        groupLabel = new Label();
        groupComboBox = new ComboBox();
        categoryLabel = new Label();
        countNumericUpDown = new NumericUpDown();
        categoryIdComboBox = new ComboBox();
        sequenceNumericUpDown = new NumericUpDown();
        categoryComboBox = new ComboBox();
        filterCategoryLabel = new Label();
        filterCategoryComboBox = new ComboBox();
        filterCategoryIdComboBox = new ComboBox();
        filterPanel = new Panel();
        filterGroupIdComboBox = new ComboBox();
        filterGroupLabel = new Label();
        filterGroupComboBox = new ComboBox();
        topPanel = new Panel();
        titleLabel = new Label();
        ((ISupportInitialize)itemsGrid).BeginInit();
        editPanel.SuspendLayout();
        ((ISupportInitialize)countNumericUpDown).BeginInit();
        ((ISupportInitialize)sequenceNumericUpDown).BeginInit();
        filterPanel.SuspendLayout();
        topPanel.SuspendLayout();
        SuspendLayout();
        // 
        // noteTextBox
        // 
        noteTextBox.Location = new Point(29, 96);
        noteTextBox.Name = ResourceStrings.Lookup(507477630);
        noteTextBox.Size = new Size(235, 20);
        noteTextBox.TabIndex = 4;
        noteTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // noteLabel
        // 
        noteLabel.AutoSize = true;
        noteLabel.Location = new Point(270, 100);
        noteLabel.Name = ResourceStrings.Lookup(507005021);
        noteLabel.Size = new Size(37, 13);
        noteLabel.TabIndex = 12;
        noteLabel.Text = ResourceStrings.Lookup(507477605);
        // 
        // countLabel
        // 
        countLabel.AutoSize = true;
        countLabel.Location = new Point(270, 67);
        countLabel.Name = ResourceStrings.Lookup(507010761);
        countLabel.Size = new Size(63, 13);
        countLabel.TabIndex = 10;
        countLabel.Text = ResourceStrings.Lookup(507477650);
        // 
        // sequenceLabel
        // 
        sequenceLabel.AutoSize = true;
        sequenceLabel.Location = new Point(108, 70);
        sequenceLabel.Name = ResourceStrings.Lookup(507010775);
        sequenceLabel.Size = new Size(57, 13);
        sequenceLabel.TabIndex = 8;
        sequenceLabel.Text = ResourceStrings.Lookup(507477687);
        // 
        // nameTextBox
        // 
        nameTextBox.Location = new Point(351, 95);
        nameTextBox.Name = ResourceStrings.Lookup(506992652);
        nameTextBox.Size = new Size(209, 20);
        nameTextBox.TabIndex = 0;
        nameTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // nameLabel
        // 
        nameLabel.AutoSize = true;
        nameLabel.Location = new Point(566, 98);
        nameLabel.Name = ResourceStrings.Lookup(507007096);
        nameLabel.Size = new Size(63, 13);
        nameLabel.TabIndex = 6;
        nameLabel.Text = ResourceStrings.Lookup(507477674);
        // 
        // idTextBox
        // 
        idTextBox.Location = new Point(439, 12);
        idTextBox.Name = ResourceStrings.Lookup(506992665);
        idTextBox.ReadOnly = true;
        idTextBox.Size = new Size(121, 20);
        idTextBox.TabIndex = 5;
        idTextBox.TabStop = false;
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        idTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // itemsGrid
        // 
        itemsGrid.AllowUserToAddRows = false;
        itemsGrid.AllowUserToDeleteRows = false;
        itemsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        itemsGrid.Columns.AddRange(new DataGridViewColumn[] { idColumn, groupColumn, categoryColumn, categoryIdColumn, nameColumn, countColumn, sequenceColumn, noteColumn, editColumn, deleteColumn });
        itemsGrid.Location = new Point(52, 205);
        itemsGrid.Name = ResourceStrings.Lookup(507003362);
        itemsGrid.ReadOnly = true;
        itemsGrid.RightToLeft = RightToLeft.Yes;
        itemsGrid.RowHeadersWidth = 5;
        itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        itemsGrid.Size = new Size(941, 268);
        itemsGrid.TabIndex = 5;
        itemsGrid.CellClick += new DataGridViewCellEventHandler(itemsGrid_CellClick);
        // 
        // idColumn
        // 
        idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        idColumn.MinimumWidth = 20;
        idColumn.Name = ResourceStrings.Lookup(506988597);
        idColumn.ReadOnly = true;
        idColumn.Resizable = DataGridViewTriState.False;
        idColumn.Width = 60;
        // 
        // groupColumn
        // 
        groupColumn.HeaderText = ResourceStrings.Lookup(507443292);
        groupColumn.Name = ResourceStrings.Lookup(507010136);
        groupColumn.ReadOnly = true;
        // 
        // categoryColumn
        // 
        categoryColumn.HeaderText = ResourceStrings.Lookup(507144142);
        categoryColumn.Name = ResourceStrings.Lookup(507011897);
        categoryColumn.ReadOnly = true;
        // 
        // categoryIdColumn
        // 
        categoryIdColumn.HeaderText = ResourceStrings.Lookup(507011823);
        categoryIdColumn.Name = ResourceStrings.Lookup(507011823);
        categoryIdColumn.ReadOnly = true;
        categoryIdColumn.Visible = false;
        // 
        // nameColumn
        // 
        nameColumn.HeaderText = ResourceStrings.Lookup(507477674);
        nameColumn.MinimumWidth = 80;
        nameColumn.Name = ResourceStrings.Lookup(507002917);
        nameColumn.ReadOnly = true;
        nameColumn.Width = 150;
        // 
        // countColumn
        // 
        countColumn.HeaderText = ResourceStrings.Lookup(507477650);
        countColumn.MinimumWidth = 40;
        countColumn.Name = ResourceStrings.Lookup(506998238);
        countColumn.ReadOnly = true;
        countColumn.Width = 120;
        // 
        // sequenceColumn
        // 
        sequenceColumn.HeaderText = ResourceStrings.Lookup(507477687);
        sequenceColumn.MinimumWidth = 40;
        sequenceColumn.Name = ResourceStrings.Lookup(507172910);
        sequenceColumn.ReadOnly = true;
        // 
        // noteColumn
        // 
        noteColumn.HeaderText = ResourceStrings.Lookup(507477605);
        noteColumn.Name = ResourceStrings.Lookup(507003025);
        noteColumn.ReadOnly = true;
        // 
        // editColumn
        // 
        editColumn.HeaderText = String.Empty;
        editColumn.Name = ResourceStrings.Lookup(506988581);
        editColumn.ReadOnly = true;
        editColumn.Text = ResourceStrings.Lookup(506998220);
        editColumn.UseColumnTextForButtonValue = true;
        // 
        // deleteColumn
        // 
        deleteColumn.HeaderText = String.Empty;
        deleteColumn.Name = ResourceStrings.Lookup(507018447);
        deleteColumn.ReadOnly = true;
        deleteColumn.Text = ResourceStrings.Lookup(507018981);
        deleteColumn.UseColumnTextForButtonValue = true;
        // 
        // newButton
        // 
        newButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        newButton.Location = new Point(16, 151);
        newButton.Name = ResourceStrings.Lookup(506997773);
        newButton.Size = new Size(75, 37);
        newButton.TabIndex = 0;
        newButton.Text = ResourceStrings.Lookup(506997811);
        newButton.UseVisualStyleBackColor = true;
        newButton.Click += new EventHandler(newButton_Click);
        // 
        // idLabel
        // 
        idLabel.AutoSize = true;
        idLabel.Location = new Point(581, 13);
        idLabel.Name = ResourceStrings.Lookup(507007306);
        idLabel.Size = new Size(22, 13);
        idLabel.TabIndex = 7;
        idLabel.Text = ResourceStrings.Lookup(506997904);
        // 
        // saveButton
        // 
        saveButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        saveButton.Location = new Point(178, 151);
        saveButton.Name = ResourceStrings.Lookup(506993583);
        saveButton.Size = new Size(75, 37);
        saveButton.TabIndex = 2;
        saveButton.Text = ResourceStrings.Lookup(506998247);
        saveButton.UseVisualStyleBackColor = true;
        saveButton.Visible = false;
        saveButton.Click += new EventHandler(saveButton_Click);
        // 
        // cancelButton
        // 
        cancelButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        cancelButton.Location = new Point(97, 151);
        cancelButton.Name = ResourceStrings.Lookup(506993448);
        cancelButton.Size = new Size(75, 37);
        cancelButton.TabIndex = 3;
        cancelButton.Text = ResourceStrings.Lookup(506997776);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Visible = false;
        cancelButton.Click += new EventHandler(cancelButton_Click);
        // 
        // editPanel
        // 
        editPanel.Controls.Add(groupIdComboBox);
        editPanel.Controls.Add(groupLabel);
        editPanel.Controls.Add(groupComboBox);
        editPanel.Controls.Add(categoryLabel);
        editPanel.Controls.Add(countNumericUpDown);
        editPanel.Controls.Add(categoryIdComboBox);
        editPanel.Controls.Add(sequenceNumericUpDown);
        editPanel.Controls.Add(noteTextBox);
        editPanel.Controls.Add(noteLabel);
        editPanel.Controls.Add(countLabel);
        editPanel.Controls.Add(sequenceLabel);
        editPanel.Controls.Add(nameTextBox);
        editPanel.Controls.Add(nameLabel);
        editPanel.Controls.Add(idTextBox);
        editPanel.Controls.Add(idLabel);
        editPanel.Controls.Add(categoryComboBox);
        editPanel.Location = new Point(277, 63);
        editPanel.Name = ResourceStrings.Lookup(507007047);
        editPanel.Size = new Size(643, 124);
        editPanel.TabIndex = 1;
        // 
        // groupIdComboBox
        // 
        groupIdComboBox.FormattingEnabled = true;
        groupIdComboBox.Location = new Point(411, 41);
        groupIdComboBox.Name = ResourceStrings.Lookup(507007774);
        groupIdComboBox.Size = new Size(10, 21);
        groupIdComboBox.TabIndex = 114;
        groupIdComboBox.Visible = false;
        groupIdComboBox.SelectedIndexChanged += new EventHandler(groupIdComboBox_SelectedIndexChanged);
        // 
        // groupLabel
        // 
        groupLabel.AutoSize = true;
        groupLabel.Location = new Point(562, 44);
        groupLabel.Name = ResourceStrings.Lookup(507007794);
        groupLabel.Size = new Size(43, 13);
        groupLabel.TabIndex = 112;
        groupLabel.Text = ResourceStrings.Lookup(507477711);
        // 
        // groupComboBox
        // 
        groupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        groupComboBox.FormattingEnabled = true;
        groupComboBox.Location = new Point(351, 41);
        groupComboBox.Name = ResourceStrings.Lookup(507007814);
        groupComboBox.RightToLeft = RightToLeft.Yes;
        groupComboBox.Size = new Size(209, 21);
        groupComboBox.TabIndex = 113;
        groupComboBox.SelectedIndexChanged += new EventHandler(groupComboBox_SelectedIndexChanged);
        // 
        // categoryLabel
        // 
        categoryLabel.AutoSize = true;
        categoryLabel.Location = new Point(566, 72);
        categoryLabel.Name = ResourceStrings.Lookup(507438998);
        categoryLabel.Size = new Size(39, 13);
        categoryLabel.TabIndex = 24;
        categoryLabel.Text = ResourceStrings.Lookup(507144142);
        categoryLabel.Click += new EventHandler(categoryLabel_Click);
        // 
        // countNumericUpDown
        // 
        countNumericUpDown.Location = new Point(177, 67);
        countNumericUpDown.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
        countNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        countNumericUpDown.Name = ResourceStrings.Lookup(507475022);
        countNumericUpDown.Size = new Size(87, 20);
        countNumericUpDown.TabIndex = 2;
        countNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // categoryIdComboBox
        // 
        categoryIdComboBox.FormattingEnabled = true;
        categoryIdComboBox.Location = new Point(351, 68);
        categoryIdComboBox.Name = ResourceStrings.Lookup(507360713);
        categoryIdComboBox.Size = new Size(10, 21);
        categoryIdComboBox.TabIndex = 23;
        categoryIdComboBox.Visible = false;
        categoryIdComboBox.SelectedIndexChanged += new EventHandler(categoryIdComboBox_SelectedIndexChanged);
        // 
        // sequenceNumericUpDown
        // 
        sequenceNumericUpDown.Location = new Point(29, 67);
        sequenceNumericUpDown.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
        sequenceNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        sequenceNumericUpDown.Name = ResourceStrings.Lookup(507475034);
        sequenceNumericUpDown.Size = new Size(57, 20);
        sequenceNumericUpDown.TabIndex = 3;
        sequenceNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // categoryComboBox
        // 
        categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        categoryComboBox.FormattingEnabled = true;
        categoryComboBox.Location = new Point(351, 68);
        categoryComboBox.Name = ResourceStrings.Lookup(507360761);
        categoryComboBox.RightToLeft = RightToLeft.Yes;
        categoryComboBox.Size = new Size(209, 21);
        categoryComboBox.TabIndex = 1;
        categoryComboBox.SelectedIndexChanged += new EventHandler(categoryComboBox_SelectedIndexChanged);
        // 
        // filterCategoryLabel
        // 
        filterCategoryLabel.AutoSize = true;
        filterCategoryLabel.Location = new Point(163, 37);
        filterCategoryLabel.Name = ResourceStrings.Lookup(507010528);
        filterCategoryLabel.Size = new Size(39, 13);
        filterCategoryLabel.TabIndex = 22;
        filterCategoryLabel.Text = ResourceStrings.Lookup(507144142);
        // 
        // filterCategoryComboBox
        // 
        filterCategoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        filterCategoryComboBox.FormattingEnabled = true;
        filterCategoryComboBox.Location = new Point(3, 33);
        filterCategoryComboBox.Name = ResourceStrings.Lookup(507438895);
        filterCategoryComboBox.RightToLeft = RightToLeft.Yes;
        filterCategoryComboBox.Size = new Size(154, 21);
        filterCategoryComboBox.TabIndex = 4;
        filterCategoryComboBox.SelectedIndexChanged += new EventHandler(filterCategoryComboBox_SelectedIndexChanged);
        // 
        // filterCategoryIdComboBox
        // 
        filterCategoryIdComboBox.FormattingEnabled = true;
        filterCategoryIdComboBox.Location = new Point(9, 34);
        filterCategoryIdComboBox.Name = ResourceStrings.Lookup(507477732);
        filterCategoryIdComboBox.Size = new Size(10, 21);
        filterCategoryIdComboBox.TabIndex = 21;
        filterCategoryIdComboBox.Visible = false;
        filterCategoryIdComboBox.SelectedIndexChanged += new EventHandler(filterCategoryIdComboBox_SelectedIndexChanged);
        // 
        // filterPanel
        // 
        filterPanel.Controls.Add(filterGroupIdComboBox);
        filterPanel.Controls.Add(filterGroupLabel);
        filterPanel.Controls.Add(filterGroupComboBox);
        filterPanel.Controls.Add(filterCategoryLabel);
        filterPanel.Controls.Add(filterCategoryIdComboBox);
        filterPanel.Controls.Add(filterCategoryComboBox);
        filterPanel.Location = new Point(16, 75);
        filterPanel.Name = ResourceStrings.Lookup(507073326);
        filterPanel.Size = new Size(208, 57);
        filterPanel.TabIndex = 23;
        // 
        // filterGroupIdComboBox
        // 
        filterGroupIdComboBox.FormattingEnabled = true;
        filterGroupIdComboBox.Location = new Point(8, 6);
        filterGroupIdComboBox.Name = ResourceStrings.Lookup(507003503);
        filterGroupIdComboBox.Size = new Size(10, 21);
        filterGroupIdComboBox.TabIndex = 111;
        filterGroupIdComboBox.Visible = false;
        filterGroupIdComboBox.SelectedIndexChanged += new EventHandler(filterGroupIdComboBox_SelectedIndexChanged);
        // 
        // filterGroupLabel
        // 
        filterGroupLabel.AutoSize = true;
        filterGroupLabel.Location = new Point(159, 9);
        filterGroupLabel.Name = ResourceStrings.Lookup(507357492);
        filterGroupLabel.Size = new Size(43, 13);
        filterGroupLabel.TabIndex = 109;
        filterGroupLabel.Text = ResourceStrings.Lookup(507477711);
        // 
        // filterGroupComboBox
        // 
        filterGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        filterGroupComboBox.FormattingEnabled = true;
        filterGroupComboBox.Location = new Point(3, 6);
        filterGroupComboBox.Name = ResourceStrings.Lookup(507014937);
        filterGroupComboBox.RightToLeft = RightToLeft.Yes;
        filterGroupComboBox.Size = new Size(154, 21);
        filterGroupComboBox.TabIndex = 110;
        filterGroupComboBox.SelectedIndexChanged += new EventHandler(filterGroupComboBox_SelectedIndexChanged);
        // 
        // topPanel
        // 
        topPanel.BackColor = Color.Transparent;
        topPanel.Controls.Add(titleLabel);
        topPanel.Controls.Add(filterPanel);
        topPanel.Controls.Add(newButton);
        topPanel.Controls.Add(editPanel);
        topPanel.Controls.Add(saveButton);
        topPanel.Controls.Add(cancelButton);
        topPanel.Location = new Point(60, 12);
        topPanel.Name = ResourceStrings.Lookup(507007390);
        topPanel.Size = new Size(933, 191);
        topPanel.TabIndex = 24;
        topPanel.Paint += new PaintEventHandler(topPanel_Paint);
        // 
        // titleLabel
        // 
        titleLabel.AutoSize = true;
        titleLabel.BackColor = Color.Transparent;
        titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        titleLabel.ForeColor = Color.Black;
        titleLabel.Location = new Point(369, 3);
        titleLabel.Name = ResourceStrings.Lookup(507008219);
        titleLabel.Size = new Size(240, 43);
        titleLabel.TabIndex = 45;
        titleLabel.Text = ResourceStrings.Lookup(507477269);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // RecordManagerForm3
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(1034, 494);
        Controls.Add(topPanel);
        Controls.Add(itemsGrid);
        Name = ResourceStrings.Lookup(507419624);
        Text = ResourceStrings.Lookup(507477282);
        Load += new EventHandler(RecordManagerForm3_Load);
        Paint += new PaintEventHandler(RecordManagerForm3_Paint);
        Resize += new EventHandler(RecordManagerForm3_Resize);
        ((ISupportInitialize)itemsGrid).EndInit();
        editPanel.ResumeLayout(false);
        editPanel.PerformLayout();
        ((ISupportInitialize)countNumericUpDown).EndInit();
        ((ISupportInitialize)sequenceNumericUpDown).EndInit();
        filterPanel.ResumeLayout(false);
        filterPanel.PerformLayout();
        topPanel.ResumeLayout(false);
        topPanel.PerformLayout();
        ResumeLayout(false);
    }
}
