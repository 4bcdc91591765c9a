/*
 * Builds a filterable report screen: on load it fills pairs of combo boxes, one visible list of
 * names and one hidden list of ids filled in the same order, so a shared index turns a chosen name
 * into an id. Radio buttons pick the filter scope (everything, a group, a company, both, or a
 * hand-built list of categories), and their handlers show only the pickers that scope needs. Show,
 * Daily and Print each validate the selection, normalise the two date pickers to whole days, read
 * ids back from the hidden combos, and hand them to ReportQueryBuilder for totals, grid data or
 * printing. ConfigLoader.Options and RuntimeFlags decide which columns and controls appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


public sealed class ReportForm12 : Form
{
    /// <summary>
    /// Same resource key as the initial txtSearch.Text set in InitializeComponent, so comparing
    /// against it tells whether the box still shows its grey placeholder.
    /// </summary>
    string searchHint = ResourceStrings.Lookup(506989654);
    private IContainer components = null;

    public ReportForm12()
    {
        // Must run first: every control and column touched below is created inside
        // InitializeComponent.
        InitializeComponent();

        if (RuntimeFlags.IsOffline())
        {
            // The lookup key equals the Name given to colCost in InitializeComponent, so this
            // hides or renames that column by name.
            this.dgProfit.Columns[ResourceStrings.Lookup(507016830)].Visible = false;
        }
        else
        {
            this.dgProfit.Columns[ResourceStrings.Lookup(507016830)].HeaderText = RuntimeFlags.hit;
        }

        if (ConfigLoader.Options.ShowWebsite) colValue.HeaderText = RuntimeFlags.ErrorText;
        if (RuntimeFlags.IsNotLocked())
        {
            // This key equals colValue's Name, so when the flag holds the same column whose header
            // may have been changed above is hidden.
            this.dgProfit.Columns[ResourceStrings.Lookup(507017185)].Visible = false;
        }
        if (!ConfigLoader.Options.ShowQrCode) rdIns.Visible = false;

        // Below 2 the branch picker and its label are hidden. butGive then leaves the branch name
        // out of the title, while branchId still comes from cmbPBranch.
        if (ConfigLoader.Options.Orientation < 2)
        {
            cmbBranch.Visible = false;
            lblinstall.Visible = false;
        }
        if (!ConfigLoader.Options.ShowCompanyFilter) chkInsCompFilter.Visible = false;
    }

    private void ReportForm12_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;

        // Each name goes into cmbBranch and the matching id into cmbPBranch. Both start with a
        // leading resource entry, so index 0 is that entry in both and item i + 1 in both belongs
        // to items[i].
        ItemRepository2 itemRepository = new ItemRepository2();
        ItemRecord2[] items = itemRepository.GetAllItems();
        this.cmbBranch.Items.Add(ResourceStrings.Lookup(507010935));
        this.cmbPBranch.Items.Add(ResourceStrings.Lookup(507010920));
        foreach (ItemRecord2 item in items)
        {
            this.cmbBranch.Items.Add(item.Name);
            this.cmbPBranch.Items.Add(item.Id);
        }
        // Selecting index 0 also moves cmbPBranch to 0 through the mirror handler. If that entry's
        // text is not an integer, int.TryParse later leaves branchId at 0.
        this.cmbBranch.SelectedIndex = 0;

        TotalsCalculator totals = new TotalsCalculator();
        GroupRepository groupRepository = new GroupRepository();
        // Groups fill cmbIC (names) and cmbICId (ids) in parallel; both are cleared first so index
        // positions line up.
        GroupInfo[] groups = groupRepository.GetGroups(new bool[0]);
        this.cmbIC.Items.Clear();
        this.cmbICId.Items.Clear();
        foreach (GroupInfo group in groups)
        {
            this.cmbIC.Items.Add(group.Name);
            this.cmbICId.Items.Add(group.Id);
        }

        // With ShowQrCode on, the company list is loaded once here with id 0 instead of per chosen
        // group, which is why cmbICId's handler then calls the parameterless overload.
        if (ConfigLoader.Options.ShowQrCode) comboColoumUpdate(0);

        ItemSearch search = new ItemSearch();
        foreach (AmountTotals record in search.GetActiveRecords())
        {
            this.cmbCus.Items.Add(record.Name);
            this.cmbBKId.Items.Add(record.Id);
        }

        // CheckedChanged fires only on a real change, so flipping on then off forces
        // chkCus_CheckedChanged to run and leaves the customer search disabled; the same trick
        // disables the date pickers next.
        chkCus.Checked = true;
        chkCus.Checked = false;

        chkDateRange.Checked = true;
        chkDateRange.Checked = false;

        if (ConfigLoader.Options.ShowWebsite)
        {
            chkInsCompFilter.Checked = true;
            chkInsCompFilter.Visible = false;
        }
    }

    private void ReportForm12_Resize(object sender, EventArgs e)
    {
        // Centres the title, filter panel and total bar horizontally. For example, width 1235 and
        // pnlTitle width 1009 give Left = 113. The bar is pinned 80 pixels above the form's bottom
        // edge.
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
        pnlTitle.Left = (this.Width - pnlTitle.Width) / 2;
        pnlBar.Left = (this.Width - pnlBar.Width) / 2;
        pnlBar.Top = this.Height - 80;
        // Forces a repaint because the background gradient is sized from ClientSize.
        this.Invalidate();
    }

    private void ReportForm12_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float position = 0.0f;
            float step = 0.0f;
            // The start point is the bottom edge and the end point the top, so blend position 0 is
            // the bottom. The Red colours are replaced by InterpolationColors before filling.
            LinearGradientBrush brush = new LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height),
                                                                new System.Drawing.Point(0, 0),
                                                                Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();
            blend.Colors = new System.Drawing.Color[3] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor };
            // The first two stops share position 0, and the blend ends with the third colour at
            // the top edge.
            blend.Positions = new float[3] { 0.0f, position, 1.0f };
            brush.InterpolationColors = blend;
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();
            position += step;
            if (position > 1.0f || position < 0.0f) step = -step;
        }
        catch
        {
        }
    }

    private void butClose_Click(System.Object sender, EventArgs e)
    {

        this.Close();
    }

    private void chkDateRange_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDateRange.Checked)
        {
            dtTo.Enabled = true;
            dtFrom.Enabled = true;
        }
        else
        {
            dtTo.Enabled = false;
            dtFrom.Enabled = false;
        }
    }

    /// <summary>
    /// Runs the on-screen report. Checks come in a fixed order (customer, then group, then
    /// company), and each failure shows a message and returns without querying.
    /// </summary>
    private void butShow_Click(object sender, EventArgs e)
    {
        if (chkCus.CheckState == CheckState.Checked && cmbCus.SelectedIndex == -1)
        {
            cmbCus.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507046214));
        }
        else
        {
            // After this swap dtTo holds the earlier moment and dtFrom the later one. dtTo is
            // truncated to midnight and dtFrom pushed to the day's last second. For example, dtTo
            // = day 5 14:00 and dtFrom = day 2 09:00 become dtTo = day 2 00:00:00 and dtFrom = day
            // 5 23:59:59, so dtTo serves as the range start.
            if (dtTo.Value > dtFrom.Value)
            {
                DateTime dt = dtFrom.Value;
                dtFrom.Value = dtTo.Value;
                dtTo.Value = dt;
            }
            dtTo.Value = dtTo.Value.Date;
            dtFrom.Value = dtFrom.Value.Date.AddDays(1).AddSeconds(-1);

            int groupId, companyId;
            string categoryIds;
            groupId = 0;
            companyId = 0;
            categoryIds = string.Empty;



            // rdIns needs both a group and a company, so it is tested by both conditions. The
            // radios share the form as a container, so only one of them is checked at a time.
            if ((rdIndiv.Checked || rdIns.Checked) && cmbICId.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989736));
                cmbIC.Focus();
            }
            else if ((rdComb.Checked || rdIns.Checked) && cmbCompany.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989817));
                cmbCom.Focus();
            }
            else
            {
                if (rdAll.Checked) 
                { groupId = 0; 
                    companyId = 0; }
                else if (rdSelCombs.Checked)
                {
                    if (this.dgvCombs.Rows.Count == 0)
                    {
                        MessageBox.Show( ResourceStrings.Lookup(506989360));
                        return;
                    }
                    // Joins the hidden id in cell 0 of each chosen row with a resource separator.
                    // Remove then cuts exactly one character from the end. For ids 4 and 9 the
                    // loop yields 4, separator, 9, separator before the cut.
                    for (int i = 0; i < this.dgvCombs.Rows.Count; i++)
                    {
                        categoryIds += this.dgvCombs.Rows[i].Cells[0].Value.ToString() + ResourceStrings.Lookup(506989385);
                    }
                    categoryIds = categoryIds.Remove(categoryIds.Length - 1);
                }
                // int.TryParse writes 0 on failure, so unparsable id text behaves like no filter
                // value.
                if (rdIndiv.Checked || rdIns.Checked)
                    int.TryParse(cmbICId.Text, out groupId);
                if (rdComb.Checked || rdIns.Checked)
                    int.TryParse(cmbCompany.Text, out companyId);



                int customerId = 0;
                if (chkCus.CheckState == CheckState.Checked)
                {
                    // customerId stays 0 unless the customer box is checked; the same checked flag
                    // is also passed to the query.
                    int.TryParse(cmbBKId.Text.ToString(), out customerId);
                }

                int branchId = 0;
                int.TryParse(cmbPBranch.Text.ToString(), out branchId);

              


                ReportQueryBuilder queryBuilder = new ReportQueryBuilder();

                double commission = 0;
                double discount = 0;

                // Returns the gross amount and delivers commission and discount through out
                // parameters; the same arguments then build the grid's DataSet. dtTo.Value.Date is
                // the range start and dtFrom.Value the range end.
                double amount = queryBuilder.GetReportTotals(branchId, groupId, companyId, categoryIds, dtTo.Value.Date, dtFrom.Value, chkDateRange.Checked, customerId, chkCus.Checked,out commission,out discount);
                txtAmount.Text = amount.ToString();
                dgProfit.DataSource = queryBuilder.GetReportDataSet(amount, branchId, groupId, companyId, categoryIds, dtTo.Value.Date, dtFrom.Value, chkDateRange.Checked, customerId, chkCus.Checked, chkComm.Checked, chkInsCompFilter.Checked).Tables[0];



                // Reparses the amount just written to txtAmount, adds commission and subtracts
                // discount, then rounds to 2 places. For example, 100.5 + 3.456 − 1 = 102.956,
                // shown as 102.96, with commission shown as 3.46. txtAmount itself keeps the
                // unrounded value.
                txtNet.Text = Math.Round((double.Parse(txtAmount.Text.ToString()) + commission - discount), 2).ToString();
                txtCom.Text = Math.Round(commission, 2).ToString();
                txtDis.Text = Math.Round(discount, 2).ToString();
            }

        }
    }

    private void pnlUnselect(object sender, EventArgs e)
    {
        // Clears the placeholder and switches to black text only while the hint is still shown, so
        // typed text is never wiped.
        if (txtSearch.Text.ToString() == searchHint)
        {
            txtSearch.ForeColor = System.Drawing.Color.Black;
            txtSearch.ResetText();
        }
    }

    /// <summary>
    /// Hidden by InitializeComponent. Unchecking chkCus runs its handler, which clears the customer
    /// selection. The grid is then filled from the date range alone, with the same whole-day
    /// normalisation as the Show button.
    /// </summary>
    private void butDaily_Click(object sender, EventArgs e)
    {
        chkCus.CheckState = CheckState.Unchecked;
        this.txtAmount.ResetText();
        this.txtCom.ResetText();
        ReportQueryBuilder queryBuilder = new ReportQueryBuilder();
        if (dtTo.Value > dtFrom.Value)
        {
            DateTime swap = dtFrom.Value;
            dtFrom.Value = dtTo.Value;
            dtTo.Value = swap;
        }
        dtTo.Value = dtTo.Value.Date;
        dtFrom.Value = dtFrom.Value.Date.AddDays(1).AddSeconds(-1);
        this.dgProfit.DataSource = queryBuilder.GetDateRangeDataSet(dtTo.Value.Date, dtFrom.Value, chkDateRange.Checked).Tables[0];

    }

    private void chartBox_Paint(object sender, PaintEventArgs e)
    {

    }

    private void cmbPBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This handler and the next keep the visible branch list and its hidden id list on the
        // same index.
        cmbBranch.SelectedIndex = cmbPBranch.SelectedIndex;
    }

    private void cmbBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbPBranch.SelectedIndex = cmbBranch.SelectedIndex;
    }

    /// <summary>
    /// Prints instead of showing. It applies the same checks and id extraction as butShow_Click,
    /// and also builds reportTitle from each active filter's display text, each followed by the
    /// same resource separator.
    /// </summary>
    private void butGive_Click(object sender, EventArgs e)
    {
        if (chkCus.CheckState == CheckState.Checked && cmbCus.SelectedIndex == -1)
        {
            cmbCus.Focus();
            MessageBox.Show(ResourceStrings.Lookup(507046214));
        }
        else
        {
            if (dtTo.Value > dtFrom.Value)
            {
                DateTime swap = dtFrom.Value;
                dtFrom.Value = dtTo.Value;
                dtTo.Value = swap;
            }
            dtTo.Value = dtTo.Value.Date;
            dtFrom.Value = dtFrom.Value.Date.AddDays(1).AddSeconds(-1);

            string reportTitle;
            reportTitle = string.Empty;

            // cmbBranch is hidden when Orientation < 2, so the branch name is added only when the
            // user could see it.
            if (cmbBranch.Visible == true)
            {
                reportTitle += cmbBranch.Text;
                reportTitle += ResourceStrings.Lookup(507008510);
            }
            int groupId, companyId;
            groupId = 0;
            companyId = 0;
            string categoryIds;
            categoryIds = string.Empty;



            if ((rdIndiv.Checked || rdIns.Checked) && cmbICId.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989736));
                cmbIC.Focus();
            }
            else if ((rdComb.Checked || rdIns.Checked) && cmbCompany.SelectedIndex == -1)
            {
                MessageBox.Show(ResourceStrings.Lookup(506989817));
                cmbCom.Focus();
            }
            else
            {
                if (rdAll.Checked)
                {
                    groupId = 0;
                    companyId = 0;
                }
                else if (rdSelCombs.Checked)
                {
                    if (this.dgvCombs.Rows.Count == 0)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(506989360));
                        return;
                    }
                    for (int i = 0; i < this.dgvCombs.Rows.Count; i++)
                    {
                        categoryIds += this.dgvCombs.Rows[i].Cells[0].Value.ToString() + ResourceStrings.Lookup(506989385);
                    }
                    categoryIds = categoryIds.Remove(categoryIds.Length - 1);
                    reportTitle += ResourceStrings.Lookup(506989425);
                    reportTitle += ResourceStrings.Lookup(507008510);
                }

                if (rdIndiv.Checked || rdIns.Checked)
                {
                    int.TryParse(cmbICId.Text, out groupId);
                    reportTitle += cmbIC.Text;
                    reportTitle += ResourceStrings.Lookup(507008510);
                }
                if (rdComb.Checked || rdIns.Checked)
                {
                    int.TryParse(cmbCompany.Text, out companyId);
                    reportTitle += cmbCom.Text;
                    reportTitle += ResourceStrings.Lookup(507008510);
                }


                int customerId = 0;
                if (chkCus.CheckState == CheckState.Checked)
                {
                    int.TryParse(cmbBKId.Text.ToString(), out customerId);
                }

                int branchId = 0;
                int.TryParse(cmbPBranch.Text.ToString(), out branchId);


                ReportQueryBuilder queryBuilder = new ReportQueryBuilder();
                queryBuilder.PrintReport(reportTitle, branchId, groupId, companyId, categoryIds, dtTo.Value.Date, dtFrom.Value, chkDateRange.Checked, customerId, chkCus.Checked, chkComm.Checked, chkInsCompFilter.Checked);
            }

        }
    }

    private void panel2_Paint(object sender, EventArgs e)
    {

    }

    private void rdALL_CheckedChanged(object sender, EventArgs e)
    {
        // Each scope radio's handler acts only when its own button becomes checked. It shows the
        // pickers that scope needs and hides the rest, so the unchecked radio's event is ignored.
        if (rdAll.Checked)
        {
            cmbIC.Visible = false;
            cmbCom.Visible = false;
            cmbInsSubCateId.Visible = false;
            butAdd.Visible = false;
            dgvCombs.Visible = false;
        }
    }

    private void rdIndividual_CheckedChanged(object sender, EventArgs e)
    {
        if (rdIndiv.Checked)
        {
            cmbCom.Visible = false;
            cmbIC.Visible = true;
            cmbInsSubCateId.Visible = false;
            butAdd.Visible = false;
            dgvCombs.Visible = false;

        }
    }

    private void rdComb_CheckedChanged(object sender, EventArgs e)
    {
        if (rdComb.Checked)
        {
            // With ShowQrCode on, the company list does not depend on a group, so the group picker
            // stays hidden for company-only scope.
            if (!ConfigLoader.Options.ShowQrCode)
                cmbIC.Visible = true;
            else
                cmbIC.Visible = false;

            cmbCom.Visible = true;
            cmbInsSubCateId.Visible = false;
            butAdd.Visible = false;
            dgvCombs.Visible = false;
        }
    }

    private void cmbIC_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbICId.SelectedIndex = cmbIC.SelectedIndex;
    }

    /// <summary>
    /// Mirrors the index, then reloads dependent lists from the chosen group id. At -1 (cleared
    /// list) it returns before int.Parse, which would fail on empty text.
    /// </summary>
    private void cmbICId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbIC.SelectedIndex = cmbICId.SelectedIndex;
        if (cmbICId.SelectedIndex == -1)
        {
            return;
        }
        else
        {
            int id = int.Parse(cmbICId.Text.ToString());

            if (!ConfigLoader.Options.ShowQrCode)
                comboColoumUpdate(id);
            else
                comboColoumUpdate();
        }
    }

    /// <summary>
    /// Clears and refills the company names and their hidden ids in parallel from the repository
    /// filter for the given id. Any previous company selection is lost.
    /// </summary>
    private void comboColoumUpdate(int id)
    {
        cmbCom.Items.Clear();
        cmbCompany.Items.Clear();
        CategoryRepository repository = new CategoryRepository();
        CategoryRow[] rows = repository.GetFilteredPages(id);

        foreach (CategoryRow row in rows)
        {
            this.cmbCom.Items.Add(row.Name);
            this.cmbCompany.Items.Add(row.Id);
        }
    }

    private void cmbCom_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbCompany.SelectedIndex = cmbCom.SelectedIndex;
    }

    /// <summary>
    /// Picking a company refreshes the category lists for that company; index -1 is skipped.
    /// </summary>
    private void cmbCompany_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbCom.SelectedIndex = cmbCompany.SelectedIndex;
        if (cmbCompany.SelectedIndex == -1)
        {
            return;
        }
        else
        {
            comboColoumUpdate();
        }
    }

    /// <summary>
    /// Company id is read unless the individual-group scope is on, and group id only when
    /// ShowQrCode is on. Otherwise each stays 0. The results fill cmbInsCategory with ids and
    /// cmbInsSubCateId with names at matching indexes.
    /// </summary>
    private void comboColoumUpdate()
    {
        PriceCalculator calculator = new PriceCalculator();
        int companyId = 0;
        if (!rdIndiv.Checked)
            int.TryParse(cmbCompany.Text.ToString(), out companyId);
        int groupId = 0;
        if (ConfigLoader.Options.ShowQrCode)
            int.TryParse(cmbICId.Text.ToString(), out groupId);
        ItemInfo[] products = calculator.SearchProducts(companyId, groupId);

        this.cmbInsCategory.Items.Clear();
        this.cmbInsSubCateId.Items.Clear();
        for (int i = 0; i < products.Length; i++)
        {
            this.cmbInsCategory.Items.Add(products[i].Id);
            this.cmbInsSubCateId.Items.Add(products[i].Name);

        }
    }

    private void rdSelCombs_CheckedChanged(object sender, EventArgs e)
    {
        if (rdSelCombs.Checked)
        {
            cmbIC.Visible = true;
            cmbCom.Visible = true;
            cmbInsSubCateId.Visible = true;
            butAdd.Visible = true;
            dgvCombs.Visible = true;
        }

    }

    /// <summary>
    /// Mirrors in one direction only; cmbInsCategory has no handler of its own and is driven from
    /// here.
    /// </summary>
    private void cmbInsSubCateId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbInsCategory.SelectedIndex = cmbInsSubCateId.SelectedIndex;
    }

    /// <summary>
    /// Adds the selected category as a grid row: id in hidden cell 0, name in cell 1. Empty
    /// selections and duplicates are refused.
    /// </summary>
    private void butAdd_Click(object sender, EventArgs e)
    {
        if (cmbInsCategory.SelectedIndex == -1)
        {
            MessageBox.Show(ResourceStrings.Lookup(506989458));
            cmbInsSubCateId.Focus();
        }
        else
        {
            if (checkInCategory())
            {
                MessageBox.Show(ResourceStrings.Lookup(506989475));
            }
            else
            {
                int rowIndex = this.dgvCombs.Rows.Count;
                this.dgvCombs.Rows.Add();
                this.dgvCombs.Rows[rowIndex].Cells[0].Value = cmbInsCategory.Text;
                this.dgvCombs.Rows[rowIndex].Cells[1].Value = cmbInsSubCateId.Text;
            }
        }


    }

    /// <summary>
    /// Linear scan comparing each row's cell-0 text with the selected id text; true means that id
    /// is already in the list.
    /// </summary>
    private bool checkInCategory()
    {
        for (int i = 0; i < dgvCombs.Rows.Count; i++)
        {
            if (dgvCombs.Rows[i].Cells[0].Value.ToString() == cmbInsCategory.Text)
            {
                return true;
            }
        }
        return false;
    }

    private void dgvCombs_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // RowIndex -1 is the header row. Column 2 is colCombDelete, the third column added to
        // dgvCombs, so moving columns changes this index. The row is removed only after a Yes
        // answer.
        if (e.RowIndex != -1)
        {
            if (e.ColumnIndex == 2)
            {
                DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(506989544), ResourceStrings.Lookup(506989143), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    dgvCombs.Rows.RemoveAt(e.RowIndex);
                }
            }
        }
    }

    private void chartBox_Paint_1(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Unchecking sets cmbCus to -1, and its handler clears the hidden id combo too, so no stale
    /// customer id is read later.
    /// </summary>
    private void chkCus_CheckedChanged(object sender, EventArgs e)
    {
        if (chkCus.Checked)
        {
            txtSearch.Enabled = true;
            cmbCus.Enabled = true;
            cmbCus.ResetText();
        }
        else
        {
            txtSearch.Enabled = false;
            cmbCus.Enabled = false;
            cmbCus.SelectedIndex = -1;
        }
    }

    private void txtSearch_TextChanged(object sender, EventArgs e)
    {

        // Only text typed with the control focused triggers a search, so text set by code
        // elsewhere does not refill the customer lists.
        if (txtSearch.Focused)
        {
            // Both lists are cleared and refilled together from the search results to keep names
            // and ids on matching indexes. ResetText then clears the customer box's text.
            this.cmbCus.Items.Clear();
            this.cmbBKId.Items.Clear();
            ItemSearch search = new ItemSearch();
            foreach (AmountTotals record in search.SearchRecords(txtSearch.Text.ToString(), true))
            {
                this.cmbCus.Items.Add(record.Name);
                this.cmbBKId.Items.Add(record.Id);
            }

            cmbCus.ResetText();
        }
    }

    private void cmbBKId_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbCus.SelectedIndex = cmbBKId.SelectedIndex;
    }

    private void cmbCus_SelectedIndexChanged(object sender, EventArgs e)
    {
        cmbBKId.SelectedIndex = cmbCus.SelectedIndex;
    }

    private void txtSearch_Enter(object sender, EventArgs e)
    {
        if (txtSearch.Text.ToString() == searchHint)
        {
            txtSearch.ForeColor = System.Drawing.Color.Black;
            txtSearch.ResetText();
        }
    }

    private void rdIns_CheckedChanged(object sender, EventArgs e)
    {
        if (rdIns.Checked)
        {
            cmbIC.Visible = true;
            cmbCom.Visible = true;
            cmbInsSubCateId.Visible = false;
            butAdd.Visible = false;
            dgvCombs.Visible = false;

        }
    }

    /// <summary>
    /// Disposes the container only when called from Dispose() rather than a finalizer, and only if
    /// it was ever created; base.Dispose then releases the form's controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out every control, sets the initial states the handlers rely on (rdAll
    /// checked, id combos hidden and 10 pixels wide, txtSearch grey with the hint text), and
    /// attaches each event handler.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        this.pnlTitle = new Panel();
        this.chkCus = new CheckBox();
        this.cmbBKId = new ComboBox();
        this.txtSearch = new TextBox();
        this.lblCus = new Label();
        this.cmbCus = new ComboBox();
        this.chkDateRange = new CheckBox();
        this.butShow = new Button();
        this.lblTo = new Label();
        this.lblFrom = new Label();
        this.dtFrom = new DateTimePicker();
        this.dtTo = new DateTimePicker();
        this.dgProfit = new DataGridView();
        this.lblTitle = new Label();
        this.lblAmount = new Label();
        this.txtAmount = new TextBox();
        this.pnlBar = new Panel();
        this.lblNet = new Label();
        this.txtNet = new TextBox();
        this.lblDis = new Label();
        this.txtDis = new TextBox();
        this.lblCom = new Label();
        this.txtCom = new TextBox();
        this.butDaily = new Button();
        this.lblinstall = new Label();
        this.cmbPBranch = new ComboBox();
        this.cmbBranch = new ComboBox();
        this.chkComm = new CheckBox();
        this.butGive = new Button();
        this.chkInsCompFilter = new CheckBox();
        this.rdAll = new RadioButton();
        this.rdIndiv = new RadioButton();
        this.rdComb = new RadioButton();
        this.cmbICId = new ComboBox();
        this.cmbCompany = new ComboBox();
        this.cmbIC = new ComboBox();
        this.cmbCom = new ComboBox();
        this.dgvCombs = new DataGridView();
        this.colCombId = new DataGridViewTextBoxColumn();
        this.colCombName = new DataGridViewTextBoxColumn();
        this.colCombDelete = new DataGridViewButtonColumn();
        this.butAdd = new Button();
        this.cmbInsCategory = new ComboBox();
        this.cmbInsSubCateId = new ComboBox();
        this.rdSelCombs = new RadioButton();
        this.rdIns = new RadioButton();
        this.colItem = new DataGridViewTextBoxColumn();
        this.colCost = new DataGridViewTextBoxColumn();
        this.colGroup = new DataGridViewTextBoxColumn();
        this.colAmount = new DataGridViewTextBoxColumn();
        this.colValue = new DataGridViewTextBoxColumn();
        this.colCount = new DataGridViewTextBoxColumn();
        this.colDiscount = new DataGridViewTextBoxColumn();
        this.colCommission = new DataGridViewTextBoxColumn();
        this.colNet = new DataGridViewTextBoxColumn();
        this.colNote = new DataGridViewTextBoxColumn();
        this.pnlTitle.SuspendLayout();
        ((ISupportInitialize)this.dgProfit).BeginInit();
        this.pnlBar.SuspendLayout();
        ((ISupportInitialize)this.dgvCombs).BeginInit();
        this.SuspendLayout();
        // 
        // pnlTitle
        // 
        this.pnlTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.pnlTitle.BackColor = Color.Transparent;
        this.pnlTitle.BorderStyle = BorderStyle.Fixed3D;
        this.pnlTitle.Controls.Add(this.chkCus);
        this.pnlTitle.Controls.Add(this.cmbBKId);
        this.pnlTitle.Controls.Add(this.txtSearch);
        this.pnlTitle.Controls.Add(this.lblCus);
        this.pnlTitle.Controls.Add(this.cmbCus);
        this.pnlTitle.Controls.Add(this.chkDateRange);
        this.pnlTitle.Controls.Add(this.butShow);
        this.pnlTitle.Controls.Add(this.lblTo);
        this.pnlTitle.Controls.Add(this.lblFrom);
        this.pnlTitle.Controls.Add(this.dtFrom);
        this.pnlTitle.Controls.Add(this.dtTo);
        this.pnlTitle.Location = new Point(115, 89);
        this.pnlTitle.Name = ResourceStrings.Lookup(507010587);
        this.pnlTitle.Size = new Size(1009, 31);
        this.pnlTitle.TabIndex = 49;
        // 
        // chkCus
        // 
        this.chkCus.AutoSize = true;
        this.chkCus.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.chkCus.Location = new Point(941, 6);
        this.chkCus.Name = ResourceStrings.Lookup(507046295);
        this.chkCus.RightToLeft = RightToLeft.Yes;
        this.chkCus.Size = new Size(50, 17);
        this.chkCus.TabIndex = 127;
        this.chkCus.Text = ResourceStrings.Lookup(507046296);
        this.chkCus.UseVisualStyleBackColor = true;
        this.chkCus.CheckedChanged += new EventHandler(this.chkCus_CheckedChanged);
        // 
        // cmbBKId
        // 
        this.cmbBKId.FormattingEnabled = true;
        this.cmbBKId.Location = new Point(523, 3);
        this.cmbBKId.Name = ResourceStrings.Lookup(507046283);
        this.cmbBKId.Size = new Size(10, 21);
        this.cmbBKId.TabIndex = 125;
        this.cmbBKId.Visible = false;
        this.cmbBKId.SelectedIndexChanged += new EventHandler(this.cmbBKId_SelectedIndexChanged);
        // 
        // txtSearch
        // 
        this.txtSearch.ForeColor = Color.Gray;
        this.txtSearch.Location = new Point(773, 5);
        this.txtSearch.Name = ResourceStrings.Lookup(507012176);
        this.txtSearch.Size = new Size(162, 20);
        this.txtSearch.TabIndex = 124;
        this.txtSearch.Text = ResourceStrings.Lookup(506989654);
        this.txtSearch.TextAlign = HorizontalAlignment.Center;
        this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
        this.txtSearch.Enter += new EventHandler(this.txtSearch_Enter);
        // 
        // lblCus
        // 
        this.lblCus.AutoSize = true;
        this.lblCus.BackColor = Color.Transparent;
        this.lblCus.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblCus.ImeMode = ImeMode.NoControl;
        this.lblCus.Location = new Point(722, 8);
        this.lblCus.Name = ResourceStrings.Lookup(507003240);
        this.lblCus.Size = new Size(45, 13);
        this.lblCus.TabIndex = 126;
        this.lblCus.Text = ResourceStrings.Lookup(507046333);
        // 
        // cmbCus
        // 
        this.cmbCus.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.cmbCus.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cmbCus.FormattingEnabled = true;
        this.cmbCus.Location = new Point(523, 4);
        this.cmbCus.Name = ResourceStrings.Lookup(507046356);
        this.cmbCus.RightToLeft = RightToLeft.Yes;
        this.cmbCus.Size = new Size(196, 21);
        this.cmbCus.TabIndex = 123;
        this.cmbCus.SelectedIndexChanged += new EventHandler(this.cmbCus_SelectedIndexChanged);
        // 
        // chkDateRange
        // 
        this.chkDateRange.AutoSize = true;
        this.chkDateRange.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.chkDateRange.Location = new Point(431, 5);
        this.chkDateRange.Name = ResourceStrings.Lookup(507010693);
        this.chkDateRange.RightToLeft = RightToLeft.Yes;
        this.chkDateRange.Size = new Size(86, 17);
        this.chkDateRange.TabIndex = 120;
        this.chkDateRange.Text = ResourceStrings.Lookup(507010740);
        this.chkDateRange.UseVisualStyleBackColor = true;
        this.chkDateRange.CheckedChanged += new EventHandler(this.chkDateRange_CheckedChanged);
        // 
        // butShow
        // 
        this.butShow.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.butShow.ImeMode = ImeMode.NoControl;
        this.butShow.Location = new Point(3, 1);
        this.butShow.Name = ResourceStrings.Lookup(507007022);
        this.butShow.Size = new Size(53, 25);
        this.butShow.TabIndex = 121;
        this.butShow.Text = ResourceStrings.Lookup(507007057);
        this.butShow.UseVisualStyleBackColor = true;
        this.butShow.Click += new EventHandler(this.butShow_Click);
        // 
        // lblTo
        // 
        this.lblTo.AutoSize = true;
        this.lblTo.BackColor = Color.Transparent;
        this.lblTo.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblTo.ImeMode = ImeMode.NoControl;
        this.lblTo.Location = new Point(211, 6);
        this.lblTo.Name = ResourceStrings.Lookup(507010775);
        this.lblTo.Size = new Size(33, 13);
        this.lblTo.TabIndex = 108;
        this.lblTo.Text = ResourceStrings.Lookup(507010776);
        // 
        // lblFrom
        // 
        this.lblFrom.AutoSize = true;
        this.lblFrom.BackColor = Color.Transparent;
        this.lblFrom.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblFrom.ImeMode = ImeMode.NoControl;
        this.lblFrom.Location = new Point(399, 6);
        this.lblFrom.Name = ResourceStrings.Lookup(507010761);
        this.lblFrom.Size = new Size(32, 13);
        this.lblFrom.TabIndex = 107;
        this.lblFrom.Text = ResourceStrings.Lookup(507010810);
        // 
        // dtFrom
        // 
        this.dtFrom.Location = new Point(59, 3);
        this.dtFrom.Name = ResourceStrings.Lookup(507010795);
        this.dtFrom.RightToLeft = RightToLeft.Yes;
        this.dtFrom.RightToLeftLayout = true;
        this.dtFrom.Size = new Size(150, 20);
        this.dtFrom.TabIndex = 106;
        // 
        // dtTo
        // 
        this.dtTo.Location = new Point(247, 3);
        this.dtTo.Name = ResourceStrings.Lookup(507010330);
        this.dtTo.RightToLeft = RightToLeft.Yes;
        this.dtTo.RightToLeftLayout = true;
        this.dtTo.Size = new Size(150, 20);
        this.dtTo.TabIndex = 105;
        // 
        // dgProfit
        // 
        this.dgProfit.AllowUserToAddRows = false;
        this.dgProfit.AllowUserToDeleteRows = false;
        this.dgProfit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dgProfit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgProfit.Columns.AddRange(new DataGridViewColumn[] { this.colItem, this.colCost, this.colGroup, this.colAmount, this.colValue, this.colCount, this.colDiscount, this.colCommission, this.colNet, this.colNote });
        this.dgProfit.Location = new Point(37, 126);
        this.dgProfit.Name = ResourceStrings.Lookup(507012196);
        this.dgProfit.ReadOnly = true;
        this.dgProfit.RightToLeft = RightToLeft.Yes;
        this.dgProfit.RowHeadersWidth = 5;
        this.dgProfit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgProfit.Size = new Size(879, 394);
        this.dgProfit.TabIndex = 48;
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.BackColor = Color.Transparent;
        this.lblTitle.Font = new Font(ResourceStrings.Lookup(507008215), 27f, FontStyle.Bold);
        this.lblTitle.ForeColor = Color.Black;
        this.lblTitle.Location = new Point(424, 20);
        this.lblTitle.Name = ResourceStrings.Lookup(507008219);
        this.lblTitle.Size = new Size(452, 43);
        this.lblTitle.TabIndex = 50;
        this.lblTitle.Text = ResourceStrings.Lookup(507046340);
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        this.lblTitle.Click += new EventHandler(this.chartBox_Paint_1);
        // 
        // lblAmount
        // 
        this.lblAmount.AutoSize = true;
        this.lblAmount.BackColor = Color.Transparent;
        this.lblAmount.ImeMode = ImeMode.NoControl;
        this.lblAmount.Location = new Point(680, 17);
        this.lblAmount.Name = ResourceStrings.Lookup(507003645);
        this.lblAmount.Size = new Size(73, 13);
        this.lblAmount.TabIndex = 126;
        this.lblAmount.Text = ResourceStrings.Lookup(507012302);
        // 
        // txtAmount
        // 
        this.txtAmount.BackColor = Color.White;
        this.txtAmount.Location = new Point(564, 14);
        this.txtAmount.Name = ResourceStrings.Lookup(507012335);
        this.txtAmount.ReadOnly = true;
        this.txtAmount.Size = new Size(110, 20);
        this.txtAmount.TabIndex = 125;
        this.txtAmount.TabStop = false;
        this.txtAmount.TextAlign = HorizontalAlignment.Center;
        // 
        // pnlBar
        // 
        this.pnlBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.pnlBar.BackColor = Color.Transparent;
        this.pnlBar.Controls.Add(this.lblNet);
        this.pnlBar.Controls.Add(this.txtNet);
        this.pnlBar.Controls.Add(this.lblDis);
        this.pnlBar.Controls.Add(this.txtDis);
        this.pnlBar.Controls.Add(this.lblCom);
        this.pnlBar.Controls.Add(this.txtCom);
        this.pnlBar.Controls.Add(this.lblAmount);
        this.pnlBar.Controls.Add(this.txtAmount);
        this.pnlBar.Location = new Point(236, 537);
        this.pnlBar.Name = ResourceStrings.Lookup(507011859);
        this.pnlBar.Size = new Size(759, 40);
        this.pnlBar.TabIndex = 129;
        this.pnlBar.Paint += new PaintEventHandler(this.chartBox_Paint);
        // 
        // lblNet
        // 
        this.lblNet.AutoSize = true;
        this.lblNet.BackColor = Color.Transparent;
        this.lblNet.ImeMode = ImeMode.NoControl;
        this.lblNet.Location = new Point(119, 17);
        this.lblNet.Name = ResourceStrings.Lookup(507003195);
        this.lblNet.Size = new Size(67, 13);
        this.lblNet.TabIndex = 138;
        this.lblNet.Text = ResourceStrings.Lookup(507045889);
        // 
        // txtNet
        // 
        this.txtNet.BackColor = Color.White;
        this.txtNet.Location = new Point(3, 12);
        this.txtNet.Name = ResourceStrings.Lookup(507045922);
        this.txtNet.ReadOnly = true;
        this.txtNet.Size = new Size(110, 20);
        this.txtNet.TabIndex = 137;
        this.txtNet.TabStop = false;
        this.txtNet.TextAlign = HorizontalAlignment.Center;
        // 
        // lblDis
        // 
        this.lblDis.AutoSize = true;
        this.lblDis.BackColor = Color.Transparent;
        this.lblDis.ImeMode = ImeMode.NoControl;
        this.lblDis.Location = new Point(510, 17);
        this.lblDis.Name = ResourceStrings.Lookup(507005180);
        this.lblDis.Size = new Size(46, 13);
        this.lblDis.TabIndex = 134;
        this.lblDis.Text = ResourceStrings.Lookup(507045975);
        // 
        // txtDis
        // 
        this.txtDis.BackColor = Color.White;
        this.txtDis.Location = new Point(216, 12);
        this.txtDis.Name = ResourceStrings.Lookup(507045966);
        this.txtDis.ReadOnly = true;
        this.txtDis.Size = new Size(110, 20);
        this.txtDis.TabIndex = 133;
        this.txtDis.TabStop = false;
        this.txtDis.TextAlign = HorizontalAlignment.Center;
        // 
        // lblCom
        // 
        this.lblCom.AutoSize = true;
        this.lblCom.BackColor = Color.Transparent;
        this.lblCom.ImeMode = ImeMode.NoControl;
        this.lblCom.Location = new Point(340, 16);
        this.lblCom.Name = ResourceStrings.Lookup(507005021);
        this.lblCom.Size = new Size(52, 13);
        this.lblCom.TabIndex = 132;
        this.lblCom.Text = ResourceStrings.Lookup(507046000);
        // 
        // txtCom
        // 
        this.txtCom.BackColor = Color.White;
        this.txtCom.Location = new Point(396, 12);
        this.txtCom.Name = ResourceStrings.Lookup(507045995);
        this.txtCom.ReadOnly = true;
        this.txtCom.Size = new Size(110, 20);
        this.txtCom.TabIndex = 131;
        this.txtCom.TabStop = false;
        this.txtCom.TextAlign = HorizontalAlignment.Center;
        // 
        // butDaily
        // 
        this.butDaily.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.butDaily.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.butDaily.ImeMode = ImeMode.NoControl;
        this.butDaily.Location = new Point(1040, 528);
        this.butDaily.Name = ResourceStrings.Lookup(507007410);
        this.butDaily.Size = new Size(183, 49);
        this.butDaily.TabIndex = 123;
        this.butDaily.Text = ResourceStrings.Lookup(507046042);
        this.butDaily.UseVisualStyleBackColor = true;
        this.butDaily.Visible = false;
        this.butDaily.Click += new EventHandler(this.butDaily_Click);
        // 
        // lblinstall
        // 
        this.lblinstall.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblinstall.AutoSize = true;
        this.lblinstall.BackColor = Color.Transparent;
        this.lblinstall.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.lblinstall.ImeMode = ImeMode.NoControl;
        this.lblinstall.Location = new Point(1152, 23);
        this.lblinstall.Name = ResourceStrings.Lookup(507010528);
        this.lblinstall.Size = new Size(47, 13);
        this.lblinstall.TabIndex = 172;
        this.lblinstall.Text = ResourceStrings.Lookup(507010069);
        this.lblinstall.Visible = true;
        // 
        // cmbPBranch
        // 
        this.cmbPBranch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cmbPBranch.FormattingEnabled = true;
        this.cmbPBranch.Location = new Point(985, 20);
        this.cmbPBranch.Name = ResourceStrings.Lookup(507007774);
        this.cmbPBranch.Size = new Size(10, 21);
        this.cmbPBranch.TabIndex = 171;
        this.cmbPBranch.Visible = false;
        this.cmbPBranch.SelectedIndexChanged += new EventHandler(this.cmbPBranch_SelectedIndexChanged);
        // 
        // cmbBranch
        // 
        this.cmbBranch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cmbBranch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.cmbBranch.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cmbBranch.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbBranch.FormattingEnabled = true;
        this.cmbBranch.Location = new Point(975, 20);
        this.cmbBranch.Name = ResourceStrings.Lookup(507007814);
        this.cmbBranch.RightToLeft = RightToLeft.Yes;
        this.cmbBranch.Size = new Size(171, 21);
        this.cmbBranch.TabIndex = 170;
        this.cmbBranch.Visible = true;
        this.cmbBranch.SelectedIndexChanged += new EventHandler(this.cmbBranch_SelectedIndexChanged);
        // 
        // chkComm
        // 
        this.chkComm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.chkComm.AutoSize = true;
        this.chkComm.BackColor = Color.Transparent;
        this.chkComm.Font = new Font(ResourceStrings.Lookup(507007745), 8f, FontStyle.Bold);
        this.chkComm.Location = new Point(1040, 47);
        this.chkComm.Name = ResourceStrings.Lookup(506988837);
        this.chkComm.RightToLeft = RightToLeft.Yes;
        this.chkComm.Size = new Size(102, 17);
        this.chkComm.TabIndex = 123;
        this.chkComm.Text = ResourceStrings.Lookup(506988882);
        this.chkComm.UseVisualStyleBackColor = false;
        // 
        // butGive
        // 
        this.butGive.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.butGive.Font = new Font(ResourceStrings.Lookup(507007745), 10f, FontStyle.Bold);
        this.butGive.Location = new Point(37, 526);
        this.butGive.Name = ResourceStrings.Lookup(507009804);
        this.butGive.Size = new Size(112, 45);
        this.butGive.TabIndex = 173;
        this.butGive.Text = ResourceStrings.Lookup(506988919);
        this.butGive.UseVisualStyleBackColor = true;
        this.butGive.Click += new EventHandler(this.butGive_Click);
        // 
        // chkInsCompFilter
        // 
        this.chkInsCompFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.chkInsCompFilter.AutoSize = true;
        this.chkInsCompFilter.BackColor = Color.Transparent;
        this.chkInsCompFilter.Location = new Point(1007, 66);
        this.chkInsCompFilter.Name = ResourceStrings.Lookup(506988948);
        this.chkInsCompFilter.RightToLeft = RightToLeft.Yes;
        this.chkInsCompFilter.Size = new Size(170, 17);
        this.chkInsCompFilter.TabIndex = 173;
        this.chkInsCompFilter.Text = ResourceStrings.Lookup(506988931);
        this.chkInsCompFilter.UseVisualStyleBackColor = false;
        // 
        // rdAll
        // 
        this.rdAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.rdAll.AutoSize = true;
        this.rdAll.BackColor = Color.Transparent;
        this.rdAll.Checked = true;
        this.rdAll.Location = new Point(1135, 133);
        this.rdAll.Name = ResourceStrings.Lookup(506986546);
        this.rdAll.RightToLeft = RightToLeft.Yes;
        this.rdAll.Size = new Size(77, 17);
        this.rdAll.TabIndex = 160;
        this.rdAll.TabStop = true;
        this.rdAll.Text = ResourceStrings.Lookup(506988996);
        this.rdAll.UseVisualStyleBackColor = false;
        this.rdAll.CheckedChanged += new EventHandler(this.rdALL_CheckedChanged);
        // 
        // rdIndiv
        // 
        this.rdIndiv.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.rdIndiv.AutoSize = true;
        this.rdIndiv.BackColor = Color.Transparent;
        this.rdIndiv.Location = new Point(1135, 162);
        this.rdIndiv.Name = ResourceStrings.Lookup(506986607);
        this.rdIndiv.RightToLeft = RightToLeft.Yes;
        this.rdIndiv.Size = new Size(77, 17);
        this.rdIndiv.TabIndex = 162;
        this.rdIndiv.Text = ResourceStrings.Lookup(506989051);
        this.rdIndiv.UseVisualStyleBackColor = false;
        this.rdIndiv.CheckedChanged += new EventHandler(this.rdIndividual_CheckedChanged);
        // 
        // rdComb
        // 
        this.rdComb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.rdComb.AutoSize = true;
        this.rdComb.BackColor = Color.Transparent;
        this.rdComb.Location = new Point(1117, 186);
        this.rdComb.Name = ResourceStrings.Lookup(506986567);
        this.rdComb.RightToLeft = RightToLeft.Yes;
        this.rdComb.Size = new Size(95, 17);
        this.rdComb.TabIndex = 161;
        this.rdComb.Text = ResourceStrings.Lookup(506988562);
        this.rdComb.UseVisualStyleBackColor = false;
        this.rdComb.CheckedChanged += new EventHandler(this.rdComb_CheckedChanged);
        // 
        // cmbICId
        // 
        this.cmbICId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cmbICId.FormattingEnabled = true;
        this.cmbICId.Location = new Point(952, 156);
        this.cmbICId.Name = ResourceStrings.Lookup(506986949);
        this.cmbICId.Size = new Size(10, 21);
        this.cmbICId.TabIndex = 103;
        this.cmbICId.Visible = false;
        this.cmbICId.SelectedIndexChanged += new EventHandler(this.cmbICId_SelectedIndexChanged);
        // 
        // cmbCompany
        // 
        this.cmbCompany.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cmbCompany.FormattingEnabled = true;
        this.cmbCompany.Location = new Point(952, 186);
        this.cmbCompany.Name = ResourceStrings.Lookup(506986913);
        this.cmbCompany.Size = new Size(10, 21);
        this.cmbCompany.TabIndex = 109;
        this.cmbCompany.Visible = false;
        this.cmbCompany.SelectedIndexChanged += new EventHandler(this.cmbCompany_SelectedIndexChanged);
        // 
        // cmbIC
        // 
        this.cmbIC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cmbIC.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbIC.FormattingEnabled = true;
        this.cmbIC.Location = new Point(934, 158);
        this.cmbIC.Name = ResourceStrings.Lookup(506986997);
        this.cmbIC.RightToLeft = RightToLeft.Yes;
        this.cmbIC.Size = new Size(179, 21);
        this.cmbIC.TabIndex = 0;
        this.cmbIC.Visible = false;
        this.cmbIC.SelectedIndexChanged += new EventHandler(this.cmbIC_SelectedIndexChanged);
        // 
        // cmbCom
        // 
        this.cmbCom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cmbCom.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbCom.FormattingEnabled = true;
        this.cmbCom.Location = new Point(935, 185);
        this.cmbCom.Name = ResourceStrings.Lookup(506986960);
        this.cmbCom.RightToLeft = RightToLeft.Yes;
        this.cmbCom.Size = new Size(178, 21);
        this.cmbCom.TabIndex = 1;
        this.cmbCom.Visible = false;
        this.cmbCom.SelectedIndexChanged += new EventHandler(this.cmbCom_SelectedIndexChanged);
        // 
        // dgvCombs
        // 
        this.dgvCombs.AllowUserToAddRows = false;
        this.dgvCombs.AllowUserToDeleteRows = false;
        this.dgvCombs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        this.dgvCombs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvCombs.Columns.AddRange(new DataGridViewColumn[] { this.colCombId, this.colCombName, this.colCombDelete });
        this.dgvCombs.Location = new Point(925, 267);
        this.dgvCombs.Name = ResourceStrings.Lookup(507003362);
        this.dgvCombs.ReadOnly = true;
        this.dgvCombs.RightToLeft = RightToLeft.Yes;
        this.dgvCombs.RowHeadersWidth = 5;
        this.dgvCombs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvCombs.Size = new Size(287, 253);
        this.dgvCombs.TabIndex = 185;
        this.dgvCombs.CellClick += new DataGridViewCellEventHandler(this.dgvCombs_CellClick);
        // 
        // colCombId
        // 
        this.colCombId.HeaderText = ResourceStrings.Lookup(507002883);
        this.colCombId.MinimumWidth = 20;
        this.colCombId.Name = ResourceStrings.Lookup(506988597);
        this.colCombId.ReadOnly = true;
        this.colCombId.Resizable = DataGridViewTriState.True;
        this.colCombId.Visible = false;
        this.colCombId.Width = 55;
        // 
        // colCombName
        // 
        this.colCombName.HeaderText = ResourceStrings.Lookup(506987580);
        this.colCombName.MinimumWidth = 80;
        this.colCombName.Name = ResourceStrings.Lookup(507002917);
        this.colCombName.ReadOnly = true;
        this.colCombName.Width = 200;
        // 
        // colCombDelete
        // 
        this.colCombDelete.HeaderText = string.Empty;
        this.colCombDelete.Name = ResourceStrings.Lookup(506988581);
        this.colCombDelete.ReadOnly = true;
        this.colCombDelete.Resizable = DataGridViewTriState.True;
        this.colCombDelete.SortMode = DataGridViewColumnSortMode.Automatic;
        this.colCombDelete.Text = ResourceStrings.Lookup(507018485);
        this.colCombDelete.UseColumnTextForButtonValue = true;
        this.colCombDelete.Width = 75;
        // 
        // butAdd
        // 
        this.butAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.butAdd.Font = new Font(ResourceStrings.Lookup(507007745), 9f, FontStyle.Bold);
        this.butAdd.ImeMode = ImeMode.NoControl;
        this.butAdd.Location = new Point(952, 236);
        this.butAdd.Name = ResourceStrings.Lookup(506988584);
        this.butAdd.Size = new Size(215, 25);
        this.butAdd.TabIndex = 184;
        this.butAdd.Text = ResourceStrings.Lookup(506988611);
        this.butAdd.UseVisualStyleBackColor = true;
        this.butAdd.Click += new EventHandler(this.butAdd_Click);
        // 
        // cmbInsCategory
        // 
        this.cmbInsCategory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cmbInsCategory.FormattingEnabled = true;
        this.cmbInsCategory.Location = new Point(952, 212);
        this.cmbInsCategory.Name = ResourceStrings.Lookup(506988700);
        this.cmbInsCategory.Size = new Size(10, 21);
        this.cmbInsCategory.TabIndex = 182;
        this.cmbInsCategory.Visible = false;
        // 
        // cmbInsSubCateId
        // 
        this.cmbInsSubCateId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cmbInsSubCateId.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.cmbInsSubCateId.AutoCompleteSource = AutoCompleteSource.ListItems;
        this.cmbInsSubCateId.FormattingEnabled = true;
        this.cmbInsSubCateId.Location = new Point(936, 212);
        this.cmbInsSubCateId.Name = ResourceStrings.Lookup(506994301);
        this.cmbInsSubCateId.RightToLeft = RightToLeft.Yes;
        this.cmbInsSubCateId.Size = new Size(177, 21);
        this.cmbInsSubCateId.TabIndex = 183;
        this.cmbInsSubCateId.Visible = false;
        this.cmbInsSubCateId.SelectedIndexChanged += new EventHandler(this.cmbInsSubCateId_SelectedIndexChanged);
        // 
        // rdSelCombs
        // 
        this.rdSelCombs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.rdSelCombs.AutoSize = true;
        this.rdSelCombs.BackColor = Color.Transparent;
        this.rdSelCombs.Location = new Point(1126, 213);
        this.rdSelCombs.Name = ResourceStrings.Lookup(506988673);
        this.rdSelCombs.RightToLeft = RightToLeft.Yes;
        this.rdSelCombs.Size = new Size(86, 17);
        this.rdSelCombs.TabIndex = 181;
        this.rdSelCombs.Text = ResourceStrings.Lookup(506989425);
        this.rdSelCombs.UseVisualStyleBackColor = false;
        this.rdSelCombs.CheckedChanged += new EventHandler(this.rdSelCombs_CheckedChanged);
        // 
        // rdIns
        // 
        this.rdIns.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.rdIns.AutoSize = true;
        this.rdIns.BackColor = Color.Transparent;
        this.rdIns.Location = new Point(952, 133);
        this.rdIns.Name = ResourceStrings.Lookup(506990404);
        this.rdIns.RightToLeft = RightToLeft.Yes;
        this.rdIns.Size = new Size(121, 17);
        this.rdIns.TabIndex = 186;
        this.rdIns.Text = ResourceStrings.Lookup(506990459);
        this.rdIns.UseVisualStyleBackColor = false;
        this.rdIns.CheckedChanged += new EventHandler(this.rdIns_CheckedChanged);
        // 
        // colItem
        // 
        this.colItem.DataPropertyName = ResourceStrings.Lookup(507018572);
        this.colItem.HeaderText = ResourceStrings.Lookup(507018623);
        this.colItem.Name = ResourceStrings.Lookup(507011883);
        this.colItem.ReadOnly = true;
        this.colItem.Width = 170;
        // 
        // colCost
        // 
        this.colCost.DataPropertyName = ResourceStrings.Lookup(507015075);
        this.colCost.HeaderText = ResourceStrings.Lookup(507015120);
        this.colCost.Name = ResourceStrings.Lookup(507016830);
        this.colCost.ReadOnly = true;
        // 
        // colGroup
        // 
        this.colGroup.DataPropertyName = ResourceStrings.Lookup(507018306);
        this.colGroup.HeaderText = ResourceStrings.Lookup(507018354);
        this.colGroup.MinimumWidth = 80;
        this.colGroup.Name = ResourceStrings.Lookup(507016737);
        this.colGroup.ReadOnly = true;
        this.colGroup.Width = 130;
        // 
        // colAmount
        // 
        this.colAmount.DataPropertyName = ResourceStrings.Lookup(507010856);
        dataGridViewCellStyle1.NullValue = null;
        this.colAmount.DefaultCellStyle = dataGridViewCellStyle1;
        this.colAmount.HeaderText = ResourceStrings.Lookup(507015015);
        this.colAmount.Name = ResourceStrings.Lookup(507017170);
        this.colAmount.ReadOnly = true;
        this.colAmount.Width = 75;
        // 
        // colValue
        // 
        this.colValue.DataPropertyName = ResourceStrings.Lookup(507018638);
        this.colValue.HeaderText = ResourceStrings.Lookup(507015058);
        this.colValue.Name = ResourceStrings.Lookup(507017185);
        this.colValue.ReadOnly = true;
        this.colValue.Width = 75;
        // 
        // colCount
        // 
        this.colCount.DataPropertyName = ResourceStrings.Lookup(507012093);
        this.colCount.HeaderText = ResourceStrings.Lookup(507011007);
        this.colCount.Name = ResourceStrings.Lookup(507016767);
        this.colCount.ReadOnly = true;
        this.colCount.Width = 75;
        // 
        // colDiscount
        // 
        this.colDiscount.DataPropertyName = ResourceStrings.Lookup(507049547);
        this.colDiscount.HeaderText = ResourceStrings.Lookup(507045975);
        this.colDiscount.Name = ResourceStrings.Lookup(507046091);
        this.colDiscount.ReadOnly = true;
        // 
        // colCommission
        // 
        this.colCommission.DataPropertyName = ResourceStrings.Lookup(507046138);
        this.colCommission.HeaderText = ResourceStrings.Lookup(507046000);
        this.colCommission.Name = ResourceStrings.Lookup(507046138);
        this.colCommission.ReadOnly = true;
        // 
        // colNet
        // 
        this.colNet.DataPropertyName = ResourceStrings.Lookup(506989199);
        this.colNet.HeaderText = ResourceStrings.Lookup(507046113);
        this.colNet.Name = ResourceStrings.Lookup(506989269);
        this.colNet.ReadOnly = true;
        // 
        // colNote
        // 
        this.colNote.DataPropertyName = ResourceStrings.Lookup(506989251);
        this.colNote.HeaderText = ResourceStrings.Lookup(507025160);
        this.colNote.Name = ResourceStrings.Lookup(506989287);
        this.colNote.ReadOnly = true;
        // 
        // ReportForm12
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.ClientSize = new Size(1235, 589);
        this.Controls.Add(this.rdIns);
        this.Controls.Add(this.dgvCombs);
        this.Controls.Add(this.butAdd);
        this.Controls.Add(this.cmbInsCategory);
        this.Controls.Add(this.cmbInsSubCateId);
        this.Controls.Add(this.rdSelCombs);
        this.Controls.Add(this.rdIndiv);
        this.Controls.Add(this.rdAll);
        this.Controls.Add(this.rdComb);
        this.Controls.Add(this.chkInsCompFilter);
        this.Controls.Add(this.cmbICId);
        this.Controls.Add(this.cmbCompany);
        this.Controls.Add(this.butGive);
        this.Controls.Add(this.cmbIC);
        this.Controls.Add(this.cmbCom);
        this.Controls.Add(this.chkComm);
        this.Controls.Add(this.butDaily);
        this.Controls.Add(this.pnlBar);
        this.Controls.Add(this.lblinstall);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.pnlTitle);
        this.Controls.Add(this.cmbPBranch);
        this.Controls.Add(this.dgProfit);
        this.Controls.Add(this.cmbBranch);
        this.KeyPreview = true;
        this.Name = ResourceStrings.Lookup(507025239);
        this.Text = ResourceStrings.Lookup(507046340);
        this.Load += new EventHandler(this.ReportForm12_Load);
        this.Paint += new PaintEventHandler(this.ReportForm12_Paint);
        this.Resize += new EventHandler(this.ReportForm12_Resize);
        this.pnlTitle.ResumeLayout(false);
        this.pnlTitle.PerformLayout();
        ((ISupportInitialize)this.dgProfit).EndInit();
        this.pnlBar.ResumeLayout(false);
        this.pnlBar.PerformLayout();
        ((ISupportInitialize)this.dgvCombs).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private Panel pnlTitle;
    private CheckBox chkDateRange;
    private Button butShow;
    private Label lblTo;
    private Label lblFrom;
    private DateTimePicker dtFrom;
    private DateTimePicker dtTo;
    private DataGridView dgProfit;
    private Label lblTitle;
    private Label lblAmount;
    private TextBox txtAmount;
    private Panel pnlBar;
    private Button butDaily;
    private Label lblCom;
    private TextBox txtCom;
    private Label lblDis;
    private TextBox txtDis;
    private Label lblinstall;
    private ComboBox cmbPBranch;
    private ComboBox cmbBranch;
    private CheckBox chkComm;
    private Button butGive;
    private Label lblNet;
    private TextBox txtNet;
    private RadioButton rdAll;
    private RadioButton rdIndiv;
    private RadioButton rdComb;
    private ComboBox cmbIC;
    /// <summary>
    /// Hidden companion of cmbIC holding group ids at the same indexes.
    /// </summary>
    private ComboBox cmbICId;
    private ComboBox cmbCom;
    /// <summary>
    /// Hidden companion of cmbCom holding company ids at the same indexes.
    /// </summary>
    private ComboBox cmbCompany;
    private CheckBox chkInsCompFilter;
    /// <summary>
    /// Holds the categories picked for the selected-list scope; cell 0 is the hidden id and cell 2
    /// the delete button.
    /// </summary>
    private DataGridView dgvCombs;
    private DataGridViewTextBoxColumn colCombId;
    private DataGridViewTextBoxColumn colCombName;
    private DataGridViewButtonColumn colCombDelete;
    private Button butAdd;
    /// <summary>
    /// Hidden id list paired with cmbInsSubCateId's names.
    /// </summary>
    private ComboBox cmbInsCategory;
    private ComboBox cmbInsSubCateId;
    private RadioButton rdSelCombs;
    private CheckBox chkCus;
    /// <summary>
    /// Hidden id list paired with cmbCus's customer names.
    /// </summary>
    private ComboBox cmbBKId;
    private TextBox txtSearch;
    private Label lblCus;
    private ComboBox cmbCus;
    private RadioButton rdIns;
    private DataGridViewTextBoxColumn colItem;
    private DataGridViewTextBoxColumn colCost;
    private DataGridViewTextBoxColumn colGroup;
    private DataGridViewTextBoxColumn colAmount;
    private DataGridViewTextBoxColumn colValue;
    private DataGridViewTextBoxColumn colCount;
    private DataGridViewTextBoxColumn colDiscount;
    private DataGridViewTextBoxColumn colCommission;
    private DataGridViewTextBoxColumn colNet;
    private DataGridViewTextBoxColumn colNote;
}
