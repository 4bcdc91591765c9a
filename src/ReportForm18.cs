/*
 * A Windows Forms report screen that takes a mode from 0 to 2, shows one of three filter panels,
 * and fills a read-only grid from ReportService queries. The constructor calls InitializeComponent
 * before it touches any control, then uses the mode to choose the caption, the visible panel and
 * whether the profit column and labels are shown. Each button handler builds an Arabic caption
 * from the title label and the chosen filters, passes it with the filter values to a ReportService
 * method, and binds Tables[0] of the returned DataSet to the grid. The handlers then write the
 * grid's row count, and for the date and month queries the rounded profit, to the bottom labels.
 * Resize keeps the panels and grid centred, and Paint fills the background with a three-colour
 * gradient.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Resources;

public sealed class ReportForm18 : Form
{
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Button showStockButton;
    private System.Windows.Forms.ComboBox categoryComboBox;
    private System.Windows.Forms.Label countCaptionLabel;
    private System.Windows.Forms.Label countLabel;
    private System.Windows.Forms.CheckBox summaryOnlyCheckBox;
    private System.Windows.Forms.Panel stockPanel;
    private System.Windows.Forms.Label profitLabel;
    private System.Windows.Forms.Label profitCaptionLabel;
    private System.Windows.Forms.CheckBox allStoresCheckBox;
    private System.Windows.Forms.Panel monthPanel;
    private System.Windows.Forms.RadioButton monthRangeRadioButton;
    private System.Windows.Forms.RadioButton singleMonthRadioButton;
    private System.Windows.Forms.DateTimePicker toMonthPicker;
    private System.Windows.Forms.Label fromMonthLabel;
    private System.Windows.Forms.Button showMonthButton;
    private System.Windows.Forms.Label monthLabel;
    private System.Windows.Forms.DateTimePicker fromMonthPicker;
    private System.Windows.Forms.Panel datePanel;
    private System.Windows.Forms.RadioButton invoiceDatesRadioButton;
    private System.Windows.Forms.RadioButton betweenDatesRadioButton;
    private System.Windows.Forms.DateTimePicker toDatePicker;
    private System.Windows.Forms.Button categoryReportButton;
    private System.Windows.Forms.Button showDatesButton;
    private System.Windows.Forms.DateTimePicker fromDatePicker;
    private System.Windows.Forms.DataGridView resultsGrid;
    private System.Windows.Forms.DataGridViewTextBoxColumn serialColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn itemColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn distributorColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn merchantColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn invoiceColumn;
    /// <summary>
    /// Indexed directly by the constructor's mode, so modes 0, 1 and 2 pick an entry and any other
    /// value throws IndexOutOfRangeException at titles[mode].
    /// </summary>
    string[] titles = new string[] { "بحث ( المنتجات ) .... الكل", "بحث ( المنتجات ) بيع", "بحث ( المنتجات ) مرتجع" };
    private System.ComponentModel.IContainer components = null;

    public ReportForm18(int mode)
    {
        InitializeComponent();
        titleLabel.Text = titles[mode]; //form caption
        this.Text = titles[mode]; //form title
        // The designer sets Name to "ps", so mode 1 yields "ps1" and each mode gets its own form
        // name.
        this.Name = this.Name + mode.ToString();
        // Index 1 is the default for the date and month modes; mode 0 overrides it to 0 just
        // below.
        categoryComboBox.SelectedIndex = 1;
        // Mode 0 uses the stock panel. Its grid stays hidden, so after a query only the count
        // label shows a result, and the summary box is forced on and hidden, so the stock query
        // always receives true for it.
        if (mode == 0)
        {
            stockPanel.Visible = true;
            categoryComboBox.SelectedIndex = 0;
            resultsGrid.Visible = false;
            summaryOnlyCheckBox.Checked = true;
            summaryOnlyCheckBox.Visible = false;
        }
        else if (mode == 1)
        {
            monthPanel.Visible = true;
            // Column 5 is invoiceColumn, which the designer hides. Modes 1 and 2 show it and give
            // it the profit header.
            resultsGrid.Columns[5].Visible = true;
            resultsGrid.Columns[5].HeaderText = "الربح";
            profitCaptionLabel.Visible = true;
            profitLabel.Visible = true;
        }
        else if (mode == 2)
        {
            datePanel.Visible = true;
            resultsGrid.Columns[5].Visible = true;
            resultsGrid.Columns[5].HeaderText = "الربح";
            profitCaptionLabel.Visible = true;
            profitLabel.Visible = true;
        }
    }//new

    private void OnFormLoad(object sender, System.EventArgs e)
    {
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
    }
    private void OnFormResize(object sender, System.EventArgs e)
    {
        // Centres the control horizontally; with Width 1020 and a 177-wide label, Left becomes
        // (1020 - 177) / 2 = 421.
        titleLabel.Left = ((this.Width - titleLabel.Width) / 2);
        resultsGrid.Left = ((this.Width - resultsGrid.Width) / 2);
        // Stretches the grid down to 50 pixels above the form's bottom edge.
        resultsGrid.Height = this.Height - resultsGrid.Top - 50;
        datePanel.Top = 75;
        stockPanel.Top = 75;
        monthPanel.Top = 70;
        monthPanel.Left = ((this.Width - monthPanel.Width) / 2);
        stockPanel.Left = ((this.Width - stockPanel.Width) / 2);
        datePanel.Left = ((this.Width - datePanel.Width) / 2);
        // Forces a repaint so OnFormPaint redraws the gradient at the new size.
        this.Invalidate();
    }//Sub

    private void OnFormPaint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0.0f; //blend position
            float step = 0.0f; //blend offset value
            // The brush runs from the bottom of the client area up to the top; the two Red colours
            // are placeholders that the InterpolationColors set below replaces.
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();

            blend.Colors = new Color[3] { RuntimeFlags.SuccessBackColor, RuntimeFlags.SuccessBorderColor, RuntimeFlags.SuccessForeColor };
            // With position at 0, the middle stop shares offset 0 with the first, and the blend
            // reaches the third colour at the top.
            blend.Positions = new float[3] { 0.0f, position, 1.0f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position = position + step; //inc the blend position 
            if ((position > 1.0 || position < 0.0)) step = -step; //switch directions
        }
        catch { }
    }//Sub

    private void ShowStockButtonClick(object sender, System.EventArgs e)
    {
        string title = titleLabel.Text;
        title = title + " لـ ";
        title = title + categoryComboBox.Text;
        ReportService service = new ReportService();
        // SelectedIndex follows the combo's item order (0, 1 or 2). The whole caption is passed
        // along so the service receives the same text the user chose.
        resultsGrid.DataSource = service.LoadDetailData(categoryComboBox.SelectedIndex, allStoresCheckBox.Checked, title, summaryOnlyCheckBox.Checked).Tables[0];
        // AllowUserToAddRows is false, so RowCount is exactly the number of bound rows, with no
        // blank new-row.
        countLabel.Text = resultsGrid.RowCount.ToString();
    }//Sub

    private void ShowDatesButtonClick(object sender, System.EventArgs e)
    {
        string title;
        double profit;
        ReportService service;
        //If to smaller then from old
        if (fromDatePicker.Value > toDatePicker.Value)
        {
            System.DateTime temp = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = temp;
        }
        title = titleLabel.Text;
        title = title + " لـ ";
        if (invoiceDatesRadioButton.Checked)
        {
            title = title + "فواتير البيع من ";
            // In this format string the zeros are copied literally, so the caption always shows
            // midnight. The Value passed to the service keeps the picker's own time of day.
            title = title + fromDatePicker.Value.ToString("yyyy/MM/dd 00:00:00");
            title = title + " إلى ";
            title = title + toDatePicker.Value.ToString("yyyy/MM/dd 00:00:00");
        }
        else
        {
            title = title + "تواريخ البيع من ";
            title = title + fromDatePicker.Value.ToString("yyyy/MM/dd 00:00:00");
            title = title + " إلى ";
            title = title + toDatePicker.Value.ToString("yyyy/MM/dd 00:00:00");
        }
        profit = 0.0d;
        service = new ReportService();
        // An empty flags array is passed here, while CategoryReportButtonClick passes { true }.
        // The invoice radio choice goes in as the first argument.
        resultsGrid.DataSource = service.LoadPeriodTotalsByGroup(invoiceDatesRadioButton.Checked, fromDatePicker.Value, toDatePicker.Value, title, summaryOnlyCheckBox.Checked, out profit, new bool[0]).Tables[0];
        countLabel.Text = resultsGrid.RowCount.ToString();
        // Rounds to two decimals for display, so 1234.5678 shows as 1234.57.
        profitLabel.Text = System.Math.Round(profit, 2).ToString();
    }//Sub

    private void ShowMonthButtonClick(object sender, System.EventArgs e)
    {
        string title;
        ReportService service;
        double profit;
        //If to smaller then from old
        if (fromMonthPicker.Value > toMonthPicker.Value)
        {
            System.DateTime temp = toMonthPicker.Value;
            toMonthPicker.Value = fromMonthPicker.Value;
            // Assigning fromMonthPicker.Value raises FromMonthPickerValueChanged, which copies
            // that new value into toMonthPicker, overwriting the value set just above.
            fromMonthPicker.Value = temp;
        }
        title = titleLabel.Text;
        title = title + " لـ ";
        if (singleMonthRadioButton.Checked)
        {
            // The caption shows the year and month of both pickers. The radio choice reaches the
            // service only as the first argument of LoadPeriodTotals.
            title = title + ("في السنة " + fromMonthPicker.Value.Year + " وشهر " + fromMonthPicker.Value.Month + " من ") + toMonthPicker.Value.Year + " وشهر " + toMonthPicker.Value.Month + " فقط ";
        }
        else
        {
            title = title + ("في السنة " + fromMonthPicker.Value.Year + " وشهر " + fromMonthPicker.Value.Month + " من ") + toMonthPicker.Value.Year + " وشهر " + toMonthPicker.Value.Month + " فقط ";
        }
        service = new ReportService();
        profit = 0.0d;
        // Both pickers use the "MMM" format, but their full DateTime values, including day and
        // time, are what get passed.
        resultsGrid.DataSource = service.LoadPeriodTotals(singleMonthRadioButton.Checked, fromMonthPicker.Value, toMonthPicker.Value, title, summaryOnlyCheckBox.Checked, out profit).Tables[0];
        countLabel.Text = resultsGrid.RowCount.ToString();
        profitLabel.Text = System.Math.Round(profit, 2).ToString();
    }//Sub

    private void CategoryReportButtonClick(object sender, System.EventArgs e)
    {
        // The caption starts empty, so unlike the other handlers it has no titleLabel prefix. It
        // also always uses the invoice wording, whichever radio button is checked.
        string title = string.Empty;
        title = title + "فواتير البيع من ";
        title = title + fromDatePicker.Value.ToString("yyyy/MM/dd 00:00:00");
        title = title + " إلى ";
        title = title + toDatePicker.Value.ToString("yyyy/MM/dd 00:00:00");
        double profit = 0.0d;
        ReportService service = new ReportService();
        // The dates go in unswapped; false is passed for the date kind and for the summary flag,
        // and { true } for the flags array, regardless of the panel's controls.
        resultsGrid.DataSource = service.LoadPeriodTotalsByGroup(false, fromDatePicker.Value, toDatePicker.Value, title, false, out profit, new bool[1] { true }).Tables[0];
        countLabel.Text = resultsGrid.RowCount.ToString();
        profitLabel.Text = System.Math.Round(profit, 2).ToString();
    }//Sub

    private void FromMonthPickerValueChanged(object sender, System.EventArgs e)
    {
        // toMonthPicker is disabled in the designer, so its value changes only here or through the
        // swap in ShowMonthButtonClick.
        toMonthPicker.Value = fromMonthPicker.Value;
    }//Sub

    #region Windows Form Designer generated code
    protected override void Dispose(bool disposing)
    {
        // Releases the designer's component container when it exists, before the base Form
        // disposes its controls.
        if ((disposing && components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        this.titleLabel = new System.Windows.Forms.Label();
        this.showStockButton = new System.Windows.Forms.Button();
        this.categoryComboBox = new System.Windows.Forms.ComboBox();
        this.countCaptionLabel = new System.Windows.Forms.Label();
        this.countLabel = new System.Windows.Forms.Label();
        this.summaryOnlyCheckBox = new System.Windows.Forms.CheckBox();
        this.stockPanel = new System.Windows.Forms.Panel();
        this.allStoresCheckBox = new System.Windows.Forms.CheckBox();
        this.profitLabel = new System.Windows.Forms.Label();
        this.profitCaptionLabel = new System.Windows.Forms.Label();
        this.monthPanel = new System.Windows.Forms.Panel();
        this.monthRangeRadioButton = new System.Windows.Forms.RadioButton();
        this.singleMonthRadioButton = new System.Windows.Forms.RadioButton();
        this.toMonthPicker = new System.Windows.Forms.DateTimePicker();
        this.fromMonthLabel = new System.Windows.Forms.Label();
        this.showMonthButton = new System.Windows.Forms.Button();
        this.monthLabel = new System.Windows.Forms.Label();
        this.fromMonthPicker = new System.Windows.Forms.DateTimePicker();
        this.datePanel = new System.Windows.Forms.Panel();
        this.invoiceDatesRadioButton = new System.Windows.Forms.RadioButton();
        this.betweenDatesRadioButton = new System.Windows.Forms.RadioButton();
        this.toDatePicker = new System.Windows.Forms.DateTimePicker();
        this.categoryReportButton = new System.Windows.Forms.Button();
        this.showDatesButton = new System.Windows.Forms.Button();
        this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
        this.resultsGrid = new System.Windows.Forms.DataGridView();
        this.serialColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.itemColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.distributorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.merchantColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.invoiceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.stockPanel.SuspendLayout();
        this.monthPanel.SuspendLayout();
        this.datePanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("Tahoma", 27F, System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(401, 21);
        this.titleLabel.Name = "rol";
        this.titleLabel.Size = new System.Drawing.Size(177, 43);
        this.titleLabel.TabIndex = 19;
        this.titleLabel.Text = "شاشة العرض";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // showStockButton
        // 
        this.showStockButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.showStockButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.showStockButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.showStockButton.Location = new System.Drawing.Point(14, 27);
        this.showStockButton.Name = "rom";
        this.showStockButton.Size = new System.Drawing.Size(72, 23);
        this.showStockButton.TabIndex = 166;
        this.showStockButton.Text = "عرض";
        this.showStockButton.UseVisualStyleBackColor = true;
        this.showStockButton.Click += new System.EventHandler(this.ShowStockButtonClick);
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Items.AddRange(new object[] {
            "الموبيل",
            "الأصناف",
            "أخرى"});
        this.categoryComboBox.Location = new System.Drawing.Point(17, 4);
        this.categoryComboBox.Name = "ron";
        this.categoryComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.categoryComboBox.Size = new System.Drawing.Size(263, 21);
        this.categoryComboBox.TabIndex = 168;
        // 
        // countCaptionLabel
        // 
        this.countCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.countCaptionLabel.AutoSize = true;
        this.countCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.countCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.countCaptionLabel.Location = new System.Drawing.Point(816, 485);
        this.countCaptionLabel.Name = "roo";
        this.countCaptionLabel.Size = new System.Drawing.Size(62, 13);
        this.countCaptionLabel.TabIndex = 170;
        this.countCaptionLabel.Text = "العدد :";
        // 
        // countLabel
        // 
        this.countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.countLabel.AutoSize = true;
        this.countLabel.BackColor = System.Drawing.Color.Transparent;
        this.countLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.countLabel.Location = new System.Drawing.Point(769, 485);
        this.countLabel.Name = "rop";
        this.countLabel.Size = new System.Drawing.Size(21, 13);
        this.countLabel.TabIndex = 171;
        this.countLabel.Text = "0.0";
        // 
        // summaryOnlyCheckBox
        // 
        this.summaryOnlyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.summaryOnlyCheckBox.AutoSize = true;
        this.summaryOnlyCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.summaryOnlyCheckBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.summaryOnlyCheckBox.Location = new System.Drawing.Point(868, 52);
        this.summaryOnlyCheckBox.Name = "roq";
        this.summaryOnlyCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.summaryOnlyCheckBox.Size = new System.Drawing.Size(94, 17);
        this.summaryOnlyCheckBox.TabIndex = 185;
        this.summaryOnlyCheckBox.Text = "بدون التفصيل";
        this.summaryOnlyCheckBox.UseVisualStyleBackColor = false;
        // 
        // stockPanel
        // 
        this.stockPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.stockPanel.BackColor = System.Drawing.Color.Transparent;
        this.stockPanel.Controls.Add(this.allStoresCheckBox);
        this.stockPanel.Controls.Add(this.categoryComboBox);
        this.stockPanel.Controls.Add(this.showStockButton);
        this.stockPanel.Location = new System.Drawing.Point(644, 71);
        this.stockPanel.Name = "ror";
        this.stockPanel.Size = new System.Drawing.Size(305, 54);
        this.stockPanel.TabIndex = 191;
        this.stockPanel.Visible = false;
        // 
        // allStoresCheckBox
        // 
        this.allStoresCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.allStoresCheckBox.AutoSize = true;
        this.allStoresCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.allStoresCheckBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.allStoresCheckBox.Location = new System.Drawing.Point(134, 30);
        this.allStoresCheckBox.Name = "rou";
        this.allStoresCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.allStoresCheckBox.Size = new System.Drawing.Size(140, 17);
        this.allStoresCheckBox.TabIndex = 194;
        this.allStoresCheckBox.Text = "كل أنواع المخازن";
        this.allStoresCheckBox.UseVisualStyleBackColor = false;
        // 
        // profitLabel
        // 
        this.profitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.profitLabel.AutoSize = true;
        this.profitLabel.BackColor = System.Drawing.Color.Transparent;
        this.profitLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.profitLabel.Location = new System.Drawing.Point(886, 485);
        this.profitLabel.Name = "ros";
        this.profitLabel.Size = new System.Drawing.Size(21, 13);
        this.profitLabel.TabIndex = 193;
        this.profitLabel.Text = "0.0";
        this.profitLabel.Visible = false;
        // 
        // profitCaptionLabel
        // 
        this.profitCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.profitCaptionLabel.AutoSize = true;
        this.profitCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.profitCaptionLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.profitCaptionLabel.Location = new System.Drawing.Point(933, 485);
        this.profitCaptionLabel.Name = "rot";
        this.profitCaptionLabel.Size = new System.Drawing.Size(81, 13);
        this.profitCaptionLabel.TabIndex = 192;
        this.profitCaptionLabel.Text = "مجمل الربح :";
        this.profitCaptionLabel.Visible = false;
        // 
        // monthPanel
        // 
        this.monthPanel.BackColor = System.Drawing.Color.Transparent;
        this.monthPanel.Controls.Add(this.monthRangeRadioButton);
        this.monthPanel.Controls.Add(this.singleMonthRadioButton);
        this.monthPanel.Controls.Add(this.toMonthPicker);
        this.monthPanel.Controls.Add(this.fromMonthLabel);
        this.monthPanel.Controls.Add(this.showMonthButton);
        this.monthPanel.Controls.Add(this.monthLabel);
        this.monthPanel.Controls.Add(this.fromMonthPicker);
        this.monthPanel.Location = new System.Drawing.Point(42, 126);
        this.monthPanel.Name = "rov";
        this.monthPanel.Size = new System.Drawing.Size(479, 59);
        this.monthPanel.TabIndex = 194;
        this.monthPanel.Visible = false;
        // 
        // monthRangeRadioButton
        // 
        this.monthRangeRadioButton.AutoSize = true;
        this.monthRangeRadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.monthRangeRadioButton.ForeColor = System.Drawing.Color.Black;
        this.monthRangeRadioButton.Location = new System.Drawing.Point(161, 6);
        this.monthRangeRadioButton.Name = "row";
        this.monthRangeRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.monthRangeRadioButton.Size = new System.Drawing.Size(102, 17);
        this.monthRangeRadioButton.TabIndex = 171;
        this.monthRangeRadioButton.Text = "في السنة من";
        this.monthRangeRadioButton.UseVisualStyleBackColor = true;
        // 
        // singleMonthRadioButton
        // 
        this.singleMonthRadioButton.AutoSize = true;
        this.singleMonthRadioButton.Checked = true;
        this.singleMonthRadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.singleMonthRadioButton.ForeColor = System.Drawing.Color.Black;
        this.singleMonthRadioButton.Location = new System.Drawing.Point(301, 6);
        this.singleMonthRadioButton.Name = "rox";
        this.singleMonthRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.singleMonthRadioButton.Size = new System.Drawing.Size(82, 17);
        this.singleMonthRadioButton.TabIndex = 170;
        this.singleMonthRadioButton.TabStop = true;
        this.singleMonthRadioButton.Text = "بعينها فقط";
        this.singleMonthRadioButton.UseVisualStyleBackColor = true;
        // 
        // toMonthPicker
        // 
        this.toMonthPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.toMonthPicker.CustomFormat = "MMM";
        this.toMonthPicker.Enabled = false;
        this.toMonthPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.toMonthPicker.Location = new System.Drawing.Point(90, 33);
        this.toMonthPicker.Name = "roy";
        this.toMonthPicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toMonthPicker.RightToLeftLayout = true;
        this.toMonthPicker.Size = new System.Drawing.Size(156, 20);
        this.toMonthPicker.TabIndex = 165;
        // 
        // fromMonthLabel
        // 
        this.fromMonthLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.fromMonthLabel.AutoSize = true;
        this.fromMonthLabel.BackColor = System.Drawing.Color.Transparent;
        this.fromMonthLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.fromMonthLabel.Location = new System.Drawing.Point(450, 39);
        this.fromMonthLabel.Name = "roz";
        this.fromMonthLabel.Size = new System.Drawing.Size(23, 13);
        this.fromMonthLabel.TabIndex = 164;
        this.fromMonthLabel.Text = "من";
        // 
        // showMonthButton
        // 
        this.showMonthButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.showMonthButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.showMonthButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.showMonthButton.Location = new System.Drawing.Point(12, 30);
        this.showMonthButton.Name = "rpa";
        this.showMonthButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.showMonthButton.Size = new System.Drawing.Size(72, 23);
        this.showMonthButton.TabIndex = 163;
        this.showMonthButton.Text = "عرض";
        this.showMonthButton.UseVisualStyleBackColor = true;
        this.showMonthButton.Click += new System.EventHandler(this.ShowMonthButtonClick);
        // 
        // monthLabel
        // 
        this.monthLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.monthLabel.AutoSize = true;
        this.monthLabel.BackColor = System.Drawing.Color.Transparent;
        this.monthLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.monthLabel.Location = new System.Drawing.Point(255, 38);
        this.monthLabel.Name = "rpb";
        this.monthLabel.Size = new System.Drawing.Size(27, 13);
        this.monthLabel.TabIndex = 162;
        this.monthLabel.Text = "وشهر";
        // 
        // fromMonthPicker
        // 
        this.fromMonthPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.fromMonthPicker.CustomFormat = "MMM";
        this.fromMonthPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.fromMonthPicker.Location = new System.Drawing.Point(288, 33);
        this.fromMonthPicker.Name = "rpc";
        this.fromMonthPicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromMonthPicker.RightToLeftLayout = true;
        this.fromMonthPicker.Size = new System.Drawing.Size(156, 20);
        this.fromMonthPicker.TabIndex = 161;
        this.fromMonthPicker.ValueChanged += new System.EventHandler(this.FromMonthPickerValueChanged);
        // 
        // datePanel
        // 
        this.datePanel.BackColor = System.Drawing.Color.Transparent;
        this.datePanel.Controls.Add(this.invoiceDatesRadioButton);
        this.datePanel.Controls.Add(this.betweenDatesRadioButton);
        this.datePanel.Controls.Add(this.toDatePicker);
        this.datePanel.Controls.Add(this.categoryReportButton);
        this.datePanel.Controls.Add(this.showDatesButton);
        this.datePanel.Controls.Add(this.fromDatePicker);
        this.datePanel.Location = new System.Drawing.Point(446, 312);
        this.datePanel.Name = "rpd";
        this.datePanel.Size = new System.Drawing.Size(533, 57);
        this.datePanel.TabIndex = 195;
        this.datePanel.Visible = false;
        // 
        // invoiceDatesRadioButton
        // 
        this.invoiceDatesRadioButton.AutoSize = true;
        this.invoiceDatesRadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.invoiceDatesRadioButton.ForeColor = System.Drawing.Color.Black;
        this.invoiceDatesRadioButton.Location = new System.Drawing.Point(205, 3);
        this.invoiceDatesRadioButton.Name = "rpe";
        this.invoiceDatesRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.invoiceDatesRadioButton.Size = new System.Drawing.Size(135, 17);
        this.invoiceDatesRadioButton.TabIndex = 173;
        this.invoiceDatesRadioButton.Text = "تواريخ الفواتير من";
        this.invoiceDatesRadioButton.UseVisualStyleBackColor = true;
        // 
        // betweenDatesRadioButton
        // 
        this.betweenDatesRadioButton.AutoSize = true;
        this.betweenDatesRadioButton.Checked = true;
        this.betweenDatesRadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.betweenDatesRadioButton.ForeColor = System.Drawing.Color.Black;
        this.betweenDatesRadioButton.Location = new System.Drawing.Point(345, 3);
        this.betweenDatesRadioButton.Name = "rpf";
        this.betweenDatesRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.betweenDatesRadioButton.Size = new System.Drawing.Size(146, 17);
        this.betweenDatesRadioButton.TabIndex = 172;
        this.betweenDatesRadioButton.TabStop = true;
        this.betweenDatesRadioButton.Text = "الفواتير مابين تاريخين";
        this.betweenDatesRadioButton.UseVisualStyleBackColor = true;
        // 
        // toDatePicker
        // 
        this.toDatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.toDatePicker.CustomFormat = "yyyy/MM/dd";
        this.toDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.toDatePicker.Location = new System.Drawing.Point(205, 26);
        this.toDatePicker.Name = "rpg";
        this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new System.Drawing.Size(146, 20);
        this.toDatePicker.TabIndex = 165;
        // 
        // categoryReportButton
        // 
        this.categoryReportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.categoryReportButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.categoryReportButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.categoryReportButton.Location = new System.Drawing.Point(3, 7);
        this.categoryReportButton.Name = "rph";
        this.categoryReportButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.categoryReportButton.Size = new System.Drawing.Size(113, 44);
        this.categoryReportButton.TabIndex = 164;
        this.categoryReportButton.Text = " تقرير \r\nأنواع الأصناف";
        this.categoryReportButton.UseVisualStyleBackColor = true;
        this.categoryReportButton.Click += new System.EventHandler(this.CategoryReportButtonClick);
        // 
        // showDatesButton
        // 
        this.showDatesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.showDatesButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.showDatesButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.showDatesButton.Location = new System.Drawing.Point(122, 24);
        this.showDatesButton.Name = "rpi";
        this.showDatesButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.showDatesButton.Size = new System.Drawing.Size(72, 23);
        this.showDatesButton.TabIndex = 163;
        this.showDatesButton.Text = "عرض";
        this.showDatesButton.UseVisualStyleBackColor = true;
        this.showDatesButton.Click += new System.EventHandler(this.ShowDatesButtonClick);
        // 
        // fromDatePicker
        // 
        this.fromDatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.fromDatePicker.CustomFormat = "yyyy/MM/dd";
        this.fromDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.fromDatePicker.Location = new System.Drawing.Point(357, 27);
        this.fromDatePicker.Name = "rpj";
        this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new System.Drawing.Size(146, 20);
        this.fromDatePicker.TabIndex = 161;
        // 
        // resultsGrid
        // 
        this.resultsGrid.AllowUserToAddRows = false;
        this.resultsGrid.AllowUserToDeleteRows = false;
        this.resultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        headerStyle.BackColor = System.Drawing.SystemColors.Control;
        headerStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.resultsGrid.ColumnHeadersDefaultCellStyle = headerStyle;
        this.resultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.resultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serialColumn,
            this.itemColumn,
            this.distributorColumn,
            this.merchantColumn,
            this.dateColumn,
            this.invoiceColumn});
        cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.resultsGrid.DefaultCellStyle = cellStyle;
        this.resultsGrid.Location = new System.Drawing.Point(95, 129);
        this.resultsGrid.Name = "rpk";
        this.resultsGrid.ReadOnly = true;
        this.resultsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
        rowHeaderStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
        rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.resultsGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
        this.resultsGrid.RowHeadersWidth = 5;
        this.resultsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.resultsGrid.Size = new System.Drawing.Size(829, 350);
        this.resultsGrid.TabIndex = 196;
        // 
        // serialColumn
        // 
        this.serialColumn.DataPropertyName = "تسلسل";
        this.serialColumn.HeaderText = "تسلسل";
        this.serialColumn.MinimumWidth = 20;
        this.serialColumn.Name = "rpl";
        this.serialColumn.ReadOnly = true;
        this.serialColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.serialColumn.Width = 60;
        // 
        // itemColumn
        // 
        this.itemColumn.DataPropertyName = "الصنف";
        this.itemColumn.HeaderText = "الصنف";
        this.itemColumn.MinimumWidth = 80;
        this.itemColumn.Name = "rpm";
        this.itemColumn.ReadOnly = true;
        this.itemColumn.Width = 150;
        // 
        // distributorColumn
        // 
        this.distributorColumn.DataPropertyName = "الموزع";
        this.distributorColumn.HeaderText = "الموزع";
        this.distributorColumn.Name = "rpn";
        this.distributorColumn.ReadOnly = true;
        this.distributorColumn.Width = 110;
        // 
        // merchantColumn
        // 
        this.merchantColumn.DataPropertyName = "التاجر";
        this.merchantColumn.HeaderText = "التاجر";
        this.merchantColumn.Name = "rpo";
        this.merchantColumn.ReadOnly = true;
        this.merchantColumn.Width = 150;
        // 
        // dateColumn
        // 
        this.dateColumn.DataPropertyName = "التاريخ";
        dateCellStyle.Format = "yyyy/MM/dd hh:mm tt";
        dateCellStyle.NullValue = null;
        this.dateColumn.DefaultCellStyle = dateCellStyle;
        this.dateColumn.HeaderText = "التاريخ";
        this.dateColumn.Name = "rpp";
        this.dateColumn.ReadOnly = true;
        this.dateColumn.Width = 125;
        // 
        // invoiceColumn
        // 
        this.invoiceColumn.DataPropertyName = "فاتورة";
        this.invoiceColumn.HeaderText = "فاتورة";
        this.invoiceColumn.Name = "rpq";
        this.invoiceColumn.ReadOnly = true;
        this.invoiceColumn.Visible = false;
        this.invoiceColumn.Width = 150;
        // 
        // ReportForm18
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1020, 507);
        this.Controls.Add(this.resultsGrid);
        this.Controls.Add(this.monthPanel);
        this.Controls.Add(this.datePanel);
        this.Controls.Add(this.summaryOnlyCheckBox);
        this.Controls.Add(this.profitLabel);
        this.Controls.Add(this.profitCaptionLabel);
        this.Controls.Add(this.countLabel);
        this.Controls.Add(this.countCaptionLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.stockPanel);
        this.KeyPreview = true;
        this.Name = "ps";
        this.ShowIcon = false;
        this.Text = "Forms";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnFormPaint);
        this.Resize += new System.EventHandler(this.OnFormResize);
        this.stockPanel.ResumeLayout(false);
        this.stockPanel.PerformLayout();
        this.monthPanel.ResumeLayout(false);
        this.monthPanel.PerformLayout();
        this.datePanel.ResumeLayout(false);
        this.datePanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}//Class
