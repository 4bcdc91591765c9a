/*
 * A report screen that filters records by branch and an optional date range, shows them in a grid,
 * and can pass the same filters to a printed report. The constructor fills two parallel combo
 * boxes: visible names and hidden ids from ItemRepository2. Each list gets one leading entry first
 * so that index i means the same record in both, and the two SelectedIndexChanged handlers keep
 * them on one index. Search and print both turn the pickers into a whole-day range and parse the
 * id combo's text as the level passed to ReportQueries. Painting fills the background with a
 * three-colour gradient.
 */
using System;
using System.IO.Ports;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Security.Cryptography;
using MdiTabStrip;
using CrystalDecisions.Shared;

public sealed class ReportForm3 : System.Windows.Forms.Form
{
    private Label titleLabel;
    private Panel filterPanel;
    private System.Windows.Forms.CheckBox dateFilterCheckBox;
    private System.Windows.Forms.Button searchButton;
    private System.Windows.Forms.Label toLabel;
    private System.Windows.Forms.Label fromLabel;
    private System.Windows.Forms.DateTimePicker endDatePicker;
    private System.Windows.Forms.DateTimePicker startDatePicker;
    private DataGridViewTextBoxColumn column55;
    private DataGridViewTextBoxColumn column16;
    private DataGridViewTextBoxColumn column18;
    private DataGridViewTextBoxColumn column17;
    private DataGridViewTextBoxColumn descriptionColumn;
    private DataGridView dataGridView;
    private Label branchLabel;
    private ComboBox branchIdComboBox;
    private ComboBox branchComboBox;
    private Button printButton;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public ReportForm3()
    {

        InitializeComponent();
        // The column found by this name is column16 (see InitializeComponent): it is hidden when
        // offline, otherwise its header is replaced by RuntimeFlags.hit.
        if (RuntimeFlags.IsOffline())
        {
            dataGridView.Columns[ResourceStrings.Lookup(506990129)].Visible = false;
        }
        else
        {
            dataGridView.Columns[ResourceStrings.Lookup(506990129)].HeaderText = RuntimeFlags.hit;
        }
        // This name matches column18.
        if (RuntimeFlags.IsNotLocked())
        {
            dataGridView.Columns[ResourceStrings.Lookup(506990123)].Visible = false;
        }
        branchComboBox.Items.Add(ResourceStrings.Lookup(507004141));

        branchIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
        // Both combos already hold one leading entry, so each record added below lands at the same
        // index in both lists; the sync handlers rely on this.
        ItemRecord2[] items;

        ItemRepository2 repository = new ItemRepository2();
        items = repository.GetAllItems();

        foreach (ItemRecord2 item in items)
        {
            branchComboBox.Items.Add(item.Name);

            branchIdComboBox.Items.Add(item.Id);
        }


        // If this text matches an id item, the combo selects it and the name combo follows through
        // the sync handler.
        branchIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();

        // Below edition level 2 the branch picker is hidden and index 0, the leading entry, is
        // forced; the panel shrinks by 300 pixels unless the wide layout option is set.
        if (ConfigLoader.Options.EditionLevel < 2)
        {
            this.branchComboBox.Visible = false;
            this.branchLabel.Visible = false;
            this.branchIdComboBox.SelectedIndex = 0;
            if (!ConfigLoader.Options.WideLayout)
                this.filterPanel.Width -= 300;
        }

        if (ItemGateway.GetMode() != 1)
            branchComboBox.Enabled = false;

    }

    private void ReportForm3_Load(object sender, System.EventArgs e)

    {
        // The designer already sets Checked to true, and setting an unchanged value raises no
        // event, so it is cleared first to make CheckedChanged run and apply the pickers' Enabled
        // state.
        dateFilterCheckBox.Checked = false;

        dateFilterCheckBox.Checked = true;
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
    }

