/*
 * Saves, loads, deletes and prints a document made of a header and lines, and builds an adjustment
 * invoice from quantity differences that a query returns. Every method works through the one
 * ReportDataCommand held in Q: it clears the parameter list, replaces the command text and, where
 * a reader is used, closes it before returning. Calls therefore must not overlap. SaveDocument
 * drives the main path: InsertHeader writes the header and its rows, PostAdjustments turns query
 * rows into invoice lines and saved rates, LinkAdjustment ties any invoice it creates to the
 * document, and PrintReport fills a Crystal report and opens a viewer.
 */
using System;

using System.Windows.Forms;
using System.Data;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared; 


sealed class ReportDataService
{


    /// <summary>
    /// Shared by every method; each one resets its parameters and command text before use, so state
    /// left by one call is never relied on by the next.
    /// </summary>
    ReportDataCommand Q;
    public ReportDataService()
    {
        Q = new ReportDataCommand();
    }

    /// <summary>
    /// Reads the first column of the first row. The return value of Read is ignored and HasRows
    /// decides whether the column is read; if there is no row, sql keeps its earlier content when
    /// it is parsed.
    /// </summary>
    public int ReadFirstInt()
    {
        Q.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507092857);
        Q.myp.CommandText = sql;


        Q.myr = Q.myp.ExecuteReader();

        int result = 0;

        Q.myr.Read();

        if (Q.myr.HasRows)
            sql = Q.myr[0].ToString();

        // A failed parse leaves result at 0, so non-numeric data returns 0 rather than throwing.
        int.TryParse(sql, out result);

        Q.myr.Close();


