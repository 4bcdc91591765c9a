/*
 * Lets the user list, add, edit and toggle the status of account entries in a grid, with an edit
 * panel that is unlocked only while an entry is being added or edited. Load fills two parallel
 * combo boxes, one with item names and one with their ids, then fills the grid. The two boxes
 * mirror each other's selected index, so a name chosen on screen yields the matching id on save.
 * ResetForm and BeginEdit switch the form between browsing and editing, and every successful save
 * or status change reloads the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed partial class EntryManagerForm : Form
{
    public EntryManagerForm()
    {
        InitializeComponent();
        // With orientation 0 the type column, combo box and label are hidden; BeginEdit then picks
        // the first type itself.
        if (ConfigLoader.Options.Orientation == 0)
        {
            typeColumn.Visible = false;
            typeComboBox.Visible = false;
            typeLabel.Visible = false;
        }
    }

    /// <summary>
    /// Rebuilds every row from the lookup; cell order is id, type name, name, phone, then the edit
    /// and status button columns.
    /// </summary>
    void LoadEntries() {
        entriesGrid.Rows.Clear();
        CatalogItem[] entries;
        AccountLookup lookup = new AccountLookup();
        entries = lookup.GetAll();
        for (int i = 0; i < entries.Length; i++)
        {
            entriesGrid.Rows.Add();
            entriesGrid.Rows[i].Cells[0].Value = entries[i].AccountId;
            // Setting Text selects the matching id item, which through the index-sync handler also
            // selects the name copied into cell 1 on the next line.
            typeIdComboBox.Text =entries[i].AccountType.ToString();
            entriesGrid.Rows[i].Cells[1].Value = typeComboBox.Text;
            entriesGrid.Rows[i].Cells[2].Value = entries[i].AccountName;
            entriesGrid.Rows[i].Cells[3].Value = entries[i].Phone ;
            // Active rows are painted silver and get a tooltip on the status button cell.
            if (entries[i].IsActive == true)
            {
                entriesGrid.Rows[i].Cells[5].ToolTipText = ResourceStrings.Lookup(507451143);
                entriesGrid.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                entriesGrid.Rows[i].Cells[5].ToolTipText = string.Empty;
                entriesGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
        // Clears the selection left over from the loop, and through the sync handler clears the
        // name box too.
        typeIdComboBox.SelectedIndex = -1;
    }
    void BeginEdit() {
        editPanel.Enabled = true;
        saveButton.Visible = true;
        cancelButton.Visible = true;
        entriesGrid.Enabled = false;
        addButton.Visible = false;
        // Needs at least one loaded type item, or index 0 is out of range.
        if (ConfigLoader.Options.Orientation == 0)
        typeComboBox.SelectedIndex = 0;
    }
    void ResetForm() {
        saveButton.Visible = false;
        cancelButton.Visible = false;
        entriesGrid.Enabled = true;
        addButton.Visible = true;
        editPanel.Enabled = false;
        // The id box shows this placeholder while no entry is loaded; saveButton_Click compares
        // against it to detect a new entry.
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        nameTextBox.ResetText();
        notesTextBox.ResetText();
        typeComboBox.Enabled = true;
        typeIdComboBox.SelectedIndex = -1;
    }
    void EntryManagerForm_Load(object sender, EventArgs e) {
        ResetForm();
        ItemRecord2[] items;
       // Items are added to both boxes in the same order, so an index in one points to the same
       // item in the other.
       ItemRepository2 repository = new ItemRepository2();
        items = repository.GetAllItems();
        foreach (ItemRecord2 item in items)
        {
            typeComboBox.Items.Add(item.Name);
            typeIdComboBox.Items.Add(item.Id);
        }
        LoadEntries();
        this.WindowState = FormWindowState.Maximized;
    }

    void addButton_Click(object sender, EventArgs e) {
        AccountLookup lookup = new AccountLookup();
        // Blocks adding once the next number reaches the limit, e.g. with a limit of 50 a next
        // number of 50 shows the message.
        if (lookup.GetNextNumber() >= ConfigLoader.Options.MaxEntries)
        {
            MessageBox.Show(ResourceStrings.Lookup(507451210));
            return;
        }
        BeginEdit();
    }

    private void entriesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Row -1 is the header row.
        if (e.RowIndex == -1)
            return;
        if (e.ColumnIndex == 4)
        {
            AccountLookup lookup = new AccountLookup();
            int id = int.Parse(this.entriesGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
            // Active entries cannot be edited.
            if (lookup.GetById(id).IsActive == true)
            {
                MessageBox.Show(ResourceStrings.Lookup(507471902));
                return;
            }
            BeginEdit();
            idTextBox.Text = id.ToString();
            typeComboBox.Text = this.entriesGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
            // The type is locked when the id already appears in another table.
            typeComboBox.Enabled = !lookup.ExistsInAnyTable(id);
            nameTextBox.Text = this.entriesGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
            notesTextBox.Text = this.entriesGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
        }
        else
            if (e.ColumnIndex == 5)
            {
                int id = int.Parse(this.entriesGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                AccountLookup lookup = new AccountLookup();
                // An inactive entry is passed to UpsertStatus and an active one to Deactivate,
                // each after a yes/no prompt.
                if (lookup.GetById(id).IsActive == false)
                {
                    DialogResult result = MessageBox.Show(ResourceStrings.Lookup(507471961), ResourceStrings.Lookup(507472020),
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        lookup.UpsertStatus(id);
                        LoadEntries();
                    }

                }
                else
                {
                    DialogResult result = MessageBox.Show(ResourceStrings.Lookup(507472063), ResourceStrings.Lookup(507472114),
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        lookup.Deactivate(id);
                        LoadEntries();
                    }
                }
            }
    }

    /// <summary>
    /// Validates a non-empty name and a selected type before building the entry; id 0 marks a new
    /// entry.
    /// </summary>
    void saveButton_Click(object sender, EventArgs e) {
        if (nameTextBox.Text != string.Empty )
        {
            if (typeIdComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507273586));
                typeComboBox.Focus();
                return;
            }
            CatalogItem entry = new CatalogItem();
            if (idTextBox.Text == ResourceStrings.Lookup(507017431))
            {
                entry.AccountId = 0;
            }
            else {
                entry.AccountId = int.Parse(idTextBox.Text.ToString());
            }
            entry.AccountName = nameTextBox.Text.ToString();
            // The type is read from the hidden id box, which the sync handlers keep on the same
            // index as the visible name box.
            entry.AccountType = int.Parse(typeIdComboBox.Text.ToString());
            entry.Phone = notesTextBox.Text.ToString();
            AccountLookup lookup = new AccountLookup();
            // The entry is saved only if IsAvailable accepts it; otherwise a message is shown and
            // the form stays in edit mode.
            if ( lookup.IsAvailable(entry))
            {
                lookup.Save(entry);
                ResetForm();
                LoadEntries();
            }
            else
                MessageBox.Show(ResourceStrings.Lookup(507450965));
        }
        else {
            MessageBox.Show(ResourceStrings.Lookup(507451024));
        }
           
    }

    void cancelButton_Click(object sender, EventArgs e) {
        ResetForm();
    }

    /// <summary>
    /// Centers the header horizontally, e.g. a 876-wide form and 708-wide panel give Left 84, then
    /// repaints the gradient.
    /// </summary>
    void EntryManagerForm_Resize(object sender, EventArgs e)
    {
        //----تحريك اللوحة-----
        headerPanel.Left = (this.Width - headerPanel.Width) / 2;
        this.Invalidate();
    }
    void nameLabel_Click(object sender, EventArgs e)
    {
       
    }

    private void EntryManagerForm_Paint(object sender, PaintEventArgs e)
    {
        //----تغيير لون الخلفية-----
       
        try
        {
            float position = 0;
            float step = 0;
            // The two start colors are replaced by the three-color blend set below; the gradient
            // runs from the bottom edge to the top.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height),
                new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            blend.Positions = new float[] { 0, position, 1 };
            brush.InterpolationColors = blend;

            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position += step;
            if (position > 1 || position < 0)
                step = -step;
        }
        catch { }
    }

    /// <summary>
    /// The two handlers do not loop forever because setting SelectedIndex to its current value
    /// raises no further change event.
    /// </summary>
    void typeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        typeIdComboBox.SelectedIndex = typeComboBox.SelectedIndex;
    }

    void typeIdComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        typeComboBox.SelectedIndex = typeIdComboBox.SelectedIndex;
    }

}
