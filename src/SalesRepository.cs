/*
 * Reads and writes sale records and their two detail rows through one shared ReportDataCommand.
 * Each method reuses that object's Command, Parameter, Reader and Adapter. Each query step clears
 * the parameters, builds SQL text from ResourceStrings lookups, attaches any parameters and runs
 * the query; steps that read rows close the reader before the next step. Quantities are converted
 * using a per-item rate and unit, scaled through RecordRepository.GetAmount when the units differ.
 * SaveSale inserts or replaces a sale, then ShowSaleReport reloads it with LoadSale, fills three
 * named report tables and opens a viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;

internal sealed class SalesRepository
{
    /// <summary>
    /// Every method overwrites this helper's CommandText, Parameters, Reader and SelectCommand, so
    /// one call's query state does not survive into the next, and calls on one instance cannot be
    /// interleaved.
    /// </summary>
    ReportDataCommand db = new ReportDataCommand();

    public SalesRepository() { }//البناء

    /// <summary>
    /// Reads the item's rate and reference unit and converts quantity with them. It returns the
    /// item rows from a query built with the converted value, saleId and itemId. total is a scalar
    /// read for this sale and item, multiplied by the converted value and rounded to 2 places.
    /// Example: same unit, quantity 10, rate 4 gives 2.5; a scalar of 3.2 gives total 8.
    /// </summary>
    public ConvertedItem[] GetConvertedItems(int saleId, int itemId, double quantity, int unitId, out ConversionRate rate, out double total)
    {
        #region نعمل على اصناف الفاتورة الموجودة على شكل قائمة

        // The parameter collection is shared, so leftovers from an earlier call would otherwise be
        // sent with this query.
        db.Command.Parameters.Clear();
        rate = new ConversionRate();
        string sql = ResourceStrings.Lookup(507136254);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
        db.Parameter.Value = itemId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        db.Reader = db.Command.ExecuteReader();
        db.Reader.Read();
        // Read is called before HasRows, so only the first row is used. When the item has no row,
        // rate keeps the values it got from new ConversionRate().
        if (db.Reader.HasRows)
        {
            rate.Rate = double.Parse(db.Reader[ResourceStrings.Lookup(507148102)].ToString());
            rate.UnitId = int.Parse(db.Reader[ResourceStrings.Lookup(507148111)].ToString());
        }
        db.Reader.Close();

        ConvertedItem[] items = new ConvertedItem[0];
        double converted = 0;
        // نحولها الى وحدة واحدة
        if (rate.UnitId == unitId)
            converted = quantity / rate.Rate;
        else
        {
            RecordRepository records = new RecordRepository();
            // Different units: quantity times GetAmount of the given unit, divided by the rate
            // times GetAmount of the reference unit. Example: quantity 6, amount 12, rate 2,
            // reference amount 3 gives 72 / 6 = 12.
            converted = (quantity * records.GetAmount(unitId)) / (rate.Rate * records.GetAmount(rate.UnitId));
        }

        // A rate of 0 makes double division yield Infinity (5/0) or NaN (0/0) rather than throw.
        // Both are reset to 0, so the SQL text and total get a finite number.
        if (double.IsNaN(converted) || double.IsInfinity(converted)) converted = 0;

        db.Command.Parameters.Clear();
        // InvariantCulture keeps the decimal separator a dot whatever the machine culture, because
        // the number is written straight into the SQL text.
        sql = string.Concat(ResourceStrings.Lookup(507148145), converted.ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceStrings.Lookup(507148196));
        sql = string.Concat(sql, ResourceStrings.Lookup(507147779), converted.ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceStrings.Lookup(507147888));
        sql += ResourceStrings.Lookup(507147887);
        sql = string.Concat(sql, ResourceStrings.Lookup(507147546), saleId, ResourceStrings.Lookup(507147623), itemId);
        db.Command.CommandText = sql;
        db.Reader = db.Command.ExecuteReader();
        while (db.Reader.Read())
        {
            #region اجراء العملية

            // Array.Resize copies into an array one longer for each row read, so the result length
            // equals the row count, and the array is empty when no rows match.
            int i = items.Length; System.Array.Resize(ref items, i + 1);
            // Each column value goes through ToString then Parse with the current culture, so a
            // DBNull (empty string) or a non-numeric value throws FormatException.
            items[i].Id = int.Parse(db.Reader[ResourceStrings.Lookup(507044861)].ToString());
            items[i].ItemId = int.Parse(db.Reader[ResourceStrings.Lookup(507018536)].ToString());
            items[i].ItemName = db.Reader[ResourceStrings.Lookup(507018572)].ToString();
            items[i].ItemCode = db.Reader[ResourceStrings.Lookup(507018638)].ToString();
            items[i].UnitId = int.Parse(db.Reader[ResourceStrings.Lookup(507018587)].ToString());
            items[i].Quantity = double.Parse(db.Reader[ResourceStrings.Lookup(507018604)].ToString());
            items[i].Price = double.Parse(db.Reader[ResourceStrings.Lookup(506986765)].ToString());
            #endregion
        }
        db.Reader.Close();

        #endregion

        #region نجيب الواحد مع الكم بعد التحويل للحسابات

        db.Command.Parameters.Clear();
        sql = ResourceStrings.Lookup(507147663);
        sql += ResourceStrings.Lookup(507147288);
        sql = string.Concat(sql, ResourceStrings.Lookup(507147451), saleId, ResourceStrings.Lookup(507147099));
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
        db.Parameter.Value = itemId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        // The scalar is turned to text and TryParse is used, so a DBNull result gives an empty
        // string and amount stays 0, making total 0.
        sql = db.Command.ExecuteScalar().ToString();
        double amount = 0;
        double.TryParse(sql, out amount);
        total = Math.Round(amount * converted, 2);

        #endregion

        return items;
    }
    /// <summary>
    /// Repeats the rate lookup and unit conversion of GetConvertedItems for one item without a sale
    /// filter. It returns a DataSet filled from a query built with the converted value. Here
    /// string.Concat formats converted with the current culture.
    /// </summary>
    public DataSet GetConvertedTotals(int itemId, double quantity, int unitId)
    {
        db.Command.Parameters.Clear();
        ConversionRate rate;
        rate = new ConversionRate();
        string sql = ResourceStrings.Lookup(507136254);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
        db.Parameter.Value = itemId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        db.Reader = db.Command.ExecuteReader();
        db.Reader.Read();
        if (db.Reader.HasRows)
        {
            rate.Rate = double.Parse(db.Reader[ResourceStrings.Lookup(507148102)].ToString());
            rate.UnitId = int.Parse(db.Reader[ResourceStrings.Lookup(507148111)].ToString());
        }
        db.Reader.Close();

        double converted = 0; DataSet result;
        // نحولها الى وحدة واحدة
        if (rate.UnitId == unitId)
            converted = quantity / rate.Rate;
        else
        {
            RecordRepository records = new RecordRepository();
            converted = (quantity * records.GetAmount(unitId)) / (rate.Rate * records.GetAmount(rate.UnitId));
        }


        // Only NaN is reset in this method.
        if (double.IsNaN(converted)) converted = 0;

        db.Command.Parameters.Clear();
        sql = string.Concat(ResourceStrings.Lookup(507147158), converted, ResourceStrings.Lookup(507147179));
        sql += ResourceStrings.Lookup(507147887);
        sql = string.Concat(sql, ResourceStrings.Lookup(507147623), itemId);
        db.Command.CommandText = sql;
        // The adapter runs the same shared Command object, so the CommandText just set is what
        // Fill executes.
        db.Adapter.SelectCommand = db.Command;

        result = new DataSet();
        db.Adapter.Fill(result);
        return result;
    }
    /// <summary>
    /// Runs a scalar query parameterized with EntryRepository.GetCurrentId(). InsertSale assigns
    /// the result to sale.Id right after its insert. A result that does not parse as an int returns
    /// 0.
    /// </summary>
    public int GetNextSaleId()
    {
        db.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507146809);
        db.Command.CommandText = sql;
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);

        sql = db.Command.ExecuteScalar().ToString();
        int id = 0;
        int.TryParse(sql, out id);

        return id;
    }
    /// <summary>
    /// Runs a parameterless scalar query and adds 1. A scalar of 41 returns 42. An empty or
    /// non-numeric result leaves id at 0 and returns 1.
    /// </summary>
    public int PeekNextSaleId()
    {
        db.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507146853);
        db.Command.CommandText = sql;
        sql = db.Command.ExecuteScalar().ToString();
        int id = 0;
        int.TryParse(sql, out id);
        id++;
        return id;
    }
    /// <summary>
    /// Stores a sale as a header plus two detail rows, one per item/account pair, then shows its
    /// report. amount arrives as a total and becomes a unit price: 100 over quantity 4 gives 25. A
    /// quantity of 0 yields Infinity or NaN instead of an exception.
    /// </summary>
    public void SaveSale(SaleRecord sale, int itemId, int otherItemId, double quantity, int unitId, double amount, int accountId, int otherAccountId)
    {
        amount = amount / quantity;
        Holding holding;
        holding = new Holding();
        holding.ItemId = itemId;
        holding.Quantity = quantity;
        holding.UnitId = unitId;
        holding.Price = amount;
        PriceCalculator calculator = new PriceCalculator();

        #region حركات الرصيد المؤقت

        // An Id of 0 marks a sale not yet stored. InsertSale sets the new id through ref, so both
        // detail rows below carry it.
        if (sale.Id == 0)// مهم في حال اضافة فاتورة مو بديلا عن الفاتورة مجددا
        {
            InsertSale(ref sale);//اضافة سجل سند
            db.Command.Parameters.Clear();
            string sql = ResourceStrings.Lookup(507146890);
            // The two detail statements differ in item, account and where quantity sits: here it
            // follows the separator looked up by 507146504, and in the second statement it
            // precedes it. LoadSale tells the rows apart by which of two amount columns is
            // nonzero.
            sql = string.Concat(new object[] { sql, ResourceStrings.Lookup(507146496), sale.Id, ResourceStrings.Lookup(506989385), itemId, ResourceStrings.Lookup(506989385), accountId, ResourceStrings.Lookup(507146504), quantity, ResourceStrings.Lookup(506989385), unitId, ResourceStrings.Lookup(506989385), amount, ResourceStrings.Lookup(506989385), amount, ResourceStrings.Lookup(507146558) });
            db.Command.CommandText = sql;
            db.Command.ExecuteNonQuery();
            sql = ResourceStrings.Lookup(507146890);
            sql = string.Concat(new object[] { sql, ResourceStrings.Lookup(507146496), sale.Id, ResourceStrings.Lookup(506989385), otherItemId, ResourceStrings.Lookup(506989385), otherAccountId, ResourceStrings.Lookup(506989385), quantity, ResourceStrings.Lookup(507146504), unitId, ResourceStrings.Lookup(506989385), amount, ResourceStrings.Lookup(506989385), amount, ResourceStrings.Lookup(507146558) });
            db.Command.CommandText = sql;
            db.Command.ExecuteNonQuery();
            AccountLookup accounts = new AccountLookup();
            // The price entry is applied only on this new-sale path, using the holding built above
            // and the level of accountId.
            calculator.ApplyPriceEntry(holding, accounts.GetLevel(accountId));
        }
        else
        #endregion
        #region الاستبدال
        {
            // The replacement path rewrites the header, runs DeleteSale for the same id, then
            // inserts both detail rows again with the statements used for a new sale.
            UpdateSale(sale);
            DeleteSale(sale.Id);
            db.Command.Parameters.Clear();
            string sql = ResourceStrings.Lookup(507146890);
            sql = string.Concat(new object[] { sql, ResourceStrings.Lookup(507146496), sale.Id, ResourceStrings.Lookup(506989385), itemId, ResourceStrings.Lookup(506989385), accountId, ResourceStrings.Lookup(507146504), quantity, ResourceStrings.Lookup(506989385), unitId, ResourceStrings.Lookup(506989385), amount, ResourceStrings.Lookup(506989385), amount, ResourceStrings.Lookup(507146558) });
            db.Command.CommandText = sql;
            db.Command.ExecuteNonQuery();
            sql = ResourceStrings.Lookup(507146890);
            sql = string.Concat(new object[] { sql, ResourceStrings.Lookup(507146496), sale.Id, ResourceStrings.Lookup(506989385), otherItemId, ResourceStrings.Lookup(506989385), otherAccountId, ResourceStrings.Lookup(506989385), quantity, ResourceStrings.Lookup(507146504), unitId, ResourceStrings.Lookup(506989385), amount, ResourceStrings.Lookup(506989385), amount, ResourceStrings.Lookup(507146558) });
            db.Command.CommandText = sql;
            db.Command.ExecuteNonQuery();
        }
        #endregion

        // Runs on both paths and reloads the sale from the database, so the report shows what was
        // stored.
        ShowSaleReport(sale.Id);
    }
    /// <summary>
    /// Inserts the header with the industry setting, the sale date without its time, the note, the
    /// item mode and the current entry id. It then sets sale.Id from GetNextSaleId, which reuses
    /// the same command after clearing parameters. ref lets that id reach the caller's variable.
    /// </summary>
    private void InsertSale(ref SaleRecord sale)
    {
        #region نجيب العد الجديد

        db.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507146532);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507076029);
        db.Parameter.Value = AppConfig.industry;
        db.Command.Parameters.Add(db.Parameter);
        db.NewDateParameter();
        db.Parameter.Value = sale.Date.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);
        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = sale.Note;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        db.Command.ExecuteNonQuery();
        sale.Id = GetNextSaleId();
        #endregion
    }
    /// <summary>
    /// Rewrites the header row matched by sale.Id with date, note, mode and entry id. It also
    /// stamps today's date and the current hour and minute.
    /// </summary>
    private void UpdateSale(SaleRecord sale)
    {
        #region نعدل على الفاتورة

        db.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507146678);
        db.NewDateParameter();
        db.Parameter.Value = sale.Date.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);
        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = sale.Note;
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);
        db.NewDateParameter();
        db.Parameter.Value = DateTime.Now.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507146287);
        db.Command.Parameters.Add(db.Parameter);
        db.NewDateParameter();
        // Hour and minute are concatenated without zero padding: 9:05 becomes "9", the separator
        // string, then "5".
        db.Parameter.Value = string.Concat(DateTime.Now.Hour, ResourceStrings.Lookup(507061177), DateTime.Now.Minute);
        db.Parameter.ParameterName = ResourceStrings.Lookup(507146332);
        db.Command.Parameters.Add(db.Parameter);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507086164);
        db.Parameter.Value = sale.Id;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        db.Command.ExecuteNonQuery();
        #endregion
    }
    /// <summary>
    /// Runs one parameterized non-query keyed by the sale id. SaveSale calls it before re-inserting
    /// detail rows, and RemoveSale calls it after its own statement.
    /// </summary>
    public void DeleteSale(int saleId)
    {
        #region نحذف فاتورة

        db.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507146317);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507086164);
        db.Parameter.Value = saleId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        db.Command.ExecuteNonQuery();

        #endregion
    }
    /// <summary>
    /// Runs its own statement for the sale id first, then DeleteSale, as two separate executions on
    /// the shared command.
    /// </summary>
    public void RemoveSale(int saleId)
    {
        db.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507146371);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507086164);
        db.Parameter.Value = saleId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        db.Command.ExecuteNonQuery();

        DeleteSale(saleId);
    }
    /// <summary>
    /// The header is read first. If no header row exists, the returned sale keeps its new
    /// SaleRecord values.
    /// </summary>
    public SaleRecord LoadSale(int saleId)// نجيب الاساسيات
    {
        db.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507146463);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507086164);
        db.Parameter.Value = saleId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        db.Reader = db.Command.ExecuteReader();
        SaleRecord sale;
        sale = new SaleRecord();
        if (db.Reader.Read())
        {
            sale.Id = int.Parse(db.Reader[ResourceStrings.Lookup(507085369)].ToString());
            sale.Date = DateTime.Parse(db.Reader[ResourceStrings.Lookup(507007819)].ToString());
            sale.Note = db.Reader[ResourceStrings.Lookup(507007886)].ToString();
        }
        db.Reader.Close();

        #region sand_تفاصيل سند

        db.Command.Parameters.Clear();
        sql = ResourceStrings.Lookup(507150102);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507086164);
        db.Parameter.Value = saleId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        db.Reader = db.Command.ExecuteReader();
        // A row with a nonzero debit fills the debit item and account, and any other row fills the
        // credit side. UnitId, Quantity and Total are overwritten on every row, so the last row
        // read decides them.
        while (db.Reader.Read())
        {
            double debit = double.Parse(db.Reader[ResourceStrings.Lookup(507150166)].ToString());
            double credit = double.Parse(db.Reader[ResourceStrings.Lookup(507150151)].ToString());
            sale.UnitId = int.Parse(db.Reader[ResourceStrings.Lookup(507018587)].ToString());
            if (debit != 0)
            {
                sale.DebitAccountId = int.Parse(db.Reader[ResourceStrings.Lookup(507018922)].ToString());
                sale.DebitItemId = int.Parse(db.Reader[ResourceStrings.Lookup(507018536)].ToString());
                sale.Quantity = debit;
            }
            else
            {
                sale.CreditItemId = int.Parse(db.Reader[ResourceStrings.Lookup(507018536)].ToString());
                sale.CreditAccountId = int.Parse(db.Reader[ResourceStrings.Lookup(507018922)].ToString());
                sale.Quantity = credit;
            }
            // Total is the row's price column times the quantity, rounded to 2 places: 2.5 times 4
            // gives 10.
            sale.Total = Math.Round(double.Parse(db.Reader[ResourceStrings.Lookup(507018656)].ToString()) * sale.Quantity, 2);
        }
        db.Reader.Close();
        #endregion

        return sale;
    }
    /// <summary>
    /// Loads the sale, converts its quantity using the credit item's rate, and fills three named
    /// tables into one DataSet. Each table is bound to the table of the same name in a new
    /// SectionedReport2. The viewer is opened modeless, so the method returns once the form is
    /// shown.
    /// </summary>
    public void ShowSaleReport(int saleId)//print_طباعة
    {
        SaleRecord sale = LoadSale(saleId);

        db.Command.Parameters.Clear();
        ConversionRate rate;
        rate = new ConversionRate();
        string sql = ResourceStrings.Lookup(507136254);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
        db.Parameter.Value = sale.CreditItemId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        db.Reader = db.Command.ExecuteReader();
        db.Reader.Read();
        if (db.Reader.HasRows)
        {
            rate.Rate = double.Parse(db.Reader[ResourceStrings.Lookup(507148102)].ToString());
            rate.UnitId = int.Parse(db.Reader[ResourceStrings.Lookup(507148111)].ToString());
        }
        db.Reader.Close();

        RecordRepository records = new RecordRepository();
        double converted = 0;
        // Unlike GetConvertedItems, this conversion has no NaN or Infinity reset, and Concat
        // writes converted with the current culture.
        if (rate.UnitId == sale.UnitId)
            converted = sale.Quantity / rate.Rate;
        else
            converted = (sale.Quantity * records.GetAmount(sale.UnitId)) / (rate.Rate * records.GetAmount(rate.UnitId));

        db.Command.Parameters.Clear();
        sql = string.Concat(ResourceStrings.Lookup(507148145), converted, ResourceStrings.Lookup(507148196));
        sql += ResourceStrings.Lookup(507147887);
        sql = string.Concat(sql, ResourceStrings.Lookup(507147623), sale.CreditItemId);
        DataSet data = new DataSet();
        db.Command.CommandText = sql;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(data, ResourceStrings.Lookup(507150197));
        ReportClass report;
        report = new SectionedReport2();
        report.Database.Tables[ResourceStrings.Lookup(507150197)].SetDataSource(data.Tables[ResourceStrings.Lookup(507150197)]);

        PriceCalculator calculator = new PriceCalculator();
        AccountLookup accounts = new AccountLookup();

        #region sand_سند
        db.Command.Parameters.Clear();
        // Text values go through EscapeLiteral, which doubles single quotes so they stay inside
        // quoted SQL literals. Quantity, total and saleId are appended as numbers.
        sql = string.Concat(new object[] { ResourceStrings.Lookup(507150190), EscapeLiteral(records.GetRecord(sale.UnitId).Description), ResourceStrings.Lookup(507150239), sale.Quantity, ResourceStrings.Lookup(507150218), EscapeLiteral(calculator.GetStringValueById(sale.DebitItemId)), ResourceStrings.Lookup(507150269) });
        sql = string.Concat(new object[] { sql, EscapeLiteral(accounts.GetById(sale.DebitAccountId).AccountName), ResourceStrings.Lookup(507150294), EscapeLiteral(accounts.GetById(sale.CreditAccountId).AccountName), ResourceStrings.Lookup(507150276), sale.Total, ResourceStrings.Lookup(507150323), saleId });
        db.Command.CommandText = sql;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(data, ResourceStrings.Lookup(507149828));
        report.Database.Tables[ResourceStrings.Lookup(507149828)].SetDataSource(data.Tables[ResourceStrings.Lookup(507149828)]);
        #endregion

        #region zer_صفر
        db.Command.Parameters.Clear();
        ItemRepository2 items = new ItemRepository2();
        string code = string.Empty;
        // The code is fetched only when the ZeroPadding option is above 0; otherwise it stays
        // empty. The credit account's AccountId serves as the id for ItemRepository2.GetById.
        if (ConfigLoader.Options.ZeroPadding > 0) code = items.GetById(accounts.GetById(sale.CreditAccountId).AccountId).Code;
        sql = ResourceStrings.Lookup(507011205) + EscapeLiteral(code) + ResourceStrings.Lookup(507011252);
        db.Command.CommandText = sql;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(data, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(data.Tables[ResourceStrings.Lookup(507008219)]);
        #endregion

        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }
    /// <summary>
    /// Doubles every single quote, so "it's" becomes "it''s". Null returns null, which
    /// string.Concat and + treat as an empty string.
    /// </summary>
    private static string EscapeLiteral(object value)
    {
        if (value == null) return null;
        return value.ToString().Replace("'", "''");
    }
    /// <summary>
    /// Builds a report query from fixed text, the id and the number 26. The date clause and its two
    /// date parameters are added only when byDate is true, so the text and parameters stay in step.
    /// </summary>
    public DataSet GetSalesBetween(int id, DateTime from, DateTime to, bool byDate)
    {
        #region نجيب تقرير عن التركيب
        DataSet result = new DataSet();
        string sql = ResourceStrings.Lookup(507149876);
        sql += ResourceStrings.Lookup(507149931);
        sql += ResourceStrings.Lookup(507150023);
        sql += ResourceStrings.Lookup(507149579);
        sql = string.Concat(sql, ResourceStrings.Lookup(507149641), id, ResourceStrings.Lookup(507000367));
        sql = string.Concat(sql, ResourceStrings.Lookup(507149672), 26);
        if (byDate == true) sql = string.Concat(sql, ResourceStrings.Lookup(507149707));
        sql = string.Concat(sql, ResourceStrings.Lookup(507149788));
        #region command and add parameters

        db.Command.Parameters.Clear();
        // SelectCommand points at the shared Command object, so setting CommandText after this
        // line still affects what Fill runs.
        db.Adapter.SelectCommand = db.Command;
        db.Command.CommandText = sql;
        if (byDate == true)
        {
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = from;
            db.Command.Parameters.Add(db.Parameter);
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = to;
            db.Command.Parameters.Add(db.Parameter);
        }
        #endregion
        db.Adapter.Fill(result);
        #endregion
        return result;
    }
    /// <summary>
    /// Fills a DataSet from one fixed query, parameterized only by the sale id.
    /// </summary>
    public DataSet GetSaleLines(int saleId)//نجيب مواد الفاتورة من اجل الغاء الفاتورة
    {
        #region نجيب مواد الفاتورة من اجل الغاء الفاتورة

        db.Command.Parameters.Clear();
        string sql = ResourceStrings.Lookup(507149798);
        sql += ResourceStrings.Lookup(507149427);
        sql += ResourceStrings.Lookup(507149085);
        sql += ResourceStrings.Lookup(507149239);
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507086164);
        db.Parameter.Value = saleId;
        db.Command.Parameters.Add(db.Parameter);
        db.Command.CommandText = sql;
        db.Adapter.SelectCommand = db.Command;
        DataSet lines = new DataSet();
        db.Adapter.Fill(lines);
        return lines;

        #endregion
    }
}
