/*
 * Reads and writes products, their lines and line codes, per-product price entries and per-level
 * rates, and fills DataSets and Crystal Reports documents, all from SQL text fetched with
 * ResourceStrings.Lookup. Every method runs through the one cl field: it clears
 * MyCommand.Parameters, adds named parameters, sets CommandText, executes, and closes myReader
 * before the next statement, so an instance handles one call at a time. SaveProduct inserts or
 * updates a product and, when Count is 0, its first line through SaveProductLine, which in turn
 * stores a line code from GenerateCode. SavePriceEntries compares incoming entries with stored
 * ones through the tempItem and dbItem fields, reverses removed ones with ReversePriceEntry and
 * applies new ones with ApplyPriceEntry, both built on GetRateValue, GetSumByFilter and SaveRate.
 * New ids for products, lines, keys and orders are a stored scalar plus one.
 */
using System;
using System.Data;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using Dorberel_Pro_4._7.Reports.Receipts;

/// <summary>
/// Holds no state beyond the cl field and the two Holding arrays used while SavePriceEntries runs,
/// so a fresh instance can be created wherever one is needed, as UpdateMatchedEntries does.
/// </summary>
internal sealed class PriceCalculator
{
    /// <summary>
    /// During SavePriceEntries, tempItem holds the caller's incoming entries and dbItem the stored
    /// ones; the matching passes overwrite matched pairs in both with new Holding(), and what still
    /// has an ItemId above zero is then reversed (dbItem) or applied and inserted (tempItem). Both
    /// keep their last contents after that call returns.
    /// </summary>
    Holding[] tempItem; Holding[] dbItem;

    /// <summary>
    /// Shared by every method of this instance. Each method begins with
    /// MyCommand.Parameters.Clear() because parameters added in one call would otherwise still be
    /// attached in the next, and each reader is closed before another statement runs on MyCommand.
    /// </summary>
    ReportDataCommand cl = new ReportDataCommand();
    public PriceCalculator()
    {
    }

    #region Select

