/*
 * Stores, reloads, cancels and prints sales through one ReportDataCommand whose command, current
 * parameter, reader and data adapter every method reuses. SaveSale is the write entry point: it
 * inserts or updates the header, writes the line rows through InsertSaleLines, then opens a
 * Crystal report through ShowReport or hands the sale to BookingSaver. New sale numbers come from
 * NextNumber, and EnsureCounter then moves them past any number already taken. The Load methods
 * rebuild LineItem arrays row by row. Because all methods share one command, each clears its
 * parameters and closes its reader before the next query, so calls on one instance must run one at
 * a time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using System.Threading;
using dorberel_express.Desktop;

/// <summary>
/// Holds no per-sale state besides the shared command and a retry counter, so one instance can
/// serve many sales as long as its calls never overlap.
/// </summary>
class SaleRepository3
{
    /// <summary>
    /// Shared by every method: CreateParameter and its typed variants replace dbcon.para, which
    /// must be added to dbcon.cmd before the next Create call replaces it again.
    /// </summary>
    ReportDataCommand dbcon = new ReportDataCommand();
    /// <summary>
    /// Retry count for GetNumberWithRetry. Only that method changes it, and it only ever goes up,
    /// so an instance sleeps and retries at most twice over its whole life.
    /// </summary>
    int sec = 0;
    public SaleRepository3()
    {

    }
    /// <summary>
    /// Returns the first column of the first row as an int. With no rows, cmd_text still holds the
    /// query text, TryParse fails on it and the result is 0.
    /// </summary>
    public int ReadStoredNumber()
    {
            dbcon.cmd.Parameters.Clear();
            string cmd_text = ResourceStrings.Lookup(507076178);
            dbcon.cmd.CommandText = cmd_text;
            dbcon.reader = dbcon.cmd.ExecuteReader();
            int n = 0;
            // Read is called before HasRows is checked. HasRows says whether the result had any
            // row at all, so the indexer below is only reached when a row exists.
            dbcon.reader.Read();
            if (dbcon.reader.HasRows)
                cmd_text = dbcon.reader[0].ToString();
            int.TryParse(cmd_text, out n);
            dbcon.reader.Close();
            return n;
    }
    /// <summary>
    /// Reads one scalar and adds one: a scalar of 41 gives 42, and DBNull becomes an empty string,
    /// then 0, then 1. If the query returns no row at all, ExecuteScalar gives null and the
    /// ToString call throws.
    /// </summary>
    public int NextNumber()
    {
            dbcon.cmd.Parameters.Clear();
            string cmd_text = ResourceStrings.Lookup(507364563) + 5;
            dbcon.cmd.CommandText = cmd_text;
            cmd_text = dbcon.cmd.ExecuteScalar().ToString();
            int n = 0;
            int.TryParse(cmd_text, out n);
            n +=1;
            return n;
    }
    /// <summary>
    /// Reads one scalar filtered by the current entry id from EntryRepository. Unlike NextNumber it
    /// adds nothing, and an unparseable or empty value gives 0. InsertSale calls it right after its
    /// insert to learn the new OrderId.
    /// </summary>
    public int ReadSequenceForUser()
    {
            dbcon.cmd.Parameters.Clear();
            string cmd_text = ResourceStrings.Lookup(507364584) + 5;
            dbcon.cmd.CommandText = cmd_text;
            dbcon.CreateParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507050926);
            dbcon.para.Value = EntryRepository.GetCurrentId();
            dbcon.cmd.Parameters.Add(dbcon.para);
            cmd_text = dbcon.cmd.ExecuteScalar().ToString();
            int n = 0;
            int.TryParse(cmd_text, out n);
            return n;
    }
    /// <summary>
    /// Checks whether a row exists for this number and saleId. If one does, it takes a fresh number
    /// from NextNumber, runs a second command with that number and saleId, and calls itself to
    /// check again. It returns the first number for which the check finds no row. Example: 10 is
    /// taken and NextNumber gives 11, so 11 is written and checked; if 11 is free, 11 is returned.
    /// The recursion goes one level deeper for each collision.
    /// </summary>
    public int EnsureCounter(int saleId, int number)
    {
            dbcon.cmd.Parameters.Clear();
            string cmd_text = ResourceStrings.Lookup(507364167) + 5;
            dbcon.CreateParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507104335);
            dbcon.para.Value = number;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
            dbcon.para.Value = saleId;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.cmd.CommandText = cmd_text;
            dbcon.reader = dbcon.cmd.ExecuteReader();
            dbcon.reader.Read();
            bool exist = dbcon.reader.HasRows;
            // The reader must be closed here because the branch below runs further commands on the
            // same connection.
            dbcon.reader.Close();
            if (exist)
            {
                // Clears the two check parameters still attached from the query above before the
                // write command is built.
                dbcon.cmd.Parameters.Clear();
                cmd_text = ResourceStrings.Lookup(507104269);
                number = NextNumber();
                dbcon.CreateParameter();
                dbcon.para.ParameterName = ResourceStrings.Lookup(507104335);
                dbcon.para.Value = number;
                dbcon.cmd.Parameters.Add(dbcon.para);
                dbcon.CreateParameter();
                dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
                dbcon.para.Value = saleId;
                dbcon.cmd.Parameters.Add(dbcon.para);
                dbcon.cmd.CommandText = cmd_text;
                dbcon.cmd.ExecuteNonQuery();
                return EnsureCounter(saleId, number);
            }
            else
                return number;
    }
    /// <summary>
    /// A branchID of 0 skips the lookup and filters with 0. Any other value is first resolved
    /// through GetNumberWithRetry, which may sleep up to 200 ms twice. Returns whether the query
    /// finds any row for selNumber and that resolved id.
    /// </summary>
    public bool HasMatchingRecord(int branchID, int selNumber)
    {
        int bID = 0;
        if (branchID != 0)
            bID = GetNumberWithRetry(branchID);
        dbcon.cmd.Parameters.Clear();
        string cmd_text = ResourceStrings.Lookup(507364285) + 5;
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507363840);
        dbcon.para.Value = selNumber;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
        dbcon.para.Value = bID;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.reader = dbcon.cmd.ExecuteReader();
        dbcon.reader.Read();
        bool n = dbcon.reader.HasRows;
        dbcon.reader.Close();
        return n;
    }

    /// <summary>
    /// sm picks the output. A value of 4 sends the sale to BookingSaver.PrintInvoice, and every
    /// other value goes to ShowReport as its layout selector. ShowReport does nothing when sm is 0.
    /// </summary>
    public int SaveSale(HeaderRecord fInfo, LineItem[] items, int sm)
    {
        // Set only on the insert path. It lets PrintInvoice receive true just for a newly inserted
        // sale whose CustomerCode is 0.
        bool retype=false;
        // A Number of 0 marks a sale that has not been stored yet. Any other value is treated
        // as an update. fInfo is passed by ref so the OrderId and Number set there are the ones
        // used below.
        if (fInfo.Number==0)
        {
            InsertSale(ref fInfo, items);
            retype = true;
        }
        else
        {
            UpdateSale(ref fInfo, items);
        }
        if(sm!=4)
        ShowReport (fInfo.OrderId ,fInfo.CustomerCode ,sm);
        else
        {
            BookingSaver saver = new BookingSaver();
            saver.PrintInvoice(fInfo.CustomerCode == 0 && retype, fInfo, items);
        }
        // After an insert this may differ from the number taken at first, because EnsureCounter
        // can move it. For sale type 27 it equals the OrderId.
        return fInfo.Number;
    }
    /// <summary>
    /// Returns the first column of the first row for this id, or 0 when there is no row or the
    /// value does not parse. ShowReport uses it to put the sale number in the viewer's title.
    /// </summary>
    public int GetNumberById(int seliD)
    {
        dbcon.cmd.Parameters.Clear();
        dbcon.cmd.CommandText = ResourceStrings.Lookup(507363896);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
        dbcon.para.Value = seliD;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.reader = dbcon.cmd.ExecuteReader();
        string Count = string.Empty;
        if (dbcon.reader.Read())
        {
            Count = dbcon.reader[0].ToString();
        }
        dbcon.reader.Close();
        int n = 0;
        int.TryParse(Count,out n);
            return n;
    }
    /// <summary>
    /// Reads one value for selID. A result of 0 counts as not found: while sec is below 2, it
    /// sleeps 200 ms and asks again. On a fresh instance with three zero results, the calls run
    /// with sec at 0, 1 and 2, sleep 400 ms in total and return 0. Later calls on the same instance
    /// get no retry.
    /// </summary>
    public int GetNumberWithRetry(int selID)
    {
        dbcon.cmd.Parameters.Clear();
        dbcon.cmd.CommandText = ResourceStrings.Lookup(507363952) + 5;
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507104335);
        dbcon.para.Value = selID;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.reader = dbcon.cmd.ExecuteReader();
        string Count = string.Empty;
        if (dbcon.reader.Read())
        {
            Count = dbcon.reader[0].ToString  ();
        }
        // Closed before the retry because the recursive call opens a new reader on the same
        // command.
        dbcon.reader.Close();
        int n = 0; int.TryParse(Count, out n);
        if (n == 0 && sec<2)
        {
            Thread.Sleep(200);
            sec += 1;
            n = GetNumberWithRetry(selID);
        }
        return n;
    }
    /// <summary>
    /// Sets fInfo.Number, writes the header, reads back OrderId, settles Number and then writes the
    /// lines. Because fInfo is passed by ref, each change here is seen by SaveSale.
    /// </summary>
    private void InsertSale(ref HeaderRecord fInfo, LineItem[] items)
    {
        // Sale type 27 is inserted with Number 0, and line 293 replaces that with the new
        // OrderId.
        if (fInfo.SaleType != 27)
        {
            fInfo.Number = NextNumber();
        }
        else
        {
            fInfo.Number = 0;
        }
        // Clears parameters left by NextNumber's query. The header values below are added in the
        // same sequence UpdateSale uses, so keep both lists in step with their command texts when
        // either changes.
        dbcon.cmd.Parameters.Clear();
        string cmd_text = ResourceStrings.Lookup(507364024);
        cmd_text += ResourceStrings.Lookup(507363706);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507039058);
        dbcon.para.Value = fInfo.CustomerCode;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507104335);
        dbcon.para.Value = fInfo.Number;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507076029);
        dbcon.para.Value = fInfo.SaleType;
        dbcon.cmd.Parameters.Add(dbcon.para);
        // Only the date part of OrderDate is stored. Any time of day is dropped by .Date.
        dbcon.CreateDateParameter();
        dbcon.para.Value = fInfo.OrderDate.Date;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050750);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDoubleParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050723);
        dbcon.para.Value = fInfo.NetPaid;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDoubleParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050270);
        dbcon.para.Value = fInfo.Discount;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDoubleParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050243);
        dbcon.para.Value = fInfo.Earn;
        dbcon.cmd.Parameters.Add(dbcon.para);
        // This money value is Earn only when the sale has a contract and 0 otherwise. The contract
        // number below follows the same rule.
        dbcon.CreateDoubleParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507076000);
        if (fInfo.HasContract)
        {
            dbcon.para.Value = fInfo.Earn;
        }
        else
        {
            dbcon.para.Value = 0;
        }
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050292);
        dbcon.para.Value = fInfo.BranchId;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateTextParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(506998615);
        dbcon.para.Value = fInfo.PaymentType;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050309);
        // The same mode value is also bound in UpdateSale's second command and in CancelSale, so
        // all three write with the mode current at call time.
        dbcon.para.Value = ItemGateway.GetMode();
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507114337);
        if (fInfo.HasContract)
        {
            dbcon.para.Value = fInfo.ContractNumber;
        }
        else
        {
            dbcon.para.Value = 0;
        }
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDateParameter();
        dbcon.para.Value = fInfo.CreatedAt.Date;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507077651);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050926);
        // Binds the current entry id. ReadSequenceForUser filters by the same id afterwards to
        // find this sale's OrderId.
        dbcon.para.Value = EntryRepository.GetCurrentId();
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateTextParameter();
        // A null Note becomes empty before binding so the parameter never gets null. Since fInfo
        // is by ref, the caller also sees the empty string afterwards.
        if (string.IsNullOrEmpty(fInfo.Note))
            fInfo.Note = string.Empty;
        dbcon.para.Value = fInfo.Note;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050279);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        // ChequeNumber is bound under the same parameter name that HasMatchingRecord uses for
        // selNumber.
        dbcon.para.Value = fInfo.ChequeNumber;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507363840);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateBoolParameter();
        dbcon.para.Value = fInfo.UsesTax;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507363390);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDoubleParameter();
        dbcon.para.Value = fInfo.Total;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507342970);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.cmd.ExecuteNonQuery();
        // Must run after the insert executes: the new OrderId is read back by the current entry id,
        // not returned by the insert itself.
        fInfo.OrderId = ReadSequenceForUser();
        // Sale type 27 takes no counter number. Its Number becomes its OrderId. Every other
        // type gets NextNumber first and then EnsureCounter, which moves it past any number
        // already in use.
        if (fInfo.SaleType != 27)
        {
            fInfo.Number = EnsureCounter(fInfo.OrderId, fInfo.Number);
        }
        else
        {
            fInfo.Number = fInfo.OrderId;
        }
        // Lines are written only after OrderId is known, since every line row carries it.
        InsertSaleLines(fInfo.OrderId, items);
    }
    /// <summary>
    /// Writes one row per item under miID, then runs a trailing scalar-and-update step for the
    /// whole sale. An empty array skips the loop but still runs that trailing step.
    /// </summary>
    public void InsertSaleLines(int miID, LineItem[] items)
    {
        int OtherCost = 0;
        string cmd_text;
        int si;
        foreach (LineItem Item in items)
        {
            // Items with other revenue get a key from PriceCalculator.GetOrCreateKey, with a new
            // calculator for each such item. Resetting OtherCost to 0 in the else branch keeps one
            // item's key from carrying over to the next.
            if (Item.HasOtherRevenue)
            {
                PriceCalculator Cost = new PriceCalculator();
                OtherCost = Cost.GetOrCreateKey(Item.ProductId, Item.OtherRevenueNote);
            }
            else
                OtherCost = 0;
            // Cleared on every pass so each line's insert carries only its own eleven parameters.
            dbcon.cmd.Parameters.Clear();
            cmd_text = ResourceStrings.Lookup(507363370);
            cmd_text += ResourceStrings.Lookup(507363537);
            dbcon.CreateParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
            dbcon.para.Value = miID;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507050024);
            dbcon.para.Value = Item.ProductId;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507075751);
            dbcon.para.Value = Item.PackCount;
            dbcon.cmd.Parameters.Add(dbcon.para);
            // Quantity, price, discount, amount and the three extras are bound as doubles.
            // Product, pack count, unit and other-revenue key are bound as ints.
            dbcon.CreateDoubleParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507075798);
            dbcon.para.Value = Item.Quantity;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507050102);
            dbcon.para.Value = Item.UnitId;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateDoubleParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507050104);
            dbcon.para.Value = Item.Price;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateDoubleParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507050093);
            dbcon.para.Value = Item.Discount;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateDoubleParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507050141);
            dbcon.para.Value = Item.Amount;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507050125);
            dbcon.para.Value = OtherCost;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateDoubleParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507050171);
            dbcon.para.Value = Item.Extra1;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateDoubleParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507346785);
            dbcon.para.Value = Item.Extra2;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.CreateDoubleParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507346836);
            dbcon.para.Value = Item.Extra3;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.cmd.CommandText = cmd_text;
            dbcon.cmd.ExecuteNonQuery();
        }
        dbcon.cmd.Parameters.Clear();
        // miID is appended to the text, not bound as a parameter. The scalar plus one becomes si:
        // a scalar of 7 gives 8, DBNull gives 1, and no row at all gives a null that makes
        // ToString throw.
        cmd_text = ResourceStrings.Lookup(507367257) + miID;
        dbcon.cmd.CommandText = cmd_text;
        cmd_text = dbcon.cmd.ExecuteScalar().ToString();
        si = 0;
        int.TryParse(cmd_text, out si);
        si = si + 1;
        cmd_text = ResourceStrings.Lookup(507367302);
        // Both follow-up commands take si and miID by concatenation. Both values are ints, so only
        // digits and a possible minus sign reach the text.
        cmd_text += ResourceStrings.Lookup(507366923) + si + ResourceStrings.Lookup(507366946) + miID;
        dbcon.cmd.CommandText = cmd_text;
        dbcon.cmd.ExecuteNonQuery();
        cmd_text = ResourceStrings.Lookup(507367077) + si + ResourceStrings.Lookup(507367119) + miID;
        dbcon.cmd.CommandText = cmd_text;
        dbcon.cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// For sale type 27, Number is set to 0 and the OrderId passed in is kept. Every other type
    /// resolves OrderId from Number through GetNumberWithRetry, which returns 0 once its retries
    /// are used up. A type 27 update therefore reaches SaveSale's return with Number 0.
    /// </summary>
    private void UpdateSale(ref HeaderRecord fInfo, LineItem[] items)
    {
        if (fInfo.SaleType == 27)
            fInfo.Number = 0;
        else
            fInfo.OrderId = GetNumberWithRetry(fInfo.Number);
        // Uses the insert's header values except the entry id, which goes only into the second
        // command below, and adds OrderId last as the key.
        dbcon.cmd.Parameters.Clear();
        string cmd_text = ResourceStrings.Lookup(507367142);
        cmd_text += ResourceStrings.Lookup(507366779);
        cmd_text += ResourceStrings.Lookup(507366426);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507045789);
        dbcon.para.Value = fInfo.CustomerCode;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507104335);
        dbcon.para.Value = fInfo.Number;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507076029);
        dbcon.para.Value = fInfo.SaleType;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDateParameter();
        dbcon.para.Value = fInfo.OrderDate.Date;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050750);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDoubleParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050723);
        dbcon.para.Value = fInfo.NetPaid;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDoubleParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050270);
        dbcon.para.Value = fInfo.Discount;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDoubleParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050243);
        dbcon.para.Value = fInfo.Earn;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDoubleParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507076000);
        if (fInfo.HasContract)
        {
            dbcon.para.Value = fInfo.Earn;
        }
        else
        {
            dbcon.para.Value = 0;
        }
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050292);
        dbcon.para.Value = fInfo.BranchId;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateTextParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(506998615);
        dbcon.para.Value = fInfo.PaymentType;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507114337);
        if (fInfo.HasContract)
        {
            dbcon.para.Value = fInfo.ContractNumber;
        }
        else
        {
            dbcon.para.Value = 0;
        }
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDateParameter();
        dbcon.para.Value = fInfo.CreatedAt.Date;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507077651);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateTextParameter();
        if (string.IsNullOrEmpty(fInfo.Note))
            fInfo.Note = string.Empty;
        dbcon.para.Value = fInfo.Note;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050279);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.Value = fInfo.ChequeNumber;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507363840);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateBoolParameter();
        dbcon.para.Value = fInfo.UsesTax;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507363390);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateDoubleParameter();
        dbcon.para.Value = fInfo.Total;
        dbcon.para.ParameterName = ResourceStrings.Lookup(507342970);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
        dbcon.para.Value = fInfo.OrderId;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.cmd.ExecuteNonQuery();
        // A second command keyed by OrderId also records the current mode and entry id for this
        // update.
        dbcon.cmd.Parameters.Clear();
        cmd_text = ResourceStrings.Lookup(507075429);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
        dbcon.para.Value = fInfo.OrderId;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050309);
        dbcon.para.Value = ItemGateway.GetMode();
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050926);
        dbcon.para.Value = EntryRepository.GetCurrentId();
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.cmd.ExecuteNonQuery();
        // Lines are rewritten as a whole and not patched one by one.
        ReplaceSaleLines(fInfo.OrderId, items);
    }
    /// <summary>
    /// Deletes every line row under miID and writes the given items again, so the stored lines
    /// afterwards match the array exactly, including when it is empty.
    /// </summary>
    private void ReplaceSaleLines(int miID, LineItem[] items)
    {
        DeleteSale(miID);
        InsertSaleLines(miID, items);
    }
    /// <summary>
    /// One command keyed by id. ReplaceSaleLines calls it before rewriting lines, and CancelSale
    /// calls it last.
    /// </summary>
    public void DeleteSale(int id)
    {
        dbcon.cmd.Parameters.Clear();
        string cmd_text;
        cmd_text = ResourceStrings.Lookup(507075527);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
        dbcon.para.Value = id;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Resolves id to x through GetNumberWithRetry, so x is 0 if no value is found after the
    /// retries. Two commands then run keyed by x. A third binds 0 under the same key name, plus the
    /// mode, the entry id and id followed by a looked-up suffix as text. The line rows under x are
    /// deleted last.
    /// </summary>
    public void CancelSale(int id)
    {
        int x = GetNumberWithRetry(id);
        dbcon.cmd.Parameters.Clear();
        string cmd_text = ResourceStrings.Lookup(507075089);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
        dbcon.para.Value = x;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.cmd.ExecuteNonQuery();
        dbcon.cmd.Parameters.Clear();
        cmd_text = ResourceStrings.Lookup(507075105);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
        dbcon.para.Value = x;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.cmd.ExecuteNonQuery();
        dbcon.cmd.Parameters.Clear();
        cmd_text = ResourceStrings.Lookup(507075193);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
        dbcon.para.Value = 0;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050309);
        dbcon.para.Value = ItemGateway.GetMode();
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507050926);
        dbcon.para.Value = EntryRepository.GetCurrentId();
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.CreateTextParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507045143);
        dbcon.para.Value = id.ToString() + ResourceStrings.Lookup(507366477);
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.cmd.ExecuteNonQuery();
        DeleteSale(x);
    }
    /// <summary>
    /// Binds miID under the number parameter name, reads one header row into a new HeaderRecord,
    /// then loads its lines by the OrderId read from that row.
    /// </summary>
    public LineItem[] LoadSale(int miID, out HeaderRecord fInfo)
    {
        dbcon.cmd.Parameters.Clear();
        string cmd_text = ResourceStrings.Lookup(507366530);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507104335);
        dbcon.para.Value = miID;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.reader = dbcon.cmd.ExecuteReader();
        HeaderRecord Fac = new HeaderRecord();
        try
        {
        // Every field goes through Parse, so an empty result (Read returns false) or any null
        // column throws. The finally block still closes the shared reader in that case, and fInfo
        // is never set.
        dbcon.reader.Read();
        Fac.OrderId = int.Parse(dbcon.reader[ResourceStrings.Lookup(506993176)].ToString());
        Fac.OrderDate = DateTime.Parse(dbcon.reader[ResourceStrings.Lookup(507007819)].ToString());
        Fac.CreatedAt = DateTime.Parse(dbcon.reader[ResourceStrings.Lookup(507114565)].ToString());
        Fac.Number = int.Parse(dbcon.reader[ResourceStrings.Lookup(507114613)].ToString());
        Fac.SaleType = int.Parse(dbcon.reader[ResourceStrings.Lookup(507106680)].ToString());
        Fac.CustomerCode = int.Parse(dbcon.reader[ResourceStrings.Lookup(507038224)].ToString());
        Fac.ContractNumber = int.Parse(dbcon.reader[ResourceStrings.Lookup(507007030)].ToString());
        Fac.BranchId = int.Parse(dbcon.reader[ResourceStrings.Lookup(507038209)].ToString());
        Fac.PaymentType = int.Parse(dbcon.reader[ResourceStrings.Lookup(507007886)].ToString());
        Fac.Note = dbcon.reader[ResourceStrings.Lookup(506987806)].ToString();
        Fac.ChequeNumber = int.Parse(dbcon.reader[ResourceStrings.Lookup(506987825)].ToString());
        Fac.NetPaid = double.Parse(dbcon.reader[ResourceStrings.Lookup(507038243)].ToString());
        Fac.Discount = double.Parse(dbcon.reader[ResourceStrings.Lookup(507038289)].ToString());
        Fac.Earn = double.Parse(dbcon.reader[ResourceStrings.Lookup(507012012)].ToString());
        Fac.Total = double.Parse(dbcon.reader[ResourceStrings.Lookup(507005153)].ToString());
        // HasContract and UsesTax are parsed from their text form with bool.Parse, so the column
        // text has to read as true or false.
        Fac.HasContract = bool.Parse(dbcon.reader[ResourceStrings.Lookup(507329972)].ToString());
        Fac.UsesTax = bool.Parse(dbcon.reader[ResourceStrings.Lookup(507100438)].ToString ());
        }
        finally
        {
        dbcon.reader.Close();
        }
        fInfo = Fac;
        return LoadSaleLines(Fac.OrderId);
    }
    /// <summary>
    /// The query text and the itemRecordID field both depend on TracItemsInInvoice, so the flag
    /// must not change between building the text and reading the rows.
    /// </summary>
    public LineItem[] LoadSaleLines(int id)
    {
        dbcon.cmd.Parameters.Clear();
        string cmd_text = ResourceStrings.Lookup(507045167);
        if (ConfigLoader.Options.TracItemsInInvoice)
            cmd_text += ResourceStrings.Lookup(507329965);
        else
            cmd_text += ResourceStrings.Lookup(507329567);
        cmd_text += ResourceStrings.Lookup(507366167);
        cmd_text += ResourceStrings.Lookup(507366297);
        cmd_text += ResourceStrings.Lookup(507365900);
        cmd_text += ResourceStrings.Lookup(507366083);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507038675);
        dbcon.para.Value = id;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.reader = dbcon.cmd.ExecuteReader();
        // Grows by one slot per row. The field writes on items[sel] work only because LineItem is
        // a value type: Array.Resize fills new slots with default values, and each assignment
        // changes that slot in place.
        LineItem[] items = new LineItem[0];
        while (dbcon.reader.Read())
        {
            Array.Resize(ref items, items.Length + 1);
            int sel = items.Length - 1;
            items[sel].ProductId = int.Parse(dbcon.reader[ResourceStrings.Lookup(506987535)].ToString());
            if (ConfigLoader.Options.TracItemsInInvoice)
                items[sel].itemRecordID = int.Parse(dbcon.reader[ResourceStrings.Lookup(507044861)].ToString());
            items[sel].OtherRevenueId = int.Parse(dbcon.reader[ResourceStrings.Lookup(506987598)].ToString());
            items[sel].UnitId = int.Parse(dbcon.reader[ResourceStrings.Lookup(507018587)].ToString());
            items[sel].PackCount = int.Parse(dbcon.reader[ResourceStrings.Lookup(507018922)].ToString());
            items[sel].Quantity = double.Parse(dbcon.reader[ResourceStrings.Lookup(507018604)].ToString());
            items[sel].Price = double.Parse(dbcon.reader[ResourceStrings.Lookup(507018656)].ToString());
            items[sel].Discount = double.Parse(dbcon.reader[ResourceStrings.Lookup(507018699)].ToString());
            items[sel].Amount = double.Parse(dbcon.reader[ResourceStrings.Lookup(507016783)].ToString());
            items[sel].Extra1 = double.Parse(dbcon.reader[ResourceStrings.Lookup(507016838)].ToString());
            items[sel].Extra2 = double.Parse(dbcon.reader[ResourceStrings.Lookup(506991755)].ToString());
            items[sel].Extra3 = double.Parse(dbcon.reader[ResourceStrings.Lookup(506991793)].ToString());
            // A nonzero other-revenue id marks the line as having other revenue and also reads its
            // note. Otherwise the note is left at its default.
            if (items[sel].OtherRevenueId != 0)
            {
                items[sel].HasOtherRevenue = true;
                items[sel].OtherRevenueNote = dbcon.reader [ResourceStrings.Lookup(507015075)].ToString();
            }
            else
                items[sel].HasOtherRevenue = false;
            items[sel].ItemName = dbcon.reader[ResourceStrings.Lookup(507018572)].ToString();
            items[sel].Barcode = dbcon.reader[ResourceStrings.Lookup(507018638)].ToString();
            items[sel].Unit = dbcon.reader[ResourceStrings.Lookup(507018306)].ToString();
        }
        dbcon.reader.Close();
        return items;
    }
    /// <summary>
    /// Returns the column that LoadSale stores as CustomerCode for the row found by v, or 0 when
    /// there is no row. A null value in that column makes int.Parse throw.
    /// </summary>
    public int GetSaleStatus(int v)
    {
        dbcon.cmd.Parameters.Clear();
        string cmd_text = ResourceStrings.Lookup(507365780);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507104335);
        dbcon.para.Value = v;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.reader = dbcon.cmd.ExecuteReader();
        int n = 0;
        dbcon.reader.Read();
        if (dbcon.reader.HasRows)
            n = int.Parse(dbcon.reader[ResourceStrings.Lookup(507038224)].ToString());
        dbcon.reader.Close();
        return n;
    }
    /// <summary>
    /// Returns whether the query finds any row for id under the number parameter name. Nothing from
    /// the row is read.
    /// </summary>
    public bool SaleExists( int id)
    {
        dbcon.cmd.Parameters.Clear();
        string cmd_text = ResourceStrings.Lookup(507365797) + 5 ?? string.Empty;
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507104335);
        dbcon.para.Value = id;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.reader = dbcon.cmd.ExecuteReader();
        bool n = false;
        dbcon.reader.Read();
        n = dbcon.reader.HasRows;
        dbcon.reader.Close();
        return n;
    }
    /// <summary>
    /// When LookupByNumber is set, Vn is first mapped through a scalar query with Vn appended to
    /// its text. Convert.ToString turns null or DBNull into an empty string, so an unknown Vn
    /// becomes 0 and the method returns false without the second query. Example: Vn 15 maps to 0,
    /// so the result is false.
    /// </summary>
    public bool CanEditSale(int Vn)
    {
        if (ConfigLoader.Options.LookupByNumber)
        {
            dbcon.cmd.Parameters.Clear();
            string cmd_text = ResourceStrings.Lookup(507365866) + Vn;
            dbcon.cmd.CommandText = cmd_text;
            cmd_text = Convert.ToString(dbcon.cmd.ExecuteScalar());
            int.TryParse(cmd_text, out Vn);
            if (Vn == 0)
                return false;
        }
        // The existence check uses the mapped Vn when LookupByNumber is set, and the caller's
        // value otherwise.
        dbcon.cmd.Parameters.Clear();
        string cmd_text1 = ResourceStrings.Lookup(507365410) + 5 ?? string.Empty;
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507104335);
        dbcon.para.Value = Vn;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text1;
        dbcon.reader = dbcon.cmd.ExecuteReader();
        bool n = false;
        dbcon.reader.Read();
        n = dbcon.reader.HasRows;
        dbcon.reader.Close();
        return n;
    }
    /// <summary>
    /// Binds id under its own parameter name and reads a smaller set of fields than LoadSaleLines,
    /// with Quantity from a different column. UnitId is read only when ShowUnits is set, and the
    /// same flag adds the matching text pieces. Otherwise UnitId stays 0.
    /// </summary>
    public LineItem[] LoadOpenLines(int id)
    {
        dbcon.cmd.Parameters.Clear();
        string cmd_text = ResourceStrings.Lookup(507365485);
        if (ConfigLoader.Options.ShowUnits)
            cmd_text += ResourceStrings.Lookup(507345135);
        cmd_text += ResourceStrings.Lookup(507377433);
        cmd_text += ResourceStrings.Lookup(507377549);
        cmd_text += ResourceStrings.Lookup(507377276);
        if (ConfigLoader.Options.ShowUnits)
            cmd_text += ResourceStrings.Lookup(507377387);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507340437);
        dbcon.para.Value = id;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.reader = dbcon.cmd.ExecuteReader();
        LineItem[] items = new LineItem[0];
        while (dbcon.reader.Read())
        {
            Array.Resize(ref items, items.Length + 1);
            int sel = items.Length - 1;
            items[sel].ProductId = int.Parse(dbcon.reader[ResourceStrings.Lookup(506987535)].ToString());
            items[sel].OtherRevenueId = int.Parse(dbcon.reader[ResourceStrings.Lookup(506987598)].ToString());
            if (items[sel].OtherRevenueId != 0)
            {
                items[sel].HasOtherRevenue = true;
                items[sel].OtherRevenueNote = dbcon.reader[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
                items[sel].HasOtherRevenue = false;
            items[sel].Quantity = double.Parse(dbcon.reader[ResourceStrings.Lookup(507010856)].ToString());
            items[sel].ItemName = dbcon.reader[ResourceStrings.Lookup(507018572)].ToString();
            if (ConfigLoader.Options.ShowUnits)
                items[sel].UnitId = int.Parse(dbcon.reader[ResourceStrings.Lookup(507018587)].ToString());
        }
        dbcon.reader.Close();
        return items;
    }
    /// <summary>
    /// Fills only the fields a report line needs: product, other revenue, pack count, quantity,
    /// name and, with ShowUnits, the unit id. All other LineItem fields keep their default values.
    /// </summary>
    public LineItem[] LoadLinesForReport(int id)
    {
        dbcon.cmd.Parameters.Clear();
        string cmd_text = ResourceStrings.Lookup(507376900);
        if (ConfigLoader.Options.TracItemsInInvoice)
            cmd_text += ResourceStrings.Lookup(507376965);
        else
            cmd_text += ResourceStrings.Lookup(507329567);
        cmd_text += ResourceStrings.Lookup(507377006);
        if (ConfigLoader.Options.ShowUnits)
            cmd_text += ResourceStrings.Lookup(507328839);
        cmd_text += ResourceStrings.Lookup(507070076);
        cmd_text = cmd_text + ResourceStrings.Lookup(507377082) + 5 + ResourceStrings.Lookup(507377151);
        cmd_text += ResourceStrings.Lookup(507376686);
        cmd_text += ResourceStrings.Lookup(507376807);
        if (ConfigLoader.Options.ShowUnits)
            cmd_text += ResourceStrings.Lookup(507345135);
        dbcon.CreateParameter();
        dbcon.para.ParameterName = ResourceStrings.Lookup(507104335);
        dbcon.para.Value = id;
        dbcon.cmd.Parameters.Add(dbcon.para);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.reader = dbcon.cmd.ExecuteReader();
        LineItem[] items = new LineItem[0];
        while (dbcon.reader.Read())
        {
            Array.Resize(ref items, items.Length + 1);
            int sel = items.Length - 1;
            items[sel].ProductId = int.Parse(dbcon.reader[ResourceStrings.Lookup(506987535)].ToString());
            items[sel].OtherRevenueId = int.Parse(dbcon.reader[ResourceStrings.Lookup(506987598)].ToString());
            if (items[sel].OtherRevenueId != 0)
            {
                items[sel].HasOtherRevenue = true;
                items[sel].OtherRevenueNote = dbcon.reader[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
                items[sel].HasOtherRevenue = false;
            items[sel].PackCount = int.Parse(dbcon.reader[ResourceStrings.Lookup(507018922)].ToString());
            items[sel].Quantity = double.Parse(dbcon.reader[ResourceStrings.Lookup(507010856)].ToString());
            if (ConfigLoader.Options.ShowUnits)
                items[sel].UnitId = int.Parse(dbcon.reader[ResourceStrings.Lookup(507018587)].ToString());
            items[sel].ItemName = dbcon.reader[ResourceStrings.Lookup(507018572)].ToString();
        }
        dbcon.reader.Close();
        return items;
    }
    /// <summary>
    /// v is the sale id, bal the customer code and tao the layout chosen by the caller. A tao of 0
    /// shows nothing. Otherwise it picks a report class, fills its tables from one DataSet and
    /// opens a viewer.
    /// </summary>
    public void ShowReport(int v, int bal, int tao)
    {
        if (tao == 0)
        {

        }
        else
        {
            // Default header query. Only the DetailedItemReport branch and the Yes answer below
            // replace it. Every other branch prints with this text.
            string cmd_text = ResourceStrings.Lookup(507044374);
            if (AppState.Settings.Option09)
                cmd_text += ResourceStrings.Lookup(507044360);
            cmd_text += ResourceStrings.Lookup(507069527);
            cmd_text += ResourceStrings.Lookup(507376475);
            cmd_text += ResourceStrings.Lookup(507365323);
            cmd_text += ResourceStrings.Lookup(507376625);
            cmd_text = cmd_text + ResourceStrings.Lookup(507068968) + v + ResourceStrings.Lookup(507000367);

            // One DataSet holds every table filled below, each under its own name, and each table
            // is handed to the report that matches its name.
            DataSet ds = new DataSet();
            ReportClass ri;
            // Priority order: DetailedItemReport, then LookupByNumber, then tao 2, then tao 3,
            // then the settings chain in the final else.
            if (ConfigLoader.Options.DetailedItemReport)
            {
                ri = new ItemReport();
                cmd_text = ResourceStrings.Lookup(507369507);
                if (AppState.Settings.Option09)
                    cmd_text += ResourceStrings.Lookup(507044360);
                cmd_text += ResourceStrings.Lookup(507069527);
                cmd_text += ResourceStrings.Lookup(507376243);
                cmd_text += ResourceStrings.Lookup(507365323);
                cmd_text += ResourceStrings.Lookup(507365017);
                cmd_text = cmd_text + ResourceStrings.Lookup(507068968) + v + ResourceStrings.Lookup(507000367);
                string itemsText = string.Empty;
                itemsText = ResourceStrings.Lookup(507047486);
                itemsText += ResourceStrings.Lookup(507047620);
                itemsText = itemsText + ResourceStrings.Lookup(507364699) + v + ResourceStrings.Lookup(507000367);
                // The item table is filled before the header so this report has its item rows
                // ready alongside the header table.
                dbcon.cmd.CommandText = itemsText;
                dbcon.da.SelectCommand = dbcon.cmd;
                dbcon.da.Fill(ds, ResourceStrings.Lookup(507047383));
                ri.Database.Tables[ResourceStrings.Lookup(507047383)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507047383)]);
            }
            else if (ConfigLoader.Options.LookupByNumber)
            {
                ri = new SimpleReport();
            }
            else if (tao == 2)
            {
                ri = new CachedReportDocument();
                // Switches to the alternate cached report only when online and customer details
                // are turned off.
                if (RuntimeFlags.IsOnline() && !AppState.Settings.UseCustomerDetails)
                    ri = new CachedReportDocumentAlternate();
            }
            else if (tao == 3)
            {
                // When IsNotLocked is false the secondary document is used. Otherwise
                // ReportDocumentTwo6 is used.
                if (!RuntimeFlags.IsNotLocked())
                    ri = new SecondaryReportDocument();
                else
                    ri = new ReportDocumentTwo6();
            }
            else
            {
                // A compact layout wins first. Next come online without customer details, or any
                // state where IsOffline is false. The last two branches split on
                // UseAlternateReport and Option09.
                if (AppState.Settings.UseCompactReport)
                {
                    ri = new CompactReport3();
                }
                else if ((RuntimeFlags.IsOnline() && !AppState.Settings.UseCustomerDetails) || !RuntimeFlags.IsOffline())
                {
                    if (AppState.Settings.Option09)
                        ri = new ReportDocumentFour2();
                    else if (ConfigLoader.Options.ShowSignature)
                        ri = new ReportDocumentSeven();
                    else
                    {
                        // Blocks until the user answers. Yes picks CompactReport2 with its own
                        // header query, and No keeps the default query with ReportDocumentOne6.
                        DialogResult answer = MessageBox.Show(ResourceStrings.Lookup(507339504), ResourceStrings.Lookup(507339059), MessageBoxButtons.YesNo);
                        if (answer == DialogResult.Yes)
                        {
                            ri = new CompactReport2();
                            cmd_text = ResourceStrings.Lookup(507044374);
                            if (AppState.Settings.Option09)
                                cmd_text += ResourceStrings.Lookup(507044360);
                            cmd_text += ResourceStrings.Lookup(507375906);
                            cmd_text += ResourceStrings.Lookup(507376114);
                            cmd_text += ResourceStrings.Lookup(507365323);
                            cmd_text += ResourceStrings.Lookup(507375768);
                            cmd_text = cmd_text + ResourceStrings.Lookup(507375851) + v + ResourceStrings.Lookup(507379506);
                        }
                        else
                        {
                            ri = new ReportDocumentOne6();
                        }
                    }
                }
                else if (!AppState.Settings.UseAlternateReport && !AppState.Settings.Option09)
                    ri = new ReportDocumentOne2();
                else
                {
                    if (AppState.Settings.Option09)
                        ri = new ReportDocumentFour();
                    else
                        ri = new ReportDocumentTwo2();
                }
            }
            // The header query run here is whatever the chosen branch left in cmd_text.
            dbcon.cmd.CommandText = cmd_text;
            dbcon.da.SelectCommand = dbcon.cmd;
            dbcon.da.Fill(ds, ResourceStrings.Lookup(507047375));
            ri.Database.Tables[ResourceStrings.Lookup(507047375)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507047375)]);
            double tas = 0;
            double beda = 0;
            string v1 = string.Empty;
            string v2 = string.Empty;
            // The balance is computed only for a nonzero customer code with ShowBalance on.
            // Otherwise both values take the same looked-up placeholder text. Example: a bal of 0
            // always takes the placeholder.
            if (bal != 0 && AppState.Settings.ShowBalance)
            {
                TotalsCalculator y2 = new TotalsCalculator();
                y2.CalculateBalance(bal, v, out tas, out beda);
                v1 = tas.ToString(System.Globalization.CultureInfo.InvariantCulture);
                v2 = beda.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                v1 = ResourceStrings.Lookup(507047423);
                v2 = ResourceStrings.Lookup(507047423);
            }
            dbcon.cmd.Parameters.Clear();
            cmd_text = ResourceStrings.Lookup(507379601);
            // v1 and v2 go into the query as text. Computed values come from double.ToString()
            // with the invariant culture's number format.
            cmd_text = cmd_text + ResourceStrings.Lookup(507379316) + v1 + ResourceStrings.Lookup(507046767) + v2 + ResourceStrings.Lookup(507046809);
            // LookupByNumber adds one fragment. Otherwise three fragments are added, with the
            // middle one chosen by ShowTruck.
            if (ConfigLoader.Options.LookupByNumber)
                cmd_text += ResourceStrings.Lookup(507379364);
            else
            {
                cmd_text += ResourceStrings.Lookup(507046882);
                if (ConfigLoader.Options.ShowTruck)
                    cmd_text += ResourceStrings.Lookup(507378972);
                else
                    cmd_text += ResourceStrings.Lookup(507046493);
                cmd_text += ResourceStrings.Lookup(507379022);
            }
            cmd_text += ResourceStrings.Lookup(507068786);
            cmd_text = cmd_text + ResourceStrings.Lookup(507068805) + v + ResourceStrings.Lookup(507000367);
            dbcon.cmd.CommandText = cmd_text;
            dbcon.da.SelectCommand = dbcon.cmd;
            dbcon.da.Fill(ds, ResourceStrings.Lookup(507046639));
            ri.Database.Tables[ResourceStrings.Lookup(507046639)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507046639)]);
            // The adapter's SelectCommand is the same command object, so the printer-label
            // parameter added after the assignment is still used by the Fill below.
            dbcon.cmd.Parameters.Clear();
            dbcon.cmd.CommandText = ResourceStrings.Lookup(507046172);
            dbcon.da.SelectCommand = dbcon.cmd;
            dbcon.CreateTextParameter();
            dbcon.para.ParameterName = ResourceStrings.Lookup(507046192);
            dbcon.para.Value = AppState.PrinterLabel;
            dbcon.cmd.Parameters.Add(dbcon.para);
            dbcon.da.Fill(ds, ResourceStrings.Lookup(507008219));
            ri.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507008219)]);
            // GetNumberById runs one more query on the shared command after all fills and clears
            // the parameters itself. Its number goes into the viewer's title text.
            ReportViewerForm fInfo = new ReportViewerForm(ri, false, new string[] { ResourceStrings.Lookup(507379099) + GetNumberById(v) });
            fInfo.Show();
            // With PrintSaleReport on, a second report for the same sale opens and gets tao as its
            // layout hint.
            if (AppState.Settings.PrintSaleReport)
            {
                ShowSaleReport(v, new int[] { tao });
            }
        }
    }
    /// <summary>
    /// Rk[0] equal to 2, or SaleReportLayout equal to 2, picks ReportDocumentThree6. An empty Rk is
    /// allowed because its length is checked first. DetailedItemReport overrides both that choice
    /// and the header query.
    /// </summary>
    public void ShowSaleReport(int Vv, int[] Rk)
    {
        ReportClass ri = new ReportDocumentFive3();

        if ((Rk.Length != 0 && Rk[0] == 2) || AppState.Settings.SaleReportLayout == 2)
            ri = new ReportDocumentThree6();
        DataSet ds = new DataSet();
        string cmd_text = ResourceStrings.Lookup(507044374);
        if (AppState.Settings.Option09)
            cmd_text += ResourceStrings.Lookup(507044360);
        cmd_text += ResourceStrings.Lookup(507069527);
        cmd_text += ResourceStrings.Lookup(507069681);
        cmd_text += ResourceStrings.Lookup(507365323);
        cmd_text += ResourceStrings.Lookup(507376625);
        cmd_text = cmd_text + ResourceStrings.Lookup(507068968) + Vv + ResourceStrings.Lookup(507000367);
        // UseShortHeader replaces the whole header query and does not add to it.
        if (AppState.Settings.UseShortHeader)
        {
            cmd_text = ResourceStrings.Lookup(507044374);
            if (AppState.Settings.Option09)
                cmd_text += ResourceStrings.Lookup(507044360);
            cmd_text += ResourceStrings.Lookup(507379118);
            cmd_text += ResourceStrings.Lookup(507069681);
            cmd_text += ResourceStrings.Lookup(507378806);
            cmd_text += ResourceStrings.Lookup(507378458);
            cmd_text = cmd_text + ResourceStrings.Lookup(507378614) + Vv + ResourceStrings.Lookup(507000367);
        }
        // Builds a new header query, so with DetailedItemReport set the short-header text above is
        // discarded. The item table is then filled as in ShowReport.
        if (ConfigLoader.Options.DetailedItemReport)
        {
            ri = new NineteenSectionReport();
            cmd_text = ResourceStrings.Lookup(507369507);
            if (AppState.Settings.Option09)
                cmd_text += ResourceStrings.Lookup(507044360);
            cmd_text += ResourceStrings.Lookup(507069527);
            cmd_text += ResourceStrings.Lookup(507376243);
            cmd_text += ResourceStrings.Lookup(507365323);
            cmd_text += ResourceStrings.Lookup(507365017);
            cmd_text = cmd_text + ResourceStrings.Lookup(507068968) + Vv + ResourceStrings.Lookup(507000367);
            string itemsText = string.Empty;
            itemsText = ResourceStrings.Lookup(507047486);
            itemsText += ResourceStrings.Lookup(507047620);
            itemsText = itemsText + ResourceStrings.Lookup(507364699) + Vv + ResourceStrings.Lookup(507000367);
            dbcon.cmd.CommandText = itemsText;
            dbcon.da.SelectCommand = dbcon.cmd;
            dbcon.da.Fill(ds, ResourceStrings.Lookup(507047383));
            ri.Database.Tables[ResourceStrings.Lookup(507047383)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507047383)]);
        }
        dbcon.cmd.CommandText = cmd_text;
        dbcon.da.SelectCommand = dbcon.cmd;
        dbcon.da.Fill(ds, ResourceStrings.Lookup(507047375));
        ri.Database.Tables[ResourceStrings.Lookup(507047375)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507047375)]);
        // Unlike ShowReport, this query takes no balance values and no printer-label table is
        // filled.
        dbcon.cmd.Parameters.Clear();
        cmd_text = ResourceStrings.Lookup(507378667);
        cmd_text += ResourceStrings.Lookup(507378388);
        if (ConfigLoader.Options.LookupByNumber)
            cmd_text += ResourceStrings.Lookup(507379364);
        else
        {
            cmd_text += ResourceStrings.Lookup(507046882);
            if (ConfigLoader.Options.ShowTruck)
                cmd_text += ResourceStrings.Lookup(507378972);
            else
                cmd_text += ResourceStrings.Lookup(507046493);
            cmd_text += ResourceStrings.Lookup(507379022);
        }
        cmd_text += ResourceStrings.Lookup(507068786);
        cmd_text = cmd_text + ResourceStrings.Lookup(507068805) + Vv + ResourceStrings.Lookup(507000367);
        dbcon.cmd.CommandText = cmd_text;
        dbcon.da.SelectCommand = dbcon.cmd;
        dbcon.da.Fill(ds, ResourceStrings.Lookup(507046639));
        ri.Database.Tables[ResourceStrings.Lookup(507046639)].SetDataSource(ds.Tables[ResourceStrings.Lookup(507046639)]);
        // Opens the viewer without any title text.
        ReportViewerForm fInfo = new ReportViewerForm(ri, false, new string[0]);
        fInfo.Show();
    }
}
