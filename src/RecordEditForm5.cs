/*
 * A WinForms editor that creates or updates one reservation record with a single line item. The
 * constructor binds the customer list and, when given an id, loads that record into the controls
 * through fillFormData. The user picks a customer, fills in the reservation fields, and picks the
 * item through a dialog whose results land in hidden text boxes. buttonSave_Click validates the
 * input, and save then builds a RecordEntry from the controls and hands it to RecordDataGateway.
 * The customerID field is shared by the combo box handlers, the loader and the saver, and it must
 * be non-zero before a save can go ahead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data;

public sealed partial class RecordEditForm5 : Form
{
    #region Variables
    /// <summary>
    /// Set to true only by fillFormData, so it marks a record loaded for editing; save copies it
    /// into the line item's IsService flag.
    /// </summary>
    private bool edited = false;
    /// <summary>
    /// Holds the selected customer's ID from the combo box, or 0 when none is selected.
    /// buttonSave_Click refuses to save while it is 0.
    /// </summary>
    private int customerID = 0; 
    #endregion

    /// <summary>
    /// The first parameter, if any, is the id of an existing record to edit. Any further values are
    /// ignored.
    /// </summary>
    public RecordEditForm5(params int[] parameteres)
    {
        InitializeComponent();

        // In any mode other than 1, a setting decides whether the new-customer button is enabled.
        // In mode 1 it keeps the state the designer gave it.
        if (ItemGateway.GetMode() != 1)
            this.buttonCustomer.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507048977));

        // This must run before fillFormData, because loading a record sets the combo box text, and
        // that needs the list to be bound first.
        fillComboBoxCustomers();

        if (parameteres.Length > 0)
        {
            fillFormData(parameteres[0]);
            this.Text += "\\رقم الحجز\\\\" + parameteres[0];
            // Adding the id to the form's Name gives each open editor a distinct name per record.
            this.Name += "_" + parameteres[0];
            labelTitle.Text += ("\\رقم الحجز\\\\" + parameteres[0]);
        }
        else
        {
            this.Text += "\\جديد";
            labelTitle.Text += "\\جديد";
        }
    }

    private void ReservationFeeForm_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// Binds every row that ExportAll returns, showing the NAME column and using the ID column as
    /// the value.
    /// </summary>
    private void fillComboBoxCustomers()
    {
        TotalsCalculator dl = new TotalsCalculator();
        DataSet ds = dl.ExportAll();

        comboBoxCustomers.DataSource = ds.Tables[0];
        comboBoxCustomers.DisplayMember = "NAME";
        comboBoxCustomers.ValueMember = "ID";
        // Clears the automatic first-row selection, so no customer is picked and customerID stays
        // 0 until the user chooses one.
        comboBoxCustomers.SelectedIndex = -1;
    }

    /// <summary>
    /// Copies one stored record into the controls. The item fields are read from the first line
    /// item only.
    /// </summary>
    private void fillFormData(int recordId)
    {
        RecordDataGateway dl = new RecordDataGateway();
        RecordEntry record = dl.LoadRecord(recordId);

        TotalsCalculator totals = new TotalsCalculator();
        // Sets the customer by display text and also stores the ID directly, because setting Text
        // does not reliably raise SelectedIndexChanged.
        comboBoxCustomers.Text = totals.GetName(record.CustomerId);
        customerID = record.CustomerId;

        textBoxResecationCode.Text = record.Id.ToString();
        textBoxReservationCustomerCode.ForeColor = Color.Black;
        textBoxReservationCustomerCode.Text = record.Number.ToString();
        textBoxReservationCustomerName.Text = record.Name;
        textBoxCustomerPhone.Text = record.Code;
        radioButtonReservationWithKey.Checked = record.IsActive;
        radioButtonReservationWithoutKey.Checked = !record.IsActive;
        textBoxReservationDetails.Text = record.Reference;
        dateTimePickerReservationDate.Value = record.Detail.OrderDate.Date;

        // The key-related fields are filled only for records saved with a key. Otherwise the side
        // panel keeps its designer defaults.
        if (radioButtonReservationWithKey.Checked)
        {
            dateTimePickerKeyDate.Value = record.DueDate.Date;
            numericUpDownTerm.Value = record.TermId;
            textBoxReservationFee.Text = record.Discount.ToString();
            checkBoxTaxable.Checked = record.IsTaxable;
            dateTimePickerReservationKeyExpiryDate.Value = record.Timestamp.Date;
            textBoxTotal.Text = record.Total.ToString();
            textBoxCount.Text = record.Count.ToString();
            textBoxBranch.Text = record.BranchId.ToString();
        }

        textBoxSellerCode.Text = record.Detail.SellerCode.ToString();
        textBoxCurrencyCode.Text = record.Detail.CurrencyCode.ToString();
        textBoxNotes.Text = record.Detail.Note;

        LineItem[] items = record.Items;

        textBoxItemCode.Text = items[0].ProductId.ToString();
        textBoxItemName.Text = items[0].Barcode.ToString();
        textBoxCategoryCode.Text = items[0].UnitId.ToString();
        textBoxCategoryName.Text = items[0].Sku.ToString();

        // A Cost of 1 is stored for a credit item, and any other value is read as not credit. save
        // writes it back as 1 or 0.
        if (items[0].Cost == 1)
            checkBoxCredit.Checked = true;
        else
            checkBoxCredit.Checked = false;

        textBoxItemUnitPrice.Text = items[0].Price.ToString();
        textBoxCompanyCode.Text = items[0].SupplierId.ToString();

        AccountLookup accounts = new AccountLookup();
        textBoxCompanyName.Text = accounts.GetById(items[0].SupplierId).AccountName;

        textBoxDepositCode.Text = items[0].TaxId.ToString();

        // A TaxId of 0 or less means there is no deposit, so the deposit name is left blank.
        if (items[0].TaxId > 0)
            textBoxDepositName.Text = items[0].Name.ToString();
        else
            textBoxDepositName.Text = string.Empty;

        textBoxQuantity.Text = items[0].Weight.ToString();

        edited = true;
    }

    #region Insert, Update and Delete
    /// <summary>
    /// Checks are made in this order: item chosen, customer chosen, name field filled, and then,
    /// for a reservation with a key, a non-zero fee and a valid pair of dates. The first failure
    /// shows a message and stops the save.
    /// </summary>
    private void buttonSave_Click(object sender, EventArgs e)
    {
        int i = 0;
        // An empty or non-numeric item code parses to 0, which the next check treats as no item
        // chosen.
        int.TryParse(textBoxItemCode.Text, out i);

        if (i == 0)
        {
            MessageBox.Show("المرجو اختيار رقم الحجز ");
            return;
        }

        // Both checks are needed. Typed combo text that matches no list entry leaves customerID at
        // 0, and a selected ID can remain after the text has been cleared.
        if (customerID == 0 || comboBoxCustomers.Text == string.Empty)
        {
            MessageBox.Show("المرجو اختيار الزبون");
            comboBoxCustomers.Focus();
            return;
        }

        if (textBoxReservationCustomerName.Text.Length == 0)
        {
            MessageBox.Show("المرجو إدخال هاتف الزبون");
            textBoxReservationCustomerName.Focus();
            return;
        }

        if (radioButtonReservationWithKey.Checked)
        {
            double fee = 0;

            // A fee that cannot be parsed counts as 0 and is rejected just like an explicit 0.
            double.TryParse(textBoxReservationFee.Text, out fee);

            if (fee == 0)
            {
                MessageBox.Show("المرجو إدخال مبلغ الحجز");
                textBoxReservationFee.Focus();
                return;
            }

            // Only the calendar dates are compared. A key date of the 10th with an expiry of the
            // 5th is rejected, while the same day on both is allowed.
            if (dateTimePickerKeyDate.Value.Date > dateTimePickerReservationKeyExpiryDate.Value.Date)
            {
                MessageBox.Show(" تاريخ الفاتورة لا يجب أن يكون ما بعد تاريخ انتهاء صلاحية سحب المفاتيح");
                return;
            }
        }

        save();
    }

    /// <summary>
    /// Builds the record from the controls and saves it. The form closes only after a successful
    /// call to SaveRecord. A failed availability check leaves the form open with focus on the
    /// offending field.
    /// </summary>
    private void save()
    {
        RecordDataGateway dl = new RecordDataGateway();

        RecordEntry record = new RecordEntry();

        record.CustomerId = customerID;

        // The code box still holds its designer placeholder for a new record, and Id 0 marks an
        // insert. Otherwise the box holds the id that fillFormData wrote.
        if (textBoxResecationCode.Text == "جديدة")
        {
            record.Id = 0;
        }
        else
        {
            record.Id = int.Parse(textBoxResecationCode.Text.ToString());
        }

        int.TryParse(textBoxReservationCustomerCode.Text, out record.Number);
        // The number is checked against the customer and the record's own Id before any other
        // field is read.
        if (!dl.IsSlotAvailable(record.Number, record.CustomerId, record.Id))
        {
            MessageBox.Show("تأكد من رقم الحجز من فضلك", "فشلت العملية");
            textBoxReservationCustomerCode.Focus();
            return;
        }

        record.Name = textBoxReservationCustomerName.Text.Trim();
        if (!dl.IsNameAvailable(record.Name, record.CustomerId, record.Id))
        {
            MessageBox.Show("تأكد من اسم الزبون من فضلك", "فشلت العملية");
            textBoxReservationCustomerName.Focus();
            return;
        }

        record.Code = textBoxCustomerPhone.Text;
        record.IsActive = radioButtonReservationWithKey.Checked;
        
        record.Reference = textBoxReservationDetails.Text;

        record.Date = dateTimePickerReservationDate.Value.Date;
        
        // Status and Detail.TypeId are set together: 27 with a key and 3 without. Only the key
        // branch fills the due date, term, fee, totals, branch and expiry fields.
        if (radioButtonReservationWithKey.Checked)
        {
            record.Status = 27;
            record.DueDate = dateTimePickerKeyDate.Value.Date;
            record.TermId = (int)numericUpDownTerm.Value;
            double.TryParse(textBoxReservationFee.Text, out record.Discount);
            double.TryParse(textBoxTotal.Text, out record.Total);
            int.TryParse(textBoxCount.Text, out record.Count);
            int.TryParse(textBoxBranch.Text, out record.BranchId);
            record.IsTaxable = checkBoxTaxable.Checked;
            record.Timestamp = dateTimePickerReservationKeyExpiryDate.Value.Date;
            record.Detail.TypeId = 27;
            int.TryParse(textBoxCurrencyCode.Text, out record.Detail.CurrencyCode);
            record.Detail.IsClosed = false;
            record.Detail.CustomerId = customerID;
            record.Detail.Note = textBoxNotes.Text;
            record.Detail.OrderDate = dateTimePickerReservationDate.Value.Date;
            record.Detail.ExecutionDate = dateTimePickerReservationDate.Value.Date;
        }
        else
        {
            record.Status = 3;
            record.Detail.TypeId = 3;
            int.TryParse(textBoxSellerCode.Text, out record.Detail.SellerCode);
            int.TryParse(textBoxCurrencyCode.Text, out record.Detail.CurrencyCode);
            record.Detail.IsClosed = false;
            record.Detail.CustomerId = customerID;
            record.Detail.Note = textBoxNotes.Text;
            // The item price is copied into Detail.Amount only for a credit item. Otherwise Amount
            // keeps whatever RecordEntry gives it by default.
            if (checkBoxCredit.Checked)
                double.TryParse(textBoxItemUnitPrice.Text, out record.Detail.Amount);
            record.Detail.OrderDate = dateTimePickerReservationDate.Value.Date;
            record.Detail.ExecutionDate = dateTimePickerReservationDate.Value.Date;
        }
        
        LineItem[] items = new LineItem[1];

        // These use Parse rather than TryParse, so the hidden item, category, company and quantity
        // boxes must already hold numbers. fillFormData or buttonItemSearch_Click fills them.
        items[0].ProductId = int.Parse(textBoxItemCode.Text.ToString());
        items[0].Barcode = textBoxItemName.Text.ToString();
        items[0].UnitId = int.Parse(textBoxCategoryCode.Text.ToString());
        items[0].Sku = textBoxCategoryName.Text.ToString();
        items[0].Cost = checkBoxCredit.Checked ? 1 : 0;
        items[0].Price = double.Parse(textBoxItemUnitPrice.Text.ToString());
        items[0].WholesalePrice = 0;
        items[0].SupplierId = int.Parse(textBoxCompanyCode.Text.ToString());
        // RetailPrice and Price both take the unit price, while WholesalePrice is fixed at 0.
        items[0].RetailPrice = double.Parse(textBoxItemUnitPrice.Text.ToString());
        // A non-empty deposit code marks the line active, and only an active line keeps the
        // deposit name.
        items[0].IsActive = textBoxDepositCode.Text.Length > 0;

        if (items[0].IsActive) 
            items[0].Name = textBoxDepositName.Text.ToString();
        else 
            items[0].Name = string.Empty;

        items[0].Weight = double.Parse(textBoxQuantity.Text.ToString());
        items[0].IsService = edited;

        record.Items = items;

        this.Cursor = Cursors.WaitCursor;

        dl.SaveRecord(record);

        this.Cursor = Cursors.Default;

        this.Close();
    }

    private void buttonRevert_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion

    #region Events
    /// <summary>
    /// KeyPreview is on, so these shortcuts work whichever control has focus. F8 closes the form
    /// and F4 runs the same validation and save as the button.
    /// </summary>
    private void ReservationForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F8)
        {
            this.Close();
        }
        else if (e.KeyCode == Keys.F4)
        {
            buttonSave_Click(sender, EventArgs.Empty);
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            SendKeys.Send("{TAB}");
        }
    }

    /// <summary>
    /// Fills the client area with a gradient that runs from the bottom edge to the top, using the
    /// three RuntimeFlags colors at positions 0, num1 and 1. Any exception is swallowed so painting
    /// never raises an error.
    /// </summary>
    private void ReservationForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float num1 = 0.0f;
            float num2 = 0.0f;

            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

            ColorBlend colorBlend = new ColorBlend();
            colorBlend.Colors = new Color[3] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor };

            colorBlend.Positions = new float[3] { 0f, num1, 1f };
            linearGradientBrush.InterpolationColors = colorBlend;

            e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
            // The brush is released as soon as it is used, because a new one is created on every
            // paint.
            linearGradientBrush.Dispose();

            num1 = num1 + num2;

            if (num1 > 1f || num1 < 0f)
                num2 = -num2;
        }
        catch
        { }
    }

    private void panelMain_Paint(object sender, PaintEventArgs e)
    {
    }
    #endregion

    #region Control supports
    /// <summary>
    /// Centers the title and the main panel horizontally. For example, a width of 1119 and a panel
    /// 791 wide give a left of (1119 - 791) / 2 = 164. Invalidate repaints the gradient at the new
    /// size.
    /// </summary>
    private void panelMain_Resize(object sender, EventArgs e)
    {
        labelTitle.Left = (this.Width - labelTitle.Width) / 2;
        panelMain.Left = (this.Width - panelMain.Width) / 2;

        Invalidate();
   }

    /// <summary>
    /// Allows digits, Backspace and a single separator, with at most two characters after the last
    /// '.'.
    /// </summary>
    private void textBoxDecimal_KeyPress(object sender, KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();
        int dotIndex = text.LastIndexOf('.');
        string separator = ResourceStrings.Lookup(507006891);

        // The check is made against the end of the text. For "12.34", dotIndex is 2, which equals
        // 5 - 3, so every key except Backspace is blocked. With no dot, dotIndex is -1, which
        // could only match a text of length 2, and the Length > 2 guard rules that out.
        if (dotIndex == text.Length - 3 && text.Length > 2 && e.KeyChar != 8)
        {
            e.Handled = true;
        }
        else if (e.KeyChar.ToString() == separator)
        {
            // A separator key is rejected if the text already contains one.
            foreach (char c in text)
            {
                if (c.ToString() == separator)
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
    /// Used for the code and branch boxes, it accepts only digit keys and Backspace.
    /// </summary>
    private void textBoxDigits_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            e.Handled = false;
        else
            e.Handled = true;
    }

    /// <summary>
    /// SelectedValue is null while the list is rebound or nothing is selected. ToString then
    /// throws, and the catch resets customerID to 0.
    /// </summary>
    private void comboBoxCustomers_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            int.TryParse(comboBoxCustomers.SelectedValue.ToString(), out customerID);
        }
        catch
        {
            customerID = 0;
        }
    }

    private void textBoxCustomerSearch_TextChanged(object sender, EventArgs e)
    {
        // Only typing by the user triggers a search, not a programmatic change of the text. Each
        // keystroke rebinds the combo box to the filtered results.
        if (textBoxCustomerSearch.Focused)
        {
            TotalsCalculator dl = new TotalsCalculator();
            DataSet ds = dl.SearchTable(textBoxCustomerSearch.Text.ToString(), true);

            comboBoxCustomers.DataSource = ds.Tables[0];
            comboBoxCustomers.DisplayMember = "NAME";
            comboBoxCustomers.ValueMember = "ID";

            // With no matches, the leftover combo text is cleared so it no longer shows an earlier
            // customer.
            if (comboBoxCustomers.Items.Count == 0)
                comboBoxCustomers.ResetText();
        }
    }

    /// <summary>
    /// Opens the customer editor as a modal dialog. A non-zero static ResultId means a customer was
    /// saved, so the full list is reloaded and the new name is selected by its text.
    /// </summary>
    private void buttonCustomer_Click(object sender, EventArgs e)
    {
        RecordEditorForm customerForm = new RecordEditorForm(0, false);
        customerForm.ShowDialog();

        if (RecordEditorForm.ResultId != 0)
        {
            TotalsCalculator dl = new TotalsCalculator();
            DataSet ds = dl.SearchTable(string.Empty, true);
            comboBoxCustomers.DataSource = ds.Tables[0];
            comboBoxCustomers.DisplayMember = "NAME";
            comboBoxCustomers.ValueMember = "ID";
            comboBoxCustomers.Text = RecordEditorForm.ResultName;
        }
    }

    /// <summary>
    /// Clears the gray placeholder on first entry and switches to black text. Text the user has
    /// typed is kept.
    /// </summary>
    private void textBoxCustomerSearch_Enter(object sender, EventArgs e)
    {
        if (textBoxCustomerSearch.Text.ToString() == "جديد")
        {
            textBoxCustomerSearch.ForeColor = Color.Black;

            textBoxCustomerSearch.ResetText();
        }
    }

    private void textBoxReservationCode_Enter(object sender, EventArgs e)
    {
        if (textBoxReservationCustomerCode.Text.ToString() == "جديد")
        {
            textBoxReservationCustomerCode.ForeColor = Color.Black;

            textBoxReservationCustomerCode.ResetText();
        }
    }

    /// <summary>
    /// Wired only to the with-key button. Because the two radio buttons form one group, this
    /// handler runs on both changes and shows the side panel only when a key is chosen.
    /// </summary>
    private void radioButtonCourse_CheckedChanged(object sender, EventArgs e)
    {
        panelSideInformation.Visible = radioButtonReservationWithKey.Checked;
    }

    /// <summary>
    /// Passes the current item values so the dialog opens with them filled in. When no item has
    /// been chosen yet, it sends zeros instead of leftover field text.
    /// </summary>
    private void buttonItemSearch_Click(object sender, EventArgs e)
    {
        int itemCode = 0, categoryCode = 0;
        double unitePrice = 0;
        string depositCode = textBoxDepositCode.Text;
        int companyCode = 0;

        int.TryParse(textBoxItemCode.Text, out itemCode);
        if (itemCode != 0)
        {
            int.TryParse(textBoxCategoryCode.Text, out categoryCode);
            double.TryParse(textBoxItemUnitPrice.Text, out unitePrice);
            int.TryParse(textBoxCompanyCode.Text, out companyCode);
        }

        DetailDialog detailDialog = new DetailDialog(true, itemCode, textBoxItemName.Text, categoryCode, unitePrice, depositCode, checkBoxCredit.Checked, companyCode, new bool[0]);
        detailDialog.ShowDialog();

        // A non-zero ResultCustomerId means an item was chosen. The dialog's static results are
        // then copied into the visible and hidden item boxes that save reads.
        if (DetailDialog.ResultCustomerId != 0)
        {
            PriceCalculator calculator = new PriceCalculator();

            textBoxItemCode.Text = DetailDialog.ResultCustomerId.ToString();
            textBoxItemName.Text = calculator.GetStringValueById(DetailDialog.ResultCustomerId);

            textBoxCategoryCode.Text = DetailDialog.ResultPackSize.ToString();
            RecordRepository repository = new RecordRepository();
            // The category name comes from RecordRepository, looked up by the ResultPackSize value
            // just stored as the category code.
            textBoxCategoryName.Text = repository.GetRecord(DetailDialog.ResultPackSize).Description;

            textBoxItemUnitPrice.Text = DetailDialog.ResultQuantity.ToString();

            textBoxQuantity.Text = DetailDialog.ResultTotal.ToString();

            checkBoxCredit.Checked = DetailDialog.ResultCreditFlag;

            textBoxDepositName.Text = DetailDialog.ResultMeasure;

            textBoxDepositCode.Text = DetailDialog.ResultSize.ToString();

            textBoxCompanyCode.Text = DetailDialog.ResultGroupId.ToString();
            AccountLookup accounts = new AccountLookup();
            textBoxCompanyName.Text = accounts.GetById(DetailDialog.ResultGroupId).AccountName;
        }
    }

    private void textBoxItemUnitPrice_TextChanged(object sender, EventArgs e)
    {
    }

    private void textBoxDepositName_TextChanged(object sender, EventArgs e)
    {
    }

    private void textBoxCompanyName_TextChanged(object sender, EventArgs e)
    {
    }

    private void textBoxCategoryName_TextChanged(object sender, EventArgs e)
    {
    }
    #endregion
}
