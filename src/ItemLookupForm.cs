/*
 * Shows a read-only grid of items loaded either from a stock document or from a sale, and in pick
 * mode lets the user choose one row. The constructor takes one of four loading paths from
 * fromStock and pickMode, hides columns and narrows the window to match, and FillRows appends one
 * row per record. Clicking a Choose button copies that row into the static Selected fields and
 * closes the form. Being static, those fields keep the last pick after the form is gone, and
 * closing any other way leaves them as they were.
 */
using System;
using System.Windows.Forms;

public sealed partial class ItemLookupForm : Form
{
    /// <summary>
    /// Written only by DataGridCellClick; nothing here resets them when a new form opens.
    /// </summary>
    public static int SelectedItemId = 0;
    public static int SelectedExtra = 0;
    public static int SelectedNumber = 0;
    public static string SelectedDescription = string.Empty;
    public static double SelectedDiscount = 0d;
    public static double SelectedPrice = 0d;
    public static string SelectedNote = string.Empty;

    /// <summary>
    /// filters is read only in pick mode. A second element above zero selects the priced query,
    /// shows the Choose button and passes on just filters[0]; an empty or one-element array takes
    /// the other query.
    /// </summary>
    public ItemLookupForm(int id, bool pickMode, bool fromStock, params int[] filters)
    {
        InitializeComponent();
        // Runs before the branches, so its width cuts add to theirs: basic level plus offline
        // removes 52 + 80 = 132 pixels before a pick-mode cut of 350.
        ApplyColumnVisibility();

        if (fromStock)
        {
            if (!pickMode)
            {
                DocumentStore store = new DocumentStore();
                // The incoming id is first mapped through the store, and the result selects the
                // document whose items are loaded.
                int documentId = store.FetchCountWithRetry(id);
                Holding[] items = store.LoadDocumentItems(documentId);
                FillRows(items);
                this.Text = ResourceStrings.Lookup(507296255);
            }
            else
            {
                PositionManager positions = new PositionManager();
                HideAmountColumns();
                Holding[] items;
                if (filters.Length > 1 && filters[1] > 0)
                {
                    this.Choose.Visible = true;
                    items = positions.QueryWithHistory(id, new int[] { filters[0] });
                    this.Width -= 350;
                }
                else
                {
                    this.PriceDisc.Visible = false;
                    // In this query id fills both arguments and filters is ignored.
                    items = positions.QueryPositiveHoldings(id, new int[] { id });
                    this.Width -= 450;
                }
                FillRows(items);
                this.Text = ResourceStrings.Lookup(507295783);
            }
        }
        else
        {
            if (!pickMode)
            {
                SaleRepository3 sales = new SaleRepository3();
                int saleId;
                // With print-after-save on, id is used as the sale key directly; otherwise it is
                // mapped through GetNumberWithRetry first.
                if (ConfigLoader.Options.isPrintAfterSave)
                    saleId = id;
                else
                    saleId = sales.GetNumberWithRetry(id);
                LineItem[] lines = sales.LoadSaleLines(saleId);
                FillRows(lines);
                this.Text = ResourceStrings.Lookup(507295846);
            }
            else
            {
                SaleStore store = new SaleStore();
                HideAmountColumns();
                LineItem[] lines;
                if (filters.Length > 1 && filters[1] > 0)
                {
                    this.Choose.Visible = true;
                    lines = store.FindItemsWithPrices(id, new int[] { filters[0] });
                    this.Width -= 310;
                }
                else
                {
                    this.PriceDisc.Visible = false;
                    // Unlike the stock path, the whole filters array is passed on here.
                    lines = store.FindActiveItems(id, filters);
                    this.Width -= 420;
                }
                FillRows(lines);
                this.Text = ResourceStrings.Lookup(507295783);
            }
        }
    }

    private void HideAmountColumns()
    {
        this.Qty.Visible = false;
        this.Bonus.Visible = false;
        this.Amount.Visible = false;
        this.DiscRat.Visible = false;
    }

    /// <summary>
    /// Each flag check hides one column and shrinks the form to match. When not offline, the Note
    /// header takes its caption from RuntimeFlags instead.
    /// </summary>
    private void ApplyColumnVisibility()
    {
        if (RuntimeFlags.IsBasicLevel())
        {
            this.Bonus.Visible = false;
            this.Width -= 52;
        }
        if (RuntimeFlags.IsNotLocked())
        {
            this.Detail.Visible = false;
            this.Width -= 52;
        }
        if (RuntimeFlags.IsOffline())
        {
            this.Width -= 80;
            this.Note.Visible = false;
        }
        else
        {
            this.Note.HeaderText = RuntimeFlags.NoteCaption;
        }
    }

    private void FormLoad(object sender, EventArgs e)
    {
    }

