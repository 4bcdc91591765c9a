/*
 * Shows a dialog for entering or editing a record (name, three phone-style fields and a note) plus
 * one detail entry (level, name, code, description, unit, remarks, size). The constructor used
 * picks the mode: a new or loaded record with a details grid, a new record prefilled from text, or
 * detail editing on a loaded record with the main panel locked. Levels come from RecordRepository4
 * into two parallel combo boxes, one for names and one for ids, which are kept on the same index.
 * Save validates the fields, builds a ProductInfo and sends it through AccountService. The new id
 * goes into the static Result, which callers read after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ItemPickerDialog : System.Windows.Forms.Form
{
    private System.Windows.Forms.Button saveButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Panel mainPanel;
    private System.Windows.Forms.TextBox phone1TextBox;
    private System.Windows.Forms.Label phone1Label;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.TextBox idTextBox;
    private System.Windows.Forms.Label idLabel;
    private System.Windows.Forms.TextBox remarksTextBox;
    private System.Windows.Forms.Label unitLabel;
    private System.Windows.Forms.TextBox descriptionTextBox;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.TextBox phone3TextBox;
    private System.Windows.Forms.Label phone3Label;
    private System.Windows.Forms.TextBox phone2TextBox;
    private System.Windows.Forms.Label phone2Label;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.TextBox detailNameTextBox;
    private System.Windows.Forms.Label detailNameLabel;
    private System.Windows.Forms.Label levelLabel;
    /// <summary>
    /// Hidden list of level ids, filled in the same order as levelComboBox so that equal indices
    /// pair an id with its name.
    /// </summary>
    private System.Windows.Forms.ComboBox levelIdComboBox;
    private System.Windows.Forms.ComboBox levelComboBox;
    private System.Windows.Forms.TextBox noteTextBox;
    private System.Windows.Forms.Label noteLabel;
    private System.Windows.Forms.TextBox sizeTextBox;
    private System.Windows.Forms.Label sizeLabel;
    private System.Windows.Forms.TextBox unitTextBox;
    private System.Windows.Forms.Label remarksLabel;
    /// <summary>
    /// Read-only list of the loaded record's children; its hidden id and level-id columns are
    /// looked up by the same resource-string names that LoadProduct writes and
    /// DetailsGrid_CellEnter reads.
    /// </summary>
    private System.Windows.Forms.DataGridView detailsGrid;
    private System.Windows.Forms.TextBox detailIdTextBox;
    private System.Windows.Forms.Label detailIdLabel;
    private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn levelColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn levelIdColumn;
    private System.Windows.Forms.Panel detailPanel;
    private System.Windows.Forms.Label newDetailLabel;
    private System.Windows.Forms.Label hintLabel;
    private System.Windows.Forms.Label hintKeyLabel;
    private System.Windows.Forms.TextBox searchTextBox;
    private System.Windows.Forms.Label searchLabel;
    /// <summary>
    /// Only the first id is used. With no id there are no children to show, so the grid is hidden
    /// and the detail panel moves 150 pixels right into its space (for example from x 18 to 168).
    /// </summary>
    public ItemPickerDialog(params int[] productIds)
    {
        InitializeComponent();
        EnableEditing();
        LoadLevels();
        Result = 0;
        if (productIds.Length != 0)
        {
            // LoadProduct reads the id back from idTextBox, so the box must be filled before the
            // call.
            idTextBox.Text = productIds[0].ToString();
            LoadProduct();
            this.Text = this.Text + ResourceStrings.Lookup(507008502) + productIds[0].ToString();
        }
        else
        {
            newDetailLabel.Visible = false;
            detailsGrid.Visible = false;
            detailPanel.Left += 150;
        }

        levelComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
        levelComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
    }

    /// <summary>
    /// Starts a new record with text prefilled into phone1TextBox when isPhone is true, or into
    /// nameTextBox otherwise. idTextBox keeps its default text, so Save sends Id 0.
    /// </summary>
    public ItemPickerDialog(string text, bool isPhone)
    {
        InitializeComponent();
        EnableEditing();
        LoadLevels();
        Result = 0;
        newDetailLabel.Visible = false;
        detailsGrid.Visible = false;
        detailPanel.Left += 150;
        if (isPhone)
            phone1TextBox.Text = text;
        else
            nameTextBox.Text = text;
    }

    /// <summary>
    /// Loads an existing record for detail editing. Disabling mainPanel afterwards is what makes
    /// Save skip the record checks and call SaveItem instead of SaveVisit.
    /// </summary>
    public ItemPickerDialog(int productId, bool isEdit, params int[] detailIds)
    {
        InitializeComponent();
        EnableEditing();
        LoadLevels();
        titleLabel.Text = ResourceStrings.Lookup(507151237);
        // Centres the retitled label, e.g. a form width of 674 and a label width of 158 give a
        // left of 258.
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        this.Text = ResourceStrings.Lookup(507151237);
        Result = 0;
        idTextBox.Text = productId.ToString();
        LoadProduct();
        this.Text = this.Text + ResourceStrings.Lookup(507008502) + productId.ToString();
        mainPanel.Enabled = false;
        // With a detail id the editor is filled from the service; otherwise it is cleared for a
        // new detail.
        if (detailIds.Length != 0)
        {
            detailIdTextBox.Text = detailIds[0].ToString();
            LoadDetail();
        }
        else
        {
            ClearDetail();
        }

        levelComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
        levelComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
    }

    /// <summary>
    /// Shared by every instance. Each constructor resets it to 0, and it stays 0 unless a save
    /// completes.
    /// </summary>
    public static int Result = 0;

    /// <summary>
    /// Appends every level from the repository, adding name and id as one pair so both lists keep
    /// matching indices.
    /// </summary>
    private void LoadLevels()
    {
        RecordRepository4 repository = new RecordRepository4();
        BalanceInfo[] levels = repository.GetFilteredRecords(new bool[0]);
        foreach (BalanceInfo level in levels)
        {
            levelComboBox.Items.Add(level.Name);
            levelIdComboBox.Items.Add(level.Id);
        }
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Parses idTextBox with int.Parse, so it must hold a number. It copies the record fields and
    /// then adds one grid row per child.
    /// </summary>
    private void LoadProduct()
    {
        AccountService service = new AccountService();
        int id = int.Parse(idTextBox.Text.ToString());
        ProductInfo product = service.GetVisit(id);
        nameTextBox.Text = product.Name.ToString();
        phone1TextBox.Text = product.Address.ToString();
        phone2TextBox.Text = product.Phone.ToString();
        phone3TextBox.Text = product.Email.ToString();
        noteTextBox.Text = product.Note.ToString();
        // If the record has no children, the loop never runs and the detail editor stays blank.
        ClearDetail();
        detailsGrid.Rows.Clear();
        for (int i = 0; i < product.Children.Length; i++)
        {
            detailsGrid.Rows.Add();
            detailsGrid.Rows[i].Cells[ResourceStrings.Lookup(507172029)].Value = product.Children[i].Id.ToString();
            // Setting the hidden combo's text to a level id selects the matching item. The index
            // handler then moves levelComboBox to the same index, so its text is the level name
            // written into the row on the next lines. For example, with ids [1,3,5] and a child
            // level of 3, both combos go to index 1.
            levelIdComboBox.Text = product.Children[i].Level.ToString();
            detailsGrid.Rows[i].Cells[ResourceStrings.Lookup(507172055)].Value = product.Children[i].Level.ToString();
            detailsGrid.Rows[i].Cells[ResourceStrings.Lookup(507093019)].Value = levelComboBox.Text.ToString();
            detailsGrid.Rows[i].Cells[ResourceStrings.Lookup(507172034)].Value = product.Children[i].Name.ToString();
            // After the loop the detail editor is left showing the first child's values.
            detailIdTextBox.Text = product.Children[0].Id.ToString();
            levelIdComboBox.Text = product.Children[0].Level.ToString();
            detailNameTextBox.Text = product.Children[0].Name.ToString();
            codeTextBox.Text = product.Children[0].Code.ToString();
            descriptionTextBox.Text = product.Children[0].Description.ToString();
            unitTextBox.Text = product.Children[0].Unit.ToString();
            remarksTextBox.Text = product.Children[0].Remarks.ToString();
            sizeTextBox.Text = product.Children[0].Size.ToString();
        }
    }

    /// <summary>
    /// Returns the detail editor to its new-detail state. The id box gets the same default text
    /// that Save treats as unparsed, and index -1 also clears levelComboBox through the sync
    /// handler.
    /// </summary>
    private void ClearDetail()
    {
        detailIdTextBox.Text = ResourceStrings.Lookup(507017431);
        levelIdComboBox.SelectedIndex = -1;
        sizeTextBox.ResetText();
        detailNameTextBox.ResetText();
        codeTextBox.ResetText();
        descriptionTextBox.ResetText();
        unitTextBox.ResetText();
        remarksTextBox.ResetText();
    }

    /// <summary>
    /// The buttons are created hidden in InitializeComponent and only become visible here. F4
    /// saving depends on saveButton.Visible.
    /// </summary>
    private void EnableEditing()
    {
        mainPanel.Enabled = true;
        detailPanel.Enabled = true;
        saveButton.Visible = true;
        cancelButton.Visible = true;
    }

    private void CloseForm()
    {
        Close();
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        Save();
    }

    /// <summary>
    /// Checks run in order: the name is required, phone1 must be non-empty and differ from one
    /// resource value, and a level must be selected. The first failure shows a message and focuses
    /// that field.
    /// </summary>
    private void Save()
    {
        // The trimmed text is written back, so the duplicate checks and the saved values both use
        // trimmed input.
        phone1TextBox.Text = phone1TextBox.Text.Trim();
        phone2TextBox.Text = phone2TextBox.Text.Trim();
        phone3TextBox.Text = phone3TextBox.Text.Trim();
        if (nameTextBox.Text != string.Empty)
        {
            if (phone1TextBox.Text.ToString() != string.Empty && phone1TextBox.Text.ToString() != ResourceStrings.Lookup(507006891))
            {
                if (levelComboBox.SelectedIndex != -1)
                {
                    ProductInfo product;
                    product = default(ProductInfo);
                    // The default id text marks a record that has not been saved yet, and it is
                    // sent as Id 0.
                    if (idTextBox.Text == ResourceStrings.Lookup(507017431))
                    {
                        product.Id = 0;
                    }
                    else
                    {
                        product.Id = int.Parse(idTextBox.Text.ToString());
                    }

                    product.Name = nameTextBox.Text.ToString();
                    product.Address = phone1TextBox.Text.ToString();
                    product.Phone = phone2TextBox.Text.ToString();
                    product.Email = phone3TextBox.Text.ToString();
                    product.Note = noteTextBox.Text.ToString();
                    // TryParse leaves 0 when the detail id box holds its default text, which marks
                    // the detail as new.
                    int.TryParse(detailIdTextBox.Text.ToString(), out product.Parent.Id);
                    int.TryParse(levelIdComboBox.Text.ToString(), out product.Parent.Level);
                    product.Parent.Name = detailNameTextBox.Text.ToString();
                    product.Parent.Code = codeTextBox.Text.ToString();
                    product.Parent.Description = descriptionTextBox.Text.ToString();
                    product.Parent.Unit = unitTextBox.Text.ToString();
                    product.Parent.Remarks = remarksTextBox.Text.ToString();
                    product.Parent.Size = sizeTextBox.Text.ToString();
                    AccountService service = new AccountService();
                    int savedId = 0;
                    // When the record fields are editable, no two non-empty phone fields may be
                    // equal, e.g. 555 in both phone1 and phone2 fails the first test. Each one
                    // must also pass the service's ExistsByName check for this Id. When the panel
                    // is locked, only the detail changed, so SaveItem runs with none of these
                    // checks.
                    if (mainPanel.Enabled)
                    {
                        if (phone1TextBox.Text != string.Empty && (product.Address == product.Phone || product.Address == product.Email))
                        {
                            MessageBox.Show(ResourceStrings.Lookup(506997390));
                            phone1TextBox.Focus();
                        }
                        else if (phone2TextBox.Text != string.Empty && (product.Phone == product.Address || product.Phone == product.Email))
                        {
                            MessageBox.Show(ResourceStrings.Lookup(506997443));
                            phone2TextBox.Focus();
                        }
                        else if (phone3TextBox.Text != string.Empty && (product.Email == product.Address || product.Email == product.Phone))
                        {
                            MessageBox.Show(ResourceStrings.Lookup(506996996));
                            phone3TextBox.Focus();
                        }
                        else if (phone1TextBox.Text != string.Empty && service.ExistsByName(product.Id, product.Address))
                        {
                            MessageBox.Show(ResourceStrings.Lookup(506997081));
                            phone1TextBox.Focus();
                        }
                        else if (phone2TextBox.Text != string.Empty && service.ExistsByName(product.Id, product.Phone))
                        {
                            MessageBox.Show(ResourceStrings.Lookup(506997168));
                            phone2TextBox.Focus();
                        }
                        else if (phone3TextBox.Text != string.Empty && service.ExistsByName(product.Id, product.Email))
                        {
                            MessageBox.Show(ResourceStrings.Lookup(506997227));
                            phone3TextBox.Focus();
                        }
                        else
                        {
                            this.Cursor = Cursors.WaitCursor;
                            savedId = service.SaveVisit(product);
                            this.Cursor = Cursors.Default;
                            Result = savedId;
                            Close();
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.WaitCursor;
                        savedId = service.SaveItem(product);
                        Result = savedId;
                        this.Cursor = Cursors.Default;
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Lookup(507172080));
                    levelComboBox.Focus();
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(506996871));
                phone1TextBox.Focus();
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(506996948));
            nameTextBox.Focus();
        }
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        CloseForm();
    }

    /// <summary>
    /// Attached to the three phone boxes. It lets digits and backspace (char code 8) through and
    /// swallows any other typed character.
    /// </summary>
    private void DigitsOnly_KeyPress(object sender, KeyPressEventArgs e)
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
    /// The gradient is sized to the client area, so any resize must trigger a full repaint.
    /// </summary>
    private void Form_Resize(object sender, EventArgs e)
    {
        this.Invalidate();
    }

    /// <summary>
    /// Fills the background with a vertical gradient from the bottom edge to the top, using three
    /// RuntimeFlags colours. Any exception during painting is swallowed and the background is left
    /// unpainted.
    /// </summary>
    private void Form_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0.0F;
            float step = 0.0F;
            System.Drawing.Drawing2D.LinearGradientBrush brush = new 
                System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), 
                    Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new Color[] {RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor};
            blend.Positions = new float[] {0.0F, position, 1.0F};
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position += step;
            if (position > 1.0F || position < 0.0F)
                step = -step;
        }
        catch
        {
        }
    }

    /// <summary>
    /// KeyPreview is set, so these keys reach the form before the focused control. F4 saves only
    /// while the save button is visible. F2 copies BillingForm.lastFilter into the first empty
    /// phone box, does nothing if the value is already in one of them, and shows a message if all
    /// three are full. F8 closes. Return sends the key sequence held in a resource string.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F4)
        {
            if (saveButton.Visible)
            {
                Save();
            }
        }
        else if (e.KeyCode == Keys.F2)
        {
            string number = BillingForm.lastFilter;
            if (number != string.Empty)
            {
                if (phone1TextBox.Text.ToString() != number && phone2TextBox.Text.ToString() != number && phone3TextBox.Text.ToString() != number)
                {
                    if (phone1TextBox.Text.ToString() == string.Empty)
                    {
                        phone1TextBox.Text = number;
                    }
                    else if (phone2TextBox.Text.ToString() == string.Empty)
                    {
                        phone2TextBox.Text = number;
                    }
                    else if (phone3TextBox.Text.ToString() == string.Empty)
                    {
                        phone3TextBox.Text = number;
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507151312));
                    }
                }
            }
        }
        else if (e.KeyCode == Keys.F8)
        {
            Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }

    /// <summary>
    /// The two combos mirror each other by index. Assigning an index the other combo already has
    /// raises no further change event, so the pair does not loop.
    /// </summary>
    private void LevelComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        levelIdComboBox.SelectedIndex = levelComboBox.SelectedIndex;
    }

    private void LevelIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        levelComboBox.SelectedIndex = levelIdComboBox.SelectedIndex;
    }

    /// <summary>
    /// Row index -1 is the header. An empty id cell makes ToString throw; the exception is caught
    /// and leaves detailId at 0, so nothing is loaded.
    /// </summary>
    private void DetailsGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            int detailId = 0;
            try
            {
                int.TryParse(detailsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507172029)].Value.ToString(), out detailId);
            }
            catch
            {
            }

            if (detailId != 0)
            {
                detailIdTextBox.Text = detailId.ToString();
                LoadDetail();
            }
        }
    }

    /// <summary>
    /// Needs a numeric detail id in detailIdTextBox. The level is selected through the hidden id
    /// combo, and the sync handler moves levelComboBox to the same item.
    /// </summary>
    private void LoadDetail()
    {
        AccountService service = new AccountService();
        int id = int.Parse(detailIdTextBox.Text.ToString());
        AccountInfo detail = service.GetItem(id);
        levelIdComboBox.Text = detail.Level.ToString();
        detailNameTextBox.Text = detail.Name.ToString();
        codeTextBox.Text = detail.Code.ToString();
        descriptionTextBox.Text = detail.Description.ToString();
        unitTextBox.Text = detail.Unit.ToString();
        remarksTextBox.Text = detail.Remarks.ToString();
        sizeTextBox.Text = detail.Size.ToString();
    }

    /// <summary>
    /// Clearing the editor makes the next Save send Parent.Id 0.
    /// </summary>
    private void NewDetailLabel_Click(object sender, EventArgs e)
    {
        ClearDetail();
    }

    /// <summary>
    /// Each keystroke reloads both level lists from SearchRecords. The flag is true once a record
    /// id is loaded. Clearing the items drops the current level selection, so the user must choose
    /// a level again before saving.
    /// </summary>
    private void SearchTextBox_TextChanged(object sender, EventArgs e)
    {
        levelComboBox.Items.Clear();
        levelIdComboBox.Items.Clear();
        RecordRepository4 repository = new RecordRepository4();
        BalanceInfo[] levels = repository.SearchRecords(searchTextBox.Text, !(idTextBox.Text == ResourceStrings.Lookup(507017431)));
        foreach (BalanceInfo level in levels)
        {
            levelComboBox.Items.Add(level.Name);
            levelIdComboBox.Items.Add(level.Id);
        }
    }

    /// <summary>
    /// Builds all the controls. Layout is suspended until every property is set. Both buttons start
    /// hidden, and the form's CancelButton is the cancel button, so Escape triggers its click. The
    /// ControlBox is off, so the dialog closes only through its buttons, F8 or a successful save.
    /// </summary>
    private void InitializeComponent()
    {
        saveButton = new Button();
        cancelButton = new Button();
        mainPanel = new Panel();
        noteTextBox = new TextBox();
        noteLabel = new Label();
        phone3TextBox = new TextBox();
        phone3Label = new Label();
        phone2TextBox = new TextBox();
        phone2Label = new Label();
        phone1TextBox = new TextBox();
        phone1Label = new Label();
        nameTextBox = new TextBox();
        nameLabel = new Label();
        idTextBox = new TextBox();
        idLabel = new Label();
        remarksTextBox = new TextBox();
        unitLabel = new Label();
        descriptionTextBox = new TextBox();
        descriptionLabel = new Label();
        detailPanel = new Panel();
        searchTextBox = new TextBox();
        searchLabel = new Label();
        newDetailLabel = new Label();
        detailIdTextBox = new TextBox();
        levelIdComboBox = new ComboBox();
        levelComboBox = new ComboBox();
        detailNameTextBox = new TextBox();
        detailIdLabel = new Label();
        codeLabel = new Label();
        sizeTextBox = new TextBox();
        detailNameLabel = new Label();
        sizeLabel = new Label();
        codeTextBox = new TextBox();
        unitTextBox = new TextBox();
        levelLabel = new Label();
        remarksLabel = new Label();
        detailsGrid = new DataGridView();
        idColumn = new DataGridViewTextBoxColumn();
        levelColumn = new DataGridViewTextBoxColumn();
        nameColumn = new DataGridViewTextBoxColumn();
        levelIdColumn = new DataGridViewTextBoxColumn();
        titleLabel = new Label();
        hintLabel = new Label();
        hintKeyLabel = new Label();
        mainPanel.SuspendLayout();
        detailPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)detailsGrid).BeginInit();
        this.SuspendLayout();
        saveButton.BackgroundImageLayout = ImageLayout.Stretch;
        saveButton.Font = new Font(ResourceStrings.Lookup(507007745), 8.0F, FontStyle.Bold);
        saveButton.Location = new Point(172, 446);
        saveButton.Name = ResourceStrings.Lookup(506993583);
        saveButton.Size = new Size(111, 40);
        saveButton.TabIndex = 2;
        saveButton.Text = ResourceStrings.Lookup(507041515);
        saveButton.UseVisualStyleBackColor = true;
        saveButton.Visible = false;
        saveButton.Click += new EventHandler(SaveButton_Click);
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Font = new Font(ResourceStrings.Lookup(507007745), 8.0F, FontStyle.Bold);
        cancelButton.Location = new Point(31, 446);
        cancelButton.Name = ResourceStrings.Lookup(506993448);
        cancelButton.Size = new Size(111, 40);
        cancelButton.TabIndex = 3;
        cancelButton.Text = ResourceStrings.Lookup(507150907);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Visible = false;
        cancelButton.Click += new EventHandler(CancelButton_Click);
        mainPanel.BackColor = Color.Transparent;
        mainPanel.Controls.Add(this.noteTextBox);
        mainPanel.Controls.Add(this.noteLabel);
        mainPanel.Controls.Add(this.phone3TextBox);
        mainPanel.Controls.Add(this.phone3Label);
        mainPanel.Controls.Add(this.phone2TextBox);
        mainPanel.Controls.Add(this.phone2Label);
        mainPanel.Controls.Add(this.phone1TextBox);
        mainPanel.Controls.Add(this.phone1Label);
        mainPanel.Controls.Add(this.nameTextBox);
        mainPanel.Controls.Add(this.nameLabel);
        mainPanel.Controls.Add(this.idTextBox);
        mainPanel.Controls.Add(this.idLabel);
        mainPanel.Location = new Point(45, 57);
        mainPanel.Name = ResourceStrings.Lookup(507041094);
        mainPanel.Size = new Size(585, 119);
        mainPanel.TabIndex = 0;
        noteTextBox.Location = new Point(13, 83);
        noteTextBox.Name = ResourceStrings.Lookup(507041143);
        noteTextBox.Size = new Size(498, 20);
        noteTextBox.TabIndex = 4;
        noteTextBox.TextAlign = HorizontalAlignment.Center;
        noteLabel.AutoSize = true;
        noteLabel.Location = new Point(520, 86);
        noteLabel.Name = ResourceStrings.Lookup(507012871);
        noteLabel.Size = new Size(48, 13);
        noteLabel.TabIndex = 29;
        noteLabel.Text = ResourceStrings.Lookup(507007908);
        phone3TextBox.Location = new Point(13, 57);
        phone3TextBox.Name = ResourceStrings.Lookup(507010259);
        phone3TextBox.Size = new Size(221, 20);
        phone3TextBox.TabIndex = 3;
        phone3TextBox.TextAlign = HorizontalAlignment.Center;
        phone3TextBox.KeyPress += new KeyPressEventHandler(DigitsOnly_KeyPress);
        phone3Label.AutoSize = true;
        phone3Label.Location = new Point(240, 61);
        phone3Label.Name = ResourceStrings.Lookup(507005021);
        phone3Label.Size = new Size(45, 13);
        phone3Label.TabIndex = 12;
        phone3Label.Text = ResourceStrings.Lookup(507010246);
        phone2TextBox.Location = new Point(290, 58);
        phone2TextBox.Name = ResourceStrings.Lookup(507010229);
        phone2TextBox.Size = new Size(221, 20);
        phone2TextBox.TabIndex = 2;
        phone2TextBox.TextAlign = HorizontalAlignment.Center;
        phone2TextBox.KeyPress += new KeyPressEventHandler(DigitsOnly_KeyPress);
        phone2Label.AutoSize = true;
        phone2Label.Location = new Point(523, 61);
        phone2Label.Name = ResourceStrings.Lookup(507010761);
        phone2Label.Size = new Size(45, 13);
        phone2Label.TabIndex = 10;
        phone2Label.Text = ResourceStrings.Lookup(507010232);
        phone1TextBox.Location = new Point(13, 32);
        phone1TextBox.Name = ResourceStrings.Lookup(507010199);
        phone1TextBox.Size = new Size(222, 20);
        phone1TextBox.TabIndex = 1;
        phone1TextBox.TextAlign = HorizontalAlignment.Center;
        phone1TextBox.KeyPress += new KeyPressEventHandler(DigitsOnly_KeyPress);
        phone1Label.AutoSize = true;
        phone1Label.Location = new Point(239, 35);
        phone1Label.Name = ResourceStrings.Lookup(507010775);
        phone1Label.Size = new Size(45, 13);
        phone1Label.TabIndex = 8;
        phone1Label.Text = ResourceStrings.Lookup(507010202);
        nameTextBox.Location = new Point(290, 32);
        nameTextBox.Name = ResourceStrings.Lookup(506992652);
        nameTextBox.Size = new Size(222, 20);
        nameTextBox.TabIndex = 0;
        nameTextBox.TextAlign = HorizontalAlignment.Center;
        nameLabel.AutoSize = true;
        nameLabel.Location = new Point(518, 35);
        nameLabel.Name = ResourceStrings.Lookup(507007096);
        nameLabel.Size = new Size(63, 13);
        nameLabel.TabIndex = 6;
        nameLabel.Text = ResourceStrings.Lookup(507010561);
        idTextBox.Location = new Point(412, 6);
        idTextBox.Name = ResourceStrings.Lookup(506992665);
        idTextBox.ReadOnly = true;
        idTextBox.Size = new Size(100, 20);
        idTextBox.TabIndex = 0;
        idTextBox.TabStop = false;
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        idTextBox.TextAlign = HorizontalAlignment.Center;
        idLabel.AutoSize = true;
        idLabel.Location = new Point(520, 9);
        idLabel.Name = ResourceStrings.Lookup(507007306);
        idLabel.Size = new Size(56, 13);
        idLabel.TabIndex = 4;
        idLabel.Text = ResourceStrings.Lookup(507041127);
        remarksTextBox.Location = new Point(3, 204);
        remarksTextBox.Name = ResourceStrings.Lookup(507017303);
        remarksTextBox.Size = new Size(256, 20);
        remarksTextBox.TabIndex = 6;
        remarksTextBox.TextAlign = HorizontalAlignment.Center;
        unitLabel.AutoSize = true;
        unitLabel.Location = new Point(264, 185);
        unitLabel.Name = ResourceStrings.Lookup(507010528);
        unitLabel.Size = new Size(50, 13);
        unitLabel.TabIndex = 16;
        unitLabel.Text = ResourceStrings.Lookup(507012944);
        descriptionTextBox.Location = new Point(3, 151);
        descriptionTextBox.Name = ResourceStrings.Lookup(507017315);
        descriptionTextBox.Size = new Size(256, 20);
        descriptionTextBox.TabIndex = 4;
        descriptionTextBox.TextAlign = HorizontalAlignment.Center;
        descriptionLabel.AutoSize = true;
        descriptionLabel.Location = new Point(264, 154);
        descriptionLabel.Name = ResourceStrings.Lookup(507005180);
        descriptionLabel.Size = new Size(28, 13);
        descriptionLabel.TabIndex = 14;
        descriptionLabel.Text = ResourceStrings.Lookup(507171379);
        detailPanel.BackColor = Color.Transparent;
        detailPanel.Controls.Add(this.searchTextBox);
        detailPanel.Controls.Add(this.searchLabel);
        detailPanel.Controls.Add(this.newDetailLabel);
        detailPanel.Controls.Add(this.detailIdTextBox);
        detailPanel.Controls.Add(this.levelIdComboBox);
        detailPanel.Controls.Add(this.levelComboBox);
        detailPanel.Controls.Add(this.descriptionTextBox);
        detailPanel.Controls.Add(this.detailNameTextBox);
        detailPanel.Controls.Add(this.detailIdLabel);
        detailPanel.Controls.Add(this.unitLabel);
        detailPanel.Controls.Add(this.descriptionLabel);
        detailPanel.Controls.Add(this.codeLabel);
        detailPanel.Controls.Add(this.sizeTextBox);
        detailPanel.Controls.Add(this.detailNameLabel);
        detailPanel.Controls.Add(this.sizeLabel);
        detailPanel.Controls.Add(this.remarksTextBox);
        detailPanel.Controls.Add(this.codeTextBox);
        detailPanel.Controls.Add(this.unitTextBox);
        detailPanel.Controls.Add(this.levelLabel);
        detailPanel.Controls.Add(this.remarksLabel);
        detailPanel.Location = new Point(18, 184);
        detailPanel.Name = ResourceStrings.Lookup(507171360);
        detailPanel.Size = new Size(335, 256);
        detailPanel.TabIndex = 1;
        searchTextBox.Location = new Point(2, 32);
        searchTextBox.Name = ResourceStrings.Lookup(507173062);
        searchTextBox.Size = new Size(257, 20);
        searchTextBox.TabIndex = 0;
        searchTextBox.TextAlign = HorizontalAlignment.Center;
        searchTextBox.TextChanged += new EventHandler(SearchTextBox_TextChanged);
        searchLabel.AutoSize = true;
        searchLabel.Location = new Point(263, 35);
        searchLabel.Name = ResourceStrings.Lookup(507003195);
        searchLabel.Size = new Size(67, 13);
        searchLabel.TabIndex = 18;
        searchLabel.Text = ResourceStrings.Lookup(507150942);
        newDetailLabel.AutoSize = true;
        newDetailLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold | FontStyle.Underline);
        newDetailLabel.ForeColor = Color.FromArgb(192, 0, 0);
        newDetailLabel.Location = new Point(10, 4);
        newDetailLabel.Name = ResourceStrings.Lookup(507016977);
        newDetailLabel.Size = new Size(71, 14);
        newDetailLabel.TabIndex = 7;
        newDetailLabel.Text = ResourceStrings.Lookup(507171420);
        newDetailLabel.Click += new EventHandler(NewDetailLabel_Click);
        detailIdTextBox.Location = new Point(158, 4);
        detailIdTextBox.Name = ResourceStrings.Lookup(507017400);
        detailIdTextBox.ReadOnly = true;
        detailIdTextBox.Size = new Size(100, 20);
        detailIdTextBox.TabIndex = 52;
        detailIdTextBox.TabStop = false;
        detailIdTextBox.Text = ResourceStrings.Lookup(507017431);
        detailIdTextBox.TextAlign = HorizontalAlignment.Center;
        levelIdComboBox.FormattingEnabled = true;
        levelIdComboBox.Location = new Point(6, 71);
        levelIdComboBox.Name = ResourceStrings.Lookup(507017434);
        levelIdComboBox.Size = new Size(19, 21);
        levelIdComboBox.TabIndex = 8;
        levelIdComboBox.Visible = false;
        levelIdComboBox.SelectedIndexChanged += new EventHandler(LevelIdComboBox_SelectedIndexChanged);
        levelComboBox.FormattingEnabled = true;
        levelComboBox.Location = new Point(3, 58);
        levelComboBox.Name = ResourceStrings.Lookup(507002990);
        levelComboBox.RightToLeft = RightToLeft.Yes;
        levelComboBox.Size = new Size(256, 21);
        levelComboBox.TabIndex = 1;
        levelComboBox.SelectedIndexChanged += new EventHandler(LevelComboBox_SelectedIndexChanged);
        detailNameTextBox.Location = new Point(3, 85);
        detailNameTextBox.Multiline = true;
        detailNameTextBox.Name = ResourceStrings.Lookup(507017574);
        detailNameTextBox.RightToLeft = RightToLeft.Yes;
        detailNameTextBox.ScrollBars = ScrollBars.Vertical;
        detailNameTextBox.Size = new Size(256, 34);
        detailNameTextBox.TabIndex = 2;
        detailNameTextBox.TextAlign = HorizontalAlignment.Center;
        detailIdLabel.AutoSize = true;
        detailIdLabel.Location = new Point(266, 7);
        detailIdLabel.Name = ResourceStrings.Lookup(507016963);
        detailIdLabel.Size = new Size(56, 13);
        detailIdLabel.TabIndex = 51;
        detailIdLabel.Text = ResourceStrings.Lookup(507096835);
        codeLabel.AutoSize = true;
        codeLabel.Location = new Point(266, 132);
        codeLabel.Name = ResourceStrings.Lookup(507005370);
        codeLabel.Size = new Size(59, 13);
        codeLabel.TabIndex = 20;
        codeLabel.Text = ResourceStrings.Lookup(507017362);
        sizeTextBox.Location = new Point(3, 230);
        sizeTextBox.Name = ResourceStrings.Lookup(507171443);
        sizeTextBox.Size = new Size(256, 20);
        sizeTextBox.TabIndex = 7;
        sizeTextBox.TextAlign = HorizontalAlignment.Center;
        detailNameLabel.AutoSize = true;
        detailNameLabel.Location = new Point(266, 88);
        detailNameLabel.Name = ResourceStrings.Lookup(507005026);
        detailNameLabel.Size = new Size(38, 13);
        detailNameLabel.TabIndex = 19;
        detailNameLabel.Text = ResourceStrings.Lookup(507018832);
        sizeLabel.AutoSize = true;
        sizeLabel.Location = new Point(266, 237);
        sizeLabel.Name = ResourceStrings.Lookup(507007922);
        sizeLabel.Size = new Size(48, 13);
        sizeLabel.TabIndex = 27;
        sizeLabel.Text = ResourceStrings.Lookup(507007908);
        codeTextBox.Location = new Point(3, 125);
        codeTextBox.Name = ResourceStrings.Lookup(507017353);
        codeTextBox.Size = new Size(256, 20);
        codeTextBox.TabIndex = 3;
        codeTextBox.TextAlign = HorizontalAlignment.Center;
        unitTextBox.Location = new Point(3, 177);
        unitTextBox.Name = ResourceStrings.Lookup(507017306);
        unitTextBox.Size = new Size(256, 20);
        unitTextBox.TabIndex = 5;
        unitTextBox.TextAlign = HorizontalAlignment.Center;
        levelLabel.AutoSize = true;
        levelLabel.Location = new Point(270, 61);
        levelLabel.Name = ResourceStrings.Lookup(507005388);
        levelLabel.Size = new Size(44, 13);
        levelLabel.TabIndex = 23;
        levelLabel.Text = ResourceStrings.Lookup(507003875);
        remarksLabel.AutoSize = true;
        remarksLabel.Location = new Point(266, 211);
        remarksLabel.Name = ResourceStrings.Lookup(507017821);
        remarksLabel.Size = new Size(64, 13);
        remarksLabel.TabIndex = 25;
        remarksLabel.Text = ResourceStrings.Lookup(507060860);
        detailsGrid.AllowUserToAddRows = false;
        detailsGrid.AllowUserToDeleteRows = false;
        detailsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        detailsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        detailsGrid.Columns.AddRange(new DataGridViewColumn[] {idColumn, levelColumn, nameColumn, levelIdColumn});
        detailsGrid.Location = new Point(364, 182);
        detailsGrid.Name = ResourceStrings.Lookup(507094511);
        detailsGrid.ReadOnly = true;
        detailsGrid.RightToLeft = RightToLeft.Yes;
        detailsGrid.RowHeadersWidth = 5;
        detailsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        detailsGrid.Size = new Size(282, 304);
        detailsGrid.TabIndex = 4;
        detailsGrid.CellEnter += new DataGridViewCellEventHandler(DetailsGrid_CellEnter);
        idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        idColumn.MinimumWidth = 20;
        idColumn.Name = ResourceStrings.Lookup(507172029);
        idColumn.ReadOnly = true;
        idColumn.Resizable = DataGridViewTriState.False;
        idColumn.Visible = false;
        idColumn.Width = 60;
        levelColumn.HeaderText = ResourceStrings.Lookup(507003875);
        levelColumn.Name = ResourceStrings.Lookup(507093019);
        levelColumn.ReadOnly = true;
        nameColumn.HeaderText = ResourceStrings.Lookup(507018832);
        nameColumn.MinimumWidth = 80;
        nameColumn.Name = ResourceStrings.Lookup(507172034);
        nameColumn.ReadOnly = true;
        nameColumn.Width = 150;
        levelIdColumn.HeaderText = ResourceStrings.Lookup(507171438);
        levelIdColumn.MinimumWidth = 40;
        levelIdColumn.Name = ResourceStrings.Lookup(507172055);
        levelIdColumn.ReadOnly = true;
        levelIdColumn.Visible = false;
        levelIdColumn.Width = 120;
        titleLabel.AutoSize = true;
        titleLabel.BackColor = Color.Transparent;
        titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        titleLabel.ForeColor = Color.Black;
        titleLabel.Location = new Point(235, 9);
        titleLabel.Name = ResourceStrings.Lookup(507008219);
        titleLabel.Size = new Size(158, 43);
        titleLabel.TabIndex = 43;
        titleLabel.Text = ResourceStrings.Lookup(507139867);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        hintLabel.AutoSize = true;
        hintLabel.BackColor = Color.Transparent;
        hintLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        hintLabel.Location = new Point(42, 9);
        hintLabel.Name = ResourceStrings.Lookup(507003249);
        hintLabel.Size = new Size(156, 14);
        hintLabel.TabIndex = 55;
        hintLabel.Text = ResourceStrings.Lookup(507150963);
        hintKeyLabel.AutoSize = true;
        hintKeyLabel.BackColor = Color.Transparent;
        hintKeyLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        hintKeyLabel.Location = new Point(15, 9);
        hintKeyLabel.Name = ResourceStrings.Lookup(507003296);
        hintKeyLabel.Size = new Size(21, 14);
        hintKeyLabel.TabIndex = 54;
        hintKeyLabel.Text = ResourceStrings.Lookup(506993869);
        this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.CancelButton = cancelButton;
        this.ClientSize = new Size(658, 505);
        this.ControlBox = false;
        this.Controls.Add(this.hintLabel);
        this.Controls.Add(this.hintKeyLabel);
        this.Controls.Add(this.detailsGrid);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.detailPanel);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.mainPanel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507150988);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Lookup(507139867);
        this.TopMost = true;
        this.Load += new EventHandler(OnFormLoad);
        this.Paint += new PaintEventHandler(Form_Paint);
        this.KeyDown += new KeyEventHandler(Form_KeyDown);
        this.Resize += new EventHandler(Form_Resize);
        mainPanel.ResumeLayout(false);
        mainPanel.PerformLayout();
        detailPanel.ResumeLayout(false);
        detailPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)detailsGrid).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Disposes the components container when it exists, then lets the base form dispose its child
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
