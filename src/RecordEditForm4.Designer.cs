using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

sealed partial class RecordEditForm4 : System.Windows.Forms.Form
{
    private System.Windows.Forms.Button continueButton;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label notesLabel;
    private System.Windows.Forms.TextBox notesTextBox;
    private System.Windows.Forms.Label totalPriceLabel;
    private System.Windows.Forms.Label receiptNoteLabel;
    private System.Windows.Forms.TextBox receiptNoteTextBox;
    private System.Windows.Forms.DateTimePicker paymentDatePicker;
    private System.Windows.Forms.Label currencyLabel;
    private System.Windows.Forms.TextBox currencyTextBox;
    private System.Windows.Forms.TextBox exchangeTextBox;
    private System.Windows.Forms.Label paymentMethodLabel;
    private System.Windows.Forms.Panel mainPanel;
    private System.Windows.Forms.Label todayDateLabel;
    private System.Windows.Forms.Label documentNumberLabel;
    private System.Windows.Forms.TextBox documentNumberTextBox;
    private System.Windows.Forms.GroupBox receiptGroupBox;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.TextBox employeeNameTextBox;
    private System.Windows.Forms.Label receivingEmployeeLabel;
    private System.Windows.Forms.TextBox receivingEmployeeTextBox;
    private System.Windows.Forms.TextBox invoiceNumberTextBox;
    private System.Windows.Forms.Label invoiceNumberLabel;

