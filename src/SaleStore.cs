/*
 * Saves, voids, loads and prints sales through one shared ReportDataCommand, taking each command
 * text from ResourceStrings keys. SaveSale inserts when the header's Number is 0 and updates
 * otherwise, resolves the header's OrderId, rewrites the line items and may then print. The
 * reading methods turn each reader row into one LineItem, growing the array by one slot per row,
 * and several of them change the columns they read depending on ConfigLoader and AppState flags.
 * Every step reuses dbe.cmd and dbe.param, so a step clears the parameters, sets new ones and the
 * command text, runs the command, and closes its reader before the next step begins. PrintReceipt
 * fills one DataSet with several named tables and binds them to a Crystal report that is then
 * shown in a viewer form.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using dorberel_express.Desktop;

internal sealed class SaleStore
{
    /// <summary>
    /// Shared command object: its cmd, param, dr and adapter are reused by every method, so each
    /// method rebuilds the parameter list and command text and closes dr before another command
    /// runs. Methods that call each other, such as calculateCheckedOrderNum calling NextSequence,
    /// depend on this order.
    /// </summary>
    private ReportDataCommand dbe = new ReportDataCommand();
    /// <summary>
    /// Retry counter for ReadCountWithRetry. It is kept on the instance and is only incremented
    /// here, so the two retries it allows are shared by all calls made on one SaleStore.
    /// </summary>
    private int trials = 0;

    public SaleStore()
    {
    }

    /// <summary>
    /// Returns the scalar from the looked-up query plus one. The result's text is parsed with
    /// TryParse, so text that isn't an integer, such as the empty text of DBNull, counts as 0 and
    /// yields 1; a scalar of 41 yields 42. saveNewInvoice and calculateCheckedOrderNum use this to
    /// choose a new Number.
    /// </summary>
    public int NextSequence()
    {
        // Clears the parameters left by the previous command, because this query binds none.
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507327074);
        dbe.cmd.CommandText = sqlQuery;
        sqlQuery = dbe.cmd.ExecuteScalar().ToString();
        int max = 0;
        int.TryParse(sqlQuery, out max);
        max++;
        return max;
    }

    /// <summary>
    /// Reads a scalar keyed by EntryRepository.GetCurrentId() and returns it as an int, or 0 if it
    /// doesn't parse. saveNewInvoice calls it right after its insert and stores the result as the
    /// header's OrderId, so it must run after that insert.
    /// </summary>
    private int calculateUserInvoicesNums()
    {
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507076279);
        dbe.cmd.CommandText = sqlQuery;
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050926);
        dbe.param.Value = EntryRepository.GetCurrentId();
        dbe.cmd.Parameters.Add(dbe.param);
        sqlQuery = dbe.cmd.ExecuteScalar().ToString();
        int maxOrderNum = 0;
        int.TryParse(sqlQuery, out maxOrderNum);
        return maxOrderNum;
    }

    /// <summary>
    /// Returns an order number for which the check query finds no row, given invNum. If the check
    /// returns any row, a fresh number from NextSequence is written by a second command with the
    /// same two parameters, and the check repeats on that number through recursion. Example: 42 is
    /// found, NextSequence gives 43, the write runs with 43, then 43 is checked; if no row comes
    /// back, 43 is returned.
    /// </summary>
    private int calculateCheckedOrderNum(int invNum, int orderNum)
    {
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507327114);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507327229);
        dbe.param.Value = orderNum;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
        dbe.param.Value = invNum;
        dbe.cmd.Parameters.Add(dbe.param);
        // CommandText is set after the parameters here; the order doesn't matter because nothing
        // runs in between.
        dbe.cmd.CommandText = sqlQuery;
        dbe.dr = dbe.cmd.ExecuteReader();
        // Only the true or false outcome of HasRows is used after Read; none of the row's values
        // are read.
        dbe.dr.Read();
        bool isExisted = dbe.dr.HasRows;
        // The reader is closed before anything else runs on dbe.cmd, which the following NonQuery
        // and NextSequence both reuse.
        dbe.dr.Close();
        if (isExisted)
        {
            dbe.cmd.Parameters.Clear();
            sqlQuery = ResourceStrings.Lookup(507327210);
            // NextSequence clears the parameters and overwrites CommandText, so it is called
            // before the parameters below are added, and CommandText is set again afterwards from
            // sqlQuery.
            orderNum = NextSequence();
            dbe.ParamInit();
            dbe.param.ParameterName = ResourceStrings.Lookup(507327229);
            dbe.param.Value = orderNum;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.ParamInit();
            dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
            dbe.param.Value = invNum;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.cmd.CommandText = sqlQuery;
            dbe.cmd.ExecuteNonQuery();
            // Rechecks the new number; the method returns only once a check finds no row.
            return calculateCheckedOrderNum(invNum, orderNum);
        }
        else
            return orderNum;
    }

    /// <summary>
    /// Saves a sale and returns its Number. A header with Number 0 is inserted by saveNewInvoice,
    /// which assigns Number and OrderId through ref; any other Number is treated as an existing
    /// sale and updated by saveOldInvoice. Printing follows the save: action 4 or the
    /// print-after-save option prints the invoice, any other nonzero action prints a receipt, and
    /// action 0 with the option off prints nothing.
    /// </summary>
    public int SaveSale(HeaderRecord invoice, LineItem[] items, int action)
    {
        if (invoice.Number == 0)
        {
            saveNewInvoice(ref invoice, items);
        }
        else
        {
            saveOldInvoice(ref invoice, items);
        }
        // Example: with the option off, action 4 prints through BookingSaver, action 2 calls
        // PrintReceipt with the OrderId set during the save, and action 0 prints nothing.
        if (ConfigLoader.Options.isPrintAfterSave || action == 4)
        {
            BookingSaver frmPrint = new BookingSaver();
            frmPrint.PrintInvoice(false, invoice, items);
        }
        else
            if (action != 0) PrintReceipt(invoice.OrderId, invoice.CustomerId);
        // The returned Number comes back through the ref calls above. For a new sale it is the
        // number assigned during the insert, or the OrderId when Status is 29.
        return invoice.Number;
    }

    /// <summary>
    /// Looks up a value for invoiceNo and returns the first column of the first row as an int. No
    /// row, text that doesn't parse, or a stored 0 all give 0, and the lookup is then retried after
    /// a 200 ms pause while trials is below 2. On a fresh instance, a missing value therefore costs
    /// at most two retries and about 400 ms of sleep before 0 is returned. saveOldInvoice and
    /// VoidSale use the result as the invoice id.
    /// </summary>
    public int ReadCountWithRetry(int invoiceNo)
    {
        dbe.cmd.Parameters.Clear();
        dbe.cmd.CommandText = ResourceStrings.Lookup(507326806);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507327229);
        dbe.param.Value = invoiceNo;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.dr = dbe.cmd.ExecuteReader();
        // Stays empty when the reader has no row, so TryParse below leaves tempInt at 0.
        string tempBranchInvoice = "";
        if (dbe.dr.Read())
        {
            tempBranchInvoice = dbe.dr[0].ToString();
        }

        dbe.dr.Close();

        int tempInt = 0;
        int.TryParse(tempBranchInvoice, out tempInt);
        // A missing row and a stored 0 both trigger the retry; a nonzero value returns at once.
        if (tempInt == 0 && trials < 2)
        {
            trials++;
            System.Threading.Thread.Sleep(200);
            // The recursive call clears and rebuilds the command itself, and its result replaces
            // the 0.
            tempInt = ReadCountWithRetry(invoiceNo);
        }
        return tempInt;
    }

    /// <summary>
    /// Inserts a new header and then its items. Number comes from NextSequence first, except when
    /// Status is 29: then it starts as 0 and is replaced by the OrderId after the insert. All
    /// values the insert needs are bound as parameters except two, which are spliced into the
    /// command text. The insert must run before calculateUserInvoicesNums, which supplies the
    /// OrderId used for the number check and for the item rows.
    /// </summary>
    private void saveNewInvoice(ref HeaderRecord invoice, LineItem[] items)
    {
        if (invoice.Status != 29)
            invoice.Number = NextSequence();
        else
            invoice.Number = 0;
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507326826);
        // EntryRepository.GetCurrentLevel() and SessionLog.GetCurrentId() are concatenated into
        // the text instead of being bound as parameters.
        sqlQuery += ResourceStrings.Lookup(507326473) + EntryRepository.GetCurrentLevel()
                  + ResourceStrings.Lookup(506989385) + SessionLog.GetCurrentId() + ResourceStrings.Lookup(507000367);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507039058);
        dbe.param.Value = invoice.CustomerId;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507327229);
        dbe.param.Value = invoice.Number;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507340437);
        dbe.param.Value = invoice.invoiceMode;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507076029);
        dbe.param.Value = invoice.Status;
        dbe.cmd.Parameters.Add(dbe.param);
        // Only the Date part is passed, so any time of day on OrderDate is dropped.
        dbe.ParamInitDate();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050750);
        dbe.param.Value = invoice.OrderDate.Date;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitDouble();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050723);
        dbe.param.Value = invoice.Discount;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitDouble();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050270);
        dbe.param.Value = invoice.NetTotal;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitDouble();
        dbe.param.ParameterName = ResourceStrings.Lookup(507076000);
        dbe.param.Value = invoice.Paid;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitDouble();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050243);
        // When isLogIn is false this parameter gets 0 instead of Paid. The same flag controls the
        // ReferenceId parameter below, and saveOldInvoice applies the same two rules.
        if (invoice.isLogIn)
        {
            dbe.param.Value = invoice.Paid;
        }
        else
        {
            dbe.param.Value = 0;
        }
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050292);
        dbe.param.Value = invoice.BranchId;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitString();
        dbe.param.ParameterName = ResourceStrings.Lookup(506998615);
        dbe.param.Value = invoice.paymentNote;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050309);
        dbe.param.Value = ItemGateway.GetMode();
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507114337);
        if (invoice.isLogIn)
        {
            dbe.param.Value = invoice.ReferenceId;
        }
        else
        {
            dbe.param.Value = 0;
        }
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050926);
        dbe.param.Value = EntryRepository.GetCurrentId();
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.cmd.ExecuteNonQuery();
        // OrderId comes from a separate scalar query after the insert, not from the insert command
        // itself.
        invoice.OrderId = calculateUserInvoicesNums();
        // Example: NextSequence gave 42 and the insert gave OrderId 310. calculateCheckedOrderNum
        // keeps 42 if its check finds no row, or else moves to a new number and writes it. With
        // Status 29, Number simply becomes 310.
        if (invoice.Status != 29)
            invoice.Number = calculateCheckedOrderNum(invoice.OrderId, invoice.Number);
        else
            invoice.Number = invoice.OrderId;
        // Items are written under OrderId, so they can only be saved once the header's id is
        // known.
        saveItems(invoice.OrderId, items, invoice.invoiceMode);
    }

    /// <summary>
    /// Inserts one row per LineItem under invoiceID; an empty array writes nothing. For items with
    /// units, a key is obtained from PriceCalculator for each item before its insert, and items
    /// without units store 0 in that column. replaceItems calls this after deleteItems to rewrite
    /// an existing invoice's items.
    /// </summary>
    private void saveItems(int invoiceID, LineItem[] items, int invoiceMode)
    {
        foreach (LineItem item in items)
        {
            int itemUnitCapV;
            if (item.itemHaveUnits == true)
            {
                PriceCalculator clsI = new PriceCalculator();
                // Mode 0 with CapacityByName off uses GetLinkedKey; any other mode, or
                // CapacityByName on, uses GetOrCreateKey. Example: invoiceMode 1 always uses
                // GetOrCreateKey.
                if (invoiceMode == 0 && !AppState.Settings.CapacityByName)
                    itemUnitCapV = clsI.GetLinkedKey(item.ProductId, item.UnitName);
                else
                    itemUnitCapV = clsI.GetOrCreateKey(item.ProductId, item.UnitName);
            }
            else
                itemUnitCapV = 0;
            // Parameters are cleared for each item because the same command runs once per item.
            dbe.cmd.Parameters.Clear();
            string sqlQuery = ResourceStrings.Lookup(507326648);
            dbe.ParamInit();
            dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
            dbe.param.Value = invoiceID;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.ParamInit();
            dbe.param.ParameterName = ResourceStrings.Lookup(507050024);
            dbe.param.Value = item.ProductId;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.ParamInit();
            dbe.param.ParameterName = ResourceStrings.Lookup(507075751);
            dbe.param.Value = item.itemUnit;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.ParamInitDouble();
            dbe.param.ParameterName = ResourceStrings.Lookup(507346803);
            dbe.param.Value = item.Quantity;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.ParamInit();
            dbe.param.ParameterName = ResourceStrings.Lookup(507050102);
            dbe.param.Value = item.StoreId;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.ParamInitDouble();
            dbe.param.ParameterName = ResourceStrings.Lookup(507050104);
            dbe.param.Value = item.Price;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.ParamInitDouble();
            dbe.param.ParameterName = ResourceStrings.Lookup(507050093);
            dbe.param.Value = item.Discount;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.ParamInitDouble();
            dbe.param.ParameterName = ResourceStrings.Lookup(507050141);
            dbe.param.Value = item.itemBP;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.ParamInit();
            dbe.param.ParameterName = ResourceStrings.Lookup(507050125);
            dbe.param.Value = itemUnitCapV;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.ParamInitDouble();
            dbe.param.ParameterName = ResourceStrings.Lookup(507050171);
            dbe.param.Value = item.itemSP;
            dbe.cmd.Parameters.Add(dbe.param);
            dbe.cmd.CommandText = sqlQuery;
            dbe.cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Updates an existing header and replaces its items. Unless Status is 29, OrderId is first
    /// resolved from Number through ReadCountWithRetry and the update is keyed by that id; with
    /// Status 29 the OrderId already on the record is used. A second command keyed by the same id
    /// follows. replaceItems then rebuilds the item rows from the array instead of merging them
    /// with the stored ones.
    /// </summary>
    private void saveOldInvoice(ref HeaderRecord invoice, LineItem[] items)
    {
        // If the lookup finds nothing after its retries, OrderId becomes 0 and the commands below
        // run with 0.
        if (invoice.Status != 29)
            invoice.OrderId = ReadCountWithRetry(invoice.Number);
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507330447);
        // The update text is built from two looked-up pieces, and all of its values are bound as
        // parameters.
        sqlQuery += ResourceStrings.Lookup(507330048);

        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507045789);
        dbe.param.Value = invoice.CustomerId;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitDate();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050750);
        dbe.param.Value = invoice.OrderDate.Date;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507340437);
        dbe.param.Value = invoice.invoiceMode;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitDouble();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050723);
        dbe.param.Value = invoice.Discount;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitDouble();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050270);
        dbe.param.Value = invoice.NetTotal;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitDouble();
        dbe.param.ParameterName = ResourceStrings.Lookup(507076000);
        dbe.param.Value = invoice.Paid;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitDouble();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050243);
        if (invoice.isLogIn)
        {
            dbe.param.Value = invoice.Paid;
        }
        else
        {
            dbe.param.Value = 0;
        }
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050292);
        dbe.param.Value = invoice.BranchId;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitString();
        dbe.param.ParameterName = ResourceStrings.Lookup(506998615);
        dbe.param.Value = invoice.paymentNote;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507114337);
        if (invoice.isLogIn)
        {
            dbe.param.Value = invoice.ReferenceId;
        }
        else
        {
            dbe.param.Value = 0;
        }
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
        dbe.param.Value = invoice.OrderId;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.cmd.ExecuteNonQuery();

        // Runs a second command for the same OrderId, bound with ItemGateway.GetMode() and
        // EntryRepository.GetCurrentId() as on the insert path.
        dbe.cmd.Parameters.Clear();
        sqlQuery = ResourceStrings.Lookup(507075429);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
        dbe.param.Value = invoice.OrderId;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050309);
        dbe.param.Value = ItemGateway.GetMode();
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050926);
        dbe.param.Value = EntryRepository.GetCurrentId();
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.cmd.ExecuteNonQuery();
        replaceItems(invoice.OrderId, items, invoice.invoiceMode);
    }

    /// <summary>
    /// Runs the delete command keyed by invoiceID, then saveItems with the same id and mode.
    /// </summary>
    private void replaceItems(int invoiceID, LineItem[] items, int invoiceMode)
    {
        deleteItems(invoiceID);
        saveItems(invoiceID, items, invoiceMode);
    }

    /// <summary>
    /// Runs one command keyed by invoiceID; replaceItems and VoidSale both use it.
    /// </summary>
    private void deleteItems(int invoiceID)
    {
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507330154);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Voids a sale by its number. The id is resolved first through ReadCountWithRetry, because the
    /// first command is keyed by the number while the second command and deleteItems are keyed by
    /// the id. A third command binds 0 for the id parameter, the current mode and entry id, and a
    /// text value built from the number. If the id lookup yields 0, the id-keyed steps run with 0.
    /// </summary>
    public void VoidSale(int invoiceNo)
    {
        int invoiceId = ReadCountWithRetry(invoiceNo);
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507330210);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507327229);
        dbe.param.Value = invoiceNo;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.cmd.ExecuteNonQuery();

        dbe.cmd.Parameters.Clear();
        sqlQuery = ResourceStrings.Lookup(507075105);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
        dbe.param.Value = invoiceId;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.cmd.ExecuteNonQuery();

        dbe.cmd.Parameters.Clear();
        sqlQuery = ResourceStrings.Lookup(507075193);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
        dbe.param.Value = 0;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050309);
        dbe.param.Value = ItemGateway.GetMode();
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507050926);
        dbe.param.Value = EntryRepository.GetCurrentId();
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInitString();
        dbe.param.ParameterName = ResourceStrings.Lookup(507045143);
        // Example: number 57 gives a text value of 57 followed by the looked-up suffix.
        dbe.param.Value = invoiceNo.ToString() + ResourceStrings.Lookup(507330303);
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.cmd.ExecuteNonQuery();
        // Items are deleted last, after the three commands.
        deleteItems(invoiceId);
    }

    /// <summary>
    /// Loads one header by number into the out parameter and returns its lines. The first row's
    /// columns are parsed with Parse methods, so a column whose text isn't a valid number, date or
    /// boolean throws instead of falling back to a default; bool.Parse accepts only True or False
    /// text, ignoring case. The lines are then read by OrderId through LoadSaleLines, after this
    /// reader has been closed.
    /// </summary>
    public LineItem[] LoadSale(int invoiceNo, out HeaderRecord invoice)
    {
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507329830);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507327229);
        dbe.param.Value = invoiceNo;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.dr = dbe.cmd.ExecuteReader();
        HeaderRecord tempInvoice = new HeaderRecord();
        // The result of Read isn't checked, so the method expects the query to return a row for
        // invoiceNo.
        dbe.dr.Read();
        tempInvoice.OrderId = int.Parse(dbe.dr[ResourceStrings.Lookup(506993176)].ToString());
        tempInvoice.OrderDate = DateTime.Parse(dbe.dr[ResourceStrings.Lookup(507007819)].ToString());
        tempInvoice.Status = int.Parse(dbe.dr[ResourceStrings.Lookup(507106680)].ToString());
        tempInvoice.Number = int.Parse(dbe.dr[ResourceStrings.Lookup(507208758)].ToString());
        tempInvoice.invoiceMode = int.Parse(dbe.dr[ResourceStrings.Lookup(507336620)].ToString());
        tempInvoice.CustomerId = int.Parse(dbe.dr[ResourceStrings.Lookup(507038224)].ToString());
        tempInvoice.BranchId = int.Parse(dbe.dr[ResourceStrings.Lookup(507038209)].ToString());
        tempInvoice.ReferenceId = int.Parse(dbe.dr[ResourceStrings.Lookup(507007030)].ToString());
        tempInvoice.paymentNote = dbe.dr[ResourceStrings.Lookup(507007886)].ToString();
        tempInvoice.Discount = double.Parse(dbe.dr[ResourceStrings.Lookup(507038243)].ToString());
        tempInvoice.NetTotal = double.Parse(dbe.dr[ResourceStrings.Lookup(507038289)].ToString());
        tempInvoice.Paid = double.Parse(dbe.dr[ResourceStrings.Lookup(506987910)].ToString());
        tempInvoice.isLogIn = bool.Parse(dbe.dr[ResourceStrings.Lookup(507329972)].ToString());
        tempInvoice.posId = int.Parse(dbe.dr[ResourceStrings.Lookup(507007774)].ToString());
        tempInvoice.UserId = int.Parse(dbe.dr[ResourceStrings.Lookup(507329979)].ToString());
        // The reader must be closed here because LoadSaleLines runs a new command on the same
        // object.
        dbe.dr.Close();
        invoice = tempInvoice;
        return LoadSaleLines(tempInvoice.OrderId);
    }

    /// <summary>
    /// Reads every line of an invoice into a LineItem array, one element per row. The select list
    /// depends on TracItemsInInvoice, and itemRecordID is read only when that flag is on. UnitName
    /// is read only for rows whose unitState is not 0, and those rows also get itemHaveUnits set.
    /// No rows give an empty array rather than null.
    /// </summary>
    public LineItem[] LoadSaleLines(int invoiceID)
    {
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507045167);
        // The column piece chosen here must match the itemRecordID read below, which checks the
        // same flag.
        if (ConfigLoader.Options.TracItemsInInvoice)
            sqlQuery += ResourceStrings.Lookup(507329965);
        else
            sqlQuery += ResourceStrings.Lookup(507329567);
        sqlQuery += ResourceStrings.Lookup(507329585);
        sqlQuery += ResourceStrings.Lookup(507329698);
        sqlQuery += ResourceStrings.Lookup(507329322);
        sqlQuery += ResourceStrings.Lookup(507329504);
        // invoiceID is spliced into the text here and is also bound as a parameter below.
        sqlQuery += ResourceStrings.Lookup(507329064) + invoiceID + ResourceStrings.Lookup(507000367);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.dr = dbe.cmd.ExecuteReader();
        // Elements are filled in place without being constructed, which relies on LineItem being a
        // value type; the array grows by one for each row read.
        LineItem[] tempItems = new LineItem[0];
        while (dbe.dr.Read())
        {
            System.Array.Resize(ref tempItems, tempItems.Length + 1);
            int temp = tempItems.Length - 1;
            tempItems[temp].ProductId = int.Parse(dbe.dr[ResourceStrings.Lookup(506987535)].ToString());
            if (ConfigLoader.Options.TracItemsInInvoice)
                tempItems[temp].itemRecordID = int.Parse(dbe.dr[ResourceStrings.Lookup(507044861)].ToString());
            tempItems[temp].unitState = int.Parse(dbe.dr[ResourceStrings.Lookup(506987598)].ToString());
            tempItems[temp].StoreId = int.Parse(dbe.dr[ResourceStrings.Lookup(507018587)].ToString());
            tempItems[temp].itemUnit = int.Parse(dbe.dr[ResourceStrings.Lookup(507018922)].ToString());
            tempItems[temp].Quantity = double.Parse(dbe.dr[ResourceStrings.Lookup(507018604)].ToString());
            tempItems[temp].Price = double.Parse(dbe.dr[ResourceStrings.Lookup(507018656)].ToString());
            tempItems[temp].Discount = double.Parse(dbe.dr[ResourceStrings.Lookup(507018699)].ToString());
            tempItems[temp].itemBP = double.Parse(dbe.dr[ResourceStrings.Lookup(507016783)].ToString());
            tempItems[temp].itemSP = double.Parse(dbe.dr[ResourceStrings.Lookup(507016838)].ToString());
            // Example: unitState 2 sets itemHaveUnits and reads UnitName; unitState 0 leaves
            // UnitName unset.
            if (tempItems[temp].unitState != 0)
            {
                tempItems[temp].itemHaveUnits = true;
                tempItems[temp].UnitName = dbe.dr[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
            {
                tempItems[temp].itemHaveUnits = false;
            }
            tempItems[temp].ItemName = dbe.dr[ResourceStrings.Lookup(507018572)].ToString();
            tempItems[temp].itemCode = dbe.dr[ResourceStrings.Lookup(507018638)].ToString();
            tempItems[temp].Note = dbe.dr[ResourceStrings.Lookup(507018306)].ToString();
        }
        dbe.dr.Close();
        return tempItems;
    }

    /// <summary>
    /// Returns an int column from the first row of a query keyed by invoiceID, or 0 when no row
    /// comes back. Read runs before HasRows is checked, and HasRows decides whether the column is
    /// read.
    /// </summary>
    public int GetSaleFlag(int invoiceID)
    {
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507329164);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507104335);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.dr = dbe.cmd.ExecuteReader();
        int flag = 0;
        dbe.dr.Read();
        if (dbe.dr.HasRows)
            flag = int.Parse(dbe.dr[ResourceStrings.Lookup(507038224)].ToString());
        dbe.dr.Close();
        return flag;
    }

    /// <summary>
    /// Returns one column of the first row as an int, or 0 when the query returns no row.
    /// </summary>
    public int GetRefundCount(int invoiceID)
    {
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507274631);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.dr = dbe.cmd.ExecuteReader();
        int count = 0;
        dbe.dr.Read();
        if (dbe.dr.HasRows)
            count = int.Parse(dbe.dr[ResourceStrings.Lookup(507038224)].ToString());
        dbe.dr.Close();
        return count;
    }

    /// <summary>
    /// Runs the same looked-up query as GetRefundCount but returns a different column of the first
    /// row, or 0 when there is no row.
    /// </summary>
    public int GetRefundTotal(int invoiceID)
    {
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507274631);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507038675);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.dr = dbe.cmd.ExecuteReader();
        int total = 0;
        dbe.dr.Read();
        if (dbe.dr.HasRows)
            total = int.Parse(dbe.dr[ResourceStrings.Lookup(507208758)].ToString());
        dbe.dr.Close();
        return total;
    }

    /// <summary>
    /// Lists items for invoiceID, taking each quantity from the query's quantity column. The id
    /// column name spliced into the text depends on isPrintAfterSave. Store columns are added, and
    /// StoreId is read, only when TrackStores is on. A non-empty filter adds one clause bound to
    /// filter[0]; later filter values are not used.
    /// </summary>
    public LineItem[] FindItems(int invoiceID, int[] filter)
    {
        string idColumn = string.Empty;
        // The chosen column name is concatenated into the query text, not bound as a parameter.
        if (ConfigLoader.Options.isPrintAfterSave)
            idColumn = ResourceStrings.Lookup(506993176);
        else
            idColumn = ResourceStrings.Lookup(507011992);
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507329244);
        if (ConfigLoader.Options.TrackStores)
            sqlQuery += ResourceStrings.Lookup(507328839);
        sqlQuery += ResourceStrings.Lookup(507070076);
        sqlQuery += ResourceStrings.Lookup(507328880) + idColumn + ResourceStrings.Lookup(507328919);
        if (filter.Length != 0)
        {
            sqlQuery += ResourceStrings.Lookup(507328929);
        }
        sqlQuery += ResourceStrings.Lookup(507328971);
        sqlQuery += ResourceStrings.Lookup(507328652);
        if (ConfigLoader.Options.TrackStores)
            sqlQuery += ResourceStrings.Lookup(507345135);
        // Both of these parameters receive invoiceID.
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507104335);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507340437);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        // This must stay in step with the clause added above: the clause and its parameter are
        // added under the same filter.Length test.
        if (filter.Length != 0)
        {
            dbe.ParamInit();
            dbe.param.ParameterName = ResourceStrings.Lookup(507327229);
            dbe.param.Value = filter[0];
            dbe.cmd.Parameters.Add(dbe.param);
        }
        dbe.cmd.CommandText = sqlQuery;
        dbe.dr = dbe.cmd.ExecuteReader();
        LineItem[] tempItems = new LineItem[0];
        while (dbe.dr.Read())
        {
            System.Array.Resize(ref tempItems, tempItems.Length + 1);
            int temp = tempItems.Length - 1;
            tempItems[temp].ProductId = int.Parse(dbe.dr[ResourceStrings.Lookup(506987535)].ToString());
            tempItems[temp].unitState = int.Parse(dbe.dr[ResourceStrings.Lookup(506987598)].ToString());
            if (tempItems[temp].unitState != 0)
            {
                tempItems[temp].itemHaveUnits = true;
                tempItems[temp].UnitName = dbe.dr[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
            {
                tempItems[temp].itemHaveUnits = false;
            }
            // Quantity is taken as stored, without the rounding that FindActiveItems applies.
            tempItems[temp].Quantity = double.Parse(dbe.dr[ResourceStrings.Lookup(507010856)].ToString());
            tempItems[temp].ItemName = dbe.dr[ResourceStrings.Lookup(507018572)].ToString();
            // StoreId is read only when store tracking is on, because that column is selected only
            // then.
            if (ConfigLoader.Options.TrackStores)
                tempItems[temp].StoreId = int.Parse(dbe.dr[ResourceStrings.Lookup(507018587)].ToString());
        }
        dbe.dr.Close();
        return tempItems;
    }

    /// <summary>
    /// Works like FindItems with its own query pieces, but keeps only rows whose quantity, rounded
    /// to three places, is above 0. Example: 1.23456 becomes 1.235 and is kept, while 0.0004 rounds
    /// to 0 and is dropped, as is any negative quantity. Kept rows carry the rounded quantity and
    /// itemCode but no StoreId.
    /// </summary>
    public LineItem[] FindActiveItems(int invoiceID, int[] filter)
    {
        string idColumn = string.Empty;
        if (ConfigLoader.Options.isPrintAfterSave)
            idColumn = ResourceStrings.Lookup(506993176);
        else
            idColumn = ResourceStrings.Lookup(507011992);
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507324216);
        sqlQuery += ResourceStrings.Lookup(507324322);
        sqlQuery += ResourceStrings.Lookup(507323968) + idColumn + ResourceStrings.Lookup(507324019);
        if (filter.Length != 0)
        {
            sqlQuery += ResourceStrings.Lookup(507328929);
        }
        sqlQuery += ResourceStrings.Lookup(507324042);
        // Store tracking chooses between two pieces here instead of appending an extra one.
        if (ConfigLoader.Options.TrackStores)
            sqlQuery += ResourceStrings.Lookup(507323747);
        else
            sqlQuery += ResourceStrings.Lookup(507323782);
        sqlQuery += ResourceStrings.Lookup(507323838);
        sqlQuery += ResourceStrings.Lookup(507323424);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507104335);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507340437);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        if (filter.Length != 0)
        {
            dbe.ParamInit();
            dbe.param.ParameterName = ResourceStrings.Lookup(507327229);
            dbe.param.Value = filter[0];
            dbe.cmd.Parameters.Add(dbe.param);
        }
        dbe.cmd.CommandText = sqlQuery;
        dbe.dr = dbe.cmd.ExecuteReader();
        LineItem[] tempItems = new LineItem[0];
        while (dbe.dr.Read())
        {
            // Rounding happens before the > 0 test, so a tiny leftover such as 0.0004 produces no
            // line.
            double remainQty = Math.Round(double.Parse(dbe.dr[ResourceStrings.Lookup(507010856)].ToString()), 3);
            if (remainQty > 0)
            {
                System.Array.Resize(ref tempItems, tempItems.Length + 1);
                int temp = tempItems.Length - 1;
                tempItems[temp].ProductId = int.Parse(dbe.dr[ResourceStrings.Lookup(506987535)].ToString());
                tempItems[temp].unitState = int.Parse(dbe.dr[ResourceStrings.Lookup(506987598)].ToString());
                if (tempItems[temp].unitState != 0)
                {
                    tempItems[temp].itemHaveUnits = true;
                    tempItems[temp].UnitName = dbe.dr[ResourceStrings.Lookup(507015075)].ToString();
                }
                else
                {
                    tempItems[temp].itemHaveUnits = false;
                }
                tempItems[temp].Quantity = remainQty;
                tempItems[temp].ItemName = dbe.dr[ResourceStrings.Lookup(507018572)].ToString();
                tempItems[temp].itemCode = dbe.dr[ResourceStrings.Lookup(507018638)].ToString();
            }
        }
        dbe.dr.Close();
        return tempItems;
    }

    /// <summary>
    /// Returns lines with prices for invoiceID, using the quantity column rounded to three places
    /// as each quantity and dropping rows at or below 0. When SaleRepository3 reports that the sale
    /// doesn't exist, the method hands off to that repository's LoadSaleLines. Otherwise a probe
    /// query chooses between a single query and a grouped path, which first collects three lists of
    /// values and splices them into a larger query. Both paths then share the parameter binding and
    /// row reading.
    /// </summary>
    public LineItem[] FindItemsWithPrices(int invoiceID, int[] filter)
    {
        string sqlQuery = string.Empty;
        bool isGrouped = false;
        SaleRepository3 saleRepository = new SaleRepository3();
        // The early return skips everything below, and filter is not passed on. The number passed
        // is invoiceID itself when isPrintAfterSave is on, and otherwise comes from
        // GetNumberWithRetry.
        if (!saleRepository.SaleExists(invoiceID))
        {
            dbe.cmd.Parameters.Clear();
            int saleNumber = 0;
            if (ConfigLoader.Options.isPrintAfterSave)
                saleNumber = invoiceID;
            else
                saleNumber = saleRepository.GetNumberWithRetry(invoiceID);
            return saleRepository.LoadSaleLines(saleNumber);
        }

        string idColumn = string.Empty;
        if (ConfigLoader.Options.isPrintAfterSave)
            idColumn = ResourceStrings.Lookup(506993176);
        else
            idColumn = ResourceStrings.Lookup(507011992);
        dbe.cmd.Parameters.Clear();
        // The probe's text has idColumn and invoiceID spliced in and binds no parameters; only
        // whether it returns any row is used.
        dbe.cmd.CommandText = ResourceStrings.Lookup(507323555) + idColumn + ResourceStrings.Lookup(507323192)
                            + invoiceID + ResourceStrings.Lookup(507323182);
        dbe.dr = dbe.cmd.ExecuteReader();
        // isGrouped chooses the query below and also decides how itemRecordID and ProductId are
        // read from each row.
        isGrouped = dbe.dr.HasRows;
        dbe.dr.Close();
        // Non-grouped path: one query built from pieces, including the TracItemsInInvoice piece
        // and the optional filter clause.
        if (!isGrouped)
        {
            dbe.cmd.Parameters.Clear();
            sqlQuery = ResourceStrings.Lookup(507323236);
            if (ConfigLoader.Options.TracItemsInInvoice)
                sqlQuery += ResourceStrings.Lookup(507329965);
            else
                sqlQuery += ResourceStrings.Lookup(507329567);
            sqlQuery += ResourceStrings.Lookup(507323284);
            sqlQuery += ResourceStrings.Lookup(507323361);
            sqlQuery += ResourceStrings.Lookup(507322921);
            sqlQuery += ResourceStrings.Lookup(507323047) + idColumn + ResourceStrings.Lookup(507322677);
            sqlQuery += ResourceStrings.Lookup(507322657);
            sqlQuery += ResourceStrings.Lookup(507322785);
            if (filter.Length != 0)
            {
                sqlQuery += ResourceStrings.Lookup(507328929);
            }
            sqlQuery += ResourceStrings.Lookup(507000367);
            sqlQuery += ResourceStrings.Lookup(507322455);
            sqlQuery += ResourceStrings.Lookup(507322490);
            sqlQuery += ResourceStrings.Lookup(507322610);
            sqlQuery += ResourceStrings.Lookup(507326337) + idColumn + ResourceStrings.Lookup(507325953);
        }
        else
        {
            // Grouped path: each of the next three readers turns the first column of every row
            // into one appended list, and those lists become parts of the final query.
            dbe.cmd.Parameters.Clear();
            sqlQuery = ResourceStrings.Lookup(507326013);
            sqlQuery += ResourceStrings.Lookup(507326042) + idColumn + ResourceStrings.Lookup(507326122)
                      + invoiceID + ResourceStrings.Lookup(507131537);
            sqlQuery += ResourceStrings.Lookup(507326163);
            dbe.cmd.CommandText = sqlQuery;
            dbe.dr = dbe.cmd.ExecuteReader();
            // Each value is followed by the same appended text, and Remove then cuts two
            // characters from the end before the list is spliced in; recordList and returnList are
            // built the same way.
            string saleList = ResourceStrings.Lookup(507326186);
            while (dbe.dr.Read())
            {
                saleList += dbe.dr[0].ToString() + ResourceStrings.Lookup(507137679);
            }
            dbe.dr.Close();
            saleList = saleList.Remove(saleList.Length - 2);

            dbe.cmd.Parameters.Clear();
            string recordQuery = ResourceStrings.Lookup(507325713);
            recordQuery += ResourceStrings.Lookup(507325832);
            recordQuery += ResourceStrings.Lookup(507325897);
            recordQuery += ResourceStrings.Lookup(507325589) + idColumn + ResourceStrings.Lookup(507326122)
                         + invoiceID + ResourceStrings.Lookup(507325200);
            recordQuery += ResourceStrings.Lookup(507325191);
            recordQuery += ResourceStrings.Lookup(507325384);
            dbe.cmd.CommandText = recordQuery;
            dbe.dr = dbe.cmd.ExecuteReader();
            string recordList = ResourceStrings.Lookup(507326186);
            while (dbe.dr.Read())
            {
                recordList += dbe.dr[0].ToString() + ResourceStrings.Lookup(507137679);
            }
            dbe.dr.Close();
            recordList = recordList.Remove(recordList.Length - 2);

            dbe.cmd.Parameters.Clear();
            sqlQuery = ResourceStrings.Lookup(507324928);
            sqlQuery += ResourceStrings.Lookup(507325079);
            sqlQuery += ResourceStrings.Lookup(507325157);
            sqlQuery += ResourceStrings.Lookup(507324771) + idColumn + ResourceStrings.Lookup(507326122)
                      + invoiceID + ResourceStrings.Lookup(507324837);
            sqlQuery += ResourceStrings.Lookup(507324438);
            // returnList comes from a query that contains saleList, so saleList must be complete
            // first.
            sqlQuery += ResourceStrings.Lookup(507324512) + saleList + ResourceStrings.Lookup(507324593);
            dbe.cmd.CommandText = sqlQuery;
            dbe.dr = dbe.cmd.ExecuteReader();
            string returnList = ResourceStrings.Lookup(507326186);
            while (dbe.dr.Read())
            {
                returnList += dbe.dr[0].ToString() + ResourceStrings.Lookup(507137679);
            }
            dbe.dr.Close();
            returnList = returnList.Remove(returnList.Length - 2);

            dbe.cmd.Parameters.Clear();
            sqlQuery = ResourceStrings.Lookup(507324617);
            // saleList and returnList are both spliced into this query.
            sqlQuery += ResourceStrings.Lookup(507369241) + saleList + ResourceStrings.Lookup(507369303)
                      + returnList + ResourceStrings.Lookup(507369336);
            sqlQuery += ResourceStrings.Lookup(507369322);
            sqlQuery += ResourceStrings.Lookup(507369427);
            sqlQuery += ResourceStrings.Lookup(507369007) + idColumn + ResourceStrings.Lookup(507323192)
                      + invoiceID + ResourceStrings.Lookup(507369147);
            sqlQuery += ResourceStrings.Lookup(507369134);
            sqlQuery += ResourceStrings.Lookup(507368748) + invoiceID + ResourceStrings.Lookup(507000367);
            if (filter.Length != 0)
            {
                sqlQuery += ResourceStrings.Lookup(507328929);
            }
            sqlQuery += ResourceStrings.Lookup(507368875);
            sqlQuery += ResourceStrings.Lookup(507368923);
            sqlQuery += ResourceStrings.Lookup(507368543);
            sqlQuery += ResourceStrings.Lookup(507368512);
            sqlQuery += ResourceStrings.Lookup(507368677);
            sqlQuery += ResourceStrings.Lookup(507368350) + idColumn + ResourceStrings.Lookup(507323192)
                      + invoiceID + ResourceStrings.Lookup(507368400);
            sqlQuery += ResourceStrings.Lookup(507367989);
            sqlQuery += ResourceStrings.Lookup(507368101) + invoiceID + ResourceStrings.Lookup(507000367);
            if (filter.Length != 0)
            {
                sqlQuery += ResourceStrings.Lookup(507328929);
            }
            sqlQuery += ResourceStrings.Lookup(507367702);
            sqlQuery += ResourceStrings.Lookup(507367725);
            sqlQuery += ResourceStrings.Lookup(507367893);
            sqlQuery += ResourceStrings.Lookup(507367897);
            sqlQuery += ResourceStrings.Lookup(507367882);
            if (ConfigLoader.Options.TracItemsInInvoice)
                sqlQuery += ResourceStrings.Lookup(507367908);
            // recordList is spliced into the final query four times.
            sqlQuery += ResourceStrings.Lookup(507367437) + recordList + ResourceStrings.Lookup(507369336);
            sqlQuery += ResourceStrings.Lookup(507367635);
            sqlQuery += ResourceStrings.Lookup(507371285) + recordList + ResourceStrings.Lookup(507369336);
            sqlQuery += ResourceStrings.Lookup(507371440);
            sqlQuery += ResourceStrings.Lookup(507371285) + recordList + ResourceStrings.Lookup(507369336);
            sqlQuery += ResourceStrings.Lookup(507371509);
            sqlQuery += ResourceStrings.Lookup(507371285) + recordList + ResourceStrings.Lookup(507369336);
            sqlQuery += ResourceStrings.Lookup(507371131);
            sqlQuery += ResourceStrings.Lookup(507371189);
            sqlQuery += ResourceStrings.Lookup(507371252);
            sqlQuery += ResourceStrings.Lookup(507371261);
            sqlQuery += ResourceStrings.Lookup(507370877) + idColumn + ResourceStrings.Lookup(507326122)
                      + invoiceID + ResourceStrings.Lookup(507325200);
            sqlQuery += ResourceStrings.Lookup(507370924);
            sqlQuery += ResourceStrings.Lookup(507370532);
            sqlQuery += ResourceStrings.Lookup(507370541);
            sqlQuery += ResourceStrings.Lookup(507370696);
            sqlQuery += ResourceStrings.Lookup(507324771) + idColumn + ResourceStrings.Lookup(507370353);
        }
        // Binding shared by both paths: invoiceID always, and filter[0] only when filter is
        // non-empty, matching the clause added in either path.
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507104335);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        if (filter.Length != 0)
        {
            dbe.ParamInit();
            dbe.param.ParameterName = ResourceStrings.Lookup(507327229);
            dbe.param.Value = filter[0];
            dbe.cmd.Parameters.Add(dbe.param);
        }
        dbe.cmd.CommandText = sqlQuery;
        dbe.dr = dbe.cmd.ExecuteReader();
        LineItem[] tempItems = new LineItem[0];
        while (dbe.dr.Read())
        {
            double remainQty = Math.Round(double.Parse(dbe.dr[ResourceStrings.Lookup(507010856)].ToString()), 3);
            if (remainQty > 0)
            {
                System.Array.Resize(ref tempItems, tempItems.Length + 1);
                int temp = tempItems.Length - 1;
                tempItems[temp].ProductId = int.Parse(dbe.dr[ResourceStrings.Lookup(506987535)].ToString());
                // With TracItemsInInvoice on, the grouped path reads the two id columns the other
                // way round: itemRecordID from the product column and ProductId from the record
                // column. With the flag off, only ProductId is set, from the product column.
                if (ConfigLoader.Options.TracItemsInInvoice)
                {
                    if (!isGrouped)
                    {
                        tempItems[temp].itemRecordID = int.Parse(dbe.dr[ResourceStrings.Lookup(507044861)].ToString());
                    }
                    else
                    {
                        tempItems[temp].itemRecordID = int.Parse(dbe.dr[ResourceStrings.Lookup(506987535)].ToString());
                        tempItems[temp].ProductId = int.Parse(dbe.dr[ResourceStrings.Lookup(507044861)].ToString());
                    }
                }
                tempItems[temp].unitState = int.Parse(dbe.dr[ResourceStrings.Lookup(506987598)].ToString());
                if (tempItems[temp].unitState != 0)
                {
                    tempItems[temp].itemHaveUnits = true;
                    tempItems[temp].UnitName = dbe.dr[ResourceStrings.Lookup(507015075)].ToString();
                }
                else
                {
                    tempItems[temp].itemHaveUnits = false;
                }
                tempItems[temp].Quantity = remainQty;
                // itemBP is filled from the row's price column.
                tempItems[temp].itemBP = double.Parse(dbe.dr[ResourceStrings.Lookup(507018656)].ToString());
                tempItems[temp].ItemName = dbe.dr[ResourceStrings.Lookup(507018572)].ToString();
                // StoreId is read unconditionally here, so every query built above must return
                // that column.
                tempItems[temp].StoreId = int.Parse(dbe.dr[ResourceStrings.Lookup(507018587)].ToString());
                tempItems[temp].itemCode = dbe.dr[ResourceStrings.Lookup(507018638)].ToString();
            }
        }
        dbe.dr.Close();
        return tempItems;
    }

    /// <summary>
    /// Reads return lines for invoiceID, which is bound under its own parameter key. Quantity and
    /// itemUnit are taken as stored, with no rounding or filtering of quantities. UnitName is read
    /// only for rows whose unitState is not 0.
    /// </summary>
    public LineItem[] LoadReturnLines(int invoiceID)
    {
        dbe.cmd.Parameters.Clear();
        string sqlQuery = ResourceStrings.Lookup(507370398);
        // The store column is added in both places only when store tracking is on, and StoreId is
        // read under the same flag below.
        if (ConfigLoader.Options.TrackStores)
            sqlQuery += ResourceStrings.Lookup(507345135);
        sqlQuery += ResourceStrings.Lookup(507370045);
        sqlQuery += ResourceStrings.Lookup(507370144);
        sqlQuery += ResourceStrings.Lookup(507069863);
        if (ConfigLoader.Options.TrackStores)
            sqlQuery += ResourceStrings.Lookup(507345135);
        dbe.ParamInit();
        dbe.param.ParameterName = ResourceStrings.Lookup(507369832);
        dbe.param.Value = invoiceID;
        dbe.cmd.Parameters.Add(dbe.param);
        dbe.cmd.CommandText = sqlQuery;
        dbe.dr = dbe.cmd.ExecuteReader();
        LineItem[] tempItems = new LineItem[0];
        while (dbe.dr.Read())
        {
            System.Array.Resize(ref tempItems, tempItems.Length + 1);
            int temp = tempItems.Length - 1;
            tempItems[temp].ProductId = int.Parse(dbe.dr[ResourceStrings.Lookup(506987535)].ToString());
            tempItems[temp].unitState = int.Parse(dbe.dr[ResourceStrings.Lookup(506987598)].ToString());
            if (tempItems[temp].unitState != 0)
            {
                tempItems[temp].itemHaveUnits = true;
                tempItems[temp].UnitName = dbe.dr[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
            {
                tempItems[temp].itemHaveUnits = false;
            }
            tempItems[temp].itemUnit = int.Parse(dbe.dr[ResourceStrings.Lookup(507018922)].ToString());
            tempItems[temp].Quantity = double.Parse(dbe.dr[ResourceStrings.Lookup(507010856)].ToString());
            if (ConfigLoader.Options.TrackStores)
                tempItems[temp].StoreId = int.Parse(dbe.dr[ResourceStrings.Lookup(507018587)].ToString());
            tempItems[temp].ItemName = dbe.dr[ResourceStrings.Lookup(507018572)].ToString();
        }
        dbe.dr.Close();
        return tempItems;
    }

    /// <summary>
    /// Builds and shows a receipt report for invoiceId. A main query is prepared first. When
    /// PrintItemizedReceipt is on, that query is replaced by an itemized one after an extra items
    /// table has been filled; otherwise flags choose among several report classes. Three or four
    /// named tables go into one DataSet in turn, each bound to the report table of the same name,
    /// and the report is then passed to a ReportViewerForm that is shown.
    /// </summary>
    public void PrintReceipt(int invoiceId, int customerId)
    {
        dbe.cmd.Parameters.Clear();
        DataSet dS = new DataSet();
        string sqlQuery = ResourceStrings.Lookup(507339907);
        // Option09 adds one more piece to this query and to the itemized query, and it also
        // selects the Option09 report classes below.
        if (AppState.Settings.Option09)
            sqlQuery += ResourceStrings.Lookup(507044360);
        sqlQuery += ResourceStrings.Lookup(507369881);
        sqlQuery += ResourceStrings.Lookup(507069681);
        sqlQuery += ResourceStrings.Lookup(507329322);
        sqlQuery += ResourceStrings.Lookup(507329504);
        sqlQuery += ResourceStrings.Lookup(507329064) + invoiceId + ResourceStrings.Lookup(507000367);
        ReportClass reportDoc;
        if (ConfigLoader.Options.PrintItemizedReceipt)
        {
            reportDoc = new ItemReport();
            // This replaces the default query built above, which is used only when
            // PrintItemizedReceipt is off.
            sqlQuery = ResourceStrings.Lookup(507369507);
            if (AppState.Settings.Option09)
                sqlQuery += ResourceStrings.Lookup(507044360);
            sqlQuery += ResourceStrings.Lookup(507369597);
            sqlQuery += ResourceStrings.Lookup(507365145);
            sqlQuery += ResourceStrings.Lookup(507365323);
            sqlQuery += ResourceStrings.Lookup(507365017);
            sqlQuery += ResourceStrings.Lookup(507068968) + invoiceId + ResourceStrings.Lookup(507000367);
            string itemsQuery = ResourceStrings.Lookup(507047486);
            itemsQuery += ResourceStrings.Lookup(507047620);
            itemsQuery += ResourceStrings.Lookup(507364699) + invoiceId + ResourceStrings.Lookup(507000367);
            dbe.cmd.CommandText = itemsQuery;
            // The items table is filled before CommandText is switched to the main query further
            // down, because both use the same command.
            dbe.adapter.SelectCommand = dbe.cmd;
            dbe.adapter.Fill(dS, ResourceStrings.Lookup(507047383));
            reportDoc.Database.Tables[ResourceStrings.Lookup(507047383)].SetDataSource(dS.Tables[ResourceStrings.Lookup(507047383)]);
        }
        else
        {
            if (ConfigLoader.Options.ShowWebsite)
            {
                reportDoc = new SimpleReport();
            }
            else if ((RuntimeFlags.IsOnline() && !AppState.Settings.UseCustomerDetails) || !RuntimeFlags.IsOffline())
            {
                if (AppState.Settings.Option09)
                    reportDoc = new ReportDocumentFour2();
                else
                {
                    // ShowSignature matters only in this branch.
                    if (ConfigLoader.Options.ShowSignature)
                        reportDoc = new ReportDocumentSeven();
                    else
                        reportDoc = new CompactReport2();
                }
            }
            else
            {
                if (AppState.Settings.Option09)
                    reportDoc = new ReportDocumentFour();
                else
                    reportDoc = new ReportDocumentTwo2();
            }
        }
        // Fills the main table with whichever query was kept above.
        dbe.cmd.CommandText = sqlQuery;
        dbe.adapter.SelectCommand = dbe.cmd;
        dbe.adapter.Fill(dS, ResourceStrings.Lookup(507047375));
        // Each SetDataSource uses the same key for the DataSet table and the report table, so the
        // looked-up table names must match the report's tables.
        reportDoc.Database.Tables[ResourceStrings.Lookup(507047375)].SetDataSource(dS.Tables[ResourceStrings.Lookup(507047375)]);

        TotalsCalculator totals = new TotalsCalculator();
        double firstTotal = 0;
        double secondTotal = 0;
        // Both balance figures come from TotalsCalculator and are concatenated into the next
        // query's text as numbers.
        totals.CalculateBalance(customerId, invoiceId, out firstTotal, out secondTotal);
        dbe.cmd.Parameters.Clear();
        sqlQuery = ResourceStrings.Lookup(507364798);
        sqlQuery += ResourceStrings.Lookup(507364387) + firstTotal + ResourceStrings.Lookup(507046767)
                  + secondTotal + ResourceStrings.Lookup(507046809);
        sqlQuery += ResourceStrings.Lookup(507364450);
        sqlQuery += ResourceStrings.Lookup(507068786);
        sqlQuery += ResourceStrings.Lookup(507068805) + invoiceId + ResourceStrings.Lookup(507000367);
        dbe.cmd.CommandText = sqlQuery;
        dbe.adapter.SelectCommand = dbe.cmd;
        dbe.adapter.Fill(dS, ResourceStrings.Lookup(507046639));
        reportDoc.Database.Tables[ResourceStrings.Lookup(507046639)].SetDataSource(dS.Tables[ResourceStrings.Lookup(507046639)]);

        dbe.cmd.Parameters.Clear();
        dbe.cmd.CommandText = ResourceStrings.Lookup(507342159);
        dbe.adapter.SelectCommand = dbe.cmd;
        // The last table comes from a fixed query with no parameters or spliced values.
        dbe.adapter.Fill(dS, ResourceStrings.Lookup(507008219));
        reportDoc.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(dS.Tables[ResourceStrings.Lookup(507008219)]);
        // The report object goes to the viewer with false and an empty string array, and the
        // viewer is shown only after all tables are bound.
        ReportViewerForm printViewer = new ReportViewerForm(reportDoc, false, new string[0]);
        printViewer.Show();
    }
}
