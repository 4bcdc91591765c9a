using System;
using System.Windows.Forms;
using System.Data;

public sealed partial class OrderEntryForm : Form
{

    #region Methods

    /// <summary>
    /// Returns true to signal that the lot entry in lotCombo2 must not be accepted, and false when
    /// it passes. When lotCombo2 is disabled it returns true at once, before any check runs. Both
    /// message boxes place RuntimeFlags.hit between two looked-up strings.
    /// </summary>
    private bool IsDuplicateLine()
    {
        if (!lotCombo2.Enabled) return true;

        // Which check runs depends on RuntimeFlags.IsReadOnly(). When it is true, the lot text is
        // compared with rows already in the grid and with PriceCalculator. Otherwise only its
        // format is checked, with RuntimeFlags.IsValidYearMonth.
        if (RuntimeFlags.IsReadOnly())
        {
            int RowCount = itemsGrid.Rows.Count;
            PriceCalculator calculator;

            for (int i = 0; i < RowCount; i++)
            {
                // This cell holds the lotCombo2.Enabled state that AddLine wrote for the row, so
                // only rows added with a lot are compared. The comparison uses the lot text that
                // AddLine stored in the cell keyed by lookup 507016830.
                bool Cexist = (bool)itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016811)].Value;
                if (Cexist)
                    if (lotCombo2.Text == itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016830)].Value.ToString())
                    {
                        // The first matching row ends the scan with a message, and later rows are
                        // not examined.
                        MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(507049071));
                        return true;
                    }
            }
            calculator = new PriceCalculator();
            // lotCombo2.Enabled is already known to be true here. A zero from GetLinkedKey for
            // clientId and the lot text rejects the entry with no message; focus simply moves back
            // to the lot box.
            if (lotCombo2.Enabled && calculator.GetLinkedKey(clientId, lotCombo2.Text) == 0)
            {
                lotCombo2.Focus();
                return true;
            }
        }
        else
        {
            if (RuntimeFlags.IsValidYearMonth(lotCombo2.Text) == false)
            {
                MessageBox.Show(ResourceStrings.Lookup(506991522) + RuntimeFlags.hit + ResourceStrings.Lookup(507049092));
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Validates the entry fields, then either appends a new grid row or, after confirmation,
    /// merges into a matching row. Returns false whenever a check or prompt stops it, and true
    /// otherwise, including when the user declines the merge. Steps run in this order: minimum
    /// price, optional unit rounding, cost lookup, margin check, lot confirmation, then duplicate
    /// search. Every later step therefore sees the possibly rounded quantity.
    /// </summary>
    private bool AddLine()
    {
        PriceCalculator calculator = new PriceCalculator();
        DialogResult answer;
        // ValidateMinimumPrice shows its own message and moves focus, so the final else branch
        // only returns false.
        if (ValidateMinimumPrice())
        {
            double quantity = 0;
            // Empty or unparsable input leaves these values at 0 instead of throwing; the same
            // holds for every TryParse below.
            double.TryParse(quantityTextBox.Text.ToString(), out quantity);

            // Rounding applies only when the unit selected in currencyCombo2 differs from the base
            // unit PriceCalculator returns for clientId, and the base unit's record has Kind 4.
            if (AppState.Settings.RoundToUnit)
            {
                int baseUnit = calculator.GetIntValueById(clientId);
                if (baseUnit.ToString() != currencyCombo2.Text.ToString())
                {
                    RecordRepository units = new RecordRepository();
                    if (units.GetRecord(baseUnit).Kind == 4)
                    {
                        double selectedFactor = units.GetAmount(int.Parse(currencyCombo2.Text));
                        double baseFactor = units.GetAmount(baseUnit);
                        // Converts the quantity into whole base units and back. Example: selected
                        // factor 12, base factor 24 and quantity 5 give 12*5/24 = 2.5.
                        // Math.Round's default to-even mode makes that 2, and 2*24/12 = 4. Because
                        // 4 differs from 5, the user is asked to accept 4.
                        double rounded = Math.Round(selectedFactor * quantity / baseFactor, 0);
                        rounded = Math.Round(rounded * baseFactor / selectedFactor, 3);
                        if (rounded != quantity)
                        {
                            // Declining cancels the whole add. Accepting writes the rounded
                            // quantity back and reruns CalculateDiscountAmount before the amount
                            // box is read below, so total reflects the new quantity.
                            answer = MessageBox.Show(ResourceStrings.Lookup(507049125) + rounded.ToString() + ResourceStrings.Lookup(507049214), ResourceStrings.Lookup(506991245), MessageBoxButtons.YesNo);
                            if (answer == DialogResult.No)
                                return false;

                            quantityTextBox.Text = rounded.ToString();
                            CalculateDiscountAmount();
                            quantity = rounded;
                        }
                    }
                }
            }

            // Although named tax, this is the percentage from discountTextBox that reduces
            // unitPrice to netPrice.
            double tax = 0;
            double.TryParse(discountTextBox.Text.ToString(), out tax);
            double unitPrice = 0;
            double.TryParse(unitPriceTextBox.Text.ToString(), out unitPrice);
            double total = 0;
            // The line total is taken from discountAmountTextBox, as CalculateDiscountAmount or
            // RecalculateFromTotal last filled it; it is not recomputed here.
            double.TryParse(discountAmountTextBox.Text.ToString(), out total);

            AccountLookup accounts = new AccountLookup();
            RecordRepository records = new RecordRepository();
            double cost = 0;

            // Cost comes from one of three sources, checked in this order. First, by payment terms
            // and the account level of codeCombo, divided by the selected unit's amount. Second,
            // by the lot in lotSelectCombo. Third, by clientId and account level. int.Parse throws
            // if a combo's text is not an integer.
            if (ConfigLoader.Options.CostByTerms && paymentTerms != 0)
            {
                cost = calculator.GetRateForLevel(paymentTerms, accounts.GetLevel(int.Parse(codeCombo.Text)));
                // The division stores cost per base unit. CheckMinimumMargin and RecalculateTotal
                // multiply it back by the unit amount. Example: rate 240 with unit amount 12
                // stores 20, which is later compared as 20*12 = 240.
                cost /= records.GetAmount(int.Parse(currencyCombo2.Text.ToString()));
            }
            else if (ConfigLoader.Options.CostByLot)
            {
                cost = calculator.GetTotalRate(int.Parse(lotSelectCombo.Text));
            }
            else
                cost = calculator.GetRateValue(clientId, accounts.GetLevel(int.Parse(codeCombo.Text)));

            // Net price is the unit price less the percentage, rounded to 2 places. Example:
            // unitPrice 250 and tax 10 give 2.5*90 = 225.
            double netPrice = Math.Round((unitPrice / 100) * (100 - tax), 2);
            if (!CheckMinimumMargin(cost, netPrice))
            {
                return false;
            }

            // When this option is set, choosing any entry other than the first in lotCombo2 needs
            // a Yes before the line is added.
            if (ConfigLoader.Options.ConfirmNonFirstLot)
            {
                if (lotCombo2.Enabled && lotCombo2.SelectedIndex != 0)
                {
                    DialogResult lotAnswer = MessageBox.Show(ResourceStrings.Lookup(506991598), ResourceStrings.Lookup(506991245), MessageBoxButtons.YesNo);
                    if (lotAnswer == DialogResult.No)
                        return false;
                }
            }

            // An empty percentage box gets the default text from lookup 507010920 before
            // FindExistingRow compares it as text with stored rows.
            if (discountTextBox.Text == string.Empty)
                discountTextBox.Text = ResourceStrings.Lookup(507010920);

            int existingRow;
            existingRow = 0;
            // FindExistingRow returns true when no matching row exists. This branch therefore
            // appends a new row, and the else branch handles a match whose index is in
            // existingRow.
            if (FindExistingRow(out existingRow))
            {
                // The row count read before Rows.Add is the index that Add gives the appended row.
                int RowIndex = itemsGrid.Rows.Count;
                itemsGrid.Rows.Add();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507017098)].Value = clientId.ToString();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507017153)].Value = currencyCombo2.Text.ToString();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507017214)].Value = clientPicker.Text.ToString();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507017185)].Value = unitCombo.Text.ToString();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507017170)].Value = quantity.ToString();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507016720)].Value = unitPrice.ToString();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507016704)].Value = tax.ToString();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value = total.ToString();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507016737)].Value = currencyCombo.Text.ToString();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507016785)].Value = codeCombo.Text.ToString();
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507016783)].Value = netPrice.ToString();
                // Lot cells are filled only when a lot was chosen. The flag cell written below
                // records lotCombo2.Enabled, so IsDuplicateLine and OnGridCellClick know whether
                // to read the lot cells.
                if (lotCombo2.Enabled)
                {
                    itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507016830)].Value = lotCombo2.Text.ToString();
                    itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507017145)].Value = lotSelectCombo.Text.ToString();
                }
                else
                {
                    itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507017145)].Value = ResourceStrings.Lookup(507010920);
                    itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507017145)].Value = string.Empty;
                }
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507016811)].Value = lotCombo2.Enabled;
                // Cost is stored as a number, not text; RecalculateTotal reads it back through
                // ToString and double.Parse.
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507016838)].Value = cost;
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507048968)].Value = paymentTerms.ToString();
                double discountAmount = 0;
                // The line discount is computed on the net line value. Example: netPrice 225,
                // quantity 4 and discountPercent 5 give 900/100*5 = 45.
                if (discountPercent > 0)
                {
                    discountAmount = Math.Round(((netPrice * quantity) / 100) * discountPercent, 2);
                    itemsGrid.Rows[RowIndex].Cells[discountPercentColumn.Name].Value = discountPercent.ToString();
                    itemsGrid.Rows[RowIndex].Cells[discountAmountColumn.Name].Value = discountAmount.ToString();
                }
                else
                {
                    // With no percent, both discount cells get the default text from lookup
                    // 507010920. OnGridCellClick reads these cells with TryParse, while the merge
                    // path reads them with double.Parse.
                    itemsGrid.Rows[RowIndex].Cells[discountPercentColumn.Name].Value = ResourceStrings.Lookup(507010920);
                    itemsGrid.Rows[RowIndex].Cells[discountAmountColumn.Name].Value = ResourceStrings.Lookup(507010920);
                }
                itemsGrid.Rows[RowIndex].Cells[ResourceStrings.Lookup(507016885)].Value = true;

                itemsGrid.Rows[RowIndex].Selected = true;
                itemsGrid.FirstDisplayedScrollingRowIndex = RowIndex;

                // The running totals in discountTotalTextBox and grandTotalTextBox2 are kept
                // incrementally. Each add adds the line's figures, and OnGridCellClick subtracts
                // them when a row is edited or deleted.
                double discountSum = 0;
                double.TryParse(discountTotalTextBox.Text.ToString(), out discountSum);
                discountTotalTextBox.Text = (Math.Round((discountAmount + discountSum), 2)).ToString();

                double grandTotal = 0;
                double.TryParse(grandTotalTextBox2.Text.ToString(), out grandTotal);
                grandTotalTextBox2.Text = (grandTotal + total).ToString();

                // RefreshTotals then recounts the rows and rebuilds the margin and gross totals
                // from the grid itself, independent of the running text-box totals.
                RefreshTotals();
            }
            else
            {
                // On a match the user chooses whether to merge. Answering No leaves the grid
                // unchanged, yet AddLine still returns true.
                answer = MessageBox.Show(ResourceStrings.Lookup(507048795), ResourceStrings.Lookup(507048908), MessageBoxButtons.YesNo);
                if (answer == DialogResult.Yes)
                {
                    // Merging adds the new quantity and line total to the stored values. Example:
                    // stored quantity 3 plus new 2 gives 5, and stored total 60 plus new 40 gives
                    // 100.
                    quantity = quantity + double.Parse(itemsGrid.Rows[existingRow].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
                    itemsGrid.Rows[existingRow].Cells[ResourceStrings.Lookup(507017170)].Value = quantity.ToString();

                    total = total + double.Parse(itemsGrid.Rows[existingRow].Cells[ResourceStrings.Lookup(507016767)].Value.ToString());
                    itemsGrid.Rows[existingRow].Cells[ResourceStrings.Lookup(507016767)].Value = total.ToString();

                    itemsGrid.Rows[existingRow].Cells[ResourceStrings.Lookup(507016885)].Value = true;

                    // The old discount is read before its cell is overwritten, so the running
                    // discount total can be corrected by the difference.
                    double oldDiscount = double.Parse(itemsGrid.Rows[existingRow].Cells[discountAmountColumn.Name].Value.ToString());

                    double discountAmount = 0;
                    if (discountPercent > 0)
                    {
                        // The discount is recomputed on the merged quantity, and the running
                        // discount total then changes by new minus old. Example: old 30 and new 50
                        // turn a running total of 100 into 120.
                        discountAmount = Math.Round(((netPrice * quantity) / 100) * discountPercent, 2);
                        itemsGrid.Rows[existingRow].Cells[discountPercentColumn.Name].Value = discountPercent.ToString();
                        itemsGrid.Rows[existingRow].Cells[discountAmountColumn.Name].Value = discountAmount.ToString();
                    }
                    else
                    {
                        itemsGrid.Rows[existingRow].Cells[discountPercentColumn.Name].Value = ResourceStrings.Lookup(507010920);
                        itemsGrid.Rows[existingRow].Cells[discountAmountColumn.Name].Value = ResourceStrings.Lookup(507010920);
                    }
                    itemsGrid.Rows[existingRow].Selected = true;
                    itemsGrid.FirstDisplayedScrollingRowIndex = existingRow;

                    double grandTotal = 0;
                    double.TryParse(grandTotalTextBox2.Text.ToString(), out grandTotal);
                    double discountSum = 0;
                    double.TryParse(discountTotalTextBox.Text.ToString(), out discountSum);
                    discountTotalTextBox.Text = (Math.Round((discountAmount + discountSum - oldDiscount), 2)).ToString();

                    // lineTotal is read again from discountAmountTextBox, so the grand total grows
                    // only by the new line's amount, not by the merged row total.
                    double lineTotal = 0;
                    double.TryParse(discountAmountTextBox.Text.ToString(), out lineTotal);
                    grandTotalTextBox2.Text = ((grandTotal + lineTotal)).ToString();

                    RefreshTotals();
                }
            }
        }
        else
            return false;
        return true;
    }
    /// <summary>
    /// OnGridCellClick sets isRefreshing when it rebinds clientPicker to a single item. Cancelling
    /// then refills the item lookup with an empty filter and clears the flag before ResetEntry
    /// empties the inputs.
    /// </summary>
    private void CancelEntry()
    {
        if (isRefreshing)
        {
            FillItemLookup(string.Empty);
            isRefreshing = false;
        }
        ResetEntry();
    }
    /// <summary>
    /// Scans for a row matching the current client id, code, unit price text, unit, percentage text
    /// and, while lotCombo2 is enabled, the lot text. A match is selected and scrolled into view,
    /// rowIndex is set and the method returns false. With no match, rowIndex is 0 and the result is
    /// true. Comparisons are plain string equality, so "10" and "10.0" do not match.
    /// </summary>
    private bool FindExistingRow(out int rowIndex)
    {
        int count = itemsGrid.Rows.Count;
        for (int i = 0; i <= count - 1; i++)
        {
            if (clientId.ToString() == itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017098)].Value.ToString())
            {
                if (codeCombo.Text.ToString() == itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016785)].Value.ToString())
                {
                    if (unitPriceTextBox.Text.ToString() == itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString())
                    {
                        if (currencyCombo2.Text.ToString() == itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString())
                        {
                            if (discountTextBox.Text.ToString() == itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016704)].Value.ToString())
                            {
                                if (lotCombo2.Enabled)
                                {
                                    if (lotSelectCombo.Text.ToString() == itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017145)].Value.ToString())
                                    {
                                        itemsGrid.Rows[i].Selected = true;
                                        itemsGrid.FirstDisplayedScrollingRowIndex = i;
                                        rowIndex = i;
                                        return false;
                                    }
                                }
                                else
                                {
                                    itemsGrid.Rows[i].Selected = true;
                                    itemsGrid.FirstDisplayedScrollingRowIndex = i;
                                    rowIndex = i;
                                    return false;
                                }

                            }
                        }
                    }
                }
            }
        }
        rowIndex = 0;
        return true;
    }
    /// <summary>
    /// Passes when Option26 is off. Otherwise, a price below cost times the selected unit's amount
    /// triggers one of three outcomes. With Option27 the user is asked, and Yes passes. With
    /// Option28 the line is refused with a message. With neither option set, it passes. Example:
    /// cost 20, unit amount 12 and price 225 fall below 240.
    /// </summary>
    private bool CheckMinimumMargin(double cost, double price)
    {
        if (AppState.Settings.Option26 == false) return true;
        RecordRepository units = new RecordRepository();

        if (price < cost * units.GetAmount(int.Parse(currencyCombo2.Text.ToString())))
        {
            if (AppState.Settings.Option27)
            {
                DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(506991264), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (answer == DialogResult.Yes) return true;
                return false;
            }
            else
                if (AppState.Settings.Option28)
            {
                MessageBox.Show(ResourceStrings.Lookup(506990931));
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// discountLabel shows the number of grid rows, then the margin and gross totals are rebuilt
    /// from all rows.
    /// </summary>
    private void RefreshTotals()
    {
        discountLabel.Text = itemsGrid.Rows.Count.ToString();
        RecalculateTotal();
        UpdateGrossTotal();
    }
    /// <summary>
    /// Runs only when ShowGrossTotal is set. It sums quantity times unit amount over every row.
    /// Example: 2 units with amount 12 plus 3 with amount 1 give 27. Non-numeric cell text makes
    /// int.Parse or double.Parse throw.
    /// </summary>
    private void UpdateGrossTotal()
    {
        if (!ConfigLoader.Options.ShowGrossTotal) return;
        grossTotalLabel.Visible = true;
        double TotalShp = 0;
        int RowCount = itemsGrid.RowCount;
        RecordRepository units = new RecordRepository();
        for (int i = 0; i <= RowCount - 1; i++)
        {
            int u = int.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
            double Q = double.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
            TotalShp = TotalShp + (Q * units.GetAmount(u));
        }
        grossTotalLabel.Text = ResourceStrings.Lookup(507048941) + (Math.Round(TotalShp, 2)).ToString();
    }

    /// <summary>
    /// Applies only when RuntimeFlags.CanPrint() is true and adjustment is positive, and is skipped
    /// when Option39 is set and discountMode is 2. The net price, computed as in AddLine, must not
    /// fall below adjustment. Failing shows a message and focuses the unit price box.
    /// </summary>
    private bool ValidateMinimumPrice()
    {
        if (RuntimeFlags.CanPrint() && adjustment > 0)
        {
            if (AppState.Settings.Option39 && discountMode == 2) return true;
            double tax = 0;
            double.TryParse(discountTextBox.Text.ToString(), out tax);
            double unitPrice = 0;
            double.TryParse(unitPriceTextBox.Text.ToString(), out unitPrice);
            double netPrice = Math.Round((unitPrice / 100) * (100 - tax), 2);
            if (netPrice < adjustment)
            {
                MessageBox.Show(ResourceStrings.Lookup(506991040));
                unitPriceTextBox.Focus();
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Rebuilds subtotal from every row as quantity times (net price minus cost times the row's
    /// unit amount), shown rounded to 2 places. Example: price 100, percentage 0, quantity 2, cost
    /// 30 and unit amount 2 give 2*(100-60) = 80.
    /// </summary>
    private void RecalculateTotal()
    {
        subtotal = 0;

        int RowCount = itemsGrid.RowCount;
        RecordRepository units = new RecordRepository();
        LineItem[] items = new LineItem[RowCount];
        for (int i = 0; i < RowCount; i++)
        {
            items[i].UnitId = int.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017153)].Value.ToString());
            items[i].Quantity = double.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507017170)].Value.ToString());
            items[i].Price = double.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016720)].Value.ToString());
            items[i].Discount = double.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016704)].Value.ToString());
            items[i].NetPrice = double.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016783)].Value.ToString());
            items[i].Cost = double.Parse(itemsGrid.Rows[i].Cells[ResourceStrings.Lookup(507016838)].Value.ToString());

            // Net price is recomputed from the stored price and percentage, with the same rounding
            // AddLine uses.
            double netPrice = Math.Round((items[i].Price / 100) * (100 - items[i].Discount), 2);
            subtotal = subtotal + (items[i].Quantity * (netPrice - (items[i].Cost * units.GetAmount(items[i].UnitId))));
        }
        totalLabel2.Text = Math.Round(subtotal, 2).ToString();
    }
    /// <summary>
    /// Clears every entry field and the per-line state (clientId, paymentTerms, discountPercent,
    /// isDirty). Focus then goes to the field chosen by pendingCount, which the SwitchTo methods
    /// set. Value 1 selects code search, 2 name search with its list opened, 3 the address box, and
    /// 0 the item picker.
    /// </summary>
    private void ResetEntry()
    {
        quantityTextBox.ResetText();
        currencyCombo2.Items.Clear();
        unitCombo.Items.Clear();
        unitLabel2.ResetText();
        baseLabel.ResetText();
        listPriceLabel.ResetText();
        lotCurrencyLabel.ResetText();
        lotValueLabel.ResetText();
        noteLabel2.ResetText();
        lotCombo2.SelectedIndex = -1;
        discountAmountTextBox.ResetText();
        finalPriceTextBox.ResetText();
        discountTextBox.ResetText();
        unitPriceTextBox.ResetText();
        extendedLabel.Text = string.Empty;
        currencyNameLabel.Text = string.Empty;
        netPriceLabel.Text = string.Empty;
        discountLabel2.Text = string.Empty;
        basePriceLabel.Text = string.Empty;
        clientId = 0;
        paymentTerms = 0;
        clientPicker.SelectedIndex = -1;
        clientPicker.ResetText();
        discountPercent = 0;

        if (pendingCount == 1)
        {
            // Option04 decides whether the previous code search text is cleared or kept.
            if (AppState.Settings.Option04) codeSearchTextBox.ResetText();
            codeSearchTextBox.Focus();
        }
        else if (pendingCount == 3)
        {
            addressTextBox.ResetText();
            addressTextBox.Focus();
        }
        else if (pendingCount == 2)
        {
            nameSearchCombo.Focus();
            nameSearchCombo.DroppedDown = true;
            Cursor.Current = Cursors.Default;
        }
        else if (pendingCount == 0)
        {
            clientPicker.Focus();
        }
        isDirty = false;

    }
    /// <summary>
    /// Only data rows are handled; a click on the header reports row index -1. One button column
    /// loads the row back into the entry fields for editing and removes it. The other asks for
    /// confirmation and deletes the row. Both subtract the row's total and discount from the
    /// running totals before RemoveAt, and RefreshTotals rebuilds the rest from the remaining rows.
    /// </summary>
    private void OnGridCellClick(object sender, DataGridViewCellEventArgs ev)
    {
        DialogResult answer;

        if (ev.RowIndex != -1)
        {
            if (itemsGrid.Columns[ev.ColumnIndex].Name == ResourceStrings.Lookup(507018415))
            {
                string itemName = itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507017214)].Value.ToString();
                string itemIdText = itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507017098)].Value.ToString();

                clientPicker.Text = itemName;
                int itemId = int.Parse(itemIdText.ToString());
                // If the picker cannot resolve the name, or the name belongs to another item, the
                // picker is rebound to that item's own data set. isRefreshing is set so
                // CancelEntry later restores the full lookup.
                if (clientPicker.SelectedIndex == -1 || itemId != clientId)
                {
                    codeSearchTextBox.ResetText();
                    PriceCalculator calculator = new PriceCalculator();
                    DataSet itemData = calculator.LoadDataSetById(itemId);
                    clientPicker.DataSource = itemData.Tables[0];
                    clientPicker.DisplayMember = ResourceStrings.Lookup(507018572);
                    clientPicker.ValueMember = ResourceStrings.Lookup(507018536);
                    clientPicker.Text = itemName.ToString();
                    isRefreshing = true;
                    clientId = itemId;
                }

                currencyCombo2.Text = itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507017153)].Value.ToString();
                quantityTextBox.Text = itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507017170)].Value.ToString();
                discountTextBox.Text = itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507016704)].Value.ToString();
                unitPriceTextBox.Text = itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507016720)].Value.ToString();
                discountAmountTextBox.Text = itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value.ToString();
                codeCombo.Text = itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507016785)].Value.ToString();
                // The cast needs the cell to hold a bool, which is what AddLine writes there.
                lotCombo2.Enabled = (bool)itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507016811)].Value;
                if (lotCombo2.Enabled)
                {
                    lotSelectCombo.Text = itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507017145)].Value.ToString();

                    // If the stored lot is not in the current list, it is appended to both lot
                    // combos so the text can be selected.
                    if (lotSelectCombo.SelectedIndex == -1)
                    {
                        lotSelectCombo.Items.Add(itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507017145)].Value.ToString());
                        lotCombo2.Items.Add(itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507016830)].Value.ToString());
                        lotSelectCombo.Text = itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507017145)].Value.ToString();
                    }

                }

                // paymentTerms is restored from the row, so AddLine picks the same cost source
                // when the line is added again.
                int.TryParse(itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507048968)].Value.ToString(), out paymentTerms);
                double rowTotal = 0;
                double.TryParse(itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value.ToString(), out rowTotal);

                double rowDiscount = 0;
                double.TryParse(itemsGrid.Rows[ev.RowIndex].Cells[discountAmountColumn.Name].Value.ToString(), out rowDiscount);

                // Example: a running discount of 120 minus this row's 45 becomes 75, and a grand
                // total of 1000 minus this row's 100 becomes 900.
                double discountSum = 0;
                double.TryParse(discountTotalTextBox.Text.ToString(), out discountSum);
                discountTotalTextBox.Text = (Math.Round(discountSum - rowDiscount, 2)).ToString();
                double grandTotal = 0;
                double.TryParse(grandTotalTextBox2.Text.ToString(), out grandTotal);
                grandTotalTextBox2.Text = (Math.Round(grandTotal - rowTotal, 2)).ToString();

                // Removal comes after every cell has been read, since afterwards ev.RowIndex
                // refers to the next row or past the end.
                itemsGrid.Rows.RemoveAt(ev.RowIndex);

                RefreshTotals();
                clientPicker.Focus();
            }
            else if (itemsGrid.Columns[ev.ColumnIndex].Name == ResourceStrings.Lookup(507018447))
            {
                answer = MessageBox.Show(ResourceStrings.Lookup(506990627) + itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507017214)].Value.ToString(), ResourceStrings.Lookup(506990696), MessageBoxButtons.YesNo);
                if (answer == DialogResult.Yes)
                {
                    double rowTotal = 0;
                    double.TryParse(itemsGrid.Rows[ev.RowIndex].Cells[ResourceStrings.Lookup(507016767)].Value.ToString(), out rowTotal);

                    double rowDiscount = 0;
                    double.TryParse(itemsGrid.Rows[ev.RowIndex].Cells[discountAmountColumn.Name].Value.ToString(), out rowDiscount);
                    double discountSum = 0;
                    double.TryParse(discountTotalTextBox.Text.ToString(), out discountSum);
                    discountTotalTextBox.Text = (Math.Round(discountSum - rowDiscount, 2)).ToString();

                    double grandTotal = 0;
                    double.TryParse(grandTotalTextBox2.Text.ToString(), out grandTotal);
                    grandTotalTextBox2.Text = (Math.Round(grandTotal - rowTotal, 2)).ToString();
                    itemsGrid.Rows.RemoveAt(ev.RowIndex);

                    RefreshTotals();
                }
            }
        }
    }

    /// <summary>
    /// A null SelectedValue makes ToString throw, and the catch turns that into headerId 0. A
    /// non-numeric value also leaves 0 through TryParse. With headerId at 0, F11 focuses
    /// partnerCombo instead of opening DetailForm.
    /// </summary>
    private void OnPartnerChanged(object sender, EventArgs e)
    {
        try
        {
            int.TryParse(partnerCombo.SelectedValue.ToString(), out headerId);
        }
        catch
        {
            headerId = 0;
        }
    }
    /// <summary>
    /// Accepts digits, backspace (code 8) and the single separator character from lookup 507006891.
    /// The separator is refused when the text already contains one, and every other key is refused.
    /// </summary>
    private void OnQuantityKeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
        {
            string text = ((TextBox)sender).Text.ToString();
            string current = text;
            for (int i = 0; i <= current.Length - 1; i++)
                if (current[i].ToString() == ResourceStrings.Lookup(507006891))
            {
                e.Handled = true;
                break;
            }
        }
        else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }

    }

    /// <summary>
    /// Adds a two-decimal limit to the quantity rules. Once the last '.' sits third from the end,
    /// every key except backspace is refused, whatever the caret position. Example: in "12.34" the
    /// '.' is at index 2 = 5-3, so more digits are blocked. In "1234" there is no '.', so the index
    /// is -1 and the usual checks apply.
    /// </summary>
    private void OnPriceKeyPress(object sender, KeyPressEventArgs e)
    {

        string text = ((TextBox)sender).Text.ToString();
        int po = text.LastIndexOf('.');

        if (po == text.Length - 3 && text.Length > 2 && !(e.KeyChar == 8))
        {
            e.Handled = true;
        }
        else
        {

            if (e.KeyChar.ToString() == ResourceStrings.Lookup(507006891))
            {
                string current = text;
                for (int i = 0; i <= current.Length - 1; i++)
                    if (current[i].ToString() == ResourceStrings.Lookup(507006891))
                {
                    e.Handled = true;
                    break;
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Keeps the percentage between 0 and 100. Above 100, the text becomes lookup 507006885 with
    /// the caret at the end, and the amount box is disabled and cleared. Below 0, it becomes the
    /// default text and the final price copies the unit price. Option19 re-enables the amount box
    /// for values up to 100.
    /// </summary>
    private void OnDiscountChanged(object sender, EventArgs e)
    {
        double rate = 0;
        double.TryParse(discountTextBox.Text.ToString(), out rate);
        if (rate > 100)
        {
            discountTextBox.Text = ResourceStrings.Lookup(507006885);
            discountTextBox.SelectionStart = discountTextBox.Text.Length;
            discountAmountTextBox.Enabled = false;
            discountAmountTextBox.ResetText();
        }
        else
        {
            if (AppState.Settings.Option19) discountAmountTextBox.Enabled = true;
        }


        if (rate < 0)
        {
            discountTextBox.Text = ResourceStrings.Lookup(507010920);
            discountTextBox.SelectionStart = discountTextBox.Text.Length;
            finalPriceTextBox.Text = unitPriceTextBox.Text;
        }

        if (finalPriceTextBox.Focused)
            finalPriceTextBox.SelectionStart = finalPriceTextBox.Text.Length;

        // The line amount is recomputed only while the user types here, so writes to this box from
        // RecalculateFromTotal do not feed back into the amount.
        if (discountTextBox.Focused)
            CalculateDiscountAmount();
    }

    /// <summary>
    /// Acts only while the quantity box still has focus. An empty quantity sets isDirty, which
    /// makes RecalculateFromTotal solve for quantity next time.
    /// </summary>
    private void OnQuantityLeave(object sender, EventArgs e)
    {

        if (quantityTextBox.Focused)
        {
            CalculateDiscountAmount();
            isDirty = false;
            if (quantityTextBox.Text.Length == 0) isDirty = true;
        }
    }
    /// <summary>
    /// The line amount is quantity times unit price less the percentage, rounded to 2 places.
    /// Example: quantity 3, unit price 20 and percentage 25 give 3*0.2*75 = 45, with a final price
    /// of 15. The final price is left untouched while the user is editing it.
    /// </summary>
    private void CalculateDiscountAmount()
    {
        double quantity = 0;
        double.TryParse(quantityTextBox.Text.ToString(), out quantity);
        double rate = 0;
        double.TryParse(discountTextBox.Text.ToString(), out rate);
        rate = 100 - rate;
        double unitPrice = 0;
        double.TryParse(unitPriceTextBox.Text.ToString(), out unitPrice);
        double amount = 0;

        amount = Math.Round(quantity * (unitPrice / 100) * rate, 2);

        discountAmountTextBox.Text = amount.ToString();

        if (!finalPriceTextBox.Focused) finalPriceTextBox.Text = (Math.Round(unitPrice / 100 * rate, 2)).ToString();
    }


    /// <summary>
    /// Works backwards from a line amount typed in discountAmountTextBox. Which field it solves for
    /// depends on quantity, isDirty and which price boxes are enabled. An amount equal to the
    /// forward result from CalculateDiscountAmount changes nothing.
    /// </summary>
    private void RecalculateFromTotal()
    {

        double quantity = 0;
        double.TryParse(quantityTextBox.Text.ToString(), out quantity);
        double rate = 0;
        double.TryParse(discountTextBox.Text.ToString(), out rate);
        rate = 100 - rate;
        double unitPrice = 0;
        double.TryParse(unitPriceTextBox.Text.ToString(), out unitPrice);
        double finalPrice = 0;
        double.TryParse(finalPriceTextBox.Text.ToString(), out finalPrice);
        double amount = 0;
        double.TryParse(discountAmountTextBox.Text.ToString(), out amount);

        if (amount == Math.Round(quantity * (unitPrice / 100) * rate, 2)) return;


        // When both the final price and the quantity are zero nothing can be solved, so the amount
        // is cleared.
        if (finalPrice == 0 && quantity == 0)
        {
            discountAmountTextBox.ResetText();
            return;
        }
        // Solves for quantity when quantity is zero with a positive final price, when isDirty is
        // set, or when both price boxes are locked. Example: amount 45, unit price 20 and
        // percentage 25 give 45/(0.2*75) = 3. A zero unit price or a 100 percent discount divides
        // by zero and yields infinity or NaN.
        if ((quantity == 0 && finalPrice > 0) || isDirty || (!unitPriceTextBox.Enabled && !finalPriceTextBox.Enabled))
        {
            quantity = Math.Round(amount / ((unitPrice / 100) * rate), 3);
            quantityTextBox.Text = quantity.ToString();
            isDirty = true;
            return;
        }
        if (quantity > 0 && finalPrice >= 0)
        {
            // When only the unit price is editable, it becomes amount per unit, for example 60/4 =
            // 15. The percentage is cleared unless it is 100.
            if (unitPriceTextBox.Enabled && !finalPriceTextBox.Enabled)
            {
                unitPrice = amount / quantity;
                if (rate > 0) discountTextBox.ResetText();
                unitPriceTextBox.Text = Math.Round(unitPrice, 3).ToString();
                isDirty = false;
                return;
            }
            else if (!unitPriceTextBox.Enabled && finalPriceTextBox.Enabled)
            {
                double effectivePrice = amount / quantity;
                double listPrice = 0;
                double.TryParse(unitPriceTextBox.Text.ToString(), out listPrice);
                double discountRate = ((listPrice - effectivePrice) / listPrice) * 100;
                if (effectivePrice > listPrice)
                {
                    discountTextBox.ResetText();
                    finalPriceTextBox.Text = Math.Round(listPrice, 2).ToString();
                    quantityTextBox.Text = Math.Round(amount / listPrice, 3).ToString();
                    isDirty = true;
                    return;
                }
                else
                {
                    discountTextBox.Text = Math.Round(discountRate, 3).ToString();

                    finalPriceTextBox.Text = Math.Round(effectivePrice, 3).ToString();
                    isDirty = false;
                    return;
                }
            }
            else if (unitPriceTextBox.Enabled && finalPriceTextBox.Enabled)
            {
                // A rate of 0 or 100 means a percentage of 100 or 0. Either way, the whole amount
                // per unit goes into the unit price and the percentage is cleared.
                if (rate == 0 || rate == 100)
                {
                    unitPrice = amount / quantity;
                    discountTextBox.ResetText();
                    unitPriceTextBox.Text = Math.Round(unitPrice, 3).ToString();
                    isDirty = false;
                    return;
                }
                else
                {
                    double effectivePrice = (amount / quantity);
                    double listPrice = 0;
                    double.TryParse(unitPriceTextBox.Text.ToString(), out listPrice);
                    double discountRate = ((listPrice - effectivePrice) / listPrice) * 100;
                    // An effective price above the list price raises the unit price to it,
                    // avoiding a negative percentage. Quantity is recomputed from the rounded
                    // price.
                    if (effectivePrice > listPrice)
                    {
                        discountTextBox.ResetText();
                        unitPriceTextBox.Text = Math.Round(effectivePrice, 2).ToString();
                        quantityTextBox.Text = Math.Round(amount / effectivePrice, 3).ToString();
                        isDirty = false;
                        return;
                    }
                    else
                    {
                        // A derived percentage of 100 is not kept; the unit and final prices both
                        // take the effective price.
                        if (Math.Round(discountRate, 3) == 100 || rate == 0)
                        {
                            discountTextBox.ResetText();
                            unitPriceTextBox.Text = Math.Round(effectivePrice, 3).ToString();
                            finalPriceTextBox.Text = Math.Round(effectivePrice, 3).ToString();
                            isDirty = false;
                            return;
                        }
                        else
                        {
                            discountTextBox.Text = Math.Round(discountRate, 3).ToString();
                            finalPriceTextBox.Text = Math.Round(effectivePrice, 3).ToString();
                            isDirty = false;
                            return;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Recomputes the line amount only while the user types in this box. The final price is
    /// refreshed unless that box is being edited. Example: unit price 20 with percentage 25 shows
    /// 15.
    /// </summary>
    private void OnUnitPriceChanged(object sender, EventArgs e)
    {
        if (unitPriceTextBox.Focused) CalculateDiscountAmount();

        double rate = 0;
        double.TryParse(discountTextBox.Text.ToString(), out rate);
        rate = 100 - rate;

        double unitPrice = 0;
        double.TryParse(unitPriceTextBox.Text.ToString(), out unitPrice);

        if (!finalPriceTextBox.Focused) finalPriceTextBox.Text = Math.Round((unitPrice / 100) * rate, 2).ToString();
    }

    /// <summary>
    /// Only typing in the amount box starts the back-calculation; writes from
    /// CalculateDiscountAmount do not.
    /// </summary>
    private void OnDiscountAmountChanged(object sender, EventArgs e)
    {

        if (discountAmountTextBox.Focused)
            RecalculateFromTotal();
    }

    /// <summary>
    /// Keeps codeCombo on the same index as currencyCombo.
    /// </summary>
    private void OnUnitComboChanged(object sender, EventArgs e)
    {
        codeCombo.SelectedIndex = currencyCombo.SelectedIndex;
    }

    /// <summary>
    /// Mirrors the index back to currencyCombo, then rebuilds the lot list and refreshes the price
    /// display and totals for the new choice.
    /// </summary>
    private void OnSecondUnitChanged(object sender, EventArgs e)
    {
        currencyCombo.SelectedIndex = codeCombo.SelectedIndex;
        RebuildLotList();
        UpdatePriceDisplay();
        UpdateTotals();
    }

    private void OnSummaryFieldChanged(object sender, EventArgs e)
    {
        UpdateSummary();
    }
    /// <summary>
    /// grandTotalTextBox shows grandTotalTextBox2 minus margin plus cost plus the discount total.
    /// Example: 1000, 50, 20 and 30 give 1000, with margin at 5% and cost at 2%. A zero or empty
    /// grand total makes the percentages divide by zero, showing NaN or infinity.
    /// </summary>
    private void UpdateSummary()
    {
        double grandTotal = 0;
        double.TryParse(grandTotalTextBox2.Text.ToString(), out grandTotal);
        double margin = 0;
        double.TryParse(marginTextBox.Text.ToString(), out margin);
        double cost = 0;
        double.TryParse(costTextBox.Text.ToString(), out cost);
        double discountSum = 0;
        double.TryParse(discountTotalTextBox.Text.ToString(), out discountSum);

        grandTotalTextBox.Text = (Math.Round(grandTotal - margin + cost + discountSum, 2)).ToString();
        double marginPercent = Math.Round((margin / grandTotal) * 100, 2);
        marginPercentTextBox.Text = marginPercent.ToString();
        double costPercent = Math.Round((cost / grandTotal) * 100, 2);
        costPercentTextBox.Text = costPercent.ToString();
    }

    /// <summary>
    /// Also moves the caret to the end of the margin box and sets discountFieldFocused.
    /// </summary>
    private void OnSummaryFieldEntered(object sender, EventArgs e)
    {
        UpdateSummary();
        marginTextBox.SelectionStart = marginTextBox.Text.Length;
        discountFieldFocused = true;
    }

    /// <summary>
    /// KeyData is compared as text, modifiers included, so Shift+F3 does not match F3. Return works
    /// in three ways. From the code search or genderCombo it opens the item picker. From quantity,
    /// unit or unit price it saves when none of the following entry fields is enabled. Otherwise,
    /// outside the address box, it sends the keystroke from lookup 507003660.
    /// </summary>
    private void OnKeyDown(object sender, KeyEventArgs e)
    {

        if (e.KeyData.ToString() == Keys.Return.ToString())
        {
            if (codeSearchTextBox.Focused)
            {
                clientPicker.Focus();
                clientPicker.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            else if (genderCombo.Focused)
            {
                clientPicker.Focus();
                clientPicker.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            else if (quantityTextBox.Focused && !unitPriceTextBox.Enabled && !discountTextBox.Enabled && !finalPriceTextBox.Enabled && !discountAmountTextBox.Enabled && !lotCombo2.Enabled && !unitCombo.Enabled)
            {
                SaveOrder();
            }
            else if (unitCombo.Focused && !unitPriceTextBox.Enabled && !discountTextBox.Enabled && !finalPriceTextBox.Enabled && !discountAmountTextBox.Enabled && !lotCombo2.Enabled)
            {
                SaveOrder();
            }
            else if (unitPriceTextBox.Focused && !discountTextBox.Enabled && !finalPriceTextBox.Enabled && !discountAmountTextBox.Enabled && !lotCombo2.Enabled)
            {
                SaveOrder();
            }
            else if (!addressTextBox.Focused)
            {
                SendKeys.Send(ResourceStrings.Lookup(507003660));
            }

        }
        else if (e.KeyData.ToString() == Keys.F1.ToString())
        {
            SwitchToCodeSearch();
        }
        else if (e.KeyData.ToString() == Keys.F2.ToString())
        {
            SwitchToNameSearch();
        }
        else if (e.KeyData.ToString() == Keys.F3.ToString())
        {
            SaveOrder();
        }
        else if (e.KeyData.ToString() == Keys.F4.ToString())
        {
            printButton.Focus();
            SaveSale();
        }
        else if (e.KeyData.ToString() == Keys.F5.ToString() && RuntimeFlags.IsNotRestricted() == false)
        {
            SwitchToTextSearch();
        }
        else if (e.KeyData.ToString() == Keys.F6.ToString())
        {
            CyclePricingMode();
        }
        else if (e.KeyData.ToString() == Keys.F7.ToString())
        {
            SwitchToProductSearch();
        }
        else if (e.KeyData.ToString() == Keys.F8.ToString())
        {
            this.Close();
        }
        else if (e.KeyData.ToString() == Keys.F9.ToString())
        {
            SaveSale(true);
        }
        else if (e.KeyData.ToString() == Keys.F11.ToString())
        {
            // F11 and F12 open a detail window only when an id is set; otherwise they focus the
            // matching selector.
            if (headerId != 0)
            {
                DetailForm detailForm = new DetailForm(headerId, false);
                detailForm.Show();
            }
            else
            {
                partnerCombo.Focus();
            }
        }
        else if (e.KeyData.ToString() == Keys.F12.ToString())
        {
            if (clientId != 0)
            {
                DetailsForm detailsForm = new DetailsForm(clientId);
                detailsForm.Show();
            }
            else
            {
                clientPicker.Focus();
            }
        }

    }
    /// <summary>
    /// pendingCount 0 makes ResetEntry send focus back to the item picker. The code search box is
    /// cleared and the picker's list closed on the way.
    /// </summary>
    private void SwitchToProductSearch()
    {
        pendingCount = 0;
        codeSearchTextBox.Focus();
        codeSearchTextBox.ResetText();
        clientPicker.DroppedDown = false;
        clientPicker.Focus();
    }
    /// <summary>
    /// Each search mode shows its panel, focuses its field and records pendingCount, so ResetEntry
    /// returns to the same field after each line.
    /// </summary>
    private void SwitchToCodeSearch()
    {
        addressPanel.Visible = true;
        contactPanel.Visible = false;
        codeSearchTextBox.Focus();
        pendingCount = 1;
    }
    private void SwitchToNameSearch()
    {
        addressPanel.Visible = false;
        contactPanel.Visible = true;
        nameSearchCombo.Focus();
        pendingCount = 2;
    }
    private void SwitchToTextSearch()
    {
        addressPanel.Visible = true;
        contactPanel.Visible = false;
        addressTextBox.ResetText();
        addressTextBox.Focus();
        pendingCount = 3;
    }
    /// <summary>
    /// Advances discountMode through 0 to 6 and wraps back to 0. A mode whose RuntimeFlags
    /// permission is missing is skipped by recursion; modes 4 to 6 also need Option16. Mode 0 has
    /// no condition, so the recursion stops within one cycle. Each nested call also sets the label
    /// and may call ApplyDiscountTier, so both run again with the final mode on return. Nothing
    /// changes while autoCalcCheck is checked, and without CanShowMenu the mode resets to 0.
    /// </summary>
    private void CyclePricingMode()
    {
        if (autoCalcCheck.Checked) return;

        if (RuntimeFlags.CanShowMenu())
        {
            discountMode++;
            if (discountMode >= 7)
                discountMode = 0;

            if (discountMode == 1 && RuntimeFlags.CanEdit() == false)
            {
                CyclePricingMode();
            }
            else if (discountMode == 2 && RuntimeFlags.CanSave() == false)
            {
                CyclePricingMode();
            }
            else if (discountMode == 3 && RuntimeFlags.CanDelete() == false)
            {
                CyclePricingMode();
            }
            else if (discountMode == 4 && (!RuntimeFlags.CanExport() || !AppState.Settings.Option16))
            {
                CyclePricingMode();
            }
            else if (discountMode == 5 && (!RuntimeFlags.CanImport() || !AppState.Settings.Option16))
            {
                CyclePricingMode();
            }
            else if (discountMode == 6 && (!RuntimeFlags.CanRefresh() || !AppState.Settings.Option16))
            {
                CyclePricingMode();
            }
        }
        else
            discountMode = 0;

        calcStatusLabel.Text = RuntimeFlags.ColumnNames[discountMode];

        if (currencyCombo2.SelectedIndex != -1)
            ApplyDiscountTier();
    }

    /// <summary>
    /// Flips advancedVisible and passes the new state to ApplyEditMode.
    /// </summary>
    private void ToggleAdvanced()
    {
        advancedVisible = !advancedVisible;
        ApplyEditMode(advancedVisible);
    }

    /// <summary>
    /// An empty grid only shows a message; otherwise the rows are recalculated through
    /// RecalculateRows.
    /// </summary>
    private void OnSaveClicked(object sender, EventArgs e)
    {
        if (itemsGrid.Rows.Count == 0)
        {
            MessageBox.Show(ResourceStrings.Lookup(507072677));
            return;
        }

        RecalculateRows();
    }

    private void OnFinishClicked(object sender, EventArgs e)
    {
        SaveSale();
    }
    #endregion


}
