/*
 * A Windows Forms screen for listing, creating, editing and switching the status of category
 * records through RecordRepository3. On load it resets the editor, fills the grid with every
 * record and fills the parent and filter combo boxes. Each visible combo box has a hidden twin
 * holding the matching Type value at the same index, and the two are kept in step by index.
 * Clicking a row's button columns either loads the record into the edit panel or asks to change
 * its status. The placeholder text in idTextBox tells SaveGroup to send Id 0. F2, F3 and F4 work
 * only while the matching button is visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

public sealed class EntryManagerForm2 : System.Windows.Forms.Form
{
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button saveButton;
    private System.Windows.Forms.Button newButton;
    private System.Windows.Forms.Label idLabel;
    private System.Windows.Forms.TextBox idTextBox;
    private System.Windows.Forms.Panel editPanel;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.DataGridView groupsGrid;
    /// <summary>
    /// Hidden twin of parentComboBox: item i holds the Type of the summary whose Code is item i in
    /// parentComboBox, and SaveGroup reads its Text as the new record's Type.
    /// </summary>
    private System.Windows.Forms.ComboBox parentIdComboBox;
    private System.Windows.Forms.ComboBox parentComboBox;
    private System.Windows.Forms.Label parentLabel;
    /// <summary>
    /// Hidden twin of filterComboBox with the same index pairing; selecting an item here drives the
    /// grid filter.
    /// </summary>
    private System.Windows.Forms.ComboBox filterIdComboBox;
    private System.Windows.Forms.ComboBox filterComboBox;
    private System.Windows.Forms.Panel filterPanel;
    private System.Windows.Forms.Label filterLabel;
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label saveHintLabel;
    private System.Windows.Forms.Label cancelHintLabel;
    private System.Windows.Forms.Label newHintLabel;
    private System.Windows.Forms.RadioButton subGroupRadioButton;
    private System.Windows.Forms.RadioButton mainGroupRadioButton;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn parentColumn;
    private DataGridViewTextBoxColumn parentIdColumn;
    private DataGridViewButtonColumn editColumn;
    private DataGridViewButtonColumn deleteColumn;
    private System.Windows.Forms.Label showAllLabel;
    private System.ComponentModel.IContainer components = null;
    public EntryManagerForm2()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Order matters: ResetForm puts the placeholder into idTextBox before any save can happen,
    /// then the grid and the combo boxes are filled from the repository.
    /// </summary>
    private void EntryManagerForm2_Load(object sender, EventArgs e)
    {
        ResetForm();
        LoadGroups(new int[0]);
        LoadParents();
        WindowState = FormWindowState.Maximized;
    }
    private void groupsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // RowIndex -1 is the column header row, which is ignored.
        if (e.RowIndex != -1)
        {
            // Column 4 is editColumn and column 5 is deleteColumn, in the order they were added in
            // InitializeComponent.
            if (e.ColumnIndex == 4)
            {
                RecordRepository3 repository = new RecordRepository3();
                // Relies on LoadGroups having written the record Id into cell 0.
                int Id = int.Parse(groupsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                ItemCategory category = repository.GetById(Id);
                // Records whose IsActive is true cannot be edited; a message is shown and the form
                // stays in browse mode.
                if (category.IsActive == true)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507074294));
                    return;
                }
                // BeginEdit runs first because it clears the filter selection and enables the edit
                // panel before the fields are filled.
                BeginEdit();
                idTextBox.Text = category.Id.ToString();
                mainGroupRadioButton.Checked = category.Type == 0;
                subGroupRadioButton.Checked = category.Type > 0;
                // Written after the radio buttons on purpose: checking mainGroupRadioButton clears
                // the parent selection, and through the synced twin also parentIdComboBox, so
                // setting Text earlier would be wiped out.
                parentIdComboBox.Text = category.Type.ToString();
                nameTextBox.Text = category.Name.ToString();
                RecordRepository3 childRepository=new RecordRepository3();
                ItemCategory[] children=childRepository.GetByGroup(Id);
                // While GetByGroup returns any records under this Id, the main/sub choice is
                // locked.
                mainGroupRadioButton.Enabled = (children.Length==0);
                subGroupRadioButton.Enabled = (children.Length==0);
            }
            else if (e.ColumnIndex == 5)
            {
                int Id = int.Parse(groupsGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                RecordRepository3 repository = new RecordRepository3();
                // Not active leads to SaveStatus after confirmation; active leads to Deactivate.
                // Both paths reload the parent lists and the full grid.
                if (repository.GetById(Id).IsActive == false)
                {
                    DialogResult deleteAnswer = MessageBox.Show(ResourceStrings.Lookup(507073805), ResourceStrings.Lookup(507073874),
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (deleteAnswer == DialogResult.Yes)
                    {
                        repository.SaveStatus(Id);
                        LoadParents();
                        LoadGroups(new int[0]);
                    }
                }
                else
                {
                    DialogResult restoreAnswer = MessageBox.Show(ResourceStrings.Lookup(507073867), ResourceStrings.Lookup(507073944),
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (restoreAnswer == DialogResult.Yes)
                    {
                        repository.Deactivate(Id);
                        LoadParents();
                        LoadGroups(new int[0]);
                    }
                }
            }
        }
    }
    /// <summary>
    /// An empty array loads every record through GetList. Otherwise only filter[0] is used, as the
    /// group passed to GetByGroup, and any further elements are ignored.
    /// </summary>
    private void LoadGroups(int[] filter)
    {
        groupsGrid.Rows.Clear();
        ItemCategory[] categories;
        RecordRepository3 repository = new RecordRepository3();
        if (filter.Length == 0)
        {
            categories = repository.GetList();
        }
        else
        {
            categories = repository.GetByGroup(int.Parse(filter[0].ToString()));
        }
        // Rows were cleared above, so row i always matches categories[i].
        for (int i = 0; i < categories.Length; i++)
        {
            groupsGrid.Rows.Add();
            groupsGrid.Rows[i].Cells[0].Value = categories[i].Id;
            groupsGrid.Rows[i].Cells[1].Value = categories[i].Name;
            groupsGrid.Rows[i].Cells[3].Value = categories[i].Type;
            // Cell 2 shows the main-group caption for Type 0, otherwise the record's Code. Cell 3
            // keeps the raw Type in the hidden column.
            if (categories[i].Type == 0) groupsGrid.Rows[i].Cells[2].Value = mainGroupRadioButton.Text;
            else groupsGrid.Rows[i].Cells[2].Value = categories[i].Code;
            // Active rows are painted silver and get a tooltip on the status button. Others are
            // white with no tooltip.
            if (categories[i].IsActive == true)
            {
                groupsGrid.Rows[i].Cells[5].ToolTipText = ResourceStrings.Lookup(507073977);
                groupsGrid.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                groupsGrid.Rows[i].Cells[5].ToolTipText = String.Empty;
                groupsGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

    }
    /// <summary>
    /// Switches to edit mode. The visibility of saveButton, cancelButton and newButton set here is
    /// the state that the F-key handler checks.
    /// </summary>
    private void BeginEdit()
    {
        editPanel.Enabled = true;
        saveButton.Visible = true;
        saveHintLabel.Visible = true;
        cancelButton.Visible = true;
        cancelHintLabel.Visible = true;
        groupsGrid.Enabled = false;
        newButton.Visible = false;
        newHintLabel.Visible = false;
        filterComboBox.SelectedIndex = -1;
        filterComboBox.Visible = false;
        filterPanel.Visible = false;
    }
    /// <summary>
    /// Returns to browse mode. The placeholder written to idTextBox is the exact string SaveGroup
    /// compares against to detect a new record.
    /// </summary>
    private void ResetForm()
    {
        newButton.Visible = true;
        newHintLabel.Visible = true;
        saveButton.Visible = false;
        saveHintLabel.Visible = false;
        cancelButton.Visible = false;
        cancelHintLabel.Visible = false;
        groupsGrid.Enabled = true;
        editPanel.Enabled = false;
        subGroupRadioButton.Checked = false;
        mainGroupRadioButton.Checked = false;
        subGroupRadioButton.Enabled = true;
        mainGroupRadioButton.Enabled = true;
        parentComboBox.SelectedIndex = -1;
        idTextBox.Text = ResourceStrings.Lookup(507017431);
        nameTextBox.ResetText();
        filterComboBox.Visible = true;
        filterPanel.Visible = true;
    }
    /// <summary>
    /// All four combo boxes are filled in the same loop, so index i lines up across them. For
    /// example, a summary with Type 7 at index 2 puts 7 at index 2 of both hidden twins.
    /// </summary>
    private void LoadParents()
    {
        parentIdComboBox.Items.Clear();
        parentComboBox.Items.Clear();
        filterIdComboBox.Items.Clear();
        filterComboBox.Items.Clear();
        RecordRepository3 repository = new RecordRepository3();
        ItemCategory[] parents = repository.GetAllSummaries();
        foreach (ItemCategory parent in parents)
        {
            parentComboBox.Items.Add(parent.Code);
            parentIdComboBox.Items.Add(parent.Type);
            filterComboBox.Items.Add(parent.Code);
            filterIdComboBox.Items.Add(parent.Type);
        }
    }
    private void newButton_Click(object sender, EventArgs e)
    {
        BeginEdit();
    }
    private void saveButton_Click(object sender, EventArgs e)
    {
        SaveGroup();
    }
    /// <summary>
    /// Checks run in order: the name must be non-empty, then either the main group is checked or
    /// the sub group is checked with a parent selected. The first failure shows a message and
    /// focuses the field.
    /// </summary>
    private void SaveGroup()
    {
        if (nameTextBox.Text != String.Empty)
        {
            if ((subGroupRadioButton.Checked == true && parentComboBox.SelectedIndex != -1) || mainGroupRadioButton.Checked == true)
            {
                ItemCategory category = new ItemCategory();
                if (idTextBox.Text == ResourceStrings.Lookup(507017431)) { category.Id = 0; }
                else { category.Id = int.Parse(idTextBox.Text.ToString()); }
                category.Name = nameTextBox.Text.ToString();
                // For a main group the parent selection was cleared, so the Text is empty,
                // TryParse fails and Type stays 0. For a sub group with parent Type 7 selected,
                // the Text is "7" and Type becomes 7.
                int.TryParse(parentIdComboBox.Text.ToString(), out category.Type);
                RecordRepository3 repository = new RecordRepository3();
                // Save runs only when IsUnique accepts the record. After saving, the form resets
                // and both lists are reloaded.
                if (repository.IsUnique(category) == true)
                {
                    repository.Save(category);
                    ResetForm();
                    LoadParents();
                    LoadGroups(new int[0]);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.Lookup(507074020));
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507073597));
                parentComboBox.Focus();
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507073648));
            nameTextBox.Focus();
        }
    }
    private void cancelButton_Click(object sender, EventArgs e)
    {
        ResetForm();
    }
    private void parentComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Setting SelectedIndex to the value it already has raises no further event, so the echo
        // from parentIdComboBox stops after one round.
        parentIdComboBox.SelectedIndex = parentComboBox.SelectedIndex;
    }
    private void filterComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        filterIdComboBox.SelectedIndex = filterComboBox.SelectedIndex;
    }
    private void filterIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index -1, which BeginEdit and showAllLabel produce, is ignored here. This is why
        // showAllLabel_Click reloads the grid itself.
        if (filterIdComboBox.SelectedIndex != -1)
        {
            LoadGroups(new int[] { int.Parse(filterIdComboBox.SelectedItem.ToString()) });
        }
    }
    private void EntryManagerForm2_Resize(object sender, EventArgs e)
    {
        // Centers the panel horizontally. For example, a form width of 1200 and a panel width of
        // 838 give Left = (1200 - 838) / 2 = 181.
        headerPanel.Left = (this.Width - headerPanel.Width) / 2;
        titleLabel.Left = (this.Width - titleLabel.Width) / 2;
        this.Invalidate();
    }
    /// <summary>
    /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
    /// control.
    /// </summary>
    private void EntryManagerForm2_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            if (newButton.Visible == true)
            {
                BeginEdit();
            }
        }
        else if (e.KeyCode == Keys.F3)
        {
            if (cancelButton.Visible == true)
            {
                ResetForm();
            }
        }
        else if (e.KeyCode == Keys.F4)
        {
            if (saveButton.Visible == true)
            {
                SaveGroup();
            }
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // Enter is replaced by the keystroke string from ResourceStrings, sent to the focused
            // control.
            SendKeys.Send(ResourceStrings.Lookup(507003660));
        }
    }
    private void parentIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        parentComboBox.SelectedIndex = parentIdComboBox.SelectedIndex;
    }
    private void EntryManagerForm2_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float peak = 0F;
            float Delta = 0F;
            //Draw form's backgroud color using a linear gradient
            LinearGradientBrush DarkBlue = new LinearGradientBrush(
               new Point(0, this.ClientSize.Height), new Point(0, 0),
               Color.Red,  // Starting color
               Color.Red); // Ending color
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[]{RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor};
            // With peak at 0 the middle color sits at the start position, so the fill blends from
            // the second color at the bottom to the third at the top.
            blend.Positions = new float[]{0F, peak, 1F};
            DarkBlue.InterpolationColors = blend;
            e.Graphics.FillRectangle(DarkBlue, this.ClientRectangle);
            DarkBlue.Dispose();
            peak += Delta;
            if (peak > 1F || peak < 0F) Delta = -Delta;
        }
        catch { }
    }
    private void subGroupRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        // Only a sub group may pick a parent. Clearing the selection also clears parentIdComboBox
        // through the index sync, so a later save parses Type as 0.
        if (subGroupRadioButton.Checked == true) parentComboBox.Enabled = true;
        else
        {
            parentComboBox.Enabled = false;
            parentComboBox.SelectedIndex = -1;
        }
    }
    private void mainGroupRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (mainGroupRadioButton.Checked == true)
        {
            parentComboBox.Enabled = false;
            parentComboBox.SelectedIndex = -1;
        }
        else
        {
            parentComboBox.Enabled = true;
        }
    }
    private void showAllLabel_Click(object sender, EventArgs e)
    {
        // Clearing the filter does not reload the grid by itself because -1 is ignored by the
        // filter handler, so the full list is loaded explicitly.
        filterComboBox.SelectedIndex = -1;
        LoadGroups(new int[0]);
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
    /// Builds the layout, adds the six grid columns in the order that the cell-index code depends
    /// on, and wires every event handler used above.
    /// </summary>
    private void InitializeComponent()
    {
        this.saveButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.newButton = new System.Windows.Forms.Button();
        this.idLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.editPanel = new System.Windows.Forms.Panel();
        this.subGroupRadioButton = new System.Windows.Forms.RadioButton();
        this.mainGroupRadioButton = new System.Windows.Forms.RadioButton();
        this.parentLabel = new System.Windows.Forms.Label();
        this.parentIdComboBox = new System.Windows.Forms.ComboBox();
        this.parentComboBox = new System.Windows.Forms.ComboBox();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.groupsGrid = new System.Windows.Forms.DataGridView();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.parentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.parentIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.editColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.deleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.filterIdComboBox = new System.Windows.Forms.ComboBox();
        this.filterComboBox = new System.Windows.Forms.ComboBox();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.filterLabel = new System.Windows.Forms.Label();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.saveHintLabel = new System.Windows.Forms.Label();
        this.cancelHintLabel = new System.Windows.Forms.Label();
        this.newHintLabel = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        this.showAllLabel = new System.Windows.Forms.Label();
        this.editPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupsGrid)).BeginInit();
        this.filterPanel.SuspendLayout();
        this.headerPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // saveButton
        // 
        this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.saveButton.Location = new System.Drawing.Point(345, 56);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new System.Drawing.Size(75, 29);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = "تسجيل الحركات";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Visible = false;
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(264, 56);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(75, 29);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = "إلغاء";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // newButton
        // 
        this.newButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
        this.newButton.Location = new System.Drawing.Point(183, 56);
        this.newButton.Name = "newButton";
        this.newButton.Size = new System.Drawing.Size(75, 29);
        this.newButton.TabIndex = 0;
        this.newButton.Text = "تسجيل";
        this.newButton.UseVisualStyleBackColor = true;
        this.newButton.Click += new System.EventHandler(this.newButton_Click);
        // 
        // idLabel
        // 
        this.idLabel.AutoSize = true;
        this.idLabel.Location = new System.Drawing.Point(297, 7);
        this.idLabel.Name = "idLabel";
        this.idLabel.Size = new System.Drawing.Size(22, 13);
        this.idLabel.TabIndex = 4;
        this.idLabel.Text = "الرقم";
        // 
        // idTextBox
        // 
        this.idTextBox.Location = new System.Drawing.Point(148, 4);
        this.idTextBox.Name = "idTextBox";
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new System.Drawing.Size(129, 20);
        this.idTextBox.TabIndex = 5;
        this.idTextBox.TabStop = false;
        this.idTextBox.Text = "ترقيم تلقائي";
        this.idTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // editPanel
        // 
        this.editPanel.Controls.Add(this.subGroupRadioButton);
        this.editPanel.Controls.Add(this.mainGroupRadioButton);
        this.editPanel.Controls.Add(this.parentLabel);
        this.editPanel.Controls.Add(this.parentIdComboBox);
        this.editPanel.Controls.Add(this.parentComboBox);
        this.editPanel.Controls.Add(this.nameTextBox);
        this.editPanel.Controls.Add(this.nameLabel);
        this.editPanel.Controls.Add(this.idTextBox);
        this.editPanel.Controls.Add(this.idLabel);
        this.editPanel.Location = new System.Drawing.Point(443, 2);
        this.editPanel.Name = "editPanel";
        this.editPanel.Size = new System.Drawing.Size(335, 101);
        this.editPanel.TabIndex = 1;
        // 
        // subGroupRadioButton
        // 
        this.subGroupRadioButton.AutoSize = true;
        this.subGroupRadioButton.Location = new System.Drawing.Point(84, 54);
        this.subGroupRadioButton.Name = "subGroupRadioButton";
        this.subGroupRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.subGroupRadioButton.Size = new System.Drawing.Size(81, 17);
        this.subGroupRadioButton.TabIndex = 18;
        this.subGroupRadioButton.TabStop = true;
        this.subGroupRadioButton.Text = "فرعية من";
        this.subGroupRadioButton.UseVisualStyleBackColor = true;
        this.subGroupRadioButton.CheckedChanged += new System.EventHandler(this.subGroupRadioButton_CheckedChanged);
        // 
        // mainGroupRadioButton
        // 
        this.mainGroupRadioButton.AutoSize = true;
        this.mainGroupRadioButton.Location = new System.Drawing.Point(190, 55);
        this.mainGroupRadioButton.Name = "mainGroupRadioButton";
        this.mainGroupRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.mainGroupRadioButton.Size = new System.Drawing.Size(92, 17);
        this.mainGroupRadioButton.TabIndex = 17;
        this.mainGroupRadioButton.TabStop = true;
        this.mainGroupRadioButton.Text = "رئيسية بيع";
        this.mainGroupRadioButton.UseVisualStyleBackColor = true;
        this.mainGroupRadioButton.CheckedChanged += new System.EventHandler(this.mainGroupRadioButton_CheckedChanged);
        // 
        // parentLabel
        // 
        this.parentLabel.AutoSize = true;
        this.parentLabel.Location = new System.Drawing.Point(283, 80);
        this.parentLabel.Name = "parentLabel";
        this.parentLabel.Size = new System.Drawing.Size(48, 13);
        this.parentLabel.TabIndex = 16;
        this.parentLabel.Text = "المجموعة";
        // 
        // parentIdComboBox
        // 
        this.parentIdComboBox.FormattingEnabled = true;
        this.parentIdComboBox.Location = new System.Drawing.Point(60, 77);
        this.parentIdComboBox.Name = "IDParent";
        this.parentIdComboBox.Size = new System.Drawing.Size(19, 21);
        this.parentIdComboBox.TabIndex = 15;
        this.parentIdComboBox.Visible = false;
        this.parentIdComboBox.SelectedIndexChanged += new System.EventHandler(this.parentIdComboBox_SelectedIndexChanged);
        // 
        // parentComboBox
        // 
        this.parentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.parentComboBox.FormattingEnabled = true;
        this.parentComboBox.Location = new System.Drawing.Point(85, 77);
        this.parentComboBox.Name = "parentComboBox";
        this.parentComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.parentComboBox.Size = new System.Drawing.Size(192, 21);
        this.parentComboBox.TabIndex = 1;
        this.parentComboBox.SelectedIndexChanged += new System.EventHandler(this.parentComboBox_SelectedIndexChanged);
        // 
        // nameTextBox
        // 
        this.nameTextBox.Location = new System.Drawing.Point(85, 30);
        this.nameTextBox.Name = "nameTextBox";
        this.nameTextBox.Size = new System.Drawing.Size(192, 20);
        this.nameTextBox.TabIndex = 0;
        this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(283, 33);
        this.nameLabel.Name = "nameLabel";
        this.nameLabel.Size = new System.Drawing.Size(36, 13);
        this.nameLabel.TabIndex = 6;
        this.nameLabel.Text = "الاسم";
        // 
        // groupsGrid
        // 
        this.groupsGrid.AllowUserToAddRows = false;
        this.groupsGrid.AllowUserToDeleteRows = false;
        this.groupsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.groupsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.groupsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.nameColumn,
            this.parentColumn,
            this.parentIdColumn,
            this.editColumn,
            this.deleteColumn});
        this.groupsGrid.Location = new System.Drawing.Point(62, 177);
        this.groupsGrid.Name = "groupsGrid";
        this.groupsGrid.ReadOnly = true;
        this.groupsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.groupsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.groupsGrid.Size = new System.Drawing.Size(887, 378);
        this.groupsGrid.TabIndex = 4;
        this.groupsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.groupsGrid_CellClick);
        // 
        // idColumn
        // 
        this.idColumn.HeaderText = "الرقم";
        this.idColumn.MinimumWidth = 20;
        this.idColumn.Name = "idColumn";
        this.idColumn.ReadOnly = true;
        this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.idColumn.Width = 60;
        // 
        // nameColumn
        // 
        this.nameColumn.HeaderText = "الاسم";
        this.nameColumn.MinimumWidth = 80;
        this.nameColumn.Name = "nameColumn";
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 150;
        // 
        // parentColumn
        // 
        this.parentColumn.HeaderText = "المجموعة";
        this.parentColumn.Name = "parentColumn";
        this.parentColumn.ReadOnly = true;
        this.parentColumn.Width = 150;
        // 
        // parentIdColumn
        // 
        this.parentIdColumn.HeaderText = "IDParent";
        this.parentIdColumn.Name = "parentIdColumn";
        this.parentIdColumn.ReadOnly = true;
        this.parentIdColumn.Visible = false;
        // 
        // editColumn
        // 
        this.editColumn.HeaderText = "";
        this.editColumn.Name = "editColumn";
        this.editColumn.ReadOnly = true;
        this.editColumn.Text = "تعديل";
        this.editColumn.UseColumnTextForButtonValue = true;
        // 
        // deleteColumn
        // 
        this.deleteColumn.HeaderText = "";
        this.deleteColumn.Name = "deleteColumn";
        this.deleteColumn.ReadOnly = true;
        this.deleteColumn.Text = "شطب";
        this.deleteColumn.UseColumnTextForButtonValue = true;
        // 
        // filterIdComboBox
        // 
        this.filterIdComboBox.FormattingEnabled = true;
        this.filterIdComboBox.Location = new System.Drawing.Point(0, 2);
        this.filterIdComboBox.Name = "filterIdComboBox";
        this.filterIdComboBox.Size = new System.Drawing.Size(19, 21);
        this.filterIdComboBox.TabIndex = 17;
        this.filterIdComboBox.Visible = false;
        this.filterIdComboBox.SelectedIndexChanged += new System.EventHandler(this.filterIdComboBox_SelectedIndexChanged);
        // 
        // filterComboBox
        // 
        this.filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.filterComboBox.FormattingEnabled = true;
        this.filterComboBox.Location = new System.Drawing.Point(3, 3);
        this.filterComboBox.Name = "filterComboBox";
        this.filterComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.filterComboBox.Size = new System.Drawing.Size(192, 21);
        this.filterComboBox.TabIndex = 16;
        this.filterComboBox.SelectedIndexChanged += new System.EventHandler(this.filterComboBox_SelectedIndexChanged);
        // 
        // filterPanel
        // 
        this.filterPanel.Controls.Add(this.filterLabel);
        this.filterPanel.Controls.Add(this.filterComboBox);
        this.filterPanel.Controls.Add(this.filterIdComboBox);
        this.filterPanel.Location = new System.Drawing.Point(0, 5);
        this.filterPanel.Name = "filterPanel";
        this.filterPanel.Size = new System.Drawing.Size(264, 26);
        this.filterPanel.TabIndex = 18;
        // 
        // filterLabel
        // 
        this.filterLabel.AutoSize = true;
        this.filterLabel.Location = new System.Drawing.Point(201, 6);
        this.filterLabel.Name = "filterLabel";
        this.filterLabel.Size = new System.Drawing.Size(48, 13);
        this.filterLabel.TabIndex = 18;
        this.filterLabel.Text = "المجموعة";
        // 
        // headerPanel
        // 
        this.headerPanel.BackColor = System.Drawing.Color.Transparent;
        this.headerPanel.Controls.Add(this.saveHintLabel);
        this.headerPanel.Controls.Add(this.cancelHintLabel);
        this.headerPanel.Controls.Add(this.newHintLabel);
        this.headerPanel.Controls.Add(this.filterPanel);
        this.headerPanel.Controls.Add(this.editPanel);
        this.headerPanel.Controls.Add(this.saveButton);
        this.headerPanel.Controls.Add(this.cancelButton);
        this.headerPanel.Controls.Add(this.newButton);
        this.headerPanel.ForeColor = System.Drawing.Color.Black;
        this.headerPanel.Location = new System.Drawing.Point(90, 64);
        this.headerPanel.Name = "headerPanel";
        this.headerPanel.Size = new System.Drawing.Size(838, 107);
        this.headerPanel.TabIndex = 19;
        // 
        // saveHintLabel
        // 
        this.saveHintLabel.AutoSize = true;
        this.saveHintLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.saveHintLabel.Location = new System.Drawing.Point(377, 88);
        this.saveHintLabel.Name = "saveHintLabel";
        this.saveHintLabel.Size = new System.Drawing.Size(21, 14);
        this.saveHintLabel.TabIndex = 50;
        this.saveHintLabel.Text = "...";
        // 
        // cancelHintLabel
        // 
        this.cancelHintLabel.AutoSize = true;
        this.cancelHintLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.cancelHintLabel.Location = new System.Drawing.Point(295, 87);
        this.cancelHintLabel.Name = "cancelHintLabel";
        this.cancelHintLabel.Size = new System.Drawing.Size(21, 14);
        this.cancelHintLabel.TabIndex = 49;
        this.cancelHintLabel.Text = "...";
        // 
        // newHintLabel
        // 
        this.newHintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.newHintLabel.AutoSize = true;
        this.newHintLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.newHintLabel.Location = new System.Drawing.Point(204, 88);
        this.newHintLabel.Name = "newHintLabel";
        this.newHintLabel.Size = new System.Drawing.Size(21, 14);
        this.newHintLabel.TabIndex = 48;
        this.newHintLabel.Text = "تعديل";
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(351, 9);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(203, 43);
        this.titleLabel.TabIndex = 43;
        this.titleLabel.Text = "المجموعات";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // showAllLabel
        // 
        this.showAllLabel.AutoSize = true;
        this.showAllLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
        this.showAllLabel.ForeColor = System.Drawing.Color.Blue;
        this.showAllLabel.Location = new System.Drawing.Point(28, 20);
        this.showAllLabel.Name = "showAllLabel";
        this.showAllLabel.Size = new System.Drawing.Size(52, 14);
        this.showAllLabel.TabIndex = 51;
        this.showAllLabel.Text = "...";
        this.showAllLabel.Click += new System.EventHandler(this.showAllLabel_Click);
        // 
        // EntryManagerForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(999, 580);
        this.Controls.Add(this.showAllLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.groupsGrid);
        this.KeyPreview = true;
        this.Name = "EntryManagerForm2";
        this.Text = "المجموعات";
        this.Load += new System.EventHandler(this.EntryManagerForm2_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.EntryManagerForm2_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryManagerForm2_KeyDown);
        this.Resize += new System.EventHandler(this.EntryManagerForm2_Resize);
        this.editPanel.ResumeLayout(false);
        this.editPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupsGrid)).EndInit();
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        this.headerPanel.ResumeLayout(false);
        this.headerPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
