/*
 * A Windows Forms screen that records an amount moving from a source account to a different target
 * account, either as a new entry or by editing an existing one chosen by number. Each visible name
 * combo is paired with a hidden id combo filled in the same order, and their SelectedIndexChanged
 * handlers copy the index across so the two stay in step. Picking a branch refills that side's
 * account lists. Picking a source account loads its balance, and the remaining amount follows the
 * balance and the typed amount. SaveEntry checks the inputs, composes a text description from the
 * labels and selected names, and passes it to the repository with the record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class RecordEditForm3 : Form
{

    #region Controls

    private Panel mainPanel;
    private Label referenceLabel;
    private TextBox referenceTextBox;
    private Label balanceLabel;
    private Label remainingLabel;
    private Label amountLabel;
    private TextBox remainingTextBox;
    private Button closeButton;
    private TextBox amountTextBox;
    private Label titleLabel;
    private Label numberLabel;
    private TextBox balanceTextBox;
    private TextBox numberTextBox;
    private Label dateLabel;
    private DateTimePicker datePicker;
    private Label fromAccountLabel;
    private Button saveButton;
    private ComboBox fromAccountIdComboBox;
    private ComboBox fromAccountComboBox;
    private Panel shortcutsPanel;
    private Label closeHintLabel;
    private Label closeKeyLabel;
    private Label saveHintLabel;
    private Label saveKeyLabel;
    private Label toAccountLabel;
    private ComboBox toAccountIdComboBox;
    private ComboBox toAccountComboBox;
    private ComboBox toBranchIdComboBox;
    private Label toBranchLabel;
    private ComboBox toBranchComboBox;
    private ComboBox fromBranchIdComboBox;
    private Label fromBranchLabel;
    private ComboBox fromBranchComboBox;

    #endregion

    #region Data Members

    /// <summary>
    /// Target account id as loaded in edit mode; SaveEntry compares it with the current selection
    /// to refuse account changes on flagged records.
    /// </summary>
    private int originalCategoryId = 0;
    /// <summary>
    /// Source account id as loaded in edit mode, used the same way as originalCategoryId.
    /// </summary>
    private int originalBranchId = 0;
    /// <summary>
    /// Posted state of the loaded record; combined with the repository's flag in SaveEntry.
    /// </summary>
    private bool isPosted = false;
    /// <summary>
    /// Set only by the numbered constructor; it turns on the flag checks in SaveEntry and closes
    /// the form after a successful save.
    /// </summary>
    private bool isEditMode = false;
    /// <summary>
    /// Stays 0 for a new entry and is copied into Record.Number on save.
    /// </summary>
    private int recordNumber = 0;
    private IContainer components = null;

    #endregion

    #region Constructors

    /// <summary>
    /// New-entry constructor: the lists are filled and the number box shows the next id from the
    /// repository.
    /// </summary>
    public RecordEditForm3()
    {
        InitializeComponent();
        LoadLists();
    }

    /// <summary>
    /// LoadLists must run before LoadEntry, because LoadEntry selects items by setting the Text of
    /// id combos that LoadLists has filled.
    /// </summary>
    public RecordEditForm3(int number)
    {
        InitializeComponent();
        LoadLists();
        isEditMode = true;
        recordNumber = number;
        LoadEntry();
        balanceTextBox.Visible = false;
        balanceLabel.Visible = false;
        remainingTextBox.Visible = false;
        remainingLabel.Visible = false;
        // Both the form's Name and its caption get a separator string and the record number
        // appended.
        Name = Name + ResourceStrings.Lookup(507008502) + number.ToString();
        Text = Text + ResourceStrings.Lookup(507008502) + number.ToString();
    }

    #endregion

    #region Methods

    /// <summary>
    /// The branch id combos must be set before the account id combos, because a branch selection
    /// clears and refills that side's account lists. The amount is set last because selecting a
    /// source account resets the amount box. The stored BranchId is the source account id and Id is
    /// the target account id; each one's CategoryInfo.Type is used as its branch id.
    /// </summary>
    private void LoadEntry()
    {
        RecordRepository2 repository = new RecordRepository2();
        Record record = repository.LoadRecord(recordNumber);
        this.datePicker.Value = record.Date.Date;
        referenceTextBox.Text = record.Reference;
        numberTextBox.Text = record.Number.ToString();
        ItemRepository2 itemRepository = new ItemRepository2();
        RecordRepository5 categoryRepository = new RecordRepository5();
        CategoryInfo category = categoryRepository.GetRecordById(record.Id);
        this.toBranchIdComboBox.Text = category.Type.ToString();
        category = categoryRepository.GetRecordById(record.BranchId);
        this.fromBranchIdComboBox.Text = category.Type.ToString();
        this.fromAccountIdComboBox.Text = record.BranchId.ToString();
        this.originalBranchId = record.BranchId;
        this.isPosted = record.IsPosted;
        this.toAccountIdComboBox.Text = record.Id.ToString();
        this.originalCategoryId = record.Id;
        this.amountTextBox.Text = record.Amount.ToString();
    }

    private void Form_Load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// Fills the whole client area with a three-colour vertical gradient. The brush runs from the
    /// bottom edge to the top, so the first colour sits at the bottom. The Color.Red endpoints are
    /// replaced once InterpolationColors is assigned.
    /// </summary>
    private void Form_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float left = 0f;
            float right = 0f;
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend colorBlend = new ColorBlend();
            colorBlend.Colors = new Color[3]
            {
               RuntimeFlags.WarningBackColor,
               RuntimeFlags.WarningBorderColor,
               RuntimeFlags.WarningForeColor
            };
            colorBlend.Positions = new float[]
            {
              0f,
              left,
              1f
            };
            linearGradientBrush.InterpolationColors = colorBlend;
            e.Graphics.FillRectangle(linearGradientBrush, ClientRectangle);
            linearGradientBrush.Dispose();
            left += right;
            if (left > 1f || left < 0f)
                right = -right;
        }
        catch
        {
        }
    }

    /// <summary>
    /// The four branch combos get the same items in the same order, so a name combo's index always
    /// matches its id combo's index.
    /// </summary>
    private void LoadLists()
    {
        ItemRecord2[] array;
        ItemRepository2 itemRepository = new ItemRepository2();
        array = itemRepository.GetAllItems();
        foreach (ItemRecord2 item in array)
        {
            this.toBranchComboBox.Items.Add(item.Name);
            this.toBranchIdComboBox.Items.Add(item.Id);
            this.fromBranchComboBox.Items.Add(item.Name);
            this.fromBranchIdComboBox.Items.Add(item.Id);
        }
        // With Orientation 0 the branch pickers are hidden and the first branch is selected by
        // index, which requires at least one item. Otherwise the branch whose id equals the
        // current level is selected through the hidden id combos.
        if (ConfigLoader.Options.Orientation == 0)
        {
            this.fromBranchComboBox.Visible = false;
            this.toBranchComboBox.Visible = false;
            this.toBranchLabel.Visible = false;
            this.fromBranchLabel.Visible = false;
            this.toBranchComboBox.SelectedIndex = 0;
            this.fromBranchComboBox.SelectedIndex = 0;
        }
        else
        {
            this.toBranchIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
            this.fromBranchIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        }
        RecordRepository2 repository = new RecordRepository2();
        this.numberTextBox.Text = repository.NextId().ToString();
    }

    private void fromAccountComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.fromAccountIdComboBox.SelectedIndex = this.fromAccountComboBox.SelectedIndex;
    }

    /// <summary>
    /// On a selection, the balance is loaded and the amount is cleared. Because balanceTextBox is
    /// wired to amount_TextChanged, this also recomputes the remaining amount. When nothing is
    /// selected, both boxes get the same lookup string.
    /// </summary>
    private void fromAccountIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.fromAccountComboBox.SelectedIndex = this.fromAccountIdComboBox.SelectedIndex;
        if (this.fromAccountIdComboBox.SelectedIndex != -1)
        {
            int num = int.Parse(this.fromAccountIdComboBox.Text.ToString());
            RecordRepository5 repository = new RecordRepository5();
            this.balanceTextBox.Text = repository.GetTotalAmount(num).ToString();
            this.amountTextBox.ResetText();
        }
        else
        {
            this.balanceTextBox.Text = ResourceStrings.Lookup(507010920);
            this.amountTextBox.Text = ResourceStrings.Lookup(507010920);
        }
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    private void saveButton_Click(object sender, EventArgs e)
    {
        this.SaveEntry();
    }

    /// <summary>
    /// The checks run in a fixed order and stop at the first failure, moving focus to the offending
    /// field. The order is: source selected, amount non-zero, target selected, source and target
    /// ids differ (compared as text), then the balance check. An unparseable amount parses as 0 and
    /// gets the same message as zero. For example, "12.5" becomes Amount 12.5.
    /// </summary>
    private void SaveEntry()
    {
        if (this.fromAccountIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507225958));
            this.fromAccountComboBox.Focus();
        }
        else
        {
            double right = 0.0;
            double.TryParse(this.amountTextBox.Text.ToString(), out right);
            if (right == 0.0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507226069));
                this.amountTextBox.Focus();
            }
            else if (this.toAccountIdComboBox.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507226094));
                this.toAccountComboBox.Focus();
            }
            else if (this.toAccountIdComboBox.Text == this.fromAccountIdComboBox.Text)
            {
                MessageBox.Show(ResourceStrings.Lookup(507225691));
                this.fromAccountComboBox.Focus();
            }
            else if (this.ValidateBalance())
            {
                Record record = default(Record);
                record.Date = this.datePicker.Value;
                record.Reference = this.referenceTextBox.Text.ToString();
                record.BranchId = int.Parse(this.fromAccountIdComboBox.Text.ToString());
                record.Id = int.Parse(this.toAccountIdComboBox.Text.ToString());
                record.Number = this.recordNumber;
                record.Amount = right;
                string str = string.Empty;
                // The branch parts go into the description only when the branch combos are shown,
                // that is when Orientation is not 0.
                if (this.fromBranchComboBox.Visible)
                {
                    str = str + this.fromBranchLabel.Text + ResourceStrings.Lookup(507008502) + this.fromBranchComboBox.Text;
                }
                str = str + ResourceStrings.Lookup(507008502) + this.fromAccountLabel.Text + ResourceStrings.Lookup(507008502) + this.fromAccountComboBox.Text;
                str += ResourceStrings.Lookup(507008510);
                if (this.toBranchComboBox.Visible)
                {
                    str = str + this.toBranchLabel.Text + ResourceStrings.Lookup(507008502) + this.toBranchComboBox.Text;
                }
                str = str + ResourceStrings.Lookup(507008502) + this.toAccountLabel.Text + ResourceStrings.Lookup(507008502) + this.toAccountComboBox.Text;
                RecordRepository2 repository = new RecordRepository2();
                // In edit mode a flagged record cannot be saved unless it is posted, and its
                // source or target account cannot be changed. The flag is read from the repository
                // at save time.
                if (this.CheckEntryLimit())
                {
                    if (this.isEditMode)
                    {
                        bool flagged = repository.IsFlagged(this.recordNumber);
                        if (!this.isPosted & flagged)
                        {
                            MessageBox.Show(ResourceStrings.Lookup(507225732));
                            return;
                        }
                        if (flagged && (record.BranchId != this.originalBranchId || record.Id != this.originalCategoryId))
                        {
                            MessageBox.Show(ResourceStrings.Lookup(507225837));
                            return;
                        }
                    }
                    this.Cursor = Cursors.WaitCursor;
                    repository.SaveRecord(record, str);
                    // The form is reset after the save, so a new entry can be typed straight away;
                    // in edit mode the form then closes.
                    this.ResetForm();
                    this.Cursor = Cursors.Default;
                    if (this.isEditMode)
                    {
                        this.Close();
                    }
                }
            }
        }
    }

    /// <summary>
    /// The balance is read again from the repository rather than from balanceTextBox. An amount
    /// equal to the balance passes: balance 100 and amount 100 return true, while amount 150 shows
    /// a message and returns false.
    /// </summary>
    private bool ValidateBalance()
    {
        RecordRepository5 repository = new RecordRepository5();
        double balance = repository.GetTotalAmount(int.Parse(this.fromAccountIdComboBox.Text.ToString()));
        double amount = 0.0;
        double.TryParse(this.amountTextBox.Text.ToString(), out amount);
        if (balance < amount)
        {
            MessageBox.Show(ResourceStrings.Lookup(507008532));
            this.amountTextBox.Focus();
            return false;
        }
        return true;
    }

    /// <summary>
    /// The limit applies only when ShowLogo is set. A stored count of 49 allows the save, and a
    /// count of 50 or more blocks it with a message.
    /// </summary>
    private bool CheckEntryLimit()
    {
        if (!ConfigLoader.Options.ShowLogo)
            return true;
        bool result = true;
        RecordRepository2 repository = new RecordRepository2();
        if (!(repository.ReadCount() < 50))
        {
            result = false;
            MessageBox.Show(ResourceStrings.Lookup(507016551));
        }
        return result;
    }

    /// <summary>
    /// Clearing the account name combos also clears the mirrored id combos, which puts the lookup
    /// string into the balance and amount boxes. The date and branch selections are kept, and the
    /// number box is refreshed with the next id.
    /// </summary>
    private void ResetForm()
    {
        this.fromAccountComboBox.SelectedIndex = -1;
        this.toAccountComboBox.SelectedIndex = -1;
        this.referenceTextBox.ResetText();
        RecordRepository2 repository = new RecordRepository2();
        this.numberTextBox.Text = repository.NextId().ToString();
    }

    private void amount_TextChanged(object sender, EventArgs e)
    {
        this.UpdateRemaining();
    }

    /// <summary>
    /// Text that does not parse counts as 0. The result is rounded to two places, so a balance of
    /// "100" and an amount of "33.333" show 66.67.
    /// </summary>
    private void UpdateRemaining()
    {
        double num = 0.0;
        double.TryParse(this.balanceTextBox.Text.ToString(), out num);
        double right = 0.0;
        double.TryParse(this.amountTextBox.Text.ToString(), out right);
        this.remainingTextBox.Text = Math.Round(num - right, 2).ToString();
    }

    /// <summary>
    /// Filters typed characters in the amount box. The first test blocks every key except backspace
    /// once two digits follow the last '.'. For "12.34", LastIndexOf gives 2, which equals
    /// Length-3, so the key is blocked. The Length &gt; 2 guard matters for text without a dot: for
    /// "12", -1 equals Length-3 and would otherwise block input.
    /// </summary>
    private void amountTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();
        int num = text.LastIndexOf('.');
        if (num == text.Length - 3 && text.Length > 2 && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
        else if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            // A second separator is refused if the text already contains one.
            string text2 = text;
            for (int num2 = 0; num2 < text2.Length; num2++)
            {
                if (text2[num2].ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
            }
        }
        else if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Centres the panel and the title horizontally on the form's width. Invalidate repaints the
    /// gradient at the new size.
    /// </summary>
    private void Form_Resize(object sender, EventArgs e)
    {
        this.mainPanel.Left = (base.Width - this.mainPanel.Width) / 2;
        this.titleLabel.Left = (base.Width - this.titleLabel.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// KeyPreview lets the form see these keys before the focused control. The keys are compared
    /// through KeyData strings, so F4 or F8 held with a modifier does not match.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            this.SaveEntry();
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString())
        {
            base.Close();
        }
    }

    private void toAccountComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.toAccountIdComboBox.SelectedIndex = this.toAccountComboBox.SelectedIndex;
    }

    private void toAccountIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.toAccountComboBox.SelectedIndex = this.toAccountIdComboBox.SelectedIndex;
    }

    private void fromBranchComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.fromBranchIdComboBox.SelectedIndex = this.fromBranchComboBox.SelectedIndex;
    }

    /// <summary>
    /// The source account lists are cleared on every change, so the previous account selection is
    /// dropped. The current level's branch preselects the current category id by text.
    /// </summary>
    private void fromBranchIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.fromBranchComboBox.SelectedIndex = this.fromBranchIdComboBox.SelectedIndex;
        this.fromAccountComboBox.Items.Clear();
        this.fromAccountIdComboBox.Items.Clear();
        if (this.fromBranchIdComboBox.SelectedIndex != -1)
        {
            int num = int.Parse(this.fromBranchIdComboBox.Text);
            RecordRepository5 repository = new RecordRepository5();
            foreach (CategoryInfo current in repository.GetRecordsByParent(num))
            {
                this.fromAccountComboBox.Items.Add(current.Name);
                this.fromAccountIdComboBox.Items.Add(current.Id);
            }
            if (num == EntryRepository.GetCurrentLevel())
            {
                this.fromAccountIdComboBox.Text = EntryRepository.GetCurrentCategoryId().ToString();
            }
        }
    }

    private void toBranchComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.toBranchIdComboBox.SelectedIndex = this.toBranchComboBox.SelectedIndex;
    }

    /// <summary>
    /// Works the same as the source side: it refills the target accounts for the chosen branch and
    /// preselects the current category id when the branch is the current level.
    /// </summary>
    private void toBranchIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.toBranchComboBox.SelectedIndex = this.toBranchIdComboBox.SelectedIndex;
        this.toAccountComboBox.Items.Clear();
        this.toAccountIdComboBox.Items.Clear();
        if (this.toBranchIdComboBox.SelectedIndex != -1)
        {
            int num = int.Parse(this.toBranchIdComboBox.Text);
            RecordRepository5 repository = new RecordRepository5();
            foreach (CategoryInfo current in repository.GetRecordsByParent(num))
            {
                this.toAccountComboBox.Items.Add(current.Name);
                this.toAccountIdComboBox.Items.Add(current.Id);
            }
            if (num == EntryRepository.GetCurrentLevel())
            {
                this.toAccountIdComboBox.Text = EntryRepository.GetCurrentCategoryId().ToString();
            }
        }
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Disposes the components container only when called with disposing true, then lets the base
    /// form release its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Designer

    /// <summary>
    /// Builds and lays out every control and wires the handlers. The id combos are hidden and 10
    /// pixels wide, and balanceTextBox shares amount_TextChanged with amountTextBox.
    /// </summary>
    private void InitializeComponent()
    {
        this.mainPanel = new Panel();
        this.toAccountLabel = new Label();
        this.toAccountIdComboBox = new ComboBox();
        this.toAccountComboBox = new ComboBox();
        this.referenceLabel = new Label();
        this.referenceTextBox = new TextBox();
        this.balanceLabel = new Label();
        this.remainingLabel = new Label();
        this.amountLabel = new Label();
        this.remainingTextBox = new TextBox();
        this.closeButton = new Button();
        this.amountTextBox = new TextBox();
        this.numberLabel = new Label();
        this.balanceTextBox = new TextBox();
        this.numberTextBox = new TextBox();
        this.dateLabel = new Label();
        this.datePicker = new DateTimePicker();
        this.fromAccountLabel = new Label();
        this.saveButton = new Button();
        this.fromAccountIdComboBox = new ComboBox();
        this.fromAccountComboBox = new ComboBox();
        this.titleLabel = new Label();
        this.shortcutsPanel = new Panel();
        this.closeHintLabel = new Label();
        this.closeKeyLabel = new Label();
        this.saveHintLabel = new Label();
        this.saveKeyLabel = new Label();
        this.toBranchIdComboBox = new ComboBox();
        this.toBranchLabel = new Label();
        this.toBranchComboBox = new ComboBox();
        this.fromBranchIdComboBox = new ComboBox();
        this.fromBranchLabel = new Label();
        this.fromBranchComboBox = new ComboBox();
        this.mainPanel.SuspendLayout();
        this.shortcutsPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainPanel
        // 
        this.mainPanel.BackColor = Color.Transparent;
        this.mainPanel.Controls.Add(this.fromBranchIdComboBox);
        this.mainPanel.Controls.Add(this.fromBranchLabel);
        this.mainPanel.Controls.Add(this.fromBranchComboBox);
        this.mainPanel.Controls.Add(this.toBranchIdComboBox);
        this.mainPanel.Controls.Add(this.toBranchLabel);
        this.mainPanel.Controls.Add(this.toBranchComboBox);
        this.mainPanel.Controls.Add(this.toAccountLabel);
        this.mainPanel.Controls.Add(this.toAccountIdComboBox);
        this.mainPanel.Controls.Add(this.toAccountComboBox);
        this.mainPanel.Controls.Add(this.referenceLabel);
        this.mainPanel.Controls.Add(this.referenceTextBox);
        this.mainPanel.Controls.Add(this.balanceLabel);
        this.mainPanel.Controls.Add(this.remainingLabel);
        this.mainPanel.Controls.Add(this.amountLabel);
        this.mainPanel.Controls.Add(this.remainingTextBox);
        this.mainPanel.Controls.Add(this.closeButton);
        this.mainPanel.Controls.Add(this.amountTextBox);
        this.mainPanel.Controls.Add(this.numberLabel);
        this.mainPanel.Controls.Add(this.balanceTextBox);
        this.mainPanel.Controls.Add(this.numberTextBox);
        this.mainPanel.Controls.Add(this.dateLabel);
        this.mainPanel.Controls.Add(this.datePicker);
        this.mainPanel.Controls.Add(this.fromAccountLabel);
        this.mainPanel.Controls.Add(this.saveButton);
        this.mainPanel.Controls.Add(this.fromAccountIdComboBox);
        this.mainPanel.Controls.Add(this.fromAccountComboBox);
        this.mainPanel.Location = new Point(218, 94);
        this.mainPanel.Name = ResourceStrings.Lookup(507007390);
        this.mainPanel.Size = new Size(357, 461);
        this.mainPanel.TabIndex = 0;
        // 
        // toAccountLabel
        // 
        this.toAccountLabel.AutoSize = true;
        this.toAccountLabel.BackColor = Color.Transparent;
        this.toAccountLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.toAccountLabel.ImeMode = ImeMode.NoControl;
        this.toAccountLabel.Location = new Point(270, 265);
        this.toAccountLabel.Name = ResourceStrings.Lookup(507007306);
        this.toAccountLabel.Size = new Size(71, 13);
        this.toAccountLabel.TabIndex = 110;
        this.toAccountLabel.Text = ResourceStrings.Lookup(507225478);
        // 
        // toAccountIdComboBox
        // 
        this.toAccountIdComboBox.FormattingEnabled = true;
        this.toAccountIdComboBox.Location = new Point(64, 262);
        this.toAccountIdComboBox.Name = ResourceStrings.Lookup(507231306);
        this.toAccountIdComboBox.Size = new Size(10, 21);
        this.toAccountIdComboBox.TabIndex = 109;
        this.toAccountIdComboBox.Visible = false;
        this.toAccountIdComboBox.SelectedIndexChanged += new EventHandler(this.toAccountIdComboBox_SelectedIndexChanged);
        // 
        // toAccountComboBox
        // 
        this.toAccountComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.toAccountComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.toAccountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.toAccountComboBox.FormattingEnabled = true;
        this.toAccountComboBox.Location = new Point(19, 262);
        this.toAccountComboBox.Name = ResourceStrings.Lookup(507225511);
        this.toAccountComboBox.RightToLeft = RightToLeft.Yes;
        this.toAccountComboBox.Size = new Size(245, 21);
        this.toAccountComboBox.TabIndex = 2;
        this.toAccountComboBox.SelectedIndexChanged += new EventHandler(this.toAccountComboBox_SelectedIndexChanged);
        // 
        // referenceLabel
        // 
        this.referenceLabel.AutoSize = true;
        this.referenceLabel.BackColor = Color.Transparent;
        this.referenceLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.referenceLabel.ImeMode = ImeMode.NoControl;
        this.referenceLabel.Location = new Point(288, 291);
        this.referenceLabel.Name = ResourceStrings.Lookup(507007922);
        this.referenceLabel.Size = new Size(53, 13);
        this.referenceLabel.TabIndex = 107;
        this.referenceLabel.Text = ResourceStrings.Lookup(507007908);
        // 
        // referenceTextBox
        // 
        this.referenceTextBox.Location = new Point(12, 307);
        this.referenceTextBox.MaxLength = 255;
        this.referenceTextBox.Multiline = true;
        this.referenceTextBox.Name = ResourceStrings.Lookup(507007886);
        this.referenceTextBox.Size = new Size(295, 60);
        this.referenceTextBox.TabIndex = 3;
        this.referenceTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // balanceLabel
        // 
        this.balanceLabel.AutoSize = true;
        this.balanceLabel.BackColor = Color.Transparent;
        this.balanceLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.balanceLabel.Location = new Point(222, 126);
        this.balanceLabel.Name = ResourceStrings.Lookup(507225556);
        this.balanceLabel.Size = new Size(80, 13);
        this.balanceLabel.TabIndex = 105;
        this.balanceLabel.Text = ResourceStrings.Lookup(507060319);
        // 
        // remainingLabel
        // 
        this.remainingLabel.AutoSize = true;
        this.remainingLabel.BackColor = Color.Transparent;
        this.remainingLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.remainingLabel.ImeMode = ImeMode.NoControl;
        this.remainingLabel.Location = new Point(222, 200);
        this.remainingLabel.Name = ResourceStrings.Lookup(507225546);
        this.remainingLabel.Size = new Size(85, 13);
        this.remainingLabel.TabIndex = 70;
        this.remainingLabel.Text = ResourceStrings.Lookup(507225568);
        // 
        // amountLabel
        // 
        this.amountLabel.AutoSize = true;
        this.amountLabel.BackColor = Color.Transparent;
        this.amountLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.amountLabel.ImeMode = ImeMode.NoControl;
        this.amountLabel.Location = new Point(224, 158);
        this.amountLabel.Name = ResourceStrings.Lookup(507003195);
        this.amountLabel.Size = new Size(39, 13);
        this.amountLabel.TabIndex = 72;
        this.amountLabel.Text = ResourceStrings.Lookup(507011007);
        // 
        // remainingTextBox
        // 
        this.remainingTextBox.BackColor = Color.WhiteSmoke;
        this.remainingTextBox.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        this.remainingTextBox.Location = new Point(62, 197);
        this.remainingTextBox.Name = ResourceStrings.Lookup(507225103);
        this.remainingTextBox.ReadOnly = true;
        this.remainingTextBox.Size = new Size(154, 22);
        this.remainingTextBox.TabIndex = 4;
        this.remainingTextBox.TabStop = false;
        this.remainingTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // closeButton
        // 
        this.closeButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.closeButton.Location = new Point(62, 419);
        this.closeButton.Name = ResourceStrings.Lookup(507012255);
        this.closeButton.Size = new Size(154, 40);
        this.closeButton.TabIndex = 5;
        this.closeButton.Text = ResourceStrings.Lookup(507012226);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new EventHandler(this.closeButton_Click);
        // 
        // amountTextBox
        // 
        this.amountTextBox.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        this.amountTextBox.Location = new Point(64, 158);
        this.amountTextBox.Name = ResourceStrings.Lookup(507007128);
        this.amountTextBox.Size = new Size(152, 22);
        this.amountTextBox.TabIndex = 1;
        this.amountTextBox.TextAlign = HorizontalAlignment.Center;
        this.amountTextBox.TextChanged += new EventHandler(this.amount_TextChanged);
        this.amountTextBox.KeyPress += new KeyPressEventHandler(this.amountTextBox_KeyPress);
        // 
        // numberLabel
        // 
        this.numberLabel.AutoSize = true;
        this.numberLabel.BackColor = Color.Transparent;
        this.numberLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.numberLabel.ImeMode = ImeMode.NoControl;
        this.numberLabel.Location = new Point(264, 6);
        this.numberLabel.Name = ResourceStrings.Lookup(507017821);
        this.numberLabel.Size = new Size(92, 13);
        this.numberLabel.TabIndex = 100;
        this.numberLabel.Text = ResourceStrings.Lookup(507007937);
        // 
        // balanceTextBox
        // 
        this.balanceTextBox.BackColor = Color.WhiteSmoke;
        this.balanceTextBox.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        this.balanceTextBox.Location = new Point(62, 122);
        this.balanceTextBox.Name = ResourceStrings.Lookup(507225147);
        this.balanceTextBox.ReadOnly = true;
        this.balanceTextBox.Size = new Size(154, 22);
        this.balanceTextBox.TabIndex = 0;
        this.balanceTextBox.TabStop = false;
        this.balanceTextBox.TextAlign = HorizontalAlignment.Center;
        this.balanceTextBox.TextChanged += new EventHandler(this.amount_TextChanged);
        // 
        // numberTextBox
        // 
        this.numberTextBox.Location = new Point(19, 3);
        this.numberTextBox.Name = ResourceStrings.Lookup(507225175);
        this.numberTextBox.ReadOnly = true;
        this.numberTextBox.Size = new Size(245, 20);
        this.numberTextBox.TabIndex = 99;
        this.numberTextBox.TabStop = false;
        this.numberTextBox.Text = ResourceStrings.Lookup(507048393);
        this.numberTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // dateLabel
        // 
        this.dateLabel.AutoSize = true;
        this.dateLabel.BackColor = Color.Transparent;
        this.dateLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.dateLabel.ImeMode = ImeMode.NoControl;
        this.dateLabel.Location = new Point(269, 35);
        this.dateLabel.Name = ResourceStrings.Lookup(507005026);
        this.dateLabel.Size = new Size(72, 13);
        this.dateLabel.TabIndex = 98;
        this.dateLabel.Text = ResourceStrings.Lookup(507007841);
        // 
        // datePicker
        // 
        this.datePicker.Location = new Point(19, 29);
        this.datePicker.Name = ResourceStrings.Lookup(507048360);
        this.datePicker.RightToLeft = RightToLeft.Yes;
        this.datePicker.RightToLeftLayout = true;
        this.datePicker.Size = new Size(245, 20);
        this.datePicker.TabIndex = 5;
        // 
        // fromAccountLabel
        // 
        this.fromAccountLabel.AutoSize = true;
        this.fromAccountLabel.BackColor = Color.Transparent;
        this.fromAccountLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.fromAccountLabel.ImeMode = ImeMode.NoControl;
        this.fromAccountLabel.Location = new Point(275, 90);
        this.fromAccountLabel.Name = ResourceStrings.Lookup(507003240);
        this.fromAccountLabel.Size = new Size(67, 13);
        this.fromAccountLabel.TabIndex = 97;
        this.fromAccountLabel.Text = ResourceStrings.Lookup(507225155);
        // 
        // saveButton
        // 
        this.saveButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.saveButton.Location = new Point(62, 373);
        this.saveButton.Name = ResourceStrings.Lookup(506993583);
        this.saveButton.Size = new Size(154, 40);
        this.saveButton.TabIndex = 4;
        this.saveButton.Text = ResourceStrings.Lookup(506998247);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new EventHandler(this.saveButton_Click);
        // 
        // fromAccountIdComboBox
        // 
        this.fromAccountIdComboBox.FormattingEnabled = true;
        this.fromAccountIdComboBox.Location = new Point(43, 86);
        this.fromAccountIdComboBox.Name = ResourceStrings.Lookup(507007048);
        this.fromAccountIdComboBox.Size = new Size(10, 21);
        this.fromAccountIdComboBox.TabIndex = 93;
        this.fromAccountIdComboBox.Visible = false;
        this.fromAccountIdComboBox.SelectedIndexChanged += new EventHandler(this.fromAccountIdComboBox_SelectedIndexChanged);
        // 
        // fromAccountComboBox
        // 
        this.fromAccountComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.fromAccountComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.fromAccountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.fromAccountComboBox.FormattingEnabled = true;
        this.fromAccountComboBox.Location = new Point(19, 87);
        this.fromAccountComboBox.Name = ResourceStrings.Lookup(507225186);
        this.fromAccountComboBox.RightToLeft = RightToLeft.Yes;
        this.fromAccountComboBox.Size = new Size(245, 21);
        this.fromAccountComboBox.TabIndex = 0;
        this.fromAccountComboBox.SelectedIndexChanged += new EventHandler(this.fromAccountComboBox_SelectedIndexChanged);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.titleLabel.ForeColor = Color.FromArgb(0, 0, 192);
        this.titleLabel.Location = new Point(229, 31);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new Size(273, 43);
        this.titleLabel.TabIndex = 90;
        this.titleLabel.Text = ResourceStrings.Lookup(507225232);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // shortcutsPanel
        // 
        this.shortcutsPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.shortcutsPanel.BackColor = Color.Transparent;
        this.shortcutsPanel.Controls.Add(this.closeHintLabel);
        this.shortcutsPanel.Controls.Add(this.closeKeyLabel);
        this.shortcutsPanel.Controls.Add(this.saveHintLabel);
        this.shortcutsPanel.Controls.Add(this.saveKeyLabel);
        this.shortcutsPanel.Location = new Point(23, 472);
        this.shortcutsPanel.Name = ResourceStrings.Lookup(506994111);
        this.shortcutsPanel.Size = new Size(145, 92);
        this.shortcutsPanel.TabIndex = 119;
        // 
        // closeHintLabel
        // 
        this.closeHintLabel.AutoSize = true;
        this.closeHintLabel.BackColor = Color.Transparent;
        this.closeHintLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.closeHintLabel.ImeMode = ImeMode.NoControl;
        this.closeHintLabel.Location = new Point(28, 46);
        this.closeHintLabel.Name = ResourceStrings.Lookup(506994269);
        this.closeHintLabel.Size = new Size(70, 13);
        this.closeHintLabel.TabIndex = 119;
        this.closeHintLabel.Text = ResourceStrings.Lookup(507051515);
        // 
        // closeKeyLabel
        // 
        this.closeKeyLabel.AutoSize = true;
        this.closeKeyLabel.BackColor = Color.Transparent;
        this.closeKeyLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.closeKeyLabel.ImeMode = ImeMode.NoControl;
        this.closeKeyLabel.Location = new Point(3, 46);
        this.closeKeyLabel.Name = ResourceStrings.Lookup(506994285);
        this.closeKeyLabel.Size = new Size(20, 13);
        this.closeKeyLabel.TabIndex = 117;
        this.closeKeyLabel.Text = ResourceStrings.Lookup(507003323);
        // 
        // saveHintLabel
        // 
        this.saveHintLabel.AutoSize = true;
        this.saveHintLabel.BackColor = Color.Transparent;
        this.saveHintLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.saveHintLabel.ImeMode = ImeMode.NoControl;
        this.saveHintLabel.Location = new Point(29, 20);
        this.saveHintLabel.Name = ResourceStrings.Lookup(507047999);
        this.saveHintLabel.Size = new Size(101, 13);
        this.saveHintLabel.TabIndex = 112;
        this.saveHintLabel.Text = ResourceStrings.Lookup(507225249);
        // 
        // saveKeyLabel
        // 
        this.saveKeyLabel.AutoSize = true;
        this.saveKeyLabel.BackColor = Color.Transparent;
        this.saveKeyLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.saveKeyLabel.ImeMode = ImeMode.NoControl;
        this.saveKeyLabel.Location = new Point(3, 20);
        this.saveKeyLabel.Name = ResourceStrings.Lookup(506994381);
        this.saveKeyLabel.Size = new Size(20, 13);
        this.saveKeyLabel.TabIndex = 111;
        this.saveKeyLabel.Text = ResourceStrings.Lookup(507017962);
        // 
        // toBranchIdComboBox
        // 
        this.toBranchIdComboBox.FormattingEnabled = true;
        this.toBranchIdComboBox.Location = new Point(41, 240);
        this.toBranchIdComboBox.Name = ResourceStrings.Lookup(507225332);
        this.toBranchIdComboBox.Size = new Size(10, 21);
        this.toBranchIdComboBox.TabIndex = 127;
        this.toBranchIdComboBox.Visible = false;
        this.toBranchIdComboBox.SelectedIndexChanged += new EventHandler(this.toBranchIdComboBox_SelectedIndexChanged);
        // 
        // toBranchLabel
        // 
        this.toBranchLabel.AutoSize = true;
        this.toBranchLabel.BackColor = Color.Transparent;
        this.toBranchLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.toBranchLabel.Location = new Point(274, 238);
        this.toBranchLabel.Name = ResourceStrings.Lookup(507007729);
        this.toBranchLabel.Size = new Size(62, 13);
        this.toBranchLabel.TabIndex = 125;
        this.toBranchLabel.Text = ResourceStrings.Lookup(507225317);
        // 
        // toBranchComboBox
        // 
        this.toBranchComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.toBranchComboBox.FormattingEnabled = true;
        this.toBranchComboBox.Location = new Point(19, 235);
        this.toBranchComboBox.Name = ResourceStrings.Lookup(507007627);
        this.toBranchComboBox.RightToLeft = RightToLeft.Yes;
        this.toBranchComboBox.Size = new Size(244, 21);
        this.toBranchComboBox.TabIndex = 126;
        this.toBranchComboBox.SelectedIndexChanged += new EventHandler(this.toBranchComboBox_SelectedIndexChanged);
        // 
        // fromBranchIdComboBox
        // 
        this.fromBranchIdComboBox.FormattingEnabled = true;
        this.fromBranchIdComboBox.Location = new Point(43, 59);
        this.fromBranchIdComboBox.Name = ResourceStrings.Lookup(507224838);
        this.fromBranchIdComboBox.Size = new Size(10, 21);
        this.fromBranchIdComboBox.TabIndex = 130;
        this.fromBranchIdComboBox.Visible = false;
        this.fromBranchIdComboBox.SelectedIndexChanged += new EventHandler(this.fromBranchIdComboBox_SelectedIndexChanged);
        // 
        // fromBranchLabel
        // 
        this.fromBranchLabel.AutoSize = true;
        this.fromBranchLabel.BackColor = Color.Transparent;
        this.fromBranchLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.fromBranchLabel.Location = new Point(274, 63);
        this.fromBranchLabel.Name = ResourceStrings.Lookup(507007674);
        this.fromBranchLabel.Size = new Size(58, 13);
        this.fromBranchLabel.TabIndex = 128;
        this.fromBranchLabel.Text = ResourceStrings.Lookup(507224884);
        // 
        // fromBranchComboBox
        // 
        this.fromBranchComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.fromBranchComboBox.FormattingEnabled = true;
        this.fromBranchComboBox.Location = new Point(19, 60);
        this.fromBranchComboBox.Name = ResourceStrings.Lookup(507007570);
        this.fromBranchComboBox.RightToLeft = RightToLeft.Yes;
        this.fromBranchComboBox.Size = new Size(244, 21);
        this.fromBranchComboBox.TabIndex = 129;
        this.fromBranchComboBox.SelectedIndexChanged += new EventHandler(this.fromBranchComboBox_SelectedIndexChanged);
        // 
        // RecordEditForm3
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(769, 585);
        this.Controls.Add(this.shortcutsPanel);
        this.Controls.Add(this.mainPanel);
        this.Controls.Add(this.titleLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507224875);
        this.Text = ResourceStrings.Lookup(507225232);
        this.Load += new EventHandler(this.Form_Load);
        this.Paint += new PaintEventHandler(this.Form_Paint);
        this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
        this.Resize += new EventHandler(this.Form_Resize);
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        this.shortcutsPanel.ResumeLayout(false);
        this.shortcutsPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

}
