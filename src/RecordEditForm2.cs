/*
 * Lets the user enter a new budget record or edit an existing one, optionally linked to a voucher,
 * and saves it through ReportDataService2. Each visible name combo box has a hidden ID combo box
 * filled in the same order. Paired SelectedIndexChanged handlers copy the index back and forth, so
 * picking a name selects its ID and vice versa. Choosing a currency loads its categories and
 * choosing a group loads its subgroups, so parents must be set before children. The id constructor
 * switches to update mode and fills the form from the stored record. Validate_Data checks the
 * inputs and the balance before saving, then clears the form, or closes it in update mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

public sealed class RecordEditForm2 : Form
{
    private Panel pnlMain;
    private Label lblNotes;
    private TextBox txtNotes;
    private Label lblPayment;
    private Button btnCancel;
    private TextBox txtPayment;
    private Label lblTitle;
    private Label lblSerial;
    private TextBox txtSerial;
    private Label lblDate;
    private DateTimePicker dtpDocument_Date;
    private Label lblCategory;
    private Button btnHandling;
    /// <summary>
    /// Hidden; holds category IDs in the same order as the names in cbxCategory.
    /// </summary>
    private ComboBox cbxCategory_ID;
    private ComboBox cbxCategory;
    private Panel grdIndic;
    private Label lblHint2;
    private Label lblKey2;
    private Label lblHint1;
    private Label lblKey1;
    private Label lblGroup;
    private ComboBox cbxGroup_ID;
    private ComboBox cbxGroup;
    private Label lblSubGroup;
    private ComboBox cbxSubGroup_ID;
    private ComboBox cbxSubGroup;
    private Label lblDetails;
    private TextBox txtDetails;
    private ComboBox cbxCurrency_E;
    private Label lblCurrency;
    private ComboBox cbxCurrency;
    private Button btnBrowser;
    private GroupBox gpbReceiptNo;
    private TextBox txtReceiptNo;
    private TextBox txtVoucherCode;
    private TextBox lblAmountofVoucher;
    private TextBox lblAmountofVoucherWords;
    private Label lbl_at;
    private TextBox lblVoucherDescription;
    private Label lblVoucherNote;
    private Label lblVoucherDescriptionTitle;
    private TextBox txtVoucherNote;
    private IContainer components = null;

    public RecordEditForm2()
    {
        InitializeComponent();
        cbx_currency();
    }
    /// <summary>
    /// Edit mode: cbx_currency fills the lists before update_load runs, so the stored IDs written
    /// into the hidden combo boxes can match items. The serial set by cbx_currency is then
    /// overwritten with the record's Document_Number.
    /// </summary>
    public RecordEditForm2(int id)
    {
        InitializeComponent();
        cbx_currency();
        update = true;
        ID = id;
        update_load();
        this.Name += ResourceStrings.Lookup(507008502) + id.ToString();
        this.Text += ResourceStrings.Lookup(507008502) + id.ToString();
    }

    /// <summary>
    /// update selects edit mode in check_Amount and makes Validate_Data close the form after
    /// saving. ID is the record being edited and stays 0 for a new one; Validate_Data also writes
    /// it to Document_Number.
    /// </summary>
    bool update = false;
    int ID = 0;
    /// <summary>
    /// Copies a stored record into the controls through the hidden ID combo boxes; setting Text to
    /// an ID that matches an item selects it and fires the sync handlers. Currency must be set
    /// before category, and group before subgroup, because the parent handlers clear and refill the
    /// child lists.
    /// </summary>
    private void update_load()
    {
        ReportDataService2 exchangerecived = new ReportDataService2();

        BudgetRecord er = exchangerecived.FindRecord(ID);
        dtpDocument_Date.Value = er.Document_Date.Date;
        RecordRepository5 repository = new RecordRepository5();
        CategoryInfo category = repository.GetRecordById(er.Category_ID);
        // The category's Parent_ID picks the currency, which reloads the category lists before the
        // category ID below is applied.
        cbxCurrency_E.Text = category.Parent_ID.ToString();
        cbxCategory_ID.Text = er.Category_ID.ToString();
        txtPayment.Text = er.Amount.ToString();
        txtNotes.Text = er.Note;
        txtDetails.Text = er.Details;
        GroupCatalog catalog = new GroupCatalog();
        GroupItemInfo group = catalog.GetGroupItem(er.SubGroup_ID);
        cbxGroup_ID.Text = group.Group_ID.ToString();
        cbxSubGroup_ID.Text = er.SubGroup_ID.ToString();
        txtSerial.Text = er.Document_Number.ToString();
        // Voucher fields are filled only when vouchers are enabled and the record has a nonzero
        // Voucher_ID; the amount is shown both as a number and in words.
        if (ConfigLoader.Options.EnableVouchers)
        {
            if (er.Voucher_ID != 0)
            {
                txtReceiptNo.Text = er.Voucher_ID.ToString();
                PriceCalculator vouchers = new PriceCalculator();
                lblVoucherDescription.Text = vouchers.GetStringValueById(er.Voucher_ID);


                int VouchertPayID = vouchers.GetIntValueById(er.Voucher_ID);
                lblAmountofVoucher.Text = VouchertPayID.ToString();
                lblAmountofVoucherWords.Text = vouchers.NumberToWords(VouchertPayID);

            }

        }
    }
    /// <summary>
    /// Maximizes the form. When vouchers are enabled, it shows the voucher group box and browse
    /// button, which start hidden, and sets their captions from RuntimeFlags.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;

        if (ConfigLoader.Options.EnableVouchers)
        {
            gpbReceiptNo.Visible = true;
            btnBrowser.Visible = true;
            lbl_at.Text = RuntimeFlags.TitleText;
            gpbReceiptNo.Text = RuntimeFlags.TitleText;
            lblVoucherDescriptionTitle.Text = RuntimeFlags.DescriptionText;
        }
    }
    /// <summary>
    /// Fills the client area with a vertical three-colour gradient running from the bottom edge to
    /// the top. Any exception during painting is swallowed, so nothing propagates out of this
    /// handler.
    /// </summary>
    private void Form_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float w = 0;
            float h = 0;
            LinearGradientBrush broken = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend cBlend = new ColorBlend();
            cBlend.Colors = new Color[] { RuntimeFlags.NoticeBackColor, RuntimeFlags.NoticeBorderColor, RuntimeFlags.NoticeForeColor };
            cBlend.Positions = new[] { 0, w, 1f };
            broken.InterpolationColors = cBlend;
            e.Graphics.FillRectangle(broken, ClientRectangle);
            broken.Dispose();
            w += h;
            if (w > 1.0f || w < 0f)
                h = -h;
        }
        catch { }
    }
    /// <summary>
    /// Fills the parallel currency lists, picks a starting currency, shows the record count as the
    /// serial and loads the groups. With ItemsMode 0 the currency choice is hidden and index 0 is
    /// selected; this needs at least one item and triggers the category load. Otherwise the hidden
    /// ID combo is set to EntryRepository's current level.
    /// </summary>
    private void cbx_currency()
    {
        ItemRecord2[] cys;
        ItemRepository2 _cy = new ItemRepository2();
        cys = _cy.GetAllItems();
        foreach (ItemRecord2 cy in cys)
        {
            cbxCurrency.Items.Add(cy.Name);
            cbxCurrency_E.Items.Add(cy.Id);
        }

        if (ConfigLoader.Options.ItemsMode == 0)
        {
            cbxCurrency.Visible = false;
            lblCurrency.Visible = false;
            cbxCurrency.SelectedIndex = 0;

        }
        else
        {
            cbxCurrency_E.Text = EntryRepository.GetCurrentLevel().ToString();
        }



        ReportDataService2 exchange = new ReportDataService2();
        txtSerial.Text = (exchange.CountRecords()).ToString();

        Load_Groups();
    }

    /// <summary>
    /// The paired handlers keep name and ID combos at the same index. Assigning an index equal to
    /// the current one raises no further change event, so the mutual updates stop after one round.
    /// </summary>
    private void cbxCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbxCategory_ID.SelectedIndex = cbxCategory.SelectedIndex;
    }
    private void cbxCategory_ID_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbxCategory.SelectedIndex = cbxCategory_ID.SelectedIndex;
    }
    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    private void btnHandling_Click_1(object sender, EventArgs e)
    {
        Validate_Data();
    }
    /// <summary>
    /// Checks run in this order: a subgroup is chosen, the amount parses to a nonzero value
    /// (unparsable text counts as 0), a category is chosen, check_Amount passes, any linked voucher
    /// has a remaining amount of at least 1, and check_ExchangeEn allows saving. The first failure
    /// shows its message and stops, and nothing is saved.
    /// </summary>
    private void Validate_Data()
    {
        if (cbxSubGroup_ID.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(507261934));
            cbxSubGroup.Focus();
        }
        else
        {
            double ST = 0;
            double.TryParse(txtPayment.Text.ToString(), out ST);
            if (ST == 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507226069));
                txtPayment.Focus();
            }
            else if (cbxCategory_ID.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507100226));
                cbxCategory.Focus();
            }
            else if (check_Amount())
            {
                BudgetRecord pn = default(BudgetRecord);
                pn.Document_Date = dtpDocument_Date.Value;
                pn.Note = txtNotes.Text.ToString();
                // The hidden ID combos hold numeric IDs, so their text parses as int once an item
                // is selected.
                pn.Category_ID = int.Parse(cbxCategory_ID.Text.ToString());
                pn.SubGroup_ID = int.Parse(cbxSubGroup_ID.Text.ToString());
                pn.Document_Number = ID;
                pn.Details = txtDetails.Text.ToString();
                pn.Amount = ST;
                // An empty or non-numeric receipt box leaves Voucher_ID at 0, meaning no voucher.
                int.TryParse(txtReceiptNo.Text, out pn.Voucher_ID);
                if (pn.Voucher_ID > 0)
                {
                    PriceCalculator vouchers = new PriceCalculator();
                    int VoucherAmount = 0;
                    int.TryParse(lblAmountofVoucher.Text, out VoucherAmount);
                    // The voucher amount shown on the form is passed with the voucher ID; a
                    // remaining amount below 1 blocks saving.
                    if (vouchers.GetRemainingAmount(VoucherAmount, pn.Voucher_ID) < 1)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507261489));
                        return;
                    }
                }
                ReportDataService2 pm = new ReportDataService2();
                if (check_ExchangeEn())
                {
                    string itemName = string.Empty;
                    // The currency name is sent only while the currency combo is visible, that is
                    // when ItemsMode is not 0; otherwise an empty string is passed.
                    if (cbxCurrency.Visible) itemName = cbxCurrency.Text;
                    this.Cursor = Cursors.WaitCursor;
                    pm.SaveRecord(pn, itemName);
                    // After a save the form is cleared for the next entry; in update mode it then
                    // closes.
                    Clear_Form();
                    this.Cursor = Cursors.Default;
                    if (this.update)
                    {
                        Close();
                    }
                }
            }
        }
    }
    /// <summary>
    /// Compares the entered amount with the total GetTotalAmount returns for the selected category.
    /// For a new record the amount may not exceed that total. When editing within the same
    /// category, the old amount is added back first. For example, with a total of 100 and an old
    /// amount of 40, a new amount of 130 gives 100 + 40 - 130 = 10 and passes, while 150 gives -10
    /// and fails. Moving the record to another category uses the plain comparison.
    /// </summary>
    private bool check_Amount()
    {
        RecordRepository5 repository = new RecordRepository5();
        double total = repository.GetTotalAmount(int.Parse(cbxCategory_ID.Text.ToString()));
        double amount = 0;
        double.TryParse(txtPayment.Text.ToString(), out amount);
        if (!update)
        {
            if (total < amount)
            {
                MessageBox.Show(ResourceStrings.Lookup(507008532));
                txtPayment.Focus();
                return false;
            }
            return true;
        }
        ReportDataService2 service = new ReportDataService2();
        BudgetRecord old = service.FindRecord(ID);
        if (int.Parse(cbxCategory_ID.Text.ToString()) == old.Category_ID)
        {
            if (total + old.Amount - amount < 0)
            {
                MessageBox.Show(ResourceStrings.Lookup(507008532));
                txtPayment.Focus();
                return false;
            }
        }
        else if (total < amount)
        {
            MessageBox.Show(ResourceStrings.Lookup(507008532));
            txtPayment.Focus();
            return false;
        }
        return true;
    }
    /// <summary>
    /// Returns true when ShowLogo is off. Otherwise saving is allowed only while ReadCount is below
    /// 50; at 50 or more it shows a message and returns false.
    /// </summary>
    private bool check_ExchangeEn()
    {
        if (!ConfigLoader.Options.ShowLogo) return true;
        bool result = true;

        ReportDataService2 bu = new ReportDataService2();
        if (!(bu.ReadCount() < 50))
        {
            result = false;
            MessageBox.Show(ResourceStrings.Lookup(507016551));

        }

        return result;
    }
    /// <summary>
    /// Resets the entry fields but keeps the date and currency. Clearing the group selection also
    /// clears the hidden group ID, which empties both subgroup lists. The serial is refreshed from
    /// the record count.
    /// </summary>
    private void Clear_Form()
    {
        cbxCategory.SelectedIndex = -1;
        cbxGroup.SelectedIndex = -1;
        txtPayment.ResetText();
        txtDetails.ResetText();
        txtNotes.ResetText();
        ReportDataService2 service = new ReportDataService2();
        txtSerial.Text = service.CountRecords().ToString();
        lblAmountofVoucher.ResetText();
        lblAmountofVoucherWords.ResetText();
        txtVoucherCode.ResetText();
        lblVoucherDescription.ResetText();
        txtReceiptNo.ResetText();
    }
    private void txtPayment_TextChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Filters keys typed into the amount box, judged on the whole text rather than the caret
    /// position. Once the last '.' has exactly two characters after it, every key except backspace
    /// (8) is rejected: with "12.34" the dot sits at index 2 = 5 - 3. A key equal to the looked-up
    /// string is accepted once and rejected if the text already contains it. Digits and backspace
    /// pass, and all other keys are rejected.
    /// </summary>
    private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        string txtBoxVal = ((TextBox)sender).Text.ToString();
        int Dotplace = txtBoxVal.LastIndexOf('.');
        if (Dotplace == txtBoxVal.Length - 3 && txtBoxVal.Length > 2 && e.KeyChar != 8)
        { e.Handled = true; return; }
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            foreach (char c in txtBoxVal) if (c.ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
        }
        else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        { e.Handled = false; }
        else e.Handled = true;
    }
    /// <summary>
    /// Keeps the main panel horizontally centred, and invalidates so Form_Paint redraws the
    /// gradient at the new size.
    /// </summary>
    private void Form_Resize(object sender, EventArgs e)
    {
        pnlMain.Left = (this.Width - pnlMain.Width) / 2;

        this.Invalidate();
    }

    /// <summary>
    /// KeyPreview lets the form see keys before the focused control: F4 runs the save path and F8
    /// closes. KeyData includes modifiers, so Shift+F4 renders differently as a string and matches
    /// neither.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            Validate_Data();
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString()) { Close(); }
    }
    private void cbxGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbxGroup_ID.SelectedIndex = cbxGroup.SelectedIndex;
    }
    /// <summary>
    /// Rebuilds the group name and ID lists in the same order, so an index in one names the same
    /// group in the other.
    /// </summary>
    private void Load_Groups()
    {
        cbxGroup_ID.Items.Clear();
        cbxGroup.Items.Clear();
        GroupCatalog catalog = new GroupCatalog();
        GroupItemInfo[] groups = catalog.GetGroups();
        foreach (GroupItemInfo group in groups)
        {
            cbxGroup.Items.Add(group.Group_Name);
            cbxGroup_ID.Items.Add(group.Group_ID);
        }
    }
    private void cbxSubGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbxSubGroup_ID.SelectedIndex = cbxSubGroup.SelectedIndex;
    }
    /// <summary>
    /// Besides syncing the name combo, it reloads the subgroup lists for the chosen group. When the
    /// selection is cleared it empties them instead, which also drops any subgroup selection.
    /// </summary>
    private void cbxGroup_ID_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbxGroup.SelectedIndex = cbxGroup_ID.SelectedIndex;
        if (cbxGroup_ID.SelectedIndex != -1)
        {
            int groupId = int.Parse(cbxGroup_ID.Text.ToString());
            GroupCatalog catalog = new GroupCatalog();
            GroupItemInfo[] items = catalog.GetGroupItems(groupId);
            cbxSubGroup.Items.Clear();
            cbxSubGroup_ID.Items.Clear();
            for (int i = 0; i < items.Length; i++)
            {
                cbxSubGroup.Items.Add(items[i].Name);
                cbxSubGroup_ID.Items.Add(items[i].Id);
            }
        }
        else
        {
            cbxSubGroup.Items.Clear();
            cbxSubGroup_ID.Items.Clear();
        }
    }
    private void cbxSubGroup_ID_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbxSubGroup.SelectedIndex = cbxSubGroup_ID.SelectedIndex;
    }
    private void cbxCurrency_SelectedIndexChanged_1(object sender, EventArgs e)
    {
        cbxCurrency_E.SelectedIndex = cbxCurrency.SelectedIndex;
    }
    /// <summary>
    /// Clears the category lists first, so a category chosen under another currency is dropped. For
    /// a selected currency it loads that parent's categories. When the parent equals
    /// EntryRepository's current level, it preselects the current category ID.
    /// </summary>
    private void cbxCurrency_E_SelectedIndexChanged(object sender, EventArgs e)
    {
        cbxCurrency.SelectedIndex = cbxCurrency_E.SelectedIndex;
        cbxCategory.Items.Clear();
        cbxCategory_ID.Items.Clear();
        if (cbxCurrency_E.SelectedIndex != -1)
        {
            int parentId = int.Parse(cbxCurrency_E.Text);
            RecordRepository5 repository = new RecordRepository5();
            foreach (CategoryInfo category in repository.GetRecordsByParent(parentId))
            {
                cbxCategory.Items.Add(category.Name);
                cbxCategory_ID.Items.Add(category.Id);
            }
            if (parentId == EntryRepository.GetCurrentLevel()) cbxCategory_ID.Text = EntryRepository.GetCurrentCategoryId().ToString();
        }
    }
    /// <summary>
    /// Opens DetailDialog modally with the current voucher amount, its code (read only when the
    /// amount is nonzero) and the receipt number, then reads the dialog's static results. A zero
    /// ResultCustomerId means nothing was chosen. A ResultSize equal to the looked-up string shows
    /// a message instead. Otherwise the voucher fields are filled, with the amount also given in
    /// words.
    /// </summary>
    private void btnBrowser_Click(object sender, EventArgs e)
    {
        int amount = 0;
        int code = 0;
        double value = 0;
        string receiptNo = txtReceiptNo.Text;
        int index = 0;
        int.TryParse(lblAmountofVoucher.Text, out amount);
        if (amount != 0)
        {
            int.TryParse(txtVoucherCode.Text, out code);
        }
        DetailDialog frm = new DetailDialog(true, amount, lblAmountofVoucherWords.Text, code, value, receiptNo, false, index, new bool[0]);
        frm.ShowDialog();

        if (DetailDialog.ResultCustomerId != 0)
        {
            if (DetailDialog.ResultSize == ResourceStrings.Lookup(507010920))
            {
                MessageBox.Show(ResourceStrings.Lookup(507229177));
            }
            else
            {
                PriceCalculator ob = new PriceCalculator();
                lblAmountofVoucher.Text = DetailDialog.ResultCustomerId.ToString();
                lblAmountofVoucherWords.Text = ob.NumberToWords(DetailDialog.ResultCustomerId);
                txtVoucherCode.Text = DetailDialog.ResultPackSize.ToString();
                lblVoucherDescription.Text = DetailDialog.ResultMeasure;
                txtReceiptNo.Text = DetailDialog.ResultSize.ToString();
            }
        }
    }

    /// <summary>
    /// Disposes the component container when disposing from code, then lets the base form release
    /// its controls.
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
    /// Builds the control tree. The main panel holds the entry fields, each hidden ID combo sits
    /// behind its name combo, and the voucher group box and browse button start hidden. KeyPreview
    /// and the Load, Paint, KeyDown and Resize handlers are wired to the form.
    /// </summary>
    private void InitializeComponent()
    {
        this.pnlMain = new Panel();
        this.cbxCurrency_E = new ComboBox();
        this.lblDetails = new Label();
        this.txtDetails = new TextBox();
        this.lblCurrency = new Label();
        this.lblSubGroup = new Label();
        this.cbxSubGroup_ID = new ComboBox();
        this.cbxCurrency = new ComboBox();
        this.cbxSubGroup = new ComboBox();
        this.lblGroup = new Label();
        this.cbxGroup_ID = new ComboBox();
        this.cbxGroup = new ComboBox();
        this.lblNotes = new Label();
        this.txtNotes = new TextBox();
        this.lblPayment = new Label();
        this.btnCancel = new Button();
        this.txtPayment = new TextBox();
        this.lblTitle = new Label();
        this.lblSerial = new Label();
        this.txtSerial = new TextBox();
        this.lblDate = new Label();
        this.dtpDocument_Date = new DateTimePicker();
        this.lblCategory = new Label();
        this.btnHandling = new Button();
        this.cbxCategory_ID = new ComboBox();
        this.cbxCategory = new ComboBox();
        this.grdIndic = new Panel();
        this.lblHint2 = new Label();
        this.lblKey2 = new Label();
        this.lblHint1 = new Label();
        this.lblKey1 = new Label();
        this.btnBrowser = new Button();
        this.gpbReceiptNo = new GroupBox();
        this.txtReceiptNo = new TextBox();
        this.txtVoucherCode = new TextBox();
        this.lblAmountofVoucher = new TextBox();
        this.lblAmountofVoucherWords = new TextBox();
        this.lbl_at = new Label();
        this.lblVoucherDescription = new TextBox();
        this.lblVoucherNote = new Label();
        this.lblVoucherDescriptionTitle = new Label();
        this.txtVoucherNote = new TextBox();
        this.pnlMain.SuspendLayout();
        this.grdIndic.SuspendLayout();
        this.gpbReceiptNo.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlMain
        // 
        this.pnlMain.BackColor = Color.Transparent;
        this.pnlMain.Controls.Add(this.cbxCurrency_E);
        this.pnlMain.Controls.Add(this.lblDetails);
        this.pnlMain.Controls.Add(this.txtDetails);
        this.pnlMain.Controls.Add(this.lblCurrency);
        this.pnlMain.Controls.Add(this.lblSubGroup);
        this.pnlMain.Controls.Add(this.cbxSubGroup_ID);
        this.pnlMain.Controls.Add(this.cbxCurrency);
        this.pnlMain.Controls.Add(this.cbxSubGroup);
        this.pnlMain.Controls.Add(this.lblGroup);
        this.pnlMain.Controls.Add(this.cbxGroup_ID);
        this.pnlMain.Controls.Add(this.cbxGroup);
        this.pnlMain.Controls.Add(this.lblNotes);
        this.pnlMain.Controls.Add(this.txtNotes);
        this.pnlMain.Controls.Add(this.lblPayment);
        this.pnlMain.Controls.Add(this.btnCancel);
        this.pnlMain.Controls.Add(this.txtPayment);
        this.pnlMain.Controls.Add(this.lblTitle);
        this.pnlMain.Controls.Add(this.lblSerial);
        this.pnlMain.Controls.Add(this.txtSerial);
        this.pnlMain.Controls.Add(this.lblDate);
        this.pnlMain.Controls.Add(this.dtpDocument_Date);
        this.pnlMain.Controls.Add(this.lblCategory);
        this.pnlMain.Controls.Add(this.btnHandling);
        this.pnlMain.Controls.Add(this.cbxCategory_ID);
        this.pnlMain.Controls.Add(this.cbxCategory);
        this.pnlMain.Location = new Point(209, 12);
        this.pnlMain.Name = ResourceStrings.Lookup(507007390);
        this.pnlMain.Size = new Size(357, 565);
        this.pnlMain.TabIndex = 1;
        // 
        // cbxCurrency_E
        // 
        this.cbxCurrency_E.FormattingEnabled = true;
        this.cbxCurrency_E.Location = new Point(40, 155);
        this.cbxCurrency_E.Name = ResourceStrings.Lookup(507007774);
        this.cbxCurrency_E.Size = new Size(10, 21);
        this.cbxCurrency_E.TabIndex = 118;
        this.cbxCurrency_E.Visible = false;
        this.cbxCurrency_E.SelectedIndexChanged += new EventHandler(this.cbxCurrency_E_SelectedIndexChanged);
        // 
        // lblDetails
        // 
        this.lblDetails.AutoSize = true;
        this.lblDetails.BackColor = Color.Transparent;
        this.lblDetails.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.lblDetails.ImeMode = ImeMode.NoControl;
        this.lblDetails.Location = new Point(259, 315);
        this.lblDetails.Name = ResourceStrings.Lookup(507007096);
        this.lblDetails.Size = new Size(80, 13);
        this.lblDetails.TabIndex = 115;
        this.lblDetails.Text = ResourceStrings.Lookup(507228792);
        // 
        // txtDetails
        // 
        this.txtDetails.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        this.txtDetails.Location = new Point(19, 311);
        this.txtDetails.Name = ResourceStrings.Lookup(507066482);
        this.txtDetails.Size = new Size(235, 22);
        this.txtDetails.TabIndex = 4;
        this.txtDetails.TextAlign = HorizontalAlignment.Center;
        // 
        // lblCurrency
        // 
        this.lblCurrency.AutoSize = true;
        this.lblCurrency.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblCurrency.Location = new Point(260, 159);
        this.lblCurrency.Name = ResourceStrings.Lookup(507007794);
        this.lblCurrency.Size = new Size(53, 13);
        this.lblCurrency.TabIndex = 116;
        this.lblCurrency.Text = ResourceStrings.Lookup(507007781);
        // 
        // lblSubGroup
        // 
        this.lblSubGroup.AutoSize = true;
        this.lblSubGroup.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblSubGroup.Location = new Point(259, 227);
        this.lblSubGroup.Name = ResourceStrings.Lookup(507007306);
        this.lblSubGroup.Size = new Size(60, 13);
        this.lblSubGroup.TabIndex = 113;
        this.lblSubGroup.Text = ResourceStrings.Lookup(507228739);
        // 
        // cbxSubGroup_ID
        // 
        this.cbxSubGroup_ID.FormattingEnabled = true;
        this.cbxSubGroup_ID.Location = new Point(36, 227);
        this.cbxSubGroup_ID.Name = ResourceStrings.Lookup(507212809);
        this.cbxSubGroup_ID.Size = new Size(19, 21);
        this.cbxSubGroup_ID.TabIndex = 112;
        this.cbxSubGroup_ID.Visible = false;
        this.cbxSubGroup_ID.SelectedIndexChanged += new EventHandler(this.cbxSubGroup_ID_SelectedIndexChanged);
        // 
        // cbxCurrency
        // 
        this.cbxCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbxCurrency.FormattingEnabled = true;
        this.cbxCurrency.Location = new Point(19, 155);
        this.cbxCurrency.Name = ResourceStrings.Lookup(507007814);
        this.cbxCurrency.RightToLeft = RightToLeft.Yes;
        this.cbxCurrency.Size = new Size(235, 21);
        this.cbxCurrency.TabIndex = 117;
        this.cbxCurrency.SelectedIndexChanged += new EventHandler(this.cbxCurrency_SelectedIndexChanged_1);
        // 
        // cbxSubGroup
        // 
        this.cbxSubGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbxSubGroup.FormattingEnabled = true;
        this.cbxSubGroup.Location = new Point(19, 227);
        this.cbxSubGroup.Name = ResourceStrings.Lookup(507229302);
        this.cbxSubGroup.RightToLeft = RightToLeft.Yes;
        this.cbxSubGroup.Size = new Size(235, 21);
        this.cbxSubGroup.TabIndex = 2;
        this.cbxSubGroup.SelectedIndexChanged += new EventHandler(this.cbxSubGroup_SelectedIndexChanged);
        // 
        // lblGroup
        // 
        this.lblGroup.AutoSize = true;
        this.lblGroup.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblGroup.Location = new Point(259, 190);
        this.lblGroup.Name = ResourceStrings.Lookup(507003645);
        this.lblGroup.Size = new Size(57, 13);
        this.lblGroup.TabIndex = 110;
        this.lblGroup.Text = ResourceStrings.Lookup(507261598);
        // 
        // cbxGroup_ID
        // 
        this.cbxGroup_ID.FormattingEnabled = true;
        this.cbxGroup_ID.Location = new Point(36, 187);
        this.cbxGroup_ID.Name = ResourceStrings.Lookup(507212840);
        this.cbxGroup_ID.Size = new Size(19, 21);
        this.cbxGroup_ID.TabIndex = 109;
        this.cbxGroup_ID.Visible = false;
        this.cbxGroup_ID.SelectedIndexChanged += new EventHandler(this.cbxGroup_ID_SelectedIndexChanged);
        // 
        // cbxGroup
        // 
        this.cbxGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbxGroup.FormattingEnabled = true;
        this.cbxGroup.Location = new Point(19, 187);
        this.cbxGroup.Name = ResourceStrings.Lookup(507212869);
        this.cbxGroup.RightToLeft = RightToLeft.Yes;
        this.cbxGroup.Size = new Size(235, 21);
        this.cbxGroup.TabIndex = 1;
        this.cbxGroup.SelectedIndexChanged += new EventHandler(this.cbxGroup_SelectedIndexChanged);
        // 
        // lblNotes
        // 
        this.lblNotes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lblNotes.AutoSize = true;
        this.lblNotes.BackColor = Color.Transparent;
        this.lblNotes.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblNotes.ImeMode = ImeMode.NoControl;
        this.lblNotes.Location = new Point(259, 397);
        this.lblNotes.Name = ResourceStrings.Lookup(507007922);
        this.lblNotes.Size = new Size(53, 13);
        this.lblNotes.TabIndex = 107;
        this.lblNotes.Text = ResourceStrings.Lookup(507007908);
        // 
        // txtNotes
        // 
        this.txtNotes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.txtNotes.Location = new Point(15, 394);
        this.txtNotes.MaxLength = 255;
        this.txtNotes.Multiline = true;
        this.txtNotes.Name = ResourceStrings.Lookup(507007886);
        this.txtNotes.Size = new Size(239, 60);
        this.txtNotes.TabIndex = 6;
        this.txtNotes.TextAlign = HorizontalAlignment.Center;
        // 
        // lblPayment
        // 
        this.lblPayment.AutoSize = true;
        this.lblPayment.BackColor = Color.Transparent;
        this.lblPayment.Font = new Font(ResourceStrings.Lookup(507007745), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.lblPayment.ImeMode = ImeMode.NoControl;
        this.lblPayment.Location = new Point(259, 270);
        this.lblPayment.Name = ResourceStrings.Lookup(507003195);
        this.lblPayment.Size = new Size(49, 13);
        this.lblPayment.TabIndex = 72;
        this.lblPayment.Text = ResourceStrings.Lookup(507261621);
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnCancel.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.btnCancel.Location = new Point(62, 516);
        this.btnCancel.Name = ResourceStrings.Lookup(507012255);
        this.btnCancel.Size = new Size(154, 40);
        this.btnCancel.TabIndex = 8;
        this.btnCancel.Text = ResourceStrings.Lookup(507012226);
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        // 
        // txtPayment
        // 
        this.txtPayment.Font = new Font(ResourceStrings.Lookup(507007745), 9f);
        this.txtPayment.Location = new Point(19, 270);
        this.txtPayment.Name = ResourceStrings.Lookup(507007128);
        this.txtPayment.Size = new Size(235, 22);
        this.txtPayment.TabIndex = 3;
        this.txtPayment.TextAlign = HorizontalAlignment.Center;
        this.txtPayment.TextChanged += new EventHandler(this.txtPayment_TextChanged);
        this.txtPayment.KeyPress += new KeyPressEventHandler(this.txtBox_KeyPress);
        // 
        // lblTitle
        // 
        this.lblTitle.BackColor = Color.Transparent;
        this.lblTitle.Font = new Font(ResourceStrings.Lookup(507008215), 36f, FontStyle.Bold);
        this.lblTitle.ForeColor = Color.FromArgb(0, 0, 192);
        this.lblTitle.Location = new Point(3, 2);
        this.lblTitle.Name = ResourceStrings.Lookup(507008219);
        this.lblTitle.Size = new Size(352, 73);
        this.lblTitle.TabIndex = 90;
        this.lblTitle.Text = ResourceStrings.Lookup(507261608);
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblSerial
        // 
        this.lblSerial.AutoSize = true;
        this.lblSerial.BackColor = Color.Transparent;
        this.lblSerial.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblSerial.ImeMode = ImeMode.NoControl;
        this.lblSerial.Location = new Point(259, 93);
        this.lblSerial.Name = ResourceStrings.Lookup(507017821);
        this.lblSerial.Size = new Size(92, 13);
        this.lblSerial.TabIndex = 100;
        this.lblSerial.Text = ResourceStrings.Lookup(507007937);
        // 
        // txtSerial
        // 
        this.txtSerial.Location = new Point(15, 90);
        this.txtSerial.Name = ResourceStrings.Lookup(507225175);
        this.txtSerial.ReadOnly = true;
        this.txtSerial.Size = new Size(239, 20);
        this.txtSerial.TabIndex = 99;
        this.txtSerial.TabStop = false;
        this.txtSerial.Text = ResourceStrings.Lookup(507048393);
        this.txtSerial.TextAlign = HorizontalAlignment.Center;
        // 
        // lblDate
        // 
        this.lblDate.AutoSize = true;
        this.lblDate.BackColor = Color.Transparent;
        this.lblDate.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblDate.ImeMode = ImeMode.NoControl;
        this.lblDate.Location = new Point(259, 128);
        this.lblDate.Name = ResourceStrings.Lookup(507005026);
        this.lblDate.Size = new Size(72, 13);
        this.lblDate.TabIndex = 98;
        this.lblDate.Text = ResourceStrings.Lookup(507007841);
        // 
        // dtpDocument_Date
        // 
        this.dtpDocument_Date.Location = new Point(15, 124);
        this.dtpDocument_Date.Name = ResourceStrings.Lookup(507048360);
        this.dtpDocument_Date.RightToLeft = RightToLeft.Yes;
        this.dtpDocument_Date.RightToLeftLayout = true;
        this.dtpDocument_Date.Size = new Size(239, 20);
        this.dtpDocument_Date.TabIndex = 0;
        // 
        // lblCategory
        // 
        this.lblCategory.AutoSize = true;
        this.lblCategory.BackColor = Color.Transparent;
        this.lblCategory.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblCategory.ImeMode = ImeMode.NoControl;
        this.lblCategory.Location = new Point(259, 359);
        this.lblCategory.Name = ResourceStrings.Lookup(507003240);
        this.lblCategory.Size = new Size(53, 13);
        this.lblCategory.TabIndex = 97;
        this.lblCategory.Text = ResourceStrings.Lookup(507111902);
        // 
        // btnHandling
        // 
        this.btnHandling.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnHandling.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.btnHandling.Location = new Point(62, 466);
        this.btnHandling.Name = ResourceStrings.Lookup(506993583);
        this.btnHandling.Size = new Size(154, 40);
        this.btnHandling.TabIndex = 7;
        this.btnHandling.Text = ResourceStrings.Lookup(506998247);
        this.btnHandling.UseVisualStyleBackColor = true;
        this.btnHandling.Click += new EventHandler(this.btnHandling_Click_1);
        // 
        // cbxCategory_ID
        // 
        this.cbxCategory_ID.FormattingEnabled = true;
        this.cbxCategory_ID.Location = new Point(40, 355);
        this.cbxCategory_ID.Name = ResourceStrings.Lookup(507007030);
        this.cbxCategory_ID.Size = new Size(10, 21);
        this.cbxCategory_ID.TabIndex = 93;
        this.cbxCategory_ID.Visible = false;
        this.cbxCategory_ID.SelectedIndexChanged += new EventHandler(this.cbxCategory_ID_SelectedIndexChanged);
        // 
        // cbxCategory
        // 
        this.cbxCategory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.cbxCategory.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cbxCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbxCategory.FormattingEnabled = true;
        this.cbxCategory.Location = new Point(19, 355);
        this.cbxCategory.Name = ResourceStrings.Lookup(507006812);
        this.cbxCategory.RightToLeft = RightToLeft.Yes;
        this.cbxCategory.Size = new Size(235, 21);
        this.cbxCategory.TabIndex = 5;
        this.cbxCategory.SelectedIndexChanged += new EventHandler(this.cbxCategory_SelectedIndexChanged);
        // 
        // grdIndic
        // 
        this.grdIndic.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.grdIndic.BackColor = Color.Transparent;
        this.grdIndic.Controls.Add(this.lblHint2);
        this.grdIndic.Controls.Add(this.lblKey2);
        this.grdIndic.Controls.Add(this.lblHint1);
        this.grdIndic.Controls.Add(this.lblKey1);
        this.grdIndic.Location = new Point(23, 476);
        this.grdIndic.Name = ResourceStrings.Lookup(506994111);
        this.grdIndic.Size = new Size(145, 73);
        this.grdIndic.TabIndex = 119;
        // 
        // lblHint2
        // 
        this.lblHint2.AutoSize = true;
        this.lblHint2.BackColor = Color.Transparent;
        this.lblHint2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblHint2.ImeMode = ImeMode.NoControl;
        this.lblHint2.Location = new Point(29, 46);
        this.lblHint2.Name = ResourceStrings.Lookup(506994269);
        this.lblHint2.Size = new Size(70, 13);
        this.lblHint2.TabIndex = 119;
        this.lblHint2.Text = ResourceStrings.Lookup(507051515);
        // 
        // lblKey2
        // 
        this.lblKey2.AutoSize = true;
        this.lblKey2.BackColor = Color.Transparent;
        this.lblKey2.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblKey2.ImeMode = ImeMode.NoControl;
        this.lblKey2.Location = new Point(4, 46);
        this.lblKey2.Name = ResourceStrings.Lookup(506994285);
        this.lblKey2.Size = new Size(20, 13);
        this.lblKey2.TabIndex = 117;
        this.lblKey2.Text = ResourceStrings.Lookup(507003323);
        // 
        // lblHint1
        // 
        this.lblHint1.AutoSize = true;
        this.lblHint1.BackColor = Color.Transparent;
        this.lblHint1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblHint1.ImeMode = ImeMode.NoControl;
        this.lblHint1.Location = new Point(29, 20);
        this.lblHint1.Name = ResourceStrings.Lookup(507047999);
        this.lblHint1.Size = new Size(101, 13);
        this.lblHint1.TabIndex = 112;
        this.lblHint1.Text = ResourceStrings.Lookup(507225249);
        // 
        // lblKey1
        // 
        this.lblKey1.AutoSize = true;
        this.lblKey1.BackColor = Color.Transparent;
        this.lblKey1.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblKey1.ImeMode = ImeMode.NoControl;
        this.lblKey1.Location = new Point(3, 20);
        this.lblKey1.Name = ResourceStrings.Lookup(506994381);
        this.lblKey1.Size = new Size(20, 13);
        this.lblKey1.TabIndex = 111;
        this.lblKey1.Text = ResourceStrings.Lookup(507017962);
        // 
        // btnBrowser
        // 
        this.btnBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnBrowser.FlatStyle = FlatStyle.Flat;
        this.btnBrowser.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.btnBrowser.ImeMode = ImeMode.NoControl;
        this.btnBrowser.Location = new Point(866, 86);
        this.btnBrowser.Name = ResourceStrings.Lookup(507102818);
        this.btnBrowser.Size = new Size(42, 23);
        this.btnBrowser.TabIndex = 162;
        this.btnBrowser.Text = ResourceStrings.Lookup(507051071);
        this.btnBrowser.UseVisualStyleBackColor = true;
        this.btnBrowser.Visible = false;
        this.btnBrowser.Click += new EventHandler(this.btnBrowser_Click);
        // 
        // gpbReceiptNo
        // 
        this.gpbReceiptNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.gpbReceiptNo.BackColor = Color.Transparent;
        this.gpbReceiptNo.Controls.Add(this.txtReceiptNo);
        this.gpbReceiptNo.Controls.Add(this.txtVoucherCode);
        this.gpbReceiptNo.Controls.Add(this.lblAmountofVoucher);
        this.gpbReceiptNo.Controls.Add(this.lblAmountofVoucherWords);
        this.gpbReceiptNo.Controls.Add(this.lblVoucherNote);
        this.gpbReceiptNo.Controls.Add(this.lbl_at);
        this.gpbReceiptNo.Controls.Add(this.lblVoucherDescription);
        this.gpbReceiptNo.Controls.Add(this.lblVoucherDescriptionTitle);
        this.gpbReceiptNo.Controls.Add(this.txtVoucherNote);
        this.gpbReceiptNo.Location = new Point(601, 119);
        this.gpbReceiptNo.Name = ResourceStrings.Lookup(507102864);
        this.gpbReceiptNo.RightToLeft = RightToLeft.Yes;
        this.gpbReceiptNo.Size = new Size(318, 69);
        this.gpbReceiptNo.TabIndex = 165;
        this.gpbReceiptNo.TabStop = false;
        this.gpbReceiptNo.Text = ResourceStrings.Lookup(507261641);
        this.gpbReceiptNo.Visible = false;
        // 
        // txtReceiptNo
        // 
        this.txtReceiptNo.BackColor = Color.White;
        this.txtReceiptNo.Enabled = false;
        this.txtReceiptNo.Location = new Point(54, 36);
        this.txtReceiptNo.Name = ResourceStrings.Lookup(506987598);
        this.txtReceiptNo.ReadOnly = true;
        this.txtReceiptNo.Size = new Size(38, 20);
        this.txtReceiptNo.TabIndex = 172;
        this.txtReceiptNo.TabStop = false;
        this.txtReceiptNo.TextAlign = HorizontalAlignment.Center;
        this.txtReceiptNo.Visible = false;
        // 
        // txtVoucherCode
        // 
        this.txtVoucherCode.BackColor = Color.White;
        this.txtVoucherCode.Enabled = false;
        this.txtVoucherCode.Location = new Point(6, 76);
        this.txtVoucherCode.Name = ResourceStrings.Lookup(507018587);
        this.txtVoucherCode.ReadOnly = true;
        this.txtVoucherCode.Size = new Size(38, 20);
        this.txtVoucherCode.TabIndex = 171;
        this.txtVoucherCode.TabStop = false;
        this.txtVoucherCode.TextAlign = HorizontalAlignment.Center;
        this.txtVoucherCode.Visible = false;
        // 
        // lblAmountofVoucher
        // 
        this.lblAmountofVoucher.BackColor = Color.White;
        this.lblAmountofVoucher.Enabled = false;
        this.lblAmountofVoucher.Location = new Point(10, 14);
        this.lblAmountofVoucher.Name = ResourceStrings.Lookup(507018536);
        this.lblAmountofVoucher.ReadOnly = true;
        this.lblAmountofVoucher.Size = new Size(38, 20);
        this.lblAmountofVoucher.TabIndex = 170;
        this.lblAmountofVoucher.TabStop = false;
        this.lblAmountofVoucher.TextAlign = HorizontalAlignment.Center;
        this.lblAmountofVoucher.Visible = false;
        // 
        // lblAmountofVoucherWords
        // 
        this.lblAmountofVoucherWords.BackColor = Color.White;
        this.lblAmountofVoucherWords.Location = new Point(6, 14);
        this.lblAmountofVoucherWords.Name = ResourceStrings.Lookup(507108046);
        this.lblAmountofVoucherWords.ReadOnly = true;
        this.lblAmountofVoucherWords.Size = new Size(235, 20);
        this.lblAmountofVoucherWords.TabIndex = 162;
        this.lblAmountofVoucherWords.TabStop = false;
        this.lblAmountofVoucherWords.TextAlign = HorizontalAlignment.Center;
        // 
        // lbl_at
        // 
        this.lbl_at.AutoSize = true;
        this.lbl_at.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lbl_at.Location = new Point(247, 17);
        this.lbl_at.Name = ResourceStrings.Lookup(507005021);
        this.lbl_at.Size = new Size(42, 13);
        this.lbl_at.TabIndex = 151;
        this.lbl_at.Text = ResourceStrings.Lookup(507261672);
        // 
        // lblVoucherDescription
        // 
        this.lblVoucherDescription.BackColor = Color.White;
        this.lblVoucherDescription.Location = new Point(6, 40);
        this.lblVoucherDescription.Name = ResourceStrings.Lookup(507102961);
        this.lblVoucherDescription.ReadOnly = true;
        this.lblVoucherDescription.Size = new Size(235, 20);
        this.lblVoucherDescription.TabIndex = 167;
        this.lblVoucherDescription.TabStop = false;
        this.lblVoucherDescription.TextAlign = HorizontalAlignment.Center;
        // 
        // lblVoucherNote
        // 
        this.lblVoucherNote.AutoSize = true;
        this.lblVoucherNote.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblVoucherNote.Location = new Point(251, 83);
        this.lblVoucherNote.Name = ResourceStrings.Lookup(507005180);
        this.lblVoucherNote.Size = new Size(39, 13);
        this.lblVoucherNote.TabIndex = 166;
        this.lblVoucherNote.Text = ResourceStrings.Lookup(507102946);
        this.lblVoucherNote.Visible = false;
        // 
        // lblVoucherDescriptionTitle
        // 
        this.lblVoucherDescriptionTitle.AutoSize = true;
        this.lblVoucherDescriptionTitle.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblVoucherDescriptionTitle.Location = new Point(241, 43);
        this.lblVoucherDescriptionTitle.Name = ResourceStrings.Lookup(507005388);
        this.lblVoucherDescriptionTitle.Size = new Size(69, 13);
        this.lblVoucherDescriptionTitle.TabIndex = 165;
        this.lblVoucherDescriptionTitle.Text = ResourceStrings.Lookup(507102495);
        // 
        // txtVoucherNote
        // 
        this.txtVoucherNote.BackColor = Color.White;
        this.txtVoucherNote.Location = new Point(10, 89);
        this.txtVoucherNote.Name = ResourceStrings.Lookup(507102516);
        this.txtVoucherNote.ReadOnly = true;
        this.txtVoucherNote.Size = new Size(235, 20);
        this.txtVoucherNote.TabIndex = 164;
        this.txtVoucherNote.TabStop = false;
        this.txtVoucherNote.TextAlign = HorizontalAlignment.Center;
        this.txtVoucherNote.Visible = false;
        // 
        // RecordEditForm2
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(955, 585);
        this.Controls.Add(this.btnBrowser);
        this.Controls.Add(this.gpbReceiptNo);
        this.Controls.Add(this.grdIndic);
        this.Controls.Add(this.pnlMain);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507261189);
        this.Text = ResourceStrings.Lookup(507261237);
        this.Load += new EventHandler(this.Form_Load);
        this.Paint += new PaintEventHandler(this.Form_Paint);
        this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
        this.Resize += new EventHandler(this.Form_Resize);
        this.pnlMain.ResumeLayout(false);
        this.pnlMain.PerformLayout();
        this.grdIndic.ResumeLayout(false);
        this.grdIndic.PerformLayout();
        this.gpbReceiptNo.ResumeLayout(false);
        this.gpbReceiptNo.PerformLayout();
        this.ResumeLayout(false);
    }
}
