/*
 * Shows records in a grid beside a panel for creating or editing one, with EntryRepository
 * handling reads, saves and removal. Each lookup (parent, account, category, user) is a pair of
 * combo boxes: a visible list of names and a hidden list of ids. Mirrored SelectedIndexChanged
 * handlers keep each pair at the same index. Choosing a parent repopulates the account and
 * category pairs, so any code that loads a record into the controls must set the parent id before
 * the account and category ids. The form switches between a browse state (ResetForm) and an edit
 * state (BeginEdit), driven by buttons or the F2, F3 and F4 keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class RecordsForm4 : Form
{
    private Button cancelButton;
    private Button saveButton;
    private Button newButton;
    private Label idLabel;
    private TextBox idTextBox;
    private Panel editPanel;
    private TextBox nameTextBox;
    private Label nameLabel;
    private DataGridView recordsGrid;
    private Panel topPanel;
    private Label titleLabel;
    private Label saveShortcutLabel;
    private Label cancelShortcutLabel;
    private Label newShortcutLabel;
    private TextBox codeTextBox;
    private Label codeLabel;
    private Label accountLabel;
    private ComboBox accountComboBox;
    /// <summary>
    /// Hidden list of account ids, index-aligned with accountComboBox; SaveRecord parses its Text
    /// as the record's AccountId.
    /// </summary>
    private ComboBox accountIdComboBox;
    private Label categoryLabel;
    private ComboBox categoryIdComboBox;
    private ComboBox categoryComboBox;
    private Label parentLabel;
    private ComboBox parentIdComboBox;
    private ComboBox parentComboBox;
    private Label userLabel;
    private ComboBox userIdComboBox;
    private ComboBox userComboBox;
    /// <summary>
    /// Grid columns in cell order 0 to 9; LoadRecords and recordsGrid_CellClick address cells by
    /// these positions, so reordering columns means updating those indices.
    /// </summary>
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn codeColumn;
    private DataGridViewTextBoxColumn categoryColumn;
    private DataGridViewTextBoxColumn categoryIdColumn;
    private DataGridViewTextBoxColumn accountColumn;
    private DataGridViewTextBoxColumn userColumn;
    private DataGridViewTextBoxColumn parentColumn;
    private DataGridViewButtonColumn editColumn;
    private DataGridViewButtonColumn deleteColumn;
    private IContainer components = null;

    /// <summary>
    /// Parent and user pairs are filled once here, adding name and id in the same loop so item i in
    /// both lists refers to the same entry. Account and category pairs start empty and are filled
    /// only when a parent is selected.
    /// </summary>
    public RecordsForm4()
    {
        InitializeComponent();
        ItemRepository2 itemRepository = new ItemRepository2();
        ItemRecord2[] items = itemRepository.GetAllItems();
        foreach (ItemRecord2 item in items)
        {
            parentComboBox.Items.Add(item.Name);
            parentIdComboBox.Items.Add(item.Id);
        }
        UserRepository2 userRepository = new UserRepository2();
        CategoryRow2[] users = userRepository.GetAll();
        for (int i = 0; i < users.Length; i++)
        {
            userIdComboBox.Items.Add(users[i].Id2);
            userComboBox.Items.Add(users[i].Name);
        }
        // When the option is 0 the visible controls and grid column are hidden, but the hidden id
        // list still holds data; BeginEdit then selects its first entry so the required-field
        // checks in SaveRecord still pass.
        if (ConfigLoader.Options.ParentsEnabled == 0)
        {
            parentComboBox.Visible = false;
            parentLabel.Visible = false;
            parentColumn.Visible = false;
        }
        if (ConfigLoader.Options.UsersEnabled == 0)
        {
            userLabel.Visible = false;
            userComboBox.Visible = false;
            userColumn.Visible = false;
        }
    }

    private void RecordsForm4_Load(object sender, EventArgs e)
    {
        // ResetForm runs before LoadRecords so the form opens in browse state with the placeholder
        // id shown.
        ResetForm();
        LoadRecords();
        WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// Row index -1 is the header row. Column 8 is the edit button and column 9 the delete button;
    /// both read the record id from cell 0 and fetch the current record from the repository, not
    /// from the grid.
    /// </summary>
    private void recordsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1)
        {
            return;
        }
        if (e.ColumnIndex == 8)
        {
            EntryRepository repository = new EntryRepository();
            int id = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
            Record3 record = repository.GetRecord(id);
            if (record.IsInactive)
            {
                MessageBox.Show(ResourceStrings.Lookup(507260612));
            }
            else
            {
                // BeginEdit runs first because it may select default parent and user entries,
                // which the record's own values then overwrite.
                BeginEdit();
                idTextBox.Text = record.Id.ToString();
                nameTextBox.Text = record.Name.ToString();
                codeTextBox.Text = record.Code;
                // Setting Text on an id combo selects the item with that text, and the mirror
                // handler selects the matching name. Parent goes first because its handler clears
                // and refills the account and category lists.
                parentIdComboBox.Text = record.ParentId.ToString();
                categoryIdComboBox.Text = record.CategoryId.ToString();
                accountIdComboBox.Text = record.AccountId.ToString();
                userIdComboBox.Text = record.UserId.ToString();
                // A record for which IsReferenced is true keeps its code read-only while being
                // edited.
                codeTextBox.Enabled = !repository.IsReferenced(record.Id);
            }
        }
        else if (e.ColumnIndex == 9)
        {
            int id = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
            EntryRepository repository = new EntryRepository();
            // Active records go through RemoveOrDeactivate; inactive ones go through Deactivate.
            // Each path asks its own Yes/No question first.
            if (!repository.GetRecord(id).IsInactive)
            {
                DialogResult result = MessageBox.Show(ResourceStrings.Lookup(507260185), ResourceStrings.Lookup(507260204), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    repository.RemoveOrDeactivate(id);
                    LoadRecords();
                }
            }
            else
            {
                DialogResult result = MessageBox.Show(ResourceStrings.Lookup(507260239), ResourceStrings.Lookup(507260314), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    repository.Deactivate(id);
                    LoadRecords();
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the grid from GetAllRecords. Display names are resolved by setting an id combo's
    /// Text and reading the mirrored name combo, which uses the edit controls as lookup tables. An
    /// id not present in a list leaves the previous selection in place.
    /// </summary>
    private void LoadRecords()
    {
        recordsGrid.Rows.Clear();
        EntryRepository repository = new EntryRepository();
        Record3[] records = repository.GetAllRecords();
        for (int i = 0; i < records.Length; i++)
        {
            recordsGrid.Rows.Add();
            recordsGrid.Rows[i].Cells[0].Value = records[i].Id;
            recordsGrid.Rows[i].Cells[1].Value = records[i].Name;
            recordsGrid.Rows[i].Cells[2].Value = records[i].Code;
            // Parent is resolved first because selecting it reloads the account and category lists
            // for that parent; category and account names are read only after that.
            parentIdComboBox.Text = records[i].ParentId.ToString();
            recordsGrid.Rows[i].Cells[7].Value = parentComboBox.Text.ToString();
            categoryIdComboBox.Text = records[i].CategoryId.ToString();
            recordsGrid.Rows[i].Cells[3].Value = categoryComboBox.Text.ToString();
            recordsGrid.Rows[i].Cells[4].Value = records[i].CategoryId;
            accountIdComboBox.Text = records[i].AccountId.ToString();
            recordsGrid.Rows[i].Cells[5].Value = accountComboBox.Text.ToString();
            userIdComboBox.Text = records[i].UserId.ToString();
            recordsGrid.Rows[i].Cells[6].Value = userComboBox.Text.ToString();
            if (records[i].IsInactive)
            {
                recordsGrid.Rows[i].Cells[9].ToolTipText = ResourceStrings.Lookup(507260325);
                recordsGrid.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                recordsGrid.Rows[i].Cells[9].ToolTipText = string.Empty;
                recordsGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
            // Clearing the parent id selection makes its handler empty the account and category
            // lists, so the next row starts from a clean state.
            categoryComboBox.SelectedIndex = -1;
            accountIdComboBox.SelectedIndex = -1;
            parentIdComboBox.SelectedIndex = -1;
            userIdComboBox.SelectedIndex = -1;
        }
        categoryComboBox.SelectedIndex = -1;
        accountIdComboBox.SelectedIndex = -1;
        parentIdComboBox.SelectedIndex = -1;
        userIdComboBox.SelectedIndex = -1;
    }

    /// <summary>
    /// Enters edit state: the panel and save/cancel controls are enabled, and the grid and new
    /// button are locked so only one record is edited at a time.
    /// </summary>
    private void BeginEdit()
    {
        editPanel.Enabled = true;
        saveButton.Visible = true;
        saveShortcutLabel.Visible = true;
        cancelButton.Visible = true;
        cancelShortcutLabel.Visible = true;
        recordsGrid.Enabled = false;
        newButton.Visible = false;
        newShortcutLabel.Visible = false;
        if (ConfigLoader.Options.ParentsEnabled == 0)
        {
            // The parent and user pickers are hidden when their options are 0, so index 0 is
            // chosen automatically. This requires the list to hold at least one item.
            parentIdComboBox.SelectedIndex = 0;
        }
        if (ConfigLoader.Options.UsersEnabled == 0)
        {
            userIdComboBox.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Returns to browse state and clears all inputs. The id box gets the placeholder string that
    /// SaveRecord treats as meaning a new record.
    /// </summary>
    private void ResetForm()
    {
        saveButton.Visible = false;
        saveShortcutLabel.Visible = false;
        cancelButton.Visible = false;
        cancelShortcutLabel.Visible = false;
        recordsGrid.Enabled = true;
        newButton.Visible = true;
        newShortcutLabel.Visible = true;
        editPanel.Enabled = false;
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        nameTextBox.ResetText();
        codeTextBox.ResetText();
        codeTextBox.Enabled = true;
        categoryComboBox.SelectedIndex = -1;
        accountIdComboBox.SelectedIndex = -1;
        parentComboBox.SelectedIndex = -1;
        userIdComboBox.SelectedIndex = -1;
    }

    /// <summary>
    /// Starts a new record and prefills its code with the value returned by SerialNumberReader.
    /// </summary>
    private void newButton_Click(object sender, EventArgs e)
    {
        BeginEdit();
        SerialNumberReader reader = new SerialNumberReader();
        codeTextBox.Text = reader.ReadSerialNumber();
    }

    private void saveButton_Click(object sender, EventArgs e)
    {
        SaveRecord();
    }

    /// <summary>
    /// Validates in order: name, account, category, parent, user. It stops at the first missing
    /// value and focuses the visible control for that field.
    /// </summary>
    private void SaveRecord()
    {
        if (nameTextBox.Text == string.Empty)
        {
            MessageBox.Show(ResourceStrings.Lookup(507259729));
            nameTextBox.Focus();
            return;
        }
        if (accountIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507260398));
            accountComboBox.Focus();
            return;
        }
        if (categoryIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507259989));
            categoryComboBox.Focus();
            return;
        }
        if (parentIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507260036));
            parentComboBox.Focus();
            return;
        }
        if (userComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507260113));
            userComboBox.Focus();
            return;
        }
        Record3 record = default(Record3);
        // The placeholder text means the record is new and is sent with Id 0; otherwise the id
        // shown is parsed back.
        if (idTextBox.Text == ResourceStrings.Lookup(507017431))
        {
            record.Id = 0;
        }
        else
        {
            record.Id = int.Parse(idTextBox.Text.ToString());
        }
        record.Name = nameTextBox.Text.ToString();
        record.Code = codeTextBox.Text.Trim();
        record.CategoryId = int.Parse(categoryIdComboBox.Text.ToString());
        record.AccountId = int.Parse(accountIdComboBox.Text.ToString());
        record.ParentId = int.Parse(parentIdComboBox.Text.ToString());
        record.UserId = int.Parse(userIdComboBox.Text.ToString());
        EntryRepository repository = new EntryRepository();
        // The record is saved and the form reset only when HasNoRecord returns true; otherwise a
        // message is shown and edit state is kept so the user can correct the input.
        if (repository.HasNoRecord(record))
        {
            repository.SaveRecord(record);
            ResetForm();
            LoadRecords();
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507259674));
        }
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        ResetForm();
    }

    /// <summary>
    /// Centres the top panel and title horizontally; for example, a width of 999 with an 838-wide
    /// panel gives Left = 80. Invalidate forces a repaint so the gradient background is redrawn at
    /// the new size.
    /// </summary>
    private void RecordsForm4_Resize(object sender, EventArgs e)
    {
        topPanel.Left = (this.Width - topPanel.Width) / 2;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
    /// control. Each shortcut runs only when its button is visible, which keeps F2 out of edit
    /// state and F3 and F4 out of browse state.
    /// </summary>
    private void RecordsForm4_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            if (newButton.Visible)
            {
                BeginEdit();
                SerialNumberReader reader = new SerialNumberReader();
                codeTextBox.Text = reader.ReadSerialNumber();
            }
        }
        else if (e.KeyCode == Keys.F3)
        {
            if (cancelButton.Visible)
            {
                ResetForm();
            }
        }
        else if (e.KeyCode == Keys.F4)
        {
            if (saveButton.Visible)
            {
                SaveRecord();
            }
        }
        else if (e.KeyData == Keys.Return)
        {
            // Return sends the key sequence stored under this resource id in place of the Enter
            // key.
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }

    private void accountComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        accountIdComboBox.SelectedIndex = accountComboBox.SelectedIndex;
    }

    private void accountIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        accountComboBox.SelectedIndex = accountIdComboBox.SelectedIndex;
    }

    private void categoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryComboBox.SelectedIndex = categoryIdComboBox.SelectedIndex;
    }

    private void categoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryIdComboBox.SelectedIndex = categoryComboBox.SelectedIndex;
    }

    /// <summary>
    /// Fills the client area with a vertical gradient from the bottom edge to the top, using the
    /// three footer colours from RuntimeFlags. The Red colours passed to the constructor are
    /// replaced by InterpolationColors. Any exception is swallowed and that paint is skipped.
    /// </summary>
    private void RecordsForm4_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0f;
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.FooterBackColor, RuntimeFlags.FooterBorderColor, RuntimeFlags.FooterForeColor };
            blend.Positions = new float[] { 0f, position, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }
        catch
        {
        }
    }

    private void parentComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        parentIdComboBox.SelectedIndex = parentComboBox.SelectedIndex;
    }

    /// <summary>
    /// Mirrors the index, then always clears both account and category pairs. Changing or
    /// deselecting the parent therefore discards any earlier account and category choice. A parent
    /// selection then reloads both pairs from that parent's id.
    /// </summary>
    private void parentIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        parentComboBox.SelectedIndex = parentIdComboBox.SelectedIndex;
        accountComboBox.Items.Clear();
        accountIdComboBox.Items.Clear();
        categoryComboBox.Items.Clear();
        categoryIdComboBox.Items.Clear();
        if (parentIdComboBox.SelectedIndex == -1)
        {
            return;
        }
        int parentId = int.Parse(parentIdComboBox.Text);
        AccountLookup accountLookup = new AccountLookup();
        foreach (CatalogItem account in accountLookup.GetByParent(parentId))
        {
            accountComboBox.Items.Add(account.AccountName);
            accountIdComboBox.Items.Add(account.AccountId);
        }
        RecordRepository5 categoryRepository = new RecordRepository5();
        foreach (CategoryInfo category in categoryRepository.GetRecordsByParent(parentId))
        {
            categoryComboBox.Items.Add(category.Name);
            categoryIdComboBox.Items.Add(category.Id);
        }
    }

    private void userComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        userIdComboBox.SelectedIndex = userComboBox.SelectedIndex;
    }

    private void userIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        userComboBox.SelectedIndex = userIdComboBox.SelectedIndex;
    }

    /// <summary>
    /// Converts typed letters to upper case in place. Example: text "ab1" with the caret at 2 and
    /// 'c' typed becomes "abC1" with the caret at 3. Handled suppresses the original character, and
    /// SelectionStart is restored because replacing Text moves the caret.
    /// </summary>
    private void codeTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (char.IsLetter(e.KeyChar))
        {
            int position = codeTextBox.SelectionStart;
            string upper = e.KeyChar.ToString().ToUpper();
            codeTextBox.Text = codeTextBox.Text.Remove(position, codeTextBox.SelectionLength).Insert(position, upper);
            codeTextBox.SelectionStart = position + 1;
            e.Handled = true;
        }
    }

    /// <summary>
    /// Disposes designer-owned components before the base form releases its controls.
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
    /// Builds and lays out the controls. Id combos are hidden and 10 pixels wide. The id box is
    /// read-only and starts with the new-record placeholder. Grid columns are added in the order
    /// whose indices the handlers depend on.
    /// </summary>
    private void InitializeComponent()
    {
        saveButton = new Button();
        cancelButton = new Button();
        newButton = new Button();
        idLabel = new Label();
        idTextBox = new TextBox();
        editPanel = new Panel();
        userLabel = new Label();
        userIdComboBox = new ComboBox();
        userComboBox = new ComboBox();
        parentLabel = new Label();
        parentIdComboBox = new ComboBox();
        parentComboBox = new ComboBox();
        categoryLabel = new Label();
        categoryIdComboBox = new ComboBox();
        categoryComboBox = new ComboBox();
        accountLabel = new Label();
        codeTextBox = new TextBox();
        accountIdComboBox = new ComboBox();
        codeLabel = new Label();
        nameTextBox = new TextBox();
        nameLabel = new Label();
        accountComboBox = new ComboBox();
        recordsGrid = new DataGridView();
        idColumn = new DataGridViewTextBoxColumn();
        nameColumn = new DataGridViewTextBoxColumn();
        codeColumn = new DataGridViewTextBoxColumn();
        categoryColumn = new DataGridViewTextBoxColumn();
        categoryIdColumn = new DataGridViewTextBoxColumn();
        accountColumn = new DataGridViewTextBoxColumn();
        userColumn = new DataGridViewTextBoxColumn();
        parentColumn = new DataGridViewTextBoxColumn();
        editColumn = new DataGridViewButtonColumn();
        deleteColumn = new DataGridViewButtonColumn();
        topPanel = new Panel();
        saveShortcutLabel = new Label();
        cancelShortcutLabel = new Label();
        newShortcutLabel = new Label();
        titleLabel = new Label();
        editPanel.SuspendLayout();
        ((ISupportInitialize)recordsGrid).BeginInit();
        topPanel.SuspendLayout();
        this.SuspendLayout();

        saveButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        saveButton.Location = new Point(180, 83);
        saveButton.Name = ResourceStrings.Lookup(506993583);
        saveButton.Size = new Size(75, 29);
        saveButton.TabIndex = 2;
        saveButton.Text = ResourceStrings.Lookup(506998247);
        saveButton.UseVisualStyleBackColor = true;
        saveButton.Visible = false;
        saveButton.Click += new EventHandler(saveButton_Click);

        cancelButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        cancelButton.Location = new Point(99, 83);
        cancelButton.Name = ResourceStrings.Lookup(506993448);
        cancelButton.Size = new Size(75, 29);
        cancelButton.TabIndex = 3;
        cancelButton.Text = ResourceStrings.Lookup(506997776);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Visible = false;
        cancelButton.Click += new EventHandler(cancelButton_Click);

        newButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        newButton.Location = new Point(18, 83);
        newButton.Name = ResourceStrings.Lookup(506997773);
        newButton.Size = new Size(75, 29);
        newButton.TabIndex = 0;
        newButton.Text = ResourceStrings.Lookup(506997811);
        newButton.UseVisualStyleBackColor = true;
        newButton.Click += new EventHandler(newButton_Click);

        idLabel.AutoSize = true;
        idLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        idLabel.Location = new Point(501, 12);
        idLabel.Name = ResourceStrings.Lookup(507007306);
        idLabel.Size = new Size(25, 13);
        idLabel.TabIndex = 4;
        idLabel.Text = ResourceStrings.Lookup(506997904);

        idTextBox.Location = new Point(289, 9);
        idTextBox.Name = ResourceStrings.Lookup(506992665);
        idTextBox.ReadOnly = true;
        idTextBox.Size = new Size(192, 20);
        idTextBox.TabIndex = 5;
        idTextBox.TabStop = false;
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        idTextBox.TextAlign = HorizontalAlignment.Center;

        editPanel.Controls.Add(userLabel);
        editPanel.Controls.Add(userIdComboBox);
        editPanel.Controls.Add(userComboBox);
        editPanel.Controls.Add(parentLabel);
        editPanel.Controls.Add(parentIdComboBox);
        editPanel.Controls.Add(parentComboBox);
        editPanel.Controls.Add(categoryLabel);
        editPanel.Controls.Add(categoryIdComboBox);
        editPanel.Controls.Add(categoryComboBox);
        editPanel.Controls.Add(accountLabel);
        editPanel.Controls.Add(codeTextBox);
        editPanel.Controls.Add(accountIdComboBox);
        editPanel.Controls.Add(codeLabel);
        editPanel.Controls.Add(nameTextBox);
        editPanel.Controls.Add(nameLabel);
        editPanel.Controls.Add(idTextBox);
        editPanel.Controls.Add(idLabel);
        editPanel.Controls.Add(accountComboBox);
        editPanel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        editPanel.Location = new Point(266, 4);
        editPanel.Name = ResourceStrings.Lookup(507007047);
        editPanel.Size = new Size(565, 129);
        editPanel.TabIndex = 1;

        userLabel.AutoSize = true;
        userLabel.BackColor = Color.Transparent;
        userLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        userLabel.ImeMode = ImeMode.NoControl;
        userLabel.Location = new Point(182, 97);
        userLabel.Name = ResourceStrings.Lookup(507259770);
        userLabel.Size = new Size(81, 13);
        userLabel.TabIndex = 119;
        userLabel.Text = ResourceStrings.Lookup(507153237);

        userIdComboBox.FormattingEnabled = true;
        userIdComboBox.Location = new Point(15, 94);
        userIdComboBox.Name = ResourceStrings.Lookup(507153266);
        userIdComboBox.Size = new Size(10, 21);
        userIdComboBox.TabIndex = 118;
        userIdComboBox.Visible = false;
        userIdComboBox.SelectedIndexChanged += new EventHandler(userIdComboBox_SelectedIndexChanged);

        userComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        userComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        userComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        userComboBox.FormattingEnabled = true;
        userComboBox.Location = new Point(5, 94);
        userComboBox.Name = ResourceStrings.Lookup(507153248);
        userComboBox.RightToLeft = RightToLeft.Yes;
        userComboBox.Size = new Size(171, 21);
        userComboBox.TabIndex = 117;
        userComboBox.SelectedIndexChanged += new EventHandler(userComboBox_SelectedIndexChanged);

        parentLabel.AutoSize = true;
        parentLabel.BackColor = Color.Transparent;
        parentLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        parentLabel.ImeMode = ImeMode.NoControl;
        parentLabel.Location = new Point(487, 94);
        parentLabel.Name = ResourceStrings.Lookup(507259806);
        parentLabel.Size = new Size(47, 13);
        parentLabel.TabIndex = 116;
        parentLabel.Text = ResourceStrings.Lookup(507010069);

        parentIdComboBox.FormattingEnabled = true;
        parentIdComboBox.Location = new Point(320, 87);
        parentIdComboBox.Name = ResourceStrings.Lookup(507007774);
        parentIdComboBox.Size = new Size(10, 21);
        parentIdComboBox.TabIndex = 115;
        parentIdComboBox.Visible = false;
        parentIdComboBox.SelectedIndexChanged += new EventHandler(parentIdComboBox_SelectedIndexChanged);

        parentComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        parentComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        parentComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        parentComboBox.FormattingEnabled = true;
        parentComboBox.Location = new Point(288, 90);
        parentComboBox.Name = ResourceStrings.Lookup(507007814);
        parentComboBox.RightToLeft = RightToLeft.Yes;
        parentComboBox.Size = new Size(192, 21);
        parentComboBox.TabIndex = 114;
        parentComboBox.SelectedIndexChanged += new EventHandler(parentComboBox_SelectedIndexChanged);

        categoryLabel.AutoSize = true;
        categoryLabel.BackColor = Color.Transparent;
        categoryLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        categoryLabel.ImeMode = ImeMode.NoControl;
        categoryLabel.Location = new Point(180, 67);
        categoryLabel.Name = ResourceStrings.Lookup(507010761);
        categoryLabel.Size = new Size(109, 13);
        categoryLabel.TabIndex = 113;
        categoryLabel.Text = ResourceStrings.Lookup(507259789);

        categoryIdComboBox.FormattingEnabled = true;
        categoryIdComboBox.Location = new Point(13, 63);
        categoryIdComboBox.Name = ResourceStrings.Lookup(507007030);
        categoryIdComboBox.Size = new Size(10, 21);
        categoryIdComboBox.TabIndex = 112;
        categoryIdComboBox.Visible = false;
        categoryIdComboBox.SelectedIndexChanged += new EventHandler(categoryIdComboBox_SelectedIndexChanged);

        categoryComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        categoryComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        categoryComboBox.FormattingEnabled = true;
        categoryComboBox.Location = new Point(3, 63);
        categoryComboBox.Name = ResourceStrings.Lookup(507006812);
        categoryComboBox.RightToLeft = RightToLeft.Yes;
        categoryComboBox.Size = new Size(171, 21);
        categoryComboBox.TabIndex = 3;
        categoryComboBox.SelectedIndexChanged += new EventHandler(categoryComboBox_SelectedIndexChanged);

        accountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        accountLabel.AutoSize = true;
        accountLabel.BackColor = Color.Transparent;
        accountLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        accountLabel.ImeMode = ImeMode.NoControl;
        accountLabel.Location = new Point(178, 38);
        accountLabel.Name = ResourceStrings.Lookup(507007441);
        accountLabel.Size = new Size(102, 13);
        accountLabel.TabIndex = 71;
        accountLabel.Text = ResourceStrings.Lookup(507259866);

        codeTextBox.Location = new Point(289, 61);
        codeTextBox.Name = ResourceStrings.Lookup(507257027);
        codeTextBox.Size = new Size(192, 20);
        codeTextBox.TabIndex = 1;
        codeTextBox.TextAlign = HorizontalAlignment.Center;
        codeTextBox.KeyPress += new KeyPressEventHandler(codeTextBox_KeyPress);

        accountIdComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        accountIdComboBox.FormattingEnabled = true;
        accountIdComboBox.Location = new Point(29, 35);
        accountIdComboBox.Name = ResourceStrings.Lookup(507018922);
        accountIdComboBox.RightToLeft = RightToLeft.Yes;
        accountIdComboBox.Size = new Size(10, 21);
        accountIdComboBox.TabIndex = 69;
        accountIdComboBox.Visible = false;
        accountIdComboBox.SelectedIndexChanged += new EventHandler(accountIdComboBox_SelectedIndexChanged);

        codeLabel.AutoSize = true;
        codeLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        codeLabel.Location = new Point(487, 64);
        codeLabel.Name = ResourceStrings.Lookup(507010775);
        codeLabel.Size = new Size(59, 13);
        codeLabel.TabIndex = 8;
        codeLabel.Text = ResourceStrings.Lookup(507259877);

        nameTextBox.Location = new Point(289, 35);
        nameTextBox.Name = ResourceStrings.Lookup(506992652);
        nameTextBox.Size = new Size(192, 20);
        nameTextBox.TabIndex = 0;
        nameTextBox.TextAlign = HorizontalAlignment.Center;

        nameLabel.AutoSize = true;
        nameLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        nameLabel.Location = new Point(487, 38);
        nameLabel.Name = ResourceStrings.Lookup(507007096);
        nameLabel.Size = new Size(65, 13);
        nameLabel.TabIndex = 6;
        nameLabel.Text = ResourceStrings.Lookup(506988060);

        accountComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        accountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        accountComboBox.FormattingEnabled = true;
        accountComboBox.Location = new Point(3, 34);
        accountComboBox.Name = ResourceStrings.Lookup(507018972);
        accountComboBox.RightToLeft = RightToLeft.Yes;
        accountComboBox.Size = new Size(171, 21);
        accountComboBox.TabIndex = 2;
        accountComboBox.SelectedIndexChanged += new EventHandler(accountComboBox_SelectedIndexChanged);

        recordsGrid.AllowUserToAddRows = false;
        recordsGrid.AllowUserToDeleteRows = false;
        recordsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        recordsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        recordsGrid.Columns.AddRange(new DataGridViewColumn[] { idColumn, nameColumn, codeColumn, categoryColumn, categoryIdColumn, accountColumn, userColumn, parentColumn, editColumn, deleteColumn });
        recordsGrid.Location = new Point(62, 203);
        recordsGrid.Name = ResourceStrings.Lookup(507003362);
        recordsGrid.ReadOnly = true;
        recordsGrid.RightToLeft = RightToLeft.Yes;
        recordsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        recordsGrid.Size = new Size(887, 352);
        recordsGrid.TabIndex = 1;
        recordsGrid.CellClick += new DataGridViewCellEventHandler(recordsGrid_CellClick);

        idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        idColumn.MinimumWidth = 20;
        idColumn.Name = ResourceStrings.Lookup(506988597);
        idColumn.ReadOnly = true;
        idColumn.Resizable = DataGridViewTriState.True;
        idColumn.Width = 60;

        nameColumn.HeaderText = ResourceStrings.Lookup(506988060);
        nameColumn.MinimumWidth = 80;
        nameColumn.Name = ResourceStrings.Lookup(507002917);
        nameColumn.ReadOnly = true;
        nameColumn.Width = 150;

        codeColumn.HeaderText = ResourceStrings.Lookup(507259877);
        codeColumn.MinimumWidth = 40;
        codeColumn.Name = ResourceStrings.Lookup(506998238);
        codeColumn.ReadOnly = true;
        codeColumn.Width = 120;

        categoryColumn.HeaderText = ResourceStrings.Lookup(507259416);
        categoryColumn.Name = ResourceStrings.Lookup(507259439);
        categoryColumn.ReadOnly = true;

        categoryIdColumn.HeaderText = ResourceStrings.Lookup(507259482);
        categoryIdColumn.Name = ResourceStrings.Lookup(507259482);
        categoryIdColumn.ReadOnly = true;
        categoryIdColumn.Visible = false;

        accountColumn.HeaderText = ResourceStrings.Lookup(507259866);
        accountColumn.Name = ResourceStrings.Lookup(507259467);
        accountColumn.ReadOnly = true;

        userColumn.HeaderText = ResourceStrings.Lookup(507153237);
        userColumn.Name = ResourceStrings.Lookup(507016785);
        userColumn.ReadOnly = true;

        parentColumn.HeaderText = ResourceStrings.Lookup(507259495);
        parentColumn.Name = ResourceStrings.Lookup(507010136);
        parentColumn.ReadOnly = true;

        editColumn.HeaderText = string.Empty;
        editColumn.Name = ResourceStrings.Lookup(506988581);
        editColumn.ReadOnly = true;
        editColumn.Text = ResourceStrings.Lookup(506998220);
        editColumn.UseColumnTextForButtonValue = true;

        deleteColumn.HeaderText = string.Empty;
        deleteColumn.Name = ResourceStrings.Lookup(507018447);
        deleteColumn.ReadOnly = true;
        deleteColumn.Text = ResourceStrings.Lookup(507018981);
        deleteColumn.UseColumnTextForButtonValue = true;

        topPanel.BackColor = Color.Transparent;
        topPanel.Controls.Add(saveShortcutLabel);
        topPanel.Controls.Add(cancelShortcutLabel);
        topPanel.Controls.Add(newShortcutLabel);
        topPanel.Controls.Add(editPanel);
        topPanel.Controls.Add(saveButton);
        topPanel.Controls.Add(cancelButton);
        topPanel.Controls.Add(newButton);
        topPanel.Location = new Point(90, 61);
        topPanel.Name = ResourceStrings.Lookup(507007390);
        topPanel.Size = new Size(838, 136);
        topPanel.TabIndex = 0;

        saveShortcutLabel.AutoSize = true;
        saveShortcutLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        saveShortcutLabel.Location = new Point(212, 115);
        saveShortcutLabel.Name = ResourceStrings.Lookup(507003598);
        saveShortcutLabel.Size = new Size(21, 14);
        saveShortcutLabel.TabIndex = 50;
        saveShortcutLabel.Text = ResourceStrings.Lookup(507017962);

        cancelShortcutLabel.AutoSize = true;
        cancelShortcutLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        cancelShortcutLabel.Location = new Point(130, 114);
        cancelShortcutLabel.Name = ResourceStrings.Lookup(506997893);
        cancelShortcutLabel.Size = new Size(21, 14);
        cancelShortcutLabel.TabIndex = 49;
        cancelShortcutLabel.Text = ResourceStrings.Lookup(507017554);

        newShortcutLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        newShortcutLabel.AutoSize = true;
        newShortcutLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        newShortcutLabel.Location = new Point(39, 115);
        newShortcutLabel.Name = ResourceStrings.Lookup(506997896);
        newShortcutLabel.Size = new Size(21, 14);
        newShortcutLabel.TabIndex = 48;
        newShortcutLabel.Text = ResourceStrings.Lookup(506993869);

        titleLabel.AutoSize = true;
        titleLabel.BackColor = Color.Transparent;
        titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        titleLabel.ForeColor = Color.Black;
        titleLabel.Location = new Point(353, 9);
        titleLabel.Name = ResourceStrings.Lookup(507008219);
        titleLabel.Size = new Size(276, 43);
        titleLabel.TabIndex = 43;
        titleLabel.Text = ResourceStrings.Lookup(507259550);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(999, 580);
        this.Controls.Add(titleLabel);
        this.Controls.Add(topPanel);
        this.Controls.Add(recordsGrid);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507259565);
        this.Text = ResourceStrings.Lookup(507259608);
        this.Load += new EventHandler(RecordsForm4_Load);
        this.Paint += new PaintEventHandler(RecordsForm4_Paint);
        this.KeyDown += new KeyEventHandler(RecordsForm4_KeyDown);
        this.Resize += new EventHandler(RecordsForm4_Resize);
        editPanel.ResumeLayout(false);
        editPanel.PerformLayout();
        ((ISupportInitialize)recordsGrid).EndInit();
        topPanel.ResumeLayout(false);
        topPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
