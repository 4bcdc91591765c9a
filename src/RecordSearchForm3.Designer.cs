partial class RecordSearchForm3 {
  private System.Windows.Forms.Label titleLabel;
  private System.Windows.Forms.Panel filterPanel;
  private System.Windows.Forms.Label categoryLabel;
  private System.Windows.Forms.ComboBox categoryIdComboBox;
  private System.Windows.Forms.ComboBox categoryComboBox;
  private System.Windows.Forms.ComboBox groupIdComboBox;
  private System.Windows.Forms.Label groupLabel;
  private System.Windows.Forms.ComboBox groupComboBox;
  private System.Windows.Forms.DataGridView studentsGrid;
  private System.Windows.Forms.Label studentCodeLabel;
  private System.Windows.Forms.TextBox studentCodeTextBox;
  private System.Windows.Forms.Label studentNameLabel;
  private System.Windows.Forms.TextBox studentNameTextBox;
  private System.Windows.Forms.DataGridView scheduleGrid;
  private System.Windows.Forms.Button backButton;
  private System.Windows.Forms.TextBox searchTextBox;
  private System.Windows.Forms.Panel periodPanel;
  private System.Windows.Forms.CheckBox byDateCheckBox;
  private System.Windows.Forms.Button refreshButton;
  private System.Windows.Forms.Label periodLabel;
  private System.Windows.Forms.Label toLabel;
  private System.Windows.Forms.DateTimePicker toDatePicker;
  private System.Windows.Forms.DateTimePicker fromDatePicker;
  private System.Windows.Forms.Label unscheduledLabel;
  private System.Windows.Forms.Label nowLabel;
  private System.Windows.Forms.DataGridView unscheduledGrid;
  private System.Windows.Forms.DataGridViewTextBoxColumn unscheduledTeacherColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn unscheduledSequenceColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn unscheduledCourseColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn unscheduledPlaceColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn unscheduledNoteColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn timeColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn teacherColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn sequenceColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn courseColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn placeColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn nameArColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn nameEnColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn codeCColumn;
  private System.Windows.Forms.Label branchLabel;
  private System.Windows.Forms.ComboBox branchIdComboBox;
  private System.Windows.Forms.ComboBox branchComboBox;
    
    private System.ComponentModel.IContainer components = null;
    
    protected override void Dispose(bool disposing) {
        if (disposing 
                    && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
        
    private void InitializeComponent() {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.titleLabel = new System.Windows.Forms.Label();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.categoryComboBox = new System.Windows.Forms.ComboBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.categoryIdComboBox = new System.Windows.Forms.ComboBox();
        this.groupIdComboBox = new System.Windows.Forms.ComboBox();
        this.groupLabel = new System.Windows.Forms.Label();
        this.groupComboBox = new System.Windows.Forms.ComboBox();
        this.studentsGrid = new System.Windows.Forms.DataGridView();
        this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameArColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameEnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.codeCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.studentCodeLabel = new System.Windows.Forms.Label();
        this.studentCodeTextBox = new System.Windows.Forms.TextBox();
        this.studentNameLabel = new System.Windows.Forms.Label();
        this.studentNameTextBox = new System.Windows.Forms.TextBox();
        this.scheduleGrid = new System.Windows.Forms.DataGridView();
        this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.timeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.teacherColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.sequenceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.courseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.placeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.backButton = new System.Windows.Forms.Button();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.periodPanel = new System.Windows.Forms.Panel();
        this.byDateCheckBox = new System.Windows.Forms.CheckBox();
        this.refreshButton = new System.Windows.Forms.Button();
        this.periodLabel = new System.Windows.Forms.Label();
        this.toLabel = new System.Windows.Forms.Label();
        this.toDatePicker = new System.Windows.Forms.DateTimePicker();
        this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
        this.unscheduledLabel = new System.Windows.Forms.Label();
        this.nowLabel = new System.Windows.Forms.Label();
        this.unscheduledGrid = new System.Windows.Forms.DataGridView();
        this.unscheduledTeacherColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unscheduledSequenceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unscheduledCourseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unscheduledPlaceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.unscheduledNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.branchLabel = new System.Windows.Forms.Label();
        this.branchIdComboBox = new System.Windows.Forms.ComboBox();
        this.branchComboBox = new System.Windows.Forms.ComboBox();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.studentsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.scheduleGrid)).BeginInit();
        this.periodPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.unscheduledGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Times New Roman", 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(378, 20);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(264, 43);
        this.titleLabel.TabIndex = 20;
        this.titleLabel.Text = "المواعيد الأسبوعية";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // filterPanel
        // 
        this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.Controls.Add(this.categoryComboBox);
        this.filterPanel.Controls.Add(this.categoryLabel);
        this.filterPanel.Controls.Add(this.categoryIdComboBox);
        this.filterPanel.Controls.Add(this.groupIdComboBox);
        this.filterPanel.Controls.Add(this.groupLabel);
        this.filterPanel.Controls.Add(this.groupComboBox);
        this.filterPanel.Location = new System.Drawing.Point(903, 20);
        this.filterPanel.Name = "filterPanel";
        this.filterPanel.Size = new System.Drawing.Size(219, 54);
        this.filterPanel.TabIndex = 0;
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Location = new System.Drawing.Point(4, 30);
        this.categoryComboBox.Name = "categoryComboBox";
        this.categoryComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryComboBox.Size = new System.Drawing.Size(160, 21);
        this.categoryComboBox.TabIndex = 19;
        this.categoryComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryComboBoxSelectedIndexChanged);
        // 
        // categoryLabel
        // 
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.categoryLabel.Location = new System.Drawing.Point(169, 6);
        this.categoryLabel.Name = "categoryLabel";
        this.categoryLabel.Size = new System.Drawing.Size(39, 13);
        this.categoryLabel.TabIndex = 24;
        this.categoryLabel.Text = " الطالب";
        // 
        // categoryIdComboBox
        // 
        this.categoryIdComboBox.FormattingEnabled = true;
        this.categoryIdComboBox.Location = new System.Drawing.Point(3, 30);
        this.categoryIdComboBox.Name = "categoryIdComboBox";
        this.categoryIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.categoryIdComboBox.TabIndex = 20;
        this.categoryIdComboBox.Visible = false;
        this.categoryIdComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryIdComboBoxSelectedIndexChanged);
        // 
        // groupIdComboBox
        // 
        this.groupIdComboBox.FormattingEnabled = true;
        this.groupIdComboBox.Location = new System.Drawing.Point(8, 3);
        this.groupIdComboBox.Name = "groupIdComboBox";
        this.groupIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.groupIdComboBox.TabIndex = 23;
        this.groupIdComboBox.Visible = false;
        this.groupIdComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupIdComboBoxSelectedIndexChanged);
        // 
        // groupLabel
        // 
        this.groupLabel.AutoSize = true;
        this.groupLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.groupLabel.Location = new System.Drawing.Point(166, 33);
        this.groupLabel.Name = "groupLabel";
        this.groupLabel.Size = new System.Drawing.Size(52, 13);
        this.groupLabel.TabIndex = 21;
        this.groupLabel.Text = "اسم الموظف";
        // 
        // groupComboBox
        // 
        this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupComboBox.FormattingEnabled = true;
        this.groupComboBox.Location = new System.Drawing.Point(3, 3);
        this.groupComboBox.Name = "groupComboBox";
        this.groupComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupComboBox.Size = new System.Drawing.Size(161, 21);
        this.groupComboBox.TabIndex = 22;
        this.groupComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupComboBoxSelectedIndexChanged);
        // 
        // studentsGrid
        // 
        this.studentsGrid.AllowUserToAddRows = false;
        this.studentsGrid.AllowUserToDeleteRows = false;
        this.studentsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.studentsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.studentsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeColumn,
            this.nameArColumn,
            this.nameEnColumn,
            this.codeCColumn});
        this.studentsGrid.Location = new System.Drawing.Point(877, 80);
        this.studentsGrid.Name = "studentsGrid";
        this.studentsGrid.ReadOnly = true;
        this.studentsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.studentsGrid.RowHeadersWidth = 5;
        this.studentsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.studentsGrid.Size = new System.Drawing.Size(259, 456);
        this.studentsGrid.TabIndex = 1;
        this.studentsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.StudentsGridCellClick);
        // 
        // codeColumn
        // 
        this.codeColumn.DataPropertyName = "code";
        this.codeColumn.HeaderText = "الكود";
        this.codeColumn.MinimumWidth = 20;
        this.codeColumn.Name = "codeColumn";
        this.codeColumn.ReadOnly = true;
        this.codeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.codeColumn.Visible = false;
        this.codeColumn.Width = 55;
        // 
        // nameArColumn
        // 
        this.nameArColumn.DataPropertyName = "name_ar";
        this.nameArColumn.HeaderText = "من فضلك اختر طالب متوفر في هذا الفرع";
        this.nameArColumn.MinimumWidth = 80;
        this.nameArColumn.Name = "nameArColumn";
        this.nameArColumn.ReadOnly = true;
        this.nameArColumn.Width = 220;
        // 
        // nameEnColumn
        // 
        this.nameEnColumn.DataPropertyName = "name_en";
        this.nameEnColumn.HeaderText = "name_en";
        this.nameEnColumn.Name = "nameEnColumn";
        this.nameEnColumn.ReadOnly = true;
        this.nameEnColumn.Visible = false;
        // 
        // codeCColumn
        // 
        this.codeCColumn.DataPropertyName = "code_c";
        this.codeCColumn.HeaderText = "code_c";
        this.codeCColumn.Name = "codeCColumn";
        this.codeCColumn.ReadOnly = true;
        this.codeCColumn.Visible = false;
        // 
        // studentCodeLabel
        // 
        this.studentCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.studentCodeLabel.AutoSize = true;
        this.studentCodeLabel.BackColor = System.Drawing.Color.Transparent;
        this.studentCodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.studentCodeLabel.Location = new System.Drawing.Point(769, 80);
        this.studentCodeLabel.Name = "studentCodeLabel";
        this.studentCodeLabel.Size = new System.Drawing.Size(81, 13);
        this.studentCodeLabel.TabIndex = 29;
        this.studentCodeLabel.Text = "كود الطالب في الفرع";
        // 
        // studentCodeTextBox
        // 
        this.studentCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.studentCodeTextBox.BackColor = System.Drawing.Color.White;
        this.studentCodeTextBox.Location = new System.Drawing.Point(602, 80);
        this.studentCodeTextBox.Name = "studentCodeTextBox";
        this.studentCodeTextBox.ReadOnly = true;
        this.studentCodeTextBox.Size = new System.Drawing.Size(161, 20);
        this.studentCodeTextBox.TabIndex = 30;
        this.studentCodeTextBox.TabStop = false;
        this.studentCodeTextBox.Text = "0";
        this.studentCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // studentNameLabel
        // 
        this.studentNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.studentNameLabel.AutoSize = true;
        this.studentNameLabel.BackColor = System.Drawing.Color.Transparent;
        this.studentNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.studentNameLabel.Location = new System.Drawing.Point(560, 83);
        this.studentNameLabel.Name = "studentNameLabel";
        this.studentNameLabel.Size = new System.Drawing.Size(36, 13);
        this.studentNameLabel.TabIndex = 31;
        this.studentNameLabel.Text = "الكود :";
        // 
        // studentNameTextBox
        // 
        this.studentNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.studentNameTextBox.BackColor = System.Drawing.Color.White;
        this.studentNameTextBox.Location = new System.Drawing.Point(317, 80);
        this.studentNameTextBox.Name = "studentNameTextBox";
        this.studentNameTextBox.ReadOnly = true;
        this.studentNameTextBox.Size = new System.Drawing.Size(237, 20);
        this.studentNameTextBox.TabIndex = 28;
        this.studentNameTextBox.TabStop = false;
        this.studentNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // scheduleGrid
        // 
        this.scheduleGrid.AllowUserToAddRows = false;
        this.scheduleGrid.AllowUserToDeleteRows = false;
        this.scheduleGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.scheduleGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.scheduleGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateColumn,
            this.timeColumn,
            this.teacherColumn,
            this.sequenceColumn,
            this.courseColumn,
            this.placeColumn,
            this.noteColumn});
        this.scheduleGrid.Location = new System.Drawing.Point(25, 143);
        this.scheduleGrid.Name = "scheduleGrid";
        this.scheduleGrid.ReadOnly = true;
        this.scheduleGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.scheduleGrid.RowHeadersWidth = 5;
        this.scheduleGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.scheduleGrid.Size = new System.Drawing.Size(839, 230);
        this.scheduleGrid.TabIndex = 6;
        // 
        // dateColumn
        // 
        this.dateColumn.DataPropertyName = "day_date";
        dataGridViewCellStyle1.Format = "dd/MM/yyyy";
        this.dateColumn.DefaultCellStyle = dataGridViewCellStyle1;
        this.dateColumn.HeaderText = "اليوم والتاريخ";
        this.dateColumn.Name = "dateColumn";
        this.dateColumn.ReadOnly = true;
        // 
        // timeColumn
        // 
        this.timeColumn.DataPropertyName = "day_time";
        this.timeColumn.HeaderText = "فترات الحصص";
        this.timeColumn.Name = "timeColumn";
        this.timeColumn.ReadOnly = true;
        this.timeColumn.Width = 90;
        // 
        // teacherColumn
        // 
        this.teacherColumn.DataPropertyName = "t_name_ar";
        this.teacherColumn.HeaderText = "اسم الموظف";
        this.teacherColumn.MinimumWidth = 80;
        this.teacherColumn.Name = "teacherColumn";
        this.teacherColumn.ReadOnly = true;
        this.teacherColumn.Width = 130;
        // 
        // sequenceColumn
        // 
        this.sequenceColumn.DataPropertyName = "cc_name_ar";
        this.sequenceColumn.HeaderText = "تسلسل الحصة";
        this.sequenceColumn.Name = "sequenceColumn";
        this.sequenceColumn.ReadOnly = true;
        this.sequenceColumn.Width = 75;
        // 
        // courseColumn
        // 
        this.courseColumn.DataPropertyName = "c_name_ar";
        this.courseColumn.HeaderText = "الكورس";
        this.courseColumn.Name = "courseColumn";
        this.courseColumn.ReadOnly = true;
        this.courseColumn.Width = 75;
        // 
        // placeColumn
        // 
        this.placeColumn.DataPropertyName = "place";
        this.placeColumn.HeaderText = "المكان";
        this.placeColumn.Name = "placeColumn";
        this.placeColumn.ReadOnly = true;
        // 
        // noteColumn
        // 
        this.noteColumn.DataPropertyName = "td_note";
        this.noteColumn.HeaderText = "ملاحظات";
        this.noteColumn.Name = "noteColumn";
        this.noteColumn.ReadOnly = true;
        this.noteColumn.Width = 170;
        // 
        // backButton
        // 
        this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.backButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.backButton.Location = new System.Drawing.Point(31, 540);
        this.backButton.Name = "backButton";
        this.backButton.Size = new System.Drawing.Size(112, 35);
        this.backButton.TabIndex = 3;
        this.backButton.Text = "رجوع";
        this.backButton.UseVisualStyleBackColor = true;
        this.backButton.Click += new System.EventHandler(this.BackButtonClick);
        // 
        // searchTextBox
        // 
        this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.searchTextBox.Location = new System.Drawing.Point(877, 542);
        this.searchTextBox.Name = "searchTextBox";
        this.searchTextBox.Size = new System.Drawing.Size(259, 20);
        this.searchTextBox.TabIndex = 45;
        this.searchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.searchTextBox.TextChanged += new System.EventHandler(this.SearchTextBoxTextChanged);
        // 
        // periodPanel
        // 
        this.periodPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.periodPanel.BackColor = System.Drawing.Color.Transparent;
        this.periodPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.periodPanel.Controls.Add(this.byDateCheckBox);
        this.periodPanel.Controls.Add(this.refreshButton);
        this.periodPanel.Controls.Add(this.periodLabel);
        this.periodPanel.Controls.Add(this.toLabel);
        this.periodPanel.Controls.Add(this.toDatePicker);
        this.periodPanel.Controls.Add(this.fromDatePicker);
        this.periodPanel.Location = new System.Drawing.Point(317, 106);
        this.periodPanel.Name = "periodPanel";
        this.periodPanel.Size = new System.Drawing.Size(533, 31);
        this.periodPanel.TabIndex = 47;
        // 
        // byDateCheckBox
        // 
        this.byDateCheckBox.AutoSize = true;
        this.byDateCheckBox.Checked = true;
        this.byDateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.byDateCheckBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.byDateCheckBox.Location = new System.Drawing.Point(431, 5);
        this.byDateCheckBox.Name = "byDateCheckBox";
        this.byDateCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.byDateCheckBox.Size = new System.Drawing.Size(86, 17);
        this.byDateCheckBox.TabIndex = 120;
        this.byDateCheckBox.Text = "طبقا للتفاريخ";
        this.byDateCheckBox.UseVisualStyleBackColor = true;
        this.byDateCheckBox.CheckedChanged += new System.EventHandler(this.ByDateCheckBoxCheckedChanged);
        // 
        // refreshButton
        // 
        this.refreshButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.refreshButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.refreshButton.Location = new System.Drawing.Point(3, 1);
        this.refreshButton.Name = "refreshButton";
        this.refreshButton.Size = new System.Drawing.Size(53, 25);
        this.refreshButton.TabIndex = 121;
        this.refreshButton.Text = "تحديث";
        this.refreshButton.UseVisualStyleBackColor = true;
        this.refreshButton.Click += new System.EventHandler(this.RefreshButtonClick);
        // 
        // periodLabel
        // 
        this.periodLabel.AutoSize = true;
        this.periodLabel.BackColor = System.Drawing.Color.Transparent;
        this.periodLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.periodLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.periodLabel.Location = new System.Drawing.Point(211, 6);
        this.periodLabel.Name = "periodLabel";
        this.periodLabel.Size = new System.Drawing.Size(33, 13);
        this.periodLabel.TabIndex = 108;
        this.periodLabel.Text = "الفترة";
        // 
        // toLabel
        // 
        this.toLabel.AutoSize = true;
        this.toLabel.BackColor = System.Drawing.Color.Transparent;
        this.toLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.toLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.toLabel.Location = new System.Drawing.Point(399, 6);
        this.toLabel.Name = "toLabel";
        this.toLabel.Size = new System.Drawing.Size(32, 13);
        this.toLabel.TabIndex = 107;
        this.toLabel.Text = "الي ";
        // 
        // toDatePicker
        // 
        this.toDatePicker.Location = new System.Drawing.Point(59, 3);
        this.toDatePicker.Name = "toDatePicker";
        this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new System.Drawing.Size(150, 20);
        this.toDatePicker.TabIndex = 106;
        // 
        // fromDatePicker
        // 
        this.fromDatePicker.Location = new System.Drawing.Point(247, 3);
        this.fromDatePicker.Name = "fromDatePicker";
        this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new System.Drawing.Size(150, 20);
        this.fromDatePicker.TabIndex = 105;
        // 
        // unscheduledLabel
        // 
        this.unscheduledLabel.AutoSize = true;
        this.unscheduledLabel.BackColor = System.Drawing.Color.Transparent;
        this.unscheduledLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.unscheduledLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.unscheduledLabel.Location = new System.Drawing.Point(56, 9);
        this.unscheduledLabel.Name = "unscheduledLabel";
        this.unscheduledLabel.Size = new System.Drawing.Size(107, 13);
        this.unscheduledLabel.TabIndex = 118;
        this.unscheduledLabel.Text = "الحصص غير المنظمه";
        // 
        // nowLabel
        // 
        this.nowLabel.AutoSize = true;
        this.nowLabel.BackColor = System.Drawing.Color.Transparent;
        this.nowLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.nowLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.nowLabel.Location = new System.Drawing.Point(23, 9);
        this.nowLabel.Name = "nowLabel";
        this.nowLabel.Size = new System.Drawing.Size(27, 13);
        this.nowLabel.TabIndex = 117;
        this.nowLabel.Text = "الآن";
        // 
        // unscheduledGrid
        // 
        this.unscheduledGrid.AllowUserToAddRows = false;
        this.unscheduledGrid.AllowUserToDeleteRows = false;
        this.unscheduledGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.unscheduledGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.unscheduledGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.unscheduledTeacherColumn,
            this.unscheduledSequenceColumn,
            this.unscheduledCourseColumn,
            this.unscheduledPlaceColumn,
            this.unscheduledNoteColumn});
        this.unscheduledGrid.Location = new System.Drawing.Point(25, 391);
        this.unscheduledGrid.Name = "unscheduledGrid";
        this.unscheduledGrid.ReadOnly = true;
        this.unscheduledGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.unscheduledGrid.RowHeadersWidth = 5;
        this.unscheduledGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.unscheduledGrid.Size = new System.Drawing.Size(839, 141);
        this.unscheduledGrid.TabIndex = 119;
        this.unscheduledGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.UnscheduledGridCellContentClick);
        // 
        // unscheduledTeacherColumn
        // 
        this.unscheduledTeacherColumn.DataPropertyName = "t_name_ar";
        this.unscheduledTeacherColumn.HeaderText = "اسم الموظف";
        this.unscheduledTeacherColumn.MinimumWidth = 80;
        this.unscheduledTeacherColumn.Name = "unscheduledTeacherColumn";
        this.unscheduledTeacherColumn.ReadOnly = true;
        this.unscheduledTeacherColumn.Width = 130;
        // 
        // unscheduledSequenceColumn
        // 
        this.unscheduledSequenceColumn.DataPropertyName = "cc_name_ar";
        this.unscheduledSequenceColumn.HeaderText = "تسلسل الحصة";
        this.unscheduledSequenceColumn.Name = "unscheduledSequenceColumn";
        this.unscheduledSequenceColumn.ReadOnly = true;
        this.unscheduledSequenceColumn.Width = 75;
        // 
        // unscheduledCourseColumn
        // 
        this.unscheduledCourseColumn.DataPropertyName = "c_name_ar";
        this.unscheduledCourseColumn.HeaderText = "الكورس";
        this.unscheduledCourseColumn.Name = "unscheduledCourseColumn";
        this.unscheduledCourseColumn.ReadOnly = true;
        this.unscheduledCourseColumn.Width = 75;
        // 
        // unscheduledPlaceColumn
        // 
        this.unscheduledPlaceColumn.DataPropertyName = "place";
        this.unscheduledPlaceColumn.HeaderText = "المكان";
        this.unscheduledPlaceColumn.Name = "unscheduledPlaceColumn";
        this.unscheduledPlaceColumn.ReadOnly = true;
        // 
        // unscheduledNoteColumn
        // 
        this.unscheduledNoteColumn.DataPropertyName = "td_note";
        this.unscheduledNoteColumn.HeaderText = "ملاحظات";
        this.unscheduledNoteColumn.Name = "unscheduledNoteColumn";
        this.unscheduledNoteColumn.ReadOnly = true;
        this.unscheduledNoteColumn.Width = 170;
        // 
        // branchLabel
        // 
        this.branchLabel.AutoSize = true;
        this.branchLabel.BackColor = System.Drawing.Color.Transparent;
        this.branchLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.branchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.branchLabel.Location = new System.Drawing.Point(247, 43);
        this.branchLabel.Name = "branchLabel";
        this.branchLabel.Size = new System.Drawing.Size(33, 13);
        this.branchLabel.TabIndex = 174;
        this.branchLabel.Text = " الفرع";
        // 
        // branchIdComboBox
        // 
        this.branchIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.branchIdComboBox.FormattingEnabled = true;
        this.branchIdComboBox.Location = new System.Drawing.Point(46, 44);
        this.branchIdComboBox.Name = "branchIdComboBox";
        this.branchIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.branchIdComboBox.TabIndex = 176;
        this.branchIdComboBox.Visible = false;
        this.branchIdComboBox.SelectedIndexChanged += new System.EventHandler(this.BranchIdComboBoxSelectedIndexChanged);
        // 
        // branchComboBox
        // 
        this.branchComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.branchComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.branchComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.branchComboBox.FormattingEnabled = true;
        this.branchComboBox.Location = new System.Drawing.Point(25, 40);
        this.branchComboBox.Name = "branchComboBox";
        this.branchComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.branchComboBox.Size = new System.Drawing.Size(207, 21);
        this.branchComboBox.TabIndex = 175;
        this.branchComboBox.SelectedIndexChanged += new System.EventHandler(this.BranchComboBoxSelectedIndexChanged);
        // 
        // RecordSearchForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1148, 581);
        this.Controls.Add(this.branchLabel);
        this.Controls.Add(this.branchIdComboBox);
        this.Controls.Add(this.branchComboBox);
        this.Controls.Add(this.unscheduledGrid);
        this.Controls.Add(this.unscheduledLabel);
        this.Controls.Add(this.nowLabel);
        this.Controls.Add(this.periodPanel);
        this.Controls.Add(this.scheduleGrid);
        this.Controls.Add(this.searchTextBox);
        this.Controls.Add(this.studentNameLabel);
        this.Controls.Add(this.studentCodeLabel);
        this.Controls.Add(this.backButton);
        this.Controls.Add(this.studentCodeTextBox);
        this.Controls.Add(this.studentNameTextBox);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.studentsGrid);
        this.Controls.Add(this.titleLabel);
        this.KeyPreview = true;
        this.Name = "RecordSearchForm3";
        this.Text = "المواعيد الأسبوعية";
        this.Load += new System.EventHandler(this.FormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormPaint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
        this.Resize += new System.EventHandler(this.FormResize);
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.studentsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.scheduleGrid)).EndInit();
        this.periodPanel.ResumeLayout(false);
        this.periodPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.unscheduledGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
