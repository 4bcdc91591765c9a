using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

partial class EntryManagerForm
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
        this.entriesGrid = new System.Windows.Forms.DataGridView();
        this.saveButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.addButton = new System.Windows.Forms.Button();
        this.editPanel = new System.Windows.Forms.Panel();
        this.typeIdComboBox = new System.Windows.Forms.ComboBox();
        this.typeLabel = new System.Windows.Forms.Label();
        this.typeComboBox = new System.Windows.Forms.ComboBox();
        this.notesTextBox = new System.Windows.Forms.TextBox();
        this.notesLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.idLabel = new System.Windows.Forms.Label();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.titleLabel = new System.Windows.Forms.Label();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.typeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.notesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        ((System.ComponentModel.ISupportInitialize)(this.entriesGrid)).BeginInit();
        this.editPanel.SuspendLayout();
        this.headerPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // entriesGrid
        // 
        this.entriesGrid.AllowUserToAddRows = false;
        this.entriesGrid.AllowUserToDeleteRows = false;
        this.entriesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.entriesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.entriesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.idColumn,
        this.typeColumn,
        this.nameColumn,
        this.notesColumn,
        this.editColumn,
        this.deleteColumn});
        this.entriesGrid.Location = new System.Drawing.Point(42, 190);
        this.entriesGrid.Name = "dataGridView1";
        this.entriesGrid.ReadOnly = true;
        this.entriesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.entriesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.entriesGrid.Size = new System.Drawing.Size(798, 326);
        this.entriesGrid.TabIndex = 9;
        this.entriesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.entriesGrid_CellClick);
        // 
        // saveButton
        // 
        this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(174, 135);
        this.saveButton.Name = "butSave";
        this.saveButton.Size = new System.Drawing.Size(75, 40);
        this.saveButton.TabIndex = 7;
        this.saveButton.Text = "حفظ";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Visible = false;
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(93, 135);
        this.cancelButton.Name = "butCancel";
        this.cancelButton.Size = new System.Drawing.Size(75, 40);
        this.cancelButton.TabIndex = 8;
        this.cancelButton.Text = "الغاء";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // addButton
        // 
        this.addButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.addButton.Location = new System.Drawing.Point(12, 135);
        this.addButton.Name = "butAdd";
        this.addButton.Size = new System.Drawing.Size(75, 40);
        this.addButton.TabIndex = 5;
        this.addButton.Text = "اضافة";
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new System.EventHandler(this.addButton_Click);
        // 
        // editPanel
        // 
        this.editPanel.Controls.Add(this.typeIdComboBox);
        this.editPanel.Controls.Add(this.typeLabel);
        this.editPanel.Controls.Add(this.typeComboBox);
        this.editPanel.Controls.Add(this.notesTextBox);
        this.editPanel.Controls.Add(this.notesLabel);
        this.editPanel.Controls.Add(this.nameTextBox);
        this.editPanel.Controls.Add(this.nameLabel);
        this.editPanel.Controls.Add(this.idTextBox);
        this.editPanel.Controls.Add(this.idLabel);
        this.editPanel.Location = new System.Drawing.Point(253, 66);
        this.editPanel.Name = "panel2";
        this.editPanel.Size = new System.Drawing.Size(444, 116);
        this.editPanel.TabIndex = 6;
        // 
        // typeIdComboBox
        // 
        this.typeIdComboBox.FormattingEnabled = true;
        this.typeIdComboBox.Location = new System.Drawing.Point(166, 66);
        this.typeIdComboBox.Name = "cmbFrcmp";
        this.typeIdComboBox.Size = new System.Drawing.Size(10, 21);
        this.typeIdComboBox.TabIndex = 108;
        this.typeIdComboBox.Visible = false;
        this.typeIdComboBox.SelectedIndexChanged += new System.EventHandler(this.typeIdComboBox_SelectedIndexChanged);
        // 
        // typeLabel
        // 
        this.typeLabel.AutoSize = true;
        this.typeLabel.Location = new System.Drawing.Point(345, 66);
        this.typeLabel.Name = "label7";
        this.typeLabel.Size = new System.Drawing.Size(49, 13);
        this.typeLabel.TabIndex = 106;
        this.typeLabel.Text = "المحطة";
        // 
        // typeComboBox
        // 
        this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeComboBox.FormattingEnabled = true;
        this.typeComboBox.Location = new System.Drawing.Point(166, 63);
        this.typeComboBox.Name = "cmbFrom";
        this.typeComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.typeComboBox.Size = new System.Drawing.Size(173, 21);
        this.typeComboBox.TabIndex = 107;
        this.typeComboBox.SelectedIndexChanged += new System.EventHandler(this.typeComboBox_SelectedIndexChanged);
        // 
        // notesTextBox
        // 
        this.notesTextBox.Location = new System.Drawing.Point(20, 93);
        this.notesTextBox.Name = "txtDtNt";
        this.notesTextBox.Size = new System.Drawing.Size(319, 20);
        this.notesTextBox.TabIndex = 1;
        this.notesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // notesLabel
        // 
        this.notesLabel.AutoSize = true;
        this.notesLabel.Location = new System.Drawing.Point(345, 96);
        this.notesLabel.Name = "label5";
        this.notesLabel.Size = new System.Drawing.Size(48, 13);
        this.notesLabel.TabIndex = 8;
        this.notesLabel.Text = "ملاحظة";
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new System.Drawing.Point(166, 34);
        this.nameTextBox.Name = "textBox1";
        this.nameTextBox.Size = new System.Drawing.Size(172, 20);
        this.nameTextBox.TabIndex = 0;
        this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(344, 37);
        this.nameLabel.Name = "label4";
        this.nameLabel.Size = new System.Drawing.Size(82, 13);
        this.nameLabel.TabIndex = 6;
        this.nameLabel.Text = "اسم المحطة";
        this.nameLabel.Click += new System.EventHandler(this.nameLabel_Click);
        // 
        // idTextBox
        // 
        this.idTextBox.Location = new System.Drawing.Point(166, 8);
        this.idTextBox.Name = "txtDtId";
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new System.Drawing.Size(172, 20);
        this.idTextBox.TabIndex = 5;
        this.idTextBox.TabStop = false;
        this.idTextBox.Text = "جديد";
        this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // idLabel
        // 
        this.idLabel.AutoSize = true;
        this.idLabel.Location = new System.Drawing.Point(359, 9);
        this.idLabel.Name = "label2";
        this.idLabel.Size = new System.Drawing.Size(22, 13);
        this.idLabel.TabIndex = 4;
        this.idLabel.Text = "رقم";
        // 
        // headerPanel
        // 
        this.headerPanel.BackColor = System.Drawing.Color.Transparent;
        this.headerPanel.Controls.Add(this.titleLabel);
        this.headerPanel.Controls.Add(this.saveButton);
        this.headerPanel.Controls.Add(this.cancelButton);
        this.headerPanel.Controls.Add(this.addButton);
        this.headerPanel.Controls.Add(this.editPanel);
        this.headerPanel.Location = new System.Drawing.Point(86, 2);
        this.headerPanel.Name = "panel1";
        this.headerPanel.Size = new System.Drawing.Size(708, 187);
        this.headerPanel.TabIndex = 10;
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(243, 8);
        this.titleLabel.Name = "label1";
        this.titleLabel.Size = new System.Drawing.Size(264, 43);
        this.titleLabel.TabIndex = 20;
        this.titleLabel.Text = "إدارة المحطات";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // idColumn
        // 
        this.idColumn.HeaderText = "الرقم";
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = "Column7";
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.idColumn.Width = 60;
        // 
        // typeColumn
        // 
        this.typeColumn.HeaderText = "الفرع";
        this.typeColumn.Name = "FrName";
        this.typeColumn.ReadOnly = true;
        this.typeColumn.Width = 150;
        // 
        // nameColumn
        // 
        this.nameColumn.HeaderText = "إسم المحطة";
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = "DtName";
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 150;
        // 
        // notesColumn
        // 
        this.notesColumn.HeaderText = "ملاحظة";
        this.notesColumn.MinimumWidth = 40;
        this.notesColumn.Name = "Ntes";
        this.notesColumn.ReadOnly = true;
        this.notesColumn.Width = 120;
        // 
        // editColumn
        // 
        this.editColumn.HeaderText = "";
        this.editColumn.Name = "DtEdt";
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = "تعديل";
        this.editColumn.UseColumnTextForButtonValue = true;
        // 
        // deleteColumn
        // 
        this.deleteColumn.HeaderText = "";
        this.deleteColumn.Name = "DtDlt";
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Text = "حذف";
        this.deleteColumn.UseColumnTextForButtonValue = true;
        // 
        // EntryManagerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(876, 537);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.entriesGrid);
        this.Name = "frmDt";
        this.Text = "تحكم نشرات التسعير";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.EntryManagerForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.EntryManagerForm_Paint);
        this.Resize += new System.EventHandler(this.EntryManagerForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.entriesGrid)).EndInit();
        this.editPanel.ResumeLayout(false);
        this.editPanel.PerformLayout();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    #region Fields

    private DataGridView entriesGrid;
    private Button saveButton;
    private Button cancelButton;
    private Button addButton;
    private Panel editPanel;
    private TextBox notesTextBox;
    private Label notesLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    private TextBox idTextBox;
    private Label idLabel;
    private Panel headerPanel;
    private Label titleLabel;
    /// <summary>
    /// Hidden. It holds the branch ids at the same indices as the names in typeComboBox, and the
    /// two selections are always kept in step.
    /// </summary>
    private ComboBox typeIdComboBox;
    private Label typeLabel;
    private ComboBox typeComboBox;
    /// <summary>
    /// Column order matters: entries fill cells 0 to 3, and clicks in cells 4 and 5 mean edit and
    /// delete.
    /// </summary>
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn typeColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn notesColumn;
    private DataGridViewButtonColumn editColumn;
    private DataGridViewButtonColumn deleteColumn;

    #endregion

}
