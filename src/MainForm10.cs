/*
 * Lists stored records in a grid and lets the user edit, add or delete them. On load it fills two
 * parallel combo boxes from SessionLog entries and the grid from RecordGateway.GetAll. A row's
 * edit button copies that row into the edit panel and locks the grid. The add button builds a
 * Record4 from the panel, saves it through RecordGateway, resets the panel and reloads the grid.
 * The delete button removes the row's record after a Yes/No prompt. Each save or delete rebuilds
 * the whole grid instead of changing rows in place.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class MainForm10 : Form
{
    private System.ComponentModel.IContainer components = null;
    private DataGridView dg;
    private Button bAdd;
    private Button bRefresh;
    private Button bSearch;
    private Panel pnlEdite;
    private Label label18;
    private TextBox tbWork;
    private Label label17;
    private Label lbTitle;
    private Panel pAdd;
    private Label label19;
    private DateTimePicker dtpWorTimer;
    private ComboBox cmbToEco;
    private ComboBox cmbToAr;
    private DataGridViewTextBoxColumn GroupColumn;
    private DataGridViewTextBoxColumn NameColumn;
    private DataGridViewTextBoxColumn DescriptionColumn;
    private DataGridViewTextBoxColumn CreateTimeColumn;
    private DataGridViewButtonColumn EditeColumn;
    private DataGridViewButtonColumn DeleteColumn;

    public MainForm10()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Column 0 of each entry goes to cmbToEco and column 1 to cmbToAr, so one index means the same
    /// entry in both lists. The paired SelectedIndexChanged handlers depend on this.
    /// </summary>
    private void WorkTime_Load(object sender, EventArgs e)
    {
        EndEditeContatols();
        cmbToAr.Items.Clear();
        cmbToEco.Items.Clear();
        SessionLog clsT = new SessionLog();
        string[,] Recods = clsT.LoadEntries();
        for (int i = 0; i < Recods.GetLength(0); i++)
        {
            cmbToEco.Items.Add(Recods[i, 0]);
            cmbToAr.Items.Add(Recods[i, 1]);
        }

        RefreshData();
        WindowState = FormWindowState.Maximized;
    }

    private void dg_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // RowIndex -1 is the header row. Columns 4 and 5 are the edit and delete button columns.
        if (e.RowIndex != -1)
        {
            if (e.ColumnIndex == 4)
            {
                BeginEditeContatols();
                tbWork.Text = dg.Rows[e.RowIndex].Cells[0].Value.ToString();
                // Cell 3 is the hidden column that holds Description. Matching it to a cmbToEco
                // item changes the selected index, and the change handler then selects the same
                // entry in cmbToAr.
                cmbToEco.Text = dg.Rows[e.RowIndex].Cells[3].Value.ToString();
                dtpWorTimer.Text = dg.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
            else if (e.ColumnIndex == 5)
            {
                // Cell 0 holds WorkId. This id is passed to DeleteById.
                int intId = int.Parse(dg.Rows[e.RowIndex].Cells[0].Value.ToString());
                RecordGateway clsInsertTimer = new RecordGateway();
                DialogResult dr = MessageBox.Show(ResourceStrings.Decode(507205710),
                    ResourceStrings.Decode(507205773), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    clsInsertTimer.DeleteById(intId);
                    RefreshData();
                }
            }
        }
    }

    private void RefreshData()
    {
        // All rows are dropped and rebuilt, so any selection or scroll position in the grid is
        // lost.
        dg.Rows.Clear();
        Record4[] TimeInfo;
        RecordGateway clsInsertTimer = new RecordGateway();
        TimeInfo = clsInsertTimer.GetAll();
        for (int i = 0; i < TimeInfo.Length; i++)
        {
            int index = dg.Rows.Add();

            dg.Rows[index].Cells[0].Value = TimeInfo[i].WorkId;
            dg.Rows[index].Cells[1].Value = TimeInfo[i].WorkTime;
            // Description goes into cell 3, the hidden column, and CreateTime goes into cell 2.
            // The edit handler reads cell 3 back.
            dg.Rows[index].Cells[3].Value = TimeInfo[i].Description;
            dg.Rows[index].Cells[2].Value = TimeInfo[i].CreateTime;
        }
    }

    private void BeginEditeContatols()
    {
        pnlEdite.Enabled = true;
        bAdd.Visible = true;
        bRefresh.Visible = true;
        dg.Enabled = false;
        bSearch.Visible = false;
    }

    /// <summary>
    /// Also runs on load, before the combos are filled. Setting cmbToAr to -1 clears cmbToEco
    /// through the sync handler.
    /// </summary>
    private void EndEditeContatols()
    {
        bAdd.Visible = false;
        bRefresh.Visible = false;
        dg.Enabled = true;
        bSearch.Visible = true;
        pnlEdite.Enabled = false;
        tbWork.Text = ResourceStrings.Decode(507017431);
        cmbToAr.SelectedIndex = -1;
        dtpWorTimer.Value = DateTime.Now;
    }

    private void bEdite_Click(object sender, EventArgs e)
    {
        BeginEditeContatols();
    }

    private void bAdd_Click(object sender, EventArgs e)
    {
        if (cmbToAr.SelectedIndex != -1)
        {
            Record4 clsInsrtTime;
            clsInsrtTime = new Record4();
            // If tbWork still shows the reset text, no row was picked for editing, so WorkId 0 is
            // saved. Otherwise the id copied from the grid is saved.
            if (tbWork.Text == ResourceStrings.Decode(507017431))
            {
                clsInsrtTime.WorkId = 0;
            }
            else
            {
                clsInsrtTime.WorkId = int.Parse(tbWork.Text.ToString());
            }

            clsInsrtTime.WorkTime = dtpWorTimer.Value;
            // Description is parsed from the hidden cmbToEco text, which follows the selection in
            // cmbToAr.
            clsInsrtTime.Description = int.Parse(cmbToEco.Text.ToString());
            clsInsrtTime.CreateTime = cmbToAr.Text.ToString();
            RecordGateway clsInsertTimer = new RecordGateway();
            clsInsertTimer.Save(clsInsrtTime);
            EndEditeContatols();
            RefreshData();
        }
        else
        {
            MessageBox.Show(ResourceStrings.Decode(507205828));
        }
    }

    private void bRefresh_Click(object sender, EventArgs e)
    {
        EndEditeContatols();
    }

    /// <summary>
    /// Centres both controls on the outer form width. For example, width 1000 and panel width 726
    /// give Left 137. Invalidate then repaints the gradient at the new size.
    /// </summary>
    private void WorkTime_Resize(object sender, EventArgs e)
    {
        pAdd.Left = (this.Width - pAdd.Width) / 2;
        label19.Left = (this.Width - label19.Width) / 2;
        this.Invalidate();
    }

    private void WorkTime_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            // With middle at 0, the first two colours share position 0. The blend then runs from
            // NormalBorderColor at the bottom edge to NormalForeColor at the top.
            float middle = 0f;
            LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.NormalBackColor, RuntimeFlags.NormalBorderColor, RuntimeFlags.NormalForeColor };
            blend.Positions = new float[] { 0f, middle, 1f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
        }
        catch
        {
        }
    }

    /// <summary>
    /// cmbToAr is the visible list and cmbToEco is hidden. These two handlers keep both lists on
    /// the same index.
    /// </summary>
    private void cmbToAr_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbToEco.SelectedIndex = cmbToAr.SelectedIndex;
    }

    private void cmbToEco_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbToAr.SelectedIndex = cmbToEco.SelectedIndex;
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
    /// Also wires dg.CellClick to dg_CellContentClick, so a click anywhere in a button column's
    /// cell triggers edit or delete.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle timeCellStyle = new DataGridViewCellStyle();
        dg = new DataGridView();
        bAdd = new Button();
        bRefresh = new Button();
        bSearch = new Button();
        pnlEdite = new Panel();
        lbTitle = new Label();
        label18 = new Label();
        tbWork = new TextBox();
        label17 = new Label();
        pAdd = new Panel();
        label19 = new Label();
        dtpWorTimer = new DateTimePicker();
        cmbToEco = new ComboBox();
        cmbToAr = new ComboBox();
        GroupColumn = new DataGridViewTextBoxColumn();
        NameColumn = new DataGridViewTextBoxColumn();
        DescriptionColumn = new DataGridViewTextBoxColumn();
        CreateTimeColumn = new DataGridViewTextBoxColumn();
        EditeColumn = new DataGridViewButtonColumn();
        DeleteColumn = new DataGridViewButtonColumn();
        ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
        pnlEdite.SuspendLayout();
        pAdd.SuspendLayout();
        this.SuspendLayout();
        // dg
        dg.AllowUserToAddRows = false;
        dg.AllowUserToDeleteRows = false;
        dg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dg.Columns.AddRange(new DataGridViewColumn[] { GroupColumn, NameColumn, DescriptionColumn, CreateTimeColumn, EditeColumn, DeleteColumn });
        dg.Location = new Point(43, 190);
        dg.Name = ResourceStrings.Decode(507003362);
        dg.ReadOnly = true;
        dg.RightToLeft = RightToLeft.Yes;
        dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dg.Size = new Size(864, 369);
        dg.TabIndex = 1;
        dg.CellClick += new DataGridViewCellEventHandler(dg_CellContentClick);
        // bAdd
        bAdd.Font = new Font(ResourceStrings.Decode(507007745), 8f, FontStyle.Bold);
        bAdd.Location = new Point(176, 74);
        bAdd.Name = ResourceStrings.Decode(506993583);
        bAdd.Size = new Size(75, 40);
        bAdd.TabIndex = 2;
        bAdd.Text = ResourceStrings.Decode(506998247);
        bAdd.UseVisualStyleBackColor = true;
        bAdd.Visible = false;
        bAdd.Click += new EventHandler(bAdd_Click);
        // bRefresh
        bRefresh.Font = new Font(ResourceStrings.Decode(507007745), 8f, FontStyle.Bold);
        bRefresh.Location = new Point(95, 74);
        bRefresh.Name = ResourceStrings.Decode(506993448);
        bRefresh.Size = new Size(75, 40);
        bRefresh.TabIndex = 3;
        bRefresh.Text = ResourceStrings.Decode(506997776);
        bRefresh.UseVisualStyleBackColor = true;
        bRefresh.Visible = false;
        bRefresh.Click += new EventHandler(bRefresh_Click);
        // bSearch
        bSearch.Font = new Font(ResourceStrings.Decode(507007745), 8f, FontStyle.Bold);
        bSearch.Location = new Point(18, 75);
        bSearch.Name = ResourceStrings.Decode(506997773);
        bSearch.Size = new Size(75, 40);
        bSearch.TabIndex = 0;
        bSearch.Text = ResourceStrings.Decode(506997811);
        bSearch.UseVisualStyleBackColor = true;
        bSearch.Click += new EventHandler(bEdite_Click);
        // pnlEdite
        pnlEdite.Controls.Add(cmbToEco);
        pnlEdite.Controls.Add(cmbToAr);
        pnlEdite.Controls.Add(dtpWorTimer);
        pnlEdite.Controls.Add(lbTitle);
        pnlEdite.Controls.Add(label18);
        pnlEdite.Controls.Add(tbWork);
        pnlEdite.Controls.Add(label17);
        pnlEdite.Location = new Point(269, 4);
        pnlEdite.Name = ResourceStrings.Decode(507007047);
        pnlEdite.Size = new Size(454, 111);
        pnlEdite.TabIndex = 1;
        // lbTitle
        lbTitle.AutoSize = true;
        lbTitle.Location = new Point(356, 71);
        lbTitle.Name = ResourceStrings.Decode(507005021);
        lbTitle.Size = new Size(95, 13);
        lbTitle.TabIndex = 18;
        lbTitle.Text = ResourceStrings.Decode(507205859);
        // label18
        label18.AutoSize = true;
        label18.Location = new Point(357, 38);
        label18.Name = ResourceStrings.Decode(507007096);
        label18.Size = new Size(33, 13);
        label18.TabIndex = 6;
        label18.Text = ResourceStrings.Decode(506988440);
        // tbWork
        tbWork.Location = new Point(251, 9);
        tbWork.Name = ResourceStrings.Decode(506992665);
        tbWork.ReadOnly = true;
        tbWork.Size = new Size(100, 20);
        tbWork.TabIndex = 5;
        tbWork.TabStop = false;
        tbWork.Text = ResourceStrings.Decode(507017431);
        tbWork.TextAlign = HorizontalAlignment.Center;
        // label17
        label17.AutoSize = true;
        label17.Location = new Point(357, 9);
        label17.Name = ResourceStrings.Decode(507007306);
        label17.Size = new Size(25, 13);
        label17.TabIndex = 4;
        label17.Text = ResourceStrings.Decode(507002883);
        // pAdd
        pAdd.BackColor = Color.Transparent;
        pAdd.Controls.Add(bAdd);
        pAdd.Controls.Add(bRefresh);
        pAdd.Controls.Add(pnlEdite);
        pAdd.Controls.Add(bSearch);
        pAdd.Location = new Point(70, 66);
        pAdd.Name = ResourceStrings.Decode(507007390);
        pAdd.Size = new Size(726, 118);
        pAdd.TabIndex = 0;
        // label19
        label19.AutoSize = true;
        label19.BackColor = Color.Transparent;
        label19.Font = new Font(ResourceStrings.Decode(507008215), 27f, FontStyle.Bold);
        label19.ForeColor = Color.Black;
        label19.Location = new Point(312, 9);
        label19.Name = ResourceStrings.Decode(507008219);
        label19.Size = new Size(344, 43);
        label19.TabIndex = 44;
        label19.Text = ResourceStrings.Decode(507201288);
        label19.TextAlign = ContentAlignment.MiddleCenter;
        // dtpWorTimer
        dtpWorTimer.CustomFormat = string.Empty;
        dtpWorTimer.Format = DateTimePickerFormat.Time;
        dtpWorTimer.Location = new Point(244, 38);
        dtpWorTimer.Name = ResourceStrings.Decode(507096103);
        dtpWorTimer.RightToLeft = RightToLeft.Yes;
        dtpWorTimer.RightToLeftLayout = true;
        dtpWorTimer.ShowUpDown = true;
        dtpWorTimer.Size = new Size(107, 20);
        dtpWorTimer.TabIndex = 45;
        // cmbToEco
        cmbToEco.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbToEco.FormattingEnabled = true;
        cmbToEco.Location = new Point(90, 63);
        cmbToEco.Name = ResourceStrings.Decode(507205891);
        cmbToEco.Size = new Size(19, 21);
        cmbToEco.TabIndex = 69;
        cmbToEco.Visible = false;
        cmbToEco.SelectedIndexChanged += new EventHandler(cmbToEco_SelectedIndexChanged);
        // cmbToAr
        cmbToAr.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbToAr.Font = new Font(ResourceStrings.Decode(507007745), 8f, FontStyle.Bold);
        cmbToAr.FormattingEnabled = true;
        cmbToAr.IntegralHeight = false;
        cmbToAr.ItemHeight = 13;
        cmbToAr.Location = new Point(129, 68);
        cmbToAr.MaxDropDownItems = 4;
        cmbToAr.Name = ResourceStrings.Decode(507097024);
        cmbToAr.RightToLeft = RightToLeft.Yes;
        cmbToAr.Size = new Size(221, 21);
        cmbToAr.TabIndex = 68;
        cmbToAr.SelectedIndexChanged += new EventHandler(cmbToAr_SelectedIndexChanged);
        // GroupColumn
        GroupColumn.HeaderText = ResourceStrings.Decode(507002883);
        GroupColumn.MinimumWidth = 20;
        GroupColumn.Name = ResourceStrings.Decode(506988597);
        GroupColumn.ReadOnly = true;
        GroupColumn.Resizable = DataGridViewTriState.True;
        GroupColumn.Width = 60;
        // NameColumn
        timeCellStyle.Format = ResourceStrings.Decode(506988432);
        timeCellStyle.NullValue = null;
        NameColumn.DefaultCellStyle = timeCellStyle;
        NameColumn.HeaderText = ResourceStrings.Decode(506988440);
        NameColumn.Name = ResourceStrings.Decode(507011897);
        NameColumn.ReadOnly = true;
        // DescriptionColumn
        DescriptionColumn.HeaderText = ResourceStrings.Decode(507201353);
        DescriptionColumn.MinimumWidth = 80;
        DescriptionColumn.Name = ResourceStrings.Decode(507002917);
        DescriptionColumn.ReadOnly = true;
        DescriptionColumn.Width = 150;
        // CreateTimeColumn
        CreateTimeColumn.HeaderText = ResourceStrings.Decode(507011823);
        CreateTimeColumn.Name = ResourceStrings.Decode(507011823);
        CreateTimeColumn.ReadOnly = true;
        CreateTimeColumn.Visible = false;
        // EditeColumn
        EditeColumn.HeaderText = string.Empty;
        EditeColumn.Name = ResourceStrings.Decode(506988581);
        EditeColumn.ReadOnly = true;
        EditeColumn.Text = ResourceStrings.Decode(506998220);
        EditeColumn.UseColumnTextForButtonValue = true;
        // DeleteColumn
        DeleteColumn.HeaderText = string.Empty;
        DeleteColumn.Name = ResourceStrings.Decode(507018447);
        DeleteColumn.ReadOnly = true;
        DeleteColumn.Text = ResourceStrings.Decode(507018981);
        DeleteColumn.UseColumnTextForButtonValue = true;
        // MainForm10
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(956, 589);
        this.Controls.Add(label19);
        this.Controls.Add(pAdd);
        this.Controls.Add(dg);
        this.Name = ResourceStrings.Decode(507201378);
        this.Text = ResourceStrings.Decode(507201437);
        this.Load += new EventHandler(WorkTime_Load);
        this.Paint += new PaintEventHandler(WorkTime_Paint);
        this.Resize += new EventHandler(WorkTime_Resize);
        ((System.ComponentModel.ISupportInitialize)dg).EndInit();
        pnlEdite.ResumeLayout(false);
        pnlEdite.PerformLayout();
        pAdd.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
