/*
 * Maintains entries that pair a name with an installed printer, reading and writing them through
 * UserRepository2. On load the printer list is filled, the form is put in browse mode and the grid
 * is loaded. The grid's edit and delete buttons, the New button and the F2/F3/F4 keys move between
 * two modes. Browse mode keeps the grid enabled with New shown; edit mode enables the edit panel
 * with Save and Cancel shown. Each operation creates its own UserRepository2, and a successful
 * save or delete reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

public sealed class PrinterPageForm : Form
{
    private DataGridView dataGridView;
    private Button saveButton;
    private Button cancelButton;
    private Button newButton;
    private Panel editPanel;
    private Label nameLabel;
    private TextBox idTextBox;
    private Label idLabel;
    private Panel topPanel;
    private Label titleLabel;
    private Label saveKeyLabel;
    private Label cancelKeyLabel;
    private Label newKeyLabel;
    private ComboBox printerComboBox;
    private Label printerLabel;
    private TextBox nameTextBox;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn printerColumn;
    private DataGridViewButtonColumn editColumn;
    private DataGridViewButtonColumn deleteColumn;
    private IContainer components = null;

    public PrinterPageForm()
    {
        InitializeComponent();
    }

    private void PrinterPageForm_Load(object sender, EventArgs e)
    {
        // Only installed printer names are offered, but the combo also accepts typed text.
        foreach (string printer in PrinterSettings.InstalledPrinters)
        {
            printerComboBox.Items.Add(printer.ToString());
        }
        // ResetForm runs before LoadGrid, so the form opens in browse mode with empty edit fields.
        ResetForm();
        LoadGrid();
        WindowState = FormWindowState.Maximized;
    }

    private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on the column header row arrive with RowIndex -1 and are ignored.
        if (e.RowIndex == -1)
            return;

        // Column indexes follow the order set in InitializeComponent: 0 id, 1 name, 2 printer, 3
        // edit button, 4 delete button.
        if (e.ColumnIndex == 3)
        {
            // Entering edit mode disables the grid, so no other row can be picked until Save or
            // Cancel. The copied id lets Save treat the entry as existing rather than new.
            EnterEditMode();
            idTextBox.Text = dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
            nameTextBox.Text = dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
            printerComboBox.Text = dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
        }
        else if (e.ColumnIndex == 4)
        {
            int id = int.Parse(dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString());
            UserRepository2 repository = new UserRepository2();
            DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507205249), ResourceStrings.Lookup(507205330), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                // When DeleteIfUnused returns false, the grid is left as it is and a message is
                // shown instead.
                if (repository.DeleteIfUnused(id))
                {
                    LoadGrid();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Lookup(507205363));
                }
            }
        }
    }

    private void LoadGrid()
    {
        // Clearing first means each Rows.Add appends at index i, so grid row i holds rows[i].
        dataGridView.Rows.Clear();
        UserRepository2 repository = new UserRepository2();
        CategoryRow2[] rows = repository.ListAll();
        for (int i = 0; i < rows.Length; i++)
        {
            dataGridView.Rows.Add();
            dataGridView.Rows[i].Cells[0].Value = rows[i].Id2;
            dataGridView.Rows[i].Cells[1].Value = rows[i].Name;
            dataGridView.Rows[i].Cells[2].Value = rows[i].Code;
        }
    }

    /// <summary>
    /// These visibility flags also gate the keyboard shortcuts in PrinterPageForm_KeyDown.
    /// </summary>
    private void EnterEditMode()
    {
        editPanel.Enabled = true;
        saveButton.Visible = true;
        saveKeyLabel.Visible = true;
        cancelButton.Visible = true;
        cancelKeyLabel.Visible = true;
        dataGridView.Enabled = false;
        newButton.Visible = false;
        newKeyLabel.Visible = false;
    }

    private void ResetForm()
    {
        saveButton.Visible = false;
        saveKeyLabel.Visible = false;
        cancelButton.Visible = false;
        cancelKeyLabel.Visible = false;
        dataGridView.Enabled = true;
        newButton.Visible = true;
        newKeyLabel.Visible = true;
        editPanel.Enabled = false;
        // Save compares idTextBox against this same lookup to tell a new entry (Id2 0) from an
        // existing one.
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        nameTextBox.ResetText();
        printerComboBox.SelectedIndex = -1;
    }

    private void newButton_Click(object sender, EventArgs e)
    {
        AddNew();
    }

    private void AddNew()
    {
        UserRepository2 repository = new UserRepository2();
        // A Copies of 0 means no limit. Otherwise adding is refused once Count reaches Copies, e.g. with
        // Copies 5 and 5 entries.
        if (ConfigLoader.Options.Copies != 0 && !(repository.Count() < ConfigLoader.Options.Copies))
        {
            MessageBox.Show(ResourceStrings.Lookup(507205016));
        }
        else
        {
            EnterEditMode();
        }
    }

    private void saveButton_Click(object sender, EventArgs e)
    {
        Save();
    }

    private void Save()
    {
        // Checks run in order: name, then printer, then IsAvailable. Each failure shows a message
        // and leaves the form in edit mode with its values kept.
        if (nameTextBox.Text != string.Empty)
        {
            if (printerComboBox.Text != string.Empty)
            {
                CategoryRow2 row = default(CategoryRow2);
                if (idTextBox.Text == ResourceStrings.Lookup(507017431))
                {
                    row.Id2 = 0;
                }
                else
                {
                    // For an existing entry the id text came from grid cell 0, which LoadGrid
                    // filled from Id2.
                    row.Id2 = int.Parse(idTextBox.Text.ToString());
                }
                row.Name = nameTextBox.Text.ToString();
                row.Code = printerComboBox.Text.ToString();
                UserRepository2 repository = new UserRepository2();
                if (repository.IsAvailable(row))
                {
                    repository.Save(row);
                    // ResetForm runs before LoadGrid, returning to browse mode before the
                    // refreshed list appears.
                    ResetForm();
                    LoadGrid();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Lookup(507204743));
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507204842));
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507204403));
        }
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        ResetForm();
    }

    private void PrinterPageForm_Resize(object sender, EventArgs e)
    {
        // Centers horizontally. For example, a width of 1200 and a topPanel width of 688 give a
        // Left of 256.
        topPanel.Left = (this.Width - topPanel.Width) / 2;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        // Invalidating forces the gradient background to repaint at the new size.
        this.Invalidate();
    }

    private void PrinterPageForm_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is set in InitializeComponent, so these keys reach the form even when a child
        // control has focus. Each shortcut acts only while its button is visible, so F2 works in
        // browse mode and F3/F4 work in edit mode.
        if (e.KeyCode == Keys.F2)
        {
            if (newButton.Visible)
            {
                AddNew();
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
                Save();
            }
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }

    private void PrinterPageForm_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            // The brush runs from the bottom edge (position 0) to the top (position 1).
            // InterpolationColors replaces the two Red endpoints, and with position 0 the middle
            // color sits at the same stop as the first.
            float position = 0f;
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.FooterBackColor, RuntimeFlags.FooterBorderColor, RuntimeFlags.FooterForeColor };
            blend.Positions = new float[] { 0f, position, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }
        catch
        {
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The column order added here fixes the cell indexes used in dataGridView_CellClick. Save and
    /// Cancel start hidden, matching the browse mode that ResetForm sets on load.
    /// </summary>
    private void InitializeComponent()
    {
        dataGridView = new DataGridView();
        idColumn = new DataGridViewTextBoxColumn();
        nameColumn = new DataGridViewTextBoxColumn();
        printerColumn = new DataGridViewTextBoxColumn();
        editColumn = new DataGridViewButtonColumn();
        deleteColumn = new DataGridViewButtonColumn();
        saveButton = new Button();
        cancelButton = new Button();
        newButton = new Button();
        editPanel = new Panel();
        nameTextBox = new TextBox();
        printerLabel = new Label();
        printerComboBox = new ComboBox();
        nameLabel = new Label();
        idTextBox = new TextBox();
        idLabel = new Label();
        topPanel = new Panel();
        saveKeyLabel = new Label();
        cancelKeyLabel = new Label();
        newKeyLabel = new Label();
        titleLabel = new Label();
        ((ISupportInitialize)dataGridView).BeginInit();
        editPanel.SuspendLayout();
        topPanel.SuspendLayout();
        this.SuspendLayout();
        // dataGridView
        dataGridView.AllowUserToAddRows = false;
        dataGridView.AllowUserToDeleteRows = false;
        dataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView.Columns.AddRange(new DataGridViewColumn[] { idColumn, nameColumn, printerColumn, editColumn, deleteColumn });
        dataGridView.Location = new Point(49, 168);
        dataGridView.Name = ResourceStrings.Lookup(507003362);
        dataGridView.ReadOnly = true;
        dataGridView.RightToLeft = RightToLeft.Yes;
        dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView.Size = new Size(848, 392);
        dataGridView.TabIndex = 1;
        dataGridView.CellClick += new DataGridViewCellEventHandler(dataGridView_CellClick);
        // idColumn
        idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        idColumn.MinimumWidth = 20;
        idColumn.Name = ResourceStrings.Lookup(506988597);
        idColumn.ReadOnly = true;
        idColumn.Resizable = DataGridViewTriState.True;
        idColumn.Width = 60;
        // nameColumn
        nameColumn.HeaderText = ResourceStrings.Lookup(507204442);
        nameColumn.MinimumWidth = 80;
        nameColumn.Name = ResourceStrings.Lookup(507002917);
        nameColumn.ReadOnly = true;
        nameColumn.Width = 150;
        // printerColumn
        printerColumn.HeaderText = ResourceStrings.Lookup(507204479);
        printerColumn.MinimumWidth = 40;
        printerColumn.Name = ResourceStrings.Lookup(506998238);
        printerColumn.ReadOnly = true;
        printerColumn.Width = 200;
        // editColumn
        editColumn.HeaderText = string.Empty;
        editColumn.Name = ResourceStrings.Lookup(506988581);
        editColumn.ReadOnly = true;
        editColumn.Text = ResourceStrings.Lookup(506998220);
        editColumn.UseColumnTextForButtonValue = true;
        // deleteColumn
        deleteColumn.HeaderText = string.Empty;
        deleteColumn.Name = ResourceStrings.Lookup(507018447);
        deleteColumn.ReadOnly = true;
        deleteColumn.Text = ResourceStrings.Lookup(507018981);
        deleteColumn.UseColumnTextForButtonValue = true;
        // saveButton
        saveButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        saveButton.Location = new Point(165, 35);
        saveButton.Name = ResourceStrings.Lookup(506993583);
        saveButton.Size = new Size(75, 33);
        saveButton.TabIndex = 2;
        saveButton.Text = ResourceStrings.Lookup(506998247);
        saveButton.UseVisualStyleBackColor = true;
        saveButton.Visible = false;
        saveButton.Click += new EventHandler(saveButton_Click);
        // cancelButton
        cancelButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        cancelButton.Location = new Point(84, 35);
        cancelButton.Name = ResourceStrings.Lookup(506993448);
        cancelButton.Size = new Size(75, 33);
        cancelButton.TabIndex = 3;
        cancelButton.Text = ResourceStrings.Lookup(506997776);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Visible = false;
        cancelButton.Click += new EventHandler(cancelButton_Click);
        // newButton
        newButton.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        newButton.Location = new Point(3, 35);
        newButton.Name = ResourceStrings.Lookup(506997773);
        newButton.Size = new Size(75, 33);
        newButton.TabIndex = 0;
        newButton.Text = ResourceStrings.Lookup(506997811);
        newButton.UseVisualStyleBackColor = true;
        newButton.Click += new EventHandler(newButton_Click);
        // editPanel
        editPanel.Controls.Add(nameTextBox);
        editPanel.Controls.Add(printerLabel);
        editPanel.Controls.Add(printerComboBox);
        editPanel.Controls.Add(nameLabel);
        editPanel.Location = new Point(289, 29);
        editPanel.Name = ResourceStrings.Lookup(507007047);
        editPanel.Size = new Size(396, 57);
        editPanel.TabIndex = 1;
        // nameTextBox
        nameTextBox.ForeColor = Color.Black;
        nameTextBox.Location = new Point(131, 5);
        nameTextBox.Name = ResourceStrings.Lookup(507153248);
        nameTextBox.Size = new Size(188, 20);
        nameTextBox.TabIndex = 9;
        nameTextBox.TextAlign = HorizontalAlignment.Center;
        // printerLabel
        printerLabel.AutoSize = true;
        printerLabel.Location = new Point(330, 34);
        printerLabel.Name = ResourceStrings.Lookup(507010775);
        printerLabel.Size = new Size(62, 13);
        printerLabel.TabIndex = 8;
        printerLabel.Text = ResourceStrings.Lookup(507204479);
        // printerComboBox
        printerComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        printerComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        printerComboBox.FormattingEnabled = true;
        printerComboBox.Location = new Point(73, 31);
        printerComboBox.Name = ResourceStrings.Lookup(507204510);
        printerComboBox.RightToLeft = RightToLeft.Yes;
        printerComboBox.Size = new Size(249, 21);
        printerComboBox.TabIndex = 7;
        // nameLabel
        nameLabel.AutoSize = true;
        nameLabel.Location = new Point(325, 6);
        nameLabel.Name = ResourceStrings.Lookup(507007096);
        nameLabel.Size = new Size(64, 13);
        nameLabel.TabIndex = 6;
        nameLabel.Text = ResourceStrings.Lookup(507204442);
        // idTextBox
        idTextBox.Location = new Point(511, 6);
        idTextBox.Name = ResourceStrings.Lookup(506992665);
        idTextBox.ReadOnly = true;
        idTextBox.Size = new Size(100, 20);
        idTextBox.TabIndex = 5;
        idTextBox.TabStop = false;
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        idTextBox.TextAlign = HorizontalAlignment.Center;
        // idLabel
        idLabel.AutoSize = true;
        idLabel.Location = new Point(632, 7);
        idLabel.Name = ResourceStrings.Lookup(507007306);
        idLabel.Size = new Size(22, 13);
        idLabel.TabIndex = 4;
        idLabel.Text = ResourceStrings.Lookup(506997904);
        // topPanel
        topPanel.BackColor = Color.Transparent;
        topPanel.Controls.Add(saveKeyLabel);
        topPanel.Controls.Add(cancelKeyLabel);
        topPanel.Controls.Add(newKeyLabel);
        topPanel.Controls.Add(saveButton);
        topPanel.Controls.Add(editPanel);
        topPanel.Controls.Add(cancelButton);
        topPanel.Controls.Add(newButton);
        topPanel.Controls.Add(idTextBox);
        topPanel.Controls.Add(idLabel);
        topPanel.Location = new Point(135, 60);
        topPanel.Name = ResourceStrings.Lookup(507007390);
        topPanel.Size = new Size(688, 90);
        topPanel.TabIndex = 0;
        // saveKeyLabel
        saveKeyLabel.AutoSize = true;
        saveKeyLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        saveKeyLabel.Location = new Point(196, 71);
        saveKeyLabel.Name = ResourceStrings.Lookup(507003598);
        saveKeyLabel.Size = new Size(21, 14);
        saveKeyLabel.TabIndex = 47;
        saveKeyLabel.Text = ResourceStrings.Lookup(507017962);
        // cancelKeyLabel
        cancelKeyLabel.AutoSize = true;
        cancelKeyLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        cancelKeyLabel.Location = new Point(114, 70);
        cancelKeyLabel.Name = ResourceStrings.Lookup(506997893);
        cancelKeyLabel.Size = new Size(21, 14);
        cancelKeyLabel.TabIndex = 46;
        cancelKeyLabel.Text = ResourceStrings.Lookup(507017554);
        // newKeyLabel
        newKeyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        newKeyLabel.AutoSize = true;
        newKeyLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        newKeyLabel.Location = new Point(23, 71);
        newKeyLabel.Name = ResourceStrings.Lookup(506997896);
        newKeyLabel.Size = new Size(21, 14);
        newKeyLabel.TabIndex = 45;
        newKeyLabel.Text = ResourceStrings.Lookup(506993869);
        // titleLabel
        titleLabel.AutoSize = true;
        titleLabel.BackColor = Color.Transparent;
        titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        titleLabel.ForeColor = Color.Black;
        titleLabel.Location = new Point(373, 9);
        titleLabel.Name = ResourceStrings.Lookup(507008219);
        titleLabel.Size = new Size(195, 43);
        titleLabel.TabIndex = 42;
        titleLabel.Text = ResourceStrings.Lookup(507204491);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // PrinterPageForm
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        ClientSize = new Size(947, 586);
        this.Controls.Add(topPanel);
        this.Controls.Add(dataGridView);
        this.Controls.Add(titleLabel);
        KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507204564);
        this.Text = ResourceStrings.Lookup(507204491);
        WindowState = FormWindowState.Maximized;
        Load += new EventHandler(PrinterPageForm_Load);
        this.Paint += new PaintEventHandler(PrinterPageForm_Paint);
        this.Resize += new EventHandler(PrinterPageForm_Resize);
        this.KeyDown += new KeyEventHandler(PrinterPageForm_KeyDown);
        ((ISupportInitialize)dataGridView).EndInit();
        editPanel.ResumeLayout(false);
        editPanel.PerformLayout();
        topPanel.ResumeLayout(false);
        topPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