    /// <summary>
    /// Runs one scalar query keyed by id and returns true when the result, read as an int, is at
    /// most 99. A result that does not parse leaves Count at 0 and so also gives true; a scalar of
    /// 99 gives true, 100 gives false.
    /// </summary>
    public bool IsBelowLimit(int id)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507381415);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        int Count = 0;
        int.TryParse(sqlCommand, out Count);

        bool isOk = false;
        if (Count <= 99)
        {
            isOk = true;
        }
        return isOk;
    }

    /// <summary>
    /// Reads the first column of the first row of a parameterless query as an int. HasRows is
    /// checked after Read, so with no rows sqlCommand still holds the command text and TryParse
    /// works on that instead, returning 0 when it is not a number.
    /// </summary>
    public int ReadFirstInt()
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507381491);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        int ID = 0;
        cl.myReader.Read();
        // The column is taken by position, so only the first selected column counts, whatever else
        // the query returns.
        if (cl.myReader.HasRows) sqlCommand = cl.myReader[0].ToString();
        int.TryParse(sqlCommand, out ID);
        cl.myReader.Close();
        return ID;
    }

    /// <summary>
    /// An Id of 0 means a new product: InsertProduct receives prop by ref and assigns its Id, which
    /// is what this method returns; any other Id updates that row and returns the Id as passed.
    /// Both paths write the product's first line when Count is 0, so Items must then hold at least
    /// one entry.
    /// </summary>
    public int SaveProduct(ItemInfo prop)
    {
        if (prop.Id == 0)
            InsertProduct(ref prop);
        else
        {
            UpdateProduct(prop);
        }
        return prop.Id;
    }

    /// <summary>
    /// Sends prop.Name and prop.Id and returns true when the lookup yields no row; only HasRows is
    /// consulted, never the row's contents.
    /// </summary>
    public bool IsProductUnique(ItemInfo prop)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507381009);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507381061);
        cl.MyParameter.Value = prop.Name;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = prop.Id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool isUnique = !cl.myReader.HasRows;
        cl.myReader.Close();
        return isUnique;
    }

    /// <summary>
    /// Shares its command and both parameter names with DisableProduct; the two differ only in the
    /// boolean value sent, true here.
    /// </summary>
    public void EnableProduct(int id)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507381109);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507381135);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Same command as EnableProduct with the boolean set to false.
    /// </summary>
    public void DisableProduct(int id)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507381109);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507381135);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Removes a product by running five statements keyed by id under one parameter name, with
    /// DeleteProductRelations between the first and the second, then clears the temporary tables
    /// unless RuntimeFlags reports offline. An exception from any statement stops the sequence with
    /// the earlier statements already executed.
    /// </summary>
    public void DeleteProduct(int id)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507381180);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507381135);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        // Runs its own two statements on the same command, which is why the parameters are cleared
        // and rebuilt after it returns.
        DeleteProductRelations(id);

        sqlCommand = ResourceStrings.Lookup(507381194);
        cl.MyCommand.Parameters.Clear();
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507381135);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507380801);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507381135);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507380954);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507381135);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507380496);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507381135);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        // TryGetKey also calls ClearTempTables, but under IsReadOnly rather than this offline
        // test.
        if (!RuntimeFlags.IsOffline()) ClearTempTables();
    }

    /// <summary>
    /// Runs the same id-keyed lookup as LoadProduct and returns the column LoadProduct stores as
    /// Sequence. There is no HasRows check and the value goes through int.Parse, so a missing row
    /// or a non-integer value throws instead of returning 0; SaveProductLine calls this and so
    /// needs the product row to exist already.
    /// </summary>
    public int GetIntValueById(int id)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507380566);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        int value = 0;
        cl.myReader.Read();
        value = int.Parse(cl.myReader[ResourceStrings.Lookup(507380603)].ToString());
        cl.myReader.Close();
        return value;
    }

    /// <summary>
    /// Same lookup as GetIntValueById, returning the column LoadProduct stores as Name; HasRows is
    /// checked, so a missing row gives an empty string instead of an exception.
    /// </summary>
    public string GetStringValueById(int id)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507380566);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        string value = string.Empty;
        cl.myReader.Read();
        if (cl.myReader.HasRows) value = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
        cl.myReader.Close();
        return value;
    }

    /// <summary>
    /// Builds an ItemInfo in two reads: the product row from the id-keyed lookup, then every line
    /// row from a second query sent true for its boolean parameter and id. Fields go through
    /// int.Parse, double.Parse and bool.Parse, so a missing product row or an unparsable value
    /// throws. LoadProductSummary runs the same first lookup with a narrower second query sent
    /// false.
    /// </summary>
    public ItemInfo LoadProduct(int id)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507380566);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        ItemInfo prop;
        prop = new ItemInfo();
        cl.myReader.Read();
        prop.Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
        prop.Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
        prop.Code = cl.myReader[ResourceStrings.Lookup(506987063)].ToString();
        prop.Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
        prop.Sequence = int.Parse(cl.myReader[ResourceStrings.Lookup(507380603)].ToString());
        prop.Count = int.Parse(cl.myReader[ResourceStrings.Lookup(507141487)].ToString());
        prop.Columns = int.Parse(cl.myReader[ResourceStrings.Lookup(506988597)].ToString());
        // Rows is read only under the extended layout option; otherwise it keeps its default, and
        // InsertProduct and UpdateProduct still send whatever Rows holds.
        if (ConfigLoader.Options.UseExtendedLayout) prop.Rows = int.Parse(cl.myReader[ResourceStrings.Lookup(507073736)].ToString());
        prop.Rate = double.Parse(cl.myReader[ResourceStrings.Lookup(507141689)].ToString());
        prop.Precision = int.Parse(cl.myReader[ResourceStrings.Lookup(507141672)].ToString());
        // bool.Parse accepts only text reading True or False, in any case and with surrounding
        // white space, so these columns must come back in that form.
        prop.IsDefault = bool.Parse(cl.myReader[ResourceStrings.Lookup(507380589)].ToString());
        prop.IsActive = bool.Parse(cl.myReader[ResourceStrings.Lookup(507141516)].ToString());
        prop.IsLocked = bool.Parse(cl.myReader[ResourceStrings.Lookup(507039559)].ToString());
        prop.IsPrinted = bool.Parse(cl.myReader[ResourceStrings.Lookup(507296670)].ToString());
        prop.IsRounded = bool.Parse(cl.myReader[ResourceStrings.Lookup(506991755)].ToString());
        prop.Total = double.Parse(cl.myReader[ResourceStrings.Lookup(506991793)].ToString());
        prop.IsVisible = bool.Parse(cl.myReader[ResourceStrings.Lookup(507002982)].ToString());
        cl.myReader.Close();

        // Items starts empty, so a product with no line rows comes back with a zero-length array
        // rather than null.
        prop.Items = new EntryDetail[0];
        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507380614);
        // The line query is two looked-up fragments joined; the second fragment is also used by
        // LoadProductSummary.
        sqlCommand += ResourceStrings.Lookup(507380255);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507380410);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            // The array grows by one element per row, so Items ends with exactly as many entries
            // as the reader returned, in reader order; n rows mean n array copies.
            System.Array.Resize(ref prop.Items, prop.Items.Length + 1);
            int i = prop.Items.Length - 1;
            prop.Items[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(506992673)].ToString());
            prop.Items[i].ItemId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018587)].ToString());
            prop.Items[i].Name = cl.myReader[ResourceStrings.Lookup(507018638)].ToString();
            prop.Items[i].Price = double.Parse(cl.myReader[ResourceStrings.Lookup(507018656)].ToString());
            prop.Items[i].Cost = double.Parse(cl.myReader[ResourceStrings.Lookup(507141212)].ToString());
            prop.Items[i].Discount = double.Parse(cl.myReader[ResourceStrings.Lookup(507015167)].ToString());
            prop.Items[i].Quantity = double.Parse(cl.myReader[ResourceStrings.Lookup(507141185)].ToString());
            prop.Items[i].Tax = double.Parse(cl.myReader[ResourceStrings.Lookup(507141165)].ToString());
            prop.Items[i].Unit = cl.myReader[ResourceStrings.Lookup(506991719)].ToString();
        }
        cl.myReader.Close();
        return prop;
    }

    /// <summary>
    /// Reads only Id and Name from the product row, then the line rows for a query sent false,
    /// filling each line's Id, ItemId, Name and Unit; Price, Cost, Discount, Quantity and Tax stay
    /// at their defaults.
    /// </summary>
    public ItemInfo LoadProductSummary(int id)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507380566);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        ItemInfo prop;
        prop = new ItemInfo();
        cl.myReader.Read();
        prop.Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
        prop.Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
        cl.myReader.Close();

        prop.Items = new EntryDetail[0];
        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507380387);
        sqlCommand += ResourceStrings.Lookup(507380255);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507380410);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            System.Array.Resize(ref prop.Items, prop.Items.Length + 1);
            int i = prop.Items.Length - 1;
            prop.Items[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(506992673)].ToString());
            prop.Items[i].ItemId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018587)].ToString());
            prop.Items[i].Name = cl.myReader[ResourceStrings.Lookup(507018638)].ToString();
            prop.Items[i].Unit = cl.myReader[ResourceStrings.Lookup(506991719)].ToString();
        }
        cl.myReader.Close();
        return prop;
    }

    /// <summary>
    /// Returns one column of the first row of a key lookup, the same first step GetLinkedId
    /// performs. With no row the field read throws.
    /// </summary>
    public int GetIdByKey(int key)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507379970);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = key;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        int ID = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
        cl.myReader.Close();
        return ID;
    }

    /// <summary>
    /// Returns the column LoadProduct stores as Level, read from a separate lookup keyed by id;
    /// int.Parse throws when the row is missing or the value is not an integer.
    /// </summary>
    public int GetGroupId(int id)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507380061);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        int groupId = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
        cl.myReader.Close();
        return groupId;
    }

    /// <summary>
    /// Two chained lookups: the key lookup shared with GetIdByKey gives an ID, and the product
    /// lookup shared with LoadProduct then gives the column LoadProduct stores as Level for that
    /// ID. Either lookup finding no row makes the read throw.
    /// </summary>
    public int GetLinkedId(int key)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507379970);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = key;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        int ID = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
        cl.myReader.Close();

        // The first reader is closed before this second command runs on the shared MyCommand.
        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507380566);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        int linkedId = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
        cl.myReader.Close();
        return linkedId;
    }

    /// <summary>
    /// Runs LoadProduct and LoadPriceEntries for the same ID one after the other and hands the
    /// entries back through rows.
    /// </summary>
    public ItemInfo LoadProductWithPriceEntries(int ID, out Holding[] rows)
    {
        ItemInfo prop = LoadProduct(ID);
        rows = LoadPriceEntries(ID);
        return prop;
    }

    /// <summary>
    /// Returns one LineItem per row whose amount column is above zero, or every row when options[0]
    /// is true; an empty options array counts as false. TaxId decides Model: above zero it is read
    /// from the row, otherwise it is a fixed looked-up string.
    /// </summary>
    public LineItem[] LoadPriceTiers(int ID, bool[] options)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507380079);
        sqlCommand += ResourceStrings.Lookup(507379723);
        sqlCommand += ResourceStrings.Lookup(507379853);
        sqlCommand += ResourceStrings.Lookup(507383557);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        LineItem[] ID1 = new LineItem[0];

        bool includeAll = false;

        // Only the first flag is read; further elements are ignored.
        if (options.Length > 0)
            if (options[0]) includeAll = true;

        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            // The amount is parsed here for the filter and again into Cost below; a null or
            // non-numeric amount makes double.Parse throw before any filtering.
            double sum = double.Parse(cl.myReader[ResourceStrings.Lookup(507010856)].ToString());
            // For example amounts 5, 0 and -2 give one LineItem by default and three when
            // includeAll is set.
            if (sum > 0 || includeAll)
            {
                int i = ID1.Length;
                System.Array.Resize(ref ID1, i + 1);
                ID1[i].Cost = double.Parse(cl.myReader[ResourceStrings.Lookup(507010856)].ToString());
                ID1[i].TaxId = int.Parse(cl.myReader[ResourceStrings.Lookup(506987598)].ToString());
                ID1[i].SupplierId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018922)].ToString());
                ID1[i].UnitId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018587)].ToString());
                // LoadPriceEntries makes the same choice with CategoryId != 0, read from this same
                // column.
                if (ID1[i].TaxId > 0)
                    ID1[i].Model = cl.myReader[ResourceStrings.Lookup(507015075)].ToString();
                else
                    ID1[i].Model = ResourceStrings.Lookup(507383798);
            }
        }
        cl.myReader.Close();
        return ID1;
    }

    /// <summary>
    /// Like LoadPriceTiers without the options flag, from other first and closing fragments: only
    /// rows with an amount above zero are kept, and UnitId is not read.
    /// </summary>
    public LineItem[] LoadPositivePriceTiers(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507383804);
        sqlCommand += ResourceStrings.Lookup(507383404);
        sqlCommand += ResourceStrings.Lookup(507383496);
        sqlCommand += ResourceStrings.Lookup(507383124);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        LineItem[] ID1 = new LineItem[0];

        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            double sum = double.Parse(cl.myReader[ResourceStrings.Lookup(507010856)].ToString());
            if (sum > 0)
            {
                int i = ID1.Length;
                System.Array.Resize(ref ID1, i + 1);
                ID1[i].Cost = double.Parse(cl.myReader[ResourceStrings.Lookup(507010856)].ToString());
                ID1[i].TaxId = int.Parse(cl.myReader[ResourceStrings.Lookup(506987598)].ToString());
                ID1[i].SupplierId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018922)].ToString());
                if (ID1[i].TaxId > 0)
                    ID1[i].Model = cl.myReader[ResourceStrings.Lookup(507015075)].ToString();
                else
                    ID1[i].Model = ResourceStrings.Lookup(507383798);
            }
        }
        cl.myReader.Close();
        return ID1;
    }

    /// <summary>
    /// Keeps rows whose amount is not zero, so negative amounts are included, unlike the
    /// positive-only variants; only Cost and SupplierId are filled.
    /// </summary>
    public LineItem[] LoadNonZeroPriceTiers(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507382805);
        sqlCommand += ResourceStrings.Lookup(507383404);
        sqlCommand += ResourceStrings.Lookup(507383496);
        sqlCommand += ResourceStrings.Lookup(507382907);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        LineItem[] ID1 = new LineItem[0];

        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            double sum = double.Parse(cl.myReader[ResourceStrings.Lookup(507010856)].ToString());
            if (sum != 0)
            {
                int i = ID1.Length;
                System.Array.Resize(ref ID1, i + 1);
                ID1[i].Cost = double.Parse(cl.myReader[ResourceStrings.Lookup(507010856)].ToString());
                ID1[i].SupplierId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018922)].ToString());
            }
        }
        cl.myReader.Close();
        return ID1;
    }

    /// <summary>
    /// Same filter and fields as LoadNonZeroPriceTiers; level is written into the command text
    /// between two fragments instead of being sent as a parameter, so ID is the only parameter.
    /// </summary>
    public LineItem[] LoadPriceTiersByLevel(int ID, int level)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507382805);
        sqlCommand += ResourceStrings.Lookup(507383404);
        sqlCommand += ResourceStrings.Lookup(507383496);
        sqlCommand = sqlCommand + ResourceStrings.Lookup(507382944) + level + ResourceStrings.Lookup(507382543);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        LineItem[] ID1 = new LineItem[0];

        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            double sum = double.Parse(cl.myReader[ResourceStrings.Lookup(507010856)].ToString());
            if (sum != 0)
            {
                int i = ID1.Length;
                System.Array.Resize(ref ID1, i + 1);
                ID1[i].Cost = double.Parse(cl.myReader[ResourceStrings.Lookup(507010856)].ToString());
                ID1[i].SupplierId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018922)].ToString());
            }
        }
        cl.myReader.Close();
        return ID1;
    }

    /// <summary>
    /// Fills a fresh DataSet through MyTable using MyCommand as its select command; no table name
    /// is passed to Fill, unlike the report methods further down.
    /// </summary>
    public DataSet LoadProductReportData(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507382609);
        sqlCommand += ResourceStrings.Lookup(507382733);
        sqlCommand += ResourceStrings.Lookup(507303681);
        sqlCommand += ResourceStrings.Lookup(507303813);
        sqlCommand += ResourceStrings.Lookup(507303444);
        sqlCommand += ResourceStrings.Lookup(507382391);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        // Assigning SelectCommand points MyTable at the shared command, so the parameter set just
        // above is the one Fill uses.
        cl.MyTable.SelectCommand = cl.MyCommand;
        System.Data.DataSet ID1 = new System.Data.DataSet();
        cl.MyTable.Fill(ID1);
        return ID1;
    }

    /// <summary>
    /// Same pattern as LoadProductReportData with a query built from seven fragments and ID as the
    /// only parameter.
    /// </summary>
    public DataSet LoadProductDetailData(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507382024);
        sqlCommand += ResourceStrings.Lookup(507382231);
        sqlCommand += ResourceStrings.Lookup(507381827);
        sqlCommand += ResourceStrings.Lookup(507382007);
        sqlCommand += ResourceStrings.Lookup(507299527);
        sqlCommand += ResourceStrings.Lookup(507393870);
        sqlCommand += ResourceStrings.Lookup(507394031);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        System.Data.DataSet ID1 = new System.Data.DataSet();
        cl.MyTable.Fill(ID1);
        return ID1;
    }

    /// <summary>
    /// Returns a scalar computed for ID, unitId and level, sent as three int parameters. A scalar
    /// whose text does not parse, such as the empty text of DBNull, returns 0.
    /// </summary>
    public double GetWeightedRate(int ID, int unitId, int level)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507197203);
        sqlCommand += ResourceStrings.Lookup(507197314);
        sqlCommand += ResourceStrings.Lookup(507393539);
        sqlCommand += ResourceStrings.Lookup(507393709);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507393285);
        cl.MyParameter.Value = unitId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507393291);
        cl.MyParameter.Value = level;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        string value = cl.MyCommand.ExecuteScalar().ToString();
        double total = 0;
        double.TryParse(value, out total);
        return total;
    }

    /// <summary>
    /// Variant of GetWeightedRate built from other fragments and ending with depth written into the
    /// text; ID, unitId and level remain parameters.
    /// </summary>
    public double GetWeightedRateWithDepth(int ID, int unitId, int level, int depth)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507393342);
        sqlCommand += ResourceStrings.Lookup(507393491);
        sqlCommand += ResourceStrings.Lookup(507393096);
        sqlCommand = sqlCommand + ResourceStrings.Lookup(507392797) + depth;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507393285);
        cl.MyParameter.Value = unitId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507393291);
        cl.MyParameter.Value = level;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        string value = cl.MyCommand.ExecuteScalar().ToString();
        double total = 0;
        double.TryParse(value, out total);
        return total;
    }

    /// <summary>
    /// Shares its first three fragments with GetWeightedRate and differs in the last, sending only
    /// ID and level.
    /// </summary>
    public double GetRateForLevel(int ID, int level)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507197203);
        sqlCommand += ResourceStrings.Lookup(507197314);
        sqlCommand += ResourceStrings.Lookup(507393539);
        sqlCommand += ResourceStrings.Lookup(507392866);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507393291);
        cl.MyParameter.Value = level;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        string value = cl.MyCommand.ExecuteScalar().ToString();
        double total = 0;
        double.TryParse(value, out total);
        return total;
    }

    /// <summary>
    /// Resolves a code through up to two further lookups and returns an ID, or 0 when the first
    /// lookup finds nothing. code is overwritten on every path: with a fixed looked-up value after
    /// the first lookup, and on the non-linked path with a column of the last row read. taxId and
    /// model stay 0 and empty unless the linked lookup returns a row.
    /// </summary>
    public int ResolveProductCode(ref string code, out int taxId, out string model)
    {
        int ID = 0;
        int linkedId = 0;
        taxId = 0;
        model = string.Empty;

        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507392930);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = code;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool found = cl.myReader.HasRows;
        if (found)
        {
            // TryParse leaves ID and linkedId at 0 when a column does not parse, so an unparsable
            // link column sends the code down the non-linked path.
            int.TryParse(cl.myReader[ResourceStrings.Lookup(506992673)].ToString(), out ID);
            int.TryParse(cl.myReader[ResourceStrings.Lookup(507393012)].ToString(), out linkedId);
        }
        cl.myReader.Close();
        // code is replaced before any return, so even the not-found result hands back this fixed
        // value rather than the caller's input.
        code = ResourceStrings.Lookup(507010920);

        if (!found)
            return 0;

        // A nonzero linkedId takes the linked path: ID, taxId and model come from the row found
        // for linkedId, and when none is found ID keeps the value from the first lookup.
        if (linkedId != 0)
        {
            cl.MyCommand.Parameters.Clear();
            cl.MyCommand.CommandText = ResourceStrings.Lookup(507392999);
            cl.GetVarcharParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
            cl.MyParameter.Value = linkedId;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.myReader = cl.MyCommand.ExecuteReader();
            cl.myReader.Read();
            if (cl.myReader.HasRows)
            {
                int.TryParse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString(), out ID);
                int.TryParse(cl.myReader[ResourceStrings.Lookup(506987598)].ToString(), out taxId);
                model = cl.myReader[ResourceStrings.Lookup(507015075)].ToString();
            }
            cl.myReader.Close();
            code = ResourceStrings.Lookup(507010920);
            return ID;
        }

        // Non-linked path: there is no HasRows check, so a missing row makes the read throw;
        // otherwise ID and code both come from this row.
        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507392521);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        ID = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
        code = cl.myReader[ResourceStrings.Lookup(507018587)].ToString();
        cl.myReader.Close();
        return ID;
    }

    /// <summary>
    /// Resolves the code as ResolveProductCode does, then looks up the resulting ID and returns one
    /// column of that row, or 0 when there is none. A column that does not parse also gives 0
    /// because TryParse resets ID on failure; code, taxId and model are the values
    /// ResolveProductCode set.
    /// </summary>
    public int ResolveProductCodeStatus(ref string code, out int taxId, out string model)
    {
        int ID = ResolveProductCode(ref code, out taxId, out model);
        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507392582);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool found = cl.myReader.HasRows;
        if (found)
        {
            int.TryParse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString(), out ID);
        }
        cl.myReader.Close();
        if (!found)
            return 0;
        else
            return ID;
    }

    /// <summary>
    /// Loads every product and its lines with two Fill calls into one DataSet, then joins them in
    /// memory. Products are read by column position 0 to 16; position 10 is not read and IsDefault
    /// keeps its default. The line rows are attached to products by matching their first column to
    /// the product Id.
    /// </summary>
    public ItemInfo[] LoadAllProductsWithLines()
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507392618);
        sqlCommand += ResourceStrings.Lookup(507392268);
        sqlCommand += ResourceStrings.Lookup(507392333);
        // The current level is written into the text rather than sent as a parameter, and this
        // query sends none.
        sqlCommand = sqlCommand + ResourceStrings.Lookup(507392467) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507392086);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        System.Data.DataSet data = new System.Data.DataSet();
        // Passing a table name makes this the first table, read below as Tables[0]; the second
        // Fill adds another named table, read as Tables[1].
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507018019));

        ItemInfo[] products = new ItemInfo[0];
        // A DataTableReader walks the filled table, so the shared myReader is not involved in
        // parsing here.
        DataTableReader reader = data.Tables[0].CreateDataReader();
        while (reader.Read())
        {
            System.Array.Resize(ref products, products.Length + 1);
            int i = products.Length - 1;
            products[i].Id = int.Parse(reader.GetValue(0).ToString());
            products[i].Name = reader.GetValue(1).ToString();
            products[i].Code = reader.GetValue(2).ToString();
            products[i].Level = int.Parse(reader.GetValue(3).ToString());
            products[i].Sequence = int.Parse(reader.GetValue(4).ToString());
            products[i].Count = int.Parse(reader.GetValue(5).ToString());
            products[i].Columns = int.Parse(reader.GetValue(6).ToString());
            products[i].Rate = double.Parse(reader.GetValue(7).ToString());
            products[i].Precision = int.Parse(reader.GetValue(8).ToString());
            products[i].IsActive = bool.Parse(reader.GetValue(9).ToString());
            // Position 10 is skipped; every ordinal here must match the column order of the first
            // query.
            products[i].IsLocked = bool.Parse(reader.GetValue(11).ToString());
            products[i].IsPrinted = bool.Parse(reader.GetValue(12).ToString());
            products[i].IsRounded = bool.Parse(reader.GetValue(13).ToString());
            products[i].Total = double.Parse(reader.GetValue(14).ToString());
            products[i].IsTaxable = bool.Parse(reader.GetValue(15).ToString());
            products[i].IsVisible = bool.Parse(reader.GetValue(16).ToString());
        }

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507392077);
        sqlCommand += ResourceStrings.Lookup(507392254);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507380410);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507191941));

        // Every product rescans all line rows with a new reader, so the work grows as products
        // times lines: 3 products and 50 lines give 150 row reads. A line whose first column
        // matches no product is never attached.
        for (int p = 0; p < products.Length; p++)
        {
            products[p].Items = new EntryDetail[0];
            reader = data.Tables[1].CreateDataReader();
            while (reader.Read())
            {
                if (int.Parse(reader.GetValue(0).ToString()) == products[p].Id)
                {
                    // Resizing products[p].Items by ref works on the array element itself, so each
                    // product collects only its own lines.
                    System.Array.Resize(ref products[p].Items, products[p].Items.Length + 1);
                    int i = products[p].Items.Length - 1;
                    products[p].Items[i].Id = int.Parse(reader.GetValue(1).ToString());
                    products[p].Items[i].ItemId = int.Parse(reader.GetValue(2).ToString());
                    products[p].Items[i].Name = reader.GetValue(3).ToString();
                    products[p].Items[i].Price = double.Parse(reader.GetValue(4).ToString());
                    products[p].Items[i].Cost = double.Parse(reader.GetValue(5).ToString());
                    products[p].Items[i].Discount = double.Parse(reader.GetValue(6).ToString());
                    products[p].Items[i].Quantity = double.Parse(reader.GetValue(7).ToString());
                    products[p].Items[i].Tax = double.Parse(reader.GetValue(8).ToString());
                    products[p].Items[i].Unit = reader.GetValue(9).ToString();
                }
            }
        }
        return products;
    }

    /// <summary>
    /// Runs a parameterless query and returns Id, Name, Level and IsVisible for each row; every
    /// other field keeps its default.
    /// </summary>
    public ItemInfo[] LoadActiveProducts()
    {
        ItemInfo[] products = new ItemInfo[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507395994);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = products.Length;
            System.Array.Resize(ref products, i + 1);
            products[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            products[i].Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            products[i].Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
            products[i].IsVisible = bool.Parse(cl.myReader[ResourceStrings.Lookup(507002982)].ToString());
        }
        cl.myReader.Close();
        return products;
    }

    /// <summary>
    /// Same shape as LoadActiveProducts from another query with one boolean parameter set to false,
    /// and Columns is read as well.
    /// </summary>
    public ItemInfo[] LoadInactiveProducts()
    {
        ItemInfo[] products = new ItemInfo[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507396015);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = products.Length;
            System.Array.Resize(ref products, i + 1);
            products[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            products[i].Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            products[i].Columns = int.Parse(cl.myReader[ResourceStrings.Lookup(506988597)].ToString());
            products[i].Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
            products[i].IsVisible = bool.Parse(cl.myReader[ResourceStrings.Lookup(507002982)].ToString());
        }
        cl.myReader.Close();
        return products;
    }

    /// <summary>
    /// Builds a filter from two optional conditions: a nonzero groupId adds one and a nonzero rows
    /// adds another, each with its own int parameter. Zero leaves a condition out, so
    /// SearchProducts(0, 0) runs the base query followed only by the closing fragment.
    /// </summary>
    public ItemInfo[] SearchProducts(int groupId, int rows)
    {
        ItemInfo[] products = new ItemInfo[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507396071);
        sqlCommand += ResourceStrings.Lookup(507395707);
        string filter = string.Empty;
        if (groupId != 0)
        {
            filter += ResourceStrings.Lookup(507395773);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395778);
            cl.MyParameter.Value = groupId;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
        }
        if (rows != 0)
        {
            // The prefix depends on whether a condition was already appended: groupId 5 with rows
            // 20 takes the second form, groupId 0 with rows 20 the first.
            if (filter == string.Empty) filter += ResourceStrings.Lookup(507009567); else filter += ResourceStrings.Lookup(507009537);
            filter += ResourceStrings.Lookup(507395829);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507356298);
            cl.MyParameter.Value = rows;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
        }
        // Parameters were added in the same order their conditions were appended.
        sqlCommand = sqlCommand + filter + ResourceStrings.Lookup(507395344);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = products.Length;
            System.Array.Resize(ref products, i + 1);
            products[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            products[i].Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            products[i].Columns = int.Parse(cl.myReader[ResourceStrings.Lookup(506988597)].ToString());
            products[i].Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
            products[i].IsVisible = bool.Parse(cl.myReader[ResourceStrings.Lookup(507002982)].ToString());
        }
        cl.myReader.Close();
        return products;
    }

    /// <summary>
    /// Sends ID and a boolean false and returns Id, Name, Columns, Level and IsVisible for each
    /// row.
    /// </summary>
    public ItemInfo[] LoadDisabledProducts(int ID)
    {
        ItemInfo[] products = new ItemInfo[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507395337);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = products.Length;
            System.Array.Resize(ref products, i + 1);
            products[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            products[i].Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            products[i].Columns = int.Parse(cl.myReader[ResourceStrings.Lookup(506988597)].ToString());
            products[i].Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
            products[i].IsVisible = bool.Parse(cl.myReader[ResourceStrings.Lookup(507002982)].ToString());
        }
        cl.myReader.Close();
        return products;
    }

    /// <summary>
    /// Builds an optional filter from three conditions in a fixed order: a boolean condition when
    /// options is nonempty, then key when nonzero, then rows when nonzero. Only the length of
    /// options matters; its values are never read. LoadProductDataSetByName uses the opposite test
    /// and adds its boolean condition when options is empty.
    /// </summary>
    public DataSet LoadProductSearchDataSet(int key, int rows, bool[] options)
    {
        System.Data.DataSet data = new System.Data.DataSet();
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507395532);
        string filter = string.Empty;
        if (options.Length != 0)
        {
            // This condition is always first when present, so it carries no prefix; the two later
            // ones pick theirs by whether filter is still empty.
            filter += ResourceStrings.Lookup(507395074);
            cl.GetBooleanParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
            cl.MyParameter.Value = false;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
        }
        if (key != 0)
        {
            if (filter == string.Empty) filter += ResourceStrings.Lookup(507009567); else filter += ResourceStrings.Lookup(507009537);
            filter += ResourceStrings.Lookup(507395121);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395158);
            cl.MyParameter.Value = key;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
        }
        if (rows != 0)
        {
            if (filter == string.Empty) filter += ResourceStrings.Lookup(507009567); else filter += ResourceStrings.Lookup(507009537);
            filter += ResourceStrings.Lookup(507395165);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507356298);
            cl.MyParameter.Value = rows;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
        }
        sqlCommand = sqlCommand + filter + ResourceStrings.Lookup(507134392);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data);
        return data;
    }

    /// <summary>
    /// Each row becomes its own ItemInfo with an Items array of exactly one entry filled from that
    /// same row (Name, ItemId, Price), so rows are not grouped by product here. Sends a true and a
    /// false boolean and ID.
    /// </summary>
    public ItemInfo[] LoadProductsWithLines(int ID)
    {
        ItemInfo[] products = new ItemInfo[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507395198);
        sqlCommand += ResourceStrings.Lookup(507395322);
        sqlCommand += ResourceStrings.Lookup(507394923);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395063);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = products.Length;
            System.Array.Resize(ref products, i + 1);
            products[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            products[i].Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            products[i].Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
            products[i].Count = int.Parse(cl.myReader[ResourceStrings.Lookup(507141487)].ToString());
            products[i].Items = new EntryDetail[1];
            products[i].Items[0].Name = cl.myReader[ResourceStrings.Lookup(507018638)].ToString();
            products[i].Items[0].ItemId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018587)].ToString());
            products[i].Items[0].Price = double.Parse(cl.myReader[ResourceStrings.Lookup(507018656)].ToString());
        }
        cl.myReader.Close();
        return products;
    }

    /// <summary>
    /// Same query as LoadProductsWithLines apart from its first fragment, with the same three
    /// parameters, returned as a filled DataSet instead of parsed values.
    /// </summary>
    public DataSet LoadProductDataSet(int ID)
    {
        System.Data.DataSet data = new System.Data.DataSet();
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507395068);
        sqlCommand += ResourceStrings.Lookup(507395322);
        sqlCommand += ResourceStrings.Lookup(507394923);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395063);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data);
        return data;
    }

    /// <summary>
    /// Matches on name wrapped on both sides with the same looked-up string and sent as one varchar
    /// parameter; returns Id, Name, Level and IsVisible for each row.
    /// </summary>
    public ItemInfo[] FindProductsByName(string name)
    {
        ItemInfo[] products = new ItemInfo[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507394669) + ResourceStrings.Lookup(507394732);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395158);
        // The wrapping is applied to the parameter value, not to the command text.
        cl.MyParameter.Value = ResourceStrings.Lookup(506994226) + name + ResourceStrings.Lookup(506994226);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = products.Length;
            System.Array.Resize(ref products, i + 1);
            products[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            products[i].Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            products[i].Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
            products[i].IsVisible = bool.Parse(cl.myReader[ResourceStrings.Lookup(507002982)].ToString());
        }
        cl.myReader.Close();
        return products;
    }

    /// <summary>
    /// The boolean false condition is added only when options is empty, the reverse of
    /// LoadProductSearchDataSet; the name condition and its wrapped parameter are always added.
    /// </summary>
    public DataSet LoadProductDataSetByName(string name, bool[] options)
    {
        System.Data.DataSet data = new System.Data.DataSet();
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507394669);
        if (options.Length == 0)
        {
            sqlCommand += ResourceStrings.Lookup(507394800);
            cl.GetBooleanParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
            cl.MyParameter.Value = false;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
        }
        sqlCommand += ResourceStrings.Lookup(507394785);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395158);
        cl.MyParameter.Value = ResourceStrings.Lookup(506994226) + name + ResourceStrings.Lookup(506994226);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data);
        return data;
    }

    /// <summary>
    /// Like LoadProductsWithLines, but the last fragment and the third parameter filter by the
    /// wrapped name instead of ID; each row yields one product with a single-entry Items array.
    /// </summary>
    public ItemInfo[] FindActiveProductsByName(string name)
    {
        ItemInfo[] products = new ItemInfo[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507395198);
        sqlCommand += ResourceStrings.Lookup(507395322);
        sqlCommand += ResourceStrings.Lookup(507394355);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395063);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395158);
        cl.MyParameter.Value = ResourceStrings.Lookup(506994226) + name + ResourceStrings.Lookup(506994226);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = products.Length;
            System.Array.Resize(ref products, i + 1);
            products[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            products[i].Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            products[i].Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
            products[i].Count = int.Parse(cl.myReader[ResourceStrings.Lookup(507141487)].ToString());
            products[i].Items = new EntryDetail[1];
            products[i].Items[0].Name = cl.myReader[ResourceStrings.Lookup(507018638)].ToString();
            products[i].Items[0].ItemId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018587)].ToString());
            products[i].Items[0].Price = double.Parse(cl.myReader[ResourceStrings.Lookup(507018656)].ToString());
        }
        cl.myReader.Close();
        return products;
    }

    /// <summary>
    /// DataSet counterpart of FindActiveProductsByName with different first and last fragments and
    /// the same three parameters.
    /// </summary>
    public DataSet LoadDataSetByName(string name)
    {
        System.Data.DataSet data = new System.Data.DataSet();
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507394460);
        sqlCommand += ResourceStrings.Lookup(507395322);
        sqlCommand += ResourceStrings.Lookup(507394058);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395063);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395158);
        cl.MyParameter.Value = ResourceStrings.Lookup(506994226) + name + ResourceStrings.Lookup(506994226);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data);
        return data;
    }

    /// <summary>
    /// page is written into the command text between two fragments; the two booleans and the
    /// wrapped name are parameters.
    /// </summary>
    public DataSet LoadDataSetByNameAndPage(string name, int page)
    {
        System.Data.DataSet data = new System.Data.DataSet();
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507394198);
        sqlCommand += ResourceStrings.Lookup(507394232);
        sqlCommand = sqlCommand + ResourceStrings.Lookup(507394260) + page + ResourceStrings.Lookup(507389783);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395063);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395158);
        cl.MyParameter.Value = ResourceStrings.Lookup(506994226) + name + ResourceStrings.Lookup(506994226);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data);
        return data;
    }

    /// <summary>
    /// Paged like LoadDataSetByNameAndPage from other fragments, with ID in place of the name
    /// parameter.
    /// </summary>
    public DataSet LoadDataSetPage(int ID, int page)
    {
        System.Data.DataSet data = new System.Data.DataSet();
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507389875);
        sqlCommand += ResourceStrings.Lookup(507389892);
        sqlCommand = sqlCommand + ResourceStrings.Lookup(507394260) + page + ResourceStrings.Lookup(507389939);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507395063);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507030077);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data);
        return data;
    }

    /// <summary>
    /// ID is appended to the command text and no parameters are sent.
    /// </summary>
    public DataSet LoadDataSetById(int ID)
    {
        System.Data.DataSet data = new System.Data.DataSet();
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507389534) + ID;
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data);
        return data;
    }

    /// <summary>
    /// Reads one tier for tierId and productId. Read() gates the parsing, so with no row the
    /// default LineItem comes back; with a row, UnitId, Cost, Price, WholesalePrice, RetailPrice
    /// and Weight are parsed and a non-numeric value throws.
    /// </summary>
    public LineItem LoadPriceTier(int tierId, int productId)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507389307);
        sqlCommand += ResourceStrings.Lookup(507389354);
        sqlCommand += ResourceStrings.Lookup(507388935);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507045789);
        cl.MyParameter.Value = tierId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        LineItem tier;
        tier = new LineItem();
        cl.myReader = cl.MyCommand.ExecuteReader();
        if (cl.myReader.Read())
        {
            tier.UnitId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018587)].ToString());
            tier.Cost = double.Parse(cl.myReader[ResourceStrings.Lookup(507150151)].ToString());
            tier.Price = double.Parse(cl.myReader[ResourceStrings.Lookup(507018656)].ToString());
            tier.WholesalePrice = double.Parse(cl.myReader[ResourceStrings.Lookup(507018699)].ToString());
            tier.RetailPrice = double.Parse(cl.myReader[ResourceStrings.Lookup(507016783)].ToString());
            tier.Weight = double.Parse(cl.myReader[ResourceStrings.Lookup(507016838)].ToString());
        }
        cl.myReader.Close();
        return tier;
    }

    #endregion

    #region insert,delete,update

    /// <summary>
    /// Inserts a new product. Its Id is the looked-up scalar plus one and Level is set equal to Id:
    /// a scalar of 41 gives Id 42 and Level 42, and an empty or unparsable scalar gives Id 1. After
    /// the row insert it writes the first line when Count is 0, then runs two statements sent Id
    /// and Level and one with Id written into its text.
    /// </summary>
    private void InsertProduct(ref ItemInfo prop)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507389023);
        cl.MyCommand.CommandText = sqlCommand;
        sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        int lastId = 0;
        int.TryParse(sqlCommand, out lastId);
        prop.Id = lastId + 1;

        cl.MyCommand.Parameters.Clear();
        // Level mirrors Id for every inserted product; UpdateProduct sends no Level parameter.
        prop.Level = prop.Id;
        sqlCommand = ResourceStrings.Lookup(507389049);
        sqlCommand += ResourceStrings.Lookup(507388692);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = prop.Id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507381061);
        cl.MyParameter.Value = prop.Name;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388801);
        cl.MyParameter.Value = prop.Code;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388862);
        cl.MyParameter.Value = prop.Columns;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507356298);
        cl.MyParameter.Value = prop.Rows;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388847);
        cl.MyParameter.Value = prop.Count;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388892);
        cl.MyParameter.Value = prop.IsActive;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050024);
        cl.MyParameter.Value = prop.Level;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388879);
        cl.MyParameter.Value = prop.IsDefault;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388921);
        cl.MyParameter.Value = prop.IsLocked;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388906);
        cl.MyParameter.Value = prop.IsPrinted;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388442);
        cl.MyParameter.Value = prop.IsRounded;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388417);
        cl.MyParameter.Value = prop.Total;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        // Count 0 requires prop.Items[0] to exist. The line comes after the product row because
        // SaveProductLine reads the product through GetIntValueById, which throws when the row is
        // missing; SetLinePrice then stores prop.Rate with itemId 0.
        if (prop.Count == 0)
        {
            SaveProductLine(prop.Id, prop.Items[0]);
            SetLinePrice(prop.Id, prop.Rate, 0);
        }

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507388478);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = prop.Id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050024);
        cl.MyParameter.Value = prop.Level;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507388573);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = prop.Id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050024);
        cl.MyParameter.Value = prop.Level;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        cl.MyCommand.Parameters.Clear();
        // Id is written into this command's text rather than sent as a parameter.
        sqlCommand = ResourceStrings.Lookup(507388646) + prop.Id + ResourceStrings.Lookup(507388218);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Updates the product row with the fields InsertProduct sends except Level, with Id last and
    /// IsActive under a different parameter name. Like the insert it writes the first line when
    /// Count is 0, and it runs one more Id-keyed statement only when the product is neither active
    /// nor default.
    /// </summary>
    private void UpdateProduct(ItemInfo prop)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507388255);
        sqlCommand += ResourceStrings.Lookup(507388367);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507381061);
        cl.MyParameter.Value = prop.Name;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388801);
        cl.MyParameter.Value = prop.Code;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388862);
        cl.MyParameter.Value = prop.Columns;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507356298);
        cl.MyParameter.Value = prop.Rows;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388847);
        cl.MyParameter.Value = prop.Count;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507387968);
        cl.MyParameter.Value = prop.IsActive;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388879);
        cl.MyParameter.Value = prop.IsDefault;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388921);
        cl.MyParameter.Value = prop.IsLocked;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388906);
        cl.MyParameter.Value = prop.IsPrinted;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388442);
        cl.MyParameter.Value = prop.IsRounded;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507388417);
        cl.MyParameter.Value = prop.Total;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = prop.Id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        if (prop.Count == 0)
        {
            SaveProductLine(prop.Id, prop.Items[0]);
            SetLinePrice(prop.Id, prop.Rate, 0);
        }

        // IsActive false with IsDefault true skips this statement; only false and false runs it.
        if (!prop.IsActive && !prop.IsDefault)
        {
            cl.MyCommand.Parameters.Clear();
            sqlCommand = ResourceStrings.Lookup(507388016);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
            cl.MyParameter.Value = prop.Id;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.MyCommand.CommandText = sqlCommand;
            cl.MyCommand.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Returns true when the lookup for ID yields no row; only HasRows is consulted.
    /// </summary>
    public bool HasNoReferences(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507388092);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();

        bool hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows)
            return false;
        else
            return true;
    }

    /// <summary>
    /// Runs six lookups in turn, returning false at the first that yields a row and true only when
    /// all six are empty. The second lookup receives ID under two parameter names. Three of the
    /// lookups are shared with CanDeleteProductStrict.
    /// </summary>
    public bool CanDeleteProduct(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507388105);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507391756);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507391870);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507391926);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507391490);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507391576);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows)
            return false;
        else
            return true;
    }

    /// <summary>
    /// Runs three parameterless statements, each its own fragment plus the same closing fragment.
    /// Parameters are cleared once at the start and none are added, so all three run with an empty
    /// parameter list.
    /// </summary>
    private void RefreshReferenceTables()
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507391645);
        sqlCommand += ResourceStrings.Lookup(507391243);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        sqlCommand = ResourceStrings.Lookup(507391336);
        sqlCommand += ResourceStrings.Lookup(507391243);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        sqlCommand = ResourceStrings.Lookup(507390981);
        sqlCommand += ResourceStrings.Lookup(507391243);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns false at the first lookup that yields a row, true when all four are empty.
    /// RefreshReferenceTables runs after the first lookup, so a product caught there returns before
    /// any statement executes, and the other three lookups see the tables as those statements leave
    /// them.
    /// </summary>
    public bool CanDeleteProductStrict(int ID)
    {
        bool hasRows;
        string sqlCommand = string.Empty;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507391870);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        RefreshReferenceTables();

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507391154);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507390735);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507391490);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507391576);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows)
            return false;
        else
            return true;
    }

    /// <summary>
    /// Inserts the line when line.Id is 0 and updates it otherwise, then stores its code. A Unit
    /// equal to a fixed looked-up value is first replaced by GenerateCode: a fresh code for a new
    /// line, or on update the line's stored code when that parses as a positive int. The insert
    /// path also calls UpdateLineGroup when no row matched productId and the product's Sequence
    /// column.
    /// </summary>
    public void SaveProductLine(int productId, EntryDetail line)
    {
        if (line.Id == 0)
        {
            // GetIntValueById reads the product row without a HasRows check, so the product must
            // already exist.
            int sequence = GetIntValueById(productId);
            cl.MyCommand.Parameters.Clear();
            string sqlCommand = ResourceStrings.Lookup(507390787);
            cl.MyCommand.CommandText = sqlCommand;
            cl.GetIntParameter();
            cl.MyParameter.Value = productId;
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.GetIntParameter();
            cl.MyParameter.Value = sequence;
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390903);
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.myReader = cl.MyCommand.ExecuteReader();
            cl.myReader.Read();
            // exists is captured before InsertProductLine runs, so the line about to be inserted
            // cannot affect it.
            bool exists = cl.myReader.HasRows;
            cl.myReader.Close();

            // line goes by ref so the Id assigned inside is the one AddLineCode receives below.
            InsertProductLine(productId, ref line);
            if (!exists)
            {
                UpdateLineGroup(productId, line.ItemId);
            }
            // Compared by string equality with a fixed looked-up value; any other Unit is stored
            // exactly as given.
            if (line.Unit == ResourceStrings.Lookup(507048393))
            {
                line.Unit = GenerateCode(new int[0]);
            }
            AddLineCode(line.Id, line.Unit);
        }
        else
        {
            UpdateProductLine(line);
            if (line.Unit == ResourceStrings.Lookup(507048393))
            {
                // Passing the line's Id lets GenerateCode return the code already stored for it
                // when that code parses as a positive int.
                line.Unit = GenerateCode(new int[] { line.Id });
            }
            ReplaceLineCode(line.Id, line.Unit);
        }
    }

    /// <summary>
    /// Returns true when no row matches line.ItemId, productId and line.Id; only HasRows is
    /// consulted.
    /// </summary>
    public bool IsLineUnique(int productId, EntryDetail line)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507390886);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
        cl.MyParameter.Value = line.ItemId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390467);
        cl.MyParameter.Value = line.Id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool isUnique = !cl.myReader.HasRows;
        cl.myReader.Close();
        return isUnique;
    }

    /// <summary>
    /// Returns true when no row matches line.Unit and line.Id; only HasRows is consulted.
    /// </summary>
    public bool IsLineCodeFree(EntryDetail line)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507390515);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390564);
        cl.MyParameter.Value = line.Unit;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390467);
        cl.MyParameter.Value = line.Id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool isFree = !cl.myReader.HasRows;
        cl.myReader.Close();
        return isFree;
    }

    /// <summary>
    /// Returns true when no row matches code alone, with no line Id sent.
    /// </summary>
    public bool IsNameFree(string code)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507390615);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390564);
        cl.MyParameter.Value = code;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool isFree = !cl.myReader.HasRows;
        cl.myReader.Close();
        return isFree;
    }

    /// <summary>
    /// Same command and parameter names as AddLineCode; the only difference is the boolean, false
    /// here and true there.
    /// </summary>
    public void UpdateLineCode(int lineId, string code)
    {
        string sqlCommand = ResourceStrings.Lookup(507390625);
        cl.MyCommand.Parameters.Clear();
        cl.GetIntParameter();
        cl.MyParameter.Value = lineId;
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390467);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390564);
        cl.MyParameter.Value = code;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390234);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Sends the boolean false together with the code, matching by code rather than by line Id.
    /// </summary>
    public void DeactivateCode(string code)
    {
        string sqlCommand = ResourceStrings.Lookup(507390222);
        cl.MyCommand.Parameters.Clear();
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390234);
        cl.MyParameter.Value = false;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390564);
        cl.MyParameter.Value = code;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns a numeric code as text. With a line Id in lineIds[0] it first reads that line's
    /// stored code and returns it unchanged when it parses as an int above zero; otherwise it
    /// counts upward, testing each candidate with the lookup ResolveProductCode runs first, and
    /// returns the first candidate that yields no row. Only lineIds[0] is read.
    /// </summary>
    public string GenerateCode(int[] lineIds)
    {
        // Base value; the loop increments before testing, so 1000101 is the smallest code this can
        // return from the search.
        int code = 1000100;
        string existing = string.Empty;
        bool found = false;
        if (lineIds.Length != 0)
        {
            cl.MyCommand.Parameters.Clear();
            cl.MyCommand.CommandText = ResourceStrings.Lookup(507390285);
            cl.GetVarcharParameter();
            cl.MyParameter.Value = lineIds[0];
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.myReader = cl.MyCommand.ExecuteReader();
            cl.myReader.Read();
            found = cl.myReader.HasRows;
            if (found)
            {
                existing = cl.myReader[ResourceStrings.Lookup(506991719)].ToString();
            }
            cl.myReader.Close();
            // TryParse sets code to 0 on failure, so an empty or non-numeric stored code falls
            // through to the search; a stored "1000150" is returned as it is.
            int.TryParse(existing, out code);
            if (code > 0)
            {
                return existing;
            }
            // Reset because TryParse overwrote code with 0 or a negative number.
            code = 1000100;
        }
        // If the lookup finds rows for 1000101 and 1000102 but none for 1000103, three lookups run
        // and "1000103" is returned.
        do
        {
            code++;
            cl.MyCommand.Parameters.Clear();
            string sqlCommand = ResourceStrings.Lookup(507392930);
            cl.MyCommand.CommandText = sqlCommand;
            cl.GetVarcharParameter();
            cl.MyParameter.Value = code.ToString();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.myReader = cl.MyCommand.ExecuteReader();
            cl.myReader.Read();
            found = cl.myReader.HasRows;
            cl.myReader.Close();
            if (found)
            {
                if (existing == code.ToString())
                {
                    found = false;
                }
            }
        } while (found);
        return code.ToString();
    }

    /// <summary>
    /// Takes the looked-up scalar plus one as the new line Id and writes it back through line, then
    /// inserts the row with that Id, productId, ItemId and the five figures as float parameters. A
    /// scalar of 7 gives Id 8; an empty or unparsable one gives 1.
    /// </summary>
    private void InsertProductLine(int productId, ref EntryDetail line)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507390365);
        cl.MyCommand.CommandText = sqlCommand;
        sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        int lastId = 0;
        int.TryParse(sqlCommand, out lastId);
        line.Id = lastId + 1;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507390368);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390467);
        cl.MyParameter.Value = line.Id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
        cl.MyParameter.Value = line.ItemId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050104);
        cl.MyParameter.Value = line.Price;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390064);
        cl.MyParameter.Value = line.Cost;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390050);
        cl.MyParameter.Value = line.Discount;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390100);
        cl.MyParameter.Value = line.Quantity;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390085);
        cl.MyParameter.Value = line.Tax;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Sends the same figures as InsertProductLine with line.Id last as the key; productId is not
    /// sent.
    /// </summary>
    private void UpdateProductLine(EntryDetail line)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507390133);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
        cl.MyParameter.Value = line.ItemId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050104);
        cl.MyParameter.Value = line.Price;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390064);
        cl.MyParameter.Value = line.Cost;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390050);
        cl.MyParameter.Value = line.Discount;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390100);
        cl.MyParameter.Value = line.Quantity;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390085);
        cl.MyParameter.Value = line.Tax;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390467);
        cl.MyParameter.Value = line.Id;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Four lookups, each sent itemId then productId; returns false at the first that yields a row
    /// and true only when all four are empty.
    /// </summary>
    public bool CanUseCode(int productId, int itemId)
    {
        cl.MyCommand.Parameters.Clear();
        bool hasRows;
        string sqlCommand = ResourceStrings.Lookup(507434796);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
        cl.MyParameter.Value = itemId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507434899);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
        cl.MyParameter.Value = itemId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507434522);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
        cl.MyParameter.Value = itemId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507434575);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
        cl.MyParameter.Value = itemId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows)
            return false;
        else
            return true;
    }

    /// <summary>
    /// Runs two statements keyed by lineId, in this order.
    /// </summary>
    public void DeleteProductLines(int lineId)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507434687);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390467);
        cl.MyParameter.Value = lineId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507434742);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390467);
        cl.MyParameter.Value = lineId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns the scalar for key and productId as an int. An exception from the query or from
    /// ToString on a null result is caught and gives 0, as does a non-numeric result.
    /// </summary>
    public int GetCountByKey(int productId, int key)
    {
        int Count = 0;
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507434242);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507434355);
        cl.MyParameter.Value = key;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        try
        {
            sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        }
        catch
        {
            sqlCommand = string.Empty;
        }
        int.TryParse(sqlCommand, out Count);
        return Count;
    }

    /// <summary>
    /// Two statements keyed by ID under the same parameter name; DeleteProduct calls this between
    /// its first and second statements.
    /// </summary>
    public void DeleteProductRelations(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507434343);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507434445);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Same command as UpdateLineCode with the boolean true; SaveProductLine uses it for new lines.
    /// </summary>
    public void AddLineCode(int lineId, string code)
    {
        string sqlCommand = ResourceStrings.Lookup(507390625);
        cl.MyCommand.Parameters.Clear();
        cl.GetIntParameter();
        cl.MyParameter.Value = lineId;
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390467);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390564);
        cl.MyParameter.Value = code;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390234);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// A different command from AddLineCode with the same three values in another order: code,
    /// lineId, then true. SaveProductLine uses it for existing lines.
    /// </summary>
    private void ReplaceLineCode(int lineId, string code)
    {
        string sqlCommand = ResourceStrings.Lookup(507433988);
        cl.MyCommand.Parameters.Clear();
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390564);
        cl.MyParameter.Value = code;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.Value = lineId;
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390467);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390234);
        cl.MyParameter.Value = true;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Sends itemId and productId under the same two parameter names SetLinePrice uses.
    /// </summary>
    public void UpdateLineGroup(int productId, int itemId)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507434099);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507434121);
        cl.MyParameter.Value = itemId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507434172);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns the scalar for ID as an int; an exception from the query is swallowed and, like an
    /// unparsable result, gives 0.
    /// </summary>
    public int GetMaxLineNumber(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507434145);
        cl.GetIntParameter();
        cl.MyParameter.Value = ID;
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        string value = string.Empty;
        try
        {
            value = cl.MyCommand.ExecuteScalar().ToString();
        }
        catch
        {
        }
        int number = 0;
        int.TryParse(value, out number);
        return number;
    }

    /// <summary>
    /// Chains two scalars: the first, for ID, is parsed to an int (0 if not numeric) and sent to
    /// the second, whose text is returned as it is. Neither call is wrapped in a try, so exceptions
    /// reach the caller.
    /// </summary>
    public string GetNextCodeFor(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507434233);
        cl.GetIntParameter();
        cl.MyParameter.Value = ID;
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        string value = cl.MyCommand.ExecuteScalar().ToString();
        int linkedId = 0;
        int.TryParse(value, out linkedId);

        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507433777);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.Value = linkedId;
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        value = cl.MyCommand.ExecuteScalar().ToString();
        return value;
    }

    /// <summary>
    /// Returns the scalar text for ID, or an empty string when the query throws.
    /// </summary>
    public string GetCodeForId(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507433802);
        cl.GetIntParameter();
        cl.MyParameter.Value = ID;
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        string value = string.Empty;
        try
        {
            value = cl.MyCommand.ExecuteScalar().ToString();
        }
        catch
        {
        }
        return value;
    }

    /// <summary>
    /// productId and level are written into the first command's text; its scalar, parsed to an int,
    /// is sent to the second query, and the first column of each row comes back as text in reader
    /// order. No rows give an empty array.
    /// </summary>
    public string[] GetCodeList(int productId, int level)
    {
        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507433856) + productId + ResourceStrings.Lookup(507433948) + level;
        string value = cl.MyCommand.ExecuteScalar().ToString();
        int linkedId = 0;
        int.TryParse(value, out linkedId);

        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507433929);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.Value = linkedId;
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        string[] codes = new string[0];
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            System.Array.Resize(ref codes, codes.Length + 1);
            codes[codes.Length - 1] = cl.myReader[0].ToString();
        }
        cl.myReader.Close();
        return codes;
    }

    /// <summary>
    /// Returns the scalar for code as an int; an exception or a non-numeric result gives 0.
    /// </summary>
    public int GetIdByCode(string code)
    {
        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507433474);
        cl.GetVarcharParameter();
        cl.MyParameter.Value = code;
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        string value = string.Empty;
        try
        {
            value = cl.MyCommand.ExecuteScalar().ToString();
        }
        catch
        {
        }
        int ID = 0;
        int.TryParse(value, out ID);
        return ID;
    }

    /// <summary>
    /// Sends price, itemId and productId in that order; InsertProduct and UpdateProduct call it
    /// with the product's Rate and itemId 0.
    /// </summary>
    public void SetLinePrice(int productId, double price, int itemId)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507433562);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507433613);
        cl.MyParameter.Value = price;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507434121);
        cl.MyParameter.Value = itemId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507434172);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns one Holding per row for ID. ItemId is set to ID on every entry, and SavePriceEntries
    /// treats an ItemId above zero as a stored entry still to be handled. A nonzero CategoryId
    /// marks the entry active and is the only case in which Name is read.
    /// </summary>
    public Holding[] LoadPriceEntries(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507433651);
        sqlCommand += ResourceStrings.Lookup(507433300);
        sqlCommand += ResourceStrings.Lookup(507433426);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        Holding[] rows = new Holding[0];
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = rows.Length;
            System.Array.Resize(ref rows, i + 1);
            rows[i].ItemId = ID;
            rows[i].UnitId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018922)].ToString());
            rows[i].CategoryId = int.Parse(cl.myReader[ResourceStrings.Lookup(506987598)].ToString());
            rows[i].Location = cl.myReader[ResourceStrings.Lookup(507018638)].ToString();
            rows[i].WarehouseId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018587)].ToString());
            rows[i].Price = double.Parse(cl.myReader[ResourceStrings.Lookup(507018656)].ToString());
            rows[i].Cost = double.Parse(cl.myReader[ResourceStrings.Lookup(507018604)].ToString());
            rows[i].Supplier = cl.myReader[ResourceStrings.Lookup(507018306)].ToString();
            // IsActive is derived here, not read: CategoryId 4 gives IsActive true and a Name from
            // the row, CategoryId 0 gives false and leaves Name unset.
            if (rows[i].CategoryId != 0)
            {
                rows[i].IsActive = true;
                rows[i].Name = cl.myReader[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
            {
                rows[i].IsActive = false;
            }
        }
        cl.myReader.Close();
        return rows;
    }

    /// <summary>
    /// Lighter form of LoadPriceEntries filling UnitId, CategoryId, Cost, IsActive and Name; ItemId
    /// is not set. When ShowEmail is on, the same extra fragment is appended at two points in the
    /// text and WarehouseId is read too, so the query and the parsing change together.
    /// </summary>
    public Holding[] LoadPriceEntriesFiltered(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507433068);
        // The extra fragment goes in once before the middle fragments and once at the end.
        if (ConfigLoader.Options.ShowEmail) sqlCommand += ResourceStrings.Lookup(507345135);
        sqlCommand += ResourceStrings.Lookup(507433195);
        sqlCommand += ResourceStrings.Lookup(507436935);
        if (ConfigLoader.Options.ShowEmail) sqlCommand += ResourceStrings.Lookup(507345135);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        Holding[] rows = new Holding[0];
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = rows.Length;
            System.Array.Resize(ref rows, i + 1);
            rows[i].UnitId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018922)].ToString());
            rows[i].CategoryId = int.Parse(cl.myReader[ResourceStrings.Lookup(506987598)].ToString());
            rows[i].Cost = double.Parse(cl.myReader[ResourceStrings.Lookup(507018604)].ToString());
            if (rows[i].CategoryId != 0)
            {
                rows[i].IsActive = true;
                rows[i].Name = cl.myReader[ResourceStrings.Lookup(507015075)].ToString();
            }
            else
            {
                rows[i].IsActive = false;
            }
            if (ConfigLoader.Options.ShowEmail) rows[i].WarehouseId = int.Parse(cl.myReader[ResourceStrings.Lookup(507018587)].ToString());
        }
        cl.myReader.Close();
        return rows;
    }

    /// <summary>
    /// HasRows is read without calling Read, since it reports whether the result has any row at
    /// all.
    /// </summary>
    public bool HasPriceEntries(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507436559);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        bool hasRows = false;
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        return hasRows;
    }

    /// <summary>
    /// Replaces a product's stored price entries with entries. The stored set is loaded into dbItem
    /// and the incoming one kept in tempItem; when anything is stored, three matching passes pair
    /// equal entries and blank both sides. Stored entries still live afterwards are reversed out of
    /// the rates and deleted, incoming ones still live are applied to the rate for their level and
    /// inserted, and finally one scalar is read and written back as a total.
    /// </summary>
    public void SavePriceEntries(int productId, Holding[] entries)
    {
        // entries is an array and so is held by reference: the matching passes blank elements of
        // the caller's array as well.
        tempItem = entries;
        dbItem = LoadPriceEntries(productId);
        // With nothing stored, every incoming entry with an ItemId above zero is inserted as new.
        if (dbItem.Length != 0)
        {
            RemoveUnchangedEntries();
            UpdateMatchedEntries();
            UpdateEntriesByName();
        }
        int removedCount = 0;
        string sqlCommand;
        double total;
        // Counts stored entries the passes left live; 3 stored entries of which 2 matched leave 1
        // to reverse.
        foreach (Holding item in dbItem)
        {
            if (item.ItemId > 0)
            {
                removedCount++;
            }
        }
        if (removedCount > 0)
        {
            ReverseRemovedEntries();
        }
        foreach (Holding item in tempItem)
        {
            AccountLookup lookup = new AccountLookup();
            // Incoming entries whose ItemId is not above zero, blanked ones among them, are
            // neither applied nor inserted.
            if (item.ItemId > 0)
            {
                int key = 0;
                // Only active entries get a key from GetOrCreateKey, which may create one;
                // inactive entries are inserted with key 0.
                if (item.IsActive)
                {
                    key = GetOrCreateKey(item.ItemId, item.Name);
                }
                ApplyPriceEntry(item, lookup.GetLevel(item.UnitId));

                cl.MyCommand.Parameters.Clear();
                sqlCommand = ResourceStrings.Lookup(507436640);
                cl.GetIntParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507038675);
                cl.MyParameter.Value = 0;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetIntParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
                cl.MyParameter.Value = item.ItemId;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetIntParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507075751);
                cl.MyParameter.Value = item.UnitId;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetFloatParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507346803);
                cl.MyParameter.Value = item.Cost;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetIntParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
                cl.MyParameter.Value = item.WarehouseId;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetFloatParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050104);
                cl.MyParameter.Value = item.Price;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetFloatParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050141);
                // item.Price is sent under two different parameter names.
                cl.MyParameter.Value = item.Price;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetIntParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050125);
                cl.MyParameter.Value = key;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.MyCommand.CommandText = sqlCommand;
                cl.MyCommand.ExecuteNonQuery();
            }
        }

        // Runs after all inserts; the parsed scalar, 0 when not numeric, becomes the only
        // parameter of the next statement.
        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507436347);
        sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        total = 0;
        double.TryParse(sqlCommand, out total);

        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507436392);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = total;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Folds a new entry into the stored rate for ItemId at level. The candidate rate is Price
    /// divided by the amount RecordRepository gives for WarehouseId, rounded to 6 places. It is
    /// stored outright when no rate exists or GetSumByFilter gives zero or less, nothing is written
    /// when it equals the current rate, and with a positive sum the stored rate becomes a weighted
    /// average.
    /// </summary>
    public void ApplyPriceEntry(Holding item, int level)
    {
        RecordRepository repository = new RecordRepository();
        double currentRate = 0;
        double newRate = 0;
        double quantity = 0;
        double amount = 0;
        currentRate = GetRateValue(item.ItemId, level);
        amount = repository.GetAmount(item.WarehouseId);
        // Double division, so an amount of 0 yields an infinite or NaN rate rather than an
        // exception; Price 120 with amount 4 gives 30.
        newRate = Math.Round(item.Price / amount, 6);
        // A current rate of 0 stores the candidate even when it is also 0; ReversePriceEntry tests
        // equality first and writes nothing in that case.
        if (currentRate == 0)
        {
            SaveRate(item.ItemId, newRate, level);
        }
        else
        {
            if (newRate == currentRate)
            {
                return;
            }
            quantity = GetSumByFilter(item.ItemId, level, new int[0]);
            if (quantity == 0)
            {
                SaveRate(item.ItemId, newRate, level);
            }
            else if (quantity < 0)
            {
                quantity *= -1;
                if (quantity == amount * item.Cost)
                {
                    SaveRate(item.ItemId, newRate, level);
                }
                else if (quantity > amount * item.Cost)
                {
                    SaveRate(item.ItemId, newRate, level);
                }
                else
                {
                    SaveRate(item.ItemId, newRate, level);
                }
            }
            else
            {
                // Weighted average of the existing sum at the current rate and the new entry: sum
                // 10, current rate 25, Cost 2, Price 120 and amount 4 give (250 + 240) / (10 + 8)
                // = 27.222222.
                newRate = Math.Round((quantity * currentRate + item.Cost * item.Price) / (quantity + amount * item.Cost), 6);
                SaveRate(item.ItemId, newRate, level);
            }
        }
    }

    /// <summary>
    /// First matching pass: an incoming and a stored entry pair up when UnitId, Cost, WarehouseId
    /// and Price are equal and either the names match or the stored entry has no category while the
    /// incoming one is inactive. Each pair is blanked in both arrays with no database write, and
    /// the inner loop breaks so one incoming entry consumes at most one stored one.
    /// </summary>
    private void RemoveUnchangedEntries()
    {
        for (int i = 0; i < tempItem.Length; i++)
        {
            for (int j = 0; j < dbItem.Length; j++)
            {
                if (dbItem[j].UnitId == tempItem[i].UnitId
                    && dbItem[j].Cost == tempItem[i].Cost
                    && dbItem[j].WarehouseId == tempItem[i].WarehouseId
                    && dbItem[j].Price == tempItem[i].Price)
                {
                    // Reads as: (stored CategoryId is 0 and incoming is not active) or names
                    // equal. With a stored CategoryId of 3, only an equal Name matches.
                    if (!(dbItem[j].CategoryId != 0 || tempItem[i].IsActive) || tempItem[i].Name == dbItem[j].Name)
                    {
                        tempItem[i] = new Holding();
                        dbItem[j] = new Holding();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Second pass over entries with a positive UnitId on both sides: it pairs on the same four
    /// equal fields as the first pass without the name test, so it takes pairs whose name or active
    /// state differs. Each pair is rewritten in place by one statement carrying the key for the
    /// incoming name (0 when inactive) and the stored CategoryId, then blanked on both sides.
    /// </summary>
    private void UpdateMatchedEntries()
    {
        for (int i = 0; i < tempItem.Length; i++)
        {
            // The UnitId > 0 tests on both sides are what keep blanked entries out of this pass.
            if (tempItem[i].UnitId > 0)
            {
                for (int j = 0; j < dbItem.Length; j++)
                {
                    if (dbItem[j].UnitId > 0
                        && dbItem[j].UnitId == tempItem[i].UnitId
                        && dbItem[j].Cost == tempItem[i].Cost
                        && dbItem[j].WarehouseId == tempItem[i].WarehouseId
                        && dbItem[j].Price == tempItem[i].Price)
                    {
                        int key = 0;
                        Holding entry = tempItem[i];
                        // A separate PriceCalculator runs GetOrCreateKey, so its statements go
                        // through that instance's own cl and leave this instance's command as it
                        // is.
                        PriceCalculator calculator = new PriceCalculator();
                        if (entry.IsActive)
                        {
                            key = calculator.GetOrCreateKey(entry.ItemId, entry.Name);
                        }
                        else
                        {
                            key = 0;
                        }

                        cl.MyCommand.Parameters.Clear();
                        string sqlCommand = ResourceStrings.Lookup(507436506);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050125);
                        cl.MyParameter.Value = key;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507038675);
                        cl.MyParameter.Value = 0;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
                        cl.MyParameter.Value = entry.ItemId;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507075751);
                        cl.MyParameter.Value = entry.UnitId;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetFloatParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507346803);
                        cl.MyParameter.Value = entry.Cost;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
                        cl.MyParameter.Value = entry.WarehouseId;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetFloatParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050104);
                        cl.MyParameter.Value = entry.Price;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507345965);
                        cl.MyParameter.Value = dbItem[j].CategoryId;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.MyCommand.CommandText = sqlCommand;
                        cl.MyCommand.ExecuteNonQuery();

                        tempItem[i] = new Holding();
                        dbItem[j] = new Holding();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Third pass: pairs on the first pass's name test plus equal Cost, WarehouseId and Price,
    /// without requiring equal UnitId, so it takes entries whose unit changed. The statement sends
    /// the incoming UnitId and the stored UnitId under separate names, with the stored CategoryId
    /// as the key.
    /// </summary>
    private void UpdateEntriesByName()
    {
        for (int i = 0; i < tempItem.Length; i++)
        {
            if (tempItem[i].UnitId > 0)
            {
                for (int j = 0; j < dbItem.Length; j++)
                {
                    // dbItem[j].UnitId > 0 passes over stored entries blanked by the first two
                    // passes.
                    if (dbItem[j].UnitId > 0
                        && (!(dbItem[j].CategoryId != 0 || tempItem[i].IsActive) || dbItem[j].Name == tempItem[i].Name)
                        && dbItem[j].Cost == tempItem[i].Cost
                        && dbItem[j].WarehouseId == tempItem[i].WarehouseId
                        && dbItem[j].Price == tempItem[i].Price)
                    {
                        Holding entry = tempItem[i];
                        cl.MyCommand.Parameters.Clear();
                        string sqlCommand = ResourceStrings.Lookup(507436170);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507075751);
                        cl.MyParameter.Value = entry.UnitId;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507038675);
                        cl.MyParameter.Value = 0;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
                        cl.MyParameter.Value = entry.ItemId;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetFloatParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507346803);
                        cl.MyParameter.Value = entry.Cost;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
                        cl.MyParameter.Value = entry.WarehouseId;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetFloatParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050104);
                        cl.MyParameter.Value = entry.Price;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050125);
                        cl.MyParameter.Value = dbItem[j].CategoryId;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.GetIntParameter();
                        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507345702);
                        cl.MyParameter.Value = dbItem[j].UnitId;
                        cl.MyCommand.Parameters.Add(cl.MyParameter);
                        cl.MyCommand.CommandText = sqlCommand;
                        cl.MyCommand.ExecuteNonQuery();

                        tempItem[i] = new Holding();
                        dbItem[j] = new Holding();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// For each stored entry still live after the passes, first takes it out of its level rate with
    /// ReversePriceEntry, then runs one statement that identifies the row by its stored fields, and
    /// blanks the entry.
    /// </summary>
    private void ReverseRemovedEntries()
    {
        AccountLookup lookup = new AccountLookup();
        for (int i = 0; i < dbItem.Length; i++)
        {
            // An ItemId above zero marks a stored entry none of the passes blanked;
            // LoadPriceEntries set it to the product ID.
            if (dbItem[i].ItemId > 0)
            {
                ReversePriceEntry(dbItem[i], lookup.GetLevel(dbItem[i].UnitId));

                cl.MyCommand.Parameters.Clear();
                string sqlCommand = ResourceStrings.Lookup(507345750);
                cl.GetIntParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507038675);
                cl.MyParameter.Value = 0;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetIntParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
                cl.MyParameter.Value = dbItem[i].ItemId;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetFloatParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507346803);
                cl.MyParameter.Value = dbItem[i].Cost;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetIntParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
                cl.MyParameter.Value = dbItem[i].WarehouseId;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetFloatParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050104);
                cl.MyParameter.Value = dbItem[i].Price;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetFloatParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050093);
                cl.MyParameter.Value = dbItem[i].MinimumStock;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetIntParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507075751);
                cl.MyParameter.Value = dbItem[i].UnitId;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.GetIntParameter();
                cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050125);
                cl.MyParameter.Value = dbItem[i].CategoryId;
                cl.MyCommand.Parameters.Add(cl.MyParameter);
                cl.MyCommand.CommandText = sqlCommand;
                cl.MyCommand.ExecuteNonQuery();

                dbItem[i] = new Holding();
            }
        }
    }

    /// <summary>
    /// Mirror of ApplyPriceEntry that takes an entry out of the stored rate. It returns early when
    /// the candidate Price / amount already equals the current rate, stores the candidate when
    /// there is no current rate, when GetSumByFilter gives zero or less, and when a positive sum is
    /// at or below amount * Cost; only a larger sum removes the entry from the weighted average.
    /// </summary>
    private void ReversePriceEntry(Holding item, int level)
    {
        RecordRepository repository = new RecordRepository();
        double currentRate = 0;
        double newRate = 0;
        double quantity = 0;
        double amount = 0;
        currentRate = GetRateValue(item.ItemId, level);
        amount = repository.GetAmount(item.WarehouseId);
        newRate = Math.Round(item.Price / amount, 6);
        if (newRate == currentRate)
        {
            return;
        }
        if (currentRate == 0)
        {
            SaveRate(item.ItemId, newRate, level);
        }
        else
        {
            quantity = GetSumByFilter(item.ItemId, level, new int[0]);
            if (quantity == 0)
            {
                SaveRate(item.ItemId, newRate, level);
            }
            else if (quantity < 0)
            {
                SaveRate(item.ItemId, newRate, level);
            }
            else
            {
                if (quantity == amount * item.Cost)
                {
                    SaveRate(item.ItemId, newRate, level);
                }
                else if (quantity < amount * item.Cost)
                {
                    SaveRate(item.ItemId, newRate, level);
                }
                else
                {
                    // Inverse of ApplyPriceEntry's average: sum 18, current rate 27.222222, Cost
                    // 2, Price 120 and amount 4 give (489.999996 - 240) / (18 - 8), which rounds
                    // to 25.
                    newRate = Math.Round((quantity * currentRate - item.Cost * item.Price) / (quantity - amount * item.Cost), 6);
                    SaveRate(item.ItemId, newRate, level);
                }
            }
        }
    }

    /// <summary>
    /// Chooses the report class from the extended layout option, fills three named tables into one
    /// DataSet from parameterless queries, binds each report table of the same name to its DataSet
    /// table, and opens a ReportViewerForm. The last two queries and table names are the same ones
    /// ShowReport uses.
    /// </summary>
    public void ShowProductReport()
    {
        ReportClass report;
        if (!ConfigLoader.Options.UseExtendedLayout)
            report = new PrimaryReportDocument();
        else
            report = new FifthReport();

        cl.MyCommand.Parameters.Clear();
        System.Data.DataSet data = new System.Data.DataSet();
        string sqlCommand = ResourceStrings.Lookup(507435902);
        sqlCommand += ResourceStrings.Lookup(507435568);
        sqlCommand += ResourceStrings.Lookup(507435721);
        sqlCommand += ResourceStrings.Lookup(507435323);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507302963));
        // The report table and the DataSet table are looked up by the same name, so the name given
        // to Fill and the report's table name must stay equal.
        report.Database.Tables[ResourceStrings.Lookup(507302963)].SetDataSource(data.Tables[ResourceStrings.Lookup(507302963)]);

        sqlCommand = ResourceStrings.Lookup(507202902);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507018046));
        report.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(data.Tables[ResourceStrings.Lookup(507018046)]);

        sqlCommand = ResourceStrings.Lookup(507202947);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507000968));
        report.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(data.Tables[ResourceStrings.Lookup(507000968)]);

        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }

    /// <summary>
    /// Writes a rate: an existence query with productId and level written into its text chooses
    /// between an update and an insert command, both built with level in the text and sent rate
    /// then productId as parameters.
    /// </summary>
    public void SaveRate(int productId, double rate, int level)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507435518) + productId + ResourceStrings.Lookup(507128782) + level;
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool exists = cl.myReader.HasRows;
        cl.myReader.Close();

        cl.MyCommand.Parameters.Clear();
        if (exists)
            sqlCommand = ResourceStrings.Lookup(507435020) + level;
        else
            sqlCommand = ResourceStrings.Lookup(507435131) + level + ResourceStrings.Lookup(507000367);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507435222);
        cl.MyParameter.Value = rate;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507434172);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns the stored rate for productId at level, with level in the text and productId sent as
    /// a varchar parameter. If the query throws, sqlCommand still holds the command text and that
    /// is what TryParse sees; anything that does not parse gives 0, which sends ApplyPriceEntry and
    /// ReversePriceEntry down their currentRate == 0 branch.
    /// </summary>
    public double GetRateValue(int productId, int level)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507435226) + level;
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        try
        {
            sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        }
        catch
        {
        }
        double rate = 0;
        double.TryParse(sqlCommand, out rate);
        return rate;
    }

    /// <summary>
    /// Adds two scalars for ID, each written into its own command text, and rounds to 2 places:
    /// 10.25 and 4.5 give 14.75. Each query swallows its own exception, after which TryParse sees
    /// the command text.
    /// </summary>
    public double GetTotalRate(int ID)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507430666) + ID;
        cl.MyCommand.CommandText = sqlCommand;
        try
        {
            sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        }
        catch
        {
        }
        double first = 0;
        double.TryParse(sqlCommand, out first);

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507430768) + ID;
        cl.MyCommand.CommandText = sqlCommand;
        try
        {
            sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        }
        catch
        {
        }
        double second = 0;
        double.TryParse(sqlCommand, out second);
        return Math.Round(first + second, 2);
    }

    /// <summary>
    /// Returns a scalar sum for productId. A nonzero level adds a level condition to the text, and
    /// a nonempty filter appends filter[0] only; the pricing methods pass an empty filter. An
    /// unparsable result gives 0.
    /// </summary>
    public double GetSumByFilter(int productId, int level, int[] filter)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507430795);
        sqlCommand += ResourceStrings.Lookup(507430909);
        sqlCommand += ResourceStrings.Lookup(507383496);
        sqlCommand += ResourceStrings.Lookup(507430470);
        if (level != 0)
        {
            sqlCommand = sqlCommand + ResourceStrings.Lookup(507430501) + level + ResourceStrings.Lookup(507000367);
        }
        if (filter.Length != 0) sqlCommand = sqlCommand + ResourceStrings.Lookup(507430563) + filter[0];
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        double total = 0;
        double.TryParse(sqlCommand, out total);
        return total;
    }

    /// <summary>
    /// Writes an order with its items and returns the new order id: the looked-up scalar raised to
    /// at least 1000000, plus one, so 999 or an empty scalar gives 1000001 and 1000123 gives
    /// 1000124. After the header and a second order statement, each item is inserted, the
    /// per-number totals for the order are read back, and each total is written by its own
    /// statement.
    /// </summary>
    public int SaveOrderWithDetails(ConversionRate order, ConvertedItem[] items)
    {
        string sqlCommand = string.Empty;
        sqlCommand = ResourceStrings.Lookup(507430621);
        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = sqlCommand;
        int orderId = 0;
        int.TryParse(cl.MyCommand.ExecuteScalar().ToString(), out orderId);
        if (orderId < 1000000)
        {
            orderId = 1000000;
        }
        orderId++;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507430634);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050024);
        cl.MyParameter.Value = orderId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetFloatParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507433613);
        cl.MyParameter.Value = order.Rate;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
        cl.MyParameter.Value = order.Count;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = order.Level;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507430270);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050024);
        cl.MyParameter.Value = orderId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = order.Level;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        ConvertedItem[] totals;
        foreach (ConvertedItem item in items)
        {
            cl.MyCommand.Parameters.Clear();
            sqlCommand = ResourceStrings.Lookup(507430329);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050024);
            cl.MyParameter.Value = orderId;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
            cl.MyParameter.Value = item.Number;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.GetFloatParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050054);
            cl.MyParameter.Value = item.Amount;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050102);
            cl.MyParameter.Value = item.Status;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507429971);
            cl.MyParameter.Value = item.Id;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.MyCommand.CommandText = sqlCommand;
            cl.MyCommand.ExecuteNonQuery();
        }

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507429965);
        sqlCommand += ResourceStrings.Lookup(507429652);
        sqlCommand += ResourceStrings.Lookup(507429767);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = orderId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        totals = new ConvertedItem[0];
        // The totals are read in full and the reader closed before any write, because the writes
        // reuse the same MyCommand.
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = totals.Length;
            System.Array.Resize(ref totals, totals.Length + 1);
            totals[i].Number = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            totals[i].Amount = double.Parse(cl.myReader[ResourceStrings.Lookup(507010856)].ToString());
            // Id carries the order id into the loop below, which sends it as the order parameter.
            totals[i].Id = orderId;
        }
        cl.myReader.Close();

        foreach (ConvertedItem total in totals)
        {
            cl.MyCommand.Parameters.Clear();
            sqlCommand = ResourceStrings.Lookup(507429458);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050024);
            cl.MyParameter.Value = total.Id;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.GetFloatParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050054);
            cl.MyParameter.Value = total.Amount;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.GetIntParameter();
            cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
            cl.MyParameter.Value = total.Number;
            cl.MyCommand.Parameters.Add(cl.MyParameter);
            cl.MyCommand.CommandText = sqlCommand;
            cl.MyCommand.ExecuteNonQuery();
        }
        return orderId;
    }

    /// <summary>
    /// Sends the two flags as boolean parameters and returns Id, Name and Level per row.
    /// </summary>
    public ItemInfo[] LoadFlaggedProducts(bool firstFlag, bool secondFlag)
    {
        ItemInfo[] products = new ItemInfo[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507429540);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507429600);
        cl.MyParameter.Value = firstFlag;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507110488);
        cl.MyParameter.Value = secondFlag;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = products.Length;
            System.Array.Resize(ref products, i + 1);
            products[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            products[i].Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            products[i].Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
        }
        cl.myReader.Close();
        return products;
    }

    /// <summary>
    /// Same base query and flags as LoadFlaggedProducts with a name condition appended; name is
    /// wrapped on both sides with the same looked-up string FindProductsByName uses.
    /// </summary>
    public ItemInfo[] LoadFlaggedProductsByName(bool firstFlag, bool secondFlag, string name)
    {
        ItemInfo[] products = new ItemInfo[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507429540);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507429600);
        cl.MyParameter.Value = firstFlag;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507110488);
        cl.MyParameter.Value = secondFlag;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        sqlCommand += ResourceStrings.Lookup(507429142);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507429128);
        cl.MyParameter.Value = ResourceStrings.Lookup(506994226) + name + ResourceStrings.Lookup(506994226);
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = products.Length;
            System.Array.Resize(ref products, i + 1);
            products[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            products[i].Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            products[i].Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
        }
        cl.myReader.Close();
        return products;
    }

    /// <summary>
    /// A different base query from the other two, with key sent as an int under the same parameter
    /// name the by-name variant uses for its wrapped name.
    /// </summary>
    public ItemInfo[] LoadFlaggedProductsByKey(bool firstFlag, bool secondFlag, int key)
    {
        ItemInfo[] products = new ItemInfo[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507429182);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507429600);
        cl.MyParameter.Value = firstFlag;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507110488);
        cl.MyParameter.Value = secondFlag;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        sqlCommand += ResourceStrings.Lookup(507429243);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507429128);
        cl.MyParameter.Value = key;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = products.Length;
            System.Array.Resize(ref products, i + 1);
            products[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            products[i].Name = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            products[i].Level = int.Parse(cl.myReader[ResourceStrings.Lookup(506987535)].ToString());
        }
        cl.myReader.Close();
        return products;
    }

    /// <summary>
    /// Refuses a product as its own parent without querying, then runs two lookups sent parentId
    /// and productId and returns false if either yields a row.
    /// </summary>
    public bool CanAssignParent(int productId, int parentId)
    {
        if (productId == parentId)
            return false;

        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507429279);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050024);
        cl.MyParameter.Value = parentId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows) return false;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507429361);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050024);
        cl.MyParameter.Value = parentId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows)
            return false;
        else
            return true;
    }

    /// <summary>
    /// Reads the order's items, then its header into order. order is always assigned; with no
    /// header row it keeps its default Rate and Count. An item with an unparsable number makes the
    /// parse throw.
    /// </summary>
    public ConvertedItem[] LoadOrderDetails(int ID, out ConversionRate order)
    {
        ConvertedItem[] items = new ConvertedItem[0];
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507428957);
        sqlCommand += ResourceStrings.Lookup(507429066);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            int i = items.Length;
            System.Array.Resize(ref items, i + 1);
            items[i].Id = int.Parse(cl.myReader[ResourceStrings.Lookup(507044861)].ToString());
            items[i].Number = int.Parse(cl.myReader[ResourceStrings.Lookup(507018536)].ToString());
            items[i].Reference = cl.myReader[ResourceStrings.Lookup(507018572)].ToString();
            items[i].Note = cl.myReader[ResourceStrings.Lookup(507018638)].ToString();
            items[i].Status = int.Parse(cl.myReader[ResourceStrings.Lookup(507018587)].ToString());
            items[i].Amount = double.Parse(cl.myReader[ResourceStrings.Lookup(507018604)].ToString());
        }
        cl.myReader.Close();

        order = new ConversionRate();
        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507136254);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        if (cl.myReader.HasRows)
        {
            order.Rate = double.Parse(cl.myReader[ResourceStrings.Lookup(507148102)].ToString());
            order.Count = int.Parse(cl.myReader[ResourceStrings.Lookup(507148111)].ToString());
        }
        cl.myReader.Close();
        return items;
    }

    /// <summary>
    /// level is written into the text; the scalar is rounded to 2 places, or 0 when it does not
    /// parse.
    /// </summary>
    public double GetRoundedSum(int ID, int level)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507432802);
        sqlCommand += ResourceStrings.Lookup(507432956);
        sqlCommand += ResourceStrings.Lookup(507432573);
        sqlCommand += ResourceStrings.Lookup(507432679);
        sqlCommand = sqlCommand + ResourceStrings.Lookup(507432341) + level + ResourceStrings.Lookup(507147099);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        double total = 0;
        double.TryParse(sqlCommand, out total);
        return Math.Round(total, 2);
    }

    /// <summary>
    /// The scalar is rounded to 3 places, so 12.34567 gives 12.346; an unparsable result gives 0.
    /// </summary>
    public double GetRoundedRate(int ID, int level)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507432368);
        sqlCommand = sqlCommand + ResourceStrings.Lookup(507432426) + level + ResourceStrings.Lookup(507432080);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507014781);
        cl.MyParameter.Value = ID;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        sqlCommand = cl.MyCommand.ExecuteScalar().ToString();
        double rate = 0;
        double.TryParse(sqlCommand, out rate);
        return Math.Round(rate, 3);
    }

    /// <summary>
    /// Fills six named tables into one DataSet and binds each to the report table of the same name
    /// before showing the viewer. The two flag parameters are added once and stay on MyCommand
    /// through the next four fills, until the parameters are cleared before the sixth. A level
    /// above zero adds a condition to the first two queries.
    /// </summary>
    public void ShowReport(bool firstFlag, bool secondFlag, string filter, int level)
    {
        ReportDocumentEight report = new ReportDocumentEight();
        cl.MyCommand.Parameters.Clear();
        System.Data.DataSet data = new System.Data.DataSet();
        string sqlCommand = string.Empty;
        sqlCommand = ResourceStrings.Lookup(507432108);
        // With level 0 or below the first query runs without the level condition.
        if (level > 0) sqlCommand = sqlCommand + ResourceStrings.Lookup(507431801) + level;
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507429600);
        cl.MyParameter.Value = firstFlag;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetBooleanParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507110488);
        cl.MyParameter.Value = secondFlag;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507431835));
        report.Database.Tables[ResourceStrings.Lookup(507431835)].SetDataSource(data.Tables[ResourceStrings.Lookup(507431835)]);

        sqlCommand = ResourceStrings.Lookup(507047486);
        sqlCommand += ResourceStrings.Lookup(507147887);
        if (level > 0) sqlCommand = sqlCommand + ResourceStrings.Lookup(507431858) + level;
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507047383));
        report.Database.Tables[ResourceStrings.Lookup(507047383)].SetDataSource(data.Tables[ResourceStrings.Lookup(507047383)]);

        sqlCommand = ResourceStrings.Lookup(507191918);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507191941));
        report.Database.Tables[ResourceStrings.Lookup(507191941)].SetDataSource(data.Tables[ResourceStrings.Lookup(507191941)]);

        sqlCommand = ResourceStrings.Lookup(507202902);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507018046));
        report.Database.Tables[ResourceStrings.Lookup(507018046)].SetDataSource(data.Tables[ResourceStrings.Lookup(507018046)]);

        sqlCommand = ResourceStrings.Lookup(507202947);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507000968));
        report.Database.Tables[ResourceStrings.Lookup(507000968)].SetDataSource(data.Tables[ResourceStrings.Lookup(507000968)]);

        // From here the command has no parameters; filter is concatenated into the text between
        // two fragments exactly as given.
        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507004111);
        sqlCommand += filter;
        sqlCommand += ResourceStrings.Lookup(507004159);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyTable.SelectCommand = cl.MyCommand;
        cl.MyTable.Fill(data, ResourceStrings.Lookup(507008219));
        report.Database.Tables[ResourceStrings.Lookup(507008219)].SetDataSource(data.Tables[ResourceStrings.Lookup(507008219)]);

        ReportViewerForm viewer = new ReportViewerForm(report, false, new string[0]);
        viewer.Show();
    }

    /// <summary>
    /// Looks up the key for productId and name and returns 0 when there is none; GetOrCreateKey
    /// starts with the same lookup.
    /// </summary>
    public int GetLinkedKey(int productId, string name)
    {
        int key = 0;
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507431901);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507206336);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507431425);
        // A null name is replaced so the varchar parameter receives an empty string.
        if (name == null) name = string.Empty;
        cl.MyParameter.Value = name;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool found = cl.myReader.HasRows;
        if (found)
        {
            key = int.Parse(cl.myReader[ResourceStrings.Lookup(506987598)].ToString());
        }
        cl.myReader.Close();
        return key;
    }

    /// <summary>
    /// Returns the key for productId and name, creating one when the lookup finds nothing. A new
    /// key is the looked-up scalar plus one (17 gives 18); it is inserted with productId and name,
    /// the line id stored for that name is read back, and a code is attached to it: name itself
    /// when read-only, otherwise a fresh GenerateCode value.
    /// </summary>
    public int GetOrCreateKey(int productId, string name)
    {
        int key = 0;
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507431901);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507206336);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507431425);
        if (name == null) name = string.Empty;
        cl.MyParameter.Value = name;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool found = cl.myReader.HasRows;
        if (found)
        {
            key = int.Parse(cl.myReader[ResourceStrings.Lookup(506987598)].ToString());
        }
        cl.myReader.Close();
        // An existing key ends the call here, so no code is generated for it.
        if (found)
            return key;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507431487);
        cl.MyCommand.CommandText = sqlCommand;
        // An empty or unparsable scalar leaves key 0, so the first key created is 1.
        int.TryParse(cl.MyCommand.ExecuteScalar().ToString(), out key);
        key++;

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507431493);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050125);
        cl.MyParameter.Value = key;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507431425);
        cl.MyParameter.Value = name;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.ExecuteNonQuery();

        int lineId = 0;
        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507431599);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507431425);
        cl.MyParameter.Value = name;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        // The line id is read by name only; an empty or non-numeric scalar gives 0, which is then
        // sent with the code.
        int.TryParse(cl.MyCommand.ExecuteScalar().ToString(), out lineId);

        string code = string.Empty;
        if (RuntimeFlags.IsReadOnly())
        {
            code = name;
        }
        else
        {
            code = GenerateCode(new int[0]);
        }

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507431656);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507431262);
        cl.MyParameter.Value = lineId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507390564);
        cl.MyParameter.Value = code;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.MyCommand.ExecuteNonQuery();
        return key;
    }

    /// <summary>
    /// Two parameterless statements run in order; DeleteProduct calls this unless offline and
    /// TryGetKey calls it when read-only.
    /// </summary>
    public void ClearTempTables()
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507431246);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();

        cl.MyCommand.Parameters.Clear();
        sqlCommand = ResourceStrings.Lookup(507431341);
        cl.MyCommand.CommandText = sqlCommand;
        cl.MyCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// When read-only, clears the temporary tables before looking anything up. Returns true with
    /// the key when a row matches name, and false with key 0 otherwise.
    /// </summary>
    public bool TryGetKey(string name, out int key)
    {
        if (RuntimeFlags.IsReadOnly())
        {
            ClearTempTables();
        }
        int value = 0;
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507430922);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetVarcharParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507431425);
        cl.MyParameter.Value = name;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool found = cl.myReader.HasRows;
        if (found)
        {
            value = int.Parse(cl.myReader[ResourceStrings.Lookup(506987598)].ToString());
        }
        cl.myReader.Close();
        key = value;
        if (found)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Gets a count for documentId from SaleStore.ReadCountWithRetry and sends it as the third
    /// parameter after key and productId; true when the lookup yields a row.
    /// </summary>
    public bool HasPriceLevel(int key, int productId, int documentId)
    {
        SaleStore store = new SaleStore();
        int count = store.ReadCountWithRetry(documentId);
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507430976);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050125);
        cl.MyParameter.Value = key;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507038675);
        cl.MyParameter.Value = count;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Same shape as HasPriceLevel with another query, the count coming from
    /// DocumentStore.FetchCountWithRetry.
    /// </summary>
    public bool HasRateLevel(int key, int productId, int documentId)
    {
        DocumentStore store = new DocumentStore();
        int count = store.FetchCountWithRetry(documentId);
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507431124);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050125);
        cl.MyParameter.Value = key;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507038675);
        cl.MyParameter.Value = count;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Runs HasRateLevel's query with 0 as the count, so no store is consulted.
    /// </summary>
    public bool HasLevel(int key, int productId)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507431124);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050125);
        cl.MyParameter.Value = key;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507038675);
        cl.MyParameter.Value = 0;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows)
            return true;
        else
            return false;
    }

    /// <summary>
    /// A different query sent key, productId and level; true when it yields a row.
    /// </summary>
    public bool HasPrice(int key, int productId, int level)
    {
        cl.MyCommand.Parameters.Clear();
        string sqlCommand = ResourceStrings.Lookup(507443004);
        cl.MyCommand.CommandText = sqlCommand;
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507050125);
        cl.MyParameter.Value = key;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507086149);
        cl.MyParameter.Value = productId;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.GetIntParameter();
        cl.MyParameter.ParameterName = ResourceStrings.Lookup(507232071);
        cl.MyParameter.Value = level;
        cl.MyCommand.Parameters.Add(cl.MyParameter);
        cl.myReader = cl.MyCommand.ExecuteReader();
        cl.myReader.Read();
        bool hasRows = cl.myReader.HasRows;
        cl.myReader.Close();
        if (hasRows)
            return true;
        else
            return false;
    }

    /// <summary>
    /// ID is written into the text; returns, in reader order, the column LoadPriceEntries reads as
    /// Name, or an empty array when there are no rows.
    /// </summary>
    public string[] GetNames(int ID)
    {
        string[] names = new string[0];
        cl.MyCommand.Parameters.Clear();
        cl.MyCommand.CommandText = ResourceStrings.Lookup(507443087) + ID;
        cl.myReader = cl.MyCommand.ExecuteReader();
        while (cl.myReader.Read())
        {
            System.Array.Resize(ref names, names.Length + 1);
            names[names.Length - 1] = cl.myReader[ResourceStrings.Lookup(507015075)].ToString();
        }
        cl.myReader.Close();
        return names;
    }

    /// <summary>
    /// What is left of amount once the totals already booked against id (GetTotalRate) are taken
    /// off. RecordEditForm2 refuses a voucher when less than 1 remains.
    /// </summary>
    public double GetRemainingAmount(int amount, int id)
    {
        // GetTotalRate is already rounded to 2 places and the difference is rounded again: amount
        // 100 less 37.46 gives 62.54.
        return Math.Round(amount - GetTotalRate(id), 2);
    }

    /// <summary>
    /// Indexed directly by values 0 to 19.
    /// </summary>
    static readonly string[] units = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten",
        "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
    /// <summary>
    /// Indexed by the tens digit; entries 0 and 1 are never used because values below 20 are
    /// handled by units.
    /// </summary>
    static readonly string[] tens = { "", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };

    /// <summary>
    /// Spells a whole amount in words, for example 1205 gives "one thousand two hundred five".
    /// Negative amounts are spelled with a leading "minus".
    /// </summary>
    public string NumberToWords(int amount)
    {
        // Negation then recursion: -45 gives "minus forty five".
        if (amount < 0) return "minus " + NumberToWords(-amount);
        if (amount < 20) return units[amount];
        // 85 gives tens[8] plus " five"; 40 gives "forty" with nothing after it.
        if (amount < 100) return tens[amount / 10] + (amount % 10 > 0 ? " " + units[amount % 10] : string.Empty);
        // The remainder below 100 goes back through the cases above, so 305 gives "three hundred
        // five" and 999 gives "nine hundred ninety nine".
        if (amount < 1000) return units[amount / 100] + " hundred" + (amount % 100 > 0 ? " " + NumberToWords(amount % 100) : string.Empty);
        int[] scales = { 1000000000, 1000000, 1000 };
        string[] names = { " billion", " million", " thousand" };
        // Scales are tried from the largest down, so the first match is the largest scale:
        // 2000000005 gives "two billion five" and 1000000 gives "one million".
        for (int i = 0; i < scales.Length; i++)
        {
            if (amount >= scales[i])
                return NumberToWords(amount / scales[i]) + names[i] + (amount % scales[i] > 0 ? " " + NumberToWords(amount % scales[i]) : string.Empty);
        }
        return string.Empty;
    }

    #endregion
}
