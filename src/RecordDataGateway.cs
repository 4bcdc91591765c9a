/// <summary>
/// Reads and writes record entries and transactions through one shared ReportDataCommand and opens
/// report viewers over query results. Save methods insert when Id is zero and update otherwise,
/// writing any linked sale first with SaveSale so its order id can go on the record row, then tie
/// rows together with UpdateRecordOwner, UpdateRecordLink or UpdateStatusDate. Each method that
/// runs a statement clears the shared Parameters, sets CommandText and closes any Reader it opened,
/// so calls on one instance must not overlap. Loaders parse numeric, flag and date columns with
/// Parse, so a value that does not parse throws.
/// </summary>
internal sealed class RecordDataGateway : SaleRepository3
{
    /// <summary>
    /// Created once in the constructor and shared by every method below. Each parameter block
    /// follows one pattern: a New...Parameter call, then name and value set on db.Parameter, then
    /// an Add to Command.Parameters before the next parameter is created.
    /// </summary>
    private ReportDataCommand db;

    // Constructors
    public RecordDataGateway()
        { db = new ReportDataCommand(); }

    // Methods
    public int SaveRecord(RecordEntry recordVar)
    {
        // Holds the order id returned by SaveSale for a new record. For a non-deferred sale it is
        // replaced by the value GetNumberWithRetry returns, and that final value is the one
        // UpdateRecordOwner receives.
        int intRet = 0;

        // Get Current No
        if (recordVar.Number == 0)
            recordVar.Number = GetNextNumber(recordVar.UserId);

        // An Id of zero marks a record not yet stored. The sale is written first so that
        // Detail.OrderId is already set when InsertRecord sends it as the last parameter of the
        // record row.
        if (recordVar.Id == 0)
        {
            // Deferred sales are saved with mode 0, and the value SaveSale returns goes straight
            // into Detail.OrderId. The sale report is then opened for that order with an empty
            // array as its second argument.
            if (recordVar.IsDeferred == true)
            {
                intRet = SaveSale(recordVar.Detail, recordVar.Items, 0);

                recordVar.Detail.OrderId = intRet;
                ShowSaleReport(intRet, new int[0]);
            }
            else
            {
                // Non-deferred sales use the configured AppState.Settings.SaleMode. The stored
                // order id is whatever GetNumberWithRetry returns for the SaveSale result, not
                // that result itself.
                intRet = SaveSale(recordVar.Detail, recordVar.Items,
                    AppState.Settings.SaleMode);

                recordVar.Detail.OrderId = GetNumberWithRetry(intRet);
                intRet = recordVar.Detail.OrderId;
            }

            // InsertRecord takes the entry by ref and writes the Id it reads back into
            // recordVar.Id. The next call needs that Id, so calling UpdateRecordOwner first would
            // pass the old Id of zero.
            InsertRecord(ref recordVar);

            UpdateRecordOwner(recordVar.Id, intRet);
        }
        else
        {
            // For a stored deferred record, the sale header number is reset to 1 and the sale is
            // saved again with mode 0. The report uses the OrderId already on the entry, and the
            // value SaveSale returns is not kept.
            if (recordVar.IsDeferred == true)
            {
                recordVar.Detail.Number = 1;

                SaveSale(recordVar.Detail, recordVar.Items, 0);

                ShowSaleReport(recordVar.Detail.OrderId, new int[0]);
            }
            else
            {
                // A header number of zero means the sale has none yet. NextNumber supplies one,
                // and the statement runs with that number and the order id as its two parameters.
                // The value EnsureCounter then returns is the number kept before the sale is
                // saved.
                if (recordVar.Detail.Number == 0)
                {
                    db.Command.Parameters.Clear();
                    db.Command.CommandText = ResourceStrings.Lookup(507104269);
                    // NextNumber is called after CommandText is set and before any parameter is
                    // added. The number it returns is sent as the first parameter.
                    recordVar.Detail.Number = NextNumber();

                    db.NewIntParameter();
                    db.Parameter.ParameterName = ResourceStrings.Lookup(507104335);
                    db.Parameter.Value = recordVar.Detail.Number;
                    db.Command.Parameters.Add(db.Parameter);

                    db.NewIntParameter();
                    db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
                    db.Parameter.Value = recordVar.Detail.OrderId;
                    db.Command.Parameters.Add(db.Parameter);

                    db.Command.ExecuteNonQuery();
                    // The number kept is the one EnsureCounter returns for this order id and the
                    // number just written, and it may differ from the value NextNumber gave.
                    recordVar.Detail.Number = EnsureCounter(recordVar.Detail.OrderId, recordVar.Detail.Number);
                }

                // The sale is saved again with the configured sale mode only after any missing
                // header number has been assigned above.
                SaveSale(recordVar.Detail, recordVar.Items,
                    AppState.Settings.SaleMode);
            }

            // Existing records are written back in place with UpdateRecord, and their Id does not
            // change on this path.
            UpdateRecord(ref recordVar);
        }

        // Runs for both new and stored deferred records, after the record row exists. Status and
        // OrderId go into the command text as literal values, and SignDate, cut to its date part,
        // is the only parameter.
        if (recordVar.IsDeferred == true)
        {
            db.Command.Parameters.Clear();
            db.Command.CommandText = string.Concat(new object[] {
                ResourceStrings.Lookup(507104369), recordVar.Status,
                ResourceStrings.Lookup(507080401), recordVar.Detail.OrderId });

            db.NewDateParameter();
            db.Parameter.Value = recordVar.SignDate.Date;
            db.Parameter.ParameterName = ResourceStrings.Lookup(507082002);
            db.Command.Parameters.Add(db.Parameter);

            db.Command.ExecuteNonQuery();
        }

        // For a new record this is the Id InsertRecord read back, which is 0 when the scalar did
        // not parse as an integer. For a stored record it is the Id passed in.
        return recordVar.Id;
    }

    /// <summary>
    /// Returns one more than the scalar the user query yields. A result of 41 gives 42. A result
    /// that does not parse as an integer, such as a database null, leaves intRet at 0, so the first
    /// number handed out is 1.
    /// </summary>
    private int GetNextNumber(int intUser)
    {
        db.Command.Parameters.Clear();
        // The user id is appended to the command text as a literal rather than passed as a
        // parameter. Parameters is cleared just before so that values left from an earlier
        // statement are not sent with this one.
        db.Command.CommandText =
            ResourceStrings.Lookup(507104435)
            + intUser;

        string strRet = db.Command.ExecuteScalar().ToString();
        int intRet = 0;
        int.TryParse(strRet, out intRet);
        intRet++;

        return intRet;
    }

    /// <summary>
    /// Reports whether no row matches the type, store and id values, which are appended to the
    /// command text as literals. The reader is opened, advanced once and closed. HasRows is true
    /// when any row exists, so the result is negated: no matching row gives true, and one or more
    /// give false.
    /// </summary>
    public bool IsSlotAvailable(int intStore, int intType, int intInv)
    {
        db.Command.Parameters.Clear();
        db.Command.CommandText = string.Concat(new object[] {
            ResourceStrings.Lookup(507104457), intType,
            ResourceStrings.Lookup(507104025), intStore,
            ResourceStrings.Lookup(507104052), intInv });

        db.Reader = db.Command.ExecuteReader();

        bool boolRet = false;

        db.Reader.Read();
        boolRet = db.Reader.HasRows;

        // The reader is closed here so the shared Command is free for the next statement.
        db.Reader.Close();

        return !boolRet;
    }

