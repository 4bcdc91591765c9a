/*
 * A Windows Forms editor for one record and a single line item. The constructor loads the record's
 * customer fields into a read-only group. It then fills the item group either from an existing
 * transaction (when a second id is passed) or from details keyed by the record's warehouse id. The
 * user may pick another item through DetailDialog, and saving rebuilds a RecordEntry with one
 * LineItem from the text boxes. Several hidden boxes carry ids and amounts from load to save, and
 * the custID and isExist fields carry the customer and the existing-transaction state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class ItemEditForm : Form
{
    private Button saveBtn;
    private Label InitialLabel;
    private Label lblNotes;
    private TextBox bnd_Notes;
    private Label lblAddress;
    private Label lblLike;
    private TextBox bnd_Like;
    private DateTimePicker dtpcash_date;
    private Label lblName;
    private TextBox txtPasenger;
    private TextBox bnd_Address;
    private Label lblPasenger;
    private Label lblItemName;
    private CheckBox cbUse;
    private Button getItemBtn;
    private Panel panel1;
    private TextBox TxtBuyPrice;
    private Label lblBuyPrice;
    private TextBox TxtExpireDate;
    private Label lblItemBarcode;
    private Label lblExpireDate;
    private TextBox txtItemBarcode;
    private TextBox txtItemName;
    private GroupBox grpItem;
    private Label lblAccount;
    private Label lblDate;
    private TextBox bnd_Barcode;
    /// <summary>
    /// Hidden and disabled; holds the product id that save_Click checks and saveDzd parses.
    /// </summary>
    private TextBox txtItemID;
    private TextBox txtAmount;
    private TextBox SubTotal;
    private TextBox tTotal;
    private Label lblPhone;
    private TextBox bnd_Phone;
    private GroupBox grpCustomer;
    private Button cancelBtn;
    private TextBox bnd_Name;
    private Label lblMainNumber;
    private TextBox main_Number;
    /// <summary>
    /// Hidden twin of bnd_Barcode_Use: item i here is the account id whose name is item i there.
    /// </summary>
    private ComboBox ComboBox_UseBarcode;
    private ComboBox bnd_Barcode_Use;

    #region InitialForm
    /// <summary>
    /// Set true only by loadFactorInfo; saveDzd copies it into the saved item's IsService.
    /// </summary>
    private bool isExist = false;
    /// <summary>
    /// Customer id from getDzdInfo; save_Click refuses to save while it is 0.
    /// </summary>
    private int custID = 0;
    private IContainer components = null;

    /// <summary>
    /// Only pID[0] is used. With dzdID 12 and pID {40}, Name gains "-12-40" and Text gains "-12".
    /// </summary>
    public ItemEditForm(int dzdID, params int[] pID)
    {
        InitializeComponent();
        this.Name = this.Name + "-" + dzdID;
        // Names and ids are added in one loop, so the same index in both combo boxes refers to the
        // same account, which the paired SelectedIndexChanged handlers rely on.
        AccountLookup w = new AccountLookup();
        foreach (CatalogItem a in w.GetAll())
        { bnd_Barcode_Use.Items.Add(a.AccountName); ComboBox_UseBarcode.Items.Add(a.AccountId); }

        // Must run before either item loader: it sets custID and returns the warehouse id used as
        // the fallback details key.
        int cID = getDzdInfo(dzdID);

        if (pID.Length != 0)
        {
            loadFactorInfo(pID[0]);
            this.Name = this.Name + "-" + pID[0];
        }
        else
            loadFactorItemInfo(cID);

        this.Text = this.Text + "-" + dzdID;
    }

    private void ItemEditForm_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// bnd_Phone receives the record Id, which saveDzd later reads back with int.Parse, so the save
    /// targets the loaded record. Returns WarehouseId.
    /// </summary>
    private int getDzdInfo(int dzdID)
    {
        RecordDataGateway gateway = new RecordDataGateway();
        RecordEntry dz = gateway.LoadRecord(dzdID);

        TotalsCalculator calculator = new TotalsCalculator();
        bnd_Name.Text = calculator.GetName(dz.CustomerId);
        custID = dz.CustomerId;
        bnd_Phone.Text = dz.Id.ToString();
        txtPasenger.ForeColor = Color.Black;
        txtPasenger.Text = dz.Number.ToString();
        bnd_Address.Text = dz.Name;
        bnd_Notes.Text = dz.Reference;
        return dz.WarehouseId;
    }

    /// <summary>
    /// Only item[0] is read; an empty details array throws IndexOutOfRangeException. The
    /// transaction id goes into hidden SubTotal, which saveDzd stores as Detail.TransactionId.
    /// </summary>
    private void loadFactorInfo(int pID)
    {
        RecordDataGateway gateway = new RecordDataGateway();
        TransactionRecord transaction = gateway.LoadTransaction(pID);
        dtpcash_date.Value = transaction.Date.Date;
        main_Number.Text = pID.ToString();
        SubTotal.Text = transaction.Id.ToString();
        bnd_Like.Text = transaction.Name;

        LineItem[] item = gateway.LoadDetails(pID);
        txtItemID.Text = item[0].ProductId.ToString();
        txtItemName.Text = item[0].Barcode.ToString();
        bnd_Barcode.Text = item[0].UnitId.ToString();
        txtItemBarcode.Text = item[0].Sku.ToString();
        cbUse.Checked = true;
        TxtBuyPrice.Text = item[0].Price.ToString();
        ComboBox_UseBarcode.Text = item[0].SupplierId.ToString();
        txtAmount.Text = item[0].TaxId.ToString();
        // With TaxId 0 the expiry box is cleared, but txtAmount still holds "0". On save its
        // length is 1, so IsActive is true and Name is the empty string.
        if (item[0].TaxId > 0)
            TxtExpireDate.Text = item[0].Name.ToString();
        else
            TxtExpireDate.Text = String.Empty;
        // Here the stored Weight is shown, while loadFactorItemInfo computes this value instead.
        tTotal.Text = item[0].Weight.ToString();
        isExist = true;
    }

    /// <summary>
    /// Same field mapping as loadFactorInfo, but keyed by warehouse id. isExist stays false and
    /// SubTotal stays empty, so the save sends TransactionId 0.
    /// </summary>
    private void loadFactorItemInfo(int cID)
    {
        RecordDataGateway gateway = new RecordDataGateway();
        LineItem[] items = gateway.LoadDetails(cID);
        txtItemID.Text = items[0].ProductId.ToString();
        txtItemName.Text = items[0].Barcode.ToString();
        bnd_Barcode.Text = items[0].UnitId.ToString();
        txtItemBarcode.Text = items[0].Sku.ToString();
        cbUse.Checked = true;
        TxtBuyPrice.Text = items[0].Price.ToString();
        ComboBox_UseBarcode.Text = items[0].SupplierId.ToString();
        txtAmount.Text = items[0].TaxId.ToString();
        if (items[0].TaxId > 0)
            TxtExpireDate.Text = items[0].Name.ToString();
        else
            TxtExpireDate.Text = String.Empty;

        PriceCalculator calculator = new PriceCalculator();
        AccountLookup lookup = new AccountLookup();
        // The rate combines the product id with the level looked up for the item's SupplierId. It
        // lands in hidden tTotal and is saved as Weight.
        double subTotal_value = calculator.GetRateValue(items[0].ProductId, lookup.GetLevel(items[0].SupplierId));
        tTotal.Text = subTotal_value.ToString();
    }
    #endregion

    #region events
    /// <summary>
    /// TryParse yields 0 for empty or non-numeric text, so an empty hidden id box counts as no item
    /// chosen. The customer check runs only after an item is present.
    /// </summary>
    private void save_Click(object sender, EventArgs e)
    {
        int pID = 0;
        int.TryParse(txtItemID.Text, out pID);
        if (pID == 0)
            MessageBox.Show("لطفا کالا را انتخاب کنید.");
        else
        {
            if (custID == 0 || bnd_Name.Text == string.Empty)
            {
                MessageBox.Show("اطلاعات کامپیوتر یافت نشد");
                bnd_Name.Focus();
            }
            else
            {
                saveDzd();
            }
        }
    }

    /// <summary>
    /// int.Parse and double.Parse throw FormatException on empty or non-numeric boxes; for example,
    /// an empty TxtBuyPrice stops the save before the gateway is called.
    /// </summary>
    private void saveDzd()
    {
        RecordDataGateway gateway = new RecordDataGateway();

        RecordEntry relatedFactor = new RecordEntry();
        relatedFactor.CustomerId = custID;
        relatedFactor.Id = int.Parse(bnd_Phone.Text.ToString());
        // TryParse leaves Number at 0 when the text is not an integer.
        int.TryParse(txtPasenger.Text, out relatedFactor.Number);
        relatedFactor.Date = dtpcash_date.Value.Date;
        relatedFactor.Status = 29;

        relatedFactor.Detail.Status = 29;
        int.TryParse(SubTotal.Text, out relatedFactor.Detail.TransactionId);
        relatedFactor.Detail.Flag = false;
        relatedFactor.Detail.CustomerId = custID;
        relatedFactor.Detail.Description = bnd_Like.Text;
        relatedFactor.Detail.StartDate = dtpcash_date.Value.Date;
        // Start and end dates are both the single picked date.
        relatedFactor.Detail.EndDate = dtpcash_date.Value.Date;

        LineItem[] hfItem = new LineItem[1];
        hfItem[0].ProductId = int.Parse(txtItemID.Text.ToString());
        hfItem[0].Barcode = txtItemName.Text.ToString();
        hfItem[0].UnitId = int.Parse(bnd_Barcode.Text.ToString());
        hfItem[0].Sku = txtItemBarcode.Text.ToString();
        if (cbUse.Checked)
            hfItem[0].Cost = 1;
        else
            hfItem[0].Cost = 0;
        hfItem[0].Price = double.Parse(TxtBuyPrice.Text.ToString());
        hfItem[0].WholesalePrice = 0;
        hfItem[0].SupplierId = int.Parse(ComboBox_UseBarcode.Text.ToString());
        // Price and RetailPrice both come from the same box; WholesalePrice is fixed at 0.
        hfItem[0].RetailPrice = double.Parse(TxtBuyPrice.Text.ToString()); ;
        // IsActive depends only on whether the hidden amount box has any text, not on its value.
        hfItem[0].IsActive = txtAmount.Text.Length > 0;
        if (hfItem[0].IsActive)
        {
            hfItem[0].Name = TxtExpireDate.Text.ToString();
        }
        else
        {
            hfItem[0].Name = string.Empty;
        }
        hfItem[0].Weight = double.Parse(tTotal.Text.ToString());
        hfItem[0].IsService = isExist;
        relatedFactor.Items = hfItem;

        this.Cursor = Cursors.WaitCursor;
        // Close runs only after the save returns, so an exception from the gateway leaves the form
        // open.
        gateway.SaveRecordViaCalculator(relatedFactor);
        this.Cursor = Cursors.Default;
        this.Close();
    }

    /// <summary>
    /// Allows digits, backspace (code 8) and one point, with at most two digits after it. For
    /// "12.34", the point index 2 equals Length-3, so every key except backspace is blocked. The
    /// check looks at the whole text, not at the caret position.
    /// </summary>
    private void number_KeyPress(object sender, KeyPressEventArgs e)
    {
        string s = ((TextBox)sender).Text.ToString();
        int pointIndex = s.LastIndexOf('.');
        if (pointIndex == s.Length - 3 && s.Length > 2 && e.KeyChar != 8)
        {
            e.Handled = true;
            return;
        }
        else
        {
            // A point is rejected if the text already has one; otherwise Handled stays false and
            // it is accepted.
            if (e.KeyChar.ToString() == ".")
            {
                string allString = s;

                foreach (char c in allString)
                {
                    if (c.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else
            {
                if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
    }
    /// <summary>
    /// Centres horizontally: a form width of 1119 and panel width of 791 give Left 164. Invalidate
    /// repaints the gradient, which depends on the client size.
    /// </summary>
    private void ItemEditForm_Resize(object sender, EventArgs e)
    {
        InitialLabel.Left = (this.Width - InitialLabel.Width) / 2;
        panel1.Left = (this.Width - panel1.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// Receives keys before the focused control because KeyPreview is set. F4 goes through the same
    /// checks as the save button, and Enter is turned into Tab to move focus.
    /// </summary>
    private void ItemEditForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F8)
            this.Close();
        else if (e.KeyCode == Keys.F4)
        {
            save_Click(sender, EventArgs.Empty);
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            SendKeys.Send("{TAB}");
        }
    }

    /// <summary>
    /// Fills the client area with a vertical gradient from the bottom (position 0) to the top
    /// (position 1). The red endpoints are replaced by InterpolationColors. Any exception is
    /// swallowed, leaving the background unfilled.
    /// </summary>
    private void ItemEditForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float pos = 0.0f;
            float direction = 0.0f;
            LinearGradientBrush backBrush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor };
            blend.Positions = new float[] { 0.0f, pos, 1.0f };

            backBrush.InterpolationColors = blend;
            //draw the gradient rectangle
            e.Graphics.FillRectangle(backBrush, this.ClientRectangle);

            backBrush.Dispose();
            pos += direction;
            if (pos > 1.0f || pos < 0.0f) direction = -direction;
        }
        catch { }
    }
    //search item
    private void getItemBtn_Click(object sender, EventArgs e)
    {
        // The dialog is pre-filled with quantity, price and account only when an item id is
        // already present. Its choice is read from static DetailDialog properties after ShowDialog
        // returns.
        int pID = 0;
        int qty = 0;
        double bp = 0;
        string expDate = txtAmount.Text;
        int accountId = 0;
        int.TryParse(txtItemID.Text, out pID);
        if (pID != 0)
        {
            int.TryParse(bnd_Barcode.Text, out qty);
            double.TryParse(TxtBuyPrice.Text, out bp);
            int.TryParse(ComboBox_UseBarcode.Text, out accountId);
        }
        DetailDialog doOption = new DetailDialog(true, pID, txtItemName.Text, qty, bp, expDate, cbUse.Checked, accountId, new bool[] { });
        doOption.ShowDialog();

        // A ResultCustomerId of 0 means nothing was picked, and every field stays unchanged.
        if (DetailDialog.ResultCustomerId != 0)
        {
            PriceCalculator calculator = new PriceCalculator();
            txtItemID.Text = DetailDialog.ResultCustomerId.ToString();
            txtItemName.Text = calculator.GetStringValueById(DetailDialog.ResultCustomerId);
            bnd_Barcode.Text = DetailDialog.ResultPackSize.ToString();
            RecordRepository gd = new RecordRepository();
            // The barcode box shows the name of the record fetched by the returned pack size.
            txtItemBarcode.Text = gd.GetRecord(DetailDialog.ResultPackSize).Name;
            TxtBuyPrice.Text = DetailDialog.ResultQuantity.ToString();
            tTotal.Text = DetailDialog.ResultTotal.ToString();
            cbUse.Checked = DetailDialog.ResultCreditFlag;
            TxtExpireDate.Text = DetailDialog.ResultMeasure;
            txtAmount.Text = DetailDialog.ResultSize.ToString();
            ComboBox_UseBarcode.Text = DetailDialog.ResultGroupId.ToString();
        }
    }

    /// <summary>
    /// Wired to panel1's Paint; it draws nothing.
    /// </summary>
    private void ItemEditForm_Paint_1(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// Attached to txtPasenger: only digits and backspace get through.
    /// </summary>
    private void ItemEditForm_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    private void cancelBtn_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void bnd_Barcode_Use_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Mirrors the chosen name onto the id combo at the same index.
        ComboBox_UseBarcode.SelectedIndex = bnd_Barcode_Use.SelectedIndex;
    }

    private void ComboBox_UseBarcode_SelectedIndexChanged(object sender, EventArgs e)
    {
        bnd_Barcode_Use.SelectedIndex = ComboBox_UseBarcode.SelectedIndex;
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the names, texts and fonts come from ResourceStrings.Lookup. The id and
    /// amount boxes are hidden and disabled, the customer group is disabled, and getItemBtn starts
    /// hidden.
    /// </summary>
    private void InitializeComponent()
    {
        this.saveBtn = new Button();
        this.InitialLabel = new Label();
        this.lblNotes = new Label();
        this.bnd_Notes = new TextBox();
        this.lblAddress = new Label();
        this.lblLike = new Label();
        this.bnd_Like = new TextBox();
        this.dtpcash_date = new DateTimePicker();
        this.lblName = new Label();
        this.txtPasenger = new TextBox();
        this.bnd_Address = new TextBox();
        this.lblPasenger = new Label();
        this.lblItemName = new Label();
        this.cbUse = new CheckBox();
        this.getItemBtn = new Button();
        this.panel1 = new Panel();
        this.main_Number = new TextBox();
        this.lblMainNumber = new Label();
        this.cancelBtn = new Button();
        this.grpCustomer = new GroupBox();
        this.bnd_Name = new TextBox();
        this.bnd_Phone = new TextBox();
        this.lblPhone = new Label();
        this.lblDate = new Label();
        this.grpItem = new GroupBox();
        this.tTotal = new TextBox();
        this.SubTotal = new TextBox();
        this.txtAmount = new TextBox();
        this.bnd_Barcode = new TextBox();
        this.txtItemID = new TextBox();
        this.TxtBuyPrice = new TextBox();
        this.txtItemName = new TextBox();
        this.lblAccount = new Label();
        this.lblBuyPrice = new Label();
        this.TxtExpireDate = new TextBox();
        this.lblItemBarcode = new Label();
        this.lblExpireDate = new Label();
        this.txtItemBarcode = new TextBox();
        this.ComboBox_UseBarcode = new ComboBox();
        this.bnd_Barcode_Use = new ComboBox();
        this.panel1.SuspendLayout();
        this.grpCustomer.SuspendLayout();
        this.grpItem.SuspendLayout();
        this.SuspendLayout();
        // 
        // saveBtn
        // 
        this.saveBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.saveBtn.BackgroundImageLayout = ImageLayout.Stretch;
        this.saveBtn.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.saveBtn.Location = new Point(391, 334);
        this.saveBtn.Name = ResourceStrings.Lookup(506993583);
        this.saveBtn.RightToLeft = RightToLeft.Yes;
        this.saveBtn.Size = new Size(154, 40);
        this.saveBtn.TabIndex = 2;
        this.saveBtn.Text = ResourceStrings.Lookup(507062703);
        this.saveBtn.UseVisualStyleBackColor = true;
        this.saveBtn.Click += new EventHandler(this.save_Click);
        // 
        // InitialLabel
        // 
        this.InitialLabel.AutoSize = true;
        this.InitialLabel.BackColor = Color.Transparent;
        this.InitialLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.InitialLabel.ForeColor = Color.Black;
        this.InitialLabel.Location = new Point(415, 19);
        this.InitialLabel.Name = ResourceStrings.Lookup(507008219);
        this.InitialLabel.Size = new Size(283, 43);
        this.InitialLabel.TabIndex = 19;
        this.InitialLabel.Text = ResourceStrings.Lookup(507103203);
        this.InitialLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblNotes
        // 
        this.lblNotes.AutoSize = true;
        this.lblNotes.Location = new Point(247, 134);
        this.lblNotes.Name = ResourceStrings.Lookup(507010775);
        this.lblNotes.Size = new Size(48, 13);
        this.lblNotes.TabIndex = 16;
        this.lblNotes.Text = ResourceStrings.Lookup(507007908);
        // 
        // bnd_Notes
        // 
        this.bnd_Notes.BackColor = Color.White;
        this.bnd_Notes.ForeColor = Color.Black;
        this.bnd_Notes.Location = new Point(6, 131);
        this.bnd_Notes.Multiline = true;
        this.bnd_Notes.Name = ResourceStrings.Lookup(507107267);
        this.bnd_Notes.ReadOnly = true;
        this.bnd_Notes.Size = new Size(235, 37);
        this.bnd_Notes.TabIndex = 15;
        this.bnd_Notes.TextAlign = HorizontalAlignment.Center;
        // 
        // lblAddress
        // 
        this.lblAddress.AutoSize = true;
        this.lblAddress.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblAddress.Location = new Point(252, 103);
        this.lblAddress.Name = ResourceStrings.Lookup(507005180);
        this.lblAddress.Size = new Size(65, 13);
        this.lblAddress.TabIndex = 19;
        this.lblAddress.Text = ResourceStrings.Lookup(507076580);
        // 
        // lblLike
        // 
        this.lblLike.AutoSize = true;
        this.lblLike.Location = new Point(539, 259);
        this.lblLike.Name = ResourceStrings.Lookup(507003645);
        this.lblLike.Size = new Size(48, 13);
        this.lblLike.TabIndex = 22;
        this.lblLike.Text = ResourceStrings.Lookup(507007908);
        // 
        // bnd_Like
        // 
        this.bnd_Like.Location = new Point(235, 256);
        this.bnd_Like.Multiline = true;
        this.bnd_Like.Name = ResourceStrings.Lookup(507103053);
        this.bnd_Like.Size = new Size(286, 44);
        this.bnd_Like.TabIndex = 21;
        this.bnd_Like.TextAlign = HorizontalAlignment.Center;
        // 
        // dtpcash_date
        // 
        this.dtpcash_date.Location = new Point(412, 15);
        this.dtpcash_date.Name = ResourceStrings.Lookup(507103097);
        this.dtpcash_date.RightToLeft = RightToLeft.Yes;
        this.dtpcash_date.RightToLeftLayout = true;
        this.dtpcash_date.Size = new Size(235, 20);
        this.dtpcash_date.TabIndex = 24;
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.BackColor = Color.Transparent;
        this.lblName.ImeMode = ImeMode.NoControl;
        this.lblName.Location = new Point(257, 47);
        this.lblName.Name = ResourceStrings.Lookup(507007306);
        this.lblName.Size = new Size(38, 13);
        this.lblName.TabIndex = 146;
        this.lblName.Text = ResourceStrings.Lookup(507010168);
        // 
        // txtPasenger
        // 
        this.txtPasenger.BackColor = Color.White;
        this.txtPasenger.ForeColor = Color.Black;
        this.txtPasenger.Location = new Point(6, 74);
        this.txtPasenger.Name = ResourceStrings.Lookup(507076599);
        this.txtPasenger.ReadOnly = true;
        this.txtPasenger.Size = new Size(235, 20);
        this.txtPasenger.TabIndex = 144;
        this.txtPasenger.Text = ResourceStrings.Lookup(507062704);
        this.txtPasenger.TextAlign = HorizontalAlignment.Center;
        this.txtPasenger.KeyPress += new KeyPressEventHandler(this.ItemEditForm_KeyPress);
        // 
        // bnd_Address
        // 
        this.bnd_Address.BackColor = Color.White;
        this.bnd_Address.ForeColor = Color.Black;
        this.bnd_Address.Location = new Point(6, 102);
        this.bnd_Address.Name = ResourceStrings.Lookup(507076568);
        this.bnd_Address.ReadOnly = true;
        this.bnd_Address.Size = new Size(235, 20);
        this.bnd_Address.TabIndex = 149;
        this.bnd_Address.TextAlign = HorizontalAlignment.Center;
        // 
        // lblPasenger
        // 
        this.lblPasenger.AutoSize = true;
        this.lblPasenger.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblPasenger.Location = new Point(252, 77);
        this.lblPasenger.Name = ResourceStrings.Lookup(507007096);
        this.lblPasenger.Size = new Size(54, 13);
        this.lblPasenger.TabIndex = 150;
        this.lblPasenger.Text = ResourceStrings.Lookup(507076515);
        // 
        // lblItemName
        // 
        this.lblItemName.AutoSize = true;
        this.lblItemName.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblItemName.Location = new Point(247, 17);
        this.lblItemName.Name = ResourceStrings.Lookup(507005021);
        this.lblItemName.Size = new Size(35, 13);
        this.lblItemName.TabIndex = 151;
        this.lblItemName.Text = ResourceStrings.Lookup(507108081);
        // 
        // cbUse
        // 
        this.cbUse.AutoSize = true;
        this.cbUse.Checked = true;
        this.cbUse.CheckState = CheckState.Checked;
        this.cbUse.Enabled = false;
        this.cbUse.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.cbUse.Location = new Point(94, 118);
        this.cbUse.Name = ResourceStrings.Lookup(507102768);
        this.cbUse.RightToLeft = RightToLeft.Yes;
        this.cbUse.Size = new Size(152, 17);
        this.cbUse.TabIndex = 160;
        this.cbUse.Text = ResourceStrings.Lookup(507102757);
        this.cbUse.UseVisualStyleBackColor = true;
        // 
        // getItemBtn
        // 
        this.getItemBtn.FlatStyle = FlatStyle.Flat;
        this.getItemBtn.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.getItemBtn.ImeMode = ImeMode.NoControl;
        this.getItemBtn.Location = new Point(67, 44);
        this.getItemBtn.Name = ResourceStrings.Lookup(507102818);
        this.getItemBtn.Size = new Size(139, 23);
        this.getItemBtn.TabIndex = 161;
        this.getItemBtn.Text = ResourceStrings.Lookup(507051071);
        this.getItemBtn.UseVisualStyleBackColor = true;
        this.getItemBtn.Visible = false;
        this.getItemBtn.Click += new EventHandler(this.getItemBtn_Click);
        // 
        // panel1
        // 
        this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.panel1.BackColor = Color.Transparent;
        this.panel1.Controls.Add(this.main_Number);
        this.panel1.Controls.Add(this.lblMainNumber);
        this.panel1.Controls.Add(this.cancelBtn);
        this.panel1.Controls.Add(this.grpCustomer);
        this.panel1.Controls.Add(this.lblDate);
        this.panel1.Controls.Add(this.saveBtn);
        this.panel1.Controls.Add(this.grpItem);
        this.panel1.Controls.Add(this.dtpcash_date);
        this.panel1.Controls.Add(this.getItemBtn);
        this.panel1.Controls.Add(this.bnd_Like);
        this.panel1.Controls.Add(this.lblLike);
        this.panel1.Location = new Point(151, 65);
        this.panel1.Name = ResourceStrings.Lookup(507007047);
        this.panel1.Size = new Size(791, 394);
        this.panel1.TabIndex = 1;
        this.panel1.Paint += new PaintEventHandler(this.ItemEditForm_Paint_1);
        // 
        // main_Number
        // 
        this.main_Number.BackColor = Color.White;
        this.main_Number.Location = new Point(63, 15);
        this.main_Number.Name = ResourceStrings.Lookup(507103124);
        this.main_Number.ReadOnly = true;
        this.main_Number.Size = new Size(235, 20);
        this.main_Number.TabIndex = 176;
        this.main_Number.TabStop = false;
        this.main_Number.Text = ResourceStrings.Lookup(507048393);
        this.main_Number.TextAlign = HorizontalAlignment.Center;
        // 
        // lblMainNumber
        // 
        this.lblMainNumber.AutoSize = true;
        this.lblMainNumber.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblMainNumber.Location = new Point(314, 18);
        this.lblMainNumber.Name = ResourceStrings.Lookup(507010528);
        this.lblMainNumber.Size = new Size(92, 13);
        this.lblMainNumber.TabIndex = 175;
        this.lblMainNumber.Text = ResourceStrings.Lookup(507007937);
        // 
        // cancelBtn
        // 
        this.cancelBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.cancelBtn.BackgroundImageLayout = ImageLayout.Stretch;
        this.cancelBtn.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.cancelBtn.Location = new Point(222, 334);
        this.cancelBtn.Name = ResourceStrings.Lookup(507007410);
        this.cancelBtn.RightToLeft = RightToLeft.Yes;
        this.cancelBtn.Size = new Size(154, 40);
        this.cancelBtn.TabIndex = 169;
        this.cancelBtn.Text = ResourceStrings.Lookup(507106854);
        this.cancelBtn.UseVisualStyleBackColor = true;
        this.cancelBtn.Click += new EventHandler(this.cancelBtn_Click);
        // 
        // grpCustomer
        // 
        this.grpCustomer.Controls.Add(this.bnd_Name);
        this.grpCustomer.Controls.Add(this.bnd_Phone);
        this.grpCustomer.Controls.Add(this.lblPhone);
        this.grpCustomer.Controls.Add(this.lblPasenger);
        this.grpCustomer.Controls.Add(this.bnd_Address);
        this.grpCustomer.Controls.Add(this.txtPasenger);
        this.grpCustomer.Controls.Add(this.lblName);
        this.grpCustomer.Controls.Add(this.lblAddress);
        this.grpCustomer.Controls.Add(this.bnd_Notes);
        this.grpCustomer.Controls.Add(this.lblNotes);
        this.grpCustomer.Enabled = false;
        this.grpCustomer.Location = new Point(412, 58);
        this.grpCustomer.Name = ResourceStrings.Lookup(507106889);
        this.grpCustomer.RightToLeft = RightToLeft.Yes;
        this.grpCustomer.Size = new Size(330, 177);
        this.grpCustomer.TabIndex = 168;
        this.grpCustomer.TabStop = false;
        this.grpCustomer.Text = ResourceStrings.Lookup(507106937);
        // 
        // bnd_Name
        // 
        this.bnd_Name.BackColor = Color.White;
        this.bnd_Name.ForeColor = Color.Black;
        this.bnd_Name.Location = new Point(6, 45);
        this.bnd_Name.Name = ResourceStrings.Lookup(507010121);
        this.bnd_Name.ReadOnly = true;
        this.bnd_Name.Size = new Size(235, 20);
        this.bnd_Name.TabIndex = 168;
        this.bnd_Name.TextAlign = HorizontalAlignment.Center;
        // 
        // bnd_Phone
        // 
        this.bnd_Phone.BackColor = Color.White;
        this.bnd_Phone.ForeColor = Color.Black;
        this.bnd_Phone.Location = new Point(6, 16);
        this.bnd_Phone.Name = ResourceStrings.Lookup(507106968);
        this.bnd_Phone.ReadOnly = true;
        this.bnd_Phone.Size = new Size(235, 20);
        this.bnd_Phone.TabIndex = 166;
        this.bnd_Phone.Text = ResourceStrings.Lookup(507017431);
        this.bnd_Phone.TextAlign = HorizontalAlignment.Center;
        // 
        // lblPhone
        // 
        this.lblPhone.AutoSize = true;
        this.lblPhone.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblPhone.Location = new Point(246, 19);
        this.lblPhone.Name = ResourceStrings.Lookup(507005026);
        this.lblPhone.Size = new Size(79, 13);
        this.lblPhone.TabIndex = 167;
        this.lblPhone.Text = ResourceStrings.Lookup(507106952);
        // 
        // lblDate
        // 
        this.lblDate.AutoSize = true;
        this.lblDate.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblDate.Location = new Point(666, 18);
        this.lblDate.Name = ResourceStrings.Lookup(507005370);
        this.lblDate.Size = new Size(72, 13);
        this.lblDate.TabIndex = 165;
        this.lblDate.Text = ResourceStrings.Lookup(507007841);
        // 
        // grpItem
        // 
        this.grpItem.Controls.Add(this.ComboBox_UseBarcode);
        this.grpItem.Controls.Add(this.bnd_Barcode_Use);
        this.grpItem.Controls.Add(this.tTotal);
        this.grpItem.Controls.Add(this.SubTotal);
        this.grpItem.Controls.Add(this.txtAmount);
        this.grpItem.Controls.Add(this.bnd_Barcode);
        this.grpItem.Controls.Add(this.txtItemID);
        this.grpItem.Controls.Add(this.TxtBuyPrice);
        this.grpItem.Controls.Add(this.txtItemName);
        this.grpItem.Controls.Add(this.lblAccount);
        this.grpItem.Controls.Add(this.lblBuyPrice);
        this.grpItem.Controls.Add(this.lblItemName);
        this.grpItem.Controls.Add(this.TxtExpireDate);
        this.grpItem.Controls.Add(this.lblItemBarcode);
        this.grpItem.Controls.Add(this.lblExpireDate);
        this.grpItem.Controls.Add(this.txtItemBarcode);
        this.grpItem.Controls.Add(this.cbUse);
        this.grpItem.Location = new Point(57, 68);
        this.grpItem.Name = ResourceStrings.Lookup(507102864);
        this.grpItem.RightToLeft = RightToLeft.Yes;
        this.grpItem.Size = new Size(318, 170);
        this.grpItem.TabIndex = 164;
        this.grpItem.TabStop = false;
        this.grpItem.Text = ResourceStrings.Lookup(507102848);
        // 
        // tTotal
        // 
        this.tTotal.BackColor = Color.White;
        this.tTotal.Enabled = false;
        this.tTotal.Location = new Point(6, 89);
        this.tTotal.Name = ResourceStrings.Lookup(507102893);
        this.tTotal.ReadOnly = true;
        this.tTotal.Size = new Size(41, 20);
        this.tTotal.TabIndex = 175;
        this.tTotal.TabStop = false;
        this.tTotal.TextAlign = HorizontalAlignment.Center;
        this.tTotal.Visible = false;
        // 
        // SubTotal
        // 
        this.SubTotal.BackColor = Color.White;
        this.SubTotal.Location = new Point(6, 115);
        this.SubTotal.Name = ResourceStrings.Lookup(506993176);
        this.SubTotal.ReadOnly = true;
        this.SubTotal.Size = new Size(42, 20);
        this.SubTotal.TabIndex = 174;
        this.SubTotal.TabStop = false;
        this.SubTotal.TextAlign = HorizontalAlignment.Center;
        this.SubTotal.Visible = false;
        // 
        // txtAmount
        // 
        this.txtAmount.BackColor = Color.White;
        this.txtAmount.Enabled = false;
        this.txtAmount.Location = new Point(10, 66);
        this.txtAmount.Name = ResourceStrings.Lookup(506987598);
        this.txtAmount.ReadOnly = true;
        this.txtAmount.Size = new Size(38, 20);
        this.txtAmount.TabIndex = 172;
        this.txtAmount.TabStop = false;
        this.txtAmount.TextAlign = HorizontalAlignment.Center;
        this.txtAmount.Visible = false;
        // 
        // bnd_Barcode
        // 
        this.bnd_Barcode.BackColor = Color.White;
        this.bnd_Barcode.Enabled = false;
        this.bnd_Barcode.Location = new Point(6, 38);
        this.bnd_Barcode.Name = ResourceStrings.Lookup(507018587);
        this.bnd_Barcode.ReadOnly = true;
        this.bnd_Barcode.Size = new Size(38, 20);
        this.bnd_Barcode.TabIndex = 171;
        this.bnd_Barcode.TabStop = false;
        this.bnd_Barcode.TextAlign = HorizontalAlignment.Center;
        this.bnd_Barcode.Visible = false;
        // 
        // txtItemID
        // 
        this.txtItemID.BackColor = Color.White;
        this.txtItemID.Enabled = false;
        this.txtItemID.Location = new Point(10, 14);
        this.txtItemID.Name = ResourceStrings.Lookup(507018536);
        this.txtItemID.ReadOnly = true;
        this.txtItemID.Size = new Size(38, 20);
        this.txtItemID.TabIndex = 170;
        this.txtItemID.TabStop = false;
        this.txtItemID.TextAlign = HorizontalAlignment.Center;
        this.txtItemID.Visible = false;
        // 
        // TxtBuyPrice
        // 
        this.TxtBuyPrice.BackColor = Color.White;
        this.TxtBuyPrice.Location = new Point(6, 92);
        this.TxtBuyPrice.Name = ResourceStrings.Lookup(507018656);
        this.TxtBuyPrice.Size = new Size(235, 20);
        this.TxtBuyPrice.TabIndex = 169;
        this.TxtBuyPrice.TabStop = false;
        this.TxtBuyPrice.TextAlign = HorizontalAlignment.Center;
        this.TxtBuyPrice.KeyPress += new KeyPressEventHandler(this.number_KeyPress);
        // 
        // txtItemName
        // 
        this.txtItemName.BackColor = Color.White;
        this.txtItemName.Location = new Point(6, 14);
        this.txtItemName.Name = ResourceStrings.Lookup(507108046);
        this.txtItemName.ReadOnly = true;
        this.txtItemName.Size = new Size(235, 20);
        this.txtItemName.TabIndex = 162;
        this.txtItemName.TabStop = false;
        this.txtItemName.TextAlign = HorizontalAlignment.Center;
        // 
        // lblAccount
        // 
        this.lblAccount.AutoSize = true;
        this.lblAccount.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblAccount.Location = new Point(253, 144);
        this.lblAccount.Name = ResourceStrings.Lookup(507003195);
        this.lblAccount.Size = new Size(39, 13);
        this.lblAccount.TabIndex = 168;
        this.lblAccount.Text = ResourceStrings.Lookup(507018354);
        // 
        // lblBuyPrice
        // 
        this.lblBuyPrice.AutoSize = true;
        this.lblBuyPrice.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblBuyPrice.Location = new Point(253, 93);
        this.lblBuyPrice.Name = ResourceStrings.Lookup(507007922);
        this.lblBuyPrice.Size = new Size(51, 13);
        this.lblBuyPrice.TabIndex = 168;
        this.lblBuyPrice.Text = ResourceStrings.Lookup(507102936);
        // 
        // TxtExpireDate
        // 
        this.TxtExpireDate.BackColor = Color.White;
        this.TxtExpireDate.Location = new Point(6, 66);
        this.TxtExpireDate.Name = ResourceStrings.Lookup(507102961);
        this.TxtExpireDate.ReadOnly = true;
        this.TxtExpireDate.Size = new Size(235, 20);
        this.TxtExpireDate.TabIndex = 167;
        this.TxtExpireDate.TabStop = false;
        this.TxtExpireDate.TextAlign = HorizontalAlignment.Center;
        // 
        // lblItemBarcode
        // 
        this.lblItemBarcode.AutoSize = true;
        this.lblItemBarcode.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblItemBarcode.Location = new Point(247, 47);
        this.lblItemBarcode.Name = ResourceStrings.Lookup(507017821);
        this.lblItemBarcode.Size = new Size(39, 13);
        this.lblItemBarcode.TabIndex = 166;
        this.lblItemBarcode.Text = ResourceStrings.Lookup(507102946);
        // 
        // lblExpireDate
        // 
        this.lblExpireDate.AutoSize = true;
        this.lblExpireDate.Font = new Font(ResourceStrings.Lookup(507007745), 8f);
        this.lblExpireDate.Location = new Point(241, 69);
        this.lblExpireDate.Name = ResourceStrings.Lookup(507005388);
        this.lblExpireDate.Size = new Size(69, 13);
        this.lblExpireDate.TabIndex = 165;
        this.lblExpireDate.Text = ResourceStrings.Lookup(507102495);
        // 
        // txtItemBarcode
        // 
        this.txtItemBarcode.BackColor = Color.White;
        this.txtItemBarcode.Location = new Point(6, 40);
        this.txtItemBarcode.Name = ResourceStrings.Lookup(507102516);
        this.txtItemBarcode.ReadOnly = true;
        this.txtItemBarcode.Size = new Size(235, 20);
        this.txtItemBarcode.TabIndex = 164;
        this.txtItemBarcode.TabStop = false;
        this.txtItemBarcode.TextAlign = HorizontalAlignment.Center;
        // 
        // ComboBox_UseBarcode
        // 
        this.ComboBox_UseBarcode.FormattingEnabled = true;
        this.ComboBox_UseBarcode.Location = new Point(79, 137);
        this.ComboBox_UseBarcode.Name = ResourceStrings.Lookup(507018922);
        this.ComboBox_UseBarcode.RightToLeft = RightToLeft.Yes;
        this.ComboBox_UseBarcode.Size = new Size(10, 21);
        this.ComboBox_UseBarcode.TabIndex = 176;
        this.ComboBox_UseBarcode.Visible = false;
        this.ComboBox_UseBarcode.SelectedIndexChanged += new EventHandler(this.ComboBox_UseBarcode_SelectedIndexChanged);
        // 
        // bnd_Barcode_Use
        // 
        this.bnd_Barcode_Use.DropDownStyle = ComboBoxStyle.DropDownList;
        this.bnd_Barcode_Use.FormattingEnabled = true;
        this.bnd_Barcode_Use.Location = new Point(6, 137);
        this.bnd_Barcode_Use.Name = ResourceStrings.Lookup(507018972);
        this.bnd_Barcode_Use.RightToLeft = RightToLeft.Yes;
        this.bnd_Barcode_Use.Size = new Size(235, 21);
        this.bnd_Barcode_Use.TabIndex = 177;
        this.bnd_Barcode_Use.SelectedIndexChanged += new EventHandler(this.bnd_Barcode_Use_SelectedIndexChanged);
        // 
        // ItemEditForm
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1119, 525);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.InitialLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507102503);
        this.ShowIcon = false;
        this.Text = ResourceStrings.Lookup(507102554);
        this.Load += new EventHandler(this.ItemEditForm_Load);
        this.Paint += new PaintEventHandler(this.ItemEditForm_Paint);
        this.KeyDown += new KeyEventHandler(this.ItemEditForm_KeyDown);
        this.Resize += new EventHandler(this.ItemEditForm_Resize);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.grpCustomer.ResumeLayout(false);
        this.grpCustomer.PerformLayout();
        this.grpItem.ResumeLayout(false);
        this.grpItem.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
