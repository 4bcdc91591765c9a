/*
 * Shows a maximized window listing records from a GetPreparingOrders query for the current level,
 * and a timer reloads that list every three seconds. Two check boxes are passed to the query as
 * flags; their click handlers keep at least one checked and then reload the list. Each reload also
 * rewrites the count label, the filter label and the window title. Clicking a row's button column
 * copies its id and name into read-only boxes, and LoadDetails parses that id to fill the details
 * grid and the total and paid boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ProductSearchForm : Form
{
    private Label titleLabel;
    private DataGridView itemsGrid;
    private Label filterLabel;
    private Label countLabel;
    /// <summary>
    /// Enabled with a 3000 ms interval in InitializeComponent, so it starts as soon as the form is
    /// built and calls LoadItems every three seconds.
    /// </summary>
    private Timer refreshTimer;
    private Label levelNameLabel;
    private Button checkButton;
    private Label idCaptionLabel;
    private TextBox idTextBox;
    private Label totalCaptionLabel;
    private TextBox totalTextBox;
    private Label paidCaptionLabel;
    private TextBox paidTextBox;
    private Label nameCaptionLabel;
    private TextBox nameTextBox;
    private DataGridView detailsGrid;
    private CheckBox firstFilterCheckBox;
    private CheckBox secondFilterCheckBox;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn dateColumn;
    private DataGridViewTextBoxColumn thirdColumn;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn fifthColumn;
    private DataGridViewTextBoxColumn sixthColumn;
    private DataGridViewButtonColumn selectButtonColumn;
    private DataGridViewTextBoxColumn detailColumn1;
    private DataGridViewTextBoxColumn detailColumn2;
    private DataGridViewTextBoxColumn detailColumn3;
    private DataGridViewTextBoxColumn detailColumn4;
    private DataGridViewTextBoxColumn detailColumn5;
    private DataGridViewTextBoxColumn detailColumn6;
    private DataGridViewTextBoxColumn detailColumn7;
    private DataGridViewTextBoxColumn detailColumn8;
    private DataGridViewTextBoxColumn detailColumn9;
    private DataGridViewTextBoxColumn detailColumn10;
    private DataGridViewTextBoxColumn detailColumn11;
    private DataGridViewTextBoxColumn detailColumn12;
    private DataGridViewTextBoxColumn detailColumn13;
    private DataGridViewCheckBoxColumn detailColumn14;
    private DataGridViewCheckBoxColumn detailColumn15;
    private DataGridViewTextBoxColumn detailColumn16;
    private DataGridViewButtonColumn detailButtonColumn1;
    private DataGridViewButtonColumn detailButtonColumn2;
    /// <summary>
    /// Owns refreshTimer, which is created with this container, so Dispose releases the timer along
    /// with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    public ProductSearchForm()
    {
        this.InitializeComponent();
    }
    /// <summary>
    /// Centres the title and places the count and filter labels relative to the id box. For
    /// example, a width of 1206 and a title 297 wide give Left = (1206 - 297) / 2 = 454. Invalidate
    /// repaints the gradient at the new size.
    /// </summary>
    private void Form_Resize(object sender, EventArgs e)
    {
        this.Invalidate();
        this.titleLabel.Left = (this.Width - this.titleLabel.Width) / 2;
        this.countLabel.Left = this.idTextBox.Left + 20;
        this.countLabel.Top = this.idTextBox.Top - 30;
        this.filterLabel.Left = this.idTextBox.Left + 80;
        this.filterLabel.Top = this.idTextBox.Top - 30;
    }
    private void Form_Paint(object sender, PaintEventArgs e)
    {
        // The empty catch swallows any exception raised while painting, so a failure never leaves
        // the Paint event.
        try
        {
            // Both values start at 0 on every paint, so the middle colour stop sits at position 0.
            float position = 0f;
            float step = 0f;
            // The gradient runs from the bottom of the client area at (0, Height) up to (0, 0), so
            // position 0 is the bottom edge. The Red endpoints are replaced by the three-colour
            // blend set below.
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, base.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new Color[]
            {
                RuntimeFlags.AccentBackColor,
                RuntimeFlags.AccentBorderColor,
                RuntimeFlags.AccentForeColor
            };
            blend.Positions = new float[]
            {
                0f,
                position,
                1f
            };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, base.ClientRectangle);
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
    /// <summary>
    /// Maximizes the window, loads the list, then shows the name of the item whose key is the
    /// current level. The last two lines put countLabel 50 px left of filterLabel. This overrides
    /// the offsets LoadItems just set, until the next LoadItems call or resize.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        this.LoadItems();
        ItemRepository2 itemRepository = new ItemRepository2();
        this.levelNameLabel.Text = itemRepository.GetById(EntryRepository.GetCurrentLevel()).Name;
        this.countLabel.Left = this.filterLabel.Left - 50;
        this.countLabel.Top = this.filterLabel.Top;
    }
    /// <summary>
    /// KeyPreview is set in InitializeComponent, so these keys reach the form before the focused
    /// control does. F8 closes the form, F4 returns early, and other keys fall through to the Enter
    /// check.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F1)
        {
        }
        else
        {
            if (e.KeyCode == Keys.F2)
            {
            }
        }
        if (e.KeyCode == Keys.F3)
        {
        }
        else
        {
            if (e.KeyCode == Keys.F4)
            {
                return;
            }
            if (e.KeyCode == Keys.F8)
            {
                base.Close();
            }
            else
            {
                // KeyData includes modifier flags, so comparing its string with Keys.Return's
                // string matches only a bare Enter; Shift+Enter gives "Return, Shift" and is
                // ignored.
                if (e.KeyData.ToString() == Keys.Return.ToString())
                {
                    SendKeys.Send(ResourceStrings.Lookup(507003660));
                }
            }
        }
    }
    /// <summary>
    /// Rebinds the list for the current level and both filter flags. Because AllowUserToAddRows is
    /// false, Rows.Count equals the number of returned rows.
    /// </summary>
    private void LoadItems()
    {
        Sales_Stocks.deliveryfollowup searcher = new Sales_Stocks.deliveryfollowup();
        this.itemsGrid.DataSource = searcher.GetPreparingOrders(EntryRepository.GetCurrentLevel(), this.firstFilterCheckBox.Checked, this.secondFilterCheckBox.Checked).Tables[0];
        this.countLabel.Text = this.itemsGrid.Rows.Count.ToString();
        // There are three cases; with neither box checked the text stays empty. The title then
        // becomes this text followed by the count, such as the text plus "12" for twelve rows.
        string filterText = string.Empty;
        if (this.firstFilterCheckBox.Checked && !this.secondFilterCheckBox.Checked)
        {
            filterText = ResourceStrings.Lookup(507459808);
        }
        if (!this.firstFilterCheckBox.Checked && this.secondFilterCheckBox.Checked)
        {
            filterText = ResourceStrings.Lookup(507455281);
        }
        if (this.firstFilterCheckBox.Checked && this.secondFilterCheckBox.Checked)
        {
            filterText = ResourceStrings.Lookup(507455298);
        }
        this.filterLabel.Text = filterText;
        this.Text = filterText + this.itemsGrid.Rows.Count.ToString();
        // These are the same offsets as Form_Resize: the count label sits 20 px and the filter
        // label 80 px right of the id box, both 30 px above it.
        this.countLabel.Left = this.idTextBox.Left + 20;
        this.countLabel.Top = this.idTextBox.Top - 30;
        this.filterLabel.Left = this.idTextBox.Left + 80;
        this.filterLabel.Top = this.idTextBox.Top - 30;
    }
    private void RefreshTimer_Tick(object sender, EventArgs e)
    {
        this.LoadItems();
    }
    /// <summary>
    /// If the id text does not parse, num stays 0 and that 0 goes to both queries. The details grid
    /// and the total and paid boxes are loaded from the same key.
    /// </summary>
    private void LoadDetails()
    {
        int num = 0;
        int.TryParse(this.idTextBox.Text.ToString(), out num);
        ReportDataAccess4 reportDataAccess = new ReportDataAccess4();
        this.detailsGrid.DataSource = reportDataAccess.GetRecordsByKey(num).Tables[0];
        SaleRepository2 saleRepository = new SaleRepository2();
        Invoice invoice = saleRepository.LoadInvoiceFull(num);
        this.totalTextBox.Text = invoice.Total.ToString();
        this.paidTextBox.Text = invoice.Paid.ToString();
    }
    /// <summary>
    /// RowIndex -1 is the header row, so header clicks are ignored. Only the column named like
    /// selectButtonColumn acts, and cells are read by the names given to idColumn and nameColumn.
    /// The id must be in idTextBox before LoadDetails runs, because LoadDetails parses it from
    /// there.
    /// </summary>
    private void ItemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            if (this.itemsGrid.Columns[e.ColumnIndex].Name == ResourceStrings.Lookup(507093739))
            {
                string value = this.itemsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506993409)].Value.ToString();
                this.nameTextBox.Text = this.itemsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507080859)].Value.ToString();
                this.idTextBox.Text = value;
                this.LoadDetails();
            }
        }
    }
    private void CheckButton_Click(object sender, EventArgs e)
    {
        this.ValidateSelection();
    }
    /// <summary>
    /// A value of 0 means no row has been picked or the text is not an integer, since TryParse
    /// leaves 0 on failure.
    /// </summary>
    private void ValidateSelection()
    {
        int num = 0;
        int.TryParse(this.idTextBox.Text.ToString(), out num);
        if (num == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507460924));
            return;
        }
    }
    /// <summary>
    /// Empties the four boxes and rebinds the details grid to the result for key -1, replacing the
    /// previous record's rows.
    /// </summary>
    private void ClearDetails()
    {
        this.idTextBox.ResetText();
        this.totalTextBox.ResetText();
        this.paidTextBox.ResetText();
        this.nameTextBox.ResetText();
        ReportDataAccess4 reportDataAccess = new ReportDataAccess4();
        this.detailsGrid.DataSource = reportDataAccess.GetRecordsByKey(-1).Tables[0];
    }
    /// <summary>
    /// Click fires after the box toggles. If both are checked, the second stays checked; if only
    /// the first is checked, the second stays unchecked. Otherwise the first is off, so the second
    /// is forced back on.
    /// </summary>
    private void SecondFilterCheckBox_Click(object sender, EventArgs e)
    {
        if (this.firstFilterCheckBox.Checked && this.secondFilterCheckBox.Checked)
        {
            this.secondFilterCheckBox.Checked = true;
        }
        else
        {
            if (this.firstFilterCheckBox.Checked && !this.secondFilterCheckBox.Checked)
            {
                this.secondFilterCheckBox.Checked = false;
            }
            else
            {
                this.secondFilterCheckBox.Checked = true;
            }
        }
        this.LoadItems();
    }
    /// <summary>
    /// Works like SecondFilterCheckBox_Click with the boxes swapped: the first box can be unchecked
    /// only while the second is checked.
    /// </summary>
    private void FirstFilterCheckBox_Click(object sender, EventArgs e)
    {
        if (this.secondFilterCheckBox.Checked && this.firstFilterCheckBox.Checked)
        {
            this.firstFilterCheckBox.Checked = true;
        }
        else
        {
            if (this.secondFilterCheckBox.Checked && !this.firstFilterCheckBox.Checked)
            {
                this.firstFilterCheckBox.Checked = false;
            }
            else
            {
                this.firstFilterCheckBox.Checked = true;
            }
        }
        this.LoadItems();
    }
    /// <summary>
    /// Releases components, and with it refreshTimer, only when disposing is true; the controls are
    /// released through base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// BeginInit on both grids and SuspendLayout defer column and layout work until the EndInit and
    /// ResumeLayout calls at the end. The Names given to the select, id and name columns must match
    /// the lookups in ItemsGrid_CellClick.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DataGridViewCellStyle detailsGridCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle dateCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle centerCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle centerCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle centerCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle formattedCenterCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle formattedCellStyle = new DataGridViewCellStyle();
        this.titleLabel = new Label();
        this.itemsGrid = new DataGridView();
        this.filterLabel = new Label();
        this.countLabel = new Label();
        this.refreshTimer = new Timer(this.components);
        this.levelNameLabel = new Label();
        this.checkButton = new Button();
        this.idCaptionLabel = new Label();
        this.idTextBox = new TextBox();
        this.totalCaptionLabel = new Label();
        this.totalTextBox = new TextBox();
        this.paidCaptionLabel = new Label();
        this.paidTextBox = new TextBox();
        this.nameCaptionLabel = new Label();
        this.nameTextBox = new TextBox();
        this.detailsGrid = new DataGridView();
        this.firstFilterCheckBox = new CheckBox();
        this.secondFilterCheckBox = new CheckBox();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.dateColumn = new DataGridViewTextBoxColumn();
        this.thirdColumn = new DataGridViewTextBoxColumn();
        this.nameColumn = new DataGridViewTextBoxColumn();
        this.fifthColumn = new DataGridViewTextBoxColumn();
        this.sixthColumn = new DataGridViewTextBoxColumn();
        this.selectButtonColumn = new DataGridViewButtonColumn();
        this.detailColumn1 = new DataGridViewTextBoxColumn();
        this.detailColumn2 = new DataGridViewTextBoxColumn();
        this.detailColumn3 = new DataGridViewTextBoxColumn();
        this.detailColumn4 = new DataGridViewTextBoxColumn();
        this.detailColumn5 = new DataGridViewTextBoxColumn();
        this.detailColumn6 = new DataGridViewTextBoxColumn();
        this.detailColumn7 = new DataGridViewTextBoxColumn();
        this.detailColumn8 = new DataGridViewTextBoxColumn();
        this.detailColumn9 = new DataGridViewTextBoxColumn();
        this.detailColumn10 = new DataGridViewTextBoxColumn();
        this.detailColumn11 = new DataGridViewTextBoxColumn();
        this.detailColumn12 = new DataGridViewTextBoxColumn();
        this.detailColumn13 = new DataGridViewTextBoxColumn();
        this.detailColumn14 = new DataGridViewCheckBoxColumn();
        this.detailColumn15 = new DataGridViewCheckBoxColumn();
        this.detailColumn16 = new DataGridViewTextBoxColumn();
        this.detailButtonColumn1 = new DataGridViewButtonColumn();
        this.detailButtonColumn2 = new DataGridViewButtonColumn();
        ((System.ComponentModel.ISupportInitialize)this.itemsGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.detailsGrid).BeginInit();
        base.SuspendLayout();
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.titleLabel.ForeColor = Color.Black;
        this.titleLabel.Location = new Point(372, 9);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new Size(297, 43);
        this.titleLabel.TabIndex = 44;
        this.titleLabel.Text = ResourceStrings.Lookup(507455389);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.itemsGrid.AllowUserToAddRows = false;
        this.itemsGrid.AllowUserToDeleteRows = false;
        this.itemsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.itemsGrid.ColumnHeadersHeight = 30;
        this.itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.itemsGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            this.idColumn,
            this.dateColumn,
            this.thirdColumn,
            this.nameColumn,
            this.fifthColumn,
            this.sixthColumn,
            this.selectButtonColumn
        });
        this.itemsGrid.Location = new Point(368, 55);
        this.itemsGrid.Name = ResourceStrings.Lookup(507473619);
        this.itemsGrid.ReadOnly = true;
        this.itemsGrid.RightToLeft = RightToLeft.Yes;
        this.itemsGrid.RowHeadersWidth = 5;
        this.itemsGrid.RowTemplate.DefaultCellStyle.Font = new Font(ResourceStrings.Lookup(507007745), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.itemsGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
        this.itemsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
        this.itemsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
        this.itemsGrid.RowTemplate.Height = 50;
        this.itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.itemsGrid.Size = new Size(742, 256);
        this.itemsGrid.TabIndex = 46;
        this.itemsGrid.CellClick += new DataGridViewCellEventHandler(this.ItemsGrid_CellClick);
        this.filterLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.filterLabel.AutoSize = true;
        this.filterLabel.BackColor = Color.Transparent;
        this.filterLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.filterLabel.Location = new Point(972, 322);
        this.filterLabel.Name = ResourceStrings.Lookup(507093167);
        this.filterLabel.Size = new Size(77, 13);
        this.filterLabel.TabIndex = 150;
        this.filterLabel.Text = ResourceStrings.Lookup(507011066);
        this.countLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.countLabel.AutoSize = true;
        this.countLabel.BackColor = Color.Transparent;
        this.countLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.countLabel.Location = new Point(934, 322);
        this.countLabel.Name = ResourceStrings.Lookup(507093188);
        this.countLabel.Size = new Size(21, 13);
        this.countLabel.TabIndex = 151;
        this.countLabel.Text = ResourceStrings.Lookup(506993926);
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 3000;
        this.refreshTimer.Tick += new EventHandler(this.RefreshTimer_Tick);
        this.levelNameLabel.AutoSize = true;
        this.levelNameLabel.BackColor = Color.Transparent;
        this.levelNameLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.levelNameLabel.Location = new Point(26, 19);
        this.levelNameLabel.Name = ResourceStrings.Lookup(507447800);
        this.levelNameLabel.Size = new Size(62, 13);
        this.levelNameLabel.TabIndex = 152;
        this.levelNameLabel.Text = ResourceStrings.Lookup(507156970);
        this.checkButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.checkButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.checkButton.Location = new Point(29, 564);
        this.checkButton.Name = ResourceStrings.Lookup(507460660);
        this.checkButton.Size = new Size(145, 29);
        this.checkButton.TabIndex = 153;
        this.checkButton.Text = ResourceStrings.Lookup(507460640);
        this.checkButton.UseVisualStyleBackColor = true;
        this.checkButton.Visible = false;
        this.checkButton.Click += new EventHandler(this.CheckButton_Click);
        this.idCaptionLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.idCaptionLabel.AutoSize = true;
        this.idCaptionLabel.BackColor = Color.Transparent;
        this.idCaptionLabel.ImeMode = ImeMode.NoControl;
        this.idCaptionLabel.Location = new Point(1055, 355);
        this.idCaptionLabel.Name = ResourceStrings.Lookup(507010761);
        this.idCaptionLabel.Size = new Size(55, 13);
        this.idCaptionLabel.TabIndex = 90;
        this.idCaptionLabel.Text = ResourceStrings.Lookup(507010986);
        this.idTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.idTextBox.Location = new Point(909, 352);
        this.idTextBox.Name = ResourceStrings.Lookup(507093235);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.Size = new Size(140, 20);
        this.idTextBox.TabIndex = 89;
        this.idTextBox.TextAlign = HorizontalAlignment.Center;
        this.totalCaptionLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.totalCaptionLabel.AutoSize = true;
        this.totalCaptionLabel.BackColor = Color.Transparent;
        this.totalCaptionLabel.ImeMode = ImeMode.NoControl;
        this.totalCaptionLabel.Location = new Point(1055, 381);
        this.totalCaptionLabel.Name = ResourceStrings.Lookup(507007306);
        this.totalCaptionLabel.Size = new Size(56, 13);
        this.totalCaptionLabel.TabIndex = 156;
        this.totalCaptionLabel.Text = ResourceStrings.Lookup(507041127);
        this.totalTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.totalTextBox.Location = new Point(909, 378);
        this.totalTextBox.Name = ResourceStrings.Lookup(507002930);
        this.totalTextBox.ReadOnly = true;
        this.totalTextBox.Size = new Size(140, 20);
        this.totalTextBox.TabIndex = 155;
        this.totalTextBox.TextAlign = HorizontalAlignment.Center;
        this.paidCaptionLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.paidCaptionLabel.AutoSize = true;
        this.paidCaptionLabel.BackColor = Color.Transparent;
        this.paidCaptionLabel.ImeMode = ImeMode.NoControl;
        this.paidCaptionLabel.Location = new Point(1055, 407);
        this.paidCaptionLabel.Name = ResourceStrings.Lookup(507007096);
        this.paidCaptionLabel.Size = new Size(56, 13);
        this.paidCaptionLabel.TabIndex = 158;
        this.paidCaptionLabel.Text = ResourceStrings.Lookup(507096835);
        this.paidTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.paidTextBox.Location = new Point(909, 404);
        this.paidTextBox.Name = ResourceStrings.Lookup(507096868);
        this.paidTextBox.ReadOnly = true;
        this.paidTextBox.Size = new Size(140, 20);
        this.paidTextBox.TabIndex = 157;
        this.paidTextBox.TextAlign = HorizontalAlignment.Center;
        this.nameCaptionLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.nameCaptionLabel.AutoSize = true;
        this.nameCaptionLabel.BackColor = Color.Transparent;
        this.nameCaptionLabel.ImeMode = ImeMode.NoControl;
        this.nameCaptionLabel.Location = new Point(1055, 433);
        this.nameCaptionLabel.Name = ResourceStrings.Lookup(507010775);
        this.nameCaptionLabel.Size = new Size(63, 13);
        this.nameCaptionLabel.TabIndex = 160;
        this.nameCaptionLabel.Text = ResourceStrings.Lookup(507010561);
        this.nameTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.nameTextBox.Location = new Point(909, 430);
        this.nameTextBox.Name = ResourceStrings.Lookup(507096914);
        this.nameTextBox.ReadOnly = true;
        this.nameTextBox.Size = new Size(140, 20);
        this.nameTextBox.TabIndex = 159;
        this.nameTextBox.TextAlign = HorizontalAlignment.Center;
        this.detailsGrid.AllowUserToAddRows = false;
        this.detailsGrid.AllowUserToDeleteRows = false;
        this.detailsGrid.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.detailsGrid.ColumnHeadersHeight = 30;
        this.detailsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.detailsGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            this.detailColumn1,
            this.detailColumn2,
            this.detailColumn3,
            this.detailColumn4,
            this.detailColumn5,
            this.detailColumn6,
            this.detailColumn7,
            this.detailColumn8,
            this.detailColumn9,
            this.detailColumn10,
            this.detailColumn11,
            this.detailColumn12,
            this.detailColumn13,
            this.detailColumn14,
            this.detailColumn15,
            this.detailColumn16,
            this.detailButtonColumn1,
            this.detailButtonColumn2
        });
        detailsGridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        detailsGridCellStyle.BackColor = SystemColors.Window;
        detailsGridCellStyle.Font = new Font(ResourceStrings.Lookup(507007745), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        detailsGridCellStyle.ForeColor = SystemColors.ControlText;
        detailsGridCellStyle.SelectionBackColor = SystemColors.Highlight;
        detailsGridCellStyle.SelectionForeColor = SystemColors.HighlightText;
        detailsGridCellStyle.WrapMode = DataGridViewTriState.False;
        this.detailsGrid.DefaultCellStyle = detailsGridCellStyle;
        this.detailsGrid.Location = new Point(447, 327);
        this.detailsGrid.Name = ResourceStrings.Lookup(507018556);
        this.detailsGrid.ReadOnly = true;
        this.detailsGrid.RightToLeft = RightToLeft.Yes;
        this.detailsGrid.RowHeadersWidth = 5;
        this.detailsGrid.RowTemplate.Height = 50;
        this.detailsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.detailsGrid.Size = new Size(456, 250);
        this.detailsGrid.TabIndex = 161;
        this.firstFilterCheckBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.firstFilterCheckBox.AutoSize = true;
        this.firstFilterCheckBox.BackColor = Color.Transparent;
        this.firstFilterCheckBox.Checked = true;
        this.firstFilterCheckBox.CheckState = CheckState.Checked;
        this.firstFilterCheckBox.FlatStyle = FlatStyle.Popup;
        this.firstFilterCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.firstFilterCheckBox.Location = new Point(959, 29);
        this.firstFilterCheckBox.Name = ResourceStrings.Lookup(507455402);
        this.firstFilterCheckBox.RightToLeft = RightToLeft.Yes;
        this.firstFilterCheckBox.Size = new Size(103, 18);
        this.firstFilterCheckBox.TabIndex = 165;
        this.firstFilterCheckBox.Text = ResourceStrings.Lookup(507455454);
        this.firstFilterCheckBox.UseVisualStyleBackColor = false;
        this.firstFilterCheckBox.Click += new EventHandler(this.FirstFilterCheckBox_Click);
        this.secondFilterCheckBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.secondFilterCheckBox.AutoSize = true;
        this.secondFilterCheckBox.BackColor = Color.Transparent;
        this.secondFilterCheckBox.Checked = true;
        this.secondFilterCheckBox.CheckState = CheckState.Checked;
        this.secondFilterCheckBox.FlatStyle = FlatStyle.Popup;
        this.secondFilterCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.secondFilterCheckBox.Location = new Point(1079, 29);
        this.secondFilterCheckBox.Name = ResourceStrings.Lookup(507455473);
        this.secondFilterCheckBox.RightToLeft = RightToLeft.Yes;
        this.secondFilterCheckBox.Size = new Size(93, 18);
        this.secondFilterCheckBox.TabIndex = 166;
        this.secondFilterCheckBox.Text = ResourceStrings.Lookup(507455470);
        this.secondFilterCheckBox.UseVisualStyleBackColor = false;
        this.secondFilterCheckBox.Click += new EventHandler(this.SecondFilterCheckBox_Click);
        this.idColumn.DataPropertyName = ResourceStrings.Lookup(506993176);
        this.idColumn.HeaderText = ResourceStrings.Lookup(506987873);
        this.idColumn.Name = ResourceStrings.Lookup(506993409);
        this.idColumn.ReadOnly = true;
        this.dateColumn.DataPropertyName = ResourceStrings.Lookup(506988384);
        dateCellStyle.Format = ResourceStrings.Lookup(507093355);
        dateCellStyle.NullValue = null;
        this.dateColumn.DefaultCellStyle = dateCellStyle;
        this.dateColumn.HeaderText = ResourceStrings.Lookup(507093395);
        this.dateColumn.Name = ResourceStrings.Lookup(507093384);
        this.dateColumn.ReadOnly = true;
        this.thirdColumn.DataPropertyName = ResourceStrings.Lookup(507093435);
        this.thirdColumn.HeaderText = ResourceStrings.Lookup(507093416);
        this.thirdColumn.Name = ResourceStrings.Lookup(507093451);
        this.thirdColumn.ReadOnly = true;
        this.nameColumn.DataPropertyName = ResourceStrings.Lookup(507010121);
        this.nameColumn.HeaderText = ResourceStrings.Lookup(507010561);
        this.nameColumn.Name = ResourceStrings.Lookup(507080859);
        this.nameColumn.ReadOnly = true;
        this.nameColumn.Width = 200;
        this.fifthColumn.DataPropertyName = ResourceStrings.Lookup(507002990);
        this.fifthColumn.HeaderText = ResourceStrings.Lookup(507093498);
        this.fifthColumn.Name = ResourceStrings.Lookup(507093019);
        this.fifthColumn.ReadOnly = true;
        this.sixthColumn.DataPropertyName = ResourceStrings.Lookup(507009814);
        this.sixthColumn.HeaderText = ResourceStrings.Lookup(507093112);
        this.sixthColumn.Name = ResourceStrings.Lookup(507093147);
        this.sixthColumn.ReadOnly = true;
        this.sixthColumn.Visible = false;
        this.sixthColumn.Width = 90;
        this.selectButtonColumn.HeaderText = string.Empty;
        this.selectButtonColumn.Name = ResourceStrings.Lookup(507093739);
        this.selectButtonColumn.ReadOnly = true;
        this.selectButtonColumn.Text = ResourceStrings.Lookup(507093130);
        this.selectButtonColumn.UseColumnTextForButtonValue = true;
        this.detailColumn1.DataPropertyName = ResourceStrings.Lookup(506987535);
        this.detailColumn1.HeaderText = ResourceStrings.Lookup(507018536);
        this.detailColumn1.Name = ResourceStrings.Lookup(507017098);
        this.detailColumn1.ReadOnly = true;
        this.detailColumn1.Visible = false;
        this.detailColumn2.DataPropertyName = ResourceStrings.Lookup(507018587);
        this.detailColumn2.HeaderText = ResourceStrings.Lookup(507018587);
        this.detailColumn2.Name = ResourceStrings.Lookup(507017153);
        this.detailColumn2.ReadOnly = true;
        this.detailColumn2.Visible = false;
        this.detailColumn3.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.detailColumn3.HeaderText = ResourceStrings.Lookup(506987580);
        this.detailColumn3.MinimumWidth = 80;
        this.detailColumn3.Name = ResourceStrings.Lookup(507017214);
        this.detailColumn3.ReadOnly = true;
        this.detailColumn3.Width = 300;
        this.detailColumn4.DataPropertyName = ResourceStrings.Lookup(507018604);
        centerCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.detailColumn4.DefaultCellStyle = centerCellStyle1;
        this.detailColumn4.HeaderText = ResourceStrings.Lookup(507015015);
        this.detailColumn4.Name = ResourceStrings.Lookup(507017170);
        this.detailColumn4.ReadOnly = true;
        this.detailColumn5.DataPropertyName = ResourceStrings.Lookup(507018638);
        centerCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.detailColumn5.DefaultCellStyle = centerCellStyle2;
        this.detailColumn5.HeaderText = ResourceStrings.Lookup(507015058);
        this.detailColumn5.Name = ResourceStrings.Lookup(507017185);
        this.detailColumn5.ReadOnly = true;
        this.detailColumn5.Visible = false;
        this.detailColumn5.Width = 50;
        this.detailColumn6.DataPropertyName = ResourceStrings.Lookup(507018656);
        centerCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.detailColumn6.DefaultCellStyle = centerCellStyle3;
        this.detailColumn6.HeaderText = ResourceStrings.Lookup(507018708);
        this.detailColumn6.Name = ResourceStrings.Lookup(507016720);
        this.detailColumn6.ReadOnly = true;
        this.detailColumn6.Visible = false;
        this.detailColumn6.Width = 45;
        this.detailColumn7.DataPropertyName = ResourceStrings.Lookup(507018699);
        this.detailColumn7.HeaderText = ResourceStrings.Lookup(507018746);
        this.detailColumn7.Name = ResourceStrings.Lookup(507016704);
        this.detailColumn7.ReadOnly = true;
        this.detailColumn7.Visible = false;
        this.detailColumn8.DataPropertyName = ResourceStrings.Lookup(506987605);
        formattedCenterCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        formattedCenterCellStyle.Format = ResourceStrings.Lookup(507006910);
        this.detailColumn8.DefaultCellStyle = formattedCenterCellStyle;
        this.detailColumn8.HeaderText = ResourceStrings.Lookup(507018202);
        this.detailColumn8.Name = ResourceStrings.Lookup(507016767);
        this.detailColumn8.ReadOnly = true;
        this.detailColumn8.Visible = false;
        this.detailColumn8.Width = 52;
        this.detailColumn9.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.detailColumn9.HeaderText = ResourceStrings.Lookup(507018354);
        this.detailColumn9.Name = ResourceStrings.Lookup(507016737);
        this.detailColumn9.ReadOnly = true;
        this.detailColumn9.Visible = false;
        this.detailColumn10.DataPropertyName = ResourceStrings.Lookup(507018922);
        this.detailColumn10.HeaderText = ResourceStrings.Lookup(507016785);
        this.detailColumn10.Name = ResourceStrings.Lookup(507016785);
        this.detailColumn10.ReadOnly = true;
        this.detailColumn10.Visible = false;
        this.detailColumn11.DataPropertyName = ResourceStrings.Lookup(507016783);
        this.detailColumn11.HeaderText = ResourceStrings.Lookup(507018337);
        this.detailColumn11.Name = ResourceStrings.Lookup(507016783);
        this.detailColumn11.ReadOnly = true;
        this.detailColumn11.Visible = false;
        this.detailColumn12.DataPropertyName = ResourceStrings.Lookup(507015075);
        formattedCellStyle.Format = ResourceStrings.Lookup(507018368);
        formattedCellStyle.NullValue = null;
        this.detailColumn12.DefaultCellStyle = formattedCellStyle;
        this.detailColumn12.HeaderText = ResourceStrings.Lookup(507015120);
        this.detailColumn12.Name = ResourceStrings.Lookup(507016830);
        this.detailColumn12.ReadOnly = true;
        this.detailColumn12.Visible = false;
        this.detailColumn13.DataPropertyName = ResourceStrings.Lookup(506987598);
        this.detailColumn13.HeaderText = ResourceStrings.Lookup(507017145);
        this.detailColumn13.Name = ResourceStrings.Lookup(507017145);
        this.detailColumn13.ReadOnly = true;
        this.detailColumn13.Visible = false;
        this.detailColumn14.HeaderText = ResourceStrings.Lookup(507016811);
        this.detailColumn14.Name = ResourceStrings.Lookup(507016811);
        this.detailColumn14.ReadOnly = true;
        this.detailColumn14.Visible = false;
        this.detailColumn15.HeaderText = ResourceStrings.Lookup(507016885);
        this.detailColumn15.Name = ResourceStrings.Lookup(507016885);
        this.detailColumn15.ReadOnly = true;
        this.detailColumn15.Visible = false;
        this.detailColumn16.DataPropertyName = ResourceStrings.Lookup(507016838);
        this.detailColumn16.HeaderText = ResourceStrings.Lookup(507016838);
        this.detailColumn16.Name = ResourceStrings.Lookup(507016838);
        this.detailColumn16.ReadOnly = true;
        this.detailColumn16.Visible = false;
        this.detailButtonColumn1.HeaderText = string.Empty;
        this.detailButtonColumn1.Name = ResourceStrings.Lookup(507018415);
        this.detailButtonColumn1.ReadOnly = true;
        this.detailButtonColumn1.Text = ResourceStrings.Lookup(507018462);
        this.detailButtonColumn1.UseColumnTextForButtonValue = true;
        this.detailButtonColumn1.Visible = false;
        this.detailButtonColumn1.Width = 65;
        this.detailButtonColumn2.HeaderText = string.Empty;
        this.detailButtonColumn2.Name = ResourceStrings.Lookup(507018447);
        this.detailButtonColumn2.ReadOnly = true;
        this.detailButtonColumn2.Text = ResourceStrings.Lookup(507018485);
        this.detailButtonColumn2.UseColumnTextForButtonValue = true;
        this.detailButtonColumn2.Visible = false;
        this.detailButtonColumn2.Width = 40;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.BackColor = Color.White;
        base.ClientSize = new Size(1206, 605);
        base.Controls.Add(this.secondFilterCheckBox);
        base.Controls.Add(this.firstFilterCheckBox);
        base.Controls.Add(this.detailsGrid);
        base.Controls.Add(this.nameCaptionLabel);
        base.Controls.Add(this.nameTextBox);
        base.Controls.Add(this.paidCaptionLabel);
        base.Controls.Add(this.paidTextBox);
        base.Controls.Add(this.totalCaptionLabel);
        base.Controls.Add(this.totalTextBox);
        base.Controls.Add(this.idCaptionLabel);
        base.Controls.Add(this.checkButton);
        base.Controls.Add(this.idTextBox);
        base.Controls.Add(this.levelNameLabel);
        base.Controls.Add(this.countLabel);
        base.Controls.Add(this.filterLabel);
        base.Controls.Add(this.itemsGrid);
        base.Controls.Add(this.titleLabel);
        base.KeyPreview = true;
        base.Name = ResourceStrings.Lookup(507454979);
        this.Text = ResourceStrings.Lookup(507455037);
        base.Load += new EventHandler(this.Form_Load);
        base.Paint += new PaintEventHandler(this.Form_Paint);
        base.Resize += new EventHandler(this.Form_Resize);
        base.KeyDown += new KeyEventHandler(this.Form_KeyDown);
        ((System.ComponentModel.ISupportInitialize)this.itemsGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.detailsGrid).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