    /// <summary>
    /// Same check as IsSlotAvailable, but store and till go into the text as literals and the name
    /// is passed as a text parameter. Returns true only when the query finds no row.
    /// </summary>
    public bool IsNameAvailable(string strInv, int intStore, int intTill)
    {
        db.Command.Parameters.Clear();
        db.Command.CommandText = string.Concat(new object[] {
            ResourceStrings.Lookup(507104457), intStore,
            ResourceStrings.Lookup(507104032), intTill });

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507104117);
        db.Parameter.Value = strInv;
        db.Command.Parameters.Add(db.Parameter);

        db.Reader = db.Command.ExecuteReader();

        bool boolRet = false;

        db.Reader.Read();
        boolRet = db.Reader.HasRows;

        db.Reader.Close();

        return !boolRet;
    }

    /// <summary>
    /// Inserts the record row and then reads its new Id back. The command text is assembled from
    /// fragments, and two of them are added only for deferred entries. Parameters follow in
    /// matching order: five common values, eight deferred-only values, then Notes and
    /// Detail.OrderId. That gives 15 parameters for a deferred entry and 7 otherwise.
    /// </summary>
    private void InsertRecord(ref RecordEntry recordVar)
    {
        db.Command.Parameters.Clear();
        string strSql = ResourceStrings.Lookup(507104098);
        // This fragment and the one two lines below are added under the same IsDeferred test as
        // the eight extra parameters further down, so the text and the parameter list change
        // together.
        strSql += recordVar.IsDeferred ? ResourceStrings.Lookup(507104169) : "";
        strSql += ResourceStrings.Lookup(507103806);
        strSql += ResourceStrings.Lookup(507103831);
        strSql += recordVar.IsDeferred ? ResourceStrings.Lookup(507103851) : "";
        strSql += ResourceStrings.Lookup(507103992);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507045789);
        db.Parameter.Value = recordVar.UserId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103519);
        db.Parameter.Value = recordVar.Number;
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103489);
        db.Parameter.Value = recordVar.Code;
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103537);
        db.Parameter.Value = recordVar.Reference;
        db.Command.Parameters.Add(db.Parameter);

        db.NewBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103521);
        // IsDeferred is stored on the row itself, and it is the flag LoadRecord later reads to
        // decide whether the deferred columns are read at all.
        db.Parameter.Value = recordVar.IsDeferred;
        db.Command.Parameters.Add(db.Parameter);

        if (recordVar.IsDeferred == true)
        {
            db.NewDateParameter();
            // Date values are cut to their date part with .Date, so any time of day on StartDate
            // or SignDate is not stored.
            db.Parameter.Value = recordVar.StartDate.Date;
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103568);
            db.Command.Parameters.Add(db.Parameter);

            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103553);
            db.Parameter.Value = recordVar.TermId;
            db.Command.Parameters.Add(db.Parameter);

            db.NewFloatParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103603);
            db.Parameter.Value = recordVar.Amount;
            db.Command.Parameters.Add(db.Parameter);

            db.NewBitParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103591);
            db.Parameter.Value = recordVar.IsSigned;
            db.Command.Parameters.Add(db.Parameter);

            db.NewDateParameter();
            db.Parameter.Value = recordVar.SignDate.Date;
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103632);
            db.Command.Parameters.Add(db.Parameter);

            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103631);
            db.Parameter.Value = recordVar.Period;
            db.Command.Parameters.Add(db.Parameter);

            db.NewFloatParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103672);
            db.Parameter.Value = recordVar.Rate;
            db.Command.Parameters.Add(db.Parameter);

            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103710);
            db.Parameter.Value = recordVar.Status;
            db.Command.Parameters.Add(db.Parameter);
        }

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = recordVar.Notes;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103689);
        db.Parameter.Value = recordVar.Detail.OrderId;
        db.Command.Parameters.Add(db.Parameter);

        // CommandText is assigned only after every parameter is in place. The insert itself
        // returns nothing, and the Id comes from the follow-up query below.
        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        // The follow-up query identifies the new row by UserId, Number and Code, which are added
        // again under the same parameter names used above.
        db.Command.Parameters.Clear();
        strSql = ResourceStrings.Lookup(507103716);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507045789);
        db.Parameter.Value = recordVar.UserId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103519);
        db.Parameter.Value = recordVar.Number;
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103489);
        db.Parameter.Value = recordVar.Code;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;

        strSql = db.Command.ExecuteScalar().ToString();
        // TryParse writes straight into the Id field of the entry passed by ref. A scalar that
        // does not parse sets Id to 0, and SaveRecord then returns 0.
        int.TryParse(strSql, out recordVar.Id);
    }

    /// <summary>
    /// Writes the full record row for an existing Id, using the same parameter list and order as
    /// InsertRecord: 15 parameters for a deferred entry and 7 otherwise. The Id itself is appended
    /// to the text as a literal, not sent as a parameter.
    /// </summary>
    private void UpdateRecord(ref RecordEntry recordVar)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507103308);
        // As in InsertRecord, the deferred fragment and the deferred parameter block are chosen by
        // the same IsDeferred test.
        strSql += recordVar.IsDeferred ? ResourceStrings.Lookup(507103449) : "";
        strSql = strSql + ResourceStrings.Lookup(507115447) + recordVar.Id;

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507045789);
        db.Parameter.Value = recordVar.UserId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103519);
        db.Parameter.Value = recordVar.Number;
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103489);
        db.Parameter.Value = recordVar.Code;
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103537);
        db.Parameter.Value = recordVar.Reference;
        db.Command.Parameters.Add(db.Parameter);

        db.NewBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103521);
        db.Parameter.Value = recordVar.IsDeferred;
        db.Command.Parameters.Add(db.Parameter);

        if (recordVar.IsDeferred == true)
        {
            db.NewDateParameter();
            db.Parameter.Value = recordVar.StartDate.Date;
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103568);
            db.Command.Parameters.Add(db.Parameter);

            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103553);
            db.Parameter.Value = recordVar.TermId;
            db.Command.Parameters.Add(db.Parameter);

            db.NewFloatParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103603);
            db.Parameter.Value = recordVar.Amount;
            db.Command.Parameters.Add(db.Parameter);

            db.NewBitParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103591);
            db.Parameter.Value = recordVar.IsSigned;
            db.Command.Parameters.Add(db.Parameter);

            db.NewDateParameter();
            db.Parameter.Value = recordVar.SignDate.Date;
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103632);
            db.Command.Parameters.Add(db.Parameter);

            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103631);
            db.Parameter.Value = recordVar.Period;
            db.Command.Parameters.Add(db.Parameter);

            db.NewFloatParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103672);
            db.Parameter.Value = recordVar.Rate;
            db.Command.Parameters.Add(db.Parameter);

            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103710);
            db.Parameter.Value = recordVar.Status;
            db.Command.Parameters.Add(db.Parameter);
        }

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = recordVar.Notes;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103689);
        db.Parameter.Value = recordVar.Detail.OrderId;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;

        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Runs two statements for an existing Id. The first is built from fragments with the Id
    /// appended and runs with no parameters. The second updates the row with fewer values than
    /// UpdateRecord: its deferred block leaves out SignDate and Status, and Detail.OrderId is not
    /// sent. That gives 12 parameters for a deferred entry and 6 otherwise.
    /// </summary>
    public void ReplaceRecord(RecordEntry recordVar)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507115469);
        strSql += recordVar.IsDeferred ? ResourceStrings.Lookup(507104169) : "";
        strSql += ResourceStrings.Lookup(507103806);
        strSql += ResourceStrings.Lookup(507115042);
        strSql += recordVar.IsDeferred ? ResourceStrings.Lookup(507104169) : "";
        strSql = strSql + ResourceStrings.Lookup(507115109) +
            recordVar.Id;

        // Parameters were cleared just above, so the first statement carries only the literal Id
        // in its text.
        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        db.Command.Parameters.Clear();
        strSql = ResourceStrings.Lookup(507103308);
        // These fragments differ from UpdateRecord's, and the parameter list below is shorter, so
        // the two update paths are not interchangeable.
        strSql += recordVar.IsDeferred ? ResourceStrings.Lookup(507115194) : "";
        strSql = strSql + ResourceStrings.Lookup(507114834) + recordVar.Id;

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507045789);
        db.Parameter.Value = recordVar.UserId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103519);
        db.Parameter.Value = recordVar.Number;
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103489);
        db.Parameter.Value = recordVar.Code;
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103537);
        db.Parameter.Value = recordVar.Reference;
        db.Command.Parameters.Add(db.Parameter);

        db.NewBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103521);
        db.Parameter.Value = recordVar.IsDeferred;
        db.Command.Parameters.Add(db.Parameter);

        if (recordVar.IsDeferred == true)
        {
            db.NewDateParameter();
            db.Parameter.Value = recordVar.StartDate.Date;
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103568);
            db.Command.Parameters.Add(db.Parameter);

            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103553);
            db.Parameter.Value = recordVar.TermId;
            db.Command.Parameters.Add(db.Parameter);

            db.NewFloatParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103603);
            db.Parameter.Value = recordVar.Amount;
            db.Command.Parameters.Add(db.Parameter);

            db.NewBitParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103591);
            db.Parameter.Value = recordVar.IsSigned;
            db.Command.Parameters.Add(db.Parameter);

            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103631);
            db.Parameter.Value = recordVar.Period;
            db.Command.Parameters.Add(db.Parameter);

            db.NewFloatParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507103672);
            db.Parameter.Value = recordVar.Rate;
            db.Command.Parameters.Add(db.Parameter);
        }

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = recordVar.Notes;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;

        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Builds an entry from a single row fetched by Id, which is appended to the text. Only the
    /// first row is read. Numeric, flag and date columns go through ToString and then Parse, so a
    /// database null or unexpected text throws instead of defaulting. Deferred columns are read
    /// only when the flag column is true, and the linked sale is loaded only for a non-zero SaleId.
    /// </summary>
    public RecordEntry LoadRecord(int intID)
    {
        db.Command.Parameters.Clear();
        RecordEntry recordRet = new RecordEntry();

        string strSql = ResourceStrings.Lookup(507114864) +
            intID;
        db.Command.CommandText = strSql;
        db.Reader = db.Command.ExecuteReader();

        db.Reader.Read();
        // Id is taken from the argument, not from the row.
        recordRet.Id = intID;
        recordRet.Number = int.Parse(db.Reader[ResourceStrings.Lookup(507101598)].ToString());
        recordRet.Code = db.Reader[ResourceStrings.Lookup(507101616)].ToString();
        recordRet.Reference = db.Reader[ResourceStrings.Lookup(507106989)].ToString();
        // The flag read here decides whether the eight deferred columns below are read at all.
        recordRet.IsDeferred = bool.Parse(db.Reader[ResourceStrings.Lookup(507114880)].ToString());
        recordRet.UserId = int.Parse(db.Reader[ResourceStrings.Lookup(507014754)].ToString());
        recordRet.SaleId = int.Parse(db.Reader[ResourceStrings.Lookup(507114930)].ToString());
        recordRet.Notes = db.Reader[ResourceStrings.Lookup(507007886)].ToString();
        recordRet.IsClosed = bool.Parse(db.Reader[ResourceStrings.Lookup(507114912)].ToString());
        recordRet.IsLocked = bool.Parse(db.Reader[ResourceStrings.Lookup(507114950)].ToString());

        if (recordRet.IsDeferred == true)
        {
            recordRet.StartDate = System.DateTime.Parse(db.Reader[ResourceStrings.Lookup(507114955)].ToString());
            recordRet.TermId = int.Parse(db.Reader[ResourceStrings.Lookup(507115003)].ToString());
            recordRet.Amount = double.Parse(db.Reader[ResourceStrings.Lookup(506986765)].ToString());
            recordRet.IsSigned = bool.Parse(db.Reader[ResourceStrings.Lookup(507114988)].ToString());
            recordRet.SignDate = System.DateTime.Parse(db.Reader[ResourceStrings.Lookup(507114520)].ToString());
            recordRet.Period = int.Parse(db.Reader[ResourceStrings.Lookup(507107169)].ToString());
            recordRet.Rate = double.Parse(db.Reader[ResourceStrings.Lookup(507107229)].ToString());
            recordRet.Status = int.Parse(db.Reader[ResourceStrings.Lookup(507107394)].ToString());

            // The reader is closed before LoadHeaderAndDetails runs, because that method reuses
            // the same Command and Reader.
            db.Reader.Close();

            // With SaleId 0, Items and Detail keep their default values.
            if (recordRet.SaleId != 0)
                recordRet.Items = LoadHeaderAndDetails(recordRet.SaleId, out recordRet.Detail);
        }
        else
        {
            // Closed in this branch too, before the sale is loaded, as in the deferred branch.
            db.Reader.Close();
            if (recordRet.SaleId != 0)
            {
                // Non-deferred records go through GetNumberById first, and Date is copied from
                // the loaded header. The deferred branch uses SaleId directly and leaves Date
                // unset.
                recordRet.Items = LoadSale(GetNumberById(recordRet.SaleId), out recordRet.Detail);
                recordRet.Date = recordRet.Detail.OrderDate;
            }
        }

        return recordRet;
    }

    /// <summary>
    /// Reads one header row for the order id parameter, copies it into headerRet, closes the reader
    /// and then returns the line items from LoadSaleLines. The lines are fetched with the OrderId
    /// column read from the row, not with intOrder. Each numeric and date column must parse or the
    /// call throws.
    /// </summary>
    public LineItem[] LoadHeaderAndDetails(int intOrder, out HeaderRecord headerRet)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507114550);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = intOrder;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Reader = db.Command.ExecuteReader();

        HeaderRecord header;
        header = new HeaderRecord();

        db.Reader.Read();
        header.OrderId = int.Parse(db.Reader[ResourceStrings.Lookup(506993176)].ToString());
        header.OrderDate = System.DateTime.Parse(db.Reader[ResourceStrings.Lookup(507007819)].ToString());
        header.DueDate = System.DateTime.Parse(db.Reader[ResourceStrings.Lookup(507114565)].ToString());
        header.Number = int.Parse(db.Reader[ResourceStrings.Lookup(507114613)].ToString());
        header.Type = int.Parse(db.Reader[ResourceStrings.Lookup(507106680)].ToString());
        header.StoreId = int.Parse(db.Reader[ResourceStrings.Lookup(507038224)].ToString());
        header.UserId = int.Parse(db.Reader[ResourceStrings.Lookup(507007030)].ToString());
        header.Status = int.Parse(db.Reader[ResourceStrings.Lookup(507038209)].ToString());
        header.Note = db.Reader[ResourceStrings.Lookup(507007886)].ToString();
        header.Total = double.Parse(db.Reader[ResourceStrings.Lookup(507038243)].ToString());
        header.Paid = double.Parse(db.Reader[ResourceStrings.Lookup(507038289)].ToString());
        header.Balance = double.Parse(db.Reader[ResourceStrings.Lookup(507012012)].ToString());
        db.Reader.Close();

        headerRet = header;

        return LoadSaleLines(header.OrderId);
    }

    /// <summary>
    /// Loads lines through a new SaleStore, so this path does not touch the shared command of this
    /// gateway.
    /// </summary>
    public LineItem[] LoadDetails(int intOrder)
    {
        SaleStore store = new SaleStore();
        return store.LoadSaleLines(intOrder);
    }

    /// <summary>
    /// Inserts when Id is 0 and updates otherwise. In both cases it then writes Status and EndDate
    /// for transVar.RecordId through UpdateStatusDate and opens the detail report.
    /// InsertTransaction takes the record by ref, so the new Id reaches this copy before the report
    /// call and the return value use it.
    /// </summary>
    public int SaveTransaction(TransactionRecord transVar)
    {
        if (transVar.Id == 0)
        {
            InsertTransaction(ref transVar);

            // EndDate is passed here with its time of day as given, whereas the detail row stores
            // it moved to the last second of its day.
            UpdateStatusDate(transVar.RecordId, transVar.Status, transVar.EndDate);
        }
        else
        {
            UpdateTransaction(transVar);

            UpdateStatusDate(transVar.RecordId, transVar.Status, transVar.EndDate);
        }

        // Opens a report form that does not block, after ShowDetailReport runs its own balance
        // calculation for AccountId.
        ShowDetailReport(transVar.Id, transVar.AccountId);

        return transVar.Id;
    }

    /// <summary>
    /// Writes a header row and then a detail row. The header gets 11 parameters, including the
    /// values of ItemGateway.GetMode and EntryRepository.GetCurrentId. Its new Id is then taken
    /// from ReadSequenceForUser and becomes the first of the 12 detail parameters, so the two
    /// statements must run in this order.
    /// </summary>
    private void InsertTransaction(ref TransactionRecord transVar)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507114598);
        strSql += ResourceStrings.Lookup(507114738);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114306);
        db.Parameter.Value = transVar.AccountId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114352);
        db.Parameter.Value = transVar.Type;
        db.Command.Parameters.Add(db.Parameter);

        db.NewDateParameter();
        db.Parameter.Value = transVar.Date.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050723);
        db.Parameter.Value = transVar.Total;
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050270);
        db.Parameter.Value = transVar.Paid;
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050243);
        db.Parameter.Value = transVar.Balance;
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507076000);
        db.Parameter.Value = transVar.Discount;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        db.Parameter.Value = transVar.UserId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = transVar.Notes;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        // GetMode and GetCurrentId are read while the statement is being built, so the values
        // current at that moment are the ones stored with the row.
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        // The Id must be read before Parameters are cleared and the detail statement is built,
        // because the detail row carries it.
        transVar.Id = ReadSequenceForUser();

        db.Command.Parameters.Clear();

        strSql = ResourceStrings.Lookup(507114387);
        strSql += ResourceStrings.Lookup(507114024);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114212);
        db.Parameter.Value = transVar.Id;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113751);
        db.Parameter.Value = transVar.RecordId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewDateParameter();
        // StartDate is stored at midnight of its day.
        db.Parameter.Value = transVar.StartDate.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113753);
        db.Command.Parameters.Add(db.Parameter);

        db.NewDateParameter();
        // EndDate is moved to the last second of its day. The .Date property gives midnight,
        // AddDays(1) gives the next midnight, and AddSeconds(-1) steps back to 23:59:59, so a
        // value at 14:30 becomes 23:59:59 of the same day.
        db.Parameter.Value = transVar.EndDate.Date.AddDays(1).AddSeconds(-1);
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113783);
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113760);
        db.Parameter.Value = transVar.Amount;
        db.Command.Parameters.Add(db.Parameter);

        db.NewBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113821);
        db.Parameter.Value = transVar.IsActive;
        db.Command.Parameters.Add(db.Parameter);

        db.NewBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113807);
        db.Parameter.Value = transVar.IsRenewable;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103710);
        db.Parameter.Value = transVar.Period;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113850);
        db.Parameter.Value = transVar.Status;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103631);
        db.Parameter.Value = transVar.Count;
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103672);
        db.Parameter.Value = transVar.Rate;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113872);
        db.Parameter.Value = transVar.Category;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Updates an existing transaction with three statements. The header gets the same 9 values
    /// InsertTransaction sends, plus Id last. The detail row gets the same 11 values, plus Id last.
    /// A third statement carries Id with the GetMode and GetCurrentId values. No field of transVar
    /// is written, so it is taken by value, unlike InsertTransaction.
    /// </summary>
    private void UpdateTransaction(TransactionRecord transVar)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507113871);
        strSql += ResourceStrings.Lookup(507053913);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114306);
        db.Parameter.Value = transVar.AccountId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114352);
        db.Parameter.Value = transVar.Type;
        db.Command.Parameters.Add(db.Parameter);

        db.NewDateParameter();
        db.Parameter.Value = transVar.Date.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050723);
        db.Parameter.Value = transVar.Total;
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050270);
        db.Parameter.Value = transVar.Paid;
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050243);
        db.Parameter.Value = transVar.Balance;
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507076000);
        db.Parameter.Value = transVar.Discount;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114337);
        db.Parameter.Value = transVar.UserId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = transVar.Notes;
        db.Command.Parameters.Add(db.Parameter);

        // The Id goes last here, under a different parameter name from the one the detail
        // statement below uses.
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = transVar.Id;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        db.Command.Parameters.Clear();

        strSql = ResourceStrings.Lookup(507113566);
        strSql += ResourceStrings.Lookup(507113720);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113751);
        db.Parameter.Value = transVar.RecordId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewDateParameter();
        db.Parameter.Value = transVar.StartDate.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113753);
        db.Command.Parameters.Add(db.Parameter);

        db.NewDateParameter();
        // Same end-of-day adjustment as InsertTransaction, so an update stores the same end time
        // an insert would.
        db.Parameter.Value = transVar.EndDate.Date.AddDays(1).AddSeconds(-1);
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113783);
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113760);
        db.Parameter.Value = transVar.Amount;
        db.Command.Parameters.Add(db.Parameter);

        db.NewBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113821);
        db.Parameter.Value = transVar.IsActive;
        db.Command.Parameters.Add(db.Parameter);

        db.NewBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113807);
        db.Parameter.Value = transVar.IsRenewable;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103710);
        db.Parameter.Value = transVar.Period;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113850);
        db.Parameter.Value = transVar.Status;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103631);
        db.Parameter.Value = transVar.Count;
        db.Command.Parameters.Add(db.Parameter);

        db.NewFloatParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507103672);
        db.Parameter.Value = transVar.Rate;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113872);
        db.Parameter.Value = transVar.Category;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114212);
        db.Parameter.Value = transVar.Id;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        db.Command.Parameters.Clear();

        // This third statement uses the same text and parameter set that UpdatePostedTransaction
        // runs after its header update.
        strSql = ResourceStrings.Lookup(507075429);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = transVar.Id;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Runs five statements for one id. The first four each take only intID, under the same
    /// parameter name. The fifth takes 0 in that slot, the GetMode and GetCurrentId values, and a
    /// text value built from intID, two fixed fragments and the entry of
    /// RuntimeFlags.EncodedStrings at index intRet. intRet must therefore be a valid index there.
    /// </summary>
    public void PurgeTransactionLines(int intID, int intRet)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507075089);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = intID;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        db.Command.Parameters.Clear();

        strSql = ResourceStrings.Lookup(507117418);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = intID;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        db.Command.Parameters.Clear();

        strSql = ResourceStrings.Lookup(507117479);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = intID;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        db.Command.Parameters.Clear();

        strSql = ResourceStrings.Lookup(507075105);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = intID;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        db.Command.Parameters.Clear();

        strSql = ResourceStrings.Lookup(507075193);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        // Zero is sent here instead of intID; intID reaches the fifth statement only inside the
        // text value below.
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

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507045143);
        // The text starts with the digits of intID, so for intID 57 it begins with 57, followed by
        // the first fragment, the selected entry and the closing fragment.
        db.Parameter.Value = intID.ToString() + ResourceStrings.Lookup(507117555) +
            RuntimeFlags.EncodedStrings[intRet] + ResourceStrings.Lookup(507117546);
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Runs one statement with intID under the same parameter name that the transaction detail row
    /// uses for RecordId.
    /// </summary>
    public void DeleteEntry(int intID)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507117085);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113751);
        db.Parameter.Value = intID;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Writes intStatus into the command text as a literal and passes daySign and intID as
    /// parameters. daySign keeps its time of day, because SaveTransaction passes EndDate and
    /// SaveRecordWithHistory passes SignDate without cutting them to the date part.
    /// </summary>
    public void UpdateStatusDate(int intID, int intStatus, System.DateTime daySign)
    {
        db.Command.Parameters.Clear();

        string strSql =
            ResourceStrings.Lookup(507117142) + intStatus
            + ResourceStrings.Lookup(507117200);

        db.NewDateParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507117237);
        db.Parameter.Value = daySign;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507113751);
        db.Parameter.Value = intID;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Loads a transaction by id, using the same query and parameter as LoadHeaderAndDetails for
    /// the header. LinkedId is read only when Type is 3. A second query then fills detail fields:
    /// all of them for Type 28, only EndDate and Period for Type 27, and none for any other type,
    /// which leaves those fields at their defaults.
    /// </summary>
    public TransactionRecord LoadTransaction(int intID)
    {
        db.Command.Parameters.Clear();
        string strSql = ResourceStrings.Lookup(507114550);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = intID;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Reader = db.Command.ExecuteReader();

        TransactionRecord transRet;
        transRet = new TransactionRecord();

        db.Reader.Read();
        transRet.Id = int.Parse(db.Reader[ResourceStrings.Lookup(506993176)].ToString());
        transRet.Date = System.DateTime.Parse(db.Reader[ResourceStrings.Lookup(507007819)].ToString());
        transRet.Type = int.Parse(db.Reader[ResourceStrings.Lookup(507106680)].ToString());
        transRet.AccountId = int.Parse(db.Reader[ResourceStrings.Lookup(507117220)].ToString());

        // For types other than 3, LinkedId keeps its default value.
        if (transRet.Type == 3)
            transRet.LinkedId = int.Parse(db.Reader[ResourceStrings.Lookup(507011992)].ToString());

        transRet.UserId = int.Parse(db.Reader[ResourceStrings.Lookup(507007030)].ToString());
        transRet.Discount = double.Parse(db.Reader[ResourceStrings.Lookup(506987910)].ToString());
        transRet.Balance = double.Parse(db.Reader[ResourceStrings.Lookup(507012012)].ToString());
        transRet.Paid = double.Parse(db.Reader[ResourceStrings.Lookup(507038289)].ToString());
        transRet.Total = double.Parse(db.Reader[ResourceStrings.Lookup(507038243)].ToString());
        transRet.Notes = db.Reader[ResourceStrings.Lookup(507007886)].ToString();
        // The reader is closed before the detail query reuses the Command and Reader.
        db.Reader.Close();

        if (transRet.Type == 28)
        {
            db.Command.Parameters.Clear();
            strSql = ResourceStrings.Lookup(507117269);

            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
            db.Parameter.Value = intID;
            db.Command.Parameters.Add(db.Parameter);

            db.Command.CommandText = strSql;
            db.Reader = db.Command.ExecuteReader();

            db.Reader.Read();
            transRet.StartDate = System.DateTime.Parse(db.Reader[ResourceStrings.Lookup(507117292)].ToString());
            transRet.EndDate = System.DateTime.Parse(db.Reader[ResourceStrings.Lookup(507116829)].ToString());
            transRet.Amount = double.Parse(db.Reader[ResourceStrings.Lookup(507116809)].ToString());
            transRet.IsActive = bool.Parse(db.Reader[ResourceStrings.Lookup(506987626)].ToString());
            transRet.IsRenewable = bool.Parse(db.Reader[ResourceStrings.Lookup(507116837)].ToString());
            transRet.Rate = double.Parse(db.Reader[ResourceStrings.Lookup(507107229)].ToString());
            transRet.Count = int.Parse(db.Reader[ResourceStrings.Lookup(507107169)].ToString());
            transRet.Status = int.Parse(db.Reader[ResourceStrings.Lookup(507107568)].ToString());
            transRet.Period = int.Parse(db.Reader[ResourceStrings.Lookup(507107394)].ToString());
            transRet.Category = int.Parse(db.Reader[ResourceStrings.Lookup(507116883)].ToString());
            db.Reader.Close();
        }

        // Type 27 runs the same detail query as Type 28 but copies only two of its columns.
        if (transRet.Type == 27)
        {
            db.Command.Parameters.Clear();

            strSql = ResourceStrings.Lookup(507117269);

            db.NewIntParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
            db.Parameter.Value = intID;
            db.Command.Parameters.Add(db.Parameter);

            db.Command.CommandText = strSql;
            db.Reader = db.Command.ExecuteReader();

            db.Reader.Read();
            transRet.EndDate = System.DateTime.Parse(db.Reader[ResourceStrings.Lookup(507116829)].ToString());
            transRet.Period = int.Parse(db.Reader[ResourceStrings.Lookup(507107394)].ToString());
            db.Reader.Close();
        }

        return transRet;
    }

    /// <summary>
    /// Opens a report viewer over one table. CalculateBalanceRange is called for intAccount with
    /// intID as the only id in its array. The value it returns is turned into text and placed in
    /// the command text together with intID. The filled table and the report table share the same
    /// name.
    /// </summary>
    public void ShowDetailReport(int intID, int intAccount)
    {
        ReportTemplate4 report = new ReportTemplate4();
        System.Data.DataSet dt = new System.Data.DataSet();
        TotalsCalculator calculator = new TotalsCalculator();

        double dblInterim = 0;
        double dblNetTotal = 0;
        string refNo = calculator.CalculateBalanceRange(intAccount, out dblInterim, out dblNetTotal, new int[] { intID }).ToString();
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507116865);
        strSql = strSql + ResourceStrings.Lookup(507116733) + refNo + ResourceStrings.Lookup(507116781);
        strSql += ResourceStrings.Lookup(507116448);
        strSql = string.Concat(new object[] { strSql,
            ResourceStrings.Lookup(507116153), intID, ResourceStrings.Lookup(507000367) });

        db.Command.CommandText = strSql;

        // The adapter's SelectCommand is the shared Command itself, so Fill runs the text that was
        // just set.
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dt, ResourceStrings.Lookup(507116248));
        report.Database.Tables[ResourceStrings.Lookup(507116248)].SetDataSource(dt.Tables[ResourceStrings.Lookup(507116248)]);

        // The viewer receives the report, false and an empty string array. Show returns at once
        // without waiting for the form to close.
        ReportViewerForm frm = new ReportViewerForm(report, false, new string[0]);
        frm.Show();
    }

    /// <summary>
    /// Fills one table from a query with intID appended, binds it to the report table of the same
    /// name and shows the viewer without waiting for it to close.
    /// </summary>
    public void ShowSummaryReport(int intID)
    {
        SalesReport2 report = new SalesReport2();
        db.Command.Parameters.Clear();
        System.Data.DataSet dt = new System.Data.DataSet();

        string strSql = string.Empty;

        strSql = ResourceStrings.Lookup(507116286) + intID + ResourceStrings.Lookup(507000367);

        db.Command.CommandText = strSql;

        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dt, ResourceStrings.Lookup(507115547));
        report.Database.Tables[ResourceStrings.Lookup(507115547)].SetDataSource(dt.Tables[ResourceStrings.Lookup(507115547)]);

        ReportViewerForm frm = new ReportViewerForm(report, false, new string[0]);
        frm.Show();
    }

    /// <summary>
    /// Saves a posted transaction. A new one is inserted and its new Id is passed with RecordId to
    /// UpdateRecordOwner; an existing one is updated. Afterwards, Type 32 removes the record by
    /// RecordId, Type 30 runs RemoveLinkedRecord on it, and any other type removes nothing. The
    /// summary report then opens for the Id, which is also returned.
    /// </summary>
    public int PostTransaction(TransactionRecord transVar)
    {
        if (transVar.Id == 0)
        {
            InsertPostedTransaction(ref transVar);

            // Only inserts call UpdateRecordOwner, and the update branch does not touch the owner
            // value.
            UpdateRecordOwner(transVar.RecordId, transVar.Id);
        }
        else
        {
            UpdatePostedTransaction(transVar);
        }

        if (transVar.Type == 32)
        {
            RemoveRecord(transVar.RecordId);
        }
        else if (transVar.Type == 30)
        {
            RemoveLinkedRecord(transVar.RecordId);
        }

        ShowSummaryReport(transVar.Id);

        return transVar.Id;
    }

    /// <summary>
    /// Inserts a header row with six parameters, the last two from GetMode and GetCurrentId, then
    /// sets the new Id from ReadSequenceForUser. Unlike InsertTransaction, it writes no detail row.
    /// </summary>
    private void InsertPostedTransaction(ref TransactionRecord transVar)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507115572);
        strSql += ResourceStrings.Lookup(507115622);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114306);
        db.Parameter.Value = transVar.AccountId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114352);
        db.Parameter.Value = transVar.Type;
        db.Command.Parameters.Add(db.Parameter);

        db.NewDateParameter();
        db.Parameter.Value = transVar.Date.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = transVar.Notes;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        transVar.Id = ReadSequenceForUser();
    }

    /// <summary>
    /// Updates the header with five parameters ending in Id, then runs the same third statement
    /// that UpdateTransaction ends with.
    /// </summary>
    private void UpdatePostedTransaction(TransactionRecord transVar)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507115683);
        strSql += ResourceStrings.Lookup(507053913);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114306);
        db.Parameter.Value = transVar.AccountId;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507114352);
        db.Parameter.Value = transVar.Type;
        db.Command.Parameters.Add(db.Parameter);

        db.NewDateParameter();
        db.Parameter.Value = transVar.Date.Date;
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050750);
        db.Command.Parameters.Add(db.Parameter);

        db.NewTextParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506998615);
        db.Parameter.Value = transVar.Notes;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = transVar.Id;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();

        db.Command.Parameters.Clear();

        strSql = ResourceStrings.Lookup(507075429);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507038675);
        db.Parameter.Value = transVar.Id;
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050309);
        db.Parameter.Value = ItemGateway.GetMode();
        db.Command.Parameters.Add(db.Parameter);

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507050926);
        db.Parameter.Value = EntryRepository.GetCurrentId();
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Runs one statement with intID appended to its text and no parameters.
    /// </summary>
    public void RemoveRecord(int intID)
    {
        db.Command.Parameters.Clear();

        db.Command.CommandText = ResourceStrings.Lookup(507111173)
            + intID;

        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Same text form as RemoveRecord but a different statement, with one bit parameter fixed at
    /// false.
    /// </summary>
    public void DeactivateRecord(int intID)
    {
        db.Command.Parameters.Clear();

        db.Command.CommandText = ResourceStrings.Lookup(507111256)
            + intID;

        db.NewBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
        db.Parameter.Value = false;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Same pattern as RemoveRecord, with another statement text.
    /// </summary>
    public void RemoveLinkedRecord(int intID)
    {
        db.Command.Parameters.Clear();

        db.Command.CommandText = ResourceStrings.Lookup(507111315)
            + intID;

        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Same pattern as DeactivateRecord, with another statement text; the bit parameter is again
    /// false.
    /// </summary>
    public void DeactivateLinkedRecord(int intID)
    {
        db.Command.Parameters.Clear();

        db.Command.CommandText = ResourceStrings.Lookup(507111387)
            + intID;

        db.NewBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
        db.Parameter.Value = false;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Counts rows with CountRecords, passing intID as the user value, 30 as the type and
    /// intRepType as the option. It then appends that count to another query and returns its scalar
    /// as text, so a count of 4 puts 4 at the end of the second query.
    /// </summary>
    public string GetCodeFor(int intID, int intRepType)
    {
        int intRet = CountRecords(intID, 30, intRepType);

        db.Command.Parameters.Clear();
        db.Command.CommandText = ResourceStrings.Lookup(507110919) + intRet;

        return db.Command.ExecuteScalar().ToString();
    }

    /// <summary>
    /// Saves a record's sale and status without calling InsertRecord or UpdateRecord. With no
    /// OrderId yet, the sale is created with mode 0, its id is linked to the record by
    /// UpdateRecordLink, and a statement with order id, record id and status as literals plus
    /// SignDate runs. Otherwise the header number is reset to 1, the sale is saved again and the
    /// same status statement that ends SaveRecord runs.
    /// </summary>
    public int SaveRecordWithHistory(RecordEntry recordVar)
    {
        int intRet = 0;

        if (recordVar.Detail.OrderId == 0)
        {
            intRet = SaveSale(recordVar.Detail, recordVar.Items, 0);

            recordVar.Detail.OrderId = intRet;
            ShowSaleReport(intRet, new int[0]);

            // This call needs intRet, so it runs only after SaveSale has returned the new order
            // id.
            UpdateRecordLink(recordVar.Id, intRet);

            db.Command.Parameters.Clear();

            // The three values are joined by the same separator fragment and closed by a final
            // fragment; only SignDate goes in as a parameter.
            db.Command.CommandText = string.Concat(new object[] {
                ResourceStrings.Lookup(507110953), intRet,
                ResourceStrings.Lookup(506989385), recordVar.Id,
                ResourceStrings.Lookup(506989385), recordVar.Status,
                ResourceStrings.Lookup(507111042) });

            db.NewDateParameter();
            db.Parameter.Value = recordVar.SignDate.Date;
            db.Parameter.ParameterName = ResourceStrings.Lookup(507082002);
            db.Command.Parameters.Add(db.Parameter);

            db.Command.ExecuteNonQuery();
        }
        else
        {
            recordVar.Detail.Number = 1;

            SaveSale(recordVar.Detail, recordVar.Items, 0);

            ShowSaleReport(recordVar.Detail.OrderId, new int[0]);

            db.Command.Parameters.Clear();

            db.Command.CommandText = string.Concat(new object[] {
                ResourceStrings.Lookup(507104369), recordVar.Status,
                ResourceStrings.Lookup(507080401), recordVar.Detail.OrderId });

            db.NewDateParameter();
            db.Parameter.Value = recordVar.SignDate.Date;
            db.Parameter.ParameterName = ResourceStrings.Lookup(507082002);
            db.Command.Parameters.Add(db.Parameter);

            db.Command.ExecuteNonQuery();
        }

        // Both paths finish here, with the full SignDate, time of day included, passed for the
        // record Id.
        UpdateStatusDate(recordVar.Id, recordVar.Status, recordVar.SignDate);

        return recordVar.Id;
    }

    /// <summary>
    /// Writes intSales into the command text as a literal for the row chosen by intID.
    /// SaveRecordViaCalculator passes 0 here to reset the value.
    /// </summary>
    public void UpdateRecordLink(int intID, int intSales)
    {
        db.Command.Parameters.Clear();

        db.Command.CommandText = string.Concat(new object[] {
            ResourceStrings.Lookup(507111049), intSales,
            ResourceStrings.Lookup(507111133), intID });

        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Writes intFrom into the row chosen by intID, both as literals. SaveRecord passes the sale
    /// order id here, and PostTransaction passes the transaction Id.
    /// </summary>
    public void UpdateRecordOwner(int intID, int intFrom)
    {
        db.Command.Parameters.Clear();

        db.Command.CommandText = string.Concat(new object[] {
            ResourceStrings.Lookup(507111158), intFrom,
            ResourceStrings.Lookup(507046882), intID,
            ResourceStrings.Lookup(507000367) });

        db.Command.ExecuteNonQuery();
    }

    /// <summary>
    /// Takes the same two paths as SaveRecordWithHistory for the sale, but the sale goes through a
    /// new SaleStore and no status statement runs. A new order's id is written with
    /// UpdateRecordOwner, and the link value is then reset to 0 with UpdateRecordLink. An existing
    /// order only gets its header number set to 1, is saved again and has its report opened.
    /// </summary>
    public int SaveRecordViaCalculator(RecordEntry recordVar)
    {
        SaleStore store = new SaleStore();
        int intRet = 0;

        if (recordVar.Detail.OrderId == 0)
        {
            intRet = store.SaveSale(recordVar.Detail, recordVar.Items, 0);

            recordVar.Detail.OrderId = intRet;
            ShowSaleReport(intRet, new int[0]);

            UpdateRecordOwner(recordVar.Id, intRet);

            UpdateRecordLink(recordVar.Id, 0);
        }
        else
        {
            recordVar.Detail.Number = 1;

            store.SaveSale(recordVar.Detail, recordVar.Items, 0);

            ShowSaleReport(recordVar.Detail.OrderId, new int[0]);
        }

        return recordVar.Id;
    }

    /// <summary>
    /// Fills an unnamed table for a search key. The filter parts are chosen by intView and boolDate
    /// below, and the same fragment wraps strKey on both sides of every text parameter value.
    /// </summary>
    public System.Data.DataSet GetRecordDataSet(string strKey, bool boolDate, int intView)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507110657);
        strSql += ResourceStrings.Lookup(507110864);

        // This false bit parameter is added on every call and always comes first in the parameter
        // list.
        db.NewBitParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        db.Parameter.Value = false;
        db.Command.Parameters.Add(db.Parameter);

        // A non-zero intView appends a fragment containing the text of intView == 1, so 1 gives
        // True and any other non-zero value, such as 2, gives False; 0 adds no fragment at all.
        if (intView != 0)
            strSql = strSql + ResourceStrings.Lookup(507110903) + (intView == 1).ToString()
                + ResourceStrings.Lookup(507110423);

        // Date mode appends one fragment and two text parameters with identical values under
        // different names; otherwise a different fragment and one parameter are used.
        if (boolDate == true)
        {
            strSql += ResourceStrings.Lookup(507110425);

            db.NewTextParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
            db.Parameter.Value = ResourceStrings.Lookup(506994226) + strKey + ResourceStrings.Lookup(506994226);
            db.Command.Parameters.Add(db.Parameter);

            db.NewTextParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507110488);
            db.Parameter.Value = ResourceStrings.Lookup(506994226) + strKey + ResourceStrings.Lookup(506994226);
            db.Command.Parameters.Add(db.Parameter);
        }
        else
        {
            strSql += ResourceStrings.Lookup(507110478);

            db.NewTextParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
            db.Parameter.Value = ResourceStrings.Lookup(506994226) + strKey + ResourceStrings.Lookup(506994226);
            db.Command.Parameters.Add(db.Parameter);
        }

        db.Command.CommandText = strSql;
        db.Adapter.SelectCommand = db.Command;

        System.Data.DataSet dt = new System.Data.DataSet();

        db.Adapter.Fill(dt);
        return dt;
    }

    /// <summary>
    /// Applies the same filter logic as GetRecordDataSet over another base query. It adds no
    /// leading false bit parameter and uses its own fragment for the single-parameter case.
    /// </summary>
    public System.Data.DataSet GetRecordDataSetAlt(string strKey, bool boolDate, int intView)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507110528);

        if (intView != 0)
            strSql = strSql + ResourceStrings.Lookup(507110903) + (intView == 1).ToString()
                + ResourceStrings.Lookup(507110423);

        if (boolDate == true)
        {
            strSql += ResourceStrings.Lookup(507110425);

            db.NewTextParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
            db.Parameter.Value = ResourceStrings.Lookup(506994226) + strKey + ResourceStrings.Lookup(506994226);
            db.Command.Parameters.Add(db.Parameter);

            db.NewTextParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507110488);
            db.Parameter.Value = ResourceStrings.Lookup(506994226) + strKey + ResourceStrings.Lookup(506994226);
            db.Command.Parameters.Add(db.Parameter);
        }
        else
        {
            strSql += ResourceStrings.Lookup(507110179);

            db.NewTextParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
            db.Parameter.Value = ResourceStrings.Lookup(506994226) + strKey + ResourceStrings.Lookup(506994226);
            db.Command.Parameters.Add(db.Parameter);
        }

        db.Command.CommandText = strSql;
        db.Adapter.SelectCommand = db.Command;

        System.Data.DataSet dt = new System.Data.DataSet();

        db.Adapter.Fill(dt);
        return dt;
    }

    /// <summary>
    /// Returns every row the query gives for intView as an entry with only Id, Code, Notes and
    /// Number set. When no rows come back, the result is an empty array, not null.
    /// </summary>
    public RecordEntry[] LoadRecordsByParent(int intView)
    {
        RecordEntry[] recordsRet = new RecordEntry[0];
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507110217);

        // intView goes in as a parameter here, unlike the literal form GetRecordDataSet uses.
        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(507030077);
        db.Parameter.Value = intView;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;
        db.Reader = db.Command.ExecuteReader();

        while (db.Reader.Read() == true)
        {
            int intTop = recordsRet.Length;
            // The array grows by one for each row read. Array.Resize copies the existing entries
            // into a new array and leaves the added slot at its default, and that slot's fields
            // are then set in place.
            System.Array.Resize<RecordEntry>(ref recordsRet, intTop + 1);

            recordsRet[intTop].Id = int.Parse(db.Reader[ResourceStrings.Lookup(507110276)].ToString());
            recordsRet[intTop].Code = db.Reader[ResourceStrings.Lookup(507110281)].ToString();
            recordsRet[intTop].Notes = db.Reader[ResourceStrings.Lookup(507007886)].ToString();
            recordsRet[intTop].Number = int.Parse(db.Reader[ResourceStrings.Lookup(507101598)].ToString());
        }

        db.Reader.Close();

        return recordsRet;
    }

    /// <summary>
    /// Fills a table for intView, adding the date fragment and the two date parameters only when
    /// boolDate is true. daySt and dayEn are passed as given, without cutting them to the date
    /// part.
    /// </summary>
    public System.Data.DataSet GetDateRangeDataSet(int intView, System.DateTime daySt,
        System.DateTime dayEn, bool boolDate)
    {
        System.Data.DataSet dtRet = new System.Data.DataSet();

        string strSql = ResourceStrings.Lookup(507110328);
        strSql += ResourceStrings.Lookup(507110376);
        strSql += ResourceStrings.Lookup(507109956);

        if (boolDate == true)
        {
            strSql += ResourceStrings.Lookup(507110029);
        }

        strSql += ResourceStrings.Lookup(507110110);

        db.Command.Parameters.Clear();
        // SelectCommand is set before the text and parameters, which still works because it refers
        // to the same Command object they are applied to.
        db.Adapter.SelectCommand = db.Command;
        db.Command.CommandText = strSql;

        db.NewIntParameter();
        // intView is always the first parameter; the two date parameters follow only in date mode.
        db.Parameter.ParameterName = ResourceStrings.Lookup(507014781);
        db.Parameter.Value = intView;
        db.Command.Parameters.Add(db.Parameter);

        if (boolDate == true)
        {
            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = daySt;
            db.Command.Parameters.Add(db.Parameter);

            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = dayEn;
            db.Command.Parameters.Add(db.Parameter);
        }

        db.Adapter.Fill(dtRet);
        return dtRet;
    }

    /// <summary>
    /// Returns the scalar of a count query, with intType and intOpt appended as literals and
    /// intUser sent as a parameter. A result that does not parse as an integer gives 0.
    /// </summary>
    public int CountRecords(int intUser, int intType, int intOpt)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507109654);

        strSql = string.Concat(new object[] { strSql,
            ResourceStrings.Lookup(507000742), intType,
            ResourceStrings.Lookup(507109718), intOpt,
            ResourceStrings.Lookup(507000367) });

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506995589);
        db.Parameter.Value = intUser;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;

        strSql = db.Command.ExecuteScalar().ToString();
        int intRet = 0;
        int.TryParse(strSql, out intRet);

        return intRet;
    }

    /// <summary>
    /// Works like CountRecords but has no type value in the text; only intOpt is appended, and
    /// intUser is the parameter.
    /// </summary>
    public int CountByPeriod(int intUser, int intOpt)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507109778);

        strSql = string.Concat(new object[] { strSql,
            ResourceStrings.Lookup(507109718), intOpt,
            ResourceStrings.Lookup(507000367) });

        db.NewIntParameter();
        db.Parameter.ParameterName = ResourceStrings.Lookup(506995589);
        db.Parameter.Value = intUser;
        db.Command.Parameters.Add(db.Parameter);

        db.Command.CommandText = strSql;

        strSql = db.Command.ExecuteScalar().ToString();
        int intRet = 0;
        int.TryParse(strSql, out intRet);

        return intRet;
    }

    /// <summary>
    /// Unlike the availability checks, this returns HasRows as it is: true when the query for intID
    /// yields at least one row.
    /// </summary>
    public bool HasChildRecords(int intID)
    {
        db.Command.Parameters.Clear();
        db.Command.CommandText =
            ResourceStrings.Lookup(507109840) + intID;

        db.Reader = db.Command.ExecuteReader();

        bool boolRet = false;

        db.Reader.Read();
        boolRet = db.Reader.HasRows;

        db.Reader.Close();

        return boolRet;
    }

    /// <summary>
    /// Builds one report from three tables filled into the same DataSet under different names, each
    /// bound to the report table of the same name, then shows it without waiting. The first and
    /// third queries filter dates with parameters, while the second writes the dates into its text.
    /// intCashier and intStore go in as literals.
    /// </summary>
    public void ShowAccountReport(int intCashier, int intStore, System.DateTime daySt,
        System.DateTime dayEn, bool boolDate)
    {
        db.Command.Parameters.Clear();

        string strSql = ResourceStrings.Lookup(507109858);
        strSql += ResourceStrings.Lookup(507109440);
        strSql = strSql + ResourceStrings.Lookup(507109597) + intCashier;
        strSql = strSql + ResourceStrings.Lookup(507113319) + intStore;

        // When boolDate is false, the date fragment and its two parameters are both left out
        // together.
        if (boolDate == true)
        {
            strSql += ResourceStrings.Lookup(507110029);

            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = daySt;
            db.Command.Parameters.Add(db.Parameter);

            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = dayEn;
            db.Command.Parameters.Add(db.Parameter);
        }

        strSql += ResourceStrings.Lookup(507037120);

        ChargeReport report = new ChargeReport();
        System.Data.DataSet dt = new System.Data.DataSet();

        db.Command.CommandText = strSql;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dt, ResourceStrings.Lookup(507113398));
        report.Database.Tables[ResourceStrings.Lookup(507113398)].SetDataSource(dt.Tables[ResourceStrings.Lookup(507113398)]);

        // Parameters are cleared because the second query carries its dates as text rather than as
        // parameters.
        db.Command.Parameters.Clear();

        strSql = ResourceStrings.Lookup(507113380);

        if (boolDate == true)
        {
            // Each date is written as year, month and day numbers joined by fragments, with no
            // zero padding: a month of 3 and a day of 5 appear as 3 and 5, not 03 and 05.
            strSql = string.Concat(new object[] { strSql,
                ResourceStrings.Lookup(507004009), daySt.Year,
                ResourceStrings.Lookup(507004084), daySt.Month,
                ResourceStrings.Lookup(507004084), daySt.Day,
                ResourceStrings.Lookup(507004092), dayEn.Year,
                ResourceStrings.Lookup(507004084), dayEn.Month,
                ResourceStrings.Lookup(507004084), dayEn.Day });
        }

        strSql = string.Concat(new object[] { strSql,
            ResourceStrings.Lookup(507113419), intStore,
            ResourceStrings.Lookup(507000367) });

        db.Command.CommandText = strSql;
        db.Adapter.SelectCommand = db.Command;
        // Fill adds this table to dt next to the first one, because the table names differ.
        db.Adapter.Fill(dt, ResourceStrings.Lookup(507113030));
        report.Database.Tables[ResourceStrings.Lookup(507113030)].SetDataSource(dt.Tables[ResourceStrings.Lookup(507113030)]);

        db.Command.Parameters.Clear();

        strSql = ResourceStrings.Lookup(507036917);
        strSql += ResourceStrings.Lookup(507036579);

        // AppState.Settings.UseDetailedQuery picks one of two fragments for the middle of the
        // third query.
        if (AppState.Settings.UseDetailedQuery)
            strSql += ResourceStrings.Lookup(507036193);
        else
            strSql += ResourceStrings.Lookup(507036231);

        strSql += ResourceStrings.Lookup(507113033);
        // The third query filters by intCashier only; intStore is not used in it.
        strSql = strSql + ResourceStrings.Lookup(507112748) + intCashier;

        if (boolDate == true)
        {
            strSql += ResourceStrings.Lookup(507110029);

            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010019);
            db.Parameter.Value = daySt;
            db.Command.Parameters.Add(db.Parameter);

            db.NewDateParameter();
            db.Parameter.ParameterName = ResourceStrings.Lookup(507010025);
            db.Parameter.Value = dayEn;
            db.Command.Parameters.Add(db.Parameter);
        }

        db.Command.CommandText = strSql;
        db.Adapter.SelectCommand = db.Command;
        db.Adapter.Fill(dt, ResourceStrings.Lookup(507035739));
        report.Database.Tables[ResourceStrings.Lookup(507035739)].SetDataSource(dt.Tables[ResourceStrings.Lookup(507035739)]);

        // Show returns at once, so the report stays open while the caller continues.
        ReportViewerForm frm = new ReportViewerForm(report, false, new string[0]);
        frm.Show();
    }
}