        return result;

    }

    /// <summary>
    /// Runs a scalar query bound to the current entry id. InsertHeader uses the value it returns as
    /// the id of the header it has just inserted.
    /// </summary>
    public int CountForCurrentUser()
    {
        Q.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507092871);
        Q.myp.CommandText = sql;

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507050926);
        Q.mys.Value = EntryRepository.GetCurrentId();
        Q.myp.Parameters.Add(Q.mys);

        // A DBNull scalar gives an empty string, which parses to 0; a null scalar makes ToString
        // throw.
        sql = Q.myp.ExecuteScalar().ToString();

        int result = 0;
        int.TryParse(sql, out result);

        return result;
    }

    /// <summary>
    /// Returns the scalar result plus one: a value of 41 gives 42, and an empty or non-numeric
    /// value gives 1.
    /// </summary>
    public int GetCountPlusOne()
    {
        Q.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507092930);
        Q.myp.CommandText = sql;

        sql = Q.myp.ExecuteScalar().ToString();

        int result = 0;
        int.TryParse(sql, out result);

        result++;

        return result;
    }


    // Saves a new document with its lines, posts the adjustment invoice and prints the document
    public void SaveDocument(TransactionHeader header, TransactionLine[] lines, int priceGroupId, string notes)
    {
        // Save Header
        InsertHeader(ref header, lines);


        // Post Adjustments
        int adjustmentId = PostAdjustments(header.Id, lines[0].Number, priceGroupId, header.IsActive, notes);


        // Link the adjustment invoice to the document
        if (adjustmentId > 0)
            LinkAdjustment(header.Id, adjustmentId);


        // Runs last, so the report reads the header, the rows and the link that were just written.
        PrintReport(header.Id, notes);
    }


    /// <summary>
    /// Header is passed by ref because its Id is filled in here, and SaveDocument needs that id for
    /// the adjustment, the link and printing.
    /// </summary>
    private void InsertHeader(ref TransactionHeader header, TransactionLine[] lines)
    {
        Q.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507092970);

        Q.myz();
        // Only the date part is stored; a time of day on header.Date is dropped.
        Q.mys.Value = header.Date.Date;
        Q.mys.ParameterName = ResourceStrings.Lookup(507050750);
        Q.myp.Parameters.Add(Q.mys);

        Q.mza();
        Q.mys.ParameterName = ResourceStrings.Lookup(507092584);
        Q.mys.Value = header.Amount;
        Q.myp.Parameters.Add(Q.mys);

        Q.myv();
        Q.mys.ParameterName = ResourceStrings.Lookup(506998615);
        Q.mys.Value = header.Label;
        Q.myp.Parameters.Add(Q.mys);

        Q.myx();
        Q.mys.ParameterName = ResourceStrings.Lookup(507092635);
        Q.mys.Value = header.IsActive;
        Q.myp.Parameters.Add(Q.mys);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507050309);
        Q.mys.Value = ItemGateway.GetMode();
        Q.myp.Parameters.Add(Q.mys);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507050926);
        Q.mys.Value = EntryRepository.GetCurrentId();
        Q.myp.Parameters.Add(Q.mys);


        Q.myp.CommandText = sql;
        Q.myp.ExecuteNonQuery();


        // Update ID
        header.Id = CountForCurrentUser();
        // Rows are written only after the new id is known; running this before the id lookup would
        // attach them to the wrong header.
        InsertDetailRows(header.Id, lines);
    }


    // Builds an adjustment invoice from the differences of the document and returns its ID
    private int PostAdjustments(int documentId, int locationId, int priceGroupId, bool includeAll, string notes)
    {
        // SaveDocument passes the first line's Number as locationId and header.IsActive as
        // includeAll, so an empty lines array throws before this point.
        Q.myp.Parameters.Clear();

        string sql = string.Empty;

        // The option flag picks one of two query layouts. Both splice priceGroupId, locationId and
        // documentId into the text as numbers, and the includeAll clause is added only when
        // includeAll is false.
        if (!ConfigLoader.Options.ShowEmail)
        {
            sql = ResourceStrings.Lookup(507092619);
            sql += ResourceStrings.Lookup(507092304);
            sql = sql + ResourceStrings.Lookup(507092392) + priceGroupId + ResourceStrings.Lookup(507092031);
            sql += ResourceStrings.Lookup(507092206);
            sql = sql + ResourceStrings.Lookup(507091785) + locationId;

            if (!includeAll)
                sql = sql + ResourceStrings.Lookup(507091927) + documentId + ResourceStrings.Lookup(507091481);

            sql += ResourceStrings.Lookup(507091471);
            sql = sql + ResourceStrings.Lookup(507091565) + documentId + ResourceStrings.Lookup(507091707);
        }
        else
        {
            sql = ResourceStrings.Lookup(507092619);
            sql += ResourceStrings.Lookup(507091283);
            sql = sql + ResourceStrings.Lookup(507092392) + priceGroupId;
            sql += ResourceStrings.Lookup(507091375);
            sql += ResourceStrings.Lookup(507091063);
            sql = sql + ResourceStrings.Lookup(507091141) + locationId;

            if (!includeAll)
                sql = sql + ResourceStrings.Lookup(507091927) + documentId + ResourceStrings.Lookup(507091481);

            sql += ResourceStrings.Lookup(507086634);
            sql = sql + ResourceStrings.Lookup(507091565) + documentId + ResourceStrings.Lookup(507086793);
        }


        Q.myp.CommandText = sql;
        Q.myt.SelectCommand = Q.myp;

        DataSet data = new DataSet();

        // The rows land in a named table, and the loop below reads that table as Tables[0], so
        // only this one table may be filled into the DataSet.
        Q.myt.Fill(data, ResourceStrings.Lookup(507018019));


        AccountLookup lookup = new AccountLookup();
        // True when the lookup returns exactly one entry for the price group. In that case each
        // computed price is saved without comparing it to the current rate.
        bool singleEntry = lookup.GetByParent(priceGroupId).Length == 1;

        PriceCalculator calculator = new PriceCalculator();
        RecordRepository records = new RecordRepository();

        InvoiceLine[] invoiceLines = new InvoiceLine[0];

        // Columns are read by position: 0 to 5 describe the first side of a row and 6 to 11 the
        // second, with column 8 holding the second item id and column 0 the first.
        DataTableReader reader = data.Tables[0].CreateDataReader();

        // Counts lines that carry a real movement; an invoice is saved only if at least one was
        // found.
        int changed = 0;
        int result;

        while (reader.Read())
        {
            // Grows the array by one per row, so every row produces an invoice line, including
            // rows with Method -1.
            Array.Resize(ref invoiceLines, invoiceLines.Length + 1);
            int index = invoiceLines.Length - 1;

            int secondItemId = 0;
            int firstItemId = 0;
            int.TryParse(reader.GetValue(8).ToString(), out secondItemId);
            int.TryParse(reader.GetValue(0).ToString(), out firstItemId);

            // Only the first side is present. A positive quantity gives Method 0 and a negative
            // one Method 1. For example, quantity 10 with rate 4 gives Amount 2.5, and quantity -6
            // with rate 4 gives Amount 1.5.
            if (secondItemId == 0)
            {
                double firstQuantity = 0d;
                double firstRate = 0d;

                invoiceLines[index].AccountId = locationId;
                int.TryParse(reader.GetValue(0).ToString(), out invoiceLines[index].PaymentId);
                int.TryParse(reader.GetValue(1).ToString(), out invoiceLines[index].BankId);
                int.TryParse(reader.GetValue(3).ToString(), out invoiceLines[index].InvoiceId);
                double.TryParse(reader.GetValue(2).ToString(), out firstQuantity);
                double.TryParse(reader.GetValue(5).ToString(), out firstRate);

                // Fee is column 4 times the rate, rounded to 3 places; it is set before the sign
                // test, so zero-quantity lines carry it too.
                invoiceLines[index].Fee = Math.Round(double.Parse(reader.GetValue(4).ToString()) * firstRate, 3);

                if (firstQuantity > 0d)
                {
                    invoiceLines[index].Method = 0;
                    invoiceLines[index].Amount = Math.Round(firstQuantity / firstRate, 4);
                    changed++;
                }
                else if (firstQuantity < 0d)
                {
                    invoiceLines[index].Method = 1;
                    invoiceLines[index].Amount = Math.Round(Math.Abs(firstQuantity) / firstRate, 4);
                    changed++;
                }
                else
                {
                    // Zero quantity is marked -1 with Amount 0 and is not counted in changed.
                    invoiceLines[index].Method = -1;
                    invoiceLines[index].Amount = 0d;
                }
            }
            else if (secondItemId > 0 && firstItemId == 0)
            {
                double secondQuantity = 0d;
                double secondRate = 0d;

                invoiceLines[index].AccountId = locationId;
                int.TryParse(reader.GetValue(8).ToString(), out invoiceLines[index].PaymentId);
                int.TryParse(reader.GetValue(9).ToString(), out invoiceLines[index].BankId);
                int.TryParse(reader.GetValue(10).ToString(), out invoiceLines[index].InvoiceId);
                double.TryParse(reader.GetValue(6).ToString(), out secondQuantity);
                double.TryParse(reader.GetValue(11).ToString(), out secondRate);

                invoiceLines[index].Fee = Math.Round(double.Parse(reader.GetValue(7).ToString()), 3);
                invoiceLines[index].Method = 1;
                invoiceLines[index].Amount = Math.Round(secondQuantity / secondRate, 4);
                changed++;

                double unitAmount = records.GetAmount(invoiceLines[index].InvoiceId);
                // Price is Fee divided by the amount looked up for the invoice id, rounded to 6
                // places. For example, Fee 12 over amount 4 gives 3.
                double price = Math.Round(invoiceLines[index].Fee / unitAmount, 6);

                if (singleEntry)
                    calculator.SaveRate(invoiceLines[index].PaymentId, price, priceGroupId);
                else
                {
                    double currentPrice = calculator.GetRateValue(invoiceLines[index].PaymentId, priceGroupId);

                    // When the group has several entries, a rate is written only if the new price
                    // differs from the stored one; in that case the tier lookup runs and the new
                    // price is saved.
                    if (price != currentPrice)
                    {
                        LineItem[] items = calculator.LoadPriceTiersByLevel(invoiceLines[index].PaymentId, priceGroupId);

                        if (items.Length < 2)
                            calculator.SaveRate(invoiceLines[index].PaymentId, price, priceGroupId);
                        else
                            calculator.SaveRate(invoiceLines[index].PaymentId, price, priceGroupId);
                    }
                }
            }
            else
            {
                double secondQuantity = 0d;
                double firstRate = 0d;
                double firstQuantity = 0d;
                double secondRate = 0d;

                invoiceLines[index].AccountId = locationId;
                int.TryParse(reader.GetValue(0).ToString(), out invoiceLines[index].PaymentId);
                int.TryParse(reader.GetValue(1).ToString(), out invoiceLines[index].BankId);
                double.TryParse(reader.GetValue(6).ToString(), out secondQuantity);
                double.TryParse(reader.GetValue(2).ToString(), out firstQuantity);
                double.TryParse(reader.GetValue(5).ToString(), out firstRate);
                double.TryParse(reader.GetValue(11).ToString(), out secondRate);

                if (secondQuantity > firstQuantity)
                {
                    invoiceLines[index].Method = 1;
                    int.TryParse(reader.GetValue(10).ToString(), out invoiceLines[index].InvoiceId);
                    invoiceLines[index].Amount = Math.Round((secondQuantity - firstQuantity) / secondRate, 4);
                    // On this side Fee is column 7 as read, without rounding or multiplying by the
                    // rate.
                    invoiceLines[index].Fee = double.Parse(reader.GetValue(7).ToString());
                    changed++;
                }
                else if (secondQuantity < firstQuantity)
                {
                    invoiceLines[index].Method = 0;
                    int.TryParse(reader.GetValue(3).ToString(), out invoiceLines[index].InvoiceId);
                    invoiceLines[index].Amount = Math.Round((firstQuantity - secondQuantity) / firstRate, 4);
                    invoiceLines[index].Fee = Math.Round(double.Parse(reader.GetValue(4).ToString()) * firstRate, 3);
                    changed++;
                }
                else
                {
                    invoiceLines[index].Method = -1;
                    invoiceLines[index].Amount = 0d;
                    invoiceLines[index].Fee = double.Parse(reader.GetValue(7).ToString());
                    int.TryParse(reader.GetValue(10).ToString(), out invoiceLines[index].InvoiceId);
                }

                double unitAmount = records.GetAmount(invoiceLines[index].InvoiceId);
                double price = Math.Round(invoiceLines[index].Fee / unitAmount, 6);

                if (singleEntry)
                    calculator.SaveRate(invoiceLines[index].PaymentId, price, priceGroupId);
                else
                {
                    double currentPrice = calculator.GetRateValue(invoiceLines[index].PaymentId, priceGroupId);

                    if (price != currentPrice)
                    {
                        LineItem[] items = calculator.LoadPriceTiersByLevel(invoiceLines[index].PaymentId, priceGroupId);

                        if (items.Length < 2)
                            calculator.SaveRate(invoiceLines[index].PaymentId, price, priceGroupId);
                        else
                            calculator.SaveRate(invoiceLines[index].PaymentId, price, priceGroupId);
                    }
                }
            }
        }


        result = 0;

        // With no counted lines, nothing is saved and 0 is returned, which makes SaveDocument skip
        // LinkAdjustment.
        if (changed > 0)
        {
            InvoiceHeader invoice = new InvoiceHeader();
            invoice.Cashier = 8;
            // The invoice notes embed the document id, and the same text is appended to the
            // caller's notes for the saved invoice.
            invoice.Notes = ResourceStrings.Lookup(507086415) + documentId;
            invoice.StartTime = DateTime.Now;

            InvoiceRepository invoices = new InvoiceRepository();
            // Returns whatever SaveInvoice returns; SaveDocument treats only values above zero as
            // an invoice to link.
            result = invoices.SaveInvoice(invoice, invoiceLines, notes + ResourceStrings.Lookup(507008510) + invoice.Notes, new bool[] { true });
        }

        return result;
    }


    /// <summary>
    /// Computes a new rate from MaximumStock divided by the amount looked up for WarehouseId, then
    /// decides how to store it from the current rate and the balance.
    /// </summary>
    public void UpdateAverageCost(Holding holding, int priceGroupId)
    {
        PriceCalculator calculator = new PriceCalculator();
        RecordRepository records = new RecordRepository();

        double currentPrice = 0d;
        double price = 0d;
        double balance = 0d;
        double unitAmount = 0d;

        currentPrice = calculator.GetRateValue(holding.ItemId, priceGroupId);
        unitAmount = records.GetAmount(holding.WarehouseId);
        price = Math.Round(holding.MaximumStock / unitAmount, 6);

        // No stored rate yet, so the new price is written as is.
        if (currentPrice == 0d)
        {
            calculator.SaveRate(holding.ItemId, price, priceGroupId);
        }
        else
        {
            // An unchanged price needs no write.
            if (price == currentPrice)
                return;

            // The empty filter array is passed on to GetSumByFilter as is.
            balance = calculator.GetSumByFilter(holding.ItemId, priceGroupId, new int[0]);

            if (balance == 0d)
            {
                calculator.SaveRate(holding.ItemId, price, priceGroupId);
            }
            else if (balance < 0d)
            {
                // A negative balance is made positive only for the comparisons below; every branch
                // then saves the plain new price.
                balance *= -1d;

                if (balance == unitAmount * holding.Cost)
                    calculator.SaveRate(holding.ItemId, price, priceGroupId);
                else if (balance > unitAmount * holding.Cost)
                    calculator.SaveRate(holding.ItemId, price, priceGroupId);
                else
                    calculator.SaveRate(holding.ItemId, price, priceGroupId);
            }
            else
            {
                // Positive balance blends the old and new prices by weight. For example, balance
                // 10 at price 2, Cost 5, MaximumStock 40 and amount 4 give (20 + 200) / (10 + 20)
                // = 7.333333.
                price = Math.Round((balance * currentPrice + holding.Cost * holding.MaximumStock) / (balance + unitAmount * holding.Cost), 6);
                calculator.SaveRate(holding.ItemId, price, priceGroupId);
            }
        }
    }


    /// <summary>
    /// Inserts one row per line under documentId; an empty array inserts nothing. The key bound
    /// last links posted lines to their reference.
    /// </summary>
    public void InsertDetailRows(int documentId, TransactionLine[] lines)
    {
        int count = 0;

        foreach (TransactionLine line in lines)
        {
            string sql;

            // Posted lines get a key from GetOrCreateKey using the line's id and reference;
            // unposted lines store 0. LoadLines reads a nonzero stored value back as IsPosted.
            if (line.IsPosted)
            {
                PriceCalculator calculator = new PriceCalculator();
                count = calculator.GetOrCreateKey(line.Id, line.Reference);
            }
            else
                count = 0;


            // Parameters are cleared for every line, so each insert carries only its own eight
            // values.
            Q.myp.Parameters.Clear();

            sql = ResourceStrings.Lookup(507086492);

            Q.myy();
            Q.mys.ParameterName = ResourceStrings.Lookup(507086164);
            Q.mys.Value = documentId;
            Q.myp.Parameters.Add(Q.mys);

            Q.myy();
            Q.mys.ParameterName = ResourceStrings.Lookup(507086149);
            Q.mys.Value = line.Id;
            Q.myp.Parameters.Add(Q.mys);

            Q.myy();
            Q.mys.ParameterName = ResourceStrings.Lookup(507075751);
            Q.mys.Value = line.Number;
            Q.myp.Parameters.Add(Q.mys);

            Q.mza();
            Q.mys.ParameterName = ResourceStrings.Lookup(507050054);
            Q.mys.Value = line.Debit;
            Q.myp.Parameters.Add(Q.mys);

            Q.myy();
            Q.mys.ParameterName = ResourceStrings.Lookup(507050102);
            Q.mys.Value = line.BranchId;
            Q.myp.Parameters.Add(Q.mys);

            Q.mza();
            Q.mys.ParameterName = ResourceStrings.Lookup(507050104);
            Q.mys.Value = line.Credit;
            Q.myp.Parameters.Add(Q.mys);

            Q.mza();
            Q.mys.ParameterName = ResourceStrings.Lookup(507050141);
            Q.mys.Value = line.Balance;
            Q.myp.Parameters.Add(Q.mys);

            Q.myy();
            Q.mys.ParameterName = ResourceStrings.Lookup(507050125);
            Q.mys.Value = count;
            Q.myp.Parameters.Add(Q.mys);

            Q.myp.CommandText = sql;
            Q.myp.ExecuteNonQuery();
        }
    }


    private void LinkAdjustment(int documentId, int adjustmentId)
    {
        Q.myp.Parameters.Clear();
        // Both ids are spliced into the command text as numbers rather than bound as parameters.
        Q.myp.CommandText = ResourceStrings.Lookup(507086197) + adjustmentId + ResourceStrings.Lookup(507086227) + documentId;
        Q.myp.ExecuteNonQuery();
    }


    public int FindIdByKey(int key)
    {
        Q.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507086219);
        Q.myp.CommandText = sql;

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507086284);
        Q.mys.Value = key;
        Q.myp.Parameters.Add(Q.mys);

        // Any exception from the query, or from ToString on a null scalar, is swallowed and sql
        // keeps the command text for the parse below.
        try
        {
            sql = Q.myp.ExecuteScalar().ToString();
        }
        catch
        {
        }

        int result = 0;
        int.TryParse(sql, out result);

        return result;
    }


    /// <summary>
    /// Runs one parameterised command keyed by the document id; DeleteRecord calls it between its
    /// own commands.
    /// </summary>
    public void DeleteDetails(int documentId)
    {
        Q.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507085994);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507086164);
        Q.mys.Value = documentId;
        Q.myp.Parameters.Add(Q.mys);


        Q.myp.CommandText = sql;
        Q.myp.ExecuteNonQuery();
    }


    // Deletes a document and records the deletion
    public void DeleteRecord(int documentId)
    {
        // Runs four commands in order: one keyed by the id, the detail command, another keyed by
        // the id, and a final record that stores the mode, the current entry id and a label built
        // from the id.
        Q.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507086050);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507086164);
        Q.mys.Value = documentId;
        Q.myp.Parameters.Add(Q.mys);


        Q.myp.CommandText = sql;
        Q.myp.ExecuteNonQuery();


        DeleteDetails(documentId);


        Q.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507085617);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507086164);
        Q.mys.Value = documentId;
        Q.myp.Parameters.Add(Q.mys);


        Q.myp.CommandText = sql;
        Q.myp.ExecuteNonQuery();


        Q.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507085685);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507086164);
        // The document-id parameter is bound to 0 here; the real id goes only into the label text.
        Q.mys.Value = 0;
        Q.myp.Parameters.Add(Q.mys);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507050309);
        Q.mys.Value = ItemGateway.GetMode();
        Q.myp.Parameters.Add(Q.mys);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507050926);
        Q.mys.Value = EntryRepository.GetCurrentId();
        Q.myp.Parameters.Add(Q.mys);

        Q.myv();
        Q.mys.ParameterName = ResourceStrings.Lookup(506998615);
        Q.mys.Value = documentId.ToString() + ResourceStrings.Lookup(507085764);
        Q.myp.Parameters.Add(Q.mys);


        Q.myp.CommandText = sql;
        Q.myp.ExecuteNonQuery();
    }


    /// <summary>
    /// Reads the header row, then loads its lines. The reader must be closed before LoadLines runs
    /// because both use the same reader field.
    /// </summary>
    public TransactionLine[] LoadHeaderAndLines(int documentId, out TransactionHeader header)
    {
        Q.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507085807);
        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507086164);
        Q.mys.Value = documentId;
        Q.myp.Parameters.Add(Q.mys);


        Q.myp.CommandText = sql;
        Q.myr = Q.myp.ExecuteReader();

        TransactionHeader loaded;
        loaded = new TransactionHeader();


        // Read is not checked, so a missing row makes the first column access throw. Each Parse
        // call throws on a value it cannot convert.
        Q.myr.Read();
        loaded.Id = int.Parse(Q.myr[ResourceStrings.Lookup(507085369)].ToString());
        loaded.IsActive = bool.Parse(Q.myr[ResourceStrings.Lookup(507085353)].ToString());
        loaded.Date = DateTime.Parse(Q.myr[ResourceStrings.Lookup(507007819)].ToString());
        loaded.Label = Q.myr[ResourceStrings.Lookup(507007886)].ToString();
        loaded.Amount = double.Parse(Q.myr[ResourceStrings.Lookup(507085400)].ToString());
        loaded.Quantity = int.Parse(Q.myr[ResourceStrings.Lookup(507085386)].ToString());

        Q.myr.Close();

        header = loaded;
        // Lines are loaded with the id read from the row, not with the argument.
        return LoadLines(loaded.Id);
    }


    /// <summary>
    /// Builds the line array one row at a time. Lines whose stored sequence value is nonzero come
    /// back posted with their reference; the rest keep the default reference.
    /// </summary>
    public TransactionLine[] LoadLines(int documentId)
    {
        Q.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507085437);
        sql += ResourceStrings.Lookup(507085553);
        sql += ResourceStrings.Lookup(507085140);
        sql += ResourceStrings.Lookup(507085235);
        sql += ResourceStrings.Lookup(507084808);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507086164);
        Q.mys.Value = documentId;
        Q.myp.Parameters.Add(Q.mys);


        Q.myp.CommandText = sql;
        Q.myr = Q.myp.ExecuteReader();

        TransactionLine[] lines;
        lines = new TransactionLine[0];

        while (Q.myr.Read())
        {
            Array.Resize(ref lines, lines.Length + 1);
            int index = lines.Length - 1;


            lines[index].Id = int.Parse(Q.myr[ResourceStrings.Lookup(507018536)].ToString());
            lines[index].Sequence = int.Parse(Q.myr[ResourceStrings.Lookup(506987598)].ToString());
            lines[index].BranchId = int.Parse(Q.myr[ResourceStrings.Lookup(507018587)].ToString());
            lines[index].Number = int.Parse(Q.myr[ResourceStrings.Lookup(507018922)].ToString());
            lines[index].Debit = double.Parse(Q.myr[ResourceStrings.Lookup(507018604)].ToString());
            lines[index].Credit = double.Parse(Q.myr[ResourceStrings.Lookup(507018656)].ToString());
            lines[index].Balance = double.Parse(Q.myr[ResourceStrings.Lookup(507016783)].ToString());


            // A zero sequence means unposted, matching InsertDetailRows, which stores 0 for
            // unposted lines.
            if (lines[index].Sequence != 0)
            {
                lines[index].IsPosted = true;
                lines[index].Reference = Q.myr[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
            {
                lines[index].IsPosted = false;
            }


            lines[index].Description = Q.myr[ResourceStrings.Lookup(507018572)].ToString();
            lines[index].Notes = Q.myr[ResourceStrings.Lookup(507018638)].ToString();
        }

        Q.myr.Close();
        return lines;
    }


    /// <summary>
    /// The document id is spliced into the text; the date clause and its two date parameters are
    /// added only when filterByDate is true.
    /// </summary>
    public DataSet GetReportData(int documentId, DateTime from, DateTime to, bool filterByDate)
    {
        DataSet result = new DataSet();

        string sql = ResourceStrings.Lookup(507084889);
        sql = sql + ResourceStrings.Lookup(507085016) + documentId + ResourceStrings.Lookup(507000367);

        if (filterByDate)
        {
            sql += ResourceStrings.Lookup(507088688);
        }

        sql += ResourceStrings.Lookup(507088708);


        Q.myp.Parameters.Clear();

        Q.myt.SelectCommand = Q.myp;
        Q.myp.CommandText = sql;

        if (filterByDate)
        {
            Q.myz();
            Q.mys.ParameterName = ResourceStrings.Lookup(507010019);
            Q.mys.Value = from;
            Q.myp.Parameters.Add(Q.mys);


            Q.myz();
            Q.mys.ParameterName = ResourceStrings.Lookup(507010025);
            Q.mys.Value = to;
            Q.myp.Parameters.Add(Q.mys);
        }
        // Filled without a table name, so the DataSet gets the adapter's default table name.
        Q.myt.Fill(result);

        return result;
    }


    /// <summary>
    /// Joins four query fragments and fills them into a new DataSet with the id bound as a
    /// parameter.
    /// </summary>
    public DataSet GetDetailDataSet(int documentId)
    {
        Q.myp.Parameters.Clear();

        string sql = ResourceStrings.Lookup(507088737);
        sql += ResourceStrings.Lookup(507088895);
        sql += ResourceStrings.Lookup(507088538);
        sql += ResourceStrings.Lookup(507088137);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507086164);
        Q.mys.Value = documentId;
        Q.myp.Parameters.Add(Q.mys);


        Q.myp.CommandText = sql;
        Q.myt.SelectCommand = Q.myp;

        DataSet result = new DataSet();
        Q.myt.Fill(result);

        return result;
    }


    // Print Document
    public void PrintReport(int documentId, string notes)
    {
        Q.myp.Parameters.Clear();

        // 1. Get Lines
        string sql = ResourceStrings.Lookup(507088344);
        sql += ResourceStrings.Lookup(507087937);
        sql += ResourceStrings.Lookup(507088065);
        sql += ResourceStrings.Lookup(507087699);
        sql += ResourceStrings.Lookup(507084808);

        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507086164);
        Q.mys.Value = documentId;
        Q.myp.Parameters.Add(Q.mys);


        // Three queries fill one DataSet under separate table names, and each table is bound to
        // its report table before the next fill.
        SecondaryReportDocument3 report = new SecondaryReportDocument3();
        DataSet data = new DataSet();

        Q.myp.CommandText = sql;
        Q.myt.SelectCommand = Q.myp;
        Q.myt.Fill(data, ResourceStrings.Lookup(507087869));

        report.Database.Tables[ResourceStrings.Lookup(507087849)].SetDataSource(data.Tables[ResourceStrings.Lookup(507087869)]);


        // 2. Get Header

        Q.myp.Parameters.Clear();

        // Reuses the header query from LoadHeaderAndLines, so both read the same columns for the
        // id.
        sql = ResourceStrings.Lookup(507085807);
        Q.myy();
        Q.mys.ParameterName = ResourceStrings.Lookup(507086164);
        Q.mys.Value = documentId;
        Q.myp.Parameters.Add(Q.mys);


        Q.myp.CommandText = sql;
        Q.myt.SelectCommand = Q.myp;
        Q.myt.Fill(data, ResourceStrings.Lookup(507087367));

        report.Database.Tables[ResourceStrings.Lookup(507087411)].SetDataSource(data.Tables[ResourceStrings.Lookup(507087367)]);


        // 3. Get Notes Data

        Q.myp.Parameters.Clear();

        // Null notes become empty and single quotes are doubled, so the text can be embedded in
        // the query string literal.
        sql = ResourceStrings.Lookup(507087405) + (notes ?? string.Empty).Replace("'", "''") + ResourceStrings.Lookup(507011252);
        Q.myp.CommandText = sql;
        Q.myt.SelectCommand = Q.myp;
        Q.myt.Fill(data, ResourceStrings.Lookup(507008219));

        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(data.Tables[ResourceStrings.Lookup(507008219)]);


        // 4. Show
        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        // Show is not modal, so the method returns while the viewer stays open.
        viewer.Show();
    }
}
