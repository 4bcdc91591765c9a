/*
 * A WinForms screen lists category rows in a grid and edits them in a header panel. Rows are read
 * from and written through CategoryRepository, and group choices come from GroupRepository. The
 * form is in one of two modes, browse or edit, and the visibility of the New, Save and Cancel
 * buttons marks which. BeginEdit and ResetEditor switch between the modes, and the F2 to F4 keys
 * check those same buttons. After each save or delete the grid is rebuilt, while configuration
 * flags decide which color and group controls appear.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ColorMappingForm : Form {
    ColorDialog colorDialog;
    Button cancelButton;
    Button saveButton;
    Button newButton;
    Label idLabel;
    TextBox idTextBox;
    Panel editPanel;
    PictureBox secondaryColorBox;
    PictureBox primaryColorBox;
    TextBox nameTextBox;
    Label nameLabel;
    Label secondaryColorLabel;
    Label primaryColorLabel;
    Label secondaryColorHint;
    Label primaryColorHint;
    DataGridView categoriesGrid;
    /// <summary>
    /// Hidden companion to groupComboBox that holds the group ids at the same indexes as the names,
    /// so SaveCategory can read the id from its Text.
    /// </summary>
    ComboBox groupIdComboBox;
    ComboBox groupComboBox;
    Label groupLabel;
    DataGridViewTextBoxColumn idColumn;
    DataGridViewTextBoxColumn groupColumn;
    /// <summary>
    /// Hidden grid column 2, which holds each row's Count.
    /// </summary>
    DataGridViewTextBoxColumn countColumn;
    DataGridViewTextBoxColumn nameColumn;
    DataGridViewTextBoxColumn primaryColorColumn;
    DataGridViewTextBoxColumn secondaryColorColumn;
    DataGridViewButtonColumn editColumn;
    DataGridViewButtonColumn deleteColumn;
    /// <summary>
    /// Hidden companion to filterGroupComboBox, holding the ids at matching indexes; its selection
    /// drives the filtered reload.
    /// </summary>
    ComboBox filterGroupIdComboBox;
    ComboBox filterGroupComboBox;
    Panel filterPanel;
    Label filterLabel;
    Panel headerPanel;
    Label titleLabel;
    Label saveKeyLabel;
    Label cancelKeyLabel;
    Label newKeyLabel;
    Panel colorPanel;
    public ColorMappingForm() {
        InitializeComponent();
        // The ShowBarcode block runs second, so it shows the color panel and the color columns 4 and 5
        // even when CanCancel hid them.
        if (!RuntimeFlags.CanCancel()) {
            colorPanel.Visible = false;
            categoriesGrid.Columns[4].Visible = false;
            categoriesGrid.Columns[5].Visible = false;
        }
        if (ConfigLoader.Options.ShowBarcode == true) {
            colorPanel.Visible = true;
            categoriesGrid.Columns[4].Visible = true;
            categoriesGrid.Columns[5].Visible = true;
        }
        if(ConfigLoader.Options.ShowQrCode == true)
        {
            filterLabel.Visible = false;
            filterGroupComboBox.Visible = false;
            groupComboBox.Visible = false;
            groupLabel.Visible = false;
            groupColumn.Visible = false;
        }
    }
    /// <summary>
    /// The relabelling has to run on Load, after InitializeComponent has set the default texts.
    /// Setting WindowState to Maximized resizes the form, so OnFormResize centers the header panel
    /// and title.
    /// </summary>
    void OnFormLoad(object sender, EventArgs e) {
        if (ConfigLoader.Options.ShowWebsite == true)
        {
            nameLabel.Text = ResourceStrings.Lookup(507439079);
            titleLabel.Text = ResourceStrings.Lookup(507438596);
            this.Text = ResourceStrings.Lookup(507438596);
            groupLabel.Text = ResourceStrings.Lookup(507355615);
            groupColumn.HeaderText = ResourceStrings.Lookup(507355615);
            nameColumn.HeaderText = ResourceStrings.Lookup(507439079);
        }
        ResetEditor();
        LoadGrid(new int[] { });
        LoadGroups();
        this.WindowState = FormWindowState.Maximized;
    }
    /// <summary>
    /// Grid column layout used by index here and in LoadGrid: 0 id, 1 group, 2 count, 3 name, 4 and
    /// 5 colors, 6 edit, 7 delete. A RowIndex of -1 is the header row and is ignored.
    /// </summary>
    void OnGridCellClick(object sender, DataGridViewCellEventArgs e) {
        if (e.RowIndex != -1) {
            if (e.ColumnIndex == editColumn.Index) {
                CategoryRepository obj = new CategoryRepository();
                // The row is fetched again from the repository by id, so IsActive reflects stored
                // data rather than the row colour.
                int pos = int.Parse(categoriesGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                CategoryRow category = obj.GetPage(pos);
                if (category.IsActive) {
                    MessageBox.Show(ResourceStrings.Lookup(507355149) + RuntimeFlags.HintText + ResourceStrings.Lookup(507338684));
                    return;
                }
                BeginEdit();
                idTextBox.Text = category.Id.ToString();
                // Count is treated as the group id; SaveCategory reads it back from this same
                // combo's Text.
                groupIdComboBox.Text = category.Count.ToString();
                nameTextBox.Text = category.Name;
                // Level and Type hold colors as ARGB integers; for example, Color.Red is stored as
                // -65536 and restored with Color.FromArgb.
                primaryColorBox.BackColor = Color.FromArgb(category.Level);
                secondaryColorBox.BackColor = Color.FromArgb(category.Type);
            }
            else if (e.ColumnIndex == deleteColumn.Index) {
                int id = int.Parse(categoriesGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                CategoryRepository obj = new CategoryRepository();
                // Inactive rows are removed outright after confirmation. Active rows only get
                // their flag cleared, and after that a later delete can remove them.
                if (obj.GetPage(id).IsActive == false)
                {
                    DialogResult drs = MessageBox.Show(ResourceStrings.Lookup(507355215) + RuntimeFlags.HintText, ResourceStrings.Lookup(507355242) + RuntimeFlags.HintText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (drs == DialogResult.Yes)
                    {
                        obj.RemovePage(id);
                        LoadGrid(new int[] { });
                    }
                }
                else
                {
                    DialogResult drs = MessageBox.Show(ResourceStrings.Lookup(507355269) + RuntimeFlags.HintText, ResourceStrings.Lookup(507438673) + RuntimeFlags.HintText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (drs == DialogResult.Yes)
                    {
                        obj.ClearPageFlag(id);
                        LoadGrid(new int[] { });
                    }
                }
            }
        }
    }
    /// <summary>
    /// An empty filter lists every row; otherwise only filter[0] is used, as a group id.
    /// </summary>
    void LoadGrid(int[] filter) {
        // Rows are cleared first and AllowUserToAddRows is false, so Rows[i] is always the row
        // added in iteration i.
        categoriesGrid.Rows.Clear();
        CategoryRow[] categories;
        CategoryRepository manager = new CategoryRepository();
        if (filter.Length == 0) {
            categories = manager.ListPages();
        }
        else {
            categories = manager.GetFilteredPages(int.Parse(filter[0].ToString()));
        }
        for (int i = 0; i < categories.Length; i++) {
            categoriesGrid.Rows.Add();
            categoriesGrid.Rows[i].Cells[0].Value = categories[i].Id;
            categoriesGrid.Rows[i].Cells[1].Value = categories[i].Note;
            categoriesGrid.Rows[i].Cells[2].Value = categories[i].Count;
            categoriesGrid.Rows[i].Cells[3].Value = categories[i].Name;
            categoriesGrid.Rows[i].Cells[4].Style.BackColor = Color.FromArgb(categories[i].Level);
            categoriesGrid.Rows[i].Cells[5].Style.BackColor = Color.FromArgb(categories[i].Type);

            // Active rows are shaded silver and get a tooltip on the delete button. The colour is
            // reset to white on inactive rows because a row object can be reused across reloads.
            if (categories[i].IsActive == true) {
                categoriesGrid.Rows[i].Cells[7].ToolTipText = ResourceStrings.Lookup(507438704) + RuntimeFlags.HintText + ResourceStrings.Lookup(507438727);
                categoriesGrid.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
            }
            else {
                categoriesGrid.Rows[i].Cells[7].ToolTipText = string.Empty;
                categoriesGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }
    /// <summary>
    /// Entering edit mode disables the grid, so no other row can be picked mid-edit. Clearing the
    /// filter selection and hiding the filter panel stops a filter reload while editing.
    /// </summary>
    void BeginEdit() {
        editPanel.Enabled = true;
        saveButton.Visible = true;
        saveKeyLabel.Visible = true;
        cancelButton.Visible = true;
        cancelKeyLabel.Visible = true;
        categoriesGrid.Enabled = false;
        newButton.Visible = false;
        newKeyLabel.Visible = false;
        filterGroupComboBox.SelectedIndex = -1;
        filterPanel.Visible = false;
    }
    /// <summary>
    /// Returns to browse mode and blanks the editor. idTextBox is reset to the sentinel text that
    /// SaveCategory recognises as a new record, and the color boxes go back to red and pink.
    /// </summary>
    void ResetEditor() {
        newButton.Visible = true;
        newKeyLabel.Visible = true;
        saveButton.Visible = false;
        saveKeyLabel.Visible = false;
        cancelButton.Visible = false;
        cancelKeyLabel.Visible = false;
        categoriesGrid.Enabled = true;
        editPanel.Enabled = false;
        primaryColorBox.BackColor = Color.Red;
        secondaryColorBox.BackColor = Color.Pink;
        groupComboBox.SelectedIndex = -1;
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        nameTextBox.ResetText();
        filterPanel.Visible = true;
    }
    /// <summary>
    /// The edit combos get one entry per group, so group i is at index i. The filter combos first
    /// get a fixed entry at index 0, so the same group is at index i+1 there.
    /// </summary>
    void LoadGroups() {
        groupIdComboBox.Items.Clear();
        groupComboBox.Items.Clear();

        filterGroupIdComboBox.Items.Clear();
        filterGroupComboBox.Items.Clear();
        filterGroupComboBox.Items.Add(ResourceStrings.Lookup(507356119));
        filterGroupIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));

        GroupRepository repository = new GroupRepository();
        GroupInfo[] groups = repository.GetGroups(new bool[] { true });

        foreach (GroupInfo group in groups) {
            groupComboBox.Items.Add(group.Name);
            groupIdComboBox.Items.Add(group.Id);

            filterGroupComboBox.Items.Add(group.Name);
            filterGroupIdComboBox.Items.Add(group.Id);
        }
    }
    /// <summary>
    /// The color changes only when the dialog returns OK; cancelling keeps the previous color.
    /// </summary>
    void OnSecondaryColorClick(object sender, EventArgs e) {
        if (colorDialog.ShowDialog() == DialogResult.OK)
            secondaryColorBox.BackColor = colorDialog.Color;
    }
    void OnPrimaryColorClick(object sender, EventArgs e) {
        if (colorDialog.ShowDialog() == DialogResult.OK)
            primaryColorBox.BackColor = colorDialog.Color;
    }
    void OnNewClick(object sender, EventArgs e) {
        BeginEdit();
    }
    void OnSaveClick(object sender, EventArgs e) {
        SaveCategory();
    }
    /// <summary>
    /// Checks run in order: non-empty name, then group (see the comment below), then repository
    /// uniqueness. Only when all pass is the row saved, the editor reset and the grid reloaded. Any
    /// failure shows a message and leaves edit mode active.
    /// </summary>
    void SaveCategory() {
        if (nameTextBox.Text != string.Empty) {
            // A group is required unless ShowQrCode hid the group controls in the constructor.
            if (ConfigLoader.Options.ShowQrCode == true || groupComboBox.SelectedIndex != -1)
            {
                CategoryRow category = new CategoryRow();
                // The sentinel text from ResetEditor means this is a new row, so Id is 0;
                // otherwise the id of the row being edited is kept.
                if (idTextBox.Text == ResourceStrings.Lookup(507017431))
                {
                    category.Id = 0;
                }
                else
                {
                    category.Id = int.Parse(idTextBox.Text.ToString());
                }
                category.Name = nameTextBox.Text.ToString();
                category.Level = primaryColorBox.BackColor.ToArgb();
                category.Type = secondaryColorBox.BackColor.ToArgb();
                // If the text is not a number, for example when the group controls are hidden and
                // nothing is selected, TryParse leaves Count at 0.
                int.TryParse(groupIdComboBox.Text.ToString(), out category.Count);
                CategoryRepository obj = new CategoryRepository();
                if (obj.IsUnique(category))
                {
                    obj.SavePage(category);
                    ResetEditor();
                    LoadGrid(new int[] { });
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Lookup(507358977) + RuntimeFlags.HintText + ResourceStrings.Lookup(507359010));
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507138224) + RuntimeFlags.StatusText + ResourceStrings.Lookup(507438768) + RuntimeFlags.HintText);
                groupComboBox.Focus();
            }
        }
        else {
            MessageBox.Show(ResourceStrings.Lookup(507138209) + RuntimeFlags.HintText);
            nameTextBox.Focus();
        }
    }
    void OnCancelClick(object sender, EventArgs e) {
        ResetEditor();
    }
    void OnPrimaryColorEnter(object sender, EventArgs e) {
        primaryColorHint.Visible = true;
    }
    void OnPrimaryColorLeave(object sender, EventArgs e) {
        primaryColorHint.Visible = false;
    }
    void OnSecondaryColorEnter(object sender, EventArgs e) {
        secondaryColorHint.Visible = true;
    }
    void OnSecondaryColorLeave(object sender, EventArgs e) {
        secondaryColorHint.Visible = false;
    }
    /// <summary>
    /// The visible name combo and the hidden id combo mirror each other's SelectedIndex, so a name
    /// choice selects its id and the reverse.
    /// </summary>
    void OnGroupChanged(object sender, EventArgs e) {
        groupIdComboBox.SelectedIndex = groupComboBox.SelectedIndex;
    }
    void OnFilterGroupChanged(object sender, EventArgs e) {
        filterGroupIdComboBox.SelectedIndex = filterGroupComboBox.SelectedIndex;
    }
    /// <summary>
    /// A SelectedIndex of -1, as set by BeginEdit, skips the reload. Any other index reloads the
    /// grid filtered by the id text.
    /// </summary>
    void OnFilterGroupIdChanged(object sender, EventArgs e) {
        if (filterGroupIdComboBox.SelectedIndex != -1) {
            LoadGrid(new int[] { int.Parse(filterGroupIdComboBox.Text.ToString()) });
        }
    }
    /// <summary>
    /// The centering uses the outer Width. For example, with Width 1015 and a header 838 wide, Left
    /// becomes 88. The Invalidate call repaints the gradient, which depends on ClientSize.
    /// </summary>
    void OnFormResize(object sender, EventArgs e) {
        headerPanel.Left = (this.Width - headerPanel.Width) / 2;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        this.Invalidate();
    }
    /// <summary>
    /// KeyPreview is on, so these keys reach the form even when a child control has focus. Each
    /// function key acts only when its button is visible, so keys follow the same mode rules as the
    /// mouse.
    /// </summary>
    void OnFormKeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.F2) {
            if (newButton.Visible) {
                BeginEdit();
            }
        }
        else if (e.KeyCode == Keys.F3) {
            if (cancelButton.Visible) {
                ResetEditor();
            }
        }
        else if (e.KeyCode == Keys.F4) {
            if (saveButton.Visible) {
                SaveCategory();
            }
        }
        else if (e.KeyData.ToString() == Keys.Enter.ToString()) {
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }
    void OnGroupIdChanged(object sender, EventArgs e) {
        groupComboBox.SelectedIndex = groupIdComboBox.SelectedIndex;
    }
    /// <summary>
    /// Paints a vertical gradient from the bottom edge, at NormalBackColor, to the top, at
    /// NormalForeColor. Setting InterpolationColors replaces the two red colors given to the
    /// constructor. The brush is disposed after each fill.
    /// </summary>
    void OnFormPaint(object sender, PaintEventArgs e) {
        try {
            float position = 0f;
            float step = 0f;
            System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend cblend = new System.Drawing.Drawing2D.ColorBlend();
            cblend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            cblend.Positions = new float[] { 0f, position, 1f };
            lgb.InterpolationColors = cblend;
            e.Graphics.FillRectangle(lgb, this.ClientRectangle);
            lgb.Dispose();
            position += step;
            if (position > 1f || position < 0f) step = -step;
        }
        catch { };
    }
    /// <summary>
    /// Builds every control and wires all the handlers above. It nests colorPanel inside editPanel,
    /// and editPanel and filterPanel inside headerPanel. Layout is suspended while children are
    /// added and resumed in the reverse order.
    /// </summary>
    private void InitializeComponent() {
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        this.saveButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.newButton = new System.Windows.Forms.Button();
        this.idLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.editPanel = new System.Windows.Forms.Panel();
        this.colorPanel = new System.Windows.Forms.Panel();
        this.secondaryColorHint = new System.Windows.Forms.Label();
        this.primaryColorHint = new System.Windows.Forms.Label();
        this.secondaryColorLabel = new System.Windows.Forms.Label();
        this.primaryColorLabel = new System.Windows.Forms.Label();
        this.secondaryColorBox = new System.Windows.Forms.PictureBox();
        this.primaryColorBox = new System.Windows.Forms.PictureBox();
        this.groupLabel = new System.Windows.Forms.Label();
        this.groupIdComboBox = new System.Windows.Forms.ComboBox();
        this.groupComboBox = new System.Windows.Forms.ComboBox();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.categoriesGrid = new System.Windows.Forms.DataGridView();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.groupColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.countColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.primaryColorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.secondaryColorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.filterGroupIdComboBox = new System.Windows.Forms.ComboBox();
        this.filterGroupComboBox = new System.Windows.Forms.ComboBox();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.filterLabel = new System.Windows.Forms.Label();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.saveKeyLabel = new System.Windows.Forms.Label();
        this.cancelKeyLabel = new System.Windows.Forms.Label();
        this.newKeyLabel = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        this.editPanel.SuspendLayout();
        this.colorPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryColorBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.primaryColorBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoriesGrid)).BeginInit();
        this.filterPanel.SuspendLayout();
        this.headerPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // saveButton
        // 
        this.saveButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(174, 44);
        this.saveButton.Name = ResourceStrings.Lookup(506993583);
        this.saveButton.Size = new System.Drawing.Size(75, 29);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = ResourceStrings.Lookup(506998247);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Visible = false;
        this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
        // 
        // cancelButton
        // 
        this.cancelButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(93, 44);
        this.cancelButton.Name = ResourceStrings.Lookup(506993448);
        this.cancelButton.Size = new System.Drawing.Size(75, 29);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = ResourceStrings.Lookup(506997776);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
        // 
        // newButton
        // 
        this.newButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.newButton.Location = new System.Drawing.Point(12, 44);
        this.newButton.Name = ResourceStrings.Lookup(506997773);
        this.newButton.Size = new System.Drawing.Size(75, 29);
        this.newButton.TabIndex = 0;
        this.newButton.Text = ResourceStrings.Lookup(506997811);
        this.newButton.UseVisualStyleBackColor = true;
        this.newButton.Click += new System.EventHandler(this.OnNewClick);
        // 
        // idLabel
        // 
        this.idLabel.AutoSize = true;
        this.idLabel.Location = new System.Drawing.Point(456, 11);
        this.idLabel.Name = ResourceStrings.Lookup(507007306);
        this.idLabel.Size = new System.Drawing.Size(22, 13);
        this.idLabel.TabIndex = 4;
        this.idLabel.Text = ResourceStrings.Lookup(506997904);
        // 
        // idTextBox
        // 
        this.idTextBox.Location = new System.Drawing.Point(307, 8);
        this.idTextBox.Name = ResourceStrings.Lookup(506992665);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new System.Drawing.Size(129, 20);
        this.idTextBox.TabIndex = 5;
        this.idTextBox.TabStop = false;
        this.idTextBox.Text = ResourceStrings.Lookup(507017431);
        this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // editPanel
        // 
        this.editPanel.Controls.Add(this.colorPanel);
        this.editPanel.Controls.Add(this.groupLabel);
        this.editPanel.Controls.Add(this.groupIdComboBox);
        this.editPanel.Controls.Add(this.groupComboBox);
        this.editPanel.Controls.Add(this.nameTextBox);
        this.editPanel.Controls.Add(this.nameLabel);
        this.editPanel.Controls.Add(this.idTextBox);
        this.editPanel.Controls.Add(this.idLabel);
        this.editPanel.Location = new System.Drawing.Point(278, 4);
        this.editPanel.Name = ResourceStrings.Lookup(507007047);
        this.editPanel.Size = new System.Drawing.Size(552, 84);
        this.editPanel.TabIndex = 1;
        // 
        // colorPanel
        // 
        this.colorPanel.Controls.Add(this.secondaryColorHint);
        this.colorPanel.Controls.Add(this.primaryColorHint);
        this.colorPanel.Controls.Add(this.secondaryColorLabel);
        this.colorPanel.Controls.Add(this.primaryColorLabel);
        this.colorPanel.Controls.Add(this.secondaryColorBox);
        this.colorPanel.Controls.Add(this.primaryColorBox);
        this.colorPanel.Location = new System.Drawing.Point(0, 20);
        this.colorPanel.Name = ResourceStrings.Lookup(507438757);
        this.colorPanel.Size = new System.Drawing.Size(205, 63);
        this.colorPanel.TabIndex = 17;
        // 
        // secondaryColorHint
        // 
        this.secondaryColorHint.AutoSize = true;
        this.secondaryColorHint.ForeColor = System.Drawing.Color.Red;
        this.secondaryColorHint.Location = new System.Drawing.Point(8, 44);
        this.secondaryColorHint.Name = ResourceStrings.Lookup(507005180);
        this.secondaryColorHint.Size = new System.Drawing.Size(87, 13);
        this.secondaryColorHint.TabIndex = 13;
        this.secondaryColorHint.Text = ResourceStrings.Lookup(507438803);
        this.secondaryColorHint.Visible = false;
        // 
        // primaryColorHint
        // 
        this.primaryColorHint.AutoSize = true;
        this.primaryColorHint.ForeColor = System.Drawing.Color.Red;
        this.primaryColorHint.Location = new System.Drawing.Point(106, 44);
        this.primaryColorHint.Name = ResourceStrings.Lookup(507005021);
        this.primaryColorHint.Size = new System.Drawing.Size(87, 13);
        this.primaryColorHint.TabIndex = 12;
        this.primaryColorHint.Tag = "";
        this.primaryColorHint.Text = ResourceStrings.Lookup(507438803);
        this.primaryColorHint.Visible = false;
        // 
        // secondaryColorLabel
        // 
        this.secondaryColorLabel.AutoSize = true;
        this.secondaryColorLabel.Location = new System.Drawing.Point(20, 1);
        this.secondaryColorLabel.Name = ResourceStrings.Lookup(507010761);
        this.secondaryColorLabel.Size = new System.Drawing.Size(65, 13);
        this.secondaryColorLabel.TabIndex = 11;
        this.secondaryColorLabel.Text = ResourceStrings.Lookup(507153368);
        // 
        // primaryColorLabel
        // 
        this.primaryColorLabel.AutoSize = true;
        this.primaryColorLabel.Location = new System.Drawing.Point(111, 1);
        this.primaryColorLabel.Name = ResourceStrings.Lookup(507010775);
        this.primaryColorLabel.Size = new System.Drawing.Size(81, 13);
        this.primaryColorLabel.TabIndex = 10;
        this.primaryColorLabel.Text = ResourceStrings.Lookup(507153343);
        // 
        // secondaryColorBox
        // 
        this.secondaryColorBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.secondaryColorBox.Location = new System.Drawing.Point(11, 17);
        this.secondaryColorBox.Name = ResourceStrings.Lookup(507438840);
        this.secondaryColorBox.Size = new System.Drawing.Size(79, 26);
        this.secondaryColorBox.TabIndex = 9;
        this.secondaryColorBox.TabStop = false;
        this.secondaryColorBox.Click += new System.EventHandler(this.OnSecondaryColorClick);
        this.secondaryColorBox.MouseEnter += new System.EventHandler(this.OnSecondaryColorEnter);
        this.secondaryColorBox.MouseLeave += new System.EventHandler(this.OnSecondaryColorLeave);
        // 
        // primaryColorBox
        // 
        this.primaryColorBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.primaryColorBox.Location = new System.Drawing.Point(109, 17);
        this.primaryColorBox.Name = ResourceStrings.Lookup(507142439);
        this.primaryColorBox.Size = new System.Drawing.Size(83, 26);
        this.primaryColorBox.TabIndex = 8;
        this.primaryColorBox.TabStop = false;
        this.primaryColorBox.Tag = "";
        this.primaryColorBox.Click += new System.EventHandler(this.OnPrimaryColorClick);
        this.primaryColorBox.MouseEnter += new System.EventHandler(this.OnPrimaryColorEnter);
        this.primaryColorBox.MouseLeave += new System.EventHandler(this.OnPrimaryColorLeave);
        // 
        // groupLabel
        // 
        this.groupLabel.AutoSize = true;
        this.groupLabel.Location = new System.Drawing.Point(442, 60);
        this.groupLabel.Name = ResourceStrings.Lookup(507010528);
        this.groupLabel.Size = new System.Drawing.Size(73, 13);
        this.groupLabel.TabIndex = 16;
        this.groupLabel.Text = ResourceStrings.Lookup(507438358);
        // 
        // groupIdComboBox
        // 
        this.groupIdComboBox.FormattingEnabled = true;
        this.groupIdComboBox.Location = new System.Drawing.Point(219, 57);
        this.groupIdComboBox.Name = ResourceStrings.Lookup(507073736);
        this.groupIdComboBox.Size = new System.Drawing.Size(19, 21);
        this.groupIdComboBox.TabIndex = 15;
        this.groupIdComboBox.Visible = false;
        this.groupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.OnGroupIdChanged);
        // 
        // groupComboBox
        // 
        this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupComboBox.FormattingEnabled = true;
        this.groupComboBox.Location = new System.Drawing.Point(244, 57);
        this.groupComboBox.Name = ResourceStrings.Lookup(507073787);
        this.groupComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupComboBox.Size = new System.Drawing.Size(192, 21);
        this.groupComboBox.TabIndex = 1;
        this.groupComboBox.SelectedIndexChanged += new System.EventHandler(this.OnGroupChanged);
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new System.Drawing.Point(244, 34);
        this.nameTextBox.Name = ResourceStrings.Lookup(506992652);
        this.nameTextBox.Size = new System.Drawing.Size(192, 20);
        this.nameTextBox.TabIndex = 0;
        this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(442, 37);
        this.nameLabel.Name = ResourceStrings.Lookup(507007096);
        this.nameLabel.Size = new System.Drawing.Size(52, 13);
        this.nameLabel.TabIndex = 6;
        this.nameLabel.Text = ResourceStrings.Lookup(506994487);
        // 
        // categoriesGrid
        // 
        this.categoriesGrid.AllowUserToAddRows = false;
        this.categoriesGrid.AllowUserToDeleteRows = false;
        this.categoriesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.categoriesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.categoriesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.groupColumn,
            this.countColumn,
            this.nameColumn,
            this.primaryColorColumn,
            this.secondaryColorColumn,
            this.editColumn,
            this.deleteColumn});
        this.categoriesGrid.Location = new System.Drawing.Point(62, 165);
        this.categoriesGrid.Name = ResourceStrings.Lookup(507003362);
        this.categoriesGrid.ReadOnly = true;
        this.categoriesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoriesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.categoriesGrid.Size = new System.Drawing.Size(887, 390);
        this.categoriesGrid.TabIndex = 4;
        this.categoriesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellClick);
        // 
        // idColumn
        // 
        this.idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = ResourceStrings.Lookup(506988597);
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.idColumn.Width = 60;
        // 
        // groupColumn
        // 
        this.groupColumn.HeaderText = ResourceStrings.Lookup(506990790);
        this.groupColumn.Name = ResourceStrings.Lookup(507011897);
        this.groupColumn.ReadOnly = true;
        // 
        // countColumn
        // 
        this.countColumn.HeaderText = ResourceStrings.Lookup(507073736);
        this.countColumn.Name = ResourceStrings.Lookup(507011823);
        this.countColumn.ReadOnly = true;
        this.countColumn.Visible = false;
        // 
        // nameColumn
        // 
        this.nameColumn.HeaderText = ResourceStrings.Lookup(507139314);
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = ResourceStrings.Lookup(507002917);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 150;
        // 
        // primaryColorColumn
        // 
        this.primaryColorColumn.HeaderText = ResourceStrings.Lookup(507153343);
        this.primaryColorColumn.MinimumWidth = 40;
        this.primaryColorColumn.Name = ResourceStrings.Lookup(506998238);
        this.primaryColorColumn.ReadOnly = true;
        this.primaryColorColumn.Width = 120;
        // 
        // secondaryColorColumn
        // 
        this.secondaryColorColumn.HeaderText = ResourceStrings.Lookup(507153368);
        this.secondaryColorColumn.MinimumWidth = 40;
        this.secondaryColorColumn.Name = ResourceStrings.Lookup(507172910);
        this.secondaryColorColumn.ReadOnly = true;
        this.secondaryColorColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        // 
        // editColumn
        // 
        this.editColumn.HeaderText = "";
        this.editColumn.Name = ResourceStrings.Lookup(506988581);
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = ResourceStrings.Lookup(506998220);
        this.editColumn.UseColumnTextForButtonValue = true;
        // 
        // deleteColumn
        // 
        this.deleteColumn.HeaderText = "";
        this.deleteColumn.Name = ResourceStrings.Lookup(507018447);
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Text = ResourceStrings.Lookup(507018981);
        this.deleteColumn.UseColumnTextForButtonValue = true;
        // 
        // filterGroupIdComboBox
        // 
        this.filterGroupIdComboBox.FormattingEnabled = true;
        this.filterGroupIdComboBox.Location = new System.Drawing.Point(0, 2);
        this.filterGroupIdComboBox.Name = ResourceStrings.Lookup(506990833);
        this.filterGroupIdComboBox.Size = new System.Drawing.Size(19, 21);
        this.filterGroupIdComboBox.TabIndex = 17;
        this.filterGroupIdComboBox.Visible = false;
        this.filterGroupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFilterGroupIdChanged);
        // 
        // filterGroupComboBox
        // 
        this.filterGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.filterGroupComboBox.FormattingEnabled = true;
        this.filterGroupComboBox.Location = new System.Drawing.Point(3, 3);
        this.filterGroupComboBox.Name = ResourceStrings.Lookup(507073328);
        this.filterGroupComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.filterGroupComboBox.Size = new System.Drawing.Size(192, 21);
        this.filterGroupComboBox.TabIndex = 16;
        this.filterGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFilterGroupChanged);
        // 
        // filterPanel
        // 
        this.filterPanel.Controls.Add(this.filterLabel);
        this.filterPanel.Controls.Add(this.filterGroupIdComboBox);
        this.filterPanel.Controls.Add(this.filterGroupComboBox);
        this.filterPanel.Location = new System.Drawing.Point(0, 5);
        this.filterPanel.Name = ResourceStrings.Lookup(507073326);
        this.filterPanel.Size = new System.Drawing.Size(264, 26);
        this.filterPanel.TabIndex = 18;
        // 
        // filterLabel
        // 
        this.filterLabel.AutoSize = true;
        this.filterLabel.Location = new System.Drawing.Point(201, 6);
        this.filterLabel.Name = ResourceStrings.Lookup(507003645);
        this.filterLabel.Size = new System.Drawing.Size(48, 13);
        this.filterLabel.TabIndex = 18;
        this.filterLabel.Text = ResourceStrings.Lookup(506990790);
        // 
        // headerPanel
        // 
        this.headerPanel.BackColor = System.Drawing.Color.Transparent;
        this.headerPanel.Controls.Add(this.saveKeyLabel);
        this.headerPanel.Controls.Add(this.cancelKeyLabel);
        this.headerPanel.Controls.Add(this.newKeyLabel);
        this.headerPanel.Controls.Add(this.filterPanel);
        this.headerPanel.Controls.Add(this.editPanel);
        this.headerPanel.Controls.Add(this.saveButton);
        this.headerPanel.Controls.Add(this.cancelButton);
        this.headerPanel.Controls.Add(this.newButton);
        this.headerPanel.ForeColor = System.Drawing.Color.Black;
        this.headerPanel.Location = new System.Drawing.Point(90, 64);
        this.headerPanel.Name = ResourceStrings.Lookup(507007390);
        this.headerPanel.Size = new System.Drawing.Size(838, 95);
        this.headerPanel.TabIndex = 19;
        // 
        // saveKeyLabel
        // 
        this.saveKeyLabel.AutoSize = true;
        this.saveKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.saveKeyLabel.Location = new System.Drawing.Point(206, 76);
        this.saveKeyLabel.Name = ResourceStrings.Lookup(507003598);
        this.saveKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.saveKeyLabel.TabIndex = 50;
        this.saveKeyLabel.Text = ResourceStrings.Lookup(507017962);
        // 
        // cancelKeyLabel
        // 
        this.cancelKeyLabel.AutoSize = true;
        this.cancelKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.cancelKeyLabel.Location = new System.Drawing.Point(124, 75);
        this.cancelKeyLabel.Name = ResourceStrings.Lookup(506997893);
        this.cancelKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.cancelKeyLabel.TabIndex = 49;
        this.cancelKeyLabel.Text = ResourceStrings.Lookup(507017554);
        // 
        // newKeyLabel
        // 
        this.newKeyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.newKeyLabel.AutoSize = true;
        this.newKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.newKeyLabel.Location = new System.Drawing.Point(33, 76);
        this.newKeyLabel.Name = ResourceStrings.Lookup(506997896);
        this.newKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.newKeyLabel.TabIndex = 48;
        this.newKeyLabel.Text = ResourceStrings.Lookup(506993869);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(340, 12);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(357, 43);
        this.titleLabel.TabIndex = 43;
        this.titleLabel.Text = ResourceStrings.Lookup(507438345);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ColorMappingForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(999, 580);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.categoriesGrid);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507438410);
        this.Text = ResourceStrings.Lookup(507438459);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new System.EventHandler(this.OnFormResize);
        this.editPanel.ResumeLayout(false);
        this.editPanel.PerformLayout();
        this.colorPanel.ResumeLayout(false);
        this.colorPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryColorBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.primaryColorBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoriesGrid)).EndInit();
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    System.ComponentModel.IContainer components = null;
    /// <summary>
    /// When disposing, this disposes the components container if one exists, then lets the base
    /// Form dispose its child controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
