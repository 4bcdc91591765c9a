partial class RecordsForm7
{
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.CheckBox chkCreationDate;
    private System.Windows.Forms.Button btSearch;
    private System.Windows.Forms.DateTimePicker dtto;
    private System.Windows.Forms.DataGridView  dgvServicesReport;
    private System.Windows.Forms.Label lblHeader2;
    private System.Windows.Forms.TextBox txtLookUp;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox cmbInsuranceName;
    private System.Windows.Forms.CheckBox chktype;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.DateTimePicker dtFrom;
    private System.Windows.Forms.CheckBox chkSubGroup;
    private System.Windows.Forms.ComboBox cmbSubGroupNumber;
    private System.Windows.Forms.ComboBox cmbSubGroup;
    private System.Windows.Forms.DataGridViewTextBoxColumn ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn GenderName;
    private System.Windows.Forms.DataGridViewTextBoxColumn nationality_name;
    private System.Windows.Forms.DataGridViewTextBoxColumn amount;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewButtonColumn View;
    private System.Windows.Forms.DataGridViewButtonColumn View1;
    private System.Windows.Forms.Button btTofixPRice;
    private System.Windows.Forms.Label LBType;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ComboBox cmbCategoryNumber;
    private System.Windows.Forms.ComboBox cmbCategoryStringName;
    private System.Windows.Forms.CheckBox checkBox2;
    private System.ComponentModel.IContainer components=null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if( components != null )
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.panel2 = new System.Windows.Forms.Panel();
        this.LBType = new System.Windows.Forms.Label();
        this.chkSubGroup = new System.Windows.Forms.CheckBox();
        this.cmbSubGroupNumber = new System.Windows.Forms.ComboBox();
        this.cmbSubGroup = new System.Windows.Forms.ComboBox();
        this.label4 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.dtFrom = new System.Windows.Forms.DateTimePicker();
        this.chktype = new System.Windows.Forms.CheckBox();
        this.chkCreationDate = new System.Windows.Forms.CheckBox();
        this.txtLookUp = new System.Windows.Forms.TextBox();
        this.btSearch = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.cmbInsuranceName = new System.Windows.Forms.ComboBox();
        this.dtto = new System.Windows.Forms.DateTimePicker();
        this.dgvServicesReport = new System.Windows.Forms.DataGridView();
        this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.GenderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nationality_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.View = new System.Windows.Forms.DataGridViewButtonColumn();
        this.View1 = new System.Windows.Forms.DataGridViewButtonColumn();
        this.lblHeader2 = new System.Windows.Forms.Label();
        this.btTofixPRice = new System.Windows.Forms.Button();
        this.label2 = new System.Windows.Forms.Label();
        this.cmbCategoryNumber = new System.Windows.Forms.ComboBox();
        this.cmbCategoryStringName = new System.Windows.Forms.ComboBox();
        this.checkBox2 = new System.Windows.Forms.CheckBox();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvServicesReport)).BeginInit();
        this.SuspendLayout();
        // 
        // panel2
        // 
        this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.panel2.BackColor = System.Drawing.Color.Transparent;
        this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel2.Controls.Add(this.label2);
        this.panel2.Controls.Add(this.cmbCategoryNumber);
        this.panel2.Controls.Add(this.cmbCategoryStringName);
        this.panel2.Controls.Add(this.LBType);
        this.panel2.Controls.Add(this.chkSubGroup);
        this.panel2.Controls.Add(this.cmbSubGroupNumber);
        this.panel2.Controls.Add(this.cmbSubGroup);
        this.panel2.Controls.Add(this.chktype);
        this.panel2.Controls.Add(this.txtLookUp);
        this.panel2.Controls.Add(this.label4);
        this.panel2.Controls.Add(this.btSearch);
        this.panel2.Controls.Add(this.dtto);
        this.panel2.Controls.Add(this.label3);
        this.panel2.Controls.Add(this.label1);
        this.panel2.Controls.Add(this.cmbInsuranceName);
        this.panel2.Controls.Add(this.dtFrom);
        this.panel2.Location = new System.Drawing.Point(134, 60);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(800, 63);
        this.panel2.TabIndex = 49;
        this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
        // 
        // LBType
        // 
        this.LBType.AutoSize = true;
        this.LBType.BackColor = System.Drawing.Color.Transparent;
        this.LBType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.LBType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.LBType.Location = new System.Drawing.Point(434, 13);
        this.LBType.Name = "LBType";
        this.LBType.Size = new System.Drawing.Size(67, 13);
        this.LBType.TabIndex = 138;
        this.LBType.Text = "Select Services Data From List";
        // 
        // chkSubGroup
        // 
        this.chkSubGroup.AutoSize = true;
        this.chkSubGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.chkSubGroup.Location = new System.Drawing.Point(687, 37);
        this.chkSubGroup.Name = "chkSubGroup";
        this.chkSubGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chkSubGroup.Size = new System.Drawing.Size(104, 17);
        this.chkSubGroup.TabIndex = 137;
        this.chkSubGroup.Text = "قطاع";
        this.chkSubGroup.UseVisualStyleBackColor = true;
        this.chkSubGroup.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
        // 
        // cmbSubGroupNumber
        // 
        this.cmbSubGroupNumber.FormattingEnabled = true;
        this.cmbSubGroupNumber.Location = new System.Drawing.Point(530, 36);
        this.cmbSubGroupNumber.Name = "cmbSubGroupNumber";
        this.cmbSubGroupNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbSubGroupNumber.Size = new System.Drawing.Size(10, 21);
        this.cmbSubGroupNumber.TabIndex = 135;
        this.cmbSubGroupNumber.Visible = false;
        this.cmbSubGroupNumber.SelectedIndexChanged += new System.EventHandler(this.cmbSubGroupNumber_SelectedIndexChanged);
        // 
        // cmbSubGroup
        // 
        this.cmbSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSubGroup.FormattingEnabled = true;
        this.cmbSubGroup.Location = new System.Drawing.Point(506, 35);
        this.cmbSubGroup.Name = "cmbSubGroup";
        this.cmbSubGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbSubGroup.Size = new System.Drawing.Size(175, 21);
        this.cmbSubGroup.TabIndex = 136;
        this.cmbSubGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSubGroup_SelectedIndexChanged);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label4.Location = new System.Drawing.Point(216, 12);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(33, 13);
        this.label4.TabIndex = 127;
        this.label4.Text = "إلى حد";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label3.Location = new System.Drawing.Point(404, 12);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(32, 13);
        this.label3.TabIndex = 126;
        this.label3.Text = "من";
        // 
        // dtFrom
        // 
        this.dtFrom.Location = new System.Drawing.Point(252, 9);
        this.dtFrom.Name = "dtFrom";
        this.dtFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtFrom.RightToLeftLayout = true;
        this.dtFrom.Size = new System.Drawing.Size(150, 20);
        this.dtFrom.TabIndex = 125;
        // 
        // chktype
        // 
        this.chktype.AutoSize = true;
        this.chktype.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.chktype.Location = new System.Drawing.Point(448, 39);
        this.chktype.Name = "chktype";
        this.chktype.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chktype.Size = new System.Drawing.Size(53, 17);
        this.chktype.TabIndex = 122;
        this.chktype.Text = "جهة التأمين";
        this.chktype.ThreeState = true;
        this.chktype.UseVisualStyleBackColor = true;
        this.chktype.CheckedChanged += new System.EventHandler(this.chktype_CheckedChanged);
        this.chktype.CheckStateChanged += new System.EventHandler(this.chktype_CheckedChanged);
        // 
        // chkCreationDate
        // 
        this.chkCreationDate.AutoSize = true;
        this.chkCreationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.chkCreationDate.Location = new System.Drawing.Point(501, 15);
        this.chkCreationDate.Name = "chkCreationDate";
        this.chkCreationDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chkCreationDate.Size = new System.Drawing.Size(77, 17);
        this.chkCreationDate.TabIndex = 120;
        this.chkCreationDate.Text = "حفظ كتاريخ";
        this.chkCreationDate.UseVisualStyleBackColor = true;
        this.chkCreationDate.Visible = false;
        this.chkCreationDate.CheckedChanged += new System.EventHandler(this.chkCreationDate_CheckedChanged);
        // 
        // txtLookUp
        // 
        this.txtLookUp.ForeColor = System.Drawing.Color.Gray;
        this.txtLookUp.Location = new System.Drawing.Point(310, 36);
        this.txtLookUp.Name = "txtLookUp";
        this.txtLookUp.Size = new System.Drawing.Size(132, 20);
        this.txtLookUp.TabIndex = 99;
        this.txtLookUp.Text = "بحث بالاسم";
        this.txtLookUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtLookUp.TextChanged += new System.EventHandler(this.txtLookUp_TextChanged);
        this.txtLookUp.Enter += new System.EventHandler(this.txtLookUp_Enter);
        // 
        // btSearch
        // 
        this.btSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.btSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btSearch.Location = new System.Drawing.Point(7, 35);
        this.btSearch.Name = "btSearch";
        this.btSearch.Size = new System.Drawing.Size(53, 25);
        this.btSearch.TabIndex = 121;
        this.btSearch.Text = "بحث";
        this.btSearch.UseVisualStyleBackColor = true;
        this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label1.Location = new System.Drawing.Point(259, 39);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(50, 13);
        this.label1.TabIndex = 101;
        this.label1.Text = "تأمين";
        // 
        // cmbInsuranceName
        // 
        this.cmbInsuranceName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cmbInsuranceName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cmbInsuranceName.FormattingEnabled = true;
        this.cmbInsuranceName.Location = new System.Drawing.Point(60, 35);
        this.cmbInsuranceName.Name = "name";
        this.cmbInsuranceName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbInsuranceName.Size = new System.Drawing.Size(196, 21);
        this.cmbInsuranceName.TabIndex = 0;
        this.cmbInsuranceName.SelectedIndexChanged += new System.EventHandler(this.cmbInsuranceName_SelectedIndexChanged);
        // 
        // dtto
        // 
        this.dtto.Location = new System.Drawing.Point(60, 9);
        this.dtto.Name = "dtto";
        this.dtto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dtto.RightToLeftLayout = true;
        this.dtto.Size = new System.Drawing.Size(150, 20);
        this.dtto.TabIndex = 106;
        // 
        // dgvServicesReport
        // 
        this.dgvServicesReport.AllowUserToAddRows = false;
        this.dgvServicesReport.AllowUserToDeleteRows = false;
        this.dgvServicesReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvServicesReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvServicesReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.ID,
        this.NameColumn,
        this.GenderName,
        this.nationality_name,
        this.amount,
        this.Column1,
        this.Column2,
        this.View,
        this.View1});
        this.dgvServicesReport.Location = new System.Drawing.Point(37, 131);
        this.dgvServicesReport.Name = "dgvServicesReport";
        this.dgvServicesReport.ReadOnly = true;
        this.dgvServicesReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgvServicesReport.RowHeadersWidth = 5;
        this.dgvServicesReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvServicesReport.Size = new System.Drawing.Size(1002, 393);
        this.dgvServicesReport.TabIndex = 48;
        this.dgvServicesReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServicesReport_CellClick);
        // 
        // ID
        // 
        this.ID.DataPropertyName = "id";
        this.ID.HeaderText = "ID";
        this.ID.Name = "ID";
        this.ID.ReadOnly = true;
        this.ID.Visible = false;
        // 
        // NameColumn
        // 
        this.NameColumn.DataPropertyName = "name";
        this.NameColumn.HeaderText = "الاســـم";
        this.NameColumn.Name = "Name";
        this.NameColumn.ReadOnly = true;
        this.NameColumn.Width = 200;
        // 
        // GenderName
        // 
        this.GenderName.DataPropertyName = "gender";
        this.GenderName.HeaderText = "جنس";
        this.GenderName.Name = "GenderName";
        this.GenderName.ReadOnly = true;
        this.GenderName.Width = 150;
        // 
        // nationality_name
        // 
        this.nationality_name.DataPropertyName = "nationality";
        this.nationality_name.HeaderText = "جنسية";
        this.nationality_name.Name = "nationality_name";
        this.nationality_name.ReadOnly = true;
        // 
        // amount
        // 
        this.amount.DataPropertyName = "amount";
        dataGridViewCellStyle1.Format = "N3";
        this.amount.DefaultCellStyle = dataGridViewCellStyle1;
        this.amount.HeaderText = "نسبة التأمين";
        this.amount.Name = "amount";
        this.amount.ReadOnly = true;
        // 
        // Column1
        // 
        this.Column1.DataPropertyName = "name";
        this.Column1.HeaderText = "البروفايل";
        this.Column1.Name = "Column1";
        this.Column1.ReadOnly = true;
        // 
        // Column2
        // 
        this.Column2.DataPropertyName = "id";
        this.Column2.HeaderText = "Column2";
        this.Column2.MinimumWidth = 80;
        this.Column2.Name = "Column2";
        this.Column2.ReadOnly = true;
        // 
        // View
        // 
        this.View.HeaderText = "";
        this.View.Name = "View";
        this.View.ReadOnly = true;
        this.View.Text = ".";
        this.View.UseColumnTextForButtonValue = true;
        this.View.Visible = false;
        // 
        // View1
        // 
        this.View1.HeaderText = "";
        this.View1.Name = "View1";
        this.View1.ReadOnly = true;
        this.View1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.View1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.View1.Text = "عرض";
        this.View1.UseColumnTextForButtonValue = true;
        this.View1.Width = 120;
        // 
        // lblHeader2
        // 
        this.lblHeader2.AutoSize = true;
        this.lblHeader2.BackColor = System.Drawing.Color.Transparent;
        this.lblHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold);
        this.lblHeader2.ForeColor = System.Drawing.Color.Black;
        this.lblHeader2.Location = new System.Drawing.Point(438, 12);
        this.lblHeader2.Name = "lblHeader2";
        this.lblHeader2.Size = new System.Drawing.Size(294, 43);
        this.lblHeader2.TabIndex = 50;
        this.lblHeader2.Text = "تقارير الخدمات التي يتم فحصها";
        this.lblHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btTofixPRice
        // 
        this.btTofixPRice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btTofixPRice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
        this.btTofixPRice.Location = new System.Drawing.Point(100, 539);
        this.btTofixPRice.Name = "btTofixPRice";
        this.btTofixPRice.Size = new System.Drawing.Size(112, 35);
        this.btTofixPRice.TabIndex = 132;
        this.btTofixPRice.Text = "تصحيح";
        this.btTofixPRice.UseVisualStyleBackColor = true;
        this.btTofixPRice.Click += new System.EventHandler(this.btTofixPRice_Click);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label2.Location = new System.Drawing.Point(697, 8);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(75, 13);
        this.label2.TabIndex = 146;
        this.label2.Text = "إلا تذكير رقم";
        // 
        // cmbCategoryNumber
        // 
        this.cmbCategoryNumber.FormattingEnabled = true;
        this.cmbCategoryNumber.Location = new System.Drawing.Point(522, 6);
        this.cmbCategoryNumber.Name = "cmbCategoryNumber";
        this.cmbCategoryNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbCategoryNumber.Size = new System.Drawing.Size(10, 21);
        this.cmbCategoryNumber.TabIndex = 144;
        this.cmbCategoryNumber.Visible = false;
        this.cmbCategoryNumber.SelectedIndexChanged += new System.EventHandler(this.cmbCategoryNumber_SelectedIndexChanged);
        // 
        // cmbCategoryStringName
        // 
        this.cmbCategoryStringName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCategoryStringName.FormattingEnabled = true;
        this.cmbCategoryStringName.Location = new System.Drawing.Point(506, 5);
        this.cmbCategoryStringName.Name = "cmbCategoryStringName";
        this.cmbCategoryStringName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbCategoryStringName.Size = new System.Drawing.Size(175, 21);
        this.cmbCategoryStringName.TabIndex = 145;
        this.cmbCategoryStringName.SelectedIndexChanged += new System.EventHandler(this.cmbCategoryStringName_SelectedIndexChanged);
        // 
        // checkBox2
        // 
        this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.checkBox2.AutoSize = true;
        this.checkBox2.BackColor = System.Drawing.Color.Transparent;
        this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.checkBox2.Location = new System.Drawing.Point(231, 549);
        this.checkBox2.Name = "checkBox2";
        this.checkBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.checkBox2.Size = new System.Drawing.Size(138, 17);
        this.checkBox2.TabIndex = 147;
        this.checkBox2.Text = "فحوصات معمل متعددة";
        this.checkBox2.UseVisualStyleBackColor = false;
        // 
        // frmServicesReport
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1080, 589);
        this.Controls.Add(this.checkBox2);
        this.Controls.Add(this.btTofixPRice);
        this.Controls.Add(this.lblHeader2);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.dgvServicesReport);
        this.Controls.Add(this.chkCreationDate);
        this.KeyPreview = true;
        this.Name = "frmServicesReport";
        this.Text = "تقارير الخدمات التي يتم فحصها";
        this.Load += new System.EventHandler(this.frmServicesReport_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmServicesReport_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmServicesReport_KeyDown);
        this.Resize += new System.EventHandler(this.frmServicesReport_Resize);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvServicesReport)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
