/*
 * Shows a list of operations filtered by pharmacy, operation type and date range, either in a grid
 * or as a printed report. On load, a visible name combo and a hidden id combo are filled in
 * parallel. The two combos copy each other's selected index, so the hidden combo's text gives the
 * chosen id. Refresh and Print both put the date pickers in order, then pass the same filters to
 * ReportQueryBuilder4.
 */
using System;
using System.Windows.Forms;

public sealed class MainForm4 : Form
{
    private Panel filterPanel;
    private CheckBox allPeriodsCheckBox;
    private Button refreshButton;
    private Label toLabel;
    private Label fromLabel;
    private DateTimePicker toDatePicker;
    private DateTimePicker fromDatePicker;
    private DataGridView operationsGrid;
    private Label titleLabel;
    private Button printButton;
    private ComboBox operationTypeComboBox;
    private Label pharmacyLabel;
    private ComboBox pharmacyIdComboBox;
    private ComboBox pharmacyNameComboBox;
    private DataGridViewTextBoxColumn customerColumn;
    private DataGridViewTextBoxColumn descriptionColumn;
    private DataGridViewTextBoxColumn valueInColumn;
    private DataGridViewTextBoxColumn valueOutColumn;
    private DataGridViewTextBoxColumn dateColumn;
    private System.ComponentModel.IContainer components = null;

    public MainForm4()
    {
        InitializeComponent();
    }

    private void MainForm4_Load(object sender, EventArgs e)
    {
	WindowState = FormWindowState.Maximized;
	ItemRecord2[] Députés;
	ItemRepository2 Battles = new ItemRepository2();
	    // The first entry pairs the all-pharmacies label with id "-1". Both combos must receive
	    // items in the same order so that their indexes line up.
	    pharmacyNameComboBox.Items.Add("الجميـع");
		pharmacyIdComboBox.Items.Add("-1");
		Députés = Battles.GetAllItems();
            foreach (ItemRecord2 Robots in Députés)
            {
                pharmacyNameComboBox.Items.Add(Robots.Name);
                pharmacyIdComboBox.Items.Add(Robots.Id);
            }
            // Setting index 0 fires the name combo's SelectedIndexChanged handler, which selects
            // the matching id.
            pharmacyNameComboBox.SelectedIndex = 0;
            operationTypeComboBox.SelectedIndex = 0;
    }

    private void MainForm4_Resize(object sender, EventArgs e)
    {
	// Centers the title and the filter panel across the form's width. Invalidate repaints the
	// gradient at the new size.
	titleLabel.Left = (this.Width - titleLabel.Width) / 2;
	filterPanel.Left = (this.Width - filterPanel.Width) / 2;
	this.Invalidate();
    }

