/*
 * A Windows Forms report screen for services checked within a date range. The constructor and Load
 * fill paired combo boxes, one visible list of names and one hidden list of ids added in the same
 * order, and selection handlers keep the two indices in step. Check boxes enable or clear the
 * insurance and sub-group filters, and the sub-group filter switches the insurance filter off.
 * Search and print run the same validation and date normalization, then read ids from the hidden
 * combos and the filter_insurance field and pass them to a report loader that either fills the
 * grid or prints.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class RecordsForm7 : System.Windows.Forms.Form
{
    /// <summary>
    /// Placeholder shown in txtLookUp until it takes focus; it must match the designer's initial
    /// text for txtLookUp_Enter to clear it.
    /// </summary>
    private string strDefaultSearchText = "بحث بالاسم";

    /// <summary>
    /// Id of the selected insurance party, kept current by cmbInsuranceName_SelectedIndexChanged
    /// and read only when chktype is fully checked.
    /// </summary>
    private int filter_insurance=0;

    public RecordsForm7()
    {
        InitializeComponent();
        // When the customer filter option is off, the sub-group controls are hidden.
        if (!ConfigLoader.Options.CustomerFilterEnabled)
        {
            cmbSubGroup.Visible = false;
            chkSubGroup.Visible = false;
        }
        LookupItem[] pages;
        LookupProvider provider = new LookupProvider();
        pages = provider.GetPages();
        // Names and ids go into separate combos in the same order, so index i in one matches index
        // i in the other.
        foreach (LookupItem page in pages)
        {
            cmbCategoryStringName.Items.Add(page.Name);
            cmbCategoryNumber.Items.Add(page.Id);
        }
    }

    #region Internal PRCs

    private void frmServicesReport_Load(object sender, System.EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
        TotalsCalculator ObjectClass = new TotalsCalculator();
        DataSet ds = ObjectClass.ExportAll();
        //----------------------
        cmbInsuranceName.DataSource = ds.Tables[0];
        cmbInsuranceName.DisplayMember = "name";
        cmbInsuranceName.ValueMember = "id";
        // Index -1 leaves no insurance party selected after binding.
        cmbInsuranceName.SelectedIndex = -1;
        //----------------------
        chkCreationDate.Checked = true;
        chkCreationDate.Checked = false;
        chkCreationDate.Checked = true;
        CatalogEntry[] arr;
        CustomerRepository obj = new CustomerRepository();
        arr = obj.LoadFilteredCustomers(new bool[0]);
        foreach (CatalogEntry str in arr)
        {
            cmbSubGroup.Items.Add(str.Name);
            cmbSubGroupNumber.Items.Add(str.Id);
        }
        // The same toggle runs the filter handlers, leaving both filters unchecked with their
        // combos disabled and cleared.
        chktype.Checked = true;
        chktype.Checked = false;
        chkSubGroup.Checked = true;
        chkSubGroup.Checked = false;
    }

    private void frmServicesReport_Resize(object sender, System.EventArgs e)
    {
        // Centres the header and filter panel horizontally, e.g. width 1080 with the 800-wide
        // panel gives Left 140.
        lblHeader2.Left = (this.Width - lblHeader2.Width) / 2;
        panel2.Left = (this.Width - panel2.Width) / 2;
        this.Invalidate();
    }

    private void frmServicesReport_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            float PosA=0.0f;
            float PosB=0.0f;

            // The brush runs from the bottom edge to the top; its two Red colours are replaced by
            // the colour blend below.
            LinearGradientBrush br=new LinearGradientBrush(new Point(0,ClientSize.Height),new Point(0,0),Color.Red,Color.Red);
            ColorBlend cb=new ColorBlend();
            cb.Colors=new Color[]{RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor};
            // With PosA at 0 the first two colours share the bottom edge, so the fill blends from
            // the second colour there to the third at the top.
            cb.Positions=new float[]{0,PosA, 1};
            br.InterpolationColors=cb;
            e.Graphics.FillRectangle(br, this.ClientRectangle);
            br.Dispose();
            PosA+=PosB;
            if(PosA>1.0f || PosA<0.0f)
                PosB=-PosB;
        }
        catch{}
    }

    private void btExit_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    private void chkCreationDate_CheckedChanged(object sender, EventArgs e)
    {
        if (chkCreationDate.Checked)
        {
            dtFrom.Enabled = true;
            dtto.Enabled = true;
        }
        else
        {
            dtFrom.Enabled = false;
            dtto.Enabled = false;
        }
    }

    /// <summary>
    /// Normalizes the date range and validates the filters, then binds the first table of the
    /// report loader's result to the grid.
    /// </summary>
    private void btSearch_Click(object sender, System.EventArgs e)
    {
        // A reversed range is swapped, e.g. from 09:00 on day 3 and to 15:30 on day 1 become day 1
        // and day 3.
        if (dtFrom.Value > dtto.Value)
        {
            DateTime dt = dtto.Value;
            dtto.Value = dtFrom.Value;
            dtFrom.Value = dt;
        }
        dtFrom.Value = dtFrom.Value.Date;
        // The end is pushed to 23:59:59 of its day, so records from the whole last day fall in
        // range.
        dtto.Value = dtto.Value.Date.AddDays(1).AddSeconds(-1);

        if (cmbCategoryStringName.SelectedIndex == -1)
        {
            cmbCategoryStringName.Focus();
            MessageBox.Show("اختر التأمين الصحيح"); return;
        }

        if (chktype.CheckState == CheckState.Checked && cmbInsuranceName.SelectedIndex == -1)
        {
            cmbInsuranceName.Focus();
            MessageBox.Show("اختر جهة التأمين"); return;
        }

        if (chkSubGroup.Checked && cmbSubGroup.SelectedIndex == -1)
        {
            cmbSubGroup.Focus();
            MessageBox.Show("اختر القطاع الصحيح"); return;
        }

        int cat_id = 0;
        // Only the fully checked state applies the insurance filter; unchecked and indeterminate
        // both send 0.
        if (chktype.CheckState == CheckState.Checked)
        {
            cat_id = filter_insurance;
        }

        int subgroup_id = 0;
        // The hidden combo's Text is the id of the synced selection; empty text fails to parse and
        // gives 0.
        int.TryParse(cmbSubGroupNumber.Text, out subgroup_id);
        int category = 0;
        int.TryParse(cmbCategoryNumber.Text, out category);

        Sales_Stocks.mndobinsRpts loader = new Sales_Stocks.mndobinsRpts();
        dgvServicesReport.DataSource = loader.GetMndobinlogs(dtFrom.Value.Date, dtto.Value, chkCreationDate.Checked, category,
            cat_id, chktype.Checked, subgroup_id, chkSubGroup.Checked).Tables[0];
    }

    /// <summary>
    /// Same normalization and validation as btSearch_Click, but it hands the loader the display
    /// texts as well as the ids, plus checkBox2, and prints instead of filling the grid.
    /// </summary>
    private void btTofixPRice_Click(object sender, System.EventArgs e)
    {
        if (dtFrom.Value > dtto.Value)
        {
            DateTime dt = dtto.Value;
            dtto.Value = dtFrom.Value;
            dtFrom.Value = dt;
        }
        dtFrom.Value = dtFrom.Value.Date;
        dtto.Value = dtto.Value.Date.AddDays(1).AddSeconds(-1);

        if (cmbCategoryStringName.SelectedIndex == -1)
        {
            cmbCategoryStringName.Focus();
            MessageBox.Show("اختر التأمين الصحيح"); return;
        }

        if (chktype.CheckState == CheckState.Checked && cmbInsuranceName.SelectedIndex == -1)
        {
            cmbInsuranceName.Focus();
            MessageBox.Show("اختر جهة التأمين"); return;
        }

        if (chkSubGroup.Checked && cmbSubGroup.SelectedIndex == -1)
        {
            cmbSubGroup.Focus();
            MessageBox.Show("اختر القطاع الصحيح"); return;
        }

        int cat_id = 0;
        if (chktype.CheckState == CheckState.Checked)
        {
            cat_id = filter_insurance;
        }

        int subgroup_id = 0;
        int.TryParse(cmbSubGroupNumber.Text, out subgroup_id);
        Sales_Stocks.mndobinsRpts loader = new Sales_Stocks.mndobinsRpts();
        int category = 0;
        int.TryParse(cmbCategoryNumber.Text, out category);

        loader.Printmndobinlogs(checkBox2.Checked, dtFrom.Value.Date, dtto.Value, chkCreationDate.Checked, category,
            cmbCategoryStringName.Text, cat_id, cmbInsuranceName.Text, chktype.Checked, subgroup_id,
            cmbSubGroup.Text, chkSubGroup.Checked);
    }

    private void cmbCategoryStringName_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbCategoryNumber.SelectedIndex = cmbCategoryStringName.SelectedIndex;
    }

    private void cmbCategoryNumber_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbCategoryNumber.SelectedIndex = cmbCategoryStringName.SelectedIndex;
    }

    private void txtLookUp_TextChanged(object sender, System.EventArgs e)
    {
        // Runs only while the box has focus, so text set in code does not trigger a search.
        if (txtLookUp.Focused)
        {
            TotalsCalculator obj = new TotalsCalculator();
            DataSet ds = obj.SearchTable(txtLookUp.Text.ToString(), true);
            cmbInsuranceName.DataSource = ds.Tables[0];
            cmbInsuranceName.DisplayMember = "name";
            cmbInsuranceName.ValueMember = "id";

            // An empty result would leave stale text in the combo, so it is cleared.
            if (cmbInsuranceName.Items.Count == 0)
                cmbInsuranceName.ResetText();
        }
    }

    private void txtLookUp_Enter(object sender, System.EventArgs e)
    {
        // Clears the placeholder on first focus and switches the text from grey to black for real
        // input.
        if (txtLookUp.Text.ToString() == strDefaultSearchText)
        {
            txtLookUp.ForeColor = Color.Black;
            txtLookUp.ResetText();
        }
    }

    private void cmbInsuranceName_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // A null SelectedValue throws before the parse and is swallowed, leaving
            // filter_insurance unchanged; text that fails to parse sets it to 0.
            int.TryParse(cmbInsuranceName.SelectedValue.ToString(), out filter_insurance);
        }
        catch { }
    }

    /// <summary>
    /// Wired to both CheckedChanged and CheckStateChanged; the three-state box enables insurance
    /// search only when fully checked, and the indeterminate state shows a fixed text with no
    /// selection.
    /// </summary>
    private void chktype_CheckedChanged(object sender, EventArgs e)
    {
        if (chktype.CheckState == CheckState.Checked)
        {
            txtLookUp.Enabled = true;
            cmbInsuranceName.Enabled = true;
            cmbInsuranceName.ResetText();
        }
        else if (chktype.CheckState == CheckState.Unchecked)
        {
            txtLookUp.Enabled = false;
            cmbInsuranceName.Enabled = false;
            cmbInsuranceName.SelectedIndex = -1;
            cmbInsuranceName.ResetText();
        }
        else
        {
            txtLookUp.Enabled = false;
            cmbInsuranceName.Enabled = false;
            cmbInsuranceName.SelectedIndex = -1;
            cmbInsuranceName.Text = "غير محدد";
        }
    }

    private void dgvServicesReport_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1 && e.ColumnIndex != -1)
        {
            if (dgvServicesReport.Columns[e.ColumnIndex].Name.ToString() == "View1")
            {
                int id = 0;
                // Reads the id from the hidden ID column of the clicked row; only the View1 button
                // column opens the detail form, and header clicks with index -1 are ignored.
                int.TryParse(dgvServicesReport.Rows[e.RowIndex].Cells["ID"].Value.ToString(), out id);
                DetailForm frm = new DetailForm(id, false);
                frm.Show();
            }
        }
    }

    private void frmServicesReport_KeyDown(object sender, KeyEventArgs e)
    {
    }

    private void panel2_Paint(object sender, PaintEventArgs e)
    {
    }

    private void chkSubGroup_CheckedChanged(object sender, EventArgs e)
    {
        // The sub-group and insurance filters exclude each other: checking this unchecks and locks
        // chktype.
        if (chkSubGroup.Checked)
        {
            cmbSubGroup.Enabled = true;
            chktype.Checked = false;
            chktype.Enabled = false;
        }
        else
        {
            cmbSubGroup.Enabled = false;
            // Clearing the selection cascades through cmbSubGroup_SelectedIndexChanged to the
            // hidden id combo.
            cmbSubGroup.SelectedIndex = -1;
            chktype.Enabled = true;
        }
    }

    private void cmbSubGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The two sub-group handlers set each other's index; assigning an unchanged index raises
        // no event, so the exchange stops after one round.
        cmbSubGroupNumber.SelectedIndex = cmbSubGroup.SelectedIndex;
    }

    private void cmbSubGroupNumber_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbSubGroup.SelectedIndex = cmbSubGroupNumber.SelectedIndex;
    }

    #endregion
}
