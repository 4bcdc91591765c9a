/*
 * Event handlers for an order entry form. They pick a partner, show and auto-price the detail
 * panel for the chosen client, filter keys, mirror two combo boxes, and copy the lines of an
 * existing booking into the items grid. RefreshLookupDetails loads the shared currentLine field
 * and shows its prices as label text. The auto-calculation branch then reads that label text back
 * to fill the unit price box. AddItemsById fills one grid row per booking line, then recomputes
 * totals and copies the booking header's values into the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed partial class OrderEntryForm : Form
{
    #region initialization

    private void SelectPartner(object sender, EventArgs e)
    {
        // The editor runs modally, and its outcome is read afterwards from the static ResultId and
        // ResultName.
        RecordEditorForm editor = new RecordEditorForm(0, false);
        editor.ShowDialog();

        // A ResultId of 0 means nothing was picked. Otherwise the partner list is reloaded so the
        // new entry is in the data source before its name is put in the combo text.
        if (RecordEditorForm.ResultId != 0)
        {
            TotalsCalculator calculator = new TotalsCalculator();
            DataSet partners = calculator.SearchTable(string.Empty, true);
            partnerCombo.DataSource = partners.Tables[0];
            partnerCombo.DisplayMember = ResourceStrings.Lookup(507010121);
            partnerCombo.ValueMember = ResourceStrings.Lookup(507002910);
            partnerCombo.Text = RecordEditorForm.ResultName;
        }
    }

    private void OnAutoCalcChanged(object sender, EventArgs e)
    {
        if (autoCalcCheck.Checked)
        {
            calcStatusLabel.Text = ResourceStrings.Lookup(507048289);
            // Auto-pricing is skipped when the extended label is empty or holds the same resource
            // string that is later written into the discount box.
            if (extendedLabel.Text != ResourceStrings.Lookup(507010920) && extendedLabel.Text != string.Empty)
            {
                // When the line's unit id, as text, equals the selected currency text, the base
                // price is copied without conversion.
                if (currentLine.UnitId.ToString() == currencyCombo2.Text) unitPriceTextBox.Text = basePriceLabel.Text;
                else
                {
                    RecordRepository repository = new RecordRepository();
                    // The base price is divided by the amount for the line's unit and multiplied
                    // by the amount for the selected id, then rounded to 2 places. For example,
                    // 100 / 4 * 2 gives 50. The combo text must parse as an integer.
                    unitPriceTextBox.Text = Math.Round(double.Parse(basePriceLabel.Text) / repository.GetAmount(currentLine.UnitId) * repository.GetAmount(int.Parse(currencyCombo2.Text.ToString())), 2).ToString();
                }
                discountTextBox.Text = ResourceStrings.Lookup(507010920);

                // The discount box is reset before the discount is recalculated, and the
                // adjustment is then cleared to 0.
                CalculateDiscountAmount();
                adjustment = 0;
            }
        }
        else
        {
            // With auto-calculation off, the status label names the column for the current
            // discountMode.
            calcStatusLabel.Text = RuntimeFlags.ColumnNames[discountMode];
            // Tier and display updates run only while a currency is selected.
            if (currencyCombo2.SelectedIndex != -1)
            {
                ApplyDiscountTier();
                UpdatePriceDisplay();
            }
        }
    }

    private void OnCodeKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            // On Return, the quantity is cleared if it equals the address text or is longer than 6
            // characters.
            if (quantityTextBox.Text == addressTextBox.Text || quantityTextBox.Text.Length > 6)
            {
                quantityTextBox.ResetText();
            }
        }
    }

    private void OnSelectionChanged(object sender, EventArgs e)
    {
        SelectAllAmount();
        // Details are refreshed only once a header id is set.
        if (headerId != 0) RefreshLookupDetails();
    }

    private void OnLookupChanged(object sender, EventArgs e)
    {
        RefreshLookupDetails();
    }

    private void RefreshLookupDetails()
    {
        if (detailsCheck.Checked)
        {
            detailPanel.Visible = true;
            // Prices load only when a client id is set and a client is selected in the picker.
            if (clientId != 0 && clientPicker.SelectedIndex != -1)
            {
                PriceCalculator priceCalculator = new PriceCalculator();
                // Without a header id, an empty LineItem is used, so the labels show its default
                // values.
                if (headerId != 0) currentLine = priceCalculator.LoadPriceTier(headerId, clientId);
                else currentLine = new LineItem();

                extendedLabel.Text = currentLine.Cost.ToString();
                if (currentLine.UnitId != 0)
                {
                    RecordRepository repository = new RecordRepository();
                    currencyNameLabel.Text = repository.GetRecord(currentLine.UnitId).Description;
                }
                else currencyNameLabel.Text = ResourceStrings.Lookup(507008825);
                netPriceLabel.Text = currentLine.Price.ToString();
                discountLabel2.Text = currentLine.WholesalePrice.ToString();
                basePriceLabel.Text = currentLine.RetailPrice.ToString();

                // This repeats the auto-pricing branch of OnAutoCalcChanged, so the unit price
                // follows the newly loaded base price.
                if (autoCalcCheck.Checked)
                {
                    calcStatusLabel.Text = ResourceStrings.Lookup(507048289);
                    if (extendedLabel.Text != ResourceStrings.Lookup(507010920) && extendedLabel.Text != string.Empty)
                    {
                        if (currentLine.UnitId.ToString() == currencyCombo2.Text) unitPriceTextBox.Text = basePriceLabel.Text;
                        else
                        {
                            RecordRepository repository = new RecordRepository();
                            unitPriceTextBox.Text = Math.Round(double.Parse(basePriceLabel.Text) / repository.GetAmount(currentLine.UnitId) * repository.GetAmount(int.Parse(currencyCombo2.Text.ToString())), 2).ToString();
                        }
                        discountTextBox.Text = ResourceStrings.Lookup(507010920);

                        CalculateDiscountAmount();
                        adjustment = 0;
                    }
                }
            }
        }
        else
        {
            detailPanel.Visible = false;
            // Hiding the details also turns auto-calculation off. If it was checked, the check box
            // raises CheckedChanged.
            autoCalcCheck.Checked = false;
        }
    }

    private void MirrorFromCombo(object sender, EventArgs e)
    {
        // Keeps fromCombo at the same index as promoTypeCombo. MirrorToCombo does the reverse.
        fromCombo.SelectedIndex = promoTypeCombo.SelectedIndex;
    }

    private void MirrorToCombo(object sender, EventArgs e)
    {
        promoTypeCombo.SelectedIndex = fromCombo.SelectedIndex;
    }

    private void OnPlaceholderClick(object sender, EventArgs e)
    {
    }

    private void OnNumericKeyPress(object sender, KeyPressEventArgs e)
    {
        // Only digits and backspace (char 8) reach the text box. Every other key is marked handled
        // and dropped.
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8) e.Handled = false;
        else e.Handled = true;
    }

    private void OnToggleEditMode(object sender, EventArgs e)
    {
        // Switches to the opposite of the current advancedVisible state.
        ApplyEditMode(!advancedVisible);
    }

    private void OnAddItemsClick(object sender, EventArgs e)
    {
        // When the grid already holds rows, the message is shown and no lines are loaded.
        if (itemsGrid.Rows.Count > 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507316844));
            clientPicker.Focus();
            return;
        }
        ActivationChecker checker = new ActivationChecker();
        checker.RequestPassphrase(new bool[] { true });
        // The entered text is used as a booking id. Empty or non-numeric input, or 0, ends the
        // handler, because TryParse leaves id at 0 on failure.
        if (checker.GetPassphrase() == string.Empty) return;
        int id = 0;
        int.TryParse(checker.GetPassphrase(), out id);
        if (id == 0) return;
        AddItemsById(id);
    }
    #endregion

    private void AddItemsById(int bookingId)
    {
        BookingStore store = new BookingStore();
        // An unknown booking id only shows a message, and the grid and fields are left unchanged.
        if (store.RecordExists(bookingId))
        {
            HeaderRecord header;
            // LoadHeader returns the booking's lines and hands back its header through the out
            // parameter. The header is used after the loop.
            foreach (LineItem line in store.LoadHeader(bookingId, out header))
            {
                // The count is taken before Add, so rowIndex points at the row just added.
                int rowIndex = itemsGrid.Rows.Count;
                itemsGrid.Rows.Add();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017098)].Value = line.Number.ToString();
                if (ConfigLoader.Options.UseExternalNumbers)
                {
                    // An external number equal to the internal number is shown as the resource
                    // string rather than repeated.
                    if (line.ExternalNumber == line.Number) itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507048968)].Value = ResourceStrings.Lookup(507010920);
                    else itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507048968)].Value = line.ExternalNumber;
                }
                else itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507048968)].Value = ResourceStrings.Lookup(507010920);
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017153)].Value = line.CurrencyId.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017214)].Value = line.ItemName.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017185)].Value = line.UnitName.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017170)].Value = line.Quantity.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016720)].Value = line.UnitPrice.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016704)].Value = line.DiscountPercent.ToString();
                // Line total is UnitPrice × (1 − DiscountPercent/100) × Quantity, rounded to 2
                // places. For example, 20 × 0.9 × 3 gives 54.
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016767)].Value = Math.Round(line.UnitPrice * (1 - line.DiscountPercent / 100) * line.Quantity, 2).ToString();
                // The currency and code columns come from the form's current combo text, not from
                // the line.
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016737)].Value = currencyCombo.Text.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016785)].Value = codeCombo.Text.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016783)].Value = line.SpecificPrice.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016838)].Value = line.Commission.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016811)].Value = line.HasExtra;
                // The extra value cell is filled only when the line has an extra. Otherwise it
                // keeps its default.
                if (line.HasExtra) itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016830)].Value = line.ExtraValue.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507017145)].Value = line.Duration.ToString();
                itemsGrid.Rows[rowIndex].Cells[ResourceStrings.Lookup(507016885)].Value = line.Pending;
            }
            // Totals are recomputed from the new rows before the header's own figures are written
            // into the fields.
            RefreshTotals();
            #region grid total
            // Grand total is Subtotal + Margin − Cost − Discount. For example, 1000 + 50 − 30 − 20
            // gives 1000.
            grandTotalTextBox2.Text = (header.Subtotal + header.Margin - header.Cost - header.Discount).ToString();
            marginTextBox.Text = header.Margin.ToString();
            costTextBox.Text = header.Cost.ToString();
            noteBox.Text = header.Note.ToString();
            refCombo.Text = header.Reference.ToString();
            TotalsCalculator calculator = new TotalsCalculator();
            partnerCombo.Text = calculator.GetName(header.PartnerId);

            #endregion

            // Cash bookings select payment index 0 and all others select index 1.
            if (header.IsCash) paymentTypeCombo.SelectedIndex = 0;
            else paymentTypeCombo.SelectedIndex = 1;
        }
        else
        {
            MessageBox.Show(ResourceStrings.Lookup(507316937));
        }
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
        // Saving here only refreshes the summary through UpdateSummary.
        UpdateSummary();
    }

    private void OnGridCellClick2(object sender, DataGridViewCellEventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the components container when disposing is true and it exists, then lets the
        // base Form release its own resources.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