    private void ReportForm3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)

    {
        try
        {
            float position = 0;
            float step = 0;
            // The red end colours are overridden by InterpolationColors below.
            LinearGradientBrush brush = new LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height), new System.Drawing.Point(0, 0), Color.Red, Color.Red);

            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();

            blend.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };

            // Position is 0 here, so the blend is {0, 0, 1}: the gradient runs from OkBorderColor
            // at the bottom edge to OkForeColor at the top.
            blend.Positions = new float[] { 0f, position, 1f };

            brush.InterpolationColors = blend;

            e.Graphics.FillRectangle(brush, this.ClientRectangle);

            brush.Dispose();
            position += step;
            if (position > 1f || position < 0f)
            {
                step = -step;
            }
        }
        catch
        {

        }
    }

    private void ReportForm3_Resize(object sender, System.EventArgs e)

    {
        // Centres the title and filter panel horizontally, e.g. width 1088 and panel 803 give Left
        // 142; Invalidate repaints the gradient at the new size.
        this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
        this.filterPanel.Left = (this.Width - this.filterPanel.Width) / 2;
        this.Invalidate();
    }

    private void dateFilterCheckBox_CheckedChanged(object sender, System.EventArgs e)

    {
        if (dateFilterCheckBox.Checked)
        {
            startDatePicker.Enabled = true;
            endDatePicker.Enabled = true;
        }
        else
        {
            startDatePicker.Enabled = false;
            endDatePicker.Enabled = false;
        }
    }

    private void searchButton_Click(object sender, System.EventArgs e)

    {
        ReportQueries queries = new ReportQueries();
        // Reversed pickers are swapped so the range is always start ≤ end.
        if (startDatePicker.Value > endDatePicker.Value)
        {
            DateTime swap = endDatePicker.Value; endDatePicker.Value = startDatePicker.Value; startDatePicker.Value = swap;
        }
        // Start becomes midnight of its day and end becomes 23:59:59 of its day, e.g. 14:20 →
        // 00:00 and 09:00 → 23:59:59, so both days are fully included.
        startDatePicker.Value = startDatePicker.Value.Date;

        endDatePicker.Value = endDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        int level = 0;
        // If the id text is not an integer, TryParse leaves level at 0.
        int.TryParse(branchIdComboBox.Text.ToString(), out level);

        // The checkbox state is passed so the query decides whether the dates apply; only the
        // first table of the result is shown.
        dataGridView.DataSource = queries.FetchTeamRecords(level, startDatePicker.Value.Date, endDatePicker.Value, dateFilterCheckBox.Checked).Tables[0];
    }

    private void ReportForm3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)

    {

    }

    private void branchComboBox_SelectedIndexChanged(object sender, System.EventArgs e)

    {
        // SelectedIndex raises this event only when the value changes, so the two handlers stop
        // after one round trip instead of looping.
        this.branchIdComboBox.SelectedIndex = this.branchComboBox.SelectedIndex;
    }

    private void branchIdComboBox_SelectedIndexChanged(object sender, System.EventArgs e)

    {
        this.branchComboBox.SelectedIndex = this.branchIdComboBox.SelectedIndex;
    }

    private void printButton_Click(object sender, System.EventArgs e)

    {
        ReportQueries queries = new ReportQueries();
        if (startDatePicker.Value > endDatePicker.Value)
        {
            DateTime swap = endDatePicker.Value; endDatePicker.Value = startDatePicker.Value; startDatePicker.Value = swap;
        }
        startDatePicker.Value = startDatePicker.Value.Date;
        endDatePicker.Value = endDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        int level = 0;
        int.TryParse(branchIdComboBox.Text.ToString(), out level);
        // Uses the same range and level rules as searchButton_Click, and adds the branch name text
        // for the report.
        queries.ShowShiftSummaryReport(level, startDatePicker.Value.Date, endDatePicker.Value, dateFilterCheckBox.Checked, branchComboBox.Text);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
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
        this.titleLabel = new System.Windows.Forms.Label();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.branchLabel = new System.Windows.Forms.Label();
        this.branchIdComboBox = new System.Windows.Forms.ComboBox();
        this.branchComboBox = new System.Windows.Forms.ComboBox();
        this.dateFilterCheckBox = new System.Windows.Forms.CheckBox();
        this.searchButton = new System.Windows.Forms.Button();
        this.toLabel = new System.Windows.Forms.Label();
        this.fromLabel = new System.Windows.Forms.Label();
        this.endDatePicker = new System.Windows.Forms.DateTimePicker();
        this.startDatePicker = new System.Windows.Forms.DateTimePicker();
        this.column55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridView = new System.Windows.Forms.DataGridView();
        this.printButton = new System.Windows.Forms.Button();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
        this.SuspendLayout();
        // 
        // label2
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(374, 9);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(387, 43);
        this.titleLabel.TabIndex = 20;
        this.titleLabel.Text = ResourceStrings.Lookup(506989900);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panel1
        // 
        this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.filterPanel.Controls.Add(this.branchLabel);
        this.filterPanel.Controls.Add(this.branchIdComboBox);
        this.filterPanel.Controls.Add(this.branchComboBox);
        this.filterPanel.Controls.Add(this.dateFilterCheckBox);
        this.filterPanel.Controls.Add(this.searchButton);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Controls.Add(this.fromLabel);
        this.filterPanel.Controls.Add(this.endDatePicker);
        this.filterPanel.Controls.Add(this.startDatePicker);
        this.filterPanel.Location = new System.Drawing.Point(80, 66);
        this.filterPanel.Name = ResourceStrings.Lookup(507010587);
        this.filterPanel.Size = new System.Drawing.Size(803, 38);
        this.filterPanel.TabIndex = 47;
        // 
        // label5
        // 
        this.branchLabel.AutoSize = true;
        this.branchLabel.BackColor = System.Drawing.Color.Transparent;
        this.branchLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.branchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.branchLabel.Location = new System.Drawing.Point(756, 4);
        this.branchLabel.Name = ResourceStrings.Lookup(507007306);
        this.branchLabel.Size = new System.Drawing.Size(33, 13);
        this.branchLabel.TabIndex = 108;
        this.branchLabel.Text = ResourceStrings.Lookup(507003518);
        // 
        // siel1
        // 
        this.branchIdComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
        this.branchIdComboBox.FormattingEnabled = true;
        this.branchIdComboBox.Location = new System.Drawing.Point(551, 5);
        this.branchIdComboBox.Name = ResourceStrings.Lookup(507003503);
        this.branchIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.branchIdComboBox.TabIndex = 173;
        this.branchIdComboBox.Visible = false;
        this.branchIdComboBox.SelectedIndexChanged += new System.EventHandler(this.branchIdComboBox_SelectedIndexChanged);
        // 
        // comboBox1
        // 
        this.branchComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.branchComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.branchComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.branchComboBox.FormattingEnabled = true;
        this.branchComboBox.Location = new System.Drawing.Point(534, 1);
        this.branchComboBox.Name = ResourceStrings.Lookup(507014937);
        this.branchComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.branchComboBox.Size = new System.Drawing.Size(207, 21);
        this.branchComboBox.TabIndex = 172;
        this.branchComboBox.SelectedIndexChanged += new System.EventHandler(this.branchComboBox_SelectedIndexChanged);
        // 
        // checkBox1
        // 
        this.dateFilterCheckBox.AutoSize = true;
        this.dateFilterCheckBox.Checked = true;
        this.dateFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.dateFilterCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.dateFilterCheckBox.Location = new System.Drawing.Point(431, 5);
        this.dateFilterCheckBox.Name = ResourceStrings.Lookup(507010693);
        this.dateFilterCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateFilterCheckBox.Size = new System.Drawing.Size(86, 17);
        this.dateFilterCheckBox.TabIndex = 120;
        this.dateFilterCheckBox.Text = ResourceStrings.Lookup(507010740);
        this.dateFilterCheckBox.UseVisualStyleBackColor = true;
        this.dateFilterCheckBox.CheckedChanged += new System.EventHandler(this.dateFilterCheckBox_CheckedChanged);
        // 
        // button4
        // 
        this.searchButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.searchButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.searchButton.Location = new System.Drawing.Point(3, 1);
        this.searchButton.Name = ResourceStrings.Lookup(507007022);
        this.searchButton.Size = new System.Drawing.Size(53, 25);
        this.searchButton.TabIndex = 121;
        this.searchButton.Text = ResourceStrings.Lookup(507007057);
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
        // 
        // label4
        // 
        this.toLabel.AutoSize = true;
        this.toLabel.BackColor = System.Drawing.Color.Transparent;
        this.toLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.toLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.toLabel.Location = new System.Drawing.Point(211, 6);
        this.toLabel.Name = ResourceStrings.Lookup(507010775);
        this.toLabel.Size = new System.Drawing.Size(33, 13);
        this.toLabel.TabIndex = 108;
        this.toLabel.Text = ResourceStrings.Lookup(507010776);
        // 
        // label3
        // 
        this.fromLabel.AutoSize = true;
        this.fromLabel.BackColor = System.Drawing.Color.Transparent;
        this.fromLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.fromLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.fromLabel.Location = new System.Drawing.Point(399, 6);
        this.fromLabel.Name = ResourceStrings.Lookup(507010761);
        this.fromLabel.Size = new System.Drawing.Size(32, 13);
        this.fromLabel.TabIndex = 107;
        this.fromLabel.Text = ResourceStrings.Lookup(507010810);
        // 
        // dateinfrom
        // 
        this.endDatePicker.Location = new System.Drawing.Point(59, 3);
        this.endDatePicker.Name = ResourceStrings.Lookup(507010795);
        this.endDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.endDatePicker.RightToLeftLayout = true;
        this.endDatePicker.Size = new System.Drawing.Size(150, 20);
        this.endDatePicker.TabIndex = 106;
        // 
        // dateinto
        // 
        this.startDatePicker.Location = new System.Drawing.Point(247, 3);
        this.startDatePicker.Name = ResourceStrings.Lookup(507010330);
        this.startDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.startDatePicker.RightToLeftLayout = true;
        this.startDatePicker.Size = new System.Drawing.Size(150, 20);
        this.startDatePicker.TabIndex = 105;
        // 
        // Column55
        // 
        this.column55.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.column55.HeaderText = ResourceStrings.Lookup(507018354);
        this.column55.MinimumWidth = 80;
        this.column55.Name = ResourceStrings.Lookup(507007172);
        this.column55.ReadOnly = true;
        this.column55.Width = 130;
        // 
        // Column16
        // 
        this.column16.DataPropertyName = ResourceStrings.Lookup(507015075);
        this.column16.HeaderText = ResourceStrings.Lookup(507015120);
        this.column16.Name = ResourceStrings.Lookup(506990129);
        this.column16.ReadOnly = true;
        // 
        // Column18
        // 
        this.column18.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.column18.HeaderText = ResourceStrings.Lookup(507015058);
        this.column18.Name = ResourceStrings.Lookup(506990123);
        this.column18.ReadOnly = true;
        this.column18.Width = 75;
        // 
        // Column17
        // 
        this.column17.DataPropertyName = ResourceStrings.Lookup(507010856);
        this.column17.HeaderText = ResourceStrings.Lookup(507015015);
        this.column17.Name = ResourceStrings.Lookup(506989967);
        this.column17.ReadOnly = true;
        this.column17.Width = 75;
        // 
        // ColumnDescription
        // 
        this.descriptionColumn.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.descriptionColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.descriptionColumn.Name = ResourceStrings.Lookup(506993162);
        this.descriptionColumn.ReadOnly = true;
        this.descriptionColumn.Width = 170;
        // 
        // dataGridView1
        // 
        this.dataGridView.AllowUserToAddRows = false;
        this.dataGridView.AllowUserToDeleteRows = false;
        this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.descriptionColumn,
        this.column17,
        this.column18,
        this.column16,
        this.column55});
        this.dataGridView.Location = new System.Drawing.Point(45, 110);
        this.dataGridView.Name = ResourceStrings.Lookup(506989996);
        this.dataGridView.ReadOnly = true;
        this.dataGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dataGridView.RowHeadersWidth = 5;
        this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView.Size = new System.Drawing.Size(985, 424);
        this.dataGridView.TabIndex = 46;
        // 
        // button1
        // 
        this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
        this.printButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.printButton.Location = new System.Drawing.Point(45, 540);
        this.printButton.Name = ResourceStrings.Lookup(507009804);
        this.printButton.Size = new System.Drawing.Size(144, 35);
        this.printButton.TabIndex = 112;
        this.printButton.Text = ResourceStrings.Lookup(506990020);
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // ReportForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1072, 581);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.filterPanel);
        this.Controls.Add(this.dataGridView);
        this.Controls.Add(this.titleLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(506990049);
        this.Text = ResourceStrings.Lookup(506989595);
        this.Load += new System.EventHandler(this.ReportForm3_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReportForm3_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm3_KeyDown);
        this.Resize += new System.EventHandler(this.ReportForm3_Resize);
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