    private void InitializeComponent()
    {            
        continueButton = new System.Windows.Forms.Button();
        titleLabel = new System.Windows.Forms.Label();
        notesLabel = new System.Windows.Forms.Label();
        notesTextBox = new System.Windows.Forms.TextBox();
        totalPriceLabel = new System.Windows.Forms.Label();
        receiptNoteLabel = new System.Windows.Forms.Label();
        receiptNoteTextBox = new System.Windows.Forms.TextBox();
        paymentDatePicker = new System.Windows.Forms.DateTimePicker();
        currencyLabel = new System.Windows.Forms.Label();
        currencyTextBox = new System.Windows.Forms.TextBox();
        exchangeTextBox = new System.Windows.Forms.TextBox();
        paymentMethodLabel = new System.Windows.Forms.Label();
        mainPanel = new System.Windows.Forms.Panel();
        receivingEmployeeTextBox = new System.Windows.Forms.TextBox();
        receivingEmployeeLabel = new System.Windows.Forms.Label();
        cancelButton = new System.Windows.Forms.Button();
        receiptGroupBox = new System.Windows.Forms.GroupBox();
        employeeNameTextBox = new System.Windows.Forms.TextBox();
        documentNumberTextBox = new System.Windows.Forms.TextBox();
        documentNumberLabel = new System.Windows.Forms.Label();
        todayDateLabel = new System.Windows.Forms.Label();
        invoiceNumberTextBox = new System.Windows.Forms.TextBox();
        invoiceNumberLabel = new System.Windows.Forms.Label();
        mainPanel.SuspendLayout();
        receiptGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // continueButton
        // 
        continueButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        continueButton.BackgroundImageLayout = ImageLayout.Stretch;
        continueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
        continueButton.Location = new System.Drawing.Point(391, 361);
        continueButton.Name = "txtPay";
        continueButton.RightToLeft = RightToLeft.Yes;
        continueButton.Size = new System.Drawing.Size(154, 40);
        continueButton.TabIndex = 2;
        continueButton.Text = "متابعة";
        continueButton.UseVisualStyleBackColor = true;
        continueButton.Click += new System.EventHandler(this.continueButton_Click);
        // 
        // titleLabel
        // 
        titleLabel.AutoSize = true;
        titleLabel.BackColor = System.Drawing.Color.Transparent;
        titleLabel.Font = new System.Drawing.Font("Times New Roman", 27F, FontStyle.Bold);
        titleLabel.ForeColor = System.Drawing.Color.Black;
        titleLabel.Location = new System.Drawing.Point(415, 19);
        titleLabel.Name = "lbExp";
        titleLabel.Size = new System.Drawing.Size(196, 43);
        titleLabel.TabIndex = 19;
        titleLabel.Text = "ايصالات الموظف";
        titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // notesLabel
        // 
        notesLabel.AutoSize = true;
        notesLabel.Location = new System.Drawing.Point(247, 161);
        notesLabel.Name = "deptname";
        notesLabel.Size = new System.Drawing.Size(48, 13);
        notesLabel.TabIndex = 16;
        notesLabel.Text = "ملاحظات";
        // 
        // notesTextBox
        // 
        notesTextBox.BackColor = System.Drawing.Color.White;
        notesTextBox.ForeColor = System.Drawing.Color.Black;
        notesTextBox.Location = new System.Drawing.Point(6, 158);
        notesTextBox.Multiline = true;
        notesTextBox.Name = "txtNote";
        notesTextBox.ReadOnly = true;
        notesTextBox.Size = new System.Drawing.Size(235, 37);
        notesTextBox.TabIndex = 15;
        notesTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // totalPriceLabel
        // 
        totalPriceLabel.AutoSize = true;
        totalPriceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        totalPriceLabel.Location = new System.Drawing.Point(252, 103);
        totalPriceLabel.Name = "label10";
        totalPriceLabel.Size = new System.Drawing.Size(65, 13);
        totalPriceLabel.TabIndex = 19;
        totalPriceLabel.Text = "السعر الكلي";
        // 
        // receiptNoteLabel
        // 
        receiptNoteLabel.AutoSize = true;
        receiptNoteLabel.Location = new System.Drawing.Point(464, 287);
        receiptNoteLabel.Name = "label11";
        receiptNoteLabel.Size = new System.Drawing.Size(84, 13);
        receiptNoteLabel.TabIndex = 22;
        receiptNoteLabel.Text = "ي.ملاحظة للايصال";
        // 
        // receiptNoteTextBox
        // 
        receiptNoteTextBox.Location = new System.Drawing.Point(221, 284);
        receiptNoteTextBox.Multiline = true;
        receiptNoteTextBox.Name = "txtNote";
        receiptNoteTextBox.Size = new System.Drawing.Size(235, 58);
        receiptNoteTextBox.TabIndex = 21;
        receiptNoteTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // paymentDatePicker
        // 
        paymentDatePicker.Location = new System.Drawing.Point(222, 12);
        paymentDatePicker.Name = "dtPay";
        paymentDatePicker.RightToLeft = RightToLeft.Yes;
        paymentDatePicker.RightToLeftLayout = true;
        paymentDatePicker.Size = new System.Drawing.Size(234, 20);
        paymentDatePicker.TabIndex = 24;
        // 
        // currencyLabel
        // 
        currencyLabel.AutoSize = true;
        currencyLabel.BackColor = System.Drawing.Color.Transparent;
        currencyLabel.ImeMode = ImeMode.NoControl;
        currencyLabel.Location = new System.Drawing.Point(257, 47);
        currencyLabel.Name = "label13";
        currencyLabel.Size = new System.Drawing.Size(38, 13);
        currencyLabel.TabIndex = 146;
        currencyLabel.Text = "العملة";
        // 
        // currencyTextBox
        // 
        currencyTextBox.BackColor = System.Drawing.Color.White;
        currencyTextBox.ForeColor = System.Drawing.Color.Black;
        currencyTextBox.Location = new System.Drawing.Point(6, 74);
        currencyTextBox.Name = "txtCurr";
        currencyTextBox.ReadOnly = true;
        currencyTextBox.Size = new System.Drawing.Size(235, 20);
        currencyTextBox.TabIndex = 144;
        currencyTextBox.Text = "ILS";            
        currencyTextBox.TextAlign = HorizontalAlignment.Center;
        currencyTextBox.KeyPress += new KeyPressEventHandler(this.currencyTextBox_KeyPress);
        // 
        // exchangeTextBox
        // 
        exchangeTextBox.BackColor = System.Drawing.Color.White;
        exchangeTextBox.ForeColor = System.Drawing.Color.Black;
        exchangeTextBox.Location = new System.Drawing.Point(6, 102);
        exchangeTextBox.Name = "txtExc";
        exchangeTextBox.ReadOnly = true;
        exchangeTextBox.Size = new System.Drawing.Size(235, 20);
        exchangeTextBox.TabIndex = 149;
        exchangeTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // paymentMethodLabel
        // 
        paymentMethodLabel.AutoSize = true;
        paymentMethodLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        paymentMethodLabel.Location = new System.Drawing.Point(252, 77);
        paymentMethodLabel.Name = "label12";
        paymentMethodLabel.Size = new System.Drawing.Size(54, 13);
        paymentMethodLabel.TabIndex = 150;
        paymentMethodLabel.Text = "طريقة الدفع";
        // 
        // mainPanel
        // 
        mainPanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        mainPanel.BackColor = System.Drawing.Color.Transparent;
        mainPanel.Controls.Add(this.receivingEmployeeTextBox);
        mainPanel.Controls.Add(this.receivingEmployeeLabel);
        mainPanel.Controls.Add(this.cancelButton);
        mainPanel.Controls.Add(this.receiptGroupBox);
        mainPanel.Controls.Add(this.todayDateLabel);
        mainPanel.Controls.Add(this.continueButton);
        mainPanel.Controls.Add(this.paymentDatePicker);
        mainPanel.Controls.Add(this.receiptNoteTextBox);
        mainPanel.Controls.Add(this.receiptNoteLabel);
        mainPanel.Location = new System.Drawing.Point(151, 65);
        mainPanel.Name = "Pan";
        mainPanel.Size = new System.Drawing.Size(791, 421);
        mainPanel.TabIndex = 1;
        mainPanel.Paint += new PaintEventHandler(this.mainPanel_Paint);
        // 
        // receivingEmployeeTextBox
        // 
        receivingEmployeeTextBox.BackColor = System.Drawing.Color.White;
        receivingEmployeeTextBox.Location = new System.Drawing.Point(222, 47);
        receivingEmployeeTextBox.Name = "txtEmp";
        receivingEmployeeTextBox.ReadOnly = true;
        receivingEmployeeTextBox.Size = new System.Drawing.Size(234, 20);
        receivingEmployeeTextBox.TabIndex = 176;
        receivingEmployeeTextBox.TabStop = false;
        receivingEmployeeTextBox.Text = "231";            
        receivingEmployeeTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // receivingEmployeeLabel
        // 
        receivingEmployeeLabel.AutoSize = true;
        receivingEmployeeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
        receivingEmployeeLabel.Location = new System.Drawing.Point(462, 50);
        receivingEmployeeLabel.Name = "label17";
        receivingEmployeeLabel.Size = new System.Drawing.Size(92, 13);
        receivingEmployeeLabel.TabIndex = 175;
        receivingEmployeeLabel.Text = "الموظف المستلم:";
        // 
        // cancelButton
        // 
        cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
        cancelButton.BackgroundImageLayout = ImageLayout.Stretch;
        cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
        cancelButton.Location = new System.Drawing.Point(222, 361);
        cancelButton.Name = "txtUndo";
        cancelButton.RightToLeft = RightToLeft.Yes;
        cancelButton.Size = new System.Drawing.Size(154, 40);
        cancelButton.TabIndex = 169;
        cancelButton.Text = "الغاء";
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new System.EventHandler(this.cancelButton_Click);           
        // 
        // receiptGroupBox
        // 
        receiptGroupBox.Controls.Add(this.invoiceNumberTextBox);
        receiptGroupBox.Controls.Add(this.invoiceNumberLabel);
        receiptGroupBox.Controls.Add(this.employeeNameTextBox);
        receiptGroupBox.Controls.Add(this.documentNumberTextBox);
        receiptGroupBox.Controls.Add(this.documentNumberLabel);
        receiptGroupBox.Controls.Add(this.paymentMethodLabel);
        receiptGroupBox.Controls.Add(this.exchangeTextBox);
        receiptGroupBox.Controls.Add(this.currencyTextBox);
        receiptGroupBox.Controls.Add(this.currencyLabel);
        receiptGroupBox.Controls.Add(this.totalPriceLabel);
        receiptGroupBox.Controls.Add(this.notesTextBox);
        receiptGroupBox.Controls.Add(this.notesLabel);
        receiptGroupBox.Location = new System.Drawing.Point(215, 73);
        receiptGroupBox.Name = "groupBox1";
        receiptGroupBox.RightToLeft = RightToLeft.Yes;
        receiptGroupBox.Size = new System.Drawing.Size(330, 205);
        receiptGroupBox.TabIndex = 168;
        receiptGroupBox.TabStop = false;
        receiptGroupBox.Text = "سند قبض";
        // 
        // employeeNameTextBox
        // 
        employeeNameTextBox.BackColor = System.Drawing.Color.White;
        employeeNameTextBox.ForeColor = System.Drawing.Color.Black;
        employeeNameTextBox.Location = new System.Drawing.Point(6, 45);
        employeeNameTextBox.Name = "txtEName";
        employeeNameTextBox.ReadOnly = true;
        employeeNameTextBox.Size = new System.Drawing.Size(235, 20);
        employeeNameTextBox.TabIndex = 168;
        employeeNameTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // documentNumberTextBox
        // 
        documentNumberTextBox.BackColor = System.Drawing.Color.White;
        documentNumberTextBox.ForeColor = System.Drawing.Color.Black;
        documentNumberTextBox.Location = new System.Drawing.Point(6, 16);
        documentNumberTextBox.Name = "txtDoc";
        documentNumberTextBox.ReadOnly = true;
        documentNumberTextBox.Size = new System.Drawing.Size(235, 20);
        documentNumberTextBox.TabIndex = 166;
        documentNumberTextBox.Text = "001";
        documentNumberTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // documentNumberLabel
        // 
        documentNumberLabel.AutoSize = true;
        documentNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        documentNumberLabel.Location = new System.Drawing.Point(246, 19);
        documentNumberLabel.Name = "label18";
        documentNumberLabel.Size = new System.Drawing.Size(79, 13);
        documentNumberLabel.TabIndex = 167;
        documentNumberLabel.Text = "رقم السند المالي";
        // 
        // todayDateLabel
        // 
        todayDateLabel.AutoSize = true;
        todayDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
        todayDateLabel.Location = new System.Drawing.Point(482, 19);
        todayDateLabel.Name = "label16";
        todayDateLabel.Size = new System.Drawing.Size(72, 13);
        todayDateLabel.TabIndex = 165;
        todayDateLabel.Text = "تاريخ اليوم:";
        // 
        // invoiceNumberTextBox
        // 
        invoiceNumberTextBox.Location = new System.Drawing.Point(7, 130);
        invoiceNumberTextBox.Name = "txtFNo";
        invoiceNumberTextBox.Size = new System.Drawing.Size(235, 20);
        invoiceNumberTextBox.TabIndex = 171;
        invoiceNumberTextBox.TextAlign = HorizontalAlignment.Center;
        // 
        // invoiceNumberLabel
        // 
        invoiceNumberLabel.AutoSize = true;
        invoiceNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
        invoiceNumberLabel.Location = new System.Drawing.Point(253, 131);
        invoiceNumberLabel.Name = "label20";
        invoiceNumberLabel.Size = new System.Drawing.Size(61, 13);
        invoiceNumberLabel.TabIndex = 170;
        invoiceNumberLabel.Text = "رقم الفاتورة";
        // 
        // RecordEditForm4
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1119, 525);
        this.Controls.Add(this.mainPanel);
        this.Controls.Add(this.titleLabel);
        this.KeyPreview = true;
        this.Name = "AddMov";
        this.ShowIcon = false;
        this.Text = "ايصالات الموظف";
        this.Load += new System.EventHandler(this.RecordEditForm4_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.RecordEditForm4_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordEditForm4_KeyDown);
        this.Resize += new System.EventHandler(this.RecordEditForm4_Resize);
        mainPanel.ResumeLayout(false);
        mainPanel.PerformLayout();
        receiptGroupBox.ResumeLayout(false);
        receiptGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
