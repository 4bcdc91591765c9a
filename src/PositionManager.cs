/*
 * Saves, edits and reads documents made of a Batch header and Holding lines, adjusting a stored
 * rate per item and account through PriceCalculator as lines are added or taken away. SaveSnapshot
 * picks the path. A new document draws a number, inserts the header, reads its id back, settles
 * the number and inserts each line. A stored one updates the header, looks its id up and
 * reconciles the edited lines against the stored ones. The other methods read headers, lines or
 * totals, or fill a report, all through the one command in data, with texts and parameter names
 * from ResourceStrings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using dorberel_express.Desktop;

/// <summary>
/// Instance state ties the save steps together: the two line arrays carry one reconciliation from
/// UpdateItems through its passes, and retryCount limits the id lookup. Two overlapping calls on
/// one instance would mix their command parameters and line arrays, since nothing here coordinates
/// access.
/// </summary>
internal sealed class PositionManager
{
    /// <summary>
    /// The edited lines of the running reconciliation. UpdateItems points it at the caller's array
    /// and ReplaceSnapshot at an empty one. IsNewItem and the three matching passes read it and put
    /// default(Holding) into each entry they handle.
    /// </summary>
    private Holding[] newItems;
    /// <summary>
    /// The stored lines of the document still waiting for a partner, as LoadHoldings returned them.
    /// The matching passes clear paired entries, and ReverseRemovedItems then acts on each entry
    /// whose ItemId is still above 0.
    /// </summary>
    private Holding[] existingItems;
    /// <summary>
    /// The shared data helper. Its members are used as a command (myp: parameters, text, execute
    /// calls), an open reader (myr), the parameter being built (mys) and an adapter (myt, in
    /// ShowReport). Each parameter is prepared by a call to myy, myz, mza or myv, then named, given
    /// a value and added to myp.
    /// </summary>
    ReportDataCommand data = new ReportDataCommand();
    /// <summary>
    /// Counts the extra attempts LoadIdWithRetry has made on this instance; once it reaches 2, a
    /// lookup that yields 0 is not retried.
    /// </summary>
    int retryCount = 0;

    /// <summary>
    /// Returns the scalar result of a parameterless query plus one, with the addition done here in
    /// code. A DBNull result becomes an empty string, parses to 0 and yields 1; a result of 41
    /// yields 42. InsertSnapshot draws the document number from it, and UpsertRecord draws a
    /// replacement number.
    /// </summary>
    public int NextSequenceValue()
    {
        // Clearing drops parameters left on the shared command by whatever ran before. This query
        // binds none, and the next line also replaces CommandText, which matters to callers that
        // are building a command of their own.
        data.myp.Parameters.Clear();
        string msg = ResourceStrings.Lookup(507372711);
        data.myp.CommandText = msg;
        msg = data.myp.ExecuteScalar().ToString();
        Int32 value = 0;
        Int32.TryParse(msg, out value);
        // Only the returned copy is incremented; this method binds and writes nothing itself.
        value = value + 1;
        return value;
    }

    /// <summary>
    /// InsertSnapshot uses this result as batch.InvoiceId, the id every line is stored under. So the
    /// query must yield the new header's id for the current user right after the header insert. A
    /// non-integer result becomes 0.
    /// </summary>
    public int CountOpenForUser()
    {
        data.myp.Parameters.Clear();
        string msg = ResourceStrings.Lookup(507334560);
        data.myp.CommandText = msg;
        // The user id bound here is the same value, under the same looked-up name, that
        // InsertSnapshot binds for the header just before it calls this method.
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507050926);
        data.mys.Value = EntryRepository.GetCurrentId();
        data.myp.Parameters.Add(data.mys);
        // ExecuteScalar yields the first column of the first row.
        msg = data.myp.ExecuteScalar().ToString();
        Int32 value = 0;
        Int32.TryParse(msg, out value);
        return value;
    }

    /// <summary>
    /// Recursive. While a row is found for number and documentId, the second command runs with a
    /// fresh NextSequenceValue, and that new number is checked again. It returns the first number
    /// whose check finds no row, and InsertSnapshot stores it back into batch.CustomerId. Recursion ends
    /// only when the lookup comes back empty.
    /// </summary>
    public int UpsertRecord(Int32 documentId, Int32 number)
    {
        // The existence check and the follow-up command bind number and documentId under the same
        // two looked-up names. The check runs as a reader, so only the presence of a row counts,
        // not its contents.
        data.myp.Parameters.Clear();
        string msg = ResourceStrings.Lookup(507372786);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507369832);
        data.mys.Value = number;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507038675);
        data.mys.Value = documentId;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = msg;
        // Read moves to the first row, but no column is read; HasRows alone decides. The reader is
        // closed before the shared command is used again.
        data.myr = data.myp.ExecuteReader();
        data.myr.Read();
        Boolean exists = data.myr.HasRows;
        data.myr.Close();
        if (exists == true)
        {
            data.myp.Parameters.Clear();
            msg = ResourceStrings.Lookup(507372328);
            // NextSequenceValue clears the parameters and replaces CommandText on the shared
            // command. It therefore has to run after the Clear above and before the two parameters
            // below are added, and the new text is kept in msg and set only afterwards. Calling it
            // after the parameters are bound would wipe them.
            number = NextSequenceValue();
            data.myy();
            data.mys.ParameterName = ResourceStrings.Lookup(507369832);
            data.mys.Value = number;
            data.myp.Parameters.Add(data.mys);
            data.myy();
            data.mys.ParameterName = ResourceStrings.Lookup(507038675);
            data.mys.Value = documentId;
            data.myp.Parameters.Add(data.mys);
            data.myp.CommandText = msg;
            data.myp.ExecuteNonQuery();
            // The follow-up command runs with the new number before that number is itself checked.
            // Example: number 7 has a row, NextSequenceValue returns 8, the command runs with 8,
            // and the recursive call checks 8. With no row for 8 the result is 8; otherwise
            // another value is drawn and the cycle repeats.
            return UpsertRecord(documentId, number);
        }
        else
            return number;
    }

    /// <summary>
    /// Saves batch with items, then reports on the result. The insert or update path fills
    /// batch.InvoiceId, and on insert also batch.CustomerId. These values then go either to
    /// AuditLogger.Print or to ShowReport, which receives InvoiceId and PaymentTermId.
    /// </summary>
    public void SaveSnapshot(Batch batch, Holding[] items)
    {
        // original is a separate array made before saving. The update path writes default(Holding)
        // into matched slots of items, and Print below needs the lines as they were passed in.
        Holding[] original = new Holding[items.Length];
        Array.Copy(items, original, items.Length);
        // A CustomerId of 0 marks a document not stored yet. Any other value is taken as the stored
        // number to update.
        if (batch.CustomerId == 0)
        {
            // batch goes by ref so that the CustomerId and InvoiceId set inside reach ShowReport below.
            InsertSnapshot(ref batch, items);
        }
        else
        {
            // UpdateSnapshot finds the header by CustomerId. When no id is found for it, even
            // after the retries, InvoiceId becomes 0, and the later commands and the line
            // reconciliation run for document id 0.
            UpdateSnapshot(ref batch, items);
        }

        // Option05 chooses between the audit logger and the report after the save; never both run.
        if (AppState.Settings.Option05)
        {
            // The logger gets the saved batch, with the ids set during the save, and the lines as
            // they were before the update path cleared any of them.
            AuditLogger logger = new AuditLogger();
            logger.Print(batch, original);
        }
        else
            ShowReport(batch.InvoiceId, batch.PaymentTermId);
    }

    /// <summary>
    /// Reads the first column of the first row returned for number and parses it as the document
    /// id; no row or an unparsable value gives 0. On 0 it sleeps 200 ms and calls itself while
    /// retryCount is below 2. Example with retryCount at 0 and the row readable only on the third
    /// try: 0, retry, 0, retry, then the id is returned. UpdateSnapshot and ReplaceSnapshot take
    /// the result as the document id.
    /// </summary>
    public int LoadIdWithRetry(int number)
    {
        data.myp.Parameters.Clear();
        data.myp.CommandText = ResourceStrings.Lookup(507372443);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507327229);
        data.mys.Value = number;
        data.myp.Parameters.Add(data.mys);
        data.myr = data.myp.ExecuteReader();
        // text stays empty when Read finds no row, and TryParse turns that into 0.
        string text = String.Empty;
        if (data.myr.Read())
        {
            // Only the first column of the first row is used; any further rows are ignored.
            text = data.myr[0].ToString();
        }
        data.myr.Close();
        Int32 id = 0;
        Int32.TryParse(text, out id);
        // A found id returns at once without touching retryCount. Thread.Sleep blocks the calling
        // thread for each 200 ms wait, and the result of the recursive call replaces id.
        if (id == 0 && retryCount < 2)
        {
            retryCount++;
            System.Threading.Thread.Sleep(200);
            id = LoadIdWithRetry(number);
        }
        return id;
    }

    /// <summary>
    /// The order matters. CustomerId is drawn before the header insert so the header carries it. InvoiceId is
    /// read only after the insert, UpsertRecord then needs both values, and the lines go in last
    /// under InvoiceId.
    /// </summary>
    private void InsertSnapshot(ref Batch batch, Holding[] items)
    {
        // Drawing the number first also suits the shared command: NextSequenceValue clears its
        // parameters, so it has to run before any header parameter is added.
        batch.CustomerId = NextSequenceValue();
        data.myp.Parameters.Clear();
        // The header text is two looked-up strings joined. It is kept in msg and assigned to the
        // command only after every parameter is bound.
        string msg = ResourceStrings.Lookup(507372482);
        msg = msg + ResourceStrings.Lookup(507372109);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507333909);
        data.mys.Value = batch.PaymentTermId;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507327229);
        data.mys.Value = batch.CustomerId;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507340437);
        data.mys.Value = batch.BranchId;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507076029);
        // A fixed value of 2 is bound here for each inserted header; the header update in
        // UpdateSnapshot does not bind this parameter.
        data.mys.Value = 2;
        data.myp.Parameters.Add(data.mys);
        data.myz();
        // Only the date part of InvoiceDate is stored; the time of day is dropped.
        data.mys.Value = batch.InvoiceDate.Date;
        data.mys.ParameterName = ResourceStrings.Lookup(507050750);
        data.myp.Parameters.Add(data.mys);
        // Subtotal, Discount and Tax are each prepared with mza, the same call used for the line
        // amounts in InsertItems.
        data.mza();
        data.mys.ParameterName = ResourceStrings.Lookup(507050723);
        data.mys.Value = batch.Subtotal;
        data.myp.Parameters.Add(data.mys);
        data.mza();
        data.mys.ParameterName = ResourceStrings.Lookup(507050270);
        data.mys.Value = batch.Discount;
        data.myp.Parameters.Add(data.mys);
        data.mza();
        data.mys.ParameterName = ResourceStrings.Lookup(507050243);
        data.mys.Value = batch.Tax;
        data.myp.Parameters.Add(data.mys);
        // Note is prepared with myv, the call ReplaceSnapshot also uses for its text parameter.
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(506998615);
        data.mys.Value = batch.Note;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507050309);
        data.mys.Value = ItemGateway.GetMode();
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507050926);
        // CountOpenForUser binds this same user value under the same name right after this insert,
        // and its result becomes InvoiceId.
        data.mys.Value = EntryRepository.GetCurrentId();
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = msg;
        data.myp.ExecuteNonQuery();
        batch.InvoiceId = CountOpenForUser();
        // CustomerId is replaced when UpsertRecord finds a row for the current number.
        batch.CustomerId = UpsertRecord(batch.InvoiceId, batch.CustomerId);
        // On this path each line goes straight through InsertItems; no stored lines are loaded or
        // compared.
        InsertItems(batch.InvoiceId, items);
    }

    /// <summary>
    /// Every line in items is inserted, with no matching against stored rows. priceId stays 0 for
    /// lines whose IsActive is false.
    /// </summary>
    private void InsertItems(Int32 documentId, Holding[] items)
    {
        // One calculator and one account lookup serve the whole loop. Each line binds documentId,
        // ItemId, UnitId, Cost, WarehouseId, Price, MinimumStock, MaximumStock and priceId. Name
        // and IsActive reach the command only through priceId.
        PriceCalculator calculator = new PriceCalculator();
        AccountLookup accounts = new AccountLookup();
        foreach (Holding item in items)
        {
            int priceId = 0;
            if (item.IsActive)
            {
                // GetLinkedKey turns the line's ItemId and Name into the value bound as the price
                // id. The loaders in this class set IsActive exactly when CategoryId is non-zero,
                // and only then read Name.
                priceId = calculator.GetLinkedKey(item.ItemId, item.Name);
            }
            else
                priceId = 0;
            // The rate update for the line runs before its insert command. Its account comes from
            // AccountLookup.GetLevel applied to the line's UnitId.
            UpdateCostOnInsert(item, accounts.GetLevel(item.UnitId));
            // The same command object is reused for every line, so the parameters of the previous
            // line are cleared first.
            data.myp.Parameters.Clear();
            string msg = ResourceStrings.Lookup(507372231);
            data.myy();
            data.mys.ParameterName = ResourceStrings.Lookup(507038675);
            data.mys.Value = documentId;
            data.myp.Parameters.Add(data.mys);
            data.myy();
            data.mys.ParameterName = ResourceStrings.Lookup(507086149);
            data.mys.Value = item.ItemId;
            data.myp.Parameters.Add(data.mys);
            data.myy();
            data.mys.ParameterName = ResourceStrings.Lookup(507075751);
            data.mys.Value = item.UnitId;
            data.myp.Parameters.Add(data.mys);
            data.mza();
            data.mys.ParameterName = ResourceStrings.Lookup(507075798);
            data.mys.Value = item.Cost;
            data.myp.Parameters.Add(data.mys);
            data.myy();
            data.mys.ParameterName = ResourceStrings.Lookup(507050102);
            data.mys.Value = item.WarehouseId;
            data.myp.Parameters.Add(data.mys);
            data.mza();
            data.mys.ParameterName = ResourceStrings.Lookup(507050104);
            data.mys.Value = item.Price;
            data.myp.Parameters.Add(data.mys);
            data.mza();
            data.mys.ParameterName = ResourceStrings.Lookup(507050093);
            data.mys.Value = item.MinimumStock;
            data.myp.Parameters.Add(data.mys);
            data.mza();
            data.mys.ParameterName = ResourceStrings.Lookup(507050141);
            data.mys.Value = item.MaximumStock;
            data.myp.Parameters.Add(data.mys);
            data.myy();
            data.mys.ParameterName = ResourceStrings.Lookup(507050125);
            data.mys.Value = priceId;
            data.myp.Parameters.Add(data.mys);
            data.myp.CommandText = msg;
            data.myp.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Recomputes the stored cost for ItemId under accountId when a line is added. The line's unit
    /// cost is MaximumStock divided by the amount for WarehouseId, rounded to 6 places. An equal cost writes
    /// nothing. The line's unit cost is written outright when the stored cost is zero, when the
    /// balance is zero or below, or when the balance is not above factor × Cost. Only a balance
    /// above factor × Cost is blended.
    /// </summary>
    private void UpdateCostOnInsert(Holding item, int accountId)
    {
        PriceCalculator calculator = new PriceCalculator();
        RecordRepository records = new RecordRepository();
        double currentCost = 0;
        double newCost = 0;
        double balance = 0;
        double factor = 0;
        // A currentCost of 0 is taken as meaning that no rate is stored yet for this item and
        // account.
        currentCost = calculator.GetRateValue(item.ItemId, accountId);
        factor = records.GetAmount(item.WarehouseId);
        // factor comes from RecordRepository for the line's WarehouseId. Example: MaximumStock 12
        // and factor 4 give 3. With factor 0 the double division yields infinity or NaN instead of
        // throwing, and that value flows into the comparisons and into SaveRate.
        newCost = Math.Round(item.MaximumStock / factor, 6);
        // newCost is rounded to 6 places, but currentCost is compared as read, so only an exact
        // double match skips the write.
        if (newCost == currentCost)
        {
        }
        else if (currentCost == 0)
        {
            calculator.SaveRate(item.ItemId, newCost, accountId);
        }
        else
        {
            // The balance query runs only once a stored rate exists and differs from newCost.
            balance = calculator.GetSumByFilter(item.ItemId, accountId, new int[0]);
            if (balance == 0)
            {
                calculator.SaveRate(item.ItemId, newCost, accountId);
            }
            else if (balance < 0)
            {
                calculator.SaveRate(item.ItemId, newCost, accountId);
            }
            else
            {
                if (balance == (factor * item.Cost))
                {
                    calculator.SaveRate(item.ItemId, newCost, accountId);
                }
                else if (balance < (factor * item.Cost))
                {
                    calculator.SaveRate(item.ItemId, newCost, accountId);
                }
                else
                {
                    // Reached only when balance > factor × Cost, so the divisor is positive for
                    // finite values. Example: balance 10, currentCost 5, Cost 2, MaximumStock 6, factor 1
                    // gives (50 − 12) / (10 − 2) = 4.75.
                    newCost = Math.Round(((balance * currentCost) - (item.Cost * item.MaximumStock)) / (balance - (factor * item.Cost)), 6);

                    calculator.SaveRate(item.ItemId, newCost, accountId);
                }
            }
        }
    }

    /// <summary>
    /// Updates the header found by CustomerId and looks its id up again into InvoiceId. It then runs a second
    /// command keyed by that id with the mode and the current user, and reconciles the lines last.
    /// </summary>
    private void UpdateSnapshot(ref Batch batch, Holding[] items)
    {
        data.myp.Parameters.Clear();
        string msg = ResourceStrings.Lookup(507371915);
        data.myy();
        // PaymentTermId is bound here under a different looked-up name than in InsertSnapshot; the
        // update has its own command text.
        data.mys.ParameterName = ResourceStrings.Lookup(507284195);
        data.mys.Value = batch.PaymentTermId;
        data.myp.Parameters.Add(data.mys);
        data.myz();
        data.mys.Value = batch.InvoiceDate.Date;
        data.mys.ParameterName = ResourceStrings.Lookup(507050750);
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507340437);
        data.mys.Value = batch.BranchId;
        data.myp.Parameters.Add(data.mys);
        data.mza();
        data.mys.ParameterName = ResourceStrings.Lookup(507050723);
        data.mys.Value = batch.Subtotal;
        data.myp.Parameters.Add(data.mys);
        data.mza();
        data.mys.ParameterName = ResourceStrings.Lookup(507050270);
        data.mys.Value = batch.Discount;
        data.myp.Parameters.Add(data.mys);
        data.mza();
        data.mys.ParameterName = ResourceStrings.Lookup(507050243);
        data.mys.Value = batch.Tax;
        data.myp.Parameters.Add(data.mys);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(506998615);
        data.mys.Value = batch.Note;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507327229);
        // CustomerId is bound last. The update neither draws a new number nor calls UpsertRecord,
        // so the number stays as passed in.
        data.mys.Value = batch.CustomerId;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = msg;
        data.myp.ExecuteNonQuery();
        // LoadIdWithRetry replaces the command's parameters and text, so it runs only after the
        // update has executed. Its result feeds both the command below and UpdateItems.
        batch.InvoiceId = LoadIdWithRetry(batch.CustomerId);
        data.myp.Parameters.Clear();
        // The second command binds the new InvoiceId together with the mode and user current at
        // the time of this call.
        msg = ResourceStrings.Lookup(507334031);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507038675);
        data.mys.Value = batch.InvoiceId;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507050309);
        data.mys.Value = ItemGateway.GetMode();
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507050926);
        data.mys.Value = EntryRepository.GetCurrentId();
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = msg;
        data.myp.ExecuteNonQuery();
        UpdateItems(batch.InvoiceId, items);
    }

    /// <summary>
    /// Reconciles the edited lines with the stored ones. Only lines with IsTaxable set are candidates for
    /// writing. Each step below removes the lines it handles by setting them to default(Holding).
    /// </summary>
    private void UpdateItems(Int32 documentId, Holding[] items)
    {
        // newItems is the caller's array itself, not a copy, so every match below overwrites
        // entries in the array SaveSnapshot received. default(Holding) is the "done" marker: its
        // IsTaxable is false and its ItemId is 0, which takes a line out of every later step.
        newItems = items;
        // LoadHoldings reads newItems, so newItems must be assigned first. It already drops each
        // stored line that equals a line without IsTaxable, and clears that new line.
        existingItems = LoadHoldings(documentId);
        // count is the number of lines marked IsTaxable. LoadHoldings cleared only untaxed
        // entries, so this equals the IsTaxable lines passed in. Only whether it is above 0
        // matters below.
        int count = 0;
        foreach (Holding item in newItems)
        {
            if (item.IsTaxable)
            {
                count++;
            }
        }
        // The three matching passes run only when stored lines remain and at least one line has
        // IsTaxable. Their order sets priority: first an exact match, then all fields but the price
        // entry, then all fields but UnitId.
        if ((existingItems.Length != 0) && (count > 0))
        {
            // MatchUnchangedItems runs no command; each of the next two passes runs one update
            // command per pair it finds.
            MatchUnchangedItems();
            UpdateMatchedItems(documentId);
            UpdateChangedAccounts(documentId);
        }

        // Stored lines whose ItemId is still above 0 were paired with no new line. A stored line with
        // a ItemId of 0 or below is never reversed.
        count = 0;
        foreach (Holding existing in existingItems)
        {
            if (existing.ItemId > 0)
            {
                count++;
            }
        }
        if (count > 0)
        {
            // Reversals run before the inserts below. For the same item, the rate adjustment for a
            // removed line therefore happens before the one for a newly inserted line.
            ReverseRemovedItems(documentId);
        }
        PriceCalculator calculator = new PriceCalculator();
        AccountLookup accounts = new AccountLookup();
        // Whatever still has IsTaxable after the passes is inserted as a new line, with the same cost
        // update as in InsertItems.
        foreach (Holding item in newItems)
        {
            if (item.IsTaxable)
            {
                int priceId = 0;
                if (item.IsActive)
                {
                    priceId = calculator.GetLinkedKey(item.ItemId, item.Name);
                }
                else
                    priceId = 0;
                UpdateCostOnInsert(item, accounts.GetLevel(item.UnitId));
                data.myp.Parameters.Clear();
                // Same command text and parameter set as InsertItems, bound under documentId.
                string msg = ResourceStrings.Lookup(507372231);
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507038675);
                data.mys.Value = documentId;
                data.myp.Parameters.Add(data.mys);
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507086149);
                data.mys.Value = item.ItemId;
                data.myp.Parameters.Add(data.mys);
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507075751);
                data.mys.Value = item.UnitId;
                data.myp.Parameters.Add(data.mys);
                data.mza();
                data.mys.ParameterName = ResourceStrings.Lookup(507075798);
                data.mys.Value = item.Cost;
                data.myp.Parameters.Add(data.mys);
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507050102);
                data.mys.Value = item.WarehouseId;
                data.myp.Parameters.Add(data.mys);
                data.mza();
                data.mys.ParameterName = ResourceStrings.Lookup(507050104);
                data.mys.Value = item.Price;
                data.myp.Parameters.Add(data.mys);
                data.mza();
                data.mys.ParameterName = ResourceStrings.Lookup(507050093);
                data.mys.Value = item.MinimumStock;
                data.myp.Parameters.Add(data.mys);
                data.mza();
                data.mys.ParameterName = ResourceStrings.Lookup(507050141);
                data.mys.Value = item.MaximumStock;
                data.myp.Parameters.Add(data.mys);
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507050125);
                data.mys.Value = priceId;
                data.myp.Parameters.Add(data.mys);
                data.myp.CommandText = msg;
                data.myp.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Returns the stored lines of documentId that no line without IsTaxable in newItems matches exactly.
    /// newItems must be set before the call; with an empty newItems every stored row comes back.
    /// </summary>
    public Holding[] LoadHoldings(Int32 documentId)
    {
        data.myp.Parameters.Clear();
        // The query text is two looked-up strings joined, and documentId is its only parameter.
        string sql = ResourceStrings.Lookup(507371599);
        sql = sql + ResourceStrings.Lookup(507346677);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507038675);
        data.mys.Value = documentId;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = sql;
        data.myr = data.myp.ExecuteReader();
        Holding[] items = new Holding[0];
        while (data.myr.Read())
        {
            Holding item = default(Holding);
            // Int32.Parse and Double.Parse read each column through ToString in the current
            // culture. A DBNull column gives an empty string, and Parse then throws a
            // FormatException.
            item.ItemId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018536)].ToString());
            item.CategoryId = Int32.Parse(data.myr[ResourceStrings.Lookup(506987598)].ToString());
            item.WarehouseId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018587)].ToString());
            item.UnitId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018922)].ToString());
            item.Cost = Double.Parse(data.myr[ResourceStrings.Lookup(507018604)].ToString());
            item.Price = Double.Parse(data.myr[ResourceStrings.Lookup(507018656)].ToString());
            item.MinimumStock = Double.Parse(data.myr[ResourceStrings.Lookup(507018699)].ToString());
            item.MaximumStock = Double.Parse(data.myr[ResourceStrings.Lookup(507016783)].ToString());
            // Name is read only when CategoryId is non-zero. Otherwise Name stays null and IsActive is false.
            if (item.CategoryId != 0)
            {
                item.IsActive = true;
                item.Name = data.myr[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
                item.IsActive = false;
            // IsNewItem runs while the reader is open. It touches only newItems and runs no
            // command, so the shared command is not disturbed.
            if (IsNewItem(item))
            {
                // Each kept row grows the array by one. With no kept rows an empty array is
                // returned, never null.
                Array.Resize(ref items, items.Length + 1);
                int index = items.Length - 1;
                items[index] = item;
            }
        }
        data.myr.Close();
        return items;
    }

    /// <summary>
    /// Returns false, and clears the matching newItems entry, when a line without IsTaxable equals stored
    /// on ItemId, UnitId, Cost, WarehouseId, Price, MinimumStock and the price entry. Clearing it means one new line absorbs
    /// at most one stored line, so two identical stored rows are both dropped only if two identical
    /// new lines exist.
    /// </summary>
    private bool IsNewItem(Holding stored)
    {
        // The scan stops at the first matching untaxed line, so of two equal untaxed lines the
        // earlier one is cleared first.
        for (int index = 0; index < newItems.Length; index++)
        {
            // Lines with IsTaxable are passed over here; they are left for the passes in
            // UpdateItems.
            if (!newItems[index].IsTaxable)
            {
                // MaximumStock is not among the compared fields, so lines that differ only there
                // count as equal.
                if (newItems[index].ItemId == stored.ItemId)
                {
                    if (newItems[index].UnitId == stored.UnitId)
                    {
                        if (newItems[index].Cost == stored.Cost)
                        {
                            if (newItems[index].WarehouseId == stored.WarehouseId)
                            {
                                if (newItems[index].Price == stored.Price)
                                {
                                    if (newItems[index].MinimumStock == stored.MinimumStock)
                                    {
                                        // Two lines agree on the price entry when neither has one,
                                        // or when their Name strings are equal.
                                        if (((newItems[index].CategoryId == 0) && (!stored.IsActive)) || (newItems[index].Name == stored.Name))
                                        {
                                            newItems[index] = default(Holding);
                                            return false;
                                        }   
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Pairs each IsTaxable line with the first stored line that is equal on every compared field, and
    /// clears both. Nothing is written, since the stored row already holds those values.
    /// </summary>
    private void MatchUnchangedItems()
    {
        for (int index = 0; index < newItems.Length; index++)
        {
            // Entries already cleared have IsTaxable false and are skipped, so no new line is
            // paired twice.
            if (newItems[index].IsTaxable)
            {
                for (int other = 0; other < existingItems.Length; other++)
                {
                    // As in IsNewItem, MaximumStock is not among the compared fields.
                    if (existingItems[other].ItemId == newItems[index].ItemId)
                    {
                        if (existingItems[other].UnitId == newItems[index].UnitId)
                        {
                            if (existingItems[other].Cost == newItems[index].Cost)
                            {
                                if (existingItems[other].WarehouseId == newItems[index].WarehouseId)
                                {
                                    if (existingItems[other].Price == newItems[index].Price)
                                    {
                                        if (existingItems[other].MinimumStock == newItems[index].MinimumStock)
                                        {
                                            // The price-entry test mirrors the one in IsNewItem
                                            // with the roles swapped: here the stored CategoryId
                                            // and the new line's IsActive decide the no-entry
                                            // case.
                                            if (((existingItems[other].CategoryId == 0) && (!newItems[index].IsActive)) || (existingItems[other].Name == newItems[index].Name))
                                            {
                                                newItems[index] = default(Holding);
                                                existingItems[other] = default(Holding);
                                                // break stops at the first stored partner, so
                                                // duplicate stored lines are paired one by one with
                                                // duplicate new lines.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Pairs lines equal on every field but the price entry. The update sends the new line's price
    /// id together with the stored CategoryId, and then both lines are cleared. The break keeps it to one
    /// pairing per new line.
    /// </summary>
    private void UpdateMatchedItems(Int32 documentId)
    {
        for (int index = 0; index < newItems.Length; index++)
        {
            if (newItems[index].IsTaxable)
            {
                for (int other = 0; other < existingItems.Length; other++)
                {
                    if (existingItems[other].ItemId == newItems[index].ItemId)
                    {
                        if (existingItems[other].UnitId == newItems[index].UnitId)
                        {
                            if (existingItems[other].Cost == newItems[index].Cost)
                            {
                                if (existingItems[other].WarehouseId == newItems[index].WarehouseId)
                                {
                                    if (existingItems[other].Price == newItems[index].Price)
                                    {
                                        // MatchUnchangedItems has already taken the exact pairs,
                                        // so a pair that reaches this point usually differs in the
                                        // price entry.
                                        if (existingItems[other].MinimumStock == newItems[index].MinimumStock)
                                        {
                                            int priceId = 0;
                                            Holding item = newItems[index];
                                            PriceCalculator calculator = new PriceCalculator();
                                            // The price id is recomputed from the new line, as in
                                            // InsertItems; a line without IsActive sends 0.
                                            if (item.IsActive)
                                            {
                                                priceId = calculator.GetLinkedKey(item.ItemId, item.Name);
                                            }
                                            else
                                                priceId = 0;
                                            // MaximumStock is not bound in this update. The stored
                                            // CategoryId goes under its own looked-up name,
                                            // separate from the price-id name.
                                            data.myp.Parameters.Clear();
                                            string msg = ResourceStrings.Lookup(507371754);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507050125);
                                            data.mys.Value = priceId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507038675);
                                            data.mys.Value = documentId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507086149);
                                            data.mys.Value = item.ItemId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507075751);
                                            data.mys.Value = item.UnitId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.mza();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507075798);
                                            data.mys.Value = item.Cost;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507050102);
                                            data.mys.Value = item.WarehouseId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.mza();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507050104);
                                            data.mys.Value = item.Price;
                                            data.myp.Parameters.Add(data.mys);
                                            data.mza();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507050093);
                                            data.mys.Value = item.MinimumStock;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507345965);
                                            data.mys.Value = existingItems[other].CategoryId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myp.CommandText = msg;
                                            data.myp.ExecuteNonQuery();
                                            newItems[index] = default(Holding);
                                            existingItems[other] = default(Holding);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Pairs lines equal on everything but UnitId. The update sends the new UnitId alongside the stored
    /// UnitId and CategoryId.
    /// </summary>
    private void UpdateChangedAccounts(Int32 documentId)
    {
        for (int index = 0; index < newItems.Length; index++)
        {
            if (newItems[index].IsTaxable)
            {
                for (int other = 0; other < existingItems.Length; other++)
                {
                    // Here the price-entry test comes right after ItemId, and neither UnitId nor
                    // MaximumStock is compared.
                    if (existingItems[other].ItemId == newItems[index].ItemId)
                    {
                        if (((existingItems[other].CategoryId == 0) && (!newItems[index].IsActive)) || (existingItems[other].Name == newItems[index].Name))
                        {
                            if (existingItems[other].Cost == newItems[index].Cost)
                            {
                                if (existingItems[other].WarehouseId == newItems[index].WarehouseId)
                                {
                                    if (existingItems[other].Price == newItems[index].Price)
                                    {
                                        if (existingItems[other].MinimumStock == newItems[index].MinimumStock)
                                        {
                                            Holding item = newItems[index];
                                            data.myp.Parameters.Clear();
                                            string msg = ResourceStrings.Lookup(507375570);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507075751);
                                            data.mys.Value = item.UnitId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507038675);
                                            data.mys.Value = documentId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507086149);
                                            data.mys.Value = item.ItemId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.mza();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507075798);
                                            data.mys.Value = item.Cost;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507050102);
                                            data.mys.Value = item.WarehouseId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.mza();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507050104);
                                            data.mys.Value = item.Price;
                                            data.myp.Parameters.Add(data.mys);
                                            data.mza();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507050093);
                                            data.mys.Value = item.MinimumStock;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507050125);
                                            // The stored CategoryId is bound under the price-id
                                            // name the inserts use, and the stored UnitId under a
                                            // second UnitId name, alongside the new UnitId bound
                                            // first.
                                            data.mys.Value = existingItems[other].CategoryId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myy();
                                            data.mys.ParameterName = ResourceStrings.Lookup(507345702);
                                            data.mys.Value = existingItems[other].UnitId;
                                            data.myp.Parameters.Add(data.mys);
                                            data.myp.CommandText = msg;
                                            data.myp.ExecuteNonQuery();
                                            newItems[index] = default(Holding);
                                            existingItems[other] = default(Holding);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// For each stored line with ItemId &gt; 0, reverses its cost effect and then runs the removal
    /// command. Cleared entries have ItemId 0 and are skipped.
    /// </summary>
    private void ReverseRemovedItems(Int32 documentId)
    {
        // GetLevel is applied to the stored line's UnitId, the same mapping InsertItems and
        // UpdateItems use before an insert.
        AccountLookup accounts = new AccountLookup();
        foreach (Holding existing in existingItems)
        {
            if (existing.ItemId > 0)
            {
                UpdateCostOnReverse(existing, accounts.GetLevel(existing.UnitId));
                data.myp.Parameters.Clear();
                string msg = ResourceStrings.Lookup(507375294);
                // Every stored field except MaximumStock is bound for the removal, together with
                // documentId.
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507038675);
                data.mys.Value = documentId;
                data.myp.Parameters.Add(data.mys);
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507086149);
                data.mys.Value = existing.ItemId;
                data.myp.Parameters.Add(data.mys);
                data.mza();
                data.mys.ParameterName = ResourceStrings.Lookup(507075798);
                data.mys.Value = existing.Cost;
                data.myp.Parameters.Add(data.mys);
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507050102);
                data.mys.Value = existing.WarehouseId;
                data.myp.Parameters.Add(data.mys);
                data.mza();
                data.mys.ParameterName = ResourceStrings.Lookup(507050104);
                data.mys.Value = existing.Price;
                data.myp.Parameters.Add(data.mys);
                data.mza();
                data.mys.ParameterName = ResourceStrings.Lookup(507050093);
                data.mys.Value = existing.MinimumStock;
                data.myp.Parameters.Add(data.mys);
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507075751);
                data.mys.Value = existing.UnitId;
                data.myp.Parameters.Add(data.mys);
                data.myy();
                data.mys.ParameterName = ResourceStrings.Lookup(507050125);
                data.mys.Value = existing.CategoryId;
                data.myp.Parameters.Add(data.mys);
                data.myp.CommandText = msg;
                data.myp.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Adjusts the stored rate of the item under accountId when a stored line is removed. The
    /// line's unit cost is MaximumStock / factor, rounded to 6 places. Unlike UpdateCostOnInsert,
    /// the zero-rate test comes before the equality test, so a stored rate of 0 is rewritten even
    /// when it equals that cost. Otherwise an equal rate writes nothing, a balance of zero or below
    /// writes the unit cost, and a positive balance writes (balance × currentCost + Cost ×
    /// MaximumStock) / (balance + factor × Cost).
    /// </summary>
    private void UpdateCostOnReverse(Holding item, int accountId)
    {
        PriceCalculator calculator = new PriceCalculator();
        RecordRepository records = new RecordRepository();
        double currentCost = 0;
        double newCost = 0;
        double balance = 0;
        double factor = 0;
        currentCost = calculator.GetRateValue(item.ItemId, accountId);
        factor = records.GetAmount(item.WarehouseId);
        // Example: MaximumStock 10 and factor 2 give 5. With factor 0 the double division yields
        // infinity or NaN rather than throwing.
        newCost = Math.Round(item.MaximumStock / factor, 6);
        if (currentCost == 0)
        {
            calculator.SaveRate(item.ItemId, newCost, accountId);
        }
        else 
        {
            if (newCost == currentCost)
            {
                return;
            }
            // The balance is read only when a rate exists and differs from the line's unit cost.
            balance = calculator.GetSumByFilter(item.ItemId, accountId, new int[0]);
            if (balance == 0)
            {
                calculator.SaveRate(item.ItemId, newCost, accountId);
            }
            else if (balance < 0)
            {
                balance = balance * (-1);
                if ((balance) == (factor * item.Cost))
                {
                    calculator.SaveRate(item.ItemId, newCost, accountId);
                }
                else if ((balance) > (factor * item.Cost))
                {
                    calculator.SaveRate(item.ItemId, newCost, accountId);
                }
                else
                {
                    calculator.SaveRate(item.ItemId, newCost, accountId);
                }
            }
            else
            {
                // Reached only for a positive balance. Example: balance 8, currentCost 4.75, Cost
                // 2, MaximumStock 6, factor 1 gives (38 + 12) / (8 + 2) = 5, the cost the
                // UpdateCostOnInsert example started from.
                newCost = Math.Round(((balance * currentCost) + (item.Cost * item.MaximumStock)) / (balance + (factor * item.Cost)), 6);
                calculator.SaveRate(item.ItemId, newCost, accountId);
            }
        }
    }

    /// <summary>
    /// Runs three commands for the document with this number, then reverses its lines. The id is
    /// looked up first. One command is keyed by number, one by the id, and a third binds document
    /// id 0, the current mode and user, and a text made from number. After that, every stored line
    /// still found for the id gets its rate reversed and its removal command run.
    /// </summary>
    public void ReplaceSnapshot(Int32 number)
    {
        // The id lookup comes first and feeds the second command and the line reversal; when no id
        // is found, they run for 0.
        Int32 documentId = LoadIdWithRetry(number);
        data.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507374954);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507327229);
        data.mys.Value = number;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = sql;
        data.myp.ExecuteNonQuery();
        data.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507333669);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507038675);
        data.mys.Value = documentId;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = sql;
        data.myp.ExecuteNonQuery();
        data.myp.Parameters.Clear();
        sql = ResourceStrings.Lookup(507333757);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507038675);
        // This parameter is bound to 0, not to documentId.
        data.mys.Value = 0;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507050309);
        data.mys.Value = ItemGateway.GetMode();
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507050926);
        data.mys.Value = EntryRepository.GetCurrentId();
        data.myp.Parameters.Add(data.mys);
        data.myv();
        data.mys.ParameterName = ResourceStrings.Lookup(507045143);
        // The text is number in decimal followed by a looked-up suffix; number 42 gives "42" and
        // then that suffix.
        data.mys.Value = number.ToString() + ResourceStrings.Lookup(507375018);
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = sql;
        data.myp.ExecuteNonQuery();
        // An empty newItems makes LoadHoldings keep every stored row it finds as those commands
        // left them. ReverseRemovedItems then reverses each row with ItemId > 0.
        newItems = new Holding[0];
        existingItems = LoadHoldings(documentId);
        ReverseRemovedItems(documentId);
    }

    /// <summary>
    /// Expects a stored header for number: the Read result is not checked before the columns are
    /// read. The lines returned also carry Barcode, Location and Supplier, which LoadHoldings never sets.
    /// </summary>
    public Holding[] LoadSnapshot(Int32 number, out Batch batch)
    {
        data.myp.Parameters.Clear();
        // Uses the same header query and parameter name as GetSequence and GetRateAndTotals.
        string msg = ResourceStrings.Lookup(507374611);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507327229);
        data.mys.Value = number;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = msg;
        data.myr = data.myp.ExecuteReader();
        Batch header = default(Batch);
        data.myr.Read();
        header.InvoiceId = Int32.Parse(data.myr[ResourceStrings.Lookup(506993176)].ToString());
        header.Sequence = Int32.Parse(data.myr[ResourceStrings.Lookup(507106680)].ToString());
        // DateTime.Parse reads the column's string form in the current culture.
        header.InvoiceDate = DateTime.Parse(data.myr[ResourceStrings.Lookup(507007819)].ToString());
        header.CustomerId = Int32.Parse(data.myr[ResourceStrings.Lookup(507208758)].ToString());
        header.BranchId = Int32.Parse(data.myr[ResourceStrings.Lookup(507336620)].ToString());
        header.PaymentTermId = Int32.Parse(data.myr[ResourceStrings.Lookup(507095193)].ToString());
        header.Note = data.myr[ResourceStrings.Lookup(507007886)].ToString();
        header.Subtotal = Double.Parse(data.myr[ResourceStrings.Lookup(507038243)].ToString());
        header.Discount = Double.Parse(data.myr[ResourceStrings.Lookup(507038289)].ToString());
        header.Tax = Double.Parse(data.myr[ResourceStrings.Lookup(507012012)].ToString());

        data.myr.Close();
        batch = header;
        data.myp.Parameters.Clear();
        msg = ResourceStrings.Lookup(507374672);
        // The line query is three looked-up strings joined, keyed by the InvoiceId just read.
        msg = msg + ResourceStrings.Lookup(507336819);
        msg = msg + ResourceStrings.Lookup(507332354);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507038675);
        data.mys.Value = header.InvoiceId;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = msg;
        data.myr = data.myp.ExecuteReader();
        Holding[] items = new Holding[0];
        while (data.myr.Read())
        {
            // Fields are written straight into the new slot. IsTaxable is not set on loaded lines.
            Array.Resize(ref items, items.Length + 1);
            int index = items.Length - 1;

            items[index].ItemId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018536)].ToString());
            items[index].CategoryId = Int32.Parse(data.myr[ResourceStrings.Lookup(506987598)].ToString());
            items[index].WarehouseId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018587)].ToString());
            items[index].UnitId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018922)].ToString());
            items[index].Cost = Double.Parse(data.myr[ResourceStrings.Lookup(507018604)].ToString());
            items[index].Price = Double.Parse(data.myr[ResourceStrings.Lookup(507018656)].ToString());
            items[index].MinimumStock = Double.Parse(data.myr[ResourceStrings.Lookup(507018699)].ToString());
            items[index].MaximumStock = Double.Parse(data.myr[ResourceStrings.Lookup(507016783)].ToString());
            if (items[index].CategoryId != 0)
            {
                items[index].IsActive = true;
                items[index].Name = data.myr[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
                items[index].IsActive = false;

            items[index].Barcode = data.myr[ResourceStrings.Lookup(507018572)].ToString();
            items[index].Location = data.myr[ResourceStrings.Lookup(507018638)].ToString();
            items[index].Supplier = data.myr[ResourceStrings.Lookup(507018306)].ToString();
        }
        data.myr.Close();
        return items;
    }

    /// <summary>
    /// Reads the first row of a query keyed by ownerId and returns the column that LoadSnapshot
    /// parses into PaymentTermId, or 0 when no row comes back. A non-numeric value makes
    /// Int32.Parse throw.
    /// </summary>
    public int GetRevision(Int32 ownerId)
    {
        data.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507345555);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507104335);
        data.mys.Value = ownerId;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = sql;
        data.myr = data.myp.ExecuteReader();
        Int32 result = 0;
        // HasRows tells whether the result had any row; Read is still needed before a column can
        // be read.
        data.myr.Read();
        if (data.myr.HasRows)
            result = Int32.Parse(data.myr[ResourceStrings.Lookup(507095193)].ToString());
        data.myr.Close();
        return result;
    }

    /// <summary>
    /// Runs the header query of LoadSnapshot for number and returns the column LoadSnapshot parses
    /// into BranchId, or 0 when no header is found.
    /// </summary>
    public int GetSequence(Int32 number)
    {
        data.myp.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507374611);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507327229);
        data.mys.Value = number;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = sql;
        data.myr = data.myp.ExecuteReader();
        Int32 result = 0;
        data.myr.Read();
        if (data.myr.HasRows)
            result = Int32.Parse(data.myr[ResourceStrings.Lookup(507336620)].ToString());
        data.myr.Close();
        return result;
    }



    /// <summary>
    /// ownerId is bound to two parameters. Only filter[0] is used, and only when filter is
    /// non-empty; further entries are ignored. With ShowEmail off, WarehouseId stays 0.
    /// </summary>
    public Holding[] QueryHoldings(Int32 ownerId, Int32[] filter)
    {
        data.myp.Parameters.Clear();
        string msg = ResourceStrings.Lookup(507374818);
        // With ShowEmail set, one looked-up fragment is appended twice, before and after the owner
        // part, and WarehouseId is parsed from each row.
        if (ConfigLoader.Options.ShowEmail)
            msg = msg + ResourceStrings.Lookup(507345135);
        msg = msg + ResourceStrings.Lookup(507374466);
        // The filter fragment and the filter parameter are added under the same test, so text and
        // parameters stay in step.
        if (filter.Length != 0)
        {
            msg = msg + ResourceStrings.Lookup(507328929);
        }
        msg = msg + ResourceStrings.Lookup(507340243);

        if (ConfigLoader.Options.ShowEmail)
            msg = msg + ResourceStrings.Lookup(507345135);

        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507104335);
        data.mys.Value = ownerId;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        // The second owner parameter uses the name under which InsertSnapshot binds BranchId.
        data.mys.ParameterName = ResourceStrings.Lookup(507340437);
        data.mys.Value = ownerId;
        data.myp.Parameters.Add(data.mys);
        if (filter.Length != 0)
        {
            data.myy();
            // filter[0] goes under the name InsertSnapshot uses for CustomerId and the header
            // queries use for number.
            data.mys.ParameterName = ResourceStrings.Lookup(507327229);
            data.mys.Value = filter[0];
            data.myp.Parameters.Add(data.mys);
        }
        data.myp.CommandText = msg;
        data.myr = data.myp.ExecuteReader();
        Holding[] items = new Holding[0];
        while (data.myr.Read())
        {
            Array.Resize(ref items, items.Length + 1);
            int index = items.Length - 1;

            items[index].ItemId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018536)].ToString());
            items[index].CategoryId = Int32.Parse(data.myr[ResourceStrings.Lookup(506987598)].ToString());
            if (items[index].CategoryId != 0)
            {
                items[index].IsActive = true;
                items[index].Name = data.myr[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
                items[index].IsActive = false;
            items[index].UnitId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018922)].ToString());
            // Cost comes from a different column than in LoadHoldings and LoadSnapshot, and it is
            // not rounded here.
            items[index].Cost = Double.Parse(data.myr[ResourceStrings.Lookup(507010856)].ToString());
            if (ConfigLoader.Options.ShowEmail)
                items[index].WarehouseId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018587)].ToString());
        }
        data.myr.Close();
        return items;
    }

    /// <summary>
    /// Binds parameters the same way as QueryHoldings. A row is dropped when its value, rounded to
    /// 3 places, is 0 or below. For example, 0.0004 becomes 0 and is skipped, while 0.0006 becomes
    /// 0.001 and is kept. The rounded value is what goes into Cost.
    /// </summary>
    public Holding[] QueryPositiveHoldings(Int32 ownerId, Int32[] filter)
    {
        data.myp.Parameters.Clear();
        // The text is assembled from looked-up fragments. Here ShowEmail chooses one of two
        // fragments rather than adding one.
        string msg = ResourceStrings.Lookup(507374148);
        msg = msg + ResourceStrings.Lookup(507374323);
        msg = msg + ResourceStrings.Lookup(507374013);
        if (filter.Length != 0)
        {
            msg = msg + ResourceStrings.Lookup(507328929);
        }
        msg = msg + ResourceStrings.Lookup(507373568);
        if (ConfigLoader.Options.ShowEmail)
            msg = msg + ResourceStrings.Lookup(507373731);
        else
            msg = msg + ResourceStrings.Lookup(507373785);
        msg = msg + ResourceStrings.Lookup(507373808);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507104335);
        data.mys.Value = ownerId;
        data.myp.Parameters.Add(data.mys);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507340437);
        data.mys.Value = ownerId;
        data.myp.Parameters.Add(data.mys);
        if (filter.Length != 0)
        {

            data.myy();
            data.mys.ParameterName = ResourceStrings.Lookup(507327229);
            data.mys.Value = filter[0];
            data.myp.Parameters.Add(data.mys);
        }
        data.myp.CommandText = msg;
        data.myr = data.myp.ExecuteReader();
        Holding[] items = new Holding[0];
        while (data.myr.Read())
        {
            // The column is parsed and rounded twice, once for the test and once for Cost, with
            // the same result. WarehouseId and MaximumStock are not set on these lines.
            if (Math.Round(Double.Parse(data.myr[ResourceStrings.Lookup(507010856)].ToString()), 3) > 0)
            {
                Array.Resize(ref items, items.Length + 1);
                Int32 index = items.Length - 1;
                items[index].ItemId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018536)].ToString());
                items[index].CategoryId = Int32.Parse(data.myr[ResourceStrings.Lookup(506987598)].ToString());
                if (items[index].CategoryId != 0)
                {
                    items[index].IsActive = true;
                    items[index].Name = data.myr[ResourceStrings.Lookup(507015075)].ToString();
                }
                else
                    items[index].IsActive = false;
                items[index].UnitId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018922)].ToString());
                items[index].Cost = Math.Round(Double.Parse(data.myr[ResourceStrings.Lookup(507010856)].ToString()), 3);
                items[index].Barcode = data.myr[ResourceStrings.Lookup(507018572)].ToString();
                items[index].Location = data.myr[ResourceStrings.Lookup(507018638)].ToString();
                items[index].Supplier = data.myr[ResourceStrings.Lookup(507018306)].ToString();
            }
        }
        data.myr.Close();
        return items;
    }
    /// <summary>
    /// Returns lines for ownerId by one of three routes. When DocumentStore reports no document,
    /// DocumentStore supplies the lines. Otherwise a first query, with ownerId written into its
    /// text, decides between a fixed query and one built from three lists gathered by further
    /// queries. Either final query binds ownerId, and filter[0] when filter is non-empty, and keeps
    /// only rows whose value rounds above 0 at 3 places.
    /// </summary>
    public Holding[] QueryWithHistory(Int32 ownerId, Int32[] filter)
    {
        string msg = string.Empty;
        DocumentStore store = new DocumentStore();
        // When DocumentExists is false, the result comes from DocumentStore alone; nothing below
        // runs, and filter is not used.
        if (!store.DocumentExists(ownerId))
        {
            data.myp.Parameters.Clear();
            return store.LoadDocumentItems(store.FetchCountWithRetry(ownerId));
        }
        data.myp.Parameters.Clear();
        // ownerId is written into the text in decimal, between two looked-up fragments, rather
        // than bound.
        data.myp.CommandText = ResourceStrings.Lookup(507353005) + ownerId + ResourceStrings.Lookup(507352660);
        data.myr = data.myp.ExecuteReader();
        // Only the presence of rows is used; no row is read.
        Boolean hasHistory = data.myr.HasRows;
        data.myr.Close();
        if (!hasHistory)
        {
            data.myp.Parameters.Clear();
            msg = ResourceStrings.Lookup(507352686);
            msg = msg + ResourceStrings.Lookup(507352340);
            msg = msg + ResourceStrings.Lookup(507352412);
            msg = msg + ResourceStrings.Lookup(507352485);
            msg = msg + ResourceStrings.Lookup(507352151);
            msg = msg + ResourceStrings.Lookup(507352237);
            // The filter fragment goes into the middle of the text; its parameter is bound once,
            // after either branch.
            if (filter.Length != 0)
            {
                msg = msg + ResourceStrings.Lookup(507328929);
            }

            msg = msg + ResourceStrings.Lookup(507000367);
            msg = msg + ResourceStrings.Lookup(507351896);

            msg = msg + ResourceStrings.Lookup(507351918);
            msg = msg + ResourceStrings.Lookup(507352060);

            // This branch uses a fixed text and binds only ownerId and the optional filter value.
            msg = msg + ResourceStrings.Lookup(507351654);
        }
        else
        {
            data.myp.Parameters.Clear();

            msg = ResourceStrings.Lookup(507351323);
            msg = msg + ResourceStrings.Lookup(507351354) + ownerId + ResourceStrings.Lookup(507131537);
            msg = msg + ResourceStrings.Lookup(507351485);
            data.myp.CommandText = msg;
            data.myr = data.myp.ExecuteReader();

            // keyList is a looked-up prefix followed by each first-column value and a looked-up
            // separator. Remove then cuts the last two characters of the result; when no row was
            // read, the cut falls on the prefix.
            string keyList = ResourceStrings.Lookup(507326186);
            while (data.myr.Read())
            {
                keyList = keyList + data.myr[0].ToString() + ResourceStrings.Lookup(507137679);
            }
            data.myr.Close();
            keyList = keyList.Remove(keyList.Length - 2);
            
            data.myp.Parameters.Clear();
            // columnList is built the same way, from a query with ownerId written into its text.
            string columnQuery = ResourceStrings.Lookup(507351542);
            columnQuery = columnQuery + ResourceStrings.Lookup(507351116);
            columnQuery = columnQuery + ResourceStrings.Lookup(507351183);
            columnQuery = columnQuery + ResourceStrings.Lookup(507354917) + ownerId + ResourceStrings.Lookup(507325200) ;
            columnQuery = columnQuery + ResourceStrings.Lookup(507355091);
            columnQuery = columnQuery + ResourceStrings.Lookup(507354768);
            data.myp.CommandText = columnQuery;
            data.myr = data.myp.ExecuteReader();

            string columnList = ResourceStrings.Lookup(507326186);
            while (data.myr.Read())
            {
                columnList = columnList + data.myr[0].ToString() + ResourceStrings.Lookup(507137679);
            }
            data.myr.Close();
            columnList = columnList.Remove(columnList.Length - 2);

            data.myp.Parameters.Clear();
            // This query embeds ownerId and keyList, so keyList must be complete before it is
            // built. relatedList then gathers its first column and is trimmed like the other
            // lists.
            msg = ResourceStrings.Lookup(507354794);
            msg = msg + ResourceStrings.Lookup(507354423);
            msg = msg + ResourceStrings.Lookup(507354527);
            msg = msg + ResourceStrings.Lookup(507354129) + ownerId + ResourceStrings.Lookup(507354190);
            msg = msg + ResourceStrings.Lookup(507354249);
            msg = msg + ResourceStrings.Lookup(507353881) + keyList + ResourceStrings.Lookup(507353896); 
            data.myp.CommandText = msg;
            data.myr = data.myp.ExecuteReader();

            string relatedList = ResourceStrings.Lookup(507326186);
            while (data.myr.Read())
            {
                relatedList = relatedList + data.myr[0].ToString() + ResourceStrings.Lookup(507137679);
            }
            data.myr.Close();
            relatedList = relatedList.Remove(relatedList.Length - 2);

            data.myp.Parameters.Clear();
            // The final text embeds keyList and relatedList once, columnList four times and
            // ownerId five times, and adds the filter fragment at two places. Both places use the
            // single filter parameter bound after the branch.
            msg = ResourceStrings.Lookup(507324617);
            msg = msg + ResourceStrings.Lookup(507353956) + keyList + ResourceStrings.Lookup(507354036) + relatedList + ResourceStrings.Lookup(507369336);
            msg = msg + ResourceStrings.Lookup(507354075);
            msg = msg + ResourceStrings.Lookup(507353602);
            msg = msg + ResourceStrings.Lookup(507353705) + ownerId + ResourceStrings.Lookup(507369147);
            msg = msg + ResourceStrings.Lookup(507353363);
            msg = msg + ResourceStrings.Lookup(507353494) + ownerId + ResourceStrings.Lookup(507000367);
            if (filter.Length != 0)
            {
                msg = msg + ResourceStrings.Lookup(507328929);
            }

            msg = msg + ResourceStrings.Lookup(507368875);
            msg = msg + ResourceStrings.Lookup(507353114);
            msg = msg + ResourceStrings.Lookup(507368543);
            msg = msg + ResourceStrings.Lookup(507353236);
            msg = msg + ResourceStrings.Lookup(507348755);
            msg = msg + ResourceStrings.Lookup(507348868) + ownerId + ResourceStrings.Lookup(507348978);
            msg = msg + ResourceStrings.Lookup(507348520);
            msg = msg + ResourceStrings.Lookup(507348688) + ownerId + ResourceStrings.Lookup(507000367);
            if (filter.Length != 0)
            {
                msg = msg + ResourceStrings.Lookup(507328929);
            }

            msg = msg + ResourceStrings.Lookup(507348232);
            msg = msg + ResourceStrings.Lookup(507348289);
            msg = msg + ResourceStrings.Lookup(507367893);
            msg = msg + ResourceStrings.Lookup(507367897);
            msg = msg + ResourceStrings.Lookup(507348429);
            msg = msg + ResourceStrings.Lookup(507347992) + columnList + ResourceStrings.Lookup(507369336);
            msg = msg + ResourceStrings.Lookup(507348159);
            msg = msg + ResourceStrings.Lookup(507347992) + columnList + ResourceStrings.Lookup(507369336);
            msg = msg + ResourceStrings.Lookup(507371440);
            msg = msg + ResourceStrings.Lookup(507347992) + columnList + ResourceStrings.Lookup(507369336);
            msg = msg + ResourceStrings.Lookup(507348211);
            msg = msg + ResourceStrings.Lookup(507347992) + columnList + ResourceStrings.Lookup(507369336);
            msg = msg + ResourceStrings.Lookup(507371131);
            msg = msg + ResourceStrings.Lookup(507347839);
            msg = msg + ResourceStrings.Lookup(507371252);
            msg = msg + ResourceStrings.Lookup(507347888);
            msg = msg + ResourceStrings.Lookup(507347466) + ownerId + ResourceStrings.Lookup(507325200);
            msg = msg + ResourceStrings.Lookup(507347562);
            msg = msg + ResourceStrings.Lookup(507370532);
            msg = msg + ResourceStrings.Lookup(507347708);
            msg = msg + ResourceStrings.Lookup(507347325);
            msg = msg + ResourceStrings.Lookup(507347428);
        }
        // In either branch ownerId is also bound as a parameter, and filter[0] is bound only when
        // filter is non-empty.
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507104335);
        data.mys.Value = ownerId;
        data.myp.Parameters.Add(data.mys);
        if (filter.Length != 0)
        {
            data.myy();
            data.mys.ParameterName = ResourceStrings.Lookup(507327229);
            data.mys.Value = filter[0];
            data.myp.Parameters.Add(data.mys);
        }
        data.myp.CommandText = msg;
        data.myr = data.myp.ExecuteReader();
        Holding[] items = new Holding[0];
        while (data.myr.Read())
        {
            // Rows whose value rounds to 0 or below at 3 places are dropped, as in
            // QueryPositiveHoldings.
            if (Math.Round(Double.Parse(data.myr[ResourceStrings.Lookup(507010856)].ToString()), 3) > 0)
            {

                Array.Resize(ref items, items.Length + 1);
                Int32 index = items.Length - 1;
                items[index].ItemId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018536)].ToString());
                items[index].CategoryId = Int32.Parse(data.myr[ResourceStrings.Lookup(506987598)].ToString());
                if (items[index].CategoryId != 0)
                {
                    items[index].IsActive = true;
                    items[index].Name = data.myr[ResourceStrings.Lookup(507015075)].ToString();
                }
                else
                    items[index].IsActive = false;
                // Cost takes the rounded value. MaximumStock is read from the column LoadHoldings
                // reads into Price, and UnitId and Supplier are not set.
                items[index].Cost = Math.Round(Double.Parse(data.myr[ResourceStrings.Lookup(507010856)].ToString()), 3);
                items[index].MaximumStock = Double.Parse(data.myr[ResourceStrings.Lookup(507018656)].ToString());
                items[index].Barcode = data.myr[ResourceStrings.Lookup(507018572)].ToString();
                items[index].WarehouseId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018587)].ToString());
                items[index].Location = data.myr[ResourceStrings.Lookup(507018638)].ToString();
            }
        }
        data.myr.Close();
        return items;
    }

    /// <summary>
    /// With ShowEmail off, WarehouseId stays 0 on every line returned.
    /// </summary>
    public Holding[] QueryByOwner(Int32 number)
    {
        data.myp.Parameters.Clear();
        // Built like QueryHoldings, but keyed by number alone under the filter's parameter name,
        // with no owner parameters and no filter fragment.
        string msg = ResourceStrings.Lookup(507347021);
        if (ConfigLoader.Options.ShowEmail)
            msg = msg + ResourceStrings.Lookup(507345135);
        msg = msg + ResourceStrings.Lookup(507347192);
        msg = msg + ResourceStrings.Lookup(507340243);

        if (ConfigLoader.Options.ShowEmail)
            msg = msg + ResourceStrings.Lookup(507345135);

        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507327229);
        data.mys.Value = number;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = msg;
        data.myr = data.myp.ExecuteReader();
        Holding[] items = new Holding[0];
        while (data.myr.Read())
        {
            Array.Resize(ref items, items.Length + 1);
            Int32 index = items.Length - 1;

            items[index].ItemId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018536)].ToString());
            items[index].CategoryId = Int32.Parse(data.myr[ResourceStrings.Lookup(506987598)].ToString());
            if (items[index].CategoryId != 0)
            {
                items[index].IsActive = true;
                items[index].Name = data.myr[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
                items[index].IsActive = false;
            items[index].UnitId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018922)].ToString());
            // Cost is read unrounded from the same column QueryHoldings uses.
            items[index].Cost = Double.Parse(data.myr[ResourceStrings.Lookup(507010856)].ToString());
            if (ConfigLoader.Options.ShowEmail)
                items[index].WarehouseId = Int32.Parse(data.myr[ResourceStrings.Lookup(507018587)].ToString());
        }
        data.myr.Close();
        return items;
    }

    /// <summary>
    /// Reads the LoadSnapshot header row for number. It returns the column LoadSnapshot stores as
    /// Subtotal, gives secondTotal the Discount column and gives rate a third column. All three
    /// stay 0 when no header is found.
    /// </summary>
    public double GetRateAndTotals(Int32 number, out double secondTotal, out double rate)
    {
        double total = 0;
        rate = 0;
        secondTotal = 0;
        data.myp.Parameters.Clear();
        string msg = ResourceStrings.Lookup(507374611);
        data.myy();
        data.mys.ParameterName = ResourceStrings.Lookup(507327229);
        data.mys.Value = number;
        data.myp.Parameters.Add(data.mys);
        data.myp.CommandText = msg;
        data.myr = data.myp.ExecuteReader();
        data.myr.Read();
        if (data.myr.HasRows)
        {
            total = Double.Parse(data.myr[ResourceStrings.Lookup(507038243)].ToString());
            secondTotal = Double.Parse(data.myr[ResourceStrings.Lookup(507038289)].ToString());
            rate = Double.Parse(data.myr[ResourceStrings.Lookup(506987910)].ToString());
        }
        data.myr.Close();
        return total;
    }

    /// <summary>
    /// Fills three tables of one DataSet and binds each to the report table of the same name. It
    /// then shows the viewer without waiting for it to close. The second query embeds the two
    /// values from GetBalanceDifference as text.
    /// </summary>
    public void ShowReport(Int32 documentId, Int32 accountId)
    {
        // The first query embeds documentId in its text, with one extra fragment when Option09 is
        // set.
        string msg = ResourceStrings.Lookup(507339907);
        // The same Option09 flag also picks the Four report classes below.
        if (AppState.Settings.Option09)
            msg = msg + ResourceStrings.Lookup(507044360);
        msg = msg + ResourceStrings.Lookup(507350937);
        msg = msg + ResourceStrings.Lookup(507339608);
        msg = msg + ResourceStrings.Lookup(507339727);
        msg = msg + ResourceStrings.Lookup(507339419) + documentId + ResourceStrings.Lookup(507000367);

        CrystalDecisions.CrystalReports.Engine.ReportClass report;
        // ShowWebsite takes precedence over every other setting.
        if (ConfigLoader.Options.ShowWebsite)
        {
            report = new SimpleReport();
        }
        else if (RuntimeFlags.IsOnline() || (!RuntimeFlags.IsOffline()))
        {
            if (AppState.Settings.Option09)
                report = new ReportDocumentFour2();
            else
                if (ConfigLoader.Options.ShowSignature) report = new ReportDocumentSeven(); else report = new CompactReport2();
        }
        else
        {
            if (AppState.Settings.Option09)
                report = new ReportDocumentFour();
            else
                report = new ReportDocumentTwo2();
        }
        System.Data.DataSet dataSet = new DataSet();
        data.myp.CommandText = msg;
        // The adapter uses the shared command as its select command, so each Fill runs the text
        // the command holds at that moment, with whatever parameters it carries.
        data.myt.SelectCommand = data.myp;
        data.myt.Fill(dataSet, ResourceStrings.Lookup(507047375));
        report.Database.Tables[ResourceStrings.Lookup(507047375)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507047375)]);

        ItemSearch search = new ItemSearch();
        double first = 0;
        double second = 0;
        // SaveSnapshot passes PaymentTermId as accountId. first and second are written with the
        // invariant culture, so they use a period as the decimal separator on every machine.
        search.GetBalanceDifference(accountId, documentId, out first, out second);
        data.myp.Parameters.Clear();
        msg = ResourceStrings.Lookup(507350584);
        msg = msg + ResourceStrings.Lookup(507350730) + first.ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507046767) + second.ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.Lookup(507350316);
        msg = msg + ResourceStrings.Lookup(507333134) + documentId + ResourceStrings.Lookup(507000367);
        data.myp.CommandText = msg;
        data.myt.SelectCommand = data.myp;
        // The second table is filled into the same DataSet under another name.
        data.myt.Fill(dataSet, ResourceStrings.Lookup(507046639));
        report.Database.Tables[ResourceStrings.Lookup(507046639)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507046639)]);

        data.myp.Parameters.Clear();
        // The third table comes from a fixed query with no parameters.
        data.myp.CommandText = ResourceStrings.Lookup(507342159);
        data.myt.SelectCommand = data.myp;
        data.myt.Fill(dataSet, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dataSet.Tables[ResourceStrings.Lookup(507008219)]);

        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }
}
