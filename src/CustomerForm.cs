/*
 * A Windows Forms window that opens one existing invoice by id, loads its header, customer,
 * account and line items through service and repository classes, and lets the user rebuild the
 * line list and totals before approving, reopening or cancelling the invoice. Load first changes
 * the record's status through ApprovalService, then fills the combo boxes and text boxes from the
 * stored invoice. Totals flow one way: the line amounts add up in txtIfAmt, the fee is added to
 * give txtAmt, and tax and discount turn that into the net in txtInvAmt, each step driven by
 * TextChanged handlers. The window refuses to close until approve, reopen or cancel sets canClose.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Each hidden Id combo box (cmbGroupId, cmbCategoryId, cmbBranchId, cmbUnitId,
/// cmbAgencyCategoryId, cmbAgencyItemId) is filled index for index with its visible name combo. The
/// paired SelectedIndexChanged handlers copy the index across. ComboBox raises SelectedIndexChanged
/// only when the index really changes, so the mirrored pairs stop after one round trip.
/// </summary>
public sealed class CustomerForm : Form
{
    private Label lblTitle;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private Label label8;
    private Label label9;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label13;
    private Panel pnlItemEntry;
    private TextBox txtAmount;
    private TextBox txtRate;
    private Label lblProduct;
    private Label lblQty;
    private TextBox txtQty;
    /// <summary>
    /// Product picker bound to a DataTable from PriceCalculator; its SelectedValue supplies
    /// productId.
    /// </summary>
    private ComboBox cmbDescriptionD;
    private Label lblAmount;
    private Label lblRate;
    private Button btnAdd;
    /// <summary>
    /// Line-item grid; cells are addressed by column Name through ResourceStrings lookups. It is
    /// read-only, so rows are added and removed only in code.
    /// </summary>
    private DataGridView dgvDescription;
    private Label lblTD;
    private Label lblRows;
    private Panel pnlSearch;
    private TextBox txtSearch;
    private Label lblSearch;
    private Panel pnlGroup;
    private Label lblGroup;
    private ComboBox cmbGroupId;
    private ComboBox cmbCategoryId;
    private ComboBox cmbGroup;
    private ComboBox cmbCategory;
    private Label lblCategory;
    private Button btnApprove;
    private Panel pnlTotals;
    private Label lblItemsTotal;
    /// <summary>
    /// Running sum of line amounts; every add, edit or delete adjusts it, and its TextChanged
    /// recomputes txtAmt.
    /// </summary>
    private TextBox txtIfAmt;
    private Label lblFee;
    /// <summary>
    /// Fee added to the items total; forced to a fixed lookup value while chkAgencyPack is checked,
    /// otherwise taken from the account's BalanceInfo.
    /// </summary>
    private TextBox txtCTLD;
    private Label lblTax;
    private Label lblTaxPercent;
    private TextBox txtTaxPer;
    private TextBox txtTaxAmt;
    private Label lblDiscPercent;
    private TextBox txtDiscPer;
    private Label lblDiscount;
    private TextBox txtDiscAmt;
    private Label lblNet;
    /// <summary>
    /// Net amount; btnApprove parses it with double.Parse into invoice.Balance.
    /// </summary>
    private TextBox txtInvAmt;
    private Label lblSubtotal;
    /// <summary>
    /// Subtotal = items total + fee; read-only, and written only by the txtIfAmt and txtCTLD
    /// handlers and by Load.
    /// </summary>
    private TextBox txtAmt;
    private Label label14;
    private Label lblBranch;
    /// <summary>
    /// Hidden list of branch ids; setting its Text selects the branch and reloads the agency
    /// categories for it.
    /// </summary>
    private ComboBox cmbBranchId;
    private ComboBox cmbBranch;
    private Panel pnlSchedule;
    private DateTimePicker dtpInvDate;
    private Label lblDate;
    private DateTimePicker dtpInvTime;
    private Label lblTime;
    private CheckBox chkScheduled;
    private Label lblSchedule;
    private Label lblInvoiceId;
    /// <summary>
    /// Read-only holder of the invoice id; the constructor writes it and every status call parses
    /// it back with int.Parse.
    /// </summary>
    private TextBox TXTinvID;
    private TabPage tabDetails;
    private TabControl tabMain;
    private TextBox txtCustomerName;
    private TextBox txtAddress;
    private TextBox txtCode;
    private Label lblAccountName;
    private TextBox txtPhone;
    private Label lblAccountId;
    private TextBox txtCustomerId;
    private Label lblCode;
    private TextBox txtUnit;
    private TextBox txtAccountName;
    private Label lblLocation;
    private TextBox txtEmail;
    private TextBox txtLocation;
    private TextBox txtDescription;
    private Label lblSize;
    private TextBox txtSize;
    private Label lblNote;
    private Label lblRecordName;
    private TextBox txtAccountId;
    private TextBox txtNote;
    private Label lblChangeAccount;
    private Label lblEmail;
    private Label lblPhone;
    private Label lblAddress;
    private Label lblDescription;
    private Label lblAccountUnit;
    private Label lblCustomerName;
    private Label lblCustomerId;
    private Panel pnlCustomer;
    private Button btnReopen;
    private TabPage tabCancel;
    private Label lblReason;
    private TextBox txtReason;
    private Button btnCancel;
    private CheckBox chkAgencyPack;
    private Panel pnlAgency;
    private Label lblAgencyItem;
    private ComboBox cmbAgencyItemId;
    private ComboBox cmbAgencyItem;
    private Label lblAgencyCategory;
    private ComboBox cmbAgencyCategoryId;
    private ComboBox cmbAgencyCategory;
    private Label lblRemark;
    private TextBox txtRemark;
    private Label label15;
    private Label label16;
    private ComboBox cmbUnitId;
    private ComboBox cmbUnit;
    private Label lblUnit;
    private DataGridViewTextBoxColumn colProductId;
    private DataGridViewTextBoxColumn colUnitId;
    private DataGridViewTextBoxColumn colName;
    private DataGridViewTextBoxColumn colQty;
    private DataGridViewTextBoxColumn colSku;
    private DataGridViewTextBoxColumn colPrice;
    private DataGridViewTextBoxColumn colAmount;
    private DataGridViewTextBoxColumn colRetail;
    private DataGridViewButtonColumn colEdit;
    private DataGridViewButtonColumn colDelete;
    private TextBox txtRecordName;
    /// <summary>
    /// Hidden label keeping invoice.WarehouseId from Load, so btnApprove can pass it to
    /// IsDifferentVersion.
    /// </summary>
    private Label lblWarehouseId;

    /// <summary>
    /// Close gate read by CustomerForm_FormClosing; only btnApprove (after a successful save),
    /// btnReopen and btnCancel set it true.
    /// </summary>
    bool canClose = false;
    /// <summary>
    /// Value from ApprovalService.CountItems at load: 8 picks CloseRecord, 7 shows the schedule,
    /// and in btnReopen 1 picks ActivateRecord.
    /// </summary>
    int invoiceType = 0;

    /// <summary>
    /// Id of the product in the entry row; 0 means none. It is set by the product combo and by the
    /// grid's edit button.
    /// </summary>
    int productId = 0;
    /// <summary>
    /// Units of the current product; entry i matches item i of cmbUnit and cmbUnitId and supplies
    /// that unit's price.
    /// </summary>
    EntryDetail[] entryDetails = new EntryDetail[] { };
    /// <summary>
    /// Set when a grid edit narrows the product list to one product; AddLine reloads the full list
    /// and clears it.
    /// </summary>
    bool reloadList = false;
    /// <summary>
    /// Container released in Dispose when it is non-null.
    /// </summary>
    private IContainer components = null;

    #region FORM EVENTS

    /// <summary>
    /// The id is kept only as text in TXTinvID; Load and the button handlers parse it back from
    /// there.
    /// </summary>
    public CustomerForm(int InvoiceID)
    {
        InitializeComponent();
        TXTinvID.Text = InvoiceID.ToString();
    }

    /// <summary>
    /// Invalidate forces the gradient to be repainted at the new size. The two lines after it
    /// centre the title and the customer panel, e.g. Width 1321 and panel width 920 give Left = 401
    /// / 2 = 200 with integer division.
    /// </summary>
    private void CustomerForm_Resize(object sender, EventArgs e)
    {
        Invalidate();

        lblTitle.Left = (Width - lblTitle.Width) / 2;
        pnlCustomer.Left = (Width - pnlCustomer.Width) / 2;
    }

    /// <summary>
    /// Fills the client area with a vertical gradient from the bottom edge to the top across the
    /// three RuntimeFlags accent colours. The ColorBlend replaces the two Red colours passed to the
    /// brush constructor. Any exception during painting is swallowed.
    /// </summary>
    private void CustomerForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float pos = 0.0f;
            float rate = 0;
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

            ColorBlend blend = new ColorBlend();
            blend.Colors = new[] { RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor };
            blend.Positions = new[] { 0.0f, pos, 1.0f };

            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            pos += rate;
            if ((pos > 1.0f) || (pos < 0.0f))
                rate = -rate;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Cancels every close request until canClose is true. ControlBox is false, and F8 only calls
    /// Close, so those paths leave the window open.
    /// </summary>
    private void CustomerForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!canClose) e.Cancel = true;
    }

    /// <summary>
    /// The order matters here: the status calls run first, then the invoice is read, then the
    /// controls are filled. Several of the assignments below fire TextChanged or
    /// SelectedIndexChanged handlers that depend on earlier steps.
    /// </summary>
    private void CustomerForm_Load(object sender, EventArgs e)
    {
        // int.Parse throws on text that is not an integer; the constructor always writes an int's
        // text here.
        int invoiceId = int.Parse(TXTinvID.Text.ToString());

        ApprovalService approval = new ApprovalService();
        // invoiceType 8 gets CloseRecord, any other value gets ReleaseRecord, and SuspendRecord
        // then runs in every case.
        invoiceType = approval.CountItems(invoiceId);
        if (invoiceType == 8)
        {
            approval.CloseRecord(invoiceId);
        }
        else
        {
            approval.ReleaseRecord(invoiceId);
        }
        approval.SuspendRecord(invoiceId);
        SaleRepository2 sales = new SaleRepository2();
        Invoice invoice = sales.LoadInvoice(invoiceId);
        lblWarehouseId.Text = invoice.WarehouseId.ToString();
        // Attached here, not in InitializeComponent, so the close gate only takes effect once Load
        // has reached this line.
        FormClosing += CustomerForm_FormClosing;
        lblTitle.Left = (Width - lblTitle.Width) / 2;
        pnlCustomer.Left = (Width - pnlCustomer.Width) / 2;
        // Fills the group combo and binds the full product list (empty search text).
        LoadGroups();
        SearchProducts(string.Empty);
        ItemRecord2[] branches = new ItemRecord2[] { };
        ItemRepository2 branchRepository = new ItemRepository2();
        branches = branchRepository.GetAllItems();
        // Names and ids are added in the same order, so index i in cmbBranch names the id at index
        // i in cmbBranchId.
        foreach (ItemRecord2 branch in branches)
        {
            cmbBranch.Items.Add(branch.Name);
            cmbBranchId.Items.Add(branch.Id);
        }

        AccountService accounts = new AccountService();
        // invoice.BranchId holds the customer id and invoice.CustomerId holds the account id;
        // btnApprove writes them the same way.
        ProductInfo customer = accounts.GetVisit(invoice.BranchId);
        // Marks the child account matching the invoice as Parent; if none matches, Parent stays as
        // GetVisit returned it, and ShowCustomer clears the account fields when its Id is not
        // positive.
        foreach (AccountInfo account in customer.Children)
        {
            if (account.Id == invoice.CustomerId)
            {
                customer.Parent = account;
            }
        }
        ShowCustomer(customer);
        // Runs after ShowCustomer, which also set cmbBranchId.Text from the account's record, so
        // the branch stored in invoice.Day wins.
        cmbBranchId.Text = invoice.Day.ToString();
        // Year 3 is what btnApprove writes for a scheduled invoice with the agency pack. Hour then
        // holds the agency item id. Its category is selected first so the item list exists before
        // the item id text is matched.
        if (invoice.Year == 3)
        {
            chkScheduled.Checked = true;
            chkAgencyPack.Checked = true;
            if (invoice.Hour != 0)
            {
                ItemRepository3 agencyItems = new ItemRepository3();
                cmbAgencyCategoryId.Text = agencyItems.GetById(invoice.Hour).Type.ToString();
                cmbAgencyItemId.Text = invoice.Hour.ToString();
            }
        }

        // Runs after the agency block because checking chkScheduled resets both pickers to now;
        // the stored date then overwrites them, giving the date part to one picker and the time
        // part to the other.
        if (invoiceType == 7)
        {
            chkScheduled.Checked = true;
            dtpInvDate.Value = invoice.Date;
            dtpInvTime.Value = invoice.Date;
        }

        // Reverses net = items + fee − discount + tax, with Debit as tax, Opening as fee and
        // Credit as discount. Example: Balance 115, Debit 10, Opening 5, Credit 0 gives an items
        // total of 100. Each assignment fires the total handlers in turn, and txtInvAmt is set
        // last so the stored Balance is what stays on screen.
        txtIfAmt.Text = Math.Round(invoice.Balance - (invoice.Debit + invoice.Opening) + invoice.Credit, 2).ToString();
        txtCTLD.Text = invoice.Opening.ToString();
        // Subtotal = Balance − Debit + Credit, e.g. 115 − 10 + 0 = 105, which equals the items
        // total plus the fee.
        txtAmt.Text = Math.Round(invoice.Balance - invoice.Debit + invoice.Credit, 2).ToString();
        txtTaxAmt.Text = invoice.Debit.ToString();
        txtDiscAmt.Text = invoice.Credit.ToString();
        txtInvAmt.Text = invoice.Balance.ToString();
        txtRemark.Text = invoice.Code.ToString();

        // line.Cost goes into the column AddLine fills with the quantity, and CollectLines reads
        // it back into Cost, so the amount cell is Price × Cost, e.g. 2.5 × 4 = 10.
        LineItem[] lines = approval.GetItemRows(invoiceId);
        foreach (LineItem line in lines)
        {
            int row = dgvDescription.Rows.Count;
            dgvDescription.Rows.Add();
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507017098)].Value = line.ProductId.ToString();
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value = line.UnitId;
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507445531)].Value = line.Sku;
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507017214)].Value = line.Barcode.ToString();
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507017170)].Value = line.Cost.ToString();
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507016720)].Value = line.Price.ToString();
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507016767)].Value = (line.Price * line.Cost).ToString();
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507016783)].Value = line.RetailPrice.ToString();
        }

        // Refreshes the row-count label once all stored lines are in.
        dgvDetailUpdate();
    }
    #endregion
    /// <summary>
    /// Fills the group name and id combos in parallel; picking a group then loads its categories
    /// through cmbGroupId_SelectedIndexChanged.
    /// </summary>
    private void LoadGroups()
    {
        GroupInfo[] groups = new GroupInfo[] { };
        GroupRepository groupRepository = new GroupRepository();
        groups = groupRepository.GetGroups();
        foreach (GroupInfo group in groups)
        {
            cmbGroup.Items.Add(group.Name);
            cmbGroupId.Items.Add(group.Id);
        }
    }

    #region mainEvent
    /// <summary>
    /// KeyPreview is true, so these keys reach the form whichever control has focus. F1 and F2 form
    /// one chain and F3 to Enter form another; since the keys differ, at most one branch runs.
    /// </summary>
    private void CustomerForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F1)
        {
            SearchCustomer();
        }
        else if (e.KeyCode == Keys.F2)
        {
            ItemPickerDialog picker = new ItemPickerDialog(new int[0]);
            picker.ShowDialog();
            // The dialog's choice is read from a static field after the modal dialog closes; a
            // value of 0 or less means nothing was chosen.
            int customerId = ItemPickerDialog.Result;
            if (customerId > 0)
            {
                LoadCustomer(customerId);
            }

        }
        if (e.KeyCode == Keys.F3)
        {
            ChooseAccount();
        }
        else if (e.KeyCode == Keys.F4)
        {
            int customerId = 0;
            // TryParse leaves 0 when there is no customer id, and then F4 does nothing.
            int.TryParse(txtCustomerId.Text.ToString(), out customerId);
            if (customerId != 0)
            {
                ItemPickerDialog picker = new ItemPickerDialog(new int[] { customerId });
                picker.ShowDialog();
                LoadCustomer(customerId);
            }
        }
        else if (e.KeyCode == Keys.F8)
        {
            Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // KeyData includes modifier keys, so this string comparison matches only Enter pressed
            // alone.
            if (txtRemark.Focused)
            {
                return;
            }
            // Skipped while the multiline txtRemark has focus; anywhere else Enter is turned into
            // the key sequence held in ResourceStrings.
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }
    #endregion

    #region functions


    private void lblChangeAccount_Click(object sender, EventArgs e)
    {
        ChooseAccount();
    }

    /// <summary>
    /// SelectedId is a static field of the dialog; 0 means the search was cancelled, and then the
    /// current customer stays.
    /// </summary>
    private void SearchCustomer()
    {
        ItemSearchDialog search = new ItemSearchDialog(new bool[0]);
        search.ShowDialog();
        int customerId = ItemSearchDialog.SelectedId;
        if (customerId == 0)
        {
            return;
        }

        LoadCustomer(customerId);
    }


    /// <summary>
    /// Acts on the number of child accounts. With none, the customer is shown and the account
    /// picker opens. With several, the user chooses in SelectionDialog, and an id that matches no
    /// child leaves Parent unchanged. With exactly one, that account is taken.
    /// </summary>
    private void LoadCustomer(int customerId)
    {
        AccountService accounts = new AccountService();
        ProductInfo customer = accounts.GetVisit(customerId);
        if (customer.Children.Length == 0)
        {
            ShowCustomer(customer);
            // Rewritten after ShowCustomer so ChooseAccount, which parses this box, gets the
            // requested id.
            txtCustomerId.Text = customerId.ToString();
            ChooseAccount();
            return;
        }
        else if (customer.Children.Length > 1)
        {
            SelectionDialog selection = new SelectionDialog(customerId);
            selection.ShowDialog();
            int accountId = SelectionDialog.SelectedPageId;
            foreach (AccountInfo account in customer.Children)
            {
                if (account.Id == accountId)
                {
                    customer.Parent = account;
                }
            }
        }
        else
        {
            customer.Parent = customer.Children[0];
        }
        ShowCustomer(customer);
    }

    /// <summary>
    /// Fills the customer boxes, then shows the Parent account when its Id is positive or clears
    /// the account boxes otherwise.
    /// </summary>
    private void ShowCustomer(ProductInfo customer)
    {
        txtCustomerId.Text = customer.Id.ToString();
        txtCustomerName.Text = customer.Name.ToString();
        txtAddress.Text = customer.Address.ToString();
        txtPhone.Text = customer.Phone.ToString();
        txtEmail.Text = customer.Email.ToString();
        txtNote.Text = customer.Note.ToString();
        if (customer.Parent.Id > 0) ShowAccount(customer.Parent); else ClearAccount();
    }

    /// <summary>
    /// The account's Level selects a BalanceInfo that supplies the record name, the fee and the
    /// branch. Setting cmbBranchId.Text selects that branch and reloads the agency categories.
    /// While the agency pack is checked the fee box is left alone.
    /// </summary>
    private void ShowAccount(AccountInfo account)
    {
        txtAccountId.Text = account.Id.ToString();
        RecordRepository4 records = new RecordRepository4();
        BalanceInfo balance = records.GetRecord(account.Level);
        txtRecordName.Text = balance.Name;
        if (!chkAgencyPack.Checked) txtCTLD.Text = balance.Amount.ToString();
        cmbBranchId.Text = balance.BranchId.ToString();
        txtAccountName.Text = account.Name.ToString();
        txtCode.Text = account.Code.ToString();
        txtDescription.Text = account.Description.ToString();
        txtUnit.Text = account.Unit.ToString();
        txtLocation.Text = account.Location.ToString();
        txtSize.Text = account.Size.ToString();
    }

    /// <summary>
    /// Opens the account picker only when txtCustomerId holds a non-zero integer.
    /// </summary>
    private void ChooseAccount()
    {
        int customerId = 0;
        int.TryParse(txtCustomerId.Text.ToString(), out customerId);
        if (customerId != 0)
        {
            PickAccount(customerId);
        }
    }

    /// <summary>
    /// Opens the picker in account mode for this customer; a Result above 0 is loaded through
    /// AccountService and shown.
    /// </summary>
    private void PickAccount(int customerId)
    {
        ItemPickerDialog picker = new ItemPickerDialog(customerId, true, new int[0]);
        picker.ShowDialog();
        int accountId = ItemPickerDialog.Result;
        if (accountId > 0)
        {
            AccountService accounts = new AccountService();
            AccountInfo account = accounts.GetItem(accountId);
            ShowAccount(account);
        }
    }
    #endregion

    #region part3

    /// <summary>
    /// Allows digits, backspace (char 8) and one copy of the separator character held in
    /// ResourceStrings. A second separator is refused by scanning the current text, and every other
    /// key is refused. Only typed keys pass through KeyPress, so pasted text is not filtered here.
    /// </summary>
    private void Numeric_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string text = ((TextBox)sender).Text.ToString();
            for (int i = 0; i < text.Length; i++) if (text[i].ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
        }

        else if ((Char.IsDigit(e.KeyChar)) || (e.KeyChar == 8))
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }

    }

    /// <summary>
    /// Rate changes, including those made by unit selection, recompute the line amount.
    /// </summary>
    private void txtRate_TextChanged(object sender, EventArgs e)
    {
        CalculateAmount();
    }

    private void txtQty_TextChanged(object sender, EventArgs e)
    {
        CalculateAmount();
    }

    /// <summary>
    /// Text that does not parse counts as 0. The amount is rounded to 2 places, e.g. 3 × 2.5 = 7.5.
    /// </summary>
    private void CalculateAmount()
    {
        double quantity = 0;
        double.TryParse(txtQty.Text.ToString(), out quantity);
        double rate = 0;
        double.TryParse(txtRate.Text.ToString(), out rate);

        double amount = 0;
        amount = Math.Round((quantity * rate), 2);
        txtAmount.Text = amount.ToString();
    }

    /// <summary>
    /// Moves the entry row to the selected product: loads its units, picks a default unit and
    /// clears the old rate. A deselection resets the entry fields.
    /// </summary>
    private void cmbDescriptionD_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // If SelectedValue is null the exception is swallowed and productId keeps its old
            // value; the SelectedIndex test below then takes the reset branch, which sets it to 0.
            int.TryParse(cmbDescriptionD.SelectedValue.ToString(), out productId);
        }
        catch
        {
        }

        if (productId != 0 && !(cmbDescriptionD.SelectedIndex == -1))
        {
            PriceCalculator calculator = new PriceCalculator();
            int selectedId = productId;
            ItemInfo product = calculator.LoadProduct(selectedId);

            cmbUnit.Items.Clear();
            cmbUnitId.Items.Clear();

            // Cleared first so no rate from the previous product survives if no unit gets
            // selected.
            txtRate.ResetText();

            entryDetails = product.Items;

            foreach (EntryDetail detail in entryDetails)
            {
                cmbUnit.Items.Add(detail.Name);
                cmbUnitId.Items.Add(detail.ItemId);
            }

            // With one unit or a product Count of 0, the unit combo is locked and index 0 is
            // selected, which fills the rate through cmbUnitId_SelectedIndexChanged. Otherwise the
            // unit whose id text equals product.Sequence is selected.
            if (product.Count == 0 || cmbUnit.Items.Count == 1)
            {
                cmbUnit.Enabled = false;
                cmbUnitId.SelectedIndex = 0;
            }
            else
            {
                cmbUnit.Enabled = true;
                cmbUnitId.Text = product.Sequence.ToString();
            }
        }

        else
        {
            productId = 0;
            txtQty.ResetText();
            cmbDescriptionD.ResetText();
            txtAmount.ResetText();
            txtRate.ResetText();
        }
        // An empty list, e.g. after a search with no hits, also clears the product text and the
        // amounts.
        if (cmbDescriptionD.Items.Count == 0)
        {

            cmbDescriptionD.ResetText();
            txtAmount.ResetText();
            txtRate.ResetText();
        }
    }
    #endregion

    private void btnAdd_Click(object sender, EventArgs e)
    {
        AddLine();
        return;
    }

    #region Functs


    /// <summary>
    /// Checks, in order, that a product is selected, that the product passes the branch test, and
    /// that the quantity and rate are non-zero, focusing the field at fault. It then appends the
    /// line unless an identical one exists and adds its amount to the items total.
    /// </summary>
    private void AddLine()
    {
        if (cmbDescriptionD.SelectedIndex == -1 || cmbDescriptionD.Text == string.Empty)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991420));
            cmbDescriptionD.Focus();
            return;
        }

        int branchId = 0;
        int.TryParse(cmbBranchId.Text.ToString(), out branchId);
        PageRepository pages = new PageRepository();

        // The line is accepted only when IsRecordMissing returns true for this product and branch;
        // CheckLines applies the same test again before saving.
        if (!pages.IsRecordMissing(productId, branchId))
        {
            MessageBox.Show(ResourceStrings.Lookup(507016923));
            return;
        }

        double quantity = 0;
        double.TryParse(txtQty.Text.ToString(), out quantity);
        if (quantity == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991451));
            txtQty.ResetText();
            txtQty.Focus();
            return;
        }
        double rate = 0;
        double.TryParse(txtRate.Text.ToString(), out rate);
        if (rate == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(506991513));
            txtRate.ResetText();
            txtRate.Focus();
            return;
        }

        double qty = 0;
        double.TryParse(txtQty.Text.ToString(), out qty);
        double price = 0;
        double.TryParse(txtRate.Text.ToString(), out price);
        double amount = 0;
        // The amount is taken from txtAmount as CalculateAmount rounded it, not computed again
        // here.
        double.TryParse(txtAmount.Text.ToString(), out amount);

        if (IsNewLine())
        {

            int row = dgvDescription.Rows.Count;
            dgvDescription.Rows.Add();

            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507017098)].Value = productId.ToString();
            // The unit name, the unit id, the product name, the quantity and the price fill their
            // columns. The retail cell starts equal to the price until DistributeTotals rewrites
            // it.
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507445531)].Value = cmbUnit.Text;
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507017153)].Value = cmbUnitId.Text;
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507017214)].Value = cmbDescriptionD.Text.ToString();
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507017170)].Value = qty.ToString();
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507016720)].Value = price.ToString();
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507016767)].Value = amount.ToString();
            dgvDescription.Rows[row].Cells[ResourceStrings.Lookup(507016783)].Value = price.ToString();

            double itemsTotal = 0;
            double.TryParse(txtIfAmt.Text.ToString(), out itemsTotal);
            // Setting txtIfAmt sets off the whole chain: txtIfAmt_TextChanged updates txtAmt,
            // whose handler calls CalculateTotal to update the net and percentages.
            txtIfAmt.Text = (itemsTotal + amount).ToString();
            dgvDetailUpdate();
            RowClr();

            // Puts back the full product list after an edit had narrowed it to one product.
            if (reloadList)
            {
                SearchProducts(string.Empty);
                reloadList = false;
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507089802));
            cmbDescriptionD.Focus();
        }
    }


    /// <summary>
    /// A line counts as a duplicate only when product id, quantity text and rate text all match the
    /// grid cells as strings. The grid stores the parsed double's text, so typing "2.0" is compared
    /// with a stored "2" and counts as new.
    /// </summary>
    private bool IsNewLine()
    {
        for (int count = dgvDescription.Rows.Count, i = 0; i < count; i++)
        {
            if (productId.ToString() == dgvDescription.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString())
            {
                if (txtQty.Text.ToString() == dgvDescription.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString())
                {
                    if (txtRate.Text.ToString() == dgvDescription.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString())
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }


    /// <summary>
    /// Keeps lblTD equal to the grid's row count; it is called after every add and remove.
    /// </summary>
    private void dgvDetailUpdate()
    {
        lblTD.Text = dgvDescription.Rows.Count.ToString();
    }


    /// <summary>
    /// Clears the entry row. Setting SelectedIndex to -1 last fires the product handler's reset
    /// branch, which sets productId back to 0.
    /// </summary>
    private void RowClr()
    {

        txtQty.ResetText();
        cmbUnitId.Items.Clear();
        cmbUnit.Items.Clear();
        cmbDescriptionD.Focus();
        txtAmount.ResetText();
        txtRate.ResetText();
        cmbDescriptionD.SelectedIndex = -1;

    }

    /// <summary>
    /// Header clicks (index -1) are ignored. The edit button moves a row back into the entry fields
    /// and removes it from the grid. The delete button removes a row after confirmation. In both
    /// cases the row's amount is taken off the items total, e.g. 100.5 − 20.25 = 80.25.
    /// </summary>
    private void dgvDescription_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
        if (dgvDescription.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018415))
        {
            string name = dgvDescription.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
            string id = dgvDescription.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017098)].Value.ToString();

            cmbDescriptionD.Text = name;
            int lineProductId = int.Parse(id.ToString());
            // When the row's product is not in the bound list or differs from productId, the list
            // is narrowed to that product. reloadList asks AddLine to bring back the full list
            // afterwards.
            if (cmbDescriptionD.SelectedIndex == -1 || !(lineProductId == productId))
            {
                Console.Beep();
                txtSearch.ResetText();
                PriceCalculator calculator = new PriceCalculator();
                DataSet products = calculator.LoadDataSetById(lineProductId);
                cmbDescriptionD.DataSource = products.Tables[0];
                cmbDescriptionD.DisplayMember = ResourceStrings.Lookup(507018572);
                cmbDescriptionD.ValueMember = ResourceStrings.Lookup(507018536);
                cmbDescriptionD.Text = name.ToString();
                reloadList = true;
                productId = lineProductId;
            }
            // The unit is selected before the rate is written, so the row's stored rate replaces
            // the unit price that selection fills in.
            cmbUnitId.Text = dgvDescription.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017153)].Value.ToString();
            txtQty.Text = dgvDescription.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017170)].Value.ToString();
            txtRate.Text = dgvDescription.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016720)].Value.ToString();

            double lineAmount = 0;
            double.TryParse(dgvDescription.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value.ToString(), out lineAmount);
            double itemsTotal = 0;
            double.TryParse(txtIfAmt.Text.ToString(), out itemsTotal);
            txtIfAmt.Text = Math.Round(itemsTotal - lineAmount, 2).ToString();
            dgvDescription.Rows.RemoveAt(e.RowIndex);
            dgvDetailUpdate();
            cmbDescriptionD.Focus();
        }
        else if (dgvDescription.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507018447))
        {
            // The confirmation text ends with the row's name cell.
            DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507445515) +
                 dgvDescription.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507017214)].Value.ToString(), ResourceStrings.Lookup(507445618), MessageBoxButtons.YesNo);
            if (answer == DialogResult.Yes)
            {
                double lineAmount = 0;
                double.TryParse(dgvDescription.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value.ToString(), out lineAmount);
                double itemsTotal = 0;
                double.TryParse(txtIfAmt.Text.ToString(), out itemsTotal);
                txtIfAmt.Text = Math.Round(itemsTotal - lineAmount, 2).ToString();
                dgvDescription.Rows.RemoveAt(e.RowIndex);
                dgvDetailUpdate();
            }
        }
    }


    #endregion

    /// <summary>
    /// Re-queries only while the search box has focus, so programmatic changes to its text made
    /// while it lacks focus leave the bound list alone.
    /// </summary>
    private void txtSearch_TextChanged(object sender, EventArgs e)
    {
        cmbDescriptionD.DroppedDown = true;
        Cursor.Current = Cursors.Default;
        if (txtSearch.Focused)
        {
            SearchProducts(txtSearch.Text.ToString());
        }
        if (cmbDescriptionD.Items.Count == 0)
        {

            cmbDescriptionD.ResetText();
            txtRate.ResetText();
        }
    }


    /// <summary>
    /// Rebinds the product combo to a name search; DisplayMember and ValueMember are set after
    /// DataSource on each rebind.
    /// </summary>
    private void SearchProducts(string text)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet products = calculator.LoadDataSetByName(text);
        cmbDescriptionD.DataSource = products.Tables[0];
        cmbDescriptionD.DisplayMember = ResourceStrings.Lookup(507018572);
        cmbDescriptionD.ValueMember = ResourceStrings.Lookup(507018536);
    }

    /// <summary>
    /// Acts only while the user types in the box, so writes from CalculateTotal cause no loop. The
    /// percent is capped at 100. Tax = subtotal / 100 × percent, rounded to 2 places, e.g. 250 and
    /// 8 give 20. The net is written directly as subtotal − discount + tax. With a zero subtotal,
    /// both boxes are reset to a fixed lookup value.
    /// </summary>
    private void txtTaxPer_TextChanged(object sender, EventArgs e)
    {
        #region MaxAmt
        if (txtTaxPer.Focused)
        {
            double subtotal = 0;
            double.TryParse(txtAmt.Text.ToString(), out subtotal);
            if (subtotal != 0)
            {
                double percent = 0;
                double.TryParse(txtTaxPer.Text.ToString(), out percent);
                if (percent > 100)
                {
                    txtTaxPer.Text = ResourceStrings.Lookup(507006885);
                    percent = 100;
                }

                double taxAmount = Math.Round(subtotal / 100 * percent, 2);
                txtTaxAmt.Text = taxAmount.ToString();
                double discount = 0;
                double.TryParse(txtDiscAmt.Text.ToString(), out discount);
                txtInvAmt.Text = Math.Round((subtotal - discount + taxAmount), 2).ToString();
                // Moves the caret to the end, which matters after the cap rewrites the text.
                txtTaxPer.SelectionStart = txtTaxPer.Text.Length;
            }
            else
            {
                txtTaxAmt.Text = ResourceStrings.Lookup(507010920);
                txtTaxPer.Text = ResourceStrings.Lookup(507010920);
            }

        }
        #endregion
    }


    /// <summary>
    /// Refuses any key but backspace once the text has two characters after its last '.', e.g.
    /// "12.34" has its dot at index 2 = 5 − 3. With no dot, LastIndexOf gives −1, which equals
    /// Length − 3 only at length 2, and the Length &gt; 2 test lets that through. Below that limit
    /// the rules match Numeric_KeyPress.
    /// </summary>
    private void Percent_KeyPress(object sender, KeyPressEventArgs e)
    {
        string text = ((TextBox)sender).Text.ToString();
        int dot = text.LastIndexOf('.');
        if (dot == text.Length - 3 && text.Length > 2 && !(e.KeyChar == 8))
        {
            e.Handled = true;
        }
        else
        {
            if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
            {
                for (int i = 0; i < text.Length; i++) if (text[i].ToString() == ResourceStrings.Lookup(507006891))
                    {
                        e.Handled = true;
                        break;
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
    }


    /// <summary>
    /// Recalculates only for user edits, so the tax amount written by the percent handler does not
    /// call it again.
    /// </summary>
    private void txtTaxAmt_TextChanged(object sender, EventArgs e)
    {
        if (txtTaxAmt.Focused) CalculateTotal();
    }

    /// <summary>
    /// Net = subtotal − discount + tax, then both percentages are derived back from the subtotal.
    /// Example: 200, 10 and 30 give a net of 220, a discount of 5% and a tax of 15%. Writing the
    /// percent boxes fires their handlers, which do nothing because those boxes lack focus.
    /// </summary>
    private void CalculateTotal()
    {
        double subtotal = 0;
        double.TryParse(txtAmt.Text.ToString(), out subtotal);
        double discount = 0;
        double.TryParse(txtDiscAmt.Text.ToString(), out discount);
        double tax = 0;
        double.TryParse(txtTaxAmt.Text.ToString(), out tax);

        txtInvAmt.Text = Math.Round((subtotal - discount + tax), 2).ToString();
        double discountPercent = Math.Round((discount / subtotal) * 100, 2);
        txtDiscPer.Text = discountPercent.ToString();
        double taxPercent = Math.Round((tax / subtotal) * 100, 2);
        txtTaxPer.Text = taxPercent.ToString();

    }

    /// <summary>
    /// Works like the tax-percent handler with a cap of 100, e.g. 200 at 5% gives 10. It writes
    /// only the discount amount, and that box's handler runs only when it has focus.
    /// </summary>
    private void txtDiscPer_TextChanged(object sender, EventArgs e)
    {
        #region MaxCTLD
        if (txtDiscPer.Focused)
        {
            double subtotal = 0;
            double.TryParse(txtAmt.Text.ToString(), out subtotal);
            if (subtotal != 0)
            {
                double percent = 0;
                double.TryParse(txtDiscPer.Text.ToString(), out percent);
                if (percent > 100)
                {
                    txtDiscPer.Text = ResourceStrings.Lookup(507006885);
                    percent = 100;
                }

                double discount = Math.Round(subtotal / 100 * percent, 2);
                txtDiscAmt.Text = discount.ToString();
                txtDiscPer.SelectionStart = txtDiscPer.Text.Length;
            }
            else
            {
                txtDiscAmt.Text = ResourceStrings.Lookup(507010920);
                txtDiscPer.Text = ResourceStrings.Lookup(507010920);
            }

        }
        #endregion
    }


    private void txtDiscAmt_TextChanged(object sender, EventArgs e)
    {
        if (txtDiscAmt.Focused) CalculateTotal();
    }

    /// <summary>
    /// No focus check, because txtAmt is read-only and changes only through code.
    /// </summary>
    private void txtAmt_TextChanged(object sender, EventArgs e)
    {
        CalculateTotal();
    }

    private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbCategoryId.SelectedIndex = cmbCategory.SelectedIndex;
    }

    private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbGroupId.SelectedIndex = cmbGroup.SelectedIndex;
    }

    /// <summary>
    /// A real selection loads the categories of the chosen group id.
    /// </summary>
    private void cmbGroupId_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!(cmbGroupId.SelectedIndex == -1))
        {
            LoadCategories(int.Parse(cmbGroupId.SelectedItem.ToString()));
        }
    }

    /// <summary>
    /// A real selection rebinds the product list to the chosen category.
    /// </summary>
    private void cmbCategoryId_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!(cmbCategoryId.SelectedIndex == -1))
        {
            PriceCalculator calculator = new PriceCalculator();
            DataSet products = calculator.LoadProductDataSet(int.Parse(cmbCategoryId.SelectedItem.ToString()));
            cmbDescriptionD.DataSource = products.Tables[0];
            cmbDescriptionD.DisplayMember = ResourceStrings.Lookup(507018572);
            cmbDescriptionD.ValueMember = ResourceStrings.Lookup(507018536);
        }
    }

    /// <summary>
    /// Rebuilds both category combos. A single category is selected and locked, and selecting it
    /// loads its products through the mirrored id combo. Otherwise the list drops down for the user
    /// to choose.
    /// </summary>
    private void LoadCategories(int groupId)
    {
        cmbCategory.Items.Clear();
        cmbCategoryId.Items.Clear();
        CategoryRepository categoryRepository = new CategoryRepository();
        CategoryRow[] categories = categoryRepository.GetActivePages(groupId);
        foreach (CategoryRow category in categories)
        {
            cmbCategory.Items.Add(category.Name);
            cmbCategoryId.Items.Add(category.Id);
        }
        if (cmbCategory.Items.Count == 1)
        {
            cmbCategory.SelectedIndex = 0;
            cmbCategory.Enabled = false;
        }
        else
        {
            cmbCategory.DroppedDown = true;
            Cursor.Current = Cursors.Default;
            cmbCategory.Enabled = true;
        }
    }

    private void txtAmount_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Subtotal = items total + fee, rounded to 2 places, e.g. 100 + 5 = 105; text that does not
    /// parse counts as 0.
    /// </summary>
    private void txtCTLD_TextChanged(object sender, EventArgs e)
    {
        double itemsTotal = 0;
        double.TryParse(txtIfAmt.Text.ToString(), out itemsTotal);
        double fee = 0;
        double.TryParse(txtCTLD.Text.ToString(), out fee);
        txtAmt.Text = Math.Round(itemsTotal + fee, 2).ToString();
    }

    /// <summary>
    /// Same sum as the fee handler, so either input keeps txtAmt current.
    /// </summary>
    private void txtIfAmt_TextChanged(object sender, EventArgs e)
    {
        double itemsTotal = 0;
        double.TryParse(txtIfAmt.Text.ToString(), out itemsTotal);
        double fee = 0;
        double.TryParse(txtCTLD.Text.ToString(), out fee);
        txtAmt.Text = Math.Round(itemsTotal + fee, 2).ToString();
    }

    private void cmbBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbBranchId.SelectedIndex = cmbBranch.SelectedIndex;
    }

    /// <summary>
    /// cmbBranch is disabled in InitializeComponent, so branches change only through this id
    /// combo's Text. A selected branch refills the agency category lists and empties the item
    /// lists; no selection empties both.
    /// </summary>
    private void cmbBranchId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbBranch.SelectedIndex = cmbBranchId.SelectedIndex;
        if (!(cmbBranchId.SelectedIndex == -1))
        {
            ProductRepository productRepository = new ProductRepository();
            Category[] categories = productRepository.GetInactiveByCategory(int.Parse(cmbBranchId.Text.ToString()));
            cmbAgencyItemId.Items.Clear();
            cmbAgencyItem.Items.Clear();
            cmbAgencyCategoryId.Items.Clear();
            cmbAgencyCategory.Items.Clear();
            foreach (Category category in categories)
            {
                cmbAgencyCategory.Items.Add(category.Name);
                cmbAgencyCategoryId.Items.Add(category.Id);
            }
        }
        else
        {
            cmbAgencyCategoryId.Items.Clear();
            cmbAgencyCategory.Items.Clear();
            cmbAgencyItemId.Items.Clear();
            cmbAgencyItem.Items.Clear();
        }
    }

    /// <summary>
    /// Checks, in order, customer id, account id, at least one line, a non-zero fee unless the
    /// agency pack is checked, and the schedule. It then builds the invoice, confirms a version
    /// mismatch with the user, re-checks the lines, saves, and sets the status.
    /// </summary>
    private void btnApprove_Click(object sender, EventArgs e)
    {
        int customerId = 0;
        int.TryParse(txtCustomerId.Text.ToString(), out customerId);
        if (customerId == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507015888));
            return;
        }
        int accountId = 0;
        int.TryParse(txtAccountId.Text.ToString(), out accountId);
        if (accountId == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507015905));
            return;
        }
        if (dgvDescription.Rows.Count == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507445641));
            return;
        }
        double fee = 0;
        double.TryParse(txtCTLD.Text.ToString(), out fee);
        if (!chkAgencyPack.Checked && fee == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507445702));
            txtCTLD.Focus();
            return;
        }
        if (!IsScheduleValid())
        {
            return;
        }

        Invoice invoice = default(Invoice);
        invoice.Number = int.Parse(TXTinvID.Text.ToString());
        // Year 2 and Month 1 are the defaults for an immediate invoice. A scheduled one gets Month
        // 7, and Year 3 when it also has the agency pack. Day carries the branch id, BranchId the
        // customer id and CustomerId the account id.
        invoice.Year = 2;
        invoice.Month = 1;
        invoice.Minute = ItemGateway.GetMode();
        invoice.Day = int.Parse(cmbBranchId.Text.ToString());
        invoice.BranchId = customerId;
        invoice.CustomerId = accountId;
        invoice.Code = txtRemark.Text.ToString();
        invoice.Opening = fee;
        if (chkScheduled.Checked)
        {
            invoice.Month = 7;
            // Time-picker hours and minutes are added to the date's midnight, so a time of
            // 14:37:52 becomes 14:37 on the chosen day and the seconds are dropped.
            DateTime scheduled = dtpInvDate.Value.Date;
            scheduled = scheduled.AddHours(dtpInvTime.Value.Hour);
            invoice.Date = scheduled.AddMinutes(dtpInvTime.Value.Minute);
            if (chkAgencyPack.Checked)
            {
                int.TryParse(cmbAgencyItemId.Text.ToString(), out invoice.Hour);
                invoice.Year = 3;
            }
        }
        else
        {
            invoice.Date = DateTime.Now;
        }
        double.TryParse(txtTaxAmt.Text.ToString(), out invoice.Debit);
        double.TryParse(txtDiscAmt.Text.ToString(), out invoice.Credit);
        // Tax goes into Debit and discount into Credit; the net uses double.Parse, which throws on
        // an empty box.
        invoice.Balance = double.Parse(txtInvAmt.Text.ToString());

        ApprovalService approval = new ApprovalService();
        // CollectLines runs DistributeTotals first, so the retail column is current before the
        // lines are read.
        LineItem[] lines = CollectLines();
        int warehouseId = int.Parse(lblWarehouseId.Text);
        // Compares the record with the warehouse id stored at load; answering No leaves the form
        // open without saving.
        if (approval.IsDifferentVersion(invoice.Number, warehouseId))
        {
            DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507015226), ResourceStrings.Lookup(507015297), MessageBoxButtons.YesNo);
            if (answer == DialogResult.No) return;
        }
        if (CheckLines(lines))
        {
            this.Cursor = Cursors.WaitCursor;
            approval.UpdateRecord(invoice, lines);
            approval.ApproveRecord(int.Parse(TXTinvID.Text.ToString()));
            // An immediate invoice (Month 1) is activated after approval; a scheduled one goes to
            // ArchiveRecord2.
            if (invoice.Month == 1)
            {
                approval.ActivateRecord(int.Parse(TXTinvID.Text.ToString()));
            }
            else
            {
                approval.ArchiveRecord2(int.Parse(TXTinvID.Text.ToString()));
            }
            canClose = true;
            this.Cursor = Cursors.Default;
            Close();
        }
    }

    /// <summary>
    /// Spreads discount, tax and fee over the lines: factor = 1 − (discount − (tax + fee)) / items
    /// total, rounded to 3 places. Each row's retail cell becomes price × factor. Example: items
    /// 200, discount 20, tax 10, fee 0 give 0.95, so a price of 40 becomes 38.
    /// </summary>
    private void DistributeTotals()
    {
        double discount = 0;
        double.TryParse(txtDiscAmt.Text.ToString(), out discount);
        double additions = 0;
        double.TryParse(txtTaxAmt.Text.ToString(), out additions);
        double fee = 0;
        double.TryParse(txtCTLD.Text.ToString(), out fee);
        additions += fee;
        double itemsTotal = 0;
        double.TryParse(txtIfAmt.Text.ToString(), out itemsTotal);
        double factor = Math.Round(1 - (discount - additions) / itemsTotal, 3);
        for (int count = dgvDescription.RowCount, i = 0; i < count; i++)
        {
            double price = double.Parse(dgvDescription.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
            dgvDescription.Rows[i].Cells[ResourceStrings.Lookup(507016783)].Value = Math.Round(price * factor, 3).ToString();
        }
    }

    /// <summary>
    /// Builds one LineItem per grid row. The unit id cell must hold integer text: AddLine stores
    /// cmbUnitId.Text there and Load stores line.UnitId.
    /// </summary>
    private LineItem[] CollectLines()
    {
        DistributeTotals();
        int count = dgvDescription.RowCount;
        LineItem[] lines = new LineItem[count];
        for (int i = 0; i < count; i++)
        {
            lines[i].ProductId = int.Parse(dgvDescription.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString());
            lines[i].UnitId = int.Parse(dgvDescription.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
            lines[i].Cost = double.Parse(dgvDescription.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
            lines[i].Price = double.Parse(dgvDescription.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
            lines[i].RetailPrice = double.Parse(dgvDescription.Rows[i].Cells[ResourceStrings.Lookup(507016783)].Value.ToString());
        }
        return lines;
    }

    /// <summary>
    /// Applies the branch test from AddLine to every line again, since ShowAccount can change the
    /// branch after lines were added. The first failing line stops the save with a message.
    /// </summary>
    private bool CheckLines(LineItem[] lines)
    {
        int branchId = 0;
        int.TryParse(cmbBranchId.Text.ToString(), out branchId);
        PageRepository pages = new PageRepository();
        foreach (LineItem line in lines)
        {
            if (!pages.IsRecordMissing(line.ProductId, branchId))
            {
                MessageBox.Show(ResourceStrings.Lookup(507016923));
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Clears the account fields; the fee box is not touched.
    /// </summary>
    private void ClearAccount()
    {
        txtAccountId.ResetText();
        txtRecordName.ResetText();
        txtAccountName.ResetText();
        txtCode.ResetText();
        txtDescription.ResetText();
        txtUnit.ResetText();
        txtLocation.ResetText();
        txtSize.ResetText();
    }

    /// <summary>
    /// Checking shows the schedule panel and resets both pickers to now. Unchecking hides the panel
    /// and unchecks the agency pack, whose handler then restores the fee from the account.
    /// </summary>
    private void chkScheduled_CheckedChanged(object sender, EventArgs e)
    {
        if (chkScheduled.Checked)
        {
            pnlSchedule.Visible = true;
            dtpInvDate.Value = DateTime.Now;
            dtpInvTime.Value = DateTime.Now;
        }
        else
        {
            pnlSchedule.Visible = false;
            chkAgencyPack.Checked = false;
        }
    }

    /// <summary>
    /// A day in the past is rejected and a later day always passes. For today, the earliest allowed
    /// time is now + 58 minutes, e.g. at 10:00 a time of 10:30 is rejected and 11:00 passes. From
    /// 23:02 on, that limit falls on the next day, so today is always rejected.
    /// </summary>
    private bool IsScheduleValid()
    {
        if (!chkScheduled.Checked) return true;

        if (dtpInvDate.Value.Date < DateTime.Now.Date)
        {
            MessageBox.Show(ResourceStrings.Lookup(507445295));
            dtpInvDate.Focus();
            return false;
        }
        if (dtpInvDate.Value.Date == DateTime.Now.Date)
        {
            DateTime earliest = DateTime.Now.AddHours(1).AddMinutes(-2);
            if (dtpInvDate.Value.Date >= earliest.Date)
            {
                if (dtpInvTime.Value.TimeOfDay < earliest.TimeOfDay)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507445370));
                    dtpInvDate.Focus();
                    return false;
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507445370));
                dtpInvDate.Focus();
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Saves none of the edits. It reopens the record, then activates it when invoiceType was 1 or
    /// sends it to ArchiveRecord2 otherwise, and closes the window.
    /// </summary>
    private void btnReopen_Click(object sender, EventArgs e)
    {
        ApprovalService approval = new ApprovalService();
        approval.ReopenRecord(int.Parse(TXTinvID.Text.ToString()));
        if (invoiceType == 1)
        {
            approval.ActivateRecord(int.Parse(TXTinvID.Text.ToString()));
        }
        else
        {
            approval.ArchiveRecord2(int.Parse(TXTinvID.Text.ToString()));
        }
        canClose = true;
        Close();
    }

    /// <summary>
    /// Needs a reason that is not blank after trimming and a Yes answer; the reason is then passed
    /// to RenameRecord and the window closes.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        if (txtReason.Text.Trim() == string.Empty)
        {
            MessageBox.Show(ResourceStrings.Lookup(507168612));
            return;
        }
        DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507066576), ResourceStrings.Lookup(507062045), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (answer == DialogResult.Yes)
        {
            ApprovalService approval = new ApprovalService();
            approval.RenameRecord(int.Parse(TXTinvID.Text.ToString()), txtReason.Text.ToString());
            canClose = true;
            Close();
        }
    }

    /// <summary>
    /// Checking shows the agency panel and sets the fee to a fixed lookup value. Unchecking hides
    /// the panel and clears the agency selections, which empties the item list through the mirrored
    /// id combo. It then reloads the fee from the account's record when an account id is present.
    /// </summary>
    private void chkAgencyPack_CheckedChanged(object sender, EventArgs e)
    {
        if (chkAgencyPack.Checked)
        {
            pnlAgency.Visible = true;
            txtCTLD.Text = ResourceStrings.Lookup(507010920);
        }
        else
        {
            pnlAgency.Visible = false;
            cmbAgencyItem.SelectedIndex = -1;
            cmbAgencyCategory.SelectedIndex = -1;
            int accountId = 0;
            int.TryParse(txtAccountId.Text.ToString(), out accountId);
            if (accountId != 0)
            {
                AccountService accounts = new AccountService();
                AccountInfo account = accounts.GetItem(accountId);
                RecordRepository4 records = new RecordRepository4();
                BalanceInfo balance = records.GetRecord(account.Level);
                txtCTLD.Text = balance.Amount.ToString();
            }
        }
    }

    private void cmbAgencyCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbAgencyCategoryId.SelectedIndex = cmbAgencyCategory.SelectedIndex;
    }

    /// <summary>
    /// A real category selection loads its items; no selection empties the item lists.
    /// </summary>
    private void cmbAgencyCategoryId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbAgencyCategory.SelectedIndex = cmbAgencyCategoryId.SelectedIndex;
        if (!(cmbAgencyCategoryId.SelectedIndex == -1))
        {
            LoadAgencyItems(int.Parse(cmbAgencyCategoryId.Text.ToString()));
        }
        else
        {
            cmbAgencyItemId.Items.Clear();
            cmbAgencyItem.Items.Clear();
        }
    }

    /// <summary>
    /// Rebuilds the agency item lists in parallel; the hidden combo holds each item's Id2, which
    /// btnApprove saves as invoice.Hour.
    /// </summary>
    private void LoadAgencyItems(int categoryId)
    {
        ItemRepository3 itemRepository = new ItemRepository3();
        Item[] items = itemRepository.GetUnpublishedByCategory(categoryId);
        cmbAgencyItemId.Items.Clear();
        cmbAgencyItem.Items.Clear();
        foreach (Item item in items)
        {
            cmbAgencyItemId.Items.Add(item.Id2);
            cmbAgencyItem.Items.Add(item.Name);
        }
    }

    private void cmbAgencyItem_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbAgencyItemId.SelectedIndex = cmbAgencyItem.SelectedIndex;
    }

    private void cmbAgencyItemId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbAgencyItem.SelectedIndex = cmbAgencyItemId.SelectedIndex;
    }

    private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbUnitId.SelectedIndex = cmbUnit.SelectedIndex;
    }

    /// <summary>
    /// Picks the rate from entryDetails at the same index, so the unit lists and entryDetails must
    /// stay aligned; CalculateAmount then refreshes the line amount.
    /// </summary>
    private void cmbUnitId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbUnit.SelectedIndex = cmbUnitId.SelectedIndex;
        if (!(cmbUnitId.SelectedIndex == -1))
        {
            txtRate.Text = entryDetails[cmbUnitId.SelectedIndex].Price.ToString();
            CalculateAmount();
        }

    }

    /// <summary>
    /// Releases the container when it exists, then lets Form release the controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer

    /// <summary>
    /// Creates and lays out every control and hooks up every handler except FormClosing, which Load
    /// attaches. The grid column Names set here are the keys the ResourceStrings lookups above use.
    /// KeyPreview routes keys to CustomerForm_KeyDown, and ControlBox is false, so the window has
    /// no close box.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
        this.lblTitle = new Label();
        this.label1 = new Label();
        this.label2 = new Label();
        this.label8 = new Label();
        this.label9 = new Label();
        this.label3 = new Label();
        this.label7 = new Label();
        this.label4 = new Label();
        this.label5 = new Label();
        this.label6 = new Label();
        this.label10 = new Label();
        this.label11 = new Label();
        this.label12 = new Label();
        this.label13 = new Label();
        this.lblInvoiceId = new Label();
        this.TXTinvID = new TextBox();
        this.chkScheduled = new CheckBox();
        this.pnlSchedule = new Panel();
        this.pnlAgency = new Panel();
        this.lblAgencyItem = new Label();
        this.cmbAgencyItemId = new ComboBox();
        this.cmbAgencyItem = new ComboBox();
        this.lblAgencyCategory = new Label();
        this.cmbAgencyCategoryId = new ComboBox();
        this.cmbAgencyCategory = new ComboBox();
        this.chkAgencyPack = new CheckBox();
        this.lblSchedule = new Label();
        this.dtpInvDate = new DateTimePicker();
        this.lblDate = new Label();
        this.dtpInvTime = new DateTimePicker();
        this.lblTime = new Label();
        this.btnApprove = new Button();
        this.lblBranch = new Label();
        this.lblTD = new Label();
        this.cmbBranchId = new ComboBox();
        this.lblRows = new Label();
        this.cmbBranch = new ComboBox();
        this.pnlItemEntry = new Panel();
        this.cmbUnitId = new ComboBox();
        this.cmbUnit = new ComboBox();
        this.lblUnit = new Label();
        this.lblQty = new Label();
        this.btnAdd = new Button();
        this.lblProduct = new Label();
        this.txtAmount = new TextBox();
        this.lblRate = new Label();
        this.lblAmount = new Label();
        this.cmbDescriptionD = new ComboBox();
        this.txtQty = new TextBox();
        this.txtRate = new TextBox();
        this.pnlSearch = new Panel();
        this.lblSearch = new Label();
        this.txtSearch = new TextBox();
        this.pnlTotals = new Panel();
        this.lblItemsTotal = new Label();
        this.txtIfAmt = new TextBox();
        this.lblFee = new Label();
        this.txtCTLD = new TextBox();
        this.lblTax = new Label();
        this.lblTaxPercent = new Label();
        this.txtTaxPer = new TextBox();
        this.txtTaxAmt = new TextBox();
        this.lblDiscPercent = new Label();
        this.txtDiscPer = new TextBox();
        this.lblDiscount = new Label();
        this.txtDiscAmt = new TextBox();
        this.lblNet = new Label();
        this.txtInvAmt = new TextBox();
        this.lblSubtotal = new Label();
        this.txtAmt = new TextBox();
        this.pnlGroup = new Panel();
        this.lblGroup = new Label();
        this.cmbGroupId = new ComboBox();
        this.cmbCategoryId = new ComboBox();
        this.cmbGroup = new ComboBox();
        this.cmbCategory = new ComboBox();
        this.lblCategory = new Label();
        this.dgvDescription = new DataGridView();
        this.colProductId = new DataGridViewTextBoxColumn();
        this.colUnitId = new DataGridViewTextBoxColumn();
        this.colName = new DataGridViewTextBoxColumn();
        this.colQty = new DataGridViewTextBoxColumn();
        this.colSku = new DataGridViewTextBoxColumn();
        this.colPrice = new DataGridViewTextBoxColumn();
        this.colAmount = new DataGridViewTextBoxColumn();
        this.colRetail = new DataGridViewTextBoxColumn();
        this.colEdit = new DataGridViewButtonColumn();
        this.colDelete = new DataGridViewButtonColumn();
        this.label14 = new Label();
        this.tabDetails = new TabPage();
        this.lblWarehouseId = new Label();
        this.lblRemark = new Label();
        this.txtRemark = new TextBox();
        this.btnReopen = new Button();
        this.tabMain = new TabControl();
        this.tabCancel = new TabPage();
        this.lblReason = new Label();
        this.txtReason = new TextBox();
        this.btnCancel = new Button();
        this.txtCustomerName = new TextBox();
        this.txtAddress = new TextBox();
        this.txtCode = new TextBox();
        this.lblAccountName = new Label();
        this.txtPhone = new TextBox();
        this.lblAccountId = new Label();
        this.txtCustomerId = new TextBox();
        this.lblCode = new Label();
        this.txtUnit = new TextBox();
        this.txtAccountName = new TextBox();
        this.lblLocation = new Label();
        this.txtEmail = new TextBox();
        this.txtLocation = new TextBox();
        this.txtDescription = new TextBox();
        this.lblSize = new Label();
        this.txtSize = new TextBox();
        this.lblNote = new Label();
        this.lblRecordName = new Label();
        this.txtAccountId = new TextBox();
        this.txtNote = new TextBox();
        this.lblChangeAccount = new Label();
        this.lblEmail = new Label();
        this.lblPhone = new Label();
        this.lblAddress = new Label();
        this.lblDescription = new Label();
        this.lblAccountUnit = new Label();
        this.lblCustomerName = new Label();
        this.lblCustomerId = new Label();
        this.pnlCustomer = new Panel();
        this.txtRecordName = new TextBox();
        this.label15 = new Label();
        this.label16 = new Label();
        this.pnlSchedule.SuspendLayout();
        this.pnlAgency.SuspendLayout();
        this.pnlItemEntry.SuspendLayout();
        this.pnlSearch.SuspendLayout();
        this.pnlTotals.SuspendLayout();
        this.pnlGroup.SuspendLayout();
        ((ISupportInitialize)this.dgvDescription).BeginInit();
        this.tabDetails.SuspendLayout();
        this.tabMain.SuspendLayout();
        this.tabCancel.SuspendLayout();
        this.pnlCustomer.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = Color.Transparent;
        this.lblTitle.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        this.lblTitle.ForeColor = Color.Black;
        this.lblTitle.Location = new Point(441, 9);
        this.lblTitle.Name = ResourceStrings.Lookup(507008219);
        this.lblTitle.Size = new Size(158, 43);
        this.lblTitle.TabIndex = 44;
        this.lblTitle.Text = ResourceStrings.Lookup(507445389);
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // label1
        // 
        this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label1.AutoSize = true;
        this.label1.BackColor = Color.Transparent;
        this.label1.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label1.ImeMode = ImeMode.NoControl;
        this.label1.Location = new Point(126, 59);
        this.label1.Name = ResourceStrings.Lookup(507003645);
        this.label1.Size = new Size(57, 14);
        this.label1.TabIndex = 65;
        this.label1.Text = ResourceStrings.Lookup(507018202);
        // 
        // label2
        // 
        this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label2.AutoSize = true;
        this.label2.BackColor = Color.Transparent;
        this.label2.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label2.Location = new Point(24, 592);
        this.label2.Name = ResourceStrings.Lookup(507003598);
        this.label2.Size = new Size(21, 14);
        this.label2.TabIndex = 52;
        this.label2.Text = ResourceStrings.Lookup(507003636);
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.ImeMode = ImeMode.NoControl;
        this.label8.Location = new Point(127, 33);
        this.label8.Name = ResourceStrings.Lookup(507007096);
        this.label8.Size = new Size(75, 13);
        this.label8.TabIndex = 86;
        this.label8.Text = ResourceStrings.Lookup(507093218);
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.ImeMode = ImeMode.NoControl;
        this.label9.Location = new Point(167, 109);
        this.label9.Name = ResourceStrings.Lookup(507010775);
        this.label9.Size = new Size(33, 13);
        this.label9.TabIndex = 84;
        this.label9.Text = ResourceStrings.Lookup(506992768);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label3.ImeMode = ImeMode.NoControl;
        this.label3.Location = new Point(3, 75);
        this.label3.Name = ResourceStrings.Lookup(507005021);
        this.label3.Size = new Size(21, 14);
        this.label3.TabIndex = 79;
        this.label3.Text = ResourceStrings.Lookup(506994226);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.ImeMode = ImeMode.NoControl;
        this.label7.Location = new Point(129, 8);
        this.label7.Name = ResourceStrings.Lookup(507007306);
        this.label7.Size = new Size(48, 13);
        this.label7.TabIndex = 88;
        this.label7.Text = ResourceStrings.Lookup(507018202);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label4.ImeMode = ImeMode.NoControl;
        this.label4.Location = new Point(3, 97);
        this.label4.Name = ResourceStrings.Lookup(507010761);
        this.label4.Size = new Size(21, 14);
        this.label4.TabIndex = 83;
        this.label4.Text = ResourceStrings.Lookup(506994226);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.ImeMode = ImeMode.NoControl;
        this.label5.Location = new Point(167, 85);
        this.label5.Name = ResourceStrings.Lookup(507005180);
        this.label5.Size = new Size(31, 13);
        this.label5.TabIndex = 72;
        this.label5.Text = ResourceStrings.Lookup(507049598);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.ImeMode = ImeMode.NoControl;
        this.label6.Location = new Point(124, 134);
        this.label6.Name = ResourceStrings.Lookup(507010528);
        this.label6.Size = new Size(70, 13);
        this.label6.TabIndex = 70;
        this.label6.Text = ResourceStrings.Lookup(507047969);
        // 
        // label10
        // 
        this.label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label10.AutoSize = true;
        this.label10.BackColor = Color.Transparent;
        this.label10.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label10.Location = new Point(180, 592);
        this.label10.Name = ResourceStrings.Lookup(507003195);
        this.label10.Size = new Size(69, 14);
        this.label10.TabIndex = 56;
        this.label10.Text = ResourceStrings.Lookup(507012873);
        // 
        // label11
        // 
        this.label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label11.AutoSize = true;
        this.label11.BackColor = Color.Transparent;
        this.label11.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label11.Location = new Point(153, 592);
        this.label11.Name = ResourceStrings.Lookup(507003249);
        this.label11.Size = new Size(21, 14);
        this.label11.TabIndex = 55;
        this.label11.Text = ResourceStrings.Lookup(506993869);
        // 
        // label12
        // 
        this.label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label12.AutoSize = true;
        this.label12.BackColor = Color.Transparent;
        this.label12.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label12.Location = new Point(287, 592);
        this.label12.Name = ResourceStrings.Lookup(507003240);
        this.label12.Size = new Size(71, 14);
        this.label12.TabIndex = 58;
        this.label12.Text = ResourceStrings.Lookup(507171420);
        // 
        // label13
        // 
        this.label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label13.AutoSize = true;
        this.label13.BackColor = Color.Transparent;
        this.label13.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label13.Location = new Point(260, 592);
        this.label13.Name = ResourceStrings.Lookup(507007871);
        this.label13.Size = new Size(21, 14);
        this.label13.TabIndex = 57;
        this.label13.Text = ResourceStrings.Lookup(507017554);
        // 
        // lblInvoiceId
        // 
        this.lblInvoiceId.AutoSize = true;
        this.lblInvoiceId.Location = new Point(205, 18);
        this.lblInvoiceId.Name = ResourceStrings.Lookup(506993883);
        this.lblInvoiceId.Size = new Size(58, 13);
        this.lblInvoiceId.TabIndex = 107;
        this.lblInvoiceId.Text = ResourceStrings.Lookup(506987873);
        // 
        // TXTinvID
        // 
        this.TXTinvID.Location = new Point(26, 11);
        this.TXTinvID.Name = ResourceStrings.Lookup(507093235);
        this.TXTinvID.ReadOnly = true;
        this.TXTinvID.Size = new Size(173, 20);
        this.TXTinvID.TabIndex = 106;
        this.TXTinvID.TabStop = false;
        this.TXTinvID.Text = ResourceStrings.Lookup(507017431);
        this.TXTinvID.TextAlign = HorizontalAlignment.Center;
        // 
        // chkScheduled
        // 
        this.chkScheduled.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.chkScheduled.AutoSize = true;
        this.chkScheduled.Location = new Point(273, 87);
        this.chkScheduled.Name = ResourceStrings.Lookup(507445422);
        this.chkScheduled.Size = new Size(63, 17);
        this.chkScheduled.TabIndex = 50;
        this.chkScheduled.Text = ResourceStrings.Lookup(507445464);
        this.chkScheduled.UseVisualStyleBackColor = true;
        this.chkScheduled.CheckedChanged += new EventHandler(this.chkScheduled_CheckedChanged);
        // 
        // pnlSchedule
        // 
        this.pnlSchedule.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.pnlSchedule.BackColor = Color.Transparent;
        this.pnlSchedule.BorderStyle = BorderStyle.Fixed3D;
        this.pnlSchedule.Controls.Add(this.pnlAgency);
        this.pnlSchedule.Controls.Add(this.chkAgencyPack);
        this.pnlSchedule.Controls.Add(this.lblSchedule);
        this.pnlSchedule.Controls.Add(this.dtpInvDate);
        this.pnlSchedule.Controls.Add(this.lblDate);
        this.pnlSchedule.Controls.Add(this.dtpInvTime);
        this.pnlSchedule.Controls.Add(this.lblTime);
        this.pnlSchedule.Location = new Point(6, 110);
        this.pnlSchedule.Name = ResourceStrings.Lookup(507445489);
        this.pnlSchedule.Size = new Size(330, 124);
        this.pnlSchedule.TabIndex = 89;
        this.pnlSchedule.Visible = false;
        // 
        // pnlAgency
        // 
        this.pnlAgency.Controls.Add(this.lblAgencyItem);
        this.pnlAgency.Controls.Add(this.cmbAgencyItemId);
        this.pnlAgency.Controls.Add(this.cmbAgencyItem);
        this.pnlAgency.Controls.Add(this.lblAgencyCategory);
        this.pnlAgency.Controls.Add(this.cmbAgencyCategoryId);
        this.pnlAgency.Controls.Add(this.cmbAgencyCategory);
        this.pnlAgency.Location = new Point(162, 30);
        this.pnlAgency.Name = ResourceStrings.Lookup(507445483);
        this.pnlAgency.Size = new Size(156, 84);
        this.pnlAgency.TabIndex = 113;
        this.pnlAgency.Visible = false;
        // 
        // lblAgencyItem
        // 
        this.lblAgencyItem.AutoSize = true;
        this.lblAgencyItem.Location = new Point(115, 41);
        this.lblAgencyItem.Name = ResourceStrings.Lookup(506994170);
        this.lblAgencyItem.Size = new Size(38, 13);
        this.lblAgencyItem.TabIndex = 111;
        this.lblAgencyItem.Text = ResourceStrings.Lookup(507061227);
        // 
        // cmbAgencyItemId
        // 
        this.cmbAgencyItemId.FormattingEnabled = true;
        this.cmbAgencyItemId.Location = new Point(6, 57);
        this.cmbAgencyItemId.Name = ResourceStrings.Lookup(507465422);
        this.cmbAgencyItemId.Size = new Size(10, 21);
        this.cmbAgencyItemId.TabIndex = 110;
        this.cmbAgencyItemId.Visible = false;
        this.cmbAgencyItemId.SelectedIndexChanged += new EventHandler(this.cmbAgencyItemId_SelectedIndexChanged);
        // 
        // cmbAgencyItem
        // 
        this.cmbAgencyItem.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbAgencyItem.FormattingEnabled = true;
        this.cmbAgencyItem.Location = new Point(6, 57);
        this.cmbAgencyItem.Name = ResourceStrings.Lookup(507465470);
        this.cmbAgencyItem.RightToLeft = RightToLeft.Yes;
        this.cmbAgencyItem.Size = new Size(145, 21);
        this.cmbAgencyItem.TabIndex = 109;
        this.cmbAgencyItem.SelectedIndexChanged += new EventHandler(this.cmbAgencyItem_SelectedIndexChanged);
        // 
        // lblAgencyCategory
        // 
        this.lblAgencyCategory.AutoSize = true;
        this.lblAgencyCategory.Location = new Point(115, 1);
        this.lblAgencyCategory.Name = ResourceStrings.Lookup(507438998);
        this.lblAgencyCategory.Size = new Size(39, 13);
        this.lblAgencyCategory.TabIndex = 108;
        this.lblAgencyCategory.Text = ResourceStrings.Lookup(507144142);
        // 
        // cmbAgencyCategoryId
        // 
        this.cmbAgencyCategoryId.FormattingEnabled = true;
        this.cmbAgencyCategoryId.Location = new Point(6, 17);
        this.cmbAgencyCategoryId.Name = ResourceStrings.Lookup(507360713);
        this.cmbAgencyCategoryId.Size = new Size(10, 21);
        this.cmbAgencyCategoryId.TabIndex = 107;
        this.cmbAgencyCategoryId.Visible = false;
        this.cmbAgencyCategoryId.SelectedIndexChanged += new EventHandler(this.cmbAgencyCategoryId_SelectedIndexChanged);
        // 
        // cmbAgencyCategory
        // 
        this.cmbAgencyCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbAgencyCategory.FormattingEnabled = true;
        this.cmbAgencyCategory.Location = new Point(6, 17);
        this.cmbAgencyCategory.Name = ResourceStrings.Lookup(507360761);
        this.cmbAgencyCategory.RightToLeft = RightToLeft.Yes;
        this.cmbAgencyCategory.Size = new Size(145, 21);
        this.cmbAgencyCategory.TabIndex = 106;
        this.cmbAgencyCategory.SelectedIndexChanged += new EventHandler(this.cmbAgencyCategory_SelectedIndexChanged);
        // 
        // chkAgencyPack
        // 
        this.chkAgencyPack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.chkAgencyPack.AutoSize = true;
        this.chkAgencyPack.Location = new Point(246, 10);
        this.chkAgencyPack.Name = ResourceStrings.Lookup(507449098);
        this.chkAgencyPack.Size = new Size(72, 17);
        this.chkAgencyPack.TabIndex = 113;
        this.chkAgencyPack.Text = ResourceStrings.Lookup(507449122);
        this.chkAgencyPack.UseVisualStyleBackColor = true;
        this.chkAgencyPack.CheckedChanged += new EventHandler(this.chkAgencyPack_CheckedChanged);
        // 
        // lblSchedule
        // 
        this.lblSchedule.AutoSize = true;
        this.lblSchedule.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.lblSchedule.ImeMode = ImeMode.NoControl;
        this.lblSchedule.Location = new Point(56, 11);
        this.lblSchedule.Name = ResourceStrings.Lookup(506993848);
        this.lblSchedule.Size = new Size(101, 13);
        this.lblSchedule.TabIndex = 105;
        this.lblSchedule.Text = ResourceStrings.Lookup(507449179);
        // 
        // dtpInvDate
        // 
        this.dtpInvDate.CustomFormat = string.Empty;
        this.dtpInvDate.Format = DateTimePickerFormat.Short;
        this.dtpInvDate.Location = new Point(3, 34);
        this.dtpInvDate.Name = ResourceStrings.Lookup(507449184);
        this.dtpInvDate.RightToLeft = RightToLeft.Yes;
        this.dtpInvDate.RightToLeftLayout = true;
        this.dtpInvDate.Size = new Size(107, 20);
        this.dtpInvDate.TabIndex = 49;
        // 
        // lblDate
        // 
        this.lblDate.AutoSize = true;
        this.lblDate.Location = new Point(116, 38);
        this.lblDate.Name = ResourceStrings.Lookup(507017504);
        this.lblDate.Size = new Size(35, 13);
        this.lblDate.TabIndex = 48;
        this.lblDate.Text = ResourceStrings.Lookup(507007147);
        // 
        // dtpInvTime
        // 
        this.dtpInvTime.CustomFormat = string.Empty;
        this.dtpInvTime.Format = DateTimePickerFormat.Time;
        this.dtpInvTime.Location = new Point(3, 69);
        this.dtpInvTime.Name = ResourceStrings.Lookup(507449245);
        this.dtpInvTime.RightToLeft = RightToLeft.Yes;
        this.dtpInvTime.RightToLeftLayout = true;
        this.dtpInvTime.ShowUpDown = true;
        this.dtpInvTime.Size = new Size(107, 20);
        this.dtpInvTime.TabIndex = 47;
        // 
        // lblTime
        // 
        this.lblTime.AutoSize = true;
        this.lblTime.Location = new Point(116, 75);
        this.lblTime.Name = ResourceStrings.Lookup(507017491);
        this.lblTime.Size = new Size(33, 13);
        this.lblTime.TabIndex = 46;
        this.lblTime.Text = ResourceStrings.Lookup(506988440);
        // 
        // btnApprove
        // 
        this.btnApprove.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnApprove.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.btnApprove.Location = new Point(210, 299);
        this.btnApprove.Name = ResourceStrings.Lookup(507019250);
        this.btnApprove.Size = new Size(163, 35);
        this.btnApprove.TabIndex = 105;
        this.btnApprove.Text = ResourceStrings.Lookup(507449270);
        this.btnApprove.UseVisualStyleBackColor = true;
        this.btnApprove.Click += new EventHandler(this.btnApprove_Click);
        // 
        // lblBranch
        // 
        this.lblBranch.AutoSize = true;
        this.lblBranch.ImeMode = ImeMode.NoControl;
        this.lblBranch.Location = new Point(210, 40);
        this.lblBranch.Name = ResourceStrings.Lookup(506994366);
        this.lblBranch.Size = new Size(24, 13);
        this.lblBranch.TabIndex = 104;
        this.lblBranch.Text = ResourceStrings.Lookup(506988299);
        // 
        // lblTD
        // 
        this.lblTD.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lblTD.AutoSize = true;
        this.lblTD.BackColor = Color.Transparent;
        this.lblTD.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.lblTD.ImeMode = ImeMode.NoControl;
        this.lblTD.Location = new Point(1157, 319);
        this.lblTD.Name = ResourceStrings.Lookup(507017752);
        this.lblTD.Size = new Size(14, 13);
        this.lblTD.TabIndex = 86;
        this.lblTD.Text = ResourceStrings.Lookup(507010920);
        // 
        // cmbBranchId
        // 
        this.cmbBranchId.FormattingEnabled = true;
        this.cmbBranchId.Location = new Point(31, 38);
        this.cmbBranchId.Name = ResourceStrings.Lookup(507007774);
        this.cmbBranchId.Size = new Size(10, 21);
        this.cmbBranchId.TabIndex = 103;
        this.cmbBranchId.Visible = false;
        this.cmbBranchId.SelectedIndexChanged += new EventHandler(this.cmbBranchId_SelectedIndexChanged);
        // 
        // lblRows
        // 
        this.lblRows.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lblRows.AutoSize = true;
        this.lblRows.BackColor = Color.Transparent;
        this.lblRows.ImeMode = ImeMode.NoControl;
        this.lblRows.Location = new Point(1179, 321);
        this.lblRows.Name = ResourceStrings.Lookup(507003296);
        this.lblRows.Size = new Size(64, 13);
        this.lblRows.TabIndex = 85;
        this.lblRows.Text = ResourceStrings.Lookup(507017784);
        // 
        // cmbBranch
        // 
        this.cmbBranch.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbBranch.Enabled = false;
        this.cmbBranch.FormattingEnabled = true;
        this.cmbBranch.Location = new Point(25, 37);
        this.cmbBranch.Name = ResourceStrings.Lookup(507007814);
        this.cmbBranch.RightToLeft = RightToLeft.Yes;
        this.cmbBranch.Size = new Size(173, 21);
        this.cmbBranch.TabIndex = 102;
        this.cmbBranch.SelectedIndexChanged += new EventHandler(this.cmbBranch_SelectedIndexChanged);
        // 
        // pnlItemEntry
        // 
        this.pnlItemEntry.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.pnlItemEntry.BackColor = Color.Transparent;
        this.pnlItemEntry.BorderStyle = BorderStyle.Fixed3D;
        this.pnlItemEntry.Controls.Add(this.cmbUnitId);
        this.pnlItemEntry.Controls.Add(this.cmbUnit);
        this.pnlItemEntry.Controls.Add(this.lblUnit);
        this.pnlItemEntry.Controls.Add(this.lblQty);
        this.pnlItemEntry.Controls.Add(this.btnAdd);
        this.pnlItemEntry.Controls.Add(this.lblProduct);
        this.pnlItemEntry.Controls.Add(this.txtAmount);
        this.pnlItemEntry.Controls.Add(this.lblRate);
        this.pnlItemEntry.Controls.Add(this.lblAmount);
        this.pnlItemEntry.Controls.Add(this.cmbDescriptionD);
        this.pnlItemEntry.Controls.Add(this.txtQty);
        this.pnlItemEntry.Controls.Add(this.txtRate);
        this.pnlItemEntry.Location = new Point(488, 70);
        this.pnlItemEntry.Name = ResourceStrings.Lookup(507449259);
        this.pnlItemEntry.Size = new Size(760, 34);
        this.pnlItemEntry.TabIndex = 0;
        // 
        // cmbUnitId
        // 
        this.cmbUnitId.FormattingEnabled = true;
        this.cmbUnitId.Location = new Point(328, 7);
        this.cmbUnitId.Name = ResourceStrings.Lookup(507018587);
        this.cmbUnitId.RightToLeft = RightToLeft.Yes;
        this.cmbUnitId.Size = new Size(10, 21);
        this.cmbUnitId.TabIndex = 83;
        this.cmbUnitId.Visible = false;
        this.cmbUnitId.SelectedIndexChanged += new EventHandler(this.cmbUnitId_SelectedIndexChanged);
        // 
        // cmbUnit
        // 
        this.cmbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbUnit.FormattingEnabled = true;
        this.cmbUnit.Location = new Point(277, 5);
        this.cmbUnit.Name = ResourceStrings.Lookup(507018638);
        this.cmbUnit.RightToLeft = RightToLeft.Yes;
        this.cmbUnit.Size = new Size(90, 21);
        this.cmbUnit.TabIndex = 82;
        this.cmbUnit.SelectedIndexChanged += new EventHandler(this.cmbUnit_SelectedIndexChanged);
        // 
        // lblUnit
        // 
        this.lblUnit.AutoSize = true;
        this.lblUnit.ImeMode = ImeMode.NoControl;
        this.lblUnit.Location = new Point(365, 9);
        this.lblUnit.Name = ResourceStrings.Lookup(506994335);
        this.lblUnit.Size = new Size(36, 13);
        this.lblUnit.TabIndex = 84;
        this.lblUnit.Text = ResourceStrings.Lookup(507015058);
        // 
        // lblQty
        // 
        this.lblQty.AutoSize = true;
        this.lblQty.ImeMode = ImeMode.NoControl;
        this.lblQty.Location = new Point(469, 10);
        this.lblQty.Name = ResourceStrings.Lookup(507051849);
        this.lblQty.Size = new Size(36, 13);
        this.lblQty.TabIndex = 50;
        this.lblQty.Text = ResourceStrings.Lookup(507015015);
        // 
        // btnAdd
        // 
        this.btnAdd.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.btnAdd.ImeMode = ImeMode.NoControl;
        this.btnAdd.Location = new Point(5, 2);
        this.btnAdd.Name = ResourceStrings.Lookup(506994199);
        this.btnAdd.RightToLeft = RightToLeft.No;
        this.btnAdd.Size = new Size(45, 25);
        this.btnAdd.TabIndex = 2;
        this.btnAdd.Text = ResourceStrings.Lookup(507007057);
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        // 
        // lblProduct
        // 
        this.lblProduct.AutoSize = true;
        this.lblProduct.ImeMode = ImeMode.NoControl;
        this.lblProduct.Location = new Point(712, 10);
        this.lblProduct.Name = ResourceStrings.Lookup(507051882);
        this.lblProduct.Size = new Size(36, 13);
        this.lblProduct.TabIndex = 78;
        this.lblProduct.Text = ResourceStrings.Lookup(507018623);
        // 
        // txtAmount
        // 
        this.txtAmount.Enabled = false;
        this.txtAmount.Location = new Point(56, 5);
        this.txtAmount.Name = ResourceStrings.Lookup(506994616);
        this.txtAmount.Size = new Size(63, 20);
        this.txtAmount.TabIndex = 5;
        this.txtAmount.TextAlign = HorizontalAlignment.Center;
        this.txtAmount.TextChanged += new EventHandler(this.txtAmount_TextChanged);
        // 
        // lblRate
        // 
        this.lblRate.AutoSize = true;
        this.lblRate.ImeMode = ImeMode.NoControl;
        this.lblRate.Location = new Point(242, 10);
        this.lblRate.Name = ResourceStrings.Lookup(506994269);
        this.lblRate.Size = new Size(29, 13);
        this.lblRate.TabIndex = 58;
        this.lblRate.Text = ResourceStrings.Lookup(507015041);
        // 
        // lblAmount
        // 
        this.lblAmount.AutoSize = true;
        this.lblAmount.ImeMode = ImeMode.NoControl;
        this.lblAmount.Location = new Point(124, 9);
        this.lblAmount.Name = ResourceStrings.Lookup(506994176);
        this.lblAmount.Size = new Size(48, 13);
        this.lblAmount.TabIndex = 60;
        this.lblAmount.Text = ResourceStrings.Lookup(507018202);
        // 
        // cmbDescriptionD
        // 
        this.cmbDescriptionD.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.cmbDescriptionD.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cmbDescriptionD.FormattingEnabled = true;
        this.cmbDescriptionD.Location = new Point(514, 6);
        this.cmbDescriptionD.Name = ResourceStrings.Lookup(506994301);
        this.cmbDescriptionD.RightToLeft = RightToLeft.Yes;
        this.cmbDescriptionD.Size = new Size(194, 21);
        this.cmbDescriptionD.TabIndex = 0;
        this.cmbDescriptionD.SelectedIndexChanged += new EventHandler(this.cmbDescriptionD_SelectedIndexChanged);
        // 
        // txtQty
        // 
        this.txtQty.Location = new Point(406, 6);
        this.txtQty.Name = ResourceStrings.Lookup(506994255);
        this.txtQty.Size = new Size(59, 20);
        this.txtQty.TabIndex = 1;
        this.txtQty.TextAlign = HorizontalAlignment.Center;
        this.txtQty.TextChanged += new EventHandler(this.txtQty_TextChanged);
        this.txtQty.KeyPress += new KeyPressEventHandler(this.Numeric_KeyPress);
        // 
        // txtRate
        // 
        this.txtRate.Enabled = false;
        this.txtRate.Location = new Point(177, 6);
        this.txtRate.Name = ResourceStrings.Lookup(507018656);
        this.txtRate.Size = new Size(61, 20);
        this.txtRate.TabIndex = 2;
        this.txtRate.TextAlign = HorizontalAlignment.Center;
        this.txtRate.TextChanged += new EventHandler(this.txtRate_TextChanged);
        // 
        // pnlSearch
        // 
        this.pnlSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.pnlSearch.BackColor = Color.Transparent;
        this.pnlSearch.Controls.Add(this.lblSearch);
        this.pnlSearch.Controls.Add(this.txtSearch);
        this.pnlSearch.Location = new Point(1006, 40);
        this.pnlSearch.Name = ResourceStrings.Lookup(506993973);
        this.pnlSearch.Size = new Size(234, 27);
        this.pnlSearch.TabIndex = 2;
        // 
        // lblSearch
        // 
        this.lblSearch.AutoSize = true;
        this.lblSearch.ImeMode = ImeMode.NoControl;
        this.lblSearch.Location = new Point(195, 6);
        this.lblSearch.Name = ResourceStrings.Lookup(507018229);
        this.lblSearch.Size = new Size(27, 13);
        this.lblSearch.TabIndex = 79;
        this.lblSearch.Text = ResourceStrings.Lookup(507003772);
        // 
        // txtSearch
        // 
        this.txtSearch.ForeColor = Color.Black;
        this.txtSearch.Location = new Point(6, 3);
        this.txtSearch.Name = ResourceStrings.Lookup(506994046);
        this.txtSearch.Size = new Size(174, 20);
        this.txtSearch.TabIndex = 0;
        this.txtSearch.TextAlign = HorizontalAlignment.Center;
        this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
        // 
        // pnlTotals
        // 
        this.pnlTotals.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.pnlTotals.BackColor = Color.Transparent;
        this.pnlTotals.BorderStyle = BorderStyle.Fixed3D;
        this.pnlTotals.Controls.Add(this.lblItemsTotal);
        this.pnlTotals.Controls.Add(this.txtIfAmt);
        this.pnlTotals.Controls.Add(this.lblFee);
        this.pnlTotals.Controls.Add(this.txtCTLD);
        this.pnlTotals.Controls.Add(this.lblTax);
        this.pnlTotals.Controls.Add(this.lblTaxPercent);
        this.pnlTotals.Controls.Add(this.txtTaxPer);
        this.pnlTotals.Controls.Add(this.txtTaxAmt);
        this.pnlTotals.Controls.Add(this.lblDiscPercent);
        this.pnlTotals.Controls.Add(this.txtDiscPer);
        this.pnlTotals.Controls.Add(this.lblDiscount);
        this.pnlTotals.Controls.Add(this.txtDiscAmt);
        this.pnlTotals.Controls.Add(this.lblNet);
        this.pnlTotals.Controls.Add(this.txtInvAmt);
        this.pnlTotals.Controls.Add(this.lblSubtotal);
        this.pnlTotals.Controls.Add(this.txtAmt);
        this.pnlTotals.Location = new Point(348, 110);
        this.pnlTotals.Name = ResourceStrings.Lookup(506988732);
        this.pnlTotals.Size = new Size(209, 163);
        this.pnlTotals.TabIndex = 2;
        // 
        // lblItemsTotal
        // 
        this.lblItemsTotal.AutoSize = true;
        this.lblItemsTotal.ImeMode = ImeMode.NoControl;
        this.lblItemsTotal.Location = new Point(129, 8);
        this.lblItemsTotal.Name = ResourceStrings.Lookup(506994316);
        this.lblItemsTotal.Size = new Size(73, 13);
        this.lblItemsTotal.TabIndex = 88;
        this.lblItemsTotal.Text = ResourceStrings.Lookup(507012302);
        // 
        // txtIfAmt
        // 
        this.txtIfAmt.Location = new Point(27, 4);
        this.txtIfAmt.Name = ResourceStrings.Lookup(506991709);
        this.txtIfAmt.ReadOnly = true;
        this.txtIfAmt.Size = new Size(94, 20);
        this.txtIfAmt.TabIndex = 87;
        this.txtIfAmt.TextAlign = HorizontalAlignment.Center;
        this.txtIfAmt.TextChanged += new EventHandler(this.txtIfAmt_TextChanged);
        // 
        // lblFee
        // 
        this.lblFee.AutoSize = true;
        this.lblFee.ImeMode = ImeMode.NoControl;
        this.lblFee.Location = new Point(127, 33);
        this.lblFee.Name = ResourceStrings.Lookup(506994285);
        this.lblFee.Size = new Size(75, 13);
        this.lblFee.TabIndex = 86;
        this.lblFee.Text = ResourceStrings.Lookup(507093218);
        // 
        // txtCTLD
        // 
        this.txtCTLD.Location = new Point(29, 30);
        this.txtCTLD.Name = ResourceStrings.Lookup(507018173);
        this.txtCTLD.Size = new Size(94, 20);
        this.txtCTLD.TabIndex = 85;
        this.txtCTLD.TextAlign = HorizontalAlignment.Center;
        this.txtCTLD.TextChanged += new EventHandler(this.txtCTLD_TextChanged);
        this.txtCTLD.KeyPress += new KeyPressEventHandler(this.Numeric_KeyPress);
        // 
        // lblTax
        // 
        this.lblTax.AutoSize = true;
        this.lblTax.ImeMode = ImeMode.NoControl;
        this.lblTax.Location = new Point(167, 109);
        this.lblTax.Name = ResourceStrings.Lookup(506994219);
        this.lblTax.Size = new Size(33, 13);
        this.lblTax.TabIndex = 84;
        this.lblTax.Text = ResourceStrings.Lookup(506992768);
        // 
        // lblTaxPercent
        // 
        this.lblTaxPercent.AutoSize = true;
        this.lblTaxPercent.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.lblTaxPercent.ImeMode = ImeMode.NoControl;
        this.lblTaxPercent.Location = new Point(3, 97);
        this.lblTaxPercent.Name = ResourceStrings.Lookup(507012644);
        this.lblTaxPercent.Size = new Size(21, 14);
        this.lblTaxPercent.TabIndex = 83;
        this.lblTaxPercent.Text = ResourceStrings.Lookup(506994226);
        // 
        // txtTaxPer
        // 
        this.txtTaxPer.Location = new Point(29, 107);
        this.txtTaxPer.Name = ResourceStrings.Lookup(507051289);
        this.txtTaxPer.Size = new Size(50, 20);
        this.txtTaxPer.TabIndex = 82;
        this.txtTaxPer.TextAlign = HorizontalAlignment.Center;
        this.txtTaxPer.TextChanged += new EventHandler(this.txtTaxPer_TextChanged);
        this.txtTaxPer.KeyPress += new KeyPressEventHandler(this.Percent_KeyPress);
        // 
        // txtTaxAmt
        // 
        this.txtTaxAmt.Location = new Point(81, 108);
        this.txtTaxAmt.Name = ResourceStrings.Lookup(507049547);
        this.txtTaxAmt.Size = new Size(80, 20);
        this.txtTaxAmt.TabIndex = 80;
        this.txtTaxAmt.TextAlign = HorizontalAlignment.Center;
        this.txtTaxAmt.TextChanged += new EventHandler(this.txtTaxAmt_TextChanged);
        this.txtTaxAmt.KeyPress += new KeyPressEventHandler(this.Numeric_KeyPress);
        // 
        // lblDiscPercent
        // 
        this.lblDiscPercent.AutoSize = true;
        this.lblDiscPercent.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.lblDiscPercent.ImeMode = ImeMode.NoControl;
        this.lblDiscPercent.Location = new Point(3, 75);
        this.lblDiscPercent.Name = ResourceStrings.Lookup(506993952);
        this.lblDiscPercent.Size = new Size(21, 14);
        this.lblDiscPercent.TabIndex = 79;
        this.lblDiscPercent.Text = ResourceStrings.Lookup(506994226);
        // 
        // txtDiscPer
        // 
        this.txtDiscPer.Enabled = false;
        this.txtDiscPer.Location = new Point(27, 82);
        this.txtDiscPer.Name = ResourceStrings.Lookup(507051412);
        this.txtDiscPer.Size = new Size(50, 20);
        this.txtDiscPer.TabIndex = 2;
        this.txtDiscPer.TextAlign = HorizontalAlignment.Center;
        this.txtDiscPer.TextChanged += new EventHandler(this.txtDiscPer_TextChanged);
        this.txtDiscPer.KeyPress += new KeyPressEventHandler(this.Percent_KeyPress);
        // 
        // lblDiscount
        // 
        this.lblDiscount.AutoSize = true;
        this.lblDiscount.ImeMode = ImeMode.NoControl;
        this.lblDiscount.Location = new Point(167, 85);
        this.lblDiscount.Name = ResourceStrings.Lookup(507017782);
        this.lblDiscount.Size = new Size(31, 13);
        this.lblDiscount.TabIndex = 72;
        this.lblDiscount.Text = ResourceStrings.Lookup(507049598);
        // 
        // txtDiscAmt
        // 
        this.txtDiscAmt.Enabled = false;
        this.txtDiscAmt.Location = new Point(81, 82);
        this.txtDiscAmt.Name = ResourceStrings.Lookup(507038243);
        this.txtDiscAmt.Size = new Size(80, 20);
        this.txtDiscAmt.TabIndex = 1;
        this.txtDiscAmt.TextAlign = HorizontalAlignment.Center;
        this.txtDiscAmt.TextChanged += new EventHandler(this.txtDiscAmt_TextChanged);
        this.txtDiscAmt.KeyPress += new KeyPressEventHandler(this.Numeric_KeyPress);
        // 
        // lblNet
        // 
        this.lblNet.AutoSize = true;
        this.lblNet.ImeMode = ImeMode.NoControl;
        this.lblNet.Location = new Point(124, 134);
        this.lblNet.Name = ResourceStrings.Lookup(507047999);
        this.lblNet.Size = new Size(70, 13);
        this.lblNet.TabIndex = 70;
        this.lblNet.Text = ResourceStrings.Lookup(507047969);
        // 
        // txtInvAmt
        // 
        this.txtInvAmt.Location = new Point(27, 131);
        this.txtInvAmt.Name = ResourceStrings.Lookup(507049571);
        this.txtInvAmt.ReadOnly = true;
        this.txtInvAmt.Size = new Size(91, 20);
        this.txtInvAmt.TabIndex = 4;
        this.txtInvAmt.TextAlign = HorizontalAlignment.Center;
        // 
        // lblSubtotal
        // 
        this.lblSubtotal.AutoSize = true;
        this.lblSubtotal.ImeMode = ImeMode.NoControl;
        this.lblSubtotal.Location = new Point(126, 59);
        this.lblSubtotal.Name = ResourceStrings.Lookup(506994381);
        this.lblSubtotal.Size = new Size(48, 13);
        this.lblSubtotal.TabIndex = 65;
        this.lblSubtotal.Text = ResourceStrings.Lookup(507018202);
        // 
        // txtAmt
        // 
        this.txtAmt.Location = new Point(29, 56);
        this.txtAmt.Name = ResourceStrings.Lookup(507018155);
        this.txtAmt.ReadOnly = true;
        this.txtAmt.Size = new Size(94, 20);
        this.txtAmt.TabIndex = 0;
        this.txtAmt.TextAlign = HorizontalAlignment.Center;
        this.txtAmt.TextChanged += new EventHandler(this.txtAmt_TextChanged);
        // 
        // pnlGroup
        // 
        this.pnlGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.pnlGroup.BackColor = Color.Transparent;
        this.pnlGroup.Controls.Add(this.lblGroup);
        this.pnlGroup.Controls.Add(this.cmbGroupId);
        this.pnlGroup.Controls.Add(this.cmbCategoryId);
        this.pnlGroup.Controls.Add(this.cmbGroup);
        this.pnlGroup.Controls.Add(this.cmbCategory);
        this.pnlGroup.Controls.Add(this.lblCategory);
        this.pnlGroup.Location = new Point(765, 15);
        this.pnlGroup.Name = ResourceStrings.Lookup(506990765);
        this.pnlGroup.Size = new Size(235, 52);
        this.pnlGroup.TabIndex = 5;
        // 
        // lblGroup
        // 
        this.lblGroup.AutoSize = true;
        this.lblGroup.ImeMode = ImeMode.NoControl;
        this.lblGroup.Location = new Point(183, 8);
        this.lblGroup.Name = ResourceStrings.Lookup(507003889);
        this.lblGroup.Size = new Size(48, 13);
        this.lblGroup.TabIndex = 101;
        this.lblGroup.Text = ResourceStrings.Lookup(506990790);
        // 
        // cmbGroupId
        // 
        this.cmbGroupId.FormattingEnabled = true;
        this.cmbGroupId.Location = new Point(9, 3);
        this.cmbGroupId.Name = ResourceStrings.Lookup(506990833);
        this.cmbGroupId.Size = new Size(10, 21);
        this.cmbGroupId.TabIndex = 100;
        this.cmbGroupId.Visible = false;
        this.cmbGroupId.SelectedIndexChanged += new EventHandler(this.cmbGroupId_SelectedIndexChanged);
        // 
        // cmbCategoryId
        // 
        this.cmbCategoryId.FormattingEnabled = true;
        this.cmbCategoryId.Location = new Point(9, 28);
        this.cmbCategoryId.Name = ResourceStrings.Lookup(506990817);
        this.cmbCategoryId.Size = new Size(10, 21);
        this.cmbCategoryId.TabIndex = 97;
        this.cmbCategoryId.Visible = false;
        this.cmbCategoryId.SelectedIndexChanged += new EventHandler(this.cmbCategoryId_SelectedIndexChanged);
        // 
        // cmbGroup
        // 
        this.cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbGroup.FormattingEnabled = true;
        this.cmbGroup.Location = new Point(4, 3);
        this.cmbGroup.Name = ResourceStrings.Lookup(506994448);
        this.cmbGroup.RightToLeft = RightToLeft.Yes;
        this.cmbGroup.Size = new Size(173, 21);
        this.cmbGroup.TabIndex = 1;
        this.cmbGroup.SelectedIndexChanged += new EventHandler(this.cmbGroup_SelectedIndexChanged);
        // 
        // cmbCategory
        // 
        this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbCategory.FormattingEnabled = true;
        this.cmbCategory.Location = new Point(4, 30);
        this.cmbCategory.Name = ResourceStrings.Lookup(506994434);
        this.cmbCategory.RightToLeft = RightToLeft.Yes;
        this.cmbCategory.Size = new Size(174, 21);
        this.cmbCategory.TabIndex = 96;
        this.cmbCategory.SelectedIndexChanged += new EventHandler(this.cmbCategory_SelectedIndexChanged);
        // 
        // lblCategory
        // 
        this.lblCategory.AutoSize = true;
        this.lblCategory.ImeMode = ImeMode.NoControl;
        this.lblCategory.Location = new Point(180, 33);
        this.lblCategory.Name = ResourceStrings.Lookup(507003468);
        this.lblCategory.Size = new Size(52, 13);
        this.lblCategory.TabIndex = 98;
        this.lblCategory.Text = ResourceStrings.Lookup(506994487);
        // 
        // dgvDescription
        // 
        this.dgvDescription.AllowUserToAddRows = false;
        this.dgvDescription.AllowUserToDeleteRows = false;
        this.dgvDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        headerStyle.BackColor = SystemColors.Control;
        headerStyle.Font = new Font(ResourceStrings.Lookup(507007745), 8F);
        headerStyle.ForeColor = SystemColors.WindowText;
        headerStyle.SelectionBackColor = SystemColors.Highlight;
        headerStyle.SelectionForeColor = SystemColors.HighlightText;
        headerStyle.WrapMode = DataGridViewTriState.True;
        this.dgvDescription.ColumnHeadersDefaultCellStyle = headerStyle;
        this.dgvDescription.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvDescription.Columns.AddRange(new DataGridViewColumn[] {
            this.colProductId,
            this.colUnitId,
            this.colName,
            this.colQty,
            this.colSku,
            this.colPrice,
            this.colAmount,
            this.colRetail,
            this.colEdit,
            this.colDelete});
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font(ResourceStrings.Lookup(507007745), 8F);
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.SelectionBackColor = SystemColors.Highlight;
        cellStyle.SelectionForeColor = SystemColors.HighlightText;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.dgvDescription.DefaultCellStyle = cellStyle;
        this.dgvDescription.Location = new Point(563, 110);
        this.dgvDescription.Name = ResourceStrings.Lookup(507018556);
        this.dgvDescription.ReadOnly = true;
        this.dgvDescription.RightToLeft = RightToLeft.Yes;
        rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        rowHeaderStyle.BackColor = SystemColors.Control;
        rowHeaderStyle.Font = new Font(ResourceStrings.Lookup(507007745), 8F);
        rowHeaderStyle.ForeColor = SystemColors.WindowText;
        rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
        rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        rowHeaderStyle.WrapMode = DataGridViewTriState.True;
        this.dgvDescription.RowHeadersDefaultCellStyle = rowHeaderStyle;
        this.dgvDescription.RowHeadersWidth = 5;
        this.dgvDescription.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvDescription.Size = new Size(679, 195);
        this.dgvDescription.TabIndex = 1;
        this.dgvDescription.CellClick += new DataGridViewCellEventHandler(this.dgvDescription_CellClick);
        // 
        // colProductId
        // 
        this.colProductId.DataPropertyName = ResourceStrings.Lookup(507018536);
        this.colProductId.HeaderText = ResourceStrings.Lookup(507018536);
        this.colProductId.Name = ResourceStrings.Lookup(507017098);
        this.colProductId.ReadOnly = true;
        this.colProductId.Visible = false;
        // 
        // colUnitId
        // 
        this.colUnitId.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.colUnitId.HeaderText = ResourceStrings.Lookup(507018587);
        this.colUnitId.Name = ResourceStrings.Lookup(507017153);
        this.colUnitId.ReadOnly = true;
        this.colUnitId.Visible = false;
        // 
        // colName
        // 
        this.colName.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.colName.HeaderText = ResourceStrings.Lookup(506987580);
        this.colName.MinimumWidth = 80;
        this.colName.Name = ResourceStrings.Lookup(507017214);
        this.colName.ReadOnly = true;
        this.colName.Width = 180;
        // 
        // colQty
        // 
        this.colQty.DataPropertyName = ResourceStrings.Lookup(507018604);
        this.colQty.HeaderText = ResourceStrings.Lookup(507015015);
        this.colQty.Name = ResourceStrings.Lookup(507017170);
        this.colQty.ReadOnly = true;
        // 
        // colSku
        // 
        this.colSku.HeaderText = ResourceStrings.Lookup(507090564);
        this.colSku.Name = ResourceStrings.Lookup(507445531);
        this.colSku.ReadOnly = true;
        // 
        // colPrice
        // 
        this.colPrice.DataPropertyName = ResourceStrings.Lookup(507018656);
        this.colPrice.HeaderText = ResourceStrings.Lookup(507018708);
        this.colPrice.Name = ResourceStrings.Lookup(507016720);
        this.colPrice.ReadOnly = true;
        // 
        // colAmount
        // 
        this.colAmount.DataPropertyName = ResourceStrings.Lookup(506987605);
        this.colAmount.HeaderText = ResourceStrings.Lookup(507018202);
        this.colAmount.Name = ResourceStrings.Lookup(507016767);
        this.colAmount.ReadOnly = true;
        // 
        // colRetail
        // 
        this.colRetail.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.colRetail.HeaderText = ResourceStrings.Lookup(507018337);
        this.colRetail.Name = ResourceStrings.Lookup(507016783);
        this.colRetail.ReadOnly = true;
        this.colRetail.Visible = false;
        // 
        // colEdit
        // 
        this.colEdit.HeaderText = string.Empty;
        this.colEdit.Name = ResourceStrings.Lookup(507018415);
        this.colEdit.ReadOnly = true;
        this.colEdit.Text = ResourceStrings.Lookup(507018462);
        this.colEdit.UseColumnTextForButtonValue = true;
        this.colEdit.Width = 65;
        // 
        // colDelete
        // 
        this.colDelete.HeaderText = string.Empty;
        this.colDelete.Name = ResourceStrings.Lookup(507018447);
        this.colDelete.ReadOnly = true;
        this.colDelete.Text = ResourceStrings.Lookup(507018981);
        this.colDelete.UseColumnTextForButtonValue = true;
        this.colDelete.Width = 65;
        // 
        // label14
        // 
        this.label14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label14.AutoSize = true;
        this.label14.BackColor = Color.Transparent;
        this.label14.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label14.Location = new Point(54, 592);
        this.label14.Name = ResourceStrings.Lookup(507017458);
        this.label14.Size = new Size(93, 14);
        this.label14.TabIndex = 59;
        this.label14.Text = ResourceStrings.Lookup(507017444);
        // 
        // tabDetails
        // 
        this.tabDetails.Controls.Add(this.lblWarehouseId);
        this.tabDetails.Controls.Add(this.lblRemark);
        this.tabDetails.Controls.Add(this.txtRemark);
        this.tabDetails.Controls.Add(this.btnReopen);
        this.tabDetails.Controls.Add(this.lblInvoiceId);
        this.tabDetails.Controls.Add(this.TXTinvID);
        this.tabDetails.Controls.Add(this.chkScheduled);
        this.tabDetails.Controls.Add(this.pnlSchedule);
        this.tabDetails.Controls.Add(this.btnApprove);
        this.tabDetails.Controls.Add(this.lblBranch);
        this.tabDetails.Controls.Add(this.lblTD);
        this.tabDetails.Controls.Add(this.cmbBranchId);
        this.tabDetails.Controls.Add(this.lblRows);
        this.tabDetails.Controls.Add(this.cmbBranch);
        this.tabDetails.Controls.Add(this.pnlItemEntry);
        this.tabDetails.Controls.Add(this.pnlSearch);
        this.tabDetails.Controls.Add(this.pnlTotals);
        this.tabDetails.Controls.Add(this.pnlGroup);
        this.tabDetails.Controls.Add(this.dgvDescription);
        this.tabDetails.Location = new Point(4, 22);
        this.tabDetails.Name = ResourceStrings.Lookup(507095672);
        this.tabDetails.Padding = new Padding(3);
        this.tabDetails.Size = new Size(1255, 359);
        this.tabDetails.TabIndex = 0;
        this.tabDetails.Text = ResourceStrings.Lookup(507449308);
        this.tabDetails.UseVisualStyleBackColor = true;
        // 
        // lblWarehouseId
        // 
        this.lblWarehouseId.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lblWarehouseId.AutoSize = true;
        this.lblWarehouseId.BackColor = Color.Transparent;
        this.lblWarehouseId.ImeMode = ImeMode.NoControl;
        this.lblWarehouseId.Location = new Point(269, 18);
        this.lblWarehouseId.Name = ResourceStrings.Lookup(506992154);
        this.lblWarehouseId.Size = new Size(19, 13);
        this.lblWarehouseId.TabIndex = 176;
        this.lblWarehouseId.Text = ResourceStrings.Lookup(506993926);
        this.lblWarehouseId.Visible = false;
        // 
        // lblRemark
        // 
        this.lblRemark.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.lblRemark.AutoSize = true;
        this.lblRemark.BackColor = Color.Transparent;
        this.lblRemark.ImeMode = ImeMode.NoControl;
        this.lblRemark.Location = new Point(1070, 316);
        this.lblRemark.Name = ResourceStrings.Lookup(507316573);
        this.lblRemark.Size = new Size(48, 13);
        this.lblRemark.TabIndex = 123;
        this.lblRemark.Text = ResourceStrings.Lookup(507007908);
        // 
        // txtRemark
        // 
        this.txtRemark.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.txtRemark.Location = new Point(563, 313);
        this.txtRemark.MaxLength = 798;
        this.txtRemark.Multiline = true;
        this.txtRemark.Name = ResourceStrings.Lookup(507017894);
        this.txtRemark.Size = new Size(501, 40);
        this.txtRemark.TabIndex = 122;
        this.txtRemark.TextAlign = HorizontalAlignment.Center;
        // 
        // btnReopen
        // 
        this.btnReopen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnReopen.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.btnReopen.Location = new Point(31, 299);
        this.btnReopen.Name = ResourceStrings.Lookup(507449321);
        this.btnReopen.Size = new Size(163, 35);
        this.btnReopen.TabIndex = 108;
        this.btnReopen.Text = ResourceStrings.Lookup(507448838);
        this.btnReopen.UseVisualStyleBackColor = true;
        this.btnReopen.Click += new EventHandler(this.btnReopen_Click);
        // 
        // tabMain
        // 
        this.tabMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.tabMain.Controls.Add(this.tabDetails);
        this.tabMain.Controls.Add(this.tabCancel);
        this.tabMain.Location = new Point(46, 204);
        this.tabMain.Name = ResourceStrings.Lookup(507448871);
        this.tabMain.RightToLeft = RightToLeft.Yes;
        this.tabMain.RightToLeftLayout = true;
        this.tabMain.SelectedIndex = 0;
        this.tabMain.Size = new Size(1263, 385);
        this.tabMain.TabIndex = 54;
        // 
        // tabCancel
        // 
        this.tabCancel.Controls.Add(this.lblReason);
        this.tabCancel.Controls.Add(this.txtReason);
        this.tabCancel.Controls.Add(this.btnCancel);
        this.tabCancel.Location = new Point(4, 22);
        this.tabCancel.Name = ResourceStrings.Lookup(507095684);
        this.tabCancel.Size = new Size(1255, 359);
        this.tabCancel.TabIndex = 1;
        this.tabCancel.Text = ResourceStrings.Lookup(507448917);
        this.tabCancel.UseVisualStyleBackColor = true;
        // 
        // lblReason
        // 
        this.lblReason.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblReason.AutoSize = true;
        this.lblReason.BackColor = Color.Transparent;
        this.lblReason.ImeMode = ImeMode.NoControl;
        this.lblReason.Location = new Point(975, 23);
        this.lblReason.Name = ResourceStrings.Lookup(506993906);
        this.lblReason.Size = new Size(111, 13);
        this.lblReason.TabIndex = 112;
        this.lblReason.Text = ResourceStrings.Lookup(507448990);
        // 
        // txtReason
        // 
        this.txtReason.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.txtReason.ForeColor = Color.Black;
        this.txtReason.Location = new Point(55, 51);
        this.txtReason.MaxLength = 250;
        this.txtReason.Name = ResourceStrings.Lookup(507136102);
        this.txtReason.Size = new Size(932, 20);
        this.txtReason.TabIndex = 110;
        this.txtReason.TextAlign = HorizontalAlignment.Center;
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnCancel.Font = new Font(ResourceStrings.Lookup(507007745), 10F, FontStyle.Bold);
        this.btnCancel.Location = new Point(428, 129);
        this.btnCancel.Name = ResourceStrings.Lookup(507449005);
        this.btnCancel.Size = new Size(163, 34);
        this.btnCancel.TabIndex = 111;
        this.btnCancel.Text = ResourceStrings.Lookup(507449051);
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        // 
        // txtCustomerName
        // 
        this.txtCustomerName.Location = new Point(488, 8);
        this.txtCustomerName.Name = ResourceStrings.Lookup(506992652);
        this.txtCustomerName.ReadOnly = true;
        this.txtCustomerName.Size = new Size(178, 20);
        this.txtCustomerName.TabIndex = 1;
        this.txtCustomerName.TabStop = false;
        this.txtCustomerName.TextAlign = HorizontalAlignment.Center;
        // 
        // txtAddress
        // 
        this.txtAddress.Location = new Point(236, 8);
        this.txtAddress.Name = ResourceStrings.Lookup(507010199);
        this.txtAddress.ReadOnly = true;
        this.txtAddress.Size = new Size(178, 20);
        this.txtAddress.TabIndex = 3;
        this.txtAddress.TabStop = false;
        this.txtAddress.TextAlign = HorizontalAlignment.Center;
        // 
        // txtCode
        // 
        this.txtCode.Location = new Point(710, 89);
        this.txtCode.Name = ResourceStrings.Lookup(507017353);
        this.txtCode.ReadOnly = true;
        this.txtCode.Size = new Size(138, 20);
        this.txtCode.TabIndex = 2;
        this.txtCode.TextAlign = HorizontalAlignment.Center;
        // 
        // lblAccountName
        // 
        this.lblAccountName.AutoSize = true;
        this.lblAccountName.Location = new Point(365, 67);
        this.lblAccountName.Name = ResourceStrings.Lookup(507005026);
        this.lblAccountName.Size = new Size(38, 13);
        this.lblAccountName.TabIndex = 19;
        this.lblAccountName.Text = ResourceStrings.Lookup(507018832);
        // 
        // txtPhone
        // 
        this.txtPhone.Location = new Point(3, 8);
        this.txtPhone.Name = ResourceStrings.Lookup(507010229);
        this.txtPhone.ReadOnly = true;
        this.txtPhone.Size = new Size(178, 20);
        this.txtPhone.TabIndex = 2;
        this.txtPhone.TabStop = false;
        this.txtPhone.TextAlign = HorizontalAlignment.Center;
        // 
        // lblAccountId
        // 
        this.lblAccountId.AutoSize = true;
        this.lblAccountId.Location = new Point(856, 66);
        this.lblAccountId.Name = ResourceStrings.Lookup(507016963);
        this.lblAccountId.Size = new Size(56, 13);
        this.lblAccountId.TabIndex = 51;
        this.lblAccountId.Text = ResourceStrings.Lookup(507096835);
        // 
        // txtCustomerId
        // 
        this.txtCustomerId.Location = new Point(741, 11);
        this.txtCustomerId.Name = ResourceStrings.Lookup(506992665);
        this.txtCustomerId.ReadOnly = true;
        this.txtCustomerId.Size = new Size(107, 20);
        this.txtCustomerId.TabIndex = 0;
        this.txtCustomerId.TabStop = false;
        this.txtCustomerId.Text = ResourceStrings.Lookup(507017431);
        this.txtCustomerId.TextAlign = HorizontalAlignment.Center;
        // 
        // lblCode
        // 
        this.lblCode.AutoSize = true;
        this.lblCode.Location = new Point(854, 92);
        this.lblCode.Name = ResourceStrings.Lookup(507005370);
        this.lblCode.Size = new Size(59, 13);
        this.lblCode.TabIndex = 20;
        this.lblCode.Text = ResourceStrings.Lookup(507017362);
        // 
        // txtUnit
        // 
        this.txtUnit.Location = new Point(462, 89);
        this.txtUnit.Name = ResourceStrings.Lookup(507017306);
        this.txtUnit.ReadOnly = true;
        this.txtUnit.Size = new Size(81, 20);
        this.txtUnit.TabIndex = 4;
        this.txtUnit.TextAlign = HorizontalAlignment.Center;
        // 
        // txtAccountName
        // 
        this.txtAccountName.Location = new Point(102, 64);
        this.txtAccountName.Name = ResourceStrings.Lookup(507017574);
        this.txtAccountName.ReadOnly = true;
        this.txtAccountName.Size = new Size(257, 20);
        this.txtAccountName.TabIndex = 1;
        this.txtAccountName.TextAlign = HorizontalAlignment.Center;
        // 
        // lblLocation
        // 
        this.lblLocation.AutoSize = true;
        this.lblLocation.Location = new Point(392, 92);
        this.lblLocation.Name = ResourceStrings.Lookup(507017821);
        this.lblLocation.Size = new Size(64, 13);
        this.lblLocation.TabIndex = 25;
        this.lblLocation.Text = ResourceStrings.Lookup(507060860);
        // 
        // txtEmail
        // 
        this.txtEmail.Location = new Point(670, 37);
        this.txtEmail.Name = ResourceStrings.Lookup(507010259);
        this.txtEmail.ReadOnly = true;
        this.txtEmail.Size = new Size(178, 20);
        this.txtEmail.TabIndex = 4;
        this.txtEmail.TabStop = false;
        this.txtEmail.TextAlign = HorizontalAlignment.Center;
        // 
        // txtLocation
        // 
        this.txtLocation.Location = new Point(3, 89);
        this.txtLocation.Name = ResourceStrings.Lookup(507017303);
        this.txtLocation.ReadOnly = true;
        this.txtLocation.Size = new Size(383, 20);
        this.txtLocation.TabIndex = 5;
        this.txtLocation.TextAlign = HorizontalAlignment.Center;
        // 
        // txtDescription
        // 
        this.txtDescription.Location = new Point(605, 89);
        this.txtDescription.Name = ResourceStrings.Lookup(507017315);
        this.txtDescription.ReadOnly = true;
        this.txtDescription.Size = new Size(61, 20);
        this.txtDescription.TabIndex = 3;
        this.txtDescription.TextAlign = HorizontalAlignment.Center;
        // 
        // lblSize
        // 
        this.lblSize.AutoSize = true;
        this.lblSize.Location = new Point(857, 118);
        this.lblSize.Name = ResourceStrings.Lookup(507007922);
        this.lblSize.Size = new Size(48, 13);
        this.lblSize.TabIndex = 27;
        this.lblSize.Text = ResourceStrings.Lookup(507007908);
        // 
        // txtSize
        // 
        this.txtSize.Location = new Point(3, 112);
        this.txtSize.Name = ResourceStrings.Lookup(507171443);
        this.txtSize.ReadOnly = true;
        this.txtSize.Size = new Size(845, 20);
        this.txtSize.TabIndex = 6;
        this.txtSize.TextAlign = HorizontalAlignment.Center;
        // 
        // lblNote
        // 
        this.lblNote.AutoSize = true;
        this.lblNote.Location = new Point(616, 37);
        this.lblNote.Name = ResourceStrings.Lookup(507012871);
        this.lblNote.Size = new Size(48, 13);
        this.lblNote.TabIndex = 29;
        this.lblNote.Text = ResourceStrings.Lookup(507007908);
        // 
        // lblRecordName
        // 
        this.lblRecordName.AutoSize = true;
        this.lblRecordName.Location = new Point(677, 66);
        this.lblRecordName.Name = ResourceStrings.Lookup(507005388);
        this.lblRecordName.Size = new Size(44, 13);
        this.lblRecordName.TabIndex = 23;
        this.lblRecordName.Text = ResourceStrings.Lookup(507003875);
        // 
        // txtAccountId
        // 
        this.txtAccountId.Location = new Point(748, 63);
        this.txtAccountId.Name = ResourceStrings.Lookup(507017400);
        this.txtAccountId.ReadOnly = true;
        this.txtAccountId.Size = new Size(100, 20);
        this.txtAccountId.TabIndex = 52;
        this.txtAccountId.TabStop = false;
        this.txtAccountId.Text = ResourceStrings.Lookup(507017431);
        this.txtAccountId.TextAlign = HorizontalAlignment.Center;
        // 
        // txtNote
        // 
        this.txtNote.Location = new Point(3, 34);
        this.txtNote.Name = ResourceStrings.Lookup(507041143);
        this.txtNote.ReadOnly = true;
        this.txtNote.Size = new Size(607, 20);
        this.txtNote.TabIndex = 5;
        this.txtNote.TabStop = false;
        this.txtNote.TextAlign = HorizontalAlignment.Center;
        // 
        // lblChangeAccount
        // 
        this.lblChangeAccount.AutoSize = true;
        this.lblChangeAccount.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold | FontStyle.Underline);
        this.lblChangeAccount.ForeColor = Color.FromArgb(192, 0, 0);
        this.lblChangeAccount.Location = new Point(15, 63);
        this.lblChangeAccount.Name = ResourceStrings.Lookup(507016977);
        this.lblChangeAccount.Size = new Size(71, 14);
        this.lblChangeAccount.TabIndex = 53;
        this.lblChangeAccount.Text = ResourceStrings.Lookup(507171420);
        this.lblChangeAccount.Click += new EventHandler(this.lblChangeAccount_Click);
        // 
        // lblEmail
        // 
        this.lblEmail.AutoSize = true;
        this.lblEmail.Location = new Point(860, 44);
        this.lblEmail.Name = ResourceStrings.Lookup(507017588);
        this.lblEmail.Size = new Size(45, 13);
        this.lblEmail.TabIndex = 54;
        this.lblEmail.Text = ResourceStrings.Lookup(507010246);
        // 
        // lblPhone
        // 
        this.lblPhone.AutoSize = true;
        this.lblPhone.Location = new Point(187, 11);
        this.lblPhone.Name = ResourceStrings.Lookup(506993783);
        this.lblPhone.Size = new Size(45, 13);
        this.lblPhone.TabIndex = 55;
        this.lblPhone.Text = ResourceStrings.Lookup(507010232);
        // 
        // lblAddress
        // 
        this.lblAddress.AutoSize = true;
        this.lblAddress.Location = new Point(423, 11);
        this.lblAddress.Name = ResourceStrings.Lookup(506993792);
        this.lblAddress.Size = new Size(45, 13);
        this.lblAddress.TabIndex = 56;
        this.lblAddress.Text = ResourceStrings.Lookup(507010202);
        // 
        // lblDescription
        // 
        this.lblDescription.AutoSize = true;
        this.lblDescription.Location = new Point(677, 92);
        this.lblDescription.Name = ResourceStrings.Lookup(507017292);
        this.lblDescription.Size = new Size(21, 13);
        this.lblDescription.TabIndex = 57;
        this.lblDescription.Text = ResourceStrings.Lookup(507017342);
        // 
        // lblAccountUnit
        // 
        this.lblAccountUnit.AutoSize = true;
        this.lblAccountUnit.Location = new Point(549, 92);
        this.lblAccountUnit.Name = ResourceStrings.Lookup(507012910);
        this.lblAccountUnit.Size = new Size(50, 13);
        this.lblAccountUnit.TabIndex = 58;
        this.lblAccountUnit.Text = ResourceStrings.Lookup(507012944);
        // 
        // lblCustomerName
        // 
        this.lblCustomerName.AutoSize = true;
        this.lblCustomerName.Location = new Point(677, 14);
        this.lblCustomerName.Name = ResourceStrings.Lookup(507017943);
        this.lblCustomerName.Size = new Size(63, 13);
        this.lblCustomerName.TabIndex = 59;
        this.lblCustomerName.Text = ResourceStrings.Lookup(507010561);
        // 
        // lblCustomerId
        // 
        this.lblCustomerId.AutoSize = true;
        this.lblCustomerId.Location = new Point(849, 14);
        this.lblCustomerId.Name = ResourceStrings.Lookup(507017976);
        this.lblCustomerId.Size = new Size(56, 13);
        this.lblCustomerId.TabIndex = 60;
        this.lblCustomerId.Text = ResourceStrings.Lookup(507041127);
        // 
        // pnlCustomer
        // 
        this.pnlCustomer.BackColor = Color.Transparent;
        this.pnlCustomer.Controls.Add(this.txtRecordName);
        this.pnlCustomer.Controls.Add(this.lblCustomerId);
        this.pnlCustomer.Controls.Add(this.lblCustomerName);
        this.pnlCustomer.Controls.Add(this.lblAccountUnit);
        this.pnlCustomer.Controls.Add(this.lblDescription);
        this.pnlCustomer.Controls.Add(this.lblAddress);
        this.pnlCustomer.Controls.Add(this.lblPhone);
        this.pnlCustomer.Controls.Add(this.lblEmail);
        this.pnlCustomer.Controls.Add(this.lblChangeAccount);
        this.pnlCustomer.Controls.Add(this.txtNote);
        this.pnlCustomer.Controls.Add(this.txtAccountId);
        this.pnlCustomer.Controls.Add(this.lblRecordName);
        this.pnlCustomer.Controls.Add(this.lblNote);
        this.pnlCustomer.Controls.Add(this.txtSize);
        this.pnlCustomer.Controls.Add(this.lblSize);
        this.pnlCustomer.Controls.Add(this.txtDescription);
        this.pnlCustomer.Controls.Add(this.txtLocation);
        this.pnlCustomer.Controls.Add(this.txtEmail);
        this.pnlCustomer.Controls.Add(this.lblLocation);
        this.pnlCustomer.Controls.Add(this.txtAccountName);
        this.pnlCustomer.Controls.Add(this.txtUnit);
        this.pnlCustomer.Controls.Add(this.lblCode);
        this.pnlCustomer.Controls.Add(this.txtCustomerId);
        this.pnlCustomer.Controls.Add(this.lblAccountId);
        this.pnlCustomer.Controls.Add(this.txtPhone);
        this.pnlCustomer.Controls.Add(this.lblAccountName);
        this.pnlCustomer.Controls.Add(this.txtCode);
        this.pnlCustomer.Controls.Add(this.txtAddress);
        this.pnlCustomer.Controls.Add(this.txtCustomerName);
        this.pnlCustomer.Location = new Point(42, 55);
        this.pnlCustomer.Name = ResourceStrings.Lookup(507041094);
        this.pnlCustomer.Size = new Size(920, 143);
        this.pnlCustomer.TabIndex = 54;
        // 
        // txtRecordName
        // 
        this.txtRecordName.Location = new Point(410, 63);
        this.txtRecordName.Name = ResourceStrings.Lookup(507449064);
        this.txtRecordName.ReadOnly = true;
        this.txtRecordName.Size = new Size(257, 20);
        this.txtRecordName.TabIndex = 61;
        this.txtRecordName.TextAlign = HorizontalAlignment.Center;
        // 
        // label15
        // 
        this.label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label15.AutoSize = true;
        this.label15.BackColor = Color.Transparent;
        this.label15.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label15.Location = new Point(393, 592);
        this.label15.Name = ResourceStrings.Lookup(507017683);
        this.label15.Size = new Size(117, 14);
        this.label15.TabIndex = 65;
        this.label15.Text = ResourceStrings.Lookup(507448600);
        // 
        // label16
        // 
        this.label16.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.label16.AutoSize = true;
        this.label16.BackColor = Color.Transparent;
        this.label16.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.label16.Location = new Point(366, 592);
        this.label16.Name = ResourceStrings.Lookup(507017696);
        this.label16.Size = new Size(21, 14);
        this.label16.TabIndex = 64;
        this.label16.Text = ResourceStrings.Lookup(507017962);
        // 
        // CustomerForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1321, 615);
        this.ControlBox = false;
        this.Controls.Add(this.label15);
        this.Controls.Add(this.label16);
        this.Controls.Add(this.label14);
        this.Controls.Add(this.tabMain);
        this.Controls.Add(this.label12);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.label11);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.pnlCustomer);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507448621);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Lookup(507445389);
        this.TopMost = true;
        this.Load += new EventHandler(this.CustomerForm_Load);
        this.Paint += new PaintEventHandler(this.CustomerForm_Paint);
        this.KeyDown += new KeyEventHandler(this.CustomerForm_KeyDown);
        this.Resize += new EventHandler(this.CustomerForm_Resize);
        this.pnlSchedule.ResumeLayout(false);
        this.pnlSchedule.PerformLayout();
        this.pnlAgency.ResumeLayout(false);
        this.pnlAgency.PerformLayout();
        this.pnlItemEntry.ResumeLayout(false);
        this.pnlItemEntry.PerformLayout();
        this.pnlSearch.ResumeLayout(false);
        this.pnlSearch.PerformLayout();
        this.pnlTotals.ResumeLayout(false);
        this.pnlTotals.PerformLayout();
        this.pnlGroup.ResumeLayout(false);
        this.pnlGroup.PerformLayout();
        ((ISupportInitialize)this.dgvDescription).EndInit();
        this.tabDetails.ResumeLayout(false);
        this.tabDetails.PerformLayout();
        this.tabMain.ResumeLayout(false);
        this.tabCancel.ResumeLayout(false);
        this.tabCancel.PerformLayout();
        this.pnlCustomer.ResumeLayout(false);
        this.pnlCustomer.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
