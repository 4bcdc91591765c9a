/*
 * Shows a form that records one entry against a client's account: it adds a new entry, edits an
 * existing one, or adds a receipt for a given owner and client. The constructors set the mode
 * flags, then call FillLists, which loads currencies, picks the current currency and the next
 * entry number, and calls ToggleEntryType to choose the starting entry type. Paired hidden id
 * combos and visible name combos for currency and client stay in step through their
 * SelectedIndexChanged handlers. Changing the currency reloads the clients, and changing the
 * client loads its balance. Confirm validates the input, checks the balance and the entry limit,
 * saves through ReportRepository and then resets the form or closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// نافذة إضافة معاملة على حساب الصندوق مع إضافة تحويلات للصندوق 
/// </summary>
public sealed class EntryEditorForm : Form
{
    #region عناصر الواجهة
    private System.Windows.Forms.Panel mainPanel;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.TextBox descriptionTextBox;
    private System.Windows.Forms.Label amountLabel;
    private System.Windows.Forms.Label resultBalanceLabel;
    private System.Windows.Forms.Label currentBalanceLabel;
    private System.Windows.Forms.TextBox resultBalanceTextBox;
    private System.Windows.Forms.Button closeButton;
    private System.Windows.Forms.TextBox amountTextBox;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label dateLabel;
    private System.Windows.Forms.TextBox currentBalanceTextBox;
    private System.Windows.Forms.TextBox entryNumberTextBox;
    private System.Windows.Forms.Label clientLabel;
    private System.Windows.Forms.DateTimePicker entryDatePicker;
    private System.Windows.Forms.Label entryTypeLabel;
    private System.Windows.Forms.Button confirmButton;
    /// <summary>
    /// Hidden twin of clientNameComboBox, filled in the same order so that one index refers to the
    /// same client in both; its Text is parsed as the client id.
    /// </summary>
    private System.Windows.Forms.ComboBox clientIdComboBox;
    private System.Windows.Forms.ComboBox clientNameComboBox;
    private System.Windows.Forms.Panel shortcutsPanel;
    private System.Windows.Forms.Label toggleModeLabel;
    private System.Windows.Forms.Label f7KeyLabel;
    private System.Windows.Forms.Label f8HintLabel;
    private System.Windows.Forms.Label f8KeyLabel;
    private System.Windows.Forms.Label f4HintLabel;
    private System.Windows.Forms.Label f4KeyLabel;
    private System.Windows.Forms.Label currencyLabel;
    /// <summary>
    /// Hidden twin of currencyNameComboBox, filled in parallel; selecting an item here reloads the
    /// client lists for that currency.
    /// </summary>
    private System.Windows.Forms.ComboBox currencyIdComboBox;
    private System.Windows.Forms.ComboBox currencyNameComboBox;
    #endregion

    #region متغيرات إعلان على مستوى الكلاس
    /// <summary>
    /// متغير لحفظ رقم الموكل الذي سيتغير حسبه الظهور
    /// </summary>
    private int ownerId = 0;

    /// <summary>
    /// متغير لقياس التسوية
    /// </summary>
    private bool isSettlement = false;

    /// <summary>
    /// متغير لقياس حالة التعديل او الاضافة 
    /// </summary>
    private bool isEditMode = false;

    /// <summary>
    /// متغير لمعرفة التحويل و معرفة بأي ناحية او من أي طرف
    /// </summary>
    private bool isTransfer = false;

    /// <summary>
    /// متغير لمعرفة هل إيصال رسمي أم ليس كذلك
    /// </summary>
    private bool isReceipt = false;

    /// <summary>
    /// متغير من أجل تخزين عملية العملية المختارة ذلك أنه سيتم الاستخدام منه لاحقا
    /// </summary>
    private int entryType = 0;

    /// <summary>
    /// متغير لحفظ رقم عملية التعديل
    /// </summary>
    private int entryId = 0;
    #endregion

    #region الاختصارات
    /// <summary>
    /// Designer container that Dispose releases.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #endregion

    /// <summary>
    /// الأشكال البانية
    /// </summary>
    public EntryEditorForm(bool transfer, params bool[] receipt)
    {
        InitializeComponent();
        // Any extra argument, whatever its value, turns on receipt mode, and the transfer flag is
        // then ignored.
        if (receipt.Length != 0)
        {
            isReceipt = true;
        }
        else
        {
            // The flags must be set before FillLists, because its call to ToggleEntryType reads
            // them to pick the starting type: 22 for a transfer, 19 otherwise, 34 for a receipt.
            isTransfer = transfer;
        }
        //تعبئة خانة نوع العملية و عملة العملية
        FillLists();
    }

    /// <summary>
    /// فتح النموذج على موكل محدد
    /// </summary>
    public EntryEditorForm(int owner, bool settlement, int clientId)
    {
        InitializeComponent();
        ownerId = owner;
        // Receipt mode is set before FillLists, so the entry type becomes 34 and the balance
        // fields are hidden.
        isReceipt = true;
        isSettlement = settlement;
        FillLists();
        RecordRepository5 records = new RecordRepository5();
        // The currency is selected first so that its handler fills the client lists before the
        // client id below is looked up among them.
        currencyIdComboBox.Text = records.GetRecordById(clientId).CurrencyId.ToString();
        // Both name combos are disabled so the currency and client given by the caller cannot be
        // changed.
        currencyNameComboBox.Enabled = false;
        clientIdComboBox.Text = clientId.ToString();
        clientNameComboBox.Enabled = false;
    }
    /// <summary>
    /// سيأخذ النموذج القيد الموجود و يعرضه من أجل تعديله
    /// </summary>
    public EntryEditorForm(int id)
    {
        InitializeComponent();
        FillLists();
        // FillLists has already run in default mode, so its starting type and entry number are
        // overwritten by LoadExistingEntry.
        isEditMode = true;
        entryId = id;
        LoadExistingEntry();
        //أخفي خانات الرصيد و مفتاح تغيير الطريقة لأنه لا يتم بها التعديل
        currentBalanceTextBox.Visible = false;
        amountLabel.Visible = false;
        resultBalanceTextBox.Visible = false;
        resultBalanceLabel.Visible = false;
        // With the F7 label hidden, OnFormKeyDown no longer toggles the type, so an edited entry
        // keeps its loaded type.
        f7KeyLabel.Visible = false;
        toggleModeLabel.Visible = false;
        // The id is appended after LoadExistingEntry has set the title, so it stays in the caption
        // until the title text changes again.
        this.Name += ResourceStrings.Lookup(507008502) + id;
        this.Text += ResourceStrings.Lookup(507008502) + id;
    }

    private void LoadExistingEntry()
    {
        ReportRepository repository = new ReportRepository();
        BillingEntry entry = repository.LoadEntry(entryId);
        // Only the date part of the stored value is shown.
        entryDatePicker.Value = entry.Date.Date;
        RecordRepository5 records = new RecordRepository5();
        currencyIdComboBox.Text = records.GetRecordById(entry.ClientId).CurrencyId.ToString();
        // Selecting the client fires ClientIdComboBox_SelectedIndexChanged, which clears the
        // amount box, so the amount has to be assigned after this line.
        clientIdComboBox.Text = entry.ClientId.ToString();
        amountTextBox.Text = entry.Amount.ToString();
        descriptionTextBox.Text = entry.Description;
        // Replaces the next free number placed by FillLists with the id of the entry being edited.
        entryNumberTextBox.Text = entry.Id.ToString();
        entryType = entry.EntryType;
        // Types 21 and 22 put the form in transfer mode, and any other type is shown with the
        // labels for 19 or 20. The title shows the loaded type and the toggle label shows the
        // opposite one, as ToggleEntryType would leave them.
        if (entry.EntryType == 22 || entry.EntryType == 21)
        {
            isTransfer = true;
            if (entryType == 21)
            {
                toggleModeLabel.Text = RuntimeFlags.EncodedStrings[22];
                titleLabel.Text = RuntimeFlags.EncodedStrings[21];
            }
            else
            {
                toggleModeLabel.Text = RuntimeFlags.EncodedStrings[21];
                titleLabel.Text = RuntimeFlags.EncodedStrings[22];
            }
        }
        else
        {
            isTransfer = false;
            if (entryType == 20)
            {
                toggleModeLabel.Text = RuntimeFlags.EncodedStrings[19];
                titleLabel.Text = RuntimeFlags.EncodedStrings[20];
            }
            else
            {
                toggleModeLabel.Text = RuntimeFlags.EncodedStrings[20];
                titleLabel.Text = RuntimeFlags.EncodedStrings[19];
            }
        }
    }

    /// <summary>
    /// تحميل النموذج
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // Maximizing raises Resize, and OnFormResize then centers the panel and title.
        this.WindowState = FormWindowState.Maximized;
    }

    private void OnFormPaint(object sender, PaintEventArgs e)
    {
        // Any drawing error is swallowed, so painting never throws.
        try
        {
            float position = 0F;

            // Create a gradient brush for color
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
                new Point(0, 0), Color.Red, Color.Red);

            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.WarningBackColor, RuntimeFlags.WarningBorderColor, RuntimeFlags.WarningForeColor };
            blend.Positions = new float[] { 0, position, 1 };
            brush.InterpolationColors = blend;

            // Paint a rectangle with the gradient brush using PaintEventArgs
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }
        catch
        {
        }
    }

    /// <summary>
    /// تعبئة خانة نوع التحويل و خانة عملة التحويل
    /// </summary>
    private void FillLists()
    {
        // Names and ids are added in the same order, so the indexes of the two currency combos
        // match.
        ItemRecord2[] currencies;

        #region تعبئة خانة عملة التحويل
        ItemRepository2 itemRepository = new ItemRepository2();
        currencies = itemRepository.GetAllItems();
        foreach (ItemRecord2 currency in currencies)
        {
            currencyNameComboBox.Items.Add(currency.Name);
            currencyIdComboBox.Items.Add(currency.Id);
        }

        //في حال كانت البرمجة تعمل على جميع العملات أهمل الخانة عملة من
        if (ConfigLoader.Options.CurrencyMode == 0)
        {
            currencyNameComboBox.Visible = false;
            currencyLabel.Visible = false;
        }

        //اختر عملة الاعتماد
        currencyIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        #endregion

        ReportRepository repository = new ReportRepository();
        //اختر رقم السند
        entryNumberTextBox.Text = repository.FetchNextNumber().ToString();
        //حرك النقطة الى خانة الموكلين
        ToggleEntryType();
    }

    /// <summary>
    /// عند تغيير اسم الموكل
    /// </summary>
    private void ClientNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only mirrors the index. The id combo's handler does the balance work and sets this index
        // back, and that assignment does not raise the event again because the value is unchanged.
        clientIdComboBox.SelectedIndex = clientNameComboBox.SelectedIndex;
    }

    /// <summary>
    /// عند تغيير الموكل يحضر رصيده
    /// </summary>
    private void ClientIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        clientNameComboBox.SelectedIndex = clientIdComboBox.SelectedIndex;
        //يمنع من اختيار الفراغات نظرا لاستخدامه في برمجة النموذج 
        if (clientIdComboBox.SelectedIndex != -1)
        {
            int clientId = int.Parse(clientIdComboBox.Text.ToString());
            //احضر رصيد الموكل داخل نموذج القيد
            RecordRepository5 records = new RecordRepository5();
            // Writing the balance raises Balance_TextChanged, so the result balance is recomputed
            // at once.
            currentBalanceTextBox.Text = records.GetTotalAmount(clientId).ToString();
            // The amount is cleared for each new client so that an old amount is not carried over.
            amountTextBox.ResetText();
        }
        else
        {
            // Both boxes get the same looked-up text when no client is selected.
            currentBalanceTextBox.Text = ResourceStrings.Lookup(507010920);
            amountTextBox.Text = ResourceStrings.Lookup(507010920);
        }
    }

    /// <summary>
    /// زر لإغلاق النموذج
    /// </summary>
    private void CloseButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// أكد و عمل جديد
    /// </summary>
    private void ConfirmButton_Click(object sender, EventArgs e)
    {
        Confirm();
    }

    /// <summary>
    /// ضغط زر التأكيد
    /// </summary>
    private void Confirm()
    {
        //هل اختير الموكل
        if (clientIdComboBox.SelectedIndex == -1)
        {
            // Confirm is also reached through F4, so this check guards keyboard use too.
            MessageBox.Show(text: ResourceStrings.Lookup(507100226));
            clientNameComboBox.Focus();
        }
        else
        {
            #region تحقيق من الشاشة
            double amount = 0D;
            // Text that cannot be parsed leaves amount at 0.
            double.TryParse(s: amountTextBox.Text.ToString(), result: out amount);
            // For type 34 only an empty box is rejected, so a zero amount is accepted. Every other
            // type needs a non-zero parsed amount, so "abc" or "0" is refused.
            if (entryType == 34 && amountTextBox.Text.Trim() == string.Empty)
            {
                MessageBox.Show(text: ResourceStrings.Lookup(507226069));
                amountTextBox.Focus();
            }
            else if (entryType != 34 && amount == 0)
            {
                MessageBox.Show(text: ResourceStrings.Lookup(507226069));
                amountTextBox.Focus();
            }
            #endregion
            else
            {
                #region تحقيق الغطاء النقدي و الخصم القسري للبرقيات
                if (HasSufficientBalance())
                {
                    //أخذ الجدول من الشاشة
                    BillingEntry entry = default(BillingEntry);
                    entry.Date = entryDatePicker.Value;
                    entry.Description = descriptionTextBox.Text.ToString();
                    entry.ClientId = int.Parse(clientIdComboBox.Text.ToString());
                    // The id is 0 when adding and the loaded id when editing.
                    entry.Id = entryId;
                    entry.EntryType = entryType;
                    entry.Amount = amount;
                    // When no owner was given, the owner comes from the current session.
                    if (ownerId == 0)
                        entry.OwnerId = SessionLog.GetCurrentId();
                    else
                        entry.OwnerId = ownerId;
                    entry.IsSettlement = isSettlement;
                    ReportRepository repository = new ReportRepository();
                    if (IsWithinEntryLimit())
                    {
                        //عملة الاعتماد
                        string baseCurrency = string.Empty;
                        // The currency name is sent only when its combo is visible; otherwise an
                        // empty string is sent.
                        if (currencyNameComboBox.Visible)
                            baseCurrency = currencyNameComboBox.Text;
                        Cursor = Cursors.WaitCursor;
                        repository.SaveEntry(entry, baseCurrency);
                        // The form is reset after each save, so in plain add mode it stays open
                        // for the next entry.
                        ResetEntry();
                        Cursor = Cursors.Default;
                        // Edit mode and the owner-specific constructor close after one save.
                        if (isEditMode || ownerId > 0)
                        {
                            Close();
                        }
                    }

                }
                #endregion
            }
        }
    }

    private bool HasSufficientBalance()
    {
        // Type 34 skips every balance check.
        if (entryType == 34)
            return true;
        else
        {
            RecordRepository5 records = new RecordRepository5();
            // The balance is read again from the repository rather than from the text box, which
            // is hidden in some modes.
            double balance = records.GetTotalAmount(int.Parse(clientIdComboBox.Text.ToString()));
            double amount = 0D;
            double.TryParse(s: amountTextBox.Text.ToString(), result: out amount);

            #region التحقق حسب حالة الإضافة او التعديل
            if (!isEditMode)
            {
                //التحقق من الغطاء النقدي
                if ((entryType == 21 || entryType == 20) && balance < amount)
                {
                    MessageBox.Show(text: ResourceStrings.Lookup(507008532));
                    amountTextBox.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                #region حساب رصيده الحالي على أنه عملية تعديل
                ReportRepository repository = new ReportRepository();
                // The stored entry is reloaded so that its old amount can be taken out of the
                // balance.
                BillingEntry original = repository.LoadEntry(entryId);
                //لم يتغير نوع القيد
                if (entryType == original.EntryType)
                {
                    if (entryType == 21 || entryType == 20)
                    {
                        // With type 20 or 21 unchanged, the old amount is given back before the
                        // new one is taken: balance 100, old 80, new 150 gives 30, which is
                        // accepted.
                        if ((balance + original.Amount - amount) < 0)
                        {
                            MessageBox.Show(text: ResourceStrings.Lookup(507008532));
                            amountTextBox.Focus();
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        //التحقق من الغطاء النقدي قبل التعديل
                        if ((balance - original.Amount + amount) < 0)
                        {
                            MessageBox.Show(text: ResourceStrings.Lookup(507108703));
                            amountTextBox.Focus();
                            return false;
                        }

                        else
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    //الغطاء النقدي
                    if ((entryType == 21 || entryType == 20) && (original.EntryType == 22 || original.EntryType == 19))
                    {
                        if ((balance - original.Amount - amount) < 0)
                        {
                            MessageBox.Show(text: ResourceStrings.Lookup(507008532));
                            amountTextBox.Focus();
                            return false;
                        }
                    }
                    return true;
                }
                #endregion
            }
            #endregion
        }
    }

    /// <summary>
    /// التحقق من الخصم القسري داخل الشاشة
    /// </summary>
    private bool IsWithinEntryLimit()
    {
        // When forced deduction is off in the options, the limit is never checked.
        if (!ConfigLoader.Options.ForcedDeductionEnabled)
            return true;
        else
        {
            bool allowed = true;
            //حساب الخصم القسري للبرقيات داخل الشاشة
            ReportRepository repository = new ReportRepository();
            // A value of 50 or more from FetchFirstInt blocks the save and shows a message.
            if (repository.FetchFirstInt() >= 50)
            {
                allowed = false;
                MessageBox.Show(ResourceStrings.Lookup(507279729));
            }
            return allowed;
        }
    }

    /// <summary>
    /// تهيئة القيد من جديد
    /// </summary>
    private void ResetEntry()
    {
        // Clearing the name index fires the client handlers, which reset the balance and amount
        // boxes to the placeholder text.
        clientNameComboBox.SelectedIndex = -1;
        descriptionTextBox.ResetText();
        ReportRepository repository = new ReportRepository();
        // A new number is fetched because the previous one has just been used by SaveEntry.
        entryNumberTextBox.Text = repository.FetchNextNumber().ToString();
    }

    /// <summary>
    /// عند تغيير المبلغ او الرصيد تحديث الأرصدة
    /// </summary>
    private void Balance_TextChanged(object sender, EventArgs e)
    {
        UpdateBalances();
    }

    /// <summary>
    /// تحديث الأرصدة
    /// </summary>
    private void UpdateBalances()
    {
        #region في حال كانت الخانة فارغة
        // Empty or unparseable text counts as 0, so the result still shows while a box is blank.
        double balance = 0D;
        double.TryParse(s: currentBalanceTextBox.Text.ToString(), result: out balance);
        double amount = 0D;
        double.TryParse(s: amountTextBox.Text.ToString(), result: out amount);
        #endregion
        //نوع العملية
        if (entryType == 21 || entryType == 20)
        {
            resultBalanceTextBox.Text = Math.Round(balance - amount, 2).ToString();
        }
        else
        {
            resultBalanceTextBox.Text = Math.Round(balance + amount, 2).ToString();
        }
    }

    /// <summary>
    /// التحقق من الرقم المدخل 
    /// </summary>
    private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();
        int dotIndex = text.LastIndexOf('.');
        // Once two digits follow the last '.', every key except backspace (8) is rejected. For
        // "12.34", dotIndex 2 equals 5 - 3. Without a dot, dotIndex is -1, which the length check
        // keeps from matching.
        if (dotIndex == text.Length - 3 && text.Length > 2 && e.KeyChar != 8)
        {
            e.Handled = true;
        }
        else if ((e.KeyChar).ToString() == ResourceStrings.Lookup(507006891))
        {
            string current = text;
            for (int index = 0; index < current.Length; index++)
            {
                if (current[index].ToString() == ResourceStrings.Lookup(507006891))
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

    /// <summary>
    /// مراقبة إعادة ترتيب النموذج
    /// </summary>
    private void OnFormResize(object sender, EventArgs e)
    {
        // Centers the panel and title for the new width, and Invalidate repaints the gradient at
        // the new size.
        mainPanel.Left = (this.Width - mainPanel.Width) / 2;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// فرض اختصارات خاصة بالنموذج
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        // KeyData includes the modifier keys, so comparing its name matches only the unmodified
        // key. F7 works only while its label is visible, which excludes receipt and edit modes.
        if ((e.KeyData).ToString() == Keys.F7.ToString() && f7KeyLabel.Visible)
        {
            ToggleEntryType();
        }
        if ((e.KeyData).ToString() == Keys.F4.ToString())
        {
            Confirm();
        }
        if ((e.KeyData).ToString() == Keys.F8.ToString())
        {
            Close();
        }
    }

    /// <summary>
    /// تغيير نوع القيد
    /// </summary>
    private void ToggleEntryType()
    {
        // Receipt mode always fixes the type at 34 and hides the balance fields and the toggle
        // shortcut.
        if (isReceipt)
        {
            entryType = 34;
            currentBalanceTextBox.Visible = false;
            amountLabel.Visible = false;
            resultBalanceTextBox.Visible = false;
            resultBalanceLabel.Visible = false;
            f7KeyLabel.Visible = false;
            toggleModeLabel.Visible = false;
            titleLabel.Text = RuntimeFlags.EncodedStrings[34];
        }
        else if (isTransfer)
        {
            // Transfer mode swaps between 21 and 22, and a start value of 0 goes to 22. The toggle
            // label always names the other type.
            if (entryType == 22)
            {
                entryType = 21;
                toggleModeLabel.Text = RuntimeFlags.EncodedStrings[22];
                titleLabel.Text = RuntimeFlags.EncodedStrings[21];
            }
            else
            {
                entryType = 22;
                toggleModeLabel.Text = RuntimeFlags.EncodedStrings[21];
                titleLabel.Text = RuntimeFlags.EncodedStrings[22];
            }
        }
        else
        {
            // Default mode swaps between 19 and 20, and a start value of 0 goes to 19.
            if (entryType == 19)
            {
                entryType = 20;
                toggleModeLabel.Text = RuntimeFlags.EncodedStrings[19];
                titleLabel.Text = RuntimeFlags.EncodedStrings[20];
            }
            else
            {
                entryType = 19;
                toggleModeLabel.Text = RuntimeFlags.EncodedStrings[20];
                titleLabel.Text = RuntimeFlags.EncodedStrings[19];
            }
        }
        // The auto-sized title changes width with its text, so it is centered again. The balances
        // are recomputed because the sign used in UpdateBalances depends on the type.
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        UpdateBalances();
    }

    /// <summary>
    /// مراقبة تغيير عنوان الإيصال و جعله عنواناً للشاشة
    /// </summary>
    private void TitleLabel_TextChanged(object sender, EventArgs e)
    {
        // Keeps the window caption the same as the title label.
        this.Text = titleLabel.Text;
    }

    /// <summary>
    /// تغيير عملة الاعتماد
    /// </summary>
    private void CurrencyNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        currencyIdComboBox.SelectedIndex = currencyNameComboBox.SelectedIndex;
    }

    /// <summary>
    /// عند تغيير عملة الاعتماد
    /// </summary>
    private void CurrencyIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        currencyNameComboBox.SelectedIndex = currencyIdComboBox.SelectedIndex;
        // The client lists are emptied first so that clients from the previous currency are not
        // left behind; with no currency selected they stay empty.
        clientNameComboBox.Items.Clear();
        clientIdComboBox.Items.Clear();
        if (currencyIdComboBox.SelectedIndex != -1)
        {
            int currencyId = int.Parse(currencyIdComboBox.Text);
            RecordRepository5 records = new RecordRepository5();
            // Clients are added to the name and id combos in the same order so their indexes
            // match.
            foreach (CategoryInfo client in records.GetRecordsByParent(currencyId))
            {
                clientNameComboBox.Items.Add(client.Name);
                clientIdComboBox.Items.Add(client.Id);
            }
            // The current category is preselected only when the chosen currency is the current
            // one.
            if (currencyId == EntryRepository.GetCurrentLevel())
                clientIdComboBox.Text = EntryRepository.GetCurrentCategoryId().ToString();
        }
    }

    #region دوال مساعدة
    protected override void Dispose(bool disposing)
    {
        // Releases the designer components before the base form is disposed.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// مصمم واجهة المستخدم
    /// </summary>
    private void InitializeComponent()
    {
        this.mainPanel = new System.Windows.Forms.Panel();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.descriptionTextBox = new System.Windows.Forms.TextBox();
        this.amountLabel = new System.Windows.Forms.Label();
        this.resultBalanceLabel = new System.Windows.Forms.Label();
        this.currentBalanceLabel = new System.Windows.Forms.Label();
        this.resultBalanceTextBox = new System.Windows.Forms.TextBox();
        this.closeButton = new System.Windows.Forms.Button();
        this.amountTextBox = new System.Windows.Forms.TextBox();
        this.dateLabel = new System.Windows.Forms.Label();
        this.currentBalanceTextBox = new System.Windows.Forms.TextBox();
        this.entryNumberTextBox = new System.Windows.Forms.TextBox();
        this.clientLabel = new System.Windows.Forms.Label();
        this.entryDatePicker = new System.Windows.Forms.DateTimePicker();
        this.entryTypeLabel = new System.Windows.Forms.Label();
        this.confirmButton = new System.Windows.Forms.Button();
        this.clientIdComboBox = new System.Windows.Forms.ComboBox();
        this.clientNameComboBox = new System.Windows.Forms.ComboBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.shortcutsPanel = new System.Windows.Forms.Panel();
        this.toggleModeLabel = new System.Windows.Forms.Label();
        this.f7KeyLabel = new System.Windows.Forms.Label();
        this.f8HintLabel = new System.Windows.Forms.Label();
        this.f8KeyLabel = new System.Windows.Forms.Label();
        this.f4HintLabel = new System.Windows.Forms.Label();
        this.f4KeyLabel = new System.Windows.Forms.Label();
        this.currencyLabel = new System.Windows.Forms.Label();
        this.currencyIdComboBox = new System.Windows.Forms.ComboBox();
        this.currencyNameComboBox = new System.Windows.Forms.ComboBox();
        this.mainPanel.SuspendLayout();
        this.shortcutsPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainPanel
        // 
        this.mainPanel.BackColor = System.Drawing.Color.Transparent;
        this.mainPanel.Controls.Add(this.currencyLabel);
        this.mainPanel.Controls.Add(this.currencyIdComboBox);
        this.mainPanel.Controls.Add(this.currencyNameComboBox);
        this.mainPanel.Controls.Add(this.descriptionLabel);
        this.mainPanel.Controls.Add(this.descriptionTextBox);
        this.mainPanel.Controls.Add(this.amountLabel);
        this.mainPanel.Controls.Add(this.resultBalanceLabel);
        this.mainPanel.Controls.Add(this.currentBalanceLabel);
        this.mainPanel.Controls.Add(this.resultBalanceTextBox);
        this.mainPanel.Controls.Add(this.closeButton);
        this.mainPanel.Controls.Add(this.amountTextBox);
        this.mainPanel.Controls.Add(this.dateLabel);
        this.mainPanel.Controls.Add(this.currentBalanceTextBox);
        this.mainPanel.Controls.Add(this.entryNumberTextBox);
        this.mainPanel.Controls.Add(this.clientLabel);
        this.mainPanel.Controls.Add(this.entryDatePicker);
        this.mainPanel.Controls.Add(this.entryTypeLabel);
        this.mainPanel.Controls.Add(this.confirmButton);
        this.mainPanel.Controls.Add(this.clientIdComboBox);
        this.mainPanel.Controls.Add(this.clientNameComboBox);
        this.mainPanel.Location = new System.Drawing.Point(211, 77);
        this.mainPanel.Name = ResourceStrings.Lookup(507007390);
        this.mainPanel.Size = new System.Drawing.Size(357, 446);
        this.mainPanel.TabIndex = 1;
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.AutoSize = true;
        this.descriptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.descriptionLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.descriptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.descriptionLabel.Location = new System.Drawing.Point(276, 249);
        this.descriptionLabel.Name = ResourceStrings.Lookup(507007922);
        this.descriptionLabel.Size = new System.Drawing.Size(53, 13);
        this.descriptionLabel.TabIndex = 107;
        this.descriptionLabel.Text = ResourceStrings.Lookup(507007908);
        // 
        // descriptionTextBox
        // 
        this.descriptionTextBox.Location = new System.Drawing.Point(20, 275);
        this.descriptionTextBox.MaxLength = 255;
        this.descriptionTextBox.Multiline = true;
        this.descriptionTextBox.Name = ResourceStrings.Lookup(507007886);
        this.descriptionTextBox.Size = new System.Drawing.Size(295, 60);
        this.descriptionTextBox.TabIndex = 2;
        this.descriptionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // amountLabel
        // 
        this.amountLabel.AutoSize = true;
        this.amountLabel.BackColor = System.Drawing.Color.Transparent;
        this.amountLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.amountLabel.Location = new System.Drawing.Point(213, 146);
        this.amountLabel.Name = ResourceStrings.Lookup(507225556);
        this.amountLabel.Size = new System.Drawing.Size(80, 13);
        this.amountLabel.TabIndex = 105;
        this.amountLabel.Text = ResourceStrings.Lookup(507060319);
        // 
        // resultBalanceLabel
        // 
        this.resultBalanceLabel.AutoSize = true;
        this.resultBalanceLabel.BackColor = System.Drawing.Color.Transparent;
        this.resultBalanceLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.resultBalanceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.resultBalanceLabel.Location = new System.Drawing.Point(213, 220);
        this.resultBalanceLabel.Name = ResourceStrings.Lookup(507225546);
        this.resultBalanceLabel.Size = new System.Drawing.Size(85, 13);
        this.resultBalanceLabel.TabIndex = 70;
        this.resultBalanceLabel.Text = ResourceStrings.Lookup(507225568);
        // 
        // currentBalanceLabel
        // 
        this.currentBalanceLabel.AutoSize = true;
        this.currentBalanceLabel.BackColor = System.Drawing.Color.Transparent;
        this.currentBalanceLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currentBalanceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.currentBalanceLabel.Location = new System.Drawing.Point(215, 178);
        this.currentBalanceLabel.Name = ResourceStrings.Lookup(507003195);
        this.currentBalanceLabel.Size = new System.Drawing.Size(39, 13);
        this.currentBalanceLabel.TabIndex = 72;
        this.currentBalanceLabel.Text = ResourceStrings.Lookup(507011007);
        // 
        // resultBalanceTextBox
        // 
        this.resultBalanceTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.resultBalanceTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.resultBalanceTextBox.Location = new System.Drawing.Point(53, 217);
        this.resultBalanceTextBox.Name = ResourceStrings.Lookup(507225103);
        this.resultBalanceTextBox.ReadOnly = true;
        this.resultBalanceTextBox.Size = new System.Drawing.Size(154, 22);
        this.resultBalanceTextBox.TabIndex = 4;
        this.resultBalanceTextBox.TabStop = false;
        this.resultBalanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // closeButton
        // 
        this.closeButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.closeButton.Location = new System.Drawing.Point(66, 395);
        this.closeButton.Name = ResourceStrings.Lookup(507012255);
        this.closeButton.Size = new System.Drawing.Size(154, 40);
        this.closeButton.TabIndex = 4;
        this.closeButton.Text = ResourceStrings.Lookup(507012226);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        // 
        // amountTextBox
        // 
        this.amountTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.amountTextBox.Location = new System.Drawing.Point(55, 178);
        this.amountTextBox.Name = ResourceStrings.Lookup(507007128);
        this.amountTextBox.Size = new System.Drawing.Size(152, 22);
        this.amountTextBox.TabIndex = 1;
        this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.amountTextBox.TextChanged += new System.EventHandler(this.Balance_TextChanged);
        this.amountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
        // 
        // dateLabel
        // 
        this.dateLabel.AutoSize = true;
        this.dateLabel.BackColor = System.Drawing.Color.Transparent;
        this.dateLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.dateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.dateLabel.Location = new System.Drawing.Point(265, 6);
        this.dateLabel.Name = ResourceStrings.Lookup(507017821);
        this.dateLabel.Size = new System.Drawing.Size(92, 13);
        this.dateLabel.TabIndex = 100;
        this.dateLabel.Text = ResourceStrings.Lookup(507007937);
        // 
        // currentBalanceTextBox
        // 
        this.currentBalanceTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.currentBalanceTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F);
        this.currentBalanceTextBox.Location = new System.Drawing.Point(53, 142);
        this.currentBalanceTextBox.Name = ResourceStrings.Lookup(507225147);
        this.currentBalanceTextBox.ReadOnly = true;
        this.currentBalanceTextBox.Size = new System.Drawing.Size(154, 22);
        this.currentBalanceTextBox.TabIndex = 0;
        this.currentBalanceTextBox.TabStop = false;
        this.currentBalanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.currentBalanceTextBox.TextChanged += new System.EventHandler(this.Balance_TextChanged);
        // 
        // entryNumberTextBox
        // 
        this.entryNumberTextBox.Location = new System.Drawing.Point(20, 3);
        this.entryNumberTextBox.Name = ResourceStrings.Lookup(507225175);
        this.entryNumberTextBox.ReadOnly = true;
        this.entryNumberTextBox.Size = new System.Drawing.Size(245, 20);
        this.entryNumberTextBox.TabIndex = 99;
        this.entryNumberTextBox.TabStop = false;
        this.entryNumberTextBox.Text = ResourceStrings.Lookup(507048393);
        this.entryNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // clientLabel
        // 
        this.clientLabel.AutoSize = true;
        this.clientLabel.BackColor = System.Drawing.Color.Transparent;
        this.clientLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.clientLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.clientLabel.Location = new System.Drawing.Point(270, 35);
        this.clientLabel.Name = ResourceStrings.Lookup(507005026);
        this.clientLabel.Size = new System.Drawing.Size(72, 13);
        this.clientLabel.TabIndex = 98;
        this.clientLabel.Text = ResourceStrings.Lookup(507007841);
        // 
        // entryDatePicker
        // 
        this.entryDatePicker.Location = new System.Drawing.Point(20, 29);
        this.entryDatePicker.Name = ResourceStrings.Lookup(507048360);
        this.entryDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.entryDatePicker.RightToLeftLayout = true;
        this.entryDatePicker.Size = new System.Drawing.Size(245, 20);
        this.entryDatePicker.TabIndex = 5;
        // 
        // entryTypeLabel
        // 
        this.entryTypeLabel.AutoSize = true;
        this.entryTypeLabel.BackColor = System.Drawing.Color.Transparent;
        this.entryTypeLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.entryTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.entryTypeLabel.Location = new System.Drawing.Point(276, 94);
        this.entryTypeLabel.Name = ResourceStrings.Lookup(507003240);
        this.entryTypeLabel.Size = new System.Drawing.Size(53, 13);
        this.entryTypeLabel.TabIndex = 97;
        this.entryTypeLabel.Text = ResourceStrings.Lookup(507111902);
        // 
        // confirmButton
        // 
        this.confirmButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.confirmButton.Location = new System.Drawing.Point(66, 349);
        this.confirmButton.Name = ResourceStrings.Lookup(506993583);
        this.confirmButton.Size = new System.Drawing.Size(154, 40);
        this.confirmButton.TabIndex = 3;
        this.confirmButton.Text = ResourceStrings.Lookup(506998247);
        this.confirmButton.UseVisualStyleBackColor = true;
        this.confirmButton.Click += new System.EventHandler(this.ConfirmButton_Click);
        // 
        // clientIdComboBox
        // 
        this.clientIdComboBox.FormattingEnabled = true;
        this.clientIdComboBox.Location = new System.Drawing.Point(41, 94);
        this.clientIdComboBox.Name = ResourceStrings.Lookup(507007030);
        this.clientIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.clientIdComboBox.TabIndex = 93;
        this.clientIdComboBox.Visible = false;
        this.clientIdComboBox.SelectedIndexChanged += new System.EventHandler(this.ClientIdComboBox_SelectedIndexChanged);
        // 
        // clientNameComboBox
        // 
        this.clientNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.clientNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.clientNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.clientNameComboBox.FormattingEnabled = true;
        this.clientNameComboBox.Location = new System.Drawing.Point(20, 91);
        this.clientNameComboBox.Name = ResourceStrings.Lookup(507006812);
        this.clientNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.clientNameComboBox.Size = new System.Drawing.Size(245, 21);
        this.clientNameComboBox.TabIndex = 0;
        this.clientNameComboBox.SelectedIndexChanged += new System.EventHandler(this.ClientNameComboBox_SelectedIndexChanged);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.titleLabel.Location = new System.Drawing.Point(256, 20);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(187, 43);
        this.titleLabel.TabIndex = 90;
        this.titleLabel.Text = ResourceStrings.Lookup(507279444);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.titleLabel.TextChanged += new System.EventHandler(this.TitleLabel_TextChanged);
        // 
        // shortcutsPanel
        // 
        this.shortcutsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.shortcutsPanel.BackColor = System.Drawing.Color.Transparent;
        this.shortcutsPanel.Controls.Add(this.toggleModeLabel);
        this.shortcutsPanel.Controls.Add(this.f7KeyLabel);
        this.shortcutsPanel.Controls.Add(this.f8HintLabel);
        this.shortcutsPanel.Controls.Add(this.f8KeyLabel);
        this.shortcutsPanel.Controls.Add(this.f4HintLabel);
        this.shortcutsPanel.Controls.Add(this.f4KeyLabel);
        this.shortcutsPanel.Location = new System.Drawing.Point(23, 472);
        this.shortcutsPanel.Name = ResourceStrings.Lookup(506994111);
        this.shortcutsPanel.Size = new System.Drawing.Size(145, 92);
        this.shortcutsPanel.TabIndex = 119;
        // 
        // toggleModeLabel
        // 
        this.toggleModeLabel.AutoSize = true;
        this.toggleModeLabel.BackColor = System.Drawing.Color.Transparent;
        this.toggleModeLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.toggleModeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.toggleModeLabel.Location = new System.Drawing.Point(28, 38);
        this.toggleModeLabel.Name = ResourceStrings.Lookup(507279475);
        this.toggleModeLabel.Size = new System.Drawing.Size(63, 13);
        this.toggleModeLabel.TabIndex = 121;
        this.toggleModeLabel.Text = ResourceStrings.Lookup(507279481);
        // 
        // f7KeyLabel
        // 
        this.f7KeyLabel.AutoSize = true;
        this.f7KeyLabel.BackColor = System.Drawing.Color.Transparent;
        this.f7KeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.f7KeyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.f7KeyLabel.Location = new System.Drawing.Point(3, 38);
        this.f7KeyLabel.Name = ResourceStrings.Lookup(507279514);
        this.f7KeyLabel.Size = new System.Drawing.Size(20, 13);
        this.f7KeyLabel.TabIndex = 120;
        this.f7KeyLabel.Text = ResourceStrings.Lookup(506994156);
        // 
        // f8HintLabel
        // 
        this.f8HintLabel.AutoSize = true;
        this.f8HintLabel.BackColor = System.Drawing.Color.Transparent;
        this.f8HintLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.f8HintLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.f8HintLabel.Location = new System.Drawing.Point(28, 56);
        this.f8HintLabel.Name = ResourceStrings.Lookup(506994269);
        this.f8HintLabel.Size = new System.Drawing.Size(70, 13);
        this.f8HintLabel.TabIndex = 119;
        this.f8HintLabel.Text = ResourceStrings.Lookup(507051515);
        // 
        // f8KeyLabel
        // 
        this.f8KeyLabel.AutoSize = true;
        this.f8KeyLabel.BackColor = System.Drawing.Color.Transparent;
        this.f8KeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.f8KeyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.f8KeyLabel.Location = new System.Drawing.Point(3, 56);
        this.f8KeyLabel.Name = ResourceStrings.Lookup(506994285);
        this.f8KeyLabel.Size = new System.Drawing.Size(20, 13);
        this.f8KeyLabel.TabIndex = 117;
        this.f8KeyLabel.Text = ResourceStrings.Lookup(507003323);
        // 
        // f4HintLabel
        // 
        this.f4HintLabel.AutoSize = true;
        this.f4HintLabel.BackColor = System.Drawing.Color.Transparent;
        this.f4HintLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.f4HintLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.f4HintLabel.Location = new System.Drawing.Point(29, 20);
        this.f4HintLabel.Name = ResourceStrings.Lookup(507047999);
        this.f4HintLabel.Size = new System.Drawing.Size(101, 13);
        this.f4HintLabel.TabIndex = 112;
        this.f4HintLabel.Text = ResourceStrings.Lookup(507225249);
        // 
        // f4KeyLabel
        // 
        this.f4KeyLabel.AutoSize = true;
        this.f4KeyLabel.BackColor = System.Drawing.Color.Transparent;
        this.f4KeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.f4KeyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.f4KeyLabel.Location = new System.Drawing.Point(3, 20);
        this.f4KeyLabel.Name = ResourceStrings.Lookup(506994381);
        this.f4KeyLabel.Size = new System.Drawing.Size(20, 13);
        this.f4KeyLabel.TabIndex = 111;
        this.f4KeyLabel.Text = ResourceStrings.Lookup(507017962);
        // 
        // currencyLabel
        // 
        this.currencyLabel.AutoSize = true;
        this.currencyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.currencyLabel.Location = new System.Drawing.Point(272, 69);
        this.currencyLabel.Name = ResourceStrings.Lookup(507007794);
        this.currencyLabel.Size = new System.Drawing.Size(53, 13);
        this.currencyLabel.TabIndex = 158;
        this.currencyLabel.Text = ResourceStrings.Lookup(507007781);
        // 
        // currencyIdComboBox
        // 
        this.currencyIdComboBox.FormattingEnabled = true;
        this.currencyIdComboBox.Location = new System.Drawing.Point(157, 63);
        this.currencyIdComboBox.Name = ResourceStrings.Lookup(507007774);
        this.currencyIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.currencyIdComboBox.TabIndex = 160;
        this.currencyIdComboBox.Visible = false;
        this.currencyIdComboBox.SelectedIndexChanged += new System.EventHandler(this.CurrencyIdComboBox_SelectedIndexChanged);
        // 
        // currencyNameComboBox
        // 
        this.currencyNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.currencyNameComboBox.FormattingEnabled = true;
        this.currencyNameComboBox.Location = new System.Drawing.Point(20, 64);
        this.currencyNameComboBox.Name = ResourceStrings.Lookup(507007814);
        this.currencyNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.currencyNameComboBox.Size = new System.Drawing.Size(245, 21);
        this.currencyNameComboBox.TabIndex = 159;
        this.currencyNameComboBox.SelectedIndexChanged += new System.EventHandler(this.CurrencyNameComboBox_SelectedIndexChanged);
        // 
        // EntryEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(769, 585);
        this.Controls.Add(this.shortcutsPanel);
        this.Controls.Add(this.mainPanel);
        this.Controls.Add(this.titleLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507279491);
        this.Text = ResourceStrings.Lookup(507279536);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new System.EventHandler(this.OnFormResize);
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        this.shortcutsPanel.ResumeLayout(false);
        this.shortcutsPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
