/*
 * Shows one record's details and its child items in a grid, then passes the chosen item id back
 * through the static SelectedPageId. The constructor resets that value, puts the given id in a
 * read-only box and loads the details. The user can pick a row with OK, a double-click, F4, or
 * Enter while the grid has focus. Picking a row stores the value from the hidden id column and
 * closes the form. Search, by button or F3, hides this form and opens ItemPickerDialog, and a
 * positive result from it is stored the same way. Closing any other way leaves the value at 0.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class SelectionDialog : Form
{
    private Button cancelButton;
    private Label titleLabel;
    private Button okButton;
    private Label hintLabel;
    private Label shortcutLabel;
    private Panel detailsPanel;
    private TextBox noteTextBox;
    private Label noteLabel;
    private TextBox emailTextBox;
    private Label emailLabel;
    private TextBox phoneTextBox;
    private Label phoneLabel;
    private TextBox addressTextBox;
    private Label addressLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    private TextBox idTextBox;
    private Label idLabel;
    private DataGridView itemsGrid;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn recordColumn;
    private DataGridViewTextBoxColumn customerColumn;
    private DataGridViewTextBoxColumn itemColumn;
    private DataGridViewTextBoxColumn priceColumn;
    private DataGridViewTextBoxColumn countColumn;
    private DataGridViewTextBoxColumn discountColumn;
    private DataGridViewTextBoxColumn giftColumn;
    private Button searchButton;
    /// <summary>
    /// Set by CellClick and CellEnter; a header cell, which has row index -1, maps it back to 0.
    /// </summary>
    private int selectedRowIndex = 0;
    private System.ComponentModel.IContainer components = null;

    public SelectionDialog(int customerId)
    {
        this.InitializeComponent();
        // InitializeComponent creates OK and Cancel hidden, so they only appear through this call.
        this.ShowButtons();
        SelectionDialog.SelectedPageId = 0;
        // LoadDetails parses this text box, so the box must be filled before LoadDetails is
        // called.
        this.idTextBox.Text = customerId.ToString();
        this.LoadDetails();
    }

    /// <summary>
    /// The caller reads this once the dialog has closed; 0 means nothing was chosen.
    /// </summary>
    public static int SelectedPageId = 0;

    private void SelectionDialog_Load(object sender, EventArgs e)
    {
    }

    private void LoadDetails()
    {
        AccountService service = new AccountService();
        int id = int.Parse(idTextBox.Text.ToString());
        ProductInfo info;
        info = service.GetVisit(id);
        nameTextBox.Text = info.Name.ToString();
        addressTextBox.Text = info.Address.ToString();
        phoneTextBox.Text = info.Phone.ToString();
        emailTextBox.Text = info.Email.ToString();
        noteTextBox.Text = info.Note.ToString();
        RecordRepository4 records = new RecordRepository4();
        itemsGrid.Rows.Clear();
        // Grid row i matches Children[i] because the rows were cleared first. The customer-name
        // cell needs one GetRecord lookup per child.
        for (int i = 0; i < info.Children.Length; i++)
        {
            itemsGrid.Rows.Add();
            itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507172029)].Value = info.Children[i].Id.ToString();
            itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507172055)].Value = info.Children[i].CustomerId.ToString();
            itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507093019)].Value = records.GetRecord(info.Children[i].CustomerId).Name.ToString();
            itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507172034)].Value = info.Children[i].Item.ToString();
            itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507150769)].Value = info.Children[i].Price.ToString();
            itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507150767)].Value = info.Children[i].Count.ToString();
            itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507150801)].Value = info.Children[i].Discount.ToString();
            itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017303)].Value = info.Children[i].Gift.ToString();
        }
    }

    private void ShowButtons()
    {
        okButton.Visible = true;
        cancelButton.Visible = true;
    }

    private void ShowButtons(object sender, EventArgs e)
    {
        this.ShowButtons();
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        this.SelectCurrentRow();
    }

    private void SelectCurrentRow()
    {
        // Reads the hidden id column of the tracked row. With an empty grid, Rows[0] throws
        // ArgumentOutOfRangeException.
        int id = int.Parse(itemsGrid.Rows[selectedRowIndex].Cells[ResourceStrings.Lookup(507172029)].Value.ToString());
        SelectionDialog.SelectedPageId = id;
        this.Close();
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void SelectionDialog_KeyPress(object sender, KeyPressEventArgs e)
    {
    }

    private void SelectionDialog_Resize(object sender, EventArgs e)
    {
        // Centres the title: a form width of 600 and a label width of 252 give Left = 174.
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        this.Invalidate();
    }

    /// <summary>
    /// The red colours are replaced by InterpolationColors, which fills from the bottom edge to the
    /// top. Any exception raised while painting is discarded by the empty catch.
    /// </summary>
    private void SelectionDialog_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0.0F;
            float step = 0.0F;
            LinearGradientBrush brush;
            brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend;
            blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor };
            blend.Positions = new float[] { 0.0F, position, 1.0F };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position += step;
            if (position > 1 || position < 0) step = -step;
        }
        catch
        {
        }
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// KeyPreview is set, so these keys reach the form before the focused control does. Enter
    /// outside the grid sends the looked-up key sequence instead of selecting a row.
    /// </summary>
    private void SelectionDialog_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            this.SearchItems();
        }
        if (e.KeyCode == Keys.F4)
        {
            this.SelectCurrentRow();
        }
        else if (e.KeyCode == Keys.F8)
        {
            this.Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            if (itemsGrid.Focused)
            {
                this.SelectCurrentRow();
            }
            else SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }

    private void itemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (!(e.RowIndex == -1))
        {
            selectedRowIndex = e.RowIndex;
        }
        else
        {
            selectedRowIndex = 0;
        }
    }

    private void itemsGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (!(e.RowIndex == -1))
            selectedRowIndex = e.RowIndex;
        else selectedRowIndex = 0;
    }

    private void itemsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        this.SelectCurrentRow();
    }

    private void searchButton_Click(object sender, EventArgs e)
    {
        this.SearchItems();
    }

    private void SearchItems()
    {
        // ShowDialog blocks until the picker closes, and its result comes back through the static
        // ItemPickerDialog.Result. A positive value is taken as a chosen item; anything else shows
        // this form again.
        this.Visible = false;
        ItemPickerDialog picker = new ItemPickerDialog(int.Parse(idTextBox.Text.ToString()), true, new int[0]);
        picker.ShowDialog();
        int result = ItemPickerDialog.Result;
        if (result > 0)
        {
            SelectionDialog.SelectedPageId = result;
            this.Close();
        }
        else
        {
            this.Visible = true;
        }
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
    /// The Name given to each grid column is the key that LoadDetails and SelectCurrentRow use to
    /// find cells. Setting CancelButton lets Escape close the form.
    /// </summary>
    private void InitializeComponent()
    {
        this.cancelButton = new Button();
        this.titleLabel = new Label();
        this.okButton = new Button();
        this.hintLabel = new Label();
        this.shortcutLabel = new Label();
        this.detailsPanel = new Panel();
        this.noteTextBox = new TextBox();
        this.noteLabel = new Label();
        this.emailTextBox = new TextBox();
        this.emailLabel = new Label();
        this.phoneTextBox = new TextBox();
        this.phoneLabel = new Label();
        this.addressTextBox = new TextBox();
        this.addressLabel = new Label();
        this.nameTextBox = new TextBox();
        this.nameLabel = new Label();
        this.idTextBox = new TextBox();
        this.idLabel = new Label();
        this.itemsGrid = new DataGridView();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.recordColumn = new DataGridViewTextBoxColumn();
        this.customerColumn = new DataGridViewTextBoxColumn();
        this.itemColumn = new DataGridViewTextBoxColumn();
        this.priceColumn = new DataGridViewTextBoxColumn();
        this.countColumn = new DataGridViewTextBoxColumn();
        this.discountColumn = new DataGridViewTextBoxColumn();
        this.giftColumn = new DataGridViewTextBoxColumn();
        this.searchButton = new Button();
        this.detailsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        this.SuspendLayout();
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.cancelButton.Location = new Point(11, 357);
        this.cancelButton.Name = ResourceStrings.Lookup(506993448);
        this.cancelButton.Size = new Size(111, 40);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = ResourceStrings.Lookup(506993501);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new EventHandler(cancelButton_Click);
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27F, FontStyle.Bold);
        this.titleLabel.ForeColor = Color.Black;
        this.titleLabel.Location = new Point(162, 9);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new Size(252, 43);
        this.titleLabel.TabIndex = 4;
        this.titleLabel.Text = ResourceStrings.Lookup(507150786);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.okButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.okButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.okButton.Location = new Point(128, 357);
        this.okButton.Name = ResourceStrings.Lookup(506993583);
        this.okButton.Size = new Size(111, 40);
        this.okButton.TabIndex = 1;
        this.okButton.Text = ResourceStrings.Lookup(506993618);
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Visible = false;
        this.okButton.Click += new EventHandler(okButton_Click);
        this.hintLabel.AutoSize = true;
        this.hintLabel.BackColor = Color.Transparent;
        this.hintLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.hintLabel.Location = new Point(451, 370);
        this.hintLabel.Name = ResourceStrings.Lookup(507007096);
        this.hintLabel.Size = new Size(124, 14);
        this.hintLabel.TabIndex = 59;
        this.hintLabel.Text = ResourceStrings.Lookup(507150359);
        this.shortcutLabel.AutoSize = true;
        this.shortcutLabel.BackColor = Color.Transparent;
        this.shortcutLabel.Font = new Font(ResourceStrings.Lookup(507007745), 9F, FontStyle.Bold);
        this.shortcutLabel.Location = new Point(370, 370);
        this.shortcutLabel.Name = ResourceStrings.Lookup(507010775);
        this.shortcutLabel.Size = new Size(75, 14);
        this.shortcutLabel.TabIndex = 58;
        this.shortcutLabel.Text = ResourceStrings.Lookup(506993642);
        this.detailsPanel.BackColor = Color.Transparent;
        this.detailsPanel.Controls.Add(this.noteTextBox);
        this.detailsPanel.Controls.Add(this.noteLabel);
        this.detailsPanel.Controls.Add(this.emailTextBox);
        this.detailsPanel.Controls.Add(this.emailLabel);
        this.detailsPanel.Controls.Add(this.phoneTextBox);
        this.detailsPanel.Controls.Add(this.phoneLabel);
        this.detailsPanel.Controls.Add(this.addressTextBox);
        this.detailsPanel.Controls.Add(this.addressLabel);
        this.detailsPanel.Controls.Add(this.nameTextBox);
        this.detailsPanel.Controls.Add(this.nameLabel);
        this.detailsPanel.Controls.Add(this.idTextBox);
        this.detailsPanel.Controls.Add(this.idLabel);
        this.detailsPanel.Location = new Point(12, 60);
        this.detailsPanel.Name = ResourceStrings.Lookup(507041094);
        this.detailsPanel.Size = new Size(573, 114);
        this.detailsPanel.TabIndex = 3;
        this.noteTextBox.Location = new Point(3, 83);
        this.noteTextBox.Name = ResourceStrings.Lookup(507041143);
        this.noteTextBox.ReadOnly = true;
        this.noteTextBox.Size = new Size(498, 20);
        this.noteTextBox.TabIndex = 5;
        this.noteTextBox.TabStop = false;
        this.noteTextBox.TextAlign = HorizontalAlignment.Center;
        this.noteLabel.AutoSize = true;
        this.noteLabel.Location = new Point(510, 86);
        this.noteLabel.Name = ResourceStrings.Lookup(507012871);
        this.noteLabel.Size = new Size(48, 13);
        this.noteLabel.TabIndex = 29;
        this.noteLabel.Text = ResourceStrings.Lookup(507007908);
        this.emailTextBox.Location = new Point(3, 57);
        this.emailTextBox.Name = ResourceStrings.Lookup(507010259);
        this.emailTextBox.ReadOnly = true;
        this.emailTextBox.Size = new Size(221, 20);
        this.emailTextBox.TabIndex = 4;
        this.emailTextBox.TabStop = false;
        this.emailTextBox.TextAlign = HorizontalAlignment.Center;
        this.emailLabel.AutoSize = true;
        this.emailLabel.Location = new Point(230, 61);
        this.emailLabel.Name = ResourceStrings.Lookup(507005021);
        this.emailLabel.Size = new Size(45, 13);
        this.emailLabel.TabIndex = 12;
        this.emailLabel.Text = ResourceStrings.Lookup(507010246);
        this.phoneTextBox.Location = new Point(280, 58);
        this.phoneTextBox.Name = ResourceStrings.Lookup(507010229);
        this.phoneTextBox.ReadOnly = true;
        this.phoneTextBox.Size = new Size(221, 20);
        this.phoneTextBox.TabIndex = 2;
        this.phoneTextBox.TabStop = false;
        this.phoneTextBox.TextAlign = HorizontalAlignment.Center;
        this.phoneLabel.AutoSize = true;
        this.phoneLabel.Location = new Point(513, 61);
        this.phoneLabel.Name = ResourceStrings.Lookup(507010761);
        this.phoneLabel.Size = new Size(45, 13);
        this.phoneLabel.TabIndex = 10;
        this.phoneLabel.Text = ResourceStrings.Lookup(507010232);
        this.addressTextBox.Location = new Point(3, 32);
        this.addressTextBox.Name = ResourceStrings.Lookup(507010199);
        this.addressTextBox.ReadOnly = true;
        this.addressTextBox.Size = new Size(222, 20);
        this.addressTextBox.TabIndex = 3;
        this.addressTextBox.TabStop = false;
        this.addressTextBox.TextAlign = HorizontalAlignment.Center;
        this.addressLabel.AutoSize = true;
        this.addressLabel.Location = new Point(229, 35);
        this.addressLabel.Name = ResourceStrings.Lookup(507005180);
        this.addressLabel.Size = new Size(45, 13);
        this.addressLabel.TabIndex = 8;
        this.addressLabel.Text = ResourceStrings.Lookup(507010202);
        this.nameTextBox.Location = new Point(280, 32);
        this.nameTextBox.Name = ResourceStrings.Lookup(506992652);
        this.nameTextBox.ReadOnly = true;
        this.nameTextBox.Size = new Size(222, 20);
        this.nameTextBox.TabIndex = 1;
        this.nameTextBox.TabStop = false;
        this.nameTextBox.TextAlign = HorizontalAlignment.Center;
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new Point(508, 35);
        this.nameLabel.Name = ResourceStrings.Lookup(507010528);
        this.nameLabel.Size = new Size(63, 13);
        this.nameLabel.TabIndex = 6;
        this.nameLabel.Text = ResourceStrings.Lookup(507010561);
        this.idTextBox.Location = new Point(402, 6);
        this.idTextBox.Name = ResourceStrings.Lookup(506992665);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new Size(100, 20);
        this.idTextBox.TabIndex = 0;
        this.idTextBox.TabStop = false;
        this.idTextBox.Text = ResourceStrings.Lookup(507017431);
        this.idTextBox.TextAlign = HorizontalAlignment.Center;
        this.idLabel.AutoSize = true;
        this.idLabel.Location = new Point(510, 9);
        this.idLabel.Name = ResourceStrings.Lookup(507003645);
        this.idLabel.Size = new Size(56, 13);
        this.idLabel.TabIndex = 4;
        this.idLabel.Text = ResourceStrings.Lookup(507041127);
        this.itemsGrid.AllowUserToAddRows = false;
        this.itemsGrid.AllowUserToDeleteRows = false;
        this.itemsGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        this.itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.idColumn,
            this.recordColumn,
            this.customerColumn,
            this.itemColumn,
            this.priceColumn,
            this.countColumn,
            this.discountColumn,
            this.giftColumn});
        this.itemsGrid.Location = new Point(15, 188);
        this.itemsGrid.MultiSelect = false;
        this.itemsGrid.Name = ResourceStrings.Lookup(507094511);
        this.itemsGrid.ReadOnly = true;
        this.itemsGrid.RightToLeft = RightToLeft.Yes;
        this.itemsGrid.RowHeadersWidth = 5;
        this.itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.itemsGrid.Size = new Size(562, 163);
        this.itemsGrid.TabIndex = 0;
        this.itemsGrid.CellClick += new DataGridViewCellEventHandler(itemsGrid_CellClick);
        this.itemsGrid.CellDoubleClick += new DataGridViewCellEventHandler(itemsGrid_CellDoubleClick);
        this.itemsGrid.CellEnter += new DataGridViewCellEventHandler(itemsGrid_CellEnter);
        this.idColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = ResourceStrings.Lookup(507172029);
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = DataGridViewTriState.False;
        this.idColumn.Visible = false;
        this.idColumn.Width = 60;
        this.recordColumn.HeaderText = ResourceStrings.Lookup(507003875);
        this.recordColumn.Name = ResourceStrings.Lookup(507093019);
        this.recordColumn.ReadOnly = true;
        this.customerColumn.HeaderText = ResourceStrings.Lookup(507171438);
        this.customerColumn.MinimumWidth = 40;
        this.customerColumn.Name = ResourceStrings.Lookup(507172055);
        this.customerColumn.ReadOnly = true;
        this.customerColumn.Visible = false;
        this.customerColumn.Width = 120;
        this.itemColumn.HeaderText = ResourceStrings.Lookup(507018832);
        this.itemColumn.MinimumWidth = 80;
        this.itemColumn.Name = ResourceStrings.Lookup(507172034);
        this.itemColumn.ReadOnly = true;
        this.itemColumn.Width = 150;
        this.priceColumn.HeaderText = ResourceStrings.Lookup(507150374);
        this.priceColumn.Name = ResourceStrings.Lookup(507150769);
        this.priceColumn.ReadOnly = true;
        this.priceColumn.Width = 80;
        this.countColumn.HeaderText = ResourceStrings.Lookup(507017342);
        this.countColumn.Name = ResourceStrings.Lookup(507150767);
        this.countColumn.ReadOnly = true;
        this.countColumn.Width = 50;
        this.discountColumn.HeaderText = ResourceStrings.Lookup(507060811);
        this.discountColumn.Name = ResourceStrings.Lookup(507150801);
        this.discountColumn.ReadOnly = true;
        this.discountColumn.Width = 50;
        this.giftColumn.HeaderText = ResourceStrings.Lookup(507060860);
        this.giftColumn.Name = ResourceStrings.Lookup(507017303);
        this.giftColumn.ReadOnly = true;
        this.searchButton.BackgroundImageLayout = ImageLayout.Stretch;
        this.searchButton.Font = new Font(ResourceStrings.Lookup(507007745), 8F, FontStyle.Bold);
        this.searchButton.Location = new Point(244, 357);
        this.searchButton.Name = ResourceStrings.Lookup(507150417);
        this.searchButton.Size = new Size(111, 40);
        this.searchButton.TabIndex = 60;
        this.searchButton.Text = ResourceStrings.Lookup(507150415);
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new EventHandler(searchButton_Click);
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(592, 399);
        this.ControlBox = false;
        this.Controls.Add(this.searchButton);
        this.Controls.Add(this.itemsGrid);
        this.Controls.Add(this.detailsPanel);
        this.Controls.Add(this.hintLabel);
        this.Controls.Add(this.shortcutLabel);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.titleLabel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507150486);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.Lookup(507150472);
        this.TopMost = true;
        this.Load += new EventHandler(SelectionDialog_Load);
        this.Paint += new PaintEventHandler(SelectionDialog_Paint);
        this.KeyDown += new KeyEventHandler(SelectionDialog_KeyDown);
        this.Resize += new EventHandler(SelectionDialog_Resize);
        this.detailsPanel.ResumeLayout(false);
        this.detailsPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
