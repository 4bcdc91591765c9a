/*
 * Shows a searchable list of records beside an editor for one record's details and its child
 * items, and loads and saves both through service and repository objects. At load, contacts fill
 * four combo boxes that are kept in step by index, so a chosen name maps to its id. The id text
 * box and the enabled or visible state of panels and buttons carry the form's mode. ResetForm
 * returns to browsing, BeginEdit switches to editing, and the keyboard shortcuts check those same
 * flags. Clicking a grid row loads the record and its items through LoadSelectedRecord.
 * SaveCurrent validates the input, saves the record and then an optional item, and reloads the
 * result.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Drawing.Drawing2D;


/// <summary>
/// Reads and writes data only through AccountService, RecordRepository8, UserRepository and
/// SaleRepository2 instances created for each call, and keeps no data of its own beyond the state
/// of its controls.
/// </summary>
public sealed class RecordsForm6 : System.Windows.Forms.Form
{

    private DataGridView recordsGrid;
    private Button saveButton;
    private Button cancelButton;
    private Button newButton;
    private Panel detailsPanel;
    private TextBox addressTextBox;
    private Label addressLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    /// <summary>
    /// Read-only. Holds either the placeholder text set by ResetForm or the id of the loaded
    /// record, and LoadSelectedRecord and ItemsGrid_CellClick parse it with int.Parse, so any other
    /// text makes them throw.
    /// </summary>
    private TextBox idTextBox;
    private Label idLabel;
    private TextBox emailTextBox;
    private Label emailLabel;
    private TextBox phoneTextBox;
    private Label phoneLabel;
    private Panel searchPanel;
    private RadioButton searchByNameRadio;
    private RadioButton searchByNumberRadio;
    private TextBox searchTextBox;
    private Panel mainPanel;
    private Label titleLabel;
    private Label shortcutKeyLabel1;
    private Label shortcutTextLabel1;
    private Label shortcutTextLabel2;
    private Label shortcutKeyLabel2;
    private Label shortcutTextLabel3;
    private Label shortcutKeyLabel3;
    private TextBox noteTextBox;
    private Label noteLabel;
    private Label countCaptionLabel;
    private Label countLabel;
    private Button searchButton;
    /// <summary>
    /// Hidden column whose Name is the key every handler uses to read a row's record id.
    /// </summary>
    private DataGridViewTextBoxColumn idColumn;

    private DataGridViewTextBoxColumn nameColumn;

    private DataGridViewTextBoxColumn addressColumn;

    private DataGridViewTextBoxColumn phoneColumn;

    private DataGridViewTextBoxColumn emailColumn;

    private DataGridViewTextBoxColumn extraColumn1;

    private DataGridViewTextBoxColumn extraColumn2;

    private DataGridViewTextBoxColumn extraColumn3;

    private DataGridViewTextBoxColumn extraColumn4;

    private DataGridViewButtonColumn editColumn;

    private DataGridViewButtonColumn activationColumn;

    private DataGridViewButtonColumn selectColumn;

    private Label contactFilterLabel;
    /// <summary>
    /// Hidden twin of contactFilterCombo: both receive items in the same order, so copying the
    /// selected index turns a chosen name into the id text that SearchRecords parses.
    /// </summary>
    private ComboBox contactIdFilterCombo;
    private ComboBox contactFilterCombo;
    /// <summary>
    /// Its Enabled state doubles as the flag SaveCurrent checks to decide whether an item is
    /// validated and saved along with the record.
    /// </summary>
    private Panel itemPanel;
    /// <summary>
    /// Hidden id list parallel to contactCombo; the two are held at the same selected index by
    /// their SelectedIndexChanged handlers.
    /// </summary>
    private ComboBox contactIdCombo;
    private ComboBox contactCombo;
    private Label addItemLabel;
    /// <summary>
    /// Shows the id of the item being edited, or the same placeholder as idTextBox; SaveCurrent
    /// reads it with TryParse, so any non-numeric text gives TransactionId 0.
    /// </summary>
    private TextBox itemIdTextBox;
    private Label itemIdLabel;
    private Label contactLabel;
    private Label descriptionLabel;
    private TextBox descriptionTextBox;
    private DataGridView itemsGrid;
    private DateTimePicker itemDatePicker;
    private Label itemDateLabel;
    private DataGridViewTextBoxColumn itemIdColumn;

    private DataGridViewTextBoxColumn itemContactColumn;

    private DataGridViewTextBoxColumn itemDescriptionColumn;

    private DataGridViewTextBoxColumn itemDateColumn;

    private DataGridViewButtonColumn itemEditColumn;

    private DataGridViewButtonColumn itemDeleteColumn;

    private CheckBox reversedCheckBox;

    /// <summary>
    /// Disposed in Dispose; InitializeComponent never assigns it, so it stays null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public RecordsForm6()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Fills the contact combos from all users in one pass. The two filter combos first get a
    /// leading entry, so user i sits at index i + 1 there but at index i in contactCombo and
    /// contactIdCombo. Each pair still lines up because both members receive the same entries in
    /// the same order. Example: with users A and B, contactFilterCombo holds [lead, A, B] and
    /// contactCombo holds [A, B].
    /// </summary>
    private void LoadContacts()
    {
        contactFilterCombo.Items.Add(ResourceStrings.Lookup(506997562));
        contactIdFilterCombo.Items.Add(ResourceStrings.Lookup(507010920));

        UserRepository userRepository = new UserRepository();

        RateInfo[] users;
        users = userRepository.LoadAllUsers();

        RateInfo[] list;

        // A zero-length array leaves only the two leading filter entries.
        int count = users.Length;

        int index = 0;

        while (true)
        {
            list = users;

            if (index >= count)
                break;

            contactFilterCombo.Items.Add(list[index].ContactName);

            contactIdFilterCombo.Items.Add(list[index].ContactId);

            contactCombo.Items.Add(list[index].ContactName);

            contactIdCombo.Items.Add(list[index].ContactId);

            checked
            {
                index++;
            }
        }
    }


    /// <summary>
    /// ResetForm puts the controls into browse state before the contacts are loaded and the window
    /// is maximised.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        ResetForm();

        LoadContacts();

        WindowState = FormWindowState.Maximized;
    }


    /// <summary>
    /// Dispatches on the clicked column's Name, ignoring row -1, the header row, and every branch
    /// reads the id from the row's hidden id column. Edit switches to edit mode and loads the
    /// record. The activation column toggles the active flag after a yes/no prompt and re-runs the
    /// search. The select column hands the id to SaleRepository2.SetMode and closes the form. Any
    /// other column just loads the record for viewing.
    /// </summary>
    private void RecordsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {

        if (e.RowIndex != -1)
        {

            if (recordsGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(506988581))
            {

                int id = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507002930)].Value.ToString());

                // BeginEdit enables the item panel, but LoadSelectedRecord disables it again at
                // its end, so afterwards only the detail fields are editable until an item is
                // added or picked.
                BeginEdit();

                idTextBox.Text = id.ToString();

                LoadSelectedRecord();
            }
            else if (recordsGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018447))
            {

                AccountService service = new AccountService();

                int recordId = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507002930)].Value.ToString());

                // The current flag decides the prompt: inactive records are offered activation,
                // active ones deactivation.
                if (!service.GetVisit(recordId).IsActive)
                {
                    DialogResult dialogResult = MessageBox.Show(ResourceStrings.Lookup(506997587), ResourceStrings.Lookup(506997602), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dialogResult == DialogResult.Yes)
                    {
                        service.Activate(recordId);

                        SearchRecords();
                    }
                }
                else
                {
                    DialogResult dialogResult2 = MessageBox.Show(ResourceStrings.Lookup(506997633), ResourceStrings.Lookup(506997720), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dialogResult2 == DialogResult.Yes)
                    {
                        service.Deactivate(recordId);

                        SearchRecords();
                    }
                }
            }

            else if (recordsGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(506997731))
            {

                int selectedId = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507002930)].Value.ToString());

                SaleRepository2 saleRepository = new SaleRepository2();

                saleRepository.SetMode(selectedId);

                Close();
            }
            else
            {

                int rowId = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507002930)].Value.ToString());

                idTextBox.Text = rowId.ToString();

                LoadSelectedRecord();
            }
        }
    }

    /// <summary>
    /// Reads the id from idTextBox and fills the detail fields from AccountService.GetVisit. It
    /// then rebuilds the items grid from the records whose parent is that id. It always ends with
    /// the item editor cleared and its panel disabled, whatever mode the caller was in.
    /// </summary>
    private void LoadSelectedRecord()
    {

        AccountService service = new AccountService();

        int id = int.Parse(idTextBox.Text.ToString());

        ProductInfo product;

        product = service.GetVisit(id);

        nameTextBox.Text = product.Name.ToString();

        addressTextBox.Text = product.Address.ToString();

        phoneTextBox.Text = product.Phone.ToString();

        emailTextBox.Text = product.Email.ToString();

        noteTextBox.Text = product.Note.ToString();

        ClearItemEditor();

        itemsGrid.Rows.Clear();

        RecordRepository8 repository = new RecordRepository8();

        IEnumerable items;

        items = repository.LoadRecordsByParent(id);

        System.Collections.IEnumerator enumerator;

        enumerator = items.GetEnumerator();

        while (enumerator.MoveNext())
        {
            RecordItem item;

            item = (RecordItem)enumerator.Current;

            // Captured before Add, which appends at the end: with two rows already present,
            // rowIndex is 2, the index the new row receives.
            int rowIndex = itemsGrid.Rows.Count;

            itemsGrid.Rows.Add();

            itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(506997268)].Value = item.TransactionId.ToString();

            // Setting the hidden id combo's text to the item's type selects the matching id. Its
            // SelectedIndexChanged handler then moves contactCombo to the same index, so
            // contactCombo.Text on the next line is that contact's name.
            contactIdCombo.Text = item.Type.ToString();

            itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(506997253)].Value = contactCombo.Text.ToString();

            itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(506997308)].Value = item.Description.ToString();

            itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(506997293)].Value = item.Timestamp;
        }
        // Cleared again after the loop because the loop changes the contact combos' selection.
        ClearItemEditor();

        itemPanel.Enabled = false;
    }

    /// <summary>
    /// Resets the item id to the placeholder and clears the contact and description; setting
    /// contactCombo to -1 also moves contactIdCombo to -1 through the index handler. The date and
    /// reversed flag keep their values.
    /// </summary>
    private void ClearItemEditor()
    {

        itemIdTextBox.Text = ResourceStrings.Lookup(507017431);

        contactCombo.SelectedIndex = -1;

        descriptionTextBox.ResetText();

    }

    /// <summary>
    /// Runs the service search with the search text, which radio is checked and the contact id from
    /// the hidden filter combo. It then binds the first returned table and shows its row count. If
    /// the filter text does not parse, TryParse sets contactId to 0, which is passed on as is.
    /// </summary>
    private void SearchRecords()
    {

        DataSet dataSet = new DataSet();

        AccountService service = new AccountService();

        int contactId = 0;

        int.TryParse(contactIdFilterCombo.Text, out contactId);

        dataSet = service.SearchVisits(searchTextBox.Text, searchByNameRadio.Checked, false, searchByNumberRadio.Checked, 0, 0, new int[]
        {
            contactId
        });

        recordsGrid.DataSource = dataSet.Tables[0];

        // AllowUserToAddRows is off, so RowCount includes no new-row entry and equals the number
        // of returned rows.
        countLabel.Text = recordsGrid.RowCount.ToString();
    }

    /// <summary>
    /// Enables the detail editor, item editor and items grid, shows save and cancel, and hides new
    /// and the search panel while locking the records grid. Form_KeyDown checks these Visible
    /// flags, so the shortcuts follow the mode.
    /// </summary>
    private void BeginEdit()
    {

        detailsPanel.Enabled = true;

        itemPanel.Enabled = true;

        saveButton.Visible = true;

        cancelButton.Visible = true;

        recordsGrid.Enabled = false;

        newButton.Visible = false;

        searchPanel.Visible = false;

        itemsGrid.Enabled = true;

        addItemLabel.Enabled = true;

    }

    /// <summary>
    /// Mirror of BeginEdit: restores browse state and clears every editor field, the items grid and
    /// both id boxes back to the placeholder. The search text and the records grid are left as they
    /// are.
    /// </summary>
    private void ResetForm()
    {

        saveButton.Visible = false;

        cancelButton.Visible = false;

        recordsGrid.Enabled = true;

        newButton.Visible = true;

        detailsPanel.Enabled = false;

        itemPanel.Enabled = false;

        idTextBox.Text = ResourceStrings.Lookup(507017431);

        nameTextBox.ResetText();

        addressTextBox.ResetText();

        phoneTextBox.ResetText();

        emailTextBox.ResetText();

        noteTextBox.ResetText();

        itemsGrid.Rows.Clear();

        itemIdTextBox.Text = ResourceStrings.Lookup(507017431);

        contactCombo.SelectedIndex = -1;

        descriptionTextBox.ResetText();

        itemDatePicker.Value = System.DateTime.Now;

        reversedCheckBox.Checked = false;

        itemsGrid.Enabled = false;

        addItemLabel.Enabled = false;

        searchPanel.Visible = true;

    }

    /// <summary>
    /// Resetting first clears any loaded record, so the editor opens empty with the placeholder id
    /// and the next save sends Id 0.
    /// </summary>
    private void NewButton_Click(object sender, EventArgs e)
    {

        ResetForm();

        BeginEdit();

    }

    private void SaveButton_Click(object sender, EventArgs e)
    {

        SaveCurrent();

    }

    /// <summary>
    /// Validates in a fixed order and stops at the first failure, showing a message and focusing
    /// the offending field. Name must be present; address must be present and differ from one
    /// specific string. When the item panel is enabled, a contact and a description are required.
    /// Address, phone and email must differ from each other and must not already exist through
    /// ExistsByName. Finally, the item must pass IsRecordMissing. Only then are the record and the
    /// linked item saved.
    /// </summary>
    private void SaveCurrent()
    {

        // Trimming writes back into the boxes, so the checks below compare trimmed values; the
        // name is not trimmed.
        addressTextBox.Text = addressTextBox.Text.Trim();

        phoneTextBox.Text = phoneTextBox.Text.Trim();

        emailTextBox.Text = emailTextBox.Text.Trim();

        if (nameTextBox.Text != string.Empty)
        {

            if (addressTextBox.Text.ToString() != string.Empty && addressTextBox.Text.ToString() != ResourceStrings.Lookup(507006891))
            {

                if (itemPanel.Enabled)
                {

                    if (contactIdCombo.SelectedIndex == -1)
                    {

                        MessageBox.Show(ResourceStrings.Lookup(506997336));

                        return;

                    }

                    if (descriptionTextBox.Text.Trim() == string.Empty)
                    {

                        MessageBox.Show(ResourceStrings.Lookup(506997349));

                        return;

                    }
                }
                ProductInfo product = default(ProductInfo);

                // The placeholder id marks a new record, sent with Id 0; any other text must parse
                // as an int.
                if (idTextBox.Text == ResourceStrings.Lookup(507017431))
                {

                    product.Id = 0;

                }
                else
                {

                    product.Id = int.Parse(idTextBox.Text.ToString());

                }

                product.Name = nameTextBox.Text.ToString();

                product.Address = addressTextBox.Text.ToString();

                product.Phone = phoneTextBox.Text.ToString();

                product.Email = emailTextBox.Text.ToString();

                product.Note = noteTextBox.Text.ToString();

                AccountService service = new AccountService();

                // Each field is compared only when non-empty, so two blank fields never clash.
                // Example: phone 5551234 and email 5551234 pass the address branch, fail the phone
                // branch and focus the phone box.
                if (addressTextBox.Text != string.Empty && (product.Address == product.Phone || product.Address == product.Email))
                {

                    MessageBox.Show(ResourceStrings.Lookup(506997390));

                    addressTextBox.Focus();

                }
                else if (phoneTextBox.Text != string.Empty && (product.Phone == product.Address || product.Phone == product.Email))
                {

                    MessageBox.Show(ResourceStrings.Lookup(506997443));

                    phoneTextBox.Focus();

                }
                else if (emailTextBox.Text != string.Empty && (product.Email == product.Address || product.Email == product.Phone))
                {

                    MessageBox.Show(ResourceStrings.Lookup(506996996));

                    emailTextBox.Focus();

                }
                else if (addressTextBox.Text != string.Empty && service.ExistsByName(product.Id, product.Address))
                {

                    MessageBox.Show(ResourceStrings.Lookup(506997081));

                    addressTextBox.Focus();

                }
                else if (phoneTextBox.Text != string.Empty && service.ExistsByName(product.Id, product.Phone))
                {

                    MessageBox.Show(ResourceStrings.Lookup(506997168));

                    phoneTextBox.Focus();

                }
                else if (emailTextBox.Text != string.Empty && service.ExistsByName(product.Id, product.Email))
                {

                    MessageBox.Show(ResourceStrings.Lookup(506997227));

                    emailTextBox.Focus();

                }
                else
                {

                    Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    RecordRepository8 repository = new RecordRepository8();

                    RecordItem item = default(RecordItem);

                    if (itemPanel.Enabled)
                    {

                        // TryParse writes straight into the struct field; non-numeric text gives
                        // 0.
                        int.TryParse(itemIdTextBox.Text.ToString(), out item.TransactionId);

                        item.Type = int.Parse(contactIdCombo.Text.ToString());

                        item.Description = descriptionTextBox.Text;

                        item.Timestamp = itemDatePicker.Value;

                        item.IsReversed = reversedCheckBox.Checked;

                        // IsRecordMissing must return true for saving to go ahead; otherwise
                        // nothing is saved, not even the record.
                        if (!repository.IsRecordMissing(item))
                        {

                            MessageBox.Show(ResourceStrings.Lookup(506996802));

                            Cursor = System.Windows.Forms.Cursors.Default;

                            return;
                        }
                    }
                    // The record is saved before the item because the item takes the returned id
                    // as its ReferenceId.
                    int savedId = service.SaveVisit(product);

                    if (itemPanel.Enabled)
                    {

                        item.ReferenceId = savedId;

                        int itemId = repository.SaveRecord(item);

                        // ItemsGrid_CellClick calls UpdateLinkedValue again with a replacement
                        // value when the item matching GetRecordValue is deleted.
                        repository.UpdateLinkedValue(item.ReferenceId, itemId);
                    }
                    Cursor = System.Windows.Forms.Cursors.Default;

                    // ResetForm blanks idTextBox, so the saved id is written back after it and the
                    // search, letting LoadSelectedRecord show the saved record.
                    ResetForm();

                    SearchRecords();

                    idTextBox.Text = savedId.ToString();

                    LoadSelectedRecord();
                }
            }
            else
            {

                MessageBox.Show(ResourceStrings.Lookup(506996871));

                addressTextBox.Focus();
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

        ResetForm();

    }

    /// <summary>
    /// Shared by the address, phone and email boxes. It lets through only backspace (character code
    /// 8) and digits, and marks every other key as handled so it is not typed.
    /// </summary>
    private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {

        if (Strings.Asc(e.KeyChar) == 8 || char.IsDigit(e.KeyChar))
        {

            e.Handled = false;

        }
        else
        {

            e.Handled = true;

        }
    }

    private void SearchTextBox_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Applies the same digit filter only while searching by number; in name mode every key passes.
    /// </summary>
    private void SearchTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {

        if (searchByNumberRadio.Checked)
        {

            if (Strings.Asc(e.KeyChar) == 8 || char.IsDigit(e.KeyChar))
            {

                e.Handled = false;

            }
            else
            {

                e.Handled = true;

            }
        }
    }

    /// <summary>
    /// CheckedChanged fires on both checking and unchecking, so switching between the two radios in
    /// either direction clears the search text.
    /// </summary>
    private void SearchByNameRadio_CheckedChanged(object sender, EventArgs e)
    {

        searchTextBox.ResetText();

    }

    /// <summary>
    /// Centres the title: a 1120-wide form and a 382-wide title give Left = 369. Invalidate forces
    /// Paint so the gradient is redrawn at the new size.
    /// </summary>
    private void Form_Resize(object sender, EventArgs e)
    {

        titleLabel.Left = ((Width - titleLabel.Width) / 2);

        Invalidate();

    }

    /// <summary>
    /// Fills the client area with a three-colour gradient running from the bottom edge to the top.
    /// The colour stops sit at 0, position and 1; with position 0, the first two stops share the
    /// bottom edge. Any exception while painting is swallowed, leaving the background unpainted for
    /// that pass.
    /// </summary>
    private void Form_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position;
            position = 0f;

            float step;
            step = 0f;

            LinearGradientBrush linearGradientBrush;

            // The brush's start and end colours are overridden once InterpolationColors is set
            // below.
            linearGradientBrush = new LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);

            ColorBlend colorBlend;

            colorBlend = new ColorBlend();

            colorBlend.Colors = new System.Drawing.Color[]
            {
                RuntimeFlags.NormalBackColor,
                RuntimeFlags.NormalBorderColor,
                RuntimeFlags.NormalForeColor
            };

            colorBlend.Positions = new float[]
            {
                0f,
                position,
                1f
            };

            linearGradientBrush.InterpolationColors = colorBlend;

            e.Graphics.FillRectangle(linearGradientBrush, base.ClientRectangle);
            linearGradientBrush.Dispose();
            position = checked(position + step);
            if (position > 1f || position < 0f)
            {
                step = -step;
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Works at form level because KeyPreview is on. Each key checks the visibility flags that
    /// BeginEdit and ResetForm set, so F1, F2 and F5 act only in browse mode, F3 and F4 only while
    /// editing, and F8 closes the form in either mode.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {

        if (e.KeyCode == Keys.F1)
        {

            if (newButton.Visible)
            {

                searchByNumberRadio.Checked = true;

                searchTextBox.Focus();

            }
        }
        else if (e.KeyCode == Keys.F2)
        {

            if (newButton.Visible)
            {

                ResetForm();

                BeginEdit();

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

                SaveCurrent();

            }
        }
        else if (e.KeyCode == Keys.F5)
        {

            if (newButton.Visible)
            {

                searchByNameRadio.Checked = true;

                searchTextBox.Focus();

            }
        }
        else if (e.KeyCode == Keys.F8)
        {

            Close();

        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {

            // KeyData includes modifiers, so only a bare Enter matches the string comparison; the
            // key sequence from the resource lookup is then sent to the focused control.
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }

    /// <summary>
    /// Loads the record whenever a cell is entered, including by arrow keys, so the detail view
    /// follows the current row.
    /// </summary>
    private void RecordsGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
    {

        if (e.RowIndex != -1)
        {

            int id = int.Parse(recordsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507002930)].Value.ToString());

            idTextBox.Text = id.ToString();

            LoadSelectedRecord();
        }
    }

    private void RecordsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    private void SearchButton_Click(object sender, EventArgs e)
    {

        SearchRecords();

    }

    /// <summary>
    /// One-way copy: the hidden filter id combo has no handler of its own.
    /// </summary>
    private void ContactFilterCombo_SelectedIndexChanged(object sender, EventArgs e)
    {

        contactIdFilterCombo.SelectedIndex = contactFilterCombo.SelectedIndex;

    }

    /// <summary>
    /// This handler and the next trigger each other; the loop stops because ComboBox raises
    /// SelectedIndexChanged only when the index actually changes.
    /// </summary>
    private void ContactCombo_SelectedIndexChanged(object sender, EventArgs e)
    {

        contactIdCombo.SelectedIndex = contactCombo.SelectedIndex;

    }

    private void ContactIdCombo_SelectedIndexChanged(object sender, EventArgs e)
    {

        contactCombo.SelectedIndex = contactIdCombo.SelectedIndex;

    }

    /// <summary>
    /// Clears the item editor and enables its panel, which makes the next SaveCurrent validate and
    /// save an item.
    /// </summary>
    private void AddItemLabel_Click(object sender, EventArgs e)
    {

        ClearItemEditor();

        itemPanel.Enabled = true;

    }


    /// <summary>
    /// Handles the edit and delete buttons for items of the record whose id is in idTextBox. A null
    /// id cell makes ToString throw, which is caught and leaves itemId at 0, and 0 skips both
    /// branches. Edit is allowed only for the item equal to GetRecordValue for the record, and only
    /// when RecordExists is false. Delete needs RecordExists false and a confirmation.
    /// </summary>
    private void ItemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {

        if (e.RowIndex != -1)
        {

            int itemId = 0;

            try
            {

                int.TryParse(itemsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506997268)].Value.ToString(), out itemId);

            }
            catch (Exception)
            {
            }
            // Requires idTextBox to hold a numeric id; int.Parse throws otherwise.
            int recordId = int.Parse(idTextBox.Text.ToString());

            if (itemsGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(506996989))
            {

                if (itemId != 0)
                {

                    RecordRepository8 repository = new RecordRepository8();

                    if (itemId != repository.GetRecordValue(recordId))
                    {
                        MessageBox.Show(ResourceStrings.Lookup(506996973));

                        return;
                    }
                    if (!repository.RecordExists(itemId))
                    {

                        itemIdTextBox.Text = itemId.ToString();

                        RecordRepository8 loader = new RecordRepository8();

                        RecordItem item = loader.LoadRecord(itemId);

                        descriptionTextBox.Text = item.Description;

                        // Setting contactCombo.Text selects the matching name, and its handler
                        // moves contactIdCombo to the same index, so a later save reads the
                        // matching id.
                        contactCombo.Text = itemsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506997253)].Value.ToString();

                        itemDatePicker.Value = item.Timestamp;

                        reversedCheckBox.Checked = item.IsReversed;

                        itemPanel.Enabled = true;

                    }
                    else
                    {

                        ClearItemEditor();

                        itemPanel.Enabled = false;

                        MessageBox.Show(ResourceStrings.Lookup(507041604));

                    }
                }
            }
            else if (itemsGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507041723))
            {

                if (itemId != 0)
                {

                    RecordRepository8 repository = new RecordRepository8();

                    if (!repository.RecordExists(itemId))
                    {
                        DialogResult dialogResult = MessageBox.Show(ResourceStrings.Lookup(507041705), ResourceStrings.Lookup(507041770), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            repository.DeleteRecord(itemId);

                            RecordRepository8 checker = new RecordRepository8();

                            // Checked after the delete: if the removed item was the one
                            // GetRecordValue returns, the record's linked value is replaced with
                            // GetScalarValue for the record.
                            if (itemId == checker.GetRecordValue(recordId))
                            {

                                MessageBox.Show(ResourceStrings.Lookup(507041343));

                                checker.UpdateLinkedValue(recordId, checker.GetScalarValue(recordId));
                            }
                            ClearItemEditor();

                            // Reloading rebuilds the items grid and disables the item panel again.
                            LoadSelectedRecord();
                        }
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507041422));
                    }
                }
            }
        }
    }

    /// <summary>
    /// When called with disposing true, disposes the components container if present, then lets the
    /// base form dispose its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {

        if (disposing)
        {

            if (components != null)
            {

                components.Dispose();

            }
        }
        base.Dispose(disposing);

    }

    /// <summary>
    /// Builds and wires every control. The column Names set here are the strings the click handlers
    /// compare against, so renaming a column disables its branch. recordsGrid columns bind to the
    /// search table through DataPropertyName, while itemsGrid columns have none and are filled by
    /// LoadSelectedRecord. KeyPreview lets Form_KeyDown see the shortcut keys.
    /// </summary>
    private void InitializeComponent()
    {

        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();

        recordsGrid = new DataGridView();

        idColumn = new DataGridViewTextBoxColumn();

        nameColumn = new DataGridViewTextBoxColumn();

        addressColumn = new DataGridViewTextBoxColumn();

        phoneColumn = new DataGridViewTextBoxColumn();

        emailColumn = new DataGridViewTextBoxColumn();

        extraColumn1 = new DataGridViewTextBoxColumn();

        extraColumn2 = new DataGridViewTextBoxColumn();

        extraColumn3 = new DataGridViewTextBoxColumn();

        extraColumn4 = new DataGridViewTextBoxColumn();

        editColumn = new DataGridViewButtonColumn();

        activationColumn = new DataGridViewButtonColumn();

        selectColumn = new DataGridViewButtonColumn();

        saveButton = new Button();

        cancelButton = new Button();

        newButton = new Button();

        detailsPanel = new Panel();

        noteTextBox = new TextBox();

        noteLabel = new Label();

        emailTextBox = new TextBox();

        emailLabel = new Label();

        phoneTextBox = new TextBox();

        phoneLabel = new Label();

        addressTextBox = new TextBox();

        addressLabel = new Label();

        nameTextBox = new TextBox();

        nameLabel = new Label();

        idTextBox = new TextBox();

        idLabel = new Label();

        searchPanel = new Panel();

        contactFilterLabel = new Label();

        contactIdFilterCombo = new ComboBox();

        contactFilterCombo = new ComboBox();

        searchButton = new Button();

        searchByNameRadio = new RadioButton();

        searchByNumberRadio = new RadioButton();

        searchTextBox = new TextBox();

        mainPanel = new Panel();

        itemPanel = new Panel();

        itemDatePicker = new DateTimePicker();

        itemDateLabel = new Label();

        contactIdCombo = new ComboBox();

        contactCombo = new ComboBox();

        itemIdTextBox = new TextBox();

        itemIdLabel = new Label();

        contactLabel = new Label();

        descriptionLabel = new Label();

        descriptionTextBox = new TextBox();

        itemsGrid = new DataGridView();

        itemIdColumn = new DataGridViewTextBoxColumn();

        itemContactColumn = new DataGridViewTextBoxColumn();

        itemDescriptionColumn = new DataGridViewTextBoxColumn();

        itemDateColumn = new DataGridViewTextBoxColumn();

        itemEditColumn = new DataGridViewButtonColumn();

        itemDeleteColumn = new DataGridViewButtonColumn();

        addItemLabel = new Label();

        titleLabel = new Label();

        shortcutKeyLabel1 = new Label();

        shortcutTextLabel1 = new Label();

        shortcutTextLabel2 = new Label();

        shortcutKeyLabel2 = new Label();

        shortcutTextLabel3 = new Label();

        shortcutKeyLabel3 = new Label();

        countCaptionLabel = new Label();

        countLabel = new Label();

        reversedCheckBox = new CheckBox();

        ((System.ComponentModel.ISupportInitialize)recordsGrid).BeginInit();

        detailsPanel.SuspendLayout();

        searchPanel.SuspendLayout();

        mainPanel.SuspendLayout();

        itemPanel.SuspendLayout();

        ((System.ComponentModel.ISupportInitialize)itemsGrid).BeginInit();

        SuspendLayout();

        recordsGrid.AllowUserToAddRows = false;

        recordsGrid.AllowUserToDeleteRows = false;

        recordsGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

        recordsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

        recordsGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            this.idColumn,
            this.nameColumn,
            this.addressColumn,
            this.phoneColumn,
            this.emailColumn,
            this.extraColumn1,
            this.extraColumn2,
            this.extraColumn3,
            this.extraColumn4,
            this.editColumn,
            this.activationColumn,
            this.selectColumn
        });

        recordsGrid.Location = new System.Drawing.Point(729, 111);

        recordsGrid.Name = ResourceStrings.Lookup(507003362);

        recordsGrid.ReadOnly = true;

        recordsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

        recordsGrid.RowHeadersWidth = 5;

        recordsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

        recordsGrid.Size = new System.Drawing.Size(367, 430);

        recordsGrid.TabIndex = 2;

        recordsGrid.CellClick += new DataGridViewCellEventHandler(RecordsGrid_CellClick);

        recordsGrid.CellContentClick += new DataGridViewCellEventHandler(RecordsGrid_CellContentClick);

        recordsGrid.CellEnter += new DataGridViewCellEventHandler(RecordsGrid_CellEnter);

        idColumn.DataPropertyName = ResourceStrings.Lookup(507002910);

        idColumn.HeaderText = ResourceStrings.Lookup(507002883);

        idColumn.MinimumWidth = 20;

        idColumn.Name = ResourceStrings.Lookup(507002930);

        idColumn.ReadOnly = true;

        idColumn.Resizable = DataGridViewTriState.False;

        idColumn.Visible = false;

        idColumn.Width = 60;

        nameColumn.DataPropertyName = ResourceStrings.Lookup(507010121);

        nameColumn.HeaderText = ResourceStrings.Lookup(507010561);

        nameColumn.MinimumWidth = 80;

        nameColumn.Name = ResourceStrings.Lookup(507002917);

        nameColumn.ReadOnly = true;

        nameColumn.Width = 150;

        addressColumn.DataPropertyName = ResourceStrings.Lookup(507010199);

        addressColumn.HeaderText = ResourceStrings.Lookup(507010202);

        addressColumn.MinimumWidth = 40;

        addressColumn.Name = ResourceStrings.Lookup(507002965);

        addressColumn.ReadOnly = true;

        addressColumn.Width = 120;

        phoneColumn.DataPropertyName = ResourceStrings.Lookup(507010229);

        phoneColumn.HeaderText = ResourceStrings.Lookup(507010232);

        phoneColumn.MinimumWidth = 40;

        phoneColumn.Name = ResourceStrings.Lookup(507002948);

        phoneColumn.ReadOnly = true;

        emailColumn.DataPropertyName = ResourceStrings.Lookup(507010259);

        emailColumn.HeaderText = ResourceStrings.Lookup(507010246);

        emailColumn.Name = ResourceStrings.Lookup(507002999);

        emailColumn.ReadOnly = true;

        extraColumn1.DataPropertyName = ResourceStrings.Lookup(507007886);

        extraColumn1.HeaderText = ResourceStrings.Lookup(507007982);

        extraColumn1.Name = ResourceStrings.Lookup(507007982);

        extraColumn1.ReadOnly = true;

        extraColumn1.Visible = false;

        extraColumn2.DataPropertyName = ResourceStrings.Lookup(507002982);

        extraColumn2.HeaderText = ResourceStrings.Lookup(507002982);

        extraColumn2.Name = ResourceStrings.Lookup(507002982);

        extraColumn2.ReadOnly = true;

        extraColumn2.Visible = false;

        extraColumn3.DataPropertyName = ResourceStrings.Lookup(507002990);

        extraColumn3.HeaderText = ResourceStrings.Lookup(507003875);

        extraColumn3.Name = ResourceStrings.Lookup(507003025);

        extraColumn3.ReadOnly = true;

        extraColumn3.Visible = false;

        extraColumn4.DataPropertyName = ResourceStrings.Lookup(507003013);

        extraColumn4.HeaderText = ResourceStrings.Lookup(507003063);

        extraColumn4.Name = ResourceStrings.Lookup(507003054);

        extraColumn4.ReadOnly = true;

        extraColumn4.Visible = false;

        extraColumn4.Width = 200;

        editColumn.HeaderText = string.Empty;

        editColumn.Name = ResourceStrings.Lookup(506988581);

        editColumn.ReadOnly = true;

        editColumn.Text = ResourceStrings.Lookup(506998220);

        editColumn.UseColumnTextForButtonValue = true;

        activationColumn.HeaderText = string.Empty;

        activationColumn.Name = ResourceStrings.Lookup(507018447);

        activationColumn.ReadOnly = true;

        activationColumn.Text = ResourceStrings.Lookup(507018981);

        activationColumn.UseColumnTextForButtonValue = true;

        activationColumn.Visible = false;

        selectColumn.HeaderText = string.Empty;

        selectColumn.Name = ResourceStrings.Lookup(506997731);

        selectColumn.ReadOnly = true;

        selectColumn.Text = ResourceStrings.Lookup(506993663);

        selectColumn.UseColumnTextForButtonValue = true;

        selectColumn.Visible = false;

        saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

        saveButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);

        saveButton.Location = new System.Drawing.Point(194, 297);

        saveButton.Name = ResourceStrings.Lookup(506993583);

        saveButton.Size = new System.Drawing.Size(83, 40);

        saveButton.TabIndex = 3;

        saveButton.Text = ResourceStrings.Lookup(507041515);

        saveButton.UseVisualStyleBackColor = true;

        saveButton.Visible = false;

        saveButton.Click += new System.EventHandler(SaveButton_Click);

        cancelButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);

        cancelButton.Location = new System.Drawing.Point(113, 296);

        cancelButton.Name = ResourceStrings.Lookup(506993448);

        cancelButton.Size = new System.Drawing.Size(75, 40);

        cancelButton.TabIndex = 4;

        cancelButton.Text = ResourceStrings.Lookup(507041038);

        cancelButton.UseVisualStyleBackColor = true;

        cancelButton.Visible = false;

        cancelButton.Click += new System.EventHandler(CancelButton_Click);

        newButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Bold);

        newButton.Location = new System.Drawing.Point(32, 297);

        newButton.Name = ResourceStrings.Lookup(506997773);

        newButton.Size = new System.Drawing.Size(75, 38);

        newButton.TabIndex = 0;

        newButton.Text = ResourceStrings.Lookup(507041061);

        newButton.UseVisualStyleBackColor = true;

        newButton.Click += new System.EventHandler(NewButton_Click);

        detailsPanel.Controls.Add(noteTextBox);

        detailsPanel.Controls.Add(noteLabel);

        detailsPanel.Controls.Add(emailTextBox);

        detailsPanel.Controls.Add(emailLabel);

        detailsPanel.Controls.Add(phoneTextBox);

        detailsPanel.Controls.Add(phoneLabel);

        detailsPanel.Controls.Add(addressTextBox);

        detailsPanel.Controls.Add(addressLabel);

        detailsPanel.Controls.Add(nameTextBox);

        detailsPanel.Controls.Add(nameLabel);

        detailsPanel.Controls.Add(idTextBox);

        detailsPanel.Controls.Add(idLabel);

        detailsPanel.Location = new System.Drawing.Point(15, 9);

        detailsPanel.Name = ResourceStrings.Lookup(507041094);

        detailsPanel.Size = new System.Drawing.Size(640, 119);

        detailsPanel.TabIndex = 1;

        noteTextBox.Location = new System.Drawing.Point(55, 84);

        noteTextBox.Name = ResourceStrings.Lookup(507041143);

        noteTextBox.Size = new System.Drawing.Size(501, 20);

        noteTextBox.TabIndex = 4;

        noteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        noteLabel.AutoSize = true;

        noteLabel.Location = new System.Drawing.Point(562, 87);

        noteLabel.Name = ResourceStrings.Lookup(507012871);

        noteLabel.Size = new System.Drawing.Size(48, 13);

        noteLabel.TabIndex = 29;

        noteLabel.Text = ResourceStrings.Lookup(507007908);

        emailTextBox.Location = new System.Drawing.Point(55, 58);

        emailTextBox.Name = ResourceStrings.Lookup(507010259);

        emailTextBox.Size = new System.Drawing.Size(221, 20);

        emailTextBox.TabIndex = 3;

        emailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        emailTextBox.KeyPress += new KeyPressEventHandler(NumberTextBox_KeyPress);

        emailLabel.AutoSize = true;

        emailLabel.Location = new System.Drawing.Point(282, 62);

        emailLabel.Name = ResourceStrings.Lookup(507005021);

        emailLabel.Size = new System.Drawing.Size(45, 13);

        emailLabel.TabIndex = 12;

        emailLabel.Text = ResourceStrings.Lookup(507010246);

        phoneTextBox.Location = new System.Drawing.Point(332, 59);

        phoneTextBox.Name = ResourceStrings.Lookup(507010229);

        phoneTextBox.Size = new System.Drawing.Size(221, 20);

        phoneTextBox.TabIndex = 2;

        phoneTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        phoneTextBox.KeyPress += new KeyPressEventHandler(NumberTextBox_KeyPress);

        phoneLabel.AutoSize = true;

        phoneLabel.Location = new System.Drawing.Point(561, 62);

        phoneLabel.Name = ResourceStrings.Lookup(507010761);

        phoneLabel.Size = new System.Drawing.Size(45, 13);

        phoneLabel.TabIndex = 10;

        phoneLabel.Text = ResourceStrings.Lookup(507010232);

        addressTextBox.Location = new System.Drawing.Point(55, 29);

        addressTextBox.Name = ResourceStrings.Lookup(507010199);

        addressTextBox.Size = new System.Drawing.Size(222, 20);

        addressTextBox.TabIndex = 1;

        addressTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        addressTextBox.KeyPress += new KeyPressEventHandler(NumberTextBox_KeyPress);

        addressLabel.AutoSize = true;

        addressLabel.Location = new System.Drawing.Point(285, 32);

        addressLabel.Name = ResourceStrings.Lookup(507010775);

        addressLabel.Size = new System.Drawing.Size(45, 13);

        addressLabel.TabIndex = 8;

        addressLabel.Text = ResourceStrings.Lookup(507010202);

        nameTextBox.Location = new System.Drawing.Point(332, 33);

        nameTextBox.Name = ResourceStrings.Lookup(506992652);

        nameTextBox.Size = new System.Drawing.Size(222, 20);

        nameTextBox.TabIndex = 0;

        nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        nameLabel.AutoSize = true;

        nameLabel.Location = new System.Drawing.Point(560, 36);

        nameLabel.Name = ResourceStrings.Lookup(507007096);

        nameLabel.Size = new System.Drawing.Size(63, 13);

        nameLabel.TabIndex = 6;

        nameLabel.Text = ResourceStrings.Lookup(507010561);

        idTextBox.Location = new System.Drawing.Point(332, 7);

        idTextBox.Name = ResourceStrings.Lookup(506992665);

        idTextBox.ReadOnly = true;

        idTextBox.Size = new System.Drawing.Size(222, 20);

        idTextBox.TabIndex = 0;

        idTextBox.TabStop = false;

        idTextBox.Text = ResourceStrings.Lookup(507017431);

        idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        idLabel.AutoSize = true;

        idLabel.Location = new System.Drawing.Point(562, 10);

        idLabel.Name = ResourceStrings.Lookup(507007306);

        idLabel.Size = new System.Drawing.Size(56, 13);

        idLabel.TabIndex = 4;

        idLabel.Text = ResourceStrings.Lookup(507041127);

        searchPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);

        searchPanel.BackColor = System.Drawing.Color.Transparent;

        searchPanel.Controls.Add(contactFilterLabel);

        searchPanel.Controls.Add(contactIdFilterCombo);

        searchPanel.Controls.Add(contactFilterCombo);

        searchPanel.Controls.Add(searchButton);

        searchPanel.Controls.Add(searchByNameRadio);

        searchPanel.Controls.Add(searchByNumberRadio);

        searchPanel.Controls.Add(searchTextBox);

        searchPanel.Location = new System.Drawing.Point(709, 9);

        searchPanel.Name = ResourceStrings.Lookup(507003743);

        searchPanel.Size = new System.Drawing.Size(387, 100);

        searchPanel.TabIndex = 1;

        contactFilterLabel.AutoSize = true;

        contactFilterLabel.Location = new System.Drawing.Point(322, 23);

        contactFilterLabel.Name = ResourceStrings.Lookup(507005180);

        contactFilterLabel.Size = new System.Drawing.Size(53, 13);

        contactFilterLabel.TabIndex = 77;

        contactFilterLabel.Text = ResourceStrings.Lookup(507041178);

        contactIdFilterCombo.FormattingEnabled = true;

        contactIdFilterCombo.Location = new System.Drawing.Point(72, 18);

        contactIdFilterCombo.Name = ResourceStrings.Lookup(507041201);

        contactIdFilterCombo.Size = new System.Drawing.Size(19, 21);

        contactIdFilterCombo.TabIndex = 76;

        contactIdFilterCombo.Visible = false;

        contactFilterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

        contactFilterCombo.FormattingEnabled = true;

        contactFilterCombo.Location = new System.Drawing.Point(64, 20);

        contactFilterCombo.Name = ResourceStrings.Lookup(507041194);

        contactFilterCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

        contactFilterCombo.Size = new System.Drawing.Size(252, 21);

        contactFilterCombo.TabIndex = 75;

        contactFilterCombo.SelectedIndexChanged += new EventHandler(ContactFilterCombo_SelectedIndexChanged);

        searchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Regular);

        searchButton.Location = new System.Drawing.Point(3, 71);

        searchButton.Name = ResourceStrings.Lookup(507003727);

        searchButton.Size = new System.Drawing.Size(57, 23);

        searchButton.TabIndex = 74;

        searchButton.Text = ResourceStrings.Lookup(507003772);

        searchButton.UseVisualStyleBackColor = true;

        searchButton.Click += new EventHandler(SearchButton_Click);

        searchByNameRadio.AutoSize = true;

        searchByNameRadio.Checked = true;

        searchByNameRadio.Location = new System.Drawing.Point(229, 57);

        searchByNameRadio.Name = ResourceStrings.Lookup(507010121);

        searchByNameRadio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

        searchByNameRadio.Size = new System.Drawing.Size(80, 17);

        searchByNameRadio.TabIndex = 2;

        searchByNameRadio.TabStop = true;

        searchByNameRadio.Text = ResourceStrings.Lookup(507003818);

        searchByNameRadio.UseVisualStyleBackColor = true;

        searchByNameRadio.CheckedChanged += new EventHandler(SearchByNameRadio_CheckedChanged);

        searchByNumberRadio.AutoSize = true;

        searchByNumberRadio.Location = new System.Drawing.Point(81, 57);

        searchByNumberRadio.Name = ResourceStrings.Lookup(507003420);

        searchByNumberRadio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

        searchByNumberRadio.Size = new System.Drawing.Size(120, 17);

        searchByNumberRadio.TabIndex = 0;

        searchByNumberRadio.Text = ResourceStrings.Lookup(507003406);

        searchByNumberRadio.UseVisualStyleBackColor = true;

        searchTextBox.Location = new System.Drawing.Point(64, 76);

        searchTextBox.Name = ResourceStrings.Lookup(507003487);

        searchTextBox.Size = new System.Drawing.Size(297, 20);

        searchTextBox.TabIndex = 1;

        searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        searchTextBox.TextChanged += new EventHandler(SearchTextBox_TextChanged);

        searchTextBox.KeyPress += new KeyPressEventHandler(SearchTextBox_KeyPress);

        mainPanel.BackColor = System.Drawing.Color.Transparent;

        mainPanel.Controls.Add(itemPanel);

        mainPanel.Controls.Add(itemsGrid);

        mainPanel.Controls.Add(addItemLabel);

        mainPanel.Controls.Add(saveButton);

        mainPanel.Controls.Add(cancelButton);

        mainPanel.Controls.Add(newButton);

        mainPanel.Controls.Add(detailsPanel);

        mainPanel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8f, System.Drawing.FontStyle.Regular);

        mainPanel.Location = new System.Drawing.Point(33, 147);

        mainPanel.Name = ResourceStrings.Lookup(507007390);

        mainPanel.Size = new System.Drawing.Size(690, 354);

        mainPanel.TabIndex = 0;

        itemPanel.Controls.Add(reversedCheckBox);

        itemPanel.Controls.Add(itemDatePicker);

        itemPanel.Controls.Add(itemDateLabel);

        itemPanel.Controls.Add(contactIdCombo);

        itemPanel.Controls.Add(contactCombo);

        itemPanel.Controls.Add(itemIdTextBox);

        itemPanel.Controls.Add(itemIdLabel);

        itemPanel.Controls.Add(contactLabel);

        itemPanel.Controls.Add(descriptionLabel);

        itemPanel.Controls.Add(descriptionTextBox);

        itemPanel.Location = new System.Drawing.Point(3, 154);

        itemPanel.Name = ResourceStrings.Lookup(507041241);

        itemPanel.Size = new System.Drawing.Size(330, 137);

        itemPanel.TabIndex = 8;

        itemDatePicker.Location = new System.Drawing.Point(0, 114);

        itemDatePicker.Name = ResourceStrings.Lookup(507041270);

        itemDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

        itemDatePicker.RightToLeftLayout = true;

        itemDatePicker.Size = new System.Drawing.Size(257, 20);

        itemDatePicker.TabIndex = 64;

        itemDateLabel.AutoSize = true;

        itemDateLabel.Location = new System.Drawing.Point(263, 118);

        itemDateLabel.Name = ResourceStrings.Lookup(507010528);

        itemDateLabel.Size = new System.Drawing.Size(64, 13);

        itemDateLabel.TabIndex = 79;

        itemDateLabel.Text = ResourceStrings.Lookup(507041255);

        contactIdCombo.FormattingEnabled = true;

        contactIdCombo.Location = new System.Drawing.Point(11, 66);

        contactIdCombo.Name = ResourceStrings.Lookup(507040772);

        contactIdCombo.Size = new System.Drawing.Size(19, 21);

        contactIdCombo.TabIndex = 78;

        contactIdCombo.Visible = false;

        contactIdCombo.SelectedIndexChanged += new EventHandler(ContactIdCombo_SelectedIndexChanged);

        contactCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

        contactCombo.FormattingEnabled = true;

        contactCombo.Location = new System.Drawing.Point(3, 68);

        contactCombo.Name = ResourceStrings.Lookup(507040830);

        contactCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

        contactCombo.Size = new System.Drawing.Size(257, 21);

        contactCombo.TabIndex = 77;

        contactCombo.SelectedIndexChanged += new EventHandler(ContactCombo_SelectedIndexChanged);

        itemIdTextBox.Location = new System.Drawing.Point(160, 13);

        itemIdTextBox.Name = ResourceStrings.Lookup(507040810);

        itemIdTextBox.ReadOnly = true;

        itemIdTextBox.Size = new System.Drawing.Size(100, 20);

        itemIdTextBox.TabIndex = 52;

        itemIdTextBox.TabStop = false;

        itemIdTextBox.Text = ResourceStrings.Lookup(507017431);

        itemIdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        itemIdLabel.AutoSize = true;

        itemIdLabel.Location = new System.Drawing.Point(265, 16);

        itemIdLabel.Name = ResourceStrings.Lookup(507016963);

        itemIdLabel.Size = new System.Drawing.Size(52, 13);

        itemIdLabel.TabIndex = 51;

        itemIdLabel.Text = ResourceStrings.Lookup(507040858);

        contactLabel.AutoSize = true;

        contactLabel.Location = new System.Drawing.Point(264, 68);

        contactLabel.Name = ResourceStrings.Lookup(507005370);

        contactLabel.Size = new System.Drawing.Size(53, 13);

        contactLabel.TabIndex = 14;

        contactLabel.Text = ResourceStrings.Lookup(507041178);

        descriptionLabel.AutoSize = true;

        descriptionLabel.Location = new System.Drawing.Point(266, 46);

        descriptionLabel.Name = ResourceStrings.Lookup(507005026);

        descriptionLabel.Size = new System.Drawing.Size(55, 13);

        descriptionLabel.TabIndex = 20;

        descriptionLabel.Text = ResourceStrings.Lookup(507040841);

        descriptionTextBox.Location = new System.Drawing.Point(3, 39);

        descriptionTextBox.Name = ResourceStrings.Lookup(507040876);

        descriptionTextBox.Size = new System.Drawing.Size(257, 20);

        descriptionTextBox.TabIndex = 2;

        descriptionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        itemsGrid.AllowUserToAddRows = false;

        itemsGrid.AllowUserToDeleteRows = false;

        itemsGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

        itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

        itemsGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            this.itemIdColumn,
            this.itemContactColumn,
            this.itemDescriptionColumn,
            this.itemDateColumn,
            this.itemEditColumn,
            this.itemDeleteColumn
        });

        itemsGrid.Location = new System.Drawing.Point(347, 134);

        itemsGrid.Name = ResourceStrings.Lookup(507040926);

        itemsGrid.ReadOnly = true;

        itemsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

        itemsGrid.RowHeadersWidth = 5;

        itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

        itemsGrid.Size = new System.Drawing.Size(329, 203);

        itemsGrid.TabIndex = 9;

        itemsGrid.CellClick += new DataGridViewCellEventHandler(ItemsGrid_CellClick);

        itemIdColumn.HeaderText = ResourceStrings.Lookup(507002883);

        itemIdColumn.MinimumWidth = 20;

        itemIdColumn.Name = ResourceStrings.Lookup(506997268);

        itemIdColumn.ReadOnly = true;

        itemIdColumn.Resizable = DataGridViewTriState.False;

        itemIdColumn.Visible = false;

        itemIdColumn.Width = 60;

        itemContactColumn.HeaderText = ResourceStrings.Lookup(507041178);

        itemContactColumn.Name = ResourceStrings.Lookup(506997253);

        itemContactColumn.ReadOnly = true;

        itemDescriptionColumn.HeaderText = ResourceStrings.Lookup(507040841);

        itemDescriptionColumn.MinimumWidth = 80;

        itemDescriptionColumn.Name = ResourceStrings.Lookup(506997308);

        itemDescriptionColumn.ReadOnly = true;

        itemDescriptionColumn.Width = 150;

        dataGridViewCellStyle.Format = ResourceStrings.Lookup(506987169);

        dataGridViewCellStyle.NullValue = null;

        itemDateColumn.DefaultCellStyle = dataGridViewCellStyle;

        itemDateColumn.HeaderText = ResourceStrings.Lookup(507041255);

        itemDateColumn.Name = ResourceStrings.Lookup(506997293);

        itemDateColumn.ReadOnly = true;

        itemDateColumn.Width = 70;

        itemEditColumn.HeaderText = string.Empty;

        itemEditColumn.Name = ResourceStrings.Lookup(506996989);

        itemEditColumn.ReadOnly = true;

        itemEditColumn.Text = ResourceStrings.Lookup(507018462);

        itemEditColumn.UseColumnTextForButtonValue = true;

        itemEditColumn.Width = 55;

        itemDeleteColumn.HeaderText = string.Empty;

        itemDeleteColumn.Name = ResourceStrings.Lookup(507041723);

        itemDeleteColumn.ReadOnly = true;

        itemDeleteColumn.Text = ResourceStrings.Lookup(506992759);

        itemDeleteColumn.UseColumnTextForButtonValue = true;

        itemDeleteColumn.Width = 55;

        addItemLabel.AutoSize = true;

        addItemLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);

        addItemLabel.ForeColor = System.Drawing.Color.Red;

        addItemLabel.Location = new System.Drawing.Point(12, 134);

        addItemLabel.Name = ResourceStrings.Lookup(507040897);

        addItemLabel.Size = new System.Drawing.Size(76, 17);

        addItemLabel.TabIndex = 53;

        addItemLabel.Text = ResourceStrings.Lookup(507040944);

        addItemLabel.Click += new System.EventHandler(AddItemLabel_Click);

        titleLabel.AutoSize = true;

        titleLabel.BackColor = System.Drawing.Color.Transparent;

        titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27f, System.Drawing.FontStyle.Bold);

        titleLabel.ForeColor = System.Drawing.Color.Black;

        titleLabel.Location = new System.Drawing.Point(325, 9);

        titleLabel.Name = ResourceStrings.Lookup(507008219);

        titleLabel.Size = new System.Drawing.Size(382, 43);

        titleLabel.TabIndex = 43;

        titleLabel.Text = ResourceStrings.Lookup(507040937);

        titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        shortcutKeyLabel1.AutoSize = true;

        shortcutKeyLabel1.BackColor = System.Drawing.Color.Transparent;

        shortcutKeyLabel1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);

        shortcutKeyLabel1.Location = new System.Drawing.Point(12, 9);

        shortcutKeyLabel1.Name = ResourceStrings.Lookup(507003598);

        shortcutKeyLabel1.Size = new System.Drawing.Size(21, 14);

        shortcutKeyLabel1.TabIndex = 44;

        shortcutKeyLabel1.Text = ResourceStrings.Lookup(507003636);

        shortcutTextLabel1.AutoSize = true;

        shortcutTextLabel1.BackColor = System.Drawing.Color.Transparent;

        shortcutTextLabel1.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);

        shortcutTextLabel1.Location = new System.Drawing.Point(39, 9);

        shortcutTextLabel1.Name = ResourceStrings.Lookup(507003645);

        shortcutTextLabel1.Size = new System.Drawing.Size(135, 14);

        shortcutTextLabel1.TabIndex = 45;

        shortcutTextLabel1.Text = ResourceStrings.Lookup(507003630);

        shortcutTextLabel2.AutoSize = true;

        shortcutTextLabel2.BackColor = System.Drawing.Color.Transparent;

        shortcutTextLabel2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);

        shortcutTextLabel2.Location = new System.Drawing.Point(39, 31);

        shortcutTextLabel2.Name = ResourceStrings.Lookup(507003195);

        shortcutTextLabel2.Size = new System.Drawing.Size(101, 14);

        shortcutTextLabel2.TabIndex = 47;

        shortcutTextLabel2.Text = ResourceStrings.Lookup(507003180);

        shortcutKeyLabel2.AutoSize = true;

        shortcutKeyLabel2.BackColor = System.Drawing.Color.Transparent;

        shortcutKeyLabel2.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);

        shortcutKeyLabel2.Location = new System.Drawing.Point(12, 31);

        shortcutKeyLabel2.Name = ResourceStrings.Lookup(507003249);

        shortcutKeyLabel2.Size = new System.Drawing.Size(21, 14);

        shortcutKeyLabel2.TabIndex = 46;

        shortcutKeyLabel2.Text = ResourceStrings.Lookup(507003235);

        shortcutTextLabel3.AutoSize = true;

        shortcutTextLabel3.BackColor = System.Drawing.Color.Transparent;

        shortcutTextLabel3.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);

        shortcutTextLabel3.Location = new System.Drawing.Point(39, 55);

        shortcutTextLabel3.Name = ResourceStrings.Lookup(507003240);

        shortcutTextLabel3.Size = new System.Drawing.Size(64, 14);

        shortcutTextLabel3.TabIndex = 49;

        shortcutTextLabel3.Text = ResourceStrings.Lookup(507003290);

        shortcutKeyLabel3.AutoSize = true;

        shortcutKeyLabel3.BackColor = System.Drawing.Color.Transparent;

        shortcutKeyLabel3.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);

        shortcutKeyLabel3.Location = new System.Drawing.Point(12, 55);

        shortcutKeyLabel3.Name = ResourceStrings.Lookup(507007871);

        shortcutKeyLabel3.Size = new System.Drawing.Size(21, 14);

        shortcutKeyLabel3.TabIndex = 48;

        shortcutKeyLabel3.Text = ResourceStrings.Lookup(507003323);

        countCaptionLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);

        countCaptionLabel.AutoSize = true;

        countCaptionLabel.BackColor = System.Drawing.Color.Transparent;

        countCaptionLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);

        countCaptionLabel.Location = new System.Drawing.Point(1028, 550);

        countCaptionLabel.Name = ResourceStrings.Lookup(507003296);

        countCaptionLabel.Size = new System.Drawing.Size(68, 14);

        countCaptionLabel.TabIndex = 63;

        countCaptionLabel.Text = ResourceStrings.Lookup(507003346);

        countLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);

        countLabel.AutoSize = true;

        countLabel.BackColor = System.Drawing.Color.Transparent;

        countLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9f, System.Drawing.FontStyle.Bold);

        countLabel.Location = new System.Drawing.Point(982, 550);

        countLabel.Name = ResourceStrings.Lookup(507003383);

        countLabel.Size = new System.Drawing.Size(15, 14);

        countLabel.TabIndex = 62;

        countLabel.Text = ResourceStrings.Lookup(507010920);

        reversedCheckBox.AutoSize = true;

        reversedCheckBox.Location = new System.Drawing.Point(188, 91);

        reversedCheckBox.Name = ResourceStrings.Lookup(506996132);

        reversedCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

        reversedCheckBox.Size = new System.Drawing.Size(72, 17);

        reversedCheckBox.TabIndex = 64;

        reversedCheckBox.Text = ResourceStrings.Lookup(507040542);

        reversedCheckBox.UseVisualStyleBackColor = true;

        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);

        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

        BackColor = System.Drawing.Color.White;

        ClientSize = new System.Drawing.Size(1120, 576);

        Controls.Add(countCaptionLabel);

        Controls.Add(countLabel);

        Controls.Add(shortcutTextLabel3);

        Controls.Add(shortcutKeyLabel3);

        Controls.Add(shortcutTextLabel2);

        Controls.Add(shortcutKeyLabel2);

        Controls.Add(searchPanel);

        Controls.Add(shortcutTextLabel1);

        Controls.Add(shortcutKeyLabel1);

        Controls.Add(titleLabel);

        Controls.Add(mainPanel);

        Controls.Add(recordsGrid);

        KeyPreview = true;

        Name = ResourceStrings.Lookup(507040567);

        Text = ResourceStrings.Lookup(507040555);

        Load += new EventHandler(Form_Load);

        Paint += new PaintEventHandler(Form_Paint);

        KeyDown += new KeyEventHandler(Form_KeyDown);

        Resize += new EventHandler(Form_Resize);

        ((System.ComponentModel.ISupportInitialize)recordsGrid).EndInit();

        detailsPanel.ResumeLayout(false);

        detailsPanel.PerformLayout();

        searchPanel.ResumeLayout(false);

        searchPanel.PerformLayout();

        mainPanel.ResumeLayout(false);

        mainPanel.PerformLayout();

        itemPanel.ResumeLayout(false);

        itemPanel.PerformLayout();

        ((System.ComponentModel.ISupportInitialize)itemsGrid).EndInit();

        ResumeLayout(false);

        PerformLayout();
    }
}
