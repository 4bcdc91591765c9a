/*
 * Shows a date-range summary grid and prints the same range as a Crystal report, with both outputs
 * filtered by an optional entry picked from a list. Load fills two parallel combo boxes: the
 * visible one holds names and the hidden one holds ids, and their selection handlers keep both at
 * the same index. The show and print handlers normalize the two date pickers the same way, read
 * the id from the hidden box, and pass the range, the id and the checkbox state to
 * ReportDataAccess4.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Drawing2D;

public sealed partial class ReportForm17:Form
{
    private Label titleLabel;
    private DataGridView summaryGrid;
    
    private Button showButton;
    private Label toLabel;

    
    private Label fromLabel;

    private DateTimePicker fromDatePicker;
    private DateTimePicker toDatePicker;
    private Label periodHintLabel;
    private Label periodLabel;
    private Button printButton;
    private Label allLabel;
    private ComboBox supplierIdComboBox;
    private ComboBox supplierComboBox;
    private Panel periodPanel;
    private DataGridViewTextBoxColumn nameColumn;
    private DataGridViewTextBoxColumn totalPurchasesColumn;
    private DataGridViewTextBoxColumn remainingColumn;
    private CheckBox loadAllInvoicesCheckBox;
    
    public ReportForm17()
    {
        InitializeComponent();
    }


    private void ReportForm17_Load(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Maximized;
        var items = new ItemRepository2().GetAllItems();
        

        // Row 0 of both boxes is the "all" choice; its hidden id is blank, so parsing it later
        // yields 0.
        supplierComboBox.Items.Add("مع كل العملاء  ");
        supplierIdComboBox.Items.Add("         ");
        foreach (var item in items)
        {
            supplierComboBox.Items.Add(item.Name);
            supplierIdComboBox.Items.Add(item.Id);
        }
         // Setting Text on the hidden box selects a matching id if there is one, and its handler
         // then moves the visible box to that row.
         supplierIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        // The visible picker stays editable only when GetMode returns 1.
        if (ItemGateway.GetMode() != 1) supplierComboBox.Enabled=false;
    }


    private void ReportForm17_Resize(object sender, EventArgs e)
    {
        // Keeps the title and the date panel horizontally centred after each resize.
        titleLabel.Left = (Width - titleLabel.Width) / 2;
        periodPanel.Left = (Width - periodPanel.Width) / 2; ;
        Invalidate();
    }
   

    private void ReportForm17_Paint(object sender, PaintEventArgs e)
    {

        try
        {
            float position = 0;
            float step = 0;
            
            // The gradient runs from the bottom edge up to the top, and the blend maps its three
            // colours to positions 0, position and 1. Any exception while painting is ignored.
            var brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            var blend = new ColorBlend
            {
                Colors = new[] {RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor},
                Positions = new [] { 0, position, 1}
            };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, ClientRectangle);
            brush.Dispose();
            position += step;

            if (position > 1 || position < 0) step = -step;
        }
        catch
        {
           

        }
       
      
    }


    

    private void summaryGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        
    }

    private void showButton_Click(object sender, EventArgs e)
    {
        var reports = new ReportDataAccess4();
        // If the range is reversed, the two pickers swap values first. Example: from = day 5 14:20
        // and to = day 3 09:00 become day 3 00:00:00 through day 5 23:59:59, and the normalized
        // values are written back into the pickers.
        if (toDatePicker.Value < fromDatePicker.Value)
        {
            var swap = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = swap;
        }
        fromDatePicker.Value = fromDatePicker.Value.Date;
        toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        int IdCus = 0;
        // TryParse leaves 0 when the hidden text is blank or not a number.
        Int32.TryParse(supplierIdComboBox.Text.ToString(),out IdCus);
        // Only the first table is bound; the grid columns read the name, totalsell and total
        // fields.
        summaryGrid.DataSource = reports.GetRowsByDateAndFlag(fromDatePicker.Value, toDatePicker.Value, IdCus,loadAllInvoicesCheckBox.Checked).Tables[0];
        periodLabel.Text = "الفترة من " + fromDatePicker.Value.Date.ToShortDateString() + " إلى " + toDatePicker.Value.Date.ToShortDateString();
    }


    private void printButton_Click(object sender, EventArgs e)
    {
        var reports = new ReportDataAccess4();
        if (toDatePicker.Value < fromDatePicker.Value)
        {
            var swap = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = swap;
        }
        fromDatePicker.Value= fromDatePicker.Value.Date;
        toDatePicker.Value= toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);
        int IdCus = 0;
        Int32.TryParse(supplierIdComboBox.Text.ToString(), out IdCus);
        // The title combines the visible name and the range, then either the checkbox caption or a
        // fixed phrase.
        var title = supplierComboBox.Text + " " +  "من " + fromDatePicker.Value.Date.ToShortDateString() + " إلى " + toDatePicker.Value.Date.ToShortDateString();
        title += " إلى ";
        if (loadAllInvoicesCheckBox.Checked) title += loadAllInvoicesCheckBox.Text; else title += "بدون تحميل النواقص";
        reports.ShowCrystalReport(fromDatePicker.Value, toDatePicker.Value, IdCus, loadAllInvoicesCheckBox.Checked,title);
    }

    private void supplierComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Assigning an index that already matches raises no further change event, so the two
        // handlers do not loop.
        supplierIdComboBox.SelectedIndex= supplierComboBox.SelectedIndex;
    }

    private void supplierIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        supplierComboBox.SelectedIndex = supplierIdComboBox.SelectedIndex;
    }
}