    private void FillRows(Holding[] items)
    {
        foreach (Holding item in items)
        {
            // The index is read before Add so that it names the new row. This holds because
            // AllowUserToAddRows is false, so no blank entry row sits at the end.
            int rowIndex = this.dataG.Rows.Count;
            this.dataG.Rows.Add();
            DataGridViewCellCollection cells = this.dataG.Rows[rowIndex].Cells;

            cells[this.Mat.Index].Value = item.ItemId.ToString();
            cells[this.MatNo.Index].Value = item.ItemNumber.ToString();
            cells[this.MatName.Index].Value = item.Name.ToString();
            cells[this.Detail.Index].Value = item.Detail.ToString();
            cells[this.SalePrice.Index].Value = item.Price.ToString();
            cells[this.Qty.Index].Value = item.Quantity.ToString();
            cells[this.DiscRat.Index].Value = item.DiscountRate.ToString();
            // Line total after a percentage discount, rounded to two decimals: Quantity 3,
            // DiscountRate 10 and Price 20 give 3 × 0.9 × 20 = 54.
            double amount = Math.Round(item.Quantity * (1d - item.DiscountRate / 100d) * item.Price, 2);
            cells[this.Amount.Index].Value = amount.ToString();
            cells[this.Bonus.Index].Value = item.Bonus;
            cells[this.LineID.Index].Value = item.LineId.ToString();
            cells[this.PriceDisc.Index].Value = item.PriceDiscount.ToString();
            cells[this.Status.Index].Value = item.HasNote;
            // Rows without a note get an empty string, so DataGridCellClick never finds a null
            // Note cell.
            cells[this.Note.Index].Value = item.HasNote ? item.Note.ToString() : string.Empty;
        }
    }

    private void FillRows(LineItem[] lines)
    {
        foreach (LineItem line in lines)
        {
            int rowIndex = this.dataG.Rows.Count;
            this.dataG.Rows.Add();
            DataGridViewCellCollection cells = this.dataG.Rows[rowIndex].Cells;

            cells[this.Mat.Index].Value = line.ProductId.ToString();
            // SubItem gets the sub-item id only when the option is on and the id differs from
            // ProductId; otherwise a fixed resource string goes in.
            if (ConfigLoader.Options.ShowSubItems && line.SubItemId != line.ProductId)
                cells[this.SubItem.Index].Value = line.SubItemId;
            else
                cells[this.SubItem.Index].Value = ResourceStrings.Lookup(507010920);
            cells[this.MatNo.Index].Value = line.ItemNumber.ToString();
            cells[this.MatName.Index].Value = line.ItemName.ToString();
            cells[this.Detail.Index].Value = line.Detail.ToString();
            cells[this.SalePrice.Index].Value = line.Price.ToString();
            cells[this.Qty.Index].Value = line.Quantity.ToString();
            cells[this.DiscRat.Index].Value = line.DiscountRate.ToString();
            double amount = Math.Round(line.Quantity * (1d - line.DiscountRate / 100d) * line.Price, 2);
            cells[this.Amount.Index].Value = amount.ToString();
            cells[this.Bonus.Index].Value = line.Bonus;
            cells[this.LineID.Index].Value = line.LineId.ToString();
            cells[this.PriceDisc.Index].Value = line.PriceDiscount.ToString();
            cells[this.Status.Index].Value = line.HasNote;
            cells[this.Note.Index].Value = line.HasNote ? line.Note.ToString() : string.Empty;
        }
    }

    private void FormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Escape)
        {
            Close();
        }
    }

    private void DataGridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Only clicks on a data row of the Choose column count; RowIndex -1 is the header row.
        if (e.RowIndex == -1 || e.ColumnIndex != this.Choose.Index)
        {
            return;
        }

        DataGridViewCellCollection cells = this.dataG.Rows[e.RowIndex].Cells;
        // Values are parsed back from the text FillRows wrote with ToString, and both steps use
        // the current culture.
        SelectedPrice = double.Parse(cells[this.SalePrice.Index].Value.ToString());
        SelectedDiscount = double.Parse(cells[this.PriceDisc.Index].Value.ToString());
        SelectedDescription = cells[this.MatName.Index].Value.ToString();
        SelectedNote = cells[this.Note.Index].Value.ToString();
        SelectedItemId = int.Parse(cells[this.Mat.Index].Value.ToString());
        SelectedNumber = int.Parse(cells[this.MatNo.Index].Value.ToString());
        try
        {
            // FillRows never sets SubItem for stock rows, so Value is null and ToString throws
            // before TryParse runs. The empty catch absorbs that, and SelectedExtra keeps its
            // previous value. For a non-numeric string, TryParse sets it to 0.
            int.TryParse(cells[this.SubItem.Index].Value.ToString(), out SelectedExtra);
        }
        catch
        {
        }
        Close();
    }
}
