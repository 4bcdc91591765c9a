/*
 * A form for editing one stored invoice. On load it reads the invoice header and its line items by
 * id into the totals boxes and the grid, and calls the approval service to release the record and
 * rebuild its links. The user picks a product through the group/category combos or the search box,
 * picks an item, enters a quantity and adds a line; grid buttons move a line back into the entry
 * fields or delete it, and each path adjusts the subtotal text. Totals chain from subtotal plus
 * opening to gross, then from gross, credit and debit to balance, with rate boxes turning
 * percentages into amounts. Save rescales the retail prices, checks every product and then
 * inserts, approves and activates the invoice; cancel reopens, suspends and resets it, and closing
 * is refused until one of the two succeeds.
 */
using System.Data;
using System.Windows.Forms;
using System;
using System.Drawing;

public sealed partial class SaleEntryForm : Form
{
    /// <summary>
    /// Read by Form_FormClosing; only a successful save or the cancel button set it true, so F8 and
    /// other close attempts are cancelled until then.
    /// </summary>
    bool closeAllowed = false;
    /// <summary>
    /// Copied from the loaded invoice's Day and passed with each product id to IsRecordMissing,
    /// both when adding a line and again at save.
    /// </summary>
    int invoiceDay = 0;
    /// <summary>
    /// Parsed from cbProduct's SelectedValue; 0 means no valid product is selected. The edit path
    /// also sets it directly after rebinding cbProduct.
    /// </summary>
    int selectedProductId = 0;
    /// <summary>
    /// Item details of the product last loaded. Its indexes line up with the entries in cbItemName
    /// and cbItemId, so cbItemId_SelectedIndexChanged can read a price by index.
    /// </summary>
    EntryDetail[] productDetails = new EntryDetail[0];
    /// <summary>
    /// Set when the edit path narrows cbProduct to a single product's data set; the next successful
    /// AddLine restores the full list and clears it.
    /// </summary>
    bool reloadSearch = false;
    public SaleEntryForm(int invoiceId)
    {
        InitializeComponent();
        // The id lives only in this text box; Form_Load, save and cancel parse it back with
        // int.Parse.
        txtInvoiceId.Text = invoiceId.ToString();
    }

    private void Form_Resize(object sender, System.EventArgs e)
    {
        // Invalidating makes Form_Paint redraw the gradient over the new client size; the title is
        // re-centred horizontally.
        this.Invalidate();
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
    }

