partial class RecordEditForm5
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.buttonSave = new System.Windows.Forms.Button();
        this.labelTermUnit = new System.Windows.Forms.Label();
        this.numericUpDownTerm = new System.Windows.Forms.NumericUpDown();
        this.labelTerm = new System.Windows.Forms.Label();
        this.textBoxReservationFee = new System.Windows.Forms.TextBox();
        this.labelReservationFee = new System.Windows.Forms.Label();
        this.checkBoxTaxable = new System.Windows.Forms.CheckBox();
        this.dateTimePickerReservationKeyExpiryDate = new System.Windows.Forms.DateTimePicker();
        this.dateTimePickerKeyDate = new System.Windows.Forms.DateTimePicker();
        this.labelKeyExpiryDate = new System.Windows.Forms.Label();
        this.labelKeyDate = new System.Windows.Forms.Label();
        this.labelTitle = new System.Windows.Forms.Label();
        this.panelSideInformation = new System.Windows.Forms.GroupBox();
        this.labelTotalUnit = new System.Windows.Forms.Label();
        this.labelBranch = new System.Windows.Forms.Label();
        this.textBoxBranch = new System.Windows.Forms.TextBox();
        this.labelTotal = new System.Windows.Forms.Label();
        this.textBoxCount = new System.Windows.Forms.TextBox();
        this.textBoxTotal = new System.Windows.Forms.TextBox();
        this.labelCount = new System.Windows.Forms.Label();
        this.comboBoxCustomers = new System.Windows.Forms.ComboBox();
        this.labelReservationDetails = new System.Windows.Forms.Label();
        this.textBoxReservationDetails = new System.Windows.Forms.TextBox();
        this.labelReservationCustomerName = new System.Windows.Forms.Label();
        this.labelNotes = new System.Windows.Forms.Label();
        this.textBoxNotes = new System.Windows.Forms.TextBox();
        this.dateTimePickerReservationDate = new System.Windows.Forms.DateTimePicker();
        this.textBoxCompanyName = new System.Windows.Forms.TextBox();
        this.buttonCustomer = new System.Windows.Forms.Button();
        this.textBoxCustomerSearch = new System.Windows.Forms.TextBox();
        this.labelCustomer = new System.Windows.Forms.Label();
        this.textBoxReservationCustomerCode = new System.Windows.Forms.TextBox();
        this.textBoxReservationCustomerName = new System.Windows.Forms.TextBox();
        this.labelReservationCustomerCode = new System.Windows.Forms.Label();
        this.labelItemName = new System.Windows.Forms.Label();
        this.radioButtonReservationWithoutKey = new System.Windows.Forms.RadioButton();
        this.radioButtonReservationWithKey = new System.Windows.Forms.RadioButton();
        this.checkBoxCredit = new System.Windows.Forms.CheckBox();
        this.buttonItemSearch = new System.Windows.Forms.Button();
        this.panelMain = new System.Windows.Forms.Panel();
        this.buttonRevert = new System.Windows.Forms.Button();
        this.groupBoxCustomer = new System.Windows.Forms.GroupBox();
        this.textBoxResecationCode = new System.Windows.Forms.TextBox();
        this.labelReservationCode = new System.Windows.Forms.Label();
        this.labelReservationDate = new System.Windows.Forms.Label();
        this.groupBoxItem = new System.Windows.Forms.GroupBox();
        this.textBoxSellerCode = new System.Windows.Forms.TextBox();
        this.textBoxQuantity = new System.Windows.Forms.TextBox();
        this.textBoxCurrencyCode = new System.Windows.Forms.TextBox();
        this.textBoxCompanyCode = new System.Windows.Forms.TextBox();
        this.textBoxDepositCode = new System.Windows.Forms.TextBox();
        this.textBoxCategoryCode = new System.Windows.Forms.TextBox();
        this.textBoxItemCode = new System.Windows.Forms.TextBox();
        this.textBoxItemUnitPrice = new System.Windows.Forms.TextBox();
        this.textBoxItemName = new System.Windows.Forms.TextBox();
        this.labelCompanyName = new System.Windows.Forms.Label();
        this.labelItemUnitPrice = new System.Windows.Forms.Label();
        this.textBoxDepositName = new System.Windows.Forms.TextBox();
        this.labelCategoryName = new System.Windows.Forms.Label();
        this.labelDepositName = new System.Windows.Forms.Label();
        this.textBoxCategoryName = new System.Windows.Forms.TextBox();
        this.textBoxCustomerPhone = new System.Windows.Forms.TextBox();
        this.labelCustomerPhone = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTerm)).BeginInit();
        this.panelSideInformation.SuspendLayout();
        this.panelMain.SuspendLayout();
        this.groupBoxCustomer.SuspendLayout();
        this.groupBoxItem.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonSave
        // 
        this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.buttonSave.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.buttonSave.Location = new System.Drawing.Point(191, 393);
        this.buttonSave.Name = ResourceStrings.Lookup(506993583);
        this.buttonSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.buttonSave.Size = new System.Drawing.Size(154, 40);
        this.buttonSave.TabIndex = 2;
        this.buttonSave.Text = ResourceStrings.Lookup(507062703);
        this.buttonSave.UseVisualStyleBackColor = true;
        this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
        // 
        // labelTermUnit
        // 
        this.labelTermUnit.AutoSize = true;
        this.labelTermUnit.Location = new System.Drawing.Point(6, 44);
        this.labelTermUnit.Name = ResourceStrings.Lookup(507003249);
        this.labelTermUnit.Size = new System.Drawing.Size(29, 13);
        this.labelTermUnit.TabIndex = 59;
        this.labelTermUnit.Text = ResourceStrings.Lookup(507062774);
        // 
        // numericUpDownTerm
        // 
        this.numericUpDownTerm.Location = new System.Drawing.Point(41, 40);
        this.numericUpDownTerm.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.numericUpDownTerm.Name = ResourceStrings.Lookup(507062779);
        this.numericUpDownTerm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.numericUpDownTerm.Size = new System.Drawing.Size(178, 20);
        this.numericUpDownTerm.TabIndex = 58;
        this.numericUpDownTerm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.numericUpDownTerm.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // labelTerm
        // 
        this.labelTerm.AutoSize = true;
        this.labelTerm.Location = new System.Drawing.Point(244, 44);
        this.labelTerm.Name = ResourceStrings.Lookup(507003240);
        this.labelTerm.Size = new System.Drawing.Size(69, 13);
        this.labelTerm.TabIndex = 57;
        this.labelTerm.Text = ResourceStrings.Lookup(507062765);
        // 
        // textBoxReservationFee
        // 
        this.textBoxReservationFee.Location = new System.Drawing.Point(121, 69);
        this.textBoxReservationFee.Name = ResourceStrings.Lookup(507062326);
        this.textBoxReservationFee.Size = new System.Drawing.Size(98, 20);
        this.textBoxReservationFee.TabIndex = 55;
        this.textBoxReservationFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxReservationFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDecimal_KeyPress);
        // 
        // labelReservationFee
        // 
        this.labelReservationFee.AutoSize = true;
        this.labelReservationFee.Location = new System.Drawing.Point(224, 72);
        this.labelReservationFee.Name = ResourceStrings.Lookup(507007871);
        this.labelReservationFee.Size = new System.Drawing.Size(117, 13);
        this.labelReservationFee.TabIndex = 56;
        this.labelReservationFee.Text = ResourceStrings.Lookup(507062308);
        // 
        // checkBoxTaxable
        // 
        this.checkBoxTaxable.AutoSize = true;
        this.checkBoxTaxable.Location = new System.Drawing.Point(6, 68);
        this.checkBoxTaxable.Name = ResourceStrings.Lookup(507062395);
        this.checkBoxTaxable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.checkBoxTaxable.Size = new System.Drawing.Size(109, 17);
        this.checkBoxTaxable.TabIndex = 54;
        this.checkBoxTaxable.Text = ResourceStrings.Lookup(507062417);
        this.checkBoxTaxable.UseVisualStyleBackColor = true;
        // 
        // dateTimePickerReservationKeyExpiryDate
        // 
        this.dateTimePickerReservationKeyExpiryDate.Location = new System.Drawing.Point(6, 180);
        this.dateTimePickerReservationKeyExpiryDate.Name = ResourceStrings.Lookup(507102299);
        this.dateTimePickerReservationKeyExpiryDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateTimePickerReservationKeyExpiryDate.RightToLeftLayout = true;
        this.dateTimePickerReservationKeyExpiryDate.Size = new System.Drawing.Size(213, 20);
        this.dateTimePickerReservationKeyExpiryDate.TabIndex = 25;
        // 
        // dateTimePickerKeyDate
        // 
        this.dateTimePickerKeyDate.Location = new System.Drawing.Point(6, 14);
        this.dateTimePickerKeyDate.Name = ResourceStrings.Lookup(507062434);
        this.dateTimePickerKeyDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateTimePickerKeyDate.RightToLeftLayout = true;
        this.dateTimePickerKeyDate.Size = new System.Drawing.Size(213, 20);
        this.dateTimePickerKeyDate.TabIndex = 23;
        // 
        // labelKeyExpiryDate
        // 
        this.labelKeyExpiryDate.AutoSize = true;
        this.labelKeyExpiryDate.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.labelKeyExpiryDate.Location = new System.Drawing.Point(244, 186);
        this.labelKeyExpiryDate.Name = ResourceStrings.Lookup(507010528);
        this.labelKeyExpiryDate.Size = new System.Drawing.Size(79, 13);
        this.labelKeyExpiryDate.TabIndex = 20;
        this.labelKeyExpiryDate.Text = ResourceStrings.Lookup(507102281);
        // 
        // labelKeyDate
        // 
        this.labelKeyDate.AutoSize = true;
        this.labelKeyDate.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.labelKeyDate.Location = new System.Drawing.Point(244, 20);
        this.labelKeyDate.Name = ResourceStrings.Lookup(507010761);
        this.labelKeyDate.Size = new System.Drawing.Size(70, 13);
        this.labelKeyDate.TabIndex = 17;
        this.labelKeyDate.Text = ResourceStrings.Lookup(507062494);
        // 
        // labelTitle
        // 
        this.labelTitle.AutoSize = true;
        this.labelTitle.BackColor = System.Drawing.Color.Transparent;
        this.labelTitle.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.labelTitle.ForeColor = System.Drawing.Color.Black;
        this.labelTitle.Location = new System.Drawing.Point(452, 19);
        this.labelTitle.Name = ResourceStrings.Lookup(507008219);
        this.labelTitle.Size = new System.Drawing.Size(149, 43);
        this.labelTitle.TabIndex = 19;
        this.labelTitle.Text = ResourceStrings.Lookup(507062527);
        this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelSideInformation
        // 
        this.panelSideInformation.BackColor = System.Drawing.Color.Transparent;
        this.panelSideInformation.Controls.Add(this.labelTotalUnit);
        this.panelSideInformation.Controls.Add(this.labelBranch);
        this.panelSideInformation.Controls.Add(this.textBoxBranch);
        this.panelSideInformation.Controls.Add(this.labelTotal);
        this.panelSideInformation.Controls.Add(this.textBoxCount);
        this.panelSideInformation.Controls.Add(this.textBoxTotal);
        this.panelSideInformation.Controls.Add(this.labelCount);
        this.panelSideInformation.Controls.Add(this.dateTimePickerReservationKeyExpiryDate);
        this.panelSideInformation.Controls.Add(this.labelKeyDate);
        this.panelSideInformation.Controls.Add(this.labelKeyExpiryDate);
        this.panelSideInformation.Controls.Add(this.dateTimePickerKeyDate);
        this.panelSideInformation.Controls.Add(this.checkBoxTaxable);
        this.panelSideInformation.Controls.Add(this.labelReservationFee);
        this.panelSideInformation.Controls.Add(this.textBoxReservationFee);
        this.panelSideInformation.Controls.Add(this.labelTerm);
        this.panelSideInformation.Controls.Add(this.numericUpDownTerm);
        this.panelSideInformation.Controls.Add(this.labelTermUnit);
        this.panelSideInformation.Location = new System.Drawing.Point(404, 240);
        this.panelSideInformation.Name = ResourceStrings.Lookup(507005132);
        this.panelSideInformation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.panelSideInformation.Size = new System.Drawing.Size(353, 206);
        this.panelSideInformation.TabIndex = 154;
        this.panelSideInformation.TabStop = false;
        this.panelSideInformation.Text = ResourceStrings.Lookup(507107102);
        // 
        // labelTotalUnit
        // 
        this.labelTotalUnit.AutoSize = true;
        this.labelTotalUnit.Location = new System.Drawing.Point(6, 128);
        this.labelTotalUnit.Name = ResourceStrings.Lookup(507003296);
        this.labelTotalUnit.Size = new System.Drawing.Size(34, 13);
        this.labelTotalUnit.TabIndex = 66;
        this.labelTotalUnit.Text = ResourceStrings.Lookup(507107109);
        // 
        // labelBranch
        // 
        this.labelBranch.AutoSize = true;
        this.labelBranch.Location = new System.Drawing.Point(224, 156);
        this.labelBranch.Name = ResourceStrings.Lookup(507016977);
        this.labelBranch.Size = new System.Drawing.Size(110, 13);
        this.labelBranch.TabIndex = 65;
        this.labelBranch.Text = ResourceStrings.Lookup(507107519);
        this.labelBranch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // textBoxBranch
        // 
        this.textBoxBranch.Location = new System.Drawing.Point(6, 153);
        this.textBoxBranch.Name = ResourceStrings.Lookup(507107394);
        this.textBoxBranch.Size = new System.Drawing.Size(213, 20);
        this.textBoxBranch.TabIndex = 64;
        this.textBoxBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxBranch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDigits_KeyPress);
        // 
        // labelTotal
        // 
        this.labelTotal.AutoSize = true;
        this.labelTotal.Location = new System.Drawing.Point(224, 128);
        this.labelTotal.Name = ResourceStrings.Lookup(507016963);
        this.labelTotal.Size = new System.Drawing.Size(110, 13);
        this.labelTotal.TabIndex = 63;
        this.labelTotal.Text = ResourceStrings.Lookup(507107152);
        this.labelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // textBoxCount
        // 
        this.textBoxCount.Location = new System.Drawing.Point(6, 99);
        this.textBoxCount.Name = ResourceStrings.Lookup(507107169);
        this.textBoxCount.Size = new System.Drawing.Size(213, 20);
        this.textBoxCount.TabIndex = 62;
        this.textBoxCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDecimal_KeyPress);
        // 
        // textBoxTotal
        // 
        this.textBoxTotal.Location = new System.Drawing.Point(41, 126);
        this.textBoxTotal.Name = ResourceStrings.Lookup(507107229);
        this.textBoxTotal.Size = new System.Drawing.Size(178, 20);
        this.textBoxTotal.TabIndex = 62;
        this.textBoxTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDecimal_KeyPress);
        // 
        // labelCount
        // 
        this.labelCount.AutoSize = true;
        this.labelCount.Location = new System.Drawing.Point(219, 101);
        this.labelCount.Name = ResourceStrings.Lookup(507012871);
        this.labelCount.Size = new System.Drawing.Size(120, 13);
        this.labelCount.TabIndex = 60;
        this.labelCount.Text = ResourceStrings.Lookup(507107250);
        // 
        // comboBoxCustomers
        // 
        this.comboBoxCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.comboBoxCustomers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.comboBoxCustomers.FormattingEnabled = true;
        this.comboBoxCustomers.Location = new System.Drawing.Point(35, 69);
        this.comboBoxCustomers.Name = "NAME";
        this.comboBoxCustomers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.comboBoxCustomers.Size = new System.Drawing.Size(235, 21);
        this.comboBoxCustomers.TabIndex = 145;
        this.comboBoxCustomers.SelectedIndexChanged += new System.EventHandler(this.comboBoxCustomers_SelectedIndexChanged);
        // 
        // labelReservationDetails
        // 
        this.labelReservationDetails.AutoSize = true;
        this.labelReservationDetails.Location = new System.Drawing.Point(276, 177);
        this.labelReservationDetails.Name = ResourceStrings.Lookup(507010775);
        this.labelReservationDetails.Size = new System.Drawing.Size(48, 13);
        this.labelReservationDetails.TabIndex = 16;
        this.labelReservationDetails.Text = ResourceStrings.Lookup(507007908);
        // 
        // textBoxReservationDetails
        // 
        this.textBoxReservationDetails.Location = new System.Drawing.Point(35, 174);
        this.textBoxReservationDetails.Multiline = true;
        this.textBoxReservationDetails.Name = ResourceStrings.Lookup(507107267);
        this.textBoxReservationDetails.Size = new System.Drawing.Size(235, 37);
        this.textBoxReservationDetails.TabIndex = 15;
        this.textBoxReservationDetails.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // labelReservationCustomerName
        // 
        this.labelReservationCustomerName.AutoSize = true;
        this.labelReservationCustomerName.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.labelReservationCustomerName.Location = new System.Drawing.Point(281, 129);
        this.labelReservationCustomerName.Name = ResourceStrings.Lookup(507005180);
        this.labelReservationCustomerName.Size = new System.Drawing.Size(65, 13);
        this.labelReservationCustomerName.TabIndex = 19;
        this.labelReservationCustomerName.Text = ResourceStrings.Lookup(507076580);
        // 
        // labelNotes
        // 
        this.labelNotes.AutoSize = true;
        this.labelNotes.Location = new System.Drawing.Point(275, 223);
        this.labelNotes.Name = ResourceStrings.Lookup(507003645);
        this.labelNotes.Size = new System.Drawing.Size(48, 13);
        this.labelNotes.TabIndex = 22;
        this.labelNotes.Text = ResourceStrings.Lookup(507007908);
        // 
        // textBoxNotes
        // 
        this.textBoxNotes.Location = new System.Drawing.Point(31, 220);
        this.textBoxNotes.Multiline = true;
        this.textBoxNotes.Name = ResourceStrings.Lookup(507103053);
        this.textBoxNotes.Size = new System.Drawing.Size(235, 44);
        this.textBoxNotes.TabIndex = 21;
        this.textBoxNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // dateTimePickerReservationDate
        // 
        this.dateTimePickerReservationDate.Location = new System.Drawing.Point(439, 3);
        this.dateTimePickerReservationDate.Name = ResourceStrings.Lookup(507103097);
        this.dateTimePickerReservationDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateTimePickerReservationDate.RightToLeftLayout = true;
        this.dateTimePickerReservationDate.Size = new System.Drawing.Size(235, 20);
        this.dateTimePickerReservationDate.TabIndex = 24;
        // 
        // textBoxCompanyName
        // 
        this.textBoxCompanyName.BackColor = System.Drawing.Color.White;
        this.textBoxCompanyName.Location = new System.Drawing.Point(6, 141);
        this.textBoxCompanyName.Name = ResourceStrings.Lookup(507018306);
        this.textBoxCompanyName.ReadOnly = true;
        this.textBoxCompanyName.Size = new System.Drawing.Size(235, 20);
        this.textBoxCompanyName.TabIndex = 120;
        this.textBoxCompanyName.TabStop = false;
        this.textBoxCompanyName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxCompanyName.TextChanged += new System.EventHandler(this.textBoxCompanyName_TextChanged);
        // 
        // buttonCustomer
        // 
        this.buttonCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonCustomer.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.buttonCustomer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.buttonCustomer.Location = new System.Drawing.Point(6, 69);
        this.buttonCustomer.Name = ResourceStrings.Lookup(507051020);
        this.buttonCustomer.Size = new System.Drawing.Size(26, 23);
        this.buttonCustomer.TabIndex = 148;
        this.buttonCustomer.Text = ResourceStrings.Lookup(507051071);
        this.buttonCustomer.UseVisualStyleBackColor = true;
        this.buttonCustomer.Click += new System.EventHandler(this.buttonCustomer_Click);
        // 
        // textBoxCustomerSearch
        // 
        this.textBoxCustomerSearch.ForeColor = System.Drawing.Color.Gray;
        this.textBoxCustomerSearch.Location = new System.Drawing.Point(35, 43);
        this.textBoxCustomerSearch.Name = ResourceStrings.Lookup(507048381);
        this.textBoxCustomerSearch.Size = new System.Drawing.Size(235, 20);
        this.textBoxCustomerSearch.TabIndex = 144;
        this.textBoxCustomerSearch.Text = "جديد";
        this.textBoxCustomerSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxCustomerSearch.TextChanged += new System.EventHandler(this.textBoxCustomerSearch_TextChanged);
        this.textBoxCustomerSearch.Enter += new System.EventHandler(this.textBoxCustomerSearch_Enter);
        // 
        // labelCustomer
        // 
        this.labelCustomer.AutoSize = true;
        this.labelCustomer.BackColor = System.Drawing.Color.Transparent;
        this.labelCustomer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelCustomer.Location = new System.Drawing.Point(281, 70);
        this.labelCustomer.Name = ResourceStrings.Lookup(507007306);
        this.labelCustomer.Size = new System.Drawing.Size(38, 13);
        this.labelCustomer.TabIndex = 146;
        this.labelCustomer.Text = ResourceStrings.Lookup(507010168);
        // 
        // textBoxReservationCustomerCode
        // 
        this.textBoxReservationCustomerCode.ForeColor = System.Drawing.Color.Gray;
        this.textBoxReservationCustomerCode.Location = new System.Drawing.Point(35, 100);
        this.textBoxReservationCustomerCode.Name = ResourceStrings.Lookup(507076599);
        this.textBoxReservationCustomerCode.Size = new System.Drawing.Size(235, 20);
        this.textBoxReservationCustomerCode.TabIndex = 144;
        this.textBoxReservationCustomerCode.Text = "جديد";
        this.textBoxReservationCustomerCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxReservationCustomerCode.Enter += new System.EventHandler(this.textBoxReservationCode_Enter);
        this.textBoxReservationCustomerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDigits_KeyPress);
        // 
        // textBoxReservationCustomerName
        // 
        this.textBoxReservationCustomerName.Location = new System.Drawing.Point(35, 124);
        this.textBoxReservationCustomerName.Name = ResourceStrings.Lookup(507076568);
        this.textBoxReservationCustomerName.Size = new System.Drawing.Size(235, 20);
        this.textBoxReservationCustomerName.TabIndex = 149;
        this.textBoxReservationCustomerName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // labelReservationCustomerCode
        // 
        this.labelReservationCustomerCode.AutoSize = true;
        this.labelReservationCustomerCode.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.labelReservationCustomerCode.Location = new System.Drawing.Point(281, 103);
        this.labelReservationCustomerCode.Name = ResourceStrings.Lookup(507007096);
        this.labelReservationCustomerCode.Size = new System.Drawing.Size(54, 13);
        this.labelReservationCustomerCode.TabIndex = 150;
        this.labelReservationCustomerCode.Text = ResourceStrings.Lookup(507076515);
        // 
        // labelItemName
        // 
        this.labelItemName.AutoSize = true;
        this.labelItemName.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.labelItemName.Location = new System.Drawing.Point(247, 17);
        this.labelItemName.Name = ResourceStrings.Lookup(507005021);
        this.labelItemName.Size = new System.Drawing.Size(35, 13);
        this.labelItemName.TabIndex = 151;
        this.labelItemName.Text = ResourceStrings.Lookup(507108081);
        // 
        // radioButtonReservationWithoutKey
        // 
        this.radioButtonReservationWithoutKey.AutoSize = true;
        this.radioButtonReservationWithoutKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.radioButtonReservationWithoutKey.Location = new System.Drawing.Point(143, 13);
        this.radioButtonReservationWithoutKey.Name = ResourceStrings.Lookup(507107312);
        this.radioButtonReservationWithoutKey.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.radioButtonReservationWithoutKey.Size = new System.Drawing.Size(48, 18);
        this.radioButtonReservationWithoutKey.TabIndex = 155;
        this.radioButtonReservationWithoutKey.Text = ResourceStrings.Lookup(507107310);
        this.radioButtonReservationWithoutKey.UseVisualStyleBackColor = true;
        // 
        // radioButtonReservationWithKey
        // 
        this.radioButtonReservationWithKey.AutoSize = true;
        this.radioButtonReservationWithKey.Checked = true;
        this.radioButtonReservationWithKey.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.radioButtonReservationWithKey.Location = new System.Drawing.Point(256, 13);
        this.radioButtonReservationWithKey.Name = ResourceStrings.Lookup(507106847);
        this.radioButtonReservationWithKey.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.radioButtonReservationWithKey.Size = new System.Drawing.Size(58, 18);
        this.radioButtonReservationWithKey.TabIndex = 156;
        this.radioButtonReservationWithKey.TabStop = true;
        this.radioButtonReservationWithKey.Text = ResourceStrings.Lookup(507106829);
        this.radioButtonReservationWithKey.UseVisualStyleBackColor = true;
        this.radioButtonReservationWithKey.CheckedChanged += new System.EventHandler(this.radioButtonCourse_CheckedChanged);
        // 
        // checkBoxCredit
        // 
        this.checkBoxCredit.AutoSize = true;
        this.checkBoxCredit.Checked = true;
        this.checkBoxCredit.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkBoxCredit.Enabled = false;
        this.checkBoxCredit.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.checkBoxCredit.Location = new System.Drawing.Point(94, 118);
        this.checkBoxCredit.Name = ResourceStrings.Lookup(507102768);
        this.checkBoxCredit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.checkBoxCredit.Size = new System.Drawing.Size(147, 17);
        this.checkBoxCredit.TabIndex = 160;
        this.checkBoxCredit.Text = ResourceStrings.Lookup(507102715);
        this.checkBoxCredit.UseVisualStyleBackColor = true;
        // 
        // buttonItemSearch
        // 
        this.buttonItemSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonItemSearch.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.buttonItemSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.buttonItemSearch.Location = new System.Drawing.Point(35, 11);
        this.buttonItemSearch.Name = ResourceStrings.Lookup(507102818);
        this.buttonItemSearch.Size = new System.Drawing.Size(42, 23);
        this.buttonItemSearch.TabIndex = 161;
        this.buttonItemSearch.Text = ResourceStrings.Lookup(507051071);
        this.buttonItemSearch.UseVisualStyleBackColor = true;
        this.buttonItemSearch.Click += new System.EventHandler(this.buttonItemSearch_Click);
        // 
        // panelMain
        // 
        this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.panelMain.BackColor = System.Drawing.Color.Transparent;
        this.panelMain.Controls.Add(this.buttonRevert);
        this.panelMain.Controls.Add(this.groupBoxCustomer);
        this.panelMain.Controls.Add(this.panelSideInformation);
        this.panelMain.Controls.Add(this.labelReservationDate);
        this.panelMain.Controls.Add(this.buttonSave);
        this.panelMain.Controls.Add(this.groupBoxItem);
        this.panelMain.Controls.Add(this.radioButtonReservationWithKey);
        this.panelMain.Controls.Add(this.radioButtonReservationWithoutKey);
        this.panelMain.Controls.Add(this.dateTimePickerReservationDate);
        this.panelMain.Controls.Add(this.buttonItemSearch);
        this.panelMain.Controls.Add(this.textBoxNotes);
        this.panelMain.Controls.Add(this.labelNotes);
        this.panelMain.Location = new System.Drawing.Point(151, 65);
        this.panelMain.Name = ResourceStrings.Lookup(507007047);
        this.panelMain.Size = new System.Drawing.Size(791, 451);
        this.panelMain.TabIndex = 1;
        this.panelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
        // 
        // buttonRevert
        // 
        this.buttonRevert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.buttonRevert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.buttonRevert.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.buttonRevert.Location = new System.Drawing.Point(22, 393);
        this.buttonRevert.Name = ResourceStrings.Lookup(507007410);
        this.buttonRevert.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.buttonRevert.Size = new System.Drawing.Size(154, 40);
        this.buttonRevert.TabIndex = 169;
        this.buttonRevert.Text = ResourceStrings.Lookup(507106854);
        this.buttonRevert.UseVisualStyleBackColor = true;
        this.buttonRevert.Click += new System.EventHandler(this.buttonRevert_Click);
        // 
        // groupBoxCustomer
        // 
        this.groupBoxCustomer.Controls.Add(this.textBoxCustomerPhone);
        this.groupBoxCustomer.Controls.Add(this.labelCustomerPhone);
        this.groupBoxCustomer.Controls.Add(this.textBoxResecationCode);
        this.groupBoxCustomer.Controls.Add(this.labelReservationCode);
        this.groupBoxCustomer.Controls.Add(this.labelReservationCustomerCode);
        this.groupBoxCustomer.Controls.Add(this.textBoxReservationCustomerName);
        this.groupBoxCustomer.Controls.Add(this.textBoxReservationCustomerCode);
        this.groupBoxCustomer.Controls.Add(this.labelCustomer);
        this.groupBoxCustomer.Controls.Add(this.textBoxCustomerSearch);
        this.groupBoxCustomer.Controls.Add(this.buttonCustomer);
        this.groupBoxCustomer.Controls.Add(this.labelReservationCustomerName);
        this.groupBoxCustomer.Controls.Add(this.textBoxReservationDetails);
        this.groupBoxCustomer.Controls.Add(this.labelReservationDetails);
        this.groupBoxCustomer.Controls.Add(this.comboBoxCustomers);
        this.groupBoxCustomer.Location = new System.Drawing.Point(404, 24);
        this.groupBoxCustomer.Name = ResourceStrings.Lookup(507106889);
        this.groupBoxCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupBoxCustomer.Size = new System.Drawing.Size(353, 216);
        this.groupBoxCustomer.TabIndex = 168;
        this.groupBoxCustomer.TabStop = false;
        this.groupBoxCustomer.Text = ResourceStrings.Lookup(507106937);
        // 
        // textBoxResecationCode
        // 
        this.textBoxResecationCode.ForeColor = System.Drawing.Color.Black;
        this.textBoxResecationCode.Location = new System.Drawing.Point(35, 16);
        this.textBoxResecationCode.Name = ResourceStrings.Lookup(507106968);
        this.textBoxResecationCode.ReadOnly = true;
        this.textBoxResecationCode.Size = new System.Drawing.Size(235, 20);
        this.textBoxResecationCode.TabIndex = 166;
        this.textBoxResecationCode.Text = "جديدة";
        this.textBoxResecationCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // labelReservationCode
        // 
        this.labelReservationCode.AutoSize = true;
        this.labelReservationCode.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.labelReservationCode.Location = new System.Drawing.Point(275, 19);
        this.labelReservationCode.Name = ResourceStrings.Lookup(507005026);
        this.labelReservationCode.Size = new System.Drawing.Size(79, 13);
        this.labelReservationCode.TabIndex = 167;
        this.labelReservationCode.Text = ResourceStrings.Lookup(507106952);
        // 
        // labelReservationDate
        // 
        this.labelReservationDate.AutoSize = true;
        this.labelReservationDate.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.labelReservationDate.Location = new System.Drawing.Point(680, 5);
        this.labelReservationDate.Name = ResourceStrings.Lookup(507005370);
        this.labelReservationDate.Size = new System.Drawing.Size(72, 13);
        this.labelReservationDate.TabIndex = 165;
        this.labelReservationDate.Text = ResourceStrings.Lookup(507007841);
        // 
        // groupBoxItem
        // 
        this.groupBoxItem.Controls.Add(this.textBoxSellerCode);
        this.groupBoxItem.Controls.Add(this.textBoxQuantity);
        this.groupBoxItem.Controls.Add(this.textBoxCurrencyCode);
        this.groupBoxItem.Controls.Add(this.textBoxCompanyCode);
        this.groupBoxItem.Controls.Add(this.textBoxDepositCode);
        this.groupBoxItem.Controls.Add(this.textBoxCategoryCode);
        this.groupBoxItem.Controls.Add(this.textBoxItemCode);
        this.groupBoxItem.Controls.Add(this.textBoxItemUnitPrice);
        this.groupBoxItem.Controls.Add(this.textBoxItemName);
        this.groupBoxItem.Controls.Add(this.labelCompanyName);
        this.groupBoxItem.Controls.Add(this.labelItemUnitPrice);
        this.groupBoxItem.Controls.Add(this.labelItemName);
        this.groupBoxItem.Controls.Add(this.textBoxDepositName);
        this.groupBoxItem.Controls.Add(this.textBoxCompanyName);
        this.groupBoxItem.Controls.Add(this.labelCategoryName);
        this.groupBoxItem.Controls.Add(this.labelDepositName);
        this.groupBoxItem.Controls.Add(this.textBoxCategoryName);
        this.groupBoxItem.Controls.Add(this.checkBoxCredit);
        this.groupBoxItem.Location = new System.Drawing.Point(25, 44);
        this.groupBoxItem.Name = ResourceStrings.Lookup(507102864);
        this.groupBoxItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupBoxItem.Size = new System.Drawing.Size(318, 170);
        this.groupBoxItem.TabIndex = 164;
        this.groupBoxItem.TabStop = false;
        this.groupBoxItem.Text = ResourceStrings.Lookup(507102848);
        // 
        // textBoxSellerCode
        // 
        this.textBoxSellerCode.BackColor = System.Drawing.Color.White;
        this.textBoxSellerCode.Enabled = false;
        this.textBoxSellerCode.Location = new System.Drawing.Point(101, 115);
        this.textBoxSellerCode.Name = ResourceStrings.Lookup(507112954);
        this.textBoxSellerCode.ReadOnly = true;
        this.textBoxSellerCode.Size = new System.Drawing.Size(48, 20);
        this.textBoxSellerCode.TabIndex = 176;
        this.textBoxSellerCode.TabStop = false;
        this.textBoxSellerCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxSellerCode.Visible = false;
        // 
        // textBoxQuantity
        // 
        this.textBoxQuantity.BackColor = System.Drawing.Color.White;
        this.textBoxQuantity.Enabled = false;
        this.textBoxQuantity.Location = new System.Drawing.Point(7, 93);
        this.textBoxQuantity.Name = ResourceStrings.Lookup(507102893);
        this.textBoxQuantity.ReadOnly = true;
        this.textBoxQuantity.Size = new System.Drawing.Size(41, 20);
        this.textBoxQuantity.TabIndex = 175;
        this.textBoxQuantity.TabStop = false;
        this.textBoxQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxQuantity.Visible = false;
        // 
        // textBoxCurrencyCode
        // 
        this.textBoxCurrencyCode.BackColor = System.Drawing.Color.White;
        this.textBoxCurrencyCode.Enabled = false;
        this.textBoxCurrencyCode.Location = new System.Drawing.Point(0, 115);
        this.textBoxCurrencyCode.Name = ResourceStrings.Lookup(506993176);
        this.textBoxCurrencyCode.ReadOnly = true;
        this.textBoxCurrencyCode.Size = new System.Drawing.Size(48, 20);
        this.textBoxCurrencyCode.TabIndex = 174;
        this.textBoxCurrencyCode.TabStop = false;
        this.textBoxCurrencyCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxCurrencyCode.Visible = false;
        // 
        // textBoxCompanyCode
        // 
        this.textBoxCompanyCode.BackColor = System.Drawing.Color.White;
        this.textBoxCompanyCode.Enabled = false;
        this.textBoxCompanyCode.Location = new System.Drawing.Point(6, 137);
        this.textBoxCompanyCode.Name = ResourceStrings.Lookup(507018922);
        this.textBoxCompanyCode.ReadOnly = true;
        this.textBoxCompanyCode.Size = new System.Drawing.Size(38, 20);
        this.textBoxCompanyCode.TabIndex = 173;
        this.textBoxCompanyCode.TabStop = false;
        this.textBoxCompanyCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxCompanyCode.Visible = false;
        // 
        // textBoxDepositCode
        // 
        this.textBoxDepositCode.BackColor = System.Drawing.Color.White;
        this.textBoxDepositCode.Enabled = false;
        this.textBoxDepositCode.Location = new System.Drawing.Point(10, 66);
        this.textBoxDepositCode.Name = ResourceStrings.Lookup(506987598);
        this.textBoxDepositCode.ReadOnly = true;
        this.textBoxDepositCode.Size = new System.Drawing.Size(38, 20);
        this.textBoxDepositCode.TabIndex = 172;
        this.textBoxDepositCode.TabStop = false;
        this.textBoxDepositCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxDepositCode.Visible = false;
        // 
        // textBoxCategoryCode
        // 
        this.textBoxCategoryCode.BackColor = System.Drawing.Color.White;
        this.textBoxCategoryCode.Enabled = false;
        this.textBoxCategoryCode.Location = new System.Drawing.Point(6, 38);
        this.textBoxCategoryCode.Name = ResourceStrings.Lookup(507018587);
        this.textBoxCategoryCode.ReadOnly = true;
        this.textBoxCategoryCode.Size = new System.Drawing.Size(38, 20);
        this.textBoxCategoryCode.TabIndex = 171;
        this.textBoxCategoryCode.TabStop = false;
        this.textBoxCategoryCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxCategoryCode.Visible = false;
        // 
        // textBoxItemCode
        // 
        this.textBoxItemCode.BackColor = System.Drawing.Color.White;
        this.textBoxItemCode.Enabled = false;
        this.textBoxItemCode.Location = new System.Drawing.Point(10, 14);
        this.textBoxItemCode.Name = ResourceStrings.Lookup(507018536);
        this.textBoxItemCode.ReadOnly = true;
        this.textBoxItemCode.Size = new System.Drawing.Size(38, 20);
        this.textBoxItemCode.TabIndex = 170;
        this.textBoxItemCode.TabStop = false;
        this.textBoxItemCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxItemCode.Visible = false;
        // 
        // textBoxItemUnitPrice
        // 
        this.textBoxItemUnitPrice.BackColor = System.Drawing.Color.White;
        this.textBoxItemUnitPrice.Location = new System.Drawing.Point(6, 92);
        this.textBoxItemUnitPrice.Name = ResourceStrings.Lookup(507018656);
        this.textBoxItemUnitPrice.ReadOnly = true;
        this.textBoxItemUnitPrice.Size = new System.Drawing.Size(235, 20);
        this.textBoxItemUnitPrice.TabIndex = 169;
        this.textBoxItemUnitPrice.TabStop = false;
        this.textBoxItemUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxItemUnitPrice.TextChanged += new System.EventHandler(this.textBoxItemUnitPrice_TextChanged);
        // 
        // textBoxItemName
        // 
        this.textBoxItemName.BackColor = System.Drawing.Color.White;
        this.textBoxItemName.Location = new System.Drawing.Point(6, 14);
        this.textBoxItemName.Name = ResourceStrings.Lookup(507108046);
        this.textBoxItemName.ReadOnly = true;
        this.textBoxItemName.Size = new System.Drawing.Size(235, 20);
        this.textBoxItemName.TabIndex = 162;
        this.textBoxItemName.TabStop = false;
        this.textBoxItemName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // labelCompanyName
        // 
        this.labelCompanyName.AutoSize = true;
        this.labelCompanyName.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.labelCompanyName.Location = new System.Drawing.Point(253, 144);
        this.labelCompanyName.Name = ResourceStrings.Lookup(507003195);
        this.labelCompanyName.Size = new System.Drawing.Size(39, 13);
        this.labelCompanyName.TabIndex = 168;
        this.labelCompanyName.Text = ResourceStrings.Lookup(507018354);
        // 
        // labelItemUnitPrice
        // 
        this.labelItemUnitPrice.AutoSize = true;
        this.labelItemUnitPrice.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.labelItemUnitPrice.Location = new System.Drawing.Point(253, 92);
        this.labelItemUnitPrice.Name = ResourceStrings.Lookup(507007922);
        this.labelItemUnitPrice.Size = new System.Drawing.Size(51, 13);
        this.labelItemUnitPrice.TabIndex = 168;
        this.labelItemUnitPrice.Text = ResourceStrings.Lookup(507102936);
        // 
        // textBoxDepositName
        // 
        this.textBoxDepositName.BackColor = System.Drawing.Color.White;
        this.textBoxDepositName.Location = new System.Drawing.Point(6, 66);
        this.textBoxDepositName.Name = ResourceStrings.Lookup(507102961);
        this.textBoxDepositName.ReadOnly = true;
        this.textBoxDepositName.Size = new System.Drawing.Size(235, 20);
        this.textBoxDepositName.TabIndex = 167;
        this.textBoxDepositName.TabStop = false;
        this.textBoxDepositName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxDepositName.TextChanged += new System.EventHandler(this.textBoxDepositName_TextChanged);
        // 
        // labelCategoryName
        // 
        this.labelCategoryName.AutoSize = true;
        this.labelCategoryName.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.labelCategoryName.Location = new System.Drawing.Point(247, 47);
        this.labelCategoryName.Name = ResourceStrings.Lookup(507017821);
        this.labelCategoryName.Size = new System.Drawing.Size(39, 13);
        this.labelCategoryName.TabIndex = 166;
        this.labelCategoryName.Text = ResourceStrings.Lookup(507102946);
        // 
        // labelDepositName
        // 
        this.labelDepositName.AutoSize = true;
        this.labelDepositName.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.labelDepositName.Location = new System.Drawing.Point(241, 69);
        this.labelDepositName.Name = ResourceStrings.Lookup(507005388);
        this.labelDepositName.Size = new System.Drawing.Size(69, 13);
        this.labelDepositName.TabIndex = 165;
        this.labelDepositName.Text = ResourceStrings.Lookup(507102495);
        // 
        // textBoxCategoryName
        // 
        this.textBoxCategoryName.BackColor = System.Drawing.Color.White;
        this.textBoxCategoryName.Location = new System.Drawing.Point(6, 40);
        this.textBoxCategoryName.Name = ResourceStrings.Lookup(507102516);
        this.textBoxCategoryName.ReadOnly = true;
        this.textBoxCategoryName.Size = new System.Drawing.Size(235, 20);
        this.textBoxCategoryName.TabIndex = 164;
        this.textBoxCategoryName.TabStop = false;
        this.textBoxCategoryName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.textBoxCategoryName.TextChanged += new System.EventHandler(this.textBoxCategoryName_TextChanged);
        // 
        // textBoxCustomerPhone
        // 
        this.textBoxCustomerPhone.Location = new System.Drawing.Point(35, 149);
        this.textBoxCustomerPhone.Name = ResourceStrings.Lookup(507106989);
        this.textBoxCustomerPhone.Size = new System.Drawing.Size(235, 20);
        this.textBoxCustomerPhone.TabIndex = 169;
        this.textBoxCustomerPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // labelCustomerPhone
        // 
        this.labelCustomerPhone.AutoSize = true;
        this.labelCustomerPhone.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F);
        this.labelCustomerPhone.Location = new System.Drawing.Point(281, 150);
        this.labelCustomerPhone.Name = ResourceStrings.Lookup(507003889);
        this.labelCustomerPhone.Size = new System.Drawing.Size(61, 13);
        this.labelCustomerPhone.TabIndex = 168;
        this.labelCustomerPhone.Text = ResourceStrings.Lookup(507107036);
        // 
        // RecordEditForm5
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1119, 525);
        this.Controls.Add(this.panelMain);
        this.Controls.Add(this.labelTitle);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507112938);
        this.ShowIcon = false;
        this.Text = ResourceStrings.Lookup(507107049);
        this.Load += new System.EventHandler(this.ReservationFeeForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReservationForm_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReservationForm_KeyDown);
        this.Resize += new System.EventHandler(this.panelMain_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTerm)).EndInit();
        this.panelSideInformation.ResumeLayout(false);
        this.panelSideInformation.PerformLayout();
        this.panelMain.ResumeLayout(false);
        this.panelMain.PerformLayout();
        this.groupBoxCustomer.ResumeLayout(false);
        this.groupBoxCustomer.PerformLayout();
        this.groupBoxItem.ResumeLayout(false);
        this.groupBoxItem.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button buttonSave;
    private System.Windows.Forms.Label labelTitle;
    private System.Windows.Forms.Label labelKeyExpiryDate;
    private System.Windows.Forms.Label labelKeyDate;
    private System.Windows.Forms.DateTimePicker dateTimePickerReservationKeyExpiryDate;
    private System.Windows.Forms.DateTimePicker dateTimePickerKeyDate;
    private System.Windows.Forms.Label labelTermUnit;
    private System.Windows.Forms.NumericUpDown numericUpDownTerm;
    private System.Windows.Forms.Label labelTerm;
    private System.Windows.Forms.TextBox textBoxReservationFee;
    private System.Windows.Forms.Label labelReservationFee;
    private System.Windows.Forms.CheckBox checkBoxTaxable;
    private System.Windows.Forms.GroupBox panelSideInformation;
    private System.Windows.Forms.ComboBox comboBoxCustomers;
    private System.Windows.Forms.Label labelReservationDetails;
    private System.Windows.Forms.TextBox textBoxReservationDetails;
    private System.Windows.Forms.Label labelReservationCustomerName;
    private System.Windows.Forms.Label labelNotes;
    private System.Windows.Forms.TextBox textBoxNotes;
    private System.Windows.Forms.DateTimePicker dateTimePickerReservationDate;
    private System.Windows.Forms.TextBox textBoxCompanyName;
    private System.Windows.Forms.Button buttonCustomer;
    private System.Windows.Forms.TextBox textBoxCustomerSearch;
    private System.Windows.Forms.Label labelCustomer;
    private System.Windows.Forms.TextBox textBoxReservationCustomerCode;
    private System.Windows.Forms.TextBox textBoxReservationCustomerName;
    private System.Windows.Forms.Label labelReservationCustomerCode;
    private System.Windows.Forms.Label labelItemName;
    private System.Windows.Forms.RadioButton radioButtonReservationWithoutKey;
    private System.Windows.Forms.RadioButton radioButtonReservationWithKey;
    private System.Windows.Forms.CheckBox checkBoxCredit;
    private System.Windows.Forms.Button buttonItemSearch;
    private System.Windows.Forms.Panel panelMain;
    private System.Windows.Forms.TextBox textBoxItemUnitPrice;
    private System.Windows.Forms.Label labelItemUnitPrice;
    private System.Windows.Forms.TextBox textBoxDepositName;
    private System.Windows.Forms.Label labelCategoryName;
    private System.Windows.Forms.Label labelDepositName;
    private System.Windows.Forms.TextBox textBoxCategoryName;
    private System.Windows.Forms.TextBox textBoxItemName;
    private System.Windows.Forms.GroupBox groupBoxItem;
    private System.Windows.Forms.Label labelCompanyName;
    private System.Windows.Forms.Label labelReservationDate;
    private System.Windows.Forms.TextBox textBoxCategoryCode;
    private System.Windows.Forms.TextBox textBoxItemCode;
    private System.Windows.Forms.TextBox textBoxDepositCode;
    private System.Windows.Forms.TextBox textBoxCompanyCode;
    private System.Windows.Forms.TextBox textBoxCurrencyCode;
    private System.Windows.Forms.TextBox textBoxQuantity;
    private System.Windows.Forms.Label labelReservationCode;
    private System.Windows.Forms.TextBox textBoxResecationCode;
    private System.Windows.Forms.GroupBox groupBoxCustomer;
    private System.Windows.Forms.TextBox textBoxSellerCode;
    private System.Windows.Forms.Label labelTotal;
    private System.Windows.Forms.TextBox textBoxTotal;
    private System.Windows.Forms.Label labelCount;
    private System.Windows.Forms.Label labelBranch;
    private System.Windows.Forms.TextBox textBoxBranch;
    private System.Windows.Forms.TextBox textBoxCount;
    private System.Windows.Forms.Button buttonRevert;
    private System.Windows.Forms.Label labelTotalUnit;
    private System.Windows.Forms.TextBox textBoxCustomerPhone;
    private System.Windows.Forms.Label labelCustomerPhone;
}
