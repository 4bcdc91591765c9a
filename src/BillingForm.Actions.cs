/*
 * Handles the actions of a billing form. It keeps paired name and code lists pointing at the same
 * row, recomputes totals and percentages from text boxes, checks and saves an invoice with its
 * grid lines, pages through saved invoices, and reacts to phone events from an Asterisk manager
 * connection. Most numbers are read with TryParse, so blank or non-numeric text counts as 0, and a
 * 0 id means nothing is loaded. Handlers share state through fields: the call queues,
 * serverAddress, callDestination, eventSequence and retryCount. Save runs SaveTransaction's
 * checks, then BuildLineItems, ValidateLineItems, InsertRecord and ResetForm, in that order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Crystal = CrystalDecisions.CrystalReports.Engine;
using BarcodeLib;
using System.IO.Ports;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Asterisk.NET.Manager;
using Asterisk.NET.Manager.Event;

public sealed partial class BillingForm : Form
{
    /// <summary>
    /// Fills the three derived boxes from basePriceBox, expenseBox and discountAmountBox. changeBox
    /// is base minus expense plus discount. The other two boxes show expense and discount as
    /// percentages of base. Example: base 200, expense 30, discount 10 gives change 180, expense
    /// percent 15 and discount percent 5. When base is 0, both percentages are set to 0 so nothing
    /// is divided by zero.
    /// </summary>
    private void UpdateRatios()
    {
        double quantity = 0;
        double.TryParse(basePriceBox.Text.ToString(), out quantity);
        double bonus = 0;
        double.TryParse(expenseBox.Text.ToString(), out bonus);
        double discount = 0;
        double.TryParse(discountAmountBox.Text.ToString(), out discount);

        changeBox.Text = Math.Round(quantity - bonus + discount, 2).ToString();
        double dd = quantity != 0 ? Math.Round((bonus / quantity) * 100, 2) : 0;
        discountNoteBox.Text = dd.ToString();
        double ddd = quantity != 0 ? Math.Round((discount / quantity) * 100, 2) : 0;
        discountPercentBox.Text = ddd.ToString();
    }

    /// <summary>
    /// Works the other way from UpdateRatios: the percentage typed into discountNoteBox sets
    /// expenseBox. It acts only while discountNoteBox has focus, so text that code writes into that
    /// box while another control has focus is ignored here.
    /// </summary>
    private void OnPercentTextChanged(object sender, EventArgs e)
    {
        if (discountNoteBox.Focused)
        {
            double quantity = 0;
            double.TryParse(basePriceBox.Text.ToString(), out quantity);

            if (quantity != 0)
            {
                double perc = 0;
                double.TryParse(discountNoteBox.Text.ToString(), out perc);

                // Values over 100 are cut back to 100, both in the box and in the number used
                // below.
                if (perc > 100)
                {
                    discountNoteBox.Text = "100";
                    perc = 100;
                }

                // Example: base 250 and 12 percent gives (250 / 100) * 12 = 30.
                double bonus = Math.Round((quantity / 100) * perc, 2);
                expenseBox.Text = bonus.ToString();
                // Moves the caret to the end, because the text may just have been replaced with
                // "100".
                discountNoteBox.SelectionStart = discountNoteBox.Text.Length;
            }
            else
            {
                // With no base amount, no percentage can apply, so both boxes go back to zero.
                expenseBox.Text = "0.00";
                discountNoteBox.Text = "0.00";
            }
        }
    }

    /// <summary>
    /// Recomputes only while the user is typing in expenseBox, using the same focus guard as
    /// OnPercentTextChanged.
    /// </summary>
    private void OnExpenseAmountChanged(object sender, EventArgs e)
    {
        if (expenseBox.Focused)
        {
            UpdateRatios();
        }
    }

    private void OnRatiosChanged(object sender, EventArgs e)
    {
        UpdateRatios();
    }

    /// <summary>
    /// PopulateTenderChoices fills customerTypeCombo and customerCodeCombo in the same order, so
    /// the same index points at the same row in both.
    /// </summary>
    private void SyncPrimaryCombo(object sender, EventArgs e)
    {
        customerCodeCombo.SelectedIndex = customerTypeCombo.SelectedIndex;
    }

    private void SyncSecondaryCombo(object sender, EventArgs e)
    {
        customerNameCombo.SelectedIndex = customerCombo.SelectedIndex;
    }

    /// <summary>
    /// The selected item must be numeric text, because int.Parse throws otherwise. It becomes the
    /// category id whose rows refill the type and code combos.
    /// </summary>
    private void OnGroupSelected(object sender, EventArgs e)
    {
        if (customerNameCombo.SelectedIndex != -1)
        {
            PopulateTenderChoices(int.Parse(customerNameCombo.SelectedItem.ToString()));
        }
    }

    /// <summary>
    /// Binds productCombo to the first table returned for the selected code. When
    /// filterByBranchCheck is ticked and a branch is chosen, the branch code narrows the query
    /// through LoadDataSetPage. Otherwise LoadDataSetById uses the code alone.
    /// </summary>
    private void LoadGridData(object sender, EventArgs e)
    {
        if (customerCodeCombo.SelectedIndex != -1)
        {
            PriceCalculator tbl = new PriceCalculator();

            System.Data.DataSet tbld;
            if (filterByBranchCheck.Checked && branchCodeBox.SelectedIndex != -1)
                tbld = tbl.LoadDataSetPage((int.Parse(customerCodeCombo.SelectedItem.ToString())), (int.Parse(branchCodeBox.Text.ToString())));
            else
                tbld = tbl.LoadDataSetById((int.Parse(customerCodeCombo.SelectedItem.ToString())));

            productCombo.DataSource = tbld.Tables[0];
            productCombo.DisplayMember = "psw1";
            productCombo.ValueMember = "paw";
        }
    }

    /// <summary>
    /// Rebuilds the parallel name and id lists from GetActivePages. A single row is selected
    /// automatically and the combo is locked. With any other count, including none, the list is
    /// dropped down for the user and left enabled.
    /// </summary>
    private void PopulateTenderChoices(int categoryId)
    {
        customerTypeCombo.Items.Clear();

        customerCodeCombo.Items.Clear();

        CategoryRepository temp = new CategoryRepository();
        CategoryRow[] rows = temp.GetActivePages(categoryId);

        foreach (CategoryRow row in rows)
        {
            customerTypeCombo.Items.Add(row.Name);
            customerCodeCombo.Items.Add(row.Id);
        }

        if (customerTypeCombo.Items.Count == 1)
        {
            customerTypeCombo.SelectedIndex = 0;
            customerTypeCombo.Enabled = false;
        }
        else
        {
            customerTypeCombo.DroppedDown = true;
            Cursor.Current = Cursors.Default;
            customerTypeCombo.Enabled = true;
        }
    }

    private void OnPlaceholderChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// basePriceBox is totalBox plus listPriceBox, rounded to two places. For example, 120.5 and 30
    /// give 150.5. Blank boxes count as 0.
    /// </summary>
    private void RecomputeTotalAmount(object sender, EventArgs e)
    {
        double inp = 0;

        double.TryParse(totalBox.Text.ToString(), out inp);

        double outp = 0;

        double.TryParse(listPriceBox.Text.ToString(), out outp);

        basePriceBox.Text = Math.Round(inp + outp, 2).ToString();
    }

    /// <summary>
    /// Runs the same computation as RecomputeTotalAmount, wired as a separate handler.
    /// </summary>
    private void RecomputeTotalAmountOnChange(object sender, EventArgs e)
    {
        double inp = 0;

        double.TryParse(totalBox.Text.ToString(), out inp);

        double outp = 0;

        double.TryParse(listPriceBox.Text.ToString(), out outp);

        basePriceBox.Text = Math.Round(inp + outp, 2).ToString();
    }

    /// <summary>
    /// Copies the branch name selection to the code list and shows the chosen name in the footer
    /// label.
    /// </summary>
    private void OnAccountSelected(object sender, EventArgs e)
    {
        branchCodeBox.SelectedIndex = branchNameBox.SelectedIndex;
        footerNoteLabel.Text = branchNameBox.Text;
    }

    /// <summary>
    /// Selecting a branch reloads the item list and entry fields, then refills the store lists from
    /// GetInactiveByCategory for that branch code. The region lists are only cleared here, because
    /// LoadSubAccounts fills them once a store is picked. With no branch selected, all four
    /// dependent lists are emptied.
    /// </summary>
    private void OnAccountChanged(object sender, EventArgs e)
    {
        branchNameBox.SelectedIndex = branchCodeBox.SelectedIndex;

        if (branchCodeBox.SelectedIndex != -1)
        {
            LoadItemsByName(string.Empty);

            ResetEntryFields();

            ProductRepository temp2 = new ProductRepository();

            Category[] categories = temp2.GetInactiveByCategory(int.Parse(branchCodeBox.Text.ToString()));

            regionCodeBox.Items.Clear();

            regionNameBox.Items.Clear();

            storeCodeBox.Items.Clear();

            storeNameBox.Items.Clear();

            foreach (Category category in categories)
            {
                storeNameBox.Items.Add(category.Name);
                storeCodeBox.Items.Add(category.Id);
            }
        }
        else
        {
            storeCodeBox.Items.Clear();

            storeNameBox.Items.Clear();

            regionCodeBox.Items.Clear();

            regionNameBox.Items.Clear();
        }
    }

    /// <summary>
    /// Checks run in a fixed order, and the first failure shows a message and stops. A code must be
    /// in productCodeBox, an id in variantIdBox, the grid must have at least one row, the balance
    /// in listPriceBox must be nonzero unless keepListPriceCheck is ticked, a warehouse must be
    /// chosen, and ValidateDate must pass. Only then is the Invoice built and saved.
    /// </summary>
    private void SaveTransaction(object sender, EventArgs e)
    {
        int nn = 0;
        int.TryParse(productCodeBox.Text.ToString(), out nn);

        if (nn == 0)
        {
            MessageBox.Show("أولا قم بإضافة مورد جديد");
        }
        else
        {
            int idemployee = 0;
            int.TryParse(variantIdBox.Text.ToString(), out idemployee);

            if (idemployee == 0)
            {
                MessageBox.Show("أولا قم بإضافة موظف جديد");
            }
            else
            {
                if (lineGrid.Rows.Count == 0)
                {
                    MessageBox.Show(" يجب إضافة سلعة واحدة على الأقل فى هذه الفاتورة");
                }
                else
                {
                    double bal = 0;
                    double.TryParse(listPriceBox.Text.ToString(), out bal);

                    if (!keepListPriceCheck.Checked && bal == 0)
                    {
                        MessageBox.Show("خانة الرصيد لا يمكن أن تكون صفرا");
                        listPriceBox.Focus();
                    }
                    else if (warehouseNameBox.SelectedIndex == -1)
                    {
                        MessageBox.Show("يجب تحديد نوع السلعة من القائمة المنسدلة");
                        warehouseCodeBox.Focus();
                    }
                    else
                    {
                        if (ValidateDate())
                        {
                            Invoice idinvo;

                            idinvo = new Invoice();
                            // Defaults for an immediate sale. The deferred branch below replaces
                            // Month, and the keep-list-price case also replaces Year and sets Hour.
                            idinvo.Year = 2;
                            idinvo.Month = 1;
                            idinvo.Minute = ItemGateway.GetMode();
                            idinvo.Day = int.Parse(branchCodeBox.Text.ToString());
                            // int.Parse throws when the selected warehouse text is not numeric.
                            idinvo.Sequence = int.Parse(warehouseNameBox.Text.ToString());
                            idinvo.BranchId = nn;

                            idinvo.CustomerId = idemployee;
                            idinvo.Opening = bal;

                            idinvo.Code = detailSearchBox.Text.ToString();

                            // For a deferred invoice, the date comes from fromDatePicker and the
                            // time of day from toDatePicker. Example: a from date at midnight plus
                            // a to time of 14:35 gives that day at 14:35.
                            if (includeVoidCheck.Checked)
                            {
                                idinvo.Month = 7;

                                DateTime dt;
                                dt = fromDatePicker.Value.Date;
                                dt = dt.AddHours(toDatePicker.Value.Hour);
                                dt = dt.AddMinutes(toDatePicker.Value.Minute);
                                idinvo.Date = dt;

                                if (keepListPriceCheck.Checked)
                                {
                                    // Hour stays 0 when the region box has no numeric code.
                                    int.TryParse(regionCodeBox.Text.ToString(), out idinvo.Hour);
                                    idinvo.Year = 3;
                                }
                            }
                            else
                            {
                                idinvo.Date = DateTime.Now;
                            }

                            // Debit and Credit stay 0 when their boxes are blank. Balance uses
                            // double.Parse, so an empty or non-numeric changeBox throws at this
                            // point.
                            double.TryParse(discountAmountBox.Text.ToString(), out idinvo.Debit);
                            double.TryParse(expenseBox.Text.ToString(), out idinvo.Credit);
                            idinvo.Balance = double.Parse(changeBox.Text.ToString());

                            ApprovalService temp = new ApprovalService();

                            // BuildLineItems recomputes the qyb column before reading it, so
                            // RetailPrice reflects the current expense, discount and list price.
                            LineItem[] items = BuildLineItems();

                            // If any line fails its stock check, nothing is inserted and the form
                            // is left as it is.
                            if (ValidateLineItems(items))
                            {
                                this.Cursor = Cursors.WaitCursor;

                                int savedId = temp.InsertRecord(idinvo, items);

                                // ResetForm closes the form when autoLoadEnabled is false. The
                                // cursor reset, message and filter clear below still run
                                // afterwards.
                                ResetForm();

                                this.Cursor = Cursors.Default;

                                MessageBox.Show("تم تسجيل الفاتورة بنجاح");

                                lastFilter = string.Empty;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Computes one factor: 1 minus (expense minus (discount plus list price)) divided by totalBox,
    /// rounded to three places. Each row's qyb cell becomes qzx times that factor. Example: expense
    /// 50, discount 10, list price 20 and total 300 give 1 - 20/300 = 0.933, so a qzx of 60 becomes
    /// 55.98.
    /// </summary>
    private void RecalcRowShares()
    {
        double cost = 0;
        double.TryParse(expenseBox.Text.ToString(), out cost);

        double bonus = 0;
        double.TryParse(discountAmountBox.Text.ToString(), out bonus);

        double farea = 0;
        double.TryParse(listPriceBox.Text.ToString(), out farea);
        bonus = bonus + farea;
        double quantity = 0;
        double.TryParse(totalBox.Text.ToString(), out quantity);

        double total = Math.Round(1 - ((cost - bonus) / quantity), 3);

        for (int i = 0, rowCount = lineGrid.RowCount; i < rowCount; i++)
        {
            // Cells are read with double.Parse after ToString, so a null or non-numeric cell
            // throws.
            double first = double.Parse(lineGrid.Rows[i].Cells["qsw"].Value.ToString());

            double amount = double.Parse(lineGrid.Rows[i].Cells["qzx"].Value.ToString());

            double third = double.Parse(lineGrid.Rows[i].Cells["qva"].Value.ToString());

            lineGrid.Rows[i].Cells["qyb"].Value = (Math.Round((amount * total), 3)).ToString();
        }
    }

    /// <summary>
    /// Copies each grid row into a LineItem by column name: rvo, ruw, qwy, qsw, qzx and qyb, in
    /// that order. RecalcRowShares must run first, because qyb is overwritten there.
    /// </summary>
    private LineItem[] BuildLineItems()
    {
        RecalcRowShares();

        int count = lineGrid.RowCount;
        LineItem[] items = new LineItem[count];

        for (int i = 0; i < count; i++)
        {
            items[i].ProductId = int.Parse(lineGrid.Rows[i].Cells["rvo"].Value.ToString());
            items[i].Barcode = lineGrid.Rows[i].Cells["ruw"].Value.ToString();

            items[i].UnitId = int.Parse(lineGrid.Rows[i].Cells["qwy"].Value.ToString());

            items[i].Cost = double.Parse(lineGrid.Rows[i].Cells["qsw"].Value.ToString());
            items[i].Price = double.Parse(lineGrid.Rows[i].Cells["qzx"].Value.ToString());
            items[i].RetailPrice = double.Parse(lineGrid.Rows[i].Cells["qyb"].Value.ToString());
        }

        return items;
    }

    /// <summary>
    /// Checks every line against the branch in branchCodeBox, which is 0 when nothing is selected,
    /// and stops at the first failure. An empty array passes, but SaveTransaction never sends one
    /// because it rejects an empty grid.
    /// </summary>
    private bool ValidateLineItems(LineItem[] items)
    {
        int branchId = 0;

        int.TryParse(branchCodeBox.Text.ToString(), out branchId);

        foreach (LineItem item in items)
        {
            if (!ValidateStock(item.ProductId, branchId, item.Barcode))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Clears every part of the form after a save. The order is totals and checkboxes, then
    /// selections and customer lists, then the item list and the line grid, then ResetLookups and
    /// ResetEntryFields.
    /// </summary>
    private void ResetForm()
    {
        if (!autoLoadEnabled)
            Close();

        totalBox.ResetText();

        listPriceBox.ResetText();

        basePriceBox.ResetText();

        discountAmountBox.ResetText();

        expenseBox.ResetText();

        discountNoteBox.ResetText();

        discountPercentBox.ResetText();

        changeBox.ResetText();

        includeVoidCheck.Checked = false;

        branchNameBox.SelectedIndex = -1;
        warehouseNameBox.SelectedIndex = -1;

        detailSearchBox.ResetText();

        subTypeNameBox.SelectedIndex = -1;
        groupCodeBox.SelectedIndex = -1;
        typeNameBox.SelectedIndex = -1;
        customerCombo.SelectedIndex = -1;
        customerTypeCombo.Items.Clear();
        customerCodeCombo.Items.Clear();
        searchBox.ResetText();

        LoadItemsByName(string.Empty);

        rowCountLabel.Text = "0.00";

        lineGrid.Rows.Clear();

        ResetLookups();
        ResetEntryFields();
    }

    /// <summary>
    /// Clears the looked-up code fields and rebinds each grid by passing -1 to the loaders.
    /// OnGridCellClick, OnSearchAllClick and RefreshCustomerGrid call the same loaders with a real
    /// id.
    /// </summary>
    private void ResetLookups()
    {
        productCodeBox.ResetText();

        codeBox.ResetText();

        costBox.ResetText();

        taxBox.ResetText();

        priceBox.ResetText();

        noteBox.ResetText();

        ApprovalService temp = new ApprovalService();

        dateSummaryGrid.Visible = false;
        dateSummaryGrid.DataSource = temp.LoadRecordSet(-1).Tables[0];
        dateSummaryGrid.Visible = true;

        dateDetailGrid.DataSource = temp.LoadRecordDetails(-1).Tables[0];

        RecordRepository11 temp2 = new RecordRepository11();

        detailGrid.DataSource = temp2.GetDetailData(-1).Tables[0];

        ReportDataAccess4 temp3 = new ReportDataAccess4();

        reportGrid.DataSource = temp3.GetRecordsByAnyId(-1).Tables[0];

        historyDateLabel.ResetText();

        historyFilterBox.ResetText();

        // No invoice is selected after this, so both paging buttons are disabled and the page
        // label is reset.
        closeButton.Enabled = false;
        printButton.Enabled = false;
        variantKeyLabel.Text = "0.00";

        ResetInputs();
    }

    /// <summary>
    /// Clears the variant fields and ends by deselecting branchCodeBox, the last step of the reset
    /// chain.
    /// </summary>
    private void ResetInputs()
    {
        variantIdBox.ResetText();

        productDescriptionBox.ResetText();

        variantQtyBox.ResetText();

        unitBox.ResetText();

        variantPriceBox.ResetText();

        variantTaxBox.ResetText();

        variantCostBox.ResetText();

        variantNoteBox.ResetText();

        branchCodeBox.SelectedIndex = -1;
    }

    /// <summary>
    /// Ticking this box shows the date panel with both pickers set to now. Unticking it also
    /// unticks keepListPriceCheck, because SaveTransaction reads that option only inside the
    /// deferred branch.
    /// </summary>
    private void OnPaymentToggled(object sender, EventArgs e)
    {
        if (includeVoidCheck.Checked)
        {
            datePanel.Visible = true;

            fromDatePicker.Value = System.DateTime.Now;

            toDatePicker.Value = System.DateTime.Now;
        }
        else
        {
            datePanel.Visible = false;
            keepListPriceCheck.Checked = false;
        }
    }

    /// <summary>
    /// Applies only to deferred invoices. A from date before today fails. A from date of today
    /// needs a time at least 58 minutes ahead: at 10:00 the limit is 10:58, so 10:30 fails and
    /// 11:00 passes. Late in the day the limit can fall on the next date, for example 00:28 when it
    /// is now 23:30. Today is then below that date and fails outright. Any later from date passes.
    /// </summary>
    private bool ValidateDate()
    {
        if (includeVoidCheck.Checked)
        {
            if (fromDatePicker.Value.Date < DateTime.Now.Date)
            {
                MessageBox.Show("عفوا التاريخ الذى اخترته فى خانة التاريخ الأجل هو تاريخ سابق");
                fromDatePicker.Focus();
                return false;
            }
            else
                if (fromDatePicker.Value.Date == DateTime.Now.Date)
                {
                    DateTime limit = DateTime.Now;
                    limit = limit.AddHours(1);
                    limit = limit.AddMinutes(-2);

                    if (fromDatePicker.Value.Date >= limit.Date)
                    {
                        if (toDatePicker.Value.TimeOfDay < limit.TimeOfDay)
                        {
                            MessageBox.Show("عفوا الوقت الذى اخترته فى خانة التاريخ الأجل هو وقت سابق");
                            fromDatePicker.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("عفوا الوقت الذى اخترته فى خانة التاريخ الأجل هو وقت سابق");
                        fromDatePicker.Focus();
                        return false;
                    }
                }
        }

        return true;
    }

    /// <summary>
    /// Asks a new ApprovalService to RebuildAll.
    /// </summary>
    private void PostDataSave(object sender, EventArgs e)
    {
        ApprovalService temp = new ApprovalService();
        temp.RebuildAll();
    }

    /// <summary>
    /// Requires a code in productCodeBox, then fills the summary grid from LoadSummarySet for that
    /// code.
    /// </summary>
    private void OnSearchByIdClick(object sender, EventArgs e)
    {
        int nn = 0;
        int.TryParse(productCodeBox.Text.ToString(), out nn);

        if (nn == 0)
        {
            MessageBox.Show("أولا قم بإضافة مورد جديد");
        }
        else
        {
            dateSummaryGrid.Visible = false;

            ApprovalService temp = new ApprovalService();

            dateSummaryGrid.DataSource = temp.LoadSummarySet(nn).Tables[0];
            dateSummaryGrid.Visible = true;
        }
    }

    /// <summary>
    /// Works like OnSearchByIdClick but uses LoadRecordSet, the loader that ResetLookups calls with
    /// -1.
    /// </summary>
    private void OnSearchAllClick(object sender, EventArgs e)
    {
        int nn = 0;
        int.TryParse(productCodeBox.Text.ToString(), out nn);

        if (nn == 0)
        {
            MessageBox.Show("أولا قم بإضافة مورد جديد");
        }
        else
        {
            dateSummaryGrid.Visible = false;

            ApprovalService temp = new ApprovalService();

            dateSummaryGrid.DataSource = temp.LoadRecordSet(nn).Tables[0];
            dateSummaryGrid.Visible = true;
        }
    }

    /// <summary>
    /// Clicks on the header row, which has RowIndex -1, are ignored. The "roq" column opens an
    /// invoice. Its number goes to eventSequence, which the paging handlers read, and to
    /// historyDateLabel, which DeleteCustomer and SaveCustomerNote parse back as the invoice id.
    /// The "yvn" column routes the invoice to one of two dialogs.
    /// </summary>
    private void OnGridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex != -1)
        {
            if (dateSummaryGrid.Columns[e.ColumnIndex].Name == "roq")
            {
                string invoiceText = dateSummaryGrid.Rows[e.RowIndex].Cells["receiptinvoicenumber"].Value.ToString();
                int invoiceId = 0;
                // A blank or non-numeric receiptinvoicenumber leaves invoiceId at 0, and the click
                // does nothing.
                int.TryParse(invoiceText, out invoiceId);

                if (invoiceId != 0)
                {
                    eventSequence = invoiceId;

                    LoadDetails(invoiceId);

                    historyDateLabel.Text = invoiceText.ToString();

                    SaleRepository2 repository;

                    repository = new SaleRepository2();

                    Invoice temp = repository.LoadInvoiceFull(invoiceId);
                    // The page counter starts at WarehouseId, and GoToNextPage stops there. The other
                    // paging button is enabled only when a lower page exists.
                    retryCount = temp.WarehouseId;
                    variantKeyLabel.Text = temp.WarehouseId.ToString();
                    printButton.Enabled = false;

                    if (temp.WarehouseId > 1)
                        closeButton.Enabled = true;
                    else
                        closeButton.Enabled = false;
                }
            }
            else
            if (dateSummaryGrid.Columns[e.ColumnIndex].Name == "yvn")
            {
                string returnText = dateSummaryGrid.Rows[e.RowIndex].Cells["receiptinvoicenumber"].Value.ToString();
                int returnId = 0;
                int.TryParse(returnText, out returnId);

                ApprovalService service = new ApprovalService();

                // The checks are tried in order and the first match wins. An invoice that passes
                // HasPendingRows or HasFlaggedRows never reaches the HasArchivedRows confirmation.
                if (service.HasPendingRows(returnId) || service.HasFlaggedRows(returnId))
                {
                    CustomerForm temp = new CustomerForm(returnId);
                    temp.ShowDialog();
                }
                else
                    if (service.HasArchivedRows(returnId))
                {
                    DialogResult answer = MessageBox.Show("لا توجد أى مرتجعات متعلقه بهذه الفاتورة. عند اعادة الفاتورة سيتم اعتبار فاتورتك مرتجع و الفاتورة الأصلية فاتورة. هل تود الأعادة أم الألغاء؟", "عفوا", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        CustomerForm temp = new CustomerForm(returnId);
                        temp.ShowDialog();
                    }
                }
                else
                    if (service.HasActiveRows(returnId) || service.HasClosedRows(returnId))
                {
                    SaleEntryForm temp = new SaleEntryForm(returnId);
                    temp.ShowDialog();
                }
                else
                {
                    MessageBox.Show("لا توجد أى مرتجعات على هذه الفاتورة");
                }
            }
        }
    }

    /// <summary>
    /// Chooses the detail source with the same three checks used by the paging handlers. Pending,
    /// flagged or archived invoices use LoadRecordDetails; all others use LoadRecordStatusDetails.
    /// The report grid is always loaded for the invoice.
    /// </summary>
    private void LoadDetails(int invoiceId)
    {
        ApprovalService temp = new ApprovalService();

        if (temp.HasPendingRows(invoiceId) || temp.HasFlaggedRows(invoiceId) || temp.HasArchivedRows(invoiceId))
        {
            dateDetailGrid.DataSource = temp.LoadRecordDetails(invoiceId).Tables[0];
        }
        else
        {
            dateDetailGrid.DataSource = temp.LoadRecordStatusDetails(invoiceId).Tables[0];
        }

        ReportDataAccess4 temp3 = new ReportDataAccess4();

        reportGrid.DataSource = temp3.GetRecordsByAnyId(invoiceId).Tables[0];
    }

    /// <summary>
    /// Handlers from here on copy SelectedIndex between paired name and code lists that are filled
    /// in the same order.
    /// </summary>
    private void SyncCodeListA(object sender, EventArgs e)
    {
        typeCodeBox.SelectedIndex = typeNameBox.SelectedIndex;
    }

    private void SyncCodeListB(object sender, EventArgs e)
    {
        typeNameBox.SelectedIndex = typeCodeBox.SelectedIndex;
    }

    private void SyncGroupListA(object sender, EventArgs e)
    {
        subTypeCodeBox.SelectedIndex = subTypeNameBox.SelectedIndex;
    }

    private void SyncGroupListB(object sender, EventArgs e)
    {
        subTypeNameBox.SelectedIndex = subTypeCodeBox.SelectedIndex;
    }

    private void SyncRateListA(object sender, EventArgs e)
    {
        groupCodeBox.SelectedIndex = groupNameBox.SelectedIndex;
    }

    private void SyncRateListB(object sender, EventArgs e)
    {
        groupNameBox.SelectedIndex = groupCodeBox.SelectedIndex;
    }

    /// <summary>
    /// Registers a name under the type selected in typeNameBox. The name must not be blank after
    /// trimming. The id comes from typeCodeBox through int.Parse, which throws on non-numeric text.
    /// After the insert, the code selection and the typed name are cleared.
    /// </summary>
    private void AddCodeEntryA(object sender, EventArgs e)
    {
        if (typeNameBox.SelectedIndex == -1)
        {
            MessageBox.Show("يجب تحديد القسم الذى تنتمي اليه السلعة من القائمة المنسدلة");
            typeNameBox.Focus();
        }
        else if (typeSearchBox.Text.Trim() == string.Empty)
        {
            MessageBox.Show("لم تقم بإدخال اسم السلعة");
            typeSearchBox.Focus();
        }
        else
        {
            AuditEntry entry;

            entry = new AuditEntry();

            entry.Id = int.Parse(typeCodeBox.Text.ToString());
            entry.Name = typeSearchBox.Text.ToString();
            // Count stays 0 when no product code is loaded.
            int.TryParse(productCodeBox.Text.ToString(), out entry.Count);

            RecordRepository11 repository = new RecordRepository11();

            repository.InsertAuditEntry(entry);

            typeCodeBox.SelectedIndex = -1;

            typeSearchBox.ResetText();

            MessageBox.Show("تم تسجيل اسم السلعة بنجاح");
        }
    }

    /// <summary>
    /// Uses the same steps as AddCodeEntryA, but with the sub-type lists and rowSearchBox.
    /// </summary>
    private void AddCodeEntryB(object sender, EventArgs e)
    {
        if (subTypeNameBox.SelectedIndex == -1)
        {
            MessageBox.Show("يجب تحديد القسم الذى تنتمي اليه السلعة من القائمة المنسدلة");
            subTypeNameBox.Focus();
        }
        else if (rowSearchBox.Text.Trim() == string.Empty)
        {
            MessageBox.Show("لم تقم بإدخال اسم السلعة");
            rowSearchBox.Focus();
        }
        else
        {
            AuditEntry entry;

            entry = new AuditEntry();

            entry.Id = int.Parse(subTypeCodeBox.Text.ToString());
            entry.Name = rowSearchBox.Text.ToString();
            int.TryParse(productCodeBox.Text.ToString(), out entry.Count);

            RecordRepository11 repository = new RecordRepository11();

            repository.InsertAuditEntry(entry);

            subTypeCodeBox.SelectedIndex = -1;

            rowSearchBox.ResetText();

            MessageBox.Show("تم تسجيل اسم السلعة بنجاح");
        }
    }

    /// <summary>
    /// Uses the same steps as AddCodeEntryA, but with the group lists and subTypeSearchBox.
    /// </summary>
    private void AddRateEntry(object sender, EventArgs e)
    {
        if (groupNameBox.SelectedIndex == -1)
        {
            MessageBox.Show("يجب تحديد القسم الذى تنتمي اليه السلعة من القائمة المنسدلة");
            groupNameBox.Focus();
        }
        else if (subTypeSearchBox.Text.Trim() == string.Empty)
        {
            MessageBox.Show("لم تقم بإدخال اسم السلعة");
            subTypeSearchBox.Focus();
        }
        else
        {
            AuditEntry entry;

            entry = new AuditEntry();

            entry.Id = int.Parse(groupCodeBox.Text.ToString());
            entry.Name = subTypeSearchBox.Text.ToString();
            int.TryParse(productCodeBox.Text.ToString(), out entry.Count);

            RecordRepository11 repository = new RecordRepository11();

            repository.InsertAuditEntry(entry);

            groupCodeBox.SelectedIndex = -1;

            subTypeSearchBox.ResetText();

            MessageBox.Show("تم تسجيل اسم السلعة بنجاح");
        }
    }

    private void SyncAccountSubList(object sender, EventArgs e)
    {
        storeCodeBox.SelectedIndex = storeNameBox.SelectedIndex;
    }

    /// <summary>
    /// Picking a store fills the region lists for that store code. Clearing the store empties them,
    /// so no region from another store can stay selectable.
    /// </summary>
    private void OnAccountSubSelected(object sender, EventArgs e)
    {
        storeNameBox.SelectedIndex = storeCodeBox.SelectedIndex;

        if (storeCodeBox.SelectedIndex != -1)
        {
            LoadSubAccounts(int.Parse(storeCodeBox.Text.ToString()));
        }
        else
        {
            regionCodeBox.Items.Clear();
            regionNameBox.Items.Clear();
        }
    }

    /// <summary>
    /// Fills regionCodeBox with Id2 and regionNameBox with Name from the same item, so both lists
    /// stay index-aligned.
    /// </summary>
    private void LoadSubAccounts(int categoryId)
    {
        ItemRepository3 repository = new ItemRepository3();
        Item[] items = repository.GetUnpublishedByCategory(categoryId);

        regionCodeBox.Items.Clear();
        regionNameBox.Items.Clear();

        foreach (Item item in items)
        {
            regionCodeBox.Items.Add(item.Id2);
            regionNameBox.Items.Add(item.Name);
        }
    }

    private void SyncSubTypeA(object sender, EventArgs e)
    {
        regionCodeBox.SelectedIndex = regionNameBox.SelectedIndex;
    }

    private void SyncSubTypeB(object sender, EventArgs e)
    {
        regionNameBox.SelectedIndex = regionCodeBox.SelectedIndex;
    }

    /// <summary>
    /// Ticking the box shows the region panel and zeroes the list price, which SaveTransaction
    /// accepts only while the box is ticked. Unticking it hides the panel and clears the region and
    /// store choices. It also refills listPriceBox from the balance record of the account in
    /// variantIdBox, when one is loaded, so the nonzero balance check can pass again.
    /// </summary>
    private void OnDiscountToggled(object sender, EventArgs e)
    {
        if (keepListPriceCheck.Checked)
        {
            regionPanel.Visible = true;

            listPriceBox.Text = "0.00";
        }
        else
        {
            regionPanel.Visible = false;

            regionNameBox.SelectedIndex = -1;

            storeNameBox.SelectedIndex = -1;

            int accountId = 0;
            int.TryParse(variantIdBox.Text.ToString(), out accountId);

            if (accountId != 0)
            {
                AccountService service = new AccountService();
                AccountInfo account = service.GetItem(accountId);

                RecordRepository4 repository = new RecordRepository4();

                BalanceInfo balance = repository.GetRecord(account.Id);

                listPriceBox.Text = balance.Amount.ToString();
            }
        }
    }

    private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
    {
    }

    private void OnPaintPanel(object sender, System.Windows.Forms.PaintEventArgs e)
    {
    }

    private void OnPanelShown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Reads the connection values from settings, subscribes the caller-id, join and leave
    /// handlers, and logs in. If any settings value fails, for example Text21 is not an integer, a
    /// message is shown and no connection is created. callDestination is the channel that
    /// ProcessCallerChannel compares against.
    /// </summary>
    private void ConnectToPbx()
    {
        try
        {
            dialedNumber = AppState.Settings.Text20;
            activeCallId = int.Parse(AppState.Settings.Text21);
            callChannel = AppState.Settings.Text22;
            callerName = AppState.Settings.Text23;

            callDestination = AppState.Settings.Text24;

            historyAmountBox.Text = callDestination;
            historyFilterLabel.Text = callDestination;
        }
        catch
        {
            MessageBox.Show("لم يتم الاتصال قم بمراجعة ادارة السيستم على اتصال");

            return;
        }

        asteriskConnection = new Asterisk.NET.Manager.ManagerConnection(dialedNumber, activeCallId, callChannel, callerName);

        asteriskConnection.UnhandledEvent += new Asterisk.NET.Manager.ManagerEventHandler(HandleManagerEvent);

        asteriskConnection.NewCallerId += new Asterisk.NET.Manager.NewCallerIdEventHandler(HandleCallerIdEvent);

        asteriskConnection.Join += new Asterisk.NET.Manager.JoinEventHandler(HandleJoinEvent);

        asteriskConnection.Leave += new Asterisk.NET.Manager.LeaveEventHandler(HandleLeaveEvent);

        asteriskConnection.ReconnectIntervalFast = 0;
        asteriskConnection.ReconnectIntervalMax = 0;
        asteriskConnection.FireAllEvents = true;

        try
        {
            asteriskConnection.Login();
        }
        catch (Exception ex)
        {
            // On a failed login, the error text is shown and Logoff is called. The connection
            // object stays in the field.
            MessageBox.Show("لم يمكن من الأتصال برقم السيرفر و ذلك للسبب الأتى" + ex.Message);

            asteriskConnection.Logoff();
        }
    }

    /// <summary>
    /// A Count of 0 empties the whole queue. Otherwise, if any queued record's Name matches the
    /// leaving UniqueId, the queue is rebuilt from a snapshot without every matching record,
    /// keeping the others in order. If nothing matches, the queue is unchanged.
    /// </summary>
    private void HandleLeaveEvent(object sender, LeaveEvent e)
    {
        if (e.Count == 0)
        {
            pendingEvents = new Queue();
        }
        else
        {
            object[] entries;
            entries = pendingEvents.ToArray();

            foreach (object entry in entries)
            {
                if (((CallRecord)entry).Name == e.UniqueId)
                {
                    pendingEvents = new Queue();

                    foreach (object other in entries)
                    {
                        if (((CallRecord)other).Name != e.UniqueId)
                            pendingEvents.Enqueue(other);
                    }

                    break;
                }
            }
        }
    }

    /// <summary>
    /// Pads the queue so the new call lands at position Count. Example: with an empty queue and
    /// Count 3, n is 3, two placeholders are added, and the new record makes a length of 3. When
    /// the queue already holds Count or more entries, n - 1 is not positive and nothing is padded.
    /// One placeholder instance is enqueued repeatedly.
    /// </summary>
    private void HandleJoinEvent(object sender, JoinEvent e)
    {
        if (e.Count > 1 || pendingEvents.Count == 0)
        {
            CallRecord placeholder;
            placeholder = new CallRecord();
            for (int i = 0, n = (e.Count - pendingEvents.Count); i < (n - 1); i++)
            {
                pendingEvents.Enqueue(placeholder);
            }
        }

        EnqueueCallEntry(e.UniqueId, e.CallerIdName, e.Channel);
    }

    /// <summary>
    /// Setting the field to null after Logoff makes a later call, such as one from OnFormClosing,
    /// do nothing.
    /// </summary>
    private void DisconnectFromPbx()
    {
        if (asteriskConnection != null)
        {
            asteriskConnection.Logoff();

            asteriskConnection = null;
        }
    }

    /// <summary>
    /// Name holds the UniqueId, which HandleLeaveEvent matches on. Phone holds the caller id name,
    /// which ProcessCallerChannel hands to serverAddress.
    /// </summary>
    public void EnqueueCallEntry(string uniqueId, string name, string channel)
    {
        CallRecord record;
        record = new CallRecord();

        record.Phone = name;
        record.Name = uniqueId;
        record.Address = channel;

        pendingEvents.Enqueue(record);
    }

    /// <summary>
    /// Repeated events with the same UniqueId are handled once, because lastEventName keeps the
    /// last id seen. Only channels starting with "SIP/630" go on to ProcessCallerChannel.
    /// </summary>
    private void HandleCallerIdEvent(object sender, NewCallerIdEvent e)
    {
        if (e.UniqueId.ToString() != lastEventName)
        {
            lastEventName = e.UniqueId.ToString();
            if (e.Channel.ToString().StartsWith("SIP/630"))
            {
                ProcessCallerChannel(e.Channel);
            }
        }
    }

    /// <summary>
    /// The head of the queue is dequeued on every call, even when the channel does not match. Only
    /// a match with callDestination publishes that record's Phone into serverAddress for
    /// OnPhoneLeave. With an empty queue, a new CallRecord is used instead.
    /// </summary>
    private void ProcessCallerChannel(string channel)
    {
        CallRecord record;
        record = new CallRecord();

        if (pendingEvents.Count != 0)
        {
            record = (CallRecord)pendingEvents.Dequeue();
        }

        if (channel == callDestination)
        {
            serverAddress = record.Phone;
        }
    }

    /// <summary>
    /// Keeps the history short. One entry is dropped when more than five are held, before the new
    /// one is added, so the queue never exceeds six. For example, at six it drops to five and grows
    /// back to six.
    /// </summary>
    private void PushRecentCall(string caller, string name)
    {
        CallRecord record;
        record = new CallRecord();

        if (eventHistory.Count > 5)
        {
            eventHistory.Dequeue();
        }

        record.City = name;
        record.Phone = caller;

        eventHistory.Enqueue(record);
    }

    /// <summary>
    /// Chooses one of three paths. With a code already loaded, a new BillingForm for the caller is
    /// queued on MainForm6. A caller with a real number is looked up. A blank caller, or the
    /// literal unknown text, clears the filter, records an empty history entry and shows a notice.
    /// When autoLoadEnabled is set, it then goes on to PickAndAddGood.
    /// </summary>
    private void OpenCustomer(string caller)
    {
        int customerId;
        customerId = 0;
        int.TryParse(productCodeBox.Text.ToString(), out customerId);

        if (customerId != 0)
        {
            BillingForm form = new BillingForm(false, new string[] { caller });
            PushRecentCall(caller, string.Empty);

            MainForm6.QueueChildForm(form);
        }
        else if (caller != null && caller != string.Empty && caller != "غير معروف")
        {
            lastFilter = caller;
            LookupCustomer(caller);
        }
        else
        {
            lastFilter = string.Empty;

            PushRecentCall(string.Empty, string.Empty);

            NoticeForm notice = new NoticeForm("الشخص حاول الاتصال بك من رقم غير مسجل و تم اغلاق الخط");
            notice.ShowDialog();

            if (autoLoadEnabled) PickAndAddGood();
        }
    }

    /// <summary>
    /// The history entry is recorded with the name returned by GetIdByCode before the branch is
    /// chosen. A match shows a notice and then reloads that account. No match goes to
    /// ShowCustomerDialog.
    /// </summary>
    private void LookupCustomer(string caller)
    {
        AccountService service = new AccountService();

        string name = string.Empty;

        int accountId = service.GetIdByCode(caller, out name);

        PushRecentCall(caller, name);

        // GetIdByCode returns 0 when no account matches the number.
        if (accountId != 0)
        {
            NoticeForm notice = new NoticeForm(name + " " + "مسجل عندي بنفس البيانات دي!!");

            notice.ShowDialog();

            ReloadAfterSave(accountId);
        }
        else
        {
            ShowCustomerDialog(caller);
        }
    }

    /// <summary>
    /// In auto-load mode, confirming the dialog opens the item picker for the caller. Cancelling
    /// goes to PickAndAddGood instead. Otherwise the number is put into costBox and a notice is
    /// shown.
    /// </summary>
    private void ShowCustomerDialog(string caller)
    {
        if (autoLoadEnabled)
        {
            MessageDialog dialog = new MessageDialog("ايه رقم الموبايل ده؟" + " " + caller + " " + "مسجل عندي بنفس البيانات دي!!");

            DialogResult result;
            result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                ItemPickerDialog picker = new ItemPickerDialog(caller, true);
                picker.ShowDialog();

                // Result is static and is read after the picker closes. A value of 0 or less means
                // nothing was chosen.
                int selectedId = ItemPickerDialog.Result;
                if (selectedId > 0)
                {
                    ReloadAfterSave(selectedId);
                }
            }
            else
            {
                PickAndAddGood();
            }
        }
        else
        {
            costBox.Text = caller;

            NoticeForm notice = new NoticeForm("ايه رقم الموبايل ده؟" + " " + caller + " " + "مسجل عندي بنفس البيانات دي!!");

            notice.ShowDialog();
        }
    }

    /// <summary>
    /// ResetLookups runs first so the grids and code fields are cleared before LoadProductByCode
    /// fills them for the new code.
    /// </summary>
    private void ReloadAfterSave(int productCode)
    {
        ResetLookups();

        LoadProductByCode(productCode);
    }

    //Called when a Asterisk.NET.Manager.Event.ManagerEvent has been received from asterisk.
    private void HandleManagerEvent(object sender, ManagerEvent e)
    {
    }

    /// <summary>
    /// Logs off the phone connection when the form closes.
    /// </summary>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        DisconnectFromPbx();
    }

    private void OnCallStatusRefresh(object sender, EventArgs e)
    {
    }

    private void OnCallStatusTick(object sender, EventArgs e)
    {
    }

    private void SyncTabA(object sender, EventArgs e)
    {
        unitCodeBox.SelectedIndex = unitNameBox.SelectedIndex;
    }

    /// <summary>
    /// The selected index is also used to read loadedItems, so that array must be in the same order
    /// as unitCodeBox. The price goes into quantityBox, and the line total is then recomputed.
    /// </summary>
    private void OnTabSelected(object sender, EventArgs e)
    {
        unitNameBox.SelectedIndex = unitCodeBox.SelectedIndex;

        if (unitCodeBox.SelectedIndex != -1)
        {
            quantityBox.Text = loadedItems[unitCodeBox.SelectedIndex].Price.ToString();
            UpdateLineTotal();
        }
    }

    /// <summary>
    /// Requires a code in productCodeBox, then loads detailGrid through GetDetailData, which
    /// ResetLookups calls with -1.
    /// </summary>
    private void RefreshCustomerGrid(object sender, EventArgs e)
    {
        int ID = 0;
        int.TryParse(productCodeBox.Text.ToString(), out ID);

        if (ID == 0)
        {
            MessageBox.Show("أولا قم بإضافة مورد جديد");
        }
        else
        {
            RecordRepository11 temp = new RecordRepository11();

            detailGrid.DataSource = temp.GetDetailData(ID).Tables[0];
        }
    }

    /// <summary>
    /// The invoice id is taken from historyDateLabel, which a "roq" click in OnGridCellClick sets.
    /// With no invoice shown, nothing happens.
    /// </summary>
    private void DeleteCustomer(object sender, EventArgs e)
    {
        int ID = 0;
        int.TryParse(historyDateLabel.Text.ToString(), out ID);

        if (ID == 0)
            return;

        ApprovalService service = new ApprovalService();

        if (service.HasActiveRows(ID) || service.HasClosedRows(ID))
        {
            // Allowed only for HasActiveRows or HasClosedRows invoices. It records the text passed to RenameRecord against the
            // invoice.
            service.RenameRecord(ID, "محذوفة");
            MessageBox.Show("تم تسجيل الفاتورة بنجاح");
        }
        else
        {
            MessageBox.Show("هذا الأمر مسموح بيه فقط للفواتير المحمية");
        }
    }

    /// <summary>
    /// A blank note shows a message. A saved note is cleared from the box.
    /// </summary>
    private void SaveCustomerNote(object sender, EventArgs e)
    {
        int ID = 0;
        int.TryParse(historyDateLabel.Text.ToString(), out ID);

        if (ID == 0)
            return;

        if (historyFilterBox.Text.Length == 0)
        {
            MessageBox.Show("لايمكن ترك ملاحظة فارغة");
        }
        else
        {
            ApprovalService service = new ApprovalService();
            // Notes accept HasPendingRows invoices as well as the two kinds DeleteCustomer allows.
            if (service.HasPendingRows(ID) || service.HasActiveRows(ID) || service.HasClosedRows(ID))
            {
                service.RenameRecord(ID, historyFilterBox.Text.ToString());

                historyFilterBox.ResetText();
                MessageBox.Show("تم تسجيل الفاتورة بنجاح");
            }
            else
            {
                MessageBox.Show("هذا الأمر مسموح بيه فقط للفواتير المحمية");
            }
        }
    }

    /// <summary>
    /// Changes the destination channel that later caller-id events are compared with, and updates
    /// its label.
    /// </summary>
    private void SaveContactPhone(object sender, EventArgs e)
    {
        callDestination = historyAmountBox.Text;
        historyFilterLabel.Text = callDestination;
    }

    /// <summary>
    /// serverAddress is reset to "unknown" before OpenCustomer runs, so each published caller is
    /// handled only once, even if the event repeats.
    /// </summary>
    private void OnPhoneLeave(object sender, EventArgs e)
    {
        if (serverAddress != "unknown")
        {
            string caller = serverAddress;
            serverAddress = "unknown";
            OpenCustomer(caller);
        }
    }

    /// <summary>
    /// Reloads the item list with an empty filter.
    /// </summary>
    private void ClearRecentCalls(object sender, EventArgs e)
    {
        LoadItemsByName(string.Empty);
    }

    private void SyncDocA(object sender, EventArgs e)
    {
        warehouseNameBox.SelectedIndex = warehouseCodeBox.SelectedIndex;
    }

    private void SyncDocB(object sender, EventArgs e)
    {
        warehouseCodeBox.SelectedIndex = warehouseNameBox.SelectedIndex;
    }

    /// <summary>
    /// Needs an invoice chosen in OnGridCellClick. It lowers the page shown in variantKeyLabel by
    /// one, disables the previous button at page 1 and enables the next button. Example: page 3
    /// becomes 2. Pending, flagged or archived invoices reload the same LoadRecordDetails set
    /// whatever the page. Other invoices load that page through LoadDataSet.
    /// </summary>
    private void GoToPreviousPage(object sender, EventArgs e)
    {
        if (eventSequence == 0)
            return;

        int newr = 0;
        int.TryParse(variantKeyLabel.Text.ToString(), out newr);

        newr--;

        if (newr == 1)
            closeButton.Enabled = false;

        printButton.Enabled = true;

        variantKeyLabel.Text = newr.ToString();

        ApprovalService temp = new ApprovalService();

        if (temp.HasPendingRows(eventSequence) || temp.HasFlaggedRows(eventSequence) || temp.HasArchivedRows(eventSequence))
        {
            dateDetailGrid.DataSource = temp.LoadRecordDetails(eventSequence).Tables[0];
        }
        else
        {
            SaleRepository2 newinvoice;
            newinvoice = new SaleRepository2();

            dateDetailGrid.DataSource = newinvoice.LoadDataSet(eventSequence, newr).Tables[0];
        }
    }

    /// <summary>
    /// Works like GoToPreviousPage, but raises the page by one. The next button is disabled on
    /// reaching retryCount. Example: with WarehouseId 4, going from page 3 to 4 disables it.
    /// </summary>
    private void GoToNextPage(object sender, EventArgs e)
    {
        if (eventSequence == 0)
            return;

        int newr = 0;
        int.TryParse(variantKeyLabel.Text.ToString(), out newr);

        newr++;

        if (newr == retryCount)
            printButton.Enabled = false;

        closeButton.Enabled = true;

        variantKeyLabel.Text = newr.ToString();

        ApprovalService temp = new ApprovalService();

        if (temp.HasPendingRows(eventSequence) || temp.HasFlaggedRows(eventSequence) || temp.HasArchivedRows(eventSequence))
        {
            dateDetailGrid.DataSource = temp.LoadRecordDetails(eventSequence).Tables[0];
        }
        else
        {
            SaleRepository2 newinvoice;
            newinvoice = new SaleRepository2();

            dateDetailGrid.DataSource = newinvoice.LoadDataSet(eventSequence, newr).Tables[0];
        }
    }

    //Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
        // components is disposed only on an explicit dispose, but base.Dispose always runs.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