    private void Form_Paint(object sender, PaintEventArgs e)
    {
        // Any exception while painting is discarded, so the form keeps its default background.
        try
        {
            float totalPos = 0.0f;
            // The gradient runs from the bottom edge to the top; the single starting colour is
            // replaced by the blend set below.
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
            blend.Colors = new Color[] { RuntimeFlags.AccentBackColor, RuntimeFlags.AccentBorderColor, RuntimeFlags.AccentForeColor };
            // With totalPos at 0 the first two colour stops share the starting point at the bottom
            // edge, so the blend spans from there to the third colour at the top.
            blend.Positions = new float[] { 0f, totalPos, 1f };
            brush.InterpolationColors = blend;

            e.Graphics.FillRectangle(brush, this.ClientRectangle);

            brush.Dispose();
        }
        catch
        {
        }
    }
    /// <summary>
    /// Attached in Form_Load rather than by the designer, so the guard is active only once loading
    /// has got that far.
    /// </summary>
    private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (!(closeAllowed))
        {
            e.Cancel = true;       //to Force Press Cancel button
        }
    }
    private void Form_Load(object sender, System.EventArgs e)
    {
        // Parsed with int.Parse, so non-numeric text here throws; the constructor always writes an
        // integer.
        int invoiceId = int.Parse(txtInvoiceId.Text.ToString());
        SaleRepository2 repository = new SaleRepository2();
        Invoice invoice = repository.LoadInvoice(invoiceId);
        // Kept in a hidden label so that btnSave_Click can pass it to the version check.
        lblWarehouseId.Text = invoice.WarehouseId.ToString();

        ApprovalService approval = new ApprovalService();
        approval.ReleaseRecord(invoiceId);
        approval.RebuildRecordLinks(invoiceId);

        // Attaching the handler here activates the close guard.
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing);
        lblTitle.Left = (this.Width - lblTitle.Width) / 2;
        invoiceDay = invoice.Day;
        LoadGroups();
        SearchProducts(string.Empty);
        txtNote.Text = invoice.Code;
        // Subtotal is rebuilt from the stored figures: Balance 110, Debit 20, Opening 5, Credit 15
        // gives 110 - 25 + 15 = 100. Assigning it fires txtSubtotal_TextChanged, which rewrites
        // txtGross and through it calls RecalculateBalance.
        txtSubtotal.Text = Math.Round((invoice.Balance - (invoice.Debit + invoice.Opening) + invoice.Credit), 2).ToString();
        txtOpening.Text = invoice.Opening.ToString();
        // Gross is subtotal plus opening (105 in the example above). The debit and credit
        // assignments that follow do not recompute, because their handlers act only on a focused
        // box. txtBalance is written last, so it shows the stored value.
        txtGross.Text = Math.Round((invoice.Balance - invoice.Debit + invoice.Credit), 2).ToString();
        txtDebit.Text = invoice.Debit.ToString();
        txtCredit.Text = invoice.Credit.ToString();
        txtBalance.Text = invoice.Balance.ToString();
        // When the invoice's Year is 3, the opening box is locked and gross is replaced by a
        // looked-up string. That assignment also runs RecalculateBalance with whatever the string
        // parses to.
        if (invoice.Year == 3)
        {
            txtOpening.Enabled = false;
            txtGross.Text = ResourceStrings.Lookup(507010920);
        }

        LineItem[] lines = approval.GetItemRowsByOwner(invoiceId);
        foreach (LineItem line in lines)
        {
            // The count is read before Add. Because AllowUserToAddRows is false there is no
            // trailing blank row, so i addresses the row just added.
            int i = dgvLines.Rows.Count;
            dgvLines.Rows.Add();
            dgvLines.Rows[i].Cells[colProductId.Name].Value = line.ProductId.ToString();
            dgvLines.Rows[i].Cells[colUnitId.Name].Value = line.UnitId;
            dgvLines.Rows[i].Cells[colSku.Name].Value = line.Sku;
            dgvLines.Rows[i].Cells[colBarcode.Name].Value = line.Barcode.ToString();
            dgvLines.Rows[i].Cells[colCost.Name].Value = line.Cost.ToString();
            dgvLines.Rows[i].Cells[colPrice.Name].Value = line.Price.ToString();
            // The line total is Price × Cost, matching AddLine, where colCost holds the quantity:
            // Cost 3 and Price 2.5 give 7.5.
            dgvLines.Rows[i].Cells[colTotal.Name].Value = (line.Price * line.Cost).ToString();
            dgvLines.Rows[i].Cells[colRetailPrice.Name].Value = line.RetailPrice.ToString();
        }

        UpdateRowCount();
    }

    /// <summary>
    /// Fills two parallel combos: names go to the visible cbGroup and ids to the hidden cbGroupId
    /// at the same index. Items are appended without clearing, and only Form_Load calls this.
    /// </summary>
    private void LoadGroups()
    {
        GroupRepository groups = new GroupRepository();
        GroupInfo[] all = groups.GetGroups();
        foreach (GroupInfo group in all)
        {
            cbGroup.Items.Add(group.Name);
            cbGroupId.Items.Add(group.Id);
        }
    }

    /// <summary>
    /// KeyPreview is on, so this sees keys before the focused control. F8 calls Close, which the
    /// FormClosing guard cancels unless closeAllowed is set.
    /// </summary>
    private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F8)
        {
            Close();
        }
        else if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            // Return is left alone in the multiline note box; anywhere else a looked-up key
            // sequence is sent in its place.
            if (txtNote.Focused)
            {
            }
            else
            {
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            }
        }
    }

    /// <summary>
    /// Allows digits and backspace (char 8). The looked-up separator character is allowed only when
    /// the box does not already contain one, so at most one can be typed.
    /// </summary>
    private void Numeric_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)//Numbers only
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string stDot = ((TextBox)sender).Text.ToString();
            foreach (char cDot in stDot)
            {
                if (cDot.ToString() == ResourceStrings.Lookup(507006891)) { e.Handled = true; break; }
            }
        }
        else
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }

    private void txtPrice_TextChanged(object sender, System.EventArgs e)
    {
        UpdateLineTotal();
    }

    private void txtQuantity_TextChanged(object sender, System.EventArgs e)
    {
        UpdateLineTotal();
    }

    private void UpdateLineTotal()
    {
        // TryParse leaves 0 on failure, so an empty or partial box gives a line total of 0 rather
        // than an error.
        double quantity = 0;
        double.TryParse(txtQuantity.Text.ToString(), out quantity);
        double price = 0;
        double.TryParse(txtPrice.Text.ToString(), out price);
        double lineTotal = 0;
        // Rounded to two places, for example quantity 4 and price 2.5 give 10. AddLine later reads
        // this box back as the line total.
        lineTotal = Math.Round((quantity * price), 2);
        txtLineTotal.Text = lineTotal.ToString();
    }

    private void cbProduct_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            // SelectedValue can be null when nothing is bound or selected; the ToString call then
            // throws, the exception is swallowed and selectedProductId keeps its previous value.
            int.TryParse(cbProduct.SelectedValue.ToString(), out selectedProductId);
        }
        catch
        {
        }
        if (selectedProductId != 0 && !(cbProduct.SelectedIndex == -1))
        {
            PriceCalculator calculator = new PriceCalculator();
            int productId = selectedProductId;
            ItemInfo info = calculator.LoadProduct(productId);
            cbItemName.Items.Clear();
            cbItemId.Items.Clear();
            // The price is cleared so the previous product's price cannot remain; choosing an item
            // in cbItemId fills it again.
            txtPrice.ResetText();
            productDetails = info.Items;
            foreach (EntryDetail detail in productDetails)
            {
                cbItemName.Items.Add(detail.Name);
                cbItemId.Items.Add(detail.ItemId);
            }
            // With no items or a single item, the name combo is locked and the first id is
            // selected, which fires cbItemId_SelectedIndexChanged and fills the price.
            if (info.Count == 0 || cbItemName.Items.Count == 1)
            {
                cbItemName.Enabled = false;
                if (cbItemId.Items.Count > 0)
                    cbItemId.SelectedIndex = 0;
            }
            else
            {
                cbItemName.Enabled = true;
                // Setting Text on the id combo can select an entry whose text matches the
                // product's Sequence, which then drives the price lookup.
                cbItemId.Text = info.Sequence.ToString();
            }
        }
        else
        {
            // No valid selection, so the product id is zeroed and every entry field is cleared.
            selectedProductId = 0;
            txtQuantity.ResetText();
            cbProduct.ResetText();
            txtLineTotal.ResetText();
            txtPrice.ResetText();
        }
        if (cbProduct.Items.Count == 0)
        {
            cbProduct.ResetText();
            txtLineTotal.ResetText();
            txtPrice.ResetText();
        }
    }

    private void btnAdd_Click(object sender, System.EventArgs e)
    {
        AddLine();
    }

    private void AddLine()
    {
        // The checks run in order: product chosen, IsRecordMissing true for the product and
        // invoiceDay, quantity non-zero, price non-zero, no identical line. Each failure shows a
        // looked-up message and stops.
        if ((((cbProduct.SelectedIndex == -1) || (cbProduct.Text == string.Empty))))
        {
            MessageBox.Show(ResourceStrings.Lookup(506991420));
            cbProduct.Focus();
        }
        else
        {
            PageRepository pages = new PageRepository();
            if (!(pages.IsRecordMissing(selectedProductId, invoiceDay)))
            {
                MessageBox.Show(ResourceStrings.Lookup(507016923));
            }
            else
            {
                double A = 0;
                double.TryParse(txtQuantity.Text.ToString(), out A);
                if ((A == 0))
                {
                    MessageBox.Show(ResourceStrings.Lookup(506991451));
                    txtQuantity.ResetText();
                    txtQuantity.Focus();
                }
                else
                {
                    double B = 0;
                    double.TryParse(txtPrice.Text.ToString(), out B);
                    if (B == 0)
                    {
                        MessageBox.Show(ResourceStrings.Lookup(506991513));
                        txtPrice.ResetText();
                        txtPrice.Focus();
                    }
                    else
                    {
                        double E = 0;
                        double.TryParse(txtQuantity.Text.ToString(), out E);
                        double G = 0;
                        double.TryParse(txtPrice.Text.ToString(), out G);
                        double H = 0;
                        // H is the already rounded total from txtLineTotal, not recomputed from E
                        // and G.
                        double.TryParse(txtLineTotal.Text.ToString(), out H);
                        if (checkDup())
                        {
                            int i = dgvLines.Rows.Count;
                            dgvLines.Rows.Add();
                            // colCost receives the quantity and colPrice the unit price.
                            // colRetailPrice starts equal to the price and is rewritten by
                            // DistributeRetailPrices at save.
                            dgvLines.Rows[i].Cells[colProductId.Name].Value = selectedProductId.ToString();
                            dgvLines.Rows[i].Cells[colSku.Name].Value = cbItemName.Text;
                            dgvLines.Rows[i].Cells[colUnitId.Name].Value = cbItemId.Text;
                            dgvLines.Rows[i].Cells[colBarcode.Name].Value = cbProduct.Text.ToString();
                            dgvLines.Rows[i].Cells[colCost.Name].Value = E.ToString();
                            dgvLines.Rows[i].Cells[colPrice.Name].Value = G.ToString();
                            dgvLines.Rows[i].Cells[colTotal.Name].Value = H.ToString();
                            dgvLines.Rows[i].Cells[colRetailPrice.Name].Value = G.ToString();
                            double subtotal = 0;
                            double.TryParse(txtSubtotal.Text.ToString(), out subtotal);
                            // A running sum: subtotal 100 plus a line of 7.5 gives 107.5. The
                            // assignment fires txtSubtotal_TextChanged, which updates gross and
                            // balance.
                            txtSubtotal.Text = (subtotal + H).ToString();

                            UpdateRowCount();
                            ClearEntry();
                            // After an edit narrowed the product list, the unfiltered list is
                            // restored once the line is in.
                            if (reloadSearch)
                            {
                                SearchProducts(string.Empty);
                                reloadSearch = false;
                            }
                        }
                        else
                        {
                            MessageBox.Show(ResourceStrings.Lookup(507089802));
                            cbProduct.Focus();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns false, meaning a duplicate exists, only when a row matches the product id, quantity
    /// text and price text exactly. The compare is textual, so typed "3.0" does not match a stored
    /// "3".
    /// </summary>
    private bool checkDup()
    {
        int i = dgvLines.Rows.Count;
        for (int h = 0; h < i; h++)
        {
            if (selectedProductId.ToString() == dgvLines.Rows[h].Cells[colProductId.Name].Value.ToString())
            {
                if (txtQuantity.Text.ToString() == dgvLines.Rows[h].Cells[colCost.Name].Value.ToString())
                {
                    if (txtPrice.Text.ToString() == dgvLines.Rows[h].Cells[colPrice.Name].Value.ToString())
                    {
                        return false;
                    }
                }
            }
        }
        return true;

    }

    private void UpdateRowCount()
    {
        lblRowCount.Text = dgvLines.Rows.Count.ToString();
    }
    /// <summary>
    /// Setting SelectedIndex to -1 fires cbProduct_SelectedIndexChanged, which also zeroes
    /// selectedProductId.
    /// </summary>
    private void ClearEntry()
    {
        txtQuantity.ResetText();
        cbItemId.Items.Clear();
        cbItemName.Items.Clear();
        cbProduct.Focus();
        txtLineTotal.ResetText();
        txtPrice.ResetText();
        cbProduct.SelectedIndex = -1;
    }

    private void dgvLines_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {

        // Header clicks report -1 for the row or column and are ignored.
        if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
        {
            if ((dgvLines.Columns[e.ColumnIndex].Name == colEdit.Name))
            {
                // Edit copies the row back into the entry fields and then removes it; the user
                // must press Add again to restore it.
                string barcode = dgvLines.Rows[e.RowIndex].Cells[colBarcode.Name].Value.ToString();
                string productIdText = dgvLines.Rows[e.RowIndex].Cells[colProductId.Name].Value.ToString();
                cbProduct.Text = barcode;
                int productId = int.Parse(productIdText.ToString());
                // If setting the text did not select the right product, cbProduct is rebound to a
                // data set holding only this id, and reloadSearch marks the list for restoring
                // after the next add.
                if ((cbProduct.SelectedIndex == -1) || (!(productId == selectedProductId)))
                {
                    System.Console.Beep();
                    // ResetText fires txtSearch_TextChanged, but that handler re-filters only when
                    // the search box has focus.
                    txtSearch.ResetText();
                    PriceCalculator calculator = new PriceCalculator();
                    DataSet data = calculator.LoadDataSetById(productId);
                    cbProduct.DataSource = data.Tables[0];
                    cbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
                    cbProduct.ValueMember = ResourceStrings.Lookup(507018536);
                    cbProduct.Text = barcode.ToString();
                    reloadSearch = true;
                    selectedProductId = productId;
                }
                cbItemId.Text = dgvLines.Rows[e.RowIndex].Cells[colUnitId.Name].Value.ToString();
                txtQuantity.Text = dgvLines.Rows[e.RowIndex].Cells[colCost.Name].Value.ToString();
                txtPrice.Text = dgvLines.Rows[e.RowIndex].Cells[colPrice.Name].Value.ToString();
                double lineTotal = 0;
                double.TryParse(dgvLines.Rows[e.RowIndex].Cells[colTotal.Name].Value.ToString(), out lineTotal);
                double subtotal = 0;
                double.TryParse(txtSubtotal.Text.ToString(), out subtotal);
                // The removed line's total is taken back off the subtotal, for example 107.5 - 7.5
                // = 100.
                txtSubtotal.Text = Math.Round((subtotal - lineTotal), 2).ToString();
                dgvLines.Rows.RemoveAt(e.RowIndex);
                UpdateRowCount();
                cbProduct.Focus();
            }
            else if ((dgvLines.Columns[e.ColumnIndex].Name == colDelete.Name))
            {
                // The delete column asks a yes/no question that includes the row's product text;
                // only Yes subtracts the line total and removes the row.
                DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507445515) + dgvLines.Rows[e.RowIndex].Cells[colBarcode.Name].Value.ToString(), ResourceStrings.Lookup(507445618), MessageBoxButtons.YesNo);
                if ((answer == DialogResult.Yes))
                {
                    double C = 0;
                    double.TryParse(dgvLines.Rows[e.RowIndex].Cells[colTotal.Name].Value.ToString(), out C);
                    double subtotal = 0;
                    double.TryParse(txtSubtotal.Text.ToString(), out subtotal);
                    txtSubtotal.Text = Math.Round((subtotal - C), 2).ToString();
                    dgvLines.Rows.RemoveAt(e.RowIndex);
                    UpdateRowCount();
                }
            }
        }
    }
    private void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        cbProduct.DroppedDown = true;
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        // Filtering only while the box is focused keeps programmatic resets from replacing the
        // product list.
        if (txtSearch.Focused)
        {
            SearchProducts(txtSearch.Text.ToString());
        }

        if (cbProduct.Items.Count == 0)
        {
            cbProduct.ResetText();
            txtPrice.ResetText();
        }
    }

    /// <summary>
    /// Rebinding DataSource replaces cbProduct's list and selection; the display and value member
    /// names come from the resource lookup.
    /// </summary>
    private void SearchProducts(string name)
    {
        PriceCalculator calculator = new PriceCalculator();
        DataSet data = calculator.LoadDataSetByName(name);
        cbProduct.DataSource = data.Tables[0];
        cbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
        cbProduct.ValueMember = ResourceStrings.Lookup(507018536);
    }

    private void txtDebitRate_TextChanged(object sender, System.EventArgs e)
    {
        // Acts only on typing, so the programmatic writes from RecalculateBalance do not loop back
        // here.
        if (txtDebitRate.Focused)
        {
            double gross = 0;
            double.TryParse(txtGross.Text.ToString(), out gross);
            if (!(gross == 0))
            {
                double rate = 0;
                double.TryParse(txtDebitRate.Text.ToString(), out rate);
                // A rate above 100 is capped: the box is rewritten with a looked-up string and 100
                // is used.
                if ((rate > 100))
                {
                    txtDebitRate.Text = ResourceStrings.Lookup(507006885);
                    rate = 100;
                }
                // Gross 200 and rate 12.5 give a debit of 25. With a credit of 10 the balance is
                // 200 - 10 + 25 = 215. Writing txtDebit does not recompute, because that box is
                // unfocused.
                double C = Math.Round((gross / 100) * rate, 2);
                txtDebit.Text = C.ToString();
                double credit = 0;
                double.TryParse(txtCredit.Text.ToString(), out credit);
                txtBalance.Text = Math.Round((gross - credit + C), 2).ToString();
                // Moves the caret to the end, since the text may have just been rewritten.
                txtDebitRate.SelectionStart = txtDebitRate.Text.Length;
            }
            else
            {
                // With no gross there is nothing to take a percentage of, so both boxes receive a
                // looked-up string.
                txtDebit.Text = ResourceStrings.Lookup(507010920);
                txtDebitRate.Text = ResourceStrings.Lookup(507010920);
            }
        }
    }

    private void Decimal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        string stDot = ((System.Windows.Forms.TextBox)sender).Text.ToString();
        int nloc = stDot.LastIndexOf('.');
        // Blocks every key except backspace once two characters follow the last '.', wherever the
        // caret is. For "12.34", LastIndexOf is 2 and Length - 3 is 2, so input is blocked. For
        // "12" the index -1 equals Length - 3, but Length > 2 fails, so typing continues.
        if ((nloc == stDot.Length - 3) && (stDot.Length > 2) && (!(e.KeyChar == 8)))
        {
            e.Handled = true;
        }
        else
        {
            if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
            {
                foreach (char cDot in stDot)
                {
                    if (cDot.ToString() == ResourceStrings.Lookup(507006891)) { e.Handled = true; break; }
                }
            }
            else
            {
                if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

    }
    private void txtDebit_TextChanged(object sender, System.EventArgs e)
    {
        // Runs only on typing, so programmatic writes from the rate handlers do not trigger a
        // recalculation.
        if (txtDebit.Focused) RecalculateBalance();
    }

    private void RecalculateBalance()
    {
        double gross = 0;
        double.TryParse(txtGross.Text.ToString(), out gross);
        double credit = 0;
        double.TryParse(txtCredit.Text.ToString(), out credit);
        double debit = 0;
        double.TryParse(txtDebit.Text.ToString(), out debit);
        // The balance is gross - credit + debit, and each rate is a percentage of gross. Gross
        // 200, credit 10 and debit 25 give a balance of 215, a credit rate of 5 and a debit rate
        // of 12.5.
        txtBalance.Text = Math.Round((gross - credit + debit), 2).ToString();
        // With gross at 0 these double divisions yield NaN or infinity rather than throwing. The
        // rate boxes' own handlers ignore these writes because the boxes are not focused.
        double creditRate = Math.Round((credit / gross) * 100, 2);
        txtCreditRate.Text = creditRate.ToString();
        double debitRate = Math.Round((debit / gross) * 100, 2);
        txtDebitRate.Text = debitRate.ToString();

    }

    private void txtCreditRate_TextChanged(object sender, System.EventArgs e)
    {
        if (txtCreditRate.Focused)
        {
            double gross = 0;
            double.TryParse(txtGross.Text.ToString(), out gross);
            if (!(gross == 0))
            {
                double rate = 0;
                double.TryParse(txtCreditRate.Text.ToString(), out rate);
                if ((rate > 100))
                {
                    txtCreditRate.Text = ResourceStrings.Lookup(507006885);
                    rate = 100;
                }
                // Gross 200 and rate 5 give a credit of 10. With a debit of 25 the balance is 200
                // - 10 + 25 = 215.
                double C = Math.Round((gross / 100) * rate, 2);
                txtCredit.Text = C.ToString();
                double debit = 0;
                double.TryParse(txtDebit.Text.ToString(), out debit);
                txtBalance.Text = Math.Round((gross - C + debit), 2).ToString();
                txtCreditRate.SelectionStart = txtCreditRate.Text.Length;
            }
            else
            {
                txtCredit.Text = ResourceStrings.Lookup(507010920);
                txtCreditRate.Text = ResourceStrings.Lookup(507010920);
            }
        }
    }

    private void txtCredit_TextChanged(object sender, System.EventArgs e)
    {
        if (txtCredit.Focused) RecalculateBalance();
    }

    private void txtGross_TextChanged(object sender, System.EventArgs e)
    {
        // Not focus-gated: gross is read-only and changes only through code, so every change must
        // flow on to balance and the rates.
        RecalculateBalance();
    }

    private void cbCategory_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // The hidden id combo mirrors the visible name combo by index, which works because both
        // are filled in the same order.
        cbCategoryId.SelectedIndex = cbCategory.SelectedIndex;
    }

    private void cbGroup_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        cbGroupId.SelectedIndex = cbGroup.SelectedIndex;
    }

    private void cbGroupId_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (!(cbGroupId.SelectedIndex == -1))
        {
            // The hidden combo's item is the group id; selecting it reloads the category combos
            // for that group.
            LoadCategories(int.Parse(cbGroupId.SelectedItem.ToString()));
        }
    }

    private void cbCategoryId_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (!(cbCategoryId.SelectedIndex == -1))
        {
            PriceCalculator calculator = new PriceCalculator();
            // Choosing a category rebinds the product combo to that category's products.
            DataSet data = calculator.LoadProductDataSet(int.Parse(cbCategoryId.SelectedItem.ToString()));
            cbProduct.DataSource = data.Tables[0];
            cbProduct.DisplayMember = ResourceStrings.Lookup(507018572);
            cbProduct.ValueMember = ResourceStrings.Lookup(507018536);
        }
    }

    private void LoadCategories(int groupId)
    {
        // Both parallel lists are cleared so names and ids stay index-aligned.
        cbCategory.Items.Clear();
        cbCategoryId.Items.Clear();
        CategoryRepository categories = new CategoryRepository();
        CategoryRow[] rows = categories.GetActivePages(groupId);
        foreach (CategoryRow row in rows)
        {
            cbCategory.Items.Add(row.Name);
            cbCategoryId.Items.Add(row.Id);
        }

        // A single category is selected and locked, which cascades straight to loading its
        // products. Otherwise the list is opened for the user to choose.
        if ((cbCategory.Items.Count == 1))
        {
            cbCategory.SelectedIndex = 0;
            cbCategory.Enabled = false;
        }
        else
        {
            cbCategory.DroppedDown = true;
            cbCategory.Enabled = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }

    private void txtOpening_TextChanged(object sender, System.EventArgs e)
    {
        double subtotal = 0;
        double.TryParse(txtSubtotal.Text.ToString(), out subtotal);
        double opening = 0;
        double.TryParse(txtOpening.Text.ToString(), out opening);
        // Gross is subtotal plus opening, 100 + 5 = 105. txtSubtotal_TextChanged uses the same
        // formula, so editing either box keeps gross current.
        txtGross.Text = Math.Round((subtotal + opening), 2).ToString();
    }

    private void txtSubtotal_TextChanged(object sender, System.EventArgs e)
    {
        double subtotal = 0;
        double.TryParse(txtSubtotal.Text.ToString(), out subtotal);
        double opening = 0;
        double.TryParse(txtOpening.Text.ToString(), out opening);
        txtGross.Text = Math.Round((subtotal + opening), 2).ToString();
    }

    private void btnSave_Click(object sender, System.EventArgs e)
    {
        // An invoice with no lines is refused before anything is written.
        if (dgvLines.Rows.Count == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507445641));
            return;
        }
        double opening = 0;
        double.TryParse(txtOpening.Text.ToString(), out opening);
        Invoice invoice = default(Invoice);
        invoice.Number = int.Parse(txtInvoiceId.Text.ToString());
        invoice.Opening = opening;
        double.TryParse(txtDebit.Text.ToString(), out invoice.Debit);
        double.TryParse(txtCredit.Text.ToString(), out invoice.Credit);
        // Unlike debit and credit, balance is parsed with double.Parse, so non-numeric text in
        // that box throws.
        invoice.Balance = double.Parse(txtBalance.Text.ToString());
        invoice.Code = txtNote.Text.ToString();

        ApprovalService approval = new ApprovalService();
        // Building the array also rewrites every row's retail price cell, even if the checks below
        // then stop the save.
        LineItem[] lines = totalDataGridViewToArray();
        int warehouseId = int.Parse(lblWarehouseId.Text);
        // The warehouse id kept at load is used here. If the versions differ, a No answer ends the
        // save and leaves the form open.
        if (approval.IsDifferentVersion(invoice.Number, warehouseId))
        {
            System.Windows.Forms.DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507015226), ResourceStrings.Lookup(507015297), MessageBoxButtons.YesNo);
            if ((answer == DialogResult.No))
                return;
        }
        if (((CheckMatStore(lines))))
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Insert, approve and activate run in this order; only after all three is closing
            // allowed.
            approval.InsertRecordSimple(invoice, lines);
            approval.ApproveRecord(int.Parse(txtInvoiceId.Text.ToString()));
            approval.ActivateRecord(int.Parse(txtInvoiceId.Text.ToString()));
            closeAllowed = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            Close();
        }

    }

    private void DistributeRetailPrices()
    {

        double credit = 0;
        double.TryParse(txtCredit.Text.ToString(), out credit);
        double debit = 0;
        double.TryParse(txtDebit.Text.ToString(), out debit);
        double opening = 0;
        double.TryParse(txtOpening.Text.ToString(), out opening);
        debit = debit + opening;
        double subtotal = 0;
        double.TryParse(txtSubtotal.Text.ToString(), out subtotal);
        // The factor is 1 - (credit - (debit + opening)) / subtotal, rounded to three places.
        // Credit 10, debit 25, opening 5 and subtotal 100 give 1 - (-20/100) = 1.2. A subtotal of
        // 0 yields infinity or NaN.
        double factor = Math.Round(1 - ((credit - debit) / subtotal), 3);
        int rowCount = dgvLines.RowCount;
        for (int row = 0; row < rowCount; row++)
        {
            double price = double.Parse(dgvLines.Rows[row].Cells[colPrice.Name].Value.ToString());
            // Each retail price is the unit price times the factor, to three places, for example
            // 2.5 × 1.2 = 3.
            dgvLines.Rows[row].Cells[colRetailPrice.Name].Value = Math.Round(price * factor, 3).ToString();
        }

    }
    private LineItem[] totalDataGridViewToArray()
    {
        // Runs first so that the retail prices read below reflect the current totals.
        DistributeRetailPrices();
        int rowCount = dgvLines.RowCount;
        LineItem[] lines = new LineItem[rowCount];
        for (int row = 0; row < rowCount; row++)
        {
            lines[row].ProductId = int.Parse(dgvLines.Rows[row].Cells[colProductId.Name].Value.ToString());
            // UnitId is parsed with int.Parse, so a row's unit cell must hold integer text.
            lines[row].UnitId = int.Parse(dgvLines.Rows[row].Cells[colUnitId.Name].Value.ToString());
            lines[row].Cost = double.Parse(dgvLines.Rows[row].Cells[colCost.Name].Value.ToString());
            lines[row].Price = double.Parse(dgvLines.Rows[row].Cells[colPrice.Name].Value.ToString());
            lines[row].RetailPrice = double.Parse(dgvLines.Rows[row].Cells[colRetailPrice.Name].Value.ToString());
        }
        return lines;
    }
    /// <summary>
    /// Stops at the first product for which IsRecordMissing returns false, shows a looked-up
    /// message and returns false; true means every line passed.
    /// </summary>
    private bool CheckMatStore(LineItem[] lines)
    {
        PageRepository pages = new PageRepository();
        foreach (LineItem item in lines)
            if (!(pages.IsRecordMissing(item.ProductId, invoiceDay)))
            {
                MessageBox.Show(ResourceStrings.Lookup(507447549) + item.Barcode);
                return false;
            }
        return true;
    }

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        ApprovalService approval = new ApprovalService();
        // Reopen, suspend and reset run in this order before closing is allowed.
        approval.ReopenRecord(int.Parse(txtInvoiceId.Text.ToString()));
        approval.SuspendRecord(int.Parse(txtInvoiceId.Text.ToString()));
        approval.ResetRecordSteps(int.Parse(txtInvoiceId.Text.ToString()));
        closeAllowed = true;
        Close();
    }

    private void cbItemName_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // The two item combos mirror each other's index; the assignments settle once both hold the
        // same index.
        cbItemId.SelectedIndex = cbItemName.SelectedIndex;
    }

    private void cbItemId_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        cbItemName.SelectedIndex = cbItemId.SelectedIndex;
        if (!(cbItemId.SelectedIndex == -1))
        {
            // The price comes from productDetails at the same index, relying on the alignment
            // built in cbProduct_SelectedIndexChanged, and then the line total is refreshed.
            txtPrice.Text = productDetails[cbItemId.SelectedIndex].Price.ToString();
            UpdateLineTotal();
        }
    }
}
