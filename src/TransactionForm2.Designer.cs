partial class TransactionForm2
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.btnClose = new System.Windows.Forms.Button();
        this.HTitle = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.Pay = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.Res = new System.Windows.Forms.TextBox();
        this.Rest = new System.Windows.Forms.TextBox();
        this.lblRecCode = new System.Windows.Forms.Label();
        this.RecCode = new System.Windows.Forms.TextBox();
        this.lblDate = new System.Windows.Forms.Label();
        this.dtpDate = new System.Windows.Forms.DateTimePicker();
        this.label16 = new System.Windows.Forms.Label();
        this.txbox = new System.Windows.Forms.TextBox();
        this.btnSave = new System.Windows.Forms.Button();
        this.cmbbox = new System.Windows.Forms.ComboBox();
        this.lblReciveMoney = new System.Windows.Forms.Label();
        this.Is = new System.Windows.Forms.TextBox();
        this.lblRes = new System.Windows.Forms.Label();
        this.Rev = new System.Windows.Forms.TextBox();
        this.DLblInvoNo = new System.Windows.Forms.Label();
        this.MainPanel = new System.Windows.Forms.Panel();
        this.lblrec = new System.Windows.Forms.Label();
        this.Note = new System.Windows.Forms.TextBox();
        this.groupBox1 = new System.Windows.Forms.Panel();
        this.lblPay = new System.Windows.Forms.Label();
        this.lblF7 = new System.Windows.Forms.Label();
        this.lblCredit = new System.Windows.Forms.Label();
        this.lblF1 = new System.Windows.Forms.Label();
        this.lblBalance = new System.Windows.Forms.Label();
        this.lblF4 = new System.Windows.Forms.Label();
        this.lblT = new System.Windows.Forms.Label();
        this.lblTransition = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.lblF8 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.cmbMon = new System.Windows.Forms.ComboBox();
        this.cmbrec = new System.Windows.Forms.ComboBox();
        this.MainPanel.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnClose
        // 
        this.btnClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.btnClose.Location = new System.Drawing.Point(87, 442);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(154, 40);
        this.btnClose.TabIndex = 4;
        this.btnClose.Text = "إغلاق";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // HTitle
        // 
        this.HTitle.AutoSize = true;
        this.HTitle.BackColor = System.Drawing.Color.Transparent;
        this.HTitle.Font = new System.Drawing.Font("DIN Next LT Arabic Medium", 36F, System.Drawing.FontStyle.Bold);
        this.HTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.HTitle.Location = new System.Drawing.Point(244, 9);
        this.HTitle.Name = "HTitle";
        this.HTitle.Size = new System.Drawing.Size(208, 60);
        this.HTitle.TabIndex = 90;
        this.HTitle.Text = "حــولة ";
        this.HTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.BackColor = System.Drawing.Color.Transparent;
        this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label6.Location = new System.Drawing.Point(223, 218);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(39, 13);
        this.label6.TabIndex = 72;
        this.label6.Text = "المبلغ";
        // 
        // Pay
        // 
        this.Pay.Font = new System.Drawing.Font("Tahoma", 9F);
        this.Pay.Location = new System.Drawing.Point(63, 218);
        this.Pay.Name = "Pay";
        this.Pay.Size = new System.Drawing.Size(152, 22);
        this.Pay.TabIndex = 1;
        this.Pay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Pay.TextChanged += new System.EventHandler(this.Pay_TextChanged);
        this.Pay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pay_KeyPress);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.BackColor = System.Drawing.Color.Transparent;
        this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label7.Location = new System.Drawing.Point(221, 260);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(83, 13);
        this.label7.TabIndex = 70;
        this.label7.Text = "المبلغ المصروف";
        // 
        // Res
        // 
        this.Res.BackColor = System.Drawing.Color.WhiteSmoke;
        this.Res.Font = new System.Drawing.Font("Tahoma", 9F);
        this.Res.Location = new System.Drawing.Point(61, 257);
        this.Res.Name = "Res";
        this.Res.ReadOnly = true;
        this.Res.Size = new System.Drawing.Size(154, 22);
        this.Res.TabIndex = 4;
        this.Res.TabStop = false;
        this.Res.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // Rest
        // 
        this.Rest.BackColor = System.Drawing.Color.WhiteSmoke;
        this.Rest.Font = new System.Drawing.Font("Tahoma", 9F);
        this.Rest.Location = new System.Drawing.Point(61, 182);
        this.Rest.Name = "Rest";
        this.Rest.ReadOnly = true;
        this.Rest.Size = new System.Drawing.Size(154, 22);
        this.Rest.TabIndex = 0;
        this.Rest.TabStop = false;
        this.Rest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Rest.TextChanged += new System.EventHandler(this.Rest_TextChanged);
        // 
        // lblRecCode
        // 
        this.lblRecCode.AutoSize = true;
        this.lblRecCode.BackColor = System.Drawing.Color.Transparent;
        this.lblRecCode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblRecCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblRecCode.Location = new System.Drawing.Point(262, 11);
        this.lblRecCode.Name = "lblRecCode";
        this.lblRecCode.Size = new System.Drawing.Size(92, 13);
        this.lblRecCode.TabIndex = 100;
        this.lblRecCode.Text = "رقم السند الآلي";
        // 
        // RecCode
        // 
        this.RecCode.Location = new System.Drawing.Point(17, 8);
        this.RecCode.Name = "RecCode";
        this.RecCode.ReadOnly = true;
        this.RecCode.Size = new System.Drawing.Size(245, 20);
        this.RecCode.TabIndex = 99;
        this.RecCode.TabStop = false;
        this.RecCode.Text = "2006/10/20215";
        this.RecCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblDate
        // 
        this.lblDate.AutoSize = true;
        this.lblDate.BackColor = System.Drawing.Color.Transparent;
        this.lblDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblDate.Location = new System.Drawing.Point(267, 40);
        this.lblDate.Name = "lblDate";
        this.lblDate.Size = new System.Drawing.Size(72, 13);
        this.lblDate.TabIndex = 98;
        this.lblDate.Text = "التاريخ";
        // 
        // dtpDate
        // 
        this.dtpDate.Location = new System.Drawing.Point(17, 34);
        this.dtpDate.Name = "dtpDate";
        this.dtpDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtpDate.RightToLeftLayout = true;
        this.dtpDate.Size = new System.Drawing.Size(245, 20);
        this.dtpDate.TabIndex = 5;
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.BackColor = System.Drawing.Color.Transparent;
        this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label16.Location = new System.Drawing.Point(273, 85);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(56, 13);
        this.label16.TabIndex = 97;
        this.label16.Text = "بيان ...";
        // 
        // txbox
        // 
        this.txbox.ForeColor = System.Drawing.Color.Gray;
        this.txbox.Location = new System.Drawing.Point(17, 58);
        this.txbox.Name = "txbox";
        this.txbox.Size = new System.Drawing.Size(245, 20);
        this.txbox.TabIndex = 6;
        this.txbox.Text = "بحث عن اسم موظف الصرف ...";
        this.txbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txbox.TextChanged += new System.EventHandler(this.txbox_TextChanged);
        this.txbox.Enter += new System.EventHandler(this.txbox_Enter);
        // 
        // btnSave
        // 
        this.btnSave.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.btnSave.Location = new System.Drawing.Point(87, 396);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(154, 40);
        this.btnSave.TabIndex = 3;
        this.btnSave.Text = "حفظ";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.Save);
        // 
        // cmbbox
        // 
        this.cmbbox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cmbbox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cmbbox.FormattingEnabled = true;
        this.cmbbox.Location = new System.Drawing.Point(17, 82);
        this.cmbbox.Name = "hcname";
        this.cmbbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbbox.Size = new System.Drawing.Size(245, 21);
        this.cmbbox.TabIndex = 0;
        this.cmbbox.SelectedIndexChanged += new System.EventHandler(this.cmbbox_SelectedIndexChanged);
        // 
        // lblReciveMoney
        // 
        this.lblReciveMoney.AutoSize = true;
        this.lblReciveMoney.BackColor = System.Drawing.Color.Transparent;
        this.lblReciveMoney.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblReciveMoney.Location = new System.Drawing.Point(221, 186);
        this.lblReciveMoney.Name = "lblReciveMoney";
        this.lblReciveMoney.Size = new System.Drawing.Size(85, 13);
        this.lblReciveMoney.TabIndex = 105;
        this.lblReciveMoney.Text = "المبلغ الوارد";
        // 
        // Is
        // 
        this.Is.BackColor = System.Drawing.Color.WhiteSmoke;
        this.Is.Font = new System.Drawing.Font("Tahoma", 9F);
        this.Is.Location = new System.Drawing.Point(63, 148);
        this.Is.Name = "Is";
        this.Is.ReadOnly = true;
        this.Is.Size = new System.Drawing.Size(152, 22);
        this.Is.TabIndex = 102;
        this.Is.TabStop = false;
        this.Is.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblRes
        // 
        this.lblRes.AutoSize = true;
        this.lblRes.BackColor = System.Drawing.Color.Transparent;
        this.lblRes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblRes.Location = new System.Drawing.Point(221, 151);
        this.lblRes.Name = "lblRes";
        this.lblRes.Size = new System.Drawing.Size(33, 13);
        this.lblRes.TabIndex = 104;
        this.lblRes.Text = "الرصيد";
        // 
        // Rev
        // 
        this.Rev.BackColor = System.Drawing.Color.WhiteSmoke;
        this.Rev.Font = new System.Drawing.Font("Tahoma", 9F);
        this.Rev.Location = new System.Drawing.Point(63, 113);
        this.Rev.Name = "Rev";
        this.Rev.ReadOnly = true;
        this.Rev.Size = new System.Drawing.Size(152, 22);
        this.Rev.TabIndex = 101;
        this.Rev.TabStop = false;
        this.Rev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // DLblInvoNo
        // 
        this.DLblInvoNo.AutoSize = true;
        this.DLblInvoNo.BackColor = System.Drawing.Color.Transparent;
        this.DLblInvoNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DLblInvoNo.Location = new System.Drawing.Point(221, 116);
        this.DLblInvoNo.Name = "DLblInvoNo";
        this.DLblInvoNo.Size = new System.Drawing.Size(30, 13);
        this.DLblInvoNo.TabIndex = 103;
        this.DLblInvoNo.Text = "الرقم";
        // 
        // MainPanel
        // 
        this.MainPanel.BackColor = System.Drawing.Color.Transparent;
        this.MainPanel.Controls.Add(this.label15);
        this.MainPanel.Controls.Add(this.cmbMon);
        this.MainPanel.Controls.Add(this.cmbrec);
        this.MainPanel.Controls.Add(this.lblrec);
        this.MainPanel.Controls.Add(this.Note);
        this.MainPanel.Controls.Add(this.lblReciveMoney);
        this.MainPanel.Controls.Add(this.Is);
        this.MainPanel.Controls.Add(this.lblRes);
        this.MainPanel.Controls.Add(this.Rev);
        this.MainPanel.Controls.Add(this.DLblInvoNo);
        this.MainPanel.Controls.Add(this.label7);
        this.MainPanel.Controls.Add(this.label6);
        this.MainPanel.Controls.Add(this.Res);
        this.MainPanel.Controls.Add(this.btnClose);
        this.MainPanel.Controls.Add(this.Pay);
        this.MainPanel.Controls.Add(this.lblRecCode);
        this.MainPanel.Controls.Add(this.Rest);
        this.MainPanel.Controls.Add(this.RecCode);
        this.MainPanel.Controls.Add(this.lblDate);
        this.MainPanel.Controls.Add(this.dtpDate);
        this.MainPanel.Controls.Add(this.label16);
        this.MainPanel.Controls.Add(this.txbox);
        this.MainPanel.Controls.Add(this.btnSave);
        this.MainPanel.Controls.Add(this.cmbbox);
        this.MainPanel.Location = new System.Drawing.Point(163, 71);
        this.MainPanel.Name = "MainPanel";
        this.MainPanel.Size = new System.Drawing.Size(356, 488);
        this.MainPanel.TabIndex = 0;
        this.MainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Bank_Paint_1);
        // 
        // lblrec
        // 
        this.lblrec.AutoSize = true;
        this.lblrec.BackColor = System.Drawing.Color.Transparent;
        this.lblrec.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblrec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblrec.Location = new System.Drawing.Point(286, 298);
        this.lblrec.Name = "lblrec";
        this.lblrec.Size = new System.Drawing.Size(53, 13);
        this.lblrec.TabIndex = 107;
        this.lblrec.Text = "ملاحظة";
        // 
        // Note
        // 
        this.Note.Location = new System.Drawing.Point(17, 295);
        this.Note.MaxLength = 255;
        this.Note.Multiline = true;
        this.Note.Name = "Note";
        this.Note.Size = new System.Drawing.Size(257, 60);
        this.Note.TabIndex = 2;
        this.Note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // groupBox1
        // 
        this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.groupBox1.BackColor = System.Drawing.Color.Transparent;
        this.groupBox1.Controls.Add(this.lblPay);
        this.groupBox1.Controls.Add(this.lblF7);
        this.groupBox1.Controls.Add(this.lblCredit);
        this.groupBox1.Controls.Add(this.lblF1);
        this.groupBox1.Controls.Add(this.lblBalance);
        this.groupBox1.Controls.Add(this.lblF4);
        this.groupBox1.Controls.Add(this.lblT);
        this.groupBox1.Controls.Add(this.lblTransition);
        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.lblF8);
        this.groupBox1.Location = new System.Drawing.Point(12, 459);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(145, 92);
        this.groupBox1.TabIndex = 118;
        // 
        // lblPay
        // 
        this.lblPay.AutoSize = true;
        this.lblPay.BackColor = System.Drawing.Color.Transparent;
        this.lblPay.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblPay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblPay.Location = new System.Drawing.Point(28, 38);
        this.lblPay.Name = "lblPay";
        this.lblPay.Size = new System.Drawing.Size(68, 13);
        this.lblPay.TabIndex = 121;
        this.lblPay.Text = "فاتورة صرف";
        // 
        // lblF7
        // 
        this.lblF7.AutoSize = true;
        this.lblF7.BackColor = System.Drawing.Color.Transparent;
        this.lblF7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblF7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblF7.Location = new System.Drawing.Point(3, 38);
        this.lblF7.Name = "lblF7";
        this.lblF7.Size = new System.Drawing.Size(20, 13);
        this.lblF7.TabIndex = 120;
        this.lblF7.Text = "F7";
        // 
        // lblCredit
        // 
        this.lblCredit.AutoSize = true;
        this.lblCredit.BackColor = System.Drawing.Color.Transparent;
        this.lblCredit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblCredit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblCredit.Location = new System.Drawing.Point(28, 56);
        this.lblCredit.Name = "lblCredit";
        this.lblCredit.Size = new System.Drawing.Size(70, 13);
        this.lblCredit.TabIndex = 119;
        this.lblCredit.Text = "تسجيل حسابات";
        // 
        // lblF1
        // 
        this.lblF1.AutoSize = true;
        this.lblF1.BackColor = System.Drawing.Color.Transparent;
        this.lblF1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblF1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblF1.Location = new System.Drawing.Point(3, 56);
        this.lblF1.Name = "lblF1";
        this.lblF1.Size = new System.Drawing.Size(20, 13);
        this.lblF1.TabIndex = 117;
        this.lblF1.Text = "F1";
        // 
        // lblBalance
        // 
        this.lblBalance.AutoSize = true;
        this.lblBalance.BackColor = System.Drawing.Color.Transparent;
        this.lblBalance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblBalance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblBalance.Location = new System.Drawing.Point(29, 72);
        this.lblBalance.Name = "lblBalance";
        this.lblBalance.Size = new System.Drawing.Size(106, 13);
        this.lblBalance.TabIndex = 114;
        this.lblBalance.Text = "استعلام عن المباليغ";
        // 
        // lblF4
        // 
        this.lblF4.AutoSize = true;
        this.lblF4.BackColor = System.Drawing.Color.Transparent;
        this.lblF4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblF4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblF4.Location = new System.Drawing.Point(3, 72);
        this.lblF4.Name = "lblF4";
        this.lblF4.Size = new System.Drawing.Size(27, 13);
        this.lblF4.TabIndex = 113;
        this.lblF4.Text = "F4";
        // 
        // lblT
        // 
        this.lblT.AutoSize = true;
        this.lblT.BackColor = System.Drawing.Color.Transparent;
        this.lblT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblT.Location = new System.Drawing.Point(29, 20);
        this.lblT.Name = "lblT";
        this.lblT.Size = new System.Drawing.Size(101, 13);
        this.lblT.TabIndex = 112;
        this.lblT.Text = "تحويل عملة مالية";
        // 
        // lblTransition
        // 
        this.lblTransition.AutoSize = true;
        this.lblTransition.BackColor = System.Drawing.Color.Transparent;
        this.lblTransition.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblTransition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblTransition.Location = new System.Drawing.Point(3, 20);
        this.lblTransition.Name = "lblTransition";
        this.lblTransition.Size = new System.Drawing.Size(20, 13);
        this.lblTransition.TabIndex = 111;
        this.lblTransition.Text = "F3";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label3.Location = new System.Drawing.Point(29, 4);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(30, 13);
        this.label3.TabIndex = 106;
        this.label3.Text = "فاتورة توريد أموال";
        // 
        // lblF8
        // 
        this.lblF8.AutoSize = true;
        this.lblF8.BackColor = System.Drawing.Color.Transparent;
        this.lblF8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.lblF8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblF8.Location = new System.Drawing.Point(3, 4);
        this.lblF8.Name = "lblF8";
        this.lblF8.Size = new System.Drawing.Size(20, 13);
        this.lblF8.TabIndex = 105;
        this.lblF8.Text = "F8";
        // 
        // label15
        // 
        this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label15.AutoSize = true;
        this.label15.BackColor = System.Drawing.Color.Transparent;
        this.label15.Font = new System.Drawing.Font("Tahoma", 8F);
        this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label15.Location = new System.Drawing.Point(268, 373);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(44, 13);
        this.label15.TabIndex = 146;
        this.label15.Text = "نوع العملة........";
        // 
        // cmbMon
        // 
        this.cmbMon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbMon.FormattingEnabled = true;
        this.cmbMon.Location = new System.Drawing.Point(39, 370);
        this.cmbMon.Name = "cmbMon";
        this.cmbMon.Size = new System.Drawing.Size(10, 21);
        this.cmbMon.TabIndex = 145;
        this.cmbMon.Visible = false;
        this.cmbMon.SelectedIndexChanged += new System.EventHandler(this.com_SelectedIndexChanged);
        // 
        // cmbrec
        // 
        this.cmbrec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbrec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cmbrec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cmbrec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbrec.FormattingEnabled = true;
        this.cmbrec.Location = new System.Drawing.Point(17, 369);
        this.cmbrec.Name = "cmbrec";
        this.cmbrec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbrec.Size = new System.Drawing.Size(245, 21);
        this.cmbrec.TabIndex = 144;
        this.cmbrec.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
        // 
        // Bank
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(662, 581);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.MainPanel);
        this.Controls.Add(this.HTitle);
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(678, 619);
        this.Name = "Bank";
        this.Text = "حولات وفواتير توريد واستلام مالية";
        this.Load += new System.EventHandler(this.Bank_Load_1);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form2_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Bank_KeyDown);
        this.Resize += new System.EventHandler(this.Bank_Resize);
        this.MainPanel.ResumeLayout(false);
        this.MainPanel.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Label HTitle;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox Pay;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox Res;
    private System.Windows.Forms.TextBox Rest;
    private System.Windows.Forms.Label lblRecCode;
    private System.Windows.Forms.TextBox RecCode;
    private System.Windows.Forms.Label lblDate;
    private System.Windows.Forms.DateTimePicker dtpDate;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.TextBox txbox;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.ComboBox cmbbox;
    private System.Windows.Forms.Label lblReciveMoney;
    private System.Windows.Forms.TextBox Is;
    private System.Windows.Forms.Label lblRes;
    private System.Windows.Forms.TextBox Rev;
    private System.Windows.Forms.Label DLblInvoNo;
    private System.Windows.Forms.Panel MainPanel;
    private System.Windows.Forms.Label lblrec;
    private System.Windows.Forms.TextBox Note;
    private System.Windows.Forms.Panel groupBox1;
    private System.Windows.Forms.Label lblCredit;
    private System.Windows.Forms.Label lblF1;
    private System.Windows.Forms.Label lblBalance;
    private System.Windows.Forms.Label lblF4;
    private System.Windows.Forms.Label lblT;
    private System.Windows.Forms.Label lblTransition;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lblF8;
    private System.Windows.Forms.Label lblPay;
    private System.Windows.Forms.Label lblF7;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.ComboBox cmbMon;
    private System.Windows.Forms.ComboBox cmbrec;
}
