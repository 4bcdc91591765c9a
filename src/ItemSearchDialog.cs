/*
 * Shows a modal item search dialog. Load fills the category list, and choosing a category refills
 * the sub-category list. Typed text (auto search) or the search button runs Search, which binds
 * the first table from AccountService.SearchVisits to the grid. Selecting a row through the select
 * button, the grid's button column, F4 or Enter stores its id in the static SelectedId and closes
 * the dialog. Each visible combo box has a hidden twin holding ids at the same indexes, and
 * SelectedIndexChanged handlers keep the two in step, so both lists must always be filled in the
 * same order.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

public sealed partial class ItemSearchDialog :Form {
    /// <summary>
    /// Only the array length is checked, so any argument, even false, starts the dialog in name
    /// mode; with no argument the designer's number mode stays. Checking byNameRadio also runs its
    /// handler, which turns auto search off.
    /// </summary>
    public ItemSearchDialog(params bool[] searchByName) {
        InitializeComponent();
        ShowButtons();
        SelectedId = 0;
        if (searchByName.Length != 0) {
            byNameRadio.Checked = true;
        }
        
    }
    /// <summary>
    /// Row read by SelectCurrent; set by cell click and cell enter, and reset to 0 when a header
    /// cell is hit.
    /// </summary>
    int selectedRowIndex = 0;
    /// <summary>
    /// Index 0 of both lists is a placeholder pair, so the item at list index n is active item n-1.
    /// Setting SelectedIndex to 0 mirrors into the id box, whose handler treats 0 as no category
    /// and leaves only the sub-category placeholder.
    /// </summary>
    private void ItemSearchDialog_Load(object sender, EventArgs e) {
        categoryIdComboBox.Items.Clear();
        categoryComboBox.Items.Clear();
        categoryComboBox.Items.Add(ResourceStrings.Lookup(507004141));
        categoryIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
        ItemRepository2  repository = new ItemRepository2();
        ItemRecord2[] items = repository.GetActiveItems();
        foreach (ItemRecord2 item in items) {
            categoryComboBox.Items.Add(item.Name);
            categoryIdComboBox.Items.Add(item.Id);
        }
        categoryComboBox.SelectedIndex = 0;
    }

    /// <summary>
    /// Static so the caller can read it after the dialog closes; each new dialog resets it to 0.
    /// </summary>
    public static  int SelectedId = 0;
    private void ShowButtons() {
        selectButton.Visible = true;
        cancelButton.Visible = true;
    }
    
    private void CloseDialog() {
        Close();
    }
    private void ShowButtonsHandler(object sender, System.EventArgs e) {
        ShowButtons();
    }
    private void selectButton_Click(object sender, System.EventArgs e) {
        SelectCurrent();
    }
    /// <summary>
    /// With no selected row, the not-found label works as a two-step flag. The first attempt shows
    /// it and beeps; the second hides this dialog, opens ItemPickerDialog with the typed text and
    /// number mode, and takes its Result.
    /// </summary>
    private void SelectCurrent() {
        if (resultsGrid.SelectedRows.Count == 0) {
            if (notFoundLabel.Visible) {
                this.Visible = false;
                ItemPickerDialog f = new ItemPickerDialog(searchTextBox.Text.ToString(),byNumberRadio.Checked);
                f.ShowDialog();
                SelectedId = ItemPickerDialog.Result;
                Close();
            }
            else { notFoundLabel.Visible = true; System.Console.Beep(); }
        }
        else {
            // Reads the id cell by column name from selectedRowIndex rather than from
            // SelectedRows; the cell value must parse as an int.
            int id = int.Parse(resultsGrid.Rows[selectedRowIndex].Cells[ResourceStrings.Lookup(507002930)].Value.ToString());
            SelectedId = id;
            Close();
        }
    }
    private void cancelButton_Click(object sender, System.EventArgs e) {
        CloseDialog();
    }
    /// <summary>
    /// Key char 8 is backspace, which stays allowed beside digits.
    /// </summary>
    private void DigitsOnly_KeyPress(object sender, KeyPressEventArgs e) {
        if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8) { e.Handled = false; }
        else { e.Handled = true; }
    }
    /// <summary>
    /// Recenters the search panel and title horizontally, then repaints so the gradient fills the
    /// new size.
    /// </summary>
    private void ItemSearchDialog_Resize(object sender, EventArgs e) {
        searchPanel.Left = (this.Width - searchPanel.Width) / 2;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        this.Invalidate();
    }
    
    /// <summary>
    /// Fills the client area with a vertical gradient running from the bottom (position 0) to the
    /// top (position 1) in three RuntimeFlags colours. Any exception while painting is swallowed.
    /// </summary>
    private void ItemSearchDialog_Paint(object sender, PaintEventArgs e) {
        try {
            float position = 0.00f; float step = 0.00f;
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new System.Drawing.Color[3] { RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor };
            blend.Positions = new float[] { 0f, position, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position += step;
            if (position > 1 || position < 0.0) step = -step;
        }
        catch {
        }
    }
    private void CloseHandler(object sender, System.EventArgs e) {
        Close();
    }
    /// <summary>
    /// KeyPreview lets the form see keys before its controls. F1 and F2 switch mode and focus the
    /// text box, F4 selects and F8 closes. KeyData includes modifiers, so Shift+Enter does not
    /// match Return.
    /// </summary>
    private void ItemSearchDialog_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.F1) { byNumberRadio.Checked = true; searchTextBox.Focus(); }
        else if (e.KeyCode == Keys.F2) { byNameRadio.Checked = true; searchTextBox.Focus();}
        else if (e.KeyCode == Keys.F4) { SelectCurrent(); }
        else if (e.KeyCode == Keys.F8) { Close(); }
        else if (e.KeyData.ToString() == Keys.Return.ToString()) {
            // Enter in the text box moves to the grid when it has rows and otherwise searches; in
            // the grid it selects; elsewhere it sends a key string.
            if (searchTextBox.Focused) { if (resultsGrid.RowCount > 0) resultsGrid.Focus(); else Search(); }
            else if (resultsGrid.Focused) { SelectCurrent(); }
            else System.Windows.Forms.SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }
    /// <summary>
    /// In number mode auto search waits for five characters: "1234" does nothing, "12345" searches.
    /// </summary>
    private void searchTextBox_TextChanged(object sender, EventArgs e) {
        if (autoSearchCheckBox.Checked) {
            if (byNumberRadio.Checked && searchTextBox.Text.Length < 5) return;
            Search();
        }
    }
    /// <summary>
    /// In number or code mode only digits, backspace (8) and Ctrl+V (22) get through; other
    /// characters are swallowed.
    /// </summary>
    private void searchTextBox_KeyPress(object sender, KeyPressEventArgs e) {
        if (byNumberRadio.Checked || byCodeRadio.Checked) {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8 ||e.KeyChar==22) { e.Handled = false; }
            else { e.Handled = true; }
        }

    }
    /// <summary>
    /// Category ids come from the hidden combo boxes' text; text that doesn't parse leaves 0. The
    /// count label shows the grid's RowCount, which excludes a new-row line because adding rows is
    /// disabled.
    /// </summary>
    private void Search() {
        System.Data.DataSet result = new System.Data.DataSet();
        AccountService service = new AccountService();
        int categoryId = 0;
        int.TryParse(categoryIdComboBox.Text, out categoryId);
        int subCategoryId = 0;
        int.TryParse(subCategoryIdComboBox.Text, out subCategoryId);
        result = service.SearchVisits(searchTextBox.Text, byNameRadio.Checked, extendedRadio.Checked, byNumberRadio.Checked, categoryId, subCategoryId, new int[0]);
        resultsGrid.DataSource = result.Tables[0]; 
        countLabel.Text = resultsGrid.RowCount.ToString();
    }
    private void resultsGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
        if (e.RowIndex != -1) {
            selectedRowIndex = e.RowIndex;
            // Only a click in the button column selects; clicks in other cells just move the row.
            if (resultsGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(506997731)) {
                SelectCurrent();
               
            }
        }
        else { selectedRowIndex = 0; }
    }
    private void resultsGrid_CellEnter(object sender, DataGridViewCellEventArgs e) {
        if (e.RowIndex != -1) selectedRowIndex = e.RowIndex; else selectedRowIndex = 0;
    }
    private void autoSearchCheckBox_CheckedChanged(object sender, EventArgs e) {
        // The search button is enabled only while auto search is off.
        if (autoSearchCheckBox.Checked) { searchButton.Enabled = false; } else { searchButton.Enabled = true; }
    }
    private void searchButton_Click(object sender, EventArgs e) {
        if (byNumberRadio.Checked && searchTextBox.Text.Length < 5) return;
        Search();
    }
    private void categoryComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        categoryIdComboBox.SelectedIndex = categoryComboBox.SelectedIndex;
    }
    private void categoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        // Index 0 (placeholder) and -1 reset the sub-category lists to the placeholder pair. Any
        // other index reloads them from RecordRepository4. Both lists are cleared first, so
        // repeated choices don't pile up duplicates.
        if (categoryIdComboBox.SelectedIndex != -1 && categoryIdComboBox.SelectedIndex != 0) {
            int categoryId = 0;
            int.TryParse(categoryIdComboBox.Text, out categoryId);
            subCategoryComboBox.Items.Clear(); subCategoryIdComboBox.Items.Clear();
            RecordRepository4 repository = new RecordRepository4();
            BalanceInfo[] records = repository.GetRecordsByCategory(categoryId, true);
            subCategoryComboBox.Items.Add(ResourceStrings.Lookup(507003696)); subCategoryIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
            foreach (BalanceInfo record in records) {
                subCategoryComboBox.Items.Add(record.Name);
                subCategoryIdComboBox.Items.Add(record.Id);
            }
            subCategoryComboBox.SelectedIndex = 0;
        }
        else {
            subCategoryComboBox.Items.Clear(); subCategoryIdComboBox.Items.Clear();
            subCategoryComboBox.Items.Add(ResourceStrings.Lookup(507003696)); subCategoryIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
            subCategoryComboBox.SelectedIndex = 0;
        }
    }
    /// <summary>
    /// The sub-category box accepts typing, so text matching no item gives index -1, and that is
    /// mirrored too.
    /// </summary>
    private void subCategoryComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        subCategoryIdComboBox.SelectedIndex = subCategoryComboBox.SelectedIndex;
    }
    /// <summary>
    /// Swaps the three detail columns for the two extended columns. The names looked up must match
    /// the column names set in InitializeComponent.
    /// </summary>
    private void extendedRadio_CheckedChanged(object sender, EventArgs e) {
        if (extendedRadio.Checked) {
            resultsGrid.Columns[ResourceStrings.Lookup(507002965)].Visible = false;
            resultsGrid.Columns[ResourceStrings.Lookup(507002948)].Visible = false;
            resultsGrid.Columns[ResourceStrings.Lookup(507002999)].Visible = false;
            resultsGrid.Columns[ResourceStrings.Lookup(507003025)].Visible = true;
            resultsGrid.Columns[ResourceStrings.Lookup(507003054)].Visible = true;
        }
        else {
            resultsGrid.Columns[ResourceStrings.Lookup(507002965)].Visible = true;
            resultsGrid.Columns[ResourceStrings.Lookup(507002948)].Visible = true;
            resultsGrid.Columns[ResourceStrings.Lookup(507002999)].Visible = true;
            resultsGrid.Columns[ResourceStrings.Lookup(507003025)].Visible = false;
            resultsGrid.Columns[ResourceStrings.Lookup(507003054)].Visible = false;
        }
    }
    /// <summary>
    /// Name and code modes turn auto search off, which enables the search button through its
    /// handler.
    /// </summary>
    private void byNameRadio_CheckedChanged(object sender, EventArgs e) {
        if (byNameRadio.Checked)autoSearchCheckBox.Checked = false;
    }
    private void byCodeRadio_CheckedChanged(object sender, EventArgs e) {
        if (byCodeRadio.Checked) autoSearchCheckBox.Checked = false;
    }
}
