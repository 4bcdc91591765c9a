/*
 * A Windows Forms window for entering or editing a single entry against an item, in one of two
 * modes held as the integers 14 and 13. Construction first fills the item, category and page
 * lists. It then either loads a stored record for editing, locks the form to one item, or starts
 * blank in mode 13. Choosing an item pulls its figures into read-only boxes, and the typed amount
 * is subtracted from the available figure to show what remains. Saving runs a fixed chain of
 * checks before handing a HeaderRecord to ReportDataService3, and handlers read each other's
 * results through the control texts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class DetailForm2 : Form
{
    // Fields
    private bool isItemMode = false;
    /// <summary>
    /// Mode of the form, always equal to primaryMode or secondaryMode after construction;
    /// ToggleMode swaps it and SaveRecord writes it to ShippingId.
    /// </summary>
    private int currentMode = 14;
    /// <summary>
    /// Id passed in edit mode; stays 0 when adding, and SaveRecord copies it into CustomerId.
    /// </summary>
    private int recordId = 0;
    private bool isEditMode = false;
    /// <summary>
    /// Total, number and item of the record loaded for editing, kept so OnOptionSelected can add
    /// the record's own total back when the same item and number are chosen again.
    /// </summary>
    private double originalTotal = 0;
    private int originalNumber = 0;
    private int originalItemId = 0;
    /// <summary>
    /// Mode values compared against the stored ShippingId; ValidateBalance tests the literals 14
    /// and 13 directly, so these values and that method must change together.
    /// </summary>
    private int primaryMode = 14;
    private int secondaryMode = 13;
    /// <summary>
    /// Captions that ToggleMode and LoadLists swap between the title, the window text and
    /// toValueLabel.
    /// </summary>
    private string primaryCaption = ResourceStrings.Lookup(507295959);
    private string secondaryCaption = ResourceStrings.Lookup(507295984);
    /// <summary>
    /// Placeholder shown in the search box until it first gets focus; OnSearchEnter compares the
    /// box against it.
    /// </summary>
    private string searchPlaceholder = ResourceStrings.Lookup(507012783);
    /// <summary>
    /// Value of the chosen item, 0 when nothing is chosen; RefreshItemValues and SaveRecord treat 0
    /// as no selection.
    /// </summary>
    private int selectedItemId = 0;


    // Methods
    public DetailForm2(params int[] ids)
    {
        // With no ids the form adds a new entry; with ids it edits the record named by the first
        // one, and any further ids are ignored.
        this.InitializeComponent();
        // Page choice is offered only when the local-source flag is set.
        if (!RuntimeFlags.UseLocalSource)
        {
            this.pageComboBox.Visible = false;
            this.pageLabel.Visible = false;
        }

        // Set before LoadLists; OnSearchTextChanged ignores this change because the box does not
        // have focus.
        this.searchTextBox.Text = this.searchPlaceholder;

        // Lists must be filled before LoadRecord, which selects entries in them by text.
        this.LoadLists();

        if (ids.Length > 0)
        {
            this.isEditMode = true;
            this.recordId = ids[0];
            this.LoadRecord();
            // Hiding toLabel also disables F7 in OnFormKeyDown, so an edited record cannot switch
            // mode from the keyboard.
            this.toLabel.Visible = false;
            this.toValueLabel.Visible = false;
            Name = Name + ResourceStrings.Lookup(507008502) + recordId.ToString();
            this.Text = this.Text + ResourceStrings.Lookup(507008502) + recordId.ToString();
        }
        else
        {
            // New entries start with the options panel hidden; RefreshItemValues shows it when a
            // taxable item is chosen in mode 13.
            this.optionsPanel.Visible = false;
        }
    }

    /// <summary>
    /// Opens the form fixed to one item: the item box and search are disabled, mode switching is
    /// hidden, and SaveRecord closes the form after one save.
    /// </summary>
    public DetailForm2(int itemId, bool itemMode)
    {
        this.InitializeComponent();
        if (!RuntimeFlags.UseLocalSource)
        {
            this.pageComboBox.Visible = false;
            this.pageLabel.Visible = false;
        }
        this.searchTextBox.Text = this.searchPlaceholder;


        this.LoadLists();
        TotalsCalculator calculator = new TotalsCalculator();
        // The item is selected by setting the display text, which is matched against the list
        // bound by LoadLists just above.
        this.itemComboBox.Text = calculator.GetName(itemId);
        this.isItemMode = true;
        this.toLabel.Visible = false;
        this.toValueLabel.Visible = false;
        Name = Name + ResourceStrings.Lookup(507008502) + itemId.ToString();
        this.itemComboBox.Enabled = false;
        this.searchTextBox.Enabled = false;
        this.Text = this.Text + ResourceStrings.Lookup(507008502) + this.itemComboBox.Text;
    }

    /// <summary>
    /// Fills the controls from the stored record. The mode is first set to the opposite of the
    /// stored ShippingId so that ToggleMode flips it back: stored 14 gives 13 and then 14, while
    /// stored 13 or any other value gives 14 and then 13.
    /// </summary>
    private void LoadRecord()
    {
        ReportDataService3 service = new ReportDataService3();
        HeaderRecord record = service.LoadEntry(this.recordId);
        this.datePicker.Value = record.OrderDate.Date;
        TotalsCalculator calculator = new TotalsCalculator();
        this.itemComboBox.Text = calculator.GetName(record.Status);
        this.categoryIdComboBox.Text = record.PaymentTermId.ToString();
        this.pageIdComboBox.Text = record.Priority.ToString();
        if (record.ShippingId == this.primaryMode)
        {
            this.currentMode = this.secondaryMode;
        }
        else
        {
            this.currentMode = this.primaryMode;
        }
        // ToggleMode calls RefreshItemValues, which overwrites the weight, depth and amount boxes,
        // so the record's own values are written after this call.
        this.ToggleMode();
        // For taxable items the stored number is selected in the options list; a DropDownList
        // leaves SelectedIndex at -1 for text with no match, so the number is added as an item
        // first and then selected.
        if (calculator.LoadWithTotals(record.Status).IsTaxable)
        {
            this.originalNumber = record.Number;
            this.originalTotal = record.Total;
            this.originalItemId = record.Status;
            this.optionsComboBox.Text = record.Number.ToString();
            if (this.optionsComboBox.SelectedIndex == -1)
            {
                this.optionsComboBox.Items.Add(record.Number.ToString());
                this.optionsComboBox.Text = record.Number.ToString();

            }
        }
        else
        {
            this.weightTextBox.Text = record.Paid.ToString();
            this.depthTextBox.Text = record.Balance.ToString();
        }
        this.amountTextBox.Text = record.Total.ToString();
        this.noteTextBox.Text = record.Note;
        this.sequenceTextBox.Text = record.CustomerId.ToString();
    }

    /// <summary>
    /// Uses the alternate options caption when configured, and opens maximized.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        if (ConfigLoader.Options.UseAlternateCaptions)
        {
            this.optionsLabel.Text = ResourceStrings.Lookup(506987816);
        }
        this.WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// Switches currentMode to the other value, swaps the captions and recomputes available from
    /// the weight and depth boxes. Switching to 14 gives weight minus depth, and switching to 13
    /// gives depth minus weight: weight 120.5 and depth 80.25 give 40.25 and -40.25. Text that does
    /// not parse counts as 0.
    /// </summary>
    private void ToggleMode()
    {
        if (this.currentMode == this.primaryMode)
        {

            this.currentMode = this.secondaryMode;
            this.toValueLabel.Text = this.primaryCaption;
            this.titleLabel.Text = this.secondaryCaption;
            this.Text = this.secondaryCaption;
            double weight = 0;
            double depth = 0;
            // Refreshed before parsing so that the boxes hold the chosen item's figures for the
            // new mode.
            this.RefreshItemValues();
            double.TryParse(this.weightTextBox.Text.ToString(), out weight);
            double.TryParse(this.depthTextBox.Text.ToString(), out depth);
            this.availableTextBox.Text = Math.Round(depth - weight, 2).ToString();
        }
        else
        {


            this.currentMode = this.primaryMode;
            this.toValueLabel.Text = this.secondaryCaption;
            this.titleLabel.Text = this.primaryCaption;
            this.Text = this.primaryCaption;
            // Switching to mode 14 always hides the options panel.
            this.optionsPanel.Visible = false;
            double weight = 0;
            double depth = 0;
            this.RefreshItemValues();
            double.TryParse(this.weightTextBox.Text.ToString(), out weight);
            double.TryParse(this.depthTextBox.Text.ToString(), out depth);
            this.availableTextBox.Text = Math.Round(weight - depth, 2).ToString();
        }
        // Recentres the title because its text, and so its auto-sized width, has changed.
        this.titleLabel.Left = (base.Width - this.titleLabel.Width) / 2;
    }


    /// <summary>
    /// Binds the item box to the full item table, fills the paired category and page lists, and
    /// fetches the next sequence number. It puts the form in mode 13 with matching captions
    /// directly, without calling ToggleMode.
    /// </summary>
    private void LoadLists()
    {
        TotalsCalculator calculator = new TotalsCalculator();
        DataSet items = calculator.ExportAll();
        this.itemComboBox.DataSource = items.Tables[0];
        this.itemComboBox.DisplayMember = ResourceStrings.Lookup(507010121);
        this.itemComboBox.ValueMember = ResourceStrings.Lookup(507002910);
        // Clears the default selection after binding so that no item is chosen at start.
        this.itemComboBox.SelectedIndex = -1;
        RecordRepository5 repository = new RecordRepository5();
        // Names and ids are added in the same order so the visible and hidden combos share
        // indexes; OnCategoryChanged and OnPageChanged rely on this.
        foreach (CategoryInfo category in repository.GetAllRecords())
        {
            this.categoryComboBox.Items.Add(category.Name);
            this.categoryIdComboBox.Items.Add(category.Id);
        }
        // Preselects the current category by its id text.
        this.categoryIdComboBox.Text = EntryRepository.GetCurrentCategoryId().ToString();
        LookupProvider provider = new LookupProvider();
        foreach (LookupItem page in provider.GetPages())
        {
            this.pageComboBox.Items.Add(page.Name);
            this.pageIdComboBox.Items.Add(page.Id);
        }
        ReportDataService3 service = new ReportDataService3();
        this.sequenceTextBox.Text = service.NextSequence().ToString();
        this.currentMode = this.secondaryMode;
        this.toValueLabel.Text = this.primaryCaption;
        this.titleLabel.Text = this.secondaryCaption;
        this.Text = this.secondaryCaption;
    }

    /// <summary>
    /// A null SelectedValue throws in ToString and is caught, while a non-integer value makes
    /// TryParse store 0; either way the form ends with no item chosen.
    /// </summary>
    private void OnItemSelected(object sender, EventArgs e)
    {
        try
        {
            int.TryParse(this.itemComboBox.SelectedValue.ToString(), out this.selectedItemId);
        }
        catch
        {
            this.selectedItemId = 0;
        }
        this.RefreshItemValues();
    }

    /// <summary>
    /// For a taxable item outside mode 14 the figures depend on the chosen option, so the option
    /// list is refilled and shown, and the boxes get the looked-up fill text until OnOptionSelected
    /// sets available. Otherwise weight and depth come straight from the result, and available uses
    /// the sign of the current mode.
    /// </summary>
    private void RefreshItemValues()
    {
        if (this.selectedItemId != 0)
        {
            TotalsCalculator calculator = new TotalsCalculator();
            BalanceResult result = calculator.LoadWithTotals(this.selectedItemId);
            if (result.IsTaxable && this.currentMode != this.primaryMode)
            {
                ReportDataService3 service = new ReportDataService3();
                this.optionsComboBox.Items.Clear();
                foreach (string text in service.ListDistinctValues(this.selectedItemId))
                {
                    this.optionsComboBox.Items.Add(text);
                }
                this.optionsPanel.Visible = true;
                this.weightTextBox.Text = ResourceStrings.Lookup(507010920);
                this.depthTextBox.Text = ResourceStrings.Lookup(507010920);
                this.availableTextBox.Text = ResourceStrings.Lookup(507010920);
                this.amountTextBox.Text = ResourceStrings.Lookup(507010920);
            }
            else
            {
                this.weightTextBox.Text = result.Weight.ToString();
                this.depthTextBox.Text = result.Depth.ToString();
                if (this.currentMode == this.primaryMode)
                {
                    this.availableTextBox.Text = Math.Round(result.Weight - result.Depth, 2).ToString();
                }
                else
                {
                    this.availableTextBox.Text = Math.Round(result.Depth - result.Weight, 2).ToString();
                }
                this.optionsPanel.Visible = false;
            }
            // Clearing the amount raises OnAmountChanged, so remaining is recomputed against the
            // new available figure.
            this.amountTextBox.ResetText();
        }
        else
        {
            this.weightTextBox.Text = ResourceStrings.Lookup(507010920);
            this.depthTextBox.Text = ResourceStrings.Lookup(507010920);
            this.availableTextBox.Text = ResourceStrings.Lookup(507010920);
            this.amountTextBox.Text = ResourceStrings.Lookup(507010920);
            this.optionsComboBox.Items.Clear();
        }
    }

    /// <summary>
    /// Clears only the placeholder, so text the user typed survives later focus.
    /// </summary>
    private void OnSearchEnter(object sender, EventArgs e)
    {
        if (this.searchTextBox.Text.ToString() == this.searchPlaceholder)
        {
            this.searchTextBox.ForeColor = Color.Black;
            this.searchTextBox.ResetText();
        }
    }

    /// <summary>
    /// Runs only while the box has focus, so the placeholder writes in the constructors do not
    /// start a search.
    /// </summary>
    private void OnSearchTextChanged(object sender, EventArgs e)
    {
        if (this.searchTextBox.Focused)
        {
            TotalsCalculator calculator = new TotalsCalculator();
            // Rebinding replaces the item list with the matches for the typed text.
            DataSet items = calculator.SearchTable(this.searchTextBox.Text.ToString(), true);
            this.itemComboBox.DataSource = items.Tables[0];
            this.itemComboBox.DisplayMember = ResourceStrings.Lookup(507010121);
            this.itemComboBox.ValueMember = ResourceStrings.Lookup(507002910);
            if (this.itemComboBox.Items.Count == 0)
            {
                this.itemComboBox.ResetText();
            }
            else
            {
                this.RefreshItemValues();
            }
        }
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Paints the background as a vertical gradient running from bottom to top through the three
    /// configured colours. The ColorBlend replaces the brush's own start and end colours, and its
    /// positions must start at 0 and end at 1. Exceptions while painting are swallowed.
    /// </summary>
    private void OnFormPaint(object sender, PaintEventArgs e)
    {

        try
        {
            float num = 0f;
            float num2 = 0f;
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new Point(0, base.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend colorBlend = new ColorBlend();
            colorBlend.Colors = new Color[]
            {
                RuntimeFlags.SuccessBackColor,
                RuntimeFlags.SuccessBorderColor,
                RuntimeFlags.SuccessForeColor
            };
            colorBlend.Positions = new float[]
            {
                0f,
                num,
                1f
            };
            linearGradientBrush.InterpolationColors = colorBlend;
            e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
            linearGradientBrush.Dispose();
            num += num2;
            if (num > 1f || num < 0f)
            {
                num2 = -num2;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Sets remaining to available minus amount, rounded to two places: available 100 and amount
    /// 30.5 give 69.5. Text that does not parse counts as 0. OnAvailableChanged repeats this, so a
    /// change to either box keeps remaining current.
    /// </summary>
    private void OnAmountChanged(object sender, EventArgs e)
    {
        double num = 0;
        double.TryParse(this.availableTextBox.Text.ToString(), out num);
        double num2 = 0;
        double.TryParse(this.amountTextBox.Text.ToString(), out num2);
        this.remainingTextBox.Text = Math.Round(num - num2, 2).ToString();
    }

    private void OnAvailableChanged(object sender, EventArgs e)
    {
        double num = 0;
        double.TryParse(this.availableTextBox.Text.ToString(), out num);
        double num2 = 0;
        double.TryParse(this.amountTextBox.Text.ToString(), out num2);
        this.remainingTextBox.Text = Math.Round(num - num2, 2).ToString();
    }

    private void OnAddClick(object sender, EventArgs e)
    {
        this.SaveRecord();
    }

    /// <summary>
    /// Checks run in a fixed order, and the first failure shows a message and focuses a control.
    /// The order is: item chosen, amount not 0, option chosen when the panel shows, remaining not
    /// negative when the panel shows, and category chosen. Only then is the record built and passed
    /// through CheckTrialLimit and ValidateBalance before saving.
    /// </summary>
    private void SaveRecord()
    {
        if (this.selectedItemId == 0 || this.itemComboBox.Text == string.Empty)
        {
            MessageBox.Show(ResourceStrings.Lookup(507015888));
            this.itemComboBox.Focus();
        }
        else
        {
            double num = 0;
            double.TryParse(this.amountTextBox.Text.ToString(), out num);
            if (num == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507226069));
                this.amountTextBox.Focus();
            }
            else
            {
                if (this.optionsComboBox.SelectedIndex == -1 && this.optionsPanel.Visible)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507291417));
                    this.amountTextBox.Focus();
                }
                else
                {
                    double num2 = 0;
                    double.TryParse(this.remainingTextBox.Text.ToString(), out num2);
                    // The remaining check is skipped while the option box holds the looked-up fill
                    // text.
                    if (this.optionsComboBox.Text != ResourceStrings.Lookup(507010920) && num2 < 0.0 && this.optionsPanel.Visible)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507291516));
                        this.amountTextBox.Focus();
                    }
                    else
                    {
                        // A selected index means the category id text came from the list of ids,
                        // which int.Parse below depends on.
                        if (this.categoryIdComboBox.SelectedIndex == -1)
                        {
                            MessageBox.Show(ResourceStrings.Lookup(507008623));
                            this.categoryComboBox.Focus();
                        }
                        else
                        {
                            HeaderRecord record = default(HeaderRecord);
                            record.OrderDate = this.datePicker.Value;
                            record.Note = this.noteTextBox.Text.ToString();
                            record.Status = this.selectedItemId;
                            record.PaymentTermId = int.Parse(this.categoryIdComboBox.Text.ToString());
                            record.CustomerId = this.recordId;
                            record.ShippingId = this.currentMode;
                            // Number is set only when an option was required; otherwise it keeps
                            // its default.
                            if (this.optionsPanel.Visible)
                            {
                                record.Number = int.Parse(this.optionsComboBox.Text.ToString());
                            }
                            // The amount goes to Balance in mode 14 and to Paid otherwise; the
                            // other field keeps its default.
                            if (record.ShippingId == this.primaryMode)
                            {
                                record.Balance = num;
                            }
                            else
                            {
                                record.Paid = num;
                            }
                            int.TryParse(this.pageIdComboBox.Text.ToString(), out record.Priority);
                            // The trial check runs before the balance check, so at the limit no
                            // balance message appears.
                            if (this.CheckTrialLimit())
                            {
                                if (this.ValidateBalance())
                                {
                                    ReportDataService3 service = new ReportDataService3();
                                    base.Cursor = Cursors.WaitCursor;
                                    service.SaveEntry(record);
                                    base.Cursor = Cursors.Default;
                                    this.ResetInputs();
                                    // Edit and single-item forms close after one save, while add
                                    // forms reset for the next entry.
                                    if (this.isEditMode || this.isItemMode)
                                    {
                                        base.Close();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// Checks the amount against the category total from GetTotalAmount. When adding, only mode 14
    /// is checked: a total of 500 and an amount of 650 are rejected. When editing, the stored
    /// record's total is also counted.
    /// </summary>
    private bool ValidateBalance()
    {
        RecordRepository5 repository = new RecordRepository5();
        double num = repository.GetTotalAmount(int.Parse(this.categoryIdComboBox.Text.ToString()));
        double num2 = 0.0;
        double.TryParse(this.amountTextBox.Text.ToString(), out num2);
        if (!this.isEditMode)
        {
            if (this.currentMode == 14 && num < num2)
            {
                MessageBox.Show(ResourceStrings.Lookup(507008532));
                this.amountTextBox.Focus();
                return false;
            }
            return true;
        }
        else
        {
            // Reloads the stored record to compare its mode and total with the new values.
            ReportDataService3 service = new ReportDataService3();
            HeaderRecord record = service.LoadEntry(this.recordId);
            // When the mode changes, only a switch from 13 to 14 is checked: the stored total no
            // longer counts and the new amount is taken as well. A total of 500, stored 200 and
            // amount 650 give -350, which is rejected.
            if (this.currentMode != record.ShippingId)
            {
                if (this.currentMode == 14 && record.ShippingId == 13)
                {
                    if (num - record.Total - num2 < 0.0)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507108703));
                        this.amountTextBox.Focus();
                        return false;
                    }
                }
                return true;
            }
            // With mode 14 unchanged, the stored total is given back before the new amount is
            // taken, so 500 + 200 − 650 = 50 passes.
            if (this.currentMode == 14)
            {
                if (num + record.Total - num2 < 0.0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507008532));
                    this.amountTextBox.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            // With mode 13 unchanged, the stored total is taken off and the new amount added: 500
            // − 800 + 100 = -200 fails.
            if (num - record.Total + num2 < 0.0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507108703));
                this.amountTextBox.Focus();
                return false;
            }
            return true;
        }

    }



    /// <summary>
    /// Applies only when the ShowLogo option is set; saving is then refused once ReadStoredNumber
    /// reaches 50.
    /// </summary>
    private bool CheckTrialLimit()
    {
        if (!ConfigLoader.Options.ShowLogo)
        {
            return true;
        }
        bool result = true;
        SaleRepository3 repository = new SaleRepository3();
        if (repository.ReadStoredNumber() >= 50)
        {
            result = false;
            MessageBox.Show(ResourceStrings.Lookup(507016551));
        }
        return result;
    }

    /// <summary>
    /// Clears the item, note and page, and shows the next sequence number; the date, category and
    /// mode are kept.
    /// </summary>
    private void ResetInputs()
    {
        this.itemComboBox.SelectedIndex = -1;
        this.selectedItemId = 0;
        this.noteTextBox.ResetText();
        this.pageComboBox.SelectedIndex = -1;
        ReportDataService3 service = new ReportDataService3();
        this.sequenceTextBox.Text = service.NextSequence().ToString();
    }

    /// <summary>
    /// Limits numeric boxes to digits, backspace and one separator, with at most two places after
    /// the last '.'. For "12.34" the last '.' is at index 2, which equals length − 3, so any key
    /// except backspace is refused. Without a '.', LastIndexOf returns -1, which matches only
    /// two-character text, and the length test excludes that.
    /// </summary>
    private void OnNumericKeyPress(object sender, KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();
        int num = text.LastIndexOf('.');
        if (num == text.Length - 3 && text.Length > 2 && e.KeyChar != '\b')
        {
            e.Handled = true;
            return;
        }
        // The separator key is allowed only when the text does not already contain it; returning
        // here leaves Handled false.
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string text2 = text;
            for (int i = 0; i < text2.Length; i++)
            {
                if (text2[i].ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    return;
                }
            }
            return;
        }
        if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
        {
            e.Handled = false;
            return;
        }
        e.Handled = true;
    }

    /// <summary>
    /// Keeps the panel and title centred, and repaints so the gradient fills the new size.
    /// </summary>
    private void OnFormResize(object sender, EventArgs e)
    {
        this.mainPanel.Left = (base.Width - this.mainPanel.Width) / 2;
        this.titleLabel.Left = (base.Width - this.titleLabel.Width) / 2;
        base.Invalidate();
    }

    // Shortcuts Keys

    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview lets the form see keys before its controls. KeyData includes modifiers, so
        // its string matches only when no modifier is held: F1 focuses search, F7 switches mode,
        // F4 saves, F11 opens the item's DetailForm and F8 closes.
        if (e.KeyData.ToString() == Keys.F1.ToString())
        {
            this.searchTextBox.Focus();
            return;
        }
        // toLabel is hidden in edit and single-item forms, so F7 switches mode only on a new
        // entry.
        if (e.KeyData.ToString() == Keys.F7.ToString() && this.toLabel.Visible)
        {
            this.ToggleMode();
            return;
        }
        if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            this.addButton.Focus();
            this.SaveRecord();
            return;
        }
        if (e.KeyData.ToString() == Keys.F11.ToString())
        {
            if (this.selectedItemId != 0)
            {
                DetailForm detailForm = new DetailForm(this.selectedItemId, false);
                detailForm.Show();
            }
            else
            {
                this.itemComboBox.Focus();
            }
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString())
        {
            base.Close();
        }
    }

    /// <summary>
    /// Keeps the visible name list and the hidden id list on the same index. The reverse assignment
    /// finds that index already set, so the two handlers stop instead of calling each other
    /// endlessly.
    /// </summary>
    private void OnCategoryChanged(object sender, EventArgs e)
    {
        this.categoryIdComboBox.SelectedIndex = this.categoryComboBox.SelectedIndex;
    }

    private void OnCategoryIdChanged(object sender, EventArgs e)
    {
        this.categoryComboBox.SelectedIndex = this.categoryIdComboBox.SelectedIndex;
    }

    /// <summary>
    /// Available becomes the balance from CalculateBalance for the chosen item and number. In edit
    /// mode, with the same item and number as the loaded record, its original total is added back:
    /// a balance of 300 and an original total of 120 show 420.
    /// </summary>
    private void OnOptionSelected(object sender, EventArgs e)
    {
        if (this.optionsComboBox.SelectedIndex != -1)
        {
            string value = this.optionsComboBox.Text.ToString();
            int num = 0;
            int.TryParse(value, out num);
            ReportDataService3 service = new ReportDataService3();
            this.availableTextBox.Text = service.CalculateBalance(this.selectedItemId, num, new int[0]).ToString();
            if (this.isEditMode && this.selectedItemId == this.originalItemId && this.originalNumber == num)
            {
                double num2 = 0;
                double.TryParse(this.availableTextBox.Text.ToString(), out num2);
                this.availableTextBox.Text = Math.Round(num2 + this.originalTotal, 2).ToString();
            }
        }
    }

    /// <summary>
    /// Same index pairing as OnCategoryChanged, for the page lists.
    /// </summary>
    private void OnPageChanged(object sender, EventArgs e)
    {
        this.pageIdComboBox.SelectedIndex = this.pageComboBox.SelectedIndex;
    }

    private void OnPageIdChanged(object sender, EventArgs e)
    {
        this.pageComboBox.SelectedIndex = this.pageIdComboBox.SelectedIndex;
    }

    // Fields
    private Button closeButton;
    private Label titleLabel;
    private Label amountLabel;
    private TextBox amountTextBox;
    private Label remainingLabel;
    private TextBox remainingTextBox;
    private TextBox availableTextBox;
    private Label sequenceLabel;
    private TextBox sequenceTextBox;
    private Label dateLabel;
    private DateTimePicker datePicker;
    private Label itemLabel;
    private TextBox searchTextBox;
    private Button addButton;
    private ComboBox itemComboBox;
    private Label availableLabel;
    private TextBox depthTextBox;
    private Label depthLabel;
    private TextBox weightTextBox;
    private Label weightLabel;
    private Panel mainPanel;
    private Label noteLabel;
    private TextBox noteTextBox;
    private Panel legendPanel;
    private Label toValueLabel2;
    private Label toLabel2;
    private Label rateValueLabel;
    private Label rateLabel;
    private Label fromDescriptionLabel;
    private Label fromLabel2;
    private Label fromValueLabel;
    private Label fromLabel;
    private Label toValueLabel;
    private Label toLabel;
    private Label categoryLabel;
    /// <summary>
    /// Hidden id combos that run parallel to the visible name combos; the record stores the id text
    /// of the selected entry.
    /// </summary>
    private ComboBox categoryIdComboBox;
    private ComboBox categoryComboBox;
    private Panel valuesPanel;
    private Label optionsLabel;
    private ComboBox optionsComboBox;
    private Panel optionsPanel;
    private Label pageLabel;
    private ComboBox pageIdComboBox;
    private ComboBox pageComboBox;

    // Methods
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private IContainer components = null;
    /// <summary>
    /// Builds and places the controls, wires the event handlers, and sets KeyPreview so
    /// OnFormKeyDown sees keys first. Layout is suspended while controls are added and resumed at
    /// the end.
    /// </summary>
    private void InitializeComponent()
    {
        this.closeButton = new Button();
        this.titleLabel = new Label();
        this.amountLabel = new Label();
        this.amountTextBox = new TextBox();
        this.remainingLabel = new Label();
        this.remainingTextBox = new TextBox();
        this.availableTextBox = new TextBox();
        this.sequenceLabel = new Label();
        this.sequenceTextBox = new TextBox();
        this.dateLabel = new Label();
        this.datePicker = new DateTimePicker();
        this.itemLabel = new Label();
        this.searchTextBox = new TextBox();
        this.addButton = new Button();
        this.itemComboBox = new ComboBox();
        this.availableLabel = new Label();
        this.depthTextBox = new TextBox();
        this.depthLabel = new Label();
        this.weightTextBox = new TextBox();
        this.weightLabel = new Label();
        this.mainPanel = new Panel();
        this.optionsPanel = new Panel();
        this.optionsComboBox = new ComboBox();
        this.optionsLabel = new Label();
        this.pageLabel = new Label();
        this.pageIdComboBox = new ComboBox();
        this.pageComboBox = new ComboBox();
        this.valuesPanel = new Panel();
        this.categoryLabel = new Label();
        this.categoryIdComboBox = new ComboBox();
        this.categoryComboBox = new ComboBox();
        this.noteLabel = new Label();
        this.noteTextBox = new TextBox();
        this.legendPanel = new Panel();
        this.toValueLabel = new Label();
        this.toLabel = new Label();
        this.toValueLabel2 = new Label();
        this.toLabel2 = new Label();
        this.rateValueLabel = new Label();
        this.rateLabel = new Label();
        this.fromDescriptionLabel = new Label();
        this.fromLabel2 = new Label();
        this.fromValueLabel = new Label();
        this.fromLabel = new Label();
        this.mainPanel.SuspendLayout();
        this.optionsPanel.SuspendLayout();
        this.valuesPanel.SuspendLayout();
        this.legendPanel.SuspendLayout();
        base.SuspendLayout();
        this.closeButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.closeButton.Location = new Point(104, 468);
        this.closeButton.Name = ResourceStrings.Lookup(507012255);
        this.closeButton.Size = new Size(154, 40);
        this.closeButton.TabIndex = 4;
        this.closeButton.Text = ResourceStrings.Lookup(507012226);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new EventHandler(this.OnCloseClick);
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.Font = new Font(ResourceStrings.Lookup(507063940), 36f, FontStyle.Bold);
        this.titleLabel.ForeColor = Color.FromArgb(0, 0, 192);
        this.titleLabel.Location = new Point(163, 4);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new Size(338, 60);
        this.titleLabel.TabIndex = 90;
        this.titleLabel.Text = ResourceStrings.Lookup(507295984);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.amountLabel.AutoSize = true;
        this.amountLabel.BackColor = Color.Transparent;
        this.amountLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.amountLabel.ImeMode = ImeMode.NoControl;
        this.amountLabel.Location = new Point(245, 228);
        this.amountLabel.Name = ResourceStrings.Lookup(507003195);
        this.amountLabel.Size = new Size(48, 13);
        this.amountLabel.TabIndex = 72;
        this.amountLabel.Text = ResourceStrings.Lookup(507093825);
        this.amountTextBox.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        this.amountTextBox.Location = new Point(85, 228);
        this.amountTextBox.Name = ResourceStrings.Lookup(507084516);
        this.amountTextBox.Size = new Size(152, 22);
        this.amountTextBox.TabIndex = 1;
        this.amountTextBox.TextAlign = HorizontalAlignment.Center;
        this.amountTextBox.TextChanged += new EventHandler(this.OnAmountChanged);
        this.amountTextBox.KeyPress += new KeyPressEventHandler(this.OnNumericKeyPress);
        this.remainingLabel.AutoSize = true;
        this.remainingLabel.BackColor = Color.Transparent;
        this.remainingLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.remainingLabel.ImeMode = ImeMode.NoControl;
        this.remainingLabel.Location = new Point(243, 270);
        this.remainingLabel.Name = ResourceStrings.Lookup(507003645);
        this.remainingLabel.Size = new Size(41, 13);
        this.remainingLabel.TabIndex = 70;
        this.remainingLabel.Text = ResourceStrings.Lookup(506987647);
        this.remainingTextBox.BackColor = Color.WhiteSmoke;
        this.remainingTextBox.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        this.remainingTextBox.Location = new Point(83, 267);
        this.remainingTextBox.Name = ResourceStrings.Lookup(506987626);
        this.remainingTextBox.ReadOnly = true;
        this.remainingTextBox.Size = new Size(154, 22);
        this.remainingTextBox.TabIndex = 4;
        this.remainingTextBox.TabStop = false;
        this.remainingTextBox.TextAlign = HorizontalAlignment.Center;
        this.availableTextBox.BackColor = Color.WhiteSmoke;
        this.availableTextBox.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        this.availableTextBox.Location = new Point(83, 192);
        this.availableTextBox.Name = ResourceStrings.Lookup(507089748);
        this.availableTextBox.ReadOnly = true;
        this.availableTextBox.Size = new Size(154, 22);
        this.availableTextBox.TabIndex = 0;
        this.availableTextBox.TabStop = false;
        this.availableTextBox.TextAlign = HorizontalAlignment.Center;
        this.availableTextBox.TextChanged += new EventHandler(this.OnAvailableChanged);
        this.sequenceLabel.AutoSize = true;
        this.sequenceLabel.BackColor = Color.Transparent;
        this.sequenceLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.sequenceLabel.ImeMode = ImeMode.NoControl;
        this.sequenceLabel.Location = new Point(295, 11);
        this.sequenceLabel.Name = ResourceStrings.Lookup(507017821);
        this.sequenceLabel.Size = new Size(67, 13);
        this.sequenceLabel.TabIndex = 100;
        this.sequenceLabel.Text = ResourceStrings.Lookup(507291557);
        this.sequenceTextBox.Location = new Point(39, 8);
        this.sequenceTextBox.Name = ResourceStrings.Lookup(507048408);
        this.sequenceTextBox.ReadOnly = true;
        this.sequenceTextBox.Size = new Size(245, 20);
        this.sequenceTextBox.TabIndex = 99;
        this.sequenceTextBox.TabStop = false;
        this.sequenceTextBox.Text = ResourceStrings.Lookup(507048393);
        this.sequenceTextBox.TextAlign = HorizontalAlignment.Center;
        this.dateLabel.AutoSize = true;
        this.dateLabel.BackColor = Color.Transparent;
        this.dateLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.dateLabel.ImeMode = ImeMode.NoControl;
        this.dateLabel.Location = new Point(289, 40);
        this.dateLabel.Name = ResourceStrings.Lookup(507005026);
        this.dateLabel.Size = new Size(75, 13);
        this.dateLabel.TabIndex = 98;
        this.dateLabel.Text = ResourceStrings.Lookup(507291590);
        this.datePicker.Location = new Point(39, 34);
        this.datePicker.Name = ResourceStrings.Lookup(507048360);
        this.datePicker.RightToLeft = RightToLeft.Yes;
        this.datePicker.RightToLeftLayout = true;
        this.datePicker.Size = new Size(245, 20);
        this.datePicker.TabIndex = 5;
        this.itemLabel.AutoSize = true;
        this.itemLabel.BackColor = Color.Transparent;
        this.itemLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.itemLabel.ImeMode = ImeMode.NoControl;
        this.itemLabel.Location = new Point(295, 85);
        this.itemLabel.Name = ResourceStrings.Lookup(507003240);
        this.itemLabel.Size = new Size(56, 13);
        this.itemLabel.TabIndex = 97;
        this.itemLabel.Text = ResourceStrings.Lookup(507275102);
        this.searchTextBox.ForeColor = Color.Gray;
        this.searchTextBox.Location = new Point(39, 58);
        this.searchTextBox.Name = ResourceStrings.Lookup(507207682);
        this.searchTextBox.Size = new Size(245, 20);
        this.searchTextBox.TabIndex = 6;
        this.searchTextBox.Text = ResourceStrings.Lookup(507012783);
        this.searchTextBox.TextAlign = HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new EventHandler(this.OnSearchTextChanged);
        this.searchTextBox.Enter += new EventHandler(this.OnSearchEnter);
        this.addButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.addButton.Location = new Point(104, 419);
        this.addButton.Name = ResourceStrings.Lookup(506993583);
        this.addButton.Size = new Size(154, 40);
        this.addButton.TabIndex = 3;
        this.addButton.Text = ResourceStrings.Lookup(506998247);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new EventHandler(this.OnAddClick);
        this.itemComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.itemComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.itemComboBox.FormattingEnabled = true;
        this.itemComboBox.Location = new Point(39, 82);
        this.itemComboBox.Name = ResourceStrings.Lookup(507010121);
        this.itemComboBox.RightToLeft = RightToLeft.Yes;
        this.itemComboBox.Size = new Size(245, 21);
        this.itemComboBox.TabIndex = 0;
        this.itemComboBox.SelectedIndexChanged += new EventHandler(this.OnItemSelected);
        this.availableLabel.AutoSize = true;
        this.availableLabel.BackColor = Color.Transparent;
        this.availableLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.availableLabel.Location = new Point(243, 196);
        this.availableLabel.Name = ResourceStrings.Lookup(507007871);
        this.availableLabel.Size = new Size(85, 13);
        this.availableLabel.TabIndex = 105;
        this.availableLabel.Text = ResourceStrings.Lookup(507100721);
        this.depthTextBox.BackColor = Color.WhiteSmoke;
        this.depthTextBox.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        this.depthTextBox.Location = new Point(23, 44);
        this.depthTextBox.Name = ResourceStrings.Lookup(507049488);
        this.depthTextBox.ReadOnly = true;
        this.depthTextBox.Size = new Size(152, 22);
        this.depthTextBox.TabIndex = 102;
        this.depthTextBox.TabStop = false;
        this.depthTextBox.TextAlign = HorizontalAlignment.Center;
        this.depthLabel.AutoSize = true;
        this.depthLabel.BackColor = Color.Transparent;
        this.depthLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.depthLabel.Location = new Point(181, 47);
        this.depthLabel.Name = ResourceStrings.Lookup(507005370);
        this.depthLabel.Size = new Size(33, 13);
        this.depthLabel.TabIndex = 104;
        this.depthLabel.Text = ResourceStrings.Lookup(506987939);
        this.weightTextBox.BackColor = Color.WhiteSmoke;
        this.weightTextBox.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        this.weightTextBox.Location = new Point(23, 9);
        this.weightTextBox.Name = ResourceStrings.Lookup(507049477);
        this.weightTextBox.ReadOnly = true;
        this.weightTextBox.Size = new Size(152, 22);
        this.weightTextBox.TabIndex = 101;
        this.weightTextBox.TabStop = false;
        this.weightTextBox.TextAlign = HorizontalAlignment.Center;
        this.weightLabel.AutoSize = true;
        this.weightLabel.BackColor = Color.Transparent;
        this.weightLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.weightLabel.Location = new Point(181, 12);
        this.weightLabel.Name = ResourceStrings.Lookup(507007306);
        this.weightLabel.Size = new Size(30, 13);
        this.weightLabel.TabIndex = 103;
        this.weightLabel.Text = ResourceStrings.Lookup(506987915);
        this.mainPanel.BackColor = Color.Transparent;
        this.mainPanel.Controls.Add(this.optionsPanel);
        this.mainPanel.Controls.Add(this.pageLabel);
        this.mainPanel.Controls.Add(this.pageIdComboBox);
        this.mainPanel.Controls.Add(this.pageComboBox);
        this.mainPanel.Controls.Add(this.valuesPanel);
        this.mainPanel.Controls.Add(this.categoryLabel);
        this.mainPanel.Controls.Add(this.categoryIdComboBox);
        this.mainPanel.Controls.Add(this.categoryComboBox);
        this.mainPanel.Controls.Add(this.noteLabel);
        this.mainPanel.Controls.Add(this.noteTextBox);
        this.mainPanel.Controls.Add(this.availableLabel);
        this.mainPanel.Controls.Add(this.remainingLabel);
        this.mainPanel.Controls.Add(this.amountLabel);
        this.mainPanel.Controls.Add(this.remainingTextBox);
        this.mainPanel.Controls.Add(this.closeButton);
        this.mainPanel.Controls.Add(this.amountTextBox);
        this.mainPanel.Controls.Add(this.sequenceLabel);
        this.mainPanel.Controls.Add(this.availableTextBox);
        this.mainPanel.Controls.Add(this.sequenceTextBox);
        this.mainPanel.Controls.Add(this.dateLabel);
        this.mainPanel.Controls.Add(this.datePicker);
        this.mainPanel.Controls.Add(this.itemLabel);
        this.mainPanel.Controls.Add(this.searchTextBox);
        this.mainPanel.Controls.Add(this.addButton);
        this.mainPanel.Controls.Add(this.itemComboBox);
        this.mainPanel.Location = new Point(162, 67);
        this.mainPanel.Name = ResourceStrings.Lookup(507007390);
        this.mainPanel.Size = new Size(390, 508);
        this.mainPanel.TabIndex = 0;
        this.optionsPanel.Controls.Add(this.optionsComboBox);
        this.optionsPanel.Controls.Add(this.optionsLabel);
        this.optionsPanel.Location = new Point(50, 111);
        this.optionsPanel.Name = ResourceStrings.Lookup(507291623);
        this.optionsPanel.Size = new Size(261, 72);
        this.optionsPanel.TabIndex = 112;
        this.optionsComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.optionsComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.optionsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.optionsComboBox.FormattingEnabled = true;
        this.optionsComboBox.Location = new Point(33, 28);
        this.optionsComboBox.Name = ResourceStrings.Lookup(507291157);
        this.optionsComboBox.RightToLeft = RightToLeft.Yes;
        this.optionsComboBox.Size = new Size(152, 21);
        this.optionsComboBox.TabIndex = 112;
        this.optionsComboBox.SelectedIndexChanged += new EventHandler(this.OnOptionSelected);
        this.optionsLabel.AutoSize = true;
        this.optionsLabel.BackColor = Color.Transparent;
        this.optionsLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.optionsLabel.ImeMode = ImeMode.NoControl;
        this.optionsLabel.Location = new Point(191, 31);
        this.optionsLabel.Name = ResourceStrings.Lookup(507010775);
        this.optionsLabel.Size = new Size(68, 13);
        this.optionsLabel.TabIndex = 113;
        this.optionsLabel.Text = ResourceStrings.Lookup(507011981);
        this.pageLabel.AutoSize = true;
        this.pageLabel.BackColor = Color.Transparent;
        this.pageLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.pageLabel.ImeMode = ImeMode.NoControl;
        this.pageLabel.Location = new Point(311, 395);
        this.pageLabel.Name = ResourceStrings.Lookup(507049704);
        this.pageLabel.Size = new Size(48, 13);
        this.pageLabel.TabIndex = 114;
        this.pageLabel.Text = ResourceStrings.Lookup(507049222);
        this.pageIdComboBox.FormattingEnabled = true;
        this.pageIdComboBox.Location = new Point(25, 395);
        this.pageIdComboBox.Name = ResourceStrings.Lookup(507039542);
        this.pageIdComboBox.Size = new Size(10, 21);
        this.pageIdComboBox.TabIndex = 113;
        this.pageIdComboBox.Visible = false;
        this.pageIdComboBox.SelectedIndexChanged += new EventHandler(this.OnPageIdChanged);
        this.pageComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.pageComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.pageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.pageComboBox.FormattingEnabled = true;
        this.pageComboBox.Location = new Point(55, 392);
        this.pageComboBox.Name = ResourceStrings.Lookup(507049267);
        this.pageComboBox.RightToLeft = RightToLeft.Yes;
        this.pageComboBox.Size = new Size(245, 21);
        this.pageComboBox.TabIndex = 112;
        this.pageComboBox.SelectedIndexChanged += new EventHandler(this.OnPageChanged);
        this.valuesPanel.Controls.Add(this.depthTextBox);
        this.valuesPanel.Controls.Add(this.depthLabel);
        this.valuesPanel.Controls.Add(this.weightTextBox);
        this.valuesPanel.Controls.Add(this.weightLabel);
        this.valuesPanel.Location = new Point(62, 114);
        this.valuesPanel.Name = ResourceStrings.Lookup(507291136);
        this.valuesPanel.Size = new Size(219, 72);
        this.valuesPanel.TabIndex = 111;
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.BackColor = Color.Transparent;
        this.categoryLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.categoryLabel.ImeMode = ImeMode.NoControl;
        this.categoryLabel.Location = new Point(311, 367);
        this.categoryLabel.Name = ResourceStrings.Lookup(507007096);
        this.categoryLabel.Size = new Size(53, 13);
        this.categoryLabel.TabIndex = 110;
        this.categoryLabel.Text = ResourceStrings.Lookup(507111902);
        this.categoryIdComboBox.FormattingEnabled = true;
        this.categoryIdComboBox.Location = new Point(25, 359);
        this.categoryIdComboBox.Name = ResourceStrings.Lookup(507007030);
        this.categoryIdComboBox.Size = new Size(10, 21);
        this.categoryIdComboBox.TabIndex = 109;
        this.categoryIdComboBox.Visible = false;
        this.categoryIdComboBox.SelectedIndexChanged += new EventHandler(this.OnCategoryIdChanged);
        this.categoryComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.categoryComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Location = new Point(55, 364);
        this.categoryComboBox.Name = ResourceStrings.Lookup(507006812);
        this.categoryComboBox.RightToLeft = RightToLeft.Yes;
        this.categoryComboBox.Size = new Size(245, 21);
        this.categoryComboBox.TabIndex = 108;
        this.categoryComboBox.SelectedIndexChanged += new EventHandler(this.OnCategoryChanged);
        this.noteLabel.AutoSize = true;
        this.noteLabel.BackColor = Color.Transparent;
        this.noteLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.noteLabel.ImeMode = ImeMode.NoControl;
        this.noteLabel.Location = new Point(335, 295);
        this.noteLabel.Name = ResourceStrings.Lookup(507007922);
        this.noteLabel.Size = new Size(53, 13);
        this.noteLabel.TabIndex = 107;
        this.noteLabel.Text = ResourceStrings.Lookup(507007908);
        this.noteTextBox.Location = new Point(39, 311);
        this.noteTextBox.MaxLength = 255;
        this.noteTextBox.Multiline = true;
        this.noteTextBox.Name = ResourceStrings.Lookup(507007886);
        this.noteTextBox.Size = new Size(320, 47);
        this.noteTextBox.TabIndex = 2;
        this.noteTextBox.TextAlign = HorizontalAlignment.Center;
        this.legendPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.legendPanel.BackColor = Color.Transparent;
        this.legendPanel.Controls.Add(this.toValueLabel);
        this.legendPanel.Controls.Add(this.toLabel);
        this.legendPanel.Controls.Add(this.toValueLabel2);
        this.legendPanel.Controls.Add(this.toLabel2);
        this.legendPanel.Controls.Add(this.rateValueLabel);
        this.legendPanel.Controls.Add(this.rateLabel);
        this.legendPanel.Controls.Add(this.fromDescriptionLabel);
        this.legendPanel.Controls.Add(this.fromLabel2);
        this.legendPanel.Controls.Add(this.fromValueLabel);
        this.legendPanel.Controls.Add(this.fromLabel);
        this.legendPanel.Location = new Point(12, 490);
        this.legendPanel.Name = ResourceStrings.Lookup(506994111);
        this.legendPanel.Size = new Size(145, 92);
        this.legendPanel.TabIndex = 118;
        this.toValueLabel.AutoSize = true;
        this.toValueLabel.BackColor = Color.Transparent;
        this.toValueLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.toValueLabel.ImeMode = ImeMode.NoControl;
        this.toValueLabel.Location = new Point(28, 38);
        this.toValueLabel.Name = ResourceStrings.Lookup(507279475);
        this.toValueLabel.Size = new Size(93, 13);
        this.toValueLabel.TabIndex = 121;
        this.toValueLabel.Text = ResourceStrings.Lookup(507295959);
        this.toLabel.AutoSize = true;
        this.toLabel.BackColor = Color.Transparent;
        this.toLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.toLabel.ImeMode = ImeMode.NoControl;
        this.toLabel.Location = new Point(3, 38);
        this.toLabel.Name = ResourceStrings.Lookup(507279514);
        this.toLabel.Size = new Size(20, 13);
        this.toLabel.TabIndex = 120;
        this.toLabel.Text = ResourceStrings.Lookup(506994156);
        this.toValueLabel2.AutoSize = true;
        this.toValueLabel2.BackColor = Color.Transparent;
        this.toValueLabel2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.toValueLabel2.ImeMode = ImeMode.NoControl;
        this.toValueLabel2.Location = new Point(28, 56);
        this.toValueLabel2.Name = ResourceStrings.Lookup(506994269);
        this.toValueLabel2.Size = new Size(70, 13);
        this.toValueLabel2.TabIndex = 119;
        this.toValueLabel2.Text = ResourceStrings.Lookup(507051515);
        this.toLabel2.AutoSize = true;
        this.toLabel2.BackColor = Color.Transparent;
        this.toLabel2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.toLabel2.ImeMode = ImeMode.NoControl;
        this.toLabel2.Location = new Point(3, 56);
        this.toLabel2.Name = ResourceStrings.Lookup(506994285);
        this.toLabel2.Size = new Size(20, 13);
        this.toLabel2.TabIndex = 117;
        this.toLabel2.Text = ResourceStrings.Lookup(507003323);
        this.rateValueLabel.AutoSize = true;
        this.rateValueLabel.BackColor = Color.Transparent;
        this.rateValueLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.rateValueLabel.ImeMode = ImeMode.NoControl;
        this.rateValueLabel.Location = new Point(29, 72);
        this.rateValueLabel.Name = ResourceStrings.Lookup(507051882);
        this.rateValueLabel.Size = new Size(106, 13);
        this.rateValueLabel.TabIndex = 114;
        this.rateValueLabel.Text = ResourceStrings.Lookup(507011586);
        this.rateLabel.AutoSize = true;
        this.rateLabel.BackColor = Color.Transparent;
        this.rateLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.rateLabel.ImeMode = ImeMode.NoControl;
        this.rateLabel.Location = new Point(3, 72);
        this.rateLabel.Name = ResourceStrings.Lookup(507051849);
        this.rateLabel.Size = new Size(27, 13);
        this.rateLabel.TabIndex = 113;
        this.rateLabel.Text = ResourceStrings.Lookup(507017234);
        this.fromDescriptionLabel.AutoSize = true;
        this.fromDescriptionLabel.BackColor = Color.Transparent;
        this.fromDescriptionLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.fromDescriptionLabel.ImeMode = ImeMode.NoControl;
        this.fromDescriptionLabel.Location = new Point(29, 20);
        this.fromDescriptionLabel.Name = ResourceStrings.Lookup(507047999);
        this.fromDescriptionLabel.Size = new Size(101, 13);
        this.fromDescriptionLabel.TabIndex = 112;
        this.fromDescriptionLabel.Text = ResourceStrings.Lookup(507225249);
        this.fromLabel2.AutoSize = true;
        this.fromLabel2.BackColor = Color.Transparent;
        this.fromLabel2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.fromLabel2.ImeMode = ImeMode.NoControl;
        this.fromLabel2.Location = new Point(3, 20);
        this.fromLabel2.Name = ResourceStrings.Lookup(506994381);
        this.fromLabel2.Size = new Size(20, 13);
        this.fromLabel2.TabIndex = 111;
        this.fromLabel2.Text = ResourceStrings.Lookup(507017962);
        this.fromValueLabel.AutoSize = true;
        this.fromValueLabel.BackColor = Color.Transparent;
        this.fromValueLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.fromValueLabel.ImeMode = ImeMode.NoControl;
        this.fromValueLabel.Location = new Point(29, 4);
        this.fromValueLabel.Name = ResourceStrings.Lookup(507003468);
        this.fromValueLabel.Size = new Size(30, 13);
        this.fromValueLabel.TabIndex = 106;
        this.fromValueLabel.Text = ResourceStrings.Lookup(507003772);
        this.fromLabel.AutoSize = true;
        this.fromLabel.BackColor = Color.Transparent;
        this.fromLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.fromLabel.ImeMode = ImeMode.NoControl;
        this.fromLabel.Location = new Point(3, 4);
        this.fromLabel.Name = ResourceStrings.Lookup(507003889);
        this.fromLabel.Size = new Size(20, 13);
        this.fromLabel.TabIndex = 105;
        this.fromLabel.Text = ResourceStrings.Lookup(507003636);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        base.ClientSize = new Size(662, 612);
        base.Controls.Add(this.legendPanel);
        base.Controls.Add(this.mainPanel);
        base.Controls.Add(this.titleLabel);
        base.KeyPreview = true;
        this.MinimumSize = new Size(678, 619);
        this.Name = ResourceStrings.Lookup(507275118);
        this.Text = ResourceStrings.Lookup(507275118);
        base.Load += new EventHandler(this.OnFormLoad);
        this.Paint += new PaintEventHandler(this.OnFormPaint);
        base.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
        base.Resize += new EventHandler(this.OnFormResize);
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        this.optionsPanel.ResumeLayout(false);
        this.optionsPanel.PerformLayout();
        this.valuesPanel.ResumeLayout(false);
        this.valuesPanel.PerformLayout();
        this.legendPanel.ResumeLayout(false);
        this.legendPanel.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
