/*
 * Collects one expense entry (date, currency, amount, entry number, account, type and notes) and
 * saves it through RecordRepository6, either as a new record or over the record whose id was
 * passed to the constructor. Each visible combo box is paired with a hidden one filled in the same
 * order with ids or codes, and the SelectedIndexChanged handlers copy the index across so a shown
 * name maps to its id. Choosing a currency code reloads the account pair for that currency.
 * Saving, from the button or F4, runs SaveEntry, which validates, then calls CheckBalance and
 * CheckLimit before writing and clearing the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;

using System.Media;

public sealed partial class EntryForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Set only by the id constructor; it makes CheckBalance compare against the stored record and
    /// makes a successful save close the form.
    /// </summary>
    bool isEdit = false;
    /// <summary>
    /// Stays 0 for a new entry; SaveEntry copies it into the saved record's Id.
    /// </summary>
    int recordId = 0;
    public EntryForm()
    {
        InitializeComponent();
        // Must follow InitializeComponent because it fills the combo boxes created there.
        LoadLists();
    }
    public EntryForm(int id)
    {
        InitializeComponent();
        LoadLists();

        isEdit = true;
        recordId = id;
        // Runs after LoadLists so the hidden boxes already hold items; setting their Text picks
        // the matching item, and the mirror handlers then select the visible names.
        FillForm();

        // Name and Text both get the same looked-up separator followed by the id.
        this.Name = this.Name + ResourceStrings.Lookup(507008502) + id.ToString();
        this.Text = this.Text + ResourceStrings.Lookup(507008502) + id.ToString();
    }
    private void FillForm()
    {
        RecordRepository6 r = new RecordRepository6();
        ExpenseRecord tg = r.LoadRecord(recordId);
        datePicker.Value = tg.Date.Date;
        // The currency comes from the entry's account, not the entry. It must be set before
        // accountIdComboBox, because the currency-code handler clears and refills both account
        // lists.
        currencyCodeComboBox.Text = new RecordRepository5().GetRecordById(tg.AccountId).Currency.ToString();
        accountIdComboBox.Text = tg.AccountId.ToString();
        amountTextBox.Text = tg.Amount.ToString();
        notesTextBox.Text = tg.Note;
        entryNumberTextBox.Text = tg.EntryNumber;
        typeIdComboBox.Text = tg.TypeId.ToString();
        // Replaces the NextNumber value that LoadLists put here.
        numberTextBox.Text = tg.Id.ToString();

    }
    private void EntryForm_Load(object sender, EventArgs e)
    {
        // Starts maximized; EntryForm_Resize then centers mainPanel.
        WindowState = FormWindowState.Maximized;
    }
    private void EntryForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {

            float Offset = 0;
            float Step = 0;
            LinearGradientBrush brush;
            // The gradient runs from the bottom edge to the top, and the two red end colors are
            // replaced by the blend set below.
            brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.NoticeBackColor, RuntimeFlags.NoticeBorderColor, RuntimeFlags.NoticeForeColor };
            // the position of each color
            blend.Positions = new float[] { 0f, Offset, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();

            Offset = Offset + Step;
            if ((Offset > 1.0) || (Offset < 0.0))
            {
                Step = -Step;
            }
        }
        catch
        {
        }
    }

    private void LoadLists()
    {
        // Currency
        ItemRecord2[] itemList;
        ItemRepository2 repository = new ItemRepository2();
        itemList = repository.GetAllItems();
        // Names and codes are added in the same order, so index n in one box matches index n in
        // the other.
        foreach (ItemRecord2 k in itemList)
        {
            currencyComboBox.Items.Add(k.Name);
            currencyCodeComboBox.Items.Add(k.Code);

        }
        if (ConfigLoader.Options.CurrencyMode == 0)
        {
            currencyComboBox.Visible = false;
            currencyLabel.Visible = false;
            // Selecting index 0 fires the mirror handler, which selects the first code and loads
            // its accounts. With an empty item list this assignment throws
            // ArgumentOutOfRangeException.
            currencyComboBox.SelectedIndex = 0;

        }
        else
        {
            // Matching this text to a code selects it, loads that currency's accounts and may
            // preselect the current category.
            currencyCodeComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        }

        RecordRepository6 r = new RecordRepository6();
        numberTextBox.Text = r.NextNumber().ToString();

        LoadTypes();


    }

    private void accountComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The account pair only lines up while both boxes are filled in the same order, as
        // currencyCodeComboBox_SelectedIndexChanged does.
        accountIdComboBox.SelectedIndex = accountComboBox.SelectedIndex;
    }

    private void accountIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        accountComboBox.SelectedIndex = accountIdComboBox.SelectedIndex;
    }

    private void exitButton_Click(object sender, EventArgs e)
    {
        Close();
    }
    private void saveButton_Click(object sender, EventArgs e)
    {
        SaveEntry();
    }
    private void SaveEntry()
    {
        // Checks run in a fixed order (type, amount, account, balance, limit), and the first
        // failure shows its message and stops the save.
        if (typeIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507261934));
            typeComboBox.Focus();
        }
        else
        {
            double db = 0;

            // A failed parse leaves db at 0, so empty or non-numeric text is rejected the same way
            // as zero.
            double.TryParse(amountTextBox.Text.ToString(), out db);
            if (db == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507226069));
                amountTextBox.Focus();
            }
            else
            {
                if (accountIdComboBox.SelectedIndex == -1)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507100226));
                    accountComboBox.Focus();
                }
                else
                {
                    if (CheckBalance())
                    {
                        ExpenseRecord filter = new ExpenseRecord();

                        filter.Date = datePicker.Value;

                        filter.Note = notesTextBox.Text.ToString();
                        // The index check above guarantees the hidden box holds a selected id, so
                        // this parse reads that id.
                        filter.AccountId = int.Parse(accountIdComboBox.Text.ToString());
                        filter.TypeId = int.Parse(typeIdComboBox.Text.ToString());
                        filter.Id = recordId;

                        filter.EntryNumber = entryNumberTextBox.Text.ToString();
                        filter.Amount = db;

                        RecordRepository6 y = new RecordRepository6();

                        if (CheckLimit())
                        {
                            // Stays empty when the currency picker is hidden (CurrencyMode 0).
                            string Currency = string.Empty;
                            if (currencyComboBox.Visible) { Currency = currencyComboBox.Text; }
                            this.Cursor = Cursors.WaitCursor;
                            y.SaveRecord(filter, Currency);
                            ClearForm();
                            this.Cursor = Cursors.Default;
                            // In edit mode the form closes after one save, while a new-entry form
                            // stays open, cleared for the next entry.
                            if (isEdit)
                            {
                                Close();
                            }
                        }
                    }
                }
            }
        }
    }
    private bool CheckBalance()
    {
        // New entries always pass this check.
        if (isEdit)
        {
            RecordRepository5 o = new RecordRepository5();
            double incoming = o.GetTotalAmount(int.Parse(accountIdComboBox.Text.ToString()));

            double db = 0;
            double.TryParse(amountTextBox.Text.ToString(), out db);
            RecordRepository6 r = new RecordRepository6();
            ExpenseRecord tg = r.LoadRecord(recordId);
            if (int.Parse(accountIdComboBox.Text.ToString()) == tg.AccountId)
            {
                // Example: total 100, stored amount 30, new amount 50 gives 100 - 30 + 50 = 120,
                // which passes. Only a negative result is rejected.
                if (incoming - tg.Amount + db < 0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507263392));
                    amountTextBox.Focus();
                    return false;
                }
            }
            else
            {
                // When the account changes, the old account's total must still cover the stored
                // amount. Example: total 20 with stored amount 30 is rejected.
                incoming = o.GetTotalAmount(tg.AccountId);
                if (incoming < tg.Amount)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507263041));
                    amountTextBox.Focus();
                    return false;
                }
            }
        }
        return true;
    }
    private bool CheckLimit()
    {
        if (ConfigLoader.Options.ShowLogo)
        {
            bool x = true;
            RecordRepository6 n = new RecordRepository6();
            // When ShowLogo is set, 49 existing records still allow a save, but 50 or more block
            // it.
            if (!(n.ReadCount() < 50))
            {
                x = false;
                MessageBox.Show(ResourceStrings.Lookup(507016551));
            }
            return x;
        }
        return true;
    }
    private void ClearForm()
    {
        // Clearing the visible selections also clears the hidden ids through the mirror handlers.
        // Date and currency are kept.
        accountComboBox.SelectedIndex = -1;
        typeComboBox.SelectedIndex = -1;
        amountTextBox.ResetText();
        entryNumberTextBox.ResetText();
        notesTextBox.ResetText();

        RecordRepository6 repository = new RecordRepository6();
        numberTextBox.Text = repository.NextNumber().ToString();
    }
    private void amountTextBox_TextChanged(object sender, EventArgs e)
    {


    }
    private void amountTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // This reads the text before the key is applied.
        string str = (((TextBox)sender).Text).ToString();
        int dotLoc = str.LastIndexOf('.');

        // Example: "12.34" has its last dot at 2, which equals 5 - 3, so every key except
        // backspace (8) is blocked. Text with no dot gives -1, which can only equal Length - 3 at
        // length 2, and the length check excludes that case.
        if ((dotLoc == str.Length - 3) && str.Length > 2 && e.KeyChar != 8)
        {
            e.Handled = true;
        }
        else if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            // The looked-up character is refused if the text already contains it.
            string ss = str;
            for (int i = 0; i < ss.Length; i++)
            {
                if (ss[i].ToString() == ResourceStrings.Lookup(507006891))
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

    private void EntryForm_Resize(object sender, EventArgs e)
    {
        // Centers the panel horizontally, and Invalidate repaints the gradient at the new size.
        mainPanel.Left = (this.Width - mainPanel.Width) / 2;
        this.Invalidate();
    }
    private void EntryForm_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview lets the form see these keys before the focused control does. Comparing
        // strings means a modifier breaks the match, because Shift+F4 gives "F4, Shift".
        if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            SaveEntry();
        }
        else
        {
            if (e.KeyData.ToString() == Keys.F8.ToString())
            {

                Close();
            }
        }

    }
    private void LoadTypes()
    {
        // Both boxes are cleared and refilled together so their indices stay aligned. Only records
        // returned by GetActive are listed.
        typeIdComboBox.Items.Clear();
        typeComboBox.Items.Clear();
        RecordRepository7 p = new RecordRepository7();
        Record2[] ce = p.GetActive();
        foreach (Record2 r in ce)
        {
            typeComboBox.Items.Add(r.Name);
            typeIdComboBox.Items.Add(r.Id);
        }

    }

    private void typeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        typeIdComboBox.SelectedIndex = typeComboBox.SelectedIndex;
    }

    private void typeIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        typeComboBox.SelectedIndex = typeIdComboBox.SelectedIndex;
    }
    private void currencyComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        currencyCodeComboBox.SelectedIndex = currencyComboBox.SelectedIndex;
    }

    private void currencyCodeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        currencyComboBox.SelectedIndex = currencyCodeComboBox.SelectedIndex;
        // The account lists are emptied on every code change, and when no code is selected they
        // stay empty.
        accountComboBox.Items.Clear();
        accountIdComboBox.Items.Clear();
        if (currencyCodeComboBox.SelectedIndex != -1)
        {
            int cod = int.Parse(currencyCodeComboBox.Text);
            RecordRepository5 ff = new RecordRepository5();
            CategoryInfo[] er = ff.GetRecordsByParent(cod);
            foreach (CategoryInfo rr in er)
            {
                accountComboBox.Items.Add(rr.Name);
                accountIdComboBox.Items.Add(rr.Id);
            }
            // Preselects the current category only when the chosen code equals GetCurrentLevel.
            if (cod == EntryRepository.GetCurrentLevel()) accountIdComboBox.Text = EntryRepository.GetCurrentCategoryId().ToString();

        }
    }


}
