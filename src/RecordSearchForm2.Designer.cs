sealed partial class RecordSearchForm2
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
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.QController = new System.Windows.Forms.Panel();
        this.label2 = new System.Windows.Forms.Label();
        this.nvUserLoc = new System.Windows.Forms.CheckBox();
        this.label4 = new System.Windows.Forms.Label();
        this.loc_id_t = new System.Windows.Forms.ComboBox();
        this.label3 = new System.Windows.Forms.Label();
        this.loc_name_t = new System.Windows.Forms.TextBox();
        this.dtnvTo_t = new System.Windows.Forms.DateTimePicker();
        this.dtnvFrom_t = new System.Windows.Forms.DateTimePicker();
        this.button1 = new System.Windows.Forms.Button();
        this.label6 = new System.Windows.Forms.Label();
        this.nvModLoc = new System.Windows.Forms.ComboBox();
        this.lblTitle = new System.Windows.Forms.Label();
        this.Preview = new System.Windows.Forms.Button();
        this.dgModLog = new System.Windows.Forms.DataGridView();
        this.invHeaderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invHeaderCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.modDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceCountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invHeaderNetTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.userNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.userIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.showBillColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.detailsColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.QController.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgModLog)).BeginInit();
        this.SuspendLayout();
        // 
        // QController
        // 
        this.QController.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.QController.BackColor = System.Drawing.Color.Transparent;
        this.QController.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.QController.Controls.Add(this.label6);
        this.QController.Controls.Add(this.nvUserLoc);
        this.QController.Controls.Add(this.label2);
        this.QController.Controls.Add(this.loc_id_t);
        this.QController.Controls.Add(this.label4);
        this.QController.Controls.Add(this.loc_name_t);
        this.QController.Controls.Add(this.dtnvTo_t);
        this.QController.Controls.Add(this.dtnvFrom_t);
        this.QController.Controls.Add(this.button1);
        this.QController.Controls.Add(this.label3);
        this.QController.Controls.Add(this.nvModLoc);
        this.QController.Location = new System.Drawing.Point(37, 68);
        this.QController.Name = "QController";
        this.QController.Size = new System.Drawing.Size(1008, 31);
        this.QController.TabIndex = 49;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label2.Location = new System.Drawing.Point(214, 7);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(33, 13);
        this.label2.TabIndex = 124;
        this.label2.Text = "الى :";
        // 
        // nvUserLoc
        // 
        this.nvUserLoc.AutoSize = true;
        this.nvUserLoc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.nvUserLoc.Location = new System.Drawing.Point(944, 4);
        this.nvUserLoc.Name = "nvUserLoc";
        this.nvUserLoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.nvUserLoc.Size = new System.Drawing.Size(50, 17);
        this.nvUserLoc.TabIndex = 122;
        this.nvUserLoc.Text = "الفرع :";
        this.nvUserLoc.UseVisualStyleBackColor = true;
        this.nvUserLoc.CheckStateChanged += new System.EventHandler(this.dgbactive_CheckedChanged);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label4.Location = new System.Drawing.Point(402, 7);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(32, 13);
        this.label4.TabIndex = 123;
        this.label4.Text = "من :";
        // 
        // loc_id_t
        // 
        this.loc_id_t.FormattingEnabled = true;
        this.loc_id_t.Location = new System.Drawing.Point(526, 1);
        this.loc_id_t.Name = "loc_id_t";
        this.loc_id_t.Size = new System.Drawing.Size(10, 21);
        this.loc_id_t.TabIndex = 100;
        this.loc_id_t.Visible = false;
        this.loc_id_t.SelectedIndexChanged += new System.EventHandler(this.loc_id_t_SelectedIndexChanged);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label3.Location = new System.Drawing.Point(725, 6);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(45, 13);
        this.label3.TabIndex = 101;
        this.label3.Text = "فرع  :";
        // 
        // loc_name_t
        // 
        this.loc_name_t.ForeColor = System.Drawing.Color.Gray;
        this.loc_name_t.Location = new System.Drawing.Point(776, 3);
        this.loc_name_t.Name = "loc_name_t";
        this.loc_name_t.Size = new System.Drawing.Size(162, 20);
        this.loc_name_t.TabIndex = 99;
        this.loc_name_t.Text = "بحث عن اسم الفرع";
        this.loc_name_t.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.loc_name_t.TextChanged += new System.EventHandler(this.txtModLoc_TextChanged);
        this.loc_name_t.Enter += new System.EventHandler(this.txtModLoc_Enter);
        // 
        // dtnvTo_t
        // 
        this.dtnvTo_t.Location = new System.Drawing.Point(62, 4);
        this.dtnvTo_t.Name = "dtnvTo_t";
        this.dtnvTo_t.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtnvTo_t.RightToLeftLayout = true;
        this.dtnvTo_t.Size = new System.Drawing.Size(150, 20);
        this.dtnvTo_t.TabIndex = 122;
        // 
        // dtnvFrom_t
        // 
        this.dtnvFrom_t.Location = new System.Drawing.Point(250, 4);
        this.dtnvFrom_t.Name = "dtnvFrom_t";
        this.dtnvFrom_t.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtnvFrom_t.RightToLeftLayout = true;
        this.dtnvFrom_t.Size = new System.Drawing.Size(150, 20);
        this.dtnvFrom_t.TabIndex = 121;
        // 
        // button1
        // 
        this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.button1.Location = new System.Drawing.Point(3, 1);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(53, 25);
        this.button1.TabIndex = 121;
        this.button1.Text = ":   عرض  ";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.controlpanel_Search);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.BackColor = System.Drawing.Color.Transparent;
        this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label6.Location = new System.Drawing.Point(440, 10);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(67, 13);
        this.label6.TabIndex = 126;
        this.label6.Text = "الفرع المعدل :";
        // 
        // nvModLoc
        // 
        this.nvModLoc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.nvModLoc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.nvModLoc.FormattingEnabled = true;
        this.nvModLoc.Location = new System.Drawing.Point(526, 2);
        this.nvModLoc.Name = "nvModLoc";
        this.nvModLoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.nvModLoc.Size = new System.Drawing.Size(196, 21);
        this.nvModLoc.TabIndex = 0;
        this.nvModLoc.SelectedIndexChanged += new System.EventHandler(this.nvModLoc_SelectedIndexChanged);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblTitle.Font = new System.Drawing.Font("Arial Rounded MT Bold", 27F, System.Drawing.FontStyle.Bold);
        this.lblTitle.ForeColor = System.Drawing.Color.Black;
        this.lblTitle.Location = new System.Drawing.Point(373, 9);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(290, 43);
        this.lblTitle.TabIndex = 50;
        this.lblTitle.Text = "بيان التعديل فواتير الشراء";
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Preview
        // 
        this.Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Preview.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.Preview.Location = new System.Drawing.Point(101, 542);
        this.Preview.Name = "Preview";
        this.Preview.Size = new System.Drawing.Size(159, 35);
        this.Preview.TabIndex = 132;
        this.Preview.Text = "عرض";
        this.Preview.UseVisualStyleBackColor = true;
        this.Preview.Click += new System.EventHandler(this.Preview_Click);
        // 
        // dgModLog
        // 
        this.dgModLog.AllowUserToAddRows = false;
        this.dgModLog.AllowUserToDeleteRows = false;
        this.dgModLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dgModLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgModLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.invHeaderID,
        this.invHeaderCode,
        this.modDateColumn,
        this.invoiceCountColumn,
        this.invHeaderNetTotal,
        this.userNameColumn,
        this.userIdColumn,
        this.showBillColumn,
        this.detailsColumn});
        this.dgModLog.Location = new System.Drawing.Point(42, 105);
        this.dgModLog.Name = "dgModLog";
        this.dgModLog.ReadOnly = true;
        this.dgModLog.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgModLog.RowHeadersWidth = 5;
        this.dgModLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgModLog.Size = new System.Drawing.Size(1002, 427);
        this.dgModLog.TabIndex = 133;
        this.dgModLog.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgbill_CellClick);
        // 
        // invHeaderID
        // 
        this.invHeaderID.DataPropertyName = "invHeaderID";
        this.invHeaderID.HeaderText = "invHeaderID";
        this.invHeaderID.Name = "invHeaderID";
        this.invHeaderID.ReadOnly = true;
        this.invHeaderID.Visible = false;
        // 
        // invHeaderCode
        // 
        this.invHeaderCode.DataPropertyName = "name";
        this.invHeaderCode.HeaderText = "اسم الفرع";
        this.invHeaderCode.Name = "name";
        this.invHeaderCode.ReadOnly = true;
        this.invHeaderCode.Width = 200;
        // 
        // modDateColumn
        // 
        this.modDateColumn.DataPropertyName = "mod_date";
        dataGridViewCellStyle1.Format = "dd/MM/yyyy";
        this.modDateColumn.DefaultCellStyle = dataGridViewCellStyle1;
        this.modDateColumn.HeaderText = "تاريخ التعديل";
        this.modDateColumn.Name = "mod_date";
        this.modDateColumn.ReadOnly = true;
        this.modDateColumn.Width = 150;
        // 
        // invoiceCountColumn
        // 
        this.invoiceCountColumn.DataPropertyName = "noinv";
        this.invoiceCountColumn.HeaderText = "عدد تعديلات الفواتير";
        this.invoiceCountColumn.Name = "noinv";
        this.invoiceCountColumn.ReadOnly = true;
        // 
        // invHeaderNetTotal
        // 
        this.invHeaderNetTotal.DataPropertyName = "noitems";
        this.invHeaderNetTotal.HeaderText = "عدد تعديلات الاصناف";
        this.invHeaderNetTotal.Name = "noitems";
        this.invHeaderNetTotal.ReadOnly = true;
        // 
        // userNameColumn
        // 
        this.userNameColumn.DataPropertyName = "userName";
        this.userNameColumn.HeaderText = "اسم المستخدم";
        this.userNameColumn.MinimumWidth = 80;
        this.userNameColumn.Name = "userName";
        this.userNameColumn.ReadOnly = true;
        // 
        // userIdColumn
        // 
        this.userIdColumn.DataPropertyName = "userID";
        this.userIdColumn.HeaderText = "User ID";
        this.userIdColumn.Name = "userID";
        this.userIdColumn.ReadOnly = true;
        // 
        // showBillColumn
        // 
        this.showBillColumn.HeaderText = "";
        this.showBillColumn.Name = "showbill";
        this.showBillColumn.ReadOnly = true;
        this.showBillColumn.Text = "Edit";
        this.showBillColumn.UseColumnTextForButtonValue = true;
        this.showBillColumn.Visible = false;
        // 
        // detailsColumn
        // 
        this.detailsColumn.HeaderText = "";
        this.detailsColumn.Name = "details";
        this.detailsColumn.ReadOnly = true;
        this.detailsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.detailsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.detailsColumn.Text = "الاصناف المعدلة";
        this.detailsColumn.UseColumnTextForButtonValue = true;
        this.detailsColumn.Width = 120;
        // 
        // ModsLogsViewer
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1088, 589);
        this.Controls.Add(this.dgModLog);
        this.Controls.Add(this.Preview);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.QController);
        this.KeyPreview = true;
        this.Name = "ModsLogsViewer";
        this.Text = "بيان التعديل فواتير الشراء";
        this.Load += new System.EventHandler(this.ModsLogsViewer_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ModsLogsViewer_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModsLogsViewer_KeyDown);
        this.Resize += new System.EventHandler(this.ModsLogsViewer_Resize);
        this.QController.ResumeLayout(false);
        this.QController.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgModLog)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.Panel QController;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Label lblTitle;
    System.Windows.Forms.Label label2;
    System.Windows.Forms.CheckBox nvUserLoc;
    System.Windows.Forms.Label label4;
    System.Windows.Forms.ComboBox loc_id_t;
    System.Windows.Forms.Label label3;
    System.Windows.Forms.TextBox loc_name_t;
    System.Windows.Forms.DateTimePicker dtnvTo_t;
    System.Windows.Forms.DateTimePicker dtnvFrom_t;
    System.Windows.Forms.Label label6;
    System.Windows.Forms.ComboBox nvModLoc;
    System.Windows.Forms.Button Preview;
    private System.Windows.Forms.DataGridView dgModLog;
    private System.Windows.Forms.DataGridViewTextBoxColumn invHeaderID;
    private System.Windows.Forms.DataGridViewTextBoxColumn invHeaderCode;
    private System.Windows.Forms.DataGridViewTextBoxColumn modDateColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceCountColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn invHeaderNetTotal;
    private System.Windows.Forms.DataGridViewTextBoxColumn userNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn userIdColumn;
    private System.Windows.Forms.DataGridViewButtonColumn showBillColumn;
    private System.Windows.Forms.DataGridViewButtonColumn detailsColumn;
}
