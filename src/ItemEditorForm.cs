/*
 * Shows a maintainable list of records from ProductRepository in a grid, with an edit panel for
 * adding or changing one record and a grid button that switches a record between enabled and
 * disabled. Levels from ItemRepository2 fill two pairs of combo boxes: a visible name box and a
 * hidden id box, filled in the same order. Each box's handler copies its index to its partner, so
 * choosing a name also selects the matching id. BeginEdit and ResetEditor switch the form between
 * editing and browsing, and ConfigLoader.Options.LevelMode 0 hides every level control.
 */
using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms;
using System.Drawing.Drawing2D;

public sealed class ItemEditorForm : Form {
    private TextBox txtRemarks;
    private Label lblRemarks;
    private TextBox txtName;
    private Label lblName;
    private DataGridView dgvItems;
    private TextBox txtId;
    private Button btnSave;
    private Label lblId;
    private Button btnCancel;
    private Button btnNew;
    private Panel pnlEdit;
    private NumericUpDown numPrice;
    private Label lblPrice;
    private Panel pnlTop;
    private Label lblTitle;
    private Label lblLevel;
    private ComboBox cmbLevelId;
    private ComboBox cmbLevel;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colName;
    private DataGridViewTextBoxColumn colPrice;
    private DataGridViewTextBoxColumn colLevel;
    private DataGridViewTextBoxColumn colRemarks;
    private DataGridViewButtonColumn colEdit;
    private DataGridViewButtonColumn colDelete;
    private ComboBox cmbFilterLevelId;
    private Label lblFilterLevel;
    private ComboBox cmbFilterLevel;
    private System.ComponentModel.IContainer components = null;   
    public ItemEditorForm()
    {   
        InitializeComponent();

        // The hidden id boxes are already invisible from InitializeComponent, so only the visible
        // level controls and the grid's level column need hiding here.
        if (ConfigLoader.Options.LevelMode == 0)
        {
            colLevel.Visible = false;
            cmbFilterLevel.Visible = false;
            cmbLevel.Visible = false;
            lblLevel.Visible = false;
            lblFilterLevel.Visible = false;
        }
    }       
    private void ItemEditorForm_Load(object sender, System.EventArgs e)
    {
        ItemRecord2[] levels;

        ItemRepository2 levelRepository = new ItemRepository2();
        levels = levelRepository.GetAllItems();

        // Each level is added to all four boxes in one pass, so index i means the same level in
        // every box. The index-sync handlers depend on this.
        foreach (ItemRecord2 level in levels)
        {
            cmbLevel.Items.Add(level.Name);
            cmbLevelId.Items.Add(level.Id); 

            cmbFilterLevel.Items.Add(level.Name);
            cmbFilterLevelId.Items.Add(level.Id);             
        }

        // Selecting the current level by its id text also syncs the filter name box through the id
        // box handler, which lists that level's items. All items are listed only when no level was
        // selected or the level filter is hidden.
        cmbFilterLevelId.Text = EntryRepository.GetCurrentLevel().ToString();
        ResetEditor();
        if (cmbFilterLevelId.SelectedIndex == -1 || ConfigLoader.Options.LevelMode == 0)
            LoadGrid(new int[] { });

        // Maximizing also raises Resize, which centres the top panel and title.
        WindowState = FormWindowState.Maximized;
    }
    private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // A header click has RowIndex -1 and is ignored.
        if (e.RowIndex != -1)
        {
            // Column 5 is colEdit and column 6 is colDelete, by the order passed to
            // Columns.AddRange in InitializeComponent.
            if (e.ColumnIndex == 5) //edit
            {
                ProductRepository repository = new ProductRepository();
                int id = int.Parse(dgvItems.Rows[e.RowIndex].Cells[0].Value.ToString());

                Category item = repository.FindById(id);

                // The repository reads the stored flag that Activate sets into IsActive, so true
                // marks a disabled entry. It cannot be edited until it is re-enabled from column 6.
                if (item.IsActive)
                {
                    MessageBox.Show(ResourceStrings.Lookup(507153035));
                    return;
                }

                // BeginEdit runs before the fields are filled, so the record's own level set below
                // replaces the first-level default that BeginEdit picks when LevelMode is 0.
                BeginEdit();

                txtId.Text = dgvItems.Rows[e.RowIndex].Cells[0].Value.ToString();
                txtName.Text = dgvItems.Rows[e.RowIndex].Cells[1].Value.ToString();
                numPrice.Value = decimal.Parse(dgvItems.Rows[e.RowIndex].Cells[2].Value.ToString());
                txtRemarks.Text = dgvItems.Rows[e.RowIndex].Cells[4].Value.ToString();
                // The level is set through the hidden id box: for Type 7 it selects the index
                // holding 7, and the handler moves cmbLevel to the same index.
                cmbLevelId.Text = item.Type.ToString();
            }
            else if (e.ColumnIndex == 6) //delete
            {
                int id = int.Parse(dgvItems.Rows[e.RowIndex].Cells[0].Value.ToString());
                ProductRepository repository = new ProductRepository();

                // The flag is the disabled mark read above: Activate sets it and so disables an
                // enabled entry, Deactivate clears it and re-enables a disabled one.
                if (!repository.FindById(id).IsActive)
                {
                    DialogResult result = MessageBox.Show(ResourceStrings.Lookup(507153096), ResourceStrings.Lookup(507152667), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        repository.Activate(id);
                        // Either way the grid is reloaded with every item, whatever level the
                        // filter box shows.
                        LoadGrid(new int[] { });
                    }
                }
                else
                {
                    DialogResult result = MessageBox.Show(ResourceStrings.Lookup(507139523), ResourceStrings.Lookup(507139098), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        repository.Deactivate(id);
                        LoadGrid(new int[] { });
                    }
                }
            }
        }
    }
    /// <summary>
    /// Only the first element of levelFilter is used; an empty array lists all items. Rows are
    /// cleared first, so row i matches items[i].
    /// </summary>
    private void LoadGrid(int[] levelFilter)
    {
        dgvItems.Rows.Clear();

        Category[] items;        

        ProductRepository repository = new ProductRepository();

        if (levelFilter.Length > 0)
        {
            items = repository.GetByCategory(levelFilter[0]);
        }
        else
        {
            items = repository.GetAllWithRemarks();
        }

        for (int i = 0; i < items.Length; i++)
        {
            dgvItems.Rows.Add();
            dgvItems.Rows[i].Cells[0].Value = items[i].Id;
            dgvItems.Rows[i].Cells[1].Value = items[i].Name;
            // Balance fills the price column and Email the remarks column, the same cells the edit
            // branch reads back into numPrice and txtRemarks.
            dgvItems.Rows[i].Cells[2].Value = items[i].Balance;
            dgvItems.Rows[i].Cells[3].Value = items[i].Phone;
            dgvItems.Rows[i].Cells[4].Value = items[i].Email;

            // Disabled entries are shaded silver and get a tooltip on their toggle button cell.
            // Enabled rows are reset to white with no tooltip.
            if (items[i].IsActive)
            {
                dgvItems.Rows[i].Cells[6].ToolTipText = ResourceStrings.Lookup(507157136);
                dgvItems.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
            }
            else
            {
                dgvItems.Rows[i].Cells[6].ToolTipText = String.Empty;
                dgvItems.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
    }
    private void BeginEdit()
    {
        pnlEdit.Enabled = true;
        btnSave.Visible = true;
        btnCancel.Visible = true;
        // The grid and filter are locked so the row or level list cannot change while a record is
        // being edited.
        dgvItems.Enabled = false;
        cmbFilterLevel.Enabled = false;
        btnNew.Visible = false;

        if (ConfigLoader.Options.LevelMode == 0)
            cmbLevel.SelectedIndex = 0;
    }
    private void ResetEditor()
    {
        btnSave.Visible = false;
        btnCancel.Visible = false;
        dgvItems.Enabled = true;
        cmbFilterLevel.Enabled = true;
        btnNew.Visible = true;
        pnlEdit.Enabled = false;

        // Setting -1 also clears the hidden id box through the sync handler.
        cmbLevel.SelectedIndex = -1;
        // This placeholder text is what btnSave_Click compares against to tell a new record (Id 0)
        // from an existing one.
        txtId.Text = ResourceStrings.Lookup(507017431);
        txtName.ResetText();
        numPrice.Value = 0;
        txtRemarks.ResetText();
    }
    private void btnSave_Click(object sender, System.EventArgs e)
    {
        // Checks run in order: a name is required, then a level, then IsUnique. A record is saved
        // only when all three pass.
        if (txtName.Text != String.Empty)
        {
            if (cmbLevel.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(507443629));
                cmbLevel.Focus();
                return;
            }

            Category item = default(Category);
            if (txtId.Text == ResourceStrings.Lookup(507017431))
            {
                item.Id = 0;
            }
            else
            {

                item.Id = int.Parse(txtId.Text.ToString());
            }

            item.Name = txtName.Text.ToString();
            // The decimal is turned into a double through its text, e.g. 12.5 becomes "12.5" and
            // then 12.5.
            item.Balance = double.Parse(numPrice.Value.ToString());
            item.Email = txtRemarks.Text.ToString();

            // cmbLevelId.Text holds the id matching the chosen cmbLevel entry, because the sync
            // handler keeps both boxes at the same index.
            item.Type = int.Parse(cmbLevelId.Text.ToString());

            ProductRepository repository = new ProductRepository();
            if (repository.IsUnique(item))
            {
                repository.Save(item);

                ResetEditor();
                LoadGrid(new int[] { });
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507443706));
            }
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507152582));
        }
    }
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        ResetEditor();
    }
    private void btnNew_Click(object sender, System.EventArgs e)
    {
        BeginEdit();
    }
    private void ItemEditorForm_Resize(object sender, System.EventArgs e)
    {
        // Centres horizontally: with a form width of 931 and a panel width of 756, Left becomes
        // (931 - 756) / 2 = 87.
        pnlTop.Left = (this.Width - pnlTop.Width) / 2;
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
        // The painted gradient depends on the client size, so the whole form is redrawn after each
        // resize.
        Invalidate();
    }
    private void ItemEditorForm_Paint(object sender, PaintEventArgs e)
    {   
        try
        {
            float position = 0f;
            // The Red start and end colours are replaced by InterpolationColors below. The
            // gradient runs from the bottom edge to the top.
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            // position is 0, so the middle colour stop sits at the same place as the first.
            blend.Positions = new float[] { 0f, position, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();
        }
        catch { }             
    }
    /// <summary>
    /// When an index is set to the value it already has, no further change event is raised, so the
    /// two handlers stop after one round.
    /// </summary>
    private void cmbLevel_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbLevelId.SelectedIndex = cmbLevel.SelectedIndex;
    }
    private void cmbLevelId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbLevel.SelectedIndex = cmbLevelId.SelectedIndex;
    }
    private void cmbFilterLevel_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbFilterLevelId.SelectedIndex = cmbFilterLevel.SelectedIndex;
    }
    private void cmbFilterLevelId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbFilterLevel.SelectedIndex = cmbFilterLevelId.SelectedIndex;

        // A cleared selection (-1) leaves the grid as it is. Otherwise the grid lists the items of
        // the level whose id the hidden box now shows.
        if (cmbFilterLevelId.SelectedIndex != -1)
        {
            LoadGrid(new int[] { int.Parse(cmbFilterLevelId.Text.ToString()) });
        }
    }
    private void pnlTop_Paint(object sender, PaintEventArgs e)
    {}    
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the controls. Names, captions and the font family come from ResourceStrings.Lookup,
    /// and the column order fixes the cell indexes 0 to 6 used by LoadGrid and dgvItems_CellClick.
    /// </summary>
    private void InitializeComponent()
    {   
        txtRemarks = new System.Windows.Forms.TextBox();
        lblRemarks = new System.Windows.Forms.Label();
        txtName = new System.Windows.Forms.TextBox();
        lblName = new System.Windows.Forms.Label();
        dgvItems = new System.Windows.Forms.DataGridView();
        colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
        colEdit = new System.Windows.Forms.DataGridViewButtonColumn();
        colDelete = new System.Windows.Forms.DataGridViewButtonColumn();
        txtId = new System.Windows.Forms.TextBox();
        btnSave = new System.Windows.Forms.Button();
        lblId = new System.Windows.Forms.Label();
        btnCancel = new System.Windows.Forms.Button();
        btnNew = new System.Windows.Forms.Button();
        pnlEdit = new System.Windows.Forms.Panel();
        cmbLevelId = new System.Windows.Forms.ComboBox();
        lblLevel = new System.Windows.Forms.Label();
        cmbLevel = new System.Windows.Forms.ComboBox();
        lblPrice = new System.Windows.Forms.Label();
        numPrice = new System.Windows.Forms.NumericUpDown();
        pnlTop = new System.Windows.Forms.Panel();
        lblTitle = new System.Windows.Forms.Label();
        cmbFilterLevelId = new System.Windows.Forms.ComboBox();
        lblFilterLevel = new System.Windows.Forms.Label();
        cmbFilterLevel = new System.Windows.Forms.ComboBox();
        ((System.ComponentModel.ISupportInitialize)(dgvItems)).BeginInit();
        pnlEdit.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(numPrice)).BeginInit();
        pnlTop.SuspendLayout();
        this.SuspendLayout();
        // 
        // txtRemarks
        // 
        this.txtRemarks.Location = new System.Drawing.Point(19, 88);
        this.txtRemarks.Name = ResourceStrings.Lookup(507007886);
        this.txtRemarks.Size = new System.Drawing.Size(363, 20);
        this.txtRemarks.TabIndex = 2;
        this.txtRemarks.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblRemarks
        // 
        this.lblRemarks.AutoSize = true;
        this.lblRemarks.Location = new System.Drawing.Point(388, 91);
        this.lblRemarks.Name = ResourceStrings.Lookup(507010775);
        this.lblRemarks.Size = new System.Drawing.Size(48, 13);
        this.lblRemarks.TabIndex = 8;
        this.lblRemarks.Text = ResourceStrings.Lookup(507007908);
        // 
        // txtName
        // 
        this.txtName.Location = new System.Drawing.Point(209, 34);
        this.txtName.Name = ResourceStrings.Lookup(506992652);
        this.txtName.Size = new System.Drawing.Size(173, 20);
        this.txtName.TabIndex = 0;
        this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Location = new System.Drawing.Point(388, 37);
        this.lblName.Name = ResourceStrings.Lookup(507007096);
        this.lblName.Size = new System.Drawing.Size(70, 13);
        this.lblName.TabIndex = 6;
        this.lblName.Text = ResourceStrings.Lookup(507164420);
        // 
        // dgvItems
        // 
        this.dgvItems.AllowUserToAddRows = false;
        this.dgvItems.AllowUserToDeleteRows = false;
        this.dgvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colName,
            this.colPrice,
            this.colLevel,
            this.colRemarks,
            this.colEdit,
            this.colDelete});
        this.dgvItems.Location = new System.Drawing.Point(47, 171);
        this.dgvItems.Name = ResourceStrings.Lookup(507003362);
        this.dgvItems.ReadOnly = true;
        this.dgvItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvItems.Size = new System.Drawing.Size(827, 420);
        this.dgvItems.TabIndex = 0;
        this.dgvItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellClick);
        // 
        // colId
        // 
        this.colId.HeaderText = ResourceStrings.Lookup(507002883);
        this.colId.MinimumWidth = 20;
        this.colId.Name = ResourceStrings.Lookup(506988597);
        this.colId.ReadOnly = true;
        this.colId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.colId.Width = 60;
        // 
        // colName
        // 
        this.colName.HeaderText = ResourceStrings.Lookup(507152623);
        this.colName.MinimumWidth = 80;
        this.colName.Name = ResourceStrings.Lookup(507002917);
        this.colName.ReadOnly = true;
        this.colName.Width = 150;
        // 
        // colPrice
        // 
        this.colPrice.HeaderText = ResourceStrings.Lookup(507443259);
        this.colPrice.Name = ResourceStrings.Lookup(507011897);
        this.colPrice.ReadOnly = true;
        // 
        // colLevel
        // 
        this.colLevel.HeaderText = ResourceStrings.Lookup(507443292);
        this.colLevel.Name = ResourceStrings.Lookup(507010136);
        this.colLevel.ReadOnly = true;
        // 
        // colRemarks
        // 
        this.colRemarks.HeaderText = ResourceStrings.Lookup(507007908);
        this.colRemarks.MinimumWidth = 40;
        this.colRemarks.Name = ResourceStrings.Lookup(506998238);
        this.colRemarks.ReadOnly = true;
        this.colRemarks.Width = 120;
        // 
        // colEdit
        // 
        this.colEdit.HeaderText = String.Empty;
        this.colEdit.Name = ResourceStrings.Lookup(506988581);
        this.colEdit.ReadOnly = true;
        this.colEdit.Text = ResourceStrings.Lookup(506998220);
        this.colEdit.UseColumnTextForButtonValue = true;
        // 
        // colDelete
        // 
        this.colDelete.HeaderText = String.Empty;
        this.colDelete.Name = ResourceStrings.Lookup(507018447);
        this.colDelete.ReadOnly = true;
        this.colDelete.Text = ResourceStrings.Lookup(507018981);
        this.colDelete.UseColumnTextForButtonValue = true;
        // 
        // txtId
        // 
        this.txtId.Location = new System.Drawing.Point(282, 8);
        this.txtId.Name = ResourceStrings.Lookup(506992665);
        this.txtId.ReadOnly = true;
        this.txtId.Size = new System.Drawing.Size(100, 20);
        this.txtId.TabIndex = 5;
        this.txtId.TabStop = false;
        this.txtId.Text = ResourceStrings.Lookup(507017431);
        this.txtId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // btnSave
        // 
        this.btnSave.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.btnSave.Location = new System.Drawing.Point(165, 69);
        this.btnSave.Name = ResourceStrings.Lookup(506993583);
        this.btnSave.Size = new System.Drawing.Size(75, 40);
        this.btnSave.TabIndex = 2;
        this.btnSave.Text = ResourceStrings.Lookup(506998247);
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Visible = false;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // lblId
        // 
        this.lblId.AutoSize = true;
        this.lblId.Location = new System.Drawing.Point(403, 9);
        this.lblId.Name = ResourceStrings.Lookup(507007306);
        this.lblId.Size = new System.Drawing.Size(22, 13);
        this.lblId.TabIndex = 4;
        this.lblId.Text = ResourceStrings.Lookup(506997904);
        // 
        // btnCancel
        // 
        this.btnCancel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.btnCancel.Location = new System.Drawing.Point(84, 69);
        this.btnCancel.Name = ResourceStrings.Lookup(506993448);
        this.btnCancel.Size = new System.Drawing.Size(75, 40);
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = ResourceStrings.Lookup(506997776);
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Visible = false;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnNew
        // 
        this.btnNew.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.btnNew.Location = new System.Drawing.Point(3, 69);
        this.btnNew.Name = ResourceStrings.Lookup(506997773);
        this.btnNew.Size = new System.Drawing.Size(75, 40);
        this.btnNew.TabIndex = 0;
        this.btnNew.Text = ResourceStrings.Lookup(506997811);
        this.btnNew.UseVisualStyleBackColor = true;
        this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
        // 
        // pnlEdit
        // 
        this.pnlEdit.Controls.Add(this.cmbLevelId);
        this.pnlEdit.Controls.Add(this.lblLevel);
        this.pnlEdit.Controls.Add(this.cmbLevel);
        this.pnlEdit.Controls.Add(this.lblPrice);
        this.pnlEdit.Controls.Add(this.numPrice);
        this.pnlEdit.Controls.Add(this.txtRemarks);
        this.pnlEdit.Controls.Add(this.lblRemarks);
        this.pnlEdit.Controls.Add(this.txtName);
        this.pnlEdit.Controls.Add(this.lblName);
        this.pnlEdit.Controls.Add(this.txtId);
        this.pnlEdit.Controls.Add(this.lblId);
        this.pnlEdit.Location = new System.Drawing.Point(270, 3);
        this.pnlEdit.Name = ResourceStrings.Lookup(507007047);
        this.pnlEdit.Size = new System.Drawing.Size(468, 112);
        this.pnlEdit.TabIndex = 1;
        // 
        // cmbLevelId
        // 
        this.cmbLevelId.FormattingEnabled = true;
        this.cmbLevelId.Location = new System.Drawing.Point(209, 63);
        this.cmbLevelId.Name = ResourceStrings.Lookup(507007774);
        this.cmbLevelId.Size = new System.Drawing.Size(10, 21);
        this.cmbLevelId.TabIndex = 105;
        this.cmbLevelId.Visible = false;
        this.cmbLevelId.SelectedIndexChanged += new System.EventHandler(this.cmbLevelId_SelectedIndexChanged);
        // 
        // lblLevel
        // 
        this.lblLevel.AutoSize = true;
        this.lblLevel.Location = new System.Drawing.Point(388, 63);
        this.lblLevel.Name = ResourceStrings.Lookup(507007794);
        this.lblLevel.Size = new System.Drawing.Size(49, 13);
        this.lblLevel.TabIndex = 18;
        this.lblLevel.Text = ResourceStrings.Lookup(507007781);
        // 
        // cmbLevel
        // 
        this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbLevel.FormattingEnabled = true;
        this.cmbLevel.Location = new System.Drawing.Point(209, 60);
        this.cmbLevel.Name = ResourceStrings.Lookup(507007814);
        this.cmbLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbLevel.Size = new System.Drawing.Size(173, 21);
        this.cmbLevel.TabIndex = 104;
        this.cmbLevel.SelectedIndexChanged += new System.EventHandler(this.cmbLevel_SelectedIndexChanged);
        // 
        // lblPrice
        // 
        this.lblPrice.AutoSize = true;
        this.lblPrice.Location = new System.Drawing.Point(98, 37);
        this.lblPrice.Name = ResourceStrings.Lookup(507005021);
        this.lblPrice.Size = new System.Drawing.Size(84, 13);
        this.lblPrice.TabIndex = 17;
        this.lblPrice.Text = ResourceStrings.Lookup(507443273);
        // 
        // numPrice
        // 
        this.numPrice.DecimalPlaces = 1;
        this.numPrice.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
        this.numPrice.Location = new System.Drawing.Point(19, 34);
        this.numPrice.Name = ResourceStrings.Lookup(507443358);
        this.numPrice.Size = new System.Drawing.Size(73, 20);
        this.numPrice.TabIndex = 1;
        this.numPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // pnlTop
        // 
        this.pnlTop.BackColor = System.Drawing.Color.Transparent;
        this.pnlTop.Controls.Add(this.cmbFilterLevelId);
        this.pnlTop.Controls.Add(this.lblFilterLevel);
        this.pnlTop.Controls.Add(this.cmbFilterLevel);
        this.pnlTop.Controls.Add(this.btnSave);
        this.pnlTop.Controls.Add(this.btnCancel);
        this.pnlTop.Controls.Add(this.btnNew);
        this.pnlTop.Controls.Add(this.pnlEdit);
        this.pnlTop.Location = new System.Drawing.Point(81, 49);
        this.pnlTop.Name = ResourceStrings.Lookup(507007390);
        this.pnlTop.Size = new System.Drawing.Size(756, 116);
        this.pnlTop.TabIndex = 15;
        this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblTitle.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.lblTitle.ForeColor = System.Drawing.Color.Black;
        this.lblTitle.Location = new System.Drawing.Point(322, 5);
        this.lblTitle.Name = ResourceStrings.Lookup(507008219);
        this.lblTitle.Size = new System.Drawing.Size(245, 43);
        this.lblTitle.TabIndex = 43;
        this.lblTitle.Text = ResourceStrings.Lookup(507443328);
        this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cmbFilterLevelId
        // 
        this.cmbFilterLevelId.FormattingEnabled = true;
        this.cmbFilterLevelId.Location = new System.Drawing.Point(8, 12);
        this.cmbFilterLevelId.Name = ResourceStrings.Lookup(507003503);
        this.cmbFilterLevelId.Size = new System.Drawing.Size(10, 21);
        this.cmbFilterLevelId.TabIndex = 108;
        this.cmbFilterLevelId.Visible = false;
        this.cmbFilterLevelId.SelectedIndexChanged += new System.EventHandler(this.cmbFilterLevelId_SelectedIndexChanged);
        // 
        // lblFilterLevel
        // 
        this.lblFilterLevel.AutoSize = true;
        this.lblFilterLevel.Location = new System.Drawing.Point(182, 15);
        this.lblFilterLevel.Name = ResourceStrings.Lookup(507357492);
        this.lblFilterLevel.Size = new System.Drawing.Size(49, 13);
        this.lblFilterLevel.TabIndex = 106;
        this.lblFilterLevel.Text = ResourceStrings.Lookup(507007781);
        // 
        // cmbFilterLevel
        // 
        this.cmbFilterLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbFilterLevel.FormattingEnabled = true;
        this.cmbFilterLevel.Location = new System.Drawing.Point(3, 12);
        this.cmbFilterLevel.Name = ResourceStrings.Lookup(507014937);
        this.cmbFilterLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbFilterLevel.Size = new System.Drawing.Size(173, 21);
        this.cmbFilterLevel.TabIndex = 107;
        this.cmbFilterLevel.SelectedIndexChanged += new System.EventHandler(this.cmbFilterLevel_SelectedIndexChanged);
        // 
        // ItemEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(931, 618);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.pnlTop);
        this.Controls.Add(this.dgvItems);
        this.Name = ResourceStrings.Lookup(507443413);
        this.Text = ResourceStrings.Lookup(507443328);
        this.Load += new System.EventHandler(this.ItemEditorForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemEditorForm_Paint);
        this.Resize += new System.EventHandler(this.ItemEditorForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(dgvItems)).EndInit();
        pnlEdit.ResumeLayout(false);
        pnlEdit.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(numPrice)).EndInit();
        pnlTop.ResumeLayout(false);
        pnlTop.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