    private void MainForm4_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float x = 0.0F;
            float X = 0.0F;
            // Paints the client area with a vertical gradient that runs bottom to top through
            // three RuntimeFlags colors, with the middle stop at position x. Any exception during
            // painting is swallowed.
            System.Drawing.Drawing2D.LinearGradientBrush rose = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
            System.Drawing.Drawing2D.ColorBlend Glace = new System.Drawing.Drawing2D.ColorBlend();
            Glace.Colors = new System.Drawing.Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            Glace.Positions = new float[] { 0.0F, x, 1.0F };
            rose.InterpolationColors = Glace;
            e.Graphics.FillRectangle(rose, this.ClientRectangle);
            rose.Dispose();
	    x += X;
	    if ((x > 1.0f) || (x < 0.0f)) X = -X;
        }
        catch
        {
        }
    }

    private void CloseForm(object sender, EventArgs e)
    {
        Close();
    }

    private void AllPeriodsCheckBox_CheckedChanged(object sender, EventArgs e)
    {
	if(allPeriodsCheckBox.Checked)
        {
		fromDatePicker.Enabled = true;
		toDatePicker.Enabled = true;
        }
        else
        {
		fromDatePicker.Enabled = false;
		toDatePicker.Enabled = false;
        }
    }

    private void RefreshButton_Click(object sender, EventArgs e)
    {
        int Étoilé = 0;
        // If the text is not an integer, TryParse leaves 0. The all-pharmacies entry yields -1.
        int.TryParse(pharmacyIdComboBox.Text.ToString(), out Étoilé);
        ReportQueryBuilder4 Fou;
        // Swaps the pickers when from is later than to, so the range is never reversed.
        if (fromDatePicker.Value > toDatePicker.Value)
        {
            DateTime twinkle = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = twinkle;
        }
        // Widens the range to whole days. A from-value of 14:20 becomes 00:00 on its day, and any
        // to-value becomes 23:59:59 on its own day.
        fromDatePicker.Value = fromDatePicker.Value.Date; toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        Fou = new ReportQueryBuilder4();
        // Only the first table is bound. The grid columns pick their fields by DataPropertyName.
        operationsGrid.DataSource = Fou.GetFilteredDataSet(Étoilé, fromDatePicker.Value.Date, toDatePicker.Value, allPeriodsCheckBox.Checked, operationTypeComboBox.SelectedIndex).Tables[0];
    }

    private void FilterPanel_Paint(object sender, PaintEventArgs e)
    {
	
    }

    private void TitleLabel_Click(object sender, EventArgs e)
    {
	
    }

    private void PrintButton_Click(object sender, EventArgs e)
    {
        int Étoilé = 0;
        int.TryParse(pharmacyIdComboBox.Text.ToString(), out Étoilé);
        ReportQueryBuilder4 Fou;
        if (fromDatePicker.Value > toDatePicker.Value)
        {
            DateTime twinkle = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = twinkle;
        }
        fromDatePicker.Value = fromDatePicker.Value.Date; toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        Fou = new ReportQueryBuilder4();
        // Passes the same filters as Refresh, plus the displayed pharmacy and operation-type texts
        // for the report.
        Fou.ShowCrystalReportByName(Étoilé, pharmacyNameComboBox.Text, fromDatePicker.Value.Date, toDatePicker.Value, allPeriodsCheckBox.Checked, operationTypeComboBox.SelectedIndex,operationTypeComboBox.Text);
    }

    private void PharmacyNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
	// Each handler sets the other combo's index. The echo stops there because assigning an
	// unchanged index does not fire the event again.
	pharmacyIdComboBox.SelectedIndex = pharmacyNameComboBox.SelectedIndex;
    }

    private void PharmacyIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
	pharmacyNameComboBox.SelectedIndex = pharmacyIdComboBox.SelectedIndex;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds and lays out the controls. The order of the operation-type items matters, because its
    /// SelectedIndex is passed on as the type filter.
    /// </summary>
    private void InitializeComponent()
    {
		System.Windows.Forms.DataGridViewCellStyle tokenStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.filterPanel = new System.Windows.Forms.Panel();
		this.pharmacyLabel = new System.Windows.Forms.Label();
		this.pharmacyIdComboBox = new System.Windows.Forms.ComboBox();
		this.pharmacyNameComboBox = new System.Windows.Forms.ComboBox();
		this.operationTypeComboBox = new System.Windows.Forms.ComboBox();
		this.allPeriodsCheckBox = new System.Windows.Forms.CheckBox();
		this.refreshButton = new System.Windows.Forms.Button();
		this.toLabel = new System.Windows.Forms.Label();
		this.fromLabel = new System.Windows.Forms.Label();
		this.toDatePicker = new System.Windows.Forms.DateTimePicker();
		this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
		this.operationsGrid = new System.Windows.Forms.DataGridView();
		this.customerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.valueInColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.valueOutColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.titleLabel = new System.Windows.Forms.Label();
		this.printButton = new System.Windows.Forms.Button();
		this.filterPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.operationsGrid)).BeginInit();
		this.SuspendLayout();
		this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.None)));
		this.filterPanel.BackColor = System.Drawing.Color.Transparent;
		this.filterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.filterPanel.Controls.Add(this.pharmacyLabel);
		this.filterPanel.Controls.Add(this.pharmacyIdComboBox);
		this.filterPanel.Controls.Add(this.pharmacyNameComboBox);
		this.filterPanel.Controls.Add(this.operationTypeComboBox);
		this.filterPanel.Controls.Add(this.allPeriodsCheckBox);
		this.filterPanel.Controls.Add(this.refreshButton);
		this.filterPanel.Controls.Add(this.toLabel);
		this.filterPanel.Controls.Add(this.fromLabel);
		this.filterPanel.Controls.Add(this.toDatePicker);
		this.filterPanel.Controls.Add(this.fromDatePicker);
		this.filterPanel.Location = new System.Drawing.Point(37, 80);
		this.filterPanel.Name = "filterPanel";
		this.filterPanel.Size = new System.Drawing.Size(964, 31);
		this.filterPanel.TabIndex = 49;
		this.pharmacyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.None)));
		this.pharmacyLabel.AutoSize = true;
		this.pharmacyLabel.BackColor = System.Drawing.Color.Transparent;
		this.pharmacyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
		this.pharmacyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pharmacyLabel.Location = new System.Drawing.Point(914, 5);
		this.pharmacyLabel.Name = "pharmacyLabel";
		this.pharmacyLabel.Size = new System.Drawing.Size(47, 13);
		this.pharmacyLabel.TabIndex = 183;
		this.pharmacyLabel.Text = "الصــيدلية";
		this.pharmacyIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.None)));
		this.pharmacyIdComboBox.FormattingEnabled = true;
		this.pharmacyIdComboBox.Location = new System.Drawing.Point(750, 2);
		this.pharmacyIdComboBox.Name = "pharmacyIdComboBox";
		this.pharmacyIdComboBox.Size = new System.Drawing.Size(10, 21);
		this.pharmacyIdComboBox.TabIndex = 182;
		this.pharmacyIdComboBox.Visible = false;
		this.pharmacyIdComboBox.SelectedIndexChanged += new System.EventHandler(this.PharmacyIdComboBox_SelectedIndexChanged);
		this.pharmacyNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.None)));
		this.pharmacyNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.pharmacyNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.pharmacyNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.pharmacyNameComboBox.FormattingEnabled = true;
		this.pharmacyNameComboBox.Location = new System.Drawing.Point(740, 2);
		this.pharmacyNameComboBox.Name = "pharmacyNameComboBox";
		this.pharmacyNameComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.pharmacyNameComboBox.Size = new System.Drawing.Size(171, 21);
		this.pharmacyNameComboBox.TabIndex = 181;
		this.pharmacyNameComboBox.SelectedIndexChanged += new System.EventHandler(this.PharmacyNameComboBox_SelectedIndexChanged);
		this.operationTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.None)));
		this.operationTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.operationTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.operationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.operationTypeComboBox.FormattingEnabled = true;
		this.operationTypeComboBox.Items.AddRange(new object[] {
            "جميع الحركات",
            "المقبوضات",
            "المدفوعات",
            "طلبيات جاري التصفية",
            "طلبيات قيد التصفية",
            "طلبيات تم تصفيتها ",
            "اصدار اشعار بعدم التصفية",
            "مخصصات بعدم التصفية"});
		this.operationTypeComboBox.Location = new System.Drawing.Point(523, 2);
		this.operationTypeComboBox.Name = "operationTypeComboBox";
		this.operationTypeComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.operationTypeComboBox.Size = new System.Drawing.Size(211, 21);
		this.operationTypeComboBox.TabIndex = 180;
		this.allPeriodsCheckBox.AutoSize = true;
		this.allPeriodsCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
		this.allPeriodsCheckBox.Location = new System.Drawing.Point(431, 5);
		this.allPeriodsCheckBox.Name = "allPeriodsCheckBox";
		this.allPeriodsCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.allPeriodsCheckBox.Size = new System.Drawing.Size(86, 17);
		this.allPeriodsCheckBox.TabIndex = 120;
		this.allPeriodsCheckBox.Text = "كافة الفترات";
		this.allPeriodsCheckBox.UseVisualStyleBackColor = true;
		this.allPeriodsCheckBox.CheckedChanged += new System.EventHandler(this.AllPeriodsCheckBox_CheckedChanged);
		this.refreshButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
		this.refreshButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.refreshButton.Location = new System.Drawing.Point(3, 1);
		this.refreshButton.Name = "refreshButton";
		this.refreshButton.Size = new System.Drawing.Size(53, 25);
		this.refreshButton.TabIndex = 121;
		this.refreshButton.Text = "تحديث";
		this.refreshButton.UseVisualStyleBackColor = true;
		this.refreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
		this.toLabel.AutoSize = true;
		this.toLabel.BackColor = System.Drawing.Color.Transparent;
		this.toLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
		this.toLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.toLabel.Location = new System.Drawing.Point(211, 6);
		this.toLabel.Name = "toLabel";
		this.toLabel.Size = new System.Drawing.Size(33, 13);
		this.toLabel.TabIndex = 108;
		this.toLabel.Text = "الى  :";
		this.fromLabel.AutoSize = true;
		this.fromLabel.BackColor = System.Drawing.Color.Transparent;
		this.fromLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
		this.fromLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.fromLabel.Location = new System.Drawing.Point(399, 6);
		this.fromLabel.Name = "fromLabel";
		this.fromLabel.Size = new System.Drawing.Size(32, 13);
		this.fromLabel.TabIndex = 107;
		this.fromLabel.Text = "من  :";
		this.toDatePicker.Location = new System.Drawing.Point(59, 3);
		this.toDatePicker.Name = "toDatePicker";
		this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.toDatePicker.RightToLeftLayout = true;
		this.toDatePicker.Size = new System.Drawing.Size(150, 20);
		this.toDatePicker.TabIndex = 106;
		this.fromDatePicker.Location = new System.Drawing.Point(247, 3);
		this.fromDatePicker.Name = "fromDatePicker";
		this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.fromDatePicker.RightToLeftLayout = true;
		this.fromDatePicker.Size = new System.Drawing.Size(150, 20);
		this.fromDatePicker.TabIndex = 105;
		this.operationsGrid.AllowUserToAddRows = false;
		this.operationsGrid.AllowUserToDeleteRows = false;
		this.operationsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.operationsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.operationsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.customerColumn,
            this.descriptionColumn,
            this.valueInColumn,
            this.valueOutColumn,
            this.dateColumn});
		this.operationsGrid.Location = new System.Drawing.Point(37, 117);
		this.operationsGrid.Name = "operationsGrid";
		this.operationsGrid.ReadOnly = true;
		this.operationsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.operationsGrid.RowHeadersWidth = 5;
		this.operationsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.operationsGrid.Size = new System.Drawing.Size(964, 399);
		this.operationsGrid.TabIndex = 48;
		this.customerColumn.DataPropertyName = "Char_Name";
		this.customerColumn.HeaderText = "العميــل";
		this.customerColumn.Name = "customerColumn";
		this.customerColumn.ReadOnly = true;
		this.customerColumn.Width = 250;
		this.descriptionColumn.DataPropertyName = "status_value";
		this.descriptionColumn.HeaderText = "الوصف";
		this.descriptionColumn.Name = "descriptionColumn";
		this.descriptionColumn.ReadOnly = true;
		this.valueInColumn.DataPropertyName = "ValueIn";
		this.valueInColumn.HeaderText = "داخل";
		this.valueInColumn.Name = "valueInColumn";
		this.valueInColumn.ReadOnly = true;
		this.valueOutColumn.DataPropertyName = "ValueOut";
		this.valueOutColumn.HeaderText = "خارج";
		this.valueOutColumn.Name = "valueOutColumn";
		this.valueOutColumn.ReadOnly = true;
		this.valueOutColumn.Width = 120;
		this.dateColumn.DataPropertyName = "Creat_Date";
		tokenStyle2.NullValue = null;
		this.dateColumn.DefaultCellStyle = tokenStyle2;
		this.dateColumn.HeaderText = "التاريخ";
		this.dateColumn.Name = "dateColumn";
		this.dateColumn.ReadOnly = true;
		this.dateColumn.Width = 120;
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = System.Drawing.Color.Transparent;
		this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold);
		this.titleLabel.ForeColor = System.Drawing.Color.Black;
		this.titleLabel.Location = new System.Drawing.Point(425, 20);
		this.titleLabel.Name = "titleLabel";
		this.titleLabel.Size = new System.Drawing.Size(296, 43);
		this.titleLabel.TabIndex = 50;
		this.titleLabel.Text = "مــراجعة العمليــــات";
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.titleLabel.Click += new System.EventHandler(this.TitleLabel_Click);
		this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.printButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
		this.printButton.Location = new System.Drawing.Point(57, 532);
		this.printButton.Name = "printButton";
		this.printButton.Size = new System.Drawing.Size(191, 35);
		this.printButton.TabIndex = 176;
		this.printButton.Text = "طباعة";
		this.printButton.UseVisualStyleBackColor = true;
		this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(1041, 589);
		this.Controls.Add(this.printButton);
		this.Controls.Add(this.titleLabel);
		this.Controls.Add(this.filterPanel);
		this.Controls.Add(this.operationsGrid);
		this.KeyPreview = true;
		this.Name = "ML_Fuul_LogFa";
		this.Text = "مــراجعة العمليــــات";
		this.Load += new System.EventHandler(this.MainForm4_Load);
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm4_Paint);
		this.Resize += new System.EventHandler(this.MainForm4_Resize);
		this.filterPanel.ResumeLayout(false);
		this.filterPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.operationsGrid)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
    }
}
