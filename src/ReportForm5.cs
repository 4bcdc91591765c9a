/*
 * Shows a filtered records report in a grid and can hand the same filter to a printed report. The
 * constructor fills two parallel item combo boxes and adjusts columns and layout from runtime
 * settings. The Show and Print handlers share one sequence: order and widen the date range, parse
 * the item id, then call ReportQueries. The form paints its own gradient background and re-centres
 * its title and filter panel on resize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

public sealed class ReportForm5 : System.Windows.Forms.Form {
	private System.Windows.Forms.Label titleLabel;
	private System.Windows.Forms.Panel filterPanel;
	private System.Windows.Forms.CheckBox dateFilterCheckBox;
	private System.Windows.Forms.Button showButton;
	private System.Windows.Forms.Label toLabel;
	private System.Windows.Forms.Label fromLabel;
	private System.Windows.Forms.DateTimePicker toDatePicker;
	private System.Windows.Forms.DateTimePicker fromDatePicker;
	private System.Windows.Forms.DataGridViewTextBoxColumn column1;
	private System.Windows.Forms.DataGridViewTextBoxColumn column2;
	private System.Windows.Forms.DataGridViewTextBoxColumn column3;
	private System.Windows.Forms.DataGridViewTextBoxColumn column4;
	private System.Windows.Forms.DataGridViewTextBoxColumn column5;
	private System.Windows.Forms.DataGridView recordsGrid;
	private System.Windows.Forms.Label itemLabel;
	private System.Windows.Forms.ComboBox itemIdComboBox;
	private System.Windows.Forms.ComboBox itemNameComboBox;
	private System.Windows.Forms.Button printButton;
	private System.ComponentModel.IContainer components = null;

	public ReportForm5() {
		InitializeComponent();
		if (RuntimeFlags.IsOffline()) {
			// The column found by this name is column2, so offline mode hides it and otherwise
			// only its header changes.
			this.recordsGrid.Columns[ResourceStrings.Lookup(506990129)].Visible = false;
		} else {
			this.recordsGrid.Columns[ResourceStrings.Lookup(506990129)].HeaderText = RuntimeFlags.hit;
		}
		
		if (RuntimeFlags.IsNotLocked()) {
			// This name belongs to column3.
			this.recordsGrid.Columns[ResourceStrings.Lookup(506990123)].Visible = false;
		}
		// Both combo boxes get one leading entry before the item list, so index N means the same
		// item in each; the two SelectedIndexChanged handlers depend on this alignment.
		itemNameComboBox.Items.Add(ResourceStrings.Lookup(507004141));
		itemIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
		var free = new ItemRepository2();
		var mgs = free.GetAllItems();
		foreach (var mg in mgs) {
			this.itemNameComboBox.Items.Add(mg.Name);
			this.itemIdComboBox.Items.Add(mg.Id);
		}
		this.itemIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
			// Index 0 is the leading entry; selecting it also triggers OnItemIdChanged, which
			// moves the name box to index 0 as well.
			if (ConfigLoader.Options.Orientation < 2) {
			itemNameComboBox.Visible = false;
			itemLabel.Visible = false;
			itemIdComboBox.SelectedIndex = 0;
			if (!ConfigLoader.Options.WideLayout)
				this.filterPanel.Width -= 300;
		}
		if (!(ItemGateway.GetMode() == 1))
			this.itemNameComboBox.Enabled = false;
	}
	private void OnFormLoad(object source, EventArgs e) {
		// Checked starts as true, so setting true alone would not raise CheckedChanged; toggling
		// it forces OnDateFilterChanged to sync the pickers' Enabled state.
		this.dateFilterCheckBox.Checked = false;
		this.dateFilterCheckBox.Checked = true;
		this.WindowState = FormWindowState.Maximized;
	}
	private void OnFormPaint(object source, PaintEventArgs e) {
		try {
			float gradAngle = 0.0f;
            float gradAngleIncrement = 0.0f;

			// The gradient runs from the bottom edge of the client area to the top, and the blend
			// replaces the two Red end colours.
			LinearGradientBrush brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
			ColorBlend colorBlend = new ColorBlend();
			colorBlend.Colors = new Color[3] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
			colorBlend.Positions = new float[3] { 0.0f, gradAngle, 1.0f };
			brush.InterpolationColors = colorBlend;


            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            gradAngle += gradAngleIncrement;

            if (gradAngle > 1.0f || gradAngle < 0.0f)
                gradAngleIncrement = -gradAngleIncrement;
		} catch {
		}
	}
	private void OnFormResize(object source, EventArgs e) {
		// Centres horizontally; with width 1072 and the panel at 803, the panel's Left becomes
		// (1072 - 803) / 2 = 134.
		this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
		this.filterPanel.Left = (this.Width - this.filterPanel.Width) / 2;
		// Repaints so the gradient covers the new client size.
		this.Invalidate();
	}
	private void OnDateFilterChanged(object source, EventArgs e) {
		if (this.dateFilterCheckBox.Checked) {
			this.fromDatePicker.Enabled = true;
			this.toDatePicker.Enabled = true;
		} else {
			this.fromDatePicker.Enabled = false;
			this.toDatePicker.Enabled = false;
		}
	}
	private void OnShowClick(object source, EventArgs e) {
		ReportQueries queries = new ReportQueries();

		// A reversed range is swapped so the query always receives from <= to.
		if (this.fromDatePicker.Value > this.toDatePicker.Value) {
			DateTime swap = this.toDatePicker.Value;
			this.toDatePicker.Value = this.fromDatePicker.Value;
			this.fromDatePicker.Value = swap;
		}
		this.fromDatePicker.Value = this.fromDatePicker.Value.Date;
		// Extends the end to the last second of its day; a to-value of day D at 09:00 becomes day
		// D at 23:59:59, so records from all of day D are included.
		this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);

		int namahlia;
		// If the text does not parse, TryParse leaves namahlia at 0 and that value is still passed
		// to the query.
		Int32.TryParse(this.itemIdComboBox.Text.ToString(), out namahlia);
		// Only the first table of the result is bound to the grid.
		this.recordsGrid.DataSource = queries.FetchShiftRecords(namahlia, this.fromDatePicker.Value.Date, this.toDatePicker.Value, this.dateFilterCheckBox.Checked).Tables[0];
	}
	private void OnFormKeyDown(object source, KeyEventArgs e) {
	}

	private void OnItemNameChanged(object source, EventArgs e) {
		// Keeps the id box on the same index as the name box; the mirror handler below sets the
		// same index back, so the exchange ends there.
		this.itemIdComboBox.SelectedIndex = this.itemNameComboBox.SelectedIndex;
	}

	private void OnItemIdChanged(object source, EventArgs e) {
		this.itemNameComboBox.SelectedIndex = this.itemIdComboBox.SelectedIndex;
	}

	private void OnPrintClick(object source, EventArgs e) {
		ReportQueries qbExport = new ReportQueries();

        if (this.fromDatePicker.Value > this.toDatePicker.Value) {
			DateTime swap = this.toDatePicker.Value;
			this.toDatePicker.Value = this.fromDatePicker.Value;
			this.fromDatePicker.Value = swap;
		}
		this.fromDatePicker.Value = this.fromDatePicker.Value.Date;
		this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);

		int namahlia;
		Int32.TryParse(this.itemIdComboBox.Text.ToString(), out namahlia);
		// Uses the same range and id preparation as OnShowClick, plus the displayed item name.
		qbExport.ShowShiftReport(namahlia, this.fromDatePicker.Value.Date, this.toDatePicker.Value, this.dateFilterCheckBox.Checked, this.itemNameComboBox.Text);
	}

	protected override void Dispose(bool disposing) {
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		this.titleLabel = new Label();
		this.filterPanel = new Panel();
		this.itemLabel = new Label();
		this.itemIdComboBox = new ComboBox();
		this.itemNameComboBox = new ComboBox();
		this.dateFilterCheckBox = new CheckBox();
		this.showButton = new Button();
		this.toLabel = new Label();
		this.fromLabel = new Label();
		this.toDatePicker = new DateTimePicker();
		this.fromDatePicker = new DateTimePicker();
		this.column1 = new DataGridViewTextBoxColumn();
		this.column2 = new DataGridViewTextBoxColumn();
		this.column3 = new DataGridViewTextBoxColumn();
		this.column4 = new DataGridViewTextBoxColumn();
		this.column5 = new DataGridViewTextBoxColumn();
		this.recordsGrid = new DataGridView();
		this.printButton = new Button();
		this.filterPanel.SuspendLayout();
		((ISupportInitialize)this.recordsGrid).BeginInit();
		this.SuspendLayout();
		// titleLabel
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = Color.Transparent;
		this.titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
		this.titleLabel.ForeColor = Color.Black;
		this.titleLabel.Location = new Point(374, 9);
		this.titleLabel.Name = ResourceStrings.Lookup(507008219);
		this.titleLabel.Size = new Size(449, 43);
		this.titleLabel.TabIndex = 20;
		this.titleLabel.Text = ResourceStrings.Lookup(507033602);
		this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		// filterPanel
		this.filterPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.filterPanel.BackColor = Color.Transparent;
		this.filterPanel.BorderStyle = BorderStyle.Fixed3D;
		this.filterPanel.Controls.Add(this.itemLabel);
		this.filterPanel.Controls.Add(this.itemIdComboBox);
		this.filterPanel.Controls.Add(this.itemNameComboBox);
		this.filterPanel.Controls.Add(this.dateFilterCheckBox);
		this.filterPanel.Controls.Add(this.showButton);
		this.filterPanel.Controls.Add(this.toLabel);
		this.filterPanel.Controls.Add(this.fromLabel);
		this.filterPanel.Controls.Add(this.toDatePicker);
		this.filterPanel.Controls.Add(this.fromDatePicker);
		this.filterPanel.Location = new Point(80, 66);
		this.filterPanel.Name = ResourceStrings.Lookup(507010587);
		this.filterPanel.Size = new Size(803, 38);
		this.filterPanel.TabIndex = 47;
		// itemLabel
		this.itemLabel.AutoSize = true;
		this.itemLabel.BackColor = Color.Transparent;
		this.itemLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.itemLabel.ImeMode = ImeMode.NoControl;
		this.itemLabel.Location = new Point(756, 4);
		this.itemLabel.Name = ResourceStrings.Lookup(507007306);
		this.itemLabel.Size = new Size(33, 13);
		this.itemLabel.TabIndex = 108;
		this.itemLabel.Text = ResourceStrings.Lookup(507003518);
		// itemIdComboBox
		this.itemIdComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.itemIdComboBox.FormattingEnabled = true;
		this.itemIdComboBox.Location = new Point(551, 5);
		this.itemIdComboBox.Name = ResourceStrings.Lookup(507003503);
		this.itemIdComboBox.Size = new Size(10, 21);
		this.itemIdComboBox.TabIndex = 173;
		this.itemIdComboBox.Visible = false;
		this.itemIdComboBox.SelectedIndexChanged += new EventHandler(this.OnItemIdChanged);
		// itemNameComboBox
		this.itemNameComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		this.itemNameComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
		this.itemNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.itemNameComboBox.FormattingEnabled = true;
		this.itemNameComboBox.Location = new Point(534, 1);
		this.itemNameComboBox.Name = ResourceStrings.Lookup(507014937);
		this.itemNameComboBox.RightToLeft = RightToLeft.Yes;
		this.itemNameComboBox.Size = new Size(207, 21);
		this.itemNameComboBox.TabIndex = 172;
		this.itemNameComboBox.SelectedIndexChanged += new EventHandler(this.OnItemNameChanged);
		// dateFilterCheckBox
		this.dateFilterCheckBox.AutoSize = true;
		this.dateFilterCheckBox.Checked = true;
		this.dateFilterCheckBox.CheckState = CheckState.Checked;
		this.dateFilterCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.dateFilterCheckBox.Location = new Point(431, 5);
		this.dateFilterCheckBox.Name = ResourceStrings.Lookup(507010693);
		this.dateFilterCheckBox.RightToLeft = RightToLeft.Yes;
		this.dateFilterCheckBox.Size = new Size(86, 17);
		this.dateFilterCheckBox.TabIndex = 120;
		this.dateFilterCheckBox.Text = ResourceStrings.Lookup(507010740);
		this.dateFilterCheckBox.UseVisualStyleBackColor = true;
		this.dateFilterCheckBox.CheckedChanged += new EventHandler(this.OnDateFilterChanged);
		// showButton
		this.showButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
		this.showButton.ImeMode = ImeMode.NoControl;
		this.showButton.Location = new Point(3, 1);
		this.showButton.Name = ResourceStrings.Lookup(507007022);
		this.showButton.Size = new Size(53, 25);
		this.showButton.TabIndex = 121;
		this.showButton.Text = ResourceStrings.Lookup(507007057);
		this.showButton.UseVisualStyleBackColor = true;
		this.showButton.Click += new EventHandler(this.OnShowClick);
		// toLabel
		this.toLabel.AutoSize = true;
		this.toLabel.BackColor = Color.Transparent;
		this.toLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.toLabel.ImeMode = ImeMode.NoControl;
		this.toLabel.Location = new Point(211, 6);
		this.toLabel.Name = ResourceStrings.Lookup(507010775);
		this.toLabel.Size = new Size(33, 13);
		this.toLabel.TabIndex = 108;
		this.toLabel.Text = ResourceStrings.Lookup(507010776);
		// fromLabel
		this.fromLabel.AutoSize = true;
		this.fromLabel.BackColor = Color.Transparent;
		this.fromLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
		this.fromLabel.ImeMode = ImeMode.NoControl;
		this.fromLabel.Location = new Point(399, 6);
		this.fromLabel.Name = ResourceStrings.Lookup(507010761);
		this.fromLabel.Size = new Size(32, 13);
		this.fromLabel.TabIndex = 107;
		this.fromLabel.Text = ResourceStrings.Lookup(507010810);
		// toDatePicker
		this.toDatePicker.Location = new Point(59, 3);
		this.toDatePicker.Name = ResourceStrings.Lookup(507010795);
		this.toDatePicker.RightToLeft = RightToLeft.Yes;
		this.toDatePicker.RightToLeftLayout = true;
		this.toDatePicker.Size = new Size(150, 20);
		this.toDatePicker.TabIndex = 106;
		// fromDatePicker
		this.fromDatePicker.Location = new Point(247, 3);
		this.fromDatePicker.Name = ResourceStrings.Lookup(507010330);
		this.fromDatePicker.RightToLeft = RightToLeft.Yes;
		this.fromDatePicker.RightToLeftLayout = true;
		this.fromDatePicker.Size = new Size(150, 20);
		this.fromDatePicker.TabIndex = 105;
		// column1
		this.column1.DataPropertyName = ResourceStrings.Lookup(507018306);
		this.column1.HeaderText = ResourceStrings.Lookup(507018354);
		this.column1.MinimumWidth = 80;
		this.column1.Name = ResourceStrings.Lookup(507007172);
		this.column1.ReadOnly = true;
		this.column1.Width = 130;
		// column2
		this.column2.DataPropertyName = ResourceStrings.Lookup(507015075);
		this.column2.HeaderText = ResourceStrings.Lookup(507015120);
		this.column2.Name = ResourceStrings.Lookup(506990129);
		this.column2.ReadOnly = true;
		// column3
		this.column3.DataPropertyName = ResourceStrings.Lookup(507018638);
		this.column3.HeaderText = ResourceStrings.Lookup(507015058);
		this.column3.Name = ResourceStrings.Lookup(506990123);
		this.column3.ReadOnly = true;
		this.column3.Width = 75;
		// column4
		this.column4.DataPropertyName = ResourceStrings.Lookup(507010856);
		this.column4.HeaderText = ResourceStrings.Lookup(507015015);
		this.column4.Name = ResourceStrings.Lookup(506989967);
		this.column4.ReadOnly = true;
		this.column4.Width = 75;
		// column5
		this.column5.DataPropertyName = ResourceStrings.Lookup(507018572);
		this.column5.HeaderText = ResourceStrings.Lookup(506987580);
		this.column5.Name = ResourceStrings.Lookup(506993162);
		this.column5.ReadOnly = true;
		this.column5.Width = 170;
		// recordsGrid
		this.recordsGrid.AllowUserToAddRows = false;
		this.recordsGrid.AllowUserToDeleteRows = false;
		this.recordsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.recordsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.recordsGrid.Columns.AddRange(new DataGridViewColumn[] { this.column5, this.column4, this.column3, this.column2, this.column1 });
		this.recordsGrid.Location = new Point(45, 110);
		this.recordsGrid.Name = ResourceStrings.Lookup(506989996);
		this.recordsGrid.ReadOnly = true;
		this.recordsGrid.RightToLeft = RightToLeft.Yes;
		this.recordsGrid.RowHeadersWidth = 5;
		this.recordsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.recordsGrid.Size = new Size(985, 424);
		this.recordsGrid.TabIndex = 46;
		// printButton
		this.printButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		this.printButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
		this.printButton.Location = new Point(45, 540);
		this.printButton.Name = ResourceStrings.Lookup(507009804);
		this.printButton.Size = new Size(144, 35);
		this.printButton.TabIndex = 112;
		this.printButton.Text = ResourceStrings.Lookup(506990020);
		this.printButton.UseVisualStyleBackColor = true;
		this.printButton.Click += new EventHandler(this.OnPrintClick);
		// ReportForm5
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.White;
		this.ClientSize = new Size(1072, 581);
		this.Controls.Add(this.printButton);
		this.Controls.Add(this.filterPanel);
		this.Controls.Add(this.recordsGrid);
		this.Controls.Add(this.titleLabel);
		this.KeyPreview = true;
		this.Name = ResourceStrings.Lookup(507033673);
		this.Text = ResourceStrings.Lookup(507033704);
		this.Load += new EventHandler(this.OnFormLoad);
		this.Paint += new PaintEventHandler(this.OnFormPaint);
		this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
		this.Resize += new EventHandler(this.OnFormResize);
		this.filterPanel.ResumeLayout(false);
		this.filterPanel.PerformLayout();
		((ISupportInitialize)this.recordsGrid).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
