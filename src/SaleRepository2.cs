/*
 * Reads and writes sales invoice headers, their line items and related records through one
 * ReportDataCommand per instance, with command text taken from ResourceStrings lookups and values
 * either bound as parameters or concatenated into the text. Saving is a chain: SaveOrUpdate uses
 * GetFlag to choose between a new save and adding to an existing key, and SaveInvoice writes the
 * header with a number from NextSequence, reads a key back with NextDocumentNumber, settles number
 * clashes in FindFreeSlot, then runs InsertLines and ArchiveRecord. InsertInvoice and
 * UpdateInvoice rewrite an existing header and then run the same DeleteById, InsertLines,
 * ArchiveRecord tail. All database methods reuse db.myp and db.myr, so one instance must not run
 * two of them at once, and a nested call has to come before the caller adds its own parameters.
 * Labels, StatusNames and mode are static and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;




/// <summary>
/// The only instance state is db. Session, level and mode filters come from SessionLog,
/// EntryRepository, AppState and ItemGateway at the moment each command is built, so one instance
/// follows whichever session or level is current at that time.
/// </summary>
class SaleRepository2  //sales invoice module
{
    /// <summary>
    /// Each method sends every command through db.myp and every reader through db.myr, and closes
    /// db.myr before the next command runs on db.myp. A method that calls another one therefore
    /// gets the command back with different text and parameters.
    /// </summary>
    ReportDataCommand db = new ReportDataCommand();
    /// <summary>
    /// Replaces entries 1 to 3 of the static Labels array, but only when Spacing is 1 and
    /// ShowAddress is off. Because Labels is static, constructing any instance changes the labels
    /// seen by every reader of SaleRepository2.Labels for the rest of the process, and entries 0
    /// and 4 keep their initial lookups. The static initializer has already filled Labels before
    /// this body runs.
    /// </summary>
    public SaleRepository2()
    {
        if (ConfigLoader.Options.Spacing == 1)
        {
            if (!ConfigLoader.Options.ShowAddress)
            {
                Labels[1] = ResourceStrings.Lookup(507422212);
                Labels[2] = ResourceStrings.Lookup(507422263);
                Labels[3] = ResourceStrings.Lookup(507422244);
            }

        }
    }
    /// <summary>
    /// Five labels at indexes 0 to 4; the constructor may overwrite indexes 1 to 3.
    /// </summary>
    public static string[] Labels = new string[] { ResourceStrings.Lookup(507462939), ResourceStrings.Lookup(507462968), ResourceStrings.Lookup(507060530), ResourceStrings.Lookup(507462997), ResourceStrings.Lookup(507462980) };
    /// <summary>
    /// Eleven entries. Index 0 is an empty string, so a status from 1 to 10 can index its name
    /// directly and a status of 0 yields an empty label.
    /// </summary>
    public static string[] StatusNames = new string[] { "", ResourceStrings.Lookup(507463029), ResourceStrings.Lookup(507463008), ResourceStrings.Lookup(507463045), ResourceStrings.Lookup(507463092), ResourceStrings.Lookup(507463081), ResourceStrings.Lookup(507463116), ResourceStrings.Lookup(507463139), ResourceStrings.Lookup(507462672), ResourceStrings.Lookup(507462709), ResourceStrings.Lookup(507462738) };
    /// <summary>
    /// Static, so SetMode on one instance changes what GetMode returns on every instance.
    /// </summary>
    static int mode = 0;
    public void SetMode(int i) { 
     mode = i;
    }
    public int GetMode()
    {
        return mode;
    }

    /// <summary>
    /// Doubles every single quote so a value can sit inside a quoted literal in concatenated
    /// command text: it's becomes it''s. Null comes back as null, which string concatenation then
    /// treats as an empty string.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    #region sales invoice all methods

    /// <summary>
    /// Runs one scalar query with the current SessionLog id bound and returns the result as a
    /// double. When the scalar's text does not parse (a DBNull, for example, turns into an empty
    /// string), TryParse leaves j at 0 and 0 is returned.
    /// </summary>
    public double GetTotalAmount()
    {
              
        db.myp.Parameters.Clear();
        db.myp.CommandText = ResourceStrings.Lookup(507422295);
        db.myy();
        db.mys.ParameterName = ResourceStrings.Lookup(507159733);
        db.mys.Value = SessionLog.GetCurrentId();
        db.myp.Parameters.Add(db.mys);
        double j = 0;
        double.TryParse(db.myp.ExecuteScalar().ToString(), out j);
        return j;
     }
    //الحصول على رقم الفاتوره
    public int NextSequence(int type)
    {
        // Returns one more than the scalar this query yields, so a scalar of 17 gives 18 and an
        // empty or unparsable result gives 1. The method only reads, so two callers can get the
        // same value; FindFreeSlot re-checks the number after the header is written. The text
        // starts with the literal 5 and the current entry level, and the settings below change or
        // extend it.
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507422366) + 5 + ResourceStrings.Lookup(507128782) + EntryRepository.GetCurrentLevel();
        if (AppState.Settings.Option98)
        {
            // With Option98 on, the default start is discarded and a different prefix is combined
            // with the level.
            s = ResourceStrings.Lookup(507422377) + EntryRepository.GetCurrentLevel();
            s += ResourceStrings.Lookup(507421970);
        }
        // With Option96 on, the type argument is appended to the text.
        if (AppState.Settings.Option96) s = s + ResourceStrings.Lookup(507422070) + type;

        if (AppState.Settings.Option97)
        {
            s = s + ResourceStrings.Lookup(507422048) + SessionLog.GetCurrentId();
            // With Option96 on as well, the extra clause is added only for type 2 or 3; with
            // Option96 off it is always added after the session id.
            if (AppState.Settings.Option96)
            {
                if (type == 3 || type == 2) s += ResourceStrings.Lookup(507422106);
            }
            else s += ResourceStrings.Lookup(507422106);
            s += ResourceStrings.Lookup(507000367);
        }
        db.myp.CommandText = s;
        // The scalar object is turned into text before parsing; DBNull becomes an empty string,
        // which fails TryParse and leaves j at 0.
        s = db.myp.ExecuteScalar().ToString();
        int j = 0;
        int.TryParse(s, out j);
        j++;
        return j;
    }
    /// <summary>
    /// Works in two phases. First it runs one or four level-scoped commands, depending on Option96.
    /// Then it reads a list of ids and, for each id k, runs a fixed sequence: a command for k, a
    /// scalar read into n, three commands that combine n and k, and a parameterised command with n,
    /// the value 1 and the current entry id. The later four commands use n, so the scalar read must
    /// stay ahead of them.
    /// </summary>
    public void RecalculateBalances()
    {
        db.myp.Parameters.Clear();
        string s = string.Empty;
        // Option96 selects four commands, each built from the same prefix and the current level
        // with a different suffix; otherwise a single command covers the level.
        if (AppState.Settings.Option96)
        {
            s = ResourceStrings.Lookup(507422135) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507422199);
            db.myp.CommandText = s; db.myp.ExecuteNonQuery();
            s = ResourceStrings.Lookup(507422135) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507135552);
            db.myp.CommandText = s; db.myp.ExecuteNonQuery();
            s = ResourceStrings.Lookup(507422135) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507422205);
            db.myp.CommandText = s; db.myp.ExecuteNonQuery();
            s = ResourceStrings.Lookup(507422135) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507422179);
            db.myp.CommandText = s; db.myp.ExecuteNonQuery();
            
        }
        else
        {
            s = ResourceStrings.Lookup(507422185) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507000367);
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();
        }
        int[] ia = new int[0];
        db.myp.Parameters.Clear();
        // The literals 1, 7 and 8 and the current level are concatenated into the list query.
        s = ResourceStrings.Lookup(507421731) + 1 + ResourceStrings.Lookup(506989385) + 7 + ResourceStrings.Lookup(506989385) + 8 + ResourceStrings.Lookup(507421802) + EntryRepository.GetCurrentLevel();
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        // The ids are buffered into ia, which grows by one element per row, and the reader is
        // closed before the loop because the loop runs further commands on the same db.myp.
        // int.Parse throws if a value is not an integer.
        while (db.myr.Read()) { int s1 = ia.Length; System.Array.Resize(ref ia, ia.Length + 1); ia[s1] = int.Parse(db.myr[0].ToString()); }
        db.myr.Close();
        foreach (int k in ia)
        {
            db.myp.Parameters.Clear();
            s = ResourceStrings.Lookup(507421829);
            s = s + ResourceStrings.Lookup(507421589) + k;
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();
            db.myp.Parameters.Clear();
            s = ResourceStrings.Lookup(507421335);
            db.myp.CommandText = s;
            s = db.myp.ExecuteScalar().ToString();
            // int.Parse throws on an empty or non-numeric scalar, which stops the loop for the
            // remaining ids; this method does not reverse commands that already ran for earlier
            // ids.
            int n = int.Parse(s);
            db.myp.Parameters.Clear();
            s = ResourceStrings.Lookup(507421375) + k;
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();
            db.myp.Parameters.Clear();
            s = ResourceStrings.Lookup(507421383) + n + ResourceStrings.Lookup(507080401) + k;
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();
            db.myp.Parameters.Clear();
            s = ResourceStrings.Lookup(507421409) + n + ResourceStrings.Lookup(507080401) + k;
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();
            db.myp.Parameters.Clear();
            s = ResourceStrings.Lookup(507420937) + n + ResourceStrings.Lookup(507080401) + k;
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();
            db.myp.Parameters.Clear();
            s = ResourceStrings.Lookup(507421021);
            // This last step binds its values as parameters, while the earlier steps in the loop
            // concatenate n and k into the text.
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = n; db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = 1; db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();

        }
    }
    /// <summary>
    /// Returns the scalar for the current entry id unchanged, with no +1 as in NextSequence, and 0
    /// when it cannot be parsed. SaveInvoice calls it right after writing the header and uses the
    /// result as the key for the lines and every later step, so it has to run after that write.
    /// </summary>
    public int NextDocumentNumber()
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507420686) + 5 ?? string.Empty;
        db.myp.CommandText = s;
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
        s = db.myp.ExecuteScalar().ToString();
        int j = 0; int.TryParse(s, out j);
        return j;


    }

    /// <summary>
    /// Checks whether number is already taken, using the same level, Option98, Option96 and
    /// Option97 filters as NextSequence, with number and id bound. It returns the first number
    /// whose check gives 0 or an unparsable result. Example: 41 clashes, NextSequence returns 42,
    /// 42 is written for id, the recursive check gives 0, and 42 is returned. Retries are not
    /// limited.
    /// </summary>
    public int FindFreeSlot(int id, int number, int type)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507420798) + 5 ?? string.Empty;
        s = s + ResourceStrings.Lookup(507128782) + EntryRepository.GetCurrentLevel();
        if (AppState.Settings.Option98) s += ResourceStrings.Lookup(507421970);
        if (AppState.Settings.Option96) s = s + ResourceStrings.Lookup(507422070) + type;
        if (AppState.Settings.Option97) s = s + ResourceStrings.Lookup(507420880) + SessionLog.GetCurrentId();
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507104335); db.mys.Value = number; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = id; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;

        //بعد جلب رقم الفاتوره الجديد واثناء الحفظ ممكن مستخدم ثاني يكون قد حفظ في نفس الوقت فاتورة بهذا الرقم 
        int k = 0; int.TryParse(db.myp.ExecuteScalar().ToString(), out k);
        // A scalar above 0 counts as a clash; 0 or an unparsable result ends the search.
        if (k > 0)
        {
            db.myp.Parameters.Clear();
            s = ResourceStrings.Lookup(507104269);
            // NextSequence clears db.myp.Parameters and replaces CommandText, so it is called
            // after the clear and before the parameters below are added and CommandText is set.
            number = NextSequence(type);	//جلب الرقم الجديد
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507104335); db.mys.Value = number; db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = id; db.myp.Parameters.Add(db.mys);
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();
            // The new number is checked again with the same id and type, because another save can
            // take it in the meantime.
            return FindFreeSlot(id, number, type);
        }
        return number;
    }

    /// <summary>
    /// Runs one parameterised command for i. InsertInvoice and UpdateInvoice call it with their
    /// Number just before InsertLines.
    /// </summary>
    public void DeleteById(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507075527);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
    }

    /// <summary>
    /// Runs one command per element of j, each binding the key i and that line's fields as
    /// parameters; an empty array runs no command. The text is rebuilt from the same two lookups
    /// for every line.
    /// </summary>
    public void InsertLines(int i, LineItem[] j)
    {
        int k = 0;
        foreach (LineItem l in j)
        {
            db.myp.Parameters.Clear();
            string s = ResourceStrings.Lookup(507420876);
            s += ResourceStrings.Lookup(507424624);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050024); db.mys.Value = l.ProductId; db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507075751); db.mys.Value = l.SupplierId; db.myp.Parameters.Add(db.mys);
            db.mza();
            db.mys.ParameterName = ResourceStrings.Lookup(507075798); db.mys.Value = l.Cost; db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050102); db.mys.Value = l.UnitId; db.myp.Parameters.Add(db.mys);
            db.mza();
            db.mys.ParameterName = ResourceStrings.Lookup(507050104); db.mys.Value = l.Price; db.myp.Parameters.Add(db.mys);
            db.mza();
            db.mys.ParameterName = ResourceStrings.Lookup(507050093); db.mys.Value = l.WholesalePrice; db.myp.Parameters.Add(db.mys);
            db.mza();
            db.mys.ParameterName = ResourceStrings.Lookup(507050141); db.mys.Value = l.RetailPrice; db.myp.Parameters.Add(db.mys);
            // k starts at 0 and the loop does not change it, so every line binds 0 here.
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050125); db.mys.Value = k; db.myp.Parameters.Add(db.mys);
            db.mza();
            db.mys.ParameterName = ResourceStrings.Lookup(507050171); db.mys.Value = l.Weight; db.myp.Parameters.Add(db.mys);
            db.mza();
            db.mys.ParameterName = ResourceStrings.Lookup(507346785); db.mys.Value = l.Length; db.myp.Parameters.Add(db.mys);
            db.mza();
            db.mys.ParameterName = ResourceStrings.Lookup(507346836); db.mys.Value = l.Width; db.myp.Parameters.Add(db.mys);
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();

        }

    }

    /// <summary>
    /// Writes a new header for j, then finishes in a fixed order: it reads key l with
    /// NextDocumentNumber, settles the number with FindFreeSlot, inserts the lines in k, runs
    /// ArchiveRecord, and for Year 2 runs one more command. It returns l. The out i receives the
    /// final number, which differs from j.Id when FindFreeSlot had to take a new one. j.Id is
    /// overwritten here.
    /// </summary>
    public int SaveInvoice(out int i, Invoice j, LineItem[] k)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507424762);
        s = s + ResourceStrings.Lookup(507424377);
        s = s + ResourceStrings.Lookup(507424425);
        s = s + ResourceStrings.Lookup(507424039);
        // Priority, Discount, Status, Total, Paid and Remaining enter the text in their ToString
        // form through string.Concat; the remaining fields are bound as parameters below.
        s = string.Concat(new object[] { s, ResourceStrings.Lookup(507424187), j.Priority, ResourceStrings.Lookup(506989385), j.Discount, ResourceStrings.Lookup(506989385), j.Status, ResourceStrings.Lookup(506989385), j.Total, ResourceStrings.Lookup(506989385), j.Paid, ResourceStrings.Lookup(506989385), j.Remaining, ResourceStrings.Lookup(506989385) });
        s = s + ResourceStrings.Lookup(507424170);
        // NextSequence clears db.myp.Parameters and sets its own CommandText, so it runs after s
        // is built and before any parameter is added; CommandText is taken from s only at the end.
        // j.Year is passed as the type.
        j.Id = NextSequence(j.Year);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507045789); db.mys.Value = j.BranchId; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507077902); db.mys.Value = j.CustomerId; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507104335); db.mys.Value = j.Id; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507076029); db.mys.Value = 5; db.myp.Parameters.Add(db.mys);
        // Only the date part of the current local time is bound.
        db.myz(); db.mys.Value = DateTime.Now.Date; db.mys.ParameterName = ResourceStrings.Lookup(507050750); db.myp.Parameters.Add(db.mys);
        db.mza(); db.mys.ParameterName = ResourceStrings.Lookup(507050723); db.mys.Value = j.Credit; db.myp.Parameters.Add(db.mys);
        db.mza(); db.mys.ParameterName = ResourceStrings.Lookup(507077927); db.mys.Value = j.Opening; db.myp.Parameters.Add(db.mys);
        db.mza(); db.mys.ParameterName = ResourceStrings.Lookup(507050270); db.mys.Value = j.Debit; db.myp.Parameters.Add(db.mys);
        db.mza(); db.mys.ParameterName = ResourceStrings.Lookup(507050243); db.mys.Value = j.Balance; db.myp.Parameters.Add(db.mys);
        db.mza(); db.mys.ParameterName = ResourceStrings.Lookup(507076000); db.mys.Value = j.Rate; db.myp.Parameters.Add(db.mys);
        // Binds an empty string unless Year is 3, in which case a looked-up string is bound
        // instead.
        db.myv(); db.mys.ParameterName = ResourceStrings.Lookup(506998615); db.mys.Value = string.Empty; if (j.Year == 3) db.mys.Value = ResourceStrings.Lookup(507423790); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507114337); db.mys.Value = j.Level; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507077992); db.mys.Value = j.Year; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507224528); db.mys.Value = j.TaxId; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507078068); db.mys.Value = j.Hour; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507423811); db.mys.Value = j.SupplierId; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507423871); db.mys.Value = j.UnitId; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507078041); db.mys.Value = j.Month; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507078055); db.mys.Value = j.Day; db.myp.Parameters.Add(db.mys);
        db.myv(); db.mys.ParameterName = ResourceStrings.Lookup(507050279); db.mys.Value = j.Code; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050292); db.mys.Value = j.Sequence; db.myp.Parameters.Add(db.mys);
        db.mza(); db.mys.Value = j.Closing; db.mys.ParameterName = ResourceStrings.Lookup(507342970); db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
        // l is read after the ExecuteNonQuery above, because every later step is keyed by it.
        int l = NextDocumentNumber();
        // Argument order: l is FindFreeSlot's id, j.Id its number and j.Year its type.
        i = FindFreeSlot(l, j.Id, j.Year);
        InsertLines(l, k);
        ArchiveRecord(l);
        // Year 2 adds one more command with ReferenceTableName in its text, binding l, the
        // ItemGateway mode and the current entry id.
        if (j.Year == 2)
        {
            db.myp.Parameters.Clear();
            s = ResourceStrings.Lookup(507058164) + RecordRepository10.ReferenceTableName + ResourceStrings.Lookup(507077770);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = l; db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();
        }
        return l;
    }
    /// <summary>
    /// Reads a stored value for i, adds one, and writes the result in two commands with an
    /// UpdateRemark call between them. Example: a scalar of 3 gives j = 4, which is written, added
    /// to the remark text passed to UpdateRemark, and written again by the final command. An
    /// unparsable scalar counts as 0, so the first value written is 1.
    /// </summary>
    public void ArchiveRecord(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507367257) + i;
        db.myp.CommandText = s;
        s = db.myp.ExecuteScalar().ToString();
        int j = 0; 
        int.TryParse(s, out j);
        j++;
        s = ResourceStrings.Lookup(507367302);
        s = s + ResourceStrings.Lookup(507366923) + j + ResourceStrings.Lookup(507366946) + i;
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
        s = ResourceStrings.Lookup(507423854) + j;
        UpdateRemark(i, s);
        s = ResourceStrings.Lookup(507367077) + j + ResourceStrings.Lookup(507367119) + i;
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
    }
    /// <summary>
    /// Compares the scalar stored for i with j, with an unparsable scalar counting as 0. A stored 5
    /// against j = 5 returns false, and when nothing parses, j = 0 returns false and any other j
    /// returns true.
    /// </summary>
    public bool IsDifferentVersion(int i, int j)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507423925) + i;
        db.myp.CommandText = s;
        s = db.myp.ExecuteScalar().ToString();
        int k = 0;
        int.TryParse(s, out k);
        return k != j;
    }
    /// <summary>
    /// GetFlag on j.Hour picks the path. A result of 0 leads to a new save through SaveInvoice and
    /// a history pass that skips its first step. Any other result is used as an existing key l: the
    /// lines in k are added, history runs including its first step, the Code and UnitId commands
    /// run when those fields are set, the rounded amount is refreshed, and ArchiveRecord runs last.
    /// Both paths assign i and return l.
    /// </summary>
    public int SaveOrUpdate(out int i, Invoice j, LineItem[] k)
    {
        int l = GetFlag(j.Hour);
        if (l == 0)
        {
            l = SaveInvoice(out i, j, k);
            RecordLineHistory(l, false, k);
        }
        else
        {
            InsertLines(l, k);
            RecordLineHistory(l, true, k);
            db.myp.Parameters.Clear();
            // Code is escaped before it goes into the text. The command is built even when Code is
            // empty, but it only runs when Code is not empty.
            string s = ResourceStrings.Lookup(507058164) + EscapeSql(j.Code) + ResourceStrings.Lookup(507077770);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = l; db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
            db.myp.CommandText = s;
            if (j.Code != string.Empty) db.myp.ExecuteNonQuery();
            // A UnitId of 0 skips this command.
            if (j.UnitId != 0)
            {
                db.myp.Parameters.Clear();
                s = ResourceStrings.Lookup(507423937);
                db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507423871); db.mys.Value = j.UnitId; db.myp.Parameters.Add(db.mys);
                db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = l; db.myp.Parameters.Add(db.mys);
                db.myp.CommandText = s;
                db.myp.ExecuteNonQuery();
            }
            // Stores the rounded amount for l before the invoice is reloaded below.
            UpdateRoundedAmount(l);
            // i is taken from the reloaded record rather than from j.Id.
            i = LoadInvoiceFull(l).Id;
            ArchiveRecord(l);
        }
        return l;
    }
    /// <summary>
    /// Runs a first command for key i only when j is true, then one command per line in k with Cost
    /// and the escaped Sku and Barcode concatenated into the text, and the key, mode and entry id
    /// bound. The first command's parameters are prepared even when j is false, and the loop clears
    /// them before each line. With an empty k, only the optional first command can run.
    /// </summary>
    private void RecordLineHistory(int i, bool j, LineItem[] k)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507423489);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        if (j) db.myp.ExecuteNonQuery();
        foreach (LineItem l in k)
        {
            db.myp.Parameters.Clear();
            s = ResourceStrings.Lookup(507058164) + l.Cost + ResourceStrings.Lookup(507008502) + EscapeSql(l.Sku) + ResourceStrings.Lookup(507008502) + EscapeSql(l.Barcode) + ResourceStrings.Lookup(507077770);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
            db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
            db.myp.CommandText = s;
            db.myp.ExecuteNonQuery();
        }
    }
    /// <summary>
    /// Runs two commands in order: the first binds j and i, the second puts the escaped text k into
    /// the command text and binds the key, mode and entry id.
    /// </summary>
    public void SetNote(int i, int j, string k)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507423695);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507423242); db.mys.Value = j; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
        db.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507423288) + EscapeSql(k) + ResourceStrings.Lookup(507077770);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
    }
    /// <summary>
    /// Reads the first column of the first row for i, rounds it to two places, writes that value
    /// back for i and returns it. Without a row, s is not replaced by a column value and the parse
    /// result decides j. Math.Round defaults to round-half-to-even; 12.3456 becomes 12.35.
    /// GetRoundedAmount performs the same read without the write.
    /// </summary>
    public double UpdateRoundedAmount(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507422997);
        db.myy();
        db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        double j = 0;
        // Read is called only once, so only the first row's first column can be used.
        db.myr.Read();
        if (db.myr.HasRows)
        {
            s = db.myr[0].ToString();
        }
        db.myr.Close();
        double.TryParse(s, out j);
        j = Math.Round(j, 2);
        db.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507423046);
        db.mza(); db.mys.ParameterName = ResourceStrings.Lookup(507014781); db.mys.Value = j; db.myp.Parameters.Add(db.mys);
        db.myy();
        db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
        return j;
    }
    /// <summary>
    /// Same read and two-place rounding as UpdateRoundedAmount, but nothing is written.
    /// </summary>
    public double GetRoundedAmount(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507422997);
        db.myy();
        db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        double j = 0;
        db.myr.Read();
        if (db.myr.HasRows)
        {
            s = db.myr[0].ToString();
        }
        db.myr.Close();
        double.TryParse(s, out j);
        j = Math.Round(j, 2);
        return j;
    }
    /// <summary>
    /// The session id is concatenated into the text, and i is bound as a parameter.
    /// </summary>
    public void ClearTotals(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507423135) + SessionLog.GetCurrentId() + ResourceStrings.Lookup(507423164);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
    }
    /// <summary>
    /// Binds i, the ItemGateway mode, the current entry id and the text j. ArchiveRecord calls it
    /// with a label followed by its new count.
    /// </summary>
    public void UpdateRemark(int i, string j)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507423199);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
        db.myv();
        db.mys.ParameterName = ResourceStrings.Lookup(507422757); db.mys.Value = j; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
    }
    /// <summary>
    /// Rewrites the header selected by i.Number, with most numeric fields concatenated into the
    /// text, the session id always included and BranchId only when it is not 0. It then runs one
    /// command keyed by Number, followed by DeleteById, InsertLines with j and ArchiveRecord on
    /// i.Number, the same tail as UpdateInvoice. No new number is taken here.
    /// </summary>
    public void InsertInvoice(Invoice i, LineItem[] j)
    {
        db.myp.Parameters.Clear();
        // Rate, Balance, Debit and Credit, then the status and payment fields, are concatenated in
        // their ToString form.
        string s = string.Concat(new object[] { ResourceStrings.Lookup(507422761), i.Rate, ResourceStrings.Lookup(507422793), i.Balance, ResourceStrings.Lookup(507422843), i.Debit, ResourceStrings.Lookup(507422829), i.Credit });
        s = string.Concat(new object[] { s, ResourceStrings.Lookup(507422873), i.Priority, ResourceStrings.Lookup(507422857), i.Discount, ResourceStrings.Lookup(507422884), i.Status, ResourceStrings.Lookup(507422935), i.Total, ResourceStrings.Lookup(507422917), i.Paid, ResourceStrings.Lookup(507422960), i.Remaining });
        s = s + ResourceStrings.Lookup(507467542) + SessionLog.GetCurrentId();
        // A BranchId of 0 leaves this part out of the text entirely.
        if (i.BranchId != 0) s = s + ResourceStrings.Lookup(507467555) + i.BranchId;
        s = string.Concat(new object[] { s, ResourceStrings.Lookup(507467603), i.Closing, ResourceStrings.Lookup(507080401), i.Number });
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507114337); db.mys.Value = i.Level; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
        db.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507467585);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i.Number; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
        // The tail runs in the order DeleteById, InsertLines, ArchiveRecord, all keyed by
        // i.Number.
        DeleteById(i.Number);
        InsertLines(i.Number, j);
        ArchiveRecord(i.Number);
    }
    /// <summary>
    /// The first command has i concatenated into the text; the second binds i, the mode and the
    /// current entry id.
    /// </summary>
    public void DeleteRecord(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507467298) + i;
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
        db.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507467389);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
    }
    /// <summary>
    /// Concatenates the literal 9 into the text, binds i and the value 3, and returns whether the
    /// reader produced any row.
    /// </summary>
    public bool HasRecords(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507467067) + 9 + ResourceStrings.Lookup(507000367);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507078068); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507030077); db.mys.Value = 3; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        bool j = false;
        db.myr = db.myp.ExecuteReader();
        db.myr.Read();
        j = db.myr.HasRows;
        db.myr.Close();
        return j;
    }
    /// <summary>
    /// Builds one ItemRecord3 per row and grows the array by one each time, so n rows copy it n
    /// times. No rows gives an empty array.
    /// </summary>
    public ItemRecord3[] GetRecordList(int i)
    {
        db.myp.Parameters.Clear();
        ItemRecord3[] j = new ItemRecord3[0];
        string s = ResourceStrings.Lookup(507467173) + 9 + ResourceStrings.Lookup(507466769);
        // The literals 3 and 9 and the key i are concatenated into the text here; GetRecord binds
        // 3 and its key as parameters instead.
        s = string.Concat(new object[] { s, ResourceStrings.Lookup(507466848), 3, ResourceStrings.Lookup(507466971), 9, ResourceStrings.Lookup(507466980), i, ResourceStrings.Lookup(507466500) });

        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        while (db.myr.Read())
        {
            System.Array.Resize(ref j, j.Length + 1);
            ItemRecord3 l = new ItemRecord3();
            // int.Parse and bool.Parse throw on text they cannot read (bool.Parse accepts True or
            // False in any case); Type falls back to 0 through TryParse.
            l.Id = int.Parse(db.myr[ResourceStrings.Lookup(507438948)].ToString());
            l.IsActive = bool.Parse(db.myr[ResourceStrings.Lookup(507466554)].ToString());
            int.TryParse(db.myr[ResourceStrings.Lookup(506993176)].ToString(), out l.Type);
            l.Name = db.myr[ResourceStrings.Lookup(507439026)].ToString();
            j[j.Length - 1] = l;
        }
        db.myr.Close();
        return j;
    }
    /// <summary>
    /// Reads every matching row into j but returns only the first. With no row the array stays
    /// empty and j[0] throws IndexOutOfRangeException, so the key must match at least one row.
    /// Count and Level fall back to 0 when they do not parse.
    /// </summary>
    public ItemRecord3 GetRecord(int i)
    {
        db.myp.Parameters.Clear();
        ItemRecord3[] j = new ItemRecord3[0];
        string s = ResourceStrings.Lookup(507466541) + 9 + ResourceStrings.Lookup(507466769);
        s = s + ResourceStrings.Lookup(507466676) + 9 + ResourceStrings.Lookup(507466252);
        db.myy(); db.mys.Value = 3; db.mys.ParameterName = ResourceStrings.Lookup(507466331); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.Value = i; db.mys.ParameterName = ResourceStrings.Lookup(507014781); db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();

        while (db.myr.Read())
        {
            System.Array.Resize(ref j, j.Length + 1);
            ItemRecord3 k = new ItemRecord3();
            k.Id = int.Parse(db.myr[ResourceStrings.Lookup(507438948)].ToString());
            k.IsActive = bool.Parse(db.myr[ResourceStrings.Lookup(507466554)].ToString());
            int.TryParse(db.myr[ResourceStrings.Lookup(506993176)].ToString(), out k.Type);
            int.TryParse(db.myr[ResourceStrings.Lookup(507155669)].ToString(), out k.Count);
            int.TryParse(db.myr[ResourceStrings.Lookup(506992154)].ToString(), out k.Level);
            k.Name = db.myr[ResourceStrings.Lookup(507439026)].ToString();
            j[j.Length - 1] = k;

        }
        db.myr.Close();
        return j[0];
    }

    /// <summary>
    /// Filters by the current entry level and binds the value 3. StartDate and EndDate use
    /// DateTime.Parse, which follows the current culture and throws on text it cannot read.
    /// </summary>
    public ItemRecord3[] GetAllRecords()
    {
        ItemRecord3[] i = new ItemRecord3[0];

        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507466305);
        s += ResourceStrings.Lookup(507466484);
        s += ResourceStrings.Lookup(507466051) + EntryRepository.GetCurrentLevel() + ResourceStrings.Lookup(507466194);
        db.myy(); db.mys.Value = 3; db.mys.ParameterName = ResourceStrings.Lookup(507466331); db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        while (db.myr.Read())
        {
            System.Array.Resize(ref i, i.Length + 1);
            ItemRecord3 j = new ItemRecord3();

            j.Id = int.Parse(db.myr[ResourceStrings.Lookup(507438948)].ToString());
            int.TryParse(db.myr[ResourceStrings.Lookup(507466227)].ToString(), out j.Type);
            double.TryParse(db.myr[ResourceStrings.Lookup(507012012)].ToString(), out j.Amount);

            j.Name = db.myr[ResourceStrings.Lookup(507439026)].ToString();
            j.StartDate = DateTime.Parse(db.myr[ResourceStrings.Lookup(507466213)].ToString());
            j.EndDate = DateTime.Parse(db.myr[ResourceStrings.Lookup(507465749)].ToString());
            i[i.Length - 1] = j;

        }
        db.myr.Close();
        return i;
    }
    /// <summary>
    /// Returns a named column from the first row for i with the value 3 bound, or 0 when there is
    /// no row or the value does not parse. SaveOrUpdate treats 0 as a new save and any other value
    /// as the key to add lines to.
    /// </summary>
    public int GetFlag(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507465733) + 9 + ResourceStrings.Lookup(507000367);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507078068); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507030077); db.mys.Value = 3; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        int j = 0;
        db.myr = db.myp.ExecuteReader();
        db.myr.Read();
        if (db.myr.HasRows)
        {
            s = db.myr[ResourceStrings.Lookup(506993176)].ToString();
            // TryParse sets j to 0 when parsing fails.
            int.TryParse(s, out j);
        }
        else { j = 0; }
        db.myr.Close();
        return j;
    }
    /// <summary>
    /// Returns a new zero-length array on each call and runs no query.
    /// </summary>
    public int[] EmptyIdList()
    {
        int[] i = new int[0];
        return i;
    }
    /// <summary>
    /// Uses the parameter i as the result: with a row it becomes the parsed column, and
    /// int.TryParse sets it to 0 when parsing fails; with no row it is set to 0. The incoming i is
    /// concatenated into the query text.
    /// </summary>
    public int GetValueById(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507465870) + i;
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        db.myr.Read();
        if (db.myr.HasRows)
        {
            s = db.myr[ResourceStrings.Lookup(507011992)].ToString();
            int.TryParse(s, out i);
        }
        else { i = 0; }
        db.myr.Close();
        return i;
    }
    /// <summary>
    /// True when the query for i returns at least one row.
    /// </summary>
    public bool Exists(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507465937);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        db.myr.Read();
        bool j = db.myr.HasRows;
        db.myr.Close();
        return j;
    }
    /// <summary>
    /// Starts from whether a row exists for i. When that row's type column is 3, the first two
    /// amounts must also add up exactly to the third; the comparison uses double ==, so 0.1 + 0.2
    /// against 0.3 counts as unequal. A second query keyed by k then runs, and a true flag there
    /// makes the result false.
    /// </summary>
    public bool IsValidEntry(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507465937);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        db.myr.Read();
        bool j = db.myr.HasRows;
        int k = 0;
        if (j)
        {
            // k comes from the first row and keys the second query; without a row it stays 0.
            k = int.Parse(db.myr[ResourceStrings.Lookup(507329979)].ToString());
            if (int.Parse(db.myr[ResourceStrings.Lookup(507465967)].ToString()) == 3)
            {
                if (!(double.Parse(db.myr[ResourceStrings.Lookup(506987910)].ToString()) + double.Parse(db.myr[ResourceStrings.Lookup(507469599)].ToString()) == double.Parse(db.myr[ResourceStrings.Lookup(507012012)].ToString())))
                {
                    j = false;

                }
            }
        }
        db.myr.Close();
        db.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507469580);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507014781); db.mys.Value = k; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        db.myr.Read();
        // bool.Parse throws unless the column holds True or False text, so the second query has to
        // return a row with that column.
        if (bool.Parse(db.myr[ResourceStrings.Lookup(507114950)].ToString()))
        { j = false; }
        db.myr.Close();
        return j;
    }
    /// <summary>
    /// Returns false when there is no row for i, and true when the row's k column is 0. Otherwise
    /// it runs a second query with k concatenated and the value false bound, and returns whether
    /// that query produced any row.
    /// </summary>
    public bool CheckAndClear(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507465937);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        db.myr.Read();
        bool j = db.myr.HasRows; int k = 0;
        if (j)
        {
            k = int.Parse(db.myr[ResourceStrings.Lookup(507329979)].ToString());
            // The reader is closed here, before the second query reuses db.myp.
            db.myr.Close();
            if (k != 0)
            {
                db.myp.Parameters.Clear();
                s = ResourceStrings.Lookup(507357437);
                s = s + ResourceStrings.Lookup(507469659) + k;
                db.myx(); db.mys.ParameterName = ResourceStrings.Lookup(507030077); db.mys.Value = false; db.myp.Parameters.Add(db.mys);
                db.myp.CommandText = s;
                db.myr = db.myp.ExecuteReader();
                db.myr.Read();
                j = db.myr.HasRows;
                db.myr.Close();
                return j;
            }
        }
        db.myr.Close();
        return j;
    }
    /// <summary>
    /// Returns whether the record for i passes the check for its type and puts the type in j, which
    /// is 0 when there is no row. Type 3 passes only when the two amounts add exactly to the total;
    /// type 2 passes only for a second code of 2, 3, 4, 8 or 9; any other type passes as long as
    /// the row exists. Example: type 2 with code 5 returns false with j = 2.
    /// </summary>
    public bool TryGetStatus(int i, out int j)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507465937);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        db.myr.Read();
        bool k = db.myr.HasRows; int l = 0;
        if (k)
        {
            l = int.Parse(db.myr[ResourceStrings.Lookup(507465967)].ToString());

            if (l == 3)
            {
                if (!(double.Parse(db.myr[ResourceStrings.Lookup(506987910)].ToString()) + double.Parse(db.myr[ResourceStrings.Lookup(507469599)].ToString()) == double.Parse(db.myr[ResourceStrings.Lookup(507012012)].ToString())))
                {
                    k = false;
                }
            }
            else if (l == 2)
            {
                int m = int.Parse(db.myr[ResourceStrings.Lookup(507469680)].ToString());
                // Codes 3, 8, 2, 4 and 9 leave k true; any other code sets it to false.
                if (m == 3 || m == 8 || m == 2 || m == 4 || m == 9)
                { }
                else { k = false; }

            }

        }
        db.myr.Close();
        // j is set even when k is false, so the caller gets the type along with a failed check.
        j = l;
        return k;
    }
    /// <summary>
    /// Runs three queries for key i in order: a first-column amount rounded to two places (j), a
    /// second rounded amount (k, stored as Closing), and the full header row. The header query must
    /// return a row, because every field is read without a HasRows check and int.Parse and
    /// double.Parse throw on empty text.
    /// </summary>
    public Invoice LoadInvoice(int i)
    {
        double j = 0;
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507422997);
        db.myy();
        db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        db.myr.Read();
        if (db.myr.HasRows)
        {
            s = db.myr[0].ToString();
        }
        db.myr.Close();
        double.TryParse(s, out j);
        j = Math.Round(j, 2);
        double k = 0;
        db.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507469678);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        db.myr.Read();
        if (db.myr.HasRows) 
        {
            s = db.myr[0].ToString(); 
        }
        db.myr.Close();
        double.TryParse(s, out k);
        k = Math.Round(k, 2);
        db.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507465937);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;        
        db.myr = db.myp.ExecuteReader();
        Invoice l = new Invoice();        
        db.myr.Read();
        l.Number = int.Parse(db.myr[ResourceStrings.Lookup(507466227)].ToString());
        l.Id = int.Parse(db.myr[ResourceStrings.Lookup(507011992)].ToString());
        l.Day = int.Parse(db.myr[ResourceStrings.Lookup(507007774)].ToString());
        l.Opening = double.Parse(db.myr[ResourceStrings.Lookup(507018173)].ToString());
        l.Debit = double.Parse(db.myr[ResourceStrings.Lookup(507038289)].ToString());
        l.Credit = double.Parse(db.myr[ResourceStrings.Lookup(507038243)].ToString());
        l.Balance = double.Parse(db.myr[ResourceStrings.Lookup(507012012)].ToString());
        l.Rate = double.Parse(db.myr[ResourceStrings.Lookup(506987910)].ToString());
        l.Closing = k;
        // The Balance read from the row is replaced by j plus Debit minus Credit plus Opening plus
        // l.Hour as it stands at this point. Example: j 100.5, Debit 20, Credit 5 and Opening 10
        // give 125.5 plus that Hour value.
        l.Balance = j + l.Debit - l.Credit + l.Opening + l.Hour;
        l.Year = int.Parse(db.myr[ResourceStrings.Lookup(507465967)].ToString());
        l.Month = int.Parse(db.myr[ResourceStrings.Lookup(507469739)].ToString());
        l.Hour = int.Parse(db.myr[ResourceStrings.Lookup(507438917)].ToString());
        l.Minute = int.Parse(db.myr[ResourceStrings.Lookup(507469785)].ToString());
        l.Level = int.Parse(db.myr[ResourceStrings.Lookup(507469773)].ToString());
        l.WarehouseId = int.Parse(db.myr[ResourceStrings.Lookup(506992154)].ToString());
        int.TryParse(db.myr[ResourceStrings.Lookup(507014754)].ToString(), out l.BranchId);
        int.TryParse(db.myr[ResourceStrings.Lookup(507469822)].ToString(), out l.CustomerId);
        l.Date = DateTime.Parse(db.myr[ResourceStrings.Lookup(507114565)].ToString());
        l.EndDate = DateTime.Parse(db.myr[ResourceStrings.Lookup(507465749)].ToString());
        int.TryParse(db.myr[ResourceStrings.Lookup(507469334)].ToString(), out l.SupplierId);
        l.UnitId = int.Parse(db.myr[ResourceStrings.Lookup(507469317)].ToString());
        l.Sequence = int.Parse(db.myr[ResourceStrings.Lookup(507469367)].ToString());
        int.TryParse(db.myr[ResourceStrings.Lookup(507469369)].ToString(), out l.TaxId);
        l.Code = db.myr[ResourceStrings.Lookup(506987806)].ToString();
        l.Priority = int.Parse(db.myr[ResourceStrings.Lookup(507469355)].ToString());
        l.Discount = double.Parse(db.myr[ResourceStrings.Lookup(507469599)].ToString());
        l.Status = int.Parse(db.myr[ResourceStrings.Lookup(507469405)].ToString());
        l.Total = double.Parse(db.myr[ResourceStrings.Lookup(507469390)].ToString());
        l.Paid = double.Parse(db.myr[ResourceStrings.Lookup(507469438)].ToString());
        l.Remaining = double.Parse(db.myr[ResourceStrings.Lookup(507469423)].ToString());
        l.IsClosed = true;
        // IsClosed stays true only when Balance equals Rate + Discount under exact double
        // equality.
        if (!(l.Balance == l.Rate + l.Discount))
        { l.IsClosed = false; }
        db.myr.Close();

        return l;
    }


    /// <summary>
    /// Reads the header row for i without LoadInvoice's extra amount queries, so Balance and
    /// Closing come straight from their columns. Like LoadInvoice, it needs the row to exist, since
    /// every field is parsed without a HasRows check.
    /// </summary>
    public Invoice LoadInvoiceFull(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507465937);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507338394); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        Invoice j = new Invoice();
        db.myr.Read();
        j.Number = int.Parse(db.myr[ResourceStrings.Lookup(507466227)].ToString());
        j.Id = int.Parse(db.myr[ResourceStrings.Lookup(507011992)].ToString());
        j.Day = int.Parse(db.myr[ResourceStrings.Lookup(507007774)].ToString());
        j.Opening = double.Parse(db.myr[ResourceStrings.Lookup(507018173)].ToString());
        j.Debit = double.Parse(db.myr[ResourceStrings.Lookup(507038289)].ToString());
        j.Credit = double.Parse(db.myr[ResourceStrings.Lookup(507038243)].ToString());
        j.Balance = double.Parse(db.myr[ResourceStrings.Lookup(507012012)].ToString());
        j.Rate = double.Parse(db.myr[ResourceStrings.Lookup(506987910)].ToString());
        j.Year = int.Parse(db.myr[ResourceStrings.Lookup(507465967)].ToString());
        j.Month = int.Parse(db.myr[ResourceStrings.Lookup(507469739)].ToString());
        j.Hour = int.Parse(db.myr[ResourceStrings.Lookup(507438917)].ToString());
        j.Minute = int.Parse(db.myr[ResourceStrings.Lookup(507469785)].ToString());
        j.Level = int.Parse(db.myr[ResourceStrings.Lookup(507469773)].ToString());
        j.WarehouseId = int.Parse(db.myr[ResourceStrings.Lookup(506992154)].ToString());
        int.TryParse(db.myr[ResourceStrings.Lookup(507014754)].ToString(), out j.BranchId);
        int.TryParse(db.myr[ResourceStrings.Lookup(507469822)].ToString(), out j.CustomerId);
        j.Date = DateTime.Parse(db.myr[ResourceStrings.Lookup(507114565)].ToString());
        j.EndDate = DateTime.Parse(db.myr[ResourceStrings.Lookup(507465749)].ToString());
        int.TryParse(db.myr[ResourceStrings.Lookup(507469334)].ToString(), out j.SupplierId);
        j.UnitId = int.Parse(db.myr[ResourceStrings.Lookup(507469317)].ToString());
        j.Sequence = int.Parse(db.myr[ResourceStrings.Lookup(507469367)].ToString());
        int.TryParse(db.myr[ResourceStrings.Lookup(507469369)].ToString(), out j.TaxId);
        j.Code = db.myr[ResourceStrings.Lookup(506987806)].ToString();
        j.Priority = int.Parse(db.myr[ResourceStrings.Lookup(507469355)].ToString());
        j.Discount = double.Parse(db.myr[ResourceStrings.Lookup(507469599)].ToString());
        j.Status = int.Parse(db.myr[ResourceStrings.Lookup(507469405)].ToString());
        j.Total = double.Parse(db.myr[ResourceStrings.Lookup(507469390)].ToString());
        j.Paid = double.Parse(db.myr[ResourceStrings.Lookup(507469438)].ToString());
        j.Remaining = double.Parse(db.myr[ResourceStrings.Lookup(507469423)].ToString());
        j.Closing = double.Parse(db.myr[ResourceStrings.Lookup(507005153)].ToString());
        j.IsClosed = true;
        if (!(j.Balance == j.Rate + j.Discount))
        { j.IsClosed = false; }
        // This column is read into t before Close, because the reader cannot be used after it is
        // closed and the ShowAddress step below needs the value.
        string t = db.myr[ResourceStrings.Lookup(507336620)].ToString();
        db.myr.Close();
        // With ShowAddress on, text is appended to Code: for Year 0 the value t from the row,
        // otherwise the joined values that ReportDataService4 returns for j.Id, and only when
        // those are not empty. A separator goes first only when Code already has non-blank text,
        // so a blank Code never starts with a separator.
        if (ConfigLoader.Options.ShowAddress)
        {
            if (j.Year == 0)
            {
                if (j.Code.Trim().Length > 0) j.Code += ResourceStrings.Lookup(507008510);
                j.Code += ResourceStrings.Lookup(507469447) + t;
            }
            else
            {
                // A new ReportDataService4 is created on each call, and it runs after db.myr has
                // been closed.
                ReportDataService4 service = new ReportDataService4();
                t = service.GetJoinedValues(j.Id);
                if (t != string.Empty)
                {
                    if (j.Code.Trim().Length > 0) j.Code += ResourceStrings.Lookup(507008510);
                    j.Code += ResourceStrings.Lookup(507469520) + t;
                }
            }
        }
        return j;
    }

    //تحديث الفاتوره
    public void UpdateInvoice(Invoice i, LineItem[] j)
    {
        // Writes the header fields of i for i.Number, with the amounts, CustomerId, Closing and
        // Number concatenated into the text and Hour, BranchId, Code and Sequence bound as
        // parameters. Unlike InsertInvoice, the session id and the BranchId condition are not part
        // of this text. It then runs the same tail: a command keyed by Number, DeleteById,
        // InsertLines with j, and ArchiveRecord.
        db.myp.Parameters.Clear();
        string s = string.Concat(new object[] { ResourceStrings.Lookup(507469543), i.Balance, ResourceStrings.Lookup(507422843), i.Debit, ResourceStrings.Lookup(507422829), i.Credit, ResourceStrings.Lookup(507469062), i.Opening });
        s = s + ResourceStrings.Lookup(507469106) + i.Rate;
        s = string.Concat(new object[] { s, ResourceStrings.Lookup(507422873), i.Priority, ResourceStrings.Lookup(507422857), i.Discount, ResourceStrings.Lookup(507422884), i.Status, ResourceStrings.Lookup(507422935), i.Total, ResourceStrings.Lookup(507422917), i.Paid, ResourceStrings.Lookup(507422960), i.Remaining });
        s += ResourceStrings.Lookup(507469093);
        s += ResourceStrings.Lookup(507469149);
        s = s + ResourceStrings.Lookup(507469173) + i.CustomerId;
        s = s + ResourceStrings.Lookup(507469161) + i.Closing;
        // Number is appended last and selects the row that is updated.
        s = s + ResourceStrings.Lookup(507080401) + i.Number;
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507078068); db.mys.Value = i.Hour; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507045789); db.mys.Value = i.BranchId; db.myp.Parameters.Add(db.mys);
        db.myv();
        db.mys.ParameterName = ResourceStrings.Lookup(507469229); db.mys.Value = i.Code; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507469272); db.mys.Value = i.Sequence; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
        db.myp.Parameters.Clear();
        s = ResourceStrings.Lookup(507469258);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i.Number; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
        DeleteById(i.Number);
        InsertLines(i.Number, j);
        ArchiveRecord(i.Number);
    }

    /// <summary>
    /// Runs one command binding i, the ItemGateway mode and the current entry id.
    /// </summary>
    public void DeleteOrphans(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507468975);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050309); db.mys.Value = ItemGateway.GetMode(); db.myp.Parameters.Add(db.mys);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507050926); db.mys.Value = EntryRepository.GetCurrentId(); db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myp.ExecuteNonQuery();
    }
    //استرداد بنود الفاتوره
    public LineItem[] LoadLines(int i)
    {
        // Reads the lines for key i, one array element per row, and returns an empty array when
        // there is no row. Numeric fields use int.Parse and double.Parse, which throw on empty or
        // non-numeric text.
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507385007);
        s = s + ResourceStrings.Lookup(507468690);
        s = s + ResourceStrings.Lookup(507056129);
        s = s + ResourceStrings.Lookup(507056346);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        LineItem[] j = new LineItem[0];
        while (db.myr.Read())
        {
            // Resize adds an element, which is then filled in place through j[l].
            System.Array.Resize(ref j, j.Length + 1); int l = j.Length - 1;
            j[l].ProductId = int.Parse(db.myr[ResourceStrings.Lookup(506987535)].ToString());
            j[l].TaxId = int.Parse(db.myr[ResourceStrings.Lookup(506987598)].ToString());
            j[l].UnitId = int.Parse(db.myr[ResourceStrings.Lookup(507018587)].ToString());
            j[l].SupplierId = int.Parse(db.myr[ResourceStrings.Lookup(507018922)].ToString());
            j[l].Cost = double.Parse(db.myr[ResourceStrings.Lookup(507018604)].ToString());
            j[l].Price = double.Parse(db.myr[ResourceStrings.Lookup(507018656)].ToString());
            j[l].WholesalePrice = double.Parse(db.myr[ResourceStrings.Lookup(507018699)].ToString());
            j[l].RetailPrice = double.Parse(db.myr[ResourceStrings.Lookup(507016783)].ToString());
            j[l].Weight = double.Parse(db.myr[ResourceStrings.Lookup(507016838)].ToString());
            j[l].Length = double.Parse(db.myr[ResourceStrings.Lookup(506991755)].ToString());
            j[l].Width = double.Parse(db.myr[ResourceStrings.Lookup(506991793)].ToString());
            // Name is read and IsActive set to true only when TaxId is not 0; otherwise IsActive
            // is false and Name keeps the element's default.
            if (j[l].TaxId != 0)
            {
                j[l].IsActive = true;
                j[l].Name = db.myr[ResourceStrings.Lookup(507015075)].ToString();
            }
            else { j[l].IsActive = false; }
            j[l].Barcode = db.myr[ResourceStrings.Lookup(507018572)].ToString();
            j[l].Sku = db.myr[ResourceStrings.Lookup(507018638)].ToString();
            j[l].Brand = db.myr[ResourceStrings.Lookup(507018306)].ToString();

        }
        db.myr.Close();
        return j;
    }
 
    /// <summary>
    /// Fills a new DataSet through db.myt with db.myp as its select command, so the text and the
    /// bound i set here are what the adapter runs. j is concatenated into the text, and there is no
    /// reader to close afterwards.
    /// </summary>
    public DataSet LoadDataSet(int i, int j)
    {
        DataSet k = new DataSet();
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507468303);
        s = s + ResourceStrings.Lookup(507404406);
        s = s + ResourceStrings.Lookup(507176915);
        s = s + ResourceStrings.Lookup(507468501) + j + ResourceStrings.Lookup(507000367);
        db.myy(); db.mys.ParameterName = ResourceStrings.Lookup(507038675); db.mys.Value = i; db.myp.Parameters.Add(db.mys);
        db.myp.CommandText = s;
        db.myt.SelectCommand = db.myp;
        db.myt.Fill(k);
        return k;
    }
    /// <summary>
    /// Builds the filter from optional parts: the session i only when it is above 0, an extra
    /// clause when j is true, the type k only when it is above 0, and l every time. It counts rows
    /// in o and returns true only for exactly one row.
    /// </summary>
    public bool CountMatching(int i, bool j, int k, int l, out int m)
    {
        bool n = false;
        m = 0; int o = 0;
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507468181) + 5;
        if (i > 0) s = s + ResourceStrings.Lookup(507422048) + i;
        if (j) s = s + ResourceStrings.Lookup(507468195);


        s = s + ResourceStrings.Lookup(507000367);
        if (k > 0) s = s + ResourceStrings.Lookup(507422070) + k;
        s = s + ResourceStrings.Lookup(507468255) + l;
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        while (db.myr.Read())
        {
            o++;
            // m is overwritten on every row, so it ends with the first column of the last row, or
            // 0 when that text does not parse. With two rows the method returns false and m holds
            // the second row's value; with no rows m stays 0.
            int.TryParse(db.myr[0].ToString(), out m);
        }
        db.myr.Close();
        if (o == 1) n = true;
        return n;
    }
    /// <summary>
    /// Returns one int per row from the first column, 0 where it does not parse; i is concatenated
    /// into the text.
    /// </summary>
    public int[] LoadIds(int i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507468234) + i;
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        int[] j = new int[0];
        while (db.myr.Read())
        {
            System.Array.Resize(ref j, j.Length + 1);
            int k = 0;
            int.TryParse(db.myr[0].ToString(), out k);
            j[j.Length - 1] = k;
        }
        db.myr.Close();
        return j;
    }

    /// <summary>
    /// Runs the same command twice: the first pass only counts rows so that the rectangular array
    /// can be sized, and the second fills three text columns per row. i and j are concatenated into
    /// the text.
    /// </summary>
    public string[,] LoadSummaryTable(int i, int j)
    {
        db.myp.Parameters.Clear();
        string s = string.Empty;

        s = ResourceStrings.Lookup(507467967);
        s = s + ResourceStrings.Lookup(507463547) + i + ResourceStrings.Lookup(507463202);

        s = s + ResourceStrings.Lookup(507463209) + j;
        db.myp.CommandText = s;
        db.myr = db.myp.ExecuteReader();
        int k = 0;
        while (db.myr.Read())
        {
            k++;

        }
        db.myr.Close();
        // The second ExecuteReader reruns the unchanged command text, and k is reset so that the
        // rows fill the array from index 0.
        string[,] l = new string[k, 3];
        db.myr = db.myp.ExecuteReader();
        k = 0;
        while (db.myr.Read())
        {
            l[k, 0] = db.myr[ResourceStrings.Lookup(507018572)].ToString();
            l[k, 1] = db.myr[ResourceStrings.Lookup(507150151)].ToString();
            l[k, 2] = db.myr[ResourceStrings.Lookup(507018638)].ToString();
            k++;
        }
        db.myr.Close();
        return l;
    }

    /// <summary>
    /// Joins each line's ProductId followed by a looked-up separator, removes the last character of
    /// the joined text, and appends a closing lookup before the query runs. Example: ids 4 and 7
    /// give 4, separator, 7, separator before that final character is removed. An empty array sends
    /// s on its own. Each row contributes one int from a named column, 0 where it does not parse.
    /// </summary>
    public int[] LoadIdsByLines(LineItem[] i)
    {
        db.myp.Parameters.Clear();
        string s = ResourceStrings.Lookup(507463244);
        string j = string.Empty;
        if (i.Length != 0)
        {
            foreach (LineItem l in i) j = j + l.ProductId.ToString() + ResourceStrings.Lookup(506989385);

            j = j.Remove(j.Length - 1); j += ResourceStrings.Lookup(507000367);
        }
        db.myp.CommandText = s + j;
        db.myr = db.myp.ExecuteReader();
        int[] k = new int[0];
        while (db.myr.Read())
        {
            System.Array.Resize(ref k, k.Length + 1);
            int l = 0;
            int.TryParse(db.myr[ResourceStrings.Lookup(507153930)].ToString(), out l);
            k[k.Length - 1] = l;
        }
        db.myr.Close();
        return k;
    }
    /// <summary>
    /// Builds four text columns per line without touching the database: Converter's page text for
    /// the ProductId, the Barcode, the Cost as text, and the Sku. Rows follow the input order, and
    /// an empty array gives a table with 0 rows and 4 columns.
    /// </summary>
    public string[,] BuildLineTable(LineItem[] i)
    {
        string[,] j = new string[i.Length, 4];
        Converter k = new Converter();
        int l = 0;
        while (l < i.Length) { j[l, 0] = k.GetPageText(i[l].ProductId).ToString(); j[l, 1] = i[l].Barcode; j[l, 2] = i[l].Cost.ToString(); j[l, 3] = i[l].Sku.ToString(); l++; }
        return j;
    }
    #endregion
}
