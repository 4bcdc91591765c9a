/*
 * Saves, loads, deletes and prints orders made of a header record and an array of line items, all
 * through one shared ReportDataCommand whose command, parameter, reader and adapter are reused by
 * every call. SaveWithDetails inserts when the header's OrderId is 0 and updates otherwise. The
 * insert path reads the new id back with ReadScalarForUser. Both paths then write the line items,
 * and the update path does so by deleting and reinserting them. LoadHeader and LoadDetails read
 * the rows back, undoing the cash flag and batch encoding used on write. ShowReport picks a
 * Crystal Reports class from configuration flags, fills several named tables of one DataSet and
 * opens a viewer.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using dorberel_express.Desktop;

internal sealed class BookingStore {
    /// <summary>
    /// The single command wrapper used by every method. Its Command, Parameter, Reader and Adapter
    /// members are overwritten by each query, so a result must be read, and a reader closed, before
    /// the next query starts.
    /// </summary>
    private ReportDataCommand db = new ReportDataCommand();

    public BookingStore() {
    }

    /// <summary>
    /// Runs a parameterless looked-up query and parses the first column of the first row as an int.
    /// A value that does not parse leaves result at 0, because int.TryParse sets it to 0 on
    /// failure.
    /// </summary>
    public int ReadFirstInt() {
        db.Command.Parameters.Clear();
        string text = ResourceStrings.Lookup(507050813);
        db.Command.CommandText = text;
        db.Reader = db.Command.ExecuteReader();
        int result = 0;
        db.Reader.Read();
        if (db.Reader.HasRows) text = db.Reader[0].ToString();
        int.TryParse(text, out result);
        db.Reader.Close();
        return result;
    }

    /// <summary>
    /// Runs a parameterless scalar query and returns its value plus one, so a scalar of 41 gives
    /// 42. A DBNull scalar turns into an empty string, fails to parse and gives 0 + 1 = 1.
    /// </summary>
    public int ScalarPlusOne() {
        db.Command.Parameters.Clear();
        string text = ResourceStrings.Lookup(507050840);
        db.Command.CommandText = text;
        text = db.Command.ExecuteScalar().ToString();
        int result = 0;
        int.TryParse(text, out result);
        result++;
        return result;
    }

    /// <summary>
    /// Returns a scalar filtered by the current user id from EntryRepository. InsertHeader relies
    /// on it to get the id of the header it has just written. A result that does not parse gives 0.
    /// </summary>
    public int ReadScalarForUser() {
        db.Command.Parameters.Clear();
        string text = ResourceStrings.Lookup(507050851);
        db.Command.CommandText = text;
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        text = db.Command.ExecuteScalar().ToString();
        int result = 0;
        int.TryParse(text, out result);
        return result;
    }

    /// <summary>
    /// Saves an order and then outputs it. header is passed by ref so that the id assigned during
    /// an insert reaches the report call below. reportType 4 prints through BookingSaver, which is
    /// told the order is new only when it was inserted in this call and its Status is 0. Any other
    /// value goes to ShowReport, where 0 shows nothing. The method returns header.Number, which
    /// none of the steps here changes.
    /// </summary>
    public int SaveWithDetails(HeaderRecord header, LineItem[] items, int reportType) {
        bool isNew = false;
        if (header.OrderId == 0) {
            InsertHeader(ref header, items);
            isNew = true;
        } else {
            UpdateHeader(ref header, items);
        }
        if (reportType != 4) {
            ShowReport(header.OrderId, header.Status, reportType);
        } else {
            BookingSaver saver = new BookingSaver();
            saver.PrintInvoice(header.Status == 0 & isNew, header, items);
        }
        return header.Number;
    }

    /// <summary>
    /// True when the lookup query for id yields at least one row. It runs the same query text as
    /// LoadHeader and ReadStatus, so it can confirm that LoadHeader will find a row.
    /// </summary>
    public bool RecordExists(int id) {
        db.Command.Parameters.Clear();
        db.Command.CommandText = ResourceStrings.Lookup(507050975);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = id;
        db.Command.Parameters.Add(db.Parameter);
        db.Reader = db.Command.ExecuteReader();
        db.Reader.Read();
        bool exists = db.Reader.HasRows;
        db.Reader.Close();
        return exists;
    }

    /// <summary>
    /// Writes a new header row from the fields of header plus the current mode and user id, then
    /// gets its id and writes the items under it. The parameters are rebuilt from an empty list
    /// because the command is shared.
    /// </summary>
    private void InsertHeader(ref HeaderRecord header, LineItem[] items) {
        db.Command.Parameters.Clear();
        string query = ResourceStrings.Lookup(507050986);
        query += ResourceStrings.Lookup(507050597);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507039058);
        db.Parameter.Value = header.Status;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDateParameter();
        // Only the date part is stored, so the time of day in OrderDate is dropped.
        db.Parameter.Value = header.OrderDate.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050723);
        db.Parameter.Value = header.Total;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050270);
        db.Parameter.Value = header.Discount;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050243);
        db.Parameter.Value = header.NetTotal;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050292);
        db.Parameter.Value = header.AccountId;
        db.Command.Parameters.Add(db.Parameter);
        db.NewStringParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = header.Reference;
        db.Command.Parameters.Add(db.Parameter);
        db.NewStringParameter();
        // A null Note becomes string.Empty before binding, so this parameter never carries null.
        // Because header is passed by ref, the caller sees the change too.
        if (string.IsNullOrEmpty(header.Note)) header.Note = string.Empty;
        db.Parameter.Value = header.Note;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050279);
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050324);
        // Cash is written as 0 and anything else as 1. LoadHeader turns a stored 0 back into
        // IsCash true.
        db.Parameter.Value = header.IsCash ? 0 : 1;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = query;
        db.Command.ExecuteNonQuery();
        // header.OrderId takes whatever this query returns for the current user id, so it has to run
        // after the insert above and before InsertDetails, which needs that id.
        header.OrderId = ReadScalarForUser();
        InsertDetails(header.OrderId, items);
    }

    /// <summary>
    /// Inserts one detail row per item under id, rebuilding the parameter list for each row. An
    /// empty array runs no command. An item with HasBatch gets the key that
    /// PriceCalculator.GetLinkedKey returns for its product and batch code. Other items are written
    /// with key 0, which LoadDetails reads back as having no batch. InsertHeader calls this with a
    /// fresh id, and ReplaceDetails calls it after the old rows are deleted.
    /// </summary>
    public void InsertDetails(int id, LineItem[] items) {
        foreach (LineItem item in items) {
            string query;
            int batchId = 0;
            if (item.HasBatch) {
                PriceCalculator calculator = new PriceCalculator();
                batchId = calculator.GetLinkedKey(item.ProductId, item.BatchCode);
            }
            // Clearing inside the loop drops the previous item's parameters. Without it, the
            // second item's command would carry both sets.
            db.Command.Parameters.Clear();
            query = ResourceStrings.Lookup(507050358);
            query += ResourceStrings.Lookup(507050436);
            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
            db.Parameter.Value = id;
            db.Command.Parameters.Add(db.Parameter);
            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507050024);
            db.Parameter.Value = item.ProductId;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDoubleParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507050054);
            db.Parameter.Value = item.Quantity;
            db.Command.Parameters.Add(db.Parameter);
            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507050102);
            db.Parameter.Value = item.StoreId;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDoubleParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507050104);
            db.Parameter.Value = item.Price;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDoubleParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507050093);
            db.Parameter.Value = item.Discount;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDoubleParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507050141);
            db.Parameter.Value = item.Total;
            db.Command.Parameters.Add(db.Parameter);
            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507050125);
            db.Parameter.Value = batchId;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDoubleParameter();
            // item.Total is bound a second time under another parameter name, so both receive the
            // same value.
            db.Parameter.ParameterName = ResourceStrings.Lookup(507050171);
            db.Parameter.Value = item.Total;
            db.Command.Parameters.Add(db.Parameter);
            db.Command.CommandText = query;
            db.Command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Updates the header row keyed by header.OrderId. It then runs a second command bound to the
    /// order id, the mode and the current user id, and finally replaces the line items. Apart from
    /// a null Note being set to empty, no field of header is reassigned here.
    /// </summary>
    private void UpdateHeader(ref HeaderRecord header, LineItem[] items) {
        db.Command.Parameters.Clear();
        string query = ResourceStrings.Lookup(507050199);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507045789);
        db.Parameter.Value = header.Status;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDateParameter();
        db.Parameter.Value = header.OrderDate.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050723);
        db.Parameter.Value = header.Total;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050270);
        db.Parameter.Value = header.Discount;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDoubleParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050243);
        db.Parameter.Value = header.NetTotal;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050292);
        db.Parameter.Value = header.AccountId;
        db.Command.Parameters.Add(db.Parameter);
        db.NewStringParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = header.Reference;
        db.Command.Parameters.Add(db.Parameter);
        db.NewStringParameter();
        if (string.IsNullOrEmpty(header.Note)) header.Note = string.Empty;
        db.Parameter.Value = header.Note;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050279);
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050324);
        db.Parameter.Value = header.IsCash ? 0 : 1;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = header.OrderId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = query;
        db.Command.ExecuteNonQuery();
        // The first command's parameters are cleared before the second is built, so the two
        // parameter lists do not mix.
        db.Command.Parameters.Clear();
        query = ResourceStrings.Lookup(507045775);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = header.OrderId;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = query;
        db.Command.ExecuteNonQuery();
        ReplaceDetails(header.OrderId, items);
    }

    /// <summary>
    /// Old detail rows for id are deleted before the new set is inserted. In the reverse order, the
    /// delete would remove the rows just written.
    /// </summary>
    private void ReplaceDetails(int id, LineItem[] items) {
        DeleteDetails(id);
        InsertDetails(id, items);
    }

    /// <summary>
    /// Runs the detail delete query bound to id. ReplaceDetails and DeleteAll both use it.
    /// </summary>
    public void DeleteDetails(int id) {
        db.Command.Parameters.Clear();
        string query = ResourceStrings.Lookup(507045870);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = query;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Removes an order in four steps, and each step clears the parameters of the one before. The
    /// first two queries are bound only to id. The third is bound to id 0, the mode, the current
    /// user id and a text value built from id. The last step is DeleteDetails.
    /// </summary>
    public void DeleteAll(int id) {
        db.Command.Parameters.Clear();
        string query = ResourceStrings.Lookup(507045432);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = query;
        db.Command.ExecuteNonQuery();
        db.Command.Parameters.Clear();
        query = ResourceStrings.Lookup(507045448);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = query;
        db.Command.ExecuteNonQuery();
        db.Command.Parameters.Clear();
        query = ResourceStrings.Lookup(507045505);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = 0;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        db.NewStringParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507045143);
        // The id is turned into text here, so id 57 gives "57" followed by the looked-up suffix.
        db.Parameter.Value = id.ToString() + ResourceStrings.Lookup(507045146);
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = query;
        db.Command.ExecuteNonQuery();
        DeleteDetails(id);
    }

    /// <summary>
    /// Reads the header row for id into header and returns its line items. A row is expected, since
    /// the result of Read is not checked; RecordExists runs the same query and can confirm the row
    /// first. Numeric and date columns go through ToString and Parse, so a null column (an empty
    /// string) makes the parse throw.
    /// </summary>
    public LineItem[] LoadHeader(int id, out HeaderRecord header) {
        db.Command.Parameters.Clear();
        string query = ResourceStrings.Lookup(507050975);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = query;
        db.Reader = db.Command.ExecuteReader();
        HeaderRecord record = default(HeaderRecord);
        db.Reader.Read();
        record.OrderId = int.Parse(db.Reader[ResourceStrings.Lookup(506993176)].ToString());
        record.OrderDate = DateTime.Parse(db.Reader[ResourceStrings.Lookup(507007819)].ToString());
        record.Note = db.Reader[ResourceStrings.Lookup(506987806)].ToString();
        record.Status = int.Parse(db.Reader[ResourceStrings.Lookup(507038224)].ToString());
        record.AccountId = int.Parse(db.Reader[ResourceStrings.Lookup(507038209)].ToString());
        record.Reference = db.Reader[ResourceStrings.Lookup(507007886)].ToString();
        record.Total = double.Parse(db.Reader[ResourceStrings.Lookup(507038243)].ToString());
        record.Discount = double.Parse(db.Reader[ResourceStrings.Lookup(507038289)].ToString());
        record.NetTotal = double.Parse(db.Reader[ResourceStrings.Lookup(507012012)].ToString());
        // A stored 0 means cash, matching the inversion applied by InsertHeader and UpdateHeader.
        record.IsCash = int.Parse(db.Reader[ResourceStrings.Lookup(507038259)].ToString()) == 0;
        // The reader is closed before LoadDetails, which opens a new reader on the same shared
        // command.
        db.Reader.Close();
        header = record;
        // The items are looked up with the id read from the row, not the argument.
        return LoadDetails(record.OrderId);
    }

    /// <summary>
    /// Returns the line items for id, and never null, since no rows give an empty array. The select
    /// text is built from lookup pieces, with one piece chosen by UseUnits. The same flag decides
    /// whether UnitId is read, so when it is off UnitId keeps its default value.
    /// </summary>
    public LineItem[] LoadDetails(int id) {
        db.Command.Parameters.Clear();
        string query = ResourceStrings.Lookup(507045167);
        if (ConfigLoader.Options.UseUnits) query += ResourceStrings.Lookup(507045201); else query += ResourceStrings.Lookup(507045251);
        query += ResourceStrings.Lookup(507045285);
        query += ResourceStrings.Lookup(507044901);
        query += ResourceStrings.Lookup(507044996);
        query += ResourceStrings.Lookup(507044648);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = query;
        db.Reader = db.Command.ExecuteReader();
        LineItem[] items = new LineItem[0];
        while (db.Reader.Read()) {
            // The array grows by one for each row, so three rows resize it to 1, 2 and then 3
            // elements. index always points at the element just added.
            Array.Resize<LineItem>(ref items, items.Length + 1);
            int index = items.Length - 1;
            items[index].ProductId = int.Parse(db.Reader[ResourceStrings.Lookup(506987535)].ToString());
            if (ConfigLoader.Options.UseUnits) items[index].UnitId = int.Parse(db.Reader[ResourceStrings.Lookup(507044861)].ToString());
            items[index].BatchId = int.Parse(db.Reader[ResourceStrings.Lookup(506987598)].ToString());
            items[index].StoreId = int.Parse(db.Reader[ResourceStrings.Lookup(507018587)].ToString());
            items[index].Quantity = double.Parse(db.Reader[ResourceStrings.Lookup(507018604)].ToString());
            items[index].Price = double.Parse(db.Reader[ResourceStrings.Lookup(507018656)].ToString());
            items[index].Discount = double.Parse(db.Reader[ResourceStrings.Lookup(507018699)].ToString());
            items[index].Total = double.Parse(db.Reader[ResourceStrings.Lookup(507016783)].ToString());
            items[index].Cost = double.Parse(db.Reader[ResourceStrings.Lookup(507016838)].ToString());
            // A nonzero BatchId marks a batched item, and only then is BatchCode read.
            // InsertDetails writes 0 for items without a batch, so the flag survives a save and a
            // reload.
            if (items[index].BatchId != 0) {
                items[index].HasBatch = true;
                items[index].BatchCode = db.Reader[ResourceStrings.Lookup(507015075)].ToString();
            } else {
                items[index].HasBatch = false;
            }
            items[index].ItemName = db.Reader[ResourceStrings.Lookup(507018572)].ToString();
            items[index].UnitName = db.Reader[ResourceStrings.Lookup(507018638)].ToString();
        }
        db.Reader.Close();
        return items;
    }

    /// <summary>
    /// Returns the status column of the row for id, or 0 when no row is found. A 0 therefore cannot
    /// tell a missing order from one whose status is 0.
    /// </summary>
    public int ReadStatus(int id) {
        db.Command.Parameters.Clear();
        string query = ResourceStrings.Lookup(507050975);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = query;
        db.Reader = db.Command.ExecuteReader();
        int status = 0;
        db.Reader.Read();
        if (db.Reader.HasRows) status = int.Parse(db.Reader[ResourceStrings.Lookup(507038224)].ToString());
        db.Reader.Close();
        return status;
    }

    /// <summary>
    /// Builds and shows a report for order id, and does nothing when reportType is 0. Each query
    /// puts id into its text rather than binding it. Each result is filled into the shared DataSet
    /// under its own table name, and that table is attached to the report table of the same name.
    /// </summary>
    public void ShowReport(int id, int status, int reportType) {
        if (reportType != 0) {
            // Main query for the order, built from lookup pieces, with Option09 adding one piece.
            // The item report branch below replaces it.
            string query = ResourceStrings.Lookup(507044374);
            if (AppState.Settings.Option09) query += ResourceStrings.Lookup(507044360);
            query += ResourceStrings.Lookup(507044391);
            query += ResourceStrings.Lookup(507044551);
            query += ResourceStrings.Lookup(507044181);
            query += ResourceStrings.Lookup(507044348);
            query = query + ResourceStrings.Lookup(507043884) + id + ResourceStrings.Lookup(507000367);
            DataSet data = new DataSet();
            ReportClass report;
            string firstName, secondName;
            ReportViewerForm viewer;
            // Precedence: UseItemReport wins, then ShowWebsite, then reportType 2, then 3,
            // then the general case. Only the item report replaces the query built above and fills
            // an extra item table.
            if (ConfigLoader.Options.UseItemReport) {
                report = new ItemReport();
                query = ResourceStrings.Lookup(507043969);
                if (AppState.Settings.Option09) query += ResourceStrings.Lookup(507044360);
                query += ResourceStrings.Lookup(507044391);
                query += ResourceStrings.Lookup(507044059);
                query += ResourceStrings.Lookup(507044181);
                query += ResourceStrings.Lookup(507047822);
                query = query + ResourceStrings.Lookup(507043884) + id + ResourceStrings.Lookup(507000367);
                string itemQuery = string.Empty;
                itemQuery = ResourceStrings.Lookup(507047486);
                itemQuery += ResourceStrings.Lookup(507047620);
                itemQuery = itemQuery + ResourceStrings.Lookup(507047280) + id + ResourceStrings.Lookup(507000367);
                // The item query is filled first into its own table. The main query then takes
                // over the same command at the next fill.
                db.Command.CommandText = itemQuery;
                db.Adapter.SelectCommand = db.Command;
                db.Adapter.Fill(data, ResourceStrings.Lookup(507047383));
                report.Database.Tables[ResourceStrings.Lookup(507047383)].SetDataSource(data.Tables[ResourceStrings.Lookup(507047383)]);
            } else if (ConfigLoader.Options.ShowWebsite) {
                report = new SimpleReport();
            } else if (reportType == 2) {
                report = new CachedReportDocument();
                // In type 2, being online with the online report enabled swaps in the alternate
                // cached document.
                if (RuntimeFlags.IsOnline() && !AppState.Settings.DisableOnlineReport) report = new CachedReportDocumentAlternate();
            } else if (reportType == 3) {
                if (!RuntimeFlags.IsNotLocked()) report = new SecondaryReportDocument(); else report = new ReportDocumentTwo6();
            } else {
                // In the general case UseCompactReport comes first. Next comes the online branch,
                // taken when the program is online and the online report is not disabled, or when
                // it is not offline. Option09 picks the layout inside each branch.
                if (AppState.Settings.UseCompactReport) {
                    report = new CompactReport3();
                } else if ((RuntimeFlags.IsOnline() && !AppState.Settings.DisableOnlineReport) || !RuntimeFlags.IsOffline()) {
                    if (AppState.Settings.Option09) report = new ReportDocumentFour2(); else {
                        if (ConfigLoader.Options.ShowSignature) report = new ReportDocumentSeven(); else report = new CompactReport2();
                    }
                } else if (!AppState.Settings.ShowPrices && !AppState.Settings.Option09) report = new ReportDocumentOne2(); else {
                    if (AppState.Settings.Option09) report = new ReportDocumentFour(); else report = new ReportDocumentTwo2();
                }
            }
            // The main table is filled here whichever report class was chosen above.
            db.Command.CommandText = query;
            db.Adapter.SelectCommand = db.Command;
            db.Adapter.Fill(data, ResourceStrings.Lookup(507047375));
            report.Database.Tables[ResourceStrings.Lookup(507047375)].SetDataSource(data.Tables[ResourceStrings.Lookup(507047375)]);
            firstName = string.Empty;
            secondName = string.Empty;
            // Both names take the same looked-up value and are spliced into the next query.
            firstName = ResourceStrings.Lookup(507047423);
            secondName = ResourceStrings.Lookup(507047423);
            db.Command.Parameters.Clear();
            query = ResourceStrings.Lookup(507047394);
            query = query + ResourceStrings.Lookup(507046701) + firstName + ResourceStrings.Lookup(507046767) + secondName + ResourceStrings.Lookup(507046809);
            // With ShowWebsite a single piece is added. Otherwise a piece chosen by
            // UseSecondaryName sits between two fixed pieces.
            if (ConfigLoader.Options.ShowWebsite) query += ResourceStrings.Lookup(507046837); else {
                query += ResourceStrings.Lookup(507046882);
                if (ConfigLoader.Options.UseSecondaryName) query += ResourceStrings.Lookup(507046891); else query += ResourceStrings.Lookup(507046493);
                query += ResourceStrings.Lookup(507046466);
            }
            query += ResourceStrings.Lookup(507046548);
            query = query + ResourceStrings.Lookup(507046567) + id + ResourceStrings.Lookup(507000367);
            db.Command.CommandText = query;
            db.Adapter.SelectCommand = db.Command;
            db.Adapter.Fill(data, ResourceStrings.Lookup(507046639));
            report.Database.Tables[ResourceStrings.Lookup(507046639)].SetDataSource(data.Tables[ResourceStrings.Lookup(507046639)]);
            // The last fill binds one string parameter to an empty string. The list is cleared
            // first because the command is reused.
            db.Command.Parameters.Clear();
            db.Command.CommandText = ResourceStrings.Lookup(507046172);
            db.Adapter.SelectCommand = db.Command;
            db.NewStringParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507046192);
            db.Parameter.Value = string.Empty;
            db.Command.Parameters.Add(db.Parameter);
            db.Adapter.Fill(data, ResourceStrings.Lookup(507008219));
            report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(data.Tables[ResourceStrings.Lookup(507008219)]);
            // The viewer receives the filled report and a one-element array made of a looked-up
            // prefix and the id, so id 57 appends "57".
            viewer = new ReportViewerForm(report, false, new string[] { ResourceStrings.Lookup(507046183) + id });
            viewer.Show();
        }
    }
}
