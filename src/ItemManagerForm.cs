/*
 * Shows entries from CustomerRepository in a grid and edits them through a panel above it. Load
 * clears the editor and fills the grid. Edit buttons in the grid, the Add button or F2 switch to
 * edit mode, and Save (F4) or Cancel (F3) switch back. Save rejects an empty name or a code that
 * fails the repository's uniqueness check. The toggle column flips an entry's IsActive flag after
 * a Yes/No prompt. Which buttons are visible marks the current mode, and the key handler reads
 * that visibility to decide what a key does.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed class ItemManagerForm : Form
{

    private DataGridView itemsGrid;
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
    private System.ComponentModel.IContainer components = null;
    private Label saveKeyLabel;
    private Label cancelKeyLabel;
    private Label addKeyLabel;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn notesColumn;
    /// <summary>
    /// Column order is fixed by AddRange in InitializeComponent: 0 id, 1 name, 2 notes, 3 edit
    /// button, 4 toggle button. OnGridCellClick and LoadItems rely on these indices.
    /// </summary>
    private DataGridViewButtonColumn editColumn;
    private DataGridViewButtonColumn toggleColumn;
    public ItemManagerForm()
    {
        InitializeComponent();

    }


    private void OnFormLoad(object sender, EventArgs e)
    {
        ResetEditor();
        LoadItems();
        this.WindowState = FormWindowState.Maximized;
    }





    private void OnGridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        // A RowIndex of -1 is a click on the column header, so header clicks are ignored.
        if (e.RowIndex != -1)
        {
            if (e.ColumnIndex == 3)
            {
                CustomerRepository repository = new CustomerRepository();
                // Cell 0 holds the Id written by LoadItems; Int32.Parse throws if that cell is
                // empty or not numeric.
                Int32 itemId = Int32.Parse(itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());

                // Entries whose IsActive is true are drawn in silver by LoadItems and cannot be
                // edited; only the toggle column changes them.
                if (repository.LoadCustomer(itemId).IsActive)
                {
                    MessageBox.Show("لايمكن تعديل البيانات لعنصر مغلق");
                }
                else
                {
                    BeginEdit();
                    this.idTextBox.Text = this.itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
                    this.nameTextBox.Text = this.itemsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
                    this.notesTextBox.Text = this.itemsGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
                }
            }
            else if (e.ColumnIndex == 4)
            {
                Int32 itemId = Int32.Parse(itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                CustomerRepository repository = new CustomerRepository();

                // IsActive false leads to SetActiveState after confirmation, and true leads to
                // Deactivate. Either way the grid is reloaded so colours and tooltips match the
                // stored state.
                if (!repository.LoadCustomer(itemId).IsActive)
                {
                    DialogResult closeAnswer = MessageBox.Show("هل تريد حقا إغلاق العنصر ؟", "تأكيد الأجراء", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (closeAnswer == DialogResult.Yes)
                    {
                        repository.SetActiveState(itemId);
                        LoadItems();
                    }
                }
                else
                {
                    DialogResult reopenAnswer = MessageBox.Show("هل تريد حقا إعادة فتح  العنصر ؟", "تأكيد الأجراء", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (reopenAnswer == DialogResult.Yes)
                    {
                        repository.Deactivate(itemId);
                        LoadItems();
                    }
                }
            }
        }
    }
    private void LoadItems()
    {
        itemsGrid.Rows.Clear();
        CatalogEntry[] entries;

        CustomerRepository repository = new CustomerRepository();
        entries = repository.LoadFilteredCustomers(new bool[] { true });
        for (Int32 index = 0; index < entries.Length; index++)
        {
            // Rows were cleared and AllowUserToAddRows is false, so the new row's index equals the
            // loop index.
            itemsGrid.Rows.Add();
            itemsGrid.Rows[index].Cells[0].Value = entries[index].Id;
            itemsGrid.Rows[index].Cells[1].Value = entries[index].Name;
            itemsGrid.Rows[index].Cells[2].Value = entries[index].Code;
            if (entries[index].IsActive)
            {
                itemsGrid.Rows[index].Cells[4].ToolTipText = "اعادة فتح";
                itemsGrid.Rows[index].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                itemsGrid.Rows[index].Cells[4].ToolTipText = string.Empty;
                itemsGrid.Rows[index].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }
    /// <summary>
    /// The grid is disabled during editing so a second row click cannot overwrite the editor
    /// fields. Add is hidden so F2 is ignored until the edit ends.
    /// </summary>
    private void BeginEdit()
    {
        editPanel.Enabled = true;

        saveButton.Visible = true;
        saveKeyLabel.Visible = true;
        cancelButton.Visible = true;
        cancelKeyLabel.Visible = true;

        itemsGrid.Enabled = false;
        addButton.Visible = false;
        addKeyLabel.Visible = false;
    }

    /// <summary>
    /// Writing the placeholder back into idTextBox makes the next save count as a new entry; see
    /// SaveItem.
    /// </summary>
    private void ResetEditor()
    {
        saveButton.Visible = false;
        saveKeyLabel.Visible = false;
        cancelButton.Visible = false;
        cancelKeyLabel.Visible = false;

        itemsGrid.Enabled = true;
        addButton.Visible = true;
        addKeyLabel.Visible = true; ;


        editPanel.Enabled = false;
        idTextBox.Text = "(تلقائي)";
        nameTextBox.ResetText();
        notesTextBox.ResetText();
    }

    private void OnAddClick(object sender, EventArgs e)
    {
        BeginEdit();
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
        SaveItem();
    }

    private void SaveItem()
    {
        if (nameTextBox.Text != String.Empty)
        {
            CatalogEntry entry;
            entry = new CatalogEntry();

            // The placeholder must match the text set by ResetEditor and InitializeComponent
            // exactly. If it does, Id 0 is sent; otherwise the shown Id is parsed.
            if (this.idTextBox.Text == "(تلقائي)")
            {
                entry.Id = 0;
            }
            else
            {
                entry.Id = Int32.Parse(idTextBox.Text.ToString());
            }

            entry.Name = nameTextBox.Text.ToString();
            entry.Code = notesTextBox.Text.ToString();
            CustomerRepository repository = new CustomerRepository();

            // When the check fails, the editor stays open with its values, so the user can change
            // the code and save again.
            if (repository.IsCodeUnique(entry))
            {
                repository.SaveCustomer(entry);
                ResetEditor();
                LoadItems();
            }
            else
            {
                MessageBox.Show("لقد تم استخدام هذا الاسم من قبل");
            }

        }
        else
        {
            MessageBox.Show("لايمكن ان يكون اسم العنصر فارغ");
        }
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        ResetEditor();
    }

    private void OnFormResize(object sender, EventArgs e)
    {
        // Centers horizontally: a form 1200 wide with the 688-wide panel gives Left = (1200 - 688)
        // / 2 = 256. Invalidate repaints the gradient at the new size.
        headerPanel.Left = (Width - headerPanel.Width) / 2;
        titleLabel.Left = (Width - titleLabel.Width) / 2;
        Invalidate();
    }


    /// <summary>
    /// These keys reach the form first because KeyPreview is true. Each F-key acts only while its
    /// button is visible, so it follows the current mode.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {

        if (e.KeyCode == Keys.F2)
        {
            if (addButton.Visible)
            {
                BeginEdit();
            }
        }
        else if (e.KeyCode == Keys.F3)
        {
            if (cancelButton.Visible)
            {
                ResetEditor();
            }
        }
        else if (e.KeyCode == Keys.F4)
        {
            if (saveButton.Visible)
            {
                SaveItem();
            }
        }
        else
        {
            // KeyData includes modifier keys, so only Enter pressed alone matches. Sending TAB
            // moves focus to the next control.
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send("{TAB}");

            }
        }
    }

    private void OnFormPaint(object sender, PaintEventArgs e)
    {
        try
        {
            float blendPosition = 0;
            float blendStep = 0;
            // The brush runs from the bottom edge (position 0) up to the top (position 1).
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            // The first two stops both sit at position 0, so the visible blend runs from the
            // second colour at the bottom to the third at the top.
            blend.Positions = new float[] { 0, blendPosition, 1 };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();
            blendPosition = blendPosition + blendStep;
            if ((blendPosition > 1) || (blendPosition < 0)) blendStep = -blendStep;
        }
        catch { }
    }
    protected override void Dispose(bool disposing)
    {
        // components is only disposed when it is non-null and disposal is explicit, not during
        // finalization.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires every event handler. Layout is suspended until all properties
    /// are set so sizing and anchoring run once. The grid is read-only with full-row selection, and
    /// both button columns show their column Text in every row.
    /// </summary>
    private void InitializeComponent()
    {
        itemsGrid = new DataGridView();
        saveButton = new Button();
        cancelButton = new Button();
        addButton = new Button();
        editPanel = new Panel();
        notesTextBox = new TextBox();
        notesLabel = new Label();
        nameTextBox = new TextBox();
        nameLabel = new Label();
        idTextBox = new TextBox();
        idLabel = new Label();
        headerPanel = new Panel();
        saveKeyLabel = new Label();
        cancelKeyLabel = new Label();
        addKeyLabel = new Label();
        titleLabel = new Label();
        idColumn = new DataGridViewTextBoxColumn();
        nameColumn = new DataGridViewTextBoxColumn();
        notesColumn = new DataGridViewTextBoxColumn();
        editColumn = new DataGridViewButtonColumn();
        toggleColumn = new DataGridViewButtonColumn();
        ((System.ComponentModel.ISupportInitialize)itemsGrid).BeginInit();
        editPanel.SuspendLayout();
        headerPanel.SuspendLayout();
        SuspendLayout();

        itemsGrid.AllowUserToAddRows = false;
        itemsGrid.AllowUserToDeleteRows = false;
        itemsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        itemsGrid.Columns.AddRange(new DataGridViewColumn[] { idColumn, nameColumn, notesColumn, editColumn, toggleColumn });
        itemsGrid.Location = new Point(49, 168);
        itemsGrid.Name = "dataGridView1";
        itemsGrid.ReadOnly = true;
        itemsGrid.RightToLeft = RightToLeft.Yes;
        itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        itemsGrid.Size = new Size(848, 296);
        itemsGrid.TabIndex = 1;
        itemsGrid.CellClick += new DataGridViewCellEventHandler(OnGridCellClick);

        saveButton.Font = new Font("Tahoma", 8F, FontStyle.Bold);
        saveButton.Location = new Point(165, 35);
        saveButton.Name = "button1";
        saveButton.Size = new Size(75, 33);
        saveButton.TabIndex = 2;
        saveButton.Text = "حفظ [F4]";
        saveButton.UseVisualStyleBackColor = true;
        saveButton.Visible = false;
        saveButton.Click += new EventHandler(OnSaveClick);

        cancelButton.Font = new Font("Tahoma", 8F, FontStyle.Bold);
        cancelButton.Location = new Point(84, 35);
        cancelButton.Name = "button2";
        cancelButton.Size = new Size(75, 33);
        cancelButton.TabIndex = 3;
        cancelButton.Text = "تجاهل [F3]";
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Visible = false;
        cancelButton.Click += new EventHandler(OnCancelClick);

        addButton.Font = new Font("Tahoma", 8F, FontStyle.Bold);
        addButton.Location = new Point(3, 35);
        addButton.Name = "button3";
        addButton.Size = new Size(75, 33);
        addButton.TabIndex = 0;
        addButton.Text = "أضافة [F2]";
        addButton.UseVisualStyleBackColor = true;
        addButton.Click += new EventHandler(OnAddClick);

        editPanel.Controls.Add(notesTextBox);
        editPanel.Controls.Add(notesLabel);
        editPanel.Controls.Add(nameTextBox);
        editPanel.Controls.Add(nameLabel);
        editPanel.Location = new Point(289, 29);
        editPanel.Name = "panel1";
        editPanel.Size = new Size(396, 54);
        editPanel.TabIndex = 1;

        notesTextBox.Location = new Point(3, 29);
        notesTextBox.Name = "textBox2";
        notesTextBox.Size = new Size(303, 20);
        notesTextBox.TabIndex = 1;
        notesTextBox.TextAlign = HorizontalAlignment.Center;

        notesLabel.AutoSize = true;
        notesLabel.Location = new Point(330, 32);
        notesLabel.Name = "label7";
        notesLabel.Size = new Size(48, 13);
        notesLabel.TabIndex = 8;
        notesLabel.Text = "الملاحظات";

        nameTextBox.Location = new Point(110, 3);
        nameTextBox.Name = "textBox1";
        nameTextBox.Size = new Size(197, 20);
        nameTextBox.TabIndex = 0;
        nameTextBox.TextAlign = HorizontalAlignment.Center;

        nameLabel.AutoSize = true;
        nameLabel.Location = new Point(315, 6);
        nameLabel.Name = "label6";
        nameLabel.Size = new Size(77, 13);
        nameLabel.TabIndex = 6;
        nameLabel.Text = "اسم المخالفة";

        idTextBox.Location = new Point(492, 6);
        idTextBox.Name = "textBox3";
        idTextBox.ReadOnly = true;
        idTextBox.Size = new Size(100, 20);
        idTextBox.TabIndex = 5;
        idTextBox.TabStop = false;
        idTextBox.Text = "(تلقائي)";
        idTextBox.TextAlign = HorizontalAlignment.Center;

        idLabel.AutoSize = true;
        idLabel.Location = new Point(632, 7);
        idLabel.Name = "label5";
        idLabel.Size = new Size(22, 13);
        idLabel.TabIndex = 4;
        idLabel.Text = "رقم";

        headerPanel.BackColor = Color.Transparent;
        headerPanel.Controls.Add(saveKeyLabel);
        headerPanel.Controls.Add(cancelKeyLabel);
        headerPanel.Controls.Add(addKeyLabel);
        headerPanel.Controls.Add(saveButton);
        headerPanel.Controls.Add(editPanel);
        headerPanel.Controls.Add(cancelButton);
        headerPanel.Controls.Add(addButton);
        headerPanel.Controls.Add(idTextBox);
        headerPanel.Controls.Add(idLabel);
        headerPanel.Location = new Point(135, 60);
        headerPanel.Name = "panel2";
        headerPanel.Size = new Size(688, 90);
        headerPanel.TabIndex = 0;

        saveKeyLabel.AutoSize = true;
        saveKeyLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
        saveKeyLabel.Location = new Point(196, 71);
        saveKeyLabel.Name = "label13";
        saveKeyLabel.Size = new Size(21, 14);
        saveKeyLabel.TabIndex = 47;
        saveKeyLabel.Text = "F4";

        cancelKeyLabel.AutoSize = true;
        cancelKeyLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
        cancelKeyLabel.Location = new Point(114, 70);
        cancelKeyLabel.Name = "label12";
        cancelKeyLabel.Size = new Size(21, 14);
        cancelKeyLabel.TabIndex = 46;
        cancelKeyLabel.Text = "F3";

        addKeyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        addKeyLabel.AutoSize = true;
        addKeyLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
        addKeyLabel.Location = new Point(23, 71);
        addKeyLabel.Name = "label11";
        addKeyLabel.Size = new Size(21, 14);
        addKeyLabel.TabIndex = 45;
        addKeyLabel.Text = "F2";

        titleLabel.AutoSize = true;
        titleLabel.BackColor = Color.Transparent;
        titleLabel.Font = new Font("Times New Roman", 27F, FontStyle.Bold);
        titleLabel.ForeColor = Color.Black;
        titleLabel.Location = new Point(326, 9);
        titleLabel.Name = "label3";
        titleLabel.Size = new Size(303, 43);
        titleLabel.TabIndex = 42;
        titleLabel.Text = "مخالفات المصرف";
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;

        idColumn.HeaderText = "الرقم";
        idColumn.MinimumWidth = 20;
        idColumn.Name = "BasID";
        idColumn.ReadOnly = true;
        idColumn.Resizable = DataGridViewTriState.True;
        idColumn.Width = 60;

        nameColumn.HeaderText = "اسم المخالفة";
        nameColumn.MinimumWidth = 80;
        nameColumn.Name = "BasName";
        nameColumn.ReadOnly = true;
        nameColumn.Width = 150;

        notesColumn.HeaderText = "الملاحظات";
        notesColumn.MinimumWidth = 40;
        notesColumn.Name = "BasNotes";
        notesColumn.ReadOnly = true;
        notesColumn.Width = 120;

        editColumn.HeaderText = "";
        editColumn.Name = "Column1";
        editColumn.ReadOnly = true;
        editColumn.Text = "تعديل";
        editColumn.UseColumnTextForButtonValue = true;

        toggleColumn.HeaderText = "";
        toggleColumn.Name = "Column2";
        toggleColumn.ReadOnly = true;
        toggleColumn.Text = "أغلاق\\فتح";
        toggleColumn.UseColumnTextForButtonValue = true;

        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(947, 490);
        Controls.Add(headerPanel);
        Controls.Add(itemsGrid);
        Controls.Add(titleLabel);
        KeyPreview = true;
        Name = "frmBase";
        Text = "مخالفات المصرف";
        WindowState = FormWindowState.Maximized;
        Load += new EventHandler(OnFormLoad);
        Paint += new PaintEventHandler(OnFormPaint);
        KeyDown += new KeyEventHandler(OnFormKeyDown);
        Resize += new EventHandler(OnFormResize);
        ((System.ComponentModel.ISupportInitialize)itemsGrid).EndInit();
        editPanel.ResumeLayout(false);
        editPanel.PerformLayout();
        headerPanel.ResumeLayout(false);
        headerPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
