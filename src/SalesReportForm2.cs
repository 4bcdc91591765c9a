/*
 * Shows a sales report: the user picks a branch, an optional date range, an optional client and a
 * scope (all, a group, a category, group plus category, or hand-picked items). Show turns these
 * choices into ids and asks ReportQueryBuilder4 for the totals and the grid rows, and Print passes
 * the same filters plus a built title to ShowExtendedReport. Each visible name combo box has a
 * hidden partner holding ids in the same order, and the two are kept on the same index so the
 * partner's text gives the id. The constructor and the Load handler adjust columns and controls
 * from configuration and fill the lists. selectedClientId is shared between the client combo's
 * selection handler and both query buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The layout is built in InitializeComponent, and the filter and report logic lives in the event
/// handlers it wires up.
/// </summary>
public sealed class SalesReportForm2 : Form
{
    private Panel filterPanel;
    private CheckBox dateFilterCheckBox;
    private Button showButton;
    private Label toLabel;
    private Label fromLabel;
    private DateTimePicker toDatePicker;
    private DateTimePicker fromDatePicker;
    private DataGridView reportGrid;
    private Label titleLabel;
    private TextBox clientSearchTextBox;
    private Label clientLabel;
    private ComboBox clientComboBox;
    private CheckBox clientCheckBox;
    private TextBox costTextBox;
    private Label totalLabel;
    private TextBox totalTextBox;
    private Label costLabel;
    private Panel totalsPanel;
    private Button showAllButton;
    private Label profitLabel;
    private TextBox profitTextBox;
    private Label additionsLabel;
    private TextBox additionsTextBox;
    private Label discountsLabel;
    private TextBox discountsTextBox;
    private Label extraTotalLabel;
    private TextBox extraTotalTextBox;
    private Label branchLabel;
    /// <summary>
    /// Hidden list of branch ids, filled in step with branchComboBox so that the same index gives a
    /// branch's name in one box and its id in the other.
    /// </summary>
    private ComboBox branchIdComboBox;
    private ComboBox branchComboBox;
    private CheckBox detailsCheckBox;
    private Button printButton;
    private Label noteLabel;
    private Label netLabel;
    private TextBox netTextBox;
    private RadioButton allRadioButton;
    private RadioButton groupRadioButton;
    private RadioButton categoryRadioButton;
    private ComboBox groupComboBox;
    /// <summary>
    /// Hidden group ids, kept on the same index as groupComboBox; its text is parsed as the group
    /// id.
    /// </summary>
    private ComboBox groupIdComboBox;
    private ComboBox categoryComboBox;
    /// <summary>
    /// Hidden category ids, kept on the same index as categoryComboBox.
    /// </summary>
    private ComboBox categoryIdComboBox;
    private CheckBox alternateCheckBox;
    private DataGridView itemsGrid;
    private DataGridViewTextBoxColumn itemIdColumn;
    private DataGridViewTextBoxColumn itemNameColumn;
    private DataGridViewButtonColumn removeColumn;
    private Button addItemButton;
    /// <summary>
    /// Hidden item ids, filled in step with itemComboBox; addItemButton_Click copies its text into
    /// the items grid.
    /// </summary>
    private ComboBox itemIdComboBox;
    private ComboBox itemComboBox;
    private RadioButton itemsRadioButton;
    private RadioButton groupCategoryRadioButton;
    private DataGridViewTextBoxColumn reportColumn1;
    private DataGridViewTextBoxColumn reportColumn2;
    private DataGridViewTextBoxColumn reportColumn3;
    private DataGridViewTextBoxColumn reportColumn4;
    private DataGridViewTextBoxColumn reportColumn5;
    private DataGridViewTextBoxColumn reportColumn6;
    private DataGridViewTextBoxColumn reportColumn7;
    private DataGridViewTextBoxColumn reportColumn8;
    private DataGridViewTextBoxColumn reportColumn9;
    private DataGridViewTextBoxColumn reportColumn10;
    private DataGridViewTextBoxColumn reportColumn11;
    private DataGridViewTextBoxColumn reportColumn12;
    /// <summary>
    /// Holds the same resource text that InitializeComponent puts into clientSearchTextBox, so the
    /// Enter handler can tell the placeholder apart from typed text.
    /// </summary>
    private string searchPlaceholder = ResourceStrings.Lookup(507012783);
    /// <summary>
    /// Id of the client picked in clientComboBox, or 0 when none is picked; Show and Print refuse
    /// to run with a checked client box while it is 0.
    /// </summary>
    private int selectedClientId;
    /// <summary>
    /// Designer container; Dispose releases it when it is not null.
    /// </summary>
    private IContainer components = null;
    public SalesReportForm2()
    {
        // Must run first, because every following line reads controls that it creates.
        this.InitializeComponent();
        // The column looked up by this name is reportColumn2, because InitializeComponent gives it
        // that Name; offline it is hidden, otherwise it is relabelled.
        if (RuntimeFlags.IsOffline())
        {
            this.reportGrid.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            this.reportGrid.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
        }
        if (ConfigLoader.Options.ShowWebsite)
        {
            this.reportColumn5.HeaderText = RuntimeFlags.ErrorText;
        }
        // This name is reportColumn5's, so the column relabelled just above is hidden again
        // whenever this flag holds.
        if (RuntimeFlags.IsNotLocked())
        {
            this.reportGrid.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }
        // The client controls sit on the right of the panel (x from 521 to 992 in a 1009-px
        // panel), so removing 485 px cuts them off and leaves a 524-px strip; Resize then centres
        // the narrower panel.
        if (!ConfigLoader.Options.ShowClientFilter)
        {
            this.filterPanel.Width = this.filterPanel.Width - 485;
        }
        if (!ConfigLoader.Options.ShowQrCode)
        {
            this.groupCategoryRadioButton.Visible = false;
        }
        if (!ConfigLoader.Options.UseProductLines)
        {
            this.extraTotalTextBox.Visible = false;
            this.extraTotalLabel.Visible = false;
        }
        // With the branch picker hidden, branchIdComboBox is still filled and set to index 0 in
        // Load, so Show and Print use the id text of that first entry.
        if (ConfigLoader.Options.Orientation < 2)
        {
            this.branchComboBox.Visible = false;
            this.branchLabel.Visible = false;
        }
        if (!ConfigLoader.Options.ShowExtraOption)
        {
            this.alternateCheckBox.Visible = false;
        }
    }
    /// <summary>
    /// Fills the branch, group and client lists and puts the check boxes into a known state. It
    /// runs after the constructor, so controls hidden there stay hidden.
    /// </summary>
    private void SalesReportForm2_Load(object sender, EventArgs e)
    {
        if (!ConfigLoader.Options.ShowClientFilter && !ConfigLoader.Options.ShowFooterNote)
        {
            this.noteLabel.Visible = false;
        }
        this.WindowState = FormWindowState.Maximized;
        // A leading entry is added to both branch boxes before the real branches, so index 0 is
        // this entry and branch k sits at index k+1. The id is read later with TryParse, which
        // gives 0 if the text is not a number.
        branchComboBox.Items.Add(ResourceStrings.Lookup(507010935));
        branchIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
        ItemRecord2[] array = new ItemRepository2().GetAllItems();
        foreach (ItemRecord2 item in array)
        {
            this.branchComboBox.Items.Add(item.Name);
            this.branchIdComboBox.Items.Add(item.Id);
        }
        // Selecting index 0 raises the name box's event, which moves the id box to index 0. The id
        // box's handler then sets the same index back, which raises nothing more, so the loop
        // ends.
        this.branchComboBox.SelectedIndex = 0;
        TotalsCalculator totalsCalculator = new TotalsCalculator();
        GroupInfo[] array2 = new GroupRepository().GetGroups(new bool[0]);
        this.groupComboBox.Items.Clear();
        this.groupIdComboBox.Items.Clear();
        GroupInfo[] array3 = array2;
        foreach (GroupInfo group in array3)
        {
            this.groupComboBox.Items.Add(group.Name);
            this.groupIdComboBox.Items.Add(group.Id);
        }
        // In this mode categories do not depend on a group, so they are loaded once for group 0.
        // In the other mode they are loaded when a group is picked.
        if (ConfigLoader.Options.ShowQrCode)
        {
            this.LoadCategories(0);
        }
        global::System.Data.DataSet dataSet = totalsCalculator.ExportAll();
        // The client list binds to the first table of the exported data set; the display and value
        // members name its columns, and SelectedIndex -1 starts the list with no client.
        this.clientComboBox.DataSource = dataSet.Tables[0];
        this.clientComboBox.DisplayMember = ResourceStrings.Lookup(507010121);
        this.clientComboBox.ValueMember = ResourceStrings.Lookup(507002910);
        this.clientComboBox.SelectedIndex = -1;
        // Setting Checked to true and then to false makes CheckedChanged run, which disables the
        // date pickers. The designer leaves the box unchecked, so setting false alone would change
        // nothing and raise no event.
        this.dateFilterCheckBox.Checked = true;
        this.dateFilterCheckBox.Checked = false;
        // The same toggle for the three-state client box makes CheckStateChanged run, which
        // disables the client search box and the client combo.
        this.clientCheckBox.Checked = true;
        this.clientCheckBox.Checked = false;
        // Turns the alternate option on for good: the box is checked and then hidden, so every
        // report passes true for it.
        if (ConfigLoader.Options.ShowWebsite)
        {
            this.alternateCheckBox.Checked = true;
            this.alternateCheckBox.Visible = false;
        }
    }
    /// <summary>
    /// Centres the title and both panels across the form, for example Width 1251 and a 759-px
    /// totals panel give Left 246. The totals panel is kept 110 px above the form's outer bottom
    /// edge, and Invalidate repaints the gradient at the new size.
    /// </summary>
    private void SalesReportForm2_Resize(object sender, EventArgs e)
    {
        this.titleLabel.Left = (base.Width - this.titleLabel.Width) / 2;
        this.filterPanel.Left = (base.Width - this.filterPanel.Width) / 2;
        this.totalsPanel.Left = (base.Width - this.totalsPanel.Width) / 2;
        this.totalsPanel.Top = base.Height - 110;
        base.Invalidate();
    }
    /// <summary>
    /// Fills the client area with a vertical gradient from the bottom edge, at position 0, to the
    /// top edge, at position 1, through three runtime colours. The Red start and end colours are
    /// replaced by InterpolationColors. Any exception during painting is caught and ignored.
    /// </summary>
    private void SalesReportForm2_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float num = 0f;
            global::System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new global::System.Drawing.Drawing2D.LinearGradientBrush(new global::System.Drawing.Point(0, base.ClientSize.Height), new global::System.Drawing.Point(0, 0), global::System.Drawing.Color.Red, global::System.Drawing.Color.Red);
            global::System.Drawing.Drawing2D.ColorBlend colorBlend = new global::System.Drawing.Drawing2D.ColorBlend();
            colorBlend.Colors = new Color[]
			{
				RuntimeFlags.OkBackColor,
				RuntimeFlags.OkBorderColor,
				RuntimeFlags.OkForeColor
			};
            colorBlend.Positions = new float[]
			{
				0f,
				num,
				1f
			};
            linearGradientBrush.InterpolationColors = colorBlend;
            e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
            linearGradientBrush.Dispose();
        }
        catch
        {
        }
    }
    /// <summary>
    /// Enables the date pickers only while the box is checked. When it is unchecked, Show and Print
    /// still send the picker values but with a false date-filter flag.
    /// </summary>
    private void dateFilterCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (this.dateFilterCheckBox.Checked)
        {
            this.fromDatePicker.Enabled = true;
            this.toDatePicker.Enabled = true;
            return;
        }
        this.fromDatePicker.Enabled = false;
        this.toDatePicker.Enabled = false;
    }
    /// <summary>
    /// Validates the input first, then computes the totals and then binds the grid. Each check that
    /// fails shows a message and returns before any query runs.
    /// </summary>
    private void showButton_Click(object sender, EventArgs e)
    {
        // Only the Checked state needs a picked client. In the Indeterminate state clientId stays
        // 0 but clientCheckBox.Checked is still true, so that state is sent as a set client flag
        // with id 0.
        if (this.clientCheckBox.CheckState == CheckState.Checked && this.selectedClientId == 0)
        {
            this.clientComboBox.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507012858));
            return;
        }
        // Swaps reversed dates so that from is not later than to; for example from the 10th and to
        // the 3rd become from the 3rd and to the 10th.
        if (this.fromDatePicker.Value > this.toDatePicker.Value)
        {
            DateTime value = this.toDatePicker.Value;
            this.toDatePicker.Value = this.fromDatePicker.Value;
            this.fromDatePicker.Value = value;
        }
        // The range is widened to whole days and written back into the pickers. For example, a
        // to-date of 5 March 14:30 becomes 5 March 23:59:59, and clicking again leaves it
        // unchanged.
        this.fromDatePicker.Value = this.fromDatePicker.Value.Date;
        this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
        int groupId = 0;
        int categoryId = 0;
        string itemIds = string.Empty;
        // Both the group mode and the group-plus-category mode need a group; a selection in the
        // hidden id box is what counts.
        if ((this.groupRadioButton.Checked || this.groupCategoryRadioButton.Checked) && this.groupIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506989736));
            this.groupComboBox.Focus();
            return;
        }
        if ((this.categoryRadioButton.Checked || this.groupCategoryRadioButton.Checked) && this.categoryIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506989817));
            this.categoryComboBox.Focus();
            return;
        }
        if (this.allRadioButton.Checked)
        {
            groupId = 0;
            categoryId = 0;
        }
        else
        {
            // In items mode groupId and categoryId stay 0, even though the group and category
            // boxes are visible.
            if (this.itemsRadioButton.Checked)
            {
                if (this.itemsGrid.Rows.Count == 0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(506989360));
                    return;
                }
                for (int i = 0; i < this.itemsGrid.Rows.Count; i++)
                {
                    // Joins the ids from the hidden first column, adding the resource separator
                    // after each one.
                    itemIds = itemIds + this.itemsGrid.Rows[i].Cells[0].Value.ToString() + ResourceStrings.Lookup(506989385);
                }
                // Drops the last character of the joined string. With a one-character separator
                // and ids 4 and 9, the string "4,9," would become "4,9".
                itemIds = itemIds.Remove(itemIds.Length - 1);
            }
        }
        if (this.groupRadioButton.Checked || this.groupCategoryRadioButton.Checked)
        {
            // TryParse leaves 0 when the hidden box's text is not a number.
            int.TryParse(this.groupIdComboBox.Text, out groupId);
        }
        if (this.categoryRadioButton.Checked || this.groupCategoryRadioButton.Checked)
        {
            int.TryParse(this.categoryIdComboBox.Text, out categoryId);
        }
        int clientId = 0;
        if (this.clientCheckBox.CheckState == CheckState.Checked)
        {
            clientId = this.selectedClientId;
        }
        int branchId = 0;
        // The branch id comes from the hidden id box, which follows branchComboBox, including when
        // the branch picker is hidden.
        int.TryParse(this.branchIdComboBox.Text.ToString(), out branchId);
        ReportQueryBuilder4 reportQueryBuilder = new ReportQueryBuilder4();
        double costTotal = 0.0;
        double profitTotal = 0.0;
        double additions = 0.0;
        double discounts = 0.0;
        double extraTotal = 0.0;
        // Returns the grand total and passes out profit, cost, additions, discounts and extra
        // total. Its range arguments are the normalised picker values.
        double total = reportQueryBuilder.CalculateTotals(branchId, groupId, categoryId, itemIds, this.fromDatePicker.Value.Date, this.toDatePicker.Value, this.dateFilterCheckBox.Checked, clientId, this.clientCheckBox.Checked, out profitTotal, out costTotal, out additions, out discounts, out extraTotal);
        this.totalTextBox.Text = total.ToString();
        this.costTextBox.Text = costTotal.ToString();
        this.profitTextBox.Text = profitTotal.ToString();
        // The grid query also receives the total computed above, along with the details and
        // alternate flags.
        this.reportGrid.DataSource = reportQueryBuilder.GetExtendedDataSet(total, branchId, groupId, categoryId, itemIds, this.fromDatePicker.Value.Date, this.toDatePicker.Value, this.dateFilterCheckBox.Checked, clientId, this.clientCheckBox.Checked, this.detailsCheckBox.Checked, this.alternateCheckBox.Checked).Tables[0];
        // The net is the total read back from its text box, plus additions, minus discounts,
        // rounded to two places; for example 100 + 5 − 2.333 = 102.667, which is shown as 102.67.
        // Total, cost and profit are shown unrounded.
        this.netTextBox.Text = Math.Round(double.Parse(this.totalTextBox.Text.ToString()) + additions - discounts, 2).ToString();
        this.additionsTextBox.Text = Math.Round(additions, 2).ToString();
        this.discountsTextBox.Text = Math.Round(discounts, 2).ToString();
        this.extraTotalTextBox.Text = Math.Round(extraTotal, 2).ToString();
    }
    /// <summary>
    /// On the first focus the grey placeholder is cleared and the text turns black; text typed by
    /// the user is left as it is.
    /// </summary>
    private void clientSearchTextBox_Enter(object sender, EventArgs e)
    {
        if (this.clientSearchTextBox.Text.ToString() == this.searchPlaceholder)
        {
            this.clientSearchTextBox.ForeColor = Color.Black;
            this.clientSearchTextBox.ResetText();
        }
    }
    /// <summary>
    /// Searches only while the box has focus, so setting its text from code does not start a query.
    /// Each change rebinds the client list to the search result.
    /// </summary>
    private void clientSearchTextBox_TextChanged(object sender, EventArgs e)
    {
        if (this.clientSearchTextBox.Focused)
        {
            TotalsCalculator totalsCalculator = new TotalsCalculator();
            global::System.Data.DataSet dataSet = totalsCalculator.SearchTable(this.clientSearchTextBox.Text.ToString(), true);
            this.clientComboBox.DataSource = dataSet.Tables[0];
            this.clientComboBox.DisplayMember = ResourceStrings.Lookup(507010121);
            this.clientComboBox.ValueMember = ResourceStrings.Lookup(507002910);
            // With no matches the combo would keep the old text, so it is cleared.
            if (this.clientComboBox.Items.Count == 0)
            {
                this.clientComboBox.ResetText();
            }
        }
    }
    /// <summary>
    /// Parses the selected value straight into selectedClientId; a value that is not a number gives
    /// 0.
    /// </summary>
    private void clientComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // When nothing is selected, SelectedValue is null and ToString throws. The catch then
            // resets selectedClientId to 0.
            int.TryParse(this.clientComboBox.SelectedValue.ToString(), out this.selectedClientId);
        }
        catch
        {
            this.selectedClientId = 0;
        }
    }
    /// <summary>
    /// Checked enables the client controls, Unchecked disables them, and Indeterminate disables
    /// them and shows a fixed resource text. selectedClientId is not changed here.
    /// </summary>
    private void clientCheckBox_CheckStateChanged(object sender, EventArgs e)
    {
        if (this.clientCheckBox.CheckState == CheckState.Checked)
        {
            this.clientSearchTextBox.Enabled = true;
            this.clientComboBox.Enabled = true;
            this.clientComboBox.ResetText();
            return;
        }
        if (this.clientCheckBox.CheckState == CheckState.Unchecked)
        {
            this.clientSearchTextBox.Enabled = false;
            this.clientComboBox.Enabled = false;
            this.clientComboBox.ResetText();
            return;
        }
        this.clientSearchTextBox.Enabled = false;
        this.clientComboBox.Enabled = false;
        this.clientComboBox.Text = ResourceStrings.Lookup(507012363);
    }
    /// <summary>
    /// Shows the raw data for the date range only. It ignores the branch, the scope and the client,
    /// and it unchecks the client box, which runs its handler and disables the client controls.
    /// </summary>
    private void showAllButton_Click(object sender, EventArgs e)
    {
        this.clientCheckBox.CheckState = CheckState.Unchecked;
        this.costTextBox.ResetText();
        this.totalTextBox.ResetText();
        this.additionsTextBox.ResetText();
        if (this.fromDatePicker.Value > this.toDatePicker.Value)
        {
            DateTime value = this.toDatePicker.Value;
            this.toDatePicker.Value = this.fromDatePicker.Value;
            this.fromDatePicker.Value = value;
        }
        this.fromDatePicker.Value = this.fromDatePicker.Value.Date;
        this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
        ReportQueryBuilder4 reportQueryBuilder = new ReportQueryBuilder4();
        // Uses the same date normalisation as Show; only the range and the date-filter flag reach
        // GetRawDataSet.
        this.reportGrid.DataSource = reportQueryBuilder.GetRawDataSet(this.fromDatePicker.Value.Date, this.toDatePicker.Value, this.dateFilterCheckBox.Checked).Tables[0];
    }
    private void totalsPanel_Paint(object sender, PaintEventArgs e)
    {
    }
    /// <summary>
    /// Mirrors the index into the id box. The mirrored handler sets the same index back, which
    /// raises no further event.
    /// </summary>
    private void branchComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.branchIdComboBox.SelectedIndex = this.branchComboBox.SelectedIndex;
    }
    private void branchIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.branchComboBox.SelectedIndex = this.branchIdComboBox.SelectedIndex;
    }
    /// <summary>
    /// Runs the same checks and builds the same filters as Show, then also builds a report title,
    /// passes it all to ShowExtendedReport and computes no totals itself.
    /// </summary>
    private void printButton_Click(object sender, EventArgs e)
    {
        if (this.clientCheckBox.CheckState == CheckState.Checked && this.selectedClientId == 0)
        {
            this.clientComboBox.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507012858));
            return;
        }
        if (this.fromDatePicker.Value > this.toDatePicker.Value)
        {
            DateTime value = this.toDatePicker.Value;
            this.toDatePicker.Value = this.fromDatePicker.Value;
            this.fromDatePicker.Value = value;
        }
        this.fromDatePicker.Value = this.fromDatePicker.Value.Date;
        this.toDatePicker.Value = this.toDatePicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
        int groupId = 0;
        int categoryId = 0;
        string itemIds = string.Empty;
        string reportTitle = string.Empty;
        // The branch name goes into the title only while the branch picker is visible; each title
        // part is followed by the same separator resource.
        if (this.branchComboBox.Visible)
        {
            reportTitle += this.branchComboBox.Text;
            reportTitle += ResourceStrings.Lookup(507008510);
        }
        if ((this.groupRadioButton.Checked || this.groupCategoryRadioButton.Checked) && this.groupIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506989736));
            this.groupComboBox.Focus();
            return;
        }
        if ((this.categoryRadioButton.Checked || this.groupCategoryRadioButton.Checked) && this.categoryIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506989817));
            this.categoryComboBox.Focus();
            return;
        }
        if (this.allRadioButton.Checked)
        {
            groupId = 0;
            categoryId = 0;
        }
        else
        {
            if (this.itemsRadioButton.Checked)
            {
                if (this.itemsGrid.Rows.Count == 0)
                {
                    MessageBox.Show(ResourceStrings.Lookup(506989360));
                    return;
                }
                for (int i = 0; i < this.itemsGrid.Rows.Count; i++)
                {
                    itemIds = itemIds + this.itemsGrid.Rows[i].Cells[0].Value.ToString() + ResourceStrings.Lookup(506989385);
                }
                itemIds = itemIds.Remove(itemIds.Length - 1);
                // In items mode the title gets the resource label used for the items radio button,
                // not the item names.
                reportTitle += ResourceStrings.Lookup(506989425);
                reportTitle += ResourceStrings.Lookup(507008510);
            }
        }
        if (this.groupRadioButton.Checked || this.groupCategoryRadioButton.Checked)
        {
            int.TryParse(this.groupIdComboBox.Text, out groupId);
            // The names come from the visible boxes, which share an index with the parsed id
            // boxes.
            reportTitle += this.groupComboBox.Text;
            reportTitle += ResourceStrings.Lookup(507008510);
        }
        if (this.categoryRadioButton.Checked || this.groupCategoryRadioButton.Checked)
        {
            int.TryParse(this.categoryIdComboBox.Text, out categoryId);
            reportTitle += this.categoryComboBox.Text;
            reportTitle += ResourceStrings.Lookup(507008510);
        }
        int clientId = 0;
        if (this.clientCheckBox.CheckState == CheckState.Checked)
        {
            clientId = this.selectedClientId;
        }
        int branchId = 0;
        int.TryParse(this.branchIdComboBox.Text.ToString(), out branchId);
        ReportQueryBuilder4 reportQueryBuilder = new ReportQueryBuilder4();
        reportQueryBuilder.ShowExtendedReport(reportTitle, branchId, groupId, categoryId, itemIds, this.fromDatePicker.Value.Date, this.toDatePicker.Value, this.dateFilterCheckBox.Checked, clientId, this.clientCheckBox.Checked, this.detailsCheckBox.Checked, this.alternateCheckBox.Checked);
    }
    /// <summary>
    /// Each radio handler acts only when its own button becomes checked, because CheckedChanged
    /// also fires on the button that is being unchecked. The all mode hides every scope control.
    /// </summary>
    private void allRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (this.allRadioButton.Checked)
        {
            this.groupComboBox.Visible = false;
            this.categoryComboBox.Visible = false;
            this.itemComboBox.Visible = false;
            this.addItemButton.Visible = false;
            this.itemsGrid.Visible = false;
        }
    }
    private void groupRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (this.groupRadioButton.Checked)
        {
            this.categoryComboBox.Visible = false;
            this.groupComboBox.Visible = true;
            this.itemComboBox.Visible = false;
            this.addItemButton.Visible = false;
            this.itemsGrid.Visible = false;
        }
    }
    private void categoryRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (this.categoryRadioButton.Checked)
        {
            // Without this option, categories depend on the picked group, so the group box is
            // shown. With it, categories were loaded for group 0 in Load and no group is needed.
            if (!ConfigLoader.Options.ShowQrCode)
            {
                this.groupComboBox.Visible = true;
            }
            else
            {
                this.groupComboBox.Visible = false;
            }
            this.categoryComboBox.Visible = true;
            this.itemComboBox.Visible = false;
            this.addItemButton.Visible = false;
            this.itemsGrid.Visible = false;
        }
    }
    private void groupComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.groupIdComboBox.SelectedIndex = this.groupComboBox.SelectedIndex;
    }
    /// <summary>
    /// After mirroring the index, a picked group either reloads the categories for that group or,
    /// in the QR-code mode, loads items directly. int.Parse throws if the id text is not a number.
    /// </summary>
    private void groupIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.groupComboBox.SelectedIndex = this.groupIdComboBox.SelectedIndex;
        if (this.groupIdComboBox.SelectedIndex != -1)
        {
            int groupId = int.Parse(this.groupIdComboBox.Text.ToString());
            if (!ConfigLoader.Options.ShowQrCode)
            {
                this.LoadCategories(groupId);
                return;
            }
            this.LoadItems();
        }
    }
    /// <summary>
    /// Refills both category boxes in step, so the name and id at each index belong to the same
    /// row; any earlier category choice is lost.
    /// </summary>
    private void LoadCategories(int groupId)
    {
        this.categoryComboBox.Items.Clear();
        this.categoryIdComboBox.Items.Clear();
        CategoryRepository categoryRepository = new CategoryRepository();
        CategoryRow[] array = categoryRepository.GetFilteredPages(groupId);
        CategoryRow[] array2 = array;
        for (int i = 0; i < array2.Length; i++)
        {
            CategoryRow category = array2[i];
            this.categoryComboBox.Items.Add(category.Name);
            this.categoryIdComboBox.Items.Add(category.Id);
        }
    }
    private void categoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.categoryIdComboBox.SelectedIndex = this.categoryComboBox.SelectedIndex;
    }
    /// <summary>
    /// A picked category loads its items into the item boxes.
    /// </summary>
    private void categoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.categoryComboBox.SelectedIndex = this.categoryIdComboBox.SelectedIndex;
        if (this.categoryIdComboBox.SelectedIndex != -1)
        {
            this.LoadItems();
        }
    }
    /// <summary>
    /// The category id is read unless group mode is on, and the group id only in the QR-code mode;
    /// ids that are not set stay 0. With product lines, items are loaded by category alone;
    /// otherwise by category and group.
    /// </summary>
    private void LoadItems()
    {
        PriceCalculator priceCalculator = new PriceCalculator();
        int categoryId = 0;
        if (!this.groupRadioButton.Checked)
        {
            int.TryParse(this.categoryIdComboBox.Text.ToString(), out categoryId);
        }
        int groupId = 0;
        if (ConfigLoader.Options.ShowQrCode)
        {
            int.TryParse(this.groupIdComboBox.Text.ToString(), out groupId);
        }
        ItemInfo[] array;
        if (ConfigLoader.Options.UseProductLines)
        {
            array = priceCalculator.LoadProductsWithLines(categoryId);
        }
        else
        {
            array = priceCalculator.SearchProducts(categoryId, groupId);
        }
        this.itemIdComboBox.Items.Clear();
        this.itemComboBox.Items.Clear();
        for (int i = 0; i < array.Length; i++)
        {
            this.itemIdComboBox.Items.Add(array[i].Id);
            this.itemComboBox.Items.Add(array[i].Name);
        }
    }
    private void itemsRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (this.itemsRadioButton.Checked)
        {
            this.groupComboBox.Visible = true;
            this.categoryComboBox.Visible = true;
            this.itemComboBox.Visible = true;
            this.addItemButton.Visible = true;
            this.itemsGrid.Visible = true;
        }
    }
    /// <summary>
    /// The mirroring goes one way only: the id box has no handler, so changing it does not move the
    /// name box.
    /// </summary>
    private void itemComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.itemIdComboBox.SelectedIndex = this.itemComboBox.SelectedIndex;
    }
    /// <summary>
    /// Needs a picked item and rejects an item already listed. The new row's index equals the row
    /// count read before Add, for example 2 existing rows give index 2.
    /// </summary>
    private void addItemButton_Click(object sender, EventArgs e)
    {
        if (this.itemIdComboBox.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506989458));
            this.itemComboBox.Focus();
            return;
        }
        if (this.IsItemAlreadyAdded())
        {
            MessageBox.Show(ResourceStrings.Lookup(506989475));
            return;
        }
        int count = this.itemsGrid.Rows.Count;
        this.itemsGrid.Rows.Add();
        // Column 0 is the hidden id column, read later by Show, Print and IsItemAlreadyAdded;
        // column 1 shows the name.
        this.itemsGrid.Rows[count].Cells[0].Value = this.itemIdComboBox.Text;
        this.itemsGrid.Rows[count].Cells[1].Value = this.itemComboBox.Text;
    }
    /// <summary>
    /// Scans the rows linearly and compares each stored id, as a string, with the id box text.
    /// </summary>
    private bool IsItemAlreadyAdded()
    {
        for (int i = 0; i < this.itemsGrid.Rows.Count; i++)
        {
            if (this.itemsGrid.Rows[i].Cells[0].Value.ToString() == this.itemIdComboBox.Text)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Column 2 is the remove button column, and RowIndex -1 is the header row. The row is removed
    /// only after a Yes answer.
    /// </summary>
    private void itemsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1 && e.ColumnIndex == 2)
        {
            DialogResult dialogResult = MessageBox.Show(ResourceStrings.Lookup(506989544), ResourceStrings.Lookup(506989143), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                this.itemsGrid.Rows.RemoveAt(e.RowIndex);
            }
        }
    }
    /// <summary>
    /// Group-plus-category mode needs both boxes, and Show and Print check that each has a
    /// selection.
    /// </summary>
    private void groupCategoryRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (this.groupCategoryRadioButton.Checked)
        {
            this.groupComboBox.Visible = true;
            this.categoryComboBox.Visible = true;
            this.itemComboBox.Visible = false;
            this.addItemButton.Visible = false;
            this.itemsGrid.Visible = false;
        }
    }
    /// <summary>
    /// Releases designer components, if any, before the base form's disposal.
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
    /// Creates every control, sets its layout and wires the handlers. The client box is
    /// three-state, the all radio starts checked, and the hidden id boxes are 10 px wide and
    /// invisible. The Name given to each report column is what the constructor's lookups rely on.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        this.filterPanel = new Panel();
        this.clientCheckBox = new CheckBox();
        this.dateFilterCheckBox = new CheckBox();
        this.clientSearchTextBox = new TextBox();
        this.showButton = new Button();
        this.toLabel = new Label();
        this.clientLabel = new Label();
        this.fromLabel = new Label();
        this.clientComboBox = new ComboBox();
        this.toDatePicker = new DateTimePicker();
        this.fromDatePicker = new DateTimePicker();
        this.reportGrid = new DataGridView();
        this.reportColumn1 = new DataGridViewTextBoxColumn();
        this.reportColumn2 = new DataGridViewTextBoxColumn();
        this.reportColumn3 = new DataGridViewTextBoxColumn();
        this.reportColumn4 = new DataGridViewTextBoxColumn();
        this.reportColumn5 = new DataGridViewTextBoxColumn();
        this.reportColumn6 = new DataGridViewTextBoxColumn();
        this.reportColumn7 = new DataGridViewTextBoxColumn();
        this.reportColumn8 = new DataGridViewTextBoxColumn();
        this.reportColumn9 = new DataGridViewTextBoxColumn();
        this.reportColumn10 = new DataGridViewTextBoxColumn();
        this.reportColumn11 = new DataGridViewTextBoxColumn();
        this.reportColumn12 = new DataGridViewTextBoxColumn();
        this.titleLabel = new Label();
        this.costTextBox = new TextBox();
        this.totalLabel = new Label();
        this.totalTextBox = new TextBox();
        this.costLabel = new Label();
        this.totalsPanel = new Panel();
        this.netLabel = new Label();
        this.noteLabel = new Label();
        this.netTextBox = new TextBox();
        this.extraTotalLabel = new Label();
        this.discountsLabel = new Label();
        this.discountsTextBox = new TextBox();
        this.extraTotalTextBox = new TextBox();
        this.additionsLabel = new Label();
        this.additionsTextBox = new TextBox();
        this.profitLabel = new Label();
        this.profitTextBox = new TextBox();
        this.showAllButton = new Button();
        this.branchLabel = new Label();
        this.branchIdComboBox = new ComboBox();
        this.branchComboBox = new ComboBox();
        this.detailsCheckBox = new CheckBox();
        this.printButton = new Button();
        this.alternateCheckBox = new CheckBox();
        this.allRadioButton = new RadioButton();
        this.groupRadioButton = new RadioButton();
        this.categoryRadioButton = new RadioButton();
        this.groupIdComboBox = new ComboBox();
        this.categoryIdComboBox = new ComboBox();
        this.groupComboBox = new ComboBox();
        this.categoryComboBox = new ComboBox();
        this.itemsGrid = new DataGridView();
        this.itemIdColumn = new DataGridViewTextBoxColumn();
        this.itemNameColumn = new DataGridViewTextBoxColumn();
        this.removeColumn = new DataGridViewButtonColumn();
        this.addItemButton = new Button();
        this.itemIdComboBox = new ComboBox();
        this.itemComboBox = new ComboBox();
        this.itemsRadioButton = new RadioButton();
        this.groupCategoryRadioButton = new RadioButton();
        this.filterPanel.SuspendLayout();
        ((ISupportInitialize)this.reportGrid).BeginInit();
        this.totalsPanel.SuspendLayout();
        ((ISupportInitialize)this.itemsGrid).BeginInit();
        base.SuspendLayout();
        this.filterPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.filterPanel.BackColor = Color.Transparent;
        this.filterPanel.BorderStyle = BorderStyle.Fixed3D;
        this.filterPanel.Controls.Add(this.clientCheckBox);
        this.filterPanel.Controls.Add(this.dateFilterCheckBox);
        this.filterPanel.Controls.Add(this.clientSearchTextBox);
        this.filterPanel.Controls.Add(this.showButton);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Controls.Add(this.clientLabel);
        this.filterPanel.Controls.Add(this.fromLabel);
        this.filterPanel.Controls.Add(this.clientComboBox);
        this.filterPanel.Controls.Add(this.toDatePicker);
        this.filterPanel.Controls.Add(this.fromDatePicker);
        this.filterPanel.Location = new Point(115, 89);
        this.filterPanel.Name = ResourceStrings.Lookup(507010587);
        this.filterPanel.Size = new Size(1009, 31);
        this.filterPanel.TabIndex = 49;
        this.clientCheckBox.AutoSize = true;
        this.clientCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 8f, global::System.Drawing.FontStyle.Bold);
        this.clientCheckBox.Location = new Point(939, 5);
        this.clientCheckBox.Name = ResourceStrings.Lookup(507012103);
        this.clientCheckBox.RightToLeft = RightToLeft.Yes;
        this.clientCheckBox.Size = new Size(53, 17);
        this.clientCheckBox.TabIndex = 122;
        this.clientCheckBox.Text = ResourceStrings.Lookup(507012104);
        this.clientCheckBox.ThreeState = true;
        this.clientCheckBox.UseVisualStyleBackColor = true;
        this.clientCheckBox.CheckStateChanged += new EventHandler(this.clientCheckBox_CheckStateChanged);
        this.dateFilterCheckBox.AutoSize = true;
        this.dateFilterCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 8f, global::System.Drawing.FontStyle.Bold);
        this.dateFilterCheckBox.Location = new Point(431, 5);
        this.dateFilterCheckBox.Name = ResourceStrings.Lookup(507010693);
        this.dateFilterCheckBox.RightToLeft = RightToLeft.Yes;
        this.dateFilterCheckBox.Size = new Size(86, 17);
        this.dateFilterCheckBox.TabIndex = 120;
        this.dateFilterCheckBox.Text = ResourceStrings.Lookup(507010740);
        this.dateFilterCheckBox.UseVisualStyleBackColor = true;
        this.dateFilterCheckBox.CheckedChanged += new EventHandler(this.dateFilterCheckBox_CheckedChanged);
        this.clientSearchTextBox.ForeColor = Color.Gray;
        this.clientSearchTextBox.Location = new Point(771, 4);
        this.clientSearchTextBox.Name = ResourceStrings.Lookup(507012176);
        this.clientSearchTextBox.Size = new Size(162, 20);
        this.clientSearchTextBox.TabIndex = 99;
        this.clientSearchTextBox.Text = ResourceStrings.Lookup(507012783);
        this.clientSearchTextBox.TextAlign = HorizontalAlignment.Center;
        this.clientSearchTextBox.TextChanged += new EventHandler(this.clientSearchTextBox_TextChanged);
        this.clientSearchTextBox.Enter += new EventHandler(this.clientSearchTextBox_Enter);
        this.showButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, global::System.Drawing.FontStyle.Bold);
        this.showButton.ImeMode = ImeMode.NoControl;
        this.showButton.Location = new Point(3, 1);
        this.showButton.Name = ResourceStrings.Lookup(507007022);
        this.showButton.Size = new Size(53, 25);
        this.showButton.TabIndex = 121;
        this.showButton.Text = ResourceStrings.Lookup(507007057);
        this.showButton.UseVisualStyleBackColor = true;
        this.showButton.Click += new EventHandler(this.showButton_Click);
        this.toLabel.AutoSize = true;
        this.toLabel.BackColor = Color.Transparent;
        this.toLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, global::System.Drawing.FontStyle.Bold);
        this.toLabel.ImeMode = ImeMode.NoControl;
        this.toLabel.Location = new Point(211, 6);
        this.toLabel.Name = ResourceStrings.Lookup(507010775);
        this.toLabel.Size = new Size(33, 13);
        this.toLabel.TabIndex = 108;
        this.toLabel.Text = ResourceStrings.Lookup(507010776);
        this.clientLabel.AutoSize = true;
        this.clientLabel.BackColor = Color.Transparent;
        this.clientLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, global::System.Drawing.FontStyle.Bold);
        this.clientLabel.ImeMode = ImeMode.NoControl;
        this.clientLabel.Location = new Point(720, 7);
        this.clientLabel.Name = ResourceStrings.Lookup(507003240);
        this.clientLabel.Size = new Size(50, 13);
        this.clientLabel.TabIndex = 101;
        this.clientLabel.Text = ResourceStrings.Lookup(507012175);
        this.fromLabel.AutoSize = true;
        this.fromLabel.BackColor = Color.Transparent;
        this.fromLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, global::System.Drawing.FontStyle.Bold);
        this.fromLabel.ImeMode = ImeMode.NoControl;
        this.fromLabel.Location = new Point(399, 6);
        this.fromLabel.Name = ResourceStrings.Lookup(507010761);
        this.fromLabel.Size = new Size(32, 13);
        this.fromLabel.TabIndex = 107;
        this.fromLabel.Text = ResourceStrings.Lookup(507010810);
        this.clientComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.clientComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.clientComboBox.FormattingEnabled = true;
        this.clientComboBox.Location = new Point(521, 3);
        this.clientComboBox.Name = ResourceStrings.Lookup(507010121);
        this.clientComboBox.RightToLeft = RightToLeft.Yes;
        this.clientComboBox.Size = new Size(196, 21);
        this.clientComboBox.TabIndex = 0;
        this.clientComboBox.SelectedIndexChanged += new EventHandler(this.clientComboBox_SelectedIndexChanged);
        this.toDatePicker.Location = new Point(59, 3);
        this.toDatePicker.Name = ResourceStrings.Lookup(507010795);
        this.toDatePicker.RightToLeft = RightToLeft.Yes;
        this.toDatePicker.RightToLeftLayout = true;
        this.toDatePicker.Size = new Size(150, 20);
        this.toDatePicker.TabIndex = 106;
        this.fromDatePicker.Location = new Point(247, 3);
        this.fromDatePicker.Name = ResourceStrings.Lookup(507010330);
        this.fromDatePicker.RightToLeft = RightToLeft.Yes;
        this.fromDatePicker.RightToLeftLayout = true;
        this.fromDatePicker.Size = new Size(150, 20);
        this.fromDatePicker.TabIndex = 105;
        this.reportGrid.AllowUserToAddRows = false;
        this.reportGrid.AllowUserToDeleteRows = false;
        this.reportGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        this.reportGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.reportGrid.Columns.AddRange(new DataGridViewColumn[]
		{
			this.reportColumn1,
			this.reportColumn2,
			this.reportColumn3,
			this.reportColumn4,
			this.reportColumn5,
			this.reportColumn6,
			this.reportColumn7,
			this.reportColumn8,
			this.reportColumn9,
			this.reportColumn10,
			this.reportColumn11,
			this.reportColumn12
		});
        this.reportGrid.Location = new Point(37, 126);
        this.reportGrid.Name = ResourceStrings.Lookup(507012196);
        this.reportGrid.ReadOnly = true;
        this.reportGrid.RightToLeft = RightToLeft.Yes;
        this.reportGrid.RowHeadersWidth = 5;
        this.reportGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.reportGrid.Size = new Size(879, 375);
        this.reportGrid.TabIndex = 48;
        this.reportColumn1.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.reportColumn1.HeaderText = ResourceStrings.Lookup(507018623);
        this.reportColumn1.Name = ResourceStrings.Lookup(507011883);
        this.reportColumn1.ReadOnly = true;
        this.reportColumn1.Width = 170;
        this.reportColumn2.DataPropertyName = ResourceStrings.Lookup(507015075);
        this.reportColumn2.HeaderText = ResourceStrings.Lookup(507015120);
        this.reportColumn2.Name = ResourceStrings.Lookup(507016830);
        this.reportColumn2.ReadOnly = true;
        this.reportColumn3.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.reportColumn3.HeaderText = ResourceStrings.Lookup(507018354);
        this.reportColumn3.MinimumWidth = 80;
        this.reportColumn3.Name = ResourceStrings.Lookup(507016737);
        this.reportColumn3.ReadOnly = true;
        this.reportColumn3.Width = 130;
        this.reportColumn4.DataPropertyName = ResourceStrings.Lookup(507010856);
        dataGridViewCellStyle.NullValue = null;
        this.reportColumn4.DefaultCellStyle = dataGridViewCellStyle;
        this.reportColumn4.HeaderText = ResourceStrings.Lookup(507015015);
        this.reportColumn4.Name = ResourceStrings.Lookup(507017170);
        this.reportColumn4.ReadOnly = true;
        this.reportColumn4.Width = 75;
        this.reportColumn5.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.reportColumn5.HeaderText = ResourceStrings.Lookup(507015058);
        this.reportColumn5.Name = ResourceStrings.Lookup(507017185);
        this.reportColumn5.ReadOnly = true;
        this.reportColumn5.Width = 75;
        this.reportColumn6.DataPropertyName = ResourceStrings.Lookup(507012093);
        this.reportColumn6.HeaderText = ResourceStrings.Lookup(507039563);
        this.reportColumn6.Name = ResourceStrings.Lookup(507016767);
        this.reportColumn6.ReadOnly = true;
        this.reportColumn6.Width = 75;
        this.reportColumn7.DataPropertyName = ResourceStrings.Lookup(506986765);
        this.reportColumn7.HeaderText = ResourceStrings.Lookup(507020586);
        this.reportColumn7.Name = ResourceStrings.Lookup(507020617);
        this.reportColumn7.ReadOnly = true;
        this.reportColumn8.DataPropertyName = ResourceStrings.Lookup(507049547);
        this.reportColumn8.HeaderText = ResourceStrings.Lookup(507045975);
        this.reportColumn8.Name = ResourceStrings.Lookup(507046091);
        this.reportColumn8.ReadOnly = true;
        this.reportColumn9.DataPropertyName = ResourceStrings.Lookup(507046138);
        this.reportColumn9.HeaderText = ResourceStrings.Lookup(507046000);
        this.reportColumn9.Name = ResourceStrings.Lookup(507046138);
        this.reportColumn9.ReadOnly = true;
        this.reportColumn10.DataPropertyName = ResourceStrings.Lookup(507020664);
        this.reportColumn10.HeaderText = ResourceStrings.Lookup(507020655);
        this.reportColumn10.Name = ResourceStrings.Lookup(507020674);
        this.reportColumn10.ReadOnly = true;
        this.reportColumn11.DataPropertyName = ResourceStrings.Lookup(506989199);
        this.reportColumn11.HeaderText = ResourceStrings.Lookup(507031917);
        this.reportColumn11.Name = ResourceStrings.Lookup(506989269);
        this.reportColumn11.ReadOnly = true;
        this.reportColumn12.DataPropertyName = ResourceStrings.Lookup(506989251);
        this.reportColumn12.HeaderText = ResourceStrings.Lookup(507211295);
        this.reportColumn12.Name = ResourceStrings.Lookup(506989287);
        this.reportColumn12.ReadOnly = true;
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.Font = new Font(ResourceStrings.Lookup(507008215), 27f, global::System.Drawing.FontStyle.Bold);
        this.titleLabel.ForeColor = Color.Black;
        this.titleLabel.Location = new Point(424, 20);
        this.titleLabel.Name = ResourceStrings.Lookup(507008219);
        this.titleLabel.Size = new Size(315, 43);
        this.titleLabel.TabIndex = 50;
        this.titleLabel.Text = ResourceStrings.Lookup(507177337);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.costTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.costTextBox.BackColor = Color.White;
        this.costTextBox.Location = new Point(216, 25);
        this.costTextBox.Name = ResourceStrings.Lookup(507021255);
        this.costTextBox.ReadOnly = true;
        this.costTextBox.Size = new Size(110, 20);
        this.costTextBox.TabIndex = 127;
        this.costTextBox.TabStop = false;
        this.costTextBox.TextAlign = HorizontalAlignment.Center;
        this.totalLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.totalLabel.AutoSize = true;
        this.totalLabel.BackColor = Color.Transparent;
        this.totalLabel.ImeMode = ImeMode.NoControl;
        this.totalLabel.Location = new Point(680, 6);
        this.totalLabel.Name = ResourceStrings.Lookup(507003645);
        this.totalLabel.Size = new Size(73, 13);
        this.totalLabel.TabIndex = 126;
        this.totalLabel.Text = ResourceStrings.Lookup(507012302);
        this.totalTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.totalTextBox.BackColor = Color.White;
        this.totalTextBox.Location = new Point(564, 3);
        this.totalTextBox.Name = ResourceStrings.Lookup(507012335);
        this.totalTextBox.ReadOnly = true;
        this.totalTextBox.Size = new Size(110, 20);
        this.totalTextBox.TabIndex = 125;
        this.totalTextBox.TabStop = false;
        this.totalTextBox.TextAlign = HorizontalAlignment.Center;
        this.costLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.costLabel.AutoSize = true;
        this.costLabel.BackColor = Color.Transparent;
        this.costLabel.ImeMode = ImeMode.NoControl;
        this.costLabel.Location = new Point(328, 28);
        this.costLabel.Name = ResourceStrings.Lookup(507007306);
        this.costLabel.Size = new Size(66, 13);
        this.costLabel.TabIndex = 128;
        this.costLabel.Text = ResourceStrings.Lookup(507021256);
        this.totalsPanel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.totalsPanel.BackColor = Color.Transparent;
        this.totalsPanel.Controls.Add(this.netLabel);
        this.totalsPanel.Controls.Add(this.noteLabel);
        this.totalsPanel.Controls.Add(this.netTextBox);
        this.totalsPanel.Controls.Add(this.extraTotalLabel);
        this.totalsPanel.Controls.Add(this.discountsLabel);
        this.totalsPanel.Controls.Add(this.discountsTextBox);
        this.totalsPanel.Controls.Add(this.extraTotalTextBox);
        this.totalsPanel.Controls.Add(this.additionsLabel);
        this.totalsPanel.Controls.Add(this.additionsTextBox);
        this.totalsPanel.Controls.Add(this.profitLabel);
        this.totalsPanel.Controls.Add(this.costLabel);
        this.totalsPanel.Controls.Add(this.totalLabel);
        this.totalsPanel.Controls.Add(this.profitTextBox);
        this.totalsPanel.Controls.Add(this.costTextBox);
        this.totalsPanel.Controls.Add(this.totalTextBox);
        this.totalsPanel.Location = new Point(242, 507);
        this.totalsPanel.Name = ResourceStrings.Lookup(507011859);
        this.totalsPanel.Size = new Size(759, 73);
        this.totalsPanel.TabIndex = 129;
        this.totalsPanel.Paint += new PaintEventHandler(this.totalsPanel_Paint);
        this.netLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.netLabel.AutoSize = true;
        this.netLabel.BackColor = Color.Transparent;
        this.netLabel.ImeMode = ImeMode.NoControl;
        this.netLabel.Location = new Point(119, 6);
        this.netLabel.Name = ResourceStrings.Lookup(507003195);
        this.netLabel.Size = new Size(67, 13);
        this.netLabel.TabIndex = 138;
        this.netLabel.Text = ResourceStrings.Lookup(507045889);
        this.noteLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.noteLabel.AutoSize = true;
        this.noteLabel.BackColor = Color.Transparent;
        this.noteLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, global::System.Drawing.FontStyle.Bold);
        this.noteLabel.ImeMode = ImeMode.NoControl;
        this.noteLabel.Location = new Point(43, 49);
        this.noteLabel.Name = ResourceStrings.Lookup(507021291);
        this.noteLabel.Size = new Size(693, 13);
        this.noteLabel.TabIndex = 174;
        this.noteLabel.Text = ResourceStrings.Lookup(507020824);
        this.netTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.netTextBox.BackColor = Color.White;
        this.netTextBox.Location = new Point(3, 1);
        this.netTextBox.Name = ResourceStrings.Lookup(507045922);
        this.netTextBox.ReadOnly = true;
        this.netTextBox.Size = new Size(110, 20);
        this.netTextBox.TabIndex = 137;
        this.netTextBox.TabStop = false;
        this.netTextBox.TextAlign = HorizontalAlignment.Center;
        this.extraTotalLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.extraTotalLabel.AutoSize = true;
        this.extraTotalLabel.BackColor = Color.Transparent;
        this.extraTotalLabel.ImeMode = ImeMode.NoControl;
        this.extraTotalLabel.Location = new Point(116, 28);
        this.extraTotalLabel.Name = ResourceStrings.Lookup(507021005);
        this.extraTotalLabel.Size = new Size(100, 13);
        this.extraTotalLabel.TabIndex = 136;
        this.extraTotalLabel.Text = ResourceStrings.Lookup(507021050);
        this.discountsLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.discountsLabel.AutoSize = true;
        this.discountsLabel.BackColor = Color.Transparent;
        this.discountsLabel.ImeMode = ImeMode.NoControl;
        this.discountsLabel.Location = new Point(510, 6);
        this.discountsLabel.Name = ResourceStrings.Lookup(507005180);
        this.discountsLabel.Size = new Size(46, 13);
        this.discountsLabel.TabIndex = 134;
        this.discountsLabel.Text = ResourceStrings.Lookup(507045975);
        this.discountsTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.discountsTextBox.BackColor = Color.White;
        this.discountsTextBox.Location = new Point(216, 1);
        this.discountsTextBox.Name = ResourceStrings.Lookup(507045966);
        this.discountsTextBox.ReadOnly = true;
        this.discountsTextBox.Size = new Size(110, 20);
        this.discountsTextBox.TabIndex = 133;
        this.discountsTextBox.TabStop = false;
        this.discountsTextBox.TextAlign = HorizontalAlignment.Center;
        this.extraTotalTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.extraTotalTextBox.BackColor = Color.White;
        this.extraTotalTextBox.Location = new Point(3, 25);
        this.extraTotalTextBox.Name = ResourceStrings.Lookup(507020557);
        this.extraTotalTextBox.ReadOnly = true;
        this.extraTotalTextBox.Size = new Size(110, 20);
        this.extraTotalTextBox.TabIndex = 135;
        this.extraTotalTextBox.TabStop = false;
        this.extraTotalTextBox.TextAlign = HorizontalAlignment.Center;
        this.additionsLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.additionsLabel.AutoSize = true;
        this.additionsLabel.BackColor = Color.Transparent;
        this.additionsLabel.ImeMode = ImeMode.NoControl;
        this.additionsLabel.Location = new Point(340, 5);
        this.additionsLabel.Name = ResourceStrings.Lookup(507005021);
        this.additionsLabel.Size = new Size(52, 13);
        this.additionsLabel.TabIndex = 132;
        this.additionsLabel.Text = ResourceStrings.Lookup(507046000);
        this.additionsTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.additionsTextBox.BackColor = Color.White;
        this.additionsTextBox.Location = new Point(396, 1);
        this.additionsTextBox.Name = ResourceStrings.Lookup(507045995);
        this.additionsTextBox.ReadOnly = true;
        this.additionsTextBox.Size = new Size(110, 20);
        this.additionsTextBox.TabIndex = 131;
        this.additionsTextBox.TabStop = false;
        this.additionsTextBox.TextAlign = HorizontalAlignment.Center;
        this.profitLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.profitLabel.AutoSize = true;
        this.profitLabel.BackColor = Color.Transparent;
        this.profitLabel.ImeMode = ImeMode.NoControl;
        this.profitLabel.Location = new Point(508, 29);
        this.profitLabel.Name = ResourceStrings.Lookup(507007096);
        this.profitLabel.Size = new Size(76, 13);
        this.profitLabel.TabIndex = 130;
        this.profitLabel.Text = ResourceStrings.Lookup(506986898);
        this.profitTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.profitTextBox.BackColor = Color.White;
        this.profitTextBox.Location = new Point(394, 26);
        this.profitTextBox.Name = ResourceStrings.Lookup(507020603);
        this.profitTextBox.ReadOnly = true;
        this.profitTextBox.Size = new Size(110, 20);
        this.profitTextBox.TabIndex = 129;
        this.profitTextBox.TabStop = false;
        this.profitTextBox.TextAlign = HorizontalAlignment.Center;
        this.showAllButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.showAllButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, global::System.Drawing.FontStyle.Bold);
        this.showAllButton.ImeMode = ImeMode.NoControl;
        this.showAllButton.Location = new Point(1040, 528);
        this.showAllButton.Name = ResourceStrings.Lookup(507007410);
        this.showAllButton.Size = new Size(183, 49);
        this.showAllButton.TabIndex = 123;
        this.showAllButton.Text = ResourceStrings.Lookup(507046042);
        this.showAllButton.UseVisualStyleBackColor = true;
        this.showAllButton.Click += new EventHandler(this.showAllButton_Click);
        this.branchLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.branchLabel.AutoSize = true;
        this.branchLabel.BackColor = Color.Transparent;
        this.branchLabel.Font = new Font(ResourceStrings.Lookup(507007745), 8f, global::System.Drawing.FontStyle.Bold);
        this.branchLabel.ImeMode = ImeMode.NoControl;
        this.branchLabel.Location = new Point(1152, 23);
        this.branchLabel.Name = ResourceStrings.Lookup(507010528);
        this.branchLabel.Size = new Size(47, 13);
        this.branchLabel.TabIndex = 172;
        this.branchLabel.Text = ResourceStrings.Lookup(507010069);
        this.branchIdComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.branchIdComboBox.FormattingEnabled = true;
        this.branchIdComboBox.Location = new Point(985, 20);
        this.branchIdComboBox.Name = ResourceStrings.Lookup(507007774);
        this.branchIdComboBox.Size = new Size(10, 21);
        this.branchIdComboBox.TabIndex = 171;
        this.branchIdComboBox.Visible = false;
        this.branchIdComboBox.SelectedIndexChanged += new EventHandler(this.branchIdComboBox_SelectedIndexChanged);
        this.branchComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.branchComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.branchComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.branchComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.branchComboBox.FormattingEnabled = true;
        this.branchComboBox.Location = new Point(975, 20);
        this.branchComboBox.Name = ResourceStrings.Lookup(507007814);
        this.branchComboBox.RightToLeft = RightToLeft.Yes;
        this.branchComboBox.Size = new Size(171, 21);
        this.branchComboBox.TabIndex = 170;
        this.branchComboBox.SelectedIndexChanged += new EventHandler(this.branchComboBox_SelectedIndexChanged);
        this.detailsCheckBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.detailsCheckBox.AutoSize = true;
        this.detailsCheckBox.BackColor = Color.Transparent;
        this.detailsCheckBox.Font = new Font(ResourceStrings.Lookup(507007745), 8f, global::System.Drawing.FontStyle.Bold);
        this.detailsCheckBox.Location = new Point(1040, 47);
        this.detailsCheckBox.Name = ResourceStrings.Lookup(506988837);
        this.detailsCheckBox.RightToLeft = RightToLeft.Yes;
        this.detailsCheckBox.Size = new Size(102, 17);
        this.detailsCheckBox.TabIndex = 123;
        this.detailsCheckBox.Text = ResourceStrings.Lookup(506988882);
        this.detailsCheckBox.UseVisualStyleBackColor = false;
        this.printButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.printButton.Font = new Font(ResourceStrings.Lookup(507007745), 10f, global::System.Drawing.FontStyle.Bold);
        this.printButton.Location = new Point(37, 526);
        this.printButton.Name = ResourceStrings.Lookup(507009804);
        this.printButton.Size = new Size(112, 45);
        this.printButton.TabIndex = 173;
        this.printButton.Text = ResourceStrings.Lookup(506988919);
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new EventHandler(this.printButton_Click);
        this.alternateCheckBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.alternateCheckBox.AutoSize = true;
        this.alternateCheckBox.BackColor = Color.Transparent;
        this.alternateCheckBox.Location = new Point(1007, 66);
        this.alternateCheckBox.Name = ResourceStrings.Lookup(506988948);
        this.alternateCheckBox.RightToLeft = RightToLeft.Yes;
        this.alternateCheckBox.Size = new Size(170, 17);
        this.alternateCheckBox.TabIndex = 173;
        this.alternateCheckBox.Text = ResourceStrings.Lookup(506988931);
        this.alternateCheckBox.UseVisualStyleBackColor = false;
        this.allRadioButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.allRadioButton.AutoSize = true;
        this.allRadioButton.BackColor = Color.Transparent;
        this.allRadioButton.Checked = true;
        this.allRadioButton.Location = new Point(1135, 133);
        this.allRadioButton.Name = ResourceStrings.Lookup(506986546);
        this.allRadioButton.RightToLeft = RightToLeft.Yes;
        this.allRadioButton.Size = new Size(77, 17);
        this.allRadioButton.TabIndex = 160;
        this.allRadioButton.TabStop = true;
        this.allRadioButton.Text = ResourceStrings.Lookup(506988996);
        this.allRadioButton.UseVisualStyleBackColor = false;
        this.allRadioButton.CheckedChanged += new EventHandler(this.allRadioButton_CheckedChanged);
        this.groupRadioButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.groupRadioButton.AutoSize = true;
        this.groupRadioButton.BackColor = Color.Transparent;
        this.groupRadioButton.Location = new Point(1135, 162);
        this.groupRadioButton.Name = ResourceStrings.Lookup(506986607);
        this.groupRadioButton.RightToLeft = RightToLeft.Yes;
        this.groupRadioButton.Size = new Size(77, 17);
        this.groupRadioButton.TabIndex = 162;
        this.groupRadioButton.Text = ResourceStrings.Lookup(506989051);
        this.groupRadioButton.UseVisualStyleBackColor = false;
        this.groupRadioButton.CheckedChanged += new EventHandler(this.groupRadioButton_CheckedChanged);
        this.categoryRadioButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.categoryRadioButton.AutoSize = true;
        this.categoryRadioButton.BackColor = Color.Transparent;
        this.categoryRadioButton.Location = new Point(1117, 186);
        this.categoryRadioButton.Name = ResourceStrings.Lookup(506986567);
        this.categoryRadioButton.RightToLeft = RightToLeft.Yes;
        this.categoryRadioButton.Size = new Size(95, 17);
        this.categoryRadioButton.TabIndex = 161;
        this.categoryRadioButton.Text = ResourceStrings.Lookup(506988562);
        this.categoryRadioButton.UseVisualStyleBackColor = false;
        this.categoryRadioButton.CheckedChanged += new EventHandler(this.categoryRadioButton_CheckedChanged);
        this.groupIdComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.groupIdComboBox.FormattingEnabled = true;
        this.groupIdComboBox.Location = new Point(952, 156);
        this.groupIdComboBox.Name = ResourceStrings.Lookup(506986949);
        this.groupIdComboBox.Size = new Size(10, 21);
        this.groupIdComboBox.TabIndex = 103;
        this.groupIdComboBox.Visible = false;
        this.groupIdComboBox.SelectedIndexChanged += new EventHandler(this.groupIdComboBox_SelectedIndexChanged);
        this.categoryIdComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.categoryIdComboBox.FormattingEnabled = true;
        this.categoryIdComboBox.Location = new Point(952, 186);
        this.categoryIdComboBox.Name = ResourceStrings.Lookup(506986913);
        this.categoryIdComboBox.Size = new Size(10, 21);
        this.categoryIdComboBox.TabIndex = 109;
        this.categoryIdComboBox.Visible = false;
        this.categoryIdComboBox.SelectedIndexChanged += new EventHandler(this.categoryIdComboBox_SelectedIndexChanged);
        this.groupComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.groupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.groupComboBox.FormattingEnabled = true;
        this.groupComboBox.Location = new Point(934, 158);
        this.groupComboBox.Name = ResourceStrings.Lookup(506986997);
        this.groupComboBox.RightToLeft = RightToLeft.Yes;
        this.groupComboBox.Size = new Size(179, 21);
        this.groupComboBox.TabIndex = 0;
        this.groupComboBox.Visible = false;
        this.groupComboBox.SelectedIndexChanged += new EventHandler(this.groupComboBox_SelectedIndexChanged);
        this.categoryComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Location = new Point(935, 185);
        this.categoryComboBox.Name = ResourceStrings.Lookup(506986960);
        this.categoryComboBox.RightToLeft = RightToLeft.Yes;
        this.categoryComboBox.Size = new Size(178, 21);
        this.categoryComboBox.TabIndex = 1;
        this.categoryComboBox.Visible = false;
        this.categoryComboBox.SelectedIndexChanged += new EventHandler(this.categoryComboBox_SelectedIndexChanged);
        this.itemsGrid.AllowUserToAddRows = false;
        this.itemsGrid.AllowUserToDeleteRows = false;
        this.itemsGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
        this.itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.itemsGrid.Columns.AddRange(new DataGridViewColumn[]
		{
			this.itemIdColumn,
			this.itemNameColumn,
			this.removeColumn
		});
        this.itemsGrid.Location = new Point(925, 267);
        this.itemsGrid.Name = ResourceStrings.Lookup(507003362);
        this.itemsGrid.ReadOnly = true;
        this.itemsGrid.RightToLeft = RightToLeft.Yes;
        this.itemsGrid.RowHeadersWidth = 5;
        this.itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.itemsGrid.Size = new Size(287, 234);
        this.itemsGrid.TabIndex = 185;
        this.itemsGrid.Visible = false;
        this.itemsGrid.CellClick += new DataGridViewCellEventHandler(this.itemsGrid_CellClick);
        this.itemIdColumn.HeaderText = ResourceStrings.Lookup(507002883);
        this.itemIdColumn.MinimumWidth = 20;
        this.itemIdColumn.Name = ResourceStrings.Lookup(506988597);
        this.itemIdColumn.ReadOnly = true;
        this.itemIdColumn.Resizable = DataGridViewTriState.True;
        this.itemIdColumn.Visible = false;
        this.itemIdColumn.Width = 55;
        this.itemNameColumn.HeaderText = ResourceStrings.Lookup(506987580);
        this.itemNameColumn.MinimumWidth = 80;
        this.itemNameColumn.Name = ResourceStrings.Lookup(507002917);
        this.itemNameColumn.ReadOnly = true;
        this.itemNameColumn.Width = 200;
        this.removeColumn.HeaderText = string.Empty;
        this.removeColumn.Name = ResourceStrings.Lookup(506988581);
        this.removeColumn.ReadOnly = true;
        this.removeColumn.Resizable = DataGridViewTriState.True;
        this.removeColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.removeColumn.Text = ResourceStrings.Lookup(507018485);
        this.removeColumn.UseColumnTextForButtonValue = true;
        this.removeColumn.Width = 75;
        this.addItemButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.addItemButton.Font = new Font(ResourceStrings.Lookup(507007745), 9f, global::System.Drawing.FontStyle.Bold);
        this.addItemButton.ImeMode = ImeMode.NoControl;
        this.addItemButton.Location = new Point(952, 236);
        this.addItemButton.Name = ResourceStrings.Lookup(506988584);
        this.addItemButton.Size = new Size(215, 25);
        this.addItemButton.TabIndex = 184;
        this.addItemButton.Text = ResourceStrings.Lookup(506988611);
        this.addItemButton.UseVisualStyleBackColor = true;
        this.addItemButton.Visible = false;
        this.addItemButton.Click += new EventHandler(this.addItemButton_Click);
        this.itemIdComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.itemIdComboBox.FormattingEnabled = true;
        this.itemIdComboBox.Location = new Point(952, 212);
        this.itemIdComboBox.Name = ResourceStrings.Lookup(506988700);
        this.itemIdComboBox.Size = new Size(10, 21);
        this.itemIdComboBox.TabIndex = 182;
        this.itemIdComboBox.Visible = false;
        this.itemComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.itemComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.itemComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.itemComboBox.FormattingEnabled = true;
        this.itemComboBox.Location = new Point(936, 212);
        this.itemComboBox.Name = ResourceStrings.Lookup(506994301);
        this.itemComboBox.RightToLeft = RightToLeft.Yes;
        this.itemComboBox.Size = new Size(177, 21);
        this.itemComboBox.TabIndex = 183;
        this.itemComboBox.Visible = false;
        this.itemComboBox.SelectedIndexChanged += new EventHandler(this.itemComboBox_SelectedIndexChanged);
        this.itemsRadioButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.itemsRadioButton.AutoSize = true;
        this.itemsRadioButton.BackColor = Color.Transparent;
        this.itemsRadioButton.Location = new Point(1126, 213);
        this.itemsRadioButton.Name = ResourceStrings.Lookup(506988673);
        this.itemsRadioButton.RightToLeft = RightToLeft.Yes;
        this.itemsRadioButton.Size = new Size(86, 17);
        this.itemsRadioButton.TabIndex = 181;
        this.itemsRadioButton.Text = ResourceStrings.Lookup(506989425);
        this.itemsRadioButton.UseVisualStyleBackColor = false;
        this.itemsRadioButton.CheckedChanged += new EventHandler(this.itemsRadioButton_CheckedChanged);
        this.groupCategoryRadioButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.groupCategoryRadioButton.AutoSize = true;
        this.groupCategoryRadioButton.BackColor = Color.Transparent;
        this.groupCategoryRadioButton.Location = new Point(952, 133);
        this.groupCategoryRadioButton.Name = ResourceStrings.Lookup(506990404);
        this.groupCategoryRadioButton.RightToLeft = RightToLeft.Yes;
        this.groupCategoryRadioButton.Size = new Size(121, 17);
        this.groupCategoryRadioButton.TabIndex = 187;
        this.groupCategoryRadioButton.Text = ResourceStrings.Lookup(506990459);
        this.groupCategoryRadioButton.UseVisualStyleBackColor = false;
        this.groupCategoryRadioButton.CheckedChanged += new EventHandler(this.groupCategoryRadioButton_CheckedChanged);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        base.ClientSize = new Size(1235, 589);
        base.Controls.Add(this.groupCategoryRadioButton);
        base.Controls.Add(this.itemsGrid);
        base.Controls.Add(this.addItemButton);
        base.Controls.Add(this.itemIdComboBox);
        base.Controls.Add(this.itemComboBox);
        base.Controls.Add(this.itemsRadioButton);
        base.Controls.Add(this.groupRadioButton);
        base.Controls.Add(this.allRadioButton);
        base.Controls.Add(this.categoryRadioButton);
        base.Controls.Add(this.alternateCheckBox);
        base.Controls.Add(this.groupIdComboBox);
        base.Controls.Add(this.categoryIdComboBox);
        base.Controls.Add(this.printButton);
        base.Controls.Add(this.groupComboBox);
        base.Controls.Add(this.categoryComboBox);
        base.Controls.Add(this.detailsCheckBox);
        base.Controls.Add(this.showAllButton);
        base.Controls.Add(this.totalsPanel);
        base.Controls.Add(this.branchLabel);
        base.Controls.Add(this.titleLabel);
        base.Controls.Add(this.filterPanel);
        base.Controls.Add(this.branchIdComboBox);
        base.Controls.Add(this.reportGrid);
        base.Controls.Add(this.branchComboBox);
        base.KeyPreview = true;
        base.Name = ResourceStrings.Lookup(507211324);
        this.Text = ResourceStrings.Lookup(507177337);
        base.Load += new EventHandler(this.SalesReportForm2_Load);
        base.Paint += new PaintEventHandler(this.SalesReportForm2_Paint);
        base.Resize += new EventHandler(this.SalesReportForm2_Resize);
        this.filterPanel.ResumeLayout(false);
        this.filterPanel.PerformLayout();
        ((ISupportInitialize)this.reportGrid).EndInit();
        this.totalsPanel.ResumeLayout(false);
        this.totalsPanel.PerformLayout();
        ((ISupportInitialize)this.itemsGrid).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
