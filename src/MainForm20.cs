/*
 * Shows the records returned by ItemRepository2 in a grid and lets the user add, edit, delete or
 * deactivate them through toolbar buttons, grid button columns and the F2, F3 and F4 keys.
 * ResetForm puts the form in browse mode (grid enabled, New shown, editor cleared) and
 * EnterEditMode in edit mode (editor enabled, Save and Cancel shown, grid disabled). The key
 * handler acts only when the matching button is visible, so keys follow the same modes. Every grid
 * action and save asks the repository first, then LoadItems rebuilds the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;

public sealed class MainForm20 : Form
{
    /// <summary>
    /// InitializeComponent adds the columns in the order id, name, code, edit button, delete
    /// button, and the click and load code relies on those indices 0 to 4.
    /// </summary>
    private DataGridView itemsGrid;
    private Button saveButton, cancelButton, newButton;
    private Panel editPanel;
    private TextBox codeTextBox;
    private Label codeLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    /// <summary>
    /// Read-only; holds either the id of the row being edited or the placeholder text ResetForm
    /// sets, which SaveItem treats as a new record.
    /// </summary>
    private TextBox idTextBox;
    private Label idLabel;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn codeColumn;
    private DataGridViewButtonColumn editColumn;
    private DataGridViewButtonColumn deleteColumn;
    private Panel toolbarPanel;
    private Label titleLabel;
    private Label saveKeyLabel;
    private Label cancelKeyLabel;
    private Label newKeyLabel;

    private System.ComponentModel.IContainer components = null;

    public MainForm20()
    {
        InitializeComponent();
    }


    private void MainForm20_Load(object sender, EventArgs e)
    {
        ResetForm();
        LoadItems();
        WindowState = FormWindowState.Maximized;
    }
    /// <summary>
    /// RowIndex -1 is the header row and is ignored. Both button columns re-read the record with
    /// GetById, so the decision rests on the stored IsActive, not on grid contents.
    /// </summary>
    private void ItemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            // For the edit column, an active record only shows a message; an inactive one is
            // copied from cells 0 to 2 into the editor after entering edit mode.
            if (e.ColumnIndex == 3)
            {
                ItemRepository2 repository = new ItemRepository2();
                int id = int.Parse(itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                if (repository.GetById(id).IsActive == true)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507157708));
                }
                else
                {
                    EnterEditMode();

                    idTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
                    nameTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
                    codeTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[2].Value.ToString();
                }
            }
            else if (e.ColumnIndex == 4)
            {
                // For the delete column, after a Yes answer an inactive record goes to
                // DeleteIfUnreferenced and an active one is deactivated.
                int id = int.Parse(itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                ItemRepository2 repository = new ItemRepository2();
                if (repository.GetById(id).IsActive == false)
                {
                    DialogResult deleteAnswer = MessageBox.Show(ResourceStrings.Lookup(507157251), ResourceStrings.Lookup(507157288), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (deleteAnswer == DialogResult.Yes)
                    {
                        // The message appears only when DeleteIfUnreferenced returns true, but the
                        // grid is reloaded either way.
                        if (repository.DeleteIfUnreferenced(id)) { MessageBox.Show(ResourceStrings.Lookup(507157325)); }
                        LoadItems();
                    }
                }
                else
                {
                    DialogResult deactivateAnswer = MessageBox.Show(ResourceStrings.Lookup(507157028), ResourceStrings.Lookup(507157109), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (deactivateAnswer == DialogResult.Yes)
                    {
                        repository.Deactivate(id);
                        LoadItems();
                    }
                }
            }
        }

    }
    /// <summary>
    /// Rows[i] lines up with items[i] because the grid is cleared first and AllowUserToAddRows is
    /// false, so no placeholder row shifts the indices.
    /// </summary>
    private void LoadItems()
    {
        itemsGrid.Rows.Clear();
        ItemRecord2[] items;
        ItemRepository2 repository = new ItemRepository2();
        items = repository.GetAllItems();

        for (int i = 0; i < items.Length; i++)
        {
            itemsGrid.Rows.Add();
            itemsGrid.Rows[i].Cells[0].Value = items[i].Id;
            itemsGrid.Rows[i].Cells[1].Value = items[i].Name;
            itemsGrid.Rows[i].Cells[2].Value = items[i].Code;
            // Active rows get a silver background and a tooltip on the delete cell; inactive rows
            // are set back to white with no tooltip.
            if (items[i].IsActive == true)
            {
                itemsGrid.Rows[i].Cells[4].ToolTipText = ResourceStrings.Lookup(507157136);
                itemsGrid.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                itemsGrid.Rows[i].Cells[4].ToolTipText = string.Empty;
                itemsGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }
    private void EnterEditMode()
    {
        editPanel.Enabled = true;
        saveButton.Visible = true;
        saveKeyLabel.Visible = true;
        cancelButton.Visible = true;
        cancelKeyLabel.Visible = true;
        itemsGrid.Enabled = false;
        newButton.Visible = false;
        newKeyLabel.Visible = false;
    }
    private void ResetForm()
    {
        saveButton.Visible = false;
        saveKeyLabel.Visible = false;
        cancelButton.Visible = false;
        cancelKeyLabel.Visible = false;
        itemsGrid.Enabled = true;
        newButton.Visible = true;
        newKeyLabel.Visible = true;
        editPanel.Enabled = false;
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        nameTextBox.ResetText();
        codeTextBox.ResetText();
    }
    private void NewButton_Click(object sender, EventArgs e)
    {
        StartNew();
    }
    /// <summary>
    /// Edit mode opens only while the stored count is below MaxRecords; with a limit of 100, a
    /// count of 99 is allowed and a count of 100 shows a message.
    /// </summary>
    private void StartNew()
    {
        ItemRepository2 repository = new ItemRepository2();
        if (repository.CountItems() < ConfigLoader.Options.MaxRecords)
        {
            EnterEditMode();
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507157211));
        }
    }
    private void SaveButton_Click(object sender, EventArgs e)
    {
        SaveItem();
    }
    /// <summary>
    /// An empty name is rejected first. A placeholder id maps to 0, any other id is parsed, and the
    /// item is saved only when IsNameAvailable accepts it; ResetForm then returns to browse mode
    /// before the list is reloaded.
    /// </summary>
    private void SaveItem()
    {
        if (nameTextBox.Text != string.Empty)
        {
            ItemRecord2 item;
            item = new ItemRecord2();

            if (idTextBox.Text == ResourceStrings.Lookup(507017431))
            {
                item.Id = 0;
            }
            else
            {
                item.Id = int.Parse(idTextBox.Text.ToString());
            }
            item.Name = nameTextBox.Text.ToString();
            item.Code = codeTextBox.Text.ToString();

            ItemRepository2 repository = new ItemRepository2();
            if (repository.IsNameAvailable(item))
            {
                repository.Save(item);
                ResetForm();
                LoadItems();
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507156918));
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507156943));
        }
    }
    private void CancelButton_Click(object sender, EventArgs e)
    {
        ResetForm();
    }
    /// <summary>
    /// Centres the toolbar and title; with a width of 1200 and the 688-wide toolbar, Left becomes
    /// 256. Invalidate repaints the gradient at the new size.
    /// </summary>
    private void MainForm20_Resize(object sender, EventArgs e)
    {
        toolbarPanel.Left = (this.Width - toolbarPanel.Width) / 2;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        this.Invalidate();

    }
    /// <summary>
    /// KeyPreview is set in InitializeComponent, so these keys reach the form even when a child
    /// control has focus.
    /// </summary>
    private void MainForm20_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            if (newButton.Visible)
            {
                StartNew();
            }
        }
        else if (e.KeyCode == Keys.F3)
        {
            if (cancelButton.Visible)
            {
                ResetForm();
            }
        }
        else if (e.KeyCode == Keys.F4)
        {
            if (saveButton.Visible)
            {
                SaveItem();
            }
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // KeyData includes modifiers, so only a plain Enter matches the Return text.
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }

    }
    /// <summary>
    /// The brush runs from the bottom of the client area to the top, and InterpolationColors
    /// replaces its two red end colours with the three RuntimeFlags colours. The empty catch
    /// discards drawing failures, such as the brush constructor rejecting the matching points it
    /// gets when the client height is zero.
    /// </summary>
    private void MainForm20_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0.0f;
            float step = 0.0f;
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0),
                Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[3] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            blend.Positions = new float[3] { 0.0f, position, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position += step;
            if ((position > 1.0f) || (position < 0.0f))
                step = -step;
        }
        catch { }
    }
    private void EditPanel_Paint(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// Disposes resources used by the form.
    /// </summary>
    /// <param name="disposing">true if managed resources should be 
    /// disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Components are disposed only when called with true; base.Dispose runs in both cases.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// This method is required for Windows Forms designer support. Do not change the 
    /// contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.itemsGrid = new System.Windows.Forms.DataGridView();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.saveButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.newButton = new System.Windows.Forms.Button();
        this.editPanel = new System.Windows.Forms.Panel();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.codeLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.idLabel = new System.Windows.Forms.Label();
        this.toolbarPanel = new System.Windows.Forms.Panel();
        this.saveKeyLabel = new System.Windows.Forms.Label();
        this.cancelKeyLabel = new System.Windows.Forms.Label();
        this.newKeyLabel = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        this.editPanel.SuspendLayout();
        this.toolbarPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // itemsGrid
        // 
        this.itemsGrid.AllowUserToAddRows = false;
        this.itemsGrid.AllowUserToDeleteRows = false;
        this.itemsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.itemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.nameColumn,
            this.codeColumn,
            this.editColumn,
            this.deleteColumn});
        this.itemsGrid.Location = new System.Drawing.Point(49, 160);
        this.itemsGrid.Name = ResourceStrings.Lookup(507003362);
        this.itemsGrid.ReadOnly = true;
        this.itemsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.itemsGrid.Size = new System.Drawing.Size(848, 304);
        this.itemsGrid.TabIndex = 1;
        this.itemsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ItemsGrid_CellClick);
        // 
        // idColumn
        // 
        this.idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = ResourceStrings.Lookup(506988597);
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.idColumn.Width = 60;
        // 
        // nameColumn
        // 
        this.nameColumn.HeaderText = ResourceStrings.Lookup(507156970);
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = ResourceStrings.Lookup(507002917);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 150;
        // 
        // codeColumn
        // 
        this.codeColumn.HeaderText = ResourceStrings.Lookup(507007908);
        this.codeColumn.MinimumWidth = 40;
        this.codeColumn.Name = ResourceStrings.Lookup(506998238);
        this.codeColumn.ReadOnly = true;
        this.codeColumn.Width = 120;
        // 
        // editColumn
        // 
        this.editColumn.HeaderText = string.Empty;
        this.editColumn.Name = ResourceStrings.Lookup(506988581);
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = ResourceStrings.Lookup(506998220);
        this.editColumn.UseColumnTextForButtonValue = true;
        // 
        // deleteColumn
        // 
        this.deleteColumn.HeaderText = string.Empty;
        this.deleteColumn.Name = ResourceStrings.Lookup(507018447);
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Text = ResourceStrings.Lookup(507018981);
        this.deleteColumn.UseColumnTextForButtonValue = true;
        // 
        // saveButton
        // 
        this.saveButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(165, 35);
        this.saveButton.Name = ResourceStrings.Lookup(506993583);
        this.saveButton.Size = new System.Drawing.Size(75, 33);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = ResourceStrings.Lookup(506998247);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Visible = false;
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(84, 35);
        this.cancelButton.Name = ResourceStrings.Lookup(506993448);
        this.cancelButton.Size = new System.Drawing.Size(75, 33);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = ResourceStrings.Lookup(506997776);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // newButton
        // 
        this.newButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.newButton.Location = new System.Drawing.Point(3, 35);
        this.newButton.Name = ResourceStrings.Lookup(506997773);
        this.newButton.Size = new System.Drawing.Size(75, 33);
        this.newButton.TabIndex = 0;
        this.newButton.Text = ResourceStrings.Lookup(506997811);
        this.newButton.UseVisualStyleBackColor = true;
        this.newButton.Click += new System.EventHandler(this.NewButton_Click);
        // 
        // editPanel
        // 
        this.editPanel.Controls.Add(this.codeTextBox);
        this.editPanel.Controls.Add(this.codeLabel);
        this.editPanel.Controls.Add(this.nameTextBox);
        this.editPanel.Controls.Add(this.nameLabel);
        this.editPanel.Location = new System.Drawing.Point(289, 29);
        this.editPanel.Name = ResourceStrings.Lookup(507007047);
        this.editPanel.Size = new System.Drawing.Size(396, 56);
        this.editPanel.TabIndex = 1;
        this.editPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.EditPanel_Paint);
        // 
        // codeTextBox
        // 
        this.codeTextBox.Location = new System.Drawing.Point(3, 29);
        this.codeTextBox.Name = ResourceStrings.Lookup(507007886);
        this.codeTextBox.Size = new System.Drawing.Size(319, 20);
        this.codeTextBox.TabIndex = 1;
        this.codeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // codeLabel
        // 
        this.codeLabel.AutoSize = true;
        this.codeLabel.Location = new System.Drawing.Point(333, 32);
        this.codeLabel.Name = ResourceStrings.Lookup(507010775);
        this.codeLabel.Size = new System.Drawing.Size(48, 13);
        this.codeLabel.TabIndex = 8;
        this.codeLabel.Text = ResourceStrings.Lookup(507007908);
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new System.Drawing.Point(125, 3);
        this.nameTextBox.Name = ResourceStrings.Lookup(506992652);
        this.nameTextBox.Size = new System.Drawing.Size(197, 20);
        this.nameTextBox.TabIndex = 0;
        this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(325, 6);
        this.nameLabel.Name = ResourceStrings.Lookup(507007096);
        this.nameLabel.Size = new System.Drawing.Size(56, 13);
        this.nameLabel.TabIndex = 6;
        this.nameLabel.Text = ResourceStrings.Lookup(507156970);
        // 
        // idTextBox
        // 
        this.idTextBox.Location = new System.Drawing.Point(511, 6);
        this.idTextBox.Name = ResourceStrings.Lookup(506992665);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new System.Drawing.Size(100, 20);
        this.idTextBox.TabIndex = 5;
        this.idTextBox.TabStop = false;
        this.idTextBox.Text = ResourceStrings.Lookup(507017431);
        this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // idLabel
        // 
        this.idLabel.AutoSize = true;
        this.idLabel.Location = new System.Drawing.Point(632, 7);
        this.idLabel.Name = ResourceStrings.Lookup(507007306);
        this.idLabel.Size = new System.Drawing.Size(22, 13);
        this.idLabel.TabIndex = 4;
        this.idLabel.Text = ResourceStrings.Lookup(506997904);
        // 
        // toolbarPanel
        // 
        this.toolbarPanel.BackColor = System.Drawing.Color.Transparent;
        this.toolbarPanel.Controls.Add(this.saveKeyLabel);
        this.toolbarPanel.Controls.Add(this.cancelKeyLabel);
        this.toolbarPanel.Controls.Add(this.newKeyLabel);
        this.toolbarPanel.Controls.Add(this.saveButton);
        this.toolbarPanel.Controls.Add(this.editPanel);
        this.toolbarPanel.Controls.Add(this.cancelButton);
        this.toolbarPanel.Controls.Add(this.newButton);
        this.toolbarPanel.Controls.Add(this.idTextBox);
        this.toolbarPanel.Controls.Add(this.idLabel);
        this.toolbarPanel.Location = new System.Drawing.Point(135, 60);
        this.toolbarPanel.Name = ResourceStrings.Lookup(507007390);
        this.toolbarPanel.Size = new System.Drawing.Size(688, 94);
        this.toolbarPanel.TabIndex = 0;
        // 
        // saveKeyLabel
        // 
        this.saveKeyLabel.AutoSize = true;
        this.saveKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.saveKeyLabel.Location = new System.Drawing.Point(196, 71);
        this.saveKeyLabel.Name = ResourceStrings.Lookup(507003598);
        this.saveKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.saveKeyLabel.TabIndex = 47;
        this.saveKeyLabel.Text = ResourceStrings.Lookup(507017962);
        // 
        // cancelKeyLabel
        // 
        this.cancelKeyLabel.AutoSize = true;
        this.cancelKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.cancelKeyLabel.Location = new System.Drawing.Point(114, 70);
        this.cancelKeyLabel.Name = ResourceStrings.Lookup(506997893);
        this.cancelKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.cancelKeyLabel.TabIndex = 46;
        this.cancelKeyLabel.Text = ResourceStrings.Lookup(507017554);
        // 
        // newKeyLabel
        // 
        this.newKeyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.newKeyLabel.AutoSize = true;
        this.newKeyLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.newKeyLabel.Location = new System.Drawing.Point(23, 71);
        this.newKeyLabel.Name = ResourceStrings.Lookup(506997896);
        this.newKeyLabel.Size = new System.Drawing.Size(21, 14);
        this.newKeyLabel.TabIndex = 45;
        this.newKeyLabel.Text = ResourceStrings.Lookup(506993869);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(387, 9);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(177, 43);
        this.titleLabel.TabIndex = 42;
        this.titleLabel.Text = ResourceStrings.Lookup(507156483);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // MainForm20
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(947, 490);
        this.Controls.Add(this.toolbarPanel);
        this.Controls.Add(this.itemsGrid);
        this.Controls.Add(this.titleLabel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507156512);
        this.Text = ResourceStrings.Lookup(507156483);
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.MainForm20_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm20_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm20_KeyDown);
        this.Resize += new System.EventHandler(this.MainForm20_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        this.editPanel.ResumeLayout(false);
        this.editPanel.PerformLayout();
        this.toolbarPanel.ResumeLayout(false);
        this.toolbarPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
