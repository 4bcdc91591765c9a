/*
 * Shows a period report in a maximized form. The user picks an item, which is kept in step with a
 * hidden code list, an optional date range and a type. Show then fills the grid and the total box
 * from ReportQueryBuilder4.GetPeriodDataSet. Print either passes the same filters to
 * ShowPeriodReport or, with direct print checked, runs printDocument, whose page handler queries
 * again and lays out rows page by page. The code combo's text, parsed as an integer, is the key
 * passed to every query, and printRowIndex is the only state carried between page events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;



public sealed class ReportForm4 : Form
{
    private System.Windows.Forms.Panel filterPanel;
    private System.Windows.Forms.CheckBox dateFilterCheckBox;
    private System.Windows.Forms.Button showButton;
    private System.Windows.Forms.Label toLabel;
    private System.Windows.Forms.Label fromLabel;
    private System.Windows.Forms.DateTimePicker toDatePicker;
    private System.Windows.Forms.DateTimePicker fromDatePicker;
    private System.Windows.Forms.Label titleLabel;
    /// <summary>
    /// Hidden and 10 pixels wide; it holds item codes at the same indexes as the names in
    /// itemComboBox, and its Text is what every query parses.
    /// </summary>
    private System.Windows.Forms.ComboBox codeComboBox;
    private System.Windows.Forms.ComboBox itemComboBox;
    private System.Windows.Forms.DataGridView resultsGrid;
    private System.Windows.Forms.Button printButton;
    private System.Windows.Forms.Label typeLabel;
    private System.Windows.Forms.ComboBox typeComboBox;
    private System.Windows.Forms.DataGridViewTextBoxColumn firstColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn secondColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn thirdColumn;
    private System.Windows.Forms.TextBox totalTextBox;
    private System.Windows.Forms.CheckBox directPrintCheckBox;
    private System.Drawing.Printing.PrintDocument printDocument;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Index of the first table row the next printed page draws; set to 0 before Print and again
    /// after the last page, so each print job starts from the top.
    /// </summary>
    private int printRowIndex = 0;

    public ReportForm4()
    {
        InitializeComponent();
        // Below level 2 the item selector is hidden, but it is still filled in Load and still
        // drives codeComboBox through the index sync.
        if (ConfigLoader.Options.Level < 2)
        {
            itemComboBox.Visible = false;
        }
    }

    private void Form1_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;

        ItemRepository2 repository = new ItemRepository2();

        // One leading entry goes into both lists before the items, so index i names the same item
        // in both combos.
        itemComboBox.Items.Add(ResourceStrings.Lookup(507010935));
        codeComboBox.Items.Add(ResourceStrings.Lookup(507010920));

        ItemRecord2[] there = repository.GetAllItems();

        foreach (var i in there)
        {
            itemComboBox.Items.Add(i.Name);
            codeComboBox.Items.Add(i.Code);
        }

        // Selecting index 0 fires the sync handlers; the second handler sets an index that is
        // already selected, so the exchange stops after one round.
        itemComboBox.SelectedIndex = 0;
        // Sets the key that later queries parse, the current level, which stays in effect until an
        // item is picked. If the text is not an integer, int.TryParse yields 0.
        codeComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        if (ItemGateway.GetMode() != 1)
            itemComboBox.Enabled = false;
        typeComboBox.SelectedIndex = 0;
        dateFilterCheckBox.Checked = true;
        // Setting true then false forces CheckedChanged to fire, since the box starts unchecked;
        // this leaves both date pickers disabled.
        dateFilterCheckBox.Checked = false;
    }

    private void Form1_Resize(object sender, EventArgs e)
    {
        int x = (this.Width - titleLabel.Width) / 2;
        titleLabel.Left=x;
        x = (this.Width - filterPanel.Width) / 2;
        filterPanel.Left = x;
        // Repaints the whole client area so the gradient is redrawn at the new height.
        this.Invalidate();
    }

    private void Form1_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float rlfPercent = 0;
            float flkMove = 0;

            // The gradient runs from the bottom edge (position 0) to the top (position 1); the Red
            // endpoint colors are replaced by InterpolationColors.
            System.Drawing.Drawing2D.LinearGradientBrush lgbBackBrush =
                new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height),
                new Point(0, 0),
                Color.Red, Color.Red);

            ColorBlend cblBlender = new ColorBlend();
            cblBlender.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            // With rlfPercent at 0, the first two colors share position 0, so the fill blends from
            // the second color at the bottom to the third at the top.
            cblBlender.Positions = new float[] { 0f, rlfPercent, 1f };
            lgbBackBrush.InterpolationColors = cblBlender;
            e.Graphics.FillRectangle(lgbBackBrush, this.ClientRectangle);
            lgbBackBrush.Dispose();
            rlfPercent += flkMove;

            if ((rlfPercent > 1f) || (rlfPercent < 0f))
                flkMove = -flkMove;
        }
        catch { }
    }

    private void CloseForm_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void dateFilterCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (dateFilterCheckBox.Checked)
        {
            fromDatePicker.Enabled = true;
            toDatePicker.Enabled = true;
        }
        else
        {
            fromDatePicker.Enabled = false;
            toDatePicker.Enabled = false;
        }
    }

    private void showButton_Click(object sender, EventArgs e)
    {
        // A reversed range is swapped through a temporary, so the query always receives from <=
        // to.
        if (fromDatePicker.Value > toDatePicker.Value)
        {
            DateTime dd = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = dd;

        }

        fromDatePicker.Value = fromDatePicker.Value.Date;
        // Widens the range to whole days: a from time of 14:20 becomes 00:00, and the to day ends
        // at 23:59:59.
        toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        int lv_LineCount = 0;
        int.TryParse(codeComboBox.Text.ToString(),out lv_LineCount);

        ReportQueryBuilder4 r=new ReportQueryBuilder4();
        string total=string.Empty ;
        // Tables[0] is bound directly; the grid columns pick their data through DataPropertyName.
        resultsGrid.DataSource = r.GetPeriodDataSet(lv_LineCount, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked, out total, typeComboBox.SelectedIndex).Tables[0];
        totalTextBox.Text = total;
    }

    private void itemComboBox_Paint(object sender, PaintEventArgs e)
    {

    }

    private void itemComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Relies on the parallel fill in Load; each index chosen here selects that item's code,
        // which becomes the query key.
        codeComboBox.SelectedIndex = itemComboBox.SelectedIndex;
    }

    private void codeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        itemComboBox.SelectedIndex = codeComboBox.SelectedIndex;
    }

    private void printButton_Click(object sender, EventArgs e)
    {
        if (fromDatePicker.Value > toDatePicker.Value)
        {
            DateTime dd = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = dd;

        }

        fromDatePicker.Value = fromDatePicker.Value.Date;
        toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);

        // The selected item's display text is passed to ShowPeriodReport.
        string ofcpath = string.Empty;
        ofcpath += itemComboBox.Text;

        int lv_LineCount = 0;
        int.TryParse(codeComboBox.Text.ToString(), out lv_LineCount);

        if (directPrintCheckBox.Checked)
        {
            // Reset before Print so a job left unfinished cannot start mid-table.
            printRowIndex = 0;
            printDocument.Print();
        }
        else
        {
            ReportQueryBuilder4 zr=new ReportQueryBuilder4();
            zr.ShowPeriodReport(lv_LineCount, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked, typeComboBox.SelectedIndex, ofcpath);
        }
    }

    private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        // Rows that do not fit continue on further pages, and HasMorePages is set to false once
        // drawing ends.
        e.HasMorePages = true;

        StringFormat drawFormatLeft = new StringFormat(StringFormatFlags.NoClip, 1);
        drawFormatLeft.Alignment = StringAlignment.Near;
        drawFormatLeft.LineAlignment = StringAlignment.Near;
        drawFormatLeft.SetDigitSubstitution(1, StringDigitSubstitute.Traditional);
        drawFormatLeft.FormatFlags = StringFormatFlags.DirectionRightToLeft;

        System.Drawing.Font font_0 = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 3, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font font_0b = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 4, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font font_1 = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 4, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font font_1b = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 4, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font font_2 = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 5, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font font_2b = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 5, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font font_3 = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 6, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font font_3b = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 6, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font font_4 = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 7, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
        System.Drawing.Font font_4b = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 7, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);

        FormDataStore qwhc = new FormDataStore();
        int aa = 10;
        // aa is the vertical cursor in page units. Each header line advances it by a fixed step,
        // and the x positions are fixed offsets.
        e.Graphics.DrawString(qwhc.LoadRecord().Name, font_1b, System.Drawing.Brushes.Black, (float)220, aa, drawFormatLeft);
        aa += 20;

        e.Graphics.DrawString(itemComboBox.Text.ToString(), font_1b, System.Drawing.Brushes.Black, (float)200, aa, drawFormatLeft);
        aa += 20;

        DataTable dt = new DataTable();
        int lv_LineCount = 0;
        int.TryParse(codeComboBox.Text.ToString(), out lv_LineCount);

        ReportQueryBuilder4 qc = new ReportQueryBuilder4();
        string retVal = string.Empty;
        // The data is fetched again on every page, so printRowIndex assumes each call returns the
        // rows in the same order.
        dt = qc.GetPeriodDataSet(lv_LineCount, fromDatePicker.Value.Date, toDatePicker.Value, dateFilterCheckBox.Checked, out retVal, typeComboBox.SelectedIndex).Tables[0];

        e.Graphics.DrawString(ResourceStrings.Lookup(507031762), font_1b, System.Drawing.Brushes.Black, (float)260, aa, drawFormatLeft);
        aa += 25;

        // The date block adds 65 to the header. With it, aa reaches 215 before the first row;
        // without it, 150.
        if (dateFilterCheckBox.Checked)
        {
            e.Graphics.DrawString(ResourceStrings.Lookup(507035413), font_1b, System.Drawing.Brushes.Black, (float)260, aa, drawFormatLeft);
            aa += 25;
            e.Graphics.DrawString(ResourceStrings.Lookup(507035402), font_1b, System.Drawing.Brushes.Black, (float)240, aa, drawFormatLeft);
            e.Graphics.DrawString(DateFormatter.FormatDate(fromDatePicker.Value), font_1b, System.Drawing.Brushes.Black, (float)200, aa, drawFormatLeft);
            aa += 20;
            e.Graphics.DrawString(ResourceStrings.Lookup(507035441), font_1b, System.Drawing.Brushes.Black, (float)240, aa, drawFormatLeft);
            e.Graphics.DrawString(DateFormatter.FormatDate(toDatePicker.Value), font_1b, System.Drawing.Brushes.Black, (float)200, aa, drawFormatLeft);
            aa += 20;
        }

        e.Graphics.DrawString(retVal, font_1b, System.Drawing.Brushes.Black, (float)240, aa, drawFormatLeft);
        aa += 20;
        aa += 20;
        aa += 20;

        e.Graphics.DrawString(ResourceStrings.Lookup(507035426), font_1b, System.Drawing.Brushes.Black, (float)285, aa, drawFormatLeft);
        aa += 15;

        int xCount = dt.Rows.Count;
        // The header is redrawn on each page because every call starts again at aa = 10.
        for (int i = printRowIndex; i < xCount; i++)
        {
            // The i > printRowIndex test forces at least one row per page, so a header taller than
            // the margin cannot request endless pages. With the header ending at 215 and
            // MarginBounds.Bottom at 1000, 37 rows fit; the 38th would start at 992, end at 1013,
            // and begin the next page.
            if (i > printRowIndex && aa + 21 > e.MarginBounds.Bottom)
            {
                printRowIndex = i;
                return;
            }

            // Columns are read by the same lookup keys the grid uses as DataPropertyName, so the
            // table must contain all three.
            e.Graphics.DrawString(dt.Rows[i][ResourceStrings.Lookup(507035511)].ToString(), font_1, System.Drawing.Brushes.Black, (float)280, aa, drawFormatLeft);
         e.Graphics.DrawString(dt.Rows[i][ResourceStrings.Lookup(507035516)].ToString(), font_1, System.Drawing.Brushes.Black, (float)123, aa, drawFormatLeft);
            e.Graphics.DrawString(dt.Rows[i][ResourceStrings.Lookup(507012093)].ToString(), font_1, System.Drawing.Brushes.Black, (float)85, aa, drawFormatLeft);
            aa += 21;
            
        }

        e.Graphics.DrawString(ResourceStrings.Lookup(507035426), font_1b, System.Drawing.Brushes.Black, (float)285, aa, drawFormatLeft);
        aa += 18;


        // The closing separator and print time appear only on the last page, after every row is
        // drawn.
        e.Graphics.DrawString(DateTime.Now.ToString(), font_1, System.Drawing.Brushes.Black, (float)280, aa, drawFormatLeft);

        // Cleared so the next Print call starts again from the first row.
        printRowIndex = 0;
        e.HasMorePages = false;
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
    /// Builds the filter panel, grid, print controls and print document, and wires every event
    /// handler above. Control names, texts and fonts come from ResourceStrings.Lookup. The grid's
    /// three columns bind by DataPropertyName to the same keys that PrintPage reads.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.typeComboBox = new System.Windows.Forms.ComboBox();
        this.typeLabel = new System.Windows.Forms.Label();
        this.codeComboBox = new System.Windows.Forms.ComboBox();
        this.dateFilterCheckBox = new System.Windows.Forms.CheckBox();
        this.showButton = new System.Windows.Forms.Button();
        this.itemComboBox = new System.Windows.Forms.ComboBox();
        this.toLabel = new System.Windows.Forms.Label();
        this.fromLabel = new System.Windows.Forms.Label();
        this.toDatePicker = new System.Windows.Forms.DateTimePicker();
        this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
        this.titleLabel = new System.Windows.Forms.Label();
        this.resultsGrid = new System.Windows.Forms.DataGridView();
        this.firstColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.secondColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.thirdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.printButton = new System.Windows.Forms.Button();
        this.totalTextBox = new System.Windows.Forms.TextBox();
        this.directPrintCheckBox = new System.Windows.Forms.CheckBox();
        this.printDocument = new System.Drawing.Printing.PrintDocument();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // filterPanel
        // 
        this.filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.filterPanel.BackColor = System.Drawing.Color.Transparent;
        this.filterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.filterPanel.Controls.Add(this.typeComboBox);
        this.filterPanel.Controls.Add(this.typeLabel);
        this.filterPanel.Controls.Add(this.codeComboBox);
        this.filterPanel.Controls.Add(this.dateFilterCheckBox);
        this.filterPanel.Controls.Add(this.showButton);
        this.filterPanel.Controls.Add(this.itemComboBox);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Controls.Add(this.fromLabel);
        this.filterPanel.Controls.Add(this.toDatePicker);
        this.filterPanel.Controls.Add(this.fromDatePicker);
        this.filterPanel.Location = new System.Drawing.Point(51, 73);
        this.filterPanel.Name = ResourceStrings.Lookup(507010587);
        this.filterPanel.Size = new System.Drawing.Size(865, 31);
        this.filterPanel.TabIndex = 49;
        // 
        // typeComboBox
        // 
        this.typeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.typeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.typeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeComboBox.FormattingEnabled = true;
        this.typeComboBox.Items.AddRange(new object[] {
        ResourceStrings.Lookup(507035493),
        ResourceStrings.Lookup(507035548),
        ResourceStrings.Lookup(507011066)});
        this.typeComboBox.Location = new System.Drawing.Point(519, 2);
        this.typeComboBox.Name = ResourceStrings.Lookup(507010684);
        this.typeComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.typeComboBox.Size = new System.Drawing.Size(99, 21);
        this.typeComboBox.TabIndex = 175;
        // 
        // typeLabel
        // 
        this.typeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.typeLabel.AutoSize = true;
        this.typeLabel.BackColor = System.Drawing.Color.Transparent;
        this.typeLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.typeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.typeLabel.Location = new System.Drawing.Point(624, 6);
        this.typeLabel.Name = ResourceStrings.Lookup(507007306);
        this.typeLabel.Size = new System.Drawing.Size(71, 13);
        this.typeLabel.TabIndex = 177;
        this.typeLabel.Text = ResourceStrings.Lookup(507010668);
        // 
        // codeComboBox
        // 
        this.codeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.codeComboBox.FormattingEnabled = true;
        this.codeComboBox.Location = new System.Drawing.Point(712, 1);
        this.codeComboBox.Name = ResourceStrings.Lookup(507007774);
        this.codeComboBox.Size = new System.Drawing.Size(10, 21);
        this.codeComboBox.TabIndex = 171;
        this.codeComboBox.Visible = false;
        this.codeComboBox.SelectedIndexChanged += new System.EventHandler(this.codeComboBox_SelectedIndexChanged);
        // 
        // dateFilterCheckBox
        // 
        this.dateFilterCheckBox.AutoSize = true;
        this.dateFilterCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.dateFilterCheckBox.Location = new System.Drawing.Point(431, 5);
        this.dateFilterCheckBox.Name = ResourceStrings.Lookup(507010693);
        this.dateFilterCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dateFilterCheckBox.Size = new System.Drawing.Size(86, 17);
        this.dateFilterCheckBox.TabIndex = 120;
        this.dateFilterCheckBox.Text = ResourceStrings.Lookup(507010740);
        this.dateFilterCheckBox.UseVisualStyleBackColor = true;
        this.dateFilterCheckBox.CheckedChanged += new System.EventHandler(this.dateFilterCheckBox_CheckedChanged);
        // 
        // showButton
        // 
        this.showButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 9F, System.Drawing.FontStyle.Bold);
        this.showButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.showButton.Location = new System.Drawing.Point(3, 1);
        this.showButton.Name = ResourceStrings.Lookup(507007022);
        this.showButton.Size = new System.Drawing.Size(53, 25);
        this.showButton.TabIndex = 121;
        this.showButton.Text = ResourceStrings.Lookup(507007057);
        this.showButton.UseVisualStyleBackColor = true;
        this.showButton.Click += new System.EventHandler(this.showButton_Click);
        // 
        // itemComboBox
        // 
        this.itemComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.itemComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.itemComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.itemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.itemComboBox.FormattingEnabled = true;
        this.itemComboBox.Location = new System.Drawing.Point(701, 1);
        this.itemComboBox.Name = ResourceStrings.Lookup(507007814);
        this.itemComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.itemComboBox.Size = new System.Drawing.Size(157, 21);
        this.itemComboBox.TabIndex = 170;
        this.itemComboBox.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
        // 
        // toLabel
        // 
        this.toLabel.AutoSize = true;
        this.toLabel.BackColor = System.Drawing.Color.Transparent;
        this.toLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.toLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.toLabel.Location = new System.Drawing.Point(211, 6);
        this.toLabel.Name = ResourceStrings.Lookup(507010775);
        this.toLabel.Size = new System.Drawing.Size(33, 13);
        this.toLabel.TabIndex = 108;
        this.toLabel.Text = ResourceStrings.Lookup(507010776);
        // 
        // fromLabel
        // 
        this.fromLabel.AutoSize = true;
        this.fromLabel.BackColor = System.Drawing.Color.Transparent;
        this.fromLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.fromLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.fromLabel.Location = new System.Drawing.Point(401, 6);
        this.fromLabel.Name = ResourceStrings.Lookup(507010761);
        this.fromLabel.Size = new System.Drawing.Size(32, 13);
        this.fromLabel.TabIndex = 107;
        this.fromLabel.Text = ResourceStrings.Lookup(507010810);
        // 
        // toDatePicker
        // 
        this.toDatePicker.Location = new System.Drawing.Point(59, 3);
        this.toDatePicker.Name = ResourceStrings.Lookup(507010795);
        this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new System.Drawing.Size(150, 20);
        this.toDatePicker.TabIndex = 106;
        // 
        // fromDatePicker
        // 
        this.fromDatePicker.Location = new System.Drawing.Point(247, 3);
        this.fromDatePicker.Name = ResourceStrings.Lookup(507010330);
        this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new System.Drawing.Size(150, 20);
        this.fromDatePicker.TabIndex = 105;
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(ResourceStrings.Lookup(507008215), 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(292, 19);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new System.Drawing.Size(363, 43);
        this.titleLabel.TabIndex = 50;
        this.titleLabel.Text = ResourceStrings.Lookup(507035579);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // resultsGrid
        // 
        this.resultsGrid.AllowUserToAddRows = false;
        this.resultsGrid.AllowUserToDeleteRows = false;
        this.resultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.resultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.resultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.firstColumn,
        this.secondColumn,
        this.thirdColumn});
        this.resultsGrid.Location = new System.Drawing.Point(54, 146);
        this.resultsGrid.Name = ResourceStrings.Lookup(507010058);
        this.resultsGrid.ReadOnly = true;
        this.resultsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.resultsGrid.RowHeadersWidth = 5;
        this.resultsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.resultsGrid.Size = new System.Drawing.Size(862, 371);
        this.resultsGrid.TabIndex = 173;
        // 
        // firstColumn
        // 
        this.firstColumn.DataPropertyName = ResourceStrings.Lookup(507035511);
        this.firstColumn.HeaderText = ResourceStrings.Lookup(507003875);
        this.firstColumn.Name = ResourceStrings.Lookup(507011883);
        this.firstColumn.ReadOnly = true;
        this.firstColumn.Width = 250;
        // 
        // secondColumn
        // 
        this.secondColumn.DataPropertyName = ResourceStrings.Lookup(507012093);
        this.secondColumn.HeaderText = ResourceStrings.Lookup(507012302);
        this.secondColumn.Name = ResourceStrings.Lookup(507016830);
        this.secondColumn.ReadOnly = true;
        this.secondColumn.Width = 120;
        // 
        // thirdColumn
        // 
        this.thirdColumn.DataPropertyName = ResourceStrings.Lookup(507035516);
        dataGridViewCellStyle1.NullValue = null;
        this.thirdColumn.DefaultCellStyle = dataGridViewCellStyle1;
        this.thirdColumn.HeaderText = ResourceStrings.Lookup(507011066);
        this.thirdColumn.Name = ResourceStrings.Lookup(507017170);
        this.thirdColumn.ReadOnly = true;
        this.thirdColumn.Width = 120;
        // 
        // printButton
        // 
        this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.printButton.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F, System.Drawing.FontStyle.Bold);
        this.printButton.Location = new System.Drawing.Point(82, 533);
        this.printButton.Name = ResourceStrings.Lookup(507009804);
        this.printButton.Size = new System.Drawing.Size(162, 35);
        this.printButton.TabIndex = 174;
        this.printButton.Text = ResourceStrings.Lookup(507009851);
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // totalTextBox
        // 
        this.totalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.totalTextBox.BackColor = System.Drawing.Color.White;
        this.totalTextBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 10F);
        this.totalTextBox.Location = new System.Drawing.Point(123, 107);
        this.totalTextBox.MaxLength = 255;
        this.totalTextBox.Multiline = true;
        this.totalTextBox.Name = ResourceStrings.Lookup(507007886);
        this.totalTextBox.ReadOnly = true;
        this.totalTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.totalTextBox.Size = new System.Drawing.Size(705, 38);
        this.totalTextBox.TabIndex = 178;
        this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // directPrintCheckBox
        // 
        this.directPrintCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.directPrintCheckBox.AutoSize = true;
        this.directPrintCheckBox.Font = new System.Drawing.Font(ResourceStrings.Lookup(507007745), 8F, System.Drawing.FontStyle.Bold);
        this.directPrintCheckBox.Location = new System.Drawing.Point(267, 543);
        this.directPrintCheckBox.Name = ResourceStrings.Lookup(507035644);
        this.directPrintCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.directPrintCheckBox.Size = new System.Drawing.Size(63, 17);
        this.directPrintCheckBox.TabIndex = 179;
        this.directPrintCheckBox.Text = ResourceStrings.Lookup(507035631);
        this.directPrintCheckBox.UseVisualStyleBackColor = true;
        // 
        // printDocument
        // 
        this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
        // 
        // ReportForm4
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(952, 589);
        this.Controls.Add(this.directPrintCheckBox);
        this.Controls.Add(this.totalTextBox);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.resultsGrid);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.filterPanel);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507035164);
        this.Text = ResourceStrings.Lookup(507035184);
        this.Load += new System.EventHandler(this.Form1_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
        this.Resize += new System.EventHandler(this.Form1_Resize);
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
