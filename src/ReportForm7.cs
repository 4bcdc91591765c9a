/*
 * Drives a report screen that lists operations for a date range and source, then drills into the
 * invoices, details, orders, items and payments of the chosen row. A row click in operationsGrid
 * sets selectedRecordId and fills the side and invoice grids. An invoice click sets
 * currentInvoiceId and pageCount, which the page buttons and the overview button then read. The
 * print buttons need selectedRecordId. Several name and id combo boxes are filled in the same
 * order and kept in step by index through their SelectedIndexChanged handlers, so their lists must
 * stay aligned item for item.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed partial class ReportForm7 : Form
{
    /// <summary>
    /// Id of the invoice picked in invoicesGrid. Zero means none, and the page and overview buttons
    /// then do nothing. showButton_Click resets it.
    /// </summary>
    int currentInvoiceId = 0;
    /// <summary>
    /// Id read from the clicked operations row. Zero blocks both print buttons.
    /// </summary>
    int selectedRecordId = 0;
    /// <summary>
    /// Last page number for the current invoice, taken from the invoice's WarehouseId.
    /// nextPageButton_Click compares against it to disable itself.
    /// </summary>
    int pageCount = 0;
    public ReportForm7()
    {
        InitializeComponent();
        // Index 0 of both source lists is a fixed leading entry. Items appended below line up by
        // index with their ids.
        sourceNameComboBox.Items.Add(ResourceStrings.Lookup(507004141));
        sourceIdComboBox.Items.Add(ResourceStrings.Lookup(507010920));
        foreach (ItemRecord2 ye in new ItemRepository2().GetAllItems())
        {
            sourceNameComboBox.Items.Add(ye.Name);
            sourceIdComboBox.Items.Add(ye.Id);
        }
        // Sets only the id box. The name box follows through the paired SelectedIndexChanged
        // handlers when an index changes.
        sourceIdComboBox.Text = EntryRepository.GetCurrentLevel().ToString();
        if (ItemGateway.GetMode() != 1)
            sourceNameComboBox.Enabled = ItemGateway.IsSettingEnabled(ResourceStrings.Lookup(507473561));
        foreach (BalanceInfo pe in new RecordRepository4().GetFilteredRecords(new bool[0]))
        {
            accountLevelNameComboBox.Items.Add(pe.Name);
            accountLevelComboBox.Items.Add(pe.Id);
        }

        foreach (Category ek in new ProductRepository().GetInactive())
        {
            categoryNameComboBox.Items.Add(ek.Name);
            categoryIdComboBox.Items.Add(ek.Id);
        }
        foreach (Item item in new ItemRepository3().GetAll())
        {
            itemNameComboBox.Items.Add(item.Name);
            itemIdComboBox.Items.Add(item.Id2);
            itemTypeComboBox.Items.Add(item.Type);
        }
        // Pages are print (0), details (1), orders (2). Index 2 is removed before index 1 because
        // disposing a page takes it out of the collection. Removing 1 first would shift orders
        // down to index 1.
        if (!RuntimeFlags.CanOverride())
        {
            sideTabControl.TabPages[2].Dispose();
        }
        if (!RuntimeFlags.HasItems())
        {
            sideTabControl.TabPages[1].Dispose();
        }
        operationColumn11.Visible = ConfigLoader.Options.ShowAddress;
        invoiceColumn13.Visible = ConfigLoader.Options.ShowCompanyInfo;
    }

    private void ReportForm7_Load(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// يجلب قائمة عمليات البيع حسب الفترة
    /// ويملأ جدول العمليات حسب النوع
    /// </summary>
    void LoadOperations()
    {
        // Unlike showButton_Click, this passes true as the first flag, uses the picker values as
        // they are, and leaves selectedRecordId and currentInvoiceId unchanged.
        ReportDataAccess4 bs = new ReportDataAccess4();
        double Total = 0;
        int sid = 0;
        // If the id box text is not a number, sid stays 0.
        int.TryParse(sourceIdComboBox.Text.ToString(), out sid);
        System.Data.DataTable table = bs.GetUsageStatistics(true, sid, fromDatePicker.Value, toDatePicker.Value, out Total).Tables[0];
        totalTextBox.Text = Total.ToString();
        try
        {
            operationsGrid.DataSource = table;
        }
        catch { }
    }

    private void showButton_Click(object sender, EventArgs e)
    {
        // Clears the selection so printing is blocked until a row is clicked again.
        selectedRecordId = 0;
        // Puts the range in order and widens it to whole days. Example: from the 5th at 14:00 and
        // to the 3rd at 09:00 swap, then become the 3rd 00:00:00 through the 5th 23:59:59.
        if (toDatePicker.Value < fromDatePicker.Value)
        {
            DateTime temp = toDatePicker.Value;
            toDatePicker.Value = fromDatePicker.Value;
            fromDatePicker.Value = temp;
        }
        fromDatePicker.Value = fromDatePicker.Value.Date;
        toDatePicker.Value = toDatePicker.Value.Date.AddDays(1).AddSeconds(-1);

        ReportDataAccess4 bs = new ReportDataAccess4();
        double Total = 0;
        int sid = 0;
        int.TryParse(sourceIdComboBox.Text.ToString(), out sid);
        DataSet ds = bs.GetUsageStatistics(false, sid, fromDatePicker.Value, toDatePicker.Value, out Total);
        totalTextBox.Text = Total.ToString();
        currentInvoiceId = 0;
        try
        {
            operationsGrid.DataSource = ds.Tables[0];
        }
        catch { }
    }

    private void ReportForm7_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            float i = 0.0F;
            float step = 0.0F;
            // These three colours go into one vertical blend drawn bottom to top over the whole
            // client area. The brush is disposed after each paint.
            Color[] AlphaVal = new Color[] { RuntimeFlags.OkBackColor, RuntimeFlags.OkBorderColor, RuntimeFlags.OkForeColor }; //RGB or ARGB for full color
            LinearGradientBrush brBottom = new
            LinearGradientBrush(new Point(0, ClientSize.Height),new Point(0, 0), Color.Red, Color.Red);
            ColorBlend blend = new ColorBlend();

            blend.Colors = AlphaVal;
            blend.Positions = new float[] { 0.0f, i, 1.0f };

            brBottom.InterpolationColors = blend;
            e.Graphics.FillRectangle(brBottom, this.ClientRectangle);
            brBottom.Dispose();

            i = i + step;
            if (i > 1.0f || i < 0.0F) step = -step;
        }
        catch { }
    }

    private void operationsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

    }

    /// <summary>
    /// Header clicks (row -1) are ignored. The value in the row's id column drives all the
    /// dependent grids. Items and payments are reloaded with key -1 until an invoice is picked.
    /// Paging is reset here but not in CellEnter.
    /// </summary>
    private void operationsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1) return;
        //فواتير البيع
        int.TryParse(operationsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507011897)].Value.ToString(), out selectedRecordId);
        ReportDataAccess4 bs = new ReportDataAccess4();
        invoicesGrid.DataSource = bs.GetSummaryById(selectedRecordId).Tables[0];
        detailsGrid.DataSource = bs.GetDetailsByHeader(selectedRecordId).Tables[0];
        ordersGrid.DataSource = bs.GetItemsByOrder(selectedRecordId).Tables[0];
        itemsGrid.DataSource = bs.GetRecordsByKey(-1).Tables[0];
        paymentsGrid.DataSource = bs.GetRecordsByAnyId(-1).Tables[0];

        nextPageButton.Enabled = false;
        pageLabel.ResetText();
        previousPageButton.Enabled = false;
    }

    private void operationsGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1) return;
        // Same loading as operationsGrid_CellClick, but paging buttons and the page label keep
        // their state.
        int.TryParse(operationsGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507011897)].Value.ToString(), out selectedRecordId);
        ReportDataAccess4 bs = new ReportDataAccess4();
        invoicesGrid.DataSource = bs.GetSummaryById(selectedRecordId).Tables[0];
        detailsGrid.DataSource = bs.GetDetailsByHeader(selectedRecordId).Tables[0];
        ordersGrid.DataSource = bs.GetItemsByOrder(selectedRecordId).Tables[0];
        itemsGrid.DataSource = bs.GetRecordsByKey(-1).Tables[0];
        paymentsGrid.DataSource = bs.GetRecordsByAnyId(-1).Tables[0];
    }

    /// <summary>
    /// The designer wires this handler to both CellClick and CellEnter of invoicesGrid.
    /// </summary>
    private void invoicesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex == -1) return;
        int Sid = 0;
        int.TryParse(invoicesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(506993176)].Value.ToString(), out Sid);
        currentInvoiceId = Sid;
        //فواتير المشتريات
        ReportDataAccess4 bs = new ReportDataAccess4();
        
        SaleRepository2 pu = new SaleRepository2();
        Invoice bp = pu.LoadInvoiceFull(Sid);
        // The WarehouseId count opens on the last page, so only Previous is enabled, and only when
        // there is more than one page.
        pageCount = bp.WarehouseId;
        pageLabel.Text = bp.WarehouseId.ToString();

        nextPageButton.Enabled = false;
        
        if (bp.WarehouseId > 1)
            previousPageButton.Enabled = true;
        else
            previousPageButton.Enabled = false;

        //بيانات الشيك ووسيلة الدفع
        int.TryParse(invoicesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507473569)].Value.ToString(), out Sid);
        int ck = 0;
        int ptm = 0;
        int ptid = 0;
        int.TryParse(invoicesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507014754)].Value.ToString(), out ck);
        int.TryParse(invoicesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507469334)].Value.ToString(), out ptm);
        int.TryParse(invoicesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507469822)].Value.ToString(), out ptid);
        // ck over 0 loads the owner and shows the panel, using ptid to choose among several
        // accounts.
        if (ck > 0)
        {
            LoadCheckOwner(ck, ptid);
            checkPanel.Visible = true;
        }
        else
        {
            checkPanel.Visible = false;
        }

        //ارقام الحسابات لوسيلة الدفع
        if (Sid == 2)
        {
            // For type 2, only month values 4 or 5 load a name by ptm. Otherwise the text is
            // cleared. For any other type the text is left as it was.
            int pt = bp.Month;
            if (pt == 4 || pt == 5)
            {
                CredentialReader bc = new CredentialReader();
                paymentAccountTextBox.Text = bc.GetById(ptm).Name;
            }
            else
            {
                paymentAccountTextBox.ResetText();
            }
        }

        if (Sid == 3)
        {
            int.TryParse(invoicesGrid.Rows[e.RowIndex].Cells[ResourceStrings.Lookup(507438917)].Value.ToString(), out Sid);
            // Setting the id box's text can trigger the chain item id, then item type and item
            // name, then category id, then category name.
            itemIdComboBox.Text = Sid.ToString();
            transferPanel.Visible = true;
        }
        else
        {
            transferPanel.Visible = false;
        }

        // Example: type cell 1 keeps Sid at 1, hides the transfer panel and loads items by number.
        // An unparsable type, or type 3 with item cell 0, leaves Sid at 0 and takes the summary
        // dataset path.
        if (Sid == 0)
        {
            //لعرض كرتونة والوحدات داخلها والباركود
            ReportDataService4 tt = new ReportDataService4();
            itemsGrid.DataSource = tt.GetSummaryDataSet(bp.Number).Tables[0];
        }
        //تفاصيل عملية الشراء
        else
            itemsGrid.DataSource = bs.GetRecordsByKey(bp.Number).Tables[0];
      
        //تفاصيل طرق الدفع لعملية الشراء
        paymentsGrid.DataSource = bs.GetRecordsByAnyId(bp.Number).Tables[0];
    }

    private void LoadCheckOwner(int id, int id2)
    {
        AccountService bm = new AccountService();
        ProductInfo ccp = bm.GetVisit(id);
        // Picks the account to show. With no children, Parent stays as returned. With one child,
        // that child is used. With several, the child whose Id equals id2 is used; the last match
        // wins, and if none match Parent is unchanged.
        if (ccp.Children.Length == 0)
        {
            //تشيك ليس له مؤسسة
        }
        else if (ccp.Children.Length > 1)
        {
            foreach (AccountInfo item in ccp.Children)
            {
                if (item.Id == id2)
                {
                    ccp.Parent = item;
                }
            }
        }
        else
        {
            ccp.Parent = ccp.Children[0];
        }
        
        ShowOwner(ccp);
    }

    private void ShowOwner(ProductInfo ccp)
    {
        ownerIdTextBox.Text = ccp.Id.ToString();
        ownerNameTextBox.Text = ccp.Name.ToString();
        ownerAddressTextBox.Text = ccp.Address.ToString();
        ownerPhoneTextBox.Text = ccp.Phone.ToString();
        ownerEmailTextBox.Text = ccp.Email.ToString();
        ShowAccount(ccp.Parent);
    }

    private void ShowAccount(AccountInfo nt)
    {
        // An account Id of 0 leaves every account box with its previous text.
        if (nt.Id != 0)
        {
            accountIdTextBox.Text = nt.Id.ToString();
            accountLevelComboBox.Text = nt.Level.ToString();
            accountNameTextBox.Text = nt.Name.ToString();
            accountCodeTextBox.Text = nt.Code.ToString();
            accountDescriptionTextBox.Text = nt.Description.ToString();
            accountUnitTextBox.Text = nt.Unit.ToString();
            accountExtraTextBox.Text = nt.Description.ToString();
        }
    }

    private void ReportForm7_Resize(object sender, EventArgs e)
    {
        // Re-centres the header on the new width. Invalidate repaints the gradient at the new
        // size.
        headerPanel.Left = (this.Width - headerPanel.Width) / 2;
        this.Invalidate();
    }

    private void accountLevelComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The level id and level name lists were filled in the same order, so an equal index maps
        // id to name.
        accountLevelNameComboBox.SelectedIndex = accountLevelComboBox.SelectedIndex;
    }

    private void itemTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryIdComboBox.Text = itemTypeComboBox.Text;
    }

    private void categoryIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        categoryNameComboBox.SelectedIndex = categoryIdComboBox.SelectedIndex;
    }

    private void itemIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        itemTypeComboBox.SelectedIndex = itemIdComboBox.SelectedIndex;
        itemNameComboBox.SelectedIndex = itemIdComboBox.SelectedIndex;
    }

    private void accountCodeTextBox_TextChanged(object sender, EventArgs e)
    {

    }

    private void printButton_Click(object sender, EventArgs e)
    {
        // Requires an operations row. The compact box chooses the PrintReportForm path. Otherwise
        // the source id is parsed (0 if it is not a number) and passed to the standard report with
        // the current date range.
        if (selectedRecordId == 0) return;
        if (compactCheckBox.Checked)
        {
            PrintReportForm badc = new PrintReportForm();
            badc.PrintDetailNumber(selectedRecordId);
        }
        else
        {
            int twoCopies = 0;
            int.TryParse(sourceIdComboBox.Text.ToString(), out twoCopies);
            ReportDataAccess3 ny = new ReportDataAccess3();
            ny.ShowStandardReport(twoCopies, true, selectedRecordId, fromDatePicker.Value, toDatePicker.Value, true, true,
                    -1, ResourceStrings.Lookup(507136486));
        }
    }

    private void printFullButton_Click(object sender, EventArgs e)
    {
        // Same gating and source parsing as printButton_Click, but it calls the compact-number and
        // full-report variants.
        if (selectedRecordId == 0) return;
        if (compactCheckBox.Checked)
        {
            PrintReportForm badc = new PrintReportForm();
            badc.PrintCompactNumber(selectedRecordId);
        }
        else
        {
            int twoCopies = 0;
            int.TryParse(sourceIdComboBox.Text.ToString(), out twoCopies);
            ReportDataAccess3 ny = new ReportDataAccess3();
            ny.ShowFullReport(twoCopies, true, selectedRecordId, fromDatePicker.Value, toDatePicker.Value, true, true,
                    -1, ResourceStrings.Lookup(507136486), false);
        }
    }

    private void sourceNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The two source handlers mirror each other. Setting an equal index raises no further
        // change, so they do not loop.
        sourceIdComboBox.SelectedIndex = sourceNameComboBox.SelectedIndex;
    }

    private void sourceIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        sourceNameComboBox.SelectedIndex = sourceIdComboBox.SelectedIndex;
    }

    private void loadButton_Click(object sender, EventArgs e)
    {
        LoadOperations();
    }

    private void previousPageButton_Click(object sender, EventArgs e)
    {
        if (currentInvoiceId == 0) return;
        int n = 0;
        int.TryParse(pageLabel.Text.ToString(), out n);
        // Example with pageCount 3: the label shows 3, Previous goes to 2 and then to 1, and on 1
        // Previous is disabled. Each step enables Next and reloads that page.
        n--;
        if (n == 1)
            previousPageButton.Enabled = false;

        nextPageButton.Enabled = true;
        pageLabel.Text = n.ToString();

        SaleRepository2 pu = new SaleRepository2();
        itemsGrid.DataSource = pu.LoadDataSet(currentInvoiceId, n).Tables[0];
    }

    private void nextPageButton_Click(object sender, EventArgs e)
    {
        if (currentInvoiceId == 0) return;
        int n = 0;
        int.TryParse(pageLabel.Text.ToString(), out n);
        // Stepping up to pageCount disables Next, so from 2 with pageCount 3, one click reaches
        // the last page.
        n++;
        if (n == pageCount)
            nextPageButton.Enabled = false;

        previousPageButton.Enabled = true;
        pageLabel.Text = n.ToString();

        SaleRepository2 pu = new SaleRepository2();
        itemsGrid.DataSource = pu.LoadDataSet(currentInvoiceId, n).Tables[0];
    }

    private void overviewButton_Click(object sender, EventArgs e)
    {
        if (currentInvoiceId == 0) return;
        ReportDataAccess3 dp = new ReportDataAccess3();
        dp.ShowOverviewReport(currentInvoiceId);
    }

    private void itemsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

    }
}
