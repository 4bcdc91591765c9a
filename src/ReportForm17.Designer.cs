public sealed partial class ReportForm17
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
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.titleLabel = new System.Windows.Forms.Label();
        this.summaryGrid = new System.Windows.Forms.DataGridView();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.totalPurchasesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.remainingColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.showButton = new System.Windows.Forms.Button();
        this.toLabel = new System.Windows.Forms.Label();
        this.fromLabel = new System.Windows.Forms.Label();
        this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
        this.toDatePicker = new System.Windows.Forms.DateTimePicker();
        this.periodHintLabel = new System.Windows.Forms.Label();
        this.periodLabel = new System.Windows.Forms.Label();
        this.printButton = new System.Windows.Forms.Button();
        this.allLabel = new System.Windows.Forms.Label();
        this.supplierIdComboBox = new System.Windows.Forms.ComboBox();
        this.supplierComboBox = new System.Windows.Forms.ComboBox();
        this.periodPanel = new System.Windows.Forms.Panel();
        this.loadAllInvoicesCheckBox = new System.Windows.Forms.CheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).BeginInit();
        this.periodPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(496, 9);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(228, 32);
        this.titleLabel.TabIndex = 55;
        this.titleLabel.Text = "التسديدات للموردين";
        // 
        // summaryGrid
        // 
        this.summaryGrid.AllowUserToAddRows = false;
        this.summaryGrid.AllowUserToDeleteRows = false;
        this.summaryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left)));
        this.summaryGrid.ColumnHeadersHeight = 30;
        this.summaryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.nameColumn,
        this.totalPurchasesColumn,
        this.remainingColumn});
        this.summaryGrid.Location = new System.Drawing.Point(302, 191);
        this.summaryGrid.MultiSelect = false;
        this.summaryGrid.Name = "summaryGrid";
        this.summaryGrid.ReadOnly = true;
        this.summaryGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.summaryGrid.RowHeadersWidth = 4;
        this.summaryGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.summaryGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.summaryGrid.Size = new System.Drawing.Size(690, 329);
        this.summaryGrid.TabIndex = 54;
        // 
        // nameColumn
        // 
        this.nameColumn.DataPropertyName = "name";
        this.nameColumn.HeaderText = "اسم المورد";
        this.nameColumn.MinimumWidth = 50;
        this.nameColumn.Name = "nameColumn";
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 200;
        // 
        // totalPurchasesColumn
        // 
        this.totalPurchasesColumn.DataPropertyName = "totalsell";
        dataGridViewCellStyle1.Format = "n0";
        this.totalPurchasesColumn.DefaultCellStyle = dataGridViewCellStyle1;
        this.totalPurchasesColumn.HeaderText = "إجمالي المشتريات";
        this.totalPurchasesColumn.Name = "totalPurchasesColumn";
        this.totalPurchasesColumn.ReadOnly = true;
        // 
        // remainingColumn
        // 
        this.remainingColumn.DataPropertyName = "total";
        this.remainingColumn.HeaderText = "الباقي علينا";
        this.remainingColumn.Name = "remainingColumn";
        this.remainingColumn.ReadOnly = true;
        // 
        // showButton
        // 
        this.showButton.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.showButton.Location = new System.Drawing.Point(46, 26);
        this.showButton.Name = "showButton";
        this.showButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.showButton.Size = new System.Drawing.Size(53, 26);
        this.showButton.TabIndex = 60;
        this.showButton.Text = "عرض";
        this.showButton.UseVisualStyleBackColor = true;
        this.showButton.Click += new System.EventHandler(this.showButton_Click);
        // 
        // toLabel
        // 
        this.toLabel.AutoSize = true;
        this.toLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.toLabel.Location = new System.Drawing.Point(270, 36);
        this.toLabel.Name = "toLabel";
        this.toLabel.Size = new System.Drawing.Size(30, 13);
        this.toLabel.TabIndex = 59;
        this.toLabel.Text = "حتى:";
        // 
        // fromLabel
        // 
        this.fromLabel.AutoSize = true;
        this.fromLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.fromLabel.Location = new System.Drawing.Point(457, 36);
        this.fromLabel.Name = "fromLabel";
        this.fromLabel.Size = new System.Drawing.Size(26, 13);
        this.fromLabel.TabIndex = 58;
        this.fromLabel.Text = "من:";
        // 
        // fromDatePicker
        // 
        this.fromDatePicker.Location = new System.Drawing.Point(302, 32);
        this.fromDatePicker.Name = "fromDatePicker";
        this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new System.Drawing.Size(151, 20);
        this.fromDatePicker.TabIndex = 57;
        // 
        // toDatePicker
        // 
        this.toDatePicker.Location = new System.Drawing.Point(109, 32);
        this.toDatePicker.Name = "toDatePicker";
        this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new System.Drawing.Size(150, 20);
        this.toDatePicker.TabIndex = 56;
        // 
        // periodHintLabel
        // 
        this.periodHintLabel.AutoSize = true;
        this.periodHintLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.periodHintLabel.Location = new System.Drawing.Point(184, 11);
        this.periodHintLabel.Name = "periodHintLabel";
        this.periodHintLabel.Size = new System.Drawing.Size(149, 13);
        this.periodHintLabel.TabIndex = 62;
        this.periodHintLabel.Text = "تحديد الفترة للتسديدات من :";
        // 
        // periodLabel
        // 
        this.periodLabel.AutoSize = true;
        this.periodLabel.BackColor = System.Drawing.Color.Transparent;
        this.periodLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.periodLabel.Location = new System.Drawing.Point(831, 148);
        this.periodLabel.Name = "periodLabel";
        this.periodLabel.Size = new System.Drawing.Size(72, 13);
        this.periodLabel.TabIndex = 57;
        this.periodLabel.Text = "الفترة من........إلى";
        // 
        // printButton
        // 
        this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.printButton.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.printButton.Location = new System.Drawing.Point(108, 486);
        this.printButton.Name = "printButton";
        this.printButton.Size = new System.Drawing.Size(173, 34);
        this.printButton.TabIndex = 62;
        this.printButton.Text = "طباعة";
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // allLabel
        // 
        this.allLabel.AutoSize = true;
        this.allLabel.BackColor = System.Drawing.Color.Transparent;
        this.allLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.allLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.allLabel.Location = new System.Drawing.Point(195, 23);
        this.allLabel.Name = "allLabel";
        this.allLabel.Size = new System.Drawing.Size(47, 13);
        this.allLabel.TabIndex = 162;
        this.allLabel.Text = "الجميع: ";
        // 
        // supplierIdComboBox
        // 
        this.supplierIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.supplierIdComboBox.FormattingEnabled = true;
        this.supplierIdComboBox.Location = new System.Drawing.Point(28, 20);
        this.supplierIdComboBox.Name = "supplierIdComboBox";
        this.supplierIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.supplierIdComboBox.TabIndex = 161;
        this.supplierIdComboBox.Visible = false;
        this.supplierIdComboBox.SelectedIndexChanged += new System.EventHandler(this.supplierIdComboBox_SelectedIndexChanged);
        // 
        // supplierComboBox
        // 
        this.supplierComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.supplierComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.supplierComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.supplierComboBox.FormattingEnabled = true;
        this.supplierComboBox.Location = new System.Drawing.Point(18, 20);
        this.supplierComboBox.Name = "supplierComboBox";
        this.supplierComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.supplierComboBox.Size = new System.Drawing.Size(171, 21);
        this.supplierComboBox.TabIndex = 160;
        this.supplierComboBox.SelectedIndexChanged += new System.EventHandler(this.supplierComboBox_SelectedIndexChanged);
        // 
        // periodPanel
        // 
        this.periodPanel.BackColor = System.Drawing.Color.Transparent;
        this.periodPanel.Controls.Add(this.toDatePicker);
        this.periodPanel.Controls.Add(this.periodHintLabel);
        this.periodPanel.Controls.Add(this.showButton);
        this.periodPanel.Controls.Add(this.fromLabel);
        this.periodPanel.Controls.Add(this.fromDatePicker);
        this.periodPanel.Controls.Add(this.toLabel);
        this.periodPanel.Location = new System.Drawing.Point(334, 59);
        this.periodPanel.Name = "periodPanel";
        this.periodPanel.Size = new System.Drawing.Size(518, 64);
        this.periodPanel.TabIndex = 169;
        // 
        // loadAllInvoicesCheckBox
        // 
        this.loadAllInvoicesCheckBox.AutoSize = true;
        this.loadAllInvoicesCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.loadAllInvoicesCheckBox.Location = new System.Drawing.Point(39, 47);
        this.loadAllInvoicesCheckBox.Name = "loadAllInvoicesCheckBox";
        this.loadAllInvoicesCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.loadAllInvoicesCheckBox.Size = new System.Drawing.Size(145, 17);
        this.loadAllInvoicesCheckBox.TabIndex = 170;
        this.loadAllInvoicesCheckBox.Text = "تحميل كل الفواتير السابقة؟";
        this.loadAllInvoicesCheckBox.UseVisualStyleBackColor = false;
        // 
        // ReportForm17
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1218, 557);
        this.Controls.Add(this.loadAllInvoicesCheckBox);
        this.Controls.Add(this.periodPanel);
        this.Controls.Add(this.allLabel);
        this.Controls.Add(this.supplierIdComboBox);
        this.Controls.Add(this.supplierComboBox);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.periodLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.summaryGrid);
        this.Name = "ReportForm17";
        this.Text = "التسديدات للموردين";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.ReportForm17_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReportForm17_Paint);
        this.Resize += new System.EventHandler(this.ReportForm17_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).EndInit();
        this.periodPanel.ResumeLayout(false);
        this.periodPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
