/*
 * Lists item records from ItemRepository in a grid and edits them in a panel above it. LoadItems
 * rebuilds the grid from GetAll. The edit button column copies a row's cells into the editor. The
 * toggle column switches a record between Enable and Disable after a Yes/No prompt. BeginEdit and
 * ResetForm switch the form between browsing (grid enabled, New shown) and editing (panel enabled,
 * Save and Cancel shown). Saving builds an ItemRecord from the editor, checks Exists, then stores
 * it and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

    public sealed class RecordsForm3 : Form
    {
        private DataGridView itemsGrid;
        private Button saveButton;
        private Button cancelButton;
        private Button newButton;
        private Panel editPanel;
        private TextBox notesTextBox;
        private Label notesLabel;
        private TextBox nameTextBox;
        private Label nameLabel;
        private TextBox idTextBox;
        private Label idLabel;
        private DataGridViewTextBoxColumn idColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn numberColumn;
        private DataGridViewTextBoxColumn field3Column;
        private DataGridViewTextBoxColumn field4Column;
        private DataGridViewTextBoxColumn notesColumn;
        /// <summary>
        /// Sits at grid index 6. CellClick picks this column by index, not by reference, so the
        /// column order in InitializeComponent must stay as it is.
        /// </summary>
        private DataGridViewButtonColumn editColumn;
        /// <summary>
        /// Sits at grid index 7, the index CellClick and LoadItems use for the enable/disable
        /// button and its tooltip.
        /// </summary>
        private DataGridViewButtonColumn toggleColumn;
        private NumericUpDown numberUpDown;
        private TextBox field4TextBox;
        private Label field4Label;
        private TextBox field3TextBox;
        private Label field3Label;
        private Label numberLabel;
        private Panel headerPanel;
        private Label titleLabel;
        public RecordsForm3()
        {
            InitializeComponent();
        }
        private void RecordsForm3_Load(object sender, EventArgs e)
        {
            // Resetting first puts the id box's placeholder text in place, which saveButton_Click
            // treats as the mark of a new record.
            ResetForm();
            LoadItems();
            WindowState = FormWindowState.Maximized;
        }

        private void itemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored. Clicks on data columns 0 to 5
            // match neither branch and do nothing.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 6)
                {
                    ItemRepository repository = new ItemRepository();
                    // Column 0 holds the Id written by LoadItems, so parsing its text gives the
                    // repository key.
                    int id = int.Parse(itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                    // The flag is read from the repository rather than from the grid row. Rows
                    // with IsActive set are shown greyed by LoadItems and cannot be loaded into the
                    // editor.
                    if (repository.Find(id).IsActive == true)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507444478));
                    }
                    else {

                    // BeginEdit disables the grid, so no other row can be picked until Save or
                    // Cancel calls ResetForm.
                    BeginEdit();
                    idTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString();
                    nameTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
                    // numberUpDown has a minimum of 1, and NumericUpDown throws when Value is set
                    // outside its range. A stored Type below 1 would therefore fail here.
                    numberUpDown.Value = int.Parse(itemsGrid.Rows[e.RowIndex].Cells[2].Value.ToString());
                    field3TextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
                    field4TextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[4].Value.ToString();
                    notesTextBox.Text = itemsGrid.Rows[e.RowIndex].Cells[5].Value.ToString(); 
                    }
                }

                else if (e.ColumnIndex == 7)
                {
                    int id = int.Parse(itemsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                    ItemRepository repository = new ItemRepository();

                    // The stored IsActive value decides which prompt appears and whether Enable or
                    // Disable is called. The grid is then reloaded so the row colour and tooltip
                    // follow the new state.
                    if (repository.Find(id).IsActive == false)
                    {
                        DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507444017), ResourceStrings.Lookup(507444034), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (answer == DialogResult.Yes)
                        {
                            repository.Enable(id);
                            LoadItems();
                        }
                    }
                    else {
                        DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507444067), ResourceStrings.Lookup(507444156), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (answer == DialogResult.Yes)
                        {
                            repository.Disable(id);
                            LoadItems();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears and refills every row, so row i always matches items[i]. Cells 0 to 5 get record
        /// values, while columns 6 and 7 show their column button text. Rebuilding also resets the
        /// colour and tooltip of every row, so a record's state change shows up only after this
        /// runs again.
        /// </summary>
        private void LoadItems()
        {
            itemsGrid.Rows.Clear();
            ItemRecord[] items;
            ItemRepository repository = new ItemRepository();
            items = repository.GetAll();
            for (int i = 0; i < items.Length; i++)
            {
                itemsGrid.Rows.Add();
                itemsGrid.Rows[i].Cells[0].Value = items[i].Id;
                itemsGrid.Rows[i].Cells[1].Value = items[i].Name;
                itemsGrid.Rows[i].Cells[2].Value = items[i].Type;
                itemsGrid.Rows[i].Cells[3].Value = items[i].Currency;
                itemsGrid.Rows[i].Cells[4].Value = items[i].Address;
                itemsGrid.Rows[i].Cells[5].Value = items[i].Email;
                if (items[i].IsActive == true)
                {
                    itemsGrid.Rows[i].Cells[7].ToolTipText = ResourceStrings.Lookup(507444167);
                    itemsGrid.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    itemsGrid.Rows[i].Cells[7].ToolTipText = string.Empty;
                    itemsGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;                    
                }
            }
        }
        /// <summary>
        /// Enters edit mode. It leaves the editor fields as they are, so New edits whatever
        /// ResetForm last cleared them to.
        /// </summary>
        private void BeginEdit()
        {
            editPanel.Enabled = true;
            saveButton.Visible = true;
            cancelButton.Visible = true;
            itemsGrid.Enabled = false;
            newButton.Visible = false;
        }
        /// <summary>
        /// Returns to browse mode and empties the editor. The id box gets the same placeholder
        /// string that saveButton_Click compares against, and numberUpDown goes to 1, its minimum.
        /// </summary>
        private void ResetForm()
        {
            saveButton.Visible = false;
            cancelButton.Visible = false;
            itemsGrid.Enabled = true;
            newButton.Visible = true;
            editPanel.Enabled = false;
            idTextBox.Text = ResourceStrings.Lookup(507017431);
            nameTextBox.ResetText();
            field3TextBox.ResetText();
            field4TextBox.ResetText();
            numberUpDown.Value = 1;
            notesTextBox.ResetText();
           
        }
        private void newButton_Click(object sender, EventArgs e)
        {
            BeginEdit();
        }
        private void saveButton_Click(object sender, EventArgs e)
        {
            // Only the name is required. An empty name shows a message and keeps the editor open.
            if (nameTextBox.Text != string.Empty)
            {
                ItemRecord item;
                item = default(ItemRecord);

                // The placeholder id marks a new record, which is sent with Id 0. Otherwise the id
                // copied from the grid is parsed back, so editing the row with Id 12 saves with
                // item.Id = 12.
                if (idTextBox.Text == ResourceStrings.Lookup(507017431))
                {
                    item.Id = 0;
                }
                else {
                    item.Id = int.Parse(idTextBox.Text.ToString());
                }

                item.Name = nameTextBox.Text.ToString();
                item.Type = (int)numberUpDown.Value;
                item.Currency = field3TextBox.Text.ToString();
                item.Address = field4TextBox.Text.ToString();
                item.Email = notesTextBox.Text.ToString();
                ItemRepository repository = new ItemRepository();
                // Exists gets the id, type and name. On a match nothing is saved, and the editor
                // stays open with focus on the name box so it can be changed.
                if (repository.Exists(item.Id, item.Type, item.Name))
                {
                    MessageBox.Show(ResourceStrings.Lookup(507443726));
                    nameTextBox.Focus();
                }
                else
                {
                    repository.Save(item);
                    // Going back to browse mode before reloading means the grid is enabled again
                    // when it shows the stored record.
                    ResetForm();
                    LoadItems();
                }

            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507205828));
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void RecordsForm3_Resize(object sender, EventArgs e)
        {
            // Centres the header panel. With Width 1200 and a panel width of 726, Left becomes
            // 237. Invalidate repaints the gradient background at the new size.
            headerPanel.Left = (Width - headerPanel.Width) / 2;
            Invalidate();
        }

        private void RecordsForm3_Paint(object sender, PaintEventArgs e)
        {
            try
            {

                float position = 0.0f;
                float step = 0.0f;
                // The gradient runs from the bottom of the client area to the top. Its two red end
                // colours are replaced by the three-colour blend assigned below.
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[]{RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor};
                blend.Positions = new float[3] {
                0, position, 1
                };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, ClientRectangle);
                // The brush is created on every paint, so it is disposed here after the fill.
                brush.Dispose();
                position += step;
                if (position > 1.0f || position < 0.0f) step = -step;
            }
            catch { }
        }
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose and only when it
            // exists. The base form then releases its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            itemsGrid = new DataGridView();
            idColumn = new DataGridViewTextBoxColumn();
            nameColumn = new DataGridViewTextBoxColumn();
            numberColumn = new DataGridViewTextBoxColumn();
            field3Column = new DataGridViewTextBoxColumn();
            field4Column = new DataGridViewTextBoxColumn();
            notesColumn = new DataGridViewTextBoxColumn();
            editColumn = new DataGridViewButtonColumn();
            toggleColumn = new DataGridViewButtonColumn();
            saveButton = new Button();
            cancelButton = new Button();
            newButton = new Button();
            editPanel = new Panel();
            field4TextBox = new TextBox();
            field4Label = new Label();
            field3TextBox = new TextBox();
            field3Label = new Label();
            numberLabel = new Label();
            numberUpDown = new NumericUpDown();
            notesTextBox = new TextBox();
            notesLabel = new Label();
            nameTextBox = new TextBox();
            nameLabel = new Label();
            idTextBox = new TextBox();
            idLabel = new Label();
            headerPanel = new Panel();
            titleLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)(itemsGrid)).BeginInit();
            editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numberUpDown)).BeginInit();
            headerPanel.SuspendLayout();
            SuspendLayout();
            // 
            // itemsGrid
            // 
            itemsGrid.AllowUserToAddRows = false;
            itemsGrid.AllowUserToDeleteRows = false;
            itemsGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            itemsGrid.Columns.AddRange(new DataGridViewColumn[] {
            idColumn,
            nameColumn,
            numberColumn,
            field3Column,
            field4Column,
            notesColumn,
            editColumn,
            toggleColumn});
            itemsGrid.Location = new Point(43, 190);
            itemsGrid.Name = ResourceStrings.Lookup(507003362);
            itemsGrid.ReadOnly = true;
            itemsGrid.RightToLeft = RightToLeft.Yes;
            itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            itemsGrid.Size = new Size(864, 369);
            itemsGrid.TabIndex = 1;
            itemsGrid.CellClick += new DataGridViewCellEventHandler(itemsGrid_CellClick);
            // 
            // idColumn
            // 
            idColumn.HeaderText = ResourceStrings.Lookup(507002883);
            idColumn.MinimumWidth = 20;
            idColumn.Name = ResourceStrings.Lookup(506988597);
            idColumn.ReadOnly = true;
            idColumn.Resizable = DataGridViewTriState.True;
            idColumn.Width = 60;
            // 
            // nameColumn
            // 
            nameColumn.HeaderText = ResourceStrings.Lookup(507201353);
            nameColumn.MinimumWidth = 80;
            nameColumn.Name = ResourceStrings.Lookup(507002917);
            nameColumn.ReadOnly = true;
            nameColumn.Width = 150;
            // 
            // numberColumn
            // 
            numberColumn.HeaderText = ResourceStrings.Lookup(507443819);
            numberColumn.Name = ResourceStrings.Lookup(507011897);
            numberColumn.ReadOnly = true;
            // 
            // field3Column
            // 
            field3Column.HeaderText = ResourceStrings.Lookup(507443852);
            field3Column.Name = ResourceStrings.Lookup(507011823);
            field3Column.ReadOnly = true;
            field3Column.Visible = false;
            // 
            // field4Column
            // 
            field4Column.HeaderText = ResourceStrings.Lookup(507443877);
            field4Column.Name = ResourceStrings.Lookup(507011837);
            field4Column.ReadOnly = true;
            field4Column.Visible = false;
            // 
            // notesColumn
            // 
            notesColumn.HeaderText = ResourceStrings.Lookup(507007908);
            notesColumn.MinimumWidth = 40;
            notesColumn.Name = ResourceStrings.Lookup(506998238);
            notesColumn.ReadOnly = true;
            notesColumn.Width = 120;
            // 
            // editColumn
            // 
            editColumn.HeaderText = string.Empty;
            editColumn.Name = ResourceStrings.Lookup(506988581);
            editColumn.ReadOnly = true;
            editColumn.Text = ResourceStrings.Lookup(506998220);
            editColumn.UseColumnTextForButtonValue = true;
            // 
            // toggleColumn
            // 
            toggleColumn.HeaderText = string.Empty;
            toggleColumn.Name = ResourceStrings.Lookup(507018447);
            toggleColumn.ReadOnly = true;
            toggleColumn.Text = ResourceStrings.Lookup(507018981);
            toggleColumn.UseColumnTextForButtonValue = true;
            // 
            // saveButton
            // 
            saveButton.Font = new Font(ResourceStrings.Lookup(507007745), 8.0f, FontStyle.Bold);
            saveButton.Location = new Point(174, 128);
            saveButton.Name = ResourceStrings.Lookup(506993583);
            saveButton.Size = new Size(75, 40);
            saveButton.TabIndex = 2;
            saveButton.Text = ResourceStrings.Lookup(506998247);
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Visible = false;
            saveButton.Click += new EventHandler(saveButton_Click);
            // 
            // cancelButton
            // 
            cancelButton.Font = new Font(ResourceStrings.Lookup(507007745), 8.0f, FontStyle.Bold);
            cancelButton.Location = new Point(93, 128);
            cancelButton.Name = ResourceStrings.Lookup(506993448);
            cancelButton.Size = new Size(75, 40);
            cancelButton.TabIndex = 3;
            cancelButton.Text = ResourceStrings.Lookup(506997776);
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Visible = false;
            cancelButton.Click += new EventHandler(cancelButton_Click);
            // 
            // newButton
            // 
            newButton.Font = new Font(ResourceStrings.Lookup(507007745), 8.0f, FontStyle.Bold);
            newButton.Location = new Point(16, 129);
            newButton.Name = ResourceStrings.Lookup(506997773);
            newButton.Size = new Size(75, 40);
            newButton.TabIndex = 0;
            newButton.Text = ResourceStrings.Lookup(506997811);
            newButton.UseVisualStyleBackColor = true;
            newButton.Click += new EventHandler(newButton_Click);
            // 
            // editPanel
            // 
            editPanel.Controls.Add(field4TextBox);
            editPanel.Controls.Add(field4Label);
            editPanel.Controls.Add(field3TextBox);
            editPanel.Controls.Add(field3Label);
            editPanel.Controls.Add(numberLabel);
            editPanel.Controls.Add(numberUpDown);
            editPanel.Controls.Add(notesTextBox);
            editPanel.Controls.Add(notesLabel);
            editPanel.Controls.Add(nameTextBox);
            editPanel.Controls.Add(nameLabel);
            editPanel.Controls.Add(idTextBox);
            editPanel.Controls.Add(idLabel);
            editPanel.Location = new Point(257, 59);
            editPanel.Name = ResourceStrings.Lookup(507007047);
            editPanel.Size = new Size(454, 111);
            editPanel.TabIndex = 1;
            // 
            // field4TextBox
            // 
            field4TextBox.Location = new Point(3, 60);
            field4TextBox.Name = ResourceStrings.Lookup(507349221);
            field4TextBox.Size = new Size(112, 20);
            field4TextBox.TabIndex = 3;
            field4TextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // field4Label
            // 
            field4Label.AutoSize = true;
            field4Label.Location = new Point(115, 63);
            field4Label.Name = ResourceStrings.Lookup(507005180);
            field4Label.Size = new Size(99, 13);
            field4Label.TabIndex = 20;
            field4Label.Text = ResourceStrings.Lookup(507443910);
            // 
            // field3TextBox
            // 
            field3TextBox.Location = new Point(218, 61);
            field3TextBox.Name = ResourceStrings.Lookup(507349234);
            field3TextBox.Size = new Size(133, 20);
            field3TextBox.TabIndex = 2;
            field3TextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // field3Label
            // 
            field3Label.AutoSize = true;
            field3Label.Location = new Point(356, 63);
            field3Label.Name = ResourceStrings.Lookup(507005021);
            field3Label.Size = new Size(95, 13);
            field3Label.TabIndex = 18;
            field3Label.Text = ResourceStrings.Lookup(507443937);
            // 
            // numberLabel
            // 
            numberLabel.AutoSize = true;
            numberLabel.Location = new Point(131, 35);
            numberLabel.Name = ResourceStrings.Lookup(507010761);
            numberLabel.Size = new Size(69, 13);
            numberLabel.TabIndex = 16;
            numberLabel.Text = ResourceStrings.Lookup(507443819);
            // 
            // numberUpDown
            // 
            numberUpDown.Location = new Point(3, 32);
            numberUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numberUpDown.Name = ResourceStrings.Lookup(507443464);
            numberUpDown.Size = new Size(112, 20);
            numberUpDown.TabIndex = 1;
            numberUpDown.TextAlign = HorizontalAlignment.Center;
            numberUpDown.UpDownAlign = LeftRightAlignment.Left;
            numberUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // notesTextBox
            // 
            notesTextBox.Location = new Point(3, 88);
            notesTextBox.Name = ResourceStrings.Lookup(507007886);
            notesTextBox.Size = new Size(348, 20);
            notesTextBox.TabIndex = 4;
            notesTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // notesLabel
            // 
            notesLabel.AutoSize = true;
            notesLabel.Location = new Point(357, 91);
            notesLabel.Name = ResourceStrings.Lookup(507010775);
            notesLabel.Size = new Size(48, 13);
            notesLabel.TabIndex = 8;
            notesLabel.Text = ResourceStrings.Lookup(507007908);
            // 
            // nameTextBox
            // 
            nameTextBox.Location = new Point(218, 35);
            nameTextBox.Name = ResourceStrings.Lookup(506992652);
            nameTextBox.Size = new Size(133, 20);
            nameTextBox.TabIndex = 0;
            nameTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new Point(357, 38);
            nameLabel.Name = ResourceStrings.Lookup(507007096);
            nameLabel.Size = new Size(66, 13);
            nameLabel.TabIndex = 6;
            nameLabel.Text = ResourceStrings.Lookup(507443516);
            // 
            // idTextBox
            // 
            idTextBox.Location = new Point(251, 9);
            idTextBox.Name = ResourceStrings.Lookup(506992665);
            idTextBox.ReadOnly = true;
            idTextBox.Size = new Size(100, 20);
            idTextBox.TabIndex = 5;
            idTextBox.TabStop = false;
            idTextBox.Text = ResourceStrings.Lookup(507017431);
            idTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // idLabel
            // 
            idLabel.AutoSize = true;
            idLabel.Location = new Point(357, 9);
            idLabel.Name = ResourceStrings.Lookup(507007306);
            idLabel.Size = new Size(59, 13);
            idLabel.TabIndex = 4;
            idLabel.Text = ResourceStrings.Lookup(507443541);
            // 
            // headerPanel
            // 
            headerPanel.BackColor = Color.Transparent;
            headerPanel.Controls.Add(titleLabel);
            headerPanel.Controls.Add(saveButton);
            headerPanel.Controls.Add(cancelButton);
            headerPanel.Controls.Add(editPanel);
            headerPanel.Controls.Add(newButton);
            headerPanel.Location = new Point(70, 12);
            headerPanel.Name = ResourceStrings.Lookup(507007390);
            headerPanel.Size = new Size(726, 172);
            headerPanel.TabIndex = 0;
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.BackColor = Color.Transparent;
            titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27.0f, FontStyle.Bold);
            titleLabel.ForeColor = Color.Black;
            titleLabel.Location = new Point(282, 1);
            titleLabel.Name = ResourceStrings.Lookup(507008219);
            titleLabel.Size = new Size(217, 43);
            titleLabel.TabIndex = 44;
            titleLabel.Text = ResourceStrings.Lookup(507443530);
            titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // RecordsForm3
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(956, 589);
            Controls.Add(headerPanel);
            Controls.Add(itemsGrid);
            Name = ResourceStrings.Lookup(507443601);
            Text = ResourceStrings.Lookup(507443598);
            Load += new EventHandler(RecordsForm3_Load);
            Paint += new PaintEventHandler(RecordsForm3_Paint);
            Resize += new EventHandler(RecordsForm3_Resize);
            ((System.ComponentModel.ISupportInitialize)(itemsGrid)).EndInit();
            editPanel.ResumeLayout(false);
            editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numberUpDown)).EndInit();
            headerPanel.ResumeLayout(false);
            headerPanel.PerformLayout();
            ResumeLayout(false);

        }
    }
