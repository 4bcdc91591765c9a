/*
 * Lets the user choose a date range and optionally one branch, then fills the grid with rows from
 * ReportBuilder.QueryFiltered or opens a report through ShowComplexReport. Load and the search box
 * fill two combo boxes in the same order: nvModLoc shows branch names and the hidden loc_id_t
 * holds their ids. The two SelectedIndexChanged handlers keep both boxes on the same index, so
 * loc_id_t.Text gives the id of the chosen name. The search and preview handlers share the same
 * date rules and branch check, and pass id 0 when the branch filter is off.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class RecordSearchForm2 : Form
{
    #region var this
    /// <summary>
    /// Placeholder text, which must match the designer text of loc_name_t so the Enter handler can
    /// recognise and clear it.
    /// </summary>
    String Search = "بحث عن اسم الفرع";
    #endregion
    #region constructor
    public RecordSearchForm2()
    {
        InitializeComponent();
    }
    #endregion
    #region this events
    private void ModsLogsViewer_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;

        ItemSearch locations = new ItemSearch();

        foreach (AmountTotals item in locations.GetActiveRecords())
        {
            nvModLoc.Items.Add(item.Name);
            loc_id_t.Items.Add(item.Id);
        }

        // The checkbox starts unchecked, so only the change to true and back raises
        // CheckStateChanged and runs the handler that disables the branch controls.
        nvUserLoc.Checked = true;
        nvUserLoc.Checked = false;

    }
    private void ModsLogsViewer_Resize(object sender, EventArgs e)
    {
        // Centres the title and filter panel; Invalidate repaints the gradient at the new size.
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
        QController.Left = (this.Width - QController.Width) / 2;
        this.Invalidate();
    }
    private void ModsLogsViewer_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float fPos = 0;
            float dPos = 0;

            LinearGradientBrush br = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
                new Point(0, 0), Color.Red, Color.Red);

            ColorBlend cb = new ColorBlend();

            cb.Colors = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };

            // Blend positions must start at 0 and end at 1; with fPos at 0 the first two colours
            // share the bottom edge.
            cb.Positions = new float[] { 0, fPos, 1 };

            br.InterpolationColors = cb;

            e.Graphics.FillRectangle(br, this.ClientRectangle);

            br.Dispose();

            fPos += dPos;
            if (fPos > 1.0f || fPos < 0)
                dPos = -dPos;
        }
        catch 
        {
        }
    }
    #endregion
    #region controlpanel events
    private void controlpanel_Search(object sender, EventArgs e)
    {
        DateTime dtpTemp;
        // A reversed range is swapped so From is never after To.
        if (dtnvFrom_t.Value > dtnvTo_t.Value)
        {
            dtpTemp = dtnvTo_t.Value;
            dtnvTo_t.Value = dtnvFrom_t.Value;
            dtnvFrom_t.Value = dtpTemp.Date;
        }

        dtnvFrom_t.Value = dtnvFrom_t.Value.Date;
        // From becomes midnight and To the last second of its day, e.g. To 5 March 14:20 becomes 5
        // March 23:59:59, so the whole end day is included.
        dtnvTo_t.Value = dtnvTo_t.Value.Date.AddDays(1).AddSeconds(-1);

        if (nvUserLoc.CheckState == CheckState.Checked && nvModLoc.SelectedIndex == -1)
        {
            nvModLoc.Focus();
            MessageBox.Show("حدد الفرع");
            return;
        }


        // Stays 0 when the filter is off, or if the hidden id text does not parse.
        int id = 0;
        if (nvUserLoc.CheckState == CheckState.Checked)
            int.TryParse(loc_id_t.Text.ToString(), out id);

        ReportBuilder loc = new ReportBuilder();

        this.Cursor = Cursors.WaitCursor;
        // Grid columns bind to the first table through their DataPropertyName values, so the query
        // must return matching column names.
        dgModLog.DataSource = loc.QueryFiltered(dtnvFrom_t.Value.Date, dtnvTo_t.Value, id, nvUserLoc.Checked).Tables[0];
        this.Cursor = Cursors.Default;


    }
    private void txtModLoc_Enter(object sender, EventArgs e)
    {
        // Clears only while the box still shows the placeholder, so typed text is kept.
        if (loc_name_t.Text.ToString() == Search)
        {
            loc_name_t.ForeColor = Color.Black;
            loc_name_t.ResetText();
        }
    }
    private void txtModLoc_TextChanged(object sender, EventArgs e)
    {
        // Reloads only while the box has focus, so that typing, not code, drives the search.
        if (loc_name_t.Focused)
        {
            nvModLoc.Items.Clear();
            loc_id_t.Items.Clear();

            ItemSearch loc = new ItemSearch();

            foreach (AmountTotals item in loc.SearchRecords(loc_name_t.Text.ToString(), true))
            {
                nvModLoc.Items.Add(item.Name);
                loc_id_t.Items.Add(item.Id);
            }

            // Clears the shown name so no entry from the old list appears selected.
            nvModLoc.ResetText();
        }
    }
    private void nvModLoc_SelectedIndexChanged(object sender, EventArgs e)
    {
        loc_id_t.SelectedIndex = nvModLoc.SelectedIndex;

    }
    private void loc_id_t_SelectedIndexChanged(object sender, EventArgs e)
    {
        nvModLoc.SelectedIndex = loc_id_t.SelectedIndex;
    }
    private void dgbactive_CheckedChanged(object sender, EventArgs e)
    {
        if (nvUserLoc.CheckState == CheckState.Checked)
        {
            loc_name_t.Enabled = true ;
            nvModLoc.Enabled = true;
            nvModLoc.ResetText();
        }
        else
        {
            loc_name_t.Enabled = false;
            nvModLoc.Enabled = false;
            // Clearing the selection here also clears loc_id_t through the mirroring handler.
            nvModLoc.SelectedIndex = -1;
        }
    }
    #endregion 
    #region grid events
    private void dgbill_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // A RowIndex of -1 is a header click and has no row to read.
        if (e.RowIndex == -1)
            return;

        if (dgModLog.Columns[e.ColumnIndex].Name.ToString() == "details")
        {
            int id = 0;
            // Reads the id from the hidden invHeaderID column and opens its details in a separate
            // window.
            int.TryParse(dgModLog.Rows[e.RowIndex].Cells["invHeaderID"].Value.ToString(), out id);

            DetailForm frm = new DetailForm(id, true);
            frm.Show();

        }
    }
    private void ModsLogsViewer_KeyDown(object sender, KeyEventArgs e)
    {          
    }
    #endregion       

    /// <summary>
    /// Applies the same date and branch rules as the search button, but sends the range, id and
    /// branch name to ShowComplexReport.
    /// </summary>
    private void Preview_Click(object sender, EventArgs e)
    {
        DateTime dtpTemp;
        if (dtnvFrom_t.Value > dtnvTo_t.Value)
        {
            dtpTemp = dtnvTo_t.Value;
            dtnvTo_t.Value = dtnvFrom_t.Value;
            dtnvFrom_t.Value = dtpTemp;
        }

        dtnvFrom_t.Value = dtnvFrom_t.Value.Date;
        dtnvTo_t.Value = dtnvTo_t.Value.Date.AddDays(1).AddSeconds(-1);

        if (nvUserLoc.CheckState == CheckState.Checked && nvModLoc.SelectedIndex == -1)
        {
            nvModLoc.Focus();
            MessageBox.Show("حدد الفرع");
            return;
        }


        int id = 0;
        if (nvUserLoc.CheckState == CheckState.Checked)
            int.TryParse(loc_id_t.Text.ToString(), out id);

        ReportBuilder report = new ReportBuilder();

        this.Cursor = Cursors.WaitCursor;

        report.ShowComplexReport(dtnvFrom_t.Value.Date , dtnvTo_t.Value , true , id , nvModLoc.Text , nvUserLoc.Checked );
    
        this.Cursor = Cursors.Default;

    }
}
